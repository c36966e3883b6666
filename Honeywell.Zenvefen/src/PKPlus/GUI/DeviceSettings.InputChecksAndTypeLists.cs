/*
 * Keeps the device dialog's entries within each fire panel's limits. It does this through
 * keystroke filters on the count and zone boxes, leave handlers on the address and first zone box,
 * and a final chain of checks in btnOk_Click before the device is written. The panel held in
 * SystemInformation.objFacp sets every limit. The shared flag uctrlDetectors.idetector (1 for
 * detectors, 0 for modules) picks which type list fillDeviceTypes loads and which address array
 * btnOk_Click searches. IsCanadianOptionEnabled and btnOk_Click test positions in the
 * cmbDeviceType list that fillDeviceTypes filtered, not type codes, so changing those filters
 * shifts what the positions mean.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Honeywell.Zenvefen.PKPlus.Panel;
using Honeywell.Zenvefen.PSTools.Globals;
using Honeywell.Zenvefen.PKPackage.GUI;

namespace Honeywell.Zenvefen.PKPlus.GUI
{
    public partial class DeviceSettings : System.Windows.Forms.Form
    {
        #region Event Handlers

        /// <summary>
        /// Returns false at the first character that is not a digit, an uppercase A to F, a
        /// backspace (char 8) or '-'. It returns true otherwise, which includes an empty string.
        /// Lowercase letters are refused.
        /// </summary>
        public bool ValidateInput(string strValue)
        {
            char[] myChar = strValue.ToCharArray();
            for (int i = 0; i < myChar.Length; i++)
            {
                if (myChar[i] != '0' && myChar[i] != '1' && myChar[i] != '5' && myChar[i] != '4' && myChar[i] != '3' && myChar[i] != '2' && myChar[i] != 'F' && myChar[i] != 'E' && myChar[i] != 'D' && myChar[i] != 'C' && myChar[i] != 'B' && myChar[i] != 'A' && myChar[i] != '6' && myChar[i] != '7' && myChar[i] != '8' && myChar[i] != '9' && myChar[i] != (char)8 && myChar[i] != '-')
                {
                    return false;
                } 
                strValue.ToUpper();
            }
            return true;
        }

        /// <summary>
        /// Two gates apply in turn. ValidateInput lets through hex digits, '-' and backspace, and
        /// then only digits and control characters are left unhandled. In effect just 0 to 9 and
        /// backspace reach the box. For example 'A' passes ValidateInput but is not a number, so
        /// Handled is set and the key is dropped. A tab (char 9) fails ValidateInput and is dropped
        /// too.
        /// </summary>
        private void txtNoOfDevices_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            char c = e.KeyChar;
            string a = c.ToString();
            bool ba = ValidateInput(a);
            if(ba)
            {
                if(!char.IsNumber(e.KeyChar) && !char.IsControl(e.KeyChar))
                {
                    e.Handled = true;
                }
                else
                {

                }
            }
            else
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Uses the same filter as txtNoOfDevices_KeyPress. bZone1 is set before the key is
        /// checked, so any keystroke, even a dropped one, marks it.
        /// </summary>
        private void textBox3_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            bZone1 = true;
            char c = e.KeyChar;
            string a = c.ToString();
            bool ba = ValidateInput(a);
            if(ba)
            {
                if(!char.IsNumber(e.KeyChar) && !char.IsControl(e.KeyChar))
                {
                    e.Handled = true;
                }
                else
                {

                }
            }
            else
            {
                e.Handled = true;
            }
        }
              
        
        /// <summary>
        /// Same as textBox3_KeyPress, but marks bZone2.
        /// </summary>
        private void textBox4_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            bZone2 = true;
            char c = e.KeyChar;
            string a = c.ToString();
            bool ba = ValidateInput(a);
            if(ba)
            {
                if(!char.IsNumber(e.KeyChar) && !char.IsControl(e.KeyChar))
                {
                    e.Handled = true;
                }
                else
                {

                }
            }
            else
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same as textBox3_KeyPress, but marks bZone3.
        /// </summary>
        private void textBox5_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            bZone3 = true;
            char c = e.KeyChar;
            string a = c.ToString();
            bool ba = ValidateInput(a);
            if(ba)
            {
                if(!char.IsNumber(e.KeyChar) && !char.IsControl(e.KeyChar))
                {
                    e.Handled = true;
                }
                else
                {

                }
            }
            else
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same as textBox3_KeyPress, but marks bZone4.
        /// </summary>
        private void textBox6_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            bZone4 = true;
            char c = e.KeyChar;
            string a = c.ToString();
            bool ba = ValidateInput(a);
            if(ba)
            {
                if(!char.IsNumber(e.KeyChar) && !char.IsControl(e.KeyChar))
                {
                    e.Handled = true;
                }
                else
                {

                }
            }
            else
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same as textBox3_KeyPress, but marks bZone5.
        /// </summary>
        private void textBox7_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            bZone5 = true;
            char c = e.KeyChar;
            string a = c.ToString();
            bool ba = ValidateInput(a);
            if(ba)
            {
                if(!char.IsNumber(e.KeyChar) && !char.IsControl(e.KeyChar))
                {
                    e.Handled = true;
                }
                else
                {

                }
            }
            else
            {
                e.Handled = true;
            }
        }

        public virtual void txtAddress_Leave(object sender, System.EventArgs e)
        {
            // Only these three panel types are handled. For any other panel, and for an empty box,
            // leaving the address changes nothing.
            if (SystemInformation.objFacp is Facp9900)
            {
                if (this.txtAddress.Text != null && this.txtAddress.Text != "")
                {
                    // From address 159 up, this panel offers no block of devices: the
                    // multiple-devices option is disabled and the count is forced to "1". Below
                    // that the option is enabled again, and the count box is enabled only while
                    // the option is checked.
                    if (Convert.ToInt32(this.txtAddress.Text) >= 159)
                    {
                        rdbMultipleDevices.Enabled = false;
                        txtNoOfDevices.Enabled = false;
                        txtNoOfDevices.Text = "1";
                    }
                    else
                    {
                        this.rdbMultipleDevices.Enabled = true;
                        if (this.rdbMultipleDevices.Checked)
                        {
                            this.txtNoOfDevices.Enabled = true;
                        }
                        else
                        {
                            this.txtNoOfDevices.Enabled = false;
                        }
                    }
                }
            }

            else if (SystemInformation.objFacp is FacpES200)
            {
                if (this.txtAddress.Text != null && this.txtAddress.Text != "")
                {
                    // Besides the value limit, any text longer than two characters locks the
                    // block. So "007" is treated like a high address even though it parses to 7.
                    if (Convert.ToInt32(this.txtAddress.Text) >= 99 || this.txtAddress.Text.Length > 2)
                    {
                        rdbMultipleDevices.Enabled = false;
                        txtNoOfDevices.Enabled = false;
                        txtNoOfDevices.Text = "1";
                    }
                    else
                    {
                        this.rdbMultipleDevices.Enabled = true;
                        if (this.rdbMultipleDevices.Checked)
                        {
                            this.txtNoOfDevices.Enabled = true;
                        }
                        else
                        {
                            this.txtNoOfDevices.Enabled = false;
                        }
                    }
                }
            }

            else if (SystemInformation.objFacp is FacpES50)
            {
                if (this.txtAddress.Text != null && this.txtAddress.Text != "")
                {
                    // Same rule as above with a limit of 50. "49" leaves the block open, while
                    // "50" or "049" closes it.
                    if (Convert.ToInt32(this.txtAddress.Text) >= 50 || this.txtAddress.Text.Length > 2)
                    {
                        rdbMultipleDevices.Enabled = false;
                        txtNoOfDevices.Enabled = false;
                        txtNoOfDevices.Text = "1";
                    }
                    else
                    {
                        this.rdbMultipleDevices.Enabled = true;
                        if (this.rdbMultipleDevices.Checked)
                        {
                            this.txtNoOfDevices.Enabled = true;
                        }
                        else
                        {
                            this.txtNoOfDevices.Enabled = false;
                        }
                    }
                }
            }
        
        }

        /// <summary>
        /// Only the first zone box gets a default here. Empty text becomes "0", which is in range
        /// for every panel ValidateForZoneNumber checks, and then the range check runs.
        /// </summary>
        public virtual void txtZone1_Leave(object sender, System.EventArgs e)
        {
            if (txtZone1.Text.Equals(""))
            {
                txtZone1.Text = "0";
            }
            ValidateForZoneNumber(txtZone1);
        }
        #endregion Event Handlers

        #region Private Methods

        /// <summary>
        /// Checks one zone box against the panel's highest zone number: 255 on Facp9900, 99 on
        /// FacpES200, 49 on FacpES50. For any other panel, or when the box is empty, it returns
        /// true without checking. On a refusal it shows a message, focuses the box with its text
        /// selected for retyping, and returns false. btnOk_Click stops on the first false.
        /// </summary>
        private bool ValidateForZoneNumber(TextBox textBox)
        {
            int number = 0;
            if (SystemInformation.objFacp is Facp9900)
            {
                number = 255;
            }
            else if(SystemInformation .objFacp is FacpES200)
            {
                number = 99;
            }
            else if (SystemInformation.objFacp is FacpES50)
            {
                number = 49;
            }
            // number stays 0 for other panel types, but this guard skips the check for them.
            if ((SystemInformation.objFacp is Facp9900) || (SystemInformation.objFacp is FacpES50) || SystemInformation.objFacp is FacpES200 )
            {
                if (!string.IsNullOrEmpty(textBox.Text))
                {
                    // The keystroke filters keep this box to digits, but text set in code or
                    // pasted in is still parsed here: text that is no number is refused too.
                    int zoneNumber;
                    // On FacpES50, "50" is refused since it exceeds 49, while "49" and "0" pass.
                    if (!int.TryParse(textBox.Text, out zoneNumber) || zoneNumber > number || zoneNumber < 0)
                    {
                        MessageBox.Show("Zone number is not in Valid Range. Please Reenter.", strPSTools, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        textBox.Focus();
                        textBox.SelectAll();
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Refills both combo boxes from the panel's adjective and noun lists, uppercasing each
        /// entry. Both boxes are cleared first, so a repeated call does not append to earlier
        /// entries. objFacp is passed by ref but only read, and the method returns 1 in every case.
        /// </summary>
        public int fillAdjectivesAndNouns(ref FACP objFacp)
        {
            //This function puts the adjectives and nouns in combobox
            cmbNoun.Items.Clear();
            cmbAdjective.Items.Clear();
            for (int i = 0; i < objFacp.deviceConfigData.adjectives.Count; i++)
            {
                cmbAdjective.Items.Add(objFacp.deviceConfigData.adjectives[i].ToString().ToUpper());
            }
            for (int i = 0; i < objFacp.deviceConfigData.nouns.Count; i++)
            {
                cmbNoun.Items.Add(objFacp.deviceConfigData.nouns[i].ToString().ToUpper());
            }

            return 1;

        }

        /// <summary>
        /// Refills cmbDeviceType with the descriptions of detector types (idetector 1) or module
        /// types (idetector 0). It skips null entries and type codes that the panel or the loop
        /// protocol rules out. For any other idetector value the list is left empty. Because
        /// entries are skipped, a position in the list is not the position in the source array.
        /// Returns 0 whether it succeeds or throws. An exception, such as a non-numeric strVal or
        /// an iSelectedIndex outside the list, ends the method with whatever entries were already
        /// added.
        /// </summary>
        public int fillDeviceTypes(ref FACP objFacp, int iSelectedIndex)
        {
            //This function load device fire types and device module type in to the combobox
            try
            {
                // FacpES50 hides the MNS override check box. Nothing here shows it again for other
                // panels.
                if (objFacp is FacpES50)
                {
                    chkMNSOverride.Visible = false;
                }
                cmbDeviceType.Items.Clear();
                if (uctrlDetectors.idetector.Equals(1))
                {
                    if (!(objFacp is Facp9050))
                    {
                        for (int i = 0; i < objFacp.deviceConfigData.udtDetectorTypes.Length; i++)
                        {
                            if (objFacp.deviceConfigData.udtDetectorTypes[i] != null)
                            {
                                int strValue = Convert.ToInt32(objFacp.deviceConfigData.udtDetectorTypes[i].strVal);
                                // Detector codes 28 to 35 are left out. When loop 1 uses the CLIP
                                // protocol (matched with its trailing space), codes 26 and 27 are
                                // dropped as well. For example, code 26 is listed on a non-CLIP
                                // loop but not on a CLIP loop, and detector code 30 is left out on
                                // every panel.
                                if (((strValue <= 27) || (strValue >= 36)) && !(((strValue == 26) || (strValue == 27)) && objFacp.systemConfigData.generalSystemSettings.loop1Protocol.strFeatureValueDesc == "CLIP "))
                                    cmbDeviceType.Items.Add(objFacp.deviceConfigData.udtDetectorTypes[i].strDesc);
                            }
                        }

                    }
                    else
                    {
                        for (int i = 0; i < objFacp.deviceConfigData.udtDetectorTypes.Length; i++)
                        {
                            if (objFacp.deviceConfigData.udtDetectorTypes[i] != null)
                            {
                                int strValue = Convert.ToInt32(objFacp.deviceConfigData.udtDetectorTypes[i].strVal);
                                // On Facp9050 only the 28 to 35 range is removed; the CLIP test
                                // does not apply.
                                if ((strValue <= 27) || (strValue >= 36))
                                    cmbDeviceType.Items.Add(objFacp.deviceConfigData.udtDetectorTypes[i].strDesc);
                            }
                        }
                    }
                }
                else if (uctrlDetectors.idetector.Equals(0))
                {
                    for (int i = 0; i < objFacp.deviceConfigData.udtModuleTypes.Length; i++)
                    {
                        if (objFacp.deviceConfigData.udtModuleTypes[i] != null)
                        {
                            int strValue = Convert.ToInt32(objFacp.deviceConfigData.udtModuleTypes[i].strVal);
                            if (!(objFacp is Facp9050))
                            {
                                // On these panels, module codes 77, 78, 38 and 39 are left out.
                                if (((strValue <= 76) || (strValue >= 79)) && (strValue != 38) && (strValue != 39))
                                {
                                    // Code 76 is also dropped on a CLIP loop, and codes 67 and 68
                                    // on FacpES50. For example, code 67 is listed on Facp9900 but
                                    // not on FacpES50.
                                    if (((strValue != 76) || objFacp.systemConfigData.generalSystemSettings.loop1Protocol.strFeatureValueDesc != "CLIP ") && (!(objFacp is FacpES50) || (((strValue != 67)) && ((strValue != 68)))))
                                    {
                                        cmbDeviceType.Items.Add(objFacp.deviceConfigData.udtModuleTypes[i].strDesc);
                                    }
                                }
                            }
                            else
                            {
                                // Facp9050 drops only module code 24.
                                if (strValue != 24)
                                {
                                    cmbDeviceType.Items.Add(objFacp.deviceConfigData.udtModuleTypes[i].strDesc);
                                }
                            }
                        }
                    }
                }
                // iSelectedIndex is a position in the filtered list, and it is applied only when
                // the list has entries.
                if (cmbDeviceType.Items.Count > 0) cmbDeviceType.SelectedIndex = iSelectedIndex;
                return 0;
            }


            catch (Exception)
            {
                return 0;
            }

        }

        /// <summary>
        /// Returns true when the Canadian option is on, a module is being set up, and the selected
        /// list position is one of the listed ones. btnOk_Click treats true as a refusal of the
        /// chosen type. Facp9050 reads the check box on its own settings control, while other
        /// panels read the bCanadianOption flag. Detector mode, the option being off, or no
        /// selection (SelectedIndex -1, which matches no entry) all give false.
        /// </summary>
        public bool IsCanadianOptionEnabled()
        {
            bool Canadian9050 = false;
            if (SystemInformation.objFacp is Facp9050)
            {
                Canadian9050 = true;
            }
            else
            {
                Canadian9050 = false;
            }


            if (Canadian9050)
            {
                if (uctrlSystemSettingsMS9050.chkCanadianOption_MS9050.Checked)
                {
                    if (uctrlDetectors.idetector == 0)
                    {
                        // The numbers are positions in cmbDeviceType as filtered for Facp9050,
                        // compared as text. Position 4 is refused; position 6 is not.
                        if (cmbDeviceType.SelectedIndex.ToString() == "4" ||
                            cmbDeviceType.SelectedIndex.ToString() == "20" ||
                            cmbDeviceType.SelectedIndex.ToString() == "21" ||
                            cmbDeviceType.SelectedIndex.ToString() == "30" ||
                            cmbDeviceType.SelectedIndex.ToString() == "12" ||
                            cmbDeviceType.SelectedIndex.ToString() == "14" ||
                            cmbDeviceType.SelectedIndex.ToString() == "10" ||
                            cmbDeviceType.SelectedIndex.ToString() == "5"  ||
                            cmbDeviceType.SelectedIndex.ToString() == "27" ||
                            cmbDeviceType.SelectedIndex.ToString() == "28" ||
                            cmbDeviceType.SelectedIndex.ToString() == "13" ||
                            cmbDeviceType.SelectedIndex.ToString() == "15" ||
                            cmbDeviceType.SelectedIndex.ToString() == "11" ||
                            cmbDeviceType.SelectedIndex.ToString() == "37" ||
                            cmbDeviceType.SelectedIndex.ToString() == "29")
                        {
                            return true;
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
            }

            else
            {
                if (uctrlSystemSettings.bCanadianOption)
                {
                    if (uctrlDetectors.idetector == 0)
                    {
                        // Other panels use a different set of positions, since fillDeviceTypes
                        // filters their module list differently.
                        if (cmbDeviceType.SelectedIndex.ToString() == "4" ||
                            cmbDeviceType.SelectedIndex.ToString() == "29" ||
                            cmbDeviceType.SelectedIndex.ToString() == "12" ||
                            cmbDeviceType.SelectedIndex.ToString() == "14" ||
                            cmbDeviceType.SelectedIndex.ToString() == "10" ||
                            cmbDeviceType.SelectedIndex.ToString() == "5" ||
                            cmbDeviceType.SelectedIndex.ToString() == "30" ||
                            cmbDeviceType.SelectedIndex.ToString() == "13" ||
                            cmbDeviceType.SelectedIndex.ToString() == "15" ||
                            cmbDeviceType.SelectedIndex.ToString() == "11" ||
                            cmbDeviceType.SelectedIndex.ToString() == "31" ||
                            cmbDeviceType.SelectedIndex.ToString() == "32" ||
                            cmbDeviceType.SelectedIndex.ToString() == "33" ||
                            cmbDeviceType.SelectedIndex.ToString() == "34" ||
                            cmbDeviceType.SelectedIndex.ToString() == "39" ||
                            cmbDeviceType.SelectedIndex.ToString() == "41")
                        {
                            return true;
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
            }

            return false;

        }

        #endregion Private Methods

        #region item event hanlder
        /// <summary>
        /// Runs its checks in order and returns at the first failure, leaving the dialog open and,
        /// where it can, focusing the bad field. The checks cover the address and block range per
        /// panel, a leading zero, zone ranges, free addresses, FireCO settings, an empty address
        /// per panel, the Canadian rule, the final address range and a chosen type. Only after all
        /// of them pass does it write the device, in add or edit mode according to iEditMode. The
        /// finally block restores the cursor on every exit.
        /// </summary>
        protected virtual void btnOk_Click(object sender, System.EventArgs e)
        {
            try
            {
                // k stays 0 when the address box is empty, and the range checks further down rely
                // on that.
                bool Canada = false;
                int k = 0;
                this.Cursor = Cursors.WaitCursor;
                if (!this.txtAddress.Text.Equals(""))
                {
                    // int.Parse throws on a non-numeric address. The outer catch then shows a
                    // message and the dialog stays open.
                    k = int.Parse(this.txtAddress.Text);
                    if (SystemInformation.objFacp is Facp9900)
                    {
                        // iDeviceCount is read from the box only when the multiple option is
                        // checked; otherwise its current value is used as the block size.
                        if (rdbMultipleDevices.Checked)
                            iDeviceCount = int.Parse(this.txtNoOfDevices.Text);
                        if (SystemInformation.objFacp.systemConfigData.generalSystemSettings.loop1Protocol.strFeatureValueDesc != "CLIP ")
                        {
                            // Without CLIP, a single address from 0 to 159 is accepted at this
                            // point. The end of a block is not tested on this path.
                            if ((k > 159) || (k < 0))
                            {
                                MessageBox.Show(Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.arlMessages[84].ToString(), strPSTools, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                txtAddress.Focus();
                                txtAddress.SelectAll();
                                return;
                            }
                        }
                        else
                        {

                            k = int.Parse(this.txtAddress.Text);

                            // On a CLIP loop the whole block must fit under 100. For example, k 95
                            // with 5 devices gives 100 and passes, while 6 devices give 101 and
                            // are refused.
                            if (((k + iDeviceCount) > 100) || ((k + iDeviceCount) < 0))
                            {
                                MessageBox.Show("CLIP Protocol selected for loop.Invalid Point Address. Acceptable Range 1-99.", strPSTools, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                txtAddress.Focus();
                                txtAddress.SelectAll();
                                return;
                            }
                        }
                    }

                    // This applies to every panel: "07" is refused even though it parses to 7, and
                    // so is "0".
                    if (this.txtAddress.Text.StartsWith("0"))
                    {
                        MessageBox.Show(strMessageFixFor9844, strPSTools, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        this.txtAddress.Focus();
                        this.txtAddress.SelectAll();
                        return;
                    }
                }

                // The || chain stops at the first bad box, so only one message is shown.
                if (!ValidateForZoneNumber(txtZone1) || !ValidateForZoneNumber(txtZone2) || !ValidateForZoneNumber(txtZone3) || !ValidateForZoneNumber(txtZone4) || !ValidateForZoneNumber(txtZone5))
                {
                    return;
                }

                if (!this.txtAddress.Text.Equals(""))
                {
                    k = int.Parse(this.txtAddress.Text);

                    if ((SystemInformation.objFacp is Facp9050) || (SystemInformation.objFacp is FacpES50))
                    {
                        if (rdbMultipleDevices.Checked)
                            iDeviceCount = int.Parse(this.txtNoOfDevices.Text);
                        // The block must end at or below address 50. For example, k 48 with 3
                        // devices gives 51 and passes (addresses 48 to 50), while 4 devices give
                        // 52 and are refused.
                        if ((k + iDeviceCount) > 51)
                        {
                            MessageBox.Show(Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.arlMessages[180].ToString(), strPSTools, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            this.Cursor = Cursors.Default;
                            return;
                        }
                        if (uctrlDetectors.idetector == 1 && iEditMode != 1)
                        {
                            // Each address in the block must be unused by a device of the same
                            // kind. An edit keeps the device's own address, so it is not checked.
                            // Addresses start at 1 and the arrays at 0, so address n is at index n-1.
                            for (int itempPoint = k; itempPoint < k + iDeviceCount; itempPoint++)
                            {
                                // An address whose text is null or empty counts as free.
                                if (SystemInformation.objFacp.deviceConfigData.detector[itempPoint - 1].DeviceAddress.strFeatureValue != null)
                                {
                                    if (SystemInformation.objFacp.deviceConfigData.detector[itempPoint - 1].DeviceAddress.strFeatureValue.Length != 0)
                                    {
                                        MessageBox.Show(Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.arlMessages[181].ToString() + " " + itempPoint.ToString() + ".", "Invalid Point Address", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                        this.Cursor = Cursors.Default;
                                        return;
                                    }
                                }
                            }
                        }
                        // Same free-address check against the module array, with its own message.
                        if (uctrlDetectors.idetector == 0 && iEditMode != 1)
                        {
                            for (int itempPoint = k; itempPoint < k + iDeviceCount; itempPoint++)
                            {
                                if (SystemInformation.objFacp.deviceConfigData.module[itempPoint - 1].DeviceAddress.strFeatureValue != null)
                                {
                                    if (SystemInformation.objFacp.deviceConfigData.module[itempPoint - 1].DeviceAddress.strFeatureValue.Length != 0)
                                    {
                                        MessageBox.Show(Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.arlMessages[182].ToString() + " " + itempPoint.ToString() + ".", "Invalid Point Address", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                        this.Cursor = Cursors.Default;
                                        return;
                                    }
                                }
                            }
                        }
                    }
                    if (SystemInformation.objFacp is FacpES200)
                    {
                        if (rdbMultipleDevices.Checked)
                            iDeviceCount = int.Parse(this.txtNoOfDevices.Text);

                        // For example, k 96 with 4 devices gives 100 and passes (addresses 96 to
                        // 99), while 5 devices are refused.
                        if ((k + iDeviceCount) > 100)
                        {
                            MessageBox.Show("Invalid Point Address. Acceptable Range 1-99", strPSTools, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            this.Cursor = Cursors.Default;
                            return;

                        }
                    }

                    #region CO ValidateData
                    if (uctrlDetectors.idetector == 1)
                    {
                        // List positions 18 and 19 are treated as the FireCO detector types. They
                        // need at least one sensor checked and an event picked for each checked
                        // sensor.
                        if ((cmbDeviceType.SelectedIndex == 18) || (cmbDeviceType.SelectedIndex == 19))
                        {
                            uctrlDetectors.idetector = 1;

                            bool Flag = false;
                            if (chkCO.Checked == false && chkPhoto.Checked == false && chkHeat.Checked == false)
                            {
                                MessageBox.Show("Configure FireCO settings", strPSTools, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                grpMultiCriteriaDet.Focus();
                                return;
                            }
                            // Flag becomes true when any checked sensor's event compares as
                            // different from "No Response". If none does, the strEventResposne
                            // message is shown and the dialog stays open.
                            if (chkCO.Checked == true)
                            {
                                if (cmbEventCO.SelectedItem == null)
                                {
                                    MessageBox.Show("Configure FireCO CO Event settings", strPSTools, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                    cmbEventCO.Focus();
                                    return;
                                }
                                if (cmbEventCO.SelectedItem != "No Response")
                                    Flag = true;
                            }
                            if (chkHeat.Checked == true)
                            {
                                if (cmbEventHeat.SelectedItem == null)
                                {
                                    MessageBox.Show("Configure FireCO Heat Event settings", strPSTools, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                    cmbEventHeat.Focus();
                                    return;
                                }
                                if (cmbEventHeat.SelectedItem != "No Response")
                                    Flag = true;
                            }
                            if (chkPhoto.Checked == true)
                            {
                                if (cmbEventPhoto.SelectedItem == null)
                                {
                                    MessageBox.Show("Configure FireCO Photo Event settings", strPSTools, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                    cmbEventPhoto.Focus();
                                    return;
                                }
                                if (cmbEventPhoto.SelectedItem != "No Response")
                                    Flag = true;
                            }
                            if (Flag == false)
                            {
                                MessageBox.Show(Honeywell.Zenvefen.PSTools.Globals.Constants.strEventResposne, strPSTools, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                grpMultiCriteriaDet.Focus();
                                return;
                            }
                        }
                    }
                    #endregion
                }
                else
                {
                    // With no address, these three panels refuse at once, each with its own
                    // message. Other panels go on with k at 0 and are stopped by the range checks
                    // further down.
                    if (SystemInformation.objFacp is Honeywell.Zenvefen.PKPlus.Panel.Facp9600)
                    {
                        MessageBox.Show(Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.arlMessages[84].ToString(), strPSTools, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        this.Cursor = Cursors.Default;
                        return;
                    }
                    if (SystemInformation.objFacp is Honeywell.Zenvefen.PKPlus.Panel.Facp9200)
                    {
                        MessageBox.Show(Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.arlMessages[179].ToString(), strPSTools, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        this.Cursor = Cursors.Default;
                        return;
                    }
                    if (SystemInformation.objFacp is Honeywell.Zenvefen.PKPlus.Panel.Facp9050)
                    {
                        MessageBox.Show(Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.arlMessages[180].ToString(), strPSTools, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        this.Cursor = Cursors.Default;
                        return;
                    }
                }

                // The result is computed here, but the refusal is shown only after the zone boxes
                // are checked again.
                Canada = IsCanadianOptionEnabled();

                ValidateForZoneNumber(txtZone1);
                ValidateForZoneNumber(txtZone2);
                ValidateForZoneNumber(txtZone3);
                ValidateForZoneNumber(txtZone4);
                ValidateForZoneNumber(txtZone5);
                if (Canada)
                {
                    MessageBox.Show("The selected device type is incorrect for the current configuration settings.  Please select another device type.", strPSTools, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    this.Cursor = Cursors.Default;
                    return;
                }

                // An empty address on a non-CLIP Facp9900 lands here with k at 0, as does any
                // value above 159.
                if ((k > 159 || k <= 0) && (SystemInformation.objFacp is Facp9900) && (SystemInformation.objFacp.systemConfigData.generalSystemSettings.loop1Protocol.strFeatureValueDesc != "CLIP "))
                {
                    MessageBox.Show(Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.arlMessages[84].ToString(), strPSTools, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    this.Cursor = Cursors.Default;
                    return;
                }
                //added for CLIP loop configuration
                if ((SystemInformation.objFacp.systemConfigData.generalSystemSettings.loop1Protocol.strFeatureValueDesc == "CLIP ") && (SystemInformation.objFacp is Facp9900) && ((k > 99) || k <= 0))
                {
                    MessageBox.Show("CLIP Protocol selected for loop.Invalid Point Address. Acceptable Range 1-99.", strPSTools, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    this.Cursor = Cursors.Default;
                    return;
                }
                // FacpES50 accepts 1 to 51 for the first address here; the end of the block was
                // checked earlier.
                if ((SystemInformation.objFacp is FacpES50) && ((k > 51) || k <= 0))
                {
                    MessageBox.Show(Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.arlMessages[180].ToString(), strPSTools, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    this.Cursor = Cursors.Default;
                    return;
                }
                // FacpES200 accepts 1 to 99. An empty address, where k is 0, is refused here.
                if (SystemInformation.objFacp is FacpES200 && ((k >= 100) || k <= 0))
                {
                    MessageBox.Show("Invalid Point Address. Acceptable Range 1-99", strPSTools, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    this.Cursor = Cursors.Default;
                    return;
                }
                // With no item selected, SelectedItem is null and this call throws. That ends in
                // the outer catch's "Invalid data entered" message.
                if (cmbDeviceType.SelectedItem.Equals(""))
                {
                    MessageBox.Show(Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.arlMessages[85].ToString(), strPSTools, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    this.Cursor = Cursors.Default;
                    return;
                }
                // The inner catch shows no message and closes nothing, so a failure while writing
                // leaves the dialog open without notice.
                try
                {
                    if (iEditMode != 1)
                    {
                        // A -1 from updateDataTable stops here with the dialog still open.
                        // boolDataChange and updateFacp run only on success.
                        int ireturnValue = updateDataTable();
                        if (ireturnValue == -1)
                        {
                            return;
                        }
                        SystemInformation.boolDataChange = true;
                        updateFacp();

                        // The counter goes to the detectors or the modules control depending on
                        // idetector, so idetector must be reset only after this branch.
                        if (uctrlDetectors.idetector == 1)
                        {
                            uctrlDetectors.iCounter = iCounter;
                        }
                        else
                        {
                            uctrlModules.iCounter = iCounter;
                        }

                        uctrlDetectors.idetector = 0;
                        this.Close();
                    }
                    else
                    {
                        int ireturnValue = updateWithEditInfo();
                        if (ireturnValue == -1)
                        {
                            return;
                        }

                        SystemInformation.boolDataChange = true;
                        // The edit's changes to dt are committed before the dialog closes.
                        dt.AcceptChanges();
                        uctrlDetectors.idetector = 0;
                        this.Close();
                    }
                }
                catch (Exception)
                {

                    this.Cursor = Cursors.Default;
                    return;

                }
                this.Cursor = Cursors.Default;

            }

            catch (Exception)
            {
                // Reached by any exception in the checks above, for example parsing non-numeric
                // address or count text.
                MessageBox.Show("Invalid data entered. Please Reenter.", strPSTools, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }




            // This runs only when the try block completes without returning or throwing.
            SystemInformation.boolDataChange = true;
        }
        #endregion
    }
}
