/*
 * Event handlers for a configuration form copy system-setup and dialer phone-line choices from
 * controls into udtFACPForDataPopulation.ConfigData. Each write pairs a code in strFeatureValue
 * with a readable label in strFeatureValueDesc. Radio groups are read when focus leaves the group,
 * and text boxes are checked, padded and stored on Leave. Choosing a secondary communication
 * format stores the format code, asks udtManagerForFillingFACP to refill the event codes, switches
 * the four secondary event grids between the ADEMCO and SIA layouts, and finally lets
 * changeEventCodesForSecondary rewrite each zone's alarm code from its zone function. The shared
 * flags boolForFirstTimeLoading, boolValueUpdated and boolCommSecondaryChanged tie these steps
 * together.
 */
namespace Honeywell.Zenvefen.PKPackage.GUI
{
    using System;
    using System.Data;
    using System.Resources;
    using System.Runtime.CompilerServices;
    using System.Text;
    using System.Windows.Forms;

    public partial class PanelConfigutaion : Form
    {
        /// <summary>
        /// Stores "1"/"0" and enables or disables the start and end month/week selectors to match.
        /// </summary>
        private void chkbx_Enable_OnSyatemSettings_CheckedChanged(object sender, EventArgs e)
        {
            // When boolForFirstTimeLoading is false the handler does nothing, so neither the model
            // nor the Enabled state of the four selectors changes.
            if (boolForFirstTimeLoading)
            {
                // boolValueUpdated is set before the branch, so any toggle marks the configuration
                // as changed, even a toggle back to the value it had before.
                boolValueUpdated = true;
                if (chkbx_Enable_OnSyatemSettings.Checked)
                {
                    udtFACPForDataPopulation.ConfigData.systemSetup.dayLightSavings.enable.strFeatureValue = "1";
                    udtFACPForDataPopulation.ConfigData.systemSetup.dayLightSavings.enable.strFeatureValueDesc = "Enable";
                    // The start and end month/week selectors follow the checkbox, so they can be
                    // edited only while daylight saving is enabled. Turning the feature off does
                    // not clear their stored values in this handler.
                    cbx_EMonth_System.Enabled = true;
                    cbx_EWeek_System.Enabled = true;
                    cbx_SMonth_System.Enabled = true;
                    cbx_SWeek_System.Enabled = true;
                }
                else
                {
                    udtFACPForDataPopulation.ConfigData.systemSetup.dayLightSavings.enable.strFeatureValue = "0";
                    udtFACPForDataPopulation.ConfigData.systemSetup.dayLightSavings.enable.strFeatureValueDesc = "Disable";
                    cbx_EMonth_System.Enabled = false;
                    cbx_EWeek_System.Enabled = false;
                    cbx_SMonth_System.Enabled = false;
                    cbx_SWeek_System.Enabled = false;
                }
            }
        }

        private void cbxBannerDisplay_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The same boolForFirstTimeLoading gate is used here, so the banner mode and the
            // ReadOnly state of both lines change only while the flag is true.
            if (boolForFirstTimeLoading)
            {
                boolValueUpdated = true;
                // Factory mode stores "1", empties both lines and locks them. User mode stores "0"
                // and unlocks them.
                if (cbxBannerDisplay.Text == "Factory")
                {
                    // Clearing the boxes does not change strBanner1 or strBanner2, so they still
                    // hold the text that tbxBannerText_Leave last saved, ready to restore on a
                    // switch back to User.
                    tbxBannerText.Text = "";
                    tbxBannerText2.Text = "";
                    tbxBannerText.ReadOnly = true;
                    tbxBannerText2.ReadOnly = true;
                    udtFACPForDataPopulation.ConfigData.systemSetup.banner.bannerDisplay.strFeatureValue = "1";
                    udtFACPForDataPopulation.ConfigData.systemSetup.banner.bannerDisplay.strFeatureValueDesc = "Factory";
                }
                else
                {
                    // Switching to User restores the last text kept in strBanner1/strBanner2. The
                    // factory banner string is cleared from line 1 so it is not saved as user
                    // text.
                    tbxBannerText.Text = strBanner1;
                    tbxBannerText2.Text = strBanner2;
                    // The comparison is exact and case-sensitive. The factory text is longer than
                    // 20 characters, so tbxBannerText_Leave would have stored it unpadded, and an
                    // exact match with strBanner1 is possible.
                    if (tbxBannerText.Text == "Honeywell Life Safety")
                    {
                        tbxBannerText.Text = "";
                    }
                    tbxBannerText.ReadOnly = false;
                    tbxBannerText2.ReadOnly = false;
                    udtFACPForDataPopulation.ConfigData.systemSetup.banner.bannerDisplay.strFeatureValue = "0";
                    udtFACPForDataPopulation.ConfigData.systemSetup.banner.bannerDisplay.strFeatureValueDesc = "User";
                    tbxBannerText.Focus();
                }
            }
        }

