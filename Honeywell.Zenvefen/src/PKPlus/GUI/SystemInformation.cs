/*
 * Builds the window that holds many configuration, report and inspection-and-testing pages as user
 * controls and switches between them. It also wires the page-to-page navigation for the
 * inspection-and-testing section. The constructor runs the designer setup, shows the first child
 * of panel1, passes event codes from the primary and secondary central-station pages to the grid
 * in uctrlCentralStation1, and attaches the Next and Previous button handlers. Each navigation
 * handler brings the neighbouring page to the front, then selects the matching node in
 * treeViewInspectionAndTesting by its key path, so the tree follows the visible page. The last
 * page's upload button opens a modal upload dialog and copies the returned upload date and
 * information list into the static objFacp, which every instance of the form shares.
 */
namespace Honeywell.Zenvefen.PKPlus.GUI
{
    using Honeywell.Zenvefen.PKPackage.GUI;
    using Honeywell.Zenvefen.PSTools.Globals;
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using System.Xml.Serialization;
    using PkPlusReports;
    using System.Data.SqlClient;
    using ApplicationNFPA;
    using NFPAReports;


    /// <summary>
    /// Class for creating the Form SystemInformation.
    /// </summary>
    public partial class SystemInformation : Form
    {
        #region Member Variables...

        /// <summary>
        /// Variable for displaying empty file error message.
        /// </summary>
        private const string strErrorMessage = "FS-Tools unable to load customer data. Please try again.";

        /// <summary>
        /// Variable for referring message that FS-Tools already connected to fire panel for upload/download operations.
        /// </summary>
        private const string strNFPAUploadRequiste = "FS-Tools already connected to fire panel for upload/download operations, please make sure to disconnect FS-Tools from fire panel before you perform NFPA requisite uploads.";
        /// <summary>
        /// Unlike the messages around it, this text is not const, so code in the class can replace
        /// it before it is shown. It reports that the help file could not be found.
        /// </summary>
        private string strMessage = "Unable to find FS-Tools Help file, Please reinstall the application for launching the application.";

        /// <summary>
        /// Variable for displaying system data error message.
        /// </summary>
        private const string strSystemMessage = "System Status Data is not present.";

        /// <summary>
        /// Variable for title of Message Box.
        /// </summary>
        private const string strPS_Tools = "FS-Tools";

        /// <summary>
        /// Variable for error flag.
        /// </summary>
        private bool bErrorFlag = false;

        private bool boolVersionFourFlag = false;
        private bool boolVersionFourFlagPrevious = false;

        /// <summary>
        /// Window Displayed Index
        /// </summary>
        private Int32 WindowDisplayedindex = 0;

        /// <summary>
        /// Member for the Panel Type String
        /// </summary>
        public String strPanelType = "9600";

        /// <summary>
        /// Member for the Panel Revision id
        /// </summary>
        public int iPanelRevisionId;

        /// <summary>
        /// Variable for the Upload Type id
        /// </summary>
        private int iUploadTypeId = 0;

        /// <summary>
        /// variable for dpi size
        /// </summary>
        private bool boolCheckDpi = false;

        /// <summary>
        /// Field variable for Panel Revision data
        /// </summary>
        private Honeywell.Zenvefen.PKPlus.Panel.PanelRevisionAddr objPanelRevision = new Honeywell.Zenvefen.PKPlus.Panel.PanelRevisionAddr();

        /// <summary>
        /// Object for storing the FMS Data
        /// </summary>
        public static Honeywell.Zenvefen.PKPlus.Panel.FACP objFacpForUploadFiles;

        /// <summary>
        /// Member variable for the Facp data object
        /// </summary>
        public static Honeywell.Zenvefen.PKPlus.Panel.FACP objFacp;

        /// <summary>
        /// Member variable for the Manager data object
        /// </summary>
        private Honeywell.Zenvefen.PKPlus.Panel.Manager objFacpManager = new Honeywell.Zenvefen.PKPlus.Panel.Manager();

        /// <summary>
        /// Member variable for the FACP Object
        /// </summary>
        public Honeywell.Zenvefen.PKPlus.Panel.FacpObject objfacpObject = new Honeywell.Zenvefen.PKPlus.Panel.FacpObject();

        private int retMesVal;

        /// <summary>
        /// These six clip-message flags are static. A value set by one SystemInformation window is
        /// seen by every other instance and outlives that window for the rest of the application's
        /// run.
        /// </summary>
        private static bool clipMsgWirelessModules;

        private static bool clipMsgwirelessDetectors;

        private static bool clipMsgSounderbaseDetectors;

        private static bool clipMsgmultiDetectors;

        private static bool clipMsgaddressDetectors;

        private static bool clipMsgaddressModules;
        /// <summary>
        /// These public flags start false on each new form and, unlike the static clip flags above,
        /// each window has its own copy.
        /// </summary>
        public bool bIsROCScreen=false;
        public bool bIsFirePanelScreen = false;
        public bool bIsITScreen = false;

        #endregion Member Variables...

