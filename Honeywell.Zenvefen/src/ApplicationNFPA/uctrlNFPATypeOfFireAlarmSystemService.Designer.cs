namespace ApplicationNFPA
{
	partial class uctrlNFPATypeOfFireAlarmSystemService
	{
		public System.Windows.Forms.Label lblSystemType;
		public System.Windows.Forms.TextBox txtSystemType;
		public System.Windows.Forms.GroupBox gbxConnection;
		public System.Windows.Forms.CheckBox chkLocalEnergy;
		public System.Windows.Forms.CheckBox chkShunt;
		public System.Windows.Forms.CheckBox chkWired;
		public System.Windows.Forms.CheckBox chkWireless;
		public System.Windows.Forms.CheckBox chkNotApplicableConn;
		public System.Windows.Forms.GroupBox gbxTransmission;
		public System.Windows.Forms.CheckBox chkDigiAlarmCommunicator;
		public System.Windows.Forms.CheckBox chkMcCulloh;
		public System.Windows.Forms.CheckBox chkMultiplex;
		public System.Windows.Forms.CheckBox chkOneWayRadio;
		public System.Windows.Forms.CheckBox chkTwoWayRadio;
		public System.Windows.Forms.CheckBox chkNotApplicableTrans;
		public System.Windows.Forms.Label lblAlarmOrg;
		public System.Windows.Forms.TextBox txtAlarmOrg;
		public System.Windows.Forms.Label lblAlarmOrgPhone;
		public System.Windows.Forms.TextBox txtAlarmOrgPhone;
		public System.Windows.Forms.Label lblSupervisoryOrg;
		public System.Windows.Forms.TextBox txtSupervisoryOrg;
		public System.Windows.Forms.Label lblSupervisoryOrgPhone;
		public System.Windows.Forms.TextBox txtSupervisoryOrgPhone;
		public System.Windows.Forms.Label lblTroubleOrg;
		public System.Windows.Forms.TextBox txtTroubleOrg;
		public System.Windows.Forms.Label lblTroubleOrgPhone;
		public System.Windows.Forms.TextBox txtTroubleOrgPhone;
		public System.Windows.Forms.Label lblEntityAlarmsRetransmitted;
		public System.Windows.Forms.TextBox txtAlarmsRetransmissionOrg;
		public System.Windows.Forms.Label lblAlarmsRetransmissionOrgPhone;
		public System.Windows.Forms.TextBox txtAlarmsRetransmissionOrgPhone;
		public System.Windows.Forms.Label lblMethodRetransmission;
		public System.Windows.Forms.TextBox txtMethodRetransmission;
		public System.Windows.Forms.Button btnPrevTypeOfFireAlarmSystem;
		public System.Windows.Forms.Button btnNextTypeOfFireAlarmSystem;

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
			this.lblSystemType = new System.Windows.Forms.Label();
			this.txtSystemType = new System.Windows.Forms.TextBox();
			this.gbxConnection = new System.Windows.Forms.GroupBox();
			this.chkLocalEnergy = new System.Windows.Forms.CheckBox();
			this.chkShunt = new System.Windows.Forms.CheckBox();
			this.chkWired = new System.Windows.Forms.CheckBox();
			this.chkWireless = new System.Windows.Forms.CheckBox();
			this.chkNotApplicableConn = new System.Windows.Forms.CheckBox();
			this.gbxTransmission = new System.Windows.Forms.GroupBox();
			this.chkDigiAlarmCommunicator = new System.Windows.Forms.CheckBox();
			this.chkMcCulloh = new System.Windows.Forms.CheckBox();
			this.chkMultiplex = new System.Windows.Forms.CheckBox();
			this.chkOneWayRadio = new System.Windows.Forms.CheckBox();
			this.chkTwoWayRadio = new System.Windows.Forms.CheckBox();
			this.chkNotApplicableTrans = new System.Windows.Forms.CheckBox();
			this.lblAlarmOrg = new System.Windows.Forms.Label();
			this.txtAlarmOrg = new System.Windows.Forms.TextBox();
			this.lblAlarmOrgPhone = new System.Windows.Forms.Label();
			this.txtAlarmOrgPhone = new System.Windows.Forms.TextBox();
			this.lblSupervisoryOrg = new System.Windows.Forms.Label();
			this.txtSupervisoryOrg = new System.Windows.Forms.TextBox();
			this.lblSupervisoryOrgPhone = new System.Windows.Forms.Label();
			this.txtSupervisoryOrgPhone = new System.Windows.Forms.TextBox();
			this.lblTroubleOrg = new System.Windows.Forms.Label();
			this.txtTroubleOrg = new System.Windows.Forms.TextBox();
			this.lblTroubleOrgPhone = new System.Windows.Forms.Label();
			this.txtTroubleOrgPhone = new System.Windows.Forms.TextBox();
			this.lblEntityAlarmsRetransmitted = new System.Windows.Forms.Label();
			this.txtAlarmsRetransmissionOrg = new System.Windows.Forms.TextBox();
			this.lblAlarmsRetransmissionOrgPhone = new System.Windows.Forms.Label();
			this.txtAlarmsRetransmissionOrgPhone = new System.Windows.Forms.TextBox();
			this.lblMethodRetransmission = new System.Windows.Forms.Label();
			this.txtMethodRetransmission = new System.Windows.Forms.TextBox();
			this.btnPrevTypeOfFireAlarmSystem = new System.Windows.Forms.Button();
			this.btnNextTypeOfFireAlarmSystem = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// lblSystemType
			this.lblSystemType.Name = "lblSystemType";
			this.lblSystemType.Text = "Type of System or Service";
			this.lblSystemType.AutoSize = false;
			this.lblSystemType.Location = new System.Drawing.Point(10, 30);
			this.lblSystemType.Size = new System.Drawing.Size(300, 28);
			// txtSystemType
			this.txtSystemType.Name = "txtSystemType";
			this.txtSystemType.Location = new System.Drawing.Point(318, 30);
			this.txtSystemType.Size = new System.Drawing.Size(300, 21);
			// gbxConnection
			this.gbxConnection.Name = "gbxConnection";
			this.gbxConnection.Text = "Type of Connection";
			this.gbxConnection.Location = new System.Drawing.Point(10, 64);
			this.gbxConnection.Size = new System.Drawing.Size(900, 55);
			// chkLocalEnergy
			this.chkLocalEnergy.Name = "chkLocalEnergy";
			this.chkLocalEnergy.Text = "Local Energy";
			this.chkLocalEnergy.Location = new System.Drawing.Point(10, 20);
			this.chkLocalEnergy.Size = new System.Drawing.Size(150, 21);
			// chkShunt
			this.chkShunt.Name = "chkShunt";
			this.chkShunt.Text = "Shunt";
			this.chkShunt.Location = new System.Drawing.Point(168, 20);
			this.chkShunt.Size = new System.Drawing.Size(150, 21);
			// chkWired
			this.chkWired.Name = "chkWired";
			this.chkWired.Text = "Wired";
			this.chkWired.Location = new System.Drawing.Point(326, 20);
			this.chkWired.Size = new System.Drawing.Size(150, 21);
			// chkWireless
			this.chkWireless.Name = "chkWireless";
			this.chkWireless.Text = "Wireless";
			this.chkWireless.Location = new System.Drawing.Point(484, 20);
			this.chkWireless.Size = new System.Drawing.Size(150, 21);
			// chkNotApplicableConn
			this.chkNotApplicableConn.Name = "chkNotApplicableConn";
			this.chkNotApplicableConn.Text = "Not Applicable";
			this.chkNotApplicableConn.Location = new System.Drawing.Point(642, 20);
			this.chkNotApplicableConn.Size = new System.Drawing.Size(150, 21);
			// gbxTransmission
			this.gbxTransmission.Name = "gbxTransmission";
			this.gbxTransmission.Text = "Means of Transmission";
			this.gbxTransmission.Location = new System.Drawing.Point(10, 127);
			this.gbxTransmission.Size = new System.Drawing.Size(900, 55);
			// chkDigiAlarmCommunicator
			this.chkDigiAlarmCommunicator.Name = "chkDigiAlarmCommunicator";
			this.chkDigiAlarmCommunicator.Text = "Digital Alarm Communicator";
			this.chkDigiAlarmCommunicator.Location = new System.Drawing.Point(10, 20);
			this.chkDigiAlarmCommunicator.Size = new System.Drawing.Size(150, 21);
			// chkMcCulloh
			this.chkMcCulloh.Name = "chkMcCulloh";
			this.chkMcCulloh.Text = "McCulloh";
			this.chkMcCulloh.Location = new System.Drawing.Point(168, 20);
			this.chkMcCulloh.Size = new System.Drawing.Size(150, 21);
			// chkMultiplex
			this.chkMultiplex.Name = "chkMultiplex";
			this.chkMultiplex.Text = "Multiplex";
			this.chkMultiplex.Location = new System.Drawing.Point(326, 20);
			this.chkMultiplex.Size = new System.Drawing.Size(150, 21);
			// chkOneWayRadio
			this.chkOneWayRadio.Name = "chkOneWayRadio";
			this.chkOneWayRadio.Text = "One-way Radio";
			this.chkOneWayRadio.Location = new System.Drawing.Point(484, 20);
			this.chkOneWayRadio.Size = new System.Drawing.Size(150, 21);
			// chkTwoWayRadio
			this.chkTwoWayRadio.Name = "chkTwoWayRadio";
			this.chkTwoWayRadio.Text = "Two-way Radio";
			this.chkTwoWayRadio.Location = new System.Drawing.Point(642, 20);
			this.chkTwoWayRadio.Size = new System.Drawing.Size(150, 21);
			// chkNotApplicableTrans
			this.chkNotApplicableTrans.Name = "chkNotApplicableTrans";
			this.chkNotApplicableTrans.Text = "Not Applicable";
			this.chkNotApplicableTrans.Location = new System.Drawing.Point(800, 20);
			this.chkNotApplicableTrans.Size = new System.Drawing.Size(150, 21);
			// lblAlarmOrg
			this.lblAlarmOrg.Name = "lblAlarmOrg";
			this.lblAlarmOrg.Text = "Organization Receiving Alarm Signals";
			this.lblAlarmOrg.AutoSize = false;
			this.lblAlarmOrg.Location = new System.Drawing.Point(10, 190);
			this.lblAlarmOrg.Size = new System.Drawing.Size(300, 28);
			// txtAlarmOrg
			this.txtAlarmOrg.Name = "txtAlarmOrg";
			this.txtAlarmOrg.Location = new System.Drawing.Point(318, 190);
			this.txtAlarmOrg.Size = new System.Drawing.Size(300, 21);
			// lblAlarmOrgPhone
			this.lblAlarmOrgPhone.Name = "lblAlarmOrgPhone";
			this.lblAlarmOrgPhone.Text = "Phone";
			this.lblAlarmOrgPhone.AutoSize = false;
			this.lblAlarmOrgPhone.Location = new System.Drawing.Point(10, 224);
			this.lblAlarmOrgPhone.Size = new System.Drawing.Size(300, 28);
			// txtAlarmOrgPhone
			this.txtAlarmOrgPhone.Name = "txtAlarmOrgPhone";
			this.txtAlarmOrgPhone.Location = new System.Drawing.Point(318, 224);
			this.txtAlarmOrgPhone.Size = new System.Drawing.Size(300, 21);
			// lblSupervisoryOrg
			this.lblSupervisoryOrg.Name = "lblSupervisoryOrg";
			this.lblSupervisoryOrg.Text = "Organization Receiving Supervisory Signals";
			this.lblSupervisoryOrg.AutoSize = false;
			this.lblSupervisoryOrg.Location = new System.Drawing.Point(10, 258);
			this.lblSupervisoryOrg.Size = new System.Drawing.Size(300, 28);
			// txtSupervisoryOrg
			this.txtSupervisoryOrg.Name = "txtSupervisoryOrg";
			this.txtSupervisoryOrg.Location = new System.Drawing.Point(318, 258);
			this.txtSupervisoryOrg.Size = new System.Drawing.Size(300, 21);
			// lblSupervisoryOrgPhone
			this.lblSupervisoryOrgPhone.Name = "lblSupervisoryOrgPhone";
			this.lblSupervisoryOrgPhone.Text = "Phone";
			this.lblSupervisoryOrgPhone.AutoSize = false;
			this.lblSupervisoryOrgPhone.Location = new System.Drawing.Point(10, 292);
			this.lblSupervisoryOrgPhone.Size = new System.Drawing.Size(300, 28);
			// txtSupervisoryOrgPhone
			this.txtSupervisoryOrgPhone.Name = "txtSupervisoryOrgPhone";
			this.txtSupervisoryOrgPhone.Location = new System.Drawing.Point(318, 292);
			this.txtSupervisoryOrgPhone.Size = new System.Drawing.Size(300, 21);
			// lblTroubleOrg
			this.lblTroubleOrg.Name = "lblTroubleOrg";
			this.lblTroubleOrg.Text = "Organization Receiving Trouble Signals";
			this.lblTroubleOrg.AutoSize = false;
			this.lblTroubleOrg.Location = new System.Drawing.Point(10, 326);
			this.lblTroubleOrg.Size = new System.Drawing.Size(300, 28);
			// txtTroubleOrg
			this.txtTroubleOrg.Name = "txtTroubleOrg";
			this.txtTroubleOrg.Location = new System.Drawing.Point(318, 326);
			this.txtTroubleOrg.Size = new System.Drawing.Size(300, 21);
			// lblTroubleOrgPhone
			this.lblTroubleOrgPhone.Name = "lblTroubleOrgPhone";
			this.lblTroubleOrgPhone.Text = "Phone";
			this.lblTroubleOrgPhone.AutoSize = false;
			this.lblTroubleOrgPhone.Location = new System.Drawing.Point(10, 360);
			this.lblTroubleOrgPhone.Size = new System.Drawing.Size(300, 28);
			// txtTroubleOrgPhone
			this.txtTroubleOrgPhone.Name = "txtTroubleOrgPhone";
			this.txtTroubleOrgPhone.Location = new System.Drawing.Point(318, 360);
			this.txtTroubleOrgPhone.Size = new System.Drawing.Size(300, 21);
			// lblEntityAlarmsRetransmitted
			this.lblEntityAlarmsRetransmitted.Name = "lblEntityAlarmsRetransmitted";
			this.lblEntityAlarmsRetransmitted.Text = "Entity to which Alarms are Retransmitted";
			this.lblEntityAlarmsRetransmitted.AutoSize = false;
			this.lblEntityAlarmsRetransmitted.Location = new System.Drawing.Point(10, 394);
			this.lblEntityAlarmsRetransmitted.Size = new System.Drawing.Size(300, 28);
			// txtAlarmsRetransmissionOrg
			this.txtAlarmsRetransmissionOrg.Name = "txtAlarmsRetransmissionOrg";
			this.txtAlarmsRetransmissionOrg.Location = new System.Drawing.Point(318, 394);
			this.txtAlarmsRetransmissionOrg.Size = new System.Drawing.Size(300, 21);
			// lblAlarmsRetransmissionOrgPhone
			this.lblAlarmsRetransmissionOrgPhone.Name = "lblAlarmsRetransmissionOrgPhone";
			this.lblAlarmsRetransmissionOrgPhone.Text = "Phone";
			this.lblAlarmsRetransmissionOrgPhone.AutoSize = false;
			this.lblAlarmsRetransmissionOrgPhone.Location = new System.Drawing.Point(10, 428);
			this.lblAlarmsRetransmissionOrgPhone.Size = new System.Drawing.Size(300, 28);
			// txtAlarmsRetransmissionOrgPhone
			this.txtAlarmsRetransmissionOrgPhone.Name = "txtAlarmsRetransmissionOrgPhone";
			this.txtAlarmsRetransmissionOrgPhone.Location = new System.Drawing.Point(318, 428);
			this.txtAlarmsRetransmissionOrgPhone.Size = new System.Drawing.Size(300, 21);
			// lblMethodRetransmission
			this.lblMethodRetransmission.Name = "lblMethodRetransmission";
			this.lblMethodRetransmission.Text = "Method of Retransmission";
			this.lblMethodRetransmission.AutoSize = false;
			this.lblMethodRetransmission.Location = new System.Drawing.Point(10, 462);
			this.lblMethodRetransmission.Size = new System.Drawing.Size(300, 28);
			// txtMethodRetransmission
			this.txtMethodRetransmission.Name = "txtMethodRetransmission";
			this.txtMethodRetransmission.Location = new System.Drawing.Point(318, 462);
			this.txtMethodRetransmission.Size = new System.Drawing.Size(300, 21);
			// btnPrevTypeOfFireAlarmSystem
			this.btnPrevTypeOfFireAlarmSystem.Name = "btnPrevTypeOfFireAlarmSystem";
			this.btnPrevTypeOfFireAlarmSystem.Text = "<< Previous";
			this.btnPrevTypeOfFireAlarmSystem.Location = new System.Drawing.Point(10, 496);
			this.btnPrevTypeOfFireAlarmSystem.Size = new System.Drawing.Size(90, 23);
			// btnNextTypeOfFireAlarmSystem
			this.btnNextTypeOfFireAlarmSystem.Name = "btnNextTypeOfFireAlarmSystem";
			this.btnNextTypeOfFireAlarmSystem.Text = "Next >>";
			this.btnNextTypeOfFireAlarmSystem.Location = new System.Drawing.Point(108, 496);
			this.btnNextTypeOfFireAlarmSystem.Size = new System.Drawing.Size(90, 23);
			this.txtSystemType.TextChanged += new System.EventHandler(this.control_Changed);
			this.chkLocalEnergy.CheckedChanged += new System.EventHandler(this.control_Changed);
			this.chkShunt.CheckedChanged += new System.EventHandler(this.control_Changed);
			this.chkWired.CheckedChanged += new System.EventHandler(this.control_Changed);
			this.chkWireless.CheckedChanged += new System.EventHandler(this.control_Changed);
			this.chkNotApplicableConn.CheckedChanged += new System.EventHandler(this.control_Changed);
			this.chkDigiAlarmCommunicator.CheckedChanged += new System.EventHandler(this.control_Changed);
			this.chkMcCulloh.CheckedChanged += new System.EventHandler(this.control_Changed);
			this.chkMultiplex.CheckedChanged += new System.EventHandler(this.control_Changed);
			this.chkOneWayRadio.CheckedChanged += new System.EventHandler(this.control_Changed);
			this.chkTwoWayRadio.CheckedChanged += new System.EventHandler(this.control_Changed);
			this.chkNotApplicableTrans.CheckedChanged += new System.EventHandler(this.control_Changed);
			this.txtAlarmOrg.TextChanged += new System.EventHandler(this.control_Changed);
			this.txtAlarmOrgPhone.TextChanged += new System.EventHandler(this.control_Changed);
			this.txtSupervisoryOrg.TextChanged += new System.EventHandler(this.control_Changed);
			this.txtSupervisoryOrgPhone.TextChanged += new System.EventHandler(this.control_Changed);
			this.txtTroubleOrg.TextChanged += new System.EventHandler(this.control_Changed);
			this.txtTroubleOrgPhone.TextChanged += new System.EventHandler(this.control_Changed);
			this.txtAlarmsRetransmissionOrg.TextChanged += new System.EventHandler(this.control_Changed);
			this.txtAlarmsRetransmissionOrgPhone.TextChanged += new System.EventHandler(this.control_Changed);
			this.txtMethodRetransmission.TextChanged += new System.EventHandler(this.control_Changed);
			this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.uctrlNFPATypeOfFireAlarmSystemService_HelpRequested);
			this.Controls.Add(this.lblSystemType);
			this.Controls.Add(this.txtSystemType);
			this.gbxConnection.Controls.Add(this.chkLocalEnergy);
			this.gbxConnection.Controls.Add(this.chkShunt);
			this.gbxConnection.Controls.Add(this.chkWired);
			this.gbxConnection.Controls.Add(this.chkWireless);
			this.gbxConnection.Controls.Add(this.chkNotApplicableConn);
			this.Controls.Add(this.gbxConnection);
			this.gbxTransmission.Controls.Add(this.chkDigiAlarmCommunicator);
			this.gbxTransmission.Controls.Add(this.chkMcCulloh);
			this.gbxTransmission.Controls.Add(this.chkMultiplex);
			this.gbxTransmission.Controls.Add(this.chkOneWayRadio);
			this.gbxTransmission.Controls.Add(this.chkTwoWayRadio);
			this.gbxTransmission.Controls.Add(this.chkNotApplicableTrans);
			this.Controls.Add(this.gbxTransmission);
			this.Controls.Add(this.lblAlarmOrg);
			this.Controls.Add(this.txtAlarmOrg);
			this.Controls.Add(this.lblAlarmOrgPhone);
			this.Controls.Add(this.txtAlarmOrgPhone);
			this.Controls.Add(this.lblSupervisoryOrg);
			this.Controls.Add(this.txtSupervisoryOrg);
			this.Controls.Add(this.lblSupervisoryOrgPhone);
			this.Controls.Add(this.txtSupervisoryOrgPhone);
			this.Controls.Add(this.lblTroubleOrg);
			this.Controls.Add(this.txtTroubleOrg);
			this.Controls.Add(this.lblTroubleOrgPhone);
			this.Controls.Add(this.txtTroubleOrgPhone);
			this.Controls.Add(this.lblEntityAlarmsRetransmitted);
			this.Controls.Add(this.txtAlarmsRetransmissionOrg);
			this.Controls.Add(this.lblAlarmsRetransmissionOrgPhone);
			this.Controls.Add(this.txtAlarmsRetransmissionOrgPhone);
			this.Controls.Add(this.lblMethodRetransmission);
			this.Controls.Add(this.txtMethodRetransmission);
			this.Controls.Add(this.btnPrevTypeOfFireAlarmSystem);
			this.Controls.Add(this.btnNextTypeOfFireAlarmSystem);
			this.AutoScroll = true;
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.Name = "uctrlNFPATypeOfFireAlarmSystemService";
			this.Size = new System.Drawing.Size(1031, 645);
			this.ResumeLayout(false);
		}
	}
}
