/*
 * FillControls turns the detector array of a FACP into the static string table dtDetectors and
 * binds it to the grid, and every later action works on that one table. Search and Show All only
 * change the table's DefaultView.RowFilter, so grid rows are mapped back to table rows through
 * DataBoundItem before an edit. Add and edit open a DeviceSettings or DeviceSettings9200 dialog on
 * the table, chosen by the panel type in SystemInformation.objFacp, and commit its changes
 * afterward. Delete clears the matching detector in the panel data as well as removing the row,
 * and flags the data as changed. FillControls must run before Add Device, whose handler uses
 * dtDetectors without a null check.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using Honeywell.Zenvefen.PKPlus.Panel;

namespace Honeywell.Zenvefen.PKPlus.GUI
{
    /// <summary>
    /// The SLC detectors page: the configured detectors of each loop in a grid, searched by a
    /// field and value, added, edited and deleted through DeviceSettings.
    /// </summary>
    public partial class uctrlDetectors : UserControl
    {
        /// <summary>
        /// 1 while DeviceSettings works on a detector, 0 for a module.
        /// </summary>
        public static int idetector = 0;
        /// <summary>
        /// Index of the last row of dtDetectors, reset after each fill or delete; it is -1 when the
        /// table is empty.
        /// </summary>
        public static int iCounter = -1;
        /// <summary>
        /// Static, so every instance shares one table; it is handed by reference to the
        /// DeviceSettings dialogs, which edit it in place.
        /// </summary>
        public static DataTable dtDetectors;
        public static ArrayList arlGraphicalOverwriteIndex = new ArrayList();
        /// <summary>
        /// Set through CanadianChange and copied into DeviceSettings.bIsCanadian each time a dialog
        /// opens.
        /// </summary>
        private static bool bIsCanadianOption = false;

        public uctrlDetectors()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Builds dtDetectors from the configured detectors of objFacp and binds it to the grid.
        /// Returns 0, or -1 if an exception is caught.
        /// </summary>
        public virtual int FillControls(ref FACP objFacp)
        {
            try
            {
                dtDetectors = new DataTable("Detectors");
                // Columns are added by name only, so every cell holds a string, and the flags
                // below are stored as "True" or "False" text.
                foreach (string strColumn in new string[] { "Loop", "Address", "Type", "Z1", "Z2", "Z3", "Z4", "Z5", "Custom Label", "Status", "Device Silenceable", "WalkTest", "Presignal", "PAS", "Verification", "Control Module DelayTimer Enable", "Device Installed", "Sounder Base Installed", "SounderBase Enabled", "Coding", "Volume", "Wireless", "RowId" })
                    dtDetectors.Columns.Add(strColumn);
                for (int i = 0; i < objFacp.deviceConfigData.detector.Length; i++)
                {
                    Device udtDetector = objFacp.deviceConfigData.detector[i];
                    // Entries with no address are skipped, so a detector cleared by
                    // btnDelete_Click does not come back on the next fill.
                    if (udtDetector == null || string.IsNullOrEmpty(udtDetector.DeviceAddress.strFeatureValue))
                        continue;
                    // RowId takes the row count before the add, which is the new row's own index:
                    // the first row gets 0, the third gets 2. Status "1" shows Enable, and Device
                    // Silenceable maps "1" to Yes, "2" to Auto and anything else to No.
                    dtDetectors.Rows.Add(udtDetector.LoopId.strFeatureValue, udtDetector.DeviceAddress.strFeatureValue, udtDetector.DeviceTypeDescription.strFeatureValueDesc,
                        udtDetector.Zone1.strFeatureValue, udtDetector.Zone2.strFeatureValue, udtDetector.Zone3.strFeatureValue, udtDetector.Zone4.strFeatureValue, udtDetector.Zone5.strFeatureValue,
                        udtDetector.CustomLabel.strFeatureValue, udtDetector.Status.strFeatureValue == "1" ? "Enable" : "Disable", udtDetector.DeviceSilenceable.strFeatureValue == "1" ? "Yes" : udtDetector.DeviceSilenceable.strFeatureValue == "2" ? "Auto" : "No",
                        (udtDetector.DeviceWalktestable.strFeatureValue == "1").ToString(), (udtDetector.PreSignalEnabled.strFeatureValue == "1").ToString(), (udtDetector.PASEnabled.strFeatureValue == "1").ToString(),
                        (udtDetector.AlarmVerificationEnabled.strFeatureValue == "1").ToString(), (udtDetector.Delay_Timer.strFeatureValue == "1").ToString(), (udtDetector.DeviceInstalled.strFeatureValue == "1").ToString(),
                        (udtDetector.sounderBase.sounderBaseInstalled.strFeatureValue == "1").ToString(),
                        udtDetector.sounderBase.sounderBaseEnable.strFeatureValue == "1" ? "Enable" : "Disable",
                        udtDetector.Coding.strFeatureValueDesc, udtDetector.Volume.strFeatureValueDesc, udtDetector.Wireless.strFeatureValue == "1" ? "Enable" : "Disable", dtDetectors.Rows.Count);
                }
                dtDetectors.AcceptChanges();
                iCounter = dtDetectors.Rows.Count - 1;
                gridDetectors.DataSource = dtDetectors;
                // RowId stays in the table but is hidden in the grid.
                gridDetectors.Columns["RowId"].Visible = false;
                cmbFieldType.Items.Clear();
                // These entries double as column names: the change handler and the search use the
                // chosen text to index dtDetectors.
                cmbFieldType.Items.AddRange(new object[] { "Address", "Type", "Custom Label" });
                return 0;
            }
            catch (Exception)
            {
                // dtDetectors may already hold a partly built table when this code is returned.
                return -1;
            }
        }

        public void CanadianChange(bool bIsCanadian)
        {
            bIsCanadianOption = bIsCanadian;
        }

        /// <summary>
        /// CLIP allows detector addresses 1-99 only. Returns false, with the message, when a
        /// detector above 99 is configured and CLIP (index 1) is chosen.
        /// </summary>
        public bool LoopProtocoltextChanges(int iSelectedIndex, out string strDetectorMessage)
        {
            strDetectorMessage = "";
            // Any index other than 1, or no table yet, passes. Rows of every loop are scanned, so
            // a single address above 99 anywhere, such as 120 on loop 3, fails the check.
            if (iSelectedIndex != 1 || dtDetectors == null)
                return true;
            foreach (DataRow row in dtDetectors.Rows)
            {
                if (Convert.ToInt32(row["Address"]) > 99)
                {
                    strDetectorMessage = "CLIP Protocol selected for loop. Detectors with addresses above 99 are configured.";
                    return false;
                }
            }
            return true;
        }

        public void ResolutionHelper(System.Drawing.Font objFont, System.Drawing.SizeF objSizeF)
        {
            gridDetectors.Font = objFont;
            // Each call adds another 2 pixels, so repeated calls keep growing the buttons.
            btnSearch.Height = btnSearch.Height + 2;
            btnShowAll.Height = btnShowAll.Height + 2;
        }

        public void checkDPI()
        {
            // The changes are relative, so each call narrows these controls again.
            grpSearch.Width = grpSearch.Width - 43;
            cmbValue.Width = cmbValue.Width - 45;
            gridDetectors.Width = gridDetectors.Width - 42;
        }

        private void cmbFieldType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Cleared first so values of the previous field never mix with those of the new one.
            cmbValue.Items.Clear();
            if (dtDetectors == null || cmbFieldType.SelectedItem == null)
                return;
            // Values come from all rows, not the filtered view, and duplicates are dropped, so
            // each value appears once in first-seen order.
            foreach (DataRow row in dtDetectors.Rows)
            {
                string strValue = row[cmbFieldType.SelectedItem.ToString()].ToString();
                if (!cmbValue.Items.Contains(strValue))
                    cmbValue.Items.Add(strValue);
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            if (dtDetectors == null || cmbFieldType.SelectedItem == null)
                return;
            // Brackets let the "Custom Label" name with its space work in the filter, and single
            // quotes are doubled, so a value of A'1 becomes 'A''1'.
            string strFilter = "[" + cmbFieldType.SelectedItem + "] = '" + cmbValue.Text.Replace("'", "''") + "'";
            // The loop condition is added only while cmbLoop is shown and has a selection.
            if (cmbLoop.Visible && cmbLoop.SelectedItem != null)
                strFilter += " AND [Loop] = '" + cmbLoop.SelectedItem + "'";
            dtDetectors.DefaultView.RowFilter = strFilter;
            // The empty filter stays applied, so the grid stays blank until Show All clears it.
            if (dtDetectors.DefaultView.Count == 0)
                MessageBox.Show(Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.arlMessages[104].ToString(), "FS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void btnShowAll_Click(object sender, EventArgs e)
        {
            if (dtDetectors != null)
                dtDetectors.DefaultView.RowFilter = "";
        }

        private void btnAddDevice_Click(object sender, EventArgs e)
        {
            idetector = 1;
            DeviceSettings.bIsCanadian = bIsCanadianOption;
            // Facp9200 and Facp9050 panels get the DeviceSettings9200 dialog; all other panels get
            // the base one.
            DeviceSettings frm = ((SystemInformation.objFacp is Facp9200) || (SystemInformation.objFacp is Facp9050)) ? new DeviceSettings9200(ref dtDetectors) : new DeviceSettings(ref dtDetectors);
            frm.ShowDialog();
            // Commits whatever the dialog added, so every row's RowState is Unchanged again.
            dtDetectors.AcceptChanges();
        }

        private void gridDetectors_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
                return;
            // Commits a pending cell edit, such as a just-clicked Select box, before the dialog
            // reads the table.
            gridDetectors.EndEdit();
            // While a RowFilter is active the grid index can differ from the table index, so the
            // bound DataRowView is mapped back to its DataRow and that row's position in
            // dtDetectors.
            editDetectors(new ArrayList { dtDetectors.Rows.IndexOf(((DataRowView)gridDetectors.Rows[e.RowIndex].DataBoundItem).Row) });
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            ArrayList alIndex = new ArrayList();
            // A Select cell that was never touched holds null, which Convert.ToBoolean turns into
            // false.
            foreach (DataGridViewRow dgvr in gridDetectors.Rows)
                if (Convert.ToBoolean(dgvr.Cells[ColSelect.Index].Value))
                    alIndex.Add(dtDetectors.Rows.IndexOf(((DataRowView)dgvr.DataBoundItem).Row));
            // Nothing opens when no box is checked.
            if (alIndex.Count > 0)
                editDetectors(alIndex);
        }

        /// <summary>
        /// Opens Device Settings on the given rows of dtDetectors: one row for the single edit, several for Edit Selected Pts.
        /// </summary>
        private void editDetectors(ArrayList alIndex)
        {
            idetector = 1;
            DeviceSettings.bIsCanadian = bIsCanadianOption;
            bool b9200 = (SystemInformation.objFacp is Facp9200) || (SystemInformation.objFacp is Facp9050);
            // A single index uses the one-row constructor; two or more use the ArrayList one.
            DeviceSettings frm = alIndex.Count == 1 ? (b9200 ? new DeviceSettings9200(ref dtDetectors, (int)alIndex[0]) : new DeviceSettings(ref dtDetectors, (int)alIndex[0]))
                : (b9200 ? new DeviceSettings9200(ref dtDetectors, alIndex) : new DeviceSettings(ref dtDetectors, alIndex));
            frm.ShowDialog();
            dtDetectors.AcceptChanges();
            // Redraws the grid so values changed by the dialog show at once.
            gridDetectors.Refresh();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (gridDetectors.CurrentRow == null)
                return;
            if (MessageBox.Show("Do you want to delete the selected Detector(s)?", "Delete Device(s)", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            DataRow row = ((DataRowView)gridDetectors.CurrentRow.DataBoundItem).Row;
            // Turns loop and address into an index in the panel's detector array: address minus 1,
            // plus 159 on loop 2 or 318 on loop 3. Loop 2 address 5 gives 4 + 159 = 163; loop 1
            // address 1 gives 0.
            int iIndex = Convert.ToInt32(row["Address"]) - 1;
            if (Convert.ToInt32(row["Loop"]) == 2)
                iIndex += 159;
            else if (Convert.ToInt32(row["Loop"]) == 3)
                iIndex += 318;
            Device udtDetector = SystemInformation.objFacp.deviceConfigData.detector[iIndex];
            // Only the address, type description and label are cleared; the empty address is what
            // makes FillControls skip this entry later.
            udtDetector.DeviceAddress.strFeatureValue = "";
            udtDetector.DeviceAddress.strFeatureValueDesc = "";
            udtDetector.DeviceTypeDescription.strFeatureValue = "";
            udtDetector.DeviceTypeDescription.strFeatureValueDesc = "";
            udtDetector.CustomLabel.strFeatureValue = "";
            udtDetector.CustomLabel.strFeatureValueDesc = "";
            dtDetectors.Rows.Remove(row);
            // Keeps iCounter at the last index after the removal, and the flag marks the panel
            // data as changed.
            iCounter = dtDetectors.Rows.Count - 1;
            SystemInformation.boolDataChange = true;
        }
    }
}
