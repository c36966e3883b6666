namespace PS_Tools.AuthManagement.Screens
{
    partial class LicSubscriptionTrainingDetails
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label LblSubscription;
        private System.Windows.Forms.Label LblSubscriptionValue;
        private System.Windows.Forms.Label LblIFPTraining;
        private System.Windows.Forms.Label LblIFPTrainingValue;
        private System.Windows.Forms.Label LblGWFTraining;
        private System.Windows.Forms.Label LblGWFTrainingValue;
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
            this.LblSubscription = new System.Windows.Forms.Label();
            this.LblSubscriptionValue = new System.Windows.Forms.Label();
            this.LblIFPTraining = new System.Windows.Forms.Label();
            this.LblIFPTrainingValue = new System.Windows.Forms.Label();
            this.LblGWFTraining = new System.Windows.Forms.Label();
            this.LblGWFTrainingValue = new System.Windows.Forms.Label();
            this.BtnOK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // LblSubscription
            // 
            this.LblSubscription.AutoSize = true;
            this.LblSubscription.Location = new System.Drawing.Point(20, 20);
            this.LblSubscription.Name = "LblSubscription";
            this.LblSubscription.Text = "Subscription expires";
            // 
            // LblSubscriptionValue
            // 
            this.LblSubscriptionValue.AutoSize = true;
            this.LblSubscriptionValue.Location = new System.Drawing.Point(150, 20);
            this.LblSubscriptionValue.Name = "LblSubscriptionValue";
            // 
            // LblIFPTraining
            // 
            this.LblIFPTraining.AutoSize = true;
            this.LblIFPTraining.Location = new System.Drawing.Point(20, 45);
            this.LblIFPTraining.Name = "LblIFPTraining";
            this.LblIFPTraining.Text = "IFP training expires";
            // 
            // LblIFPTrainingValue
            // 
            this.LblIFPTrainingValue.AutoSize = true;
            this.LblIFPTrainingValue.Location = new System.Drawing.Point(150, 45);
            this.LblIFPTrainingValue.Name = "LblIFPTrainingValue";
            // 
            // LblGWFTraining
            // 
            this.LblGWFTraining.AutoSize = true;
            this.LblGWFTraining.Location = new System.Drawing.Point(20, 70);
            this.LblGWFTraining.Name = "LblGWFTraining";
            this.LblGWFTraining.Text = "GWF training expires";
            // 
            // LblGWFTrainingValue
            // 
            this.LblGWFTrainingValue.AutoSize = true;
            this.LblGWFTrainingValue.Location = new System.Drawing.Point(150, 70);
            this.LblGWFTrainingValue.Name = "LblGWFTrainingValue";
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
            // LicSubscriptionTrainingDetails
            // 
            this.AcceptButton = this.BtnOK;
            this.ClientSize = new System.Drawing.Size(310, 140);
            this.Controls.Add(this.LblSubscription);
            this.Controls.Add(this.LblSubscriptionValue);
            this.Controls.Add(this.LblIFPTraining);
            this.Controls.Add(this.LblIFPTrainingValue);
            this.Controls.Add(this.LblGWFTraining);
            this.Controls.Add(this.LblGWFTrainingValue);
            this.Controls.Add(this.BtnOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LicSubscriptionTrainingDetails";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Subscription and Training Details";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
