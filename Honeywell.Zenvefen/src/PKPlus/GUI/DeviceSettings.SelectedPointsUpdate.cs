/*
 * Copies the values edited on the form into every selected device. Each change goes both to a row
 * of dt and to the matching entry of the panel's detector or module configuration array. The
 * method first turns each selected row's loop and address into a flat array index. It keeps those
 * indices in a list that lines up by position with arrDeviceIndex. It then uses
 * uctrlDetectors.idetector to choose the detector or the module path, maps the chosen type text to
 * a category value, and asks for the type change once. Inside the per-device loop, each feature is
 * written only when its b-flag field on the form is set, and any exception ends the call with -1.
 */
using System;
using System.Windows.Forms;
using System.Collections;



namespace Honeywell.Zenvefen.PKPlus.GUI
{
    #region Device Settings
    public partial class DeviceSettings : Form
    {  
        /// <summary>
        /// Updates the selected points with edit info.
        /// </summary>
        /// <returns>1 on success, -1 on failure</returns>
        private int updateSelectedPtsWithEditInfo()
        {
            // Any exception in the body ends in the catch below with -1. Rows and devices already
            // written by then keep their new values, because nothing is rolled back.
            try
            {
                // The prompt text is built once and used by whichever branch runs. It is shown
                // only when bDeviceType is set when the branch starts. Its Yes or No answer
                // decides whether the type fields are written for all of the selected devices or
                // for none of them.
                string strMsg = "You have requested to change the Device Type. "
                           + "This request will change the Device Type for the group of selected devices. "
                           + "Do you want to change the Device type for the group of selected devices?";

                // Holds one configuration-array index per selected row. It is filled in the same
                // order as arrDeviceIndex, so position m in both lists refers to the same device.
                ArrayList arrInHex = new ArrayList();                
                
                // Starts empty and is filled only by the type-table lookup in the chosen branch.
                // It is read inside the per-device loop but never changed there, so every selected
                // device receives the same category value.
                string strCategoryVal = "";

                // Declared outside the foreach so the last computed index is still available after
                // the loop, where both branches use it directly. If arrDeviceIndex is empty, the
                // foreach does nothing and iAddr keeps its starting value of 0.
                int iAddr = 0;


                // Turns each selected row's 1-based loop address into a flat index across loops.
                // For example, loop 2 address 5 gives 5 - 1 + 159 = 163, and loop 3 address 1
                // gives 0 + 318 = 318.
                foreach (int i in arrDeviceIndex)
                {
                    // Each element of arrDeviceIndex is used as a position in dt.Rows. A position
                    // outside the table, or an Address cell that Convert.ToInt32 cannot convert
                    // (for example DBNull), throws here. That happens before the data-changed flag
                    // or any device value is written, so a failure at this point leaves everything
                    // as it was.
                    iAddr = Convert.ToInt32(dt.Rows[i]["Address"]);
                    // The stored address counts from 1. Subtracting one puts address 1 at index 0
                    // within its loop's block, and the offset added next moves the block for loops
                    // 2 and 3.
                    iAddr -= 1;
                    // Only loops 2 and 3 get an offset. Any other loop value keeps the zero-based
                    // address unchanged.
                    if (Convert.ToInt32(dt.Rows[i]["Loop"]) == 2)
                    {
                        // Example at the upper end: loop 2 address 159 gives 158 + 159 = 317. That
                        // is one below the first index reached by loop 3, so with addresses from 1
                        // to 159 the loop 2 and loop 3 ranges do not overlap.
                        iAddr += 159;
                    }
                    else if (Convert.ToInt32(dt.Rows[i]["Loop"]) == 3)
                    {
                        // The loop 3 offset is twice the loop 2 offset. Loop 3 address 159 gives
                        // 158 + 318 = 476, the highest index these rules produce for addresses up
                        // to 159.
                        iAddr += 318;
                    }
                    // After this loop, iAddr still holds the index of the last selected row. Later
                    // code reads it outside the per-device loop.
                    arrInHex.Add(iAddr);
                }


                // The data-changed flag is set before any value is written, and it stays set even
                // if the method later returns -1.
                SystemInformation.boolDataChange = true;

                // idetector picks which configuration array is edited: 1 means detectors and 0
                // means modules. Any other value changes nothing and still returns 1.
                if (uctrlDetectors.idetector == 1)
                {
                    // Maps the chosen type description to its stored category value. If nothing
                    // matches, strCategoryVal stays empty, and that empty value is what gets
                    // written as the type value.
                    Honeywell.Zenvefen.PKPlus.Panel.Default[] destypes = SystemInformation.objFacp.deviceConfigData.udtDetectorTypes;
                    // Linear scan of the detector type table. The first entry whose description
                    // equals the combo text wins, so if two entries share a description, the
                    // earlier entry's value is used.
                    for (int i = 0; i < destypes.Length; i++)
                    {
                        // The comparison is an exact, case-sensitive string match against strDesc.
                        // With no combo selection the test fails for every entry, and the scan
                        // ends with strCategoryVal still empty.
                        if (cmbDeviceType.SelectedItem != null && cmbDeviceType.SelectedItem.ToString() == destypes[i].strDesc)
                        {
                            // Only strVal is taken from the table. The description written to each
                            // device later is the combo text, which at this point equals strDesc
                            // because of the match.
                            strCategoryVal = destypes[i].strVal;
                            break;
                        }
                    }

                    // The confirmation is asked once for the whole group, not once per device. A
                    // "No" clears bDeviceType on the form, so the type is also skipped on later
                    // calls until something sets the flag again.
                    if (bDeviceType == true)
                    {
                        // The message box is modal, so the device loop does not start until the
                        // user answers. It is shown even when the type combo has no selection. In
                        // that case a Yes leads to a ToString call on a null item inside the loop,
                        // which throws, and the catch returns -1.
                        if (MessageBox.Show(strMsg, "Edit", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            // A Yes leaves the flag set, so each pass of the loop below writes the
                            // new type for its device.
                            bDeviceType = true;
                        }
                        else
                        {
                            // Declining stops only the type change. All other flagged fields in
                            // the loop are still written for every selected device.
                            bDeviceType = false;
                        }
                    }

                    // Each block below runs only when its b-flag is set. Later blocks can
                    // overwrite fields that earlier blocks wrote, so changing their order changes
                    // the result.
                    for (int m = 0; m < arrDeviceIndex.Count; m++)
                    {
                        // The flag is not changed inside the loop, so it has the same value on
                        // every pass. The type change is therefore applied to all selected devices
                        // or to none of them.
                        if (bDeviceType == true)
                        {
                            // The table cell gets the combo item itself, while the configuration
                            // gets its text and the mapped category value.
                            dt.Rows[Convert.ToInt32(arrDeviceIndex[m])]["Type"] = cmbDeviceType.SelectedItem;
                            // The configuration writes use arrInHex[m], the flat index computed
                            // for the same position m as the table row. If that index is outside
                            // the detector array, the write throws and the catch returns -1, and
                            // the devices before m keep their new values.
                            SystemInformation.objFacp.deviceConfigData.detector[Convert.ToInt32(arrInHex[m])].DeviceTypeDescription.strFeatureValueDesc = cmbDeviceType.SelectedItem.ToString();
                            SystemInformation.objFacp.deviceConfigData.detector[Convert.ToInt32(arrInHex[m])].DeviceTypeDescription.strFeatureValue = strCategoryVal;
                        }                        

                        // The custom label text is copied unchanged into the cell, the description
                        // and the value. After this block all three hold the same string, and an
                        // empty text box clears the label on every selected device.
                        if (bCustomLabel == true)
                        {
                            dt.Rows[Convert.ToInt32(arrDeviceIndex[m])]["Custom Label"] = this.txtCustomLabel.Text;
                            SystemInformation.objFacp.deviceConfigData.detector[Convert.ToInt32(arrInHex[m])].CustomLabel.strFeatureValueDesc = this.txtCustomLabel.Text;
                            SystemInformation.objFacp.deviceConfigData.detector[Convert.ToInt32(arrInHex[m])].CustomLabel.strFeatureValue = this.txtCustomLabel.Text;
                        }

                        // When coding is cleared, the description becomes empty but the stored
                        // value becomes "0" rather than empty.
                        if (bCoding == true)
                        {
                            // A selected item whose text is empty counts as no selection. It goes
                            // to the clearing branch, just like a combo with nothing selected.
                            if (cmbCoding.SelectedItem != null && !string.IsNullOrEmpty(cmbCoding.SelectedItem.ToString()))
                            {
                                // The cell receives the item object itself, while the
                                // configuration fields receive its text and its zero-based
                                // position. For example, with the third coding item selected, the
                                // description is that item's text and the value is "2".
                                dt.Rows[Convert.ToInt32(arrDeviceIndex[m])]["Coding"] = cmbCoding.SelectedItem;
                                SystemInformation.objFacp.deviceConfigData.detector[Convert.ToInt32(arrInHex[m])].Coding.strFeatureValueDesc = cmbCoding.SelectedItem.ToString();
                                // The stored value is the combo's position, not its text, so
                                // reordering the combo items changes what is saved.
                                SystemInformation.objFacp.deviceConfigData.detector[Convert.ToInt32(arrInHex[m])].Coding.strFeatureValue = cmbCoding.SelectedIndex.ToString();
                            }
                            else
                            {
                                // This branch also runs when bCoding is set and the combo is
                                // empty. Applying with no coding chosen therefore clears coding on
                                // every selected device instead of leaving it alone.
                                dt.Rows[Convert.ToInt32(arrDeviceIndex[m])]["Coding"] = string.Empty;
                                SystemInformation.objFacp.deviceConfigData.detector[Convert.ToInt32(arrInHex[m])].Coding.strFeatureValueDesc = string.Empty;
                                SystemInformation.objFacp.deviceConfigData.detector[Convert.ToInt32(arrInHex[m])].Coding.strFeatureValue = "0";
                            }                            
                        }

                        // Same rule as coding: the stored value is the item's position, and a
                        // missing selection stores "0".
                        if (bVolume == true)
                        {
                            // Volume reads CmbVolume, a different control from cmbCoding, and uses
                            // the same test. An item with blank text counts as no selection and
                            // clears the volume.
                            if (CmbVolume.SelectedItem != null && !string.IsNullOrEmpty(CmbVolume.SelectedItem.ToString()))
                            {
                                dt.Rows[Convert.ToInt32(arrDeviceIndex[m])]["Volume"] = this.CmbVolume.SelectedItem;
                                SystemInformation.objFacp.deviceConfigData.detector[Convert.ToInt32(arrInHex[m])].Volume.strFeatureValueDesc = this.CmbVolume.SelectedItem.ToString();
                                // The first volume item stores "0", the same value the clearing
                                // branch writes. The stored value alone cannot tell the first item
                                // from a cleared volume; only the description differs.
                                SystemInformation.objFacp.deviceConfigData.detector[Convert.ToInt32(arrInHex[m])].Volume.strFeatureValue = this.CmbVolume.SelectedIndex.ToString();
                            }
                            else
                            {
                                dt.Rows[Convert.ToInt32(arrDeviceIndex[m])]["Volume"] = string.Empty;
                                SystemInformation.objFacp.deviceConfigData.detector[Convert.ToInt32(arrInHex[m])].Volume.strFeatureValueDesc = string.Empty;
                                SystemInformation.objFacp.deviceConfigData.detector[Convert.ToInt32(arrInHex[m])].Volume.strFeatureValue = "0";
                            }                            
                        }

                        // bDeviceSilence is a string flag, and only the exact text "Yes" enables
                        // this block. A selection other than Yes, No or Auto leaves the device
                        // unchanged.
                        if (bDeviceSilence == "Yes")
                        {
                            // Silenceable is mapped Yes to 1, No to 0 and Auto to 2.
                            if (cmbSBDeviceSilenceable.SelectedItem != null && cmbSBDeviceSilenceable.SelectedItem.ToString() == "Yes")
                            {
                                // The cell, description and value are fixed strings for each
                                // choice. The combo text must exactly match Yes, No or Auto,
                                // including case, for any of these branches to run.
                                dt.Rows[Convert.ToInt32(arrDeviceIndex[m])]["Device Silenceable"] = "Yes";
                                SystemInformation.objFacp.deviceConfigData.detector[Convert.ToInt32(arrInHex[m])].DeviceSilenceable.strFeatureValueDesc = "Yes";
                                SystemInformation.objFacp.deviceConfigData.detector[Convert.ToInt32(arrInHex[m])].DeviceSilenceable.strFeatureValue = "1";
                            }
                            else if (cmbSBDeviceSilenceable.SelectedItem != null && cmbSBDeviceSilenceable.SelectedItem.ToString() == "No")
                            {
                                dt.Rows[Convert.ToInt32(arrDeviceIndex[m])]["Device Silenceable"] = "No";
                                SystemInformation.objFacp.deviceConfigData.detector[Convert.ToInt32(arrInHex[m])].DeviceSilenceable.strFeatureValueDesc = "No";
                                SystemInformation.objFacp.deviceConfigData.detector[Convert.ToInt32(arrInHex[m])].DeviceSilenceable.strFeatureValue = "0";
                            }
                            else if (cmbSBDeviceSilenceable.SelectedItem != null && cmbSBDeviceSilenceable.SelectedItem.ToString() == "Auto")
                            {
                                // The Auto choice writes "2". The values here come from fixed text
                                // matches and not from the combo position, so reordering the combo
                                // items does not change what is stored.
                                dt.Rows[Convert.ToInt32(arrDeviceIndex[m])]["Device Silenceable"] = "Auto";
                                SystemInformation.objFacp.deviceConfigData.detector[Convert.ToInt32(arrInHex[m])].DeviceSilenceable.strFeatureValueDesc = "Auto";
                                SystemInformation.objFacp.deviceConfigData.detector[Convert.ToInt32(arrInHex[m])].DeviceSilenceable.strFeatureValue = "2";
                            }
                        }

                        // This block runs after the coding and volume blocks, so its coding and
                        // volume values win over theirs.
                        if (bSounderBaseEnabled == true)
                         {
                            // Sounder base and wireless are treated as mutually exclusive. The
                            // sounder base is enabled only when wireless is unchecked, and
                            // enabling it forces wireless off.
                            if (this.chkSounderBase.Checked == true && this.chkWireless.Checked == false)
                            {
                                // The three sounder base enable fields are written first. The
                                // coding, volume and wireless writes after them in this branch
                                // then overwrite what earlier blocks in this pass set for the same
                                // device.
                                dt.Rows[Convert.ToInt32(arrDeviceIndex[m])]["SounderBase Enabled"] = "Enable";
                                SystemInformation.objFacp.deviceConfigData.detector[Convert.ToInt32(arrInHex[m])].sounderBase.sounderBaseEnable.strFeatureValueDesc = "Enable";
                                SystemInformation.objFacp.deviceConfigData.detector[Convert.ToInt32(arrInHex[m])].sounderBase.sounderBaseEnable.strFeatureValue = "1";
                                // Coding and volume are taken only from a combo with a selection
                                // (none while Installed is unticked); otherwise they stay as they were.
                                if (this.cmbCoding.SelectedItem != null)
                                {
                                    // Unlike the bCoding block, the cell gets the item's text
                                    // instead of the item. A selected item with empty text is
                                    // still copied here, because only null is tested.
                                    dt.Rows[Convert.ToInt32(arrDeviceIndex[m])]["Coding"] = this.cmbCoding.SelectedItem.ToString();
                                    SystemInformation.objFacp.deviceConfigData.detector[Convert.ToInt32(arrInHex[m])].Coding.strFeatureValue = this.cmbCoding.SelectedIndex.ToString();
                                    SystemInformation.objFacp.deviceConfigData.detector[Convert.ToInt32(arrInHex[m])].Coding.strFeatureValueDesc = this.cmbCoding.SelectedItem.ToString();
                                }
                                // Only null is tested, so an empty-text volume item is written as
                                // it is. The bVolume block would have cleared it instead.
                                if (this.CmbVolume.SelectedItem != null)
                                {
                                    dt.Rows[Convert.ToInt32(arrDeviceIndex[m])]["Volume"] = this.CmbVolume.SelectedItem.ToString();
                                    SystemInformation.objFacp.deviceConfigData.detector[Convert.ToInt32(arrInHex[m])].Volume.strFeatureValue = this.CmbVolume.SelectedIndex.ToString();
                                    SystemInformation.objFacp.deviceConfigData.detector[Convert.ToInt32(arrInHex[m])].Volume.strFeatureValueDesc = this.CmbVolume.SelectedItem.ToString();
                                }
                                // Wireless is forced off for this device. If bWireless is also
                                // set, its block runs later in the same pass and rewrites Wireless
                                // from the checkboxes; with wireless unchecked, which is needed to
                                // reach this branch, it writes "Disable" again.
                                dt.Rows[Convert.ToInt32(arrDeviceIndex[m])]["Wireless"] = "Disable";
                                SystemInformation.objFacp.deviceConfigData.detector[Convert.ToInt32(arrInHex[m])].Wireless.strFeatureValueDesc = "Disable";
                                SystemInformation.objFacp.deviceConfigData.detector[Convert.ToInt32(arrInHex[m])].Wireless.strFeatureValue = "0";
                            }
                            else
                            {
                                // This branch runs whenever the sounder base box is unchecked or
                                // the wireless box is checked. Checking both boxes therefore
                                // disables the sounder base and clears coding and volume.
                                dt.Rows[Convert.ToInt32(arrDeviceIndex[m])]["SounderBase Enabled"] = "Disable";
                                SystemInformation.objFacp.deviceConfigData.detector[Convert.ToInt32(arrInHex[m])].sounderBase.sounderBaseEnable.strFeatureValueDesc = "Disable";
                                SystemInformation.objFacp.deviceConfigData.detector[Convert.ToInt32(arrInHex[m])].sounderBase.sounderBaseEnable.strFeatureValue = "0";
                                // Coding and volume are cleared the same way as in the
                                // empty-selection branches above: empty cell, empty description
                                // and the value "0".
                                dt.Rows[Convert.ToInt32(arrDeviceIndex[m])]["Coding"] = string.Empty;
                                SystemInformation.objFacp.deviceConfigData.detector[Convert.ToInt32(arrInHex[m])].Coding.strFeatureValueDesc = string.Empty;
                                SystemInformation.objFacp.deviceConfigData.detector[Convert.ToInt32(arrInHex[m])].Coding.strFeatureValue = "0";
                                dt.Rows[Convert.ToInt32(arrDeviceIndex[m])]["Volume"] = string.Empty;
                                SystemInformation.objFacp.deviceConfigData.detector[Convert.ToInt32(arrInHex[m])].Volume.strFeatureValueDesc = string.Empty;
                                SystemInformation.objFacp.deviceConfigData.detector[Convert.ToInt32(arrInHex[m])].Volume.strFeatureValue = "0";
                            }
                         }

                        // The installed flag is written separately from the enable result. A
                        // device can end with the sounder base disabled but marked installed when
                        // the two flags and checkboxes disagree.
                        if (bSounderbaseInstalled == true)
                         {
                            if (chkSBInstalled.Checked == true)
                             {
                                // Installed uses "True" and "False" text where enable uses
                                // "Enable" and "Disable", but both store "1" and "0" as the value.
                                dt.Rows[Convert.ToInt32(arrDeviceIndex[m])]["Sounder Base Installed"] = "True";
                                SystemInformation.objFacp.deviceConfigData.detector[Convert.ToInt32(arrInHex[m])].sounderBase.sounderBaseInstalled.strFeatureValueDesc = "True";
                                SystemInformation.objFacp.deviceConfigData.detector[Convert.ToInt32(arrInHex[m])].sounderBase.sounderBaseInstalled.strFeatureValue = "1";
                             }
                            else
                             {
                                // The unchecked box writes "False" and "0" to every selected
                                // device. This happens only when the flag is set; otherwise
                                // installed is left as it was.
                                dt.Rows[Convert.ToInt32(arrDeviceIndex[m])]["Sounder Base Installed"] = "False";
                                SystemInformation.objFacp.deviceConfigData.detector[Convert.ToInt32(arrInHex[m])].sounderBase.sounderBaseInstalled.strFeatureValueDesc = "False";
                                SystemInformation.objFacp.deviceConfigData.detector[Convert.ToInt32(arrInHex[m])].sounderBase.sounderBaseInstalled.strFeatureValue = "0";
                             }
                            
                        }


                        // This runs after the sounder base block, so for the same device its
                        // result takes precedence.
                        if (bWireless == true)
                         {
                            // Enabling wireless also disables the sounder base, clears coding and
                            // volume, and marks the base as not installed. This keeps the two
                            // options exclusive.
                            if (this.chkWireless.Checked == true && this.chkSounderBase.Checked == false)
                            {
                                // Runs only when wireless is checked and sounder base is not. With
                                // both boxes checked, this block goes to its else branch, which
                                // only turns wireless off.
                                dt.Rows[Convert.ToInt32(arrDeviceIndex[m])]["Wireless"] = "Enable";
                                SystemInformation.objFacp.deviceConfigData.detector[Convert.ToInt32(arrInHex[m])].Wireless.strFeatureValueDesc = "Enable";
                                SystemInformation.objFacp.deviceConfigData.detector[Convert.ToInt32(arrInHex[m])].Wireless.strFeatureValue = "1";
                                // The writes after the wireless enable overwrite, for this device,
                                // the sounder base enable, coding, volume and installed values
                                // that earlier blocks in this pass may have set.
                                dt.Rows[Convert.ToInt32(arrDeviceIndex[m])]["SounderBase Enabled"] = "Disable";
                                SystemInformation.objFacp.deviceConfigData.detector[Convert.ToInt32(arrInHex[m])].sounderBase.sounderBaseEnable.strFeatureValueDesc = "Disable";
                                SystemInformation.objFacp.deviceConfigData.detector[Convert.ToInt32(arrInHex[m])].sounderBase.sounderBaseEnable.strFeatureValue = "0";
                                dt.Rows[Convert.ToInt32(arrDeviceIndex[m])]["Coding"] = string.Empty;
                                SystemInformation.objFacp.deviceConfigData.detector[Convert.ToInt32(arrInHex[m])].Coding.strFeatureValueDesc = string.Empty;
                                SystemInformation.objFacp.deviceConfigData.detector[Convert.ToInt32(arrInHex[m])].Coding.strFeatureValue = "0";
                                dt.Rows[Convert.ToInt32(arrDeviceIndex[m])]["Volume"] = string.Empty;
                                SystemInformation.objFacp.deviceConfigData.detector[Convert.ToInt32(arrInHex[m])].Volume.strFeatureValueDesc = string.Empty;
                                SystemInformation.objFacp.deviceConfigData.detector[Convert.ToInt32(arrInHex[m])].Volume.strFeatureValue = "0";
                                // Installed is set to "False" here, but the zone test below reads
                                // the chkSBInstalled checkbox and not this field. If that box is
                                // checked, sounder base zones are still copied from DSBZone for a
                                // device whose installed field now reads "False".
                                dt.Rows[Convert.ToInt32(arrDeviceIndex[m])]["Sounder Base Installed"] = "False";
                                SystemInformation.objFacp.deviceConfigData.detector[Convert.ToInt32(arrInHex[m])].sounderBase.sounderBaseInstalled.strFeatureValueDesc = "False";
                                SystemInformation.objFacp.deviceConfigData.detector[Convert.ToInt32(arrInHex[m])].sounderBase.sounderBaseInstalled.strFeatureValue = "0";
                            }
                            else
                            {
                                // The else branch does not touch sounder base fields. With both
                                // boxes checked and both flags set, the device ends with wireless
                                // and sounder base both disabled.
                                dt.Rows[Convert.ToInt32(arrDeviceIndex[m])]["Wireless"] = "Disable";
                                SystemInformation.objFacp.deviceConfigData.detector[Convert.ToInt32(arrInHex[m])].Wireless.strFeatureValueDesc = "Disable";
                                SystemInformation.objFacp.deviceConfigData.detector[Convert.ToInt32(arrInHex[m])].Wireless.strFeatureValue = "0";
                                
                            }
                         }

                        // This test uses the checkbox state rather than bSounderbaseInstalled, so
                        // sounder base zones are rewritten on every apply.
                        if (chkSBInstalled.Checked == true)
                        {
                            // Sounder base zones come from DSBZone, the form's copy of the zone
                            // choices, and are not read from the text boxes.
                            SystemInformation.objFacp.deviceConfigData.detector[Convert.ToInt32(arrInHex[m])].sounderBase.Zone1.strFeatureValue = DSBZone.Zone1.strFeatureValue;
                            SystemInformation.objFacp.deviceConfigData.detector[Convert.ToInt32(arrInHex[m])].sounderBase.Zone1.strFeatureValueDesc = DSBZone.Zone1.strFeatureValueDesc;
                            // Each of the five zones is copied as a value and description pair
                            // from DSBZone. DSBZone does not change inside the loop, so every
                            // selected device receives the same five zones.
                            SystemInformation.objFacp.deviceConfigData.detector[Convert.ToInt32(arrInHex[m])].sounderBase.Zone2.strFeatureValue = DSBZone.Zone2.strFeatureValue;
                            SystemInformation.objFacp.deviceConfigData.detector[Convert.ToInt32(arrInHex[m])].sounderBase.Zone2.strFeatureValueDesc = DSBZone.Zone2.strFeatureValueDesc;
                            SystemInformation.objFacp.deviceConfigData.detector[Convert.ToInt32(arrInHex[m])].sounderBase.Zone3.strFeatureValue = DSBZone.Zone3.strFeatureValue;
                            SystemInformation.objFacp.deviceConfigData.detector[Convert.ToInt32(arrInHex[m])].sounderBase.Zone3.strFeatureValueDesc = DSBZone.Zone3.strFeatureValueDesc;
                            SystemInformation.objFacp.deviceConfigData.detector[Convert.ToInt32(arrInHex[m])].sounderBase.Zone4.strFeatureValue = DSBZone.Zone4.strFeatureValue;
                            SystemInformation.objFacp.deviceConfigData.detector[Convert.ToInt32(arrInHex[m])].sounderBase.Zone4.strFeatureValueDesc = DSBZone.Zone4.strFeatureValueDesc;
                            SystemInformation.objFacp.deviceConfigData.detector[Convert.ToInt32(arrInHex[m])].sounderBase.Zone5.strFeatureValue = DSBZone.Zone5.strFeatureValue;
                            SystemInformation.objFacp.deviceConfigData.detector[Convert.ToInt32(arrInHex[m])].sounderBase.Zone5.strFeatureValueDesc = DSBZone.Zone5.strFeatureValueDesc;
                        }
                        else
                        {
                            // When no base is installed, zone 1 is reset to "0" and zones 2 to 5
                            // are reset to empty text.
                            SystemInformation.objFacp.deviceConfigData.detector[Convert.ToInt32(arrInHex[m])].sounderBase.Zone1.strFeatureValue = "0";
                            // Zone 1's description is also set to "0". These sounder base zone
                            // fields are separate from the device's own Zone1 to Zone5, which are
                            // written from the text boxes below.
                            SystemInformation.objFacp.deviceConfigData.detector[Convert.ToInt32(arrInHex[m])].sounderBase.Zone1.strFeatureValueDesc = "0";
                            // Zones 2 to 5 are cleared to empty strings in both fields, unlike
                            // zone 1.
                            SystemInformation.objFacp.deviceConfigData.detector[Convert.ToInt32(arrInHex[m])].sounderBase.Zone2.strFeatureValue = string.Empty;
                            SystemInformation.objFacp.deviceConfigData.detector[Convert.ToInt32(arrInHex[m])].sounderBase.Zone2.strFeatureValueDesc = string.Empty;
                            SystemInformation.objFacp.deviceConfigData.detector[Convert.ToInt32(arrInHex[m])].sounderBase.Zone3.strFeatureValue = string.Empty;
                            SystemInformation.objFacp.deviceConfigData.detector[Convert.ToInt32(arrInHex[m])].sounderBase.Zone3.strFeatureValueDesc = string.Empty;
                            SystemInformation.objFacp.deviceConfigData.detector[Convert.ToInt32(arrInHex[m])].sounderBase.Zone4.strFeatureValue = string.Empty;
                            SystemInformation.objFacp.deviceConfigData.detector[Convert.ToInt32(arrInHex[m])].sounderBase.Zone4.strFeatureValueDesc = string.Empty;
                            SystemInformation.objFacp.deviceConfigData.detector[Convert.ToInt32(arrInHex[m])].sounderBase.Zone5.strFeatureValue = string.Empty;
                            SystemInformation.objFacp.deviceConfigData.detector[Convert.ToInt32(arrInHex[m])].sounderBase.Zone5.strFeatureValueDesc = string.Empty;
                        }

                        // The SelectedIndex part of this condition is true for every index, so
                        // only bZone1 decides whether this block runs. The same holds for zones 2
                        // to 5 below.
                        if ((bZone1 == true) && (cmbDeviceType.SelectedIndex != 18 || cmbDeviceType.SelectedIndex != 19))
                        {
                            // The Z1 cell, the description and the value all receive the raw text
                            // box text. There is no trimming, parsing or range check, so an empty
                            // box clears zone 1 on every selected device when bZone1 is set.
                            dt.Rows[Convert.ToInt32(arrDeviceIndex[m])]["Z1"] = this.txtZone1.Text;
                            SystemInformation.objFacp.deviceConfigData.detector[Convert.ToInt32(arrInHex[m])].Zone1.strFeatureValueDesc = this.txtZone1.Text;
                            // Zone text is stored unchanged as both the value and the description.
                            SystemInformation.objFacp.deviceConfigData.detector[Convert.ToInt32(arrInHex[m])].Zone1.strFeatureValue = this.txtZone1.Text;
                        }

                        // Zones 2 to 5 follow the zone 1 pattern. Each is controlled only by its
                        // own flag, so any mix of zones can be changed in one apply.
                        if ((bZone2 == true) && (cmbDeviceType.SelectedIndex != 18 || cmbDeviceType.SelectedIndex != 19))
                        {
                            dt.Rows[Convert.ToInt32(arrDeviceIndex[m])]["Z2"] = this.txtZone2.Text;
                            SystemInformation.objFacp.deviceConfigData.detector[Convert.ToInt32(arrInHex[m])].Zone2.strFeatureValueDesc = this.txtZone2.Text;
                            SystemInformation.objFacp.deviceConfigData.detector[Convert.ToInt32(arrInHex[m])].Zone2.strFeatureValue = this.txtZone2.Text;
                        }

                        if ((bZone3 == true) && (cmbDeviceType.SelectedIndex != 18 || cmbDeviceType.SelectedIndex != 19))
                        {
                            dt.Rows[Convert.ToInt32(arrDeviceIndex[m])]["Z3"] = this.txtZone3.Text;
                            SystemInformation.objFacp.deviceConfigData.detector[Convert.ToInt32(arrInHex[m])].Zone3.strFeatureValueDesc = this.txtZone3.Text;
                            SystemInformation.objFacp.deviceConfigData.detector[Convert.ToInt32(arrInHex[m])].Zone3.strFeatureValue = this.txtZone3.Text;
                        }

                        if ((bZone4 == true) && (cmbDeviceType.SelectedIndex != 18 || cmbDeviceType.SelectedIndex != 19))
                        {
                            dt.Rows[Convert.ToInt32(arrDeviceIndex[m])]["Z4"] = this.txtZone4.Text;
                            SystemInformation.objFacp.deviceConfigData.detector[Convert.ToInt32(arrInHex[m])].Zone4.strFeatureValueDesc = this.txtZone4.Text;
                            SystemInformation.objFacp.deviceConfigData.detector[Convert.ToInt32(arrInHex[m])].Zone4.strFeatureValue = this.txtZone4.Text;
                        }

                        // Zone 5 is the last zone written. It does not depend on the sounder base,
                        // wireless or fire/CO settings written in this pass.
                        if ((bZone5 == true) && (cmbDeviceType.SelectedIndex != 18 || cmbDeviceType.SelectedIndex != 19))
                        {
                            dt.Rows[Convert.ToInt32(arrDeviceIndex[m])]["Z5"] = this.txtZone5.Text;
                            SystemInformation.objFacp.deviceConfigData.detector[Convert.ToInt32(arrInHex[m])].Zone5.strFeatureValueDesc = this.txtZone5.Text;
                            SystemInformation.objFacp.deviceConfigData.detector[Convert.ToInt32(arrInHex[m])].Zone5.strFeatureValue = this.txtZone5.Text;
                        }

                        // For detectors, only the value is set here. The module branch sets only
                        // the description.
                        if (bAdditionalInfo == true)
                        {
                            // Only the configuration is updated. Neither branch writes a table
                            // column for additional info, so the text box content appears only in
                            // the stored value here.
                            SystemInformation.objFacp.deviceConfigData.detector[Convert.ToInt32(arrInHex[m])].AdditionalInfo.strFeatureValue = this.txtAdditionalInfo.Text;
                        }

                        // Status is stored as "Enable"/"Disable" with the value 1/0.
                        if (bDeviceEnable == true)
                        {
                            // The flag decides whether status is written at all, and the checkbox
                            // decides the value. The same checkbox state goes to every selected
                            // device.
                            if (this.chkDeviceEnabled.Checked == true)
                            {
                                dt.Rows[Convert.ToInt32(arrDeviceIndex[m])]["Status"] = "Enable";
                                SystemInformation.objFacp.deviceConfigData.detector[Convert.ToInt32(arrInHex[m])].Status.strFeatureValueDesc = "Enable";
                                SystemInformation.objFacp.deviceConfigData.detector[Convert.ToInt32(arrInHex[m])].Status.strFeatureValue = "1";
                            }
                            else
                            {
                                dt.Rows[Convert.ToInt32(arrDeviceIndex[m])]["Status"] = "Disable";
                                SystemInformation.objFacp.deviceConfigData.detector[Convert.ToInt32(arrInHex[m])].Status.strFeatureValueDesc = "Disable";
                                SystemInformation.objFacp.deviceConfigData.detector[Convert.ToInt32(arrInHex[m])].Status.strFeatureValue = "0";
                            }
                        }

                        if (bAlarmVerification == true)
                        {
                             // Alarm verification is stored as "True" or "False" text with the
                             // value "1" or "0". The column written is "Verification".
                             if (this.chkAlarmVerification.Checked == true)
                             {
                                 dt.Rows[Convert.ToInt32(arrDeviceIndex[m])]["Verification"] = "True";
                                 SystemInformation.objFacp.deviceConfigData.detector[Convert.ToInt32(arrInHex[m])].AlarmVerificationEnabled.strFeatureValueDesc = "True";
                                 SystemInformation.objFacp.deviceConfigData.detector[Convert.ToInt32(arrInHex[m])].AlarmVerificationEnabled.strFeatureValue = "1";
                             }
                             else
                             {
                                 dt.Rows[Convert.ToInt32(arrDeviceIndex[m])]["Verification"] = "False";
                                 SystemInformation.objFacp.deviceConfigData.detector[Convert.ToInt32(arrInHex[m])].AlarmVerificationEnabled.strFeatureValueDesc = "False";
                                 SystemInformation.objFacp.deviceConfigData.detector[Convert.ToInt32(arrInHex[m])].AlarmVerificationEnabled.strFeatureValue = "0";
                             }
                        }

                        if (bDeviceWalktest == true)
                        {
                             if (this.chkWalkTestable.Checked == true)
                             {
                                 // The checked branch writes the column named "Walktest" with the
                                 // text "True" and the value "1".
                                 dt.Rows[Convert.ToInt32(arrDeviceIndex[m])]["Walktest"] = "True";
                                 SystemInformation.objFacp.deviceConfigData.detector[Convert.ToInt32(arrInHex[m])].DeviceWalktestable.strFeatureValueDesc = "True";
                                 SystemInformation.objFacp.deviceConfigData.detector[Convert.ToInt32(arrInHex[m])].DeviceWalktestable.strFeatureValue = "1";
                             }
                             else
                             {
                                 // This writes the column name "WalkTest", while the checked
                                 // branch writes "Walktest". The table must resolve both names to
                                 // the same column.
                                 dt.Rows[Convert.ToInt32(arrDeviceIndex[m])]["WalkTest"] = "False";
                                 SystemInformation.objFacp.deviceConfigData.detector[Convert.ToInt32(arrInHex[m])].DeviceWalktestable.strFeatureValueDesc = "False";
                                 SystemInformation.objFacp.deviceConfigData.detector[Convert.ToInt32(arrInHex[m])].DeviceWalktestable.strFeatureValue = "0";
                             }
                        }

                        if (bPASEnable == true)
                         {
                             // The PAS and presignal blocks are independent of each other. Nothing
                             // in this method stops both from being enabled on the same device.
                             if (this.chkPasEnabled.Checked == true)
                             {
                                dt.Rows[Convert.ToInt32(arrDeviceIndex[m])]["PAS"] = "True";
                                SystemInformation.objFacp.deviceConfigData.detector[Convert.ToInt32(arrInHex[m])].PASEnabled.strFeatureValueDesc = "True";
                                SystemInformation.objFacp.deviceConfigData.detector[Convert.ToInt32(arrInHex[m])].PASEnabled.strFeatureValue = "1";
                             }
                             else
                             {
                                dt.Rows[Convert.ToInt32(arrDeviceIndex[m])]["PAS"] = "False";
                                SystemInformation.objFacp.deviceConfigData.detector[Convert.ToInt32(arrInHex[m])].PASEnabled.strFeatureValueDesc = "False";
                                SystemInformation.objFacp.deviceConfigData.detector[Convert.ToInt32(arrInHex[m])].PASEnabled.strFeatureValue = "0";

                             }
                         }
                        
                        if (bPreSignalEnable == true)
                         {
                             // Presignal follows chkPresignalEnabled. The text is "True" or
                             // "False" and the value is "1" or "0", as with PAS.
                             if (this.chkPresignalEnabled.Checked == true)
                             {
                                dt.Rows[Convert.ToInt32(arrDeviceIndex[m])]["Presignal"] = "True";
                                SystemInformation.objFacp.deviceConfigData.detector[Convert.ToInt32(arrInHex[m])].PreSignalEnabled.strFeatureValueDesc = "True";
                                SystemInformation.objFacp.deviceConfigData.detector[Convert.ToInt32(arrInHex[m])].PreSignalEnabled.strFeatureValue = "1";
                             }
                             else
                             {
                                dt.Rows[Convert.ToInt32(arrDeviceIndex[m])]["Presignal"] = "False";
                                SystemInformation.objFacp.deviceConfigData.detector[Convert.ToInt32(arrInHex[m])].PreSignalEnabled.strFeatureValueDesc = "False";
                                SystemInformation.objFacp.deviceConfigData.detector[Convert.ToInt32(arrInHex[m])].PreSignalEnabled.strFeatureValue = "0";
                             }
                         }

                        // The delay timer is written to the detector entry at the same index.
                        if (bDelayTimerEnable == true)
                        {
                            if (this.chkDelayTimerEnabled.Checked == true)
                            {
                                // The same column name is used for this timer in the module path,
                                // so the table shows it under one heading for both device kinds.
                                dt.Rows[Convert.ToInt32(arrDeviceIndex[m])]["Control Module DelayTimer Enable"] = "True";
                                SystemInformation.objFacp.deviceConfigData.detector[Convert.ToInt32(arrInHex[m])].Delay_Timer.strFeatureValueDesc = "True";
                                SystemInformation.objFacp.deviceConfigData.detector[Convert.ToInt32(arrInHex[m])].Delay_Timer.strFeatureValue = "1";
                            }
                            else
                            {
                                dt.Rows[Convert.ToInt32(arrDeviceIndex[m])]["Control Module DelayTimer Enable"] = "False";
                                SystemInformation.objFacp.deviceConfigData.detector[Convert.ToInt32(arrInHex[m])].Delay_Timer.strFeatureValueDesc = "False";
                                SystemInformation.objFacp.deviceConfigData.detector[Convert.ToInt32(arrInHex[m])].Delay_Timer.strFeatureValue = "0";
                            }
                        }

                        if (bDeviceInstalled == true)
                        {
                            // Device installed is separate from sounder base installed. Each has
                            // its own flag and checkbox, and this block does not read
                            // chkSBInstalled.
                            if (this.chkDeviceInstalled.Checked == true)
                            {
                                dt.Rows[Convert.ToInt32(arrDeviceIndex[m])]["Device Installed"] = "True";
                                SystemInformation.objFacp.deviceConfigData.detector[Convert.ToInt32(arrInHex[m])].DeviceInstalled.strFeatureValueDesc = "True";
                                SystemInformation.objFacp.deviceConfigData.detector[Convert.ToInt32(arrInHex[m])].DeviceInstalled.strFeatureValue = "1";
                            }
                            else
                            {
                                dt.Rows[Convert.ToInt32(arrDeviceIndex[m])]["Device Installed"] = "False";
                                SystemInformation.objFacp.deviceConfigData.detector[Convert.ToInt32(arrInHex[m])].DeviceInstalled.strFeatureValueDesc = "False";
                                SystemInformation.objFacp.deviceConfigData.detector[Convert.ToInt32(arrInHex[m])].DeviceInstalled.strFeatureValue = "0";
                            }
                        }

                        if (bFireCOCO == true)
                        {
                            // The fireCO member of the detector entry is read into a local object
                            // before the cast to FireCO.
                            object _object = SystemInformation.objFacp.deviceConfigData.detector[Convert.ToInt32(arrInHex[m])].fireCO;
                            // The as-cast yields null if fireCO is not a FireCO. A null here
                            // throws, and the catch then returns -1.
                            Honeywell.Zenvefen.PKPlus.Panel.FireCO fc = _object as Honeywell.Zenvefen.PKPlus.Panel.FireCO;

                            // The checkbox applies the same CO enable state to every selected
                            // device. The value and description are set through fc.
                            if (this.chkCO.Checked == true)
                            {
                                fc.CO.COEnable.strFeatureValue = "1";
                                fc.CO.COEnable.strFeatureValueDesc = "True";
                            }
                            else
                            {
                                fc.CO.COEnable.strFeatureValue = "0";
                                fc.CO.COEnable.strFeatureValueDesc = "False";
                            }

                            // fc refers to the same fireCO object, so this assignment writes back
                            // the section that was just edited.
                            SystemInformation.objFacp.deviceConfigData.detector[Convert.ToInt32(arrInHex[m])].fireCO.CO = fc.CO;

                            // This block sits inside the bFireCOCO block, so setting bCoEvent
                            // alone does nothing. The CO event is written only when both flags are
                            // set and an event is selected.
                            if (bCoEvent == true)
                            {
                                // With no event selected, the stored CO event is left unchanged.
                                if (this.cmbEventCO.SelectedItem != null)
                                {
                                    // The description is the item text and the value is its
                                    // zero-based position. For example, selecting the second event
                                    // stores "1".
                                    SystemInformation.objFacp.deviceConfigData.detector[Convert.ToInt32(arrInHex[m])].fireCO.CO.COEvent.strFeatureValueDesc = this.cmbEventCO.SelectedItem.ToString();
                                    // The event value is stored as the combo's position.
                                    SystemInformation.objFacp.deviceConfigData.detector[Convert.ToInt32(arrInHex[m])].fireCO.CO.COEvent.strFeatureValue = this.cmbEventCO.SelectedIndex.ToString();
                                }
                            }
                            // CO zones are copied from DCOObj, the form's copy of the zone
                            // choices.
                            SystemInformation.objFacp.deviceConfigData.detector[Convert.ToInt32(arrInHex[m])].fireCO.CO.Zone1.strFeatureValue = DCOObj.Zone1.strFeatureValue;
                            // The CO zones are copied whenever bFireCOCO is set, even when
                            // bCoEvent is clear or no event is selected. The same DCOObj values go
                            // to every selected device.
                            SystemInformation.objFacp.deviceConfigData.detector[Convert.ToInt32(arrInHex[m])].fireCO.CO.Zone1.strFeatureValueDesc = DCOObj.Zone1.strFeatureValueDesc;
                            SystemInformation.objFacp.deviceConfigData.detector[Convert.ToInt32(arrInHex[m])].fireCO.CO.Zone2.strFeatureValue = DCOObj.Zone2.strFeatureValue;
                            SystemInformation.objFacp.deviceConfigData.detector[Convert.ToInt32(arrInHex[m])].fireCO.CO.Zone2.strFeatureValueDesc = DCOObj.Zone2.strFeatureValueDesc;
                            SystemInformation.objFacp.deviceConfigData.detector[Convert.ToInt32(arrInHex[m])].fireCO.CO.Zone3.strFeatureValue = DCOObj.Zone3.strFeatureValue;
                            SystemInformation.objFacp.deviceConfigData.detector[Convert.ToInt32(arrInHex[m])].fireCO.CO.Zone3.strFeatureValueDesc = DCOObj.Zone3.strFeatureValueDesc;
                            SystemInformation.objFacp.deviceConfigData.detector[Convert.ToInt32(arrInHex[m])].fireCO.CO.Zone4.strFeatureValue = DCOObj.Zone4.strFeatureValue;
                            SystemInformation.objFacp.deviceConfigData.detector[Convert.ToInt32(arrInHex[m])].fireCO.CO.Zone4.strFeatureValueDesc = DCOObj.Zone4.strFeatureValueDesc;
                            SystemInformation.objFacp.deviceConfigData.detector[Convert.ToInt32(arrInHex[m])].fireCO.CO.Zone5.strFeatureValue = DCOObj.Zone5.strFeatureValue;
                            SystemInformation.objFacp.deviceConfigData.detector[Convert.ToInt32(arrInHex[m])].fireCO.CO.Zone5.strFeatureValueDesc = DCOObj.Zone5.strFeatureValueDesc;
                        }

                        if (bFireCOHeat == true)
                        {
                            // The heat block repeats the CO steps on the Heat section. The enable
                            // comes from chkHeat, the event is written only when bHeatEvent is set
                            // and an item is selected, and the zones come from DHeatObj.
                            object _object = SystemInformation.objFacp.deviceConfigData.detector[Convert.ToInt32(arrInHex[m])].fireCO;
                            Honeywell.Zenvefen.PKPlus.Panel.FireCO fc = _object as Honeywell.Zenvefen.PKPlus.Panel.FireCO;

                            if (this.chkHeat.Checked == true)
                            {
                                // Heat enable reads only chkHeat and not chkCO. CO, heat and photo
                                // can each be changed through their own flags, in any combination.
                                fc.Heat.HeatEnable.strFeatureValue = "1";
                                fc.Heat.HeatEnable.strFeatureValueDesc = "True";
                            }
                            else
                            {
                                fc.Heat.HeatEnable.strFeatureValue = "0";
                                fc.Heat.HeatEnable.strFeatureValueDesc = "False";
                            }

                            // This assigns the Heat section back to the detector entry. The event
                            // and zone writes that follow go through the detector entry and not
                            // through fc.
                            SystemInformation.objFacp.deviceConfigData.detector[Convert.ToInt32(arrInHex[m])].fireCO.Heat = fc.Heat;

                            // Nested inside bFireCOHeat, so bHeatEvent has no effect unless the
                            // heat flag is also set.
                            if (bHeatEvent == true)
                            {
                                if (this.cmbEventHeat.SelectedItem != null)
                                {
                                    // The heat event stores the item text as the description and
                                    // its zero-based position as the value, like the CO event.
                                    SystemInformation.objFacp.deviceConfigData.detector[Convert.ToInt32(arrInHex[m])].fireCO.Heat.HeatEvent.strFeatureValueDesc = this.cmbEventHeat.SelectedItem.ToString();
                                    SystemInformation.objFacp.deviceConfigData.detector[Convert.ToInt32(arrInHex[m])].fireCO.Heat.HeatEvent.strFeatureValue = this.cmbEventHeat.SelectedIndex.ToString();
                                }
                            }
                            // Heat zones are copied from DHeatObj.
                            SystemInformation.objFacp.deviceConfigData.detector[Convert.ToInt32(arrInHex[m])].fireCO.Heat.Zone1.strFeatureValue = DHeatObj.Zone1.strFeatureValue;
                            // All five heat zones are copied as value and description pairs, each
                            // from the matching DHeatObj zone.
                            SystemInformation.objFacp.deviceConfigData.detector[Convert.ToInt32(arrInHex[m])].fireCO.Heat.Zone1.strFeatureValueDesc = DHeatObj.Zone1.strFeatureValueDesc;
                            SystemInformation.objFacp.deviceConfigData.detector[Convert.ToInt32(arrInHex[m])].fireCO.Heat.Zone2.strFeatureValue = DHeatObj.Zone2.strFeatureValue;
                            SystemInformation.objFacp.deviceConfigData.detector[Convert.ToInt32(arrInHex[m])].fireCO.Heat.Zone2.strFeatureValueDesc = DHeatObj.Zone2.strFeatureValueDesc;
                            SystemInformation.objFacp.deviceConfigData.detector[Convert.ToInt32(arrInHex[m])].fireCO.Heat.Zone3.strFeatureValue = DHeatObj.Zone3.strFeatureValue;
                            SystemInformation.objFacp.deviceConfigData.detector[Convert.ToInt32(arrInHex[m])].fireCO.Heat.Zone3.strFeatureValueDesc = DHeatObj.Zone3.strFeatureValueDesc;
                            SystemInformation.objFacp.deviceConfigData.detector[Convert.ToInt32(arrInHex[m])].fireCO.Heat.Zone4.strFeatureValue = DHeatObj.Zone4.strFeatureValue;
                            SystemInformation.objFacp.deviceConfigData.detector[Convert.ToInt32(arrInHex[m])].fireCO.Heat.Zone4.strFeatureValueDesc = DHeatObj.Zone4.strFeatureValueDesc;
                            SystemInformation.objFacp.deviceConfigData.detector[Convert.ToInt32(arrInHex[m])].fireCO.Heat.Zone5.strFeatureValue = DHeatObj.Zone5.strFeatureValue;
                            SystemInformation.objFacp.deviceConfigData.detector[Convert.ToInt32(arrInHex[m])].fireCO.Heat.Zone5.strFeatureValueDesc = DHeatObj.Zone5.strFeatureValueDesc;
                        }

                        if (bFireCOPhoto == true)
                        {
                            // The photo block follows the same steps as CO and heat, using
                            // chkPhoto, bPhotoEvent, cmbEventPhoto and DPhotoObj.
                            object _object = SystemInformation.objFacp.deviceConfigData.detector[Convert.ToInt32(arrInHex[m])].fireCO;
                            Honeywell.Zenvefen.PKPlus.Panel.FireCO fc = _object as Honeywell.Zenvefen.PKPlus.Panel.FireCO;

                            if (this.chkPhoto.Checked == true)
                            {
                                fc.Photo.PhotoEnable.strFeatureValue = "1";
                                fc.Photo.PhotoEnable.strFeatureValueDesc = "True";
                            }
                            else
                            {
                                fc.Photo.PhotoEnable.strFeatureValue = "0";
                                fc.Photo.PhotoEnable.strFeatureValueDesc = "False";
                            }

                            // The Photo section is assigned back before the event and zone writes,
                            // in the same order as the CO and heat blocks.
                            SystemInformation.objFacp.deviceConfigData.detector[Convert.ToInt32(arrInHex[m])].fireCO.Photo = fc.Photo;

                            if (bPhotoEvent == true)
                            {
                                if (this.cmbEventPhoto.SelectedItem != null)
                                {
                                    SystemInformation.objFacp.deviceConfigData.detector[Convert.ToInt32(arrInHex[m])].fireCO.Photo.PhotoEvent.strFeatureValueDesc = this.cmbEventPhoto.SelectedItem.ToString();
                                    // With no photo event selected, both event fields keep their
                                    // previous values.
                                    SystemInformation.objFacp.deviceConfigData.detector[Convert.ToInt32(arrInHex[m])].fireCO.Photo.PhotoEvent.strFeatureValue = this.cmbEventPhoto.SelectedIndex.ToString();
                                }
                            }

                            // Photo zones are copied from DPhotoObj.
                            SystemInformation.objFacp.deviceConfigData.detector[Convert.ToInt32(arrInHex[m])].fireCO.Photo.Zone1.strFeatureValue = DPhotoObj.Zone1.strFeatureValue;
                            // The photo zones are copied from DPhotoObj whenever bFireCOPhoto is
                            // set, whether or not a photo event was chosen.
                            SystemInformation.objFacp.deviceConfigData.detector[Convert.ToInt32(arrInHex[m])].fireCO.Photo.Zone1.strFeatureValueDesc = DPhotoObj.Zone1.strFeatureValueDesc;
                            SystemInformation.objFacp.deviceConfigData.detector[Convert.ToInt32(arrInHex[m])].fireCO.Photo.Zone2.strFeatureValue = DPhotoObj.Zone2.strFeatureValue;
                            SystemInformation.objFacp.deviceConfigData.detector[Convert.ToInt32(arrInHex[m])].fireCO.Photo.Zone2.strFeatureValueDesc = DPhotoObj.Zone2.strFeatureValueDesc;
                            SystemInformation.objFacp.deviceConfigData.detector[Convert.ToInt32(arrInHex[m])].fireCO.Photo.Zone3.strFeatureValue = DPhotoObj.Zone3.strFeatureValue;
                            SystemInformation.objFacp.deviceConfigData.detector[Convert.ToInt32(arrInHex[m])].fireCO.Photo.Zone3.strFeatureValueDesc = DPhotoObj.Zone3.strFeatureValueDesc;
                            SystemInformation.objFacp.deviceConfigData.detector[Convert.ToInt32(arrInHex[m])].fireCO.Photo.Zone4.strFeatureValue = DPhotoObj.Zone4.strFeatureValue;
                            SystemInformation.objFacp.deviceConfigData.detector[Convert.ToInt32(arrInHex[m])].fireCO.Photo.Zone4.strFeatureValueDesc = DPhotoObj.Zone4.strFeatureValueDesc;
                            SystemInformation.objFacp.deviceConfigData.detector[Convert.ToInt32(arrInHex[m])].fireCO.Photo.Zone5.strFeatureValue = DPhotoObj.Zone5.strFeatureValue;
                            SystemInformation.objFacp.deviceConfigData.detector[Convert.ToInt32(arrInHex[m])].fireCO.Photo.Zone5.strFeatureValueDesc = DPhotoObj.Zone5.strFeatureValueDesc;
                        }

                        // This uses iAddr, the last selected device, not the device at position m.
                        // It marks that entry's device type as "0" on every pass.
                        SystemInformation.objFacp.deviceConfigData.detector[iAddr].DeviceType.strFeatureValueDesc = "0";
                        // Both device type fields receive "0". The module branch writes "1" to the
                        // same two fields after its loop.
                        SystemInformation.objFacp.deviceConfigData.detector[iAddr].DeviceType.strFeatureValue = "0";
                    }
                }
                else if (uctrlDetectors.idetector == 0)
                {
                    // Module path. It follows the detector path but uses the module type table.
                    Honeywell.Zenvefen.PKPlus.Panel.Default[] modTypes = SystemInformation.objFacp.deviceConfigData.udtModuleTypes;

                    // The same first-match lookup as in the detector path, run against the module
                    // type table. With no match, strCategoryVal stays empty and is written as the
                    // type value.
                    for (int i = 0; i < modTypes.Length; i++)
                    {
                        if (cmbDeviceType.SelectedItem != null && cmbDeviceType.SelectedItem.ToString() == modTypes[i].strDesc)
                        {
                            // Only strVal is taken, and the loop stops at the first match, so an
                            // earlier entry with the same description wins.
                            strCategoryVal = modTypes[i].strVal;
                            break;
                        }
                    }

                    // The same single group confirmation as in the detector path. Declining clears
                    // bDeviceType on the form.
                    if (bDeviceType == true)
                    {
                        // Same modal prompt and message as in the detector path. Only one branch
                        // runs per call, so the user is asked at most once.
                        if (MessageBox.Show(strMsg, "Edit", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            bDeviceType = true;
                        }
                        else
                        {
                            // Declining leaves the module type fields untouched, while the other
                            // flagged module fields are still written.
                            bDeviceType = false;
                        }
                    }

                    for (int m = 0; m < arrDeviceIndex.Count; m++)
                    {
                        
                        // The module loop has no coding, volume, sounder base, alarm verification
                        // or fire/CO blocks. Those flags have no effect when idetector is 0.
                        if (bDeviceType == true)
                        {
                            dt.Rows[Convert.ToInt32(arrDeviceIndex[m])]["Type"] = cmbDeviceType.SelectedItem;
                            // Writes go to the module array at the same flat index. arrInHex is
                            // computed the same way for both device kinds.
                            SystemInformation.objFacp.deviceConfigData.module[Convert.ToInt32(arrInHex[m])].DeviceTypeDescription.strFeatureValueDesc = cmbDeviceType.SelectedItem.ToString();
                            SystemInformation.objFacp.deviceConfigData.module[Convert.ToInt32(arrInHex[m])].DeviceTypeDescription.strFeatureValue = strCategoryVal;
                        }                        

                        if (bAdditionalInfo == true)
                        {
                            // For modules, only the description is set. The detector branch sets
                            // only the value.
                            SystemInformation.objFacp.deviceConfigData.module[Convert.ToInt32(arrInHex[m])].AdditionalInfo.strFeatureValueDesc = txtAdditionalInfo.Text;
                        }

                        // The block order differs from the detector path, with additional info
                        // before the custom label. Each block here writes different fields, so the
                        // order does not change the result.
                        if (bCustomLabel == true)
                        {
                            dt.Rows[Convert.ToInt32(arrDeviceIndex[m])]["Custom Label"] = this.txtCustomLabel.Text;
                            SystemInformation.objFacp.deviceConfigData.module[Convert.ToInt32(arrInHex[m])].CustomLabel.strFeatureValueDesc = this.txtCustomLabel.Text;
                            // The label text goes unchanged into the cell, the description and the
                            // value.
                            SystemInformation.objFacp.deviceConfigData.module[Convert.ToInt32(arrInHex[m])].CustomLabel.strFeatureValue = this.txtCustomLabel.Text;
                        }

                        if (bWireless == true)
                        {
                            // Unlike the detector path, this wireless block does not clear sounder
                            // base settings.
                            if (this.chkWireless.Checked == true)
                            {
                                // In this path wireless follows chkWireless alone. chkSounderBase
                                // is not read, so both boxes being checked still enables wireless
                                // on modules.
                                dt.Rows[Convert.ToInt32(arrDeviceIndex[m])]["Wireless"] = "Enable";
                                SystemInformation.objFacp.deviceConfigData.module[Convert.ToInt32(arrInHex[m])].Wireless.strFeatureValueDesc = "Enable";
                                SystemInformation.objFacp.deviceConfigData.module[Convert.ToInt32(arrInHex[m])].Wireless.strFeatureValue = "1";
                            }
                            else
                            {
                                dt.Rows[Convert.ToInt32(arrDeviceIndex[m])]["Wireless"] = "Disable";
                                SystemInformation.objFacp.deviceConfigData.module[Convert.ToInt32(arrInHex[m])].Wireless.strFeatureValueDesc = "Disable";
                                SystemInformation.objFacp.deviceConfigData.module[Convert.ToInt32(arrInHex[m])].Wireless.strFeatureValue = "0";
                            }
                        }

                        // Module zones have no device-type condition.
                        if (bZone1 == true)
                        {
                            // Zone text is copied unchanged to the cell, the description and the
                            // value, as in the detector zones. An empty box clears the zone.
                            dt.Rows[Convert.ToInt32(arrDeviceIndex[m])]["Z1"] = this.txtZone1.Text;
                            SystemInformation.objFacp.deviceConfigData.module[Convert.ToInt32(arrInHex[m])].Zone1.strFeatureValueDesc = this.txtZone1.Text;
                            SystemInformation.objFacp.deviceConfigData.module[Convert.ToInt32(arrInHex[m])].Zone1.strFeatureValue = this.txtZone1.Text;
                        }

                        if (bZone2 == true)
                        {
                            dt.Rows[Convert.ToInt32(arrDeviceIndex[m])]["Z2"] = this.txtZone2.Text;
                            SystemInformation.objFacp.deviceConfigData.module[Convert.ToInt32(arrInHex[m])].Zone2.strFeatureValueDesc = this.txtZone2.Text;
                            SystemInformation.objFacp.deviceConfigData.module[Convert.ToInt32(arrInHex[m])].Zone2.strFeatureValue = this.txtZone2.Text;
                        }

                        if (bZone3 == true)
                        {
                            dt.Rows[Convert.ToInt32(arrDeviceIndex[m])]["Z3"] = this.txtZone3.Text;
                            SystemInformation.objFacp.deviceConfigData.module[Convert.ToInt32(arrInHex[m])].Zone3.strFeatureValueDesc = this.txtZone3.Text;
                            SystemInformation.objFacp.deviceConfigData.module[Convert.ToInt32(arrInHex[m])].Zone3.strFeatureValue = this.txtZone3.Text;
                        }

                        if (bZone4 == true)
                        {
                            dt.Rows[Convert.ToInt32(arrDeviceIndex[m])]["Z4"] = this.txtZone4.Text;
                            SystemInformation.objFacp.deviceConfigData.module[Convert.ToInt32(arrInHex[m])].Zone4.strFeatureValueDesc = this.txtZone4.Text;
                            SystemInformation.objFacp.deviceConfigData.module[Convert.ToInt32(arrInHex[m])].Zone4.strFeatureValue = this.txtZone4.Text;
                        }

                        if (bZone5 == true)
                        {
                            dt.Rows[Convert.ToInt32(arrDeviceIndex[m])]["Z5"] = this.txtZone5.Text;
                            SystemInformation.objFacp.deviceConfigData.module[Convert.ToInt32(arrInHex[m])].Zone5.strFeatureValueDesc = this.txtZone5.Text;
                            SystemInformation.objFacp.deviceConfigData.module[Convert.ToInt32(arrInHex[m])].Zone5.strFeatureValue = this.txtZone5.Text;
                        }

                        if (bDeviceEnable == true)
                        {
                            // Status uses "Enable" and "Disable" with the values "1" and "0", the
                            // same as the detector path.
                            if (this.chkDeviceEnabled.Checked == true)
                            {
                                dt.Rows[Convert.ToInt32(arrDeviceIndex[m])]["Status"] = "Enable";
                                SystemInformation.objFacp.deviceConfigData.module[Convert.ToInt32(arrInHex[m])].Status.strFeatureValueDesc = "Enable";
                                SystemInformation.objFacp.deviceConfigData.module[Convert.ToInt32(arrInHex[m])].Status.strFeatureValue = "1";
                            }
                            else
                            {
                                dt.Rows[Convert.ToInt32(arrDeviceIndex[m])]["Status"] = "Disable";
                                SystemInformation.objFacp.deviceConfigData.module[Convert.ToInt32(arrInHex[m])].Status.strFeatureValueDesc = "Disable";
                                SystemInformation.objFacp.deviceConfigData.module[Convert.ToInt32(arrInHex[m])].Status.strFeatureValue = "0";
                            }
                        }

                        // Module silenceable uses cmbDeviceSilenceable and the "Silenceable"
                        // column. The detector path uses the sounder base combo and the "Device
                        // Silenceable" column.
                        if (bDeviceSilence == "Yes")
                        {
                            // cmbDeviceSilenceable must show exactly Yes, No or Auto. Any other
                            // text, or no selection, leaves the module's silenceable setting as it
                            // was.
                            if (cmbDeviceSilenceable.SelectedItem != null && cmbDeviceSilenceable.SelectedItem.ToString() == "Yes")
                            {
                                dt.Rows[Convert.ToInt32(arrDeviceIndex[m])]["Silenceable"] = "Yes";
                                SystemInformation.objFacp.deviceConfigData.module[Convert.ToInt32(arrInHex[m])].DeviceSilenceable.strFeatureValueDesc = "Yes";
                                SystemInformation.objFacp.deviceConfigData.module[Convert.ToInt32(arrInHex[m])].DeviceSilenceable.strFeatureValue = "1";
                            }
                            else if (cmbDeviceSilenceable.SelectedItem != null && cmbDeviceSilenceable.SelectedItem.ToString() == "No")
                            {
                                dt.Rows[Convert.ToInt32(arrDeviceIndex[m])]["Silenceable"] = "No";
                                SystemInformation.objFacp.deviceConfigData.module[Convert.ToInt32(arrInHex[m])].DeviceSilenceable.strFeatureValueDesc = "No";
                                SystemInformation.objFacp.deviceConfigData.module[Convert.ToInt32(arrInHex[m])].DeviceSilenceable.strFeatureValue = "0";
                            }
                            else if (cmbDeviceSilenceable.SelectedItem != null && cmbDeviceSilenceable.SelectedItem.ToString() == "Auto")
                            {
                                dt.Rows[Convert.ToInt32(arrDeviceIndex[m])]["Silenceable"] = "Auto";
                                SystemInformation.objFacp.deviceConfigData.module[Convert.ToInt32(arrInHex[m])].DeviceSilenceable.strFeatureValueDesc = "Auto";
                                // Auto stores "2" for modules as well, so both paths use the same
                                // value for each choice.
                                SystemInformation.objFacp.deviceConfigData.module[Convert.ToInt32(arrInHex[m])].DeviceSilenceable.strFeatureValue = "2";
                            }
                        }

                        if (bDeviceWalktest == true)
                        {
                            // The walk-test checkbox is shared with the detector path. The checked
                            // and unchecked branches write the column names "Walktest" and
                            // "WalkTest".
                            if (this.chkWalkTestable.Checked == true)
                            {
                                dt.Rows[Convert.ToInt32(arrDeviceIndex[m])]["Walktest"] = "True";
                                SystemInformation.objFacp.deviceConfigData.module[Convert.ToInt32(arrInHex[m])].DeviceWalktestable.strFeatureValueDesc = "True";
                                SystemInformation.objFacp.deviceConfigData.module[Convert.ToInt32(arrInHex[m])].DeviceWalktestable.strFeatureValue = "1";
                            }
                            else
                            {
                                dt.Rows[Convert.ToInt32(arrDeviceIndex[m])]["WalkTest"] = "False";
                                SystemInformation.objFacp.deviceConfigData.module[Convert.ToInt32(arrInHex[m])].DeviceWalktestable.strFeatureValueDesc = "False";
                                SystemInformation.objFacp.deviceConfigData.module[Convert.ToInt32(arrInHex[m])].DeviceWalktestable.strFeatureValue = "0";
                            }
                        }

                        if (bPASEnable == true)
                        {
                            // PAS for modules reads the same checkbox as for detectors and stores
                            // the same "True"/"False" text with "1"/"0".
                            if (this.chkPasEnabled.Checked == true)
                            {
                                dt.Rows[Convert.ToInt32(arrDeviceIndex[m])]["PAS"] = "True";
                                SystemInformation.objFacp.deviceConfigData.module[Convert.ToInt32(arrInHex[m])].PASEnabled.strFeatureValueDesc = "True";
                                SystemInformation.objFacp.deviceConfigData.module[Convert.ToInt32(arrInHex[m])].PASEnabled.strFeatureValue = "1";
                            }
                            else
                            {
                                dt.Rows[Convert.ToInt32(arrDeviceIndex[m])]["PAS"] = "False";
                                SystemInformation.objFacp.deviceConfigData.module[Convert.ToInt32(arrInHex[m])].PASEnabled.strFeatureValueDesc = "False";
                                SystemInformation.objFacp.deviceConfigData.module[Convert.ToInt32(arrInHex[m])].PASEnabled.strFeatureValue = "0";

                            }
                        }

                        if (bPreSignalEnable == true)
                        {
                            if (this.chkPresignalEnabled.Checked == true)
                            {
                                dt.Rows[Convert.ToInt32(arrDeviceIndex[m])]["Presignal"] = "True";
                                SystemInformation.objFacp.deviceConfigData.module[Convert.ToInt32(arrInHex[m])].PreSignalEnabled.strFeatureValueDesc = "True";
                                SystemInformation.objFacp.deviceConfigData.module[Convert.ToInt32(arrInHex[m])].PreSignalEnabled.strFeatureValue = "1";
                            }
                            else
                            {
                                dt.Rows[Convert.ToInt32(arrDeviceIndex[m])]["Presignal"] = "False";
                                SystemInformation.objFacp.deviceConfigData.module[Convert.ToInt32(arrInHex[m])].PreSignalEnabled.strFeatureValueDesc = "False";
                                SystemInformation.objFacp.deviceConfigData.module[Convert.ToInt32(arrInHex[m])].PreSignalEnabled.strFeatureValue = "0";
                            }
                        }

                        if (bDelayTimerEnable == true)
                        {
                            if (this.chkDelayTimerEnabled.Checked == true)
                            {
                                // The delay timer is written to the module entry here, under the
                                // same column name that the detector path uses.
                                dt.Rows[Convert.ToInt32(arrDeviceIndex[m])]["Control Module DelayTimer Enable"] = "True";
                                SystemInformation.objFacp.deviceConfigData.module[Convert.ToInt32(arrInHex[m])].Delay_Timer.strFeatureValueDesc = "True";
                                SystemInformation.objFacp.deviceConfigData.module[Convert.ToInt32(arrInHex[m])].Delay_Timer.strFeatureValue = "1";
                            }
                            else
                            {
                                dt.Rows[Convert.ToInt32(arrDeviceIndex[m])]["Control Module DelayTimer Enable"] = "False";
                                SystemInformation.objFacp.deviceConfigData.module[Convert.ToInt32(arrInHex[m])].Delay_Timer.strFeatureValueDesc = "False";
                                SystemInformation.objFacp.deviceConfigData.module[Convert.ToInt32(arrInHex[m])].Delay_Timer.strFeatureValue = "0";
                            }
                        }

                        if (bDeviceInstalled == true)
                        {
                            // Device installed for modules follows chkDeviceInstalled with
                            // "True"/"False" and "1"/"0". There is no sounder base installed
                            // counterpart in this path.
                            if (this.chkDeviceInstalled.Checked == true)
                            {
                                dt.Rows[Convert.ToInt32(arrDeviceIndex[m])]["Device Installed"] = "True";
                                SystemInformation.objFacp.deviceConfigData.module[Convert.ToInt32(arrInHex[m])].DeviceInstalled.strFeatureValueDesc = "True";
                                SystemInformation.objFacp.deviceConfigData.module[Convert.ToInt32(arrInHex[m])].DeviceInstalled.strFeatureValue = "1";
                            }
                            else
                            {
                                dt.Rows[Convert.ToInt32(arrDeviceIndex[m])]["Device Installed"] = "False";
                                SystemInformation.objFacp.deviceConfigData.module[Convert.ToInt32(arrInHex[m])].DeviceInstalled.strFeatureValueDesc = "False";
                                SystemInformation.objFacp.deviceConfigData.module[Convert.ToInt32(arrInHex[m])].DeviceInstalled.strFeatureValue = "0";
                            }
                        }

                        // MNS override is applied only when the panel is neither a Facp9050 nor a
                        // FacpES50. For those two panels the setting is left untouched.
                        if (!(SystemInformation.objFacp is Honeywell.Zenvefen.PKPlus.Panel.Facp9050) && !(SystemInformation.objFacp is Honeywell.Zenvefen.PKPlus.Panel.FacpES50))
                        {
                            if (bMNSOverride == true)
                            {
                                if (this.chkMNSOverride.Checked == true)
                                {
                                    // MNS override is written only in the module path. The
                                    // detector loop never touches it, whatever bMNSOverride holds.
                                    dt.Rows[Convert.ToInt32(arrDeviceIndex[m])]["MNS Override"] = "True";
                                    SystemInformation.objFacp.deviceConfigData.module[Convert.ToInt32(arrInHex[m])].MNSOverride.strFeatureValueDesc = "True";
                                    SystemInformation.objFacp.deviceConfigData.module[Convert.ToInt32(arrInHex[m])].MNSOverride.strFeatureValue = "1";
                                }
                                else
                                {
                                    dt.Rows[Convert.ToInt32(arrDeviceIndex[m])]["MNS Override"] = "False";
                                    SystemInformation.objFacp.deviceConfigData.module[Convert.ToInt32(arrInHex[m])].MNSOverride.strFeatureValueDesc = "False";
                                    SystemInformation.objFacp.deviceConfigData.module[Convert.ToInt32(arrInHex[m])].MNSOverride.strFeatureValue = "0";
                                }
                            }
                        }
                    }
                    // This runs once after the loop, using the last selected device's index, and
                    // marks that module entry's type as "1".
                    SystemInformation.objFacp.deviceConfigData.module[iAddr].DeviceType.strFeatureValueDesc = "1";
                    // With an empty selection the loop above does not run, but these writes still
                    // happen at index 0, because iAddr keeps its starting value.
                    SystemInformation.objFacp.deviceConfigData.module[iAddr].DeviceType.strFeatureValue = "1";
                }

            }
            catch (Exception ex)           
            {
                // The stack trace is read but not reported. The caller only sees -1.
                string strStackTrace = ex.StackTrace;
                // Because the catch returns here, the return of 1 below is reached only when the
                // whole body finished without an exception.
                return -1;
            }
            // 1 is also returned when idetector is neither 0 nor 1. In that case the only change
            // made is the data-changed flag.
            return 1;
        }
    }
    #endregion
}
