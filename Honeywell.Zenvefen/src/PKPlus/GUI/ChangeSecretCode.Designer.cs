namespace Honeywell.Zenvefen.PKPlus.GUI
{
    partial class ChangeSecretCode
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
            this.lblNewSecretCode = new System.Windows.Forms.Label();
            this.tbxNewSecretCode = new System.Windows.Forms.TextBox();
            this.lblConfirmSecretCode = new System.Windows.Forms.Label();
            this.tbxConfirmSecretCode = new System.Windows.Forms.TextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            //
            // lblNewSecretCode
            //
            this.lblNewSecretCode.Location = new System.Drawing.Point(10, 15);
            this.lblNewSecretCode.Name = "lblNewSecretCode";
            this.lblNewSecretCode.Size = new System.Drawing.Size(140, 23);
            this.lblNewSecretCode.Text = "New secret code";
            //
            // tbxNewSecretCode
            //
            this.tbxNewSecretCode.Location = new System.Drawing.Point(160, 15);
            this.tbxNewSecretCode.MaxLength = 4;
            this.tbxNewSecretCode.Name = "tbxNewSecretCode";
            this.tbxNewSecretCode.PasswordChar = '*';
            this.tbxNewSecretCode.Size = new System.Drawing.Size(120, 23);
            //
            // lblConfirmSecretCode
            //
            this.lblConfirmSecretCode.Location = new System.Drawing.Point(10, 45);
            this.lblConfirmSecretCode.Name = "lblConfirmSecretCode";
            this.lblConfirmSecretCode.Size = new System.Drawing.Size(140, 23);
            this.lblConfirmSecretCode.Text = "Confirm secret code";
            //
            // tbxConfirmSecretCode
            //
            this.tbxConfirmSecretCode.Location = new System.Drawing.Point(160, 45);
            this.tbxConfirmSecretCode.MaxLength = 4;
            this.tbxConfirmSecretCode.Name = "tbxConfirmSecretCode";
            this.tbxConfirmSecretCode.PasswordChar = '*';
            this.tbxConfirmSecretCode.Size = new System.Drawing.Size(120, 23);
            //
            // btnOK
            //
            this.btnOK.Location = new System.Drawing.Point(60, 85);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(100, 25);
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            //
            // btnCancel
            //
            this.btnCancel.Location = new System.Drawing.Point(170, 85);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 25);
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            //
            // ChangeSecretCode
            //
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(300, 125);
            this.Controls.Add(this.lblNewSecretCode);
            this.Controls.Add(this.tbxNewSecretCode);
            this.Controls.Add(this.lblConfirmSecretCode);
            this.Controls.Add(this.tbxConfirmSecretCode);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ChangeSecretCode";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Secret Code";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblNewSecretCode;
        private System.Windows.Forms.TextBox tbxNewSecretCode;
        private System.Windows.Forms.Label lblConfirmSecretCode;
        private System.Windows.Forms.TextBox tbxConfirmSecretCode;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
