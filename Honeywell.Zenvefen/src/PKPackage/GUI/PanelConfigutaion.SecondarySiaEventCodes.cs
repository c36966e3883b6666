/*
 * Copies the secondary phone line's event codes from the loaded panel data into four grids on the
 * panel configuration form, all through the single method fillEventCodesSecondarySIA. Every code
 * is read from udtFACPForDataPopulation.ConfigData under
 * dact.centralStation.secondaryPhone.eventCodes. The zone row count comes from
 * udtManagerForFillingFACP, and the zone descriptions come from udtZoneDescriptionContent, read
 * after a call to loadArrayZoneDescription. The shared form field boolForFirstTimeLoading is read
 * here but never changed, so the caller must set it to true after the first fill for a later call
 * to reuse the rows. Each grid follows the same steps: create rows and labels on a first fill,
 * reset every cell's colours, then write each code and mark in khaki the codes that equal "00000".
 */
using System;
using System.Drawing;
using System.Resources;
using System.Security.Permissions;
using System.Windows.Forms;

using Honeywell.Zenvefen.PKPackage.GUI;

namespace Honeywell.Zenvefen.PKPackage.GUI
{
    /// <summary>
    /// This Class will display Panel Configutaion Form.
    /// </summary>
    public partial class PanelConfigutaion : Form
    {
        #region "FillCellValue"
        /// <summary>
        /// This Function will Fill Event Codes Secondary SIA.
        /// </summary>
        /// <returns>void</returns>
        private void fillEventCodesSecondarySIA()
        {
            
            // Fills the four event-code grids of the secondary phone line: zones, NACs,
            // upload/download and system events. Each grid has its own try block, so an exception
            // in one grid, such as an index past the end of a model array, stops only that grid
            // and the later grids are still filled. The zone codes and the zone descriptions share
            // this outer try, so a failure in the zone codes also skips the descriptions. Cells
            // written before an exception keep their new values and colours, and the caller is not
            // told about the exception.
            try
            {
                // boolForFirstTimeLoading decides whether rows are created. While it is false,
                // rows are appended and the fixed labels are written. Once it is true, the rows
                // from an earlier call are reused and only the codes and colours are rewritten.
                // Rows.Add(int) appends rather than replaces, so calling this again while the flag
                // is still false would double every grid's rows.
                if (boolForFirstTimeLoading == false)
                {
                    // The row count comes from the panel revision in udtManagerForFillingFACP, not
                    // from the zones arrays in udtFACPForDataPopulation, so the two must agree.
                    // Every row reads zones[] and zonesRestoral[] at its own position.
                    // DataGridViewRowCollection.Add(int) throws ArgumentOutOfRangeException for a
                    // count below 1, so a zone count of zero ends the zone section at this line.
                    this.gridSecondaryEvents.Rows.Add(this.udtManagerForFillingFACP.udtPanelRevision.lngZones);
                }
                // Every cell returns to the normal look before any highlighting is applied. The
                // checks below only ever turn a cell khaki and never turn one back. Without this
                // pass, a code that was "00000" on an earlier load and has since been set would
                // stay highlighted on a reload.
                foreach (DataGridViewRow dgr in gridSecondaryEvents.Rows)
                {
                    // The inner loop covers every column of the row, including the zone label and
                    // description cells. Those cells get the base colours too, even though no
                    // check below ever marks them.
                    foreach (DataGridViewCell dgc in dgr.Cells)
                    {
                        // These four properties are exactly the ones each marking branch sets, so
                        // restoring them here undoes any earlier mark. A new kind of mark that set
                        // some other property would need a matching reset line here.
                        dgc.Style.ForeColor = Color.Black;
                        // For the zone grid this means that, once the fill ends without an
                        // exception, a khaki code cell is one whose model string equalled "00000"
                        // during this call.
                        dgc.Style.BackColor = Color.White;
                        // The selection colours are reset as well, because the highlighting below
                        // also overrides them.
                        dgc.Style.SelectionBackColor = SystemColors.Highlight;
                        // With this reset, a selected cell that carries no mark shows white text
                        // on the system highlight colour.
                        dgc.Style.SelectionForeColor = Color.White;
                    }
                }
                {
                    // Zones is the zero-based index into the model arrays, and strRoValue is the
                    // one-based number shown in the label. Row 0 shows "Zone 1" and reads zones[0]
                    // and zonesRestoral[0]. Row 9 shows "Zone 10" and reads index 9.
                    int Zones = 0;
                    // strRoValue feeds only the label text. On later fills, when labels are not
                    // written, it keeps counting up but nothing reads it.
                    int strRoValue = 1;
                    // The row's position, not its label text, selects which zone's codes it
                    // receives.
                    foreach (DataGridViewRow dg in this.gridSecondaryEvents.Rows)
                    {
                        // Nothing in this loop changes the flag, so every row of one call takes
                        // the same branch. Rows added on a first fill therefore get their labels
                        // in that same call.
                        if (boolForFirstTimeLoading == false)
                        {
                            // Labels are written only on the first fill; later fills leave the
                            // existing text untouched.
                            dg.Cells["ColZoneOnSecondaryEvents"].Value = "Zone " + strRoValue;
                        }
                        // The == test on strings is an exact ordinal match, so only the
                        // five-character "00000" is highlighted. Values such as "0000" or " 00000"
                        // are shown with the normal look. A null code is not highlighted, but the
                        // ToString() call that fills this cell then throws, which ends the whole
                        // zone section.
                        if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zones[Zones].alarmCode.strFeatureValue == "00000")
                        {
                            // Black text is set again together with the khaki background, so a
                            // marked cell reads black on khaki even if the reset values above are
                            // later changed.
                            dg.Cells["ColAlarmCodeOnSecondaryEvents"].Style.ForeColor = Color.Black;
                            // The selection colours are set to the same khaki and black, so a
                            // highlighted cell keeps its marker while it is selected instead of
                            // taking the system highlight colour.
                            dg.Cells["ColAlarmCodeOnSecondaryEvents"].Style.BackColor = Color.Khaki;
                            dg.Cells["ColAlarmCodeOnSecondaryEvents"].Style.SelectionForeColor = Color.Black;
                            dg.Cells["ColAlarmCodeOnSecondaryEvents"].Style.SelectionBackColor = Color.Khaki;
                        }
                        // The value is written whether or not the cell was highlighted; the check
                        // above affects only the colour. ToString() on a string gives the same
                        // text, but on a null reference it throws NullReferenceException.
                        dg.Cells["ColAlarmCodeOnSecondaryEvents"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zones[Zones].alarmCode.strFeatureValue.ToString();

                        // Restoral codes come from the parallel zonesRestoral array at the same
                        // index and with the same member names as the active codes. Here alarmCode
                        // feeds the alarm restoral column.
                        if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zonesRestoral[Zones].alarmCode.strFeatureValue == "00000")
                        {
                            // The restoral cell has its own check, so an active code and its
                            // restoral are marked independently. For example, with
                            // zones[3].alarmCode "00000" and zonesRestoral[3].alarmCode "12345",
                            // row 3 shows a khaki alarm cell beside an unmarked restoral cell.
                            dg.Cells["ColAlarmRestoralCodeOnSecondaryEvents"].Style.ForeColor = Color.Black;
                            dg.Cells["ColAlarmRestoralCodeOnSecondaryEvents"].Style.BackColor = Color.Khaki;
                            dg.Cells["ColAlarmRestoralCodeOnSecondaryEvents"].Style.SelectionForeColor = Color.Black;
                            dg.Cells["ColAlarmRestoralCodeOnSecondaryEvents"].Style.SelectionBackColor = Color.Khaki;
                        }
                        // zonesRestoral shares the Zones index, so it needs at least as many
                        // entries as there are zone rows. A shorter array throws
                        // IndexOutOfRangeException at its first missing index, and that ends the
                        // whole zone section, descriptions included.
                        dg.Cells["ColAlarmRestoralCodeOnSecondaryEvents"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zonesRestoral[Zones].alarmCode.strFeatureValue.ToString();

                        // The disable pair uses the same pattern: zones[Zones].disableCode fills
                        // the disable column, and zonesRestoral[Zones].disableCode fills the
                        // disable restoral column below.
                        if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zones[Zones].disableCode.strFeatureValue == "00000")
                        {
                            // Cells[...] looks the column up by name. A name that matches no
                            // column of gridSecondaryEvents throws ArgumentException, and the
                            // outer catch handles it like any other failure in the zone section.
                            dg.Cells["ColDisableOnSecondaryEvents"].Style.ForeColor = Color.Black;
                            dg.Cells["ColDisableOnSecondaryEvents"].Style.BackColor = Color.Khaki;
                            dg.Cells["ColDisableOnSecondaryEvents"].Style.SelectionForeColor = Color.Black;
                            dg.Cells["ColDisableOnSecondaryEvents"].Style.SelectionBackColor = Color.Khaki;
                        }
                        // Within a row the cells are written in a fixed order: alarm, alarm
                        // restoral, disable, disable restoral, fault, fault restoral, maintenance,
                        // maintenance restoral. An exception partway through leaves this row's
                        // earlier cells with new values, while its later cells and all later rows
                        // keep their old ones.
                        dg.Cells["ColDisableOnSecondaryEvents"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zones[Zones].disableCode.strFeatureValue.ToString();

                        // If the zonesRestoral entry or its disableCode member is null, the member
                        // access in this test throws before the restoral cell is touched. The
                        // row's active disable cell has already been written by then.
                        if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zonesRestoral[Zones].disableCode.strFeatureValue == "00000")
                        {
                            dg.Cells["ColDisableRestoralOnSecondaryEvents"].Style.ForeColor = Color.Black;
                            dg.Cells["ColDisableRestoralOnSecondaryEvents"].Style.BackColor = Color.Khaki;
                            dg.Cells["ColDisableRestoralOnSecondaryEvents"].Style.SelectionForeColor = Color.Black;
                            dg.Cells["ColDisableRestoralOnSecondaryEvents"].Style.SelectionBackColor = Color.Khaki;
                        }
                        // Leading or trailing spaces in the model string stay in the cell, because
                        // nothing here trims the value.
                        dg.Cells["ColDisableRestoralOnSecondaryEvents"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zonesRestoral[Zones].disableCode.strFeatureValue.ToString();

                        // The fault pair: faultCode from zones fills the fault column, and
                        // faultCode from zonesRestoral fills the fault restoral column.
                        if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zones[Zones].faultCode.strFeatureValue == "00000")
                        {
                            dg.Cells["ColFaultCodeSecondaryEvents"].Style.ForeColor = Color.Black;
                            dg.Cells["ColFaultCodeSecondaryEvents"].Style.BackColor = Color.Khaki;
                            dg.Cells["ColFaultCodeSecondaryEvents"].Style.SelectionForeColor = Color.Black;
                            dg.Cells["ColFaultCodeSecondaryEvents"].Style.SelectionBackColor = Color.Khaki;
                        }
                        // For row 4 (Zones 4, label "Zone 5") this reads zones[4].faultCode.
                        // Labels are written only once, so they stay in step with the data only
                        // while the rows keep the order in which they were added.
                        dg.Cells["ColFaultCodeSecondaryEvents"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zones[Zones].faultCode.strFeatureValue.ToString();

                        // The test and the assignment below read the same field one after the
                        // other. Nothing between them changes the model, so the colour and the
                        // text describe the same value.
                        if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zonesRestoral[Zones].faultCode.strFeatureValue == "00000")
                        {
                            dg.Cells["ColFaultRestoralCodeSecondaryEvents"].Style.ForeColor = Color.Black;
                            dg.Cells["ColFaultRestoralCodeSecondaryEvents"].Style.BackColor = Color.Khaki;
                            dg.Cells["ColFaultRestoralCodeSecondaryEvents"].Style.SelectionForeColor = Color.Black;
                            dg.Cells["ColFaultRestoralCodeSecondaryEvents"].Style.SelectionBackColor = Color.Khaki;
                        }
                        // After this line, six of the row's eight code cells hold the current
                        // model values.
                        dg.Cells["ColFaultRestoralCodeSecondaryEvents"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zonesRestoral[Zones].faultCode.strFeatureValue.ToString();

                        // The maintenance pair is the last of the four per-zone pairs. Every zone
                        // row therefore gets eight codes, four active and four restoral.
                        if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zones[Zones].zoneMaintenance.strFeatureValue == "00000")
                        {
                            // The maintenance cells are the last two written in each row. A
                            // failure while reading zoneMaintenance therefore leaves the row's
                            // other six cells already updated.
                            dg.Cells["ColZoneMaintenanceOnSecondaryEvents"].Style.ForeColor = Color.Black;
                            dg.Cells["ColZoneMaintenanceOnSecondaryEvents"].Style.BackColor = Color.Khaki;
                            dg.Cells["ColZoneMaintenanceOnSecondaryEvents"].Style.SelectionForeColor = Color.Black;
                            dg.Cells["ColZoneMaintenanceOnSecondaryEvents"].Style.SelectionBackColor = Color.Khaki;
                        }
                        dg.Cells["ColZoneMaintenanceOnSecondaryEvents"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zones[Zones].zoneMaintenance.strFeatureValue.ToString();

                        if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zonesRestoral[Zones].zoneMaintenance.strFeatureValue == "00000")
                        {
                            // The maintenance restoral column name has no "On" before
                            // "SecondaryEvents", unlike the active maintenance column. Each name
                            // string must match the grid's column name exactly, so copying the
                            // pattern of a neighbouring column name would throw.
                            dg.Cells["ColZoneMaintenanceRestoralSecondaryEvents"].Style.ForeColor = Color.Black;
                            dg.Cells["ColZoneMaintenanceRestoralSecondaryEvents"].Style.BackColor = Color.Khaki;
                            dg.Cells["ColZoneMaintenanceRestoralSecondaryEvents"].Style.SelectionForeColor = Color.Black;
                            dg.Cells["ColZoneMaintenanceRestoralSecondaryEvents"].Style.SelectionBackColor = Color.Khaki;
                        }
                        // With ten zone rows, the loop reads indices 0 to 9 of both zones and
                        // zonesRestoral. That is eight tests and eight value reads per row, 160
                        // reads of strFeatureValue in all.
                        dg.Cells["ColZoneMaintenanceRestoralSecondaryEvents"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zonesRestoral[Zones].zoneMaintenance.strFeatureValue.ToString();
                        // Both counters advance once per row, so strRoValue always equals Zones +
                        // 1.
                        Zones++; ;
                        // After a full pass, Zones equals the number of rows visited, for example
                        // 10 for a ten-zone grid. Neither counter is read after the loop.
                        strRoValue++;
                    }
                }

                
                {
                    // z indexes rows of gridZoneFirstFive, zs indexes rows of gridZoneLastFive,
                    // and iTemptester indexes udtZoneDescriptionContent and follows the zone row.
                    int z = 0, zs = 0, iTemptester = 0;
                    // This inner try covers only the description fill. If it fails, the zone codes
                    // already written stay, and the method still goes on to the NAC grid.
                    try
                    {
                        // lngCounter counts the rows of this loop and decides only which of the
                        // two zone grids is consulted. It indexes no array.
                        int lngCounter = 0;

                        // loadArrayZoneDescription is called before the loop, which then reads
                        // udtZoneDescriptionContent by row position. The call has to stay ahead of
                        // the loop.
                        loadArrayZoneDescription();
                        // This is set right before the loop so that row 0 reads
                        // udtZoneDescriptionContent[0].
                        iTemptester = 0;
                        // This pass visits the rows in the same order as the code loop above. Row
                        // n therefore receives both its codes and its description from position n
                        // in their sources.
                        foreach (DataGridViewRow dg in this.gridSecondaryEvents.Rows)
                        {
                            // The first five rows are matched against gridZoneFirstFive and the
                            // remaining rows against gridZoneLastFive. With ten zone rows, rows 0
                            // to 4 read gridZoneFirstFive rows 0 to 4, and rows 5 to 9 read
                            // gridZoneLastFive rows 0 to 4. Meanwhile iTemptester runs from 0 to 9
                            // throughout.
                            if (lngCounter < 5)
                            {
                                // The grid indexer is [column, row], so this reads column 5 of row
                                // z. The null test comes first, and && stops evaluation there, so
                                // ToString() is never called on an empty cell. A row index past
                                // the end of gridZoneFirstFive throws, and the inner catch then
                                // ends the loop.
                                if (this.gridZoneFirstFive[5, z].Value != null && this.gridZoneFirstFive[5, z].Value.ToString().Trim().Length > 0)
                                    dg.Cells["ColZoneDescriptionOnSecondaryEvents"].Value = this.udtZoneDescriptionContent[iTemptester];
                                else
                                    dg.Cells["ColZoneDescriptionOnSecondaryEvents"].Value = this.udtZoneDescriptionContent[iTemptester];

                                // lngCounter and z rise together in this branch, so z equals
                                // lngCounter for the first five rows and ends at 5.
                                lngCounter++;
                                z++;
                            }
                            else
                            {
                                // The same pattern applies to rows after the fifth.
                                // gridZoneLastFive needs at least (row count − 5) rows, for
                                // example 5 rows for ten zones. Otherwise the indexer throws, and
                                // the remaining descriptions keep whatever they held before.
                                if (this.gridZoneLastFive[5, zs].Value != null && this.gridZoneLastFive[5, zs].Value.ToString().Trim().Length > 0)
                                    dg.Cells["ColZoneDescriptionOnSecondaryEvents"].Value = this.udtZoneDescriptionContent[iTemptester];
                                else
                                    dg.Cells["ColZoneDescriptionOnSecondaryEvents"].Value = this.udtZoneDescriptionContent[iTemptester];

                                // From row 5 on, lngCounter stays at 5 or more, so every later row
                                // takes this branch.
                                lngCounter++;
                                // zs equals lngCounter minus 5. Row 5 reads gridZoneLastFive row
                                // 0, and row 9 reads row 4. A twelfth zone row, index 11, would
                                // read row 6 of gridZoneLastFive.
                                zs++;
                            }
                            // iTemptester advances on every row in either branch, so it always
                            // equals the row's position. udtZoneDescriptionContent therefore needs
                            // at least as many entries as the grid has rows.
                            iTemptester++;
                        }

                    }
                    catch (Exception)
                    {
                    }

                }
            }
            catch (Exception)
            {
            }
            
            {
                // The NAC grid has its own try, so it is filled even when the zone section failed.
                try
                {
                    // The zone section's exceptions are caught before this point. The NAC rows are
                    // therefore still created on a first fill, even when the zone rows could not
                    // be.
                    if (boolForFirstTimeLoading == false)
                    {
                        // Each NAC gets two rows. Row 2n holds the disable code of the NAC at
                        // index n, and row 2n + 1 holds its fault code. With four NACs this adds
                        // eight rows. Unlike the zone grid, the count comes from the nACs array
                        // itself. A zero-length array makes Rows.Add throw and leaves the NAC grid
                        // empty.
                        gridNacEventsSecondary.Rows.Add(udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACs.Length * 2);
                    }

                    {
                        // This is the same reset as in the zone grid, so codes set since the
                        // previous load lose their highlight.
                        foreach (DataGridViewRow dgr in gridNacEventsSecondary.Rows)
                        {
                            // This reset visits every NAC row present, including any rows past row
                            // 7 that the code below never fills.
                            foreach (DataGridViewCell dgc in dgr.Cells)
                            {
                                // The NAC grid is reset whether or not its rows were just added.
                                // On a first fill, the reset simply gives the fresh rows explicit
                                // black-on-white styles.
                                dgc.Style.ForeColor = Color.Black;
                                dgc.Style.BackColor = Color.White;
                                dgc.Style.SelectionBackColor = SystemColors.Highlight;
                                dgc.Style.SelectionForeColor = Color.White;
                            }
                        }
                        // The labels and all the code lines below are written for exactly four
                        // NACs, rows 0 to 7, whatever nACs.Length is. With fewer than four NACs,
                        // the first Rows[k] past the end throws and the rest of this grid is left
                        // unfilled. With more than four, the extra rows are added but stay blank.
                        if (boolForFirstTimeLoading == false)
                        {
                            // Labels go to fixed rows 0 to 7 in the same disable-then-fault order
                            // that the code rows below use. Moving a label means moving both value
                            // lines for that row as well.
                            gridNacEventsSecondary.Rows[0].Cells["ColEventDescriptionOnSecondaryEnevtCodes"].Value = "NAC 1 Disable";
                            gridNacEventsSecondary.Rows[1].Cells["ColEventDescriptionOnSecondaryEnevtCodes"].Value = "NAC 1 Fault";
                            // Labels count NACs from one while the arrays count from zero, so the
                            // "NAC 2" rows hold nACs[1] and nACsRestoral[1].
                            gridNacEventsSecondary.Rows[2].Cells["ColEventDescriptionOnSecondaryEnevtCodes"].Value = "NAC 2 Disable";
                            gridNacEventsSecondary.Rows[3].Cells["ColEventDescriptionOnSecondaryEnevtCodes"].Value = "NAC 2 Fault";
                            gridNacEventsSecondary.Rows[4].Cells["ColEventDescriptionOnSecondaryEnevtCodes"].Value = "NAC 3 Disable";
                            gridNacEventsSecondary.Rows[5].Cells["ColEventDescriptionOnSecondaryEnevtCodes"].Value = "NAC 3 Fault";
                            gridNacEventsSecondary.Rows[6].Cells["ColEventDescriptionOnSecondaryEnevtCodes"].Value = "NAC 4 Disable";
                            gridNacEventsSecondary.Rows[7].Cells["ColEventDescriptionOnSecondaryEnevtCodes"].Value = "NAC 4 Fault";
                        }

                        // NAC 1 (index 0) puts its disable code in row 0. In this grid the active
                        // column holds the code from nACs, and the restoral column holds the entry
                        // from nACsRestoral at the same index.
                        if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACs[0].disableCode.strFeatureValue == "00000")
                        {
                            // Row 0's active cell is styled in the order fore, back, selection
                            // back, selection fore. Each line sets a separate property, so the
                            // order has no effect.
                            gridNacEventsSecondary.Rows[0].Cells["ColActiveCodeNacOnSecondaryEnevtCodes"].Style.ForeColor = Color.Black;
                            gridNacEventsSecondary.Rows[0].Cells["ColActiveCodeNacOnSecondaryEnevtCodes"].Style.BackColor = Color.Khaki;
                            gridNacEventsSecondary.Rows[0].Cells["ColActiveCodeNacOnSecondaryEnevtCodes"].Style.SelectionBackColor = Color.Khaki;
                            gridNacEventsSecondary.Rows[0].Cells["ColActiveCodeNacOnSecondaryEnevtCodes"].Style.SelectionForeColor = Color.Black;
                        }
                        // Values here are assigned without ToString(), so a null code just leaves
                        // the cell empty instead of throwing as it would in the zone grid.
                        gridNacEventsSecondary.Rows[0].Cells["ColActiveCodeNacOnSecondaryEnevtCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACs[0].disableCode.strFeatureValue;

                        // The restoral for the same NAC and event comes from nACsRestoral at the
                        // same index.
                        if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACsRestoral[0].disableCode.strFeatureValue == "00000")
                        {
                            // The restoral cells set the background before the text colour, the
                            // reverse of the active cells. The result is the same.
                            gridNacEventsSecondary.Rows[0].Cells["ColRestoralCodeNacOnSecondaryEnevtCodes"].Style.BackColor = Color.Khaki;
                            gridNacEventsSecondary.Rows[0].Cells["ColRestoralCodeNacOnSecondaryEnevtCodes"].Style.ForeColor = Color.Black;
                            gridNacEventsSecondary.Rows[0].Cells["ColRestoralCodeNacOnSecondaryEnevtCodes"].Style.SelectionBackColor = Color.Khaki;
                            gridNacEventsSecondary.Rows[0].Cells["ColRestoralCodeNacOnSecondaryEnevtCodes"].Style.SelectionForeColor = Color.Black;
                        }
                        // A null restoral string leaves this cell's Value null, which the grid
                        // displays as empty. Null is not equal to "00000", so the cell also keeps
                        // its reset colours.
                        gridNacEventsSecondary.Rows[0].Cells["ColRestoralCodeNacOnSecondaryEnevtCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACsRestoral[0].disableCode.strFeatureValue;

                        // NAC 1's fault code goes in row 1, the odd row of its pair.
                        if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACs[0].faultCode.strFeatureValue == "00000")
                        {
                            // Reaching this line means nACs[0] itself exists, because the row 0
                            // disable test already read its disableCode without throwing. Only its
                            // faultCode member, or the string inside it, can still be missing
                            // here.
                            gridNacEventsSecondary.Rows[1].Cells["ColActiveCodeNacOnSecondaryEnevtCodes"].Style.ForeColor = Color.Black;
                            gridNacEventsSecondary.Rows[1].Cells["ColActiveCodeNacOnSecondaryEnevtCodes"].Style.BackColor = Color.Khaki;
                            gridNacEventsSecondary.Rows[1].Cells["ColActiveCodeNacOnSecondaryEnevtCodes"].Style.SelectionBackColor = Color.Khaki;
                            gridNacEventsSecondary.Rows[1].Cells["ColActiveCodeNacOnSecondaryEnevtCodes"].Style.SelectionForeColor = Color.Black;
                        }
                        // An exception on this line leaves row 0 fully written, while row 1's
                        // restoral cell and rows 2 to 7 keep their previous values.
                        gridNacEventsSecondary.Rows[1].Cells["ColActiveCodeNacOnSecondaryEnevtCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACs[0].faultCode.strFeatureValue;


                        // nACsRestoral is never checked against nACs, and the row count came from
                        // nACs.Length. A restoral array with fewer than four entries therefore
                        // throws at its first missing index and ends the NAC fill there.
                        if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACsRestoral[0].faultCode.strFeatureValue == "00000")
                        {
                            gridNacEventsSecondary.Rows[1].Cells["ColRestoralCodeNacOnSecondaryEnevtCodes"].Style.BackColor = Color.Khaki;
                            gridNacEventsSecondary.Rows[1].Cells["ColRestoralCodeNacOnSecondaryEnevtCodes"].Style.ForeColor = Color.Black;
                            gridNacEventsSecondary.Rows[1].Cells["ColRestoralCodeNacOnSecondaryEnevtCodes"].Style.SelectionBackColor = Color.Khaki;
                            gridNacEventsSecondary.Rows[1].Cells["ColRestoralCodeNacOnSecondaryEnevtCodes"].Style.SelectionForeColor = Color.Black;
                        }
                        // With this line the NAC 1 pair is complete: rows 0 and 1 each hold an
                        // active and a restoral code.
                        gridNacEventsSecondary.Rows[1].Cells["ColRestoralCodeNacOnSecondaryEnevtCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACsRestoral[0].faultCode.strFeatureValue;

                        // NAC 2 is index 1, so its rows are 2 and 3. The row is index × 2 for the
                        // disable code and index × 2 + 1 for the fault code.
                        if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACs[1].disableCode.strFeatureValue == "00000")
                        {
                            // Rows are filled strictly in order 0 to 7, one NAC at a time. A
                            // failure at NAC 2 leaves NAC 1 with new values and NACs 3 and 4 with
                            // their old ones.
                            gridNacEventsSecondary.Rows[2].Cells["ColActiveCodeNacOnSecondaryEnevtCodes"].Style.ForeColor = Color.Black;
                            gridNacEventsSecondary.Rows[2].Cells["ColActiveCodeNacOnSecondaryEnevtCodes"].Style.BackColor = Color.Khaki;
                            gridNacEventsSecondary.Rows[2].Cells["ColActiveCodeNacOnSecondaryEnevtCodes"].Style.SelectionBackColor = Color.Khaki;
                            gridNacEventsSecondary.Rows[2].Cells["ColActiveCodeNacOnSecondaryEnevtCodes"].Style.SelectionForeColor = Color.Black;
                        }
                        gridNacEventsSecondary.Rows[2].Cells["ColActiveCodeNacOnSecondaryEnevtCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACs[1].disableCode.strFeatureValue;

                        // Each restoral value is written right after the active value of the same
                        // row. A row holds a new active code beside an old restoral code only if
                        // an exception falls between the two.
                        if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACsRestoral[1].disableCode.strFeatureValue == "00000")
                        {
                            gridNacEventsSecondary.Rows[2].Cells["ColRestoralCodeNacOnSecondaryEnevtCodes"].Style.BackColor = Color.Khaki;
                            gridNacEventsSecondary.Rows[2].Cells["ColRestoralCodeNacOnSecondaryEnevtCodes"].Style.ForeColor = Color.Black;
                            gridNacEventsSecondary.Rows[2].Cells["ColRestoralCodeNacOnSecondaryEnevtCodes"].Style.SelectionBackColor = Color.Khaki;
                            gridNacEventsSecondary.Rows[2].Cells["ColRestoralCodeNacOnSecondaryEnevtCodes"].Style.SelectionForeColor = Color.Black;
                        }
                        gridNacEventsSecondary.Rows[2].Cells["ColRestoralCodeNacOnSecondaryEnevtCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACsRestoral[1].disableCode.strFeatureValue;

                        // NAC 2's fault code goes in row 3, with its restoral read from
                        // nACsRestoral[1].
                        if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACs[1].faultCode.strFeatureValue == "00000")
                        {
                            // Row 3 is NAC 2's second row, and its label from the first fill reads
                            // "NAC 2 Fault".
                            gridNacEventsSecondary.Rows[3].Cells["ColActiveCodeNacOnSecondaryEnevtCodes"].Style.ForeColor = Color.Black;
                            gridNacEventsSecondary.Rows[3].Cells["ColActiveCodeNacOnSecondaryEnevtCodes"].Style.BackColor = Color.Khaki;
                            gridNacEventsSecondary.Rows[3].Cells["ColActiveCodeNacOnSecondaryEnevtCodes"].Style.SelectionBackColor = Color.Khaki;
                            gridNacEventsSecondary.Rows[3].Cells["ColActiveCodeNacOnSecondaryEnevtCodes"].Style.SelectionForeColor = Color.Black;
                        }
                        gridNacEventsSecondary.Rows[3].Cells["ColActiveCodeNacOnSecondaryEnevtCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACs[1].faultCode.strFeatureValue;
                        if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACsRestoral[1].faultCode.strFeatureValue == "00000")
                        {
                            gridNacEventsSecondary.Rows[3].Cells["ColRestoralCodeNacOnSecondaryEnevtCodes"].Style.BackColor = Color.Khaki;
                            gridNacEventsSecondary.Rows[3].Cells["ColRestoralCodeNacOnSecondaryEnevtCodes"].Style.ForeColor = Color.Black;
                            gridNacEventsSecondary.Rows[3].Cells["ColRestoralCodeNacOnSecondaryEnevtCodes"].Style.SelectionBackColor = Color.Khaki;
                            gridNacEventsSecondary.Rows[3].Cells["ColRestoralCodeNacOnSecondaryEnevtCodes"].Style.SelectionForeColor = Color.Black;
                        }
                        gridNacEventsSecondary.Rows[3].Cells["ColRestoralCodeNacOnSecondaryEnevtCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACsRestoral[1].faultCode.strFeatureValue;

                        // NAC 3 is index 2, so it fills rows 4 and 5.
                        if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACs[2].disableCode.strFeatureValue == "00000")
                        {
                            // Suppose a later fill, with the flag true, finds only three entries
                            // in nACs. Rows 0 to 5 are then filled through this NAC 3 pair, and
                            // the first NAC 4 read throws IndexOutOfRangeException.
                            gridNacEventsSecondary.Rows[4].Cells["ColActiveCodeNacOnSecondaryEnevtCodes"].Style.ForeColor = Color.Black;
                            gridNacEventsSecondary.Rows[4].Cells["ColActiveCodeNacOnSecondaryEnevtCodes"].Style.BackColor = Color.Khaki;
                            gridNacEventsSecondary.Rows[4].Cells["ColActiveCodeNacOnSecondaryEnevtCodes"].Style.SelectionBackColor = Color.Khaki;
                            gridNacEventsSecondary.Rows[4].Cells["ColActiveCodeNacOnSecondaryEnevtCodes"].Style.SelectionForeColor = Color.Black;
                        }
                        gridNacEventsSecondary.Rows[4].Cells["ColActiveCodeNacOnSecondaryEnevtCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACs[2].disableCode.strFeatureValue;
                        if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACsRestoral[2].disableCode.strFeatureValue == "00000")
                        {
                            gridNacEventsSecondary.Rows[4].Cells["ColRestoralCodeNacOnSecondaryEnevtCodes"].Style.BackColor = Color.Khaki;
                            gridNacEventsSecondary.Rows[4].Cells["ColRestoralCodeNacOnSecondaryEnevtCodes"].Style.ForeColor = Color.Black;
                            gridNacEventsSecondary.Rows[4].Cells["ColRestoralCodeNacOnSecondaryEnevtCodes"].Style.SelectionBackColor = Color.Khaki;
                            gridNacEventsSecondary.Rows[4].Cells["ColRestoralCodeNacOnSecondaryEnevtCodes"].Style.SelectionForeColor = Color.Black;
                        }
                        gridNacEventsSecondary.Rows[4].Cells["ColRestoralCodeNacOnSecondaryEnevtCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACsRestoral[2].disableCode.strFeatureValue;

                        // NAC 3's fault code goes in row 5.
                        if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACs[2].faultCode.strFeatureValue == "00000")
                        {
                            // The four NAC pairs are separate copies of one pattern, and only the
                            // array index and the row numbers change between them. A change to how
                            // one NAC is shown has to be made in all four copies.
                            gridNacEventsSecondary.Rows[5].Cells["ColActiveCodeNacOnSecondaryEnevtCodes"].Style.ForeColor = Color.Black;
                            gridNacEventsSecondary.Rows[5].Cells["ColActiveCodeNacOnSecondaryEnevtCodes"].Style.BackColor = Color.Khaki;
                            gridNacEventsSecondary.Rows[5].Cells["ColActiveCodeNacOnSecondaryEnevtCodes"].Style.SelectionBackColor = Color.Khaki;
                            gridNacEventsSecondary.Rows[5].Cells["ColActiveCodeNacOnSecondaryEnevtCodes"].Style.SelectionForeColor = Color.Black;
                        }
                        gridNacEventsSecondary.Rows[5].Cells["ColActiveCodeNacOnSecondaryEnevtCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACs[2].faultCode.strFeatureValue;
                        if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACsRestoral[2].faultCode.strFeatureValue == "00000")
                        {
                            gridNacEventsSecondary.Rows[5].Cells["ColRestoralCodeNacOnSecondaryEnevtCodes"].Style.BackColor = Color.Khaki;
                            gridNacEventsSecondary.Rows[5].Cells["ColRestoralCodeNacOnSecondaryEnevtCodes"].Style.ForeColor = Color.Black;
                            gridNacEventsSecondary.Rows[5].Cells["ColRestoralCodeNacOnSecondaryEnevtCodes"].Style.SelectionBackColor = Color.Khaki;
                            gridNacEventsSecondary.Rows[5].Cells["ColRestoralCodeNacOnSecondaryEnevtCodes"].Style.SelectionForeColor = Color.Black;
                        }
                        gridNacEventsSecondary.Rows[5].Cells["ColRestoralCodeNacOnSecondaryEnevtCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACsRestoral[2].faultCode.strFeatureValue;

                        // NAC 4 is index 3, so it fills rows 6 and 7. This is the last pair the
                        // code fills, so nACs and nACsRestoral need at least four entries.
                        if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACs[3].disableCode.strFeatureValue == "00000")
                        {
                            gridNacEventsSecondary.Rows[6].Cells["ColActiveCodeNacOnSecondaryEnevtCodes"].Style.ForeColor = Color.Black;
                            gridNacEventsSecondary.Rows[6].Cells["ColActiveCodeNacOnSecondaryEnevtCodes"].Style.BackColor = Color.Khaki;
                            gridNacEventsSecondary.Rows[6].Cells["ColActiveCodeNacOnSecondaryEnevtCodes"].Style.SelectionBackColor = Color.Khaki;
                            gridNacEventsSecondary.Rows[6].Cells["ColActiveCodeNacOnSecondaryEnevtCodes"].Style.SelectionForeColor = Color.Black;
                        }
                        gridNacEventsSecondary.Rows[6].Cells["ColActiveCodeNacOnSecondaryEnevtCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACs[3].disableCode.strFeatureValue;
                        if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACsRestoral[3].disableCode.strFeatureValue == "00000")
                        {
                            gridNacEventsSecondary.Rows[6].Cells["ColRestoralCodeNacOnSecondaryEnevtCodes"].Style.BackColor = Color.Khaki;
                            gridNacEventsSecondary.Rows[6].Cells["ColRestoralCodeNacOnSecondaryEnevtCodes"].Style.ForeColor = Color.Black;
                            gridNacEventsSecondary.Rows[6].Cells["ColRestoralCodeNacOnSecondaryEnevtCodes"].Style.SelectionBackColor = Color.Khaki;
                            gridNacEventsSecondary.Rows[6].Cells["ColRestoralCodeNacOnSecondaryEnevtCodes"].Style.SelectionForeColor = Color.Black;
                        }
                        gridNacEventsSecondary.Rows[6].Cells["ColRestoralCodeNacOnSecondaryEnevtCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACsRestoral[3].disableCode.strFeatureValue;

                        // NAC 4's fault code goes in row 7, the last row written in this grid.
                        if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACs[3].faultCode.strFeatureValue == "00000")
                        {
                            gridNacEventsSecondary.Rows[7].Cells["ColActiveCodeNacOnSecondaryEnevtCodes"].Style.ForeColor = Color.Black;
                            gridNacEventsSecondary.Rows[7].Cells["ColActiveCodeNacOnSecondaryEnevtCodes"].Style.BackColor = Color.Khaki;
                            gridNacEventsSecondary.Rows[7].Cells["ColActiveCodeNacOnSecondaryEnevtCodes"].Style.SelectionBackColor = Color.Khaki;
                            gridNacEventsSecondary.Rows[7].Cells["ColActiveCodeNacOnSecondaryEnevtCodes"].Style.SelectionForeColor = Color.Black;
                        }
                        // NAC 4's fault code is the fifteenth of the sixteen NAC values written;
                        // only its restoral remains after this line.
                        gridNacEventsSecondary.Rows[7].Cells["ColActiveCodeNacOnSecondaryEnevtCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACs[3].faultCode.strFeatureValue;
                        if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACsRestoral[3].faultCode.strFeatureValue == "00000")
                        {
                            gridNacEventsSecondary.Rows[7].Cells["ColRestoralCodeNacOnSecondaryEnevtCodes"].Style.BackColor = Color.Khaki;
                            gridNacEventsSecondary.Rows[7].Cells["ColRestoralCodeNacOnSecondaryEnevtCodes"].Style.ForeColor = Color.Black;
                            gridNacEventsSecondary.Rows[7].Cells["ColRestoralCodeNacOnSecondaryEnevtCodes"].Style.SelectionBackColor = Color.Khaki;
                            gridNacEventsSecondary.Rows[7].Cells["ColRestoralCodeNacOnSecondaryEnevtCodes"].Style.SelectionForeColor = Color.Black;
                        }
                        // This is the last write in the NAC grid. Once it succeeds, all sixteen
                        // code cells hold current values: two per row over eight rows.
                        gridNacEventsSecondary.Rows[7].Cells["ColRestoralCodeNacOnSecondaryEnevtCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACsRestoral[3].faultCode.strFeatureValue;
                    }
                }
                catch (Exception)
                {
                }
            }

            {
                // The upload/download grid has its own try, so it is filled whatever happened in
                // the zone and NAC grids.
                try
                {
                    // If the flag were still false on a second call, four more rows would be
                    // appended below the first four. The label and value lines below only ever
                    // reach rows 0 to 3.
                    if (boolForFirstTimeLoading == false)
                    {
                        // The grid has four fixed rows, one per upload/download event. The count
                        // does not come from the model.
                        gridUploadDownLoadSecondary.Rows.Add(4);
                    }
                    {
                        // On a first fill these loops visit the four rows just added. On later
                        // fills they visit whatever rows the grid holds, which the code below
                        // expects to include rows 0 to 3.
                        foreach (DataGridViewRow dgr in gridUploadDownLoadSecondary.Rows)
                        {
                            foreach (DataGridViewCell dgc in dgr.Cells)
                            {
                                dgc.Style.ForeColor = Color.Black;
                                dgc.Style.BackColor = Color.White;
                                dgc.Style.SelectionBackColor = SystemColors.Highlight;
                                dgc.Style.SelectionForeColor = Color.White;
                            }
                        }
                        // Labels are written only while the flag is false, in the same call that
                        // added the rows. On a first fill, the row indices below therefore point
                        // at labelled rows.
                        if (boolForFirstTimeLoading == false)
                        {
                            // The row order fixes the mapping below: row 0 is the request, row 1
                            // upload successful, row 2 failed, and row 3 download successful. Each
                            // row reads the field of the same name from uploadDownload and from
                            // uploadDownloadRestoral.
                            gridUploadDownLoadSecondary.Rows[0].Cells["ColEventDescriptionOnUploadDownLoadOnSecondaryEventCodes"].Value = "Upload Download Request";
                            gridUploadDownLoadSecondary.Rows[1].Cells["ColEventDescriptionOnUploadDownLoadOnSecondaryEventCodes"].Value = "Upload Successful";
                            gridUploadDownLoadSecondary.Rows[2].Cells["ColEventDescriptionOnUploadDownLoadOnSecondaryEventCodes"].Value = "Upload Download Failed";
                            gridUploadDownLoadSecondary.Rows[3].Cells["ColEventDescriptionOnUploadDownLoadOnSecondaryEventCodes"].Value = "Download Successful";
                        }

                        // The active column is filled for all four rows first, then the restoral
                        // column. The two passes touch different cells, so their order does not
                        // matter.
                        if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownload.uploadDownloadRequest.strFeatureValue == "00000")
                        {
                            gridUploadDownLoadSecondary.Rows[0].Cells["ColActiveCodeUploadDownLoadOnSecondaryEventCodes"].Style.BackColor = Color.Khaki;
                            gridUploadDownLoadSecondary.Rows[0].Cells["ColActiveCodeUploadDownLoadOnSecondaryEventCodes"].Style.ForeColor = Color.Black;
                            gridUploadDownLoadSecondary.Rows[0].Cells["ColActiveCodeUploadDownLoadOnSecondaryEventCodes"].Style.SelectionBackColor = Color.Khaki;
                            gridUploadDownLoadSecondary.Rows[0].Cells["ColActiveCodeUploadDownLoadOnSecondaryEventCodes"].Style.SelectionForeColor = Color.Black;
                        }
                        // With uploadDownloadRequest "00000" and uploadSuccessful "12", row 0's
                        // active cell shows "00000" on khaki and row 1's shows "12" on white.
                        gridUploadDownLoadSecondary.Rows[0].Cells["ColActiveCodeUploadDownLoadOnSecondaryEventCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownload.uploadDownloadRequest.strFeatureValue;

                        // If uploadDownload itself were null, the row 0 test would already have
                        // thrown. Reaching this line means only uploadSuccessful, or its string,
                        // can still be missing.
                        if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownload.uploadSuccessful.strFeatureValue == "00000")
                        {
                            gridUploadDownLoadSecondary.Rows[1].Cells["ColActiveCodeUploadDownLoadOnSecondaryEventCodes"].Style.BackColor = Color.Khaki;
                            gridUploadDownLoadSecondary.Rows[1].Cells["ColActiveCodeUploadDownLoadOnSecondaryEventCodes"].Style.ForeColor = Color.Black;
                            gridUploadDownLoadSecondary.Rows[1].Cells["ColActiveCodeUploadDownLoadOnSecondaryEventCodes"].Style.SelectionBackColor = Color.Khaki;
                            gridUploadDownLoadSecondary.Rows[1].Cells["ColActiveCodeUploadDownLoadOnSecondaryEventCodes"].Style.SelectionForeColor = Color.Black;
                        }
                        gridUploadDownLoadSecondary.Rows[1].Cells["ColActiveCodeUploadDownLoadOnSecondaryEventCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownload.uploadSuccessful.strFeatureValue;

                        if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownload.uploadDownloadFailed.strFeatureValue == "00000")
                        {
                            gridUploadDownLoadSecondary.Rows[2].Cells["ColActiveCodeUploadDownLoadOnSecondaryEventCodes"].Style.BackColor = Color.Khaki;
                            gridUploadDownLoadSecondary.Rows[2].Cells["ColActiveCodeUploadDownLoadOnSecondaryEventCodes"].Style.ForeColor = Color.Black;
                            gridUploadDownLoadSecondary.Rows[2].Cells["ColActiveCodeUploadDownLoadOnSecondaryEventCodes"].Style.SelectionBackColor = Color.Khaki;
                            gridUploadDownLoadSecondary.Rows[2].Cells["ColActiveCodeUploadDownLoadOnSecondaryEventCodes"].Style.SelectionForeColor = Color.Black;
                        }
                        // An exception while reading uploadDownloadFailed leaves rows 0 and 1 with
                        // new active codes and rows 2 and 3 with old ones. The restoral column is
                        // untouched, because it is filled after the active column.
                        gridUploadDownLoadSecondary.Rows[2].Cells["ColActiveCodeUploadDownLoadOnSecondaryEventCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownload.uploadDownloadFailed.strFeatureValue;

                        if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownload.downloadSuccessful.strFeatureValue == "00000")
                        {
                            gridUploadDownLoadSecondary.Rows[3].Cells["ColActiveCodeUploadDownLoadOnSecondaryEventCodes"].Style.BackColor = Color.Khaki;
                            gridUploadDownLoadSecondary.Rows[3].Cells["ColActiveCodeUploadDownLoadOnSecondaryEventCodes"].Style.ForeColor = Color.Black;
                            gridUploadDownLoadSecondary.Rows[3].Cells["ColActiveCodeUploadDownLoadOnSecondaryEventCodes"].Style.SelectionBackColor = Color.Khaki;
                            gridUploadDownLoadSecondary.Rows[3].Cells["ColActiveCodeUploadDownLoadOnSecondaryEventCodes"].Style.SelectionForeColor = Color.Black;
                        }
                        // Once this line runs, the active column is complete for all four rows,
                        // and the restoral pass starts again at row 0.
                        gridUploadDownLoadSecondary.Rows[3].Cells["ColActiveCodeUploadDownLoadOnSecondaryEventCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownload.downloadSuccessful.strFeatureValue;

                        // The restoral column reads uploadDownloadRestoral, which the code uses
                        // with the same four field names as uploadDownload.
                        if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownloadRestoral.uploadDownloadRequest.strFeatureValue == "00000")
                        {
                            gridUploadDownLoadSecondary.Rows[0].Cells["ColRestoralCodeOnUploadDownloadOnSecondaryEventCodes"].Style.ForeColor = Color.Black;
                            gridUploadDownLoadSecondary.Rows[0].Cells["ColRestoralCodeOnUploadDownloadOnSecondaryEventCodes"].Style.BackColor = Color.Khaki;
                            gridUploadDownLoadSecondary.Rows[0].Cells["ColRestoralCodeOnUploadDownloadOnSecondaryEventCodes"].Style.SelectionForeColor = Color.Black;
                            gridUploadDownLoadSecondary.Rows[0].Cells["ColRestoralCodeOnUploadDownloadOnSecondaryEventCodes"].Style.SelectionBackColor = Color.Khaki;
                        }
                        // If uploadDownloadRestoral is null, the row 0 restoral test above throws.
                        // All four restoral cells then keep their previous values, while the
                        // active column is already current.
                        gridUploadDownLoadSecondary.Rows[0].Cells["ColRestoralCodeOnUploadDownloadOnSecondaryEventCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownloadRestoral.uploadDownloadRequest.strFeatureValue;

                        if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownloadRestoral.uploadSuccessful.strFeatureValue == "00000")
                        {
                            gridUploadDownLoadSecondary.Rows[1].Cells["ColRestoralCodeOnUploadDownloadOnSecondaryEventCodes"].Style.ForeColor = Color.Black;
                            gridUploadDownLoadSecondary.Rows[1].Cells["ColRestoralCodeOnUploadDownloadOnSecondaryEventCodes"].Style.BackColor = Color.Khaki;
                            gridUploadDownLoadSecondary.Rows[1].Cells["ColRestoralCodeOnUploadDownloadOnSecondaryEventCodes"].Style.SelectionForeColor = Color.Black;
                            gridUploadDownLoadSecondary.Rows[1].Cells["ColRestoralCodeOnUploadDownloadOnSecondaryEventCodes"].Style.SelectionBackColor = Color.Khaki;
                        }
                        gridUploadDownLoadSecondary.Rows[1].Cells["ColRestoralCodeOnUploadDownloadOnSecondaryEventCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownloadRestoral.uploadSuccessful.strFeatureValue;

                        // An exception here at row 2 leaves the active column fully updated. Only
                        // rows 2 and 3 of the restoral column keep stale values.
                        if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownloadRestoral.uploadDownloadFailed.strFeatureValue == "00000")
                        {
                            gridUploadDownLoadSecondary.Rows[2].Cells["ColRestoralCodeOnUploadDownloadOnSecondaryEventCodes"].Style.ForeColor = Color.Black;
                            gridUploadDownLoadSecondary.Rows[2].Cells["ColRestoralCodeOnUploadDownloadOnSecondaryEventCodes"].Style.BackColor = Color.Khaki;
                            gridUploadDownLoadSecondary.Rows[2].Cells["ColRestoralCodeOnUploadDownloadOnSecondaryEventCodes"].Style.SelectionForeColor = Color.Black;
                            gridUploadDownLoadSecondary.Rows[2].Cells["ColRestoralCodeOnUploadDownloadOnSecondaryEventCodes"].Style.SelectionBackColor = Color.Khaki;
                        }
                        gridUploadDownLoadSecondary.Rows[2].Cells["ColRestoralCodeOnUploadDownloadOnSecondaryEventCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownloadRestoral.uploadDownloadFailed.strFeatureValue;

                        // downloadSuccessful is the last field read in this grid, so reaching its
                        // assignment means all eight code cells were written.
                        if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownloadRestoral.downloadSuccessful.strFeatureValue == "00000")
                        {
                            gridUploadDownLoadSecondary.Rows[3].Cells["ColRestoralCodeOnUploadDownloadOnSecondaryEventCodes"].Style.ForeColor = Color.Black;
                            gridUploadDownLoadSecondary.Rows[3].Cells["ColRestoralCodeOnUploadDownloadOnSecondaryEventCodes"].Style.BackColor = Color.Khaki;
                            gridUploadDownLoadSecondary.Rows[3].Cells["ColRestoralCodeOnUploadDownloadOnSecondaryEventCodes"].Style.SelectionForeColor = Color.Black;
                            gridUploadDownLoadSecondary.Rows[3].Cells["ColRestoralCodeOnUploadDownloadOnSecondaryEventCodes"].Style.SelectionBackColor = Color.Khaki;
                        }
                        gridUploadDownLoadSecondary.Rows[3].Cells["ColRestoralCodeOnUploadDownloadOnSecondaryEventCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownloadRestoral.downloadSuccessful.strFeatureValue;
                    }
                }
                catch (Exception)
                {
                }
            }

            {
                // The system-event grid has its own try, so an exception here leaves the other
                // three grids as filled.
                try
                {
                    // Every later write in this grid uses fixed indices 0 to 23, so the grid must
                    // hold at least 24 rows. Otherwise the first out-of-range Rows[k] throws and
                    // ends this grid's fill.
                    if (boolForFirstTimeLoading == false)
                    {
                        // The grid has 24 fixed rows. Each row index is tied to one named field of
                        // faults and of faultsRestoral below. Inserting a label would mean
                        // renumbering every later row in both columns.
                        gridSystemEventsSecondary.Rows.Add(24);
                    }
                    {
                        // The reset covers all 24 rows and every column, the label column
                        // included.
                        foreach (DataGridViewRow dgr in gridSystemEventsSecondary.Rows)
                        {
                            foreach (DataGridViewCell dgc in dgr.Cells)
                            {
                                dgc.Style.ForeColor = Color.Black;
                                dgc.Style.BackColor = Color.White;
                                dgc.Style.SelectionBackColor = SystemColors.Highlight;
                                dgc.Style.SelectionForeColor = Color.White;
                            }
                        }

                        if (boolForFirstTimeLoading == false)
                        {
                            // Row 0, labelled "Ground", is filled from the field earth. Labels and
                            // field names do not always match, so the code pairs them by row
                            // number.
                            gridSystemEventsSecondary.Rows[0].Cells["ColEventDescriptionSystemEventsOnSecondaryEventCodes"].Value = "Ground";
                            // Row 1, "Telco Primary Line", is paired with telcoPrimaryLine in both
                            // faults and faultsRestoral.
                            gridSystemEventsSecondary.Rows[1].Cells["ColEventDescriptionSystemEventsOnSecondaryEventCodes"].Value = "Telco Primary Line";
                            // Rows 2 and 3 pair with noBattery and lowBattery in both columns.
                            gridSystemEventsSecondary.Rows[2].Cells["ColEventDescriptionSystemEventsOnSecondaryEventCodes"].Value = "No Battery";
                            gridSystemEventsSecondary.Rows[3].Cells["ColEventDescriptionSystemEventsOnSecondaryEventCodes"].Value = "Low Battery";
                            // Row 4 pairs with optionCard and row 5 with aCFault.
                            gridSystemEventsSecondary.Rows[4].Cells["ColEventDescriptionSystemEventsOnSecondaryEventCodes"].Value = "Option Card";
                            gridSystemEventsSecondary.Rows[5].Cells["ColEventDescriptionSystemEventsOnSecondaryEventCodes"].Value = "AC Fault";
                            // Rows 6 to 8 pair with commFault1, commFault2 and totalCommFault, in
                            // that order.
                            gridSystemEventsSecondary.Rows[6].Cells["ColEventDescriptionSystemEventsOnSecondaryEventCodes"].Value = "Comm Fault1";
                            gridSystemEventsSecondary.Rows[7].Cells["ColEventDescriptionSystemEventsOnSecondaryEventCodes"].Value = "Comm Fault2";
                            gridSystemEventsSecondary.Rows[8].Cells["ColEventDescriptionSystemEventsOnSecondaryEventCodes"].Value = "Total Comm Fault";
                            // Row 9, "Future", reads the field future, which is compared, marked
                            // and written like any other code.
                            gridSystemEventsSecondary.Rows[9].Cells["ColEventDescriptionSystemEventsOnSecondaryEventCodes"].Value = "Future";
                            // Row 10 is labelled "CS Calc Fault" and is filled from memoryFault.
                            // Row 11 is labelled "Power Supply Sync Fault" and is filled from
                            // powerSupplyFault.
                            gridSystemEventsSecondary.Rows[10].Cells["ColEventDescriptionSystemEventsOnSecondaryEventCodes"].Value = "CS Calc Fault";
                            gridSystemEventsSecondary.Rows[11].Cells["ColEventDescriptionSystemEventsOnSecondaryEventCodes"].Value = "Power Supply Sync Fault";
                            // Row 13 is labelled as a restoral but still has both columns. Its
                            // active column reads faults.systemOffNormalRestoral, and its restoral
                            // column reads faultsRestoral.systemOffNormalRestoral.
                            gridSystemEventsSecondary.Rows[12].Cells["ColEventDescriptionSystemEventsOnSecondaryEventCodes"].Value = "System Off Normal";
                            gridSystemEventsSecondary.Rows[13].Cells["ColEventDescriptionSystemEventsOnSecondaryEventCodes"].Value = "System Off Normal Restoral";
                            gridSystemEventsSecondary.Rows[14].Cells["ColEventDescriptionSystemEventsOnSecondaryEventCodes"].Value = "24 Hour Test Time";
                            gridSystemEventsSecondary.Rows[15].Cells["ColEventDescriptionSystemEventsOnSecondaryEventCodes"].Value = "24 Hour Test Abnormal";
                            gridSystemEventsSecondary.Rows[16].Cells["ColEventDescriptionSystemEventsOnSecondaryEventCodes"].Value = "Telco Secondary Line";
                            // Rows 17 to 20 pair with charger, printer, annBus and drill, in that
                            // order.
                            gridSystemEventsSecondary.Rows[17].Cells["ColEventDescriptionSystemEventsOnSecondaryEventCodes"].Value = "Charger";
                            gridSystemEventsSecondary.Rows[18].Cells["ColEventDescriptionSystemEventsOnSecondaryEventCodes"].Value = "Printer";
                            gridSystemEventsSecondary.Rows[19].Cells["ColEventDescriptionSystemEventsOnSecondaryEventCodes"].Value = "ANN-BUS";
                            gridSystemEventsSecondary.Rows[20].Cells["ColEventDescriptionSystemEventsOnSecondaryEventCodes"].Value = "Drill";
                            // Row 21, "Voice Evac", reads voiceEvac.
                            gridSystemEventsSecondary.Rows[21].Cells["ColEventDescriptionSystemEventsOnSecondaryEventCodes"].Value = "Voice Evac";
                            gridSystemEventsSecondary.Rows[22].Cells["ColEventDescriptionSystemEventsOnSecondaryEventCodes"].Value = "Acknowledge";
                            gridSystemEventsSecondary.Rows[23].Cells["ColEventDescriptionSystemEventsOnSecondaryEventCodes"].Value = "Reset In System";
                        }

                        // The active column is filled for all rows from faults, in row order. The
                        // restoral column follows from faultsRestoral, starting again at row 0.
                        if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.earth.strFeatureValue == "00000")
                        {
                            // With earth at "00000", row 0's active cell turns khaki. Any other
                            // string, even an empty one, leaves it black on white.
                            gridSystemEventsSecondary.Rows[0].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Style.BackColor = Color.Khaki;
                            gridSystemEventsSecondary.Rows[0].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Style.ForeColor = Color.Black;
                            gridSystemEventsSecondary.Rows[0].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Style.SelectionBackColor = Color.Khaki;
                            gridSystemEventsSecondary.Rows[0].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Style.SelectionForeColor = Color.Black;
                        }
                        // Rows 0 to 20 write the value after the check, as the other grids do. A
                        // null field therefore gives an empty cell with the reset look.
                        gridSystemEventsSecondary.Rows[0].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.earth.strFeatureValue;

                        if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.telcoPrimaryLine.strFeatureValue == "00000")
                        {
                            gridSystemEventsSecondary.Rows[1].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Style.BackColor = Color.Khaki;
                            gridSystemEventsSecondary.Rows[1].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Style.ForeColor = Color.Black;
                            gridSystemEventsSecondary.Rows[1].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Style.SelectionBackColor = Color.Khaki;
                            gridSystemEventsSecondary.Rows[1].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Style.SelectionForeColor = Color.Black;
                        }
                        gridSystemEventsSecondary.Rows[1].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.telcoPrimaryLine.strFeatureValue;

                        // A null faults object throws at the row 0 test, before any code in this
                        // grid is written. A null single field such as noBattery throws here
                        // instead, leaving rows 2 to 23 of the active column and the whole
                        // restoral column unwritten.
                        if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.noBattery.strFeatureValue == "00000")
                        {
                            gridSystemEventsSecondary.Rows[2].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Style.BackColor = Color.Khaki;
                            gridSystemEventsSecondary.Rows[2].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Style.ForeColor = Color.Black;
                            gridSystemEventsSecondary.Rows[2].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Style.SelectionBackColor = Color.Khaki;
                            gridSystemEventsSecondary.Rows[2].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Style.SelectionForeColor = Color.Black;
                        }
                        gridSystemEventsSecondary.Rows[2].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.noBattery.strFeatureValue;

                        // Rows 2 and 3 are checked independently, so one of them can be marked
                        // while the other is not.
                        if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.lowBattery.strFeatureValue == "00000")
                        {
                            gridSystemEventsSecondary.Rows[3].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Style.BackColor = Color.Khaki;
                            gridSystemEventsSecondary.Rows[3].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Style.ForeColor = Color.Black;
                            gridSystemEventsSecondary.Rows[3].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Style.SelectionBackColor = Color.Khaki;
                            gridSystemEventsSecondary.Rows[3].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Style.SelectionForeColor = Color.Black;
                        }
                        gridSystemEventsSecondary.Rows[3].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.lowBattery.strFeatureValue;

