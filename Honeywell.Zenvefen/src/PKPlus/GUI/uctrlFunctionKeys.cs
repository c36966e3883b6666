/*
 * Edits the four function keys of the panel configuration held in SystemInformation.objFacp,
 * giving each key a check box, a multi-select list of operations, and NAC and zone buttons.
 * FillControls loads these widgets from a FACP's functionKeys list and raises _isFirstTime so the
 * list handlers do not write the loaded selection back. After loading, each check box and list
 * change writes paired strFeatureValue and strFeatureValueDesc values ("1"/"True" or "0"/"False")
 * straight into the shared configuration. The check box handlers also set
 * SystemInformation.boolDataChange. The NAC and zone buttons open modal forms that are told only
 * the key index. Leaving the control runs ValidateBeforeMove on every key and shows one combined
 * message for any failures.
 */
using System;
using System.Collections.Generic;
using Honeywell.Zenvefen.PKPlus.Panel;
using System.Windows.Forms;
using System.IO;
using System.Linq;
using Honeywell.Zenvefen.PSTools.Globals;
using Honeywell.Zenvefen.PKPackage.GUI;
using PanelApplicationAddressable;

namespace Honeywell.Zenvefen.PKPlus.GUI
{
    /// <summary>
    /// User Control to display Function Keys.
    /// </summary>
    public partial class uctrlFunctionKeys : UserControl
    {
        /// <summary>
        /// Raised only while FillControls runs. While it is true, the four SelectedIndexChanged
        /// handlers skip UpdateSelectedFeatureMap, so the selections made by UpdateListBox do not
        /// rewrite KeyOperations. It does not guard the check box handlers.
        /// </summary>
        private bool _isFirstTime = false;

      

        #region ENUMs
        /// <summary>
        /// Function key indexes.
        /// </summary>
        /// <remarks>The index of Key should map with this index</remarks>
        public enum FnKeys
        {
            /// <summary>
            /// Key1 to Key4 take the values 0 to 3. The literal indexes this control passes for
            /// functionKeys, FuncKey and ValidateBeforeMove follow the same order, with 0 for F1.
            /// </summary>
            Key1,
            Key2,
            Key3,
            Key4
        }
        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new Function Keys User Control Object.
        /// </summary>
        public uctrlFunctionKeys()
        {
            // Builds the controls and wires their handlers. Every operations list box and every
            // NAC and zone button starts disabled, and the active-key and Canadian notices start
            // hidden, so FillControls and DisableControls decide what shows.
            InitializeComponent();
        }
        #endregion

        /// <summary>
        /// Warning text shown by grpFuncKeys_HelpRequested when the help file for the current panel
        /// type is not found on disk.
        /// </summary>
        string strMessage = "Unable to find FS-Tools Help file, Please reinstall the application for launching the application.";
        #region Methods
        /// <summary>
        /// Public method to Fill the control with Function keys values.
        /// </summary>
        /// <param name="objFacp">FACP object to extract the data.</param>
        /// <returns>Integer value.</returns>
        public virtual int FillControls(ref FACP objFacp)
        {
            // Set before any widget is touched, so the SelectedIndexChanged events raised by
            // UpdateListBox's selections are ignored.
            _isFirstTime = true;
            // The list must hold at least four entries, because indexes 0 to 3 are read with no
            // bounds check. This method only reads the list and writes nothing to it directly.
            List<FunctionKeys> lstFunctionKeys = objFacp.systemConfigData.functionKeys;
            // Only the exact, case-sensitive string "True" checks the box; any other description,
            // including null, leaves it unchecked. Changing Checked raises
            // chkFuncKey1_CheckedChanged only when the value really changes. That handler either
            // enables the list box or clears the key's data in SystemInformation.objFacp.
            if (lstFunctionKeys[0].FunctionKeyEnable.strFeatureValueDesc == "True")
            {
                chkFuncKey1.Checked = true;
            }
            else
            {
                chkFuncKey1.Checked = false;
            }
            // Same rule for key 2. If DisableControls has already disabled this box, setting
            // Checked from code still works and still raises the handler.
            if (lstFunctionKeys[1].FunctionKeyEnable.strFeatureValueDesc == "True")
            {
                chkFuncKey2.Checked = true;
            }
            else
            {
                chkFuncKey2.Checked = false;
            }
            // Same rule for key 3, which DisableControls also locks in Canadian mode.
            if (lstFunctionKeys[2].FunctionKeyEnable.strFeatureValueDesc == "True")
            {
                chkFuncKey3.Checked = true;
            }
            else
            {
                chkFuncKey3.Checked = false;
            }
            
            // Same rule for key 4, the only key DisableControls never touches.
            if (lstFunctionKeys[3].FunctionKeyEnable.strFeatureValueDesc == "True")
            {
                chkFuncKey4.Checked = true;
            }
            else
            {
                chkFuncKey4.Checked = false;
            }

            // Builds and selects each key's operations list and sets its NAC and zone buttons from
            // the selection. The list boxes stay disabled unless the matching check box handler
            // has enabled them.
            UpdateListBox(lstFunctionKeys, 0, lstboxKeyOperations1, btnNACF1, btnZoneF1);
            UpdateListBox(lstFunctionKeys, 1, lstboxKeyOperations2, btnNACF2, btnZoneF2);
            UpdateListBox(lstFunctionKeys, 2, lstboxKeyOperations3, btnNACF3, btnZoneF3);
            UpdateListBox(lstFunctionKeys, 3, lstboxKeyOperations4, btnNACF4, btnZoneF4);
            // Shows the notice for each key the panel reports as active. This method only shows
            // these notices and never hides them, so a notice shown by an earlier call stays
            // visible. The key's own controls are not disabled here.
            if (lstFunctionKeys[0].IsActive)
            {
                labelMsgIsActiveF1.Visible = true;
            }
            if (lstFunctionKeys[1].IsActive)
            {
                labelMsgIsActiveF2.Visible = true;
            }
            if (lstFunctionKeys[2].IsActive)
            {
                labelMsgIsActiveF3.Visible = true;
            }
            if (lstFunctionKeys[3].IsActive)
            {
                labelMsgIsActiveF4.Visible = true;
            }
			
            // Cleared only on the normal path. An exception above, for example from a list of
            // fewer than four keys, leaves it true, and the list handlers then keep ignoring user
            // changes.
            _isFirstTime = false;
            // Always 0; callers get no failure code from this method.
            return 0;
        }

