/*
 * Moves device settings from the form's controls into the grid table dt, and from dt into the
 * shared panel configuration in SystemInformation.objFacp. updateDataTable builds new rows with
 * fillDeviceRow and inserts them after row iCounter. updateWithEditInfo rewrites row iEditIndex,
 * then narrows iDeviceIndex and iCounter so that updateFacp handles that row alone. updateFacp
 * walks the rows after iDeviceIndex up to iCounter and writes each one into the detector or module
 * array chosen by uctrlDetectors.idetector. Rows must be in dt before updateFacp reads them, and
 * the three int-returning methods report failure as -1 instead of throwing.
 */
using System;
using System.Windows.Forms;

using Honeywell.Zenvefen.PKPlus.Panel;

namespace Honeywell.Zenvefen.PKPlus.GUI
{
    public partial class DeviceSettings : Form
    {
        /// <summary>
        /// Copies the edited grid rows back into the shared panel configuration in
        /// SystemInformation.objFacp. Rows are taken from the one after iDeviceIndex through
        /// iCounter, and iDeviceIndex is left at iCounter afterwards. Returns 0, or -1 when an
        /// exception stops the loop.
        /// </summary>
        /// <summary>
        /// Adds one row to dt per device entered (txtNoOfDevices consecutive addresses from
        /// txtAddress) after the last configured row iCounter (before the blank rows a delete leaves)
        /// and advances iCounter to it. Returns 0, or -1 on bad input.
        /// </summary>
        protected int updateDataTable()
        {
            // Both numbers are parsed before the loop starts. Count or address text that is empty,
            // non-numeric or outside the Int32 range therefore returns -1 with dt and iCounter
            // unchanged.
            try
            {
                // The count box is used only when the multiple-devices option is on and the box is
                // not empty; otherwise one device is added. A count of 0 or less skips the loop,
                // so nothing is added and 0 is still returned. Text made only of spaces counts as
                // not empty and fails to parse.
                int iNoOfDevices = (rdbMultipleDevices.Checked && txtNoOfDevices.Text != "") ? Convert.ToInt32(txtNoOfDevices.Text) : 1;
                // Devices get consecutive addresses starting from this one: address 10 with a
                // count of 3 gives rows with addresses 10, 11 and 12. No range check is made here.
                int iAddress = Convert.ToInt32(txtAddress.Text);
                for (int i = 0; i < iNoOfDevices; i++)
                {
                    // NewRow gives a detached row with dt's columns and their defaults. The row
                    // joins dt only at InsertAt below, so if fillDeviceRow throws, dt does not get
                    // this row.
                    System.Data.DataRow row = dt.NewRow();
                    // Every row added in one call gets the same settings from the form; only the
                    // address differs.
                    fillDeviceRow(row, iAddress + i);
                    // RowId is the row count before this insert. With 5 rows already present,
                    // three new rows get 5, 6 and 7. The value counts rows and is not the insert
                    // position, and it is set only when dt has that column.
                    if (dt.Columns.Contains("RowId"))
                        row["RowId"] = dt.Rows.Count;
                    // Inserting at iCounter + 1 puts the row just after the last configured row,
                    // ahead of any rows after it. A position past the end of the collection
                    // appends the row instead.
                    dt.Rows.InsertAt(row, iCounter + 1);
                    // Advancing iCounter after each insert keeps the next row directly after this
                    // one, so a batch stays in address order. With iCounter at 4 and three
                    // devices, the rows land at 5, 6 and 7, and iCounter ends at 7.
                    iCounter++;
                }
                return 0;
            }
            catch (Exception)
            {
                // If an exception occurs inside the loop, the rows already inserted stay in dt and
                // iCounter still counts them.
                return -1;
            }
        }

        /// <summary>
        /// Writes the form back into row iEditIndex of dt and from there into the configuration.
        /// Returns 0, or -1 on bad input.
        /// </summary>
        protected int updateWithEditInfo()
        {
            try
            {
                // updateFacp takes its last row from iCounter, and iCounter is narrowed to the
                // edited row below. The saved value is put back once the write is done.
                int iSavedCounter = iCounter;
                // The address is read back from the row's own Address cell, not from the address
                // box, so an edit keeps the device's address. Every other column, loop included,
                // is taken from the form.
                fillDeviceRow(dt.Rows[iEditIndex], Convert.ToInt32(dt.Rows[iEditIndex]["Address"]));
                // With iDeviceIndex one below iEditIndex and iCounter equal to it, the loop in
                // updateFacp runs exactly once. For iEditIndex 3, it starts at 2, steps to 3,
                // writes row 3 and stops. iDeviceIndex is left at 3 afterwards and is not
                // restored.
                iDeviceIndex = iEditIndex - 1;
                iCounter = iEditIndex;
                // updateFacp catches its own exceptions and returns -1, so no exception escapes
                // this call. The restore on the next line therefore runs every time iCounter has
                // been changed.
                int iCheck = updateFacp();
                iCounter = iSavedCounter;
                return iCheck;
            }
            catch (Exception)
            {
                // An exception that reaches here comes from fillDeviceRow or from reading row
                // iEditIndex. Both happen before iCounter and iDeviceIndex are touched, so both
                // keep their old values.
                return -1;
            }
        }

