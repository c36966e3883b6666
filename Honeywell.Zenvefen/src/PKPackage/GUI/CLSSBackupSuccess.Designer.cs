namespace Honeywell.Zenvefen.PKPackage.GUI
{
    partial class CLSSBackupSuccess
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label LblMessage;
        private System.Windows.Forms.Button BtnOK;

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
            this.LblMessage = new System.Windows.Forms.Label();
            this.BtnOK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // LblMessage
            // 
            this.LblMessage.Location = new System.Drawing.Point(12, 15);
            this.LblMessage.Name = "LblMessage";
            this.LblMessage.Size = new System.Drawing.Size(400, 50);
            this.LblMessage.Text = "The project has been backed up to CLSS successfully.";
            // 
            // BtnOK
            // 
            this.BtnOK.Location = new System.Drawing.Point(337, 75);
            this.BtnOK.Name = "BtnOK";
            this.BtnOK.Size = new System.Drawing.Size(75, 23);
            this.BtnOK.TabIndex = 0;
            this.BtnOK.Text = "OK";
            this.BtnOK.Click += new System.EventHandler(this.BtnOK_Click);
            // 
            // CLSSBackupSuccess
            // 
            this.AcceptButton = this.BtnOK;
            this.ClientSize = new System.Drawing.Size(424, 110);
            this.Controls.Add(this.LblMessage);
            this.Controls.Add(this.BtnOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CLSSBackupSuccess";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CLSS Project Sync";
            this.ResumeLayout(false);
        }
    }
}
