/*
 * Fills four event-code grids on the form from the primary phone event codes in
 * udtFACPForDataPopulation: zones, NACs, upload/download and system events. It also fills one zone
 * description column from udtZoneDescriptionContent. Each grid goes through the same steps. Rows
 * are added and fixed labels written only when boolForFirstTimeLoading is false; every cell is
 * then reset to black on white; then each stored code is copied into its cell, and any cell
 * holding exactly 00000 is painted khaki. The five sections sit in separate try blocks, so a throw
 * in one section still lets the later sections run. Zone and NAC row counts come from
 * udtManagerForFillingFACP.udtPanelRevision, while the upload and system grids use fixed counts.
 */
#region

using System;
using System.Diagnostics;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;

#endregion

namespace Honeywell.Zenvefen.PKPackage.GUI
{
    public partial class PanelConfigutaion : Form
    {
        /// <summary>
        /// Returns nothing; every result lands in cell values and cell styles of
        /// gridZoneEventsOnPrimary, gridNacEvents, gridUploadDownLoadOnPrimaryEvents and
        /// gridSystemEvents. It can run more than once. When boolForFirstTimeLoading is true, it
        /// adds no rows and writes no labels, and relies on rows left by an earlier call with the
        /// flag false. The codes and colours are rewritten on every call, so calling it again after
        /// the stored codes change refreshes the display without rebuilding the grids.
        /// </summary>
        private void fillEventCodesPrimarySIA()
        {
            // Zone section. The empty catch means a throw anywhere in it, such as an index past
            // the end of zones or zonesRestoral, stops filling the remaining zone rows. The method
            // then goes straight on to the description section with whatever rows were already
            // written.
            try
            {
                // Rows.Add with a count appends that many new rows to whatever the grid already
                // holds. With lngZones of 10, ten rows are added on the first fill. A count below
                // one makes Add throw, which ends this section through the catch. Because of the
                // flag, later calls keep the existing row count instead of appending a second
                // batch.
                if (!boolForFirstTimeLoading)
                {
                    gridZoneEventsOnPrimary.Rows.Add(udtManagerForFillingFACP.udtPanelRevision.lngZones);
                }
                // lngZonecount is the zero-based index into the zones and zonesRestoral arrays for
                // the row being filled. Row 0 reads element 0, row 3 reads element 3, and so on in
                // grid order.
                var lngZonecount = 0;
                // lngZonecount1 is the one-based number shown in the zone label. It starts one
                // above lngZonecount and is incremented with it, so it is always lngZonecount + 1;
                // row 0 is labelled Zone 1.
                var lngZonecount1 = 1;
                // Every cell in the zone grid is first returned to black text on white with the
                // system highlight for selection. On a repeat call, a cell that was khaki because
                // its code used to be 00000 would otherwise stay khaki after the code changed. The
                // later checks only ever add khaki, never remove it, so this reset has to run
                // before them.
                foreach (DataGridViewRow drZoneRow in gridZoneEventsOnPrimary.Rows)
                {
                    foreach (DataGridViewCell drZoneCol in drZoneRow.Cells)
                    {
                        drZoneCol.Style.ForeColor = Color.Black;
                        drZoneCol.Style.BackColor = Color.White;
                        // The selection colours are reset too, because the khaki branches below
                        // overwrite SelectionBackColor and SelectionForeColor. Without this, a
                        // previously khaki cell would still show khaki when selected.
                        drZoneCol.Style.SelectionBackColor = SystemColors.Highlight;
                        drZoneCol.Style.SelectionForeColor = Color.White;
                    }
                }
                // Second pass over the same rows, now writing labels and codes. Each row pulls
                // from the same index in zones and zonesRestoral, so the grid's row order must
                // match the array order. A grid with more rows than the arrays hold throws on the
                // first extra row.
                foreach (DataGridViewRow drZoneRow in gridZoneEventsOnPrimary.Rows)
                {
                    // Labels are written only while building the grid. On a refresh the existing
                    // label text is left as it was.
                    if (!boolForFirstTimeLoading)
                    {
                        // String concatenation of the counter gives text such as Zone 1, Zone 2;
                        // for the fifth row lngZonecount1 is 5, giving Zone 5.
                        drZoneRow.Cells["ColZonePrimary"].Value = "Zone " + lngZonecount1;
                    }
                    // Only the exact five-character string 00000 triggers the khaki style. Values
                    // such as 0000, 000000 or a padded 00000 with spaces do not match and keep the
                    // white style from the reset pass. A null value does not match either, so the
                    // comparison itself does not throw.
                    if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zones[lngZonecount].alarmCode.strFeatureValue == "00000")
                    {
                        // Both the normal and the selection colours are set to khaki and black. A
                        // selected 00000 cell therefore keeps the same look instead of switching
                        // to the system highlight, so the marker stays visible while the user
                        // clicks through the grid.
                        drZoneRow.Cells["ColAlarmPrimary"].Style.BackColor = Color.Khaki;
                        drZoneRow.Cells["ColAlarmPrimary"].Style.ForeColor = Color.Black;
                        drZoneRow.Cells["ColAlarmPrimary"].Style.SelectionBackColor = Color.Khaki;
                        drZoneRow.Cells["ColAlarmPrimary"].Style.SelectionForeColor = Color.Black;
                    }
                    // The value is written after the style, so the style check and the displayed
                    // text read the same stored field. ToString is called on the stored value, so
                    // a null value throws here, and the zone catch stops filling this and all
                    // following rows.
                    drZoneRow.Cells["ColAlarmPrimary"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zones[lngZonecount].alarmCode.strFeatureValue.ToString();

                    // The restoral column uses zonesRestoral at the same index as the alarm column
                    // uses zones. zonesRestoral must therefore have at least as many entries as
                    // the grid has zone rows, or this read throws for the first zone past its end.
                    if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zonesRestoral[lngZonecount].alarmCode.strFeatureValue == "00000")
                    {
                        drZoneRow.Cells["ColAlarmRestoralPrimary"].Style.BackColor = Color.Khaki;
                        drZoneRow.Cells["ColAlarmRestoralPrimary"].Style.ForeColor = Color.Black;
                        drZoneRow.Cells["ColAlarmRestoralPrimary"].Style.SelectionBackColor = Color.Khaki;
                        drZoneRow.Cells["ColAlarmRestoralPrimary"].Style.SelectionForeColor = Color.Black;
                    }
                    // Same copy-and-mark step as the alarm column, targeting
                    // ColAlarmRestoralPrimary. A zone whose alarm code is 00000 but whose restoral
                    // code is not gets khaki only in the alarm cell, because each column is
                    // checked on its own.
                    drZoneRow.Cells["ColAlarmRestoralPrimary"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zonesRestoral[lngZonecount].alarmCode.strFeatureValue.ToString();

                    // Disable codes come from the disableCode member of the same zone entry that
                    // supplied the alarm code. They go to ColDisablePrimary, again with khaki only
                    // for the exact value 00000.
                    if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zones[lngZonecount].disableCode.strFeatureValue == "00000")
                    {
                        drZoneRow.Cells["ColDisablePrimary"].Style.BackColor = Color.Khaki;
                        drZoneRow.Cells["ColDisablePrimary"].Style.ForeColor = Color.Black;
                        drZoneRow.Cells["ColDisablePrimary"].Style.SelectionBackColor = Color.Khaki;
                        drZoneRow.Cells["ColDisablePrimary"].Style.SelectionForeColor = Color.Black;
                    }
                    drZoneRow.Cells["ColDisablePrimary"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zones[lngZonecount].disableCode.strFeatureValue.ToString();

                    // Disable restoral reads disableCode from zonesRestoral at the current index.
                    // For example, the third row reads zonesRestoral[2].disableCode and writes it
                    // to ColDisableRestoralPrimary.
                    if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zonesRestoral[lngZonecount].disableCode.strFeatureValue == "00000")
                    {
                        drZoneRow.Cells["ColDisableRestoralPrimary"].Style.BackColor = Color.Khaki;
                        drZoneRow.Cells["ColDisableRestoralPrimary"].Style.ForeColor = Color.Black;
                        drZoneRow.Cells["ColDisableRestoralPrimary"].Style.SelectionBackColor = Color.Khaki;
                        drZoneRow.Cells["ColDisableRestoralPrimary"].Style.SelectionForeColor = Color.Black;
                    }
                    drZoneRow.Cells["ColDisableRestoralPrimary"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zonesRestoral[lngZonecount].disableCode.strFeatureValue.ToString();

                    // Fault codes use the faultCode member of zones and land in ColFaultPrimary.
                    // The style and value steps follow the same order as the other columns: style
                    // first, then value.
                    if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zones[lngZonecount].faultCode.strFeatureValue == "00000")
                    {
                        drZoneRow.Cells["ColFaultPrimary"].Style.BackColor = Color.Khaki;
                        drZoneRow.Cells["ColFaultPrimary"].Style.ForeColor = Color.Black;
                        drZoneRow.Cells["ColFaultPrimary"].Style.SelectionBackColor = Color.Khaki;
                        drZoneRow.Cells["ColFaultPrimary"].Style.SelectionForeColor = Color.Black;
                    }
                    drZoneRow.Cells["ColFaultPrimary"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zones[lngZonecount].faultCode.strFeatureValue.ToString();

                    // Fault restoral reads faultCode from zonesRestoral at the current index. This
                    // is the sixth of the eight code columns each zone row receives.
                    if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zonesRestoral[lngZonecount].faultCode.strFeatureValue == "00000")
                    {
                        drZoneRow.Cells["ColFaultRestoralPrimary"].Style.BackColor = Color.Khaki;
                        drZoneRow.Cells["ColFaultRestoralPrimary"].Style.ForeColor = Color.Black;
                        drZoneRow.Cells["ColFaultRestoralPrimary"].Style.SelectionBackColor = Color.Khaki;
                        drZoneRow.Cells["ColFaultRestoralPrimary"].Style.SelectionForeColor = Color.Black;
                    }
                    drZoneRow.Cells["ColFaultRestoralPrimary"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zonesRestoral[lngZonecount].faultCode.strFeatureValue.ToString();

                    // Maintenance codes come from zoneMaintenance rather than a member named as a
                    // code. They go into the column whose name is spelled
                    // ColZoneMaintenacePrimary, and that name must match the grid's column name
                    // exactly for the lookup to succeed.
                    if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zones[lngZonecount].zoneMaintenance.strFeatureValue == "00000")
                    {
                        drZoneRow.Cells["ColZoneMaintenacePrimary"].Style.BackColor = Color.Khaki;
                        drZoneRow.Cells["ColZoneMaintenacePrimary"].Style.ForeColor = Color.Black;
                        drZoneRow.Cells["ColZoneMaintenacePrimary"].Style.SelectionBackColor = Color.Khaki;
                        drZoneRow.Cells["ColZoneMaintenacePrimary"].Style.SelectionForeColor = Color.Black;
                    }
                    drZoneRow.Cells["ColZoneMaintenacePrimary"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zones[lngZonecount].zoneMaintenance.strFeatureValue.ToString();

                    // The last code column per zone row reads zoneMaintenance from zonesRestoral.
                    // It writes to ColZoneMaintenaceRestoralPrimary, which uses the same spelling
                    // as its active counterpart.
                    if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zonesRestoral[lngZonecount].zoneMaintenance.strFeatureValue == "00000")
                    {
                        drZoneRow.Cells["ColZoneMaintenaceRestoralPrimary"].Style.BackColor = Color.Khaki;
                        drZoneRow.Cells["ColZoneMaintenaceRestoralPrimary"].Style.ForeColor = Color.Black;
                        drZoneRow.Cells["ColZoneMaintenaceRestoralPrimary"].Style.SelectionBackColor = Color.Khaki;
                        drZoneRow.Cells["ColZoneMaintenaceRestoralPrimary"].Style.SelectionForeColor = Color.Black;
                    }
                    drZoneRow.Cells["ColZoneMaintenaceRestoralPrimary"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zonesRestoral[lngZonecount].zoneMaintenance.strFeatureValue.ToString();

                    // Both counters advance once per row, keeping the array index and the
                    // displayed zone number one apart. Row 4 uses index 4 and label Zone 5.
                    lngZonecount++;
                    lngZonecount1++;
                }
            }
            catch (Exception e)
            {

            }
            // These counters are declared outside the try so they exist before
            // loadArrayZoneDescription runs. All start at zero for every call, so descriptions are
            // matched from the first row again on a refresh.
            int lngGridZoneDesFirstColCount = 0;
            // Counts every row handled so far, across both halves of the grid. Once it reaches 5,
            // every later row takes the second branch.
            int lngGridZoneDesFirstRowCountOne = 0;
            // Row index into gridZoneLastFive. It starts at zero on the sixth zone row, so zone
            // row 5 maps to row 0 of that grid, zone row 6 to row 1, and so on.
            int lngGridZoneDesSecondColCount = 0;
            // Description section. Its catch shows a message box instead of staying silent, and
            // then lets the NAC section run.
            try
            {
                // Index into udtZoneDescriptionContent, advanced once per zone row. Description n
                // therefore lands on zone row n whichever branch handles the row.
                int lngCount = 0;
                // Runs before the loop, so anything it changes is already in place when
                // udtZoneDescriptionContent is read below. An exception from it skips the whole
                // loop and goes to the message box.
                loadArrayZoneDescription();
                // Walks the zone rows built in the zone section. When that section stopped early,
                // this loop covers only the rows that already exist in the grid.
                foreach (DataGridViewRow rowPrimaryEvents in gridZoneEventsOnPrimary.Rows)
                {
                    // The first five zone rows are matched against gridZoneFirstFive, and every
                    // later row against gridZoneLastFive. With ten zones, rows 0 to 4 take this
                    // branch and rows 5 to 9 take the other.
                    if (lngGridZoneDesFirstRowCountOne < 5)
                    {

                        // The DataGridView indexer takes the column index first and the row index
                        // second. This reads column 5 in row lngGridZoneDesFirstColCount of
                        // gridZoneFirstFive, checking that the value is not null and that its
                        // trimmed text is not empty. A grid with fewer than six columns or too few
                        // rows makes this throw into the message-box catch.
                        if ((gridZoneFirstFive[5, lngGridZoneDesFirstColCount].Value != null) && gridZoneFirstFive[5, lngGridZoneDesFirstColCount].Value.ToString().Trim().Length > 0)
                        {
                            // The description is taken by position from udtZoneDescriptionContent,
                            // not from the cell that was tested. For example, the third zone row
                            // receives element 2.
                            rowPrimaryEvents.Cells["ColZoneDescriptionPrimary"].Value = udtZoneDescriptionContent[lngCount];
                        }
                        else
                        {
                            rowPrimaryEvents.Cells["ColZoneDescriptionPrimary"].Value = udtZoneDescriptionContent[lngCount];
                        }
                        // Both counters move together in this half. The column-named counter is in
                        // fact the row position inside gridZoneFirstFive, and it reaches at most
                        // 4.
                        lngGridZoneDesFirstRowCountOne++;
                        lngGridZoneDesFirstColCount++;
                    }
                    else
                    {

                        // Same test as the first half, but against column 5 of gridZoneLastFive.
                        // The row index counts from zero for the sixth zone onward, so zone row 7
                        // checks row 2.
                        if ((gridZoneLastFive[5, lngGridZoneDesSecondColCount].Value != null) && gridZoneLastFive[5, lngGridZoneDesSecondColCount].Value.ToString().Trim().Length > 0)
                        {
                            // As in the first half, the text comes from udtZoneDescriptionContent
                            // at the overall zone position lngCount, not from gridZoneLastFive.
                            rowPrimaryEvents.Cells["ColZoneDescriptionPrimary"].Value = udtZoneDescriptionContent[lngCount];
                        }
                        else
                        {
                            rowPrimaryEvents.Cells["ColZoneDescriptionPrimary"].Value = udtZoneDescriptionContent[lngCount];
                        }
                        // The overall counter keeps rising, which keeps later rows on this branch.
                        // Only the second grid's row index is advanced here.
                        lngGridZoneDesFirstRowCountOne++;
                        lngGridZoneDesSecondColCount++;
                    }
                    // Advanced once per row after either branch, so it stays equal to the
                    // zero-based zone row index throughout the loop.
                    lngCount++;
                }
            }
            catch (Exception e)
            {
                // Any failure in the description step shows a message box with a fixed text and no
                // exception detail. The method then continues with the NAC grid.
                MessageBox.Show("Trace");
            }

            // NAC section. Each NAC takes two rows: one for its disable event and one for its
            // fault event. The active and restoral codes fill two columns of those rows.
            try
            {
                if (!boolForFirstTimeLoading)
                {
                    // Two rows are added per NAC reported by the panel revision; four NACs give
                    // eight rows. The labels and codes below address rows 0 to 7 directly, so with
                    // fewer rows the first out-of-range row access throws into this section's
                    // catch.
                    gridNacEvents.Rows.Add(udtManagerForFillingFACP.udtPanelRevision.lngNACs * 2);
                }
                // Clears any khaki left from an earlier call across every NAC cell, for the same
                // reason as in the zone grid: the checks below only add khaki.
                foreach (DataGridViewRow drNacRow in gridNacEvents.Rows)
                {
                    foreach (DataGridViewCell drNacCol in drNacRow.Cells)
                    {
                        drNacCol.Style.ForeColor = Color.Black;
                        drNacCol.Style.BackColor = Color.White;
                        drNacCol.Style.SelectionBackColor = SystemColors.Highlight;
                        drNacCol.Style.SelectionForeColor = Color.White;
                    }
                }
                // Label text is fixed for NACs 1 to 4. Even rows hold the Disable label and odd
                // rows the Fault label, matching how the codes are laid out below.
                if (!boolForFirstTimeLoading)
                {
                    gridNacEvents.Rows[0].Cells["ColEventDescriptionOnNavOnPrimaryEventsCode"].Value = "NAC 1 Disable";
                    gridNacEvents.Rows[1].Cells["ColEventDescriptionOnNavOnPrimaryEventsCode"].Value = "NAC 1 Fault";
                    gridNacEvents.Rows[2].Cells["ColEventDescriptionOnNavOnPrimaryEventsCode"].Value = "NAC 2 Disable";
                    gridNacEvents.Rows[3].Cells["ColEventDescriptionOnNavOnPrimaryEventsCode"].Value = "NAC 2 Fault";
                    gridNacEvents.Rows[4].Cells["ColEventDescriptionOnNavOnPrimaryEventsCode"].Value = "NAC 3 Disable";
                    gridNacEvents.Rows[5].Cells["ColEventDescriptionOnNavOnPrimaryEventsCode"].Value = "NAC 3 Fault";
                    gridNacEvents.Rows[6].Cells["ColEventDescriptionOnNavOnPrimaryEventsCode"].Value = "NAC 4 Disable";
                    gridNacEvents.Rows[7].Cells["ColEventDescriptionOnNavOnPrimaryEventsCode"].Value = "NAC 4 Fault";
                }

                // Row mapping for the active column: NAC k (zero-based) puts disableCode in row 2k
                // and faultCode in row 2k+1. Here nACs[0].disableCode goes to row 0.
                if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACs[0].disableCode.strFeatureValue == "00000")
                {
                    gridNacEvents.Rows[0].Cells["ColActiveCodeOnSystemEventsOnPrimaryEventsCode"].Style.BackColor = Color.Khaki;
                    gridNacEvents.Rows[0].Cells["ColActiveCodeOnSystemEventsOnPrimaryEventsCode"].Style.ForeColor = Color.Black;
                    gridNacEvents.Rows[0].Cells["ColActiveCodeOnSystemEventsOnPrimaryEventsCode"].Style.SelectionBackColor = Color.Khaki;
                    gridNacEvents.Rows[0].Cells["ColActiveCodeOnSystemEventsOnPrimaryEventsCode"].Style.SelectionForeColor = Color.Black;
                }
                // The value is assigned directly without ToString, so a null stored code leaves
                // the cell empty instead of throwing as the zone section would.
                gridNacEvents.Rows[0].Cells["ColActiveCodeOnSystemEventsOnPrimaryEventsCode"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACs[0].disableCode.strFeatureValue;

                // nACs[0].faultCode fills row 1, the NAC 1 Fault row. Only an exact 00000 marks it
                // khaki.
                if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACs[0].faultCode.strFeatureValue == "00000")
                {
                    gridNacEvents.Rows[1].Cells["ColActiveCodeOnSystemEventsOnPrimaryEventsCode"].Style.BackColor = Color.Khaki;
                    gridNacEvents.Rows[1].Cells["ColActiveCodeOnSystemEventsOnPrimaryEventsCode"].Style.ForeColor = Color.Black;
                    gridNacEvents.Rows[1].Cells["ColActiveCodeOnSystemEventsOnPrimaryEventsCode"].Style.SelectionBackColor = Color.Khaki;
                    gridNacEvents.Rows[1].Cells["ColActiveCodeOnSystemEventsOnPrimaryEventsCode"].Style.SelectionForeColor = Color.Black;
                }
                gridNacEvents.Rows[1].Cells["ColActiveCodeOnSystemEventsOnPrimaryEventsCode"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACs[0].faultCode.strFeatureValue;

                // Second NAC: nACs[1] feeds rows 2 and 3, following 2k and 2k+1 with k = 1.
                if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACs[1].disableCode.strFeatureValue == "00000")
                {
                    gridNacEvents.Rows[2].Cells["ColActiveCodeOnSystemEventsOnPrimaryEventsCode"].Style.BackColor = Color.Khaki;
                    gridNacEvents.Rows[2].Cells["ColActiveCodeOnSystemEventsOnPrimaryEventsCode"].Style.ForeColor = Color.Black;
                    gridNacEvents.Rows[2].Cells["ColActiveCodeOnSystemEventsOnPrimaryEventsCode"].Style.SelectionBackColor = Color.Khaki;
                    gridNacEvents.Rows[2].Cells["ColActiveCodeOnSystemEventsOnPrimaryEventsCode"].Style.SelectionForeColor = Color.Black;
                }
                gridNacEvents.Rows[2].Cells["ColActiveCodeOnSystemEventsOnPrimaryEventsCode"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACs[1].disableCode.strFeatureValue;

                if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACs[1].faultCode.strFeatureValue == "00000")
                {
                    gridNacEvents.Rows[3].Cells["ColActiveCodeOnSystemEventsOnPrimaryEventsCode"].Style.BackColor = Color.Khaki;
                    gridNacEvents.Rows[3].Cells["ColActiveCodeOnSystemEventsOnPrimaryEventsCode"].Style.ForeColor = Color.Black;
                    gridNacEvents.Rows[3].Cells["ColActiveCodeOnSystemEventsOnPrimaryEventsCode"].Style.SelectionBackColor = Color.Khaki;
                    gridNacEvents.Rows[3].Cells["ColActiveCodeOnSystemEventsOnPrimaryEventsCode"].Style.SelectionForeColor = Color.Black;
                }
                gridNacEvents.Rows[3].Cells["ColActiveCodeOnSystemEventsOnPrimaryEventsCode"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACs[1].faultCode.strFeatureValue;

                // Third NAC: with k = 2, disableCode goes to row 4, and faultCode, checked next,
                // goes to row 5.
                if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACs[2].disableCode.strFeatureValue == "00000")
                {
                    gridNacEvents.Rows[4].Cells["ColActiveCodeOnSystemEventsOnPrimaryEventsCode"].Style.BackColor = Color.Khaki;
                    gridNacEvents.Rows[4].Cells["ColActiveCodeOnSystemEventsOnPrimaryEventsCode"].Style.ForeColor = Color.Black;
                    gridNacEvents.Rows[4].Cells["ColActiveCodeOnSystemEventsOnPrimaryEventsCode"].Style.SelectionBackColor = Color.Khaki;
                    gridNacEvents.Rows[4].Cells["ColActiveCodeOnSystemEventsOnPrimaryEventsCode"].Style.SelectionForeColor = Color.Black;
                }
                gridNacEvents.Rows[4].Cells["ColActiveCodeOnSystemEventsOnPrimaryEventsCode"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACs[2].disableCode.strFeatureValue;

                if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACs[2].faultCode.strFeatureValue == "00000")
                {
                    gridNacEvents.Rows[5].Cells["ColActiveCodeOnSystemEventsOnPrimaryEventsCode"].Style.BackColor = Color.Khaki;
                    gridNacEvents.Rows[5].Cells["ColActiveCodeOnSystemEventsOnPrimaryEventsCode"].Style.ForeColor = Color.Black;
                    gridNacEvents.Rows[5].Cells["ColActiveCodeOnSystemEventsOnPrimaryEventsCode"].Style.SelectionBackColor = Color.Khaki;
                    gridNacEvents.Rows[5].Cells["ColActiveCodeOnSystemEventsOnPrimaryEventsCode"].Style.SelectionForeColor = Color.Black;
                }
                gridNacEvents.Rows[5].Cells["ColActiveCodeOnSystemEventsOnPrimaryEventsCode"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACs[2].faultCode.strFeatureValue;

                // Fourth NAC: nACs[3] fills rows 6 and 7, the last rows the fixed labels cover.
                // nACs must hold at least four entries or this read throws.
                if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACs[3].disableCode.strFeatureValue == "00000")
                {
                    gridNacEvents.Rows[6].Cells["ColActiveCodeOnSystemEventsOnPrimaryEventsCode"].Style.BackColor = Color.Khaki;
                    gridNacEvents.Rows[6].Cells["ColActiveCodeOnSystemEventsOnPrimaryEventsCode"].Style.ForeColor = Color.Black;
                    gridNacEvents.Rows[6].Cells["ColActiveCodeOnSystemEventsOnPrimaryEventsCode"].Style.SelectionBackColor = Color.Khaki;
                    gridNacEvents.Rows[6].Cells["ColActiveCodeOnSystemEventsOnPrimaryEventsCode"].Style.SelectionForeColor = Color.Black;
                }
                gridNacEvents.Rows[6].Cells["ColActiveCodeOnSystemEventsOnPrimaryEventsCode"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACs[3].disableCode.strFeatureValue;

                if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACs[3].faultCode.strFeatureValue == "00000")
                {
                    gridNacEvents.Rows[7].Cells["ColActiveCodeOnSystemEventsOnPrimaryEventsCode"].Style.BackColor = Color.Khaki;
                    gridNacEvents.Rows[7].Cells["ColActiveCodeOnSystemEventsOnPrimaryEventsCode"].Style.ForeColor = Color.Black;
                    gridNacEvents.Rows[7].Cells["ColActiveCodeOnSystemEventsOnPrimaryEventsCode"].Style.SelectionBackColor = Color.Khaki;
                    gridNacEvents.Rows[7].Cells["ColActiveCodeOnSystemEventsOnPrimaryEventsCode"].Style.SelectionForeColor = Color.Black;
                }
                gridNacEvents.Rows[7].Cells["ColActiveCodeOnSystemEventsOnPrimaryEventsCode"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACs[3].faultCode.strFeatureValue;


                // The restoral column repeats the same 2k and 2k+1 layout from nACsRestoral. A row
                // can therefore show khaki in its restoral cell while its active cell stays white,
                // or the other way round.
                if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACsRestoral[0].disableCode.strFeatureValue == "00000")
                {
                    gridNacEvents.Rows[0].Cells["ColRestoralCodeOnNacOnPrimaryEventsCode"].Style.BackColor = Color.Khaki;
                    gridNacEvents.Rows[0].Cells["ColRestoralCodeOnNacOnPrimaryEventsCode"].Style.ForeColor = Color.Black;
                    gridNacEvents.Rows[0].Cells["ColRestoralCodeOnNacOnPrimaryEventsCode"].Style.SelectionBackColor = Color.Khaki;
                    gridNacEvents.Rows[0].Cells["ColRestoralCodeOnNacOnPrimaryEventsCode"].Style.SelectionForeColor = Color.Black;
                }
                gridNacEvents.Rows[0].Cells["ColRestoralCodeOnNacOnPrimaryEventsCode"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACsRestoral[0].disableCode.strFeatureValue;

                if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACsRestoral[0].faultCode.strFeatureValue == "00000")
                {
                    gridNacEvents.Rows[1].Cells["ColRestoralCodeOnNacOnPrimaryEventsCode"].Style.BackColor = Color.Khaki;
                    gridNacEvents.Rows[1].Cells["ColRestoralCodeOnNacOnPrimaryEventsCode"].Style.ForeColor = Color.Black;
                    gridNacEvents.Rows[1].Cells["ColRestoralCodeOnNacOnPrimaryEventsCode"].Style.SelectionBackColor = Color.Khaki;
                    gridNacEvents.Rows[1].Cells["ColRestoralCodeOnNacOnPrimaryEventsCode"].Style.SelectionForeColor = Color.Black;
                }
                gridNacEvents.Rows[1].Cells["ColRestoralCodeOnNacOnPrimaryEventsCode"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACsRestoral[0].faultCode.strFeatureValue;

                // nACsRestoral[1] supplies rows 2 and 3. Its disable code is handled here and its
                // fault code in the next step.
                if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACsRestoral[1].disableCode.strFeatureValue == "00000")
                {
                    gridNacEvents.Rows[2].Cells["ColRestoralCodeOnNacOnPrimaryEventsCode"].Style.BackColor = Color.Khaki;
                    gridNacEvents.Rows[2].Cells["ColRestoralCodeOnNacOnPrimaryEventsCode"].Style.ForeColor = Color.Black;
                    gridNacEvents.Rows[2].Cells["ColRestoralCodeOnNacOnPrimaryEventsCode"].Style.SelectionBackColor = Color.Khaki;
                    gridNacEvents.Rows[2].Cells["ColRestoralCodeOnNacOnPrimaryEventsCode"].Style.SelectionForeColor = Color.Black;
                }
                gridNacEvents.Rows[2].Cells["ColRestoralCodeOnNacOnPrimaryEventsCode"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACsRestoral[1].disableCode.strFeatureValue;

                if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACsRestoral[1].faultCode.strFeatureValue == "00000")
                {
                    gridNacEvents.Rows[3].Cells["ColRestoralCodeOnNacOnPrimaryEventsCode"].Style.BackColor = Color.Khaki;
                    gridNacEvents.Rows[3].Cells["ColRestoralCodeOnNacOnPrimaryEventsCode"].Style.ForeColor = Color.Black;
                    gridNacEvents.Rows[3].Cells["ColRestoralCodeOnNacOnPrimaryEventsCode"].Style.SelectionBackColor = Color.Khaki;
                    gridNacEvents.Rows[3].Cells["ColRestoralCodeOnNacOnPrimaryEventsCode"].Style.SelectionForeColor = Color.Black;
                }
                gridNacEvents.Rows[3].Cells["ColRestoralCodeOnNacOnPrimaryEventsCode"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACsRestoral[1].faultCode.strFeatureValue;

                // nACsRestoral[2].disableCode fills row 4. The matching fault code fills row 5
                // just after.
                if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACsRestoral[2].disableCode.strFeatureValue == "00000")
                {
                    gridNacEvents.Rows[4].Cells["ColRestoralCodeOnNacOnPrimaryEventsCode"].Style.BackColor = Color.Khaki;
                    gridNacEvents.Rows[4].Cells["ColRestoralCodeOnNacOnPrimaryEventsCode"].Style.ForeColor = Color.Black;
                    gridNacEvents.Rows[4].Cells["ColRestoralCodeOnNacOnPrimaryEventsCode"].Style.SelectionBackColor = Color.Khaki;
                    gridNacEvents.Rows[4].Cells["ColRestoralCodeOnNacOnPrimaryEventsCode"].Style.SelectionForeColor = Color.Black;
                }
                gridNacEvents.Rows[4].Cells["ColRestoralCodeOnNacOnPrimaryEventsCode"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACsRestoral[2].disableCode.strFeatureValue;

                if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACsRestoral[2].faultCode.strFeatureValue == "00000")
                {
                    gridNacEvents.Rows[5].Cells["ColRestoralCodeOnNacOnPrimaryEventsCode"].Style.BackColor = Color.Khaki;
                    gridNacEvents.Rows[5].Cells["ColRestoralCodeOnNacOnPrimaryEventsCode"].Style.ForeColor = Color.Black;
                    gridNacEvents.Rows[5].Cells["ColRestoralCodeOnNacOnPrimaryEventsCode"].Style.SelectionBackColor = Color.Khaki;
                    gridNacEvents.Rows[5].Cells["ColRestoralCodeOnNacOnPrimaryEventsCode"].Style.SelectionForeColor = Color.Black;
                }
                gridNacEvents.Rows[5].Cells["ColRestoralCodeOnNacOnPrimaryEventsCode"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACsRestoral[2].faultCode.strFeatureValue;

                // The fourth NAC's restoral codes close the section, in rows 6 and 7.
                if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACsRestoral[3].disableCode.strFeatureValue == "00000")
                {
                    gridNacEvents.Rows[6].Cells["ColRestoralCodeOnNacOnPrimaryEventsCode"].Style.BackColor = Color.Khaki;
                    gridNacEvents.Rows[6].Cells["ColRestoralCodeOnNacOnPrimaryEventsCode"].Style.ForeColor = Color.Black;
                    gridNacEvents.Rows[6].Cells["ColRestoralCodeOnNacOnPrimaryEventsCode"].Style.SelectionBackColor = Color.Khaki;
                    gridNacEvents.Rows[6].Cells["ColRestoralCodeOnNacOnPrimaryEventsCode"].Style.SelectionForeColor = Color.Black;
                }
                gridNacEvents.Rows[6].Cells["ColRestoralCodeOnNacOnPrimaryEventsCode"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACsRestoral[3].disableCode.strFeatureValue;

                if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACsRestoral[3].faultCode.strFeatureValue == "00000")
                {
                    gridNacEvents.Rows[7].Cells["ColRestoralCodeOnNacOnPrimaryEventsCode"].Style.BackColor = Color.Khaki;
                    gridNacEvents.Rows[7].Cells["ColRestoralCodeOnNacOnPrimaryEventsCode"].Style.ForeColor = Color.Black;
                    gridNacEvents.Rows[7].Cells["ColRestoralCodeOnNacOnPrimaryEventsCode"].Style.SelectionBackColor = Color.Khaki;
                    gridNacEvents.Rows[7].Cells["ColRestoralCodeOnNacOnPrimaryEventsCode"].Style.SelectionForeColor = Color.Black;
                }
                gridNacEvents.Rows[7].Cells["ColRestoralCodeOnNacOnPrimaryEventsCode"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACsRestoral[3].faultCode.strFeatureValue;
            }
            catch (Exception e)
            {
                // On any throw in the NAC section, eight new rows are appended to gridNacEvents
                // and left without labels or codes. The method then moves on to the
                // upload/download grid.
                gridNacEvents.Rows.Add(8);
            }

            // Upload/download section. It has four fixed event rows, each with an active code from
            // uploadDownload and a restoral code from uploadDownloadRestoral. Its catch is empty,
            // so a throw here only skips the rest of this grid.
            try
            {
                if (!boolForFirstTimeLoading)
                {
                    // The row count is fixed at four, independent of the panel revision. Each row
                    // is addressed by index below, so the label order and the code order must stay
                    // aligned.
                    gridUploadDownLoadOnPrimaryEvents.Rows.Add(4);
                }
                // Resets every upload/download cell to the unmarked style before codes are
                // checked, so a code that is no longer 00000 loses its khaki on a refresh.
                foreach (DataGridViewRow drNacRow in gridUploadDownLoadOnPrimaryEvents.Rows)
                {
                    foreach (DataGridViewCell drNacCol in drNacRow.Cells)
                    {
                        drNacCol.Style.ForeColor = Color.Black;
                        drNacCol.Style.BackColor = Color.White;
                        drNacCol.Style.SelectionBackColor = SystemColors.Highlight;
                        drNacCol.Style.SelectionForeColor = Color.White;
                    }
                }
                // Fixed labels on rows 0 to 3: request, upload success, failure and download
                // success. Each row's codes come from the member of the same meaning in the checks
                // below.
                if (!boolForFirstTimeLoading)
                {
                    gridUploadDownLoadOnPrimaryEvents.Rows[0].Cells["ColEventDescriptionOnUploadOnPrimaryEventsCodes"].Value = "Upload Download Request";
                    gridUploadDownLoadOnPrimaryEvents.Rows[1].Cells["ColEventDescriptionOnUploadOnPrimaryEventsCodes"].Value = "Upload Successful";
                    gridUploadDownLoadOnPrimaryEvents.Rows[2].Cells["ColEventDescriptionOnUploadOnPrimaryEventsCodes"].Value = "Upload Download Failed";
                    gridUploadDownLoadOnPrimaryEvents.Rows[3].Cells["ColEventDescriptionOnUploadOnPrimaryEventsCodes"].Value = "Download Successful";
                }
                // uploadDownloadRequest goes to row 0 of the active column, uploadSuccessful to
                // row 1, uploadDownloadFailed to row 2 and downloadSuccessful to row 3.
                if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownload.uploadDownloadRequest.strFeatureValue == "00000")
                {
                    gridUploadDownLoadOnPrimaryEvents.Rows[0].Cells["ColActiveCodeOnUploadOnPrimaryEventCodes"].Style.BackColor = Color.Khaki;
                    gridUploadDownLoadOnPrimaryEvents.Rows[0].Cells["ColActiveCodeOnUploadOnPrimaryEventCodes"].Style.ForeColor = Color.Black;
                    gridUploadDownLoadOnPrimaryEvents.Rows[0].Cells["ColActiveCodeOnUploadOnPrimaryEventCodes"].Style.SelectionBackColor = Color.Khaki;
                    gridUploadDownLoadOnPrimaryEvents.Rows[0].Cells["ColActiveCodeOnUploadOnPrimaryEventCodes"].Style.SelectionForeColor = Color.Black;
                }
                gridUploadDownLoadOnPrimaryEvents.Rows[0].Cells["ColActiveCodeOnUploadOnPrimaryEventCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownload.uploadDownloadRequest.strFeatureValue;

                if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownload.uploadSuccessful.strFeatureValue == "00000")
                {
                    gridUploadDownLoadOnPrimaryEvents.Rows[1].Cells["ColActiveCodeOnUploadOnPrimaryEventCodes"].Style.BackColor = Color.Khaki;
                    gridUploadDownLoadOnPrimaryEvents.Rows[1].Cells["ColActiveCodeOnUploadOnPrimaryEventCodes"].Style.ForeColor = Color.Black;
                    gridUploadDownLoadOnPrimaryEvents.Rows[1].Cells["ColActiveCodeOnUploadOnPrimaryEventCodes"].Style.SelectionBackColor = Color.Khaki;
                    gridUploadDownLoadOnPrimaryEvents.Rows[1].Cells["ColActiveCodeOnUploadOnPrimaryEventCodes"].Style.SelectionForeColor = Color.Black;
                }
                gridUploadDownLoadOnPrimaryEvents.Rows[1].Cells["ColActiveCodeOnUploadOnPrimaryEventCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownload.uploadSuccessful.strFeatureValue;

                // The failure code fills row 2. An exact 00000 makes it khaki in both the normal
                // and selected states.
                if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownload.uploadDownloadFailed.strFeatureValue == "00000")
                {
                    gridUploadDownLoadOnPrimaryEvents.Rows[2].Cells["ColActiveCodeOnUploadOnPrimaryEventCodes"].Style.BackColor = Color.Khaki;
                    gridUploadDownLoadOnPrimaryEvents.Rows[2].Cells["ColActiveCodeOnUploadOnPrimaryEventCodes"].Style.ForeColor = Color.Black;
                    gridUploadDownLoadOnPrimaryEvents.Rows[2].Cells["ColActiveCodeOnUploadOnPrimaryEventCodes"].Style.SelectionBackColor = Color.Khaki;
                    gridUploadDownLoadOnPrimaryEvents.Rows[2].Cells["ColActiveCodeOnUploadOnPrimaryEventCodes"].Style.SelectionForeColor = Color.Black;
                }
                gridUploadDownLoadOnPrimaryEvents.Rows[2].Cells["ColActiveCodeOnUploadOnPrimaryEventCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownload.uploadDownloadFailed.strFeatureValue;

                if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownload.downloadSuccessful.strFeatureValue == "00000")
                {
                    gridUploadDownLoadOnPrimaryEvents.Rows[3].Cells["ColActiveCodeOnUploadOnPrimaryEventCodes"].Style.BackColor = Color.Khaki;
                    gridUploadDownLoadOnPrimaryEvents.Rows[3].Cells["ColActiveCodeOnUploadOnPrimaryEventCodes"].Style.ForeColor = Color.Black;
                    gridUploadDownLoadOnPrimaryEvents.Rows[3].Cells["ColActiveCodeOnUploadOnPrimaryEventCodes"].Style.SelectionBackColor = Color.Khaki;
                    gridUploadDownLoadOnPrimaryEvents.Rows[3].Cells["ColActiveCodeOnUploadOnPrimaryEventCodes"].Style.SelectionForeColor = Color.Black;
                }
                gridUploadDownLoadOnPrimaryEvents.Rows[3].Cells["ColActiveCodeOnUploadOnPrimaryEventCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownload.downloadSuccessful.strFeatureValue;

                // The restoral column uses the same four member names from uploadDownloadRestoral,
                // in the same row order. The request restoral code lands in row 0.
                if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownloadRestoral.uploadDownloadRequest.strFeatureValue == "00000")
                {
                    gridUploadDownLoadOnPrimaryEvents.Rows[0].Cells["ColRestoralCodeOnUploadDownloadOnprimaryEventsCodes"].Style.BackColor = Color.Khaki;
                    gridUploadDownLoadOnPrimaryEvents.Rows[0].Cells["ColRestoralCodeOnUploadDownloadOnprimaryEventsCodes"].Style.ForeColor = Color.Black;
                    gridUploadDownLoadOnPrimaryEvents.Rows[0].Cells["ColRestoralCodeOnUploadDownloadOnprimaryEventsCodes"].Style.SelectionBackColor = Color.Khaki;
                    gridUploadDownLoadOnPrimaryEvents.Rows[0].Cells["ColRestoralCodeOnUploadDownloadOnprimaryEventsCodes"].Style.SelectionForeColor = Color.Black;
                }
                gridUploadDownLoadOnPrimaryEvents.Rows[0].Cells["ColRestoralCodeOnUploadDownloadOnprimaryEventsCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownloadRestoral.uploadDownloadRequest.strFeatureValue;

                if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownloadRestoral.uploadSuccessful.strFeatureValue == "00000")
                {
                    gridUploadDownLoadOnPrimaryEvents.Rows[1].Cells["ColRestoralCodeOnUploadDownloadOnprimaryEventsCodes"].Style.BackColor = Color.Khaki;
                    gridUploadDownLoadOnPrimaryEvents.Rows[1].Cells["ColRestoralCodeOnUploadDownloadOnprimaryEventsCodes"].Style.ForeColor = Color.Black;
                    gridUploadDownLoadOnPrimaryEvents.Rows[1].Cells["ColRestoralCodeOnUploadDownloadOnprimaryEventsCodes"].Style.SelectionBackColor = Color.Khaki;
                    gridUploadDownLoadOnPrimaryEvents.Rows[1].Cells["ColRestoralCodeOnUploadDownloadOnprimaryEventsCodes"].Style.SelectionForeColor = Color.Black;
                }
                gridUploadDownLoadOnPrimaryEvents.Rows[1].Cells["ColRestoralCodeOnUploadDownloadOnprimaryEventsCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownloadRestoral.uploadSuccessful.strFeatureValue;

                if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownloadRestoral.uploadDownloadFailed.strFeatureValue == "00000")
                {
                    gridUploadDownLoadOnPrimaryEvents.Rows[2].Cells["ColRestoralCodeOnUploadDownloadOnprimaryEventsCodes"].Style.BackColor = Color.Khaki;
                    gridUploadDownLoadOnPrimaryEvents.Rows[2].Cells["ColRestoralCodeOnUploadDownloadOnprimaryEventsCodes"].Style.ForeColor = Color.Black;
                    gridUploadDownLoadOnPrimaryEvents.Rows[2].Cells["ColRestoralCodeOnUploadDownloadOnprimaryEventsCodes"].Style.SelectionBackColor = Color.Khaki;
                    gridUploadDownLoadOnPrimaryEvents.Rows[2].Cells["ColRestoralCodeOnUploadDownloadOnprimaryEventsCodes"].Style.SelectionForeColor = Color.Black;
                }
                gridUploadDownLoadOnPrimaryEvents.Rows[2].Cells["ColRestoralCodeOnUploadDownloadOnprimaryEventsCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownloadRestoral.uploadDownloadFailed.strFeatureValue;

                // The final upload/download cell, downloadSuccessful from the restoral set, fills
                // row 3 of the restoral column.
                if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownloadRestoral.downloadSuccessful.strFeatureValue == "00000")
                {
                    gridUploadDownLoadOnPrimaryEvents.Rows[3].Cells["ColRestoralCodeOnUploadDownloadOnprimaryEventsCodes"].Style.BackColor = Color.Khaki;
                    gridUploadDownLoadOnPrimaryEvents.Rows[3].Cells["ColRestoralCodeOnUploadDownloadOnprimaryEventsCodes"].Style.ForeColor = Color.Black;
                    gridUploadDownLoadOnPrimaryEvents.Rows[3].Cells["ColRestoralCodeOnUploadDownloadOnprimaryEventsCodes"].Style.SelectionBackColor = Color.Khaki;
                    gridUploadDownLoadOnPrimaryEvents.Rows[3].Cells["ColRestoralCodeOnUploadDownloadOnprimaryEventsCodes"].Style.SelectionForeColor = Color.Black;
                }
                gridUploadDownLoadOnPrimaryEvents.Rows[3].Cells["ColRestoralCodeOnUploadDownloadOnprimaryEventsCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownloadRestoral.downloadSuccessful.strFeatureValue;
            }
            catch (Exception e)
            {

            }

            // System event section, with 24 fixed rows. Active codes come from faults and restoral
            // codes from faultsRestoral, each addressed by row index.
            try
            {
                if (!boolForFirstTimeLoading)
                {
                    // Twenty-four rows are added on the first build. Every index from 0 to 23 is
                    // written below, so a grid left with fewer rows throws at the first missing
                    // index.
                    gridSystemEvents.Rows.Add(24);
                }
                // Returns every system-event cell to black on white before the khaki checks. This
                // matters most on repeat calls, where an earlier 00000 would otherwise stay
                // highlighted.
                foreach (DataGridViewRow drSystemRow in gridSystemEvents.Rows)
                {
                    foreach (DataGridViewCell drSystemCol in drSystemRow.Cells)
                    {
                        drSystemCol.Style.ForeColor = Color.Black;
                        drSystemCol.Style.BackColor = Color.White;
                        drSystemCol.Style.SelectionBackColor = SystemColors.Highlight;
                        drSystemCol.Style.SelectionForeColor = Color.White;
                    }
                }
                if (!boolForFirstTimeLoading)
                {
                    // Fixed row labels. Each label's position must match the faults member written
                    // to the same row index below; for example, row 0, Ground, is paired with
                    // earth, and row 9 is labelled Future.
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
                // Row 0 takes the earth code. From here through row 20, every row uses the same
                // pattern: khaki only for an exact 00000, then the stored value copied unchanged.
                if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.earth.strFeatureValue == "00000")
                {
                    gridSystemEvents.Rows[0].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Style.BackColor = Color.Khaki;
                    gridSystemEvents.Rows[0].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Style.ForeColor = Color.Black;
                    gridSystemEvents.Rows[0].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Style.SelectionBackColor = Color.Khaki;
                    gridSystemEvents.Rows[0].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Style.SelectionForeColor = Color.Black;
                }
                gridSystemEvents.Rows[0].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.earth.strFeatureValue;

                if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.telcoPrimaryLine.strFeatureValue == "00000")
                {
                    gridSystemEvents.Rows[1].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Style.BackColor = Color.Khaki;
                    gridSystemEvents.Rows[1].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Style.ForeColor = Color.Black;
                    gridSystemEvents.Rows[1].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Style.SelectionBackColor = Color.Khaki;
                    gridSystemEvents.Rows[1].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Style.SelectionForeColor = Color.Black;
                }
                gridSystemEvents.Rows[1].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.telcoPrimaryLine.strFeatureValue;

                // Row 2 shows noBattery and row 3, next, shows lowBattery. The row indexes follow
                // the label order above.
                if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.noBattery.strFeatureValue == "00000")
                {
                    gridSystemEvents.Rows[2].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Style.BackColor = Color.Khaki;
                    gridSystemEvents.Rows[2].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Style.ForeColor = Color.Black;
                    gridSystemEvents.Rows[2].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Style.SelectionBackColor = Color.Khaki;
                    gridSystemEvents.Rows[2].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Style.SelectionForeColor = Color.Black;
                }
                gridSystemEvents.Rows[2].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.noBattery.strFeatureValue;

