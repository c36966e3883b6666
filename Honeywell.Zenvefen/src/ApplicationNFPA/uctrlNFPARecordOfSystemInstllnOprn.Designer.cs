namespace ApplicationNFPA
{
	partial class uctrlNFPARecordOfSystemInstllnOprn
	{
		public System.Windows.Forms.Label lblRecordSystemInstlln;
		public System.Windows.Forms.Label lblRecOfSystemOperation;
		public System.Windows.Forms.GroupBox gbxRecordSysInsttln;
		public System.Windows.Forms.CheckBox chkNFPA72RecordSysInstlln;
		public System.Windows.Forms.CheckBox chkNFPA70RecordSysInstlln;
		public System.Windows.Forms.CheckBox chkManufacturersRecordSysInstlln;
		public System.Windows.Forms.Label lblOtherRecordOfSystemInstlln;
		public System.Windows.Forms.TextBox txtOtherRecordOfSystemInstlln;
		public System.Windows.Forms.CheckBox chkOtherRecordOfSystemInstlln;
		public System.Windows.Forms.Label lblSystemDeviation;
		public System.Windows.Forms.TextBox txtSystemDeviation;
		public System.Windows.Forms.Label lblPrintedNameRecordSysInstlln;
		public System.Windows.Forms.TextBox txtPrintedNameRecordSysInstlln;
		public System.Windows.Forms.Label lblSignedRecordSysInstlln;
		public System.Windows.Forms.TextBox txtSignedRecordSysInstlln;
		public System.Windows.Forms.Label lblOrganizationRecordSysInstlln;
		public System.Windows.Forms.TextBox txtOrganizationRecordSysInstlln;
		public System.Windows.Forms.Label lblTitleRecordSysInstlln;
		public System.Windows.Forms.TextBox txtTitleRecordSysInstlln;
		public System.Windows.Forms.Label lblDateRecordSysInstlln;
		public System.Windows.Forms.TextBox txtDateRecordSysInstlln;
		public System.Windows.Forms.Label lblPhoneRecordSysInstlln;
		public System.Windows.Forms.TextBox txtPhoneRecordSysInstlln;
		public System.Windows.Forms.GroupBox gbxRecordOfSysOperation;
		public System.Windows.Forms.CheckBox chkNFPA72RecordOfSysOperation;
		public System.Windows.Forms.CheckBox chkNFPA70RecordOfSysOperation;
		public System.Windows.Forms.CheckBox chkManufacturerRecordOfSysOpn;
		public System.Windows.Forms.Label lblOtherRecordOfSysOperation;
		public System.Windows.Forms.TextBox txtOtherRecordOfSysOperation;
		public System.Windows.Forms.CheckBox chkOtherRecordOfSysOperation;
		public System.Windows.Forms.CheckBox chkDocumentationITAttached;
		public System.Windows.Forms.Label lblPrintedNameRecordOfSysOperation;
		public System.Windows.Forms.TextBox txtPrintedNameRecordOfSysOperation;
		public System.Windows.Forms.Label lblSignedRecordOfSysOperation;
		public System.Windows.Forms.TextBox txtSignedRecordOfSysOperation;
		public System.Windows.Forms.Label lblOrganizationRecordOfSysOperation;
		public System.Windows.Forms.TextBox txtOrganizationRecordOfSysOperation;
		public System.Windows.Forms.Label lblTitleRecordOfSysOperation;
		public System.Windows.Forms.TextBox txtTitleRecordOfSysOperation;
		public System.Windows.Forms.Label lblDateRecordOfSysOperation;
		public System.Windows.Forms.TextBox txtDateRecordOfSysOperation;
		public System.Windows.Forms.Label lblPhoneRecordOfSysOperation;
		public System.Windows.Forms.TextBox txtPhoneRecordOfSysOperation;
		public System.Windows.Forms.Button btnPrevRecordOfSystemInstllnOprn;
		public System.Windows.Forms.Button btnNextRecordOfSystemInstllnOprn;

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
			this.lblRecordSystemInstlln = new System.Windows.Forms.Label();
			this.lblRecOfSystemOperation = new System.Windows.Forms.Label();
			this.gbxRecordSysInsttln = new System.Windows.Forms.GroupBox();
			this.chkNFPA72RecordSysInstlln = new System.Windows.Forms.CheckBox();
			this.chkNFPA70RecordSysInstlln = new System.Windows.Forms.CheckBox();
			this.chkManufacturersRecordSysInstlln = new System.Windows.Forms.CheckBox();
			this.lblOtherRecordOfSystemInstlln = new System.Windows.Forms.Label();
			this.txtOtherRecordOfSystemInstlln = new System.Windows.Forms.TextBox();
			this.chkOtherRecordOfSystemInstlln = new System.Windows.Forms.CheckBox();
			this.lblSystemDeviation = new System.Windows.Forms.Label();
			this.txtSystemDeviation = new System.Windows.Forms.TextBox();
			this.lblPrintedNameRecordSysInstlln = new System.Windows.Forms.Label();
			this.txtPrintedNameRecordSysInstlln = new System.Windows.Forms.TextBox();
			this.lblSignedRecordSysInstlln = new System.Windows.Forms.Label();
			this.txtSignedRecordSysInstlln = new System.Windows.Forms.TextBox();
			this.lblOrganizationRecordSysInstlln = new System.Windows.Forms.Label();
			this.txtOrganizationRecordSysInstlln = new System.Windows.Forms.TextBox();
			this.lblTitleRecordSysInstlln = new System.Windows.Forms.Label();
			this.txtTitleRecordSysInstlln = new System.Windows.Forms.TextBox();
			this.lblDateRecordSysInstlln = new System.Windows.Forms.Label();
			this.txtDateRecordSysInstlln = new System.Windows.Forms.TextBox();
			this.lblPhoneRecordSysInstlln = new System.Windows.Forms.Label();
			this.txtPhoneRecordSysInstlln = new System.Windows.Forms.TextBox();
			this.gbxRecordOfSysOperation = new System.Windows.Forms.GroupBox();
			this.chkNFPA72RecordOfSysOperation = new System.Windows.Forms.CheckBox();
			this.chkNFPA70RecordOfSysOperation = new System.Windows.Forms.CheckBox();
			this.chkManufacturerRecordOfSysOpn = new System.Windows.Forms.CheckBox();
			this.lblOtherRecordOfSysOperation = new System.Windows.Forms.Label();
			this.txtOtherRecordOfSysOperation = new System.Windows.Forms.TextBox();
			this.chkOtherRecordOfSysOperation = new System.Windows.Forms.CheckBox();
			this.chkDocumentationITAttached = new System.Windows.Forms.CheckBox();
			this.lblPrintedNameRecordOfSysOperation = new System.Windows.Forms.Label();
			this.txtPrintedNameRecordOfSysOperation = new System.Windows.Forms.TextBox();
			this.lblSignedRecordOfSysOperation = new System.Windows.Forms.Label();
			this.txtSignedRecordOfSysOperation = new System.Windows.Forms.TextBox();
			this.lblOrganizationRecordOfSysOperation = new System.Windows.Forms.Label();
			this.txtOrganizationRecordOfSysOperation = new System.Windows.Forms.TextBox();
			this.lblTitleRecordOfSysOperation = new System.Windows.Forms.Label();
			this.txtTitleRecordOfSysOperation = new System.Windows.Forms.TextBox();
			this.lblDateRecordOfSysOperation = new System.Windows.Forms.Label();
			this.txtDateRecordOfSysOperation = new System.Windows.Forms.TextBox();
			this.lblPhoneRecordOfSysOperation = new System.Windows.Forms.Label();
			this.txtPhoneRecordOfSysOperation = new System.Windows.Forms.TextBox();
			this.btnPrevRecordOfSystemInstllnOprn = new System.Windows.Forms.Button();
			this.btnNextRecordOfSystemInstllnOprn = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// lblRecordSystemInstlln
			this.lblRecordSystemInstlln.Name = "lblRecordSystemInstlln";
			this.lblRecordSystemInstlln.Text = "The system has been installed in accordance with the following NFPA standards:";
			this.lblRecordSystemInstlln.AutoSize = false;
			this.lblRecordSystemInstlln.Location = new System.Drawing.Point(10, 20);
			this.lblRecordSystemInstlln.Size = new System.Drawing.Size(800, 28);
			// lblRecOfSystemOperation
			this.lblRecOfSystemOperation.Name = "lblRecOfSystemOperation";
			this.lblRecOfSystemOperation.Text = "All operational features and functions of this system were tested and found to be operating properly in accordance with:";
			this.lblRecOfSystemOperation.AutoSize = false;
			this.lblRecOfSystemOperation.Location = new System.Drawing.Point(10, 20);
			this.lblRecOfSystemOperation.Size = new System.Drawing.Size(800, 28);
			// gbxRecordSysInsttln
			this.gbxRecordSysInsttln.Name = "gbxRecordSysInsttln";
			this.gbxRecordSysInsttln.Text = "Record of System Installation";
			this.gbxRecordSysInsttln.Location = new System.Drawing.Point(10, 30);
			this.gbxRecordSysInsttln.Size = new System.Drawing.Size(900, 361);
			// chkNFPA72RecordSysInstlln
			this.chkNFPA72RecordSysInstlln.Name = "chkNFPA72RecordSysInstlln";
			this.chkNFPA72RecordSysInstlln.Text = "NFPA 72";
			this.chkNFPA72RecordSysInstlln.Location = new System.Drawing.Point(10, 54);
			this.chkNFPA72RecordSysInstlln.Size = new System.Drawing.Size(150, 21);
			// chkNFPA70RecordSysInstlln
			this.chkNFPA70RecordSysInstlln.Name = "chkNFPA70RecordSysInstlln";
			this.chkNFPA70RecordSysInstlln.Text = "NFPA 70";
			this.chkNFPA70RecordSysInstlln.Location = new System.Drawing.Point(168, 54);
			this.chkNFPA70RecordSysInstlln.Size = new System.Drawing.Size(150, 21);
			// chkManufacturersRecordSysInstlln
			this.chkManufacturersRecordSysInstlln.Name = "chkManufacturersRecordSysInstlln";
			this.chkManufacturersRecordSysInstlln.Text = "Manufacturer's Published Instructions";
			this.chkManufacturersRecordSysInstlln.Location = new System.Drawing.Point(326, 54);
			this.chkManufacturersRecordSysInstlln.Size = new System.Drawing.Size(150, 21);
			// lblOtherRecordOfSystemInstlln
			this.lblOtherRecordOfSystemInstlln.Name = "lblOtherRecordOfSystemInstlln";
			this.lblOtherRecordOfSystemInstlln.Text = "Other (Specify)";
			this.lblOtherRecordOfSystemInstlln.AutoSize = false;
			this.lblOtherRecordOfSystemInstlln.Location = new System.Drawing.Point(10, 81);
			this.lblOtherRecordOfSystemInstlln.Size = new System.Drawing.Size(300, 28);
			// txtOtherRecordOfSystemInstlln
			this.txtOtherRecordOfSystemInstlln.Name = "txtOtherRecordOfSystemInstlln";
			this.txtOtherRecordOfSystemInstlln.Location = new System.Drawing.Point(346, 81);
			this.txtOtherRecordOfSystemInstlln.Size = new System.Drawing.Size(300, 21);
			// chkOtherRecordOfSystemInstlln
			this.chkOtherRecordOfSystemInstlln.Name = "chkOtherRecordOfSystemInstlln";
			this.chkOtherRecordOfSystemInstlln.Text = "";
			this.chkOtherRecordOfSystemInstlln.Location = new System.Drawing.Point(318, 81);
			this.chkOtherRecordOfSystemInstlln.Size = new System.Drawing.Size(20, 21);
			// lblSystemDeviation
			this.lblSystemDeviation.Name = "lblSystemDeviation";
			this.lblSystemDeviation.Text = "System Deviations";
			this.lblSystemDeviation.AutoSize = false;
			this.lblSystemDeviation.Location = new System.Drawing.Point(10, 115);
			this.lblSystemDeviation.Size = new System.Drawing.Size(300, 28);
			// txtSystemDeviation
			this.txtSystemDeviation.Name = "txtSystemDeviation";
			this.txtSystemDeviation.Location = new System.Drawing.Point(318, 115);
			this.txtSystemDeviation.Size = new System.Drawing.Size(300, 21);
			// lblPrintedNameRecordSysInstlln
			this.lblPrintedNameRecordSysInstlln.Name = "lblPrintedNameRecordSysInstlln";
			this.lblPrintedNameRecordSysInstlln.Text = "Name (Printed)";
			this.lblPrintedNameRecordSysInstlln.AutoSize = false;
			this.lblPrintedNameRecordSysInstlln.Location = new System.Drawing.Point(10, 149);
			this.lblPrintedNameRecordSysInstlln.Size = new System.Drawing.Size(300, 28);
			// txtPrintedNameRecordSysInstlln
			this.txtPrintedNameRecordSysInstlln.Name = "txtPrintedNameRecordSysInstlln";
			this.txtPrintedNameRecordSysInstlln.Location = new System.Drawing.Point(318, 149);
			this.txtPrintedNameRecordSysInstlln.Size = new System.Drawing.Size(300, 21);
			// lblSignedRecordSysInstlln
			this.lblSignedRecordSysInstlln.Name = "lblSignedRecordSysInstlln";
			this.lblSignedRecordSysInstlln.Text = "Signature";
			this.lblSignedRecordSysInstlln.AutoSize = false;
			this.lblSignedRecordSysInstlln.Location = new System.Drawing.Point(10, 183);
			this.lblSignedRecordSysInstlln.Size = new System.Drawing.Size(300, 28);
			// txtSignedRecordSysInstlln
			this.txtSignedRecordSysInstlln.Name = "txtSignedRecordSysInstlln";
			this.txtSignedRecordSysInstlln.Location = new System.Drawing.Point(318, 183);
			this.txtSignedRecordSysInstlln.Size = new System.Drawing.Size(300, 21);
			// lblOrganizationRecordSysInstlln
			this.lblOrganizationRecordSysInstlln.Name = "lblOrganizationRecordSysInstlln";
			this.lblOrganizationRecordSysInstlln.Text = "Organization";
			this.lblOrganizationRecordSysInstlln.AutoSize = false;
			this.lblOrganizationRecordSysInstlln.Location = new System.Drawing.Point(10, 217);
			this.lblOrganizationRecordSysInstlln.Size = new System.Drawing.Size(300, 28);
			// txtOrganizationRecordSysInstlln
			this.txtOrganizationRecordSysInstlln.Name = "txtOrganizationRecordSysInstlln";
			this.txtOrganizationRecordSysInstlln.Location = new System.Drawing.Point(318, 217);
			this.txtOrganizationRecordSysInstlln.Size = new System.Drawing.Size(300, 21);
			// lblTitleRecordSysInstlln
			this.lblTitleRecordSysInstlln.Name = "lblTitleRecordSysInstlln";
			this.lblTitleRecordSysInstlln.Text = "Title";
			this.lblTitleRecordSysInstlln.AutoSize = false;
			this.lblTitleRecordSysInstlln.Location = new System.Drawing.Point(10, 251);
			this.lblTitleRecordSysInstlln.Size = new System.Drawing.Size(300, 28);
			// txtTitleRecordSysInstlln
			this.txtTitleRecordSysInstlln.Name = "txtTitleRecordSysInstlln";
			this.txtTitleRecordSysInstlln.Location = new System.Drawing.Point(318, 251);
			this.txtTitleRecordSysInstlln.Size = new System.Drawing.Size(300, 21);
			// lblDateRecordSysInstlln
			this.lblDateRecordSysInstlln.Name = "lblDateRecordSysInstlln";
			this.lblDateRecordSysInstlln.Text = "Date";
			this.lblDateRecordSysInstlln.AutoSize = false;
			this.lblDateRecordSysInstlln.Location = new System.Drawing.Point(10, 285);
			this.lblDateRecordSysInstlln.Size = new System.Drawing.Size(300, 28);
			// txtDateRecordSysInstlln
			this.txtDateRecordSysInstlln.Name = "txtDateRecordSysInstlln";
			this.txtDateRecordSysInstlln.Location = new System.Drawing.Point(318, 285);
			this.txtDateRecordSysInstlln.Size = new System.Drawing.Size(300, 21);
			// lblPhoneRecordSysInstlln
			this.lblPhoneRecordSysInstlln.Name = "lblPhoneRecordSysInstlln";
			this.lblPhoneRecordSysInstlln.Text = "Phone";
			this.lblPhoneRecordSysInstlln.AutoSize = false;
			this.lblPhoneRecordSysInstlln.Location = new System.Drawing.Point(10, 319);
			this.lblPhoneRecordSysInstlln.Size = new System.Drawing.Size(300, 28);
			// txtPhoneRecordSysInstlln
			this.txtPhoneRecordSysInstlln.Name = "txtPhoneRecordSysInstlln";
			this.txtPhoneRecordSysInstlln.Location = new System.Drawing.Point(318, 319);
			this.txtPhoneRecordSysInstlln.Size = new System.Drawing.Size(300, 21);
			// gbxRecordOfSysOperation
			this.gbxRecordOfSysOperation.Name = "gbxRecordOfSysOperation";
			this.gbxRecordOfSysOperation.Text = "Record of System Operation";
			this.gbxRecordOfSysOperation.Location = new System.Drawing.Point(10, 399);
			this.gbxRecordOfSysOperation.Size = new System.Drawing.Size(900, 354);
			// chkNFPA72RecordOfSysOperation
			this.chkNFPA72RecordOfSysOperation.Name = "chkNFPA72RecordOfSysOperation";
			this.chkNFPA72RecordOfSysOperation.Text = "NFPA 72";
			this.chkNFPA72RecordOfSysOperation.Location = new System.Drawing.Point(10, 54);
			this.chkNFPA72RecordOfSysOperation.Size = new System.Drawing.Size(150, 21);
			// chkNFPA70RecordOfSysOperation
			this.chkNFPA70RecordOfSysOperation.Name = "chkNFPA70RecordOfSysOperation";
			this.chkNFPA70RecordOfSysOperation.Text = "NFPA 70";
			this.chkNFPA70RecordOfSysOperation.Location = new System.Drawing.Point(168, 54);
			this.chkNFPA70RecordOfSysOperation.Size = new System.Drawing.Size(150, 21);
			// chkManufacturerRecordOfSysOpn
			this.chkManufacturerRecordOfSysOpn.Name = "chkManufacturerRecordOfSysOpn";
			this.chkManufacturerRecordOfSysOpn.Text = "Manufacturer's Published Instructions";
			this.chkManufacturerRecordOfSysOpn.Location = new System.Drawing.Point(326, 54);
			this.chkManufacturerRecordOfSysOpn.Size = new System.Drawing.Size(150, 21);
			// lblOtherRecordOfSysOperation
			this.lblOtherRecordOfSysOperation.Name = "lblOtherRecordOfSysOperation";
			this.lblOtherRecordOfSysOperation.Text = "Other (Specify)";
			this.lblOtherRecordOfSysOperation.AutoSize = false;
			this.lblOtherRecordOfSysOperation.Location = new System.Drawing.Point(10, 81);
			this.lblOtherRecordOfSysOperation.Size = new System.Drawing.Size(300, 28);
			// txtOtherRecordOfSysOperation
			this.txtOtherRecordOfSysOperation.Name = "txtOtherRecordOfSysOperation";
			this.txtOtherRecordOfSysOperation.Location = new System.Drawing.Point(346, 81);
			this.txtOtherRecordOfSysOperation.Size = new System.Drawing.Size(300, 21);
			// chkOtherRecordOfSysOperation
			this.chkOtherRecordOfSysOperation.Name = "chkOtherRecordOfSysOperation";
			this.chkOtherRecordOfSysOperation.Text = "";
			this.chkOtherRecordOfSysOperation.Location = new System.Drawing.Point(318, 81);
			this.chkOtherRecordOfSysOperation.Size = new System.Drawing.Size(20, 21);
			// chkDocumentationITAttached
			this.chkDocumentationITAttached.Name = "chkDocumentationITAttached";
			this.chkDocumentationITAttached.Text = "Inspection and Testing Documentation Attached";
			this.chkDocumentationITAttached.Location = new System.Drawing.Point(10, 115);
			this.chkDocumentationITAttached.Size = new System.Drawing.Size(150, 21);
			// lblPrintedNameRecordOfSysOperation
			this.lblPrintedNameRecordOfSysOperation.Name = "lblPrintedNameRecordOfSysOperation";
			this.lblPrintedNameRecordOfSysOperation.Text = "Name (Printed)";
			this.lblPrintedNameRecordOfSysOperation.AutoSize = false;
			this.lblPrintedNameRecordOfSysOperation.Location = new System.Drawing.Point(10, 142);
			this.lblPrintedNameRecordOfSysOperation.Size = new System.Drawing.Size(300, 28);
			// txtPrintedNameRecordOfSysOperation
			this.txtPrintedNameRecordOfSysOperation.Name = "txtPrintedNameRecordOfSysOperation";
			this.txtPrintedNameRecordOfSysOperation.Location = new System.Drawing.Point(318, 142);
			this.txtPrintedNameRecordOfSysOperation.Size = new System.Drawing.Size(300, 21);
			// lblSignedRecordOfSysOperation
			this.lblSignedRecordOfSysOperation.Name = "lblSignedRecordOfSysOperation";
			this.lblSignedRecordOfSysOperation.Text = "Signature";
			this.lblSignedRecordOfSysOperation.AutoSize = false;
			this.lblSignedRecordOfSysOperation.Location = new System.Drawing.Point(10, 176);
			this.lblSignedRecordOfSysOperation.Size = new System.Drawing.Size(300, 28);
			// txtSignedRecordOfSysOperation
			this.txtSignedRecordOfSysOperation.Name = "txtSignedRecordOfSysOperation";
			this.txtSignedRecordOfSysOperation.Location = new System.Drawing.Point(318, 176);
			this.txtSignedRecordOfSysOperation.Size = new System.Drawing.Size(300, 21);
			// lblOrganizationRecordOfSysOperation
			this.lblOrganizationRecordOfSysOperation.Name = "lblOrganizationRecordOfSysOperation";
			this.lblOrganizationRecordOfSysOperation.Text = "Organization";
			this.lblOrganizationRecordOfSysOperation.AutoSize = false;
			this.lblOrganizationRecordOfSysOperation.Location = new System.Drawing.Point(10, 210);
			this.lblOrganizationRecordOfSysOperation.Size = new System.Drawing.Size(300, 28);
			// txtOrganizationRecordOfSysOperation
			this.txtOrganizationRecordOfSysOperation.Name = "txtOrganizationRecordOfSysOperation";
			this.txtOrganizationRecordOfSysOperation.Location = new System.Drawing.Point(318, 210);
			this.txtOrganizationRecordOfSysOperation.Size = new System.Drawing.Size(300, 21);
			// lblTitleRecordOfSysOperation
			this.lblTitleRecordOfSysOperation.Name = "lblTitleRecordOfSysOperation";
			this.lblTitleRecordOfSysOperation.Text = "Title";
			this.lblTitleRecordOfSysOperation.AutoSize = false;
			this.lblTitleRecordOfSysOperation.Location = new System.Drawing.Point(10, 244);
			this.lblTitleRecordOfSysOperation.Size = new System.Drawing.Size(300, 28);
			// txtTitleRecordOfSysOperation
			this.txtTitleRecordOfSysOperation.Name = "txtTitleRecordOfSysOperation";
			this.txtTitleRecordOfSysOperation.Location = new System.Drawing.Point(318, 244);
			this.txtTitleRecordOfSysOperation.Size = new System.Drawing.Size(300, 21);
			// lblDateRecordOfSysOperation
			this.lblDateRecordOfSysOperation.Name = "lblDateRecordOfSysOperation";
			this.lblDateRecordOfSysOperation.Text = "Date";
			this.lblDateRecordOfSysOperation.AutoSize = false;
			this.lblDateRecordOfSysOperation.Location = new System.Drawing.Point(10, 278);
			this.lblDateRecordOfSysOperation.Size = new System.Drawing.Size(300, 28);
			// txtDateRecordOfSysOperation
			this.txtDateRecordOfSysOperation.Name = "txtDateRecordOfSysOperation";
			this.txtDateRecordOfSysOperation.Location = new System.Drawing.Point(318, 278);
			this.txtDateRecordOfSysOperation.Size = new System.Drawing.Size(300, 21);
			// lblPhoneRecordOfSysOperation
			this.lblPhoneRecordOfSysOperation.Name = "lblPhoneRecordOfSysOperation";
			this.lblPhoneRecordOfSysOperation.Text = "Phone";
			this.lblPhoneRecordOfSysOperation.AutoSize = false;
			this.lblPhoneRecordOfSysOperation.Location = new System.Drawing.Point(10, 312);
			this.lblPhoneRecordOfSysOperation.Size = new System.Drawing.Size(300, 28);
			// txtPhoneRecordOfSysOperation
			this.txtPhoneRecordOfSysOperation.Name = "txtPhoneRecordOfSysOperation";
			this.txtPhoneRecordOfSysOperation.Location = new System.Drawing.Point(318, 312);
			this.txtPhoneRecordOfSysOperation.Size = new System.Drawing.Size(300, 21);
			// btnPrevRecordOfSystemInstllnOprn
			this.btnPrevRecordOfSystemInstllnOprn.Name = "btnPrevRecordOfSystemInstllnOprn";
			this.btnPrevRecordOfSystemInstllnOprn.Text = "<< Previous";
			this.btnPrevRecordOfSystemInstllnOprn.Location = new System.Drawing.Point(10, 761);
			this.btnPrevRecordOfSystemInstllnOprn.Size = new System.Drawing.Size(90, 23);
			// btnNextRecordOfSystemInstllnOprn
			this.btnNextRecordOfSystemInstllnOprn.Name = "btnNextRecordOfSystemInstllnOprn";
			this.btnNextRecordOfSystemInstllnOprn.Text = "Next >>";
			this.btnNextRecordOfSystemInstllnOprn.Location = new System.Drawing.Point(108, 761);
			this.btnNextRecordOfSystemInstllnOprn.Size = new System.Drawing.Size(90, 23);
			this.chkNFPA72RecordSysInstlln.CheckedChanged += new System.EventHandler(this.control_Changed);
			this.chkNFPA70RecordSysInstlln.CheckedChanged += new System.EventHandler(this.control_Changed);
			this.chkManufacturersRecordSysInstlln.CheckedChanged += new System.EventHandler(this.control_Changed);
			this.txtOtherRecordOfSystemInstlln.TextChanged += new System.EventHandler(this.control_Changed);
			this.chkOtherRecordOfSystemInstlln.CheckedChanged += new System.EventHandler(this.control_Changed);
			this.txtSystemDeviation.TextChanged += new System.EventHandler(this.control_Changed);
			this.txtPrintedNameRecordSysInstlln.TextChanged += new System.EventHandler(this.control_Changed);
			this.txtSignedRecordSysInstlln.TextChanged += new System.EventHandler(this.control_Changed);
			this.txtOrganizationRecordSysInstlln.TextChanged += new System.EventHandler(this.control_Changed);
			this.txtTitleRecordSysInstlln.TextChanged += new System.EventHandler(this.control_Changed);
			this.txtDateRecordSysInstlln.TextChanged += new System.EventHandler(this.control_Changed);
			this.txtPhoneRecordSysInstlln.TextChanged += new System.EventHandler(this.control_Changed);
			this.chkNFPA72RecordOfSysOperation.CheckedChanged += new System.EventHandler(this.control_Changed);
			this.chkNFPA70RecordOfSysOperation.CheckedChanged += new System.EventHandler(this.control_Changed);
			this.chkManufacturerRecordOfSysOpn.CheckedChanged += new System.EventHandler(this.control_Changed);
			this.txtOtherRecordOfSysOperation.TextChanged += new System.EventHandler(this.control_Changed);
			this.chkOtherRecordOfSysOperation.CheckedChanged += new System.EventHandler(this.control_Changed);
			this.chkDocumentationITAttached.CheckedChanged += new System.EventHandler(this.control_Changed);
			this.txtPrintedNameRecordOfSysOperation.TextChanged += new System.EventHandler(this.control_Changed);
			this.txtSignedRecordOfSysOperation.TextChanged += new System.EventHandler(this.control_Changed);
			this.txtOrganizationRecordOfSysOperation.TextChanged += new System.EventHandler(this.control_Changed);
			this.txtTitleRecordOfSysOperation.TextChanged += new System.EventHandler(this.control_Changed);
			this.txtDateRecordOfSysOperation.TextChanged += new System.EventHandler(this.control_Changed);
			this.txtPhoneRecordOfSysOperation.TextChanged += new System.EventHandler(this.control_Changed);
			this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.uctrlNFPARecordOfSystemInstllnOprn_HelpRequested);
			this.gbxRecordSysInsttln.Controls.Add(this.lblRecordSystemInstlln);
			this.gbxRecordSysInsttln.Controls.Add(this.chkNFPA72RecordSysInstlln);
			this.gbxRecordSysInsttln.Controls.Add(this.chkNFPA70RecordSysInstlln);
			this.gbxRecordSysInsttln.Controls.Add(this.chkManufacturersRecordSysInstlln);
			this.gbxRecordSysInsttln.Controls.Add(this.lblOtherRecordOfSystemInstlln);
			this.gbxRecordSysInsttln.Controls.Add(this.chkOtherRecordOfSystemInstlln);
			this.gbxRecordSysInsttln.Controls.Add(this.txtOtherRecordOfSystemInstlln);
			this.gbxRecordSysInsttln.Controls.Add(this.lblSystemDeviation);
			this.gbxRecordSysInsttln.Controls.Add(this.txtSystemDeviation);
			this.gbxRecordSysInsttln.Controls.Add(this.lblPrintedNameRecordSysInstlln);
			this.gbxRecordSysInsttln.Controls.Add(this.txtPrintedNameRecordSysInstlln);
			this.gbxRecordSysInsttln.Controls.Add(this.lblSignedRecordSysInstlln);
			this.gbxRecordSysInsttln.Controls.Add(this.txtSignedRecordSysInstlln);
			this.gbxRecordSysInsttln.Controls.Add(this.lblOrganizationRecordSysInstlln);
			this.gbxRecordSysInsttln.Controls.Add(this.txtOrganizationRecordSysInstlln);
			this.gbxRecordSysInsttln.Controls.Add(this.lblTitleRecordSysInstlln);
			this.gbxRecordSysInsttln.Controls.Add(this.txtTitleRecordSysInstlln);
			this.gbxRecordSysInsttln.Controls.Add(this.lblDateRecordSysInstlln);
			this.gbxRecordSysInsttln.Controls.Add(this.txtDateRecordSysInstlln);
			this.gbxRecordSysInsttln.Controls.Add(this.lblPhoneRecordSysInstlln);
			this.gbxRecordSysInsttln.Controls.Add(this.txtPhoneRecordSysInstlln);
			this.Controls.Add(this.gbxRecordSysInsttln);
			this.gbxRecordOfSysOperation.Controls.Add(this.lblRecOfSystemOperation);
			this.gbxRecordOfSysOperation.Controls.Add(this.chkNFPA72RecordOfSysOperation);
			this.gbxRecordOfSysOperation.Controls.Add(this.chkNFPA70RecordOfSysOperation);
			this.gbxRecordOfSysOperation.Controls.Add(this.chkManufacturerRecordOfSysOpn);
			this.gbxRecordOfSysOperation.Controls.Add(this.lblOtherRecordOfSysOperation);
			this.gbxRecordOfSysOperation.Controls.Add(this.chkOtherRecordOfSysOperation);
			this.gbxRecordOfSysOperation.Controls.Add(this.txtOtherRecordOfSysOperation);
			this.gbxRecordOfSysOperation.Controls.Add(this.chkDocumentationITAttached);
			this.gbxRecordOfSysOperation.Controls.Add(this.lblPrintedNameRecordOfSysOperation);
			this.gbxRecordOfSysOperation.Controls.Add(this.txtPrintedNameRecordOfSysOperation);
			this.gbxRecordOfSysOperation.Controls.Add(this.lblSignedRecordOfSysOperation);
			this.gbxRecordOfSysOperation.Controls.Add(this.txtSignedRecordOfSysOperation);
			this.gbxRecordOfSysOperation.Controls.Add(this.lblOrganizationRecordOfSysOperation);
			this.gbxRecordOfSysOperation.Controls.Add(this.txtOrganizationRecordOfSysOperation);
			this.gbxRecordOfSysOperation.Controls.Add(this.lblTitleRecordOfSysOperation);
			this.gbxRecordOfSysOperation.Controls.Add(this.txtTitleRecordOfSysOperation);
			this.gbxRecordOfSysOperation.Controls.Add(this.lblDateRecordOfSysOperation);
			this.gbxRecordOfSysOperation.Controls.Add(this.txtDateRecordOfSysOperation);
			this.gbxRecordOfSysOperation.Controls.Add(this.lblPhoneRecordOfSysOperation);
			this.gbxRecordOfSysOperation.Controls.Add(this.txtPhoneRecordOfSysOperation);
			this.Controls.Add(this.gbxRecordOfSysOperation);
			this.Controls.Add(this.btnPrevRecordOfSystemInstllnOprn);
			this.Controls.Add(this.btnNextRecordOfSystemInstllnOprn);
			this.AutoScroll = true;
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.Name = "uctrlNFPARecordOfSystemInstllnOprn";
			this.Size = new System.Drawing.Size(1031, 645);
			this.ResumeLayout(false);
		}
	}
}
