namespace Honeywell.Zenvefen.PKPackage.GUI
{
    partial class CLSSProjectSync
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.LblSelectPreference = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.LblDownloadProject = new System.Windows.Forms.Label();
            this.RdbDownloadProject = new System.Windows.Forms.RadioButton();
            this.LblBackupProject = new System.Windows.Forms.Label();
            this.RdbBackupProject = new System.Windows.Forms.RadioButton();
            this.BtnNext = new System.Windows.Forms.Button();
            this.BtnCancel = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // LblSelectPreference
            // 
            this.LblSelectPreference.AutoSize = true;
            this.LblSelectPreference.Location = new System.Drawing.Point(20, 10);
            this.LblSelectPreference.Name = "LblSelectPreference";
            this.LblSelectPreference.Size = new System.Drawing.Size(221, 20);
            this.LblSelectPreference.TabIndex = 0;
            this.LblSelectPreference.Text = "Select what do you want to do";
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.LblDownloadProject);
            this.panel1.Controls.Add(this.RdbDownloadProject);
            this.panel1.Controls.Add(this.LblBackupProject);
            this.panel1.Controls.Add(this.RdbBackupProject);
            this.panel1.Location = new System.Drawing.Point(24, 42);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(413, 125);
            this.panel1.TabIndex = 1;
            // 
            // LblDownloadProject
            // 
            this.LblDownloadProject.AutoSize = true;
            this.LblDownloadProject.Location = new System.Drawing.Point(33, 85);
            this.LblDownloadProject.Name = "LblDownloadProject";
            this.LblDownloadProject.Size = new System.Drawing.Size(522, 20);
            this.LblDownloadProject.TabIndex = 3;
            this.LblDownloadProject.Text = "FS-Tools will connect to the CLSS and download the project file to the tools.";
            // 
            // RdbDownloadProject
            // 
            this.RdbDownloadProject.AutoSize = true;
            this.RdbDownloadProject.Location = new System.Drawing.Point(16, 62);
            this.RdbDownloadProject.Name = "RdbDownloadProject";
            this.RdbDownloadProject.Size = new System.Drawing.Size(240, 24);
            this.RdbDownloadProject.TabIndex = 2;
            this.RdbDownloadProject.TabStop = true;
            this.RdbDownloadProject.Text = "Download Project from CLSS";
            this.RdbDownloadProject.UseVisualStyleBackColor = true;
            // 
            // LblBackupProject
            // 
            this.LblBackupProject.AutoSize = true;
            this.LblBackupProject.Location = new System.Drawing.Point(33, 36);
            this.LblBackupProject.Name = "LblBackupProject";
            this.LblBackupProject.Size = new System.Drawing.Size(423, 20);
            this.LblBackupProject.TabIndex = 1;
            this.LblBackupProject.Text = "FS-Tools will connect to the CLSS and backup the project file.";
            // 
            // RdbBackupProject
            // 
            this.RdbBackupProject.AutoSize = true;
            this.RdbBackupProject.Location = new System.Drawing.Point(16, 11);
            this.RdbBackupProject.Name = "RdbBackupProject";
            this.RdbBackupProject.Size = new System.Drawing.Size(209, 24);
            this.RdbBackupProject.TabIndex = 0;
            this.RdbBackupProject.TabStop = true;
            this.RdbBackupProject.Text = "Backup Project on CLSS";
            this.RdbBackupProject.UseVisualStyleBackColor = true;
            // 
            // BtnNext
            // 
            this.BtnNext.Location = new System.Drawing.Point(357, 182);
            this.BtnNext.Name = "BtnNext";
            this.BtnNext.Size = new System.Drawing.Size(80, 26);
            this.BtnNext.TabIndex = 3;
            this.BtnNext.Text = "Next";
            this.BtnNext.UseVisualStyleBackColor = true;
            this.BtnNext.Click += new System.EventHandler(this.BtnNext_Click);
            // 
            // BtnCancel
            // 
            this.BtnCancel.Location = new System.Drawing.Point(255, 182);
            this.BtnCancel.Name = "BtnCancel";
            this.BtnCancel.Size = new System.Drawing.Size(80, 26);
            this.BtnCancel.TabIndex = 4;
            this.BtnCancel.Text = "Cancel";
            this.BtnCancel.UseVisualStyleBackColor = true;
            this.BtnCancel.Click += new System.EventHandler(this.BtnCancel_Click);
            // 
            // CLSSProjectSync
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(459, 227);
            this.Controls.Add(this.BtnCancel);
            this.Controls.Add(this.BtnNext);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.LblSelectPreference);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CLSSProjectSync";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Project Sync on CLSS";
            this.Load += new System.EventHandler(this.CLSSProjectSync_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label LblSelectPreference;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label LblBackupProject;
        private System.Windows.Forms.RadioButton RdbBackupProject;
        private System.Windows.Forms.Button BtnNext;
        private System.Windows.Forms.Button BtnCancel;
        private System.Windows.Forms.Label LblDownloadProject;
        private System.Windows.Forms.RadioButton RdbDownloadProject;
    }
}
