/*
 * Reacts to changes of the central station communication format and of the Canadian option on the
 * panel configuration form, and opens context help topics for the form's panels.
 * intCommFormatChange asks udtManagerForFillingFACP to load event codes for one phone line into
 * udtFACPForDataPopulation, then refills and locks the matching event grids.
 * radCanadianOn_CheckedChanged writes the Canadian option into the same configuration object,
 * calls ULCApproaval_Requirements to force auto-silence and zone type cells, and zeroes and
 * disables two timer fields. The help handlers all follow one pattern: check that the file named
 * by CustomerDetail.strStaticHelpFile exists, then show one topic by id, dropping any exception.
 */
using System;

namespace Honeywell.Zenvefen.PKPackage.GUI
{
    public partial class PanelConfigutaion : System.Windows.Forms.Form
    {
        /// <summary>
        /// Reloads event codes after a communication format change on one phone line. An argument
        /// of 1 selects the primary phone; any other value, including 0, selects the secondary. On
        /// each side a stored format value of "2" takes one branch and every other value takes the
        /// other. The format is read from the configuration, so the new value must already be
        /// stored there before this is called.
        /// </summary>
        private void intCommFormatChange(int intCentralStation)
        {
            if (intCentralStation == 1)
            {
                // The branch is chosen by the value already held in the configuration, not by any
                // control on the form.
                if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValue == "2")
                {
                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValue = "2";
                    // Value and description are kept as a pair; the fill call below receives the
                    // value as an argument.
                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValueDesc = "ADEMCO CONTACT ID";
                    // fillFACPwithEventCodes gets the configuration by ref, so it can update or
                    // replace udtFACPForDataPopulation itself. A zero return is taken as success
                    // and any nonzero return as failure.
                    int num2 = udtManagerForFillingFACP.fillFACPwithEventCodes(ref udtFACPForDataPopulation, udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValue, udtFACPForDataPopulation.intRevisionID, "Primary");
                    // On failure the change flag is cleared and the label blanked, and none of the
                    // grid refills run, so the grids keep their previous codes.
                    if (num2 != 0)
                    {
                        System.Windows.Forms.MessageBox.Show("");
                        boolCommPrimaryChanged = false;
                        lblOnPrimaryEvents.Text = "";
                    }
                    else
                    {
                        // The grids are refilled from the newly loaded codes first, and
                        // changeEventCodesForPrimary runs only after both fills have finished.
                        fillEventCodesPrimaryAdemco();
                        fillEventsCodesForPrimaryAdemco();
                        changeEventCodesForPrimary();
                        // CentralStationResolutionHelper is called only when _800_600Set is true,
                        // and this check is repeated in all four branches.
                        if (_800_600Set)
                        {
                            CentralStationResolutionHelper();
                        }
                        lblOnPrimaryEvents.Text = "";
                        // Only these listed columns are set read-only here; other columns of the
                        // grids are left as they were, while the other branch locks whole grids.
                        gridNacEvents.Columns[0].ReadOnly = true;
                        gridZoneEventsOnPrimary.Columns[0].ReadOnly = true;
                        gridZoneEventsOnPrimary.Columns[1].ReadOnly = true;
                        gridUploadDownLoadOnPrimaryEvents.Columns[0].ReadOnly = true;
                        gridSystemEvents.Columns[0].ReadOnly = true;
                    }
                }
                else
                {
                    // Every stored format value other than "2" comes through here, with the same
                    // fill call as above.
                    int num = udtManagerForFillingFACP.fillFACPwithEventCodes(ref udtFACPForDataPopulation, udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValue, udtFACPForDataPopulation.intRevisionID, "Primary");
                    // Failure here returns at once, so none of the refills, read-only settings or
                    // label change below run.
                    if (num != 0)
                    {
                        System.Windows.Forms.MessageBox.Show("");
                        boolCommPrimaryChanged = false;
                        return;
                    }
                    fillEventCodesPrimarySIA();
                    fillEventsCodeForPrimarySIA();
                    changeEventCodesForPrimary();
                    if (_800_600Set)
                    {
                        CentralStationResolutionHelper();
                    }
                    // Setting ReadOnly on a whole DataGridView locks every cell in it, not just
                    // chosen columns.
                    gridUploadDownLoadOnPrimaryEvents.ReadOnly = true;
                    gridSystemEvents.ReadOnly = true;
                    gridZoneEventsOnPrimary.ReadOnly = true;
                    gridNacEvents.ReadOnly = true;
                    lblOnPrimaryEvents.Text = "";
                }
            }
            else
            {
                // The same decision as on the primary side, made on the secondary phone's stored
                // format.
                if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValue == "2")
                {
                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValue = "2";
                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValueDesc = "ADEMCO CONTACT ID";
                    // The same fill call as on the primary side, passing "Secondary" as the last
                    // argument instead of "Primary".
                    int num3 = udtManagerForFillingFACP.fillFACPwithEventCodes(ref udtFACPForDataPopulation, udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValue, udtFACPForDataPopulation.intRevisionID, "Secondary");
                    // On a nonzero result the message, label clear and flag reset happen, and
                    // because this block does not return, execution then continues into the
                    // refills below.
                    if (num3 != 0)
                    {
                        System.Windows.Forms.MessageBox.Show("Exception in Filling Event Codes");
                        lblOnSecondaryEvents.Text = "";
                        boolCommSecondaryChanged = false;
                    }
                    fillEventCodesSecondaryNorvibex();
                    fillEventCodesForAdemcoSecondary();
                    changeEventCodesForSecondary();
                    if (_800_600Set)
                    {
                        CentralStationResolutionHelper();
                    }
                    lblOnSecondaryEvents.Text = "";
                    // Columns are locked here through their own column fields instead of through a
                    // grid's Columns index.
                    ColEventDescriptionOnSecondaryEnevtCodes.ReadOnly = true;
                    ColZoneOnSecondaryEvents.ReadOnly = true;
                    ColZoneDescriptionOnSecondaryEvents.ReadOnly = true;
                    ColEventDescriptionOnUploadDownLoadOnSecondaryEventCodes.ReadOnly = true;
                    ColEventDescriptionSystemEventsOnSecondaryEventCodes.ReadOnly = true;
                }
                else
                {
                    int num4 = udtManagerForFillingFACP.fillFACPwithEventCodes(ref udtFACPForDataPopulation, udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValue, udtFACPForDataPopulation.intRevisionID, "Secondary");
                    // As in the branch above, a failure shows a message and clears
                    // boolCommSecondaryChanged, and the refills below still run afterwards.
                    if (num4 != 0)
                    {
                        System.Windows.Forms.MessageBox.Show("Unable to Fill Event Codes");
                        boolCommSecondaryChanged = false;
                    }
                    fillEventCodesSecondarySIA();
                    fillEventCodesInGUIForSIASecondary();
                    changeEventCodesForSecondary();
                    if (_800_600Set)
                    {
                        CentralStationResolutionHelper();
                    }
                    // Whole secondary grids are locked here, in the same way as the non-"2" branch
                    // locks the primary grids.
                    gridNacEventsSecondary.ReadOnly = true;
                    gridSecondaryEvents.ReadOnly = true;
                    gridUploadDownLoadSecondary.ReadOnly = true;
                    gridSystemEventsSecondary.ReadOnly = true;
                    lblOnSecondaryEvents.Text = "";
                }
            }
        }
 
        /// <summary>
        /// Handles a toggle of the Canadian option radio button. The first block runs only while
        /// boolForFirstTimeLoading is true and stores the option in configuration; the second block
        /// runs on every call and applies the UI and timer limits for the button's current state.
        /// Because ULCApproaval_Requirements rewrites grid cells, gridNacIpOp and both zone grids
        /// must already hold their rows when this fires.
        /// </summary>
        private void radCanadianOn_CheckedChanged(object sender, System.EventArgs e)
        {
            if (boolForFirstTimeLoading == true)
            {
                // boolValueUpdated is set only inside this guarded block, so a call while
                // boolForFirstTimeLoading is false leaves it untouched.
                boolValueUpdated = true;
                if (radCanadianOn.Checked)
                {
                    bool_ULC_Required = true;
                    // The option is stored as "1" with "Enable" when on and "0" with "Disable"
                    // when off, value and description written together.
                    udtFACPForDataPopulation.ConfigData.systemSetup.others.CandianOption.strFeatureValue = "1";
                    udtFACPForDataPopulation.ConfigData.systemSetup.others.CandianOption.strFeatureValueDesc = "Enable";
                    // Called after the option fields are written; with true it rewrites
                    // auto-silence and zone type cells, with false it only clears
                    // bCanadianChecked.
                    ULCApproaval_Requirements(true);
                    gbxLockEnable.Enabled = false;
                }
                else
                {
                    bool_ULC_Required = false;
                    udtFACPForDataPopulation.ConfigData.systemSetup.others.CandianOption.strFeatureValue = "0";
                    udtFACPForDataPopulation.ConfigData.systemSetup.others.CandianOption.strFeatureValueDesc = "Disable";
                    ULCApproaval_Requirements(false);
                    gbxLockEnable.Enabled = true;
                }
            }
            // This block is not guarded by boolForFirstTimeLoading, so these limits apply whether
            // or not the block above ran.
            if (radCanadianOn.Checked == true)
            {
			    bCanadianChecked = true;
                gbxLockEnable.Enabled = false;
                // Both timer boxes are disabled and set to "0", and the pASDelay and presignal
                // entries get "0" as both value and description, so screen and configuration
                // agree.
                tbxPassDelaySystemSetup.Enabled = false;
                tbxPreSystem.Enabled = false;
                tbxPreSystem.Text = "0";
                tbxPassDelaySystemSetup.Text = "0";
                udtFACPForDataPopulation.ConfigData.systemSetup.timer.pASDelay.strFeatureValue = "0";
                udtFACPForDataPopulation.ConfigData.systemSetup.timer.pASDelay.strFeatureValueDesc = "0";
                udtFACPForDataPopulation.ConfigData.systemSetup.timer.presignal.strFeatureValue = "0";
                udtFACPForDataPopulation.ConfigData.systemSetup.timer.presignal.strFeatureValueDesc = "0";

                // i stays 0, so the checks below read exactly rows 0 to 3 of gridNacIpOp; the grid
                // needs at least four rows with non-null values in the "Silence_Inhibit1" column.
                int i = 0;
                string temp = "No Silence Inhibit";
                // While bIsPanelLoading is true the four rows are reset only when they are mixed:
                // at least one but not all is "1 Minute Silence Inhibit". For example, four
                // one-minute rows stay as loaded, while one one-minute row and three "No Silence
                // Inhibit" rows become four "No Silence Inhibit" rows.
                if (bIsPanelLoading)
                {
                    if ((gridNacIpOp["Silence_Inhibit1", i].Value.ToString() != "1 Minute Silence Inhibit" || gridNacIpOp["Silence_Inhibit1", i + 1].Value.ToString() != "1 Minute Silence Inhibit" || gridNacIpOp["Silence_Inhibit1", i + 2].Value.ToString() != "1 Minute Silence Inhibit" || gridNacIpOp["Silence_Inhibit1", i + 3].Value.ToString() != "1 Minute Silence Inhibit") && (gridNacIpOp["Silence_Inhibit1", i].Value.ToString() == "1 Minute Silence Inhibit" || gridNacIpOp["Silence_Inhibit1", i + 1].Value.ToString() == "1 Minute Silence Inhibit" || gridNacIpOp["Silence_Inhibit1", i + 2].Value.ToString() == "1 Minute Silence Inhibit" || gridNacIpOp["Silence_Inhibit1", i + 3].Value.ToString() == "1 Minute Silence Inhibit"))
                    {
                        gridNacIpOp["Silence_Inhibit1", i].Value = temp;
                        gridNacIpOp["Silence_Inhibit1", i + 1].Value = temp;
                        gridNacIpOp["Silence_Inhibit1", i + 2].Value = temp;
                        gridNacIpOp["Silence_Inhibit1", i + 3].Value = temp;
                    }
                }
                else
                {
                    // When not loading, any single one-minute row is enough to reset all four rows
                    // to "No Silence Inhibit", so the all-one-minute case is reset here too.
                    if (gridNacIpOp["Silence_Inhibit1", i].Value.ToString() == "1 Minute Silence Inhibit" || gridNacIpOp["Silence_Inhibit1", i + 1].Value.ToString() == "1 Minute Silence Inhibit" || gridNacIpOp["Silence_Inhibit1", i + 2].Value.ToString() == "1 Minute Silence Inhibit" || gridNacIpOp["Silence_Inhibit1", i + 3].Value.ToString() == "1 Minute Silence Inhibit")
                    {
                        gridNacIpOp["Silence_Inhibit1", i].Value = temp;
                        gridNacIpOp["Silence_Inhibit1", i + 1].Value = temp;
                        gridNacIpOp["Silence_Inhibit1", i + 2].Value = temp;
                        gridNacIpOp["Silence_Inhibit1", i + 3].Value = temp;
                    }
                }

                if (!bIsPanelLoading)
                {
                    //This Change is avoided because of Panel Loading
                    radYesSecAnnEnable.Checked = true;
                    // These writes run after radYesSecAnnEnable is checked; setting Checked raises
                    // its CheckedChanged event when the value changes, so any handler for it has
                    // already run. Value and description are again written as a pair.
                    udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusSecondaryEnabled.strFeatureValueDesc = ("Enable");
                    udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusSecondaryEnabled.strFeatureValue = ("1");
                }
            }
            else
            {
                // Turning the option off re-enables the three controls but leaves the timer boxes
                // holding whatever they have, including the "0" written while the option was on.
                bCanadianChecked = false;
                gbxLockEnable.Enabled = true;
                tbxPassDelaySystemSetup.Enabled = true;
                tbxPreSystem.Enabled = true;
            }
        }
        /// <summary>
        /// Applies the grid changes tied to the Canadian option and returns 0 on both paths. With
        /// true it walks every row of gridNacIpOp and then zones 0 to 9 of the configuration; with
        /// false it touches no grid and only clears bCanadianChecked.
        /// </summary>
        private int ULCApproaval_Requirements(bool boolFlag)
        {
            

            if (boolFlag == true)
            {
                int i = 0;

                // dr is not read; i counts rows alongside the loop so each row is addressed by the
                // "Auto_Silence" column name and its position.
                foreach (System.Windows.Forms.DataGridViewRow dr in gridNacIpOp.Rows)
                {

                    // Any auto-silence value other than "20 Minutes" or "No AutoSilence" is
                    // replaced with "20 Minutes", and those two are written back unchanged. For
                    // example, "10 Minutes" becomes "20 Minutes", while "No AutoSilence" stays.
                    if (gridNacIpOp["Auto_Silence", i].Value.ToString() != "20 Minutes" && gridNacIpOp["Auto_Silence", i].Value.ToString() != "No AutoSilence")
                    {
                        gridNacIpOp["Auto_Silence", i].Value = "20 Minutes";
                    }
                    else if (gridNacIpOp["Auto_Silence", i].Value.ToString() == "20 Minutes")
                    {
                        gridNacIpOp["Auto_Silence", i].Value = "20 Minutes";
                    }
                    else if (gridNacIpOp["Auto_Silence", i].Value.ToString() == "No AutoSilence")
                    {
                        gridNacIpOp["Auto_Silence", i].Value = "No AutoSilence";
                    }
                    i++;

                }
                // Zones 0 to 4 of the configuration map to rows 0 to 4 of gridZoneFirstFive, and
                // column 2 receives a type label; the zone array needs at least ten entries for
                // both loops.
                for (int counter = 0; counter < 5; counter++)
                {
                    string strzonevalue = udtFACPForDataPopulation.ConfigData.inputOutput.zone[counter].zoneFunction.strFeatureValue;
                    // Values "11" through "16" give "Supervisory", "5" gives "Combo" and "23"
                    // gives "Drill Switch"; any other value leaves the cell as it was.
                    if ((strzonevalue == "16") || (strzonevalue == "15") || (strzonevalue == "13") || (strzonevalue == "14") || (strzonevalue == "12") || (strzonevalue == "11"))
                    {
                        gridZoneFirstFive[2, counter].Value = "Supervisory";
                    }
                    if (strzonevalue == "5")
                    {
                        gridZoneFirstFive[2, counter].Value = "Combo";
                    }
                    if (strzonevalue == "23")
                    {
                        gridZoneFirstFive[2, counter].Value = "Drill Switch";
                    }

                }

                // Zones 5 to 9 go to gridZoneLastFive with the row shifted down by 5, so zone[7]
                // holding "14" sets row 2, column 2 to "Supervisory".
                for (int j = 5; j < 10; j++)
                {
                    string strZoneValue = udtFACPForDataPopulation.ConfigData.inputOutput.zone[j].zoneFunction.strFeatureValue;
                    if ((strZoneValue == "16") || (strZoneValue == "15") || (strZoneValue == "13") || (strZoneValue == "14") || (strZoneValue == "12") || (strZoneValue == "11"))
                    {
                        gridZoneLastFive[2, (j - 5)].Value = "Supervisory";
                    }
                    if (strZoneValue == "5")
                    {
                        gridZoneLastFive[2, (j - 5)].Value = "Combo";
                    }
                    if (strZoneValue == "23")
                    {
                        gridZoneLastFive[2, (j - 5)].Value = "Drill Switch";
                    }
                    
                }

                i = 0;
                return 0;
            }
            else
            {
                // Only bCanadianChecked is cleared on this path; grid cells keep the values
                // written by any earlier call with true.
                if (bCanadianChecked == true)
                {
                    bCanadianChecked = false;
                }
                return 0;
            }
        }


        /// <summary>
        /// Shows the Zones help topic. It repaints the form, then checks the help file with
        /// fileExists: -1 shows a warning and stops, and any other result opens the topic. Every
        /// exception is caught and dropped, so a failed request shows nothing.
        /// </summary>
        private void gbxInputOutputZone_HelpRequested(object sender, System.Windows.Forms.HelpEventArgs hlpevent)
        {
            try
            {
                this.Refresh();
                int iValueReturn;
                iValueReturn = fileExists(CustomerDetail.strStaticHelpFile);
                if (iValueReturn == -1)
                {
                    // The warning text comes from the strMessage field, which this method does not
                    // set.
                    System.Windows.Forms.MessageBox.Show(this.strMessage, "FS-Tools", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    return;
                }

                // HelpNavigator.TopicId takes the topic id as a string, so the HelpIds.HelpID
                // value is converted to int and then to text.
                System.Windows.Forms.Help.ShowHelp(this, CustomerDetail.strStaticHelpFile, System.Windows.Forms.HelpNavigator.TopicId, Convert.ToInt32( HelpIds.HelpID.Zones).ToString());
            }
            catch (Exception)
            { 
            }
        }

        /// <summary>
        /// Opens the DayLightSavings topic with the same file check, warning and swallowed
        /// exceptions as the zones handler.
        /// </summary>
        private void gbxDayLightSystem_HelpRequested(object sender, System.Windows.Forms.HelpEventArgs hlpevent)
        {
            try
            {
                this.Refresh();
                int iValueReturn;
                iValueReturn = fileExists(CustomerDetail.strStaticHelpFile);
                if (iValueReturn == -1)
                {
                    System.Windows.Forms.MessageBox.Show(this.strMessage, "FS-Tools", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    return;
                }

                System.Windows.Forms.Help.ShowHelp(this, CustomerDetail.strStaticHelpFile, System.Windows.Forms.HelpNavigator.TopicId, Convert.ToInt32(HelpIds.HelpID.DayLightSavings).ToString());
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Opens the Timers topic by the same check-then-show steps.
        /// </summary>
        private void gbxTimerSystem_HelpRequested(object sender, System.Windows.Forms.HelpEventArgs hlpevent)
        {
            try
            {
                this.Refresh();
                int iValueReturn;
                iValueReturn = fileExists(CustomerDetail.strStaticHelpFile);
                if (iValueReturn == -1)
                {
                    System.Windows.Forms.MessageBox.Show(this.strMessage, "FS-Tools", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    return;
                }

                System.Windows.Forms.Help.ShowHelp(this, CustomerDetail.strStaticHelpFile, System.Windows.Forms.HelpNavigator.TopicId, Convert.ToInt32(HelpIds.HelpID.Timers).ToString());
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Opens the Others topic by the same check-then-show steps.
        /// </summary>
        private void gbxOthersOnSetup_HelpRequested(object sender, System.Windows.Forms.HelpEventArgs hlpevent)
        {
            try
            {
                this.Refresh();
                int iValueReturn;
                iValueReturn = fileExists(CustomerDetail.strStaticHelpFile);
                if (iValueReturn == -1)
                {
                    System.Windows.Forms.MessageBox.Show(this.strMessage, "FS-Tools", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    return;
                }

                System.Windows.Forms.Help.ShowHelp(this, CustomerDetail.strStaticHelpFile, System.Windows.Forms.HelpNavigator.TopicId, Convert.ToInt32(HelpIds.HelpID.Others).ToString());
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Opens the NACs topic by the same check-then-show steps.
        /// </summary>
        private void gbxInputOutputNAC_HelpRequested(object sender, System.Windows.Forms.HelpEventArgs hlpevent)
        {
            try
            {
                this.Refresh();
                int iValueReturn;
                iValueReturn = fileExists(CustomerDetail.strStaticHelpFile);
                if (iValueReturn == -1)
                {
                    System.Windows.Forms.MessageBox.Show(this.strMessage, "FS-Tools", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    return;
                }

                System.Windows.Forms.Help.ShowHelp(this, CustomerDetail.strStaticHelpFile, System.Windows.Forms.HelpNavigator.TopicId, Convert.ToInt32(HelpIds.HelpID.NACs).ToString());
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Opens the Relay topic by the same check-then-show steps.
        /// </summary>
        private void gbxInputOutputRelay_HelpRequested(object sender, System.Windows.Forms.HelpEventArgs hlpevent)
        {
            try
            {
                this.Refresh();
                int iValueReturn;
                iValueReturn = fileExists(CustomerDetail.strStaticHelpFile);
                if (iValueReturn == -1)
                {
                    System.Windows.Forms.MessageBox.Show(this.strMessage, "FS-Tools", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    return;
                }

                System.Windows.Forms.Help.ShowHelp(this, CustomerDetail.strStaticHelpFile, System.Windows.Forms.HelpNavigator.TopicId, Convert.ToInt32(HelpIds.HelpID.Relay).ToString());
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Opens the ANNBUSOptions topic; gbxANNPrinter_HelpRequested opens this same topic.
        /// </summary>
        private void panANNBUSOption_HelpRequested(object sender, System.Windows.Forms.HelpEventArgs hlpevent)
        {
            try
            {
                this.Refresh();
                int iValueReturn;
                iValueReturn = fileExists(CustomerDetail.strStaticHelpFile);
                if (iValueReturn == -1)
                {
                    System.Windows.Forms.MessageBox.Show(this.strMessage, "FS-Tools", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    return;
                }

                System.Windows.Forms.Help.ShowHelp(this, CustomerDetail.strStaticHelpFile, System.Windows.Forms.HelpNavigator.TopicId, Convert.ToInt32(HelpIds.HelpID.ANNBUSOptions).ToString());
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Opens the ConfiguringANNBUS topic by the same check-then-show steps.
        /// </summary>
        private void panAnn_Bus_HelpRequested(object sender, System.Windows.Forms.HelpEventArgs hlpevent)
        {
            try
            {
                this.Refresh();
                int iValueReturn;
                iValueReturn = fileExists(CustomerDetail.strStaticHelpFile);
                if (iValueReturn == -1)
                {
                    System.Windows.Forms.MessageBox.Show(this.strMessage, "FS-Tools", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    return;
                }

                System.Windows.Forms.Help.ShowHelp(this, CustomerDetail.strStaticHelpFile, System.Windows.Forms.HelpNavigator.TopicId, Convert.ToInt32(HelpIds.HelpID.ConfiguringANNBUS).ToString());
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Opens ConfiguringSystemSetup; btnSystemSetup_HelpRequested below opens the same topic.
        /// </summary>
        private void panSystemSetup_HelpRequested(object sender, System.Windows.Forms.HelpEventArgs hlpevent)
        {
            try
            {
                this.Refresh();
                int iValueReturn;
                iValueReturn = fileExists(CustomerDetail.strStaticHelpFile);
                if (iValueReturn == -1)
                {
                    System.Windows.Forms.MessageBox.Show(this.strMessage, "FS-Tools", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    return;
                }

                System.Windows.Forms.Help.ShowHelp(this, CustomerDetail.strStaticHelpFile, System.Windows.Forms.HelpNavigator.TopicId, Convert.ToInt32(HelpIds.HelpID.ConfiguringSystemSetup).ToString());
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Same topic as panSystemSetup_HelpRequested, attached to the button instead of the panel.
        /// </summary>
        private void btnSystemSetup_HelpRequested(object sender, System.Windows.Forms.HelpEventArgs hlpevent)
        {
            try
            {
                this.Refresh();
                int iValueReturn;
                iValueReturn = fileExists(CustomerDetail.strStaticHelpFile);
                if (iValueReturn == -1)
                {
                    System.Windows.Forms.MessageBox.Show(this.strMessage, "FS-Tools", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    return;
                }

                System.Windows.Forms.Help.ShowHelp(this, CustomerDetail.strStaticHelpFile, System.Windows.Forms.HelpNavigator.TopicId, Convert.ToInt32(HelpIds.HelpID.ConfiguringSystemSetup).ToString());
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Opens SSecondaryCentralStation, the same topic as
        /// panSecondaryCentralStation_HelpRequested.
        /// </summary>
        private void panSecondaryEventRemaining_HelpRequested(object sender, System.Windows.Forms.HelpEventArgs hlpevent)
        {
            try
            {
                this.Refresh();
                int iValueReturn;
                iValueReturn = fileExists(CustomerDetail.strStaticHelpFile);
                if (iValueReturn == -1)
                {
                    System.Windows.Forms.MessageBox.Show(this.strMessage, "FS-Tools", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    return;
                }

                System.Windows.Forms.Help.ShowHelp(this, CustomerDetail.strStaticHelpFile, System.Windows.Forms.HelpNavigator.TopicId, Convert.ToInt32(HelpIds.HelpID.SSecondaryCentralStation).ToString());
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Opens the SSecondaryCentralStation topic by the same check-then-show steps.
        /// </summary>
        private void panSecondaryCentralStation_HelpRequested(object sender, System.Windows.Forms.HelpEventArgs hlpevent)
        {
            try
            {
                this.Refresh();
                int iValueReturn;
                iValueReturn = fileExists(CustomerDetail.strStaticHelpFile);
                if (iValueReturn == -1)
                {
                    System.Windows.Forms.MessageBox.Show(this.strMessage, "FS-Tools", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    return;
                }

                System.Windows.Forms.Help.ShowHelp(this, CustomerDetail.strStaticHelpFile, System.Windows.Forms.HelpNavigator.TopicId, Convert.ToInt32(HelpIds.HelpID.SSecondaryCentralStation).ToString());
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Opens the TroubleshootData topic by the same check-then-show steps.
        /// </summary>
        private void panTroubleShoot_HelpRequested(object sender, System.Windows.Forms.HelpEventArgs hlpevent)
        {
            try
            {
                this.Refresh();
                int iValueReturn;
                iValueReturn = fileExists(CustomerDetail.strStaticHelpFile);
                if (iValueReturn == -1)
                {
                    System.Windows.Forms.MessageBox.Show(this.strMessage, "FS-Tools", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    return;
                }

                System.Windows.Forms.Help.ShowHelp(this, CustomerDetail.strStaticHelpFile, System.Windows.Forms.HelpNavigator.TopicId, Convert.ToInt32(HelpIds.HelpID.TroubleshootData).ToString());
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Opens the WalkTestData topic by the same check-then-show steps.
        /// </summary>
        private void panWalkTestData_HelpRequested(object sender, System.Windows.Forms.HelpEventArgs hlpevent)
        {
            try
            {
                this.Refresh();
                int iValueReturn;
                iValueReturn = fileExists(CustomerDetail.strStaticHelpFile);
                if (iValueReturn == -1)
                {
                    System.Windows.Forms.MessageBox.Show(this.strMessage, "FS-Tools", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    return;
                }

                System.Windows.Forms.Help.ShowHelp(this, CustomerDetail.strStaticHelpFile, System.Windows.Forms.HelpNavigator.TopicId, Convert.ToInt32(HelpIds.HelpID.WalkTestData).ToString());
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Opens the HistoryData topic by the same check-then-show steps.
        /// </summary>
        private void panHistory_HelpRequested(object sender, System.Windows.Forms.HelpEventArgs hlpevent)
        {
            try
            {
                this.Refresh();
                int iValueReturn;
                iValueReturn = fileExists(CustomerDetail.strStaticHelpFile);
                if (iValueReturn == -1)
                {
                    System.Windows.Forms.MessageBox.Show(this.strMessage, "FS-Tools", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    return;
                }

                System.Windows.Forms.Help.ShowHelp(this, CustomerDetail.strStaticHelpFile, System.Windows.Forms.HelpNavigator.TopicId, Convert.ToInt32(HelpIds.HelpID.HistoryData).ToString());
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Opens the TimeDateInformation topic by the same check-then-show steps.
        /// </summary>
        private void panTimeDateInformation_HelpRequested(object sender, System.Windows.Forms.HelpEventArgs hlpevent)
        {
            try
            {
                this.Refresh();
                int iValueReturn;
                iValueReturn = fileExists(CustomerDetail.strStaticHelpFile);
                if (iValueReturn == -1)
                {
                    System.Windows.Forms.MessageBox.Show(this.strMessage, "FS-Tools", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    return;
                }

                System.Windows.Forms.Help.ShowHelp(this, CustomerDetail.strStaticHelpFile, System.Windows.Forms.HelpNavigator.TopicId, Convert.ToInt32(HelpIds.HelpID.TimeDateInformation).ToString());
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Opens the OtherFireAlarmSystemEvents topic for the system status panel.
        /// </summary>
        private void panSystemStatus_HelpRequested(object sender, System.Windows.Forms.HelpEventArgs hlpevent)
        {
            try
            {
                this.Refresh();
                int iValueReturn;
                iValueReturn = fileExists(CustomerDetail.strStaticHelpFile);
                if (iValueReturn == -1)
                {
                    System.Windows.Forms.MessageBox.Show(this.strMessage, "FS-Tools", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    return;
                }

                System.Windows.Forms.Help.ShowHelp(this, CustomerDetail.strStaticHelpFile, System.Windows.Forms.HelpNavigator.TopicId, Convert.ToInt32(HelpIds.HelpID.OtherFireAlarmSystemEvents).ToString());
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Opens the PrimaryCS topic by the same check-then-show steps.
        /// </summary>
        private void panCentralStationPrimary_HelpRequested(object sender, System.Windows.Forms.HelpEventArgs hlpevent)
        {
            try
            {
                this.Refresh();
                int iValueReturn;
                iValueReturn = fileExists(CustomerDetail.strStaticHelpFile);
                if (iValueReturn == -1)
                {
                    System.Windows.Forms.MessageBox.Show(this.strMessage, "FS-Tools", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    return;
                }

                System.Windows.Forms.Help.ShowHelp(this, CustomerDetail.strStaticHelpFile, System.Windows.Forms.HelpNavigator.TopicId, Convert.ToInt32(HelpIds.HelpID.PrimaryCS).ToString());
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Opens the Reporting topic for the DACT panel.
        /// </summary>
        private void panDACT_HelpRequested(object sender, System.Windows.Forms.HelpEventArgs hlpevent)
        {
            try
            {
                this.Refresh();
                int iValueReturn;
                iValueReturn = fileExists(CustomerDetail.strStaticHelpFile);
                if (iValueReturn == -1)
                {
                    System.Windows.Forms.MessageBox.Show(this.strMessage, "FS-Tools", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    return;
                }

                System.Windows.Forms.Help.ShowHelp(this, CustomerDetail.strStaticHelpFile, System.Windows.Forms.HelpNavigator.TopicId, Convert.ToInt32(HelpIds.HelpID.Reporting).ToString());
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Opens the CentralStation topic by the same check-then-show steps.
        /// </summary>
        private void panDACTCentralStation_HelpRequested(object sender, System.Windows.Forms.HelpEventArgs hlpevent)
        {
            try
            {
                this.Refresh();
                int iValueReturn;
                iValueReturn = fileExists(CustomerDetail.strStaticHelpFile);
                if (iValueReturn == -1)
                {
                    System.Windows.Forms.MessageBox.Show(this.strMessage, "FS-Tools", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    return;
                }

                System.Windows.Forms.Help.ShowHelp(this, CustomerDetail.strStaticHelpFile, System.Windows.Forms.HelpNavigator.TopicId, Convert.ToInt32(HelpIds.HelpID.CentralStation).ToString());
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Opens the ClockFormat topic by the same check-then-show steps.
        /// </summary>
        private void gbxClockSystem_HelpRequested(object sender, System.Windows.Forms.HelpEventArgs hlpevent)
        {
            try
            {
                this.Refresh();
                int iValueReturn;
                iValueReturn = fileExists(CustomerDetail.strStaticHelpFile);
                if (iValueReturn == -1)
                {
                    System.Windows.Forms.MessageBox.Show(this.strMessage, "FS-Tools", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    return;
                }

                System.Windows.Forms.Help.ShowHelp(this, CustomerDetail.strStaticHelpFile, System.Windows.Forms.HelpNavigator.TopicId, Convert.ToInt32(HelpIds.HelpID.ClockFormat).ToString());
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Opens the Banner topic by the same check-then-show steps.
        /// </summary>
        private void gbxBanner_HelpRequested(object sender, System.Windows.Forms.HelpEventArgs hlpevent)
        {
            try
            {
                this.Refresh();
                int iValueReturn;
                iValueReturn = fileExists(CustomerDetail.strStaticHelpFile);
                if (iValueReturn == -1)
                {
                    System.Windows.Forms.MessageBox.Show(this.strMessage, "FS-Tools", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    return;
                }

                System.Windows.Forms.Help.ShowHelp(this, CustomerDetail.strStaticHelpFile, System.Windows.Forms.HelpNavigator.TopicId, Convert.ToInt32(HelpIds.HelpID.Banner).ToString());
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Opens the PrimaryCentralStationContinued topic for the remaining primary events panel.
        /// </summary>
        private void panPrimaryEventRemaining_HelpRequested(object sender, System.Windows.Forms.HelpEventArgs hlpevent)
        {
            try
            {
                this.Refresh();
                int iValueReturn;
                iValueReturn = fileExists(CustomerDetail.strStaticHelpFile);
                if (iValueReturn == -1)
                {
                    System.Windows.Forms.MessageBox.Show(this.strMessage, "FS-Tools", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    return;
                }

                System.Windows.Forms.Help.ShowHelp(this, CustomerDetail.strStaticHelpFile, System.Windows.Forms.HelpNavigator.TopicId, Convert.ToInt32(HelpIds.HelpID.PrimaryCentralStationContinued).ToString());
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Opens the ANNRLY topic for the annunciator relay grid.
        /// </summary>
        private void gridAnnRelay_HelpRequested(object sender, System.Windows.Forms.HelpEventArgs hlpevent)
        {
            try
            {
                this.Refresh();
                int iValueReturn;
                iValueReturn = fileExists(CustomerDetail.strStaticHelpFile);
                if (iValueReturn == -1)
                {
                    System.Windows.Forms.MessageBox.Show(this.strMessage, "FS-Tools", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    return;
                }

                System.Windows.Forms.Help.ShowHelp(this, CustomerDetail.strStaticHelpFile, System.Windows.Forms.HelpNavigator.TopicId, Convert.ToInt32(HelpIds.HelpID.ANNRLY).ToString());
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Opens ANNBUSOptions, the same topic as panANNBUSOption_HelpRequested, with the same
        /// swallowed exceptions.
        /// </summary>
        private void gbxANNPrinter_HelpRequested(object sender, System.Windows.Forms.HelpEventArgs hlpevent)
        {
            try
            {
                this.Refresh();
                int iValueReturn;
                iValueReturn = fileExists(CustomerDetail.strStaticHelpFile);
                if (iValueReturn == -1)
                {
                    System.Windows.Forms.MessageBox.Show(this.strMessage, "FS-Tools", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    return;
                }

                System.Windows.Forms.Help.ShowHelp(this, CustomerDetail.strStaticHelpFile, System.Windows.Forms.HelpNavigator.TopicId, Convert.ToInt32(HelpIds.HelpID.ANNBUSOptions).ToString());
            }
            catch (Exception)
            {

            }
        }
    }
}
