/*
 * Reacts to the device-type combo box on the device settings form. The chosen description is
 * looked up in the panel's detector or module type table, whichever page uctrlDetectors.idetector
 * selects. The entry's numeric code, together with the panel class, its revision ID and the loop 1
 * protocol text, decides which option controls are enabled, checked, cleared or hidden. During
 * that lookup, isUserDefinedType stores the description and value of a matching user-defined type,
 * and the handler records its list position. The custom-type button passes those fields to its
 * editor, then rebuilds the type list and data table, so what it edits comes from the latest
 * selection. The remaining helpers set module defaults by input or output kind, or scan the
 * detector or module DataTable up to the first row with a blank Address, to turn an address and
 * loop into a row position or to find the last filled row.
 */
namespace Honeywell.Zenvefen.PKPlus.GUI
{
    using Honeywell.Zenvefen.PSTools.Globals;
    using System;
    using System.Data;
    using System.Windows.Forms;

    public partial class DeviceSettings : Form
    {
        /// <summary>
        /// Click handler for btnCustomType. The selection handler enables this button only after
        /// the chosen type matches a user-defined entry, and a match always refreshes the stored
        /// description and value first. So whenever the button can be clicked from that path, the
        /// editor receives the data of the type currently shown.
        /// </summary>
        private void btnCustomType_Click(object sender, EventArgs e)
        {
            // The editor starts from the description and value that the last isUserDefinedType
            // match stored. Those fields are therefore only current after a type has been
            // selected.
            frmAddDeviceType objAddDeviceType = new frmAddDeviceType(this.strUserdefinedDesc, this.strUserdefinedValue);
            // ShowDialog blocks until the editor closes. Its DialogResult is not read, so the list
            // refresh and table update below run whether the user saved or cancelled.
            objAddDeviceType.ShowDialog();
            // Runs after the modal dialog closes, so the list is rebuilt with any renamed custom
            // type. iSelectedIndexForDeviceType keeps the same entry selected.
            this.fillDeviceTypes(ref SystemInformation.objFacp, this.iSelectedIndexForDeviceType);
            // Called after the list refill, so the table reflects the custom type as edited.
            this.UpdateDataTableWithCustomType();
        }