        /// <summary>
        /// Returns 0 when every character is a letter, digit, whitespace, control character or
        /// underscore, and -1 otherwise. An empty string returns 0. A null argument throws inside
        /// the try and also returns -1.
        /// </summary>
        private int inPutCheckerDigitAndLettersWhiltespaceBanner(string strToBeCheck)
        {
            try
            {
                // ToCharArray on a null string throws NullReferenceException, which the catch
                // below turns into -1.
                char[] chars = strToBeCheck.ToCharArray();
                for (int i = 0; i < chars.Length; i++)
                {
                    // The same character rule is used in tbxBannerText_KeyPress, so typed input is
                    // filtered there. Pasted text is only caught by this check on Leave.
                    if ((!char.IsLetterOrDigit(chars[i]) && !char.IsWhiteSpace(chars[i])) && !char.IsControl(chars[i]) && (chars[i] != '_'))
                    {
                        // The first character that fails ends the scan. For example, "Zone-1"
                        // returns -1 at the '-', while "Main_Lobby 2" passes every test and
                        // returns 0.
                        return -1;
                    }
                }
                return 0;
            }
            catch (Exception)
            {
                return -1;
            }
        }

        private void tbxBannerText_Leave(object sender, EventArgs e)
        {
            // The method only reads the text and updates strBanner1. It neither checks
            // boolForFirstTimeLoading nor writes udtFACPForDataPopulation.
            if (tbxBannerText.Text != null)
            {
                // Validation uses the trimmed text, but strBanner1 is built from the untrimmed
                // text.
                int result = inPutCheckerDigitAndLettersWhiltespaceBanner(tbxBannerText.Text.Trim());
                // A rejected value is reported, the box is emptied and focus goes back to it.
                // strBanner1 keeps its previous value because the method returns before any
                // assignment.
                if (result == -1)
                {
                    MessageBox.Show("Invalid value found please enter valid value", "Banner Text 1", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    tbxBannerText.Text = "";
                    // Select gives focus back to the box so the user can retype the text.
                    tbxBannerText.Select();
                    return;
                }
                else if (tbxBannerText.Text.Length < 20)
                {
                    // Text shorter than 20 characters is padded with trailing spaces to exactly
                    // 20. For example, "Lobby" (5 characters) gets 15 spaces and is stored as a
                    // 20-character string.
                    strBanner1 = tbxBannerText.Text;
                    int counter = tbxBannerText.Text.Length;
                    for (int i = counter; i < 20; i++)
                    {
                        strBanner1 = strBanner1 + " ";
                    }
                }
                else
                {
                    // Text of 20 or more characters is stored as it stands. This method does not
                    // truncate it.
                    strBanner1 = tbxBannerText.Text;
                }
            }
        }

        private void tbxBannerText_Enter(object sender, EventArgs e)
        {
            // The trimmed text is saved in strBannerEnter. The hint label is cleared, so the
            // KeyPress hint appears again only once typing starts.
            strBannerEnter = tbxBannerText.Text.Trim();
            lblConte.Text = "";
        }

        private void tbxBannerText_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The hint is shown only in User banner mode ("0").
            if (udtFACPForDataPopulation.ConfigData.systemSetup.banner.bannerDisplay.strFeatureValue == "0")
            {
                // The hint is set on every key press in User mode, including keys that are
                // rejected below.
                lblConte.Text = "No special characters allowed" + "\nmax input length is 20";
            }
            // Setting Handled drops the key, so a typed '-' or '@' never reaches the box. Control
            // characters such as Backspace pass, so the user can still edit.
            if ((!char.IsLetterOrDigit(e.KeyChar) && !char.IsControl(e.KeyChar)) && (!char.IsWhiteSpace(e.KeyChar) && (e.KeyChar != '_')))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// This runs on the group's Leave, so a radio change reaches the model only when focus
        /// leaves the group. 12 Hour is stored as "0" and 24 Hour as "1".
        /// </summary>
        private void gbxClockSystem_Leave(object sender, EventArgs e)
        {
            if (boolForFirstTimeLoading)
            {
                boolValueUpdated = true;
                // Only rad12System is tested. Any other state, including no button checked, is
                // stored as 24 Hour.
                if (rad12System.Checked)
                {
                    udtFACPForDataPopulation.ConfigData.systemSetup.clockFormat.clockFormat.strFeatureValue = "0";
                    udtFACPForDataPopulation.ConfigData.systemSetup.clockFormat.clockFormat.strFeatureValueDesc = "12 Hour";
                }
                else
                {
                    udtFACPForDataPopulation.ConfigData.systemSetup.clockFormat.clockFormat.strFeatureValue = "1";
                    udtFACPForDataPopulation.ConfigData.systemSetup.clockFormat.clockFormat.strFeatureValueDesc = "24 Hour";
                }
            }
        }

        /// <summary>
        /// Touch Tone is "2" and Rotary is "1". The make/break ratio ("4" for 67/33, "1" for 60/40)
        /// is written only for Rotary. Line supervision is written in both cases: "0" when enabled,
        /// "2" when disabled.
        /// </summary>
        private void gbxPhoneLine2_Leave(object sender, EventArgs e)
        {
            if (boolForFirstTimeLoading)
            {
                boolValueUpdated = true;
                // Only the Touch Tone radio is tested, so any other state of the group is recorded
                // as Rotary.
                if (radTouchToneSecondary.Checked)
                {
                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.phoneLineType.strFeatureValue = "2";
                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.phoneLineType.strFeatureValueDesc = "Touch Tone";
                }
                else
                {
                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.phoneLineType.strFeatureValue = "1";
                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.phoneLineType.strFeatureValueDesc = "Rotary";
                    // Only the 67/33 radio is tested. Any other ratio state, including neither
                    // button checked, is stored as 60/40 with code "1".
                    if (rad67_33Secondary.Checked)
                    {
                        udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.makeBreakRatio.strFeatureValue = "4";
                        udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.makeBreakRatio.strFeatureValueDesc = "Rotary 67/33";
                    }
                    else
                    {
                        udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.makeBreakRatio.strFeatureValue = "1";
                        udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.makeBreakRatio.strFeatureValueDesc = "Rotary 60/40";
                    }
                }
                // Supervision is stored on centralStation, not under secondaryPhone, so this
                // secondary-line handler writes a value that lies outside the secondaryPhone
                // settings.
                if (radPhoneLineEnable.Checked)
                {
                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.PhoneLineSupervision.strFeatureValue = "0";
                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.PhoneLineSupervision.strFeatureValueDesc = "Enabled";
                }
                else
                {
                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.PhoneLineSupervision.strFeatureValue = "2";
                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.PhoneLineSupervision.strFeatureValueDesc = "Disabled";
                }
            }
        }

        /// <summary>
        /// Rewrites the zone alarm-code cells so each grid row shows the default code whose strVal
        /// matches that zone's function. Row i of gridSecondaryEvents is assumed to be zone i, so
        /// the grid needs at least as many rows as the zone array. Any exception, such as a row or
        /// the zones array being shorter than the zone list, is reported in a message box and the
        /// rest of the rows are skipped.
        /// </summary>
        private void changeEventCodesForSecondary()
        {
            try
            {
                // Format "2" is ADEMCO CONTACT ID, which hides the restoral columns, so only the
                // alarm column is refreshed. Both SIA formats also refresh the alarm restoral
                // column.
                if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValue == "2")
                {
                    // The loop runs over the zone list, and the same index i picks the zone, its
                    // event-code entry and the grid row.
                    for (int i = 0; i < udtFACPForDataPopulation.ConfigData.inputOutput.zone.Length; i++)
                    {
                        // The zone's function code is compared with each default's strVal. The
                        // grid cell receives that default's strDesc, not the code itself.
                        string strZoneValue = udtFACPForDataPopulation.ConfigData.inputOutput.zone[i].zoneFunction.strFeatureValue;
                        // The first match wins. If no default matches, the cell keeps whatever
                        // value the fill routines left there.
                        for (int j = 0; j < udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zones[i].alarmCode.udtDefault.Length; j++)
                        {
                            if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zones[i].alarmCode.udtDefault[j].strVal == strZoneValue)
                            {
                                gridSecondaryEvents.Rows[i].Cells["ColAlarmCodeOnSecondaryEvents"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zones[i].alarmCode.udtDefault[j].strDesc;
                                break;
                            }
                        }
                    }
                }
                else
                {
                    // The SIA path makes two passes over the same zones. The first fills the alarm
                    // column from zones[i]. The second fills the alarm restoral column from
                    // zonesRestoral[i], which has its own default list.
                    for (int i = 0; i < udtFACPForDataPopulation.ConfigData.inputOutput.zone.Length; i++)
                    {
                        string strZoneValue = udtFACPForDataPopulation.ConfigData.inputOutput.zone[i].zoneFunction.strFeatureValue;
                        for (int j = 0; j < udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zones[i].alarmCode.udtDefault.Length; j++)
                        {
                            if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zones[i].alarmCode.udtDefault[j].strVal == strZoneValue)
                            {
                                gridSecondaryEvents.Rows[i].Cells["ColAlarmCodeOnSecondaryEvents"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zones[i].alarmCode.udtDefault[j].strDesc;
                                break;
                            }
                        }
                    }
                    // This pass matches against zonesRestoral defaults, so a zone function may
                    // match here and not in the alarm pass, or the other way round.
                    for (int i = 0; i < udtFACPForDataPopulation.ConfigData.inputOutput.zone.Length; i++)
                    {
                        string strZoneValue = udtFACPForDataPopulation.ConfigData.inputOutput.zone[i].zoneFunction.strFeatureValue;
                        // As in the alarm pass, the first matching default wins, and a cell with
                        // no match keeps its current value.
                        for (int j = 0; j < udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zonesRestoral[i].alarmCode.udtDefault.Length; j++)
                        {
                            if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zonesRestoral[i].alarmCode.udtDefault[j].strVal == strZoneValue)
                            {
                                gridSecondaryEvents.Rows[i].Cells["ColAlarmRestoralCodeOnSecondaryEvents"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zonesRestoral[i].alarmCode.udtDefault[j].strDesc;
                                break;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // ex.ToString() puts the exception type, message and stack trace in the box. Rows
                // written before the exception keep their new values.
                MessageBox.Show(ex.ToString());
            }
        }

        private void cbxCommFormatforSecondary_TextChanged(object sender, EventArgs e)
        {
            // Nothing is changed or reloaded unless boolForFirstTimeLoading is true. The same rule
            // gates every handler here that writes to udtFACPForDataPopulation.
            if (boolForFirstTimeLoading)
            {
                // Refresh repaints the form before the event-code refill starts.
                this.Refresh();
                // The label uses the trimmed combo text. For example, choosing SIA DCS 20 shows
                // "Loading event codes for SIA DCS 20 communication format" until a branch clears
                // it.
                lblOnSecondaryEvents.Text = "Loading event codes for " + this.cbxCommFormatforSecondary.Text.Trim() + " communication format";
                if (boolForFirstTimeLoading)
                {
                    boolValueUpdated = true;
                    // boolCommSecondaryChanged is raised for the length of the refill and lowered
                    // at the end of this block on every path, including when the fill reports a
                    // failure.
                    boolCommSecondaryChanged = true;
                    // Each branch stores the format code first because fillFACPwithEventCodes is
                    // given that stored value. The grid layout and the per-zone codes are set
                    // afterwards, and changeEventCodesForSecondary runs last so its zone codes
                    // overwrite the defaults just filled in. The codes are "2" for ADEMCO CONTACT
                    // ID, "1" for SIA DCS 20, and "0" for any other text, which is recorded as SIA
                    // DCS 8.
                    if (cbxCommFormatforSecondary.Text == "ADEMCO CONTACT ID")
                    {
                        udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValue = "2";
                        udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValueDesc = "ADEMCO CONTACT ID";
                        // The model is passed by ref along with the stored format code,
                        // intRevisionID and the "Secondary" selector. The returned int is treated
                        // as success only when it is 0.
                        int infoCode = udtManagerForFillingFACP.fillFACPwithEventCodes(ref udtFACPForDataPopulation, udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValue, udtFACPForDataPopulation.intRevisionID, "Secondary");
                        // A nonzero result shows a message but does not stop the grid refresh
                        // below.
                        if (infoCode != 0)
                        {
                            MessageBox.Show("Exception in Filling Event Codes");
                            lblOnSecondaryEvents.Text = "";
                            // On the ADEMCO failure path the label is cleared at once. The grid
                            // and layout steps below still run.
                            boolCommSecondaryChanged = false;
                        }
                        // ADEMCO order: grid fill, then the 4-character layout that hides the
                        // restoral columns, then the per-zone alarm codes.
                        fillEventCodesSecondaryNorvibex();
                        fillEventCodesForAdemcoSecondary();
                        changeEventCodesForSecondary();
                        // When boolStyle is also true, fillEventCodesForAdemcoSecondary has
                        // already called CentralStationResolutionHelper, so with both flags set
                        // the helper runs twice on this path.
                        if (_800_600Set)
                        {
                            CentralStationResolutionHelper();
                        }
                        lblOnSecondaryEvents.Text = "";
                        // This branch also locks the description and zone columns. The whole grids
                        // were already made read-only inside fillEventCodesForAdemcoSecondary.
                        ColEventDescriptionOnSecondaryEnevtCodes.ReadOnly = true;
                        ColZoneOnSecondaryEvents.ReadOnly = true;
                        ColZoneDescriptionOnSecondaryEvents.ReadOnly = true;
                        ColEventDescriptionOnUploadDownLoadOnSecondaryEventCodes.ReadOnly = true;
                        ColEventDescriptionSystemEventsOnSecondaryEventCodes.ReadOnly = true;
                    }
                    else if (cbxCommFormatforSecondary.Text == "SIA DCS 20")
                    {
                        udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValue = "1";
                        udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValueDesc = "SIA DCS 20";
                        int infoCode = udtManagerForFillingFACP.fillFACPwithEventCodes(ref udtFACPForDataPopulation, udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValue, udtFACPForDataPopulation.intRevisionID, "Secondary");
                        if (infoCode != 0)
                        {
                            MessageBox.Show("Unable to Fill Event Codes");
                            boolCommSecondaryChanged = false;
                        }
                        // Here boolForFirstTimeLoading is true, so
                        // fillEventCodesInGUIForSIASecondary skips its own helper call. The
                        // _800_600Set check below is the only route to
                        // CentralStationResolutionHelper on this path.
                        fillEventCodesSecondarySIA();
                        fillEventCodesInGUIForSIASecondary();
                        changeEventCodesForSecondary();
                        if (_800_600Set)
                        {
                            CentralStationResolutionHelper();
                        }
                        // The SIA branches set the four grids read-only here, because
                        // fillEventCodesInGUIForSIASecondary does not change their ReadOnly state.
                        gridNacEventsSecondary.ReadOnly = true;
                        gridSecondaryEvents.ReadOnly = true;
                        gridUploadDownLoadSecondary.ReadOnly = true;
                        gridSystemEventsSecondary.ReadOnly = true;
                        lblOnSecondaryEvents.Text = "";
                    }
                    else
                    {
                        udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValue = "0";
                        udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValueDesc = "SIA DCS 8";
                        // The fill uses code "0", which was just stored, so an unknown combo text
                        // loads the same event codes as SIA DCS 8.
                        int infoCode = udtManagerForFillingFACP.fillFACPwithEventCodes(ref udtFACPForDataPopulation, udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValue, udtFACPForDataPopulation.intRevisionID, "Secondary");
                        if (infoCode != 0)
                        {
                            MessageBox.Show("Unable to Fill Event Codes");
                            boolCommSecondaryChanged = false;
                        }
                        // The DCS 8 path uses the same SIA grid fill and layout as DCS 20. Only
                        // the stored format code and its description differ.
                        fillEventCodesSecondarySIA();
                        fillEventCodesInGUIForSIASecondary();
                        changeEventCodesForSecondary();
                        if (_800_600Set)
                        {
                            CentralStationResolutionHelper();
                        }
                        lblOnSecondaryEvents.Text = "";
                        gridNacEventsSecondary.ReadOnly = true;
                        gridSecondaryEvents.ReadOnly = true;
                        gridUploadDownLoadSecondary.ReadOnly = true;
                        gridSystemEventsSecondary.ReadOnly = true;
                    }
                    // These resets repeat the ones inside each branch, so the label and
                    // boolCommSecondaryChanged are cleared whichever branch ran.
                    lblOnSecondaryEvents.Text = "";
                    boolCommSecondaryChanged = false;
                }
            }
            // This runs on every call, including when loading skips the body, so the form is
            // always enabled again on exit.
            this.Enabled = true;
        }

        /// <summary>
        /// SIA layout: codes are up to 5 characters, the restoral columns are shown, and the grids
        /// and group boxes are widened to fit them. The foreach casts every column to
        /// DataGridViewTextBoxColumn, so adding any other column type would throw
        /// InvalidCastException.
        /// </summary>
        private void fillEventCodesInGUIForSIASecondary()
        {
            // The limit applies to every column of each grid, description columns included.
            foreach (DataGridViewTextBoxColumn column in this.gridSecondaryEvents.Columns)
            {
                column.MaxInputLength = 5;
            }
            foreach (DataGridViewTextBoxColumn column in this.gridNacEventsSecondary.Columns)
            {
                column.MaxInputLength = 5;
            }
            foreach (DataGridViewTextBoxColumn column in this.gridUploadDownLoadSecondary.Columns)
            {
                column.MaxInputLength = 5;
            }
            foreach (DataGridViewTextBoxColumn column in this.gridSystemEventsSecondary.Columns)
            {
                column.MaxInputLength = 5;
            }
            // Four restoral columns are shown on the zone grid and one each on the NAC,
            // upload/download and system grids. These are the same seven columns that the ADEMCO
            // layout hides.
            this.gridSecondaryEvents.Columns["ColAlarmRestoralCodeOnSecondaryEvents"].Visible = true;
            this.gridSecondaryEvents.Columns["ColDisableRestoralOnSecondaryEvents"].Visible = true;
            this.gridSecondaryEvents.Columns["ColFaultRestoralCodeSecondaryEvents"].Visible = true;
            this.gridSecondaryEvents.Columns["ColZoneMaintenanceRestoralSecondaryEvents"].Visible = true;
            // Each grid width is set together with its group box, and each box is set a little
            // wider than its grid. Change the two as a pair.
            this.gridSecondaryEvents.Width = 0x308;
            this.gbxSecondaryZonesEventsCode.Width = 0x318;
            this.gridNacEventsSecondary.Columns["ColRestoralCodeNacOnSecondaryEnevtCodes"].Visible = true;
            this.gridNacEventsSecondary.Width = 0x17d;
            this.gbxNacSecondaryEvents.Width = 0x191;
            this.gridUploadDownLoadSecondary.Columns["ColRestoralCodeOnUploadDownloadOnSecondaryEventCodes"].Visible = true;
            this.gridUploadDownLoadSecondary.Width = 0x17d;
            this.gbxUploadSecondaryEvents.Width = 0x191;
            this.gridSystemEventsSecondary.Columns["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Visible = true;
            this.gridSystemEventsSecondary.Width = 0x163;
            this.gbxSystemEventsSecondary.Width = 0x177;
            // The resolution helper runs here only when boolForFirstTimeLoading is false. The
            // format-change handler calls it itself when _800_600Set is set.
            if (this.boolStyle && !boolForFirstTimeLoading)
            {
                CentralStationResolutionHelper();
            }
        }

        /// <summary>
        /// ADEMCO CONTACT ID layout: codes are up to 4 characters, the restoral columns are hidden,
        /// and the grids shrink to the narrower widths. All four grids end read-only.
        /// </summary>
        private void fillEventCodesForAdemcoSecondary()
        {
            // Codes are limited to 4 characters here, against 5 in the SIA layout. The limit is
            // set on every column of the four grids.
            foreach (DataGridViewTextBoxColumn column in this.gridSecondaryEvents.Columns)
            {
                column.MaxInputLength = 4;
            }
            foreach (DataGridViewTextBoxColumn column in this.gridNacEventsSecondary.Columns)
            {
                column.MaxInputLength = 4;
            }
            foreach (DataGridViewTextBoxColumn column in this.gridUploadDownLoadSecondary.Columns)
            {
                column.MaxInputLength = 4;
            }
            foreach (DataGridViewTextBoxColumn column in this.gridSystemEventsSecondary.Columns)
            {
                column.MaxInputLength = 4;
            }
            // The seven restoral columns that the SIA layout shows are hidden here, so only the
            // alarm-side columns remain visible.
            this.gridSecondaryEvents.Columns["ColAlarmRestoralCodeOnSecondaryEvents"].Visible = false;
            this.gridSecondaryEvents.Columns["ColDisableRestoralOnSecondaryEvents"].Visible = false;
            this.gridSecondaryEvents.Columns["ColFaultRestoralCodeSecondaryEvents"].Visible = false;
            this.gridSecondaryEvents.Columns["ColZoneMaintenanceRestoralSecondaryEvents"].Visible = false;
            // Every width set below is smaller than its SIA counterpart, and each group box is
            // still a little wider than its grid.
            this.gridSecondaryEvents.Width = 0x1e7;
            this.gbxSecondaryZonesEventsCode.Width = 0x1fa;
            this.gridNacEventsSecondary.Columns["ColRestoralCodeNacOnSecondaryEnevtCodes"].Visible = false;
            this.gridNacEventsSecondary.Width = 0x125;
            this.gbxNacSecondaryEvents.Width = 0x135;
            this.gridUploadDownLoadSecondary.Columns["ColRestoralCodeOnUploadDownloadOnSecondaryEventCodes"].Visible = false;
            this.gridUploadDownLoadSecondary.Width = 0x125;
            this.gbxUploadSecondaryEvents.Width = 0x139;
            this.gridSystemEventsSecondary.Columns["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Visible = false;
            this.gridSystemEventsSecondary.Width = 0x10a;
            this.gbxSystemEventsSecondary.Width = 0x11e;
            // Unlike the SIA layout, this calls the helper whenever boolStyle is set, whatever the
            // loading state.
            if (this.boolStyle)
            {
                CentralStationResolutionHelper();
            }
            // Read-only is set after the helper call, so locking the grids is the last change this
            // method makes.
            this.gridSecondaryEvents.ReadOnly = true;
            this.gridNacEventsSecondary.ReadOnly = true;
            this.gridUploadDownLoadSecondary.ReadOnly = true;
            this.gridSystemEventsSecondary.ReadOnly = true;
        }

        /// <summary>
        /// The number is padded on the right with 'F' to 20 characters. Example: "5551234" (7) gets
        /// 13 'F's.
        /// </summary>
        private void tbxPhoneNumberSecondary_Leave(object sender, EventArgs e)
        {
            try
            {
                // The whole method runs only while boolForFirstTimeLoading is true. Unlike the
                // radio handlers, it does not set boolValueUpdated.
                if (boolForFirstTimeLoading)
                {
                    if (tbxPhoneNumberSecondary.Text != null)
                    {
                        string strPhoneLine = tbxPhoneNumberSecondary.Text.Trim();
                        // ValidateInput decides whether the text is accepted. The message shown on
                        // failure gives the range as twenty '0's to twenty 'F's.
                        bool blnNumeric = ValidateInput(strPhoneLine);
                        // On invalid input, the box is reset to twenty 'F's and the method returns
                        // before the model is written, so the model keeps its previous number.
                        if (!blnNumeric)
                        {
                            MessageBox.Show("Invalid value found. Please enter valid value between 00000000000000000000 to FFFFFFFFFFFFFFFFFFFF.",
                                            "Secondary Phone Number", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            blnNumeric = true;
                            tbxPhoneNumberSecondary.Text = "FFFFFFFFFFFFFFFFFFFF";
                            return;
                        }
                    }
                    // Text of 20 or more characters is stored trimmed as it stands. Exceptions are
                    // swallowed, which leaves the model unchanged.
                    if (tbxPhoneNumberSecondary.Text.Trim().Length < 20)
                    {
                        StringBuilder strBuilder = new StringBuilder();
                        tbxPhoneNumberSecondary.Text.ToUpper();
                        char[] chars = tbxPhoneNumberSecondary.Text.ToCharArray();
                        // 0x14 equals 20, so this test repeats the outer one and is always true
                        // here.
                        if (tbxPhoneNumberSecondary.Text.Trim().Length < 0x14)
                        {
                            int counter = tbxPhoneNumberSecondary.Text.Trim().Length;
                            strBuilder.Append(chars);
                            // tempCounter is the number of 'F's to add. For example,
                            // "123456789012" (12 characters) gives 20 - 12 = 8, and the stored
                            // value is "12345678901 2FFFFFFFF" without the space, that is twenty
                            // characters.
                            int tempCounter = 0x14 - counter;
                            for (int i = 0; i < tempCounter; i++)
                            {
                                strBuilder.Append('F');
                            }
                            // The padded value is written to both the code and the description and
                            // back into the box, so the user sees the stored form.
                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.phoneNumber.strFeatureValue = strBuilder.ToString();
                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.phoneNumber.strFeatureValueDesc = strBuilder.ToString();
                            tbxPhoneNumberSecondary.Text = strBuilder.ToString();
                        }
                    }
                    else
                    {
                        udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.phoneNumber.strFeatureValue = tbxPhoneNumberSecondary.Text.Trim();
                        udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.phoneNumber.strFeatureValueDesc = tbxPhoneNumberSecondary.Text.Trim();
                    }
                    // The hint label is cleared only after a successful store. On invalid input or
                    // an exception it keeps its text.
                    lblConte.Text = "";
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// An empty box becomes "0200" before validation. Digits-only input is parsed and
        /// left-padded with zeros to 4 characters. Example: "930" becomes "0930".
        /// </summary>
        private void tbx24HourTestTimeSecondary_Leave(object sender, EventArgs e)
        {
            try
            {
                try
                {
                    // The outer try/finally clears the hint label on every exit. The inner catch
                    // turns any exception into a silent exit that leaves the model unchanged.
                    if (boolForFirstTimeLoading)
                    {
                        if ((tbx24HourTestTimeSecondary.Text != null) && (tbx24HourTestTimeSecondary.Text.Trim().Length == 0))
                        {
                            tbx24HourTestTimeSecondary.Text = "0200";
                        }
                        if (tbx24HourTestTimeSecondary.Text != null)
                        {
                            string strPhoneLine = tbx24HourTestTimeSecondary.Text.Trim();
                            char[] chars = strPhoneLine.ToCharArray();
                            // ValidateNumeric is given the characters of the trimmed text. The
                            // failure message gives the range as 0000 to 2359.
                            bool blnNumeric = ValidateNumeric(chars);
                            if (!blnNumeric)
                            {
                                MessageBox.Show("Invalid value found. Please enter valid value betweeen 0000 to 2359.",
                                                "Secondary 24 Hour Test Time", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                blnNumeric = true;
                                // After invalid input the box is reset to "0200" and the method
                                // returns before writing the model, so the model keeps its
                                // previous time.
                                tbx24HourTestTimeSecondary.Text = "0200";
                                return;
                            }
                        }
                        // If int.Parse throws, the inner catch swallows the exception and the
                        // model keeps its previous value.
                        int number = int.Parse(tbx24HourTestTimeSecondary.Text.Trim());
                        // Values above 2359 are reset to "0200" in the box only, and the model is
                        // not written. The minutes part is not checked separately.
                        if (number > 2359)
                        {
                            tbx24HourTestTimeSecondary.Text = "0200";
                        }
                        else
                        {
                            StringBuilder strBuilder = new StringBuilder();
                            char[] chars = tbx24HourTestTimeSecondary.Text.Trim().ToCharArray();
                            // The length test uses the untrimmed text, while the padding count
                            // uses the trimmed length. For example, "7" gets 4 - 1 = 3 zeros and
                            // is stored as "0007".
                            if (tbx24HourTestTimeSecondary.Text.Length < 4)
                            {
                                int counter = tbx24HourTestTimeSecondary.Text.Trim().Length;
                                int tempCounter = 4 - counter;
                                for (int i = 0; i < tempCounter; i++)
                                {
                                    strBuilder.Append("0");
                                }
                                strBuilder.Append(chars);
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.hourTestTime.strFeatureValue = strBuilder.ToString();
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.hourTestTime.strFeatureValueDesc = strBuilder.ToString();
                                tbx24HourTestTimeSecondary.Text = strBuilder.ToString();
                            }
                            else
                            {
                                // Four or more characters are stored trimmed as they stand. For
                                // example, "1530" is stored unchanged.
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.hourTestTime.strFeatureValue = tbx24HourTestTimeSecondary.Text.Trim();
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.hourTestTime.strFeatureValueDesc = tbx24HourTestTimeSecondary.Text.Trim();
                            }
                        }
                    }
                }
                catch (Exception)
                {
                }
            }
            finally
            {
                // The finally block clears the label on every exit, including the early return
                // after invalid input and any swallowed exception.
                lblConte.Text = "";
            }
        }

        /// <summary>
        /// 24 Hours maps to "0", 12 Hours to "1", 8 Hours to "2" and 6 Hours to "3". Any other text
        /// leaves the model unchanged, but boolValueUpdated is still set.
        /// </summary>
        private void cbxTextTimeSecondary_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (boolForFirstTimeLoading)
            {
                boolValueUpdated = true;
                // The texts are compared exactly. A label with different spacing or case matches
                // none of them and leaves the stored interval unchanged.
                if (cbxTextTimeSecondary.Text == "6 Hours")
                {
                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.testTimeInterval.strFeatureValueDesc = "6 Hours";
                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.testTimeInterval.strFeatureValue = "3";
                }
                else if (cbxTextTimeSecondary.Text == "24 Hours")
                {
                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.testTimeInterval.strFeatureValueDesc = "24 Hours";
                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.testTimeInterval.strFeatureValue = "0";
                }
                else if (cbxTextTimeSecondary.Text == "12 Hours")
                {
                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.testTimeInterval.strFeatureValueDesc = "12 Hours";
                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.testTimeInterval.strFeatureValue = "1";
                }
                else if (cbxTextTimeSecondary.Text == "8 Hours")
                {
                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.testTimeInterval.strFeatureValueDesc = "8 Hours";
                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.testTimeInterval.strFeatureValue = "2";
                }
            }
            // The label is cleared outside the boolForFirstTimeLoading gate, so it is cleared even
            // when the model is not touched.
            lblConte.Text = "";
        }

        /// <summary>
        /// The account code is left-padded with zeros to 4 characters. Example: "1A" becomes
        /// "001A". Invalid input resets the box to "0000" and returns without writing the model.
        /// </summary>
        private void tbxAccountCodeSecondary_Leave(object sender, EventArgs e)
        {
            try
            {
                try
                {
                    // As with the other secondary text boxes, this handler writes the model
                    // without setting boolValueUpdated.
                    if (boolForFirstTimeLoading)
                    {
                        if (tbxAccountCodeSecondary.Text != null)
                        {
                            string strPhoneLine = tbxAccountCodeSecondary.Text.Trim();
                            strPhoneLine.ToCharArray();
                            // The same ValidateInput check is used for the phone number. The
                            // message shown on failure gives the range as 0000 to FFFF.
                            bool blnNumeric = ValidateInput(strPhoneLine);
                            if (!blnNumeric)
                            {
                                MessageBox.Show("Invalid value found. Please enter valid value between 0000 to FFFF.",
                                                "Secondary Account Code", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                blnNumeric = true;
                                tbxAccountCodeSecondary.Text = "0000";
                                return;
                            }
                        }
                        StringBuilder strBuilder = new StringBuilder();
                        char[] chars = tbxAccountCodeSecondary.Text.Trim().ToCharArray();
                        // The length test uses the untrimmed text and the padding uses the trimmed
                        // length. For example, "7" gets three zeros and is stored as "0007".
                        if (tbxAccountCodeSecondary.Text.Length < 4)
                        {
                            int counter = tbxAccountCodeSecondary.Text.Trim().Length;
                            int tempCounter = 4 - counter;
                            for (int i = 0; i < tempCounter; i++)
                            {
                                strBuilder.Append("0");
                            }
                            strBuilder.Append(chars);
                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.accountCode.strFeatureValue = strBuilder.ToString();
                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.accountCode.strFeatureValueDesc = strBuilder.ToString();
                            tbxAccountCodeSecondary.Text = strBuilder.ToString();
                        }
                        else
                        {
                            // For 4 or more characters, this branch also copies the primary
                            // account code box into the primary model value.
                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.accountCode.strFeatureValue = tbxAccountCodeSecondary.Text.Trim();
                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.accountCode.strFeatureValueDesc = tbxAccountCodeSecondary.Text.Trim();
                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.accountCode.strFeatureValue = tbxAccountCodePrimary.Text.Trim();
                        }
                    }
                }
                catch (Exception)
                {
                }
            }
            finally
            {
                // The finally block clears the hint label on every exit path, including the early
                // return after invalid input.
                lblConte.Text = "";
            }
        }

        /// <summary>
        /// This uses the same codes as the secondary line. The ratio is written only when Rotary is
        /// selected.
        /// </summary>
        private void gbxPhoneLine1Central_Leave(object sender, EventArgs e)
        {
            // Unlike the secondary-line handler, this handler does not write PhoneLineSupervision.
            // The primary line's type and ratio are its only outputs.
            if (boolForFirstTimeLoading)
            {
                boolValueUpdated = true;
                // Only the Touch Tone radio is tested. Any other state is recorded as Rotary, and
                // the ratio then follows rad67_33_1_Central, with anything other than 67/33 stored
                // as 60/40.
                if (radTouch1Central.Checked)
                {
                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.phoneLineType.strFeatureValue = "2";
                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.phoneLineType.strFeatureValueDesc = "Touch Tone";
                }
                else
                {
                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.phoneLineType.strFeatureValue = "1";
                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.phoneLineType.strFeatureValueDesc = "Rotary";
                    if (rad67_33_1_Central.Checked)
                    {
                        udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.makeBreakRatio.strFeatureValue = "4";
                        udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.makeBreakRatio.strFeatureValueDesc = "Rotary 67/33";
                    }
                    else
                    {
                        udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.makeBreakRatio.strFeatureValue = "1";
                        udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.makeBreakRatio.strFeatureValueDesc = "Rotary 60/40";
                    }
                }
            }
        }
    }
}
