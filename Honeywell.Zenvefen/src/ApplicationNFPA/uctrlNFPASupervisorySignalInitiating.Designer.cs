namespace ApplicationNFPA
{
	partial class uctrlNFPASupervisorySignalInitiating
	{
		public System.Windows.Forms.GroupBox gbxSprinklerSystem;
		public System.Windows.Forms.CheckBox chkAddrSprinklerSystem;
		public System.Windows.Forms.CheckBox chkConvSprinklerSystem;
		public System.Windows.Forms.CheckBox chkCodedSprinklerSystem;
		public System.Windows.Forms.CheckBox chkTransmitterSprinklerSystem;
		public System.Windows.Forms.CheckBox chkNotApplbleSprinklerSystem;
		public System.Windows.Forms.Label lblNumOfSupervisorySwitches;
		public System.Windows.Forms.TextBox txtNumOfSupervisorySwitches;
		public System.Windows.Forms.GroupBox gbxFirePump;
		public System.Windows.Forms.CheckBox chkAddrFirePump;
		public System.Windows.Forms.CheckBox chkConvFirePump;
		public System.Windows.Forms.CheckBox chkCodedFirePump;
		public System.Windows.Forms.CheckBox chkTransmitterFirePump;
		public System.Windows.Forms.CheckBox chkNotApplbleFirePump;
		public System.Windows.Forms.CheckBox chkElectricFirePump;
		public System.Windows.Forms.CheckBox chkDieselFirePump;
		public System.Windows.Forms.CheckBox chkFirePumpRunning;
		public System.Windows.Forms.CheckBox chkFirePumpPower;
		public System.Windows.Forms.CheckBox chkFirePumpPhaseReversal;
		public System.Windows.Forms.CheckBox chkFirePumpSwitchNotInAuto;
		public System.Windows.Forms.CheckBox chkFirePumpEngineTrouble;
		public System.Windows.Forms.CheckBox chkFirePumpLowFuel;
		public System.Windows.Forms.Label lblOtherFirePump;
		public System.Windows.Forms.TextBox txtOtherFirePump;
		public System.Windows.Forms.GroupBox gbxEngineDrivenGenerator;
		public System.Windows.Forms.CheckBox chkAddrEngineDrivenGenerator;
		public System.Windows.Forms.CheckBox chkConvEngineDrivenGenerator;
		public System.Windows.Forms.CheckBox chkCodedEngineDrivenGenerator;
		public System.Windows.Forms.CheckBox chkTransmitterEngineDrivenGenerator;
		public System.Windows.Forms.CheckBox chkNotApplbleEngineDrivenGenerator;
		public System.Windows.Forms.CheckBox chkGeneratorRunning;
		public System.Windows.Forms.CheckBox chkLowFuel;
		public System.Windows.Forms.CheckBox chkEngineControlPanelEngineDrivenGenerator;
		public System.Windows.Forms.CheckBox chkSwitchNotInAutoEngineDrivenGenerator;
		public System.Windows.Forms.Label lblOtherEngineDrivenGenerator;
		public System.Windows.Forms.TextBox txtOtherEngineDrivenGenerator;
		public System.Windows.Forms.Button btnPrevSupervisorySignalInitiatingDevices;
		public System.Windows.Forms.Button btnNextSupervisorySignalInitiatingDevices;

		private System.ComponentModel.IContainer components = null;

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
			this.gbxSprinklerSystem = new System.Windows.Forms.GroupBox();
			this.chkAddrSprinklerSystem = new System.Windows.Forms.CheckBox();
			this.chkConvSprinklerSystem = new System.Windows.Forms.CheckBox();
			this.chkCodedSprinklerSystem = new System.Windows.Forms.CheckBox();
			this.chkTransmitterSprinklerSystem = new System.Windows.Forms.CheckBox();
			this.chkNotApplbleSprinklerSystem = new System.Windows.Forms.CheckBox();
			this.lblNumOfSupervisorySwitches = new System.Windows.Forms.Label();
			this.txtNumOfSupervisorySwitches = new System.Windows.Forms.TextBox();
			this.gbxFirePump = new System.Windows.Forms.GroupBox();
			this.chkAddrFirePump = new System.Windows.Forms.CheckBox();
			this.chkConvFirePump = new System.Windows.Forms.CheckBox();
			this.chkCodedFirePump = new System.Windows.Forms.CheckBox();
			this.chkTransmitterFirePump = new System.Windows.Forms.CheckBox();
			this.chkNotApplbleFirePump = new System.Windows.Forms.CheckBox();
			this.chkElectricFirePump = new System.Windows.Forms.CheckBox();
			this.chkDieselFirePump = new System.Windows.Forms.CheckBox();
			this.chkFirePumpRunning = new System.Windows.Forms.CheckBox();
			this.chkFirePumpPower = new System.Windows.Forms.CheckBox();
			this.chkFirePumpPhaseReversal = new System.Windows.Forms.CheckBox();
			this.chkFirePumpSwitchNotInAuto = new System.Windows.Forms.CheckBox();
			this.chkFirePumpEngineTrouble = new System.Windows.Forms.CheckBox();
			this.chkFirePumpLowFuel = new System.Windows.Forms.CheckBox();
			this.lblOtherFirePump = new System.Windows.Forms.Label();
			this.txtOtherFirePump = new System.Windows.Forms.TextBox();
			this.gbxEngineDrivenGenerator = new System.Windows.Forms.GroupBox();
			this.chkAddrEngineDrivenGenerator = new System.Windows.Forms.CheckBox();
			this.chkConvEngineDrivenGenerator = new System.Windows.Forms.CheckBox();
			this.chkCodedEngineDrivenGenerator = new System.Windows.Forms.CheckBox();
			this.chkTransmitterEngineDrivenGenerator = new System.Windows.Forms.CheckBox();
			this.chkNotApplbleEngineDrivenGenerator = new System.Windows.Forms.CheckBox();
			this.chkGeneratorRunning = new System.Windows.Forms.CheckBox();
			this.chkLowFuel = new System.Windows.Forms.CheckBox();
			this.chkEngineControlPanelEngineDrivenGenerator = new System.Windows.Forms.CheckBox();
			this.chkSwitchNotInAutoEngineDrivenGenerator = new System.Windows.Forms.CheckBox();
			this.lblOtherEngineDrivenGenerator = new System.Windows.Forms.Label();
			this.txtOtherEngineDrivenGenerator = new System.Windows.Forms.TextBox();
			this.btnPrevSupervisorySignalInitiatingDevices = new System.Windows.Forms.Button();
			this.btnNextSupervisorySignalInitiatingDevices = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// gbxSprinklerSystem
			this.gbxSprinklerSystem.Name = "gbxSprinklerSystem";
			this.gbxSprinklerSystem.Text = "Sprinkler System";
			this.gbxSprinklerSystem.Location = new System.Drawing.Point(10, 30);
			this.gbxSprinklerSystem.Size = new System.Drawing.Size(900, 89);
			// chkAddrSprinklerSystem
			this.chkAddrSprinklerSystem.Name = "chkAddrSprinklerSystem";
			this.chkAddrSprinklerSystem.Text = "Addressable";
			this.chkAddrSprinklerSystem.Location = new System.Drawing.Point(10, 20);
			this.chkAddrSprinklerSystem.Size = new System.Drawing.Size(150, 21);
			// chkConvSprinklerSystem
			this.chkConvSprinklerSystem.Name = "chkConvSprinklerSystem";
			this.chkConvSprinklerSystem.Text = "Conventional";
			this.chkConvSprinklerSystem.Location = new System.Drawing.Point(168, 20);
			this.chkConvSprinklerSystem.Size = new System.Drawing.Size(150, 21);
			// chkCodedSprinklerSystem
			this.chkCodedSprinklerSystem.Name = "chkCodedSprinklerSystem";
			this.chkCodedSprinklerSystem.Text = "Coded";
			this.chkCodedSprinklerSystem.Location = new System.Drawing.Point(326, 20);
			this.chkCodedSprinklerSystem.Size = new System.Drawing.Size(150, 21);
			// chkTransmitterSprinklerSystem
			this.chkTransmitterSprinklerSystem.Name = "chkTransmitterSprinklerSystem";
			this.chkTransmitterSprinklerSystem.Text = "Transmitter";
			this.chkTransmitterSprinklerSystem.Location = new System.Drawing.Point(484, 20);
			this.chkTransmitterSprinklerSystem.Size = new System.Drawing.Size(150, 21);
			// chkNotApplbleSprinklerSystem
			this.chkNotApplbleSprinklerSystem.Name = "chkNotApplbleSprinklerSystem";
			this.chkNotApplbleSprinklerSystem.Text = "Not Applicable";
			this.chkNotApplbleSprinklerSystem.Location = new System.Drawing.Point(642, 20);
			this.chkNotApplbleSprinklerSystem.Size = new System.Drawing.Size(150, 21);
			// lblNumOfSupervisorySwitches
			this.lblNumOfSupervisorySwitches.Name = "lblNumOfSupervisorySwitches";
			this.lblNumOfSupervisorySwitches.Text = "Number of Supervisory Switches";
			this.lblNumOfSupervisorySwitches.AutoSize = false;
			this.lblNumOfSupervisorySwitches.Location = new System.Drawing.Point(10, 47);
			this.lblNumOfSupervisorySwitches.Size = new System.Drawing.Size(300, 28);
			// txtNumOfSupervisorySwitches
			this.txtNumOfSupervisorySwitches.Name = "txtNumOfSupervisorySwitches";
			this.txtNumOfSupervisorySwitches.Location = new System.Drawing.Point(318, 47);
			this.txtNumOfSupervisorySwitches.Size = new System.Drawing.Size(120, 21);
			// gbxFirePump
			this.gbxFirePump.Name = "gbxFirePump";
			this.gbxFirePump.Text = "Fire Pump";
			this.gbxFirePump.Location = new System.Drawing.Point(10, 127);
			this.gbxFirePump.Size = new System.Drawing.Size(900, 143);
			// chkAddrFirePump
			this.chkAddrFirePump.Name = "chkAddrFirePump";
			this.chkAddrFirePump.Text = "Addressable";
			this.chkAddrFirePump.Location = new System.Drawing.Point(10, 20);
			this.chkAddrFirePump.Size = new System.Drawing.Size(150, 21);
			// chkConvFirePump
			this.chkConvFirePump.Name = "chkConvFirePump";
			this.chkConvFirePump.Text = "Conventional";
			this.chkConvFirePump.Location = new System.Drawing.Point(168, 20);
			this.chkConvFirePump.Size = new System.Drawing.Size(150, 21);
			// chkCodedFirePump
			this.chkCodedFirePump.Name = "chkCodedFirePump";
			this.chkCodedFirePump.Text = "Coded";
			this.chkCodedFirePump.Location = new System.Drawing.Point(326, 20);
			this.chkCodedFirePump.Size = new System.Drawing.Size(150, 21);
			// chkTransmitterFirePump
			this.chkTransmitterFirePump.Name = "chkTransmitterFirePump";
			this.chkTransmitterFirePump.Text = "Transmitter";
			this.chkTransmitterFirePump.Location = new System.Drawing.Point(484, 20);
			this.chkTransmitterFirePump.Size = new System.Drawing.Size(150, 21);
			// chkNotApplbleFirePump
			this.chkNotApplbleFirePump.Name = "chkNotApplbleFirePump";
			this.chkNotApplbleFirePump.Text = "Not Applicable";
			this.chkNotApplbleFirePump.Location = new System.Drawing.Point(642, 20);
			this.chkNotApplbleFirePump.Size = new System.Drawing.Size(150, 21);
			// chkElectricFirePump
			this.chkElectricFirePump.Name = "chkElectricFirePump";
			this.chkElectricFirePump.Text = "Electric";
			this.chkElectricFirePump.Location = new System.Drawing.Point(800, 20);
			this.chkElectricFirePump.Size = new System.Drawing.Size(150, 21);
			// chkDieselFirePump
			this.chkDieselFirePump.Name = "chkDieselFirePump";
			this.chkDieselFirePump.Text = "Diesel";
			this.chkDieselFirePump.Location = new System.Drawing.Point(10, 47);
			this.chkDieselFirePump.Size = new System.Drawing.Size(150, 21);
			// chkFirePumpRunning
			this.chkFirePumpRunning.Name = "chkFirePumpRunning";
			this.chkFirePumpRunning.Text = "Pump Running";
			this.chkFirePumpRunning.Location = new System.Drawing.Point(168, 47);
			this.chkFirePumpRunning.Size = new System.Drawing.Size(150, 21);
			// chkFirePumpPower
			this.chkFirePumpPower.Name = "chkFirePumpPower";
			this.chkFirePumpPower.Text = "Power";
			this.chkFirePumpPower.Location = new System.Drawing.Point(326, 47);
			this.chkFirePumpPower.Size = new System.Drawing.Size(150, 21);
			// chkFirePumpPhaseReversal
			this.chkFirePumpPhaseReversal.Name = "chkFirePumpPhaseReversal";
			this.chkFirePumpPhaseReversal.Text = "Phase Reversal";
			this.chkFirePumpPhaseReversal.Location = new System.Drawing.Point(484, 47);
			this.chkFirePumpPhaseReversal.Size = new System.Drawing.Size(150, 21);
			// chkFirePumpSwitchNotInAuto
			this.chkFirePumpSwitchNotInAuto.Name = "chkFirePumpSwitchNotInAuto";
			this.chkFirePumpSwitchNotInAuto.Text = "Switch Not in Auto";
			this.chkFirePumpSwitchNotInAuto.Location = new System.Drawing.Point(642, 47);
			this.chkFirePumpSwitchNotInAuto.Size = new System.Drawing.Size(150, 21);
			// chkFirePumpEngineTrouble
			this.chkFirePumpEngineTrouble.Name = "chkFirePumpEngineTrouble";
			this.chkFirePumpEngineTrouble.Text = "Engine or Panel Trouble";
			this.chkFirePumpEngineTrouble.Location = new System.Drawing.Point(800, 47);
			this.chkFirePumpEngineTrouble.Size = new System.Drawing.Size(150, 21);
			// chkFirePumpLowFuel
			this.chkFirePumpLowFuel.Name = "chkFirePumpLowFuel";
			this.chkFirePumpLowFuel.Text = "Low Fuel";
			this.chkFirePumpLowFuel.Location = new System.Drawing.Point(10, 74);
			this.chkFirePumpLowFuel.Size = new System.Drawing.Size(150, 21);
			// lblOtherFirePump
			this.lblOtherFirePump.Name = "lblOtherFirePump";
			this.lblOtherFirePump.Text = "Other Fire Pump Functions";
			this.lblOtherFirePump.AutoSize = false;
			this.lblOtherFirePump.Location = new System.Drawing.Point(10, 101);
			this.lblOtherFirePump.Size = new System.Drawing.Size(300, 28);
			// txtOtherFirePump
			this.txtOtherFirePump.Name = "txtOtherFirePump";
			this.txtOtherFirePump.Location = new System.Drawing.Point(318, 101);
			this.txtOtherFirePump.Size = new System.Drawing.Size(300, 21);
			// gbxEngineDrivenGenerator
			this.gbxEngineDrivenGenerator.Name = "gbxEngineDrivenGenerator";
			this.gbxEngineDrivenGenerator.Text = "Engine-Driven Generator";
			this.gbxEngineDrivenGenerator.Location = new System.Drawing.Point(10, 278);
			this.gbxEngineDrivenGenerator.Size = new System.Drawing.Size(900, 116);
			// chkAddrEngineDrivenGenerator
			this.chkAddrEngineDrivenGenerator.Name = "chkAddrEngineDrivenGenerator";
			this.chkAddrEngineDrivenGenerator.Text = "Addressable";
			this.chkAddrEngineDrivenGenerator.Location = new System.Drawing.Point(10, 20);
			this.chkAddrEngineDrivenGenerator.Size = new System.Drawing.Size(150, 21);
			// chkConvEngineDrivenGenerator
			this.chkConvEngineDrivenGenerator.Name = "chkConvEngineDrivenGenerator";
			this.chkConvEngineDrivenGenerator.Text = "Conventional";
			this.chkConvEngineDrivenGenerator.Location = new System.Drawing.Point(168, 20);
			this.chkConvEngineDrivenGenerator.Size = new System.Drawing.Size(150, 21);
			// chkCodedEngineDrivenGenerator
			this.chkCodedEngineDrivenGenerator.Name = "chkCodedEngineDrivenGenerator";
			this.chkCodedEngineDrivenGenerator.Text = "Coded";
			this.chkCodedEngineDrivenGenerator.Location = new System.Drawing.Point(326, 20);
			this.chkCodedEngineDrivenGenerator.Size = new System.Drawing.Size(150, 21);
			// chkTransmitterEngineDrivenGenerator
			this.chkTransmitterEngineDrivenGenerator.Name = "chkTransmitterEngineDrivenGenerator";
			this.chkTransmitterEngineDrivenGenerator.Text = "Transmitter";
			this.chkTransmitterEngineDrivenGenerator.Location = new System.Drawing.Point(484, 20);
			this.chkTransmitterEngineDrivenGenerator.Size = new System.Drawing.Size(150, 21);
			// chkNotApplbleEngineDrivenGenerator
			this.chkNotApplbleEngineDrivenGenerator.Name = "chkNotApplbleEngineDrivenGenerator";
			this.chkNotApplbleEngineDrivenGenerator.Text = "Not Applicable";
			this.chkNotApplbleEngineDrivenGenerator.Location = new System.Drawing.Point(642, 20);
			this.chkNotApplbleEngineDrivenGenerator.Size = new System.Drawing.Size(150, 21);
			// chkGeneratorRunning
			this.chkGeneratorRunning.Name = "chkGeneratorRunning";
			this.chkGeneratorRunning.Text = "Generator Running";
			this.chkGeneratorRunning.Location = new System.Drawing.Point(800, 20);
			this.chkGeneratorRunning.Size = new System.Drawing.Size(150, 21);
			// chkLowFuel
			this.chkLowFuel.Name = "chkLowFuel";
			this.chkLowFuel.Text = "Low Fuel";
			this.chkLowFuel.Location = new System.Drawing.Point(10, 47);
			this.chkLowFuel.Size = new System.Drawing.Size(150, 21);
			// chkEngineControlPanelEngineDrivenGenerator
			this.chkEngineControlPanelEngineDrivenGenerator.Name = "chkEngineControlPanelEngineDrivenGenerator";
			this.chkEngineControlPanelEngineDrivenGenerator.Text = "Engine or Control Panel Trouble";
			this.chkEngineControlPanelEngineDrivenGenerator.Location = new System.Drawing.Point(168, 47);
			this.chkEngineControlPanelEngineDrivenGenerator.Size = new System.Drawing.Size(150, 21);
			// chkSwitchNotInAutoEngineDrivenGenerator
			this.chkSwitchNotInAutoEngineDrivenGenerator.Name = "chkSwitchNotInAutoEngineDrivenGenerator";
			this.chkSwitchNotInAutoEngineDrivenGenerator.Text = "Switch Not in Auto";
			this.chkSwitchNotInAutoEngineDrivenGenerator.Location = new System.Drawing.Point(326, 47);
			this.chkSwitchNotInAutoEngineDrivenGenerator.Size = new System.Drawing.Size(150, 21);
			// lblOtherEngineDrivenGenerator
			this.lblOtherEngineDrivenGenerator.Name = "lblOtherEngineDrivenGenerator";
			this.lblOtherEngineDrivenGenerator.Text = "Other Generator Functions";
			this.lblOtherEngineDrivenGenerator.AutoSize = false;
			this.lblOtherEngineDrivenGenerator.Location = new System.Drawing.Point(10, 74);
			this.lblOtherEngineDrivenGenerator.Size = new System.Drawing.Size(300, 28);
			// txtOtherEngineDrivenGenerator
			this.txtOtherEngineDrivenGenerator.Name = "txtOtherEngineDrivenGenerator";
			this.txtOtherEngineDrivenGenerator.Location = new System.Drawing.Point(318, 74);
			this.txtOtherEngineDrivenGenerator.Size = new System.Drawing.Size(300, 21);
			// btnPrevSupervisorySignalInitiatingDevices
			this.btnPrevSupervisorySignalInitiatingDevices.Name = "btnPrevSupervisorySignalInitiatingDevices";
			this.btnPrevSupervisorySignalInitiatingDevices.Text = "<< Previous";
			this.btnPrevSupervisorySignalInitiatingDevices.Location = new System.Drawing.Point(10, 402);
			this.btnPrevSupervisorySignalInitiatingDevices.Size = new System.Drawing.Size(90, 23);
			// btnNextSupervisorySignalInitiatingDevices
			this.btnNextSupervisorySignalInitiatingDevices.Name = "btnNextSupervisorySignalInitiatingDevices";
			this.btnNextSupervisorySignalInitiatingDevices.Text = "Next >>";
			this.btnNextSupervisorySignalInitiatingDevices.Location = new System.Drawing.Point(108, 402);
			this.btnNextSupervisorySignalInitiatingDevices.Size = new System.Drawing.Size(90, 23);
			this.chkAddrSprinklerSystem.CheckedChanged += new System.EventHandler(this.control_Changed);
			this.chkConvSprinklerSystem.CheckedChanged += new System.EventHandler(this.control_Changed);
			this.chkCodedSprinklerSystem.CheckedChanged += new System.EventHandler(this.control_Changed);
			this.chkTransmitterSprinklerSystem.CheckedChanged += new System.EventHandler(this.control_Changed);
			this.chkNotApplbleSprinklerSystem.CheckedChanged += new System.EventHandler(this.control_Changed);
			this.chkAddrFirePump.CheckedChanged += new System.EventHandler(this.control_Changed);
			this.chkConvFirePump.CheckedChanged += new System.EventHandler(this.control_Changed);
			this.chkCodedFirePump.CheckedChanged += new System.EventHandler(this.control_Changed);
			this.chkTransmitterFirePump.CheckedChanged += new System.EventHandler(this.control_Changed);
			this.chkNotApplbleFirePump.CheckedChanged += new System.EventHandler(this.control_Changed);
			this.chkElectricFirePump.CheckedChanged += new System.EventHandler(this.control_Changed);
			this.chkDieselFirePump.CheckedChanged += new System.EventHandler(this.control_Changed);
			this.chkFirePumpRunning.CheckedChanged += new System.EventHandler(this.control_Changed);
			this.chkFirePumpPower.CheckedChanged += new System.EventHandler(this.control_Changed);
			this.chkFirePumpPhaseReversal.CheckedChanged += new System.EventHandler(this.control_Changed);
			this.chkFirePumpSwitchNotInAuto.CheckedChanged += new System.EventHandler(this.control_Changed);
			this.chkFirePumpEngineTrouble.CheckedChanged += new System.EventHandler(this.control_Changed);
			this.chkFirePumpLowFuel.CheckedChanged += new System.EventHandler(this.control_Changed);
			this.txtOtherFirePump.TextChanged += new System.EventHandler(this.control_Changed);
			this.chkAddrEngineDrivenGenerator.CheckedChanged += new System.EventHandler(this.control_Changed);
			this.chkConvEngineDrivenGenerator.CheckedChanged += new System.EventHandler(this.control_Changed);
			this.chkCodedEngineDrivenGenerator.CheckedChanged += new System.EventHandler(this.control_Changed);
			this.chkTransmitterEngineDrivenGenerator.CheckedChanged += new System.EventHandler(this.control_Changed);
			this.chkNotApplbleEngineDrivenGenerator.CheckedChanged += new System.EventHandler(this.control_Changed);
			this.chkGeneratorRunning.CheckedChanged += new System.EventHandler(this.control_Changed);
			this.chkLowFuel.CheckedChanged += new System.EventHandler(this.control_Changed);
			this.chkEngineControlPanelEngineDrivenGenerator.CheckedChanged += new System.EventHandler(this.control_Changed);
			this.chkSwitchNotInAutoEngineDrivenGenerator.CheckedChanged += new System.EventHandler(this.control_Changed);
			this.txtOtherEngineDrivenGenerator.TextChanged += new System.EventHandler(this.control_Changed);
			this.txtNumOfSupervisorySwitches.Leave += new System.EventHandler(this.txtNumber_Leave);
			this.txtNumOfSupervisorySwitches.KeyPress += new System.Windows.Forms.KeyPressEventHandler(NFPAPageHelper.txtNumber_KeyPress);
			this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.uctrlNFPASupervisorySignalInitiating_HelpRequested);
			this.gbxSprinklerSystem.Controls.Add(this.chkAddrSprinklerSystem);
			this.gbxSprinklerSystem.Controls.Add(this.chkConvSprinklerSystem);
			this.gbxSprinklerSystem.Controls.Add(this.chkCodedSprinklerSystem);
			this.gbxSprinklerSystem.Controls.Add(this.chkTransmitterSprinklerSystem);
			this.gbxSprinklerSystem.Controls.Add(this.chkNotApplbleSprinklerSystem);
			this.gbxSprinklerSystem.Controls.Add(this.lblNumOfSupervisorySwitches);
			this.gbxSprinklerSystem.Controls.Add(this.txtNumOfSupervisorySwitches);
			this.Controls.Add(this.gbxSprinklerSystem);
			this.gbxFirePump.Controls.Add(this.chkAddrFirePump);
			this.gbxFirePump.Controls.Add(this.chkConvFirePump);
			this.gbxFirePump.Controls.Add(this.chkCodedFirePump);
			this.gbxFirePump.Controls.Add(this.chkTransmitterFirePump);
			this.gbxFirePump.Controls.Add(this.chkNotApplbleFirePump);
			this.gbxFirePump.Controls.Add(this.chkElectricFirePump);
			this.gbxFirePump.Controls.Add(this.chkDieselFirePump);
			this.gbxFirePump.Controls.Add(this.chkFirePumpRunning);
			this.gbxFirePump.Controls.Add(this.chkFirePumpPower);
			this.gbxFirePump.Controls.Add(this.chkFirePumpPhaseReversal);
			this.gbxFirePump.Controls.Add(this.chkFirePumpSwitchNotInAuto);
			this.gbxFirePump.Controls.Add(this.chkFirePumpEngineTrouble);
			this.gbxFirePump.Controls.Add(this.chkFirePumpLowFuel);
			this.gbxFirePump.Controls.Add(this.lblOtherFirePump);
			this.gbxFirePump.Controls.Add(this.txtOtherFirePump);
			this.Controls.Add(this.gbxFirePump);
			this.gbxEngineDrivenGenerator.Controls.Add(this.chkAddrEngineDrivenGenerator);
			this.gbxEngineDrivenGenerator.Controls.Add(this.chkConvEngineDrivenGenerator);
			this.gbxEngineDrivenGenerator.Controls.Add(this.chkCodedEngineDrivenGenerator);
			this.gbxEngineDrivenGenerator.Controls.Add(this.chkTransmitterEngineDrivenGenerator);
			this.gbxEngineDrivenGenerator.Controls.Add(this.chkNotApplbleEngineDrivenGenerator);
			this.gbxEngineDrivenGenerator.Controls.Add(this.chkGeneratorRunning);
			this.gbxEngineDrivenGenerator.Controls.Add(this.chkLowFuel);
			this.gbxEngineDrivenGenerator.Controls.Add(this.chkEngineControlPanelEngineDrivenGenerator);
			this.gbxEngineDrivenGenerator.Controls.Add(this.chkSwitchNotInAutoEngineDrivenGenerator);
			this.gbxEngineDrivenGenerator.Controls.Add(this.lblOtherEngineDrivenGenerator);
			this.gbxEngineDrivenGenerator.Controls.Add(this.txtOtherEngineDrivenGenerator);
			this.Controls.Add(this.gbxEngineDrivenGenerator);
			this.Controls.Add(this.btnPrevSupervisorySignalInitiatingDevices);
			this.Controls.Add(this.btnNextSupervisorySignalInitiatingDevices);
			this.AutoScroll = true;
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.Name = "uctrlNFPASupervisorySignalInitiating";
			this.Size = new System.Drawing.Size(1031, 645);
			this.ResumeLayout(false);
		}
	}
}
