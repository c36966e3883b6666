/*
 * Double-clicking a code cell in the system-events grid switches it between a disabled placeholder
 * and a default code for its row. The handler first reads the primary phone's communication format
 * from udtFACPForDataPopulation. That choice selects either a five-character table for columns 1
 * and 2 or a three-digit table for column 1 alone. The cell's Khaki background is the only flag it
 * consults to decide which way to switch, so the grid's own style carries the state from one
 * double-click to the next. Re-enabling writes a table code where one exists, and disabling sets
 * only the cell's value. Only the five-character path then passes the cell's column and row to
 * checkSystemCodes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Honeywell.Zenvefen.PKPackage.GUI
{
    public partial class PanelConfigutaion : Form
    {
        /// <summary>
        /// Double-click handler for the system-events grid. Column 1 holds fault codes and column 2
        /// holds restoral codes, and each row maps to one fault type in the same order in both
        /// columns. The model field and the grid cell are always written with the same string.
        /// Changing one without the other lets the display and the saved configuration disagree.
        /// </summary>
        private void gridSystemEvents_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // All of the work runs inside this try, including the read of the communication format
            // through the long model chain. If any object on that chain is null, the resulting
            // NullReferenceException reaches the catch before any cell style or value has been
            // touched. The user then sees the message and the grid is unchanged.
            try
            {
                // Column 0 holds the row labels and has no code to toggle.
                if (0 == e.ColumnIndex)
                    return;
                // A row index of -1 is the column header.
                if (-1 == e.RowIndex)
                    return;
                // Format "2" uses three-digit codes and "000" as the disabled value. Every other
                // format uses five-character codes and "00000". Each branch below writes only its
                // own width, so a new format needs its own code table.
                if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValue != "2")
                {
                    // Khaki marks a disabled cell, so a double-click toggles it. A Khaki cell gets
                    // its default code back, and any other cell is set to the disabled value.
                    // Color equality compares the name as well as the ARGB value, so only
                    // Color.Khaki itself matches here, not an equal Color.FromArgb.
                    if (gridSystemEvents[e.ColumnIndex, e.RowIndex].Style.BackColor == Color.Khaki)
                    {
                        // Rows 9, 13, 22 and 23 keep the Khaki style. Their default code below is
                        // "00000", the same as the disabled value, so these rows can never be
                        // switched on in this format.
                        if (e.RowIndex != 9 && e.RowIndex != 13 && e.RowIndex != 22 && e.RowIndex != 23)
                        {
                            // These four settings give the cell its enabled look. With BackColor
                            // now White, the Khaki test at the top of this branch fails on the
                            // next double-click, so the cell takes the disabling path.
                            // SelectionBackColor goes back to the system highlight with white
                            // selected text, while a disabled cell keeps a Khaki selection with
                            // black text. The two states therefore still look different while the
                            // cell is selected. ForeColor is black in both states.
                            gridSystemEvents[e.ColumnIndex, e.RowIndex].Style.BackColor = Color.White;
                            gridSystemEvents[e.ColumnIndex, e.RowIndex].Style.SelectionForeColor = Color.White;
                            gridSystemEvents[e.ColumnIndex, e.RowIndex].Style.SelectionBackColor = SystemColors.Highlight;
                            gridSystemEvents[e.ColumnIndex, e.RowIndex].Style.ForeColor = Color.Black;
                        }
                        // Column indexes other than 1 and 2 match no case. Their style still
                        // changes above, but no code is written to them.
                        switch (e.ColumnIndex)
                        {
                            // For a blocked row the style change above is skipped, yet this switch
                            // still runs and writes "00000" to both the model field and the cell.
                            // Disabling had set only the cell to "00000", so a double-click on a
                            // blocked Khaki cell brings the model field into line with the cell
                            // while the cell stays Khaki. For example, row 22 in column 1 ends
                            // with faults.ack set to "00000" and the cell still Khaki.
                            case 1:
                                // A row index above 23 matches no case, so nothing is written for
                                // it. The style change above has already been applied, and
                                // checkSystemCodes is still called after the switch.
                                switch (e.RowIndex)
                                {
                                    // The row numbers in both switches are fixed positions in the
                                    // grid. Inserting or reordering grid rows shifts every case
                                    // below, and also shifts the blocked-row lists.
                                    case 0:
                                        {
                                            // Worked example in the five-character format: the
                                            // user double-clicks a Khaki cell at column 1, row 0.
                                            // Row 0 is not blocked, so the cell turns White,
                                            // faults.earth and the cell both become "0ET38", and
                                            // checkSystemCodes(1, 0, 1) runs. A second
                                            // double-click finds White, turns the cell Khaki and
                                            // shows "00000", while faults.earth still holds
                                            // "0ET38".
                                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.earth.strFeatureValue = "0ET38";
                                            gridSystemEvents[e.ColumnIndex, e.RowIndex].Value = "0ET38";
                                        }
                                        break;
                                    case 1:
                                        {
                                            // Rows 1 and 16 have codes that differ only in the
                                            // last digit, "00LT1" here and "00LT2" for row 16. The
                                            // restoral column keeps the same digits with "00LR1"
                                            // and "00LR2", and the three-digit table follows the
                                            // same pattern with "351" and "352".
                                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.telcoPrimaryLine.strFeatureValue = "00LT1";
                                            gridSystemEvents[e.ColumnIndex, e.RowIndex].Value = "00LT1";
                                        }
                                        break;
                                    // Rows 2 and 3, no battery and low battery, share "00YT0".
                                    // Their restorals share "00YR0".
                                    case 2:
                                        {
                                            // Rows 2 and 3 share one code in this table but write
                                            // different model fields, noBattery and lowBattery.
                                            // Re-enabling one of these rows leaves the other row's
                                            // field as it was.
                                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.noBattery.strFeatureValue = "00YT0";
                                            gridSystemEvents[e.ColumnIndex, e.RowIndex].Value = "00YT0";
                                        }
                                        break;
                                    case 3:
                                        {
                                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.lowBattery.strFeatureValue = "00YT0";
                                            gridSystemEvents[e.ColumnIndex, e.RowIndex].Value = "00YT0";
                                        }
                                        break;
                                    // Row 4 and row 21 both default to "000ET" in this column, and
                                    // both default to "000ER" in the restoral column.
                                    case 4:
                                        {
                                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.optionCard.strFeatureValue = "000ET";
                                            gridSystemEvents[e.ColumnIndex, e.RowIndex].Value = "000ET";
                                        }
                                        break;
                                    case 5:
                                        {
                                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.aCFault.strFeatureValue = "000AT";
                                            gridSystemEvents[e.ColumnIndex, e.RowIndex].Value = "000AT";
                                        }
                                        break;
                                    case 6:
                                        {
                                            // Rows 6 and 7 differ only in the final digit here,
                                            // "00YC1" and "00YC2". In the three-digit table
                                            // further down, both become the same "354".
                                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.commFault1.strFeatureValue = "00YC1";
                                            gridSystemEvents[e.ColumnIndex, e.RowIndex].Value = "00YC1";
                                        }
                                        break;
                                    case 7:
                                        {
                                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.commFault2.strFeatureValue = "00YC2";
                                            gridSystemEvents[e.ColumnIndex, e.RowIndex].Value = "00YC2";
                                        }
                                        break;
                                    case 8:
                                        {
                                            // Row 8 is not in this branch's blocked list, so in
                                            // the five-character format it can be re-enabled with
                                            // "000YS". In format "2" the same row is blocked, and
                                            // its table entry there is "000".
                                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.totalCommFault.strFeatureValue = "000YS";
                                            gridSystemEvents[e.ColumnIndex, e.RowIndex].Value = "000YS";
                                        }
                                        break;
                                    case 9:
                                        {
                                            // Row 9 defaults to "00000". Restoring it leaves it
                                            // equal to the disabled value.
                                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.future.strFeatureValue = "00000";
                                            gridSystemEvents[e.ColumnIndex, e.RowIndex].Value = "00000";
                                        }
                                        break;
                                    case 10:
                                        {
                                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.memoryFault.strFeatureValue = "000YF";
                                            gridSystemEvents[e.ColumnIndex, e.RowIndex].Value = "000YF";
                                        }
                                        break;
                                    case 11:
                                        {
                                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.powerSupplyFault.strFeatureValue = "000OU";
                                            gridSystemEvents[e.ColumnIndex, e.RowIndex].Value = "000OU";
                                        }
                                        break;
                                    case 12:
                                        {
                                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.systemOffNormal.strFeatureValue = "000LB";
                                            gridSystemEvents[e.ColumnIndex, e.RowIndex].Value = "000LB";
                                        }
                                        break;
                                    case 13:
                                        {
                                            // Row 13 writes faults.systemOffNormalRestoral, which
                                            // sits in the faults group next to row 12's
                                            // systemOffNormal. Like rows 9, 22 and 23, its default
                                            // equals the disabled value.
                                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.systemOffNormalRestoral.strFeatureValue = "00000";
                                            gridSystemEvents[e.ColumnIndex, e.RowIndex].Value = "00000";
                                        }
                                        break;
                                    case 14:
                                        {
                                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.twentyFourHrTest.strFeatureValue = "000RP";
                                            gridSystemEvents[e.ColumnIndex, e.RowIndex].Value = "000RP";
                                        }
                                        break;
                                    case 15:
                                        {
                                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.twentyFourHrAbnormalTest.strFeatureValue = "0RP99";
                                            gridSystemEvents[e.ColumnIndex, e.RowIndex].Value = "0RP99";
                                        }
                                        break;
                                    case 16:
                                        {
                                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.telcoSecondaryLine.strFeatureValue = "00LT2";
                                            gridSystemEvents[e.ColumnIndex, e.RowIndex].Value = "00LT2";
                                        }
                                        break;
                                    case 17:
                                        {
                                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.charger.strFeatureValue = "000YP";
                                            gridSystemEvents[e.ColumnIndex, e.RowIndex].Value = "000YP";
                                        }
                                        break;
                                    case 18:
                                        {
                                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.printer.strFeatureValue = "000VT";
                                            gridSystemEvents[e.ColumnIndex, e.RowIndex].Value = "000VT";
                                        }
                                        break;
                                    case 19:
                                        {
                                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.annBus.strFeatureValue = "0ET61";
                                            gridSystemEvents[e.ColumnIndex, e.RowIndex].Value = "0ET61";
                                        }
                                        break;
                                    case 20:
                                        {
                                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.drill.strFeatureValue = "000F1";
                                            gridSystemEvents[e.ColumnIndex, e.RowIndex].Value = "000F1";
                                        }
                                        break;
                                    case 21:
                                        {
                                            // Row 21 repeats row 4's "000ET" but writes voiceEvac
                                            // rather than optionCard. The two rows therefore feed
                                            // separate model fields that hold the same string when
                                            // both are enabled.
                                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.voiceEvac.strFeatureValue = "000ET";
                                            gridSystemEvents[e.ColumnIndex, e.RowIndex].Value = "000ET";
                                        }
                                        break;
                                    case 22:
                                        {
                                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.ack.strFeatureValue = "00000";
                                            gridSystemEvents[e.ColumnIndex, e.RowIndex].Value = "00000";
                                        }
                                        break;
                                    case 23:
                                        {
                                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.reset.strFeatureValue = "00000";
                                            gridSystemEvents[e.ColumnIndex, e.RowIndex].Value = "00000";
                                        }
                                        break;
                                }
                                // This break leaves the column switch, so control goes on to
                                // checkSystemCodes. C# does not allow a case section to fall
                                // through into the next one, so the break is also required for the
                                // code to compile.
                                break;
                            // Restoral codes follow the fault codes row for row, with the T
                            // letters replaced by R or K. For example, "0ET38" becomes "0ER38".
                            case 2:
                                // Column 2 writes the faultsRestoral group, which uses the same
                                // member name for each row as the faults group in column 1, so a
                                // row number selects the matching field in both groups. Not every
                                // restoral code is a single letter swap of its fault code. "000YP"
                                // pairs with "000YQ", "000OU" with "000OV", "000LB" with "000LX"
                                // and "000F1" with "000FK". Because of this, each restoral code
                                // has to be kept as its own literal rather than derived from the
                                // fault code.
                                switch (e.RowIndex)
                                {
                                    case 0:
                                        {
                                            // Worked example: a Khaki cell at column 2, row 0 in
                                            // the five-character format turns White,
                                            // faultsRestoral.earth and the cell both become
                                            // "0ER38", and then checkSystemCodes(2, 0, 1) runs.
                                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.earth.strFeatureValue = "0ER38";
                                            gridSystemEvents[e.ColumnIndex, e.RowIndex].Value = "0ER38";
                                        }
                                        break;
                                    case 1:
                                        {
                                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.telcoPrimaryLine.strFeatureValue = "00LR1";
                                            gridSystemEvents[e.ColumnIndex, e.RowIndex].Value = "00LR1";
                                        }
                                        break;
                                    case 2:
                                        {
                                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.noBattery.strFeatureValue = "00YR0";
                                            gridSystemEvents[e.ColumnIndex, e.RowIndex].Value = "00YR0";
                                        }
                                        break;
                                    case 3:
                                        {
                                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.lowBattery.strFeatureValue = "00YR0";
                                            gridSystemEvents[e.ColumnIndex, e.RowIndex].Value = "00YR0";
                                        }
                                        break;
                                    case 4:
                                        {
                                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.optionCard.strFeatureValue = "000ER";
                                            gridSystemEvents[e.ColumnIndex, e.RowIndex].Value = "000ER";
                                        }
                                        break;
                                    case 5:
                                        {
                                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.aCFault.strFeatureValue = "000AR";
                                            gridSystemEvents[e.ColumnIndex, e.RowIndex].Value = "000AR";
                                        }
                                        break;
                                    case 6:
                                        {
                                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.commFault1.strFeatureValue = "00YK1";
                                            gridSystemEvents[e.ColumnIndex, e.RowIndex].Value = "00YK1";
                                        }
                                        break;
                                    case 7:
                                        {
                                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.commFault2.strFeatureValue = "00YK2";
                                            gridSystemEvents[e.ColumnIndex, e.RowIndex].Value = "00YK2";
                                        }
                                        break;
                                    // Rows 8 and 10 both restore with "000YK".
                                    case 8:
                                        {
                                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.totalCommFault.strFeatureValue = "000YK";
                                            gridSystemEvents[e.ColumnIndex, e.RowIndex].Value = "000YK";
                                        }
                                        break;
                                    case 9:
                                        {
                                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.future.strFeatureValue = "00000";
                                            gridSystemEvents[e.ColumnIndex, e.RowIndex].Value = "00000";
                                        }
                                        break;
                                    case 10:
                                        {
                                            // Row 10 shares "000YK" with row 8 in this column.
                                            // Only the fault column tells these two rows apart,
                                            // where row 8 has "000YS" and row 10 has "000YF".
                                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.memoryFault.strFeatureValue = "000YK";
                                            gridSystemEvents[e.ColumnIndex, e.RowIndex].Value = "000YK";
                                        }
                                        break;
                                    case 11:
                                        {
                                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.powerSupplyFault.strFeatureValue = "000OV";
                                            gridSystemEvents[e.ColumnIndex, e.RowIndex].Value = "000OV";
                                        }
                                        break;
                                    case 12:
                                        {
                                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.systemOffNormal.strFeatureValue = "000LX";
                                            gridSystemEvents[e.ColumnIndex, e.RowIndex].Value = "000LX";
                                        }
                                        break;
                                    case 13:
                                        {
                                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.systemOffNormalRestoral.strFeatureValue = "00000";
                                            gridSystemEvents[e.ColumnIndex, e.RowIndex].Value = "00000";
                                        }
                                        break;
                                    case 14:
                                        {
                                            // Rows 14 and 15 restore with the same strings as
                                            // their fault codes, "000RP" and "0RP99". Apart from
                                            // the "00000" rows, these are the only rows where both
                                            // columns hold identical codes.
                                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.twentyFourHrTest.strFeatureValue = "000RP";
                                            gridSystemEvents[e.ColumnIndex, e.RowIndex].Value = "000RP";
                                        }
                                        break;
                                    case 15:
                                        {
                                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.twentyFourHrAbnormalTest.strFeatureValue = "0RP99";
                                            gridSystemEvents[e.ColumnIndex, e.RowIndex].Value = "0RP99";
                                        }
                                        break;
                                    case 16:
                                        {
                                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.telcoSecondaryLine.strFeatureValue = "00LR2";
                                            gridSystemEvents[e.ColumnIndex, e.RowIndex].Value = "00LR2";
                                        }
                                        break;
                                    case 17:
                                        {
                                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.charger.strFeatureValue = "000YQ";
                                            gridSystemEvents[e.ColumnIndex, e.RowIndex].Value = "000YQ";
                                        }
                                        break;
                                    case 18:
                                        {
                                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.printer.strFeatureValue = "000VR";
                                            gridSystemEvents[e.ColumnIndex, e.RowIndex].Value = "000VR";
                                        }
                                        break;
                                    case 19:
                                        {
                                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.annBus.strFeatureValue = "0ER61";
                                            gridSystemEvents[e.ColumnIndex, e.RowIndex].Value = "0ER61";
                                        }
                                        break;
                                    case 20:
                                        {
                                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.drill.strFeatureValue = "000FK";
                                            gridSystemEvents[e.ColumnIndex, e.RowIndex].Value = "000FK";
                                        }
                                        break;
                                    case 21:
                                        {
                                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.voiceEvac.strFeatureValue = "000ER";
                                            gridSystemEvents[e.ColumnIndex, e.RowIndex].Value = "000ER";
                                        }
                                        break;
                                    case 22:
                                        {
                                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.ack.strFeatureValue = "00000";
                                            gridSystemEvents[e.ColumnIndex, e.RowIndex].Value = "00000";
                                        }
                                        break;
                                    case 23:
                                        {
                                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.reset.strFeatureValue = "00000";
                                            gridSystemEvents[e.ColumnIndex, e.RowIndex].Value = "00000";
                                        }
                                        break;
                                }
                                // After this break, control reaches checkSystemCodes. The cell is
                                // White by then, or still Khaki if its row is one of the blocked
                                // ones.
                                break;
                        }
                        // This runs on both paths of the five-character branch, after the cell
                        // value has been set.
                        checkSystemCodes(e.ColumnIndex, e.RowIndex, 1);
                    }
                    else
                    {
                        // Setting BackColor to Color.Khaki is what flips the state, so the next
                        // double-click on this cell takes the re-enable path above. The
                        // blocked-row list is not checked on this path, so a row such as 9 can be
                        // disabled here. Re-enabling it later only writes "00000" back and leaves
                        // it Khaki. SelectionBackColor is set to Khaki as well, so a selected
                        // disabled cell still shows as disabled.
                        gridSystemEvents[e.ColumnIndex, e.RowIndex].Style.BackColor = Color.Khaki;
                        gridSystemEvents[e.ColumnIndex, e.RowIndex].Style.SelectionBackColor = Color.Khaki;
                        gridSystemEvents[e.ColumnIndex, e.RowIndex].Style.SelectionForeColor = Color.Black;
                        gridSystemEvents[e.ColumnIndex, e.RowIndex].Style.ForeColor = Color.Black;
                        // Disabling writes only the grid cell. The model field keeps its previous
                        // code at this point.
                        gridSystemEvents[e.ColumnIndex, e.RowIndex].Value = "00000";
                        // At this call the cell shows "00000", while the model field for the row
                        // still holds its earlier code. Cell and model field therefore differ at
                        // the moment checkSystemCodes runs on this path.
                        checkSystemCodes(e.ColumnIndex, e.RowIndex, 1);
                    }
                }
                else
                {
                    # region Checking the background color
                    // This is the same Color.Khaki test the five-character branch uses, so a cell
                    // disabled under either format is treated as disabled here. A cell disabled
                    // while five-character codes were in use still shows "00000". If the format is
                    // now "2", a double-click gives it the three-digit code for its row in column
                    // 1, unless the row is blocked.
                    if (gridSystemEvents[e.ColumnIndex, e.RowIndex].Style.BackColor == Color.Khaki)
                    {
                        // In format "2", row 8 is blocked as well as 9, 13, 22 and 23. A
                        // double-click on a blocked Khaki cell returns before any style or value
                        // change, so those cells stay disabled.
                        if (e.RowIndex != 8 && e.RowIndex != 9 && e.RowIndex != 13 && e.RowIndex != 22 && e.RowIndex != 23)
                        {
                            // Unlike in the five-character branch, blocked rows return before
                            // these lines. A blocked cell therefore keeps its Khaki style and its
                            // current value, and its model field is not written.
                            gridSystemEvents[e.ColumnIndex, e.RowIndex].Style.BackColor = Color.White;
                            gridSystemEvents[e.ColumnIndex, e.RowIndex].Style.SelectionForeColor = Color.White;
                            gridSystemEvents[e.ColumnIndex, e.RowIndex].Style.SelectionBackColor = SystemColors.Highlight;
                            gridSystemEvents[e.ColumnIndex, e.RowIndex].Style.ForeColor = Color.Black;
                        }
                        else
                            return;
                        # endregion
                        # region column 1
                        // Only column 1 has a three-digit default table. A Khaki cell in column 2
                        // turns white here, but its value and model field are left as they were.
                        if (e.ColumnIndex == 1)
                        {
                            // Worked example in format "2": the Khaki cell at column 1, row 3 is
                            // not blocked, so it turns White and faults.lowBattery and the cell
                            // both become "302". A second double-click turns it Khaki with "000"
                            // in the cell and leaves faults.lowBattery at "302".
                            switch (e.RowIndex)
                            {
                                case 0:
                                    {
                                        // Row 0 maps to "310" here and to "0ET38" in the
                                        // five-character table. The handler chooses between the
                                        // two only by the format string, never by the width of the
                                        // value already in the cell.
                                        udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.earth.strFeatureValue = "310";
                                        gridSystemEvents[e.ColumnIndex, e.RowIndex].Value = "310";
                                    }
                                    break;

                                case 1:
                                    {
                                        udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.telcoPrimaryLine.strFeatureValue = "351";
                                        gridSystemEvents[e.ColumnIndex, e.RowIndex].Value = "351";
                                    }
                                    break;
                                case 2:
                                    {
                                        // Rows 2 and 3 get different codes here, "311" and "302",
                                        // although the five-character table gives both of them
                                        // "00YT0".
                                        udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.noBattery.strFeatureValue = "311";
                                        gridSystemEvents[e.ColumnIndex, e.RowIndex].Value = "311";
                                    }
                                    break;
                                case 3:
                                    {
                                        udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.lowBattery.strFeatureValue = "302";
                                        gridSystemEvents[e.ColumnIndex, e.RowIndex].Value = "302";
                                    }
                                    break;
                                case 4:
                                    {
                                        // Row 4 gets "333" here while row 21 gets "330". So the
                                        // pair of rows that share "000ET" in the five-character
                                        // table has different codes in this table, and row 21
                                        // shares its code with row 19 instead.
                                        udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.optionCard.strFeatureValue = "333";
                                        gridSystemEvents[e.ColumnIndex, e.RowIndex].Value = "333";
                                    }
                                    break;

                                case 5:
                                    {
                                        udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.aCFault.strFeatureValue = "301";
                                        gridSystemEvents[e.ColumnIndex, e.RowIndex].Value = "301";
                                    }
                                    break;

                                // Rows 6 and 7 both map to "354". Rows 11 and 17 both map to
                                // "300", and rows 19 and 21 both map to "330".
                                case 6:
                                    {
                                        udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.commFault1.strFeatureValue = "354";
                                        gridSystemEvents[e.ColumnIndex, e.RowIndex].Value = "354";
                                    }
                                    break;
                                case 7:
                                    {
                                        udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.commFault2.strFeatureValue = "354";
                                        gridSystemEvents[e.ColumnIndex, e.RowIndex].Value = "354";
                                    }
                                    break;
                                // Rows 8, 9, 13, 22 and 23 hold "000", but these cases are only
                                // reached for unblocked rows, so they never run.
                                case 8:
                                    {
                                        udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.totalCommFault.strFeatureValue = "000";
                                        gridSystemEvents[e.ColumnIndex, e.RowIndex].Value = "000";
                                    }
                                    break;
                                case 9:
                                    {
                                        udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.future.strFeatureValue = "000";
                                        gridSystemEvents[e.ColumnIndex, e.RowIndex].Value = "000";
                                    }
                                    break;
                                case 10:
                                    {
                                        udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.memoryFault.strFeatureValue = "304";
                                        gridSystemEvents[e.ColumnIndex, e.RowIndex].Value = "304";
                                    }
                                    break;
                                case 11:
                                    {
                                        udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.powerSupplyFault.strFeatureValue = "300";
                                        gridSystemEvents[e.ColumnIndex, e.RowIndex].Value = "300";
                                    }
                                    break;
                                case 12:
                                    {
                                        udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.systemOffNormal.strFeatureValue = "308";
                                        gridSystemEvents[e.ColumnIndex, e.RowIndex].Value = "308";
                                    }
                                    break;
                                case 13:
                                    {
                                        udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.systemOffNormalRestoral.strFeatureValue = "000";
                                        gridSystemEvents[e.ColumnIndex, e.RowIndex].Value = "000";
                                    }
                                    break;
                                case 14:
                                    {
                                        // Rows 14, 15 and 20 are the only entries in this table in
                                        // the 600s, namely "602", "608" and "604". Every other
                                        // reachable entry starts with 3.
                                        udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.twentyFourHrTest.strFeatureValue = "602";
                                        gridSystemEvents[e.ColumnIndex, e.RowIndex].Value = "602";
                                    }
                                    break;
                                case 15:
                                    {
                                        udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.twentyFourHrAbnormalTest.strFeatureValue = "608";
                                        gridSystemEvents[e.ColumnIndex, e.RowIndex].Value = "608";
                                    }
                                    break;
                                case 16:
                                    {
                                        udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.telcoSecondaryLine.strFeatureValue = "352";
                                        gridSystemEvents[e.ColumnIndex, e.RowIndex].Value = "352";
                                    }
                                    break;
                                case 17:
                                    {
                                        udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.charger.strFeatureValue = "300";
                                        gridSystemEvents[e.ColumnIndex, e.RowIndex].Value = "300";
                                    }
                                    break;
                                case 18:
                                    {
                                        udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.printer.strFeatureValue = "336";
                                        gridSystemEvents[e.ColumnIndex, e.RowIndex].Value = "336";
                                    }
                                    break;
                                case 19:
                                    {
                                        udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.annBus.strFeatureValue = "330";
                                        gridSystemEvents[e.ColumnIndex, e.RowIndex].Value = "330";
                                    }
                                    break;
                                case 20:
                                    {
                                        udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.drill.strFeatureValue = "604";
                                        gridSystemEvents[e.ColumnIndex, e.RowIndex].Value = "604";
                                    }
                                    break;
                                case 21:
                                    {
                                        udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.voiceEvac.strFeatureValue = "330";
                                        gridSystemEvents[e.ColumnIndex, e.RowIndex].Value = "330";
                                    }
                                    break;
                                case 22:
                                    {
                                        udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.ack.strFeatureValue = "000";
                                        gridSystemEvents[e.ColumnIndex, e.RowIndex].Value = "000";
                                    }
                                    break;
                                case 23:
                                    {
                                        udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.reset.strFeatureValue = "000";
                                        gridSystemEvents[e.ColumnIndex, e.RowIndex].Value = "000";
                                    }
                                    break;
                            }
                        }
                        # endregion
                    }
                    else
                    {
                        // The format "2" branch never calls checkSystemCodes on either path.
                        gridSystemEvents[e.ColumnIndex, e.RowIndex].Style.BackColor = Color.Khaki;
                        // Disabling in format "2" works in any column from 1 upward, including
                        // column 2. Since only column 1 has a three-digit table, the Khaki style
                        // set here is the only thing that tells a disabled column 2 cell from a
                        // re-enabled one, because both show "000".
                        gridSystemEvents[e.ColumnIndex, e.RowIndex].Style.SelectionBackColor = Color.Khaki;
                        gridSystemEvents[e.ColumnIndex, e.RowIndex].Style.SelectionForeColor = Color.Black;
                        // A cell disabled here holds "000". If the format later changes away from
                        // "2", its Khaki style still sends the next double-click down the
                        // five-character re-enable path, which writes that table's code for the
                        // row.
                        gridSystemEvents[e.ColumnIndex, e.RowIndex].Style.ForeColor = Color.Black;
                        // As in the other branch, only the cell gets the disabled value here. The
                        // model field is not changed.
                        gridSystemEvents[e.ColumnIndex, e.RowIndex].Value = "000";
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception thrown while toggling ends the handler with this fixed message.
                // Changes already applied to the cell's style or value before the exception stay
                // in place.
                MessageBox.Show("Error in SIA");
            }
        }

    }
}