        /// <summary>
        /// Sets each column dt has from the matching control, in the texts the grid and updateFacp use.
        /// </summary>
        private void fillDeviceRow(System.Data.DataRow row, int iAddress)
        {
            // Only columns that dt has are filled. A column whose name matches no case below, such
            // as RowId, is left as it was. Names must match exactly, including spaces and letter
            // case, for a value to be set.
            foreach (System.Data.DataColumn column in dt.Columns)
            {
                switch (column.ColumnName)
                {
                    // Loop 2 wins over loop 3 when both are checked, and loop 1 is the fallback
                    // when neither is. The cell therefore always holds "1", "2" or "3".
                    case "Loop": row[column] = rdbLoop2.Checked ? "2" : (rdbLoop3.Checked ? "3" : "1"); break;
                    // The address is stored as text, and updateFacp converts it back with
                    // Convert.ToInt32.
                    case "Address": row[column] = iAddress.ToString(); break;
                    // The type cell holds the combo's display text. updateFacp matches that text
                    // against the type tables' descriptions to find the stored code.
                    case "Type": row[column] = cmbDeviceType.Text; break;
                    case "Custom Label": row[column] = txtCustomLabel.Text; break;
                    case "Z1": row[column] = txtZone1.Text; break;
                    case "Z2": row[column] = txtZone2.Text; break;
                    case "Z3": row[column] = txtZone3.Text; break;
                    case "Z4": row[column] = txtZone4.Text; break;
                    case "Z5": row[column] = txtZone5.Text; break;
                    // Status is written as "Enable" or "Disable", which is the exact text
                    // updateFacp tests for "Enable".
                    case "Status": row[column] = chkDeviceEnabled.Checked ? "Enable" : "Disable"; break;
                    // The module grid's Silenceable cell and the detector grid's Device
                    // Silenceable cell each hold combo text. updateFacp maps only Yes, No and Auto
                    // to stored codes.
                    case "Silenceable": row[column] = cmbDeviceSilenceable.Text; break;
                    case "Device Silenceable": row[column] = cmbSBDeviceSilenceable.Text; break;
                    // bool.ToString gives "True" or "False". updateFacp compares these flag cells
                    // with "True", so each checkbox state round-trips through text.
                    case "WalkTest": row[column] = chkWalkTestable.Checked.ToString(); break;
                    case "Presignal": row[column] = chkPresignalEnabled.Checked.ToString(); break;
                    case "PAS": row[column] = chkPasEnabled.Checked.ToString(); break;
                    case "Verification": row[column] = chkAlarmVerification.Checked.ToString(); break;
                    case "Control Module DelayTimer Enable": row[column] = chkDelayTimerEnabled.Checked.ToString(); break;
                    case "Device Installed": row[column] = chkDeviceInstalled.Checked.ToString(); break;
                    case "MNS Override": row[column] = chkMNSOverride.Checked.ToString(); break;
                    case "Sounder Base Installed": row[column] = chkSBInstalled.Checked.ToString(); break;
                    // Sounder base enable uses Enable/Disable text, while sounder base installed
                    // above uses True/False. updateFacp tests each cell against its own text.
                    case "SounderBase Enabled": row[column] = chkSounderBase.Checked ? "Enable" : "Disable"; break;
                    // The Coding and Volume cells hold display text only. updateFacp takes their
                    // stored codes from the combos' selected indexes.
                    case "Coding": row[column] = cmbCoding.Text; break;
                    case "Volume": row[column] = CmbVolume.Text; break;
                    // Wireless uses the Enable/Disable form, and updateFacp reads it only when dt
                    // has the column.
                    case "Wireless": row[column] = chkWireless.Checked ? "Enable" : "Disable"; break;
                }
            }
        }

        /// <summary>
        /// The rows handled are iDeviceIndex + 1 through iCounter, so the caller must set
        /// iDeviceIndex below iCounter. If it is not below, no row is read, but the change flag is
        /// still set and 0 is returned. Each row's own values come from grid cells. The Coding and
        /// Volume codes, additional info, sounder base zones and CO, heat and photo settings come
        /// from form controls read during the pass. iDeviceIndex stays at the last row reached,
        /// also after an exception.
        /// </summary>
        protected int updateFacp()
        {
            try
            {
              // The change flag is raised before any row is read, so it stays set even if a later
              // row throws and nothing is written.
              SystemInformation.boolDataChange = true;

                    // idetector selects which array the rows go to: 1 writes into the detector
                    // array and 0 into the module array. Any other value writes nothing, but the
                    // change flag above is already set.
                    if (uctrlDetectors.idetector == 1)
                    {
                        // With iDeviceIndex 4 and iCounter 7, the loop writes rows 5, 6 and 7.
                        // Apart from the optional columns tested below, the grid must have Loop,
                        // Address, Type, Device Silenceable, Status, Custom Label, Verification,
                        // WalkTest, Presignal, PAS, Control Module DelayTimer Enable, Device
                        // Installed and Z1 to Z5. A missing column throws and ends the pass with
                        // -1.
                        while (this.iDeviceIndex < this.iCounter)
                        {
                            // The index is advanced before the row is read. Every row read in this
                            // pass is therefore the incremented index, and the last one read is
                            // row iCounter.
                            this.iDeviceIndex++;
                            // Grid addresses are 1-based and the configuration arrays are 0-based,
                            // so one is taken off before the loop offset is added.
                            int iDeviceAddress = Convert.ToInt32(dt.Rows[this.iDeviceIndex]["Address"]);
                            // An address cell of 0 gives slot -1. Any index outside the array
                            // throws, which ends the pass with -1.
                            iDeviceAddress--;
                            // Loops share one flat array in blocks offset by 159. For example,
                            // loop 2 address 5 gives 5 - 1 + 159 = 163, and loop 3 address 1 gives
                            // 0 + 318 = 318. Any loop value other than 2 or 3 gets no offset.
                            if (Convert.ToInt32(dt.Rows[this.iDeviceIndex]["Loop"]) == 2)
                            {
                                iDeviceAddress += 159;
                            }
                            else if (Convert.ToInt32(dt.Rows[this.iDeviceIndex]["Loop"]) == 3)
                            {
                                iDeviceAddress += 318;
                            }
                            // Every feature keeps two strings: strFeatureValueDesc holds the text
                            // shown in the grid and strFeatureValue holds the code stored for the
                            // panel. For loop, address, label and zones the two strings are the
                            // same.
                            SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress].LoopId.strFeatureValueDesc = dt.Rows[this.iDeviceIndex]["Loop"].ToString();
                            // The loop and address fields keep the grid's text, not the computed
                            // slot. Loop 2 address 5 therefore stores "2" and "5" at slot 163.
                            SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress].LoopId.strFeatureValue = dt.Rows[this.iDeviceIndex]["Loop"].ToString();

                            SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress].DeviceAddress.strFeatureValueDesc = dt.Rows[this.iDeviceIndex]["Address"].ToString();
                            SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress].DeviceAddress.strFeatureValue = dt.Rows[this.iDeviceIndex]["Address"].ToString();

