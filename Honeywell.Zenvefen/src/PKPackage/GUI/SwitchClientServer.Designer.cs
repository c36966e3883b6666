namespace Honeywell.Zenvefen.PKPackage.GUI
{
    partial class SwitchClientServer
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
            this.lblServerPath = new System.Windows.Forms.Label();
            this.tbxServerPath = new System.Windows.Forms.TextBox();
            this.btnBrowse = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            //
            // lblServerPath
            //
            this.lblServerPath.Location = new System.Drawing.Point(10, 15);
            this.lblServerPath.Name = "lblServerPath";
            this.lblServerPath.Size = new System.Drawing.Size(140, 20);
            this.lblServerPath.Text = "Server path";
            //
            // tbxServerPath
            //
            this.tbxServerPath.Location = new System.Drawing.Point(155, 12);
            this.tbxServerPath.Name = "tbxServerPath";
            this.tbxServerPath.Size = new System.Drawing.Size(220, 23);
            //
            // btnBrowse
            //
            this.btnBrowse.Location = new System.Drawing.Point(380, 11);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(30, 25);
            this.btnBrowse.Text = "...";
            this.btnBrowse.UseVisualStyleBackColor = true;
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            //
            // btnOK
            //
            this.btnOK.Location = new System.Drawing.Point(230, 55);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(85, 27);
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            //
            // btnCancel
            //
            this.btnCancel.Location = new System.Drawing.Point(325, 55);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(85, 27);
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            //
            // SwitchClientServer
            //
            this.ClientSize = new System.Drawing.Size(420, 100);
            this.Controls.Add(this.lblServerPath);
            this.Controls.Add(this.tbxServerPath);
            this.Controls.Add(this.btnBrowse);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Name = "SwitchClientServer";
            this.Text = "Switch to Server Database";
            this.ResumeLayout(false);
        }

        #endregion
        private System.Windows.Forms.Label lblServerPath;
        private System.Windows.Forms.TextBox tbxServerPath;
        private System.Windows.Forms.Button btnBrowse;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
