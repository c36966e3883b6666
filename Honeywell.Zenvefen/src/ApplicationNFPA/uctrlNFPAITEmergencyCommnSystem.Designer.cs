namespace ApplicationNFPA
{
	partial class uctrlNFPAITEmergencyCommnSystem
	{
		public System.Windows.Forms.GroupBox gbxEmergencyCommnEquipment;
		public System.Windows.Forms.Button btnPrevEmergencyCommunicationEquipment;
		public System.Windows.Forms.Button btnNextEmergencyCommunicationEquipment;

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
			this.gbxEmergencyCommnEquipment = new System.Windows.Forms.GroupBox();
			this.btnPrevEmergencyCommunicationEquipment = new System.Windows.Forms.Button();
			this.btnNextEmergencyCommunicationEquipment = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// gbxEmergencyCommnEquipment
			this.gbxEmergencyCommnEquipment.Name = "gbxEmergencyCommnEquipment";
			this.gbxEmergencyCommnEquipment.Text = "Emergency Communications Equipment";
			this.gbxEmergencyCommnEquipment.Location = new System.Drawing.Point(10, 30);
			this.gbxEmergencyCommnEquipment.Size = new System.Drawing.Size(900, 28);
			// btnPrevEmergencyCommunicationEquipment
			this.btnPrevEmergencyCommunicationEquipment.Name = "btnPrevEmergencyCommunicationEquipment";
			this.btnPrevEmergencyCommunicationEquipment.Text = "<< Previous";
			this.btnPrevEmergencyCommunicationEquipment.Location = new System.Drawing.Point(10, 66);
			this.btnPrevEmergencyCommunicationEquipment.Size = new System.Drawing.Size(90, 23);
			// btnNextEmergencyCommunicationEquipment
			this.btnNextEmergencyCommunicationEquipment.Name = "btnNextEmergencyCommunicationEquipment";
			this.btnNextEmergencyCommunicationEquipment.Text = "Next >>";
			this.btnNextEmergencyCommunicationEquipment.Location = new System.Drawing.Point(108, 66);
			this.btnNextEmergencyCommunicationEquipment.Size = new System.Drawing.Size(90, 23);
			this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.uctrlNFPAITEmergencyCommnSystem_HelpRequested);
			this.Controls.Add(this.gbxEmergencyCommnEquipment);
			this.Controls.Add(this.btnPrevEmergencyCommunicationEquipment);
			this.Controls.Add(this.btnNextEmergencyCommunicationEquipment);
			this.AutoScroll = true;
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.Name = "uctrlNFPAITEmergencyCommnSystem";
			this.Size = new System.Drawing.Size(1031, 645);
			this.ResumeLayout(false);
		}
	}
}
