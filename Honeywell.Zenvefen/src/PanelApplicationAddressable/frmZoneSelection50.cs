/*
 * Shows one function key's zone feature map entries as a checkbox list and writes the user's
 * choices back into the same entries when OK is pressed. The caller sets FuncKey, and optionally
 * AllZones, before the form loads. The Load handler reads functionKeys[FuncKey].ZonesFeatureMaps
 * from the shared SystemInformation.objFacp configuration and skips entry 0, so list item i stands
 * for map entry i + 1. btnOk_Click uses that same offset to store "1"/"True" or "0"/"False" in
 * every entry shown, then closes the form.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Honeywell.Zenvefen.PKPlus.Panel;
using Honeywell.Zenvefen.PKPlus.GUI;
using SystemInformation = Honeywell.Zenvefen.PKPlus.GUI.SystemInformation;

namespace PanelApplicationAddressable
{
    /// <summary>
    /// Zone user control for the Function Key
    /// </summary>
    /// 
    public class frmZoneSelection50 : Form
    {
        /// <summary>
        /// FuncKey is an integer which represents the function key instance
        /// </summary>
        public int FuncKey = -1;
        /// <summary>
        /// AllZones is a boolean which simpy represents, whether the Zone selection
        /// should be disabled(true = disablled)
        /// now it is only called from default options of functions 
        /// </summary>
        public bool AllZones = false;
        /// <summary>
        /// Item index i maps to ZonesFeatureMaps[i + 1]; both handlers rely on that offset.
        /// </summary>
        private MyListBox chkListBoxZones;
        private Button btnOk;
        private Panel panel1;
        private IContainer components = null;

        public frmZoneSelection50()
        {
            InitializeComponent();
        }

        private void frmZoneSelection_Load(object sender, EventArgs e)
        {
            try
            {
                chkListBoxZones.CheckOnClick = true;
                // Starts at 1, so map entry 0 never gets a checkbox: with Count 51 the list holds
                // "Zone 1" to "Zone 50" at indexes 0 to 49. A Count of 0 or 1 leaves the list
                // empty.
                for (int iCount = 1; iCount < SystemInformation.objFacp.systemConfigData.functionKeys[FuncKey].ZonesFeatureMaps.Count; iCount++)
                {
                    //Check the zones which enabled to in function key template.
                    chkListBoxZones.Items.Add("Zone " + iCount);
                    // Only the exact string "1" checks a box; any other value leaves it unchecked.
                    if (SystemInformation.objFacp.systemConfigData.functionKeys[FuncKey].ZonesFeatureMaps[iCount].strFeatureValue == "1")
                    {
                        chkListBoxZones.SetItemChecked(iCount - 1, true);
                    }
                    else
                    {
                        chkListBoxZones.SetItemChecked(iCount - 1, false);
                    }
                }
                // AllZones overrides the stored values: every box is checked whatever the map
                // held.
                if (AllZones)
                {
                    //All Zones has been checked and disabled. such instances its called from, Default options of functions. 
                    for (int iCount = 1; iCount < SystemInformation.objFacp.systemConfigData.functionKeys[FuncKey].ZonesFeatureMaps.Count; iCount++)
                    {
                        chkListBoxZones.SetItemChecked(iCount - 1, true);
                    }
                    // No selection is possible, so clicks no longer toggle the forced checks.
                    chkListBoxZones.SelectionMode = SelectionMode.None;
                }
                else
                {
                    //All zones enabled (Zone selection). from Zone selection of Function Key
                    chkListBoxZones.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                // Any failure, such as a FuncKey outside the key list, is only reported; the form
                // stays open with whatever items were added before the error.
                MessageBox.Show(ex.Message, "FS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
                // Saving needs at least one checked box, so an empty list can never be saved. In
                // AllZones mode every box is checked, so this passes whenever the list has items.
                if (chkListBoxZones.CheckedItems.Count == 0)
                {
                    MessageBox.Show("Please select the Zones which you want to enable/disable for the function keys", "FS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                else
                {
                    // Walks every item, not just the checked ones, so cleared boxes are written
                    // back as "0"/"False".
                    for (int i = 0; i < chkListBoxZones.Items.Count; i++)
                    {
                        bool isChecked = chkListBoxZones.GetItemChecked(i);
                        // Undo the offset used when loading: list index i is map index i + 1.
                        FeatureMap mapFeature = SystemInformation.objFacp.systemConfigData.functionKeys[FuncKey].ZonesFeatureMaps[i + 1];
                        mapFeature.strFeatureValue = isChecked ? "1" : "0";
                        mapFeature.strFeatureValueDesc = isChecked ? "True" : "False";
                        // Storing the copy back into the same slot keeps the change even if
                        // FeatureMap is a value type.
                        SystemInformation.objFacp.systemConfigData.functionKeys[FuncKey].ZonesFeatureMaps[i + 1] = mapFeature;
                    }
                    // Closes only after all entries are written. If an exception stops the loop,
                    // the entries already written keep their new values and the form stays open.
                    this.Close();
                    return;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "FS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void frmZoneSelection_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Also hooks up the Load, FormClosing and OK Click handlers, so the constructor must run
        /// it before the form is shown.
        /// </summary>
        void InitializeComponent()
        {
            this.chkListBoxZones = new PanelApplicationAddressable.frmZoneSelection50.MyListBox();
            this.btnOk = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // chkListBoxZones
            // 
            this.chkListBoxZones.Dock = System.Windows.Forms.DockStyle.Top;
            this.chkListBoxZones.FormattingEnabled = true;
            this.chkListBoxZones.Location = new System.Drawing.Point(0, 0);
            this.chkListBoxZones.MultiColumn = true;
            this.chkListBoxZones.Name = "chkListBoxZones";
            this.chkListBoxZones.ScrollAlwaysVisible = true;
            this.chkListBoxZones.Size = new System.Drawing.Size(498, 324);
            this.chkListBoxZones.TabIndex = 0;
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(200, 330);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 27);
            this.btnOk.TabIndex = 1;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.chkListBoxZones);
            this.panel1.Controls.Add(this.btnOk);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(498, 367);
            this.panel1.TabIndex = 2;
            // 
            // frmZoneSelection50
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(498, 367);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmZoneSelection50";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Zones";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmZoneSelection_FormClosing);
            this.Load += new System.EventHandler(this.frmZoneSelection_Load);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        /// <summary>
        /// Checked list box with a settable item height, used for the
        /// zone checkboxes.
        /// </summary>
        /// 
        public sealed class MyListBox : CheckedListBox
        {
            /// <summary>
            /// Holds the item height of the checkbox
            /// </summary>
            public override int ItemHeight { get; set; }

            /// <summary>
            /// MyListBox would initialize the listbox by initialising its 
            /// item height are 22 units
            /// </summary>
            public MyListBox()
            {
                // Every checkbox row is 22 units high, set once here rather than taken from the
                // font.
                ItemHeight = 22;
            }
        }
    }
}