        /// <summary>
        /// Runs on every selection change of cmbDeviceType, including changes made from code. An
        /// idetector value of 1 takes the detector path and 0 takes the module path. Any other
        /// value changes nothing beyond bDeviceType and the FacpES50 MNS reset. Both paths find the
        /// table entry by comparing the combo's text with strDesc, then apply settings by that
        /// entry's numeric code.
        /// </summary>
        private void cmbDeviceType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Everything sits in one try block. A null SelectedItem, a non-numeric strVal reaching
            // Convert.ToInt32, or a SelectedIndex of -1 used as an array index all land in the
            // catch below.
            try
            {
                // Set before any other step, so it stays true even when a later step throws and
                // the catch ends the handler.
                this.bDeviceType = true;
                // Set first; the module branches further down can re-enable MNS override on this
                // panel.
                if (SystemInformation.objFacp is Honeywell.Zenvefen.PKPlus.Panel.FacpES50)
                {
                    // Disabling does not uncheck the box. A checked MNS override stays checked but
                    // locked unless a module branch further down clears it.
                    this.chkMNSOverride.Enabled = false;
                }
                // The visible description is the only key used to find the table entry. On the
                // detector page the first entry with this description wins. On the module page
                // every entry with it is applied in array order, because that loop has no break.
                string strSelectedType = this.cmbDeviceType.SelectedItem.ToString();
                // Value 1 selects the detector page. The module path is tested separately and only
                // for exactly 0.
                if (uctrlDetectors.idetector == 1)
                {
                    // Hidden for every detector type. Within this handler, only the module
                    // 0x4f–0x57 branch sets it visible again.
                    this.chkDelayTimerEnabled.Visible = false;
                    // Declared outside the loop, so a null entry keeps the code of the last
                    // non-null entry. The multi-criteria block below then repeats that entry's
                    // settings.
                    int iTypeValue = 0;
                    // Unlike the module loop, this loop counts no skipped entries. A user-defined
                    // match therefore stores the raw array position j as
                    // iSelectedIndexForDeviceType.
                    for (int j = 0; j < SystemInformation.objFacp.deviceConfigData.udtDetectorTypes.Length; j++)
                    {
                        if (SystemInformation.objFacp.deviceConfigData.udtDetectorTypes[j] != null)
                        {
                            // strVal is parsed as decimal text. For example, "26" gives 26, which
                            // equals 0x1a and opens the multi-criteria group below. A null strVal
                            // converts to 0.
                            iTypeValue = Convert.ToInt32(SystemInformation.objFacp.deviceConfigData.udtDetectorTypes[j].strVal);
                        }
                        // This block runs for every entry visited before the matching description
                        // is found. Only the state left by the last entry visited, which is
                        // normally the match, is what the user sees.
                        if (iTypeValue.Equals(0x1a) || iTypeValue.Equals(0x1b))
                        {
                            this.grpMultiCriteriaDet.Visible = true;
                            this.grpMultiCriteriaDet.Enabled = true;
                            // The three sensor boxes are enabled for new and edited devices alike.
                            // Only their check state and event choices depend on iEditMode.
                            this.chkCO.Enabled = true;
                            this.chkHeat.Enabled = true;
                            this.chkPhoto.Enabled = true;
                            // In edit mode the stored multi-sensor choices are kept. Only new
                            // devices get all three sensors set to Alarm.
                            if (this.iEditMode != 1)
                            {
                                this.chkPhoto.Checked = true;
                                this.chkCO.Checked = true;
                                this.chkHeat.Checked = true;
                                // The event combos are set by item text. If "Alarm" is not among a
                                // combo's items, the assignment leaves that combo's selection as
                                // it was.
                                this.cmbEventCO.SelectedItem = "Alarm";
                                this.cmbEventHeat.SelectedItem = "Alarm";
                                this.cmbEventPhoto.SelectedItem = "Alarm";
                            }
                            // Multi-criteria detectors (0x1a, 0x1b) take no zone assignments, so
                            // the zone group is disabled and cleared.
                            this.groupBox5.Enabled = false;
                            this.txtZone1.Text = "";
                            this.txtZone2.Text = "";
                            this.txtZone3.Text = "";
                            this.txtZone4.Text = "";
                            this.txtZone5.Text = "";
                            // Marking each zone as set keeps the zones that were just blanked from
                            // being treated as pending edits.
                            this.bZone1 = true;
                            this.bZone2 = true;
                            this.bZone3 = true;
                            this.bZone4 = true;
                            this.bZone5 = true;
                        }
                        else
                        {
                            // In edit mode the stored sensor check states are kept, but the group
                            // is still hidden.
                            if (this.iEditMode != 1)
                            {
                                // Only new devices lose the sensor selections here, and only for
                                // them are the boxes disabled. In edit mode the boxes keep both
                                // their check state and their enabled state while the group is
                                // hidden.
                                this.chkCO.Checked = false;
                                this.chkHeat.Checked = false;
                                this.chkPhoto.Checked = false;
                                this.chkCO.Enabled = false;
                                this.chkHeat.Enabled = false;
                                this.chkPhoto.Enabled = false;
                            }
                            this.grpMultiCriteriaDet.Visible = false;
                            this.grpMultiCriteriaDet.Enabled = false;
                            // Re-enabled for any code outside 0x1a and 0x1b, undoing the lock from
                            // an earlier multi-criteria selection. Zone text cleared by that
                            // earlier selection is not restored.
                            this.groupBox5.Enabled = true;
                        }
                        // This null check comes after the multi-criteria block, so a null entry
                        // still applies the previous entry's settings before being skipped.
                        if (SystemInformation.objFacp.deviceConfigData.udtDetectorTypes[j] == null)
                        {
                            continue;
                        }
                        // The description comparison is exact and case-sensitive, so a combo item
                        // that differs only in case or spacing never matches.
                        if (strSelectedType != SystemInformation.objFacp.deviceConfigData.udtDetectorTypes[j].strDesc)
                        {
                            continue;
                        }
                        // Besides returning the result, this call stores the matching description
                        // and value in strUserdefinedDesc and strUserdefinedValue. The Custom Type
                        // button passes those fields to its editor.
                        if (this.isUserDefinedType(SystemInformation.objFacp.deviceConfigData.udtDetectorTypes[j].strVal))
                        {
                            // iSelectedIndexForDeviceType changes only on a user-defined match.
                            // For a built-in type it keeps whatever value an earlier selection
                            // left.
                            this.btnCustomType.Enabled = true;
                            this.iSelectedIndexForDeviceType = j;
                        }
                        else
                        {
                            // For a built-in type the stored description and value are left
                            // untouched. The button is disabled, so those stale values cannot
                            // reach the editor from here.
                            this.btnCustomType.Enabled = false;
                        }
                        // Stops at the first matching description, so j, iTypeValue and the
                        // multi-criteria state all come from that one entry.
                        break;
                    }
                    // iVal stays 0 when the entry at the selected position is null, and 0 falls to
                    // the default case of the switch.
                    int iVal = 0;
                    // This looks up the array by the combo box's SelectedIndex, so it relies on
                    // the detector type list holding one item per array entry, in the same order.
                    if (SystemInformation.objFacp.deviceConfigData.udtDetectorTypes[this.cmbDeviceType.SelectedIndex] != null)
                    {
                        // If the combo holds more items than the array has entries, indexing
                        // throws here and the catch shows the message instead.
                        iVal = Convert.ToInt32(SystemInformation.objFacp.deviceConfigData.udtDetectorTypes[this.cmbDeviceType.SelectedIndex].strVal);
                    }
                    // A second decision on the code, taken by list position rather than by
                    // description. Each case sets alarm verification's enabled state. Cases 0x1a
                    // and 0x1b repeat the group and zone settings the loop applied, without
                    // clearing zone text or setting default sensor checks.
                    switch (iVal)
                    {
                        case 0x10:
                        case 0x11:
                        case 0x16:
                        case 0x17:
                            // Alarm verification is disabled only for 0x10, 0x11, 0x16 and 0x17.
                            // Every other code, including unknown ones, enables it. Its check
                            // state is never changed on the detector path.
                            this.chkAlarmVerification.Enabled = false;
                            // The protocol text is compared exactly, including its trailing space.
                            // In this handler wireless is only ever enabled here, never disabled,
                            // so an earlier selection's enabled state carries over.
                            if (SystemInformation.objFacp.systemConfigData.generalSystemSettings.loop1Protocol.strFeatureValueDesc != "CLIP ")
                            {
                                this.chkWireless.Enabled = true;
                                this.grpWireless.Enabled = true;
                            }
                            break;

                        case 4:
                        case 5:
                        case 6:
                        case 7:
                        case 8:
                        case 9:
                        case 10:
                        case 11:
                        case 12:
                        case 13:
                        case 0x12:
                        case 0x13:
                        case 0x18:
                        case 0x19:
                        case 0x2a:
                            if (SystemInformation.objFacp.systemConfigData.generalSystemSettings.loop1Protocol.strFeatureValueDesc != "CLIP ")
                            {
                                this.grpWireless.Enabled = true;
                                this.chkWireless.Enabled = true;
                            }
                            this.chkAlarmVerification.Enabled = true;
                            break;

                        case 0x1a:
                        case 0x1b:
                            this.groupBox5.Enabled = false;
                            this.grpMultiCriteriaDet.Visible = true;
                            this.grpMultiCriteriaDet.Enabled = true;
                            this.chkCO.Enabled = true;
                            this.chkHeat.Enabled = true;
                            this.chkPhoto.Enabled = true;
                            if (SystemInformation.objFacp.systemConfigData.generalSystemSettings.loop1Protocol.strFeatureValueDesc != "CLIP ")
                            {
                                this.grpWireless.Enabled = true;
                                this.chkWireless.Enabled = true;
                            }
                            this.chkAlarmVerification.Enabled = true;
                            break;

                        default:
                            // Unknown codes, and the 0 produced by a null entry, get alarm
                            // verification enabled and, when loop 1 is not on the CLIP protocol,
                            // wireless enabled.
                            this.chkAlarmVerification.Enabled = true;
                            if (SystemInformation.objFacp.systemConfigData.generalSystemSettings.loop1Protocol.strFeatureValueDesc != "CLIP ")
                            {
                                this.grpWireless.Enabled = true;
                                this.chkWireless.Enabled = true;
                            }
                            break;
                    }
                    // Disabled after the switch for every detector type, so on the detector page
                    // MNS override can never end up enabled by this handler.
                    this.chkMNSOverride.Enabled = false;
                    // Applied after the type-specific settings so that Canadian configuration
                    // always overrides them.
                    if (bIsCanadian)
                    {
                        // Only Enabled is locked. A PAS or presignal box that was already checked
                        // stays checked.
                        this.chkPasEnabled.Enabled = false;
                        this.chkPresignalEnabled.Enabled = false;
                    }
                }
                else
                {
                    // Module path. The module path never reads iEditMode, so choosing a type while
                    // editing an existing module resets these options as it does for a new one.
                    // Detector-only controls are reset first, then a loop applies per-code
                    // defaults, then a second scan picks the code for the wireless switch.
                    if (uctrlDetectors.idetector == 0)
                    {
                        // Counts module types hidden from the type list on this panel model. Only
                        // non-null entries up to and including the matched one are counted,
                        // because the loop stops feeding the count once the match is handled.
                        int iSkippedCount = 0;
                        // Day on/off and sensitivity are hidden for every module type. Nothing in
                        // this handler shows them again.
                        this.chkDayOnOff.Visible = false;
                        this.cmbSensitivity.Visible = false;
                        this.lblSensitivity.Visible = false;
                        // Enabled up front for every module type. Within the module path only the
                        // 0x4c branch disables the zone group again.
                        this.groupBox5.Enabled = true;
                        this.grpMultiCriteriaDet.Visible = false;
                        this.grpMultiCriteriaDet.Enabled = false;
                        this.chkCO.Enabled = false;
                        this.chkHeat.Enabled = false;
                        // On the module page the multi-sensor options never apply, so they are
                        // reset before the type is examined.
                        this.chkPhoto.Enabled = false;
                        // The loop has no break, so it visits every entry. The skip count keeps
                        // rising after a match, but the list position was already computed from
                        // the count as it stood when the match was handled.
                        for (int iModuleIndex = 0; iModuleIndex < SystemInformation.objFacp.deviceConfigData.udtModuleTypes.Length; iModuleIndex++)
                        {
                            // Null entries are skipped before conversion and are neither counted
                            // nor applied, unlike the detector loop, where a null entry still
                            // repeats the previous entry's multi-criteria settings.
                            if (SystemInformation.objFacp.deviceConfigData.udtModuleTypes[iModuleIndex] != null)
                            {
                                // A non-numeric strVal throws FormatException here, which ends the
                                // whole handler in the catch. A null strVal converts to 0.
                                int iModuleValue = Convert.ToInt32(SystemInformation.objFacp.deviceConfigData.udtModuleTypes[iModuleIndex].strVal);
                                // On panels other than Facp9050, codes 0x26, 0x27 and 0x4c–0x4e
                                // are counted as skipped, and on a FacpES50 so are 0x43 and 0x44.
                                // On a Facp9050 only 0x1c is counted.
                                if (!(SystemInformation.objFacp is Honeywell.Zenvefen.PKPlus.Panel.Facp9050))
                                {
                                    if ((SystemInformation.objFacp is Honeywell.Zenvefen.PKPlus.Panel.FacpES50) && ((iModuleValue == 0x44) || (iModuleValue == 0x43)))
                                    {
                                        // The two tests cover different codes, so one entry adds
                                        // at most 1. The count is taken before the description
                                        // test, so a matched entry whose own code is skipped is
                                        // included. For example, a matched 0x43 at position 5 on a
                                        // FacpES50 with no earlier skips stores 4.
                                        iSkippedCount++;
                                    }
                                    // The bounds are exclusive, so this covers codes 0x4c, 0x4d
                                    // and 0x4e, plus 0x26 and 0x27, on every panel except the
                                    // 9050.
                                    if (((iModuleValue > 0x4b) && (iModuleValue < 0x4f)) || ((iModuleValue == 0x26) || (iModuleValue == 0x27)))
                                    {
                                        // For example, code 0x4d gives 77, which is above 0x4b and
                                        // below 0x4f, so it is counted. Code 0x4f is not counted
                                        // because the upper bound is exclusive.
                                        iSkippedCount++;
                                    }
                                }
                                else if (iModuleValue == 0x1c)
                                {
                                    iSkippedCount++;
                                }
                                // The combo text is compared on every non-null entry. Each entry
                                // with this description applies its settings, and a later one
                                // overwrites an earlier one.
                                if (strSelectedType == SystemInformation.objFacp.deviceConfigData.udtModuleTypes[iModuleIndex].strDesc)
                                {
                                    // Each hit overwrites the stored description and value. With
                                    // duplicate descriptions, the last user-defined entry decides
                                    // what the editor receives.
                                    if (this.isUserDefinedType(SystemInformation.objFacp.deviceConfigData.udtModuleTypes[iModuleIndex].strVal))
                                    {
                                        this.btnCustomType.Enabled = true;
                                        // Module types filtered out for this panel are left out of
                                        // the type list, so the array position is reduced by the
                                        // number skipped so far to give the list position that the
                                        // custom type editor uses. For example, a match at array
                                        // position 10 with 2 skipped entries before it gives 8.
                                        this.iSelectedIndexForDeviceType = iModuleIndex - iSkippedCount;
                                    }
                                    else
                                    {
                                        // Disabled for a built-in type. As on the detector page,
                                        // iSelectedIndexForDeviceType keeps its earlier value.
                                        this.btnCustomType.Enabled = false;
                                    }
                                    // Revisions 5 and 6 are handled by the string-based block
                                    // further down instead of this hex-coded block.
                                    if ((SystemInformation.objFacp.intRevisionID != 6) && (SystemInformation.objFacp.intRevisionID != 5))
                                    {
                                        // In every branch below, a checked box is unchecked before
                                        // it is disabled, so a locked option never stays on. For
                                        // 0x49–0x4b, device enabled, walk test and installed are
                                        // forced on and editable, and presignal stays editable.
                                        // PAS, alarm verification, delay timer and MNS override
                                        // are cleared and locked, and Silenceable is locked at No.
                                        if ((iModuleValue == 0x49) || (iModuleValue == 0x4a) || (iModuleValue == 0x4b))
                                        {
                                            this.chkDeviceEnabled.Enabled = true;
                                            this.chkDeviceEnabled.Checked = true;
                                            this.chkPresignalEnabled.Enabled = true;
                                            if (this.chkPasEnabled.Checked)
                                            {
                                                this.chkPasEnabled.Checked = false;
                                            }
                                            this.chkPasEnabled.Enabled = false;
                                            if (this.chkAlarmVerification.Checked)
                                            {
                                                this.chkAlarmVerification.Checked = false;
                                            }
                                            this.chkAlarmVerification.Enabled = false;
                                            if (SystemInformation.objFacp.systemConfigData.generalSystemSettings.loop1Protocol.strFeatureValueDesc != "CLIP ")
                                            {
                                                this.grpWireless.Enabled = true;
                                                this.chkWireless.Enabled = true;
                                            }
                                            if (this.chkDelayTimerEnabled.Checked)
                                            {
                                                this.chkDelayTimerEnabled.Checked = false;
                                            }
                                            this.chkDelayTimerEnabled.Enabled = false;
                                            // The null test keeps ToString from throwing when
                                            // nothing is selected. In this branch a later
                                            // unconditional assignment sets No anyway.
                                            if ((this.cmbDeviceSilenceable.SelectedItem != null) && (this.cmbDeviceSilenceable.SelectedItem.ToString() == "Yes"))
                                            {
                                                this.cmbDeviceSilenceable.SelectedItem = "No";
                                            }
                                            if (this.chkMNSOverride.Checked)
                                            {
                                                this.chkMNSOverride.Checked = false;
                                            }
                                            this.chkMNSOverride.Enabled = false;
                                            this.cmbDeviceSilenceable.Enabled = false;
                                            this.cmbDeviceSilenceable.SelectedItem = "No";
                                            this.chkWalkTestable.Enabled = true;
                                            this.chkWalkTestable.Checked = true;
                                            this.chkDelayTimerEnabled.Enabled = false;
                                            this.chkDeviceInstalled.Enabled = true;
                                            this.chkDeviceInstalled.Checked = true;
                                        }
                                        else if ((iModuleValue == 0x45) || (iModuleValue == 0x46) || (iModuleValue == 0x47) || (iModuleValue == 0x48))
                                        {
                                            // Same outcome as the 0x49–0x4b branch except for
                                            // Silenceable. Here it is switched to No only when Yes
                                            // was selected, so an empty selection stays empty.
                                            this.chkDeviceEnabled.Enabled = true;
                                            this.chkDeviceEnabled.Checked = true;
                                            this.chkPresignalEnabled.Enabled = true;
                                            if (this.chkPasEnabled.Checked)
                                            {
                                                this.chkPasEnabled.Checked = false;
                                            }
                                            this.chkPasEnabled.Enabled = false;
                                            if (this.chkAlarmVerification.Checked)
                                            {
                                                this.chkAlarmVerification.Checked = false;
                                            }
                                            this.chkAlarmVerification.Enabled = false;
                                            if ((this.cmbDeviceSilenceable.SelectedItem != null) && (this.cmbDeviceSilenceable.SelectedItem.ToString() == "Yes"))
                                            {
                                                this.cmbDeviceSilenceable.SelectedItem = "No";
                                            }
                                            this.cmbDeviceSilenceable.Enabled = false;
                                            this.chkWalkTestable.Enabled = true;
                                            this.chkWalkTestable.Checked = true;
                                            this.chkDeviceInstalled.Enabled = true;
                                            this.chkDeviceInstalled.Checked = true;
                                            this.chkDelayTimerEnabled.Enabled = false;
                                            if (this.chkDelayTimerEnabled.Checked)
                                            {
                                                this.chkDelayTimerEnabled.Checked = false;
                                            }
                                            this.chkDelayTimerEnabled.Enabled = false;
                                            if (this.chkMNSOverride.Checked)
                                            {
                                                this.chkMNSOverride.Checked = false;
                                            }
                                            this.chkMNSOverride.Enabled = false;
                                            if (SystemInformation.objFacp.systemConfigData.generalSystemSettings.loop1Protocol.strFeatureValueDesc != "CLIP ")
                                            {
                                                this.grpWireless.Enabled = true;
                                                this.chkWireless.Enabled = true;
                                            }
                                        }
                                        else if (iModuleValue == 0x4c)
                                        {
                                            // Locks almost every option and forces wireless on and
                                            // checked, without the protocol test used elsewhere.
                                            // This is the only place in the handler that checks
                                            // chkWireless. The locked boxes keep their check
                                            // states, and the bZone flags are not changed.
                                            this.chkWalkTestable.Enabled = false;
                                            this.chkPasEnabled.Enabled = false;
                                            this.chkPresignalEnabled.Enabled = false;
                                            this.chkAlarmVerification.Enabled = false;
                                            this.chkDelayTimerEnabled.Enabled = false;
                                            this.chkDeviceInstalled.Enabled = false;
                                            this.grpWireless.Enabled = true;
                                            this.chkWireless.Enabled = true;
                                            this.chkWireless.Checked = true;
                                            this.chkDeviceEnabled.Enabled = false;
                                            this.cmbDeviceSilenceable.Enabled = false;
                                            this.cmbDeviceSilenceable.SelectedItem = "No";
                                            this.chkMNSOverride.Enabled = false;
                                            this.txtZone1.Text = "";
                                            this.txtZone2.Text = "";
                                            this.txtZone3.Text = "";
                                            this.txtZone4.Text = "";
                                            this.txtZone5.Text = "";
                                            this.groupBox5.Enabled = false;
                                        }
                                        else if ((iModuleValue == 0x43) || (iModuleValue == 0x44))
                                        {
                                            // Walk test is cleared and locked here, unlike the
                                            // other module branches. Installed is checked, but its
                                            // enabled state is left as it was. Presignal stays
                                            // editable, while PAS, alarm verification, delay
                                            // timer, silencing and MNS override are cleared and
                                            // locked.
                                            this.chkDeviceEnabled.Checked = true;
                                            this.chkDeviceEnabled.Enabled = true;
                                            this.chkPresignalEnabled.Enabled = true;
                                            this.chkDeviceInstalled.Checked = true;
                                            if (this.chkWalkTestable.Checked)
                                            {
                                                this.chkWalkTestable.Checked = false;
                                            }
                                            this.chkWalkTestable.Enabled = false;
                                            if (this.chkPasEnabled.Checked)
                                            {
                                                this.chkPasEnabled.Checked = false;
                                            }
                                            this.chkPasEnabled.Enabled = false;
                                            if (this.chkAlarmVerification.Checked)
                                            {
                                                this.chkAlarmVerification.Checked = false;
                                            }
                                            this.chkAlarmVerification.Enabled = false;
                                            if ((this.cmbDeviceSilenceable.SelectedItem != null) && (this.cmbDeviceSilenceable.SelectedItem.ToString() == "Yes"))
                                            {
                                                this.cmbDeviceSilenceable.SelectedItem = "No";
                                            }
                                            this.cmbDeviceSilenceable.Enabled = false;
                                            if (this.chkMNSOverride.Checked)
                                            {
                                                this.chkMNSOverride.Checked = false;
                                            }
                                            this.chkMNSOverride.Enabled = false;
                                            this.chkDelayTimerEnabled.Enabled = false;
                                            if (this.chkDelayTimerEnabled.Checked)
                                            {
                                                this.chkDelayTimerEnabled.Checked = false;
                                            }
                                            this.chkDelayTimerEnabled.Enabled = false;
                                            if (SystemInformation.objFacp.systemConfigData.generalSystemSettings.loop1Protocol.strFeatureValueDesc != "CLIP ")
                                            {
                                                this.grpWireless.Enabled = true;
                                                this.chkWireless.Enabled = true;
                                            }
                                        }
                                        else if ((iModuleValue >= 0x4f) && (iModuleValue <= 0x57))
                                        {
                                            // The range is inclusive, so it covers the nine codes
                                            // 0x4f to 0x57. This is the only hex-coded branch that
                                            // enables the delay timer and MNS override, and
                                            // presignal is cleared and locked instead.
                                            this.chkDeviceEnabled.Checked = true;
                                            this.chkWalkTestable.Checked = true;
                                            // Undoes the hiding done on the detector page. The
                                            // other module branches change only Enabled, so there
                                            // the box keeps whatever visibility it had.
                                            this.chkDelayTimerEnabled.Visible = true;
                                            this.chkDelayTimerEnabled.Enabled = true;
                                            this.chkDeviceInstalled.Enabled = true;
                                            this.chkDeviceInstalled.Checked = true;
                                            if (this.chkPasEnabled.Checked)
                                            {
                                                this.chkPasEnabled.Checked = false;
                                            }
                                            this.chkPasEnabled.Enabled = false;
                                            if (this.chkAlarmVerification.Checked)
                                            {
                                                this.chkAlarmVerification.Checked = false;
                                            }
                                            this.chkAlarmVerification.Enabled = false;
                                            if (this.chkPresignalEnabled.Checked)
                                            {
                                                this.chkPresignalEnabled.Checked = false;
                                            }
                                            this.chkPresignalEnabled.Enabled = false;
                                            if (SystemInformation.objFacp.systemConfigData.generalSystemSettings.loop1Protocol.strFeatureValueDesc != "CLIP ")
                                            {
                                                this.grpWireless.Enabled = true;
                                                this.chkWireless.Enabled = true;
                                            }
                                            this.chkDeviceEnabled.Enabled = true;
                                            // Within the 0x4f–0x57 range, only 0x55 and 0x56 lock
                                            // Silenceable to No. The rest default it to Yes.
                                            if ((iModuleValue == 0x55) || (iModuleValue == 0x56))
                                            {
                                                this.cmbDeviceSilenceable.Enabled = false;
                                                this.cmbDeviceSilenceable.SelectedItem = "No";
                                            }
                                            else
                                            {
                                                this.cmbDeviceSilenceable.Enabled = true;
                                                this.cmbDeviceSilenceable.SelectedItem = "Yes";
                                            }
                                            this.chkWalkTestable.Enabled = true;
                                            this.chkMNSOverride.Enabled = true;
                                        }
                                        else
                                        {
                                            // Any code not listed above, on revisions other than 5
                                            // and 6. Device enabled, walk test, installed and
                                            // presignal are left editable. PAS, alarm
                                            // verification, delay timer, silencing and MNS
                                            // override are cleared and locked.
                                            this.chkDeviceEnabled.Checked = true;
                                            this.chkWalkTestable.Checked = true;
                                            this.chkDelayTimerEnabled.Enabled = false;
                                            if (this.chkDelayTimerEnabled.Checked)
                                            {
                                                this.chkDelayTimerEnabled.Checked = false;
                                            }
                                            this.chkDelayTimerEnabled.Enabled = false;
                                            this.chkDeviceEnabled.Enabled = true;
                                            this.chkPresignalEnabled.Enabled = true;
                                            this.chkWalkTestable.Enabled = true;
                                            this.chkDeviceInstalled.Enabled = true;
                                            this.chkDeviceInstalled.Checked = true;
                                            if (this.chkPasEnabled.Checked)
                                            {
                                                this.chkPasEnabled.Checked = false;
                                            }
                                            this.chkPasEnabled.Enabled = false;
                                            if (this.chkAlarmVerification.Checked)
                                            {
                                                this.chkAlarmVerification.Checked = false;
                                            }
                                            this.chkAlarmVerification.Enabled = false;
                                            if ((this.cmbDeviceSilenceable.SelectedItem != null) && (this.cmbDeviceSilenceable.SelectedItem.ToString() == "Yes"))
                                            {
                                                this.cmbDeviceSilenceable.SelectedItem = "No";
                                            }
                                            this.cmbDeviceSilenceable.Enabled = false;
                                            if (this.chkMNSOverride.Checked)
                                            {
                                                this.chkMNSOverride.Checked = false;
                                            }
                                            this.chkMNSOverride.Enabled = false;
                                            if (SystemInformation.objFacp.systemConfigData.generalSystemSettings.loop1Protocol.strFeatureValueDesc != "CLIP ")
                                            {
                                                this.grpWireless.Enabled = true;
                                                this.chkWireless.Enabled = true;
                                            }
                                        }
                                    }
                                    // For these revisions the codes are compared as decimal text.
                                    // A value stored with padding or another format will fall to
                                    // the final else branch.
                                    if ((SystemInformation.objFacp.intRevisionID == 6) || (SystemInformation.objFacp.intRevisionID == 5))
                                    {
                                        // The conditions of this block and the hex-coded one are
                                        // complementary, so exactly one of them runs for each
                                        // matched entry.
                                        string strModuleValue = SystemInformation.objFacp.deviceConfigData.udtModuleTypes[iModuleIndex].strVal;
                                        // Output codes that can be silenced. Silenceable defaults
                                        // to Yes and MNS override is allowed, while PAS, alarm
                                        // verification and presignal are cleared and locked.
                                        if ((strModuleValue == "76") || (strModuleValue == "77") || (strModuleValue == "78") || (strModuleValue == "79") || (strModuleValue == "80") || (strModuleValue == "81") || (strModuleValue == "83"))
                                        {
                                            this.chkDeviceEnabled.Checked = true;
                                            this.chkWalkTestable.Checked = true;
                                            // Only Enabled is set for the delay timer in this
                                            // block. Its visibility is left as earlier code set
                                            // it.
                                            this.chkDelayTimerEnabled.Enabled = true;
                                            if (this.chkPasEnabled.Checked)
                                            {
                                                this.chkPasEnabled.Checked = false;
                                            }
                                            this.chkPasEnabled.Enabled = false;
                                            if (this.chkAlarmVerification.Checked)
                                            {
                                                this.chkAlarmVerification.Checked = false;
                                            }
                                            this.chkAlarmVerification.Enabled = false;
                                            if (this.chkPresignalEnabled.Checked)
                                            {
                                                this.chkPresignalEnabled.Checked = false;
                                            }
                                            this.chkPresignalEnabled.Enabled = false;
                                            this.chkDeviceEnabled.Enabled = true;
                                            this.cmbDeviceSilenceable.Enabled = true;
                                            // Silenceable is reset to Yes on every selection of
                                            // these codes, whatever the device held before.
                                            this.cmbDeviceSilenceable.SelectedItem = "Yes";
                                            this.chkWalkTestable.Enabled = true;
                                            this.chkMNSOverride.Enabled = true;
                                        }
                                        else if (strModuleValue == "82")
                                        {
                                            // Differs from the branch above only in Silenceable,
                                            // which is locked and switched from Yes to No rather
                                            // than set to Yes. As a number, 82 is 0x52, which the
                                            // hex-coded block would place in its 0x4f–0x57 range.
                                            this.chkDeviceEnabled.Checked = true;
                                            this.chkWalkTestable.Checked = true;
                                            this.chkDelayTimerEnabled.Enabled = true;
                                            if (this.chkPasEnabled.Checked)
                                            {
                                                this.chkPasEnabled.Checked = false;
                                            }
                                            this.chkPasEnabled.Enabled = false;
                                            if (this.chkAlarmVerification.Checked)
                                            {
                                                this.chkAlarmVerification.Checked = false;
                                            }
                                            this.chkAlarmVerification.Enabled = false;
                                            if (this.chkPresignalEnabled.Checked)
                                            {
                                                this.chkPresignalEnabled.Checked = false;
                                            }
                                            this.chkPresignalEnabled.Enabled = false;
                                            this.chkDeviceEnabled.Enabled = true;
                                            if ((this.cmbDeviceSilenceable.SelectedItem != null) && (this.cmbDeviceSilenceable.SelectedItem.ToString() == "Yes"))
                                            {
                                                this.cmbDeviceSilenceable.SelectedItem = "No";
                                            }
                                            this.cmbDeviceSilenceable.Enabled = false;
                                            this.chkWalkTestable.Enabled = true;
                                            this.chkMNSOverride.Enabled = true;
                                        }
                                        else if (strModuleValue == Constants.DeviceTypeCodes.RemoteInputDevice.ToString())
                                        {
                                            // Walk test is cleared and locked, while presignal and
                                            // the delay timer stay editable. PAS, alarm
                                            // verification, silencing and MNS override are cleared
                                            // and locked.
                                            this.chkDeviceEnabled.Checked = true;
                                            this.chkDeviceEnabled.Enabled = true;
                                            this.chkPresignalEnabled.Enabled = true;
                                            this.chkDelayTimerEnabled.Enabled = true;
                                            this.chkWalkTestable.Enabled = false;
                                            if (this.chkWalkTestable.Checked)
                                            {
                                                this.chkWalkTestable.Checked = false;
                                            }
                                            if (this.chkPasEnabled.Checked)
                                            {
                                                this.chkPasEnabled.Checked = false;
                                            }
                                            this.chkPasEnabled.Enabled = false;
                                            if (this.chkAlarmVerification.Checked)
                                            {
                                                this.chkAlarmVerification.Checked = false;
                                            }
                                            this.chkAlarmVerification.Enabled = false;
                                            if ((this.cmbDeviceSilenceable.SelectedItem != null) && (this.cmbDeviceSilenceable.SelectedItem.ToString() == "Yes"))
                                            {
                                                // This branch sets SelectedItem, like the others.
                                                this.cmbDeviceSilenceable.SelectedItem = "No";
                                            }
                                            this.cmbDeviceSilenceable.Enabled = false;
                                            if (this.chkMNSOverride.Checked)
                                            {
                                                this.chkMNSOverride.Checked = false;
                                            }
                                            this.chkMNSOverride.Enabled = false;
                                        }
                                        else
                                        {
                                            // Every other value text on revisions 5 and 6 lands
                                            // here. For example, "84" gets these settings, while
                                            // in the hex-coded block 84 (0x54) would fall in the
                                            // 0x4f–0x57 range.
                                            this.chkDeviceEnabled.Checked = true;
                                            this.chkWalkTestable.Checked = true;
                                            this.chkDeviceEnabled.Enabled = true;
                                            this.chkPresignalEnabled.Enabled = true;
                                            this.chkDelayTimerEnabled.Enabled = true;
                                            this.chkWalkTestable.Enabled = true;
                                            if (this.chkPasEnabled.Checked)
                                            {
                                                this.chkPasEnabled.Checked = false;
                                            }
                                            this.chkPasEnabled.Enabled = false;
                                            if (this.chkAlarmVerification.Checked)
                                            {
                                                this.chkAlarmVerification.Checked = false;
                                            }
                                            this.chkAlarmVerification.Enabled = false;
                                            if ((this.cmbDeviceSilenceable.SelectedItem != null) && (this.cmbDeviceSilenceable.SelectedItem.ToString() == "Yes"))
                                            {
                                                this.cmbDeviceSilenceable.SelectedItem = "No";
                                            }
                                            this.cmbDeviceSilenceable.Enabled = false;
                                            if (this.chkMNSOverride.Checked)
                                            {
                                                this.chkMNSOverride.Checked = false;
                                            }
                                            this.chkMNSOverride.Enabled = false;
                                        }
                                    }
                                }
                            }
                        }
                        // This holds a device type code, not a list position. It stays -1 when no
                        // description matches, which falls to the default case.
                        int selectedIndex = -1;
                        // Repeats the description match to get the code for the wireless switch.
                        // Unlike the loop above, it stops at the first match, so with duplicate
                        // descriptions the two steps can use different entries.
                        foreach (Honeywell.Zenvefen.PKPlus.Panel.Default objModuleType in SystemInformation.objFacp.deviceConfigData.udtModuleTypes)
                        {
                            if (objModuleType == null)
                            {
                                continue;
                            }
                            if (objModuleType.strDesc != this.cmbDeviceType.SelectedItem.ToString())
                            {
                                continue;
                            }
                            // Parsed the same way as above, so a non-numeric value throws and ends
                            // the handler in the catch.
                            selectedIndex = Convert.ToInt32(objModuleType.strVal);
                            break;
                        }
                        // Second pass over the module code. It only decides the wireless controls
                        // and runs after the per-type defaults above, so it can re-enable wireless
                        // that those branches left alone.
                        switch (selectedIndex)
                        {
                            // When loop 1 uses the CLIP protocol, these codes leave the wireless
                            // controls as the module branches set them.
                            case 0:
                            case 0x24:
                            case 0x3b:
                            case 0x3d:
                            case 0x3f:
                            case 0x41:
                            case 0x4d:
                            case 0x4e:
                            case 0x52:
                                if (SystemInformation.objFacp.systemConfigData.generalSystemSettings.loop1Protocol.strFeatureValueDesc != "CLIP ")
                                {
                                    this.grpWireless.Enabled = true;
                                    this.chkWireless.Enabled = true;
                                }
                                break;

                            case 1:
                            case 2:
                            case 3:
                            case 0x17:
                            case 0x19:
                            case 0x25:
                            case 40:
                            case 0x29:
                            case 0x2a:
                            case 0x2b:
                            case 0x2c:
                            case 0x2d:
                            case 0x2e:
                            case 0x2f:
                            case 0x30:
                            case 0x31:
                            case 50:
                            case 0x33:
                            case 0x34:
                            case 0x35:
                            case 0x36:
                            case 0x37:
                            case 0x38:
                            case 0x39:
                            case 0x3a:
                            case 60:
                            case 0x3e:
                            case 0x40:
                            case 0x42:
                            case 0x43:
                            case 0x45:
                            case 70:
                            case 0x47:
                            case 0x48:
                                if (SystemInformation.objFacp.systemConfigData.generalSystemSettings.loop1Protocol.strFeatureValueDesc != "CLIP ")
                                {
                                    this.grpWireless.Enabled = true;
                                    this.chkWireless.Enabled = true;
                                }
                                break;

                            // On the 9050 these codes force wireless off. This is the only place
                            // in the module path that disables the wireless controls.
                            case 0x49:
                            case 0x4a:
                            case 0x4b:
                                // On other panels these codes enable wireless under the same
                                // protocol test as the default case.
                                if (!(SystemInformation.objFacp is Honeywell.Zenvefen.PKPlus.Panel.Facp9050))
                                {
                                    if (SystemInformation.objFacp.systemConfigData.generalSystemSettings.loop1Protocol.strFeatureValueDesc != "CLIP ")
                                    {
                                        this.grpWireless.Enabled = true;
                                        this.chkWireless.Enabled = true;
                                    }
                                }
                                else
                                {
                                    this.grpWireless.Enabled = false;
                                    this.chkWireless.Enabled = false;
                                }
                                break;

                            // Code 0x4c enables wireless even when loop 1 uses the CLIP protocol,
                            // unlike every other case.
                            case 0x4c:
                                this.grpWireless.Enabled = true;
                                this.chkWireless.Enabled = true;
                                break;

                            default:
                                if (SystemInformation.objFacp.systemConfigData.generalSystemSettings.loop1Protocol.strFeatureValueDesc != "CLIP ")
                                {
                                    this.chkWireless.Enabled = true;
                                    this.grpWireless.Enabled = true;
                                }
                                break;
                        }
                        // Applied last for the same reason, overriding any enable set by the
                        // module branches above.
                        if (bIsCanadian)
                        {
                            // Only Enabled is locked. Presignal and MNS override keep whatever
                            // check state the module branches gave them.
                            this.chkPresignalEnabled.Enabled = false;
                            this.chkMNSOverride.Enabled = false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure stops the handler part-way and leaves the controls in a mixed state.
                // The message is shown and the exception is not rethrown.
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// IO type 0 is given input-style defaults with silencing locked to No. IO type 1 is given
        /// output-style defaults with silencing Yes and MNS override allowed. Any other value
        /// changes nothing.
        /// </summary>
        private void DefaultDeviceOptionsForModules(int iIndex)
        {
            // The IO type is looked up by the module's type code.
            if (this.isInputOrOutput(Convert.ToInt32(SystemInformation.objFacp.deviceConfigData.udtModuleTypes[iIndex].strVal)) == 0)
            {
                // Reached for IO type 0, which also covers a code missing from
                // uctrlModules.objDeviceType, because that lookup returns 0 then. A null entry at
                // iIndex throws, and nothing in this method catches it.
                this.chkDeviceEnabled.Checked = true;
                this.chkWalkTestable.Checked = true;
                this.chkDeviceEnabled.Enabled = true;
                this.chkPresignalEnabled.Enabled = true;
                this.chkWalkTestable.Enabled = true;
                this.chkDelayTimerEnabled.Enabled = true;
                this.chkPasEnabled.Enabled = false;
                this.chkAlarmVerification.Enabled = false;
                this.cmbDeviceSilenceable.Enabled = false;
                this.cmbDeviceSilenceable.SelectedItem = "No";
                this.chkMNSOverride.Enabled = false;
            }
            else if (this.isInputOrOutput(Convert.ToInt32(SystemInformation.objFacp.deviceConfigData.udtModuleTypes[iIndex].strVal)) == 1)
            {
                // Presignal, PAS and alarm verification are disabled here but not unchecked, so a
                // box that was already checked stays checked while locked.
                this.chkDeviceEnabled.Checked = true;
                this.chkWalkTestable.Checked = true;
                this.chkDelayTimerEnabled.Enabled = true;
                this.chkPasEnabled.Enabled = false;
                this.chkAlarmVerification.Enabled = false;
                this.chkPresignalEnabled.Enabled = false;
                this.chkDeviceEnabled.Enabled = true;
                this.cmbDeviceSilenceable.Enabled = true;
                this.cmbDeviceSilenceable.SelectedItem = "Yes";
                this.chkWalkTestable.Enabled = true;
                this.chkMNSOverride.Enabled = true;
            }
        }

        /// <summary>
        /// Returns the position of the first row matching both address and loop. A result of 0
        /// means either the first row or no match at all.
        /// </summary>
        private int getIndexFromAddressDetectors(int iAddress, int iLoop)
        {
            // Stays 0 unless a match is found, which is why a miss and a match on the first row
            // give the same result.
            int iIndex = 0;
            // Starts at -1 and is raised before the test, so the first non-blank row is position
            // 0. For example, with rows at addresses 5, 7 and 9 on loop 1, address 9 gives 2 and
            // address 4 gives 0.
            int iRowIndex = -1;
            foreach (DataRow row in uctrlDetectors.dtDetectors.Rows)
            {
                // Blank rows are taken to mark the end of the filled part of the table, and the
                // scan stops there.
                if (row["Address"].ToString().Trim().Length == 0)
                {
                    return iIndex;
                }
                iRowIndex++;
                // Convert.ToInt32 throws for a non-numeric Address or a DBNull Loop on a non-blank
                // row, and nothing here catches it.
                if ((Convert.ToInt32(row["Address"]) == iAddress) && (Convert.ToInt32(row["Loop"]) == iLoop))
                {
                    iIndex = iRowIndex;
                    return iIndex;
                }
            }
            return iIndex;
        }

        /// <summary>
        /// Same lookup as for detectors, but over the module table. Returns 0 for both the first
        /// row and no match.
        /// </summary>
        private int getIndexFromAddressModules(int iAddress, int iLoop)
        {
            int iIndex = 0;
            int iRowIndex = -1;
            // Scans uctrlModules.dtModules whatever page idetector selects. The blank-address stop
            // and the 0-for-no-match rule are the same as for detectors.
            foreach (DataRow row in uctrlModules.dtModules.Rows)
            {
                if (row["Address"].ToString().Trim().Length == 0)
                {
                    return iIndex;
                }
                iRowIndex++;
                // Both columns must match, so the same address on another loop is passed over. For
                // example, address 3 on loop 2 does not match a row holding address 3 on loop 1.
                if ((Convert.ToInt32(row["Address"]) == iAddress) && (Convert.ToInt32(row["Loop"]) == iLoop))
                {
                    iIndex = iRowIndex;
                    return iIndex;
                }
            }
            return iIndex;
        }

        /// <summary>
        /// Starts at -1, so the result is the position of the last filled row, not a count. For
        /// example, 3 filled rows followed by a blank row give 2, and an empty table gives -1.
        /// </summary>
        private int getRowsCount()
        {
            int iCount = -1;
            // Module rows are counted when the module page is active; otherwise detector rows are
            // counted.
            if (uctrlDetectors.idetector == 0)
            {
                // Reads the module table only when idetector is 0. Every other value falls through
                // to the detector table below.
                foreach (DataRow row in uctrlModules.dtModules.Rows)
                {
                    if (row["Address"] == null)
                    {
                        return iCount;
                    }
                    // A DBNull address converts to an empty string, so this check stops the scan
                    // before Convert.ToInt32 is reached.
                    if (row["Address"].ToString().Trim() == string.Empty)
                    {
                        return iCount;
                    }
                    // A non-numeric Address makes Convert.ToInt32 throw out of this method, since
                    // nothing here catches it.
                    if (Convert.ToInt32(row["Address"]).ToString().Length == 0)
                    {
                        return iCount;
                    }
                    // Counting stops at the first blank row, so filled rows after a gap are
                    // ignored. For example, filled, blank, filled gives 0.
                    iCount++;
                }
                return iCount;
            }
            // Detector rows are counted under the same stopping rules as module rows.
            foreach (DataRow detectorRow in uctrlDetectors.dtDetectors.Rows)
            {
                if (detectorRow["Address"] == null)
                {
                    return iCount;
                }
                if (detectorRow["Address"].ToString().Trim() == string.Empty)
                {
                    return iCount;
                }
                if (Convert.ToInt32(detectorRow["Address"]).ToString().Length == 0)
                {
                    return iCount;
                }
                iCount++;
            }
            return iCount;
        }

        /// <summary>
        /// Returns true for the first non-null user-defined entry with the same value text and
        /// stores its description and value. A miss returns false and leaves the stored fields
        /// unchanged.
        /// </summary>
        private bool isUserDefinedType(string strValue)
        {
            // Matching is by exact, case-sensitive value text, so "26" and "026" do not match. A
            // null strValue matches an entry whose strVal is also null.
            for (int i = 0; i < SystemInformation.objFacp.deviceConfigData.udtUserdefinedTypes.Length; i++)
            {
                if (SystemInformation.objFacp.deviceConfigData.udtUserdefinedTypes[i] != null)
                {
                    if (strValue == SystemInformation.objFacp.deviceConfigData.udtUserdefinedTypes[i].strVal)
                    {
                        // Only an exact match reaches here, so the stored value equals strValue.
                        // The stored description is what the custom-type editor starts from.
                        this.strUserdefinedValue = SystemInformation.objFacp.deviceConfigData.udtUserdefinedTypes[i].strVal;
                        this.strUserdefinedDesc = SystemInformation.objFacp.deviceConfigData.udtUserdefinedTypes[i].strDesc;
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Returns the IO type of the first entry with a matching id. An unknown id returns 0, the
        /// same as a type whose IO type is 0.
        /// </summary>
        private int isInputOrOutput(int iDeviceTypeCode)
        {
            // Every element of objDeviceType must be non-null, since each one's iDeviceTypeId is
            // read.
            for (int i = 0; i < uctrlModules.objDeviceType.Length; i++)
            {
                if (iDeviceTypeCode == uctrlModules.objDeviceType[i].iDeviceTypeId)
                {
                    // If two elements share an id, the first one in array order decides the
                    // result.
                    return uctrlModules.objDeviceType[i].iDeviceIOType;
                }
            }
            return 0;
        }
    }
}
