using System;
using System.Collections;
using System.Windows.Forms;
using System.Drawing;
using Honeywell.Zenvefen.PKPackage.Panel;
using ManagerConsole = Honeywell.Zenvefen.PKPackage.Panel.Manager;
namespace Honeywell.Zenvefen.PKPackage.GUI
{
	public partial class PanelConfigutaion : System.Windows.Forms.Form
	{
		#region Declaration
         string strMessage = "Unable to find FS-Tools Help file, Please reinstall the application for launching the application.";
        /// <summary>
        /// History Event Report is Primary Zone Event List
        /// </summary>
        private string strPrimaryZoneEnter = "";
        /// <summary>
        /// History Event Report is Primary NAC Event List
        /// </summary>
        private string strPrimaryNacEnter = "";
        /// <summary>
        /// History Event Report is Primary Custom Event List
        /// </summary>
        private string strPrimaryCustomZoneEnter = "";
        /// <summary>
        /// History Event Report if Primary Custom Event List
        /// </summary>
        private string strPrimaryCustonZoneEnterLastFive = "";
        /// <summary>
        /// History Event Report is Primary System Event List
        /// </summary>
        private string strPrimarySystemEventEnter = "";
        /// <summary>
        /// History Event Report is Primary Upload Event List
        /// </summary>
        private string strPrimaryUploadDownloadEnetr = "";
        /// <summary>
        /// History Event Report is Secondary Zone Event List
        /// </summary>
        private string strSecondaryZoneEnter = "";
        /// <summary>
        /// History Event Report is Secondary NAC Event List
        /// </summary>
        private string strSecondaryNacEnter = "";
        /// <summary>
        /// History Event Report is Secondary System Event List
        /// </summary>
        private string strSecondarySystemEventEnter = "";
        /// <summary>
        /// History Event Report is Secondary Upload Event List
        /// </summary>
        private string strSecondaryUploadDownloadEnetr = "";
        /// <summary>
        /// History Event Report is Immediate Messages Array
        /// </summary>
        private string[] strImmediate = new string[10];
        /// <summary>
        /// Auto Silence and Silence Inhibit Message
        /// </summary>
        string strMessage1 = "Auto Silence and Silence Inhibit\ncan be configured only when the\nSilenceable option is set to Silenceable or Sync-Mute.\nThe Auto Silence timer will switch\nbetween two values when the Canadian option is ON.\n Auto Silence can switch between\n 20 minutes and No Auto Silence.\n If the Canadian option is enabled the\nsilence inhibit for the NAC is a global option.";
        /// <summary>
        /// Store the Cause that have Changed 
        /// </summary>
        private int[] intArraryForNounChanged = new int[10];
        /// <summary>
        /// Store the Effect that have Changed
        /// </summary>
        private int[] intArraryForAdjectiveChanged = new int[10];
        /// <summary>
        /// Zone Cause--first five strings array
        /// </summary>
        private string[] strZoneNounFirstFive = new string[5];
        /// <summary>
        /// Zone Effect -- first five strings array
        /// </summary>
        private string[] strZoneAdjectivesFirstFive = new string[5];
        /// <summary>
        /// Zone Cause -- last five strings array
        /// </summary>
        private string[] strZoneNounLastFive = new string[5];
        /// <summary>
        /// Zone Effect -- last five strings array
        /// </summary>
        private string[] strZoneAdjectivesLastFive = new string[5];

        private string[] strANNBUSdescription = new string[8];
        /// <summary>
        /// Store the Banner1 Which the user enters in the GUI
        /// </summary>
        string strBanner1 = "";
        /// <summary>
        /// Store the Banner2 Wich is the user enter in the GUI
        /// </summary>
        string strBanner2 = "";
        /// <summary>
        /// if the Device Activation support the panel then Activate check box will be visible other wise invisible
        /// </summary>
        private bool boolDactEnable = true;

        private ArrayList udtZoneDescriptionContent = new ArrayList();
        /// <summary>
        /// Array Stores History events that are to be Printed
        /// </summary>
        public ArrayList arrHistoryPrnt = new ArrayList();
        ///<summary>
        ///Array Stores Walktest Events that are to be Printed
        ///</summary>
        public ArrayList arrWalktestPrnt = new ArrayList();
        /// <summary>
        /// Array Stores Zone Status Events that are to be Printed
        /// </summary>
        public ArrayList arrZoneStatusPrnt = new ArrayList();
        ///<summary>
        ///Array Stores NAC Status Events that are to be Printed
        ///</summary>
        public ArrayList arrNACStatusPrnt = new ArrayList();
        ///<summary>
        ///Other Status Events that are to be Printed
        ///</summary>
        public ArrayList arrOthersStatusPrnt = new ArrayList();

        /// <summary>
        /// Array Stores Panel Faults that are to be Printed
        /// </summary>
        public ArrayList arrPanelFaultPrnt = new ArrayList();
        /// <summary>
        /// Structure to Stire all the Grid Data
        /// </summary>
        private loadUploadValidation structUploadValidate = new loadUploadValidation();
        /// <summary>
        /// getting manager instance
        /// </summary>
        private ManagerConsole udtManagerForFillingFACP = new ManagerConsole();
        #endregion

