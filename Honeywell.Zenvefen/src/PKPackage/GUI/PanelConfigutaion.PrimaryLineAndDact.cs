/*
 * Handles the central-station part of the panel configuration form. Each event handler reads a
 * combo box, text box or grid cell, normalizes or validates its text, and writes a value and
 * description pair into udtFACPForDataPopulation.ConfigData.optionModules.dact. Most handlers act
 * only while boolForFirstTimeLoading is true, and the combo-box handlers also set
 * boolValueUpdated. Changing the primary communication format is the longest path: it stores a
 * format code, asks udtManagerForFillingFACP to reload event codes into the shared model, reshapes
 * the four primary event grids, and then rewrites zone alarm descriptions from each zone's
 * function. Several text fields are padded to fixed widths (four digits, two digits, twenty
 * characters) before storing, and rejected entries are reset to fixed defaults.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace Honeywell.Zenvefen.PKPackage.GUI
{
    /// <summary>
    /// The form class for main personality
    /// </summary>
    public partial class PanelConfigutaion : Form
    {
        #region CentralStation Change Event Methods
        /// <summary>
        /// Maps the primary test-time text to a stored code and keeps the text as its description:
        /// "24 Hours" becomes "0", "12 Hours" becomes "1", "8 Hours" becomes "2" and "6 Hours"
        /// becomes "3". Any other text still sets boolValueUpdated but leaves testTimeInterval
        /// unchanged.
        /// </summary>
        private void cbxTestTimePrimary_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Edits are written to the model only while boolForFirstTimeLoading is true, but the
            // hint label below is cleared either way.
            if (boolForFirstTimeLoading)
            {
                boolValueUpdated = true;
                if (cbxTestTimePrimary.Text == "6 Hours")
                {
                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.testTimeInterval.strFeatureValueDesc = "6 Hours";
                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.testTimeInterval.strFeatureValue = "3";
                }

                else if (cbxTestTimePrimary.Text == "24 Hours")
                {
                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.testTimeInterval.strFeatureValueDesc = "24 Hours";
                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.testTimeInterval.strFeatureValue = "0";
                }

                else if (cbxTestTimePrimary.Text == "12 Hours")
                {
                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.testTimeInterval.strFeatureValueDesc = "12 Hours";
                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.testTimeInterval.strFeatureValue = "1";

                }

                else if (cbxTestTimePrimary.Text == "8 Hours")
                {
                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.testTimeInterval.strFeatureValueDesc = "8 Hours";
                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.testTimeInterval.strFeatureValue = "2";
                }
            }
            lblConte.Text = "";
        }

        /// <summary>
        /// Normalizes the primary 24-hour test time to four digits when the box loses focus. For
        /// example, "930" passes ValidateNumeric and parses to 930, which is not above 2359. It is
        /// then left-padded to "0930", stored in both hourTestTime fields and written back to the
        /// box. "2400" instead resets the box to "0100" without touching the model.
        /// </summary>
        private void tbx24TestTimePrimary_Leave(object sender, EventArgs e)
        {
            try
            {
                if (boolForFirstTimeLoading)
                {
                    // A blank entry becomes "0100" before validation, so int.Parse below does not
                    // receive an empty string from this path.
                    if (tbx24TestTimePrimary.Text != null && tbx24TestTimePrimary.Text.Trim().Length == 0)
                    {
                        tbx24TestTimePrimary.Text = "0100";
                    }
                    if (tbx24TestTimePrimary.Text != null)
                    {
                        // ValidateNumeric receives the trimmed text as a character array.
                        string strToBeChecked = tbx24TestTimePrimary.Text.Trim();
                        char[] arrToBeChecked = strToBeChecked.ToCharArray();
                        bool boolValidate = ValidateNumeric(arrToBeChecked);

                        // When validation fails, the box is reset to "0100" and the method
                        // returns, so hourTestTime keeps its previous value.
                        if (boolValidate == false)
                        {
                            MessageBox.Show("Invalid value found. Please enter valid value between 0000 to 2359.", "Primary 24 Hour Test Time", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            boolValidate = true;
                            tbx24TestTimePrimary.Text = "0100";
                            return;
                        }
                    }
                    // Any exception from this point on, such as a value too large for int, goes to
                    // the empty catch and leaves the model unchanged.
                    int x = int.Parse(tbx24TestTimePrimary.Text.Trim());

                    if (x > 2359)
                    {
                        lblConte.Text = "Invalid value found\nvalid values are between\n0000 to 2359";
                        tbx24TestTimePrimary.Text = "0100";
                        return;
                    }
                    // Pads on the left with zeros up to four characters. The number of zeros is 4
                    // minus the trimmed length, so "5" gets three zeros and becomes "0005".
                    if (tbx24TestTimePrimary.Text.Trim().Length < 4)
                    {
                        StringBuilder strToAdded = new StringBuilder();
                        char[] arrTB = tbx24TestTimePrimary.Text.Trim().ToCharArray();
                        if (tbx24TestTimePrimary.Text.Length < 4)
                        {
                            int intVal = tbx24TestTimePrimary.Text.Trim().Length;
                            int loop = 4 - intVal;
                            for (int i = 0; i < loop; i++)
                            {
                                strToAdded.Append("0");
                            }
                            strToAdded.Append(arrTB);
                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.hourTestTime.strFeatureValue = strToAdded.ToString();
                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.hourTestTime.strFeatureValueDesc = strToAdded.ToString();
                            tbx24TestTimePrimary.Text = strToAdded.ToString();
                        }
                    }
                    else
                    {
                        // Entries that already have four or more characters are stored trimmed, as
                        // typed.
                        udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.hourTestTime.strFeatureValue = tbx24TestTimePrimary.Text.Trim();
                        udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.hourTestTime.strFeatureValueDesc = tbx24TestTimePrimary.Text.Trim();
                    }
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                // The finally block clears lblConte on every exit from the method.
                lblConte.Text = "";
            }
        }

        /// <summary>
        /// Follows the same flow as the test-time handler, but checks with ValidateInput and
        /// applies no numeric range. A rejected code resets the box to "0000". Otherwise, short
        /// codes are zero-padded on the left (for example "A1" becomes "00A1") and stored in both
        /// accountCode fields.
        /// </summary>
        private void tbxAccountCodePrimary_Leave(object sender, EventArgs e)
        {
            try
            {
                if (boolForFirstTimeLoading)
                {
                    if (tbxAccountCodePrimary.Text != null)
                    {
                        string strToBeChecked = tbxAccountCodePrimary.Text.Trim();
                        bool boolValidate = ValidateInput(strToBeChecked);

                        if (boolValidate == false)
                        {
                            MessageBox.Show("Invalid value found. Please enter valid value between 0000 to FFFF", "Primary Account Code", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            boolValidate = true;
                            tbxAccountCodePrimary.Text = "0000";
                            return;
                        }
                    }
                    // Left padding keeps accountCode at four characters. "7" trims to length 1, so
                    // three zeros are prepended, giving "0007".
                    if (tbxAccountCodePrimary.Text.Trim().Length < 4)
                    {
                        StringBuilder strToAdded = new StringBuilder();
                        char[] arrTB = tbxAccountCodePrimary.Text.Trim().ToCharArray();
                        if (tbxAccountCodePrimary.Text.Length < 4)
                        {
                            int intVal = tbxAccountCodePrimary.Text.Trim().Length;
                            int loop = 4 - intVal;
                            for (int i = 0; i < loop; i++)
                            {
                                strToAdded.Append("0");
                            }
                            strToAdded.Append(arrTB);
                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.accountCode.strFeatureValue = strToAdded.ToString();
                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.accountCode.strFeatureValueDesc = strToAdded.ToString();
                            tbxAccountCodePrimary.Text = strToAdded.ToString();
                        }

                    }
                    else
                    {
                        // Codes of four or more characters are stored trimmed, without padding.
                        udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.accountCode.strFeatureValue = tbxAccountCodePrimary.Text.Trim();
                        udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.accountCode.strFeatureValueDesc = tbxAccountCodePrimary.Text.Trim();
                    }
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                lblConte.Text = "";
            }
        }

        /// <summary>
        /// Rewrites zone alarm descriptions in gridZoneEventsOnPrimary from each zone's configured
        /// function. For zone i, it scans zones[i].alarmCode.udtDefault for the first entry whose
        /// strVal equals zone[i].zoneFunction.strFeatureValue and puts that entry's strDesc into
        /// row i, column ColAlarmPrimary. For example, if zone 0's function value matches
        /// udtDefault[2].strVal, row 0 shows udtDefault[2].strDesc. Rows are addressed by zone
        /// index, so an out-of-range row or a null entry throws into the empty catch and stops the
        /// remaining updates.
        /// </summary>
        private void changeEventCodesForPrimary()
        {
            try
            {
                // Format code "2", which the format handler stores for ADEMCO CONTACT ID, fills
                // only the alarm column. Every other format also fills the restoral column.
                if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValue == "2")
                {
                    for (int i = 0; i < udtFACPForDataPopulation.ConfigData.inputOutput.zone.Length; i++)
                    {
                        string strVal = udtFACPForDataPopulation.ConfigData.inputOutput.zone[i].zoneFunction.strFeatureValue;
                        for (int j = 0; j < udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zones[i].alarmCode.udtDefault.Length; j++)
                        {
                            if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zones[i].alarmCode.udtDefault[j].strVal == strVal)
                            {
                                gridZoneEventsOnPrimary.Rows[i].Cells["ColAlarmPrimary"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zones[i].alarmCode.udtDefault[j].strDesc;
                                // break keeps the first match, so later entries with the same
                                // strVal are ignored. If nothing matches, the cell keeps whatever
                                // value it already had.
                                break;
                            }

                        }
                    }
                }
                else
                {
                    for (int i = 0; i < udtFACPForDataPopulation.ConfigData.inputOutput.zone.Length; i++)
                    {
                        string strVal = udtFACPForDataPopulation.ConfigData.inputOutput.zone[i].zoneFunction.strFeatureValue;
                        for (int j = 0; j < udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zones[i].alarmCode.udtDefault.Length; j++)
                        {
                            if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zones[i].alarmCode.udtDefault[j].strVal == strVal)
                            {
                                gridZoneEventsOnPrimary.Rows[i].Cells["ColAlarmPrimary"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zones[i].alarmCode.udtDefault[j].strDesc;
                                break;
                            }
                        }
                    }

                    // This second pass repeats the lookup against zonesRestoral and fills
                    // ColAlarmRestoralPrimary, the column that fillEventsCodeForPrimarySIA makes
                    // visible.
                    for (int i = 0; i < udtFACPForDataPopulation.ConfigData.inputOutput.zone.Length; i++)
                    {
                        string strVal = udtFACPForDataPopulation.ConfigData.inputOutput.zone[i].zoneFunction.strFeatureValue;
                        for (int j = 0; j < udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zonesRestoral[i].alarmCode.udtDefault.Length; j++)
                        {
                            if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zonesRestoral[i].alarmCode.udtDefault[j].strVal == strVal)
                            {
                                gridZoneEventsOnPrimary.Rows[i].Cells["ColAlarmRestoralPrimary"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zonesRestoral[i].alarmCode.udtDefault[j].strDesc;
                                break;
                            }
                        }
                    }
                }


            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Reloads primary event codes whenever the communication format text changes. It records
        /// the format code and description in communicationformat, then calls
        /// fillFACPwithEventCodes with the model passed by ref, along with the revision and
        /// "Primary". It then refills and reshapes the event grids and reapplies the zone
        /// descriptions. A nonzero return from the manager aborts before any grid is touched.
        /// </summary>
        private void cbxCommPrimaryCentral_TextChanged(object sender, EventArgs e)
        {
            // Refresh forces an immediate repaint of the form before the reload work begins.
            this.Refresh();
            if (boolForFirstTimeLoading)
            {

                boolValueUpdated = true;
                // boolCommPrimaryChanged is held true only while the reload runs, and every exit
                // from this block sets it back to false.
                boolCommPrimaryChanged = true;
                lblOnPrimaryEvents.Text = "Loading event codes for " + cbxCommPrimaryCentral.Text.Trim() + " communication format";
                #region AdemcoContactID
                // Only the exact strings "ADEMCO CONTACT ID" and "SIA DCS 20" are matched. Any
                // other text, including empty text, falls to the last branch, which stores code
                // "0".
                if (cbxCommPrimaryCentral.Text == "ADEMCO CONTACT ID")
                {
                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValue = "2";
                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValueDesc = "ADEMCO CONTACT ID";

                    // The code must be written to communicationformat first, because that field is
                    // passed to the manager here and is also what changeEventCodesForPrimary later
                    // tests.
                    int intFlag = udtManagerForFillingFACP.fillFACPwithEventCodes(ref udtFACPForDataPopulation, udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValue, udtFACPForDataPopulation.intRevisionID, "Primary");
                    if (intFlag != 0)
                    {
                        MessageBox.Show("");
                        boolCommPrimaryChanged = false;
                        lblOnPrimaryEvents.Text = "";
                        return;
                    }

                    // Order matters here: data fill, then column limits and layout, then
                    // changeEventCodesForPrimary, which indexes rows of the grid just filled.
                    fillEventCodesPrimaryAdemco();
                    fillEventsCodesForPrimaryAdemco();
                    changeEventCodesForPrimary();
                    // CentralStationResolutionHelper runs only when _800_600Set is set, after the
                    // grids have their final widths.
                    if (_800_600Set)
                    {
                        CentralStationResolutionHelper();
                    }
                    lblOnPrimaryEvents.Text = "";
                    // This branch locks only the first columns (the first two in the zone grid),
                    // while the SIA branches set ReadOnly on whole grids.
                    // fillEventsCodesForPrimaryAdemco has already set all four primary grids
                    // ReadOnly.
                    gridNacEvents.Columns[0].ReadOnly = true;
                    gridZoneEventsOnPrimary.Columns[0].ReadOnly = true;
                    gridZoneEventsOnPrimary.Columns[1].ReadOnly = true;
                    gridUploadDownLoadOnPrimaryEvents.Columns[0].ReadOnly = true;
                    gridSystemEvents.Columns[0].ReadOnly = true;
                }
                #endregion
                #region SIA DCS20
                else if (cbxCommPrimaryCentral.Text == "SIA DCS 20")
                {
                    // Uses the same sequence as the Ademco branch with code "1". The SIA fill
                    // methods raise the input limit to five characters and show the restoral
                    // columns.
                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValue = "1";
                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValueDesc = "SIA DCS 20";
                    int intFlag = udtManagerForFillingFACP.fillFACPwithEventCodes(ref udtFACPForDataPopulation, udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValue, udtFACPForDataPopulation.intRevisionID, "Primary");
                    if (intFlag != 0)
                    {
                        MessageBox.Show("");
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
                    gridUploadDownLoadOnPrimaryEvents.ReadOnly = true;
                    gridSystemEvents.ReadOnly = true;
                    gridZoneEventsOnPrimary.ReadOnly = true;
                    gridNacEvents.ReadOnly = true;
                    lblOnPrimaryEvents.Text = "";
                }
                #endregion
                #region SIA DCS 8
                else
                {
                    // Fallback for any other text, stored as code "0" with description "SIA DCS
                    // 8". It then runs the same reload sequence as SIA DCS 20.
                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValue = "0";
                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValueDesc = "SIA DCS 8";
                    int intFlag = udtManagerForFillingFACP.fillFACPwithEventCodes(ref udtFACPForDataPopulation, udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValue, udtFACPForDataPopulation.intRevisionID, "Primary");
                    if (intFlag != 0)
                    {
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
                    gridUploadDownLoadOnPrimaryEvents.ReadOnly = true;
                    gridSystemEvents.ReadOnly = true;
                    gridZoneEventsOnPrimary.ReadOnly = true;
                    gridNacEvents.ReadOnly = true;
                    lblOnPrimaryEvents.Text = "";
                }
                #endregion
                // Final reset after whichever branch completed.
                lblOnPrimaryEvents.Text = "";
                boolCommPrimaryChanged = false;
            }
        }

        /// <summary>
        /// Configures the primary event grids for four-character codes. It caps input length, hides
        /// the four zone restoral columns and the restoral column of the system, NAC and
        /// upload/download grids, and narrows each grid together with its group box. The foreach
        /// casts every column to DataGridViewTextBoxColumn, so a column of any other type in these
        /// grids would throw InvalidCastException here.
        /// </summary>
        private void fillEventsCodesForPrimaryAdemco()
        {
            foreach (DataGridViewTextBoxColumn column in gridZoneEventsOnPrimary.Columns)
            {
                column.MaxInputLength = 4;

            }
            foreach (DataGridViewTextBoxColumn column in gridSystemEvents.Columns)
            {
                column.MaxInputLength = 4;
            }

            foreach (DataGridViewTextBoxColumn column in gridNacEvents.Columns)
            {
                column.MaxInputLength = 4;
            }

            foreach (DataGridViewTextBoxColumn column in gridUploadDownLoadOnPrimaryEvents.Columns)
            {
                column.MaxInputLength = 4;
            }

            #region Aesthetics

            // Widths pair each grid with its containing group box: 487 in 507 for zones, 268 in
            // 288 for system, 293 in 312 for NAC, and 293 in 313 for upload/download.
            gridZoneEventsOnPrimary.Columns["ColAlarmRestoralPrimary"].Visible = false;
            gridZoneEventsOnPrimary.Columns["ColDisableRestoralPrimary"].Visible = false;
            gridZoneEventsOnPrimary.Columns["ColFaultRestoralPrimary"].Visible = false;
            gridZoneEventsOnPrimary.Columns["ColZoneMaintenaceRestoralPrimary"].Visible = false;
            gridZoneEventsOnPrimary.Width = 487;
            gbxPrimaryZonesEventsCode.Width = 507;

            gridSystemEvents.Columns["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Visible = false;
            gridSystemEvents.Width = 268;
            gbxSystemEventsOnPrimary.Width = 288;

            gridNacEvents.Columns["ColRestoralCodeOnNacOnPrimaryEventsCode"].Visible = false;
            gridNacEvents.Width = 293;
            gbxNacOnPrimary.Width = 312;

            gridUploadDownLoadOnPrimaryEvents.Columns["ColRestoralCodeOnUploadDownloadOnprimaryEventsCodes"].Visible = false;
            gridUploadDownLoadOnPrimaryEvents.Width = 293;
            gbxUploadEventsOnPrimary.Width = 313;

            // Unlike the SIA version, this call depends only on boolStyle, not on
            // boolForFirstTimeLoading.
            if (boolStyle)
            {
                CentralStationResolutionHelper();
            }
            #endregion

            // Locks all four primary grids against cell editing.
            gridZoneEventsOnPrimary.ReadOnly = true;
            gridSystemEvents.ReadOnly = true;
            gridNacEvents.ReadOnly = true;
            gridUploadDownLoadOnPrimaryEvents.ReadOnly = true;
        }

        /// <summary>
        /// The SIA counterpart to the Ademco setup. It raises the input limit to five characters,
        /// shows the restoral columns the Ademco version hides, and widens each grid and group box
        /// (for example, zones become 776 inside 792). It does not set ReadOnly itself; the SIA
        /// branches of cbxCommPrimaryCentral_TextChanged do that afterwards. The same column-type
        /// cast rule applies.
        /// </summary>
        private void fillEventsCodeForPrimarySIA()
        {
            foreach (DataGridViewTextBoxColumn column in gridZoneEventsOnPrimary.Columns)
            {
                column.MaxInputLength = 5;

            }
            foreach (DataGridViewTextBoxColumn column in gridSystemEvents.Columns)
            {
                column.MaxInputLength = 5;
            }

            foreach (DataGridViewTextBoxColumn column in gridNacEvents.Columns)
            {
                column.MaxInputLength = 5;
            }

            foreach (DataGridViewTextBoxColumn column in gridUploadDownLoadOnPrimaryEvents.Columns)
            {
                column.MaxInputLength = 5;
            }

            #region Aesthetics
            gridZoneEventsOnPrimary.Columns["ColAlarmRestoralPrimary"].Visible = true;
            gridZoneEventsOnPrimary.Columns["ColDisableRestoralPrimary"].Visible = true;
            gridZoneEventsOnPrimary.Columns["ColFaultRestoralPrimary"].Visible = true;
            gridZoneEventsOnPrimary.Columns["ColZoneMaintenaceRestoralPrimary"].Visible = true;
            gridZoneEventsOnPrimary.Width = 776;
            gbxPrimaryZonesEventsCode.Width = 792;

            gridSystemEvents.Columns["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Visible = true;
            gridSystemEvents.Width = 355;
            gbxSystemEventsOnPrimary.Width = 375;

            gridNacEvents.Columns["ColRestoralCodeOnNacOnPrimaryEventsCode"].Visible = true;
            gridNacEvents.Width = 381;
            gbxNacOnPrimary.Width = 401;

            gridUploadDownLoadOnPrimaryEvents.Columns["ColRestoralCodeOnUploadDownloadOnprimaryEventsCodes"].Visible = true;
            gridUploadDownLoadOnPrimaryEvents.Width = 381;
            gbxUploadEventsOnPrimary.Width = 401;

            // The resolution helper runs here only when boolStyle is set and
            // boolForFirstTimeLoading is false. During a format change, the caller calls it itself
            // when _800_600Set is set.
            if (boolStyle && !boolForFirstTimeLoading)
            {
                CentralStationResolutionHelper();
            }
            #endregion
        }

        /// <summary>
        /// Normalizes the primary phone number to twenty characters by padding on the right with
        /// "F". For example, "1234567" has trimmed length 7, so 13 "F" characters are appended,
        /// giving "1234567FFFFFFFFFFFFF". That value is stored in both phoneNumber fields and shown
        /// in the box. A value rejected by ValidateInput resets the box to twenty "F" characters
        /// and leaves the model unchanged.
        /// </summary>
        private void tbxPhoneprimaryCentral_Leave(object sender, EventArgs e)
        {
            try
            {
                if (boolForFirstTimeLoading)
                {
                    if (tbxPhoneprimaryCentral.Text != null)
                    {
                        string strToBeChecked = tbxPhoneprimaryCentral.Text.Trim();
                        bool boolValidate = ValidateInput(strToBeChecked);

                        if (boolValidate == false)
                        {
                            MessageBox.Show("Invalid value found. Please enter valid value between 00000000000000000000 to FFFFFFFFFFFFFFFFFFFF.", "Primary Phone Number", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            boolValidate = true;
                            tbxPhoneprimaryCentral.Text = "FFFFFFFFFFFFFFFFFFFF";
                            return;
                        }
                    }
                    // Entries of twenty or more characters skip padding and are stored trimmed by
                    // the else branch.
                    if (tbxPhoneprimaryCentral.Text.Trim().Length < 20)
                    {
                        StringBuilder strToAdded = new StringBuilder();
                        string addedText = tbxPhoneprimaryCentral.Text.ToUpper();
                        char[] arrTB = tbxPhoneprimaryCentral.Text.ToCharArray();
                        if (tbxPhoneprimaryCentral.Text.Trim().Length < 20)
                        {
                            int intVal = tbxPhoneprimaryCentral.Text.Trim().Length;
                            strToAdded.Append(arrTB);
                            int loop = 20 - intVal;
                            for (int i = 0; i < loop; i++)
                            {
                                strToAdded.Append("F");
                            }

                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.phoneNumber.strFeatureValue = strToAdded.ToString();
                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.phoneNumber.strFeatureValueDesc = strToAdded.ToString();
                            tbxPhoneprimaryCentral.Text = strToAdded.ToString();
                        }

                    }
                    else
                    {
                        udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.phoneNumber.strFeatureValue = tbxPhoneprimaryCentral.Text.Trim();
                        udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.phoneNumber.strFeatureValueDesc = tbxPhoneprimaryCentral.Text.Trim();
                    }
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                lblConte.Text = "";
            }
        }

        /// <summary>
        /// Maps backup reporting text to codes: "Backup Only" becomes "0", "Both" becomes "1" and
        /// "First Available" becomes "2". Unrecognized text still sets boolValueUpdated but changes
        /// nothing in the model.
        /// </summary>
        private void cbxBackupCentral_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (boolForFirstTimeLoading)
            {
                boolValueUpdated = true;
                if (cbxBackupCentral.Text == "Backup Only")
                {
                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.backupReporting.strFeatureValue = "0";
                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.backupReporting.strFeatureValueDesc = "Backup Only";
                }

                else if (cbxBackupCentral.Text == "Both")
                {
                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.backupReporting.strFeatureValue = "1";
                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.backupReporting.strFeatureValueDesc = "Both";
                }

                else if (cbxBackupCentral.Text == "First Available")
                {
                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.backupReporting.strFeatureValue = "2";
                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.backupReporting.strFeatureValueDesc = "First Available";
                }
            }
        }

        /// <summary>
        /// Normalizes the trouble call limit to two digits. For example, "7" passes
        /// ValidateNumeric, parses to 7 and is stored as "07", while "42" is stored trimmed as
        /// typed. An empty entry, a value above 99 such as "150", or a ValidateNumeric failure
        /// resets the box to "00" and returns without touching troubleCallLimit.
        /// </summary>
        private void tbxTroublecallLimit_Leave(object sender, EventArgs e)
        {
            try
            {
                if (boolForFirstTimeLoading)
                {
                    if (tbxTroublecallLimit.Text != null)
                    {
                        string strToBeChecked = tbxTroublecallLimit.Text.Trim();
                        char[] arrToBeChecked = strToBeChecked.ToCharArray();
                        bool boolValidate = ValidateNumeric(arrToBeChecked);

                        if (boolValidate == false)
                        {
                            MessageBox.Show("Invalid value found. Please enter valid value between 0 to 99.", "Trouble Call Limit", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            boolValidate = true;
                            tbxTroublecallLimit.Text = "00";
                            return;
                        }
                    }

                    if (tbxPhoneprimaryCentral.Text != null)
                    {
                        StringBuilder strToAdded = new StringBuilder();
                        string strValue = tbxTroublecallLimit.Text.Trim();
                        if (strValue.Length == 0)
                        {
                            tbxTroublecallLimit.Text = "00";
                            lblConte.Text = "Valid values are between\n00 To 99.\nMax input is 2 characters.\nIn case of invalid input\nValue will be defaulted.";
                            return;
                        }
                        // An int.Parse failure, such as too many digits for int, goes to the empty
                        // catch and leaves the model unchanged.
                        int intVar = int.Parse(strValue);

                        if (intVar > 99)
                        {
                            tbxTroublecallLimit.Text = "00";
                            lblConte.Text = "Valid values are between\n00 To 99.\nMax input is 2 characters.\nIn case of invalid input\nValue will be defaulted.";
                            return;
                        }

                        // Only a one-character value gets a single leading zero, and the return
                        // skips the unpadded store below.
                        if (strValue.Length < 2)
                        {
                            strToAdded.Append("0");
                            strToAdded.Append(strValue);
                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.troubleCallLimit.strFeatureValueDesc = strToAdded.ToString();
                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.troubleCallLimit.strFeatureValue = strToAdded.ToString();
                            tbxTroublecallLimit.Text = strToAdded.ToString();
                            return;
                        }
                        // Two-character values are stored trimmed in both fields.
                        udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.troubleCallLimit.strFeatureValueDesc = tbxTroublecallLimit.Text.Trim();
                        udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.troubleCallLimit.strFeatureValue = tbxTroublecallLimit.Text.Trim();
                    }
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                lblConte.Text = "";
            }
        }

        /// <summary>
        /// Switches DACT reporting on or off. Exactly "Enable" turns on the six central-station,
        /// primary, secondary and service-terminal buttons, sets boolDactEnable and stores
        /// ReportingEnabled as "1" with description "Enable". Any other text disables the same
        /// buttons and stores "0" with description "Disable".
        /// </summary>
        private void cbxDACTEnable_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (boolForFirstTimeLoading)
            {
                boolValueUpdated = true;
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
                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.ReportingEnabled.strFeatureValue = "1";

                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.ReportingEnabled.strFeatureValueDesc = "Enable";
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
                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.ReportingEnabled.strFeatureValue = "0";
                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.ReportingEnabled.strFeatureValueDesc = "Disable";
                }
            }
        }

        /// <summary>
        /// Returns true for any non-null string. ToCharArray on a null reference throws
        /// NullReferenceException, so false comes back for null input.
        /// </summary>
        private bool gridFirstFiveValidationsForCustomLabel(string strToBeChecked)
        {
            try
            {
                char[] arrToBeChecked = strToBeChecked.ToCharArray();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Filters keystrokes in the zone grid. Letters, digits, control keys, whitespace and the
        /// characters ( &amp; ' % pass. Anything else, such as '-' or '#', is discarded by setting
        /// Handled. Tab is already covered by the control and whitespace checks.
        /// </summary>
        private void gridZoneFirstFive_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!Char.IsLetterOrDigit(e.KeyChar)
                   && !Char.IsControl(e.KeyChar)
                   && !Char.IsWhiteSpace(e.KeyChar)
                   && !(e.KeyChar == '(')
                   && !(e.KeyChar == '&')
                   && !(e.KeyChar == '\t')
                   && !(e.KeyChar == '\'')
                   && !(e.KeyChar == '%'))
                {
                    e.Handled = true;
                    return;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Applies the same key filter as gridZoneFirstFive_KeyPress, so a change to the allowed
        /// set has to be made in both handlers.
        /// </summary>
        private void gridZoneLastFive_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!Char.IsLetterOrDigit(e.KeyChar)
                   && !Char.IsControl(e.KeyChar)
                   && !Char.IsWhiteSpace(e.KeyChar)
                   && !(e.KeyChar == '(')
                   && !(e.KeyChar == '&')
                   && !(e.KeyChar == '\t')
                   && !(e.KeyChar == '\'')
                   && !(e.KeyChar == '%'))
                {
                    e.Handled = true;
                    return;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// To force nac orientation based on enable status
        /// </summary>
        /// <param name="intRowIndex">row index of nac cell</param>
        /// <param name="intColumnIndex">Column index of cell</param>
        private void gridNacValidation(int intRowIndex, int intColumnIndex)
        {
            // Acts only for column index 1 and only while boolForFirstTimeLoading is true. If a
            // row's Enable value reads "DISABLE" in any letter case, its Silenceable, Co,
            // Silence_Inhibit1 and Auto_Silence cells are locked and grayed. Otherwise those cells
            // are unlocked in black. Enable itself stays editable in both cases, so the row can be
            // switched back on.
            try
            {
                if (boolForFirstTimeLoading)
                {
                    if (intColumnIndex == 1)
                    {
                        try
                        {
                            // A null Value makes ToString throw NullReferenceException, which the
                            // inner catch does not handle. The outer empty catch absorbs it, and
                            // the row keeps its previous state.
                            if (gridNacIpOp["Enable", intRowIndex].Value.ToString().ToUpper() == "DISABLE")
                            {
                                gridNacIpOp["Silenceable", intRowIndex].ReadOnly = true;
                                gridNacIpOp["Silenceable", intRowIndex].Style.ForeColor = Color.Gray;
                                gridNacIpOp["Co", intRowIndex].ReadOnly = true;
                                gridNacIpOp["Co", intRowIndex].Style.ForeColor = Color.Gray;
                                gridNacIpOp["Silence_Inhibit1", intRowIndex].ReadOnly = true;
                                gridNacIpOp["Silence_Inhibit1", intRowIndex].Style.ForeColor = Color.Gray;
                                gridNacIpOp["Auto_Silence", intRowIndex].ReadOnly = true;
                                gridNacIpOp["Auto_Silence", intRowIndex].Style.ForeColor = Color.Gray;
                                gridNacIpOp["Enable", intRowIndex].ReadOnly = false;
                            }
                            else
                            {
                                gridNacIpOp["Silenceable", intRowIndex].ReadOnly = false;
                                gridNacIpOp["Silenceable", intRowIndex].Style.ForeColor = Color.Black;
                                gridNacIpOp["Co", intRowIndex].ReadOnly = false;
                                gridNacIpOp["Co", intRowIndex].Style.ForeColor = Color.Black;
                                gridNacIpOp["Silence_Inhibit1", intRowIndex].ReadOnly = false;
                                gridNacIpOp["Silence_Inhibit1", intRowIndex].Style.ForeColor = Color.Black;
                                gridNacIpOp["Auto_Silence", intRowIndex].ReadOnly = false;
                                gridNacIpOp["Auto_Silence", intRowIndex].Style.ForeColor = Color.Black;

                                gridNacIpOp["Enable", intRowIndex].ReadOnly = false;

                                // This check runs after the unlock above, so a row whose
                                // Silenceable reads exactly "Non-Silenceable" ends with
                                // Silence_Inhibit1 and Auto_Silence locked even while Enable is
                                // on.
                                if (gridNacIpOp["Silenceable", intRowIndex].Value.ToString() == "Non-Silenceable")
                                {
                                    gridNacIpOp["Silence_Inhibit1", intRowIndex].ReadOnly = true;
                                    gridNacIpOp["Silence_Inhibit1", intRowIndex].Style.ForeColor = Color.Gray;
                                    gridNacIpOp["Auto_Silence", intRowIndex].ReadOnly = true;
                                    gridNacIpOp["Auto_Silence", intRowIndex].Style.ForeColor = Color.Gray;
                                }
                                else
                                {
                                    gridNacIpOp["Silence_Inhibit1", intRowIndex].ReadOnly = false;
                                    gridNacIpOp["Silence_Inhibit1", intRowIndex].Style.ForeColor = Color.Black;
                                    gridNacIpOp["Auto_Silence", intRowIndex].ReadOnly = false;
                                    gridNacIpOp["Auto_Silence", intRowIndex].Style.ForeColor = Color.Black;
                                }
                            }
                        }
                        catch (InvalidOperationException)
                        {
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }
        #endregion

        /// <summary>
        /// Clears the hint label when the ring-count box gains focus.
        /// </summary>
        private void tbxNoOfRingsOnService_Enter(object sender, EventArgs e)
        {
            lblConte.Text = "";
        }

        /// <summary>
        /// Only characters accepted by Char.IsNumber and control keys such as Backspace get
        /// through. Each accepted key shows the 0 to 25 hint, while rejected keys return before the
        /// hint is set.
        /// </summary>
        private void tbxNoOfRingsOnService_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsNumber(e.KeyChar) && !Char.IsControl(e.KeyChar))
            {
                e.Handled = true;
                return;
            }
            lblConte.Text = "Valid values are between\n0 to 25.\nMax input length is 2.\n\nIn case of invalid input, value will\nbe defaulted.";


        }

        /// <summary>
        /// Copies the trimmed box text straight into both ringCount fields when focus leaves, with
        /// no padding. Unlike the central-station handlers above, it runs whatever the value of
        /// boolForFirstTimeLoading.
        /// </summary>
        private void tbxNoOfRingsOnService_Leave_1(object sender, EventArgs e)
        {
            lblConte.Text = "";
            udtFACPForDataPopulation.ConfigData.optionModules.dact.serviceTerminal.ringCount.strFeatureValue = tbxNoOfRingsOnService.Text.Trim();
            udtFACPForDataPopulation.ConfigData.optionModules.dact.serviceTerminal.ringCount.strFeatureValueDesc = tbxNoOfRingsOnService.Text.Trim();

        }



    }
}
