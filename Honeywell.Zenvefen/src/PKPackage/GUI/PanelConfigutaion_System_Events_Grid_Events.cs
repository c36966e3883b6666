/*
 * Copies edited cells of the system events grid into the central station event codes of the panel
 * configuration held in udtFACPForDataPopulation, and writes only under its primaryPhone node. The
 * handler relies on three form fields shared with the rest of the partial class: it does nothing
 * until boolForFirstTimeLoading is true, it then sets boolValueUpdated, and it stores nothing
 * while boolCommPrimaryChanged is set. The primary phone's communication format decides the
 * layout. When its strFeatureValue is "2", the row alone selects a faults field; otherwise column
 * 1 feeds the faults group and column 2 feeds the faultsRestoral group. Every switch maps rows 0
 * to 23 onto the same 24 event names in the same order, and each write copies the cell text into a
 * value and its description.
 */
using System;
using System.Windows.Forms;

namespace Honeywell.Zenvefen.PKPackage.GUI
{
    public partial class PanelConfigutaion : Form
    {
        #region System Events grid event handlers

        /// <summary>
        /// Stores the edited system event code of the grid cell
        /// in the central station phone event codes of the FACP configuration.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridSystemEvents_CellValueChanged(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            // Any exception in the body, including a null cell value reaching ToString, ends up in
            // the catch below, so a failed edit leaves the configuration unchanged and shows the
            // error.
            try
            {
                // The handler writes nothing until the flag is true. Cell changes raised while the
                // grid is first filled from the configuration return here, so loading never feeds
                // its own values back or marks the data as updated.
                if (boolForFirstTimeLoading == false)
                    return;

                // This is set before the early return below. An edit made while the primary
                // communication setting is changing still counts as an update, even though no
                // event code is stored.
                boolValueUpdated = true;
                // To update the default event code correctly
                if (boolCommPrimaryChanged)
                {
                    // While this flag is set, grid changes come from rewriting default event
                    // codes, not from user edits. Storing them here would overwrite codes the
                    // caller is still setting up.
                    return;
                }

                // Aries hardware feature.
                if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValue == "2")
                {

                    #region Primary Phone
                    // In this format branch the column is not checked, so an edit in any column
                    // writes the same fault field for the row. Row order must match the grid's row
                    // order, from 0 to 23. Rows outside that range write nothing.
                    switch (e.RowIndex)
                    {
                        // Each case writes the cell text to both the value and its description, so
                        // they always hold the same string after an edit.
                        case 0:
                            // The cell is read again for each assignment instead of being cached
                            // in a local. If Value is null, the first ToString throws and neither
                            // field of this row is written.
                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.earth.strFeatureValue = gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                            // Value is an object, so ToString gives the text form of whatever the
                            // cell holds. A cell storing the number 5 writes "5", and a cell
                            // holding 3A writes "3A" to both earth's value and this description.
                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.earth.strFeatureValueDesc = gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                            // Every case ends in break, so one edit changes exactly one pair of
                            // fields and control never runs on into the next row's event.
                            break;
                        // Row 1 is the primary telephone line. Its partner telcoSecondaryLine sits
                        // at row 16, not row 2, so the row numbers follow this fixed table rather
                        // than grouping related events together.
                        case 1:
                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.telcoPrimaryLine.strFeatureValue = gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.telcoPrimaryLine.strFeatureValueDesc = gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                            break;
                        // Rows 2 and 3 are the two battery events, noBattery then lowBattery.
                        // Swapping these rows in the grid without swapping the cases would store a
                        // low battery code under noBattery.
                        case 2:
                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.noBattery.strFeatureValue = gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.noBattery.strFeatureValueDesc = gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                            break;
                        case 3:
                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.lowBattery.strFeatureValue = gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.lowBattery.strFeatureValueDesc = gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                            break;
                        // Row 4 stores the option card code. The text is written even when the
                        // cell holds an empty string, because an empty string is not null and
                        // ToString succeeds on it.
                        case 4:
                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.optionCard.strFeatureValue = gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.optionCard.strFeatureValueDesc = gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                            break;
                        // Worked case for this branch: with format "2", typing 11 into row 5,
                        // column 2 stores "11" in faults.aCFault and not in
                        // faultsRestoral.aCFault, because the column index plays no part here.
                        case 5:
                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.aCFault.strFeatureValue = gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.aCFault.strFeatureValueDesc = gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                            break;
                        // Rows 6 and 7 hold the two numbered communication faults, commFault1 and
                        // commFault2, and row 8 holds totalCommFault. Each is stored only from its
                        // own row, and none is derived from another.
                        case 6:
                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.commFault1.strFeatureValue = gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.commFault1.strFeatureValueDesc = gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                            break;
                        case 7:
                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.commFault2.strFeatureValue = gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.commFault2.strFeatureValueDesc = gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                            break;
                        case 8:
                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.totalCommFault.strFeatureValue = gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.totalCommFault.strFeatureValueDesc = gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                            break;
                        // Row 9 writes the field named future exactly like any other row. The
                        // handler neither skips it nor clears it.
                        case 9:
                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.future.strFeatureValue = gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.future.strFeatureValueDesc = gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                            break;
                        // Row 10 is the memory fault. The typed code is stored as text with no
                        // check of length or characters, so any string the cell accepts is kept as
                        // it stands.
                        case 10:
                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.memoryFault.strFeatureValue = gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.memoryFault.strFeatureValueDesc = gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                            break;
                        case 11:
                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.powerSupplyFault.strFeatureValue = gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.powerSupplyFault.strFeatureValueDesc = gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                            break;
                        // Rows 12 and 13 both live in the faults group, including
                        // systemOffNormalRestoral. A code entered at row 13 in this branch goes to
                        // faults, and only column 2 in the other branch reaches the faultsRestoral
                        // group.
                        case 12:
                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.systemOffNormal.strFeatureValue = gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.systemOffNormal.strFeatureValueDesc = gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                            break;
                        case 13:
                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.systemOffNormalRestoral.strFeatureValue = gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.systemOffNormalRestoral.strFeatureValueDesc = gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                            break;
                        // Rows 14 and 15 are the two test reports, twentyFourHrTest then
                        // twentyFourHrAbnormalTest. Each is stored from its own row.
                        case 14:
                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.twentyFourHrTest.strFeatureValue = gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.twentyFourHrTest.strFeatureValueDesc = gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                            break;
                        case 15:
                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.twentyFourHrAbnormalTest.strFeatureValue = gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.twentyFourHrAbnormalTest.strFeatureValueDesc = gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                            break;
                        // Row 16 is the secondary telephone line event. It is stored in the same
                        // faults group under primaryPhone as row 1.
                        case 16:
                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.telcoSecondaryLine.strFeatureValue = gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.telcoSecondaryLine.strFeatureValueDesc = gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                            break;
                        case 17:
                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.charger.strFeatureValue = gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.charger.strFeatureValueDesc = gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                            break;
                        // Rows 17 to 19 store charger, printer and annBus in that order. A grid
                        // that lists these events in a different order would send each code to its
                        // neighbour's field.
                        case 18:
                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.printer.strFeatureValue = gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.printer.strFeatureValueDesc = gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                            break;
                        case 19:
                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.annBus.strFeatureValue = gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.annBus.strFeatureValueDesc = gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                            break;
                        case 20:
                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.drill.strFeatureValue = gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.drill.strFeatureValueDesc = gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                            break;
                        case 21:
                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.voiceEvac.strFeatureValue = gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.voiceEvac.strFeatureValueDesc = gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                            break;
                        // Row 22 stores the ack code. Like the others, it is overwritten on every
                        // committed change to this row, even if the new text equals the old one.
                        case 22:
                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.ack.strFeatureValue = gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.ack.strFeatureValueDesc = gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                            break;
                        // Row 23 is the last mapped row. An edit at row 24 or beyond matches no
                        // case, so nothing is stored, yet boolValueUpdated was already set to true
                        // above.
                        case 23:
                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.reset.strFeatureValue = gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.reset.strFeatureValueDesc = gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                            // After a case's break, control leaves the switch and then the try, so
                            // no message is shown and the grid keeps the typed text.
                            break;
                    }

                    #endregion
                }
                else
                {
                    #region Secondary Phone
                    // In this branch only columns 1 and 2 are stored. An edit in column 0 or any
                    // other column changes the grid but leaves the configuration as it was.
                    if (e.ColumnIndex == 1) //Secondary
                    {
                        // The row-to-field mapping is the same as in the first branch: row 0 is
                        // earth and row 23 is reset. Adding or reordering grid rows means updating
                        // every switch in this handler together.
                        switch (e.RowIndex)
                        {
                            // This branch runs for any format value other than exactly "2". String
                            // == compares ordinally, so "02", " 2" or a null strFeatureValue all
                            // land here, and column 0 edits are then not stored.
                            case 0:
                                // The path is the same primaryPhone.eventCodes.faults used by the
                                // first branch. For rows 0 to 23 the two formats end in the same
                                // fields and differ only in which columns they accept.
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.earth.strFeatureValue = gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.earth.strFeatureValueDesc = gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                break;
                            // Row 1 in column 1 writes faults.telcoPrimaryLine. The same row in
                            // column 2 is handled further down and writes
                            // faultsRestoral.telcoPrimaryLine instead.
                            case 1:
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.telcoPrimaryLine.strFeatureValue = gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.telcoPrimaryLine.strFeatureValueDesc = gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                break;
                            // Row 2 in column 1 stores noBattery. An edit of this row in column 0
                            // passes both column tests without a match and leaves the
                            // configuration unchanged.
                            case 2:
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.noBattery.strFeatureValue = gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.noBattery.strFeatureValueDesc = gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                break;
                            case 3:
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.lowBattery.strFeatureValue = gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.lowBattery.strFeatureValueDesc = gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                break;
                            case 4:
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.optionCard.strFeatureValue = gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.optionCard.strFeatureValueDesc = gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                break;
                            // Worked case: with a format other than "2", typing 11 into row 5,
                            // column 1 stores "11" in faults.aCFault. The same text in column 2
                            // goes to faultsRestoral.aCFault, and in column 0 it stays only in the
                            // grid.
                            case 5:
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.aCFault.strFeatureValue = gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.aCFault.strFeatureValueDesc = gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                break;
                            case 6:
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.commFault1.strFeatureValue = gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.commFault1.strFeatureValueDesc = gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                break;
                            case 7:
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.commFault2.strFeatureValue = gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.commFault2.strFeatureValueDesc = gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                break;
                            // Both lines of each case name the same field. When adding or renaming
                            // an event, the value line and the description line must be changed
                            // together, or a row would write one event's value and another event's
                            // description.
                            case 8:
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.totalCommFault.strFeatureValue = gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.totalCommFault.strFeatureValueDesc = gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                break;
                            case 9:
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.future.strFeatureValue = gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.future.strFeatureValueDesc = gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                break;
                            case 10:
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.memoryFault.strFeatureValue = gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.memoryFault.strFeatureValueDesc = gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                break;
                            // The full member path is spelled out on every line. Renaming a group
                            // such as faults means editing all 48 assignments in this switch and
                            // the matching ones in the first branch.
                            case 11:
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.powerSupplyFault.strFeatureValue = gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.powerSupplyFault.strFeatureValueDesc = gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                break;
                            case 12:
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.systemOffNormal.strFeatureValue = gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.systemOffNormal.strFeatureValueDesc = gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                break;
                            case 13:
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.systemOffNormalRestoral.strFeatureValue = gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.systemOffNormalRestoral.strFeatureValueDesc = gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                break;
                            case 14:
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.twentyFourHrTest.strFeatureValue = gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.twentyFourHrTest.strFeatureValueDesc = gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                break;
                            case 15:
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.twentyFourHrAbnormalTest.strFeatureValue = gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.twentyFourHrAbnormalTest.strFeatureValueDesc = gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                break;
                            // Row 16 in column 1 writes telcoSecondaryLine in faults, never in
                            // faultsRestoral. The group is chosen by the column test around the
                            // switch, not by the row.
                            case 16:
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.telcoSecondaryLine.strFeatureValue = gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.telcoSecondaryLine.strFeatureValueDesc = gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                break;
                            case 17:
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.charger.strFeatureValue = gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.charger.strFeatureValueDesc = gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                break;
                            case 18:
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.printer.strFeatureValue = gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.printer.strFeatureValueDesc = gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                break;
                            case 19:
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.annBus.strFeatureValue = gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.annBus.strFeatureValueDesc = gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                break;
                            case 20:
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.drill.strFeatureValue = gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.drill.strFeatureValueDesc = gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                break;
                            case 21:
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.voiceEvac.strFeatureValue = gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.voiceEvac.strFeatureValueDesc = gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                break;
                            case 22:
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.ack.strFeatureValue = gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.ack.strFeatureValueDesc = gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                break;
                            // Row 23 ends the table here as well. Rows past it match no case and
                            // store nothing, while boolValueUpdated has still been set.
                            case 23:
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.reset.strFeatureValue = gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.reset.strFeatureValueDesc = gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                // Column 1 and column 2 are tested one after the other rather than
                                // as if and else. A single edit has one ColumnIndex, so at most
                                // one of the two switches runs for it.
                                break;
                        }
                    }
                    #endregion

                    #region  System Restoral
                    // Column 2 holds restoral codes, which go to the faultsRestoral group. It uses
                    // the same row order as the fault columns, so row 5 maps to aCFault in both
                    // groups.
                    if (e.ColumnIndex == 2) //System Restoral
                    {
                        // Rows outside 0 to 23 fall through the switch and store nothing.
                        switch (e.RowIndex)
                        {
                            // Row 0 in column 2 writes only faultsRestoral.earth. The earth code
                            // written from column 1 stays as it was, so a row's fault and restoral
                            // codes are edited and kept separately.
                            case 0:
                                // As with the fault codes, the value and the description both
                                // receive the cell text.
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.earth.strFeatureValue = gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                // The restoral description mirrors the restoral value exactly as
                                // the fault fields do, so both hold the text as it was typed in
                                // column 2.
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.earth.strFeatureValueDesc = gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                break;
                            case 1:
                                // Row 1 in column 2 stores the primary line restoral. It reads the
                                // column 2 cell only, so the fault code typed in column 1 of the
                                // same row has no effect on it.
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.telcoPrimaryLine.strFeatureValue = gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.telcoPrimaryLine.strFeatureValueDesc = gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                break;
                            case 2:
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.noBattery.strFeatureValue = gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.noBattery.strFeatureValueDesc = gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                break;
                            case 3:
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.lowBattery.strFeatureValue = gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.lowBattery.strFeatureValueDesc = gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                break;
                            case 4:
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.optionCard.strFeatureValue = gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.optionCard.strFeatureValueDesc = gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                break;
                            // Row 5 in column 2: typing 12 stores "12" in faultsRestoral.aCFault
                            // and its description, while faults.aCFault keeps whatever column 1
                            // last stored.
                            case 5:
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.aCFault.strFeatureValue = gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.aCFault.strFeatureValueDesc = gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                break;
                            case 6:
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.commFault1.strFeatureValue = gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.commFault1.strFeatureValueDesc = gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                break;
                            case 7:
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.commFault2.strFeatureValue = gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.commFault2.strFeatureValueDesc = gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                break;
                            // Row 8 stores the restoral of totalCommFault. No case compares a
                            // restoral code with its fault code, so both columns may hold the same
                            // text.
                            case 8:
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.totalCommFault.strFeatureValue = gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.totalCommFault.strFeatureValueDesc = gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                break;
                            case 9:
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.future.strFeatureValue = gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.future.strFeatureValueDesc = gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                break;
                            // Row 10 stores the memory fault restoral. As in the fault switches,
                            // the text is kept unchecked and unchanged.
                            case 10:
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.memoryFault.strFeatureValue = gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.memoryFault.strFeatureValueDesc = gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                break;
                            case 11:
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.powerSupplyFault.strFeatureValue = gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.powerSupplyFault.strFeatureValueDesc = gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                break;
                            case 12:
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.systemOffNormal.strFeatureValue = gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.systemOffNormal.strFeatureValueDesc = gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                break;
                            // Row 13 sends column 2 text to
                            // faultsRestoral.systemOffNormalRestoral. The group is picked by the
                            // column alone, so this row gets no special handling even though its
                            // event name already contains Restoral.
                            case 13:
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.systemOffNormalRestoral.strFeatureValue = gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.systemOffNormalRestoral.strFeatureValueDesc = gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                break;
                            case 14:
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.twentyFourHrTest.strFeatureValue = gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.twentyFourHrTest.strFeatureValueDesc = gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                break;
                            case 15:
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.twentyFourHrAbnormalTest.strFeatureValue = gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.twentyFourHrAbnormalTest.strFeatureValueDesc = gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                break;
                            // Row 16 stores the secondary line restoral in faultsRestoral under
                            // primaryPhone, alongside the primary line restoral from row 1.
                            case 16:
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.telcoSecondaryLine.strFeatureValue = gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.telcoSecondaryLine.strFeatureValueDesc = gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                break;
                            case 17:
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.charger.strFeatureValue = gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.charger.strFeatureValueDesc = gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                break;
                            case 18:
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.printer.strFeatureValue = gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.printer.strFeatureValueDesc = gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                break;
                            case 19:
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.annBus.strFeatureValue = gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.annBus.strFeatureValueDesc = gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                break;
                            // Row 20 stores the drill restoral. Its position must match row 20 in
                            // the fault switches, because the grid shows a fault and its restoral
                            // side by side in one row.
                            case 20:
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.drill.strFeatureValue = gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.drill.strFeatureValueDesc = gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                break;
                            case 21:
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.voiceEvac.strFeatureValue = gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.voiceEvac.strFeatureValueDesc = gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                break;
                            case 22:
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.ack.strFeatureValue = gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.ack.strFeatureValueDesc = gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                break;
                            // Row 23, reset, is the last restoral row. Any row index past it or
                            // below 0 matches no case, and no cell is read for such an edit.
                            case 23:
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.reset.strFeatureValue = gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.reset.strFeatureValueDesc = gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                // Each break ends the handler's work for the edit: no message is
                                // shown on success, and no other part of the configuration
                                // changes.
                                break;
                        }
                    }

                    #endregion
                }
            }
            catch (Exception ex)
            {
                // An edit that fails here, such as an empty cell whose Value is null, keeps the
                // earlier code in the configuration while the grid shows the new text, so the
                // error is shown.
                MessageBox.Show(ex.Message);
            }
        }
        #endregion
    }
}
