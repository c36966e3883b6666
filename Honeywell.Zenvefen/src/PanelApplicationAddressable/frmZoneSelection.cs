/*
 * A dialog that shows the zone flags of one function key as a checked list and writes the choices
 * back into the shared panel configuration. Load fills the list from the key's ZonesFeatureMaps
 * starting at entry 1, so list item n maps to map entry n+1. OK rejects an empty selection, marks
 * the checked zones, then closes. The closing handler then rewrites every zone from the list.
 */
#region Name Space
using System;
using System.Windows.Forms;
using Honeywell.Zenvefen.PKPlus.Panel;
using Honeywell.Zenvefen.PKPlus.GUI;
using SystemInformation = Honeywell.Zenvefen.PKPlus.GUI.SystemInformation;

#endregion

namespace PanelApplicationAddressable
{
    public partial class frmZoneSelection : Form
    {
        #region Variables
        /// <summary>
        /// Selects the function key whose zone maps are read and written. The caller must set it to
        /// a valid key before the form loads.
        /// </summary>
        public int FuncKey = -1;
        /// <summary>
        /// When true, Load checks every zone and sets SelectionMode to None, so items cannot be
        /// selected.
        /// </summary>
        public bool AllZones = false;
        #endregion

        public frmZoneSelection()
        {
            InitializeComponent();
        }

        private void frmZoneSelection_Load(object sender, EventArgs e)
        {
            try
            {
                chkListBoxZones.CheckOnClick = true;
                // Entry 0 is skipped. With Count 9, this adds "Zone 1" to "Zone 8" at list indices
                // 0 to 7.
                for (int i = 1; i < SystemInformation.objFacp.systemConfigData.functionKeys[FuncKey].ZonesFeatureMaps.Count; i++)
                {
                    chkListBoxZones.Items.Add("Zone " + i,false);
                    // Only the exact string "1" counts as enabled. Any other value leaves the zone
                    // unchecked.
                    if (SystemInformation.objFacp.systemConfigData.functionKeys[FuncKey].ZonesFeatureMaps[i].strFeatureValue == "1")
                    {
                        // The item just added sits at i-1. This depends on the list being empty
                        // when Load starts.
                        chkListBoxZones.SetItemChecked(i - 1, true);
                    }
                    else
                    {
                        chkListBoxZones.SetItemChecked(i - 1, false);
                    }
                }
                if (AllZones)
                {
                    for (int i = 1; i < SystemInformation.objFacp.systemConfigData.functionKeys[FuncKey].ZonesFeatureMaps.Count; i++)
                    {
                        chkListBoxZones.SetItemChecked(i - 1, true);
                    }
                    chkListBoxZones.SelectionMode = SelectionMode.None;
                }
                else
                {
                    chkListBoxZones.Enabled = true;
                }

            }
            catch (Exception ex)
            {
                // On an error the form stays open with whatever items were already added.
                MessageBox.Show(ex.Message, "FS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
                // With nothing checked, nothing is written and the dialog stays open.
                if (chkListBoxZones.CheckedItems.Count == 0)
                {
                    MessageBox.Show("Please select the Zones which you want to enable/disable for the function keys", "FS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {

                    foreach (object item in chkListBoxZones.CheckedItems)
                    {
                        // Item texts are unique ("Zone n"), so IndexOf finds the right item. For
                        // example, "Zone 3" is at index 2 and maps to entry 3.
                        int index = chkListBoxZones.Items.IndexOf(item);
                        FeatureMap m = SystemInformation.objFacp.systemConfigData.functionKeys[FuncKey].ZonesFeatureMaps[index + 1];
                        m.strFeatureValue = "1";
                        m.strFeatureValueDesc = "True";
                        // Storing m back keeps the change even if FeatureMap is a value type
                        // copied on read.
                        SystemInformation.objFacp.systemConfigData.functionKeys[FuncKey].ZonesFeatureMaps[index + 1] = m;
                    }


                    // Closing raises FormClosing, which rewrites every zone, unchecked ones
                    // included.
                    Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "FS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
        }

        /// <summary>
        /// Also runs after OK closes the dialog and on the title-bar close, so the checked state
        /// of every zone is stored either way.
        /// </summary>
        private void frmZoneSelection_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Every item is visited, so unchecked zones are written as "0"/"False", not left
                // unchanged.
                for (int index = 0; index < chkListBoxZones.Items.Count; index++)
                {
                    bool isChecked = chkListBoxZones.GetItemChecked(index);
                    // This uses the same offset as Load: list index 0 corresponds to map entry 1.
                    FeatureMap m = SystemInformation.objFacp.systemConfigData.functionKeys[FuncKey].ZonesFeatureMaps[index + 1];
                    m.strFeatureValue = isChecked ? "1" : "0";
                    m.strFeatureValueDesc = isChecked ? "True" : "False";
                    SystemInformation.objFacp.systemConfigData.functionKeys[FuncKey].ZonesFeatureMaps[index + 1] = m;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "FS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
