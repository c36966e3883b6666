/*
 * Copies edits from the secondary-phone system events grid into the event-code fields held in
 * udtFACPForDataPopulation's configuration. The CellValueChanged handler acts only once
 * boolForFirstTimeLoading is true and boolCommSecondaryChanged is not set. It marks
 * boolValueUpdated, then picks a setter from the secondary phone's communication format and the
 * edited column. SetGridCellValue writes into the faults group and SetGridCellValueForRestorals
 * into the faultsRestoral group, each through a fixed table of 24 row positions, storing the cell
 * text in both the value and the description field. The setters show their errors in a message
 * box, while errors in the handler's own checks are dropped with no message.
 */
using System.Windows.Forms;
using System.Data.Services.Client;
using System.Xml.Serialization;
namespace Honeywell.Zenvefen.PKPackage.GUI
{
    /// <summary>
    /// Class PanelConfigutaion
    /// </summary>
	public  partial class PanelConfigutaion : Form
	{
		
		#region Events

        /// <summary>
        /// Method for setting the gird cell value
        /// </summary>
        /// <param name="e">Structure which holds event</param>
        /// <param name="rowIndex">Current row of the grid cell</param>
        private void SetGridCellValue(DataGridViewCellEventArgs e, int rowIndex)
        {
            // Any exception raised by the cell lookup or by the assignments is reported to the
            // user. A cell whose Value is null makes ToString throw before either field is
            // assigned, so the stored code keeps its previous value.
            try
            {
                // The target field is chosen only by rowIndex, but the text is read from the cell
                // at e.ColumnIndex and e.RowIndex. The handler passes e.RowIndex as rowIndex, so
                // the two agree; a caller passing a different row would write one row's text into
                // another row's field. A rowIndex outside 0 to 23 matches no case, so the model is
                // left unchanged and no message appears.
                switch (rowIndex)
                {
                    // The mapping goes by row position, so the grid must list its rows in exactly
                    // this order. Inserting, removing or sorting rows would send edits to the
                    // wrong event code without any error. Row 0 maps to the earth entry.
                    case 0:
                        // Value is turned into text with ToString, so a non-string cell value,
                        // such as a number, is stored in its text form. The cell is looked up
                        // again for each field rather than being read once.
                        udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.earth.strFeatureValue = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                        // The description field gets the same text as the value field, so right
                        // after an edit the two strings are identical.
                        udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.earth.strFeatureValueDesc = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                        break;
                    // Rows 1 and 16 map to the two telco line entries, so they are not next to
                    // each other in the grid's row order.
                    case 1:
                        udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.telcoPrimaryLine.strFeatureValue = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                        udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.telcoPrimaryLine.strFeatureValueDesc = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                        break;
                    case 2:
                        udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.noBattery.strFeatureValue = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                        udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.noBattery.strFeatureValueDesc = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                        break;
                    // Example: an edit in row 3 whose cell holds "37" sets both faults.lowBattery
                    // fields to "37". The other 23 fault entries keep their values.
                    case 3:
                        udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.lowBattery.strFeatureValue = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                        udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.lowBattery.strFeatureValueDesc = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                        break;
                    case 4:
                        udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.optionCard.strFeatureValue = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                        udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.optionCard.strFeatureValueDesc = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                        break;
                    case 5:
                        udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.aCFault.strFeatureValue = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                        udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.aCFault.strFeatureValueDesc = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                        break;
                    // Rows 6, 7 and 8 map to three separate entries, commFault1, commFault2 and
                    // totalCommFault. Editing one of these rows does not change the other two.
                    case 6:
                        udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.commFault1.strFeatureValue = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                        udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.commFault1.strFeatureValueDesc = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                        break;
                    case 7:
                        udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.commFault2.strFeatureValue = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                        udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.commFault2.strFeatureValueDesc = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                        break;
                    case 8:
                        udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.totalCommFault.strFeatureValue = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                        udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.totalCommFault.strFeatureValueDesc = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                        break;
                    case 9:
                        udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.future.strFeatureValue = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                        udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.future.strFeatureValueDesc = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                        break;
                    case 10:
                        udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.memoryFault.strFeatureValue = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                        udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.memoryFault.strFeatureValueDesc = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                        break;
                    case 11:
                        udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.powerSupplyFault.strFeatureValue = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                        udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.powerSupplyFault.strFeatureValueDesc = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                        break;
                    case 12:
                        udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.systemOffNormal.strFeatureValue = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                        udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.systemOffNormal.strFeatureValueDesc = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                        break;
                    // Row 13 writes the entry named systemOffNormalRestoral inside the faults
                    // group. That is a different path from the faultsRestoral entry of the same
                    // name, which the restorals setter writes for row 13.
                    case 13:
                        udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.systemOffNormalRestoral.strFeatureValue = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                        udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.systemOffNormalRestoral.strFeatureValueDesc = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                        break;
                    case 14:
                        udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.twentyFourHrTest.strFeatureValue = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                        udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.twentyFourHrTest.strFeatureValueDesc = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                        break;
                    case 15:
                        udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.twentyFourHrAbnormalTest.strFeatureValue = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                        udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.twentyFourHrAbnormalTest.strFeatureValueDesc = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                        break;
                    case 16:
                        udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.telcoSecondaryLine.strFeatureValue = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                        udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.telcoSecondaryLine.strFeatureValueDesc = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                        break;
                    case 17:
                        udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.charger.strFeatureValue = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                        udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.charger.strFeatureValueDesc = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                        break;
                    case 18:
                        udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.printer.strFeatureValue = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                        udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.printer.strFeatureValueDesc = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                        break;
                    case 19:
                        udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.annBus.strFeatureValue = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                        udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.annBus.strFeatureValueDesc = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                        break;
                    case 20:
                        udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.drill.strFeatureValue = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                        udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.drill.strFeatureValueDesc = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                        break;
                    case 21:
                        udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.voiceEvac.strFeatureValue = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                        udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.voiceEvac.strFeatureValueDesc = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                        break;
                    case 22:
                        udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.ack.strFeatureValue = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                        udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.ack.strFeatureValueDesc = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                        break;
                    // Row 23 is the last mapped position. Edits in any row past it fall through
                    // the switch and are not stored.
                    case 23:
                        udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.reset.strFeatureValue = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                        udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.reset.strFeatureValueDesc = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                        break;
                }
            }
            catch (System.Exception ex)
            {
                // Only the exception message is shown. The edited text stays visible in the grid
                // even though the model was not updated, so from here on the grid and the
                // configuration can hold different codes for that row.
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Method for setting the gird cell value
        /// </summary>
        /// <param name="e">Structure which holds event</param>
        /// <param name="rowIndex">Current row of the grid cell</param>
        private void SetGridCellValueForRestorals(DataGridViewCellEventArgs e, int rowIndex)
        {
            // This is handled the same way as SetGridCellValue. A null cell Value throws inside
            // the try, nothing is written, the previous restoral code stays in place and the
            // error is shown.
            try
            {
                // The row table matches SetGridCellValue position for position, but every case
                // writes into the faultsRestoral group. As a result, row n in column 2 and row n
                // in column 1 land in entries with the same name under different groups.
                switch (rowIndex)
                {
                    // Example: with a communication format other than "2", an edit of "41" in
                    // column 2 of row 0 sets both faultsRestoral.earth fields to "41" and leaves
                    // faults.earth as it was.
                    case 0:
                        udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.earth.strFeatureValue = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                        // As in the faults setter, the description receives the same text as the
                        // value.
                        udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.earth.strFeatureValueDesc = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                        break;
                    case 1:
                        udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.telcoPrimaryLine.strFeatureValue = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                        udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.telcoPrimaryLine.strFeatureValueDesc = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                        break;
                    case 2:
                        udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.noBattery.strFeatureValue = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                        udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.noBattery.strFeatureValueDesc = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                        break;
                    case 3:
                        udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.lowBattery.strFeatureValue = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                        udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.lowBattery.strFeatureValueDesc = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                        break;
                    case 4:
                        udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.optionCard.strFeatureValue = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                        udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.optionCard.strFeatureValueDesc = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                        break;
                    case 5:
                        udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.aCFault.strFeatureValue = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                        udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.aCFault.strFeatureValueDesc = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                        break;
                    case 6:
                        udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.commFault1.strFeatureValue = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                        udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.commFault1.strFeatureValueDesc = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                        break;
                    case 7:
                        udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.commFault2.strFeatureValue = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                        udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.commFault2.strFeatureValueDesc = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                        break;
                    case 8:
                        udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.totalCommFault.strFeatureValue = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                        udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.totalCommFault.strFeatureValueDesc = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                        break;
                    case 9:
                        udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.future.strFeatureValue = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                        udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.future.strFeatureValueDesc = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                        break;
                    case 10:
                        udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.memoryFault.strFeatureValue = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                        udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.memoryFault.strFeatureValueDesc = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                        break;
                    case 11:
                        udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.powerSupplyFault.strFeatureValue = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                        udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.powerSupplyFault.strFeatureValueDesc = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                        break;
                    case 12:
                        udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.systemOffNormal.strFeatureValue = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                        udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.systemOffNormal.strFeatureValueDesc = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                        break;
                    // Row 13 here writes faultsRestoral.systemOffNormalRestoral, which is not the
                    // faults entry of the same name written for row 13 in column 1.
                    case 13:
                        udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.systemOffNormalRestoral.strFeatureValue = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                        udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.systemOffNormalRestoral.strFeatureValueDesc = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                        break;
                    case 14:
                        udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.twentyFourHrTest.strFeatureValue = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                        udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.twentyFourHrTest.strFeatureValueDesc = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                        break;
                    case 15:
                        udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.twentyFourHrAbnormalTest.strFeatureValue = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                        udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.twentyFourHrAbnormalTest.strFeatureValueDesc = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                        break;
                    case 16:
                        udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.telcoSecondaryLine.strFeatureValue = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                        udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.telcoSecondaryLine.strFeatureValueDesc = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                        break;
                    case 17:
                        udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.charger.strFeatureValue = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                        udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.charger.strFeatureValueDesc = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                        break;
                    case 18:
                        udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.printer.strFeatureValue = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                        udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.printer.strFeatureValueDesc = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                        break;
                    case 19:
                        udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.annBus.strFeatureValue = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                        udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.annBus.strFeatureValueDesc = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                        break;
                    case 20:
                        udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.drill.strFeatureValue = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                        udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.drill.strFeatureValueDesc = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                        break;
                    case 21:
                        udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.voiceEvac.strFeatureValue = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                        udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.voiceEvac.strFeatureValueDesc = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                        break;
                    case 22:
                        udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.ack.strFeatureValue = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                        udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.ack.strFeatureValueDesc = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                        break;
                    // This is the last mapped row. Any restoral edit in a later row is not stored.
                    case 23:
                        udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.reset.strFeatureValue = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                        udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.reset.strFeatureValueDesc = gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                        break;
                }
            }
            catch (System.Exception ex)
            {
                // Just as in the faults setter, the grid keeps showing the new text while the
                // stored restoral code stays the same.
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Event to do grid cell value change inside grid
        /// </summary>
        /// <param name="sender">Control handle</param>
        /// <param name="e">Event Arguments</param>
		private void gridSystemEventsSecondary_CellValueChanged(object sender, DataGridViewCellEventArgs e)
		{
            // The setters report their own exceptions. Exceptions from the checks are swallowed
            // with no message. A failure after the modified flag is set leaves the flag true while
            // the model keeps its old value, for example when an object on the
            // udtFACPForDataPopulation path is null.
            try
            {
            // Until boolForFirstTimeLoading is true, every cell change is ignored: the modified
            // flag is not set and no model field is written.
            if (boolForFirstTimeLoading == true)
            {
                // The modified flag is set before the boolCommSecondaryChanged check and before
                // any setter runs. An edit that is then skipped, or whose setter fails, still
                // marks the form as changed.
                boolValueUpdated = true;
                // While boolCommSecondaryChanged is true, cell changes stay in the grid only and
                // are never copied into the event codes, although boolValueUpdated has already
                // been set.
                if (boolCommSecondaryChanged == true)
                {
                    return;
                }
                // The row is taken straight from the event and passed on as the setter's row
                // selector, which keeps the cell that is read and the field that is written on the
                // same row.
                int rowIndex = e.RowIndex;

                int columnIndex = e.ColumnIndex;
                // The format check comes first and ignores the column. When the secondary phone's
                // communicationformat value is exactly the string "2", edits in any column go into
                // the faults group, and the restorals setter is never reached. The comparison is
                // ordinal string equality, so a value such as " 2" or a null string falls through
                // to the column checks. A null object on this path throws instead, and the outer
                // catch swallows it.
                if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValue == "2")
                {
                    // Example: with format "2", an edit in column 2 of row 5 writes
                    // faults.aCFault, not faultsRestoral.aCFault.
                    SetGridCellValue(e, rowIndex);
                }
                else if (e.ColumnIndex == 1)
                {
                    // With any other format, column 1 carries the fault codes.
                    SetGridCellValue(e, rowIndex);
                }
                else if (e.ColumnIndex == 2)
                {
                    // Column 2 carries the restoral codes. Edits in column 0, or in any column
                    // past 2, are not stored anywhere and raise no message, though the modified
                    // flag is already set.
                    SetGridCellValueForRestorals(e, rowIndex);
                }
            }
            }
            catch
            {}
		}
		#endregion
	}
}