        #region Form Control Variables

        private TreeView treeView1;

        private Button btnSaveToDatabase;

        private Button btnSaveasTemplate;

        private Panel panel1;

        /// <summary>
        /// The primary and secondary central-station pages raise FillEventCodeEventHandler. The
        /// constructor forwards it to uctrlCentralStation1, not to the similarly named
        /// uctrlCentralStation field.
        /// </summary>
        private uctrlPrimaryCentralStation uctrlPrimaryCentralStation1;

        private uctrlSecondaryCentralStation uctrlSecondaryCentralStation1;

        private uctrlCentralStation uctrlCentralStation;

        private uctrlRelaysZones uctrlRelaysZones1;

        private uctrlCentralStation uctrlCentralStation1;

        private uctrlNAC4 uctrlNAC41;

        private uctrlNAC3 uctrlNAC31;

        private uctrlNAC2 uctrlNAC21;

        private btnPrevious uctrlNAC11;

        private uctrlSystemSettings uctrlSystemSettings1;
        public uctrlOptionalModules uctrlOptionalModules1;

        /// <summary>
        /// Field variable for panel 2
        /// </summary>
        private Panel panel2;

        /// <summary>
        /// Field variable for customer name
        /// </summary>
        private Label lblCustomerName;

        /// <summary>
        /// Field variable for phone no. label.
        /// </summary>
        private Label lbPhone;

        /// <summary>
        /// Field variable for customer information panel
        /// </summary>
        private Panel pnlCustomerInfo;

        private Button button3;

        private uctrlDetectors uctrlDetectors1;

        private uctrlModules uctrlModules1;

        private uctrlHistory uctrlHistory1;

        private uctrlTroubleshootData uctrlTroubleshootData1;

        private Label label1;

        private Button button4;

        private Button btnNext;

        private Button btnPrev;

        private ToolStripMenuItem fileToolStripMenuItem;

        private ToolStripMenuItem newToolStripMenuItem;

        private ToolStripMenuItem openToolStripMenuItem;

        private ToolStripMenuItem closeToolStripMenuItem;

        private ToolStripMenuItem printToolStripMenuItem;

        private ToolStripMenuItem viewTroubleshootDataToolStripMenuItem;

        private ToolStripMenuItem exitToolStripMenuItem;

        private ToolStripMenuItem editToolStripMenuItem;

        private ToolStripMenuItem toolsToolStripMenuItem;

        private ToolStripMenuItem showStatasticsToolStripMenuItem;

        private ToolStripMenuItem verifySetupToolStripMenuItem;

        private ToolStripMenuItem compareFilesToolStripMenuItem;

        private ToolStripMenuItem convertFilesToolStripMenuItem;

        private ToolStripMenuItem exportToExcelToolStripMenuItem;

        private ToolStripMenuItem helpToolStripMenuItem;

        private ToolStripMenuItem firstTimeUsersToolStripMenuItem;

        private ToolStripMenuItem showHelpToolStripMenuItem;

        private ToolStripMenuItem pKPlusManualToolStripMenuItem;

        private ToolStripMenuItem aboutPkPlusToolStripMenuItem;

        private MenuStrip menuStrip2;

        private ToolStripMenuItem helpToolStripMenuItem1;

        private MenuStrip menuStrip1;

        private Label label4;

        private Label label6;

        private Label lblConfigType;

        private uctrlVerifySetUp uctrlVerifySetUp1;

        private Button button1;

        private uctrlWalkTest uctrlWalkTest1;

        private uctrlSimulationTabular uctrlSimulationTabular1;

        private uctrlSimulationGraphical uctrlSimulationGraphical1;

        private uctrlDetectors9200 uctrlDetectors92001;

        private uctrlModules9200 uctrlModules92001;

        private uctrlSimulationGraphical9200 uctrlSimulationGraphical92001;

        private uctrlAnnBusCap uctrlAnnBusCap1;

        private uctrMS9050CentralStation uctrMS9050CentralStation1;

        private uctrlSystemSettingsMS9050 uctrlSystemSettingsMS90501;

        private uctrlTroubleShoot9050 uctrlTroubleShoot90502;

        private uctrlAnnBusCap uctrl4_0;

        private Button ReturntoMainScreen;

        private uctrlprimaryANNBUSCap uctrlprimaryANNBUSCap1;

        private uctrlSecondaryANNBusCap uctrlSecondaryANNBusCap1;

        private ToolTip toolTip1;

        private uctrlNFPAProtectedSiteInfn uctrlNFPAProtectedSiteInfn1;

        private uctrlNFPATypeOfFireAlarmSystemService uctrlNFPATypeOfFireAlarmSystemService1;

        private uctrlNFPAITSupervisorySignalInitiatingDevicesCircuits uctrlNFPAITSupervisorySignalInitiatingDevicesCircuits1;

        private uctrlNFPASupervisorySignalInitiating uctrlNFPASupervisorySignalInitiating1;

        private uctrlNFPAAlarmNotificationDevicesandCircuits uctrlNFPAAlarmNotificationDevicesandCircuits1;