                        if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.optionCard.strFeatureValue == "00000")
                        {
                            gridSystemEventsSecondary.Rows[4].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Style.BackColor = Color.Khaki;
                            gridSystemEventsSecondary.Rows[4].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Style.ForeColor = Color.Black;
                            gridSystemEventsSecondary.Rows[4].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Style.SelectionBackColor = Color.Khaki;
                            gridSystemEventsSecondary.Rows[4].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Style.SelectionForeColor = Color.Black;
                        }
                        gridSystemEventsSecondary.Rows[4].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.optionCard.strFeatureValue;

                        if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.aCFault.strFeatureValue == "00000")
                        {
                            gridSystemEventsSecondary.Rows[5].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Style.BackColor = Color.Khaki;
                            gridSystemEventsSecondary.Rows[5].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Style.ForeColor = Color.Black;
                            gridSystemEventsSecondary.Rows[5].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Style.SelectionBackColor = Color.Khaki;
                            gridSystemEventsSecondary.Rows[5].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Style.SelectionForeColor = Color.Black;
                        }
                        gridSystemEventsSecondary.Rows[5].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.aCFault.strFeatureValue;

                        if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.commFault1.strFeatureValue == "00000")
                        {
                            gridSystemEventsSecondary.Rows[6].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Style.BackColor = Color.Khaki;
                            gridSystemEventsSecondary.Rows[6].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Style.ForeColor = Color.Black;
                            gridSystemEventsSecondary.Rows[6].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Style.SelectionBackColor = Color.Khaki;
                            gridSystemEventsSecondary.Rows[6].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Style.SelectionForeColor = Color.Black;
                        }
                        gridSystemEventsSecondary.Rows[6].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.commFault1.strFeatureValue;

                        if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.commFault2.strFeatureValue == "00000")
                        {
                            gridSystemEventsSecondary.Rows[7].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Style.BackColor = Color.Khaki;
                            gridSystemEventsSecondary.Rows[7].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Style.ForeColor = Color.Black;
                            gridSystemEventsSecondary.Rows[7].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Style.SelectionBackColor = Color.Khaki;
                            gridSystemEventsSecondary.Rows[7].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Style.SelectionForeColor = Color.Black;
                        }
                        gridSystemEventsSecondary.Rows[7].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.commFault2.strFeatureValue;

                        if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.totalCommFault.strFeatureValue == "00000")
                        {
                            gridSystemEventsSecondary.Rows[8].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Style.BackColor = Color.Khaki;
                            gridSystemEventsSecondary.Rows[8].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Style.ForeColor = Color.Black;
                            gridSystemEventsSecondary.Rows[8].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Style.SelectionBackColor = Color.Khaki;
                            gridSystemEventsSecondary.Rows[8].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Style.SelectionForeColor = Color.Black;
                        }
                        gridSystemEventsSecondary.Rows[8].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.totalCommFault.strFeatureValue;

                        if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.future.strFeatureValue == "00000")
                        {
                            gridSystemEventsSecondary.Rows[9].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Style.BackColor = Color.Khaki;
                            gridSystemEventsSecondary.Rows[9].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Style.ForeColor = Color.Black;
                            gridSystemEventsSecondary.Rows[9].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Style.SelectionBackColor = Color.Khaki;
                            gridSystemEventsSecondary.Rows[9].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Style.SelectionForeColor = Color.Black;
                        }
                        gridSystemEventsSecondary.Rows[9].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.future.strFeatureValue;

                        // Row 10 ("CS Calc Fault") reads memoryFault.
                        if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.memoryFault.strFeatureValue == "00000")
                        {
                            gridSystemEventsSecondary.Rows[10].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Style.BackColor = Color.Khaki;
                            gridSystemEventsSecondary.Rows[10].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Style.ForeColor = Color.Black;
                            gridSystemEventsSecondary.Rows[10].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Style.SelectionBackColor = Color.Khaki;
                            gridSystemEventsSecondary.Rows[10].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Style.SelectionForeColor = Color.Black;
                        }
                        gridSystemEventsSecondary.Rows[10].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.memoryFault.strFeatureValue;

                        // Row 11 ("Power Supply Sync Fault") reads powerSupplyFault.
                        if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.powerSupplyFault.strFeatureValue == "00000")
                        {
                            gridSystemEventsSecondary.Rows[11].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Style.BackColor = Color.Khaki;
                            gridSystemEventsSecondary.Rows[11].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Style.ForeColor = Color.Black;
                            gridSystemEventsSecondary.Rows[11].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Style.SelectionBackColor = Color.Khaki;
                            gridSystemEventsSecondary.Rows[11].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Style.SelectionForeColor = Color.Black;
                        }
                        gridSystemEventsSecondary.Rows[11].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.powerSupplyFault.strFeatureValue;

                        if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.systemOffNormal.strFeatureValue == "00000")
                        {
                            gridSystemEventsSecondary.Rows[12].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Style.BackColor = Color.Khaki;
                            gridSystemEventsSecondary.Rows[12].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Style.ForeColor = Color.Black;
                            gridSystemEventsSecondary.Rows[12].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Style.SelectionBackColor = Color.Khaki;
                            gridSystemEventsSecondary.Rows[12].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Style.SelectionForeColor = Color.Black;
                        }
                        gridSystemEventsSecondary.Rows[12].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.systemOffNormal.strFeatureValue;

                        // Row 13 takes its active code from faults even though its label names a
                        // restoral.
                        if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.systemOffNormalRestoral.strFeatureValue == "00000")
                        {
                            gridSystemEventsSecondary.Rows[13].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Style.BackColor = Color.Khaki;
                            gridSystemEventsSecondary.Rows[13].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Style.ForeColor = Color.Black;
                            gridSystemEventsSecondary.Rows[13].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Style.SelectionBackColor = Color.Khaki;
                            gridSystemEventsSecondary.Rows[13].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Style.SelectionForeColor = Color.Black;
                        }
                        gridSystemEventsSecondary.Rows[13].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.systemOffNormalRestoral.strFeatureValue;

                        // Row 14 ("24 Hour Test Time") reads twentyFourHrTest, and row 15 ("24
                        // Hour Test Abnormal") reads twentyFourHrAbnormalTest.
                        if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.twentyFourHrTest.strFeatureValue == "00000")
                        {
                            gridSystemEventsSecondary.Rows[14].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Style.BackColor = Color.Khaki;
                            gridSystemEventsSecondary.Rows[14].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Style.ForeColor = Color.Black;
                            gridSystemEventsSecondary.Rows[14].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Style.SelectionBackColor = Color.Khaki;
                            gridSystemEventsSecondary.Rows[14].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Style.SelectionForeColor = Color.Black;
                        }
                        gridSystemEventsSecondary.Rows[14].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.twentyFourHrTest.strFeatureValue;

                        if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.twentyFourHrAbnormalTest.strFeatureValue == "00000")
                        {
                            gridSystemEventsSecondary.Rows[15].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Style.BackColor = Color.Khaki;
                            gridSystemEventsSecondary.Rows[15].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Style.ForeColor = Color.Black;
                            gridSystemEventsSecondary.Rows[15].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Style.SelectionBackColor = Color.Khaki;
                            gridSystemEventsSecondary.Rows[15].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Style.SelectionForeColor = Color.Black;
                        }
                        gridSystemEventsSecondary.Rows[15].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.twentyFourHrAbnormalTest.strFeatureValue;

                        // Row 16 is the secondary telco line and row 1 the primary line; each
                        // reads its own field.
                        if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.telcoSecondaryLine.strFeatureValue == "00000")
                        {
                            gridSystemEventsSecondary.Rows[16].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Style.BackColor = Color.Khaki;
                            gridSystemEventsSecondary.Rows[16].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Style.ForeColor = Color.Black;
                            gridSystemEventsSecondary.Rows[16].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Style.SelectionBackColor = Color.Khaki;
                            gridSystemEventsSecondary.Rows[16].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Style.SelectionForeColor = Color.Black;
                        }
                        gridSystemEventsSecondary.Rows[16].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.telcoSecondaryLine.strFeatureValue;

                        if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.charger.strFeatureValue == "00000")
                        {
                            gridSystemEventsSecondary.Rows[17].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Style.BackColor = Color.Khaki;
                            gridSystemEventsSecondary.Rows[17].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Style.ForeColor = Color.Black;
                            gridSystemEventsSecondary.Rows[17].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Style.SelectionBackColor = Color.Khaki;
                            gridSystemEventsSecondary.Rows[17].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Style.SelectionForeColor = Color.Black;
                        }
                        gridSystemEventsSecondary.Rows[17].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.charger.strFeatureValue;

                        if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.printer.strFeatureValue == "00000")
                        {
                            gridSystemEventsSecondary.Rows[18].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Style.BackColor = Color.Khaki;
                            gridSystemEventsSecondary.Rows[18].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Style.ForeColor = Color.Black;
                            gridSystemEventsSecondary.Rows[18].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Style.SelectionBackColor = Color.Khaki;
                            gridSystemEventsSecondary.Rows[18].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Style.SelectionForeColor = Color.Black;
                        }
                        gridSystemEventsSecondary.Rows[18].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.printer.strFeatureValue;

                        if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.annBus.strFeatureValue == "00000")
                        {
                            gridSystemEventsSecondary.Rows[19].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Style.BackColor = Color.Khaki;
                            gridSystemEventsSecondary.Rows[19].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Style.ForeColor = Color.Black;
                            gridSystemEventsSecondary.Rows[19].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Style.SelectionBackColor = Color.Khaki;
                            gridSystemEventsSecondary.Rows[19].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Style.SelectionForeColor = Color.Black;
                        }
                        gridSystemEventsSecondary.Rows[19].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.annBus.strFeatureValue;

                        if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.drill.strFeatureValue == "00000")
                        {
                            gridSystemEventsSecondary.Rows[20].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Style.BackColor = Color.Khaki;
                            gridSystemEventsSecondary.Rows[20].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Style.ForeColor = Color.Black;
                            gridSystemEventsSecondary.Rows[20].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Style.SelectionBackColor = Color.Khaki;
                            gridSystemEventsSecondary.Rows[20].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Style.SelectionForeColor = Color.Black;
                        }
                        gridSystemEventsSecondary.Rows[20].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.drill.strFeatureValue;

                        // From row 21 on, the value is assigned inside the branches instead of
                        // after them. When the model holds "00000", the literal written is that
                        // same text, so in both branches the cell shows the model's value. Only
                        // the first branch highlights it; the else branch relies on the reset loop
                        // for the normal look.
                        if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.voiceEvac.strFeatureValue == "00000")
                        {
                            gridSystemEventsSecondary.Rows[21].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Value = "00000";
                            gridSystemEventsSecondary.Rows[21].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Style.BackColor = Color.Khaki;
                            gridSystemEventsSecondary.Rows[21].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Style.ForeColor = Color.Black;
                            gridSystemEventsSecondary.Rows[21].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Style.SelectionBackColor = Color.Khaki;
                            gridSystemEventsSecondary.Rows[21].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Style.SelectionForeColor = Color.Black;
                        }
                        else
                        {
                            // A null voiceEvac string fails the test and takes this branch, so the
                            // cell's Value becomes null and shows empty.
                            gridSystemEventsSecondary.Rows[21].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.voiceEvac.strFeatureValue;
                        }

                        // Row 22, labelled "Acknowledge", reads faults.ack.
                        if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.ack.strFeatureValue == "00000")
                        {
                            gridSystemEventsSecondary.Rows[22].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.ack.strFeatureValue;
                            gridSystemEventsSecondary.Rows[22].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Style.BackColor = Color.Khaki;
                            gridSystemEventsSecondary.Rows[22].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Style.ForeColor = Color.Black;
                            gridSystemEventsSecondary.Rows[22].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Style.SelectionBackColor = Color.Khaki;
                            gridSystemEventsSecondary.Rows[22].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Style.SelectionForeColor = Color.Black;
                        }
                        else
                        {
                            gridSystemEventsSecondary.Rows[22].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.ack.strFeatureValue;
                            gridSystemEventsSecondary.Rows[22].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Style.BackColor = Color.Khaki;
                            gridSystemEventsSecondary.Rows[22].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Style.ForeColor = Color.Black;
                            gridSystemEventsSecondary.Rows[22].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Style.SelectionBackColor = Color.Khaki;
                            gridSystemEventsSecondary.Rows[22].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Style.SelectionForeColor = Color.Black;
                        }
                        if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.ack.strFeatureValue == "00000")
                        {
                            gridSystemEventsSecondary.Rows[23].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.ack.strFeatureValue;
                            gridSystemEventsSecondary.Rows[23].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Style.BackColor = Color.Khaki;
                            gridSystemEventsSecondary.Rows[23].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Style.ForeColor = Color.Black;
                            gridSystemEventsSecondary.Rows[23].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Style.SelectionBackColor = Color.Khaki;
                            gridSystemEventsSecondary.Rows[23].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Style.SelectionForeColor = Color.Black;
                        }
                        else
                        {
                            gridSystemEventsSecondary.Rows[23].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Style.BackColor = Color.Khaki;
                            gridSystemEventsSecondary.Rows[23].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Style.ForeColor = Color.Black;
                            gridSystemEventsSecondary.Rows[23].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Style.SelectionBackColor = Color.Khaki;
                            gridSystemEventsSecondary.Rows[23].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Style.SelectionForeColor = Color.Black;
                            gridSystemEventsSecondary.Rows[23].Cells["ColAcyiveCodeOnSyatemEventsOnSecondaryEventCodes"].Value = "00000";
                        }

                        // The restoral column goes row for row with the active column and reads
                        // the faultsRestoral fields of the same names. Row 0 reads earth, row 10
                        // memoryFault, and row 11 powerSupplyFault.
                        if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.earth.strFeatureValue == "00000")
                        {
                            // The restoral pass starts only after all 24 active rows are written.
                            // A null faultsRestoral object throws at this row 0 test and leaves
                            // every restoral cell with its value from the previous call.
                            gridSystemEventsSecondary.Rows[0].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Style.ForeColor = Color.Black;
                            gridSystemEventsSecondary.Rows[0].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Style.BackColor = Color.Khaki;
                            gridSystemEventsSecondary.Rows[0].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Style.SelectionForeColor = Color.Black;
                            gridSystemEventsSecondary.Rows[0].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Style.SelectionBackColor = Color.Khaki;
                        }
                        // faults.earth and faultsRestoral.earth are separate strings, so row 0's
                        // two cells can show different codes and different colours.
                        gridSystemEventsSecondary.Rows[0].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.earth.strFeatureValue;

                        if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.telcoPrimaryLine.strFeatureValue == "00000")
                        {
                            gridSystemEventsSecondary.Rows[1].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Style.ForeColor = Color.Black;
                            gridSystemEventsSecondary.Rows[1].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Style.BackColor = Color.Khaki;
                            gridSystemEventsSecondary.Rows[1].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Style.SelectionForeColor = Color.Black;
                            gridSystemEventsSecondary.Rows[1].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Style.SelectionBackColor = Color.Khaki;
                        }
                        gridSystemEventsSecondary.Rows[1].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.telcoPrimaryLine.strFeatureValue;

                        if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.noBattery.strFeatureValue == "00000")
                        {
                            gridSystemEventsSecondary.Rows[2].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Style.ForeColor = Color.Black;
                            gridSystemEventsSecondary.Rows[2].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Style.BackColor = Color.Khaki;
                            gridSystemEventsSecondary.Rows[2].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Style.SelectionForeColor = Color.Black;
                            gridSystemEventsSecondary.Rows[2].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Style.SelectionBackColor = Color.Khaki;
                        }
                        gridSystemEventsSecondary.Rows[2].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.noBattery.strFeatureValue;

                        if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.lowBattery.strFeatureValue == "00000")
                        {
                            gridSystemEventsSecondary.Rows[3].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Style.ForeColor = Color.Black;
                            gridSystemEventsSecondary.Rows[3].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Style.BackColor = Color.Khaki;
                            gridSystemEventsSecondary.Rows[3].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Style.SelectionForeColor = Color.Black;
                            gridSystemEventsSecondary.Rows[3].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Style.SelectionBackColor = Color.Khaki;
                        }
                        gridSystemEventsSecondary.Rows[3].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.lowBattery.strFeatureValue;

                        if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.optionCard.strFeatureValue == "00000")
                        {
                            gridSystemEventsSecondary.Rows[4].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Style.ForeColor = Color.Black;
                            gridSystemEventsSecondary.Rows[4].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Style.BackColor = Color.Khaki;
                            gridSystemEventsSecondary.Rows[4].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Style.SelectionForeColor = Color.Black;
                            gridSystemEventsSecondary.Rows[4].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Style.SelectionBackColor = Color.Khaki;
                        }
                        gridSystemEventsSecondary.Rows[4].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.optionCard.strFeatureValue;

                        // As in the other grids, each restoral row is checked apart from its
                        // active partner. With aCFault "00000" in faults but "12" in
                        // faultsRestoral, row 5 shows a khaki active cell and a white restoral
                        // cell.
                        if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.aCFault.strFeatureValue == "00000")
                        {
                            gridSystemEventsSecondary.Rows[5].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Style.ForeColor = Color.Black;
                            gridSystemEventsSecondary.Rows[5].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Style.BackColor = Color.Khaki;
                            gridSystemEventsSecondary.Rows[5].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Style.SelectionForeColor = Color.Black;
                            gridSystemEventsSecondary.Rows[5].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Style.SelectionBackColor = Color.Khaki;
                        }
                        gridSystemEventsSecondary.Rows[5].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.aCFault.strFeatureValue;

                        if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.commFault1.strFeatureValue == "00000")
                        {
                            gridSystemEventsSecondary.Rows[6].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Style.ForeColor = Color.Black;
                            gridSystemEventsSecondary.Rows[6].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Style.BackColor = Color.Khaki;
                            gridSystemEventsSecondary.Rows[6].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Style.SelectionForeColor = Color.Black;
                            gridSystemEventsSecondary.Rows[6].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Style.SelectionBackColor = Color.Khaki;
                        }
                        gridSystemEventsSecondary.Rows[6].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.commFault1.strFeatureValue;

                        if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.commFault2.strFeatureValue == "00000")
                        {
                            gridSystemEventsSecondary.Rows[7].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Style.ForeColor = Color.Black;
                            gridSystemEventsSecondary.Rows[7].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Style.BackColor = Color.Khaki;
                            gridSystemEventsSecondary.Rows[7].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Style.SelectionForeColor = Color.Black;
                            gridSystemEventsSecondary.Rows[7].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Style.SelectionBackColor = Color.Khaki;
                        }
                        gridSystemEventsSecondary.Rows[7].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.commFault2.strFeatureValue;

                        if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.totalCommFault.strFeatureValue == "00000")
                        {
                            gridSystemEventsSecondary.Rows[8].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Style.ForeColor = Color.Black;
                            gridSystemEventsSecondary.Rows[8].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Style.BackColor = Color.Khaki;
                            gridSystemEventsSecondary.Rows[8].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Style.SelectionForeColor = Color.Black;
                            gridSystemEventsSecondary.Rows[8].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Style.SelectionBackColor = Color.Khaki;
                        }
                        gridSystemEventsSecondary.Rows[8].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.totalCommFault.strFeatureValue;

                        // Row 9's restoral reads faultsRestoral.future, the same field name as its
                        // active cell.
                        if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.future.strFeatureValue == "00000")
                        {
                            gridSystemEventsSecondary.Rows[9].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Style.ForeColor = Color.Black;
                            gridSystemEventsSecondary.Rows[9].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Style.BackColor = Color.Khaki;
                            gridSystemEventsSecondary.Rows[9].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Style.SelectionForeColor = Color.Black;
                            gridSystemEventsSecondary.Rows[9].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Style.SelectionBackColor = Color.Khaki;
                        }
                        gridSystemEventsSecondary.Rows[9].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.future.strFeatureValue;

                        // Row 10's restoral also reads memoryFault, matching its active column.
                        if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.memoryFault.strFeatureValue == "00000")
                        {
                            gridSystemEventsSecondary.Rows[10].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Style.ForeColor = Color.Black;
                            gridSystemEventsSecondary.Rows[10].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Style.BackColor = Color.Khaki;
                            gridSystemEventsSecondary.Rows[10].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Style.SelectionForeColor = Color.Black;
                            gridSystemEventsSecondary.Rows[10].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Style.SelectionBackColor = Color.Khaki;
                        }
                        gridSystemEventsSecondary.Rows[10].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.memoryFault.strFeatureValue;

                        if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.powerSupplyFault.strFeatureValue == "00000")
                        {
                            gridSystemEventsSecondary.Rows[11].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Style.ForeColor = Color.Black;
                            gridSystemEventsSecondary.Rows[11].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Style.BackColor = Color.Khaki;
                            gridSystemEventsSecondary.Rows[11].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Style.SelectionForeColor = Color.Black;
                            gridSystemEventsSecondary.Rows[11].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Style.SelectionBackColor = Color.Khaki;
                        }
                        gridSystemEventsSecondary.Rows[11].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.powerSupplyFault.strFeatureValue;

                        if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.systemOffNormal.strFeatureValue == "00000")
                        {
                            gridSystemEventsSecondary.Rows[12].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Style.ForeColor = Color.Black;
                            gridSystemEventsSecondary.Rows[12].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Style.BackColor = Color.Khaki;
                            gridSystemEventsSecondary.Rows[12].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Style.SelectionForeColor = Color.Black;
                            gridSystemEventsSecondary.Rows[12].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Style.SelectionBackColor = Color.Khaki;
                        }
                        gridSystemEventsSecondary.Rows[12].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.systemOffNormal.strFeatureValue;

                        if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.systemOffNormalRestoral.strFeatureValue == "00000")
                        {
                            gridSystemEventsSecondary.Rows[13].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Style.ForeColor = Color.Black;
                            gridSystemEventsSecondary.Rows[13].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Style.BackColor = Color.Khaki;
                            gridSystemEventsSecondary.Rows[13].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Style.SelectionForeColor = Color.Black;
                            gridSystemEventsSecondary.Rows[13].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Style.SelectionBackColor = Color.Khaki;
                        }
                        gridSystemEventsSecondary.Rows[13].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.systemOffNormalRestoral.strFeatureValue;

                        // Rows 14 and 15 take twentyFourHrTest and twentyFourHrAbnormalTest from
                        // faultsRestoral, matching their active cells.
                        if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.twentyFourHrTest.strFeatureValue == "00000")
                        {
                            gridSystemEventsSecondary.Rows[14].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Style.ForeColor = Color.Black;
                            gridSystemEventsSecondary.Rows[14].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Style.BackColor = Color.Khaki;
                            gridSystemEventsSecondary.Rows[14].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Style.SelectionForeColor = Color.Black;
                            gridSystemEventsSecondary.Rows[14].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Style.SelectionBackColor = Color.Khaki;
                        }
                        gridSystemEventsSecondary.Rows[14].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.twentyFourHrTest.strFeatureValue;

                        if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.twentyFourHrAbnormalTest.strFeatureValue == "00000")
                        {
                            gridSystemEventsSecondary.Rows[15].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Style.ForeColor = Color.Black;
                            gridSystemEventsSecondary.Rows[15].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Style.BackColor = Color.Khaki;
                            gridSystemEventsSecondary.Rows[15].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Style.SelectionForeColor = Color.Black;
                            gridSystemEventsSecondary.Rows[15].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Style.SelectionBackColor = Color.Khaki;
                        }
                        gridSystemEventsSecondary.Rows[15].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.twentyFourHrAbnormalTest.strFeatureValue;

                        if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.telcoSecondaryLine.strFeatureValue == "00000")
                        {
                            gridSystemEventsSecondary.Rows[16].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Style.ForeColor = Color.Black;
                            gridSystemEventsSecondary.Rows[16].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Style.BackColor = Color.Khaki;
                            gridSystemEventsSecondary.Rows[16].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Style.SelectionForeColor = Color.Black;
                            gridSystemEventsSecondary.Rows[16].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Style.SelectionBackColor = Color.Khaki;
                        }
                        gridSystemEventsSecondary.Rows[16].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.telcoSecondaryLine.strFeatureValue;

                        if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.charger.strFeatureValue == "00000")
                        {
                            gridSystemEventsSecondary.Rows[17].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Style.ForeColor = Color.Black;
                            gridSystemEventsSecondary.Rows[17].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Style.BackColor = Color.Khaki;
                            gridSystemEventsSecondary.Rows[17].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Style.SelectionForeColor = Color.Black;
                            gridSystemEventsSecondary.Rows[17].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Style.SelectionBackColor = Color.Khaki;
                        }
                        gridSystemEventsSecondary.Rows[17].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.charger.strFeatureValue;

                        if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.printer.strFeatureValue == "00000")
                        {
                            gridSystemEventsSecondary.Rows[18].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Style.ForeColor = Color.Black;
                            gridSystemEventsSecondary.Rows[18].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Style.BackColor = Color.Khaki;
                            gridSystemEventsSecondary.Rows[18].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Style.SelectionForeColor = Color.Black;
                            gridSystemEventsSecondary.Rows[18].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Style.SelectionBackColor = Color.Khaki;
                        }
                        gridSystemEventsSecondary.Rows[18].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.printer.strFeatureValue;

                        if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.annBus.strFeatureValue == "00000")
                        {
                            gridSystemEventsSecondary.Rows[19].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Style.ForeColor = Color.Black;
                            gridSystemEventsSecondary.Rows[19].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Style.BackColor = Color.Khaki;
                            gridSystemEventsSecondary.Rows[19].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Style.SelectionForeColor = Color.Black;
                            gridSystemEventsSecondary.Rows[19].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Style.SelectionBackColor = Color.Khaki;
                        }
                        gridSystemEventsSecondary.Rows[19].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.annBus.strFeatureValue;

                        // drill is the last restoral field written with the value placed after its
                        // check; rows 21 to 23 below write the value inside the branches.
                        if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.drill.strFeatureValue == "00000")
                        {
                            gridSystemEventsSecondary.Rows[20].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Style.ForeColor = Color.Black;
                            gridSystemEventsSecondary.Rows[20].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Style.BackColor = Color.Khaki;
                            gridSystemEventsSecondary.Rows[20].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Style.SelectionForeColor = Color.Black;
                            gridSystemEventsSecondary.Rows[20].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Style.SelectionBackColor = Color.Khaki;
                        }
                        gridSystemEventsSecondary.Rows[20].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.drill.strFeatureValue;

                        // This is the same arrangement as row 21 in the active column. The literal
                        // "00000" equals the model value whenever this branch runs.
                        if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.voiceEvac.strFeatureValue == "00000")
                        {
                            gridSystemEventsSecondary.Rows[21].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Value = "00000";
                            gridSystemEventsSecondary.Rows[21].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Style.ForeColor = Color.Black;
                            gridSystemEventsSecondary.Rows[21].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Style.BackColor = Color.Khaki;
                            gridSystemEventsSecondary.Rows[21].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Style.SelectionForeColor = Color.Black;
                            gridSystemEventsSecondary.Rows[21].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Style.SelectionBackColor = Color.Khaki;
                        }
                        else
                        {
                            // A value other than "00000", including null, is written as it is and
                            // keeps the reset colours.
                            gridSystemEventsSecondary.Rows[21].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.voiceEvac.strFeatureValue;
                        }

                        // Row 22's restoral reads faultsRestoral.ack.
                        if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.ack.strFeatureValue == "00000")
                        {
                            gridSystemEventsSecondary.Rows[22].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.ack.strFeatureValue;
                            gridSystemEventsSecondary.Rows[22].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Style.ForeColor = Color.Black;
                            gridSystemEventsSecondary.Rows[22].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Style.BackColor = Color.Khaki;
                            gridSystemEventsSecondary.Rows[22].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Style.SelectionForeColor = Color.Black;
                            gridSystemEventsSecondary.Rows[22].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Style.SelectionBackColor = Color.Khaki;
                        }
                        else
                        {
                            gridSystemEventsSecondary.Rows[22].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Value = "00000";
                            gridSystemEventsSecondary.Rows[22].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Style.ForeColor = Color.Black;
                            gridSystemEventsSecondary.Rows[22].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Style.BackColor = Color.Khaki;
                            gridSystemEventsSecondary.Rows[22].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Style.SelectionForeColor = Color.Black;
                            gridSystemEventsSecondary.Rows[22].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Style.SelectionBackColor = Color.Khaki;
                        }
                        // Row 23 ("Reset In System") takes its restoral from faultsRestoral.reset.
                        if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.reset.strFeatureValue == "00000")
                        {
                            gridSystemEventsSecondary.Rows[23].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.reset.strFeatureValue;
                            gridSystemEventsSecondary.Rows[23].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Style.ForeColor = Color.Black;
                            gridSystemEventsSecondary.Rows[23].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Style.BackColor = Color.Khaki;
                            gridSystemEventsSecondary.Rows[23].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Style.SelectionForeColor = Color.Black;
                            gridSystemEventsSecondary.Rows[23].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Style.SelectionBackColor = Color.Khaki;
                        }
                        else
                        {
                            gridSystemEventsSecondary.Rows[23].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Value = "00000";
                            gridSystemEventsSecondary.Rows[23].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.reset.strFeatureValue;
                            gridSystemEventsSecondary.Rows[23].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Style.ForeColor = Color.Black;
                            gridSystemEventsSecondary.Rows[23].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Style.BackColor = Color.Khaki;
                            gridSystemEventsSecondary.Rows[23].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Style.SelectionForeColor = Color.Black;
                            gridSystemEventsSecondary.Rows[23].Cells["ColRestoralCodeOnSystemStatusOnSecondaryEventCodes"].Style.SelectionBackColor = Color.Khaki;
                        }
                    }
                }
                catch (Exception)
                {
                }
            }
        }
        #endregion
    }
}
