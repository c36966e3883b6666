namespace PS_Tools.AuthManagement.Screens
{
    partial class LicInformationOptions
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label LblUser;
        private System.Windows.Forms.Label LblUserValue;
        private System.Windows.Forms.Label LblStatus;
        private System.Windows.Forms.Label LblStatusValue;
        private System.Windows.Forms.Label LblDays;
        private System.Windows.Forms.Label LblDaysValue;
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
            this.LblUser = new System.Windows.Forms.Label();
            this.LblUserValue = new System.Windows.Forms.Label();
            this.LblStatus = new System.Windows.Forms.Label();
            this.LblStatusValue = new System.Windows.Forms.Label();
            this.LblDays = new System.Windows.Forms.Label();
            this.LblDaysValue = new System.Windows.Forms.Label();
            this.BtnOK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // LblUser
            // 
            this.LblUser.AutoSize = true;
            this.LblUser.Location = new System.Drawing.Point(20, 20);
            this.LblUser.Name = "LblUser";
            this.LblUser.Text = "User";
            // 
            // LblUserValue
            // 
            this.LblUserValue.AutoSize = true;
            this.LblUserValue.Location = new System.Drawing.Point(130, 20);
            this.LblUserValue.Name = "LblUserValue";
            // 
            // LblStatus
            // 
            this.LblStatus.AutoSize = true;
            this.LblStatus.Location = new System.Drawing.Point(20, 45);
            this.LblStatus.Name = "LblStatus";
            this.LblStatus.Text = "Status";
            // 
            // LblStatusValue
            // 
            this.LblStatusValue.AutoSize = true;
            this.LblStatusValue.Location = new System.Drawing.Point(130, 45);
            this.LblStatusValue.Name = "LblStatusValue";
            // 
            // LblDays
            // 
            this.LblDays.AutoSize = true;
            this.LblDays.Location = new System.Drawing.Point(20, 70);
            this.LblDays.Name = "LblDays";
            this.LblDays.Text = "Login valid for";
            // 
            // LblDaysValue
            // 
            this.LblDaysValue.AutoSize = true;
            this.LblDaysValue.Location = new System.Drawing.Point(130, 70);
            this.LblDaysValue.Name = "LblDaysValue";
            // 
            // BtnOK
            // 
            this.BtnOK.Location = new System.Drawing.Point(215, 100);
            this.BtnOK.Name = "BtnOK";
            this.BtnOK.Size = new System.Drawing.Size(75, 23);
            this.BtnOK.TabIndex = 0;
            this.BtnOK.Text = "OK";
            this.BtnOK.Click += new System.EventHandler(this.BtnOK_Click);
            // 
            // LicInformationOptions
            // 
            this.AcceptButton = this.BtnOK;
            this.ClientSize = new System.Drawing.Size(310, 140);
            this.Controls.Add(this.LblUser);
            this.Controls.Add(this.LblUserValue);
            this.Controls.Add(this.LblStatus);
            this.Controls.Add(this.LblStatusValue);
            this.Controls.Add(this.LblDays);
            this.Controls.Add(this.LblDaysValue);
            this.Controls.Add(this.BtnOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LicInformationOptions";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "License Information";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
