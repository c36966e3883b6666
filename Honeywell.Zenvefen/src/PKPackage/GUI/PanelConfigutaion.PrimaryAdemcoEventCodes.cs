/*
 * Fills the four grids on the primary event-codes tab (zones, NACs, upload/download and system
 * events) from the primary-phone event codes held in udtFACPForDataPopulation. The static flag
 * PanelConfigutaion.boolForFirstTimeLoading picks between two passes: when it is false, the method
 * adds the rows and writes the label cells; when it is true, it only rewrites the code cells in
 * rows that already exist. After each grid is filled, every non-null cell is restyled: a value of
 * "000" gets a khaki background, and any other value gets white with the system highlight colour
 * on selection. Each grid is filled inside its own try block, so a failure in one grid leaves the
 * others to run.
 */
namespace Honeywell.Zenvefen.PKPackage.GUI
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using Honeywell.Zenvefen.PKPackage.Panel;

    public partial class PanelConfigutaion : System.Windows.Forms.Form
    {
        #region METHODS
        /// <summary>
        /// A method to populate the data grids of Panel Config's Primary TAB.
        /// </summary>
        private void fillEventCodesPrimaryAdemco()
        {
            // Covers the zone grid. Any exception here, such as an index past the end of the zones
            // array, is swallowed. Rows filled before the failure keep their values and the later
            // rows stay unfilled.
            try
            {
                    // The zone rows are created only when the flag is false. When it is true, the
                    // rows already in the grid are reused as they stand.
                    if (!PanelConfigutaion.boolForFirstTimeLoading)
                    {
                        // Adds one row per zone reported by the panel revision. For example,
                        // lngZones = 10 adds 10 rows, which the loop below labels "Zone 1" to
                        // "Zone 10".
                        gridZoneEventsOnPrimary.Rows.Add(this.udtManagerForFillingFACP.udtPanelRevision.lngZones);
                    }
                
                // Two counters move in step: intZoneCounter is the 0-based index into the zones
                // array, and intZoneCounterForRowHeader is the 1-based number shown in the row
                // label.
                int intZoneCounter = 0;
                int intZoneCounterForRowHeader = 1;
                // Walks every row in the grid, not only the rows just added, so row i reads
                // zones[i]. If the grid has more rows than the zones array has entries, the read
                // throws and the catch below ends the zone pass.
                foreach (DataGridViewRow row in gridZoneEventsOnPrimary.Rows)
                {   
                        //plugging in the row header
                        if (!PanelConfigutaion.boolForFirstTimeLoading)
                        {
                            // The label is written on the same flag test as the row creation, so
                            // labels are only set on the pass that also created the rows.
                            row.Cells["ColZonePrimary"].Value = "Zone " + intZoneCounterForRowHeader;                            
                        }
                        
                        // Copies the four event codes of zone i (alarm, disable, fault, zone
                        // maintenance) into their columns as the strFeatureValue strings of the
                        // config data.
                        row.Cells["ColAlarmPrimary"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zones[intZoneCounter].alarmCode.strFeatureValue;
                        row.Cells["ColDisablePrimary"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zones[intZoneCounter].disableCode.strFeatureValue;
                        row.Cells["ColFaultPrimary"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zones[intZoneCounter].faultCode.strFeatureValue;
                        row.Cells["ColZoneMaintenacePrimary"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zones[intZoneCounter].zoneMaintenance.strFeatureValue;
                        // Restyles every cell in the row, label cells included. A cell whose value
                        // is null keeps its current style.
                        foreach (DataGridViewCell cell in row.Cells)
                        {
                            if (cell.Value != null)
                            {
                                // The test is an exact string match on the cell's text, with no
                                // trimming: "000" matches, " 000" does not.
                                if (cell.Value.ToString() == "000")
                                {
                                    cell.Style.ForeColor = System.Drawing.Color.Black;
                                    cell.Style.BackColor = System.Drawing.Color.Khaki;
                                    cell.Style.SelectionBackColor = System.Drawing.Color.Khaki;
                                    cell.Style.SelectionForeColor = System.Drawing.Color.Black;
                                }
                                else
                                {
                                    // Any other non-null value resets the cell to the white
                                    // scheme. This also clears khaki left on a cell whose value
                                    // has since changed away from "000".
                                    cell.Style.ForeColor = System.Drawing.Color.Black;
                                    cell.Style.BackColor = System.Drawing.Color.White;
                                    cell.Style.SelectionBackColor = System.Drawing.SystemColors.Highlight;
                                    cell.Style.SelectionForeColor = System.Drawing.Color.White;
                                }
                            }
                        }
                        // Both counters advance together, so the array index always stays one
                        // below the row number shown in the label.
                        intZoneCounter++;
                        intZoneCounterForRowHeader++;
                }
            }
           
            catch (Exception){
               
            }
            // Covers the zone description column. It runs as a separate step, so a failure in the
            // code pass above does not stop the descriptions from being written.
            try
            {
                // intGridRowCounter indexes both the grid row and udtZoneDescriptionContent. The
                // other two counters index rows of gridZoneFirstFive and gridZoneLastFive.
                int intFirstFiveCounter = 0;
                int intLastFiveCounter = 0;
                int intGridRowCounter = 0;
                // Runs before the loop reads udtZoneDescriptionContent by grid row index.
                this.loadArrayZoneDescription();
                foreach (DataGridViewRow row in gridZoneEventsOnPrimary.Rows)
                {                    
                    // Grid rows 0 to 4 are checked against gridZoneFirstFive, and row 5 onward
                    // against gridZoneLastFive, whose counter starts again at 0. For example, grid
                    // row 7 consults gridZoneLastFive row 2.
                    if (intGridRowCounter < 5)
                    {
                        // Reads column index 5 of the matching gridZoneFirstFive row and tests it
                        // for non-blank text. In both branches the value written is
                        // udtZoneDescriptionContent at the current grid row.
                        if (gridZoneFirstFive[5, intFirstFiveCounter].Value != null && gridZoneFirstFive[5, intFirstFiveCounter].Value.ToString().Trim().Length > 0)
                        {
                            row.Cells["ColZoneDescriptionPrimary"].Value = udtZoneDescriptionContent[intGridRowCounter];
                        }
                        else
                        {                            
                            row.Cells["ColZoneDescriptionPrimary"].Value = udtZoneDescriptionContent[intGridRowCounter];
                        }
                        intGridRowCounter++;
                        intFirstFiveCounter++;
                    }
                    else
                    {                        
                        // The same test on gridZoneLastFive. If that grid has fewer rows than the
                        // zone grid has rows past the fifth, the index throws, and the catch ends
                        // the description pass with the remaining rows left unset.
                        if (gridZoneLastFive[5, intLastFiveCounter].Value != null && gridZoneLastFive[5, intLastFiveCounter].Value.ToString().Trim().Length > 0)
                        {
                            row.Cells["ColZoneDescriptionPrimary"].Value = udtZoneDescriptionContent[intGridRowCounter];
                        }
                        else
                        {                            
                            row.Cells["ColZoneDescriptionPrimary"].Value = udtZoneDescriptionContent[intGridRowCounter];
                        }
                        intGridRowCounter++;
                        intLastFiveCounter++;                   
                    }                    
                }
            }
            catch (Exception){
              
            }
            // Covers the NAC grid. Its outer catch appends eight rows when anything in the block
            // fails.
            try
            {
                if (!PanelConfigutaion.boolForFirstTimeLoading)
                {
                    // Adds two rows per NAC, one for disable and one for fault. For example,
                    // lngNACs = 4 adds 8 rows, indices 0 to 7.
                    gridNacEvents.Rows.Add(udtManagerForFillingFACP.udtPanelRevision.lngNACs*2);
                }
                if (!PanelConfigutaion.boolForFirstTimeLoading)
                {
                    // Labels are written into fixed indices 0 to 7. With lngNACs = 2 only rows 0
                    // to 3 exist, so Rows[4] throws, and the outer catch adds 8 more rows without
                    // filling them.
                    gridNacEvents.Rows[0].Cells["ColEventDescriptionOnNavOnPrimaryEventsCode"].Value = "NAC 1 Disable";                
                    gridNacEvents.Rows[1].Cells["ColEventDescriptionOnNavOnPrimaryEventsCode"].Value = "NAC 1 Fault";
                    gridNacEvents.Rows[2].Cells["ColEventDescriptionOnNavOnPrimaryEventsCode"].Value = "NAC 2 Disable";
                    gridNacEvents.Rows[3].Cells["ColEventDescriptionOnNavOnPrimaryEventsCode"].Value = "NAC 2 Fault";
                    gridNacEvents.Rows[4].Cells["ColEventDescriptionOnNavOnPrimaryEventsCode"].Value = "NAC 3 Disable";
                    gridNacEvents.Rows[5].Cells["ColEventDescriptionOnNavOnPrimaryEventsCode"].Value = "NAC 3 Fault";
                    gridNacEvents.Rows[6].Cells["ColEventDescriptionOnNavOnPrimaryEventsCode"].Value = "NAC 4 Disable";
                    gridNacEvents.Rows[7].Cells["ColEventDescriptionOnNavOnPrimaryEventsCode"].Value = "NAC 4 Fault";
                }
                // Row 2k takes the disable code of nACs[k] and row 2k+1 takes its fault code, for
                // k = 0 to 3. The order matches the labels written above.
                gridNacEvents.Rows[0].Cells["ColActiveCodeOnSystemEventsOnPrimaryEventsCode"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACs[0].disableCode.strFeatureValue;
                gridNacEvents.Rows[1].Cells["ColActiveCodeOnSystemEventsOnPrimaryEventsCode"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACs[0].faultCode.strFeatureValue;
                gridNacEvents.Rows[2].Cells["ColActiveCodeOnSystemEventsOnPrimaryEventsCode"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACs[1].disableCode.strFeatureValue;
                gridNacEvents.Rows[3].Cells["ColActiveCodeOnSystemEventsOnPrimaryEventsCode"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACs[1].faultCode.strFeatureValue;
                gridNacEvents.Rows[4].Cells["ColActiveCodeOnSystemEventsOnPrimaryEventsCode"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACs[2].disableCode.strFeatureValue;
                gridNacEvents.Rows[5].Cells["ColActiveCodeOnSystemEventsOnPrimaryEventsCode"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACs[2].faultCode.strFeatureValue;
                gridNacEvents.Rows[6].Cells["ColActiveCodeOnSystemEventsOnPrimaryEventsCode"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACs[3].disableCode.strFeatureValue;
                gridNacEvents.Rows[7].Cells["ColActiveCodeOnSystemEventsOnPrimaryEventsCode"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACs[3].faultCode.strFeatureValue;
                // The NAC styling has its own try, so a styling failure is swallowed here and
                // never reaches the outer catch that adds rows.
                try
                {
                    foreach (DataGridViewRow row in gridNacEvents.Rows)
                    {
                        foreach (DataGridViewCell cell in row.Cells)
                        {
                            if (cell.Value != null)
                            {
                                if (cell.Value.ToString() == "000")
                                {
                                    cell.Style.ForeColor = System.Drawing.Color.Black;
                                    cell.Style.BackColor = System.Drawing.Color.Khaki;
                                    cell.Style.SelectionBackColor = System.Drawing.Color.Khaki;
                                    cell.Style.SelectionForeColor = System.Drawing.Color.Black;
                                }
                                else
                                {
                                    cell.Style.ForeColor = System.Drawing.Color.Black;
                                    cell.Style.BackColor = System.Drawing.Color.White;
                                    cell.Style.SelectionBackColor = System.Drawing.SystemColors.Highlight;
                                    cell.Style.SelectionForeColor = System.Drawing.Color.White;
                                }
                            }
                        }
                    }
                }
                catch (Exception){
                    
                }
            }
            catch (Exception){
                // Runs on any exception from the row setup, labels or code assignments in the NAC
                // block. The eight rows it adds are blank, and the grid keeps any rows already
                // added.
                gridNacEvents.Rows.Add(8);
            }
            try
            {
                // Upload/download grid: it has a fixed four rows, created and labelled only when
                // the flag is false. On a later pass the existing four rows get their codes
                // refreshed.
                if (!PanelConfigutaion.boolForFirstTimeLoading)
                {
                    gridUploadDownLoadOnPrimaryEvents.Rows.Add(4);
                }
                if (!PanelConfigutaion.boolForFirstTimeLoading)
                {
                    // The row order here (request, upload successful, failed, download successful)
                    // must match the order of the code assignments below.
                    gridUploadDownLoadOnPrimaryEvents.Rows[0].Cells["ColEventDescriptionOnUploadOnPrimaryEventsCodes"].Value = "Upload Download Request";
                    gridUploadDownLoadOnPrimaryEvents.Rows[1].Cells["ColEventDescriptionOnUploadOnPrimaryEventsCodes"].Value = "Upload Successful";
                    gridUploadDownLoadOnPrimaryEvents.Rows[2].Cells["ColEventDescriptionOnUploadOnPrimaryEventsCodes"].Value = "Upload Download Failed";
                    gridUploadDownLoadOnPrimaryEvents.Rows[3].Cells["ColEventDescriptionOnUploadOnPrimaryEventsCodes"].Value = "Download Successful";
                }                
                // Each code comes from the uploadDownload group of the primary-phone event codes,
                // one field per row.
                gridUploadDownLoadOnPrimaryEvents.Rows[0].Cells["ColActiveCodeOnUploadOnPrimaryEventCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownload.uploadDownloadRequest.strFeatureValue;
                gridUploadDownLoadOnPrimaryEvents.Rows[1].Cells["ColActiveCodeOnUploadOnPrimaryEventCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownload.uploadSuccessful.strFeatureValue;
                // This line holds two statements: row 2 takes uploadDownloadFailed and row 3 takes
                // downloadSuccessful.
                gridUploadDownLoadOnPrimaryEvents.Rows[2].Cells["ColActiveCodeOnUploadOnPrimaryEventCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownload.uploadDownloadFailed.strFeatureValue;                gridUploadDownLoadOnPrimaryEvents.Rows[3].Cells["ColActiveCodeOnUploadOnPrimaryEventCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownload.downloadSuccessful.strFeatureValue;
                try
                {
                    // The same "000" khaki / white styling as the other grids, applied to both the
                    // label column and the code column of the four rows.
                    foreach (DataGridViewRow row in gridUploadDownLoadOnPrimaryEvents.Rows)
                    {
                        foreach (DataGridViewCell cell in row.Cells)
                        {
                            if (cell.Value != null)
                            {
                                if (cell.Value.ToString() == "000")
                                {
                                    cell.Style.ForeColor = System.Drawing.Color.Black;
                                    cell.Style.BackColor = System.Drawing.Color.Khaki;
                                    cell.Style.SelectionBackColor = System.Drawing.Color.Khaki;
                                    cell.Style.SelectionForeColor = System.Drawing.Color.Black;
                                }
                                else
                                {
                                    cell.Style.ForeColor = System.Drawing.Color.Black;
                                    cell.Style.BackColor = System.Drawing.Color.White;
                                    cell.Style.SelectionBackColor = System.Drawing.SystemColors.Highlight;
                                    cell.Style.SelectionForeColor = System.Drawing.Color.White;
                                }
                            }
                        }
                    }
                }
                catch(Exception){
                    }
            }
            catch (Exception){
                // If anything in the block fails, four blank rows are appended to whatever rows
                // the grid already has.
                gridUploadDownLoadOnPrimaryEvents.Rows.Add(4);
                        
            }
            try
            {
                if (!PanelConfigutaion.boolForFirstTimeLoading)
                {
                    // The system events grid has a fixed 24 rows. Each row index below is bound to
                    // one field of eventCodes.faults.
                    gridSystemEvents.Rows.Add(24);
                }
                if (!PanelConfigutaion.boolForFirstTimeLoading)
                {
                    // Labels go in rows 0 to 23. Their order must stay in step with the code
                    // assignments that follow, since the two are matched only by row index.
                    gridSystemEvents.Rows[0].Cells["ColEventDescriptionOnSystemEventsOnPrimaryEventsCode"].Value = "Ground";
                    gridSystemEvents.Rows[1].Cells["ColEventDescriptionOnSystemEventsOnPrimaryEventsCode"].Value = "Telco Primary Line";
                    gridSystemEvents.Rows[2].Cells["ColEventDescriptionOnSystemEventsOnPrimaryEventsCode"].Value = "No Battery";
                    gridSystemEvents.Rows[3].Cells["ColEventDescriptionOnSystemEventsOnPrimaryEventsCode"].Value = "Low Battery";
                    gridSystemEvents.Rows[4].Cells["ColEventDescriptionOnSystemEventsOnPrimaryEventsCode"].Value = "Option Card";
                    gridSystemEvents.Rows[5].Cells["ColEventDescriptionOnSystemEventsOnPrimaryEventsCode"].Value = "AC Fault";
                    gridSystemEvents.Rows[6].Cells["ColEventDescriptionOnSystemEventsOnPrimaryEventsCode"].Value = "Comm Fault1";
                    gridSystemEvents.Rows[7].Cells["ColEventDescriptionOnSystemEventsOnPrimaryEventsCode"].Value = "Comm Fault2";
                    gridSystemEvents.Rows[8].Cells["ColEventDescriptionOnSystemEventsOnPrimaryEventsCode"].Value = "Total Comm Fault";
                    gridSystemEvents.Rows[9].Cells["ColEventDescriptionOnSystemEventsOnPrimaryEventsCode"].Value = "Future";
                    gridSystemEvents.Rows[10].Cells["ColEventDescriptionOnSystemEventsOnPrimaryEventsCode"].Value = "CS Calc Fault";
                    gridSystemEvents.Rows[11].Cells["ColEventDescriptionOnSystemEventsOnPrimaryEventsCode"].Value = "Power Supply Sync fault";
                    gridSystemEvents.Rows[12].Cells["ColEventDescriptionOnSystemEventsOnPrimaryEventsCode"].Value = "System Off Normal";
                    gridSystemEvents.Rows[13].Cells["ColEventDescriptionOnSystemEventsOnPrimaryEventsCode"].Value = "System Off Normal Restoral";
                    gridSystemEvents.Rows[14].Cells["ColEventDescriptionOnSystemEventsOnPrimaryEventsCode"].Value = "24 Hour Test Time";
                    gridSystemEvents.Rows[15].Cells["ColEventDescriptionOnSystemEventsOnPrimaryEventsCode"].Value = "24 Hour Test Abnormal";
                    gridSystemEvents.Rows[16].Cells["ColEventDescriptionOnSystemEventsOnPrimaryEventsCode"].Value = "Telco Secondary Line";                
                    gridSystemEvents.Rows[17].Cells["ColEventDescriptionOnSystemEventsOnPrimaryEventsCode"].Value = "Charger";
                    gridSystemEvents.Rows[18].Cells["ColEventDescriptionOnSystemEventsOnPrimaryEventsCode"].Value = "Printer";
                    gridSystemEvents.Rows[19].Cells["ColEventDescriptionOnSystemEventsOnPrimaryEventsCode"].Value = "ANN-BUS";
                    gridSystemEvents.Rows[20].Cells["ColEventDescriptionOnSystemEventsOnPrimaryEventsCode"].Value = "Drill";
                    gridSystemEvents.Rows[21].Cells["ColEventDescriptionOnSystemEventsOnPrimaryEventsCode"].Value = "Voice Evac";
                    gridSystemEvents.Rows[22].Cells["ColEventDescriptionOnSystemEventsOnPrimaryEventsCode"].Value = "Acknowledge";
                    gridSystemEvents.Rows[23].Cells["ColEventDescriptionOnSystemEventsOnPrimaryEventsCode"].Value = "Reset In System";
                }
                // Row n takes the code of the faults field given on that line. The labels do not
                // always echo the field names: "Ground" reads faults.earth, and "Acknowledge"
                // reads faults.ack.
                gridSystemEvents.Rows[0].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.earth.strFeatureValue;
                gridSystemEvents.Rows[1].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.telcoPrimaryLine.strFeatureValue;
                gridSystemEvents.Rows[2].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.noBattery.strFeatureValue;
                gridSystemEvents.Rows[3].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.lowBattery.strFeatureValue;            
                gridSystemEvents.Rows[4].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.optionCard.strFeatureValue;
                gridSystemEvents.Rows[5].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.aCFault.strFeatureValue;
                gridSystemEvents.Rows[6].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.commFault1.strFeatureValue;
                gridSystemEvents.Rows[7].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.commFault2.strFeatureValue;
                gridSystemEvents.Rows[8].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.totalCommFault.strFeatureValue;
                gridSystemEvents.Rows[9].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.future.strFeatureValue;
                // Row 10, labelled "CS Calc Fault", reads faults.memoryFault, and row 11, labelled
                // "Power Supply Sync fault", reads faults.powerSupplyFault.
                gridSystemEvents.Rows[10].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.memoryFault.strFeatureValue;
                gridSystemEvents.Rows[11].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.powerSupplyFault.strFeatureValue;
                gridSystemEvents.Rows[12].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.systemOffNormal.strFeatureValue;
                gridSystemEvents.Rows[13].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.systemOffNormalRestoral.strFeatureValue;
                gridSystemEvents.Rows[14].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.twentyFourHrTest.strFeatureValue;
                gridSystemEvents.Rows[15].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.twentyFourHrAbnormalTest.strFeatureValue;
                gridSystemEvents.Rows[16].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.telcoSecondaryLine.strFeatureValue;
                gridSystemEvents.Rows[17].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.charger.strFeatureValue;
                gridSystemEvents.Rows[18].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.printer.strFeatureValue;
                gridSystemEvents.Rows[19].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.annBus.strFeatureValue;
                gridSystemEvents.Rows[20].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.drill.strFeatureValue;
                gridSystemEvents.Rows[21].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.voiceEvac.strFeatureValue;
                gridSystemEvents.Rows[22].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.ack.strFeatureValue;
                gridSystemEvents.Rows[23].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.reset.strFeatureValue;
                            
                // The system events are styled last. Any failure here, or in the block that
                // encloses it, is swallowed, and the grid keeps whatever values and styles were
                // already set.
                try
                {
                    foreach (DataGridViewRow row in gridSystemEvents.Rows)
                    {
                        foreach (DataGridViewCell cell in row.Cells)
                        {
                            if (cell.Value != null)
                            {
                                if (cell.Value.ToString() == "000")
                                {
                                    cell.Style.ForeColor = System.Drawing.Color.Black;
                                    cell.Style.BackColor = System.Drawing.Color.Khaki;
                                    cell.Style.SelectionBackColor = System.Drawing.Color.Khaki;
                                    cell.Style.SelectionForeColor = System.Drawing.Color.Black;
                                }
                                else
                                {
                                    cell.Style.ForeColor = System.Drawing.Color.Black;
                                    cell.Style.BackColor = System.Drawing.Color.White;
                                    cell.Style.SelectionBackColor = System.Drawing.SystemColors.Highlight;
                                    cell.Style.SelectionForeColor = System.Drawing.Color.White;
                                }
                            }
                        }
                    }
                }
                catch (Exception){
                    
                }
            }
            catch (Exception){
                
                
            }
        }
        #endregion
    }
}
