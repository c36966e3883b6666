using System.Collections;
using System.Windows.Forms;
using Honeywell.Zenvefen.PKPlus.ApplicationUI;
using PKPModel.DeviceModel.MX;
using Report.ReportDBAccess;
using Report.ReportUI;
using PkPlusReports.ProgramReportUI;
using Honeywell.Zenvefen.Admin;
using FSTools;

namespace Honeywell.Zenvefen.PKPlus.GUI
{
    public partial class uctrlModules : UserControl
    {
        #region Private Enums

        private enum ProtocolType
        {
            LiteSpeed = 0,
            Clip,
        }

        #endregion
        /// <summary>
        /// Static, so one counter is shared by every module control in the process; it starts at
        /// -1.
        /// </summary>
        public static int iCounter = -1;
        /// <summary>
        /// Static and untyped, so entries outlive any single control instance.
        /// </summary>
        public static System.Collections.ArrayList arlGraphicalOverwriteIndex = new System.Collections.ArrayList();
    }

    public class InputOutputTypesForDevices
    {
        /// <summary>
        /// This stucture contain the device input output type, and
        /// the devicetype Id
        /// </summary>
        public int iDeviceIOType;
        public int iDeviceTypeId;

        /// <summary>
        /// This constructor initializes the device input output type and 
        /// device type id
        /// </summary>
        public InputOutputTypesForDevices()
        {
            iDeviceIOType = 0;
            iDeviceTypeId = 0;
        }
    }
}
