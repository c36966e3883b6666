namespace Honeywell.Zenvefen.PKPackage.GUI
{
    partial class DeleteTemplate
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
            this.lblPanelType = new System.Windows.Forms.Label();
            this.cbxPanelType = new System.Windows.Forms.ComboBox();
            this.lstTemplates = new System.Windows.Forms.ListBox();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            //
            // lblPanelType
            //
            this.lblPanelType.Location = new System.Drawing.Point(10, 15);
            this.lblPanelType.Name = "lblPanelType";
            this.lblPanelType.Size = new System.Drawing.Size(90, 20);
            this.lblPanelType.Text = "Panel Type";
            //
            // cbxPanelType
            //
            this.cbxPanelType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxPanelType.Location = new System.Drawing.Point(105, 12);
            this.cbxPanelType.Name = "cbxPanelType";
            this.cbxPanelType.Size = new System.Drawing.Size(180, 23);
            this.cbxPanelType.SelectedIndexChanged += new System.EventHandler(this.cbxPanelType_SelectedIndexChanged);
            //
            // lstTemplates
            //
            this.lstTemplates.Location = new System.Drawing.Point(10, 45);
            this.lstTemplates.Name = "lstTemplates";
            this.lstTemplates.Size = new System.Drawing.Size(275, 150);
            //
            // btnDelete
            //
            this.btnDelete.Location = new System.Drawing.Point(105, 205);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(85, 27);
            this.btnDelete.Text = "&Delete";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            //
            // btnClose
            //
            this.btnClose.Location = new System.Drawing.Point(200, 205);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(85, 27);
            this.btnClose.Text = "&Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            //
            // DeleteTemplate
            //
            this.ClientSize = new System.Drawing.Size(300, 245);
            this.Controls.Add(this.lblPanelType);
            this.Controls.Add(this.cbxPanelType);
            this.Controls.Add(this.lstTemplates);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnClose);
            this.Name = "DeleteTemplate";
            this.Text = "Delete Template";
            this.ResumeLayout(false);
        }

        #endregion
        private System.Windows.Forms.Label lblPanelType;
        private System.Windows.Forms.ComboBox cbxPanelType;
        private System.Windows.Forms.ListBox lstTemplates;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnClose;
    }
}
