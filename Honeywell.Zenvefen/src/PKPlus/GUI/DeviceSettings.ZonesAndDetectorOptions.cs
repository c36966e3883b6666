/*
 * Reacts to the zone, detector, Fire CO and sounder base controls of the DeviceSettings form. Most
 * handlers only set a b-prefixed change flag whenever their control changes, in either direction,
 * and ResetAllFlagsForEditMultipleDevices clears them all when the form closes. The fill methods
 * load fixed or panel-supplied choices into combo boxes, and they must run before the handlers
 * that select "Alarm", "Yes" or "No" in those lists. The Fire CO and sounder base buttons check
 * the typed address against the limit for the panel type in SystemInformation.objFacp, build a
 * list of addresses from it and pass that list to a modal frmFireCOZone dialog.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Collections;
using Microsoft.Win32;
using System.Linq;
using Honeywell.Zenvefen;
using Honeywell.Zenvefen.PKPlus.Panel;
using Honeywell.Zenvefen.PKPackage.GUI;
using PanelApplicationAddressable;

namespace Honeywell.Zenvefen.PKPlus.GUI
{
    public partial class DeviceSettings : Form
    {

        #region Methods

        /// <summary>
        /// In edit mode 1, the all-zones-empty check runs here only when Zone 2 itself has been
        /// left empty. ValidateForZoneNumber then runs on the box in every mode.
        /// </summary>
        private void txtZone2_Leave(object sender, System.EventArgs e)
        {
            if (iEditMode == 1)
            {
                if (txtZone2.Text.Length == 0)
                {
                    CheckForZones("Z2");
                }
            }

            ValidateForZoneNumber(txtZone2);
        }

        /// <summary>
        /// Writes "0" into Zone 1 when all five zone boxes are empty, so blanking the last filled
        /// zone in edit mode still leaves a zone value on the form. Example: "", "", "", "", ""
        /// becomes "0", "", "", "", "". If any box holds text, nothing changes.
        /// </summary>
        public void CheckForZones(string strZone)
        {
            if ((txtZone1.Text.Equals("") || txtZone1.Text == null) && (txtZone2.Text.Equals("") || txtZone2.Text == null) &&
                (txtZone3.Text.Equals("") || txtZone3.Text == null) && (txtZone4.Text.Equals("") || txtZone4.Text == null) &&
                (txtZone5.Text.Equals("") || txtZone5.Text == null))
            {
                txtZone1.Text = "0";
            }
        }

        /// <summary>
        /// In edit mode 1, zones 3 to 5 run the all-zones-empty check every time the box is left,
        /// whatever the box holds, and then validate the box.
        /// </summary>
        private void txtZone3_Leave(object sender, System.EventArgs e)
        {
            if (iEditMode == 1)
            {
                CheckForZones("Z3");
            }

            ValidateForZoneNumber(txtZone3);
        }

        private void txtZone4_Leave(object sender, System.EventArgs e)
        {
            if (iEditMode == 1)
            {
                CheckForZones("Z4");
            }

            ValidateForZoneNumber(txtZone4);
        }

        private void txtZone5_Leave(object sender, System.EventArgs e)
        {
            if (iEditMode == 1)
            {
                CheckForZones("Z5");
            }

            ValidateForZoneNumber(txtZone5);
        }

        /// <summary>
        /// On any change, checked or cleared, this stores "Yes" in the string flag bDeviceSilence.
        /// ResetAllFlagsForEditMultipleDevices puts it back to "No".
        /// </summary>
        private void chkDeviceSilenceable_CheckedChanged(object sender, System.EventArgs e)
        {
            bDeviceSilence = "Yes";
        }

        /// <summary>
        /// Like the other CheckedChanged handlers here, this marks the option as changed and does
        /// not store the check state itself.
        /// </summary>
        private void chkAlarmVerification_CheckedChanged(object sender, System.EventArgs e)
        {
            bAlarmVerification = true;
        }

        private void chkWalkTestable_CheckedChanged(object sender, System.EventArgs e)
        {
            bDeviceWalktest = true;
        }

        private void chkDeviceEnabled_CheckedChanged(object sender, System.EventArgs e)
        {
            bDeviceEnable = true;
        }

        /// <summary>
        /// Clears every change flag once the form has closed, so no field stays marked as changed
        /// after the session ends.
        /// </summary>
        private void DeviceSettings_FormClosed(object sender, FormClosedEventArgs e)
        {
            ResetAllFlagsForEditMultipleDevices();
        }

        /// <summary>
        /// Sets each change flag back to false. bDeviceSilence is a string rather than a bool, so
        /// it is set back to "No", the value that the silenceable handlers replace with "Yes".
        /// </summary>
        protected void ResetAllFlagsForEditMultipleDevices()
        {
            try
            {
                bEditMulDevices = false;
                bDeviceType = false;
                bCustomLabel = false;
                bDeviceEnable = false;
                bPreSignalEnable = false;
                bPASEnable = false;
                bDeviceWalktest = false;
                bAlarmVerification = false;
                bDeviceSilence = "No";
                bZone1 = false;
                bZone2 = false;
                bZone3 = false;
                bZone4 = false;
                bZone5 = false;
                bAdditionalInfo = false;
                bMNSOverride = false;
                bDelayTimerEnable = false;
                bDeviceInstalled = false;
                
                bFireCOCO = false;
                bFireCOHeat = false;
                bFireCOPhoto = false;
                bCoding = false;
                bCoEvent = false;
                bDayOnOff = false;
                bFireCOComposite = false;
                bHeatEvent = false;
                bPhotoEvent = false;
                bSensitivity = false;
                bSounderBaseEnabled = false;
                bSounderbaseInstalled = false;
                bSounderBaseZone = false;
                bVolume = false;
                bWireless = false;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Any edit of the text, including clearing it, marks the additional information as
        /// changed.
        /// </summary>
        private void txtAdditionalInfo_TextChanged(object sender, System.EventArgs e)
        {
            bAdditionalInfo = true;
        }

        private void chkMNSOverride_CheckedChanged(object sender, System.EventArgs e)
        {
            bMNSOverride = true;
        }

        /// <summary>
        /// Marks the sounder base option as changed whichever way the box is toggled.
        /// </summary>
        private void chkSounderBase_CheckedChanged(object sender, System.EventArgs e)
        {
            bSounderBaseEnabled = true;
        }

        /// <summary>
        /// Offers "No" and "Yes", adds "Auto" only when bIsCanadian is true, and always starts on
        /// "No". checkBox1_CheckedChanged later switches this list between "Yes" and "No", and
        /// those selections find an item only after this fill has run.
        /// </summary>
        public void fillSBDeviceSilenceableSettings(ref FACP objFacp)
        {
            cmbSBDeviceSilenceable.Items.Clear();
            cmbSBDeviceSilenceable.Items.Add("No");
            cmbSBDeviceSilenceable.Items.Add("Yes");
            if (bIsCanadian) cmbSBDeviceSilenceable.Items.Add("Auto");
            cmbSBDeviceSilenceable.SelectedItem = "No";

        }

        /// <summary>
        /// Fills the device silenceable list the same way as the sounder base list: "No", "Yes",
        /// "Auto" only when bIsCanadian is true, and "No" selected.
        /// </summary>
        public void fillDeviceSilenceableSettings(ref FACP objFacp)
        {
            cmbDeviceSilenceable.Items.Clear();
            cmbDeviceSilenceable.Items.Add("No");
            cmbDeviceSilenceable.Items.Add("Yes");
            if (bIsCanadian) cmbDeviceSilenceable.Items.Add("Auto");
            cmbDeviceSilenceable.SelectedItem = "No";

        }
        /// <summary>
        /// Loads the sounder base coding and volume choices from objFacp.deviceConfigData. Both
        /// lists are cleared first, so calling this again does not duplicate entries. Each entry is
        /// added in upper case.
        /// </summary>
        internal void fillSounderBaseCoding(ref FACP objFacp)
        {
            cmbCoding.Items.Clear();
            CmbVolume.Items.Clear();
            // With exactly six coding entries, only the first three are offered (Count - 3).
            // Example: entries 0 to 5 give items from entries 0, 1 and 2. Any other count offers
            // every entry.
            if (objFacp.deviceConfigData.Coding.Count == 6)
            {
                for (int iCount = 0; iCount < objFacp.deviceConfigData.Coding.Count - 3; iCount++)
                {
                    if (!cmbCoding.Items.Contains(objFacp.deviceConfigData.Coding[iCount].ToString()))
                        cmbCoding.Items.Add(objFacp.deviceConfigData.Coding[iCount].ToString().ToUpper());
                    // SelectedIndex is below zero only until the first item is added, so item 0
                    // gets selected once. An empty Coding list leaves the combo with no selection.
                    if (cmbCoding.SelectedIndex < 0)
                    {
                        cmbCoding.SelectedIndex = 0;
                    }
                }
            }
            else
            {
                for (int iCount = 0; iCount < objFacp.deviceConfigData.Coding.Count; iCount++)
                {
                    if (!cmbCoding.Items.Contains(objFacp.deviceConfigData.Coding[iCount].ToString()))
                        cmbCoding.Items.Add(objFacp.deviceConfigData.Coding[iCount].ToString().ToUpper());
                    if (cmbCoding.SelectedIndex < 0)
                    {
                        cmbCoding.SelectedIndex = 0;
                    }
                }
            }

            // With exactly four volume entries, only the first two are offered (Count - 2). Any
            // other count offers every entry, and item 0 is selected as for coding.
            if (objFacp.deviceConfigData.Volume.Count == 4)
            {
                for (int iCount = 0; iCount < objFacp.deviceConfigData.Volume.Count - 2; iCount++)
                {
                    if (!CmbVolume.Items.Contains(objFacp.deviceConfigData.Volume[iCount].ToString()))
                        CmbVolume.Items.Add(objFacp.deviceConfigData.Volume[iCount].ToString().ToUpper());
                    if (CmbVolume.SelectedIndex < 0)
                    {
                        CmbVolume.SelectedIndex = 0;
                    }
                }
            }
            else
            {
                for (int iCount = 0; iCount < objFacp.deviceConfigData.Volume.Count; iCount++)
                {
                    if (!CmbVolume.Items.Contains(objFacp.deviceConfigData.Volume[iCount].ToString()))
                        CmbVolume.Items.Add(objFacp.deviceConfigData.Volume[iCount].ToString().ToUpper());
                    if (CmbVolume.SelectedIndex < 0)
                    {
                        CmbVolume.SelectedIndex = 0;
                    }
                }
            }
        }

        #region Fire CO
       
        /// <summary>
        /// Adds the three sensitivity choices in the order High, Low, Medium but selects none, so
        /// the list starts with no choice shown.
        /// </summary>
        public void fillSensitivitySettings(ref FACP objFacp)
        {
            cmbSensitivity.Items.Clear();
            cmbSensitivity.Items.Add("High");
            cmbSensitivity.Items.Add("Low");
            cmbSensitivity.Items.Add("Medium");

        }

        /// <summary>
        /// Fills the three Fire CO event lists with fixed choices. CO gets Alarm, Supervisory and
        /// No Response; heat gets Alarm and No Response; photo gets those four with Supervisory AR
        /// added. Every list contains "Alarm", which chkCO, chkHeat and chkPhoto select when
        /// checked, so this must run first for those selections to find an item.
        /// </summary>
        public void EventSettings(ref FACP objFacp)
        {
            cmbEventCO.Items.Clear();
            cmbEventCO.Items.Add("Alarm");
            cmbEventCO.Items.Add("Supervisory");
            cmbEventCO.Items.Add("No Response");

            cmbEventHeat.Items.Clear();
            cmbEventHeat.Items.Add("Alarm");
            cmbEventHeat.Items.Add("No Response");

            cmbEventPhoto.Items.Clear();
            cmbEventPhoto.Items.Add("Alarm");
            cmbEventPhoto.Items.Add("Supervisory");
            cmbEventPhoto.Items.Add("Supervisory AR");
            cmbEventPhoto.Items.Add("No Response");



        }


        /// <summary>
        /// Any selection change marks coding as changed. An empty item is selected only if the list
        /// holds one, as .NET does (Mono would select nothing and so erase the choice).
        /// </summary>
        private void cmbCoding_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (cmbCoding.Items.Contains(""))
                cmbCoding.SelectedItem = "";
            bCoding = true;
        }

        #endregion

        /// <summary>
        /// Any edit of the sounder base zone text marks it as changed.
        /// </summary>
        private void txtSounderBaseZone_TextChanged(object sender, System.EventArgs e)
        {
            bSounderBaseZone = true;
        }

        /// <summary>
        /// Drops a keystroke by setting e.Handled when SystemInformation.ValidateInput rejects it,
        /// or when it is accepted but is neither a digit nor a control key. Control keys such as
        /// Backspace still pass, so the user can delete characters.
        /// </summary>
        private void txtSounderBaseZone_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            char cKey = e.KeyChar;
            String strKey = cKey.ToString();
            bool IsValid = SystemInformation.ValidateInput(strKey);
            if (IsValid)
            {
                if (!char.IsNumber(e.KeyChar) && !char.IsControl(e.KeyChar))
                {
                    e.Handled = true;
                }
            }
            else
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Clears the box and returns true when its number lies outside 0 to the panel maximum: 255
        /// for Facp9900, 99 for FacpES200 and 49 for FacpES50. Other panel types keep the maximum
        /// at 0, so only "0" passes. Example: on FacpES50, "50" is cleared and true is returned,
        /// while "49" stays and false is returned.
        /// </summary>
        private bool ValidateZoneValue(System.Windows.Forms.TextBox textBox)
        {
            int fieldMaxVal = 0;
            int zone = 0;

            if (SystemInformation.objFacp is Facp9900)
            {
                fieldMaxVal = 255;
            }
            else if (SystemInformation.objFacp is FacpES200)
            {
                fieldMaxVal = 99;
            }
            else if (SystemInformation.objFacp is FacpES50)
            {
                fieldMaxVal = 49;
            }
            // Empty text returns false without any check. Convert.ToInt32 throws a FormatException
            // on text that is not a number.
            if (textBox.Text.Length > 0)
            {
                zone = Convert.ToInt32(textBox.Text);
                if (zone > fieldMaxVal || zone < 0)
                {
                    textBox.Text = "";
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// While grpWireless is enabled, any change marks bWireless. Checking the box disables the
        /// sounder base group and clearing it re-enables the group. Both cases clear
        /// chkSBInstalled, which raises that box's CheckedChanged if it had been checked.
        /// </summary>
        private void chkWireless_CheckedChanged(object sender, System.EventArgs e)
        {
           
            if(grpWireless.Enabled)
            {

                bWireless = true;

                if (chkWireless.Checked)
                {
                     
                    grpSounderBase.Enabled = false;
                    
                      chkSBInstalled.Checked = false;
                }
                else
                {
                                   
                    grpSounderBase.Enabled = true;
                    chkSBInstalled.Checked = false;
                }
            }
            else
            {
                // With the group disabled, the flag is cleared and the box forced off. If the
                // forced change raises this handler again, the same branch runs, and since the box
                // is already off nothing more changes.
                bWireless = false;
                chkWireless.Checked = false;
            }
        }

        private void chkDealyTimer_CheckedChanged(object sender, System.EventArgs e)
        {
            bDelayTimerEnable = true;
        }

   

        private void groupBox1_Enter(object sender, System.EventArgs e)
        {

        }

        private void label14_Click(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// Marks the installed state as changed on any toggle.
        /// </summary>
        private void chkDeviceInstalled_CheckedChanged(object sender, System.EventArgs e)
        {
            bDeviceInstalled = true;
        }

        private void chkDayOnOff_CheckedChanged(object sender, System.EventArgs e)
        {
            bDayOnOff = true;
        }




        /// <summary>
        /// Any selection change marks sensitivity as changed.
        /// </summary>
        private void comboBox1_SelectedIndexChanged_1(object sender, System.EventArgs e)
        {
            bSensitivity = true;
        }

        private void groupBox4_Enter(object sender, System.EventArgs e)
        {

        }

        private void lblSensitivity_Click(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// Opens frmFireCOZone through its parameterless constructor, so no address list and no
        /// ZoneVal are passed, unlike the other zone buttons.
        /// </summary>
        private void button1_Click(object sender, System.EventArgs e)
        {
            frmFireCOZone fz = new frmFireCOZone();
            fz.ShowDialog();
        }

        private void groupBox5_Enter(object sender, System.EventArgs e)
        {

        }

        private void txtZone2_TextChanged(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// Checks the start address and device count, turns them into a list of addresses and opens
        /// frmFireCOZone for the CO part with ZoneVal 1. heatZone_Click, photoZone_Click and
        /// button1_Click_1 take the same steps with ZoneVal 3, 2 and 4.
        /// </summary>
        private void coZone_Click(object sender, System.EventArgs e)
        {
            if (txtAddress.Text == "")
            {
                MessageBox.Show("Please Enter Device address before configuring  Fire CO CO Settings", "FS Tools", MessageBoxButtons.OK);
            }
            else
            {
                ArrayList arlAddersses = new ArrayList();
                int iStrstaddress;
                int iTotDevices;


                // int.Parse throws on non-numeric address text. txtNoOfDevices is read even when a
                // single device is chosen, and the click is refused if it does not hold a number
                // (txtAddress_TextChanged sets "1" at the last address).
                iStrstaddress = int.Parse(txtAddress.Text);
                if (!int.TryParse(txtNoOfDevices.Text, out iTotDevices))
                {
                    MessageBox.Show("Please Enter Number of Devices", strPSTools, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    txtNoOfDevices.Focus();
                    return;
                }
                
                // The sum of start and count is checked against a bound one above the last usable
                // address: 100 for FacpES200, 51 for FacpES50 and 160 otherwise. Example on
                // FacpES200: start 97 with count 3 gives 100 and passes; start 98 with count 3
                // gives 101 and is refused. A start of 0 or less is also refused, and no check is
                // made while txtAddress is disabled.
                if (SystemInformation.objFacp is FacpES200 )
                {
                    if ((iStrstaddress + iTotDevices > 100 || iStrstaddress <= 0) && txtAddress.Enabled)
                    {
                        MessageBox.Show("Invalid Point Address. Acceptable Range 1-99.", strPSTools, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        Cursor = Cursors.Default;
                        return;
                    }
                }
                else if (SystemInformation.objFacp is FacpES50)
                {
                    if ((iStrstaddress + iTotDevices > 51 || iStrstaddress <= 0) && txtAddress.Enabled)
                    {
                        MessageBox.Show(CustomerDetail.arlMessages[180].ToString(), strPSTools, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        Cursor = Cursors.Default;
                        return;
                    }
                }
                else
                {
                    if ((iStrstaddress + iTotDevices > 160 || iStrstaddress <= 0) && txtAddress.Enabled)
                    {
                        MessageBox.Show(CustomerDetail.arlMessages[84].ToString(), strPSTools, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        txtAddress.Focus();
                        txtAddress.SelectAll();
                        return;
                    }
                }
                // The loop shift comes after the range check, so the check works on per-loop
                // numbers. Loop 2 adds 159 and loop 3 adds 318: address 5 becomes 164 on loop 2
                // and 323 on loop 3. With neither button checked, the typed number is kept.
                if (rdbLoop2.Checked)
                {
                    iStrstaddress = iStrstaddress + 159;
                }
                else if (rdbLoop3.Checked)
                {
                    iStrstaddress = iStrstaddress + 318;
                }
                // With multiple devices checked, the list holds count consecutive addresses from
                // the shifted start. Example: start 10 with count 3 gives 10, 11, 12.
                if (rdbMultipleDevices.Checked == true)
                {

                    while (iTotDevices > 0)
                    {
                        arlAddersses.Add(iStrstaddress);
                        iStrstaddress = iStrstaddress + 1;
                        iTotDevices = iTotDevices - 1;
                    }
                }
                else
                {
                    arlAddersses.Add(iStrstaddress);
                }
                // The dialog receives the address list and this form. ZoneVal is set before
                // ShowDialog, which blocks until the dialog closes.
                frmFireCOZone frmDeviceNo = new frmFireCOZone(arlAddersses, this);
                frmDeviceNo.ZoneVal = 1;
                frmDeviceNo.ShowDialog();
            }
        }

        /// <summary>
        /// Heat counterpart of coZone_Click with the same checks, loop shift and address list; it
        /// opens the dialog with ZoneVal 3.
        /// </summary>
        private void heatZone_Click(object sender, System.EventArgs e)
        {
            if (txtAddress.Text == "")
            {
                MessageBox.Show("Please Enter Device address before configuring Fire CO Heat Settings", "FS Tools", MessageBoxButtons.OK);
            }
            else
            {
                ArrayList arlAddersses = new ArrayList();
                int iStrstaddress;
                int iTotDevices;


                iStrstaddress = int.Parse(txtAddress.Text);
                if (!int.TryParse(txtNoOfDevices.Text, out iTotDevices))
                {
                    MessageBox.Show("Please Enter Number of Devices", strPSTools, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    txtNoOfDevices.Focus();
                    return;
                }
                
                if (SystemInformation.objFacp is FacpES200)
                {
                    if ((iStrstaddress + iTotDevices > 100 || iStrstaddress <= 0) && txtAddress.Enabled)
                    {
                        MessageBox.Show("Invalid Point Address. Acceptable Range 1-99.", strPSTools, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        Cursor = Cursors.Default;
                        return;
                    }
                }
                else if (SystemInformation.objFacp is FacpES50)
                {
                    if ((iStrstaddress + iTotDevices > 51 || iStrstaddress <= 0) && txtAddress.Enabled)
                    {
                        MessageBox.Show(CustomerDetail.arlMessages[180].ToString(), strPSTools, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        Cursor = Cursors.Default;
                        return;
                    }
                }
                else
                {
                    if ((iStrstaddress + iTotDevices > 160 || iStrstaddress <= 0) && txtAddress.Enabled)
                    {
                        MessageBox.Show(CustomerDetail.arlMessages[84].ToString(), strPSTools, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        txtAddress.Focus();
                        txtAddress.SelectAll();
                        return;
                    }

                }

                if (rdbLoop2.Checked)
                {
                    iStrstaddress = iStrstaddress + 159;
                }
                else if (rdbLoop3.Checked)
                {
                    iStrstaddress = iStrstaddress + 318;
                }
                if (rdbMultipleDevices.Checked == true)
                {

                    while (iTotDevices > 0)
                    {
                        arlAddersses.Add(iStrstaddress);
                        iStrstaddress = iStrstaddress + 1;
                        iTotDevices = iTotDevices - 1;
                    }
                }
                else
                {
                    arlAddersses.Add(iStrstaddress);
                }
                frmFireCOZone frmDeviceNo = new frmFireCOZone(arlAddersses, this);
                frmDeviceNo.ZoneVal = 3;
                frmDeviceNo.ShowDialog();
            }
        }

        /// <summary>
        /// Photo counterpart of coZone_Click; it opens the dialog with ZoneVal 2 and uses
        /// strPSTools as the caption of the empty-address message.
        /// </summary>
        private void photoZone_Click(object sender, System.EventArgs e)
        {
            if (txtAddress.Text == "")
            {
                MessageBox.Show("Please Enter Device address before configuring Fire CO Photo Settings", strPSTools, MessageBoxButtons.OK);
            }
            else
            {
                ArrayList arlAddersses = new ArrayList();
                int iStrstaddress;
                int iTotDevices;


                iStrstaddress = int.Parse(txtAddress.Text);
                if (!int.TryParse(txtNoOfDevices.Text, out iTotDevices))
                {
                    MessageBox.Show("Please Enter Number of Devices", strPSTools, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    txtNoOfDevices.Focus();
                    return;
                }
                
                if (SystemInformation.objFacp is FacpES200)
                {
                    if ((iStrstaddress + iTotDevices > 100 || iStrstaddress <= 0) && txtAddress.Enabled)
                    {
                        MessageBox.Show("Invalid Point Address. Acceptable Range 1-99.", strPSTools, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        Cursor = Cursors.Default;
                        return;
                    }
                }
                else if (SystemInformation.objFacp is FacpES50)
                {
                    if ((iStrstaddress + iTotDevices > 51 || iStrstaddress <= 0) && txtAddress.Enabled)
                    {
                        MessageBox.Show(CustomerDetail.arlMessages[180].ToString(), strPSTools, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        Cursor = Cursors.Default;
                        return;
                    }
                }
                else
                {
                    if ((iStrstaddress + iTotDevices > 160 || iStrstaddress <= 0) && txtAddress.Enabled)
                    {
                        MessageBox.Show(CustomerDetail.arlMessages[84].ToString(), strPSTools, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        txtAddress.Focus();
                        txtAddress.SelectAll();
                        return;
                    }

                }
                if (rdbLoop2.Checked)
                {
                    iStrstaddress = iStrstaddress + 159;
                }
                else if (rdbLoop3.Checked)
                {
                    iStrstaddress = iStrstaddress + 318;
                }
                if (rdbMultipleDevices.Checked == true)
                {

                    while (iTotDevices > 0)
                    {
                        arlAddersses.Add(iStrstaddress);
                        iStrstaddress = iStrstaddress + 1;
                        iTotDevices = iTotDevices - 1;
                    }
                }
                else
                {
                    arlAddersses.Add(iStrstaddress);
                }
                frmFireCOZone frmDeviceNo = new frmFireCOZone(arlAddersses, this);
                frmDeviceNo.ZoneVal = 2;
                frmDeviceNo.ShowDialog();
            }
        }

        private void label1_Click_1(object sender, System.EventArgs e)
        {

        }

        private void comboBox1_SelectedIndexChanged(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// Marks the composite option as changed on any toggle.
        /// </summary>
        private void chkComposite_CheckedChanged(object sender, System.EventArgs e)
        {
            bFireCOComposite = true;
        }
        /// <summary>
        /// The checkbox enables the coZone button and the CO event list. Clearing it removes the
        /// event selection, and checking it selects "Alarm". The change flag is set in both
        /// directions.
        /// </summary>
        private void chkCO_CheckedChanged(object sender, System.EventArgs e)
        {
            bFireCOCO = true;
            coZone.Enabled = chkCO.Checked;
            cmbEventCO.Enabled = chkCO.Checked;
            if (!chkCO.Checked) cmbEventCO.SelectedItem = null;
            else cmbEventCO.SelectedItem = "Alarm";
        }

        /// <summary>
        /// Heat version of the CO toggle: it enables heatZone and the heat event list and selects
        /// "Alarm" or nothing.
        /// </summary>
        private void chkHeat_CheckedChanged(object sender, System.EventArgs e)
        {
            bFireCOHeat = true;
            heatZone.Enabled = chkHeat.Checked;
            cmbEventHeat.Enabled = chkHeat.Checked;
            if (!chkHeat.Checked) cmbEventHeat.SelectedItem = null;
            else cmbEventHeat.SelectedItem = "Alarm";
        }

        /// <summary>
        /// Photo version of the CO toggle, driving photoZone and the photo event list.
        /// </summary>
        private void chkPhoto_CheckedChanged(object sender, System.EventArgs e)
        {
            bFireCOPhoto = true;
            photoZone.Enabled = chkPhoto.Checked;
            cmbEventPhoto.Enabled = chkPhoto.Checked;
            if (!chkPhoto.Checked) cmbEventPhoto.SelectedItem = null;
            else cmbEventPhoto.SelectedItem = "Alarm";

        }

        /// <summary>
        /// When txtAddress becomes enabled or disabled, multiple devices is allowed unless the text
        /// is exactly the panel's last address ("159" on Facp9900, "99" on FacpES200, "50" on
        /// FacpES50). On the two ES panels, text longer than two characters also blocks it. Other
        /// panel types change nothing, and txtNoOfDevices is not touched here.
        /// </summary>
        private void txtAddress_EnabledChanged(object sender, System.EventArgs e)
        {
            if (SystemInformation.objFacp is Facp9900)
            {
                if(txtAddress.Text=="159")
                rdbMultipleDevices.Enabled = false;
                else
                    rdbMultipleDevices.Enabled = true;

            }
            else if (SystemInformation.objFacp is FacpES200)
            {
                if ((txtAddress.Text == "99")||(txtAddress.Text.Length>2))
                    rdbMultipleDevices.Enabled = false;
                else
                    rdbMultipleDevices.Enabled = true;
            }
            else if (SystemInformation.objFacp is FacpES50)
            {
                if ((txtAddress.Text == "50")||(txtAddress.Text.Length>2))
                    rdbMultipleDevices.Enabled = false;
                else
                    rdbMultipleDevices.Enabled = true;
            }
        }

        /// <summary>
        /// Any selection change in the CO event list marks it as changed, including the selections
        /// made by chkCO_CheckedChanged.
        /// </summary>
        private void cmbEventCOindex_Changed(object sender, System.EventArgs e)
        {
            bCoEvent = true;
        }

        private void cmbEventHeat_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            bHeatEvent = true;
        }

        private void cmbEventPhoto_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            bPhotoEvent = true;
        }

        /// <summary>
        /// Sounder base counterpart of coZone_Click; it opens the dialog with ZoneVal 4. On
        /// FacpES50 the range message is a literal text rather than entry 180 of
        /// CustomerDetail.arlMessages.
        /// </summary>
        private void button1_Click_1(object sender, System.EventArgs e)
        {
            if (txtAddress.Text == "")
            {
                MessageBox.Show("Please Enter Device address before configuring SounderBase Settings", strPSTools, MessageBoxButtons.OK);
            }
            else
            {
                ArrayList arlAddersses = new ArrayList();
                int iStrstaddress;
                int iTotDevices;


                iStrstaddress = int.Parse(txtAddress.Text);
                if (!int.TryParse(txtNoOfDevices.Text, out iTotDevices))
                {
                    MessageBox.Show("Please Enter Number of Devices", strPSTools, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    txtNoOfDevices.Focus();
                    return;
                }

                if (SystemInformation.objFacp is FacpES200)
                {
                    if ((iStrstaddress + iTotDevices > 100 || iStrstaddress <= 0) && txtAddress.Enabled)
                    {
                        MessageBox.Show("Invalid Point Address. Acceptable Range 1-99.", strPSTools, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        Cursor = Cursors.Default;
                        return;
                    }
                }
                else if (SystemInformation.objFacp is FacpES50)
                {
                    if ((iStrstaddress + iTotDevices > 51 || iStrstaddress <= 0) && txtAddress.Enabled)
                    {
                        MessageBox.Show("Invalid Point Address. Acceptable Range 1-50.", strPSTools, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        Cursor = Cursors.Default;
                        return;
                    }
                }
                else
                {
                    if ((iStrstaddress + iTotDevices > 160 || iStrstaddress <= 0) && txtAddress.Enabled)
                    {
                        MessageBox.Show(CustomerDetail.arlMessages[84].ToString(), strPSTools, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        txtAddress.Focus();
                        txtAddress.SelectAll();
                        return;
                    }

                }
                if (rdbLoop2.Checked)
                {
                    iStrstaddress = iStrstaddress + 159;
                }
                else if (rdbLoop3.Checked)
                {
                    iStrstaddress = iStrstaddress + 318;
                }
                if (rdbMultipleDevices.Checked == true)
                {

                    while (iTotDevices > 0)
                    {
                        arlAddersses.Add(iStrstaddress);
                        iStrstaddress = iStrstaddress + 1;
                        iTotDevices = iTotDevices - 1;
                    }
                }
                else
                {
                    arlAddersses.Add(iStrstaddress);
                }
                frmFireCOZone frmDeviceNo = new frmFireCOZone(arlAddersses, this);
                frmDeviceNo.ZoneVal = 4;
                frmDeviceNo.ShowDialog();
            }
        }

        private void label14_Click_1(object sender, System.EventArgs e)
        {

        }

        private void button3_Click(object sender, System.EventArgs e)
        {

        }

        private void label12_Click(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// Any change, checked or cleared, marks installed, volume and coding as changed and stores
        /// "Yes" in bDeviceSilence. Checking enables coding, volume, the sounder base silenceable
        /// list and the zone button, selects "Yes" and reloads the coding and volume lists from
        /// SystemInformation.objFacp.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, System.EventArgs e)
        {
            bSounderbaseInstalled = true;
            bVolume = true;
            bCoding = true;
            bDeviceSilence = "Yes"; 
            

            if (chkSBInstalled.Checked)
            {
                cmbCoding.Enabled = true;
                btnSounderBaseZone.Enabled = true;
                cmbSBDeviceSilenceable.SelectedItem = "Yes"; 
                cmbSBDeviceSilenceable.Enabled = true;
                CmbVolume.Enabled = true;
                // fillSounderBaseCoding clears both lists before adding, so checking the box again
                // does not duplicate entries.
                fillSounderBaseCoding(ref SystemInformation.objFacp);
            }
            else
            {
                // When cleared, the controls are disabled, the silenceable list goes to "No", and
                // the coding and volume lists are emptied, which leaves nothing selected in either
                // list.
                cmbCoding.Enabled = false;
                CmbVolume.Enabled = false;                
                cmbSBDeviceSilenceable.Enabled = false;
                cmbSBDeviceSilenceable.SelectedItem = "No";
                btnSounderBaseZone.Enabled = false;
                cmbCoding.Items.Clear();
                CmbVolume.Items.Clear();
            }
            
        }

        /// <summary>
        /// Any selection change marks volume as changed. An empty item is selected only if the list
        /// holds one, as .NET does (Mono would select nothing and so erase the choice).
        /// </summary>
        private void CmbVolume_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (CmbVolume.Items.Contains(""))
                CmbVolume.SelectedItem = "";
            bVolume = true;
        }
        #region Code added for default value of txtNoOfdevices
        /// <summary>
        /// Runs when the multiple devices option is enabled or disabled, not when it is checked.
        /// txtNoOfDevices then follows the option's check state.
        /// </summary>
        private void rdbMultipleDevices_EnabledChanged(object sender, System.EventArgs e)
        {
            if (rdbMultipleDevices.Checked)
            {
                txtNoOfDevices.Enabled = true;
            }
            else
            {
                txtNoOfDevices.Enabled = false;
            }
        }
        

        #endregion


        #endregion

        /// <summary>
        /// On every non-empty text change, an address at or above the panel's last one locks the
        /// form to a single device: multiple devices and the count box are disabled and the count
        /// is set to "1". The last address is 159 on Facp9900, 99 on FacpES200 and 50 on FacpES50.
        /// Lower addresses re-enable multiple devices, and the count box follows its check state.
        /// Example: "160" on Facp9900 locks the count to "1".
        /// </summary>
        private void txtAddress_TextChanged(object sender, EventArgs e)
        {
            // Empty text and other panel types leave the controls as they are. Convert.ToInt32
            // throws on text that is not a number.
            if (SystemInformation.objFacp is Facp9900)
            {
                if ((txtAddress.Text != null) && (txtAddress.Text != ""))
                {
                    if (Convert.ToInt32(txtAddress.Text) >= 159)
                    {
                        rdbMultipleDevices.Enabled = false;
                        txtNoOfDevices.Enabled = false;
                        txtNoOfDevices.Text = "1";
                    }
                    else
                    {
                        rdbMultipleDevices.Enabled = true;
                        if (rdbMultipleDevices.Checked)
                        {
                            txtNoOfDevices.Enabled = true;
                        }
                        else
                        {
                            txtNoOfDevices.Enabled = false;
                        }
                    }
                }
            }
            else if (SystemInformation.objFacp is FacpES200)
            {
                if ((txtAddress.Text != null) && (txtAddress.Text != ""))
                {
                    // The length test also locks three-character text whose value is small.
                    // Example: "010" converts to 10 but has three characters, so the count is set
                    // to "1".
                    if ((Convert.ToInt32(txtAddress.Text) >= 99) || (txtAddress.Text.Length > 2))
                    {
                        rdbMultipleDevices.Enabled = false;
                        txtNoOfDevices.Enabled = false;
                        txtNoOfDevices.Text = "1";
                    }
                    else
                    {
                        rdbMultipleDevices.Enabled = true;
                        if (rdbMultipleDevices.Checked)
                        {
                            txtNoOfDevices.Enabled = true;
                        }
                        else
                        {
                            txtNoOfDevices.Enabled = false;
                        }
                    }
                }
            }
            else if (SystemInformation.objFacp is FacpES50)
            {
                if ((txtAddress.Text != null) && (txtAddress.Text != ""))
                {
                    // On FacpES50 the limit is 50. Example: "49" leaves multiple devices
                    // available, while "50" or any three-character text locks the count to "1".
                    if ((Convert.ToInt32(txtAddress.Text) >= 50) || (txtAddress.Text.Length > 2))
                    {
                        rdbMultipleDevices.Enabled = false;
                        txtNoOfDevices.Enabled = false;
                        txtNoOfDevices.Text = "1";
                    }
                    else
                    {
                        rdbMultipleDevices.Enabled = true;
                        if (rdbMultipleDevices.Checked)
                        {
                            txtNoOfDevices.Enabled = true;
                        }
                        else
                        {
                            txtNoOfDevices.Enabled = false;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Stores "Yes" in the same string flag that the device silenceable handler uses, whichever
        /// way the box is toggled.
        /// </summary>
        private void chkSBDeviceSilenceable_CheckedChanged(object sender, EventArgs e)
        {
            bDeviceSilence = "Yes";
        }

        /// <summary>
        /// Sets uctrlDetectors.idetector back to 0 on every call, whether disposing is true or
        /// false. The designer components are released only when disposing is true, and then
        /// Form.Dispose runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            uctrlDetectors.idetector = 0;
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
