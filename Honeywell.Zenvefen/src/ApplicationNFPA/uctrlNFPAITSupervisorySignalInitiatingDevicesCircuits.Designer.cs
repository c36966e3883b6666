namespace ApplicationNFPA
{
	partial class uctrlNFPAITSupervisorySignalInitiatingDevicesCircuits
	{
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.toolStripFireAlarmSystemInfn = new System.Windows.Forms.ToolStrip();
			this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
			this.txtQuantityFirePumpPowerTested = new System.Windows.Forms.TextBox();
			this.txtQuantityFirePumpPowerInstalled = new System.Windows.Forms.TextBox();
			this.txtQuantitySiteWaterLevelTested = new System.Windows.Forms.TextBox();
			this.txtQuantitySiteWaterLevelInstalled = new System.Windows.Forms.TextBox();
			this.txtQuantitySiteWaterTempTested = new System.Windows.Forms.TextBox();
			this.txtQuantitySiteWaterTempInstalled = new System.Windows.Forms.TextBox();
			this.lblSiteWaterLevel = new System.Windows.Forms.Label();
			this.lblFirePump = new System.Windows.Forms.Label();
			this.lblSiteWaterTemp = new System.Windows.Forms.Label();
			this.txtQuantityBuildingTempTested = new System.Windows.Forms.TextBox();
			this.txtQuantityBuildingTempInstalled = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.lblBuildingTemp = new System.Windows.Forms.Label();
			this.txtQuantityFirePumpRunning2Tested = new System.Windows.Forms.TextBox();
			this.txtQuantityFirePumpRunning2Installed = new System.Windows.Forms.TextBox();
			this.txtQuantityFirePumpControlerTroubleTested = new System.Windows.Forms.TextBox();
			this.txtQuantityFirePumpControlerTroubleInstalled = new System.Windows.Forms.TextBox();
			this.txtQuantityFirePumpAutoPositionTested = new System.Windows.Forms.TextBox();
			this.txtQuantityFirePumpAutoPositionInstalled = new System.Windows.Forms.TextBox();
			this.lblFirePumpController = new System.Windows.Forms.Label();
			this.lblFirePumpRunning2 = new System.Windows.Forms.Label();
			this.lblFirePumpAutoPosition = new System.Windows.Forms.Label();
			this.txtQuantityFirePumpRunningTested = new System.Windows.Forms.TextBox();
			this.txtQuantityFirePumpRunningInstalled = new System.Windows.Forms.TextBox();
			this.lblFirePumpRunning = new System.Windows.Forms.Label();
			this.txtQuantityGeneratorInAutoPositionTested = new System.Windows.Forms.TextBox();
			this.txtQuantityGeneratorInAutoPositionInstalled = new System.Windows.Forms.TextBox();
			this.lblGeneratorInAutoPosition = new System.Windows.Forms.Label();
			this.txtQuantityGeneratorEngineRunningTested = new System.Windows.Forms.TextBox();
			this.txtQuantityGeneratorEngineRunningInstalled = new System.Windows.Forms.TextBox();
			this.txtQuantitySwitchTransferTested = new System.Windows.Forms.TextBox();
			this.txtQuantitySwitchTransferInstalled = new System.Windows.Forms.TextBox();
			this.lblSwitchTransfer = new System.Windows.Forms.Label();
			this.txtGeneratorControllerTroubleTested = new System.Windows.Forms.TextBox();
			this.txtGeneratorControllerTroubleInstalld = new System.Windows.Forms.TextBox();
			this.lblGeneratorTrouble = new System.Windows.Forms.Label();
			this.btnPrevSupervisorySignalInitiatingDevices = new System.Windows.Forms.Button();
			this.btnNextSupervisorySignalInitiatingDevices = new System.Windows.Forms.Button();
			this.gbxSupervisorySignalInitatingDevice = new System.Windows.Forms.GroupBox();
			this.txtQuantityOtherDevicesTested = new System.Windows.Forms.TextBox();
			this.txtQuantityOtherDevicesInstalled = new System.Windows.Forms.TextBox();
			this.lblGeneratorEngineRunning = new System.Windows.Forms.Label();
			this.lblOtherDevice = new System.Windows.Forms.Label();
			this.cmbCircuitStyleOther = new System.Windows.Forms.ComboBox();
			this.cmbCircuitStyleGeneratorEngineRunning = new System.Windows.Forms.ComboBox();
			this.cmbCircuitStyleSwitchTransfer = new System.Windows.Forms.ComboBox();
			this.cmbCircuitStyleGeneratorTrouble = new System.Windows.Forms.ComboBox();
			this.cmbCircuitStyleGeneratorAutoPosition = new System.Windows.Forms.ComboBox();
			this.cmbFirePumpRunning2 = new System.Windows.Forms.ComboBox();
			this.cmbCircuitStyleFirePumpControllerTrouble = new System.Windows.Forms.ComboBox();
			this.cmbCircuitStyleFirePumpAutoPosition = new System.Windows.Forms.ComboBox();
			this.cmbCircuitStyleFirePumpRunning = new System.Windows.Forms.ComboBox();
			this.cmbCircuitStyleFirePumpPower = new System.Windows.Forms.ComboBox();
			this.cmbCircuitStyleSiteWaterLevel = new System.Windows.Forms.ComboBox();
			this.cmbCircuitStyleSiteWaterTemp = new System.Windows.Forms.ComboBox();
			this.cmbCircuitStyleBuildingTemp = new System.Windows.Forms.ComboBox();
			this.txtOtherSupervisingInitiatingDesc = new System.Windows.Forms.TextBox();
			this.SuspendLayout();
			// toolStripFireAlarmSystemInfn
			this.toolStripFireAlarmSystemInfn.Name = "toolStripFireAlarmSystemInfn";
			// toolStripLabel1
			this.toolStripLabel1.Name = "toolStripLabel1";
			this.toolStripLabel1.Text = "Label1";
			// txtQuantityFirePumpPowerTested
			this.txtQuantityFirePumpPowerTested.Name = "txtQuantityFirePumpPowerTested";
			this.txtQuantityFirePumpPowerTested.Location = new System.Drawing.Point(554, 156);
			this.txtQuantityFirePumpPowerTested.Size = new System.Drawing.Size(120, 21);
			this.txtQuantityFirePumpPowerTested.Leave += new System.EventHandler(this.txtQuantityFirePumpPowerTested_Leave);
			this.txtQuantityFirePumpPowerTested.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtQuantityFirePumpPowerTested_KeyPress);
			// txtQuantityFirePumpPowerInstalled
			this.txtQuantityFirePumpPowerInstalled.Name = "txtQuantityFirePumpPowerInstalled";
			this.txtQuantityFirePumpPowerInstalled.Location = new System.Drawing.Point(318, 156);
			this.txtQuantityFirePumpPowerInstalled.Size = new System.Drawing.Size(120, 21);
			this.txtQuantityFirePumpPowerInstalled.Leave += new System.EventHandler(this.txtQuantityFirePumpPowerInstalled_Leave);
			this.txtQuantityFirePumpPowerInstalled.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtQuantityFirePumpPowerInstalled_KeyPress);
			// txtQuantitySiteWaterLevelTested
			this.txtQuantitySiteWaterLevelTested.Name = "txtQuantitySiteWaterLevelTested";
			this.txtQuantitySiteWaterLevelTested.Location = new System.Drawing.Point(554, 122);
			this.txtQuantitySiteWaterLevelTested.Size = new System.Drawing.Size(120, 21);
			this.txtQuantitySiteWaterLevelTested.Leave += new System.EventHandler(this.txtQuantitySiteWaterLevelTested_Leave);
			this.txtQuantitySiteWaterLevelTested.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtQuantitySiteWaterLevelTested_KeyPress);
			// txtQuantitySiteWaterLevelInstalled
			this.txtQuantitySiteWaterLevelInstalled.Name = "txtQuantitySiteWaterLevelInstalled";
			this.txtQuantitySiteWaterLevelInstalled.Location = new System.Drawing.Point(318, 122);
			this.txtQuantitySiteWaterLevelInstalled.Size = new System.Drawing.Size(120, 21);
			this.txtQuantitySiteWaterLevelInstalled.Leave += new System.EventHandler(this.txtQuantitySiteWaterLevelInstalled_Leave);
			this.txtQuantitySiteWaterLevelInstalled.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtQuantitySiteWaterLevelInstalled_KeyPress);
			// txtQuantitySiteWaterTempTested
			this.txtQuantitySiteWaterTempTested.Name = "txtQuantitySiteWaterTempTested";
			this.txtQuantitySiteWaterTempTested.Location = new System.Drawing.Point(554, 88);
			this.txtQuantitySiteWaterTempTested.Size = new System.Drawing.Size(120, 21);
			this.txtQuantitySiteWaterTempTested.Leave += new System.EventHandler(this.txtQuantitySiteWaterTempTested_Leave);
			this.txtQuantitySiteWaterTempTested.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtQuantitySiteWaterTempTested_KeyPress);
			// txtQuantitySiteWaterTempInstalled
			this.txtQuantitySiteWaterTempInstalled.Name = "txtQuantitySiteWaterTempInstalled";
			this.txtQuantitySiteWaterTempInstalled.Location = new System.Drawing.Point(318, 88);
			this.txtQuantitySiteWaterTempInstalled.Size = new System.Drawing.Size(120, 21);
			this.txtQuantitySiteWaterTempInstalled.Leave += new System.EventHandler(this.txtQuantitySiteWaterTempInstalled_Leave);
			this.txtQuantitySiteWaterTempInstalled.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtQuantitySiteWaterTempInstalled_KeyPress);
			// lblSiteWaterLevel
			this.lblSiteWaterLevel.Name = "lblSiteWaterLevel";
			this.lblSiteWaterLevel.Text = "Site Water Level";
			this.lblSiteWaterLevel.AutoSize = false;
			this.lblSiteWaterLevel.Location = new System.Drawing.Point(10, 122);
			this.lblSiteWaterLevel.Size = new System.Drawing.Size(300, 28);
			// lblFirePump
			this.lblFirePump.Name = "lblFirePump";
			this.lblFirePump.Text = "Fire Pump Power";
			this.lblFirePump.AutoSize = false;
			this.lblFirePump.Location = new System.Drawing.Point(10, 156);
			this.lblFirePump.Size = new System.Drawing.Size(300, 28);
			// lblSiteWaterTemp
			this.lblSiteWaterTemp.Name = "lblSiteWaterTemp";
			this.lblSiteWaterTemp.Text = "Site Water Temperature";
			this.lblSiteWaterTemp.AutoSize = false;
			this.lblSiteWaterTemp.Location = new System.Drawing.Point(10, 88);
			this.lblSiteWaterTemp.Size = new System.Drawing.Size(300, 28);
			// txtQuantityBuildingTempTested
			this.txtQuantityBuildingTempTested.Name = "txtQuantityBuildingTempTested";
			this.txtQuantityBuildingTempTested.Location = new System.Drawing.Point(554, 54);
			this.txtQuantityBuildingTempTested.Size = new System.Drawing.Size(120, 21);
			this.txtQuantityBuildingTempTested.Leave += new System.EventHandler(this.txtQuantityBuildingTempTested_Leave);
			this.txtQuantityBuildingTempTested.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtQuantityBuildingTempTested_KeyPress);
			// txtQuantityBuildingTempInstalled
			this.txtQuantityBuildingTempInstalled.Name = "txtQuantityBuildingTempInstalled";
			this.txtQuantityBuildingTempInstalled.Location = new System.Drawing.Point(318, 54);
			this.txtQuantityBuildingTempInstalled.Size = new System.Drawing.Size(120, 21);
			this.txtQuantityBuildingTempInstalled.Leave += new System.EventHandler(this.txtQuantityBuildingTempInstalled_Leave);
			this.txtQuantityBuildingTempInstalled.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtQuantityBuildingTempInstalled_KeyPress);
			// label4
			this.label4.Name = "label4";
			this.label4.Text = "Quantity Tested";
			this.label4.AutoSize = false;
			this.label4.Location = new System.Drawing.Point(554, 20);
			this.label4.Size = new System.Drawing.Size(120, 28);
			// label3
			this.label3.Name = "label3";
			this.label3.Text = "Circuit Style";
			this.label3.AutoSize = false;
			this.label3.Location = new System.Drawing.Point(446, 20);
			this.label3.Size = new System.Drawing.Size(100, 28);
			// label2
			this.label2.Name = "label2";
			this.label2.Text = "Quantity Installed";
			this.label2.AutoSize = false;
			this.label2.Location = new System.Drawing.Point(318, 20);
			this.label2.Size = new System.Drawing.Size(120, 28);
			// lblBuildingTemp
			this.lblBuildingTemp.Name = "lblBuildingTemp";
			this.lblBuildingTemp.Text = "Building Temperature";
			this.lblBuildingTemp.AutoSize = false;
			this.lblBuildingTemp.Location = new System.Drawing.Point(10, 54);
			this.lblBuildingTemp.Size = new System.Drawing.Size(300, 28);
			// txtQuantityFirePumpRunning2Tested
			this.txtQuantityFirePumpRunning2Tested.Name = "txtQuantityFirePumpRunning2Tested";
			this.txtQuantityFirePumpRunning2Tested.Location = new System.Drawing.Point(554, 292);
			this.txtQuantityFirePumpRunning2Tested.Size = new System.Drawing.Size(120, 21);
			this.txtQuantityFirePumpRunning2Tested.Leave += new System.EventHandler(this.txtQuantityFirePumpRunning2Tested_Leave);
			this.txtQuantityFirePumpRunning2Tested.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtQuantityFirePumpRunning2Tested_KeyPress);
			// txtQuantityFirePumpRunning2Installed
			this.txtQuantityFirePumpRunning2Installed.Name = "txtQuantityFirePumpRunning2Installed";
			this.txtQuantityFirePumpRunning2Installed.Location = new System.Drawing.Point(318, 292);
			this.txtQuantityFirePumpRunning2Installed.Size = new System.Drawing.Size(120, 21);
			this.txtQuantityFirePumpRunning2Installed.Leave += new System.EventHandler(this.txtQuantityFirePumpRunning2Installed_Leave);
			this.txtQuantityFirePumpRunning2Installed.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtQuantityFirePumpRunning2Installed_KeyPress);
			// txtQuantityFirePumpControlerTroubleTested
			this.txtQuantityFirePumpControlerTroubleTested.Name = "txtQuantityFirePumpControlerTroubleTested";
			this.txtQuantityFirePumpControlerTroubleTested.Location = new System.Drawing.Point(554, 258);
			this.txtQuantityFirePumpControlerTroubleTested.Size = new System.Drawing.Size(120, 21);
			this.txtQuantityFirePumpControlerTroubleTested.Leave += new System.EventHandler(this.txtQuantityFirePumpControlerTroubleTested_Leave);
			this.txtQuantityFirePumpControlerTroubleTested.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtQuantityFirePumpControlerTroubleTested_KeyPress);
			// txtQuantityFirePumpControlerTroubleInstalled
			this.txtQuantityFirePumpControlerTroubleInstalled.Name = "txtQuantityFirePumpControlerTroubleInstalled";
			this.txtQuantityFirePumpControlerTroubleInstalled.Location = new System.Drawing.Point(318, 258);
			this.txtQuantityFirePumpControlerTroubleInstalled.Size = new System.Drawing.Size(120, 21);
			this.txtQuantityFirePumpControlerTroubleInstalled.Leave += new System.EventHandler(this.txtQuantityFirePumpControlerTroubleInstalled_Leave);
			this.txtQuantityFirePumpControlerTroubleInstalled.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtQuantityFirePumpControlerTroubleInstalled_KeyPress);
			// txtQuantityFirePumpAutoPositionTested
			this.txtQuantityFirePumpAutoPositionTested.Name = "txtQuantityFirePumpAutoPositionTested";
			this.txtQuantityFirePumpAutoPositionTested.Location = new System.Drawing.Point(554, 224);
			this.txtQuantityFirePumpAutoPositionTested.Size = new System.Drawing.Size(120, 21);
			this.txtQuantityFirePumpAutoPositionTested.Leave += new System.EventHandler(this.txtQuantityFirePumpAutoPositionTested_Leave);
			this.txtQuantityFirePumpAutoPositionTested.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtQuantityFirePumpAutoPositionTested_KeyPress);
			// txtQuantityFirePumpAutoPositionInstalled
			this.txtQuantityFirePumpAutoPositionInstalled.Name = "txtQuantityFirePumpAutoPositionInstalled";
			this.txtQuantityFirePumpAutoPositionInstalled.Location = new System.Drawing.Point(318, 224);
			this.txtQuantityFirePumpAutoPositionInstalled.Size = new System.Drawing.Size(120, 21);
			this.txtQuantityFirePumpAutoPositionInstalled.Leave += new System.EventHandler(this.txtQuantityFirePumpAutoPositionInstalled_Leave);
			this.txtQuantityFirePumpAutoPositionInstalled.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtQuantityFirePumpAutoPositionInstalled_KeyPress);
			// lblFirePumpController
			this.lblFirePumpController.Name = "lblFirePumpController";
			this.lblFirePumpController.Text = "Fire Pump or Controller Trouble";
			this.lblFirePumpController.AutoSize = false;
			this.lblFirePumpController.Location = new System.Drawing.Point(10, 258);
			this.lblFirePumpController.Size = new System.Drawing.Size(300, 28);
			// lblFirePumpRunning2
			this.lblFirePumpRunning2.Name = "lblFirePumpRunning2";
			this.lblFirePumpRunning2.Text = "Fire Pump Running";
			this.lblFirePumpRunning2.AutoSize = false;
			this.lblFirePumpRunning2.Location = new System.Drawing.Point(10, 292);
			this.lblFirePumpRunning2.Size = new System.Drawing.Size(300, 28);
			// lblFirePumpAutoPosition
			this.lblFirePumpAutoPosition.Name = "lblFirePumpAutoPosition";
			this.lblFirePumpAutoPosition.Text = "Fire Pump Auto Position";
			this.lblFirePumpAutoPosition.AutoSize = false;
			this.lblFirePumpAutoPosition.Location = new System.Drawing.Point(10, 224);
			this.lblFirePumpAutoPosition.Size = new System.Drawing.Size(300, 28);
			// txtQuantityFirePumpRunningTested
			this.txtQuantityFirePumpRunningTested.Name = "txtQuantityFirePumpRunningTested";
			this.txtQuantityFirePumpRunningTested.Location = new System.Drawing.Point(554, 190);
			this.txtQuantityFirePumpRunningTested.Size = new System.Drawing.Size(120, 21);
			this.txtQuantityFirePumpRunningTested.Leave += new System.EventHandler(this.txtQuantityFirePumpRunningTested_Leave);
			this.txtQuantityFirePumpRunningTested.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtQuantityFirePumpRunningTested_KeyPress);
			// txtQuantityFirePumpRunningInstalled
			this.txtQuantityFirePumpRunningInstalled.Name = "txtQuantityFirePumpRunningInstalled";
			this.txtQuantityFirePumpRunningInstalled.Location = new System.Drawing.Point(318, 190);
			this.txtQuantityFirePumpRunningInstalled.Size = new System.Drawing.Size(120, 21);
			this.txtQuantityFirePumpRunningInstalled.Leave += new System.EventHandler(this.txtQuantityFirePumpRunningInstalled_Leave);
			this.txtQuantityFirePumpRunningInstalled.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtQuantityFirePumpRunningInstalled_KeyPress);
			// lblFirePumpRunning
			this.lblFirePumpRunning.Name = "lblFirePumpRunning";
			this.lblFirePumpRunning.Text = "Fire Pump Running";
			this.lblFirePumpRunning.AutoSize = false;
			this.lblFirePumpRunning.Location = new System.Drawing.Point(10, 190);
			this.lblFirePumpRunning.Size = new System.Drawing.Size(300, 28);
			// txtQuantityGeneratorInAutoPositionTested
			this.txtQuantityGeneratorInAutoPositionTested.Name = "txtQuantityGeneratorInAutoPositionTested";
			this.txtQuantityGeneratorInAutoPositionTested.Location = new System.Drawing.Point(554, 326);
			this.txtQuantityGeneratorInAutoPositionTested.Size = new System.Drawing.Size(120, 21);
			this.txtQuantityGeneratorInAutoPositionTested.Leave += new System.EventHandler(this.txtQuantityGeneratorInAutoPositionTested_Leave);
			this.txtQuantityGeneratorInAutoPositionTested.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtQuantityGeneratorInAutoPositionTested_KeyPress);
			// txtQuantityGeneratorInAutoPositionInstalled
			this.txtQuantityGeneratorInAutoPositionInstalled.Name = "txtQuantityGeneratorInAutoPositionInstalled";
			this.txtQuantityGeneratorInAutoPositionInstalled.Location = new System.Drawing.Point(318, 326);
			this.txtQuantityGeneratorInAutoPositionInstalled.Size = new System.Drawing.Size(120, 21);
			this.txtQuantityGeneratorInAutoPositionInstalled.Leave += new System.EventHandler(this.txtQuantityGeneratorInAutoPositionInstalled_Leave);
			this.txtQuantityGeneratorInAutoPositionInstalled.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtQuantityGeneratorInAutoPositionInstalled_KeyPress);
			// lblGeneratorInAutoPosition
			this.lblGeneratorInAutoPosition.Name = "lblGeneratorInAutoPosition";
			this.lblGeneratorInAutoPosition.Text = "Generator In Auto Position";
			this.lblGeneratorInAutoPosition.AutoSize = false;
			this.lblGeneratorInAutoPosition.Location = new System.Drawing.Point(10, 326);
			this.lblGeneratorInAutoPosition.Size = new System.Drawing.Size(300, 28);
			// txtQuantityGeneratorEngineRunningTested
			this.txtQuantityGeneratorEngineRunningTested.Name = "txtQuantityGeneratorEngineRunningTested";
			this.txtQuantityGeneratorEngineRunningTested.Location = new System.Drawing.Point(554, 428);
			this.txtQuantityGeneratorEngineRunningTested.Size = new System.Drawing.Size(120, 21);
			this.txtQuantityGeneratorEngineRunningTested.Leave += new System.EventHandler(this.txtQuantityGeneratorEngineRunningTested_Leave);
			this.txtQuantityGeneratorEngineRunningTested.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtQuantityGeneratorEngineRunningTested_KeyPress);
			// txtQuantityGeneratorEngineRunningInstalled
			this.txtQuantityGeneratorEngineRunningInstalled.Name = "txtQuantityGeneratorEngineRunningInstalled";
			this.txtQuantityGeneratorEngineRunningInstalled.Location = new System.Drawing.Point(318, 428);
			this.txtQuantityGeneratorEngineRunningInstalled.Size = new System.Drawing.Size(120, 21);
			this.txtQuantityGeneratorEngineRunningInstalled.Leave += new System.EventHandler(this.txtQuantityGeneratorEngineRunningInstalled_Leave);
			this.txtQuantityGeneratorEngineRunningInstalled.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtQuantityGeneratorEngineRunningInstalled_KeyPress);
			// txtQuantitySwitchTransferTested
			this.txtQuantitySwitchTransferTested.Name = "txtQuantitySwitchTransferTested";
			this.txtQuantitySwitchTransferTested.Location = new System.Drawing.Point(554, 394);
			this.txtQuantitySwitchTransferTested.Size = new System.Drawing.Size(120, 21);
			this.txtQuantitySwitchTransferTested.Leave += new System.EventHandler(this.txtQuantitySwitchTransferTested_Leave);
			this.txtQuantitySwitchTransferTested.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtQuantitySwitchTransferTested_KeyPress);
			// txtQuantitySwitchTransferInstalled
			this.txtQuantitySwitchTransferInstalled.Name = "txtQuantitySwitchTransferInstalled";
			this.txtQuantitySwitchTransferInstalled.Location = new System.Drawing.Point(318, 394);
			this.txtQuantitySwitchTransferInstalled.Size = new System.Drawing.Size(120, 21);
			this.txtQuantitySwitchTransferInstalled.Leave += new System.EventHandler(this.txtQuantitySwitchTransferInstalled_Leave);
			this.txtQuantitySwitchTransferInstalled.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtQuantitySwitchTransferInstalled_KeyPress);
			// lblSwitchTransfer
			this.lblSwitchTransfer.Name = "lblSwitchTransfer";
			this.lblSwitchTransfer.Text = "Switch Transfer";
			this.lblSwitchTransfer.AutoSize = false;
			this.lblSwitchTransfer.Location = new System.Drawing.Point(10, 394);
			this.lblSwitchTransfer.Size = new System.Drawing.Size(300, 28);
			// txtGeneratorControllerTroubleTested
			this.txtGeneratorControllerTroubleTested.Name = "txtGeneratorControllerTroubleTested";
			this.txtGeneratorControllerTroubleTested.Location = new System.Drawing.Point(554, 360);
			this.txtGeneratorControllerTroubleTested.Size = new System.Drawing.Size(120, 21);
			this.txtGeneratorControllerTroubleTested.Leave += new System.EventHandler(this.txtGeneratorControllerTroubleTested_Leave);
			this.txtGeneratorControllerTroubleTested.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtGeneratorControllerTroubleTested_KeyPress);
			// txtGeneratorControllerTroubleInstalld
			this.txtGeneratorControllerTroubleInstalld.Name = "txtGeneratorControllerTroubleInstalld";
			this.txtGeneratorControllerTroubleInstalld.Location = new System.Drawing.Point(318, 360);
			this.txtGeneratorControllerTroubleInstalld.Size = new System.Drawing.Size(120, 21);
			this.txtGeneratorControllerTroubleInstalld.Leave += new System.EventHandler(this.txtGeneratorControllerTroubleInstalld_Leave);
			this.txtGeneratorControllerTroubleInstalld.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtGeneratorControllerTroubleInstalld_KeyPress);
			// lblGeneratorTrouble
			this.lblGeneratorTrouble.Name = "lblGeneratorTrouble";
			this.lblGeneratorTrouble.Text = "Generator or Controller Trouble";
			this.lblGeneratorTrouble.AutoSize = false;
			this.lblGeneratorTrouble.Location = new System.Drawing.Point(10, 360);
			this.lblGeneratorTrouble.Size = new System.Drawing.Size(300, 28);
			// btnPrevSupervisorySignalInitiatingDevices
			this.btnPrevSupervisorySignalInitiatingDevices.Name = "btnPrevSupervisorySignalInitiatingDevices";
			this.btnPrevSupervisorySignalInitiatingDevices.Text = "<< Previous";
			this.btnPrevSupervisorySignalInitiatingDevices.Location = new System.Drawing.Point(10, 542);
			this.btnPrevSupervisorySignalInitiatingDevices.Size = new System.Drawing.Size(90, 23);
			this.btnPrevSupervisorySignalInitiatingDevices.Click += new System.EventHandler(this.btnPrevSupervisorySignalInitiatingDevices_Click);
			// btnNextSupervisorySignalInitiatingDevices
			this.btnNextSupervisorySignalInitiatingDevices.Name = "btnNextSupervisorySignalInitiatingDevices";
			this.btnNextSupervisorySignalInitiatingDevices.Text = "Next >>";
			this.btnNextSupervisorySignalInitiatingDevices.Location = new System.Drawing.Point(108, 542);
			this.btnNextSupervisorySignalInitiatingDevices.Size = new System.Drawing.Size(90, 23);
			this.btnNextSupervisorySignalInitiatingDevices.Click += new System.EventHandler(this.btnNextSupervisorySignalInitiatingDevices_Click);
			// gbxSupervisorySignalInitatingDevice
			this.gbxSupervisorySignalInitatingDevice.Name = "gbxSupervisorySignalInitatingDevice";
			this.gbxSupervisorySignalInitatingDevice.Text = "Supervisory Signal - Initiating Devices and Circuit Information";
			this.gbxSupervisorySignalInitatingDevice.Location = new System.Drawing.Point(10, 30);
			this.gbxSupervisorySignalInitatingDevice.Size = new System.Drawing.Size(900, 504);
			this.gbxSupervisorySignalInitatingDevice.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.gbxSupervisorySignalInitatingDevice_HelpRequested);
			// txtQuantityOtherDevicesTested
			this.txtQuantityOtherDevicesTested.Name = "txtQuantityOtherDevicesTested";
			this.txtQuantityOtherDevicesTested.Location = new System.Drawing.Point(554, 462);
			this.txtQuantityOtherDevicesTested.Size = new System.Drawing.Size(120, 21);
			this.txtQuantityOtherDevicesTested.Leave += new System.EventHandler(this.txtQuantityOtherDevicesTested_Leave);
			this.txtQuantityOtherDevicesTested.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtQuantityOtherDevicesTested_KeyPress);
			// txtQuantityOtherDevicesInstalled
			this.txtQuantityOtherDevicesInstalled.Name = "txtQuantityOtherDevicesInstalled";
			this.txtQuantityOtherDevicesInstalled.Location = new System.Drawing.Point(318, 462);
			this.txtQuantityOtherDevicesInstalled.Size = new System.Drawing.Size(120, 21);
			this.txtQuantityOtherDevicesInstalled.Leave += new System.EventHandler(this.txtQuantityOtherDevicesInstalled_Leave);
			this.txtQuantityOtherDevicesInstalled.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtQuantityOtherDevicesInstalled_KeyPress);
			// lblGeneratorEngineRunning
			this.lblGeneratorEngineRunning.Name = "lblGeneratorEngineRunning";
			this.lblGeneratorEngineRunning.Text = "Generator Engine Running";
			this.lblGeneratorEngineRunning.AutoSize = false;
			this.lblGeneratorEngineRunning.Location = new System.Drawing.Point(10, 428);
			this.lblGeneratorEngineRunning.Size = new System.Drawing.Size(300, 28);
			// lblOtherDevice
			this.lblOtherDevice.Name = "lblOtherDevice";
			this.lblOtherDevice.Text = "Other";
			this.lblOtherDevice.AutoSize = false;
			this.lblOtherDevice.Location = new System.Drawing.Point(10, 462);
			this.lblOtherDevice.Size = new System.Drawing.Size(300, 28);
			// cmbCircuitStyleOther
			this.cmbCircuitStyleOther.Name = "cmbCircuitStyleOther";
			this.cmbCircuitStyleOther.Location = new System.Drawing.Point(446, 462);
			this.cmbCircuitStyleOther.Size = new System.Drawing.Size(100, 21);
			this.cmbCircuitStyleOther.SelectedIndexChanged += new System.EventHandler(this.cmbCircuitStyleOther_SelectedIndexChanged);
			// cmbCircuitStyleGeneratorEngineRunning
			this.cmbCircuitStyleGeneratorEngineRunning.Name = "cmbCircuitStyleGeneratorEngineRunning";
			this.cmbCircuitStyleGeneratorEngineRunning.Location = new System.Drawing.Point(446, 428);
			this.cmbCircuitStyleGeneratorEngineRunning.Size = new System.Drawing.Size(100, 21);
			this.cmbCircuitStyleGeneratorEngineRunning.SelectedIndexChanged += new System.EventHandler(this.cmbCircuitStyleGeneratorEngineRunning_SelectedIndexChanged);
			// cmbCircuitStyleSwitchTransfer
			this.cmbCircuitStyleSwitchTransfer.Name = "cmbCircuitStyleSwitchTransfer";
			this.cmbCircuitStyleSwitchTransfer.Location = new System.Drawing.Point(446, 394);
			this.cmbCircuitStyleSwitchTransfer.Size = new System.Drawing.Size(100, 21);
			this.cmbCircuitStyleSwitchTransfer.SelectedIndexChanged += new System.EventHandler(this.cmbCircuitStyleSwitchTransfer_SelectedIndexChanged);
			// cmbCircuitStyleGeneratorTrouble
			this.cmbCircuitStyleGeneratorTrouble.Name = "cmbCircuitStyleGeneratorTrouble";
			this.cmbCircuitStyleGeneratorTrouble.Location = new System.Drawing.Point(446, 360);
			this.cmbCircuitStyleGeneratorTrouble.Size = new System.Drawing.Size(100, 21);
			this.cmbCircuitStyleGeneratorTrouble.SelectedIndexChanged += new System.EventHandler(this.cmbCircuitStyleGeneratorTrouble_SelectedIndexChanged);
			// cmbCircuitStyleGeneratorAutoPosition
			this.cmbCircuitStyleGeneratorAutoPosition.Name = "cmbCircuitStyleGeneratorAutoPosition";
			this.cmbCircuitStyleGeneratorAutoPosition.Location = new System.Drawing.Point(446, 326);
			this.cmbCircuitStyleGeneratorAutoPosition.Size = new System.Drawing.Size(100, 21);
			this.cmbCircuitStyleGeneratorAutoPosition.SelectedIndexChanged += new System.EventHandler(this.cmbCircuitStyleGeneratorAutoPosition_SelectedIndexChanged);
			// cmbFirePumpRunning2
			this.cmbFirePumpRunning2.Name = "cmbFirePumpRunning2";
			this.cmbFirePumpRunning2.Location = new System.Drawing.Point(446, 292);
			this.cmbFirePumpRunning2.Size = new System.Drawing.Size(100, 21);
			this.cmbFirePumpRunning2.SelectedIndexChanged += new System.EventHandler(this.cmbFirePumpRunning2_SelectedIndexChanged);
			// cmbCircuitStyleFirePumpControllerTrouble
			this.cmbCircuitStyleFirePumpControllerTrouble.Name = "cmbCircuitStyleFirePumpControllerTrouble";
			this.cmbCircuitStyleFirePumpControllerTrouble.Location = new System.Drawing.Point(446, 258);
			this.cmbCircuitStyleFirePumpControllerTrouble.Size = new System.Drawing.Size(100, 21);
			this.cmbCircuitStyleFirePumpControllerTrouble.SelectedIndexChanged += new System.EventHandler(this.cmbCircuitStyleFirePumpControllerTrouble_SelectedIndexChanged);
			// cmbCircuitStyleFirePumpAutoPosition
			this.cmbCircuitStyleFirePumpAutoPosition.Name = "cmbCircuitStyleFirePumpAutoPosition";
			this.cmbCircuitStyleFirePumpAutoPosition.Location = new System.Drawing.Point(446, 224);
			this.cmbCircuitStyleFirePumpAutoPosition.Size = new System.Drawing.Size(100, 21);
			this.cmbCircuitStyleFirePumpAutoPosition.SelectedIndexChanged += new System.EventHandler(this.cmbCircuitStyleFirePumpAutoPosition_SelectedIndexChanged);
			// cmbCircuitStyleFirePumpRunning
			this.cmbCircuitStyleFirePumpRunning.Name = "cmbCircuitStyleFirePumpRunning";
			this.cmbCircuitStyleFirePumpRunning.Location = new System.Drawing.Point(446, 190);
			this.cmbCircuitStyleFirePumpRunning.Size = new System.Drawing.Size(100, 21);
			this.cmbCircuitStyleFirePumpRunning.SelectedIndexChanged += new System.EventHandler(this.cmbCircuitStyleFirePumpRunning_SelectedIndexChanged);
			// cmbCircuitStyleFirePumpPower
			this.cmbCircuitStyleFirePumpPower.Name = "cmbCircuitStyleFirePumpPower";
			this.cmbCircuitStyleFirePumpPower.Location = new System.Drawing.Point(446, 156);
			this.cmbCircuitStyleFirePumpPower.Size = new System.Drawing.Size(100, 21);
			this.cmbCircuitStyleFirePumpPower.SelectedIndexChanged += new System.EventHandler(this.cmbCircuitStyleFirePumpPower_SelectedIndexChanged);
			// cmbCircuitStyleSiteWaterLevel
			this.cmbCircuitStyleSiteWaterLevel.Name = "cmbCircuitStyleSiteWaterLevel";
			this.cmbCircuitStyleSiteWaterLevel.Location = new System.Drawing.Point(446, 122);
			this.cmbCircuitStyleSiteWaterLevel.Size = new System.Drawing.Size(100, 21);
			this.cmbCircuitStyleSiteWaterLevel.SelectedIndexChanged += new System.EventHandler(this.cmbCircuitStyleSiteWaterLevel_SelectedIndexChanged);
			// cmbCircuitStyleSiteWaterTemp
			this.cmbCircuitStyleSiteWaterTemp.Name = "cmbCircuitStyleSiteWaterTemp";
			this.cmbCircuitStyleSiteWaterTemp.Location = new System.Drawing.Point(446, 88);
			this.cmbCircuitStyleSiteWaterTemp.Size = new System.Drawing.Size(100, 21);
			this.cmbCircuitStyleSiteWaterTemp.SelectedIndexChanged += new System.EventHandler(this.cmbCircuitStyleSiteWaterTemp_SelectedIndexChanged);
			// cmbCircuitStyleBuildingTemp
			this.cmbCircuitStyleBuildingTemp.Name = "cmbCircuitStyleBuildingTemp";
			this.cmbCircuitStyleBuildingTemp.Location = new System.Drawing.Point(446, 54);
			this.cmbCircuitStyleBuildingTemp.Size = new System.Drawing.Size(100, 21);
			this.cmbCircuitStyleBuildingTemp.SelectedIndexChanged += new System.EventHandler(this.cmbCircuitStyleBuildingTemp_SelectedIndexChanged);
			// txtOtherSupervisingInitiatingDesc
			this.txtOtherSupervisingInitiatingDesc.Name = "txtOtherSupervisingInitiatingDesc";
			this.txtOtherSupervisingInitiatingDesc.Location = new System.Drawing.Point(682, 462);
			this.txtOtherSupervisingInitiatingDesc.Size = new System.Drawing.Size(120, 21);
			this.txtOtherSupervisingInitiatingDesc.Leave += new System.EventHandler(this.txtOtherSupervisingInitiatingDesc_Leave);
			this.cmbCircuitStyleOther.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbCircuitStyleOther.Items.AddRange(new object[] { "Style 4", "Style 6" });
			this.cmbCircuitStyleGeneratorEngineRunning.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbCircuitStyleGeneratorEngineRunning.Items.AddRange(new object[] { "Style 4", "Style 6" });
			this.cmbCircuitStyleSwitchTransfer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbCircuitStyleSwitchTransfer.Items.AddRange(new object[] { "Style 4", "Style 6" });
			this.cmbCircuitStyleGeneratorTrouble.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbCircuitStyleGeneratorTrouble.Items.AddRange(new object[] { "Style 4", "Style 6" });
			this.cmbCircuitStyleGeneratorAutoPosition.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbCircuitStyleGeneratorAutoPosition.Items.AddRange(new object[] { "Style 4", "Style 6" });
			this.cmbFirePumpRunning2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbFirePumpRunning2.Items.AddRange(new object[] { "Style 4", "Style 6" });
			this.cmbCircuitStyleFirePumpControllerTrouble.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbCircuitStyleFirePumpControllerTrouble.Items.AddRange(new object[] { "Style 4", "Style 6" });
			this.cmbCircuitStyleFirePumpAutoPosition.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbCircuitStyleFirePumpAutoPosition.Items.AddRange(new object[] { "Style 4", "Style 6" });
			this.cmbCircuitStyleFirePumpRunning.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbCircuitStyleFirePumpRunning.Items.AddRange(new object[] { "Style 4", "Style 6" });
			this.cmbCircuitStyleFirePumpPower.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbCircuitStyleFirePumpPower.Items.AddRange(new object[] { "Style 4", "Style 6" });
			this.cmbCircuitStyleSiteWaterLevel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbCircuitStyleSiteWaterLevel.Items.AddRange(new object[] { "Style 4", "Style 6" });
			this.cmbCircuitStyleSiteWaterTemp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbCircuitStyleSiteWaterTemp.Items.AddRange(new object[] { "Style 4", "Style 6" });
			this.cmbCircuitStyleBuildingTemp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbCircuitStyleBuildingTemp.Items.AddRange(new object[] { "Style 4", "Style 6" });
			this.toolStripFireAlarmSystemInfn.Dock = System.Windows.Forms.DockStyle.Top;
			this.toolStripFireAlarmSystemInfn.Items.Add(this.toolStripLabel1);
			this.toolStripLabel1.Text = "Inspection and Testing -> Supervisory Signal - Initiating Devices and Circuit Information";
			this.Controls.Add(this.toolStripFireAlarmSystemInfn);
			this.gbxSupervisorySignalInitatingDevice.Controls.Add(this.label2);
			this.gbxSupervisorySignalInitatingDevice.Controls.Add(this.label3);
			this.gbxSupervisorySignalInitatingDevice.Controls.Add(this.label4);
			this.gbxSupervisorySignalInitatingDevice.Controls.Add(this.lblBuildingTemp);
			this.gbxSupervisorySignalInitatingDevice.Controls.Add(this.txtQuantityBuildingTempInstalled);
			this.gbxSupervisorySignalInitatingDevice.Controls.Add(this.cmbCircuitStyleBuildingTemp);
			this.gbxSupervisorySignalInitatingDevice.Controls.Add(this.txtQuantityBuildingTempTested);
			this.gbxSupervisorySignalInitatingDevice.Controls.Add(this.lblSiteWaterTemp);
			this.gbxSupervisorySignalInitatingDevice.Controls.Add(this.txtQuantitySiteWaterTempInstalled);
			this.gbxSupervisorySignalInitatingDevice.Controls.Add(this.cmbCircuitStyleSiteWaterTemp);
			this.gbxSupervisorySignalInitatingDevice.Controls.Add(this.txtQuantitySiteWaterTempTested);
			this.gbxSupervisorySignalInitatingDevice.Controls.Add(this.lblSiteWaterLevel);
			this.gbxSupervisorySignalInitatingDevice.Controls.Add(this.txtQuantitySiteWaterLevelInstalled);
			this.gbxSupervisorySignalInitatingDevice.Controls.Add(this.cmbCircuitStyleSiteWaterLevel);
			this.gbxSupervisorySignalInitatingDevice.Controls.Add(this.txtQuantitySiteWaterLevelTested);
			this.gbxSupervisorySignalInitatingDevice.Controls.Add(this.lblFirePump);
			this.gbxSupervisorySignalInitatingDevice.Controls.Add(this.txtQuantityFirePumpPowerInstalled);
			this.gbxSupervisorySignalInitatingDevice.Controls.Add(this.cmbCircuitStyleFirePumpPower);
			this.gbxSupervisorySignalInitatingDevice.Controls.Add(this.txtQuantityFirePumpPowerTested);
			this.gbxSupervisorySignalInitatingDevice.Controls.Add(this.lblFirePumpRunning);
			this.gbxSupervisorySignalInitatingDevice.Controls.Add(this.txtQuantityFirePumpRunningInstalled);
			this.gbxSupervisorySignalInitatingDevice.Controls.Add(this.cmbCircuitStyleFirePumpRunning);
			this.gbxSupervisorySignalInitatingDevice.Controls.Add(this.txtQuantityFirePumpRunningTested);
			this.gbxSupervisorySignalInitatingDevice.Controls.Add(this.lblFirePumpAutoPosition);
			this.gbxSupervisorySignalInitatingDevice.Controls.Add(this.txtQuantityFirePumpAutoPositionInstalled);
			this.gbxSupervisorySignalInitatingDevice.Controls.Add(this.cmbCircuitStyleFirePumpAutoPosition);
			this.gbxSupervisorySignalInitatingDevice.Controls.Add(this.txtQuantityFirePumpAutoPositionTested);
			this.gbxSupervisorySignalInitatingDevice.Controls.Add(this.lblFirePumpController);
			this.gbxSupervisorySignalInitatingDevice.Controls.Add(this.txtQuantityFirePumpControlerTroubleInstalled);
			this.gbxSupervisorySignalInitatingDevice.Controls.Add(this.cmbCircuitStyleFirePumpControllerTrouble);
			this.gbxSupervisorySignalInitatingDevice.Controls.Add(this.txtQuantityFirePumpControlerTroubleTested);
			this.gbxSupervisorySignalInitatingDevice.Controls.Add(this.lblFirePumpRunning2);
			this.gbxSupervisorySignalInitatingDevice.Controls.Add(this.txtQuantityFirePumpRunning2Installed);
			this.gbxSupervisorySignalInitatingDevice.Controls.Add(this.cmbFirePumpRunning2);
			this.gbxSupervisorySignalInitatingDevice.Controls.Add(this.txtQuantityFirePumpRunning2Tested);
			this.gbxSupervisorySignalInitatingDevice.Controls.Add(this.lblGeneratorInAutoPosition);
			this.gbxSupervisorySignalInitatingDevice.Controls.Add(this.txtQuantityGeneratorInAutoPositionInstalled);
			this.gbxSupervisorySignalInitatingDevice.Controls.Add(this.cmbCircuitStyleGeneratorAutoPosition);
			this.gbxSupervisorySignalInitatingDevice.Controls.Add(this.txtQuantityGeneratorInAutoPositionTested);
			this.gbxSupervisorySignalInitatingDevice.Controls.Add(this.lblGeneratorTrouble);
			this.gbxSupervisorySignalInitatingDevice.Controls.Add(this.txtGeneratorControllerTroubleInstalld);
			this.gbxSupervisorySignalInitatingDevice.Controls.Add(this.cmbCircuitStyleGeneratorTrouble);
			this.gbxSupervisorySignalInitatingDevice.Controls.Add(this.txtGeneratorControllerTroubleTested);
			this.gbxSupervisorySignalInitatingDevice.Controls.Add(this.lblSwitchTransfer);
			this.gbxSupervisorySignalInitatingDevice.Controls.Add(this.txtQuantitySwitchTransferInstalled);
			this.gbxSupervisorySignalInitatingDevice.Controls.Add(this.cmbCircuitStyleSwitchTransfer);
			this.gbxSupervisorySignalInitatingDevice.Controls.Add(this.txtQuantitySwitchTransferTested);
			this.gbxSupervisorySignalInitatingDevice.Controls.Add(this.lblGeneratorEngineRunning);
			this.gbxSupervisorySignalInitatingDevice.Controls.Add(this.txtQuantityGeneratorEngineRunningInstalled);
			this.gbxSupervisorySignalInitatingDevice.Controls.Add(this.cmbCircuitStyleGeneratorEngineRunning);
			this.gbxSupervisorySignalInitatingDevice.Controls.Add(this.txtQuantityGeneratorEngineRunningTested);
			this.gbxSupervisorySignalInitatingDevice.Controls.Add(this.lblOtherDevice);
			this.gbxSupervisorySignalInitatingDevice.Controls.Add(this.txtQuantityOtherDevicesInstalled);
			this.gbxSupervisorySignalInitatingDevice.Controls.Add(this.cmbCircuitStyleOther);
			this.gbxSupervisorySignalInitatingDevice.Controls.Add(this.txtQuantityOtherDevicesTested);
			this.gbxSupervisorySignalInitatingDevice.Controls.Add(this.txtOtherSupervisingInitiatingDesc);
			this.Controls.Add(this.gbxSupervisorySignalInitatingDevice);
			this.Controls.Add(this.btnPrevSupervisorySignalInitiatingDevices);
			this.Controls.Add(this.btnNextSupervisorySignalInitiatingDevices);
			this.AutoScroll = true;
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.Name = "uctrlNFPAITSupervisorySignalInitiatingDevicesCircuits";
			this.Size = new System.Drawing.Size(1031, 645);
			this.ResumeLayout(false);
		}
	}
}
