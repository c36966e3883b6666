namespace ApplicationNFPA
{
	partial class uctrlNFPAITCombinationSystems
	{
		public System.Windows.Forms.GroupBox gbxCombinationSystems;
		public System.Windows.Forms.Label lblSpecialProcedure;
		public System.Windows.Forms.TextBox txtSpecialProcedure;
		public System.Windows.Forms.Button btnPrevCombinationSystems;
		public System.Windows.Forms.Button btnNextCombinationSystems;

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
			this.gbxCombinationSystems = new System.Windows.Forms.GroupBox();
			this.lblSpecialProcedure = new System.Windows.Forms.Label();
			this.txtSpecialProcedure = new System.Windows.Forms.TextBox();
			this.btnPrevCombinationSystems = new System.Windows.Forms.Button();
			this.btnNextCombinationSystems = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// gbxCombinationSystems
			this.gbxCombinationSystems.Name = "gbxCombinationSystems";
			this.gbxCombinationSystems.Text = "Combination Systems";
			this.gbxCombinationSystems.Location = new System.Drawing.Point(10, 30);
			this.gbxCombinationSystems.Size = new System.Drawing.Size(900, 62);
			// lblSpecialProcedure
			this.lblSpecialProcedure.Name = "lblSpecialProcedure";
			this.lblSpecialProcedure.Text = "Special Procedures";
			this.lblSpecialProcedure.AutoSize = false;
			this.lblSpecialProcedure.Location = new System.Drawing.Point(10, 20);
			this.lblSpecialProcedure.Size = new System.Drawing.Size(300, 28);
			// txtSpecialProcedure
			this.txtSpecialProcedure.Name = "txtSpecialProcedure";
			this.txtSpecialProcedure.Location = new System.Drawing.Point(318, 20);
			this.txtSpecialProcedure.Size = new System.Drawing.Size(300, 21);
			// btnPrevCombinationSystems
			this.btnPrevCombinationSystems.Name = "btnPrevCombinationSystems";
			this.btnPrevCombinationSystems.Text = "<< Previous";
			this.btnPrevCombinationSystems.Location = new System.Drawing.Point(10, 100);
			this.btnPrevCombinationSystems.Size = new System.Drawing.Size(90, 23);
			// btnNextCombinationSystems
			this.btnNextCombinationSystems.Name = "btnNextCombinationSystems";
			this.btnNextCombinationSystems.Text = "Next >>";
			this.btnNextCombinationSystems.Location = new System.Drawing.Point(108, 100);
			this.btnNextCombinationSystems.Size = new System.Drawing.Size(90, 23);
			this.txtSpecialProcedure.TextChanged += new System.EventHandler(this.control_Changed);
			this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.uctrlNFPAITCombinationSystems_HelpRequested);
			this.gbxCombinationSystems.Controls.Add(this.lblSpecialProcedure);
			this.gbxCombinationSystems.Controls.Add(this.txtSpecialProcedure);
			this.Controls.Add(this.gbxCombinationSystems);
			this.Controls.Add(this.btnPrevCombinationSystems);
			this.Controls.Add(this.btnNextCombinationSystems);
			this.AutoScroll = true;
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.Name = "uctrlNFPAITCombinationSystems";
			this.Size = new System.Drawing.Size(1031, 645);
			this.ResumeLayout(false);
		}
	}
}
