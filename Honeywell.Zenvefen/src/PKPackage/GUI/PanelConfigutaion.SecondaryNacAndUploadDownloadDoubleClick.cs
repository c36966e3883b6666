/*
 * Handles double-clicks on two event-code grids for the secondary phone, toggling each clicked
 * cell between a fixed code and a placeholder. The cell's BackColor holds the toggle state: Khaki
 * marks a placeholder cell and any other colour marks an active one. Each double-click reads that
 * colour and then flips it. Both handlers pick one of two code sets by comparing the secondary
 * phone's communicationformat value with "2": any other value gets five-character codes, and "2"
 * gets three-character codes. When a cell is switched back on, the row's code is written both to
 * the grid and to the matching field of udtFACPForDataPopulation.
 */
namespace Honeywell.Zenvefen.PKPackage.GUI
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class PanelConfigutaion : Form
    {
        /// <summary>
        /// In the NAC grid, rows come in pairs for each entry. Row r addresses index r / 2 of nACs
        /// (column 1) or nACsRestoral (column 2); even rows set disableCode and odd rows set
        /// faultCode. For example, a double-click on column 2, row 5 in the five-character branch
        /// writes "0ER34" to nACsRestoral[2].faultCode. Rows above 7 match no case, so they only
        /// get the colour change.
        /// </summary>
        private void gridNacEventsSecondary_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // A double-click on column 0 ends here with no change to style, value or
                // configuration.
                if (e.ColumnIndex == 0)
                {
                    return;
                }
                // DataGridView reports row index -1 for the column header row, which has no cell
                // to toggle.
                if (e.RowIndex == -1)
                {
                    return;
                }
                // A null feature value also takes this branch, because string inequality against
                // "2" is true for null. A null object anywhere along this path throws instead, and
                // the catch below handles it.
                if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValue != "2")
                {
                    // A Khaki cell currently shows the placeholder, so this branch turns it back
                    // on. The four style lines undo the Khaki styling so that a selected cell is
                    // drawn with the system highlight again.
                    if (this.gridNacEventsSecondary[e.ColumnIndex, e.RowIndex].Style.BackColor == Color.Khaki)
                    {
                        this.gridNacEventsSecondary[e.ColumnIndex, e.RowIndex].Style.BackColor = Color.White;
                        this.gridNacEventsSecondary[e.ColumnIndex, e.RowIndex].Style.SelectionBackColor = SystemColors.Highlight;
                        this.gridNacEventsSecondary[e.ColumnIndex, e.RowIndex].Style.SelectionForeColor = Color.White;
                        this.gridNacEventsSecondary[e.ColumnIndex, e.RowIndex].Style.ForeColor = Color.Black;
                        // Only columns 1 and 2 have codes. Any other column still reaching this
                        // point keeps its value but has its colours restored.
                        if (e.ColumnIndex == 1)
                        {
                            // Codes are fixed per row rather than remembered. Switching a cell
                            // back on always restores the same code, whatever the cell held before
                            // it was toggled off.
                            switch (e.RowIndex)
                            {
                                case 0:
                                    // Each case writes the configuration field first and then the
                                    // grid cell, so both hold the same string once the case
                                    // completes.
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACs[0].disableCode.strFeatureValue = "ET101";
                                    this.gridNacEventsSecondary[e.ColumnIndex, e.RowIndex].Value = "ET101";
                                    break;

                                case 1:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACs[0].faultCode.strFeatureValue = "0ET32";
                                    this.gridNacEventsSecondary[e.ColumnIndex, e.RowIndex].Value = "0ET32";
                                    break;

                                case 2:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACs[1].disableCode.strFeatureValue = "ET102";
                                    this.gridNacEventsSecondary[e.ColumnIndex, e.RowIndex].Value = "ET102";
                                    break;

                                case 3:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACs[1].faultCode.strFeatureValue = "0ET33";
                                    this.gridNacEventsSecondary[e.ColumnIndex, e.RowIndex].Value = "0ET33";
                                    break;

                                case 4:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACs[2].disableCode.strFeatureValue = "ET103";
                                    this.gridNacEventsSecondary[e.ColumnIndex, e.RowIndex].Value = "ET103";
                                    break;

                                case 5:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACs[2].faultCode.strFeatureValue = "0ET34";
                                    this.gridNacEventsSecondary[e.ColumnIndex, e.RowIndex].Value = "0ET34";
                                    break;

                                case 6:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACs[3].disableCode.strFeatureValue = "ET104";
                                    this.gridNacEventsSecondary[e.ColumnIndex, e.RowIndex].Value = "ET104";
                                    break;

                                case 7:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACs[3].faultCode.strFeatureValue = "0ET35";
                                    this.gridNacEventsSecondary[e.ColumnIndex, e.RowIndex].Value = "0ET35";
                                    break;
                            }
                        }
                        else if (e.ColumnIndex == 2)
                        {
                            // Uses the same row-to-index pairing as column 1, but writes
                            // nACsRestoral and takes codes from the second set.
                            switch (e.RowIndex)
                            {
                                case 0:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACsRestoral[0].disableCode.strFeatureValue = "ER101";
                                    this.gridNacEventsSecondary[e.ColumnIndex, e.RowIndex].Value = "ER101";
                                    break;

                                case 1:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACsRestoral[0].faultCode.strFeatureValue = "0ER32";
                                    this.gridNacEventsSecondary[e.ColumnIndex, e.RowIndex].Value = "0ER32";
                                    break;

                                case 2:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACsRestoral[1].disableCode.strFeatureValue = "ER102";
                                    this.gridNacEventsSecondary[e.ColumnIndex, e.RowIndex].Value = "ER102";
                                    break;

                                case 3:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACsRestoral[1].faultCode.strFeatureValue = "0ER33";
                                    this.gridNacEventsSecondary[e.ColumnIndex, e.RowIndex].Value = "0ER33";
                                    break;

                                case 4:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACsRestoral[2].disableCode.strFeatureValue = "ER103";
                                    this.gridNacEventsSecondary[e.ColumnIndex, e.RowIndex].Value = "ER103";
                                    break;

                                case 5:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACsRestoral[2].faultCode.strFeatureValue = "0ER34";
                                    this.gridNacEventsSecondary[e.ColumnIndex, e.RowIndex].Value = "0ER34";
                                    break;

                                case 6:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACsRestoral[3].disableCode.strFeatureValue = "ER104";
                                    this.gridNacEventsSecondary[e.ColumnIndex, e.RowIndex].Value = "ER104";
                                    break;

                                case 7:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACsRestoral[3].faultCode.strFeatureValue = "0ER35";
                                    this.gridNacEventsSecondary[e.ColumnIndex, e.RowIndex].Value = "0ER35";
                                    break;
                            }
                        }
                        // Runs after the cell has been restyled and rewritten, with the same
                        // column and row and 2 as the third argument. The three-character branch
                        // further down makes no such call.
                        this.checkNACEventCodes(e.ColumnIndex, e.RowIndex, 2);
                    }
                    else
                    {
                        // Switches the cell off. The selection colours are also set to Khaki and
                        // black, so a selected cell still looks Khaki. The next double-click tests
                        // only BackColor.
                        this.gridNacEventsSecondary[e.ColumnIndex, e.RowIndex].Style.BackColor = Color.Khaki;
                        this.gridNacEventsSecondary[e.ColumnIndex, e.RowIndex].Style.SelectionBackColor = Color.Khaki;
                        this.gridNacEventsSecondary[e.ColumnIndex, e.RowIndex].Style.SelectionForeColor = Color.Black;
                        this.gridNacEventsSecondary[e.ColumnIndex, e.RowIndex].Style.ForeColor = Color.Black;
                        // The five-zero placeholder has the same width as this branch's codes.
                        // Only the grid cell changes here; the configuration field keeps the code
                        // it held before.
                        this.gridNacEventsSecondary[e.ColumnIndex, e.RowIndex].Value = "00000";
                        // Also called when a cell is switched off, so it runs on both paths of the
                        // five-character branch.
                        this.checkNACEventCodes(e.ColumnIndex, e.RowIndex, 2);
                    }
                }
                else
                {
                    // Format "2" uses the same toggle but with three-character codes, and only
                    // column 1 has cases. A column 2 cell switched back on gets white styling but
                    // keeps its grid value, and no restoral field is written.
                    if (this.gridNacEventsSecondary[e.ColumnIndex, e.RowIndex].Style.BackColor == Color.Khaki)
                    {
                        this.gridNacEventsSecondary[e.ColumnIndex, e.RowIndex].Style.BackColor = Color.White;
                        this.gridNacEventsSecondary[e.ColumnIndex, e.RowIndex].Style.SelectionBackColor = SystemColors.Highlight;
                        this.gridNacEventsSecondary[e.ColumnIndex, e.RowIndex].Style.SelectionForeColor = Color.White;
                        this.gridNacEventsSecondary[e.ColumnIndex, e.RowIndex].Style.ForeColor = Color.Black;
                        if (e.ColumnIndex == 1)
                        {
                            // Row r maps to nACs[r / 2], with even rows setting disableCode and
                            // odd rows setting faultCode. For example, row 4 sets
                            // nACs[2].disableCode and the grid cell to "526".
                            switch (e.RowIndex)
                            {
                                case 0:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACs[0].disableCode.strFeatureValue = "521";
                                    this.gridNacEventsSecondary[e.ColumnIndex, e.RowIndex].Value = "521";
                                    break;

                                case 1:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACs[0].faultCode.strFeatureValue = "321";
                                    this.gridNacEventsSecondary[e.ColumnIndex, e.RowIndex].Value = "321";
                                    break;

                                case 2:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACs[1].disableCode.strFeatureValue = "522";
                                    this.gridNacEventsSecondary[e.ColumnIndex, e.RowIndex].Value = "522";
                                    break;

                                case 3:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACs[1].faultCode.strFeatureValue = "322";
                                    this.gridNacEventsSecondary[e.ColumnIndex, e.RowIndex].Value = "322";
                                    break;

                                case 4:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACs[2].disableCode.strFeatureValue = "526";
                                    this.gridNacEventsSecondary[e.ColumnIndex, e.RowIndex].Value = "526";
                                    break;

                                case 5:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACs[2].faultCode.strFeatureValue = "326";
                                    this.gridNacEventsSecondary[e.ColumnIndex, e.RowIndex].Value = "326";
                                    break;

                                case 6:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACs[3].disableCode.strFeatureValue = "527";
                                    this.gridNacEventsSecondary[e.ColumnIndex, e.RowIndex].Value = "527";
                                    break;

                                case 7:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACs[3].faultCode.strFeatureValue = "327";
                                    this.gridNacEventsSecondary[e.ColumnIndex, e.RowIndex].Value = "327";
                                    break;
                            }
                        }
                    }
                    else
                    {
                        // Uses the same Khaki styling as the five-character branch, so the colour
                        // test above works the same way for both formats.
                        this.gridNacEventsSecondary[e.ColumnIndex, e.RowIndex].Style.BackColor = Color.Khaki;
                        this.gridNacEventsSecondary[e.ColumnIndex, e.RowIndex].Style.SelectionBackColor = Color.Khaki;
                        this.gridNacEventsSecondary[e.ColumnIndex, e.RowIndex].Style.SelectionForeColor = Color.Black;
                        this.gridNacEventsSecondary[e.ColumnIndex, e.RowIndex].Style.ForeColor = Color.Black;
                        // The three-zero placeholder matches this branch's three-character codes.
                        // As in the other branch, no configuration field is written when a cell is
                        // switched off.
                        this.gridNacEventsSecondary[e.ColumnIndex, e.RowIndex].Value = "000";
                    }
                }
            }
            catch (Exception)
            {
                // Any exception in the handler ends it with this message box. That covers a cell
                // index outside the grid and a null along the configuration path. Style or value
                // changes made before the throw stay in place.
                MessageBox.Show("Error in SIA");
            }
        }

        /// <summary>
        /// In the upload/download grid, four rows map one-to-one onto uploadDownloadRequest,
        /// uploadSuccessful, uploadDownloadFailed and downloadSuccessful. Only column 1 can be
        /// toggled. Unlike the NAC handler, no check method is called after a toggle.
        /// </summary>
        private void gridUploadDownLoadSecondary_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Exceptions from here on are caught and discarded without any message, unlike the NAC
            // handler's message box.
            try
            {
                if (e.ColumnIndex == 0)
                {
                    return;
                }
                if (e.RowIndex == -1)
                {
                    return;
                }
                // Column 2 is excluded as well, so of columns 0 to 2 only column 1 reaches the
                // toggle logic.
                if (e.ColumnIndex == 2)
                {
                    return;
                }
                // Uses the same format test as the NAC handler: any value other than "2", null
                // included, selects the five-character codes.
                if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValue != "2")
                {
                    // A Khaki cell is switched back on: the white styling and the row's
                    // five-character code are restored. Rows past 3 match no case and only get the
                    // styling.
                    if (this.gridUploadDownLoadSecondary[e.ColumnIndex, e.RowIndex].Style.BackColor == Color.Khaki)
                    {
                        this.gridUploadDownLoadSecondary[e.ColumnIndex, e.RowIndex].Style.BackColor = Color.White;
                        this.gridUploadDownLoadSecondary[e.ColumnIndex, e.RowIndex].Style.SelectionBackColor = SystemColors.Highlight;
                        this.gridUploadDownLoadSecondary[e.ColumnIndex, e.RowIndex].Style.SelectionForeColor = Color.White;
                        this.gridUploadDownLoadSecondary[e.ColumnIndex, e.RowIndex].Style.ForeColor = Color.Black;
                        if (e.ColumnIndex == 1)
                        {
                            // Each row addresses its own named field rather than an array index,
                            // so adding a row means adding a case here and another in the
                            // three-character switch below.
                            switch (e.RowIndex)
                            {
                                case 0:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownload.uploadDownloadRequest.strFeatureValue = "000RB";
                                    this.gridUploadDownLoadSecondary[e.ColumnIndex, e.RowIndex].Value = "000RB";
                                    break;

                                case 1:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownload.uploadSuccessful.strFeatureValue = "000RS";
                                    this.gridUploadDownLoadSecondary[e.ColumnIndex, e.RowIndex].Value = "000RS";
                                    break;

                                case 2:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownload.uploadDownloadFailed.strFeatureValue = "000RU";
                                    this.gridUploadDownLoadSecondary[e.ColumnIndex, e.RowIndex].Value = "000RU";
                                    break;

                                case 3:
                                    // Rows 1 and 3 receive the same code, "000RS", in two
                                    // different configuration fields.
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownload.downloadSuccessful.strFeatureValue = "000RS";
                                    this.gridUploadDownLoadSecondary[e.ColumnIndex, e.RowIndex].Value = "000RS";
                                    break;
                            }
                        }
                    }
                    else
                    {
                        // Switching off applies the same Khaki styling as the NAC grid, and
                        // BackColor again carries the toggle state.
                        this.gridUploadDownLoadSecondary[e.ColumnIndex, e.RowIndex].Style.BackColor = Color.Khaki;
                        this.gridUploadDownLoadSecondary[e.ColumnIndex, e.RowIndex].Style.SelectionBackColor = Color.Khaki;
                        this.gridUploadDownLoadSecondary[e.ColumnIndex, e.RowIndex].Style.SelectionForeColor = Color.Black;
                        this.gridUploadDownLoadSecondary[e.ColumnIndex, e.RowIndex].Style.ForeColor = Color.Black;
                        // Only the grid cell gets the five-zero placeholder; the matching
                        // configuration field keeps its previous code.
                        this.gridUploadDownLoadSecondary[e.ColumnIndex, e.RowIndex].Value = "00000";
                    }
                }
                else
                {
                    // Format "2" toggle with three-character codes; only column 1 can reach this
                    // point.
                    if (this.gridUploadDownLoadSecondary[e.ColumnIndex, e.RowIndex].Style.BackColor == Color.Khaki)
                    {
                        this.gridUploadDownLoadSecondary[e.ColumnIndex, e.RowIndex].Style.BackColor = Color.White;
                        this.gridUploadDownLoadSecondary[e.ColumnIndex, e.RowIndex].Style.SelectionBackColor = SystemColors.Highlight;
                        this.gridUploadDownLoadSecondary[e.ColumnIndex, e.RowIndex].Style.SelectionForeColor = Color.White;
                        this.gridUploadDownLoadSecondary[e.ColumnIndex, e.RowIndex].Style.ForeColor = Color.Black;
                        if (e.ColumnIndex == 1)
                        {
                            // One case per row. For example, row 2 writes "413" to
                            // uploadDownloadFailed and to the grid cell.
                            switch (e.RowIndex)
                            {
                                case 0:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownload.uploadDownloadRequest.strFeatureValue = "411";
                                    this.gridUploadDownLoadSecondary[e.ColumnIndex, e.RowIndex].Value = "411";
                                    break;

                                case 1:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownload.uploadSuccessful.strFeatureValue = "416";
                                    this.gridUploadDownLoadSecondary[e.ColumnIndex, e.RowIndex].Value = "416";
                                    break;

                                case 2:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownload.uploadDownloadFailed.strFeatureValue = "413";
                                    this.gridUploadDownLoadSecondary[e.ColumnIndex, e.RowIndex].Value = "413";
                                    break;

                                case 3:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownload.downloadSuccessful.strFeatureValue = "412";
                                    this.gridUploadDownLoadSecondary[e.ColumnIndex, e.RowIndex].Value = "412";
                                    break;
                            }
                        }
                    }
                    else
                    {
                        // Uses the same Khaki styling as the five-character branch, so a later
                        // double-click sees BackColor as Khaki and switches the cell back on.
                        this.gridUploadDownLoadSecondary[e.ColumnIndex, e.RowIndex].Style.BackColor = Color.Khaki;
                        this.gridUploadDownLoadSecondary[e.ColumnIndex, e.RowIndex].Style.SelectionBackColor = Color.Khaki;
                        this.gridUploadDownLoadSecondary[e.ColumnIndex, e.RowIndex].Style.SelectionForeColor = Color.Black;
                        this.gridUploadDownLoadSecondary[e.ColumnIndex, e.RowIndex].Style.ForeColor = Color.Black;
                        // The three-zero placeholder matches this branch's code width. The
                        // configuration field is left unchanged, and any exception up to here is
                        // dropped silently by the empty catch.
                        this.gridUploadDownLoadSecondary[e.ColumnIndex, e.RowIndex].Value = "000";
                    }
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
