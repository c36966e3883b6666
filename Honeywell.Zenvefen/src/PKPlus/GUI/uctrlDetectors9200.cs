/*
 * Adapts the inherited detector panel by layout alone: its setup method moves and resizes the
 * search and loop controls, and the constructor then sets the grid's edit mode.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Honeywell.Zenvefen.PSTools;
using Honeywell.Zenvefen.PSTools.Globals;

namespace Honeywell.Zenvefen.PKPlus.GUI
{
    public class uctrlDetectors9200 : uctrlDetectors
    {
        /// <summary>
        /// Stays null because the setup method creates no components, so Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Constructor
        #region uctrlDetectors9200
        public uctrlDetectors9200()
        {
            InitializeComponent();
            // Cells start editing as soon as they take focus.
            gridDetectors.EditMode = DataGridViewEditMode.EditOnEnter;
        }
        #endregion
        #endregion

        protected override void Dispose(bool disposing)
        {
            // Owned components are released only on explicit disposal, not during finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Moves or hides inherited controls only; the loop combo and loops 2 and 3 are hidden for
        /// this single-loop panel.
        /// </summary>
        private void InitializeComponent()
        {
            this.grpView.SuspendLayout();
            this.pnlSearch.SuspendLayout();
            this.grpSearch.SuspendLayout();
            this.pnlLoops.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpView
            // 
            this.grpView.Location = new System.Drawing.Point(6, 41);
            // 
            // pnlSearch
            // 
            this.pnlSearch.Location = new System.Drawing.Point(250, 44);
            // 
            // grpSearch
            // 
            this.grpSearch.Location = new System.Drawing.Point(1, -2);
            this.grpSearch.Size = new System.Drawing.Size(527, 115);
            // 
            // btnShowAll
            // 
            this.btnShowAll.Location = new System.Drawing.Point(442, 81);
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(368, 81);
            // 
            // cmbValue
            // 
            this.cmbValue.Location = new System.Drawing.Point(321, 49);
            this.cmbValue.Size = new System.Drawing.Size(196, 21);
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(281, 57);
            // 
            // lDeviceAddress
            // 
            this.lDeviceAddress.Location = new System.Drawing.Point(4, 49);
            // 
            // label2
            // 
            this.label2.Visible = false;
            // 
            // cmbFieldType
            // 
            this.cmbFieldType.Location = new System.Drawing.Point(74, 49);
            this.cmbFieldType.Size = new System.Drawing.Size(175, 21);
            // 
            // cmbLoop
            // 
            this.cmbLoop.Visible = false;
            // 
            // pnlLoops
            // 
            this.pnlLoops.Location = new System.Drawing.Point(251, 29);
            this.pnlLoops.Size = new System.Drawing.Size(535, 133);
            // 
            // groupBox1
            // 
            this.groupBox1.Location = new System.Drawing.Point(0, 13);
            // 
            // rdbLoop2
            // 
            this.rdbLoop2.Visible = false;
            // 
            // rdbLoop1
            // 
            this.rdbLoop1.Location = new System.Drawing.Point(33, 48);
            // 
            // rdbLoop3
            // 
            this.rdbLoop3.Visible = false;
            // 
            // uctrlDetectors9200
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "uctrlDetectors9200";
            this.grpView.ResumeLayout(false);
            this.grpView.PerformLayout();
            this.pnlSearch.ResumeLayout(false);
            this.grpSearch.ResumeLayout(false);
            this.grpSearch.PerformLayout();
            this.pnlLoops.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
