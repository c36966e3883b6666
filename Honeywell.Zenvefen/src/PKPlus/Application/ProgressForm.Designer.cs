namespace Honeywell.Zenvefen.PKPlus.Application
{
    partial class ProgressForm
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label LblStatus;
        private System.Windows.Forms.ProgressBar PrgStatus;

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
            this.LblStatus = new System.Windows.Forms.Label();
            this.PrgStatus = new System.Windows.Forms.ProgressBar();
            this.SuspendLayout();
            // 
            // LblStatus
            // 
            this.LblStatus.Location = new System.Drawing.Point(12, 12);
            this.LblStatus.Name = "LblStatus";
            this.LblStatus.Size = new System.Drawing.Size(360, 20);
            // 
            // PrgStatus
            // 
            this.PrgStatus.Location = new System.Drawing.Point(12, 40);
            this.PrgStatus.Name = "PrgStatus";
            this.PrgStatus.Size = new System.Drawing.Size(360, 20);
            this.PrgStatus.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            // 
            // ProgressForm
            // 
            this.ClientSize = new System.Drawing.Size(384, 75);
            this.ControlBox = false;
            this.Controls.Add(this.LblStatus);
            this.Controls.Add(this.PrgStatus);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "ProgressForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FS-Tools";
            this.Shown += new System.EventHandler(this.ProgressForm_Shown);
            this.ResumeLayout(false);
        }
    }
}
