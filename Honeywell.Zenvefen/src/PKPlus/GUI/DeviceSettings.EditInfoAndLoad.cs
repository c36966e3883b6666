/*
 * Loads one device row into the device settings form for editing, sets up the form's defaults when
 * it opens to add a device, and adapts the controls to the panel type and to the screen's DPI. It
 * also builds a custom label from adjective and noun choices and filters keystrokes in the address
 * box. The shared state is the DataTable dt passed to the constructor, the row index iEditIndex,
 * the static uctrlDetectors.idetector flag (1 selects the detector branches, anything else the
 * module branches) and the global panel object SystemInformation.objFacp, whose runtime type
 * (Facp9900, FacpES200 or FacpES50) decides visibility and input limits. The constructor sets
 * defaults, then DeviceSettings_Load adjusts visibility and finishes with resolution and DPI
 * scaling. The adjective and noun handlers share strAdjective and strNoun so that either can
 * rebuild the label.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Honeywell.Zenvefen.PKPlus.Panel;
namespace Honeywell.Zenvefen.PKPlus.GUI
{
    public partial class DeviceSettings : System.Windows.Forms.Form
    {
        /// <summary>
        /// Copies row iEditIndex of dt into the controls and reads extra values from the panel's
        /// detector or module arrays. It returns 0 when it takes the detector path and 1 otherwise.
        /// On the detector path it can also write to the panel object itself. Checkbox fields use
        /// exact string matches, so values such as "true" or " True" count as false, except where
        /// noted.
        /// </summary>
        private int populateControlsWithEditDeviceInfo()
        {

            // Loop values are compared as strings. A value other than "1", "2" or "3" leaves all
            // three radios in whatever state they already had.
            if (dt.Rows[iEditIndex]["Loop"].ToString() == "1")
            {
                rdbLoop1.Checked = true;
            }
            else if (dt.Rows[iEditIndex]["Loop"].ToString() == "2")
            {
                rdbLoop2.Checked = true;
            }
            else if (dt.Rows[iEditIndex]["Loop"].ToString() == "3")
            {
                rdbLoop3.Checked = true;
            }

            txtAddress.Text = dt.Rows[iEditIndex]["Address"].ToString();

            cmbDeviceType.SelectedItem = dt.Rows[iEditIndex]["Type"].ToString();

            try
            {
                // The label is trimmed only at the end, so any leading padding from the adjective
                // stays in the text box.
                txtCustomLabel.Text = dt.Rows[iEditIndex]["Custom Label"].ToString().TrimEnd();
            }
            catch (Exception)
            {
                txtCustomLabel.Text = dt.Rows[iEditIndex]["Custom Label"].ToString();
            }


            // The five zone boxes receive the raw column text with no range check here.
            txtZone1.Text = dt.Rows[iEditIndex]["Z1"].ToString();
            txtZone2.Text = dt.Rows[iEditIndex]["Z2"].ToString();
            txtZone3.Text = dt.Rows[iEditIndex]["Z3"].ToString();
            txtZone4.Text = dt.Rows[iEditIndex]["Z4"].ToString();
            txtZone5.Text = dt.Rows[iEditIndex]["Z5"].ToString();



            // The panel arrays hold all loops in one flat, 1-based sequence. Loop 2 adds 159 and
            // loop 3 adds 318. For example, address 5 on loop 2 gives 164, which is read below as
            // element [163]. This depends on the loop radios set above, so those lines must stay
            // before this one.
            int iEditDeviceIndex = Convert.ToInt32(dt.Rows[iEditIndex]["Address"]);
            if (rdbLoop2.Checked)
                iEditDeviceIndex += 159;
            else if (rdbLoop3.Checked)
                iEditDeviceIndex += 318;

            // Detectors take the raw feature value from the detector array, and modules take the
            // description text from the module array.
            if (uctrlDetectors.idetector == 1)
            {
                txtAdditionalInfo.Text = SystemInformation.objFacp.deviceConfigData.detector[iEditDeviceIndex - 1].AdditionalInfo.strFeatureValue;
            }
            else
            {
                txtAdditionalInfo.Text = SystemInformation.objFacp.deviceConfigData.module[iEditDeviceIndex - 1].AdditionalInfo.strFeatureValueDesc;
            }

            // The zones are always read from the detector array at the derived index, whichever
            // mode is active. If both sounder base columns are present and positive, DSBZone is
            // assigned the same five zones twice.
            if (dt.Columns.Contains("SounderBase Enabled"))
            {
                if (dt.Rows[iEditIndex]["SounderBase Enabled"].ToString() == "Enable")
                {
                    chkSounderBase.Checked = true;
                    DSBZone.Zone1 = SystemInformation.objFacp.deviceConfigData.detector[iEditDeviceIndex - 1].sounderBase.Zone1;
                    DSBZone.Zone2 = SystemInformation.objFacp.deviceConfigData.detector[iEditDeviceIndex - 1].sounderBase.Zone2;
                    DSBZone.Zone3 = SystemInformation.objFacp.deviceConfigData.detector[iEditDeviceIndex - 1].sounderBase.Zone3;
                    DSBZone.Zone4 = SystemInformation.objFacp.deviceConfigData.detector[iEditDeviceIndex - 1].sounderBase.Zone4;
                    DSBZone.Zone5 = SystemInformation.objFacp.deviceConfigData.detector[iEditDeviceIndex - 1].sounderBase.Zone5;
                }
                else if (dt.Rows[iEditIndex]["SounderBase Enabled"].ToString() == "Disable")
                {
                    chkSounderBase.Checked = false;
                }
            }

            if (dt.Columns.Contains("Sounder Base Installed"))
            {
                if (dt.Rows[iEditIndex]["Sounder Base Installed"].ToString() == "True")
                {
                    chkSBInstalled.Checked = true;

                    DSBZone.Zone1 = SystemInformation.objFacp.deviceConfigData.detector[iEditDeviceIndex - 1].sounderBase.Zone1;
                    DSBZone.Zone2 = SystemInformation.objFacp.deviceConfigData.detector[iEditDeviceIndex - 1].sounderBase.Zone2;
                    DSBZone.Zone3 = SystemInformation.objFacp.deviceConfigData.detector[iEditDeviceIndex - 1].sounderBase.Zone3;
                    DSBZone.Zone4 = SystemInformation.objFacp.deviceConfigData.detector[iEditDeviceIndex - 1].sounderBase.Zone4;
                    DSBZone.Zone5 = SystemInformation.objFacp.deviceConfigData.detector[iEditDeviceIndex - 1].sounderBase.Zone5;
                }
                else if (dt.Rows[iEditIndex]["Sounder Base Installed"].ToString() == "False")
                {
                    chkSBInstalled.Checked = false;
                }
            }

            // Wireless is checked only for "Enable" or a trimmed "True", and only while
            // grpWireless is enabled. Every other case, including those values with the group
            // disabled, clears the box.
            if (dt.Columns.Contains("Wireless"))
            {
                if ((dt.Rows[iEditIndex]["Wireless"].ToString() == "Enable" || dt.Rows[iEditIndex]["Wireless"].ToString().Trim() == "True") && grpWireless.Enabled)
                {
                    chkWireless.Checked = true;
                }
                else if (dt.Rows[iEditIndex]["Wireless"].ToString() == "Disable" || dt.Rows[iEditIndex]["Wireless"].ToString() == "False")
                {
                    chkWireless.Checked = false;
                }
                else
                    chkWireless.Checked = false;
            }

            // This reads "Sounder Base Installed" even though only "Coding" was checked for
            // presence. The value is upper-cased before selection, so it matches only upper-case
            // combo items.
            if (dt.Columns.Contains("Coding") && dt.Rows[iEditIndex]["Sounder Base Installed"].ToString() == "True")
                cmbCoding.SelectedItem = dt.Rows[iEditIndex]["Coding"].ToString().ToUpper();

            if (dt.Columns.Contains("Volume") && dt.Rows[iEditIndex]["Sounder Base Installed"].ToString() == "True")
                CmbVolume.SelectedItem = dt.Rows[iEditIndex]["Volume"].ToString().ToUpper();

            // A status other than "Enable" or "Disable" leaves the checkbox as it was; the
            // constructor leaves it checked.
            if (dt.Rows[iEditIndex]["Status"].ToString() == "Enable")
            {
                chkDeviceEnabled.Checked = true;
            }
            else if (dt.Rows[iEditIndex]["Status"].ToString() == "Disable")
            {
                chkDeviceEnabled.Checked = false;
            }

            // Walk test, PAS, presignal, delay timer and installed each check only on the exact
            // string "True" and clear on anything else.
            if (dt.Rows[iEditIndex]["WalkTest"].ToString() == "True")
            {
                chkWalkTestable.Checked = true;
            }
            else
            {
                chkWalkTestable.Checked = false;
            }

            if (dt.Rows[iEditIndex]["PAS"].ToString() == "True")
            {
                chkPasEnabled.Checked = true;
            }
            else
            {
                chkPasEnabled.Checked = false;
            }

            if (dt.Rows[iEditIndex]["Presignal"].ToString() == "True")
            {
                chkPresignalEnabled.Checked = true;
            }
            else
            {
                chkPresignalEnabled.Checked = false;
            }

            if (dt.Rows[iEditIndex]["Control Module DelayTimer Enable"].ToString() == "True")
            {
                chkDelayTimerEnabled.Checked = true;
            }
            else
            {
                chkDelayTimerEnabled.Checked = false;
            }

            if (dt.Rows[iEditIndex]["Device Installed"].ToString() == "True")
            {
                chkDeviceInstalled.Checked = true;
            }
            else
            {
                chkDeviceInstalled.Checked = false;
            }
            // The detector branch handles alarm verification, the sounder base silence setting and
            // the multi-criteria sensor data.
            if (uctrlDetectors.idetector == 1)
            {
                if (dt.Rows[iEditIndex]["Verification"].ToString() == "True")
                {
                    chkAlarmVerification.Checked = true;
                }
                else
                {
                    chkAlarmVerification.Checked = false;
                }

                // Only "Yes", "No" or "Auto" changes the selection. Any other text leaves the
                // previous item in place.
                if (dt.Rows[iEditIndex]["Device Silenceable"].ToString() == "Yes")
                    cmbSBDeviceSilenceable.SelectedItem = "Yes";
                else if (dt.Rows[iEditIndex]["Device Silenceable"].ToString() == "No")
                    cmbSBDeviceSilenceable.SelectedItem = "No";
                else if (dt.Rows[iEditIndex]["Device Silenceable"].ToString() == "Auto")
                    cmbSBDeviceSilenceable.SelectedItem = "Auto";

                //Populating the multi criteria detector events
                int iType = Convert.ToInt32(SystemInformation.objFacp.deviceConfigData.detector[iEditDeviceIndex - 1].DeviceTypeDescription.strFeatureValue);
                // iType comes from Convert.ToInt32 on the detector's type feature value. That call
                // throws on non-numeric text and returns 0 on null. Only type codes 26 and 27 load
                // the CO, photo and heat settings.
                if (iType.Equals(26) || iType.Equals(27))
                {
                    // For each sensor whose enable description is "True", the checkbox is set and
                    // its five zones are copied into that sensor's zone object. Disabled sensors
                    // leave their checkbox untouched.
                    if (SystemInformation.objFacp.deviceConfigData.detector[iEditDeviceIndex - 1].fireCO.CO.COEnable.strFeatureValueDesc == "True")
                    {
                        chkCO.Checked = true;
                        DCOObj.Zone1 = SystemInformation.objFacp.deviceConfigData.detector[iEditDeviceIndex - 1].fireCO.CO.Zone1;
                        DCOObj.Zone2 = SystemInformation.objFacp.deviceConfigData.detector[iEditDeviceIndex - 1].fireCO.CO.Zone2;
                        DCOObj.Zone3 = SystemInformation.objFacp.deviceConfigData.detector[iEditDeviceIndex - 1].fireCO.CO.Zone3;
                        DCOObj.Zone4 = SystemInformation.objFacp.deviceConfigData.detector[iEditDeviceIndex - 1].fireCO.CO.Zone4;
                        DCOObj.Zone5 = SystemInformation.objFacp.deviceConfigData.detector[iEditDeviceIndex - 1].fireCO.CO.Zone5;
                    }

                    if (SystemInformation.objFacp.deviceConfigData.detector[iEditDeviceIndex - 1].fireCO.Photo.PhotoEnable.strFeatureValueDesc == "True")
                    {
                        chkPhoto.Checked = true;
                        DPhotoObj.Zone1 = SystemInformation.objFacp.deviceConfigData.detector[iEditDeviceIndex - 1].fireCO.Photo.Zone1;
                        DPhotoObj.Zone2 = SystemInformation.objFacp.deviceConfigData.detector[iEditDeviceIndex - 1].fireCO.Photo.Zone2;
                        DPhotoObj.Zone3 = SystemInformation.objFacp.deviceConfigData.detector[iEditDeviceIndex - 1].fireCO.Photo.Zone3;
                        DPhotoObj.Zone4 = SystemInformation.objFacp.deviceConfigData.detector[iEditDeviceIndex - 1].fireCO.Photo.Zone4;
                        DPhotoObj.Zone5 = SystemInformation.objFacp.deviceConfigData.detector[iEditDeviceIndex - 1].fireCO.Photo.Zone5;
                    }
                    if (SystemInformation.objFacp.deviceConfigData.detector[iEditDeviceIndex - 1].fireCO.Heat.HeatEnable.strFeatureValueDesc == "True")
                    {
                        chkHeat.Checked = true;
                        DHeatObj.Zone1 = SystemInformation.objFacp.deviceConfigData.detector[iEditDeviceIndex - 1].fireCO.Heat.Zone1;
                        DHeatObj.Zone2 = SystemInformation.objFacp.deviceConfigData.detector[iEditDeviceIndex - 1].fireCO.Heat.Zone2;
                        DHeatObj.Zone3 = SystemInformation.objFacp.deviceConfigData.detector[iEditDeviceIndex - 1].fireCO.Heat.Zone3;
                        DHeatObj.Zone4 = SystemInformation.objFacp.deviceConfigData.detector[iEditDeviceIndex - 1].fireCO.Heat.Zone4;
                        DHeatObj.Zone5 = SystemInformation.objFacp.deviceConfigData.detector[iEditDeviceIndex - 1].fireCO.Heat.Zone5;
                    }
                    // An event combo is set only when a description exists, so a null event keeps
                    // the combo's current selection.
                    if (SystemInformation.objFacp.deviceConfigData.detector[iEditDeviceIndex - 1].fireCO.Heat.HeatEvent.strFeatureValueDesc != null)
                    {
                        cmbEventHeat.SelectedItem = SystemInformation.objFacp.deviceConfigData.detector[iEditDeviceIndex - 1].fireCO.Heat.HeatEvent.strFeatureValueDesc;
                    }

                    if (SystemInformation.objFacp.deviceConfigData.detector[iEditDeviceIndex - 1].fireCO.CO.COEvent.strFeatureValueDesc != null)
                    {
                        cmbEventCO.SelectedItem = SystemInformation.objFacp.deviceConfigData.detector[iEditDeviceIndex - 1].fireCO.CO.COEvent.strFeatureValueDesc;
                    }
                    if (SystemInformation.objFacp.deviceConfigData.detector[iEditDeviceIndex - 1].fireCO.Photo.PhotoEvent.strFeatureValueDesc != null)
                    {
                        cmbEventPhoto.SelectedItem = SystemInformation.objFacp.deviceConfigData.detector[iEditDeviceIndex - 1].fireCO.Photo.PhotoEvent.strFeatureValueDesc;
                    }
                }
                else
                {
                    // For any other detector type this writes to the shared panel object, not just
                    // the form. It sets every sensor enable to "False" and every event to null.
                    // Cancelling in button2_Click rejects only dt changes, so it does not restore
                    // these values.
                    SystemInformation.objFacp.deviceConfigData.detector[iEditDeviceIndex - 1].fireCO.CO.COEnable.strFeatureValueDesc = "False";
                    SystemInformation.objFacp.deviceConfigData.detector[iEditDeviceIndex - 1].fireCO.Heat.HeatEnable.strFeatureValueDesc = "False";
                    SystemInformation.objFacp.deviceConfigData.detector[iEditDeviceIndex - 1].fireCO.Photo.PhotoEnable.strFeatureValueDesc = "False";
                    SystemInformation.objFacp.deviceConfigData.detector[iEditDeviceIndex - 1].fireCO.CO.COEvent.strFeatureValueDesc = null;
                    SystemInformation.objFacp.deviceConfigData.detector[iEditDeviceIndex - 1].fireCO.Photo.PhotoEvent.strFeatureValueDesc = null;
                    SystemInformation.objFacp.deviceConfigData.detector[iEditDeviceIndex - 1].fireCO.Heat.HeatEvent.strFeatureValueDesc = null;
                }
                // A return of 0 tells the caller the detector path ran.
                return 0;
            }
            else
            {
                // The module-only silence setting comes from the "Silenceable" column and accepts
                // the same three values as the detector version.
                if (uctrlDetectors.idetector == 0)
                {
                    if (dt.Rows[iEditIndex]["Silenceable"].ToString() == "Yes")
                        cmbDeviceSilenceable.SelectedItem = "Yes";
                    else if (dt.Rows[iEditIndex]["Silenceable"].ToString() == "No")
                        cmbDeviceSilenceable.SelectedItem = "No";
                    else if (dt.Rows[iEditIndex]["Silenceable"].ToString() == "Auto")
                        cmbDeviceSilenceable.SelectedItem = "Auto";
                }
                // MNS Override is read only when the panel is not FacpES50 and the form is in
                // module mode. Otherwise the checkbox keeps its prior state.
                if (!(SystemInformation.objFacp is FacpES50))
                {
                    if (uctrlDetectors.idetector == 0)
                    {
                        if (dt.Rows[iEditIndex]["MNS Override"].ToString() == "True")
                        {
                            chkMNSOverride.Checked = true;
                        }
                        else
                        {
                            chkMNSOverride.Checked = false;
                        }
                    }
                }
                // A return of 1 covers idetector 0 and any other value that is not 1.
                return 1;
            }
        }

        /// <summary>
        /// Sets the form up to add a device. dt keeps the caller's table, so row edits made through
        /// the form change that same table. The fill methods run after InitializeComponent because
        /// they populate controls that it creates. The static override-index lists of both user
        /// controls are cleared on every open.
        /// </summary>
        public DeviceSettings(ref DataTable dtDevice)
        {
            strAdjective = "";
            strNoun = "";
            uctrlDetectors.arlGraphicalOverwriteIndex.Clear();
            uctrlModules.arlGraphicalOverwriteIndex.Clear();
            this.Text = "Add";
            dt = dtDevice;
            InitializeComponent();
            fillDeviceTypes(ref SystemInformation.objFacp, 0);
            fillAdjectivesAndNouns(ref SystemInformation.objFacp);
            fillSounderBaseCoding(ref SystemInformation.objFacp);
            fillSBDeviceSilenceableSettings(ref SystemInformation.objFacp);
            fillDeviceSilenceableSettings(ref SystemInformation.objFacp);
            EventSettings(ref SystemInformation.objFacp);

            // The detector defaults enable the day option and the sounder base. The multi-criteria
            // group stays hidden and disabled until something else enables it.
            if (uctrlDetectors.idetector == 1)
            {
                iDeviceIndex = uctrlDetectors.iCounter;
                iCounter = uctrlDetectors.iCounter;
                chkDeviceEnabled.Checked = true;
                chkWalkTestable.Checked = true;
                chkDeviceInstalled.Enabled = true;
                chkDayOnOff.Enabled = true;
                chkDayOnOff.Checked = true;
                chkDeviceInstalled.Checked = true;
                chkDeviceEnabled.Enabled = true;
                chkCO.Enabled = false;
                chkPhoto.Enabled = false;
                chkHeat.Enabled = false;
                grpMultiCriteriaDet.Visible = false;
                grpMultiCriteriaDet.Enabled = false;
                chkWalkTestable.Enabled = true;
                chkSBInstalled.Enabled = true;

                // The comparison includes a trailing space, so a protocol description without that
                // exact text enables wireless here.
                if (SystemInformation.objFacp.systemConfigData.generalSystemSettings.loop1Protocol.strFeatureValueDesc != "CLIP ")
                {
                    chkWireless.Enabled = true;
                    grpWireless.Enabled = true;
                }
                // With bIsCanadian set, PAS and presignal are disabled for detectors. Modules
                // disable only presignal for this flag, because their PAS box is always disabled.
                if (bIsCanadian)
                {
                    chkPasEnabled.Enabled = false;
                    chkPresignalEnabled.Enabled = false;
                }
                else
                {
                    chkPasEnabled.Enabled = true;
                    chkPresignalEnabled.Enabled = true;
                }
                chkDelayTimerEnabled.Enabled = true;
                chkAlarmVerification.Enabled = true;
                cmbDeviceSilenceable.Enabled = false;
                cmbDeviceSilenceable.SelectedItem = "No";



                // The sounder base and wireless groups appear only for the three listed panel
                // classes.
                if (SystemInformation.objFacp is Facp9900 || SystemInformation.objFacp is FacpES50 || SystemInformation.objFacp is FacpES200)
                {
                    grpSounderBase.Visible = true;
                    grpWireless.Visible = true;
                }
                else
                {
                    grpSounderBase.Visible = false;
                    grpWireless.Visible = false;
                }
            }
            else if (uctrlDetectors.idetector == 0)
            {
                // Modules take their counters from uctrlModules. They get the day option off,
                // alarm verification and PAS disabled, and the sounder base group hidden.
                iDeviceIndex = uctrlModules.iCounter;
                iCounter = uctrlModules.iCounter;
                chkDeviceEnabled.Checked = true;
                chkWalkTestable.Checked = true;
                chkDeviceEnabled.Enabled = true;
                chkDeviceInstalled.Enabled = true;
                chkDeviceInstalled.Checked = true;
                chkDayOnOff.Enabled = false;
                chkDayOnOff.Checked = false;
                if (bIsCanadian)
                {
                    chkPresignalEnabled.Enabled = false;
                }
                else
                {
                    chkPresignalEnabled.Enabled = true;
                }
                chkWalkTestable.Enabled = true;
                chkPasEnabled.Enabled = false;
                chkDelayTimerEnabled.Enabled = true;
                chkAlarmVerification.Enabled = false;
                cmbDeviceSilenceable.Enabled = false;
                cmbDeviceSilenceable.SelectedItem = "No";
                grpMultiCriteriaDet.Visible = false;
                grpMultiCriteriaDet.Enabled = false;
                chkCO.Enabled = false;
                chkPhoto.Enabled = false;
                chkHeat.Enabled = false;
                grpSounderBase.Visible = false;
                if (SystemInformation.objFacp is Facp9900 || SystemInformation.objFacp is FacpES50 || SystemInformation.objFacp is FacpES200)
                {
                    grpWireless.Visible = true;
                }
                else
                {
                    grpWireless.Visible = false;
                }
            }
            // In add mode the form starts with one device, and the custom type, delete and
            // edit-points buttons are off.
            btnCustomType.Enabled = false;
            btnEditSelectedPts.Visible = false;
            btndelete.Enabled = false;
            txtNoOfDevices.Text = "1";
        }
        private void label1_Click(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Runs after the constructor and reapplies per-panel limits and visibility, then the
        /// detector or module rules, then the protocol and sounder base restrictions. Scaling runs
        /// last so that it acts on the final layout.
        /// </summary>
        private void DeviceSettings_Load(object sender, System.EventArgs e)
        {
            if (SystemInformation.objFacp is Facp9900 || SystemInformation.objFacp is FacpES50 || SystemInformation.objFacp is FacpES200)
            {
                if (SystemInformation.objFacp is Facp9900)
                {
                    rdbLoop3.Visible = true;
                    // The group caption states the zone range, but MaxLength caps only the number
                    // of characters typed. A value like 999 fits three characters, and no range
                    // check is made here.
                    groupBox5.Text = "Zone (0-255)";
                    txtNoOfDevices.MaxLength = 3;
                    txtZone1.MaxLength = 3;
                    txtZone2.MaxLength = 3;
                    txtZone3.MaxLength = 3;
                    txtZone4.MaxLength = 3;
                    txtZone5.MaxLength = 3;
                }
                else if (SystemInformation.objFacp is FacpES200)
                {
                    rdbLoop3.Visible = false;
                    rdbLoop2.Visible = false;
                    groupBox5.Text = "Zone (0-99)";
                    txtNoOfDevices.MaxLength = 2;
                    txtZone1.MaxLength = 2;
                    txtZone2.MaxLength = 2;
                    txtZone3.MaxLength = 2;
                    txtZone4.MaxLength = 2;
                    txtZone5.MaxLength = 2;
                }
                else if (SystemInformation.objFacp is FacpES50)
                {
                    rdbLoop3.Visible = false;
                    rdbLoop2.Visible = false;
                    groupBox5.Text = "Zone (0-49)";
                    txtNoOfDevices.MaxLength = 2;
                    txtZone1.MaxLength = 2;
                    txtZone2.MaxLength = 2;
                    txtZone3.MaxLength = 2;
                    txtZone4.MaxLength = 2;
                    txtZone5.MaxLength = 2;
                }
            }
            else
            {
                // Any other panel type hides loop 3 but leaves loop 2 visible.
                rdbLoop3.Visible = false;
            }
            if (!(SystemInformation.objFacp is Facp9900) && !(SystemInformation.objFacp is FacpES50) && !(SystemInformation.objFacp is FacpES200))
            {
                grpSounderBase.Visible = false;
                grpWireless.Visible = false;
            }

            if (uctrlDetectors.idetector.Equals(1) == true)
            {
                toolStripLabel1.Text = "SLC Setup -> Device Settings -> Detectors";
                cmbDeviceSilenceable.Enabled = false;
                cmbDeviceSilenceable.SelectedItem = "No";

                if (SystemInformation.objFacp is Facp9900 || SystemInformation.objFacp is FacpES50 || SystemInformation.objFacp is FacpES200)
                {
                    grpSounderBase.Visible = true;
                    grpWireless.Visible = true;
                }
            }
            else
            {
                toolStripLabel1.Text = "SLC Setup -> Device Settings -> Modules";
                chkAlarmVerification.Enabled = false;
                grpSounderBase.Visible = false;
                if (SystemInformation.objFacp is Facp9900 || SystemInformation.objFacp is FacpES50 || SystemInformation.objFacp is FacpES200)
                {
                    grpWireless.Visible = true;
                }
                else
                {
                    grpWireless.Visible = false;
                }
            }


            // Checking rdbMultipleDevices raises its CheckedChanged handler, which enables the
            // count box. The following line then disables it again, so the box opens disabled in
            // either case.
            if (arrDeviceIndex.Count > 1)
            {
                rdbMultipleDevices.Checked = true;
            }
            else
            {
                rdbSingledevice.Checked = true;
            }
            txtNoOfDevices.Enabled = false;

            // The same exact "CLIP " comparison as in the constructor disables all wireless and
            // sounder base inputs and forces the silence setting to "No".
            if (SystemInformation.objFacp.systemConfigData.generalSystemSettings.loop1Protocol.strFeatureValueDesc == "CLIP ")
            {
                grpWireless.Enabled = false;
                chkWireless.Enabled = false;
                grpSounderBase.Enabled = false;
                chkSBInstalled.Enabled = false;
                cmbCoding.Enabled = false;
                cmbSBDeviceSilenceable.Enabled = false;
                cmbSBDeviceSilenceable.SelectedItem = "No";
                btnSounderBaseZone.Enabled = false;
            }
            // With no sounder base installed, the coding and volume lists are emptied. They must
            // be refilled before either value can be selected again.
            if (chkSBInstalled.Checked == false)
            {
                cmbCoding.Enabled = false;
                CmbVolume.Enabled = false;
                cmbSBDeviceSilenceable.Enabled = false;
                cmbSBDeviceSilenceable.SelectedItem = "No";
                btnSounderBaseZone.Enabled = false;

                cmbCoding.Items.Clear();
                CmbVolume.Items.Clear();
            }

            ResolutionHelper();

            CheckDPI();
        }

        /// <summary>
        /// Rescales the form only when the vertical DPI is exactly 120. The scale ratio is the
        /// auto-scale size of the form's font divided by that of 8.75 pt Microsoft Sans Serif. Each
        /// top-level control is scaled, then the form itself. Any exception is swallowed and leaves
        /// the layout as it was.
        /// </summary>
        private void CheckDPI()
        {
            try
            {
                Graphics graphics = this.CreateGraphics();
                float dpiX = graphics.DpiX;
                float dpiY = graphics.DpiY;

                if (dpiY == 120)
                {
                    SizeF factors = new SizeF(Convert.ToSingle(System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width) / 1024.0f, Convert.ToSingle(System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height) / 768.0f);

                    Font labelFont = new Font("Tahoma", 6.5f * (Convert.ToSingle(System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width) / 1024.0f));
                    Font label5Font = new Font("Microsoft Sans Serif", 8.75f);
                    SizeF scaleForCheck,scale;
                    scaleForCheck = Form.GetAutoScaleSize(label5Font);
                    scale = Form.GetAutoScaleSize(this.Font);

                    foreach (Control c in this.Controls)
                    {
                        c.Scale(scale.Width / scaleForCheck.Width, scale.Height / scaleForCheck.Height);
                    }
                    this.Scale(scale.Width / scaleForCheck.Width, scale.Height / scaleForCheck.Height);
              
                    // The font size follows screen width relative to 1024 pixels. For example, a
                    // 1280-pixel-wide screen gives 6.25 × 1.25 = 7.8125 pt.
                    Font myFont = new Font("Tahoma", 6.25f * (Convert.ToSingle(System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width) / 1024.0f));
                    
                    lblAddress.Font = myFont;
                    label3.Font = myFont;
                    label13.Font = myFont;
                    // Moves label13 six pixels right and keeps its size.
                    label13.SetBounds(label13.Location.X + 6, label13.Location.Y, label13.Width, label13.Height);
                    btnCustomType.Font = myFont;
                    label4.Font = myFont;
                    btndelete.Font = myFont;
                    label5.Font = myFont;
                    btnEditSelectedPts.Font = myFont;
                }
            }
            catch (Exception) { }
        }
        /// <summary>
        /// Closes the dialog. idetector is a static flag, so resetting it to 0 puts the next form
        /// opened into module mode unless the caller sets it again. In add mode (iEditMode 0),
        /// RejectChanges reverts every uncommitted change in the whole table since its last
        /// AcceptChanges, not only this dialog's rows.
        /// </summary>
        private void button2_Click(object sender, System.EventArgs e)
        {
            grpMultiCriteriaDet.Visible = true;
            uctrlDetectors.idetector = 0;
            if(iEditMode == 0)
            dt.RejectChanges();
            this.Close();
        }

        /// <summary>
        /// Item 0 opens a dialog to add an adjective, refused once the list already holds more than
        /// 121 entries. The list is refilled afterwards. Items above index 21 enable delete and
        /// mark the adjective as the target. The label is then rebuilt from strAdjective and
        /// strNoun. Exceptions, such as a null selected item, are swallowed silently.
        /// </summary>
        private void cmbAdjective_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                bool bIsAdjNoun = false;
                // nouncount holds the adjective count before the dialog. Growth after the dialog
                // shows a new adjective was added.
                int nouncount = SystemInformation.objFacp.deviceConfigData.adjectives.Count;
                
                btndelete.Enabled = false;

                frmNewAdjNoun objAdjNoun;
                if (cmbAdjective.SelectedIndex == 0)
                {
                    if (SystemInformation.objFacp.deviceConfigData.adjectives.Count > 121)
                    {
                        System.Windows.Forms.MessageBox.Show(strMaximum, strPSTools, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    bIsAdjNoun = true;
                    objAdjNoun = new frmNewAdjNoun("Adjective");
                    objAdjNoun.Text = "New Adjective";
                    objAdjNoun.ShowDialog();
                    fillAdjectivesAndNouns(ref SystemInformation.objFacp);
                }
                if (cmbAdjective.SelectedIndex > 21)
                {
                    btndelete.Enabled = true;
                    bIsAdjective = true;
                }

                if (bIsAdjNoun == true)
                {
                    if ((SystemInformation.objFacp.deviceConfigData.adjectives.Count - nouncount) > 0)
                    {
                        // Selecting the new last item raises this handler again through its else
                        // path before the lines below run. Those lines then overwrite the label
                        // with the right-padded form.
                        cmbAdjective.SelectedIndex = SystemInformation.objFacp.deviceConfigData.adjectives.Count - 1;
                        strAdjective = cmbAdjective.SelectedItem.ToString();

                        // Two exactly 10-character words join with no space. For example,
                        // "ABCDEFGHIJ" and "KLMNOPQRST" give a 20-character label. Otherwise the
                        // adjective is padded to 9 characters and joined with a space.
                        if (strAdjective != null && strNoun != null && strAdjective.Length == 10 && strNoun.Length == 10)
                        {
                            txtCustomLabel.Text = strAdjective + strNoun;
                        }
                        else
                        {
                            strAdjective = strAdjective.PadRight(9);
                            txtCustomLabel.Text = strAdjective + " " + strNoun;
                        }
                    }
                }
                else
                {
                    bool bIsEqual = false;
                    int k = 0;
                    strAdjective = cmbAdjective.SelectedItem.ToString();

                    // Compares the selected text with upper-cased list entries 1 through 20 only.
                    // The match is case-sensitive against the combo text.
                    for (k = 1; k < 21; k++)
                    {
                        if (SystemInformation.objFacp.deviceConfigData.adjectives[k].ToString().ToUpper() == strAdjective)
                        {
                            bIsEqual = true;
                            break;
                        }
                        else
                        {
                            bIsEqual = false;
                        }
                    }

                    if (bIsEqual == false && strAdjective != null && strNoun != null && (strAdjective.Length == 10 && strNoun.Length == 10))
                    {
                        txtCustomLabel.Text = strAdjective + strNoun;
                    }
                    else
                    {
                        // Items below index 24 are right-aligned in 9 characters, and later ones
                        // left-aligned. For example, "FRONT" at index 3 becomes four spaces plus
                        // "FRONT", then a space and the noun.
                        if (cmbAdjective.SelectedIndex < 24)
                        {
                            strAdjective = strAdjective.PadLeft(9);
                        }
                        else
                        {
                            strAdjective = strAdjective.PadRight(9);
                        }
                        txtCustomLabel.Text = strAdjective + " " + strNoun;
                    }
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Mirrors the adjective handler for nouns. It refuses a new noun above 122 entries,
        /// enables delete above index 22 and compares against entries 1 through 22. It always
        /// right-pads the adjective.
        /// </summary>
        private void cmbNoun_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                bool bIsAdjNoun = false;
                int nouncount = SystemInformation.objFacp.deviceConfigData.nouns.Count;
                btndelete.Enabled = false;
                frmNewAdjNoun objAdjNoun;
                if (cmbNoun.SelectedIndex == 0)
                {
                    if (SystemInformation.objFacp.deviceConfigData.nouns.Count > 122)
                    {
                        System.Windows.Forms.MessageBox.Show(strMaximum, strPSTools, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    bIsAdjNoun = true;
                    objAdjNoun = new frmNewAdjNoun("Noun");
                    objAdjNoun.Text = "New Noun";
                    objAdjNoun.ShowDialog();
                    fillAdjectivesAndNouns(ref SystemInformation.objFacp);
                }
                if (cmbNoun.SelectedIndex > 22)
                {
                    btndelete.Enabled = true;
                    bIsAdjective = false;
                }
                if (bIsAdjNoun == true)
                {
                    if ((SystemInformation.objFacp.deviceConfigData.nouns.Count - nouncount) > 0)
                    {
                        // As with adjectives, setting the index re-enters this handler before the
                        // label below is composed.
                        cmbNoun.SelectedIndex = SystemInformation.objFacp.deviceConfigData.nouns.Count - 1;
                        strNoun = cmbNoun.SelectedItem.ToString();

                        if (strAdjective != null && strNoun != null && strAdjective.Length == 10 && strNoun.Length == 10)
                        {
                            txtCustomLabel.Text = strAdjective + strNoun;
                        }
                        else
                        {
                            strAdjective = strAdjective.PadRight(9);
                            txtCustomLabel.Text = strAdjective + " " + strNoun;
                        }
                    }
                }
                else
                {
                    strNoun = cmbNoun.SelectedItem.ToString();
                    bool bIsEqual = false;

                    for (int k = 1; k < 23; k++)
                    {
                        if (SystemInformation.objFacp.deviceConfigData.nouns[k].ToString().ToUpper() == strNoun)
                        {
                            bIsEqual = true;
                            break;
                        }
                        bIsEqual = false;

                    }
                    if (bIsEqual == false && strAdjective != null && strNoun != null && (strAdjective.Length == 10 && strNoun.Length == 10))
                    {
                        txtCustomLabel.Text = strAdjective + strNoun;
                    }
                    else
                    {
                        // The adjective is padded even though only the noun changed. With the
                        // constructor's empty adjective, "DOOR" gives nine spaces, a space, then
                        // "DOOR".
                        strAdjective = strAdjective.PadRight(9);
                        txtCustomLabel.Text = strAdjective + " " + strNoun;
                    }
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Keeps the count box usable only while multiple devices is selected.
        /// </summary>
        private void rdbMultipleDevices_CheckedChanged(object sender, System.EventArgs e)
        {
            if (rdbMultipleDevices.Checked == true)
            {
                txtNoOfDevices.Enabled = true;
            }
            else
            {
                txtNoOfDevices.Enabled = false;
            }
        }

        /// <summary>
        /// Filters each keystroke in the address box. ValidateInput rejects the character first.
        /// Then non-digits other than control keys are rejected, as is a leading "0" when the box
        /// is empty. The panel limits below read txtAddress.Text before the pressed key is added,
        /// so they reflect the previous value. For example, on Facp9900 with "15" in the box,
        /// typing "9" still allows multiple devices although the address becomes 159.
        /// </summary>
        public virtual void txtAddress_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            char c = e.KeyChar;
            string str = c.ToString();
            bool bvalidateInput = ValidateInput(str);
            if (bvalidateInput)
            {
                if (!(char.IsNumber(e.KeyChar)) && (!char.IsControl(e.KeyChar)))
                {
                    e.Handled = true;
                }
                else if (txtAddress.Text.Length == 0 && str.Equals("0"))
                {
                    e.Handled = true;
                }
                else
                {
                    if (SystemInformation.objFacp is Facp9900)
                    {
                        if (txtAddress.Text != null & txtAddress.Text != "")
                        {
                            // On Facp9900 an address of 159 or more forces single-device entry,
                            // and resets the count to "1".
                            if (Convert.ToInt32(txtAddress.Text) >= 159)
                            {
                                rdbMultipleDevices.Enabled = false;
                                txtNoOfDevices.Enabled = false;
                                txtNoOfDevices.Text = "1";
                            }
                            else
                            {
                                rdbMultipleDevices.Enabled = true;
                                if (rdbMultipleDevices.Checked == true)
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
                        if (txtAddress.Text != null & txtAddress.Text != "")
                        {
                            // FacpES200 forces a single device at 99 or above, or when the text is
                            // longer than two characters.
                            if (Convert.ToInt32(txtAddress.Text) >= (99) || txtAddress.Text.Length > 2)
                            {
                                rdbMultipleDevices.Enabled = false;
                                txtNoOfDevices.Enabled = false;
                                txtNoOfDevices.Text = "1";
                            }
                            else
                            {
                                rdbMultipleDevices.Enabled = true;
                                if (rdbMultipleDevices.Checked == true)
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
                        if (txtAddress.Text != null & txtAddress.Text != "")
                        {
                            // FacpES50 uses the same rule with a limit of 50.
                            if (Convert.ToInt32(txtAddress.Text) >= (50) || txtAddress.Text.Length > 2)
                            {
                                rdbMultipleDevices.Enabled = false;
                                txtNoOfDevices.Enabled = false;
                                txtNoOfDevices.Text = "1";
                            }
                            else
                            {
                                rdbMultipleDevices.Enabled = true;
                                if (rdbMultipleDevices.Checked == true)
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
            }
            else
            {
                // A character refused by ValidateInput is swallowed, so it never reaches the text
                // box.
                e.Handled = true;
            }
        }
    }
}
