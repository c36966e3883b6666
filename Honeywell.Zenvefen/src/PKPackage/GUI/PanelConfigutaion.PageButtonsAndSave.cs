/*
 * Implements the page navigation, grid cell-entry behaviour and database save of the panel
 * configuration form. Each page button calls changeColor to reset every page button, highlights
 * itself and brings its panel to the front. Configuration pages then bring PanSaveForConfiguration
 * to the top, while report pages (history, walk test, status, troubleshoot, time/date) bring
 * panel4 forward instead. The Previous/Next buttons only call PerformClick on a page button, and a
 * few choose their target from boolDactEnable. The save handler checks the machine lock, copies
 * zone descriptions into udtFACPForDataPopulation and stores it through the manager, then clears
 * boolValueUpdated on success.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using Honeywell.Zenvefen.PKPackage.Panel;
using Honeywell.Zenvefen.PKPackage.Data;
using Honeywell.Zenvefen.PKPackage.GUI;
using UploadDownload = Honeywell.Zenvefen.PKPackage.GUI.Upload_Download_Conventional;

namespace Honeywell.Zenvefen.PKPackage.GUI
{
    public partial class PanelConfigutaion : Form
    {
        /// <summary>
        /// Shows the history report page. panRecordOfCompletion is sent back so it cannot cover the
        /// history panel, and panel4 is brought forward as on the other report pages.
        /// </summary>
        private void btnHistory_Click(object sender, EventArgs e)
        {
            // Resets every page button first, so only the one highlighted next stays SlateBlue.
            changeColor();
            btnHistory.BackColor = Color.SlateBlue;
            btnHistory.ForeColor = Color.White;
            // Gives the history grid keyboard focus so the arrow keys work right away.
            gridHistory.Select();
            panRecordOfCompletion.SendToBack();
            panHistory.BringToFront();
            panel4.BringToFront();
            lblConte.Text = "";
        }

        /// <summary>
        /// Shows the walk test report page, using the same panel order as the other report pages.
        /// </summary>
        private void btnWalkTestData_Click(object sender, EventArgs e)
        {
            changeColor();
            btnWalkTestData.BackColor = Color.SlateBlue;
            btnWalkTestData.ForeColor = Color.White;
            lblConte.Text = "";
            gridWalkTest.Select();
            panRecordOfCompletion.SendToBack();
            panWalkTestData.BringToFront();
            panel4.BringToFront();
        }

        /// <summary>
        /// Shows the system status report page, with the zone status grid focused.
        /// </summary>
        private void btnSystemStatus_Click(object sender, EventArgs e)
        {
            changeColor();
            btnSystemStatus.BackColor = Color.SlateBlue;
            btnSystemStatus.ForeColor = Color.White;
            lblConte.Text = "";
            gridZoneStatus.Select();
            panRecordOfCompletion.SendToBack();
            panSystemStatus.BringToFront();
            panel4.BringToFront();
        }

        /// <summary>
        /// Shows the troubleshooting report page, with the zone trouble grid focused.
        /// </summary>
        private void btnTroubleshoot_Click(object sender, EventArgs e)
        {
            changeColor();
            btnTroubleshoot.BackColor = Color.SlateBlue;
            btnTroubleshoot.ForeColor = Color.White;
            lblConte.Text = "";
            gridZonesTrouble.Select();
            panRecordOfCompletion.SendToBack();
            panTroubleShoot.BringToFront();
            panel4.BringToFront();
        }

        /// <summary>
        /// Shows the input/output configuration page. panel4 is sent back so that the save panel
        /// brought forward here is not hidden behind the report-page panel.
        /// </summary>
        private void btnInputOutput_Click(object sender, EventArgs e)
        {
            changeColor();
            btnInputOutput.BackColor = Color.SlateBlue;
            btnInputOutput.ForeColor = Color.White;
            panInputOutput.BringToFront();
            PanSaveForConfiguration.BringToFront();
            panel4.SendToBack();
            // Rows[0] throws when gridZoneFirstFive has no rows. The catch then skips the rest of
            // this block, so the hint label is not cleared and the grid is not focused.
            try
            {
                gridZoneFirstFive.Rows[0].Cells[1].Selected = true;
                gridRelayIpOp.ClearSelection();
                lblConte.Text = "";
                gridZoneFirstFive.Select();
            }
            catch (Exception ee)
            {
            }
        }

        /// <summary>
        /// Previous button that returns to the input/output page.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            btnInputOutput.PerformClick();
        }

        /// <summary>
        /// Shows the DACT page with the enable checkbox focused. This handler does not move panel4.
        /// </summary>
        private void btnDACT_Click(object sender, EventArgs e)
        {
            changeColor();
            btnDACT.BackColor = Color.SlateBlue;
            btnDACT.ForeColor = Color.White;
            cbxDACTEnable.Select();
            panDACT.BringToFront();
            PanSaveForConfiguration.BringToFront();
            lblConte.Text = "";
        }

        /// <summary>
        /// Previous button that returns to the DACT page.
        /// </summary>
        private void btnPreviousOnDACTCentralStation_Click(object sender, EventArgs e)
        {
            btnDACT.PerformClick();
        }

        /// <summary>
        /// Shows the primary central station page and reloads its zone descriptions.
        /// </summary>
        private void btnPrimary_Click(object sender, EventArgs e)
        {
            // Repaints the form before the description load runs.
            this.Refresh();
            bool tempChk = false;
            changeColor();
            btnPrimary.BackColor = Color.SlateBlue;
            btnPrimary.ForeColor = Color.White;
            // Captures boolValueUpdated before the load. Whatever loadPrimaryZoneDescription
            // leaves in the flag is then overwritten with this value, so reloading the page does
            // not by itself change the unsaved-changes state.
            if (boolValueUpdated)
            {
                tempChk = true;
            }
            else
            {
                tempChk = false;
            }
            loadPrimaryZoneDescription();
            boolValueUpdated = tempChk;
            panCentralStationPrimary.BringToFront();
            tbxPhoneprimaryCentral.Focus();
            PanSaveForConfiguration.BringToFront();
            lblConte.Text = "";
        }

        /// <summary>
        /// Shows the DACT central station page with the backup central combo focused.
        /// </summary>
        private void btnCentralStation_Click(object sender, EventArgs e)
        {
            changeColor();
            btnCentralStation.BackColor = Color.SlateBlue;
            btnCentralStation.ForeColor = Color.White;
            panDACTCentralStation.BringToFront();
            cbxBackupCentral.Focus();
            PanSaveForConfiguration.BringToFront();
            lblConte.Text = "";
        }

        /// <summary>
        /// Previous button that returns to the primary central station page.
        /// </summary>
        private void btnPreviousOnRemaingPrimary_Click(object sender, EventArgs e)
        {
            btnPrimary.PerformClick();
        }

        /// <summary>
        /// Previous button that returns to the DACT central station page.
        /// </summary>
        private void btnPreviousOnCentralStationPrimary_Click(object sender, EventArgs e)
        {
            btnCentralStation.PerformClick();
        }

        /// <summary>
        /// Next button that opens the primary events page, which first runs the primary page
        /// handler itself.
        /// </summary>
        private void btnNextOnCentralStationPrimary_Click(object sender, EventArgs e)
        {
            btnPrimaryEvent.PerformClick();
        }

        /// <summary>
        /// Next button from the input/output page to the DACT page.
        /// </summary>
        private void btnNextOnIpOp_Click(object sender, EventArgs e)
        {
            btnDACT.PerformClick();
        }

        /// <summary>
        /// Previous button from the service terminal page back to the secondary events page.
        /// </summary>
        private void btnPreviousOnServiceTerminal_Click(object sender, EventArgs e)
        {
            btnSecondaryEvent.PerformClick();
        }

        /// <summary>
        /// Next button from the service terminal page to the ANN bus page.
        /// </summary>
        private void btnNextOnServiceTerminal_Click(object sender, EventArgs e)
        {
            btnANNBus.PerformClick();
        }

        /// <summary>
        /// Previous button that depends on the DACT setting. When boolDactEnable is true it goes to
        /// the service terminal page. Otherwise it goes back to the DACT page, skipping the pages
        /// that apply only with DACT.
        /// </summary>
        private void button8_Click(object sender, EventArgs e)
        {
            if (boolDactEnable)
            {
                btnServiceTerminal.PerformClick();
            }
            else
            {
                btnDACT.PerformClick();
            }
        }

        /// <summary>
        /// Next button from the ANN bus page to the ANN bus options page.
        /// </summary>
        private void btnNextOnAnn_Bus_Click(object sender, EventArgs e)
        {
            btnANNBUSOption.PerformClick();
        }

        /// <summary>
        /// Next button that opens the system setup page.
        /// </summary>
        private void button5_Click(object sender, EventArgs e)
        {
            btnSystemSetup.PerformClick();
        }

        /// <summary>
        /// Previous button from the ANN bus options page back to the ANN bus page.
        /// </summary>
        private void btnPreviousOnAnnBusOption_Click(object sender, EventArgs e)
        {
            btnANNBus.PerformClick();
        }

        /// <summary>
        /// Shows the secondary central station page and reloads its zone descriptions. It keeps
        /// boolValueUpdated as it was before the reload, in the same way as the primary page.
        /// </summary>
        private void btnSecondary_Click(object sender, EventArgs e)
        {
            this.Refresh();
            bool tempChk = false;
            changeColor();
            btnSecondary.BackColor = Color.SlateBlue;
            btnSecondary.ForeColor = Color.White;
            panSecondaryCentralStation.BringToFront();
            if (boolValueUpdated)
            {
                tempChk = true;
            }
            else
            {
                tempChk = false;
            }
            // The flag value captured just above is restored right after this load, so the reload
            // does not count as a user edit.
            loadSecondaryZoneDescription();
            boolValueUpdated = tempChk;
            // Clears the hint shown on the secondary events page so it does not linger when that
            // page is shown again.
            lblOnSecondaryEvents.Text = "";
            tbxPhoneNumberSecondary.Select();
            PanSaveForConfiguration.BringToFront();
            lblConte.Text = "";
        }

        /// <summary>
        /// Shows the service terminal page. The last BringToFront call wins, so the second call
        /// leaves the save panel above panServiceTerminal.
        /// </summary>
        private void btnServiceTerminal_Click(object sender, EventArgs e)
        {
            changeColor();
            btnServiceTerminal.BackColor = Color.SlateBlue;
            btnServiceTerminal.ForeColor = Color.White;
            PanSaveForConfiguration.BringToFront();
            panServiceTerminal.BringToFront();
            PanSaveForConfiguration.BringToFront();
            lblConte.Text = "";            
        }

        /// <summary>
        /// Shows the ANN bus page. As on the service terminal page, the final BringToFront keeps
        /// the save panel on top.
        /// </summary>
        private void btnANNBus_Click(object sender, EventArgs e)
        {
            changeColor();
            btnANNBus.BackColor = Color.SlateBlue;
            btnANNBus.ForeColor = Color.White;
            PanSaveForConfiguration.BringToFront();
            panAnn_Bus.BringToFront();
            PanSaveForConfiguration.BringToFront();
            lblConte.Text = "";
        }

        /// <summary>
        /// Shows the ANN bus options page with the port type combo focused.
        /// </summary>
        private void btnANNBUSOption_Click(object sender, EventArgs e)
        {
            changeColor();
            btnANNBUSOption.BackColor = Color.SlateBlue;
            btnANNBUSOption.ForeColor = Color.White;
            panANNBUSOption.BringToFront();
            cbxPortType.Focus();
            PanSaveForConfiguration.BringToFront();
            lblConte.Text = "";
        }

        /// <summary>
        /// Shows the system setup page, which is the last configuration page, and makes the
        /// presignal and PAS delay boxes editable.
        /// </summary>
        private void btnSystemSetup_Click(object sender, EventArgs e)
        {
            changeColor();
            btnSystemSetup.BackColor = Color.SlateBlue;
            btnSystemSetup.ForeColor = Color.White;
            // Captures boolValueUpdated at entry. Both branches at the end assign this value, so
            // the flag leaves the handler as it entered.
            bool tempUpdated = false;
            if (boolValueUpdated)
            {
                tempUpdated = true;
            }
            else
            {
                tempUpdated = false;
            }
            try
            {
                // Both boxes are set editable here without conditions. The checks on
                // boolPreSetOnFirstFive and boolPasSetOnFirstFive can only set them editable
                // again, so both boxes always end editable.
                tbxPreSystem.ReadOnly = false;
                tbxPassDelaySystemSetup.ReadOnly = false;
                if (boolPreSetOnFirstFive)
                {
                    tbxPreSystem.ReadOnly = false;
                }
                if (boolPasSetOnFirstFive)
                {
                    tbxPassDelaySystemSetup.ReadOnly = false;
                }
            }
            catch (Exception eeee)
            {
            }
            panSystemSetup.BringToFront();
            PanSaveForConfiguration.BringToFront();
            // Labels this page as the final screen of the configuration sequence.
            lblLastScreen.Text = "Last screen for panel configuration";
            lblConte.Text = "";
            if (tempUpdated)
            {
                boolValueUpdated = tempUpdated;
            }
            else
            {
                boolValueUpdated = tempUpdated;
            }
        }

        /// <summary>
        /// Previous button from system setup back to the ANN bus options page.
        /// </summary>
        private void btnPreviousOnSysteSetup_Click(object sender, EventArgs e)
        {
            btnANNBUSOption.PerformClick();
        }

        /// <summary>
        /// Previous button that goes to the secondary central station page.
        /// </summary>
        private void button3_Click_1(object sender, EventArgs e)
        {
            btnSecondary.PerformClick();
        }

        /// <summary>
        /// Next button that goes to the service terminal page.
        /// </summary>
        private void button1_Click_1(object sender, EventArgs e)
        {
            btnServiceTerminal.PerformClick();
        }

        /// <summary>
        /// Next button from the remaining primary page to the secondary central station page.
        /// </summary>
        private void btnNextOnRemaingPrimary_Click(object sender, EventArgs e)
        {
            btnSecondary.PerformClick();
        }

        /// <summary>
        /// Button that goes to the primary events page.
        /// </summary>
        private void button7_Click(object sender, EventArgs e)
        {
            btnPrimaryEvent.PerformClick();
        }

        /// <summary>
        /// Button that goes to the secondary events page.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            btnSecondaryEvent.PerformClick();
        }

        /// <summary>
        /// Next button from the DACT central station page to the primary central station page.
        /// </summary>
        private void btnNextOnDACTCentralStation_Click(object sender, EventArgs e)
        {
            btnPrimary.PerformClick();
        }

        /// <summary>
        /// Next button from the DACT page. With DACT enabled, it continues to the central station
        /// page. With DACT disabled, it skips all the DACT-related pages and jumps to the ANN bus
        /// page.
        /// </summary>
        private void btnNextOnDACT_Click(object sender, EventArgs e)
        {
            if (boolDactEnable)
            {
                btnCentralStation.PerformClick();
                cbxBackupCentral.Focus();
            }
            else
            {
                btnANNBus.PerformClick();
                // The ANN bus page handler sets no focus itself, so focus is placed on the ANN
                // enable group here.
                gbxANNEnable.Focus();                

            }
        }

        /// <summary>
        /// Second Next handler that goes from the input/output page to the DACT page.
        /// </summary>
        private void btnNextOnIpOp_Click_1(object sender, EventArgs e)
        {
            btnDACT.PerformClick();
        }

        /// <summary>
        /// Opens the about box as a modal dialog.
        /// </summary>
        private void helpAboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Honeywell.Zenvefen.PKPlus.GUI.AboutBoxForPkPlus aboutbx = new Honeywell.Zenvefen.PKPlus.GUI.AboutBoxForPkPlus();
            aboutbx.ShowDialog();
        }

        /// <summary>
        /// Opens the same about box as the help menu item, after repainting the form.
        /// </summary>
        private void uploadDownLoadToolStripMenuItem1_Click(object sender, EventArgs e)
        {            
            this.Refresh();
            Honeywell.Zenvefen.PKPlus.GUI.AboutBoxForPkPlus aboutbxpkplus = new Honeywell.Zenvefen.PKPlus.GUI.AboutBoxForPkPlus();
            aboutbxpkplus.ShowDialog();
        }

        /// <summary>
        /// Opens the connection settings dialog modally. Control returns here only after it closes.
        /// </summary>
        private void connectionSettingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Refresh();
            Connectionsettings tempConnSettings = new Connectionsettings();
            tempConnSettings.ShowDialog();
        }

        /// <summary>
        /// Opens the upload/download dialog, unless another machine holds the configuration lock
        /// for the selected customer.
        /// </summary>
        private void btnDownLoadToPanel_Click(object sender, EventArgs e)
        {
            UploadDownload udlForm = new UploadDownload();
            Honeywell.Zenvefen.PKPackage.Panel.Customer cus = new Customer();
            ArrayList arlTemp = new ArrayList();
            // The lock is checked only for a positive customer id. With no customer selected, or
            // when GetInUseData returns an empty list, the dialog opens with no check.
            if (CustomerDetail.intCustomerIdForConfigure > 0)
            {
                cus.GetInUseData(Convert.ToInt32(CustomerDetail.intCustomerIdForConfigure), ref arlTemp);
                if (arlTemp.Count > 0)
                {
                    // The first entry is the name of the machine holding the lock. For example, if
                    // it reads WS1 and this machine is WS2, the user is warned and the dialog
                    // never opens.
                    if (arlTemp[0].ToString() != System.Environment.MachineName)
                    {
                        MessageBox.Show("You have no download permission for current configuration.\nBecause some other machine in network already has the download access.", "FS-Tools",
                   MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }
            }
            udlForm.ShowDialog();
        }

        /// <summary>
        /// Shows the time/date report page with its grid focused.
        /// </summary>
        private void btnTimeDateData_Click_1(object sender, EventArgs e)
        {
            changeColor();
            btnTimeDateData.BackColor = Color.SlateBlue;
            btnTimeDateData.ForeColor = Color.White;
            panRecordOfCompletion.SendToBack();
            panTimeDateInformation.BringToFront();
            gridTimeDate.Select();
            panel4.BringToFront();
            lblConte.Text = "";
        }

        /// <summary>
        /// Disables the ANN bus grid only when both No radios are checked. This handler never
        /// re-enables the grid; radYesANNEnable_CheckedChanged does that.
        /// </summary>
        private void radANNEnableNo_CheckedChanged(object sender, EventArgs e)
        {
            if (radANNEnableNo.Checked == true && radNoSecAnnEnable.Checked == true)
            {
                gridANNBUS.Enabled = false;
            }
        }
        /// <summary>
        /// Handles a change of the primary ANN enable radio. When boolForFirstTimeLoading is true,
        /// it marks the configuration as changed and writes the choice into annBusEnabled: Enable
        /// with value 1, or Disable with value 0.
        /// </summary>
        private void radYesANNEnable_CheckedChanged(object sender, EventArgs e)
        {
            if (boolForFirstTimeLoading == true)
            {
                boolValueUpdated = true;
                if (radYesANNEnable.Checked == true)
                {
                    udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusEnabled.strFeatureValueDesc = "Enable";
                    udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusEnabled.strFeatureValue = "1";
                }
                else
                {
                    udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusEnabled.strFeatureValueDesc = "Disable";
                    udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusEnabled.strFeatureValue = "0";
                }
            }
            gridANNBUS.Focus();
            // The empty branch leaves the grid as it is when both No radios are checked, so the
            // grid stays disabled.
            if (radANNEnableNo.Checked == true && radNoSecAnnEnable.Checked == true)
            {

            }
            else
            {
                gridANNBUS.Enabled = true;
                try
                {
                    // Locks and greys the module column for rows 8 through 31. If the grid has
                    // fewer than 32 rows, the first missing row throws and ends the loop. For
                    // example, with 20 rows, rows 8 to 19 are locked and the loop stops at 20.
                    for (int i = 8; i < 32; i++)
                    {
                        gridANNBUS.Rows[i].Cells["ColumnModule"].ReadOnly = true;
                        gridANNBUS.Rows[i].Cells["ColumnModule"].Style.ForeColor = Color.Gray;
                    }
                }
                catch (Exception ee)
                {
                }
            }
        }       

        /// <summary>
        /// Touch tone dialing disables the make/break ratio group for the secondary line. Any other
        /// choice enables the group and selects the 67/33 ratio as the default.
        /// </summary>
        private void radTouchToneSecondary_CheckedChanged(object sender, EventArgs e)
        {
            if (radTouchToneSecondary.Checked == true)
            {
                gbxMake2Central.Enabled = false;
            }
            else
            {
                gbxMake2Central.Enabled = true;
                rad67_33Secondary.Checked = true;
            }
        }

        /// <summary>
        /// Uses the same test as the touch tone handler, so whichever radio in the pair raises
        /// CheckedChanged, the group ends in the same state.
        /// </summary>
        private void radRotarySecondary_CheckedChanged(object sender, EventArgs e)
        {
            if (radTouchToneSecondary.Checked == true)
            {
                gbxMake2Central.Enabled = false;
            }
            else
            {
                gbxMake2Central.Enabled = true;
                rad67_33Secondary.Checked = true;
            }
        }

        /// <summary>
        /// Primary-line counterpart of the secondary handlers: touch tone disables gbxMakeCentral,
        /// and rotary enables it and selects the 67/33 ratio.
        /// </summary>
        private void radRotary1Central_CheckedChanged(object sender, EventArgs e)
        {
            if (radTouch1Central.Checked == true)
            {
                gbxMakeCentral.Enabled = false;
            }
            else
            {
                gbxMakeCentral.Enabled = true;
                rad67_33_1_Central.Checked = true;
            }
        }

        /// <summary>
        /// Reaches the same end state as the rotary handler. It only sets the 67/33 ratio before
        /// enabling the group instead of after.
        /// </summary>
        private void radTouch1Central_CheckedChanged(object sender, EventArgs e)
        {
            if (radTouch1Central.Checked == true)
            {
                gbxMakeCentral.Enabled = false;
            }
            else
            {
                rad67_33_1_Central.Checked = true;
                gbxMakeCentral.Enabled = true;
            }
        }

        /// <summary>
        /// Serial enables the data bits, baud rate, parity and stop bits boxes and disables printer
        /// supervision and the offline timer. Parallel does the reverse. Any other text leaves
        /// every control as it was.
        /// </summary>
        private void cbxPortType_TextChanged(object sender, EventArgs e)
        {
            if (cbxPortType.Text == "Serial")
            {
                cbxPrinterSupervision.Enabled = false;
                cbxDatabits.Enabled = true;
                cbxBaudRate.Enabled = true;
                cbxParaity.Enabled = true;
                cbxStopBits.Enabled = true;
                tbxOfflineTimer.Enabled = false;
            }
            if (cbxPortType.Text == "Parallel")
            {
                cbxPrinterSupervision.Enabled = true;
                cbxDatabits.Enabled = false;
                cbxBaudRate.Enabled = false;
                cbxParaity.Enabled = false;
                cbxStopBits.Enabled = false;
                tbxOfflineTimer.Enabled = true;
            }
        }

        private int saveANNBusDescription()
        {
            
            return 0;
        }

        /// <summary>
        /// Saves the current configuration for the customer being configured, after a lock check
        /// and a confirmation.
        /// </summary>
        private void btnSaveToDatabase_Click(object sender, EventArgs e)
        {
            int intReturnValue = 0;

            Honeywell.Zenvefen.PKPackage.Panel.Customer cus = new Customer();
            ArrayList arlTemp = new ArrayList();

            // The ANN bus description is built and stored under CustomerDetail.intCustId before
            // the lock check and the confirmation. This write therefore happens even when the save
            // is then refused or cancelled.
            fillAnnBusDescription();
            udtManagerForFillingFACP.setAnnBusDescription(CustomerDetail.intCustId, strANNBUSdescription);

                       
            // Same machine-lock check as the download button. A different machine name in the
            // first entry blocks the save.
            if (CustomerDetail.intCustomerIdForConfigure > 0)
            {
                cus.GetInUseData(Convert.ToInt32(CustomerDetail.intCustomerIdForConfigure), ref arlTemp);
                if (arlTemp.Count > 0)
                {
                    if (arlTemp[0].ToString() != System.Environment.MachineName)
                    {
                        MessageBox.Show("You have no write permission for current configuration details.\nBecause some other machine in network already has the write access.", "FS-Tools",
                   MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }
            }
            if (MessageBox.Show("Do you want to save configuration data in database?", "Save Configuration Data",
              MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {

                try
                {
                    int index = 0;
                    loadArrayZoneDescription();
                    // Copies each non-null description into the next zone in order. Nulls are
                    // skipped without advancing index, so for entries A, null, B, zone 0 gets A
                    // and zone 1 gets B. Any exception here stops the copy, but the save still
                    // goes ahead.
                    foreach (string str in udtZoneDescriptionContent)
                    {
                        if (str != null)
                        {

                            udtFACPForDataPopulation.ConfigData.inputOutput.zone[index].zoneDescription.strFeatureValue = str;
                            udtFACPForDataPopulation.ConfigData.inputOutput.zone[index].zoneDescription.strFeatureValueDesc = str;
                            index++;
                        }
                    }
                }
                catch (Exception eeeee)
                {
                }
                this.Refresh();
                // Common IT/ROC fields must be filled before udtFACPForDataPopulation is passed by
                // ref to the manager.
                FillNFPACommonData();
                intReturnValue = udtManagerForFillingFACP.addConfigurationData(CustomerDetail.intCustomerIdForConfigure, "Saved",
                    ref udtFACPForDataPopulation);
                // Return codes: 0 means saved, 4 means saved data already exists for the customer,
                // and -1 means a database error. Any other value shows nothing.
                switch (intReturnValue)
                {
                    case 0:
                        MessageBox.Show("Configuration data saved successfully in database.", "Save configuration",
                           MessageBoxButtons.OK, MessageBoxIcon.Information);
                        // After a successful save, the event is recorded and boolValueUpdated is
                        // cleared so the form no longer reports unsaved changes.
                        writeMessage(CustomerDetail.strCustomerNameForCommunication, CustomerDetail.strSelectedPhNo, "Saved");
                        if (boolValueUpdated)
                        {
                            boolValueUpdated = false;
                        }
                        break;
                    case 4:
                        if (MessageBox.Show("Saved configuration details already exists for customer.\nDo you want to overwrite details in database?", "Save Configuration",
                          MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            this.Refresh();
                            // On overwrite, a fresh Manager calls saveConfigurationData with 1 as
                            // its second argument. The shared fields are filled again first.
                            Manager udManager = new Manager();
                            FillNFPACommonData();                          
                            intReturnValue = udManager.saveConfigurationData(CustomerDetail.intCustomerIdForConfigure, 1, "Saved",
                                ref udtFACPForDataPopulation);
                            // The event is recorded before the result is checked, so it is logged
                            // even when saveConfigurationData returns -1.
                            writeMessage(CustomerDetail.strCustomerNameForCommunication, CustomerDetail.strSelectedPhNo, "Saved");
                            this.Enabled = true;
                            if (intReturnValue == 0)
                            {
                                if (boolValueUpdated)
                                {
                                    boolValueUpdated = false;
                                }
                            }
                            else if (intReturnValue == -1)
                            {
                                MessageBox.Show("Error generated while saving configuration in database.", "Error",
                                     MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                        break;
                    case -1:
                       {
                            // The message depends on boolNetworkDB. In the network case the title
                            // is taken from arlMessages[1].
                            if (CustomerDetail.boolNetworkDB)
                            {
                                MessageBox.Show("Application could not find database for loading configuration.", CustomerDetail.arlMessages[1].ToString(),
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                            else
                            {
                                MessageBox.Show("Error genrated while saving configuration to database", "Error",
                                   MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                        break;
                    default:
                        break;
                }

            }
        }

        /// <summary>
        /// Fills the IT/ROC common fields into udtFACPForDataPopulation only when neither the ROC
        /// nor the IT screen flag is set. In either screen mode it leaves the data as it is.
        /// </summary>
        public void FillNFPACommonData()
        {
            try
            {
                if (bIsROCScreen == true || bIsITScreen == true)
                {

                }
                else
                {
                    udtManagerForFillingFACP.FillFACPITROCCommonFields(ref udtFACPForDataPopulation);
                   
                }
            }
            catch (Exception ee)
            {
            }
        }

        /// <summary>
        /// Resets all 16 page buttons to white background and black text. Any new page button must
        /// be added here, or it keeps its highlight after another page is chosen.
        /// </summary>
        private void changeColor()
        {
            btnInputOutput.BackColor = Color.White;
            btnInputOutput.ForeColor = Color.Black;
            btnDACT.BackColor = Color.White;
            btnDACT.ForeColor = Color.Black;
            btnCentralStation.BackColor = Color.White;
            btnCentralStation.ForeColor = Color.Black;
            btnPrimary.BackColor = Color.White;
            btnPrimary.ForeColor = Color.Black;
            btnSecondary.BackColor = Color.White;
            btnSecondary.ForeColor = Color.Black;
            btnServiceTerminal.BackColor = Color.White;
            btnServiceTerminal.ForeColor = Color.Black;
            btnANNBus.BackColor = Color.White;
            btnANNBus.ForeColor = Color.Black;
            btnANNBUSOption.BackColor = Color.White;
            btnANNBUSOption.ForeColor = Color.Black;
            btnSystemSetup.BackColor = Color.White;
            btnSystemSetup.ForeColor = Color.Black;
            btnHistory.BackColor = Color.White;
            btnHistory.ForeColor = Color.Black;
            btnWalkTestData.BackColor = Color.White;
            btnWalkTestData.ForeColor = Color.Black;
            btnTroubleshoot.BackColor = Color.White;
            btnTroubleshoot.ForeColor = Color.Black;
            btnSystemStatus.BackColor = Color.White;
            btnSystemStatus.ForeColor = Color.Black;
            btnTimeDateData.BackColor = Color.White;
            btnTimeDateData.ForeColor = Color.Black;
            btnSecondaryEvent.BackColor = Color.White;
            btnSecondaryEvent.ForeColor = Color.Black;
            btnPrimaryEvent.BackColor = Color.White;
            btnPrimaryEvent.ForeColor = Color.Black;
        }

       

        /// <summary>
        /// Runs the primary page handler first so that the primary zone descriptions are loaded. It
        /// then calls changeColor again to undo that handler's highlight, and brings the events
        /// panel above the primary panel. Reordering these steps would leave the wrong button or
        /// panel on top.
        /// </summary>
        private void btnPrimaryEvent_Click(object sender, EventArgs e)
        {
            btnPrimary.PerformClick();
            changeColor();
            btnPrimaryEvent.BackColor = Color.SlateBlue;
            btnPrimaryEvent.ForeColor = Color.White;
            gridNacEvents.Select();
            // Clears the system events grid selection so only the NAC events grid shows a selected
            // cell.
            gridSystemEvents.ClearSelection();
            panPrimaryEventRemaining.BringToFront();
            PanSaveForConfiguration.BringToFront();
            lblConte.Text = "";
        }

        /// <summary>
        /// Secondary counterpart of the primary events handler. It runs the secondary page handler
        /// first to load its descriptions, then re-highlights and shows the events panel.
        /// </summary>
        private void btnSecondaryEvent_Click(object sender, EventArgs e)
        {
            btnSecondary.PerformClick();
            changeColor();
            btnSecondaryEvent.BackColor = Color.SlateBlue;
            btnSecondaryEvent.ForeColor = Color.White;
            panSecondaryEventRemaining.BringToFront();
            gridNacEventsSecondary.Select();
            gridSystemEventsSecondary.ClearSelection();
            gridUploadDownLoadSecondary.ClearSelection();
            PanSaveForConfiguration.BringToFront();
            lblConte.Text = "";
        }

        /// <summary>
        /// Runs each time a cell is entered in the first zone grid. It caches the noun and
        /// adjective columns, records the entered value and row, shows a hint for the column, and
        /// locks label cells of disabled zones.
        /// </summary>
        private void gridZoneFirstFive_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                intZoneForCustom = e.RowIndex;
                try
                {
                    if (boolForFirstTimeLoading)
                    {
                        if (e.ColumnIndex == 3)
                        {
                            int i = 0;
                            // Entering column 3 copies every row's noun value into
                            // strZoneNounFirstFive. A null value throws and ends the copy at that
                            // row, so earlier rows keep their new values.
                            foreach (DataGridViewRow dgvr in gridZoneFirstFive.Rows)
                            {
                                strZoneNounFirstFive[i] = gridZoneFirstFive[3, i].Value.ToString();
                                i++;
                            }
                        }
                    }
                }
                catch (Exception ee)
                {
                }
                intZoneForCustom = e.RowIndex;
                try
                {
                    if (boolForFirstTimeLoading)
                    {
                        if (e.ColumnIndex == 4)
                        {
                            int i = 0;
                            // Entering column 4 copies every row's adjective value into
                            // strZoneAdjectivesFirstFive, with the same early stop on a null
                            // value.
                            foreach (DataGridViewRow dgvr in gridZoneFirstFive.Rows)
                            {
                                strZoneAdjectivesFirstFive[i] = gridZoneFirstFive[4, i].Value.ToString();
                                i++;
                            }
                        }
                    }
                }
                catch (Exception ee)
                {
                }
                if (boolForFirstTimeLoading)
                {
                    lblConte.Text = "";
                    if (gridZoneFirstFive[e.ColumnIndex, e.RowIndex].Value != null)
                    {
                        // Keeps the cell's value as it was on entry, for comparison once editing
                        // ends.
                        strPrimaryCustomZoneEnter = gridZoneFirstFive[e.ColumnIndex, e.RowIndex].Value.ToString();
                    }
                }

                if (boolForFirstTimeLoading)
                {
                    if (e.ColumnIndex == 3)
                    {
                        // Column 1 holds the zone's enable state. When it reads Disable, the
                        // custom label cells in columns 3 and 4 become read-only. A null column 1
                        // value throws and skips everything after it.
                        if (gridZoneFirstFive[1, e.RowIndex].Value.ToString() == "Disable")
                        {
                            gridZoneFirstFive[e.ColumnIndex, e.RowIndex].ReadOnly = true;
                        }
                    }
                    if (e.ColumnIndex == 4)
                    {
                        if (gridZoneFirstFive[1, e.RowIndex].Value.ToString() == "Disable")
                        {
                            gridZoneFirstFive[e.ColumnIndex, e.RowIndex].ReadOnly = true;
                        }
                    }
                    // Each hint check only sets lblConte for one column. Because the column tests
                    // are exclusive, at most one message is shown.
                    if (e.ColumnIndex == 4)
                    {
                        if (gridZoneFirstFive[3, e.RowIndex].Value.ToString() == "N/A")
                        {
                            lblConte.Text = "Standard noun can be configured\nonly when custom label is\nnot set\nPlease erase the custom label\nfor selecting standard nouns.";
                        }
                    }
                    if (e.ColumnIndex == 3)
                    {
                        if (gridZoneFirstFive[4, e.RowIndex].Value.ToString() == "N/A")
                        {
                            lblConte.Text = "Standard adjective can be configured\nonly when custom label is\nnot set\nPlease erase the custom label\nfor selecting standard adjectives.";
                        }
                    }
                    if (e.ColumnIndex == 6)
                    {
                        lblConte.Text = "PAS delay can be configured only for zone type 2-Wire Det. Presignal delay can be configured for zone type 2-Wire Det,  N O Contact, Fire and Pull Station.";
                    }
                    if (e.ColumnIndex == 7)
                    {
                        lblConte.Text = "Alarm verification can be configured only when zone type is 2-Wire Det or N O Contact";
                    }
                    if (e.ColumnIndex == 2)
                    {
                        lblConte.Text = "Zone Type AR Supervisory, Medical Alert, Hazard Alert, Tornado Alert, process Mon, process Mon AR, Combo AR Supervisory and Drill Switch AR can not be configured when Canadian Option is enabled.";
                    }
                    // Clears the other input/output grids so only this grid shows a selection.
                    gridRelayIpOp.ClearSelection();
                    gridNacIpOp.ClearSelection();
                    gridZoneLastFive.ClearSelection();
                    // On the last row, and when boolStyle is false, scrolls back so the first cell
                    // is displayed.
                    if (e.RowIndex == gridZoneFirstFive.Rows.Count - 1)
                    {
                        if (!boolStyle)
                        {
                            gridZoneFirstFive.FirstDisplayedCell = gridZoneFirstFive.Rows[0].Cells[0];
                        }
                    }
                }
            }
            catch (Exception ee)
            {
            }

        }

        /// <summary>
        /// Mirror of the first zone grid handler for the last zone grid. Unlike it, this handler
        /// clears the hint label before any check and does not update intZoneForCustom.
        /// </summary>
        private void gridZoneLastFive_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                lblConte.Text = "";
                try
                {
                    if (boolForFirstTimeLoading)
                    {
                        if (e.ColumnIndex == 3)
                        {
                            int i = 0;
                            // Copies every noun value into strZoneNounLastFive. A null cell ends
                            // the copy at that row.
                            foreach (DataGridViewRow dgvr in gridZoneLastFive.Rows)
                            {
                                strZoneNounLastFive[i] = gridZoneLastFive[3, i].Value.ToString();
                                i++;
                            }
                        }
                    }
                }
                catch (Exception ee)
                {
                }
                try
                {
                    if (boolForFirstTimeLoading)
                    {
                        if (e.ColumnIndex == 4)
                        {
                            int i = 0;
                            // Copies every adjective value into strZoneAdjectivesLastFive, with
                            // the same early stop.
                            foreach (DataGridViewRow dgvr in gridZoneLastFive.Rows)
                            {
                                strZoneAdjectivesLastFive[i] = gridZoneLastFive[4, i].Value.ToString();
                                i++;
                            }
                        }
                    }
                }
                catch (Exception ee)
                {
                }
                if (boolForFirstTimeLoading)
                {
                    if (gridZoneLastFive[e.ColumnIndex, e.RowIndex].Value != null)
                    {
                        // Keeps this cell's value on entry, separate from the first grid's stored
                        // value.
                        strPrimaryCustonZoneEnterLastFive = gridZoneLastFive[e.ColumnIndex, e.RowIndex].Value.ToString();
                    }
                }
                if (boolForFirstTimeLoading)
                {
                    if (e.ColumnIndex == 3)
                    {
                        // A zone marked Disable in column 1 has its noun and adjective label cells
                        // locked.
                        if (gridZoneLastFive[1, e.RowIndex].Value.ToString() == "Disable")
                        {
                            gridZoneLastFive[e.ColumnIndex, e.RowIndex].ReadOnly = true;
                        }
                    }
                    if (e.ColumnIndex == 4)
                    {
                        if (gridZoneLastFive[1, e.RowIndex].Value.ToString() == "Disable")
                        {
                            gridZoneLastFive[e.ColumnIndex, e.RowIndex].ReadOnly = true;
                        }
                    }
                    if (e.ColumnIndex == 4)
                    {
                        if (gridZoneLastFive[3, e.RowIndex].Value.ToString() == "N/A")
                        {
                            lblConte.Text = "Standard noun can be configured\nonly when custom label is\nnot set\nPlease erase the custom label\nfor selecting standard nouns.";
                        }
                    }
                    if (e.ColumnIndex == 3)
                    {
                        if (gridZoneLastFive[4, e.RowIndex].Value.ToString() == "N/A")
                        {
                            lblConte.Text = "Standard adjective can be configured\nonly when custom label is\nnot set\nPlease erase the custom label\nfor selecting standard adjectives.";
                        }
                    }
                    if (e.ColumnIndex == 6)
                    {
                        lblConte.Text = "PAS delay can be configured only for zone type 2-Wire Det. Presignal delay can be configured for zone type 2-Wire Det,  N O Contact, Fire and Pull Station.";
                    }
                    if (e.ColumnIndex == 7)
                    {
                        lblConte.Text = "Alarm verification can be configured only when zone type is 2-Wire Det or N O Contact.";
                    }
                    if (e.ColumnIndex == 2)
                    {
                        lblConte.Text = "Zone Type AR Supervisory, Medical Alert, Hazard Alert, Tornado Alert, process Mon, process Mon AR, Combo AR Supervisory and Drill Switch AR can not be configured when Canadian Option is enabled.";
                    }
                    // Leaves only this grid with a visible selection among the input/output grids.
                    gridRelayIpOp.ClearSelection();
                    gridNacIpOp.ClearSelection();
                    gridZoneFirstFive.ClearSelection();
                    if (e.RowIndex == gridZoneLastFive.Rows.Count - 1)
                    {
                        if (!boolStyle)
                        {
                            gridZoneLastFive.FirstDisplayedCell = gridZoneLastFive.Rows[0].Cells[0];
                        }
                    }
                }
            }
            catch (Exception ee)
            {
            }
        }

        /// <summary>
        /// When boolForFirstTimeLoading is true, clears the other input/output grids' selections.
        /// Columns 4 and 5 show strMessage1 as the hint, and the grid scrolls back to the top from
        /// the last row when boolStyle is false.
        /// </summary>
        private void gridNacIpOp_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (boolForFirstTimeLoading)
                {
                    gridRelayIpOp.ClearSelection();
                    gridZoneFirstFive.ClearSelection();
                    gridZoneLastFive.ClearSelection();
                    lblConte.Text = "";
                    if (e.ColumnIndex == 4 || e.ColumnIndex == 5)
                    {
                        lblConte.Text = strMessage1;
                    }
                    if (e.RowIndex == gridNacIpOp.Rows.Count - 1)
                    {
                        if (!boolStyle)
                        {
                            gridNacIpOp.FirstDisplayedCell = gridNacIpOp.Rows[0].Cells[0];
                        }
                    }
                }
            }
            catch (Exception ee)
            {
            }
        }

        /// <summary>
        /// Unlike the NAC handler, this one is not gated by boolForFirstTimeLoading. It always
        /// clears the other grids' selections and the hint, and scrolls back to the first cell from
        /// the last row when boolStyle is false.
        /// </summary>
        private void gridRelayIpOp_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                gridZoneFirstFive.ClearSelection();
                gridNacIpOp.ClearSelection();
                gridZoneLastFive.ClearSelection();
                lblConte.Text = "";
                if (e.RowIndex == gridRelayIpOp.Rows.Count - 1)
                {
                    if (!boolStyle)
                    {
                        gridRelayIpOp.FirstDisplayedCell = gridRelayIpOp.Rows[0].Cells[0];
                    }
                }
            }
            catch (Exception ee)
            {
            }
        }
       
    }
}
