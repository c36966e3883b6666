namespace ApplicationNFPA
{
	partial class uctrlNFPAFireAlarmSystemInfn
	{
		public System.Windows.Forms.GroupBox gbxInstallationContractor;
		public System.Windows.Forms.Label lblNameInstallationContractor;
		public System.Windows.Forms.TextBox txtNameInstallationContractor;
		public System.Windows.Forms.Label lblAddressInstallationContractor;
		public System.Windows.Forms.TextBox txtAddressInstallationContractor;
		public System.Windows.Forms.Label lblPhoneInstallationContractor;
		public System.Windows.Forms.TextBox txtPhoneInstallationContractor;
		public System.Windows.Forms.Label lblFaxInstallationContractor;
		public System.Windows.Forms.TextBox txtFaxInstallationContractor;
		public System.Windows.Forms.Label lblEmailInstallationContractor;
		public System.Windows.Forms.TextBox txtEmailInstallationContractor;
		public System.Windows.Forms.GroupBox gbxServiceOrganization;
		public System.Windows.Forms.Label lblNameServiceOrganization;
		public System.Windows.Forms.TextBox txtNameServiceOrganization;
		public System.Windows.Forms.Label lblAddressServiceOrganization;
		public System.Windows.Forms.TextBox txtAddressServiceOrganization;
		public System.Windows.Forms.Label lblPhoneServiceOrganization;
		public System.Windows.Forms.TextBox txtPhoneServiceOrganization;
		public System.Windows.Forms.Label lblFaxServiceOrganization;
		public System.Windows.Forms.TextBox txtFaxServiceOrganization;
		public System.Windows.Forms.Label lblEmailServiceOrganization;
		public System.Windows.Forms.TextBox txtEmailServiceOrganization;
		public System.Windows.Forms.GroupBox gbxTestingContract;
		public System.Windows.Forms.Label lblContractCompany;
		public System.Windows.Forms.TextBox txtContractCompany;
		public System.Windows.Forms.Label lblAddressContractCompany;
		public System.Windows.Forms.TextBox txtAddressContractCompany;
		public System.Windows.Forms.Label lblPhoneContractCompany;
		public System.Windows.Forms.TextBox txtPhoneContractCompany;
		public System.Windows.Forms.Label lblFaxContractCompany;
		public System.Windows.Forms.TextBox txtFaxContractCompany;
		public System.Windows.Forms.Label lblEmailContractCompany;
		public System.Windows.Forms.TextBox txtEmailContractCompany;
		public System.Windows.Forms.Label label4;
		public System.Windows.Forms.DateTimePicker dtContractforTestInspectionEffectDate;
		public System.Windows.Forms.Label lblroutineInspections;
		public System.Windows.Forms.TextBox txtroutineInspections;
		public System.Windows.Forms.Label lblContractNumber;
		public System.Windows.Forms.TextBox txtContractNumber;
		public System.Windows.Forms.Label lblContractExpires;
		public System.Windows.Forms.TextBox txtContractExpires;
		public System.Windows.Forms.Label lblLocationSystemOperationManuals;
		public System.Windows.Forms.TextBox txtLocationSystemOperationManuals;
		public System.Windows.Forms.Label lblLocationAsBuiltDrawings;
		public System.Windows.Forms.TextBox txtLocationAsBuiltDrawings;
		public System.Windows.Forms.Label lblLocationHistoricalReports;
		public System.Windows.Forms.TextBox txtLocationHistoricalReports;
		public System.Windows.Forms.Button btnPrevFireAlarm;
		public System.Windows.Forms.Button btnFireAlarmSystemInfn;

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
			this.gbxInstallationContractor = new System.Windows.Forms.GroupBox();
			this.lblNameInstallationContractor = new System.Windows.Forms.Label();
			this.txtNameInstallationContractor = new System.Windows.Forms.TextBox();
			this.lblAddressInstallationContractor = new System.Windows.Forms.Label();
			this.txtAddressInstallationContractor = new System.Windows.Forms.TextBox();
			this.lblPhoneInstallationContractor = new System.Windows.Forms.Label();
			this.txtPhoneInstallationContractor = new System.Windows.Forms.TextBox();
			this.lblFaxInstallationContractor = new System.Windows.Forms.Label();
			this.txtFaxInstallationContractor = new System.Windows.Forms.TextBox();
			this.lblEmailInstallationContractor = new System.Windows.Forms.Label();
			this.txtEmailInstallationContractor = new System.Windows.Forms.TextBox();
			this.gbxServiceOrganization = new System.Windows.Forms.GroupBox();
			this.lblNameServiceOrganization = new System.Windows.Forms.Label();
			this.txtNameServiceOrganization = new System.Windows.Forms.TextBox();
			this.lblAddressServiceOrganization = new System.Windows.Forms.Label();
			this.txtAddressServiceOrganization = new System.Windows.Forms.TextBox();
			this.lblPhoneServiceOrganization = new System.Windows.Forms.Label();
			this.txtPhoneServiceOrganization = new System.Windows.Forms.TextBox();
			this.lblFaxServiceOrganization = new System.Windows.Forms.Label();
			this.txtFaxServiceOrganization = new System.Windows.Forms.TextBox();
			this.lblEmailServiceOrganization = new System.Windows.Forms.Label();
			this.txtEmailServiceOrganization = new System.Windows.Forms.TextBox();
			this.gbxTestingContract = new System.Windows.Forms.GroupBox();
			this.lblContractCompany = new System.Windows.Forms.Label();
			this.txtContractCompany = new System.Windows.Forms.TextBox();
			this.lblAddressContractCompany = new System.Windows.Forms.Label();
			this.txtAddressContractCompany = new System.Windows.Forms.TextBox();
			this.lblPhoneContractCompany = new System.Windows.Forms.Label();
			this.txtPhoneContractCompany = new System.Windows.Forms.TextBox();
			this.lblFaxContractCompany = new System.Windows.Forms.Label();
			this.txtFaxContractCompany = new System.Windows.Forms.TextBox();
			this.lblEmailContractCompany = new System.Windows.Forms.Label();
			this.txtEmailContractCompany = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.dtContractforTestInspectionEffectDate = new System.Windows.Forms.DateTimePicker();
			this.lblroutineInspections = new System.Windows.Forms.Label();
			this.txtroutineInspections = new System.Windows.Forms.TextBox();
			this.lblContractNumber = new System.Windows.Forms.Label();
			this.txtContractNumber = new System.Windows.Forms.TextBox();
			this.lblContractExpires = new System.Windows.Forms.Label();
			this.txtContractExpires = new System.Windows.Forms.TextBox();
			this.lblLocationSystemOperationManuals = new System.Windows.Forms.Label();
			this.txtLocationSystemOperationManuals = new System.Windows.Forms.TextBox();
			this.lblLocationAsBuiltDrawings = new System.Windows.Forms.Label();
			this.txtLocationAsBuiltDrawings = new System.Windows.Forms.TextBox();
			this.lblLocationHistoricalReports = new System.Windows.Forms.Label();
			this.txtLocationHistoricalReports = new System.Windows.Forms.TextBox();
			this.btnPrevFireAlarm = new System.Windows.Forms.Button();
			this.btnFireAlarmSystemInfn = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// gbxInstallationContractor
			this.gbxInstallationContractor.Name = "gbxInstallationContractor";
			this.gbxInstallationContractor.Text = "Installation Contractor";
			this.gbxInstallationContractor.Location = new System.Drawing.Point(10, 30);
			this.gbxInstallationContractor.Size = new System.Drawing.Size(900, 198);
			// lblNameInstallationContractor
			this.lblNameInstallationContractor.Name = "lblNameInstallationContractor";
			this.lblNameInstallationContractor.Text = "Name of Installation Contractor";
			this.lblNameInstallationContractor.AutoSize = false;
			this.lblNameInstallationContractor.Location = new System.Drawing.Point(10, 20);
			this.lblNameInstallationContractor.Size = new System.Drawing.Size(300, 28);
			// txtNameInstallationContractor
			this.txtNameInstallationContractor.Name = "txtNameInstallationContractor";
			this.txtNameInstallationContractor.Location = new System.Drawing.Point(318, 20);
			this.txtNameInstallationContractor.Size = new System.Drawing.Size(300, 21);
			// lblAddressInstallationContractor
			this.lblAddressInstallationContractor.Name = "lblAddressInstallationContractor";
			this.lblAddressInstallationContractor.Text = "Address";
			this.lblAddressInstallationContractor.AutoSize = false;
			this.lblAddressInstallationContractor.Location = new System.Drawing.Point(10, 54);
			this.lblAddressInstallationContractor.Size = new System.Drawing.Size(300, 28);
			// txtAddressInstallationContractor
			this.txtAddressInstallationContractor.Name = "txtAddressInstallationContractor";
			this.txtAddressInstallationContractor.Location = new System.Drawing.Point(318, 54);
			this.txtAddressInstallationContractor.Size = new System.Drawing.Size(300, 21);
			// lblPhoneInstallationContractor
			this.lblPhoneInstallationContractor.Name = "lblPhoneInstallationContractor";
			this.lblPhoneInstallationContractor.Text = "Phone";
			this.lblPhoneInstallationContractor.AutoSize = false;
			this.lblPhoneInstallationContractor.Location = new System.Drawing.Point(10, 88);
			this.lblPhoneInstallationContractor.Size = new System.Drawing.Size(300, 28);
			// txtPhoneInstallationContractor
			this.txtPhoneInstallationContractor.Name = "txtPhoneInstallationContractor";
			this.txtPhoneInstallationContractor.Location = new System.Drawing.Point(318, 88);
			this.txtPhoneInstallationContractor.Size = new System.Drawing.Size(300, 21);
			// lblFaxInstallationContractor
			this.lblFaxInstallationContractor.Name = "lblFaxInstallationContractor";
			this.lblFaxInstallationContractor.Text = "Fax";
			this.lblFaxInstallationContractor.AutoSize = false;
			this.lblFaxInstallationContractor.Location = new System.Drawing.Point(10, 122);
			this.lblFaxInstallationContractor.Size = new System.Drawing.Size(300, 28);
			// txtFaxInstallationContractor
			this.txtFaxInstallationContractor.Name = "txtFaxInstallationContractor";
			this.txtFaxInstallationContractor.Location = new System.Drawing.Point(318, 122);
			this.txtFaxInstallationContractor.Size = new System.Drawing.Size(300, 21);
			// lblEmailInstallationContractor
			this.lblEmailInstallationContractor.Name = "lblEmailInstallationContractor";
			this.lblEmailInstallationContractor.Text = "E-mail";
			this.lblEmailInstallationContractor.AutoSize = false;
			this.lblEmailInstallationContractor.Location = new System.Drawing.Point(10, 156);
			this.lblEmailInstallationContractor.Size = new System.Drawing.Size(300, 28);
			// txtEmailInstallationContractor
			this.txtEmailInstallationContractor.Name = "txtEmailInstallationContractor";
			this.txtEmailInstallationContractor.Location = new System.Drawing.Point(318, 156);
			this.txtEmailInstallationContractor.Size = new System.Drawing.Size(300, 21);
			// gbxServiceOrganization
			this.gbxServiceOrganization.Name = "gbxServiceOrganization";
			this.gbxServiceOrganization.Text = "Service Organization";
			this.gbxServiceOrganization.Location = new System.Drawing.Point(10, 236);
			this.gbxServiceOrganization.Size = new System.Drawing.Size(900, 198);
			// lblNameServiceOrganization
			this.lblNameServiceOrganization.Name = "lblNameServiceOrganization";
			this.lblNameServiceOrganization.Text = "Name of Service Organization";
			this.lblNameServiceOrganization.AutoSize = false;
			this.lblNameServiceOrganization.Location = new System.Drawing.Point(10, 20);
			this.lblNameServiceOrganization.Size = new System.Drawing.Size(300, 28);
			// txtNameServiceOrganization
			this.txtNameServiceOrganization.Name = "txtNameServiceOrganization";
			this.txtNameServiceOrganization.Location = new System.Drawing.Point(318, 20);
			this.txtNameServiceOrganization.Size = new System.Drawing.Size(300, 21);
			// lblAddressServiceOrganization
			this.lblAddressServiceOrganization.Name = "lblAddressServiceOrganization";
			this.lblAddressServiceOrganization.Text = "Address";
			this.lblAddressServiceOrganization.AutoSize = false;
			this.lblAddressServiceOrganization.Location = new System.Drawing.Point(10, 54);
			this.lblAddressServiceOrganization.Size = new System.Drawing.Size(300, 28);
			// txtAddressServiceOrganization
			this.txtAddressServiceOrganization.Name = "txtAddressServiceOrganization";
			this.txtAddressServiceOrganization.Location = new System.Drawing.Point(318, 54);
			this.txtAddressServiceOrganization.Size = new System.Drawing.Size(300, 21);
			// lblPhoneServiceOrganization
			this.lblPhoneServiceOrganization.Name = "lblPhoneServiceOrganization";
			this.lblPhoneServiceOrganization.Text = "Phone";
			this.lblPhoneServiceOrganization.AutoSize = false;
			this.lblPhoneServiceOrganization.Location = new System.Drawing.Point(10, 88);
			this.lblPhoneServiceOrganization.Size = new System.Drawing.Size(300, 28);
			// txtPhoneServiceOrganization
			this.txtPhoneServiceOrganization.Name = "txtPhoneServiceOrganization";
			this.txtPhoneServiceOrganization.Location = new System.Drawing.Point(318, 88);
			this.txtPhoneServiceOrganization.Size = new System.Drawing.Size(300, 21);
			// lblFaxServiceOrganization
			this.lblFaxServiceOrganization.Name = "lblFaxServiceOrganization";
			this.lblFaxServiceOrganization.Text = "Fax";
			this.lblFaxServiceOrganization.AutoSize = false;
			this.lblFaxServiceOrganization.Location = new System.Drawing.Point(10, 122);
			this.lblFaxServiceOrganization.Size = new System.Drawing.Size(300, 28);
			// txtFaxServiceOrganization
			this.txtFaxServiceOrganization.Name = "txtFaxServiceOrganization";
			this.txtFaxServiceOrganization.Location = new System.Drawing.Point(318, 122);
			this.txtFaxServiceOrganization.Size = new System.Drawing.Size(300, 21);
			// lblEmailServiceOrganization
			this.lblEmailServiceOrganization.Name = "lblEmailServiceOrganization";
			this.lblEmailServiceOrganization.Text = "E-mail";
			this.lblEmailServiceOrganization.AutoSize = false;
			this.lblEmailServiceOrganization.Location = new System.Drawing.Point(10, 156);
			this.lblEmailServiceOrganization.Size = new System.Drawing.Size(300, 28);
			// txtEmailServiceOrganization
			this.txtEmailServiceOrganization.Name = "txtEmailServiceOrganization";
			this.txtEmailServiceOrganization.Location = new System.Drawing.Point(318, 156);
			this.txtEmailServiceOrganization.Size = new System.Drawing.Size(300, 21);
			// gbxTestingContract
			this.gbxTestingContract.Name = "gbxTestingContract";
			this.gbxTestingContract.Text = "Testing Contract";
			this.gbxTestingContract.Location = new System.Drawing.Point(10, 442);
			this.gbxTestingContract.Size = new System.Drawing.Size(900, 334);
			// lblContractCompany
			this.lblContractCompany.Name = "lblContractCompany";
			this.lblContractCompany.Text = "Testing Company";
			this.lblContractCompany.AutoSize = false;
			this.lblContractCompany.Location = new System.Drawing.Point(10, 20);
			this.lblContractCompany.Size = new System.Drawing.Size(300, 28);
			// txtContractCompany
			this.txtContractCompany.Name = "txtContractCompany";
			this.txtContractCompany.Location = new System.Drawing.Point(318, 20);
			this.txtContractCompany.Size = new System.Drawing.Size(300, 21);
			// lblAddressContractCompany
			this.lblAddressContractCompany.Name = "lblAddressContractCompany";
			this.lblAddressContractCompany.Text = "Address";
			this.lblAddressContractCompany.AutoSize = false;
			this.lblAddressContractCompany.Location = new System.Drawing.Point(10, 54);
			this.lblAddressContractCompany.Size = new System.Drawing.Size(300, 28);
			// txtAddressContractCompany
			this.txtAddressContractCompany.Name = "txtAddressContractCompany";
			this.txtAddressContractCompany.Location = new System.Drawing.Point(318, 54);
			this.txtAddressContractCompany.Size = new System.Drawing.Size(300, 21);
			// lblPhoneContractCompany
			this.lblPhoneContractCompany.Name = "lblPhoneContractCompany";
			this.lblPhoneContractCompany.Text = "Phone";
			this.lblPhoneContractCompany.AutoSize = false;
			this.lblPhoneContractCompany.Location = new System.Drawing.Point(10, 88);
			this.lblPhoneContractCompany.Size = new System.Drawing.Size(300, 28);
			// txtPhoneContractCompany
			this.txtPhoneContractCompany.Name = "txtPhoneContractCompany";
			this.txtPhoneContractCompany.Location = new System.Drawing.Point(318, 88);
			this.txtPhoneContractCompany.Size = new System.Drawing.Size(300, 21);
			// lblFaxContractCompany
			this.lblFaxContractCompany.Name = "lblFaxContractCompany";
			this.lblFaxContractCompany.Text = "Fax";
			this.lblFaxContractCompany.AutoSize = false;
			this.lblFaxContractCompany.Location = new System.Drawing.Point(10, 122);
			this.lblFaxContractCompany.Size = new System.Drawing.Size(300, 28);
			// txtFaxContractCompany
			this.txtFaxContractCompany.Name = "txtFaxContractCompany";
			this.txtFaxContractCompany.Location = new System.Drawing.Point(318, 122);
			this.txtFaxContractCompany.Size = new System.Drawing.Size(300, 21);
			// lblEmailContractCompany
			this.lblEmailContractCompany.Name = "lblEmailContractCompany";
			this.lblEmailContractCompany.Text = "E-mail";
			this.lblEmailContractCompany.AutoSize = false;
			this.lblEmailContractCompany.Location = new System.Drawing.Point(10, 156);
			this.lblEmailContractCompany.Size = new System.Drawing.Size(300, 28);
			// txtEmailContractCompany
			this.txtEmailContractCompany.Name = "txtEmailContractCompany";
			this.txtEmailContractCompany.Location = new System.Drawing.Point(318, 156);
			this.txtEmailContractCompany.Size = new System.Drawing.Size(300, 21);
			// label4
			this.label4.Name = "label4";
			this.label4.Text = "A contract for test and inspection in accordance with NFPA standards is in effect as of :";
			this.label4.AutoSize = false;
			this.label4.Location = new System.Drawing.Point(10, 190);
			this.label4.Size = new System.Drawing.Size(300, 28);
			// dtContractforTestInspectionEffectDate
			this.dtContractforTestInspectionEffectDate.Name = "dtContractforTestInspectionEffectDate";
			this.dtContractforTestInspectionEffectDate.Location = new System.Drawing.Point(318, 190);
			this.dtContractforTestInspectionEffectDate.Size = new System.Drawing.Size(200, 21);
			// lblroutineInspections
			this.lblroutineInspections.Name = "lblroutineInspections";
			this.lblroutineInspections.Text = "Frequency of Routine Inspections";
			this.lblroutineInspections.AutoSize = false;
			this.lblroutineInspections.Location = new System.Drawing.Point(10, 224);
			this.lblroutineInspections.Size = new System.Drawing.Size(300, 28);
			// txtroutineInspections
			this.txtroutineInspections.Name = "txtroutineInspections";
			this.txtroutineInspections.Location = new System.Drawing.Point(318, 224);
			this.txtroutineInspections.Size = new System.Drawing.Size(300, 21);
			// lblContractNumber
			this.lblContractNumber.Name = "lblContractNumber";
			this.lblContractNumber.Text = "Contract Number";
			this.lblContractNumber.AutoSize = false;
			this.lblContractNumber.Location = new System.Drawing.Point(10, 258);
			this.lblContractNumber.Size = new System.Drawing.Size(300, 28);
			// txtContractNumber
			this.txtContractNumber.Name = "txtContractNumber";
			this.txtContractNumber.Location = new System.Drawing.Point(318, 258);
			this.txtContractNumber.Size = new System.Drawing.Size(300, 21);
			// lblContractExpires
			this.lblContractExpires.Name = "lblContractExpires";
			this.lblContractExpires.Text = "Contract Expires";
			this.lblContractExpires.AutoSize = false;
			this.lblContractExpires.Location = new System.Drawing.Point(10, 292);
			this.lblContractExpires.Size = new System.Drawing.Size(300, 28);
			// txtContractExpires
			this.txtContractExpires.Name = "txtContractExpires";
			this.txtContractExpires.Location = new System.Drawing.Point(318, 292);
			this.txtContractExpires.Size = new System.Drawing.Size(300, 21);
			// lblLocationSystemOperationManuals
			this.lblLocationSystemOperationManuals.Name = "lblLocationSystemOperationManuals";
			this.lblLocationSystemOperationManuals.Text = "Location of System Operation Manuals";
			this.lblLocationSystemOperationManuals.AutoSize = false;
			this.lblLocationSystemOperationManuals.Location = new System.Drawing.Point(10, 784);
			this.lblLocationSystemOperationManuals.Size = new System.Drawing.Size(300, 28);
			// txtLocationSystemOperationManuals
			this.txtLocationSystemOperationManuals.Name = "txtLocationSystemOperationManuals";
			this.txtLocationSystemOperationManuals.Location = new System.Drawing.Point(318, 784);
			this.txtLocationSystemOperationManuals.Size = new System.Drawing.Size(300, 21);
			// lblLocationAsBuiltDrawings
			this.lblLocationAsBuiltDrawings.Name = "lblLocationAsBuiltDrawings";
			this.lblLocationAsBuiltDrawings.Text = "Location of As-Built Drawings";
			this.lblLocationAsBuiltDrawings.AutoSize = false;
			this.lblLocationAsBuiltDrawings.Location = new System.Drawing.Point(10, 818);
			this.lblLocationAsBuiltDrawings.Size = new System.Drawing.Size(300, 28);
			// txtLocationAsBuiltDrawings
			this.txtLocationAsBuiltDrawings.Name = "txtLocationAsBuiltDrawings";
			this.txtLocationAsBuiltDrawings.Location = new System.Drawing.Point(318, 818);
			this.txtLocationAsBuiltDrawings.Size = new System.Drawing.Size(300, 21);
			// lblLocationHistoricalReports
			this.lblLocationHistoricalReports.Name = "lblLocationHistoricalReports";
			this.lblLocationHistoricalReports.Text = "Location of Test Reports";
			this.lblLocationHistoricalReports.AutoSize = false;
			this.lblLocationHistoricalReports.Location = new System.Drawing.Point(10, 852);
			this.lblLocationHistoricalReports.Size = new System.Drawing.Size(300, 28);
			// txtLocationHistoricalReports
			this.txtLocationHistoricalReports.Name = "txtLocationHistoricalReports";
			this.txtLocationHistoricalReports.Location = new System.Drawing.Point(318, 852);
			this.txtLocationHistoricalReports.Size = new System.Drawing.Size(300, 21);
			// btnPrevFireAlarm
			this.btnPrevFireAlarm.Name = "btnPrevFireAlarm";
			this.btnPrevFireAlarm.Text = "<< Previous";
			this.btnPrevFireAlarm.Location = new System.Drawing.Point(10, 886);
			this.btnPrevFireAlarm.Size = new System.Drawing.Size(90, 23);
			// btnFireAlarmSystemInfn
			this.btnFireAlarmSystemInfn.Name = "btnFireAlarmSystemInfn";
			this.btnFireAlarmSystemInfn.Text = "Next >>";
			this.btnFireAlarmSystemInfn.Location = new System.Drawing.Point(108, 886);
			this.btnFireAlarmSystemInfn.Size = new System.Drawing.Size(90, 23);
			this.txtNameInstallationContractor.TextChanged += new System.EventHandler(this.control_Changed);
			this.txtAddressInstallationContractor.TextChanged += new System.EventHandler(this.control_Changed);
			this.txtPhoneInstallationContractor.TextChanged += new System.EventHandler(this.control_Changed);
			this.txtFaxInstallationContractor.TextChanged += new System.EventHandler(this.control_Changed);
			this.txtEmailInstallationContractor.TextChanged += new System.EventHandler(this.control_Changed);
			this.txtNameServiceOrganization.TextChanged += new System.EventHandler(this.control_Changed);
			this.txtAddressServiceOrganization.TextChanged += new System.EventHandler(this.control_Changed);
			this.txtPhoneServiceOrganization.TextChanged += new System.EventHandler(this.control_Changed);
			this.txtFaxServiceOrganization.TextChanged += new System.EventHandler(this.control_Changed);
			this.txtEmailServiceOrganization.TextChanged += new System.EventHandler(this.control_Changed);
			this.txtContractCompany.TextChanged += new System.EventHandler(this.control_Changed);
			this.txtAddressContractCompany.TextChanged += new System.EventHandler(this.control_Changed);
			this.txtPhoneContractCompany.TextChanged += new System.EventHandler(this.control_Changed);
			this.txtFaxContractCompany.TextChanged += new System.EventHandler(this.control_Changed);
			this.txtEmailContractCompany.TextChanged += new System.EventHandler(this.control_Changed);
			this.dtContractforTestInspectionEffectDate.ValueChanged += new System.EventHandler(this.dtContractforTestInspectionEffectDate_ValueChanged);
			this.txtroutineInspections.TextChanged += new System.EventHandler(this.control_Changed);
			this.txtContractNumber.TextChanged += new System.EventHandler(this.control_Changed);
			this.txtContractExpires.TextChanged += new System.EventHandler(this.control_Changed);
			this.txtLocationSystemOperationManuals.TextChanged += new System.EventHandler(this.control_Changed);
			this.txtLocationAsBuiltDrawings.TextChanged += new System.EventHandler(this.control_Changed);
			this.txtLocationHistoricalReports.TextChanged += new System.EventHandler(this.control_Changed);
			this.dtContractforTestInspectionEffectDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.uctrlNFPAFireAlarmSystemInfn_HelpRequested);
			this.gbxInstallationContractor.Controls.Add(this.lblNameInstallationContractor);
			this.gbxInstallationContractor.Controls.Add(this.txtNameInstallationContractor);
			this.gbxInstallationContractor.Controls.Add(this.lblAddressInstallationContractor);
			this.gbxInstallationContractor.Controls.Add(this.txtAddressInstallationContractor);
			this.gbxInstallationContractor.Controls.Add(this.lblPhoneInstallationContractor);
			this.gbxInstallationContractor.Controls.Add(this.txtPhoneInstallationContractor);
			this.gbxInstallationContractor.Controls.Add(this.lblFaxInstallationContractor);
			this.gbxInstallationContractor.Controls.Add(this.txtFaxInstallationContractor);
			this.gbxInstallationContractor.Controls.Add(this.lblEmailInstallationContractor);
			this.gbxInstallationContractor.Controls.Add(this.txtEmailInstallationContractor);
			this.Controls.Add(this.gbxInstallationContractor);
			this.gbxServiceOrganization.Controls.Add(this.lblNameServiceOrganization);
			this.gbxServiceOrganization.Controls.Add(this.txtNameServiceOrganization);
			this.gbxServiceOrganization.Controls.Add(this.lblAddressServiceOrganization);
			this.gbxServiceOrganization.Controls.Add(this.txtAddressServiceOrganization);
			this.gbxServiceOrganization.Controls.Add(this.lblPhoneServiceOrganization);
			this.gbxServiceOrganization.Controls.Add(this.txtPhoneServiceOrganization);
			this.gbxServiceOrganization.Controls.Add(this.lblFaxServiceOrganization);
			this.gbxServiceOrganization.Controls.Add(this.txtFaxServiceOrganization);
			this.gbxServiceOrganization.Controls.Add(this.lblEmailServiceOrganization);
			this.gbxServiceOrganization.Controls.Add(this.txtEmailServiceOrganization);
			this.Controls.Add(this.gbxServiceOrganization);
			this.gbxTestingContract.Controls.Add(this.lblContractCompany);
			this.gbxTestingContract.Controls.Add(this.txtContractCompany);
			this.gbxTestingContract.Controls.Add(this.lblAddressContractCompany);
			this.gbxTestingContract.Controls.Add(this.txtAddressContractCompany);
			this.gbxTestingContract.Controls.Add(this.lblPhoneContractCompany);
			this.gbxTestingContract.Controls.Add(this.txtPhoneContractCompany);
			this.gbxTestingContract.Controls.Add(this.lblFaxContractCompany);
			this.gbxTestingContract.Controls.Add(this.txtFaxContractCompany);
			this.gbxTestingContract.Controls.Add(this.lblEmailContractCompany);
			this.gbxTestingContract.Controls.Add(this.txtEmailContractCompany);
			this.gbxTestingContract.Controls.Add(this.label4);
			this.gbxTestingContract.Controls.Add(this.dtContractforTestInspectionEffectDate);
			this.gbxTestingContract.Controls.Add(this.lblroutineInspections);
			this.gbxTestingContract.Controls.Add(this.txtroutineInspections);
			this.gbxTestingContract.Controls.Add(this.lblContractNumber);
			this.gbxTestingContract.Controls.Add(this.txtContractNumber);
			this.gbxTestingContract.Controls.Add(this.lblContractExpires);
			this.gbxTestingContract.Controls.Add(this.txtContractExpires);
			this.Controls.Add(this.gbxTestingContract);
			this.Controls.Add(this.lblLocationSystemOperationManuals);
			this.Controls.Add(this.txtLocationSystemOperationManuals);
			this.Controls.Add(this.lblLocationAsBuiltDrawings);
			this.Controls.Add(this.txtLocationAsBuiltDrawings);
			this.Controls.Add(this.lblLocationHistoricalReports);
			this.Controls.Add(this.txtLocationHistoricalReports);
			this.Controls.Add(this.btnPrevFireAlarm);
			this.Controls.Add(this.btnFireAlarmSystemInfn);
			this.AutoScroll = true;
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.Name = "uctrlNFPAFireAlarmSystemInfn";
			this.Size = new System.Drawing.Size(1031, 645);
			this.ResumeLayout(false);
		}
	}
}
