/*
 * Shows the eight addresses of the secondary bus in a three-column grid (address, module type,
 * status) and keeps `SystemInformation.objFacp`'s `secondaryaAnnAddress` entries in step with it.
 * `FillControls` builds the type choices from the panel defaults and loads the eight rows from the
 * model. Only after that does it clear `boolFirstTimeIn`, so from then on `CellValueChanged`
 * treats type edits as user changes. Those edits are checked against static state shared with
 * `uctrlAnnBusCap` (ACC and ECC exclude each other, and only one S/PG is allowed). Each accepted
 * choice is mapped to its default value, and the status column is derived from it. Double-clicking
 * a status cell opens `frmANNRelay` through its static fields, `LiteConnectUpdates` reserves or
 * frees the last address for `strAnnLc`, and focus or help on the group box feeds the shared
 * context help box and the panel-specific help file.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
namespace Honeywell.Zenvefen.PKPlus.GUI
{
    public partial class uctrlSecondaryANNBusCap : uctrlOptionalModules
    {
        /// <summary>
        /// Text placed in the shared context help box whenever the address group box gets focus; it
        /// is only displayed, and no logic reads it.
        /// </summary>
        const string strAnnContextSensitiveAnnAddress =
            " A variety of optional annunciation devices can be connected to an ANN-BUS communication circuit. "
            + "ANN Series devices can be connected to the primary communication circuit (EIA-485) terminals on TB9. "
            + "A secondary  communication circuit for these devices is available at TB10. "
            + "Each ANN-BUS communication circuit supports up to eight (8) annunciators. \n"
            + "Compatible devices include the following:\n"
            + "– ANN-80 LCD Annunciator\n"
            + "– ANN-100 LCD Indicator (used in FM and Canadian Applications)\n"
            + "– ANN-S/PG Serial/Parallel Printer Interface Module\n"
            + "– ANN-I/O LED Driver Module\n"
            + "– ANN-LED Annunciator Module (alarm, trouble, supervisory LEDs)\n"
            + "– ANN-RLY Relay Module (can be mounted in the supplied FACP chassis)\n"
            + "– ANN-ACC Audio Command Center\n"
            + "– ANN-ECC Emergency Command Center\n"
            + "•         When operating two ANN-BUS circuits, only one ANN-S/PG Printer module can be used in the system.\n"
            + "•         The panel is capable of operating a primary ANN-BUS (TB9) and a secondary ANN-BUS (TB8) simultaneously.\n"
            + "•         Only one audio system (ECC-50/100 or ACC-25/50) may be connected to the ANN-BUS.";
        /// <summary>
        /// Module type strings compared with the type column's text in `CellDoubleClick` and in the
        /// status derivation of `CellValueChanged`; matching is exact and case-sensitive there.
        /// </summary>
        const string strAnnRelay = "Ann-RLY";
        const string strAnnIO = "Ann-I/O";
        const string strAnnLED = "Ann-LED";
        /// <summary>
        /// Older name of the audio module; `fillValues` rewrites it to `strANNAudioNew`, ignoring
        /// case, in both type and status before display, so later code only ever compares against
        /// the newer name.
        /// </summary>
        const string strANNAudioOld = "Ann-Audio";
        const string strANNAudioNew = "Ann-ACC";

        /// <summary>
        /// Type string that `fillDataGrids` strips from the shared column choices and that
        /// `LiteConnectUpdates` adds to or removes from the eighth row's own cell only.
        /// </summary>
        private string strAnnLc = "ANN-LC";
        /// <summary>
        /// Shown when the panel's help file is not found on disk.
        /// </summary>
        private string strMessage = "Unable to find FS-Tools Help file, Please reinstall the application for launching the application.";
        /// <summary>
        /// Caption written to `toolStrip1` at the end of `FillControls`.
        /// </summary>
        private string strHeader = "System Info -> ANN BUS Settings -> Secondary ANN BUS";
        /// <summary>
        /// True until `FillControls` has loaded the grid; while true, `CellValueChanged` skips
        /// validation and model updates, and `CellDoubleClick` does nothing, so loading the rows is
        /// not taken as user edits.
        /// </summary>
        private bool boolFirstTimeIn = true;

        #region constructors

        /// <summary>
        /// The flag is set before `InitializeComponent` wires the grid events, so it is already in
        /// place whenever those handlers first run.
        /// </summary>
        public uctrlSecondaryANNBusCap()
        {
            boolFirstTimeIn = true;
            InitializeComponent();
        }
        #endregion

        /// <summary>
        /// Reserves or frees address 8 (row index 7) for `strAnnLc`, depending on
        /// `bIsLiteConnectEnabled`. When enabled, the cell gets the extra choice, the model status
        /// becomes "8" with `strAnnLc` as its text, both type and status cells show `strAnnLc`, and
        /// the row is locked. When disabled, the choice is removed, the model status reverts to
        /// "0"/"Not Installed", the cells show "Not Installed" and "N/A", and the row becomes
        /// editable again.
        /// </summary>
        internal void LiteConnectUpdates(bool bIsLiteConnectEnabled)
        {
            try
            {
                string Not_Installed = "Not Installed";
                string Not_Applicable = "N/A";
                // Row index 7 is the eighth and last address; column 1 is the type column.
                int nIndex = 7;
                int nColumnIndex = 1;
                if (bIsLiteConnectEnabled)
                {
                    // The item is added to the cell before the cell's value is set, so the value
                    // written below is among that combo cell's choices.
                    AddANNLCToANNBusGrid(SecondaryANNdataGridView, nIndex, nColumnIndex, strAnnLc, true);
                    // Once `boolFirstTimeIn` is false, writing the type cell also raises
                    // `CellValueChanged`, which runs its own model update for this row.
                    SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[nIndex].annAddressStatus.strFeatureValue = "8";
                    SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[nIndex].annAddressStatus.strFeatureValueDesc = strAnnLc;
                    SecondaryANNdataGridView[1, 7].Value = strAnnLc;
                    SecondaryANNdataGridView[2, 7].Value = strAnnLc;
                    SecondaryANNdataGridView.Rows[7].ReadOnly = true;
                }
                else
                {
                    AddANNLCToANNBusGrid(SecondaryANNdataGridView, nIndex, nColumnIndex, strAnnLc, false);
                    SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[nIndex].annAddressStatus.strFeatureValue = "0";
                    SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[nIndex].annAddressStatus.strFeatureValueDesc = Not_Installed;
                    SecondaryANNdataGridView[1, 7].Value = Not_Installed;
                    SecondaryANNdataGridView[2, 7].Value = Not_Applicable;
                    SecondaryANNdataGridView.Rows[7].ReadOnly = false;
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Adds or removes one choice on a single combo cell rather than the whole column, so other
        /// rows never offer it. Each call checks membership first, so repeated calls with the same
        /// arguments leave the item list unchanged. If the cell is not a combo cell, the cast fails
        /// and the exception is ignored.
        /// </summary>
        internal void AddANNLCToANNBusGrid(DataGridView dataGrid, int rowIndex, int colIndex, string annlctoadd, bool bToAdd)
        {
            try
            {
                DataGridViewComboBoxCell cell = (DataGridViewComboBoxCell)dataGrid.Rows[rowIndex].Cells[colIndex];
                if (bToAdd)
                {
                    if (!cell.Items.Contains(annlctoadd))
                    {
                        cell.Items.Add(annlctoadd);
                    }
                }
                else
                {
                    if (cell.Items.Contains(annlctoadd))
                    {
                        cell.Items.Remove(annlctoadd);
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Fixed order: the column's choices must exist before `fillValues` writes type values into
        /// the rows. Clearing `boolFirstTimeIn` last keeps the cell changes made during loading
        /// from being treated as edits. Always returns 0.
        /// </summary>
        public override int FillControls(ref Panel.FACP objFacp)
        {

            fillDataGrids(ref objFacp);
            fillValues(ref objFacp);
            boolFirstTimeIn = false;
            toolStrip1.Text = strHeader;
            return 0;
        }

        /// <summary>
        /// Builds the type column's choice list from the descriptions in address 0's `udtDefault`
        /// table, and that list is shared by all eight rows. If the panel has no secondary address
        /// array yet, factory defaults are filled in first. For `Facp9200` and `FacpES200` the
        /// table is read without a null check; other panels skip it when it is null. Any exception
        /// ends the method with 0, the same value as success.
        /// </summary>
        public override int fillDataGrids(ref Panel.FACP objFacp)
        {
            try
            {
                Panel.Manager objMgr = new Panel.Manager();
                if (objFacp.systemConfigData.annBus.secondaryaAnnAddress == null)
                {
                    objMgr.fillFacpWithFactoryDefaultsSecondaryAnnBus(ref objFacp);
                }
                if ((objFacp is Panel.Facp9200) || (objFacp is Panel.FacpES200))
                {
                    for (int index = 0; index < objFacp.systemConfigData.annBus.secondaryaAnnAddress[0].annAddresstype.udtDefault.Length; index++)
                    {
                        ColType.Items.Add(objFacp.systemConfigData.annBus.secondaryaAnnAddress[0].annAddresstype.udtDefault[index].strDesc);
                    }
                }
                else
                {
                    if (objFacp.systemConfigData.annBus.secondaryaAnnAddress[0].annAddresstype.udtDefault != null)
                    {
                        for (int index = 0; index < objFacp.systemConfigData.annBus.secondaryaAnnAddress[0].annAddresstype.udtDefault.Length; index++)
                        {
                            ColType.Items.Add(objFacp.systemConfigData.annBus.secondaryaAnnAddress[0].annAddresstype.udtDefault[index].strDesc);
                        }
                    }
                }
                // ANN-LC is no choice of the column: LiteConnectUpdates gives it to address 8's cell alone.
                ColType.Items.Remove(strAnnLc);
                return 0;
            }
            catch (Exception)
            {
                return 0;
            }

        }

        /// <summary>
        /// Ignores header rows; for the type column it only reads the cell's value as text. Any
        /// exception thrown while doing so, for example a null value, is shown in a message box.
        /// </summary>
        private void SecondaryANNdataGridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            try
            {
                if (e.RowIndex == -1)
                    return;
                if (e.ColumnIndex == 1)
                {
                    string str = SecondaryANNdataGridView[e.ColumnIndex, e.RowIndex].Value.ToString();
                }
            }
            catch (Exception errEx)
            {
                MessageBox.Show(errEx.Message);
            }
     }

        /// <summary>
        /// Appends eight rows and fills them from the model's first eight secondary addresses, so
        /// the array must hold at least eight entries; nothing here catches an exception. Address
        /// numbers are 1 to 8 (index + 1). The old audio name is rewritten in the model itself, not
        /// just on screen. For a "Not Installed" type, the model's status text is forced to "N/A"
        /// before display. `FillControls` calls this while `boolFirstTimeIn` is still true, so
        /// these cell writes do not reach the validation block of `CellValueChanged`.
        /// </summary>
        public override int fillValues(ref Panel.FACP objFacp)
        {
            SecondaryANNdataGridView.Rows.Add(8);
            for (int index = 0; index < 8; index++)
            {
                SecondaryANNdataGridView.Rows[index].Cells["ColAddress"].Value = index + 1;
                if (objFacp.systemConfigData.annBus.secondaryaAnnAddress[index].annAddresstype.strFeatureValueDesc.ToUpper() == strANNAudioOld.ToUpper())
                {
                    objFacp.systemConfigData.annBus.secondaryaAnnAddress[index].annAddresstype.strFeatureValueDesc = strANNAudioNew;
                }
                SecondaryANNdataGridView.Rows[index].Cells["ColType"].Value = objFacp.systemConfigData.annBus.secondaryaAnnAddress[index].annAddresstype.strFeatureValueDesc;
                if (objFacp.systemConfigData.annBus.secondaryaAnnAddress[index].annAddresstype.strFeatureValueDesc != "Not Installed")
                {
                    if (objFacp.systemConfigData.annBus.secondaryaAnnAddress[index].annAddressStatus.strFeatureValueDesc.ToUpper() == strANNAudioOld.ToUpper())
                    {
                        objFacp.systemConfigData.annBus.secondaryaAnnAddress[index].annAddressStatus.strFeatureValueDesc = strANNAudioNew;
                    }
                    SecondaryANNdataGridView.Rows[index].Cells["ColAnnStatus"].Value = objFacp.systemConfigData.annBus.secondaryaAnnAddress[index].annAddressStatus.strFeatureValueDesc;
                }
                else
                {
                    objFacp.systemConfigData.annBus.secondaryaAnnAddress[index].annAddressStatus.strFeatureValueDesc = "N/A";
                    SecondaryANNdataGridView.Rows[index].Cells["ColAnnStatus"].Value = objFacp.systemConfigData.annBus.secondaryaAnnAddress[index].annAddressStatus.strFeatureValueDesc;
                }
            }
            return 0;
        }

        /// <summary>
        /// The group box, and with it the grid, is enabled only when the secondary bus enable value
        /// is exactly "1"; any other string disables it.
        /// </summary>
        public void IsAnnBusEnabled(Panel.FACP objFACP)
        {
            if (objFACP.systemConfigData.annBus.SecondaryAnnBusEnable.strFeatureValue == "1")
            {
                gbxSecondaryAnnAddress.Enabled = true;
            }
            else
            {
                gbxSecondaryAnnAddress.Enabled = false;
            }
        }

        /// <summary>
        /// Grows the group box and the grid by 80 by 75 pixels from their current size, and each
        /// call adds again. From the designer sizes, one call takes the group box from 379×261 to
        /// 459×336 and the grid from 363×218 to 443×293.
        /// </summary>
        public void ResolutionHelper()
        {
            int intWidth = 80;
            int intHeight = 75;

            gbxSecondaryAnnAddress.SetBounds(gbxSecondaryAnnAddress.Location.X,
                                             gbxSecondaryAnnAddress.Location.Y,
                                             gbxSecondaryAnnAddress.Width + intWidth,
                                             gbxSecondaryAnnAddress.Height + intHeight);

            SecondaryANNdataGridView.SetBounds(SecondaryANNdataGridView.Location.X,
                                               SecondaryANNdataGridView.Location.Y,
                                               SecondaryANNdataGridView.Width + intWidth,
                                               SecondaryANNdataGridView.Height + intHeight);
        }

        /// <summary>
        /// The first block runs only while `SystemInformation.bFirstTimeLoading` is set. It records
        /// the already configured audio and printer modules in `uctrlAnnBusCap`'s static state
        /// without any checks. The second block runs once `boolFirstTimeIn` is false; it validates
        /// the user's type choice, updates the model and rewrites the status cell.
        /// </summary>
        private void SecondaryANNdataGridView_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {

            // While freshly loading the product, the below logic is applied to 
            //Add Audio Device on Secondary ANN Bus
            if (e.RowIndex == -1)
                return;
            if (SystemInformation.bFirstTimeLoading)
            {
                if (e.ColumnIndex == 1)
                {
                    string stAnnDevice = SecondaryANNdataGridView[e.ColumnIndex, e.RowIndex].Value.ToString();
                    if (stAnnDevice == strANNAudioNew)
                    {
                        // Shared lists key secondary addresses as row index + 8, so row 0 is
                        // stored as 8 and row 7 as 15. The `Contains` check stops repeated load
                        // events from adding the same entry twice.
                        if (!(uctrlAnnBusCap.arrIndexACC.Contains(e.RowIndex + 8)))
                        {
                            uctrlAnnBusCap.bIsAnnAccConfigured = true;
                            uctrlAnnBusCap.arrIndexACC.Add(e.RowIndex + 8);
                        }
                    }
                    else if (stAnnDevice == "Ann-ECC")
                    {
                        // An ECC is recorded only when no ACC and no earlier ECC is recorded, so
                        // the first one met while loading wins.
                        if (!(uctrlAnnBusCap.bIsAnnAccConfigured))
                        {
                            if (!(uctrlAnnBusCap.bIsAnnEccConfigured))
                            {
                                uctrlAnnBusCap.bIsAnnEccConfigured = true;
                                uctrlAnnBusCap.nRowIndexECC = e.RowIndex + 8;
                            }
                        }
                    }
                    if (stAnnDevice == "Ann-S/PG")
                    {
                        if (!(uctrlAnnBusCap.SecarrIndexSGPG.Contains(e.RowIndex + 8)))
                        {
                            uctrlAnnBusCap.bIsSecAnnSPGConfigured = true;
                            uctrlAnnBusCap.SecarrIndexSGPG.Add(e.RowIndex + 8);
                            // Unlike the ACC and ECC entries, the S/PG row is kept as the plain
                            // row index, without the + 8; the clearing test later in this handler
                            // compares it the same way.
                            uctrlAnnBusCap.nRowIndexSecANNSGPG = e.RowIndex;

                        }
                    }
                }
            }
            if (!boolFirstTimeIn)
            {

                string strFeatureValue = "";
                string strFeatureValueDescription = "";
                if (e.ColumnIndex == 1)
                {
                    string str = SecondaryANNdataGridView[e.ColumnIndex, e.RowIndex].Value.ToString();
                    if (str == strANNAudioNew)
                    {
                        // An ACC choice is accepted when no ECC is recorded, or when the recorded
                        // ECC sits on this same row. For example, with the ECC at row index 2 (key
                        // 10), choosing ACC on row 2 clears the ECC record and records the ACC
                        // instead, while choosing ACC on row 4 (key 12) is rejected.
                        if (!uctrlAnnBusCap.bIsAnnEccConfigured || uctrlAnnBusCap.nRowIndexECC == e.RowIndex + 8)
                        {
                            uctrlAnnBusCap.bIsAnnAccConfigured = true;
                            if (uctrlAnnBusCap.nRowIndexECC == e.RowIndex + 8)
                            {
                                uctrlAnnBusCap.nRowIndexECC = -1;
                                uctrlAnnBusCap.bIsAnnEccConfigured = false;
                            }
                            uctrlAnnBusCap.arrIndexACC.Add(e.RowIndex + 8);
                        }
                        else
                        {
                            MessageBox.Show("Ann-ECC and Ann-ACC are mutually exclusive. Please re-check the configuration.", "FS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            // Writing "Not Installed" back raises `CellValueChanged` again for
                            // this cell, and that nested call runs the non-ACC path. `str` is then
                            // re-read, so the rest of this call also proceeds with "Not
                            // Installed".
                            SecondaryANNdataGridView[e.ColumnIndex, e.RowIndex].Value = "Not Installed";
                            str = SecondaryANNdataGridView[e.ColumnIndex, e.RowIndex].Value.ToString();
                        }
                    }
                    else
                    {
                        // Moving a row away from ACC drops its key; the ACC flag clears only when
                        // no row anywhere in the shared list still holds an ACC.
                        if (uctrlAnnBusCap.arrIndexACC.Contains(e.RowIndex + 8))
                        {
                            uctrlAnnBusCap.arrIndexACC.Remove(e.RowIndex + 8);
                            if (uctrlAnnBusCap.arrIndexACC.Count == 0)
                            {
                                uctrlAnnBusCap.bIsAnnAccConfigured = false;
                            }
                        }
                    }
                    if (str == "Ann-ECC")
                    {
                        // An ECC choice is rejected while any ACC is recorded, and also when
                        // another ECC is already recorded; only the first one is kept.
                        if (!uctrlAnnBusCap.bIsAnnAccConfigured)
                        {
                            if (!uctrlAnnBusCap.bIsAnnEccConfigured)
                            {
                                uctrlAnnBusCap.bIsAnnEccConfigured = true;
                                uctrlAnnBusCap.nRowIndexECC = e.RowIndex + 8;
                            }
                            else
                            {
                                MessageBox.Show("ANN Bus address can have only one Ann-ECC configured. Please re-check the configuration.", "FS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                SecondaryANNdataGridView[e.ColumnIndex, e.RowIndex].Value = "Not Installed";
                                str = SecondaryANNdataGridView[e.ColumnIndex, e.RowIndex].Value.ToString();
                            }
                        }
                        else
                        {
                            MessageBox.Show("Ann-ECC and Ann-ACC are mutually exclusive. Please re-check the configuration.", "FS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            SecondaryANNdataGridView[e.ColumnIndex, e.RowIndex].Value = "Not Installed";
                            str = SecondaryANNdataGridView[e.ColumnIndex, e.RowIndex].Value.ToString();
                        }
                    }
                    else
                    {
                        // When this row held the ECC and now shows something else, only the flag
                        // is cleared; `nRowIndexECC` keeps its old value.
                        if (uctrlAnnBusCap.nRowIndexECC == e.RowIndex + 8)
                        {
                            uctrlAnnBusCap.bIsAnnEccConfigured = false;
                        }
                    }


                    if (str == "Ann-S/PG")
                    {
                        // Only one S/PG is allowed at a time: the first row to choose it is
                        // recorded, and later choices are reset to "Not Installed" with a message.
                        if (!(uctrlAnnBusCap.bIsSecAnnSPGConfigured))
                        {
                            uctrlAnnBusCap.bIsSecAnnSPGConfigured = true;
                            uctrlAnnBusCap.nRowIndexSecANNSGPG = e.RowIndex;
                        }
                        else
                        {
                            MessageBox.Show("ANN Bus address can have only one Ann-S/PG configured. Please re-check the configuration.", "FS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            SecondaryANNdataGridView[e.ColumnIndex, e.RowIndex].Value = "Not Installed";
                            str = SecondaryANNdataGridView[e.ColumnIndex, e.RowIndex].Value.ToString();
                        }

                    }
                    else
                    {
                        if (uctrlAnnBusCap.nRowIndexSecANNSGPG == e.RowIndex)
                        {
                            uctrlAnnBusCap.bIsSecAnnSPGConfigured = false;
                        }
                    }
                    // Looks up the chosen text in this address's default table to get its stored
                    // value and description. If nothing matches, both stay empty strings and are
                    // written to the model as such.
                    for (int index = 0; index < SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[e.RowIndex].annAddresstype.udtDefault.Length; index++)
                    {
                        if (str.Equals(SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[e.RowIndex].annAddresstype.udtDefault[index].strDesc))
                        {
                            strFeatureValue = SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[e.RowIndex].annAddresstype.udtDefault[index].strVal;
                            strFeatureValueDescription = SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[e.RowIndex].annAddresstype.udtDefault[index].strDesc;
                            break;
                        }
                    }

                    SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[e.RowIndex].annAddresstype.strFeatureValue = strFeatureValue;
                    SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[e.RowIndex].annAddresstype.strFeatureValueDesc = strFeatureValueDescription;
                    // Status depends on the new type. I/O and LED take their status from the
                    // address's own `annIO` or `annLED` settings; `strAnnLc` takes a fixed "8"
                    // with its name; "Not Installed" shows "N/A"; every other type copies the
                    // type's value and description.
                    if (strFeatureValueDescription == strAnnIO)
                    {
                        SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[e.RowIndex].annAddressStatus.strFeatureValue = SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[e.RowIndex].annIO.annIO.strFeatureValue;
                        SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[e.RowIndex].annAddressStatus.strFeatureValueDesc = SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[e.RowIndex].annIO.annIO.strFeatureValueDesc;
                    }
                    else if (strFeatureValueDescription == strAnnLED)
                    {
                        SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[e.RowIndex].annAddressStatus.strFeatureValue = SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[e.RowIndex].annLED.strFeatureValue;
                        SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[e.RowIndex].annAddressStatus.strFeatureValueDesc = SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[e.RowIndex].annLED.strFeatureValueDesc;
                    }
                    else if (strFeatureValueDescription == strAnnLc)
                    {
                        SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[e.RowIndex].annAddressStatus.strFeatureValue = "8";
                        SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[e.RowIndex].annAddressStatus.strFeatureValueDesc = strFeatureValueDescription;
                    }
                    else if (strFeatureValueDescription == "Not Installed")
                    {
                        SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[e.RowIndex].annAddressStatus.strFeatureValue = strFeatureValue;
                        SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[e.RowIndex].annAddressStatus.strFeatureValueDesc = "N/A";
                    }

                    else
                    {
                        SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[e.RowIndex].annAddressStatus.strFeatureValue = strFeatureValue;
                        SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[e.RowIndex].annAddressStatus.strFeatureValueDesc = strFeatureValueDescription;
                    }
                    // Column index + 1 is the status column; it is refreshed from the model so the
                    // grid shows the derived status. The data-change flag is set for every
                    // processed type edit, including one that ended as "Not Installed".
                    SecondaryANNdataGridView[e.ColumnIndex + 1, e.RowIndex].Value = SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[e.RowIndex].annAddressStatus.strFeatureValueDesc;
                    SystemInformation.boolDataChange = true;
                }
            }
        }

        /// <summary>
        /// Only a double-click on the status column (index 2) of a relay, I/O or LED row opens
        /// `frmANNRelay`, and only after loading has finished. The branch chosen by revision ID and
        /// `uctrlSystemSettings.cmbIndex` decides the feature code: revisions 4 or 9 give 1, 2, 3;
        /// revisions 5, 6 or 8 give 1, 4, 5; revision 7 with `cmbIndex` 0 gives 10, 40, 50;
        /// otherwise `cmbIndex` 2 gives 1, 4, 5. Any other combination does nothing.
        /// </summary>
        private void SecondaryANNdataGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (!boolFirstTimeIn)
            {
                if (e.RowIndex == -1)
                    return;
                bool bToDisplayForm = false;
                if (SystemInformation.objFacp.intRevisionID == 4 || SystemInformation.objFacp.intRevisionID == 9)
                {
                    if (e.ColumnIndex == 2)
                    {
                        if (SecondaryANNdataGridView[e.ColumnIndex - 1, e.RowIndex].Value.ToString() == strAnnRelay)
                        {
                            bToDisplayForm = true;
                            frmANNRelay.intFeatureType = 1;
                        }
                        else if (SecondaryANNdataGridView[e.ColumnIndex - 1, e.RowIndex].Value.ToString() == strAnnIO)
                        {
                            bToDisplayForm = true;
                            frmANNRelay.intFeatureType = 2;
                        }
                        else if (SecondaryANNdataGridView[e.ColumnIndex - 1, e.RowIndex].Value.ToString() == strAnnLED)
                        {
                            bToDisplayForm = true;
                            frmANNRelay.intFeatureType = 3;
                        }
                        if (bToDisplayForm)
                        {
                            // The dialog reads its inputs from static fields, so these must be set
                            // before it is created. The row index, not the 1-based address, is
                            // what gets passed.
                            frmANNRelay.bIsPrimary = false;
                            frmANNRelay.intAnnAddressNumber = e.RowIndex;
                            frmANNRelay objFrmRelay = new frmANNRelay();
                            objFrmRelay.ShowDialog();
                            // Only the I/O and LED codes refresh the status cell from the model
                            // after the dialog closes; for a relay the status text is left as it
                            // was.
                            if (frmANNRelay.intFeatureType == 2 || frmANNRelay.intFeatureType == 3)
                            {
                                SecondaryANNdataGridView[e.ColumnIndex, e.RowIndex].Value = SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[e.RowIndex].annAddressStatus.strFeatureValueDesc;
                            }
                        }
                    }
                }
                else if (SystemInformation.objFacp.intRevisionID == 5 || SystemInformation.objFacp.intRevisionID == 6 ||
                    SystemInformation.objFacp.intRevisionID == 8)
                {
                    if (e.ColumnIndex == 2)
                    {
                        if (SecondaryANNdataGridView[e.ColumnIndex - 1, e.RowIndex].Value.ToString() == strAnnRelay)
                        {
                            bToDisplayForm = true;
                            frmANNRelay.intFeatureType = 1;
                        }
                        else if (SecondaryANNdataGridView[e.ColumnIndex - 1, e.RowIndex].Value.ToString() == strAnnIO)
                        {
                            bToDisplayForm = true;
                            frmANNRelay.intFeatureType = 4;
                        }
                        else if (SecondaryANNdataGridView[e.ColumnIndex - 1, e.RowIndex].Value.ToString() == strAnnLED)
                        {
                            bToDisplayForm = true;
                            frmANNRelay.intFeatureType = 5;
                        }
                        if (bToDisplayForm)
                        {
                            frmANNRelay.bIsPrimary = false;
                            frmANNRelay.intAnnAddressNumber = e.RowIndex;
                            frmANNRelay objFrmRelay = new frmANNRelay();
                            objFrmRelay.ShowDialog();
                            if (frmANNRelay.intFeatureType == 4 || frmANNRelay.intFeatureType == 5)
                            {
                                SecondaryANNdataGridView[e.ColumnIndex, e.RowIndex].Value = SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[e.RowIndex].annAddressStatus.strFeatureValueDesc;
                            }
                        }
                    }
                }
                else if (SystemInformation.objFacp.intRevisionID == 7 && uctrlSystemSettings.cmbIndex == 0)
                {
                    if (e.ColumnIndex == 2)
                    {
                        if (SecondaryANNdataGridView[e.ColumnIndex - 1, e.RowIndex].Value.ToString() == strAnnRelay)
                        {
                            bToDisplayForm = true;
                            frmANNRelay.intFeatureType = 10;
                        }
                        else if (SecondaryANNdataGridView[e.ColumnIndex - 1, e.RowIndex].Value.ToString() == strAnnIO)
                        {
                            bToDisplayForm = true;
                            frmANNRelay.intFeatureType = 40;
                        }
                        else if (SecondaryANNdataGridView[e.ColumnIndex - 1, e.RowIndex].Value.ToString() == strAnnLED)
                        {
                            bToDisplayForm = true;
                            frmANNRelay.intFeatureType = 50;
                        }
                        if (bToDisplayForm)
                        {
                            frmANNRelay.bIsPrimary = false;
                            frmANNRelay.intAnnAddressNumber = e.RowIndex;
                            frmANNRelay objFrmRelay = new frmANNRelay();
                            objFrmRelay.ShowDialog();
                            if (frmANNRelay.intFeatureType == 40 || frmANNRelay.intFeatureType == 50)
                            {
                                SecondaryANNdataGridView[e.ColumnIndex, e.RowIndex].Value = SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[e.RowIndex].annAddressStatus.strFeatureValueDesc;
                            }
                        }
                    }
                }
                else if (uctrlSystemSettings.cmbIndex == 2)
                {
                    if (e.ColumnIndex == 2)
                    {
                        if (SecondaryANNdataGridView[e.ColumnIndex - 1, e.RowIndex].Value.ToString() == strAnnRelay)
                        {
                            bToDisplayForm = true;
                            frmANNRelay.intFeatureType = 1;
                        }
                        else if (SecondaryANNdataGridView[e.ColumnIndex - 1, e.RowIndex].Value.ToString() == strAnnIO)
                        {
                            bToDisplayForm = true;
                            frmANNRelay.intFeatureType = 4;
                        }
                        else if (SecondaryANNdataGridView[e.ColumnIndex - 1, e.RowIndex].Value.ToString() == strAnnLED)
                        {
                            bToDisplayForm = true;
                            frmANNRelay.intFeatureType = 5;
                        }

                        if (bToDisplayForm)
                        {
                            frmANNRelay.bIsPrimary = false;
                            frmANNRelay.intAnnAddressNumber = e.RowIndex;
                            frmANNRelay objFrmRelay = new frmANNRelay();
                            objFrmRelay.ShowDialog();

                            if (frmANNRelay.intFeatureType == 4 || frmANNRelay.intFeatureType == 5)
                            {
                                SecondaryANNdataGridView[e.ColumnIndex, e.RowIndex].Value = SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[e.RowIndex].annAddressStatus.strFeatureValueDesc;
                            }
                        }
                    }


                }
            }
        }

        /// <summary>
        /// Clears the grid's highlight when focus leaves it.
        /// </summary>
        private void SecondaryANNdataGridView_Leave(object sender, EventArgs e)
        {
            SecondaryANNdataGridView.ClearSelection();
        }

        /// <summary>
        /// Every time focus enters the group box, the help text replaces whatever the shared
        /// context help box was showing.
        /// </summary>
        private void gbxSecondaryAnnAddress_Enter(object sender, EventArgs e)
        {
            SystemInformation.txtContextHelp.Text = strAnnContextSensitiveAnnAddress + System.Environment.NewLine;
        }

        /// <summary>
        /// Picks the help file that matches the panel type and opens one topic in it. The
        /// `Facp9200` panel uses a different topic ID from `FacpES200` and `FacpES50`, which share
        /// one. Any other panel type gets no help, and any exception is ignored.
        /// </summary>
        private void gbxSecondaryAnnAddress_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            try
            {
                if (SystemInformation.objFacp is Panel.Facp9200)
                {
                    // Redraws the control before the help window or message box appears.
                    Refresh(); //To remove the highlighted area
                    int intValue = fileExists(PKPackage.GUI.CustomerDetail.strStaticHelpFile9200);
                    if (intValue == -1)
                    {
                        System.Windows.Forms.MessageBox.Show(strMessage, "FS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                    else
                    {
                        Help.ShowHelp(this, PKPackage.GUI.CustomerDetail.strStaticHelpFile9200,
     HelpNavigator.TopicId, Convert.ToInt32(HelpIds9200.HelpID.Primary_Secondary_ANN_Busold).ToString());
                    }
                }
                else if (SystemInformation.objFacp is Panel.FacpES200)
                {
                    Refresh(); //To remove the highlighted area
                    int intValue = fileExists(PKPackage.GUI.CustomerDetail.strStaticHelpFileES200);
                    if (intValue == -1)
                    {
                        System.Windows.Forms.MessageBox.Show(strMessage, "FS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                    else
                    {
                        Help.ShowHelp(this, PKPackage.GUI.CustomerDetail.strStaticHelpFileES200,
     HelpNavigator.TopicId, Convert.ToInt32(HelpIds9200.HelpID.Primary_Secondary_ANN_Bus).ToString());
                    }
                }
                else if (SystemInformation.objFacp is Panel.FacpES50)
                {
                    Refresh(); //To remove the highlighted area
                    int intValue = fileExists(PKPackage.GUI.CustomerDetail.strStaticHelpFileES50);
                    if (intValue == -1)
                    {
                        System.Windows.Forms.MessageBox.Show(strMessage, "FS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                    else
                    {
                        Help.ShowHelp(this, PKPackage.GUI.CustomerDetail.strStaticHelpFileES50,
     HelpNavigator.TopicId, Convert.ToInt32(HelpIds9200.HelpID.Primary_Secondary_ANN_Bus).ToString());
                    }
                }
            }
            catch (Exception)
            {
            }

        }
        /// <summary>
        /// Returns 0 when the file exists and -1 otherwise; callers test only for -1.
        /// </summary>
        private int fileExists(string strFileName)
        {
            FileInfo fileInfo = new FileInfo(strFileName);
            if (fileInfo.Exists)
                return 0;
            else
                return -1;
        }
    }
}
