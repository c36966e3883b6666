/*
 * Handles the CellEnter events of the panel configuration form's grids. Entering a cell can update
 * selection highlighting, scroll position and, for the event-code grids, the help label and a
 * stored copy of the entered cell's value. Grids work in groups: entering one grid clears the
 * selection of its sibling grids, so only one grid in a group shows a highlight. Most handlers
 * watch for the last row being entered and then move FirstDisplayedCell, either back to the top
 * or, for three grids, to show the last ten rows. The event-code handlers act only while
 * boolForFirstTimeLoading is true, and they read the primary or secondary phone's communication
 * format from udtFACPForDataPopulation to pick the label text. changeAlarmEventCodes uses the same
 * configuration object to rewrite one zone's alarm and restoral code cells in the secondary and
 * primary zone-event grids.
 */
using System;
using System.Windows.Forms;

namespace Honeywell.Zenvefen.PKPackage.GUI
{
    /// <summary>
    /// Class for Panel configuration
    /// </summary>
    public partial class PanelConfigutaion : Form
    {
        /// <summary>
        /// Others Trouble Grid
        /// </summary>
        private void gridOthersTrouble_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Any exception from the scroll change, such as one from an empty grid's Rows[0], is
            // caught and ignored, so entering the cell never fails visibly.
            try
            {
                // The zones trouble grid is the sibling of this grid, so its highlight is cleared
                // and only the grid being entered shows a selection.
                this.gridZonesTrouble.ClearSelection();
                // This runs only when boolStyle is false and the entered row is the last one. For
                // example, with 12 rows, entering row 11 sets the first displayed cell to row 0,
                // so the view wraps back to the top.
                if ((this.boolStyle == false) && (e.RowIndex == (this.gridOthersTrouble.Rows.Count - 1)))
                {
                    // Setting FirstDisplayedCell scrolls the grid so that the cell at row 0,
                    // column 0 is the top-left visible cell. It does not move the current cell.
                    this.gridOthersTrouble.FirstDisplayedCell = this.gridOthersTrouble.Rows[0].Cells[0];  
                }
            }
            catch (Exception exec)
            {

            }
        }

        /// <summary>
        /// Zones Trouble Grid
        /// </summary>
        private void gridZonesTrouble_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // This mirrors gridOthersTrouble_CellEnter: the other trouble grid loses its
                // highlight.
                this.gridOthersTrouble.ClearSelection();

