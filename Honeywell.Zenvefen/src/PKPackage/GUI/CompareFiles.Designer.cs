namespace Honeywell.Zenvefen.PKPackage.GUI
{
    partial class CompareFiles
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
            this.components = new System.ComponentModel.Container();
            this.lblFirstCustomer = new System.Windows.Forms.Label();
            this.cbxFirstCustomer = new System.Windows.Forms.ComboBox();
            this.lblFirstConfiguration = new System.Windows.Forms.Label();
            this.cbxFirstConfiguration = new System.Windows.Forms.ComboBox();
            this.lblSecondCustomer = new System.Windows.Forms.Label();
            this.cbxSecondCustomer = new System.Windows.Forms.ComboBox();
            this.lblSecondConfiguration = new System.Windows.Forms.Label();
            this.cbxSecondConfiguration = new System.Windows.Forms.ComboBox();
            this.btnCompare = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            //
            // lblFirstCustomer
            //
            this.lblFirstCustomer.Location = new System.Drawing.Point(10, 15);
            this.lblFirstCustomer.Name = "lblFirstCustomer";
            this.lblFirstCustomer.Size = new System.Drawing.Size(130, 20);
            this.lblFirstCustomer.Text = "First Customer";
            //
            // cbxFirstCustomer
            //
            this.cbxFirstCustomer.Location = new System.Drawing.Point(145, 12);
            this.cbxFirstCustomer.Name = "cbxFirstCustomer";
            this.cbxFirstCustomer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxFirstCustomer.Size = new System.Drawing.Size(250, 23);
            this.cbxFirstCustomer.SelectedIndexChanged += new System.EventHandler(this.cbxFirstCustomer_SelectedIndexChanged);
            //
            // lblFirstConfiguration
            //
            this.lblFirstConfiguration.Location = new System.Drawing.Point(10, 45);
            this.lblFirstConfiguration.Name = "lblFirstConfiguration";
            this.lblFirstConfiguration.Size = new System.Drawing.Size(130, 20);
            this.lblFirstConfiguration.Text = "Configuration";
            //
            // cbxFirstConfiguration
            //
            this.cbxFirstConfiguration.Location = new System.Drawing.Point(145, 42);
            this.cbxFirstConfiguration.Name = "cbxFirstConfiguration";
            this.cbxFirstConfiguration.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxFirstConfiguration.Size = new System.Drawing.Size(250, 23);
            //
            // lblSecondCustomer
            //
            this.lblSecondCustomer.Location = new System.Drawing.Point(10, 85);
            this.lblSecondCustomer.Name = "lblSecondCustomer";
            this.lblSecondCustomer.Size = new System.Drawing.Size(130, 20);
            this.lblSecondCustomer.Text = "Second Customer";
            //
            // cbxSecondCustomer
            //
            this.cbxSecondCustomer.Location = new System.Drawing.Point(145, 82);
            this.cbxSecondCustomer.Name = "cbxSecondCustomer";
            this.cbxSecondCustomer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxSecondCustomer.Size = new System.Drawing.Size(250, 23);
            this.cbxSecondCustomer.SelectedIndexChanged += new System.EventHandler(this.cbxSecondCustomer_SelectedIndexChanged);
            //
            // lblSecondConfiguration
            //
            this.lblSecondConfiguration.Location = new System.Drawing.Point(10, 115);
            this.lblSecondConfiguration.Name = "lblSecondConfiguration";
            this.lblSecondConfiguration.Size = new System.Drawing.Size(130, 20);
            this.lblSecondConfiguration.Text = "Configuration";
            //
            // cbxSecondConfiguration
            //
            this.cbxSecondConfiguration.Location = new System.Drawing.Point(145, 112);
            this.cbxSecondConfiguration.Name = "cbxSecondConfiguration";
            this.cbxSecondConfiguration.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxSecondConfiguration.Size = new System.Drawing.Size(250, 23);
            //
            // btnCompare
            //
            this.btnCompare.Location = new System.Drawing.Point(215, 150);
            this.btnCompare.Name = "btnCompare";
            this.btnCompare.Size = new System.Drawing.Size(85, 27);
            this.btnCompare.Text = "Compare";
            this.btnCompare.UseVisualStyleBackColor = true;
            this.btnCompare.Click += new System.EventHandler(this.btnCompare_Click);
            //
            // btnClose
            //
            this.btnClose.Location = new System.Drawing.Point(310, 150);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(85, 27);
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            //
            // CompareFiles
            //
            this.ClientSize = new System.Drawing.Size(410, 190);
            this.Controls.Add(this.lblFirstCustomer);
            this.Controls.Add(this.cbxFirstCustomer);
            this.Controls.Add(this.lblFirstConfiguration);
            this.Controls.Add(this.cbxFirstConfiguration);
            this.Controls.Add(this.lblSecondCustomer);
            this.Controls.Add(this.cbxSecondCustomer);
            this.Controls.Add(this.lblSecondConfiguration);
            this.Controls.Add(this.cbxSecondConfiguration);
            this.Controls.Add(this.btnCompare);
            this.Controls.Add(this.btnClose);
            this.Name = "CompareFiles";
            this.Text = "Compare Files";
            this.Load += new System.EventHandler(this.CompareFiles_Load);
            this.ResumeLayout(false);
        }

        #endregion
        private System.Windows.Forms.Label lblFirstCustomer;
        private System.Windows.Forms.ComboBox cbxFirstCustomer;
        private System.Windows.Forms.Label lblFirstConfiguration;
        private System.Windows.Forms.ComboBox cbxFirstConfiguration;
        private System.Windows.Forms.Label lblSecondCustomer;
        private System.Windows.Forms.ComboBox cbxSecondCustomer;
        private System.Windows.Forms.Label lblSecondConfiguration;
        private System.Windows.Forms.ComboBox cbxSecondConfiguration;
        private System.Windows.Forms.Button btnCompare;
        private System.Windows.Forms.Button btnClose;
    }
}
