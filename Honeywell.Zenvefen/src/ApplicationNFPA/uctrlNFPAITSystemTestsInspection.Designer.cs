namespace ApplicationNFPA
{
	partial class uctrlNFPAITSystemTestsInspection
	{
		public System.Windows.Forms.GroupBox gpxSystemInspectionTest;
		public System.Windows.Forms.CheckBox chkVisualControlUnit;
		public System.Windows.Forms.CheckBox chkFunctionalControlUnit;
		public System.Windows.Forms.Label lblCommentsControlUnit;
		public System.Windows.Forms.TextBox txtCommentsControlUnit;
		public System.Windows.Forms.Label lblEntityControlUnit;
		public System.Windows.Forms.TextBox txtEntityControlUnit;
		public System.Windows.Forms.CheckBox chkVisualInterfaceEquipment;
		public System.Windows.Forms.CheckBox chkFunctionalInterfaceEquipment;
		public System.Windows.Forms.Label lblCommentsInterfaceEquipment;
		public System.Windows.Forms.TextBox txtCommentsInterfaceEquipment;
		public System.Windows.Forms.Label lblEntityInterfaceEquipment;
		public System.Windows.Forms.TextBox txtEntityInterfaceEquipment;
		public System.Windows.Forms.CheckBox chkVisualLampsLEDs;
		public System.Windows.Forms.CheckBox chkFunctionalLampsLEDs;
		public System.Windows.Forms.Label lblCommentsLampsLEDs;
		public System.Windows.Forms.TextBox txtCommentsLampsLEDs;
		public System.Windows.Forms.Label lblEntityLampsLEDs;
		public System.Windows.Forms.TextBox txtEntityLampsLEDs;
		public System.Windows.Forms.CheckBox chkVisualFuses;
		public System.Windows.Forms.CheckBox chkFunctionalFuses;
		public System.Windows.Forms.Label lblCommentsFuses;
		public System.Windows.Forms.TextBox txtCommentsFuses;
		public System.Windows.Forms.Label lblEntityFuses;
		public System.Windows.Forms.TextBox txtEntityFuses;
		public System.Windows.Forms.CheckBox chkVisualPrimaryPowerSupply;
		public System.Windows.Forms.CheckBox chkFunctionalPrimaryPowerSupply;
		public System.Windows.Forms.Label lblCommentsPrimaryPowerSupply;
		public System.Windows.Forms.TextBox txtCommentsPrimaryPowerSupply;
		public System.Windows.Forms.Label lblEntityPrimaryPowerSupply;
		public System.Windows.Forms.TextBox txtEntityPrimaryPowerSupply;
		public System.Windows.Forms.CheckBox chkVisualTroubleSignals;
		public System.Windows.Forms.CheckBox chkFunctionalTroubleSignals;
		public System.Windows.Forms.Label lblCommentsTroubleSignals;
		public System.Windows.Forms.TextBox txtCommentsTroubleSignals;
		public System.Windows.Forms.Label lblEntityTroubleSignals;
		public System.Windows.Forms.TextBox txtEntityTroubleSignals;
		public System.Windows.Forms.CheckBox chkVisualDisconnectSwitches;
		public System.Windows.Forms.CheckBox chkFunctionalDisconnectSwitches;
		public System.Windows.Forms.Label lblCommentsDisconnectSwitches;
		public System.Windows.Forms.TextBox txtCommentsDisconnectSwitches;
		public System.Windows.Forms.Label lblEntityDisconnectSwitches;
		public System.Windows.Forms.TextBox txtEntityDisconnectSwitches;
		public System.Windows.Forms.CheckBox chkVisualGroundFaultMonitoring;
		public System.Windows.Forms.CheckBox chkFunctionalGroundFaultMonitoring;
		public System.Windows.Forms.Label label1;
		public System.Windows.Forms.TextBox txtCommentsGroundFaultMonitoring;
		public System.Windows.Forms.Label lblEntityGroundFaultMonitoring;
		public System.Windows.Forms.TextBox txtEntityGroundFaultMonitoring;
		public System.Windows.Forms.Button btnPrevSystemTestsInspections;
		public System.Windows.Forms.Button btnNextSystemTestsInspections;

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
			this.gpxSystemInspectionTest = new System.Windows.Forms.GroupBox();
			this.chkVisualControlUnit = new System.Windows.Forms.CheckBox();
			this.chkFunctionalControlUnit = new System.Windows.Forms.CheckBox();
			this.lblCommentsControlUnit = new System.Windows.Forms.Label();
			this.txtCommentsControlUnit = new System.Windows.Forms.TextBox();
			this.lblEntityControlUnit = new System.Windows.Forms.Label();
			this.txtEntityControlUnit = new System.Windows.Forms.TextBox();
			this.chkVisualInterfaceEquipment = new System.Windows.Forms.CheckBox();
			this.chkFunctionalInterfaceEquipment = new System.Windows.Forms.CheckBox();
			this.lblCommentsInterfaceEquipment = new System.Windows.Forms.Label();
			this.txtCommentsInterfaceEquipment = new System.Windows.Forms.TextBox();
			this.lblEntityInterfaceEquipment = new System.Windows.Forms.Label();
			this.txtEntityInterfaceEquipment = new System.Windows.Forms.TextBox();
			this.chkVisualLampsLEDs = new System.Windows.Forms.CheckBox();
			this.chkFunctionalLampsLEDs = new System.Windows.Forms.CheckBox();
			this.lblCommentsLampsLEDs = new System.Windows.Forms.Label();
			this.txtCommentsLampsLEDs = new System.Windows.Forms.TextBox();
			this.lblEntityLampsLEDs = new System.Windows.Forms.Label();
			this.txtEntityLampsLEDs = new System.Windows.Forms.TextBox();
			this.chkVisualFuses = new System.Windows.Forms.CheckBox();
			this.chkFunctionalFuses = new System.Windows.Forms.CheckBox();
			this.lblCommentsFuses = new System.Windows.Forms.Label();
			this.txtCommentsFuses = new System.Windows.Forms.TextBox();
			this.lblEntityFuses = new System.Windows.Forms.Label();
			this.txtEntityFuses = new System.Windows.Forms.TextBox();
			this.chkVisualPrimaryPowerSupply = new System.Windows.Forms.CheckBox();
			this.chkFunctionalPrimaryPowerSupply = new System.Windows.Forms.CheckBox();
			this.lblCommentsPrimaryPowerSupply = new System.Windows.Forms.Label();
			this.txtCommentsPrimaryPowerSupply = new System.Windows.Forms.TextBox();
			this.lblEntityPrimaryPowerSupply = new System.Windows.Forms.Label();
			this.txtEntityPrimaryPowerSupply = new System.Windows.Forms.TextBox();
			this.chkVisualTroubleSignals = new System.Windows.Forms.CheckBox();
			this.chkFunctionalTroubleSignals = new System.Windows.Forms.CheckBox();
			this.lblCommentsTroubleSignals = new System.Windows.Forms.Label();
			this.txtCommentsTroubleSignals = new System.Windows.Forms.TextBox();
			this.lblEntityTroubleSignals = new System.Windows.Forms.Label();
			this.txtEntityTroubleSignals = new System.Windows.Forms.TextBox();
			this.chkVisualDisconnectSwitches = new System.Windows.Forms.CheckBox();
			this.chkFunctionalDisconnectSwitches = new System.Windows.Forms.CheckBox();
			this.lblCommentsDisconnectSwitches = new System.Windows.Forms.Label();
			this.txtCommentsDisconnectSwitches = new System.Windows.Forms.TextBox();
			this.lblEntityDisconnectSwitches = new System.Windows.Forms.Label();
			this.txtEntityDisconnectSwitches = new System.Windows.Forms.TextBox();
			this.chkVisualGroundFaultMonitoring = new System.Windows.Forms.CheckBox();
			this.chkFunctionalGroundFaultMonitoring = new System.Windows.Forms.CheckBox();
			this.label1 = new System.Windows.Forms.Label();
			this.txtCommentsGroundFaultMonitoring = new System.Windows.Forms.TextBox();
			this.lblEntityGroundFaultMonitoring = new System.Windows.Forms.Label();
			this.txtEntityGroundFaultMonitoring = new System.Windows.Forms.TextBox();
			this.btnPrevSystemTestsInspections = new System.Windows.Forms.Button();
			this.btnNextSystemTestsInspections = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// gpxSystemInspectionTest
			this.gpxSystemInspectionTest.Name = "gpxSystemInspectionTest";
			this.gpxSystemInspectionTest.Text = "System Tests and Inspections";
			this.gpxSystemInspectionTest.Location = new System.Drawing.Point(10, 30);
			this.gpxSystemInspectionTest.Size = new System.Drawing.Size(900, 788);
			// chkVisualControlUnit
			this.chkVisualControlUnit.Name = "chkVisualControlUnit";
			this.chkVisualControlUnit.Text = "Visual";
			this.chkVisualControlUnit.Location = new System.Drawing.Point(10, 20);
			this.chkVisualControlUnit.Size = new System.Drawing.Size(150, 21);
			// chkFunctionalControlUnit
			this.chkFunctionalControlUnit.Name = "chkFunctionalControlUnit";
			this.chkFunctionalControlUnit.Text = "Functional";
			this.chkFunctionalControlUnit.Location = new System.Drawing.Point(168, 20);
			this.chkFunctionalControlUnit.Size = new System.Drawing.Size(150, 21);
			// lblCommentsControlUnit
			this.lblCommentsControlUnit.Name = "lblCommentsControlUnit";
			this.lblCommentsControlUnit.Text = "Control Unit";
			this.lblCommentsControlUnit.AutoSize = false;
			this.lblCommentsControlUnit.Location = new System.Drawing.Point(10, 47);
			this.lblCommentsControlUnit.Size = new System.Drawing.Size(300, 28);
			// txtCommentsControlUnit
			this.txtCommentsControlUnit.Name = "txtCommentsControlUnit";
			this.txtCommentsControlUnit.Location = new System.Drawing.Point(318, 47);
			this.txtCommentsControlUnit.Size = new System.Drawing.Size(300, 21);
			// lblEntityControlUnit
			this.lblEntityControlUnit.Name = "lblEntityControlUnit";
			this.lblEntityControlUnit.Text = "Entity";
			this.lblEntityControlUnit.AutoSize = false;
			this.lblEntityControlUnit.Location = new System.Drawing.Point(10, 81);
			this.lblEntityControlUnit.Size = new System.Drawing.Size(300, 28);
			// txtEntityControlUnit
			this.txtEntityControlUnit.Name = "txtEntityControlUnit";
			this.txtEntityControlUnit.Location = new System.Drawing.Point(318, 81);
			this.txtEntityControlUnit.Size = new System.Drawing.Size(300, 21);
			// chkVisualInterfaceEquipment
			this.chkVisualInterfaceEquipment.Name = "chkVisualInterfaceEquipment";
			this.chkVisualInterfaceEquipment.Text = "Visual";
			this.chkVisualInterfaceEquipment.Location = new System.Drawing.Point(10, 115);
			this.chkVisualInterfaceEquipment.Size = new System.Drawing.Size(150, 21);
			// chkFunctionalInterfaceEquipment
			this.chkFunctionalInterfaceEquipment.Name = "chkFunctionalInterfaceEquipment";
			this.chkFunctionalInterfaceEquipment.Text = "Functional";
			this.chkFunctionalInterfaceEquipment.Location = new System.Drawing.Point(168, 115);
			this.chkFunctionalInterfaceEquipment.Size = new System.Drawing.Size(150, 21);
			// lblCommentsInterfaceEquipment
			this.lblCommentsInterfaceEquipment.Name = "lblCommentsInterfaceEquipment";
			this.lblCommentsInterfaceEquipment.Text = "Interface Equipment";
			this.lblCommentsInterfaceEquipment.AutoSize = false;
			this.lblCommentsInterfaceEquipment.Location = new System.Drawing.Point(10, 142);
			this.lblCommentsInterfaceEquipment.Size = new System.Drawing.Size(300, 28);
			// txtCommentsInterfaceEquipment
			this.txtCommentsInterfaceEquipment.Name = "txtCommentsInterfaceEquipment";
			this.txtCommentsInterfaceEquipment.Location = new System.Drawing.Point(318, 142);
			this.txtCommentsInterfaceEquipment.Size = new System.Drawing.Size(300, 21);
			// lblEntityInterfaceEquipment
			this.lblEntityInterfaceEquipment.Name = "lblEntityInterfaceEquipment";
			this.lblEntityInterfaceEquipment.Text = "Entity";
			this.lblEntityInterfaceEquipment.AutoSize = false;
			this.lblEntityInterfaceEquipment.Location = new System.Drawing.Point(10, 176);
			this.lblEntityInterfaceEquipment.Size = new System.Drawing.Size(300, 28);
			// txtEntityInterfaceEquipment
			this.txtEntityInterfaceEquipment.Name = "txtEntityInterfaceEquipment";
			this.txtEntityInterfaceEquipment.Location = new System.Drawing.Point(318, 176);
			this.txtEntityInterfaceEquipment.Size = new System.Drawing.Size(300, 21);
			// chkVisualLampsLEDs
			this.chkVisualLampsLEDs.Name = "chkVisualLampsLEDs";
			this.chkVisualLampsLEDs.Text = "Visual";
			this.chkVisualLampsLEDs.Location = new System.Drawing.Point(10, 210);
			this.chkVisualLampsLEDs.Size = new System.Drawing.Size(150, 21);
			// chkFunctionalLampsLEDs
			this.chkFunctionalLampsLEDs.Name = "chkFunctionalLampsLEDs";
			this.chkFunctionalLampsLEDs.Text = "Functional";
			this.chkFunctionalLampsLEDs.Location = new System.Drawing.Point(168, 210);
			this.chkFunctionalLampsLEDs.Size = new System.Drawing.Size(150, 21);
			// lblCommentsLampsLEDs
			this.lblCommentsLampsLEDs.Name = "lblCommentsLampsLEDs";
			this.lblCommentsLampsLEDs.Text = "Lamps/LEDs";
			this.lblCommentsLampsLEDs.AutoSize = false;
			this.lblCommentsLampsLEDs.Location = new System.Drawing.Point(10, 237);
			this.lblCommentsLampsLEDs.Size = new System.Drawing.Size(300, 28);
			// txtCommentsLampsLEDs
			this.txtCommentsLampsLEDs.Name = "txtCommentsLampsLEDs";
			this.txtCommentsLampsLEDs.Location = new System.Drawing.Point(318, 237);
			this.txtCommentsLampsLEDs.Size = new System.Drawing.Size(300, 21);
			// lblEntityLampsLEDs
			this.lblEntityLampsLEDs.Name = "lblEntityLampsLEDs";
			this.lblEntityLampsLEDs.Text = "Entity";
			this.lblEntityLampsLEDs.AutoSize = false;
			this.lblEntityLampsLEDs.Location = new System.Drawing.Point(10, 271);
			this.lblEntityLampsLEDs.Size = new System.Drawing.Size(300, 28);
			// txtEntityLampsLEDs
			this.txtEntityLampsLEDs.Name = "txtEntityLampsLEDs";
			this.txtEntityLampsLEDs.Location = new System.Drawing.Point(318, 271);
			this.txtEntityLampsLEDs.Size = new System.Drawing.Size(300, 21);
			// chkVisualFuses
			this.chkVisualFuses.Name = "chkVisualFuses";
			this.chkVisualFuses.Text = "Visual";
			this.chkVisualFuses.Location = new System.Drawing.Point(10, 305);
			this.chkVisualFuses.Size = new System.Drawing.Size(150, 21);
			// chkFunctionalFuses
			this.chkFunctionalFuses.Name = "chkFunctionalFuses";
			this.chkFunctionalFuses.Text = "Functional";
			this.chkFunctionalFuses.Location = new System.Drawing.Point(168, 305);
			this.chkFunctionalFuses.Size = new System.Drawing.Size(150, 21);
			// lblCommentsFuses
			this.lblCommentsFuses.Name = "lblCommentsFuses";
			this.lblCommentsFuses.Text = "Fuses";
			this.lblCommentsFuses.AutoSize = false;
			this.lblCommentsFuses.Location = new System.Drawing.Point(10, 332);
			this.lblCommentsFuses.Size = new System.Drawing.Size(300, 28);
			// txtCommentsFuses
			this.txtCommentsFuses.Name = "txtCommentsFuses";
			this.txtCommentsFuses.Location = new System.Drawing.Point(318, 332);
			this.txtCommentsFuses.Size = new System.Drawing.Size(300, 21);
			// lblEntityFuses
			this.lblEntityFuses.Name = "lblEntityFuses";
			this.lblEntityFuses.Text = "Entity";
			this.lblEntityFuses.AutoSize = false;
			this.lblEntityFuses.Location = new System.Drawing.Point(10, 366);
			this.lblEntityFuses.Size = new System.Drawing.Size(300, 28);
			// txtEntityFuses
			this.txtEntityFuses.Name = "txtEntityFuses";
			this.txtEntityFuses.Location = new System.Drawing.Point(318, 366);
			this.txtEntityFuses.Size = new System.Drawing.Size(300, 21);
			// chkVisualPrimaryPowerSupply
			this.chkVisualPrimaryPowerSupply.Name = "chkVisualPrimaryPowerSupply";
			this.chkVisualPrimaryPowerSupply.Text = "Visual";
			this.chkVisualPrimaryPowerSupply.Location = new System.Drawing.Point(10, 400);
			this.chkVisualPrimaryPowerSupply.Size = new System.Drawing.Size(150, 21);
			// chkFunctionalPrimaryPowerSupply
			this.chkFunctionalPrimaryPowerSupply.Name = "chkFunctionalPrimaryPowerSupply";
			this.chkFunctionalPrimaryPowerSupply.Text = "Functional";
			this.chkFunctionalPrimaryPowerSupply.Location = new System.Drawing.Point(168, 400);
			this.chkFunctionalPrimaryPowerSupply.Size = new System.Drawing.Size(150, 21);
			// lblCommentsPrimaryPowerSupply
			this.lblCommentsPrimaryPowerSupply.Name = "lblCommentsPrimaryPowerSupply";
			this.lblCommentsPrimaryPowerSupply.Text = "Primary Power Supply";
			this.lblCommentsPrimaryPowerSupply.AutoSize = false;
			this.lblCommentsPrimaryPowerSupply.Location = new System.Drawing.Point(10, 427);
			this.lblCommentsPrimaryPowerSupply.Size = new System.Drawing.Size(300, 28);
			// txtCommentsPrimaryPowerSupply
			this.txtCommentsPrimaryPowerSupply.Name = "txtCommentsPrimaryPowerSupply";
			this.txtCommentsPrimaryPowerSupply.Location = new System.Drawing.Point(318, 427);
			this.txtCommentsPrimaryPowerSupply.Size = new System.Drawing.Size(300, 21);
			// lblEntityPrimaryPowerSupply
			this.lblEntityPrimaryPowerSupply.Name = "lblEntityPrimaryPowerSupply";
			this.lblEntityPrimaryPowerSupply.Text = "Entity";
			this.lblEntityPrimaryPowerSupply.AutoSize = false;
			this.lblEntityPrimaryPowerSupply.Location = new System.Drawing.Point(10, 461);
			this.lblEntityPrimaryPowerSupply.Size = new System.Drawing.Size(300, 28);
			// txtEntityPrimaryPowerSupply
			this.txtEntityPrimaryPowerSupply.Name = "txtEntityPrimaryPowerSupply";
			this.txtEntityPrimaryPowerSupply.Location = new System.Drawing.Point(318, 461);
			this.txtEntityPrimaryPowerSupply.Size = new System.Drawing.Size(300, 21);
			// chkVisualTroubleSignals
			this.chkVisualTroubleSignals.Name = "chkVisualTroubleSignals";
			this.chkVisualTroubleSignals.Text = "Visual";
			this.chkVisualTroubleSignals.Location = new System.Drawing.Point(10, 495);
			this.chkVisualTroubleSignals.Size = new System.Drawing.Size(150, 21);
			// chkFunctionalTroubleSignals
			this.chkFunctionalTroubleSignals.Name = "chkFunctionalTroubleSignals";
			this.chkFunctionalTroubleSignals.Text = "Functional";
			this.chkFunctionalTroubleSignals.Location = new System.Drawing.Point(168, 495);
			this.chkFunctionalTroubleSignals.Size = new System.Drawing.Size(150, 21);
			// lblCommentsTroubleSignals
			this.lblCommentsTroubleSignals.Name = "lblCommentsTroubleSignals";
			this.lblCommentsTroubleSignals.Text = "Trouble Signals";
			this.lblCommentsTroubleSignals.AutoSize = false;
			this.lblCommentsTroubleSignals.Location = new System.Drawing.Point(10, 522);
			this.lblCommentsTroubleSignals.Size = new System.Drawing.Size(300, 28);
			// txtCommentsTroubleSignals
			this.txtCommentsTroubleSignals.Name = "txtCommentsTroubleSignals";
			this.txtCommentsTroubleSignals.Location = new System.Drawing.Point(318, 522);
			this.txtCommentsTroubleSignals.Size = new System.Drawing.Size(300, 21);
			// lblEntityTroubleSignals
			this.lblEntityTroubleSignals.Name = "lblEntityTroubleSignals";
			this.lblEntityTroubleSignals.Text = "Entity";
			this.lblEntityTroubleSignals.AutoSize = false;
			this.lblEntityTroubleSignals.Location = new System.Drawing.Point(10, 556);
			this.lblEntityTroubleSignals.Size = new System.Drawing.Size(300, 28);
			// txtEntityTroubleSignals
			this.txtEntityTroubleSignals.Name = "txtEntityTroubleSignals";
			this.txtEntityTroubleSignals.Location = new System.Drawing.Point(318, 556);
			this.txtEntityTroubleSignals.Size = new System.Drawing.Size(300, 21);
			// chkVisualDisconnectSwitches
			this.chkVisualDisconnectSwitches.Name = "chkVisualDisconnectSwitches";
			this.chkVisualDisconnectSwitches.Text = "Visual";
			this.chkVisualDisconnectSwitches.Location = new System.Drawing.Point(10, 590);
			this.chkVisualDisconnectSwitches.Size = new System.Drawing.Size(150, 21);
			// chkFunctionalDisconnectSwitches
			this.chkFunctionalDisconnectSwitches.Name = "chkFunctionalDisconnectSwitches";
			this.chkFunctionalDisconnectSwitches.Text = "Functional";
			this.chkFunctionalDisconnectSwitches.Location = new System.Drawing.Point(168, 590);
			this.chkFunctionalDisconnectSwitches.Size = new System.Drawing.Size(150, 21);
			// lblCommentsDisconnectSwitches
			this.lblCommentsDisconnectSwitches.Name = "lblCommentsDisconnectSwitches";
			this.lblCommentsDisconnectSwitches.Text = "Disconnect Switches";
			this.lblCommentsDisconnectSwitches.AutoSize = false;
			this.lblCommentsDisconnectSwitches.Location = new System.Drawing.Point(10, 617);
			this.lblCommentsDisconnectSwitches.Size = new System.Drawing.Size(300, 28);
			// txtCommentsDisconnectSwitches
			this.txtCommentsDisconnectSwitches.Name = "txtCommentsDisconnectSwitches";
			this.txtCommentsDisconnectSwitches.Location = new System.Drawing.Point(318, 617);
			this.txtCommentsDisconnectSwitches.Size = new System.Drawing.Size(300, 21);
			// lblEntityDisconnectSwitches
			this.lblEntityDisconnectSwitches.Name = "lblEntityDisconnectSwitches";
			this.lblEntityDisconnectSwitches.Text = "Entity";
			this.lblEntityDisconnectSwitches.AutoSize = false;
			this.lblEntityDisconnectSwitches.Location = new System.Drawing.Point(10, 651);
			this.lblEntityDisconnectSwitches.Size = new System.Drawing.Size(300, 28);
			// txtEntityDisconnectSwitches
			this.txtEntityDisconnectSwitches.Name = "txtEntityDisconnectSwitches";
			this.txtEntityDisconnectSwitches.Location = new System.Drawing.Point(318, 651);
			this.txtEntityDisconnectSwitches.Size = new System.Drawing.Size(300, 21);
			// chkVisualGroundFaultMonitoring
			this.chkVisualGroundFaultMonitoring.Name = "chkVisualGroundFaultMonitoring";
			this.chkVisualGroundFaultMonitoring.Text = "Visual";
			this.chkVisualGroundFaultMonitoring.Location = new System.Drawing.Point(10, 685);
			this.chkVisualGroundFaultMonitoring.Size = new System.Drawing.Size(150, 21);
			// chkFunctionalGroundFaultMonitoring
			this.chkFunctionalGroundFaultMonitoring.Name = "chkFunctionalGroundFaultMonitoring";
			this.chkFunctionalGroundFaultMonitoring.Text = "Functional";
			this.chkFunctionalGroundFaultMonitoring.Location = new System.Drawing.Point(168, 685);
			this.chkFunctionalGroundFaultMonitoring.Size = new System.Drawing.Size(150, 21);
			// label1
			this.label1.Name = "label1";
			this.label1.Text = "Ground-Fault Monitoring";
			this.label1.AutoSize = false;
			this.label1.Location = new System.Drawing.Point(10, 712);
			this.label1.Size = new System.Drawing.Size(300, 28);
			// txtCommentsGroundFaultMonitoring
			this.txtCommentsGroundFaultMonitoring.Name = "txtCommentsGroundFaultMonitoring";
			this.txtCommentsGroundFaultMonitoring.Location = new System.Drawing.Point(318, 712);
			this.txtCommentsGroundFaultMonitoring.Size = new System.Drawing.Size(300, 21);
			// lblEntityGroundFaultMonitoring
			this.lblEntityGroundFaultMonitoring.Name = "lblEntityGroundFaultMonitoring";
			this.lblEntityGroundFaultMonitoring.Text = "Entity";
			this.lblEntityGroundFaultMonitoring.AutoSize = false;
			this.lblEntityGroundFaultMonitoring.Location = new System.Drawing.Point(10, 746);
			this.lblEntityGroundFaultMonitoring.Size = new System.Drawing.Size(300, 28);
			// txtEntityGroundFaultMonitoring
			this.txtEntityGroundFaultMonitoring.Name = "txtEntityGroundFaultMonitoring";
			this.txtEntityGroundFaultMonitoring.Location = new System.Drawing.Point(318, 746);
			this.txtEntityGroundFaultMonitoring.Size = new System.Drawing.Size(300, 21);
			// btnPrevSystemTestsInspections
			this.btnPrevSystemTestsInspections.Name = "btnPrevSystemTestsInspections";
			this.btnPrevSystemTestsInspections.Text = "<< Previous";
			this.btnPrevSystemTestsInspections.Location = new System.Drawing.Point(10, 826);
			this.btnPrevSystemTestsInspections.Size = new System.Drawing.Size(90, 23);
			// btnNextSystemTestsInspections
			this.btnNextSystemTestsInspections.Name = "btnNextSystemTestsInspections";
			this.btnNextSystemTestsInspections.Text = "Next >>";
			this.btnNextSystemTestsInspections.Location = new System.Drawing.Point(108, 826);
			this.btnNextSystemTestsInspections.Size = new System.Drawing.Size(90, 23);
			this.chkVisualControlUnit.CheckedChanged += new System.EventHandler(this.control_Changed);
			this.chkFunctionalControlUnit.CheckedChanged += new System.EventHandler(this.control_Changed);
			this.txtCommentsControlUnit.TextChanged += new System.EventHandler(this.control_Changed);
			this.txtEntityControlUnit.TextChanged += new System.EventHandler(this.control_Changed);
			this.chkVisualInterfaceEquipment.CheckedChanged += new System.EventHandler(this.control_Changed);
			this.chkFunctionalInterfaceEquipment.CheckedChanged += new System.EventHandler(this.control_Changed);
			this.txtCommentsInterfaceEquipment.TextChanged += new System.EventHandler(this.control_Changed);
			this.txtEntityInterfaceEquipment.TextChanged += new System.EventHandler(this.control_Changed);
			this.chkVisualLampsLEDs.CheckedChanged += new System.EventHandler(this.control_Changed);
			this.chkFunctionalLampsLEDs.CheckedChanged += new System.EventHandler(this.control_Changed);
			this.txtCommentsLampsLEDs.TextChanged += new System.EventHandler(this.control_Changed);
			this.txtEntityLampsLEDs.TextChanged += new System.EventHandler(this.control_Changed);
			this.chkVisualFuses.CheckedChanged += new System.EventHandler(this.control_Changed);
			this.chkFunctionalFuses.CheckedChanged += new System.EventHandler(this.control_Changed);
			this.txtCommentsFuses.TextChanged += new System.EventHandler(this.control_Changed);
			this.txtEntityFuses.TextChanged += new System.EventHandler(this.control_Changed);
			this.chkVisualPrimaryPowerSupply.CheckedChanged += new System.EventHandler(this.control_Changed);
			this.chkFunctionalPrimaryPowerSupply.CheckedChanged += new System.EventHandler(this.control_Changed);
			this.txtCommentsPrimaryPowerSupply.TextChanged += new System.EventHandler(this.control_Changed);
			this.txtEntityPrimaryPowerSupply.TextChanged += new System.EventHandler(this.control_Changed);
			this.chkVisualTroubleSignals.CheckedChanged += new System.EventHandler(this.control_Changed);
			this.chkFunctionalTroubleSignals.CheckedChanged += new System.EventHandler(this.control_Changed);
			this.txtCommentsTroubleSignals.TextChanged += new System.EventHandler(this.control_Changed);
			this.txtEntityTroubleSignals.TextChanged += new System.EventHandler(this.control_Changed);
			this.chkVisualDisconnectSwitches.CheckedChanged += new System.EventHandler(this.control_Changed);
			this.chkFunctionalDisconnectSwitches.CheckedChanged += new System.EventHandler(this.control_Changed);
			this.txtCommentsDisconnectSwitches.TextChanged += new System.EventHandler(this.control_Changed);
			this.txtEntityDisconnectSwitches.TextChanged += new System.EventHandler(this.control_Changed);
			this.chkVisualGroundFaultMonitoring.CheckedChanged += new System.EventHandler(this.control_Changed);
			this.chkFunctionalGroundFaultMonitoring.CheckedChanged += new System.EventHandler(this.control_Changed);
			this.txtCommentsGroundFaultMonitoring.TextChanged += new System.EventHandler(this.control_Changed);
			this.txtEntityGroundFaultMonitoring.TextChanged += new System.EventHandler(this.control_Changed);
			this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.uctrlNFPAITSystemTestsInspection_HelpRequested);
			this.gpxSystemInspectionTest.Controls.Add(this.chkVisualControlUnit);
			this.gpxSystemInspectionTest.Controls.Add(this.chkFunctionalControlUnit);
			this.gpxSystemInspectionTest.Controls.Add(this.lblCommentsControlUnit);
			this.gpxSystemInspectionTest.Controls.Add(this.txtCommentsControlUnit);
			this.gpxSystemInspectionTest.Controls.Add(this.lblEntityControlUnit);
			this.gpxSystemInspectionTest.Controls.Add(this.txtEntityControlUnit);
			this.gpxSystemInspectionTest.Controls.Add(this.chkVisualInterfaceEquipment);
			this.gpxSystemInspectionTest.Controls.Add(this.chkFunctionalInterfaceEquipment);
			this.gpxSystemInspectionTest.Controls.Add(this.lblCommentsInterfaceEquipment);
			this.gpxSystemInspectionTest.Controls.Add(this.txtCommentsInterfaceEquipment);
			this.gpxSystemInspectionTest.Controls.Add(this.lblEntityInterfaceEquipment);
			this.gpxSystemInspectionTest.Controls.Add(this.txtEntityInterfaceEquipment);
			this.gpxSystemInspectionTest.Controls.Add(this.chkVisualLampsLEDs);
			this.gpxSystemInspectionTest.Controls.Add(this.chkFunctionalLampsLEDs);
			this.gpxSystemInspectionTest.Controls.Add(this.lblCommentsLampsLEDs);
			this.gpxSystemInspectionTest.Controls.Add(this.txtCommentsLampsLEDs);
			this.gpxSystemInspectionTest.Controls.Add(this.lblEntityLampsLEDs);
			this.gpxSystemInspectionTest.Controls.Add(this.txtEntityLampsLEDs);
			this.gpxSystemInspectionTest.Controls.Add(this.chkVisualFuses);
			this.gpxSystemInspectionTest.Controls.Add(this.chkFunctionalFuses);
			this.gpxSystemInspectionTest.Controls.Add(this.lblCommentsFuses);
			this.gpxSystemInspectionTest.Controls.Add(this.txtCommentsFuses);
			this.gpxSystemInspectionTest.Controls.Add(this.lblEntityFuses);
			this.gpxSystemInspectionTest.Controls.Add(this.txtEntityFuses);
			this.gpxSystemInspectionTest.Controls.Add(this.chkVisualPrimaryPowerSupply);
			this.gpxSystemInspectionTest.Controls.Add(this.chkFunctionalPrimaryPowerSupply);
			this.gpxSystemInspectionTest.Controls.Add(this.lblCommentsPrimaryPowerSupply);
			this.gpxSystemInspectionTest.Controls.Add(this.txtCommentsPrimaryPowerSupply);
			this.gpxSystemInspectionTest.Controls.Add(this.lblEntityPrimaryPowerSupply);
			this.gpxSystemInspectionTest.Controls.Add(this.txtEntityPrimaryPowerSupply);
			this.gpxSystemInspectionTest.Controls.Add(this.chkVisualTroubleSignals);
			this.gpxSystemInspectionTest.Controls.Add(this.chkFunctionalTroubleSignals);
			this.gpxSystemInspectionTest.Controls.Add(this.lblCommentsTroubleSignals);
			this.gpxSystemInspectionTest.Controls.Add(this.txtCommentsTroubleSignals);
			this.gpxSystemInspectionTest.Controls.Add(this.lblEntityTroubleSignals);
			this.gpxSystemInspectionTest.Controls.Add(this.txtEntityTroubleSignals);
			this.gpxSystemInspectionTest.Controls.Add(this.chkVisualDisconnectSwitches);
			this.gpxSystemInspectionTest.Controls.Add(this.chkFunctionalDisconnectSwitches);
			this.gpxSystemInspectionTest.Controls.Add(this.lblCommentsDisconnectSwitches);
			this.gpxSystemInspectionTest.Controls.Add(this.txtCommentsDisconnectSwitches);
			this.gpxSystemInspectionTest.Controls.Add(this.lblEntityDisconnectSwitches);
			this.gpxSystemInspectionTest.Controls.Add(this.txtEntityDisconnectSwitches);
			this.gpxSystemInspectionTest.Controls.Add(this.chkVisualGroundFaultMonitoring);
			this.gpxSystemInspectionTest.Controls.Add(this.chkFunctionalGroundFaultMonitoring);
			this.gpxSystemInspectionTest.Controls.Add(this.label1);
			this.gpxSystemInspectionTest.Controls.Add(this.txtCommentsGroundFaultMonitoring);
			this.gpxSystemInspectionTest.Controls.Add(this.lblEntityGroundFaultMonitoring);
			this.gpxSystemInspectionTest.Controls.Add(this.txtEntityGroundFaultMonitoring);
			this.Controls.Add(this.gpxSystemInspectionTest);
			this.Controls.Add(this.btnPrevSystemTestsInspections);
			this.Controls.Add(this.btnNextSystemTestsInspections);
			this.AutoScroll = true;
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.Name = "uctrlNFPAITSystemTestsInspection";
			this.Size = new System.Drawing.Size(1031, 645);
			this.ResumeLayout(false);
		}
	}
}