        /// <summary>
        /// public method to disable functionkeys checkboxes when canadian option is selected.
        /// </summary>
        /// <param name="bIsCanadianEnabled">true when canadian option is selected otherwise false.</param>
        /// <returns>1 when canadian option is selected. 0 when canadian option unselected.</returns>
        public int DisableControls(bool bIsCanadianEnabled)
        {
            // Canadian mode disables keys 1 to 3 and leaves key 4 alone. label1, label2 and label4
            // carry the notices for keys 1, 2 and 3.
            if (bIsCanadianEnabled)
            {
                chkFuncKey1.Enabled = false;
                chkFuncKey2.Enabled = false;
                label1.Visible = true;
                label2.Visible = true;
                // Unchecking raises a box's CheckedChanged handler if that box was checked. The
                // handler clears the key's operations, zones and NACs in SystemInformation.objFacp
                // and sets boolDataChange. The cleared data is not restored when the option is
                // turned off again.
                chkFuncKey1.Checked = false;
                chkFuncKey2.Checked = false;
                chkFuncKey3.Enabled = false;
                label4.Visible = true;
                chkFuncKey3.Checked = false;
                // 1 reports that the Canadian branch ran; 0 reports the other branch.
                return 1;
            }
            else
            {
                // Re-enabling only makes the boxes clickable again and hides the notices. It does
                // not re-check them, so keys cleared by the Canadian branch stay off until the
                // user checks them.
                chkFuncKey1.Enabled = true;
                chkFuncKey2.Enabled = true;
                label1.Visible = false;
                label2.Visible = false;
                chkFuncKey3.Enabled = true;
                label4.Visible = false;
                return 0;
            }
        }

        /// <summary>
        /// To update listbox depending on the values fetched.
        /// </summary>
        /// <param name="functionKeyses">FunctionKeys objects</param>
        /// <param name="index">index of FunctionKeys collection</param>
        /// <param name="listBox">list to update</param>
        /// <param name="nacButton">button for NAC</param>
        /// <param name="zoneButton">Button for Zone</param>
        private void UpdateListBox(List<FunctionKeys> functionKeyses, int index, ListBox listBox, Button nacButton, Button zoneButton)
        {
            // Adds one item per KeyOperations entry, in index order: 0 Zones, 1 All Zones, 2 NAC,
            // 3 Remote Sync, 4 Communicator. The case labels below are out of numeric order, but
            // the loop visits i in ascending order, so item positions still follow i.
            for (int i = 0; i < functionKeyses[index].KeyOperations.Count; i++)
            {
                    // An index above 4 matches no case and yields an empty string. That string is
                    // added as one blank item, since the Contains check stops repeats.
                    string strValueToAdd = string.Empty;
                    switch (i)
                    {
                        case 0:
                            strValueToAdd = "Zones";
                            break;
                        case 1:
                            strValueToAdd = "All Zones";
                            break;
                        case 4:
                            strValueToAdd = "Communicator";
                            break;
                        case 2:
                            strValueToAdd = "NAC";
                            break;
                        case 3:
                            strValueToAdd = "Remote Sync";
                            break;
                    }
                    // The Contains check keeps a second FillControls call from adding the same
                    // names again. This keeps item positions equal to the KeyOperations indexes
                    // that UpdateSelectedFeatureMap and the check box handlers look up through
                    // IndexOf.
                    if (!listBox.Items.Contains(strValueToAdd)) listBox.Items.Add(strValueToAdd);
            }
            // Communicator is the fifth entry, so removing it leaves items 0 to 3 still matching
            // KeyOperations 0 to 3. That operation is never shown or changed through this list.
            if (listBox.Items.Contains("Communicator")) listBox.Items.Remove("Communicator");
            // Selects item i when KeyOperations[i] reads "True". Example: descriptions True,
            // False, True, False, True select Zones and NAC, and index 4 is skipped by the
            // Items.Count guard because Communicator was removed. Earlier selections are not
            // cleared, so this only adds to them.
            for (int i = 0; i < functionKeyses[index].KeyOperations.Count; i++)
            {
                if (i < listBox.Items.Count && functionKeyses[index].KeyOperations[i].strFeatureValueDesc == "True")
                {
                    // Adding to SelectedItems raises SelectedIndexChanged, which the handler
                    // ignores while _isFirstTime is set.
                    listBox.SelectedItems.Add(listBox.Items[i]);
                }
            }

            // Either zone option enables the zone button. With the example above both buttons end
            // up enabled, even if the list box itself is still disabled because its key is
            // unchecked.
            if (listBox.SelectedItems.Contains("All Zones") || listBox.SelectedItems.Contains("Zones"))
            {
                zoneButton.Enabled = true;
            }
            else
            {
                zoneButton.Enabled = false;
            }
            // NAC alone decides the NAC button, matching the rule UpdateSelectedFeatureMap applies
            // after user changes.
            if (listBox.SelectedItems.Contains("NAC"))
            {
                nacButton.Enabled = true;
            }
            else
            {
                nacButton.Enabled = false;
            }
        }
        #endregion

        #region Events