                            // Only the display text of the type is set here. The stored type code
                            // is looked up from udtDetectorTypes further down.
                            SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress].DeviceTypeDescription.strFeatureValueDesc = dt.Rows[this.iDeviceIndex]["Type"].ToString();

                            // Optional columns are written only when the grid has them. When a
                            // column is absent, the existing value in the configuration is kept.
                            if (dt.Columns.Contains("SounderBase Enabled"))
                            {
                                // The description keeps the cell text as it is, while the stored
                                // value is reduced to "1" or "0" below.
                                SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress].sounderBase.sounderBaseEnable.strFeatureValueDesc = dt.Rows[this.iDeviceIndex]["SounderBase Enabled"].ToString();
                                // Only the exact text "Enable" maps to "1". Any other text,
                                // including an empty cell, maps to "0".
                                if (dt.Rows[this.iDeviceIndex]["SounderBase Enabled"].ToString() == "Enable")
                                {
                                    SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress].sounderBase.sounderBaseEnable.strFeatureValue = "1";
                                }
                                else
                                {
                                    SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress].sounderBase.sounderBaseEnable.strFeatureValue = "0";
                                }
                            }
                            // This installed value must be stored before the sounder base zone
                            // step further down, because that step reads it back from the
                            // configuration. When the column is absent, that step uses whatever
                            // value the slot already held.
                            if (dt.Columns.Contains("Sounder Base Installed"))
                            {
                                SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress].sounderBase.sounderBaseInstalled.strFeatureValueDesc = dt.Rows[this.iDeviceIndex]["Sounder Base Installed"].ToString();
                                // This check compares against "True", the text a checkbox cell
                                // gives, not against "Enable".
                                if (dt.Rows[this.iDeviceIndex]["Sounder Base Installed"].ToString() == "True")
                                {
                                    SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress].sounderBase.sounderBaseInstalled.strFeatureValue = "1";
                                }
                                else
                                {
                                    SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress].sounderBase.sounderBaseInstalled.strFeatureValue = "0";
                                }
                            }
                            if (dt.Columns.Contains("Wireless"))
                            {
                                SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress].Wireless.strFeatureValueDesc = dt.Rows[this.iDeviceIndex]["Wireless"].ToString();
                                // fillDeviceRow writes Enable or Disable into this cell, which
                                // matches this test.
                                if (dt.Rows[this.iDeviceIndex]["Wireless"].ToString() == "Enable")
                                {
                                    SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress].Wireless.strFeatureValue = "1";
                                }
                                else
                                {
                                    SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress].Wireless.strFeatureValue = "0";
                                }
                            }
                            // The stored coding code is the combo's current SelectedIndex, not a
                            // value from this row. Every row in the pass gets the same code, and
                            // the code is "-1" when nothing is selected. Only the description
                            // comes from the row's cell.
                            if (dt.Columns.Contains("Coding"))
                            {
                                // Coding
                                SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress].Coding.strFeatureValue = cmbCoding.SelectedIndex.ToString();
                                SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress].Coding.strFeatureValueDesc = dt.Rows[this.iDeviceIndex]["Coding"].ToString();
                            }
                            // Volume follows the same rule as Coding: the stored code comes from
                            // CmbVolume.SelectedIndex and the description from the row.
                            if (dt.Columns.Contains("Volume"))
                            {
                                // Volume
                                SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress].Volume.strFeatureValue = CmbVolume.SelectedIndex.ToString();
                                SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress].Volume.strFeatureValueDesc = dt.Rows[this.iDeviceIndex]["Volume"].ToString();
                            }
                            // Device Silenceable
                            SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress].DeviceSilenceable.strFeatureValueDesc = dt.Rows[this.iDeviceIndex]["Device Silenceable"].ToString();
                            // Yes, No and Auto map to 1, 0 and 2. Any other text updates the
                            // description but leaves the previous stored code in place.
                            if (SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress].DeviceSilenceable.strFeatureValueDesc == "Yes")
                            {
                                SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress].DeviceSilenceable.strFeatureValue = "1";
                            }
                            else if (SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress].DeviceSilenceable.strFeatureValueDesc == "No")
                            {
                                SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress].DeviceSilenceable.strFeatureValue = "0";
                            }
                            else if (SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress].DeviceSilenceable.strFeatureValueDesc == "Auto")
                            {
                                SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress].DeviceSilenceable.strFeatureValue = "2";
                            }
                            // Sounder Base DSBZOne
                            if (SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress].sounderBase.sounderBaseInstalled.strFeatureValue == "1")
                            {
                                // When a sounder base is installed, its five zones are copied in
                                // both fields from the form's DSBZone selection. That selection is
                                // the same for every row in the pass.
                                SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress].sounderBase.Zone1.strFeatureValue = DSBZone.Zone1.strFeatureValue;
                                SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress].sounderBase.Zone1.strFeatureValueDesc = DSBZone.Zone1.strFeatureValueDesc;
                                SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress].sounderBase.Zone2.strFeatureValue = DSBZone.Zone2.strFeatureValue;
                                SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress].sounderBase.Zone2.strFeatureValueDesc = DSBZone.Zone2.strFeatureValueDesc;
                                SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress].sounderBase.Zone3.strFeatureValue = DSBZone.Zone3.strFeatureValue;
                                SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress].sounderBase.Zone3.strFeatureValueDesc = DSBZone.Zone3.strFeatureValueDesc;
                                SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress].sounderBase.Zone4.strFeatureValue = DSBZone.Zone4.strFeatureValue;
                                SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress].sounderBase.Zone4.strFeatureValueDesc = DSBZone.Zone4.strFeatureValueDesc;
                                SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress].sounderBase.Zone5.strFeatureValue = DSBZone.Zone5.strFeatureValue;
                                SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress].sounderBase.Zone5.strFeatureValueDesc = DSBZone.Zone5.strFeatureValueDesc;
                            }
                            else
                            {
                                // When there is no sounder base, zone 1 is set to "0" and zones 2
                                // to 5 to empty text, in both fields.
                                SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress].sounderBase.Zone1.strFeatureValue = "0";
                                SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress].sounderBase.Zone1.strFeatureValueDesc = "0";
                                SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress].sounderBase.Zone2.strFeatureValue = string.Empty;
                                SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress].sounderBase.Zone2.strFeatureValueDesc = string.Empty;
                                SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress].sounderBase.Zone3.strFeatureValue = string.Empty;
                                SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress].sounderBase.Zone3.strFeatureValueDesc = string.Empty;
                                SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress].sounderBase.Zone4.strFeatureValue = string.Empty;
                                SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress].sounderBase.Zone4.strFeatureValueDesc = string.Empty;
                                SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress].sounderBase.Zone5.strFeatureValue = string.Empty;
                                SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress].sounderBase.Zone5.strFeatureValueDesc = string.Empty;
                            }
                            // Matches the type text against the table description to get the
                            // stored code. If several entries match, the last one wins. If none
                            // match, the previous code is kept. Null slots in the table are
                            // skipped.
                            for (int iCounter1 = 0; iCounter1 < SystemInformation.objFacp.deviceConfigData.udtDetectorTypes.Length; iCounter1++)
                            {
                                if (SystemInformation.objFacp.deviceConfigData.udtDetectorTypes[iCounter1] != null)
                                {
                                    if (SystemInformation.objFacp.deviceConfigData.udtDetectorTypes[iCounter1].strDesc == dt.Rows[this.iDeviceIndex]["Type"].ToString())
                                    {
                                        SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress].DeviceTypeDescription.strFeatureValue = SystemInformation.objFacp.deviceConfigData.udtDetectorTypes[iCounter1].strVal;
                                    }
                                }
                            }

                            // strStatus holds the cell text once and is used for both the
                            // description and the "Enable" test.
                            String strStatus = dt.Rows[this.iDeviceIndex]["Status"].ToString();
                            SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress].Status.strFeatureValueDesc = strStatus;
                            // Only "Enable" stores "1"; all other status text stores "0".
                            if (strStatus == "Enable")
                            {
                                SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress].Status.strFeatureValue = "1";
                            }
                            else
                            {
                                SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress].Status.strFeatureValue = "0";
                            }

                            SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress].CustomLabel.strFeatureValueDesc = dt.Rows[this.iDeviceIndex]["Custom Label"].ToString();
                            SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress].CustomLabel.strFeatureValue = dt.Rows[this.iDeviceIndex]["Custom Label"].ToString();

                            SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress].AlarmVerificationEnabled.strFeatureValueDesc = dt.Rows[this.iDeviceIndex]["Verification"].ToString();
                            // The flags that follow compare the cell text against "True" exactly.
                            // Any other text, including an empty cell, stores "0".
                            if (SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress].AlarmVerificationEnabled.strFeatureValueDesc == "True")
                            {
                                SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress].AlarmVerificationEnabled.strFeatureValue = "1";
                            }
                            else
                            {
                                SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress].AlarmVerificationEnabled.strFeatureValue = "0";
                            }

                            SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress].DeviceWalktestable.strFeatureValueDesc = dt.Rows[this.iDeviceIndex]["WalkTest"].ToString();
                            if (SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress].DeviceWalktestable.strFeatureValueDesc == "True")
                            {
                                SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress].DeviceWalktestable.strFeatureValue = "1";
                            }
                            else
                            {
                                SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress].DeviceWalktestable.strFeatureValue = "0";
                            }

                            SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress].PreSignalEnabled.strFeatureValueDesc = dt.Rows[this.iDeviceIndex]["Presignal"].ToString();
                            if (SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress].PreSignalEnabled.strFeatureValueDesc == "True")
                            {
                                SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress].PreSignalEnabled.strFeatureValue = "1";
                            }
                            else
                            {
                                SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress].PreSignalEnabled.strFeatureValue = "0";
                            }

                            SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress].PASEnabled.strFeatureValueDesc = dt.Rows[this.iDeviceIndex]["PAS"].ToString();
                            if (SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress].PASEnabled.strFeatureValueDesc == "True")
                            {
                                SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress].PASEnabled.strFeatureValue = "1";
                            }
                            else
                            {
                                SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress].PASEnabled.strFeatureValue = "0";
                            }

                            // The detector's delay timer flag is read from the column named for
                            // the control module delay timer.
                            SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress].Delay_Timer.strFeatureValueDesc = dt.Rows[this.iDeviceIndex]["Control Module DelayTimer Enable"].ToString();
                            if (SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress].Delay_Timer.strFeatureValueDesc == "True")
                            {
                                SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress].Delay_Timer.strFeatureValue = "1";
                            }
                            else
                            {
                                SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress].Delay_Timer.strFeatureValue = "0";
                            }

                            SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress].DeviceInstalled.strFeatureValueDesc = dt.Rows[this.iDeviceIndex]["Device Installed"].ToString();
                            if (SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress].DeviceInstalled.strFeatureValueDesc == "True")
                            {
                                SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress].DeviceInstalled.strFeatureValue = "1";
                            }
                            else
                            {
                                SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress].DeviceInstalled.strFeatureValue = "0";
                            }

                            // Zone cells are copied as text in both fields without any conversion.
                            SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress].Zone1.strFeatureValueDesc = dt.Rows[this.iDeviceIndex]["Z1"].ToString();
                            SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress].Zone1.strFeatureValue = dt.Rows[this.iDeviceIndex]["Z1"].ToString();
                            SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress].Zone2.strFeatureValueDesc = dt.Rows[this.iDeviceIndex]["Z2"].ToString();
                            SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress].Zone2.strFeatureValue = dt.Rows[this.iDeviceIndex]["Z2"].ToString();
                            SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress].Zone3.strFeatureValueDesc = dt.Rows[this.iDeviceIndex]["Z3"].ToString();
                            SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress].Zone3.strFeatureValue = dt.Rows[this.iDeviceIndex]["Z3"].ToString();
                            SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress].Zone4.strFeatureValueDesc = dt.Rows[this.iDeviceIndex]["Z4"].ToString();
                            SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress].Zone4.strFeatureValue = dt.Rows[this.iDeviceIndex]["Z4"].ToString();
                            SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress].Zone5.strFeatureValueDesc = dt.Rows[this.iDeviceIndex]["Z5"].ToString();
                            SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress].Zone5.strFeatureValue = dt.Rows[this.iDeviceIndex]["Z5"].ToString();
                            // The additional info comes from one form text box, so every row in
                            // this pass gets the same text.
                            SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress].AdditionalInfo.strFeatureValue = this.txtAdditionalInfo.Text;

                            // DeviceType "0" marks an entry in the detector array. The module
                            // branch writes "1".
                            SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress].DeviceType.strFeatureValueDesc = "0";
                            SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress].DeviceType.strFeatureValue = "0";
                            #region DetectorCO
                            if (bFireCOCO = true)
                            {
                                // A fresh FireCO object supplies the CO settings. Assigning its CO
                                // part replaces the detector's CO settings as a whole, so the
                                // event and zones stored earlier are dropped before being written
                                // again below.
                                Honeywell.Zenvefen.PKPlus.Panel.FireCO objfireCO = new Honeywell.Zenvefen.PKPlus.Panel.FireCO();
                                // The CO enable flag comes from the chkCO checkbox on the form,
                                // not from the row. A new FireCO is created on each pass of the
                                // loop, so each row is given its own CO part.
                                if (chkCO.Checked)
                                {
                                    // Enabled is stored as "1" with the description "True";
                                    // disabled is stored as "0" with "False".
                                    objfireCO.CO.COEnable.strFeatureValue = "1";
                                    objfireCO.CO.COEnable.strFeatureValueDesc = "True";
                                    SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress].fireCO.CO = objfireCO.CO;
                                }
                                else
                                {
                                    objfireCO.CO.COEnable.strFeatureValue = "0";
                                    objfireCO.CO.COEnable.strFeatureValueDesc = "False";
                                    SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress].fireCO.CO = objfireCO.CO;
                                }
                                if (bCoEvent = true)
                                {
                                    if (cmbEventCO.SelectedItem != null)
                                    {
                                        // The event is stored as the combo index, with the item's
                                        // text as its description. When nothing is selected, the
                                        // fresh object's default event is kept.
                                        SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress].fireCO.CO.COEvent.strFeatureValueDesc = cmbEventCO.SelectedItem.ToString();
                                        // The stored event is the item's zero-based position in
                                        // the combo's item list.
                                        SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress].fireCO.CO.COEvent.strFeatureValue = cmbEventCO.SelectedIndex.ToString();
                                    }
                                }

                                // CO zones come from the form's DCOObj selection and are the same
                                // for every row in this pass.
                                SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress].fireCO.CO.Zone1.strFeatureValue = DCOObj.Zone1.strFeatureValue;
                                SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress].fireCO.CO.Zone1.strFeatureValueDesc = DCOObj.Zone1.strFeatureValueDesc;
                                SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress].fireCO.CO.Zone2.strFeatureValue = DCOObj.Zone2.strFeatureValue;
                                SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress].fireCO.CO.Zone2.strFeatureValueDesc = DCOObj.Zone2.strFeatureValueDesc;
                                SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress].fireCO.CO.Zone3.strFeatureValue = DCOObj.Zone3.strFeatureValue;
                                SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress].fireCO.CO.Zone3.strFeatureValueDesc = DCOObj.Zone3.strFeatureValueDesc;
                                SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress].fireCO.CO.Zone4.strFeatureValue = DCOObj.Zone4.strFeatureValue;
                                SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress].fireCO.CO.Zone4.strFeatureValueDesc = DCOObj.Zone4.strFeatureValueDesc;
                                SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress].fireCO.CO.Zone5.strFeatureValue = DCOObj.Zone5.strFeatureValue;
                                SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress].fireCO.CO.Zone5.strFeatureValueDesc = DCOObj.Zone5.strFeatureValueDesc;
                            }
                            #endregion DetectorCO

                            #region DetectorHeat
                            if (bFireCOHeat = true)
                            {
                                // A separate FireCO is created for the heat part on each row, in
                                // the same way as for CO.
                                Honeywell.Zenvefen.PKPlus.Panel.FireCO objfireHeat = new Honeywell.Zenvefen.PKPlus.Panel.FireCO();
                                // The heat flag comes from chkHeat on the form and applies to
                                // every row in the pass.
                                if (chkHeat.Checked)
                                {
                                    objfireHeat.Heat.HeatEnable.strFeatureValue = "1";
                                    objfireHeat.Heat.HeatEnable.strFeatureValueDesc = "True";
                                    // As with CO, the whole Heat part is replaced by a fresh
                                    // object before its event and zones are written.
                                    SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress].fireCO.Heat = objfireHeat.Heat;
                                }
                                else
                                {
                                    objfireHeat.Heat.HeatEnable.strFeatureValue = "0";
                                    objfireHeat.Heat.HeatEnable.strFeatureValueDesc = "False";
                                    // Clearing the heat event combo stops any event from being
                                    // written below when heat is off. This also clears the
                                    // selection for any rows processed after this one.
                                    cmbEventHeat.SelectedItem = null;
                                    SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress].fireCO.Heat = objfireHeat.Heat;
                                }
                                if (bHeatEvent = true)
                                {
                                    // When heat is off, the combo was cleared just above. This
                                    // test then fails, and the heat part keeps the event of the
                                    // newly created object.
                                    if (cmbEventHeat.SelectedItem != null)
                                    {
                                        SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress].fireCO.Heat.HeatEvent.strFeatureValueDesc = cmbEventHeat.SelectedItem.ToString();
                                        SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress].fireCO.Heat.HeatEvent.strFeatureValue = cmbEventHeat.SelectedIndex.ToString();
                                    }
                                }

                                // Heat zones come from DHeatObj and are shared by all rows in this
                                // pass.
                                SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress].fireCO.Heat.Zone1.strFeatureValue = DHeatObj.Zone1.strFeatureValue;
                                SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress].fireCO.Heat.Zone1.strFeatureValueDesc = DHeatObj.Zone1.strFeatureValueDesc;
                                SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress].fireCO.Heat.Zone2.strFeatureValue = DHeatObj.Zone2.strFeatureValue;
                                SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress].fireCO.Heat.Zone2.strFeatureValueDesc = DHeatObj.Zone2.strFeatureValueDesc;
                                SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress].fireCO.Heat.Zone3.strFeatureValue = DHeatObj.Zone3.strFeatureValue;
                                SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress].fireCO.Heat.Zone3.strFeatureValueDesc = DHeatObj.Zone3.strFeatureValueDesc;
                                SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress].fireCO.Heat.Zone4.strFeatureValue = DHeatObj.Zone4.strFeatureValue;
                                SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress].fireCO.Heat.Zone4.strFeatureValueDesc = DHeatObj.Zone4.strFeatureValueDesc;
                                SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress].fireCO.Heat.Zone5.strFeatureValue = DHeatObj.Zone5.strFeatureValue;
                                SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress].fireCO.Heat.Zone5.strFeatureValueDesc = DHeatObj.Zone5.strFeatureValueDesc;
                            }
                            #endregion DetectorHeat
                            #region DetectorPhoto
                            if (bFireCOPhoto = true)
                            {
                                // Photo follows the same pattern, with its own new FireCO, the
                                // chkPhoto flag and the cmbEventPhoto event.
                                Honeywell.Zenvefen.PKPlus.Panel.FireCO objfirePhoto = new Honeywell.Zenvefen.PKPlus.Panel.FireCO();
                                if (chkPhoto.Checked)
                                {
                                    objfirePhoto.Photo.PhotoEnable.strFeatureValue = "1";
                                    objfirePhoto.Photo.PhotoEnable.strFeatureValueDesc = "True";
                                    // The whole Photo part is replaced by a fresh object, in the
                                    // same way as CO and Heat.
                                    SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress].fireCO.Photo = objfirePhoto.Photo;
                                }
                                else
                                {
                                    objfirePhoto.Photo.PhotoEnable.strFeatureValue = "0";
                                    objfirePhoto.Photo.PhotoEnable.strFeatureValueDesc = "False";
                                    // Clearing the photo event combo stops any event from being
                                    // written when photo is off, and the selection stays cleared
                                    // for the rows that follow.
                                    cmbEventPhoto.SelectedItem = null;
                                    SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress].fireCO.Photo = objfirePhoto.Photo;
                                }
                                if (bPhotoEvent = true)
                                {
                                    // When photo is off, the combo is already cleared, so no event
                                    // is written and the new object's default event stays.
                                    if (cmbEventPhoto.SelectedItem != null)
                                    {
                                        SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress].fireCO.Photo.PhotoEvent.strFeatureValueDesc = cmbEventPhoto.SelectedItem.ToString();
                                        SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress].fireCO.Photo.PhotoEvent.strFeatureValue = cmbEventPhoto.SelectedIndex.ToString();
                                    }
                                }

                                // Photo zones come from DPhotoObj and are shared by all rows in
                                // this pass.
                                SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress].fireCO.Photo.Zone1.strFeatureValue = DPhotoObj.Zone1.strFeatureValue;
                                SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress].fireCO.Photo.Zone1.strFeatureValueDesc = DPhotoObj.Zone1.strFeatureValueDesc;
                                SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress].fireCO.Photo.Zone2.strFeatureValue = DPhotoObj.Zone2.strFeatureValue;
                                SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress].fireCO.Photo.Zone2.strFeatureValueDesc = DPhotoObj.Zone2.strFeatureValueDesc;
                                SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress].fireCO.Photo.Zone3.strFeatureValue = DPhotoObj.Zone3.strFeatureValue;
                                SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress].fireCO.Photo.Zone3.strFeatureValueDesc = DPhotoObj.Zone3.strFeatureValueDesc;
                                SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress].fireCO.Photo.Zone4.strFeatureValue = DPhotoObj.Zone4.strFeatureValue;
                                SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress].fireCO.Photo.Zone4.strFeatureValueDesc = DPhotoObj.Zone4.strFeatureValueDesc;
                                SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress].fireCO.Photo.Zone5.strFeatureValue = DPhotoObj.Zone5.strFeatureValue;
                                SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress].fireCO.Photo.Zone5.strFeatureValueDesc = DPhotoObj.Zone5.strFeatureValueDesc;
                            }
                            #endregion DetectorPhoto
    
                        }
                    }
                    else if (uctrlDetectors.idetector == 0)
                    {

                        // strStatus is reused, first for the status text and then for the
                        // silenceable text.
                        String strStatus;
                        // The range matches the detector loop: rows iDeviceIndex + 1 through
                        // iCounter, with iDeviceIndex ending at the last row reached.
                        while (this.iDeviceIndex < this.iCounter)
                        {
                            this.iDeviceIndex++;
                            // Modules use the same address mapping as detectors: address - 1, plus
                            // 159 for loop 2 or 318 for loop 3.
                            int iDeviceAddress = Convert.ToInt32(dt.Rows[this.iDeviceIndex]["Address"]);
                            // As for detectors, address 0 gives slot -1. An index outside the
                            // module array throws, which ends the pass with -1.
                            iDeviceAddress--;
                            if (Convert.ToInt32(dt.Rows[this.iDeviceIndex]["Loop"]) == 2)
                            {
                                iDeviceAddress += 159;
                            }
                            else if (Convert.ToInt32(dt.Rows[this.iDeviceIndex]["Loop"]) == 3)
                            {
                                iDeviceAddress += 318;
                            }
                            // Apart from the optional Wireless column, the module grid must have
                            // Loop, Address, Type, Status, Custom Label, Silenceable, WalkTest,
                            // Presignal, PAS, Control Module DelayTimer Enable, Device Installed
                            // and Z1 to Z5. It must also have MNS Override unless the panel is
                            // Facp9050 or FacpES50. A missing column throws and ends the pass with
                            // -1.
                            SystemInformation.objFacp.deviceConfigData.module[iDeviceAddress].LoopId.strFeatureValueDesc = dt.Rows[this.iDeviceIndex]["Loop"].ToString();
                            SystemInformation.objFacp.deviceConfigData.module[iDeviceAddress].LoopId.strFeatureValue = dt.Rows[this.iDeviceIndex]["Loop"].ToString();

                            SystemInformation.objFacp.deviceConfigData.module[iDeviceAddress].DeviceAddress.strFeatureValueDesc = dt.Rows[this.iDeviceIndex]["Address"].ToString();
                            SystemInformation.objFacp.deviceConfigData.module[iDeviceAddress].DeviceAddress.strFeatureValue = dt.Rows[this.iDeviceIndex]["Address"].ToString();

                            // Only the description comes from the cell here; the code is set by
                            // the table lookup that follows.
                            SystemInformation.objFacp.deviceConfigData.module[iDeviceAddress].DeviceTypeDescription.strFeatureValueDesc = dt.Rows[this.iDeviceIndex]["Type"].ToString();
                            // The module type code is looked up in udtModuleTypes in the same way.
                            // The last match wins, and with no match the previous code is kept.
                            for (int iCounter1 = 0; iCounter1 < SystemInformation.objFacp.deviceConfigData.udtModuleTypes.Length; iCounter1++)
                            {
                                if (SystemInformation.objFacp.deviceConfigData.udtModuleTypes[iCounter1] != null)
                                {
                                    if (SystemInformation.objFacp.deviceConfigData.udtModuleTypes[iCounter1].strDesc == dt.Rows[this.iDeviceIndex]["Type"].ToString())
                                    {
                                        SystemInformation.objFacp.deviceConfigData.module[iDeviceAddress].DeviceTypeDescription.strFeatureValue = SystemInformation.objFacp.deviceConfigData.udtModuleTypes[iCounter1].strVal;
                                    }
                                }
                            }

                            // Status maps the same way as for detectors: "Enable" stores "1" and
                            // any other text stores "0".
                            strStatus = dt.Rows[this.iDeviceIndex]["Status"].ToString();
                            SystemInformation.objFacp.deviceConfigData.module[iDeviceAddress].Status.strFeatureValueDesc = dt.Rows[this.iDeviceIndex]["Status"].ToString();
                            if (strStatus == "Enable")
                            {
                                SystemInformation.objFacp.deviceConfigData.module[iDeviceAddress].Status.strFeatureValue = "1";
                            }
                            else
                            {
                                SystemInformation.objFacp.deviceConfigData.module[iDeviceAddress].Status.strFeatureValue = "0";
                            }

                            SystemInformation.objFacp.deviceConfigData.module[iDeviceAddress].CustomLabel.strFeatureValueDesc = dt.Rows[this.iDeviceIndex]["Custom Label"].ToString();
                            SystemInformation.objFacp.deviceConfigData.module[iDeviceAddress].CustomLabel.strFeatureValue = dt.Rows[this.iDeviceIndex]["Custom Label"].ToString();

                            // The module grid names this column "Silenceable", not "Device
                            // Silenceable" as in the detector grid. Text other than Yes, No or
                            // Auto keeps the previous stored code.
                            strStatus = dt.Rows[this.iDeviceIndex]["Silenceable"].ToString();
                            SystemInformation.objFacp.deviceConfigData.module[iDeviceAddress].DeviceSilenceable.strFeatureValueDesc = dt.Rows[this.iDeviceIndex]["Silenceable"].ToString();
                            if (strStatus == "Yes")
                                SystemInformation.objFacp.deviceConfigData.module[iDeviceAddress].DeviceSilenceable.strFeatureValue = "1";
                            else if (strStatus == "No")
                                SystemInformation.objFacp.deviceConfigData.module[iDeviceAddress].DeviceSilenceable.strFeatureValue = "0";
                            else if (strStatus == "Auto")
                                SystemInformation.objFacp.deviceConfigData.module[iDeviceAddress].DeviceSilenceable.strFeatureValue = "2";

                            // The module flags below test the cell text directly. "True" stores
                            // "1", and any other text, including an empty cell, stores "0".
                            SystemInformation.objFacp.deviceConfigData.module[iDeviceAddress].DeviceWalktestable.strFeatureValueDesc = dt.Rows[this.iDeviceIndex]["WalkTest"].ToString();
                            if (dt.Rows[this.iDeviceIndex]["WalkTest"].ToString() == "True")
                            {
                                SystemInformation.objFacp.deviceConfigData.module[iDeviceAddress].DeviceWalktestable.strFeatureValue = "1";
                            }
                            else
                            {
                                SystemInformation.objFacp.deviceConfigData.module[iDeviceAddress].DeviceWalktestable.strFeatureValue = "0";
                            }

                            SystemInformation.objFacp.deviceConfigData.module[iDeviceAddress].PreSignalEnabled.strFeatureValueDesc = dt.Rows[this.iDeviceIndex]["Presignal"].ToString();
                            if (dt.Rows[this.iDeviceIndex]["Presignal"].ToString() == "True")
                            {
                                SystemInformation.objFacp.deviceConfigData.module[iDeviceAddress].PreSignalEnabled.strFeatureValue = "1";
                            }
                            else
                            {
                                SystemInformation.objFacp.deviceConfigData.module[iDeviceAddress].PreSignalEnabled.strFeatureValue = "0";
                            }

                            SystemInformation.objFacp.deviceConfigData.module[iDeviceAddress].PASEnabled.strFeatureValueDesc = dt.Rows[this.iDeviceIndex]["PAS"].ToString();
                            if (dt.Rows[this.iDeviceIndex]["PAS"].ToString() == "True")
                            {
                                SystemInformation.objFacp.deviceConfigData.module[iDeviceAddress].PASEnabled.strFeatureValue = "1";
                            }
                            else
                            {
                                SystemInformation.objFacp.deviceConfigData.module[iDeviceAddress].PASEnabled.strFeatureValue = "0";
                            }

                            // The module delay timer reads the same column name as the detector
                            // branch and is compared against "True".
                            SystemInformation.objFacp.deviceConfigData.module[iDeviceAddress].Delay_Timer.strFeatureValueDesc = dt.Rows[this.iDeviceIndex]["Control Module DelayTimer Enable"].ToString();
                            if (dt.Rows[this.iDeviceIndex]["Control Module DelayTimer Enable"].ToString() == "True")
                            {
                                SystemInformation.objFacp.deviceConfigData.module[iDeviceAddress].Delay_Timer.strFeatureValue = "1";
                            }
                            else
                            {
                                SystemInformation.objFacp.deviceConfigData.module[iDeviceAddress].Delay_Timer.strFeatureValue = "0";
                            }

                            SystemInformation.objFacp.deviceConfigData.module[iDeviceAddress].DeviceInstalled.strFeatureValueDesc = dt.Rows[this.iDeviceIndex]["Device Installed"].ToString();
                            if (dt.Rows[this.iDeviceIndex]["Device Installed"].ToString() == "True")
                            {
                                SystemInformation.objFacp.deviceConfigData.module[iDeviceAddress].DeviceInstalled.strFeatureValue = "1";
                            }
                            else
                            {
                                SystemInformation.objFacp.deviceConfigData.module[iDeviceAddress].DeviceInstalled.strFeatureValue = "0";
                            }
                            // The MNS Override column is read only for panel types other than
                            // Facp9050 and FacpES50. For those two types, the value already in the
                            // configuration is kept.
                            if (!(SystemInformation.objFacp is Facp9050) && !(SystemInformation.objFacp is FacpES50))
                            {
                                SystemInformation.objFacp.deviceConfigData.module[iDeviceAddress].MNSOverride.strFeatureValueDesc = dt.Rows[this.iDeviceIndex]["MNS Override"].ToString();
                                if (dt.Rows[this.iDeviceIndex]["MNS Override"].ToString() == "True")
                                {
                                    SystemInformation.objFacp.deviceConfigData.module[iDeviceAddress].MNSOverride.strFeatureValue = "1";
                                }
                                else
                                {
                                    SystemInformation.objFacp.deviceConfigData.module[iDeviceAddress].MNSOverride.strFeatureValue = "0";
                                }
                            }
                            // Wireless is optional for modules as well. "Enable" stores "1", other
                            // text stores "0", and a missing column keeps the old value.
                            if (dt.Columns.Contains("Wireless"))
                            {
                                SystemInformation.objFacp.deviceConfigData.module[iDeviceAddress].Wireless.strFeatureValueDesc = dt.Rows[this.iDeviceIndex]["Wireless"].ToString();
                                if (dt.Rows[this.iDeviceIndex]["Wireless"].ToString() == "Enable")
                                {
                                    SystemInformation.objFacp.deviceConfigData.module[iDeviceAddress].Wireless.strFeatureValue = "1";
                                }
                                else
                                {
                                    SystemInformation.objFacp.deviceConfigData.module[iDeviceAddress].Wireless.strFeatureValue = "0";
                                }
                            }
                            // Module zones are copied as text into both fields, as for detectors.
                            SystemInformation.objFacp.deviceConfigData.module[iDeviceAddress].Zone1.strFeatureValueDesc = dt.Rows[this.iDeviceIndex]["Z1"].ToString();
                            SystemInformation.objFacp.deviceConfigData.module[iDeviceAddress].Zone1.strFeatureValue = dt.Rows[this.iDeviceIndex]["Z1"].ToString();
                            SystemInformation.objFacp.deviceConfigData.module[iDeviceAddress].Zone2.strFeatureValueDesc = dt.Rows[this.iDeviceIndex]["Z2"].ToString();
                            SystemInformation.objFacp.deviceConfigData.module[iDeviceAddress].Zone2.strFeatureValue = dt.Rows[this.iDeviceIndex]["Z2"].ToString();
                            SystemInformation.objFacp.deviceConfigData.module[iDeviceAddress].Zone3.strFeatureValueDesc = dt.Rows[this.iDeviceIndex]["Z3"].ToString();
                            SystemInformation.objFacp.deviceConfigData.module[iDeviceAddress].Zone3.strFeatureValue = dt.Rows[this.iDeviceIndex]["Z3"].ToString();
                            SystemInformation.objFacp.deviceConfigData.module[iDeviceAddress].Zone4.strFeatureValueDesc = dt.Rows[this.iDeviceIndex]["Z4"].ToString();
                            SystemInformation.objFacp.deviceConfigData.module[iDeviceAddress].Zone4.strFeatureValue = dt.Rows[this.iDeviceIndex]["Z4"].ToString();
                            SystemInformation.objFacp.deviceConfigData.module[iDeviceAddress].Zone5.strFeatureValueDesc = dt.Rows[this.iDeviceIndex]["Z5"].ToString();
                            SystemInformation.objFacp.deviceConfigData.module[iDeviceAddress].Zone5.strFeatureValue = dt.Rows[this.iDeviceIndex]["Z5"].ToString();
                            // For modules the form text is written to the description field only;
                            // the stored value is not changed.
                            SystemInformation.objFacp.deviceConfigData.module[iDeviceAddress].AdditionalInfo.strFeatureValueDesc = this.txtAdditionalInfo.Text;

                            // DeviceType "1" marks an entry in the module array, where detectors
                            // use "0".
                            SystemInformation.objFacp.deviceConfigData.module[iDeviceAddress].DeviceType.strFeatureValueDesc = "1";
                            SystemInformation.objFacp.deviceConfigData.module[iDeviceAddress].DeviceType.strFeatureValue = "1";
                        }
                    }
                    // 0 is returned whenever no exception occurred, including when no row was in
                    // range or idetector was neither 0 nor 1.
                    return 0;
                }
                catch (Exception)
                {
                    // Any exception ends the pass early. Rows handled before the failure stay
                    // written.
                    return -1;
                }
        }
    }
}
