/*
 * Shows and edits the eight primary ANN bus addresses in a three-column grid: the address number,
 * a module type picked from a combo list, and a read-only status. FillControls first loads the
 * type list from the panel's defaults for the first address. It then copies each address's stored
 * type and status into the rows and clears boolFirstTimeIn, so later cell events count as user
 * edits. A type edit is checked against static ACC/ECC/S-PG bookkeeping on uctrlAnnBusCap and
 * written back into SystemInformation.objFacp, which also sets that address's status.
 * Double-clicking the status of a relay, I/O or LED row opens frmANNRelay after setting its static
 * fields, and LiteConnectUpdates adds or removes the Ann-LC choice on the last row.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using Honeywell.Zenvefen.PKPackage.GUI;
using Honeywell.Zenvefen.PKPlus.Panel;

namespace Honeywell.Zenvefen.PKPlus.GUI
{
    /// <summary>
    /// Derives from uctrlOptionalModules but hides the base's check boxes and groupBox1 in
    /// InitializeComponent, so only this class's group box is visible.
    /// </summary>
    public class uctrlprimaryANNBUSCap : Honeywell.Zenvefen.PKPlus.GUI.uctrlOptionalModules
    {
        /// <summary>
        /// Text that the group box's Enter handler writes into the shared context-help box.
        /// </summary>
        private const string strAnnContextSensitiveAnnAddress = " A variety of optional annunciation devices can be connected to an ANN-BUS communication circuit. ANN Series devices can be connected to the primary communication circuit (EIA-485) terminals on TB9. A secondary  communication circuit for these devices is available at TB10. Each ANN-BUS communication circuit supports up to eight (8) annunciators. \nCompatible devices include the following:\n– ANN-80 LCD Annunciator\n– ANN-100 LCD Indicator (used in FM and Canadian Applications)\n– ANN-S/PG Serial/Parallel Printer Interface Module\n– ANN-I/O LED Driver Module\n– ANN-LED Annunciator Module (alarm, trouble, supervisory LEDs)\n– ANN-RLY Relay Module (can be mounted in the supplied FACP chassis)\n– ANN-ACC Audio Command Center\n– ANN-ECC Emergency Command Center\n•         When operating two ANN-BUS circuits, only one ANN-S/PG Printer module can be used in the system.\n•         The panel is capable of operating a primary ANN-BUS (TB9) and a secondary ANN-BUS (TB8) simultaneously.\n•         Only one audio system (ECC-50/100 or ACC-25/50) may be connected to the ANN-BUS.";
        /// <summary>
        /// These descriptions are matched with case-sensitive string equality against the type cell
        /// text and the udtDefault strDesc entries, so they must match those entries exactly.
        /// </summary>
        private const string strAnnRelay = "Ann-RLY";
        private const string strAnnIO = "Ann-I/O";
        private const string strAnnLED = "Ann-LED";
        private const string strAnnLc = "Ann-LC";

        private GroupBox gbxPrimaryAnnAddress;
        private DataGridView PrimaryANNdataGridView;
        private DataGridViewTextBoxColumn ColAddress;
        private DataGridViewComboBoxColumn ColType;
        private DataGridViewTextBoxColumn ColAnnStatus;
        /// <summary>
        /// Breadcrumb written to toolStrip1 by both FillControls and fillValues.
        /// </summary>
        private string strHeader = "System Info -> ANN BUS Settings -> Primary ANN BUS";
        /// <summary>
        /// Stays true from construction until FillControls has filled the grid, so the
        /// CellValueChanged and CellDoubleClick handlers ignore the values fillValues assigns.
        /// </summary>
        private bool boolFirstTimeIn = true;
        /// <summary>
        /// Warning shown when the help file for the current panel type is not found on disk.
        /// </summary>
        private string strMessage = "Unable to find FS-Tools Help file, Please reinstall the application for launching the application.";
        private IContainer components = null;

        public uctrlprimaryANNBUSCap()
        {
            boolFirstTimeIn = true;
            InitializeComponent();
        }

        internal void LiteConnectUpdates(bool bIsLiteConnectEnabled)
        {
            try
            {

                string strAnnLcConstant = strAnnLc;
                string strNotInstalled = "Not Installed";
                string strAnnlcStatus = "N/A";
                // Row 7 is the eighth and last address row added by fillValues, and column 1 is
                // ColType.
                int rowIndex = 7;
                int colIndex = 1;
                // When enabled, the Ann-LC item is added to that cell's combo list before the cell
                // is set to it. A value missing from the list would otherwise raise the grid's
                // DataError event.
                if (bIsLiteConnectEnabled)
                {
                    AddANNLCToANNBusGrid(this.PrimaryANNdataGridView, rowIndex, colIndex, strAnnLcConstant, true);
                    // The model's status is written before the grid cells. Assigning the type cell
                    // raises CellValueChanged, which (after the first fill) looks the type up in
                    // udtDefault and rewrites annAddresstype and the status cell. The explicit
                    // status-cell assignment that follows then restores the intended text.
                    SystemInformation.objFacp.systemConfigData.annBus.annAddress[rowIndex].annAddressStatus.strFeatureValue = "7";
                    SystemInformation.objFacp.systemConfigData.annBus.annAddress[rowIndex].annAddressStatus.strFeatureValueDesc = strAnnLcConstant;
                    PrimaryANNdataGridView[1, 7].Value = strAnnLcConstant;
                    PrimaryANNdataGridView[2, 7].Value = strAnnLcConstant;
                    // A read-only row keeps the user from changing the Ann-LC entry while Lite
                    // Connect is on.
                    PrimaryANNdataGridView.Rows[7].ReadOnly = true;
                }
                else
                {
                    // Disabling reverses each step: the item leaves the cell's list, the model
                    // status becomes "0" and "Not Installed", the status cell shows "N/A", and the
                    // row becomes editable again. If the grid has fewer than eight rows, the
                    // indexer throws and the catch ends the call.
                    AddANNLCToANNBusGrid(this.PrimaryANNdataGridView, rowIndex, colIndex, strAnnLcConstant, false);
                    SystemInformation.objFacp.systemConfigData.annBus.annAddress[rowIndex].annAddressStatus.strFeatureValue = "0";
                    SystemInformation.objFacp.systemConfigData.annBus.annAddress[rowIndex].annAddressStatus.strFeatureValueDesc = strNotInstalled;
                    PrimaryANNdataGridView[1, 7].Value = strNotInstalled;
                    PrimaryANNdataGridView[2, 7].Value = strAnnlcStatus;
                    PrimaryANNdataGridView.Rows[7].ReadOnly = false;
                }
            }
            catch (Exception e)
            {
            }
        }

        /// <summary>
        /// Edits the item list of one combo cell only, not the ColType column list, so only the
        /// given row offers the item. The Contains checks make repeated calls harmless: adding
        /// twice keeps one copy, and removing an absent item does nothing. If the cell is not a
        /// combo cell, the cast throws and the catch ends the call.
        /// </summary>
        internal void AddANNLCToANNBusGrid(DataGridView dataGrid, int rowIndex, int colIndex, string annlctoadd, bool bToAdd)
        {
            try
            {
                DataGridViewComboBoxCell comboCell = (DataGridViewComboBoxCell)dataGrid.Rows[rowIndex].Cells[colIndex];

                if (bToAdd)
                {
                    if (!comboCell.Items.Contains(annlctoadd))
                    {

                        comboCell.Items.Add(annlctoadd);
                    }
                }
                else
                {
                    if (comboCell.Items.Contains(annlctoadd))
                    {
                        comboCell.Items.Remove(annlctoadd);
                    }
                }
            }
            catch (Exception e)
            {
            }
        }

        /// <summary>
        /// Widens both controls by 80 pixels and heightens them by 75, keeping their positions.
        /// Each call grows them again: the group box goes from 379x261 to 459x336 after one call
        /// and to 539x411 after two.
        /// </summary>
        public void ResolutionHelper()
        {
            gbxPrimaryAnnAddress.SetBounds(gbxPrimaryAnnAddress.Location.X, gbxPrimaryAnnAddress.Location.Y, gbxPrimaryAnnAddress.Width + 80, gbxPrimaryAnnAddress.Height + 75);
            PrimaryANNdataGridView.SetBounds(PrimaryANNdataGridView.Location.X, PrimaryANNdataGridView.Location.Y, PrimaryANNdataGridView.Width + 80, PrimaryANNdataGridView.Height + 75);
        }


        #region Methods overriden from parent user control

        /// <summary>
        /// The order matters. fillDataGrids must fill the ColType list before fillValues assigns
        /// type text to the cells, and the first-time flag is cleared only after both, so the fill
        /// is not treated as user edits. Always returns 0.
        /// </summary>
        public override int FillControls(ref FACP objFacp)
        {
            fillDataGrids(ref objFacp);
            fillValues(ref objFacp);
            boolFirstTimeIn = false;

            // Outputting help header to topic
            toolStrip1.Text = strHeader;

            return 0;
        }

        /// <summary>
        /// Appends each default description of address 0 to the ColType column list, which every
        /// row then shares. Items are only appended, never cleared, so each call adds another copy
        /// of the list. It has to run before fillValues adds rows, so the new cells take this list.
        /// Exceptions are swallowed and 0 is returned either way.
        /// </summary>
        public override int fillDataGrids(ref FACP objFacp)
        {
            try
            {
                // For a Facp9050 panel, the loop stops at Length - 1, so the last default entry is
                // left out: with five entries, only indices 0 to 3 are added. This branch has no
                // null check on udtDefault.
                if (objFacp is Facp9050)
                {
                    for (int i = 0; i < objFacp.systemConfigData.annBus.annAddress[0].annAddresstype.udtDefault.Length - 1; i++)
                    {
                        ColType.Items.Add(objFacp.systemConfigData.annBus.annAddress[0].annAddresstype.udtDefault[i].strDesc);
                    }
                }
                else
                {
                    if (objFacp.systemConfigData.annBus.annAddress[0].annAddresstype.udtDefault != null)
                    {
                        for (int i = 0; i < objFacp.systemConfigData.annBus.annAddress[0].annAddresstype.udtDefault.Length; i++)
                        {
                            // On other panels, every entry except Ann-LC is offered. Ann-LC is
                            // added only to the last row's own cell list, by LiteConnectUpdates.
                            if(objFacp.systemConfigData.annBus.annAddress[0].annAddresstype.udtDefault[i].strDesc != strAnnLc)
                            ColType.Items.Add(objFacp.systemConfigData.annBus.annAddress[0].annAddresstype.udtDefault[i].strDesc);
                        }
                    }
                }
                return 0;
            }
            catch (Exception objEx)
            {
                return 0;
            }
        }

        /// <summary>
        /// Enables the group box only when AnnBusEnable is "1", then appends eight rows and fills
        /// them from the passed panel object. Rows are appended, so the fill assumes an empty grid;
        /// indices 0 to 7 are written afterward either way.
        /// </summary>
        public override int fillValues(ref FACP objFacp)
        {
            // Outputting help header to topic
            toolStrip1.Text = strHeader;

            if (objFacp.systemConfigData.annBus.AnnBusEnable.strFeatureValue == "1")
            {
                gbxPrimaryAnnAddress.Enabled = true;
            }
            else
            {
                gbxPrimaryAnnAddress.Enabled = false;
            }
            try
            {
                PrimaryANNdataGridView.Rows.Add(8);

                for (int i = 0; i < 8; i++)
                {
                    // Addresses are shown one-based: row index 0 displays 1 and row index 7
                    // displays 8.
                    PrimaryANNdataGridView.Rows[i].Cells["ColAddress"].Value = i + 1;

                    // The stored description must be one of the ColType items; otherwise the grid
                    // raises DataError, which this class handles without a dialog.
                    PrimaryANNdataGridView.Rows[i].Cells["ColType"].Value = objFacp.systemConfigData.annBus.annAddress[i].annAddresstype.strFeatureValueDesc;

                    // An installed address shows its stored status unless that status is Ann-LC.
                    // In that case the model's status description is reset to "N/A", so Ann-LC
                    // only returns through LiteConnectUpdates.
                    if (objFacp.systemConfigData.annBus.annAddress[i].annAddresstype.strFeatureValueDesc != "Not Installed")
                    {
                        if (objFacp.systemConfigData.annBus.annAddress[i].annAddressStatus.strFeatureValueDesc != strAnnLc)
                            PrimaryANNdataGridView.Rows[i].Cells["ColAnnStatus"].Value = objFacp.systemConfigData.annBus.annAddress[i].annAddressStatus.strFeatureValueDesc;
                        else
                        {
                            objFacp.systemConfigData.annBus.annAddress[i].annAddressStatus.strFeatureValueDesc = "N/A";
                            PrimaryANNdataGridView.Rows[i].Cells["ColAnnStatus"].Value = objFacp.systemConfigData.annBus.annAddress[i].annAddressStatus.strFeatureValueDesc;
                        }
                    }
                    else
                    {
                        // An address with type "Not Installed" always gets status "N/A", both in
                        // the model and in the grid.
                        objFacp.systemConfigData.annBus.annAddress[i].annAddressStatus.strFeatureValueDesc = "N/A";
                        PrimaryANNdataGridView.Rows[i].Cells["ColAnnStatus"].Value = objFacp.systemConfigData.annBus.annAddress[i].annAddressStatus.strFeatureValueDesc;
                    }
                }
                return 0;
            }
            catch (Exception objEx)
            {
                return 0;
            }
        }

        /// <summary>
        /// Uses the same "1" test as fillValues to enable or disable the group box without
        /// refilling the grid.
        /// </summary>
        public void IsANNBusEnabled(FACP objFacp)
        {
            if (objFacp.systemConfigData.annBus.AnnBusEnable.strFeatureValue == "1")
            {
                gbxPrimaryAnnAddress.Enabled = true;
            }
            else
            {
                gbxPrimaryAnnAddress.Enabled = false;
            }
        }
        #endregion

        #region All Events
        /// <summary>
        /// Acts only after the first fill, on a data row, and only on the status column (index 2).
        /// The type text in column 1 of the same row chooses a feature code for frmANNRelay. If the
        /// type cell is null, ToString throws and the message box shows the error.
        /// </summary>
        private void PrimaryANNdataGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (!boolFirstTimeIn)
                {
                    if (e.RowIndex == -1) return;
                    bool bIsOK = false;

                    // Revision IDs 4 and 9 map relay, I/O and LED to codes 1, 2 and 3. Any other
                    // type leaves bIsOK false, and nothing opens.
                    if (SystemInformation.objFacp.intRevisionID == 4 || SystemInformation.objFacp.intRevisionID == 9)
                    {
                        if (e.ColumnIndex == 2)
                        {
                            if (
                                PrimaryANNdataGridView[e.ColumnIndex - 1, e.RowIndex].Value.ToString()
                                == strAnnRelay)
                            {
                                bIsOK = true;
                                frmANNRelay.intFeatureType = 1;
                            }
                            else if (
                                PrimaryANNdataGridView[e.ColumnIndex - 1, e.RowIndex].Value.ToString()
                                == strAnnIO)
                            {
                                bIsOK = true;
                                frmANNRelay.intFeatureType = 2;
                            }
                            else if (
                                 PrimaryANNdataGridView[e.ColumnIndex - 1, e.RowIndex].Value.ToString()
                                    == strAnnLED)
                            {
                                bIsOK = true;
                                frmANNRelay.intFeatureType = 3;
                            }


                            // The static fields of frmANNRelay are set before the dialog is
                            // constructed and shown modally. intAnnAddressNumber is the zero-based
                            // row, so address 3 is passed as 2.
                            if (bIsOK)
                            {
                                frmANNRelay.bIsPrimary = true;
                                frmANNRelay.intAnnAddressNumber = e.RowIndex;

                                frmANNRelay objFrmANNRelay = new frmANNRelay();
                                objFrmANNRelay.ShowDialog();

                                // After the dialog closes, only the I/O and LED codes copy the
                                // model's status description back into the cell. A relay row's
                                // status cell is left unchanged.
                                if (frmANNRelay.intFeatureType == 2 || frmANNRelay.intFeatureType == 3)
                                {
                                    PrimaryANNdataGridView[e.ColumnIndex, e.RowIndex].Value = SystemInformation.objFacp.systemConfigData.annBus.annAddress[e.RowIndex].annAddressStatus.strFeatureValueDesc;
                                }
                            }
                        }
                    }
                    else if (SystemInformation.objFacp.intRevisionID == 5 || SystemInformation.objFacp.intRevisionID == 6 || SystemInformation.objFacp.intRevisionID==8)
                    {
                        // Revision IDs 5, 6 and 8 map relay, I/O and LED to codes 1, 4 and 5.
                        // Apart from the codes, this branch works like the previous one.
                        if (e.ColumnIndex == 2)
                        {
                            if (
                                PrimaryANNdataGridView[e.ColumnIndex - 1, e.RowIndex].Value.ToString()
                                == strAnnRelay)
                            {
                                bIsOK = true;
                                frmANNRelay.intFeatureType = 1;
                            }
                            else if (
                                PrimaryANNdataGridView[e.ColumnIndex - 1, e.RowIndex].Value.ToString()
                                == strAnnIO)
                            {
                                bIsOK = true;
                                frmANNRelay.intFeatureType = 4;
                            }
                            else if (
                                 PrimaryANNdataGridView[e.ColumnIndex - 1, e.RowIndex].Value.ToString()
                                    == strAnnLED)
                            {
                                bIsOK = true;
                                frmANNRelay.intFeatureType = 5;
                            }


                            if (bIsOK)
                            {
                                frmANNRelay.bIsPrimary = true;
                                frmANNRelay.intAnnAddressNumber = e.RowIndex;

                                frmANNRelay objFrmANNRelay = new frmANNRelay();
                                objFrmANNRelay.ShowDialog();

                                if (frmANNRelay.intFeatureType == 4 || frmANNRelay.intFeatureType == 5)
                                {
                                    PrimaryANNdataGridView[e.ColumnIndex, e.RowIndex].Value = SystemInformation.objFacp.systemConfigData.annBus.annAddress[e.RowIndex].annAddressStatus.strFeatureValueDesc;
                                }
                            }
                        }
                    }
                    else if (SystemInformation.objFacp.intRevisionID == 7 && uctrlSystemSettings.cmbIndex == 0)
                    {
                        // Revision 7 is handled here only while uctrlSystemSettings.cmbIndex is 0,
                        // and it uses codes 10, 40 and 50. With any other cmbIndex, revision 7
                        // falls through to the cmbIndex 2 test below.
                        if (e.ColumnIndex == 2)
                        {
                            if (
                                PrimaryANNdataGridView[e.ColumnIndex - 1, e.RowIndex].Value.ToString()
                                == strAnnRelay)
                            {
                                bIsOK = true;
                                frmANNRelay.intFeatureType = 10;
                            }
                            else if (
                                PrimaryANNdataGridView[e.ColumnIndex - 1, e.RowIndex].Value.ToString()
                                == strAnnIO)
                            {
                                bIsOK = true;
                                frmANNRelay.intFeatureType = 40;
                            }
                            else if (
                                 PrimaryANNdataGridView[e.ColumnIndex - 1, e.RowIndex].Value.ToString()
                                    == strAnnLED)
                            {
                                bIsOK = true;
                                frmANNRelay.intFeatureType = 50;
                            }
                            if (bIsOK)
                            {
                                frmANNRelay.bIsPrimary = true;

                                frmANNRelay.intAnnAddressNumber = e.RowIndex;

                                frmANNRelay objFrmANNRelay = new frmANNRelay();
                                objFrmANNRelay.ShowDialog();

                                if (frmANNRelay.intFeatureType == 40 || frmANNRelay.intFeatureType == 50)
                                {
                                    PrimaryANNdataGridView[e.ColumnIndex, e.RowIndex].Value = SystemInformation.objFacp.systemConfigData.annBus.annAddress[e.RowIndex].annAddressStatus.strFeatureValueDesc;
                                }
                            }
                        }
                    }
                    else if (uctrlSystemSettings.cmbIndex == 2)
                    {
                        // Reached for any revision not matched above, but only when
                        // uctrlSystemSettings.cmbIndex is 2. It uses codes 1, 4 and 5; in every
                        // other case the double-click does nothing.
                        if (e.ColumnIndex == 2)
                        {
                            if (
                                PrimaryANNdataGridView[e.ColumnIndex - 1, e.RowIndex].Value.ToString()
                                == strAnnRelay)
                            {
                                bIsOK = true;
                                frmANNRelay.intFeatureType = 1;
                            }
                            else if (
                                PrimaryANNdataGridView[e.ColumnIndex - 1, e.RowIndex].Value.ToString()
                                == strAnnIO)
                            {
                                bIsOK = true;
                                frmANNRelay.intFeatureType = 4;
                            }
                            else if (
                                 PrimaryANNdataGridView[e.ColumnIndex - 1, e.RowIndex].Value.ToString()
                                    == strAnnLED)
                            {
                                bIsOK = true;
                                frmANNRelay.intFeatureType = 5;
                            }
                            if (bIsOK)
                            {
                                frmANNRelay.bIsPrimary = true;

                                frmANNRelay.intAnnAddressNumber = e.RowIndex;

                                frmANNRelay objFrmANNRelay = new frmANNRelay();
                                objFrmANNRelay.ShowDialog();

                                if (frmANNRelay.intFeatureType == 4 || frmANNRelay.intFeatureType == 5)
                                {
                                    PrimaryANNdataGridView[e.ColumnIndex, e.RowIndex].Value = SystemInformation.objFacp.systemConfigData.annBus.annAddress[e.RowIndex].annAddressStatus.strFeatureValueDesc;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception Err)
            {
                MessageBox.Show(Err.Message);
            }
        }

        /// <summary>
        /// Runs in two phases. While SystemInformation.bFirstTimeLoading is set, type values are
        /// only recorded in the static uctrlAnnBusCap bookkeeping, without warnings. After the
        /// first fill, a type change is validated and the model is updated. Values assigned by
        /// fillValues arrive while boolFirstTimeIn is still true, so they reach only the recording
        /// phase.
        /// </summary>
        private void PrimaryANNdataGridView_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex == -1) return;
                if (SystemInformation.bFirstTimeLoading)
                {
                    if (e.ColumnIndex == 1)
                    {
                        string strTypeDefault = PrimaryANNdataGridView[e.ColumnIndex, e.RowIndex].Value.ToString();

                        // During loading, ACC rows go into arrIndexACC without duplicates. An ECC
                        // row is recorded only if no ACC was seen earlier and no ECC is recorded
                        // yet, so load order decides: an ECC at row 2 after an ACC at row 0 is not
                        // recorded.
                        if (strTypeDefault == "Ann-ACC")
                        {
                            if (!uctrlAnnBusCap.arrIndexACC.Contains(e.RowIndex))
                            {
                                uctrlAnnBusCap.bIsAnnAccConfigured = true;
                                uctrlAnnBusCap.arrIndexACC.Add(e.RowIndex);
                            }

                        }
                        else if (strTypeDefault == "Ann-ECC")
                        {
                            if (!uctrlAnnBusCap.bIsAnnAccConfigured)
                            {
                                if (!uctrlAnnBusCap.bIsAnnEccConfigured)
                                {
                                    uctrlAnnBusCap.bIsAnnEccConfigured = true;
                                    uctrlAnnBusCap.nRowIndexECC = e.RowIndex;
                                }
                            }
                        }

                        // Each S/PG row is added to arrIndexSGPG, and nRowIndexANNSGPG keeps the
                        // last one seen.
                        if (strTypeDefault == "Ann-S/PG")
                        {
                            if (!uctrlAnnBusCap.arrIndexSGPG.Contains(e.RowIndex))
                            {
                                uctrlAnnBusCap.bIsAnnSPGConfigured = true;
                                uctrlAnnBusCap.arrIndexSGPG.Add(e.RowIndex);
                                uctrlAnnBusCap.nRowIndexANNSGPG = e.RowIndex;
                            }
                        }
                    }
                }
                if (!boolFirstTimeIn)
                {
                    string strDesc = "";
                    string strVal = "";
                    if (e.ColumnIndex == 1)
                    {
                        string strSlectedAnnType = PrimaryANNdataGridView[e.ColumnIndex, e.RowIndex].Value.ToString();

                        // ACC is accepted when no ECC is recorded or when the ECC is on this same
                        // row. For example, if the ECC sits on row 2 and row 2 becomes ACC, the
                        // ECC record is cleared (index -1) and row 2 joins the ACC list. If the
                        // ECC sits on row 5, changing row 2 to ACC is refused and reverted.
                        if (strSlectedAnnType == "Ann-ACC")
                        {
                            if (!uctrlAnnBusCap.bIsAnnEccConfigured || uctrlAnnBusCap.nRowIndexECC == e.RowIndex)
                            {
                                uctrlAnnBusCap.bIsAnnAccConfigured = true;
                                if (uctrlAnnBusCap.nRowIndexECC == e.RowIndex)
                                {
                                    uctrlAnnBusCap.nRowIndexECC = -1;
                                    uctrlAnnBusCap.bIsAnnEccConfigured = false;
                                }
                                uctrlAnnBusCap.arrIndexACC.Add(e.RowIndex);
                            }
                            else
                            {
                                MessageBox.Show("Ann-ECC and Ann-ACC are mutually exclusive. Please re-check the configuration.", "FS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                // Setting the cell back to "Not Installed" raises this handler
                                // again for the same cell. The local string is then re-read, so
                                // the rest of this outer call also works with "Not Installed".
                                PrimaryANNdataGridView[e.ColumnIndex, e.RowIndex].Value = "Not Installed";
                                strSlectedAnnType = PrimaryANNdataGridView[e.ColumnIndex, e.RowIndex].Value.ToString();

                            }
                        }
                        else
                        {
                            // Any non-ACC choice removes this row from the ACC list, and the flag
                            // clears only when the list is empty. With ACC on rows 1 and 4,
                            // changing row 1 leaves the flag set.
                            if (uctrlAnnBusCap.arrIndexACC.Contains(e.RowIndex))
                            {
                                uctrlAnnBusCap.arrIndexACC.Remove(e.RowIndex);

                                if (uctrlAnnBusCap.arrIndexACC.Count == 0)
                                {
                                    uctrlAnnBusCap.bIsAnnAccConfigured = false;
                                }
                            }

                        }

                        if (strSlectedAnnType == "Ann-ECC")
                        {
                            // ECC is accepted only when no ACC row exists anywhere and no ECC is
                            // recorded yet. Either conflict shows a message and reverts the cell
                            // to "Not Installed".
                            if (!uctrlAnnBusCap.bIsAnnAccConfigured)
                            {
                                if (!uctrlAnnBusCap.bIsAnnEccConfigured)
                                {
                                    uctrlAnnBusCap.bIsAnnEccConfigured = true;
                                    uctrlAnnBusCap.nRowIndexECC = e.RowIndex;
                                }
                                else
                                {
                                    MessageBox.Show("ANN Bus address can have only one Ann-ECC configured. Please re-check the configuration.", "FS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    PrimaryANNdataGridView[e.ColumnIndex, e.RowIndex].Value = "Not Installed";
                                    strSlectedAnnType = PrimaryANNdataGridView[e.ColumnIndex, e.RowIndex].Value.ToString();
                                }
                            }
                            else
                            {
                                MessageBox.Show("Ann-ECC and Ann-ACC are mutually exclusive. Please re-check the configuration.", "FS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                PrimaryANNdataGridView[e.ColumnIndex, e.RowIndex].Value = "Not Installed";
                                strSlectedAnnType = PrimaryANNdataGridView[e.ColumnIndex, e.RowIndex].Value.ToString();
                            }
                        }
                        else
                        {
                            // Moving the recorded ECC row to another type clears the flag, but
                            // nRowIndexECC keeps the old row number.
                            if (uctrlAnnBusCap.nRowIndexECC == e.RowIndex)
                            {
                                uctrlAnnBusCap.bIsAnnEccConfigured = false;
                            }
                        }

                        // Only one S/PG is allowed. Moving the recorded S/PG row to another type
                        // clears the flag so that another row may take it.
                        if (strSlectedAnnType == "Ann-S/PG")
                        {
                            if (!uctrlAnnBusCap.bIsAnnSPGConfigured)
                            {
                                uctrlAnnBusCap.bIsAnnSPGConfigured = true;
                                uctrlAnnBusCap.nRowIndexANNSGPG = e.RowIndex;
                            }
                            else
                            {
                                MessageBox.Show("ANN Bus address can have only one Ann-S/PG configured. Please re-check the configuration.", "FS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                PrimaryANNdataGridView[e.ColumnIndex, e.RowIndex].Value = "Not Installed";
                                strSlectedAnnType = PrimaryANNdataGridView[e.ColumnIndex, e.RowIndex].Value.ToString();
                            }
                        }
                        else
                        {
                            if (uctrlAnnBusCap.nRowIndexANNSGPG == e.RowIndex)
                            {
                                uctrlAnnBusCap.bIsAnnSPGConfigured = false;
                            }
                        }

                        // The selected description is looked up in this address's own default
                        // list, not in address 0's. If nothing matches, strVal and strDesc stay as
                        // empty strings, and those are written to the model.
                        for (int i = 0; i < SystemInformation.objFacp.systemConfigData.annBus.annAddress[e.RowIndex].annAddresstype.udtDefault.Length; i++)
                        {
                            if (strSlectedAnnType.Equals(SystemInformation.objFacp.systemConfigData.annBus.annAddress[e.RowIndex].annAddresstype.udtDefault[i].strDesc))
                            {
                                strVal = SystemInformation.objFacp.systemConfigData.annBus.annAddress[e.RowIndex].annAddresstype.udtDefault[i].strVal;
                                strDesc = SystemInformation.objFacp.systemConfigData.annBus.annAddress[e.RowIndex].annAddresstype.udtDefault[i].strDesc;

                                break;
                            }

                        }
                        SystemInformation.objFacp.systemConfigData.annBus.annAddress[e.RowIndex].annAddresstype.strFeatureValue = strVal;
                        SystemInformation.objFacp.systemConfigData.annBus.annAddress[e.RowIndex].annAddresstype.strFeatureValueDesc = strDesc;

                        // The status follows the type: I/O copies the annIO values, LED copies
                        // annLED, "Not Installed" takes the type's value with "N/A", Ann-LC takes
                        // "7" with its description, and any other type mirrors its own value and
                        // description.
                        if (strDesc == strAnnIO)
                        {
                            SystemInformation.objFacp.systemConfigData.annBus.annAddress[e.RowIndex].annAddressStatus.strFeatureValue = SystemInformation.objFacp.systemConfigData.annBus.annAddress[e.RowIndex].annIO.annIO.strFeatureValue;
                            SystemInformation.objFacp.systemConfigData.annBus.annAddress[e.RowIndex].annAddressStatus.strFeatureValueDesc = SystemInformation.objFacp.systemConfigData.annBus.annAddress[e.RowIndex].annIO.annIO.strFeatureValueDesc;
                        }
                        else if (strDesc == strAnnLED)
                        {
                            SystemInformation.objFacp.systemConfigData.annBus.annAddress[e.RowIndex].annAddressStatus.strFeatureValue = SystemInformation.objFacp.systemConfigData.annBus.annAddress[e.RowIndex].annLED.strFeatureValue;
                            SystemInformation.objFacp.systemConfigData.annBus.annAddress[e.RowIndex].annAddressStatus.strFeatureValueDesc = SystemInformation.objFacp.systemConfigData.annBus.annAddress[e.RowIndex].annLED.strFeatureValueDesc;
                        }
                        else if (strDesc == "Not Installed")
                        {
                            SystemInformation.objFacp.systemConfigData.annBus.annAddress[e.RowIndex].annAddressStatus.strFeatureValue = strVal;
                            SystemInformation.objFacp.systemConfigData.annBus.annAddress[e.RowIndex].annAddressStatus.strFeatureValueDesc = "N/A";
                        }
                        else if (strDesc == strAnnLc)
                        {
                            SystemInformation.objFacp.systemConfigData.annBus.annAddress[e.RowIndex].annAddressStatus.strFeatureValue = "7";
                            SystemInformation.objFacp.systemConfigData.annBus.annAddress[e.RowIndex].annAddressStatus.strFeatureValueDesc = strDesc;
                        }
                        else
                        {
                            SystemInformation.objFacp.systemConfigData.annBus.annAddress[e.RowIndex].annAddressStatus.strFeatureValue = strVal;
                            SystemInformation.objFacp.systemConfigData.annBus.annAddress[e.RowIndex].annAddressStatus.strFeatureValueDesc = strDesc;
                        }
                        // The status cell is the column just right of the type cell. Setting it
                        // raises CellValueChanged for column 2, which the type-column checks
                        // ignore.
                        PrimaryANNdataGridView[e.ColumnIndex + 1, e.RowIndex].Value = SystemInformation.objFacp.systemConfigData.annBus.annAddress[e.RowIndex].annAddressStatus.strFeatureValueDesc;
                        // Marks the configuration as changed for code that reads
                        // SystemInformation.boolDataChange.
                        SystemInformation.boolDataChange = true;

                    }
                }
            }
            catch (Exception Err)
            {
                MessageBox.Show(Err.Message);
            }
        }

        /// <summary>
        /// Clears the selection so that no row stays highlighted after focus leaves the grid.
        /// </summary>
        private void PrimaryANNdataGridView_Leave(object sender, EventArgs e)
        {
            try
            {
                PrimaryANNdataGridView.ClearSelection();
            }
            catch (Exception Err)
            {
                MessageBox.Show(Err.Message);
            }
        }
        #endregion

        #region Context help events

        /// <summary>
        /// Replaces the shared context-help text, followed by a newline, each time focus enters the
        /// group box.
        /// </summary>
        private void gbxPrimaryAnnAddress_Enter(object sender, EventArgs e)
        {
            // Outputting help header to topic
            SystemInformation.txtContextHelp.Text = strAnnContextSensitiveAnnAddress + Environment.NewLine;
        }

        // Context Sensitive help
        private void gbxPrimaryAnnAddress_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            // Chooses the help file and topic by panel type. If the file is missing, a warning is
            // shown and nothing opens. Topic IDs are passed as decimal strings of the enum values,
            // and a panel type not listed here gets no help. Exceptions are swallowed.
            try
            {
                if (SystemInformation.objFacp is Facp9200)
                {
                    this.Refresh();
                    // The Facp9200 panel uses the Primary_Secondary_ANN_Busold topic. FacpES200
                    // and FacpES50 share the HelpIds9200 Primary_Secondary_ANN_Bus topic, and
                    // Facp9600 points at General_System_Settings7.
                    int ExistFile = fileExists(CustomerDetail.strStaticHelpFile9200);
                    if (ExistFile == -1)
                    {
                        MessageBox.Show(strMessage, "FS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    Help.ShowHelp(this, CustomerDetail.strStaticHelpFile9200, HelpNavigator.TopicId, Convert.ToInt32(HelpIds9200.HelpID.Primary_Secondary_ANN_Busold).ToString());
                }
                else if (SystemInformation.objFacp is FacpES200)
                {
                    this.Refresh();
                    int ExistFile = fileExists(CustomerDetail.strStaticHelpFileES200);
                    if (ExistFile == -1)
                    {
                        MessageBox.Show(strMessage, "FS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    Help.ShowHelp(this, CustomerDetail.strStaticHelpFileES200, HelpNavigator.TopicId, Convert.ToInt32(HelpIds9200.HelpID.Primary_Secondary_ANN_Bus).ToString());
                }
                else if (SystemInformation.objFacp is FacpES50)
                {
                    this.Refresh();
                    int ExistFile = fileExists(CustomerDetail.strStaticHelpFileES50);
                    if (ExistFile == -1)
                    {
                        MessageBox.Show(strMessage, "FS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    Help.ShowHelp(this, CustomerDetail.strStaticHelpFileES50, HelpNavigator.TopicId, Convert.ToInt32(HelpIds9200.HelpID.Primary_Secondary_ANN_Bus).ToString());
                }
                else if (SystemInformation.objFacp is Facp9600)
                {
                    this.Refresh();
                    int ExistFile = fileExists(CustomerDetail.strStaticHelpFile9600);
                    if (ExistFile == -1)
                    {
                        MessageBox.Show(strMessage, "FS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    Help.ShowHelp(this, CustomerDetail.strStaticHelpFile9600, HelpNavigator.TopicId, Convert.ToInt32(HelpIDs9600.HelpID.General_System_Settings7).ToString());
                }
                else if (SystemInformation.objFacp is Facp9050)
                {
                    this.Refresh();
                    int ExistFile = fileExists(CustomerDetail.strStaticHelpFile9050);
                    if (ExistFile == -1)
                    {
                        MessageBox.Show(strMessage, "FS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    Help.ShowHelp(this, CustomerDetail.strStaticHelpFile9050, HelpNavigator.TopicId, Convert.ToInt32(HelpIDs9050.HelpID.Primary_Secondary_ANN_Bus).ToString());
                }
            }
            catch (Exception Ex)
            {
            }
        }

        /// <summary>
        /// Returns 0 when the file exists and -1 otherwise. FileInfo.Exists is also false for a
        /// directory path or a path that cannot be accessed.
        /// </summary>
        private int fileExists(string strFileName)
        {
            FileInfo objFileToRetrieve = new FileInfo(strFileName);
            if (objFileToRetrieve.Exists)
                return 0;
            return -1;
        }
        #endregion

        #region Added to bypass the error check as the user could select only the item in list only.

        /// <summary>
        /// Attaching this handler keeps the grid from showing its default error dialog, for example
        /// when a stored type description is not in the ColType list during fillValues. Errors on
        /// the header row or outside column 1 pass through without any action.
        /// </summary>
        private void PrimaryANNdataGridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            try
            {
                if (e.RowIndex != -1)
                {
                    if (e.ColumnIndex == 1)
                    {
                        string strTypeDefault = PrimaryANNdataGridView[e.ColumnIndex, e.RowIndex].Value.ToString();
                    }
                }

            }
            catch (Exception Err)
            {
                MessageBox.Show(Err.Message);
            }
        }
        #endregion

        /// <summary>
        /// The components container is disposed only when it is non-null; InitializeComponent never
        /// assigns it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the group box and the grid and hides four controls inherited from the base. The
        /// grid cannot add, delete or resize rows, so its rows are only the ones fillValues adds.
        /// EditOnEnter opens the type combo as soon as its cell is entered. The column Name values
        /// are the keys fillValues uses, and the four grid events plus the group box's Enter and
        /// HelpRequested events are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle headerCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle addressCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle typeCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle statusCellStyle = new DataGridViewCellStyle();
            this.gbxPrimaryAnnAddress = new GroupBox();
            this.PrimaryANNdataGridView = new DataGridView();
            this.ColAddress = new DataGridViewTextBoxColumn();
            this.ColType = new DataGridViewComboBoxColumn();
            this.ColAnnStatus = new DataGridViewTextBoxColumn();
            this.gbxPrimaryAnnAddress.SuspendLayout();
            ((ISupportInitialize)(this.PrimaryANNdataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // chkTerminalModeEnabled
            // 
            this.chkTerminalModeEnabled.Visible = false;
            // 
            // chkUdactFInstalled
            // 
            this.chkUdactFInstalled.Visible = false;
            // 
            // chkAnnunciators
            // 
            this.chkAnnunciators.Visible = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Visible = false;
            // 
            // gbxPrimaryAnnAddress
            // 
            this.gbxPrimaryAnnAddress.Controls.Add(this.PrimaryANNdataGridView);
            this.gbxPrimaryAnnAddress.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.gbxPrimaryAnnAddress.ForeColor = Color.Black;
            this.gbxPrimaryAnnAddress.Location = new Point(19, 37);
            this.gbxPrimaryAnnAddress.Name = "gbxPrimaryAnnAddress";
            this.gbxPrimaryAnnAddress.Size = new Size(379, 261);
            this.gbxPrimaryAnnAddress.TabIndex = 5;
            this.gbxPrimaryAnnAddress.TabStop = false;
            this.gbxPrimaryAnnAddress.Text = "Primary Ann Bus Address";
            this.gbxPrimaryAnnAddress.HelpRequested += new HelpEventHandler(this.gbxPrimaryAnnAddress_HelpRequested);
            this.gbxPrimaryAnnAddress.Enter += new EventHandler(this.gbxPrimaryAnnAddress_Enter);
            // 
            // PrimaryANNdataGridView
            // 
            this.PrimaryANNdataGridView.AllowUserToAddRows = false;
            this.PrimaryANNdataGridView.AllowUserToDeleteRows = false;
            this.PrimaryANNdataGridView.AllowUserToResizeColumns = false;
            this.PrimaryANNdataGridView.AllowUserToResizeRows = false;
            this.PrimaryANNdataGridView.BackgroundColor = Color.WhiteSmoke;
            this.PrimaryANNdataGridView.BorderStyle = BorderStyle.None;
            headerCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            headerCellStyle.BackColor = SystemColors.Control;
            headerCellStyle.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            headerCellStyle.ForeColor = SystemColors.WindowText;
            headerCellStyle.SelectionBackColor = SystemColors.Highlight;
            headerCellStyle.SelectionForeColor = SystemColors.HighlightText;
            headerCellStyle.WrapMode = DataGridViewTriState.True;
            this.PrimaryANNdataGridView.ColumnHeadersDefaultCellStyle = headerCellStyle;
            this.PrimaryANNdataGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.PrimaryANNdataGridView.Columns.AddRange(new DataGridViewColumn[] {
            this.ColAddress,
            this.ColType,
            this.ColAnnStatus});
            this.PrimaryANNdataGridView.EditMode = DataGridViewEditMode.EditOnEnter;
            this.PrimaryANNdataGridView.GridColor = Color.Silver;
            this.PrimaryANNdataGridView.Location = new Point(6, 21);
            this.PrimaryANNdataGridView.MultiSelect = false;
            this.PrimaryANNdataGridView.Name = "PrimaryANNdataGridView";
            this.PrimaryANNdataGridView.RowHeadersVisible = false;
            this.PrimaryANNdataGridView.RowTemplate.Height = 24;
            this.PrimaryANNdataGridView.Size = new Size(363, 218);
            this.PrimaryANNdataGridView.TabIndex = 0;
            this.PrimaryANNdataGridView.CellDoubleClick += new DataGridViewCellEventHandler(this.PrimaryANNdataGridView_CellDoubleClick);
            this.PrimaryANNdataGridView.CellValueChanged += new DataGridViewCellEventHandler(this.PrimaryANNdataGridView_CellValueChanged);
            this.PrimaryANNdataGridView.DataError += new DataGridViewDataErrorEventHandler(this.PrimaryANNdataGridView_DataError);
            this.PrimaryANNdataGridView.Leave += new EventHandler(this.PrimaryANNdataGridView_Leave);
            // 
            // ColAddress
            // 
            addressCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.ColAddress.DefaultCellStyle = addressCellStyle;
            this.ColAddress.HeaderText = "Address";
            this.ColAddress.Name = "ColAddress";
            this.ColAddress.ReadOnly = true;
            this.ColAddress.Width = 60;
            // 
            // ColType
            // 
            typeCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.ColType.DefaultCellStyle = typeCellStyle;
            this.ColType.HeaderText = "Module Type";
            this.ColType.Name = "ColType";
            this.ColType.Width = 150;
            // 
            // ColAnnStatus
            // 
            statusCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.ColAnnStatus.DefaultCellStyle = statusCellStyle;
            this.ColAnnStatus.HeaderText = "Status";
            this.ColAnnStatus.Name = "ColAnnStatus";
            this.ColAnnStatus.ReadOnly = true;
            this.ColAnnStatus.Resizable = DataGridViewTriState.True;
            this.ColAnnStatus.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.ColAnnStatus.Width = 150;
            // 
            // uctrlprimaryANNBUSCap
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.WhiteSmoke;
            this.Controls.Add(this.gbxPrimaryAnnAddress);
            this.Name = "uctrlprimaryANNBUSCap";
            this.Controls.SetChildIndex(this.chkUdactFInstalled, 0);
            this.Controls.SetChildIndex(this.chkTerminalModeEnabled, 0);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.Controls.SetChildIndex(this.chkAnnunciators, 0);
            this.Controls.SetChildIndex(this.gbxPrimaryAnnAddress, 0);
            this.gbxPrimaryAnnAddress.ResumeLayout(false);
            ((ISupportInitialize)(this.PrimaryANNdataGridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
