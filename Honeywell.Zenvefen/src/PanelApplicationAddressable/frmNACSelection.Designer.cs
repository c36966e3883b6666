namespace PanelApplicationAddressable
{
    partial class frmNACSelection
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

        private void InitializeComponent()
        {
            this.btnOK = new System.Windows.Forms.Button();
            this.chkNac1 = new System.Windows.Forms.CheckBox();
            this.chkNac2 = new System.Windows.Forms.CheckBox();
            this.chkNac3 = new System.Windows.Forms.CheckBox();
            this.chkNac4 = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(60, 208);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // chkNac1
            // 
            this.chkNac1.AutoSize = true;
            this.chkNac1.Location = new System.Drawing.Point(78, 28);
            this.chkNac1.Name = "chkNac1";
            this.chkNac1.Size = new System.Drawing.Size(57, 17);
            this.chkNac1.TabIndex = 1;
            this.chkNac1.Text = "NAC1 ";
            this.chkNac1.UseVisualStyleBackColor = true;
            // 
            // chkNac2
            // 
            this.chkNac2.AutoSize = true;
            this.chkNac2.Location = new System.Drawing.Point(78, 74);
            this.chkNac2.Name = "chkNac2";
            this.chkNac2.Size = new System.Drawing.Size(54, 17);
            this.chkNac2.TabIndex = 2;
            this.chkNac2.Text = "NAC2";
            this.chkNac2.UseVisualStyleBackColor = true;
            // 
            // chkNac3
            // 
            this.chkNac3.AutoSize = true;
            this.chkNac3.Location = new System.Drawing.Point(78, 120);
            this.chkNac3.Name = "chkNac3";
            this.chkNac3.Size = new System.Drawing.Size(54, 17);
            this.chkNac3.TabIndex = 3;
            this.chkNac3.Text = "NAC3";
            this.chkNac3.UseVisualStyleBackColor = true;
            // 
            // chkNac4
            // 
            this.chkNac4.AutoSize = true;
            this.chkNac4.Location = new System.Drawing.Point(78, 166);
            this.chkNac4.Name = "chkNac4";
            this.chkNac4.Size = new System.Drawing.Size(54, 17);
            this.chkNac4.TabIndex = 4;
            this.chkNac4.Text = "NAC4";
            this.chkNac4.UseVisualStyleBackColor = true;
            // 
            // frmNACSelection
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(237, 262);
            this.Controls.Add(this.chkNac4);
            this.Controls.Add(this.chkNac3);
            this.Controls.Add(this.chkNac2);
            this.Controls.Add(this.chkNac1);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmNACSelection";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "NAC";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmNACSelection_FormClosing);
            this.Load += new System.EventHandler(this.frmNACSelection_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.CheckBox chkNac1;
        private System.Windows.Forms.CheckBox chkNac2;
        private System.Windows.Forms.CheckBox chkNac3;
        private System.Windows.Forms.CheckBox chkNac4;
    }
}
