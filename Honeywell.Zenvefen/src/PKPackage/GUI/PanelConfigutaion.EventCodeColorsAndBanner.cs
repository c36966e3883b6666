/*
 * Maintains the central-station event codes for zones and NACs on the panel configuration form,
 * and also handles the banner text and fixed-width location words. Toggling a code cell moves it
 * between two states: khaki with "00000", or white with a code built again from the zone number or
 * NAC row. changeStateOfEventCodeForZones, checkNACEventCodes and checkSystemCodes choose the
 * partner column and send the call to the primary or secondary grid. The grid setters act only
 * when that phone's communication format value is not "2". Banner text is filtered per key,
 * checked and padded into strBanner2 on Leave, and joined with strBanner1 into the configuration
 * when the banner group is left.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Honeywell.Zenvefen.PKPackage.Panel;



namespace Honeywell.Zenvefen.PKPackage.GUI
{
    public partial class PanelConfigutaion : Form
    {
        #region Functions

        /// <summary>
        /// Writes the restoral code for a zone into strAlarmrRestoral, chosen by the zone function
        /// value: a four-character prefix followed by the zone number. For example, function "10"
        /// on zone 7 gives "00FV7". Functions "18", "19", "21" and "22" give "00000" with no zone
        /// number. Any other value, including null, matches no case and leaves the ref argument as
        /// it was, so a caller passing null gets null back.
        /// </summary>
        void getAlarmRestoralCode(ref string strAlarmrRestoral, string strFunctionType, int intZoneNumber)
        {
            try
            {
                // The function type is compared as a string, so "01" or " 1" match no case and
                // leave the argument unchanged.
                switch (strFunctionType)
                {
                    case "1":
                        strAlarmrRestoral = "00FH" + intZoneNumber.ToString();
                        break;
                    case "2":
                        strAlarmrRestoral = "00SH" + intZoneNumber.ToString();
                        break;
                    case "3":
                        strAlarmrRestoral = "00SH" + intZoneNumber.ToString();
                        break;
                    case "4":
                    case "5":
                        strAlarmrRestoral = "00SH" + intZoneNumber.ToString();
                        break;
                    case "6":
                        strAlarmrRestoral = "00FH" + intZoneNumber.ToString();
                        break;
                    case "7":
                        strAlarmrRestoral = "00UH" + intZoneNumber.ToString();
                        break;
                    case "8":
                        strAlarmrRestoral = "00FH" + intZoneNumber.ToString();
                        break;
                    case "9":
                        strAlarmrRestoral = "00TH" + intZoneNumber.ToString();
                        break;
                    case "10":
                    case "11":
                        strAlarmrRestoral = "00FV" + intZoneNumber.ToString();
                        break;
                    case "12":
                        strAlarmrRestoral = "00MH" + intZoneNumber.ToString();
                        break;
                    case "13":
                    case "14":
                        strAlarmrRestoral = "00PH" + intZoneNumber.ToString();
                        break;
                    case "15":
                    case "16":
                        strAlarmrRestoral = "00IR" + intZoneNumber.ToString();
                        break;
                    case "17":
                        strAlarmrRestoral = "00AR" + intZoneNumber.ToString();
                        break;
                    case "18":
                        strAlarmrRestoral = "00000";
                        break;
                    case "19":
                        strAlarmrRestoral = "00000";
                        break;
                    case "20":
                        strAlarmrRestoral = "00FK" + intZoneNumber.ToString();
                        break;
                    case "21":
                        strAlarmrRestoral = "00000";
                        break;
                    case "22":
                        strAlarmrRestoral = "00000";
                        break;
                    case "23":
                        strAlarmrRestoral = "00FK" + intZoneNumber.ToString();
                        break;
                    
                }

            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Clears the selection in the zone, NAC and other status grids so their highlights are
        /// gone when a fault cell is entered.
        /// </summary>
        void gridPanelFault_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                gridZoneStatus.ClearSelection();
                gridNacStatus.ClearSelection();
                gridOthersStatus.ClearSelection();

                // When boolStyle is false and the entered row index equals the last row index of
                // gridOthersStatus, that grid scrolls back to its first cell. Any exception, such
                // as an empty grid where row 0 does not exist, is swallowed.
                if (boolStyle == false)
                {
                    if (e.RowIndex == gridOthersStatus.Rows.Count - 1)
                    {
                        gridOthersStatus.FirstDisplayedCell = this.gridOthersStatus.Rows[0].Cells[0];
                    }
                }
            }
            catch  (Exception)
            {
            }

        }

        /// <summary>
        /// Commits any cell still in edit mode, so its Value holds the typed text once focus leaves
        /// the grid.
        /// </summary>
        void gridANNBUS_Leave(object sender, EventArgs e)
        {
            gridANNBUS.EndEdit();
        }

        /// <summary>
        /// Copies column 3 of the first eight ANN-BUS rows into strANNBUSdescription, storing ""
        /// for any empty cell.
        /// </summary>
        void fillAnnBusDescription()
        {
            //fill array
            try
            {

                // The loop assumes at least eight rows. If there are fewer, the indexer throws on
                // the first missing row and the catch ends the copy: earlier entries are updated
                // and later ones keep their old text.
                for (int intRowNum = 0; intRowNum < 8; intRowNum++)
                {
                    if (gridANNBUS[3, intRowNum].Value != null)
                    {
                        strANNBUSdescription[intRowNum] = gridANNBUS[3, intRowNum].Value.ToString();
                    }
                    else
                    {
                        strANNBUSdescription[intRowNum] = "";
                    }
                }
            
            }
            catch (Exception)
            {
            }
        }

        //banner text
        void tbxBannerText2_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Shows the input hint only when the banner display setting's value is "0". The key
            // filter below runs whatever that setting is.
            if (udtFACPForDataPopulation.ConfigData.systemSetup.banner.bannerDisplay.strFeatureValue == "0")
            {
                lblConte.Text = "No special characters allowed\nmax input length is 20";
            }
            // Rejects every key that is not a letter, digit, whitespace or underscore. Control
            // characters are let through so Backspace and similar editing keys still work.
            if (!Char.IsLetterOrDigit(e.KeyChar) && !Char.IsControl(e.KeyChar) && !Char.IsWhiteSpace(e.KeyChar) && e.KeyChar != '_')
            {
                e.Handled = true;
            }

        }

        /// <summary>
        /// When the banner display is "User", rebuilds the stored banner text and its description
        /// from strBanner1 followed by strBanner2. If both are 20 characters after padding, the
        /// result is 40 characters.
        /// </summary>
        void gbxBanner_Leave(object sender, EventArgs e)
        {
            try
            {

                try
                {
                    // Nothing is written while boolForFirstTimeLoading is false. The hint label is
                    // still cleared by the finally block.
                    if (boolForFirstTimeLoading == true)
                    {
                        if (cbxBannerDisplay.Text == "User")
                        {
                            if (tbxBannerText.Text != null)
                            {
                                udtFACPForDataPopulation.ConfigData.systemSetup.banner.bannerText.strFeatureValue = "";
                                udtFACPForDataPopulation.ConfigData.systemSetup.banner.bannerText.strFeatureValueDesc = "";

                                // The empty-string assignments just above are replaced here, so
                                // the banner text starts from strBanner1 alone. The second part is
                                // then appended to it.
                                udtFACPForDataPopulation.ConfigData.systemSetup.banner.bannerText.strFeatureValue = strBanner1;
                                udtFACPForDataPopulation.ConfigData.systemSetup.banner.bannerText.strFeatureValueDesc = strBanner1;

                            }
                            // strBanner2 is appended as last set by this text box's Enter or Leave
                            // handler. It is not read from the box here.
                            if (tbxBannerText2.Text != null)
                            {
                                udtFACPForDataPopulation.ConfigData.systemSetup.banner.bannerText.strFeatureValue += strBanner2;
                                udtFACPForDataPopulation.ConfigData.systemSetup.banner.bannerText.strFeatureValueDesc += strBanner2;

                            }


                        }
                    }



                }
                catch (Exception )
                {
                }
            }
            finally
            {
                // Runs whether the update succeeded, was skipped or threw, so the hint set by the
                // key handler never outlives the group.
                lblConte.Text = "";
            }
        }

        /// <summary>
        /// Checks the second banner line when focus leaves it, then stores it in strBanner2 padded
        /// to 20 characters. It does nothing while boolForFirstTimeLoading is false.
        /// </summary>
        void tbxBannerText2_Leave(object sender, EventArgs e)
        {
            if (boolForFirstTimeLoading == true)
            {

                if (tbxBannerText2.Text != null)
                {
                    // The checker is given the trimmed text, and a result of -1 means the text was
                    // rejected. The padding below uses the untrimmed text, so leading and trailing
                    // spaces are kept there.
                    int intValueResult = inPutCheckerDigitAndLettersWhiltespaceBanner(tbxBannerText2.Text.Trim());

                    // On rejection the box is emptied and focus is put back on it. strBanner2
                    // keeps whatever value it had before.
                    if (intValueResult == -1)
                    {
                        MessageBox.Show("Invalid value found please enter valid value", "Banner Text 2", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
 
                        tbxBannerText2.Text = "";
                        tbxBannerText2.Select();
                    }
                    else
                    {
                        if (tbxBannerText2.Text.Length < 20)
                        {
                            strBanner2 = tbxBannerText2.Text;

                            int intLegth = tbxBannerText2.Text.Length;
                            // Each pass adds one space, from index L through 19, so a text of
                            // length L gets 20-L spaces. For example, "LOBBY" (5 characters) gets
                            // 15 spaces and strBanner2 ends up 20 characters long.
                            for (int intNum = intLegth; intNum < 20; intNum++)
                            {
                                strBanner2 = strBanner2 + " ";
                            }
                        }
                        else
                        {
                            // Text of 20 characters or more is stored as typed, with no
                            // truncation.
                            strBanner2 = tbxBannerText2.Text;
                        }
                    }

                }

            }
        }

        /// <summary>
        /// Seeds strBanner2 with the current text, so it matches the box even if the Leave handler
        /// later skips its update. Also clears the hint label.
        /// </summary>
        void tbxBannerText2_Enter(object sender, EventArgs e)
        {
            strBanner2 = tbxBannerText2.Text;
            lblConte.Text = "";
        }

        /// <summary>
        /// Maps a known location word to a 10-character, right-aligned form: the word ends in
        /// column 9 and is followed by one space. For example, "EAST" becomes 5 spaces + "EAST" + "
        /// ", and "2ND" becomes 6 spaces + "2ND" + " ". Matching is exact and case-sensitive.
        /// </summary>
        string setAdjectiveDescription(string strNoun)
        {
            try
            {


                // Each check returns as soon as it matches. The assignment to strNoun inside each
                // return only sets the value that is returned.
                if (strNoun == "NORTH")
                {
                    return strNoun = "    NORTH ";
                }
                if (strNoun == "SOUTH")
                {
                    return strNoun = "    SOUTH ";
                }
                if (strNoun == "EAST")
                {
                    return strNoun = "     EAST ";
                }
                if (strNoun == "WEST")
                {
                    return strNoun = "     WEST ";
                }
                if (strNoun == "FRONT")
                {
                    return strNoun = "    FRONT ";
                }
                if (strNoun == "CENTER")
                {
                    return strNoun = "   CENTER ";
                }
                if (strNoun == "REAR")
                {
                    return strNoun = "     REAR ";
                }
                if (strNoun == "UPPER")
                {
                    return strNoun = "    UPPER ";
                }
                if (strNoun == "LOWER")
                {
                    return strNoun = "    LOWER ";
                }
                if (strNoun == "MAIN")
                {
                    return strNoun = "     MAIN ";
                }
                if (strNoun == "FIRST")
                {
                    return strNoun = "    FIRST ";
                }
                if (strNoun == "2ND")
                {
                    return strNoun = "      2ND ";
                }
                if (strNoun == "3RD")
                {
                    return strNoun = "      3RD ";
                }
                if (strNoun == "4TH")
                {
                    return strNoun = "      4TH ";
                }
                if (strNoun == "5TH")
                {
                    return strNoun = "      5TH ";
                }
                if (strNoun == "FLOOR1")
                {
                    return strNoun = "   FLOOR1 ";
                }
                if (strNoun == "FLOOR2")
                {
                    return strNoun = "   FLOOR2 ";
                }
                if (strNoun == "FLOOR3")
                {
                    return strNoun = "   FLOOR3 ";
                }
                if (strNoun == "FLOOR4")
                {
                    return strNoun = "   FLOOR4 ";
                }
                if (strNoun == "FLOOR5")
                {
                    return strNoun = "   FLOOR5 ";
                }
                if (strNoun == "ROOM")
                {
                    return strNoun = "     ROOM ";
                }



                // A word not in the list, or null, is returned unchanged, without padding.
                return strNoun;
            }
            catch (Exception)
            {
                return strNoun;
            }
        }

        /// <summary>
        /// Maps a known location noun to a left-aligned display form padded with trailing spaces.
        /// Underscores in the key become spaces in the result, for example "BOILER_RM" becomes
        /// "BOILER RM " and "HVAC_ROOM" becomes "HVAC RM   ".
        /// </summary>
        string setNounDescription(string strNoun)
        {

            try
            {
                if (strNoun == "BASEMENT")
                {
                    return strNoun = "BASEMENT  ";
                }
                if (strNoun == "BOILER_RM")
                {
                    return strNoun = "BOILER RM ";
                }
                if (strNoun == "CLASSROOM")
                {
                    return strNoun = "CLASSROOM ";
                }

                if (strNoun == "CLOSET")
                {
                    return strNoun = "CLOSET    ";
                }
                if (strNoun == "CORRIDOR")
                {
                    return strNoun = "CORRIDOR  ";
                }

                // This key expands to "ELECTRIC RM", which is 11 characters, while the other
                // results in this method are 10.
                if (strNoun == "ELECT_RM")
                {
                    return strNoun = "ELECTRIC RM";
                }

                if (strNoun == "ELEVATOR")
                {
                    return strNoun = "ELEVATOR  ";
                }

                if (strNoun == "ENTRANCE")
                {
                    return strNoun = "ENTRANCE  ";
                }
                if (strNoun == "FLOOR")
                {
                    return strNoun = "FLOOR     ";
                }

                if (strNoun == "GARAGE")
                {
                    return strNoun = "GARAGE    ";
                }
                if (strNoun == "HALLWAY")
                {
                    return strNoun = "HALLWAY   ";
                }
                if (strNoun == "HVAC_ROOM")
                {
                    return strNoun = "HVAC RM   ";
                }

                if (strNoun == "KITCHEN")
                {
                    return strNoun = "KITCHEN   ";
                }
                if (strNoun == "LOBBY")
                {
                    return strNoun = "LOBBY     ";
                }

                if (strNoun == "OFFICE")
                {
                    return strNoun = "OFFICE    ";
                }

                if (strNoun == "PATIENT")
                {
                    return strNoun = "PATIENT   ";
                }
                if (strNoun == "RESTROOM")
                {
                    return strNoun = "RESTROOM  ";
                }


                if (strNoun == "ROOM")
                {
                    return strNoun = "ROOM      ";
                }

                if (strNoun == "STAIRWAY")
                {
                    return strNoun = "STAIRWAY  ";
                }
                if (strNoun == "STOREROOM")
                {
                    return strNoun = "STOREROOM ";
                }
                if (strNoun == "WING")
                {
                    return strNoun = "WING      ";
                }
                if (strNoun == "ZONE")
                {
                    return strNoun = "ZONE      ";
                }
                // Unknown nouns and null fall through unchanged, as in setAdjectiveDescription.
                return strNoun;
            }
            catch (Exception)
            {
                return strNoun;
            }
        }

        #endregion

        void gridNacEventsSecondary_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }
        /// <summary>
        /// Accepts only numeric and control keys. Char.IsNumber accepts any Unicode numeric
        /// character, not only 0 to 9.
        /// </summary>
        void tbxACLossSystem_KeyPress(object sender, KeyPressEventArgs e)
        {
            //system pre signal
            if (!Char.IsNumber(e.KeyChar) && !Char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
            else
            {
                // For an accepted key, the trimmed tbxPreSystem text is stored as both the
                // presignal timer value and its description, and the range hint is shown.
                udtFACPForDataPopulation.ConfigData.systemSetup.timer.presignal.strFeatureValue = tbxPreSystem.Text.Trim();
                udtFACPForDataPopulation.ConfigData.systemSetup.timer.presignal.strFeatureValueDesc = tbxPreSystem.Text.Trim();
                lblConte.Text = "Valid values are between\n0 to 24.\nMax input length is 2 characters.\n\nIn case of invalid input, value will\nbe defaulted.";
            }
        }

        /// <summary>
        /// Finds the partner column of the clicked zone event column and toggles that partner cell
        /// in the primary or secondary zone grid. The zone number is passed on as the row index.
        /// </summary>
        void changeStateOfEventCodeForZones(int intZoneCode, int intZoneNumber, int intCentralStation)
        {
            try
            {
                // Codes outside 2 to 9 match no branch, so column 0 is what gets passed on.
                int intComboBoxCellID = 0;

                // Columns are paired 2↔3, 4↔5, 6↔7 and 8↔9, and the code picks the other member of
                // its pair. For example, code 4 selects column 5 and code 9 selects column 8.
                if (intZoneCode == 2 || intZoneCode == 3)
                {
                    if (intZoneCode == 2)
                    {
                        intComboBoxCellID = 3;
                    }
                    else
                    {
                        intComboBoxCellID = 2;
                    }
                }


                else if (intZoneCode == 4 || intZoneCode == 5)
                {
                    if (intZoneCode == 4)
                    {
                        intComboBoxCellID = 5;
                    }
                    else
                    {
                        intComboBoxCellID = 4;
                    }
                }

                else if (intZoneCode == 6 || intZoneCode == 7)
                {
                    if (intZoneCode == 6)
                    {
                        intComboBoxCellID = 7;
                    }
                    else
                    {
                        intComboBoxCellID = 6;
                    }
                }

                else if (intZoneCode == 8 || intZoneCode == 9)
                {
                    if (intZoneCode == 8)
                    {
                        intComboBoxCellID = 9;
                    }
                    else
                    {
                        intComboBoxCellID = 8;
                    }
                }

                // 1 selects the primary grid and 2 the secondary grid. Any other value toggles
                // nothing.
                if (intCentralStation == 1)
                {
                    setValueAndColorForPrimaryGrid(intComboBoxCellID, intZoneNumber);
                }
                else if (intCentralStation == 2)
                {
                    setValueAndColorForSecondrayGrid(intComboBoxCellID, intZoneNumber);
                }


            }
            catch (Exception)
            {
                
                MessageBox.Show("Error while disabling enabling.");
            }
        }

        /// <summary>
        /// Toggles one cell of the primary zone event grid. The cell's back colour is its state:
        /// Khaki means disabled.
        /// </summary>
        void setValueAndColorForPrimaryGrid(int intColumnNumber, int intRowNumber)
        {
            try
            {

                // When the primary phone's communication format value is "2", the cell is left
                // exactly as it is.
                if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValue != "2")
                {

                    // A khaki cell is enabled again: it gets white and default selection colours,
                    // and a code built from its column. A cell of any other colour becomes khaki
                    // with "00000". Two calls on the same cell therefore bring it back to where it
                    // started.
                    if (gridZoneEventsOnPrimary[intColumnNumber, intRowNumber].Style.BackColor == Color.Khaki)
                    {
                        gridZoneEventsOnPrimary[intColumnNumber, intRowNumber].Style.BackColor = Color.White;
                        gridZoneEventsOnPrimary[intColumnNumber, intRowNumber].Style.SelectionBackColor = System.Drawing.SystemColors.Highlight;
                        gridZoneEventsOnPrimary[intColumnNumber, intRowNumber].Style.SelectionForeColor = Color.White;
                        gridZoneEventsOnPrimary[intColumnNumber, intRowNumber].Style.ForeColor = Color.Black;

                        // The row index is zero-based, and codes carry row + 1 as the zone number.
                        // For example, column 4 on row 4 gives "00FB5". Columns 6 and 8 share
                        // "00FT", and columns 7 and 9 share "00FJ". Any other column has its
                        // colours changed but gets no new value.
                        switch (intColumnNumber)
                        {
                            case 2:
                                {

                                    string strAlarmCode = null;
                                    // The zone configuration entry at the same index as the row
                                    // supplies the zone function that getAlarmCode uses for the
                                    // alarm column.
                                    getAlarmCode(ref strAlarmCode, udtFACPForDataPopulation.ConfigData.inputOutput.zone[intRowNumber].zoneFunction.strFeatureValue, intRowNumber + 1);
                                    gridZoneEventsOnPrimary[intColumnNumber, intRowNumber].Value = strAlarmCode;
                                    break;
                                }
                            case 4:
                                gridZoneEventsOnPrimary[intColumnNumber, intRowNumber].Value = "00FB" + (intRowNumber + 1);
                                break;
                            case 6:
                                gridZoneEventsOnPrimary[intColumnNumber, intRowNumber].Value = "00FT" + (intRowNumber + 1);
                                break;
                            case 8:
                                gridZoneEventsOnPrimary[intColumnNumber, intRowNumber].Value = "00FT" + (intRowNumber + 1);
                                break;
                            case 3:
                                {
                                    string strAlarmCode = null;
                                    // The restoral column gets its code from getAlarmRestoralCode.
                                    // A function with no matching case leaves strAlarmCode null,
                                    // and the cell becomes empty.
                                    getAlarmRestoralCode(ref strAlarmCode, udtFACPForDataPopulation.ConfigData.inputOutput.zone[intRowNumber].zoneFunction.strFeatureValue, intRowNumber + 1);
                                    gridZoneEventsOnPrimary[intColumnNumber, intRowNumber].Value = strAlarmCode;
                                    break;
                                }
                            case 5:
                                gridZoneEventsOnPrimary[intColumnNumber, intRowNumber].Value = "00FU" + (intRowNumber + 1);
                                break;
                            case 7:
                                gridZoneEventsOnPrimary[intColumnNumber, intRowNumber].Value = "00FJ" + (intRowNumber + 1);
                                break;
                            case 9:
                                gridZoneEventsOnPrimary[intColumnNumber, intRowNumber].Value = "00FJ" + (intRowNumber + 1);
                                break;
                        }
                    }
                    else
                    {

                        // The disabled state uses khaki for both normal and selected display, so
                        // the state stays visible while the cell is selected.
                        gridZoneEventsOnPrimary[intColumnNumber, intRowNumber].Style.BackColor = Color.Khaki;
                        gridZoneEventsOnPrimary[intColumnNumber, intRowNumber].Style.SelectionBackColor = Color.Khaki;
                        gridZoneEventsOnPrimary[intColumnNumber, intRowNumber].Style.SelectionForeColor = Color.Black;
                        gridZoneEventsOnPrimary[intColumnNumber, intRowNumber].Style.ForeColor = Color.Black;
                        gridZoneEventsOnPrimary[intColumnNumber, intRowNumber].Value = "00000";

                    }
                }
            }
            catch (Exception )
            {
                MessageBox.Show("Error while disabling enabling.");
            }
        }

        /// <summary>
        /// Does the same as setValueAndColorForPrimaryGrid, but for gridSecondaryEvents and gated
        /// on the secondary phone's communication format.
        /// </summary>
        void setValueAndColorForSecondrayGrid(int intColumnNumber, int intRowNumber)
        {
            try
            {
                // When the secondary phone's format value is "2", the cell is left unchanged.
                if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValue != "2")
                {
                    // Khaki means disabled, as in the primary grid. Column-to-code rules and the
                    // row + 1 zone number are the same there too.
                    if (gridSecondaryEvents[intColumnNumber, intRowNumber].Style.BackColor == Color.Khaki)
                    {
                        gridSecondaryEvents[intColumnNumber, intRowNumber].Style.BackColor = Color.White;
                        gridSecondaryEvents[intColumnNumber, intRowNumber].Style.SelectionBackColor = System.Drawing.SystemColors.Highlight;
                        gridSecondaryEvents[intColumnNumber, intRowNumber].Style.SelectionForeColor = Color.White;
                        gridSecondaryEvents[intColumnNumber, intRowNumber].Style.ForeColor = Color.Black;
                        switch (intColumnNumber)
                        {
                            case 2:
                                {
                                    string strAlarmCode = null;
                                    getAlarmCode(ref strAlarmCode, udtFACPForDataPopulation.ConfigData.inputOutput.zone[intRowNumber].zoneFunction.strFeatureValue, intRowNumber + 1);
                                    gridSecondaryEvents[intColumnNumber, intRowNumber].Value = strAlarmCode;
                                    break;
                                }
                            case 4:
                                gridSecondaryEvents[intColumnNumber, intRowNumber].Value = "00FB" + (intRowNumber + 1);
                                break;
                            case 6:
                                gridSecondaryEvents[intColumnNumber, intRowNumber].Value = "00FT" + (intRowNumber + 1);
                                break;
                            case 8:
                                gridSecondaryEvents[intColumnNumber, intRowNumber].Value = "00FT" + (intRowNumber + 1);
                                break;
                            case 3:
                                {
                                    string strAlarmCode = null;
                                    getAlarmRestoralCode(ref strAlarmCode, udtFACPForDataPopulation.ConfigData.inputOutput.zone[intRowNumber].zoneFunction.strFeatureValue, intRowNumber + 1);
                                    gridSecondaryEvents[intColumnNumber, intRowNumber].Value = strAlarmCode;
                                    break;
                                }
                            case 5:
                                gridSecondaryEvents[intColumnNumber, intRowNumber].Value = "00FU" + (intRowNumber + 1);
                                break;
                            case 7:
                                gridSecondaryEvents[intColumnNumber, intRowNumber].Value = "00FJ" + (intRowNumber + 1);
                                break;
                            case 9:
                                gridSecondaryEvents[intColumnNumber, intRowNumber].Value = "00FJ" + (intRowNumber + 1);
                                break;
                        }
                    }
                    else
                    {

                        gridSecondaryEvents[intColumnNumber, intRowNumber].Style.BackColor = Color.Khaki;
                        gridSecondaryEvents[intColumnNumber, intRowNumber].Style.SelectionBackColor = Color.Khaki;
                        gridSecondaryEvents[intColumnNumber, intRowNumber].Style.SelectionForeColor = Color.Black;
                        gridSecondaryEvents[intColumnNumber, intRowNumber].Style.ForeColor = Color.Black;
                        gridSecondaryEvents[intColumnNumber, intRowNumber].Value = "00000";

                    }
                }
            }
            catch (Exception )
            {
                MessageBox.Show("Error while disabling enabling.");
            }
        }

        /// <summary>
        /// Swaps NAC columns 1 and 2: column 1 selects column 2, and any other column selects
        /// column 1. The result then goes to the NAC setter.
        /// </summary>
        void checkNACEventCodes(int intColumnNumber, int intRowNumber, int intCentralStation)
        {
            int intCellID = 0;

            if (intColumnNumber == 1)
            {
                intCellID = 2;
            }
            else
            {
                intCellID = 1;
            }

            // Unlike the zone version, any value other than 1 selects the secondary NAC grid.
            if (intCentralStation == 1)
            {
                setValueAndColorForPrimaryNACs(intCellID, intRowNumber);
            }
            else
            {
                setValueAndColorForSecondrayNACs(intCellID, intRowNumber);
            }


        }


        /// <summary>
        /// Toggles one cell of the secondary NAC event grid between khaki "00000" and its fixed
        /// code. It acts only when the secondary phone's format value is not "2".
        /// </summary>
        void setValueAndColorForSecondrayNACs(int intColumnNumber, int intRowNumber)
        {
            try
            {
                if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValue != "2")
                {
                    if (gridNacEventsSecondary[intColumnNumber, intRowNumber].Style.BackColor == Color.Khaki)
                    {
                        gridNacEventsSecondary[intColumnNumber, intRowNumber].Style.BackColor = Color.White;
                        gridNacEventsSecondary[intColumnNumber, intRowNumber].Style.SelectionBackColor = System.Drawing.SystemColors.Highlight;
                        gridNacEventsSecondary[intColumnNumber, intRowNumber].Style.SelectionForeColor = Color.White;
                        gridNacEventsSecondary[intColumnNumber, intRowNumber].Style.ForeColor = Color.Black;
                        // Column 1 holds "ET" codes and column 2 holds "ER" codes, one fixed code
                        // per row for rows 0 to 7. For example, row 3 gets "0ET33" in column 1 and
                        // "0ER33" in column 2. Rows past 7 are recoloured but keep their old
                        // value.
                        if (intColumnNumber == 1)
                        {
                            switch (intRowNumber)
                            {
                                case 0:

                                    gridNacEventsSecondary[intColumnNumber, intRowNumber].Value = "ET101";
                                    break;
                                case 1:
                                    gridNacEventsSecondary[intColumnNumber, intRowNumber].Value = "0ET32";
                                    break;
                                case 2:
                                    gridNacEventsSecondary[intColumnNumber, intRowNumber].Value = "ET102";
                                    break;
                                case 3:
                                    gridNacEventsSecondary[intColumnNumber, intRowNumber].Value = "0ET33";
                                    break;
                                case 4:
                                    gridNacEventsSecondary[intColumnNumber, intRowNumber].Value = "ET103";
                                    break;
                                case 5:
                                    gridNacEventsSecondary[intColumnNumber, intRowNumber].Value = "0ET34";
                                    break;
                                case 6:
                                    gridNacEventsSecondary[intColumnNumber, intRowNumber].Value = "ET104";
                                    break;
                                case 7:
                                    gridNacEventsSecondary[intColumnNumber, intRowNumber].Value = "0ET35";
                                    break;

                            }
                        }
                        else if (intColumnNumber == 2)
                        {
                            switch (intRowNumber)
                            {
                                case 0:
                                    gridNacEventsSecondary[intColumnNumber, intRowNumber].Value = "ER101";
                                    break;
                                case 1:
                                    gridNacEventsSecondary[intColumnNumber, intRowNumber].Value = "0ER32";
                                    break;
                                case 2:
                                    gridNacEventsSecondary[intColumnNumber, intRowNumber].Value = "ER102";
                                    break;
                                case 3:
                                    gridNacEventsSecondary[intColumnNumber, intRowNumber].Value = "0ER33";
                                    break;
                                case 4:
                                    gridNacEventsSecondary[intColumnNumber, intRowNumber].Value = "ER103";
                                    break;
                                case 5:
                                    gridNacEventsSecondary[intColumnNumber, intRowNumber].Value = "0ER34";
                                    break;
                                case 6:
                                    gridNacEventsSecondary[intColumnNumber, intRowNumber].Value = "ER104";
                                    break;
                                case 7:
                                    gridNacEventsSecondary[intColumnNumber, intRowNumber].Value = "0ER35";
                                    break;

                            }
                        }
                    }
                    else
                    {

                        // The disabled state is the same as in the zone grids: khaki for both
                        // normal and selected display, with the value "00000".
                        gridNacEventsSecondary[intColumnNumber, intRowNumber].Style.BackColor = Color.Khaki;
                        gridNacEventsSecondary[intColumnNumber, intRowNumber].Style.SelectionBackColor = Color.Khaki;
                        gridNacEventsSecondary[intColumnNumber, intRowNumber].Style.SelectionForeColor = Color.Black;
                        gridNacEventsSecondary[intColumnNumber, intRowNumber].Style.ForeColor = Color.Black;
                        gridNacEventsSecondary[intColumnNumber, intRowNumber].Value = "00000";

                    }
                }
            }
            catch (Exception )
            {
                MessageBox.Show("Error in Secondary NAC");
            }
        }

        /// <summary>
        /// Does the same as setValueAndColorForSecondrayNACs for gridNacEvents, but is gated on the
        /// primary phone's format and uses the same fixed codes per row. Its error message text is
        /// the same as the secondary one's.
        /// </summary>
        void setValueAndColorForPrimaryNACs(int intColumnNumber, int intRowNumber)
        {
            try
            {
                if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValue != "2")
                {

                    if (gridNacEvents[intColumnNumber, intRowNumber].Style.BackColor == Color.Khaki)
                    {
                        gridNacEvents[intColumnNumber, intRowNumber].Style.BackColor = Color.White;
                        gridNacEvents[intColumnNumber, intRowNumber].Style.SelectionBackColor = System.Drawing.SystemColors.Highlight;
                        gridNacEvents[intColumnNumber, intRowNumber].Style.SelectionForeColor = Color.White;
                        gridNacEvents[intColumnNumber, intRowNumber].Style.ForeColor = Color.Black;
                        if (intColumnNumber == 1)
                        {
                            switch (intRowNumber)
                            {
                                case 0:

                                    gridNacEvents[intColumnNumber, intRowNumber].Value = "ET101";
                                    break;
                                case 1:
                                    gridNacEvents[intColumnNumber, intRowNumber].Value = "0ET32";
                                    break;
                                case 2:
                                    gridNacEvents[intColumnNumber, intRowNumber].Value = "ET102";
                                    break;
                                case 3:
                                    gridNacEvents[intColumnNumber, intRowNumber].Value = "0ET33";
                                    break;
                                case 4:
                                    gridNacEvents[intColumnNumber, intRowNumber].Value = "ET103";
                                    break;
                                case 5:
                                    gridNacEvents[intColumnNumber, intRowNumber].Value = "0ET34";
                                    break;
                                case 6:
                                    gridNacEvents[intColumnNumber, intRowNumber].Value = "ET104";
                                    break;
                                case 7:
                                    gridNacEvents[intColumnNumber, intRowNumber].Value = "0ET35";
                                    break;

                            }
                        }
                        else if (intColumnNumber == 2)
                        {
                            switch (intRowNumber)
                            {
                                case 0:
                                    gridNacEvents[intColumnNumber, intRowNumber].Value = "ER101";
                                    break;
                                case 1:
                                    gridNacEvents[intColumnNumber, intRowNumber].Value = "0ER32";
                                    break;
                                case 2:
                                    gridNacEvents[intColumnNumber, intRowNumber].Value = "ER102";
                                    break;
                                case 3:
                                    gridNacEvents[intColumnNumber, intRowNumber].Value = "0ER33";
                                    break;
                                case 4:
                                    gridNacEvents[intColumnNumber, intRowNumber].Value = "ER103";
                                    break;
                                case 5:
                                    gridNacEvents[intColumnNumber, intRowNumber].Value = "0ER34";
                                    break;
                                case 6:
                                    gridNacEvents[intColumnNumber, intRowNumber].Value = "ER104";
                                    break;
                                case 7:
                                    gridNacEvents[intColumnNumber, intRowNumber].Value = "0ER35";
                                    break;

                            }
                        }
                    }
                    else
                    {

                        gridNacEvents[intColumnNumber, intRowNumber].Style.BackColor = Color.Khaki;
                        gridNacEvents[intColumnNumber, intRowNumber].Style.SelectionBackColor = Color.Khaki;
                        gridNacEvents[intColumnNumber, intRowNumber].Style.SelectionForeColor = Color.Black;
                        gridNacEvents[intColumnNumber, intRowNumber].Style.ForeColor = Color.Black;
                        gridNacEvents[intColumnNumber, intRowNumber].Value = "00000";

                    }
                }
            }
            catch (Exception )
            {
                MessageBox.Show("Error in Secondary NAC");
            }
        }

        /// <summary>
        /// Swaps system event columns 1 and 2 in the same way as checkNACEventCodes. 1 selects the
        /// primary system events setter, and any other value selects the secondary one.
        /// </summary>
        void checkSystemCodes(int intColumnNumber, int intRowNumber, int  intCentralStation)
        {
            int intCellID = 0;

            if (intColumnNumber == 1)
            {
                intCellID = 2;
            }
            else
            {
                intCellID = 1;
            }

            if (intCentralStation == 1)
            {
                setValueAndColorForPrimarySystemEvents(intCellID, intRowNumber);
            }
            else
            {
                setValueAndColorForSecondarySystemEvents(intCellID, intRowNumber);
            }
        }

        /// <summary>
        /// Opens the help topic for saving to the database when help is asked for on the save
        /// button. Any exception is swallowed.
        /// </summary>
        private void btnSaveToDatabase_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            try
            {
                // Repaints the form before any message box or help window is shown.
                this.Refresh();
                // When fileExists returns -1 for the help file, the warning in strMessage is shown
                // and help is not opened.
                int intFileExists = fileExists(CustomerDetail.strStaticHelpFile);

                if (intFileExists == -1)
                {
                    MessageBox.Show(strMessage, "FS-Tools", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    return;
                }

                // The topic ID is the integer value of HelpIds.HelpID.SavetoDB, passed as a
                // decimal string.
                Help.ShowHelp(this, CustomerDetail.strStaticHelpFile, HelpNavigator.TopicId, Convert.ToInt32(HelpIds.HelpID.SavetoDB).ToString());
            }
            catch (Exception )
            {
            }
        }

        /// <summary>
        /// Returns 0 when the path names an existing file and -1 otherwise. FileInfo.Exists is
        /// false for a directory, so a folder path also gives -1.
        /// </summary>
        private int fileExists(string strFileName)
        {
            // FileInfo throws on a null, empty or malformed path instead of returning -1. Here
            // that exception reaches the caller's catch.
            System.IO.FileInfo fleTmp = new System.IO.FileInfo(strFileName);

            if (fleTmp.Exists == true)
            {
                return 0;
            }
            else
            {
                return -1;
            }

        }

       
    }
}
