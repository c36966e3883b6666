namespace ApplicationNFPA
{
	partial class uctrlNFPASystemPowerSupply
	{
		public System.Windows.Forms.GroupBox gbxPrimaryPwr;
		public System.Windows.Forms.Label lblNominalVoltagePriPwr;
		public System.Windows.Forms.TextBox txtNominalVoltagePriPwr;
		public System.Windows.Forms.Label lblCurrentRatingPriPwr;
		public System.Windows.Forms.TextBox txtCurrentRatingPriPwr;
		public System.Windows.Forms.Label lblOvercurrentProtectionPriPwr;
		public System.Windows.Forms.TextBox txtOvercurrentProtectionPriPwr;
		public System.Windows.Forms.Label lblOvercurrentProtectionAmpsPriPwr;
		public System.Windows.Forms.TextBox txtOvercurrentProtectionAmpsPriPwr;
		public System.Windows.Forms.Label lblLocationPrimaryPower;
		public System.Windows.Forms.TextBox txtLocationPrimaryPower;
		public System.Windows.Forms.Label lblDisconnectingMeansLocPriPwr;
		public System.Windows.Forms.TextBox txtDisconnectingMeansLocPriPwr;
		public System.Windows.Forms.GroupBox gbxSecondaryPwr;
		public System.Windows.Forms.Label lblTypeSecondaryPwr;
		public System.Windows.Forms.TextBox txtTypeSecondaryPwr;
		public System.Windows.Forms.Label lblLocationSecondaryPwr;
		public System.Windows.Forms.TextBox txtLocationSecondaryPwr;
		public System.Windows.Forms.Label lblNominalVoltageSecondaryPwr;
		public System.Windows.Forms.TextBox txtNominalVoltageSecondaryPwr;
		public System.Windows.Forms.Label lblAmpHourRatingSecondaryPwr;
		public System.Windows.Forms.TextBox txtAmpHourRatingSecondaryPwr;
		public System.Windows.Forms.Label lblCurrentRatingSecondaryPwr;
		public System.Windows.Forms.TextBox txtCurrentRatingSecondaryPwr;
		public System.Windows.Forms.Label lblNumStandbyBatteries;
		public System.Windows.Forms.TextBox txtNumStandbyBatteries;
		public System.Windows.Forms.Label lblStandbyMode;
		public System.Windows.Forms.TextBox txtStandbyMode;
		public System.Windows.Forms.Label lblAlarmMode;
		public System.Windows.Forms.TextBox txtAlarmMode;
		public System.Windows.Forms.Label lblLocationEmergencyGeneratorSecondaryPwr;
		public System.Windows.Forms.TextBox txtLocationEmergencyGeneratorSecondaryPwr;
		public System.Windows.Forms.Label lblLocationFuelStorageSecondaryPwr;
		public System.Windows.Forms.TextBox txtLocationFuelStorageSecondaryPwr;
		public System.Windows.Forms.Button btnPrevSystemPowerSupply;
		public System.Windows.Forms.Button btnNextSystemPowerSupply;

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
			this.gbxPrimaryPwr = new System.Windows.Forms.GroupBox();
			this.lblNominalVoltagePriPwr = new System.Windows.Forms.Label();
			this.txtNominalVoltagePriPwr = new System.Windows.Forms.TextBox();
			this.lblCurrentRatingPriPwr = new System.Windows.Forms.Label();
			this.txtCurrentRatingPriPwr = new System.Windows.Forms.TextBox();
			this.lblOvercurrentProtectionPriPwr = new System.Windows.Forms.Label();
			this.txtOvercurrentProtectionPriPwr = new System.Windows.Forms.TextBox();
			this.lblOvercurrentProtectionAmpsPriPwr = new System.Windows.Forms.Label();
			this.txtOvercurrentProtectionAmpsPriPwr = new System.Windows.Forms.TextBox();
			this.lblLocationPrimaryPower = new System.Windows.Forms.Label();
			this.txtLocationPrimaryPower = new System.Windows.Forms.TextBox();
			this.lblDisconnectingMeansLocPriPwr = new System.Windows.Forms.Label();
			this.txtDisconnectingMeansLocPriPwr = new System.Windows.Forms.TextBox();
			this.gbxSecondaryPwr = new System.Windows.Forms.GroupBox();
			this.lblTypeSecondaryPwr = new System.Windows.Forms.Label();
			this.txtTypeSecondaryPwr = new System.Windows.Forms.TextBox();
			this.lblLocationSecondaryPwr = new System.Windows.Forms.Label();
			this.txtLocationSecondaryPwr = new System.Windows.Forms.TextBox();
			this.lblNominalVoltageSecondaryPwr = new System.Windows.Forms.Label();
			this.txtNominalVoltageSecondaryPwr = new System.Windows.Forms.TextBox();
			this.lblAmpHourRatingSecondaryPwr = new System.Windows.Forms.Label();
			this.txtAmpHourRatingSecondaryPwr = new System.Windows.Forms.TextBox();
			this.lblCurrentRatingSecondaryPwr = new System.Windows.Forms.Label();
			this.txtCurrentRatingSecondaryPwr = new System.Windows.Forms.TextBox();
			this.lblNumStandbyBatteries = new System.Windows.Forms.Label();
			this.txtNumStandbyBatteries = new System.Windows.Forms.TextBox();
			this.lblStandbyMode = new System.Windows.Forms.Label();
			this.txtStandbyMode = new System.Windows.Forms.TextBox();
			this.lblAlarmMode = new System.Windows.Forms.Label();
			this.txtAlarmMode = new System.Windows.Forms.TextBox();
			this.lblLocationEmergencyGeneratorSecondaryPwr = new System.Windows.Forms.Label();
			this.txtLocationEmergencyGeneratorSecondaryPwr = new System.Windows.Forms.TextBox();
			this.lblLocationFuelStorageSecondaryPwr = new System.Windows.Forms.Label();
			this.txtLocationFuelStorageSecondaryPwr = new System.Windows.Forms.TextBox();
			this.btnPrevSystemPowerSupply = new System.Windows.Forms.Button();
			this.btnNextSystemPowerSupply = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// gbxPrimaryPwr
			this.gbxPrimaryPwr.Name = "gbxPrimaryPwr";
			this.gbxPrimaryPwr.Text = "Primary (Main) Power Supply";
			this.gbxPrimaryPwr.Location = new System.Drawing.Point(10, 30);
			this.gbxPrimaryPwr.Size = new System.Drawing.Size(900, 232);
			// lblNominalVoltagePriPwr
			this.lblNominalVoltagePriPwr.Name = "lblNominalVoltagePriPwr";
			this.lblNominalVoltagePriPwr.Text = "Nominal Voltage";
			this.lblNominalVoltagePriPwr.AutoSize = false;
			this.lblNominalVoltagePriPwr.Location = new System.Drawing.Point(10, 20);
			this.lblNominalVoltagePriPwr.Size = new System.Drawing.Size(300, 28);
			// txtNominalVoltagePriPwr
			this.txtNominalVoltagePriPwr.Name = "txtNominalVoltagePriPwr";
			this.txtNominalVoltagePriPwr.Location = new System.Drawing.Point(318, 20);
			this.txtNominalVoltagePriPwr.Size = new System.Drawing.Size(300, 21);
			// lblCurrentRatingPriPwr
			this.lblCurrentRatingPriPwr.Name = "lblCurrentRatingPriPwr";
			this.lblCurrentRatingPriPwr.Text = "Current Rating (Amps)";
			this.lblCurrentRatingPriPwr.AutoSize = false;
			this.lblCurrentRatingPriPwr.Location = new System.Drawing.Point(10, 54);
			this.lblCurrentRatingPriPwr.Size = new System.Drawing.Size(300, 28);
			// txtCurrentRatingPriPwr
			this.txtCurrentRatingPriPwr.Name = "txtCurrentRatingPriPwr";
			this.txtCurrentRatingPriPwr.Location = new System.Drawing.Point(318, 54);
			this.txtCurrentRatingPriPwr.Size = new System.Drawing.Size(300, 21);
			// lblOvercurrentProtectionPriPwr
			this.lblOvercurrentProtectionPriPwr.Name = "lblOvercurrentProtectionPriPwr";
			this.lblOvercurrentProtectionPriPwr.Text = "Overcurrent Protection Type";
			this.lblOvercurrentProtectionPriPwr.AutoSize = false;
			this.lblOvercurrentProtectionPriPwr.Location = new System.Drawing.Point(10, 88);
			this.lblOvercurrentProtectionPriPwr.Size = new System.Drawing.Size(300, 28);
			// txtOvercurrentProtectionPriPwr
			this.txtOvercurrentProtectionPriPwr.Name = "txtOvercurrentProtectionPriPwr";
			this.txtOvercurrentProtectionPriPwr.Location = new System.Drawing.Point(318, 88);
			this.txtOvercurrentProtectionPriPwr.Size = new System.Drawing.Size(300, 21);
			// lblOvercurrentProtectionAmpsPriPwr
			this.lblOvercurrentProtectionAmpsPriPwr.Name = "lblOvercurrentProtectionAmpsPriPwr";
			this.lblOvercurrentProtectionAmpsPriPwr.Text = "Overcurrent Protection (Amps)";
			this.lblOvercurrentProtectionAmpsPriPwr.AutoSize = false;
			this.lblOvercurrentProtectionAmpsPriPwr.Location = new System.Drawing.Point(10, 122);
			this.lblOvercurrentProtectionAmpsPriPwr.Size = new System.Drawing.Size(300, 28);
			// txtOvercurrentProtectionAmpsPriPwr
			this.txtOvercurrentProtectionAmpsPriPwr.Name = "txtOvercurrentProtectionAmpsPriPwr";
			this.txtOvercurrentProtectionAmpsPriPwr.Location = new System.Drawing.Point(318, 122);
			this.txtOvercurrentProtectionAmpsPriPwr.Size = new System.Drawing.Size(300, 21);
			// lblLocationPrimaryPower
			this.lblLocationPrimaryPower.Name = "lblLocationPrimaryPower";
			this.lblLocationPrimaryPower.Text = "Location of Primary Supply Panel";
			this.lblLocationPrimaryPower.AutoSize = false;
			this.lblLocationPrimaryPower.Location = new System.Drawing.Point(10, 156);
			this.lblLocationPrimaryPower.Size = new System.Drawing.Size(300, 28);
			// txtLocationPrimaryPower
			this.txtLocationPrimaryPower.Name = "txtLocationPrimaryPower";
			this.txtLocationPrimaryPower.Location = new System.Drawing.Point(318, 156);
			this.txtLocationPrimaryPower.Size = new System.Drawing.Size(300, 21);
			// lblDisconnectingMeansLocPriPwr
			this.lblDisconnectingMeansLocPriPwr.Name = "lblDisconnectingMeansLocPriPwr";
			this.lblDisconnectingMeansLocPriPwr.Text = "Disconnecting Means Location";
			this.lblDisconnectingMeansLocPriPwr.AutoSize = false;
			this.lblDisconnectingMeansLocPriPwr.Location = new System.Drawing.Point(10, 190);
			this.lblDisconnectingMeansLocPriPwr.Size = new System.Drawing.Size(300, 28);
			// txtDisconnectingMeansLocPriPwr
			this.txtDisconnectingMeansLocPriPwr.Name = "txtDisconnectingMeansLocPriPwr";
			this.txtDisconnectingMeansLocPriPwr.Location = new System.Drawing.Point(318, 190);
			this.txtDisconnectingMeansLocPriPwr.Size = new System.Drawing.Size(300, 21);
			// gbxSecondaryPwr
			this.gbxSecondaryPwr.Name = "gbxSecondaryPwr";
			this.gbxSecondaryPwr.Text = "Secondary Power Supply";
			this.gbxSecondaryPwr.Location = new System.Drawing.Point(10, 270);
			this.gbxSecondaryPwr.Size = new System.Drawing.Size(900, 368);
			// lblTypeSecondaryPwr
			this.lblTypeSecondaryPwr.Name = "lblTypeSecondaryPwr";
			this.lblTypeSecondaryPwr.Text = "Type";
			this.lblTypeSecondaryPwr.AutoSize = false;
			this.lblTypeSecondaryPwr.Location = new System.Drawing.Point(10, 20);
			this.lblTypeSecondaryPwr.Size = new System.Drawing.Size(300, 28);
			// txtTypeSecondaryPwr
			this.txtTypeSecondaryPwr.Name = "txtTypeSecondaryPwr";
			this.txtTypeSecondaryPwr.Location = new System.Drawing.Point(318, 20);
			this.txtTypeSecondaryPwr.Size = new System.Drawing.Size(300, 21);
			// lblLocationSecondaryPwr
			this.lblLocationSecondaryPwr.Name = "lblLocationSecondaryPwr";
			this.lblLocationSecondaryPwr.Text = "Location";
			this.lblLocationSecondaryPwr.AutoSize = false;
			this.lblLocationSecondaryPwr.Location = new System.Drawing.Point(10, 54);
			this.lblLocationSecondaryPwr.Size = new System.Drawing.Size(300, 28);
			// txtLocationSecondaryPwr
			this.txtLocationSecondaryPwr.Name = "txtLocationSecondaryPwr";
			this.txtLocationSecondaryPwr.Location = new System.Drawing.Point(318, 54);
			this.txtLocationSecondaryPwr.Size = new System.Drawing.Size(300, 21);
			// lblNominalVoltageSecondaryPwr
			this.lblNominalVoltageSecondaryPwr.Name = "lblNominalVoltageSecondaryPwr";
			this.lblNominalVoltageSecondaryPwr.Text = "Nominal Voltage";
			this.lblNominalVoltageSecondaryPwr.AutoSize = false;
			this.lblNominalVoltageSecondaryPwr.Location = new System.Drawing.Point(10, 88);
			this.lblNominalVoltageSecondaryPwr.Size = new System.Drawing.Size(300, 28);
			// txtNominalVoltageSecondaryPwr
			this.txtNominalVoltageSecondaryPwr.Name = "txtNominalVoltageSecondaryPwr";
			this.txtNominalVoltageSecondaryPwr.Location = new System.Drawing.Point(318, 88);
			this.txtNominalVoltageSecondaryPwr.Size = new System.Drawing.Size(300, 21);
			// lblAmpHourRatingSecondaryPwr
			this.lblAmpHourRatingSecondaryPwr.Name = "lblAmpHourRatingSecondaryPwr";
			this.lblAmpHourRatingSecondaryPwr.Text = "Amp-Hour Rating";
			this.lblAmpHourRatingSecondaryPwr.AutoSize = false;
			this.lblAmpHourRatingSecondaryPwr.Location = new System.Drawing.Point(10, 122);
			this.lblAmpHourRatingSecondaryPwr.Size = new System.Drawing.Size(300, 28);
			// txtAmpHourRatingSecondaryPwr
			this.txtAmpHourRatingSecondaryPwr.Name = "txtAmpHourRatingSecondaryPwr";
			this.txtAmpHourRatingSecondaryPwr.Location = new System.Drawing.Point(318, 122);
			this.txtAmpHourRatingSecondaryPwr.Size = new System.Drawing.Size(300, 21);
			// lblCurrentRatingSecondaryPwr
			this.lblCurrentRatingSecondaryPwr.Name = "lblCurrentRatingSecondaryPwr";
			this.lblCurrentRatingSecondaryPwr.Text = "Current Rating";
			this.lblCurrentRatingSecondaryPwr.AutoSize = false;
			this.lblCurrentRatingSecondaryPwr.Location = new System.Drawing.Point(10, 156);
			this.lblCurrentRatingSecondaryPwr.Size = new System.Drawing.Size(300, 28);
			// txtCurrentRatingSecondaryPwr
			this.txtCurrentRatingSecondaryPwr.Name = "txtCurrentRatingSecondaryPwr";
			this.txtCurrentRatingSecondaryPwr.Location = new System.Drawing.Point(318, 156);
			this.txtCurrentRatingSecondaryPwr.Size = new System.Drawing.Size(300, 21);
			// lblNumStandbyBatteries
			this.lblNumStandbyBatteries.Name = "lblNumStandbyBatteries";
			this.lblNumStandbyBatteries.Text = "Number of Standby Batteries";
			this.lblNumStandbyBatteries.AutoSize = false;
			this.lblNumStandbyBatteries.Location = new System.Drawing.Point(10, 190);
			this.lblNumStandbyBatteries.Size = new System.Drawing.Size(300, 28);
			// txtNumStandbyBatteries
			this.txtNumStandbyBatteries.Name = "txtNumStandbyBatteries";
			this.txtNumStandbyBatteries.Location = new System.Drawing.Point(318, 190);
			this.txtNumStandbyBatteries.Size = new System.Drawing.Size(120, 21);
			// lblStandbyMode
			this.lblStandbyMode.Name = "lblStandbyMode";
			this.lblStandbyMode.Text = "Calculated Capacity in Standby Mode (Hours)";
			this.lblStandbyMode.AutoSize = false;
			this.lblStandbyMode.Location = new System.Drawing.Point(10, 224);
			this.lblStandbyMode.Size = new System.Drawing.Size(300, 28);
			// txtStandbyMode
			this.txtStandbyMode.Name = "txtStandbyMode";
			this.txtStandbyMode.Location = new System.Drawing.Point(318, 224);
			this.txtStandbyMode.Size = new System.Drawing.Size(300, 21);
			// lblAlarmMode
			this.lblAlarmMode.Name = "lblAlarmMode";
			this.lblAlarmMode.Text = "Calculated Capacity in Alarm Mode (Minutes)";
			this.lblAlarmMode.AutoSize = false;
			this.lblAlarmMode.Location = new System.Drawing.Point(10, 258);
			this.lblAlarmMode.Size = new System.Drawing.Size(300, 28);
			// txtAlarmMode
			this.txtAlarmMode.Name = "txtAlarmMode";
			this.txtAlarmMode.Location = new System.Drawing.Point(318, 258);
			this.txtAlarmMode.Size = new System.Drawing.Size(300, 21);
			// lblLocationEmergencyGeneratorSecondaryPwr
			this.lblLocationEmergencyGeneratorSecondaryPwr.Name = "lblLocationEmergencyGeneratorSecondaryPwr";
			this.lblLocationEmergencyGeneratorSecondaryPwr.Text = "Location of Emergency Generator";
			this.lblLocationEmergencyGeneratorSecondaryPwr.AutoSize = false;
			this.lblLocationEmergencyGeneratorSecondaryPwr.Location = new System.Drawing.Point(10, 292);
			this.lblLocationEmergencyGeneratorSecondaryPwr.Size = new System.Drawing.Size(300, 28);
			// txtLocationEmergencyGeneratorSecondaryPwr
			this.txtLocationEmergencyGeneratorSecondaryPwr.Name = "txtLocationEmergencyGeneratorSecondaryPwr";
			this.txtLocationEmergencyGeneratorSecondaryPwr.Location = new System.Drawing.Point(318, 292);
			this.txtLocationEmergencyGeneratorSecondaryPwr.Size = new System.Drawing.Size(300, 21);
			// lblLocationFuelStorageSecondaryPwr
			this.lblLocationFuelStorageSecondaryPwr.Name = "lblLocationFuelStorageSecondaryPwr";
			this.lblLocationFuelStorageSecondaryPwr.Text = "Location of Fuel Storage";
			this.lblLocationFuelStorageSecondaryPwr.AutoSize = false;
			this.lblLocationFuelStorageSecondaryPwr.Location = new System.Drawing.Point(10, 326);
			this.lblLocationFuelStorageSecondaryPwr.Size = new System.Drawing.Size(300, 28);
			// txtLocationFuelStorageSecondaryPwr
			this.txtLocationFuelStorageSecondaryPwr.Name = "txtLocationFuelStorageSecondaryPwr";
			this.txtLocationFuelStorageSecondaryPwr.Location = new System.Drawing.Point(318, 326);
			this.txtLocationFuelStorageSecondaryPwr.Size = new System.Drawing.Size(300, 21);
			// btnPrevSystemPowerSupply
			this.btnPrevSystemPowerSupply.Name = "btnPrevSystemPowerSupply";
			this.btnPrevSystemPowerSupply.Text = "<< Previous";
			this.btnPrevSystemPowerSupply.Location = new System.Drawing.Point(10, 646);
			this.btnPrevSystemPowerSupply.Size = new System.Drawing.Size(90, 23);
			// btnNextSystemPowerSupply
			this.btnNextSystemPowerSupply.Name = "btnNextSystemPowerSupply";
			this.btnNextSystemPowerSupply.Text = "Next >>";
			this.btnNextSystemPowerSupply.Location = new System.Drawing.Point(108, 646);
			this.btnNextSystemPowerSupply.Size = new System.Drawing.Size(90, 23);
			this.txtNominalVoltagePriPwr.TextChanged += new System.EventHandler(this.control_Changed);
			this.txtCurrentRatingPriPwr.TextChanged += new System.EventHandler(this.control_Changed);
			this.txtOvercurrentProtectionPriPwr.TextChanged += new System.EventHandler(this.control_Changed);
			this.txtOvercurrentProtectionAmpsPriPwr.TextChanged += new System.EventHandler(this.control_Changed);
			this.txtLocationPrimaryPower.TextChanged += new System.EventHandler(this.control_Changed);
			this.txtDisconnectingMeansLocPriPwr.TextChanged += new System.EventHandler(this.control_Changed);
			this.txtTypeSecondaryPwr.TextChanged += new System.EventHandler(this.control_Changed);
			this.txtLocationSecondaryPwr.TextChanged += new System.EventHandler(this.control_Changed);
			this.txtNominalVoltageSecondaryPwr.TextChanged += new System.EventHandler(this.control_Changed);
			this.txtAmpHourRatingSecondaryPwr.TextChanged += new System.EventHandler(this.control_Changed);
			this.txtCurrentRatingSecondaryPwr.TextChanged += new System.EventHandler(this.control_Changed);
			this.txtStandbyMode.TextChanged += new System.EventHandler(this.control_Changed);
			this.txtAlarmMode.TextChanged += new System.EventHandler(this.control_Changed);
			this.txtLocationEmergencyGeneratorSecondaryPwr.TextChanged += new System.EventHandler(this.control_Changed);
			this.txtLocationFuelStorageSecondaryPwr.TextChanged += new System.EventHandler(this.control_Changed);
			this.txtNumStandbyBatteries.Leave += new System.EventHandler(this.txtNumber_Leave);
			this.txtNumStandbyBatteries.KeyPress += new System.Windows.Forms.KeyPressEventHandler(NFPAPageHelper.txtNumber_KeyPress);
			this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.uctrlNFPASystemPowerSupply_HelpRequested);
			this.gbxPrimaryPwr.Controls.Add(this.lblNominalVoltagePriPwr);
			this.gbxPrimaryPwr.Controls.Add(this.txtNominalVoltagePriPwr);
			this.gbxPrimaryPwr.Controls.Add(this.lblCurrentRatingPriPwr);
			this.gbxPrimaryPwr.Controls.Add(this.txtCurrentRatingPriPwr);
			this.gbxPrimaryPwr.Controls.Add(this.lblOvercurrentProtectionPriPwr);
			this.gbxPrimaryPwr.Controls.Add(this.txtOvercurrentProtectionPriPwr);
			this.gbxPrimaryPwr.Controls.Add(this.lblOvercurrentProtectionAmpsPriPwr);
			this.gbxPrimaryPwr.Controls.Add(this.txtOvercurrentProtectionAmpsPriPwr);
			this.gbxPrimaryPwr.Controls.Add(this.lblLocationPrimaryPower);
			this.gbxPrimaryPwr.Controls.Add(this.txtLocationPrimaryPower);
			this.gbxPrimaryPwr.Controls.Add(this.lblDisconnectingMeansLocPriPwr);
			this.gbxPrimaryPwr.Controls.Add(this.txtDisconnectingMeansLocPriPwr);
			this.Controls.Add(this.gbxPrimaryPwr);
			this.gbxSecondaryPwr.Controls.Add(this.lblTypeSecondaryPwr);
			this.gbxSecondaryPwr.Controls.Add(this.txtTypeSecondaryPwr);
			this.gbxSecondaryPwr.Controls.Add(this.lblLocationSecondaryPwr);
			this.gbxSecondaryPwr.Controls.Add(this.txtLocationSecondaryPwr);
			this.gbxSecondaryPwr.Controls.Add(this.lblNominalVoltageSecondaryPwr);
			this.gbxSecondaryPwr.Controls.Add(this.txtNominalVoltageSecondaryPwr);
			this.gbxSecondaryPwr.Controls.Add(this.lblAmpHourRatingSecondaryPwr);
			this.gbxSecondaryPwr.Controls.Add(this.txtAmpHourRatingSecondaryPwr);
			this.gbxSecondaryPwr.Controls.Add(this.lblCurrentRatingSecondaryPwr);
			this.gbxSecondaryPwr.Controls.Add(this.txtCurrentRatingSecondaryPwr);
			this.gbxSecondaryPwr.Controls.Add(this.lblNumStandbyBatteries);
			this.gbxSecondaryPwr.Controls.Add(this.txtNumStandbyBatteries);
			this.gbxSecondaryPwr.Controls.Add(this.lblStandbyMode);
			this.gbxSecondaryPwr.Controls.Add(this.txtStandbyMode);
			this.gbxSecondaryPwr.Controls.Add(this.lblAlarmMode);
			this.gbxSecondaryPwr.Controls.Add(this.txtAlarmMode);
			this.gbxSecondaryPwr.Controls.Add(this.lblLocationEmergencyGeneratorSecondaryPwr);
			this.gbxSecondaryPwr.Controls.Add(this.txtLocationEmergencyGeneratorSecondaryPwr);
			this.gbxSecondaryPwr.Controls.Add(this.lblLocationFuelStorageSecondaryPwr);
			this.gbxSecondaryPwr.Controls.Add(this.txtLocationFuelStorageSecondaryPwr);
			this.Controls.Add(this.gbxSecondaryPwr);
			this.Controls.Add(this.btnPrevSystemPowerSupply);
			this.Controls.Add(this.btnNextSystemPowerSupply);
			this.AutoScroll = true;
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.Name = "uctrlNFPASystemPowerSupply";
			this.Size = new System.Drawing.Size(1031, 645);
			this.ResumeLayout(false);
		}
	}
}
