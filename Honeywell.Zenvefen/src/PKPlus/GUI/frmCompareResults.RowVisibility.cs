/*
 * Controls which rows of the comparison grids are shown. There is a differences-only view that
 * hides rows listed as matching, a show-all view that restores them, and per-section expand and
 * collapse. A section starts at a header row whose first cell begins with "+" (collapsed) or "-"
 * (expanded) and runs to the next such header. The shared flags bShowAll and bCollapseAll, set by
 * the button handlers, decide whether an expand shows every row or only rows listed as different,
 * and which layout show-all rebuilds. After most visibility changes, a method chosen by the
 * runtime type of objFacp1 runs last, and for some panel types it hides a fixed set of system
 * configuration rows.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using Honeywell.Zenvefen.PKPlus.Panel;

namespace Honeywell.Zenvefen.PKPlus.GUI
{
    public partial class frmCompareResults : Form
    {
        #region On Compare Alarment/Disalarment Files
        /// <summary>
        /// Gives one fixed background color to every system configuration row listed as different
        /// and to every header row listed as having differences, so they stand out in both views.
        /// There is no catch here, so an index at or past the grid's row count throws to the
        /// caller.
        /// </summary>
        private void ColorDifferences()
        {
            foreach (int iRowNumber in arlSystemConfigDifferIndex)
            {
                gridSystemConfig.Rows[iRowNumber].DefaultCellStyle.BackColor = Color.FromArgb(231, 173, 165);
            }

            // Header rows of sections that contain differences get the same color as the differing
            // rows themselves.
            foreach (int iRowNumber in arlHeaderDifferIndexForSystemConfig)
            {
                gridSystemConfig.Rows[iRowNumber].DefaultCellStyle.BackColor = Color.FromArgb(231, 173, 165);
            }
        }
        #endregion

        #region Control Events

        /// <summary>
        /// Closes this form and then the form that owns it, so Owner must have been set when this
        /// form was shown.
        /// </summary>
        private void btn_Close_On_CompareFiles1_Click(object sender, EventArgs e)
        {
            this.Close();
            Owner.Close();
        }

        /// <summary>
        /// Closes only this form and leaves the owner open.
        /// </summary>
        private void btn_OtherFiles_Click(object sender, EventArgs e)
        {

            this.Close();
        }

        /// <summary>
        /// Switches to the differences-only view. bShowAll is cleared first so that later expands,
        /// through ExpandRowsForSystemConfig and ExpandRowsForEventCodes, show only rows found in
        /// the differ lists.
        /// </summary>
        private void btn_Difference_Click(object sender, EventArgs e)
        {
            bShowAll=false;

            gridSystemConfig.Refresh();
            dataGridDetectors.Refresh();
            dataGridZones.Refresh();
            // All the hiding loops share one try block. If any listed index is out of range, the
            // remaining loops, the collapse calls and the button toggles inside the block are
            // skipped without notice.
            try
            {
                foreach (int i in arlSystemConfigSimilarIndex)
                {
                    gridSystemConfig.Rows[i].Visible = false;
                }

                foreach (int i in arlZoneSimilarIndex)
                {
                    dataGridZones.Rows[i].Visible = false;
                }
                foreach (int i in arlDetectorSimilarIndex)
                {
                    dataGridDetectors.Rows[i].Visible = false;
                }
                foreach (int i in arlModuleSimilarIndex)
                {
                    dataGridModules.Rows[i].Visible = false;
                }
                foreach (int i in arlEventCodeSimilarIndex)
                {
                    dataGridEventCodes.Rows[i].Visible = false;
                }
                // With bShowAll false, collapseAllEventCodes hides the differing event code rows
                // and sets every tracked header to "+". collapseAllSystemConfig hides each
                // expanded section. The view therefore opens fully collapsed, with Expand All as
                // the offered action.
                collapseAllEventCodes();
                collapseAllSystemConfig();
                btnCollapseAll.Enabled = false;
                btnExpandAll.Enabled = true;

            }
            catch (Exception)
            {
            } 
            // These button changes sit outside the try block, so they run even when a hiding loop
            // failed.
            btn_Difference.Enabled = false;
            btn_showAll_CompareFile.Enabled = true;
            btnPrintDiff.Visible = true;
            gridSystemConfig.Refresh();
            dataGridDetectors.Refresh();
            dataGridZones.Refresh();
            dataGridModules.Refresh();

            // SelectedIndex is compared as text, so this matches tab indices 1, 2 and 3. On those
            // tabs both expand and collapse buttons end disabled, overriding the states set above.
            if ((tabCompare.SelectedIndex.ToString() == "1") || (tabCompare.SelectedIndex.ToString() == "2") || (tabCompare.SelectedIndex.ToString() == "3"))
            {
                btnExpandAll.Enabled = false;
                btnCollapseAll.Enabled = false;
            }

        }

        /// <summary>
        /// Returns to the show-all view. bShowAll is set first so that later expands show every row
        /// of a section, not only the differing ones.
        /// </summary>
        private void btn_showAll_CompareFile_Click(object sender, EventArgs e)
        {
            bShowAll = true;
            gridSystemConfig.Refresh();
            dataGridDetectors.Refresh();
            dataGridZones.Refresh();
            btnPrintDiff.Visible = false;

            // Zone, detector and module rows are only re-shown. This code keeps no header signs
            // for these grids.
            foreach (int i in arlZoneSimilarIndex)
            {
                dataGridZones.Rows[i].Visible = true;
            }
            foreach (int i in arlDetectorSimilarIndex)
            {
                dataGridDetectors.Rows[i].Visible = true;
            }
            foreach (int i in arlModuleSimilarIndex)
            {
                dataGridModules.Rows[i].Visible = true;
            }

            // bCollapseAll is set true by btnCollapseAll_Click and false by btnExpandAll_Click. It
            // picks whether show-all rebuilds a layout with headers only or a fully expanded one.
            if (bCollapseAll)
            {
                foreach (int i in arlHeaderSimilarIndexForSystemConfig)
                {
                    gridSystemConfig.Rows[i].Visible = true;
                }

                // Every content row, differing or matching, is hidden here, and the header rows
                // are made visible again afterwards. A row that appears both in a header list and
                // in a content list therefore ends up visible.
                foreach (int i in arlSystemConfigDifferIndex)
                {
                    gridSystemConfig.Rows[i].Visible = false;
                }
                foreach (int i in arlSystemConfigSimilarIndex)
                {
                    gridSystemConfig.Rows[i].Visible = false;
                }

                foreach (int i in arlHeaderDifferIndexForSystemConfig)
                {
                    gridSystemConfig.Rows[i].Visible = true;
                }

                // string.Replace swaps every "-" in the text, not just the leading one. For
                // example, "-A-B" becomes "+A+B", and the reverse swap in the expanded branch
                // turns it back.
                foreach (int i in arlHeaderDifferIndexForSystemConfig)
                {
                    string str = gridSystemConfig[0, i].Value.ToString();

                    if (str.StartsWith("-"))
                    {
                        str = str.Replace("-", "+");

                        gridSystemConfig[0, i].Value = str;
                    }
                }

                foreach (int i in arlHeaderSimilarIndexForSystemConfig)
                {
                    string str = gridSystemConfig[0, i].Value.ToString();

                    if (str.StartsWith("-"))
                    {
                        str = str.Replace("-", "+");

                        gridSystemConfig[0, i].Value = str;
                    }

                    gridSystemConfig.Rows[i].Visible = true;
                }

                // In the collapsed branch, event codes only have their matching-section headers
                // re-shown. Their signs and content rows are left as they are.
                foreach (int i in arlHeaderSimilarIndexForEventCodes)
                {
                    dataGridEventCodes.Rows[i].Visible = true;
                }

                // Collapse All is disabled because every system configuration header now reads
                // "+".
                btnCollapseAll.Enabled = false;
                btnExpandAll.Enabled = true;
            }
            else
            {
                // Expanded layout: all system configuration rows are shown and every tracked
                // header is set to "-". The event code grid gets the same treatment, so both grids
                // end fully open.
                foreach (int i in arlSystemConfigSimilarIndex)
                {
                    gridSystemConfig.Rows[i].Visible = true;
                }

                foreach (int i in arlHeaderSimilarIndexForSystemConfig)
                {
                    string str = gridSystemConfig[0, i].Value.ToString();

                    if (str.StartsWith("+"))
                    {
                        str = str.Replace("+", "-");

                        gridSystemConfig[0, i].Value = str;
                    }
                }

                foreach (int i in arlHeaderDifferIndexForSystemConfig)
                {
                    string str = gridSystemConfig[0, i].Value.ToString();

                    if (str.StartsWith("+"))
                    {
                        str = str.Replace("+", "-");

                        gridSystemConfig[0, i].Value = str;
                    }
                }

                foreach (int i in arlSystemConfigDifferIndex)
                {
                    gridSystemConfig.Rows[i].Visible = true;
                }

                foreach (int i in arlEventCodeSimilarIndex)
                {
                    dataGridEventCodes.Rows[i].Visible = true;
                }

                foreach (int i in arlHeaderSimilarIndexForEventCodes)
                {
                    string str = dataGridEventCodes[0, i].Value.ToString();

                    if (str.StartsWith("+"))
                    {
                        str = str.Replace("+", "-");

                        dataGridEventCodes[0, i].Value = str;
                    }
                }

                foreach (int i in arlHeaderDifferIndexForEventCodes)
                {
                    string str = dataGridEventCodes[0, i].Value.ToString();

                    if (str.StartsWith("+"))
                    {
                        str = str.Replace("+", "-");

                        dataGridEventCodes[0, i].Value = str;
                    }
                }

                foreach (int i in arlEventCodeDifferIndex)
                {
                    dataGridEventCodes.Rows[i].Visible = true;
                }

                btnExpandAll.Enabled = false;
                btnCollapseAll.Enabled = true;
                // The panel-specific call comes after the rows are shown so that its fixed hidden
                // rows win over the blanket "visible" just set.
                if (objFacp1 is Facp9050)
                {
                    visibleInvisibleForFACP9050(false);
                }
                else if (objFacp1 is FacpES50)
                {
                    visibleInvisibleForFACPES50(false);
                }
                else if (objFacp1 is Facp9900)
                {
                    visibleInvisibleForFACP954(false);
                }
                else if (objFacp1 is FacpES200)
                {
                    visibleInvisibleForFACPES200(false);
                }
            }

            // The show-all button is disabled and difference re-enabled, so only the action that
            // changes the view is offered. The tab check below then overrides the expand and
            // collapse buttons as in btn_Difference_Click.
            btn_showAll_CompareFile.Enabled = false;
            btn_Difference.Enabled = true;
            gridSystemConfig.Refresh();
            dataGridDetectors.Refresh();
            dataGridZones.Refresh();
            dataGridModules.Refresh();
            dataGridEventCodes.Refresh();
            if ((tabCompare.SelectedIndex.ToString() == "1") || (tabCompare.SelectedIndex.ToString() == "2") || (tabCompare.SelectedIndex.ToString() == "3"))
            {
                btnExpandAll.Enabled = false;
                btnCollapseAll.Enabled = false;
            }
        }

        #region Expand/Collapse for SystemConfig
        /// <summary>
        /// Hides the rows that follow iRowIndex until it meets the next row whose first cell starts
        /// with "+" or "-", or until the grid ends. The header row itself stays visible, and rows
        /// with a null first cell are hidden rather than treated as boundaries. For example, with
        /// headers at 3 and 7, collapsing 3 hides rows 4, 5 and 6.
        /// </summary>
        private void CollapseRowsForSystemConfig(int iRowIndex)
        {
            try
            {
                for (int iCounter = iRowIndex + 1; iCounter < gridSystemConfig.Rows.Count; ++iCounter)
                {
                    if (gridSystemConfig[0, iCounter].Value != null)
                    {
                        string strVal = gridSystemConfig[0, iCounter].Value.ToString();

                        if ((strVal.StartsWith("+")) || (strVal.StartsWith("-")))
                        {
                            break;
                        }
                    }

                    gridSystemConfig.Rows[iCounter].Visible = false;
                }
            }
            catch (Exception)
            { }
            // Runs after the try block, so the panel-specific rows are re-hidden even if the walk
            // threw part way through.
            if (objFacp1 is Facp9050)
            {
                visibleInvisibleForFACP9050(false);
            }
            else if (objFacp1 is FacpES50)
            {
                visibleInvisibleForFACPES50(false);
            }
            else if (objFacp1 is Facp9900)
            {
                visibleInvisibleForFACP954(false);
            }
            else if (objFacp1 is FacpES200)
            {
                visibleInvisibleForFACPES200(false);
            }
        }

        /// <summary>
        /// Shows the rows of the section after iRowIndex, stopping at the next "+" or "-" header.
        /// The bound Rows.Count - 1 leaves the grid's final row unchanged.
        /// </summary>
        private void ExpandRowsForSystemConfig(int iRowIndex)
        {
            try
            {
                // In show-all mode every row of the section is shown. In difference mode only rows
                // whose index is in arlSystemConfigDifferIndex are shown, and the others keep
                // their current visibility.
                if (bShowAll)
                {
                    for (int iCounter = iRowIndex + 1; iCounter < gridSystemConfig.Rows.Count - 1; ++iCounter)
                    {
                        if (gridSystemConfig[0, iCounter].Value != null)
                        {
                            string strVal = gridSystemConfig[0, iCounter].Value.ToString();

                            if ((strVal.StartsWith("+")) || (strVal.StartsWith("-")))
                            {
                                break;
                            }
                        }

                        gridSystemConfig.Rows[iCounter].Visible = true;
                    }
                }
                else
                {
                    for (int iCounter = iRowIndex + 1; iCounter < gridSystemConfig.Rows.Count - 1; ++iCounter)
                    {
                        if (gridSystemConfig[0, iCounter].Value != null)
                        {
                            string strVal = gridSystemConfig[0, iCounter].Value.ToString();

                            if ((strVal.StartsWith("+")) || (strVal.StartsWith("-")))
                            {
                                break;
                            }
                        }

                        if (arlSystemConfigDifferIndex.Contains(iCounter))
                        {
                            gridSystemConfig.Rows[iCounter].Visible = true;
                        }
                    }
                }
            }
            catch (Exception)
            { }
            // Expanding can reveal rows that the panel-specific method hides, so that method runs
            // again last.
            if (objFacp1 is Facp9050)
            {
                visibleInvisibleForFACP9050(false);
            }
            else if (objFacp1 is FacpES50)
            {
                visibleInvisibleForFACPES50(false);
            }
            else if (objFacp1 is Facp9900)
            {
                visibleInvisibleForFACP954(false);
            }
            else if (objFacp1 is FacpES200)
            {
                visibleInvisibleForFACPES200(false);
            }
        }
        #endregion

        #region Expand/Collapse for EventCodes

        /// <summary>
        /// Walks and hides the event code rows after iRowIndex until the next "+" or "-" header.
        /// There is no null check or catch here, so a null first cell throws from ToString into the
        /// caller.
        /// </summary>
        private void CollapseRowsForEventCodes(int iRowIndex)
        {
            for (int iCounter = iRowIndex + 1; iCounter < dataGridEventCodes.Rows.Count; ++iCounter)
            {
                string strVal = dataGridEventCodes[0, iCounter].Value.ToString();

                if ((strVal.StartsWith("+")) || (strVal.StartsWith("-")))
                {
                    return;
                }
                else
                {
                    dataGridEventCodes.Rows[iCounter].Visible = false;
                }
            }
        }

        /// <summary>
        /// The bound &lt;= Rows.Count - 1 equals &lt; Rows.Count, so unlike the system
        /// configuration expand, the last event code row is included. Exceptions, such as a null
        /// first cell, end the walk and are swallowed.
        /// </summary>
        private void ExpandRowsForEventCodes(int iRowIndex)
        {
            try
            {
                if (bShowAll)
                {
                    for (int iCounter = iRowIndex + 1; iCounter <= dataGridEventCodes.Rows.Count - 1; ++iCounter)
                    {
                        string strVal = dataGridEventCodes[0, iCounter].Value.ToString();

                        if ((strVal.StartsWith("+")) || (strVal.StartsWith("-")))
                        {
                            break;
                        }

                        dataGridEventCodes.Rows[iCounter].Visible = true;
                    }
                }
                else
                {
                    for (int iCounter = iRowIndex + 1; iCounter <= dataGridEventCodes.Rows.Count - 1; ++iCounter)
                    {
                        string strVal = dataGridEventCodes[0, iCounter].Value.ToString();
                        if ((strVal.StartsWith("+")) || (strVal.StartsWith("-")))
                        {
                            break;
                        }

                        if (arlEventCodeDifferIndex.Contains(iCounter))
                        {
                            dataGridEventCodes.Rows[iCounter].Visible = true;
                        }
                    }
                }
            }
            catch (Exception)
            { }
            // The panel-specific call touches only system configuration rows, even though this
            // method changes event code rows.
            if (objFacp1 is Facp9050)
            {
                visibleInvisibleForFACP9050(false);

            }
            else if (objFacp1 is FacpES50)
            {
                visibleInvisibleForFACPES50(false);

            }
            else if (objFacp1 is Facp9900)
            {
                visibleInvisibleForFACP954(false);

            }
            else if (objFacp1 is FacpES200)
            {
                visibleInvisibleForFACPES200(false);

            }
        }
        #endregion
        /// <summary>
        /// Clicking a cell whose text starts with "-" collapses its section, and one starting with
        /// "+" expands it. The sign is read and written in the clicked column, while section
        /// boundaries are found from column 0. Clicks on the column header row (index -1) are
        /// ignored.
        /// </summary>
        private void gridSystemConfig_CellContentClick_2(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1) return;
            this.Refresh();
            bool flagCollapse;
            // An empty clicked cell reads as an empty string, so it changes no rows.
            string strRowValue = Convert.ToString(gridSystemConfig[e.ColumnIndex, e.RowIndex].Value);
            if (strRowValue.StartsWith("-"))
            {
                strRowValue = strRowValue.Replace("-", "+");
                gridSystemConfig[e.ColumnIndex, e.RowIndex].Value = strRowValue;
                gridSystemConfig.Refresh();
                CollapseRowsForSystemConfig(e.RowIndex);
            }
            else if (strRowValue.StartsWith("+"))
            {
                strRowValue = strRowValue.Replace("+", "-");
                gridSystemConfig[e.ColumnIndex, e.RowIndex].Value = strRowValue;
                gridSystemConfig.Refresh();
                ExpandRowsForSystemConfig(e.RowIndex);
            }
            this.Refresh();

            // After each toggle the button state is worked out again from all tracked headers. For
            // example, when the last "-" header checked by IsCollapseModeSystemConfig is clicked
            // to "+", Collapse All is disabled and Expand All enabled.
            flagCollapse = IsCollapseModeSystemConfig();
            if (flagCollapse)
            {
                btnCollapseAll.Enabled = false;
                btnExpandAll.Enabled = true;
            }
            else
            {
                btnCollapseAll.Enabled = true;
                btnExpandAll.Enabled = false;
            }
        }

        /// <summary>
        /// bCollapseAll is stored so that a later show-all rebuilds the collapsed layout. The
        /// buttons are switched before the collapse work, so they keep their new state even if that
        /// work throws.
        /// </summary>
        private void btnCollapseAll_Click(object sender, EventArgs e)
        {
            try
            {
                bCollapseAll = true;
                btnExpandAll.Enabled = true;
                btnCollapseAll.Enabled = false;
                collapseAllSystemConfig();
                collapseAllEventCodes();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Walks every row but the last, skips rows with a null first cell, and collapses each
        /// header that reads "-". The panel-specific hide runs inside each
        /// CollapseRowsForSystemConfig call, once for each expanded header.
        /// </summary>
        private void collapseAllSystemConfig()
        {
            for (int iCounter = 0; iCounter < gridSystemConfig.Rows.Count - 1; ++iCounter)
            {
                if (gridSystemConfig[0, iCounter].Value == null)
                {
                    continue;
                }
                string strVal = gridSystemConfig[0, iCounter].Value.ToString();

                if (strVal.StartsWith("-"))
                {
                    strVal = strVal.Replace("-", "+");
                    gridSystemConfig[0, iCounter].Value = strVal;
                    CollapseRowsForSystemConfig(iCounter);
                }
            }
        }

        /// <summary>
        /// In show-all mode each "-" header is flipped to "+" and its section is hidden by walking
        /// the rows. In difference mode the differing rows are hidden directly and every tracked
        /// header is set to "+". Matching rows are left alone there because btn_Difference_Click
        /// hides them.
        /// </summary>
        private void collapseAllEventCodes()
        {
            if (bShowAll)
            {
                for (int iCounter = 0; iCounter < dataGridEventCodes.Rows.Count; ++iCounter)
                {
                    string strVal = dataGridEventCodes[0, iCounter].Value.ToString();

                    if (strVal.StartsWith("-"))
                    {
                        strVal = strVal.Replace("-", "+");
                        dataGridEventCodes[0, iCounter].Value = strVal;
                        CollapseRowsForEventCodes(iCounter);
                    }
                }
            }
            else
            {
                // List elements are turned into row indices with Convert.ToInt32 before indexing
                // the grid.
                for (int i = 0; i < arlEventCodeDifferIndex.Count; i++)
                {
                    dataGridEventCodes.Rows[Convert.ToInt32(arlEventCodeDifferIndex[i])].Visible = false;
                }
                for (int i = 0; i < arlHeaderDifferIndexForEventCodes.Count; i++)
                {
                    string strVal = dataGridEventCodes[0, Convert.ToInt32(arlHeaderDifferIndexForEventCodes[i])].Value.ToString();
                    if (strVal.StartsWith("-"))
                    {
                        strVal = strVal.Replace("-", "+");
                        dataGridEventCodes[0, Convert.ToInt32(arlHeaderDifferIndexForEventCodes[i])].Value = strVal;
                    }
                }

                for (int i = 0; i < arlHeaderSimilarIndexForEventCodes.Count; i++)
                {
                    string strVal = dataGridEventCodes[0, Convert.ToInt32(arlHeaderSimilarIndexForEventCodes[i])].Value.ToString();
                    if (strVal.StartsWith("-"))
                    {
                        strVal = strVal.Replace("-", "+");
                        dataGridEventCodes[0, Convert.ToInt32(arlHeaderSimilarIndexForEventCodes[i])].Value = strVal;
                    }
                }
            }

        }

        /// <summary>
        /// The show-all walk stops before the final row, so a "+" header in the last row is neither
        /// flipped nor expanded. Difference mode shows every differing row and flips every tracked
        /// header to "-" without walking sections.
        /// </summary>
        private void expandAllEventCodes()
        {
            if (bShowAll)
            {
                for (int iCounter = 0; iCounter < dataGridEventCodes.Rows.Count - 1; ++iCounter)
                {
                    string strVal = dataGridEventCodes[0, iCounter].Value.ToString();

                    if (strVal.StartsWith("+"))
                    {
                        strVal = strVal.Replace("+", "-");
                        dataGridEventCodes[0, iCounter].Value = strVal;
                        ExpandRowsForEventCodes(iCounter);
                    }
                }
            }
            else
            {
                for (int i = 0; i < arlEventCodeDifferIndex.Count; i++)
                {
                    dataGridEventCodes.Rows[Convert.ToInt32(arlEventCodeDifferIndex[i])].Visible = true;
                }
                for (int i = 0; i < arlHeaderDifferIndexForEventCodes.Count; i++)
                {
                    string strVal = dataGridEventCodes[0, Convert.ToInt32(arlHeaderDifferIndexForEventCodes[i])].Value.ToString();
                    if (strVal.StartsWith("+"))
                    {
                        strVal = strVal.Replace("+", "-");
                        dataGridEventCodes[0, Convert.ToInt32(arlHeaderDifferIndexForEventCodes[i])].Value = strVal;
                    }
                }

                for (int i = 0; i < arlHeaderSimilarIndexForEventCodes.Count; i++)
                {
                    string strVal = dataGridEventCodes[0, Convert.ToInt32(arlHeaderSimilarIndexForEventCodes[i])].Value.ToString();
                    if (strVal.StartsWith("+"))
                    {
                        strVal = strVal.Replace("+", "-");
                        dataGridEventCodes[0, Convert.ToInt32(arlHeaderSimilarIndexForEventCodes[i])].Value = strVal;
                    }
                }
            }

        }

        /// <summary>
        /// Show-all mode expands each "+" header section by section. Difference mode shows the
        /// differing rows and flips only the headers in arlHeaderDifferIndexForSystemConfig. Any
        /// exception ends the work and is swallowed.
        /// </summary>
        private void expandAllSystemConfig()
        {
            try
            {
                if (bShowAll)
                {
                    for (int iCounter = 0; iCounter < gridSystemConfig.Rows.Count - 1; ++iCounter)
                    {
                        if (gridSystemConfig[0, iCounter].Value == null)
                        {
                            continue;
                        }
                        string strVal = gridSystemConfig[0, iCounter].Value.ToString();

                        if (strVal.StartsWith("+"))
                        {
                            strVal = strVal.Replace("+", "-");
                            gridSystemConfig[0, iCounter].Value = strVal;
                            ExpandRowsForSystemConfig(iCounter);
                        }
                    }
                }
                else
                {
                    for (int i = 0; i < arlSystemConfigDifferIndex.Count; i++)
                    {
                        gridSystemConfig.Rows[Convert.ToInt32(arlSystemConfigDifferIndex[i])].Visible = true;
                    }

                    for (int i = 0; i < arlHeaderDifferIndexForSystemConfig.Count; i++)
                    {
                        string strVal = gridSystemConfig[0, Convert.ToInt32(arlHeaderDifferIndexForSystemConfig[i])].Value.ToString();

                        if (strVal.StartsWith("+"))
                        {
                            strVal = strVal.Replace("+", "-");
                            gridSystemConfig[0, Convert.ToInt32(arlHeaderDifferIndexForSystemConfig[i])].Value = strVal;

                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// bCollapseAll is cleared so that show-all later rebuilds the expanded layout. The
        /// panel-specific hide runs last to take back rows that expanding made visible.
        /// </summary>
        private void btnExpandAll_Click(object sender, EventArgs e)
        {
            bCollapseAll = false;
            expandAllSystemConfig();
            expandAllEventCodes();
            btnCollapseAll.Enabled = true;
            btnExpandAll.Enabled = false;
            if (objFacp1 is Facp9050)
            {
                visibleInvisibleForFACP9050(false);
            }
            else if (objFacp1 is FacpES50)
            {
                visibleInvisibleForFACPES50(false);
            }
            else if (objFacp1 is Facp9900)
            {
                visibleInvisibleForFACP954(false);
            }
            else if (objFacp1 is FacpES200)
            {
                visibleInvisibleForFACPES200(false);
            }

        }
        #endregion
        #region IsCollapseMode

        /// <summary>
        /// Returns true when no tracked system configuration header starts with "-", and with empty
        /// lists it returns true. Show-all mode checks both header lists, while difference mode
        /// checks only the headers listed as having differences. A null first cell throws into the
        /// caller, since there is no catch.
        /// </summary>
        private bool IsCollapseModeSystemConfig()
        {
            string strRowValue;
            if (bShowAll)
            {
                foreach (int i in arlHeaderDifferIndexForSystemConfig)
                {
                    strRowValue = gridSystemConfig[0, i].Value.ToString();

                    if (strRowValue.StartsWith("-"))
                    {
                        return false;
                    }
                }

                foreach (int i in arlHeaderSimilarIndexForSystemConfig)
                {
                    strRowValue = gridSystemConfig[0, i].Value.ToString();

                    if (strRowValue.StartsWith("-"))
                    {
                        return false;
                    }
                }
            }
            else
            {
                foreach (int i in arlHeaderDifferIndexForSystemConfig)
                {
                    strRowValue = gridSystemConfig[0, i].Value.ToString();

                    if (strRowValue.StartsWith("-"))
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Same rule as IsCollapseModeSystemConfig, applied to the event code header lists.
        /// </summary>
        private bool IsCollapseModeEventCodes()
        {
            string strRowValue;
            if (bShowAll)
            {
                foreach (int i in arlHeaderSimilarIndexForEventCodes)
                {
                    strRowValue = dataGridEventCodes[0, i].Value.ToString();

                    if (strRowValue.StartsWith("-"))
                    {
                        return false;
                    }
                }

                foreach (int i in arlHeaderDifferIndexForEventCodes)
                {
                    strRowValue = dataGridEventCodes[0, i].Value.ToString();

                    if (strRowValue.StartsWith("-"))
                    {
                        return false;
                    }
                }
            }
            else
            {
                foreach (int i in arlHeaderDifferIndexForEventCodes)
                {
                    strRowValue = dataGridEventCodes[0, i].Value.ToString();

                    if (strRowValue.StartsWith("-"))
                    {
                        return false;
                    }
                }
            }
            return true;
        }
        #endregion

        /// <summary>
        /// Mirrors gridSystemConfig_CellContentClick_2 for event codes. It collapses or expands by
        /// the clicked cell's sign, sets the buttons from IsCollapseModeEventCodes, and then
        /// re-applies the panel-specific hiding to the system configuration grid.
        /// </summary>
        private void dataGridEventCodes_CellContentClick_1(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1)
            { return; }
            this.Refresh();
            bool flagCollapse;
            string strRowValue = Convert.ToString(dataGridEventCodes[e.ColumnIndex, e.RowIndex].Value);

            if (strRowValue.StartsWith("-"))
            {
                strRowValue = strRowValue.Replace("-", "+");
                dataGridEventCodes[e.ColumnIndex, e.RowIndex].Value = strRowValue;
                dataGridEventCodes.Refresh();
                CollapseRowsForEventCodes(e.RowIndex);
            }
            else if (strRowValue.StartsWith("+"))
            {
                strRowValue = strRowValue.Replace("+", "-");
                dataGridEventCodes[e.ColumnIndex, e.RowIndex].Value = strRowValue;
                dataGridEventCodes.Refresh();
                ExpandRowsForEventCodes(e.RowIndex);
            }
            this.Refresh();

            flagCollapse = IsCollapseModeEventCodes();
            if (flagCollapse)
            {
                btnCollapseAll.Enabled = false;
                btnExpandAll.Enabled = true;
            }
            else
            {
                btnCollapseAll.Enabled = true;
                btnExpandAll.Enabled = false;
            }

            if (objFacp1 is Facp9050)
            {
                visibleInvisibleForFACP9050(false);
            }
            else if (objFacp1 is FacpES50)
            {
                visibleInvisibleForFACPES50(false);
            }
            else if (objFacp1 is Facp9900)
            {
                visibleInvisibleForFACP954(false);
            }
            else if (objFacp1 is FacpES200)
            {
                visibleInvisibleForFACPES200(false);
            }
        }
        #region visible or Invisible to Remove Extra Fields

        /// <summary>
        /// False hides rows 2, 4, 5, 94, 95, 50 to 75 (26 rows, upper bound exclusive) and 99 to
        /// 101. True shows the same rows. The grid must hold at least 102 rows or the indexer
        /// throws.
        /// </summary>
        private void visibleInvisibleForFACP9050(bool boolFlag)
        {
            if (!boolFlag)
            {
                gridSystemConfig.Rows[2].Visible = false;
                gridSystemConfig.Rows[4].Visible = false;
                gridSystemConfig.Rows[5].Visible = false;
                gridSystemConfig.Rows[94].Visible = false;
                gridSystemConfig.Rows[95].Visible = false;
                for (int i = 50; i < 76; i++)
                {
                    gridSystemConfig.Rows[i].Visible = false;
                }
                for (int i = 99; i < 102; i++)
                {
                    gridSystemConfig.Rows[i].Visible = false;
                }
            }
            else if (boolFlag)
            {
                gridSystemConfig.Rows[2].Visible = true;
                gridSystemConfig.Rows[4].Visible = true;
                gridSystemConfig.Rows[5].Visible = true;
                gridSystemConfig.Rows[94].Visible = true;
                gridSystemConfig.Rows[95].Visible = true;
                for (int i = 50; i < 76; i++)
                {
                    gridSystemConfig.Rows[i].Visible = true;
                }
                for (int i = 99; i < 102; i++)
                {
                    gridSystemConfig.Rows[i].Visible = true;
                }
            }
        }
        /// <summary>
        /// The false branch is empty, so the calls in this code, which all pass false, change
        /// nothing. True shows the listed rows plus rows 72 to 105, which needs at least 247 rows.
        /// </summary>
        private void visibleInvisibleForFACPES50(bool boolFlag)
        {
            if (!boolFlag)
            {
            }
            else if (boolFlag)
            {
                gridSystemConfig.Rows[24].Visible = true;
                gridSystemConfig.Rows[32].Visible = true;
                gridSystemConfig.Rows[134].Visible = true;
                gridSystemConfig.Rows[135].Visible = true;
                gridSystemConfig.Rows[136].Visible = true;
                gridSystemConfig.Rows[137].Visible = true;
                gridSystemConfig.Rows[144].Visible = true;
                gridSystemConfig.Rows[145].Visible = true;
                gridSystemConfig.Rows[147].Visible = true;
                gridSystemConfig.Rows[148].Visible = true;
                gridSystemConfig.Rows[149].Visible = true;
                gridSystemConfig.Rows[150].Visible = true;
                gridSystemConfig.Rows[151].Visible = true;
                gridSystemConfig.Rows[152].Visible = true;
                gridSystemConfig.Rows[53].Visible = true;
                gridSystemConfig.Rows[70].Visible = true;
                gridSystemConfig.Rows[87].Visible = true;
                gridSystemConfig.Rows[104].Visible = true;
                gridSystemConfig.Rows[51].Visible = true;
                gridSystemConfig.Rows[52].Visible = true;
                gridSystemConfig.Rows[68].Visible = true;
                gridSystemConfig.Rows[142].Visible = true;
                gridSystemConfig.Rows[69].Visible = true;
                gridSystemConfig.Rows[124].Visible = true;
                gridSystemConfig.Rows[125].Visible = true;
                gridSystemConfig.Rows[213].Visible = true;
                gridSystemConfig.Rows[224].Visible = true;
                gridSystemConfig.Rows[235].Visible = true;
                gridSystemConfig.Rows[246].Visible = true;
                for (int i = 72; i < 106; i++)
                {
                    gridSystemConfig.Rows[i].Visible = true;
                }
            }
        }
        /// <summary>
        /// Chosen when objFacp1 is a Facp9900. False hides the listed rows. True shows a smaller
        /// set, so rows 54, 71, 88, 105, 129, 130, 147 and 148 stay as they were after a true call.
        /// The highest index, 261, needs at least 262 rows.
        /// </summary>
        private void visibleInvisibleForFACP954(bool boolFlag)
        {
            if (!boolFlag)
            {
                gridSystemConfig.Rows[134].Visible = false;
                gridSystemConfig.Rows[24].Visible = false;
                gridSystemConfig.Rows[32].Visible = false;
                gridSystemConfig.Rows[136].Visible = false;
                gridSystemConfig.Rows[260].Visible = false;
                gridSystemConfig.Rows[261].Visible = false;

                gridSystemConfig.Rows[147].Visible = false;
                gridSystemConfig.Rows[148].Visible = false;
                gridSystemConfig.Rows[129].Visible = false;
                gridSystemConfig.Rows[130].Visible = false;
                gridSystemConfig.Rows[54].Visible = false;
                gridSystemConfig.Rows[71].Visible = false;
                gridSystemConfig.Rows[105].Visible = false;
                gridSystemConfig.Rows[88].Visible = false;

                gridSystemConfig.Rows[149].Visible = false;
                gridSystemConfig.Rows[150].Visible = false;
                gridSystemConfig.Rows[151].Visible = false;
                gridSystemConfig.Rows[152].Visible = false;
                gridSystemConfig.Rows[53].Visible = false;
                gridSystemConfig.Rows[70].Visible = false;
                gridSystemConfig.Rows[87].Visible = false;
                gridSystemConfig.Rows[104].Visible = false;

                gridSystemConfig.Rows[124].Visible = false;
                gridSystemConfig.Rows[125].Visible = false;
                gridSystemConfig.Rows[213].Visible = false;
                gridSystemConfig.Rows[224].Visible = false;
                gridSystemConfig.Rows[235].Visible = false;
                gridSystemConfig.Rows[246].Visible = false;
            }
            else if (boolFlag)
            {
                gridSystemConfig.Rows[24].Visible = true;
                gridSystemConfig.Rows[32].Visible = true;
                gridSystemConfig.Rows[134].Visible = true;
                gridSystemConfig.Rows[136].Visible = true;
                gridSystemConfig.Rows[260].Visible = true;
                gridSystemConfig.Rows[261].Visible = true;

                gridSystemConfig.Rows[149].Visible = true;
                gridSystemConfig.Rows[150].Visible = true;
                gridSystemConfig.Rows[151].Visible = true;
                gridSystemConfig.Rows[152].Visible = true;
                gridSystemConfig.Rows[53].Visible = true;
                gridSystemConfig.Rows[70].Visible = true;
                gridSystemConfig.Rows[87].Visible = true;
                gridSystemConfig.Rows[104].Visible = true;

                gridSystemConfig.Rows[124].Visible = true;
                gridSystemConfig.Rows[125].Visible = true;
                gridSystemConfig.Rows[213].Visible = true;
                gridSystemConfig.Rows[224].Visible = true;
                gridSystemConfig.Rows[235].Visible = true;
                gridSystemConfig.Rows[246].Visible = true;
            }

        }
        /// <summary>
        /// As with the ES50 method, false does nothing and true shows a fixed list, the highest of
        /// which is row 246.
        /// </summary>
        private void visibleInvisibleForFACPES200(bool boolFlag)
        {
            if (!boolFlag)
            {
            }
            else if (boolFlag)
            {
                gridSystemConfig.Rows[24].Visible = true;
                gridSystemConfig.Rows[32].Visible = true;
                gridSystemConfig.Rows[134].Visible = true;
                gridSystemConfig.Rows[136].Visible = true;
                gridSystemConfig.Rows[144].Visible = true;
                gridSystemConfig.Rows[145].Visible = true;
                gridSystemConfig.Rows[147].Visible = true;
                gridSystemConfig.Rows[148].Visible = true;
                gridSystemConfig.Rows[149].Visible = true;
                gridSystemConfig.Rows[150].Visible = true;
                gridSystemConfig.Rows[151].Visible = true;
                gridSystemConfig.Rows[152].Visible = true;
                gridSystemConfig.Rows[53].Visible = true;
                gridSystemConfig.Rows[70].Visible = true;
                gridSystemConfig.Rows[87].Visible = true;
                gridSystemConfig.Rows[104].Visible = true;
                gridSystemConfig.Rows[124].Visible = true;
                gridSystemConfig.Rows[125].Visible = true;
                gridSystemConfig.Rows[213].Visible = true;
                gridSystemConfig.Rows[224].Visible = true;
                gridSystemConfig.Rows[235].Visible = true;
                gridSystemConfig.Rows[246].Visible = true;
            }
        }
        #endregion

        /// <summary>
        /// Returns 0; the -1 result comes only if the try body throws.
        /// </summary>
        private int fillDataForAnnBusCap()
        {
            try
            {
                return 0;
            }
            catch (Exception)
            {
                return -1;
            }
        }

        /// <summary>
        /// Scales the layout when both screen dimensions are below 1024 by 768. For example, 800 by
        /// 600 gives ratios 0.78125 and 0.78125, so scaling runs, with a height factor of 600 /
        /// 772, about 0.777, and a font of 8.25 × 0.78125, about 6.45 points. A screen smaller in
        /// only one dimension is left unscaled.
        /// </summary>
        private void ResolutionHelper()
        {
            SizeF orgResolution;
            Font OrgFont;
            float XResolution = Convert.ToSingle(Screen.PrimaryScreen.Bounds.Width) / 1024;
            float YResolution = Convert.ToSingle(Screen.PrimaryScreen.Bounds.Height) / 768;

            if (XResolution < 1 && YResolution < 1)
            {
                orgResolution = new SizeF(Convert.ToSingle(Screen.PrimaryScreen.Bounds.Width) / 1024, Convert.ToSingle(Screen.PrimaryScreen.Bounds.Height) / (772));
                OrgFont = new Font("Microsoft Sans Serif", (8.25F) * Convert.ToSingle(Screen.PrimaryScreen.Bounds.Width) / 1024);

                foreach (Control c in this.Controls)
                {
                    c.Scale(orgResolution);
                    c.Font = OrgFont;
                }

                // Also scales the controls of a new instance of this form. That instance is
                // neither shown nor kept by this method.
                frmCompareResults objCurrentForm = new frmCompareResults();
                foreach (Control c in objCurrentForm.Controls)
                {
                    c.Scale(orgResolution);
                    c.Font = OrgFont;
                }

                // After scaling, the system configuration grid gets both scroll bars. Two buttons
                // are widened by 4 pixels, and btn_OtherFiles is also moved down 4 pixels.
                gridSystemConfig.ScrollBars = ScrollBars.Both;
                btn_OtherFiles.SetBounds(btn_OtherFiles.Location.X, btn_OtherFiles.Location.Y + 4, btn_OtherFiles.Width + 4, btn_OtherFiles.Height);
                btn_showAll_CompareFile.SetBounds(btn_showAll_CompareFile.Location.X, btn_showAll_CompareFile.Location.Y, btn_showAll_CompareFile.Width + 4, btn_showAll_CompareFile.Height);
            }
        }
    }
}
