namespace ApplicationNFPA
{
	partial class uctrlNFPAITNotificationPriorToAnyTesting
	{
		public System.Windows.Forms.GroupBox gbxPriorToAnyTesting;
		public System.Windows.Forms.Label lblEntityMonitoringEntity;
		public System.Windows.Forms.TextBox txtEntityMonitoringEntity;
		public System.Windows.Forms.CheckBox chkYesMonitoringEntity;
		public System.Windows.Forms.CheckBox chkNoMonitoringEntity;
		public System.Windows.Forms.Label lblWhoMonitoringEntity;
		public System.Windows.Forms.TextBox txtWhoMonitoringEntity;
		public System.Windows.Forms.Label lblTimeMonitoringEntity;
		public System.Windows.Forms.TextBox txtTimeMonitoringEntity;
		public System.Windows.Forms.Label lblEntityBuildingOccupants;
		public System.Windows.Forms.TextBox txtEntityBuildingOccupants;
		public System.Windows.Forms.CheckBox chkYesBuildingOccupants;
		public System.Windows.Forms.CheckBox chkNoBuildingOccupants;
		public System.Windows.Forms.Label lblWhoBuildingOccupants;
		public System.Windows.Forms.TextBox txtWhoBuildingOccupants;
		public System.Windows.Forms.Label lblTimeBuildingOccupants;
		public System.Windows.Forms.TextBox txtTimeBuildingOccupants;
		public System.Windows.Forms.Label lblEntityBuildingMgmt;
		public System.Windows.Forms.TextBox txtEntityBuildingMgmt;
		public System.Windows.Forms.CheckBox chkYesBuildingMgmt;
		public System.Windows.Forms.CheckBox chkNoBuildingMgmt;
		public System.Windows.Forms.Label lblWhoBuildingMgmt;
		public System.Windows.Forms.TextBox txtWhoBuildingMgmt;
		public System.Windows.Forms.Label lblTimeBuildingMgmt;
		public System.Windows.Forms.TextBox txtTimeBuildingMgmt;
		public System.Windows.Forms.Label lblEntityOther;
		public System.Windows.Forms.TextBox txtEntityOther;
		public System.Windows.Forms.CheckBox chkYesOther;
		public System.Windows.Forms.CheckBox chkNoOther;
		public System.Windows.Forms.Label lblWhoOther;
		public System.Windows.Forms.TextBox txtWhoOther;
		public System.Windows.Forms.Label lblTimeOther;
		public System.Windows.Forms.TextBox txtTimeOther;
		public System.Windows.Forms.Label lblAHJNotifiedImpairment;
		public System.Windows.Forms.TextBox txtEntityAHJ;
		public System.Windows.Forms.CheckBox chkYesAHJ;
		public System.Windows.Forms.CheckBox chkNoAHJ;
		public System.Windows.Forms.Label lblWhoAHJ;
		public System.Windows.Forms.TextBox txtWhoAHJ;
		public System.Windows.Forms.Label lblTimeAHJ;
		public System.Windows.Forms.TextBox txtTimeAHJ;
		public System.Windows.Forms.Button btnPrevNotificationPriorToTesting;
		public System.Windows.Forms.Button btnNextNotificationPriorToTesting;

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
			this.gbxPriorToAnyTesting = new System.Windows.Forms.GroupBox();
			this.lblEntityMonitoringEntity = new System.Windows.Forms.Label();
			this.txtEntityMonitoringEntity = new System.Windows.Forms.TextBox();
			this.chkYesMonitoringEntity = new System.Windows.Forms.CheckBox();
			this.chkNoMonitoringEntity = new System.Windows.Forms.CheckBox();
			this.lblWhoMonitoringEntity = new System.Windows.Forms.Label();
			this.txtWhoMonitoringEntity = new System.Windows.Forms.TextBox();
			this.lblTimeMonitoringEntity = new System.Windows.Forms.Label();
			this.txtTimeMonitoringEntity = new System.Windows.Forms.TextBox();
			this.lblEntityBuildingOccupants = new System.Windows.Forms.Label();
			this.txtEntityBuildingOccupants = new System.Windows.Forms.TextBox();
			this.chkYesBuildingOccupants = new System.Windows.Forms.CheckBox();
			this.chkNoBuildingOccupants = new System.Windows.Forms.CheckBox();
			this.lblWhoBuildingOccupants = new System.Windows.Forms.Label();
			this.txtWhoBuildingOccupants = new System.Windows.Forms.TextBox();
			this.lblTimeBuildingOccupants = new System.Windows.Forms.Label();
			this.txtTimeBuildingOccupants = new System.Windows.Forms.TextBox();
			this.lblEntityBuildingMgmt = new System.Windows.Forms.Label();
			this.txtEntityBuildingMgmt = new System.Windows.Forms.TextBox();
			this.chkYesBuildingMgmt = new System.Windows.Forms.CheckBox();
			this.chkNoBuildingMgmt = new System.Windows.Forms.CheckBox();
			this.lblWhoBuildingMgmt = new System.Windows.Forms.Label();
			this.txtWhoBuildingMgmt = new System.Windows.Forms.TextBox();
			this.lblTimeBuildingMgmt = new System.Windows.Forms.Label();
			this.txtTimeBuildingMgmt = new System.Windows.Forms.TextBox();
			this.lblEntityOther = new System.Windows.Forms.Label();
			this.txtEntityOther = new System.Windows.Forms.TextBox();
			this.chkYesOther = new System.Windows.Forms.CheckBox();
			this.chkNoOther = new System.Windows.Forms.CheckBox();
			this.lblWhoOther = new System.Windows.Forms.Label();
			this.txtWhoOther = new System.Windows.Forms.TextBox();
			this.lblTimeOther = new System.Windows.Forms.Label();
			this.txtTimeOther = new System.Windows.Forms.TextBox();
			this.lblAHJNotifiedImpairment = new System.Windows.Forms.Label();
			this.txtEntityAHJ = new System.Windows.Forms.TextBox();
			this.chkYesAHJ = new System.Windows.Forms.CheckBox();
			this.chkNoAHJ = new System.Windows.Forms.CheckBox();
			this.lblWhoAHJ = new System.Windows.Forms.Label();
			this.txtWhoAHJ = new System.Windows.Forms.TextBox();
			this.lblTimeAHJ = new System.Windows.Forms.Label();
			this.txtTimeAHJ = new System.Windows.Forms.TextBox();
			this.btnPrevNotificationPriorToTesting = new System.Windows.Forms.Button();
			this.btnNextNotificationPriorToTesting = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// gbxPriorToAnyTesting
			this.gbxPriorToAnyTesting.Name = "gbxPriorToAnyTesting";
			this.gbxPriorToAnyTesting.Text = "Notifications Made Prior to Any Testing";
			this.gbxPriorToAnyTesting.Location = new System.Drawing.Point(10, 30);
			this.gbxPriorToAnyTesting.Size = new System.Drawing.Size(900, 673);
			// lblEntityMonitoringEntity
			this.lblEntityMonitoringEntity.Name = "lblEntityMonitoringEntity";
			this.lblEntityMonitoringEntity.Text = "Monitoring Entity";
			this.lblEntityMonitoringEntity.AutoSize = false;
			this.lblEntityMonitoringEntity.Location = new System.Drawing.Point(10, 20);
			this.lblEntityMonitoringEntity.Size = new System.Drawing.Size(300, 28);
			// txtEntityMonitoringEntity
			this.txtEntityMonitoringEntity.Name = "txtEntityMonitoringEntity";
			this.txtEntityMonitoringEntity.Location = new System.Drawing.Point(318, 20);
			this.txtEntityMonitoringEntity.Size = new System.Drawing.Size(300, 21);
			// chkYesMonitoringEntity
			this.chkYesMonitoringEntity.Name = "chkYesMonitoringEntity";
			this.chkYesMonitoringEntity.Text = "Yes";
			this.chkYesMonitoringEntity.Location = new System.Drawing.Point(10, 54);
			this.chkYesMonitoringEntity.Size = new System.Drawing.Size(150, 21);
			// chkNoMonitoringEntity
			this.chkNoMonitoringEntity.Name = "chkNoMonitoringEntity";
			this.chkNoMonitoringEntity.Text = "No";
			this.chkNoMonitoringEntity.Location = new System.Drawing.Point(168, 54);
			this.chkNoMonitoringEntity.Size = new System.Drawing.Size(150, 21);
			// lblWhoMonitoringEntity
			this.lblWhoMonitoringEntity.Name = "lblWhoMonitoringEntity";
			this.lblWhoMonitoringEntity.Text = "Who";
			this.lblWhoMonitoringEntity.AutoSize = false;
			this.lblWhoMonitoringEntity.Location = new System.Drawing.Point(10, 81);
			this.lblWhoMonitoringEntity.Size = new System.Drawing.Size(300, 28);
			// txtWhoMonitoringEntity
			this.txtWhoMonitoringEntity.Name = "txtWhoMonitoringEntity";
			this.txtWhoMonitoringEntity.Location = new System.Drawing.Point(318, 81);
			this.txtWhoMonitoringEntity.Size = new System.Drawing.Size(300, 21);
			// lblTimeMonitoringEntity
			this.lblTimeMonitoringEntity.Name = "lblTimeMonitoringEntity";
			this.lblTimeMonitoringEntity.Text = "Time";
			this.lblTimeMonitoringEntity.AutoSize = false;
			this.lblTimeMonitoringEntity.Location = new System.Drawing.Point(10, 115);
			this.lblTimeMonitoringEntity.Size = new System.Drawing.Size(300, 28);
			// txtTimeMonitoringEntity
			this.txtTimeMonitoringEntity.Name = "txtTimeMonitoringEntity";
			this.txtTimeMonitoringEntity.Location = new System.Drawing.Point(318, 115);
			this.txtTimeMonitoringEntity.Size = new System.Drawing.Size(300, 21);
			// lblEntityBuildingOccupants
			this.lblEntityBuildingOccupants.Name = "lblEntityBuildingOccupants";
			this.lblEntityBuildingOccupants.Text = "Building Occupants";
			this.lblEntityBuildingOccupants.AutoSize = false;
			this.lblEntityBuildingOccupants.Location = new System.Drawing.Point(10, 149);
			this.lblEntityBuildingOccupants.Size = new System.Drawing.Size(300, 28);
			// txtEntityBuildingOccupants
			this.txtEntityBuildingOccupants.Name = "txtEntityBuildingOccupants";
			this.txtEntityBuildingOccupants.Location = new System.Drawing.Point(318, 149);
			this.txtEntityBuildingOccupants.Size = new System.Drawing.Size(300, 21);
			// chkYesBuildingOccupants
			this.chkYesBuildingOccupants.Name = "chkYesBuildingOccupants";
			this.chkYesBuildingOccupants.Text = "Yes";
			this.chkYesBuildingOccupants.Location = new System.Drawing.Point(10, 183);
			this.chkYesBuildingOccupants.Size = new System.Drawing.Size(150, 21);
			// chkNoBuildingOccupants
			this.chkNoBuildingOccupants.Name = "chkNoBuildingOccupants";
			this.chkNoBuildingOccupants.Text = "No";
			this.chkNoBuildingOccupants.Location = new System.Drawing.Point(168, 183);
			this.chkNoBuildingOccupants.Size = new System.Drawing.Size(150, 21);
			// lblWhoBuildingOccupants
			this.lblWhoBuildingOccupants.Name = "lblWhoBuildingOccupants";
			this.lblWhoBuildingOccupants.Text = "Who";
			this.lblWhoBuildingOccupants.AutoSize = false;
			this.lblWhoBuildingOccupants.Location = new System.Drawing.Point(10, 210);
			this.lblWhoBuildingOccupants.Size = new System.Drawing.Size(300, 28);
			// txtWhoBuildingOccupants
			this.txtWhoBuildingOccupants.Name = "txtWhoBuildingOccupants";
			this.txtWhoBuildingOccupants.Location = new System.Drawing.Point(318, 210);
			this.txtWhoBuildingOccupants.Size = new System.Drawing.Size(300, 21);
			// lblTimeBuildingOccupants
			this.lblTimeBuildingOccupants.Name = "lblTimeBuildingOccupants";
			this.lblTimeBuildingOccupants.Text = "Time";
			this.lblTimeBuildingOccupants.AutoSize = false;
			this.lblTimeBuildingOccupants.Location = new System.Drawing.Point(10, 244);
			this.lblTimeBuildingOccupants.Size = new System.Drawing.Size(300, 28);
			// txtTimeBuildingOccupants
			this.txtTimeBuildingOccupants.Name = "txtTimeBuildingOccupants";
			this.txtTimeBuildingOccupants.Location = new System.Drawing.Point(318, 244);
			this.txtTimeBuildingOccupants.Size = new System.Drawing.Size(300, 21);
			// lblEntityBuildingMgmt
			this.lblEntityBuildingMgmt.Name = "lblEntityBuildingMgmt";
			this.lblEntityBuildingMgmt.Text = "Building Management";
			this.lblEntityBuildingMgmt.AutoSize = false;
			this.lblEntityBuildingMgmt.Location = new System.Drawing.Point(10, 278);
			this.lblEntityBuildingMgmt.Size = new System.Drawing.Size(300, 28);
			// txtEntityBuildingMgmt
			this.txtEntityBuildingMgmt.Name = "txtEntityBuildingMgmt";
			this.txtEntityBuildingMgmt.Location = new System.Drawing.Point(318, 278);
			this.txtEntityBuildingMgmt.Size = new System.Drawing.Size(300, 21);
			// chkYesBuildingMgmt
			this.chkYesBuildingMgmt.Name = "chkYesBuildingMgmt";
			this.chkYesBuildingMgmt.Text = "Yes";
			this.chkYesBuildingMgmt.Location = new System.Drawing.Point(10, 312);
			this.chkYesBuildingMgmt.Size = new System.Drawing.Size(150, 21);
			// chkNoBuildingMgmt
			this.chkNoBuildingMgmt.Name = "chkNoBuildingMgmt";
			this.chkNoBuildingMgmt.Text = "No";
			this.chkNoBuildingMgmt.Location = new System.Drawing.Point(168, 312);
			this.chkNoBuildingMgmt.Size = new System.Drawing.Size(150, 21);
			// lblWhoBuildingMgmt
			this.lblWhoBuildingMgmt.Name = "lblWhoBuildingMgmt";
			this.lblWhoBuildingMgmt.Text = "Who";
			this.lblWhoBuildingMgmt.AutoSize = false;
			this.lblWhoBuildingMgmt.Location = new System.Drawing.Point(10, 339);
			this.lblWhoBuildingMgmt.Size = new System.Drawing.Size(300, 28);
			// txtWhoBuildingMgmt
			this.txtWhoBuildingMgmt.Name = "txtWhoBuildingMgmt";
			this.txtWhoBuildingMgmt.Location = new System.Drawing.Point(318, 339);
			this.txtWhoBuildingMgmt.Size = new System.Drawing.Size(300, 21);
			// lblTimeBuildingMgmt
			this.lblTimeBuildingMgmt.Name = "lblTimeBuildingMgmt";
			this.lblTimeBuildingMgmt.Text = "Time";
			this.lblTimeBuildingMgmt.AutoSize = false;
			this.lblTimeBuildingMgmt.Location = new System.Drawing.Point(10, 373);
			this.lblTimeBuildingMgmt.Size = new System.Drawing.Size(300, 28);
			// txtTimeBuildingMgmt
			this.txtTimeBuildingMgmt.Name = "txtTimeBuildingMgmt";
			this.txtTimeBuildingMgmt.Location = new System.Drawing.Point(318, 373);
			this.txtTimeBuildingMgmt.Size = new System.Drawing.Size(300, 21);
			// lblEntityOther
			this.lblEntityOther.Name = "lblEntityOther";
			this.lblEntityOther.Text = "Other (Specify)";
			this.lblEntityOther.AutoSize = false;
			this.lblEntityOther.Location = new System.Drawing.Point(10, 407);
			this.lblEntityOther.Size = new System.Drawing.Size(300, 28);
			// txtEntityOther
			this.txtEntityOther.Name = "txtEntityOther";
			this.txtEntityOther.Location = new System.Drawing.Point(318, 407);
			this.txtEntityOther.Size = new System.Drawing.Size(300, 21);
			// chkYesOther
			this.chkYesOther.Name = "chkYesOther";
			this.chkYesOther.Text = "Yes";
			this.chkYesOther.Location = new System.Drawing.Point(10, 441);
			this.chkYesOther.Size = new System.Drawing.Size(150, 21);
			// chkNoOther
			this.chkNoOther.Name = "chkNoOther";
			this.chkNoOther.Text = "No";
			this.chkNoOther.Location = new System.Drawing.Point(168, 441);
			this.chkNoOther.Size = new System.Drawing.Size(150, 21);
			// lblWhoOther
			this.lblWhoOther.Name = "lblWhoOther";
			this.lblWhoOther.Text = "Who";
			this.lblWhoOther.AutoSize = false;
			this.lblWhoOther.Location = new System.Drawing.Point(10, 468);
			this.lblWhoOther.Size = new System.Drawing.Size(300, 28);
			// txtWhoOther
			this.txtWhoOther.Name = "txtWhoOther";
			this.txtWhoOther.Location = new System.Drawing.Point(318, 468);
			this.txtWhoOther.Size = new System.Drawing.Size(300, 21);
			// lblTimeOther
			this.lblTimeOther.Name = "lblTimeOther";
			this.lblTimeOther.Text = "Time";
			this.lblTimeOther.AutoSize = false;
			this.lblTimeOther.Location = new System.Drawing.Point(10, 502);
			this.lblTimeOther.Size = new System.Drawing.Size(300, 28);
			// txtTimeOther
			this.txtTimeOther.Name = "txtTimeOther";
			this.txtTimeOther.Location = new System.Drawing.Point(318, 502);
			this.txtTimeOther.Size = new System.Drawing.Size(300, 21);
			// lblAHJNotifiedImpairment
			this.lblAHJNotifiedImpairment.Name = "lblAHJNotifiedImpairment";
			this.lblAHJNotifiedImpairment.Text = "AHJ Notified of Any Impairments";
			this.lblAHJNotifiedImpairment.AutoSize = false;
			this.lblAHJNotifiedImpairment.Location = new System.Drawing.Point(10, 536);
			this.lblAHJNotifiedImpairment.Size = new System.Drawing.Size(300, 28);
			// txtEntityAHJ
			this.txtEntityAHJ.Name = "txtEntityAHJ";
			this.txtEntityAHJ.Location = new System.Drawing.Point(318, 536);
			this.txtEntityAHJ.Size = new System.Drawing.Size(300, 21);
			// chkYesAHJ
			this.chkYesAHJ.Name = "chkYesAHJ";
			this.chkYesAHJ.Text = "Yes";
			this.chkYesAHJ.Location = new System.Drawing.Point(10, 570);
			this.chkYesAHJ.Size = new System.Drawing.Size(150, 21);
			// chkNoAHJ
			this.chkNoAHJ.Name = "chkNoAHJ";
			this.chkNoAHJ.Text = "No";
			this.chkNoAHJ.Location = new System.Drawing.Point(168, 570);
			this.chkNoAHJ.Size = new System.Drawing.Size(150, 21);
			// lblWhoAHJ
			this.lblWhoAHJ.Name = "lblWhoAHJ";
			this.lblWhoAHJ.Text = "Who";
			this.lblWhoAHJ.AutoSize = false;
			this.lblWhoAHJ.Location = new System.Drawing.Point(10, 597);
			this.lblWhoAHJ.Size = new System.Drawing.Size(300, 28);
			// txtWhoAHJ
			this.txtWhoAHJ.Name = "txtWhoAHJ";
			this.txtWhoAHJ.Location = new System.Drawing.Point(318, 597);
			this.txtWhoAHJ.Size = new System.Drawing.Size(300, 21);
			// lblTimeAHJ
			this.lblTimeAHJ.Name = "lblTimeAHJ";
			this.lblTimeAHJ.Text = "Time";
			this.lblTimeAHJ.AutoSize = false;
			this.lblTimeAHJ.Location = new System.Drawing.Point(10, 631);
			this.lblTimeAHJ.Size = new System.Drawing.Size(300, 28);
			// txtTimeAHJ
			this.txtTimeAHJ.Name = "txtTimeAHJ";
			this.txtTimeAHJ.Location = new System.Drawing.Point(318, 631);
			this.txtTimeAHJ.Size = new System.Drawing.Size(300, 21);
			// btnPrevNotificationPriorToTesting
			this.btnPrevNotificationPriorToTesting.Name = "btnPrevNotificationPriorToTesting";
			this.btnPrevNotificationPriorToTesting.Text = "<< Previous";
			this.btnPrevNotificationPriorToTesting.Location = new System.Drawing.Point(10, 711);
			this.btnPrevNotificationPriorToTesting.Size = new System.Drawing.Size(90, 23);
			// btnNextNotificationPriorToTesting
			this.btnNextNotificationPriorToTesting.Name = "btnNextNotificationPriorToTesting";
			this.btnNextNotificationPriorToTesting.Text = "Next >>";
			this.btnNextNotificationPriorToTesting.Location = new System.Drawing.Point(108, 711);
			this.btnNextNotificationPriorToTesting.Size = new System.Drawing.Size(90, 23);
			this.txtEntityMonitoringEntity.TextChanged += new System.EventHandler(this.control_Changed);
			this.chkYesMonitoringEntity.CheckedChanged += new System.EventHandler(this.control_Changed);
			this.chkNoMonitoringEntity.CheckedChanged += new System.EventHandler(this.control_Changed);
			this.txtWhoMonitoringEntity.TextChanged += new System.EventHandler(this.control_Changed);
			this.txtTimeMonitoringEntity.TextChanged += new System.EventHandler(this.control_Changed);
			this.txtEntityBuildingOccupants.TextChanged += new System.EventHandler(this.control_Changed);
			this.chkYesBuildingOccupants.CheckedChanged += new System.EventHandler(this.control_Changed);
			this.chkNoBuildingOccupants.CheckedChanged += new System.EventHandler(this.control_Changed);
			this.txtWhoBuildingOccupants.TextChanged += new System.EventHandler(this.control_Changed);
			this.txtTimeBuildingOccupants.TextChanged += new System.EventHandler(this.control_Changed);
			this.txtEntityBuildingMgmt.TextChanged += new System.EventHandler(this.control_Changed);
			this.chkYesBuildingMgmt.CheckedChanged += new System.EventHandler(this.control_Changed);
			this.chkNoBuildingMgmt.CheckedChanged += new System.EventHandler(this.control_Changed);
			this.txtWhoBuildingMgmt.TextChanged += new System.EventHandler(this.control_Changed);
			this.txtTimeBuildingMgmt.TextChanged += new System.EventHandler(this.control_Changed);
			this.txtEntityOther.TextChanged += new System.EventHandler(this.control_Changed);
			this.chkYesOther.CheckedChanged += new System.EventHandler(this.control_Changed);
			this.chkNoOther.CheckedChanged += new System.EventHandler(this.control_Changed);
			this.txtWhoOther.TextChanged += new System.EventHandler(this.control_Changed);
			this.txtTimeOther.TextChanged += new System.EventHandler(this.control_Changed);
			this.txtEntityAHJ.TextChanged += new System.EventHandler(this.control_Changed);
			this.chkYesAHJ.CheckedChanged += new System.EventHandler(this.control_Changed);
			this.chkNoAHJ.CheckedChanged += new System.EventHandler(this.control_Changed);
			this.txtWhoAHJ.TextChanged += new System.EventHandler(this.control_Changed);
			this.txtTimeAHJ.TextChanged += new System.EventHandler(this.control_Changed);
			this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.uctrlNFPAITNotificationPriorToAnyTesting_HelpRequested);
			this.gbxPriorToAnyTesting.Controls.Add(this.lblEntityMonitoringEntity);
			this.gbxPriorToAnyTesting.Controls.Add(this.txtEntityMonitoringEntity);
			this.gbxPriorToAnyTesting.Controls.Add(this.chkYesMonitoringEntity);
			this.gbxPriorToAnyTesting.Controls.Add(this.chkNoMonitoringEntity);
			this.gbxPriorToAnyTesting.Controls.Add(this.lblWhoMonitoringEntity);
			this.gbxPriorToAnyTesting.Controls.Add(this.txtWhoMonitoringEntity);
			this.gbxPriorToAnyTesting.Controls.Add(this.lblTimeMonitoringEntity);
			this.gbxPriorToAnyTesting.Controls.Add(this.txtTimeMonitoringEntity);
			this.gbxPriorToAnyTesting.Controls.Add(this.lblEntityBuildingOccupants);
			this.gbxPriorToAnyTesting.Controls.Add(this.txtEntityBuildingOccupants);
			this.gbxPriorToAnyTesting.Controls.Add(this.chkYesBuildingOccupants);
			this.gbxPriorToAnyTesting.Controls.Add(this.chkNoBuildingOccupants);
			this.gbxPriorToAnyTesting.Controls.Add(this.lblWhoBuildingOccupants);
			this.gbxPriorToAnyTesting.Controls.Add(this.txtWhoBuildingOccupants);
			this.gbxPriorToAnyTesting.Controls.Add(this.lblTimeBuildingOccupants);
			this.gbxPriorToAnyTesting.Controls.Add(this.txtTimeBuildingOccupants);
			this.gbxPriorToAnyTesting.Controls.Add(this.lblEntityBuildingMgmt);
			this.gbxPriorToAnyTesting.Controls.Add(this.txtEntityBuildingMgmt);
			this.gbxPriorToAnyTesting.Controls.Add(this.chkYesBuildingMgmt);
			this.gbxPriorToAnyTesting.Controls.Add(this.chkNoBuildingMgmt);
			this.gbxPriorToAnyTesting.Controls.Add(this.lblWhoBuildingMgmt);
			this.gbxPriorToAnyTesting.Controls.Add(this.txtWhoBuildingMgmt);
			this.gbxPriorToAnyTesting.Controls.Add(this.lblTimeBuildingMgmt);
			this.gbxPriorToAnyTesting.Controls.Add(this.txtTimeBuildingMgmt);
			this.gbxPriorToAnyTesting.Controls.Add(this.lblEntityOther);
			this.gbxPriorToAnyTesting.Controls.Add(this.txtEntityOther);
			this.gbxPriorToAnyTesting.Controls.Add(this.chkYesOther);
			this.gbxPriorToAnyTesting.Controls.Add(this.chkNoOther);
			this.gbxPriorToAnyTesting.Controls.Add(this.lblWhoOther);
			this.gbxPriorToAnyTesting.Controls.Add(this.txtWhoOther);
			this.gbxPriorToAnyTesting.Controls.Add(this.lblTimeOther);
			this.gbxPriorToAnyTesting.Controls.Add(this.txtTimeOther);
			this.gbxPriorToAnyTesting.Controls.Add(this.lblAHJNotifiedImpairment);
			this.gbxPriorToAnyTesting.Controls.Add(this.txtEntityAHJ);
			this.gbxPriorToAnyTesting.Controls.Add(this.chkYesAHJ);
			this.gbxPriorToAnyTesting.Controls.Add(this.chkNoAHJ);
			this.gbxPriorToAnyTesting.Controls.Add(this.lblWhoAHJ);
			this.gbxPriorToAnyTesting.Controls.Add(this.txtWhoAHJ);
			this.gbxPriorToAnyTesting.Controls.Add(this.lblTimeAHJ);
			this.gbxPriorToAnyTesting.Controls.Add(this.txtTimeAHJ);
			this.Controls.Add(this.gbxPriorToAnyTesting);
			this.Controls.Add(this.btnPrevNotificationPriorToTesting);
			this.Controls.Add(this.btnNextNotificationPriorToTesting);
			this.AutoScroll = true;
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.Name = "uctrlNFPAITNotificationPriorToAnyTesting";
			this.Size = new System.Drawing.Size(1031, 645);
			this.ResumeLayout(false);
		}
	}
}
