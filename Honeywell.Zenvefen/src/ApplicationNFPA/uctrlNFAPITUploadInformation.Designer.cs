namespace ApplicationNFPA
{
	partial class uctrlNFAPITUploadInformation
	{
		public System.Windows.Forms.Button btnUploadata;
		public System.Windows.Forms.DataGridView datagridDeviceMaintenance;
		public System.Windows.Forms.DataGridViewTextBoxColumn ColumnLoop;
		public System.Windows.Forms.DataGridViewTextBoxColumn ColumnAddress;
		public System.Windows.Forms.DataGridViewTextBoxColumn ColumnDeviceType;
		public System.Windows.Forms.DataGridViewTextBoxColumn ColumnCustomLabel;
		public System.Windows.Forms.DataGridViewTextBoxColumn ColumnChamberValue;
		public System.Windows.Forms.DataGridViewTextBoxColumn ColumnDeviceStatus;
		public System.Windows.Forms.DataGridViewTextBoxColumn ColumnDriftPercent;
		public System.Windows.Forms.DataGridViewTextBoxColumn ColumnPercentAlarm;
		public System.Windows.Forms.DataGridViewTextBoxColumn ColumnTemperature;
		public System.Windows.Forms.DataGridViewTextBoxColumn ColumnCOPPM;
		public System.Windows.Forms.Button btnPrevUploadInfn;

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
			this.btnUploadata = new System.Windows.Forms.Button();
			this.datagridDeviceMaintenance = new System.Windows.Forms.DataGridView();
			this.ColumnLoop = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ColumnAddress = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ColumnDeviceType = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ColumnCustomLabel = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ColumnChamberValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ColumnDeviceStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ColumnDriftPercent = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ColumnPercentAlarm = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ColumnTemperature = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ColumnCOPPM = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.btnPrevUploadInfn = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// btnUploadata
			this.btnUploadata.Name = "btnUploadata";
			this.btnUploadata.Text = "Upload Data";
			this.btnUploadata.Location = new System.Drawing.Point(108, 296);
			this.btnUploadata.Size = new System.Drawing.Size(90, 23);
			// datagridDeviceMaintenance
			this.datagridDeviceMaintenance.Name = "datagridDeviceMaintenance";
			this.datagridDeviceMaintenance.Location = new System.Drawing.Point(10, 30);
			this.datagridDeviceMaintenance.Size = new System.Drawing.Size(1260, 260);
			// ColumnLoop
			this.ColumnLoop.Name = "ColumnLoop";
			// ColumnAddress
			this.ColumnAddress.Name = "ColumnAddress";
			// ColumnDeviceType
			this.ColumnDeviceType.Name = "ColumnDeviceType";
			// ColumnCustomLabel
			this.ColumnCustomLabel.Name = "ColumnCustomLabel";
			// ColumnChamberValue
			this.ColumnChamberValue.Name = "ColumnChamberValue";
			// ColumnDeviceStatus
			this.ColumnDeviceStatus.Name = "ColumnDeviceStatus";
			// ColumnDriftPercent
			this.ColumnDriftPercent.Name = "ColumnDriftPercent";
			// ColumnPercentAlarm
			this.ColumnPercentAlarm.Name = "ColumnPercentAlarm";
			// ColumnTemperature
			this.ColumnTemperature.Name = "ColumnTemperature";
			// ColumnCOPPM
			this.ColumnCOPPM.Name = "ColumnCOPPM";
			// btnPrevUploadInfn
			this.btnPrevUploadInfn.Name = "btnPrevUploadInfn";
			this.btnPrevUploadInfn.Text = "<< Previous";
			this.btnPrevUploadInfn.Location = new System.Drawing.Point(10, 296);
			this.btnPrevUploadInfn.Size = new System.Drawing.Size(90, 23);
			this.ColumnLoop.HeaderText = "Loop";
			this.ColumnLoop.Name = "ColumnLoop";
			this.ColumnAddress.HeaderText = "Address";
			this.ColumnAddress.Name = "ColumnAddress";
			this.ColumnDeviceType.HeaderText = "Device Type";
			this.ColumnDeviceType.Name = "ColumnDeviceType";
			this.ColumnCustomLabel.HeaderText = "Custom Label";
			this.ColumnCustomLabel.Name = "ColumnCustomLabel";
			this.ColumnChamberValue.HeaderText = "Chamber Value";
			this.ColumnChamberValue.Name = "ColumnChamberValue";
			this.ColumnDeviceStatus.HeaderText = "Status";
			this.ColumnDeviceStatus.Name = "ColumnDeviceStatus";
			this.ColumnDriftPercent.HeaderText = "Drift %";
			this.ColumnDriftPercent.Name = "ColumnDriftPercent";
			this.ColumnPercentAlarm.HeaderText = "% Alarm";
			this.ColumnPercentAlarm.Name = "ColumnPercentAlarm";
			this.ColumnTemperature.HeaderText = "Temperature";
			this.ColumnTemperature.Name = "ColumnTemperature";
			this.ColumnCOPPM.HeaderText = "CO PPM";
			this.ColumnCOPPM.Name = "ColumnCOPPM";
			this.datagridDeviceMaintenance.AllowUserToAddRows = false;
			this.datagridDeviceMaintenance.ReadOnly = true;
			this.datagridDeviceMaintenance.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.ColumnLoop, this.ColumnAddress, this.ColumnDeviceType, this.ColumnCustomLabel, this.ColumnChamberValue, this.ColumnDeviceStatus, this.ColumnDriftPercent, this.ColumnPercentAlarm, this.ColumnTemperature, this.ColumnCOPPM });
			this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.uctrlNFAPITUploadInformation_HelpRequested);
			this.Controls.Add(this.datagridDeviceMaintenance);
			this.Controls.Add(this.btnPrevUploadInfn);
			this.Controls.Add(this.btnUploadata);
			this.AutoScroll = true;
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.Name = "uctrlNFAPITUploadInformation";
			this.Size = new System.Drawing.Size(1031, 645);
			this.ResumeLayout(false);
		}
	}
}
