/*
 * Reads the two panel configurations picked on the CompareFiles screen into static panel objects
 * and sets up this comparison form. Loading happens first, and a failed load stops the form before
 * anything is compared. Next, file 2's detector and module arrays are padded to file 1's length.
 * The Manager then builds the static report lists, and the compareAndDisplay methods fill the
 * grids. The per-instance index lists are filled by those display methods and drive row colouring.
 */
using System;
using System.Collections;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Resources;
using Honeywell.Zenvefen.PKPlus.Panel;

namespace Honeywell.Zenvefen.PKPlus.GUI
{
    public partial class frmCompareResults : System.Windows.Forms.Form
    {
        #region Global Variables

        private static FACP udtObjectOne = new FACP(); 
        private static FACP udtObjectTwo = new FACP();
        /// <summary>
        /// These report lists are static, so every instance of the form shares them and they
        /// outlive it; each successful load clears and refills them.
        /// </summary>
        public static ArrayList udtArrayListSystemInfo = new ArrayList();
        public static ArrayList udtArrayListDetectors = new ArrayList();
        public static ArrayList udtArrayListModules = new ArrayList();
        public static ArrayList udtArrayistEvents = new ArrayList();
        public static ArrayList udtArrayListZones = new ArrayList();
        /// <summary>
        /// Each load replaces these static objects with new panel objects through
        /// loadConfiguration's ref parameter.
        /// </summary>
        private static FACP objFacp1 = new FACP();
        private static FACP objFacp2 = new FACP();

        public static bool boolClicked = false;

        // Row indexes of the grids: rows equal / different in both files, and the section
        // headers ("- "/"+ " rows) whose rows are all equal / not.
        private ArrayList arlSystemConfigSimilarIndex = new ArrayList();
        private ArrayList arlSystemConfigDifferIndex = new ArrayList();
        private ArrayList arlHeaderSimilarIndexForSystemConfig = new ArrayList();
        private ArrayList arlHeaderDifferIndexForSystemConfig = new ArrayList();
        private ArrayList arlZoneSimilarIndex = new ArrayList();
        private ArrayList arlZoneDifferIndex = new ArrayList();
        private ArrayList arlDetectorSimilarIndex = new ArrayList();
        private ArrayList arlDetectorDifferIndex = new ArrayList();
        private ArrayList arlModuleSimilarIndex = new ArrayList();
        private ArrayList arlModuleDifferIndex = new ArrayList();
        private ArrayList arlEventCodeSimilarIndex = new ArrayList();
        private ArrayList arlEventCodeDifferIndex = new ArrayList();
        private ArrayList arlHeaderSimilarIndexForEventCodes = new ArrayList();
        private ArrayList arlHeaderDifferIndexForEventCodes = new ArrayList();
        private bool bShowAll = true;
        private bool bCollapseAll = true;
        private bool bIsV4Panel = false;
        /// <summary>
        /// The same Manager reads both configurations from the database and then runs the five
        /// comparisons.
        /// </summary>
        private Manager udtManager = new Manager();
        #endregion

