namespace ApplicationNFPA
{
	partial class uctrlNFPAITSystemPowerSupplies
	{
		public System.Windows.Forms.GroupBox gbxPrimaryPwr;
		public System.Windows.Forms.Label lblNominalVoltagePriPwr;
		public System.Windows.Forms.TextBox txtNominalVoltagePriPwr;
		public System.Windows.Forms.Label lblAmpsPriPwr;
		public System.Windows.Forms.TextBox txtAmpsPriPwr;
		public System.Windows.Forms.Label lblOvercurrentProtectionPriPwr;
		public System.Windows.Forms.TextBox txtOvercurrentProtectionPriPwr;
		public System.Windows.Forms.Label lblOvercurrentProtectionAmpsPriPwr;
		public System.Windows.Forms.TextBox txtOvercurrentProtectionAmpsPriPwr;
		public System.Windows.Forms.Label lblLocationPrimaryPower;
		public System.Windows.Forms.TextBox txtLocationPrimaryPower;
		public System.Windows.Forms.Label lblDisconnectingMeansLocPriPwr;
		public System.Windows.Forms.TextBox txtDisconnectingMeansLocPriPwr;
		public System.Windows.Forms.GroupBox gbxSecondaryPwr;
		public System.Windows.Forms.Label lblStorageBatteryAmpHrRating;
		public System.Windows.Forms.TextBox txtStorageBatteryAmpHrRating;
		public System.Windows.Forms.Label lblAmpHrToOperateSystem;
		public System.Windows.Forms.TextBox txtAmpHrToOperateSystem;
		public System.Windows.Forms.Label lblCalculatedCapacity;
		public System.Windows.Forms.TextBox txtCalculatedCapacity;
		public System.Windows.Forms.Label lblEngineDrivenGeneratorDedicatedFireAlarmSystems;
		public System.Windows.Forms.TextBox txtEngineDrivenGeneratorDedicatedFireAlarmSystems;
		public System.Windows.Forms.Label lblLocationFuelStorage;
		public System.Windows.Forms.TextBox txtLocationFuelStorage;
		public System.Windows.Forms.CheckBox chkDryCell;
		public System.Windows.Forms.CheckBox chkNickelCadmium;
		public System.Windows.Forms.CheckBox chkLeadAcid;
		public System.Windows.Forms.CheckBox chkSealedLeadAcid;
		public System.Windows.Forms.Label lblOtherBattery;
		public System.Windows.Forms.TextBox txtOtherBattery;
		public System.Windows.Forms.GroupBox gbxEmergencyBackupPwr;
		public System.Windows.Forms.Label lblEmergencySystemBackupPrimaryPowerSupply;
		public System.Windows.Forms.TextBox txtEmergencySystem;
		public System.Windows.Forms.Label lblLegallyRequiredStandby;
		public System.Windows.Forms.TextBox txtLegallyRequiredStandby;
		public System.Windows.Forms.Label lblOptionalStandbySystem;
		public System.Windows.Forms.TextBox txtOptionalStandbySystem;
		public System.Windows.Forms.Button btnPrevSystemPowerSupplies;
		public System.Windows.Forms.Button btnNextSystemPowerSupplies;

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
			this.lblAmpsPriPwr = new System.Windows.Forms.Label();
			this.txtAmpsPriPwr = new System.Windows.Forms.TextBox();
			this.lblOvercurrentProtectionPriPwr = new System.Windows.Forms.Label();
			this.txtOvercurrentProtectionPriPwr = new System.Windows.Forms.TextBox();
			this.lblOvercurrentProtectionAmpsPriPwr = new System.Windows.Forms.Label();
			this.txtOvercurrentProtectionAmpsPriPwr = new System.Windows.Forms.TextBox();
			this.lblLocationPrimaryPower = new System.Windows.Forms.Label();
			this.txtLocationPrimaryPower = new System.Windows.Forms.TextBox();
			this.lblDisconnectingMeansLocPriPwr = new System.Windows.Forms.Label();
			this.txtDisconnectingMeansLocPriPwr = new System.Windows.Forms.TextBox();
			this.gbxSecondaryPwr = new System.Windows.Forms.GroupBox();
			this.lblStorageBatteryAmpHrRating = new System.Windows.Forms.Label();
			this.txtStorageBatteryAmpHrRating = new System.Windows.Forms.TextBox();
			this.lblAmpHrToOperateSystem = new System.Windows.Forms.Label();
			this.txtAmpHrToOperateSystem = new System.Windows.Forms.TextBox();
			this.lblCalculatedCapacity = new System.Windows.Forms.Label();
			this.txtCalculatedCapacity = new System.Windows.Forms.TextBox();
			this.lblEngineDrivenGeneratorDedicatedFireAlarmSystems = new System.Windows.Forms.Label();
			this.txtEngineDrivenGeneratorDedicatedFireAlarmSystems = new System.Windows.Forms.TextBox();
			this.lblLocationFuelStorage = new System.Windows.Forms.Label();
			this.txtLocationFuelStorage = new System.Windows.Forms.TextBox();
			this.chkDryCell = new System.Windows.Forms.CheckBox();
			this.chkNickelCadmium = new System.Windows.Forms.CheckBox();
			this.chkLeadAcid = new System.Windows.Forms.CheckBox();
			this.chkSealedLeadAcid = new System.Windows.Forms.CheckBox();
			this.lblOtherBattery = new System.Windows.Forms.Label();
			this.txtOtherBattery = new System.Windows.Forms.TextBox();
			this.gbxEmergencyBackupPwr = new System.Windows.Forms.GroupBox();
			this.lblEmergencySystemBackupPrimaryPowerSupply = new System.Windows.Forms.Label();
			this.txtEmergencySystem = new System.Windows.Forms.TextBox();
			this.lblLegallyRequiredStandby = new System.Windows.Forms.Label();
			this.txtLegallyRequiredStandby = new System.Windows.Forms.TextBox();
			this.lblOptionalStandbySystem = new System.Windows.Forms.Label();
			this.txtOptionalStandbySystem = new System.Windows.Forms.TextBox();
			this.btnPrevSystemPowerSupplies = new System.Windows.Forms.Button();
			this.btnNextSystemPowerSupplies = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// gbxPrimaryPwr
			this.gbxPrimaryPwr.Name = "gbxPrimaryPwr";
			this.gbxPrimaryPwr.Text = "Control Panel: Primary (Main) Power Supply";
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
			// lblAmpsPriPwr
			this.lblAmpsPriPwr.Name = "lblAmpsPriPwr";
			this.lblAmpsPriPwr.Text = "Amps";
			this.lblAmpsPriPwr.AutoSize = false;
			this.lblAmpsPriPwr.Location = new System.Drawing.Point(10, 54);
			this.lblAmpsPriPwr.Size = new System.Drawing.Size(300, 28);
			// txtAmpsPriPwr
			this.txtAmpsPriPwr.Name = "txtAmpsPriPwr";
			this.txtAmpsPriPwr.Location = new System.Drawing.Point(318, 54);
			this.txtAmpsPriPwr.Size = new System.Drawing.Size(300, 21);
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
			this.lblOvercurrentProtectionAmpsPriPwr.Text = "Overcurrent Protection Amps";
			this.lblOvercurrentProtectionAmpsPriPwr.AutoSize = false;
			this.lblOvercurrentProtectionAmpsPriPwr.Location = new System.Drawing.Point(10, 122);
			this.lblOvercurrentProtectionAmpsPriPwr.Size = new System.Drawing.Size(300, 28);
			// txtOvercurrentProtectionAmpsPriPwr
			this.txtOvercurrentProtectionAmpsPriPwr.Name = "txtOvercurrentProtectionAmpsPriPwr";
			this.txtOvercurrentProtectionAmpsPriPwr.Location = new System.Drawing.Point(318, 122);
			this.txtOvercurrentProtectionAmpsPriPwr.Size = new System.Drawing.Size(300, 21);
			// lblLocationPrimaryPower
			this.lblLocationPrimaryPower.Name = "lblLocationPrimaryPower";
			this.lblLocationPrimaryPower.Text = "Location";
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
			this.gbxSecondaryPwr.Text = "Secondary Power";
			this.gbxSecondaryPwr.Location = new System.Drawing.Point(10, 270);
			this.gbxSecondaryPwr.Size = new System.Drawing.Size(900, 259);
			// lblStorageBatteryAmpHrRating
			this.lblStorageBatteryAmpHrRating.Name = "lblStorageBatteryAmpHrRating";
			this.lblStorageBatteryAmpHrRating.Text = "Storage Battery Amp-Hr Rating";
			this.lblStorageBatteryAmpHrRating.AutoSize = false;
			this.lblStorageBatteryAmpHrRating.Location = new System.Drawing.Point(10, 20);
			this.lblStorageBatteryAmpHrRating.Size = new System.Drawing.Size(300, 28);
			// txtStorageBatteryAmpHrRating
			this.txtStorageBatteryAmpHrRating.Name = "txtStorageBatteryAmpHrRating";
			this.txtStorageBatteryAmpHrRating.Location = new System.Drawing.Point(318, 20);
			this.txtStorageBatteryAmpHrRating.Size = new System.Drawing.Size(300, 21);
			// lblAmpHrToOperateSystem
			this.lblAmpHrToOperateSystem.Name = "lblAmpHrToOperateSystem";
			this.lblAmpHrToOperateSystem.Text = "Amp-Hr Required to Operate the System";
			this.lblAmpHrToOperateSystem.AutoSize = false;
			this.lblAmpHrToOperateSystem.Location = new System.Drawing.Point(10, 54);
			this.lblAmpHrToOperateSystem.Size = new System.Drawing.Size(300, 28);
			// txtAmpHrToOperateSystem
			this.txtAmpHrToOperateSystem.Name = "txtAmpHrToOperateSystem";
			this.txtAmpHrToOperateSystem.Location = new System.Drawing.Point(318, 54);
			this.txtAmpHrToOperateSystem.Size = new System.Drawing.Size(300, 21);
			// lblCalculatedCapacity
			this.lblCalculatedCapacity.Name = "lblCalculatedCapacity";
			this.lblCalculatedCapacity.Text = "Calculated Capacity";
			this.lblCalculatedCapacity.AutoSize = false;
			this.lblCalculatedCapacity.Location = new System.Drawing.Point(10, 88);
			this.lblCalculatedCapacity.Size = new System.Drawing.Size(300, 28);
			// txtCalculatedCapacity
			this.txtCalculatedCapacity.Name = "txtCalculatedCapacity";
			this.txtCalculatedCapacity.Location = new System.Drawing.Point(318, 88);
			this.txtCalculatedCapacity.Size = new System.Drawing.Size(300, 21);
			// lblEngineDrivenGeneratorDedicatedFireAlarmSystems
			this.lblEngineDrivenGeneratorDedicatedFireAlarmSystems.Name = "lblEngineDrivenGeneratorDedicatedFireAlarmSystems";
			this.lblEngineDrivenGeneratorDedicatedFireAlarmSystems.Text = "Engine-Driven Generator Dedicated to Fire Alarm System";
			this.lblEngineDrivenGeneratorDedicatedFireAlarmSystems.AutoSize = false;
			this.lblEngineDrivenGeneratorDedicatedFireAlarmSystems.Location = new System.Drawing.Point(10, 122);
			this.lblEngineDrivenGeneratorDedicatedFireAlarmSystems.Size = new System.Drawing.Size(300, 28);
			// txtEngineDrivenGeneratorDedicatedFireAlarmSystems
			this.txtEngineDrivenGeneratorDedicatedFireAlarmSystems.Name = "txtEngineDrivenGeneratorDedicatedFireAlarmSystems";
			this.txtEngineDrivenGeneratorDedicatedFireAlarmSystems.Location = new System.Drawing.Point(318, 122);
			this.txtEngineDrivenGeneratorDedicatedFireAlarmSystems.Size = new System.Drawing.Size(300, 21);
			// lblLocationFuelStorage
			this.lblLocationFuelStorage.Name = "lblLocationFuelStorage";
			this.lblLocationFuelStorage.Text = "Location of Fuel Storage";
			this.lblLocationFuelStorage.AutoSize = false;
			this.lblLocationFuelStorage.Location = new System.Drawing.Point(10, 156);
			this.lblLocationFuelStorage.Size = new System.Drawing.Size(300, 28);
			// txtLocationFuelStorage
			this.txtLocationFuelStorage.Name = "txtLocationFuelStorage";
			this.txtLocationFuelStorage.Location = new System.Drawing.Point(318, 156);
			this.txtLocationFuelStorage.Size = new System.Drawing.Size(300, 21);
			// chkDryCell
			this.chkDryCell.Name = "chkDryCell";
			this.chkDryCell.Text = "Dry Cell";
			this.chkDryCell.Location = new System.Drawing.Point(10, 190);
			this.chkDryCell.Size = new System.Drawing.Size(150, 21);
			// chkNickelCadmium
			this.chkNickelCadmium.Name = "chkNickelCadmium";
			this.chkNickelCadmium.Text = "Nickel-Cadmium";
			this.chkNickelCadmium.Location = new System.Drawing.Point(168, 190);
			this.chkNickelCadmium.Size = new System.Drawing.Size(150, 21);
			// chkLeadAcid
			this.chkLeadAcid.Name = "chkLeadAcid";
			this.chkLeadAcid.Text = "Lead-Acid";
			this.chkLeadAcid.Location = new System.Drawing.Point(326, 190);
			this.chkLeadAcid.Size = new System.Drawing.Size(150, 21);
			// chkSealedLeadAcid
			this.chkSealedLeadAcid.Name = "chkSealedLeadAcid";
			this.chkSealedLeadAcid.Text = "Sealed Lead-Acid";
			this.chkSealedLeadAcid.Location = new System.Drawing.Point(484, 190);
			this.chkSealedLeadAcid.Size = new System.Drawing.Size(150, 21);
			// lblOtherBattery
			this.lblOtherBattery.Name = "lblOtherBattery";
			this.lblOtherBattery.Text = "Other Battery Type";
			this.lblOtherBattery.AutoSize = false;
			this.lblOtherBattery.Location = new System.Drawing.Point(10, 217);
			this.lblOtherBattery.Size = new System.Drawing.Size(300, 28);
			// txtOtherBattery
			this.txtOtherBattery.Name = "txtOtherBattery";
			this.txtOtherBattery.Location = new System.Drawing.Point(318, 217);
			this.txtOtherBattery.Size = new System.Drawing.Size(300, 21);
			// gbxEmergencyBackupPwr
			this.gbxEmergencyBackupPwr.Name = "gbxEmergencyBackupPwr";
			this.gbxEmergencyBackupPwr.Text = "Emergency or Standby System Used as a Backup to Primary Power Supply";
			this.gbxEmergencyBackupPwr.Location = new System.Drawing.Point(10, 537);
			this.gbxEmergencyBackupPwr.Size = new System.Drawing.Size(900, 130);
			// lblEmergencySystemBackupPrimaryPowerSupply
			this.lblEmergencySystemBackupPrimaryPowerSupply.Name = "lblEmergencySystemBackupPrimaryPowerSupply";
			this.lblEmergencySystemBackupPrimaryPowerSupply.Text = "Emergency System (NFPA 70, Article 700)";
			this.lblEmergencySystemBackupPrimaryPowerSupply.AutoSize = false;
			this.lblEmergencySystemBackupPrimaryPowerSupply.Location = new System.Drawing.Point(10, 20);
			this.lblEmergencySystemBackupPrimaryPowerSupply.Size = new System.Drawing.Size(300, 28);
			// txtEmergencySystem
			this.txtEmergencySystem.Name = "txtEmergencySystem";
			this.txtEmergencySystem.Location = new System.Drawing.Point(318, 20);
			this.txtEmergencySystem.Size = new System.Drawing.Size(300, 21);
			// lblLegallyRequiredStandby
			this.lblLegallyRequiredStandby.Name = "lblLegallyRequiredStandby";
			this.lblLegallyRequiredStandby.Text = "Legally Required Standby (NFPA 70, Article 701)";
			this.lblLegallyRequiredStandby.AutoSize = false;
			this.lblLegallyRequiredStandby.Location = new System.Drawing.Point(10, 54);
			this.lblLegallyRequiredStandby.Size = new System.Drawing.Size(300, 28);
			// txtLegallyRequiredStandby
			this.txtLegallyRequiredStandby.Name = "txtLegallyRequiredStandby";
			this.txtLegallyRequiredStandby.Location = new System.Drawing.Point(318, 54);
			this.txtLegallyRequiredStandby.Size = new System.Drawing.Size(300, 21);
			// lblOptionalStandbySystem
			this.lblOptionalStandbySystem.Name = "lblOptionalStandbySystem";
			this.lblOptionalStandbySystem.Text = "Optional Standby System (NFPA 70, Article 702)";
			this.lblOptionalStandbySystem.AutoSize = false;
			this.lblOptionalStandbySystem.Location = new System.Drawing.Point(10, 88);
			this.lblOptionalStandbySystem.Size = new System.Drawing.Size(300, 28);
			// txtOptionalStandbySystem
			this.txtOptionalStandbySystem.Name = "txtOptionalStandbySystem";
			this.txtOptionalStandbySystem.Location = new System.Drawing.Point(318, 88);
			this.txtOptionalStandbySystem.Size = new System.Drawing.Size(300, 21);
			// btnPrevSystemPowerSupplies
			this.btnPrevSystemPowerSupplies.Name = "btnPrevSystemPowerSupplies";
			this.btnPrevSystemPowerSupplies.Text = "<< Previous";
			this.btnPrevSystemPowerSupplies.Location = new System.Drawing.Point(10, 675);
			this.btnPrevSystemPowerSupplies.Size = new System.Drawing.Size(90, 23);
			// btnNextSystemPowerSupplies
			this.btnNextSystemPowerSupplies.Name = "btnNextSystemPowerSupplies";
			this.btnNextSystemPowerSupplies.Text = "Next >>";
			this.btnNextSystemPowerSupplies.Location = new System.Drawing.Point(108, 675);
			this.btnNextSystemPowerSupplies.Size = new System.Drawing.Size(90, 23);
			this.txtNominalVoltagePriPwr.TextChanged += new System.EventHandler(this.control_Changed);
			this.txtAmpsPriPwr.TextChanged += new System.EventHandler(this.control_Changed);
			this.txtOvercurrentProtectionPriPwr.TextChanged += new System.EventHandler(this.control_Changed);
			this.txtOvercurrentProtectionAmpsPriPwr.TextChanged += new System.EventHandler(this.control_Changed);
			this.txtLocationPrimaryPower.TextChanged += new System.EventHandler(this.control_Changed);
			this.txtDisconnectingMeansLocPriPwr.TextChanged += new System.EventHandler(this.control_Changed);
			this.txtStorageBatteryAmpHrRating.TextChanged += new System.EventHandler(this.control_Changed);
			this.txtAmpHrToOperateSystem.TextChanged += new System.EventHandler(this.control_Changed);
			this.txtCalculatedCapacity.TextChanged += new System.EventHandler(this.control_Changed);
			this.txtEngineDrivenGeneratorDedicatedFireAlarmSystems.TextChanged += new System.EventHandler(this.control_Changed);
			this.txtLocationFuelStorage.TextChanged += new System.EventHandler(this.control_Changed);
			this.chkDryCell.CheckedChanged += new System.EventHandler(this.control_Changed);
			this.chkNickelCadmium.CheckedChanged += new System.EventHandler(this.control_Changed);
			this.chkLeadAcid.CheckedChanged += new System.EventHandler(this.control_Changed);
			this.chkSealedLeadAcid.CheckedChanged += new System.EventHandler(this.control_Changed);
			this.txtOtherBattery.TextChanged += new System.EventHandler(this.control_Changed);
			this.txtEmergencySystem.TextChanged += new System.EventHandler(this.control_Changed);
			this.txtLegallyRequiredStandby.TextChanged += new System.EventHandler(this.control_Changed);
			this.txtOptionalStandbySystem.TextChanged += new System.EventHandler(this.control_Changed);
			this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.uctrlNFPAITSystemPowerSupplies_HelpRequested);
			this.gbxPrimaryPwr.Controls.Add(this.lblNominalVoltagePriPwr);
			this.gbxPrimaryPwr.Controls.Add(this.txtNominalVoltagePriPwr);
			this.gbxPrimaryPwr.Controls.Add(this.lblAmpsPriPwr);
			this.gbxPrimaryPwr.Controls.Add(this.txtAmpsPriPwr);
			this.gbxPrimaryPwr.Controls.Add(this.lblOvercurrentProtectionPriPwr);
			this.gbxPrimaryPwr.Controls.Add(this.txtOvercurrentProtectionPriPwr);
			this.gbxPrimaryPwr.Controls.Add(this.lblOvercurrentProtectionAmpsPriPwr);
			this.gbxPrimaryPwr.Controls.Add(this.txtOvercurrentProtectionAmpsPriPwr);
			this.gbxPrimaryPwr.Controls.Add(this.lblLocationPrimaryPower);
			this.gbxPrimaryPwr.Controls.Add(this.txtLocationPrimaryPower);
			this.gbxPrimaryPwr.Controls.Add(this.lblDisconnectingMeansLocPriPwr);
			this.gbxPrimaryPwr.Controls.Add(this.txtDisconnectingMeansLocPriPwr);
			this.Controls.Add(this.gbxPrimaryPwr);
			this.gbxSecondaryPwr.Controls.Add(this.lblStorageBatteryAmpHrRating);
			this.gbxSecondaryPwr.Controls.Add(this.txtStorageBatteryAmpHrRating);
			this.gbxSecondaryPwr.Controls.Add(this.lblAmpHrToOperateSystem);
			this.gbxSecondaryPwr.Controls.Add(this.txtAmpHrToOperateSystem);
			this.gbxSecondaryPwr.Controls.Add(this.lblCalculatedCapacity);
			this.gbxSecondaryPwr.Controls.Add(this.txtCalculatedCapacity);
			this.gbxSecondaryPwr.Controls.Add(this.lblEngineDrivenGeneratorDedicatedFireAlarmSystems);
			this.gbxSecondaryPwr.Controls.Add(this.txtEngineDrivenGeneratorDedicatedFireAlarmSystems);
			this.gbxSecondaryPwr.Controls.Add(this.lblLocationFuelStorage);
			this.gbxSecondaryPwr.Controls.Add(this.txtLocationFuelStorage);
			this.gbxSecondaryPwr.Controls.Add(this.chkDryCell);
			this.gbxSecondaryPwr.Controls.Add(this.chkNickelCadmium);
			this.gbxSecondaryPwr.Controls.Add(this.chkLeadAcid);
			this.gbxSecondaryPwr.Controls.Add(this.chkSealedLeadAcid);
			this.gbxSecondaryPwr.Controls.Add(this.lblOtherBattery);
			this.gbxSecondaryPwr.Controls.Add(this.txtOtherBattery);
			this.Controls.Add(this.gbxSecondaryPwr);
			this.gbxEmergencyBackupPwr.Controls.Add(this.lblEmergencySystemBackupPrimaryPowerSupply);
			this.gbxEmergencyBackupPwr.Controls.Add(this.txtEmergencySystem);
			this.gbxEmergencyBackupPwr.Controls.Add(this.lblLegallyRequiredStandby);
			this.gbxEmergencyBackupPwr.Controls.Add(this.txtLegallyRequiredStandby);
			this.gbxEmergencyBackupPwr.Controls.Add(this.lblOptionalStandbySystem);
			this.gbxEmergencyBackupPwr.Controls.Add(this.txtOptionalStandbySystem);
			this.Controls.Add(this.gbxEmergencyBackupPwr);
			this.Controls.Add(this.btnPrevSystemPowerSupplies);
			this.Controls.Add(this.btnNextSystemPowerSupplies);
			this.AutoScroll = true;
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.Name = "uctrlNFPAITSystemPowerSupplies";
			this.Size = new System.Drawing.Size(1031, 645);
			this.ResumeLayout(false);
		}
	}
}
