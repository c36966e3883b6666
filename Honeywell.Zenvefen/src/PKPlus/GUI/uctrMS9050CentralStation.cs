/*
 * A central-station settings panel built on uctrlCentralStation that creates no controls of its
 * own and reuses the inherited ones. InitializeComponent repositions and resizes those controls
 * and wires a key handler and a help handler. FillValues is then called with a FACP object and
 * copies its communicator settings into the controls. Along the way it hides one rotary choice per
 * phone line for a Facp9050 and moves controls again for revision 4. Help opens only when the
 * shared SystemInformation.objFacp is a Facp9050.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Honeywell.Zenvefen.PKPackage.GUI;
using Honeywell.Zenvefen.PKPlus.Panel;

namespace Honeywell.Zenvefen.PKPlus.GUI {
	/// <summary>
	/// MS9050 Central Station
	/// </summary>
    public class uctrMS9050CentralStation : uctrlCentralStation {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// C# runs the base constructor first, so the inherited controls that InitializeComponent
        /// repositions and wires up must already exist when it runs.
        /// </summary>
        public uctrMS9050CentralStation() {
            InitializeComponent();
        }
        /// <summary>
        /// Always returns 0, and the panel ID always shows "0000". A check box is left unchanged
        /// when its description is null, and the "True" comparison is exact and case-sensitive. A
        /// phone-line radio button is also left unchanged when the description is null or matches
        /// none of the three compared strings.
        /// </summary>
        public override int FillValues(ref Honeywell.Zenvefen.PKPlus.Panel.FACP objFacp) {
            txtPanelId.Text = "0000";
            txtNoOfRings.Text = objFacp.systemConfigData.communicatorSettings.centralStation.noOfRings.strFeatureValue;
            txtTroubleCallLimit.Text = objFacp.systemConfigData.communicatorSettings.centralStation.troubleCallLimit.strFeatureValue;
            if (objFacp.systemConfigData.communicatorSettings.centralStation.communicator.strFeatureValueDesc != null) {
                if (objFacp.systemConfigData.communicatorSettings.centralStation.communicator.strFeatureValueDesc == "True") {
                    chkCommunicatorEnabled.Checked = true;
                }
                else {
                    chkCommunicatorEnabled.Checked = false;
                }
            }
            if (objFacp.systemConfigData.communicatorSettings.centralStation.centralStationReporting.strFeatureValueDesc != null) {
                if (objFacp.systemConfigData.communicatorSettings.centralStation.centralStationReporting.strFeatureValueDesc == "True") {
                    chkReportingEnabled.Checked = true;
                }
                else {
                    chkReportingEnabled.Checked = false;
                }
            }
            cmbReportingStyle.SelectedItem = objFacp.systemConfigData.communicatorSettings.centralStation.reportingStyle.strFeatureValueDesc;
            cmbBackupReporting.SelectedItem = objFacp.systemConfigData.communicatorSettings.centralStation.csBackupReporting.strFeatureValueDesc;
            if (objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.phoneLine.strFeatureValueDesc != null) {
                if (objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.phoneLine.strFeatureValueDesc == "Touch Tone") {
                    rbTouchTone_2.Checked = true;
                }
                else if (objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.phoneLine.strFeatureValueDesc == "Rotary 67/33") {
                    rbRotary67_2.Checked = true;
                }
                else if (objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.phoneLine.strFeatureValueDesc == "Rotary 60/40") {
                    rbRotary62_2.Checked = true;
                }
            }
            // grpPhoneLine2 is 158 pixels high after InitializeComponent, so the first call leaves
            // it 98 pixels high; each later call subtracts another 60.
            if (objFacp is Facp9050) {
                rbRotary62_2.Visible = false;
                rbRotary67_2.Text = strRotaryMS9050;
                grpPhoneLine2.Height = grpPhoneLine2.Height - 60;
                rbRotary62_1.Visible = false;
                rbRotary67_1.Text = strRotaryMS9050;
                grpPhoneLine1.Height = grpPhoneLine1.Height - 60;                
            }
            // Only revisions 5 and 6 set the supervision radios. A stored value of exactly "0"
            // selects Enabled, and any other value, null included, selects Disabled.
            if (objFacp.intRevisionID == 5 || objFacp.intRevisionID == 6) {
                if (objFacp.systemConfigData.communicatorSettings.centralStation.secondaryPhoneSupervision.strFeatureValue == "0") {
                    radPhoneLineEnabled.Checked = true;
                    radPhoneLineDisabled.Checked = false;
                }
                else {
                    radPhoneLineEnabled.Checked = false;
                    radPhoneLineDisabled.Checked = true;
                }
            }
            if (objFacp.systemConfigData.communicatorSettings.primaryCentralStation.phoneLine.strFeatureValueDesc != null) {
                if (objFacp.systemConfigData.communicatorSettings.primaryCentralStation.phoneLine.strFeatureValueDesc == "Touch Tone") {
                    rbTouchTone1.Checked = true;
                }
                else if (objFacp.systemConfigData.communicatorSettings.primaryCentralStation.phoneLine.strFeatureValueDesc == "Rotary 67/33") {
                    rbRotary67_1.Checked = true;
                }
                else if (objFacp.systemConfigData.communicatorSettings.primaryCentralStation.phoneLine.strFeatureValueDesc == "Rotary 60/40") {
                    rbRotary62_1.Checked = true;
                }
            }
            // Passing the current Width and Height moves these controls without resizing them, so
            // the Facp9050 height reduction above is kept.
            if (objFacp.intRevisionID == 4)
            {
                grpPhoneLine1.SetBounds(29, 137, grpPhoneLine1.Width, grpPhoneLine1.Height);
                rbTouchTone1.SetBounds(32, 32, rbTouchTone1.Width, rbTouchTone1.Height);
                rbRotary67_1.SetBounds(32, 65, rbRotary67_1.Width, rbRotary67_1.Height);
                grpPhoneLine2.SetBounds(29, 246, grpPhoneLine2.Width, grpPhoneLine2.Height);
                rbTouchTone_2.SetBounds(32, 32, rbTouchTone_2.Width, rbTouchTone_2.Height);
                rbRotary67_2.SetBounds(32, 65, rbRotary67_2.Width, rbRotary67_2.Height);
            }
            return 0;
        }

        /// <summary>
        /// A missing help file gives a warning and no help. Otherwise the topic id is the enum
        /// value's integer written as decimal text. Exceptions are swallowed, so a help failure
        /// shows nothing.
        /// </summary>
        private void uctrMS9050CentralStation_HelpRequested(object sender, HelpEventArgs hlpevent) {
            try {
                if (SystemInformation.objFacp is Facp9050) {
                    this.Refresh();
                    int retVal = fileExists(CustomerDetail.strStaticHelpFile9050);
                    if (retVal == -1) {
                        MessageBox.Show(strMessage, "FS-Tools", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    Help.ShowHelp(this, CustomerDetail.strStaticHelpFile9050, HelpNavigator.TopicId, Convert.ToInt32(HelpIDs9600.HelpID.Central_Station4).ToString());
                }
            }
            catch (Exception) {
            }
        }
         /// <summary>
         /// Tab typed in the communicator check box moves focus to the number-of-rings text box.
         /// </summary>
         private void chkCommunicatorEnabled_KeyPress(object sender, KeyPressEventArgs e) {
            if (e.KeyChar == '\t') {
                txtNoOfRings.Focus();
            }
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout is suspended on each group and on the control itself while positions, sizes and
        /// the two handlers are set, then resumed and performed once per container.
        /// </summary>
        private void InitializeComponent() {
            this.grpCommunicator.SuspendLayout();
            this.grpPhoneLine1.SuspendLayout();
            this.grpPhoneLine2.SuspendLayout();
            this.gbxSecondarySupervision.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpCommunicator
            // 
            this.grpCommunicator.Location = new System.Drawing.Point(29, 77);
            this.grpCommunicator.Size = new System.Drawing.Size(324, 49);
            // 
            // chkCommunicatorEnabled
            // 
            this.chkCommunicatorEnabled.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.chkCommunicatorEnabled_KeyPress);
            // 
            // chkReportingEnabled
            // 
            this.chkReportingEnabled.Location = new System.Drawing.Point(556, 54);
            // 
            // txtPanelId
            // 
            this.txtPanelId.Location = new System.Drawing.Point(195, 19);
            // 
            // txtNoOfRings
            // 
            this.txtNoOfRings.Location = new System.Drawing.Point(195, 19);
            // 
            // label27
            // 
            this.label27.Location = new System.Drawing.Point(6, 22);
            // 
            // label28
            // 
            this.label28.Location = new System.Drawing.Point(8, 22);
            this.label28.Visible = false;
            // 
            // grpPhoneLine1
            // 
            this.grpPhoneLine1.Location = new System.Drawing.Point(23, 83);
            // 
            // grpPhoneLine2
            // 
            this.grpPhoneLine2.Location = new System.Drawing.Point(23, 280);
            this.grpPhoneLine2.Size = new System.Drawing.Size(511, 158);
            // 
            // gbxSecondarySupervision
            // 
            this.gbxSecondarySupervision.Location = new System.Drawing.Point(767, 280);
            this.gbxSecondarySupervision.Size = new System.Drawing.Size(324, 64);
            // 
            // uctrMS9050CentralStation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Name = "uctrMS9050CentralStation";
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.uctrMS9050CentralStation_HelpRequested);
            this.grpCommunicator.ResumeLayout(false);
            this.grpCommunicator.PerformLayout();
            this.grpPhoneLine1.ResumeLayout(false);
            this.grpPhoneLine1.PerformLayout();
            this.grpPhoneLine2.ResumeLayout(false);
            this.grpPhoneLine2.PerformLayout();
            this.gbxSecondarySupervision.ResumeLayout(false);
            this.gbxSecondarySupervision.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
