namespace Honeywell.Zenvefen.PKPackage.GUI
{
    partial class SelectConfiguration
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
            this.lblConfigType = new System.Windows.Forms.Label();
            this.cbxConfigType = new System.Windows.Forms.ComboBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            //
            // lblConfigType
            //
            this.lblConfigType.Location = new System.Drawing.Point(10, 15);
            this.lblConfigType.Name = "lblConfigType";
            this.lblConfigType.Size = new System.Drawing.Size(90, 20);
            this.lblConfigType.Text = "Configuration";
            //
            // cbxConfigType
            //
            this.cbxConfigType.Location = new System.Drawing.Point(105, 12);
            this.cbxConfigType.Name = "cbxConfigType";
            this.cbxConfigType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxConfigType.Size = new System.Drawing.Size(180, 23);
            //
            // btnOK
            //
            this.btnOK.Location = new System.Drawing.Point(105, 55);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(85, 27);
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            //
            // btnCancel
            //
            this.btnCancel.Location = new System.Drawing.Point(200, 55);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(85, 27);
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            //
            // SelectConfiguration
            //
            this.ClientSize = new System.Drawing.Size(300, 100);
            this.Controls.Add(this.lblConfigType);
            this.Controls.Add(this.cbxConfigType);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Name = "SelectConfiguration";
            this.Text = "Select Configuration";
            this.Load += new System.EventHandler(this.SelectConfiguration_Load);
            this.ResumeLayout(false);
        }

        #endregion
        private System.Windows.Forms.Label lblConfigType;
        public System.Windows.Forms.ComboBox cbxConfigType;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