        /// <summary>
        /// Event Handler for chkFuncKey1 checkbox.
        /// Enables or Disables the listbox1 depending on the checked state.
        /// </summary>
        /// <param name="sender">control which raised the event.</param>
        /// <param name="e">Arguments of the event.</param>
        private void chkFuncKey1_CheckedChanged(object sender, EventArgs e)
        {
            // Any exception is caught and dropped here. A failure midway keeps the writes made so
            // far and skips setting boolDataChange.
            try
            {
                if (chkFuncKey1.Checked == true)
                {
                    // Checking only flags the key as enabled and unlocks its list. Operations,
                    // zones and NACs keep whatever values they already hold until the list
                    // selection changes.
                    SystemInformation.objFacp.systemConfigData.functionKeys[0].FunctionKeyEnable.strFeatureValue = "1";
                    SystemInformation.objFacp.systemConfigData.functionKeys[0].FunctionKeyEnable.strFeatureValueDesc = "True";
                    lstboxKeyOperations1.Enabled = true;
                }
                else
                {
                    SystemInformation.objFacp.systemConfigData.functionKeys[0].FunctionKeyEnable.strFeatureValue = "0";
                    SystemInformation.objFacp.systemConfigData.functionKeys[0].FunctionKeyEnable.strFeatureValueDesc = "False";

                    // The selected indexes are copied to a list first, so SetSelected does not
                    // change SelectedItems while it is being enumerated.
                    List<int> iDeselectIndexes = new List<int>();
                    foreach (object o in lstboxKeyOperations1.SelectedItems)
                    {
                        iDeselectIndexes.Add(lstboxKeyOperations1.Items.IndexOf(o));
                    }
                    foreach (int i in iDeselectIndexes)
                    {
                        // Each deselection raises SelectedIndexChanged. While items are still
                        // selected, the handler runs UpdateSelectedFeatureMap and may write values
                        // and enable buttons. This is why the buttons and all data are reset only
                        // after this loop.
                        lstboxKeyOperations1.SetSelected(i, false);
                    }
                    lstboxKeyOperations1.Enabled = false;
                    btnNACF1.Enabled = false;
                    btnZoneF1.Enabled = false;
                    SystemInformation.objFacp.systemConfigData.functionKeys[0].NAC1.strFeatureValueDesc = "False";
                    SystemInformation.objFacp.systemConfigData.functionKeys[0].NAC1.strFeatureValue = "0";
                    // Resets every zone of the key to 0/False, whichever operations were selected.
                    for (int i = 0; i < SystemInformation.objFacp.systemConfigData.functionKeys[0].ZonesFeatureMaps.Count; i++)
                    {
                        FeatureMap fm = SystemInformation.objFacp.systemConfigData.functionKeys[0].ZonesFeatureMaps[i];
                        fm.strFeatureValue = "0";
                        fm.strFeatureValueDesc = "False";
                        // The changed element is stored back into the list, so the write lands
                        // there whether FeatureMap is a class or a struct.
                        SystemInformation.objFacp.systemConfigData.functionKeys[0].ZonesFeatureMaps[i] = fm;
                    }

                    // Clears KeyOperations only at the indexes the list box shows. Entries past
                    // its items, such as Communicator at index 4, keep their value.
                    foreach (object o in lstboxKeyOperations1.Items)
                    {
                        int index = lstboxKeyOperations1.Items.IndexOf(o);
                        FeatureMap fm = SystemInformation.objFacp.systemConfigData.functionKeys[0].KeyOperations[index];
                        fm.strFeatureValue = "0";
                        fm.strFeatureValueDesc = "False";
                        SystemInformation.objFacp.systemConfigData.functionKeys[0].KeyOperations[index] = fm;
                    }
                    // Clears all four NAC flags of this key, whatever NAC selection had been
                    // stored.
                    SystemInformation.objFacp.systemConfigData.functionKeys[0].NAC1.strFeatureValueDesc = "False";
                    SystemInformation.objFacp.systemConfigData.functionKeys[0].NAC1.strFeatureValue = "0";
                    SystemInformation.objFacp.systemConfigData.functionKeys[0].NAC2.strFeatureValueDesc = "False";
                    SystemInformation.objFacp.systemConfigData.functionKeys[0].NAC2.strFeatureValue = "0";
                    SystemInformation.objFacp.systemConfigData.functionKeys[0].NAC3.strFeatureValueDesc = "False";
                    SystemInformation.objFacp.systemConfigData.functionKeys[0].NAC3.strFeatureValue = "0";
                    SystemInformation.objFacp.systemConfigData.functionKeys[0].NAC4.strFeatureValueDesc = "False";
                    SystemInformation.objFacp.systemConfigData.functionKeys[0].NAC4.strFeatureValue = "0";
                }
                // Set on both the check path and the uncheck path.
                SystemInformation.boolDataChange = true;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Event Handler for chkFuncKey2 checkbox.
        /// Enables or Disables the listbox2 depending on the checked state.
        /// </summary>
        /// <param name="sender">control which raised the event.</param>
        /// <param name="e">Arguments of the event.</param>
        private void chkFuncKey2_CheckedChanged(object sender, EventArgs e)
        {
            // Follows chkFuncKey1_CheckedChanged for key index 1, with its own list and buttons.
            // There is no try/catch, so an exception here propagates out of the event.
            if (chkFuncKey2.Checked == true)
            {
                SystemInformation.objFacp.systemConfigData.functionKeys[1].FunctionKeyEnable.strFeatureValue = "1";
                SystemInformation.objFacp.systemConfigData.functionKeys[1].FunctionKeyEnable.strFeatureValueDesc =
                    "True";
                lstboxKeyOperations2.Enabled = true;
            }
            else
            {
                SystemInformation.objFacp.systemConfigData.functionKeys[1].FunctionKeyEnable.strFeatureValue = "0";
                SystemInformation.objFacp.systemConfigData.functionKeys[1].FunctionKeyEnable.strFeatureValueDesc =
                    "False";

                // Indexes are gathered before deselecting, for the same reason as for key 1.
                List<int> iDeselectIndexes = new List<int>();
                foreach (object o in lstboxKeyOperations2.SelectedItems)
                {
                    iDeselectIndexes.Add(lstboxKeyOperations2.Items.IndexOf(o));
                }
                foreach (int i in iDeselectIndexes)
                {
                    lstboxKeyOperations2.SetSelected(i, false);
                }
                // Buttons and data are reset only after the deselections, whose events may have
                // enabled or written them.
                lstboxKeyOperations2.Enabled = false;
                btnNACF2.Enabled = false;
                btnZoneF2.Enabled = false;
                SystemInformation.objFacp.systemConfigData.functionKeys[1].NAC2.strFeatureValueDesc = "False";
                SystemInformation.objFacp.systemConfigData.functionKeys[1].NAC2.strFeatureValue = "0";
                for (int i = 0; i < SystemInformation.objFacp.systemConfigData.functionKeys[1].ZonesFeatureMaps.Count; i++)
                {
                    FeatureMap fm = SystemInformation.objFacp.systemConfigData.functionKeys[1].ZonesFeatureMaps[i];
                    fm.strFeatureValue = "0";
                    fm.strFeatureValueDesc = "False";
                    SystemInformation.objFacp.systemConfigData.functionKeys[1].ZonesFeatureMaps[i] = fm;
                }

                foreach (object o in lstboxKeyOperations2.Items)
                {
                    int index = lstboxKeyOperations2.Items.IndexOf(o);
                    FeatureMap fm = SystemInformation.objFacp.systemConfigData.functionKeys[1].KeyOperations[index];
                    fm.strFeatureValue = "0";
                    fm.strFeatureValueDesc = "False";
                    SystemInformation.objFacp.systemConfigData.functionKeys[1].KeyOperations[index] = fm;
                }

                // Clears all four NAC flags of key index 1.
                SystemInformation.objFacp.systemConfigData.functionKeys[1].NAC1.strFeatureValueDesc = "False";
                SystemInformation.objFacp.systemConfigData.functionKeys[1].NAC1.strFeatureValue = "0";
                SystemInformation.objFacp.systemConfigData.functionKeys[1].NAC2.strFeatureValueDesc = "False";
                SystemInformation.objFacp.systemConfigData.functionKeys[1].NAC2.strFeatureValue = "0";
                SystemInformation.objFacp.systemConfigData.functionKeys[1].NAC3.strFeatureValueDesc = "False";
                SystemInformation.objFacp.systemConfigData.functionKeys[1].NAC3.strFeatureValue = "0";
                SystemInformation.objFacp.systemConfigData.functionKeys[1].NAC4.strFeatureValueDesc = "False";
                SystemInformation.objFacp.systemConfigData.functionKeys[1].NAC4.strFeatureValue = "0";
            }
            SystemInformation.boolDataChange = true;
        }

        /// <summary>
        /// Event Handler for chkFuncKey3 checkbox.
        /// Enables or Disables the listbox3 depending on the checked state.
        /// </summary>
        /// <param name="sender">control which raised the event.</param>
        /// <param name="e">Arguments of the event.</param>
        private void chkFuncKey3_CheckedChanged(object sender, EventArgs e)
        {
            // Flags key index 2 as enabled or disabled, with no try/catch. On uncheck it clears
            // the selection first, then the buttons, zones, key operations and all four NACs.
            if (chkFuncKey3.Checked == true)
            {
                SystemInformation.objFacp.systemConfigData.functionKeys[2].FunctionKeyEnable.strFeatureValue = "1";
                SystemInformation.objFacp.systemConfigData.functionKeys[2].FunctionKeyEnable.strFeatureValueDesc =
                    "True";
                lstboxKeyOperations3.Enabled = true;
            }
            else
            {
                SystemInformation.objFacp.systemConfigData.functionKeys[2].FunctionKeyEnable.strFeatureValue = "0";
                SystemInformation.objFacp.systemConfigData.functionKeys[2].FunctionKeyEnable.strFeatureValueDesc =
                    "False";

                List<int> iDeselectIndexes = new List<int>();
                foreach (object o in lstboxKeyOperations3.SelectedItems)
                {
                    iDeselectIndexes.Add(lstboxKeyOperations3.Items.IndexOf(o));
                }
                foreach (int i in iDeselectIndexes)
                {
                    lstboxKeyOperations3.SetSelected(i, false);
                }
                // Reset after the deselection loop, whose SelectedIndexChanged events may have
                // enabled these buttons.
                lstboxKeyOperations3.Enabled = false;
                btnNACF3.Enabled = false;
                btnZoneF3.Enabled = false;
                SystemInformation.objFacp.systemConfigData.functionKeys[2].NAC3.strFeatureValueDesc = "False";
                SystemInformation.objFacp.systemConfigData.functionKeys[2].NAC3.strFeatureValue = "0";
                for (int i = 0; i < SystemInformation.objFacp.systemConfigData.functionKeys[2].ZonesFeatureMaps.Count; i++)
                {
                    FeatureMap fm = SystemInformation.objFacp.systemConfigData.functionKeys[2].ZonesFeatureMaps[i];
                    fm.strFeatureValue = "0";
                    fm.strFeatureValueDesc = "False";
                    SystemInformation.objFacp.systemConfigData.functionKeys[2].ZonesFeatureMaps[i] = fm;
                }

                foreach (object o in lstboxKeyOperations3.Items)
                {
                    int index = lstboxKeyOperations2.Items.IndexOf(o);                    
                    FeatureMap fm = SystemInformation.objFacp.systemConfigData.functionKeys[2].KeyOperations[index];
                    fm.strFeatureValue = "0";
                    fm.strFeatureValueDesc = "False";
                    SystemInformation.objFacp.systemConfigData.functionKeys[2].KeyOperations[index] = fm;
                }

                SystemInformation.objFacp.systemConfigData.functionKeys[2].NAC1.strFeatureValueDesc = "False";
                SystemInformation.objFacp.systemConfigData.functionKeys[2].NAC1.strFeatureValue = "0";
                SystemInformation.objFacp.systemConfigData.functionKeys[2].NAC2.strFeatureValueDesc = "False";
                SystemInformation.objFacp.systemConfigData.functionKeys[2].NAC2.strFeatureValue = "0";
                SystemInformation.objFacp.systemConfigData.functionKeys[2].NAC3.strFeatureValueDesc = "False";
                SystemInformation.objFacp.systemConfigData.functionKeys[2].NAC3.strFeatureValue = "0";
                SystemInformation.objFacp.systemConfigData.functionKeys[2].NAC4.strFeatureValueDesc = "False";
                SystemInformation.objFacp.systemConfigData.functionKeys[2].NAC4.strFeatureValue = "0";
            }
            SystemInformation.boolDataChange = true;
        }

        /// <summary>
        /// Event Handler for chkFuncKey4 checkbox.
        /// Enables or Disables the listbox4 depending on the checked state.
        /// </summary>
        /// <param name="sender">control which raised the event.</param>
        /// <param name="e">Arguments of the event.</param>
        private void chkFuncKey4_CheckedChanged(object sender, EventArgs e)
        {
            // Flags key index 3 as enabled or disabled, in the same order of steps as the other
            // keys, with no try/catch around them.
            if (chkFuncKey4.Checked == true)
            {
                SystemInformation.objFacp.systemConfigData.functionKeys[3].FunctionKeyEnable.strFeatureValue = "1";
                SystemInformation.objFacp.systemConfigData.functionKeys[3].FunctionKeyEnable.strFeatureValueDesc =
                    "True";
                lstboxKeyOperations4.Enabled = true;
            }
            else
            {
                SystemInformation.objFacp.systemConfigData.functionKeys[3].FunctionKeyEnable.strFeatureValue = "0";
                SystemInformation.objFacp.systemConfigData.functionKeys[3].FunctionKeyEnable.strFeatureValueDesc =
                    "False";

                List<int> iDeselectIndexes = new List<int>();
                foreach (object o in lstboxKeyOperations4.SelectedItems)
                {
                    iDeselectIndexes.Add(lstboxKeyOperations4.Items.IndexOf(o));
                }
                foreach (int i in iDeselectIndexes)
                {
                    lstboxKeyOperations4.SetSelected(i, false);
                }
                // Reset after the deselection loop, for the same reason as for the other keys.
                lstboxKeyOperations4.Enabled = false;
                btnNACF4.Enabled = false;
                btnZoneF4.Enabled = false;
                SystemInformation.objFacp.systemConfigData.functionKeys[3].NAC4.strFeatureValueDesc = "False";
                SystemInformation.objFacp.systemConfigData.functionKeys[3].NAC4.strFeatureValue = "0";
                for (int i = 0; i < SystemInformation.objFacp.systemConfigData.functionKeys[3].ZonesFeatureMaps.Count; i++)
                {
                    FeatureMap fm = SystemInformation.objFacp.systemConfigData.functionKeys[3].ZonesFeatureMaps[i];
                    fm.strFeatureValue = "0";
                    fm.strFeatureValueDesc = "False";
                    SystemInformation.objFacp.systemConfigData.functionKeys[3].ZonesFeatureMaps[i] = fm;
                }

                foreach (object o in lstboxKeyOperations4.Items)
                {
                    int index = lstboxKeyOperations4.Items.IndexOf(o);
                    FeatureMap fm = SystemInformation.objFacp.systemConfigData.functionKeys[3].KeyOperations[index];
                    fm.strFeatureValue = "0";
                    fm.strFeatureValueDesc = "False";
                    SystemInformation.objFacp.systemConfigData.functionKeys[3].KeyOperations[index] = fm;
                }

                SystemInformation.objFacp.systemConfigData.functionKeys[3].NAC1.strFeatureValueDesc = "False";
                SystemInformation.objFacp.systemConfigData.functionKeys[3].NAC1.strFeatureValue = "0";
                SystemInformation.objFacp.systemConfigData.functionKeys[3].NAC2.strFeatureValueDesc = "False";
                SystemInformation.objFacp.systemConfigData.functionKeys[3].NAC2.strFeatureValue = "0";
                SystemInformation.objFacp.systemConfigData.functionKeys[3].NAC3.strFeatureValueDesc = "False";
                SystemInformation.objFacp.systemConfigData.functionKeys[3].NAC3.strFeatureValue = "0";
                SystemInformation.objFacp.systemConfigData.functionKeys[3].NAC4.strFeatureValueDesc = "False";
                SystemInformation.objFacp.systemConfigData.functionKeys[3].NAC4.strFeatureValue = "0";
            }
            SystemInformation.boolDataChange = true;
        }

        /// <summary>
        /// Event Handler for listbox1 selected index changed event.
        /// </summary>
        /// <param name="sender">control which raised the event.</param>
        /// <param name="e">Arguments of the event.</param>
        private void lstboxKeyOperations1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Runs only for a user change that leaves at least one item selected. When the last
            // item is deselected, nothing is written and the buttons keep their state. A checked
            // key in that state is then reported by ValidateBeforeMove on leave.
            if (lstboxKeyOperations1.SelectedItems.Count > 0 && !_isFirstTime)
            {
                UpdateSelectedFeatureMap(lstboxKeyOperations1, btnNACF1, btnZoneF1, 0);
            }
        }

        /// <summary>
        /// Event Handler for listbox2 selected index changed event.
        /// </summary>
        /// <param name="sender">control which raised the event.</param>
        /// <param name="e">Arguments of the event.</param>
        private void lstboxKeyOperations2_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same guard for key index 1.
            if (lstboxKeyOperations2.SelectedItems.Count > 0 && !_isFirstTime)
            {
                UpdateSelectedFeatureMap(lstboxKeyOperations2, btnNACF2, btnZoneF2, 1);
            }
        }

