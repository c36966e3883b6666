namespace ApplicationNFPA
{
	partial class uctrlNFPAProtectedSiteInfn
	{
		public System.Windows.Forms.Label lblNameOfProperty;
		public System.Windows.Forms.TextBox txtNameOfProperty;
		public System.Windows.Forms.Label lblAddressOfProperty;
		public System.Windows.Forms.TextBox txtAddressOfProperty;
		public System.Windows.Forms.Label lblDescriptionOfProperty;
		public System.Windows.Forms.TextBox txtDescriptionOfProperty;
		public System.Windows.Forms.Label lblOccupancyType;
		public System.Windows.Forms.TextBox txtOccupancyType;
		public System.Windows.Forms.GroupBox gbxAuthority;
		public System.Windows.Forms.Label lblNameOfAuthority;
		public System.Windows.Forms.TextBox txtNameOfAuthority;
		public System.Windows.Forms.Label lblAddressOfAuthority;
		public System.Windows.Forms.TextBox txtAddressOfAuthority;
		public System.Windows.Forms.Label lblPhoneOfAuthority;
		public System.Windows.Forms.TextBox txtPhoneOfAuthority;
		public System.Windows.Forms.Label lblFaxOfAuthority;
		public System.Windows.Forms.TextBox txtFaxOfAuthority;
		public System.Windows.Forms.Label lblEmailOfAuthority;
		public System.Windows.Forms.TextBox txtEmailOfAuthority;
		public System.Windows.Forms.GroupBox gbxPropertyRep;
		public System.Windows.Forms.Label lblNameOfPropertyRep;
		public System.Windows.Forms.TextBox txtNameOfPropertyRep;
		public System.Windows.Forms.Label lblAddressOfPropertyRep;
		public System.Windows.Forms.TextBox txtAddressOfPropertyRep;
		public System.Windows.Forms.Label lblPhoneOfPropertyRep;
		public System.Windows.Forms.TextBox txtPhoneOfPropertyRep;
		public System.Windows.Forms.Label lblFaxOfPropertyRep;
		public System.Windows.Forms.TextBox txtFaxOfPropertyRep;
		public System.Windows.Forms.Label lblEmailOfPropertyRep;
		public System.Windows.Forms.TextBox txtEmailOfPropertyRep;
		public System.Windows.Forms.Button btnNextProtectedSiteInfn;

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
			this.lblNameOfProperty = new System.Windows.Forms.Label();
			this.txtNameOfProperty = new System.Windows.Forms.TextBox();
			this.lblAddressOfProperty = new System.Windows.Forms.Label();
			this.txtAddressOfProperty = new System.Windows.Forms.TextBox();
			this.lblDescriptionOfProperty = new System.Windows.Forms.Label();
			this.txtDescriptionOfProperty = new System.Windows.Forms.TextBox();
			this.lblOccupancyType = new System.Windows.Forms.Label();
			this.txtOccupancyType = new System.Windows.Forms.TextBox();
			this.gbxAuthority = new System.Windows.Forms.GroupBox();
			this.lblNameOfAuthority = new System.Windows.Forms.Label();
			this.txtNameOfAuthority = new System.Windows.Forms.TextBox();
			this.lblAddressOfAuthority = new System.Windows.Forms.Label();
			this.txtAddressOfAuthority = new System.Windows.Forms.TextBox();
			this.lblPhoneOfAuthority = new System.Windows.Forms.Label();
			this.txtPhoneOfAuthority = new System.Windows.Forms.TextBox();
			this.lblFaxOfAuthority = new System.Windows.Forms.Label();
			this.txtFaxOfAuthority = new System.Windows.Forms.TextBox();
			this.lblEmailOfAuthority = new System.Windows.Forms.Label();
			this.txtEmailOfAuthority = new System.Windows.Forms.TextBox();
			this.gbxPropertyRep = new System.Windows.Forms.GroupBox();
			this.lblNameOfPropertyRep = new System.Windows.Forms.Label();
			this.txtNameOfPropertyRep = new System.Windows.Forms.TextBox();
			this.lblAddressOfPropertyRep = new System.Windows.Forms.Label();
			this.txtAddressOfPropertyRep = new System.Windows.Forms.TextBox();
			this.lblPhoneOfPropertyRep = new System.Windows.Forms.Label();
			this.txtPhoneOfPropertyRep = new System.Windows.Forms.TextBox();
			this.lblFaxOfPropertyRep = new System.Windows.Forms.Label();
			this.txtFaxOfPropertyRep = new System.Windows.Forms.TextBox();
			this.lblEmailOfPropertyRep = new System.Windows.Forms.Label();
			this.txtEmailOfPropertyRep = new System.Windows.Forms.TextBox();
			this.btnNextProtectedSiteInfn = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// lblNameOfProperty
			this.lblNameOfProperty.Name = "lblNameOfProperty";
			this.lblNameOfProperty.Text = "Name of Property";
			this.lblNameOfProperty.AutoSize = false;
			this.lblNameOfProperty.Location = new System.Drawing.Point(10, 30);
			this.lblNameOfProperty.Size = new System.Drawing.Size(300, 28);
			// txtNameOfProperty
			this.txtNameOfProperty.Name = "txtNameOfProperty";
			this.txtNameOfProperty.Location = new System.Drawing.Point(318, 30);
			this.txtNameOfProperty.Size = new System.Drawing.Size(300, 21);
			// lblAddressOfProperty
			this.lblAddressOfProperty.Name = "lblAddressOfProperty";
			this.lblAddressOfProperty.Text = "Address";
			this.lblAddressOfProperty.AutoSize = false;
			this.lblAddressOfProperty.Location = new System.Drawing.Point(10, 64);
			this.lblAddressOfProperty.Size = new System.Drawing.Size(300, 28);
			// txtAddressOfProperty
			this.txtAddressOfProperty.Name = "txtAddressOfProperty";
			this.txtAddressOfProperty.Location = new System.Drawing.Point(318, 64);
			this.txtAddressOfProperty.Size = new System.Drawing.Size(300, 21);
			// lblDescriptionOfProperty
			this.lblDescriptionOfProperty.Name = "lblDescriptionOfProperty";
			this.lblDescriptionOfProperty.Text = "Description of Property";
			this.lblDescriptionOfProperty.AutoSize = false;
			this.lblDescriptionOfProperty.Location = new System.Drawing.Point(10, 98);
			this.lblDescriptionOfProperty.Size = new System.Drawing.Size(300, 28);
			// txtDescriptionOfProperty
			this.txtDescriptionOfProperty.Name = "txtDescriptionOfProperty";
			this.txtDescriptionOfProperty.Location = new System.Drawing.Point(318, 98);
			this.txtDescriptionOfProperty.Size = new System.Drawing.Size(300, 21);
			// lblOccupancyType
			this.lblOccupancyType.Name = "lblOccupancyType";
			this.lblOccupancyType.Text = "Occupancy Type";
			this.lblOccupancyType.AutoSize = false;
			this.lblOccupancyType.Location = new System.Drawing.Point(10, 132);
			this.lblOccupancyType.Size = new System.Drawing.Size(300, 28);
			// txtOccupancyType
			this.txtOccupancyType.Name = "txtOccupancyType";
			this.txtOccupancyType.Location = new System.Drawing.Point(318, 132);
			this.txtOccupancyType.Size = new System.Drawing.Size(300, 21);
			// gbxAuthority
			this.gbxAuthority.Name = "gbxAuthority";
			this.gbxAuthority.Text = "Authority Having Jurisdiction";
			this.gbxAuthority.Location = new System.Drawing.Point(10, 166);
			this.gbxAuthority.Size = new System.Drawing.Size(900, 198);
			// lblNameOfAuthority
			this.lblNameOfAuthority.Name = "lblNameOfAuthority";
			this.lblNameOfAuthority.Text = "Name of Authority";
			this.lblNameOfAuthority.AutoSize = false;
			this.lblNameOfAuthority.Location = new System.Drawing.Point(10, 20);
			this.lblNameOfAuthority.Size = new System.Drawing.Size(300, 28);
			// txtNameOfAuthority
			this.txtNameOfAuthority.Name = "txtNameOfAuthority";
			this.txtNameOfAuthority.Location = new System.Drawing.Point(318, 20);
			this.txtNameOfAuthority.Size = new System.Drawing.Size(300, 21);
			// lblAddressOfAuthority
			this.lblAddressOfAuthority.Name = "lblAddressOfAuthority";
			this.lblAddressOfAuthority.Text = "Address";
			this.lblAddressOfAuthority.AutoSize = false;
			this.lblAddressOfAuthority.Location = new System.Drawing.Point(10, 54);
			this.lblAddressOfAuthority.Size = new System.Drawing.Size(300, 28);
			// txtAddressOfAuthority
			this.txtAddressOfAuthority.Name = "txtAddressOfAuthority";
			this.txtAddressOfAuthority.Location = new System.Drawing.Point(318, 54);
			this.txtAddressOfAuthority.Size = new System.Drawing.Size(300, 21);
			// lblPhoneOfAuthority
			this.lblPhoneOfAuthority.Name = "lblPhoneOfAuthority";
			this.lblPhoneOfAuthority.Text = "Phone";
			this.lblPhoneOfAuthority.AutoSize = false;
			this.lblPhoneOfAuthority.Location = new System.Drawing.Point(10, 88);
			this.lblPhoneOfAuthority.Size = new System.Drawing.Size(300, 28);
			// txtPhoneOfAuthority
			this.txtPhoneOfAuthority.Name = "txtPhoneOfAuthority";
			this.txtPhoneOfAuthority.Location = new System.Drawing.Point(318, 88);
			this.txtPhoneOfAuthority.Size = new System.Drawing.Size(300, 21);
			// lblFaxOfAuthority
			this.lblFaxOfAuthority.Name = "lblFaxOfAuthority";
			this.lblFaxOfAuthority.Text = "Fax";
			this.lblFaxOfAuthority.AutoSize = false;
			this.lblFaxOfAuthority.Location = new System.Drawing.Point(10, 122);
			this.lblFaxOfAuthority.Size = new System.Drawing.Size(300, 28);
			// txtFaxOfAuthority
			this.txtFaxOfAuthority.Name = "txtFaxOfAuthority";
			this.txtFaxOfAuthority.Location = new System.Drawing.Point(318, 122);
			this.txtFaxOfAuthority.Size = new System.Drawing.Size(300, 21);
			// lblEmailOfAuthority
			this.lblEmailOfAuthority.Name = "lblEmailOfAuthority";
			this.lblEmailOfAuthority.Text = "E-mail";
			this.lblEmailOfAuthority.AutoSize = false;
			this.lblEmailOfAuthority.Location = new System.Drawing.Point(10, 156);
			this.lblEmailOfAuthority.Size = new System.Drawing.Size(300, 28);
			// txtEmailOfAuthority
			this.txtEmailOfAuthority.Name = "txtEmailOfAuthority";
			this.txtEmailOfAuthority.Location = new System.Drawing.Point(318, 156);
			this.txtEmailOfAuthority.Size = new System.Drawing.Size(300, 21);
			// gbxPropertyRep
			this.gbxPropertyRep.Name = "gbxPropertyRep";
			this.gbxPropertyRep.Text = "Property Representative";
			this.gbxPropertyRep.Location = new System.Drawing.Point(10, 372);
			this.gbxPropertyRep.Size = new System.Drawing.Size(900, 198);
			// lblNameOfPropertyRep
			this.lblNameOfPropertyRep.Name = "lblNameOfPropertyRep";
			this.lblNameOfPropertyRep.Text = "Name of Property Representative";
			this.lblNameOfPropertyRep.AutoSize = false;
			this.lblNameOfPropertyRep.Location = new System.Drawing.Point(10, 20);
			this.lblNameOfPropertyRep.Size = new System.Drawing.Size(300, 28);
			// txtNameOfPropertyRep
			this.txtNameOfPropertyRep.Name = "txtNameOfPropertyRep";
			this.txtNameOfPropertyRep.Location = new System.Drawing.Point(318, 20);
			this.txtNameOfPropertyRep.Size = new System.Drawing.Size(300, 21);
			// lblAddressOfPropertyRep
			this.lblAddressOfPropertyRep.Name = "lblAddressOfPropertyRep";
			this.lblAddressOfPropertyRep.Text = "Address";
			this.lblAddressOfPropertyRep.AutoSize = false;
			this.lblAddressOfPropertyRep.Location = new System.Drawing.Point(10, 54);
			this.lblAddressOfPropertyRep.Size = new System.Drawing.Size(300, 28);
			// txtAddressOfPropertyRep
			this.txtAddressOfPropertyRep.Name = "txtAddressOfPropertyRep";
			this.txtAddressOfPropertyRep.Location = new System.Drawing.Point(318, 54);
			this.txtAddressOfPropertyRep.Size = new System.Drawing.Size(300, 21);
			// lblPhoneOfPropertyRep
			this.lblPhoneOfPropertyRep.Name = "lblPhoneOfPropertyRep";
			this.lblPhoneOfPropertyRep.Text = "Phone";
			this.lblPhoneOfPropertyRep.AutoSize = false;
			this.lblPhoneOfPropertyRep.Location = new System.Drawing.Point(10, 88);
			this.lblPhoneOfPropertyRep.Size = new System.Drawing.Size(300, 28);
			// txtPhoneOfPropertyRep
			this.txtPhoneOfPropertyRep.Name = "txtPhoneOfPropertyRep";
			this.txtPhoneOfPropertyRep.Location = new System.Drawing.Point(318, 88);
			this.txtPhoneOfPropertyRep.Size = new System.Drawing.Size(300, 21);
			// lblFaxOfPropertyRep
			this.lblFaxOfPropertyRep.Name = "lblFaxOfPropertyRep";
			this.lblFaxOfPropertyRep.Text = "Fax";
			this.lblFaxOfPropertyRep.AutoSize = false;
			this.lblFaxOfPropertyRep.Location = new System.Drawing.Point(10, 122);
			this.lblFaxOfPropertyRep.Size = new System.Drawing.Size(300, 28);
			// txtFaxOfPropertyRep
			this.txtFaxOfPropertyRep.Name = "txtFaxOfPropertyRep";
			this.txtFaxOfPropertyRep.Location = new System.Drawing.Point(318, 122);
			this.txtFaxOfPropertyRep.Size = new System.Drawing.Size(300, 21);
			// lblEmailOfPropertyRep
			this.lblEmailOfPropertyRep.Name = "lblEmailOfPropertyRep";
			this.lblEmailOfPropertyRep.Text = "E-mail";
			this.lblEmailOfPropertyRep.AutoSize = false;
			this.lblEmailOfPropertyRep.Location = new System.Drawing.Point(10, 156);
			this.lblEmailOfPropertyRep.Size = new System.Drawing.Size(300, 28);
			// txtEmailOfPropertyRep
			this.txtEmailOfPropertyRep.Name = "txtEmailOfPropertyRep";
			this.txtEmailOfPropertyRep.Location = new System.Drawing.Point(318, 156);
			this.txtEmailOfPropertyRep.Size = new System.Drawing.Size(300, 21);
			// btnNextProtectedSiteInfn
			this.btnNextProtectedSiteInfn.Name = "btnNextProtectedSiteInfn";
			this.btnNextProtectedSiteInfn.Text = "Next >>";
			this.btnNextProtectedSiteInfn.Location = new System.Drawing.Point(10, 578);
			this.btnNextProtectedSiteInfn.Size = new System.Drawing.Size(90, 23);
			this.txtNameOfProperty.TextChanged += new System.EventHandler(this.control_Changed);
			this.txtAddressOfProperty.TextChanged += new System.EventHandler(this.control_Changed);
			this.txtDescriptionOfProperty.TextChanged += new System.EventHandler(this.control_Changed);
			this.txtOccupancyType.TextChanged += new System.EventHandler(this.control_Changed);
			this.txtNameOfAuthority.TextChanged += new System.EventHandler(this.control_Changed);
			this.txtAddressOfAuthority.TextChanged += new System.EventHandler(this.control_Changed);
			this.txtPhoneOfAuthority.TextChanged += new System.EventHandler(this.control_Changed);
			this.txtFaxOfAuthority.TextChanged += new System.EventHandler(this.control_Changed);
			this.txtEmailOfAuthority.TextChanged += new System.EventHandler(this.control_Changed);
			this.txtNameOfPropertyRep.TextChanged += new System.EventHandler(this.control_Changed);
			this.txtAddressOfPropertyRep.TextChanged += new System.EventHandler(this.control_Changed);
			this.txtPhoneOfPropertyRep.TextChanged += new System.EventHandler(this.control_Changed);
			this.txtFaxOfPropertyRep.TextChanged += new System.EventHandler(this.control_Changed);
			this.txtEmailOfPropertyRep.TextChanged += new System.EventHandler(this.control_Changed);
			this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.uctrlNFPAProtectedSiteInfn_HelpRequested);
			this.Controls.Add(this.lblNameOfProperty);
			this.Controls.Add(this.txtNameOfProperty);
			this.Controls.Add(this.lblAddressOfProperty);
			this.Controls.Add(this.txtAddressOfProperty);
			this.Controls.Add(this.lblDescriptionOfProperty);
			this.Controls.Add(this.txtDescriptionOfProperty);
			this.Controls.Add(this.lblOccupancyType);
			this.Controls.Add(this.txtOccupancyType);
			this.gbxAuthority.Controls.Add(this.lblNameOfAuthority);
			this.gbxAuthority.Controls.Add(this.txtNameOfAuthority);
			this.gbxAuthority.Controls.Add(this.lblAddressOfAuthority);
			this.gbxAuthority.Controls.Add(this.txtAddressOfAuthority);
			this.gbxAuthority.Controls.Add(this.lblPhoneOfAuthority);
			this.gbxAuthority.Controls.Add(this.txtPhoneOfAuthority);
			this.gbxAuthority.Controls.Add(this.lblFaxOfAuthority);
			this.gbxAuthority.Controls.Add(this.txtFaxOfAuthority);
			this.gbxAuthority.Controls.Add(this.lblEmailOfAuthority);
			this.gbxAuthority.Controls.Add(this.txtEmailOfAuthority);
			this.Controls.Add(this.gbxAuthority);
			this.gbxPropertyRep.Controls.Add(this.lblNameOfPropertyRep);
			this.gbxPropertyRep.Controls.Add(this.txtNameOfPropertyRep);
			this.gbxPropertyRep.Controls.Add(this.lblAddressOfPropertyRep);
			this.gbxPropertyRep.Controls.Add(this.txtAddressOfPropertyRep);
			this.gbxPropertyRep.Controls.Add(this.lblPhoneOfPropertyRep);
			this.gbxPropertyRep.Controls.Add(this.txtPhoneOfPropertyRep);
			this.gbxPropertyRep.Controls.Add(this.lblFaxOfPropertyRep);
			this.gbxPropertyRep.Controls.Add(this.txtFaxOfPropertyRep);
			this.gbxPropertyRep.Controls.Add(this.lblEmailOfPropertyRep);
			this.gbxPropertyRep.Controls.Add(this.txtEmailOfPropertyRep);
			this.Controls.Add(this.gbxPropertyRep);
			this.Controls.Add(this.btnNextProtectedSiteInfn);
			this.AutoScroll = true;
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.Name = "uctrlNFPAProtectedSiteInfn";
			this.Size = new System.Drawing.Size(1031, 645);
			this.ResumeLayout(false);
		}
	}
}
