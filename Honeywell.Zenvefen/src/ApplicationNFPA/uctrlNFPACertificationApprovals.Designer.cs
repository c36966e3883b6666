namespace ApplicationNFPA
{
	partial class uctrlNFPACertificationApprovals
	{
		public System.Windows.Forms.Label lblCertApprovalsAHJ;
		public System.Windows.Forms.GroupBox gbxCertApprovalsSysInstllnContractor;
		public System.Windows.Forms.Label lblPrintedNameCertApprovalsSysInstllnContractor;
		public System.Windows.Forms.TextBox txtPrintedNameCertApprovalsSysInstllnContractor;
		public System.Windows.Forms.Label lblSignedCertApprovalsSysInstllnContractor;
		public System.Windows.Forms.TextBox txtSignedCertApprovalsSysInstllnContractor;
		public System.Windows.Forms.Label lblOrganizationCertApprovalsSysInstllnContractor;
		public System.Windows.Forms.TextBox txtOrganizationCertApprovalsSysInstllnContractor;
		public System.Windows.Forms.Label lblTitleCertApprovalsSysInstllnContractor;
		public System.Windows.Forms.TextBox txtTitleCertApprovalsSysInstllnContractor;
		public System.Windows.Forms.Label lblDateCertApprovalsSysInstllnContractor;
		public System.Windows.Forms.TextBox txtDateCertApprovalsSysInstllnContractor;
		public System.Windows.Forms.Label lblPhoneCertApprovalsSysInstllnContractor;
		public System.Windows.Forms.TextBox txtPhoneCertApprovalsSysInstllnContractor;
		public System.Windows.Forms.GroupBox gbxCertApprovalsSysServiceContractor;
		public System.Windows.Forms.Label lblPrintedNameCertApprovalsSysServiceContractor;
		public System.Windows.Forms.TextBox txtPrintedNameCertApprovalsSysServiceContractor;
		public System.Windows.Forms.Label lblSignedCertApprovalsSysServiceContractor;
		public System.Windows.Forms.TextBox txtSignedCertApprovalsSysServiceContractor;
		public System.Windows.Forms.Label lblOrganizationCertApprovalsSysServiceContractor;
		public System.Windows.Forms.TextBox txtOrganizationCertApprovalsSysServiceContractor;
		public System.Windows.Forms.Label lblTitleCertApprovalsSysServiceContractor;
		public System.Windows.Forms.TextBox txtTitleCertApprovalsSysServiceContractor;
		public System.Windows.Forms.Label lblDateCertApprovalsSysServiceContractor;
		public System.Windows.Forms.TextBox txtDateCertApprovalsSysServiceContractor;
		public System.Windows.Forms.Label lblPhoneCertApprovalsSysServiceContractor;
		public System.Windows.Forms.TextBox txtPhoneCertApprovalsSysServiceContractor;
		public System.Windows.Forms.GroupBox gbxCertApprovalsCentralStation;
		public System.Windows.Forms.Label lblPrintedNameCertApprovalsCentralStation;
		public System.Windows.Forms.TextBox txtPrintedNameCertApprovalsCentralStation;
		public System.Windows.Forms.Label lblSignedCertApprovalsCentralStation;
		public System.Windows.Forms.TextBox txtSignedCertApprovalsCentralStation;
		public System.Windows.Forms.Label lblOrganizationCertApprovalsCentralStation;
		public System.Windows.Forms.TextBox txtOrganizationCertApprovalsCentralStation;
		public System.Windows.Forms.Label lblTitleCertApprovalsCentralStation;
		public System.Windows.Forms.TextBox txtTitleCertApprovalsCentralStation;
		public System.Windows.Forms.Label lblDateCertApprovalsCentralStation;
		public System.Windows.Forms.TextBox txtDateCertApprovalsCentralStation;
		public System.Windows.Forms.Label lblPhoneCertApprovalsCentralStation;
		public System.Windows.Forms.TextBox txtPhoneCertApprovalsCentralStation;
		public System.Windows.Forms.GroupBox gbxCertApprovalPropertyRepresentative;
		public System.Windows.Forms.Label lblPrintedNameCertApprovalPropertyRepresentative;
		public System.Windows.Forms.TextBox txtPrintedNameCertApprovalPropertyRepresentative;
		public System.Windows.Forms.Label lblSignedCertApprovalPropertyRepresentative;
		public System.Windows.Forms.TextBox txtSignedCertApprovalPropertyRepresentative;
		public System.Windows.Forms.Label lblOrganizationCertApprovalPropertyRepresentative;
		public System.Windows.Forms.TextBox txtOrganizationCertApprovalPropertyRepresentative;
		public System.Windows.Forms.Label lblTitleCertApprovalPropertyRepresentative;
		public System.Windows.Forms.TextBox txtTitleCertApprovalPropertyRepresentative;
		public System.Windows.Forms.Label lblDateCertApprovalPropertyRepresentative;
		public System.Windows.Forms.TextBox txtDateCertApprovalPropertyRepresentative;
		public System.Windows.Forms.Label lblPhoneCertApprovalPropertyRepresentative;
		public System.Windows.Forms.TextBox txtPhoneCertApprovalPropertyRepresentative;
		public System.Windows.Forms.GroupBox gbxCertApprovalsAHJ;
		public System.Windows.Forms.Label lblPrintedNameCertApprovalsAHJ;
		public System.Windows.Forms.TextBox txtPrintedNameCertApprovalsAHJ;
		public System.Windows.Forms.Label lblSignedCertApprovalsAHJ;
		public System.Windows.Forms.TextBox txtSignedCertApprovalsAHJ;
		public System.Windows.Forms.Label lblOrganizationCertApprovalsAHJ;
		public System.Windows.Forms.TextBox txtOrganizationCertApprovalsAHJ;
		public System.Windows.Forms.Label lblTitleCertApprovalsAHJ;
		public System.Windows.Forms.TextBox txtTitleCertApprovalsAHJ;
		public System.Windows.Forms.Label lblDateCertApprovalsAHJ;
		public System.Windows.Forms.TextBox txtDateCertApprovalsAHJ;
		public System.Windows.Forms.Label lblPhoneCertApprovalsAHJ;
		public System.Windows.Forms.TextBox txtPhoneCertApprovalsAHJ;
		public System.Windows.Forms.Button btnPrevCertificationApprovals;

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
			this.lblCertApprovalsAHJ = new System.Windows.Forms.Label();
			this.gbxCertApprovalsSysInstllnContractor = new System.Windows.Forms.GroupBox();
			this.lblPrintedNameCertApprovalsSysInstllnContractor = new System.Windows.Forms.Label();
			this.txtPrintedNameCertApprovalsSysInstllnContractor = new System.Windows.Forms.TextBox();
			this.lblSignedCertApprovalsSysInstllnContractor = new System.Windows.Forms.Label();
			this.txtSignedCertApprovalsSysInstllnContractor = new System.Windows.Forms.TextBox();
			this.lblOrganizationCertApprovalsSysInstllnContractor = new System.Windows.Forms.Label();
			this.txtOrganizationCertApprovalsSysInstllnContractor = new System.Windows.Forms.TextBox();
			this.lblTitleCertApprovalsSysInstllnContractor = new System.Windows.Forms.Label();
			this.txtTitleCertApprovalsSysInstllnContractor = new System.Windows.Forms.TextBox();
			this.lblDateCertApprovalsSysInstllnContractor = new System.Windows.Forms.Label();
			this.txtDateCertApprovalsSysInstllnContractor = new System.Windows.Forms.TextBox();
			this.lblPhoneCertApprovalsSysInstllnContractor = new System.Windows.Forms.Label();
			this.txtPhoneCertApprovalsSysInstllnContractor = new System.Windows.Forms.TextBox();
			this.gbxCertApprovalsSysServiceContractor = new System.Windows.Forms.GroupBox();
			this.lblPrintedNameCertApprovalsSysServiceContractor = new System.Windows.Forms.Label();
			this.txtPrintedNameCertApprovalsSysServiceContractor = new System.Windows.Forms.TextBox();
			this.lblSignedCertApprovalsSysServiceContractor = new System.Windows.Forms.Label();
			this.txtSignedCertApprovalsSysServiceContractor = new System.Windows.Forms.TextBox();
			this.lblOrganizationCertApprovalsSysServiceContractor = new System.Windows.Forms.Label();
			this.txtOrganizationCertApprovalsSysServiceContractor = new System.Windows.Forms.TextBox();
			this.lblTitleCertApprovalsSysServiceContractor = new System.Windows.Forms.Label();
			this.txtTitleCertApprovalsSysServiceContractor = new System.Windows.Forms.TextBox();
			this.lblDateCertApprovalsSysServiceContractor = new System.Windows.Forms.Label();
			this.txtDateCertApprovalsSysServiceContractor = new System.Windows.Forms.TextBox();
			this.lblPhoneCertApprovalsSysServiceContractor = new System.Windows.Forms.Label();
			this.txtPhoneCertApprovalsSysServiceContractor = new System.Windows.Forms.TextBox();
			this.gbxCertApprovalsCentralStation = new System.Windows.Forms.GroupBox();
			this.lblPrintedNameCertApprovalsCentralStation = new System.Windows.Forms.Label();
			this.txtPrintedNameCertApprovalsCentralStation = new System.Windows.Forms.TextBox();
			this.lblSignedCertApprovalsCentralStation = new System.Windows.Forms.Label();
			this.txtSignedCertApprovalsCentralStation = new System.Windows.Forms.TextBox();
			this.lblOrganizationCertApprovalsCentralStation = new System.Windows.Forms.Label();
			this.txtOrganizationCertApprovalsCentralStation = new System.Windows.Forms.TextBox();
			this.lblTitleCertApprovalsCentralStation = new System.Windows.Forms.Label();
			this.txtTitleCertApprovalsCentralStation = new System.Windows.Forms.TextBox();
			this.lblDateCertApprovalsCentralStation = new System.Windows.Forms.Label();
			this.txtDateCertApprovalsCentralStation = new System.Windows.Forms.TextBox();
			this.lblPhoneCertApprovalsCentralStation = new System.Windows.Forms.Label();
			this.txtPhoneCertApprovalsCentralStation = new System.Windows.Forms.TextBox();
			this.gbxCertApprovalPropertyRepresentative = new System.Windows.Forms.GroupBox();
			this.lblPrintedNameCertApprovalPropertyRepresentative = new System.Windows.Forms.Label();
			this.txtPrintedNameCertApprovalPropertyRepresentative = new System.Windows.Forms.TextBox();
			this.lblSignedCertApprovalPropertyRepresentative = new System.Windows.Forms.Label();
			this.txtSignedCertApprovalPropertyRepresentative = new System.Windows.Forms.TextBox();
			this.lblOrganizationCertApprovalPropertyRepresentative = new System.Windows.Forms.Label();
			this.txtOrganizationCertApprovalPropertyRepresentative = new System.Windows.Forms.TextBox();
			this.lblTitleCertApprovalPropertyRepresentative = new System.Windows.Forms.Label();
			this.txtTitleCertApprovalPropertyRepresentative = new System.Windows.Forms.TextBox();
			this.lblDateCertApprovalPropertyRepresentative = new System.Windows.Forms.Label();
			this.txtDateCertApprovalPropertyRepresentative = new System.Windows.Forms.TextBox();
			this.lblPhoneCertApprovalPropertyRepresentative = new System.Windows.Forms.Label();
			this.txtPhoneCertApprovalPropertyRepresentative = new System.Windows.Forms.TextBox();
			this.gbxCertApprovalsAHJ = new System.Windows.Forms.GroupBox();
			this.lblPrintedNameCertApprovalsAHJ = new System.Windows.Forms.Label();
			this.txtPrintedNameCertApprovalsAHJ = new System.Windows.Forms.TextBox();
			this.lblSignedCertApprovalsAHJ = new System.Windows.Forms.Label();
			this.txtSignedCertApprovalsAHJ = new System.Windows.Forms.TextBox();
			this.lblOrganizationCertApprovalsAHJ = new System.Windows.Forms.Label();
			this.txtOrganizationCertApprovalsAHJ = new System.Windows.Forms.TextBox();
			this.lblTitleCertApprovalsAHJ = new System.Windows.Forms.Label();
			this.txtTitleCertApprovalsAHJ = new System.Windows.Forms.TextBox();
			this.lblDateCertApprovalsAHJ = new System.Windows.Forms.Label();
			this.txtDateCertApprovalsAHJ = new System.Windows.Forms.TextBox();
			this.lblPhoneCertApprovalsAHJ = new System.Windows.Forms.Label();
			this.txtPhoneCertApprovalsAHJ = new System.Windows.Forms.TextBox();
			this.btnPrevCertificationApprovals = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// lblCertApprovalsAHJ
			this.lblCertApprovalsAHJ.Name = "lblCertApprovalsAHJ";
			this.lblCertApprovalsAHJ.Text = "I have witnessed a satisfactory acceptance test of this system.";
			this.lblCertApprovalsAHJ.AutoSize = false;
			this.lblCertApprovalsAHJ.Location = new System.Drawing.Point(10, 20);
			this.lblCertApprovalsAHJ.Size = new System.Drawing.Size(800, 28);
			// gbxCertApprovalsSysInstllnContractor
			this.gbxCertApprovalsSysInstllnContractor.Name = "gbxCertApprovalsSysInstllnContractor";
			this.gbxCertApprovalsSysInstllnContractor.Text = "System Installation Contractor";
			this.gbxCertApprovalsSysInstllnContractor.Location = new System.Drawing.Point(10, 30);
			this.gbxCertApprovalsSysInstllnContractor.Size = new System.Drawing.Size(900, 232);
			// lblPrintedNameCertApprovalsSysInstllnContractor
			this.lblPrintedNameCertApprovalsSysInstllnContractor.Name = "lblPrintedNameCertApprovalsSysInstllnContractor";
			this.lblPrintedNameCertApprovalsSysInstllnContractor.Text = "Name (Printed)";
			this.lblPrintedNameCertApprovalsSysInstllnContractor.AutoSize = false;
			this.lblPrintedNameCertApprovalsSysInstllnContractor.Location = new System.Drawing.Point(10, 20);
			this.lblPrintedNameCertApprovalsSysInstllnContractor.Size = new System.Drawing.Size(300, 28);
			// txtPrintedNameCertApprovalsSysInstllnContractor
			this.txtPrintedNameCertApprovalsSysInstllnContractor.Name = "txtPrintedNameCertApprovalsSysInstllnContractor";
			this.txtPrintedNameCertApprovalsSysInstllnContractor.Location = new System.Drawing.Point(318, 20);
			this.txtPrintedNameCertApprovalsSysInstllnContractor.Size = new System.Drawing.Size(300, 21);
			// lblSignedCertApprovalsSysInstllnContractor
			this.lblSignedCertApprovalsSysInstllnContractor.Name = "lblSignedCertApprovalsSysInstllnContractor";
			this.lblSignedCertApprovalsSysInstllnContractor.Text = "Signature";
			this.lblSignedCertApprovalsSysInstllnContractor.AutoSize = false;
			this.lblSignedCertApprovalsSysInstllnContractor.Location = new System.Drawing.Point(10, 54);
			this.lblSignedCertApprovalsSysInstllnContractor.Size = new System.Drawing.Size(300, 28);
			// txtSignedCertApprovalsSysInstllnContractor
			this.txtSignedCertApprovalsSysInstllnContractor.Name = "txtSignedCertApprovalsSysInstllnContractor";
			this.txtSignedCertApprovalsSysInstllnContractor.Location = new System.Drawing.Point(318, 54);
			this.txtSignedCertApprovalsSysInstllnContractor.Size = new System.Drawing.Size(300, 21);
			// lblOrganizationCertApprovalsSysInstllnContractor
			this.lblOrganizationCertApprovalsSysInstllnContractor.Name = "lblOrganizationCertApprovalsSysInstllnContractor";
			this.lblOrganizationCertApprovalsSysInstllnContractor.Text = "Organization";
			this.lblOrganizationCertApprovalsSysInstllnContractor.AutoSize = false;
			this.lblOrganizationCertApprovalsSysInstllnContractor.Location = new System.Drawing.Point(10, 88);
			this.lblOrganizationCertApprovalsSysInstllnContractor.Size = new System.Drawing.Size(300, 28);
			// txtOrganizationCertApprovalsSysInstllnContractor
			this.txtOrganizationCertApprovalsSysInstllnContractor.Name = "txtOrganizationCertApprovalsSysInstllnContractor";
			this.txtOrganizationCertApprovalsSysInstllnContractor.Location = new System.Drawing.Point(318, 88);
			this.txtOrganizationCertApprovalsSysInstllnContractor.Size = new System.Drawing.Size(300, 21);
			// lblTitleCertApprovalsSysInstllnContractor
			this.lblTitleCertApprovalsSysInstllnContractor.Name = "lblTitleCertApprovalsSysInstllnContractor";
			this.lblTitleCertApprovalsSysInstllnContractor.Text = "Title";
			this.lblTitleCertApprovalsSysInstllnContractor.AutoSize = false;
			this.lblTitleCertApprovalsSysInstllnContractor.Location = new System.Drawing.Point(10, 122);
			this.lblTitleCertApprovalsSysInstllnContractor.Size = new System.Drawing.Size(300, 28);
			// txtTitleCertApprovalsSysInstllnContractor
			this.txtTitleCertApprovalsSysInstllnContractor.Name = "txtTitleCertApprovalsSysInstllnContractor";
			this.txtTitleCertApprovalsSysInstllnContractor.Location = new System.Drawing.Point(318, 122);
			this.txtTitleCertApprovalsSysInstllnContractor.Size = new System.Drawing.Size(300, 21);
			// lblDateCertApprovalsSysInstllnContractor
			this.lblDateCertApprovalsSysInstllnContractor.Name = "lblDateCertApprovalsSysInstllnContractor";
			this.lblDateCertApprovalsSysInstllnContractor.Text = "Date";
			this.lblDateCertApprovalsSysInstllnContractor.AutoSize = false;
			this.lblDateCertApprovalsSysInstllnContractor.Location = new System.Drawing.Point(10, 156);
			this.lblDateCertApprovalsSysInstllnContractor.Size = new System.Drawing.Size(300, 28);
			// txtDateCertApprovalsSysInstllnContractor
			this.txtDateCertApprovalsSysInstllnContractor.Name = "txtDateCertApprovalsSysInstllnContractor";
			this.txtDateCertApprovalsSysInstllnContractor.Location = new System.Drawing.Point(318, 156);
			this.txtDateCertApprovalsSysInstllnContractor.Size = new System.Drawing.Size(300, 21);
			// lblPhoneCertApprovalsSysInstllnContractor
			this.lblPhoneCertApprovalsSysInstllnContractor.Name = "lblPhoneCertApprovalsSysInstllnContractor";
			this.lblPhoneCertApprovalsSysInstllnContractor.Text = "Phone";
			this.lblPhoneCertApprovalsSysInstllnContractor.AutoSize = false;
			this.lblPhoneCertApprovalsSysInstllnContractor.Location = new System.Drawing.Point(10, 190);
			this.lblPhoneCertApprovalsSysInstllnContractor.Size = new System.Drawing.Size(300, 28);
			// txtPhoneCertApprovalsSysInstllnContractor
			this.txtPhoneCertApprovalsSysInstllnContractor.Name = "txtPhoneCertApprovalsSysInstllnContractor";
			this.txtPhoneCertApprovalsSysInstllnContractor.Location = new System.Drawing.Point(318, 190);
			this.txtPhoneCertApprovalsSysInstllnContractor.Size = new System.Drawing.Size(300, 21);
			// gbxCertApprovalsSysServiceContractor
			this.gbxCertApprovalsSysServiceContractor.Name = "gbxCertApprovalsSysServiceContractor";
			this.gbxCertApprovalsSysServiceContractor.Text = "System Service Contractor";
			this.gbxCertApprovalsSysServiceContractor.Location = new System.Drawing.Point(10, 270);
			this.gbxCertApprovalsSysServiceContractor.Size = new System.Drawing.Size(900, 232);
			// lblPrintedNameCertApprovalsSysServiceContractor
			this.lblPrintedNameCertApprovalsSysServiceContractor.Name = "lblPrintedNameCertApprovalsSysServiceContractor";
			this.lblPrintedNameCertApprovalsSysServiceContractor.Text = "Name (Printed)";
			this.lblPrintedNameCertApprovalsSysServiceContractor.AutoSize = false;
			this.lblPrintedNameCertApprovalsSysServiceContractor.Location = new System.Drawing.Point(10, 20);
			this.lblPrintedNameCertApprovalsSysServiceContractor.Size = new System.Drawing.Size(300, 28);
			// txtPrintedNameCertApprovalsSysServiceContractor
			this.txtPrintedNameCertApprovalsSysServiceContractor.Name = "txtPrintedNameCertApprovalsSysServiceContractor";
			this.txtPrintedNameCertApprovalsSysServiceContractor.Location = new System.Drawing.Point(318, 20);
			this.txtPrintedNameCertApprovalsSysServiceContractor.Size = new System.Drawing.Size(300, 21);
			// lblSignedCertApprovalsSysServiceContractor
			this.lblSignedCertApprovalsSysServiceContractor.Name = "lblSignedCertApprovalsSysServiceContractor";
			this.lblSignedCertApprovalsSysServiceContractor.Text = "Signature";
			this.lblSignedCertApprovalsSysServiceContractor.AutoSize = false;
			this.lblSignedCertApprovalsSysServiceContractor.Location = new System.Drawing.Point(10, 54);
			this.lblSignedCertApprovalsSysServiceContractor.Size = new System.Drawing.Size(300, 28);
			// txtSignedCertApprovalsSysServiceContractor
			this.txtSignedCertApprovalsSysServiceContractor.Name = "txtSignedCertApprovalsSysServiceContractor";
			this.txtSignedCertApprovalsSysServiceContractor.Location = new System.Drawing.Point(318, 54);
			this.txtSignedCertApprovalsSysServiceContractor.Size = new System.Drawing.Size(300, 21);
			// lblOrganizationCertApprovalsSysServiceContractor
			this.lblOrganizationCertApprovalsSysServiceContractor.Name = "lblOrganizationCertApprovalsSysServiceContractor";
			this.lblOrganizationCertApprovalsSysServiceContractor.Text = "Organization";
			this.lblOrganizationCertApprovalsSysServiceContractor.AutoSize = false;
			this.lblOrganizationCertApprovalsSysServiceContractor.Location = new System.Drawing.Point(10, 88);
			this.lblOrganizationCertApprovalsSysServiceContractor.Size = new System.Drawing.Size(300, 28);
			// txtOrganizationCertApprovalsSysServiceContractor
			this.txtOrganizationCertApprovalsSysServiceContractor.Name = "txtOrganizationCertApprovalsSysServiceContractor";
			this.txtOrganizationCertApprovalsSysServiceContractor.Location = new System.Drawing.Point(318, 88);
			this.txtOrganizationCertApprovalsSysServiceContractor.Size = new System.Drawing.Size(300, 21);
			// lblTitleCertApprovalsSysServiceContractor
			this.lblTitleCertApprovalsSysServiceContractor.Name = "lblTitleCertApprovalsSysServiceContractor";
			this.lblTitleCertApprovalsSysServiceContractor.Text = "Title";
			this.lblTitleCertApprovalsSysServiceContractor.AutoSize = false;
			this.lblTitleCertApprovalsSysServiceContractor.Location = new System.Drawing.Point(10, 122);
			this.lblTitleCertApprovalsSysServiceContractor.Size = new System.Drawing.Size(300, 28);
			// txtTitleCertApprovalsSysServiceContractor
			this.txtTitleCertApprovalsSysServiceContractor.Name = "txtTitleCertApprovalsSysServiceContractor";
			this.txtTitleCertApprovalsSysServiceContractor.Location = new System.Drawing.Point(318, 122);
			this.txtTitleCertApprovalsSysServiceContractor.Size = new System.Drawing.Size(300, 21);
			// lblDateCertApprovalsSysServiceContractor
			this.lblDateCertApprovalsSysServiceContractor.Name = "lblDateCertApprovalsSysServiceContractor";
			this.lblDateCertApprovalsSysServiceContractor.Text = "Date";
			this.lblDateCertApprovalsSysServiceContractor.AutoSize = false;
			this.lblDateCertApprovalsSysServiceContractor.Location = new System.Drawing.Point(10, 156);
			this.lblDateCertApprovalsSysServiceContractor.Size = new System.Drawing.Size(300, 28);
			// txtDateCertApprovalsSysServiceContractor
			this.txtDateCertApprovalsSysServiceContractor.Name = "txtDateCertApprovalsSysServiceContractor";
			this.txtDateCertApprovalsSysServiceContractor.Location = new System.Drawing.Point(318, 156);
			this.txtDateCertApprovalsSysServiceContractor.Size = new System.Drawing.Size(300, 21);
			// lblPhoneCertApprovalsSysServiceContractor
			this.lblPhoneCertApprovalsSysServiceContractor.Name = "lblPhoneCertApprovalsSysServiceContractor";
			this.lblPhoneCertApprovalsSysServiceContractor.Text = "Phone";
			this.lblPhoneCertApprovalsSysServiceContractor.AutoSize = false;
			this.lblPhoneCertApprovalsSysServiceContractor.Location = new System.Drawing.Point(10, 190);
			this.lblPhoneCertApprovalsSysServiceContractor.Size = new System.Drawing.Size(300, 28);
			// txtPhoneCertApprovalsSysServiceContractor
			this.txtPhoneCertApprovalsSysServiceContractor.Name = "txtPhoneCertApprovalsSysServiceContractor";
			this.txtPhoneCertApprovalsSysServiceContractor.Location = new System.Drawing.Point(318, 190);
			this.txtPhoneCertApprovalsSysServiceContractor.Size = new System.Drawing.Size(300, 21);
			// gbxCertApprovalsCentralStation
			this.gbxCertApprovalsCentralStation.Name = "gbxCertApprovalsCentralStation";
			this.gbxCertApprovalsCentralStation.Text = "Supervising Station";
			this.gbxCertApprovalsCentralStation.Location = new System.Drawing.Point(10, 510);
			this.gbxCertApprovalsCentralStation.Size = new System.Drawing.Size(900, 232);
			// lblPrintedNameCertApprovalsCentralStation
			this.lblPrintedNameCertApprovalsCentralStation.Name = "lblPrintedNameCertApprovalsCentralStation";
			this.lblPrintedNameCertApprovalsCentralStation.Text = "Name (Printed)";
			this.lblPrintedNameCertApprovalsCentralStation.AutoSize = false;
			this.lblPrintedNameCertApprovalsCentralStation.Location = new System.Drawing.Point(10, 20);
			this.lblPrintedNameCertApprovalsCentralStation.Size = new System.Drawing.Size(300, 28);
			// txtPrintedNameCertApprovalsCentralStation
			this.txtPrintedNameCertApprovalsCentralStation.Name = "txtPrintedNameCertApprovalsCentralStation";
			this.txtPrintedNameCertApprovalsCentralStation.Location = new System.Drawing.Point(318, 20);
			this.txtPrintedNameCertApprovalsCentralStation.Size = new System.Drawing.Size(300, 21);
			// lblSignedCertApprovalsCentralStation
			this.lblSignedCertApprovalsCentralStation.Name = "lblSignedCertApprovalsCentralStation";
			this.lblSignedCertApprovalsCentralStation.Text = "Signature";
			this.lblSignedCertApprovalsCentralStation.AutoSize = false;
			this.lblSignedCertApprovalsCentralStation.Location = new System.Drawing.Point(10, 54);
			this.lblSignedCertApprovalsCentralStation.Size = new System.Drawing.Size(300, 28);
			// txtSignedCertApprovalsCentralStation
			this.txtSignedCertApprovalsCentralStation.Name = "txtSignedCertApprovalsCentralStation";
			this.txtSignedCertApprovalsCentralStation.Location = new System.Drawing.Point(318, 54);
			this.txtSignedCertApprovalsCentralStation.Size = new System.Drawing.Size(300, 21);
			// lblOrganizationCertApprovalsCentralStation
			this.lblOrganizationCertApprovalsCentralStation.Name = "lblOrganizationCertApprovalsCentralStation";
			this.lblOrganizationCertApprovalsCentralStation.Text = "Organization";
			this.lblOrganizationCertApprovalsCentralStation.AutoSize = false;
			this.lblOrganizationCertApprovalsCentralStation.Location = new System.Drawing.Point(10, 88);
			this.lblOrganizationCertApprovalsCentralStation.Size = new System.Drawing.Size(300, 28);
			// txtOrganizationCertApprovalsCentralStation
			this.txtOrganizationCertApprovalsCentralStation.Name = "txtOrganizationCertApprovalsCentralStation";
			this.txtOrganizationCertApprovalsCentralStation.Location = new System.Drawing.Point(318, 88);
			this.txtOrganizationCertApprovalsCentralStation.Size = new System.Drawing.Size(300, 21);
			// lblTitleCertApprovalsCentralStation
			this.lblTitleCertApprovalsCentralStation.Name = "lblTitleCertApprovalsCentralStation";
			this.lblTitleCertApprovalsCentralStation.Text = "Title";
			this.lblTitleCertApprovalsCentralStation.AutoSize = false;
			this.lblTitleCertApprovalsCentralStation.Location = new System.Drawing.Point(10, 122);
			this.lblTitleCertApprovalsCentralStation.Size = new System.Drawing.Size(300, 28);
			// txtTitleCertApprovalsCentralStation
			this.txtTitleCertApprovalsCentralStation.Name = "txtTitleCertApprovalsCentralStation";
			this.txtTitleCertApprovalsCentralStation.Location = new System.Drawing.Point(318, 122);
			this.txtTitleCertApprovalsCentralStation.Size = new System.Drawing.Size(300, 21);
			// lblDateCertApprovalsCentralStation
			this.lblDateCertApprovalsCentralStation.Name = "lblDateCertApprovalsCentralStation";
			this.lblDateCertApprovalsCentralStation.Text = "Date";
			this.lblDateCertApprovalsCentralStation.AutoSize = false;
			this.lblDateCertApprovalsCentralStation.Location = new System.Drawing.Point(10, 156);
			this.lblDateCertApprovalsCentralStation.Size = new System.Drawing.Size(300, 28);
			// txtDateCertApprovalsCentralStation
			this.txtDateCertApprovalsCentralStation.Name = "txtDateCertApprovalsCentralStation";
			this.txtDateCertApprovalsCentralStation.Location = new System.Drawing.Point(318, 156);
			this.txtDateCertApprovalsCentralStation.Size = new System.Drawing.Size(300, 21);
			// lblPhoneCertApprovalsCentralStation
			this.lblPhoneCertApprovalsCentralStation.Name = "lblPhoneCertApprovalsCentralStation";
			this.lblPhoneCertApprovalsCentralStation.Text = "Phone";
			this.lblPhoneCertApprovalsCentralStation.AutoSize = false;
			this.lblPhoneCertApprovalsCentralStation.Location = new System.Drawing.Point(10, 190);
			this.lblPhoneCertApprovalsCentralStation.Size = new System.Drawing.Size(300, 28);
			// txtPhoneCertApprovalsCentralStation
			this.txtPhoneCertApprovalsCentralStation.Name = "txtPhoneCertApprovalsCentralStation";
			this.txtPhoneCertApprovalsCentralStation.Location = new System.Drawing.Point(318, 190);
			this.txtPhoneCertApprovalsCentralStation.Size = new System.Drawing.Size(300, 21);
			// gbxCertApprovalPropertyRepresentative
			this.gbxCertApprovalPropertyRepresentative.Name = "gbxCertApprovalPropertyRepresentative";
			this.gbxCertApprovalPropertyRepresentative.Text = "Property or Owner Representative";
			this.gbxCertApprovalPropertyRepresentative.Location = new System.Drawing.Point(10, 750);
			this.gbxCertApprovalPropertyRepresentative.Size = new System.Drawing.Size(900, 232);
			// lblPrintedNameCertApprovalPropertyRepresentative
			this.lblPrintedNameCertApprovalPropertyRepresentative.Name = "lblPrintedNameCertApprovalPropertyRepresentative";
			this.lblPrintedNameCertApprovalPropertyRepresentative.Text = "Name (Printed)";
			this.lblPrintedNameCertApprovalPropertyRepresentative.AutoSize = false;
			this.lblPrintedNameCertApprovalPropertyRepresentative.Location = new System.Drawing.Point(10, 20);
			this.lblPrintedNameCertApprovalPropertyRepresentative.Size = new System.Drawing.Size(300, 28);
			// txtPrintedNameCertApprovalPropertyRepresentative
			this.txtPrintedNameCertApprovalPropertyRepresentative.Name = "txtPrintedNameCertApprovalPropertyRepresentative";
			this.txtPrintedNameCertApprovalPropertyRepresentative.Location = new System.Drawing.Point(318, 20);
			this.txtPrintedNameCertApprovalPropertyRepresentative.Size = new System.Drawing.Size(300, 21);
			// lblSignedCertApprovalPropertyRepresentative
			this.lblSignedCertApprovalPropertyRepresentative.Name = "lblSignedCertApprovalPropertyRepresentative";
			this.lblSignedCertApprovalPropertyRepresentative.Text = "Signature";
			this.lblSignedCertApprovalPropertyRepresentative.AutoSize = false;
			this.lblSignedCertApprovalPropertyRepresentative.Location = new System.Drawing.Point(10, 54);
			this.lblSignedCertApprovalPropertyRepresentative.Size = new System.Drawing.Size(300, 28);
			// txtSignedCertApprovalPropertyRepresentative
			this.txtSignedCertApprovalPropertyRepresentative.Name = "txtSignedCertApprovalPropertyRepresentative";
			this.txtSignedCertApprovalPropertyRepresentative.Location = new System.Drawing.Point(318, 54);
			this.txtSignedCertApprovalPropertyRepresentative.Size = new System.Drawing.Size(300, 21);
			// lblOrganizationCertApprovalPropertyRepresentative
			this.lblOrganizationCertApprovalPropertyRepresentative.Name = "lblOrganizationCertApprovalPropertyRepresentative";
			this.lblOrganizationCertApprovalPropertyRepresentative.Text = "Organization";
			this.lblOrganizationCertApprovalPropertyRepresentative.AutoSize = false;
			this.lblOrganizationCertApprovalPropertyRepresentative.Location = new System.Drawing.Point(10, 88);
			this.lblOrganizationCertApprovalPropertyRepresentative.Size = new System.Drawing.Size(300, 28);
			// txtOrganizationCertApprovalPropertyRepresentative
			this.txtOrganizationCertApprovalPropertyRepresentative.Name = "txtOrganizationCertApprovalPropertyRepresentative";
			this.txtOrganizationCertApprovalPropertyRepresentative.Location = new System.Drawing.Point(318, 88);
			this.txtOrganizationCertApprovalPropertyRepresentative.Size = new System.Drawing.Size(300, 21);
			// lblTitleCertApprovalPropertyRepresentative
			this.lblTitleCertApprovalPropertyRepresentative.Name = "lblTitleCertApprovalPropertyRepresentative";
			this.lblTitleCertApprovalPropertyRepresentative.Text = "Title";
			this.lblTitleCertApprovalPropertyRepresentative.AutoSize = false;
			this.lblTitleCertApprovalPropertyRepresentative.Location = new System.Drawing.Point(10, 122);
			this.lblTitleCertApprovalPropertyRepresentative.Size = new System.Drawing.Size(300, 28);
			// txtTitleCertApprovalPropertyRepresentative
			this.txtTitleCertApprovalPropertyRepresentative.Name = "txtTitleCertApprovalPropertyRepresentative";
			this.txtTitleCertApprovalPropertyRepresentative.Location = new System.Drawing.Point(318, 122);
			this.txtTitleCertApprovalPropertyRepresentative.Size = new System.Drawing.Size(300, 21);
			// lblDateCertApprovalPropertyRepresentative
			this.lblDateCertApprovalPropertyRepresentative.Name = "lblDateCertApprovalPropertyRepresentative";
			this.lblDateCertApprovalPropertyRepresentative.Text = "Date";
			this.lblDateCertApprovalPropertyRepresentative.AutoSize = false;
			this.lblDateCertApprovalPropertyRepresentative.Location = new System.Drawing.Point(10, 156);
			this.lblDateCertApprovalPropertyRepresentative.Size = new System.Drawing.Size(300, 28);
			// txtDateCertApprovalPropertyRepresentative
			this.txtDateCertApprovalPropertyRepresentative.Name = "txtDateCertApprovalPropertyRepresentative";
			this.txtDateCertApprovalPropertyRepresentative.Location = new System.Drawing.Point(318, 156);
			this.txtDateCertApprovalPropertyRepresentative.Size = new System.Drawing.Size(300, 21);
			// lblPhoneCertApprovalPropertyRepresentative
			this.lblPhoneCertApprovalPropertyRepresentative.Name = "lblPhoneCertApprovalPropertyRepresentative";
			this.lblPhoneCertApprovalPropertyRepresentative.Text = "Phone";
			this.lblPhoneCertApprovalPropertyRepresentative.AutoSize = false;
			this.lblPhoneCertApprovalPropertyRepresentative.Location = new System.Drawing.Point(10, 190);
			this.lblPhoneCertApprovalPropertyRepresentative.Size = new System.Drawing.Size(300, 28);
			// txtPhoneCertApprovalPropertyRepresentative
			this.txtPhoneCertApprovalPropertyRepresentative.Name = "txtPhoneCertApprovalPropertyRepresentative";
			this.txtPhoneCertApprovalPropertyRepresentative.Location = new System.Drawing.Point(318, 190);
			this.txtPhoneCertApprovalPropertyRepresentative.Size = new System.Drawing.Size(300, 21);
			// gbxCertApprovalsAHJ
			this.gbxCertApprovalsAHJ.Name = "gbxCertApprovalsAHJ";
			this.gbxCertApprovalsAHJ.Text = "Authority Having Jurisdiction";
			this.gbxCertApprovalsAHJ.Location = new System.Drawing.Point(10, 990);
			this.gbxCertApprovalsAHJ.Size = new System.Drawing.Size(900, 266);
			// lblPrintedNameCertApprovalsAHJ
			this.lblPrintedNameCertApprovalsAHJ.Name = "lblPrintedNameCertApprovalsAHJ";
			this.lblPrintedNameCertApprovalsAHJ.Text = "Name (Printed)";
			this.lblPrintedNameCertApprovalsAHJ.AutoSize = false;
			this.lblPrintedNameCertApprovalsAHJ.Location = new System.Drawing.Point(10, 54);
			this.lblPrintedNameCertApprovalsAHJ.Size = new System.Drawing.Size(300, 28);
			// txtPrintedNameCertApprovalsAHJ
			this.txtPrintedNameCertApprovalsAHJ.Name = "txtPrintedNameCertApprovalsAHJ";
			this.txtPrintedNameCertApprovalsAHJ.Location = new System.Drawing.Point(318, 54);
			this.txtPrintedNameCertApprovalsAHJ.Size = new System.Drawing.Size(300, 21);
			// lblSignedCertApprovalsAHJ
			this.lblSignedCertApprovalsAHJ.Name = "lblSignedCertApprovalsAHJ";
			this.lblSignedCertApprovalsAHJ.Text = "Signature";
			this.lblSignedCertApprovalsAHJ.AutoSize = false;
			this.lblSignedCertApprovalsAHJ.Location = new System.Drawing.Point(10, 88);
			this.lblSignedCertApprovalsAHJ.Size = new System.Drawing.Size(300, 28);
			// txtSignedCertApprovalsAHJ
			this.txtSignedCertApprovalsAHJ.Name = "txtSignedCertApprovalsAHJ";
			this.txtSignedCertApprovalsAHJ.Location = new System.Drawing.Point(318, 88);
			this.txtSignedCertApprovalsAHJ.Size = new System.Drawing.Size(300, 21);
			// lblOrganizationCertApprovalsAHJ
			this.lblOrganizationCertApprovalsAHJ.Name = "lblOrganizationCertApprovalsAHJ";
			this.lblOrganizationCertApprovalsAHJ.Text = "Organization";
			this.lblOrganizationCertApprovalsAHJ.AutoSize = false;
			this.lblOrganizationCertApprovalsAHJ.Location = new System.Drawing.Point(10, 122);
			this.lblOrganizationCertApprovalsAHJ.Size = new System.Drawing.Size(300, 28);
			// txtOrganizationCertApprovalsAHJ
			this.txtOrganizationCertApprovalsAHJ.Name = "txtOrganizationCertApprovalsAHJ";
			this.txtOrganizationCertApprovalsAHJ.Location = new System.Drawing.Point(318, 122);
			this.txtOrganizationCertApprovalsAHJ.Size = new System.Drawing.Size(300, 21);
			// lblTitleCertApprovalsAHJ
			this.lblTitleCertApprovalsAHJ.Name = "lblTitleCertApprovalsAHJ";
			this.lblTitleCertApprovalsAHJ.Text = "Title";
			this.lblTitleCertApprovalsAHJ.AutoSize = false;
			this.lblTitleCertApprovalsAHJ.Location = new System.Drawing.Point(10, 156);
			this.lblTitleCertApprovalsAHJ.Size = new System.Drawing.Size(300, 28);
			// txtTitleCertApprovalsAHJ
			this.txtTitleCertApprovalsAHJ.Name = "txtTitleCertApprovalsAHJ";
			this.txtTitleCertApprovalsAHJ.Location = new System.Drawing.Point(318, 156);
			this.txtTitleCertApprovalsAHJ.Size = new System.Drawing.Size(300, 21);
			// lblDateCertApprovalsAHJ
			this.lblDateCertApprovalsAHJ.Name = "lblDateCertApprovalsAHJ";
			this.lblDateCertApprovalsAHJ.Text = "Date";
			this.lblDateCertApprovalsAHJ.AutoSize = false;
			this.lblDateCertApprovalsAHJ.Location = new System.Drawing.Point(10, 190);
			this.lblDateCertApprovalsAHJ.Size = new System.Drawing.Size(300, 28);
			// txtDateCertApprovalsAHJ
			this.txtDateCertApprovalsAHJ.Name = "txtDateCertApprovalsAHJ";
			this.txtDateCertApprovalsAHJ.Location = new System.Drawing.Point(318, 190);
			this.txtDateCertApprovalsAHJ.Size = new System.Drawing.Size(300, 21);
			// lblPhoneCertApprovalsAHJ
			this.lblPhoneCertApprovalsAHJ.Name = "lblPhoneCertApprovalsAHJ";
			this.lblPhoneCertApprovalsAHJ.Text = "Phone";
			this.lblPhoneCertApprovalsAHJ.AutoSize = false;
			this.lblPhoneCertApprovalsAHJ.Location = new System.Drawing.Point(10, 224);
			this.lblPhoneCertApprovalsAHJ.Size = new System.Drawing.Size(300, 28);
			// txtPhoneCertApprovalsAHJ
			this.txtPhoneCertApprovalsAHJ.Name = "txtPhoneCertApprovalsAHJ";
			this.txtPhoneCertApprovalsAHJ.Location = new System.Drawing.Point(318, 224);
			this.txtPhoneCertApprovalsAHJ.Size = new System.Drawing.Size(300, 21);
			// btnPrevCertificationApprovals
			this.btnPrevCertificationApprovals.Name = "btnPrevCertificationApprovals";
			this.btnPrevCertificationApprovals.Text = "<< Previous";
			this.btnPrevCertificationApprovals.Location = new System.Drawing.Point(10, 1264);
			this.btnPrevCertificationApprovals.Size = new System.Drawing.Size(90, 23);
			this.txtPrintedNameCertApprovalsSysInstllnContractor.TextChanged += new System.EventHandler(this.control_Changed);
			this.txtSignedCertApprovalsSysInstllnContractor.TextChanged += new System.EventHandler(this.control_Changed);
			this.txtOrganizationCertApprovalsSysInstllnContractor.TextChanged += new System.EventHandler(this.control_Changed);
			this.txtTitleCertApprovalsSysInstllnContractor.TextChanged += new System.EventHandler(this.control_Changed);
			this.txtDateCertApprovalsSysInstllnContractor.TextChanged += new System.EventHandler(this.control_Changed);
			this.txtPhoneCertApprovalsSysInstllnContractor.TextChanged += new System.EventHandler(this.control_Changed);
			this.txtPrintedNameCertApprovalsSysServiceContractor.TextChanged += new System.EventHandler(this.control_Changed);
			this.txtSignedCertApprovalsSysServiceContractor.TextChanged += new System.EventHandler(this.control_Changed);
			this.txtOrganizationCertApprovalsSysServiceContractor.TextChanged += new System.EventHandler(this.control_Changed);
			this.txtTitleCertApprovalsSysServiceContractor.TextChanged += new System.EventHandler(this.control_Changed);
			this.txtDateCertApprovalsSysServiceContractor.TextChanged += new System.EventHandler(this.control_Changed);
			this.txtPhoneCertApprovalsSysServiceContractor.TextChanged += new System.EventHandler(this.control_Changed);
			this.txtPrintedNameCertApprovalsCentralStation.TextChanged += new System.EventHandler(this.control_Changed);
			this.txtSignedCertApprovalsCentralStation.TextChanged += new System.EventHandler(this.control_Changed);
			this.txtOrganizationCertApprovalsCentralStation.TextChanged += new System.EventHandler(this.control_Changed);
			this.txtTitleCertApprovalsCentralStation.TextChanged += new System.EventHandler(this.control_Changed);
			this.txtDateCertApprovalsCentralStation.TextChanged += new System.EventHandler(this.control_Changed);
			this.txtPhoneCertApprovalsCentralStation.TextChanged += new System.EventHandler(this.control_Changed);
			this.txtPrintedNameCertApprovalPropertyRepresentative.TextChanged += new System.EventHandler(this.control_Changed);
			this.txtSignedCertApprovalPropertyRepresentative.TextChanged += new System.EventHandler(this.control_Changed);
			this.txtOrganizationCertApprovalPropertyRepresentative.TextChanged += new System.EventHandler(this.control_Changed);
			this.txtTitleCertApprovalPropertyRepresentative.TextChanged += new System.EventHandler(this.control_Changed);
			this.txtDateCertApprovalPropertyRepresentative.TextChanged += new System.EventHandler(this.control_Changed);
			this.txtPhoneCertApprovalPropertyRepresentative.TextChanged += new System.EventHandler(this.control_Changed);
			this.txtPrintedNameCertApprovalsAHJ.TextChanged += new System.EventHandler(this.control_Changed);
			this.txtSignedCertApprovalsAHJ.TextChanged += new System.EventHandler(this.control_Changed);
			this.txtOrganizationCertApprovalsAHJ.TextChanged += new System.EventHandler(this.control_Changed);
			this.txtTitleCertApprovalsAHJ.TextChanged += new System.EventHandler(this.control_Changed);
			this.txtDateCertApprovalsAHJ.TextChanged += new System.EventHandler(this.control_Changed);
			this.txtPhoneCertApprovalsAHJ.TextChanged += new System.EventHandler(this.control_Changed);
			this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.uctrlNFPACertificationApprovals_HelpRequested);
			this.gbxCertApprovalsSysInstllnContractor.Controls.Add(this.lblPrintedNameCertApprovalsSysInstllnContractor);
			this.gbxCertApprovalsSysInstllnContractor.Controls.Add(this.txtPrintedNameCertApprovalsSysInstllnContractor);
			this.gbxCertApprovalsSysInstllnContractor.Controls.Add(this.lblSignedCertApprovalsSysInstllnContractor);
			this.gbxCertApprovalsSysInstllnContractor.Controls.Add(this.txtSignedCertApprovalsSysInstllnContractor);
			this.gbxCertApprovalsSysInstllnContractor.Controls.Add(this.lblOrganizationCertApprovalsSysInstllnContractor);
			this.gbxCertApprovalsSysInstllnContractor.Controls.Add(this.txtOrganizationCertApprovalsSysInstllnContractor);
			this.gbxCertApprovalsSysInstllnContractor.Controls.Add(this.lblTitleCertApprovalsSysInstllnContractor);
			this.gbxCertApprovalsSysInstllnContractor.Controls.Add(this.txtTitleCertApprovalsSysInstllnContractor);
			this.gbxCertApprovalsSysInstllnContractor.Controls.Add(this.lblDateCertApprovalsSysInstllnContractor);
			this.gbxCertApprovalsSysInstllnContractor.Controls.Add(this.txtDateCertApprovalsSysInstllnContractor);
			this.gbxCertApprovalsSysInstllnContractor.Controls.Add(this.lblPhoneCertApprovalsSysInstllnContractor);
			this.gbxCertApprovalsSysInstllnContractor.Controls.Add(this.txtPhoneCertApprovalsSysInstllnContractor);
			this.Controls.Add(this.gbxCertApprovalsSysInstllnContractor);
			this.gbxCertApprovalsSysServiceContractor.Controls.Add(this.lblPrintedNameCertApprovalsSysServiceContractor);
			this.gbxCertApprovalsSysServiceContractor.Controls.Add(this.txtPrintedNameCertApprovalsSysServiceContractor);
			this.gbxCertApprovalsSysServiceContractor.Controls.Add(this.lblSignedCertApprovalsSysServiceContractor);
			this.gbxCertApprovalsSysServiceContractor.Controls.Add(this.txtSignedCertApprovalsSysServiceContractor);
			this.gbxCertApprovalsSysServiceContractor.Controls.Add(this.lblOrganizationCertApprovalsSysServiceContractor);
			this.gbxCertApprovalsSysServiceContractor.Controls.Add(this.txtOrganizationCertApprovalsSysServiceContractor);
			this.gbxCertApprovalsSysServiceContractor.Controls.Add(this.lblTitleCertApprovalsSysServiceContractor);
			this.gbxCertApprovalsSysServiceContractor.Controls.Add(this.txtTitleCertApprovalsSysServiceContractor);
			this.gbxCertApprovalsSysServiceContractor.Controls.Add(this.lblDateCertApprovalsSysServiceContractor);
			this.gbxCertApprovalsSysServiceContractor.Controls.Add(this.txtDateCertApprovalsSysServiceContractor);
			this.gbxCertApprovalsSysServiceContractor.Controls.Add(this.lblPhoneCertApprovalsSysServiceContractor);
			this.gbxCertApprovalsSysServiceContractor.Controls.Add(this.txtPhoneCertApprovalsSysServiceContractor);
			this.Controls.Add(this.gbxCertApprovalsSysServiceContractor);
			this.gbxCertApprovalsCentralStation.Controls.Add(this.lblPrintedNameCertApprovalsCentralStation);
			this.gbxCertApprovalsCentralStation.Controls.Add(this.txtPrintedNameCertApprovalsCentralStation);
			this.gbxCertApprovalsCentralStation.Controls.Add(this.lblSignedCertApprovalsCentralStation);
			this.gbxCertApprovalsCentralStation.Controls.Add(this.txtSignedCertApprovalsCentralStation);
			this.gbxCertApprovalsCentralStation.Controls.Add(this.lblOrganizationCertApprovalsCentralStation);
			this.gbxCertApprovalsCentralStation.Controls.Add(this.txtOrganizationCertApprovalsCentralStation);
			this.gbxCertApprovalsCentralStation.Controls.Add(this.lblTitleCertApprovalsCentralStation);
			this.gbxCertApprovalsCentralStation.Controls.Add(this.txtTitleCertApprovalsCentralStation);
			this.gbxCertApprovalsCentralStation.Controls.Add(this.lblDateCertApprovalsCentralStation);
			this.gbxCertApprovalsCentralStation.Controls.Add(this.txtDateCertApprovalsCentralStation);
			this.gbxCertApprovalsCentralStation.Controls.Add(this.lblPhoneCertApprovalsCentralStation);
			this.gbxCertApprovalsCentralStation.Controls.Add(this.txtPhoneCertApprovalsCentralStation);
			this.Controls.Add(this.gbxCertApprovalsCentralStation);
			this.gbxCertApprovalPropertyRepresentative.Controls.Add(this.lblPrintedNameCertApprovalPropertyRepresentative);
			this.gbxCertApprovalPropertyRepresentative.Controls.Add(this.txtPrintedNameCertApprovalPropertyRepresentative);
			this.gbxCertApprovalPropertyRepresentative.Controls.Add(this.lblSignedCertApprovalPropertyRepresentative);
			this.gbxCertApprovalPropertyRepresentative.Controls.Add(this.txtSignedCertApprovalPropertyRepresentative);
			this.gbxCertApprovalPropertyRepresentative.Controls.Add(this.lblOrganizationCertApprovalPropertyRepresentative);
			this.gbxCertApprovalPropertyRepresentative.Controls.Add(this.txtOrganizationCertApprovalPropertyRepresentative);
			this.gbxCertApprovalPropertyRepresentative.Controls.Add(this.lblTitleCertApprovalPropertyRepresentative);
			this.gbxCertApprovalPropertyRepresentative.Controls.Add(this.txtTitleCertApprovalPropertyRepresentative);
			this.gbxCertApprovalPropertyRepresentative.Controls.Add(this.lblDateCertApprovalPropertyRepresentative);
			this.gbxCertApprovalPropertyRepresentative.Controls.Add(this.txtDateCertApprovalPropertyRepresentative);
			this.gbxCertApprovalPropertyRepresentative.Controls.Add(this.lblPhoneCertApprovalPropertyRepresentative);
			this.gbxCertApprovalPropertyRepresentative.Controls.Add(this.txtPhoneCertApprovalPropertyRepresentative);
			this.Controls.Add(this.gbxCertApprovalPropertyRepresentative);
			this.gbxCertApprovalsAHJ.Controls.Add(this.lblCertApprovalsAHJ);
			this.gbxCertApprovalsAHJ.Controls.Add(this.lblPrintedNameCertApprovalsAHJ);
			this.gbxCertApprovalsAHJ.Controls.Add(this.txtPrintedNameCertApprovalsAHJ);
			this.gbxCertApprovalsAHJ.Controls.Add(this.lblSignedCertApprovalsAHJ);
			this.gbxCertApprovalsAHJ.Controls.Add(this.txtSignedCertApprovalsAHJ);
			this.gbxCertApprovalsAHJ.Controls.Add(this.lblOrganizationCertApprovalsAHJ);
			this.gbxCertApprovalsAHJ.Controls.Add(this.txtOrganizationCertApprovalsAHJ);
			this.gbxCertApprovalsAHJ.Controls.Add(this.lblTitleCertApprovalsAHJ);
			this.gbxCertApprovalsAHJ.Controls.Add(this.txtTitleCertApprovalsAHJ);
			this.gbxCertApprovalsAHJ.Controls.Add(this.lblDateCertApprovalsAHJ);
			this.gbxCertApprovalsAHJ.Controls.Add(this.txtDateCertApprovalsAHJ);
			this.gbxCertApprovalsAHJ.Controls.Add(this.lblPhoneCertApprovalsAHJ);
			this.gbxCertApprovalsAHJ.Controls.Add(this.txtPhoneCertApprovalsAHJ);
			this.Controls.Add(this.gbxCertApprovalsAHJ);
			this.Controls.Add(this.btnPrevCertificationApprovals);
			this.AutoScroll = true;
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.Name = "uctrlNFPACertificationApprovals";
			this.Size = new System.Drawing.Size(1031, 645);
			this.ResumeLayout(false);
		}
	}
}
