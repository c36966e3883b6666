namespace Honeywell.Zenvefen.PKPackage.GUI
{
    partial class CommunicatorSelector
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
            this.radCommunicator = new System.Windows.Forms.RadioButton();
            this.radPathwayCommunicator = new System.Windows.Forms.RadioButton();
            this.btnOK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            //
            // radCommunicator
            //
            this.radCommunicator.Checked = true;
            this.radCommunicator.Location = new System.Drawing.Point(15, 15);
            this.radCommunicator.Name = "radCommunicator";
            this.radCommunicator.Size = new System.Drawing.Size(250, 24);
            this.radCommunicator.TabStop = true;
            this.radCommunicator.Text = "Panel Communicator";
            //
            // radPathwayCommunicator
            //
            this.radPathwayCommunicator.Location = new System.Drawing.Point(15, 45);
            this.radPathwayCommunicator.Name = "radPathwayCommunicator";
            this.radPathwayCommunicator.Size = new System.Drawing.Size(250, 24);
            this.radPathwayCommunicator.Text = "Pathway Communicator";
            //
            // btnOK
            //
            this.btnOK.Location = new System.Drawing.Point(180, 80);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(85, 27);
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            //
            // CommunicatorSelector
            //
            this.AcceptButton = this.btnOK;
            this.ClientSize = new System.Drawing.Size(280, 120);
            this.Controls.Add(this.radCommunicator);
            this.Controls.Add(this.radPathwayCommunicator);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CommunicatorSelector";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Communicator Selector";
            this.ResumeLayout(false);
        }

        #endregion
        private System.Windows.Forms.RadioButton radCommunicator;
        public System.Windows.Forms.RadioButton radPathwayCommunicator;
        private System.Windows.Forms.Button btnOK;
    }
}