                // This uses the same last-row and boolStyle false test as the other trouble grid,
                // and scrolls this grid back to its first row.
                if ((this.boolStyle == false) && (e.RowIndex == (this.gridZonesTrouble.Rows.Count - 1)))
                {
                    this.gridZonesTrouble.FirstDisplayedCell = this.gridZonesTrouble.Rows[0].Cells[0];
                }
            }
            catch (Exception exec)
            {

            }
        }

        /// <summary>
        /// Walk test grid
        /// </summary>
        private void gridWalkTest_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // The walk-test grid's siblings are the last-exit walk-test grid and the
                // total-events grid, and both lose their highlight here.
                this.gridLastExitWalkTest.ClearSelection();
                this.gridLastExitWalkTest.ClearSelection();
                this.gridTotalEvents.ClearSelection();
                // Unlike the wrap-to-top handlers, this one scrolls so that the last ten rows are
                // in view when the last row is entered.
                if ((this.boolStyle == false) && (e.RowIndex == (this.gridWalkTest.Rows.Count - 1)))
                {
                    int intTotalRow = this.gridWalkTest.Rows.Count;
                    // With 25 rows, entering row 24 makes row 15 the first displayed row, so rows
                    // 15 to 24 show. With fewer than 10 rows the index is negative, and the
                    // resulting exception goes to the catch below with no scroll change.
                    this.gridWalkTest.FirstDisplayedCell = this.gridWalkTest.Rows[intTotalRow - 10].Cells[0];
                }
            }
            catch (Exception exec)
            {

            }
        }

        /// <summary>
        /// History grid
        /// </summary>
        private void gridHistory_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // The history grid's three siblings lose their selection, leaving only the history
                // grid highlighted.
                this.gridLastExit.ClearSelection();
                this.gridNoOfEvents.ClearSelection();
                this.gridLastEntered.ClearSelection();
                // This test is the reverse of the others: it scrolls only when boolStyle is true.
                if ((this.boolStyle == true) && (e.RowIndex == (this.gridHistory.Rows.Count - 1)))
                {
                    int intTotalRow = this.gridHistory.Rows.Count;
                    // This uses the same arithmetic as the walk-test grid: row Count - 10 becomes
                    // the first visible row. For example, 40 rows give row 30.
                    this.gridHistory.FirstDisplayedCell = this.gridHistory.Rows[intTotalRow - 10].Cells[0];
                }
            }
            catch (Exception exec)
            {

            }
        }

        /// <summary>
        /// Time and Date grid
        /// </summary>
        private void gridTimeDate_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // The time and date grid has no sibling grids to clear. It only wraps to the top
                // when the last row is entered and boolStyle is false.
                if ((this.boolStyle == false) && (e.RowIndex == (this.gridTimeDate.Rows.Count - 1)))
                {
                    this.gridTimeDate.FirstDisplayedCell = this.gridTimeDate.Rows[0].Cells[0];
                }
            }
            catch (Exception exec)
            {

            }
        }

        /// <summary>
        /// Zone Satus grid
        /// </summary>
        private void gridZoneStatus_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // The zone, NAC and others status grids and the panel-fault grid form one group,
                // so entering this grid clears the other three.
                this.gridNacStatus.ClearSelection();
                this.gridOthersStatus.ClearSelection();
                this.gridPanelFault.ClearSelection();
                // This is the same last-row wrap to row 0 as the trouble grids.
                if ((this.boolStyle == false) && (e.RowIndex == (this.gridZoneStatus.Rows.Count - 1)))
                {
                    this.gridZoneStatus.FirstDisplayedCell = this.gridZoneStatus.Rows[0].Cells[0];
                }
            }
            catch (Exception exec)
            {

            }
        }

        /// <summary>
        /// Nac status grid
        /// </summary>
        private void gridNacStatus_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // These are the same group as the zone status handler, with this grid being the
                // one kept highlighted.
                this.gridZoneStatus.ClearSelection();
                this.gridOthersStatus.ClearSelection();
                this.gridPanelFault.ClearSelection();
                if ((this.boolStyle == false) && (e.RowIndex == (this.gridNacStatus.Rows.Count - 1)))
                {
                    this.gridNacStatus.FirstDisplayedCell = this.gridNacStatus.Rows[0].Cells[0];
                }
            }
            catch (Exception exec)
            {

            }
        }

        /// <summary>
        /// Others status grid
        /// </summary>
        private void gridOthersStatus_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // This is the third handler of the status group, and it clears the remaining three
                // grids.
                this.gridZoneStatus.ClearSelection();
                this.gridNacStatus.ClearSelection();
                this.gridPanelFault.ClearSelection();
                if ((this.boolStyle == false) && (e.RowIndex == (this.gridOthersStatus.Rows.Count - 1)))
                {
                    this.gridOthersStatus.FirstDisplayedCell = this.gridOthersStatus.Rows[0].Cells[0];
                }
            }
            catch (Exception exec)
            {

            }
        }

        /// <summary>
        /// Ann Bus grid
        /// </summary>
        private void gridANNBUS_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // The ANN bus grid has no siblings to clear. On entering its last row it shows the
                // last ten rows instead of wrapping to the top.
                if ((this.boolStyle == false) && (e.RowIndex == (this.gridANNBUS.Rows.Count - 1)))
                {

                    int intTotalRows = this.gridANNBUS.Rows.Count;
                    // With 30 rows, row 20 becomes the first displayed row. If fewer than 10 rows
                    // exist, the catch absorbs the out-of-range index.
                    this.gridANNBUS.FirstDisplayedCell = this.gridANNBUS.Rows[intTotalRows - 10].Cells[0];
                }
            }
            catch (Exception exec)
            {

            }
        }

        /// <summary>
        /// ANN_RELAY grid
        /// </summary>
        private void gridAnnRelay_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // The operands are written in the reverse order of the other handlers, but the
                // condition is the same: last row entered and boolStyle false, then wrap to row 0.
                if ((e.RowIndex == (this.gridAnnRelay.Rows.Count - 1)) && (boolStyle == false))
                {
                    this.gridAnnRelay.FirstDisplayedCell = this.gridAnnRelay.Rows[0].Cells[0];
                }
            }
            catch (Exception exec)
            {

            }
        }

        /// <summary>
        /// SYSTEM EVENTS grid for Secondary Panel Communication
        /// </summary>
        private void gridSystemEventsSecondary_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // All label, capture, selection and scroll work in this handler is skipped unless
                // boolForFirstTimeLoading is true.
                if (boolForFirstTimeLoading)
                {

                    // The secondary phone's communication format feature value picks which help
                    // text is shown. The value "2" selects the shorter text with the three-digit
                    // reserved code.
                    if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValue == "2")
                    {
                        lblConte.Text = "000 is a reserved word for FS-Tools which means the event code is disabled and is not sent to the central station. Please double click on event code to toggle its state.";

                        // For format "2", rows 8, 9, 13, 21, 22 and 23 get an extra sentence
                        // appended. The other branch leaves out row 8 from this list.
                        if (e.RowIndex == 8 || e.RowIndex == 9 || e.RowIndex == 13 || e.RowIndex == 21 || e.RowIndex == 22 || e.RowIndex == 23)
                        {
                            lblConte.Text += "\n\nEvent code selected is for future use and can not be configured in FS-Tools.";
                        }
                    }
                    else
                    {
                        lblConte.Text = "00000 is a reserved word for FS-Tools which means the event code is disabled and is not sent to the central station. Please double click on event code to toggle its state\n\nFor disabling the SIA event code both active and restoral shall be disabled to 00000.";

                        // In the non-"2" format, only rows 9, 13, 21, 22 and 23 get the appended
                        // sentence. Row 8 shows just the base text.
                        if (e.RowIndex == 9 || e.RowIndex == 13 || e.RowIndex == 21 || e.RowIndex == 22 || e.RowIndex == 23)
                        {
                            lblConte.Text += "\n\nEvent code selected is for future use and can not be configured in FS-Tools.";
                        }
                    }

                    // If the entered cell's Value is null, ToString throws. The inner catch then
                    // leaves strSecondarySystemEventEnter holding its previous value, and the rest
                    // of the handler still runs.
                    try
                    {
                        // The value the cell held at the moment it was entered is kept in a form
                        // field. It is read by indexer as [column, row].
                        this.strSecondarySystemEventEnter = this.gridSystemEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                    }
                    catch (NullReferenceException nre)
                    {

                    }

                    // The secondary upload/download and NAC event grids are this grid's siblings.
                    // Here they are cleared only inside the first-time-loading guard.
                    this.gridUploadDownLoadSecondary.ClearSelection();
                    this.gridNacEventsSecondary.ClearSelection();
                    // The grid wraps to row 0 when the last row is entered and boolStyle is false,
                    // and this is also only while the loading flag is set.
                    if ((e.RowIndex == (this.gridSystemEventsSecondary.Rows.Count - 1)) && (this.boolStyle == false))
                    {
                        this.gridSystemEventsSecondary.FirstDisplayedCell = this.gridSystemEventsSecondary.Rows[0].Cells[0];
                    }
                }
            }
            catch (Exception exec)
            {

            }
        }

        /// <summary>
        /// NAC EVENTS grid
        /// </summary>
        private void gridNacEventsSecondary_CellEnter(object sender, DataGridViewCellEventArgs e)
        {

            // These two ClearSelection calls run before the try and before the loading-flag check,
            // so siblings are cleared on every cell entry.
            this.gridUploadDownLoadSecondary.ClearSelection();
            this.gridSystemEventsSecondary.ClearSelection();
            try
            {
                // With the flag false, this handler only clears the sibling selections above.
                if (boolForFirstTimeLoading)
                {

                    if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValue == "2")
                    {
                        lblConte.Text = "000 is a reserved word for FS-Tools which means the event code is disabled and is not sent to the central station. Please double click on event code to toggle its state.";
                    }
                    else
                    {
                        lblConte.Text = "00000 is a reserved word for FS-Tools which means the event code is disabled and is not sent to the central station. Please double click on event code to toggle its state\n\nFor disabling the SIA event code both active and restoral shall be disabled to 00000.";
                    }

                    try
                    {
                        // A null cell value throws NullReferenceException here. It is swallowed,
                        // and strSecondaryNacEnter keeps its earlier value.
                        this.strSecondaryNacEnter = this.gridNacEventsSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                    }
                    catch (NullReferenceException nre)
                    {

                    }

                    // The grid wraps back to the first row when the last row is entered. It
                    // depends on both the loading flag and boolStyle being false.
                    if ((e.RowIndex == (this.gridNacEventsSecondary.Rows.Count - 1)) && (this.boolStyle == false))
                    {
                        this.gridNacEventsSecondary.FirstDisplayedCell = this.gridNacEventsSecondary.Rows[0].Cells[0];
                    }
                }
            }
            catch (Exception exec)
            {

            }
        }

        /// <summary>
        /// Upload Download grid for secondary panel communication
        /// </summary>
        private void gridUploadDownLoadSecondary_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // The label and the captured value update only under the loading flag. The
                // selection clearing and scroll wrap below run regardless.
                if (boolForFirstTimeLoading)
                {
                    if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValue == "2")
                    {
                        lblConte.Text = "000 is a reserved word for FS-Tools which means the event code is disabled and is not sent to the central station. Please double click on event code to toggle its state.";
                    }
                    else
                    {
                        lblConte.Text = "00000 is a reserved word for FS-Tools which means the event code is disabled and is not sent to the central station. Please double click on event code to toggle its state\n\nFor disabling the SIA event code both active and restoral shall be disabled to 00000.";
                    }
                    // An explicit null check is used here instead of catching
                    // NullReferenceException, and the effect is the same: the field is left
                    // unchanged for an empty cell.
                    if (this.gridUploadDownLoadSecondary[e.ColumnIndex, e.RowIndex].Value != null)
                    {
                        this.strSecondaryUploadDownloadEnetr = this.gridUploadDownLoadSecondary[e.ColumnIndex, e.RowIndex].Value.ToString();
                    }
                }
                // This sits outside the loading-flag block, so sibling highlights clear even when
                // boolForFirstTimeLoading is false.
                this.gridNacEventsSecondary.ClearSelection();
                this.gridSystemEventsSecondary.ClearSelection();
                if ((e.RowIndex == (this.gridUploadDownLoadSecondary.Rows.Count - 1)) && (this.boolStyle == false))
                {
                    this.gridUploadDownLoadSecondary.FirstDisplayedCell = this.gridUploadDownLoadSecondary.Rows[0].Cells[0];
                }
            }
            catch (Exception exec)
            {

            }
        }

        /// <summary>
        /// Nac Events grid for Primary Panel communication
        /// </summary>
        private void gridNacEvents_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // This is the primary-phone counterpart of gridUploadDownLoadSecondary_CellEnter. It
            // reads primaryPhone's communication format rather than the secondary one.
            try
            {
                if (boolForFirstTimeLoading)
                {
                    if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValue == "2")
                    {
                        lblConte.Text = "000 is a reserved word for FS-Tools which means the event code is disabled and is not sent to the central station. Please double click on event code to toggle its state.";
                    }
                    else
                    {
                        lblConte.Text = "00000 is a reserved word for FS-Tools which means the event code is disabled and is not sent to the central station. Please double click on event code to toggle its state\n\nFor disabling the SIA event code both active and restoral shall be disabled to 00000.";
                    }
                    // The field strPrimaryNacEnter is only overwritten when the entered cell has a
                    // value.
                    if (this.gridNacEvents[e.ColumnIndex, e.RowIndex].Value != null)
                    {
                        this.strPrimaryNacEnter = this.gridNacEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                    }
                }
                // The primary system-event and upload/download grids are this grid's siblings, and
                // they are cleared whatever the loading flag is.
                this.gridUploadDownLoadOnPrimaryEvents.ClearSelection();
                this.gridSystemEvents.ClearSelection();
                if ((e.RowIndex == (this.gridNacEvents.Rows.Count - 1)) && (this.boolStyle == false))
                {
                    this.gridNacEvents.FirstDisplayedCell = this.gridNacEvents.Rows[0].Cells[0];
                 }
            }
            catch (Exception exec)
            {

            }
        }

        /// <summary>
        /// System Events For Primary Panel Communication
        /// </summary>
        private void gridSystemEvents_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // These calls run before the try, on every entry, and clear the two primary-group
            // sibling grids.
            this.gridNacEvents.ClearSelection();
            this.gridUploadDownLoadOnPrimaryEvents.ClearSelection();
            try
            {
                // Label text, value capture and the scroll wrap all depend on this flag.
                if (boolForFirstTimeLoading)
                {
                    if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValue == "2")
                    {
                        lblConte.Text = "000 is a reserved word for FS-Tools which means the event code is disabled and is not sent to the central station. Please double click on event code to toggle its state.";

                        // The same row sets as the secondary system-event grid apply here: 8, 9,
                        // 13, 21, 22 and 23 for format "2".
                        if (e.RowIndex == 8 || e.RowIndex == 9 || e.RowIndex == 13 || e.RowIndex == 21 || e.RowIndex == 22 || e.RowIndex == 23)
                        {
                            lblConte.Text += "\n\nEvent code selected is for future use and can not be configured in FS-Tools.";
                        }
                    }
                    else
                    {
                        lblConte.Text = "00000 is a reserved word for FS-Tools which means the event code is disabled and is not sent to the central station. Please double click on event code to toggle its state\n\nFor disabling the SIA event code both active and restoral shall be disabled to 00000.";

                        // For the non-"2" format, rows 9, 13, 21, 22 and 23 get the extra
                        // sentence.
                        if (e.RowIndex == 9 || e.RowIndex == 13 || e.RowIndex == 21 || e.RowIndex == 22 || e.RowIndex == 23)
                        {
                            lblConte.Text += "\n\nEvent code selected is for future use and can not be configured in FS-Tools.";
                        }
                    }

                    if (this.gridSystemEvents[e.ColumnIndex, e.RowIndex].Value != null)
                    {
                        this.strPrimarySystemEventEnter = this.gridSystemEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                    }
                    // Here the scroll wrap is inside the loading-flag block, unlike the
                    // upload/download handlers.
                    if ((e.RowIndex == (this.gridSystemEvents.Rows.Count - 1)) && (this.boolStyle == false))
                    {
                        this.gridSystemEvents.FirstDisplayedCell = this.gridSystemEvents.Rows[0].Cells[0];
                    }
                }
            }
            catch (Exception exe)
            {
                // Any exception in the guarded block shows this fixed message box text instead of
                // being silently ignored.
                MessageBox.Show("Error in line 1900");
            }
        }

        /// <summary>
        /// UPLOAD DOWNLOAD EVENTS For Primary Panel Communication
        /// </summary>
        private void gridUploadDownLoadOnPrimaryEvents_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // This follows the same pattern as the secondary upload/download handler, but it uses
            // primaryPhone's format and stores into strPrimaryUploadDownloadEnetr.
            try
            {
                if (boolForFirstTimeLoading)
                {
                    if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValue == "2")
                    {
                        lblConte.Text = "000 is a reserved word for FS-Tools which means the event code is disabled and is not sent to the central station. Please double click on event code to toggle its state.";
                    }
                    else
                    {
                        lblConte.Text = "00000 is a reserved word for FS-Tools which means the event code is disabled and is not sent to the central station. Please double click on event code to toggle its state\n\nFor disabling the SIA event code both active and restoral shall be disabled to 00000.";
                    }
                    if (this.gridUploadDownLoadOnPrimaryEvents[e.ColumnIndex, e.RowIndex].Value != null)
                    {
                        this.strPrimaryUploadDownloadEnetr = this.gridUploadDownLoadOnPrimaryEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                    }
                }
                // This is outside the flag guard, so entering this grid always clears the primary
                // system and NAC event grids.
                this.gridSystemEvents.ClearSelection();
                this.gridNacEvents.ClearSelection();
                if ((e.RowIndex == (this.gridUploadDownLoadOnPrimaryEvents.Rows.Count - 1)) && (this.boolStyle == false))
                {
                    this.gridUploadDownLoadOnPrimaryEvents.FirstDisplayedCell = this.gridUploadDownLoadOnPrimaryEvents.Rows[0].Cells[0];
                }
            }
            catch (Exception exec)
            {
                // Exceptions here are reported with a fixed message box rather than swallowed.
                MessageBox.Show("Error in line 1925");
            }
        }

        /// <summary>
        /// SECONDARY EVENTS For Secondary Panel Communication
        /// </summary>
        private void gridSecondaryEvents_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // The secondary zone-event grid clears no sibling grids. It only sets the label,
            // captures the value and wraps the scroll under the loading flag.
            try
            {
                if (boolForFirstTimeLoading)
                {
                    if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValue == "2")
                    {
                        lblConte.Text = "000 is a reserved word for FS-Tools which means the event code is disabled and is not sent to the central station. Please double click on event code to toggle its state.";
                    }
                    else
                    {
                        lblConte.Text = "00000 is a reserved word for FS-Tools which means the event code is disabled and is not sent to the central station. Please double click on event code to toggle its state\n\nFor disabling the SIA event code both active and restoral shall be disabled to 00000.";
                    }

                    try
                    {
                        // A null cell value makes ToString throw. The inner catch leaves
                        // strSecondaryZoneEnter unchanged and lets the scroll check below still
                        // run.
                        this.strSecondaryZoneEnter = this.gridSecondaryEvents[e.ColumnIndex, e.RowIndex].Value.ToString();
                    }
                    catch (NullReferenceException nre)
                    {

                    }

                    if ((e.RowIndex == (this.gridSecondaryEvents.Rows.Count - 1)) && (this.boolStyle == false))
                    {
                        this.gridSecondaryEvents.FirstDisplayedCell = this.gridSecondaryEvents.Rows[0].Cells[0];
                    }
                }
            }
            catch (Exception exec)
            {
                // Other exceptions are reported by this fixed message box.
                MessageBox.Show("Error in line 1948");
            }
        }

        /// <summary>
        /// ZONE EVENTS For Primary Panel Communication
        /// </summary>
        private void gridZoneEventsOnPrimary_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // This is the primary zone-event counterpart of gridSecondaryEvents_CellEnter. It
            // reads the primary format, null-checks the value instead of catching, and clears no
            // siblings.
            try
            {
                if (boolForFirstTimeLoading)
                {
                    if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValue == "2")
                    {
                        lblConte.Text = "000 is a reserved word for FS-Tools which means the event code is disabled and is not sent to the central station. Please double click on event code to toggle its state.";
                    }
                    else
                    {
                        lblConte.Text = "00000 is a reserved word for FS-Tools which means the event code is disabled and is not sent to the central station. Please double click on event code to toggle its state\n\nFor disabling the SIA event code both active and restoral shall be disabled to 00000.";
                    }
                    // strPrimaryZoneEnter is only replaced when the entered cell is non-null.
                    if (this.gridZoneEventsOnPrimary[e.ColumnIndex, e.RowIndex].Value != null)
                    {
                        this.strPrimaryZoneEnter = this.gridZoneEventsOnPrimary[e.ColumnIndex, e.RowIndex].Value.ToString();
                    }
                    // The grid wraps to row 0 on entering the last row, subject to the loading
                    // flag and boolStyle being false.
                    if ((e.RowIndex == (this.gridZoneEventsOnPrimary.Rows.Count - 1)) && (this.boolStyle == false))
                    {
                        this.gridZoneEventsOnPrimary.FirstDisplayedCell = this.gridZoneEventsOnPrimary.Rows[0].Cells[0];
                    }
                }
            }
            catch (Exception exec)
            {

            }
        }

        /// <summary>
        /// Rewrites row intZone of gridSecondaryEvents and gridZoneEventsOnPrimary with the
        /// description of the default alarm and restoral event code whose strVal equals
        /// strZoneFeatureValue. The secondary grid is updated first and then the primary, each by
        /// the format rules in the branches below. intZone is used both as the zone index into the
        /// configuration arrays and as the row index of both grids, so the rows must be in zone
        /// order. Nothing happens unless boolForFirstTimeLoading is true.
        /// </summary>
        private void changeAlarmEventCodes(int intZone, string strZoneFeatureValue)
        {
            try
            {
                // The inner catch handles NullReferenceException, for example from a cell whose
                // Value is null. When it fires, every step after the failing one is skipped,
                // including the whole primary update if the failure is in the secondary part.
                try
                {
                    // With the flag false, neither grid is touched.
                    if (boolForFirstTimeLoading)
                    {
                        //secondary communication
                        if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValue == "2")
                        {
                            // For format "2", the first default whose strVal matches is written
                            // straight into the alarm column, and the loop stops. Only the alarm
                            // column changes in this branch, and the restoral column is left as
                            // is. With no match, the cell is unchanged.
                            for (int j = 0; j < udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zones[intZone].alarmCode.udtDefault.Length; j++)
                            {
                                if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zones[intZone].alarmCode.udtDefault[j].strVal == strZoneFeatureValue)
                                {
                                    gridSecondaryEvents.Rows[intZone].Cells["ColAlarmCodeOnSecondaryEvents"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zones[intZone].alarmCode.udtDefault[j].strDesc;
                                    break;
                                }
                            }
                        }
                        else
                        {
                            // For other formats, both the alarm and restoral columns are updated
                            // by a two-step rule that depends on the zone function.
                            for (int j = 0; j < udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zones[intZone].alarmCode.udtDefault.Length; j++)
                            {
                                if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zones[intZone].alarmCode.udtDefault[j].strVal == strZoneFeatureValue)
                                {
                                    // The first write happens only when the cell does not already
                                    // hold "00000". If the cell is null, ToString throws and the
                                    // inner catch ends the method.
                                    if (gridSecondaryEvents.Rows[intZone].Cells["ColAlarmCodeOnSecondaryEvents"].Value.ToString() != "00000")
                                    {
                                        gridSecondaryEvents.Rows[intZone].Cells["ColAlarmCodeOnSecondaryEvents"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zones[intZone].alarmCode.udtDefault[j].strDesc;
                                    }
                                    // Convert.ToInt32 parses the zone's function feature value. A
                                    // non-numeric string throws FormatException, which only the
                                    // outer catch handles, so the rest of the method is skipped.
                                    int x = Convert.ToInt32(udtFACPForDataPopulation.ConfigData.inputOutput.zone[intZone].zoneFunction.strFeatureValue);
                                    // For zone functions 18, 19, 21 and 22, the loop stops here. A
                                    // cell already holding "00000" therefore keeps it, and any
                                    // other cell has just been set to the description.
                                    if (x == 18 || x == 19 || x == 21 || x == 22)
                                    {
                                        break;
                                    }
                                    // For all other zone functions, the description is written
                                    // regardless of the earlier check. For example, a cell holding
                                    // "00000" with zone function 5 is replaced by the matching
                                    // description, while with function 18 it would stay "00000".
                                    gridSecondaryEvents.Rows[intZone].Cells["ColAlarmCodeOnSecondaryEvents"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zones[intZone].alarmCode.udtDefault[j].strDesc;
                                    break;
                                }
                            }

                            // The same rule is applied to the zone's restoral codes, matching
                            // against zonesRestoral and writing the secondary restoral column.
                            for (int j = 0; j < udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zonesRestoral[intZone].alarmCode.udtDefault.Length; j++)
                            {
                                if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zonesRestoral[intZone].alarmCode.udtDefault[j].strVal == strZoneFeatureValue)
                                {
                                    // A restoral cell holding "00000" is kept at this step. A null
                                    // value throws and stops the method through the inner catch.
                                    if (gridSecondaryEvents.Rows[intZone].Cells["ColAlarmRestoralCodeOnSecondaryEvents"].Value.ToString() != "00000")
                                    {
                                        gridSecondaryEvents.Rows[intZone].Cells["ColAlarmRestoralCodeOnSecondaryEvents"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zonesRestoral[intZone].alarmCode.udtDefault[j].strDesc;
                                    }
                                    int y = Convert.ToInt32(udtFACPForDataPopulation.ConfigData.inputOutput.zone[intZone].zoneFunction.strFeatureValue);
                                    if (y == 18 || y == 19 || y == 21 || y == 22)
                                    {
                                        break;
                                    }
                                    // This is reached only for zone functions other than 18, 19,
                                    // 21 and 22, and it overwrites the restoral cell even when it
                                    // held "00000".
                                    gridSecondaryEvents.Rows[intZone].Cells["ColAlarmRestoralCodeOnSecondaryEvents"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zonesRestoral[intZone].alarmCode.udtDefault[j].strDesc;
                                    break;
                                }
                            }
                        }

                        //primary communication

                        if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValue == "2")
                        {
                            // This is the primary-phone format "2" case. Only the ColAlarmPrimary
                            // cell gets the first matching default's description, and the primary
                            // restoral column is left untouched.
                            for (int j = 0; j < udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zones[intZone].alarmCode.udtDefault.Length; j++)
                            {
                                if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zones[intZone].alarmCode.udtDefault[j].strVal == strZoneFeatureValue)
                                {
                                    gridZoneEventsOnPrimary.Rows[intZone].Cells["ColAlarmPrimary"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zones[intZone].alarmCode.udtDefault[j].strDesc;
                                    break;
                                }
                            }
                        }
                        else
                        {
                            // The primary non-"2" case repeats the secondary two-step rule on
                            // gridZoneEventsOnPrimary's alarm column.
                            for (int j = 0; j < udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zones[intZone].alarmCode.udtDefault.Length; j++)
                            {
                                if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zones[intZone].alarmCode.udtDefault[j].strVal == strZoneFeatureValue)
                                {
                                    // The primary alarm cell is preserved at this step if it
                                    // already reads "00000".
                                    if (gridZoneEventsOnPrimary.Rows[intZone].Cells["ColAlarmPrimary"].Value.ToString() != "00000")
                                    {
                                        gridZoneEventsOnPrimary.Rows[intZone].Cells["ColAlarmPrimary"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zones[intZone].alarmCode.udtDefault[j].strDesc;
                                    }
                                    // This parses the same zone function value as the secondary
                                    // branch. A parse failure exits through the outer catch.
                                    int x = Convert.ToInt32(udtFACPForDataPopulation.ConfigData.inputOutput.zone[intZone].zoneFunction.strFeatureValue);
                                    if (x == 18 || x == 19 || x == 21 || x == 22)
                                    {
                                        break;
                                    }
                                    gridZoneEventsOnPrimary.Rows[intZone].Cells["ColAlarmPrimary"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zones[intZone].alarmCode.udtDefault[j].strDesc;
                                    break;
                                }
                            }

                            // This is the primary restoral update, matched against zonesRestoral
                            // and written to ColAlarmRestoralPrimary.
                            for (int j = 0; j < udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zonesRestoral[intZone].alarmCode.udtDefault.Length; j++)
                            {
                                if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zonesRestoral[intZone].alarmCode.udtDefault[j].strVal == strZoneFeatureValue)
                                {
                                    // The primary restoral cell keeps "00000" at this step. For
                                    // zone functions 18, 19, 21 and 22 it also keeps it after the
                                    // loop breaks.
                                    if (gridZoneEventsOnPrimary.Rows[intZone].Cells["ColAlarmRestoralPrimary"].Value.ToString() != "00000")
                                    {
                                        gridZoneEventsOnPrimary.Rows[intZone].Cells["ColAlarmRestoralPrimary"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zonesRestoral[intZone].alarmCode.udtDefault[j].strDesc;
                                    }
                                    int y = Convert.ToInt32(udtFACPForDataPopulation.ConfigData.inputOutput.zone[intZone].zoneFunction.strFeatureValue);
                                    if (y == 18 || y == 19 || y == 21 || y == 22)
                                    {
                                        break;
                                    }
                                    // For the remaining zone functions, the matching restoral
                                    // description replaces whatever the cell held.
                                    gridZoneEventsOnPrimary.Rows[intZone].Cells["ColAlarmRestoralPrimary"].Value = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zonesRestoral[intZone].alarmCode.udtDefault[j].strDesc;
                                    break;
                                }
                            }
                        }
                    }
                }
                catch (NullReferenceException nre)
                {

                }
            }
            catch (Exception exec)
            {

            }
        }

    }
}
