namespace PS_Tools
{
    partial class ThumbDrive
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
            this.lblDrives = new System.Windows.Forms.Label();
            this.lstDrives = new System.Windows.Forms.ListBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            //
            // lblDrives
            //
            this.lblDrives.Location = new System.Drawing.Point(10, 10);
            this.lblDrives.Name = "lblDrives";
            this.lblDrives.Size = new System.Drawing.Size(350, 20);
            this.lblDrives.Text = "Select the thumb drive";
            //
            // lstDrives
            //
            this.lstDrives.Location = new System.Drawing.Point(10, 35);
            this.lstDrives.Name = "lstDrives";
            this.lstDrives.Size = new System.Drawing.Size(350, 100);
            //
            // btnOK
            //
            this.btnOK.Location = new System.Drawing.Point(180, 145);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(85, 27);
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            //
            // btnCancel
            //
            this.btnCancel.Location = new System.Drawing.Point(275, 145);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(85, 27);
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            //
            // ThumbDrive
            //
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(370, 185);
            this.Controls.Add(this.lblDrives);
            this.Controls.Add(this.lstDrives);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ThumbDrive";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Thumb Drive";
            this.ResumeLayout(false);
        }

        #endregion
        private System.Windows.Forms.Label lblDrives;
        private System.Windows.Forms.ListBox lstDrives;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
