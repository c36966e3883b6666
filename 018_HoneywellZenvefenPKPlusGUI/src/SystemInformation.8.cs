using System;
using System.Collections;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace Honeywell.Zenvefen.PKPlus.GUI
{
    public partial class SystemInformation : Form
    {
        /// <summary>
        /// Static lists shared by every instance of the form and the whole process; they start
        /// empty, so readers must handle a count of zero.
        /// </summary>
        public static ArrayList arrDefaultSIAActive = new ArrayList();
        public static ArrayList arrDefaultSIARestoral = new ArrayList();
        public static ArrayList arrdefaultContactID = new ArrayList();
        public static ArrayList arrDefaultDescription = new ArrayList();
       
        public static bool boolPrimaryEventCodeChange = false;
        public static bool boolForANNACS=false;

        public static bool bSecAnnBusEnable = false;

        private static bool bIsNext = false;

        /// <summary>
        /// Starts true so the first load can be told apart; code that finishes the first load must
        /// clear it.
        /// </summary>
        public static bool bFirstTimeLoading = true;

        public static bool boolDisableUploaded = false;
        public static bool boolUploadedFilesExist = false;
        public static Honeywell.Zenvefen.PKPlus.Panel.UploadDataEnable
                                                    objUploadDataEnable = new Honeywell.Zenvefen.PKPlus.Panel.UploadDataEnable();

        // Hard-coded configuration to select
        private static string strSelectedConfig = "Factory Default";

        // Prog Version Id
        private static int iVersionID = 22;

        // Customer Id
        public static int iCustomerId = 0;

        /// <summary>
        /// Null until a file name is assigned; check before use.
        /// </summary>
        private static string strXMLFileName = null;

        // This flag is set if data is changed during a program session 
        public static bool boolDataChange = false;

        #region NFPA related
        /// <summary>
        /// Static, so the setting carries across forms until reset.
        /// </summary>
        public static bool bIsNFPAComm = false;
        #endregion
    }
}

namespace Honeywell.Zenvefen.PKPlus.GUI
{
    /// <summary>
    /// Indexes into CustomerDetail.arlMessages (Messages.MessageId) used by the configuration screen.
    /// </summary>
    public enum MessageConstants
    {
        MSG_DATA_WILL_BE_SAVED = 3,
        MSG_TITLE_INFORMATION = 4,
        MSG_CONFIGURATION_SAVED = 5,
        MSG_DUPLICATE_RECORD = 6,
        MSG_OVERWRITE_CONFIGURATION = 7,
        MSG_DATABASE_ERROR = 8,
        MSG_TITLE_ERROR = 19,
    }
}
