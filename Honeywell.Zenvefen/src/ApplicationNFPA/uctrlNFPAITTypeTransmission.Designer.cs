namespace ApplicationNFPA
{
	partial class uctrlNFPAITTypeTransmission
	{
		public System.Windows.Forms.GroupBox groupBox2;
		public System.Windows.Forms.CheckBox chkMcCulloh;
		public System.Windows.Forms.CheckBox chkMultiplex;
		public System.Windows.Forms.CheckBox chkDigital;
		public System.Windows.Forms.CheckBox chkReversePriority;
		public System.Windows.Forms.CheckBox chkRF;
		public System.Windows.Forms.Label lblOtherTypeTransmission;
		public System.Windows.Forms.TextBox txtOtherTypeTransmission;
		public System.Windows.Forms.Label lblControlUnitManufacturer;
		public System.Windows.Forms.TextBox txtControlUnitManufacturer;
		public System.Windows.Forms.Label lblModelNo;
		public System.Windows.Forms.TextBox txtModelNo;
		public System.Windows.Forms.Label lblSoftwareRev;
		public System.Windows.Forms.TextBox txtSoftwareRev;
		public System.Windows.Forms.Label lblNumCircuits;
		public System.Windows.Forms.TextBox txtNumCircuits;
		public System.Windows.Forms.Label lblCircuitStyles;
		public System.Windows.Forms.TextBox txtCircuitStyles;
		public System.Windows.Forms.Label lblLastDateSystemHadServicePerformed;
		public System.Windows.Forms.DateTimePicker dtLastDateSystemHadServicePerformed;
		public System.Windows.Forms.Label lblLastDateSoftwareConfigured;
		public System.Windows.Forms.DateTimePicker dtLastDateSoftwareConfigured;
		public System.Windows.Forms.Button btnPrevTypeTransmission;
		public System.Windows.Forms.Button btnNextTypeTransmission;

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
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.chkMcCulloh = new System.Windows.Forms.CheckBox();
			this.chkMultiplex = new System.Windows.Forms.CheckBox();
			this.chkDigital = new System.Windows.Forms.CheckBox();
			this.chkReversePriority = new System.Windows.Forms.CheckBox();
			this.chkRF = new System.Windows.Forms.CheckBox();
			this.lblOtherTypeTransmission = new System.Windows.Forms.Label();
			this.txtOtherTypeTransmission = new System.Windows.Forms.TextBox();
			this.lblControlUnitManufacturer = new System.Windows.Forms.Label();
			this.txtControlUnitManufacturer = new System.Windows.Forms.TextBox();
			this.lblModelNo = new System.Windows.Forms.Label();
			this.txtModelNo = new System.Windows.Forms.TextBox();
			this.lblSoftwareRev = new System.Windows.Forms.Label();
			this.txtSoftwareRev = new System.Windows.Forms.TextBox();
			this.lblNumCircuits = new System.Windows.Forms.Label();
			this.txtNumCircuits = new System.Windows.Forms.TextBox();
			this.lblCircuitStyles = new System.Windows.Forms.Label();
			this.txtCircuitStyles = new System.Windows.Forms.TextBox();
			this.lblLastDateSystemHadServicePerformed = new System.Windows.Forms.Label();
			this.dtLastDateSystemHadServicePerformed = new System.Windows.Forms.DateTimePicker();
			this.lblLastDateSoftwareConfigured = new System.Windows.Forms.Label();
			this.dtLastDateSoftwareConfigured = new System.Windows.Forms.DateTimePicker();
			this.btnPrevTypeTransmission = new System.Windows.Forms.Button();
			this.btnNextTypeTransmission = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// groupBox2
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Text = "Type Transmission";
			this.groupBox2.Location = new System.Drawing.Point(10, 30);
			this.groupBox2.Size = new System.Drawing.Size(900, 89);
			// chkMcCulloh
			this.chkMcCulloh.Name = "chkMcCulloh";
			this.chkMcCulloh.Text = "McCulloh";
			this.chkMcCulloh.Location = new System.Drawing.Point(10, 20);
			this.chkMcCulloh.Size = new System.Drawing.Size(150, 21);
			// chkMultiplex
			this.chkMultiplex.Name = "chkMultiplex";
			this.chkMultiplex.Text = "Multiplex";
			this.chkMultiplex.Location = new System.Drawing.Point(168, 20);
			this.chkMultiplex.Size = new System.Drawing.Size(150, 21);
			// chkDigital
			this.chkDigital.Name = "chkDigital";
			this.chkDigital.Text = "Digital";
			this.chkDigital.Location = new System.Drawing.Point(326, 20);
			this.chkDigital.Size = new System.Drawing.Size(150, 21);
			// chkReversePriority
			this.chkReversePriority.Name = "chkReversePriority";
			this.chkReversePriority.Text = "Reverse Priority";
			this.chkReversePriority.Location = new System.Drawing.Point(484, 20);
			this.chkReversePriority.Size = new System.Drawing.Size(150, 21);
			// chkRF
			this.chkRF.Name = "chkRF";
			this.chkRF.Text = "RF";
			this.chkRF.Location = new System.Drawing.Point(642, 20);
			this.chkRF.Size = new System.Drawing.Size(150, 21);
			// lblOtherTypeTransmission
			this.lblOtherTypeTransmission.Name = "lblOtherTypeTransmission";
			this.lblOtherTypeTransmission.Text = "Other (Specify)";
			this.lblOtherTypeTransmission.AutoSize = false;
			this.lblOtherTypeTransmission.Location = new System.Drawing.Point(10, 47);
			this.lblOtherTypeTransmission.Size = new System.Drawing.Size(300, 28);
			// txtOtherTypeTransmission
			this.txtOtherTypeTransmission.Name = "txtOtherTypeTransmission";
			this.txtOtherTypeTransmission.Location = new System.Drawing.Point(318, 47);
			this.txtOtherTypeTransmission.Size = new System.Drawing.Size(300, 21);
			// lblControlUnitManufacturer
			this.lblControlUnitManufacturer.Name = "lblControlUnitManufacturer";
			this.lblControlUnitManufacturer.Text = "Control Unit Manufacturer";
			this.lblControlUnitManufacturer.AutoSize = false;
			this.lblControlUnitManufacturer.Location = new System.Drawing.Point(10, 127);
			this.lblControlUnitManufacturer.Size = new System.Drawing.Size(300, 28);
			// txtControlUnitManufacturer
			this.txtControlUnitManufacturer.Name = "txtControlUnitManufacturer";
			this.txtControlUnitManufacturer.Location = new System.Drawing.Point(318, 127);
			this.txtControlUnitManufacturer.Size = new System.Drawing.Size(300, 21);
			// lblModelNo
			this.lblModelNo.Name = "lblModelNo";
			this.lblModelNo.Text = "Model No.";
			this.lblModelNo.AutoSize = false;
			this.lblModelNo.Location = new System.Drawing.Point(10, 161);
			this.lblModelNo.Size = new System.Drawing.Size(300, 28);
			// txtModelNo
			this.txtModelNo.Name = "txtModelNo";
			this.txtModelNo.Location = new System.Drawing.Point(318, 161);
			this.txtModelNo.Size = new System.Drawing.Size(300, 21);
			// lblSoftwareRev
			this.lblSoftwareRev.Name = "lblSoftwareRev";
			this.lblSoftwareRev.Text = "Software Rev.";
			this.lblSoftwareRev.AutoSize = false;
			this.lblSoftwareRev.Location = new System.Drawing.Point(10, 195);
			this.lblSoftwareRev.Size = new System.Drawing.Size(300, 28);
			// txtSoftwareRev
			this.txtSoftwareRev.Name = "txtSoftwareRev";
			this.txtSoftwareRev.Location = new System.Drawing.Point(318, 195);
			this.txtSoftwareRev.Size = new System.Drawing.Size(300, 21);
			// lblNumCircuits
			this.lblNumCircuits.Name = "lblNumCircuits";
			this.lblNumCircuits.Text = "Number of Circuits";
			this.lblNumCircuits.AutoSize = false;
			this.lblNumCircuits.Location = new System.Drawing.Point(10, 229);
			this.lblNumCircuits.Size = new System.Drawing.Size(300, 28);
			// txtNumCircuits
			this.txtNumCircuits.Name = "txtNumCircuits";
			this.txtNumCircuits.Location = new System.Drawing.Point(318, 229);
			this.txtNumCircuits.Size = new System.Drawing.Size(120, 21);
			// lblCircuitStyles
			this.lblCircuitStyles.Name = "lblCircuitStyles";
			this.lblCircuitStyles.Text = "Circuit Styles";
			this.lblCircuitStyles.AutoSize = false;
			this.lblCircuitStyles.Location = new System.Drawing.Point(10, 263);
			this.lblCircuitStyles.Size = new System.Drawing.Size(300, 28);
			// txtCircuitStyles
			this.txtCircuitStyles.Name = "txtCircuitStyles";
			this.txtCircuitStyles.Location = new System.Drawing.Point(318, 263);
			this.txtCircuitStyles.Size = new System.Drawing.Size(300, 21);
			// lblLastDateSystemHadServicePerformed
			this.lblLastDateSystemHadServicePerformed.Name = "lblLastDateSystemHadServicePerformed";
			this.lblLastDateSystemHadServicePerformed.Text = "Last Date System Had Any Service Performed :";
			this.lblLastDateSystemHadServicePerformed.AutoSize = false;
			this.lblLastDateSystemHadServicePerformed.Location = new System.Drawing.Point(10, 297);
			this.lblLastDateSystemHadServicePerformed.Size = new System.Drawing.Size(300, 28);
			// dtLastDateSystemHadServicePerformed
			this.dtLastDateSystemHadServicePerformed.Name = "dtLastDateSystemHadServicePerformed";
			this.dtLastDateSystemHadServicePerformed.Location = new System.Drawing.Point(318, 297);
			this.dtLastDateSystemHadServicePerformed.Size = new System.Drawing.Size(200, 21);
			// lblLastDateSoftwareConfigured
			this.lblLastDateSoftwareConfigured.Name = "lblLastDateSoftwareConfigured";
			this.lblLastDateSoftwareConfigured.Text = "Last Date Software or Configuration Was Revised";
			this.lblLastDateSoftwareConfigured.AutoSize = false;
			this.lblLastDateSoftwareConfigured.Location = new System.Drawing.Point(10, 331);
			this.lblLastDateSoftwareConfigured.Size = new System.Drawing.Size(300, 28);
			// dtLastDateSoftwareConfigured
			this.dtLastDateSoftwareConfigured.Name = "dtLastDateSoftwareConfigured";
			this.dtLastDateSoftwareConfigured.Location = new System.Drawing.Point(318, 331);
			this.dtLastDateSoftwareConfigured.Size = new System.Drawing.Size(200, 21);
			// btnPrevTypeTransmission
			this.btnPrevTypeTransmission.Name = "btnPrevTypeTransmission";
			this.btnPrevTypeTransmission.Text = "<< Previous";
			this.btnPrevTypeTransmission.Location = new System.Drawing.Point(10, 365);
			this.btnPrevTypeTransmission.Size = new System.Drawing.Size(90, 23);
			// btnNextTypeTransmission
			this.btnNextTypeTransmission.Name = "btnNextTypeTransmission";
			this.btnNextTypeTransmission.Text = "Next >>";
			this.btnNextTypeTransmission.Location = new System.Drawing.Point(108, 365);
			this.btnNextTypeTransmission.Size = new System.Drawing.Size(90, 23);
			this.chkMcCulloh.CheckedChanged += new System.EventHandler(this.control_Changed);
			this.chkMultiplex.CheckedChanged += new System.EventHandler(this.control_Changed);
			this.chkDigital.CheckedChanged += new System.EventHandler(this.control_Changed);
			this.chkReversePriority.CheckedChanged += new System.EventHandler(this.control_Changed);
			this.chkRF.CheckedChanged += new System.EventHandler(this.control_Changed);
			this.txtOtherTypeTransmission.TextChanged += new System.EventHandler(this.control_Changed);
			this.txtControlUnitManufacturer.TextChanged += new System.EventHandler(this.control_Changed);
			this.txtModelNo.TextChanged += new System.EventHandler(this.control_Changed);
			this.txtSoftwareRev.TextChanged += new System.EventHandler(this.control_Changed);
			this.txtCircuitStyles.TextChanged += new System.EventHandler(this.control_Changed);
			this.dtLastDateSystemHadServicePerformed.ValueChanged += new System.EventHandler(this.dtLastDateSystemHadServicePerformed_ValueChanged);
			this.dtLastDateSoftwareConfigured.ValueChanged += new System.EventHandler(this.dtLastDateSoftwareConfigured_ValueChanged);
			this.txtNumCircuits.Leave += new System.EventHandler(this.txtNumber_Leave);
			this.txtNumCircuits.KeyPress += new System.Windows.Forms.KeyPressEventHandler(NFPAPageHelper.txtNumber_KeyPress);
			this.dtLastDateSystemHadServicePerformed.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtLastDateSoftwareConfigured.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.uctrlNFPAITTypeTransmission_HelpRequested);
			this.groupBox2.Controls.Add(this.chkMcCulloh);
			this.groupBox2.Controls.Add(this.chkMultiplex);
			this.groupBox2.Controls.Add(this.chkDigital);
			this.groupBox2.Controls.Add(this.chkReversePriority);
			this.groupBox2.Controls.Add(this.chkRF);
			this.groupBox2.Controls.Add(this.lblOtherTypeTransmission);
			this.groupBox2.Controls.Add(this.txtOtherTypeTransmission);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.lblControlUnitManufacturer);
			this.Controls.Add(this.txtControlUnitManufacturer);
			this.Controls.Add(this.lblModelNo);
			this.Controls.Add(this.txtModelNo);
			this.Controls.Add(this.lblSoftwareRev);
			this.Controls.Add(this.txtSoftwareRev);
			this.Controls.Add(this.lblNumCircuits);
			this.Controls.Add(this.txtNumCircuits);
			this.Controls.Add(this.lblCircuitStyles);
			this.Controls.Add(this.txtCircuitStyles);
			this.Controls.Add(this.lblLastDateSystemHadServicePerformed);
			this.Controls.Add(this.dtLastDateSystemHadServicePerformed);
			this.Controls.Add(this.lblLastDateSoftwareConfigured);
			this.Controls.Add(this.dtLastDateSoftwareConfigured);
			this.Controls.Add(this.btnPrevTypeTransmission);
			this.Controls.Add(this.btnNextTypeTransmission);
			this.AutoScroll = true;
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.Name = "uctrlNFPAITTypeTransmission";
			this.Size = new System.Drawing.Size(1031, 645);
			this.ResumeLayout(false);
		}
	}
}
