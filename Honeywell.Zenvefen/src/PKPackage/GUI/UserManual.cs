/*
 * Shows a fixed dialog where the user picks one user manual from radio buttons, and publishes the
 * pick through the public static strSelectManual string, which stays readable after the form
 * closes. Load resets the string to its default. Each radio button's CheckedChanged handler copies
 * that button's Text into the string when the button becomes checked. OK and Cancel close the
 * dialog through their DialogResult values.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Honeywell.Zenvefen.PKPackage.GUI
{
    public class UserManual : Form
    {
        private System.Windows.Forms.GroupBox grpbxUsermanul;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.RadioButton radioButton4;
        private System.Windows.Forms.RadioButton rad50Manual;
        private System.Windows.Forms.RadioButton rad636Manual;
        private System.Windows.Forms.RadioButton rad198UserManual;
        private System.Windows.Forms.RadioButton rad954Manual;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Starts equal to rad198UserManual.Text, the button checked at design time; being static,
        /// one value is shared by every instance of the form.
        /// </summary>
        public static string strSelectManual = "198 Pt. Addr. User Manual";
        public UserManual()
        {
            InitializeComponent();
        }

        private void btnOK_Click(object sender, System.EventArgs e)
        {

        }

        private void UserManual_Load(object sender, System.EventArgs e)
        {
            // The static value keeps the last pick from an earlier showing, and rad198UserManual
            // is checked in InitializeComponent before its handler is attached, so this reset
            // restores the default.
            strSelectManual = "198 Pt. Addr. User Manual";
            this.CenterToParent();
        }

        private void rad198UserManual_CheckedChanged(object sender, System.EventArgs e)
        {
            // CheckedChanged also fires on the button losing its check, so this test keeps that
            // button from overwriting the new pick.
            if (rad198UserManual.Checked)
            {
                strSelectManual = rad198UserManual.Text;
            }
        }

        private void rad636Manual_CheckedChanged(object sender, System.EventArgs e)
        {
            if(rad636Manual.Checked)
            {
                strSelectManual = rad636Manual.Text;
            }
        }

        private void rad50Manual_CheckedChanged(object sender, System.EventArgs e)
        {
            if (rad50Manual.Checked)
            {
                strSelectManual = rad50Manual.Text;
            }
        }

        private void radioButton4_CheckedChanged(object sender, System.EventArgs e)
        {
            if (radioButton4.Checked)
            {
                strSelectManual = radioButton4.Text;
            }
        }

        private void rad954Manual_CheckedChanged(object sender, System.EventArgs e)
        {
            if (rad954Manual.Checked)
            {
                strSelectManual = rad954Manual.Text;
            }
        }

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
            this.grpbxUsermanul = new System.Windows.Forms.GroupBox();
            this.radioButton4 = new System.Windows.Forms.RadioButton();
            this.rad50Manual = new System.Windows.Forms.RadioButton();
            this.rad636Manual = new System.Windows.Forms.RadioButton();
            this.rad198UserManual = new System.Windows.Forms.RadioButton();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.rad954Manual = new System.Windows.Forms.RadioButton();
            this.grpbxUsermanul.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpbxUsermanul
            // 
            this.grpbxUsermanul.Controls.Add(this.rad954Manual);
            this.grpbxUsermanul.Controls.Add(this.rad50Manual);
            this.grpbxUsermanul.Controls.Add(this.rad198UserManual);
            this.grpbxUsermanul.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpbxUsermanul.ForeColor = System.Drawing.SystemColors.ControlText;
            this.grpbxUsermanul.Location = new System.Drawing.Point(59, 63);
            this.grpbxUsermanul.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.grpbxUsermanul.Name = "grpbxUsermanul";
            this.grpbxUsermanul.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.grpbxUsermanul.Size = new System.Drawing.Size(375, 169);
            this.grpbxUsermanul.TabIndex = 0;
            this.grpbxUsermanul.TabStop = false;
            this.grpbxUsermanul.Text = "User Manual";
            // 
            // radioButton4
            // 
            this.radioButton4.AutoSize = true;
            this.radioButton4.Location = new System.Drawing.Point(13, 13);
            this.radioButton4.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.radioButton4.Name = "radioButton4";
            this.radioButton4.Size = new System.Drawing.Size(249, 21);
            this.radioButton4.TabIndex = 3;
            this.radioButton4.TabStop = true;
            this.radioButton4.Text = "MS 5/10 Zones Conv. User Manual";
            this.radioButton4.UseVisualStyleBackColor = true;
            this.radioButton4.Visible = false;
            this.radioButton4.CheckedChanged += new System.EventHandler(this.radioButton4_CheckedChanged);
            // 
            // rad50Manual
            // 
            this.rad50Manual.AutoSize = true;
            this.rad50Manual.Location = new System.Drawing.Point(53, 81);
            this.rad50Manual.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.rad50Manual.Name = "rad50Manual";
            this.rad50Manual.Size = new System.Drawing.Size(212, 21);
            this.rad50Manual.TabIndex = 2;
            this.rad50Manual.TabStop = true;
            this.rad50Manual.Text = "50 Pt. Addr. User Manual";
            this.rad50Manual.UseVisualStyleBackColor = true;
            this.rad50Manual.CheckedChanged += new System.EventHandler(this.rad50Manual_CheckedChanged);
            // 
            // rad636Manual
            // 
            this.rad636Manual.AutoSize = true;
            this.rad636Manual.Location = new System.Drawing.Point(280, 13);
            this.rad636Manual.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.rad636Manual.Name = "rad636Manual";
            this.rad636Manual.Size = new System.Drawing.Size(196, 21);
            this.rad636Manual.TabIndex = 1;
            this.rad636Manual.TabStop = true;
            this.rad636Manual.Text = "636 Pt. Addr. User Manual";
            this.rad636Manual.UseVisualStyleBackColor = true;
            this.rad636Manual.Visible = false;
            this.rad636Manual.CheckedChanged += new System.EventHandler(this.rad636Manual_CheckedChanged);
            // 
            // rad198UserManual
            // 
            this.rad198UserManual.AutoSize = true;
            this.rad198UserManual.Checked = true;
            this.rad198UserManual.Location = new System.Drawing.Point(53, 37);
            this.rad198UserManual.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.rad198UserManual.Name = "rad198UserManual";
            this.rad198UserManual.Size = new System.Drawing.Size(221, 21);
            this.rad198UserManual.TabIndex = 0;
            this.rad198UserManual.TabStop = true;
            this.rad198UserManual.Text = "198 Pt. Addr. User Manual";
            this.rad198UserManual.UseVisualStyleBackColor = true;
            this.rad198UserManual.CheckedChanged += new System.EventHandler(this.rad198UserManual_CheckedChanged);
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(112, 259);
            this.btnOK.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(100, 28);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(291, 259);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 28);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // rad954Manual
            // 
            this.rad954Manual.AutoSize = true;
            this.rad954Manual.Location = new System.Drawing.Point(53, 130);
            this.rad954Manual.Margin = new System.Windows.Forms.Padding(4);
            this.rad954Manual.Name = "rad954Manual";
            this.rad954Manual.Size = new System.Drawing.Size(221, 21);
            this.rad954Manual.TabIndex = 4;
            this.rad954Manual.TabStop = true;
            this.rad954Manual.Text = "954 Pt. Addr. User Manual";
            this.rad954Manual.UseVisualStyleBackColor = true;
            this.rad954Manual.CheckedChanged += new System.EventHandler(this.rad954Manual_CheckedChanged);
            // 
            // UserManual
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Silver;
            this.ClientSize = new System.Drawing.Size(489, 327);
            this.ControlBox = false;
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.radioButton4);
            this.Controls.Add(this.rad636Manual);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.grpbxUsermanul);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Name = "UserManual";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Choose User Manual";
            this.Load += new System.EventHandler(this.UserManual_Load);
            this.grpbxUsermanul.ResumeLayout(false);
            this.grpbxUsermanul.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
