namespace ApplicationNFPA
{
	partial class uctrlNFPAITNotificationsApprovals
	{
		public System.Windows.Forms.GroupBox gbxNotificationThatTestingComplete;
		public System.Windows.Forms.GroupBox gbxNotFunctioningCorrectly;
		public System.Windows.Forms.CheckBox chkSystemRestored;
		public System.Windows.Forms.Label lblDate;
		public System.Windows.Forms.DateTimePicker dtDate;
		public System.Windows.Forms.Label lblTimeRestored;
		public System.Windows.Forms.TextBox txtTimeRestored;
		public System.Windows.Forms.GroupBox gbxCertApprovalsSysInstllnContractor;
		public System.Windows.Forms.Label lblNameInspector;
		public System.Windows.Forms.TextBox txtNameInspector;
		public System.Windows.Forms.Label lblSignatureInspector;
		public System.Windows.Forms.TextBox txtSignatureInspector;
		public System.Windows.Forms.Label lblDateApprovals;
		public System.Windows.Forms.DateTimePicker dtDateApprovals;
		public System.Windows.Forms.Label lblTimeInspector;
		public System.Windows.Forms.TextBox txtTimeInspector;
		public System.Windows.Forms.Label lblNameOwner;
		public System.Windows.Forms.TextBox txtNameOwner;
		public System.Windows.Forms.Label lblSignatureOwner;
		public System.Windows.Forms.TextBox txtSignatureOwner;
		public System.Windows.Forms.Label lblDateApprovalsOwner;
		public System.Windows.Forms.DateTimePicker dtDateApprovalsOwner;
		public System.Windows.Forms.Label lblTimeOwner;
		public System.Windows.Forms.TextBox txtTimeOwner;
		public System.Windows.Forms.Button btnPrevNotificationApprovals;
		public System.Windows.Forms.Button btnNexNotificationApprovals;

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
			this.gbxNotificationThatTestingComplete = new System.Windows.Forms.GroupBox();
			this.gbxNotFunctioningCorrectly = new System.Windows.Forms.GroupBox();
			this.chkSystemRestored = new System.Windows.Forms.CheckBox();
			this.lblDate = new System.Windows.Forms.Label();
			this.dtDate = new System.Windows.Forms.DateTimePicker();
			this.lblTimeRestored = new System.Windows.Forms.Label();
			this.txtTimeRestored = new System.Windows.Forms.TextBox();
			this.gbxCertApprovalsSysInstllnContractor = new System.Windows.Forms.GroupBox();
			this.lblNameInspector = new System.Windows.Forms.Label();
			this.txtNameInspector = new System.Windows.Forms.TextBox();
			this.lblSignatureInspector = new System.Windows.Forms.Label();
			this.txtSignatureInspector = new System.Windows.Forms.TextBox();
			this.lblDateApprovals = new System.Windows.Forms.Label();
			this.dtDateApprovals = new System.Windows.Forms.DateTimePicker();
			this.lblTimeInspector = new System.Windows.Forms.Label();
			this.txtTimeInspector = new System.Windows.Forms.TextBox();
			this.lblNameOwner = new System.Windows.Forms.Label();
			this.txtNameOwner = new System.Windows.Forms.TextBox();
			this.lblSignatureOwner = new System.Windows.Forms.Label();
			this.txtSignatureOwner = new System.Windows.Forms.TextBox();
			this.lblDateApprovalsOwner = new System.Windows.Forms.Label();
			this.dtDateApprovalsOwner = new System.Windows.Forms.DateTimePicker();
			this.lblTimeOwner = new System.Windows.Forms.Label();
			this.txtTimeOwner = new System.Windows.Forms.TextBox();
			this.btnPrevNotificationApprovals = new System.Windows.Forms.Button();
			this.btnNexNotificationApprovals = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// gbxNotificationThatTestingComplete
			this.gbxNotificationThatTestingComplete.Name = "gbxNotificationThatTestingComplete";
			this.gbxNotificationThatTestingComplete.Text = "Notifications That Testing Is Complete";
			this.gbxNotificationThatTestingComplete.Location = new System.Drawing.Point(10, 30);
			this.gbxNotificationThatTestingComplete.Size = new System.Drawing.Size(900, 28);
			// gbxNotFunctioningCorrectly
			this.gbxNotFunctioningCorrectly.Name = "gbxNotFunctioningCorrectly";
			this.gbxNotFunctioningCorrectly.Text = "If Any Portion of the System Did Not Function Correctly";
			this.gbxNotFunctioningCorrectly.Location = new System.Drawing.Point(10, 66);
			this.gbxNotFunctioningCorrectly.Size = new System.Drawing.Size(900, 123);
			// chkSystemRestored
			this.chkSystemRestored.Name = "chkSystemRestored";
			this.chkSystemRestored.Text = "System Restored to Normal Operation";
			this.chkSystemRestored.Location = new System.Drawing.Point(10, 20);
			this.chkSystemRestored.Size = new System.Drawing.Size(150, 21);
			// lblDate
			this.lblDate.Name = "lblDate";
			this.lblDate.Text = "Date";
			this.lblDate.AutoSize = false;
			this.lblDate.Location = new System.Drawing.Point(10, 47);
			this.lblDate.Size = new System.Drawing.Size(300, 28);
			// dtDate
			this.dtDate.Name = "dtDate";
			this.dtDate.Location = new System.Drawing.Point(318, 47);
			this.dtDate.Size = new System.Drawing.Size(200, 21);
			// lblTimeRestored
			this.lblTimeRestored.Name = "lblTimeRestored";
			this.lblTimeRestored.Text = "Time";
			this.lblTimeRestored.AutoSize = false;
			this.lblTimeRestored.Location = new System.Drawing.Point(10, 81);
			this.lblTimeRestored.Size = new System.Drawing.Size(300, 28);
			// txtTimeRestored
			this.txtTimeRestored.Name = "txtTimeRestored";
			this.txtTimeRestored.Location = new System.Drawing.Point(318, 81);
			this.txtTimeRestored.Size = new System.Drawing.Size(300, 21);
			// gbxCertApprovalsSysInstllnContractor
			this.gbxCertApprovalsSysInstllnContractor.Name = "gbxCertApprovalsSysInstllnContractor";
			this.gbxCertApprovalsSysInstllnContractor.Text = "Inspector and Owner";
			this.gbxCertApprovalsSysInstllnContractor.Location = new System.Drawing.Point(10, 197);
			this.gbxCertApprovalsSysInstllnContractor.Size = new System.Drawing.Size(900, 300);
			// lblNameInspector
			this.lblNameInspector.Name = "lblNameInspector";
			this.lblNameInspector.Text = "Name of Inspector";
			this.lblNameInspector.AutoSize = false;
			this.lblNameInspector.Location = new System.Drawing.Point(10, 20);
			this.lblNameInspector.Size = new System.Drawing.Size(300, 28);
			// txtNameInspector
			this.txtNameInspector.Name = "txtNameInspector";
			this.txtNameInspector.Location = new System.Drawing.Point(318, 20);
			this.txtNameInspector.Size = new System.Drawing.Size(300, 21);
			// lblSignatureInspector
			this.lblSignatureInspector.Name = "lblSignatureInspector";
			this.lblSignatureInspector.Text = "Signature";
			this.lblSignatureInspector.AutoSize = false;
			this.lblSignatureInspector.Location = new System.Drawing.Point(10, 54);
			this.lblSignatureInspector.Size = new System.Drawing.Size(300, 28);
			// txtSignatureInspector
			this.txtSignatureInspector.Name = "txtSignatureInspector";
			this.txtSignatureInspector.Location = new System.Drawing.Point(318, 54);
			this.txtSignatureInspector.Size = new System.Drawing.Size(300, 21);
			// lblDateApprovals
			this.lblDateApprovals.Name = "lblDateApprovals";
			this.lblDateApprovals.Text = "Date";
			this.lblDateApprovals.AutoSize = false;
			this.lblDateApprovals.Location = new System.Drawing.Point(10, 88);
			this.lblDateApprovals.Size = new System.Drawing.Size(300, 28);
			// dtDateApprovals
			this.dtDateApprovals.Name = "dtDateApprovals";
			this.dtDateApprovals.Location = new System.Drawing.Point(318, 88);
			this.dtDateApprovals.Size = new System.Drawing.Size(200, 21);
			// lblTimeInspector
			this.lblTimeInspector.Name = "lblTimeInspector";
			this.lblTimeInspector.Text = "Time";
			this.lblTimeInspector.AutoSize = false;
			this.lblTimeInspector.Location = new System.Drawing.Point(10, 122);
			this.lblTimeInspector.Size = new System.Drawing.Size(300, 28);
			// txtTimeInspector
			this.txtTimeInspector.Name = "txtTimeInspector";
			this.txtTimeInspector.Location = new System.Drawing.Point(318, 122);
			this.txtTimeInspector.Size = new System.Drawing.Size(300, 21);
			// lblNameOwner
			this.lblNameOwner.Name = "lblNameOwner";
			this.lblNameOwner.Text = "Name of Owner or Representative";
			this.lblNameOwner.AutoSize = false;
			this.lblNameOwner.Location = new System.Drawing.Point(10, 156);
			this.lblNameOwner.Size = new System.Drawing.Size(300, 28);
			// txtNameOwner
			this.txtNameOwner.Name = "txtNameOwner";
			this.txtNameOwner.Location = new System.Drawing.Point(318, 156);
			this.txtNameOwner.Size = new System.Drawing.Size(300, 21);
			// lblSignatureOwner
			this.lblSignatureOwner.Name = "lblSignatureOwner";
			this.lblSignatureOwner.Text = "Signature";
			this.lblSignatureOwner.AutoSize = false;
			this.lblSignatureOwner.Location = new System.Drawing.Point(10, 190);
			this.lblSignatureOwner.Size = new System.Drawing.Size(300, 28);
			// txtSignatureOwner
			this.txtSignatureOwner.Name = "txtSignatureOwner";
			this.txtSignatureOwner.Location = new System.Drawing.Point(318, 190);
			this.txtSignatureOwner.Size = new System.Drawing.Size(300, 21);
			// lblDateApprovalsOwner
			this.lblDateApprovalsOwner.Name = "lblDateApprovalsOwner";
			this.lblDateApprovalsOwner.Text = "Date";
			this.lblDateApprovalsOwner.AutoSize = false;
			this.lblDateApprovalsOwner.Location = new System.Drawing.Point(10, 224);
			this.lblDateApprovalsOwner.Size = new System.Drawing.Size(300, 28);
			// dtDateApprovalsOwner
			this.dtDateApprovalsOwner.Name = "dtDateApprovalsOwner";
			this.dtDateApprovalsOwner.Location = new System.Drawing.Point(318, 224);
			this.dtDateApprovalsOwner.Size = new System.Drawing.Size(200, 21);
			// lblTimeOwner
			this.lblTimeOwner.Name = "lblTimeOwner";
			this.lblTimeOwner.Text = "Time";
			this.lblTimeOwner.AutoSize = false;
			this.lblTimeOwner.Location = new System.Drawing.Point(10, 258);
			this.lblTimeOwner.Size = new System.Drawing.Size(300, 28);
			// txtTimeOwner
			this.txtTimeOwner.Name = "txtTimeOwner";
			this.txtTimeOwner.Location = new System.Drawing.Point(318, 258);
			this.txtTimeOwner.Size = new System.Drawing.Size(300, 21);
			// btnPrevNotificationApprovals
			this.btnPrevNotificationApprovals.Name = "btnPrevNotificationApprovals";
			this.btnPrevNotificationApprovals.Text = "<< Previous";
			this.btnPrevNotificationApprovals.Location = new System.Drawing.Point(10, 505);
			this.btnPrevNotificationApprovals.Size = new System.Drawing.Size(90, 23);
			// btnNexNotificationApprovals
			this.btnNexNotificationApprovals.Name = "btnNexNotificationApprovals";
			this.btnNexNotificationApprovals.Text = "Next >>";
			this.btnNexNotificationApprovals.Location = new System.Drawing.Point(108, 505);
			this.btnNexNotificationApprovals.Size = new System.Drawing.Size(90, 23);
			this.chkSystemRestored.CheckedChanged += new System.EventHandler(this.control_Changed);
			this.dtDate.ValueChanged += new System.EventHandler(this.dtDate_ValueChanged);
			this.txtTimeRestored.TextChanged += new System.EventHandler(this.control_Changed);
			this.txtNameInspector.TextChanged += new System.EventHandler(this.control_Changed);
			this.txtSignatureInspector.TextChanged += new System.EventHandler(this.control_Changed);
			this.dtDateApprovals.ValueChanged += new System.EventHandler(this.dtDateApprovals_ValueChanged);
			this.txtTimeInspector.TextChanged += new System.EventHandler(this.control_Changed);
			this.txtNameOwner.TextChanged += new System.EventHandler(this.control_Changed);
			this.txtSignatureOwner.TextChanged += new System.EventHandler(this.control_Changed);
			this.dtDateApprovalsOwner.ValueChanged += new System.EventHandler(this.dtDateApprovalsOwner_ValueChanged);
			this.txtTimeOwner.TextChanged += new System.EventHandler(this.control_Changed);
			this.dtDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtDateApprovals.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtDateApprovalsOwner.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.uctrlNFPAITNotificationsApprovals_HelpRequested);
			this.Controls.Add(this.gbxNotificationThatTestingComplete);
			this.gbxNotFunctioningCorrectly.Controls.Add(this.chkSystemRestored);
			this.gbxNotFunctioningCorrectly.Controls.Add(this.lblDate);
			this.gbxNotFunctioningCorrectly.Controls.Add(this.dtDate);
			this.gbxNotFunctioningCorrectly.Controls.Add(this.lblTimeRestored);
			this.gbxNotFunctioningCorrectly.Controls.Add(this.txtTimeRestored);
			this.Controls.Add(this.gbxNotFunctioningCorrectly);
			this.gbxCertApprovalsSysInstllnContractor.Controls.Add(this.lblNameInspector);
			this.gbxCertApprovalsSysInstllnContractor.Controls.Add(this.txtNameInspector);
			this.gbxCertApprovalsSysInstllnContractor.Controls.Add(this.lblSignatureInspector);
			this.gbxCertApprovalsSysInstllnContractor.Controls.Add(this.txtSignatureInspector);
			this.gbxCertApprovalsSysInstllnContractor.Controls.Add(this.lblDateApprovals);
			this.gbxCertApprovalsSysInstllnContractor.Controls.Add(this.dtDateApprovals);
			this.gbxCertApprovalsSysInstllnContractor.Controls.Add(this.lblTimeInspector);
			this.gbxCertApprovalsSysInstllnContractor.Controls.Add(this.txtTimeInspector);
			this.gbxCertApprovalsSysInstllnContractor.Controls.Add(this.lblNameOwner);
			this.gbxCertApprovalsSysInstllnContractor.Controls.Add(this.txtNameOwner);
			this.gbxCertApprovalsSysInstllnContractor.Controls.Add(this.lblSignatureOwner);
			this.gbxCertApprovalsSysInstllnContractor.Controls.Add(this.txtSignatureOwner);
			this.gbxCertApprovalsSysInstllnContractor.Controls.Add(this.lblDateApprovalsOwner);
			this.gbxCertApprovalsSysInstllnContractor.Controls.Add(this.dtDateApprovalsOwner);
			this.gbxCertApprovalsSysInstllnContractor.Controls.Add(this.lblTimeOwner);
			this.gbxCertApprovalsSysInstllnContractor.Controls.Add(this.txtTimeOwner);
			this.Controls.Add(this.gbxCertApprovalsSysInstllnContractor);
			this.Controls.Add(this.btnPrevNotificationApprovals);
			this.Controls.Add(this.btnNexNotificationApprovals);
			this.AutoScroll = true;
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.Name = "uctrlNFPAITNotificationsApprovals";
			this.Size = new System.Drawing.Size(1031, 645);
			this.ResumeLayout(false);
		}
	}
}
