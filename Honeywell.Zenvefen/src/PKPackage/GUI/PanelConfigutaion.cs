/*
 * Toggles cells in the panel configuration form's event-code grids between an off state and an on
 * state, and fills each on cell with a fixed event-code string chosen by its row and column. The
 * off state is a Khaki background with a string of zeros, and the system-event toggles decide what
 * to do from that background colour alone, so colour and value must always change together. Which
 * code set applies depends on the communication format stored in udtFACPForDataPopulation for the
 * primary or secondary phone: "2" selects three-digit codes, and any other value selects
 * five-character codes. Two dispatchers take a central-station number (1 for primary, 2 for
 * secondary) and a checked flag, and route each call to the method for the current format. The
 * system-event toggles act only when the format is not "2". A help handler opens a help topic, or
 * shows a warning when the help file check fails.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Honeywell.Zenvefen.PKPackage.Panel;

namespace Honeywell.Zenvefen.PKPackage.GUI
{
    /// <summary>
    /// Summary description for PanelConfigutaion.
    /// </summary>
    public partial class PanelConfigutaion : System.Windows.Forms.Form
    {

        #region :: Methods ::

        /// <summary>
        /// method to show the fs-tools help topic, or to prompt an error if the help file is missing
        /// </summary>
        private void btnSaveAsTemplate_HelpRequested
            (object sender, System.Windows.Forms.HelpEventArgs hlpevent)
        {
            // Any exception raised while refreshing the form, checking for the file or opening
            // help is caught and dropped, so a failed help request ends quietly with no message
            // and no help window.
            try
            {
                //Refresh the source form, because on refreshing the message box disappears
                this.Refresh();
                //check is there the helpfile or not
                int intSelect = fileExists(CustomerDetail.strStaticHelpFile);
                // fileExists returning -1 is the only result treated as a missing help file. Any
                // other value, zero or positive, goes on to open help with the same path that was
                // checked.
                if (intSelect == -1)
                {
                    // The warning text comes from the strMessage member rather than a literal, so
                    // whatever that member holds when the F1 key is pressed is what the user sees.
                    // The OK button and warning icon make this a one-step dismissal with no choice
                    // to continue.
                    MessageBox.Show(strMessage, "FS-Tools",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // Returning here keeps the Help.ShowHelp call below from running. That call
                    // opens the help file at a topic whose id is the SaveasTemplate enum value
                    // converted to an integer and then to its decimal string, and
                    // HelpNavigator.TopicId tells it to read that string as a numeric topic id
                    // rather than a keyword.
                    return;
                }
                //show the helpfile 
                Help.ShowHelp(this, CustomerDetail.strStaticHelpFile,
                    HelpNavigator.TopicId, Convert.ToInt32(HelpIds.HelpID.SaveasTemplate).ToString());
            }
            catch (Exception) { return; }
        }

        /// <summary>
        /// This method contains logic for how cell will be highlitted for secondary primary
        /// </summary>
        /// <param name="intColumnNumber"></param>
        /// <param name="intRowNumber"></param>
        private void setValueAndColorForSecondarySystemEvents(int intColumnNumber, int intRowNumber)
        {
            // When the secondary phone's format is "2", the whole toggle is skipped and the cell
            // keeps both its colours and its value. This method only ever writes five-character
            // codes, while the dispatchers below send format "2" to three-digit codes. The cell
            // indices are not range-checked, and there is no try block here, so an index outside
            // the grid throws to the caller.
            if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValue != "2")
            {
                // A Khaki background is read as the off state: a Khaki cell is switched on and
                // given its code, and a cell of any other colour is switched off. Because the
                // choice rests on the colour alone, any other code that paints a cell in this grid
                // Khaki, or leaves it white, changes what the next call does to it.
                if (gridSystemEventsSecondary[intColumnNumber, intRowNumber].Style.BackColor ==
                    Color.Khaki)
                {
                    //First remove foreground and backgroun color for grid, so that while 
                    //above case convention can writte easily.
                    switch (intRowNumber)
                    {
                        // Rows 9, 13, 22 and 23 skip the colour change and keep the Khaki off
                        // look. The value switch below also writes "00000" for these rows in both
                        // columns, so the next call finds Khaki again, and these rows never leave
                        // the off state through this method.
                        case 9:
                        case 13:
                        case 22:
                        case 23:
                            break;
                        // Every other row gets the on look: a white background, black text, and
                        // the system highlight colour with white text when selected. Because an
                        // off cell's selection colours are Khaki and black, the same as its normal
                        // colours, selection is visible only on cells that are on.
                        default:
                            //First change the colors than write the values to the fields
                            gridSystemEventsSecondary[intColumnNumber, intRowNumber].Style.BackColor =
                                Color.White;
                            gridSystemEventsSecondary[intColumnNumber, intRowNumber].Style.SelectionBackColor =
                                SystemColors.Highlight;
                            gridSystemEventsSecondary[intColumnNumber, intRowNumber].Style.SelectionForeColor =
                                Color.White;
                            gridSystemEventsSecondary[intColumnNumber, intRowNumber].Style.ForeColor =
                                Color.Black;
                            break;
                    }
                    // Only columns 1 and 2 get a code. For any other column the colours above have
                    // already switched to the on look, but the cell keeps the "00000" it was given
                    // when it was switched off. The next call then sees a non-Khaki cell and turns
                    // it back off.
                    if (intColumnNumber == 1)
                    {
                        // Column 1 code table, indexed by row. Every code is five characters long
                        // and padded with zeros on the left to match the width of the "00000" off
                        // value. Example: column 1, row 15, currently Khaki, gets the white
                        // colours from the default branch above and then the value "0RP99". Rows
                        // outside 0 to 23 match no case and keep whatever value they had, even
                        // though their colours have changed.
                        switch (intRowNumber)
                        {
                                //"ET38" earth memory 
                            case 0:
                                gridSystemEventsSecondary[intColumnNumber, intRowNumber].Value =
                                    "0ET38";
                                break;
                            case 1:
                                gridSystemEventsSecondary[intColumnNumber, intRowNumber].Value =
                                    "00LT1";
                                break;
                            case 2:
                                gridSystemEventsSecondary[intColumnNumber, intRowNumber].Value =
                                    "00YT0";
                                break;
                            // Rows 2 and 3 both write "00YT0", so in column 1 these two rows
                            // produce the same string.
                            case 3:
                                gridSystemEventsSecondary[intColumnNumber, intRowNumber].Value =
                                    "00YT0";
                                break;
                            // Row 4 and row 21 both write "000ET", another pair of rows that share
                            // one code in column 1.
                            case 4:
                                gridSystemEventsSecondary[intColumnNumber, intRowNumber].Value =
                                    "000ET";
                                break;
                            case 5:
                                gridSystemEventsSecondary[intColumnNumber, intRowNumber].Value =
                                    "000AT";
                                break;
                            case 6:
                                gridSystemEventsSecondary[intColumnNumber, intRowNumber].Value =
                                    "00YC1";
                                break;
                            case 7:
                                gridSystemEventsSecondary[intColumnNumber, intRowNumber].Value =
                                    "00YC2";
                                break;
                            case 8:
                                gridSystemEventsSecondary[intColumnNumber, intRowNumber].Value =
                                    "000YS";
                                break;
                            // Row 9 writes "00000", the same string as the off value. Together
                            // with the skipped colour change above, the cell both looks off and
                            // reads off after this call.
                            case 9:
                                gridSystemEventsSecondary[intColumnNumber, intRowNumber].Value =
                                    "00000";
                                break;
                            case 10:
                                gridSystemEventsSecondary[intColumnNumber, intRowNumber].Value =
                                    "000YF";
                                break;
                            case 11:
                                gridSystemEventsSecondary[intColumnNumber, intRowNumber].Value =
                                    "000OU";
                                break;
                            case 12:
                                gridSystemEventsSecondary[intColumnNumber, intRowNumber].Value =
                                    "000LB";
                                break;
                            case 13:
                                gridSystemEventsSecondary[intColumnNumber, intRowNumber].Value =
                                    "00000";
                                break;
                            case 14:
                                gridSystemEventsSecondary[intColumnNumber, intRowNumber].Value =
                                    "000RP";
                                break;
                            // Rows 14 and 15 write "000RP" and "0RP99", and column 2 writes these
                            // same two strings for the same rows.
                            case 15:
                                gridSystemEventsSecondary[intColumnNumber, intRowNumber].Value =
                                    "0RP99";
                                break;
                            case 16:
                                gridSystemEventsSecondary[intColumnNumber, intRowNumber].Value =
                                    "00LT2";
                                break;
                            case 17:
                                gridSystemEventsSecondary[intColumnNumber, intRowNumber].Value =
                                    "000YP";
                                break;
                            case 18:
                                gridSystemEventsSecondary[intColumnNumber, intRowNumber].Value =
                                    "000VT";
                                break;
                            case 19:
                                gridSystemEventsSecondary[intColumnNumber, intRowNumber].Value =
                                    "0ET61";
                                break;
                            case 20:
                                gridSystemEventsSecondary[intColumnNumber, intRowNumber].Value =
                                    "000F1";
                                break;
                            case 21:
                                gridSystemEventsSecondary[intColumnNumber, intRowNumber].Value =
                                    "000ET";
                                break;
                            case 22:
                                gridSystemEventsSecondary[intColumnNumber, intRowNumber].Value =
                                    "00000";
                                break;
                            case 23:
                                gridSystemEventsSecondary[intColumnNumber, intRowNumber].Value =
                                    "00000";
                                break;
                            default:
                                break;
                        }
                    }
                    else if (intColumnNumber == 2)
                    {
                        // Column 2 code table, also indexed by row. Many entries differ from
                        // column 1 by one letter; for example, row 0 gets "0ER38" where column 1
                        // gets "0ER38" with T in place of R. Rows 14 and 15 write the same strings
                        // as column 1, and rows 8 and 10 both write "000YK" here.
                        switch (intRowNumber)
                        {
                            //"ER38" earth return normal(earth return)
                            case 0:
                                gridSystemEventsSecondary[intColumnNumber, intRowNumber].Value =
                                    "0ER38";
                                break;
                            case 1:
                                gridSystemEventsSecondary[intColumnNumber, intRowNumber].Value =
                                    "00LR1";
                                break;
                            case 2:
                                gridSystemEventsSecondary[intColumnNumber, intRowNumber].Value =
                                    "00YR0";
                                break;
                            // Rows 2 and 3 write the same "00YR0", matching the pairing these rows
                            // have in column 1.
                            case 3:
                                gridSystemEventsSecondary[intColumnNumber, intRowNumber].Value =
                                    "00YR0";
                                break;
                            case 4:
                                gridSystemEventsSecondary[intColumnNumber, intRowNumber].Value =
                                    "000ER";
                                break;
                            case 5:
                                gridSystemEventsSecondary[intColumnNumber, intRowNumber].Value =
                                    "000AR";
                                break;
                            case 6:
                                gridSystemEventsSecondary[intColumnNumber, intRowNumber].Value =
                                    "00YK1";
                                break;
                            case 7:
                                gridSystemEventsSecondary[intColumnNumber, intRowNumber].Value =
                                    "00YK2";
                                break;
                            case 8:
                                gridSystemEventsSecondary[intColumnNumber, intRowNumber].Value =
                                    "000YK";
                                break;
                            case 9:
                                gridSystemEventsSecondary[intColumnNumber, intRowNumber].Value =
                                    "00000";
                                break;
                            case 10:
                                gridSystemEventsSecondary[intColumnNumber, intRowNumber].Value =
                                    "000YK";
                                break;
                            case 11:
                                gridSystemEventsSecondary[intColumnNumber, intRowNumber].Value =
                                    "000OV";
                                break;
                            case 12:
                                gridSystemEventsSecondary[intColumnNumber, intRowNumber].Value =
                                    "000LX";
                                break;
                            case 13:
                                gridSystemEventsSecondary[intColumnNumber, intRowNumber].Value =
                                    "00000";
                                break;
                            case 14:
                                gridSystemEventsSecondary[intColumnNumber, intRowNumber].Value =
                                    "000RP";
                                break;
                            case 15:
                                gridSystemEventsSecondary[intColumnNumber, intRowNumber].Value =
                                    "0RP99";
                                break;
                            case 16:
                                gridSystemEventsSecondary[intColumnNumber, intRowNumber].Value =
                                    "00LR2";
                                break;
                            case 17:
                                gridSystemEventsSecondary[intColumnNumber, intRowNumber].Value =
                                    "000YQ";
                                break;
                            case 18:
                                gridSystemEventsSecondary[intColumnNumber, intRowNumber].Value =
                                    "000VR";
                                break;
                            case 19:
                                gridSystemEventsSecondary[intColumnNumber, intRowNumber].Value =
                                    "0ER61";
                                break;
                            case 20:
                                gridSystemEventsSecondary[intColumnNumber, intRowNumber].Value =
                                    "000FK";
                                break;
                            case 21:
                                gridSystemEventsSecondary[intColumnNumber, intRowNumber].Value =
                                    "000ER";
                                break;
                            case 22:
                                gridSystemEventsSecondary[intColumnNumber, intRowNumber].Value =
                                    "00000";
                                break;
                            case 23:
                                gridSystemEventsSecondary[intColumnNumber, intRowNumber].Value =
                                    "00000";
                                break;
                            default:
                                break;
                        }
                    }

                }
                else
                {
                    // Switching off: both the background and the selection background become
                    // Khaki, so a selected off cell shows no highlight. The value is reset to five
                    // zeros to match the width of the on codes. This branch applies to every row
                    // and column, including rows 9, 13, 22 and 23 and columns other than 1 and 2,
                    // so any non-Khaki cell passed in ends up off.
                    gridSystemEventsSecondary[intColumnNumber, intRowNumber].Style.BackColor =
                        Color.Khaki;
                    gridSystemEventsSecondary[intColumnNumber, intRowNumber].Style.SelectionBackColor =
                        Color.Khaki;
                    gridSystemEventsSecondary[intColumnNumber, intRowNumber].Style.SelectionForeColor =
                        Color.Black;
                    gridSystemEventsSecondary[intColumnNumber, intRowNumber].Style.ForeColor =
                        Color.Black;
                    gridSystemEventsSecondary[intColumnNumber, intRowNumber].Value = "00000";
                }
            }

        }

     
        /// <summary>
        /// Underlying logoc for how cell will be highlitted for primary
        /// </summary>
        /// <param name="intColumnNumber"></param>
        /// <param name="intRowNumber"></param>
        private void setValueAndColorForPrimarySystemEvents(int intColumnNumber, int intRowNumber)
        {
            // Mirrors the secondary toggle row for row and column for column, but reads the
            // primary phone's format and writes to gridSystemEvents. The two methods share no
            // code, so a change to a code string or to the list of skipped rows has to be made in
            // both to keep the primary and secondary grids in step. With format "2", nothing
            // changes here either.
            if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValue != "2")
            {
                // Khaki again marks the off state. Example: a white cell at column 2, row 5 takes
                // the else branch and becomes Khaki with "00000". A second call finds Khaki,
                // restores the white colours in the default branch and writes "000AR". A third
                // call turns it off again.
                if (gridSystemEvents[intColumnNumber, intRowNumber].Style.BackColor ==
                    Color.Khaki)
                {
                    //First remove foreground and backgroun color for grid, so that while 
                    //above case convention can writte easily.
                    switch (intRowNumber)
                    {
                        // As in the secondary grid, these four rows keep their Khaki colours and
                        // receive "00000", so repeated calls leave them off.
                        case 9:
                        case 13:
                        case 22:
                        case 23:
                            break;
                        // All other rows get the on look before their code is written. For columns
                        // other than 1 and 2 this is the only change, and the cell keeps its zero
                        // value.
                        default:
                            //First change the colors than write the values to the fields
                            gridSystemEvents[intColumnNumber, intRowNumber].Style.BackColor =
                                Color.White;
                            gridSystemEvents[intColumnNumber, intRowNumber].Style.SelectionBackColor =
                                SystemColors.Highlight;
                            gridSystemEvents[intColumnNumber, intRowNumber].Style.SelectionForeColor =
                                Color.White;
                            gridSystemEvents[intColumnNumber, intRowNumber].Style.ForeColor =
                                Color.Black;
                            break;
                    }
                    // Column 1 gets its code from the table below. Column 2 uses the paired table
                    // further down, and any other column gets no value.
                    if (intColumnNumber == 1)
                    {
                        // Same column 1 table as the secondary grid. For example, row 19 gets
                        // "0ET61" and row 20 gets "000F1". An unmatched row number keeps its old
                        // value.
                        switch (intRowNumber)
                        {
                                //"ET38" earth memory 
                            case 0:
                                gridSystemEvents[intColumnNumber, intRowNumber].Value =
                                    "0ET38";
                                break;
                            case 1:
                                gridSystemEvents[intColumnNumber, intRowNumber].Value =
                                    "00LT1";
                                break;
                            case 2:
                                gridSystemEvents[intColumnNumber, intRowNumber].Value =
                                    "00YT0";
                                break;
                            case 3:
                                gridSystemEvents[intColumnNumber, intRowNumber].Value =
                                    "00YT0";
                                break;
                            case 4:
                                gridSystemEvents[intColumnNumber, intRowNumber].Value =
                                    "000ET";
                                break;
                            case 5:
                                gridSystemEvents[intColumnNumber, intRowNumber].Value =
                                    "000AT";
                                break;
                            case 6:
                                gridSystemEvents[intColumnNumber, intRowNumber].Value =
                                    "00YC1";
                                break;
                            case 7:
                                gridSystemEvents[intColumnNumber, intRowNumber].Value =
                                    "00YC2";
                                break;
                            case 8:
                                gridSystemEvents[intColumnNumber, intRowNumber].Value =
                                    "000YS";
                                break;
                            case 9:
                                gridSystemEvents[intColumnNumber, intRowNumber].Value =
                                    "00000";
                                break;
                            case 10:
                                gridSystemEvents[intColumnNumber, intRowNumber].Value =
                                    "000YF";
                                break;
                            case 11:
                                gridSystemEvents[intColumnNumber, intRowNumber].Value =
                                    "000OU";
                                break;
                            case 12:
                                gridSystemEvents[intColumnNumber, intRowNumber].Value =
                                    "000LB";
                                break;
                            case 13:
                                gridSystemEvents[intColumnNumber, intRowNumber].Value =
                                    "00000";
                                break;
                            case 14:
                                gridSystemEvents[intColumnNumber, intRowNumber].Value =
                                    "000RP";
                                break;
                            case 15:
                                gridSystemEvents[intColumnNumber, intRowNumber].Value =
                                    "0RP99";
                                break;
                            case 16:
                                gridSystemEvents[intColumnNumber, intRowNumber].Value =
                                    "00LT2";
                                break;
                            case 17:
                                gridSystemEvents[intColumnNumber, intRowNumber].Value =
                                    "000YP";
                                break;
                            case 18:
                                gridSystemEvents[intColumnNumber, intRowNumber].Value =
                                    "000VT";
                                break;
                            case 19:
                                gridSystemEvents[intColumnNumber, intRowNumber].Value =
                                    "0ET61";
                                break;
                            case 20:
                                gridSystemEvents[intColumnNumber, intRowNumber].Value =
                                    "000F1";
                                break;
                            case 21:
                                gridSystemEvents[intColumnNumber, intRowNumber].Value =
                                    "000ET";
                                break;
                            case 22:
                                gridSystemEvents[intColumnNumber, intRowNumber].Value =
                                    "00000";
                                break;
                            case 23:
                                gridSystemEvents[intColumnNumber, intRowNumber].Value =
                                    "00000";
                                break;
                            default:
                                break;
                        }
                    }
                    else if (intColumnNumber == 2)
                    {
                        // Same column 2 table as the secondary grid. For example, row 20 gets
                        // "000FK" here against "000F1" in column 1, and row 17 gets "000YQ"
                        // against "000YP".
                        switch (intRowNumber)
                        {
                            //"ER38" earth return normal(earth return)
                            case 0:
                                gridSystemEvents[intColumnNumber, intRowNumber].Value =
                                    "0ER38";
                                break;
                            case 1:
                                gridSystemEvents[intColumnNumber, intRowNumber].Value =
                                    "00LR1";
                                break;
                            case 2:
                                gridSystemEvents[intColumnNumber, intRowNumber].Value =
                                    "00YR0";
                                break;
                            case 3:
                                gridSystemEvents[intColumnNumber, intRowNumber].Value =
                                    "00YR0";
                                break;
                            case 4:
                                gridSystemEvents[intColumnNumber, intRowNumber].Value =
                                    "000ER";
                                break;
                            case 5:
                                gridSystemEvents[intColumnNumber, intRowNumber].Value =
                                    "000AR";
                                break;
                            case 6:
                                gridSystemEvents[intColumnNumber, intRowNumber].Value =
                                    "00YK1";
                                break;
                            case 7:
                                gridSystemEvents[intColumnNumber, intRowNumber].Value =
                                    "00YK2";
                                break;
                            case 8:
                                gridSystemEvents[intColumnNumber, intRowNumber].Value =
                                    "000YK";
                                break;
                            case 9:
                                gridSystemEvents[intColumnNumber, intRowNumber].Value =
                                    "00000";
                                break;
                            case 10:
                                gridSystemEvents[intColumnNumber, intRowNumber].Value =
                                    "000YK";
                                break;
                            case 11:
                                gridSystemEvents[intColumnNumber, intRowNumber].Value =
                                    "000OV";
                                break;
                            case 12:
                                gridSystemEvents[intColumnNumber, intRowNumber].Value =
                                    "000LX";
                                break;
                            case 13:
                                gridSystemEvents[intColumnNumber, intRowNumber].Value =
                                    "00000";
                                break;
                            case 14:
                                gridSystemEvents[intColumnNumber, intRowNumber].Value =
                                    "000RP";
                                break;
                            case 15:
                                gridSystemEvents[intColumnNumber, intRowNumber].Value =
                                    "0RP99";
                                break;
                            case 16:
                                gridSystemEvents[intColumnNumber, intRowNumber].Value =
                                    "00LR2";
                                break;
                            case 17:
                                gridSystemEvents[intColumnNumber, intRowNumber].Value =
                                    "000YQ";
                                break;
                            case 18:
                                gridSystemEvents[intColumnNumber, intRowNumber].Value =
                                    "000VR";
                                break;
                            case 19:
                                gridSystemEvents[intColumnNumber, intRowNumber].Value =
                                    "0ER61";
                                break;
                            case 20:
                                gridSystemEvents[intColumnNumber, intRowNumber].Value =
                                    "000FK";
                                break;
                            case 21:
                                gridSystemEvents[intColumnNumber, intRowNumber].Value =
                                    "000ER";
                                break;
                            case 22:
                                gridSystemEvents[intColumnNumber, intRowNumber].Value =
                                    "00000";
                                break;
                            case 23:
                                gridSystemEvents[intColumnNumber, intRowNumber].Value =
                                    "00000";
                                break;
                            default:
                                break;
                        }
                    }

                }
                else
                {
                    // Off state for the primary grid: Khaki background and selection, black text,
                    // and the value "00000". Like the secondary version, it runs for any row or
                    // column whose background was not Khaki.
                    gridSystemEvents[intColumnNumber, intRowNumber].Style.BackColor =
                        Color.Khaki;
                    gridSystemEvents[intColumnNumber, intRowNumber].Style.SelectionBackColor =
                        Color.Khaki;
                    gridSystemEvents[intColumnNumber, intRowNumber].Style.SelectionForeColor =
                        Color.Black;
                    gridSystemEvents[intColumnNumber, intRowNumber].Style.ForeColor =
                        Color.Black;
                    gridSystemEvents[intColumnNumber, intRowNumber].Value = "00000";
                }
            }
        }

        /// <summary>
        /// method to set the event code when upload download ic checked or not for secondary and primary depending upon the format
        /// </summary>
        /// <param name="intRownumber">row number</param>
        /// <param name="intColumnNumber">column number</param>
        /// <param name="intCentralStation">primary or scondary phone id</param>
        /// <param name="boolState">is it checked or not</param>
        private void setEventCodeLogicForUploadDownoad(int intRownumber, int intColumnNumber,
            int intCentralStation, bool boolState)
        {
            // Both format methods catch their own exceptions, and this catch drops anything else,
            // such as a null somewhere along the udtFACPForDataPopulation chain. A failure
            // therefore leaves the grid cell with whatever colours and value had been set before
            // it, and the caller gets no signal.
            try
            {
                //check is it primary phone or secondary phone and
                //call the method depending upon the format selected
                if (intCentralStation == 1)
                {
                    // Station 1 reads the primary phone's format. "2" routes to the three-digit
                    // method, and any other string routes to the five-character method. The format
                    // is read again on every call, so the code set follows the format that is
                    // current at the time of the call.
                    if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValue == "2")
                    {
                        // All four arguments are passed through unchanged. The format method uses
                        // the station number again to choose between the primary and the secondary
                        // upload/download grid, and uses boolState to decide between on and off.
                        setUploadDownloadEventCodeForAdemco(intRownumber, intColumnNumber,
                             intCentralStation, boolState);
                    }
                    else
                    {
                        // The five-character method writes codes such as "000RB" and uses "00000"
                        // as its off value, where the three-digit method uses "000".
                        setUploadDownloadEventCodeForContactID(intRownumber,
                            intColumnNumber, intCentralStation, boolState);
                    }
                }
                else if (intCentralStation == 2)
                {
                    // Station 2 reads the secondary phone's format instead. Station numbers other
                    // than 1 and 2 fail both tests and leave every grid unchanged.
                    if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValue == "2")
                    {
                        // Same routing as for the primary phone. The station number 2 makes the
                        // format method write to gridUploadDownLoadSecondary.
                        setUploadDownloadEventCodeForAdemco(intRownumber, intColumnNumber,
                            intCentralStation, boolState);
                    }
                    else
                    {
                        // Any format other than "2" for the secondary phone gets the
                        // five-character codes in the secondary grid.
                        setUploadDownloadEventCodeForContactID(intRownumber,
                            intColumnNumber, intCentralStation, boolState);
                    }
                }

            }
            catch (Exception) { return; }

        }

        /// <summary>
        /// method to set the user interface and event code value for ademco 
        /// </summary>
        /// <param name="intColumnNumber">column number</param>
        /// <param name="intCentralStation">primary or secondary phone</param>
        /// <param name="boolState">ichecked or not</param>
        private void setUploadDownloadEventCodeForAdemco(int intRowNumber,
            int intColumnNumber, int intCentralStation, bool boolState)
        {
            // Exceptions here, such as a row index outside the grid, are swallowed. Colour changes
            // made before the failure are not undone, so a cell can end up half updated.
            try
            {
                //if primary phone is selected then change UI accordingly
                if (intCentralStation == 1)
                {
                    // For station 1, boolState true enables the row: column 1 of the primary
                    // upload/download grid gets the on colours and a three-digit code. False
                    // paints it Khaki and writes "000". The colours always go to column 1,
                    // whatever intColumnNumber is.
                    if (boolState)
                    {
                        gridUploadDownLoadOnPrimaryEvents[1,
                            intRowNumber].Style.BackColor = Color.White;
                        gridUploadDownLoadOnPrimaryEvents[1,
                            intRowNumber].Style.SelectionBackColor = SystemColors.Highlight;
                        gridUploadDownLoadOnPrimaryEvents[1,
                            intRowNumber].Style.SelectionForeColor = Color.White;
                        gridUploadDownLoadOnPrimaryEvents[1,
                            intRowNumber].Style.ForeColor = Color.Black;
              
                        // In the primary grid the code is written only when intColumnNumber is 1.
                        // With any other column the cell turns white but keeps its previous value.
                        // Example: row 2, column 1 becomes white with "413"; the same row with
                        // column 2 becomes white and keeps "000". Rows above 3 match no case and
                        // also keep their value.
                        switch (intRowNumber)
                        {
                            case 0:
                                if (intColumnNumber == 1)
                                {
                                    gridUploadDownLoadOnPrimaryEvents[
                                       1, intRowNumber].Value = "411";
                                }
                                 break;
                            case 1:
                                if (intColumnNumber == 1)
                                {
                                    gridUploadDownLoadOnPrimaryEvents[
                                       1, intRowNumber].Value = "416";
                                }
                                break;
                            case 2:
                                if (intColumnNumber == 1)
                                {
                                    gridUploadDownLoadOnPrimaryEvents[
                                       1, intRowNumber].Value = "413";
                                }
                                break;
                            case 3:
                                if (intColumnNumber == 1)
                                {
                                    gridUploadDownLoadOnPrimaryEvents[
                                       1, intRowNumber].Value = "412";
                                }
                                break;

                        }
                    }
                    else
                    {
                        // Three zeros match the width of the three-digit codes. A cell enabled
                        // under one format and disabled after the format changed gets the off
                        // value of the format current at disable time.
                        gridUploadDownLoadOnPrimaryEvents[1,
                            intRowNumber].Style.BackColor = Color.Khaki;
                        gridUploadDownLoadOnPrimaryEvents[1,
                            intRowNumber].Style.SelectionBackColor = Color.Khaki;
                        gridUploadDownLoadOnPrimaryEvents[1,
                            intRowNumber].Style.SelectionForeColor = Color.Black;
                        gridUploadDownLoadOnPrimaryEvents[1,
                            intRowNumber].Style.ForeColor = Color.Black;
                        gridUploadDownLoadOnPrimaryEvents[1,
                            intRowNumber].Value = "000";
                    }
                }
                else
                {
                    // Any station number other than 1 lands here, so the secondary grid is the
                    // target for 2 and for every other value that reaches this method.
                    if (boolState)
                    {
                        gridUploadDownLoadSecondary[1,
                            intRowNumber].Style.BackColor = Color.White;
                        gridUploadDownLoadSecondary[1,
                            intRowNumber].Style.SelectionBackColor = SystemColors.Highlight;
                        gridUploadDownLoadSecondary[1,
                            intRowNumber].Style.SelectionForeColor = Color.White;
                        gridUploadDownLoadSecondary[1,
                            intRowNumber].Style.ForeColor = Color.Black;
                        // Unlike the primary branch, this branch writes the code without checking
                        // intColumnNumber. The table is the same: row 0 gets "411", row 1 "416",
                        // row 2 "413" and row 3 "412". Other rows keep their value after the
                        // colour change.
                        switch (intRowNumber)
                        {
                            case 0:
                                gridUploadDownLoadSecondary[
                                   1, intRowNumber].Value = "411";
                                break;
                            case 1:
                                gridUploadDownLoadSecondary[
                                   1, intRowNumber].Value = "416";
                                break;
                            case 2:
                                gridUploadDownLoadSecondary[
                                   1, intRowNumber].Value = "413";
                                break;
                            case 3:
                                gridUploadDownLoadSecondary[
                                   1, intRowNumber].Value = "412";
                                break;
                        }
                    }
                    else
                    {
                        // Secondary off state: Khaki background and selection with black text, and
                        // the three-digit zero value "000".
                        gridUploadDownLoadSecondary[
                            1, intRowNumber].Style.BackColor = Color.Khaki;
                        gridUploadDownLoadSecondary[
                            1, intRowNumber].Style.SelectionBackColor = Color.Khaki;
                        gridUploadDownLoadSecondary[
                            1, intRowNumber].Style.SelectionForeColor = Color.Black;
                        gridUploadDownLoadSecondary[
                            1, intRowNumber].Style.ForeColor = Color.Black;
                        gridUploadDownLoadSecondary[
                            1, intRowNumber].Value = "000";
                    }
                }
            }
            catch (Exception) { return; }
        }

        /// <summary>
        /// method to set the user interface and event code value for contact.id
        /// </summary>
        /// <param name="intColumnNumber">column number</param>
        /// <param name="intCentralStation">primary or secondary phone</param>
        /// <param name="boolState">ichecked or not</param>
        private void setUploadDownloadEventCodeForContactID(int intRowNumber,
            int intColumnNumber, int intCentralStation, bool boolState)
        {
            // Same structure and exception handling as the three-digit method, with five-character
            // codes and a five-zero off value. A failure part way through leaves the cell with the
            // colours already applied.
            try
            {
                //if primary phone is selected then change UI accordingly
                if (intCentralStation == 1)
                {
                    // Enabling a primary row paints column 1 of gridUploadDownLoadOnPrimaryEvents
                    // with the on colours before the code is chosen. The colours change even for
                    // rows that have no code below.
                    if (boolState)
                    {
                        gridUploadDownLoadOnPrimaryEvents[1,
                            intRowNumber].Style.BackColor = Color.White;
                        gridUploadDownLoadOnPrimaryEvents[1,
                            intRowNumber].Style.SelectionBackColor = SystemColors.Highlight;
                        gridUploadDownLoadOnPrimaryEvents[1,
                            intRowNumber].Style.SelectionForeColor = Color.White;
                        gridUploadDownLoadOnPrimaryEvents[1,
                            intRowNumber].Style.ForeColor = Color.Black;
                        // Rows 1 and 3 both get "000RS", row 0 gets "000RB" and row 2 gets
                        // "000RU". No column test is made in either grid, so intColumnNumber has
                        // no effect on this method's result.
                        switch (intRowNumber)
                        {
                            case 0:
                                gridUploadDownLoadOnPrimaryEvents[
                                    1, intRowNumber].Value = "000RB";
                                break;
                            case 1:
                                gridUploadDownLoadOnPrimaryEvents[
                                    1, intRowNumber].Value = "000RS";
                                break;
                            case 2:
                                gridUploadDownLoadOnPrimaryEvents[
                                    1, intRowNumber].Value = "000RU";
                                break;
                            case 3:
                                gridUploadDownLoadOnPrimaryEvents[
                                    1, intRowNumber].Value = "000RS";
                                break;
                        }
                    }
                    else
                    {
                        // Disabling writes five zeros, the same width as the codes above. Colours
                        // and value change together, so the Khaki cell and the zero value stay
                        // consistent.
                        gridUploadDownLoadOnPrimaryEvents[1,
                            intRowNumber].Style.BackColor = Color.Khaki;
                        gridUploadDownLoadOnPrimaryEvents[1,
                            intRowNumber].Style.SelectionBackColor = Color.Khaki;
                        gridUploadDownLoadOnPrimaryEvents[1,
                            intRowNumber].Style.SelectionForeColor = Color.Black;
                        gridUploadDownLoadOnPrimaryEvents[1,
                            intRowNumber].Style.ForeColor = Color.Black;
                        gridUploadDownLoadOnPrimaryEvents[1,
                            intRowNumber].Value = "00000";
                    }
                }
                else
                {
                    // Any station number other than 1 uses the secondary upload/download grid, as
                    // in the three-digit method.
                    if (boolState)
                    {
                        gridUploadDownLoadSecondary[1,
                            intRowNumber].Style.BackColor = Color.White;
                        gridUploadDownLoadSecondary[1,
                            intRowNumber].Style.SelectionBackColor = SystemColors.Highlight;
                        gridUploadDownLoadSecondary[1,
                            intRowNumber].Style.SelectionForeColor = Color.White;
                        gridUploadDownLoadSecondary[1,
                            intRowNumber].Style.ForeColor = Color.Black;
                        // Same row-to-code table as the primary grid. For example, row 2 becomes
                        // "000RU", and rows 1 and 3 become the same "000RS".
                        switch (intRowNumber)
                        {
                            case 0:
                                gridUploadDownLoadSecondary[
                                    1, intRowNumber].Value = "000RB";
                                break;
                            case 1:
                                gridUploadDownLoadSecondary[
                                    1, intRowNumber].Value = "000RS";
                                break;
                            case 2:
                                gridUploadDownLoadSecondary[
                                    1, intRowNumber].Value = "000RU";
                                break;
                            case 3:
                                gridUploadDownLoadSecondary[
                                    1, intRowNumber].Value = "000RS";
                                break;
                        }
                    }
                    else
                    {
                        // Secondary off state for the five-character format: Khaki colours and
                        // "00000".
                        gridUploadDownLoadSecondary[
                            1, intRowNumber].Style.BackColor = Color.Khaki;
                        gridUploadDownLoadSecondary[
                            1, intRowNumber].Style.SelectionBackColor = Color.Khaki;
                        gridUploadDownLoadSecondary[
                            1, intRowNumber].Style.SelectionForeColor = Color.Black;
                        gridUploadDownLoadSecondary[
                            1, intRowNumber].Style.ForeColor = Color.Black;
                        gridUploadDownLoadSecondary[
                            1, intRowNumber].Value = "00000";
                    }
                }
            }
            catch (Exception) { return; }
        }

       /// <summary>
        /// Method to call the appropriate method for ademco and contact id for setting
        /// the event code.
        /// </summary>
        /// <param name="intRownumber"></param>
        /// <param name="intColumnNumber"></param>
        /// <param name="intCentralStation"></param>
        /// <param name="boolState"></param>
        private void setEventCodeLogicForNACs(int intRownumber, int intColumnNumber, 
            int intCentralStation, bool boolState)
        {
             // Routes a NAC row toggle exactly as the upload/download dispatcher does. Station 1
             // reads the primary phone's format, station 2 reads the secondary phone's format, and
             // any other number does nothing. Exceptions are dropped here as well.
             try
            {
                if (intCentralStation == 1)
                {
                    // Format "2" gets the three-digit NAC codes written by the method below. Any
                    // other value goes to the five-character NAC method.
                    if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValue == "2")
                    {
                        setNACsEventCodeForAdemco(intRownumber,
                            intColumnNumber, intCentralStation, boolState);
                    }
                    else
                    {
                        setNACsCodeForContactID(intRownumber,
                            intColumnNumber, intCentralStation, boolState);
                    }
                }
                else if (intCentralStation == 2)
                {
                    // Station 2 applies the same test to the secondary phone's format. Both
                    // branches pass the station number on, so the chosen method targets
                    // gridNacEventsSecondary.
                    if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValue == "2")
                    {
                        setNACsEventCodeForAdemco(intRownumber,
                            intColumnNumber, intCentralStation, boolState);
                    }
                    else
                    {
                        setNACsCodeForContactID(intRownumber,
                            intColumnNumber, intCentralStation, boolState);
                    }
                }

            }
            catch (Exception) { return; }
        }

        /// <summary>
        /// Method to set the Nac event for Ademco
        /// </summary>
        /// <param name="intRowNumber"></param>
        /// <param name="intColumnNumber"></param>
        /// <param name="intCentralStation"></param>
        /// <param name="boolState"></param>
        private void setNACsEventCodeForAdemco(int intRowNumber, int intColumnNumber,
            int intCentralStation, bool boolState)
        {
             // Exceptions, such as a row outside gridNacEvents, are swallowed. Any colour already
             // set stays set, and no value is written.
             try
            {
                // Station 1 targets gridNacEvents, and every other station number targets
                // gridNacEventsSecondary. In both grids only column 1 is touched, and
                // intColumnNumber is never read.
                if (intCentralStation == 1)
                {
                    // Enabling gives column 1 the white on colours with the system highlight for
                    // selection. The value depends only on the row.
                    if (boolState)
                    {
                        gridNacEvents[1, intRowNumber].Style.BackColor = Color.White;
                        gridNacEvents[1, intRowNumber].Style.SelectionBackColor =
                            SystemColors.Highlight;
                        gridNacEvents[1, intRowNumber].Style.SelectionForeColor = Color.White;
                        gridNacEvents[1, intRowNumber].Style.ForeColor = Color.Black;
                        // Eight rows in pairs: each even row gets a 5xx code and the odd row after
                        // it gets the 3xx code with the same last two digits. For example, row 4
                        // becomes "526" and row 5 becomes "326". Rows above 7 get the on colours
                        // but keep their old value.
                        switch (intRowNumber)
                        {
                            case 0:// alarm
                                gridNacEvents[1, intRowNumber].Value = "521";
                                break;
                            case 1:// alarm restoral
                                gridNacEvents[1, intRowNumber].Value = "321";
                                break;
                            case 2:
                                gridNacEvents[1, intRowNumber].Value = "522";
                                break;
                            case 3:
                                gridNacEvents[1, intRowNumber].Value = "322";
                                break;
                            case 4:
                                gridNacEvents[1, intRowNumber].Value = "526";
                                break;
                            case 5:
                                gridNacEvents[1, intRowNumber].Value = "326";
                                break;
                            case 6:
                                gridNacEvents[1, intRowNumber].Value = "527";
                                break;
                            case 7:
                                gridNacEvents[1, intRowNumber].Value = "327";
                                break;

                        }
                    }
                    else
                    {
                        // Disabling paints the cell Khaki, selection included, and writes three
                        // zeros to match the three-digit codes.
                        gridNacEvents[1, intRowNumber].Style.BackColor = Color.Khaki;
                        gridNacEvents[1, intRowNumber].Style.SelectionBackColor = Color.Khaki;
                        gridNacEvents[1, intRowNumber].Style.SelectionForeColor = Color.Black;
                        gridNacEvents[1, intRowNumber].Style.ForeColor = Color.Black;
                        gridNacEvents[1, intRowNumber].Value = "000";
                    }
                }
                else
                {
                    // Secondary NAC grid, used for any station number other than 1. The logic and
                    // table are the same as for the primary NAC grid.
                    if (boolState)
                    {
                        gridNacEventsSecondary[1, intRowNumber].Style.BackColor = Color.White;
                        gridNacEventsSecondary[1, intRowNumber].Style.SelectionBackColor =
                            SystemColors.Highlight;
                        gridNacEventsSecondary[1, intRowNumber].Style.SelectionForeColor =
                            Color.White;
                        gridNacEventsSecondary[1, intRowNumber].Style.ForeColor = Color.Black;
                        // Same paired table as the primary NAC grid. For example, row 0 gets
                        // "521", row 1 "321", row 6 "527" and row 7 "327". Unmatched rows keep
                        // their value.
                        switch (intRowNumber)
                        {
                            case 0:// alarm
                                gridNacEventsSecondary[1,
                                    intRowNumber].Value = "521";
                                break;
                            case 1:// alarm Restoral
                                gridNacEventsSecondary[1,
                                    intRowNumber].Value = "321";
                                break;
                            case 2:
                                gridNacEventsSecondary[1,
                                    intRowNumber].Value = "522";
                                break;
                            case 3:
                                gridNacEventsSecondary[1,
                                    intRowNumber].Value = "322";
                                break;
                            case 4:
                                gridNacEventsSecondary[1,
                                    intRowNumber].Value = "526";
                                break;
                            case 5:
                                gridNacEventsSecondary[1,
                                    intRowNumber].Value = "326";
                                break;
                            case 6:
                                gridNacEventsSecondary[1,
                                    intRowNumber].Value = "527";
                                break;
                            case 7:
                                gridNacEventsSecondary[1,
                                    intRowNumber].Value = "327";
                                break;

                        }
                    }
                    else
                    {
                        // Secondary NAC off state: Khaki background and selection, black text, and
                        // "000".
                        gridNacEventsSecondary[1, intRowNumber].Style.BackColor = Color.Khaki;
                        gridNacEventsSecondary[1, intRowNumber].Style.SelectionBackColor =
                            Color.Khaki;
                        gridNacEventsSecondary[1, intRowNumber].Style.SelectionForeColor =
                            Color.Black;
                        gridNacEventsSecondary[1, intRowNumber].Style.ForeColor = Color.Black;
                        gridNacEventsSecondary[1, intRowNumber].Value = "000";
                    }
                }
            }
            catch (Exception) { return; }
        }
        #endregion


       
    }


}
