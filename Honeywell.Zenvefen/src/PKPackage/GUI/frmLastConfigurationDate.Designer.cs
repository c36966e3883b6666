namespace Honeywell.Zenvefen.PKPackage.GUI
{
    partial class frmLastConfigurationDate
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
            this.components = new System.ComponentModel.Container();
            this.lblCustomer = new System.Windows.Forms.Label();
            this.tbxCustomer = new System.Windows.Forms.TextBox();
            this.lblLastConfigurationDate = new System.Windows.Forms.Label();
            this.tbxLastConfigurationDate = new System.Windows.Forms.TextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            //
            // lblCustomer
            //
            this.lblCustomer.Location = new System.Drawing.Point(10, 15);
            this.lblCustomer.Name = "lblCustomer";
            this.lblCustomer.Size = new System.Drawing.Size(120, 20);
            this.lblCustomer.Text = "Customer";
            //
            // tbxCustomer
            //
            this.tbxCustomer.Location = new System.Drawing.Point(135, 12);
            this.tbxCustomer.Name = "tbxCustomer";
            this.tbxCustomer.ReadOnly = true;
            this.tbxCustomer.Size = new System.Drawing.Size(180, 23);
            //
            // lblLastConfigurationDate
            //
            this.lblLastConfigurationDate.Location = new System.Drawing.Point(10, 45);
            this.lblLastConfigurationDate.Name = "lblLastConfigurationDate";
            this.lblLastConfigurationDate.Size = new System.Drawing.Size(120, 20);
            this.lblLastConfigurationDate.Text = "Last Configured On";
            //
            // tbxLastConfigurationDate
            //
            this.tbxLastConfigurationDate.Location = new System.Drawing.Point(135, 42);
            this.tbxLastConfigurationDate.Name = "tbxLastConfigurationDate";
            this.tbxLastConfigurationDate.ReadOnly = true;
            this.tbxLastConfigurationDate.Size = new System.Drawing.Size(180, 23);
            //
            // btnOK
            //
            this.btnOK.Location = new System.Drawing.Point(230, 75);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(85, 27);
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            //
            // frmLastConfigurationDate
            //
            this.ClientSize = new System.Drawing.Size(330, 110);
            this.Controls.Add(this.lblCustomer);
            this.Controls.Add(this.tbxCustomer);
            this.Controls.Add(this.lblLastConfigurationDate);
            this.Controls.Add(this.tbxLastConfigurationDate);
            this.Controls.Add(this.btnOK);
            this.Name = "frmLastConfigurationDate";
            this.Text = "Last Configuration Date";
            this.ResumeLayout(false);
        }

        #endregion
        private System.Windows.Forms.Label lblCustomer;
        private System.Windows.Forms.TextBox tbxCustomer;
        private System.Windows.Forms.Label lblLastConfigurationDate;
        private System.Windows.Forms.TextBox tbxLastConfigurationDate;
        private System.Windows.Forms.Button btnOK;
    }
}
