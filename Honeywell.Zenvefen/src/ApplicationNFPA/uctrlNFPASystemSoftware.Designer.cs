namespace ApplicationNFPA
{
	partial class uctrlNFPASystemSoftware
	{
		public System.Windows.Forms.Label lblOSRevisionLevel;
		public System.Windows.Forms.TextBox txtOSRevisionLevel;
		public System.Windows.Forms.Label lblContractedTestingCompany;
		public System.Windows.Forms.TextBox txtTimeRevisionCompletedBy;
		public System.Windows.Forms.Label lblTimeSiteSpecificSoftwareRevDate;
		public System.Windows.Forms.DateTimePicker dtTimeSiteSpecificSoftwareRevDate;
		public System.Windows.Forms.Button btnPrevSystemSoftware;
		public System.Windows.Forms.Button btnNextSystemSoftware;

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
			this.lblOSRevisionLevel = new System.Windows.Forms.Label();
			this.txtOSRevisionLevel = new System.Windows.Forms.TextBox();
			this.lblContractedTestingCompany = new System.Windows.Forms.Label();
			this.txtTimeRevisionCompletedBy = new System.Windows.Forms.TextBox();
			this.lblTimeSiteSpecificSoftwareRevDate = new System.Windows.Forms.Label();
			this.dtTimeSiteSpecificSoftwareRevDate = new System.Windows.Forms.DateTimePicker();
			this.btnPrevSystemSoftware = new System.Windows.Forms.Button();
			this.btnNextSystemSoftware = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// lblOSRevisionLevel
			this.lblOSRevisionLevel.Name = "lblOSRevisionLevel";
			this.lblOSRevisionLevel.Text = "Operating System (Executive) Software Revision Level";
			this.lblOSRevisionLevel.AutoSize = false;
			this.lblOSRevisionLevel.Location = new System.Drawing.Point(10, 30);
			this.lblOSRevisionLevel.Size = new System.Drawing.Size(300, 28);
			// txtOSRevisionLevel
			this.txtOSRevisionLevel.Name = "txtOSRevisionLevel";
			this.txtOSRevisionLevel.Location = new System.Drawing.Point(318, 30);
			this.txtOSRevisionLevel.Size = new System.Drawing.Size(300, 21);
			// lblContractedTestingCompany
			this.lblContractedTestingCompany.Name = "lblContractedTestingCompany";
			this.lblContractedTestingCompany.Text = "Site-Specific Software Revision Completed By";
			this.lblContractedTestingCompany.AutoSize = false;
			this.lblContractedTestingCompany.Location = new System.Drawing.Point(10, 64);
			this.lblContractedTestingCompany.Size = new System.Drawing.Size(300, 28);
			// txtTimeRevisionCompletedBy
			this.txtTimeRevisionCompletedBy.Name = "txtTimeRevisionCompletedBy";
			this.txtTimeRevisionCompletedBy.Location = new System.Drawing.Point(318, 64);
			this.txtTimeRevisionCompletedBy.Size = new System.Drawing.Size(300, 21);
			// lblTimeSiteSpecificSoftwareRevDate
			this.lblTimeSiteSpecificSoftwareRevDate.Name = "lblTimeSiteSpecificSoftwareRevDate";
			this.lblTimeSiteSpecificSoftwareRevDate.Text = "Site-Specific Software Revision Date";
			this.lblTimeSiteSpecificSoftwareRevDate.AutoSize = false;
			this.lblTimeSiteSpecificSoftwareRevDate.Location = new System.Drawing.Point(10, 98);
			this.lblTimeSiteSpecificSoftwareRevDate.Size = new System.Drawing.Size(300, 28);
			// dtTimeSiteSpecificSoftwareRevDate
			this.dtTimeSiteSpecificSoftwareRevDate.Name = "dtTimeSiteSpecificSoftwareRevDate";
			this.dtTimeSiteSpecificSoftwareRevDate.Location = new System.Drawing.Point(318, 98);
			this.dtTimeSiteSpecificSoftwareRevDate.Size = new System.Drawing.Size(200, 21);
			// btnPrevSystemSoftware
			this.btnPrevSystemSoftware.Name = "btnPrevSystemSoftware";
			this.btnPrevSystemSoftware.Text = "<< Previous";
			this.btnPrevSystemSoftware.Location = new System.Drawing.Point(10, 132);
			this.btnPrevSystemSoftware.Size = new System.Drawing.Size(90, 23);
			// btnNextSystemSoftware
			this.btnNextSystemSoftware.Name = "btnNextSystemSoftware";
			this.btnNextSystemSoftware.Text = "Next >>";
			this.btnNextSystemSoftware.Location = new System.Drawing.Point(108, 132);
			this.btnNextSystemSoftware.Size = new System.Drawing.Size(90, 23);
			this.txtOSRevisionLevel.TextChanged += new System.EventHandler(this.control_Changed);
			this.txtTimeRevisionCompletedBy.TextChanged += new System.EventHandler(this.control_Changed);
			this.dtTimeSiteSpecificSoftwareRevDate.ValueChanged += new System.EventHandler(this.dtTimeSiteSpecificSoftwareRevDate_ValueChanged);
			this.dtTimeSiteSpecificSoftwareRevDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.uctrlNFPASystemSoftware_HelpRequested);
			this.Controls.Add(this.lblOSRevisionLevel);
			this.Controls.Add(this.txtOSRevisionLevel);
			this.Controls.Add(this.lblContractedTestingCompany);
			this.Controls.Add(this.txtTimeRevisionCompletedBy);
			this.Controls.Add(this.lblTimeSiteSpecificSoftwareRevDate);
			this.Controls.Add(this.dtTimeSiteSpecificSoftwareRevDate);
			this.Controls.Add(this.btnPrevSystemSoftware);
			this.Controls.Add(this.btnNextSystemSoftware);
			this.AutoScroll = true;
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.Name = "uctrlNFPASystemSoftware";
			this.Size = new System.Drawing.Size(1031, 645);
			this.ResumeLayout(false);
		}
	}
}
