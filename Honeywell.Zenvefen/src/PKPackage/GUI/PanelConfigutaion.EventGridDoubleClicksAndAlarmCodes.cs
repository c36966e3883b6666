using System;
using System.Windows.Forms;
using System.Drawing;
using Honeywell.Zenvefen.PKPackage.Panel;

namespace Honeywell.Zenvefen.PKPackage.GUI
{
    #region PanelConfigutaion
    //-------------------------------------------------------------------------
    //-------------------------------------------------------------------------
    //-------------------------------------------------------------------------
    ///<summary>
    /// 	<para> Creates the  Conventional Panel Form in to which various Panel configuration options are done. </para>
    /// </summary>
    //-------------------------------------------------------------------------
    //-------------------------------------------------------------------------
    //-------------------------------------------------------------------------
    //-------------------------------------------------------------------------
    public partial class PanelConfigutaion : System.Windows.Forms.Form
    {
        /// <summary>
        /// cell double click event handler for NAC events grid
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridNacEvents_CellMouseDoubleClick(Object sender, DataGridViewCellMouseEventArgs e)
        {
            // Any exception in this handler ends in the "Error in SIA" box, in the Ademco branch
            // too. Style changes made before the throw stay on the cell.
            try
            {
                //if the user clicked the title return nothing
                if (e.ColumnIndex == 0)
                    return;
                //if -1 entered return nothing
                if (e.RowIndex == -1)
                    return;

                //if the locale is other than US..the events are as per SIA
                if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValue != "2")
                {
                    ////if khaki, we need to blacken it...if black, khaki.
                    if (gridNacEvents[e.ColumnIndex, e.RowIndex].Style.BackColor == Color.Khaki)
                    {
                        //change color
                        gridNacEvents[e.ColumnIndex, e.RowIndex].Style.BackColor = Color.White;
                        // This puts back the usual selection colours, so a selected cell that is
                        // on looks like any other selected cell.
                        gridNacEvents[e.ColumnIndex, e.RowIndex].Style.SelectionBackColor = SystemColors.Highlight;
                        gridNacEvents[e.ColumnIndex, e.RowIndex].Style.SelectionForeColor = Color.White;
                        gridNacEvents[e.ColumnIndex, e.RowIndex].Style.ForeColor = Color.Black;

                        //if clicked is SIA
                        if (e.ColumnIndex == 1)
                        {
                            // Rows come in pairs for each NAC. An even row sets disableCode and an
                            // odd row sets faultCode of nACs[row / 2]. For example, row 5 sets
                            // nACs[2].faultCode. Rows above 7 match no case, so the cell turns
                            // white and the model is left as it was.
                            switch (e.RowIndex)
                            {
                                //in panel instance populate the NAC fire alarm event code
                                case 0:
                                    // The model and the cell get the same string, so the grid
                                    // shows exactly what is written into the configuration data.
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACs[0].disableCode.strFeatureValue = "ET101";
                                    gridNacEvents[e.ColumnIndex, e.RowIndex].Value = "ET101";
                                    break;

                                //in panel instance populate the NAC trouble event code
                                case 1:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACs[0].faultCode.strFeatureValue = "0ET32";
                                    gridNacEvents[e.ColumnIndex, e.RowIndex].Value = "0ET32";
                                    break;

                                //in panel instance populate the NAC fire alarm event code
                                case 2:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACs[1].disableCode.strFeatureValue = "ET102";
                                    gridNacEvents[e.ColumnIndex, e.RowIndex].Value = "ET102";
                                    break;

                                //in panel instance populate the NAC trouble event code
                                case 3:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACs[1].faultCode.strFeatureValue = "0ET33";
                                    gridNacEvents[e.ColumnIndex, e.RowIndex].Value = "0ET33";
                                    break;

                                //in panel instance populate the NAC fire alarm event code
                                case 4:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACs[2].disableCode.strFeatureValue = "ET103";
                                    gridNacEvents[e.ColumnIndex, e.RowIndex].Value = "ET103";
                                    break;

                                //in panel instance populate the NAC trouble event code
                                case 5:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACs[2].faultCode.strFeatureValue = "0ET34";
                                    gridNacEvents[e.ColumnIndex, e.RowIndex].Value = "0ET34";
                                    break;

                                //in panel instance populate the NAC fire alarm event code
                                case 6:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACs[3].disableCode.strFeatureValue = "ET104";
                                    gridNacEvents[e.ColumnIndex, e.RowIndex].Value = "ET104";
                                    break;

                                //in panel instance populate the NAC trouble event code
                                case 7:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACs[3].faultCode.strFeatureValue = "0ET35";
                                    gridNacEvents[e.ColumnIndex, e.RowIndex].Value = "0ET35";
                                    break;
                            }
                        }
                        //if clicked is SIA Restoral
                        else if (e.ColumnIndex == 2)
                        {
                            // This uses the same row pairing as the column 1 switch, but writes
                            // into nACsRestoral instead of nACs. Row 6 sets
                            // nACsRestoral[3].disableCode.
                            switch (e.RowIndex)
                            {
                                //in panel instance populate the NAC fire alarm event code
                                case 0:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACsRestoral[0].disableCode.strFeatureValue = "ER101";
                                    gridNacEvents[e.ColumnIndex, e.RowIndex].Value = "ER101";
                                    break;

                                //in panel instance populate the NAC trouble event code
                                case 1:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACsRestoral[0].faultCode.strFeatureValue = "0ER32";
                                    gridNacEvents[e.ColumnIndex, e.RowIndex].Value = "0ER32";
                                    break;

                                //in panel instance populate the NAC fire alarm event code
                                case 2:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACsRestoral[1].disableCode.strFeatureValue = "ER102";
                                    gridNacEvents[e.ColumnIndex, e.RowIndex].Value = "ER102";
                                    break;

                                //in panel instance populate the NAC trouble event code
                                case 3:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACsRestoral[1].faultCode.strFeatureValue = "0ER33";
                                    gridNacEvents[e.ColumnIndex, e.RowIndex].Value = "0ER33";
                                    break;

                                //in panel instance populate the NAC fire alarm event code
                                case 4:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACsRestoral[2].disableCode.strFeatureValue = "ER103";
                                    gridNacEvents[e.ColumnIndex, e.RowIndex].Value = "ER103";
                                    break;

                                //in panel instance populate the NAC trouble event code
                                case 5:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACsRestoral[2].faultCode.strFeatureValue = "0ER34";
                                    gridNacEvents[e.ColumnIndex, e.RowIndex].Value = "0ER34";
                                    break;

                                //in panel instance populate the NAC fire alarm event code
                                case 6:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACsRestoral[3].disableCode.strFeatureValue = "ER104";
                                    gridNacEvents[e.ColumnIndex, e.RowIndex].Value = "ER104";
                                    break;

                                //in panel instance populate the NAC trouble event code
                                case 7:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACsRestoral[3].faultCode.strFeatureValue = "0ER35";
                                    gridNacEvents[e.ColumnIndex, e.RowIndex].Value = "0ER35";
                                    break;
                            }
                        }
                        //Appends '1' for COM1 and '2' for COM2
                        checkNACEventCodes(e.ColumnIndex, e.RowIndex, 1);
                    }
                    else
                    {
                        //change color
                        gridNacEvents[e.ColumnIndex, e.RowIndex].Style.BackColor = Color.Khaki;
                        // The selection colours are set to khaki and black so the cell still looks
                        // off while it stays selected after the double-click.
                        gridNacEvents[e.ColumnIndex, e.RowIndex].Style.SelectionBackColor = Color.Khaki;
                        gridNacEvents[e.ColumnIndex, e.RowIndex].Style.SelectionForeColor = Color.Black;
                        gridNacEvents[e.ColumnIndex, e.RowIndex].Style.ForeColor = Color.Black;

                        //Inits the cell to empty value when the cell is not double clicked
                        gridNacEvents[e.ColumnIndex, e.RowIndex].Value = "00000";

                        //Appends '1' for COM1 and '2' for COM2
                        checkNACEventCodes(e.ColumnIndex, e.RowIndex, 1);
                    }
                }
                //if the locale is US..the events are as per ADEMCO
                else
                {
                    //if khaki, we need to blacken it...if black, khaki.
                    if (gridNacEvents[e.ColumnIndex, e.RowIndex].Style.BackColor == Color.Khaki)
                    {
                        //change color
                        gridNacEvents[e.ColumnIndex, e.RowIndex].Style.BackColor = Color.White;
                        gridNacEvents[e.ColumnIndex, e.RowIndex].Style.SelectionBackColor = SystemColors.Highlight;
                        gridNacEvents[e.ColumnIndex, e.RowIndex].Style.SelectionForeColor = Color.White;
                        gridNacEvents[e.ColumnIndex, e.RowIndex].Style.ForeColor = Color.Black;

                        //if clicked is ADEMCO
                        if (e.ColumnIndex == 1)
                        {
                            // Ademco uses the same row-to-NAC pairing as SIA, but with
                            // three-character codes. Only column 1 is handled, so a double-click
                            // in column 2 changes the colour and leaves the model and the cell
                            // value as they were.
                            switch (e.RowIndex)
                            {
                                //in panel instance populate the NAC fire alarm event code
                                case 0:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACs[0].disableCode.strFeatureValue = "521";
                                    gridNacEvents[e.ColumnIndex, e.RowIndex].Value = "521";
                                    break;

                                //in panel instance populate the NAC trouble event code
                                case 1:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACs[0].faultCode.strFeatureValue = "321";
                                    gridNacEvents[e.ColumnIndex, e.RowIndex].Value = "321";
                                    break;

                                //in panel instance populate the NAC fire alarm event code
                                case 2:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACs[1].disableCode.strFeatureValue = "522";
                                    gridNacEvents[e.ColumnIndex, e.RowIndex].Value = "522";
                                    break;

                                //in panel instance populate the NAC trouble event code
                                case 3:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACs[1].faultCode.strFeatureValue = "322";
                                    gridNacEvents[e.ColumnIndex, e.RowIndex].Value = "322";
                                    break;

                                //in panel instance populate the NAC fire alarm event code
                                case 4:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACs[2].disableCode.strFeatureValue = "526";
                                    gridNacEvents[e.ColumnIndex, e.RowIndex].Value = "526";
                                    break;

                                //in panel instance populate the NAC trouble event code
                                case 5:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACs[2].faultCode.strFeatureValue = "326";
                                    gridNacEvents[e.ColumnIndex, e.RowIndex].Value = "326";
                                    break;

                                //in panel instance populate the NAC fire alarm event code
                                case 6:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACs[3].disableCode.strFeatureValue = "527";
                                    gridNacEvents[e.ColumnIndex, e.RowIndex].Value = "527";
                                    break;

                                //in panel instance populate the NAC trouble event code
                                case 7:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACs[3].faultCode.strFeatureValue = "327";
                                    gridNacEvents[e.ColumnIndex, e.RowIndex].Value = "327";
                                    break;
                            }
                        }
                    }
                    else
                    {
                        //change color
                        gridNacEvents[e.ColumnIndex, e.RowIndex].Style.BackColor = Color.Khaki;
                        gridNacEvents[e.ColumnIndex, e.RowIndex].Style.SelectionBackColor = Color.Khaki;
                        gridNacEvents[e.ColumnIndex, e.RowIndex].Style.SelectionForeColor = Color.Black;
                        gridNacEvents[e.ColumnIndex, e.RowIndex].Style.ForeColor = Color.Black;

                        //Inits the cell to empty value when the cell is not double clicked
                        gridNacEvents[e.ColumnIndex, e.RowIndex].Value = "000";
                    }
                }
            }
            catch (Exception)
            {
                MessageBox.Show("Error in SIA");
            }
        }//end of event handler

