using System.Windows.Forms;
using FACPCompilationCreation;
using FACPCsvCreation;
using FACPXmlCreation;
using Honeywell.Zenvefen.PKPackage.Reports;
using Honeywell.Zenvefen.PKPlus.Panel;
using ManagerAddressable;
using PkPlusReports;
using Report;
using System.Data.SqlClient;

namespace Honeywell.Zenvefen.PKPlus.GUI
{
    public partial class uctrlSystemSettings : System.Windows.Forms.UserControl
    {
        public delegate void LiteConnectOptionChanged(bool bIsLiteConnectEnabled);
        public delegate void CanadianOptionStateChanged(bool bIsCanadianChecked);
        public delegate int loopProtocolChanged(int selectedindex, out string DisplayMessage);


        /// <summary>
        /// Static, so a single value is shared by every settings control in the process.
        /// </summary>
        public static bool bCanadianOption = false;

        /// <summary>
        /// Static banner text is also shared process-wide. Both strings start out empty.
        /// </summary>
        private static string strUserBanner1 = "";
        private static string strUserBanner2 = "";
    }
}
