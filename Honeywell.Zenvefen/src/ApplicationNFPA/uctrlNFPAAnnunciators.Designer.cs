namespace ApplicationNFPA
{
	partial class uctrlNFPAAnnunciators
	{
		public System.Windows.Forms.DataGridView gridAnnunciators;
		public System.Windows.Forms.DataGridViewTextBoxColumn ColumnAnnDescription;
		public System.Windows.Forms.DataGridViewTextBoxColumn ColumnAnnType;
		public System.Windows.Forms.Button btnPrevAnnunciators;
		public System.Windows.Forms.Button btnNextAnnunciators;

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
			this.gridAnnunciators = new System.Windows.Forms.DataGridView();
			this.ColumnAnnDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ColumnAnnType = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.btnPrevAnnunciators = new System.Windows.Forms.Button();
			this.btnNextAnnunciators = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// gridAnnunciators
			this.gridAnnunciators.Name = "gridAnnunciators";
			this.gridAnnunciators.Location = new System.Drawing.Point(10, 30);
			this.gridAnnunciators.Size = new System.Drawing.Size(300, 260);
			// ColumnAnnDescription
			this.ColumnAnnDescription.Name = "ColumnAnnDescription";
			// ColumnAnnType
			this.ColumnAnnType.Name = "ColumnAnnType";
			// btnPrevAnnunciators
			this.btnPrevAnnunciators.Name = "btnPrevAnnunciators";
			this.btnPrevAnnunciators.Text = "<< Previous";
			this.btnPrevAnnunciators.Location = new System.Drawing.Point(10, 296);
			this.btnPrevAnnunciators.Size = new System.Drawing.Size(90, 23);
			// btnNextAnnunciators
			this.btnNextAnnunciators.Name = "btnNextAnnunciators";
			this.btnNextAnnunciators.Text = "Next >>";
			this.btnNextAnnunciators.Location = new System.Drawing.Point(108, 296);
			this.btnNextAnnunciators.Size = new System.Drawing.Size(90, 23);
			this.gridAnnunciators.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridAnnunciators_CellValueChanged);
			this.ColumnAnnDescription.HeaderText = "Location / Description";
			this.ColumnAnnDescription.Name = "ColumnAnnDescription";
			this.ColumnAnnType.HeaderText = "Type";
			this.ColumnAnnType.Name = "ColumnAnnType";
			this.gridAnnunciators.AllowUserToAddRows = false;
			this.gridAnnunciators.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.ColumnAnnDescription, this.ColumnAnnType });
			this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.uctrlNFPAAnnunciators_HelpRequested);
			this.Controls.Add(this.gridAnnunciators);
			this.Controls.Add(this.btnPrevAnnunciators);
			this.Controls.Add(this.btnNextAnnunciators);
			this.AutoScroll = true;
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.Name = "uctrlNFPAAnnunciators";
			this.Size = new System.Drawing.Size(1031, 645);
			this.ResumeLayout(false);
		}
	}
}