		#region Constructor
		/// <summary>
		/// Builds the main window, fixes its size and grid settings, and wires the Next and
		/// Previous buttons of both reports. The handlers are attached only here, once per form, so
		/// each click runs each handler a single time.
		/// </summary>
		public PanelConfigutaion()
		{            
			// Must run first. Every control used below is created here, and touching one earlier
			// would throw a NullReferenceException.
			InitializeComponent();

            // Set after InitializeComponent so this fixed 1028 by 739 size overrides whatever size
            // the designer applied.
            this.Height = 739;
            this.Width = 1028;
            // Scroll bars are turned off on these seven grids only. The other grids keep their
            // designer setting.
            gridAnnRelay.ScrollBars = ScrollBars.None;
            gridNacIpOp.ScrollBars = ScrollBars.None;
            gridUploadDownLoadOnPrimaryEvents.ScrollBars = ScrollBars.None;
            gridZoneFirstFive.ScrollBars = ScrollBars.None;
            gridZoneLastFive.ScrollBars = ScrollBars.None;
            gridUploadDownLoadSecondary.ScrollBars = ScrollBars.None;
            gridRelayIpOp.ScrollBars = ScrollBars.None;

            // Only gridOthersStatus gets this 8.25 point Tahoma font. Other grids keep the font
            // set in the designer.
            Font newFont = new Font("Tahoma", 8.25f, FontStyle.Regular);
            gridOthersStatus.Font = newFont;
            // Keeps udtFACPForDataPopulation reachable by the garbage collector up to this point
            // in the constructor. It does not hold the object beyond this call.
            System.GC.KeepAlive(udtFACPForDataPopulation);
            // Wiring must follow InitializeComponent, since the user controls whose buttons are
            // hooked are created there. Calling these methods a second time would attach every
            // handler again, and one click would then run it twice.
            createEventHandlersNextPrevROC();
            createEventHandlersNextPrevIT();
		}
        #region Create Event Handlers Related to next and previous button in all test
        /// <summary>
        /// This Method Creates Event Handlers Related to next and previous button in ROC Panel
        /// </summary>
        private void createEventHandlersNextPrevROC()
        {            
            // Protected site information is the first page of the record of completion, so only
            // its Next button is wired.
            uctrlNFPAProtectedSiteInfn1.btnNextProtectedSiteInfn.Click += new EventHandler(btnNextProtectedSiteInfn_buttonClick);

            // On this page the Next button is named btnFireAlarmSystemInfn, without the word Next.
            uctrlNFPAFireAlarmSystemInfn1.btnFireAlarmSystemInfn.Click += new EventHandler(btnNextFireAlarmSystemInfn_buttonClick);
            uctrlNFPAFireAlarmSystemInfn1.btnPrevFireAlarm.Click += new EventHandler(btnPrevFireAlarm_buttonClick);
            
            uctrlNFPATypeOfFireAlarmSystemService1.btnNextTypeOfFireAlarmSystem.Click += new EventHandler(btnNextTypeOfFireAlarmSystem_buttonClick);
            uctrlNFPATypeOfFireAlarmSystemService1.btnPrevTypeOfFireAlarmSystem.Click += new EventHandler(btnPrevTypeOfFireAlarmSystem_buttonClick);
            
            uctrlNFPASystemSoftware1.btnNextSystemSoftware.Click += new EventHandler(btnNextSystemSoftware_buttonClick);
            uctrlNFPASystemSoftware1.btnPrevSystemSoftware.Click += new EventHandler(btnPrevSystemSoftware_buttonClick);

            uctrlNFPASLCAutomaticInitiatingDevicesConventional1.btnNextNFPASLCAutomaticInitiatingDevices.Click += new EventHandler(btnNextNFPASLCAutomaticInitiatingDevices_buttonClick);
            uctrlNFPASLCAutomaticInitiatingDevicesConventional1.btnPrevNFPASLCAutomaticInitiatingDevices.Click += new EventHandler(btnPrevNFPASLCAutomaticInitiatingDevices_buttonClick);

            uctrlNFPASupervisorySignalInitiating1.btnNextSupervisorySignalInitiatingDevices.Click += new EventHandler(btnNextSupervisorySignalInitiatingDevices_buttonClick);
            uctrlNFPASupervisorySignalInitiating1.btnPrevSupervisorySignalInitiatingDevices.Click += new EventHandler(btnPrevSupervisorySignalInitiatingDevices_buttonClick);
            
            uctrlNFPAAnnunciators1.btnNextAnnunciators.Click += new EventHandler(btnNextAnnunciators_buttonClick);
            uctrlNFPAAnnunciators1.btnPrevAnnunciators.Click += new EventHandler(btnPrevAnnunciators_buttonClick);

            uctrlNFPAAlarmNotificationDevicesandCircuits1.btnNextAlarmNotificationDevicesandCircuits.Click += new EventHandler(btnNextAlarmNotificationDevicesandCircuits_buttonClick);
            uctrlNFPAAlarmNotificationDevicesandCircuits1.btnPrevAlarmNotificationDevicesandCircuits.Click += new EventHandler(btnPrevAlarmNotificationDevicesandCircuits_buttonClick);

            uctrlNFPASystemPowerSupply1.btnNextSystemPowerSupply.Click += new EventHandler(btnNextSystemPowerSupply_buttonClick);
            uctrlNFPASystemPowerSupply1.btnPrevSystemPowerSupply.Click += new EventHandler(btnPrevSystemPowerSupply_buttonClick);

            uctrlNFPARecordOfSystemInstllnOprn1.btnNextRecordOfSystemInstllnOprn.Click += new EventHandler(btnNextRecordOfSystemInstllnOprn_buttonClick);
            uctrlNFPARecordOfSystemInstllnOprn1.btnPrevRecordOfSystemInstllnOprn.Click += new EventHandler(btnPrevRecordOfSystemInstllnOprn_buttonClick);
           
            // Certification approvals is the last page of the record of completion, so only its
            // Previous button is wired.
            uctrlNFPACertificationApprovals1.btnPrevCertificationApprovals.Click += new EventHandler(btnPrevCertificationApprovals_buttonClick);
        }
        #endregion
        #region Create Event Handlers Related to next and previous button in Inspection and Testing
        /// <summary>
        /// this Method Creates the Event Handlers related to next and previous buttons in IT Panel
        /// </summary>
        private void createEventHandlersNextPrevIT()
        {
            // General details is the first inspection and testing page, so only its Next button is
            // wired. The page order wired below is general, type of transmission, alarm
            // initiating, alarm notification, supervisory, system power supplies, notification
            // prior to testing, system tests and inspections, secondary power, combination
            // systems, emergency communications, supervising station monitoring, and notification
            // approvals.
            uctrlNFPAITGeneralDetails1.btnNextITGeneralInformation.Click += new EventHandler(btnNextITGeneralInformation_buttonClick);
            
            uctrlNFPAITTypeTransmission1.btnNextTypeTransmission.Click += new EventHandler(btnNextTypeTransmission_buttonClick);
            uctrlNFPAITTypeTransmission1.btnPrevTypeTransmission.Click += new EventHandler(btnPrevTypeTransmission_buttonClick);

            uctrlNFPAITAlarmInitiatingDeviceCircuitInfnConvn1.btnNextAlarmInitiatingDevicesAndCircuits.Click += new EventHandler(btnNextAlarmInitiatingDevicesAndCircuits_buttonClick);
            uctrlNFPAITAlarmInitiatingDeviceCircuitInfnConvn1.btnPrevAlarmInitiatingDevicesAndCircuits.Click += new EventHandler(btnPrevAlarmInitiatingDevicesAndCircuits_buttonClick);
            
            uctrlNFPAITAlarmNotificationApplianceCircuitInfn1.btnNextITAlarmNotificationDevices.Click += new EventHandler(btnNextITAlarmNotificationDevices_buttonClick);
            uctrlNFPAITAlarmNotificationApplianceCircuitInfn1.btnPrevITAlarmNotificationDevices.Click += new EventHandler(btnPrevITAlarmNotificationDevices_buttonClick);

            // These handlers carry an IT prefix because the record of completion supervisory page
            // already uses the plain names for its own handlers.
            uctrlNFPAITSupervisorySignalInitiatingDevicesCircuits1.btnNextSupervisorySignalInitiatingDevices.Click += new EventHandler(btnNextITSupervisorySignalInitiatingDevices_buttonClick);
            uctrlNFPAITSupervisorySignalInitiatingDevicesCircuits1.btnPrevSupervisorySignalInitiatingDevices.Click += new EventHandler(btnPrevITSupervisorySignalInitiatingDevices_buttonClick);

            uctrlNFPAITSystemPowerSupplies1.btnNextSystemPowerSupplies.Click += new EventHandler(btnNextSystemPowerSupplies_buttonClick);
            uctrlNFPAITSystemPowerSupplies1.btnPrevSystemPowerSupplies.Click += new EventHandler(btnPrevSystemPowerSupplies_buttonClick);

            uctrlNFPAITNotificationPriorToAnyTesting1.btnNextNotificationPriorToTesting.Click += new EventHandler(btnNextNotificationPriorToTesting_buttonClick);
            uctrlNFPAITNotificationPriorToAnyTesting1.btnPrevNotificationPriorToTesting.Click += new EventHandler(btnPrevNotificationPriorToTesting_buttonClick);

            uctrlNFPAITSystemTestsInspection1.btnNextSystemTestsInspections.Click += new EventHandler(btnNextSystemTestsInspections_buttonClick);
            uctrlNFPAITSystemTestsInspection1.btnPrevSystemTestsInspections.Click += new EventHandler(btnPrevSystemTestsInspections_buttonClick);

            uctrlNFPAITSecondaryPower1.btnNextSecondaryPower.Click += new EventHandler(btnNextSecondaryPower_buttonClick);
            uctrlNFPAITSecondaryPower1.btnPrevSecondaryPower.Click += new EventHandler(btnPrevSecondaryPower_buttonClick);

            uctrlNFPAITCombinationSystems1.btnNextCombinationSystems.Click += new EventHandler(btnNextCombinationSystems_buttonClick);
            uctrlNFPAITCombinationSystems1.btnPrevCombinationSystems.Click += new EventHandler(btnPrevCombinationSystems_buttonClick);

            uctrlNFPAITEmergencyCommnSystem1.btnNextEmergencyCommunicationEquipment.Click += new EventHandler(btnNextEmergencyCommunicationEquipment_buttonClick);
            uctrlNFPAITEmergencyCommnSystem1.btnPrevEmergencyCommunicationEquipment.Click += new EventHandler(btnPrevEmergencyCommunicationEquipment_buttonClick);

            uctrlNFPAITSupervisingStstionMonitoring1.btnNextSupervisingStationMonitoring.Click += new EventHandler(btnNextSupervisingStationMonitoring_buttonClick);
            uctrlNFPAITSupervisingStstionMonitoring1.btnPrevSupervisingStationMonitoring.Click += new EventHandler(btnPrevSupervisingStationMonitoring_buttonClick);

            uctrlNFPAITNotificationsApprovals1.btnNexNotificationApprovals.Click += new EventHandler(btnNexNotificationApprovals_buttonClick);
            uctrlNFPAITNotificationsApprovals1.btnPrevNotificationApprovals.Click += new EventHandler(btnPrevNotificationApprovals_buttonClick);
            // Notification approvals is the last inspection and testing page. Its Next button
            // stays hidden, and its handler does nothing.
            uctrlNFPAITNotificationsApprovals1.btnNexNotificationApprovals.Visible = false;
        }

        
        /// <summary>
        /// Brings the notification approvals page forward without changing the tree selection.
        /// </summary>
        void btnPrevUploadInfn_buttonClick(object sender, EventArgs e)
        {
            uctrlNFPAITNotificationsApprovals1.BringToFront();
        }