        /// <summary>
        /// Event Handler for listbox3 selected index changed event.
        /// </summary>
        /// <param name="sender">control which raised the event.</param>
        /// <param name="e">Arguments of the event.</param>
        private void lstboxKeyOperations3_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same guard for key index 2.
            if (lstboxKeyOperations3.SelectedItems.Count > 0 && !_isFirstTime)
            {
                UpdateSelectedFeatureMap(lstboxKeyOperations3, btnNACF3, btnZoneF3, 2);
            }
        }

        /// <summary>
        /// Event Handler for listbox4 selected index changed event.
        /// </summary>
        /// <param name="sender">control which raised the event.</param>
        /// <param name="e">Arguments of the event.</param>
        private void lstboxKeyOperations4_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same guard for key index 3.
            if (lstboxKeyOperations4.SelectedItems.Count > 0 && !_isFirstTime)
            {
                UpdateSelectedFeatureMap(lstboxKeyOperations4, btnNACF4, btnZoneF4, 3);
            }
        }

        /// <summary>
        /// Method to Update Selected FeatureMap.
        /// </summary>
        /// <param name="listBox">listbox contains textvalues.</param>
        /// <param name="nacButton">NAC Button control.</param>
        /// <param name="zoneButton">Zone Button control.</param>
        /// <param name="ind">index of function key.</param>
        private void UpdateSelectedFeatureMap(ListBox listBox, Button nacButton, Button zoneButton, int ind)
        {
            // Exceptions are swallowed, leaving any writes made before the failure in place.
            // Unlike the check box handlers, this method does not set boolDataChange.
            try
            {
                // Marks every selected operation 1/True, looked up by the item's position, which
                // equals its KeyOperations index.
                foreach (object o in listBox.SelectedItems)
                {
                    frmZoneSelection zoneSelection = new frmZoneSelection();
                    int i = listBox.Items.IndexOf(o);
                    FeatureMap fm = SystemInformation.objFacp.systemConfigData.functionKeys[ind].KeyOperations[i];
                    fm.strFeatureValue = "1";
                    fm.strFeatureValueDesc = "True";
                    SystemInformation.objFacp.systemConfigData.functionKeys[ind].KeyOperations[i] = fm;
                }
                // All Zones turns on every zone entry of this key.
                if (listBox.SelectedItems.Contains("All Zones"))
                {
                    for (int i = 0; i < SystemInformation.objFacp.systemConfigData.functionKeys[ind].ZonesFeatureMaps.Count; i++)
                    {
                        FeatureMap fm = SystemInformation.objFacp.systemConfigData.functionKeys[ind].ZonesFeatureMaps[i];
                        fm.strFeatureValue = "1";
                        fm.strFeatureValueDesc = "True";
                        SystemInformation.objFacp.systemConfigData.functionKeys[ind].ZonesFeatureMaps[i] = fm;
                    }
                }

                // Each unselected operation is set to 0/False. A zone option being off clears all
                // zones only when the other zone option is also off, so with All Zones selected
                // the zones set above are kept.
                foreach (object o in listBox.Items)
                {
                    if (!listBox.SelectedItems.Contains(o))
                    {
                        int index = listBox.Items.IndexOf(o);
                        FeatureMap fm = SystemInformation.objFacp.systemConfigData.functionKeys[ind].KeyOperations[index];
                        fm.strFeatureValue = "0";
                        fm.strFeatureValueDesc = "False";
                        SystemInformation.objFacp.systemConfigData.functionKeys[ind].KeyOperations[index] = fm;
                        // Example with Zones and NAC selected: KeyOperations 0 and 2 become 1, and
                        // 1 and 3 become 0. All Zones is off but Zones is on, so the zones chosen
                        // in the zone form are kept.
                        if (o.ToString() == "Zones" && !listBox.SelectedItems.Contains("All Zones"))
                        {
                            for (int i = 0; i < SystemInformation.objFacp.systemConfigData.functionKeys[ind].ZonesFeatureMaps.Count; i++)
                            {
                                FeatureMap fm1 = SystemInformation.objFacp.systemConfigData.functionKeys[ind].ZonesFeatureMaps[i];
                                fm1.strFeatureValue = "0";
                                fm1.strFeatureValueDesc = "False";
                                SystemInformation.objFacp.systemConfigData.functionKeys[ind].ZonesFeatureMaps[i] = fm1;
                            }
                        }

                        if (o.ToString() == "All Zones" && !listBox.SelectedItems.Contains("Zones"))
                        {
                            for (int i = 0; i < SystemInformation.objFacp.systemConfigData.functionKeys[ind].ZonesFeatureMaps.Count; i++)
                            {
                                FeatureMap fm2 = SystemInformation.objFacp.systemConfigData.functionKeys[ind].ZonesFeatureMaps[i];
                                fm2.strFeatureValue = "0";
                                fm2.strFeatureValueDesc = "False";
                                SystemInformation.objFacp.systemConfigData.functionKeys[ind].ZonesFeatureMaps[i] = fm2;
                            }
                        }
                        // Turning NAC off clears all four NAC flags, so reselecting NAC later
                        // needs a new choice in the NAC form.
                        if (o.ToString() == "NAC")
                        {
                            SystemInformation.objFacp.systemConfigData.functionKeys[ind].NAC1.strFeatureValueDesc = "False";
                            SystemInformation.objFacp.systemConfigData.functionKeys[ind].NAC1.strFeatureValue = "0";
                            SystemInformation.objFacp.systemConfigData.functionKeys[ind].NAC2.strFeatureValueDesc = "False";
                            SystemInformation.objFacp.systemConfigData.functionKeys[ind].NAC2.strFeatureValue = "0";
                            SystemInformation.objFacp.systemConfigData.functionKeys[ind].NAC3.strFeatureValueDesc = "False";
                            SystemInformation.objFacp.systemConfigData.functionKeys[ind].NAC3.strFeatureValue = "0";
                            SystemInformation.objFacp.systemConfigData.functionKeys[ind].NAC4.strFeatureValueDesc = "False";
                            SystemInformation.objFacp.systemConfigData.functionKeys[ind].NAC4.strFeatureValue = "0";
                        }
                    }

                }
                
                // Buttons follow the final selection, matching the rule UpdateListBox applies on
                // load.
                if (listBox.SelectedItems.Contains("All Zones") || listBox.SelectedItems.Contains("Zones"))
                {
                    zoneButton.Enabled = true;
                }
                else
                {
                    zoneButton.Enabled = false;
                }
                if (listBox.SelectedItems.Contains("NAC"))
                {
                    nacButton.Enabled = true;
                }
                else
                {
                    nacButton.Enabled = false;
                }
                // Both zone options are not kept together. After the message, Zones is dropped
                // from the selection. This raises SelectedIndexChanged again and reruns this
                // method with All Zones only, which sets KeyOperations 0 to 0 while all zones stay
                // 1.
                if (listBox.SelectedItems.Contains("Zones") && listBox.SelectedItems.Contains("All Zones"))
                {
                    MessageBox.Show(Honeywell.Zenvefen.PSTools.Globals.Constants.strZonesAllZones, "FS-Tools", MessageBoxButtons.OK,
                        MessageBoxIcon.Asterisk);
                    listBox.SelectedItems.Remove("Zones");
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Event Handler for NAC button click for F1 key.
        /// Opens the nac selection form on which we can select NAC.
        /// </summary>
        /// <param name="sender">control which raised the event.</param>
        /// <param name="e">Arguments of the event.</param>
        private void btnNACF1_Click(object sender, EventArgs e)
        {
            // Opens the NAC form modally for key index 0. The form gets only the index, and its
            // dialog result is not read here.
            frmNACSelection nacSelection = new frmNACSelection();
            nacSelection.FuncKey = 0;
            nacSelection.ShowDialog();
        }

        /// <summary>
        /// Event Handler for NAC button click for F2 key.
        /// Opens the nac selection form on which we can select NAC.
        /// </summary>
        /// <param name="sender">control which raised the event.</param>
        /// <param name="e">Arguments of the event.</param>
        private void btnNACF2_Click(object sender, EventArgs e)
        {
            // Same as F1, for key index 1.
            frmNACSelection nacSelection = new frmNACSelection();
            nacSelection.FuncKey = 1;
            nacSelection.ShowDialog();
        }

        /// <summary>
        /// Event Handler for NAC button click for F3 key.
        /// Opens the nac selection form on which we can select NAC.
        /// </summary>
        /// <param name="sender">control which raised the event.</param>
        /// <param name="e">Arguments of the event.</param>
        private void btnNACF3_Click(object sender, EventArgs e)
        {
            // Same as F1, for key index 2.
            frmNACSelection nacSelection = new frmNACSelection();
            nacSelection.FuncKey = 2;
            nacSelection.ShowDialog();
        }

        /// <summary>
        /// Event Handler for NAC button click for F4 key.
        /// Opens the nac selection form on which we can select NAC.
        /// </summary>
        /// <param name="sender">control which raised the event.</param>
        /// <param name="e">Arguments of the event.</param>
        private void btnNACF4_Click(object sender, EventArgs e)
        {
            // Same as F1, for key index 3.
            frmNACSelection nacSelection = new frmNACSelection();
            nacSelection.FuncKey = 3;
            nacSelection.ShowDialog();
        }

        /// <summary>
        /// Event Handler for Zone button click for F4 key.
        /// Opens the zone selection form.
        /// </summary>
        /// <param name="sender">control which raised the event.</param>
        /// <param name="e">Arguments of the event.</param>
        private void btnZoneF4_Click(object sender, EventArgs e)
        {
            // ES50 panels get frmZoneSelection50 and every other panel type gets frmZoneSelection.
            // Both receive key index 3 and an AllZones flag before being shown modally.
            if (SystemInformation.objFacp is FacpES50 == false)
            {
                frmZoneSelection zoneSelection = new frmZoneSelection();
                zoneSelection.FuncKey = 3;
                // AllZones becomes true as soon as All Zones is found among the selected items,
                // and is set false for each item visited before it. With nothing selected, it
                // keeps the form's default.
                foreach (object o in lstboxKeyOperations4.SelectedItems)
                {
                    if (o.ToString() == "All Zones")
                    {
                        zoneSelection.AllZones = true;
                        break;
                    }
                    else
                        zoneSelection.AllZones = false;
                }

                zoneSelection.ShowDialog();
            }
            else 
            {
                // Same flag logic on the ES50 form, for key index 3.
                frmZoneSelection50 zoneSelection = new frmZoneSelection50();
                zoneSelection.FuncKey = 3;
                foreach (object o in lstboxKeyOperations4.SelectedItems)
                {
                    if (o.ToString() == "All Zones")
                    {
                        zoneSelection.AllZones = true;
                        break;
                    }
                    else
                        zoneSelection.AllZones = false;
                }

                zoneSelection.ShowDialog();
            }
        }

        /// <summary>
        /// Event Handler for Zone button click for F3 key.
        /// Opens the zone selection form.
        /// </summary>
        /// <param name="sender">control which raised the event.</param>
        /// <param name="e">Arguments of the event.</param>
        private void btnZoneF3_Click(object sender, EventArgs e)
        {
            // Same choice of form and AllZones logic, for key index 2 and list 3.
            if (SystemInformation.objFacp is FacpES50 == false)
            {
                frmZoneSelection zoneSelection = new frmZoneSelection();
                zoneSelection.FuncKey = 2;
                foreach (object o in lstboxKeyOperations3.SelectedItems)
                {
                    if (o.ToString() == "All Zones")
                    {
                        zoneSelection.AllZones = true;
                        break;
                    }
                    else
                        zoneSelection.AllZones = false;
                }

                zoneSelection.ShowDialog();
            }
            else
            {
                frmZoneSelection50 zoneSelection = new frmZoneSelection50();
                zoneSelection.FuncKey = 2;
                foreach (object o in lstboxKeyOperations3.SelectedItems)
                {
                    if (o.ToString() == "All Zones")
                    {
                        zoneSelection.AllZones = true;
                        break;
                    }
                    else
                        zoneSelection.AllZones = false;
                }

                zoneSelection.ShowDialog();
            }
        }

        /// <summary>
        /// Event Handler for Zone button click for F2 key.
        /// Opens the zone selection form.
        /// </summary>
        /// <param name="sender">control which raised the event.</param>
        /// <param name="e">Arguments of the event.</param>
        private void btnZoneF2_Click(object sender, EventArgs e)
        {
            // Same choice of form and AllZones logic, for key index 1 and list 2.
            if (SystemInformation.objFacp is FacpES50 == false)
            {
                frmZoneSelection zoneSelection = new frmZoneSelection();
                zoneSelection.FuncKey = 1;
                foreach (object o in lstboxKeyOperations2.SelectedItems)
                {
                    if (o.ToString() == "All Zones")
                    {
                        zoneSelection.AllZones = true;
                        break;
                    }
                    else
                        zoneSelection.AllZones = false;
                }

                zoneSelection.ShowDialog();
            }
            else
            {
                frmZoneSelection50 zoneSelection = new frmZoneSelection50();
                zoneSelection.FuncKey = 1;
                foreach (object o in lstboxKeyOperations2.SelectedItems)
                {
                    if (o.ToString() == "All Zones")
                    {
                        zoneSelection.AllZones = true;
                        break;
                    }
                    else
                        zoneSelection.AllZones = false;
                }

                zoneSelection.ShowDialog();
            }
        }


        /// <summary>
        /// Event Handler for Zone button click for F1 key.
        /// Opens the zone selection form.
        /// </summary>
        /// <param name="sender">control which raised the event.</param>
        /// <param name="e">Arguments of the event.</param>
        private void btnZoneF1_Click(object sender, EventArgs e)
        {
            // Same choice of form and AllZones logic, for key index 0 and list 1.
            if (SystemInformation.objFacp is FacpES50 == false)
            {
                frmZoneSelection zoneSelection = new frmZoneSelection();
                zoneSelection.FuncKey = 0;
                foreach (object o in lstboxKeyOperations1.SelectedItems)
                {
                    if (o.ToString() == "All Zones")
                    {
                        zoneSelection.AllZones = true;
                        break;
                    }
                    else
                        zoneSelection.AllZones = false;
                }

                zoneSelection.ShowDialog();
            }
            else
            {
                frmZoneSelection50 zoneSelection = new frmZoneSelection50();
                zoneSelection.FuncKey = 0;
                foreach (object o in lstboxKeyOperations1.SelectedItems)
                {
                    if (o.ToString() == "All Zones")
                    {
                        zoneSelection.AllZones = true;
                        break;
                    }
                    else
                        zoneSelection.AllZones = false;
                }

                zoneSelection.ShowDialog();
            }
        }

        /// <summary>
        /// Event Handler for Leave event.
        /// Handles the validation.
        /// </summary>
        /// <param name="sender">control which raised the event.</param>
        /// <param name="e">Arguments of the event.</param>
        /// <remarks>Validations are there when you leave this tab too.</remarks>
        private void uctrlFunctionKeys_Leave(object sender, EventArgs e)
        {
            // strMesgFuction1 collects the messages and strMesgFuction2 receives each key's
            // output. Every message ends in a newline, so they stack one per line.
            string strMesgFuction1 = string.Empty;
            string strMesgFuction2 = string.Empty;
            // All four keys are checked even after a failure, so the user sees every problem at
            // once.
            if (!ValidateBeforeMove(chkFuncKey1, lstboxKeyOperations1, 0, out strMesgFuction2))
            {
                // Focus is requested back after each failure, but the Leave event itself is not
                // cancelled.
                this.Focus();
                strMesgFuction1= strMesgFuction2;
            }
            if (!ValidateBeforeMove(chkFuncKey2, lstboxKeyOperations2, 1, out strMesgFuction2))
            {             
                this.Focus();
                strMesgFuction1 += strMesgFuction2;
            }
            if (!ValidateBeforeMove(chkFuncKey3, lstboxKeyOperations3, 2, out strMesgFuction2))
            {            
                this.Focus();
                strMesgFuction1 += strMesgFuction2;
            }
            if (!ValidateBeforeMove(chkFuncKey4, lstboxKeyOperations4, 3, out strMesgFuction2))
            {
                strMesgFuction1 += strMesgFuction2;
                this.Focus();
            }
            // Trim makes a result of only whitespace count as no failure, so no message box
            // appears when every key passes.
            if (strMesgFuction1 .Trim() != string.Empty)
            {
                // TrimEnd drops the final newline. Example: key 1 checked with nothing selected,
                // plus key 3 checked with NAC but no NAC chosen, gives two lines, one for Key 1
                // and one for Key 3.
                MessageBox.Show(strMesgFuction1.TrimEnd('\n'), "FS-Tools", 
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);               
                this.Focus();
            }
        }

        /// <summary>
        /// To check if wether a check box is checked and perform functions based on it.
        /// </summary>
        /// <param name="checkBox">checkbox control.</param>
        /// <param name="listbox">listbox control.</param>
        /// <param name="funckeyindex">index the function key index.</param>
        /// <param name="strValidationMessage">validation message when the check fails.</param>
        /// <returns>true/false whether it is selected or not.</returns>
        private bool ValidateBeforeMove(CheckBox checkBox, ListBox listbox, int funckeyindex, out string strValidationMessage)
        {
            // The message starts empty so that a passing key adds nothing to the caller's text.
            strValidationMessage = string.Empty;
            // An unchecked key always passes, whatever its data holds.
            if (checkBox.Checked)
            {
                // Checks run in order: no operation, then Zones without a zone, then NAC without a
                // NAC. The first failure returns, so each key yields at most one message.
                if (listbox.SelectedItems.Count == 0)
                {
                    // The key number shown is one-based, so index 0 reads as Key 1.
                    strValidationMessage = "Please select the Key operations for Key " + (funckeyindex + 1) + "\n";
                    return false;
                }
                else
                {
                    // Only the Zones item needs a zone chosen here. All Zones is not checked,
                    // because UpdateSelectedFeatureMap sets every zone to 1 for it.
                    if (listbox.SelectedItems.Contains("Zones"))
                    {
                        // Passes when any zone entry has strFeatureValue "1"; an empty zone list
                        // fails.
                        bool zones =
                            SystemInformation.objFacp.systemConfigData.functionKeys[funckeyindex].ZonesFeatureMaps.Any
                                (featuremap => featuremap.strFeatureValue == "1");
                        if (!zones)
                        {
                            strValidationMessage = "Please select the Zones for Key " + (funckeyindex + 1) +"\n";
                            return false;
                        }
                    }

                    if (listbox.SelectedItems.Contains("NAC"))
                    {
                        // Fails only when all four NAC values are "0" or null. Any other value in
                        // one of them counts as a chosen NAC.
                        if ((SystemInformation.objFacp.systemConfigData.functionKeys[funckeyindex].NAC1.strFeatureValue == "0" || SystemInformation.objFacp.systemConfigData.functionKeys[funckeyindex].NAC1.strFeatureValue == null) &&
                        (SystemInformation.objFacp.systemConfigData.functionKeys[funckeyindex].NAC2.strFeatureValue == "0" || SystemInformation.objFacp.systemConfigData.functionKeys[funckeyindex].NAC2.strFeatureValue == null) &&
                        (SystemInformation.objFacp.systemConfigData.functionKeys[funckeyindex].NAC3.strFeatureValue == "0" || SystemInformation.objFacp.systemConfigData.functionKeys[funckeyindex].NAC3.strFeatureValue == null) &&
                        (SystemInformation.objFacp.systemConfigData.functionKeys[funckeyindex].NAC4.strFeatureValue == "0" || SystemInformation.objFacp.systemConfigData.functionKeys[funckeyindex].NAC4.strFeatureValue == null))
                        {
                            strValidationMessage = "Please select the NAC for Key " + (funckeyindex + 1)+"\n";
                            return false;
                        }                        
                    }
                }
            }
            // Reached by unchecked keys and by checked keys that pass every check above.
            return true;
        }

        /// <summary>
        /// Wired to label1's Click by the designer; it has no body.
        /// </summary>
        private void label1_Click(object sender, EventArgs e)
        {

        }

        private void toolStripLabel1_Click(object sender, EventArgs e)
        {

        }

        private void grpFuncKeys_Enter(object sender, EventArgs e)
        {
            // Skipped while SystemInformation.bFirstTimeLoading is set, so focus moves during
            // loading leave the context help alone. Every check box, list box and button of this
            // control except lstboxKeyOperations1 shares this handler, as does the group box.
            if (!SystemInformation.bFirstTimeLoading)
            {
                // The box is cleared, then filled with entry 226 of CustomerDetail.arlMessages.
                SystemInformation.txtContextHelp.Text = "";
                SystemInformation.txtContextHelp.Text = CustomerDetail.arlMessages[226].ToString();
            }
        }

        private void lstboxKeyOperations1_Enter(object sender, EventArgs e)
        {
            // Identical to grpFuncKeys_Enter, showing the same message entry.
            if (!SystemInformation.bFirstTimeLoading)
            {
                SystemInformation.txtContextHelp.Text = "";
                SystemInformation.txtContextHelp.Text = CustomerDetail.arlMessages[226].ToString();
            }
        }

        private int fileExists(string strFileName)
        {
            // Returns 0 when a file exists at the path and -1 otherwise. A directory at that path
            // also gives -1, because FileInfo.Exists is true only for files.
            System.IO.FileInfo fileInfo = new System.IO.FileInfo(strFileName);
            if (fileInfo.Exists) return 0; else return -1;
        }

        private void grpFuncKeys_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            // ES200 and ES50 panels each open their own help file at the same Function_Keys topic
            // id; any other panel type gets no help.
            if (SystemInformation.objFacp is FacpES200)
            {                
                this.Refresh();
                int intFileStatus = fileExists(CustomerDetail.strStaticHelpFileES200);
                // A missing file shows strMessage as a warning instead of calling Help.ShowHelp.
                if (intFileStatus == -1)

            {
                MessageBox.Show(strMessage, "FS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
                else System.Windows.Forms.Help.ShowHelp(this, CustomerDetail.strStaticHelpFileES200, HelpNavigator.TopicId, Convert.ToInt32(HelpIds9200.HelpID.Function_Keys).ToString());
            }
            else if (SystemInformation.objFacp is FacpES50)
            {
                this.Refresh();
                // Same steps with the ES50 help file path. The topic id still comes from
                // HelpIds9200.
                int intFileStatus = fileExists(CustomerDetail.strStaticHelpFileES50);
                if (intFileStatus == -1)

                {
                    MessageBox.Show(strMessage, "FS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else System.Windows.Forms.Help.ShowHelp(this, CustomerDetail.strStaticHelpFileES50, HelpNavigator.TopicId, Convert.ToInt32(HelpIds9200.HelpID.Function_Keys).ToString());
            }
        }
        #endregion
    }
}
