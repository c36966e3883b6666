namespace Honeywell.Zenvefen.PKPackage.GUI
{
    partial class PanelConfigutaion
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("Protected Site Information");
            treeNode1.Name = "Node0";
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("Fire Alarm System Information");
            treeNode2.Name = "Node1";
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("Type Of Fire Alarm System");
            treeNode3.Name = "Node2";
            System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("System Software");
            treeNode4.Name = "Node3";
            System.Windows.Forms.TreeNode treeNode5 = new System.Windows.Forms.TreeNode("Manual and Automatic Initiating Devices");
            treeNode5.Name = "Node4";
            System.Windows.Forms.TreeNode treeNode6 = new System.Windows.Forms.TreeNode("Supervisory Signal-Initiating Devices");
            treeNode6.Name = "Node5";
            System.Windows.Forms.TreeNode treeNode7 = new System.Windows.Forms.TreeNode("Zones", new System.Windows.Forms.TreeNode[] {treeNode5, treeNode6});
            treeNode7.Name = "Node15";
            System.Windows.Forms.TreeNode treeNode8 = new System.Windows.Forms.TreeNode("Annunciators");
            treeNode8.Name = "Node6";
            System.Windows.Forms.TreeNode treeNode9 = new System.Windows.Forms.TreeNode("Alarm Notification Devices and Circuits");
            treeNode9.Name = "Node7";
            System.Windows.Forms.TreeNode treeNode10 = new System.Windows.Forms.TreeNode("System Power Supply");
            treeNode10.Name = "Node9";
            System.Windows.Forms.TreeNode treeNode11 = new System.Windows.Forms.TreeNode("Record Of System Installation and Operation");
            treeNode11.Name = "Node12";
            System.Windows.Forms.TreeNode treeNode12 = new System.Windows.Forms.TreeNode("Certifications and Approvals");
            treeNode12.Name = "Node14";
            System.Windows.Forms.TreeNode treeNode13 = new System.Windows.Forms.TreeNode("Record of Completion", new System.Windows.Forms.TreeNode[] {treeNode1, treeNode2, treeNode3, treeNode4, treeNode7, treeNode8, treeNode9, treeNode10, treeNode11, treeNode12});
            treeNode13.Name = "Record of Completion";
            System.Windows.Forms.TreeNode treeNode14 = new System.Windows.Forms.TreeNode("General Information");
            treeNode14.Name = "Node13";
            System.Windows.Forms.TreeNode treeNode15 = new System.Windows.Forms.TreeNode("Type Transmission");
            treeNode15.Name = "Node0";
            System.Windows.Forms.TreeNode treeNode16 = new System.Windows.Forms.TreeNode("Alarm-Initiating Devices");
            treeNode16.Name = "Node1";
            System.Windows.Forms.TreeNode treeNode17 = new System.Windows.Forms.TreeNode("Alarm Notification Appliances");
            treeNode17.Name = "Node2";
            System.Windows.Forms.TreeNode treeNode18 = new System.Windows.Forms.TreeNode("Supervisory Signal-Initiating Devices");
            treeNode18.Name = "Node3";
            System.Windows.Forms.TreeNode treeNode19 = new System.Windows.Forms.TreeNode("Zones", new System.Windows.Forms.TreeNode[] {treeNode16, treeNode17, treeNode18});
            treeNode19.Name = "Node14";
            System.Windows.Forms.TreeNode treeNode20 = new System.Windows.Forms.TreeNode("System Power Supplies");
            treeNode20.Name = "Node4";
            System.Windows.Forms.TreeNode treeNode21 = new System.Windows.Forms.TreeNode("Notifications Prior to Testing");
            treeNode21.Name = "Node11";
            System.Windows.Forms.TreeNode treeNode22 = new System.Windows.Forms.TreeNode("System Tests and Inspections");
            treeNode22.Name = "Node12";
            System.Windows.Forms.TreeNode treeNode23 = new System.Windows.Forms.TreeNode("Secondary Power");
            treeNode23.Name = "Node3";
            System.Windows.Forms.TreeNode treeNode24 = new System.Windows.Forms.TreeNode("Combination Systems");
            treeNode24.Name = "Node15";
            System.Windows.Forms.TreeNode treeNode25 = new System.Windows.Forms.TreeNode("Emergency Communications Equipment");
            treeNode25.Name = "Node16";
            System.Windows.Forms.TreeNode treeNode26 = new System.Windows.Forms.TreeNode("Supervising Station Monitoring");
            treeNode26.Name = "Node1";
            System.Windows.Forms.TreeNode treeNode27 = new System.Windows.Forms.TreeNode("Notifications and Approvals");
            treeNode27.Name = "Node18";
            System.Windows.Forms.TreeNode treeNode28 = new System.Windows.Forms.TreeNode("Inspection and Testing", new System.Windows.Forms.TreeNode[] {treeNode14, treeNode15, treeNode19, treeNode20, treeNode21, treeNode22, treeNode23, treeNode24, treeNode25, treeNode26, treeNode27});
            treeNode28.Name = "Inspection and Testing";
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.gridAnnRelay = new System.Windows.Forms.DataGridView();
            this.gridNacIpOp = new System.Windows.Forms.DataGridView();
            this.gridUploadDownLoadOnPrimaryEvents = new System.Windows.Forms.DataGridView();
            this.gridRelayIpOp = new System.Windows.Forms.DataGridView();
            this.gridOthersStatus = new System.Windows.Forms.DataGridView();
            this.uctrlNFPAProtectedSiteInfn1 = new ApplicationNFPA.uctrlNFPAProtectedSiteInfn();
            this.uctrlNFPAFireAlarmSystemInfn1 = new ApplicationNFPA.uctrlNFPAFireAlarmSystemInfn();
            this.uctrlNFPATypeOfFireAlarmSystemService1 = new ApplicationNFPA.uctrlNFPATypeOfFireAlarmSystemService();
            this.uctrlNFPASystemSoftware1 = new ApplicationNFPA.uctrlNFPASystemSoftware();
            this.uctrlNFPASLCAutomaticInitiatingDevicesConventional1 = new ApplicationNFPA.uctrlNFPASLCAutomaticInitiatingDevicesConventional();
            this.uctrlNFPASupervisorySignalInitiating1 = new ApplicationNFPA.uctrlNFPASupervisorySignalInitiating();
            this.uctrlNFPAAnnunciators1 = new ApplicationNFPA.uctrlNFPAAnnunciators();
            this.uctrlNFPAAlarmNotificationDevicesandCircuits1 = new ApplicationNFPA.uctrlNFPAAlarmNotificationDevicesandCircuits();
            this.uctrlNFPASystemPowerSupply1 = new ApplicationNFPA.uctrlNFPASystemPowerSupply();
            this.uctrlNFPARecordOfSystemInstllnOprn1 = new ApplicationNFPA.uctrlNFPARecordOfSystemInstllnOprn();
            this.uctrlNFPACertificationApprovals1 = new ApplicationNFPA.uctrlNFPACertificationApprovals();
            this.uctrlNFPAITGeneralDetails1 = new ApplicationNFPA.uctrlNFPAITGeneralDetails();
            this.uctrlNFPAITTypeTransmission1 = new ApplicationNFPA.uctrlNFPAITTypeTransmission();
            this.uctrlNFPAITAlarmInitiatingDeviceCircuitInfnConvn1 = new ApplicationNFPA.uctrlNFPAITAlarmInitiatingDeviceCircuitInfnConvn();
            this.uctrlNFPAITAlarmNotificationApplianceCircuitInfn1 = new ApplicationNFPA.uctrlNFPAITAlarmNotificationApplianceCircuitInfn();
            this.uctrlNFPAITSupervisorySignalInitiatingDevicesCircuits1 = new ApplicationNFPA.uctrlNFPAITSupervisorySignalInitiatingDevicesCircuits();
            this.uctrlNFPAITSystemPowerSupplies1 = new ApplicationNFPA.uctrlNFPAITSystemPowerSupplies();
            this.uctrlNFPAITNotificationPriorToAnyTesting1 = new ApplicationNFPA.uctrlNFPAITNotificationPriorToAnyTesting();
            this.uctrlNFPAITSystemTestsInspection1 = new ApplicationNFPA.uctrlNFPAITSystemTestsInspection();
            this.uctrlNFPAITSecondaryPower1 = new ApplicationNFPA.uctrlNFPAITSecondaryPower();
            this.uctrlNFPAITCombinationSystems1 = new ApplicationNFPA.uctrlNFPAITCombinationSystems();
            this.uctrlNFPAITEmergencyCommnSystem1 = new ApplicationNFPA.uctrlNFPAITEmergencyCommnSystem();
            this.uctrlNFPAITSupervisingStstionMonitoring1 = new ApplicationNFPA.uctrlNFPAITSupervisingStstionMonitoring();
            this.uctrlNFPAITNotificationsApprovals1 = new ApplicationNFPA.uctrlNFPAITNotificationsApprovals();
            this.treeViewInspectionAndTesting = new System.Windows.Forms.TreeView();
            this.treeViewRecordofCompletion = new System.Windows.Forms.TreeView();
            this.lblCustomerOninformationPanel = new System.Windows.Forms.Label();
            this.lblPhoneNumberOnInformationpanel = new System.Windows.Forms.Label();
            this.lblConfigType = new System.Windows.Forms.Label();
            this.PanCustConfig = new System.Windows.Forms.Panel();
            this.btnSaveAsTemplate = new System.Windows.Forms.Button();
            this.btnSaveToDatabase = new System.Windows.Forms.Button();
            this.btnReturnToMainScreen = new System.Windows.Forms.Button();
            this.gridANNBUS = new System.Windows.Forms.DataGridView();
            this.gbxANNBUS = new System.Windows.Forms.GroupBox();
            this.gridNacEvents = new System.Windows.Forms.DataGridView();
            this.lblBannerDisplaySysSettings = new System.Windows.Forms.Label();
            this.rad24System = new System.Windows.Forms.RadioButton();
            this.rad12System = new System.Windows.Forms.RadioButton();
            this.lblPASDelaySysSettings = new System.Windows.Forms.Label();
            this.lblPasdelay = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lblPreSignalSysSettings = new System.Windows.Forms.Label();
            this.lblWaterRetardFlowSysSettings = new System.Windows.Forms.Label();
            this.lblACLossSysSettings = new System.Windows.Forms.Label();
            this.lblCommFormatPrim = new System.Windows.Forms.Label();
            this.ComFormatSecondary = new System.Windows.Forms.Label();
            this.gbxPrimaryCentral = new System.Windows.Forms.GroupBox();
            this.gbxPhoneLine1Central = new System.Windows.Forms.GroupBox();
            this.cbxCommPrimaryCentral = new System.Windows.Forms.ComboBox();
            this.tbxAccountCodePrimary = new System.Windows.Forms.TextBox();
            this.tbx24TestTimePrimary = new System.Windows.Forms.TextBox();
            this.tbxPhoneprimaryCentral = new System.Windows.Forms.TextBox();
            this.cbxTestTimePrimary = new System.Windows.Forms.ComboBox();
            this.gbxPhoneLineSecondary = new System.Windows.Forms.GroupBox();
            this.gbxPhoneLine2 = new System.Windows.Forms.GroupBox();
            this.cbxCommFormatforSecondary = new System.Windows.Forms.ComboBox();
            this.tbxAccountCodeSecondary = new System.Windows.Forms.TextBox();
            this.tbx24HourTestTimeSecondary = new System.Windows.Forms.TextBox();
            this.tbxPhoneNumberSecondary = new System.Windows.Forms.TextBox();
            this.cbxTextTimeSecondary = new System.Windows.Forms.ComboBox();
            this.gbxInputOutputNAC = new System.Windows.Forms.GroupBox();
            this.gridZonesTrouble = new System.Windows.Forms.DataGridView();
            this.lblZpm = new System.Windows.Forms.Label();
            this.gbxAnnZPM = new System.Windows.Forms.GroupBox();
            this.gbxANNRelay = new System.Windows.Forms.GroupBox();
            this.tbxTime = new System.Windows.Forms.TextBox();
            this.tbxDate = new System.Windows.Forms.TextBox();
            this.cbxDACTEnable = new System.Windows.Forms.ComboBox();
            this.btnCentralStation = new System.Windows.Forms.Button();
            this.btnPrimary = new System.Windows.Forms.Button();
            this.btnPrimaryEvent = new System.Windows.Forms.Button();
            this.btnSecondary = new System.Windows.Forms.Button();
            this.btnSecondaryEvent = new System.Windows.Forms.Button();
            this.btnServiceTerminal = new System.Windows.Forms.Button();
            this.lblPortType = new System.Windows.Forms.Label();
            this.lblPrinterSupervision = new System.Windows.Forms.Label();
            this.lblOfflineTimer = new System.Windows.Forms.Label();
            this.lblBaudRate = new System.Windows.Forms.Label();
            this.lblDataBits = new System.Windows.Forms.Label();
            this.lblParity = new System.Windows.Forms.Label();
            this.lblStopBits = new System.Windows.Forms.Label();
            this.lblStartWeekSystem = new System.Windows.Forms.Label();
            this.lblStartMonthSystem = new System.Windows.Forms.Label();
            this.lblEndWeekSystem = new System.Windows.Forms.Label();
            this.lblEndMonthSystem = new System.Windows.Forms.Label();
            this.lblAllCallZone = new System.Windows.Forms.Label();
            this.lblBannerText = new System.Windows.Forms.Label();
            this.lblBannerText2 = new System.Windows.Forms.Label();
            this.lblDACTEnable = new System.Windows.Forms.Label();
            this.lblBackupCentral = new System.Windows.Forms.Label();
            this.lblAccountCodePrimary = new System.Windows.Forms.Label();
            this.lbl24TestTimePrimary = new System.Windows.Forms.Label();
            this.lblPhonePrimary = new System.Windows.Forms.Label();
            this.lblTestTimePrimary = new System.Windows.Forms.Label();
            this.lblAccountCodeSecondary = new System.Windows.Forms.Label();
            this.lbl24HourTestTimeSecondary = new System.Windows.Forms.Label();
            this.lblPhoneNumberSecondary = new System.Windows.Forms.Label();
            this.lblTestTimeSecondary = new System.Windows.Forms.Label();
            this.cbxPortType = new System.Windows.Forms.ComboBox();
            this.cbxDatabits = new System.Windows.Forms.ComboBox();
            this.cbxBaudRate = new System.Windows.Forms.ComboBox();
            this.cbxParaity = new System.Windows.Forms.ComboBox();
            this.cbxStopBits = new System.Windows.Forms.ComboBox();
            this.tbxOfflineTimer = new System.Windows.Forms.TextBox();
            this.cbxPrinterSupervision = new System.Windows.Forms.ComboBox();
            this.PanSaveForConfiguration = new System.Windows.Forms.Panel();
            this.btnInputOutput = new System.Windows.Forms.Button();
            this.firePanelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panRecordOfCompletion = new System.Windows.Forms.Panel();
            this.panInputOutput = new System.Windows.Forms.Panel();
            this.gridHistory = new System.Windows.Forms.DataGridView();
            this.gridWalkTest = new System.Windows.Forms.DataGridView();
            this.gridOthersTrouble = new System.Windows.Forms.DataGridView();
            this.gbxPanelFault = new System.Windows.Forms.GroupBox();
            this.gbxSystemStatus = new System.Windows.Forms.GroupBox();
            this.gridPanelFault = new System.Windows.Forms.DataGridView();
            this.gridTimeDate = new System.Windows.Forms.DataGridView();
            this.gbxTimeDateInformation = new System.Windows.Forms.GroupBox();
            this.toolStripLabel3 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.lblSystemSetup = new System.Windows.Forms.Label();
            this.lblOptionModules = new System.Windows.Forms.Label();
            this.panCustomerInformation = new System.Windows.Forms.Panel();
            this.gridNacStatus = new System.Windows.Forms.DataGridView();
            this.gridZoneStatus = new System.Windows.Forms.DataGridView();
            this.gbxInputOutputZone = new System.Windows.Forms.GroupBox();
            this.gbxInputOutputRelay = new System.Windows.Forms.GroupBox();
            this.lblConte = new System.Windows.Forms.RichTextBox();
            this.gbxSecAnnBusEnable = new System.Windows.Forms.GroupBox();
            this.radNoSecAnnEnable = new System.Windows.Forms.RadioButton();
            this.radYesSecAnnEnable = new System.Windows.Forms.RadioButton();
            this.uctrlNFPASLCAutomaticInitiatingDevices1 = new ApplicationNFPA.uctrlNFPASLCAutomaticInitiatingDevices();
            this.uctrlNFPAITAlarmInitiatingDeviceCircuitInfn1 = new ApplicationNFPA.uctrlNFPAITAlarmInitiatingDeviceCircuitInfn();
            this.panServiceTerminal = new System.Windows.Forms.Panel();
            this.panSystemSetup = new System.Windows.Forms.Panel();
            this.panSystemStatus = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panSecondaryCentralStation = new System.Windows.Forms.Panel();
            this.panSecondaryEventRemaining = new System.Windows.Forms.Panel();
            this.panCentralStationPrimary = new System.Windows.Forms.Panel();
            this.panAnn_Bus = new System.Windows.Forms.Panel();
            this.panANNBUSOption = new System.Windows.Forms.Panel();
            this.panDACT = new System.Windows.Forms.Panel();
            this.panDACTCentralStation = new System.Windows.Forms.Panel();
            this.panPrimaryEventRemaining = new System.Windows.Forms.Panel();
            this.panHistory = new System.Windows.Forms.Panel();
            this.panWalkTestData = new System.Windows.Forms.Panel();
            this.panTroubleShoot = new System.Windows.Forms.Panel();
            this.panTimeDateInformation = new System.Windows.Forms.Panel();
            this.uctrlReslnsupport1 = new PanelApplicationConventional.uctrlReslnsupport();
            this.panHelp = new System.Windows.Forms.Panel();
            this.gbxNacSecondaryEvents = new System.Windows.Forms.GroupBox();
            this.gbxNacOnPrimary = new System.Windows.Forms.GroupBox();
            this.gbxUploadEventsOnPrimary = new System.Windows.Forms.GroupBox();
            this.gbxUploadSecondaryEvents = new System.Windows.Forms.GroupBox();
            this.gbxSystemEventsOnPrimary = new System.Windows.Forms.GroupBox();
            this.gbxSystemEventsSecondary = new System.Windows.Forms.GroupBox();
            this.gbxPrimaryZonesEventsCode = new System.Windows.Forms.GroupBox();
            this.gbxSecondaryZonesEventsCode = new System.Windows.Forms.GroupBox();
            this.btnHistory = new System.Windows.Forms.Button();
            this.btnWalkTestData = new System.Windows.Forms.Button();
            this.btnTimeDateData = new System.Windows.Forms.Button();
            this.btnTroubleshoot = new System.Windows.Forms.Button();
            this.btnSystemStatus = new System.Windows.Forms.Button();
            this.cbxBackupCentral = new System.Windows.Forms.ComboBox();
            this.cbxBannerDisplay = new System.Windows.Forms.ComboBox();
            this.cbx_SMonth_System = new System.Windows.Forms.ComboBox();
            this.cbx_EMonth_System = new System.Windows.Forms.ComboBox();
            this.cbx_EWeek_System = new System.Windows.Forms.ComboBox();
            this.cbx_SWeek_System = new System.Windows.Forms.ComboBox();
            this.cbxAllCallZone = new System.Windows.Forms.ComboBox();
            this.tbxTroublecallLimit = new System.Windows.Forms.TextBox();
            this.radTouch1Central = new System.Windows.Forms.RadioButton();
            this.rad67_33_1_Central = new System.Windows.Forms.RadioButton();
            this.rad60_40_1_Central = new System.Windows.Forms.RadioButton();
            this.radRotary1Central = new System.Windows.Forms.RadioButton();
            this.radTouchToneSecondary = new System.Windows.Forms.RadioButton();
            this.rad67_33Secondary = new System.Windows.Forms.RadioButton();
            this.rad60_40Secondary = new System.Windows.Forms.RadioButton();
            this.radRotarySecondary = new System.Windows.Forms.RadioButton();
            this.radPhoneLineEnable = new System.Windows.Forms.RadioButton();
            this.radPhoneLineDisable = new System.Windows.Forms.RadioButton();
            this.tbxNoOfRingsOnService = new System.Windows.Forms.TextBox();
            this.radANNEnableNo = new System.Windows.Forms.RadioButton();
            this.radYesANNEnable = new System.Windows.Forms.RadioButton();
            this.radLockYec = new System.Windows.Forms.RadioButton();
            this.radLockNo = new System.Windows.Forms.RadioButton();
            this.radPiezoYes = new System.Windows.Forms.RadioButton();
            this.radPiezoNo = new System.Windows.Forms.RadioButton();
            this.radAckYes = new System.Windows.Forms.RadioButton();
            this.radAckNo = new System.Windows.Forms.RadioButton();
            this.radSilenceYes = new System.Windows.Forms.RadioButton();
            this.radSilenceNo = new System.Windows.Forms.RadioButton();
            this.radResetYes = new System.Windows.Forms.RadioButton();
            this.radResetNo = new System.Windows.Forms.RadioButton();
            this.radDrillYes = new System.Windows.Forms.RadioButton();
            this.radDrillNo = new System.Windows.Forms.RadioButton();
            this.lblLEDPiezoYes = new System.Windows.Forms.RadioButton();
            this.lblLEDPiezoNo = new System.Windows.Forms.RadioButton();
            this.tbxPassDelaySystemSetup = new System.Windows.Forms.TextBox();
            this.tbxPreSystem = new System.Windows.Forms.TextBox();
            this.tbxWaterFlowSystem = new System.Windows.Forms.TextBox();
            this.tbxACLossSystem = new System.Windows.Forms.TextBox();
            this.radTroubleNo = new System.Windows.Forms.RadioButton();
            this.radTrubleYes = new System.Windows.Forms.RadioButton();
            this.radChargerNo = new System.Windows.Forms.RadioButton();
            this.radChargerYes = new System.Windows.Forms.RadioButton();
            this.radCanadianOff = new System.Windows.Forms.RadioButton();
            this.radCanadianOn = new System.Windows.Forms.RadioButton();
            this.chkbx_Enable_OnSyatemSettings = new System.Windows.Forms.CheckBox();
            this.tbxBannerText = new System.Windows.Forms.TextBox();
            this.tbxBannerText2 = new System.Windows.Forms.TextBox();
            this.btnDACT = new System.Windows.Forms.Button();
            this.btnANNBus = new System.Windows.Forms.Button();
            this.btnANNBUSOption = new System.Windows.Forms.Button();
            this.btnSystemSetup = new System.Windows.Forms.Button();
            this.lblOnSecondaryEvents = new System.Windows.Forms.Label();
            this.lblLastScreen = new System.Windows.Forms.Label();
            this.gbxANNEnable = new System.Windows.Forms.GroupBox();
            this.gbxMake2Central = new System.Windows.Forms.GroupBox();
            this.gbxMakeCentral = new System.Windows.Forms.GroupBox();
            this.gridLastExitWalkTest = new System.Windows.Forms.DataGridView();
            this.gridTotalEvents = new System.Windows.Forms.DataGridView();
            this.gridLastExit = new System.Windows.Forms.DataGridView();
            this.gridNoOfEvents = new System.Windows.Forms.DataGridView();
            this.gridLastEntered = new System.Windows.Forms.DataGridView();
            this.lblOnPrimaryEvents = new System.Windows.Forms.Label();
            this.toolTip2 = new System.Windows.Forms.ToolTip(this.components);
            this.inspectionAndTestingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.recordOfCompletionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gbxLockEnable = new System.Windows.Forms.GroupBox();
            this.lblTroubleCallLimit = new System.Windows.Forms.Label();
            this.button3 = new System.Windows.Forms.Button();
            this.btnPreviousOnDACTCentralStation = new System.Windows.Forms.Button();
            this.btnPreviousOnRemaingPrimary = new System.Windows.Forms.Button();
            this.btnPreviousOnCentralStationPrimary = new System.Windows.Forms.Button();
            this.btnNextOnCentralStationPrimary = new System.Windows.Forms.Button();
            this.btnNextOnIpOp = new System.Windows.Forms.Button();
            this.btnPreviousOnServiceTerminal = new System.Windows.Forms.Button();
            this.btnNextOnServiceTerminal = new System.Windows.Forms.Button();
            this.button8 = new System.Windows.Forms.Button();
            this.btnNextOnAnn_Bus = new System.Windows.Forms.Button();
            this.button5 = new System.Windows.Forms.Button();
            this.btnPreviousOnAnnBusOption = new System.Windows.Forms.Button();
            this.btnPreviousOnSysteSetup = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.btnNextOnRemaingPrimary = new System.Windows.Forms.Button();
            this.button7 = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.btnNextOnDACTCentralStation = new System.Windows.Forms.Button();
            this.btnNextOnDACT = new System.Windows.Forms.Button();
            this.helpAboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.uploadDownLoadToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.connectionSettingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.btnDownLoadToPanel = new System.Windows.Forms.Button();
            this.gbxClockSystem = new System.Windows.Forms.GroupBox();
            this.LastEnteredOnWalkkTest = new System.Windows.Forms.DataGridView();
            this.gbxANNPrinter = new System.Windows.Forms.GroupBox();
            this.gbxANN80Module = new System.Windows.Forms.GroupBox();
            this.gbxAnnLedEnable = new System.Windows.Forms.GroupBox();
            this.gbxCanadianOption = new System.Windows.Forms.GroupBox();
            this.button6 = new System.Windows.Forms.Button();
            this.btnPrintHistory = new System.Windows.Forms.Button();
            this.btnPrint_SystemStatus = new System.Windows.Forms.Button();
            this.btnPrint_Walktest = new System.Windows.Forms.Button();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gbxDayLightSystem = new System.Windows.Forms.GroupBox();
            this.gbxTimerSystem = new System.Windows.Forms.GroupBox();
            this.gbxOthersOnSetup = new System.Windows.Forms.GroupBox();
            this.gbxBanner = new System.Windows.Forms.GroupBox();
            this.gbxPiezoEnable = new System.Windows.Forms.GroupBox();
            this.gridSystemEvents = new System.Windows.Forms.DataGridView();
            this.gridSystemEventsSecondary = new System.Windows.Forms.DataGridView();
            this.gridSecondaryEvents = new System.Windows.Forms.DataGridView();
            this.gridZoneEventsOnPrimary = new System.Windows.Forms.DataGridView();
            this.gridZoneLastFive = new System.Windows.Forms.DataGridView();
            this.gridUploadDownLoadSecondary = new System.Windows.Forms.DataGridView();
            this.gridNacEventsSecondary = new System.Windows.Forms.DataGridView();
            this.gridZoneFirstFive = new System.Windows.Forms.DataGridView();
            this.panAckEnable = new System.Windows.Forms.Panel();
            this.panSilenceEnable = new System.Windows.Forms.Panel();
            this.panResetEnable = new System.Windows.Forms.Panel();
            this.panDrillEnable = new System.Windows.Forms.Panel();
            this.panChargerEnable = new System.Windows.Forms.Panel();
            this.panTroubleReminder = new System.Windows.Forms.Panel();
            this.AnnBusSerialNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColAnnDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnAddress = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnModule = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.ColAnnRelay = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColANNRelayType = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.ColumnZoneNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnEnable = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.ColumnType = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.ColumnPassPreDelay = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.ColumnAlarmVerification = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.ColFreeze = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.ColZoneMesage = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.ColumnCustomlabel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnNoun = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.ColumnAdjective = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.ZoneNumberLastFive = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EnableLastFive = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.TypeLastFive = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.PassPreSignalLastFive = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.AlarmVerficationLastFive = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.ColFreezeLastFive = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.ColZoneMsgLastFive = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.CustomLabelLastFive = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NounLastFive = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.AdjectiveLastFive = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Nac = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Enable = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Silenceable = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Co = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Auto_Silence = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Silence_Inhibit1 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.ColumnRealyNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnRelayType = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.ColEventsNumberOnHistory = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColEventsOnHistory = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColEventOnHistory = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColTimeOnHistory = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColDateOnHistory = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColZoneType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColEventNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColEventOnWalkTest = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColEventWalkTest = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColDateOnWalkTest = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColFault = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColOthers = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColStatusOnOthers = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColZoneNumberOnUploadTroubleshoot = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColActualVoltageOnZoneTrouble = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColNormalWEOLOnZoneTrouble = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColShortedOnZoneTrouble = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColOpenCircuitOnZoneTrouble = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColMain = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColDescriptionOnOthers = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColActualVoltageOnOthers = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColAlarmCodeOnSecondaryEvents = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColAlarmRestoralCodeOnSecondaryEvents = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColAlarmPrimary = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColAlarmRestoralPrimary = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColZonePrimary = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColDisablePrimary = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColDisableRestoralPrimary = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColFaultPrimary = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColFaultRestoralPrimary = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColZoneMaintenacePrimary = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColZoneMaintenaceRestoralPrimary = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColZoneDescriptionPrimary = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColEventDescriptionOnNavOnPrimaryEventsCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColActiveCodeOnSystemEventsOnPrimaryEventsCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColRestoralCodeOnNacOnPrimaryEventsCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColEventDescriptionOnUploadOnPrimaryEventsCodes = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColActiveCodeOnUploadOnPrimaryEventCodes = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColRestoralCodeOnUploadDownloadOnprimaryEventsCodes = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColEventDescriptionOnSystemEventsOnPrimaryEventsCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColActiveCodesOnSystemEventsOnPrimaryEventsCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColRestoralCodeOnSystemEventOnPrimaryEventsCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColDisableRestoralOnSecondaryEvents = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColFaultRestoralCodeSecondaryEvents = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColZoneMaintenanceRestoralSecondaryEvents = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColRestoralCodeNacOnSecondaryEnevtCodes = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColRestoralCodeOnUploadDownloadOnSecondaryEventCodes = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColRestoralCodeOnSystemStatusOnSecondaryEventCodes = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColZoneOnSecondaryEvents = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColDisableOnSecondaryEvents = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColFaultCodeSecondaryEvents = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColZoneMaintenanceOnSecondaryEvents = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColZoneDescriptionOnSecondaryEvents = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColEventDescriptionOnSecondaryEnevtCodes = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColActiveCodeNacOnSecondaryEnevtCodes = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColEventDescriptionOnUploadDownLoadOnSecondaryEventCodes = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColActiveCodeUploadDownLoadOnSecondaryEventCodes = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColEventDescriptionSystemEventsOnSecondaryEventCodes = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gridAnnRelay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridNacIpOp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridUploadDownLoadOnPrimaryEvents)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridRelayIpOp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridOthersStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridANNBUS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridNacEvents)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridZonesTrouble)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridHistory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridWalkTest)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridOthersTrouble)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridPanelFault)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTimeDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridNacStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridZoneStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLastExitWalkTest)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTotalEvents)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLastExit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridNoOfEvents)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLastEntered)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LastEnteredOnWalkkTest)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridSystemEvents)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridSystemEventsSecondary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridSecondaryEvents)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridZoneEventsOnPrimary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridZoneLastFive)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridUploadDownLoadSecondary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridNacEventsSecondary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridZoneFirstFive)).BeginInit();
            this.menuStrip1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.PanCustConfig.SuspendLayout();
            this.gbxANNBUS.SuspendLayout();
            this.gbxPrimaryCentral.SuspendLayout();
            this.gbxPhoneLine1Central.SuspendLayout();
            this.gbxPhoneLineSecondary.SuspendLayout();
            this.gbxPhoneLine2.SuspendLayout();
            this.gbxInputOutputNAC.SuspendLayout();
            this.gbxAnnZPM.SuspendLayout();
            this.gbxANNRelay.SuspendLayout();
            this.PanSaveForConfiguration.SuspendLayout();
            this.panRecordOfCompletion.SuspendLayout();
            this.panInputOutput.SuspendLayout();
            this.gbxPanelFault.SuspendLayout();
            this.gbxSystemStatus.SuspendLayout();
            this.gbxTimeDateInformation.SuspendLayout();
            this.panCustomerInformation.SuspendLayout();
            this.gbxInputOutputZone.SuspendLayout();
            this.gbxInputOutputRelay.SuspendLayout();
            this.gbxSecAnnBusEnable.SuspendLayout();
            this.panServiceTerminal.SuspendLayout();
            this.panSystemSetup.SuspendLayout();
            this.panSystemStatus.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panSecondaryCentralStation.SuspendLayout();
            this.panSecondaryEventRemaining.SuspendLayout();
            this.panCentralStationPrimary.SuspendLayout();
            this.panAnn_Bus.SuspendLayout();
            this.panANNBUSOption.SuspendLayout();
            this.panDACT.SuspendLayout();
            this.panDACTCentralStation.SuspendLayout();
            this.panPrimaryEventRemaining.SuspendLayout();
            this.panHistory.SuspendLayout();
            this.panWalkTestData.SuspendLayout();
            this.panTroubleShoot.SuspendLayout();
            this.panTimeDateInformation.SuspendLayout();
            this.panHelp.SuspendLayout();
            this.gbxNacSecondaryEvents.SuspendLayout();
            this.gbxNacOnPrimary.SuspendLayout();
            this.gbxUploadEventsOnPrimary.SuspendLayout();
            this.gbxUploadSecondaryEvents.SuspendLayout();
            this.gbxSystemEventsOnPrimary.SuspendLayout();
            this.gbxSystemEventsSecondary.SuspendLayout();
            this.gbxPrimaryZonesEventsCode.SuspendLayout();
            this.gbxSecondaryZonesEventsCode.SuspendLayout();
            this.gbxANNEnable.SuspendLayout();
            this.gbxMake2Central.SuspendLayout();
            this.gbxMakeCentral.SuspendLayout();
            this.gbxLockEnable.SuspendLayout();
            this.gbxClockSystem.SuspendLayout();
            this.gbxANNPrinter.SuspendLayout();
            this.gbxANN80Module.SuspendLayout();
            this.gbxAnnLedEnable.SuspendLayout();
            this.gbxCanadianOption.SuspendLayout();
            this.gbxDayLightSystem.SuspendLayout();
            this.gbxTimerSystem.SuspendLayout();
            this.gbxOthersOnSetup.SuspendLayout();
            this.gbxBanner.SuspendLayout();
            this.gbxPiezoEnable.SuspendLayout();
            this.panAckEnable.SuspendLayout();
            this.panSilenceEnable.SuspendLayout();
            this.panResetEnable.SuspendLayout();
            this.panDrillEnable.SuspendLayout();
            this.panChargerEnable.SuspendLayout();
            this.panTroubleReminder.SuspendLayout();
            this.SuspendLayout();
            this.lblSystemSetup.Location = new System.Drawing.Point(5, 5);
            this.lblSystemSetup.Size = new System.Drawing.Size(215, 18);
            this.btnInputOutput.Location = new System.Drawing.Point(5, 27);
            this.btnInputOutput.Size = new System.Drawing.Size(215, 23);
            this.btnDACT.Location = new System.Drawing.Point(5, 54);
            this.btnDACT.Size = new System.Drawing.Size(215, 23);
            this.btnCentralStation.Location = new System.Drawing.Point(5, 81);
            this.btnCentralStation.Size = new System.Drawing.Size(215, 23);
            this.btnServiceTerminal.Location = new System.Drawing.Point(5, 108);
            this.btnServiceTerminal.Size = new System.Drawing.Size(215, 23);
            this.lblOptionModules.Location = new System.Drawing.Point(5, 135);
            this.lblOptionModules.Size = new System.Drawing.Size(215, 18);
            this.btnANNBus.Location = new System.Drawing.Point(5, 157);
            this.btnANNBus.Size = new System.Drawing.Size(215, 23);
            this.btnANNBUSOption.Location = new System.Drawing.Point(5, 184);
            this.btnANNBUSOption.Size = new System.Drawing.Size(215, 23);
            this.btnSystemSetup.Location = new System.Drawing.Point(5, 211);
            this.btnSystemSetup.Size = new System.Drawing.Size(215, 23);
            this.btnHistory.Location = new System.Drawing.Point(5, 238);
            this.btnHistory.Size = new System.Drawing.Size(215, 23);
            this.btnWalkTestData.Location = new System.Drawing.Point(5, 265);
            this.btnWalkTestData.Size = new System.Drawing.Size(215, 23);
            this.btnSystemStatus.Location = new System.Drawing.Point(5, 292);
            this.btnSystemStatus.Size = new System.Drawing.Size(215, 23);
            this.btnTroubleshoot.Location = new System.Drawing.Point(5, 319);
            this.btnTroubleshoot.Size = new System.Drawing.Size(215, 23);
            this.btnTimeDateData.Location = new System.Drawing.Point(5, 346);
            this.btnTimeDateData.Size = new System.Drawing.Size(215, 23);
            this.PanCustConfig.Location = new System.Drawing.Point(0, 85);
            this.PanCustConfig.Size = new System.Drawing.Size(225, 450);
            this.lblConte.Location = new System.Drawing.Point(5, 5);
            this.lblConte.Size = new System.Drawing.Size(150, 100);
            this.panHelp.Location = new System.Drawing.Point(0, 540);
            this.panHelp.Size = new System.Drawing.Size(225, 120);
            this.btnSaveAsTemplate.Location = new System.Drawing.Point(5, 5);
            this.btnSaveAsTemplate.Size = new System.Drawing.Size(150, 23);
            this.btnSaveToDatabase.Location = new System.Drawing.Point(161, 5);
            this.btnSaveToDatabase.Size = new System.Drawing.Size(150, 23);
            this.btnReturnToMainScreen.Location = new System.Drawing.Point(317, 5);
            this.btnReturnToMainScreen.Size = new System.Drawing.Size(150, 23);
            this.btnDownLoadToPanel.Location = new System.Drawing.Point(473, 5);
            this.btnDownLoadToPanel.Size = new System.Drawing.Size(150, 23);
            this.PanSaveForConfiguration.Location = new System.Drawing.Point(230, 590);
            this.PanSaveForConfiguration.Size = new System.Drawing.Size(780, 35);
            this.lblCustomerOninformationPanel.Location = new System.Drawing.Point(5, 5);
            this.lblCustomerOninformationPanel.Size = new System.Drawing.Size(200, 18);
            this.lblPhoneNumberOnInformationpanel.Location = new System.Drawing.Point(211, 5);
            this.lblPhoneNumberOnInformationpanel.Size = new System.Drawing.Size(200, 18);
            this.lblConfigType.Location = new System.Drawing.Point(417, 5);
            this.lblConfigType.Size = new System.Drawing.Size(200, 18);
            this.panCustomerInformation.Location = new System.Drawing.Point(0, 50);
            this.panCustomerInformation.Size = new System.Drawing.Size(1010, 30);
            this.panel1.Location = new System.Drawing.Point(230, 630);
            this.panel1.Size = new System.Drawing.Size(190, 30);
            this.panel2.Location = new System.Drawing.Point(425, 630);
            this.panel2.Size = new System.Drawing.Size(190, 30);
            this.panel3.Location = new System.Drawing.Point(620, 630);
            this.panel3.Size = new System.Drawing.Size(190, 30);
            this.panel4.Location = new System.Drawing.Point(815, 630);
            this.panel4.Size = new System.Drawing.Size(190, 30);
            this.gridZoneFirstFive.Location = new System.Drawing.Point(5, 18);
            this.gridZoneFirstFive.Size = new System.Drawing.Size(760, 150);
            this.gridZoneLastFive.Location = new System.Drawing.Point(5, 173);
            this.gridZoneLastFive.Size = new System.Drawing.Size(760, 150);
            this.gbxInputOutputZone.Location = new System.Drawing.Point(5, 5);
            this.gbxInputOutputZone.Size = new System.Drawing.Size(770, 333);
            this.gridNacIpOp.Location = new System.Drawing.Point(5, 18);
            this.gridNacIpOp.Size = new System.Drawing.Size(760, 150);
            this.gbxInputOutputNAC.Location = new System.Drawing.Point(5, 343);
            this.gbxInputOutputNAC.Size = new System.Drawing.Size(770, 178);
            this.gridRelayIpOp.Location = new System.Drawing.Point(5, 18);
            this.gridRelayIpOp.Size = new System.Drawing.Size(760, 150);
            this.gbxInputOutputRelay.Location = new System.Drawing.Point(5, 526);
            this.gbxInputOutputRelay.Size = new System.Drawing.Size(770, 178);
            this.btnNextOnIpOp.Location = new System.Drawing.Point(5, 709);
            this.btnNextOnIpOp.Size = new System.Drawing.Size(150, 23);
            this.panInputOutput.Location = new System.Drawing.Point(230, 85);
            this.panInputOutput.Size = new System.Drawing.Size(780, 500);
            this.tbxNoOfRingsOnService.Location = new System.Drawing.Point(5, 5);
            this.tbxNoOfRingsOnService.Size = new System.Drawing.Size(150, 20);
            this.radLockYec.Location = new System.Drawing.Point(5, 18);
            this.radLockYec.Size = new System.Drawing.Size(150, 20);
            this.radLockNo.Location = new System.Drawing.Point(161, 18);
            this.radLockNo.Size = new System.Drawing.Size(150, 20);
            this.gbxLockEnable.Location = new System.Drawing.Point(5, 30);
            this.gbxLockEnable.Size = new System.Drawing.Size(770, 47);
            this.btnPreviousOnServiceTerminal.Location = new System.Drawing.Point(5, 82);
            this.btnPreviousOnServiceTerminal.Size = new System.Drawing.Size(150, 23);
            this.btnNextOnServiceTerminal.Location = new System.Drawing.Point(161, 82);
            this.btnNextOnServiceTerminal.Size = new System.Drawing.Size(150, 23);
            this.panServiceTerminal.Location = new System.Drawing.Point(230, 85);
            this.panServiceTerminal.Size = new System.Drawing.Size(780, 500);
            this.lblLastScreen.Location = new System.Drawing.Point(5, 5);
            this.lblLastScreen.Size = new System.Drawing.Size(200, 18);
            this.rad24System.Location = new System.Drawing.Point(5, 18);
            this.rad24System.Size = new System.Drawing.Size(150, 20);
            this.rad12System.Location = new System.Drawing.Point(161, 18);
            this.rad12System.Size = new System.Drawing.Size(150, 20);
            this.gbxClockSystem.Location = new System.Drawing.Point(5, 27);
            this.gbxClockSystem.Size = new System.Drawing.Size(770, 47);
            this.radCanadianOff.Location = new System.Drawing.Point(5, 18);
            this.radCanadianOff.Size = new System.Drawing.Size(150, 20);
            this.radCanadianOn.Location = new System.Drawing.Point(161, 18);
            this.radCanadianOn.Size = new System.Drawing.Size(150, 20);
            this.gbxCanadianOption.Location = new System.Drawing.Point(5, 79);
            this.gbxCanadianOption.Size = new System.Drawing.Size(770, 47);
            this.lblStartWeekSystem.Location = new System.Drawing.Point(5, 20);
            this.lblStartWeekSystem.Size = new System.Drawing.Size(85, 18);
            this.cbx_SWeek_System.Location = new System.Drawing.Point(92, 18);
            this.cbx_SWeek_System.Size = new System.Drawing.Size(93, 21);
            this.lblStartMonthSystem.Location = new System.Drawing.Point(190, 20);
            this.lblStartMonthSystem.Size = new System.Drawing.Size(85, 18);
            this.cbx_SMonth_System.Location = new System.Drawing.Point(277, 18);
            this.cbx_SMonth_System.Size = new System.Drawing.Size(93, 21);
            this.lblEndWeekSystem.Location = new System.Drawing.Point(375, 20);
            this.lblEndWeekSystem.Size = new System.Drawing.Size(85, 18);
            this.cbx_EWeek_System.Location = new System.Drawing.Point(462, 18);
            this.cbx_EWeek_System.Size = new System.Drawing.Size(93, 21);
            this.lblEndMonthSystem.Location = new System.Drawing.Point(560, 20);
            this.lblEndMonthSystem.Size = new System.Drawing.Size(85, 18);
            this.cbx_EMonth_System.Location = new System.Drawing.Point(647, 18);
            this.cbx_EMonth_System.Size = new System.Drawing.Size(93, 21);
            this.chkbx_Enable_OnSyatemSettings.Location = new System.Drawing.Point(5, 43);
            this.chkbx_Enable_OnSyatemSettings.Size = new System.Drawing.Size(150, 20);
            this.gbxDayLightSystem.Location = new System.Drawing.Point(5, 131);
            this.gbxDayLightSystem.Size = new System.Drawing.Size(770, 72);
            this.lblPASDelaySysSettings.Location = new System.Drawing.Point(5, 20);
            this.lblPASDelaySysSettings.Size = new System.Drawing.Size(200, 18);
            this.tbxPassDelaySystemSetup.Location = new System.Drawing.Point(211, 18);
            this.tbxPassDelaySystemSetup.Size = new System.Drawing.Size(150, 20);
            this.lblPasdelay.Location = new System.Drawing.Point(367, 20);
            this.lblPasdelay.Size = new System.Drawing.Size(100, 18);
            this.lblPreSignalSysSettings.Location = new System.Drawing.Point(5, 44);
            this.lblPreSignalSysSettings.Size = new System.Drawing.Size(200, 18);
            this.tbxPreSystem.Location = new System.Drawing.Point(211, 42);
            this.tbxPreSystem.Size = new System.Drawing.Size(150, 20);
            this.label2.Location = new System.Drawing.Point(367, 44);
            this.label2.Size = new System.Drawing.Size(100, 18);
            this.lblWaterRetardFlowSysSettings.Location = new System.Drawing.Point(5, 68);
            this.lblWaterRetardFlowSysSettings.Size = new System.Drawing.Size(200, 18);
            this.tbxWaterFlowSystem.Location = new System.Drawing.Point(211, 66);
            this.tbxWaterFlowSystem.Size = new System.Drawing.Size(150, 20);
            this.label3.Location = new System.Drawing.Point(367, 68);
            this.label3.Size = new System.Drawing.Size(100, 18);
            this.lblACLossSysSettings.Location = new System.Drawing.Point(5, 92);
            this.lblACLossSysSettings.Size = new System.Drawing.Size(200, 18);
            this.tbxACLossSystem.Location = new System.Drawing.Point(211, 90);
            this.tbxACLossSystem.Size = new System.Drawing.Size(150, 20);
            this.label4.Location = new System.Drawing.Point(367, 92);
            this.label4.Size = new System.Drawing.Size(100, 18);
            this.gbxTimerSystem.Location = new System.Drawing.Point(5, 208);
            this.gbxTimerSystem.Size = new System.Drawing.Size(770, 115);
            this.lblAllCallZone.Location = new System.Drawing.Point(5, 20);
            this.lblAllCallZone.Size = new System.Drawing.Size(110, 18);
            this.cbxAllCallZone.Location = new System.Drawing.Point(117, 18);
            this.cbxAllCallZone.Size = new System.Drawing.Size(93, 21);
            this.lblTroubleCallLimit.Location = new System.Drawing.Point(215, 20);
            this.lblTroubleCallLimit.Size = new System.Drawing.Size(110, 18);
            this.tbxTroublecallLimit.Location = new System.Drawing.Point(327, 18);
            this.tbxTroublecallLimit.Size = new System.Drawing.Size(93, 20);
            this.radChargerNo.Location = new System.Drawing.Point(5, 5);
            this.radChargerNo.Size = new System.Drawing.Size(150, 20);
            this.radChargerYes.Location = new System.Drawing.Point(161, 5);
            this.radChargerYes.Size = new System.Drawing.Size(150, 20);
            this.panChargerEnable.Location = new System.Drawing.Point(5, 43);
            this.panChargerEnable.Size = new System.Drawing.Size(760, 40);
            this.radTroubleNo.Location = new System.Drawing.Point(5, 5);
            this.radTroubleNo.Size = new System.Drawing.Size(150, 20);
            this.radTrubleYes.Location = new System.Drawing.Point(161, 5);
            this.radTrubleYes.Size = new System.Drawing.Size(150, 20);
            this.panTroubleReminder.Location = new System.Drawing.Point(5, 88);
            this.panTroubleReminder.Size = new System.Drawing.Size(760, 40);
            this.gbxOthersOnSetup.Location = new System.Drawing.Point(5, 328);
            this.gbxOthersOnSetup.Size = new System.Drawing.Size(770, 138);
            this.lblBannerDisplaySysSettings.Location = new System.Drawing.Point(5, 20);
            this.lblBannerDisplaySysSettings.Size = new System.Drawing.Size(90, 18);
            this.cbxBannerDisplay.Location = new System.Drawing.Point(97, 18);
            this.cbxBannerDisplay.Size = new System.Drawing.Size(93, 21);
            this.lblBannerText.Location = new System.Drawing.Point(195, 20);
            this.lblBannerText.Size = new System.Drawing.Size(80, 18);
            this.tbxBannerText.Location = new System.Drawing.Point(277, 18);
            this.tbxBannerText.Size = new System.Drawing.Size(150, 20);
            this.lblBannerText2.Location = new System.Drawing.Point(432, 20);
            this.lblBannerText2.Size = new System.Drawing.Size(80, 18);
            this.tbxBannerText2.Location = new System.Drawing.Point(514, 18);
            this.tbxBannerText2.Size = new System.Drawing.Size(150, 20);
            this.gbxBanner.Location = new System.Drawing.Point(5, 471);
            this.gbxBanner.Size = new System.Drawing.Size(770, 48);
            this.btnPreviousOnSysteSetup.Location = new System.Drawing.Point(5, 524);
            this.btnPreviousOnSysteSetup.Size = new System.Drawing.Size(150, 23);
            this.button6.Location = new System.Drawing.Point(161, 524);
            this.button6.Size = new System.Drawing.Size(150, 23);
            this.panSystemSetup.Location = new System.Drawing.Point(230, 85);
            this.panSystemSetup.Size = new System.Drawing.Size(780, 500);
            this.gridPanelFault.Location = new System.Drawing.Point(5, 18);
            this.gridPanelFault.Size = new System.Drawing.Size(760, 150);
            this.gbxPanelFault.Location = new System.Drawing.Point(5, 5);
            this.gbxPanelFault.Size = new System.Drawing.Size(770, 178);
            this.gridOthersStatus.Location = new System.Drawing.Point(5, 18);
            this.gridOthersStatus.Size = new System.Drawing.Size(760, 150);
            this.gridNacStatus.Location = new System.Drawing.Point(5, 173);
            this.gridNacStatus.Size = new System.Drawing.Size(760, 150);
            this.gridZoneStatus.Location = new System.Drawing.Point(5, 328);
            this.gridZoneStatus.Size = new System.Drawing.Size(760, 150);
            this.gbxSystemStatus.Location = new System.Drawing.Point(5, 188);
            this.gbxSystemStatus.Size = new System.Drawing.Size(770, 488);
            this.btnPrint_SystemStatus.Location = new System.Drawing.Point(5, 681);
            this.btnPrint_SystemStatus.Size = new System.Drawing.Size(150, 23);
            this.panSystemStatus.Location = new System.Drawing.Point(230, 85);
            this.panSystemStatus.Size = new System.Drawing.Size(780, 500);
            this.ComFormatSecondary.Location = new System.Drawing.Point(5, 20);
            this.ComFormatSecondary.Size = new System.Drawing.Size(120, 18);
            this.cbxCommFormatforSecondary.Location = new System.Drawing.Point(127, 18);
            this.cbxCommFormatforSecondary.Size = new System.Drawing.Size(150, 21);
            this.lblAccountCodeSecondary.Location = new System.Drawing.Point(312, 20);
            this.lblAccountCodeSecondary.Size = new System.Drawing.Size(110, 18);
            this.tbxAccountCodeSecondary.Location = new System.Drawing.Point(424, 18);
            this.tbxAccountCodeSecondary.Size = new System.Drawing.Size(93, 20);
            this.lbl24HourTestTimeSecondary.Location = new System.Drawing.Point(557, 20);
            this.lbl24HourTestTimeSecondary.Size = new System.Drawing.Size(110, 18);
            this.tbx24HourTestTimeSecondary.Location = new System.Drawing.Point(669, 18);
            this.tbx24HourTestTimeSecondary.Size = new System.Drawing.Size(93, 20);
            this.lblPhoneNumberSecondary.Location = new System.Drawing.Point(5, 47);
            this.lblPhoneNumberSecondary.Size = new System.Drawing.Size(120, 18);
            this.tbxPhoneNumberSecondary.Location = new System.Drawing.Point(127, 45);
            this.tbxPhoneNumberSecondary.Size = new System.Drawing.Size(150, 20);
            this.lblTestTimeSecondary.Location = new System.Drawing.Point(312, 47);
            this.lblTestTimeSecondary.Size = new System.Drawing.Size(110, 18);
            this.cbxTextTimeSecondary.Location = new System.Drawing.Point(424, 45);
            this.cbxTextTimeSecondary.Size = new System.Drawing.Size(93, 21);
            this.gbxPhoneLineSecondary.Location = new System.Drawing.Point(5, 5);
            this.gbxPhoneLineSecondary.Size = new System.Drawing.Size(770, 73);
            this.radTouchToneSecondary.Location = new System.Drawing.Point(5, 18);
            this.radTouchToneSecondary.Size = new System.Drawing.Size(150, 20);
            this.radRotarySecondary.Location = new System.Drawing.Point(161, 18);
            this.radRotarySecondary.Size = new System.Drawing.Size(150, 20);
            this.gbxPhoneLine2.Location = new System.Drawing.Point(5, 83);
            this.gbxPhoneLine2.Size = new System.Drawing.Size(770, 47);
            this.button7.Location = new System.Drawing.Point(5, 135);
            this.button7.Size = new System.Drawing.Size(150, 23);
            this.button4.Location = new System.Drawing.Point(161, 135);
            this.button4.Size = new System.Drawing.Size(150, 23);
            this.panSecondaryCentralStation.Location = new System.Drawing.Point(230, 85);
            this.panSecondaryCentralStation.Size = new System.Drawing.Size(780, 500);
            this.gridNacEventsSecondary.Location = new System.Drawing.Point(5, 18);
            this.gridNacEventsSecondary.Size = new System.Drawing.Size(760, 150);
            this.gbxNacSecondaryEvents.Location = new System.Drawing.Point(5, 5);
            this.gbxNacSecondaryEvents.Size = new System.Drawing.Size(770, 178);
            this.gridUploadDownLoadSecondary.Location = new System.Drawing.Point(5, 18);
            this.gridUploadDownLoadSecondary.Size = new System.Drawing.Size(760, 150);
            this.gbxUploadSecondaryEvents.Location = new System.Drawing.Point(5, 188);
            this.gbxUploadSecondaryEvents.Size = new System.Drawing.Size(770, 178);
            this.gridSystemEventsSecondary.Location = new System.Drawing.Point(5, 18);
            this.gridSystemEventsSecondary.Size = new System.Drawing.Size(760, 150);
            this.gbxSystemEventsSecondary.Location = new System.Drawing.Point(5, 371);
            this.gbxSystemEventsSecondary.Size = new System.Drawing.Size(770, 178);
            this.gridSecondaryEvents.Location = new System.Drawing.Point(5, 18);
            this.gridSecondaryEvents.Size = new System.Drawing.Size(760, 150);
            this.gbxSecondaryZonesEventsCode.Location = new System.Drawing.Point(5, 554);
            this.gbxSecondaryZonesEventsCode.Size = new System.Drawing.Size(770, 178);
            this.lblOnSecondaryEvents.Location = new System.Drawing.Point(5, 737);
            this.lblOnSecondaryEvents.Size = new System.Drawing.Size(200, 18);
            this.button1.Location = new System.Drawing.Point(211, 737);
            this.button1.Size = new System.Drawing.Size(150, 23);
            this.panSecondaryEventRemaining.Location = new System.Drawing.Point(230, 85);
            this.panSecondaryEventRemaining.Size = new System.Drawing.Size(780, 500);
            this.lblCommFormatPrim.Location = new System.Drawing.Point(5, 20);
            this.lblCommFormatPrim.Size = new System.Drawing.Size(120, 18);
            this.cbxCommPrimaryCentral.Location = new System.Drawing.Point(127, 18);
            this.cbxCommPrimaryCentral.Size = new System.Drawing.Size(150, 21);
            this.lblAccountCodePrimary.Location = new System.Drawing.Point(312, 20);
            this.lblAccountCodePrimary.Size = new System.Drawing.Size(110, 18);
            this.tbxAccountCodePrimary.Location = new System.Drawing.Point(424, 18);
            this.tbxAccountCodePrimary.Size = new System.Drawing.Size(93, 20);
            this.lbl24TestTimePrimary.Location = new System.Drawing.Point(557, 20);
            this.lbl24TestTimePrimary.Size = new System.Drawing.Size(110, 18);
            this.tbx24TestTimePrimary.Location = new System.Drawing.Point(669, 18);
            this.tbx24TestTimePrimary.Size = new System.Drawing.Size(93, 20);
            this.lblPhonePrimary.Location = new System.Drawing.Point(5, 47);
            this.lblPhonePrimary.Size = new System.Drawing.Size(120, 18);
            this.tbxPhoneprimaryCentral.Location = new System.Drawing.Point(127, 45);
            this.tbxPhoneprimaryCentral.Size = new System.Drawing.Size(150, 20);
            this.lblTestTimePrimary.Location = new System.Drawing.Point(312, 47);
            this.lblTestTimePrimary.Size = new System.Drawing.Size(110, 18);
            this.cbxTestTimePrimary.Location = new System.Drawing.Point(424, 45);
            this.cbxTestTimePrimary.Size = new System.Drawing.Size(93, 21);
            this.gbxPrimaryCentral.Location = new System.Drawing.Point(5, 5);
            this.gbxPrimaryCentral.Size = new System.Drawing.Size(770, 73);
            this.radTouch1Central.Location = new System.Drawing.Point(5, 18);
            this.radTouch1Central.Size = new System.Drawing.Size(150, 20);
            this.radRotary1Central.Location = new System.Drawing.Point(161, 18);
            this.radRotary1Central.Size = new System.Drawing.Size(150, 20);
            this.gbxPhoneLine1Central.Location = new System.Drawing.Point(5, 83);
            this.gbxPhoneLine1Central.Size = new System.Drawing.Size(770, 47);
            this.rad67_33Secondary.Location = new System.Drawing.Point(5, 18);
            this.rad67_33Secondary.Size = new System.Drawing.Size(150, 20);
            this.rad60_40Secondary.Location = new System.Drawing.Point(161, 18);
            this.rad60_40Secondary.Size = new System.Drawing.Size(150, 20);
            this.gbxMake2Central.Location = new System.Drawing.Point(5, 187);
            this.gbxMake2Central.Size = new System.Drawing.Size(770, 47);
            this.rad67_33_1_Central.Location = new System.Drawing.Point(5, 18);
            this.rad67_33_1_Central.Size = new System.Drawing.Size(150, 20);
            this.rad60_40_1_Central.Location = new System.Drawing.Point(161, 18);
            this.rad60_40_1_Central.Size = new System.Drawing.Size(150, 20);
            this.gbxMakeCentral.Location = new System.Drawing.Point(5, 135);
            this.gbxMakeCentral.Size = new System.Drawing.Size(770, 47);
            this.btnPreviousOnCentralStationPrimary.Location = new System.Drawing.Point(5, 239);
            this.btnPreviousOnCentralStationPrimary.Size = new System.Drawing.Size(150, 23);
            this.btnNextOnCentralStationPrimary.Location = new System.Drawing.Point(161, 239);
            this.btnNextOnCentralStationPrimary.Size = new System.Drawing.Size(150, 23);
            this.panCentralStationPrimary.Location = new System.Drawing.Point(230, 85);
            this.panCentralStationPrimary.Size = new System.Drawing.Size(780, 500);
            this.gridANNBUS.Location = new System.Drawing.Point(5, 18);
            this.gridANNBUS.Size = new System.Drawing.Size(760, 150);
            this.gbxANNBUS.Location = new System.Drawing.Point(5, 5);
            this.gbxANNBUS.Size = new System.Drawing.Size(770, 178);
            this.radNoSecAnnEnable.Location = new System.Drawing.Point(5, 18);
            this.radNoSecAnnEnable.Size = new System.Drawing.Size(150, 20);
            this.radYesSecAnnEnable.Location = new System.Drawing.Point(161, 18);
            this.radYesSecAnnEnable.Size = new System.Drawing.Size(150, 20);
            this.gbxSecAnnBusEnable.Location = new System.Drawing.Point(5, 188);
            this.gbxSecAnnBusEnable.Size = new System.Drawing.Size(770, 47);
            this.radANNEnableNo.Location = new System.Drawing.Point(5, 18);
            this.radANNEnableNo.Size = new System.Drawing.Size(150, 20);
            this.radYesANNEnable.Location = new System.Drawing.Point(161, 18);
            this.radYesANNEnable.Size = new System.Drawing.Size(150, 20);
            this.gbxANNEnable.Location = new System.Drawing.Point(5, 240);
            this.gbxANNEnable.Size = new System.Drawing.Size(770, 47);
            this.button8.Location = new System.Drawing.Point(5, 292);
            this.button8.Size = new System.Drawing.Size(150, 23);
            this.btnNextOnAnn_Bus.Location = new System.Drawing.Point(161, 292);
            this.btnNextOnAnn_Bus.Size = new System.Drawing.Size(150, 23);
            this.panAnn_Bus.Location = new System.Drawing.Point(230, 85);
            this.panAnn_Bus.Size = new System.Drawing.Size(780, 500);
            this.lblZpm.Location = new System.Drawing.Point(5, 18);
            this.lblZpm.Size = new System.Drawing.Size(200, 18);
            this.gbxAnnZPM.Location = new System.Drawing.Point(5, 5);
            this.gbxAnnZPM.Size = new System.Drawing.Size(770, 45);
            this.gridAnnRelay.Location = new System.Drawing.Point(5, 18);
            this.gridAnnRelay.Size = new System.Drawing.Size(760, 150);
            this.gbxANNRelay.Location = new System.Drawing.Point(5, 55);
            this.gbxANNRelay.Size = new System.Drawing.Size(770, 178);
            this.lblPortType.Location = new System.Drawing.Point(5, 20);
            this.lblPortType.Size = new System.Drawing.Size(85, 18);
            this.cbxPortType.Location = new System.Drawing.Point(92, 18);
            this.cbxPortType.Size = new System.Drawing.Size(93, 21);
            this.lblPrinterSupervision.Location = new System.Drawing.Point(190, 20);
            this.lblPrinterSupervision.Size = new System.Drawing.Size(85, 18);
            this.cbxPrinterSupervision.Location = new System.Drawing.Point(277, 18);
            this.cbxPrinterSupervision.Size = new System.Drawing.Size(93, 21);
            this.lblOfflineTimer.Location = new System.Drawing.Point(375, 20);
            this.lblOfflineTimer.Size = new System.Drawing.Size(85, 18);
            this.tbxOfflineTimer.Location = new System.Drawing.Point(462, 18);
            this.tbxOfflineTimer.Size = new System.Drawing.Size(93, 20);
            this.lblBaudRate.Location = new System.Drawing.Point(5, 47);
            this.lblBaudRate.Size = new System.Drawing.Size(85, 18);
            this.cbxBaudRate.Location = new System.Drawing.Point(92, 45);
            this.cbxBaudRate.Size = new System.Drawing.Size(93, 21);
            this.lblDataBits.Location = new System.Drawing.Point(190, 47);
            this.lblDataBits.Size = new System.Drawing.Size(85, 18);
            this.cbxDatabits.Location = new System.Drawing.Point(277, 45);
            this.cbxDatabits.Size = new System.Drawing.Size(93, 21);
            this.lblParity.Location = new System.Drawing.Point(375, 47);
            this.lblParity.Size = new System.Drawing.Size(85, 18);
            this.cbxParaity.Location = new System.Drawing.Point(462, 45);
            this.cbxParaity.Size = new System.Drawing.Size(93, 21);
            this.lblStopBits.Location = new System.Drawing.Point(560, 47);
            this.lblStopBits.Size = new System.Drawing.Size(85, 18);
            this.cbxStopBits.Location = new System.Drawing.Point(647, 45);
            this.cbxStopBits.Size = new System.Drawing.Size(93, 21);
            this.gbxANNPrinter.Location = new System.Drawing.Point(5, 238);
            this.gbxANNPrinter.Size = new System.Drawing.Size(770, 75);
            this.radAckYes.Location = new System.Drawing.Point(5, 5);
            this.radAckYes.Size = new System.Drawing.Size(150, 20);
            this.radAckNo.Location = new System.Drawing.Point(161, 5);
            this.radAckNo.Size = new System.Drawing.Size(150, 20);
            this.panAckEnable.Location = new System.Drawing.Point(5, 18);
            this.panAckEnable.Size = new System.Drawing.Size(760, 40);
            this.radSilenceYes.Location = new System.Drawing.Point(5, 5);
            this.radSilenceYes.Size = new System.Drawing.Size(150, 20);
            this.radSilenceNo.Location = new System.Drawing.Point(161, 5);
            this.radSilenceNo.Size = new System.Drawing.Size(150, 20);
            this.panSilenceEnable.Location = new System.Drawing.Point(5, 63);
            this.panSilenceEnable.Size = new System.Drawing.Size(760, 40);
            this.radResetYes.Location = new System.Drawing.Point(5, 5);
            this.radResetYes.Size = new System.Drawing.Size(150, 20);
            this.radResetNo.Location = new System.Drawing.Point(161, 5);
            this.radResetNo.Size = new System.Drawing.Size(150, 20);
            this.panResetEnable.Location = new System.Drawing.Point(5, 108);
            this.panResetEnable.Size = new System.Drawing.Size(760, 40);
            this.radDrillYes.Location = new System.Drawing.Point(5, 5);
            this.radDrillYes.Size = new System.Drawing.Size(150, 20);
            this.radDrillNo.Location = new System.Drawing.Point(161, 5);
            this.radDrillNo.Size = new System.Drawing.Size(150, 20);
            this.panDrillEnable.Location = new System.Drawing.Point(5, 153);
            this.panDrillEnable.Size = new System.Drawing.Size(760, 40);
            this.gbxANN80Module.Location = new System.Drawing.Point(5, 318);
            this.gbxANN80Module.Size = new System.Drawing.Size(770, 203);
            this.lblLEDPiezoYes.Location = new System.Drawing.Point(5, 18);
            this.lblLEDPiezoYes.Size = new System.Drawing.Size(150, 20);
            this.lblLEDPiezoNo.Location = new System.Drawing.Point(161, 18);
            this.lblLEDPiezoNo.Size = new System.Drawing.Size(150, 20);
            this.gbxAnnLedEnable.Location = new System.Drawing.Point(5, 526);
            this.gbxAnnLedEnable.Size = new System.Drawing.Size(770, 47);
            this.radPiezoYes.Location = new System.Drawing.Point(5, 18);
            this.radPiezoYes.Size = new System.Drawing.Size(150, 20);
            this.radPiezoNo.Location = new System.Drawing.Point(161, 18);
            this.radPiezoNo.Size = new System.Drawing.Size(150, 20);
            this.gbxPiezoEnable.Location = new System.Drawing.Point(5, 578);
            this.gbxPiezoEnable.Size = new System.Drawing.Size(770, 47);
            this.button5.Location = new System.Drawing.Point(5, 630);
            this.button5.Size = new System.Drawing.Size(150, 23);
            this.btnPreviousOnAnnBusOption.Location = new System.Drawing.Point(161, 630);
            this.btnPreviousOnAnnBusOption.Size = new System.Drawing.Size(150, 23);
            this.panANNBUSOption.Location = new System.Drawing.Point(230, 85);
            this.panANNBUSOption.Size = new System.Drawing.Size(780, 500);
            this.lblDACTEnable.Location = new System.Drawing.Point(5, 7);
            this.lblDACTEnable.Size = new System.Drawing.Size(100, 18);
            this.cbxDACTEnable.Location = new System.Drawing.Point(107, 5);
            this.cbxDACTEnable.Size = new System.Drawing.Size(93, 21);
            this.radPhoneLineEnable.Location = new System.Drawing.Point(205, 5);
            this.radPhoneLineEnable.Size = new System.Drawing.Size(150, 20);
            this.radPhoneLineDisable.Location = new System.Drawing.Point(361, 5);
            this.radPhoneLineDisable.Size = new System.Drawing.Size(150, 20);
            this.btnNextOnDACT.Location = new System.Drawing.Point(517, 5);
            this.btnNextOnDACT.Size = new System.Drawing.Size(200, 23);
            this.button3.Location = new System.Drawing.Point(5, 32);
            this.button3.Size = new System.Drawing.Size(150, 23);
            this.panDACT.Location = new System.Drawing.Point(230, 85);
            this.panDACT.Size = new System.Drawing.Size(780, 500);
            this.lblBackupCentral.Location = new System.Drawing.Point(5, 7);
            this.lblBackupCentral.Size = new System.Drawing.Size(100, 18);
            this.cbxBackupCentral.Location = new System.Drawing.Point(107, 5);
            this.cbxBackupCentral.Size = new System.Drawing.Size(150, 21);
            this.btnPrimary.Location = new System.Drawing.Point(263, 5);
            this.btnPrimary.Size = new System.Drawing.Size(150, 23);
            this.btnPrimaryEvent.Location = new System.Drawing.Point(419, 5);
            this.btnPrimaryEvent.Size = new System.Drawing.Size(150, 23);
            this.btnSecondary.Location = new System.Drawing.Point(575, 5);
            this.btnSecondary.Size = new System.Drawing.Size(150, 23);
            this.btnSecondaryEvent.Location = new System.Drawing.Point(5, 32);
            this.btnSecondaryEvent.Size = new System.Drawing.Size(150, 23);
            this.btnPreviousOnDACTCentralStation.Location = new System.Drawing.Point(161, 32);
            this.btnPreviousOnDACTCentralStation.Size = new System.Drawing.Size(150, 23);
            this.btnNextOnDACTCentralStation.Location = new System.Drawing.Point(317, 32);
            this.btnNextOnDACTCentralStation.Size = new System.Drawing.Size(150, 23);
            this.panDACTCentralStation.Location = new System.Drawing.Point(230, 85);
            this.panDACTCentralStation.Size = new System.Drawing.Size(780, 500);
            this.gridNacEvents.Location = new System.Drawing.Point(5, 18);
            this.gridNacEvents.Size = new System.Drawing.Size(760, 150);
            this.gbxNacOnPrimary.Location = new System.Drawing.Point(5, 5);
            this.gbxNacOnPrimary.Size = new System.Drawing.Size(770, 178);
            this.gridUploadDownLoadOnPrimaryEvents.Location = new System.Drawing.Point(5, 18);
            this.gridUploadDownLoadOnPrimaryEvents.Size = new System.Drawing.Size(760, 150);
            this.gbxUploadEventsOnPrimary.Location = new System.Drawing.Point(5, 188);
            this.gbxUploadEventsOnPrimary.Size = new System.Drawing.Size(770, 178);
            this.gridSystemEvents.Location = new System.Drawing.Point(5, 18);
            this.gridSystemEvents.Size = new System.Drawing.Size(760, 150);
            this.gbxSystemEventsOnPrimary.Location = new System.Drawing.Point(5, 371);
            this.gbxSystemEventsOnPrimary.Size = new System.Drawing.Size(770, 178);
            this.gridZoneEventsOnPrimary.Location = new System.Drawing.Point(5, 18);
            this.gridZoneEventsOnPrimary.Size = new System.Drawing.Size(760, 150);
            this.gbxPrimaryZonesEventsCode.Location = new System.Drawing.Point(5, 554);
            this.gbxPrimaryZonesEventsCode.Size = new System.Drawing.Size(770, 178);
            this.lblOnPrimaryEvents.Location = new System.Drawing.Point(5, 737);
            this.lblOnPrimaryEvents.Size = new System.Drawing.Size(200, 18);
            this.btnPreviousOnRemaingPrimary.Location = new System.Drawing.Point(211, 737);
            this.btnPreviousOnRemaingPrimary.Size = new System.Drawing.Size(150, 23);
            this.btnNextOnRemaingPrimary.Location = new System.Drawing.Point(367, 737);
            this.btnNextOnRemaingPrimary.Size = new System.Drawing.Size(150, 23);
            this.panPrimaryEventRemaining.Location = new System.Drawing.Point(230, 85);
            this.panPrimaryEventRemaining.Size = new System.Drawing.Size(780, 500);
            this.gridHistory.Location = new System.Drawing.Point(5, 5);
            this.gridHistory.Size = new System.Drawing.Size(770, 150);
            this.btnPrintHistory.Location = new System.Drawing.Point(5, 160);
            this.btnPrintHistory.Size = new System.Drawing.Size(150, 23);
            this.panHistory.Location = new System.Drawing.Point(230, 85);
            this.panHistory.Size = new System.Drawing.Size(780, 500);
            this.gridWalkTest.Location = new System.Drawing.Point(5, 5);
            this.gridWalkTest.Size = new System.Drawing.Size(770, 150);
            this.gridLastExitWalkTest.Location = new System.Drawing.Point(5, 160);
            this.gridLastExitWalkTest.Size = new System.Drawing.Size(770, 150);
            this.gridTotalEvents.Location = new System.Drawing.Point(5, 315);
            this.gridTotalEvents.Size = new System.Drawing.Size(770, 150);
            this.gridLastExit.Location = new System.Drawing.Point(5, 470);
            this.gridLastExit.Size = new System.Drawing.Size(770, 150);
            this.gridNoOfEvents.Location = new System.Drawing.Point(5, 625);
            this.gridNoOfEvents.Size = new System.Drawing.Size(770, 150);
            this.gridLastEntered.Location = new System.Drawing.Point(5, 780);
            this.gridLastEntered.Size = new System.Drawing.Size(770, 150);
            this.LastEnteredOnWalkkTest.Location = new System.Drawing.Point(5, 935);
            this.LastEnteredOnWalkkTest.Size = new System.Drawing.Size(770, 150);
            this.btnPrint_Walktest.Location = new System.Drawing.Point(5, 1090);
            this.btnPrint_Walktest.Size = new System.Drawing.Size(150, 23);
            this.panWalkTestData.Location = new System.Drawing.Point(230, 85);
            this.panWalkTestData.Size = new System.Drawing.Size(780, 500);
            this.gridZonesTrouble.Location = new System.Drawing.Point(5, 5);
            this.gridZonesTrouble.Size = new System.Drawing.Size(770, 150);
            this.gridOthersTrouble.Location = new System.Drawing.Point(5, 160);
            this.gridOthersTrouble.Size = new System.Drawing.Size(770, 150);
            this.panTroubleShoot.Location = new System.Drawing.Point(230, 85);
            this.panTroubleShoot.Size = new System.Drawing.Size(780, 500);
            this.tbxTime.Location = new System.Drawing.Point(5, 18);
            this.tbxTime.Size = new System.Drawing.Size(150, 20);
            this.tbxDate.Location = new System.Drawing.Point(161, 18);
            this.tbxDate.Size = new System.Drawing.Size(150, 20);
            this.gridTimeDate.Location = new System.Drawing.Point(5, 42);
            this.gridTimeDate.Size = new System.Drawing.Size(760, 150);
            this.gbxTimeDateInformation.Location = new System.Drawing.Point(5, 5);
            this.gbxTimeDateInformation.Size = new System.Drawing.Size(770, 202);
            this.panTimeDateInformation.Location = new System.Drawing.Point(230, 85);
            this.panTimeDateInformation.Size = new System.Drawing.Size(780, 500);
            this.uctrlNFPAProtectedSiteInfn1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uctrlNFPAFireAlarmSystemInfn1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uctrlNFPATypeOfFireAlarmSystemService1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uctrlNFPASystemSoftware1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uctrlNFPASLCAutomaticInitiatingDevicesConventional1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uctrlNFPASupervisorySignalInitiating1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uctrlNFPAAnnunciators1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uctrlNFPAAlarmNotificationDevicesandCircuits1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uctrlNFPASystemPowerSupply1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uctrlNFPARecordOfSystemInstllnOprn1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uctrlNFPACertificationApprovals1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uctrlNFPAITGeneralDetails1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uctrlNFPAITTypeTransmission1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uctrlNFPAITAlarmInitiatingDeviceCircuitInfnConvn1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uctrlNFPAITAlarmNotificationApplianceCircuitInfn1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uctrlNFPAITSupervisorySignalInitiatingDevicesCircuits1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uctrlNFPAITSystemPowerSupplies1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uctrlNFPAITNotificationPriorToAnyTesting1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uctrlNFPAITSystemTestsInspection1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uctrlNFPAITSecondaryPower1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uctrlNFPAITCombinationSystems1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uctrlNFPAITEmergencyCommnSystem1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uctrlNFPAITSupervisingStstionMonitoring1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uctrlNFPAITNotificationsApprovals1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uctrlNFPASLCAutomaticInitiatingDevices1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uctrlNFPAITAlarmInitiatingDeviceCircuitInfn1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panRecordOfCompletion.Location = new System.Drawing.Point(230, 85);
            this.panRecordOfCompletion.Size = new System.Drawing.Size(780, 500);
            this.treeViewRecordofCompletion.Location = new System.Drawing.Point(0, 85);
            this.treeViewRecordofCompletion.Size = new System.Drawing.Size(225, 450);
            this.treeViewInspectionAndTesting.Location = new System.Drawing.Point(0, 85);
            this.treeViewInspectionAndTesting.Size = new System.Drawing.Size(225, 450);
            this.uctrlReslnsupport1.Location = new System.Drawing.Point(0, 0);
            this.uctrlReslnsupport1.Size = new System.Drawing.Size(1020, 700);
            // 
            // AnnBusSerialNo
            // 
            this.AnnBusSerialNo.HeaderText = "Ann Bus Serial No";
            this.AnnBusSerialNo.Name = "AnnBusSerialNo";
            // 
            // ColAnnDescription
            // 
            this.ColAnnDescription.HeaderText = "Ann Description";
            this.ColAnnDescription.Name = "ColAnnDescription";
            // 
            // ColumnAddress
            // 
            this.ColumnAddress.HeaderText = "Address";
            this.ColumnAddress.Name = "ColumnAddress";
            // 
            // ColumnModule
            // 
            this.ColumnModule.HeaderText = "Module";
            this.ColumnModule.Name = "ColumnModule";
            // 
            // ColAnnRelay
            // 
            this.ColAnnRelay.HeaderText = "Ann Relay";
            this.ColAnnRelay.Name = "ColAnnRelay";
            // 
            // ColANNRelayType
            // 
            this.ColANNRelayType.HeaderText = "ANNRelay Type";
            this.ColANNRelayType.Name = "ColANNRelayType";
            // 
            // ColumnZoneNumber
            // 
            this.ColumnZoneNumber.HeaderText = "Zone Number";
            this.ColumnZoneNumber.Name = "ColumnZoneNumber";
            // 
            // ColumnEnable
            // 
            this.ColumnEnable.HeaderText = "Enable";
            this.ColumnEnable.Name = "ColumnEnable";
            // 
            // ColumnType
            // 
            this.ColumnType.HeaderText = "Type";
            this.ColumnType.Name = "ColumnType";
            // 
            // ColumnPassPreDelay
            // 
            this.ColumnPassPreDelay.HeaderText = "Pass Pre Delay";
            this.ColumnPassPreDelay.Name = "ColumnPassPreDelay";
            // 
            // ColumnAlarmVerification
            // 
            this.ColumnAlarmVerification.HeaderText = "Alarm Verification";
            this.ColumnAlarmVerification.Name = "ColumnAlarmVerification";
            // 
            // ColFreeze
            // 
            this.ColFreeze.HeaderText = "Freeze";
            this.ColFreeze.Name = "ColFreeze";
            // 
            // ColZoneMesage
            // 
            this.ColZoneMesage.HeaderText = "Zone Mesage";
            this.ColZoneMesage.Name = "ColZoneMesage";
            // 
            // ColumnCustomlabel
            // 
            this.ColumnCustomlabel.HeaderText = "Customlabel";
            this.ColumnCustomlabel.Name = "ColumnCustomlabel";
            // 
            // ColumnNoun
            // 
            this.ColumnNoun.HeaderText = "Noun";
            this.ColumnNoun.Name = "ColumnNoun";
            // 
            // ColumnAdjective
            // 
            this.ColumnAdjective.HeaderText = "Adjective";
            this.ColumnAdjective.Name = "ColumnAdjective";
            // 
            // ZoneNumberLastFive
            // 
            this.ZoneNumberLastFive.HeaderText = "Zone Number Last Five";
            this.ZoneNumberLastFive.Name = "ZoneNumberLastFive";
            // 
            // EnableLastFive
            // 
            this.EnableLastFive.HeaderText = "Enable Last Five";
            this.EnableLastFive.Name = "EnableLastFive";
            // 
            // TypeLastFive
            // 
            this.TypeLastFive.HeaderText = "Type Last Five";
            this.TypeLastFive.Name = "TypeLastFive";
            // 
            // PassPreSignalLastFive
            // 
            this.PassPreSignalLastFive.HeaderText = "Pass Pre Signal Last Five";
            this.PassPreSignalLastFive.Name = "PassPreSignalLastFive";
            // 
            // AlarmVerficationLastFive
            // 
            this.AlarmVerficationLastFive.HeaderText = "Alarm Verfication Last Five";
            this.AlarmVerficationLastFive.Name = "AlarmVerficationLastFive";
            // 
            // ColFreezeLastFive
            // 
            this.ColFreezeLastFive.HeaderText = "Freeze Last Five";
            this.ColFreezeLastFive.Name = "ColFreezeLastFive";
            // 
            // ColZoneMsgLastFive
            // 
            this.ColZoneMsgLastFive.HeaderText = "Zone Msg Last Five";
            this.ColZoneMsgLastFive.Name = "ColZoneMsgLastFive";
            // 
            // CustomLabelLastFive
            // 
            this.CustomLabelLastFive.HeaderText = "Custom Label Last Five";
            this.CustomLabelLastFive.Name = "CustomLabelLastFive";
            // 
            // NounLastFive
            // 
            this.NounLastFive.HeaderText = "Noun Last Five";
            this.NounLastFive.Name = "NounLastFive";
            // 
            // AdjectiveLastFive
            // 
            this.AdjectiveLastFive.HeaderText = "Adjective Last Five";
            this.AdjectiveLastFive.Name = "AdjectiveLastFive";
            // 
            // Nac
            // 
            this.Nac.HeaderText = "Nac";
            this.Nac.Name = "Nac";
            // 
            // Enable
            // 
            this.Enable.HeaderText = "Enable";
            this.Enable.Name = "Enable";
            // 
            // Silenceable
            // 
            this.Silenceable.HeaderText = "Silenceable";
            this.Silenceable.Name = "Silenceable";
            // 
            // Co
            // 
            this.Co.HeaderText = "Co";
            this.Co.Name = "Co";
            // 
            // Auto_Silence
            // 
            this.Auto_Silence.HeaderText = "Auto Silence";
            this.Auto_Silence.Name = "Auto_Silence";
            // 
            // Silence_Inhibit1
            // 
            this.Silence_Inhibit1.HeaderText = "Silence Inhibit1";
            this.Silence_Inhibit1.Name = "Silence_Inhibit1";
            // 
            // ColumnRealyNumber
            // 
            this.ColumnRealyNumber.HeaderText = "Realy Number";
            this.ColumnRealyNumber.Name = "ColumnRealyNumber";
            // 
            // ColumnRelayType
            // 
            this.ColumnRelayType.HeaderText = "Relay Type";
            this.ColumnRelayType.Name = "ColumnRelayType";
            // 
            // ColEventsNumberOnHistory
            // 
            this.ColEventsNumberOnHistory.HeaderText = "Events Number On History";
            this.ColEventsNumberOnHistory.Name = "ColEventsNumberOnHistory";
            // 
            // ColEventsOnHistory
            // 
            this.ColEventsOnHistory.HeaderText = "Events On History";
            this.ColEventsOnHistory.Name = "ColEventsOnHistory";
            // 
            // ColEventOnHistory
            // 
            this.ColEventOnHistory.HeaderText = "Event On History";
            this.ColEventOnHistory.Name = "ColEventOnHistory";
            // 
            // ColTimeOnHistory
            // 
            this.ColTimeOnHistory.HeaderText = "Time On History";
            this.ColTimeOnHistory.Name = "ColTimeOnHistory";
            // 
            // ColDateOnHistory
            // 
            this.ColDateOnHistory.HeaderText = "Date On History";
            this.ColDateOnHistory.Name = "ColDateOnHistory";
            // 
            // ColZoneType
            // 
            this.ColZoneType.HeaderText = "Zone Type";
            this.ColZoneType.Name = "ColZoneType";
            // 
            // ColEventNumber
            // 
            this.ColEventNumber.HeaderText = "Event Number";
            this.ColEventNumber.Name = "ColEventNumber";
            // 
            // ColEventOnWalkTest
            // 
            this.ColEventOnWalkTest.HeaderText = "Event On Walk Test";
            this.ColEventOnWalkTest.Name = "ColEventOnWalkTest";
            // 
            // ColTime
            // 
            this.ColTime.HeaderText = "Time";
            this.ColTime.Name = "ColTime";
            // 
            // ColEventWalkTest
            // 
            this.ColEventWalkTest.HeaderText = "Event Walk Test";
            this.ColEventWalkTest.Name = "ColEventWalkTest";
            // 
            // ColDateOnWalkTest
            // 
            this.ColDateOnWalkTest.HeaderText = "Date On Walk Test";
            this.ColDateOnWalkTest.Name = "ColDateOnWalkTest";
            // 
            // ColFault
            // 
            this.ColFault.HeaderText = "Fault";
            this.ColFault.Name = "ColFault";
            // 
            // ColOthers
            // 
            this.ColOthers.HeaderText = "Others";
            this.ColOthers.Name = "ColOthers";
            // 
            // ColStatusOnOthers
            // 
            this.ColStatusOnOthers.HeaderText = "Status On Others";
            this.ColStatusOnOthers.Name = "ColStatusOnOthers";
            // 
            // ColZoneNumberOnUploadTroubleshoot
            // 
            this.ColZoneNumberOnUploadTroubleshoot.HeaderText = "Zone Number On Upload Troubleshoot";
            this.ColZoneNumberOnUploadTroubleshoot.Name = "ColZoneNumberOnUploadTroubleshoot";
            // 
            // ColActualVoltageOnZoneTrouble
            // 
            this.ColActualVoltageOnZoneTrouble.HeaderText = "Actual Voltage On Zone Trouble";
            this.ColActualVoltageOnZoneTrouble.Name = "ColActualVoltageOnZoneTrouble";
            // 
            // ColNormalWEOLOnZoneTrouble
            // 
            this.ColNormalWEOLOnZoneTrouble.HeaderText = "Normal WEOLOn Zone Trouble";
            this.ColNormalWEOLOnZoneTrouble.Name = "ColNormalWEOLOnZoneTrouble";
            // 
            // ColShortedOnZoneTrouble
            // 
            this.ColShortedOnZoneTrouble.HeaderText = "Shorted On Zone Trouble";
            this.ColShortedOnZoneTrouble.Name = "ColShortedOnZoneTrouble";
            // 
            // ColOpenCircuitOnZoneTrouble
            // 
            this.ColOpenCircuitOnZoneTrouble.HeaderText = "Open Circuit On Zone Trouble";
            this.ColOpenCircuitOnZoneTrouble.Name = "ColOpenCircuitOnZoneTrouble";
            // 
            // ColMain
            // 
            this.ColMain.HeaderText = "Main";
            this.ColMain.Name = "ColMain";
            // 
            // ColDescriptionOnOthers
            // 
            this.ColDescriptionOnOthers.HeaderText = "Description On Others";
            this.ColDescriptionOnOthers.Name = "ColDescriptionOnOthers";
            // 
            // ColActualVoltageOnOthers
            // 
            this.ColActualVoltageOnOthers.HeaderText = "Actual Voltage On Others";
            this.ColActualVoltageOnOthers.Name = "ColActualVoltageOnOthers";
            // 
            // ColAlarmCodeOnSecondaryEvents
            // 
            this.ColAlarmCodeOnSecondaryEvents.HeaderText = "Alarm Code On Secondary Events";
            this.ColAlarmCodeOnSecondaryEvents.Name = "ColAlarmCodeOnSecondaryEvents";
            // 
            // ColAlarmRestoralCodeOnSecondaryEvents
            // 
            this.ColAlarmRestoralCodeOnSecondaryEvents.HeaderText = "Alarm Restoral Code On Secondary Events";
            this.ColAlarmRestoralCodeOnSecondaryEvents.Name = "ColAlarmRestoralCodeOnSecondaryEvents";
            // 
            // ColAlarmPrimary
            // 
            this.ColAlarmPrimary.HeaderText = "Alarm Primary";
            this.ColAlarmPrimary.Name = "ColAlarmPrimary";
            // 
            // ColAlarmRestoralPrimary
            // 
            this.ColAlarmRestoralPrimary.HeaderText = "Alarm Restoral Primary";
            this.ColAlarmRestoralPrimary.Name = "ColAlarmRestoralPrimary";
            // 
            // ColZonePrimary
            // 
            this.ColZonePrimary.HeaderText = "Zone Primary";
            this.ColZonePrimary.Name = "ColZonePrimary";
            // 
            // ColDisablePrimary
            // 
            this.ColDisablePrimary.HeaderText = "Disable Primary";
            this.ColDisablePrimary.Name = "ColDisablePrimary";
            // 
            // ColDisableRestoralPrimary
            // 
            this.ColDisableRestoralPrimary.HeaderText = "Disable Restoral Primary";
            this.ColDisableRestoralPrimary.Name = "ColDisableRestoralPrimary";
            // 
            // ColFaultPrimary
            // 
            this.ColFaultPrimary.HeaderText = "Fault Primary";
            this.ColFaultPrimary.Name = "ColFaultPrimary";
            // 
            // ColFaultRestoralPrimary
            // 
            this.ColFaultRestoralPrimary.HeaderText = "Fault Restoral Primary";
            this.ColFaultRestoralPrimary.Name = "ColFaultRestoralPrimary";
            // 
            // ColZoneMaintenacePrimary
            // 
            this.ColZoneMaintenacePrimary.HeaderText = "Zone Maintenace Primary";
            this.ColZoneMaintenacePrimary.Name = "ColZoneMaintenacePrimary";
            // 
            // ColZoneMaintenaceRestoralPrimary
            // 
            this.ColZoneMaintenaceRestoralPrimary.HeaderText = "Zone Maintenace Restoral Primary";
            this.ColZoneMaintenaceRestoralPrimary.Name = "ColZoneMaintenaceRestoralPrimary";
            // 
            // ColZoneDescriptionPrimary
            // 
            this.ColZoneDescriptionPrimary.HeaderText = "Zone Description Primary";
            this.ColZoneDescriptionPrimary.Name = "ColZoneDescriptionPrimary";
            // 
            // ColEventDescriptionOnNavOnPrimaryEventsCode
            // 
            this.ColEventDescriptionOnNavOnPrimaryEventsCode.HeaderText = "Event Description On Nav On Primary Events Code";
            this.ColEventDescriptionOnNavOnPrimaryEventsCode.Name = "ColEventDescriptionOnNavOnPrimaryEventsCode";
            // 
            // ColActiveCodeOnSystemEventsOnPrimaryEventsCode
            // 
            this.ColActiveCodeOnSystemEventsOnPrimaryEventsCode.HeaderText = "Active Code On System Events On Primary Events Code";
            this.ColActiveCodeOnSystemEventsOnPrimaryEventsCode.Name = "ColActiveCodeOnSystemEventsOnPrimaryEventsCode";
            // 
            // ColRestoralCodeOnNacOnPrimaryEventsCode
            // 
            this.ColRestoralCodeOnNacOnPrimaryEventsCode.HeaderText = "Restoral Code On Nac On Primary Events Code";
            this.ColRestoralCodeOnNacOnPrimaryEventsCode.Name = "ColRestoralCodeOnNacOnPrimaryEventsCode";
            // 
            // ColEventDescriptionOnUploadOnPrimaryEventsCodes
            // 
            this.ColEventDescriptionOnUploadOnPrimaryEventsCodes.HeaderText = "Event Description On Upload On Primary Events Codes";
            this.ColEventDescriptionOnUploadOnPrimaryEventsCodes.Name = "ColEventDescriptionOnUploadOnPrimaryEventsCodes";
            // 
            // ColActiveCodeOnUploadOnPrimaryEventCodes
            // 
            this.ColActiveCodeOnUploadOnPrimaryEventCodes.HeaderText = "Active Code On Upload On Primary Event Codes";
            this.ColActiveCodeOnUploadOnPrimaryEventCodes.Name = "ColActiveCodeOnUploadOnPrimaryEventCodes";
            // 
            // ColRestoralCodeOnUploadDownloadOnprimaryEventsCodes
            // 
            this.ColRestoralCodeOnUploadDownloadOnprimaryEventsCodes.HeaderText = "Restoral Code On Upload Download Onprimary Events Codes";
            this.ColRestoralCodeOnUploadDownloadOnprimaryEventsCodes.Name = "ColRestoralCodeOnUploadDownloadOnprimaryEventsCodes";
            // 
            // ColEventDescriptionOnSystemEventsOnPrimaryEventsCode
            // 
            this.ColEventDescriptionOnSystemEventsOnPrimaryEventsCode.HeaderText = "Event Description On System Events On Primary Events Code";
            this.ColEventDescriptionOnSystemEventsOnPrimaryEventsCode.Name = "ColEventDescriptionOnSystemEventsOnPrimaryEventsCode";
            // 
            // ColActiveCodesOnSystemEventsOnPrimaryEventsCode
            // 
            this.ColActiveCodesOnSystemEventsOnPrimaryEventsCode.HeaderText = "Active Codes On System Events On Primary Events Code";
            this.ColActiveCodesOnSystemEventsOnPrimaryEventsCode.Name = "ColActiveCodesOnSystemEventsOnPrimaryEventsCode";
            // 
            // ColRestoralCodeOnSystemEventOnPrimaryEventsCode
            // 
            this.ColRestoralCodeOnSystemEventOnPrimaryEventsCode.HeaderText = "Restoral Code On System Event On Primary Events Code";
            this.ColRestoralCodeOnSystemEventOnPrimaryEventsCode.Name = "ColRestoralCodeOnSystemEventOnPrimaryEventsCode";
            // 
            // ColDisableRestoralOnSecondaryEvents
            // 
            this.ColDisableRestoralOnSecondaryEvents.HeaderText = "Disable Restoral On Secondary Events";
            this.ColDisableRestoralOnSecondaryEvents.Name = "ColDisableRestoralOnSecondaryEvents";
            // 
            // ColFaultRestoralCodeSecondaryEvents
            // 
            this.ColFaultRestoralCodeSecondaryEvents.HeaderText = "Fault Restoral Code Secondary Events";
            this.ColFaultRestoralCodeSecondaryEvents.Name = "ColFaultRestoralCodeSecondaryEvents";
            // 
            // ColZoneMaintenanceRestoralSecondaryEvents
            // 
            this.ColZoneMaintenanceRestoralSecondaryEvents.HeaderText = "Zone Maintenance Restoral Secondary Events";
            this.ColZoneMaintenanceRestoralSecondaryEvents.Name = "ColZoneMaintenanceRestoralSecondaryEvents";
            // 
            // ColRestoralCodeNacOnSecondaryEnevtCodes
            // 
            this.ColRestoralCodeNacOnSecondaryEnevtCodes.HeaderText = "Restoral Code Nac On Secondary Enevt Codes";
            this.ColRestoralCodeNacOnSecondaryEnevtCodes.Name = "ColRestoralCodeNacOnSecondaryEnevtCodes";
            // 
            // ColRestoralCodeOnUploadDownloadOnSecondaryEventCodes
            // 
            this.ColRestoralCodeOnUploadDownloadOnSecondaryEventCodes.HeaderText = "Restoral Code On Upload Download On Secondary Event Codes";
            this.ColRestoralCodeOnUploadDownloadOnSecondaryEventCodes.Name = "ColRestoralCodeOnUploadDownloadOnSecondaryEventCodes";
            // 
            // ColRestoralCodeOnSystemStatusOnSecondaryEventCodes
            // 
            this.ColRestoralCodeOnSystemStatusOnSecondaryEventCodes.HeaderText = "Restoral Code On System Status On Secondary Event Codes";
            this.ColRestoralCodeOnSystemStatusOnSecondaryEventCodes.Name = "ColRestoralCodeOnSystemStatusOnSecondaryEventCodes";
            // 
            // ColZoneOnSecondaryEvents
            // 
            this.ColZoneOnSecondaryEvents.HeaderText = "Zone On Secondary Events";
            this.ColZoneOnSecondaryEvents.Name = "ColZoneOnSecondaryEvents";
            // 
            // ColDisableOnSecondaryEvents
            // 
            this.ColDisableOnSecondaryEvents.HeaderText = "Disable On Secondary Events";
            this.ColDisableOnSecondaryEvents.Name = "ColDisableOnSecondaryEvents";
            // 
            // ColFaultCodeSecondaryEvents
            // 
            this.ColFaultCodeSecondaryEvents.HeaderText = "Fault Code Secondary Events";
            this.ColFaultCodeSecondaryEvents.Name = "ColFaultCodeSecondaryEvents";
            // 
            // ColZoneMaintenanceOnSecondaryEvents
            // 
            this.ColZoneMaintenanceOnSecondaryEvents.HeaderText = "Zone Maintenance On Secondary Events";
            this.ColZoneMaintenanceOnSecondaryEvents.Name = "ColZoneMaintenanceOnSecondaryEvents";
            // 
            // ColZoneDescriptionOnSecondaryEvents
            // 
            this.ColZoneDescriptionOnSecondaryEvents.HeaderText = "Zone Description On Secondary Events";
            this.ColZoneDescriptionOnSecondaryEvents.Name = "ColZoneDescriptionOnSecondaryEvents";
            // 
            // ColEventDescriptionOnSecondaryEnevtCodes
            // 
            this.ColEventDescriptionOnSecondaryEnevtCodes.HeaderText = "Event Description On Secondary Enevt Codes";
            this.ColEventDescriptionOnSecondaryEnevtCodes.Name = "ColEventDescriptionOnSecondaryEnevtCodes";
            // 
            // ColActiveCodeNacOnSecondaryEnevtCodes
            // 
            this.ColActiveCodeNacOnSecondaryEnevtCodes.HeaderText = "Active Code Nac On Secondary Enevt Codes";
            this.ColActiveCodeNacOnSecondaryEnevtCodes.Name = "ColActiveCodeNacOnSecondaryEnevtCodes";
            // 
            // ColEventDescriptionOnUploadDownLoadOnSecondaryEventCodes
            // 
            this.ColEventDescriptionOnUploadDownLoadOnSecondaryEventCodes.HeaderText = "Event Description On Upload Down Load On Secondary Event Codes";
            this.ColEventDescriptionOnUploadDownLoadOnSecondaryEventCodes.Name = "ColEventDescriptionOnUploadDownLoadOnSecondaryEventCodes";
            // 
            // ColActiveCodeUploadDownLoadOnSecondaryEventCodes
            // 
            this.ColActiveCodeUploadDownLoadOnSecondaryEventCodes.HeaderText = "Active Code Upload Down Load On Secondary Event Codes";
            this.ColActiveCodeUploadDownLoadOnSecondaryEventCodes.Name = "ColActiveCodeUploadDownLoadOnSecondaryEventCodes";
            // 
            // ColEventDescriptionSystemEventsOnSecondaryEventCodes
            // 
            this.ColEventDescriptionSystemEventsOnSecondaryEventCodes.HeaderText = "Event Description System Events On Secondary Event Codes";
            this.ColEventDescriptionSystemEventsOnSecondaryEventCodes.Name = "ColEventDescriptionSystemEventsOnSecondaryEventCodes";
            // 
            // ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes
            // 
            this.ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes.HeaderText = "Acyive Code On Syatem Events On Secondary Event Codes";
            this.ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes.Name = "ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes";
            // 
            // gridAnnRelay
            // 
            this.gridAnnRelay.AllowUserToAddRows = false;
            this.gridAnnRelay.AllowUserToDeleteRows = false;
            this.gridAnnRelay.RowHeadersVisible = false;
            this.gridAnnRelay.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridAnnRelay.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {this.ColAnnRelay, this.ColANNRelayType});
            this.gridAnnRelay.Name = "gridAnnRelay";
            this.gridAnnRelay.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridAnnRelay_CellEnter);
            this.gridAnnRelay.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.gridAnnRelay_HelpRequested);
            this.gridAnnRelay.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.gridAnnRelay_DataError);
            this.gridAnnRelay.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridAnnRelay_CellValueChanged);
            // 
            // gridNacIpOp
            // 
            this.gridNacIpOp.AllowUserToAddRows = false;
            this.gridNacIpOp.AllowUserToDeleteRows = false;
            this.gridNacIpOp.RowHeadersVisible = false;
            this.gridNacIpOp.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridNacIpOp.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {this.Nac, this.Enable, this.Silenceable, this.Co, this.Auto_Silence, this.Silence_Inhibit1});
            this.gridNacIpOp.Name = "gridNacIpOp";
            this.gridNacIpOp.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridNacIpOp_CellEnter);
            this.gridNacIpOp.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridNacIpOp_CellValueChanged);
            this.gridNacIpOp.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.gridNacIpOp_DataError);
            this.gridNacIpOp.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.gridNacIpOp_EditingControlShowing);
            // 
            // gridUploadDownLoadOnPrimaryEvents
            // 
            this.gridUploadDownLoadOnPrimaryEvents.AllowUserToAddRows = false;
            this.gridUploadDownLoadOnPrimaryEvents.AllowUserToDeleteRows = false;
            this.gridUploadDownLoadOnPrimaryEvents.RowHeadersVisible = false;
            this.gridUploadDownLoadOnPrimaryEvents.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridUploadDownLoadOnPrimaryEvents.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {this.ColEventDescriptionOnUploadOnPrimaryEventsCodes, this.ColActiveCodeOnUploadOnPrimaryEventCodes, this.ColRestoralCodeOnUploadDownloadOnprimaryEventsCodes});
            this.gridUploadDownLoadOnPrimaryEvents.Name = "gridUploadDownLoadOnPrimaryEvents";
            this.gridUploadDownLoadOnPrimaryEvents.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridUploadDownLoadOnPrimaryEvents_CellEnter);
            this.gridUploadDownLoadOnPrimaryEvents.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.gridUploadDownLoadOnPrimaryEvents_EditingControlShowing);
            this.gridUploadDownLoadOnPrimaryEvents.Leave += new System.EventHandler(this.gridUploadDownLoadOnPrimaryEvents_Leave);
            this.gridUploadDownLoadOnPrimaryEvents.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gridUploadDownLoadOnPrimaryEvents_CellMouseDoubleClick);
            this.gridUploadDownLoadOnPrimaryEvents.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridUploadDownLoadOnPrimaryEvents_CellValueChanged);
            // 
            // gridRelayIpOp
            // 
            this.gridRelayIpOp.AllowUserToAddRows = false;
            this.gridRelayIpOp.AllowUserToDeleteRows = false;
            this.gridRelayIpOp.RowHeadersVisible = false;
            this.gridRelayIpOp.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridRelayIpOp.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {this.ColumnRealyNumber, this.ColumnRelayType});
            this.gridRelayIpOp.Name = "gridRelayIpOp";
            this.gridRelayIpOp.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridRelayIpOp_CellEnter);
            this.gridRelayIpOp.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridRelayIpOp_CellValueChanged);
            this.gridRelayIpOp.Leave += new System.EventHandler(this.gridRelayIpOp_Leave);
            this.gridRelayIpOp.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.gridRelayIpOp_EditingControlShowing);
            // 
            // gridOthersStatus
            // 
            this.gridOthersStatus.AllowUserToAddRows = false;
            this.gridOthersStatus.AllowUserToDeleteRows = false;
            this.gridOthersStatus.RowHeadersVisible = false;
            this.gridOthersStatus.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridOthersStatus.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {this.ColOthers, this.ColStatusOnOthers});
            this.gridOthersStatus.Name = "gridOthersStatus";
            this.gridOthersStatus.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridOthersStatus_CellEnter);
            // 
            // uctrlNFPAProtectedSiteInfn1
            // 
            this.uctrlNFPAProtectedSiteInfn1.Name = "uctrlNFPAProtectedSiteInfn1";
            // 
            // uctrlNFPAFireAlarmSystemInfn1
            // 
            this.uctrlNFPAFireAlarmSystemInfn1.Name = "uctrlNFPAFireAlarmSystemInfn1";
            // 
            // uctrlNFPATypeOfFireAlarmSystemService1
            // 
            this.uctrlNFPATypeOfFireAlarmSystemService1.Name = "uctrlNFPATypeOfFireAlarmSystemService1";
            // 
            // uctrlNFPASystemSoftware1
            // 
            this.uctrlNFPASystemSoftware1.Name = "uctrlNFPASystemSoftware1";
            // 
            // uctrlNFPASLCAutomaticInitiatingDevicesConventional1
            // 
            this.uctrlNFPASLCAutomaticInitiatingDevicesConventional1.Name = "uctrlNFPASLCAutomaticInitiatingDevicesConventional1";
            // 
            // uctrlNFPASupervisorySignalInitiating1
            // 
            this.uctrlNFPASupervisorySignalInitiating1.Name = "uctrlNFPASupervisorySignalInitiating1";
            // 
            // uctrlNFPAAnnunciators1
            // 
            this.uctrlNFPAAnnunciators1.Name = "uctrlNFPAAnnunciators1";
            // 
            // uctrlNFPAAlarmNotificationDevicesandCircuits1
            // 
            this.uctrlNFPAAlarmNotificationDevicesandCircuits1.Name = "uctrlNFPAAlarmNotificationDevicesandCircuits1";
            // 
            // uctrlNFPASystemPowerSupply1
            // 
            this.uctrlNFPASystemPowerSupply1.Name = "uctrlNFPASystemPowerSupply1";
            // 
            // uctrlNFPARecordOfSystemInstllnOprn1
            // 
            this.uctrlNFPARecordOfSystemInstllnOprn1.Name = "uctrlNFPARecordOfSystemInstllnOprn1";
            // 
            // uctrlNFPACertificationApprovals1
            // 
            this.uctrlNFPACertificationApprovals1.Name = "uctrlNFPACertificationApprovals1";
            // 
            // uctrlNFPAITGeneralDetails1
            // 
            this.uctrlNFPAITGeneralDetails1.Name = "uctrlNFPAITGeneralDetails1";
            // 
            // uctrlNFPAITTypeTransmission1
            // 
            this.uctrlNFPAITTypeTransmission1.Name = "uctrlNFPAITTypeTransmission1";
            // 
            // uctrlNFPAITAlarmInitiatingDeviceCircuitInfnConvn1
            // 
            this.uctrlNFPAITAlarmInitiatingDeviceCircuitInfnConvn1.Name = "uctrlNFPAITAlarmInitiatingDeviceCircuitInfnConvn1";
            // 
            // uctrlNFPAITAlarmNotificationApplianceCircuitInfn1
            // 
            this.uctrlNFPAITAlarmNotificationApplianceCircuitInfn1.Name = "uctrlNFPAITAlarmNotificationApplianceCircuitInfn1";
            // 
            // uctrlNFPAITSupervisorySignalInitiatingDevicesCircuits1
            // 
            this.uctrlNFPAITSupervisorySignalInitiatingDevicesCircuits1.Name = "uctrlNFPAITSupervisorySignalInitiatingDevicesCircuits1";
            // 
            // uctrlNFPAITSystemPowerSupplies1
            // 
            this.uctrlNFPAITSystemPowerSupplies1.Name = "uctrlNFPAITSystemPowerSupplies1";
            // 
            // uctrlNFPAITNotificationPriorToAnyTesting1
            // 
            this.uctrlNFPAITNotificationPriorToAnyTesting1.Name = "uctrlNFPAITNotificationPriorToAnyTesting1";
            // 
            // uctrlNFPAITSystemTestsInspection1
            // 
            this.uctrlNFPAITSystemTestsInspection1.Name = "uctrlNFPAITSystemTestsInspection1";
            // 
            // uctrlNFPAITSecondaryPower1
            // 
            this.uctrlNFPAITSecondaryPower1.Name = "uctrlNFPAITSecondaryPower1";
            // 
            // uctrlNFPAITCombinationSystems1
            // 
            this.uctrlNFPAITCombinationSystems1.Name = "uctrlNFPAITCombinationSystems1";
            // 
            // uctrlNFPAITEmergencyCommnSystem1
            // 
            this.uctrlNFPAITEmergencyCommnSystem1.Name = "uctrlNFPAITEmergencyCommnSystem1";
            // 
            // uctrlNFPAITSupervisingStstionMonitoring1
            // 
            this.uctrlNFPAITSupervisingStstionMonitoring1.Name = "uctrlNFPAITSupervisingStstionMonitoring1";
            // 
            // uctrlNFPAITNotificationsApprovals1
            // 
            this.uctrlNFPAITNotificationsApprovals1.Name = "uctrlNFPAITNotificationsApprovals1";
            // 
            // treeViewInspectionAndTesting
            // 
            this.treeViewInspectionAndTesting.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {treeNode28});
            this.treeViewInspectionAndTesting.Name = "treeViewInspectionAndTesting";
            this.treeViewInspectionAndTesting.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeViewInspectionAndTesting_AfterSelect);
            // 
            // treeViewRecordofCompletion
            // 
            this.treeViewRecordofCompletion.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {treeNode13});
            this.treeViewRecordofCompletion.Name = "treeViewRecordofCompletion";
            this.treeViewRecordofCompletion.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeViewRecordofCompletion_AfterSelect);
            // 
            // lblCustomerOninformationPanel
            // 
            this.lblCustomerOninformationPanel.Text = "Customer Oninformation Panel";
            this.lblCustomerOninformationPanel.Name = "lblCustomerOninformationPanel";
            this.lblCustomerOninformationPanel.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lblCustomerOninformationPanel_MouseMove);
            // 
            // lblPhoneNumberOnInformationpanel
            // 
            this.lblPhoneNumberOnInformationpanel.Text = "Phone Number On Informationpanel";
            this.lblPhoneNumberOnInformationpanel.Name = "lblPhoneNumberOnInformationpanel";
            // 
            // lblConfigType
            // 
            this.lblConfigType.Text = "Config Type";
            this.lblConfigType.Name = "lblConfigType";
            // 
            // PanCustConfig
            // 
            this.PanCustConfig.Controls.AddRange(new System.Windows.Forms.Control[] {this.lblSystemSetup, this.btnInputOutput, this.btnDACT, this.btnCentralStation, this.btnServiceTerminal, this.lblOptionModules, this.btnANNBus, this.btnANNBUSOption, this.btnSystemSetup, this.btnHistory, this.btnWalkTestData, this.btnSystemStatus, this.btnTroubleshoot, this.btnTimeDateData});
            this.PanCustConfig.AutoScroll = true;
            this.PanCustConfig.Name = "PanCustConfig";
            // 
            // btnSaveAsTemplate
            // 
            this.btnSaveAsTemplate.Text = "Save As Template";
            this.btnSaveAsTemplate.Name = "btnSaveAsTemplate";
            this.btnSaveAsTemplate.Click += new System.EventHandler(this.btnSaveAsTemplate_Click);
            this.btnSaveAsTemplate.Leave += new System.EventHandler(this.btnSaveAsTemplate_Leave);
            this.btnSaveAsTemplate.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.btnSaveAsTemplate_HelpRequested);
            // 
            // btnSaveToDatabase
            // 
            this.btnSaveToDatabase.Text = "Save To Database";
            this.btnSaveToDatabase.Name = "btnSaveToDatabase";
            this.btnSaveToDatabase.Click += new System.EventHandler(this.btnSaveToDatabase_Click);
            this.btnSaveToDatabase.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.btnSaveToDatabase_HelpRequested);
            // 
            // btnReturnToMainScreen
            // 
            this.btnReturnToMainScreen.Text = "Return To Main Screen";
            this.btnReturnToMainScreen.Name = "btnReturnToMainScreen";
            this.btnReturnToMainScreen.Click += new System.EventHandler(this.btnReturnToMainScreen_Click);
            // 
            // gridANNBUS
            // 
            this.gridANNBUS.AllowUserToAddRows = false;
            this.gridANNBUS.AllowUserToDeleteRows = false;
            this.gridANNBUS.RowHeadersVisible = false;
            this.gridANNBUS.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridANNBUS.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {this.AnnBusSerialNo, this.ColumnAddress, this.ColumnModule, this.ColAnnDescription});
            this.gridANNBUS.Name = "gridANNBUS";
            this.gridANNBUS.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridANNBUS_CellEnter);
            this.gridANNBUS.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridANNBUS_CellValueChanged);
            this.gridANNBUS.Leave += new System.EventHandler(this.gridANNBUS_Leave);
            // 
            // gbxANNBUS
            // 
            this.gbxANNBUS.Controls.AddRange(new System.Windows.Forms.Control[] {this.gridANNBUS});
            this.gbxANNBUS.Text = "ANNBUS";
            this.gbxANNBUS.Name = "gbxANNBUS";
            this.gbxANNBUS.Enter += new System.EventHandler(this.gbxANNBUS_Enter);
            // 
            // gridNacEvents
            // 
            this.gridNacEvents.AllowUserToAddRows = false;
            this.gridNacEvents.AllowUserToDeleteRows = false;
            this.gridNacEvents.RowHeadersVisible = false;
            this.gridNacEvents.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridNacEvents.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {this.ColEventDescriptionOnNavOnPrimaryEventsCode, this.ColActiveCodeOnSystemEventsOnPrimaryEventsCode, this.ColRestoralCodeOnNacOnPrimaryEventsCode});
            this.gridNacEvents.Name = "gridNacEvents";
            this.gridNacEvents.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridNacEvents_CellEnter);
            this.gridNacEvents.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.gridNacEvents_EditingControlShowing);
            this.gridNacEvents.Leave += new System.EventHandler(this.gridNacEvents_Leave);
            this.gridNacEvents.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gridNacEvents_CellMouseDoubleClick);
            this.gridNacEvents.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridNacEvents_CellValueChanged);
            // 
            // lblBannerDisplaySysSettings
            // 
            this.lblBannerDisplaySysSettings.Text = "Banner Display";
            this.lblBannerDisplaySysSettings.Name = "lblBannerDisplaySysSettings";
            // 
            // rad24System
            // 
            this.rad24System.Text = "24 Hour";
            this.rad24System.Name = "rad24System";
            this.rad24System.CheckedChanged += new System.EventHandler(this.rad24System_CheckedChanged);
            // 
            // rad12System
            // 
            this.rad12System.Text = "12 Hour";
            this.rad12System.Name = "rad12System";
            // 
            // lblPASDelaySysSettings
            // 
            this.lblPASDelaySysSettings.Text = "PAS Delay";
            this.lblPASDelaySysSettings.Name = "lblPASDelaySysSettings";
            // 
            // lblPasdelay
            // 
            this.lblPasdelay.Text = "Seconds";
            this.lblPasdelay.Name = "lblPasdelay";
            // 
            // label2
            // 
            this.label2.Text = "Seconds";
            this.label2.Name = "label2";
            // 
            // label3
            // 
            this.label3.Text = "Seconds";
            this.label3.Name = "label3";
            // 
            // label4
            // 
            this.label4.Text = "Hours";
            this.label4.Name = "label4";
            // 
            // lblPreSignalSysSettings
            // 
            this.lblPreSignalSysSettings.Text = "Presignal Delay";
            this.lblPreSignalSysSettings.Name = "lblPreSignalSysSettings";
            // 
            // lblWaterRetardFlowSysSettings
            // 
            this.lblWaterRetardFlowSysSettings.Text = "Waterflow Retard Delay";
            this.lblWaterRetardFlowSysSettings.Name = "lblWaterRetardFlowSysSettings";
            // 
            // lblACLossSysSettings
            // 
            this.lblACLossSysSettings.Text = "AC Loss Delay";
            this.lblACLossSysSettings.Name = "lblACLossSysSettings";
            // 
            // lblCommFormatPrim
            // 
            this.lblCommFormatPrim.Text = "Communication Format";
            this.lblCommFormatPrim.Name = "lblCommFormatPrim";
            // 
            // ComFormatSecondary
            // 
            this.ComFormatSecondary.Text = "Communication Format";
            this.ComFormatSecondary.Name = "ComFormatSecondary";
            // 
            // gbxPrimaryCentral
            // 
            this.gbxPrimaryCentral.Controls.AddRange(new System.Windows.Forms.Control[] {this.lblCommFormatPrim, this.cbxCommPrimaryCentral, this.lblAccountCodePrimary, this.tbxAccountCodePrimary, this.lbl24TestTimePrimary, this.tbx24TestTimePrimary, this.lblPhonePrimary, this.tbxPhoneprimaryCentral, this.lblTestTimePrimary, this.cbxTestTimePrimary});
            this.gbxPrimaryCentral.Text = "Primary Phone Line";
            this.gbxPrimaryCentral.Name = "gbxPrimaryCentral";
            this.gbxPrimaryCentral.Enter += new System.EventHandler(this.gbxPrimaryCentral_Enter);
            // 
            // gbxPhoneLine1Central
            // 
            this.gbxPhoneLine1Central.Controls.AddRange(new System.Windows.Forms.Control[] {this.radTouch1Central, this.radRotary1Central});
            this.gbxPhoneLine1Central.Text = "Primary Phone Dialing";
            this.gbxPhoneLine1Central.Name = "gbxPhoneLine1Central";
            this.gbxPhoneLine1Central.Leave += new System.EventHandler(this.gbxPhoneLine1Central_Leave);
            this.gbxPhoneLine1Central.Enter += new System.EventHandler(this.gbxPhoneLine1Central_Enter);
            // 
            // cbxCommPrimaryCentral
            // 
            this.cbxCommPrimaryCentral.Name = "cbxCommPrimaryCentral";
            this.cbxCommPrimaryCentral.TextChanged += new System.EventHandler(this.cbxCommPrimaryCentral_TextChanged);
            // 
            // tbxAccountCodePrimary
            // 
            this.tbxAccountCodePrimary.MaxLength = 4;
            this.tbxAccountCodePrimary.Name = "tbxAccountCodePrimary";
            this.tbxAccountCodePrimary.Leave += new System.EventHandler(this.tbxAccountCodePrimary_Leave);
            this.tbxAccountCodePrimary.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbxAccountCodePrimary_KeyPress);
            this.tbxAccountCodePrimary.TextChanged += new System.EventHandler(this.tbxAccountCodePrimary_TextChanged);
            // 
            // tbx24TestTimePrimary
            // 
            this.tbx24TestTimePrimary.MaxLength = 4;
            this.tbx24TestTimePrimary.Name = "tbx24TestTimePrimary";
            this.tbx24TestTimePrimary.Leave += new System.EventHandler(this.tbx24TestTimePrimary_Leave);
            this.tbx24TestTimePrimary.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbx24TestTimePrimary_KeyPress);
            this.tbx24TestTimePrimary.TextChanged += new System.EventHandler(this.tbx24TestTimePrimary_TextChanged);
            // 
            // tbxPhoneprimaryCentral
            // 
            this.tbxPhoneprimaryCentral.MaxLength = 20;
            this.tbxPhoneprimaryCentral.Name = "tbxPhoneprimaryCentral";
            this.tbxPhoneprimaryCentral.Leave += new System.EventHandler(this.tbxPhoneprimaryCentral_Leave);
            this.tbxPhoneprimaryCentral.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbxPhoneprimaryCentral_KeyPress);
            this.tbxPhoneprimaryCentral.TextChanged += new System.EventHandler(this.tbxPhoneprimaryCentral_TextChanged);
            // 
            // cbxTestTimePrimary
            // 
            this.cbxTestTimePrimary.Name = "cbxTestTimePrimary";
            this.cbxTestTimePrimary.SelectedIndexChanged += new System.EventHandler(this.cbxTestTimePrimary_SelectedIndexChanged);
            // 
            // gbxPhoneLineSecondary
            // 
            this.gbxPhoneLineSecondary.Controls.AddRange(new System.Windows.Forms.Control[] {this.ComFormatSecondary, this.cbxCommFormatforSecondary, this.lblAccountCodeSecondary, this.tbxAccountCodeSecondary, this.lbl24HourTestTimeSecondary, this.tbx24HourTestTimeSecondary, this.lblPhoneNumberSecondary, this.tbxPhoneNumberSecondary, this.lblTestTimeSecondary, this.cbxTextTimeSecondary});
            this.gbxPhoneLineSecondary.Text = "Secondary Phone Line";
            this.gbxPhoneLineSecondary.Name = "gbxPhoneLineSecondary";
            this.gbxPhoneLineSecondary.Enter += new System.EventHandler(this.gbxPhoneLineSecondary_Enter);
            // 
            // gbxPhoneLine2
            // 
            this.gbxPhoneLine2.Controls.AddRange(new System.Windows.Forms.Control[] {this.radTouchToneSecondary, this.radRotarySecondary});
            this.gbxPhoneLine2.Text = "Secondary Phone Dialing";
            this.gbxPhoneLine2.Name = "gbxPhoneLine2";
            this.gbxPhoneLine2.Leave += new System.EventHandler(this.gbxPhoneLine2_Leave);
            this.gbxPhoneLine2.Enter += new System.EventHandler(this.gbxPhoneLine2_Enter);
            // 
            // cbxCommFormatforSecondary
            // 
            this.cbxCommFormatforSecondary.Name = "cbxCommFormatforSecondary";
            this.cbxCommFormatforSecondary.TextChanged += new System.EventHandler(this.cbxCommFormatforSecondary_TextChanged);
            // 
            // tbxAccountCodeSecondary
            // 
            this.tbxAccountCodeSecondary.MaxLength = 4;
            this.tbxAccountCodeSecondary.Name = "tbxAccountCodeSecondary";
            this.tbxAccountCodeSecondary.Leave += new System.EventHandler(this.tbxAccountCodeSecondary_Leave);
            this.tbxAccountCodeSecondary.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbxAccountCodeSecondary_KeyPress);
            this.tbxAccountCodeSecondary.TextChanged += new System.EventHandler(this.tbxAccountCodeSecondary_TextChanged);
            // 
            // tbx24HourTestTimeSecondary
            // 
            this.tbx24HourTestTimeSecondary.MaxLength = 4;
            this.tbx24HourTestTimeSecondary.Name = "tbx24HourTestTimeSecondary";
            this.tbx24HourTestTimeSecondary.Leave += new System.EventHandler(this.tbx24HourTestTimeSecondary_Leave);
            this.tbx24HourTestTimeSecondary.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbx24HourTestTimeSecondary_KeyPress);
            this.tbx24HourTestTimeSecondary.TextChanged += new System.EventHandler(this.tbx24HourTestTimeSecondary_TextChanged);
            // 
            // tbxPhoneNumberSecondary
            // 
            this.tbxPhoneNumberSecondary.MaxLength = 20;
            this.tbxPhoneNumberSecondary.Name = "tbxPhoneNumberSecondary";
            this.tbxPhoneNumberSecondary.Leave += new System.EventHandler(this.tbxPhoneNumberSecondary_Leave);
            this.tbxPhoneNumberSecondary.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbxPhoneNumberSecondary_KeyPress);
            this.tbxPhoneNumberSecondary.TextChanged += new System.EventHandler(this.tbxPhoneNumberSecondary_TextChanged);
            // 
            // cbxTextTimeSecondary
            // 
            this.cbxTextTimeSecondary.Name = "cbxTextTimeSecondary";
            this.cbxTextTimeSecondary.SelectedIndexChanged += new System.EventHandler(this.cbxTextTimeSecondary_SelectedIndexChanged);
            // 
            // gbxInputOutputNAC
            // 
            this.gbxInputOutputNAC.Controls.AddRange(new System.Windows.Forms.Control[] {this.gridNacIpOp});
            this.gbxInputOutputNAC.Text = "Input Output NAC";
            this.gbxInputOutputNAC.Name = "gbxInputOutputNAC";
            this.gbxInputOutputNAC.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.gbxInputOutputNAC_HelpRequested);
            // 
            // gridZonesTrouble
            // 
            this.gridZonesTrouble.AllowUserToAddRows = false;
            this.gridZonesTrouble.AllowUserToDeleteRows = false;
            this.gridZonesTrouble.RowHeadersVisible = false;
            this.gridZonesTrouble.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridZonesTrouble.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {this.ColZoneNumberOnUploadTroubleshoot, this.ColActualVoltageOnZoneTrouble, this.ColNormalWEOLOnZoneTrouble, this.ColShortedOnZoneTrouble, this.ColOpenCircuitOnZoneTrouble, this.ColMain});
            this.gridZonesTrouble.Name = "gridZonesTrouble";
            this.gridZonesTrouble.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridZonesTrouble_CellEnter);
            // 
            // lblZpm
            // 
            this.lblZpm.Text = "Zpm";
            this.lblZpm.Name = "lblZpm";
            // 
            // gbxAnnZPM
            // 
            this.gbxAnnZPM.Controls.AddRange(new System.Windows.Forms.Control[] {this.lblZpm});
            this.gbxAnnZPM.Text = "Ann ZPM";
            this.gbxAnnZPM.Name = "gbxAnnZPM";
            this.gbxAnnZPM.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.gbxAnnZPM_HelpRequested);
            // 
            // gbxANNRelay
            // 
            this.gbxANNRelay.Controls.AddRange(new System.Windows.Forms.Control[] {this.gridAnnRelay});
            this.gbxANNRelay.Text = "ANNRelay";
            this.gbxANNRelay.Name = "gbxANNRelay";
            this.gbxANNRelay.Enter += new System.EventHandler(this.gbxANNRelay_Enter);
            // 
            // tbxTime
            // 
            this.tbxTime.Name = "tbxTime";
            // 
            // tbxDate
            // 
            this.tbxDate.Name = "tbxDate";
            // 
            // cbxDACTEnable
            // 
            this.cbxDACTEnable.Name = "cbxDACTEnable";
            this.cbxDACTEnable.SelectedIndexChanged += new System.EventHandler(this.cbxDACTEnable_SelectedIndexChanged);
            // 
            // btnCentralStation
            // 
            this.btnCentralStation.Text = "Central Station";
            this.btnCentralStation.Name = "btnCentralStation";
            this.btnCentralStation.Click += new System.EventHandler(this.btnCentralStation_Click);
            // 
            // btnPrimary
            // 
            this.btnPrimary.Text = "Primary";
            this.btnPrimary.Name = "btnPrimary";
            this.btnPrimary.Click += new System.EventHandler(this.btnPrimary_Click);
            // 
            // btnPrimaryEvent
            // 
            this.btnPrimaryEvent.Text = "Primary Event";
            this.btnPrimaryEvent.Name = "btnPrimaryEvent";
            this.btnPrimaryEvent.Click += new System.EventHandler(this.btnPrimaryEvent_Click);
            // 
            // btnSecondary
            // 
            this.btnSecondary.Text = "Secondary";
            this.btnSecondary.Name = "btnSecondary";
            this.btnSecondary.Click += new System.EventHandler(this.btnSecondary_Click);
            // 
            // btnSecondaryEvent
            // 
            this.btnSecondaryEvent.Text = "Secondary Event";
            this.btnSecondaryEvent.Name = "btnSecondaryEvent";
            this.btnSecondaryEvent.Click += new System.EventHandler(this.btnSecondaryEvent_Click);
            // 
            // btnServiceTerminal
            // 
            this.btnServiceTerminal.Text = "Service Terminal";
            this.btnServiceTerminal.Name = "btnServiceTerminal";
            this.btnServiceTerminal.Click += new System.EventHandler(this.btnServiceTerminal_Click);
            this.btnServiceTerminal.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.btnServiceTerminal_HelpRequested);
            // 
            // lblPortType
            // 
            this.lblPortType.Text = "Port Type";
            this.lblPortType.Name = "lblPortType";
            // 
            // lblPrinterSupervision
            // 
            this.lblPrinterSupervision.Text = "Supervision";
            this.lblPrinterSupervision.Name = "lblPrinterSupervision";
            // 
            // lblOfflineTimer
            // 
            this.lblOfflineTimer.Text = "Offline Timer";
            this.lblOfflineTimer.Name = "lblOfflineTimer";
            // 
            // lblBaudRate
            // 
            this.lblBaudRate.Text = "Baud Rate";
            this.lblBaudRate.Name = "lblBaudRate";
            // 
            // lblDataBits
            // 
            this.lblDataBits.Text = "Data Bits";
            this.lblDataBits.Name = "lblDataBits";
            // 
            // lblParity
            // 
            this.lblParity.Text = "Parity";
            this.lblParity.Name = "lblParity";
            // 
            // lblStopBits
            // 
            this.lblStopBits.Text = "Stop Bits";
            this.lblStopBits.Name = "lblStopBits";
            // 
            // cbxPortType
            // 
            this.cbxPortType.Name = "cbxPortType";
            this.cbxPortType.TextChanged += new System.EventHandler(this.cbxPortType_TextChanged);
            this.cbxPortType.SelectedIndexChanged += new System.EventHandler(this.cbxPortType_SelectedIndexChanged);
            // 
            // cbxDatabits
            // 
            this.cbxDatabits.Name = "cbxDatabits";
            this.cbxDatabits.Leave += new System.EventHandler(this.cbxDatabits_Leave);
            // 
            // cbxBaudRate
            // 
            this.cbxBaudRate.Name = "cbxBaudRate";
            this.cbxBaudRate.SelectedIndexChanged += new System.EventHandler(this.cbxBaudRate_SelectedIndexChanged);
            // 
            // cbxParaity
            // 
            this.cbxParaity.Name = "cbxParaity";
            this.cbxParaity.Leave += new System.EventHandler(this.cbxParaity_Leave);
            // 
            // cbxStopBits
            // 
            this.cbxStopBits.Name = "cbxStopBits";
            this.cbxStopBits.SelectedIndexChanged += new System.EventHandler(this.cbxStopBits_SelectedIndexChanged);
            // 
            // tbxOfflineTimer
            // 
            this.tbxOfflineTimer.Name = "tbxOfflineTimer";
            this.tbxOfflineTimer.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbxOfflineTimer_KeyPress);
            this.tbxOfflineTimer.TextChanged += new System.EventHandler(this.tbxOfflineTimer_TextChanged);
            this.tbxOfflineTimer.Leave += new System.EventHandler(this.tbxOfflineTimer_Leave);
            this.tbxOfflineTimer.Enter += new System.EventHandler(this.tbxOfflineTimer_Enter);
            // 
            // cbxPrinterSupervision
            // 
            this.cbxPrinterSupervision.Name = "cbxPrinterSupervision";
            this.cbxPrinterSupervision.Leave += new System.EventHandler(this.cbxPrinterSupervision_Leave);
            // 
            // PanSaveForConfiguration
            // 
            this.PanSaveForConfiguration.Controls.AddRange(new System.Windows.Forms.Control[] {this.btnSaveAsTemplate, this.btnSaveToDatabase, this.btnReturnToMainScreen, this.btnDownLoadToPanel});
            this.PanSaveForConfiguration.AutoScroll = true;
            this.PanSaveForConfiguration.Name = "PanSaveForConfiguration";
            // 
            // btnInputOutput
            // 
            this.btnInputOutput.Text = "Input Output";
            this.btnInputOutput.Name = "btnInputOutput";
            this.btnInputOutput.Click += new System.EventHandler(this.btnInputOutput_Click);
            // 
            // firePanelToolStripMenuItem
            // 
            this.firePanelToolStripMenuItem.Click += new System.EventHandler(this.firePanelToolStripMenuItem_Click);
            // 
            // panRecordOfCompletion
            // 
            this.panRecordOfCompletion.Controls.AddRange(new System.Windows.Forms.Control[] {this.uctrlNFPAProtectedSiteInfn1, this.uctrlNFPAFireAlarmSystemInfn1, this.uctrlNFPATypeOfFireAlarmSystemService1, this.uctrlNFPASystemSoftware1, this.uctrlNFPASLCAutomaticInitiatingDevicesConventional1, this.uctrlNFPASupervisorySignalInitiating1, this.uctrlNFPAAnnunciators1, this.uctrlNFPAAlarmNotificationDevicesandCircuits1, this.uctrlNFPASystemPowerSupply1, this.uctrlNFPARecordOfSystemInstllnOprn1, this.uctrlNFPACertificationApprovals1, this.uctrlNFPAITGeneralDetails1, this.uctrlNFPAITTypeTransmission1, this.uctrlNFPAITAlarmInitiatingDeviceCircuitInfnConvn1, this.uctrlNFPAITAlarmNotificationApplianceCircuitInfn1, this.uctrlNFPAITSupervisorySignalInitiatingDevicesCircuits1, this.uctrlNFPAITSystemPowerSupplies1, this.uctrlNFPAITNotificationPriorToAnyTesting1, this.uctrlNFPAITSystemTestsInspection1, this.uctrlNFPAITSecondaryPower1, this.uctrlNFPAITCombinationSystems1, this.uctrlNFPAITEmergencyCommnSystem1, this.uctrlNFPAITSupervisingStstionMonitoring1, this.uctrlNFPAITNotificationsApprovals1, this.uctrlNFPASLCAutomaticInitiatingDevices1, this.uctrlNFPAITAlarmInitiatingDeviceCircuitInfn1});
            this.panRecordOfCompletion.Name = "panRecordOfCompletion";
            // 
            // panInputOutput
            // 
            this.panInputOutput.Controls.AddRange(new System.Windows.Forms.Control[] {this.gbxInputOutputZone, this.gbxInputOutputNAC, this.gbxInputOutputRelay, this.btnNextOnIpOp});
            this.panInputOutput.AutoScroll = true;
            this.panInputOutput.Name = "panInputOutput";
            // 
            // gridHistory
            // 
            this.gridHistory.AllowUserToAddRows = false;
            this.gridHistory.AllowUserToDeleteRows = false;
            this.gridHistory.RowHeadersVisible = false;
            this.gridHistory.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridHistory.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {this.ColEventsNumberOnHistory, this.ColEventsOnHistory, this.ColEventOnHistory, this.ColTimeOnHistory, this.ColDateOnHistory, this.ColZoneType});
            this.gridHistory.Name = "gridHistory";
            this.gridHistory.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridHistory_CellEnter);
            // 
            // gridWalkTest
            // 
            this.gridWalkTest.AllowUserToAddRows = false;
            this.gridWalkTest.AllowUserToDeleteRows = false;
            this.gridWalkTest.RowHeadersVisible = false;
            this.gridWalkTest.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridWalkTest.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {this.ColEventNumber, this.ColEventOnWalkTest, this.ColTime, this.ColEventWalkTest, this.ColDateOnWalkTest});
            this.gridWalkTest.Name = "gridWalkTest";
            this.gridWalkTest.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridWalkTest_CellEnter);
            // 
            // gridOthersTrouble
            // 
            this.gridOthersTrouble.AllowUserToAddRows = false;
            this.gridOthersTrouble.AllowUserToDeleteRows = false;
            this.gridOthersTrouble.RowHeadersVisible = false;
            this.gridOthersTrouble.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridOthersTrouble.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {this.ColDescriptionOnOthers, this.ColActualVoltageOnOthers});
            this.gridOthersTrouble.Name = "gridOthersTrouble";
            this.gridOthersTrouble.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridOthersTrouble_CellEnter);
            // 
            // gbxPanelFault
            // 
            this.gbxPanelFault.Controls.AddRange(new System.Windows.Forms.Control[] {this.gridPanelFault});
            this.gbxPanelFault.Text = "Panel Fault";
            this.gbxPanelFault.Name = "gbxPanelFault";
            // 
            // gbxSystemStatus
            // 
            this.gbxSystemStatus.Controls.AddRange(new System.Windows.Forms.Control[] {this.gridOthersStatus, this.gridNacStatus, this.gridZoneStatus});
            this.gbxSystemStatus.Text = "System Status";
            this.gbxSystemStatus.Name = "gbxSystemStatus";
            // 
            // gridPanelFault
            // 
            this.gridPanelFault.AllowUserToAddRows = false;
            this.gridPanelFault.AllowUserToDeleteRows = false;
            this.gridPanelFault.RowHeadersVisible = false;
            this.gridPanelFault.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridPanelFault.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {this.ColFault, new System.Windows.Forms.DataGridViewTextBoxColumn(), new System.Windows.Forms.DataGridViewTextBoxColumn(), new System.Windows.Forms.DataGridViewTextBoxColumn()});
            this.gridPanelFault.Columns[1].Name = "gridPanelFaultColumn1";
            this.gridPanelFault.Columns[1].HeaderText = "Acked";
            this.gridPanelFault.Columns[2].Name = "gridPanelFaultColumn2";
            this.gridPanelFault.Columns[2].HeaderText = "Active";
            this.gridPanelFault.Columns[3].Name = "gridPanelFaultColumn3";
            this.gridPanelFault.Columns[3].HeaderText = "Restore";
            this.gridPanelFault.Name = "gridPanelFault";
            this.gridPanelFault.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridPanelFault_CellEnter);
            // 
            // gridTimeDate
            // 
            this.gridTimeDate.AllowUserToAddRows = false;
            this.gridTimeDate.AllowUserToDeleteRows = false;
            this.gridTimeDate.RowHeadersVisible = false;
            this.gridTimeDate.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridTimeDate.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {new System.Windows.Forms.DataGridViewTextBoxColumn(), new System.Windows.Forms.DataGridViewTextBoxColumn(), new System.Windows.Forms.DataGridViewTextBoxColumn()});
            this.gridTimeDate.Columns[0].Name = "gridTimeDateColumn1";
            this.gridTimeDate.Columns[0].HeaderText = "Description";
            this.gridTimeDate.Columns[1].Name = "gridTimeDateColumn2";
            this.gridTimeDate.Columns[1].HeaderText = "Time";
            this.gridTimeDate.Columns[2].Name = "gridTimeDateColumn3";
            this.gridTimeDate.Columns[2].HeaderText = "Date";
            this.gridTimeDate.Name = "gridTimeDate";
            this.gridTimeDate.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridTimeDate_CellEnter);
            // 
            // gbxTimeDateInformation
            // 
            this.gbxTimeDateInformation.Controls.AddRange(new System.Windows.Forms.Control[] {this.tbxTime, this.tbxDate, this.gridTimeDate});
            this.gbxTimeDateInformation.Text = "Time Date Information";
            this.gbxTimeDateInformation.Name = "gbxTimeDateInformation";
            // 
            // toolStripLabel3
            // 
            // 
            // toolStripLabel1
            // 
            // 
            // toolStripLabel2
            // 
            // 
            // lblSystemSetup
            // 
            this.lblSystemSetup.Text = "System Setup";
            this.lblSystemSetup.Name = "lblSystemSetup";
            // 
            // lblOptionModules
            // 
            this.lblOptionModules.Text = "Option Modules";
            this.lblOptionModules.Name = "lblOptionModules";
            // 
            // panCustomerInformation
            // 
            this.panCustomerInformation.Controls.AddRange(new System.Windows.Forms.Control[] {this.lblCustomerOninformationPanel, this.lblPhoneNumberOnInformationpanel, this.lblConfigType});
            this.panCustomerInformation.AutoScroll = true;
            this.panCustomerInformation.Name = "panCustomerInformation";
            // 
            // gridNacStatus
            // 
            this.gridNacStatus.AllowUserToAddRows = false;
            this.gridNacStatus.AllowUserToDeleteRows = false;
            this.gridNacStatus.RowHeadersVisible = false;
            this.gridNacStatus.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridNacStatus.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {new System.Windows.Forms.DataGridViewTextBoxColumn(), new System.Windows.Forms.DataGridViewTextBoxColumn(), new System.Windows.Forms.DataGridViewTextBoxColumn(), new System.Windows.Forms.DataGridViewTextBoxColumn()});
            this.gridNacStatus.Columns[0].Name = "gridNacStatusColumn1";
            this.gridNacStatus.Columns[0].HeaderText = "NAC";
            this.gridNacStatus.Columns[1].Name = "gridNacStatusColumn2";
            this.gridNacStatus.Columns[1].HeaderText = "On";
            this.gridNacStatus.Columns[2].Name = "gridNacStatusColumn3";
            this.gridNacStatus.Columns[2].HeaderText = "Silenced";
            this.gridNacStatus.Columns[3].Name = "gridNacStatusColumn4";
            this.gridNacStatus.Columns[3].HeaderText = "Silence Inhibited";
            this.gridNacStatus.Name = "gridNacStatus";
            this.gridNacStatus.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridNacStatus_CellEnter);
            // 
            // gridZoneStatus
            // 
            this.gridZoneStatus.AllowUserToAddRows = false;
            this.gridZoneStatus.AllowUserToDeleteRows = false;
            this.gridZoneStatus.RowHeadersVisible = false;
            this.gridZoneStatus.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridZoneStatus.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {new System.Windows.Forms.DataGridViewTextBoxColumn(), new System.Windows.Forms.DataGridViewTextBoxColumn(), new System.Windows.Forms.DataGridViewTextBoxColumn(), new System.Windows.Forms.DataGridViewTextBoxColumn()});
            this.gridZoneStatus.Columns[0].Name = "gridZoneStatusColumn1";
            this.gridZoneStatus.Columns[0].HeaderText = "Zone";
            this.gridZoneStatus.Columns[1].Name = "gridZoneStatusColumn2";
            this.gridZoneStatus.Columns[1].HeaderText = "Disabled";
            this.gridZoneStatus.Columns[2].Name = "gridZoneStatusColumn3";
            this.gridZoneStatus.Columns[3].Name = "gridZoneStatusColumn4";
            this.gridZoneStatus.Columns[3].HeaderText = "Active";
            this.gridZoneStatus.Name = "gridZoneStatus";
            this.gridZoneStatus.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridZoneStatus_CellEnter);
            // 
            // gbxInputOutputZone
            // 
            this.gbxInputOutputZone.Controls.AddRange(new System.Windows.Forms.Control[] {this.gridZoneFirstFive, this.gridZoneLastFive});
            this.gbxInputOutputZone.Text = "Input Output Zone";
            this.gbxInputOutputZone.Name = "gbxInputOutputZone";
            this.gbxInputOutputZone.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.gbxInputOutputZone_HelpRequested);
            // 
            // gbxInputOutputRelay
            // 
            this.gbxInputOutputRelay.Controls.AddRange(new System.Windows.Forms.Control[] {this.gridRelayIpOp});
            this.gbxInputOutputRelay.Text = "Input Output Relay";
            this.gbxInputOutputRelay.Name = "gbxInputOutputRelay";
            this.gbxInputOutputRelay.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.gbxInputOutputRelay_HelpRequested);
            // 
            // lblConte
            // 
            this.lblConte.ReadOnly = true;
            this.lblConte.Name = "lblConte";
            this.lblConte.Click += new System.EventHandler(this.lblConte_Click);
            // 
            // gbxSecAnnBusEnable
            // 
            this.gbxSecAnnBusEnable.Controls.AddRange(new System.Windows.Forms.Control[] {this.radNoSecAnnEnable, this.radYesSecAnnEnable});
            this.gbxSecAnnBusEnable.Text = "Sec Ann Bus Enable";
            this.gbxSecAnnBusEnable.Name = "gbxSecAnnBusEnable";
            // 
            // radNoSecAnnEnable
            // 
            this.radNoSecAnnEnable.Text = "No Sec Ann Enable";
            this.radNoSecAnnEnable.Name = "radNoSecAnnEnable";
            this.radNoSecAnnEnable.CheckedChanged += new System.EventHandler(this.radNoSecAnnEnable_CheckedChanged);
            // 
            // radYesSecAnnEnable
            // 
            this.radYesSecAnnEnable.Text = "Yes Sec Ann Enable";
            this.radYesSecAnnEnable.Name = "radYesSecAnnEnable";
            this.radYesSecAnnEnable.CheckedChanged += new System.EventHandler(this.radYesSecAnnEnable_CheckedChanged);
            // 
            // uctrlNFPASLCAutomaticInitiatingDevices1
            // 
            this.uctrlNFPASLCAutomaticInitiatingDevices1.Name = "uctrlNFPASLCAutomaticInitiatingDevices1";
            // 
            // uctrlNFPAITAlarmInitiatingDeviceCircuitInfn1
            // 
            this.uctrlNFPAITAlarmInitiatingDeviceCircuitInfn1.Name = "uctrlNFPAITAlarmInitiatingDeviceCircuitInfn1";
            // 
            // panServiceTerminal
            // 
            this.panServiceTerminal.Controls.AddRange(new System.Windows.Forms.Control[] {this.tbxNoOfRingsOnService, this.gbxLockEnable, this.btnPreviousOnServiceTerminal, this.btnNextOnServiceTerminal});
            this.panServiceTerminal.AutoScroll = true;
            this.panServiceTerminal.Name = "panServiceTerminal";
            this.panServiceTerminal.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.panServiceTerminal_HelpRequested);
            // 
            // panSystemSetup
            // 
            this.panSystemSetup.Controls.AddRange(new System.Windows.Forms.Control[] {this.lblLastScreen, this.gbxClockSystem, this.gbxCanadianOption, this.gbxDayLightSystem, this.gbxTimerSystem, this.gbxOthersOnSetup, this.gbxBanner, this.btnPreviousOnSysteSetup, this.button6});
            this.panSystemSetup.AutoScroll = true;
            this.panSystemSetup.Name = "panSystemSetup";
            this.panSystemSetup.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.panSystemSetup_HelpRequested);
            // 
            // panSystemStatus
            // 
            this.panSystemStatus.Controls.AddRange(new System.Windows.Forms.Control[] {this.gbxPanelFault, this.gbxSystemStatus, this.btnPrint_SystemStatus});
            this.panSystemStatus.AutoScroll = true;
            this.panSystemStatus.Name = "panSystemStatus";
            this.panSystemStatus.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.panSystemStatus_HelpRequested);
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.Name = "panel1";
            // 
            // panel2
            // 
            this.panel2.AutoScroll = true;
            this.panel2.Name = "panel2";
            // 
            // panel3
            // 
            this.panel3.AutoScroll = true;
            this.panel3.Name = "panel3";
            // 
            // panel4
            // 
            this.panel4.AutoScroll = true;
            this.panel4.Name = "panel4";
            // 
            // panSecondaryCentralStation
            // 
            this.panSecondaryCentralStation.Controls.AddRange(new System.Windows.Forms.Control[] {this.gbxPhoneLineSecondary, this.gbxPhoneLine2, this.button7, this.button4});
            this.panSecondaryCentralStation.AutoScroll = true;
            this.panSecondaryCentralStation.Name = "panSecondaryCentralStation";
            this.panSecondaryCentralStation.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.panSecondaryCentralStation_HelpRequested);
            // 
            // panSecondaryEventRemaining
            // 
            this.panSecondaryEventRemaining.Controls.AddRange(new System.Windows.Forms.Control[] {this.gbxNacSecondaryEvents, this.gbxUploadSecondaryEvents, this.gbxSystemEventsSecondary, this.gbxSecondaryZonesEventsCode, this.lblOnSecondaryEvents, this.button1});
            this.panSecondaryEventRemaining.AutoScroll = true;
            this.panSecondaryEventRemaining.Name = "panSecondaryEventRemaining";
            this.panSecondaryEventRemaining.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.panSecondaryEventRemaining_HelpRequested);
            // 
            // panCentralStationPrimary
            // 
            this.panCentralStationPrimary.Controls.AddRange(new System.Windows.Forms.Control[] {this.gbxPrimaryCentral, this.gbxPhoneLine1Central, this.gbxMake2Central, this.gbxMakeCentral, this.btnPreviousOnCentralStationPrimary, this.btnNextOnCentralStationPrimary});
            this.panCentralStationPrimary.AutoScroll = true;
            this.panCentralStationPrimary.Name = "panCentralStationPrimary";
            this.panCentralStationPrimary.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.panCentralStationPrimary_HelpRequested);
            // 
            // panAnn_Bus
            // 
            this.panAnn_Bus.Controls.AddRange(new System.Windows.Forms.Control[] {this.gbxANNBUS, this.gbxSecAnnBusEnable, this.gbxANNEnable, this.button8, this.btnNextOnAnn_Bus});
            this.panAnn_Bus.AutoScroll = true;
            this.panAnn_Bus.Name = "panAnn_Bus";
            this.panAnn_Bus.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.panAnn_Bus_HelpRequested);
            // 
            // panANNBUSOption
            // 
            this.panANNBUSOption.Controls.AddRange(new System.Windows.Forms.Control[] {this.gbxAnnZPM, this.gbxANNRelay, this.gbxANNPrinter, this.gbxANN80Module, this.gbxAnnLedEnable, this.gbxPiezoEnable, this.button5, this.btnPreviousOnAnnBusOption});
            this.panANNBUSOption.AutoScroll = true;
            this.panANNBUSOption.Name = "panANNBUSOption";
            this.panANNBUSOption.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.panANNBUSOption_HelpRequested);
            // 
            // panDACT
            // 
            this.panDACT.Controls.AddRange(new System.Windows.Forms.Control[] {this.lblDACTEnable, this.cbxDACTEnable, this.radPhoneLineEnable, this.radPhoneLineDisable, this.btnNextOnDACT, this.button3});
            this.panDACT.AutoScroll = true;
            this.panDACT.Name = "panDACT";
            this.panDACT.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.panDACT_HelpRequested);
            // 
            // panDACTCentralStation
            // 
            this.panDACTCentralStation.Controls.AddRange(new System.Windows.Forms.Control[] {this.lblBackupCentral, this.cbxBackupCentral, this.btnPrimary, this.btnPrimaryEvent, this.btnSecondary, this.btnSecondaryEvent, this.btnPreviousOnDACTCentralStation, this.btnNextOnDACTCentralStation});
            this.panDACTCentralStation.AutoScroll = true;
            this.panDACTCentralStation.Name = "panDACTCentralStation";
            this.panDACTCentralStation.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.panDACTCentralStation_HelpRequested);
            // 
            // panPrimaryEventRemaining
            // 
            this.panPrimaryEventRemaining.Controls.AddRange(new System.Windows.Forms.Control[] {this.gbxNacOnPrimary, this.gbxUploadEventsOnPrimary, this.gbxSystemEventsOnPrimary, this.gbxPrimaryZonesEventsCode, this.lblOnPrimaryEvents, this.btnPreviousOnRemaingPrimary, this.btnNextOnRemaingPrimary});
            this.panPrimaryEventRemaining.AutoScroll = true;
            this.panPrimaryEventRemaining.Name = "panPrimaryEventRemaining";
            this.panPrimaryEventRemaining.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.panPrimaryEventRemaining_HelpRequested);
            // 
            // panHistory
            // 
            this.panHistory.Controls.AddRange(new System.Windows.Forms.Control[] {this.gridHistory, this.btnPrintHistory});
            this.panHistory.AutoScroll = true;
            this.panHistory.Name = "panHistory";
            this.panHistory.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.panHistory_HelpRequested);
            // 
            // panWalkTestData
            // 
            this.panWalkTestData.Controls.AddRange(new System.Windows.Forms.Control[] {this.gridWalkTest, this.gridLastExitWalkTest, this.gridTotalEvents, this.gridLastExit, this.gridNoOfEvents, this.gridLastEntered, this.LastEnteredOnWalkkTest, this.btnPrint_Walktest});
            this.panWalkTestData.AutoScroll = true;
            this.panWalkTestData.Name = "panWalkTestData";
            this.panWalkTestData.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.panWalkTestData_HelpRequested);
            // 
            // panTroubleShoot
            // 
            this.panTroubleShoot.Controls.AddRange(new System.Windows.Forms.Control[] {this.gridZonesTrouble, this.gridOthersTrouble});
            this.panTroubleShoot.AutoScroll = true;
            this.panTroubleShoot.Name = "panTroubleShoot";
            this.panTroubleShoot.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.panTroubleShoot_HelpRequested);
            // 
            // panTimeDateInformation
            // 
            this.panTimeDateInformation.Controls.AddRange(new System.Windows.Forms.Control[] {this.gbxTimeDateInformation});
            this.panTimeDateInformation.AutoScroll = true;
            this.panTimeDateInformation.Name = "panTimeDateInformation";
            this.panTimeDateInformation.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.panTimeDateInformation_HelpRequested);
            // 
            // uctrlReslnsupport1
            // 
            this.uctrlReslnsupport1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.uctrlReslnsupport1.BackColor = System.Drawing.SystemColors.Control;
            this.uctrlReslnsupport1.Name = "uctrlReslnsupport1";
            // 
            // panHelp
            // 
            this.panHelp.Controls.AddRange(new System.Windows.Forms.Control[] {this.lblConte});
            this.panHelp.AutoScroll = true;
            this.panHelp.Name = "panHelp";
            // 
            // gbxNacSecondaryEvents
            // 
            this.gbxNacSecondaryEvents.Controls.AddRange(new System.Windows.Forms.Control[] {this.gridNacEventsSecondary});
            this.gbxNacSecondaryEvents.Text = "Nac Secondary Events";
            this.gbxNacSecondaryEvents.Name = "gbxNacSecondaryEvents";
            // 
            // gbxNacOnPrimary
            // 
            this.gbxNacOnPrimary.Controls.AddRange(new System.Windows.Forms.Control[] {this.gridNacEvents});
            this.gbxNacOnPrimary.Text = "Primary NAC Event Codes";
            this.gbxNacOnPrimary.Name = "gbxNacOnPrimary";
            // 
            // gbxUploadEventsOnPrimary
            // 
            this.gbxUploadEventsOnPrimary.Controls.AddRange(new System.Windows.Forms.Control[] {this.gridUploadDownLoadOnPrimaryEvents});
            this.gbxUploadEventsOnPrimary.Text = "Upload Events On Primary";
            this.gbxUploadEventsOnPrimary.Name = "gbxUploadEventsOnPrimary";
            // 
            // gbxUploadSecondaryEvents
            // 
            this.gbxUploadSecondaryEvents.Controls.AddRange(new System.Windows.Forms.Control[] {this.gridUploadDownLoadSecondary});
            this.gbxUploadSecondaryEvents.Text = "Upload Secondary Events";
            this.gbxUploadSecondaryEvents.Name = "gbxUploadSecondaryEvents";
            // 
            // gbxSystemEventsOnPrimary
            // 
            this.gbxSystemEventsOnPrimary.Controls.AddRange(new System.Windows.Forms.Control[] {this.gridSystemEvents});
            this.gbxSystemEventsOnPrimary.Text = "System Events On Primary";
            this.gbxSystemEventsOnPrimary.Name = "gbxSystemEventsOnPrimary";
            // 
            // gbxSystemEventsSecondary
            // 
            this.gbxSystemEventsSecondary.Controls.AddRange(new System.Windows.Forms.Control[] {this.gridSystemEventsSecondary});
            this.gbxSystemEventsSecondary.Text = "System Events Secondary";
            this.gbxSystemEventsSecondary.Name = "gbxSystemEventsSecondary";
            // 
            // gbxPrimaryZonesEventsCode
            // 
            this.gbxPrimaryZonesEventsCode.Controls.AddRange(new System.Windows.Forms.Control[] {this.gridZoneEventsOnPrimary});
            this.gbxPrimaryZonesEventsCode.Text = "Primary Zones Events Code";
            this.gbxPrimaryZonesEventsCode.Name = "gbxPrimaryZonesEventsCode";
            // 
            // gbxSecondaryZonesEventsCode
            // 
            this.gbxSecondaryZonesEventsCode.Controls.AddRange(new System.Windows.Forms.Control[] {this.gridSecondaryEvents});
            this.gbxSecondaryZonesEventsCode.Text = "Secondary Zones Events Code";
            this.gbxSecondaryZonesEventsCode.Name = "gbxSecondaryZonesEventsCode";
            // 
            // btnHistory
            // 
            this.btnHistory.Text = "History";
            this.btnHistory.Name = "btnHistory";
            this.btnHistory.Click += new System.EventHandler(this.btnHistory_Click);
            // 
            // btnWalkTestData
            // 
            this.btnWalkTestData.Text = "Walk Test Data";
            this.btnWalkTestData.Name = "btnWalkTestData";
            this.btnWalkTestData.Click += new System.EventHandler(this.btnWalkTestData_Click);
            // 
            // btnTimeDateData
            // 
            this.btnTimeDateData.Text = "Time Date Data";
            this.btnTimeDateData.Name = "btnTimeDateData";
            this.btnTimeDateData.Click += new System.EventHandler(this.btnTimeDateData_Click_1);
            this.btnTimeDateData.Leave += new System.EventHandler(this.btnTimeDateData_Leave);
            // 
            // btnTroubleshoot
            // 
            this.btnTroubleshoot.Text = "Troubleshoot";
            this.btnTroubleshoot.Name = "btnTroubleshoot";
            this.btnTroubleshoot.Click += new System.EventHandler(this.btnTroubleshoot_Click);
            // 
            // btnSystemStatus
            // 
            this.btnSystemStatus.Text = "System Status";
            this.btnSystemStatus.Name = "btnSystemStatus";
            this.btnSystemStatus.Click += new System.EventHandler(this.btnSystemStatus_Click);
            // 
            // cbxBackupCentral
            // 
            this.cbxBackupCentral.Name = "cbxBackupCentral";
            this.cbxBackupCentral.SelectedIndexChanged += new System.EventHandler(this.cbxBackupCentral_SelectedIndexChanged);
            // 
            // cbxBannerDisplay
            // 
            this.cbxBannerDisplay.Name = "cbxBannerDisplay";
            this.cbxBannerDisplay.SelectedIndexChanged += new System.EventHandler(this.cbxBannerDisplay_SelectedIndexChanged);
            // 
            // cbx_SMonth_System
            // 
            this.cbx_SMonth_System.Name = "cbx_SMonth_System";
            this.cbx_SMonth_System.SelectedIndexChanged += new System.EventHandler(this.cbx_SMonth_System_SelectedIndexChanged);
            // 
            // cbx_EMonth_System
            // 
            this.cbx_EMonth_System.Name = "cbx_EMonth_System";
            this.cbx_EMonth_System.SelectedIndexChanged += new System.EventHandler(this.cbx_EMonth_System_SelectedIndexChanged);
            // 
            // cbx_EWeek_System
            // 
            this.cbx_EWeek_System.Name = "cbx_EWeek_System";
            this.cbx_EWeek_System.SelectedIndexChanged += new System.EventHandler(this.cbx_EWeek_System_SelectedIndexChanged);
            // 
            // cbx_SWeek_System
            // 
            this.cbx_SWeek_System.Name = "cbx_SWeek_System";
            this.cbx_SWeek_System.SelectedIndexChanged += new System.EventHandler(this.cbx_SWeek_System_SelectedIndexChanged);
            // 
            // cbxAllCallZone
            // 
            this.cbxAllCallZone.Name = "cbxAllCallZone";
            this.cbxAllCallZone.SelectedIndexChanged += new System.EventHandler(this.cbxAllCallZone_SelectedIndexChanged);
            // 
            // tbxTroublecallLimit
            // 
            this.tbxTroublecallLimit.Name = "tbxTroublecallLimit";
            this.tbxTroublecallLimit.Leave += new System.EventHandler(this.tbxTroublecallLimit_Leave);
            this.tbxTroublecallLimit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbxTroublecallLimit_KeyPress);
            this.tbxTroublecallLimit.TextChanged += new System.EventHandler(this.tbxTroublecallLimit_TextChanged);
            // 
            // radTouch1Central
            // 
            this.radTouch1Central.Text = "Touch Tone";
            this.radTouch1Central.Name = "radTouch1Central";
            this.radTouch1Central.CheckedChanged += new System.EventHandler(this.radTouch1Central_CheckedChanged);
            // 
            // rad67_33_1_Central
            // 
            this.rad67_33_1_Central.Text = "67/33";
            this.rad67_33_1_Central.Name = "rad67_33_1_Central";
            // 
            // rad60_40_1_Central
            // 
            this.rad60_40_1_Central.Text = "60/40";
            this.rad60_40_1_Central.Name = "rad60_40_1_Central";
            // 
            // radRotary1Central
            // 
            this.radRotary1Central.Text = "Rotary";
            this.radRotary1Central.Name = "radRotary1Central";
            this.radRotary1Central.CheckedChanged += new System.EventHandler(this.radRotary1Central_CheckedChanged);
            // 
            // radTouchToneSecondary
            // 
            this.radTouchToneSecondary.Text = "Touch Tone";
            this.radTouchToneSecondary.Name = "radTouchToneSecondary";
            this.radTouchToneSecondary.CheckedChanged += new System.EventHandler(this.radTouchToneSecondary_CheckedChanged);
            // 
            // rad67_33Secondary
            // 
            this.rad67_33Secondary.Text = "67/33";
            this.rad67_33Secondary.Name = "rad67_33Secondary";
            // 
            // rad60_40Secondary
            // 
            this.rad60_40Secondary.Text = "60/40";
            this.rad60_40Secondary.Name = "rad60_40Secondary";
            // 
            // radRotarySecondary
            // 
            this.radRotarySecondary.Text = "Rotary";
            this.radRotarySecondary.Name = "radRotarySecondary";
            this.radRotarySecondary.CheckedChanged += new System.EventHandler(this.radRotarySecondary_CheckedChanged);
            // 
            // radPhoneLineEnable
            // 
            this.radPhoneLineEnable.Text = "Phone Line Enable";
            this.radPhoneLineEnable.Name = "radPhoneLineEnable";
            // 
            // radPhoneLineDisable
            // 
            this.radPhoneLineDisable.Text = "Phone Line Disable";
            this.radPhoneLineDisable.Name = "radPhoneLineDisable";
            // 
            // tbxNoOfRingsOnService
            // 
            this.tbxNoOfRingsOnService.Name = "tbxNoOfRingsOnService";
            this.tbxNoOfRingsOnService.Enter += new System.EventHandler(this.tbxNoOfRingsOnService_Enter);
            this.tbxNoOfRingsOnService.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbxNoOfRingsOnService_KeyPress);
            this.tbxNoOfRingsOnService.Leave += new System.EventHandler(this.tbxNoOfRingsOnService_Leave_1);
            this.tbxNoOfRingsOnService.Validating += new System.ComponentModel.CancelEventHandler(this.tbxNoOfRingsOnService_Validating);
            this.tbxNoOfRingsOnService.TextChanged += new System.EventHandler(this.tbxNoOfRingsOnService_TextChanged);
            // 
            // radANNEnableNo
            // 
            this.radANNEnableNo.Text = "ANNEnable No";
            this.radANNEnableNo.Name = "radANNEnableNo";
            this.radANNEnableNo.CheckedChanged += new System.EventHandler(this.radANNEnableNo_CheckedChanged);
            // 
            // radYesANNEnable
            // 
            this.radYesANNEnable.Text = "Yes ANNEnable";
            this.radYesANNEnable.Name = "radYesANNEnable";
            this.radYesANNEnable.CheckedChanged += new System.EventHandler(this.radYesANNEnable_CheckedChanged);
            // 
            // radLockYec
            // 
            this.radLockYec.Text = "Lock Yec";
            this.radLockYec.Name = "radLockYec";
            this.radLockYec.CheckedChanged += new System.EventHandler(this.radLockYec_CheckedChanged);
            // 
            // radLockNo
            // 
            this.radLockNo.Text = "Lock No";
            this.radLockNo.Name = "radLockNo";
            // 
            // radPiezoYes
            // 
            this.radPiezoYes.Text = "Piezo Yes";
            this.radPiezoYes.Name = "radPiezoYes";
            this.radPiezoYes.CheckedChanged += new System.EventHandler(this.radPiezoYes_CheckedChanged);
            // 
            // radPiezoNo
            // 
            this.radPiezoNo.Text = "Piezo No";
            this.radPiezoNo.Name = "radPiezoNo";
            // 
            // radAckYes
            // 
            this.radAckYes.Text = "Ack Yes";
            this.radAckYes.Name = "radAckYes";
            this.radAckYes.CheckedChanged += new System.EventHandler(this.radAckYes_CheckedChanged);
            // 
            // radAckNo
            // 
            this.radAckNo.Text = "Ack No";
            this.radAckNo.Name = "radAckNo";
            // 
            // radSilenceYes
            // 
            this.radSilenceYes.Text = "Silence Yes";
            this.radSilenceYes.Name = "radSilenceYes";
            this.radSilenceYes.CheckedChanged += new System.EventHandler(this.radSilenceYes_CheckedChanged);
            // 
            // radSilenceNo
            // 
            this.radSilenceNo.Text = "Silence No";
            this.radSilenceNo.Name = "radSilenceNo";
            // 
            // radResetYes
            // 
            this.radResetYes.Text = "Reset Yes";
            this.radResetYes.Name = "radResetYes";
            this.radResetYes.CheckedChanged += new System.EventHandler(this.radResetYes_CheckedChanged);
            // 
            // radResetNo
            // 
            this.radResetNo.Text = "Reset No";
            this.radResetNo.Name = "radResetNo";
            // 
            // radDrillYes
            // 
            this.radDrillYes.Text = "Drill Yes";
            this.radDrillYes.Name = "radDrillYes";
            this.radDrillYes.CheckedChanged += new System.EventHandler(this.radDrillYes_CheckedChanged);
            // 
            // radDrillNo
            // 
            this.radDrillNo.Text = "Drill No";
            this.radDrillNo.Name = "radDrillNo";
            // 
            // lblLEDPiezoYes
            // 
            this.lblLEDPiezoYes.Text = "LEDPiezo Yes";
            this.lblLEDPiezoYes.Name = "lblLEDPiezoYes";
            this.lblLEDPiezoYes.CheckedChanged += new System.EventHandler(this.lblLEDPiezoYes_CheckedChanged);
            // 
            // lblLEDPiezoNo
            // 
            this.lblLEDPiezoNo.Text = "LEDPiezo No";
            this.lblLEDPiezoNo.Name = "lblLEDPiezoNo";
            // 
            // tbxPassDelaySystemSetup
            // 
            this.tbxPassDelaySystemSetup.Name = "tbxPassDelaySystemSetup";
            this.tbxPassDelaySystemSetup.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbxPassDelaySystemSetup_KeyPress);
            this.tbxPassDelaySystemSetup.Leave += new System.EventHandler(this.tbxPassDelaySystemSetup_Leave);
            this.tbxPassDelaySystemSetup.TextChanged += new System.EventHandler(this.tbxPassDelaySystemSetup_TextChanged);
            // 
            // tbxPreSystem
            // 
            this.tbxPreSystem.Name = "tbxPreSystem";
            this.tbxPreSystem.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbxPreSystem_KeyPress);
            this.tbxPreSystem.Leave += new System.EventHandler(this.tbxPreSystem_Leave);
            this.tbxPreSystem.TextChanged += new System.EventHandler(this.tbxPreSystem_TextChanged);
            // 
            // tbxWaterFlowSystem
            // 
            this.tbxWaterFlowSystem.Name = "tbxWaterFlowSystem";
            this.tbxWaterFlowSystem.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbxWaterFlowSystem_KeyPress);
            this.tbxWaterFlowSystem.Leave += new System.EventHandler(this.tbxWaterFlowSystem_Leave);
            this.tbxWaterFlowSystem.TextChanged += new System.EventHandler(this.tbxWaterFlowSystem_TextChanged);
            // 
            // tbxACLossSystem
            // 
            this.tbxACLossSystem.Name = "tbxACLossSystem";
            this.tbxACLossSystem.Leave += new System.EventHandler(this.tbxACLossSystem_Leave);
            this.tbxACLossSystem.TextChanged += new System.EventHandler(this.tbxACLossSystem_TextChanged);
            this.tbxACLossSystem.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbxACLossSystem_KeyPress);
            // 
            // radTroubleNo
            // 
            this.radTroubleNo.Text = "Trouble Reminder No";
            this.radTroubleNo.Name = "radTroubleNo";
            // 
            // radTrubleYes
            // 
            this.radTrubleYes.Text = "Trouble Reminder Yes";
            this.radTrubleYes.Name = "radTrubleYes";
            this.radTrubleYes.CheckedChanged += new System.EventHandler(this.radTrubleYes_CheckedChanged);
            // 
            // radChargerNo
            // 
            this.radChargerNo.Text = "Charger No";
            this.radChargerNo.Name = "radChargerNo";
            // 
            // radChargerYes
            // 
            this.radChargerYes.Text = "Charger Yes";
            this.radChargerYes.Name = "radChargerYes";
            this.radChargerYes.CheckedChanged += new System.EventHandler(this.radChargerYes_CheckedChanged);
            // 
            // radCanadianOff
            // 
            this.radCanadianOff.Text = "Canadian Off";
            this.radCanadianOff.Name = "radCanadianOff";
            // 
            // radCanadianOn
            // 
            this.radCanadianOn.Text = "Canadian On";
            this.radCanadianOn.Name = "radCanadianOn";
            this.radCanadianOn.CheckedChanged += new System.EventHandler(this.radCanadianOn_CheckedChanged);
            // 
            // lblStartWeekSystem
            // 
            this.lblStartWeekSystem.Text = "Start Week";
            this.lblStartWeekSystem.Name = "lblStartWeekSystem";
            // 
            // lblStartMonthSystem
            // 
            this.lblStartMonthSystem.Text = "Start Month";
            this.lblStartMonthSystem.Name = "lblStartMonthSystem";
            // 
            // lblEndWeekSystem
            // 
            this.lblEndWeekSystem.Text = "End Week";
            this.lblEndWeekSystem.Name = "lblEndWeekSystem";
            // 
            // lblEndMonthSystem
            // 
            this.lblEndMonthSystem.Text = "End Month";
            this.lblEndMonthSystem.Name = "lblEndMonthSystem";
            // 
            // chkbx_Enable_OnSyatemSettings
            // 
            this.chkbx_Enable_OnSyatemSettings.Text = "Enable Daylight Savings";
            this.chkbx_Enable_OnSyatemSettings.Name = "chkbx_Enable_OnSyatemSettings";
            this.chkbx_Enable_OnSyatemSettings.CheckedChanged += new System.EventHandler(this.chkbx_Enable_OnSyatemSettings_CheckedChanged);
            // 
            // tbxBannerText
            // 
            this.tbxBannerText.Name = "tbxBannerText";
            this.tbxBannerText.Leave += new System.EventHandler(this.tbxBannerText_Leave);
            this.tbxBannerText.Enter += new System.EventHandler(this.tbxBannerText_Enter);
            this.tbxBannerText.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbxBannerText_KeyPress);
            this.tbxBannerText.TextChanged += new System.EventHandler(this.tbxBannerText_TextChanged);
            // 
            // tbxBannerText2
            // 
            this.tbxBannerText2.Name = "tbxBannerText2";
            this.tbxBannerText2.TextChanged += new System.EventHandler(this.tbxBannerText2_TextChanged);
            this.tbxBannerText2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbxBannerText2_KeyPress);
            this.tbxBannerText2.Leave += new System.EventHandler(this.tbxBannerText2_Leave);
            this.tbxBannerText2.Enter += new System.EventHandler(this.tbxBannerText2_Enter);
            // 
            // btnDACT
            // 
            this.btnDACT.Text = "DACT";
            this.btnDACT.Name = "btnDACT";
            this.btnDACT.Click += new System.EventHandler(this.btnDACT_Click);
            // 
            // btnANNBus
            // 
            this.btnANNBus.Text = "ANNBus";
            this.btnANNBus.Name = "btnANNBus";
            this.btnANNBus.Click += new System.EventHandler(this.btnANNBus_Click);
            this.btnANNBus.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.btnANNBus_HelpRequested);
            // 
            // btnANNBUSOption
            // 
            this.btnANNBUSOption.Text = "ANNBUSOption";
            this.btnANNBUSOption.Name = "btnANNBUSOption";
            this.btnANNBUSOption.Click += new System.EventHandler(this.btnANNBUSOption_Click);
            // 
            // btnSystemSetup
            // 
            this.btnSystemSetup.Text = "System Setup";
            this.btnSystemSetup.Name = "btnSystemSetup";
            this.btnSystemSetup.Click += new System.EventHandler(this.btnSystemSetup_Click);
            this.btnSystemSetup.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.btnSystemSetup_HelpRequested);
            // 
            // lblOnSecondaryEvents
            // 
            this.lblOnSecondaryEvents.Text = "On Secondary Events";
            this.lblOnSecondaryEvents.Name = "lblOnSecondaryEvents";
            // 
            // lblLastScreen
            // 
            this.lblLastScreen.Text = "Last Screen";
            this.lblLastScreen.Name = "lblLastScreen";
            // 
            // gbxANNEnable
            // 
            this.gbxANNEnable.Controls.AddRange(new System.Windows.Forms.Control[] {this.radANNEnableNo, this.radYesANNEnable});
            this.gbxANNEnable.Text = "ANNEnable";
            this.gbxANNEnable.Name = "gbxANNEnable";
            this.gbxANNEnable.Leave += new System.EventHandler(this.gbxANNEnable_Leave);
            this.gbxANNEnable.Enter += new System.EventHandler(this.gbxANNEnable_Enter);
            // 
            // gbxMake2Central
            // 
            this.gbxMake2Central.Controls.AddRange(new System.Windows.Forms.Control[] {this.rad67_33Secondary, this.rad60_40Secondary});
            this.gbxMake2Central.Text = "Secondary Phone Rotary Make/Break Ratio";
            this.gbxMake2Central.Name = "gbxMake2Central";
            // 
            // gbxMakeCentral
            // 
            this.gbxMakeCentral.Controls.AddRange(new System.Windows.Forms.Control[] {this.rad67_33_1_Central, this.rad60_40_1_Central});
            this.gbxMakeCentral.Text = "Primary Phone Rotary Make/Break Ratio";
            this.gbxMakeCentral.Name = "gbxMakeCentral";
            // 
            // gridLastExitWalkTest
            // 
            this.gridLastExitWalkTest.AllowUserToAddRows = false;
            this.gridLastExitWalkTest.AllowUserToDeleteRows = false;
            this.gridLastExitWalkTest.RowHeadersVisible = false;
            this.gridLastExitWalkTest.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridLastExitWalkTest.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {new System.Windows.Forms.DataGridViewTextBoxColumn()});
            this.gridLastExitWalkTest.Columns[0].Name = "gridLastExitWalkTestColumn1";
            this.gridLastExitWalkTest.Name = "gridLastExitWalkTest";
            this.gridLastExitWalkTest.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridLastExitWalkTest_CellEnter);
            // 
            // gridTotalEvents
            // 
            this.gridTotalEvents.AllowUserToAddRows = false;
            this.gridTotalEvents.AllowUserToDeleteRows = false;
            this.gridTotalEvents.RowHeadersVisible = false;
            this.gridTotalEvents.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridTotalEvents.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {new System.Windows.Forms.DataGridViewTextBoxColumn()});
            this.gridTotalEvents.Columns[0].Name = "gridTotalEventsColumn1";
            this.gridTotalEvents.Name = "gridTotalEvents";
            this.gridTotalEvents.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridTotalEvents_CellEnter);
            // 
            // gridLastExit
            // 
            this.gridLastExit.AllowUserToAddRows = false;
            this.gridLastExit.AllowUserToDeleteRows = false;
            this.gridLastExit.RowHeadersVisible = false;
            this.gridLastExit.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridLastExit.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {new System.Windows.Forms.DataGridViewTextBoxColumn()});
            this.gridLastExit.Columns[0].Name = "gridLastExitColumn1";
            this.gridLastExit.Name = "gridLastExit";
            this.gridLastExit.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridLastExit_CellEnter);
            // 
            // gridNoOfEvents
            // 
            this.gridNoOfEvents.AllowUserToAddRows = false;
            this.gridNoOfEvents.AllowUserToDeleteRows = false;
            this.gridNoOfEvents.RowHeadersVisible = false;
            this.gridNoOfEvents.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridNoOfEvents.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {new System.Windows.Forms.DataGridViewTextBoxColumn()});
            this.gridNoOfEvents.Columns[0].Name = "gridNoOfEventsColumn1";
            this.gridNoOfEvents.Name = "gridNoOfEvents";
            this.gridNoOfEvents.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridNoOfEvents_CellEnter);
            // 
            // gridLastEntered
            // 
            this.gridLastEntered.AllowUserToAddRows = false;
            this.gridLastEntered.AllowUserToDeleteRows = false;
            this.gridLastEntered.RowHeadersVisible = false;
            this.gridLastEntered.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridLastEntered.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {new System.Windows.Forms.DataGridViewTextBoxColumn()});
            this.gridLastEntered.Columns[0].Name = "gridLastEnteredColumn1";
            this.gridLastEntered.Name = "gridLastEntered";
            this.gridLastEntered.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridLastEntered_CellEnter);
            // 
            // lblOnPrimaryEvents
            // 
            this.lblOnPrimaryEvents.Text = "";
            this.lblOnPrimaryEvents.Name = "lblOnPrimaryEvents";
            // 
            // toolTip2
            // 
            // 
            // inspectionAndTestingToolStripMenuItem
            // 
            this.inspectionAndTestingToolStripMenuItem.Click += new System.EventHandler(this.inspectionAndTestingToolStripMenuItem_Click);
            // 
            // recordOfCompletionToolStripMenuItem
            // 
            this.recordOfCompletionToolStripMenuItem.Click += new System.EventHandler(this.recordOfCompletionToolStripMenuItem_Click);
            // 
            // gbxLockEnable
            // 
            this.gbxLockEnable.Controls.AddRange(new System.Windows.Forms.Control[] {this.radLockYec, this.radLockNo});
            this.gbxLockEnable.Text = "Lock Enable";
            this.gbxLockEnable.Name = "gbxLockEnable";
            // 
            // lblTroubleCallLimit
            // 
            this.lblTroubleCallLimit.Text = "Trouble Call Limit";
            this.lblTroubleCallLimit.Name = "lblTroubleCallLimit";
            // 
            // lblAllCallZone
            // 
            this.lblAllCallZone.Text = "ACC Zone All Call";
            this.lblAllCallZone.Name = "lblAllCallZone";
            // 
            // lblBannerText
            // 
            this.lblBannerText.Text = "Banner Line 1";
            this.lblBannerText.Name = "lblBannerText";
            // 
            // lblBannerText2
            // 
            this.lblBannerText2.Text = "Banner Line 2";
            this.lblBannerText2.Name = "lblBannerText2";
            // 
            // lblDACTEnable
            // 
            this.lblDACTEnable.Text = "DACT Reporting";
            this.lblDACTEnable.Name = "lblDACTEnable";
            // 
            // lblBackupCentral
            // 
            this.lblBackupCentral.Text = "Backup Reporting";
            this.lblBackupCentral.Name = "lblBackupCentral";
            // 
            // lblAccountCodePrimary
            // 
            this.lblAccountCodePrimary.Text = "Account Code";
            this.lblAccountCodePrimary.Name = "lblAccountCodePrimary";
            // 
            // lbl24TestTimePrimary
            // 
            this.lbl24TestTimePrimary.Text = "24 Hour Test Time";
            this.lbl24TestTimePrimary.Name = "lbl24TestTimePrimary";
            // 
            // lblPhonePrimary
            // 
            this.lblPhonePrimary.Text = "Phone Number";
            this.lblPhonePrimary.Name = "lblPhonePrimary";
            // 
            // lblTestTimePrimary
            // 
            this.lblTestTimePrimary.Text = "Test Time Interval";
            this.lblTestTimePrimary.Name = "lblTestTimePrimary";
            // 
            // lblAccountCodeSecondary
            // 
            this.lblAccountCodeSecondary.Text = "Account Code";
            this.lblAccountCodeSecondary.Name = "lblAccountCodeSecondary";
            // 
            // lbl24HourTestTimeSecondary
            // 
            this.lbl24HourTestTimeSecondary.Text = "24 Hour Test Time";
            this.lbl24HourTestTimeSecondary.Name = "lbl24HourTestTimeSecondary";
            // 
            // lblPhoneNumberSecondary
            // 
            this.lblPhoneNumberSecondary.Text = "Phone Number";
            this.lblPhoneNumberSecondary.Name = "lblPhoneNumberSecondary";
            // 
            // lblTestTimeSecondary
            // 
            this.lblTestTimeSecondary.Text = "Test Time Interval";
            this.lblTestTimeSecondary.Name = "lblTestTimeSecondary";
            // 
            // button3
            // 
            this.button3.Text = "Previous: Input Output";
            this.button3.Name = "button3";
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // btnPreviousOnDACTCentralStation
            // 
            this.btnPreviousOnDACTCentralStation.Text = "Previous: DACT";
            this.btnPreviousOnDACTCentralStation.Name = "btnPreviousOnDACTCentralStation";
            this.btnPreviousOnDACTCentralStation.Click += new System.EventHandler(this.btnPreviousOnDACTCentralStation_Click);
            // 
            // btnPreviousOnRemaingPrimary
            // 
            this.btnPreviousOnRemaingPrimary.Text = "Previous: Primary";
            this.btnPreviousOnRemaingPrimary.Name = "btnPreviousOnRemaingPrimary";
            this.btnPreviousOnRemaingPrimary.Click += new System.EventHandler(this.btnPreviousOnRemaingPrimary_Click);
            // 
            // btnPreviousOnCentralStationPrimary
            // 
            this.btnPreviousOnCentralStationPrimary.Text = "Previous: Central Station";
            this.btnPreviousOnCentralStationPrimary.Name = "btnPreviousOnCentralStationPrimary";
            this.btnPreviousOnCentralStationPrimary.Click += new System.EventHandler(this.btnPreviousOnCentralStationPrimary_Click);
            // 
            // btnNextOnCentralStationPrimary
            // 
            this.btnNextOnCentralStationPrimary.Text = "Next: Primary Event";
            this.btnNextOnCentralStationPrimary.Name = "btnNextOnCentralStationPrimary";
            this.btnNextOnCentralStationPrimary.Click += new System.EventHandler(this.btnNextOnCentralStationPrimary_Click);
            // 
            // btnNextOnIpOp
            // 
            this.btnNextOnIpOp.Text = "Next On Ip Op";
            this.btnNextOnIpOp.Name = "btnNextOnIpOp";
            this.btnNextOnIpOp.Click += new System.EventHandler(this.btnNextOnIpOp_Click);
            // 
            // btnPreviousOnServiceTerminal
            // 
            this.btnPreviousOnServiceTerminal.Text = "Previous On Service Terminal";
            this.btnPreviousOnServiceTerminal.Name = "btnPreviousOnServiceTerminal";
            this.btnPreviousOnServiceTerminal.Click += new System.EventHandler(this.btnPreviousOnServiceTerminal_Click);
            // 
            // btnNextOnServiceTerminal
            // 
            this.btnNextOnServiceTerminal.Text = "Next On Service Terminal";
            this.btnNextOnServiceTerminal.Name = "btnNextOnServiceTerminal";
            this.btnNextOnServiceTerminal.Click += new System.EventHandler(this.btnNextOnServiceTerminal_Click);
            // 
            // button8
            // 
            this.button8.Text = "Previous On Ann Bus";
            this.button8.Name = "button8";
            this.button8.Click += new System.EventHandler(this.button8_Click);
            // 
            // btnNextOnAnn_Bus
            // 
            this.btnNextOnAnn_Bus.Text = "Next On Ann Bus";
            this.btnNextOnAnn_Bus.Name = "btnNextOnAnn_Bus";
            this.btnNextOnAnn_Bus.Click += new System.EventHandler(this.btnNextOnAnn_Bus_Click);
            // 
            // button5
            // 
            this.button5.Text = "Next On Ann Bus Option";
            this.button5.Name = "button5";
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // btnPreviousOnAnnBusOption
            // 
            this.btnPreviousOnAnnBusOption.Text = "Previous On Ann Bus Option";
            this.btnPreviousOnAnnBusOption.Name = "btnPreviousOnAnnBusOption";
            this.btnPreviousOnAnnBusOption.Click += new System.EventHandler(this.btnPreviousOnAnnBusOption_Click);
            // 
            // btnPreviousOnSysteSetup
            // 
            this.btnPreviousOnSysteSetup.Text = "Previous: ANN-BUS Option";
            this.btnPreviousOnSysteSetup.Name = "btnPreviousOnSysteSetup";
            this.btnPreviousOnSysteSetup.Click += new System.EventHandler(this.btnPreviousOnSysteSetup_Click);
            this.btnPreviousOnSysteSetup.Leave += new System.EventHandler(this.btnPreviousOnSysteSetup_Leave);
            // 
            // button1
            // 
            this.button1.Text = "Next On Secondary Event";
            this.button1.Name = "button1";
            this.button1.Click += new System.EventHandler(this.button1_Click_1);
            // 
            // btnNextOnRemaingPrimary
            // 
            this.btnNextOnRemaingPrimary.Text = "Next: Secondary";
            this.btnNextOnRemaingPrimary.Name = "btnNextOnRemaingPrimary";
            this.btnNextOnRemaingPrimary.Click += new System.EventHandler(this.btnNextOnRemaingPrimary_Click);
            // 
            // button7
            // 
            this.button7.Text = "Previous: Primary Event";
            this.button7.Name = "button7";
            this.button7.Click += new System.EventHandler(this.button7_Click);
            // 
            // button4
            // 
            this.button4.Text = "Next: Secondary Event";
            this.button4.Name = "button4";
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // btnNextOnDACTCentralStation
            // 
            this.btnNextOnDACTCentralStation.Text = "Next: Primary";
            this.btnNextOnDACTCentralStation.Name = "btnNextOnDACTCentralStation";
            this.btnNextOnDACTCentralStation.Click += new System.EventHandler(this.btnNextOnDACTCentralStation_Click);
            // 
            // btnNextOnDACT
            // 
            this.btnNextOnDACT.Text = "Next: Central Station or ANN-BUS";
            this.btnNextOnDACT.Name = "btnNextOnDACT";
            this.btnNextOnDACT.Click += new System.EventHandler(this.btnNextOnDACT_Click);
            // 
            // helpAboutToolStripMenuItem
            // 
            this.helpAboutToolStripMenuItem.Click += new System.EventHandler(this.helpAboutToolStripMenuItem_Click);
            // 
            // uploadDownLoadToolStripMenuItem1
            // 
            this.uploadDownLoadToolStripMenuItem1.Click += new System.EventHandler(this.uploadDownLoadToolStripMenuItem1_Click);
            // 
            // connectionSettingsToolStripMenuItem
            // 
            this.connectionSettingsToolStripMenuItem.Click += new System.EventHandler(this.connectionSettingsToolStripMenuItem_Click);
            // 
            // btnDownLoadToPanel
            // 
            this.btnDownLoadToPanel.Text = "Down Load To Panel";
            this.btnDownLoadToPanel.Name = "btnDownLoadToPanel";
            this.btnDownLoadToPanel.Click += new System.EventHandler(this.btnDownLoadToPanel_Click);
            this.btnDownLoadToPanel.Leave += new System.EventHandler(this.btnDownLoadToPanel_Leave);
            // 
            // gbxClockSystem
            // 
            this.gbxClockSystem.Controls.AddRange(new System.Windows.Forms.Control[] {this.rad24System, this.rad12System});
            this.gbxClockSystem.Text = "Clock System";
            this.gbxClockSystem.Name = "gbxClockSystem";
            this.gbxClockSystem.Leave += new System.EventHandler(this.gbxClockSystem_Leave);
            this.gbxClockSystem.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.gbxClockSystem_HelpRequested);
            // 
            // LastEnteredOnWalkkTest
            // 
            this.LastEnteredOnWalkkTest.AllowUserToAddRows = false;
            this.LastEnteredOnWalkkTest.AllowUserToDeleteRows = false;
            this.LastEnteredOnWalkkTest.RowHeadersVisible = false;
            this.LastEnteredOnWalkkTest.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.LastEnteredOnWalkkTest.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {new System.Windows.Forms.DataGridViewTextBoxColumn()});
            this.LastEnteredOnWalkkTest.Columns[0].Name = "LastEnteredOnWalkkTestColumn1";
            this.LastEnteredOnWalkkTest.Name = "LastEnteredOnWalkkTest";
            this.LastEnteredOnWalkkTest.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.LastEnteredOnWalkkTest_CellEnter);
            // 
            // gbxANNPrinter
            // 
            this.gbxANNPrinter.Controls.AddRange(new System.Windows.Forms.Control[] {this.lblPortType, this.cbxPortType, this.lblPrinterSupervision, this.cbxPrinterSupervision, this.lblOfflineTimer, this.tbxOfflineTimer, this.lblBaudRate, this.cbxBaudRate, this.lblDataBits, this.cbxDatabits, this.lblParity, this.cbxParaity, this.lblStopBits, this.cbxStopBits});
            this.gbxANNPrinter.Text = "ANNPrinter";
            this.gbxANNPrinter.Name = "gbxANNPrinter";
            this.gbxANNPrinter.Enter += new System.EventHandler(this.gbxANNPrinter_Enter);
            this.gbxANNPrinter.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.gbxANNPrinter_HelpRequested);
            // 
            // gbxANN80Module
            // 
            this.gbxANN80Module.Controls.AddRange(new System.Windows.Forms.Control[] {this.panAckEnable, this.panSilenceEnable, this.panResetEnable, this.panDrillEnable});
            this.gbxANN80Module.Text = "ANN80 Module";
            this.gbxANN80Module.Name = "gbxANN80Module";
            this.gbxANN80Module.Enter += new System.EventHandler(this.gbxANN80Module_Enter);
            this.gbxANN80Module.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.gbxANN80Module_HelpRequested);
            // 
            // gbxAnnLedEnable
            // 
            this.gbxAnnLedEnable.Controls.AddRange(new System.Windows.Forms.Control[] {this.lblLEDPiezoYes, this.lblLEDPiezoNo});
            this.gbxAnnLedEnable.Text = "Ann Led Enable";
            this.gbxAnnLedEnable.Name = "gbxAnnLedEnable";
            this.gbxAnnLedEnable.Enter += new System.EventHandler(this.gbxAnnLedEnable_Enter);
            // 
            // gbxCanadianOption
            // 
            this.gbxCanadianOption.Controls.AddRange(new System.Windows.Forms.Control[] {this.radCanadianOff, this.radCanadianOn});
            this.gbxCanadianOption.Text = "Canadian Option";
            this.gbxCanadianOption.Name = "gbxCanadianOption";
            this.gbxCanadianOption.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.gbxCanadianOption_HelpRequested);
            // 
            // button6
            // 
            this.button6.Text = "Return To Main Screen";
            this.button6.Name = "button6";
            this.button6.Click += new System.EventHandler(this.button6_Click);
            // 
            // btnPrintHistory
            // 
            this.btnPrintHistory.Text = "Print History";
            this.btnPrintHistory.Name = "btnPrintHistory";
            this.btnPrintHistory.Click += new System.EventHandler(this.btnPrintHistory_Click);
            // 
            // btnPrint_SystemStatus
            // 
            this.btnPrint_SystemStatus.Text = "Print System Status";
            this.btnPrint_SystemStatus.Name = "btnPrint_SystemStatus";
            this.btnPrint_SystemStatus.Click += new System.EventHandler(this.btnPrint_SystemStatus_Click);
            // 
            // btnPrint_Walktest
            // 
            this.btnPrint_Walktest.Text = "Print Walktest";
            this.btnPrint_Walktest.Name = "btnPrint_Walktest";
            this.btnPrint_Walktest.Click += new System.EventHandler(this.btnPrint_Walktest_Click);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // gbxDayLightSystem
            // 
            this.gbxDayLightSystem.Controls.AddRange(new System.Windows.Forms.Control[] {this.lblStartWeekSystem, this.cbx_SWeek_System, this.lblStartMonthSystem, this.cbx_SMonth_System, this.lblEndWeekSystem, this.cbx_EWeek_System, this.lblEndMonthSystem, this.cbx_EMonth_System, this.chkbx_Enable_OnSyatemSettings});
            this.gbxDayLightSystem.Text = "Day Light System";
            this.gbxDayLightSystem.Name = "gbxDayLightSystem";
            this.gbxDayLightSystem.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.gbxDayLightSystem_HelpRequested);
            // 
            // gbxTimerSystem
            // 
            this.gbxTimerSystem.Controls.AddRange(new System.Windows.Forms.Control[] {this.lblPASDelaySysSettings, this.lblPasdelay, this.label2, this.label3, this.label4, this.lblPreSignalSysSettings, this.lblWaterRetardFlowSysSettings, this.lblACLossSysSettings, this.tbxPassDelaySystemSetup, this.tbxPreSystem, this.tbxWaterFlowSystem, this.tbxACLossSystem});
            this.gbxTimerSystem.Text = "Timer System";
            this.gbxTimerSystem.Name = "gbxTimerSystem";
            this.gbxTimerSystem.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.gbxTimerSystem_HelpRequested);
            // 
            // gbxOthersOnSetup
            // 
            this.gbxOthersOnSetup.Controls.AddRange(new System.Windows.Forms.Control[] {this.lblAllCallZone, this.cbxAllCallZone, this.lblTroubleCallLimit, this.tbxTroublecallLimit, this.panChargerEnable, this.panTroubleReminder});
            this.gbxOthersOnSetup.Text = "ACC Zone All Call, Trouble Call Limit, Charger and Trouble Reminder";
            this.gbxOthersOnSetup.Name = "gbxOthersOnSetup";
            this.gbxOthersOnSetup.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.gbxOthersOnSetup_HelpRequested);
            // 
            // gbxBanner
            // 
            this.gbxBanner.Controls.AddRange(new System.Windows.Forms.Control[] {this.lblBannerDisplaySysSettings, this.cbxBannerDisplay, this.lblBannerText, this.tbxBannerText, this.lblBannerText2, this.tbxBannerText2});
            this.gbxBanner.Text = "Banner";
            this.gbxBanner.Name = "gbxBanner";
            this.gbxBanner.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.gbxBanner_HelpRequested);
            this.gbxBanner.Leave += new System.EventHandler(this.gbxBanner_Leave);
            // 
            // gbxPiezoEnable
            // 
            this.gbxPiezoEnable.Controls.AddRange(new System.Windows.Forms.Control[] {this.radPiezoYes, this.radPiezoNo});
            this.gbxPiezoEnable.Text = "Piezo Enable";
            this.gbxPiezoEnable.Name = "gbxPiezoEnable";
            this.gbxPiezoEnable.Leave += new System.EventHandler(this.gbxPiezoEnable_Leave_1);
            // 
            // gridSystemEvents
            // 
            this.gridSystemEvents.AllowUserToAddRows = false;
            this.gridSystemEvents.AllowUserToDeleteRows = false;
            this.gridSystemEvents.RowHeadersVisible = false;
            this.gridSystemEvents.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridSystemEvents.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {this.ColEventDescriptionOnSystemEventsOnPrimaryEventsCode, this.ColActiveCodesOnSystemEventsOnPrimaryEventsCode, this.ColRestoralCodeOnSystemEventOnPrimaryEventsCode});
            this.gridSystemEvents.Name = "gridSystemEvents";
            this.gridSystemEvents.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridSystemEvents_CellEnter);
            this.gridSystemEvents.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.gridSystemEvents_EditingControlShowing);
            this.gridSystemEvents.Leave += new System.EventHandler(this.gridSystemEvents_Leave);
            this.gridSystemEvents.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gridSystemEvents_CellMouseDoubleClick);
            this.gridSystemEvents.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridSystemEvents_CellValueChanged);
            // 
            // gridSystemEventsSecondary
            // 
            this.gridSystemEventsSecondary.AllowUserToAddRows = false;
            this.gridSystemEventsSecondary.AllowUserToDeleteRows = false;
            this.gridSystemEventsSecondary.RowHeadersVisible = false;
            this.gridSystemEventsSecondary.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridSystemEventsSecondary.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {this.ColEventDescriptionSystemEventsOnSecondaryEventCodes, this.ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes, this.ColRestoralCodeOnSystemStatusOnSecondaryEventCodes});
            this.gridSystemEventsSecondary.Name = "gridSystemEventsSecondary";
            this.gridSystemEventsSecondary.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridSystemEventsSecondary_CellEnter);
            this.gridSystemEventsSecondary.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridSystemEventsSecondary_CellValueChanged);
            this.gridSystemEventsSecondary.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.gridSystemEventsSecondary_EditingControlShowing);
            this.gridSystemEventsSecondary.Leave += new System.EventHandler(this.gridSystemEventsSecondary_Leave);
            this.gridSystemEventsSecondary.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gridSystemEventsSecondary_CellMouseDoubleClick);
            // 
            // gridSecondaryEvents
            // 
            this.gridSecondaryEvents.AllowUserToAddRows = false;
            this.gridSecondaryEvents.AllowUserToDeleteRows = false;
            this.gridSecondaryEvents.RowHeadersVisible = false;
            this.gridSecondaryEvents.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridSecondaryEvents.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {this.ColZoneOnSecondaryEvents, this.ColZoneDescriptionOnSecondaryEvents, this.ColAlarmCodeOnSecondaryEvents, this.ColAlarmRestoralCodeOnSecondaryEvents, this.ColDisableOnSecondaryEvents, this.ColDisableRestoralOnSecondaryEvents, this.ColFaultCodeSecondaryEvents, this.ColFaultRestoralCodeSecondaryEvents, this.ColZoneMaintenanceOnSecondaryEvents, this.ColZoneMaintenanceRestoralSecondaryEvents});
            this.gridSecondaryEvents.Name = "gridSecondaryEvents";
            this.gridSecondaryEvents.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridSecondaryEvents_CellEnter);
            this.gridSecondaryEvents.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.gridSecondaryEvents_EditingControlShowing);
            this.gridSecondaryEvents.Leave += new System.EventHandler(this.gridSecondaryEvents_Leave);
            this.gridSecondaryEvents.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gridSecondaryEvents_CellMouseDoubleClick);
            this.gridSecondaryEvents.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridSecondaryEvents_CellValueChanged);
            // 
            // gridZoneEventsOnPrimary
            // 
            this.gridZoneEventsOnPrimary.AllowUserToAddRows = false;
            this.gridZoneEventsOnPrimary.AllowUserToDeleteRows = false;
            this.gridZoneEventsOnPrimary.RowHeadersVisible = false;
            this.gridZoneEventsOnPrimary.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridZoneEventsOnPrimary.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {this.ColZonePrimary, this.ColZoneDescriptionPrimary, this.ColAlarmPrimary, this.ColAlarmRestoralPrimary, this.ColDisablePrimary, this.ColDisableRestoralPrimary, this.ColFaultPrimary, this.ColFaultRestoralPrimary, this.ColZoneMaintenacePrimary, this.ColZoneMaintenaceRestoralPrimary});
            this.gridZoneEventsOnPrimary.Name = "gridZoneEventsOnPrimary";
            this.gridZoneEventsOnPrimary.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridZoneEventsOnPrimary_CellEnter);
            this.gridZoneEventsOnPrimary.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridZoneEventsOnPrimary_CellValueChanged);
            this.gridZoneEventsOnPrimary.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.gridZoneEventsOnPrimary_EditingControlShowing);
            this.gridZoneEventsOnPrimary.Leave += new System.EventHandler(this.gridZoneEventsOnPrimary_Leave);
            this.gridZoneEventsOnPrimary.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gridZoneEventsOnPrimary_CellMouseDoubleClick);
            // 
            // gridZoneLastFive
            // 
            this.gridZoneLastFive.AllowUserToAddRows = false;
            this.gridZoneLastFive.AllowUserToDeleteRows = false;
            this.gridZoneLastFive.RowHeadersVisible = false;
            this.gridZoneLastFive.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridZoneLastFive.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {this.ZoneNumberLastFive, this.EnableLastFive, this.TypeLastFive, this.AdjectiveLastFive, this.NounLastFive, this.CustomLabelLastFive, this.PassPreSignalLastFive, this.AlarmVerficationLastFive, this.ColFreezeLastFive, this.ColZoneMsgLastFive});
            this.gridZoneLastFive.Name = "gridZoneLastFive";
            this.gridZoneLastFive.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridZoneLastFive_CellEnter);
            this.gridZoneLastFive.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridZoneLastFive_CellValueChanged);
            this.gridZoneLastFive.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.gridZoneLastFive_KeyPress);
            this.gridZoneLastFive.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.gridZoneLastFive_DataError);
            this.gridZoneLastFive.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.gridZoneLastFive_EditingControlShowing);
            this.gridZoneLastFive.Enter += new System.EventHandler(this.gridZoneLastFive_Enter);
            // 
            // gridUploadDownLoadSecondary
            // 
            this.gridUploadDownLoadSecondary.AllowUserToAddRows = false;
            this.gridUploadDownLoadSecondary.AllowUserToDeleteRows = false;
            this.gridUploadDownLoadSecondary.RowHeadersVisible = false;
            this.gridUploadDownLoadSecondary.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridUploadDownLoadSecondary.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {this.ColEventDescriptionOnUploadDownLoadOnSecondaryEventCodes, this.ColActiveCodeUploadDownLoadOnSecondaryEventCodes, this.ColRestoralCodeOnUploadDownloadOnSecondaryEventCodes});
            this.gridUploadDownLoadSecondary.Name = "gridUploadDownLoadSecondary";
            this.gridUploadDownLoadSecondary.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridUploadDownLoadSecondary_CellEnter);
            this.gridUploadDownLoadSecondary.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridUploadDownLoadSecondary_CellValueChanged);
            this.gridUploadDownLoadSecondary.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.gridUploadDownLoadSecondary_EditingControlShowing);
            this.gridUploadDownLoadSecondary.Leave += new System.EventHandler(this.gridUploadDownLoadSecondary_Leave);
            this.gridUploadDownLoadSecondary.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridUploadDownLoadSecondary_CellContentClick);
            this.gridUploadDownLoadSecondary.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gridUploadDownLoadSecondary_CellMouseDoubleClick);
            // 
            // gridNacEventsSecondary
            // 
            this.gridNacEventsSecondary.AllowUserToAddRows = false;
            this.gridNacEventsSecondary.AllowUserToDeleteRows = false;
            this.gridNacEventsSecondary.RowHeadersVisible = false;
            this.gridNacEventsSecondary.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridNacEventsSecondary.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {this.ColEventDescriptionOnSecondaryEnevtCodes, this.ColActiveCodeNacOnSecondaryEnevtCodes, this.ColRestoralCodeNacOnSecondaryEnevtCodes});
            this.gridNacEventsSecondary.Name = "gridNacEventsSecondary";
            this.gridNacEventsSecondary.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridNacEventsSecondary_CellEnter);
            this.gridNacEventsSecondary.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridNacEventsSecondary_CellValueChanged);
            this.gridNacEventsSecondary.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.gridNacEventsSecondary_EditingControlShowing);
            this.gridNacEventsSecondary.Leave += new System.EventHandler(this.gridNacEventsSecondary_Leave);
            this.gridNacEventsSecondary.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridNacEventsSecondary_CellContentClick);
            this.gridNacEventsSecondary.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gridNacEventsSecondary_CellMouseDoubleClick);
            // 
            // gridZoneFirstFive
            // 
            this.gridZoneFirstFive.AllowUserToAddRows = false;
            this.gridZoneFirstFive.AllowUserToDeleteRows = false;
            this.gridZoneFirstFive.RowHeadersVisible = false;
            this.gridZoneFirstFive.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridZoneFirstFive.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {this.ColumnZoneNumber, this.ColumnEnable, this.ColumnType, this.ColumnAdjective, this.ColumnNoun, this.ColumnCustomlabel, this.ColumnPassPreDelay, this.ColumnAlarmVerification, this.ColFreeze, this.ColZoneMesage});
            this.gridZoneFirstFive.Name = "gridZoneFirstFive";
            this.gridZoneFirstFive.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridZoneFirstFive_CellEnter);
            this.gridZoneFirstFive.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridZoneFirstFive_CellValueChanged);
            this.gridZoneFirstFive.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.gridZoneFirstFive_KeyPress);
            this.gridZoneFirstFive.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.gridZoneFirstFive_DataError);
            this.gridZoneFirstFive.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.gridZoneFirstFive_EditingControlShowing);
            this.gridZoneFirstFive.Enter += new System.EventHandler(this.gridZoneFirstFive_Enter);
            // 
            // panAckEnable
            // 
            this.panAckEnable.Controls.AddRange(new System.Windows.Forms.Control[] {this.radAckYes, this.radAckNo});
            this.panAckEnable.AutoScroll = true;
            this.panAckEnable.Name = "panAckEnable";
            // 
            // panSilenceEnable
            // 
            this.panSilenceEnable.Controls.AddRange(new System.Windows.Forms.Control[] {this.radSilenceYes, this.radSilenceNo});
            this.panSilenceEnable.AutoScroll = true;
            this.panSilenceEnable.Name = "panSilenceEnable";
            // 
            // panResetEnable
            // 
            this.panResetEnable.Controls.AddRange(new System.Windows.Forms.Control[] {this.radResetYes, this.radResetNo});
            this.panResetEnable.AutoScroll = true;
            this.panResetEnable.Name = "panResetEnable";
            // 
            // panDrillEnable
            // 
            this.panDrillEnable.Controls.AddRange(new System.Windows.Forms.Control[] {this.radDrillYes, this.radDrillNo});
            this.panDrillEnable.AutoScroll = true;
            this.panDrillEnable.Name = "panDrillEnable";
            // 
            // panChargerEnable
            // 
            this.panChargerEnable.Controls.AddRange(new System.Windows.Forms.Control[] {this.radChargerNo, this.radChargerYes});
            this.panChargerEnable.AutoScroll = true;
            this.panChargerEnable.Name = "panChargerEnable";
            // 
            // panTroubleReminder
            // 
            this.panTroubleReminder.Controls.AddRange(new System.Windows.Forms.Control[] {this.radTroubleNo, this.radTrubleYes});
            this.panTroubleReminder.AutoScroll = true;
            this.panTroubleReminder.Name = "panTroubleReminder";
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {this.firePanelToolStripMenuItem, this.recordOfCompletionToolStripMenuItem, this.inspectionAndTestingToolStripMenuItem, this.connectionSettingsToolStripMenuItem, this.helpAboutToolStripMenuItem, this.uploadDownLoadToolStripMenuItem1, this.exitToolStripMenuItem});
            this.menuStrip1.Name = "menuStrip1";
            this.connectionSettingsToolStripMenuItem.Text = "Connection Settings";
            this.exitToolStripMenuItem.Text = "Exit";
            this.firePanelToolStripMenuItem.Text = "Fire Panel";
            this.recordOfCompletionToolStripMenuItem.Text = "Record of Completion";
            this.inspectionAndTestingToolStripMenuItem.Text = "Inspection and Testing";
            this.helpAboutToolStripMenuItem.Text = "Help About";
            this.uploadDownLoadToolStripMenuItem1.Text = "About";
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {this.toolStripLabel1, this.toolStripLabel2, this.toolStripLabel3});
            this.toolStrip1.Name = "toolStrip1";
            // 
            // PanelConfigutaion
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1020, 700);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.menuStrip1);
            this.Controls.AddRange(new System.Windows.Forms.Control[] {this.PanCustConfig, this.panHelp, this.PanSaveForConfiguration, this.panCustomerInformation, this.panel1, this.panel2, this.panel3, this.panel4, this.panInputOutput, this.panServiceTerminal, this.panSystemSetup, this.panSystemStatus, this.panSecondaryCentralStation, this.panSecondaryEventRemaining, this.panCentralStationPrimary, this.panAnn_Bus, this.panANNBUSOption, this.panDACT, this.panDACTCentralStation, this.panPrimaryEventRemaining, this.panHistory, this.panWalkTestData, this.panTroubleShoot, this.panTimeDateInformation, this.panRecordOfCompletion, this.uctrlReslnsupport1, this.treeViewRecordofCompletion, this.treeViewInspectionAndTesting});
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "PanelConfigutaion";
            this.Text = "Panel Configuration";
            this.Load += new System.EventHandler(this.PanelConfigutaion_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.PanelConfigutaion_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.PanelConfigutaion_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.gridAnnRelay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridNacIpOp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridUploadDownLoadOnPrimaryEvents)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridRelayIpOp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridOthersStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridANNBUS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridNacEvents)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridZonesTrouble)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridHistory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridWalkTest)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridOthersTrouble)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridPanelFault)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTimeDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridNacStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridZoneStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLastExitWalkTest)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTotalEvents)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLastExit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridNoOfEvents)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLastEntered)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LastEnteredOnWalkkTest)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridSystemEvents)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridSystemEventsSecondary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridSecondaryEvents)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridZoneEventsOnPrimary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridZoneLastFive)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridUploadDownLoadSecondary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridNacEventsSecondary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridZoneFirstFive)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.PanCustConfig.ResumeLayout(false);
            this.gbxANNBUS.ResumeLayout(false);
            this.gbxPrimaryCentral.ResumeLayout(false);
            this.gbxPhoneLine1Central.ResumeLayout(false);
            this.gbxPhoneLineSecondary.ResumeLayout(false);
            this.gbxPhoneLine2.ResumeLayout(false);
            this.gbxInputOutputNAC.ResumeLayout(false);
            this.gbxAnnZPM.ResumeLayout(false);
            this.gbxANNRelay.ResumeLayout(false);
            this.PanSaveForConfiguration.ResumeLayout(false);
            this.panRecordOfCompletion.ResumeLayout(false);
            this.panInputOutput.ResumeLayout(false);
            this.gbxPanelFault.ResumeLayout(false);
            this.gbxSystemStatus.ResumeLayout(false);
            this.gbxTimeDateInformation.ResumeLayout(false);
            this.panCustomerInformation.ResumeLayout(false);
            this.gbxInputOutputZone.ResumeLayout(false);
            this.gbxInputOutputRelay.ResumeLayout(false);
            this.gbxSecAnnBusEnable.ResumeLayout(false);
            this.panServiceTerminal.ResumeLayout(false);
            this.panSystemSetup.ResumeLayout(false);
            this.panSystemStatus.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panSecondaryCentralStation.ResumeLayout(false);
            this.panSecondaryEventRemaining.ResumeLayout(false);
            this.panCentralStationPrimary.ResumeLayout(false);
            this.panAnn_Bus.ResumeLayout(false);
            this.panANNBUSOption.ResumeLayout(false);
            this.panDACT.ResumeLayout(false);
            this.panDACTCentralStation.ResumeLayout(false);
            this.panPrimaryEventRemaining.ResumeLayout(false);
            this.panHistory.ResumeLayout(false);
            this.panWalkTestData.ResumeLayout(false);
            this.panTroubleShoot.ResumeLayout(false);
            this.panTimeDateInformation.ResumeLayout(false);
            this.panHelp.ResumeLayout(false);
            this.gbxNacSecondaryEvents.ResumeLayout(false);
            this.gbxNacOnPrimary.ResumeLayout(false);
            this.gbxUploadEventsOnPrimary.ResumeLayout(false);
            this.gbxUploadSecondaryEvents.ResumeLayout(false);
            this.gbxSystemEventsOnPrimary.ResumeLayout(false);
            this.gbxSystemEventsSecondary.ResumeLayout(false);
            this.gbxPrimaryZonesEventsCode.ResumeLayout(false);
            this.gbxSecondaryZonesEventsCode.ResumeLayout(false);
            this.gbxANNEnable.ResumeLayout(false);
            this.gbxMake2Central.ResumeLayout(false);
            this.gbxMakeCentral.ResumeLayout(false);
            this.gbxLockEnable.ResumeLayout(false);
            this.gbxClockSystem.ResumeLayout(false);
            this.gbxANNPrinter.ResumeLayout(false);
            this.gbxANN80Module.ResumeLayout(false);
            this.gbxAnnLedEnable.ResumeLayout(false);
            this.gbxCanadianOption.ResumeLayout(false);
            this.gbxDayLightSystem.ResumeLayout(false);
            this.gbxTimerSystem.ResumeLayout(false);
            this.gbxOthersOnSetup.ResumeLayout(false);
            this.gbxBanner.ResumeLayout(false);
            this.gbxPiezoEnable.ResumeLayout(false);
            this.panAckEnable.ResumeLayout(false);
            this.panSilenceEnable.ResumeLayout(false);
            this.panResetEnable.ResumeLayout(false);
            this.panDrillEnable.ResumeLayout(false);
            this.panChargerEnable.ResumeLayout(false);
            this.panTroubleReminder.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.Panel panAckEnable;
        private System.Windows.Forms.Panel panSilenceEnable;
        private System.Windows.Forms.Panel panResetEnable;
        private System.Windows.Forms.Panel panDrillEnable;
        private System.Windows.Forms.Panel panChargerEnable;
        private System.Windows.Forms.Panel panTroubleReminder;
        public System.Windows.Forms.DataGridView gridAnnRelay;
        public System.Windows.Forms.DataGridView gridNacIpOp;
        public System.Windows.Forms.DataGridView gridUploadDownLoadOnPrimaryEvents;
        public System.Windows.Forms.DataGridView gridRelayIpOp;
        public System.Windows.Forms.DataGridView gridOthersStatus;
        public ApplicationNFPA.uctrlNFPAProtectedSiteInfn uctrlNFPAProtectedSiteInfn1;
        public ApplicationNFPA.uctrlNFPAFireAlarmSystemInfn uctrlNFPAFireAlarmSystemInfn1;
        public ApplicationNFPA.uctrlNFPATypeOfFireAlarmSystemService uctrlNFPATypeOfFireAlarmSystemService1;
        public ApplicationNFPA.uctrlNFPASystemSoftware uctrlNFPASystemSoftware1;
        public ApplicationNFPA.uctrlNFPASLCAutomaticInitiatingDevicesConventional uctrlNFPASLCAutomaticInitiatingDevicesConventional1;
        public ApplicationNFPA.uctrlNFPASupervisorySignalInitiating uctrlNFPASupervisorySignalInitiating1;
        public ApplicationNFPA.uctrlNFPAAnnunciators uctrlNFPAAnnunciators1;
        public ApplicationNFPA.uctrlNFPAAlarmNotificationDevicesandCircuits uctrlNFPAAlarmNotificationDevicesandCircuits1;
        public ApplicationNFPA.uctrlNFPASystemPowerSupply uctrlNFPASystemPowerSupply1;
        public ApplicationNFPA.uctrlNFPARecordOfSystemInstllnOprn uctrlNFPARecordOfSystemInstllnOprn1;
        public ApplicationNFPA.uctrlNFPACertificationApprovals uctrlNFPACertificationApprovals1;
        public ApplicationNFPA.uctrlNFPAITGeneralDetails uctrlNFPAITGeneralDetails1;
        public ApplicationNFPA.uctrlNFPAITTypeTransmission uctrlNFPAITTypeTransmission1;
        public ApplicationNFPA.uctrlNFPAITAlarmInitiatingDeviceCircuitInfnConvn uctrlNFPAITAlarmInitiatingDeviceCircuitInfnConvn1;
        public ApplicationNFPA.uctrlNFPAITAlarmNotificationApplianceCircuitInfn uctrlNFPAITAlarmNotificationApplianceCircuitInfn1;
        public ApplicationNFPA.uctrlNFPAITSupervisorySignalInitiatingDevicesCircuits uctrlNFPAITSupervisorySignalInitiatingDevicesCircuits1;
        public ApplicationNFPA.uctrlNFPAITSystemPowerSupplies uctrlNFPAITSystemPowerSupplies1;
        public ApplicationNFPA.uctrlNFPAITNotificationPriorToAnyTesting uctrlNFPAITNotificationPriorToAnyTesting1;
        public ApplicationNFPA.uctrlNFPAITSystemTestsInspection uctrlNFPAITSystemTestsInspection1;
        public ApplicationNFPA.uctrlNFPAITSecondaryPower uctrlNFPAITSecondaryPower1;
        public ApplicationNFPA.uctrlNFPAITCombinationSystems uctrlNFPAITCombinationSystems1;
        public ApplicationNFPA.uctrlNFPAITEmergencyCommnSystem uctrlNFPAITEmergencyCommnSystem1;
        public ApplicationNFPA.uctrlNFPAITSupervisingStstionMonitoring uctrlNFPAITSupervisingStstionMonitoring1;
        public ApplicationNFPA.uctrlNFPAITNotificationsApprovals uctrlNFPAITNotificationsApprovals1;
        private System.Windows.Forms.TreeView treeViewInspectionAndTesting;
        private System.Windows.Forms.TreeView treeViewRecordofCompletion;
        private System.Windows.Forms.Label lblCustomerOninformationPanel;
        private System.Windows.Forms.Label lblPhoneNumberOnInformationpanel;
        private System.Windows.Forms.Label lblConfigType;
        private System.Windows.Forms.Panel PanCustConfig;
        private System.Windows.Forms.Button btnSaveAsTemplate;
        private System.Windows.Forms.Button btnSaveToDatabase;
        private System.Windows.Forms.Button btnReturnToMainScreen;
        public System.Windows.Forms.DataGridView gridANNBUS;
        private System.Windows.Forms.GroupBox gbxANNBUS;
        public System.Windows.Forms.DataGridView gridNacEvents;
        private System.Windows.Forms.Label lblBannerDisplaySysSettings;
        private System.Windows.Forms.RadioButton rad24System;
        private System.Windows.Forms.RadioButton rad12System;
        private System.Windows.Forms.Label lblPASDelaySysSettings;
        private System.Windows.Forms.Label lblPasdelay;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lblPreSignalSysSettings;
        private System.Windows.Forms.Label lblWaterRetardFlowSysSettings;
        private System.Windows.Forms.Label lblACLossSysSettings;
        private System.Windows.Forms.Label lblCommFormatPrim;
        private System.Windows.Forms.Label ComFormatSecondary;
        private System.Windows.Forms.GroupBox gbxPrimaryCentral;
        private System.Windows.Forms.GroupBox gbxPhoneLine1Central;
        private System.Windows.Forms.ComboBox cbxCommPrimaryCentral;
        private System.Windows.Forms.TextBox tbxAccountCodePrimary;
        private System.Windows.Forms.TextBox tbx24TestTimePrimary;
        private System.Windows.Forms.TextBox tbxPhoneprimaryCentral;
        private System.Windows.Forms.ComboBox cbxTestTimePrimary;
        private System.Windows.Forms.GroupBox gbxPhoneLineSecondary;
        private System.Windows.Forms.GroupBox gbxPhoneLine2;
        private System.Windows.Forms.ComboBox cbxCommFormatforSecondary;
        private System.Windows.Forms.TextBox tbxAccountCodeSecondary;
        private System.Windows.Forms.TextBox tbx24HourTestTimeSecondary;
        private System.Windows.Forms.TextBox tbxPhoneNumberSecondary;
        private System.Windows.Forms.ComboBox cbxTextTimeSecondary;
        private System.Windows.Forms.GroupBox gbxInputOutputNAC;
        public System.Windows.Forms.DataGridView gridZonesTrouble;
        private System.Windows.Forms.Label lblZpm;
        private System.Windows.Forms.GroupBox gbxAnnZPM;
        private System.Windows.Forms.GroupBox gbxANNRelay;
        private System.Windows.Forms.TextBox tbxTime;
        private System.Windows.Forms.TextBox tbxDate;
        private System.Windows.Forms.ComboBox cbxDACTEnable;
        private System.Windows.Forms.Button btnCentralStation;
        private System.Windows.Forms.Button btnPrimary;
        private System.Windows.Forms.Button btnPrimaryEvent;
        private System.Windows.Forms.Button btnSecondary;
        private System.Windows.Forms.Button btnSecondaryEvent;
        private System.Windows.Forms.Button btnServiceTerminal;
        private System.Windows.Forms.Label lblPortType;
        private System.Windows.Forms.Label lblPrinterSupervision;
        private System.Windows.Forms.Label lblOfflineTimer;
        private System.Windows.Forms.Label lblBaudRate;
        private System.Windows.Forms.Label lblDataBits;
        private System.Windows.Forms.Label lblParity;
        private System.Windows.Forms.Label lblStopBits;
        private System.Windows.Forms.Label lblStartWeekSystem;
        private System.Windows.Forms.Label lblStartMonthSystem;
        private System.Windows.Forms.Label lblEndWeekSystem;
        private System.Windows.Forms.Label lblEndMonthSystem;
        private System.Windows.Forms.Label lblAllCallZone;
        private System.Windows.Forms.Label lblBannerText;
        private System.Windows.Forms.Label lblBannerText2;
        private System.Windows.Forms.Label lblDACTEnable;
        private System.Windows.Forms.Label lblBackupCentral;
        private System.Windows.Forms.Label lblAccountCodePrimary;
        private System.Windows.Forms.Label lbl24TestTimePrimary;
        private System.Windows.Forms.Label lblPhonePrimary;
        private System.Windows.Forms.Label lblTestTimePrimary;
        private System.Windows.Forms.Label lblAccountCodeSecondary;
        private System.Windows.Forms.Label lbl24HourTestTimeSecondary;
        private System.Windows.Forms.Label lblPhoneNumberSecondary;
        private System.Windows.Forms.Label lblTestTimeSecondary;
        private System.Windows.Forms.ComboBox cbxPortType;
        private System.Windows.Forms.ComboBox cbxDatabits;
        private System.Windows.Forms.ComboBox cbxBaudRate;
        private System.Windows.Forms.ComboBox cbxParaity;
        private System.Windows.Forms.ComboBox cbxStopBits;
        private System.Windows.Forms.TextBox tbxOfflineTimer;
        private System.Windows.Forms.ComboBox cbxPrinterSupervision;
        private System.Windows.Forms.Panel PanSaveForConfiguration;
        private System.Windows.Forms.Button btnInputOutput;
        private System.Windows.Forms.ToolStripMenuItem firePanelToolStripMenuItem;
        private System.Windows.Forms.Panel panRecordOfCompletion;
        private System.Windows.Forms.Panel panInputOutput;
        public System.Windows.Forms.DataGridView gridHistory;
        public System.Windows.Forms.DataGridView gridWalkTest;
        public System.Windows.Forms.DataGridView gridOthersTrouble;
        private System.Windows.Forms.GroupBox gbxPanelFault;
        private System.Windows.Forms.GroupBox gbxSystemStatus;
        public System.Windows.Forms.DataGridView gridPanelFault;
        public System.Windows.Forms.DataGridView gridTimeDate;
        private System.Windows.Forms.GroupBox gbxTimeDateInformation;
        private System.Windows.Forms.ToolStripLabel toolStripLabel3;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripLabel toolStripLabel2;
        private System.Windows.Forms.Label lblSystemSetup;
        private System.Windows.Forms.Label lblOptionModules;
        private System.Windows.Forms.Panel panCustomerInformation;
        public System.Windows.Forms.DataGridView gridNacStatus;
        public System.Windows.Forms.DataGridView gridZoneStatus;
        private System.Windows.Forms.GroupBox gbxInputOutputZone;
        private System.Windows.Forms.GroupBox gbxInputOutputRelay;
        private System.Windows.Forms.RichTextBox lblConte;
        private System.Windows.Forms.GroupBox gbxSecAnnBusEnable;
        private System.Windows.Forms.RadioButton radNoSecAnnEnable;
        private System.Windows.Forms.RadioButton radYesSecAnnEnable;
        public ApplicationNFPA.uctrlNFPASLCAutomaticInitiatingDevices uctrlNFPASLCAutomaticInitiatingDevices1;
        public ApplicationNFPA.uctrlNFPAITAlarmInitiatingDeviceCircuitInfn uctrlNFPAITAlarmInitiatingDeviceCircuitInfn1;
        private System.Windows.Forms.Panel panServiceTerminal;
        private System.Windows.Forms.Panel panSystemSetup;
        private System.Windows.Forms.Panel panSystemStatus;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panSecondaryCentralStation;
        private System.Windows.Forms.Panel panSecondaryEventRemaining;
        private System.Windows.Forms.Panel panCentralStationPrimary;
        private System.Windows.Forms.Panel panAnn_Bus;
        private System.Windows.Forms.Panel panANNBUSOption;
        private System.Windows.Forms.Panel panDACT;
        private System.Windows.Forms.Panel panDACTCentralStation;
        private System.Windows.Forms.Panel panPrimaryEventRemaining;
        private System.Windows.Forms.Panel panHistory;
        private System.Windows.Forms.Panel panWalkTestData;
        private System.Windows.Forms.Panel panTroubleShoot;
        private System.Windows.Forms.Panel panTimeDateInformation;
        public PanelApplicationConventional.uctrlReslnsupport uctrlReslnsupport1;
        private System.Windows.Forms.Panel panHelp;
        private System.Windows.Forms.GroupBox gbxNacSecondaryEvents;
        private System.Windows.Forms.GroupBox gbxNacOnPrimary;
        private System.Windows.Forms.GroupBox gbxUploadEventsOnPrimary;
        private System.Windows.Forms.GroupBox gbxUploadSecondaryEvents;
        private System.Windows.Forms.GroupBox gbxSystemEventsOnPrimary;
        private System.Windows.Forms.GroupBox gbxSystemEventsSecondary;
        private System.Windows.Forms.GroupBox gbxPrimaryZonesEventsCode;
        private System.Windows.Forms.GroupBox gbxSecondaryZonesEventsCode;
        private System.Windows.Forms.Button btnHistory;
        private System.Windows.Forms.Button btnWalkTestData;
        private System.Windows.Forms.Button btnTimeDateData;
        private System.Windows.Forms.Button btnTroubleshoot;
        private System.Windows.Forms.Button btnSystemStatus;
        private System.Windows.Forms.ComboBox cbxBackupCentral;
        private System.Windows.Forms.ComboBox cbxBannerDisplay;
        private System.Windows.Forms.ComboBox cbx_SMonth_System;
        private System.Windows.Forms.ComboBox cbx_EMonth_System;
        private System.Windows.Forms.ComboBox cbx_EWeek_System;
        private System.Windows.Forms.ComboBox cbx_SWeek_System;
        private System.Windows.Forms.ComboBox cbxAllCallZone;
        private System.Windows.Forms.TextBox tbxTroublecallLimit;
        private System.Windows.Forms.RadioButton radTouch1Central;
        private System.Windows.Forms.RadioButton rad67_33_1_Central;
        private System.Windows.Forms.RadioButton rad60_40_1_Central;
        private System.Windows.Forms.RadioButton radRotary1Central;
        private System.Windows.Forms.RadioButton radTouchToneSecondary;
        private System.Windows.Forms.RadioButton rad67_33Secondary;
        private System.Windows.Forms.RadioButton rad60_40Secondary;
        private System.Windows.Forms.RadioButton radRotarySecondary;
        private System.Windows.Forms.RadioButton radPhoneLineEnable;
        private System.Windows.Forms.RadioButton radPhoneLineDisable;
        private System.Windows.Forms.TextBox tbxNoOfRingsOnService;
        private System.Windows.Forms.RadioButton radANNEnableNo;
        private System.Windows.Forms.RadioButton radYesANNEnable;
        private System.Windows.Forms.RadioButton radLockYec;
        private System.Windows.Forms.RadioButton radLockNo;
        private System.Windows.Forms.RadioButton radPiezoYes;
        private System.Windows.Forms.RadioButton radPiezoNo;
        private System.Windows.Forms.RadioButton radAckYes;
        private System.Windows.Forms.RadioButton radAckNo;
        private System.Windows.Forms.RadioButton radSilenceYes;
        private System.Windows.Forms.RadioButton radSilenceNo;
        private System.Windows.Forms.RadioButton radResetYes;
        private System.Windows.Forms.RadioButton radResetNo;
        private System.Windows.Forms.RadioButton radDrillYes;
        private System.Windows.Forms.RadioButton radDrillNo;
        private System.Windows.Forms.RadioButton lblLEDPiezoYes;
        private System.Windows.Forms.RadioButton lblLEDPiezoNo;
        private System.Windows.Forms.TextBox tbxPassDelaySystemSetup;
        private System.Windows.Forms.TextBox tbxPreSystem;
        private System.Windows.Forms.TextBox tbxWaterFlowSystem;
        private System.Windows.Forms.TextBox tbxACLossSystem;
        private System.Windows.Forms.RadioButton radTroubleNo;
        private System.Windows.Forms.RadioButton radTrubleYes;
        private System.Windows.Forms.RadioButton radChargerNo;
        private System.Windows.Forms.RadioButton radChargerYes;
        private System.Windows.Forms.RadioButton radCanadianOff;
        private System.Windows.Forms.RadioButton radCanadianOn;
        private System.Windows.Forms.CheckBox chkbx_Enable_OnSyatemSettings;
        private System.Windows.Forms.TextBox tbxBannerText;
        private System.Windows.Forms.TextBox tbxBannerText2;
        private System.Windows.Forms.Button btnDACT;
        private System.Windows.Forms.Button btnANNBus;
        private System.Windows.Forms.Button btnANNBUSOption;
        private System.Windows.Forms.Button btnSystemSetup;
        private System.Windows.Forms.Label lblOnSecondaryEvents;
        private System.Windows.Forms.Label lblLastScreen;
        private System.Windows.Forms.GroupBox gbxANNEnable;
        private System.Windows.Forms.GroupBox gbxMake2Central;
        private System.Windows.Forms.GroupBox gbxMakeCentral;
        public System.Windows.Forms.DataGridView gridLastExitWalkTest;
        public System.Windows.Forms.DataGridView gridTotalEvents;
        public System.Windows.Forms.DataGridView gridLastExit;
        public System.Windows.Forms.DataGridView gridNoOfEvents;
        public System.Windows.Forms.DataGridView gridLastEntered;
        private System.Windows.Forms.Label lblOnPrimaryEvents;
        private System.Windows.Forms.ToolTip toolTip2;
        private System.Windows.Forms.ToolStripMenuItem inspectionAndTestingToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem recordOfCompletionToolStripMenuItem;
        private System.Windows.Forms.GroupBox gbxLockEnable;
        private System.Windows.Forms.Label lblTroubleCallLimit;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button btnPreviousOnDACTCentralStation;
        private System.Windows.Forms.Button btnPreviousOnRemaingPrimary;
        private System.Windows.Forms.Button btnPreviousOnCentralStationPrimary;
        private System.Windows.Forms.Button btnNextOnCentralStationPrimary;
        private System.Windows.Forms.Button btnNextOnIpOp;
        private System.Windows.Forms.Button btnPreviousOnServiceTerminal;
        private System.Windows.Forms.Button btnNextOnServiceTerminal;
        private System.Windows.Forms.Button button8;
        private System.Windows.Forms.Button btnNextOnAnn_Bus;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.Button btnPreviousOnAnnBusOption;
        private System.Windows.Forms.Button btnPreviousOnSysteSetup;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button btnNextOnRemaingPrimary;
        private System.Windows.Forms.Button button7;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Button btnNextOnDACTCentralStation;
        private System.Windows.Forms.Button btnNextOnDACT;
        private System.Windows.Forms.ToolStripMenuItem helpAboutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem uploadDownLoadToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem connectionSettingsToolStripMenuItem;
        private System.Windows.Forms.Button btnDownLoadToPanel;
        private System.Windows.Forms.GroupBox gbxClockSystem;
        public System.Windows.Forms.DataGridView LastEnteredOnWalkkTest;
        private System.Windows.Forms.GroupBox gbxANNPrinter;
        private System.Windows.Forms.GroupBox gbxANN80Module;
        private System.Windows.Forms.GroupBox gbxAnnLedEnable;
        private System.Windows.Forms.GroupBox gbxCanadianOption;
        private System.Windows.Forms.Button button6;
        private System.Windows.Forms.Button btnPrintHistory;
        private System.Windows.Forms.Button btnPrint_SystemStatus;
        private System.Windows.Forms.Button btnPrint_Walktest;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.GroupBox gbxDayLightSystem;
        private System.Windows.Forms.GroupBox gbxTimerSystem;
        private System.Windows.Forms.GroupBox gbxOthersOnSetup;
        private System.Windows.Forms.GroupBox gbxBanner;
        private System.Windows.Forms.GroupBox gbxPiezoEnable;
        private System.Windows.Forms.DataGridViewTextBoxColumn AnnBusSerialNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColAnnDescription;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnAddress;
        private System.Windows.Forms.DataGridViewComboBoxColumn ColumnModule;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColAnnRelay;
        private System.Windows.Forms.DataGridViewComboBoxColumn ColANNRelayType;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnZoneNumber;
        private System.Windows.Forms.DataGridViewComboBoxColumn ColumnEnable;
        private System.Windows.Forms.DataGridViewComboBoxColumn ColumnType;
        private System.Windows.Forms.DataGridViewComboBoxColumn ColumnPassPreDelay;
        private System.Windows.Forms.DataGridViewComboBoxColumn ColumnAlarmVerification;
        private System.Windows.Forms.DataGridViewComboBoxColumn ColFreeze;
        private System.Windows.Forms.DataGridViewComboBoxColumn ColZoneMesage;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnCustomlabel;
        private System.Windows.Forms.DataGridViewComboBoxColumn ColumnNoun;
        private System.Windows.Forms.DataGridViewComboBoxColumn ColumnAdjective;
        private System.Windows.Forms.DataGridViewTextBoxColumn ZoneNumberLastFive;
        private System.Windows.Forms.DataGridViewComboBoxColumn EnableLastFive;
        private System.Windows.Forms.DataGridViewComboBoxColumn TypeLastFive;
        private System.Windows.Forms.DataGridViewComboBoxColumn PassPreSignalLastFive;
        private System.Windows.Forms.DataGridViewComboBoxColumn AlarmVerficationLastFive;
        private System.Windows.Forms.DataGridViewComboBoxColumn ColFreezeLastFive;
        private System.Windows.Forms.DataGridViewComboBoxColumn ColZoneMsgLastFive;
        private System.Windows.Forms.DataGridViewTextBoxColumn CustomLabelLastFive;
        private System.Windows.Forms.DataGridViewComboBoxColumn NounLastFive;
        private System.Windows.Forms.DataGridViewComboBoxColumn AdjectiveLastFive;
        private System.Windows.Forms.DataGridViewTextBoxColumn Nac;
        private System.Windows.Forms.DataGridViewComboBoxColumn Enable;
        private System.Windows.Forms.DataGridViewComboBoxColumn Silenceable;
        private System.Windows.Forms.DataGridViewComboBoxColumn Co;
        private System.Windows.Forms.DataGridViewComboBoxColumn Auto_Silence;
        private System.Windows.Forms.DataGridViewComboBoxColumn Silence_Inhibit1;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnRealyNumber;
        private System.Windows.Forms.DataGridViewComboBoxColumn ColumnRelayType;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColEventsNumberOnHistory;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColEventsOnHistory;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColEventOnHistory;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColTimeOnHistory;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColDateOnHistory;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColZoneType;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColEventNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColEventOnWalkTest;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColEventWalkTest;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColDateOnWalkTest;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColFault;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColOthers;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColStatusOnOthers;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColZoneNumberOnUploadTroubleshoot;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColActualVoltageOnZoneTrouble;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColNormalWEOLOnZoneTrouble;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColShortedOnZoneTrouble;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColOpenCircuitOnZoneTrouble;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColMain;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColDescriptionOnOthers;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColActualVoltageOnOthers;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColAlarmRestoralCodeOnSecondaryEvents;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColAlarmPrimary;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColAlarmRestoralPrimary;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColZonePrimary;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColDisablePrimary;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColDisableRestoralPrimary;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColFaultPrimary;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColFaultRestoralPrimary;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColZoneMaintenacePrimary;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColZoneMaintenaceRestoralPrimary;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColZoneDescriptionPrimary;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColEventDescriptionOnNavOnPrimaryEventsCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColActiveCodeOnSystemEventsOnPrimaryEventsCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColRestoralCodeOnNacOnPrimaryEventsCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColEventDescriptionOnUploadOnPrimaryEventsCodes;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColActiveCodeOnUploadOnPrimaryEventCodes;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColRestoralCodeOnUploadDownloadOnprimaryEventsCodes;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColEventDescriptionOnSystemEventsOnPrimaryEventsCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColActiveCodesOnSystemEventsOnPrimaryEventsCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColRestoralCodeOnSystemEventOnPrimaryEventsCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColDisableRestoralOnSecondaryEvents;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColFaultRestoralCodeSecondaryEvents;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColZoneMaintenanceRestoralSecondaryEvents;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColRestoralCodeNacOnSecondaryEnevtCodes;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColRestoralCodeOnUploadDownloadOnSecondaryEventCodes;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColRestoralCodeOnSystemStatusOnSecondaryEventCodes;
    }
}
