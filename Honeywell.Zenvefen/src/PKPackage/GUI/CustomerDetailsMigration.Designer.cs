namespace Honeywell.Zenvefen.PKPackage.GUI
{
    partial class CustomerDetailsMigration
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.lblFirstName = new System.Windows.Forms.Label();
            this.tbxFirstName = new System.Windows.Forms.TextBox();
            this.lblLastName = new System.Windows.Forms.Label();
            this.tbxLastName = new System.Windows.Forms.TextBox();
            this.lblStreet1 = new System.Windows.Forms.Label();
            this.tbxStreet1 = new System.Windows.Forms.TextBox();
            this.lblStreet2 = new System.Windows.Forms.Label();
            this.tbxStreet2 = new System.Windows.Forms.TextBox();
            this.lblCity = new System.Windows.Forms.Label();
            this.txtbxCity = new System.Windows.Forms.TextBox();
            this.lblState = new System.Windows.Forms.Label();
            this.tbxState = new System.Windows.Forms.TextBox();
            this.lblZipCode = new System.Windows.Forms.Label();
            this.tbxZipCode = new System.Windows.Forms.TextBox();
            this.lblPhone = new System.Windows.Forms.Label();
            this.tbxPhone = new System.Windows.Forms.TextBox();
            this.lblPanelType = new System.Windows.Forms.Label();
            this.tbxPanelType = new System.Windows.Forms.TextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            //
            // lblFirstName
            //
            this.lblFirstName.Location = new System.Drawing.Point(10, 15);
            this.lblFirstName.Name = "lblFirstName";
            this.lblFirstName.Size = new System.Drawing.Size(80, 20);
            this.lblFirstName.Text = "First Name";
            //
            // tbxFirstName
            //
            this.tbxFirstName.Location = new System.Drawing.Point(100, 12);
            this.tbxFirstName.Name = "tbxFirstName";
            this.tbxFirstName.Size = new System.Drawing.Size(200, 23);
            //
            // lblLastName
            //
            this.lblLastName.Location = new System.Drawing.Point(10, 45);
            this.lblLastName.Name = "lblLastName";
            this.lblLastName.Size = new System.Drawing.Size(80, 20);
            this.lblLastName.Text = "Last Name";
            //
            // tbxLastName
            //
            this.tbxLastName.Location = new System.Drawing.Point(100, 42);
            this.tbxLastName.Name = "tbxLastName";
            this.tbxLastName.Size = new System.Drawing.Size(200, 23);
            //
            // lblStreet1
            //
            this.lblStreet1.Location = new System.Drawing.Point(10, 75);
            this.lblStreet1.Name = "lblStreet1";
            this.lblStreet1.Size = new System.Drawing.Size(80, 20);
            this.lblStreet1.Text = "Street 1";
            //
            // tbxStreet1
            //
            this.tbxStreet1.Location = new System.Drawing.Point(100, 72);
            this.tbxStreet1.Name = "tbxStreet1";
            this.tbxStreet1.Size = new System.Drawing.Size(200, 23);
            //
            // lblStreet2
            //
            this.lblStreet2.Location = new System.Drawing.Point(10, 105);
            this.lblStreet2.Name = "lblStreet2";
            this.lblStreet2.Size = new System.Drawing.Size(80, 20);
            this.lblStreet2.Text = "Street 2";
            //
            // tbxStreet2
            //
            this.tbxStreet2.Location = new System.Drawing.Point(100, 102);
            this.tbxStreet2.Name = "tbxStreet2";
            this.tbxStreet2.Size = new System.Drawing.Size(200, 23);
            //
            // lblCity
            //
            this.lblCity.Location = new System.Drawing.Point(10, 135);
            this.lblCity.Name = "lblCity";
            this.lblCity.Size = new System.Drawing.Size(80, 20);
            this.lblCity.Text = "City";
            //
            // txtbxCity
            //
            this.txtbxCity.Location = new System.Drawing.Point(100, 132);
            this.txtbxCity.Name = "txtbxCity";
            this.txtbxCity.Size = new System.Drawing.Size(200, 23);
            //
            // lblState
            //
            this.lblState.Location = new System.Drawing.Point(10, 165);
            this.lblState.Name = "lblState";
            this.lblState.Size = new System.Drawing.Size(80, 20);
            this.lblState.Text = "State";
            //
            // tbxState
            //
            this.tbxState.Location = new System.Drawing.Point(100, 162);
            this.tbxState.Name = "tbxState";
            this.tbxState.Size = new System.Drawing.Size(200, 23);
            //
            // lblZipCode
            //
            this.lblZipCode.Location = new System.Drawing.Point(10, 195);
            this.lblZipCode.Name = "lblZipCode";
            this.lblZipCode.Size = new System.Drawing.Size(80, 20);
            this.lblZipCode.Text = "Zip Code";
            //
            // tbxZipCode
            //
            this.tbxZipCode.Location = new System.Drawing.Point(100, 192);
            this.tbxZipCode.Name = "tbxZipCode";
            this.tbxZipCode.Size = new System.Drawing.Size(200, 23);
            //
            // lblPhone
            //
            this.lblPhone.Location = new System.Drawing.Point(10, 225);
            this.lblPhone.Name = "lblPhone";
            this.lblPhone.Size = new System.Drawing.Size(80, 20);
            this.lblPhone.Text = "Phone";
            //
            // tbxPhone
            //
            this.tbxPhone.Location = new System.Drawing.Point(100, 222);
            this.tbxPhone.Name = "tbxPhone";
            this.tbxPhone.Size = new System.Drawing.Size(200, 23);
            //
            // lblPanelType
            //
            this.lblPanelType.Location = new System.Drawing.Point(10, 255);
            this.lblPanelType.Name = "lblPanelType";
            this.lblPanelType.Size = new System.Drawing.Size(80, 20);
            this.lblPanelType.Text = "Panel Type";
            //
            // tbxPanelType
            //
            this.tbxPanelType.Location = new System.Drawing.Point(100, 252);
            this.tbxPanelType.Name = "tbxPanelType";
            this.tbxPanelType.Size = new System.Drawing.Size(200, 23);
            //
            // btnOK
            //
            this.btnOK.Location = new System.Drawing.Point(120, 290);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(85, 27);
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            //
            // btnCancel
            //
            this.btnCancel.Location = new System.Drawing.Point(215, 290);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(85, 27);
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            //
            // CustomerDetailsMigration
            //
            this.ClientSize = new System.Drawing.Size(320, 330);
            this.Controls.Add(this.lblFirstName);
            this.Controls.Add(this.tbxFirstName);
            this.Controls.Add(this.lblLastName);
            this.Controls.Add(this.tbxLastName);
            this.Controls.Add(this.lblStreet1);
            this.Controls.Add(this.tbxStreet1);
            this.Controls.Add(this.lblStreet2);
            this.Controls.Add(this.tbxStreet2);
            this.Controls.Add(this.lblCity);
            this.Controls.Add(this.txtbxCity);
            this.Controls.Add(this.lblState);
            this.Controls.Add(this.tbxState);
            this.Controls.Add(this.lblZipCode);
            this.Controls.Add(this.tbxZipCode);
            this.Controls.Add(this.lblPhone);
            this.Controls.Add(this.tbxPhone);
            this.Controls.Add(this.lblPanelType);
            this.Controls.Add(this.tbxPanelType);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CustomerDetailsMigration";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Customer Details";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
        private System.Windows.Forms.Label lblFirstName;
        public System.Windows.Forms.TextBox tbxFirstName;
        private System.Windows.Forms.Label lblLastName;
        public System.Windows.Forms.TextBox tbxLastName;
        private System.Windows.Forms.Label lblStreet1;
        public System.Windows.Forms.TextBox tbxStreet1;
        private System.Windows.Forms.Label lblStreet2;
        public System.Windows.Forms.TextBox tbxStreet2;
        private System.Windows.Forms.Label lblCity;
        public System.Windows.Forms.TextBox txtbxCity;
        private System.Windows.Forms.Label lblState;
        public System.Windows.Forms.TextBox tbxState;
        private System.Windows.Forms.Label lblZipCode;
        public System.Windows.Forms.TextBox tbxZipCode;
        private System.Windows.Forms.Label lblPhone;
        public System.Windows.Forms.TextBox tbxPhone;
        private System.Windows.Forms.Label lblPanelType;
        public System.Windows.Forms.TextBox tbxPanelType;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
