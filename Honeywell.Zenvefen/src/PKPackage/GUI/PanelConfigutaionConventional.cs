/*
 * Copies cell edits from three event-code grids back into the panel configuration held in
 * udtFACPForDataPopulation. A notification grid and an upload/download grid feed the primary
 * phone's event codes, and a zone grid feeds the secondary phone's. Each handler acts only while
 * boolForFirstTimeLoading is true, sets boolValueUpdated, and returns early while the matching
 * comm-format flag is set. It then picks a target from the row and column and writes the cell text
 * to both strFeatureValue and strFeatureValueDesc. With communicationformat "2" no restoral target
 * is written; otherwise a second column feeds the restoral lists. The two handlers with try blocks
 * drop a failing edit silently.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Font = System.Drawing.Font;
using Color = System.Drawing.Color;
using Honeywell.Zenvefen.PKPackage.Panel;
namespace Honeywell.Zenvefen.PKPackage.GUI
{
    public partial class PanelConfigutaion : Form
    {
        /// <summary>
        /// on cell value change
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridNacEvents_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // A null cell Value makes ToString throw, and the empty catch below then ends the
            // handler with nothing written to the model for that edit.
            try
            {

                // Edits reach the panel model only while this flag is true; otherwise the event
                // does nothing and the data is not flagged as changed.
                if (boolForFirstTimeLoading == true)
                {
                    // The data is flagged as changed before the comm-format check, so it stays
                    // flagged even when the early return below skips the write.
                    boolValueUpdated = true;

                    // While the primary communication format is being switched, the grid is being
                    // refilled, and those cell changes must not be copied back into the event
                    // codes.
                    if (boolCommPrimaryChanged == true)
                        return;
                    // The row is copied out only to drive the switch; every case still reads the
                    // cell through e.ColumnIndex and e.RowIndex, so both indexes are taken from
                    // the event arguments.
                    int intRowIndex = e.RowIndex;
                    int intColIndex = e.ColumnIndex;
                    // With format "2" the column is not checked, so an edit in any column of a row
                    // lands in nACs and nothing is written to nACsRestoral.
                    if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValue == "2")
                    {
                        // Rows come in pairs per circuit: row r goes to nACs[r / 2], even rows to
                        // disableCode and odd rows to faultCode. For example, row 5 gives
                        // nACs[2].faultCode. Rows above 7 are ignored.
                        switch (intRowIndex)
                        {
                            // Row 0 gives 0 / 2 = 0 with remainder 0, so it is the disable entry
                            // of the first circuit, nACs[0].disableCode.
                            case 0:

                                // Value and description both receive the same cell text, so the
                                // two stay identical after an edit.
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACs[0].disableCode.strFeatureValue
                                   = gridNacEvents[e.ColumnIndex,e.RowIndex ].Value.ToString();

                                // The cell is read again rather than held in a local, so both
                                // fields take the text of the same cell as it stands when the
                                // event fires.
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACs[0].disableCode.strFeatureValueDesc
                            = gridNacEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                // C# does not allow one case to fall into the next, so each case
                                // ends in a break and a single edit updates exactly one code
                                // object.
                                break;
                            // Row 1 is odd and 1 / 2 = 0, so it is the fault entry of the first
                            // circuit, beside the disable entry in row 0.
                            case 1:

                                // The fault code is a separate object from the disable code, so
                                // editing row 1 leaves nACs[0].disableCode as row 0 last set it.
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACs[0].faultCode.strFeatureValue
                              = gridNacEvents[e.ColumnIndex, e.RowIndex].Value.ToString();

                                // The description is replaced with the raw cell text, not merged
                                // with it, so any earlier description of this fault code is lost.
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACs[0].faultCode.strFeatureValueDesc
                                = gridNacEvents[e.ColumnIndex, e.RowIndex].Value.ToString();

                                break;
                            // Row 2 starts the second pair: 2 / 2 = 1 with remainder 0, so it
                            // targets nACs[1].disableCode.
                            case 2:

                                // The DataGridView indexer takes the column first and the row
                                // second, which is why e.ColumnIndex comes before e.RowIndex in
                                // every cell lookup here.
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACs[1].disableCode.strFeatureValue
                               = gridNacEvents[e.ColumnIndex, e.RowIndex].Value.ToString();

                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACs[1].disableCode.strFeatureValueDesc
                            = gridNacEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                break;
                            // Row 3 gives 3 / 2 = 1 with remainder 1, so it is the fault entry of
                            // the second circuit, nACs[1].faultCode.
                            case 3:

                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACs[1].faultCode.strFeatureValue
                              = gridNacEvents[e.ColumnIndex, e.RowIndex].Value.ToString();

                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACs[1].faultCode.strFeatureValueDesc
                                = gridNacEvents[e.ColumnIndex, e.RowIndex].Value.ToString();

                                break;
                            // Row 4 gives 4 / 2 = 2 with remainder 0, so it opens the third pair
                            // at nACs[2].disableCode.
                            case 4:

                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACs[2].disableCode.strFeatureValue
                              = gridNacEvents[e.ColumnIndex, e.RowIndex].Value.ToString();

                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACs[2].disableCode.strFeatureValueDesc
                            = gridNacEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                break;
                            // Row 5 is the odd partner of row 4 and writes the fault code at the
                            // same index 2.
                            case 5:

                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACs[2].faultCode.strFeatureValue
                              = gridNacEvents[e.ColumnIndex, e.RowIndex].Value.ToString();

                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACs[2].faultCode.strFeatureValueDesc
                                = gridNacEvents[e.ColumnIndex, e.RowIndex].Value.ToString();

                                break;
                            // Row 6 gives 6 / 2 = 3, so it is nACs[3].disableCode, the last
                            // disable entry this switch knows.
                            case 6:

                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACs[3].disableCode.strFeatureValue
                              = gridNacEvents[e.ColumnIndex, e.RowIndex].Value.ToString();

                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACs[3].disableCode.strFeatureValueDesc
                            = gridNacEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                break;
                            // Row 7 is the last row handled. A row index of -1, as a header cell
                            // would give, also matches no case and leaves the model unchanged
                            // apart from the changed flag.
                            case 7:

                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACs[3].faultCode.strFeatureValue
                              = gridNacEvents[e.ColumnIndex, e.RowIndex].Value.ToString();

                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACs[3].faultCode.strFeatureValueDesc
                                = gridNacEvents[e.ColumnIndex, e.RowIndex].Value.ToString();

                                // After this break control leaves the format "2" branch, so the
                                // column tests in the else branch never run for the same edit.
                                break;
                        }
                    }
                    else
                    {
                        // In other formats, column 1 holds the event codes (nACs) and column 2 the
                        // restoral codes (nACsRestoral); edits in any other column are not stored.
                        if (e.ColumnIndex == 1)
                        {
                            // This uses the same row pairing as the format "2" branch: row r goes
                            // to index r / 2, with even rows as disable and odd rows as fault.
                            switch (intRowIndex)
                            {
                                // This switch is reached only for column 1, so row 0 here is the
                                // event-side disable code of the first circuit; the same row in
                                // column 2 goes to nACsRestoral[0] instead.
                                case 0:

                                    // Writing through column 1 never touches nACsRestoral, so the
                                    // first circuit's restoral disable code keeps whatever column
                                    // 2 last stored.
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACs[0].disableCode.strFeatureValue
                                       = gridNacEvents[e.ColumnIndex, e.RowIndex].Value.ToString();

                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACs[0].disableCode.strFeatureValueDesc
                                = gridNacEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    break;
                                // Row 1 in column 1 is nACs[0].faultCode, the event-side partner
                                // of nACsRestoral[0].faultCode that column 2 at row 1 writes.
                                case 1:

                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACs[0].faultCode.strFeatureValue
                                  = gridNacEvents[e.ColumnIndex, e.RowIndex].Value.ToString();

                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACs[0].faultCode.strFeatureValueDesc
                                    = gridNacEvents[e.ColumnIndex, e.RowIndex].Value.ToString();

                                    break;
                                // Row 2 gives index 1 and an even row, so the second circuit's
                                // disable code is written.
                                case 2:

                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACs[1].disableCode.strFeatureValue
                                   = gridNacEvents[e.ColumnIndex, e.RowIndex].Value.ToString();

                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACs[1].disableCode.strFeatureValueDesc
                                = gridNacEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    break;
                                // Row 3 is the second circuit's fault code, index 3 / 2 = 1.
                                case 3:

                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACs[1].faultCode.strFeatureValue
                                  = gridNacEvents[e.ColumnIndex, e.RowIndex].Value.ToString();

                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACs[1].faultCode.strFeatureValueDesc
                                    = gridNacEvents[e.ColumnIndex, e.RowIndex].Value.ToString();

                                    break;
                                // Row 4 gives index 2 with an even row, so it is the third
                                // circuit's disable code.
                                case 4:

                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACs[2].disableCode.strFeatureValue
                                  = gridNacEvents[e.ColumnIndex, e.RowIndex].Value.ToString();

                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACs[2].disableCode.strFeatureValueDesc
                                = gridNacEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    break;
                                // Row 5 gives index 2 with an odd row, so it is the third
                                // circuit's fault code.
                                case 5:

                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACs[2].faultCode.strFeatureValue
                                  = gridNacEvents[e.ColumnIndex, e.RowIndex].Value.ToString();

                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACs[2].faultCode.strFeatureValueDesc
                                    = gridNacEvents[e.ColumnIndex, e.RowIndex].Value.ToString();

                                    break;
                                // Row 6 gives index 3 and is the last disable entry mapped from
                                // column 1.
                                case 6:

                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACs[3].disableCode.strFeatureValue
                                  = gridNacEvents[e.ColumnIndex, e.RowIndex].Value.ToString();

                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACs[3].disableCode.strFeatureValueDesc
                                = gridNacEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    break;
                                // Row 7 is the last row mapped from column 1; any higher row
                                // matches no case and nothing is stored.
                                case 7:

                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACs[3].faultCode.strFeatureValue
                                  = gridNacEvents[e.ColumnIndex, e.RowIndex].Value.ToString();

                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACs[3].faultCode.strFeatureValueDesc
                                    = gridNacEvents[e.ColumnIndex, e.RowIndex].Value.ToString();

                                    // This break ends the column 1 path; the column 2 test below
                                    // is in an else-if, so one edit never writes both nACs and
                                    // nACsRestoral.
                                    break;
                            }
                        }
                        else if(e.ColumnIndex == 2)
                        {
                            // Column 2 uses the same row pairing, written into nACsRestoral
                            // instead of nACs.
                            switch (intRowIndex)
                            {
                                // Row 0 of column 2 is the restoral disable code of the first
                                // circuit. It is stored apart from nACs[0], so the event and
                                // restoral codes of one circuit can hold different text.
                                case 0:

                                    // Only the primary phone's restoral list is written here; the
                                    // format check above reads the primary phone's
                                    // communicationformat, matching this target.
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACsRestoral[0].disableCode.strFeatureValue
                                       = gridNacEvents[e.ColumnIndex, e.RowIndex].Value.ToString();

                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACsRestoral[0].disableCode.strFeatureValueDesc
                                = gridNacEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    break;
                                // Row 1 in column 2 gives nACsRestoral[0].faultCode, with the same
                                // halving as column 1.
                                case 1:

                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACsRestoral[0].faultCode.strFeatureValue
                                  = gridNacEvents[e.ColumnIndex, e.RowIndex].Value.ToString();

                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACsRestoral[0].faultCode.strFeatureValueDesc
                                    = gridNacEvents[e.ColumnIndex, e.RowIndex].Value.ToString();

                                    break;
                                // Row 2 gives 2 / 2 = 1, so the second circuit's restoral disable
                                // code is written.
                                case 2:

                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACsRestoral[1].disableCode.strFeatureValue
                                   = gridNacEvents[e.ColumnIndex, e.RowIndex].Value.ToString();

                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACsRestoral[1].disableCode.strFeatureValueDesc
                                = gridNacEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    break;
                                // Row 3 is the second circuit's restoral fault code.
                                case 3:

                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACsRestoral[1].faultCode.strFeatureValue
                                  = gridNacEvents[e.ColumnIndex, e.RowIndex].Value.ToString();

                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACsRestoral[1].faultCode.strFeatureValueDesc
                                    = gridNacEvents[e.ColumnIndex, e.RowIndex].Value.ToString();

                                    break;
                                // Row 4 gives index 2 with an even row: the third circuit's
                                // restoral disable code.
                                case 4:

                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACsRestoral[2].disableCode.strFeatureValue
                                  = gridNacEvents[e.ColumnIndex, e.RowIndex].Value.ToString();

                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACsRestoral[2].disableCode.strFeatureValueDesc
                                = gridNacEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    break;
                                // Row 5 gives index 2 with an odd row: the third circuit's
                                // restoral fault code.
                                case 5:

                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACsRestoral[2].faultCode.strFeatureValue
                                  = gridNacEvents[e.ColumnIndex, e.RowIndex].Value.ToString();

                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACsRestoral[2].faultCode.strFeatureValueDesc
                                    = gridNacEvents[e.ColumnIndex, e.RowIndex].Value.ToString();

                                    break;
                                // Row 6 gives index 3: the fourth circuit's restoral disable code.
                                case 6:

                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACsRestoral[3].disableCode.strFeatureValue
                                  = gridNacEvents[e.ColumnIndex, e.RowIndex].Value.ToString();

                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACsRestoral[3].disableCode.strFeatureValueDesc
                                = gridNacEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    break;
                                // Row 7 is the last row mapped from column 2: the fourth circuit's
                                // restoral fault code.
                                case 7:

                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACsRestoral[3].faultCode.strFeatureValue
                                  = gridNacEvents[e.ColumnIndex, e.RowIndex].Value.ToString();

                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACsRestoral[3].faultCode.strFeatureValueDesc
                                    = gridNacEvents[e.ColumnIndex, e.RowIndex].Value.ToString();

                                    // Column 0 and columns 3 and above reach neither switch,
                                    // because the else-if chain has no final else; such an edit
                                    // ends with only boolValueUpdated set.
                                    break;
                            }
                        }
                    }
                }
            }
            catch(Exception ex)
            { 
            
            }
        }

        /// <summary>
        /// Copies an edited upload/download event code into the primary phone event codes. This
        /// handler has no try/catch; a cell left empty (null Value) is not written.
        /// </summary>
        private void gridUploadDownLoadOnPrimaryEvents_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Edits are stored only while this flag is true, the same rule as in the notification
            // grid handler.
            if (boolForFirstTimeLoading == true)
            {
                // The data is flagged as changed even if the early return below skips the write.
                boolValueUpdated = true;

                // Cell changes made while the primary format is being switched are not written
                // back.
                if (boolCommPrimaryChanged == true)
                    return;
                // The null test runs only when both indexes are non-negative, so a header cell is
                // never used to index the grid here. A row of -1 goes on to switches where no case
                // matches. An empty cell returns before ToString is reached, which matters because
                // this handler has no catch.
                if (e.RowIndex >= 0 && e.ColumnIndex >= 0 && gridUploadDownLoadOnPrimaryEvents[e.ColumnIndex, e.RowIndex].Value == null)
                    return;
                // Only the row chooses the event. The column matters only outside format "2",
                // where it is read from e.ColumnIndex directly.
                int intRowIndex = e.RowIndex;
                int intColIndex = e.ColumnIndex;
                // With format "2" every column of a row writes to uploadDownload;
                // uploadDownloadRestoral is left untouched.
                if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValue == "2")
                {
                    // There is one row per event: 0 is request, 1 is upload successful, 2 is
                    // failed, 3 is download successful. Other rows are ignored.
                    switch (intRowIndex)
                    {
                        // Row 0 is the upload/download request. With format "2" an edit in any
                        // column of this row lands here.
                        case 0:

                            // The format test is an exact string comparison, so a stored value
                            // such as " 2" with a space goes to the else branch instead.
                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownload.uploadDownloadRequest.strFeatureValue
                                = gridUploadDownLoadOnPrimaryEvents[e.ColumnIndex, e.RowIndex].Value.ToString();

                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownload.uploadDownloadRequest.strFeatureValueDesc
                                = gridUploadDownLoadOnPrimaryEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                            break;
                        // Row 1 maps to uploadSuccessful.
                        case 1:

                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownload.uploadSuccessful.strFeatureValue
                                = gridUploadDownLoadOnPrimaryEvents[e.ColumnIndex, e.RowIndex].Value.ToString();

                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownload.uploadSuccessful.strFeatureValueDesc
                                = gridUploadDownLoadOnPrimaryEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                            break;
                        // Row 2 maps to uploadDownloadFailed; the order is request, upload
                        // successful, failed, download successful.
                        case 2:

                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownload.uploadDownloadFailed.strFeatureValue
                                = gridUploadDownLoadOnPrimaryEvents[e.ColumnIndex, e.RowIndex].Value.ToString();

                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownload.uploadDownloadFailed.strFeatureValueDesc
                                = gridUploadDownLoadOnPrimaryEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                            break;
                        // Row 3 maps to downloadSuccessful. Row 4 or higher matches no case and
                        // only the changed flag remains set.
                        case 3:

                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownload.downloadSuccessful.strFeatureValue
                                = gridUploadDownLoadOnPrimaryEvents[e.ColumnIndex, e.RowIndex].Value.ToString();

                            udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownload.downloadSuccessful.strFeatureValueDesc
                                = gridUploadDownLoadOnPrimaryEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                            // Leaving here ends the format "2" path; uploadDownloadRestoral is
                            // never written in this format.
                            break;
                    }
                }
                else
                {
                    // In other formats, column 1 feeds uploadDownload and column 2 feeds
                    // uploadDownloadRestoral, with the same row order; other columns are ignored.
                    if (e.ColumnIndex == 1)
                    {
                        // Column 1 uses the same row order as the format "2" switch, so row 2 here
                        // is also uploadDownloadFailed.
                        switch (intRowIndex)
                        {
                            // Row 0 in column 1 is the event-side request code; column 2 at row 0
                            // writes the restoral request instead.
                            case 0:

                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownload.uploadDownloadRequest.strFeatureValue
                                    = gridUploadDownLoadOnPrimaryEvents[e.ColumnIndex, e.RowIndex].Value.ToString();

                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownload.uploadDownloadRequest.strFeatureValueDesc
                                    = gridUploadDownLoadOnPrimaryEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                break;
                            case 1:

                                // Because the cell was already checked for null at the top, this
                                // ToString call has a value to convert.
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownload.uploadSuccessful.strFeatureValue
                                    = gridUploadDownLoadOnPrimaryEvents[e.ColumnIndex, e.RowIndex].Value.ToString();

                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownload.uploadSuccessful.strFeatureValueDesc
                                    = gridUploadDownLoadOnPrimaryEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                break;
                            case 2:

                                // Row 2 in column 1 writes the failed code of uploadDownload,
                                // leaving the restoral object alone.
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownload.uploadDownloadFailed.strFeatureValue
                                    = gridUploadDownLoadOnPrimaryEvents[e.ColumnIndex, e.RowIndex].Value.ToString();

                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownload.uploadDownloadFailed.strFeatureValueDesc
                                    = gridUploadDownLoadOnPrimaryEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                break;
                            case 3:

                                // Row 3 is the last row handled from column 1.
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownload.downloadSuccessful.strFeatureValue
                                    = gridUploadDownLoadOnPrimaryEvents[e.ColumnIndex, e.RowIndex].Value.ToString();

                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownload.downloadSuccessful.strFeatureValueDesc
                                    = gridUploadDownLoadOnPrimaryEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                break;
                        }
                    }
                    else if(e.ColumnIndex == 2)
                    {
                        // Column 2 uses the same four rows but writes uploadDownloadRestoral, so a
                        // row's event and restoral codes live in separate objects.
                        switch (intRowIndex)
                        {
                            // Row 0 in column 2 is the restoral request code.
                            case 0:

                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownloadRestoral.uploadDownloadRequest.strFeatureValue
                                    = gridUploadDownLoadOnPrimaryEvents[e.ColumnIndex, e.RowIndex].Value.ToString();

                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownloadRestoral.uploadDownloadRequest.strFeatureValueDesc
                                    = gridUploadDownLoadOnPrimaryEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                break;
                            // Row 1 in column 2 is the restoral upload-successful code.
                            case 1:

                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownloadRestoral.uploadSuccessful.strFeatureValue
                                    = gridUploadDownLoadOnPrimaryEvents[e.ColumnIndex, e.RowIndex].Value.ToString();

                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownloadRestoral.uploadSuccessful.strFeatureValueDesc
                                    = gridUploadDownLoadOnPrimaryEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                break;
                            // Row 2 in column 2 is the restoral failed code.
                            case 2:

                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownloadRestoral.uploadDownloadFailed.strFeatureValue
                                    = gridUploadDownLoadOnPrimaryEvents[e.ColumnIndex, e.RowIndex].Value.ToString();

                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownloadRestoral.uploadDownloadFailed.strFeatureValueDesc
                                    = gridUploadDownLoadOnPrimaryEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                break;
                            // Row 3 in column 2 is the restoral download-successful code; higher
                            // rows are not stored.
                            case 3:

                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownloadRestoral.downloadSuccessful.strFeatureValue
                                    = gridUploadDownLoadOnPrimaryEvents[e.ColumnIndex, e.RowIndex].Value.ToString();

                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownloadRestoral.downloadSuccessful.strFeatureValueDesc
                                    = gridUploadDownLoadOnPrimaryEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                // Columns 0 and 3 or higher match neither branch, so edits there
                                // change nothing in the model.
                                break;
                        }
                    }
                }
            }

        }

        /// <summary>
        /// Copies an edited zone event code into the secondary phone event codes. The row index is
        /// used directly as the zone index.
        /// </summary>
        private void gridSecondaryEvents_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Unlike the upload/download handler, this one does not test the cell for null first,
            // so an empty cell makes ToString throw and the catch drops the edit.
            try
            {
                // Edits are stored only while this flag is true.
                if (boolForFirstTimeLoading == true)
                {
                    // The data is flagged as changed before the secondary format check, so it
                    // stays flagged even if nothing is written.
                    boolValueUpdated = true;

                    // This checks the secondary-line flag, not the primary one, because this grid
                    // belongs to the secondary phone.
                    if (boolCommSecondaryChanged == true)
                        return;
                    // The row is used directly as the zone index, so row 3 edits zones[3]; the
                    // grid's row order must match the order of the zone list.
                    int intRowIndex = e.RowIndex;
                    int intColIndex = e.ColumnIndex;
                    // With format "2" only the even columns 2, 4, 6 and 8 are stored, into zones;
                    // the odd restoral columns are ignored.
                    if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValue == "2")
                    {
                        // This handler switches on the column, unlike the two primary-phone
                        // handlers that switch on the row, because each row here is a zone and
                        // each column a field of it.
                        switch (e.ColumnIndex)
                        {
                            // Columns 0 and 1 have no case in either format, so edits there are
                            // never stored.
                            case 2:
                                // A row index past the end of zones throws, and the catch below
                                // drops the edit.
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zones[e.RowIndex].alarmCode.strFeatureValue
                                    = gridSecondaryEvents[e.ColumnIndex, e.RowIndex].Value.ToString();

                                // The description is set right after the value, so the two stay
                                // equal after any successful edit.
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zones[e.RowIndex].alarmCode.strFeatureValueDesc
                                    = gridSecondaryEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                break;
                            // Column 4 holds the zone's disable code.
                            case 4:

                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zones[e.RowIndex].disableCode.strFeatureValue
                                    = gridSecondaryEvents[e.ColumnIndex, e.RowIndex].Value.ToString();

                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zones[e.RowIndex].disableCode.strFeatureValueDesc
                                    = gridSecondaryEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                break;
                            // Column 6 holds the zone's fault code.
                            case 6:

                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zones[e.RowIndex].faultCode.strFeatureValue
                                    = gridSecondaryEvents[e.ColumnIndex, e.RowIndex].Value.ToString();

                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zones[e.RowIndex].faultCode.strFeatureValueDesc
                                    = gridSecondaryEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                break;
                            // Column 8 holds zoneMaintenance; with format "2", column 9 and higher
                            // match no case.
                            case 8:

                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zones[e.RowIndex].zoneMaintenance.strFeatureValue
                                    = gridSecondaryEvents[e.ColumnIndex, e.RowIndex].Value.ToString();

                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zones[e.RowIndex].zoneMaintenance.strFeatureValueDesc
                                    = gridSecondaryEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                // This break ends the format "2" path; zonesRestoral stays as it
                                // was for every column in this format.
                                break;
                        }
                    }
                    else
                    {
                        // In other formats, even columns 2, 4, 6 and 8 feed zones and odd columns
                        // 3, 5, 7 and 9 feed zonesRestoral for the same field. For example, column
                        // 7 goes to zonesRestoral[row].faultCode.
                        switch (e.ColumnIndex)
                        {
                            // The even-column cases repeat the format "2" cases exactly; only the
                            // odd columns added below differ between the two branches.
                            case 2:
                                // Column 2 writes zones[row].alarmCode; column 3 next to it writes
                                // the matching restoral alarm code.
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zones[e.RowIndex].alarmCode.strFeatureValue
                                    = gridSecondaryEvents[e.ColumnIndex, e.RowIndex].Value.ToString();

                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zones[e.RowIndex].alarmCode.strFeatureValueDesc
                                    = gridSecondaryEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                break;
                            // Column 4 writes zones[row].disableCode, the event-side partner of
                            // column 5.
                            case 4:

                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zones[e.RowIndex].disableCode.strFeatureValue
                                    = gridSecondaryEvents[e.ColumnIndex, e.RowIndex].Value.ToString();

                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zones[e.RowIndex].disableCode.strFeatureValueDesc
                                    = gridSecondaryEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                break;
                            // Column 6 writes zones[row].faultCode, the event-side partner of
                            // column 7.
                            case 6:

                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zones[e.RowIndex].faultCode.strFeatureValue
                                    = gridSecondaryEvents[e.ColumnIndex, e.RowIndex].Value.ToString();

                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zones[e.RowIndex].faultCode.strFeatureValueDesc
                                    = gridSecondaryEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                break;
                            // Column 8 writes zones[row].zoneMaintenance, the event-side partner
                            // of column 9.
                            case 8:

                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zones[e.RowIndex].zoneMaintenance.strFeatureValue
                                    = gridSecondaryEvents[e.ColumnIndex, e.RowIndex].Value.ToString();

                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zones[e.RowIndex].zoneMaintenance.strFeatureValueDesc
                                    = gridSecondaryEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                break;
                            // Column 3 is the restoral partner of column 2: one column higher,
                            // same field, written into zonesRestoral at the same row.
                            case 3:
                                // Here the row index is used with zonesRestoral, so that list
                                // needs at least as many entries as the grid has rows.
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zonesRestoral[e.RowIndex].alarmCode.strFeatureValue
                                    = gridSecondaryEvents[e.ColumnIndex, e.RowIndex].Value.ToString();

                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zonesRestoral[e.RowIndex].alarmCode.strFeatureValueDesc
                                    = gridSecondaryEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                break;
                            // Column 5 pairs with column 4 and writes the restoral disable code
                            // for the zone in this row.
                            case 5:

                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zonesRestoral[e.RowIndex].disableCode.strFeatureValue
                                    = gridSecondaryEvents[e.ColumnIndex, e.RowIndex].Value.ToString();

                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zonesRestoral[e.RowIndex].disableCode.strFeatureValueDesc
                                    = gridSecondaryEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                break;
                            // Column 7 pairs with column 6; writing it leaves zones[row].faultCode
                            // unchanged.
                            case 7:

                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zonesRestoral[e.RowIndex].faultCode.strFeatureValue
                                    = gridSecondaryEvents[e.ColumnIndex, e.RowIndex].Value.ToString();

                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zonesRestoral[e.RowIndex].faultCode.strFeatureValueDesc
                                    = gridSecondaryEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                break;
                            // Column 9 pairs with column 8 and is the last column handled; column
                            // 10 or higher is not stored.
                            case 9:

                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zonesRestoral[e.RowIndex].zoneMaintenance.strFeatureValue
                                    = gridSecondaryEvents[e.ColumnIndex, e.RowIndex].Value.ToString();

                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zonesRestoral[e.RowIndex].zoneMaintenance.strFeatureValueDesc
                                    = gridSecondaryEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                                // After this break the try block ends normally; only an exception
                                // from an index or a null cell reaches the empty catch.
                                break;
                        }
                    }
                }
            }
            catch(Exception ex)
            { 
            
            }
        }

    }//class ends
}// namespace ends
