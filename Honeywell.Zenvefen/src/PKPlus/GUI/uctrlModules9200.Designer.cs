namespace Honeywell.Zenvefen.PKPlus.GUI
{
    partial class uctrlModules9200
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.grpSearch.SuspendLayout();
            this.grpView.SuspendLayout();
            this.pnlSearch.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.pnlLoops.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpSearch
            // 
            this.grpSearch.Location = new System.Drawing.Point(1, 1);
            this.grpSearch.Size = new System.Drawing.Size(527, 115);

            // 
            // lDeviceAddress
            // 
            this.lDeviceAddress.Location = new System.Drawing.Point(4, 49);


            // 
            // label2
            // 
            this.label2.Visible = false;
            // 
            // cmbValue
            // 
            this.cmbValue.Location = new System.Drawing.Point(336, 49);
            // 
            // cmbFieldType
            // 
            this.cmbFieldType.Location = new System.Drawing.Point(74, 48);
            this.cmbFieldType.Size = new System.Drawing.Size(196, 21);
            // 
            // cmbLoop
            // 
            this.cmbLoop.Visible = false;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(296, 52);
            // 
            // grpView
            // 
            this.grpView.Location = new System.Drawing.Point(6, 41);
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(368, 81);
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(442, 81);
            // 
            // pnlSearch
            // 
            this.pnlSearch.Location = new System.Drawing.Point(250, 41);
            this.pnlSearch.Size = new System.Drawing.Size(535, 122);
            // 
            // groupBox3
            // 
            this.groupBox3.Location = new System.Drawing.Point(1, 1);
            // 
            // rdbLoop2
            // 
            this.rdbLoop2.Visible = false;
            // 
            // rdbLoop1
            // 
            this.rdbLoop1.Location = new System.Drawing.Point(33, 48);
            // 
            // pnlLoops
            // 
            this.pnlLoops.Location = new System.Drawing.Point(250, 41);
            this.pnlLoops.Size = new System.Drawing.Size(527, 122);
            // 
            // uctrlModules9200
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "uctrlModules9200";
            this.grpSearch.ResumeLayout(false);
            this.grpSearch.PerformLayout();
            this.grpView.ResumeLayout(false);
            this.grpView.PerformLayout();
            this.pnlSearch.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.pnlLoops.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
