namespace Honeywell.Zenvefen.PKPlus.GUI
{
    partial class AboutBoxForPkPlus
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
            this.lblVersion = new System.Windows.Forms.Label();
            this.lblVerInfo = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            //
            // lblVersion
            //
            this.lblVersion.Location = new System.Drawing.Point(10, 15);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(60, 20);
            this.lblVersion.Text = "Version";
            //
            // lblVerInfo
            //
            this.lblVerInfo.Location = new System.Drawing.Point(80, 15);
            this.lblVerInfo.Name = "lblVerInfo";
            this.lblVerInfo.Size = new System.Drawing.Size(180, 20);
            //
            // btnOK
            //
            this.btnOK.Location = new System.Drawing.Point(175, 50);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(85, 27);
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            //
            // AboutBoxForPkPlus
            //
            this.AcceptButton = this.btnOK;
            this.ClientSize = new System.Drawing.Size(280, 90);
            this.Controls.Add(this.lblVersion);
            this.Controls.Add(this.lblVerInfo);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AboutBoxForPkPlus";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "About";
            this.ResumeLayout(false);
        }

        #endregion
        private System.Windows.Forms.Label lblVersion;
        public System.Windows.Forms.Label lblVerInfo;
        private System.Windows.Forms.Button btnOK;
    }
}