        private uctrlNFPAAnnunciators uctrlNFPAAnnunciators1;

        private uctrlNFPASystemPowerSupply uctrlNFPASystemPowerSupply1;

        private uctrlNFPACertificationApprovals uctrlNFPACertificationApprovals1;

        private uctrlNFPARecordOfSystemInstllnOprn uctrlNFPARecordOfSystemInstllnOprn1;

        private uctrlNFPAITTypeTransmission uctrlNFPAITTypeTransmission1;

        private uctrlNFPAITGeneralDetails uctrlNFPAITGeneralDetails1;

        private uctrlNFPAITSupervisorySignalInitiatingDevicesCircuits uctrlNFPAITSupervisorySignalInitiatingDevicesCircuits2;

        private uctrlNFPAITAlarmNotificationApplianceCircuitInfn uctrlNFPAITAlarmNotificationApplianceCircuitInfn1;

        private uctrlNFPAITAlarmInitiatingDeviceCircuitInfn uctrlNFPAITAlarmInitiatingDeviceCircuitInfn1;

        private uctrlNFPAITSystemPowerSupplies uctrlNFPAITSystemPowerSupplies1;

        private uctrlNFPAITNotificationPriorToAnyTesting uctrlNFPAITNotificationPriorToAnyTesting1;

        private uctrlNFPAITSystemTestsInspection uctrlNFPAITSystemTestsInspection1;

        private uctrlNFPAITSecondaryPower uctrlNFPAITSecondaryPower1;

        private uctrlNFPAITNotificationsApprovals uctrlNFPAITNotificationsApprovals1;

        private uctrlNFPAITEmergencyCommnSystem uctrlNFPAITEmergencyCommnSystem1;

        private uctrlNFPAITCombinationSystems uctrlNFPAITCombinationSystems1;

        private MenuStrip menuStrip3;

        private ToolStripMenuItem fileToolStripMenuItem1;

        private ToolStripMenuItem firePanelConfigurationToolStripMenuItem;

        private ToolStripMenuItem nFPAReportRequisiteToolStripMenuItem;

        private ToolStripMenuItem recordOfCompletionToolStripMenuItem;

        private ToolStripMenuItem inspectionAndTestingToolStripMenuItem;

        private ToolStripMenuItem exitToolStripMenuItem1;

        /// <summary>
        /// This tree belongs to the record-of-completion section; none of the
        /// inspection-and-testing handlers in this class touch it.
        /// </summary>
        private TreeView treeViewRecordofCompletion;

        /// <summary>
        /// The Next and Previous handlers drive this tree. They find nodes by key: first
        /// "Inspection and Testing", then keys such as "Node14" and "Node1". Renaming a key in the
        /// designer stops the tree from following the visible page, and no error is shown.
        /// </summary>
        private TreeView treeViewInspectionAndTesting;

        public uctrlNFPAFireAlarmSystemInfn uctrlNFPAFireAlarmSystemInfn1;

        private uctrlNFPASystemSoftware uctrlNFPASystemSoftware1;

        private uctrlNFPASLCAutomaticInitiatingDevices uctrlNFPASLCAutomaticInitiatingDevices1;

        private uctrlNFAPITUploadInformation uctrlNFAPITUploadInformation1;

        private uctrlNFPAITSupervisingStstionMonitoring uctrlNFPAITSupervisingStstionMonitoring1;

        private uctrlLiteConnect uctrlLiteConnect1;

        private uctrlFunctionKeys uctrlFunctionKeys1;

        private CachedRecordOfCOmpletion cachedRecordOfCOmpletion1;

        /// <summary>
        /// Because it is static, this field holds one TextBox reference shared by all instances of
        /// the form, not one per window.
        /// </summary>
        public static TextBox txtContextHelp;

        private CachedRecordOfCOmpletion cachedRecordOfCOmpletion2;

        #endregion Form Control Variables

        /// <summary>
        /// Constructor for the SystemInformation Class.
        /// </summary>
        public SystemInformation()
        {
            bFirstTimeLoading = true;            
            // This must run before everything below it. The designer method creates panel1 and
            // every user control, and the following lines dereference them; run earlier, they
            // would throw a NullReferenceException.
            this.InitializeComponent();
            // WindowDisplayedindex is 0 here, so the first entry of panel1.Controls is made
            // visible, and an empty panel1 would throw ArgumentOutOfRangeException. BringToFront
            // moves a control to index 0 of its parent's Controls collection, so this index means
            // the current front-most child, not a fixed page.
            this.panel1.Controls[WindowDisplayedindex].Visible = true;
            AutoSizeMode = GetAutoSizeMode();

            // Handler wiring runs once per form, after the controls exist. Because events are
            // multicast, calling these methods again would attach every handler a second time, and
            // each click would then run its handler twice.
            createEventHandlersNextPrevROC();
            createEventHandlersNextPrevIT();

            // Both central-station pages feed the same grid: whichever page raises the event has
            // its argument passed unchanged to uctrlCentralStation1.updateGridView. The lambdas
            // ignore the sender, so the grid cannot tell which page sent the update.
            uctrlPrimaryCentralStation1.FillEventCodeEventHandler += (s, e) => {
                uctrlCentralStation1.updateGridView(e);
            };
            uctrlSecondaryCentralStation1.FillEventCodeEventHandler += (s, e) => {
                uctrlCentralStation1.updateGridView(e);
            };
        }

