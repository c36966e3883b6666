/*
 * Fills the secondary phone's event-code grids from
 * udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes
 * in four sections run one after another: zone rows in gridSecondaryEvents, NAC disable and fault
 * rows, upload/download rows and 24 system fault rows. The static flag boolForFirstTimeLoading
 * picks between building the grids and refreshing rows that already exist. Building adds rows and
 * writes the fixed labels; refreshing rewrites only the code values and colours. Zone descriptions
 * are taken from udtZoneDescriptionContent after loadArrayZoneDescription runs, while
 * gridZoneFirstFive and gridZoneLastFive are read alongside the first five and the remaining zone
 * rows. Each section sits in its own try/catch, so an exception ends only that section; any cell
 * whose text is "000" is painted khaki and other valued cells white.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using Honeywell.Zenvefen.PKPackage;
using Honeywell.Zenvefen.PKPackage.GUI;
using Honeywell.Zenvefen.PKPackage.Panel;

namespace Honeywell.Zenvefen.PKPackage.GUI
{
    #region [PanelConfigutaion]
    /// <summary>
    /// This file contains all the methods, events relates  classes for PanelConfigutaion.
    /// </summary>
    public partial class PanelConfigutaion : Form
    {
        #region[Global Variables]
        /// <summary>
        /// This is read by index with the same position as the zone rows in gridSecondaryEvents.
        /// </summary>
        /// <summary>
        /// Row 0 of this grid corresponds to the sixth zone row of gridSecondaryEvents.
        /// </summary>
        public DataGridView gridZoneLastFive;
        /// <summary>
        /// Holds four rows filled in the third section, one per upload/download event, each with
        /// its label and active code: row 0 request, 1 upload successful, 2 failed, 3 download
        /// successful.
        /// </summary>
        public DataGridView gridUploadDownLoadSecondary;
        /// <summary>
        /// Holds two rows per NAC, built as nACs.Length * 2: even row 2k shows NAC k+1's disable
        /// code and odd row 2k+1 its fault code, so row 5 shows nACs[2].faultCode.
        /// </summary>
        public DataGridView gridNacEventsSecondary;
        /// <summary>
        /// Read at column index 5 for the first five rows of gridSecondaryEvents, with row i of
        /// this grid read for zone row i.
        /// </summary>
        public DataGridView gridZoneFirstFive;
        /// <summary>
        /// Static, so one value is shared by every instance of the form; it is not assigned in this
        /// file. While false, the method adds rows and writes the zone names and event labels.
        /// While true, it skips those steps and only rewrites code values and colours in rows
        /// already present. An empty NAC, upload/download or system grid then throws on its first
        /// Rows[n] access, and that section ends in its catch; an empty zone grid just loops zero
        /// times.
        /// </summary>
        internal static bool boolForFirstTimeLoading;
        /// <summary>
        /// The method reaches cells through string names spelled like these column fields, for
        /// example "ColEventDescriptionSystemEventsOnSecondaryEventCodes", and never through the
        /// fields themselves. A lookup by string only finds a column whose Name equals that string,
        /// so renaming a column means changing those strings too.
        /// </summary>
        private DataGridViewTextBoxColumn ColEventDescriptionSystemEventsOnSecondaryEventCodes;
        private DataGridViewTextBoxColumn ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes;
        private DataGridViewTextBoxColumn ColEventDescriptionOnUploadDownLoadOnSecondaryEventCodes;
        private DataGridViewTextBoxColumn ColActiveCodeUploadDownLoadOnSecondaryEventCodes;
        private DataGridViewTextBoxColumn ColEventDescriptionOnSecondaryEnevtCodes;
        private DataGridViewTextBoxColumn ColActiveCodeNacOnSecondaryEnevtCodes;
        /// <summary>
        /// The zone column receives "Zone n" only while rows are being built; the description
        /// column is filled later, by the second zone loop, after the code columns.
        /// </summary>
        private DataGridViewTextBoxColumn ColZoneOnSecondaryEvents;
        private DataGridViewTextBoxColumn ColZoneDescriptionOnSecondaryEvents;
        private DataGridViewTextBoxColumn ColAlarmCodeOnSecondaryEvents;
        private DataGridViewTextBoxColumn ColDisableOnSecondaryEvents;
        private DataGridViewTextBoxColumn ColFaultCodeSecondaryEvents;
        private DataGridViewTextBoxColumn ColZoneMaintenanceOnSecondaryEvents;
        #endregion[Global Variables]

        #region[Methods]
        /// <summary>
        /// <function>
        /// fillEventCodesSecondaryNorvibex
        /// </function>
        /// <description>
        /// This function fills the zone, NAC, upload/download and system event code grids of the secondary phone.
        /// </description>
        /// </summary>
        private void fillEventCodesSecondaryNorvibex()
        {
            // First section: zone rows. An exception here, such as a zones array shorter than the
            // row count, jumps to the outer catch and skips the rest of the zone work,
            // descriptions included, but the NAC section still runs.
            try
            {
                if (!boolForFirstTimeLoading)
                {
                    // Rows.Add with a count appends that many empty rows in one call. The count is
                    // lngZones from udtManagerForFillingFACP.udtPanelRevision, not the length of
                    // the zones array, so the two must agree for every row to get codes.
                    gridSecondaryEvents.Rows.Add(udtManagerForFillingFACP.udtPanelRevision.lngZones);
                }
                // Both counters advance together: intForControlZoneLoop is the 0-based index into
                // the zones array and intForZoneNumber the 1-based label, so the third row reads
                // zones[2] and, on a first load, shows "Zone 3".
                int intForControlZoneLoop = 0;
                int intForZoneNumber = 1;
                // Walks every row present in the grid rather than lngZones rows, so on a refresh
                // the row count left from the earlier load decides how many zones are read.
                foreach (DataGridViewRow row in gridSecondaryEvents.Rows)
                {
                    if (!boolForFirstTimeLoading)
                    {
                        row.Cells["ColZoneOnSecondaryEvents"].Value = ("Zone " + intForZoneNumber);
                    }
                    // Each of the four code columns is copied from the matching field of the same
                    // zone entry as text via ToString, which is the form the "000" comparison
                    // below tests.
                    row.Cells["ColAlarmCodeOnSecondaryEvents"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zones[intForControlZoneLoop].alarmCode.strFeatureValue.ToString();
                    row.Cells["ColDisableOnSecondaryEvents"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zones[intForControlZoneLoop].disableCode.strFeatureValue.ToString();
                    row.Cells["ColFaultCodeSecondaryEvents"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zones[intForControlZoneLoop].faultCode.strFeatureValue.ToString();
                    row.Cells["ColZoneMaintenanceOnSecondaryEvents"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zones[intForControlZoneLoop].zoneMaintenance.strFeatureValue.ToString();
                    // Colours every cell of the row, the zone label and description cells
                    // included; a cell whose Value is null, such as an unfilled description on
                    // first load, keeps its current style.
                    foreach (DataGridViewCell row12 in row.Cells)
                    {
                        if (row12.Value != null)
                        {                            
                                // The comparison is an exact text match, so "000" is highlighted
                                // but "0", "00" or "000 " are not.
                                if (row12.Value.ToString() == "000")
                                {
                                    // In the zone grid a "000" cell is khaki with black text and
                                    // inverts to a black background with khaki text when selected;
                                    // the other three grids keep the khaki background when
                                    // selected.
                                    row12.Style.ForeColor = Color.Black;
                                    row12.Style.BackColor = Color.Khaki;
                                    row12.Style.SelectionBackColor = Color.Black;
                                    row12.Style.SelectionForeColor = Color.Khaki;                                
                                }
                                else
                                {
                                    // Any other value resets the cell to the default look, which
                                    // also clears khaki left from an earlier load when a code has
                                    // changed away from "000".
                                    row12.Style.ForeColor = Color.Black;
                                    row12.Style.BackColor = Color.White;
                                    row12.Style.SelectionBackColor = SystemColors.Highlight;
                                    row12.Style.SelectionForeColor = Color.White;
                                }                                
                           
                        }
                    }
                    intForControlZoneLoop++;
                    intForZoneNumber++;
                }
                // intForGridFirstFive and intForGridLastFive are separate row cursors into the two
                // zone grids, and intForControlFiveCondition counts the zone rows seen so far to
                // decide which grid is read.
                int intForGridFirstFive = 0;
                int intForGridLastFive = 0;
                int intForControlFiveCondition = 0;
                try
                {
                    // Index into udtZoneDescriptionContent that equals the zone row index, so zone
                    // row 7 takes entry 6.
                    int intKeepForControlLoop = 0;
                    // Runs before the loop, so udtZoneDescriptionContent is read only after this
                    // call has finished.
                    loadArrayZoneDescription();
                    // Inside its own try/catch. If a zone grid has fewer rows or columns than are
                    // read, or udtZoneDescriptionContent is shorter than the zone grid, an indexer
                    // throws. The loop then stops: rows already done keep their new description,
                    // and the rest keep whatever they had before.
                    foreach (DataGridViewRow row1 in gridSecondaryEvents.Rows)
                    {
                        // Rows 0 to 4 read gridZoneFirstFive; from row 5 on, gridZoneLastFive is
                        // read starting at its row 0, so zone row index 7 reads its row 2.
                        if (intForControlFiveCondition < 5)
                        {
                            // The DataGridView indexer takes the column first and then the row, so
                            // this reads column 5 of the current cursor row; a null or
                            // all-whitespace value goes to the else branch.
                            if (gridZoneFirstFive[5, intForGridFirstFive].Value != null && gridZoneFirstFive[5, intForGridFirstFive].Value.ToString().Trim().Length > 0)
                            {
                                // Either branch writes udtZoneDescriptionContent at the current
                                // row index, so the description does not depend on the column 5
                                // value, although the column 5 read still runs and can throw as
                                // described above.
                                row1.Cells["ColZoneDescriptionOnSecondaryEvents"].Value = udtZoneDescriptionContent[intKeepForControlLoop];
                            }
                            else
                            {
                                row1.Cells["ColZoneDescriptionOnSecondaryEvents"].Value = udtZoneDescriptionContent[intKeepForControlLoop];
                            }
                            intForControlFiveCondition++;
                            intForGridFirstFive++;
                        }
                        else
                        {
                            // Same test on gridZoneLastFive, whose cursor is 0 at the sixth zone
                            // row and advances once per later row.
                            if (gridZoneLastFive[5, intForGridLastFive].Value != null && gridZoneLastFive[5, intForGridLastFive].Value.ToString().Trim().Length > 0)
                            {
                                row1.Cells["ColZoneDescriptionOnSecondaryEvents"].Value = udtZoneDescriptionContent[intKeepForControlLoop];
                            }
                            else
                            {
                                row1.Cells["ColZoneDescriptionOnSecondaryEvents"].Value = udtZoneDescriptionContent[intKeepForControlLoop];
                            }
                            intForControlFiveCondition++;
                            intForGridLastFive++;
                        }
                        // Advances once per row whichever branch ran, keeping the description
                        // index equal to the zone row index.
                        intKeepForControlLoop++;
                    }
                }
                catch (System.Exception)
                {
                }
            }
            catch (System.Exception)
            {
            }
            // Second section: NAC rows. It runs even when the zone section failed, because that
            // section caught its own exceptions.
            try
            {
                if (!boolForFirstTimeLoading)
                {
                    // Adds two rows per NAC entry, so four NACs give the eight rows that the fixed
                    // Rows[0] to Rows[7] writes below need. With fewer than four entries, the
                    // first Rows[n] past the end throws and the section stops at that line; with
                    // more, the extra rows stay blank.
                    gridNacEventsSecondary.Rows.Add(udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACs.Length * 2);
                }
                try
                {
                    // Every cell is first reset to the default white style, so khaki left from an
                    // earlier load does not survive on a cell whose code is no longer "000"; the
                    // recolouring loop after the values are written applies khaki again where
                    // needed.
                    foreach (DataGridViewRow row2 in gridNacEventsSecondary.Rows)
                    {
                        foreach (DataGridViewCell row13 in row2.Cells)
                        {                     
                                row13.Style.ForeColor = Color.Black;
                                row13.Style.BackColor = Color.White;
                                row13.Style.SelectionBackColor = SystemColors.Highlight;
                                row13.Style.SelectionForeColor = Color.White;                        
                        }
                    }
                }
                catch (System.Exception)
                {
                }
                // Labels are written only while building; on a refresh the labels from the first
                // load stay in place.
                if (!boolForFirstTimeLoading)
                {
                    gridNacEventsSecondary.Rows[0].Cells["ColEventDescriptionOnSecondaryEnevtCodes"].Value = "NAC 1 Disable";
                    gridNacEventsSecondary.Rows[1].Cells["ColEventDescriptionOnSecondaryEnevtCodes"].Value = "NAC 1 Fault";
                    gridNacEventsSecondary.Rows[2].Cells["ColEventDescriptionOnSecondaryEnevtCodes"].Value = "NAC 2 Disable";
                    gridNacEventsSecondary.Rows[3].Cells["ColEventDescriptionOnSecondaryEnevtCodes"].Value = "NAC 2 Fault";
                    gridNacEventsSecondary.Rows[4].Cells["ColEventDescriptionOnSecondaryEnevtCodes"].Value = "NAC 3 Disable";
                    gridNacEventsSecondary.Rows[5].Cells["ColEventDescriptionOnSecondaryEnevtCodes"].Value = "NAC 3 Fault";
                    gridNacEventsSecondary.Rows[6].Cells["ColEventDescriptionOnSecondaryEnevtCodes"].Value = "NAC 4 Disable";
                    gridNacEventsSecondary.Rows[7].Cells["ColEventDescriptionOnSecondaryEnevtCodes"].Value = "NAC 4 Fault";
                }
                // The code value is stored as it is, without ToString; the colouring loop below
                // compares Value.ToString() with "000".
                gridNacEventsSecondary.Rows[0].Cells["ColActiveCodeNacOnSecondaryEnevtCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACs[0].disableCode.strFeatureValue;
                gridNacEventsSecondary.Rows[1].Cells["ColActiveCodeNacOnSecondaryEnevtCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACs[0].faultCode.strFeatureValue;
                gridNacEventsSecondary.Rows[2].Cells["ColActiveCodeNacOnSecondaryEnevtCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACs[1].disableCode.strFeatureValue;
                gridNacEventsSecondary.Rows[3].Cells["ColActiveCodeNacOnSecondaryEnevtCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACs[1].faultCode.strFeatureValue;
                gridNacEventsSecondary.Rows[4].Cells["ColActiveCodeNacOnSecondaryEnevtCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACs[2].disableCode.strFeatureValue;
                gridNacEventsSecondary.Rows[5].Cells["ColActiveCodeNacOnSecondaryEnevtCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACs[2].faultCode.strFeatureValue;
                gridNacEventsSecondary.Rows[6].Cells["ColActiveCodeNacOnSecondaryEnevtCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACs[3].disableCode.strFeatureValue;
                gridNacEventsSecondary.Rows[7].Cells["ColActiveCodeNacOnSecondaryEnevtCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACs[3].faultCode.strFeatureValue;
                // Recolours after the values are written, since the check needs the new values.
                // The label column is checked too, but no label literal is "000", so labels stay
                // white.
                try
                {
                    foreach (DataGridViewRow row3 in gridNacEventsSecondary.Rows)
                    {
                        foreach (DataGridViewCell row14 in row3.Cells)
                        {
                            if (row14.Value != null)
                            {
                                if (row14.Value.ToString() == "000")
                                {
                                    row14.Style.ForeColor = Color.Black;
                                    row14.Style.BackColor = Color.Khaki;
                                    // Unlike the zone grid, a selected "000" cell keeps its khaki
                                    // background with black text.
                                    row14.Style.SelectionBackColor = Color.Khaki;
                                    row14.Style.SelectionForeColor = Color.Black;                               
                                }
                                else
                                {
                                    row14.Style.ForeColor = Color.Black;
                                    row14.Style.BackColor = Color.White;
                                    row14.Style.SelectionBackColor = SystemColors.Highlight;
                                    row14.Style.SelectionForeColor = Color.White;                                
                                }
                            }
                        }
                    }
                }
                catch (System.Exception)
                {
                }
            }
            catch (System.Exception)
            {
            }
            // Third section: upload/download rows, with the same order of steps as the NAC
            // section: reset colours, write labels, write values, recolour.
            try
            {
                if (!boolForFirstTimeLoading)
                {
                    // Fixed at four rows, one for each uploadDownload field written below.
                    gridUploadDownLoadSecondary.Rows.Add(4);
                }
                try
                {
                    foreach (DataGridViewRow row4 in gridUploadDownLoadSecondary.Rows)
                    {
                        foreach (DataGridViewCell row15 in row4.Cells)
                        {
                            row15.Style.ForeColor = Color.Black;
                            row15.Style.BackColor = Color.White;
                            row15.Style.SelectionBackColor = SystemColors.Highlight;
                            row15.Style.SelectionForeColor = Color.White;
                        }
                    }
                }
                catch (System.Exception)
                {
                }
                if (!boolForFirstTimeLoading)
                {
                    gridUploadDownLoadSecondary.Rows[0].Cells["ColEventDescriptionOnUploadDownLoadOnSecondaryEventCodes"].Value = "Upload Download Request";
                    gridUploadDownLoadSecondary.Rows[1].Cells["ColEventDescriptionOnUploadDownLoadOnSecondaryEventCodes"].Value = "Upload Successful";
                    gridUploadDownLoadSecondary.Rows[2].Cells["ColEventDescriptionOnUploadDownLoadOnSecondaryEventCodes"].Value = "Upload Download Failed";
                    gridUploadDownLoadSecondary.Rows[3].Cells["ColEventDescriptionOnUploadDownLoadOnSecondaryEventCodes"].Value = "Download Successful";
                }
                // Row n pairs with its label by index: 0 request, 1 upload successful, 2 failed, 3
                // download successful; moving a label means moving its value line too.
                gridUploadDownLoadSecondary.Rows[0].Cells["ColActiveCodeUploadDownLoadOnSecondaryEventCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownload.uploadDownloadRequest.strFeatureValue;
                gridUploadDownLoadSecondary.Rows[1].Cells["ColActiveCodeUploadDownLoadOnSecondaryEventCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownload.uploadSuccessful.strFeatureValue;
                gridUploadDownLoadSecondary.Rows[2].Cells["ColActiveCodeUploadDownLoadOnSecondaryEventCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownload.uploadDownloadFailed.strFeatureValue;
                gridUploadDownLoadSecondary.Rows[3].Cells["ColActiveCodeUploadDownLoadOnSecondaryEventCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownload.downloadSuccessful.strFeatureValue;
                try
                {
                    foreach (DataGridViewRow row5 in gridUploadDownLoadSecondary.Rows)
                    {
                        foreach (DataGridViewCell row16 in row5.Cells)
                        {
                            if (row16.Value != null)
                            {
                                if (row16.Value.ToString() == "000")
                                {
                                    row16.Style.ForeColor = Color.Black;
                                    row16.Style.BackColor = Color.Khaki;
                                    row16.Style.SelectionBackColor = Color.Khaki;
                                    row16.Style.SelectionForeColor = Color.Black;                               
                                }
                                else
                                {
                                    row16.Style.ForeColor = Color.Black;
                                    row16.Style.BackColor = Color.White;
                                    row16.Style.SelectionBackColor = SystemColors.Highlight;
                                    row16.Style.SelectionForeColor = Color.White;                               
                                }
                            }
                        }
                    }
                }
                catch (System.Exception)
                {
                }
            }
            catch (System.Exception)
            {
            }
            // Fourth section: system fault rows, with the same order of steps as the two sections
            // before it.
            try
            {
                if (!boolForFirstTimeLoading)
                {
                    // Fixed at 24 rows, matching the labels and faults fields written at rows 0 to
                    // 23.
                    gridSystemEventsSecondary.Rows.Add(24);
                }
                try
                {
                    foreach (DataGridViewRow row6 in gridSystemEventsSecondary.Rows)
                    {
                        foreach (DataGridViewCell row17 in row6.Cells)
                        {                    
                                row17.Style.ForeColor = Color.Black;
                                row17.Style.BackColor = Color.White;
                                row17.Style.SelectionBackColor = SystemColors.Highlight;
                                row17.Style.SelectionForeColor = Color.White;                        
                        }
                    }
                }
                catch (System.Exception)
                {
                }
                if (!boolForFirstTimeLoading)
                {
                    // Labels and faults fields pair only by row index, and some names differ: row
                    // 0 "Ground" reads faults.earth and row 10 "CS Calc Fault" reads
                    // faults.memoryFault. A change to one list needs the same change in the other.
                    gridSystemEventsSecondary.Rows[0].Cells["ColEventDescriptionSystemEventsOnSecondaryEventCodes"].Value = "Ground";
                    gridSystemEventsSecondary.Rows[1].Cells["ColEventDescriptionSystemEventsOnSecondaryEventCodes"].Value = "Telco Primary Line";
                    gridSystemEventsSecondary.Rows[2].Cells["ColEventDescriptionSystemEventsOnSecondaryEventCodes"].Value = "No Battery";
                    gridSystemEventsSecondary.Rows[3].Cells["ColEventDescriptionSystemEventsOnSecondaryEventCodes"].Value = "Low Battery";
                    gridSystemEventsSecondary.Rows[4].Cells["ColEventDescriptionSystemEventsOnSecondaryEventCodes"].Value = "Option Card";
                    gridSystemEventsSecondary.Rows[5].Cells["ColEventDescriptionSystemEventsOnSecondaryEventCodes"].Value = "AC Fault";
                    gridSystemEventsSecondary.Rows[6].Cells["ColEventDescriptionSystemEventsOnSecondaryEventCodes"].Value = "Comm Fault1";
                    gridSystemEventsSecondary.Rows[7].Cells["ColEventDescriptionSystemEventsOnSecondaryEventCodes"].Value = "Comm Fault2";
                    gridSystemEventsSecondary.Rows[8].Cells["ColEventDescriptionSystemEventsOnSecondaryEventCodes"].Value = "Total Comm Fault";
                    gridSystemEventsSecondary.Rows[9].Cells["ColEventDescriptionSystemEventsOnSecondaryEventCodes"].Value = "Future";
                    gridSystemEventsSecondary.Rows[10].Cells["ColEventDescriptionSystemEventsOnSecondaryEventCodes"].Value = "CS Calc Fault";
                    gridSystemEventsSecondary.Rows[11].Cells["ColEventDescriptionSystemEventsOnSecondaryEventCodes"].Value = "Power Supply Sync Fault";
                    gridSystemEventsSecondary.Rows[12].Cells["ColEventDescriptionSystemEventsOnSecondaryEventCodes"].Value = "System Off Normal";
                    gridSystemEventsSecondary.Rows[13].Cells["ColEventDescriptionSystemEventsOnSecondaryEventCodes"].Value = "System Off Normal Restoral";
                    gridSystemEventsSecondary.Rows[14].Cells["ColEventDescriptionSystemEventsOnSecondaryEventCodes"].Value = "24 Hour Test Time";
                    gridSystemEventsSecondary.Rows[15].Cells["ColEventDescriptionSystemEventsOnSecondaryEventCodes"].Value = "24 Hour Test Abnormal";
                    gridSystemEventsSecondary.Rows[16].Cells["ColEventDescriptionSystemEventsOnSecondaryEventCodes"].Value = "Telco Secondary Line";
                    gridSystemEventsSecondary.Rows[17].Cells["ColEventDescriptionSystemEventsOnSecondaryEventCodes"].Value = "Charger";
                    gridSystemEventsSecondary.Rows[18].Cells["ColEventDescriptionSystemEventsOnSecondaryEventCodes"].Value = "Printer";
                    gridSystemEventsSecondary.Rows[19].Cells["ColEventDescriptionSystemEventsOnSecondaryEventCodes"].Value = "ANN-BUS";
                    gridSystemEventsSecondary.Rows[20].Cells["ColEventDescriptionSystemEventsOnSecondaryEventCodes"].Value = "Drill";
                    gridSystemEventsSecondary.Rows[21].Cells["ColEventDescriptionSystemEventsOnSecondaryEventCodes"].Value = "Voice Evac";
                    gridSystemEventsSecondary.Rows[22].Cells["ColEventDescriptionSystemEventsOnSecondaryEventCodes"].Value = "Acknowledge";
                    gridSystemEventsSecondary.Rows[23].Cells["ColEventDescriptionSystemEventsOnSecondaryEventCodes"].Value = "Reset In System";
                }
                // If the grid holds fewer than 24 rows on a refresh, the first missing row throws;
                // values written above it stay, and the recolouring below is skipped.
                gridSystemEventsSecondary.Rows[0].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.earth.strFeatureValue;
                gridSystemEventsSecondary.Rows[1].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.telcoPrimaryLine.strFeatureValue;
                gridSystemEventsSecondary.Rows[2].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.noBattery.strFeatureValue;
                gridSystemEventsSecondary.Rows[3].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.lowBattery.strFeatureValue;
                gridSystemEventsSecondary.Rows[4].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.optionCard.strFeatureValue;
                gridSystemEventsSecondary.Rows[5].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.aCFault.strFeatureValue;
                gridSystemEventsSecondary.Rows[6].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.commFault1.strFeatureValue;
                gridSystemEventsSecondary.Rows[7].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.commFault2.strFeatureValue;
                gridSystemEventsSecondary.Rows[8].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.totalCommFault.strFeatureValue;
                gridSystemEventsSecondary.Rows[9].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.future.strFeatureValue;
                gridSystemEventsSecondary.Rows[10].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.memoryFault.strFeatureValue;
                gridSystemEventsSecondary.Rows[11].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.powerSupplyFault.strFeatureValue;
                gridSystemEventsSecondary.Rows[12].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.systemOffNormal.strFeatureValue;
                gridSystemEventsSecondary.Rows[13].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.systemOffNormalRestoral.strFeatureValue;
                gridSystemEventsSecondary.Rows[14].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.twentyFourHrTest.strFeatureValue;
                gridSystemEventsSecondary.Rows[15].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.twentyFourHrAbnormalTest.strFeatureValue;
                gridSystemEventsSecondary.Rows[16].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.telcoSecondaryLine.strFeatureValue;
                gridSystemEventsSecondary.Rows[17].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.charger.strFeatureValue;
                gridSystemEventsSecondary.Rows[18].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.printer.strFeatureValue;
                gridSystemEventsSecondary.Rows[19].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.annBus.strFeatureValue;
                gridSystemEventsSecondary.Rows[20].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.drill.strFeatureValue;
                gridSystemEventsSecondary.Rows[21].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.voiceEvac.strFeatureValue;
                gridSystemEventsSecondary.Rows[22].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.ack.strFeatureValue;
                gridSystemEventsSecondary.Rows[23].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.reset.strFeatureValue;
                // Same colouring rule as the NAC and upload/download grids: "000" is khaki,
                // including when selected, and other values are white.
                try
                {
                    foreach (DataGridViewRow row7 in gridSystemEventsSecondary.Rows)
                    {
                        foreach (DataGridViewCell row18 in row7.Cells)
                        {
                            if (row18.Value != null)
                            {
                                if (row18.Value.ToString() == "000")
                                {
                                    row18.Style.ForeColor = Color.Black;
                                    row18.Style.BackColor = Color.Khaki;
                                    row18.Style.SelectionBackColor = Color.Khaki;
                                    row18.Style.SelectionForeColor = Color.Black;                                
                                }
                                else
                                {
                                    row18.Style.ForeColor = Color.Black;
                                    row18.Style.BackColor = Color.White;
                                    row18.Style.SelectionBackColor = SystemColors.Highlight;
                                    row18.Style.SelectionForeColor = Color.White;                                
                                }
                            }
                        }
                    }
                }
                catch (System.Exception)
                {
                }
            }
            catch (System.Exception)
            {
            }

        }
        #endregion[Methods]
    }
    #endregion[PanelConfigutaion]
}
