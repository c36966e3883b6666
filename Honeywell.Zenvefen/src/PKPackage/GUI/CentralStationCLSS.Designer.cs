namespace Honeywell.Zenvefen.PKPackage.GUI
{
    partial class CentralStationCLSS
    {
        private System.ComponentModel.IContainer components = null;
        private CentralStationReport centralStationReport;
        private System.Windows.Forms.Button BtnGenerate;
        private System.Windows.Forms.Button BtnCancel;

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
            this.centralStationReport = new CentralStationReport();
            this.BtnGenerate = new System.Windows.Forms.Button();
            this.BtnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // centralStationReport
            // 
            this.centralStationReport.Location = new System.Drawing.Point(0, 0);
            this.centralStationReport.Name = "centralStationReport";
            this.centralStationReport.Size = new System.Drawing.Size(633, 361);
            this.centralStationReport.TabIndex = 0;
            // 
            // BtnGenerate
            // 
            this.BtnGenerate.Location = new System.Drawing.Point(440, 370);
            this.BtnGenerate.Name = "BtnGenerate";
            this.BtnGenerate.Size = new System.Drawing.Size(90, 30);
            this.BtnGenerate.TabIndex = 1;
            this.BtnGenerate.Text = "Generate";
            this.BtnGenerate.Click += new System.EventHandler(this.BtnGenerate_Click);
            // 
            // BtnCancel
            // 
            this.BtnCancel.Location = new System.Drawing.Point(536, 370);
            this.BtnCancel.Name = "BtnCancel";
            this.BtnCancel.Size = new System.Drawing.Size(90, 30);
            this.BtnCancel.TabIndex = 2;
            this.BtnCancel.Text = "Cancel";
            this.BtnCancel.Click += new System.EventHandler(this.BtnCancel_Click);
            // 
            // CentralStationCLSS
            // 
            this.ClientSize = new System.Drawing.Size(640, 410);
            this.Controls.Add(this.centralStationReport);
            this.Controls.Add(this.BtnGenerate);
            this.Controls.Add(this.BtnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CentralStationCLSS";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "CLSS Central Station Report";
            this.ResumeLayout(false);
        }
    }
}
