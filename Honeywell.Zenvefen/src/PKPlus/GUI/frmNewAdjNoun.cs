/*
 * A modal dialog that takes one custom adjective or noun and appends it to the matching list in
 * SystemInformation.objFacp.deviceConfigData. The mode string given to the constructor sets the
 * length limit on load, picks which DeviceSettings combo box is searched for duplicates, and picks
 * which list receives the text.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Honeywell.Zenvefen.PKPlus.GUI
{
    public class frmNewAdjNoun : Form
    {
        private const string strMessage = "The entered custom type already exists.  Please enter another valid custom type.";
        private Label lblText;
        private TextBox txtAdj;
        private Label lblAdj;
        private Button btnOk;
        private Button btnCancel;
        /// <summary>
        /// Stays empty with the parameterless constructor, so OK then saves nothing and just
        /// closes.
        /// </summary>
        private string strLabelType = "";
        private System.ComponentModel.IContainer components = null;

        public frmNewAdjNoun()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        public frmNewAdjNoun(string strType)
        {
            strLabelType = strType;
            InitializeComponent();
        }

        private void btnOk_Click(object sender, System.EventArgs e)
        {
            string str = txtAdj.Text;
            // Trimming is only for the blank test: "   " saves nothing and closes, while the
            // untrimmed text is what gets checked and stored.
            string strVal = txtAdj.Text.Trim();
            if (strLabelType == "Adjective")
            {
                if (strVal.Length > 0)
                {
                    // On a duplicate the box is cleared and the method returns before Close, so
                    // the dialog stays open for another try.
                    if (DeviceSettings.cmbAdjective.Items.Contains(str))
                    {
                        MessageBox.Show(strMessage, @"Custom Adjective", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        txtAdj.Text = "";
                        return;
                    }

                    SystemInformation.objFacp.deviceConfigData.adjectives.Add(str);
                    // Flags unsaved changes once an entry has been added.
                    SystemInformation.boolDataChange = true;
                }
            }
            else if (strLabelType == "Noun")
            {
                if (strVal.Length > 0)
                {
                    if (DeviceSettings.cmbNoun.Items.Contains(str))
                    {
                        MessageBox.Show(strMessage, @"Custom Noun", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        txtAdj.Text = "";
                        return;
                    }
                    SystemInformation.objFacp.deviceConfigData.nouns.Add(str);
                    SystemInformation.boolDataChange = true;
                }
            }
            Close();
        }

        /// <summary>
        /// The designer also sets DialogResult.Cancel on this button, so closing here returns
        /// Cancel to the caller.
        /// </summary>
        private void button1_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        private void txtAdj_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            int key = e.KeyChar;
            // Backslash (code 92) is swallowed and never reaches the box.
            if (key == 92)
            {
                e.Handled = true;
            }
            else if (key > 96 && key < 123)
            {
                // Lowercase letters become uppercase, e.g. 'a' (97) becomes 65, 'A'.
                key = key - 32;
                e.KeyChar = (char) key;
            }
        }

        private void frmNewAdjNoun_Load(object sender, System.EventArgs e)
        {
            if (strLabelType == "Adjective")
            {
                // Overrides the designer's default limit of 10, which nouns keep.
                txtAdj.MaxLength = 9;
            }
            else if (strLabelType == "Noun")
            {
                txtAdj.MaxLength = 10;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            lblText = new Label();
            txtAdj = new TextBox();
            lblAdj = new Label();
            btnOk = new Button();
            btnCancel = new Button();
            SuspendLayout();
            //
            // lblText
            //
            lblText.AutoSize = true;
            lblText.Location = new Point(30, 27);
            lblText.Name = "lblText";
            lblText.Size = new Size(0, 13);
            lblText.TabIndex = 0;
            //
            // txtAdj
            //
            txtAdj.Location = new Point(15, 43);
            txtAdj.MaxLength = 10;
            txtAdj.Name = "txtAdj";
            txtAdj.ShortcutsEnabled = false;
            txtAdj.Size = new Size(243, 20);
            txtAdj.TabIndex = 1;
            txtAdj.KeyPress += new KeyPressEventHandler(txtAdj_KeyPress);
            //
            // lblAdj
            //
            lblAdj.AutoSize = true;
            lblAdj.Location = new Point(12, 14);
            lblAdj.Name = "lblAdj";
            lblAdj.Size = new Size(154, 13);
            lblAdj.TabIndex = 2;
            lblAdj.Text = "Enter Custom Adjective/Noun :";
            //
            // btnOk
            //
            btnOk.BackColor = SystemColors.Control;
            btnOk.FlatStyle = FlatStyle.System;
            btnOk.Location = new Point(76, 87);
            btnOk.Name = "btnOk";
            btnOk.Size = new Size(58, 23);
            btnOk.TabIndex = 3;
            btnOk.Text = "OK";
            btnOk.UseVisualStyleBackColor = false;
            btnOk.Click += new EventHandler(btnOk_Click);
            //
            // btnCancel
            //
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.FlatStyle = FlatStyle.System;
            btnCancel.Location = new Point(140, 87);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(58, 23);
            btnCancel.TabIndex = 4;
            btnCancel.Text = "Cancel";
            btnCancel.UseVisualStyleBackColor = true;
            btnCancel.Click += new EventHandler(button1_Click);
            //
            // frmNewAdjNoun
            //
            AcceptButton = btnOk;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.WhiteSmoke;
            CancelButton = btnCancel;
            ClientSize = new Size(277, 122);
            Controls.Add(btnCancel);
            Controls.Add(btnOk);
            Controls.Add(lblAdj);
            Controls.Add(txtAdj);
            Controls.Add(lblText);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmNewAdjNoun";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Load += new EventHandler(frmNewAdjNoun_Load);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