        /// <summary>
        /// Every navigation handler below follows the same two steps. It brings the target page to
        /// the front, then selects that page's tree node so the tree matches the page. The page is
        /// brought forward before the try block, so a failed tree lookup never stops the page
        /// change.
        /// </summary>
        void btnNextSupervisingStationMonitoring_buttonClick(object sender, EventArgs e)
        {
            uctrlNFPAITNotificationsApprovals1.BringToFront();
            try
            {
                // With the default TreeView HideSelection setting, a tree without focus draws no
                // highlight on its selected node. Focus is therefore moved to the tree before the
                // node is selected.
                treeViewInspectionAndTesting.Focus();
                // Keys such as "Node18" are node names, not positions, and their numbers do not
                // follow page order. TreeNodeCollection returns null for an unknown key. A missing
                // parent key ends in a NullReferenceException that the catch swallows. A missing
                // last key sets SelectedNode to null and clears the selection without any
                // exception.
                treeViewInspectionAndTesting.SelectedNode = treeViewInspectionAndTesting.Nodes["Inspection and Testing"].Nodes["Node18"]; 
            }
            catch (Exception) { }
        }

        void btnPrevSupervisingStationMonitoring_buttonClick(object sender, EventArgs e)
        {
            uctrlNFPAITEmergencyCommnSystem1.BringToFront();
            try
            {
                treeViewInspectionAndTesting.Focus();
                
                treeViewInspectionAndTesting.SelectedNode = treeViewInspectionAndTesting.Nodes["Inspection and Testing"].Nodes["Node16"]; //Emergency Communications Equipment
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Does nothing. The only button wired to it is hidden at setup.
        /// </summary>
        void btnNexNotificationApprovals_buttonClick(object sender, EventArgs e)
        {
        }

        void btnNextITGeneralInformation_buttonClick(object sender, System.EventArgs e)
        {
            uctrlNFPAITTypeTransmission1.BringToFront();
            try
            {
                treeViewInspectionAndTesting.Focus();
                // Type of transmission is the top-level node "Node0". The matching Previous
                // handler on the alarm initiating page must select the same key.
                treeViewInspectionAndTesting.SelectedNode = treeViewInspectionAndTesting.Nodes["Inspection and Testing"].Nodes["Node0"]; //Type of Transmission Channel
            }
            catch (Exception)
            { }
        }

        void btnNextTypeTransmission_buttonClick(object sender, System.EventArgs e)
        {
            uctrlNFPAITAlarmInitiatingDeviceCircuitInfnConvn1.BringToFront();
            try
            {
                treeViewInspectionAndTesting.Focus();
                // The alarm initiating, alarm notification and supervisory pages are children of
                // "Node14". Child keys need only be unique within their own parent. So
                // "Node14"/"Node1" here is a different node from the top-level "Node1" used for
                // supervising station monitoring.
                treeViewInspectionAndTesting.SelectedNode = treeViewInspectionAndTesting.Nodes["Inspection and Testing"].Nodes["Node14"].Nodes["Node1"]; //AlarmInitiatingDevicesandCircuits                
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Each Previous handler must select the same node that the matching Next handler selects.
        /// Otherwise the tree and the page shown go out of step.
        /// </summary>
        void btnPrevTypeTransmission_buttonClick(object sender, System.EventArgs e)
        {
            uctrlNFPAITGeneralDetails1.BringToFront();
            try
            {
                treeViewInspectionAndTesting.Focus();
                // General details is the top-level node "Node13", although it is the first page.
                treeViewInspectionAndTesting.SelectedNode = treeViewInspectionAndTesting.Nodes["Inspection and Testing"].Nodes["Node13"]; //General
            }
            catch (Exception)
            { }
        }

        void btnNextAlarmInitiatingDevicesAndCircuits_buttonClick(object sender, System.EventArgs e)
        {
            uctrlNFPAITAlarmNotificationApplianceCircuitInfn1.BringToFront();
            try
            {
                treeViewInspectionAndTesting.Focus();
                treeViewInspectionAndTesting.SelectedNode = treeViewInspectionAndTesting.Nodes["Inspection and Testing"].Nodes["Node14"].Nodes["Node2"]; //Alarm Notification
            }
            catch (Exception)
            { }
        }

        void btnPrevAlarmInitiatingDevicesAndCircuits_buttonClick(object sender, System.EventArgs e)
        {
            uctrlNFPAITTypeTransmission1.BringToFront();
            try
            {
                treeViewInspectionAndTesting.Focus();
                treeViewInspectionAndTesting.SelectedNode = treeViewInspectionAndTesting.Nodes["Inspection and Testing"].Nodes["Node0"]; //Type Transmission
            }
            catch (Exception)
            { }
        }

        void btnNextITAlarmNotificationDevices_buttonClick(object sender, System.EventArgs e)
        {
            uctrlNFPAITSupervisorySignalInitiatingDevicesCircuits1.BringToFront();
            try
            {
                treeViewInspectionAndTesting.Focus();
                treeViewInspectionAndTesting.SelectedNode = treeViewInspectionAndTesting.Nodes["Inspection and Testing"].Nodes["Node14"].Nodes["Node3"]; //Supervisory Signal
            }
            catch (Exception)
            { }
        }

        void btnPrevITAlarmNotificationDevices_buttonClick(object sender, System.EventArgs e)
        {
            uctrlNFPAITAlarmInitiatingDeviceCircuitInfnConvn1.BringToFront();
            try
            {
                treeViewInspectionAndTesting.Focus();
                treeViewInspectionAndTesting.SelectedNode = treeViewInspectionAndTesting.Nodes["Inspection and Testing"].Nodes["Node14"].Nodes["Node1"]; //Alarm initial devices
            }
            catch (Exception)
            { }
        }

        void btnNextITSupervisorySignalInitiatingDevices_buttonClick(object sender, System.EventArgs e)
        {
            uctrlNFPAITSystemPowerSupplies1.BringToFront();
            try
            {
                treeViewInspectionAndTesting.Focus();
                // System power supplies is the top-level node "Node4", not a child of "Node14",
                // even though the page before it is.
                treeViewInspectionAndTesting.SelectedNode = treeViewInspectionAndTesting.Nodes["Inspection and Testing"].Nodes["Node4"]; //System Power Supplies
            }
            catch (Exception)
            { }
        }

        void btnPrevITSupervisorySignalInitiatingDevices_buttonClick(object sender, System.EventArgs e)
        {
            uctrlNFPAITAlarmNotificationApplianceCircuitInfn1.BringToFront();
            try
            {
                treeViewInspectionAndTesting.Focus();
                treeViewInspectionAndTesting.SelectedNode = treeViewInspectionAndTesting.Nodes["Inspection and Testing"].Nodes["Node14"].Nodes["Node2"]; //Alarm Notification
            }
            catch (Exception)
            { }
        }

        void btnNextSystemPowerSupplies_buttonClick(object sender, System.EventArgs e)
        {
            uctrlNFPAITNotificationPriorToAnyTesting1.BringToFront();
            try
            {
                treeViewInspectionAndTesting.Focus();
                // Notification prior to testing is the top-level node "Node11", and the comment
                // name on the key differs from the page name.
                treeViewInspectionAndTesting.SelectedNode = treeViewInspectionAndTesting.Nodes["Inspection and Testing"].Nodes["Node11"]; //Operation and visual
            }
            catch (Exception)
            { }
        }

        void btnPrevSystemPowerSupplies_buttonClick(object sender, System.EventArgs e)
        {
            uctrlNFPAITSupervisorySignalInitiatingDevicesCircuits1.BringToFront();
            try
            {
                treeViewInspectionAndTesting.Focus();
                treeViewInspectionAndTesting.SelectedNode = treeViewInspectionAndTesting.Nodes["Inspection and Testing"].Nodes["Node14"].Nodes["Node3"]; //Supervisory
            }
            catch (Exception)
            { }
        }

        void btnNextNotificationPriorToTesting_buttonClick(object sender, System.EventArgs e)
        {
            uctrlNFPAITSystemTestsInspection1.BringToFront();
            try
            {
                treeViewInspectionAndTesting.Focus();
                treeViewInspectionAndTesting.SelectedNode = treeViewInspectionAndTesting.Nodes["Inspection and Testing"].Nodes["Node12"]; //System Tests and Inspection
            }
            catch (Exception)
            { }
        }

        void btnPrevNotificationPriorToTesting_buttonClick(object sender, System.EventArgs e)
        {
            uctrlNFPAITSystemPowerSupplies1.BringToFront();
            try
            {
                treeViewInspectionAndTesting.Focus();
                treeViewInspectionAndTesting.SelectedNode = treeViewInspectionAndTesting.Nodes["Inspection and Testing"].Nodes["Node4"]; //System Power Supplies
            }
            catch (Exception)
            { }
        }

        void btnNextSystemTestsInspections_buttonClick(object sender, System.EventArgs e)
        {
            uctrlNFPAITSecondaryPower1.BringToFront();
            try
            {
                treeViewInspectionAndTesting.Focus();
                // The top-level "Node3" is secondary power. The supervisory page uses
                // "Node14"/"Node3", which is a separate node with the same key.
                treeViewInspectionAndTesting.SelectedNode = treeViewInspectionAndTesting.Nodes["Inspection and Testing"].Nodes["Node3"]; //Secondary power
            }
            catch (Exception)
            { }
        }

        void btnPrevSystemTestsInspections_buttonClick(object sender, System.EventArgs e)
        {
            uctrlNFPAITNotificationPriorToAnyTesting1.BringToFront();
            try
            {
                treeViewInspectionAndTesting.Focus();
                treeViewInspectionAndTesting.SelectedNode = treeViewInspectionAndTesting.Nodes["Inspection and Testing"].Nodes["Node11"]; //Operation and visual
            }
            catch (Exception)
            { }
        }

        void btnNextSecondaryPower_buttonClick(object sender, System.EventArgs e)
        {
            uctrlNFPAITCombinationSystems1.BringToFront();
            try
            {
                treeViewInspectionAndTesting.Focus();
                treeViewInspectionAndTesting.SelectedNode = treeViewInspectionAndTesting.Nodes["Inspection and Testing"].Nodes["Node15"]; //Combination Systems
            }
            catch (Exception)
            { }
        }

        void btnPrevSecondaryPower_buttonClick(object sender, System.EventArgs e)
        {
            uctrlNFPAITSystemTestsInspection1.BringToFront();
            try
            {
                treeViewInspectionAndTesting.Focus();
                treeViewInspectionAndTesting.SelectedNode = treeViewInspectionAndTesting.Nodes["Inspection and Testing"].Nodes["Node12"]; //System Test and Inspections
            }
            catch (Exception)
            { }
        }

        void btnNextCombinationSystems_buttonClick(object sender, System.EventArgs e)
        {
            uctrlNFPAITEmergencyCommnSystem1.BringToFront();
            try
            {
                treeViewInspectionAndTesting.Focus();
                treeViewInspectionAndTesting.SelectedNode = treeViewInspectionAndTesting.Nodes["Inspection and Testing"].Nodes["Node16"]; //Emergency Communications Equipment
            }
            catch (Exception)
            { }
        }

        void btnPrevCombinationSystems_buttonClick(object sender, System.EventArgs e)
        {
            uctrlNFPAITSecondaryPower1.BringToFront();
            try
            {
                treeViewInspectionAndTesting.Focus();
                treeViewInspectionAndTesting.SelectedNode = treeViewInspectionAndTesting.Nodes["Inspection and Testing"].Nodes["Node3"]; //Secondary Power
            }
            catch (Exception)
            { }
        }

        void btnNextEmergencyCommunicationEquipment_buttonClick(object sender, System.EventArgs e)
        {
            uctrlNFPAITSupervisingStstionMonitoring1.BringToFront();
            try
            {
                treeViewInspectionAndTesting.Focus();
                // The top-level "Node1" is supervising station monitoring. It is reached from
                // emergency communications on the way forward and from notification approvals on
                // the way back.
                treeViewInspectionAndTesting.SelectedNode = treeViewInspectionAndTesting.Nodes["Inspection and Testing"].Nodes["Node1"]; //supervising stations monitoring
            }
            catch (Exception)
            { }
           
        }

        void btnPrevEmergencyCommunicationEquipment_buttonClick(object sender, System.EventArgs e)
        {
            uctrlNFPAITCombinationSystems1.BringToFront();
            try
            {
                treeViewInspectionAndTesting.Focus();
                treeViewInspectionAndTesting.SelectedNode = treeViewInspectionAndTesting.Nodes["Inspection and Testing"].Nodes["Node15"]; //Combination Systems
            }
            catch (Exception)
            { }
        }

        void btnPrevNotificationApprovals_buttonClick(object sender, System.EventArgs e)
        {
            uctrlNFPAITSupervisingStstionMonitoring1.BringToFront();
            try
            {
                treeViewInspectionAndTesting.Focus();
                // Must match the key chosen by btnNextEmergencyCommunicationEquipment so that
                // stepping back lands on the same tree node.
                treeViewInspectionAndTesting.SelectedNode = treeViewInspectionAndTesting.Nodes["Inspection and Testing"].Nodes["Node1"]; //Supervising station monitoring
            }
            catch (Exception)
            { }
        }

        #endregion

      
        #region Create Event Handlers Related to next and previous button in Record of Completion

        /// <summary>
        /// Event for next button in Protected Premises Info Tab.It brings the Fire Alarm System Info Grid to front 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void btnNextProtectedSiteInfn_buttonClick(object sender, EventArgs e)
        {
            // The outer try also covers BringToFront and the first Focus, and the inner try covers
            // the node lookup. Both swallow every exception, so a failure here leaves the current
            // page and selection as they were.
            try
            {
                uctrlNFPAFireAlarmSystemInfn1.BringToFront();
                treeViewRecordofCompletion.Focus();
                try
                {
                    treeViewRecordofCompletion.Focus();
                    // Record of completion keys run from "Node0" for protected premises up to
                    // "Node12" for the record of installation. The automatic initiating and
                    // supervisory pages are children of "Node15".
                    treeViewRecordofCompletion.SelectedNode = treeViewRecordofCompletion.Nodes["Record of Completion"].Nodes["Node1"]; //Fire Alarm sysytem Information
                }
                catch (Exception)
                { }
            }
            catch (Exception) 
            { }
        }

        /// <summary>
        /// Event for next button in Fire Alarm System Info.It brings the Type Of Fire Alarm System Grid to front 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void btnNextFireAlarmSystemInfn_buttonClick(object sender, EventArgs e)
        {
            uctrlNFPATypeOfFireAlarmSystemService1.BringToFront();
            try
            {
                treeViewRecordofCompletion.Focus();
                treeViewRecordofCompletion.SelectedNode = treeViewRecordofCompletion.Nodes["Record of Completion"].Nodes["Node2"]; //Type of Fire alarm system service
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Event for previous button in Fire Alarm System Info.It brings the Protected Premises Info Grid to front 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void btnPrevFireAlarm_buttonClick(object sender, EventArgs e)
        {
            uctrlNFPAProtectedSiteInfn1.BringToFront();
            try
            {
                treeViewRecordofCompletion.Focus();
                // Protected premises is the top-level node "Node0", the first page of the record
                // of completion.
                treeViewRecordofCompletion.SelectedNode = treeViewRecordofCompletion.Nodes["Record of Completion"].Nodes["Node0"]; //Protected Premises Information
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Event for next button in Type Of Fire Alarm Sysytem Info.It brings the System Software Grid to front 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void btnNextTypeOfFireAlarmSystem_buttonClick(object sender, EventArgs e)
        {
            uctrlNFPASystemSoftware1.BringToFront();
            try
            {
                treeViewRecordofCompletion.Focus();
                treeViewRecordofCompletion.SelectedNode = treeViewRecordofCompletion.Nodes["Record of Completion"].Nodes["Node3"]; //System Software
            }
            catch (Exception) 
            { }
        }

        /// <summary>
        /// Event for previous button in Type Of Fire Alarm Sysytem Info.It brings the Fire Alarm System Info Grid to front 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void btnPrevTypeOfFireAlarmSystem_buttonClick(object sender, EventArgs e)
        {
            uctrlNFPAFireAlarmSystemInfn1.BringToFront();
            treeViewRecordofCompletion.Focus();
            try
            {
                treeViewRecordofCompletion.Focus();
                treeViewRecordofCompletion.SelectedNode = treeViewRecordofCompletion.Nodes["Record of Completion"].Nodes["Node1"]; //Fire Alarm System Information
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Event for next button in System Software Info.It brings the NFPA Automatic Initiating Devices Grid to front 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void btnNextSystemSoftware_buttonClick(object sender, EventArgs e)
        {
            uctrlNFPASLCAutomaticInitiatingDevicesConventional1.BringToFront();
            try
            {
                treeViewRecordofCompletion.Focus();
                // The automatic initiating devices page sits under "Node15", so both levels of
                // keys must exist for the selection to succeed.
                treeViewRecordofCompletion.SelectedNode = treeViewRecordofCompletion.Nodes["Record of Completion"].Nodes["Node15"].Nodes["Node4"]; //Automatic Initiating Devices
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Event for previous button in System Software Info.It brings the Type Of Fire Alarm System Grid to front 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void btnPrevSystemSoftware_buttonClick(object sender, EventArgs e)
        {
            uctrlNFPATypeOfFireAlarmSystemService1.BringToFront();
            try
            {
                treeViewRecordofCompletion.Focus();
                treeViewRecordofCompletion.SelectedNode = treeViewRecordofCompletion.Nodes["Record of Completion"].Nodes["Node2"]; //Type of Fire Alarm System Service
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Event for next button in NFPA Automatic Initiating Devices Info.It brings the NFPA Supervisory Signal Initiating Devices Grid to front
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void btnNextNFPASLCAutomaticInitiatingDevices_buttonClick(object sender, EventArgs e)
        {
            uctrlNFPASupervisorySignalInitiating1.BringToFront();
            try
            {
                treeViewRecordofCompletion.Focus();
                // The supervisory signal initiating page is the second child of "Node15".
                treeViewRecordofCompletion.SelectedNode = treeViewRecordofCompletion.Nodes["Record of Completion"].Nodes["Node15"].Nodes["Node5"]; //Supervisory Signal Initiating Devices
            }
            catch (Exception)
            { }
        }
        
        /// <summary>
        /// Event for previous button in NFPA Automatic Initiating Devices Info.It brings the System Software Grid to front
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void btnPrevNFPASLCAutomaticInitiatingDevices_buttonClick(object sender, EventArgs e)
        {
            uctrlNFPASystemSoftware1.BringToFront();
            try
            {
                treeViewRecordofCompletion.Focus();
                treeViewRecordofCompletion.SelectedNode = treeViewRecordofCompletion.Nodes["Record of Completion"].Nodes["Node3"]; //System Software
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Event for next button in NFPA Supervisory Signal Initiating Devices Info.It brings the Annunciators Grid to front
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void btnNextSupervisorySignalInitiatingDevices_buttonClick(object sender, EventArgs e)
        {
            uctrlNFPAAnnunciators1.BringToFront();
            try
            {
                treeViewRecordofCompletion.Focus();
                // Annunciators returns to the top level as "Node6", after the two pages grouped
                // under "Node15".
                treeViewRecordofCompletion.SelectedNode = treeViewRecordofCompletion.Nodes["Record of Completion"].Nodes["Node6"]; //Annunciators
            }
            catch (Exception)
            { }
        }
        
        /// <summary>
        /// Event for previous button in NFPA Supervisory Signal Initiating Devices Info.It brings the NFPA Automatic Initiating Devices Grid to front
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void btnPrevSupervisorySignalInitiatingDevices_buttonClick(object sender, EventArgs e)
        {
            uctrlNFPASLCAutomaticInitiatingDevicesConventional1.BringToFront();
            try
            {
                treeViewRecordofCompletion.Focus();
                // Must match the node chosen by btnNextSystemSoftware_buttonClick, so the tree
                // returns to the automatic initiating node when stepping back.
                treeViewRecordofCompletion.SelectedNode = treeViewRecordofCompletion.Nodes["Record of Completion"].Nodes["Node15"].Nodes["Node4"]; //  Automatic Initiating Devices
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Event for next button in NFPA Annunciators Info.It brings the Alarm Notification Devices and Circuits to front
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void btnNextAnnunciators_buttonClick(object sender, EventArgs e)
        {
            uctrlNFPAAlarmNotificationDevicesandCircuits1.BringToFront();
            try
            {
                treeViewRecordofCompletion.Focus();
                treeViewRecordofCompletion.SelectedNode = treeViewRecordofCompletion.Nodes["Record of Completion"].Nodes["Node7"]; //Alarm Notification Device and Circuits
            }
            catch (Exception)
            { }
        }
        
        /// <summary>
        /// Event for previous button in NFPA Annunciators Info.It brings the NFPA Supervisory Signal Initiating Devices Grid to front
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void btnPrevAnnunciators_buttonClick(object sender, EventArgs e)
        {
            uctrlNFPASupervisorySignalInitiating1.BringToFront();
            try
            {
                treeViewRecordofCompletion.Focus();
                // Must match the node chosen by
                // btnNextNFPASLCAutomaticInitiatingDevices_buttonClick for the supervisory page.
                treeViewRecordofCompletion.SelectedNode = treeViewRecordofCompletion.Nodes["Record of Completion"].Nodes["Node15"].Nodes["Node5"]; //Supervisory Signal Initiating Devices
            }
            catch (Exception)
            { }
        }
        
        /// <summary>
        /// Event for next button in Alarm Notification Devices and Circuits Info.It brings the System Power Supply to front
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void btnNextAlarmNotificationDevicesandCircuits_buttonClick(object sender, EventArgs e)
        {
            uctrlNFPASystemPowerSupply1.BringToFront();
            try
            {
                treeViewRecordofCompletion.Focus();
                // System power supply is "Node9". The keys skip "Node8", "Node10" and "Node11"
                // because selection goes by name, so gaps in the numbering do not matter.
                treeViewRecordofCompletion.SelectedNode = treeViewRecordofCompletion.Nodes["Record of Completion"].Nodes["Node9"]; //System Power Supply
            }
            catch (Exception)
            { }
        }
        
        /// <summary>
        /// Event for previous button in Alarm Notification Devices and Circuits Info.It brings the NFPA Annunciators Grid to front
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void btnPrevAlarmNotificationDevicesandCircuits_buttonClick(object sender, EventArgs e)
        {
            uctrlNFPAAnnunciators1.BringToFront();
            try
            {
                treeViewRecordofCompletion.Focus();
                treeViewRecordofCompletion.SelectedNode = treeViewRecordofCompletion.Nodes["Record of Completion"].Nodes["Node6"]; //Annunciators
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Event for next button in NFPA System Power Supply Info.It bring the Record of System Installation Operation to front
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void btnNextSystemPowerSupply_buttonClick(object sender, EventArgs e)
        {
            uctrlNFPARecordOfSystemInstllnOprn1.BringToFront();
            try
            {
                treeViewRecordofCompletion.Focus();
                // The record of system installation and operation is the top-level node "Node12"
                // in this tree. That is unrelated to "Node12" in the inspection and testing tree,
                // since each tree holds its own keys.
                treeViewRecordofCompletion.SelectedNode = treeViewRecordofCompletion.Nodes["Record of Completion"].Nodes["Node12"]; //Record of System Installation & Operation
            }
            catch (Exception)
            { }
        }
        
        /// <summary>
        /// Event for previous button in NFPA System Power Supply Info.It bring the  Alarm Notification Devices and Circuits to front
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void btnPrevSystemPowerSupply_buttonClick(object sender, EventArgs e)
        {
            uctrlNFPAAlarmNotificationDevicesandCircuits1.BringToFront();
            try
            {
                treeViewRecordofCompletion.Focus();
                // Must match the key chosen by btnNextAnnunciators_buttonClick so the alarm
                // notification node is selected in both directions.
                treeViewRecordofCompletion.SelectedNode = treeViewRecordofCompletion.Nodes["Record of Completion"].Nodes["Node7"]; //Alarm Notification Device and Circuits
            }
            catch (Exception)
            { }
        }

        #endregion
        #endregion
    }
}
