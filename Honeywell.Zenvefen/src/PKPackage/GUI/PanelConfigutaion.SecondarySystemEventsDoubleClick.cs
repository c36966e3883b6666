/*
 * Toggles cells of the secondary phone's system event-code grid between a disabled look and a
 * default event code when the user double-clicks them, and keeps the grid and the panel
 * configuration in udtFACPForDataPopulation in step. The handler ignores column 0 and the header
 * row. It then reads the secondary phone's communication format: "2" selects three-digit codes,
 * and any other value, null included, selects five-character codes. Within each format, a Khaki
 * back colour means the cell is disabled and should get its row's default code, and any other
 * colour means it should become Khaki and get a zero code. Each row index is bound to one named
 * event field, and checkSystemCodes runs only in the five-character format.
 */
using Honeywell.Zenvefen.PKPackage.Panel;
using System;
using System.Windows.Forms;
using System.Resources;
using System.Drawing;
namespace Honeywell.Zenvefen.PKPackage.GUI
{
    public partial class PanelConfigutaion : Form
    {
       /// <summary>
       /// Double-click handler for the secondary phone's event-code grid. A Khaki cell is treated
       /// as disabled: double-clicking it writes the default code for that row and column into both
       /// the panel configuration and the cell, and double-clicking any other cell turns it Khaki
       /// and writes an all-zero code. The codes written depend on the secondary phone's
       /// communication format.
       /// </summary>
       private void gridSystemEventsSecondary_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Any exception raised below is caught and shown as a message box, so a failing write
            // leaves the grid and the configuration as far as they got before the failure.
            try
            {

                // Column 0 is never toggled; only columns 1 and 2 carry event codes in the
                // switches below.
                if (e.ColumnIndex == 0)
                    return;
                // A row index of -1 is the column header row; returning here keeps the header from
                // being indexed as a cell.
                if (e.RowIndex == -1)
                    return;
                // Format "2" uses three-digit codes and is handled in the else branch; every other
                // format value uses the five-character codes below, so a new format that also
                // needs three-digit codes must be added to this test.
                if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValue != "2")
                {
                    //there are some cells which cannot come in coulour 

                    if (gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Style.BackColor == Color.Khaki)
                    {
                        // Rows 9, 13, 22 and 23 stay Khaki even after a double-click, so they
                        // always look disabled. Their cases below write "00000", which is the same
                        // value the disable branch writes, so for these rows the toggle changes
                        // nothing visible.
                        if (e.RowIndex != 9 &&
                            e.RowIndex != 13 && e.RowIndex != 22 && e.RowIndex != 23)
                        {
                            // These four style settings must match the ones used for an enabled
                            // cell, because the Khaki back colour is the only state the handler
                            // reads on the next double-click; a cell left with any other back
                            // colour would always take the disable branch.
                            gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Style.BackColor = Color.White;
                            // Setting the selection colour back to SystemColors.Highlight undoes
                            // the Khaki selection colour that the disable branch sets, so a
                            // re-enabled cell is highlighted like other cells when selected
                            // instead of staying Khaki while it has focus.
                            gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Style.SelectionBackColor = SystemColors.Highlight;
                            // White selection text goes with the Highlight background; the disable
                            // branch sets this to Black, so it has to be reset here or selected
                            // text would show black on the highlight colour.
                            gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Style.SelectionForeColor = Color.White;
                            // ForeColor is Black in both the enabled and the disabled style, so
                            // the toggle never changes text colour; only the back and selection
                            // colours tell the two states apart.
                            gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Style.ForeColor = Color.Black;
                        }

                        // Column 1 holds the trouble codes, stored under eventCodes.faults.
                        if (e.ColumnIndex == 1)
                        {
                            // Each row index is tied to one fields entry; rows must stay in this
                            // order for the grid and the configuration to agree. A row above 23
                            // matches no case, so the cell turns White while neither the value nor
                            // the configuration is changed.
                            switch (e.RowIndex)
                            {
                                // Worked example in a five-character format: double-clicking the
                                // Khaki cell at column 1, row 0 turns it White, stores "0ET38" in
                                // faults.earth and shows the same string in the cell. A second
                                // double-click finds White, takes the disable branch, and the cell
                                // turns Khaki showing "00000".
                                case 0:
                                    // The configuration field is written before the cell, so when
                                    // setting Value makes the grid raise its value-changed event,
                                    // the configuration already holds the same string. Every case
                                    // below keeps this order.
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.earth.strFeatureValue = "0ET38";
                                    gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value = "0ET38";
                                    break;
                                case 1:
                                    // Row 1 and row 16 write codes that differ only in their last
                                    // character, so each telephone line keeps its own code in the
                                    // configuration.
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.telcoPrimaryLine.strFeatureValue = "00LT1";
                                    gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value = "00LT1";
                                    break;
                                // Every enable code in this branch has five characters, the same
                                // length as the "00000" that the disable branch writes, so a field
                                // holds a five-character string after any double-click in this
                                // format.
                                case 2:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.noBattery.strFeatureValue = "00YT0";
                                    gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value = "00YT0";
                                    break;
                                // Low battery uses the same code as no battery (row 2).
                                case 3:
                                    // Because rows 2 and 3 share a code, the stored value alone
                                    // can't tell which event it came from; each row's field has to
                                    // be read by its own name.
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.lowBattery.strFeatureValue = "00YT0";
                                    gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value = "00YT0";
                                    break;
                                case 4:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.optionCard.strFeatureValue = "000ET";
                                    gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value = "000ET";
                                    break;
                                case 5:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.aCFault.strFeatureValue = "000AT";
                                    gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value = "000AT";
                                    break;
                                case 6:
                                    // Rows 6 and 7 get distinct codes in this format, while format
                                    // "2" gives both of them the same 354.
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.commFault1.strFeatureValue = "00YC1";
                                    gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value = "00YC1";
                                    break;
                                case 7:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.commFault2.strFeatureValue = "00YC2";
                                    gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value = "00YC2";
                                    break;
                                // Row 8 is only disabled by format "2"; under the other formats it
                                // takes a normal code here.
                                case 8:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.totalCommFault.strFeatureValue = "000YS";
                                    gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value = "000YS";
                                    break;
                                // Row 9 writes the all-zero code here too, so enabling it stores
                                // the same value as disabling it.
                                case 9:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.future.strFeatureValue = "00000";
                                    gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value = "00000";
                                    break;
                                case 10:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.memoryFault.strFeatureValue = "000YF";
                                    gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value = "000YF";
                                    break;
                                case 11:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.powerSupplyFault.strFeatureValue = "000OU";
                                    gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value = "000OU";
                                    break;
                                case 12:
                                    // Row 12 gets a real code here, while row 13, its restoral
                                    // counterpart in the same column, only ever receives the zero
                                    // code from this handler.
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.systemOffNormal.strFeatureValue = "000LB";
                                    gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value = "000LB";
                                    break;
                                // Row 13 is a restoral entry kept in the trouble column and has no
                                // default code in this format.
                                case 13:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.systemOffNormalRestoral.strFeatureValue = "00000";
                                    gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value = "00000";
                                    break;
                                case 14:
                                    // Rows 14 and 15 write the same strings in column 2 as in
                                    // column 1, so once both cells are enabled their trouble and
                                    // restoral fields hold equal values.
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.twentyFourHrTest.strFeatureValue = "000RP";
                                    gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value = "000RP";
                                    break;
                                case 15:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.twentyFourHrAbnormalTest.strFeatureValue = "0RP99";
                                    gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value = "0RP99";
                                    break;
                                case 16:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.telcoSecondaryLine.strFeatureValue = "00LT2";
                                    gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value = "00LT2";
                                    break;
                                case 17:
                                    // The charger has its own code in this format, whereas format
                                    // "2" gives the charger the power-supply fault code.
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.charger.strFeatureValue = "000YP";
                                    gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value = "000YP";
                                    break;
                                case 18:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.printer.strFeatureValue = "000VT";
                                    gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value = "000VT";
                                    break;
                                case 19:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.annBus.strFeatureValue = "0ET61";
                                    gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value = "0ET61";
                                    break;

                                case 20:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.drill.strFeatureValue = "000F1";
                                    gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value = "000F1";
                                    break;

                                // Voice evac uses the same code as the option card (row 4).
                                case 21:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.voiceEvac.strFeatureValue = "000ET";
                                    gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value = "000ET";
                                    break;
                                // Rows 22 and 23 write the zero code on the enable path as well.
                                // Giving either of them a real default would also mean removing it
                                // from the stay-Khaki test above; otherwise the cell would hold a
                                // code while still looking disabled.
                                case 22:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.ack.strFeatureValue = "00000";
                                    gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value = "00000";
                                    break;
                                case 23:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.reset.strFeatureValue = "00000";
                                    gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value = "00000";
                                    break;

                            }
                        }
                        // Column 2 holds the restoral codes, stored under
                        // eventCodes.faultsRestoral, row for row with column 1.
                        if (e.ColumnIndex == 2)
                        {
                            // This switch writes the faultsRestoral field with the same name as
                            // the column 1 case for each row. A row added to one switch needs its
                            // twin in the other, or enabling that row's cell in the other column
                            // turns it White without writing a code.
                            switch (e.RowIndex)
                            {
                                // Worked example: double-clicking the Khaki cell at column 2, row
                                // 0 stores "0ER38" in faultsRestoral.earth. The column 1 cell for
                                // the same row is untouched, so it stays Khaki until it is
                                // double-clicked itself; each column is toggled on its own.
                                case 0:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.earth.strFeatureValue = "0ER38";
                                    gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value = "0ER38";
                                    break;
                                case 1:
                                    // The restoral codes for the two telephone lines, rows 1 and
                                    // 16, also differ only in their last character, in the same
                                    // way as their trouble codes in column 1.
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.telcoPrimaryLine.strFeatureValue = "00LR1";
                                    gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value = "00LR1";
                                    break;
                                case 2:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.noBattery.strFeatureValue = "00YR0";
                                    gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value = "00YR0";
                                    break;
                                case 3:
                                    // Low battery restoral reuses the no-battery restoral code of
                                    // row 2, matching how column 1 shares the trouble code between
                                    // the same two rows.
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.lowBattery.strFeatureValue = "00YR0";
                                    gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value = "00YR0";
                                    break;
                                case 4:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.optionCard.strFeatureValue = "000ER";
                                    gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value = "000ER";
                                    break;
                                case 5:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.aCFault.strFeatureValue = "000AR";
                                    gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value = "000AR";
                                    break;
                                case 6:
                                    // The two comm-fault restorals, rows 6 and 7, keep separate
                                    // codes in this format, as their trouble codes do.
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.commFault1.strFeatureValue = "00YK1";
                                    gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value = "00YK1";
                                    break;
                                case 7:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.commFault2.strFeatureValue = "00YK2";
                                    gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value = "00YK2";
                                    break;
                                case 8:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.totalCommFault.strFeatureValue = "000YK";
                                    gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value = "000YK";
                                    break;
                                case 9:
                                    // Row 9 is one of the rows that stay Khaki, so this case only
                                    // ever rewrites the zero code.
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.future.strFeatureValue = "00000";
                                    gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value = "00000";
                                    break;
                                case 10:
                                    // Memory fault restoral shares the code of total comm fault
                                    // restoral (row 8).
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.memoryFault.strFeatureValue = "000YK";
                                    gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value = "000YK";
                                    break;
                                case 11:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.powerSupplyFault.strFeatureValue = "000OV";
                                    gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value = "000OV";
                                    break;
                                case 12:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.systemOffNormal.strFeatureValue = "000LX";
                                    gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value = "000LX";
                                    break;
                                case 13:
                                    // faultsRestoral also has a systemOffNormalRestoral field;
                                    // like its column 1 twin it gets the zero code, so row 13
                                    // holds zeros in both columns whichever way it is toggled.
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.systemOffNormalRestoral.strFeatureValue = "00000";
                                    gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value = "00000";
                                    break;
                                case 14:
                                    // Rows 14 and 15 write the same strings here as in column 1.
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.twentyFourHrTest.strFeatureValue = "000RP";
                                    gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value = "000RP";
                                    break;
                                case 15:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.twentyFourHrAbnormalTest.strFeatureValue = "0RP99";
                                    gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value = "0RP99";
                                    break;
                                case 16:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.telcoSecondaryLine.strFeatureValue = "00LR2";
                                    gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value = "00LR2";
                                    break;
                                case 17:
                                    // The charger restoral has its own code, separate from the
                                    // power-supply restoral in row 11.
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.charger.strFeatureValue = "000YQ";
                                    gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value = "000YQ";
                                    break;
                                case 18:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.printer.strFeatureValue = "000VR";
                                    gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value = "000VR";
                                    break;
                                case 19:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.annBus.strFeatureValue = "0ER61";
                                    gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value = "0ER61";
                                    break;

                                case 20:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.drill.strFeatureValue = "000FK";
                                    gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value = "000FK";
                                    break;
                                case 21:
                                    // Voice evac restoral reuses the option-card restoral code of
                                    // row 4, matching the sharing between the same rows in column
                                    // 1.
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.voiceEvac.strFeatureValue = "000ER";
                                    gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value = "000ER";
                                    break;
                                case 22:
                                    // Rows 22 and 23 store zeros in the restoral column too, so
                                    // their ack and reset fields are "00000" in both columns after
                                    // any double-click in this format.
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.ack.strFeatureValue = "00000";
                                    gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value = "00000";
                                    break;
                                case 23:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.reset.strFeatureValue = "00000";
                                    gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value = "00000";
                                    break;

                            }
                        }
                        // The grid is checked again after every change in this format. The last
                        // argument, 2, is passed on both the enable and disable paths of this
                        // format.
                        checkSystemCodes(e.ColumnIndex, e.RowIndex, 2);

                    }
                    else
                    {

                        // Disabling: the selection colours are set to Khaki as well, so a selected
                        // disabled cell still reads as disabled.
                        gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Style.BackColor = Color.Khaki;
                        // BackColor above is set to Color.Khaki itself, the same named colour the
                        // handler compares against. Color equality also checks whether a colour is
                        // a named known colour, so an equal ARGB value built another way would not
                        // match, and the cell could never be re-enabled.
                        gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Style.SelectionBackColor = Color.Khaki;
                        // Black selection text on the Khaki selection background keeps a selected
                        // disabled cell readable.
                        gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Style.SelectionForeColor = Color.Black;
                        gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Style.ForeColor = Color.Black;
                        // Only the cell is set to the all-zero code on this path; the configuration
                        // field takes it from the cell through gridSystemEventsSecondary_CellValueChanged.
                        gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value = "00000";
                        // Called for the same cell as the enable path, so both directions of the
                        // toggle end with the same check.
                        checkSystemCodes(e.ColumnIndex, e.RowIndex, 2);

                    }
                }
                else
                {
                    //there are some cells which cannot come in coulour 

                    if (gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Style.BackColor == Color.Khaki)
                    {
                        // In format "2", row 8 also stays disabled, on top of rows 9, 13, 22 and
                        // 23. Unlike the other format, these rows return before the switch, so
                        // their configuration value is never rewritten by a double-click.
                        if (e.RowIndex != 8 && e.RowIndex != 9 &&
                            e.RowIndex != 13 && e.RowIndex != 22 && e.RowIndex != 23)
                        {
                            // This enabled style must match the one in the five-character branch.
                            // A cell's colours carry over when the communication format changes,
                            // and the next double-click reads them under whichever format is then
                            // set.
                            gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Style.BackColor = Color.White;
                            gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Style.SelectionBackColor = SystemColors.Highlight;
                            gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Style.SelectionForeColor = Color.White;
                            gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Style.ForeColor = Color.Black;
                        }
                        else
                            return;
                        // Only column 1 has codes in this format. A Khaki cell in column 2 turns
                        // White here, but neither its value nor the configuration is written.
                        if (e.ColumnIndex == 1)
                        {
                            // Three-digit codes for format "2". Cases 8, 9, 13, 22 and 23 can't be
                            // reached, because the early return above skips those rows.
                            switch (e.RowIndex)
                            {
                                // Worked example in format "2": double-clicking the Khaki cell at
                                // column 1, row 5 turns it White and stores "301" in
                                // faults.aCFault. Double-clicking again makes it Khaki and sets
                                // the cell to "000".
                                case 0:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.earth.strFeatureValue = "310";
                                    gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value = "310";
                                    break;
                                case 1:
                                    // Rows 1 and 16 get the adjacent codes 351 and 352, giving
                                    // each telephone line its own code, while rows 6 and 7 share
                                    // 354.
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.telcoPrimaryLine.strFeatureValue = "351";
                                    gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value = "351";
                                    break;
                                case 2:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.noBattery.strFeatureValue = "311";
                                    gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value = "311";
                                    break;
                                case 3:
                                    // Unlike the five-character format, low battery does not share
                                    // the no-battery code here: row 2 gets 311 and row 3 gets 302.
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.lowBattery.strFeatureValue = "302";
                                    gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value = "302";
                                    break;
                                case 4:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.optionCard.strFeatureValue = "333";
                                    gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value = "333";
                                    break;
                                case 5:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.aCFault.strFeatureValue = "301";
                                    gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value = "301";
                                    break;
                                case 6:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.commFault1.strFeatureValue = "354";
                                    gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value = "354";
                                    break;
                                case 7:
                                    // Comm fault 2 shares code 354 with comm fault 1 (row 6).
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.commFault2.strFeatureValue = "354";
                                    gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value = "354";
                                    break;
                                // If row 8 is ever taken out of the early-return test, this case
                                // stores "000", so the cell would turn White but still hold the
                                // zero code.
                                case 8:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.totalCommFault.strFeatureValue = "000";
                                    gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value = "000";
                                    break;
                                case 9:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.future.strFeatureValue = "000";
                                    gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value = "000";
                                    break;

                                case 10:
                                    // Memory fault gets its own code, 304, in this format; only
                                    // the trouble column is written for it here.
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.memoryFault.strFeatureValue = "304";
                                    gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value = "304";
                                    break;
                                case 11:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.powerSupplyFault.strFeatureValue = "300";
                                    gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value = "300";
                                    break;
                                case 12:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.systemOffNormal.strFeatureValue = "308";
                                    gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value = "308";
                                    break;
                                case 13:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.systemOffNormalRestoral.strFeatureValue = "000";
                                    gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value = "000";
                                    break;
                                case 14:
                                    // Rows 14 and 15 get different codes here, 602 and 608, and
                                    // only in column 1, because column 2 receives no codes in this
                                    // format.
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.twentyFourHrTest.strFeatureValue = "602";
                                    gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value = "602";
                                    break;

                                case 15:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.twentyFourHrAbnormalTest.strFeatureValue = "608";
                                    gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value = "608";
                                    break;

                                case 16:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.telcoSecondaryLine.strFeatureValue = "352";
                                    gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value = "352";
                                    break;
                                // The charger shares code 300 with the power supply fault (row
                                // 11).
                                case 17:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.charger.strFeatureValue = "300";
                                    gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value = "300";
                                    break;
                                case 18:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.printer.strFeatureValue = "336";
                                    gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value = "336";
                                    break;
                                case 19:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.annBus.strFeatureValue = "330";
                                    gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value = "330";
                                    break;
                                case 20:
                                    // Drill gets 604 here. Each enabled code in this switch has
                                    // three digits, the same length as the "000" written on
                                    // disable.
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.drill.strFeatureValue = "604";
                                    gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value = "604";
                                    break;
                                // Voice evac shares code 330 with the annunciator bus (row 19).
                                case 21:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.voiceEvac.strFeatureValue = "330";
                                    gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value = "330";
                                    break;
                                case 22:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.ack.strFeatureValue = "000";
                                    gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value = "000";
                                    break;
                                case 23:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.reset.strFeatureValue = "000";
                                    gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value = "000";
                                    break;


                            }
                        }
                    }
                    else
                    {
                        // Disabling in format "2" writes the three-digit all-zero code to the cell;
                        // the configuration field takes it from the cell through
                        // gridSystemEventsSecondary_CellValueChanged. Unlike the other format,
                        // checkSystemCodes isn't called here.
                        gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Style.BackColor = Color.Khaki;
                        // This disable path has no row exception, so any non-Khaki cell becomes
                        // Khaki here, including row 8 if it was enabled under the other format.
                        // Once Khaki, that row returns early on the next double-click and stays
                        // disabled while the format is "2".
                        gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Style.SelectionBackColor = Color.Khaki;
                        // Black text on a Khaki selection background, as in the other format,
                        // keeps a selected disabled cell readable.
                        gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Style.SelectionForeColor = Color.Black;
                        gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Style.ForeColor = Color.Black;
                        // The three-character zero code matches the length of this format's codes.
                        // A column 2 cell also gets "000" here, even though its enable path in
                        // this format writes nothing.
                        gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value = "000";
                    }
                }
            }
            catch(Exception )
            {
                // The same message is shown for every exception from either format branch.
                MessageBox.Show("Error in SIA");
                }
        }

      }
  }
