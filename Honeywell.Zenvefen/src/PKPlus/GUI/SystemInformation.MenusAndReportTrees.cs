/*
 * Event handlers for the system-information form switch between three screens: fire panel
 * configuration, record of completion and inspection and testing. Each screen has its own tree
 * view and set of user controls, and the screen-selection handlers are the menu-item click
 * handlers. Switching screens first pushes any pending edit through the save button. It then fills
 * the screen's controls from objFacp, sets the bIsFirePanelScreen, bIsITScreen and bIsROCScreen
 * flags, and disables only the current screen's menu item. Tree selections bring the matching
 * control to the front by comparing node text, and the remaining handlers cover help, the tooltip,
 * closing and window size.
 */
using System;
using System.Windows.Forms;

using Honeywell.Zenvefen.PKPlus.Panel;
using Honeywell.Zenvefen.PKPackage.GUI;

namespace Honeywell.Zenvefen.PKPlus.GUI
{
    public partial class SystemInformation : Form
    {
        #region [Event Handlers]

        /// <summary>
        /// Opens the help topic for the connected panel type, chosen by the runtime type of
        /// objFacp. Facp9200 and FacpES200 share the 9200 help file, while Facp9600 and Facp9050
        /// each use their own. Any other panel type shows nothing. Any exception ends the handler
        /// with no message.
        /// </summary>
        private void btnSaveasTemplate_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            try
            {
                if ((objFacp is Facp9200 || objFacp is FacpES200))
                {
                    // Repaints the form before the file check, so a warning box or help window
                    // opens over an up-to-date form.
                    this.Refresh();
                    // fileExists returns -1 when the help file cannot be found. In that case a
                    // warning is shown and Help.ShowHelp is never reached.
                    int intPos = fileExists(CustomerDetail.strStaticHelpFile9200);

                    if (intPos == -1)
                    {
                        MessageBox.Show(strMessage, strPS_Tools, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    // HelpNavigator.TopicId takes the topic number as a string, so the enum value
                    // is converted to int and then to text.
                    Help.ShowHelp(this, CustomerDetail.strStaticHelpFile9200, HelpNavigator.TopicId, Convert.ToInt32(HelpIds9200.HelpID.Configuring_Record_of_Completion).ToString());
                }
                else if (objFacp is Facp9600)
                {
                    this.Refresh();
                    int intPos = fileExists(CustomerDetail.strStaticHelpFile9600);
                    if (intPos == -1)
                    {
                        MessageBox.Show(strMessage, strPS_Tools, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    // The 9600 and 9050 branches open the topic named Detectors1 from their own
                    // help-ID enums, not the record-of-completion topic used for 9200.
                    Help.ShowHelp(this, CustomerDetail.strStaticHelpFile9600, HelpNavigator.TopicId, Convert.ToInt32(HelpIDs9600.HelpID.Detectors1).ToString());
                }
                else if (objFacp is Facp9050)
                {
                    this.Refresh();
                    int intPos = fileExists(CustomerDetail.strStaticHelpFile9050);
                    if (intPos == -1)
                    {
                        MessageBox.Show(strMessage, strPS_Tools, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    Help.ShowHelp(this, CustomerDetail.strStaticHelpFile9050, HelpNavigator.TopicId, Convert.ToInt32(HelpIDs9050.HelpID.Detectors1).ToString());
                }
            }
            catch (Exception) { }
        }

        private void ReturntoMainScreen_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Refreshes the tooltip only when it no longer matches the label text, so the frequent
        /// mouse-move events reset it just once after the customer name changes.
        /// </summary>
        private void lblCustomerName_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                // string.Compare returns 0 for equal strings, so any non-zero result means the
                // tooltip is out of date.
                if (string.Compare(toolTip1.GetToolTip(lblCustomerName), lblCustomerName.Text) != 0)
                {
                    toolTip1.SetToolTip(lblCustomerName, lblCustomerName.Text);
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Shows the fire panel configuration tree. The screen flags are set before the try block,
        /// so they hold even if saving or layout throws.
        /// </summary>
        private void firePanelConfigurationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            bIsFirePanelScreen = true;
            bIsITScreen = false;
            bIsROCScreen = false;
            bIsNFPAComm = false;
            try
            {
                // boolDataChange marks unsaved edits. Clicking the save button programmatically
                // runs the same save path a user click would, before this screen's controls are
                // brought forward.
                if (boolDataChange)
                {
                    btnSaveToDatabase.PerformClick();
                }
                treeView1.BringToFront();
                treeView1.ExpandAll();
                menuStrip2.Visible = false;
                txtContextHelp.Text = "";
                txtContextHelp.Text = "This control provides context sensitive help for all the features";
                // When uploaded files exist, both save buttons are hidden. Otherwise Next is
                // offered, Prev is hidden, and the central-station control is brought forward as
                // the first page.
                if (boolUploadedFilesExist)
                {
                    btnSaveasTemplate.Visible = false;
                    btnSaveToDatabase.Visible = false;
                }
                else
                {
                    btnNext.Visible = true;
                    btnPrev.Visible = false;
                    uctrlCentralStation1.BringToFront();
                }

                // The tree is brought to the front again after uctrlCentralStation1, so it stays
                // visible above that control.
                treeView1.BringToFront();
                treeView1.ExpandAll();

                this.Cursor = Cursors.Default;
                txtContextHelp.Text = "";
                txtContextHelp.Text = "This control provides context sensitive help for all the features";
                // Cleared only once this screen has opened, so a save that throws leaves the
                // change pending.
                boolDataChange = false;
            }
            catch (Exception ex)
            {
                // Unlike the other two screen handlers, this one shows the exception message
                // instead of ignoring it.
                MessageBox.Show(ex.Message, strPS_Tools, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            finally
            {
                // Prev stays visible only when uploaded files exist and blnWalkTestData is false.
                // This runs in finally, so it holds even after an exception.
                if (!boolUploadedFilesExist || objUploadDataEnable.blnWalkTestData)
                {
                    btnPrev.Visible = false;
                }
                else
                {
                    btnPrev.Visible = true;
                }
                bFirstTimeLoading = false;
                // A read-only configuration disables both save buttons. Only this handler sets
                // Enabled; the other two screen handlers change visibility only.
                if (CustomerDetail.boolReadOnlyConfiguration)
                {
                    btnSaveasTemplate.Enabled = false;
                    btnSaveToDatabase.Enabled = false;
                }
                else
                {
                    btnSaveToDatabase.Enabled = true;
                    btnSaveasTemplate.Enabled = true;
                }
                // Keeps the save and return buttons above the screen's tree and user controls in
                // the z-order.
                btnSaveasTemplate.BringToFront();
                btnSaveToDatabase.BringToFront();
                ReturntoMainScreen.BringToFront();
                // Disabling the current screen's menu item stops it being reselected. Each screen
                // handler enables the other two items.
                firePanelConfigurationToolStripMenuItem.Enabled = false;
                inspectionAndTestingToolStripMenuItem.Enabled = true;
                recordOfCompletionToolStripMenuItem.Enabled = true;
            }
        }

        /// <summary>
        /// Shows the record of completion screen. It saves pending edits, fills all its NFPA
        /// controls from objFacp, and selects the first child node of the tree.
        /// </summary>
        private void recordOfCompletionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // bFirstTimeLoading is true while the controls are filled. It is cleared in
                // finally, so it ends false even when filling throws.
                bFirstTimeLoading = true;
                if (boolDataChange)
                {
                    btnSaveToDatabase.PerformClick();
                }
                treeViewRecordofCompletion.BringToFront();
                treeViewRecordofCompletion.ExpandAll();
                btnNext.Visible = false;
                btnPrev.Visible = false;
                uctrlNFPAProtectedSiteInfn1.BringToFront();
                fillRecordOfCompletionControls();
                try
                {
                    treeViewRecordofCompletion.Focus();
                    // The string indexer of TreeNodeCollection returns null for a missing key, so
                    // a renamed node throws here. The inner catch keeps that from skipping the
                    // rest of the handler. Setting SelectedNode raises AfterSelect, which brings
                    // forward the control whose name matches the node text.
                    treeViewRecordofCompletion.SelectedNode = treeViewRecordofCompletion.Nodes["Record of Completion"].Nodes["Node0"];
                }
                catch (Exception) { }
            }
            catch (Exception) { }
            finally
            {
                bFirstTimeLoading = false;
                // The flags are set in finally, so txtContextHelp_TextChanged treats this screen
                // as active even if loading failed.
                bIsROCScreen = true;
                bIsITScreen = false;
                bIsFirePanelScreen = false;


                btnSaveasTemplate.Visible = true;
                btnSaveToDatabase.Visible = true;
                firePanelConfigurationToolStripMenuItem.Enabled = true;
                inspectionAndTestingToolStripMenuItem.Enabled = true;
                recordOfCompletionToolStripMenuItem.Enabled = false;
                txtContextHelp.Text = "This control provides context sensitive help for all the features";

            }
        }

        /// <summary>
        /// Loads each record-of-completion control from objFacp in a fixed order. Passing by ref
        /// lets any control replace the panel reference, and every later call then sees the
        /// replacement. An exception from one control skips all the controls after it.
        /// </summary>
        private void fillRecordOfCompletionControls()
        {
            try
            {
                uctrlNFPAProtectedSiteInfn1.fillControlsAddr(ref objFacp);
                uctrlNFPAFireAlarmSystemInfn1.fillControlsAddr(ref objFacp);
                uctrlNFPATypeOfFireAlarmSystemService1.fillControlsAddr(ref objFacp);
                uctrlNFPASystemSoftware1.fillControlsAddr(ref objFacp);
                uctrlNFPASLCAutomaticInitiatingDevices1.fillControlsAddr(ref objFacp);
                uctrlNFPASupervisorySignalInitiating1.fillControlsAddr(ref objFacp);
                uctrlNFPAAnnunciators1.fillControlsAddr(ref objFacp);
                uctrlNFPAAlarmNotificationDevicesandCircuits1.fillControlsAddr(ref objFacp);
                uctrlNFPASystemPowerSupply1.fillControlsAddr(ref objFacp);
                uctrlNFPARecordOfSystemInstllnOprn1.fillControlsAddr(ref objFacp);
                uctrlNFPACertificationApprovals1.fillControlsAddr(ref objFacp);
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Shows the inspection and testing screen the same way the record of completion screen is
        /// shown. It also sets bIsNFPAComm, which no other handler sets to true.
        /// </summary>
        private void inspectionAndTestingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                bFirstTimeLoading = true;
                if (boolDataChange)
                {
                    btnSaveToDatabase.PerformClick();
                }
                bIsNFPAComm = true;
                treeViewInspectionAndTesting.BringToFront();
                treeViewInspectionAndTesting.ExpandAll();
                btnNext.Visible = false;
                btnPrev.Visible = false;
                uctrlNFPAITGeneralDetails1.BringToFront();
                fillInspectionandTestingControls();
                try
                {
                    treeViewInspectionAndTesting.Focus();
                    // Selects Node13 under the Inspection and Testing node. As with the record of
                    // completion tree, a missing key is caught by the inner try.
                    treeViewInspectionAndTesting.SelectedNode = treeViewInspectionAndTesting.Nodes["Inspection and Testing"].Nodes["Node13"];

                }
                catch (Exception) { }
            }
            catch (Exception) { }
            finally
            {
                bFirstTimeLoading = false;
                bIsITScreen = true;
                bIsROCScreen = false;
                bIsFirePanelScreen = false;
                btnSaveasTemplate.Visible = true;
                btnSaveToDatabase.Visible = true;
                firePanelConfigurationToolStripMenuItem.Enabled = true;
                inspectionAndTestingToolStripMenuItem.Enabled = false;
                recordOfCompletionToolStripMenuItem.Enabled = true;
                txtContextHelp.Text = "";
                txtContextHelp.Text = "This control provides context sensitive help for all the features";
            }
        }


        /// <summary>
        /// Loads each inspection and testing control from objFacp in order. The upload-information
        /// control receives the panel by value, so it cannot replace the reference the later
        /// controls see. Its neighbour's method is spelled fillCOntrolsAddr.
        /// </summary>
        private void fillInspectionandTestingControls()
        {
            try
            {
                uctrlNFPAITGeneralDetails1.fillControlsAddr(ref objFacp);
                uctrlNFPAITTypeTransmission1.fillCOntrolsAddr(ref objFacp);
                uctrlNFAPITUploadInformation1.fillControlsAddr(objFacp);
                uctrlNFPAITAlarmInitiatingDeviceCircuitInfn1.fillControlsAddr(ref objFacp);
                uctrlNFPAITAlarmNotificationApplianceCircuitInfn1.fillControlsAddr(ref objFacp);
                uctrlNFPAITSupervisorySignalInitiatingDevicesCircuits1.fillControlsAddr(ref objFacp);
                uctrlNFPAITSupervisingStstionMonitoring1.fillControlsAddr(ref  objFacp);
                uctrlNFPAITNotificationPriorToAnyTesting1.fillControlsAddr(ref objFacp);
                uctrlNFPAITSystemPowerSupplies1.fillControlsAddr(ref objFacp);
                uctrlNFPAITSystemTestsInspection1.fillControlsAddr(ref objFacp);
                uctrlNFPAITCombinationSystems1.fillControlsAddr(ref objFacp);
                uctrlNFPAITEmergencyCommnSystem1.fillControlsAddr(ref objFacp);
                uctrlNFPAITNotificationsApprovals1.fillControlsAddr(ref objFacp);
                uctrlNFPAITSecondaryPower1.fillControlsAddr(ref objFacp);
            }
            catch (Exception) { }
        }
        /// <summary>
        /// Goes through the return button's click, so the exit menu item and the button share a
        /// single close path.
        /// </summary>
        private void exitToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            ReturntoMainScreen.PerformClick();
        }

        /// <summary>
        /// Maps the text of the selected node to the user control to show, using a case-sensitive
        /// exact match. Text that matches no branch leaves the current control in front.
        /// </summary>
        private void treeViewInspectionAndTesting_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (e.Node.Text.Equals("General Information"))
            {
                uctrlNFPAITGeneralDetails1.BringToFront();
            }
            else if (e.Node.Text.Equals("Type Transmission"))
            {
                uctrlNFPAITTypeTransmission1.BringToFront();
            }
            else if (e.Node.Text.Equals("Signaling Line Circuit"))
            {
                // Both Signaling Line Circuit and Alarm-Initiating Devices show the same
                // alarm-initiating control.
                uctrlNFPAITAlarmInitiatingDeviceCircuitInfn1.BringToFront();
            }
            else if (e.Node.Text.Equals("Alarm-Initiating Devices"))
            {
                uctrlNFPAITAlarmInitiatingDeviceCircuitInfn1.BringToFront();
            }
            else if (e.Node.Text.Equals("Alarm Notification Appliances"))
            {
                uctrlNFPAITAlarmNotificationApplianceCircuitInfn1.BringToFront();
            }
            else if (e.Node.Text.Equals("Supervisory Signal-Initiating Devices"))
            {
                uctrlNFPAITSupervisorySignalInitiatingDevicesCircuits1.BringToFront();
            }
            else if (e.Node.Text.Equals("System Power Supplies"))
            {
                uctrlNFPAITSystemPowerSupplies1.BringToFront();
            }
            else if (e.Node.Text.Equals("Notifications Prior to Testing"))
            {
                uctrlNFPAITNotificationPriorToAnyTesting1.BringToFront();
            }
            else if (e.Node.Text.Equals("System Tests and Inspections"))
            {
                uctrlNFPAITSystemTestsInspection1.BringToFront();
            }
            else if (e.Node.Text.Equals("Secondary Power"))
            {
                uctrlNFPAITSecondaryPower1.BringToFront();
            }
            else if (e.Node.Text.Equals("Combination Systems"))
            {
                uctrlNFPAITCombinationSystems1.BringToFront();
            }
            else if (e.Node.Text.Equals("Emergency Communications Equipment"))
            {
                uctrlNFPAITEmergencyCommnSystem1.BringToFront();
            }
            else if (e.Node.Text.Equals("Supervising Station Monitoring"))
            {
                uctrlNFPAITSupervisingStstionMonitoring1.BringToFront();
            }
            else if (e.Node.Text.Equals("Notifications and Approvals"))
            {
                uctrlNFPAITNotificationsApprovals1.BringToFront();
            }
            else if (e.Node.Text.Equals("Upload Information"))
            {
                // Upload Information and Device Maintenance Information both show the
                // upload-information control.
                uctrlNFAPITUploadInformation1.BringToFront();
            }
            else if (e.Node.Text.Equals("Device Maintenance Information"))
            {
                uctrlNFAPITUploadInformation1.BringToFront();
            }
        }

        /// <summary>
        /// Does the same text-to-control mapping for the record of completion tree. The text
        /// Signaling Line Circuit appears in both trees but opens a different control in each,
        /// depending on which tree raised the event.
        /// </summary>
        private void treeViewRecordofCompletion_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (e.Node.Text.Equals("Protected Site Information"))
            {
                uctrlNFPAProtectedSiteInfn1.BringToFront();
            }
            else if (e.Node.Text.Equals("Fire Alarm System Information"))
            {
                uctrlNFPAFireAlarmSystemInfn1.BringToFront();
            }
            else if (e.Node.Text.Equals("Type Of Fire Alarm System"))
            {
                uctrlNFPATypeOfFireAlarmSystemService1.BringToFront();
            }
            else if (e.Node.Text.Equals("System Software"))
            {
                uctrlNFPASystemSoftware1.BringToFront();
            }
            else if (e.Node.Text.Equals("Signaling Line Circuit"))
            {
                // Signaling Line Circuit and Manual and Automatic Initiating Device both show the
                // SLC initiating-devices control.
                uctrlNFPASLCAutomaticInitiatingDevices1.BringToFront();
            }
            else if (e.Node.Text.Equals("Manual and Automatic Initiating Device"))
            {
                uctrlNFPASLCAutomaticInitiatingDevices1.BringToFront();
            }
            else if (e.Node.Text.Equals("Supervisory Signal-Initiating Devices"))
            {
                uctrlNFPASupervisorySignalInitiating1.BringToFront();
            }
            else if (e.Node.Text.Equals("Annunciators"))
            {
                uctrlNFPAAnnunciators1.BringToFront();
            }
            else if (e.Node.Text.Equals("Alarm Notification Devices and Circuits"))
            {
                uctrlNFPAAlarmNotificationDevicesandCircuits1.BringToFront();
            }
            else if (e.Node.Text.Equals("System Power Supply"))
            {
                uctrlNFPASystemPowerSupply1.BringToFront();
            }
            else if (e.Node.Text.Equals("Record Of System Installation and Operation"))
            {
                uctrlNFPARecordOfSystemInstllnOprn1.BringToFront();
            }
            else if (e.Node.Text.Equals("Certifications and Approvals"))
            {
                uctrlNFPACertificationApprovals1.BringToFront();
            }
        }

        /// <summary>
        /// On the inspection and testing and record of completion screens, any edit to the help box
        /// is replaced with the fixed generic sentence. On the fire panel screen both flags are
        /// false, so other text can stay.
        /// </summary>
        private void txtContextHelp_TextChanged(object sender, EventArgs e)
        {

            if (bIsITScreen || bIsROCScreen)
            {
                txtContextHelp.Text = "This control provides context sensitive help for all the features";
            }

        }

        /// <summary>
        /// Puts the form back to maximized whenever it is restored to normal size. Minimized and
        /// maximized states are left alone, so the form can be minimized but not shown at normal
        /// size.
        /// </summary>
        private void SystemInformation_SizeChanged(object sender, EventArgs e)
        {
            if (WindowState == FormWindowState.Normal)
            {
                WindowState = FormWindowState.Maximized;
            }
        }


        #endregion
    }
}
