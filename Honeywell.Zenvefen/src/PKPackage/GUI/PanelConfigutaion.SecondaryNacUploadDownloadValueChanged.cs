/*
 * Copies event codes typed into two grids for the secondary phone into the panel configuration:
 * one grid holds notification circuit codes and the other holds upload and download codes. Both
 * handlers follow the same steps. They return while loading, set boolValueUpdated, and return
 * again when boolCommSecondaryChanged is true. They then choose a target object from the
 * communication format and the edited column, and choose a field within it from the row. Each
 * write copies one cell's text into both strFeatureValue and strFeatureValueDesc of a single code.
 * The configuration is reached through the class name rather than this instance, so every handler
 * writes to the same shared object.
 */
using System;
using System.Windows.Forms;
using Honeywell.Zenvefen.PKPackage.Panel;
using Honeywell.Zenvefen.PKPackage.GUI;
namespace Honeywell.Zenvefen.PKPackage.GUI
{
    partial class PanelConfigutaion
    {
        #region events

        #region Upload Download Events

        /// <summary>
        /// Copies an edited cell of the backup line's notification circuit grid into the panel
        /// configuration. Rows 0 to 7 cover four circuits, two rows each. The circuit index is row
        /// / 2; an even row holds the disable code and an odd row the fault code. For example, row
        /// 5 maps to nACs[2].faultCode and row 6 to nACs[3].disableCode.
        /// </summary>
        private void gridNacEventsSecondary_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Any exception is reported to the user. A cell whose Value is null throws on ToString, so the
            // configuration keeps its old code while boolValueUpdated has already been set.
            try
            {
                // While this flag is false, edits are neither recorded nor marked as changes. This
                // keeps the grid being filled from the configuration from counting as a user edit.
                if (boolForFirstTimeLoading == false)
                    return;
                // This is set before the secondary check below, so an edit counts as a change even
                // when nothing is written to the configuration.
                boolValueUpdated = true;
                //If no Secondary Comm is Installed then donot do anything.
                if (boolCommSecondaryChanged == true)
                    return;

                // Only row indexes 0 to 7 match a case. Any other row, including a negative header
                // index, changes nothing.
                int intRow = e.RowIndex;

                //If Comm Format is Point ID then ColId will be two only Index else will be verify the column id 
                if (PanelConfigutaion.udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValue == "2")
                {
                    // With format "2", the edited column is not checked. An edit in any column is
                    // written to nACs and never to nACsRestoral, so this grid only needs one code
                    // column per row for that format.
                    switch (intRow)
                    {
                        // In every case, strFeatureValue and strFeatureValueDesc both receive the
                        // same cell text.
                        case 0:
                            // Row 0 under format "2": the text of the edited cell becomes
                            // nACs[0].disableCode, whichever column that cell is in. The grid
                            // indexer takes the column first and the row second, so
                            // [e.ColumnIndex, e.RowIndex] is exactly the cell that raised the
                            // event.
                            PanelConfigutaion.udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACs[0].disableCode.strFeatureValue = gridNacEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                            // The description comes from a second read of the same cell rather
                            // than from the value just stored. Nothing between the two reads
                            // changes the cell, so both fields end up equal. If the read above
                            // throws, this line is skipped and neither field changes.
                            PanelConfigutaion.udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACs[0].disableCode.strFeatureValueDesc = gridNacEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                            break;
                        case 1:
                            // Row 1 is the odd row of the first pair: 1 / 2 = 0 selects circuit 0,
                            // and the odd row selects faultCode.
                            PanelConfigutaion.udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACs[0].faultCode.strFeatureValue = gridNacEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                            PanelConfigutaion.udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACs[0].faultCode.strFeatureValueDesc = gridNacEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                            break;
                        case 2:
                            // Row 2 starts the second pair: 2 / 2 = 1 and the row is even, so the
                            // cell text goes to nACs[1].disableCode.
                            PanelConfigutaion.udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACs[1].disableCode.strFeatureValue = gridNacEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                            PanelConfigutaion.udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACs[1].disableCode.strFeatureValueDesc = gridNacEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                            break;
                        case 3:
                            // Row 3: integer division gives 3 / 2 = 1, and the row is odd, so this
                            // is nACs[1].faultCode.
                            PanelConfigutaion.udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACs[1].faultCode.strFeatureValue = gridNacEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                            PanelConfigutaion.udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACs[1].faultCode.strFeatureValueDesc = gridNacEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                            break;
                        case 4:
                            // Row 4: 4 / 2 = 2 and the row is even, so this is
                            // nACs[2].disableCode. Under format "2", an edit in column 2 of this
                            // row also lands here and not in nACsRestoral.
                            PanelConfigutaion.udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACs[2].disableCode.strFeatureValue = gridNacEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                            PanelConfigutaion.udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACs[2].disableCode.strFeatureValueDesc = gridNacEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                            break;
                        case 5:
                            // Like every case, this overwrites the stored fault code with the cell
                            // text as it stands. This handler does not parse, trim or compare
                            // against the old value.
                            PanelConfigutaion.udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACs[2].faultCode.strFeatureValue = gridNacEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                            PanelConfigutaion.udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACs[2].faultCode.strFeatureValueDesc = gridNacEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                            break;
                        case 6:
                            // The fourth circuit's pair begins here, and index 3 is used. If nACs
                            // held fewer than four entries, the index error would be caught below
                            // and shown as a message.
                            PanelConfigutaion.udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACs[3].disableCode.strFeatureValue = gridNacEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                            PanelConfigutaion.udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACs[3].disableCode.strFeatureValueDesc = gridNacEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                            break;
                        case 7:
                            // Row 7 is the highest row with a case: 7 / 2 = 3 and the row is odd,
                            // so this is nACs[3].faultCode. A row 8 would match no case and write
                            // nothing.
                            PanelConfigutaion.udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACs[3].faultCode.strFeatureValue = gridNacEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                            PanelConfigutaion.udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACs[3].faultCode.strFeatureValueDesc = gridNacEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                            break;
                    }
                }
                else if (e.ColumnIndex == 1)
                {

                    // Column 1 writes the normal codes into nACs. It uses the same row mapping as
                    // the format "2" branch.
                    switch (intRow)
                    {
                        case 0:
                            // Column 1, row 0: same target as row 0 of the format "2" branch,
                            // nACs[0].disableCode. Here the column has already been checked, so
                            // edits in column 0 never reach this switch.
                            PanelConfigutaion.udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACs[0].disableCode.strFeatureValue = gridNacEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                            PanelConfigutaion.udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACs[0].disableCode.strFeatureValueDesc = gridNacEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                            break;
                        case 1:
                            // Column 1, row 1 sets nACs[0].faultCode. The cell read here is always
                            // in column 1, because that is the only column that enters this
                            // branch.
                            PanelConfigutaion.udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACs[0].faultCode.strFeatureValue = gridNacEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                            PanelConfigutaion.udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACs[0].faultCode.strFeatureValueDesc = gridNacEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                            break;
                        case 2:
                            // Column 1, row 2 sets nACs[1].disableCode. If the row mapping
                            // changes, the identical switch in the format "2" branch must change
                            // with it, or the two formats will store the same row in different
                            // circuits.
                            PanelConfigutaion.udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACs[1].disableCode.strFeatureValue = gridNacEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                            PanelConfigutaion.udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACs[1].disableCode.strFeatureValueDesc = gridNacEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                            break;
                        case 3:
                            // Column 1, row 3: 3 / 2 = 1 and the row is odd, so this is
                            // nACs[1].faultCode.
                            PanelConfigutaion.udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACs[1].faultCode.strFeatureValue = gridNacEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                            PanelConfigutaion.udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACs[1].faultCode.strFeatureValueDesc = gridNacEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                            break;
                        case 4:
                            // Column 1, row 4 sets nACs[2].disableCode. An edit in column 2 of the
                            // same row would go to nACsRestoral[2] instead.
                            PanelConfigutaion.udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACs[2].disableCode.strFeatureValue = gridNacEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                            PanelConfigutaion.udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACs[2].disableCode.strFeatureValueDesc = gridNacEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                            break;
                        case 5:
                            // Column 1, row 5 sets nACs[2].faultCode. Both fields are written in
                            // order, the value first and then the description.
                            PanelConfigutaion.udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACs[2].faultCode.strFeatureValue = gridNacEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                            PanelConfigutaion.udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACs[2].faultCode.strFeatureValueDesc = gridNacEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                            break;
                        case 6:
                            // Column 1, row 6 sets nACs[3].disableCode, the last circuit's disable
                            // code.
                            PanelConfigutaion.udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACs[3].disableCode.strFeatureValue = gridNacEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                            PanelConfigutaion.udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACs[3].disableCode.strFeatureValueDesc = gridNacEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                            break;
                        case 7:
                            // Column 1, row 7 sets nACs[3].faultCode, the last case in this
                            // switch.
                            PanelConfigutaion.udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACs[3].faultCode.strFeatureValue = gridNacEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                            PanelConfigutaion.udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACs[3].faultCode.strFeatureValueDesc = gridNacEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                            break;
                    }
                }
                else if (e.ColumnIndex == 2)
                {

                    // Column 2 writes the restoral codes into nACsRestoral, using the same row
                    // mapping. An edit in column 0 or any column past 2 changes nothing.
                    switch (intRow)
                    {
                        case 0:
                            // Column 2, row 0 writes nACsRestoral[0].disableCode and leaves
                            // nACs[0] untouched. A circuit's normal and restoral codes are edited
                            // separately, one in each column.
                            PanelConfigutaion.udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACsRestoral[0].disableCode.strFeatureValue = gridNacEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                            PanelConfigutaion.udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACsRestoral[0].disableCode.strFeatureValueDesc = gridNacEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                            break;
                        case 1:
                            // Column 2, row 1: the column selects this branch, then 1 / 2 = 0 and
                            // the odd row select nACsRestoral[0].faultCode.
                            PanelConfigutaion.udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACsRestoral[0].faultCode.strFeatureValue = gridNacEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                            PanelConfigutaion.udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACsRestoral[0].faultCode.strFeatureValueDesc = gridNacEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                            break;
                        case 2:
                            // Column 2, row 2 sets nACsRestoral[1].disableCode.
                            PanelConfigutaion.udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACsRestoral[1].disableCode.strFeatureValue = gridNacEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                            PanelConfigutaion.udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACsRestoral[1].disableCode.strFeatureValueDesc = gridNacEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                            break;
                        case 3:
                            // Column 2, row 3 sets nACsRestoral[1].faultCode. The same row in
                            // column 1 would set nACs[1].faultCode.
                            PanelConfigutaion.udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACsRestoral[1].faultCode.strFeatureValue = gridNacEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                            PanelConfigutaion.udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACsRestoral[1].faultCode.strFeatureValueDesc = gridNacEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                            break;
                        case 4:
                            // Column 2, row 4 sets nACsRestoral[2].disableCode. As in every case,
                            // the description is given the same text as the value.
                            PanelConfigutaion.udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACsRestoral[2].disableCode.strFeatureValue = gridNacEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                            PanelConfigutaion.udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACsRestoral[2].disableCode.strFeatureValueDesc = gridNacEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                            break;
                        case 5:
                            // Column 2, row 5 sets nACsRestoral[2].faultCode.
                            PanelConfigutaion.udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACsRestoral[2].faultCode.strFeatureValue = gridNacEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                            PanelConfigutaion.udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACsRestoral[2].faultCode.strFeatureValueDesc = gridNacEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                            break;
                        case 6:
                            // Column 2, row 6 uses index 3, so nACsRestoral needs at least four
                            // entries, just as nACs does.
                            PanelConfigutaion.udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACsRestoral[3].disableCode.strFeatureValue = gridNacEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                            PanelConfigutaion.udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACsRestoral[3].disableCode.strFeatureValueDesc = gridNacEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                            break;
                        case 7:
                            // Column 2, row 7 sets nACsRestoral[3].faultCode, the last restoral
                            // field this grid can reach.
                            PanelConfigutaion.udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACsRestoral[3].faultCode.strFeatureValue = gridNacEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                            PanelConfigutaion.udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACsRestoral[3].faultCode.strFeatureValueDesc = gridNacEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                // Only ex.Message is shown, with no caption, and the exception is not rethrown.
                // The grid therefore keeps the edited text even when the configuration did not
                // take it, and this handler does not reset boolValueUpdated.
                MessageBox.Show(ex.Message);
            }
        }
        #endregion

        #region Upload Download Events

        /// <summary>
        /// Copies an edited cell of the backup line's upload/download grid into the panel
        /// configuration. Row 0 is the upload/download request, row 1 is upload successful, row 2
        /// is upload/download failed and row 3 is download successful.
        /// </summary>
        private void gridUploadDownLoadSecondary_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // As in the notification circuit handler, failures are reported to the user. A null cell value
            // leaves the old code in place after the change flag is already set.
            try
            {
                // Edits are ignored until this flag is true, so filling the grid does not mark the
                // screen as changed.
                if (boolForFirstTimeLoading == false)
                    return;
                // The change flag is raised before the secondary check, so it also goes up when
                // the write below is skipped.
                boolValueUpdated = true;
                //If no Secondary Comm is Installed then donot do anything.
                if (boolCommSecondaryChanged == true)
                    return;

                // Only rows 0 to 3 have a case. Other rows change nothing.
                int intRow = e.RowIndex;

                //If Comm Format is Point ID then ColId will be two only Index else will be verify the column id 
                if (PanelConfigutaion.udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValue == "2")
                {
                    // With format "2", the column is not checked, and every edit goes to
                    // uploadDownload, never to uploadDownloadRestoral.
                    switch (intRow)
                    {
                        // Both the value and its description get the same cell text.
                        case 0:
                            // Row 0 under format "2": the text of the edited cell becomes
                            // uploadDownload.uploadDownloadRequest, whichever column that cell is
                            // in.
                            PanelConfigutaion.udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownload.uploadDownloadRequest.strFeatureValue = gridUploadDownLoadSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                            // The description is read from the cell again rather than copied from
                            // the field above. If the first read throws, this line never runs and
                            // both fields keep their old text.
                            PanelConfigutaion.udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownload.uploadDownloadRequest.strFeatureValueDesc = gridUploadDownLoadSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                            break;
                        case 1:
                            // Row 1 under format "2" sets uploadDownload.uploadSuccessful.
                            PanelConfigutaion.udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownload.uploadSuccessful.strFeatureValue = gridUploadDownLoadSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                            PanelConfigutaion.udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownload.uploadSuccessful.strFeatureValueDesc = gridUploadDownLoadSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                            break;
                        case 2:
                            // Row 2 under format "2" sets uploadDownload.uploadDownloadFailed.
                            PanelConfigutaion.udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownload.uploadDownloadFailed.strFeatureValue = gridUploadDownLoadSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                            PanelConfigutaion.udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownload.uploadDownloadFailed.strFeatureValueDesc = gridUploadDownLoadSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                            break;
                        case 3:
                            // Row 3 is the last case: it sets uploadDownload.downloadSuccessful.
                            // Row 4 or higher matches no case and writes nothing.
                            PanelConfigutaion.udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownload.downloadSuccessful.strFeatureValue = gridUploadDownLoadSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                            PanelConfigutaion.udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownload.downloadSuccessful.strFeatureValueDesc = gridUploadDownLoadSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                            break;
                    }
                }
                else if (e.ColumnIndex == 1)
                {

                    // Column 1 holds the normal codes and writes them to uploadDownload.
                    switch (intRow)
                    {
                        case 0:
                            // Column 1, row 0 sets the same field as the format "2" case,
                            // uploadDownload.uploadDownloadRequest. The row order of this switch
                            // and the one above must stay in step.
                            PanelConfigutaion.udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownload.uploadDownloadRequest.strFeatureValue = gridUploadDownLoadSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                            PanelConfigutaion.udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownload.uploadDownloadRequest.strFeatureValueDesc = gridUploadDownLoadSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                            break;
                        case 1:
                            // Column 1, row 1 sets uploadDownload.uploadSuccessful.
                            PanelConfigutaion.udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownload.uploadSuccessful.strFeatureValue = gridUploadDownLoadSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                            PanelConfigutaion.udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownload.uploadSuccessful.strFeatureValueDesc = gridUploadDownLoadSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                            break;
                        case 2:
                            // Column 1, row 2 sets uploadDownload.uploadDownloadFailed.
                            PanelConfigutaion.udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownload.uploadDownloadFailed.strFeatureValue = gridUploadDownLoadSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                            PanelConfigutaion.udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownload.uploadDownloadFailed.strFeatureValueDesc = gridUploadDownLoadSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                            break;
                        case 3:
                            // Column 1, row 3 sets uploadDownload.downloadSuccessful, the last
                            // normal code in this grid.
                            PanelConfigutaion.udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownload.downloadSuccessful.strFeatureValue = gridUploadDownLoadSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                            PanelConfigutaion.udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownload.downloadSuccessful.strFeatureValueDesc = gridUploadDownLoadSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                            break;
                    }
                }
                else if (e.ColumnIndex == 2)
                {

                    // Column 2 holds the restoral codes and writes them to uploadDownloadRestoral.
                    // Edits in other columns change nothing.
                    switch (intRow)
                    {
                        case 0:
                            // Column 2, row 0 writes uploadDownloadRestoral.uploadDownloadRequest
                            // and leaves the normal code in uploadDownload untouched.
                            PanelConfigutaion.udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownloadRestoral.uploadDownloadRequest.strFeatureValue = gridUploadDownLoadSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                            PanelConfigutaion.udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownloadRestoral.uploadDownloadRequest.strFeatureValueDesc = gridUploadDownLoadSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                            break;
                        case 1:
                            // Column 2, row 1 sets uploadDownloadRestoral.uploadSuccessful. The
                            // same row in column 1 would set uploadDownload.uploadSuccessful.
                            PanelConfigutaion.udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownloadRestoral.uploadSuccessful.strFeatureValue = gridUploadDownLoadSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                            PanelConfigutaion.udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownloadRestoral.uploadSuccessful.strFeatureValueDesc = gridUploadDownLoadSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                            break;
                        case 2:
                            // Column 2, row 2 sets uploadDownloadRestoral.uploadDownloadFailed.
                            PanelConfigutaion.udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownloadRestoral.uploadDownloadFailed.strFeatureValue = gridUploadDownLoadSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                            PanelConfigutaion.udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownloadRestoral.uploadDownloadFailed.strFeatureValueDesc = gridUploadDownLoadSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                            break;
                        case 3:
                            // Column 2, row 3 sets uploadDownloadRestoral.downloadSuccessful, the
                            // last restoral field this grid can reach.
                            PanelConfigutaion.udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownloadRestoral.downloadSuccessful.strFeatureValue = gridUploadDownLoadSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                            PanelConfigutaion.udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownloadRestoral.downloadSuccessful.strFeatureValueDesc = gridUploadDownLoadSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are reported the same way as in the notification circuit handler. Once
                // the message box closes, the handler returns with no rollback, so
                // boolValueUpdated stays true even though nothing was stored.
                MessageBox.Show(ex.Message);
            }
        }
        #endregion
        #endregion

    }
}