        public frmCompareResults()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Loads the two configurations chosen in CompareFiles, fills the five grids and the
        /// static lists of differences the report prints.
        /// </summary>
        private void frmCompareResults_Load(object sender, EventArgs e)
        {
            lblSelectedConfiguration.Text = "File1: " + PKPackage.GUI.CompareFiles.strFirstCustomer + " - " + PKPackage.GUI.CompareFiles.strFirstCustomerConfiguration;
            lblSelectedConfiguration2.Text = "File2: " + PKPackage.GUI.CompareFiles.strSecondCustomer + " - " + PKPackage.GUI.CompareFiles.strSecondCustomerConfiguration;
            checkDPI();
            btnPrintDiff.Visible = false;
            btn_showAll_CompareFile.Enabled = false;
            btnCollapseAll.Enabled = false;

            // Because || short-circuits, file 2 is not read when file 1 fails to load. A result of
            // 0 means success.
            if (loadConfiguration(PKPackage.GUI.CompareFiles.intCustIdForFirstCustomer, PKPackage.GUI.CompareFiles.strFirstCustomerConfiguration, ref objFacp1) != 0
                || loadConfiguration(PKPackage.GUI.CompareFiles.intCustIdForSecondCustomer, PKPackage.GUI.CompareFiles.strSecondCustomerConfiguration, ref objFacp2) != 0)
            {
                MessageBox.Show("The selected configuration could not be loaded.", "FS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Returning here leaves the grids empty, and the static lists keep the previous
                // comparison's contents, since they are cleared only further down.
                return;
            }
            // A detector or module that file 2 does not hold is compared as an empty one, so every
            // device of file 1 is shown and compared: the comparisons below read file 2 at file 1's indices.
            int intDetectorCount2 = objFacp2.deviceConfigData.detector.Length;
            // For example, if file 1 has 5 detectors and file 2 has 3, file 2's array grows to 5.
            // If file 2 already has more, Math.Max keeps its length and the loop below adds
            // nothing.
            Array.Resize(ref objFacp2.deviceConfigData.detector, Math.Max(intDetectorCount2, objFacp1.deviceConfigData.detector.Length));
            // Array.Resize leaves the new slots null, so this loop fills them with empty devices
            // before anything reads them.
            for (int k = intDetectorCount2; k < objFacp2.deviceConfigData.detector.Length; k++)
                objFacp2.deviceConfigData.detector[k] = new Device();
            int intModuleCount2 = objFacp2.deviceConfigData.module.Length;
            Array.Resize(ref objFacp2.deviceConfigData.module, Math.Max(intModuleCount2, objFacp1.deviceConfigData.module.Length));
            for (int k = intModuleCount2; k < objFacp2.deviceConfigData.module.Length; k++)
                objFacp2.deviceConfigData.module[k] = new Device();
            // The revisions 5 and 6 (4.0 firmware) have the ANN Bus section, as in
            // Manager.compareSystemConfiguration.
            bIsV4Panel = objFacp1.intRevisionID == 5 || objFacp1.intRevisionID == 6;

            // The Manager keeps the lists as they are when both panels are equal.
            udtArrayListSystemInfo.Clear();
            udtArrayListZones.Clear();
            udtArrayListDetectors.Clear();
            udtArrayListModules.Clear();
            udtArrayistEvents.Clear();
            // The Manager runs after the padding, so it also sees file 2's added empty devices.
            udtManager.compareSystemConfiguration(objFacp1, objFacp2, ref udtArrayListSystemInfo);
            udtManager.CompareZones(objFacp1, objFacp2, ref udtArrayListZones);
            udtManager.CompareDetectors(objFacp1, objFacp2, ref udtArrayListDetectors);
            udtManager.CompareModules(objFacp1, objFacp2, ref udtArrayListModules);
            udtManager.CompareEventCodes(objFacp1, objFacp2, ref udtArrayistEvents);

            // These run after the Manager calls. Values that compareAndDisplayModules writes back
            // into the panel objects, such as type descriptions and "0" defaults, therefore do not
            // reach the report lists.
            compareAndDisplaySystemConfig_V4(objFacp1, objFacp2);
            compareAndDisplayZones(objFacp1, objFacp2);
            compareAndDisplaydetectors(objFacp1, objFacp2);
            compareAndDisplayModules(objFacp1, objFacp2);
            compareAndDisplayEventCodes(objFacp1, objFacp2);
            ResolutionHelper();
        }

        /// <summary>
        /// Reads a saved configuration (or the factory default template) of the customer into a
        /// panel object of the selected panel revision.
        /// </summary>
        private int loadConfiguration(int intCustomerId, string strConfiguration, ref FACP objFacp)
        {
            // Both files take the revision currently held in CustomerDetail.objPanelRevision, so
            // both are built with the same panel type and firmware.
            PanelRevisionAddr objRevision = PKPackage.GUI.CustomerDetail.objPanelRevision;
            // Convert.ToInt32 throws a FormatException when the firmware ID string is not numeric,
            // and turns null into 0.
            objFacp = FacpObject.CreatePanelObject(objRevision.intPanelType, Convert.ToInt32(objRevision.strFirmwareVersionID));
            objFacp.PanelRevisionText = objRevision.strpanelRevisiontext;
            objFacp.intRevisionID = objRevision.lngPanelRevisionID;
            objFacp.intPanelType = objRevision.intPanelType;
            // A configuration whose name equals the udtMessages[2] entry is read as a Template;
            // any other name is read as a saved Configuration.
            FACPType enmType = strConfiguration == PKPackage.GUI.CustomerDetail.udtMessages[2].ToString() ? FACPType.Template : FACPType.Configuration;
            // The Manager's status is returned unchanged, and frmCompareResults_Load treats any
            // non-zero value as a failed load.
            return udtManager.getConfigurationDataFromDB(intCustomerId, enmType, strConfiguration, ref objFacp);
        }
    }
}