        /// <summary>
        /// cell double click event handler for Upload Download events grid in Primary tab
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridUploadDownLoadOnPrimaryEvents_CellMouseDoubleClick(Object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                //if the user clicked the title return nothing
                if (e.ColumnIndex == 0)
                    return;
                //if -1 entered return nothing
                if (e.RowIndex == -1)
                    return;
                //if event selected for restoral then dont do anything
                if (e.ColumnIndex == 2)
                    return;

                //if the locale is other than US..the events are as per SIA
                if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValue != "2")
                {
                    ////if khaki, we need to blacken it...if black, khaki.
                    if (gridUploadDownLoadOnPrimaryEvents[e.ColumnIndex, e.RowIndex].Style.BackColor == Color.Khaki)
                    {
                        //change color
                        gridUploadDownLoadOnPrimaryEvents[e.ColumnIndex, e.RowIndex].Style.BackColor = Color.White;
                        gridUploadDownLoadOnPrimaryEvents[e.ColumnIndex, e.RowIndex].Style.SelectionBackColor = SystemColors.Highlight;
                        gridUploadDownLoadOnPrimaryEvents[e.ColumnIndex, e.RowIndex].Style.SelectionForeColor = Color.White;
                        gridUploadDownLoadOnPrimaryEvents[e.ColumnIndex, e.RowIndex].Style.ForeColor = Color.Black;

                        //if clicked is SIA
                        if (e.ColumnIndex == 1)
                        {
                            switch (e.RowIndex)
                            {
                                //in panel instance populate the Primary UploadDownload Upload Download Request event code
                                case 0:
                                    // The member chain is split across two lines. The assignment
                                    // is on the next line.
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownload.
                                    uploadDownloadRequest.strFeatureValue = "000RB";
                                    gridUploadDownLoadOnPrimaryEvents[e.ColumnIndex, e.RowIndex].Value = "000RB";
                                    break;

                                //in panel instance populate the Primary UploadDownload Upload Successful event code
                                case 1:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownload.
                                    uploadSuccessful.strFeatureValue = "000RS";
                                    gridUploadDownLoadOnPrimaryEvents[e.ColumnIndex, e.RowIndex].Value = "000RS";
                                    break;

                                //in panel instance populate the Primary UploadDownload Upload-Download Failed event code
                                case 2:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownload.
                                    uploadDownloadFailed.strFeatureValue = "000RU";
                                    gridUploadDownLoadOnPrimaryEvents[e.ColumnIndex, e.RowIndex].Value = "000RU";
                                    break;

                                //in panel instance populate the Primary UploadDownload Download Successful event code
                                case 3:
                                    // Rows 1 and 3 both write "000RS", each to its own field.
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownload.
                                    downloadSuccessful.strFeatureValue = "000RS";
                                    gridUploadDownLoadOnPrimaryEvents[e.ColumnIndex, e.RowIndex].Value = "000RS";
                                    break;
                            }
                        }
                    }
                    else
                    {
                        //change color
                        gridUploadDownLoadOnPrimaryEvents[e.ColumnIndex, e.RowIndex].Style.BackColor = Color.Khaki;
                        gridUploadDownLoadOnPrimaryEvents[e.ColumnIndex, e.RowIndex].Style.SelectionBackColor = Color.Khaki;
                        gridUploadDownLoadOnPrimaryEvents[e.ColumnIndex, e.RowIndex].Style.SelectionForeColor = Color.Black;
                        gridUploadDownLoadOnPrimaryEvents[e.ColumnIndex, e.RowIndex].Style.ForeColor = Color.Black;

                        //Inits the cell to empty value when the cell is not double clicked
                        gridUploadDownLoadOnPrimaryEvents[e.ColumnIndex, e.RowIndex].Value = "00000";
                    }
                }
                //if the locale is US..the events are as per ADEMCO
                else
                {
                    //if khaki, we need to blacken it...if black, khaki.
                    if (gridUploadDownLoadOnPrimaryEvents[e.ColumnIndex, e.RowIndex].Style.BackColor == Color.Khaki)
                    {
                        //change color
                        gridUploadDownLoadOnPrimaryEvents[e.ColumnIndex, e.RowIndex].Style.BackColor = Color.White;
                        gridUploadDownLoadOnPrimaryEvents[e.ColumnIndex, e.RowIndex].Style.SelectionBackColor = SystemColors.Highlight;
                        gridUploadDownLoadOnPrimaryEvents[e.ColumnIndex, e.RowIndex].Style.SelectionForeColor = Color.White;
                        gridUploadDownLoadOnPrimaryEvents[e.ColumnIndex, e.RowIndex].Style.ForeColor = Color.Black;

                        //if clicked is ADEMCO
                        if (e.ColumnIndex == 1)
                        {
                            switch (e.RowIndex)
                            {
                                //in panel instance populate the Primary UploadDownload Upload Download Request event code
                                case 0:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownload.
                                    uploadDownloadRequest.strFeatureValue = "411";
                                    gridUploadDownLoadOnPrimaryEvents[e.ColumnIndex, e.RowIndex].Value = "411";
                                    break;

                                //in panel instance populate the Primary UploadDownload Upload Successful event code
                                case 1:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownload.
                                    uploadSuccessful.strFeatureValue = "416";
                                    gridUploadDownLoadOnPrimaryEvents[e.ColumnIndex, e.RowIndex].Value = "416";
                                    break;

                                //in panel instance populate the Primary UploadDownload Upload-Download Failed event code
                                case 2:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownload.
                                    uploadDownloadFailed.strFeatureValue = "413";
                                    gridUploadDownLoadOnPrimaryEvents[e.ColumnIndex, e.RowIndex].Value = "413";
                                    break;

                                //in panel instance populate the Primary UploadDownload Download Successful event code
                                case 3:
                                    udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownload.
                                    downloadSuccessful.strFeatureValue = "412";
                                    gridUploadDownLoadOnPrimaryEvents[e.ColumnIndex, e.RowIndex].Value = "412";
                                    break;
                            }
                        }
                    }
                    else
                    {
                        //change color
                        gridUploadDownLoadOnPrimaryEvents[e.ColumnIndex, e.RowIndex].Style.BackColor = Color.Khaki;
                        gridUploadDownLoadOnPrimaryEvents[e.ColumnIndex, e.RowIndex].Style.SelectionBackColor = Color.Khaki;
                        gridUploadDownLoadOnPrimaryEvents[e.ColumnIndex, e.RowIndex].Style.SelectionForeColor = Color.Black;
                        gridUploadDownLoadOnPrimaryEvents[e.ColumnIndex, e.RowIndex].Style.ForeColor = Color.Black;

                        //Inits the cell to empty value when the cell is not double clicked
                        gridUploadDownLoadOnPrimaryEvents[e.ColumnIndex, e.RowIndex].Value = "000";
                    }
                }
            }
            catch (Exception)
            {
                MessageBox.Show("Error in SIA");
            }
        }//end of event handler

        /// <summary>
        /// cell double click event handler for secondary events grid
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridSecondaryEvents_CellMouseDoubleClick(Object sender,
                    DataGridViewCellMouseEventArgs e)
        {
            try
            {
                //if the user clicked the title return nothing
                if ((e.ColumnIndex == 0) || (e.ColumnIndex == 1))
                    return;
                //if -1 entered return nothing
                if (e.RowIndex == -1)
                    return;

                //if the locale is other than US..the events are as per SIA
                if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValue != "2")
                {
                    //if khaki, we need to blacken it...if black, khaki.
                    if (gridSecondaryEvents[e.ColumnIndex, e.RowIndex].Style.BackColor == Color.Khaki)
                    {
                        //change color
                        gridSecondaryEvents[e.ColumnIndex, e.RowIndex].Style.BackColor = Color.White;
                        // The back colour is the only record of on or off. Khaki means off. Any
                        // other colour is read as on, and the next double-click will turn the cell
                        // khaki.
                        gridSecondaryEvents[e.ColumnIndex, e.RowIndex].Style.SelectionForeColor = Color.White;
                        gridSecondaryEvents[e.ColumnIndex, e.RowIndex].Style.SelectionBackColor = SystemColors.Highlight;
                        gridSecondaryEvents[e.ColumnIndex, e.RowIndex].Style.ForeColor = Color.Black;

                        //Primary first alarm
                        switch (e.ColumnIndex)
                        {
                            // Even columns 2, 4, 6 and 8 get the event form. The odd column to
                            // their right gets the matching restoral form.
                            case 2:
                                // The value starts as null. getAlarmCode assigns it only for
                                // function types "1" to "23", so any other type puts null into the
                                // cell.
                                string strAlarm = null;
                                // The zone index equals the row index. The number passed is one
                                // higher, so row 0 is zone 1 and gets the suffix "1".
                                getAlarmCode(ref strAlarm, udtFACPForDataPopulation.
                                ConfigData.inputOutput.zone[e.RowIndex].zoneFunction.strFeatureValue, e.RowIndex + 1);
                                gridSecondaryEvents[e.ColumnIndex, e.RowIndex].Value = strAlarm;
                                break;

                            case 4:
                                // The zone number is appended without padding. Row 0 gives "00FB1"
                                // (5 characters) and row 11 gives "00FB12" (6 characters).
                                gridSecondaryEvents[e.ColumnIndex, e.RowIndex].Value = "00FB" + (e.RowIndex + 1).ToString();
                                break;

                            case 6:
                                gridSecondaryEvents[e.ColumnIndex, e.RowIndex].Value = "00FT" + (e.RowIndex + 1).ToString();
                                break;

                            // Column 8 gets the same prefix as column 6, and column 9 gets the
                            // same prefix as column 7.
                            case 8:
                                gridSecondaryEvents[e.ColumnIndex, e.RowIndex].Value = "00FT" + (e.RowIndex + 1).ToString();
                                break;

                            case 3:
                                string strAlarmRestoral = null;
                                // The same null rule as getAlarmCode applies here. The zone number
                                // is row + 1.
                                getAlarmRestoralCode(ref strAlarmRestoral, udtFACPForDataPopulation.
                                ConfigData.inputOutput.zone[e.RowIndex].zoneFunction.strFeatureValue, e.RowIndex + 1);
                                gridSecondaryEvents[e.ColumnIndex, e.RowIndex].Value = strAlarmRestoral;
                                break;

                            case 5:
                                gridSecondaryEvents[e.ColumnIndex, e.RowIndex].Value = "00FU" + (e.RowIndex + 1).ToString();
                                break;

                            case 7:
                                gridSecondaryEvents[e.ColumnIndex, e.RowIndex].Value = "00FJ" + (e.RowIndex + 1).ToString();
                                break;

                            case 9:
                                gridSecondaryEvents[e.ColumnIndex, e.RowIndex].Value = "00FJ" + (e.RowIndex + 1).ToString();
                                break;
                        }
                        // The third argument is 2 here, while the NAC grid passes 1. This follows
                        // the COM1/COM2 numbering noted at checkNACEventCodes.
                        changeStateOfEventCodeForZones(e.ColumnIndex, e.RowIndex, 2);
                    }//end of khaki changed to black, now clicked with black
                    else
                    {
                        //change color
                        gridSecondaryEvents[e.ColumnIndex, e.RowIndex].Style.BackColor = Color.Khaki;
                        gridSecondaryEvents[e.ColumnIndex, e.RowIndex].Style.SelectionBackColor = Color.Khaki;
                        gridSecondaryEvents[e.ColumnIndex, e.RowIndex].Style.SelectionForeColor = Color.Black;
                        gridSecondaryEvents[e.ColumnIndex, e.RowIndex].Style.ForeColor = Color.Black;

                        //Inits the cell to empty value when the cell is not double clicked
                        gridSecondaryEvents[e.ColumnIndex, e.RowIndex].Value = "00000";

                        // This is also called when switching off, after the cell holds "00000", so
                        // it sees the off value.
                        changeStateOfEventCodeForZones(e.ColumnIndex, e.RowIndex, 2);
                    }//end of brackening the khaki cell
                }
                //if the locale is US..the events are as per ADEMCO
                else
                {
                    //if khaki, we need to blacken it...if black, khaki.
                    if (gridSecondaryEvents[e.ColumnIndex, e.RowIndex].Style.BackColor == Color.Khaki)
                    {
                        //change color
                        gridSecondaryEvents[e.ColumnIndex, e.RowIndex].Style.BackColor = Color.White;
                        gridSecondaryEvents[e.ColumnIndex, e.RowIndex].Style.SelectionForeColor = Color.White;
                        gridSecondaryEvents[e.ColumnIndex, e.RowIndex].Style.SelectionBackColor = SystemColors.Highlight;
                        gridSecondaryEvents[e.ColumnIndex, e.RowIndex].Style.ForeColor = Color.Black;

                        //Primary first alarm
                        switch (e.ColumnIndex)
                        {
                            case 2:
                                string strAlarm = null;
                                // Ademco alarm codes carry no zone number, so every zone with the
                                // same function type shows the same three digits.
                                getAlarmCodeAdemco(ref strAlarm, udtFACPForDataPopulation.
                                ConfigData.inputOutput.zone[e.RowIndex].zoneFunction.strFeatureValue);
                                gridSecondaryEvents[e.ColumnIndex, e.RowIndex].Value = strAlarm;
                                break;

                            case 4:
                                // Columns 4, 6 and 8 use the same fixed code in every row.
                                gridSecondaryEvents[e.ColumnIndex, e.RowIndex].Value = "570";
                                break;

                            case 6:
                                gridSecondaryEvents[e.ColumnIndex, e.RowIndex].Value = "380";
                                break;

                            case 8:
                                gridSecondaryEvents[e.ColumnIndex, e.RowIndex].Value = "380";
                                break;
                        }
                    }//end of khaki changed to black, now clicked with black
                    else
                    {
                        //change color
                        gridSecondaryEvents[e.ColumnIndex, e.RowIndex].Style.BackColor = Color.Khaki;
                        gridSecondaryEvents[e.ColumnIndex, e.RowIndex].Style.SelectionBackColor = Color.Khaki;
                        gridSecondaryEvents[e.ColumnIndex, e.RowIndex].Style.SelectionForeColor = Color.Black;
                        gridSecondaryEvents[e.ColumnIndex, e.RowIndex].Style.ForeColor = Color.Black;

                        //Inits the cell to empty value when the cell is not double clicked
                        gridSecondaryEvents[e.ColumnIndex, e.RowIndex].Value = "000";
                    }//end of brackening the khaki cell
                }
            }//end of try
            catch (Exception)
            {
                // The message is the same for all failures in this handler, including a row with
                // no matching zone.
                MessageBox.Show("Error in SIA");
            }
        }//end of event handler

        /// <summary>
        /// This maps a zone function type, given as a decimal string from "1" to "23", to a SIA
        /// alarm code. The code is a four-character prefix followed by the zone number, so function
        /// "9" in zone 3 gives "00TA3". Any type outside this range leaves strAlarm as it was
        /// passed in.
        /// </summary>
        private void getAlarmCode(ref string strAlarm, string strFunctionType, int intZoneNumber)
        {
            // The switch only assigns strings, so this catch has nothing to handle in practice.
            // Whatever the input, strAlarm is either set or left as it was.
            try
            {
                //set alarm value
                switch (strFunctionType)
                {
                    case "1":	//"Initiate&Notify SD"
                        strAlarm = "00FA" + intZoneNumber.ToString();
                        break;

                    case "2":	//"Water Flow"
                        strAlarm = "00SA" + intZoneNumber.ToString();
                        break;

                    case "3":	//"Supervisory SD"
                        strAlarm = "00SA" + intZoneNumber.ToString();
                        break;

                    case "4":	//"Water System Alarm"
                        strAlarm = "00SA" + intZoneNumber.ToString();
                        break;

                    case "5":	//"Low Water Supply"
                        strAlarm = "00SA" + intZoneNumber.ToString();
                        break;

                    case "6":	//"PreAlarm SD"
                        strAlarm = "00FA" + intZoneNumber.ToString();
                        break;

                    case "7":	//"Alarm Verify SD"
                        strAlarm = "00UA" + intZoneNumber.ToString();
                        break;

                    case "8":	//"Counting SD"
                        strAlarm = "00FA" + intZoneNumber.ToString();
                        break;

                    case "9":	//"Pull Station"
                        strAlarm = "00TA" + intZoneNumber.ToString();
                        break;

                    case "10":	//"Tamper Output Module"
                        strAlarm = "00FS" + intZoneNumber.ToString();
                        break;

                    case "11":	//"Waterflow Across 13"
                        strAlarm = "00FS" + intZoneNumber.ToString();
                        break;

                    case "12":	//"Medical Alert"
                        strAlarm = "00MA" + intZoneNumber.ToString();
                        break;

                    case "13":	//"Policeblock Silenced"
                        strAlarm = "00PA" + intZoneNumber.ToString();
                        break;

                    case "14":	//"Policeblock Control Active"
                        strAlarm = "00PA" + intZoneNumber.ToString();
                        break;

                    case "15":	//"Local Keyswitch 1"
                        strAlarm = "00IA" + intZoneNumber.ToString();
                        break;

                    case "16":	//"Local Keyswitch 2"
                        strAlarm = "00IA" + intZoneNumber.ToString();
                        break;

                    case "17":	//"Trouble Keyswitch"
                        strAlarm = "00AT" + intZoneNumber.ToString();
                        break;

                    // For types 18, 19, 21 and 22, the result is the same "00000" that marks a
                    // cell as off.
                    case "18":	//"EOL Supervisory"
                        strAlarm = "00000";
                        break;

                    case "19":	//"NACs Suppresed"
                        strAlarm = "00000";
                        break;

                    // Types 20 and 23 give the same prefix.
                    case "20":	//Disabled
                        strAlarm = "00FI" + intZoneNumber.ToString();
                        break;

                    case "21":	//"Detector Enabled - No Alerts"
                        strAlarm = "00000";
                        break;

                    case "22":	//"Short Circuit Mapping"
                        strAlarm = "00000";
                        break;

                    case "23": //Disabled Device Monitor
                        strAlarm = "00FI" + intZoneNumber.ToString();
                        break;
                }
            }//end of try
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// This uses the same function-type keys as getAlarmCode, but returns a fixed three-digit
        /// code with no zone number. Unmatched types leave strAlarm as it was passed in, so the
        /// caller's null reaches the cell.
        /// </summary>
        private void getAlarmCodeAdemco(ref string strAlarm, string strFunctionType)
        {
            try
            {
                //set alarm value
                switch (strFunctionType)
                {
                    case "1":	//"Initiate&Notify SD"
                        strAlarm = "115";
                        break;

                    case "2":	//"Water Flow"
                        strAlarm = "113";
                        break;

                    case "3":	//"Supervisory SD"
                        strAlarm = "113";
                        break;

                    case "4":	//"Water System Alarm"
                        strAlarm = "113";
                        break;

                    case "5":	//"Low Water Supply"
                        strAlarm = "113";
                        break;

                    case "6":	//"PreAlarm SD"
                        strAlarm = "111";
                        break;

                    case "7":	//"Alarm Verify SD"
                        strAlarm = "110";
                        break;

                    case "8":	//"Counting SD"
                        strAlarm = "110";
                        break;

                    case "9":	//"Pull Station"
                        strAlarm = "144";
                        break;

                    case "10":	//"Tamper Output Module"
                        strAlarm = "200";
                        break;

                    case "11":	//"Waterflow Across 13"
                        strAlarm = "200";
                        break;

                    case "12":	//"Medical Alert"
                        strAlarm = "100";
                        break;

                    case "13":	//"Policeblock Silenced"
                        strAlarm = "150";
                        break;

                    case "14":	//"Policeblock Control Active"
                        strAlarm = "150";
                        break;

                    case "15":	//"Local Keyswitch 1"
                        strAlarm = "200";
                        break;

                    case "16":	//"Local Keyswitch 2"
                        strAlarm = "200";
                        break;

                    case "17":	//"Trouble Keyswitch"
                        strAlarm = "301";
                        break;

                    // For types 18, 19, 21 and 22, the result is "000", which is also the Ademco
                    // off value. A cell with one of these types looks the same whether it is on or
                    // off, except for its colour.
                    case "18":	//"EOL Supervisory"
                        strAlarm = "000";
                        break;

                    case "19":	//"NACs Suppresed"
                        strAlarm = "000";
                        break;

                    // Types 20 and 23 give the same code.
                    case "20":	//devive disabled
                        strAlarm = "604";
                        break;

                    case "21":	//"Detector Enabled - No Alerts"
                        strAlarm = "000";
                        break;

                    case "22":	//"Short Circuit Mapping"
                        strAlarm = "000";
                        break;

                    case "23":	//device disabled
                        strAlarm = "604";
                        break;
                }
            }//end of try
            catch (Exception)
            {
            }
        }
    }//end of PanelConfigutaion
    #endregion PanelConfigutaion
    //-------------------------------------------------------------------------
    //-------------------------------------------------------------------------
    //-------------------------------------------------------------------------
}
