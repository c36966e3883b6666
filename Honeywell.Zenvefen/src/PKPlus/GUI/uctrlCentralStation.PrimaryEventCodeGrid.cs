/*
 * Handles clicks and edits on the primary central station's event code grid and mirrors their
 * effect onto the secondary station's grid. A double-click switches a row of the secondary grid
 * between two states: a khaki, disabled state holding "00", and a white state refilled from the
 * default SIA active and restoral tables. Each switch also adds the row to, or removes it from,
 * the active, restoral, arrEventCode and arrTempList row lists. CellValueChanged fills empty cells
 * with a filler as long as the format's code and pads typed codes. When user editing is on, a
 * primary value of "000" records the row in arrContactId and arrEventCode and writes "000" into
 * the secondary grid's column 1. Which rules apply depends on the panel class in
 * SystemInformation.objFacp and on the communicator format strings, such as "14" or "15".
 */
using Honeywell.Zenvefen.PKPlus.Panel;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Honeywell.Zenvefen.PKPlus.GUI
{
    public partial class uctrlCentralStation : UserControl
    {
        /// <summary>
        /// Double-clicking columns 2 or 3 of a row toggles that row on the secondary grid, not the
        /// primary one. Both handlers in this file catch and ignore any exception, and
        /// SystemInformation.boolDataChange is then left unchanged.
        /// </summary>
        private void gridPrimaryEventCodes_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {

                string strCommFmt = SystemInformation.objFacp.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue;
                bool IsDefaultDisabled = false;

                // Columns 0 and 1 are never toggled, so every path below works on column 2 or
                // higher.
                if (e.ColumnIndex == 0 || e.ColumnIndex == 1)
                {
                    return;
                }
                // Row index -1 is the column header row.
                if (e.RowIndex == -1)
                {
                    return;
                }


                // A khaki secondary cell means the row is currently disabled, so this branch
                // re-enables it. Any other colour means the row is enabled, and the else branch
                // disables it.
                if (gridSecondaryEventCodes[e.ColumnIndex, e.RowIndex].Style.BackColor == Color.Khaki)
                {
                    if (e.ColumnIndex == 2)
                    {
                        // Cells that IsDisabledByDefault reports for the current panel stay khaki.
                        // For example, on a 9200 panel a double-click on row 92 in column 3
                        // returns here and changes nothing.
                        IsDefaultDisabled = IsDisabledByDefault(e.ColumnIndex, e.RowIndex);
                        if (IsDefaultDisabled)
                        {
                            return;
                        }
                    }
                    if (e.ColumnIndex == 3)
                    {
                        IsDefaultDisabled = IsDisabledByDefault(e.ColumnIndex, e.RowIndex);
                        if (IsDefaultDisabled)
                        {
                            return;
                        }
                    }
                    // This restores the normal white look of the clicked cell. The partner cell in
                    // the other column is restored as well, unless that cell is disabled by
                    // default for this panel.
                    gridSecondaryEventCodes[e.ColumnIndex, e.RowIndex].Style.BackColor = Color.White;
                    gridSecondaryEventCodes[e.ColumnIndex, e.RowIndex].Style.SelectionForeColor = Color.White;
                    gridSecondaryEventCodes[e.ColumnIndex, e.RowIndex].Style.SelectionBackColor = SystemColors.Highlight;
                    gridSecondaryEventCodes[e.ColumnIndex, e.RowIndex].Style.ForeColor = Color.Black;
                    if (e.ColumnIndex == 2)
                    {
                        IsDefaultDisabled = IsDisabledByDefault(e.ColumnIndex + 1, e.RowIndex);
                        if (!IsDefaultDisabled)
                        {
                            gridSecondaryEventCodes[e.ColumnIndex + 1, e.RowIndex].Style.BackColor = Color.White;
                            gridSecondaryEventCodes[e.ColumnIndex + 1, e.RowIndex].Style.SelectionForeColor = Color.White;
                            gridSecondaryEventCodes[e.ColumnIndex + 1, e.RowIndex].Style.SelectionBackColor = SystemColors.Highlight;
                            gridSecondaryEventCodes[e.ColumnIndex + 1, e.RowIndex].Style.ForeColor = Color.Black;
                        }
                    }
                    else if (e.ColumnIndex == 3)
                    {
                        IsDefaultDisabled = IsDisabledByDefault(e.ColumnIndex - 1, e.RowIndex);
                        if (!IsDefaultDisabled)
                        {
                            gridSecondaryEventCodes[e.ColumnIndex - 1, e.RowIndex].Style.BackColor = Color.White;
                            gridSecondaryEventCodes[e.ColumnIndex - 1, e.RowIndex].Style.SelectionForeColor = Color.White;
                            gridSecondaryEventCodes[e.ColumnIndex - 1, e.RowIndex].Style.SelectionBackColor = SystemColors.Highlight;
                            gridSecondaryEventCodes[e.ColumnIndex - 1, e.RowIndex].Style.ForeColor = Color.Black;
                        }
                    }
                    // This refills both columns from the default SIA tables, indexed by row. For
                    // rows 146 to 151 the restoral default goes into column 2 and the active
                    // default into column 3. Every other row gets active in column 2 and restoral
                    // in column 3.
                    if (e.ColumnIndex == 2)
                    {
                        if (e.RowIndex >= 146 && e.RowIndex <= 151)
                        {
                            gridSecondaryEventCodes[e.ColumnIndex, e.RowIndex].Value = SystemInformation.arrDefaultSIARestoral[e.RowIndex];
                            // The row is taken out of both the active and the restoral lists, so
                            // neither list still marks it as disabled.
                            arrEventCodeActive.Remove(e.RowIndex);
                            arrTempListActive.Remove(e.RowIndex);
                            gridSecondaryEventCodes[e.ColumnIndex + 1, e.RowIndex].Value = SystemInformation.arrDefaultSIAActive[e.RowIndex];
                            arrEventCodeRestoral.Remove(e.RowIndex);
                            arrTempListRestoral.Remove(e.RowIndex);
                        }
                        else
                        {
                            gridSecondaryEventCodes[e.ColumnIndex, e.RowIndex].Value = SystemInformation.arrDefaultSIAActive[e.RowIndex];
                            arrEventCodeActive.Remove(e.RowIndex);
                            arrTempListActive.Remove(e.RowIndex);
                            gridSecondaryEventCodes[e.ColumnIndex + 1, e.RowIndex].Value = SystemInformation.arrDefaultSIARestoral[e.RowIndex];
                            arrEventCodeRestoral.Remove(e.RowIndex);
                            arrTempListRestoral.Remove(e.RowIndex);
                        }
                    }
                    else if (e.ColumnIndex == 3)
                    {
                        // When column 3 is clicked, the same column mapping applies as for column
                        // 2, seen from the other side. Rows 146 to 151 get the active default in
                        // column 3 and the restoral default in column 2, and the reverse holds for
                        // every other row.
                        if (e.RowIndex >= 146 && e.RowIndex <= 151)
                        {
                            gridSecondaryEventCodes[e.ColumnIndex, e.RowIndex].Value = SystemInformation.arrDefaultSIAActive[e.RowIndex];
                            arrEventCodeRestoral.Remove(e.RowIndex);
                            arrTempListRestoral.Remove(e.RowIndex);
                            gridSecondaryEventCodes[e.ColumnIndex - 1, e.RowIndex].Value = SystemInformation.arrDefaultSIARestoral[e.RowIndex];
                            arrEventCodeActive.Remove(e.RowIndex);
                            arrTempListActive.Remove(e.RowIndex);
                        }
                        else
                        {

                            gridSecondaryEventCodes[e.ColumnIndex, e.RowIndex].Value = SystemInformation.arrDefaultSIARestoral[e.RowIndex];
                            arrEventCodeRestoral.Remove(e.RowIndex);
                            arrTempListRestoral.Remove(e.RowIndex);
                            gridSecondaryEventCodes[e.ColumnIndex - 1, e.RowIndex].Value = SystemInformation.arrDefaultSIAActive[e.RowIndex];
                            arrEventCodeActive.Remove(e.RowIndex);
                            arrTempListActive.Remove(e.RowIndex);
                        }
                    }

                    // This takes the row out of arrEventCode and arrTempList when the primary
                    // grid's row holds a code other than "00". It only has an effect on 9600 and
                    // 9200 panels.
                    RemoveEventCodeEnabled(2, e.RowIndex);
                    RemoveEventCodeEnabled(3, e.RowIndex);
                }

                else
                {
                    // Disabling always covers both code columns at once: each is turned khaki and
                    // set to "00", whichever column was clicked.
                    gridSecondaryEventCodes[2, e.RowIndex].Style.BackColor = Color.Khaki;
                    gridSecondaryEventCodes[2, e.RowIndex].Style.SelectionBackColor = Color.Khaki;
                    gridSecondaryEventCodes[2, e.RowIndex].Style.SelectionForeColor = Color.Black;
                    gridSecondaryEventCodes[2, e.RowIndex].Style.ForeColor = Color.Black;
                    gridSecondaryEventCodes[2, e.RowIndex].Value = "00";
                    gridSecondaryEventCodes[3, e.RowIndex].Style.BackColor = Color.Khaki;
                    gridSecondaryEventCodes[3, e.RowIndex].Style.SelectionBackColor = Color.Khaki;
                    gridSecondaryEventCodes[3, e.RowIndex].Style.SelectionForeColor = Color.Black;
                    gridSecondaryEventCodes[3, e.RowIndex].Style.ForeColor = Color.Black;
                    gridSecondaryEventCodes[3, e.RowIndex].Value = "00";
                    string strCommFmt1 = SystemInformation.objFacp.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue;
                    if (e.ColumnIndex == 2 || e.ColumnIndex == 3)
                    {
                        // The active side is recorded first. DisableActiveEventCodesSecondary then
                        // repeats the khaki "00" look on the clicked cell when the secondary
                        // format calls for it.
                        arrEventCodeActive.Add(e.RowIndex);
                        arrTempListActive.Add(e.RowIndex);
                        DisableActiveEventCodesSecondary(e.ColumnIndex, e.RowIndex);
                        // A khaki primary column 2 adds the row to the shared lists and applies
                        // DisableEventCodesSecondary with the primary station's format. For
                        // example, under format "15" both secondary code columns become khaki
                        // "00".
                        if (gridPrimaryEventCodes[2, e.RowIndex].Style.BackColor == Color.Khaki)
                        {
                            arrEventCode.Add(e.RowIndex);
                            arrTempList.Add(e.RowIndex);
                            DisableEventCodesSecondary(e.ColumnIndex, e.RowIndex, strCommFmt1);
                        }
                        arrEventCodeRestoral.Add(e.RowIndex);
                        arrTempListRestoral.Add(e.RowIndex);
                        DisableRestoralEventCodesSecondary(e.ColumnIndex, e.RowIndex);
                        // When both primary columns are khaki, the row is added to arrEventCode
                        // and arrTempList a second time.
                        if (gridPrimaryEventCodes[3, e.RowIndex].Style.BackColor == Color.Khaki)
                        {
                            arrEventCode.Add(e.RowIndex); ;
                            arrTempList.Add(e.RowIndex); ;
                            DisableEventCodesSecondary(e.ColumnIndex, e.RowIndex, strCommFmt1);
                        }
                    }
                }
                // This point is reached only when nothing above threw, or after an early return
                // for a default-disabled cell.
                SystemInformation.boolDataChange = true;
            }
            catch (Exception)
            {

            }

        }


        /// <summary>
        /// Disables one secondary cell (nCol, nRow) by making it khaki with the value "00", but
        /// only when the secondary station uses an SIA-type format.
        /// </summary>
        public void DisableActiveEventCodesSecondary(int nCol, int nRow)
        {
            // The secondary station's format, as FillDataGridsSecondary reads it: 9900, ES200 and
            // ES50 keep reading their SIA codes as format 0.
            string strCommFmt = 0.ToString();
            if (!((SystemInformation.objFacp is Facp9900) || (SystemInformation.objFacp is FacpES200) || (SystemInformation.objFacp is FacpES50)))
                strCommFmt = SystemInformation.objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue;
            // On 9900, ES200 and ES50 panels strCommFmt is still "0" at this point, so the
            // condition is always true for them. On any other panel the secondary format must be
            // "15" or "16".
            if (strCommFmt == "15" || strCommFmt == "16"
                || ((strCommFmt == "0" || strCommFmt == "1") && (SystemInformation.objFacp is Facp9900 || SystemInformation.objFacp is FacpES200 || SystemInformation.objFacp is FacpES50)))
            {
                gridSecondaryEventCodes[nCol, nRow].Style.BackColor = Color.Khaki;
                gridSecondaryEventCodes[nCol, nRow].Style.SelectionBackColor = Color.Khaki;
                gridSecondaryEventCodes[nCol, nRow].Style.SelectionForeColor = Color.Black;
                gridSecondaryEventCodes[nCol, nRow].Style.ForeColor = Color.Black;
                gridSecondaryEventCodes[nCol, nRow].Value = "00";

            }


        }

        /// <summary>
        /// Applies the format-dependent disable to a whole secondary row. SIA-type formats turn
        /// columns 2 and 3 khaki "00". The three-digit formats only set column 1 to "000". Any
        /// other format leaves the row as it is. nRow picks the row; strCommFmt is the format
        /// string the caller supplies.
        /// </summary>
        public void DisableEventCodesSecondary(int nColumn, int nRow, string strCommFmt)
        {
            // Formats "15" and "16" qualify on every panel. "0" and "1" qualify only on 9900,
            // ES200 and ES50.
            if (strCommFmt == "15" || strCommFmt == "16"
                || ((strCommFmt == "0" || strCommFmt == "1") && (SystemInformation.objFacp is Facp9900 || SystemInformation.objFacp is FacpES200 ||
                                              SystemInformation.objFacp is FacpES50)))
            {
                gridSecondaryEventCodes[2, nRow].Style.BackColor = Color.Khaki;
                gridSecondaryEventCodes[2, nRow].Style.SelectionBackColor = Color.Khaki;
                gridSecondaryEventCodes[2, nRow].Style.SelectionForeColor = Color.Black;
                gridSecondaryEventCodes[2, nRow].Style.ForeColor = Color.Black;
                gridSecondaryEventCodes[2, nRow].Value = "00";
                gridSecondaryEventCodes[3, nRow].Style.BackColor = Color.Khaki;
                gridSecondaryEventCodes[3, nRow].Style.SelectionBackColor = Color.Khaki;
                gridSecondaryEventCodes[3, nRow].Style.SelectionForeColor = Color.Black;
                gridSecondaryEventCodes[3, nRow].Style.ForeColor = Color.Black;
                gridSecondaryEventCodes[3, nRow].Value = "00";

            }
            else if (strCommFmt == "14" || ((strCommFmt == "2" || strCommFmt == "8" || strCommFmt == "9") && (SystemInformation.objFacp is Facp9900 || SystemInformation.objFacp is FacpES200 || SystemInformation.objFacp is FacpES50)))
            {
                // This branch is reached for "14" on any panel, or for "2", "8" or "9" on 9900,
                // ES200 and ES50. Only the column 1 value changes; colours and columns 2 and 3 are
                // left as they are.
                gridSecondaryEventCodes[1, nRow].Value = "000";
            }

        }

        /// <summary>
        /// Does the same as DisableActiveEventCodesSecondary, with the same format test, for the
        /// cell at (nCol, nRow). Callers use it for the restoral side.
        /// </summary>
        public void DisableRestoralEventCodesSecondary(int nCol, int nRow)
        {
            string strCommFmt = 0.ToString();
            if (!((SystemInformation.objFacp is Facp9900) || (SystemInformation.objFacp is FacpES200) || (SystemInformation.objFacp is FacpES50)))
                strCommFmt = SystemInformation.objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue;
            if (strCommFmt == "15" || strCommFmt == "16"
                || ((strCommFmt == "0" || strCommFmt == "1") && (SystemInformation.objFacp is Facp9900 || SystemInformation.objFacp is FacpES200 || SystemInformation.objFacp is FacpES50)))
            {
                uctrlSecondaryCentralStation objSecondaryCenralStation = new uctrlSecondaryCentralStation();
                gridSecondaryEventCodes[nCol, nRow].Style.BackColor = Color.Khaki;
                gridSecondaryEventCodes[nCol, nRow].Style.SelectionBackColor = Color.Khaki;
                gridSecondaryEventCodes[nCol, nRow].Style.SelectionForeColor = Color.Black;
                gridSecondaryEventCodes[nCol, nRow].Style.ForeColor = Color.Black;
                gridSecondaryEventCodes[nCol, nRow].Value = "00";
            }


        }

        /// <summary>
        /// Returns true for grid positions whose codes the panel keeps disabled whatever the user
        /// does. The double-click handler uses it so that such cells are never switched back to
        /// white. Only columns 2 and 3 of 9900, ES200, ES50 and 9200 panels can return true. Every
        /// other panel, column or row gives false.
        /// </summary>
        public bool IsDisabledByDefault(int nCol, int nRow)
        {
            if (SystemInformation.objFacp is Facp9900 || SystemInformation.objFacp is FacpES200 || SystemInformation.objFacp is FacpES50)
            {
                switch (nCol)
                {
                    case 2:
                        // Column 2 on 9900, ES200 and ES50 panels: rows 22 to 31, 34 to 35, 46 to
                        // 47, 63 to 64, and 80.
                        if (nRow >= 22 && nRow <= 31)
                        {
                            return true;
                        }
                        if (nRow >= 34 && nRow <= 35)
                        {
                            return true;
                        }
                        if (nRow >= 46 && nRow <= 47)
                        {
                            return true;
                        }
                        if (nRow >= 63 && nRow <= 64)
                        {
                            return true;
                        }
                        if (nRow == 80)
                        {
                            return true;
                        }
                        break;

                    case 3:
                        if (nRow >= 22 && nRow <= 31)
                        {
                            return true;
                        }
                        if (nRow >= 34 && nRow <= 35)
                        {
                            return true;
                        }

                        if (nRow >= 46 && nRow <= 47)
                        {
                            return true;
                        }
                        if (nRow >= 63 && nRow <= 64)
                        {
                            return true;
                        }

                        if (nRow == 80)
                        {
                            return true;
                        }
                        // Column 3 has the same rows as column 2, plus row 94 and rows 103 to 108.
                        // Those extra rows are locked only on the restoral side.
                        if (nRow == 94)
                        {
                            return true;
                        }
                        if (nRow >= 103 && nRow <= 108)
                        {
                            return true;
                        }
                        break;
                }
            }
            else if (SystemInformation.objFacp is Facp9200)
            {
                // The 9200 rows are the same as above except that the single row is 78 instead of
                // 80. Column 3 adds row 92 and rows 100 to 105.
                switch (nCol)
                {
                    case 2:
                        if (nRow >= 22 && nRow <= 31)
                        {
                            return true;
                        }
                        if (nRow >= 34 && nRow <= 35)
                        {
                            return true;
                        }

                        if (nRow >= 46 && nRow <= 47)
                        {
                            return true;
                        }
                        if (nRow >= 63 && nRow <= 64)
                        {
                            return true;
                        }
                        if (nRow == 78)
                        {
                            return true;
                        }
                        break;

                    case 3:
                        if (nRow >= 22 && nRow <= 31)
                        {
                            return true;
                        }
                        if (nRow >= 34 && nRow <= 35)
                        {
                            return true;
                        }

                        if (nRow >= 46 && nRow <= 47)
                        {
                            return true;
                        }
                        if (nRow >= 63 && nRow <= 64)
                        {
                            return true;
                        }
                        if (nRow == 78)
                        {
                            return true;
                        }
                        if (nRow == 92)
                        {
                            return true;
                        }
                        if (nRow >= 100 && nRow <= 105)
                        {
                            return true;
                        }
                        break;
                }

            }
            return false;
        }
        /// <summary>
        /// Removes nRow from arrEventCode and arrTempList when the primary grid shows that the row
        /// carries a real code. It acts only on 9600 and 9200 panels; nCol does not affect the
        /// result.
        /// </summary>
        public void RemoveEventCodeEnabled(int nCol, int nRow)
        {
            if (SystemInformation.objFacp is Facp9600)
            {
                // On a 9600 panel, row 94 and rows 103 to 108 look only at primary column 2. All
                // other rows are removed if either column 2 or column 3 differs from "00". For
                // example, row 10 with "00" in column 2 and "3A" in column 3 is removed.
                if (nRow == 94)
                {
                    if (gridPrimaryEventCodes[2, nRow].Value.ToString() != "00")
                    {
                        arrEventCode.Remove(nRow);
                        arrTempList.Remove(nRow);
                    }
                }
                else if (nRow >= 103 && nRow <= 108)
                {
                    if (gridPrimaryEventCodes[2, nRow].Value.ToString() != "00")
                    {
                        arrEventCode.Remove(nRow);
                        arrTempList.Remove(nRow);
                    }
                }
                else
                {
                    if (gridPrimaryEventCodes[2, nRow].Value.ToString() != "00" || gridPrimaryEventCodes[3, nRow].Value.ToString() != "00")
                    {
                        arrEventCode.Remove(nRow);
                        arrTempList.Remove(nRow);
                    }
                }
            }
            else if (SystemInformation.objFacp is Facp9200)
            {
                // 9200 panels use the same rule, with row 92 and rows 101 to 106 checked on column
                // 2 only.
                if (nRow == 92)
                {
                    if (gridPrimaryEventCodes[2, nRow].Value.ToString() != "00")
                    {
                        arrEventCode.Remove(nRow);
                        arrTempList.Remove(nRow);
                    }
                }
                else if (nRow >= 101 && nRow <= 106)
                {
                    if (gridPrimaryEventCodes[2, nRow].Value.ToString() != "00")
                    {
                        arrEventCode.Remove(nRow);
                        arrTempList.Remove(nRow);
                    }
                }
                else
                {
                    if (gridPrimaryEventCodes[2, nRow].Value.ToString() != "00" || gridPrimaryEventCodes[3, nRow].Value.ToString() != "00")
                    {
                        arrEventCode.Remove(nRow);
                        arrTempList.Remove(nRow);
                    }
                }

            }
        }

        /// <summary>
        /// Normalises a code after it changes in the primary grid and keeps the lists of "000" rows
        /// up to date. It first pads or fills the cell to the length of the code in the primary
        /// format. It then registers or unregisters "000" rows for the secondary grid.
        /// </summary>
        private void gridPrimaryEventCodes_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            try
            {

                // nMax is the target length for the left zero-padding applied to three-digit
                // formats further down.
                int nMax = 3;
                string strZeros = string.Empty;
                if (SystemInformation.objFacp != null)
                {
                    string e711 = "";
                    // The primary station's format picks the length: under Contact ID (14) a typed
                    // "5" is right-padded to "500", an SIA code (15) is left as it is.
                    int strCommFmt = 2;
                    // int.TryParse writes 0 to its out value when parsing fails, so a format
                    // string that cannot be read is treated as format 0, not 2.
                    int.TryParse(SystemInformation.objFacp.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue, out strCommFmt);
                    // Padding and filling happen only on 9900, ES200 and ES50 panels. On 9200 and
                    // 9600 panels the cell keeps the value that was typed.
                    if (SystemInformation.objFacp is Facp9900 || SystemInformation.objFacp is FacpES200 || SystemInformation.objFacp is FacpES50)
                    {
                        if (e.ColumnIndex >= 0 && e.RowIndex >= 0)
                        {
                            if (gridPrimaryEventCodes[e.ColumnIndex, e.RowIndex].Value == null)
                            {

                                // An empty cell gets a filler as long as the format's code:
                                // formats 4 and 6 get "0"; formats 2, 8, 9 and 14 get "000";
                                // formats 0, 1, 3, 5, 7, and 10 to 16 except 14 get "00". Any
                                // other format sets the cell to an empty string.
                                switch (strCommFmt)
                                {

                                    case 4:
                                    case 6:
                                        e711 = "0";

                                        break;
                                    case 3:
                                    case 5:
                                    case 7:
                                    case 10:
                                    case 11:
                                    case 12:
                                    case 13:
                                        e711 = "00";

                                        break;
                                    case 2:
                                    case 8:
                                    case 9:
                                    case 14:
                                        e711 = "000";

                                        break;
                                    case 0:
                                    case 1:
                                    case 15:
                                    case 16:
                                        e711 = "00";

                                        break;

                                }
                                gridPrimaryEventCodes[e.ColumnIndex, e.RowIndex].Value = e711;
                            }
                            else
                            {
                                // A typed code is padded on the right with zeros. For example, "5"
                                // under format 14 becomes "500", and "A" under format 3 becomes
                                // "A0". Formats 4 and 6 are left unpadded, and longer codes are
                                // never cut.
                                e711 = gridPrimaryEventCodes[e.ColumnIndex, e.RowIndex].Value.ToString();
                                switch (strCommFmt)
                                {

                                    case 3:
                                    case 5:
                                    case 7:
                                    case 10:
                                    case 11:
                                    case 12:
                                    case 13:
                                        if (e711.Length < 2)
                                        {
                                            e711 = e711.PadRight(2, '0');
                                        }
                                        break;
                                    case 2:
                                    case 8:
                                    case 9:
                                    case 14:
                                        if (e711.Length < 3)
                                        {
                                            e711 = e711.PadRight(3, '0');
                                        }
                                        break;
                                    case 0:
                                    case 1:
                                    case 15:
                                    case 16:
                                        if (e711.Length < 2)
                                        {
                                            e711 = e711.PadRight(2, '0');
                                        }
                                        break;
                                }
                                gridPrimaryEventCodes[e.ColumnIndex, e.RowIndex].Value = e711;
                            }
                        }

                    }
                    // This part runs for all five panel classes named, without the index check
                    // above. A value of "000" marks the row as disabled, and any other value
                    // clears that mark.
                    if (SystemInformation.objFacp is Facp9200 || SystemInformation.objFacp is Facp9600 || SystemInformation.objFacp is FacpES200 || SystemInformation.objFacp is FacpES50 || SystemInformation.objFacp is Facp9900)
                    {
                        if (gridPrimaryEventCodes[e.ColumnIndex, e.RowIndex].Value != null)
                        {
                            if (gridPrimaryEventCodes[e.ColumnIndex, e.RowIndex].Value.ToString() == "000")
                            {
                                // Rows are recorded only while bIsUserEnabled is set. arrContactId
                                // keeps a row from being added again when the same cell is set to
                                // "000" twice.
                                if (bIsUserEnabled)
                                {
                                    if (!arrContactId.Contains(e.RowIndex))
                                    {
                                        arrEventCode.Add(e.RowIndex);
                                        arrTempList.Add(e.RowIndex);
                                        arrContactId.Add(e.RowIndex);
                                    }
                                    // 9200 and 9600 panels pass "14", and the other three pass
                                    // "2". Both values reach the branch of
                                    // DisableEventCodesSecondary that writes "000" into the
                                    // secondary grid's column 1.
                                    if (arrEventCode.Contains(e.RowIndex))
                                    {

                                        // Each branch passes its panel's three-digit format to
                                        // DisableEventCodesSecondary.
                                        if (!(SystemInformation.objFacp is FacpES200) && !(SystemInformation.objFacp is FacpES50) &&
                                            !(SystemInformation.objFacp is Facp9900))
                                            DisableEventCodesSecondary(e.ColumnIndex, e.RowIndex, "14");
                                        else
                                            DisableEventCodesSecondary(e.ColumnIndex, e.RowIndex, "2");

                                    }

                                }


                            }

                            if (gridPrimaryEventCodes[e.ColumnIndex, e.RowIndex].Value.ToString() != "000")
                            {
                                // Three-digit formats get zeros added on the left up to nMax. For
                                // example, on a 9200 panel "7" becomes "007" and "12" becomes
                                // "012". On 9900, ES200 and ES50 panels the value was already
                                // padded on the right to three characters, so nothing is added
                                // here.
                                if (strCommFmt == 14 || strCommFmt == 2 || strCommFmt == 8 || strCommFmt == 9)
                                {
                                    if (e.ColumnIndex > 0)
                                    {
                                        if (gridPrimaryEventCodes[e.ColumnIndex, e.RowIndex].Value != null)
                                        {
                                            e711 = gridPrimaryEventCodes[e.ColumnIndex, e.RowIndex].Value.ToString();

                                            for (int i = e711.Length; i < nMax; i++)
                                            {
                                                strZeros = strZeros + "0";
                                            }
                                            e711 = gridPrimaryEventCodes[e.ColumnIndex, e.RowIndex].Value.ToString();
                                            gridPrimaryEventCodes[e.ColumnIndex, e.RowIndex].Value = strZeros + e711;
                                        }
                                    }
                                    // This undoes the registration made for "000". It runs only
                                    // when the row is in both arrEventCode and arrContactId, so
                                    // entries that the double-click handler added without
                                    // arrContactId stay in the list.
                                    if (bIsUserEnabled)
                                    {
                                        if (arrEventCode.Contains(e.RowIndex))
                                        {
                                            if (arrContactId.Contains(e.RowIndex))
                                            {
                                                arrContactId.Remove(e.RowIndex);
                                                arrEventCode.Remove(e.RowIndex);
                                                arrTempList.Remove(e.RowIndex);

                                            }
                                        }
                                    }
                                }

                            }
                        }
                    }

                }
                // This line is skipped only when an exception was thrown above, since such
                // exceptions are caught and ignored.
                SystemInformation.boolDataChange = true;
            }
            catch (Exception)
            {
            }
        }


    }
}
