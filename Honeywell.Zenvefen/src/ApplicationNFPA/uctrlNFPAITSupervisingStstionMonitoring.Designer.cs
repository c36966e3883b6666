namespace ApplicationNFPA
{
	partial class uctrlNFPAITSupervisingStstionMonitoring
	{
		public System.Windows.Forms.Label lblTroubleSignalRestoration;
		public System.Windows.Forms.GroupBox gbxSupervisingMonitoringStation;
		public System.Windows.Forms.Button btnPrevSupervisingStationMonitoring;
		public System.Windows.Forms.Button btnNextSupervisingStationMonitoring;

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
			this.lblTroubleSignalRestoration = new System.Windows.Forms.Label();
			this.gbxSupervisingMonitoringStation = new System.Windows.Forms.GroupBox();
			this.btnPrevSupervisingStationMonitoring = new System.Windows.Forms.Button();
			this.btnNextSupervisingStationMonitoring = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// lblTroubleSignalRestoration
			this.lblTroubleSignalRestoration.Name = "lblTroubleSignalRestoration";
			this.lblTroubleSignalRestoration.Text = "Trouble Signal Restoration";
			this.lblTroubleSignalRestoration.AutoSize = false;
			this.lblTroubleSignalRestoration.Location = new System.Drawing.Point(10, 20);
			this.lblTroubleSignalRestoration.Size = new System.Drawing.Size(300, 28);
			// gbxSupervisingMonitoringStation
			this.gbxSupervisingMonitoringStation.Name = "gbxSupervisingMonitoringStation";
			this.gbxSupervisingMonitoringStation.Text = "Supervising Station Monitoring";
			this.gbxSupervisingMonitoringStation.Location = new System.Drawing.Point(10, 30);
			this.gbxSupervisingMonitoringStation.Size = new System.Drawing.Size(900, 62);
			// btnPrevSupervisingStationMonitoring
			this.btnPrevSupervisingStationMonitoring.Name = "btnPrevSupervisingStationMonitoring";
			this.btnPrevSupervisingStationMonitoring.Text = "<< Previous";
			this.btnPrevSupervisingStationMonitoring.Location = new System.Drawing.Point(10, 100);
			this.btnPrevSupervisingStationMonitoring.Size = new System.Drawing.Size(90, 23);
			// btnNextSupervisingStationMonitoring
			this.btnNextSupervisingStationMonitoring.Name = "btnNextSupervisingStationMonitoring";
			this.btnNextSupervisingStationMonitoring.Text = "Next >>";
			this.btnNextSupervisingStationMonitoring.Location = new System.Drawing.Point(108, 100);
			this.btnNextSupervisingStationMonitoring.Size = new System.Drawing.Size(90, 23);
			this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.uctrlNFPAITSupervisingStstionMonitoring_HelpRequested);
			this.gbxSupervisingMonitoringStation.Controls.Add(this.lblTroubleSignalRestoration);
			this.Controls.Add(this.gbxSupervisingMonitoringStation);
			this.Controls.Add(this.btnPrevSupervisingStationMonitoring);
			this.Controls.Add(this.btnNextSupervisingStationMonitoring);
			this.AutoScroll = true;
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.Name = "uctrlNFPAITSupervisingStstionMonitoring";
			this.Size = new System.Drawing.Size(1031, 645);
			this.ResumeLayout(false);
		}
	}
}
