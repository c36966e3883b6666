/*
 * Sets up the panel configuration form when it loads, and moves between record-of-completion pages
 * through three buttons. On load, checkDPI enlarges and relabels controls if the screen reports
 * 120 DPI. Next, the panel revision is looked up and loadPanelConfigurationScreen fills the
 * screen, and its return code decides whether loading continues, reports an error and closes the
 * form, or stops. On success the form sets the save buttons from the read-only state, renumbers
 * the zone rows, sets time and date hints, and toggles the DACT and printer port controls. It then
 * copies zone nouns and adjectives out of the grids and warns about zones whose custom noun or
 * adjective was reset. Flags such as dpichange, bIsPanelLoading and boolDactEnable carry state
 * between these steps.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Honeywell.Zenvefen.PKPackage.Panel;
namespace Honeywell.Zenvefen.PKPackage.GUI
{
    public partial class PanelConfigutaion : Form
    {
        #region Button Events
        /// <summary>
        /// btnNextRecordOfSystemInstllnOprn to bring control to uctrlNFPACertificationApprovals1
        /// senders by : btnNextRecordOfSystemInstllnOprn
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnNextRecordOfSystemInstllnOprn_buttonClick(object sender, EventArgs e)
        {
            // Bringing the user control to the front shows that page; the tree selection below
            // only keeps the navigation tree in step with it.
            uctrlNFPACertificationApprovals1.BringToFront();
            // Looking up a missing key in Nodes returns null, so the chained Nodes access would
            // throw; the empty catch swallows that, and the page change above still stands.
            try
            {
                treeViewRecordofCompletion.Focus();
                // Node14 is the tree node selected alongside the certification approvals page.
                treeViewRecordofCompletion.SelectedNode = treeViewRecordofCompletion.Nodes["Record of Completion"].Nodes["Node14"];
            }
            catch (Exception) { }
        }


        /// <summary>
        /// btnPrevRecordOfSystemInstllnOprn to bring control to uctrlNFPASystemPowerSupply1
        /// senders by : btnPrevRecordOfSystemInstllnOprn
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPrevRecordOfSystemInstllnOprn_buttonClick(object sender, EventArgs e)
        {
            uctrlNFPASystemPowerSupply1.BringToFront();
            try
            {
                treeViewRecordofCompletion.Focus();
                // Node9 is selected alongside the system power supply page; as above, a missing
                // node is ignored.
                treeViewRecordofCompletion.SelectedNode = treeViewRecordofCompletion.Nodes["Record of Completion"].Nodes["Node9"];
            }
            catch (Exception) { }
        }
        

        /// <summary>
        /// btnPrevCertificationApprovals to bring control to uctrlNFPARecordOfSystemInstllnOprn1
        /// senders by : btnPrevCertificationApprovals
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPrevCertificationApprovals_buttonClick(object sender, EventArgs e)
        {
            uctrlNFPARecordOfSystemInstllnOprn1.BringToFront();
            try
            {
                treeViewRecordofCompletion.Focus();
                // Node12 is selected alongside the record of system installation page; as above, a
                // missing node is ignored.
                treeViewRecordofCompletion.SelectedNode = treeViewRecordofCompletion.Nodes["Record of Completion"].Nodes["Node12"];
            }
            catch (Exception) { }
        }

        #endregion

        /// <summary>
        /// Each label shows a fixed prefix followed by the argument; a null argument concatenates
        /// as empty, so only the prefix is shown.
        /// </summary>
        public void writeMessage(string strSelectedCustomerName, string strPhoneNumberOfSelectedCustomer, string strSelectedConfiguration)
        {
            lblCustomerOninformationPanel.Text = "Customer :" + strSelectedCustomerName;
            lblPhoneNumberOnInformationpanel.Text = "Contact No. :" + strPhoneNumberOfSelectedCustomer;
            lblConfigType.Text = "Configuration :" + strSelectedConfiguration;
        }
        /// <summary>
        /// Only a vertical DPI of exactly 120 changes anything; at any other value the layout stays
        /// as the designer built it.
        /// </summary>
        private void checkDPI()
        {
            // A Graphics object for the form is created only to read the display DPI.
            Graphics g = this.CreateGraphics();
            Single yDpi = g.DpiY;
            Single xDpi = g.DpiX;
            if (yDpi == 120)
            {
                boolCheckDpi = true;
                // Font size scales with primary screen width relative to 1024 pixels; for example,
                // a 1280-pixel-wide screen gives 1280 / 1024 * 6.5 = 8.125 points for the side
                // buttons.
                Font sideButtonFont = new Font("Tahoma", (Convert.ToSingle(Screen.PrimaryScreen.Bounds.Width) / 1024) * 6.5F);
                // Only direct Button children of PanCustConfig get the side font; buttons nested
                // inside other containers are not visited.
                foreach (Control itemcntrl in PanCustConfig.Controls)
                {
                    if (itemcntrl is Button)
                        itemcntrl.Font = sideButtonFont;
                }

                // Same width ratio with a 6.3 factor: at 1280 pixels this gives 7.875 points,
                // applied to the two save buttons and the return button.
                Font commonbuttonfont = new Font("Tahoma", (Convert.ToSingle(Screen.PrimaryScreen.Bounds.Width) / 1024) * 6.3F);
                // dpichange is tested later in the load handler, which widens the ANN relay grid,
                // renumbers zone rows and then clears it.
                dpichange = true;
                boolStyle = true;
                btnSaveAsTemplate.Font = commonbuttonfont;
                btnSaveToDatabase.Font = commonbuttonfont;
                btnReturnToMainScreen.Font = commonbuttonfont;
                // Scroll bars and extra height or width let grid contents stay reachable once the
                // larger fonts and sizes are in place.
                gridZoneFirstFive.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
                gridZoneLastFive.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
                gridNacIpOp.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
                // Fixed pixel increments: relay grid 7 taller, NAC grid 12 wider with headers 6
                // taller, ANN bus grid 35 taller inside a group box 40 taller.
                gridRelayIpOp.Height = gridRelayIpOp.Height + 7; gridNacIpOp.Width = gridNacIpOp.Width + 12;
                gridNacIpOp.ColumnHeadersHeight = gridNacIpOp.ColumnHeadersHeight + 6;
                gridANNBUS.Height = gridANNBUS.Height + 35; gbxANNBUS.Height = gbxANNBUS.Height + 40;
                // The shorter header and label texts from here on keep captions within their
                // controls at the larger size.
                ColumnAlarmVerification.HeaderText = "Alarm";
                gridZoneEventsOnPrimary.ScrollBars = System.Windows.Forms.ScrollBars.Both;
                gridNacEvents.ScrollBars = System.Windows.Forms.ScrollBars.Both;
                gridUploadDownLoadOnPrimaryEvents.ScrollBars = System.Windows.Forms.ScrollBars.Both;
                gridUploadDownLoadSecondary.ScrollBars = System.Windows.Forms.ScrollBars.Both;
                gridSecondaryEvents.ScrollBars = System.Windows.Forms.ScrollBars.Both;
                gridSystemEvents.ScrollBars = System.Windows.Forms.ScrollBars.Both;
                gridSystemEventsSecondary.ScrollBars = System.Windows.Forms.ScrollBars.Both;
                gridNacEventsSecondary.ScrollBars = System.Windows.Forms.ScrollBars.Both;

                // AutoSize header height lets wrapped or larger header text show fully instead of
                // being clipped.
                gridZoneEventsOnPrimary.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
                gridNacEventsSecondary.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
                gridUploadDownLoadOnPrimaryEvents.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
                gridUploadDownLoadSecondary.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;

                gridSecondaryEvents.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
                gridSystemEvents.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
                gridSystemEventsSecondary.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
                gridNacEvents.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;

                lblBannerDisplaySysSettings.Text = "Banner";
                rad24System.Text = "24 Hours"; rad12System.Text = "12 Hours";
                lblPASDelaySysSettings.Text = "PAS"; lblPasdelay.Text = "Sec";
                label2.Text = "Sec"; label3.Text = "Sec"; label4.Text = "Hr";
                lblPreSignalSysSettings.Text = "Presignal";
                // The newline splits this caption over two lines.
                lblWaterRetardFlowSysSettings.Text = "Water Flow\nDelay";
                lblACLossSysSettings.Text = "AC Loss";
                lblCommFormatPrim.Text = "Comm Format";
                ComFormatSecondary.Text = "Comm Format";

                // Central station group boxes and their inputs are widened by fixed amounts; the
                // primary and secondary sets get matching increments (30, 10 and 5 for boxes, 30
                // or 35 for inputs).
                gbxPrimaryCentral.Width = gbxPrimaryCentral.Width + 30;
                gbxPhoneLine1Central.Width = gbxPhoneLine1Central.Width + 10;
                gbxPrimaryCentral.Height = gbxPrimaryCentral.Height + 5;
                gbxPhoneLine1Central.Height = gbxPhoneLine1Central.Height + 5;

                cbxCommPrimaryCentral.Width = cbxCommPrimaryCentral.Width + 30;
                tbxAccountCodePrimary.Width = tbxAccountCodePrimary.Width + 35;
                tbx24TestTimePrimary.Width = tbx24TestTimePrimary.Width + 35;
                tbxPhoneprimaryCentral.Width = tbxPhoneprimaryCentral.Width + 35;
                cbxTestTimePrimary.Width = cbxTestTimePrimary.Width + 35;

                gbxPhoneLineSecondary.Width = gbxPhoneLineSecondary.Width + 30;
                gbxPhoneLine2.Width = gbxPhoneLine2.Width + 10;
                gbxPhoneLineSecondary.Height = gbxPhoneLineSecondary.Height + 5;
                gbxPhoneLine2.Height = gbxPhoneLine2.Height + 5;

                cbxCommFormatforSecondary.Width = cbxCommFormatforSecondary.Width + 30;
                tbxAccountCodeSecondary.Width = tbxAccountCodeSecondary.Width + 35;
                tbx24HourTestTimeSecondary.Width = tbx24HourTestTimeSecondary.Width + 35;
                tbxPhoneNumberSecondary.Width = tbxPhoneNumberSecondary.Width + 35;
                cbxTextTimeSecondary.Width = cbxTextTimeSecondary.Width + 35;

                gbxPrimaryCentral.Text = "Primary";
                gbxInputOutputNAC.Width = gbxInputOutputNAC.Width + 10;
                gbxPhoneLineSecondary.Text = "Secondary";

                gridZoneEventsOnPrimary.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
                // Each column then sizes itself to fit its header text.
                foreach (DataGridViewColumn c in gridZoneEventsOnPrimary.Columns)
                    c.AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;

                foreach (DataGridViewColumn c in gridSecondaryEvents.Columns)
                    c.AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;

                foreach (DataGridViewColumn c in gridZonesTrouble.Columns)
                    c.AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;

                gridZoneFirstFive.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;

                // The two-line caption needs the ANN ZPM group box to grow by 15 pixels.
                lblZpm.Text = "ANN-AUDIO 25/50 ZS All\n Call Zone ";
                gbxAnnZPM.Height += 15;
            }
        }
        /// <summary>
        /// Form load Event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PanelConfigutaion_Load(object sender, EventArgs e)
        {
            // checkDPI runs before the data is loaded, so sizes are adjusted first and dpichange
            // is already set when it is tested below.
            checkDPI();
            try
            {
                gridANNBUS.Columns[0].Visible = false; 
                this.Cursor = Cursors.WaitCursor;
                this.TopMost = false;
                gridZoneFirstFive.AutoSize = false;
                // The revision text is fixed here and then used as the lookup key for the revision
                // record, whose ID is stored on the same object before the screen is filled.
                udtFACPForDataPopulation.PanelRevisionText = "5/10 Zones Conv.";
                

                #region Load Panel revision ID To Udt Panel
                PanelRevision udtPanelRevision = new PanelRevision();
                // If this returns null, reading lngPanelRevisionID throws, and the outer catch
                // reports it as a load failure.
                udtPanelRevision = udtManagerForFillingFACP.getPanelRevision(udtFACPForDataPopulation.PanelRevisionText);
                udtFACPForDataPopulation.intRevisionID = udtPanelRevision.lngPanelRevisionID;
                #endregion

                // bIsPanelLoading marks the load phase while the screen is filled; the finally
                // block clears it.
                bIsPanelLoading = true;
                // Return codes: 0 continues setup, -1 and 1 show an error and close the form, and
                // 10 returns at once. Any other value matches no case and falls through to the two
                // steps after the switch.
                int _load = loadPanelConfigurationScreen();
                switch (_load)
                {
                    #region No Error
                    case 0:
                        // A read-only configuration disables both save buttons; otherwise both are
                        // enabled.
                        if (CustomerDetail.boolReadOnlyConfiguration)
                            setEnableDisable(false);
                        else
                            setEnableDisable(true);

                        #region Setting row number for zone onfigurtaion screen
                        // Runs only once after a 120 DPI adjustment. The first grid's rows are
                        // numbered from 1 and the second's from 6, so five rows in each give zones
                        // 1–5 and 6–10.
                        if (dpichange == true)
                        {
                            try
                            {
                                gridAnnRelay.Width = gridAnnRelay.Width + 20; gbxANNRelay.Width = gbxANNRelay.Width + 20;
                                // Clearing the flag stops a later pass from widening the grid
                                // again.
                                dpichange = false;
                                int i = 1;
                                foreach (DataGridViewRow dgr in gridZoneFirstFive.Rows)
                                {
                                    dgr.Cells[0].Value = i.ToString();
                                    i++;
                                }
                                int j = 6;
                                foreach (DataGridViewRow dgr in gridZoneLastFive.Rows)
                                {
                                    dgr.Cells[0].Value = j.ToString();
                                    j++;
                                }
                            }
                            catch (Exception) { }
                        }
                        #endregion
                        #region 24/12 hr selected

                        // if 12 hr is slected -blank textbox
                        if (rad12System.Checked == true)
                        {
                            tbxTime.Text = "";
                            tbxDate.Text = "";
                        }
                        // if 12 Hr format is selected
                        if (rad12System.Checked == true)
                        {
                            // The final text depends only on rad12System: 12-hour mode shows AM/PM
                            // and MM/DD/YYYY, otherwise it shows the 24-hour range and DD/MM/YYYY.
                            tbxTime.Text = "AM/PM";
                            tbxDate.Text = "MM/DD/YYYY";
                        }
                        else
                        {
                            tbxTime.Text = "00:00:00 to 23:59:59";
                            tbxDate.Text = "DD/MM/YYYY";
                        }

                        #endregion
                        try
                        {
                            // The comparison is exact on the combo box text; any other value,
                            // including empty, disables all six DACT-related buttons and clears
                            // boolDactEnable.
                            if (cbxDACTEnable.Text == "Enable")
                            {
                                boolDactEnable = true;
                                boolDactEnable = true;
                                btnCentralStation.Enabled = true;
                                btnPrimary.Enabled = true;
                                btnPrimaryEvent.Enabled = true;
                                btnSecondary.Enabled = true;
                                btnSecondaryEvent.Enabled = true;
                                btnServiceTerminal.Enabled = true;
                            }
                            else
                            {
                                boolDactEnable = false;

                                btnCentralStation.Enabled = false;
                                btnPrimary.Enabled = false;
                                btnPrimaryEvent.Enabled = false;
                                btnSecondary.Enabled = false;
                                btnSecondaryEvent.Enabled = false;
                                btnServiceTerminal.Enabled = false;
                            }
                        }
                        catch (Exception) { }
                        #region Printer Port Settings
                        // Serial enables the line settings and disables the offline timer;
                        // Parallel reverses that and also enables printer supervision. Any other
                        // port text leaves all of these unchanged.
                        if (cbxPortType.Text == "Serial")
                        {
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
                        #endregion

                        // Must run after loadPanelConfigurationScreen, because it reads the nouns
                        // and adjectives from the grids that call filled.
                        fillZoneNounAndAdjectives();
                        ResolutionHelper();

                        #region Custom Data Suggestion
                        // strzones collects the 1-based zone numbers whose entry in
                        // intArraryForNounChanged equals 1; for example, flags {0,1,0,1} give
                        // "Zone 2 4 ".
                        String strzones = "Zone ";
                        Boolean boolCustomDataFound = false;
                        // The wait cursor set at the start of loading is restored here, before any
                        // warning box can appear.
                        this.Cursor = Cursors.Default;
                        int intZoneCountForNoun = 1;
                        foreach (int iTemp in intArraryForNounChanged)
                        {
                            if (iTemp == 1)
                            {
                                strzones += intZoneCountForNoun.ToString() + " ";
                                boolCustomDataFound = true;
                            }
                            intZoneCountForNoun++;
                        }
                        if (boolCustomDataFound)
                        {
                            String strErrorMessageForCustomNoun = strzones + " Got its noun changed to default" + "\n" + "Because application found custom noun which is not present in application database.";

                            System.Windows.Forms.MessageBox.Show(strErrorMessageForCustomNoun, "Custom Noun",
                                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        // The flag is reset so the adjective warning depends only on
                        // intArraryForAdjectiveChanged.
                        boolCustomDataFound = false;
                        String strzonesName = "Zone ";
                        int intZoneCountForAdjective = 1;
                        // Same numbering as for nouns, with zones counted from 1 in array order.
                        foreach (int iTemp in intArraryForAdjectiveChanged)
                        {
                            if (iTemp == 1)
                            {
                                strzonesName += intZoneCountForAdjective.ToString() + " ";
                                boolCustomDataFound = true;
                            }
                            intZoneCountForAdjective++;
                        }
                        if (boolCustomDataFound)
                        {
                            String strErrorMessageForCustomAdjective = strzonesName + " Got its adjective changed to default" + "\n" + "Because application found custom adjective which is not present in application database.";

                            System.Windows.Forms.MessageBox.Show(strErrorMessageForCustomAdjective, "Custom Data",
                                            MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                        }

                        #endregion
                        break;

                    #endregion
                    #region Error Types
                    // Codes -1 and 1 differ only in the message box caption. After Close() the
                    // break still reaches the two steps after the switch.
                    case -1:
                        System.Windows.Forms.MessageBox.Show("Unable to load configurtaion data.",
                            "Load Panel Configuration Data", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        Close();
                        break;

                    case 1:
                        System.Windows.Forms.MessageBox.Show("Unable to load configurtaion data.",
                            "Load Application Data", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        Close();
                        break;

                    #endregion

                    // Returning skips the border and button steps after the switch, but the
                    // finally block still runs.
                    case 10:
                        return;

                }

                // Runs after case 0 and also after the -1 and 1 error cases, since those only
                // break.
                PanSaveForConfiguration.BorderStyle = System.Windows.Forms.BorderStyle.None;
                // PerformClick raises btnInputOutput's click handler as the last step of a load
                // that got this far.
                btnInputOutput.PerformClick();
            }
            catch (Exception ex)
            {
                // The cursor is reset here because an exception can skip the reset made in case 0.
                this.Cursor = Cursors.Default;
                System.Windows.Forms.MessageBox.Show("Unable to load configurtaion data.\n" + ex.Message,
                    "Load Panel Configuration Data", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // The finally block runs on every path, including errors that were reported, so
                // the form is always maximized and the loading flag is cleared.
                this.WindowState = FormWindowState.Maximized;
                // boolForFirstTimeLoading is set and the fire panel menu item disabled on every
                // exit, including return code 10 and caught errors.
                boolForFirstTimeLoading = true;
                bIsPanelLoading = false;
                this.firePanelToolStripMenuItem.Enabled = false;
            }
        }
        /// <summary>
        /// To Set Enable Or disable save button
        /// </summary>
        /// <param name="boolFlag"></param>
        private void setEnableDisable(Boolean boolFlag)
        {
            // One flag drives both save buttons, so they are always enabled or disabled together.
            btnSaveAsTemplate.Enabled = boolFlag;
            btnSaveToDatabase.Enabled = boolFlag;
        }

        /// <summary>
        /// fill the zone noun and zone adjective data which will use at the time of checking manager data
        /// </summary>
        private void fillZoneNounAndAdjectives()
        {
            // Column 3 holds the zone noun and column 4 the adjective. Values are copied row by
            // row, so each array needs at least as many slots as its grid has rows, and a null
            // cell makes ToString throw into the load handler's catch.
            int j = 0;
            foreach (DataGridViewRow dgrFirstFive in gridZoneFirstFive.Rows)
            {
                strZoneNounFirstFive[j] = gridZoneFirstFive[3, j].Value.ToString();
                j++;
            }

            int k = 0;
            foreach (DataGridViewRow dgr in gridZoneLastFive.Rows)
            {
                strZoneNounLastFive[k] = gridZoneLastFive[3, k].Value.ToString();
                k++;
            }

            // A second pass over the same first-five rows copies the adjectives, indexed the same
            // way as the nouns.
            int i = 0;
            foreach (DataGridViewRow dgrFirstFive in gridZoneFirstFive.Rows)
            {
                strZoneAdjectivesFirstFive[i] = gridZoneFirstFive[4, i].Value.ToString();
                i++;
            }

            int t = 0;
            foreach (DataGridViewRow dgr in gridZoneLastFive.Rows)
            {
                strZoneAdjectivesLastFive[t] = gridZoneLastFive[4, t].Value.ToString();
                t++;
            }
        }
    }
}