                if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.lowBattery.strFeatureValue == "00000")
                {
                    gridSystemEvents.Rows[3].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Style.BackColor = Color.Khaki;
                    gridSystemEvents.Rows[3].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Style.ForeColor = Color.Black;
                    gridSystemEvents.Rows[3].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Style.SelectionBackColor = Color.Khaki;
                    gridSystemEvents.Rows[3].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Style.SelectionForeColor = Color.Black;
                }
                gridSystemEvents.Rows[3].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.lowBattery.strFeatureValue;

                if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.optionCard.strFeatureValue == "00000")
                {
                    gridSystemEvents.Rows[4].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Style.BackColor = Color.Khaki;
                    gridSystemEvents.Rows[4].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Style.ForeColor = Color.Black;
                    gridSystemEvents.Rows[4].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Style.SelectionBackColor = Color.Khaki;
                    gridSystemEvents.Rows[4].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Style.SelectionForeColor = Color.Black;
                }
                gridSystemEvents.Rows[4].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.optionCard.strFeatureValue;

                // Row 5 carries aCFault. A null value here does not match 00000, so the cell keeps
                // the white style and shows empty.
                if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.aCFault.strFeatureValue == "00000")
                {
                    gridSystemEvents.Rows[5].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Style.BackColor = Color.Khaki;
                    gridSystemEvents.Rows[5].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Style.ForeColor = Color.Black;
                    gridSystemEvents.Rows[5].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Style.SelectionBackColor = Color.Khaki;
                    gridSystemEvents.Rows[5].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Style.SelectionForeColor = Color.Black;
                }
                gridSystemEvents.Rows[5].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.aCFault.strFeatureValue;

                if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.commFault1.strFeatureValue == "00000")
                {
                    gridSystemEvents.Rows[6].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Style.BackColor = Color.Khaki;
                    gridSystemEvents.Rows[6].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Style.ForeColor = Color.Black;
                    gridSystemEvents.Rows[6].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Style.SelectionBackColor = Color.Khaki;
                    gridSystemEvents.Rows[6].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Style.SelectionForeColor = Color.Black;
                }
                gridSystemEvents.Rows[6].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.commFault1.strFeatureValue;

                if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.commFault2.strFeatureValue == "00000")
                {
                    gridSystemEvents.Rows[7].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Style.BackColor = Color.Khaki;
                    gridSystemEvents.Rows[7].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Style.ForeColor = Color.Black;
                    gridSystemEvents.Rows[7].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Style.SelectionBackColor = Color.Khaki;
                    gridSystemEvents.Rows[7].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Style.SelectionForeColor = Color.Black;
                }
                gridSystemEvents.Rows[7].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.commFault2.strFeatureValue;

                // Row 8 holds totalCommFault. It sits after commFault1 in row 6 and commFault2 in
                // row 7.
                if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.totalCommFault.strFeatureValue == "00000")
                {
                    gridSystemEvents.Rows[8].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Style.BackColor = Color.Khaki;
                    gridSystemEvents.Rows[8].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Style.ForeColor = Color.Black;
                    gridSystemEvents.Rows[8].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Style.SelectionBackColor = Color.Khaki;
                    gridSystemEvents.Rows[8].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Style.SelectionForeColor = Color.Black;
                }
                gridSystemEvents.Rows[8].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.totalCommFault.strFeatureValue;

                if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.future.strFeatureValue == "00000")
                {
                    gridSystemEvents.Rows[9].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Style.BackColor = Color.Khaki;
                    gridSystemEvents.Rows[9].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Style.ForeColor = Color.Black;
                    gridSystemEvents.Rows[9].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Style.SelectionBackColor = Color.Khaki;
                    gridSystemEvents.Rows[9].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Style.SelectionForeColor = Color.Black;
                }
                gridSystemEvents.Rows[9].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.future.strFeatureValue;

                // Row 10 reads memoryFault and row 11, next, reads powerSupplyFault. Changing
                // either label means keeping its row index paired with the same member.
                if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.memoryFault.strFeatureValue == "00000")
                {
                    gridSystemEvents.Rows[10].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Style.BackColor = Color.Khaki;
                    gridSystemEvents.Rows[10].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Style.ForeColor = Color.Black;
                    gridSystemEvents.Rows[10].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Style.SelectionBackColor = Color.Khaki;
                    gridSystemEvents.Rows[10].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Style.SelectionForeColor = Color.Black;
                }
                gridSystemEvents.Rows[10].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.memoryFault.strFeatureValue;

                if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.powerSupplyFault.strFeatureValue == "00000")
                {
                    gridSystemEvents.Rows[11].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Style.BackColor = Color.Khaki;
                    gridSystemEvents.Rows[11].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Style.ForeColor = Color.Black;
                    gridSystemEvents.Rows[11].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Style.SelectionBackColor = Color.Khaki;
                    gridSystemEvents.Rows[11].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Style.SelectionForeColor = Color.Black;
                }
                gridSystemEvents.Rows[11].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.powerSupplyFault.strFeatureValue;

                // Rows 12 and 13 hold systemOffNormal and systemOffNormalRestoral as separate
                // active codes, each checked on its own.
                if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.systemOffNormal.strFeatureValue == "00000")
                {
                    gridSystemEvents.Rows[12].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Style.BackColor = Color.Khaki;
                    gridSystemEvents.Rows[12].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Style.ForeColor = Color.Black;
                    gridSystemEvents.Rows[12].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Style.SelectionBackColor = Color.Khaki;
                    gridSystemEvents.Rows[12].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Style.SelectionForeColor = Color.Black;
                }
                gridSystemEvents.Rows[12].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.systemOffNormal.strFeatureValue;

                if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.systemOffNormalRestoral.strFeatureValue == "00000")
                {
                    gridSystemEvents.Rows[13].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Style.BackColor = Color.Khaki;
                    gridSystemEvents.Rows[13].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Style.ForeColor = Color.Black;
                    gridSystemEvents.Rows[13].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Style.SelectionBackColor = Color.Khaki;
                    gridSystemEvents.Rows[13].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Style.SelectionForeColor = Color.Black;
                }
                gridSystemEvents.Rows[13].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.systemOffNormalRestoral.strFeatureValue;

                // twentyFourHrTest fills row 14 and twentyFourHrAbnormalTest fills row 15.
                if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.twentyFourHrTest.strFeatureValue == "00000")
                {
                    gridSystemEvents.Rows[14].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Style.BackColor = Color.Khaki;
                    gridSystemEvents.Rows[14].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Style.ForeColor = Color.Black;
                    gridSystemEvents.Rows[14].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Style.SelectionBackColor = Color.Khaki;
                    gridSystemEvents.Rows[14].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Style.SelectionForeColor = Color.Black;
                }
                gridSystemEvents.Rows[14].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.twentyFourHrTest.strFeatureValue;

                if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.twentyFourHrAbnormalTest.strFeatureValue == "00000")
                {
                    gridSystemEvents.Rows[15].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Style.BackColor = Color.Khaki;
                    gridSystemEvents.Rows[15].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Style.ForeColor = Color.Black;
                    gridSystemEvents.Rows[15].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Style.SelectionBackColor = Color.Khaki;
                    gridSystemEvents.Rows[15].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Style.SelectionForeColor = Color.Black;
                }
                gridSystemEvents.Rows[15].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.twentyFourHrAbnormalTest.strFeatureValue;

                // telcoSecondaryLine sits in row 16, apart from telcoPrimaryLine in row 1, because
                // the label list places it there.
                if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.telcoSecondaryLine.strFeatureValue == "00000")
                {
                    gridSystemEvents.Rows[16].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Style.BackColor = Color.Khaki;
                    gridSystemEvents.Rows[16].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Style.ForeColor = Color.Black;
                    gridSystemEvents.Rows[16].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Style.SelectionBackColor = Color.Khaki;
                    gridSystemEvents.Rows[16].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Style.SelectionForeColor = Color.Black;
                }
                gridSystemEvents.Rows[16].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.telcoSecondaryLine.strFeatureValue;

                if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.charger.strFeatureValue == "00000")
                {
                    gridSystemEvents.Rows[17].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Style.BackColor = Color.Khaki;
                    gridSystemEvents.Rows[17].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Style.ForeColor = Color.Black;
                    gridSystemEvents.Rows[17].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Style.SelectionBackColor = Color.Khaki;
                    gridSystemEvents.Rows[17].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Style.SelectionForeColor = Color.Black;
                }
                gridSystemEvents.Rows[17].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.charger.strFeatureValue;

                if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.printer.strFeatureValue == "00000")
                {
                    gridSystemEvents.Rows[18].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Style.BackColor = Color.Khaki;
                    gridSystemEvents.Rows[18].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Style.ForeColor = Color.Black;
                    gridSystemEvents.Rows[18].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Style.SelectionBackColor = Color.Khaki;
                    gridSystemEvents.Rows[18].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Style.SelectionForeColor = Color.Black;
                }
                gridSystemEvents.Rows[18].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.printer.strFeatureValue;

                // annBus fills row 19 and drill fills row 20. These are the last rows that use the
                // plain check-then-copy pattern in the active column.
                if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.annBus.strFeatureValue == "00000")
                {
                    gridSystemEvents.Rows[19].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Style.BackColor = Color.Khaki;
                    gridSystemEvents.Rows[19].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Style.ForeColor = Color.Black;
                    gridSystemEvents.Rows[19].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Style.SelectionBackColor = Color.Khaki;
                    gridSystemEvents.Rows[19].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Style.SelectionForeColor = Color.Black;
                }
                gridSystemEvents.Rows[19].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.annBus.strFeatureValue;

                if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.drill.strFeatureValue == "00000")
                {
                    gridSystemEvents.Rows[20].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Style.BackColor = Color.Khaki;
                    gridSystemEvents.Rows[20].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Style.ForeColor = Color.Black;
                    gridSystemEvents.Rows[20].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Style.SelectionBackColor = Color.Khaki;
                    gridSystemEvents.Rows[20].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Style.SelectionForeColor = Color.Black;
                }
                gridSystemEvents.Rows[20].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.drill.strFeatureValue;

                // For voiceEvac, the match branch writes the literal 00000 together with the khaki
                // style, and the other branch writes the stored value and leaves the white style.
                // When the stored value is 00000, both routes show the same text in row 21.
                if (((udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.voiceEvac.strFeatureValue) != null) && (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.voiceEvac.strFeatureValue == "00000"))
                {
                    gridSystemEvents.Rows[21].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Style.BackColor = Color.Khaki;
                    gridSystemEvents.Rows[21].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Style.ForeColor = Color.Black;
                    gridSystemEvents.Rows[21].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Style.SelectionBackColor = Color.Khaki;
                    gridSystemEvents.Rows[21].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Style.SelectionForeColor = Color.Black;
                    gridSystemEvents.Rows[21].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Value = "00000";
                }
                else
                {
                    // A null or non-00000 voiceEvac value is copied as it is, so null shows as an
                    // empty cell in the white style set by the reset pass.
                    gridSystemEvents.Rows[21].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.voiceEvac.strFeatureValue;
                }

                // When ack holds 00000, row 22 turns khaki and shows the stored value.
                if (((udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.ack.strFeatureValue) != null) && (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.ack.strFeatureValue == "00000"))
                {
                    gridSystemEvents.Rows[22].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Style.BackColor = Color.Khaki;
                    gridSystemEvents.Rows[22].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Style.ForeColor = Color.Black;
                    gridSystemEvents.Rows[22].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Style.SelectionBackColor = Color.Khaki;
                    gridSystemEvents.Rows[22].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Style.SelectionForeColor = Color.Black;
                    gridSystemEvents.Rows[22].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.ack.strFeatureValue;
                }
                else
                {
                    gridSystemEvents.Rows[22].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Value = "00000";
                    gridSystemEvents.Rows[22].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Style.BackColor = Color.Khaki;
                    gridSystemEvents.Rows[22].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Style.ForeColor = Color.Black;
                    gridSystemEvents.Rows[22].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Style.SelectionBackColor = Color.Khaki;
                    gridSystemEvents.Rows[22].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Style.SelectionForeColor = Color.Black;
                    gridSystemEvents.Rows[22].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.ack.strFeatureValue;
                }
                if (((udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.reset.strFeatureValue) != null) && (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.reset.strFeatureValue == "00000"))
                {
                    gridSystemEvents.Rows[23].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Value = "00000";
                    gridSystemEvents.Rows[23].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Style.BackColor = Color.Khaki;
                    gridSystemEvents.Rows[23].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Style.ForeColor = Color.Black;
                    gridSystemEvents.Rows[23].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Style.SelectionBackColor = Color.Khaki;
                    gridSystemEvents.Rows[23].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Style.SelectionForeColor = Color.Black;
                }
                else
                {
                    gridSystemEvents.Rows[23].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Value = "00000";
                    gridSystemEvents.Rows[23].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Value = "00000";
                    gridSystemEvents.Rows[23].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Style.BackColor = Color.Khaki;
                    gridSystemEvents.Rows[23].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Style.ForeColor = Color.Black;
                    gridSystemEvents.Rows[23].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Style.SelectionBackColor = Color.Khaki;
                    gridSystemEvents.Rows[23].Cells["ColActiveCodesOnSystemEventsOnPrimaryEventsCode"].Style.SelectionForeColor = Color.Black;
                }

                // The restoral column starts over at row 0, using faultsRestoral members in the
                // same row order as the active column. The earth restoral code goes to row 0.
                if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.earth.strFeatureValue == "00000")
                {
                    gridSystemEvents.Rows[0].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Style.BackColor = Color.Khaki;
                    gridSystemEvents.Rows[0].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Style.ForeColor = Color.Black;
                    gridSystemEvents.Rows[0].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Style.SelectionBackColor = Color.Khaki;
                    gridSystemEvents.Rows[0].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Style.SelectionForeColor = Color.Black;
                }
                gridSystemEvents.Rows[0].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.earth.strFeatureValue;

                if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.telcoPrimaryLine.strFeatureValue == "00000")
                {
                    gridSystemEvents.Rows[1].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Style.BackColor = Color.Khaki;
                    gridSystemEvents.Rows[1].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Style.ForeColor = Color.Black;
                    gridSystemEvents.Rows[1].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Style.SelectionBackColor = Color.Khaki;
                    gridSystemEvents.Rows[1].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Style.SelectionForeColor = Color.Black;
                }
                gridSystemEvents.Rows[1].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.telcoPrimaryLine.strFeatureValue;

                // The noBattery restoral code fills row 2, in line with the active column's
                // noBattery in the same row.
                if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.noBattery.strFeatureValue == "00000")
                {
                    gridSystemEvents.Rows[2].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Style.BackColor = Color.Khaki;
                    gridSystemEvents.Rows[2].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Style.ForeColor = Color.Black;
                    gridSystemEvents.Rows[2].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Style.SelectionBackColor = Color.Khaki;
                    gridSystemEvents.Rows[2].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Style.SelectionForeColor = Color.Black;
                }
                gridSystemEvents.Rows[2].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.noBattery.strFeatureValue;

                if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.lowBattery.strFeatureValue == "00000")
                {
                    gridSystemEvents.Rows[3].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Style.BackColor = Color.Khaki;
                    gridSystemEvents.Rows[3].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Style.ForeColor = Color.Black;
                    gridSystemEvents.Rows[3].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Style.SelectionBackColor = Color.Khaki;
                    gridSystemEvents.Rows[3].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Style.SelectionForeColor = Color.Black;
                }
                gridSystemEvents.Rows[3].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.lowBattery.strFeatureValue;

                if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.optionCard.strFeatureValue == "00000")
                {
                    gridSystemEvents.Rows[4].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Style.BackColor = Color.Khaki;
                    gridSystemEvents.Rows[4].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Style.ForeColor = Color.Black;
                    gridSystemEvents.Rows[4].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Style.SelectionBackColor = Color.Khaki;
                    gridSystemEvents.Rows[4].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Style.SelectionForeColor = Color.Black;
                }
                gridSystemEvents.Rows[4].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.optionCard.strFeatureValue;

                // The aCFault restoral code fills row 5. As in every restoral cell, khaki depends
                // only on this cell's own value.
                if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.aCFault.strFeatureValue == "00000")
                {
                    gridSystemEvents.Rows[5].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Style.BackColor = Color.Khaki;
                    gridSystemEvents.Rows[5].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Style.ForeColor = Color.Black;
                    gridSystemEvents.Rows[5].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Style.SelectionBackColor = Color.Khaki;
                    gridSystemEvents.Rows[5].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Style.SelectionForeColor = Color.Black;
                }
                gridSystemEvents.Rows[5].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.aCFault.strFeatureValue;

                if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.commFault1.strFeatureValue == "00000")
                {
                    gridSystemEvents.Rows[6].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Style.BackColor = Color.Khaki;
                    gridSystemEvents.Rows[6].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Style.ForeColor = Color.Black;
                    gridSystemEvents.Rows[6].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Style.SelectionBackColor = Color.Khaki;
                    gridSystemEvents.Rows[6].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Style.SelectionForeColor = Color.Black;
                }
                gridSystemEvents.Rows[6].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.commFault1.strFeatureValue;

                if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.commFault2.strFeatureValue == "00000")
                {
                    gridSystemEvents.Rows[7].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Style.BackColor = Color.Khaki;
                    gridSystemEvents.Rows[7].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Style.ForeColor = Color.Black;
                    gridSystemEvents.Rows[7].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Style.SelectionBackColor = Color.Khaki;
                    gridSystemEvents.Rows[7].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Style.SelectionForeColor = Color.Black;
                }
                gridSystemEvents.Rows[7].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.commFault2.strFeatureValue;

                // The totalCommFault restoral code fills row 8, next to its active code in the
                // same row.
                if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.totalCommFault.strFeatureValue == "00000")
                {
                    gridSystemEvents.Rows[8].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Style.BackColor = Color.Khaki;
                    gridSystemEvents.Rows[8].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Style.ForeColor = Color.Black;
                    gridSystemEvents.Rows[8].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Style.SelectionBackColor = Color.Khaki;
                    gridSystemEvents.Rows[8].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Style.SelectionForeColor = Color.Black;
                }
                gridSystemEvents.Rows[8].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.totalCommFault.strFeatureValue;

                if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.future.strFeatureValue == "00000")
                {
                    gridSystemEvents.Rows[9].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Style.BackColor = Color.Khaki;
                    gridSystemEvents.Rows[9].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Style.ForeColor = Color.Black;
                    gridSystemEvents.Rows[9].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Style.SelectionBackColor = Color.Khaki;
                    gridSystemEvents.Rows[9].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Style.SelectionForeColor = Color.Black;
                }
                gridSystemEvents.Rows[9].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.future.strFeatureValue;

                // Row 10 of the restoral column reads memoryFault from faultsRestoral, keeping the
                // same member-to-row pairing as the active column.
                if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.memoryFault.strFeatureValue == "00000")
                {
                    gridSystemEvents.Rows[10].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Style.BackColor = Color.Khaki;
                    gridSystemEvents.Rows[10].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Style.ForeColor = Color.Black;
                    gridSystemEvents.Rows[10].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Style.SelectionBackColor = Color.Khaki;
                    gridSystemEvents.Rows[10].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Style.SelectionForeColor = Color.Black;
                }
                gridSystemEvents.Rows[10].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.memoryFault.strFeatureValue;

                if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.powerSupplyFault.strFeatureValue == "00000")
                {
                    gridSystemEvents.Rows[11].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Style.BackColor = Color.Khaki;
                    gridSystemEvents.Rows[11].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Style.ForeColor = Color.Black;
                    gridSystemEvents.Rows[11].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Style.SelectionBackColor = Color.Khaki;
                    gridSystemEvents.Rows[11].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Style.SelectionForeColor = Color.Black;
                }
                gridSystemEvents.Rows[11].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.powerSupplyFault.strFeatureValue;

                if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.systemOffNormal.strFeatureValue == "00000")
                {
                    gridSystemEvents.Rows[12].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Style.BackColor = Color.Khaki;
                    gridSystemEvents.Rows[12].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Style.ForeColor = Color.Black;
                    gridSystemEvents.Rows[12].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Style.SelectionBackColor = Color.Khaki;
                    gridSystemEvents.Rows[12].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Style.SelectionForeColor = Color.Black;
                }
                gridSystemEvents.Rows[12].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.systemOffNormal.strFeatureValue;

                // Row 13 reads systemOffNormalRestoral from faultsRestoral, so this row has both
                // an active and a restoral code for that member.
                if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.systemOffNormalRestoral.strFeatureValue == "00000")
                {
                    gridSystemEvents.Rows[13].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Style.BackColor = Color.Khaki;
                    gridSystemEvents.Rows[13].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Style.ForeColor = Color.Black;
                    gridSystemEvents.Rows[13].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Style.SelectionBackColor = Color.Khaki;
                    gridSystemEvents.Rows[13].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Style.SelectionForeColor = Color.Black;
                }
                gridSystemEvents.Rows[13].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.systemOffNormalRestoral.strFeatureValue;

                if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.twentyFourHrTest.strFeatureValue == "00000")
                {
                    gridSystemEvents.Rows[14].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Style.BackColor = Color.Khaki;
                    gridSystemEvents.Rows[14].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Style.ForeColor = Color.Black;
                    gridSystemEvents.Rows[14].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Style.SelectionBackColor = Color.Khaki;
                    gridSystemEvents.Rows[14].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Style.SelectionForeColor = Color.Black;
                }
                gridSystemEvents.Rows[14].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.twentyFourHrTest.strFeatureValue;

                if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.twentyFourHrAbnormalTest.strFeatureValue == "00000")
                {
                    gridSystemEvents.Rows[15].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Style.BackColor = Color.Khaki;
                    gridSystemEvents.Rows[15].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Style.ForeColor = Color.Black;
                    gridSystemEvents.Rows[15].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Style.SelectionBackColor = Color.Khaki;
                    gridSystemEvents.Rows[15].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Style.SelectionForeColor = Color.Black;
                }
                gridSystemEvents.Rows[15].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.twentyFourHrAbnormalTest.strFeatureValue;

                // The telcoSecondaryLine restoral code fills row 16, following the active column's
                // order.
                if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.telcoSecondaryLine.strFeatureValue == "00000")
                {
                    gridSystemEvents.Rows[16].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Style.BackColor = Color.Khaki;
                    gridSystemEvents.Rows[16].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Style.ForeColor = Color.Black;
                    gridSystemEvents.Rows[16].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Style.SelectionBackColor = Color.Khaki;
                    gridSystemEvents.Rows[16].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Style.SelectionForeColor = Color.Black;
                }
                gridSystemEvents.Rows[16].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.telcoSecondaryLine.strFeatureValue;

                if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.charger.strFeatureValue == "00000")
                {
                    gridSystemEvents.Rows[17].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Style.BackColor = Color.Khaki;
                    gridSystemEvents.Rows[17].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Style.ForeColor = Color.Black;
                    gridSystemEvents.Rows[17].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Style.SelectionBackColor = Color.Khaki;
                    gridSystemEvents.Rows[17].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Style.SelectionForeColor = Color.Black;
                }
                gridSystemEvents.Rows[17].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.charger.strFeatureValue;

                if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.printer.strFeatureValue == "00000")
                {
                    gridSystemEvents.Rows[18].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Style.BackColor = Color.Khaki;
                    gridSystemEvents.Rows[18].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Style.ForeColor = Color.Black;
                    gridSystemEvents.Rows[18].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Style.SelectionBackColor = Color.Khaki;
                    gridSystemEvents.Rows[18].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Style.SelectionForeColor = Color.Black;
                }
                gridSystemEvents.Rows[18].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.printer.strFeatureValue;

                // The annBus restoral code fills row 19. The drill restoral code, next, fills row
                // 20, the last row using the plain pattern in this column.
                if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.annBus.strFeatureValue == "00000")
                {
                    gridSystemEvents.Rows[19].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Style.BackColor = Color.Khaki;
                    gridSystemEvents.Rows[19].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Style.ForeColor = Color.Black;
                    gridSystemEvents.Rows[19].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Style.SelectionBackColor = Color.Khaki;
                    gridSystemEvents.Rows[19].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Style.SelectionForeColor = Color.Black;
                }
                gridSystemEvents.Rows[19].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.annBus.strFeatureValue;

                if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.drill.strFeatureValue == "00000")
                {
                    gridSystemEvents.Rows[20].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Style.BackColor = Color.Khaki;
                    gridSystemEvents.Rows[20].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Style.ForeColor = Color.Black;
                    gridSystemEvents.Rows[20].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Style.SelectionBackColor = Color.Khaki;
                    gridSystemEvents.Rows[20].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Style.SelectionForeColor = Color.Black;
                }
                gridSystemEvents.Rows[20].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.drill.strFeatureValue;

                // For the restoral voiceEvac row, an exact 00000 writes the literal 00000 with
                // khaki. Any other value, including null, is copied as it is with the white style.
                if (((udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.voiceEvac.strFeatureValue) != null) && (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.voiceEvac.strFeatureValue == "00000"))
                {
                    gridSystemEvents.Rows[21].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Style.BackColor = Color.Khaki;
                    gridSystemEvents.Rows[21].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Style.ForeColor = Color.Black;
                    gridSystemEvents.Rows[21].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Style.SelectionBackColor = Color.Khaki;
                    gridSystemEvents.Rows[21].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Style.SelectionForeColor = Color.Black;
                    gridSystemEvents.Rows[21].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Value = "00000";
                }
                else
                {
                    // Copies the stored voiceEvac restoral value into row 21. Null shows as an
                    // empty cell.
                    gridSystemEvents.Rows[21].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.voiceEvac.strFeatureValue;
                }

                // For the restoral acknowledge row, a stored 00000 is shown as 00000 on khaki in
                // row 22.
                if (((udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.ack.strFeatureValue) != null) && (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.ack.strFeatureValue == "00000"))
                {
                    gridSystemEvents.Rows[22].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Style.BackColor = Color.Khaki;
                    gridSystemEvents.Rows[22].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Style.ForeColor = Color.Black;
                    gridSystemEvents.Rows[22].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Style.SelectionBackColor = Color.Khaki;
                    gridSystemEvents.Rows[22].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Style.SelectionForeColor = Color.Black;
                    gridSystemEvents.Rows[22].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Value = "00000";
                }
                else
                {
                    gridSystemEvents.Rows[22].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Value = "00000";
                    gridSystemEvents.Rows[22].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Style.BackColor = Color.Khaki;
                    gridSystemEvents.Rows[22].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Style.ForeColor = Color.Black;
                    gridSystemEvents.Rows[22].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Style.SelectionBackColor = Color.Khaki;
                    gridSystemEvents.Rows[22].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Style.SelectionForeColor = Color.Black;
                }
                if (((udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.reset.strFeatureValue) != null) && (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.reset.strFeatureValue == "00000"))
                {
                    // When the restoral reset value is 00000, row 23 of the restoral column shows
                    // 00000 in khaki.
                    gridSystemEvents.Rows[23].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Style.BackColor = Color.Khaki;
                    gridSystemEvents.Rows[23].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Style.ForeColor = Color.Black;
                    gridSystemEvents.Rows[23].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Style.SelectionBackColor = Color.Khaki;
                    gridSystemEvents.Rows[23].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Style.SelectionForeColor = Color.Black;
                    gridSystemEvents.Rows[23].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Value = "00000";
                }
                else
                {
                    gridSystemEvents.Rows[23].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Value = "00000";
                    gridSystemEvents.Rows[23].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Style.BackColor = Color.Khaki;
                    gridSystemEvents.Rows[23].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Style.ForeColor = Color.Black;
                    gridSystemEvents.Rows[23].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Style.SelectionBackColor = Color.Khaki;
                    gridSystemEvents.Rows[23].Cells["ColRestoralCodeOnSystemEventOnPrimaryEventsCode"].Style.SelectionForeColor = Color.Black;
                }
            }
            catch (Exception e)
            {
            }
        }
    }
}
