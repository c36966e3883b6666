#region Using directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using Honeywell.Zenvefen.PKPlus.GUI;

#endregion Using directives


namespace Honeywell.Zenvefen.PKPlus.GUI
{
	public partial class SystemInformation
	{
		/// <summary>
		///	Required designer variable.</summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		///	Clean up any resources being used.</summary>
		protected override void Dispose(bool disposing)
		{
			
			if (disposing && (components != null))
			{
				components.Dispose();
			}

			base.Dispose(disposing);
		}
		#region Windows Form Designer generated code

		/// <summary>
		///	Required method for Designer support - do not modify
		///	the contents of this method with the code editor.</summary>
		private void InitializeComponent()
		{
			
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("Central Station");
			System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("Primary Central Station");
			System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("Secondary Central Station");
			System.Windows.Forms.TreeNode CommunicatorSettings = new System.Windows.Forms.TreeNode("Communicator Settings", new System.Windows.Forms.TreeNode[] {
            treeNode1,
            treeNode2,
            treeNode3});
			System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("Relays/Zones");
			System.Windows.Forms.TreeNode treeNode5 = new System.Windows.Forms.TreeNode("NAC 1");
			System.Windows.Forms.TreeNode treeNode6 = new System.Windows.Forms.TreeNode("NAC 2");
			System.Windows.Forms.TreeNode treeNode7 = new System.Windows.Forms.TreeNode("NAC 3");
			System.Windows.Forms.TreeNode treeNode8 = new System.Windows.Forms.TreeNode("NAC 4");
			System.Windows.Forms.TreeNode InputOutputSettings = new System.Windows.Forms.TreeNode("Input/Output", new System.Windows.Forms.TreeNode[] {
            treeNode4,
            treeNode5,
            treeNode6,
            treeNode7,
            treeNode8});
			System.Windows.Forms.TreeNode treeNode9 = new System.Windows.Forms.TreeNode("General System Settings");
			System.Windows.Forms.TreeNode LiteConnect = new System.Windows.Forms.TreeNode("Lite Connect");
			System.Windows.Forms.TreeNode OptionalModules = new System.Windows.Forms.TreeNode("Optional Modules");
            System.Windows.Forms.TreeNode GlobalOptions = new System.Windows.Forms.TreeNode("Global Options");
			System.Windows.Forms.TreeNode ANNBusPrimary = new System.Windows.Forms.TreeNode("Primary ANN Bus");
			System.Windows.Forms.TreeNode ANNBusSecondary = new System.Windows.Forms.TreeNode("Secondary ANN Bus");
			System.Windows.Forms.TreeNode ANNbusSettings = new System.Windows.Forms.TreeNode("ANN Bus Settings", new System.Windows.Forms.TreeNode[] {GlobalOptions,
            ANNBusPrimary,
            ANNBusSecondary});
			System.Windows.Forms.TreeNode FunctionKeys = new System.Windows.Forms.TreeNode("Function Keys");
			System.Windows.Forms.TreeNode treeNode10 = new System.Windows.Forms.TreeNode("System Info", new System.Windows.Forms.TreeNode[] {
            CommunicatorSettings,
            InputOutputSettings,
            treeNode9,
            LiteConnect,
			OptionalModules,
			 ANNbusSettings,
            FunctionKeys});
			System.Windows.Forms.TreeNode treeNode11 = new System.Windows.Forms.TreeNode("Detectors");
			System.Windows.Forms.TreeNode treeNode12 = new System.Windows.Forms.TreeNode("Modules");
			System.Windows.Forms.TreeNode treeNode13 = new System.Windows.Forms.TreeNode("SLC Loop Setup", new System.Windows.Forms.TreeNode[] {
            treeNode11,
            treeNode12});
			System.Windows.Forms.TreeNode treeNode14 = new System.Windows.Forms.TreeNode("Verify Setup");
			System.Windows.Forms.TreeNode treeNode15 = new System.Windows.Forms.TreeNode("Tabular View");
			System.Windows.Forms.TreeNode treeNode16 = new System.Windows.Forms.TreeNode("Graphical View");
			System.Windows.Forms.TreeNode treeNode17 = new System.Windows.Forms.TreeNode("Simulation", new System.Windows.Forms.TreeNode[] {
            treeNode15,
            treeNode16});
			System.Windows.Forms.TreeNode treeNode18 = new System.Windows.Forms.TreeNode("Walktest");
			System.Windows.Forms.TreeNode treeNode19 = new System.Windows.Forms.TreeNode("History");
			System.Windows.Forms.TreeNode treeNode20 = new System.Windows.Forms.TreeNode("System Status Data");
			System.Windows.Forms.TreeNode treeNode21 = new System.Windows.Forms.TreeNode("Upload Information", new System.Windows.Forms.TreeNode[] {
            treeNode18,
            treeNode19,
            treeNode20});
			System.Windows.Forms.TreeNode treeNode22 = new System.Windows.Forms.TreeNode("Protected Site Information");
			System.Windows.Forms.TreeNode treeNode23 = new System.Windows.Forms.TreeNode("Fire Alarm System Information");
			System.Windows.Forms.TreeNode treeNode24 = new System.Windows.Forms.TreeNode("Type Of Fire Alarm System");
			System.Windows.Forms.TreeNode treeNode25 = new System.Windows.Forms.TreeNode("System Software");
			System.Windows.Forms.TreeNode treeNode26 = new System.Windows.Forms.TreeNode("Manual and Automatic Initiating Device");
			System.Windows.Forms.TreeNode treeNode27 = new System.Windows.Forms.TreeNode("Supervisory Signal-Initiating Devices");
			System.Windows.Forms.TreeNode treeNode28 = new System.Windows.Forms.TreeNode("Signaling Line Circuit", new System.Windows.Forms.TreeNode[] {
            treeNode26,
            treeNode27});
			System.Windows.Forms.TreeNode treeNode29 = new System.Windows.Forms.TreeNode("Annunciators");
			System.Windows.Forms.TreeNode treeNode30 = new System.Windows.Forms.TreeNode("Alarm Notification Devices and Circuits");
			System.Windows.Forms.TreeNode treeNode31 = new System.Windows.Forms.TreeNode("System Power Supply");
			System.Windows.Forms.TreeNode treeNode32 = new System.Windows.Forms.TreeNode("Record Of System Installation and Operation");
			System.Windows.Forms.TreeNode treeNode33 = new System.Windows.Forms.TreeNode("Certifications and Approvals");
			System.Windows.Forms.TreeNode treeNode34 = new System.Windows.Forms.TreeNode("Record of Completion", new System.Windows.Forms.TreeNode[] {
            treeNode22,
            treeNode23,
            treeNode24,
            treeNode25,
            treeNode28,
            treeNode29,
            treeNode30,
            treeNode31,
            treeNode32,
            treeNode33});
			System.Windows.Forms.TreeNode treeNode35 = new System.Windows.Forms.TreeNode("General Information");
			System.Windows.Forms.TreeNode treeNode36 = new System.Windows.Forms.TreeNode("Type Transmission");
			System.Windows.Forms.TreeNode treeNode37 = new System.Windows.Forms.TreeNode("Alarm-Initiating Devices");
			System.Windows.Forms.TreeNode treeNode38 = new System.Windows.Forms.TreeNode("Alarm Notification Appliances");
			System.Windows.Forms.TreeNode treeNode39 = new System.Windows.Forms.TreeNode("Supervisory Signal-Initiating Devices");
			System.Windows.Forms.TreeNode treeNode40 = new System.Windows.Forms.TreeNode("Signaling Line Circuit", new System.Windows.Forms.TreeNode[] {
            treeNode37,
            treeNode38,
            treeNode39});
			System.Windows.Forms.TreeNode treeNode41 = new System.Windows.Forms.TreeNode("System Power Supplies");
			System.Windows.Forms.TreeNode treeNode42 = new System.Windows.Forms.TreeNode("Notifications Prior to Testing");
			System.Windows.Forms.TreeNode treeNode43 = new System.Windows.Forms.TreeNode("System Tests and Inspections");
			System.Windows.Forms.TreeNode treeNode44 = new System.Windows.Forms.TreeNode("Secondary Power");
			System.Windows.Forms.TreeNode treeNode45 = new System.Windows.Forms.TreeNode("Combination Systems");
			System.Windows.Forms.TreeNode treeNode46 = new System.Windows.Forms.TreeNode("Emergency Communications Equipment");
			System.Windows.Forms.TreeNode treeNode47 = new System.Windows.Forms.TreeNode("Supervising Station Monitoring");
			System.Windows.Forms.TreeNode treeNode48 = new System.Windows.Forms.TreeNode("Notifications and Approvals");
			System.Windows.Forms.TreeNode treeNode49 = new System.Windows.Forms.TreeNode("Device Maintenance Information");
			System.Windows.Forms.TreeNode treeNode50 = new System.Windows.Forms.TreeNode("Upload Information", new System.Windows.Forms.TreeNode[] {
            treeNode49});
			System.Windows.Forms.TreeNode treeNode51 = new System.Windows.Forms.TreeNode("Inspection and Testing", new System.Windows.Forms.TreeNode[] {
            treeNode35,
            treeNode36,
            treeNode40,
            treeNode41,
            treeNode42,
            treeNode43,
            treeNode44,
            treeNode45,
            treeNode46,
            treeNode47,
            treeNode48,
            treeNode50});
			this.treeView1 = new System.Windows.Forms.TreeView();
			this.btnSaveToDatabase = new System.Windows.Forms.Button();
			this.btnSaveasTemplate = new System.Windows.Forms.Button();
			this.panel1 = new System.Windows.Forms.Panel();
			this.ReturntoMainScreen = new System.Windows.Forms.Button();
			this.label6 = new System.Windows.Forms.Label();
			this.uctrlCentralStation1 = new uctrlCentralStation();
			this.uctrlRelaysZones1 = new uctrlRelaysZones();
			this.uctrlNAC11 = new btnPrevious();
			this.uctrlNAC21 = new uctrlNAC2();
			this.uctrlNAC31 = new uctrlNAC3();
			this.uctrlNAC41 = new uctrlNAC4();
			this.uctrlSystemSettings1 = new uctrlSystemSettings();
			this.uctrlOptionalModules1 = new uctrlOptionalModules();
			this.uctrlDetectors1 = new uctrlDetectors();
			this.uctrlModules1 = new uctrlModules();
			this.uctrlVerifySetUp1 = new uctrlVerifySetUp();
			this.uctrlSimulationTabular1 = new uctrlSimulationTabular();
			this.uctrlWalkTest1 = new uctrlWalkTest();
			this.uctrlHistory1 = new uctrlHistory();
			this.uctrlTroubleshootData1 = new uctrlTroubleshootData();
			this.uctrlAnnBusCap1 = new uctrlAnnBusCap();
			this.uctrlprimaryANNBUSCap1 = new uctrlprimaryANNBUSCap();
			this.uctrlSecondaryANNBusCap1 = new uctrlSecondaryANNBusCap();
			this.uctrMS9050CentralStation1 = new uctrMS9050CentralStation();
			this.uctrlSimulationGraphical1 = new uctrlSimulationGraphical();
			this.uctrlTroubleShoot90502 = new uctrlTroubleShoot9050();
			this.uctrlSystemSettingsMS90501 = new uctrlSystemSettingsMS9050();
			this.uctrlSimulationGraphical92001 = new uctrlSimulationGraphical9200();
			this.uctrlModules92001 = new uctrlModules9200();
			this.uctrlDetectors92001 = new uctrlDetectors9200();
			this.uctrlPrimaryCentralStation1 = new uctrlPrimaryCentralStation();
			this.uctrlSecondaryCentralStation1 = new uctrlSecondaryCentralStation();
			this.uctrl4_0 = new uctrlAnnBusCap();
			this.uctrlNFPAITNotificationsApprovals1 = new ApplicationNFPA.uctrlNFPAITNotificationsApprovals();
			this.uctrlNFPAITEmergencyCommnSystem1 = new ApplicationNFPA.uctrlNFPAITEmergencyCommnSystem();
			this.uctrlNFPAITCombinationSystems1 = new ApplicationNFPA.uctrlNFPAITCombinationSystems();
			this.uctrlNFPAITSecondaryPower1 = new ApplicationNFPA.uctrlNFPAITSecondaryPower();
			this.uctrlNFPAITSystemTestsInspection1 = new ApplicationNFPA.uctrlNFPAITSystemTestsInspection();
			this.uctrlNFPAITNotificationPriorToAnyTesting1 = new ApplicationNFPA.uctrlNFPAITNotificationPriorToAnyTesting();
			this.uctrlNFPAITSystemPowerSupplies1 = new ApplicationNFPA.uctrlNFPAITSystemPowerSupplies();
			this.uctrlNFPAITSupervisorySignalInitiatingDevicesCircuits2 = new ApplicationNFPA.uctrlNFPAITSupervisorySignalInitiatingDevicesCircuits();
			this.uctrlNFPAITAlarmNotificationApplianceCircuitInfn1 = new ApplicationNFPA.uctrlNFPAITAlarmNotificationApplianceCircuitInfn();
			this.uctrlNFPAITAlarmInitiatingDeviceCircuitInfn1 = new ApplicationNFPA.uctrlNFPAITAlarmInitiatingDeviceCircuitInfn();
			this.uctrlNFPAITTypeTransmission1 = new ApplicationNFPA.uctrlNFPAITTypeTransmission();
			this.uctrlNFPAITGeneralDetails1 = new ApplicationNFPA.uctrlNFPAITGeneralDetails();
			this.uctrlNFPACertificationApprovals1 = new ApplicationNFPA.uctrlNFPACertificationApprovals();
			this.uctrlNFPARecordOfSystemInstllnOprn1 = new ApplicationNFPA.uctrlNFPARecordOfSystemInstllnOprn();
			this.uctrlNFPASystemPowerSupply1 = new ApplicationNFPA.uctrlNFPASystemPowerSupply();
			this.uctrlNFPAAlarmNotificationDevicesandCircuits1 = new ApplicationNFPA.uctrlNFPAAlarmNotificationDevicesandCircuits();
			this.uctrlNFPAAnnunciators1 = new ApplicationNFPA.uctrlNFPAAnnunciators();
			this.uctrlNFPASupervisorySignalInitiating1 = new ApplicationNFPA.uctrlNFPASupervisorySignalInitiating();
			this.uctrlNFPAITSupervisorySignalInitiatingDevicesCircuits1 = new ApplicationNFPA.uctrlNFPAITSupervisorySignalInitiatingDevicesCircuits();
			this.uctrlNFPATypeOfFireAlarmSystemService1 = new ApplicationNFPA.uctrlNFPATypeOfFireAlarmSystemService();
			this.uctrlNFPAFireAlarmSystemInfn1 = new ApplicationNFPA.uctrlNFPAFireAlarmSystemInfn();
			this.uctrlNFPAProtectedSiteInfn1 = new ApplicationNFPA.uctrlNFPAProtectedSiteInfn();
			this.uctrlNFPAITSupervisingStstionMonitoring1 = new ApplicationNFPA.uctrlNFPAITSupervisingStstionMonitoring();
			this.uctrlNFAPITUploadInformation1 = new ApplicationNFPA.uctrlNFAPITUploadInformation();
			this.uctrlNFPASLCAutomaticInitiatingDevices1 = new ApplicationNFPA.uctrlNFPASLCAutomaticInitiatingDevices();
			this.uctrlNFPASystemSoftware1 = new ApplicationNFPA.uctrlNFPASystemSoftware();
			this.uctrlLiteConnect1 = new uctrlLiteConnect();
			this.uctrlFunctionKeys1 = new uctrlFunctionKeys();
			this.panel2 = new System.Windows.Forms.Panel();
			this.lblCustomerName = new System.Windows.Forms.Label();
			this.lbPhone = new System.Windows.Forms.Label();
			this.pnlCustomerInfo = new System.Windows.Forms.Panel();
			this.lblConfigType = new System.Windows.Forms.Label();
			this.button3 = new System.Windows.Forms.Button();
			txtContextHelp = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.button4 = new System.Windows.Forms.Button();
			this.btnNext = new System.Windows.Forms.Button();
			this.btnPrev = new System.Windows.Forms.Button();
			this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.newToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.closeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.printToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.viewTroubleshootDataToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.editToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.showStatasticsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.verifySetupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.compareFilesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.convertFilesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.exportToExcelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.firstTimeUsersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.showHelpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.pKPlusManualToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.aboutPkPlusToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.menuStrip2 = new System.Windows.Forms.MenuStrip();
			this.helpToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.menuStrip1 = new System.Windows.Forms.MenuStrip();
			this.label4 = new System.Windows.Forms.Label();
			this.button1 = new System.Windows.Forms.Button();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.menuStrip3 = new System.Windows.Forms.MenuStrip();
			this.fileToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.firePanelConfigurationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.nFPAReportRequisiteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.recordOfCompletionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.inspectionAndTestingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.exitToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.treeViewRecordofCompletion = new System.Windows.Forms.TreeView();
			this.treeViewInspectionAndTesting = new System.Windows.Forms.TreeView();
			this.cachedRecordOfCOmpletion1 = new NFPAReports.CachedRecordOfCOmpletion();
			this.cachedRecordOfCOmpletion2 = new NFPAReports.CachedRecordOfCOmpletion();
			this.panel1.SuspendLayout();
			this.pnlCustomerInfo.SuspendLayout();
			this.menuStrip2.SuspendLayout();
			this.menuStrip1.SuspendLayout();
			this.menuStrip3.SuspendLayout();
			this.SuspendLayout();
			
			// 
			// treeView1
			// 
			this.treeView1.BackColor = System.Drawing.Color.WhiteSmoke;
			this.treeView1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.treeView1.ForeColor = System.Drawing.SystemColors.WindowText;
			this.treeView1.Location = new System.Drawing.Point(0, 91);
			this.treeView1.Name = "treeView1";
			treeNode1.Name = "Node2";
			treeNode1.Text = "Central Station";
			treeNode2.Name = "Node3";
			treeNode2.Text = "Primary Central Station";
			treeNode3.Name = "Node1";
			treeNode3.Text = "Secondary Central Station";
			CommunicatorSettings.Name = "Node1";
			CommunicatorSettings.Text = "Communicator Settings";
			treeNode4.Name = "Node19";
			treeNode4.Text = "Relays/Zones";
			treeNode5.Name = "Node20";
			treeNode5.Text = "NAC 1";
			treeNode6.Name = "Node21";
			treeNode6.Text = "NAC 2";
			treeNode7.Name = "Node22";
			treeNode7.Text = "NAC 3";
			treeNode8.Name = "Node23";
			treeNode8.Text = "NAC 4";
			InputOutputSettings.Name = "Node16";
			InputOutputSettings.Text = "Input/Output";
			treeNode9.Name = "Node18";
			treeNode9.Text = "General System Settings";
			LiteConnect.Name = "NodeLiteConnect";
			LiteConnect.Text = "Lite Connect";
			OptionalModules.Name = "Node27";
			OptionalModules.Text = "Optional Modules";
           
            GlobalOptions.Name = "Global Options";
            GlobalOptions.Text = "Global Options";
			ANNBusPrimary.Name = "Primary ANN BUS";
			ANNBusPrimary.Text = "Primary ANN Bus";
			ANNBusSecondary.Name = "Secondary ANN BUS";
			ANNBusSecondary.Text = "Secondary ANN Bus";
			ANNbusSettings.Name = "ANN BUS Settings";
			ANNbusSettings.Text = "ANN Bus Settings";
			FunctionKeys.Name = "NodeFuncKeys";
			FunctionKeys.Text = "Function Keys";
		    treeNode10.Name = "System Info";
			treeNode10.Text = "System Info";
			treeNode11.Name = "Node1";
			treeNode11.Text = "Detectors";
			treeNode12.Name = "Node2";
			treeNode12.Text = "Modules";
			treeNode13.Name = "Node0";
			treeNode13.Text = "SLC Loop Setup";
			treeNode14.Name = "Node1";
			treeNode14.Text = "Verify Setup";
			treeNode15.Name = "Node0";
			treeNode15.Text = "Tabular View";
			treeNode16.Name = "Node1";
			treeNode16.Text = "Graphical View";
			treeNode17.Name = "Node3";
			treeNode17.Text = "Simulation";
			treeNode18.Name = "NodeWalktest";
			treeNode18.Text = "Walktest";
			treeNode19.Name = "NodeHistory";
			treeNode19.Text = "History";
			treeNode20.Name = "NodeTroubleShootdata";
			treeNode20.Text = "System Status Data";
			treeNode21.Name = "NodeUploadInformation";
			treeNode21.Text = "Upload Information";
			this.treeView1.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode10,
            treeNode13,
            treeNode14,
            treeNode17,
            treeNode21});
			this.treeView1.Size = new System.Drawing.Size(225, 450);
			this.treeView1.TabIndex = 0;
			this.treeView1.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView1_AfterSelect);
			this.treeView1.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.treeView1_NodeMouseClick);
			// 
			// btnSaveToDatabase
			// 
			this.btnSaveToDatabase.BackColor = System.Drawing.SystemColors.Control;
			this.btnSaveToDatabase.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnSaveToDatabase.Location = new System.Drawing.Point(248, 655);
			this.btnSaveToDatabase.Name = "btnSaveToDatabase";
			this.btnSaveToDatabase.Size = new System.Drawing.Size(108, 25);
			this.btnSaveToDatabase.TabIndex = 33;
			this.btnSaveToDatabase.Text = "Save to Database";
			this.btnSaveToDatabase.UseVisualStyleBackColor = false;
			this.btnSaveToDatabase.Click += new System.EventHandler(this.btnSaveToDatabase_Click);
			this.btnSaveToDatabase.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.btnSaveToDatabase_HelpRequested);
			// 
			// btnSaveasTemplate
			// 
			this.btnSaveasTemplate.BackColor = System.Drawing.SystemColors.Control;
			this.btnSaveasTemplate.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnSaveasTemplate.Location = new System.Drawing.Point(371, 655);
			this.btnSaveasTemplate.Name = "btnSaveasTemplate";
			this.btnSaveasTemplate.Size = new System.Drawing.Size(108, 25);
			this.btnSaveasTemplate.TabIndex = 34;
			this.btnSaveasTemplate.Text = "Save as Template";
			this.btnSaveasTemplate.UseVisualStyleBackColor = false;
			this.btnSaveasTemplate.Click += new System.EventHandler(this.btnSaveasTemplate_Click);
			this.btnSaveasTemplate.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.btnSaveasTemplate_HelpRequested);
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.btnSaveasTemplate);
			this.panel1.Controls.Add(this.ReturntoMainScreen);
			this.panel1.Controls.Add(this.btnSaveToDatabase);
			this.panel1.Controls.Add(this.label6);
			this.panel1.Controls.Add(this.uctrlCentralStation1);
			this.panel1.Controls.Add(this.uctrlRelaysZones1);
			this.panel1.Controls.Add(this.uctrlNAC11);
			this.panel1.Controls.Add(this.uctrlNAC21);
			this.panel1.Controls.Add(this.uctrlNAC31);
			this.panel1.Controls.Add(this.uctrlNAC41);
			this.panel1.Controls.Add(this.uctrlSystemSettings1);
			this.panel1.Controls.Add(this.uctrlOptionalModules1);
			this.panel1.Controls.Add(this.uctrlDetectors1);
			this.panel1.Controls.Add(this.uctrlModules1);
			this.panel1.Controls.Add(this.uctrlVerifySetUp1);
			this.panel1.Controls.Add(this.uctrlSimulationTabular1);
			this.panel1.Controls.Add(this.uctrlWalkTest1);
			this.panel1.Controls.Add(this.uctrlHistory1);
			this.panel1.Controls.Add(this.uctrlTroubleshootData1);
			this.panel1.Controls.Add(this.uctrlAnnBusCap1);
			this.panel1.Controls.Add(this.uctrlprimaryANNBUSCap1);
			this.panel1.Controls.Add(this.uctrlSecondaryANNBusCap1);
			this.panel1.Controls.Add(this.uctrMS9050CentralStation1);
			this.panel1.Controls.Add(this.uctrlSimulationGraphical1);
			this.panel1.Controls.Add(this.uctrlTroubleShoot90502);
			this.panel1.Controls.Add(this.uctrlSystemSettingsMS90501);
			this.panel1.Controls.Add(this.uctrlSimulationGraphical92001);
			this.panel1.Controls.Add(this.uctrlModules92001);
			this.panel1.Controls.Add(this.uctrlDetectors92001);
			this.panel1.Controls.Add(this.uctrlPrimaryCentralStation1);
			this.panel1.Controls.Add(this.uctrlSecondaryCentralStation1);
			this.panel1.Controls.Add(this.uctrl4_0);
			this.panel1.Controls.Add(this.uctrlNFPAITNotificationsApprovals1);
			this.panel1.Controls.Add(this.uctrlNFPAITEmergencyCommnSystem1);
			this.panel1.Controls.Add(this.uctrlNFPAITCombinationSystems1);
			this.panel1.Controls.Add(this.uctrlNFPAITSecondaryPower1);
			this.panel1.Controls.Add(this.uctrlNFPAITSystemTestsInspection1);
			this.panel1.Controls.Add(this.uctrlNFPAITNotificationPriorToAnyTesting1);
			this.panel1.Controls.Add(this.uctrlNFPAITSystemPowerSupplies1);
			this.panel1.Controls.Add(this.uctrlNFPAITSupervisorySignalInitiatingDevicesCircuits2);
			this.panel1.Controls.Add(this.uctrlNFPAITAlarmNotificationApplianceCircuitInfn1);
			this.panel1.Controls.Add(this.uctrlNFPAITAlarmInitiatingDeviceCircuitInfn1);
			this.panel1.Controls.Add(this.uctrlNFPAITTypeTransmission1);
			this.panel1.Controls.Add(this.uctrlNFPAITGeneralDetails1);
			this.panel1.Controls.Add(this.uctrlNFPACertificationApprovals1);
			this.panel1.Controls.Add(this.uctrlNFPARecordOfSystemInstllnOprn1);
			this.panel1.Controls.Add(this.uctrlNFPASystemPowerSupply1);
			this.panel1.Controls.Add(this.uctrlNFPAAlarmNotificationDevicesandCircuits1);
			this.panel1.Controls.Add(this.uctrlNFPAAnnunciators1);
			this.panel1.Controls.Add(this.uctrlNFPASupervisorySignalInitiating1);
			this.panel1.Controls.Add(this.uctrlNFPAITSupervisorySignalInitiatingDevicesCircuits1);
			this.panel1.Controls.Add(this.uctrlNFPATypeOfFireAlarmSystemService1);
			this.panel1.Controls.Add(this.uctrlNFPAFireAlarmSystemInfn1);
			this.panel1.Controls.Add(this.uctrlNFPAProtectedSiteInfn1);
			this.panel1.Controls.Add(this.uctrlNFPAITSupervisingStstionMonitoring1);
			this.panel1.Controls.Add(this.uctrlNFAPITUploadInformation1);
			this.panel1.Controls.Add(this.uctrlNFPASLCAutomaticInitiatingDevices1);
			this.panel1.Controls.Add(this.uctrlNFPASystemSoftware1);
			this.panel1.Controls.Add(this.uctrlLiteConnect1);
			this.panel1.Controls.Add(this.uctrlFunctionKeys1);
			this.panel1.Location = new System.Drawing.Point(226, 24);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(1663,893);
			this.panel1.TabIndex = 7;
			// 
			// ReturntoMainScreen
			// 
			this.ReturntoMainScreen.BackColor = System.Drawing.SystemColors.Control;
			this.ReturntoMainScreen.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.ReturntoMainScreen.Location = new System.Drawing.Point(495, 655);
			this.ReturntoMainScreen.Name = "ReturntoMainScreen";
			this.ReturntoMainScreen.Size = new System.Drawing.Size(133, 25);
			this.ReturntoMainScreen.TabIndex = 35;
			this.ReturntoMainScreen.Text = "Return To Main Screen";
			this.ReturntoMainScreen.UseVisualStyleBackColor = false;
			this.ReturntoMainScreen.Click += new System.EventHandler(this.ReturntoMainScreen_Click);
			// 
			// label6
			// 
			this.label6.BackColor = System.Drawing.Color.Black;
			this.label6.Location = new System.Drawing.Point(0,1);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(1,1280);
			this.label6.TabIndex = 19;
			this.label6.Text = "label6";
			// 
			// uctrlCentralStation1
			// 
			this.uctrlCentralStation1.AutoSize = true;
			this.uctrlCentralStation1.BackColor = System.Drawing.Color.WhiteSmoke;
			this.uctrlCentralStation1.Location = new System.Drawing.Point(1, 0);
			this.uctrlCentralStation1.Margin = new System.Windows.Forms.Padding(4);
			this.uctrlCentralStation1.Name = "uctrlCentralStation1";
			this.uctrlCentralStation1.Size =new Size(1031, 645);
			this.uctrlCentralStation1.TabIndex = 1;
			this.uctrlCentralStation1.Load += new System.EventHandler(this.uctrlCentralStation1_Load);
			// 
			// uctrlRelaysZones1
			// 
			this.uctrlRelaysZones1.BackColor = System.Drawing.Color.WhiteSmoke;
			this.uctrlRelaysZones1.Location = new System.Drawing.Point(1, 0);
			this.uctrlRelaysZones1.Margin = new System.Windows.Forms.Padding(4);
			this.uctrlRelaysZones1.Name = "uctrlRelaysZones1";
			this.uctrlRelaysZones1.Size = new System.Drawing.Size(1031, 645);
			this.uctrlRelaysZones1.TabIndex = 4;
			// 
			// uctrlNAC11
			// 
			this.uctrlNAC11.BackColor = System.Drawing.Color.WhiteSmoke;
			this.uctrlNAC11.Location = new System.Drawing.Point(1, 0);
			this.uctrlNAC11.Margin = new System.Windows.Forms.Padding(4);
			this.uctrlNAC11.Name = "uctrlNAC11";
			this.uctrlNAC11.Size = new System.Drawing.Size(1031, 645);
			this.uctrlNAC11.TabIndex = 5;
			// 
			// uctrlNAC21
			// 
			this.uctrlNAC21.BackColor = System.Drawing.Color.WhiteSmoke;
			this.uctrlNAC21.Location = new System.Drawing.Point(1, 0);
			this.uctrlNAC21.Margin = new System.Windows.Forms.Padding(4);
			this.uctrlNAC21.Name = "uctrlNAC21";
			this.uctrlNAC21.Size = new System.Drawing.Size(1031, 645);
			this.uctrlNAC21.TabIndex = 6;
			// 
			// uctrlNAC31
			// 
			this.uctrlNAC31.BackColor = System.Drawing.Color.WhiteSmoke;
			this.uctrlNAC31.Location = new System.Drawing.Point(1, 0);
			this.uctrlNAC31.Margin = new System.Windows.Forms.Padding(4);
			this.uctrlNAC31.Name = "uctrlNAC31";
			this.uctrlNAC31.Size = new System.Drawing.Size(1031, 645);
			this.uctrlNAC31.TabIndex = 7;
			// 
			// uctrlNAC41
			// 
			this.uctrlNAC41.BackColor = System.Drawing.Color.WhiteSmoke;
			this.uctrlNAC41.Location = new System.Drawing.Point(1, 0);
			this.uctrlNAC41.Margin = new System.Windows.Forms.Padding(4);
			this.uctrlNAC41.Name = "uctrlNAC41";
			this.uctrlNAC41.Size = new System.Drawing.Size(1031, 645);
			this.uctrlNAC41.TabIndex = 8;
			// 
			// uctrlSystemSettings1
			// 
			this.uctrlSystemSettings1.AutoSize = true;
			this.uctrlSystemSettings1.BackColor = System.Drawing.Color.WhiteSmoke;
			this.uctrlSystemSettings1.Location = new System.Drawing.Point(1, 0);
			this.uctrlSystemSettings1.Margin = new System.Windows.Forms.Padding(4);
			this.uctrlSystemSettings1.Name = "uctrlSystemSettings1";
			this.uctrlSystemSettings1.Size = new System.Drawing.Size(1043, 645);
			this.uctrlSystemSettings1.TabIndex = 9;
			// 
			// uctrlOptionalModules1
			// 
			this.uctrlOptionalModules1.BackColor = System.Drawing.Color.WhiteSmoke;
			this.uctrlOptionalModules1.Location = new System.Drawing.Point(1, 0);
			this.uctrlOptionalModules1.Margin = new System.Windows.Forms.Padding(4);
			this.uctrlOptionalModules1.Name = "uctrlOptionalModules1";
			this.uctrlOptionalModules1.Size = new System.Drawing.Size(1031, 645);
			this.uctrlOptionalModules1.TabIndex = 10;
			// 
			// uctrlDetectors1
			// 
			this.uctrlDetectors1.BackColor = System.Drawing.Color.WhiteSmoke;
			this.uctrlDetectors1.Location = new System.Drawing.Point(1, 0);
			this.uctrlDetectors1.Margin = new System.Windows.Forms.Padding(4);
			this.uctrlDetectors1.Name = "uctrlDetectors1";
			this.uctrlDetectors1.Size = new System.Drawing.Size(1031, 645);
			this.uctrlDetectors1.TabIndex = 13;
			// 
			// uctrlModules1
			// 
			this.uctrlModules1.BackColor = System.Drawing.Color.WhiteSmoke;
			this.uctrlModules1.Location = new System.Drawing.Point(1, 0);
			this.uctrlModules1.Margin = new System.Windows.Forms.Padding(4);
			this.uctrlModules1.Name = "uctrlModules1";
			this.uctrlModules1.Size = new System.Drawing.Size(1031, 645);
			this.uctrlModules1.TabIndex = 14;
			this.uctrlModules1.Load += new System.EventHandler(this.uctrlModules1_Load);
			// 
			// uctrlVerifySetUp1
			// 
			this.uctrlVerifySetUp1.BackColor = System.Drawing.Color.WhiteSmoke;
			this.uctrlVerifySetUp1.Location = new System.Drawing.Point(1, 0);
			this.uctrlVerifySetUp1.Margin = new System.Windows.Forms.Padding(4);
			this.uctrlVerifySetUp1.Name = "uctrlVerifySetUp1";
			this.uctrlVerifySetUp1.Size = new System.Drawing.Size(1031, 645);
			this.uctrlVerifySetUp1.TabIndex = 15;
			// 
			// uctrlSimulationTabular1
			// 
			this.uctrlSimulationTabular1.BackColor = System.Drawing.Color.WhiteSmoke;
			this.uctrlSimulationTabular1.Location = new System.Drawing.Point(1, 0);
			this.uctrlSimulationTabular1.Margin = new System.Windows.Forms.Padding(4);
			this.uctrlSimulationTabular1.Name = "uctrlSimulationTabular1";
			this.uctrlSimulationTabular1.Size = new System.Drawing.Size(1031, 645);
			this.uctrlSimulationTabular1.TabIndex = 16;
			// 
			// uctrlWalkTest1
			// 
			this.uctrlWalkTest1.BackColor = System.Drawing.Color.WhiteSmoke;
			this.uctrlWalkTest1.Location = new System.Drawing.Point(1, 0);
			this.uctrlWalkTest1.Margin = new System.Windows.Forms.Padding(4);
			this.uctrlWalkTest1.Name = "uctrlWalkTest1";
			this.uctrlWalkTest1.Size = new System.Drawing.Size(1031, 645);
			this.uctrlWalkTest1.TabIndex = 21;
			// 
			// uctrlHistory1
			// 
			this.uctrlHistory1.BackColor = System.Drawing.Color.WhiteSmoke;
			this.uctrlHistory1.Location = new System.Drawing.Point(1,0);
			this.uctrlHistory1.Margin = new System.Windows.Forms.Padding(4);
			this.uctrlHistory1.Name = "uctrlHistory1";
			this.uctrlHistory1.Size = new System.Drawing.Size(1031, 645);
			this.uctrlHistory1.TabIndex = 16;
			// 
			// uctrlTroubleshootData1
			// 
			this.uctrlTroubleshootData1.BackColor = System.Drawing.Color.WhiteSmoke;
			this.uctrlTroubleshootData1.Location = new System.Drawing.Point(1, 0);
			this.uctrlTroubleshootData1.Margin = new System.Windows.Forms.Padding(4);
			this.uctrlTroubleshootData1.Name = "uctrlTroubleshootData1";
			this.uctrlTroubleshootData1.Size = new System.Drawing.Size(1031, 645);
			this.uctrlTroubleshootData1.TabIndex = 17;
			// 
			// uctrlAnnBusCap1
			// 
			this.uctrlAnnBusCap1.BackColor = System.Drawing.Color.WhiteSmoke;
			this.uctrlAnnBusCap1.Location = new System.Drawing.Point(1, 0);
			this.uctrlAnnBusCap1.Margin = new System.Windows.Forms.Padding(4);
			this.uctrlAnnBusCap1.Name = "uctrlAnnBusCap1";
			this.uctrlAnnBusCap1.Size = new System.Drawing.Size(1031, 645);
			this.uctrlAnnBusCap1.TabIndex = 11;
			// 
			// uctrlprimaryANNBUSCap1
			// 
			this.uctrlprimaryANNBUSCap1.BackColor = System.Drawing.Color.WhiteSmoke;
			this.uctrlprimaryANNBUSCap1.Location = new System.Drawing.Point(1, 0);
			this.uctrlprimaryANNBUSCap1.Name = "uctrlprimaryANNBUSCap1";
			this.uctrlprimaryANNBUSCap1.Size = new System.Drawing.Size(1031, 645);
			this.uctrlprimaryANNBUSCap1.TabIndex = 12;
			// 
			// uctrlSecondaryANNBusCap1
			// 
			this.uctrlSecondaryANNBusCap1.BackColor = System.Drawing.Color.WhiteSmoke;
			this.uctrlSecondaryANNBusCap1.Location = new System.Drawing.Point(1, 0);
			this.uctrlSecondaryANNBusCap1.Name = "uctrlSecondaryANNBusCap1";
			this.uctrlSecondaryANNBusCap1.Size = new System.Drawing.Size(1031, 645);

			this.uctrlSecondaryANNBusCap1.TabIndex = 33;
			// 
			// uctrMS9050CentralStation1
			// 
			this.uctrMS9050CentralStation1.BackColor = System.Drawing.Color.WhiteSmoke;
			this.uctrMS9050CentralStation1.Location = new System.Drawing.Point(1, 0);
			this.uctrMS9050CentralStation1.Name = "uctrMS9050CentralStation1";
			this.uctrMS9050CentralStation1.Size = new System.Drawing.Size(1031, 645);
			this.uctrMS9050CentralStation1.TabIndex = 28;
			// 
			// uctrlSimulationGraphical1
			// 
			this.uctrlSimulationGraphical1.AutoSize = true;
			this.uctrlSimulationGraphical1.BackColor = System.Drawing.Color.WhiteSmoke;
			this.uctrlSimulationGraphical1.Location = new System.Drawing.Point(1,0);
			this.uctrlSimulationGraphical1.Margin = new System.Windows.Forms.Padding(4);
			this.uctrlSimulationGraphical1.Name = "uctrlSimulationGraphical1";
			this.uctrlSimulationGraphical1.Size = new System.Drawing.Size(1031, 645);
			this.uctrlSimulationGraphical1.TabIndex = 17;
			// 
			// uctrlTroubleShoot90502
			// 
			this.uctrlTroubleShoot90502.BackColor = System.Drawing.Color.WhiteSmoke;
			this.uctrlTroubleShoot90502.Location = new System.Drawing.Point(1, 0);
			this.uctrlTroubleShoot90502.Name = "uctrlTroubleShoot90502";
			this.uctrlTroubleShoot90502.Size = new System.Drawing.Size(1031, 645);
			this.uctrlTroubleShoot90502.TabIndex = 30;
			// 
			// uctrlSystemSettingsMS90501
			// 
			this.uctrlSystemSettingsMS90501.AutoSize = true;
			this.uctrlSystemSettingsMS90501.BackColor = System.Drawing.Color.WhiteSmoke;
			this.uctrlSystemSettingsMS90501.Location = new System.Drawing.Point(1, 0);
			this.uctrlSystemSettingsMS90501.Name = "uctrlSystemSettingsMS90501";
			this.uctrlSystemSettingsMS90501.Size = new System.Drawing.Size(1043, 645);
			this.uctrlSystemSettingsMS90501.TabIndex = 9;
			// 
			// uctrlSimulationGraphical92001
			// 
			this.uctrlSimulationGraphical92001.BackColor = System.Drawing.Color.WhiteSmoke;
			this.uctrlSimulationGraphical92001.Location = new System.Drawing.Point(1, 0);
			this.uctrlSimulationGraphical92001.Name = "uctrlSimulationGraphical92001";
			this.uctrlSimulationGraphical92001.Size =new Size(1035, 645);

			this.uctrlSimulationGraphical92001.TabIndex = 17;
			// 
			// uctrlModules92001
			// 
			this.uctrlModules92001.BackColor = System.Drawing.Color.WhiteSmoke;
			this.uctrlModules92001.Location = new System.Drawing.Point(1, 0);
			this.uctrlModules92001.Name = "uctrlModules92001";
			this.uctrlModules92001.Size = new System.Drawing.Size(1031, 645);
			this.uctrlModules92001.TabIndex = 14;
			// 
			// uctrlDetectors92001
			// 
			this.uctrlDetectors92001.BackColor = System.Drawing.Color.WhiteSmoke;
			this.uctrlDetectors92001.Location = new System.Drawing.Point(1, 0);
			this.uctrlDetectors92001.Name = "uctrlDetectors92001";
			this.uctrlDetectors92001.Size = new System.Drawing.Size(1031, 645);
			this.uctrlDetectors92001.TabIndex = 13;
			// 
			// uctrlPrimaryCentralStation1
			// 
			this.uctrlPrimaryCentralStation1.BackColor = System.Drawing.Color.WhiteSmoke;
			this.uctrlPrimaryCentralStation1.Location = new System.Drawing.Point(1, 0);
			this.uctrlPrimaryCentralStation1.Margin = new System.Windows.Forms.Padding(4);
			this.uctrlPrimaryCentralStation1.Name = "uctrlPrimaryCentralStation1";
			this.uctrlPrimaryCentralStation1.Size = new System.Drawing.Size(1031, 645);
			this.uctrlPrimaryCentralStation1.TabIndex = 2;
			// 
			// uctrlSecondaryCentralStation1
			// 
			this.uctrlSecondaryCentralStation1.BackColor = System.Drawing.Color.WhiteSmoke;
			this.uctrlSecondaryCentralStation1.Location = new System.Drawing.Point(1, 0);
			this.uctrlSecondaryCentralStation1.Margin = new System.Windows.Forms.Padding(4);
			this.uctrlSecondaryCentralStation1.Name = "uctrlSecondaryCentralStation1";
			this.uctrlSecondaryCentralStation1.Size = new System.Drawing.Size(1031, 645);
			this.uctrlSecondaryCentralStation1.TabIndex = 3;
			// 
			// uctrl4_0
			// 
			this.uctrl4_0.BackColor = System.Drawing.Color.WhiteSmoke;
			this.uctrl4_0.Location = new System.Drawing.Point(1,0);
			this.uctrl4_0.Margin = new System.Windows.Forms.Padding(4);
			this.uctrl4_0.Name = "uctrl4_0";
			this.uctrl4_0.Size = new System.Drawing.Size(1031, 645);
			this.uctrl4_0.TabIndex = 30;
			// 
			// uctrlNFPAITNotificationsApprovals1
			// 
			this.uctrlNFPAITNotificationsApprovals1.AutoScroll = true;
			this.uctrlNFPAITNotificationsApprovals1.BackColor = System.Drawing.Color.WhiteSmoke;
			this.uctrlNFPAITNotificationsApprovals1.Location = new System.Drawing.Point(1, 0);
			this.uctrlNFPAITNotificationsApprovals1.Name = "uctrlNFPAITNotificationsApprovals1";
			this.uctrlNFPAITNotificationsApprovals1.Size = new System.Drawing.Size(1031, 645);
			this.uctrlNFPAITNotificationsApprovals1.TabIndex = 57;
			// 
			// uctrlNFPAITEmergencyCommnSystem1
			// 
			this.uctrlNFPAITEmergencyCommnSystem1.AutoScroll = true;
			this.uctrlNFPAITEmergencyCommnSystem1.BackColor = System.Drawing.Color.WhiteSmoke;
			this.uctrlNFPAITEmergencyCommnSystem1.Location = new System.Drawing.Point(1, 0);
			this.uctrlNFPAITEmergencyCommnSystem1.Name = "uctrlNFPAITEmergencyCommnSystem1";
			this.uctrlNFPAITEmergencyCommnSystem1.Size = new System.Drawing.Size(1031, 645);
			this.uctrlNFPAITEmergencyCommnSystem1.TabIndex = 56;
			// 
			// uctrlNFPAITCombinationSystems1
			this.uctrlNFPAITCombinationSystems1.AutoScroll = true;
			this.uctrlNFPAITCombinationSystems1.BackColor = System.Drawing.Color.WhiteSmoke;
			this.uctrlNFPAITCombinationSystems1.Location = new System.Drawing.Point(1, 0);
			this.uctrlNFPAITCombinationSystems1.Name = "uctrlNFPAITCombinationSystems1";
			this.uctrlNFPAITCombinationSystems1.Size = new System.Drawing.Size(1031, 645);
			this.uctrlNFPAITCombinationSystems1.TabIndex = 55;
			// 
			// uctrlNFPAITSecondaryPower1
			// 
			this.uctrlNFPAITSecondaryPower1.AutoScroll = true;
			this.uctrlNFPAITSecondaryPower1.BackColor = System.Drawing.Color.WhiteSmoke;
			this.uctrlNFPAITSecondaryPower1.Location = new System.Drawing.Point(1, 1);
			this.uctrlNFPAITSecondaryPower1.Name = "uctrlNFPAITSecondaryPower1";
			this.uctrlNFPAITSecondaryPower1.Size = new System.Drawing.Size(1031, 644);
			this.uctrlNFPAITSecondaryPower1.TabIndex = 54;
			// 
			// uctrlNFPAITSystemTestsInspection1
			// 
			this.uctrlNFPAITSystemTestsInspection1.AutoScroll = true;
			this.uctrlNFPAITSystemTestsInspection1.BackColor = System.Drawing.Color.WhiteSmoke;
			this.uctrlNFPAITSystemTestsInspection1.Location = new System.Drawing.Point(1, 0);
			this.uctrlNFPAITSystemTestsInspection1.Name = "uctrlNFPAITSystemTestsInspection1";
			this.uctrlNFPAITSystemTestsInspection1.Size = new System.Drawing.Size(1031, 645);
			this.uctrlNFPAITSystemTestsInspection1.TabIndex = 53;
			// 
			// uctrlNFPAITNotificationPriorToAnyTesting1
			// 
			this.uctrlNFPAITNotificationPriorToAnyTesting1.AutoScroll = true;
			this.uctrlNFPAITNotificationPriorToAnyTesting1.BackColor = System.Drawing.Color.WhiteSmoke;
			this.uctrlNFPAITNotificationPriorToAnyTesting1.Location = new System.Drawing.Point(1, 0);
			this.uctrlNFPAITNotificationPriorToAnyTesting1.Name = "uctrlNFPAITNotificationPriorToAnyTesting1";
			this.uctrlNFPAITNotificationPriorToAnyTesting1.Size = new System.Drawing.Size(1031, 645);
			this.uctrlNFPAITNotificationPriorToAnyTesting1.TabIndex = 52;
			// 
			// uctrlNFPAITSystemPowerSupplies1
			// 
			this.uctrlNFPAITSystemPowerSupplies1.AutoScroll = true;
			this.uctrlNFPAITSystemPowerSupplies1.BackColor = System.Drawing.Color.WhiteSmoke;
			this.uctrlNFPAITSystemPowerSupplies1.Location = new System.Drawing.Point(1, 0);
			this.uctrlNFPAITSystemPowerSupplies1.Name = "uctrlNFPAITSystemPowerSupplies1";
			this.uctrlNFPAITSystemPowerSupplies1.Size = new System.Drawing.Size(1031, 645);
			this.uctrlNFPAITSystemPowerSupplies1.TabIndex = 51;
			// 
			// uctrlNFPAITSupervisorySignalInitiatingDevicesCircuits2
			// 
			this.uctrlNFPAITSupervisorySignalInitiatingDevicesCircuits2.AutoScroll = true;
			this.uctrlNFPAITSupervisorySignalInitiatingDevicesCircuits2.BackColor = System.Drawing.Color.WhiteSmoke;
			this.uctrlNFPAITSupervisorySignalInitiatingDevicesCircuits2.Location = new System.Drawing.Point(1, 0);
			this.uctrlNFPAITSupervisorySignalInitiatingDevicesCircuits2.Name = "uctrlNFPAITSupervisorySignalInitiatingDevicesCircuits2";
			this.uctrlNFPAITSupervisorySignalInitiatingDevicesCircuits2.Size = new System.Drawing.Size(1031, 645);
			this.uctrlNFPAITSupervisorySignalInitiatingDevicesCircuits2.TabIndex = 50;
			// 
			// uctrlNFPAITAlarmNotificationApplianceCircuitInfn1
			// 
			this.uctrlNFPAITAlarmNotificationApplianceCircuitInfn1.AutoScroll = true;
			this.uctrlNFPAITAlarmNotificationApplianceCircuitInfn1.BackColor = System.Drawing.Color.WhiteSmoke;
			this.uctrlNFPAITAlarmNotificationApplianceCircuitInfn1.Location = new System.Drawing.Point(1, 0);
			this.uctrlNFPAITAlarmNotificationApplianceCircuitInfn1.Name = "uctrlNFPAITAlarmNotificationApplianceCircuitInfn1";
			this.uctrlNFPAITAlarmNotificationApplianceCircuitInfn1.Size = new System.Drawing.Size(1031, 645);
			this.uctrlNFPAITAlarmNotificationApplianceCircuitInfn1.TabIndex = 49;
			// 
			// uctrlNFPAITAlarmInitiatingDeviceCircuitInfn1
			// 
			this.uctrlNFPAITAlarmInitiatingDeviceCircuitInfn1.AutoScroll = true;
			this.uctrlNFPAITAlarmInitiatingDeviceCircuitInfn1.BackColor = System.Drawing.Color.WhiteSmoke;
			this.uctrlNFPAITAlarmInitiatingDeviceCircuitInfn1.Location = new System.Drawing.Point(1, 0);
			this.uctrlNFPAITAlarmInitiatingDeviceCircuitInfn1.Name = "uctrlNFPAITAlarmInitiatingDeviceCircuitInfn1";
			this.uctrlNFPAITAlarmInitiatingDeviceCircuitInfn1.Size = new System.Drawing.Size(1031, 645);
			this.uctrlNFPAITAlarmInitiatingDeviceCircuitInfn1.TabIndex = 48;
			// 
			// uctrlNFPAITTypeTransmission1
			// 
			this.uctrlNFPAITTypeTransmission1.AutoScroll = true;
			this.uctrlNFPAITTypeTransmission1.BackColor = System.Drawing.Color.WhiteSmoke;
			this.uctrlNFPAITTypeTransmission1.Location = new System.Drawing.Point(1, 0);
			this.uctrlNFPAITTypeTransmission1.Name = "uctrlNFPAITTypeTransmission1";
			this.uctrlNFPAITTypeTransmission1.Size = new System.Drawing.Size(1031, 645);
			this.uctrlNFPAITTypeTransmission1.TabIndex = 47;
			// 
			// uctrlNFPAITGeneralDetails1
			// 
			this.uctrlNFPAITGeneralDetails1.AutoScroll = true;
			this.uctrlNFPAITGeneralDetails1.BackColor = System.Drawing.Color.WhiteSmoke;
			this.uctrlNFPAITGeneralDetails1.Location = new System.Drawing.Point(1, 0);
			this.uctrlNFPAITGeneralDetails1.Name = "uctrlNFPAITGeneralDetails1";
			this.uctrlNFPAITGeneralDetails1.Size = new System.Drawing.Size(1031, 645);
			this.uctrlNFPAITGeneralDetails1.TabIndex = 46;
			// 
			// uctrlNFPACertificationApprovals1
			// 
			this.uctrlNFPACertificationApprovals1.AutoScroll = true;
			this.uctrlNFPACertificationApprovals1.BackColor = System.Drawing.Color.WhiteSmoke;
			this.uctrlNFPACertificationApprovals1.Location = new System.Drawing.Point(1, 0);
			this.uctrlNFPACertificationApprovals1.Name = "uctrlNFPACertificationApprovals1";
			this.uctrlNFPACertificationApprovals1.Size = new System.Drawing.Size(1031, 645);
			this.uctrlNFPACertificationApprovals1.TabIndex = 45;
			// 
			// uctrlNFPARecordOfSystemInstllnOprn1
			// 
			this.uctrlNFPARecordOfSystemInstllnOprn1.AutoScroll = true;
			this.uctrlNFPARecordOfSystemInstllnOprn1.BackColor = System.Drawing.Color.WhiteSmoke;
			this.uctrlNFPARecordOfSystemInstllnOprn1.Location = new System.Drawing.Point(1, 0);
			this.uctrlNFPARecordOfSystemInstllnOprn1.Name = "uctrlNFPARecordOfSystemInstllnOprn1";
			this.uctrlNFPARecordOfSystemInstllnOprn1.Size = new System.Drawing.Size(1031, 645);
			this.uctrlNFPARecordOfSystemInstllnOprn1.TabIndex = 44;
			// 
			// uctrlNFPASystemPowerSupply1
			// 
			this.uctrlNFPASystemPowerSupply1.AutoScroll = true;
			this.uctrlNFPASystemPowerSupply1.BackColor = System.Drawing.Color.WhiteSmoke;
			this.uctrlNFPASystemPowerSupply1.Location = new System.Drawing.Point(1, 0);
			this.uctrlNFPASystemPowerSupply1.Name = "uctrlNFPASystemPowerSupply1";
			this.uctrlNFPASystemPowerSupply1.Size = new System.Drawing.Size(1031, 645);
			this.uctrlNFPASystemPowerSupply1.TabIndex = 43;
			// 
			// uctrlNFPAAlarmNotificationDevicesandCircuits1
			// 
			this.uctrlNFPAAlarmNotificationDevicesandCircuits1.AutoScroll = true;
			this.uctrlNFPAAlarmNotificationDevicesandCircuits1.BackColor = System.Drawing.Color.WhiteSmoke;
			this.uctrlNFPAAlarmNotificationDevicesandCircuits1.Location = new System.Drawing.Point(1, 0);
			this.uctrlNFPAAlarmNotificationDevicesandCircuits1.Name = "uctrlNFPAAlarmNotificationDevicesandCircuits1";
			this.uctrlNFPAAlarmNotificationDevicesandCircuits1.Size = new System.Drawing.Size(1031, 645);
			this.uctrlNFPAAlarmNotificationDevicesandCircuits1.TabIndex = 42;
			// 
			// uctrlNFPAAnnunciators1
			// 
			this.uctrlNFPAAnnunciators1.AutoScroll = true;
			this.uctrlNFPAAnnunciators1.BackColor = System.Drawing.Color.WhiteSmoke;
			this.uctrlNFPAAnnunciators1.Location = new System.Drawing.Point(1, 0);
			this.uctrlNFPAAnnunciators1.Name = "uctrlNFPAAnnunciators1";
			this.uctrlNFPAAnnunciators1.Size = new System.Drawing.Size(1031, 645);
			this.uctrlNFPAAnnunciators1.TabIndex = 41;
			// 
			// uctrlNFPASupervisorySignalInitiating1
			// 
			this.uctrlNFPASupervisorySignalInitiating1.AutoScroll = true;
			this.uctrlNFPASupervisorySignalInitiating1.BackColor = System.Drawing.Color.WhiteSmoke;
			this.uctrlNFPASupervisorySignalInitiating1.ForeColor = System.Drawing.SystemColors.ControlText;
			this.uctrlNFPASupervisorySignalInitiating1.Location = new System.Drawing.Point(1, 0);
			this.uctrlNFPASupervisorySignalInitiating1.Name = "uctrlNFPASupervisorySignalInitiating1";
			this.uctrlNFPASupervisorySignalInitiating1.Size = new System.Drawing.Size(1031, 645);
			this.uctrlNFPASupervisorySignalInitiating1.TabIndex = 40;
			// 
			// uctrlNFPAITSupervisorySignalInitiatingDevicesCircuits1
			// 
			this.uctrlNFPAITSupervisorySignalInitiatingDevicesCircuits1.AutoScroll = true;
			this.uctrlNFPAITSupervisorySignalInitiatingDevicesCircuits1.BackColor = System.Drawing.Color.WhiteSmoke;
			this.uctrlNFPAITSupervisorySignalInitiatingDevicesCircuits1.Location = new System.Drawing.Point(1, 0);
			this.uctrlNFPAITSupervisorySignalInitiatingDevicesCircuits1.Name = "uctrlNFPAITSupervisorySignalInitiatingDevicesCircuits1";
			this.uctrlNFPAITSupervisorySignalInitiatingDevicesCircuits1.Size = new System.Drawing.Size(1031, 645);
			this.uctrlNFPAITSupervisorySignalInitiatingDevicesCircuits1.TabIndex = 39;
			// 
			// uctrlNFPATypeOfFireAlarmSystemService1
			// 
			this.uctrlNFPATypeOfFireAlarmSystemService1.AutoScroll = true;
			this.uctrlNFPATypeOfFireAlarmSystemService1.BackColor = System.Drawing.Color.WhiteSmoke;
			this.uctrlNFPATypeOfFireAlarmSystemService1.Location = new System.Drawing.Point(1, 0);
			this.uctrlNFPATypeOfFireAlarmSystemService1.Name = "uctrlNFPATypeOfFireAlarmSystemService1";
			this.uctrlNFPATypeOfFireAlarmSystemService1.Size = new System.Drawing.Size(1031, 645);
			this.uctrlNFPATypeOfFireAlarmSystemService1.TabIndex = 38;
			// 
			// uctrlNFPAFireAlarmSystemInfn1
			// 
			this.uctrlNFPAFireAlarmSystemInfn1.AutoScroll = true;
			this.uctrlNFPAFireAlarmSystemInfn1.BackColor = System.Drawing.Color.WhiteSmoke;
			this.uctrlNFPAFireAlarmSystemInfn1.Location = new System.Drawing.Point(1, 0);
			this.uctrlNFPAFireAlarmSystemInfn1.Name = "uctrlNFPAFireAlarmSystemInfn1";
			this.uctrlNFPAFireAlarmSystemInfn1.Size = new System.Drawing.Size(1031, 645);
			this.uctrlNFPAFireAlarmSystemInfn1.TabIndex = 37;
			// 
			// uctrlNFPAProtectedSiteInfn1
			// 
			this.uctrlNFPAProtectedSiteInfn1.AutoScroll = true;
			this.uctrlNFPAProtectedSiteInfn1.BackColor = System.Drawing.Color.WhiteSmoke;
			this.uctrlNFPAProtectedSiteInfn1.Location = new System.Drawing.Point(1, 0);
			this.uctrlNFPAProtectedSiteInfn1.Name = "uctrlNFPAProtectedSiteInfn1";
			this.uctrlNFPAProtectedSiteInfn1.Size = new System.Drawing.Size(1031, 645);
			this.uctrlNFPAProtectedSiteInfn1.TabIndex = 36;
			// 
			// uctrlNFPAITSupervisingStstionMonitoring1
			// 
            this.uctrlNFPAITSupervisingStstionMonitoring1.AutoScroll = true;
			this.uctrlNFPAITSupervisingStstionMonitoring1.BackColor = System.Drawing.Color.WhiteSmoke;
			this.uctrlNFPAITSupervisingStstionMonitoring1.Location = new System.Drawing.Point(1, 1);
			this.uctrlNFPAITSupervisingStstionMonitoring1.Name = "uctrlNFPAITSupervisingStstionMonitoring1";
			this.uctrlNFPAITSupervisingStstionMonitoring1.Size = new System.Drawing.Size(1031, 643);
			this.uctrlNFPAITSupervisingStstionMonitoring1.TabIndex = 61;
			// 
			// uctrlNFAPITUploadInformation1
			// 
			this.uctrlNFAPITUploadInformation1.BackColor = System.Drawing.Color.WhiteSmoke;
			this.uctrlNFAPITUploadInformation1.Location = new System.Drawing.Point(1, 0);
			this.uctrlNFAPITUploadInformation1.Name = "uctrlNFAPITUploadInformation1";
			this.uctrlNFAPITUploadInformation1.Size = new System.Drawing.Size(1031, 645);
			this.uctrlNFAPITUploadInformation1.TabIndex = 60;
			// 
			// uctrlNFPASLCAutomaticInitiatingDevices1
			// 
			this.uctrlNFPASLCAutomaticInitiatingDevices1.AutoScroll = true;
			this.uctrlNFPASLCAutomaticInitiatingDevices1.BackColor = System.Drawing.Color.WhiteSmoke;
			this.uctrlNFPASLCAutomaticInitiatingDevices1.Location = new System.Drawing.Point(1, 0);
			this.uctrlNFPASLCAutomaticInitiatingDevices1.Name = "uctrlNFPASLCAutomaticInitiatingDevices1";
			this.uctrlNFPASLCAutomaticInitiatingDevices1.Size = new System.Drawing.Size(1031, 645);
			this.uctrlNFPASLCAutomaticInitiatingDevices1.TabIndex = 59;
			// 
			// uctrlNFPASystemSoftware1
			// 
			this.uctrlNFPASystemSoftware1.AutoScroll = true;
			this.uctrlNFPASystemSoftware1.BackColor = System.Drawing.Color.WhiteSmoke;
			this.uctrlNFPASystemSoftware1.Location = new System.Drawing.Point(1, 0);
			this.uctrlNFPASystemSoftware1.Name = "uctrlNFPASystemSoftware1";
			this.uctrlNFPASystemSoftware1.Size = new System.Drawing.Size(1031, 645);
			this.uctrlNFPASystemSoftware1.TabIndex = 58;
			// 
			// uctrlLiteConnect1
			// 
			this.uctrlLiteConnect1.Location = new System.Drawing.Point(-1, -1);
			this.uctrlLiteConnect1.Name = "uctrlLiteConnect1";
			this.uctrlLiteConnect1.Size = new System.Drawing.Size(1031,645);

			this.uctrlLiteConnect1.TabIndex = 62;
			// 
			// uctrlFunctionKeys1
			// 
			this.uctrlFunctionKeys1.Location = new System.Drawing.Point(-1, -1);
			this.uctrlFunctionKeys1.Name = "uctrlFunctionKeys1";
			this.uctrlFunctionKeys1.Size = new System.Drawing.Size(1031, 645);
			this.uctrlFunctionKeys1.TabIndex = 62;
			// 
			// panel2
			// 
			this.panel2.Location = new System.Drawing.Point(-241, 1);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(233, 90);
			this.panel2.TabIndex = 10;
			// lblCustomerName
			// 
			this.lblCustomerName.AutoSize = true;
			this.lblCustomerName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblCustomerName.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.lblCustomerName.Location = new System.Drawing.Point(0, 7);
			this.lblCustomerName.Name = "lblCustomerName";
			this.lblCustomerName.Size = new System.Drawing.Size(65, 13);
			this.lblCustomerName.TabIndex = 10;
			this.lblCustomerName.Text = "Cutomer : ";
			this.lblCustomerName.MouseMove += new MouseEventHandler(lblCustomerName_MouseMove);
			// lbPhone
			// 
			this.lbPhone.AutoSize = true;
			this.lbPhone.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbPhone.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.lbPhone.Location = new System.Drawing.Point(0, 27);
			this.lbPhone.Name = "lbPhone";
			this.lbPhone.Size = new System.Drawing.Size(106, 13);
			this.lbPhone.TabIndex = 11;
			this.lbPhone.Text = "Contact Number :";
			// pnlCustomerInfo
			// 
			this.pnlCustomerInfo.BackColor = System.Drawing.SystemColors.AppWorkspace;
			this.pnlCustomerInfo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlCustomerInfo.Controls.Add(this.lblConfigType);
			this.pnlCustomerInfo.Controls.Add(this.lbPhone);
			this.pnlCustomerInfo.Controls.Add(this.lblCustomerName);
			this.pnlCustomerInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.pnlCustomerInfo.Location = new System.Drawing.Point(0, 24);
			this.pnlCustomerInfo.Name = "pnlCustomerInfo";
			this.pnlCustomerInfo.Size = new System.Drawing.Size(225, 67);
			this.pnlCustomerInfo.TabIndex = 10;
			// 
			// lblConfigType
			// 
			this.lblConfigType.AutoSize = true;
			this.lblConfigType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblConfigType.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.lblConfigType.Location = new System.Drawing.Point(0, 47);
			this.lblConfigType.Name = "lblConfigType";
			this.lblConfigType.Size = new System.Drawing.Size(71, 13);
			this.lblConfigType.TabIndex = 12;
			this.lblConfigType.Text = "ConfigType";
			// 
			// button3
			// 
			this.button3.BackColor = System.Drawing.SystemColors.AppWorkspace;
			this.button3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.button3.Font = new System.Drawing.Font("Microsoft Sans Serif",10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.button3.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.button3.Location = new System.Drawing.Point(0, 541);
			this.button3.Name = "button3";
			this.button3.Size = new System.Drawing.Size(227, 27);
			this.button3.TabIndex = 11;
			this.button3.Text = "Context Sensitive Help";
			this.button3.UseVisualStyleBackColor = false;
			// 
			// txtContextHelp
			// 
			txtContextHelp.BackColor =System.Drawing.Color.WhiteSmoke;
			txtContextHelp.BorderStyle =BorderStyle.FixedSingle;
			txtContextHelp.Location = new System.Drawing.Point(0, 566);
			txtContextHelp.Multiline = true;
			txtContextHelp.Name = "txtContextHelp";
			txtContextHelp.ReadOnly = true;
			txtContextHelp.ScrollBars = ScrollBars.Vertical;
			txtContextHelp.Size = new System.Drawing.Size(224, 130);
			txtContextHelp.TabIndex = 36;
			txtContextHelp.TextChanged += new System.EventHandler(this.txtContextHelp_TextChanged);

			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(941, 677);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(29, 13);
			this.label1.TabIndex = 15;
			this.label1.Text = "Help";
			this.label1.Visible = false;
			// 
			// button4
			//
			this.button4.BackColor = System.Drawing.SystemColors.Control;
			this.button4.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.button4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.button4.Location = new System.Drawing.Point(976, 670);
			this.button4.Name = "button4";
			this.button4.Size = new System.Drawing.Size(35, 23);
			this.button4.TabIndex = 3;
			this.button4.Text = "?";
			this.button4.UseVisualStyleBackColor = false;
			this.button4.Visible = false;
			this.btnNext.BackColor = System.Drawing.SystemColors.Control;
			this.btnNext.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnNext.Location = new System.Drawing.Point(936, 633);
			this.btnNext.Name = "btnNext";
			this.btnNext.Size = new System.Drawing.Size(75, 23);
			this.btnNext.TabIndex = 18;
			this.btnNext.Text = "Next >>";
			this.btnNext.UseVisualStyleBackColor = false;
			this.btnNext.Click += new System.EventHandler(this.button5_Click);
			// 
			// btnPrev
			// 
			this.btnPrev.BackColor = System.Drawing.SystemColors.Control;
			this.btnPrev.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnPrev.Location = new System.Drawing.Point(849, 633);
			this.btnPrev.Name = "btnPrev";
			this.btnPrev.Size = new System.Drawing.Size(75, 23);
			this.btnPrev.TabIndex = 19;
			this.btnPrev.Text = "<< Prev";
			this.btnPrev.UseVisualStyleBackColor = false;
			this.btnPrev.Visible = false;
			this.btnPrev.Click += new System.EventHandler(this.button6_Click);
			// 
			// fileToolStripMenuItem
			// 
			this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newToolStripMenuItem,
            this.openToolStripMenuItem,
            this.closeToolStripMenuItem,
            this.printToolStripMenuItem,
            this.viewTroubleshootDataToolStripMenuItem,
            this.exitToolStripMenuItem});
			this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
			this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
			this.fileToolStripMenuItem.Text = "File";
			// 
			// newToolStripMenuItem
			// 
			this.newToolStripMenuItem.Name = "newToolStripMenuItem";
			this.newToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
			this.newToolStripMenuItem.Text = "New";
			// 
			// openToolStripMenuItem
			// 
			this.openToolStripMenuItem.Name = "openToolStripMenuItem";
			this.openToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
			this.openToolStripMenuItem.Text = "Open";
			// 
			// closeToolStripMenuItem
			// 
			this.closeToolStripMenuItem.Name = "closeToolStripMenuItem";
			this.closeToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
			this.closeToolStripMenuItem.Text = "Close";
			// 
			// printToolStripMenuItem
			// 
			this.printToolStripMenuItem.Name = "printToolStripMenuItem";
			this.printToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
			this.printToolStripMenuItem.Text = "Print";
			// 
			// viewTroubleshootDataToolStripMenuItem
			// 
			this.viewTroubleshootDataToolStripMenuItem.Name = "viewTroubleshootDataToolStripMenuItem";
			this.viewTroubleshootDataToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
			this.viewTroubleshootDataToolStripMenuItem.Text = "View Troubleshoot Data";
			// 
			// exitToolStripMenuItem
			// 
			this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
			this.exitToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
			this.exitToolStripMenuItem.Text = "Exit";
			// 
			// editToolStripMenuItem
			// 
			this.editToolStripMenuItem.Name = "editToolStripMenuItem";
			this.editToolStripMenuItem.Size = new System.Drawing.Size(39, 20);
			this.editToolStripMenuItem.Text = "Edit";
			// 
			// toolsToolStripMenuItem
			// 
			this.toolsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.showStatasticsToolStripMenuItem,
            this.verifySetupToolStripMenuItem,
            this.compareFilesToolStripMenuItem,
            this.convertFilesToolStripMenuItem,
            this.exportToExcelToolStripMenuItem});
			this.toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
			this.toolsToolStripMenuItem.Size = new System.Drawing.Size(48, 20);
			this.toolsToolStripMenuItem.Text = "Tools";
			// 
			// showStatasticsToolStripMenuItem
			// 
			this.showStatasticsToolStripMenuItem.Name = "showStatasticsToolStripMenuItem";
			this.showStatasticsToolStripMenuItem.Size = new System.Drawing.Size(155, 22);
			this.showStatasticsToolStripMenuItem.Text = "Show Statastics";
			// 
			// verifySetupToolStripMenuItem
			// 
			this.verifySetupToolStripMenuItem.Name = "verifySetupToolStripMenuItem";
			this.verifySetupToolStripMenuItem.Size = new System.Drawing.Size(155, 22);
			this.verifySetupToolStripMenuItem.Text = "Verify Setup";
			// 
			// compareFilesToolStripMenuItem
			// 
			this.compareFilesToolStripMenuItem.Name = "compareFilesToolStripMenuItem";
			this.compareFilesToolStripMenuItem.Size = new System.Drawing.Size(155, 22);
			this.compareFilesToolStripMenuItem.Text = "Compare Files";
			// 
			// convertFilesToolStripMenuItem
			// 
			this.convertFilesToolStripMenuItem.Name = "convertFilesToolStripMenuItem";
			this.convertFilesToolStripMenuItem.Size = new System.Drawing.Size(155, 22);
			this.convertFilesToolStripMenuItem.Text = "Convert Files";
			// 
			// exportToExcelToolStripMenuItem
			// 
			this.exportToExcelToolStripMenuItem.Name = "exportToExcelToolStripMenuItem";
			this.exportToExcelToolStripMenuItem.Size = new System.Drawing.Size(155, 22);
			this.exportToExcelToolStripMenuItem.Text = "Export to Excel";
			// 
			// helpToolStripMenuItem
			// 
			this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.firstTimeUsersToolStripMenuItem,
            this.showHelpToolStripMenuItem,
            this.pKPlusManualToolStripMenuItem,
            this.aboutPkPlusToolStripMenuItem});
			this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
			this.helpToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
			this.helpToolStripMenuItem.Text = "Help";
			// 
			// firstTimeUsersToolStripMenuItem
			// 
			this.firstTimeUsersToolStripMenuItem.Name = "firstTimeUsersToolStripMenuItem";
			this.firstTimeUsersToolStripMenuItem.Size = new System.Drawing.Size(165, 22);
			this.firstTimeUsersToolStripMenuItem.Text = "First Time Users";
			// 
			// showHelpToolStripMenuItem
			// 
			this.showHelpToolStripMenuItem.Name = "showHelpToolStripMenuItem";
			this.showHelpToolStripMenuItem.Size = new System.Drawing.Size(165, 22);
			this.showHelpToolStripMenuItem.Text = "Show Help     F1";
			// 
			// pKPlusManualToolStripMenuItem
			// 
			this.pKPlusManualToolStripMenuItem.Name = "pKPlusManualToolStripMenuItem";
			this.pKPlusManualToolStripMenuItem.Size = new System.Drawing.Size(165, 22);
			this.pKPlusManualToolStripMenuItem.Text = "FS-Tools Manual";
			// 
			// aboutPkPlusToolStripMenuItem
			// 
			this.aboutPkPlusToolStripMenuItem.Name = "aboutPkPlusToolStripMenuItem";
			this.aboutPkPlusToolStripMenuItem.Size = new System.Drawing.Size(165, 22);
			this.aboutPkPlusToolStripMenuItem.Text = "About FS-Tools...";
			// 
			// menuStrip2
			// 
			this.menuStrip2.BackColor = System.Drawing.Color.Silver;
			this.menuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.editToolStripMenuItem,
            this.toolsToolStripMenuItem,
            this.helpToolStripMenuItem});
			this.menuStrip2.Location = new System.Drawing.Point(0, 48);
			this.menuStrip2.Name = "menuStrip2";
			this.menuStrip2.Size = new System.Drawing.Size(1028, 24);
			this.menuStrip2.TabIndex = 14;
			this.menuStrip2.Text = "menuStrip2";
			// 
			// helpToolStripMenuItem1
			// 
			this.helpToolStripMenuItem1.Name = "helpToolStripMenuItem1";
			this.helpToolStripMenuItem1.Size = new System.Drawing.Size(44, 20);
			this.helpToolStripMenuItem1.Text = "Help";
			this.helpToolStripMenuItem1.Visible = false;
			// 
			//  menuStrip1
			// 
			this.menuStrip1.BackColor = System.Drawing.Color.Silver;
			this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.helpToolStripMenuItem1});
			this.menuStrip1.Location = new System.Drawing.Point(0, 24);
			this.menuStrip1.Name = "menuStrip1";
			this.menuStrip1.Size = new System.Drawing.Size(1028, 24);
			this.menuStrip1.TabIndex = 19;
			this.menuStrip1.Text = "menuStrip1";
			this.menuStrip1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.menuStrip1_ItemClicked);
			// 
			// label4
			// 
			this.label4.BackColor =System.Drawing.Color.Black;
			this.label4.Location = new System.Drawing.Point(225, 669);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(1280, 1);
			this.label4.TabIndex = 20;
			this.label4.Text = "____________________________________________________________________________________________________________________________________";
			// 
			// button1
			// 
			this.button1.Enabled = false;
			this.button1.Location = new System.Drawing.Point(296, 681);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(136, 23);
			this.button1.TabIndex = 21;
			this.button1.Text = "Write To XML";
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Visible=false;
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			//  menuStrip3
			// 
			this.menuStrip3.BackColor = System.Drawing.Color.Silver;
			this.menuStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem1});
			this.menuStrip3.Location = new System.Drawing.Point(0,0);
			this.menuStrip3.Name = "menuStrip3";
			this.menuStrip3.Size = new System.Drawing.Size(1028, 24);
			this.menuStrip3.TabIndex = 37;
			this.menuStrip3.Text = "menuStrip3";
			// 
			// fileToolStripMenuItem1
			// 
			this.fileToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.firePanelConfigurationToolStripMenuItem,
            this.nFPAReportRequisiteToolStripMenuItem,
            this.exitToolStripMenuItem1});
			this.fileToolStripMenuItem1.ForeColor =System.Drawing.Color.Black;
			this.fileToolStripMenuItem1.Name = "fileToolStripMenuItem1";
			this.fileToolStripMenuItem1.Size = new System.Drawing.Size(37, 20);
			this.fileToolStripMenuItem1.Text = "File";
			// 
			// firePanelConfigurationToolStripMenuItem
			// 
			this.firePanelConfigurationToolStripMenuItem.Name = "firePanelConfigurationToolStripMenuItem";
			this.firePanelConfigurationToolStripMenuItem.Size = new System.Drawing.Size(202, 22);
			this.firePanelConfigurationToolStripMenuItem.Text = "Fire Panel Configuration";
			this.firePanelConfigurationToolStripMenuItem.Click += new System.EventHandler(this.firePanelConfigurationToolStripMenuItem_Click);
			// 
			// nFPAReportRequisiteToolStripMenuItem
			// 
			this.nFPAReportRequisiteToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.recordOfCompletionToolStripMenuItem,
            this.inspectionAndTestingToolStripMenuItem});
			this.nFPAReportRequisiteToolStripMenuItem.Name = "nFPAReportRequisiteToolStripMenuItem";
			this.nFPAReportRequisiteToolStripMenuItem.Size = new System.Drawing.Size(202, 22);
			this.nFPAReportRequisiteToolStripMenuItem.Text = "NFPA Report Requisite";
			// 
			// recordOfCompletionToolStripMenuItem
			// 
			this.recordOfCompletionToolStripMenuItem.Name = "recordOfCompletionToolStripMenuItem";
			this.recordOfCompletionToolStripMenuItem.Size = new System.Drawing.Size(194, 22);
			this.recordOfCompletionToolStripMenuItem.Text = "Record of Completion";
			this.recordOfCompletionToolStripMenuItem.Click += new System.EventHandler(this.recordOfCompletionToolStripMenuItem_Click);
			// 
			// inspectionAndTestingToolStripMenuItem
			// 
			this.inspectionAndTestingToolStripMenuItem.Name = "inspectionAndTestingToolStripMenuItem";
			this.inspectionAndTestingToolStripMenuItem.Size = new System.Drawing.Size(194, 22);
			this.inspectionAndTestingToolStripMenuItem.Text = "Inspection and Testing";
			this.inspectionAndTestingToolStripMenuItem.Click += new System.EventHandler(this.inspectionAndTestingToolStripMenuItem_Click);
			// 
			// exitToolStripMenuItem1
			// 
			this.exitToolStripMenuItem1.Name = "exitToolStripMenuItem1";
			this.exitToolStripMenuItem1.Size = new System.Drawing.Size(202, 22);
			this.exitToolStripMenuItem1.Text = "Exit";
			this.exitToolStripMenuItem1.Click += new System.EventHandler(this.exitToolStripMenuItem1_Click);
			// 
			// treeViewRecordofCompletion
			// 
			this.treeViewRecordofCompletion.BackColor = System.Drawing.Color.WhiteSmoke;
			this.treeViewRecordofCompletion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.treeViewRecordofCompletion.Location = new System.Drawing.Point(0, 91);
			this.treeViewRecordofCompletion.Name = "treeViewRecordofCompletion";
			treeNode22.Name = "Node0";
			treeNode22.Text = "Protected Site Information";
			treeNode23.Name = "Node1";
			treeNode23.Text = "Fire Alarm System Information";
			treeNode24.Name = "Node2";
			treeNode24.Text = "Type Of Fire Alarm System";
			treeNode25.Name = "Node3";
			treeNode25.Text = "System Software";
			treeNode26.Name = "Node4";
			treeNode26.Text = "Manual and Automatic Initiating Device";
			treeNode27.Name = "Node5";
			treeNode27.Text = "Supervisory Signal-Initiating Devices";
			treeNode28.Name = "Node15";
			treeNode28.Text = "Signaling Line Circuit";
			treeNode29.Name = "Node6";
			treeNode29.Text = "Annunciators";
			treeNode30.Name = "Node7";
			treeNode30.Text = "Alarm Notification Devices and Circuits";
			treeNode31.Name = "Node9";
			treeNode31.Text = "System Power Supply";
			treeNode32.Name = "Node12";
			treeNode32.Text = "Record Of System Installation and Operation";
			treeNode33.Name = "Node14";
			treeNode33.Text = "Certifications and Approvals";
			treeNode34.Name = "Record of Completion";
			treeNode34.Text = "Record of Completion";
			this.treeViewRecordofCompletion.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode34});
			this.treeViewRecordofCompletion.Size = new System.Drawing.Size(225, 450);
			this.treeViewRecordofCompletion.TabIndex = 58;
			this.treeViewRecordofCompletion.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeViewRecordofCompletion_AfterSelect);
			// 
			// treeViewInspectionAndTesting
			// 
			this.treeViewInspectionAndTesting.BackColor = System.Drawing.Color.WhiteSmoke;
			this.treeViewInspectionAndTesting.Font = new System.Drawing.Font("Microsoft Sans Serif",8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.treeViewInspectionAndTesting.Location = new System.Drawing.Point(0, 91);
			this.treeViewInspectionAndTesting.Name = "treeViewInspectionAndTesting";
			treeNode35.Name = "Node13";
			treeNode35.Text = "General Information";
			treeNode36.Name = "Node0";
			treeNode36.Text = "Type Transmission";
			treeNode37.Name = "Node1";
			treeNode37.Text = "Alarm-Initiating Devices";
			treeNode38.Name = "Node2";
			treeNode38.Text = "Alarm Notification Appliances";
			treeNode39.Name = "Node3";
			treeNode39.Text = "Supervisory Signal-Initiating Devices";
			treeNode40.Name = "Node14";
			treeNode40.Text = "Signaling Line Circuit";
			treeNode41.Name = "Node4";
			treeNode41.Text = "System Power Supplies";
			treeNode42.Name = "Node11";
			treeNode42.Text = "Notifications Prior to Testing";
			treeNode43.Name = "Node12";
			treeNode43.Text = "System Tests and Inspections";
			treeNode44.Name = "Node3";
			treeNode44.Text = "Secondary Power";
			treeNode45.Name = "Node15";
			treeNode45.Text = "Combination Systems";
			treeNode46.Name = "Node16";
			treeNode46.Text = "Emergency Communications Equipment";
			treeNode47.Name = "Node1";
			treeNode47.Text = "Supervising Station Monitoring";
			treeNode48.Name = "Node18";
			treeNode48.Text = "Notifications and Approvals";
			treeNode49.Name = "Node0";
			treeNode49.Text = "Device Maintenance Information";
			treeNode50.Name = "Node19";
			treeNode50.Text = "Upload Information";
			treeNode51.Name = "Inspection and Testing";
			treeNode51.Text = "Inspection and Testing";
			this.treeViewInspectionAndTesting.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode51});
			this.treeViewInspectionAndTesting.Size = new System.Drawing.Size(225, 450);
			this.treeViewInspectionAndTesting.TabIndex = 59;
			this.treeViewInspectionAndTesting.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeViewInspectionAndTesting_AfterSelect);
			// 
			// SystemInformation
			// 

			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoSize = true;
			this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.ClientSize = new System.Drawing.Size(1028, 742);
			this.Controls.Add(this.button1);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.btnNext);
			this.Controls.Add(this.btnPrev);
			this.Controls.Add(this.button4);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.button3);
			this.Controls.Add(this.pnlCustomerInfo);
			this.Controls.Add(this.menuStrip2);
			this.Controls.Add(txtContextHelp);
			this.Controls.Add(this.menuStrip1);
			this.Controls.Add(this.menuStrip3);
			this.Controls.Add(this.treeView1);
			this.Controls.Add(this.treeViewInspectionAndTesting);
			this.Controls.Add(this.treeViewRecordofCompletion);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MainMenuStrip = this.menuStrip1;
			this.Name = "SystemInformation";
			this.ShowInTaskbar = false;
			this.Text = "Configuration";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SystemInformation_FormClosing);
			this.Load += new System.EventHandler(this.SystemInformation_Load);
			this.SizeChanged += new System.EventHandler(this.SystemInformation_SizeChanged);
			this.DoubleClick += new System.EventHandler(this.SystemInformation_DoubleClick);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.pnlCustomerInfo.ResumeLayout(false);
			this.pnlCustomerInfo.PerformLayout();
			this.menuStrip2.ResumeLayout(false);
			this.menuStrip2.PerformLayout();
			this.menuStrip1.ResumeLayout(false);
			this.menuStrip1.PerformLayout();
			this.menuStrip3.ResumeLayout(false);
			this.menuStrip3.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
			
		}
		#endregion
	}
}    // end namespace