        #region NFPA_IT_Related
        /// <summary>
        /// createEventHandlersNextPrevIT
        /// </summary>
        private void createEventHandlersNextPrevIT()
        {
            // Links the inspection-and-testing pages into one linear chain: general details,
            // transmission type, alarm initiating devices, alarm notification appliances,
            // supervisory signal devices, system power supplies, notification prior to testing,
            // system tests, secondary power, combination systems, emergency communication,
            // supervising-station monitoring, notifications and approvals, and upload information.
            // The first page gets only a Next handler; the last gets a Previous handler and the
            // upload button.
            this.uctrlNFPAITGeneralDetails1.btnNextITGeneralInformation.Click += new EventHandler(btnNextITGeneralInformation_buttonClick);
            this.uctrlNFPAITTypeTransmission1.btnNextTypeTransmission.Click += new EventHandler(btnNextTypeTransmission_buttonClick);
            this.uctrlNFPAITTypeTransmission1.btnPrevTypeTransmission.Click += new EventHandler(btnPrevTypeTransmission_buttonClick);
            this.uctrlNFPAITAlarmInitiatingDeviceCircuitInfn1.btnNextAlarmInitiatingDevicesAndCircuits.Click += new EventHandler(btnNextAlarmInitiatingDevicesAndCircuits_buttonClick);
            this.uctrlNFPAITAlarmInitiatingDeviceCircuitInfn1.btnPrevAlarmInitiatingDevicesAndCircuits.Click += new EventHandler(btnPrevAlarmInitiatingDevicesAndCircuits_buttonClick);
            this.uctrlNFPAITAlarmNotificationApplianceCircuitInfn1.btnNextITAlarmNotificationDevices.Click += new EventHandler(btnNextITAlarmNotificationDevices_buttonClick);            
            this.uctrlNFPAITAlarmNotificationApplianceCircuitInfn1.btnPrevITAlarmNotificationDevices.Click += new EventHandler(btnPrevITAlarmNotificationDevices_buttonClick);
            this.uctrlNFPAITSupervisorySignalInitiatingDevicesCircuits1.btnNextSupervisorySignalInitiatingDevices.Click += new EventHandler(btnNextITSupervisorySignalInitiatingDevices_buttonClick);
            this.uctrlNFPAITSupervisorySignalInitiatingDevicesCircuits1.btnPrevSupervisorySignalInitiatingDevices.Click += new EventHandler(btnPrevITSupervisorySignalInitiatingDevices_buttonClick);
            this.uctrlNFPAITSystemPowerSupplies1.btnNextSystemPowerSupplies.Click += new EventHandler(btnNextSystemPowerSupplies_buttonClick);
            this.uctrlNFPAITSystemPowerSupplies1.btnPrevSystemPowerSupplies.Click += new EventHandler(btnPrevSystemPowerSupplies_buttonClick);
            this.uctrlNFPAITNotificationPriorToAnyTesting1.btnNextNotificationPriorToTesting.Click += new EventHandler(btnNextNotificationPriorToTesting_buttonClick);
            this.uctrlNFPAITNotificationPriorToAnyTesting1.btnPrevNotificationPriorToTesting.Click += new EventHandler(btnPrevNotificationPriorToTesting_buttonClick);
            this.uctrlNFPAITSystemTestsInspection1.btnNextSystemTestsInspections.Click += new EventHandler(btnNextSystemTestsInspections_buttonClick);
            this.uctrlNFPAITSystemTestsInspection1.btnPrevSystemTestsInspections.Click += new EventHandler(btnPrevSystemTestsInspections_buttonClick);
            this.uctrlNFPAITSecondaryPower1.btnNextSecondaryPower.Click += new EventHandler(btnNextSecondaryPower_buttonClick);
            this.uctrlNFPAITSecondaryPower1.btnPrevSecondaryPower.Click += new EventHandler(btnPrevSecondaryPower_buttonClick);
            this.uctrlNFPAITCombinationSystems1.btnNextCombinationSystems.Click += new EventHandler(btnNextCombinationSystems_buttonClick);
            this.uctrlNFPAITCombinationSystems1.btnPrevCombinationSystems.Click += new EventHandler(btnPrevCombinationSystems_buttonClick);
            this.uctrlNFPAITEmergencyCommnSystem1.btnNextEmergencyCommunicationEquipment.Click += new EventHandler(btnNextEmergencyCommunicationEquipment_buttonClick);
            this.uctrlNFPAITEmergencyCommnSystem1.btnPrevEmergencyCommunicationEquipment.Click += new EventHandler(btnPrevEmergencyCommunicationEquipment_buttonClick);     
            this.uctrlNFPAITSupervisingStstionMonitoring1.btnNextSupervisingStationMonitoring.Click += new EventHandler(btnNextSupervisingStationMonitoring_buttonClick);            
            this.uctrlNFPAITSupervisingStstionMonitoring1.btnPrevSupervisingStationMonitoring.Click += new EventHandler(btnPrevSupervisingStationMonitoring_buttonClick);
            this.uctrlNFPAITNotificationsApprovals1.btnNexNotificationApprovals.Click += new EventHandler(btnNexNotificationApprovals_buttonClick);
            this.uctrlNFPAITNotificationsApprovals1.btnPrevNotificationApprovals.Click += new EventHandler(btnPrevNotificationApprovals_buttonClick);
            this.uctrlNFAPITUploadInformation1.btnPrevUploadInfn.Click += new EventHandler(btnPrevUploadInfn_buttonClick);
            // The upload button ends the chain: it does not move to another page but runs
            // btnUploadata_buttonClick.
            this.uctrlNFAPITUploadInformation1.btnUploadata.Click += new EventHandler(btnUploadata_buttonClick);
        }

