namespace ApplicationNFPA
{
	partial class uctrlNFPAITGeneralDetails
	{
		public System.Windows.Forms.Label lblDateInspectionTestingGeneralInformation;
		public System.Windows.Forms.DateTimePicker dtDateInspectionTestingGeneralInformation;
		public System.Windows.Forms.Label lblTimeInpectionTestingGeneralInfn;
		public System.Windows.Forms.DateTimePicker dtTimeInpectionTestingGeneralInfn;
		public System.Windows.Forms.GroupBox gbxPropertyNameUser;
		public System.Windows.Forms.Label lblNamePropertyNameUser;
		public System.Windows.Forms.TextBox txtNamePropertyNameUser;
		public System.Windows.Forms.Label lblAddressPropertyNameUser;
		public System.Windows.Forms.TextBox txtAddressPropertyNameUser;
		public System.Windows.Forms.Label lblOwnerContactPropertyNameUser;
		public System.Windows.Forms.TextBox txtOwnerContactPropertyNameUser;
		public System.Windows.Forms.Label lblTelephonePropertyNameUser;
		public System.Windows.Forms.TextBox txtTelephonePropertyNameUser;
		public System.Windows.Forms.GroupBox gbxServiceOrganization;
		public System.Windows.Forms.Label lblNameServiceOrgn;
		public System.Windows.Forms.TextBox txtNameServiceOrgn;
		public System.Windows.Forms.Label lblAddressServiceOrgn;
		public System.Windows.Forms.TextBox txtAddressServiceOrgn;
		public System.Windows.Forms.Label lblRepresentativeServiceOrgn;
		public System.Windows.Forms.TextBox txtRepresentativeServiceOrgn;
		public System.Windows.Forms.Label lblLicenceNoServiceOrgn;
		public System.Windows.Forms.TextBox txtLicenceNoServiceOrgn;
		public System.Windows.Forms.Label lblTelephoneServiceOrgn;
		public System.Windows.Forms.TextBox txtTelephoneServiceOrgn;
		public System.Windows.Forms.GroupBox gbxApprovingAgency;
		public System.Windows.Forms.Label lblContactApprovingAgency;
		public System.Windows.Forms.TextBox txtContactApprovingAgency;
		public System.Windows.Forms.Label lblTelephoneApprovingAgency;
		public System.Windows.Forms.TextBox txtTelephoneApprovingAgency;
		public System.Windows.Forms.GroupBox gbxMonitoringEntity;
		public System.Windows.Forms.Label lblContactMonitoringEntity;
		public System.Windows.Forms.TextBox txtContactMonitoringEntity;
		public System.Windows.Forms.Label lblTelephoneMonitoringEntity;
		public System.Windows.Forms.TextBox txtTelephoneMonitoringEntity;
		public System.Windows.Forms.Label lblMonitoringAccountRefNo;
		public System.Windows.Forms.TextBox txtMonitoringAccountRefNo;
		public System.Windows.Forms.GroupBox gbxService;
		public System.Windows.Forms.CheckBox chkWeekly;
		public System.Windows.Forms.CheckBox chkMonthly;
		public System.Windows.Forms.CheckBox chkQuarterly;
		public System.Windows.Forms.CheckBox chkSemiAnnually;
		public System.Windows.Forms.CheckBox chkAnnually;
		public System.Windows.Forms.Label lblOtherService;
		public System.Windows.Forms.TextBox txtOtherService;
		public System.Windows.Forms.Button btnNextITGeneralInformation;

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
			this.lblDateInspectionTestingGeneralInformation = new System.Windows.Forms.Label();
			this.dtDateInspectionTestingGeneralInformation = new System.Windows.Forms.DateTimePicker();
			this.lblTimeInpectionTestingGeneralInfn = new System.Windows.Forms.Label();
			this.dtTimeInpectionTestingGeneralInfn = new System.Windows.Forms.DateTimePicker();
			this.gbxPropertyNameUser = new System.Windows.Forms.GroupBox();
			this.lblNamePropertyNameUser = new System.Windows.Forms.Label();
			this.txtNamePropertyNameUser = new System.Windows.Forms.TextBox();
			this.lblAddressPropertyNameUser = new System.Windows.Forms.Label();
			this.txtAddressPropertyNameUser = new System.Windows.Forms.TextBox();
			this.lblOwnerContactPropertyNameUser = new System.Windows.Forms.Label();
			this.txtOwnerContactPropertyNameUser = new System.Windows.Forms.TextBox();
			this.lblTelephonePropertyNameUser = new System.Windows.Forms.Label();
			this.txtTelephonePropertyNameUser = new System.Windows.Forms.TextBox();
			this.gbxServiceOrganization = new System.Windows.Forms.GroupBox();
			this.lblNameServiceOrgn = new System.Windows.Forms.Label();
			this.txtNameServiceOrgn = new System.Windows.Forms.TextBox();
			this.lblAddressServiceOrgn = new System.Windows.Forms.Label();
			this.txtAddressServiceOrgn = new System.Windows.Forms.TextBox();
			this.lblRepresentativeServiceOrgn = new System.Windows.Forms.Label();
			this.txtRepresentativeServiceOrgn = new System.Windows.Forms.TextBox();
			this.lblLicenceNoServiceOrgn = new System.Windows.Forms.Label();
			this.txtLicenceNoServiceOrgn = new System.Windows.Forms.TextBox();
			this.lblTelephoneServiceOrgn = new System.Windows.Forms.Label();
			this.txtTelephoneServiceOrgn = new System.Windows.Forms.TextBox();
			this.gbxApprovingAgency = new System.Windows.Forms.GroupBox();
			this.lblContactApprovingAgency = new System.Windows.Forms.Label();
			this.txtContactApprovingAgency = new System.Windows.Forms.TextBox();
			this.lblTelephoneApprovingAgency = new System.Windows.Forms.Label();
			this.txtTelephoneApprovingAgency = new System.Windows.Forms.TextBox();
			this.gbxMonitoringEntity = new System.Windows.Forms.GroupBox();
			this.lblContactMonitoringEntity = new System.Windows.Forms.Label();
			this.txtContactMonitoringEntity = new System.Windows.Forms.TextBox();
			this.lblTelephoneMonitoringEntity = new System.Windows.Forms.Label();
			this.txtTelephoneMonitoringEntity = new System.Windows.Forms.TextBox();
			this.lblMonitoringAccountRefNo = new System.Windows.Forms.Label();
			this.txtMonitoringAccountRefNo = new System.Windows.Forms.TextBox();
			this.gbxService = new System.Windows.Forms.GroupBox();
			this.chkWeekly = new System.Windows.Forms.CheckBox();
			this.chkMonthly = new System.Windows.Forms.CheckBox();
			this.chkQuarterly = new System.Windows.Forms.CheckBox();
			this.chkSemiAnnually = new System.Windows.Forms.CheckBox();
			this.chkAnnually = new System.Windows.Forms.CheckBox();
			this.lblOtherService = new System.Windows.Forms.Label();
			this.txtOtherService = new System.Windows.Forms.TextBox();
			this.btnNextITGeneralInformation = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// lblDateInspectionTestingGeneralInformation
			this.lblDateInspectionTestingGeneralInformation.Name = "lblDateInspectionTestingGeneralInformation";
			this.lblDateInspectionTestingGeneralInformation.Text = "Date";
			this.lblDateInspectionTestingGeneralInformation.AutoSize = false;
			this.lblDateInspectionTestingGeneralInformation.Location = new System.Drawing.Point(10, 30);
			this.lblDateInspectionTestingGeneralInformation.Size = new System.Drawing.Size(300, 28);
			// dtDateInspectionTestingGeneralInformation
			this.dtDateInspectionTestingGeneralInformation.Name = "dtDateInspectionTestingGeneralInformation";
			this.dtDateInspectionTestingGeneralInformation.Location = new System.Drawing.Point(318, 30);
			this.dtDateInspectionTestingGeneralInformation.Size = new System.Drawing.Size(200, 21);
			// lblTimeInpectionTestingGeneralInfn
			this.lblTimeInpectionTestingGeneralInfn.Name = "lblTimeInpectionTestingGeneralInfn";
			this.lblTimeInpectionTestingGeneralInfn.Text = "Time";
			this.lblTimeInpectionTestingGeneralInfn.AutoSize = false;
			this.lblTimeInpectionTestingGeneralInfn.Location = new System.Drawing.Point(10, 64);
			this.lblTimeInpectionTestingGeneralInfn.Size = new System.Drawing.Size(300, 28);
			// dtTimeInpectionTestingGeneralInfn
			this.dtTimeInpectionTestingGeneralInfn.Name = "dtTimeInpectionTestingGeneralInfn";
			this.dtTimeInpectionTestingGeneralInfn.Location = new System.Drawing.Point(318, 64);
			this.dtTimeInpectionTestingGeneralInfn.Size = new System.Drawing.Size(200, 21);
			// gbxPropertyNameUser
			this.gbxPropertyNameUser.Name = "gbxPropertyNameUser";
			this.gbxPropertyNameUser.Text = "Property Name (User)";
			this.gbxPropertyNameUser.Location = new System.Drawing.Point(10, 98);
			this.gbxPropertyNameUser.Size = new System.Drawing.Size(900, 164);
			// lblNamePropertyNameUser
			this.lblNamePropertyNameUser.Name = "lblNamePropertyNameUser";
			this.lblNamePropertyNameUser.Text = "Name";
			this.lblNamePropertyNameUser.AutoSize = false;
			this.lblNamePropertyNameUser.Location = new System.Drawing.Point(10, 20);
			this.lblNamePropertyNameUser.Size = new System.Drawing.Size(300, 28);
			// txtNamePropertyNameUser
			this.txtNamePropertyNameUser.Name = "txtNamePropertyNameUser";
			this.txtNamePropertyNameUser.Location = new System.Drawing.Point(318, 20);
			this.txtNamePropertyNameUser.Size = new System.Drawing.Size(300, 21);
			// lblAddressPropertyNameUser
			this.lblAddressPropertyNameUser.Name = "lblAddressPropertyNameUser";
			this.lblAddressPropertyNameUser.Text = "Address";
			this.lblAddressPropertyNameUser.AutoSize = false;
			this.lblAddressPropertyNameUser.Location = new System.Drawing.Point(10, 54);
			this.lblAddressPropertyNameUser.Size = new System.Drawing.Size(300, 28);
			// txtAddressPropertyNameUser
			this.txtAddressPropertyNameUser.Name = "txtAddressPropertyNameUser";
			this.txtAddressPropertyNameUser.Location = new System.Drawing.Point(318, 54);
			this.txtAddressPropertyNameUser.Size = new System.Drawing.Size(300, 21);
			// lblOwnerContactPropertyNameUser
			this.lblOwnerContactPropertyNameUser.Name = "lblOwnerContactPropertyNameUser";
			this.lblOwnerContactPropertyNameUser.Text = "Owner Contact :";
			this.lblOwnerContactPropertyNameUser.AutoSize = false;
			this.lblOwnerContactPropertyNameUser.Location = new System.Drawing.Point(10, 88);
			this.lblOwnerContactPropertyNameUser.Size = new System.Drawing.Size(300, 28);
			// txtOwnerContactPropertyNameUser
			this.txtOwnerContactPropertyNameUser.Name = "txtOwnerContactPropertyNameUser";
			this.txtOwnerContactPropertyNameUser.Location = new System.Drawing.Point(318, 88);
			this.txtOwnerContactPropertyNameUser.Size = new System.Drawing.Size(300, 21);
			// lblTelephonePropertyNameUser
			this.lblTelephonePropertyNameUser.Name = "lblTelephonePropertyNameUser";
			this.lblTelephonePropertyNameUser.Text = "Telephone";
			this.lblTelephonePropertyNameUser.AutoSize = false;
			this.lblTelephonePropertyNameUser.Location = new System.Drawing.Point(10, 122);
			this.lblTelephonePropertyNameUser.Size = new System.Drawing.Size(300, 28);
			// txtTelephonePropertyNameUser
			this.txtTelephonePropertyNameUser.Name = "txtTelephonePropertyNameUser";
			this.txtTelephonePropertyNameUser.Location = new System.Drawing.Point(318, 122);
			this.txtTelephonePropertyNameUser.Size = new System.Drawing.Size(300, 21);
			// gbxServiceOrganization
			this.gbxServiceOrganization.Name = "gbxServiceOrganization";
			this.gbxServiceOrganization.Text = "Service Organization";
			this.gbxServiceOrganization.Location = new System.Drawing.Point(10, 270);
			this.gbxServiceOrganization.Size = new System.Drawing.Size(900, 198);
			// lblNameServiceOrgn
			this.lblNameServiceOrgn.Name = "lblNameServiceOrgn";
			this.lblNameServiceOrgn.Text = "Name";
			this.lblNameServiceOrgn.AutoSize = false;
			this.lblNameServiceOrgn.Location = new System.Drawing.Point(10, 20);
			this.lblNameServiceOrgn.Size = new System.Drawing.Size(300, 28);
			// txtNameServiceOrgn
			this.txtNameServiceOrgn.Name = "txtNameServiceOrgn";
			this.txtNameServiceOrgn.Location = new System.Drawing.Point(318, 20);
			this.txtNameServiceOrgn.Size = new System.Drawing.Size(300, 21);
			// lblAddressServiceOrgn
			this.lblAddressServiceOrgn.Name = "lblAddressServiceOrgn";
			this.lblAddressServiceOrgn.Text = "Address";
			this.lblAddressServiceOrgn.AutoSize = false;
			this.lblAddressServiceOrgn.Location = new System.Drawing.Point(10, 54);
			this.lblAddressServiceOrgn.Size = new System.Drawing.Size(300, 28);
			// txtAddressServiceOrgn
			this.txtAddressServiceOrgn.Name = "txtAddressServiceOrgn";
			this.txtAddressServiceOrgn.Location = new System.Drawing.Point(318, 54);
			this.txtAddressServiceOrgn.Size = new System.Drawing.Size(300, 21);
			// lblRepresentativeServiceOrgn
			this.lblRepresentativeServiceOrgn.Name = "lblRepresentativeServiceOrgn";
			this.lblRepresentativeServiceOrgn.Text = "Representative";
			this.lblRepresentativeServiceOrgn.AutoSize = false;
			this.lblRepresentativeServiceOrgn.Location = new System.Drawing.Point(10, 88);
			this.lblRepresentativeServiceOrgn.Size = new System.Drawing.Size(300, 28);
			// txtRepresentativeServiceOrgn
			this.txtRepresentativeServiceOrgn.Name = "txtRepresentativeServiceOrgn";
			this.txtRepresentativeServiceOrgn.Location = new System.Drawing.Point(318, 88);
			this.txtRepresentativeServiceOrgn.Size = new System.Drawing.Size(300, 21);
			// lblLicenceNoServiceOrgn
			this.lblLicenceNoServiceOrgn.Name = "lblLicenceNoServiceOrgn";
			this.lblLicenceNoServiceOrgn.Text = "License No.";
			this.lblLicenceNoServiceOrgn.AutoSize = false;
			this.lblLicenceNoServiceOrgn.Location = new System.Drawing.Point(10, 122);
			this.lblLicenceNoServiceOrgn.Size = new System.Drawing.Size(300, 28);
			// txtLicenceNoServiceOrgn
			this.txtLicenceNoServiceOrgn.Name = "txtLicenceNoServiceOrgn";
			this.txtLicenceNoServiceOrgn.Location = new System.Drawing.Point(318, 122);
			this.txtLicenceNoServiceOrgn.Size = new System.Drawing.Size(300, 21);
			// lblTelephoneServiceOrgn
			this.lblTelephoneServiceOrgn.Name = "lblTelephoneServiceOrgn";
			this.lblTelephoneServiceOrgn.Text = "Telephone";
			this.lblTelephoneServiceOrgn.AutoSize = false;
			this.lblTelephoneServiceOrgn.Location = new System.Drawing.Point(10, 156);
			this.lblTelephoneServiceOrgn.Size = new System.Drawing.Size(300, 28);
			// txtTelephoneServiceOrgn
			this.txtTelephoneServiceOrgn.Name = "txtTelephoneServiceOrgn";
			this.txtTelephoneServiceOrgn.Location = new System.Drawing.Point(318, 156);
			this.txtTelephoneServiceOrgn.Size = new System.Drawing.Size(300, 21);
			// gbxApprovingAgency
			this.gbxApprovingAgency.Name = "gbxApprovingAgency";
			this.gbxApprovingAgency.Text = "Approving Agency";
			this.gbxApprovingAgency.Location = new System.Drawing.Point(10, 476);
			this.gbxApprovingAgency.Size = new System.Drawing.Size(900, 96);
			// lblContactApprovingAgency
			this.lblContactApprovingAgency.Name = "lblContactApprovingAgency";
			this.lblContactApprovingAgency.Text = "Contact";
			this.lblContactApprovingAgency.AutoSize = false;
			this.lblContactApprovingAgency.Location = new System.Drawing.Point(10, 20);
			this.lblContactApprovingAgency.Size = new System.Drawing.Size(300, 28);
			// txtContactApprovingAgency
			this.txtContactApprovingAgency.Name = "txtContactApprovingAgency";
			this.txtContactApprovingAgency.Location = new System.Drawing.Point(318, 20);
			this.txtContactApprovingAgency.Size = new System.Drawing.Size(300, 21);
			// lblTelephoneApprovingAgency
			this.lblTelephoneApprovingAgency.Name = "lblTelephoneApprovingAgency";
			this.lblTelephoneApprovingAgency.Text = "Telephone";
			this.lblTelephoneApprovingAgency.AutoSize = false;
			this.lblTelephoneApprovingAgency.Location = new System.Drawing.Point(10, 54);
			this.lblTelephoneApprovingAgency.Size = new System.Drawing.Size(300, 28);
			// txtTelephoneApprovingAgency
			this.txtTelephoneApprovingAgency.Name = "txtTelephoneApprovingAgency";
			this.txtTelephoneApprovingAgency.Location = new System.Drawing.Point(318, 54);
			this.txtTelephoneApprovingAgency.Size = new System.Drawing.Size(300, 21);
			// gbxMonitoringEntity
			this.gbxMonitoringEntity.Name = "gbxMonitoringEntity";
			this.gbxMonitoringEntity.Text = "Monitoring Entity";
			this.gbxMonitoringEntity.Location = new System.Drawing.Point(10, 580);
			this.gbxMonitoringEntity.Size = new System.Drawing.Size(900, 130);
			// lblContactMonitoringEntity
			this.lblContactMonitoringEntity.Name = "lblContactMonitoringEntity";
			this.lblContactMonitoringEntity.Text = "Contact";
			this.lblContactMonitoringEntity.AutoSize = false;
			this.lblContactMonitoringEntity.Location = new System.Drawing.Point(10, 20);
			this.lblContactMonitoringEntity.Size = new System.Drawing.Size(300, 28);
			// txtContactMonitoringEntity
			this.txtContactMonitoringEntity.Name = "txtContactMonitoringEntity";
			this.txtContactMonitoringEntity.Location = new System.Drawing.Point(318, 20);
			this.txtContactMonitoringEntity.Size = new System.Drawing.Size(300, 21);
			// lblTelephoneMonitoringEntity
			this.lblTelephoneMonitoringEntity.Name = "lblTelephoneMonitoringEntity";
			this.lblTelephoneMonitoringEntity.Text = "Telephone";
			this.lblTelephoneMonitoringEntity.AutoSize = false;
			this.lblTelephoneMonitoringEntity.Location = new System.Drawing.Point(10, 54);
			this.lblTelephoneMonitoringEntity.Size = new System.Drawing.Size(300, 28);
			// txtTelephoneMonitoringEntity
			this.txtTelephoneMonitoringEntity.Name = "txtTelephoneMonitoringEntity";
			this.txtTelephoneMonitoringEntity.Location = new System.Drawing.Point(318, 54);
			this.txtTelephoneMonitoringEntity.Size = new System.Drawing.Size(300, 21);
			// lblMonitoringAccountRefNo
			this.lblMonitoringAccountRefNo.Name = "lblMonitoringAccountRefNo";
			this.lblMonitoringAccountRefNo.Text = "Monitoring Account Ref. No.";
			this.lblMonitoringAccountRefNo.AutoSize = false;
			this.lblMonitoringAccountRefNo.Location = new System.Drawing.Point(10, 88);
			this.lblMonitoringAccountRefNo.Size = new System.Drawing.Size(300, 28);
			// txtMonitoringAccountRefNo
			this.txtMonitoringAccountRefNo.Name = "txtMonitoringAccountRefNo";
			this.txtMonitoringAccountRefNo.Location = new System.Drawing.Point(318, 88);
			this.txtMonitoringAccountRefNo.Size = new System.Drawing.Size(300, 21);
			// gbxService
			this.gbxService.Name = "gbxService";
			this.gbxService.Text = "Service";
			this.gbxService.Location = new System.Drawing.Point(10, 718);
			this.gbxService.Size = new System.Drawing.Size(900, 89);
			// chkWeekly
			this.chkWeekly.Name = "chkWeekly";
			this.chkWeekly.Text = "Weekly";
			this.chkWeekly.Location = new System.Drawing.Point(10, 20);
			this.chkWeekly.Size = new System.Drawing.Size(150, 21);
			// chkMonthly
			this.chkMonthly.Name = "chkMonthly";
			this.chkMonthly.Text = "Monthly";
			this.chkMonthly.Location = new System.Drawing.Point(168, 20);
			this.chkMonthly.Size = new System.Drawing.Size(150, 21);
			// chkQuarterly
			this.chkQuarterly.Name = "chkQuarterly";
			this.chkQuarterly.Text = "Quarterly";
			this.chkQuarterly.Location = new System.Drawing.Point(326, 20);
			this.chkQuarterly.Size = new System.Drawing.Size(150, 21);
			// chkSemiAnnually
			this.chkSemiAnnually.Name = "chkSemiAnnually";
			this.chkSemiAnnually.Text = "Semiannually";
			this.chkSemiAnnually.Location = new System.Drawing.Point(484, 20);
			this.chkSemiAnnually.Size = new System.Drawing.Size(150, 21);
			// chkAnnually
			this.chkAnnually.Name = "chkAnnually";
			this.chkAnnually.Text = "Annually";
			this.chkAnnually.Location = new System.Drawing.Point(642, 20);
			this.chkAnnually.Size = new System.Drawing.Size(150, 21);
			// lblOtherService
			this.lblOtherService.Name = "lblOtherService";
			this.lblOtherService.Text = "Other (Specify)";
			this.lblOtherService.AutoSize = false;
			this.lblOtherService.Location = new System.Drawing.Point(10, 47);
			this.lblOtherService.Size = new System.Drawing.Size(300, 28);
			// txtOtherService
			this.txtOtherService.Name = "txtOtherService";
			this.txtOtherService.Location = new System.Drawing.Point(318, 47);
			this.txtOtherService.Size = new System.Drawing.Size(300, 21);
			// btnNextITGeneralInformation
			this.btnNextITGeneralInformation.Name = "btnNextITGeneralInformation";
			this.btnNextITGeneralInformation.Text = "Next >>";
			this.btnNextITGeneralInformation.Location = new System.Drawing.Point(10, 815);
			this.btnNextITGeneralInformation.Size = new System.Drawing.Size(90, 23);
			this.dtDateInspectionTestingGeneralInformation.ValueChanged += new System.EventHandler(this.dtDateInspectionTestingGeneralInformation_ValueChanged);
			this.dtTimeInpectionTestingGeneralInfn.ValueChanged += new System.EventHandler(this.dtTimeInpectionTestingGeneralInfn_ValueChanged);
			this.txtNamePropertyNameUser.TextChanged += new System.EventHandler(this.control_Changed);
			this.txtAddressPropertyNameUser.TextChanged += new System.EventHandler(this.control_Changed);
			this.txtOwnerContactPropertyNameUser.TextChanged += new System.EventHandler(this.control_Changed);
			this.txtTelephonePropertyNameUser.TextChanged += new System.EventHandler(this.control_Changed);
			this.txtNameServiceOrgn.TextChanged += new System.EventHandler(this.control_Changed);
			this.txtAddressServiceOrgn.TextChanged += new System.EventHandler(this.control_Changed);
			this.txtRepresentativeServiceOrgn.TextChanged += new System.EventHandler(this.control_Changed);
			this.txtLicenceNoServiceOrgn.TextChanged += new System.EventHandler(this.control_Changed);
			this.txtTelephoneServiceOrgn.TextChanged += new System.EventHandler(this.control_Changed);
			this.txtContactApprovingAgency.TextChanged += new System.EventHandler(this.control_Changed);
			this.txtTelephoneApprovingAgency.TextChanged += new System.EventHandler(this.control_Changed);
			this.txtContactMonitoringEntity.TextChanged += new System.EventHandler(this.control_Changed);
			this.txtTelephoneMonitoringEntity.TextChanged += new System.EventHandler(this.control_Changed);
			this.txtMonitoringAccountRefNo.TextChanged += new System.EventHandler(this.control_Changed);
			this.chkWeekly.CheckedChanged += new System.EventHandler(this.control_Changed);
			this.chkMonthly.CheckedChanged += new System.EventHandler(this.control_Changed);
			this.chkQuarterly.CheckedChanged += new System.EventHandler(this.control_Changed);
			this.chkSemiAnnually.CheckedChanged += new System.EventHandler(this.control_Changed);
			this.chkAnnually.CheckedChanged += new System.EventHandler(this.control_Changed);
			this.txtOtherService.TextChanged += new System.EventHandler(this.control_Changed);
			this.dtDateInspectionTestingGeneralInformation.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtTimeInpectionTestingGeneralInfn.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.uctrlNFPAITGeneralDetails_HelpRequested);
			this.Controls.Add(this.lblDateInspectionTestingGeneralInformation);
			this.Controls.Add(this.dtDateInspectionTestingGeneralInformation);
			this.Controls.Add(this.lblTimeInpectionTestingGeneralInfn);
			this.Controls.Add(this.dtTimeInpectionTestingGeneralInfn);
			this.gbxPropertyNameUser.Controls.Add(this.lblNamePropertyNameUser);
			this.gbxPropertyNameUser.Controls.Add(this.txtNamePropertyNameUser);
			this.gbxPropertyNameUser.Controls.Add(this.lblAddressPropertyNameUser);
			this.gbxPropertyNameUser.Controls.Add(this.txtAddressPropertyNameUser);
			this.gbxPropertyNameUser.Controls.Add(this.lblOwnerContactPropertyNameUser);
			this.gbxPropertyNameUser.Controls.Add(this.txtOwnerContactPropertyNameUser);
			this.gbxPropertyNameUser.Controls.Add(this.lblTelephonePropertyNameUser);
			this.gbxPropertyNameUser.Controls.Add(this.txtTelephonePropertyNameUser);
			this.Controls.Add(this.gbxPropertyNameUser);
			this.gbxServiceOrganization.Controls.Add(this.lblNameServiceOrgn);
			this.gbxServiceOrganization.Controls.Add(this.txtNameServiceOrgn);
			this.gbxServiceOrganization.Controls.Add(this.lblAddressServiceOrgn);
			this.gbxServiceOrganization.Controls.Add(this.txtAddressServiceOrgn);
			this.gbxServiceOrganization.Controls.Add(this.lblRepresentativeServiceOrgn);
			this.gbxServiceOrganization.Controls.Add(this.txtRepresentativeServiceOrgn);
			this.gbxServiceOrganization.Controls.Add(this.lblLicenceNoServiceOrgn);
			this.gbxServiceOrganization.Controls.Add(this.txtLicenceNoServiceOrgn);
			this.gbxServiceOrganization.Controls.Add(this.lblTelephoneServiceOrgn);
			this.gbxServiceOrganization.Controls.Add(this.txtTelephoneServiceOrgn);
			this.Controls.Add(this.gbxServiceOrganization);
			this.gbxApprovingAgency.Controls.Add(this.lblContactApprovingAgency);
			this.gbxApprovingAgency.Controls.Add(this.txtContactApprovingAgency);
			this.gbxApprovingAgency.Controls.Add(this.lblTelephoneApprovingAgency);
			this.gbxApprovingAgency.Controls.Add(this.txtTelephoneApprovingAgency);
			this.Controls.Add(this.gbxApprovingAgency);
			this.gbxMonitoringEntity.Controls.Add(this.lblContactMonitoringEntity);
			this.gbxMonitoringEntity.Controls.Add(this.txtContactMonitoringEntity);
			this.gbxMonitoringEntity.Controls.Add(this.lblTelephoneMonitoringEntity);
			this.gbxMonitoringEntity.Controls.Add(this.txtTelephoneMonitoringEntity);
			this.gbxMonitoringEntity.Controls.Add(this.lblMonitoringAccountRefNo);
			this.gbxMonitoringEntity.Controls.Add(this.txtMonitoringAccountRefNo);
			this.Controls.Add(this.gbxMonitoringEntity);
			this.gbxService.Controls.Add(this.chkWeekly);
			this.gbxService.Controls.Add(this.chkMonthly);
			this.gbxService.Controls.Add(this.chkQuarterly);
			this.gbxService.Controls.Add(this.chkSemiAnnually);
			this.gbxService.Controls.Add(this.chkAnnually);
			this.gbxService.Controls.Add(this.lblOtherService);
			this.gbxService.Controls.Add(this.txtOtherService);
			this.Controls.Add(this.gbxService);
			this.Controls.Add(this.btnNextITGeneralInformation);
			this.AutoScroll = true;
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.Name = "uctrlNFPAITGeneralDetails";
			this.Size = new System.Drawing.Size(1031, 645);
			this.ResumeLayout(false);
		}
	}
}