        /// <summary>
        /// Goes back from the upload page to notifications and approvals, the reverse of
        /// btnNexNotificationApprovals_buttonClick.
        /// </summary>
        private void btnPrevUploadInfn_buttonClick(object sender, EventArgs e)
        {
            // BringToFront runs outside the try, so the page still changes if the tree lookup
            // below fails.
            this.uctrlNFPAITNotificationsApprovals1.BringToFront();

            // The try covers only the tree update, so a lookup failure never undoes the page
            // switch and shows no message.
            try
            {
                // Focus is set first because a TreeView with the default HideSelection setting
                // does not highlight its selected node while it is unfocused.
                this.treeViewInspectionAndTesting.Focus();
                // If "Inspection and Testing" is missing, the string indexer returns null and the
                // chained .Nodes throws; the empty catch swallows this. If only "Node18" is
                // missing, SelectedNode becomes null and the tree just loses its selection.
                this.treeViewInspectionAndTesting.SelectedNode = this.treeViewInspectionAndTesting.Nodes["Inspection and Testing"].Nodes["Node18"];    // Inspecting and testing
            }
            catch (Exception)
            {
            }

        }

        /// <summary>
        /// Next from supervising-station monitoring goes to notifications and approvals and selects
        /// root child "Node18". The upload page's Previous button uses the same target.
        /// </summary>
        private void btnNextSupervisingStationMonitoring_buttonClick(object sender, EventArgs e)
        {
            this.uctrlNFPAITNotificationsApprovals1.BringToFront();
            try
            {
                this.treeViewInspectionAndTesting.Focus();
                this.treeViewInspectionAndTesting.SelectedNode = this.treeViewInspectionAndTesting.Nodes["Inspection and Testing"].Nodes["Node18"];    // Inspecting and testing
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Previous from supervising-station monitoring returns to the emergency communication
        /// page, node "Node16" directly under the root.
        /// </summary>
        private void btnPrevSupervisingStationMonitoring_buttonClick(object sender, EventArgs e)
        {
            this.uctrlNFPAITEmergencyCommnSystem1.BringToFront();
            try
            {
                this.treeViewInspectionAndTesting.Focus();
                this.treeViewInspectionAndTesting.SelectedNode = this.treeViewInspectionAndTesting.Nodes["Inspection and Testing"].Nodes["Node16"];    // Inspecting and testing
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Uploads data from the panel for the inspection-and-testing record. The steps are: refuse
        /// while a connection is open, set the panel type used for communication, show the modal
        /// Upload_Download dialog, then, if it returned a FACP object, fill the upload page and
        /// copy the result into the shared static objFacp.
        /// </summary>
        private void btnUploadata_buttonClick(object sender, EventArgs e)
        {
            // The empty catch swallows any exception from these steps, including one raised inside
            // the dialog, so the user sees no error message.
            try
            {
                // When CustomerDetail.bIsUplaodMain is true, the method stops after the warning.
                // The box has only an OK button, so the comparison is true once the user dismisses
                // it, and nothing is uploaded.
                if (CustomerDetail.bIsUplaodMain)
                {
                    if (MessageBox.Show(strNFPAUploadRequiste, strPS_Tools, MessageBoxButtons.OK, MessageBoxIcon.Warning) == DialogResult.OK)
                    {
                        return;
                    }
                }

                // If the revision text is null or empty,
                // CustomerDetail.strPanelTypeForCommunication keeps the value it already held
                // instead of being blanked.
                if (!string.IsNullOrEmpty(CustomerDetail.objPanelRevision.strpanelRevisiontext))
                {
                    CustomerDetail.strPanelTypeForCommunication = CustomerDetail.objPanelRevision.strpanelRevisiontext;
                }
                // ShowDialog blocks until the dialog closes, so the checks below read the state
                // the dialog left in its pack.
                Upload_Download upload = new Upload_Download();
                upload.ShowDialog();
                // If udtFACP is null, no panel data came back; the upload page and the shared
                // objFacp are then left as they were.
                if (upload.pack.udtFACP != null)
                {
                    uctrlNFAPITUploadInformation1.fillControlsAddr(upload.pack.udtFACP);
                    // Only the upload timestamp and the upload information list are copied. Every
                    // other inspection-testing field of objFacp keeps its earlier value.
                    objFacp.inspectionTesting.dateTimeUpload.strFeatureValue = (upload.pack.udtFACP).inspectionTesting.dateTimeUpload.strFeatureValue;
                    // Clearing first means a repeated upload replaces the list rather than adding
                    // to it. With 3 old entries and 2 new ones, the list ends with exactly the 2
                    // new entries.
                    objFacp.inspectionTesting.lstUploadNFPAInfn.Clear();
                    // Entries are added one at a time in the dialog's order, so each index in
                    // objFacp matches the same index in the uploaded list.
                    for (int i = 0; i < upload.pack.udtFACP.inspectionTesting.lstUploadNFPAInfn.Count; i++)
                    {
                        objFacp.inspectionTesting.lstUploadNFPAInfn.Add(upload.pack.udtFACP.inspectionTesting.lstUploadNFPAInfn[i]);
                    }
                }
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Next from notifications and approvals opens the upload information page. Its tree node
        /// is nested at "Node19", then "Node0", unlike the other targets, which sit directly under
        /// the root or under "Node14".
        /// </summary>
        private void btnNexNotificationApprovals_buttonClick(object sender, EventArgs e)
        {
            this.uctrlNFAPITUploadInformation1.BringToFront();
            try
            {
                this.treeViewInspectionAndTesting.Focus();
                this.treeViewInspectionAndTesting.SelectedNode = this.treeViewInspectionAndTesting.Nodes["Inspection and Testing"].Nodes["Node19"].Nodes["Node0"];  //Upload Infn
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Start of the chain: Next from general details goes to the transmission-type page at root
        /// child "Node0". General details has no Previous handler.
        /// </summary>
        private void btnNextITGeneralInformation_buttonClick(object sender, EventArgs e)
        {
            this.uctrlNFPAITTypeTransmission1.BringToFront();
            try
            {
                this.treeViewInspectionAndTesting.Focus();
                this.treeViewInspectionAndTesting.SelectedNode = this.treeViewInspectionAndTesting.Nodes["Inspection and Testing"].Nodes["Node0"];  //Type transmission
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Moves from transmission type to the first of three pages grouped under "Node14": alarm
        /// initiating devices at "Node14", then "Node1".
        /// </summary>
        private void btnNextTypeTransmission_buttonClick(object sender, EventArgs e)
        {
            this.uctrlNFPAITAlarmInitiatingDeviceCircuitInfn1.BringToFront();
            try
            {
                this.treeViewInspectionAndTesting.Focus();
                this.treeViewInspectionAndTesting.SelectedNode = this.treeViewInspectionAndTesting.Nodes["Inspection and Testing"].Nodes["Node14"].Nodes["Node1"];  //Alarm initiating device and circuits
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Goes back from transmission type to general details, root child "Node13".
        /// </summary>
        private void btnPrevTypeTransmission_buttonClick(object sender, EventArgs e)
        {
            this.uctrlNFPAITGeneralDetails1.BringToFront();
            try
            {
                this.treeViewInspectionAndTesting.Focus();
                this.treeViewInspectionAndTesting.SelectedNode = this.treeViewInspectionAndTesting.Nodes["Inspection and Testing"].Nodes["Node13"];  //GeneralInformation
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Second page of the "Node14" group: alarm notification appliance circuits at "Node14",
        /// then "Node2".
        /// </summary>
        private void btnNextAlarmInitiatingDevicesAndCircuits_buttonClick(object sender, EventArgs e)
        {
            this.uctrlNFPAITAlarmNotificationApplianceCircuitInfn1.BringToFront();
            try
            {
                this.treeViewInspectionAndTesting.Focus();
                this.treeViewInspectionAndTesting.SelectedNode = this.treeViewInspectionAndTesting.Nodes["Inspection and Testing"].Nodes["Node14"].Nodes["Node2"];  //Alarm Notification Appliance Circuit
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Goes back to transmission type. The "Node0" here is the root-level child, not the
        /// "Node0" under "Node19" used for the upload page, because each key is looked up only
        /// within one Nodes collection.
        /// </summary>
        private void btnPrevAlarmInitiatingDevicesAndCircuits_buttonClick(object sender, EventArgs e)
        {
            this.uctrlNFPAITTypeTransmission1.BringToFront();
            try
            {
                this.treeViewInspectionAndTesting.Focus();
                this.treeViewInspectionAndTesting.SelectedNode = this.treeViewInspectionAndTesting.Nodes["Inspection and Testing"].Nodes["Node0"];  //Type transmission
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Third and last page of the "Node14" group: supervisory signal initiating devices at
        /// "Node14", then "Node3".
        /// </summary>
        private void btnNextITAlarmNotificationDevices_buttonClick(object sender, EventArgs e)
        {
            this.uctrlNFPAITSupervisorySignalInitiatingDevicesCircuits1.BringToFront();
            try
            {
                this.treeViewInspectionAndTesting.Focus();
                this.treeViewInspectionAndTesting.SelectedNode = this.treeViewInspectionAndTesting.Nodes["Inspection and Testing"].Nodes["Node14"].Nodes["Node3"];  //Supervisory signal initiation device circuit
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Goes back to alarm initiating devices at "Node14", then "Node1". The same key "Node1"
        /// directly under the root belongs to supervising-station monitoring instead.
        /// </summary>
        private void btnPrevITAlarmNotificationDevices_buttonClick(object sender, EventArgs e)
        {
            this.uctrlNFPAITAlarmInitiatingDeviceCircuitInfn1.BringToFront();
            try
            {
                this.treeViewInspectionAndTesting.Focus();
                this.treeViewInspectionAndTesting.SelectedNode = this.treeViewInspectionAndTesting.Nodes["Inspection and Testing"].Nodes["Node14"].Nodes["Node1"];  //Alarm initiating device and circuits
            }
            catch (Exception)
            {
            }
        }


        /// <summary>
        /// Leaves the "Node14" group for system power supplies at root child "Node4".
        /// </summary>
        private void btnNextITSupervisorySignalInitiatingDevices_buttonClick(object sender, EventArgs e)
        {
            this.uctrlNFPAITSystemPowerSupplies1.BringToFront();
            try
            {
                this.treeViewInspectionAndTesting.Focus();
                this.treeViewInspectionAndTesting.SelectedNode = this.treeViewInspectionAndTesting.Nodes["Inspection and Testing"].Nodes["Node4"];  //System Supplies
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Goes back to alarm notification appliance circuits at "Node14", then "Node2".
        /// </summary>
        private void btnPrevITSupervisorySignalInitiatingDevices_buttonClick(object sender, EventArgs e)
        {
            this.uctrlNFPAITAlarmNotificationApplianceCircuitInfn1.BringToFront();
            try
            {
                this.treeViewInspectionAndTesting.Focus();
                this.treeViewInspectionAndTesting.SelectedNode = this.treeViewInspectionAndTesting.Nodes["Inspection and Testing"].Nodes["Node14"].Nodes["Node2"];  //Alarm Notification Appliance Circuit
            }
            catch (Exception)
            {
            }
        }


        /// <summary>
        /// Moves from power supplies to notification prior to testing, root child "Node11". Node
        /// keys do not follow page order, so each handler hard-codes its own target.
        /// </summary>
        private void btnNextSystemPowerSupplies_buttonClick(object sender, EventArgs e)
        {
            this.uctrlNFPAITNotificationPriorToAnyTesting1.BringToFront();
            try
            {
                this.treeViewInspectionAndTesting.Focus();
                this.treeViewInspectionAndTesting.SelectedNode = this.treeViewInspectionAndTesting.Nodes["Inspection and Testing"].Nodes["Node11"];  //Notification Prior To Any Testing
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Goes back into the "Node14" group at its last page, "Node14", then "Node3".
        /// </summary>
        private void btnPrevSystemPowerSupplies_buttonClick(object sender, EventArgs e)
        {
            this.uctrlNFPAITSupervisorySignalInitiatingDevicesCircuits1.BringToFront();
            try
            {
                this.treeViewInspectionAndTesting.Focus();
                this.treeViewInspectionAndTesting.SelectedNode = this.treeViewInspectionAndTesting.Nodes["Inspection and Testing"].Nodes["Node14"].Nodes["Node3"];  //Supervisory signal initiation device circuit
            }
            catch (Exception)
            {
            }
        }


        /// <summary>
        /// Moves forward to system tests and inspections, root child "Node12".
        /// </summary>
        private void btnNextNotificationPriorToTesting_buttonClick(object sender, EventArgs e)
        {
            this.uctrlNFPAITSystemTestsInspection1.BringToFront();
            try
            {
                this.treeViewInspectionAndTesting.Focus();
                this.treeViewInspectionAndTesting.SelectedNode = this.treeViewInspectionAndTesting.Nodes["Inspection and Testing"].Nodes["Node12"];  //System Tests and Inspections
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Goes back to system power supplies, root child "Node4".
        /// </summary>
        private void btnPrevNotificationPriorToTesting_buttonClick(object sender, EventArgs e)
        {
            this.uctrlNFPAITSystemPowerSupplies1.BringToFront();
            try
            {
                this.treeViewInspectionAndTesting.Focus();
                this.treeViewInspectionAndTesting.SelectedNode = this.treeViewInspectionAndTesting.Nodes["Inspection and Testing"].Nodes["Node4"];  //System Supplies
            }
            catch (Exception)
            {
            }
        }


        /// <summary>
        /// Moves forward to secondary power, root child "Node3". This is not "Node14", then
        /// "Node3", which is the supervisory signal page.
        /// </summary>
        private void btnNextSystemTestsInspections_buttonClick(object sender, EventArgs e)
        {
            this.uctrlNFPAITSecondaryPower1.BringToFront();
            try
            {
                this.treeViewInspectionAndTesting.Focus();
                this.treeViewInspectionAndTesting.SelectedNode = this.treeViewInspectionAndTesting.Nodes["Inspection and Testing"].Nodes["Node3"];  //Secondary Power
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Goes back to notification prior to testing, root child "Node11".
        /// </summary>
        private void btnPrevSystemTestsInspections_buttonClick(object sender, EventArgs e)
        {
            this.uctrlNFPAITNotificationPriorToAnyTesting1.BringToFront();
            try
            {
                this.treeViewInspectionAndTesting.Focus();
                this.treeViewInspectionAndTesting.SelectedNode = this.treeViewInspectionAndTesting.Nodes["Inspection and Testing"].Nodes["Node11"];  //Notification Prior To Any Testing
            }
            catch (Exception)
            {
            }
        }


        /// <summary>
        /// Moves forward to combination systems, root child "Node15".
        /// </summary>
        private void btnNextSecondaryPower_buttonClick(object sender, EventArgs e)
        {
            this.uctrlNFPAITCombinationSystems1.BringToFront();
            try
            {
                this.treeViewInspectionAndTesting.Focus();
                this.treeViewInspectionAndTesting.SelectedNode = this.treeViewInspectionAndTesting.Nodes["Inspection and Testing"].Nodes["Node15"];  //Combination systems
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Goes back to system tests and inspections, root child "Node12".
        /// </summary>
        private void btnPrevSecondaryPower_buttonClick(object sender, EventArgs e)
        {
            this.uctrlNFPAITSystemTestsInspection1.BringToFront();
            try
            {
                this.treeViewInspectionAndTesting.Focus();
                this.treeViewInspectionAndTesting.SelectedNode = this.treeViewInspectionAndTesting.Nodes["Inspection and Testing"].Nodes["Node12"];  //System Tests and Inspections
            }
            catch (Exception)
            {
            }
        }


        /// <summary>
        /// Moves forward to emergency communication equipment, root child "Node16".
        /// </summary>
        private void btnNextCombinationSystems_buttonClick(object sender, EventArgs e)
        {
            this.uctrlNFPAITEmergencyCommnSystem1.BringToFront();
            try
            {
                this.treeViewInspectionAndTesting.Focus();
                this.treeViewInspectionAndTesting.SelectedNode = this.treeViewInspectionAndTesting.Nodes["Inspection and Testing"].Nodes["Node16"];  //Emergency Communication System(ECS) Equipment
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Goes back to secondary power, root child "Node3".
        /// </summary>
        private void btnPrevCombinationSystems_buttonClick(object sender, EventArgs e)
        {
            this.uctrlNFPAITSecondaryPower1.BringToFront();
            try
            {
                this.treeViewInspectionAndTesting.Focus();
                this.treeViewInspectionAndTesting.SelectedNode = this.treeViewInspectionAndTesting.Nodes["Inspection and Testing"].Nodes["Node3"];  //Secondary Power
            }
            catch (Exception)
            {
            }
        }


        /// <summary>
        /// Moves forward to supervising-station monitoring, root child "Node1".
        /// </summary>
        private void btnNextEmergencyCommunicationEquipment_buttonClick(object sender, EventArgs e)
        {
            this.uctrlNFPAITSupervisingStstionMonitoring1.BringToFront();
            try
            {
                this.treeViewInspectionAndTesting.Focus();
                this.treeViewInspectionAndTesting.SelectedNode = this.treeViewInspectionAndTesting.Nodes["Inspection and Testing"].Nodes["Node1"];  //Supervising Station Monitoring
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Goes back to combination systems, root child "Node15".
        /// </summary>
        private void btnPrevEmergencyCommunicationEquipment_buttonClick(object sender, EventArgs e)
        {
            this.uctrlNFPAITCombinationSystems1.BringToFront();
            try
            {
                this.treeViewInspectionAndTesting.Focus();
                this.treeViewInspectionAndTesting.SelectedNode = this.treeViewInspectionAndTesting.Nodes["Inspection and Testing"].Nodes["Node15"];  //Combination systems
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Goes back from notifications and approvals to supervising-station monitoring, root child
        /// "Node1". This handler and btnNextEmergencyCommunicationEquipment_buttonClick show the
        /// same page and select the same node.
        /// </summary>
        private void btnPrevNotificationApprovals_buttonClick(object sender, EventArgs e)
        {
            this.uctrlNFPAITSupervisingStstionMonitoring1.BringToFront();
            try
            {
                this.treeViewInspectionAndTesting.Focus();
                this.treeViewInspectionAndTesting.SelectedNode = this.treeViewInspectionAndTesting.Nodes["Inspection and Testing"].Nodes["Node1"];  //Supervising Station Monitoring
            }
            catch (Exception)
            {
            }
        }

        #endregion
     }
}
