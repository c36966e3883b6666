/*
 * Shows and edits a panel model's relay types, per-zone settings and special-zone flags on one
 * page. FillControls fills the option lists from the model passed to it, adds one grid row per
 * zone, then selects the saved values. Each change handler, whether raised by that loading or by
 * the user, looks up the chosen text among the udtDefault options of the shared
 * SystemInformation.objFacp, copies the match's strDesc and strVal into strFeatureValueDesc and
 * strFeatureValue, and sets SystemInformation.boolDataChange. CanadianValue and RestoreZones
 * adjust the Canadian-only settings, and the Enter and HelpRequested handlers show context help
 * text or open a per-model help file.
 */
using System;
using System.IO;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Honeywell.Zenvefen.PKPlus.Panel;
using Honeywell.Zenvefen.PKPackage.GUI;

namespace Honeywell.Zenvefen.PKPlus.GUI
{
    /// <summary>
    /// Settings page for relays, zones and special zones. It reads from the FACP passed to
    /// FillControls, while every edit is written to SystemInformation.objFacp.
    /// </summary>
    public class uctrlRelaysZones : System.Windows.Forms.UserControl
    {
        #region Variable Declaration
        /// <summary>
        /// Frame for the six special-zone boxes; pressing F1 inside it reaches
        /// groupBox12_HelpRequested, which differs from the page handler only for the 9600.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox12;
        /// <summary>
        /// Stores into zone99TwoStage whatever its label says; FillControls relabels it as zone 49
        /// or 255 on some models.
        /// </summary>
        private System.Windows.Forms.CheckBox chkZone99TwoStage;
        /// <summary>
        /// Stores into zone98PreSignal; its Enter handler picks a help message by model.
        /// </summary>
        private System.Windows.Forms.CheckBox chkZone98Presignal;
        /// <summary>
        /// Stores into zone97PAS; labelled zone 47 on the 9050 and ES50 and zone 253 on the 9900.
        /// </summary>
        private System.Windows.Forms.CheckBox chkZone97PAS;
        /// <summary>
        /// Plain frame around gridZones with no handlers of its own, so F1 inside the grid is
        /// handled by gridZones_HelpRequested.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox11;
        /// <summary>
        /// Container for the three relay combos; its Enter handler shows the same help text as
        /// cmbRelay1_Enter.
        /// </summary>
        private System.Windows.Forms.GroupBox grpRelays;
        /// <summary>
        /// Lists relays[2] options; its handler writes relays[2] in the shared model.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbRelay3;
        /// <summary>
        /// Lists relays[1] options but is disabled after loading and has no change handler.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbRelay2;
        /// <summary>
        /// Lists relays[0] options; its handler writes relays[0] in the shared model.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbRelay1;
        /// <summary>
        /// Caption beside cmbRelay3, reading "Relay 3".
        /// </summary>
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// Caption beside cmbRelay1, reading "Relay 1".
        /// </summary>
        private System.Windows.Forms.Label label3;
        /// <summary>
        /// Holds only the breadcrumb label at the top of the page.
        /// </summary>
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        /// <summary>
        /// Column 0, read-only and frozen; shows either the row index or the model's zoneNumber,
        /// depending on the model.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn ZoneNumber;
        /// <summary>
        /// Column 1; its drop-down list comes from zone 0's zoneType options.
        /// </summary>
        private System.Windows.Forms.DataGridViewComboBoxColumn ZoneType;
        /// <summary>
        /// Column 2; row 0's cell in this column is made read-only by FillValues.
        /// </summary>
        private System.Windows.Forms.DataGridViewComboBoxColumn ZoneEnabledorDisabled;
        /// <summary>
        /// Column 3; hidden on the 9050, where no message options are loaded.
        /// </summary>
        private System.Windows.Forms.DataGridViewComboBoxColumn ZoneMessage;
        /// <summary>
        /// Public, unlike the other controls, so code outside this class can read or change the
        /// grid directly.
        /// </summary>
        public System.Windows.Forms.DataGridView gridZones;
        /// <summary>
        /// Bound to NonAlarmZone; hidden on the 9050 and relabelled on the ES50 and 9900.
        /// </summary>
        private CheckBox chkZone96NonAlarm;
        /// <summary>
        /// Bound to zone94SuiteSilence; starts disabled and is only enabled by CanadianValue(true).
        /// </summary>
        private CheckBox chkZone94SuiteSilence;
        /// <summary>
        /// Bound to zone95COActiveZone; starts disabled and is only enabled by CanadianValue(true).
        /// </summary>
        private CheckBox chkZone95COActiveZone;
        /// <summary>
        /// Enables Suite Silence and CO Active Zone only for the Canadian option; otherwise it
        /// clears and locks them.
        /// </summary>
        internal void CanadianValue(bool bIsCanadian)
        {
            if (bIsCanadian)
            {                
                // Enabling leaves Checked as it was, so the value FillValues loaded stays shown
                // and stored.
                chkZone94SuiteSilence.Enabled = true;
                chkZone95COActiveZone.Enabled = true;
            }
            else
            {
                // Unchecking raises CheckedChanged, which writes "False" into the model. A box
                // that is disabled here therefore never leaves a True value behind. The designer
                // starts both boxes disabled, and only CanadianValue(true) enables them.
                if (chkZone94SuiteSilence.Checked == true)
                {
                    chkZone94SuiteSilence.Checked = false;
                }
                if (chkZone95COActiveZone.Checked == true)
                {
                    chkZone95COActiveZone.Checked = false;
                }
                // Locked after clearing, so the user cannot set either box again until
                // CanadianValue(true) runs.
                chkZone94SuiteSilence.Enabled = false;
                chkZone95COActiveZone.Enabled = false;
            }
        }
        /// <summary>
        /// Shown when the selected model's help file is not on disk.
        /// </summary>
        private string strMessage = "Unable to find FS-Tools Help file, Please reinstall the application for launching the application.";
        #endregion

        /// <summary>
        /// Designer container, released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Constructor
        /// <summary>
        /// Only builds the controls; the combo lists, grid rows and values stay empty until
        /// FillControls runs.
        /// </summary>
        public uctrlRelaysZones()
        {
            InitializeComponent();
        }
        #endregion

        #region Public Functions
        /// <summary>
        /// Order matters here. The combo lists and grid rows must exist before FillValues selects
        /// items and locks Rows[0]. Setting SelectedItem to a text that is not in Items leaves the
        /// combo with no selection. Always returns 0.
        /// </summary>
        public int FillControls(ref FACP objFacp)
        {
            // Reads relays[0] to relays[2]; a shorter relays array throws here, and FillControls
            // has no catch, so the exception reaches the caller.
            FillCombos(ref objFacp);
            // FillDataGrids catches its own exceptions, so a failure there does not stop
            // FillValues; but if no rows were added, FillValues throws when it reaches Rows[0].
            FillDataGrids(ref objFacp);
            // Setting the values raises SelectedIndexChanged and CheckedChanged, and their
            // handlers write back into SystemInformation.objFacp. The relay handlers also set
            // boolDataChange when the text matches an option.
            FillValues(ref objFacp);
            // Relay 2 is shown but cannot be edited. It also has no SelectedIndexChanged handler,
            // so this page never changes its model value.
            cmbRelay2.Enabled = false;
            // The 9050 and ES50 number the special zones 44 to 49, and the 9900 uses 252 to 255.
            // Other models keep the designer labels, 94 to 99. Only the label text changes; each
            // box stays bound to the same model field.
            if (objFacp is Facp9050 || objFacp is FacpES50)
            {
                // The 9050 and ES50 share these five labels; only the Local Alarm box differs
                // between them, below.
                this.chkZone97PAS.Text = "Zone 47 - PAS";
                this.chkZone98Presignal.Text = "Zone 48 - Presignal";
                this.chkZone99TwoStage.Text = "Zone 49 - Two Stage";
                this.chkZone94SuiteSilence.Text = "Zone 44 - Suite Silence";
                this.chkZone95COActiveZone.Text = "Zone 45 - CO Active Zone"; 
                // Only the ES50 keeps the Local Alarm box, relabelled as zone 46.
                if (objFacp is FacpES50)
                {
                    this.chkZone96NonAlarm.Text = "Zone 46 - Local Alarm";
                }
                else
                {
                    // The 9050 hides the Local Alarm box, but FillValues has already set its
                    // Checked state from NonAlarmZone.
                    this.chkZone96NonAlarm.Visible = false;
                }
            }
            else if (objFacp is Facp9900)
            {
                // The 9900 relabels four boxes; Suite Silence and CO Active Zone keep the designer
                // texts for zones 94 and 95.
                this.chkZone97PAS.Text = "Zone 253 - PAS";
                this.chkZone98Presignal.Text = "Zone 254 - Presignal";
                this.chkZone99TwoStage.Text = "Zone 255 - Two Stage";
                this.chkZone96NonAlarm.Text = "Zone 252 - Local Alarm";
            }
            return 0;
        }
        #endregion

        #region Private Functions
        /// <summary>
        /// Builds one grid row per zone in the model. The drop-down choices come from zone 0 only,
        /// so every row offers zone 0's types, states and messages.
        /// </summary>
        private int FillDataGrids(ref FACP objFacp)
		{
            try
            {
                //----add the rows to the grid
                int intTotalZones = new int();
                // The row count comes from the zone array; a null array or null configuration
                // throws into the catch before any row is added.
                intTotalZones = objFacp.systemConfigData.inputOutput.zone.Length;
                // DataGridViewRowCollection.Add(int) throws for a count below 1, so an empty zone
                // array lands in the catch with no rows added.
                gridZones.Rows.Add(intTotalZones);
                // i stays 0 while the option lists are built from zone 0, then doubles as the row
                // counter in the loops below.
                int i = 0;
                // Options are appended to what the column already holds, so a second call on the
                // same page lists each option twice and adds a second set of rows.
                for (int j = 0; j < objFacp.systemConfigData.inputOutput.zone[i].zoneEnabled.udtDefault.Length; j++)
                {
                    this.ZoneEnabledorDisabled.Items.Add(objFacp.systemConfigData.inputOutput.zone[i].zoneEnabled.udtDefault[j].strDesc);
                }
                // Zone types are read from zone 0 as well; a zone whose own options differ still
                // shows zone 0's list, and the write handler matches against that zone's own
                // options.
                for (int j = 0; j < objFacp.systemConfigData.inputOutput.zone[i].zoneType.udtDefault.Length; j++)
                {
                    this.ZoneType.Items.Add(objFacp.systemConfigData.inputOutput.zone[i].zoneType.udtDefault[j].strDesc);
                }
                // The 9050 has no zone audio messages. Its message column is hidden and the space
                // goes to the other three columns, at +40, +30 and +40 pixels. Other models skip
                // the message list when its defaults are null.
                if (!(objFacp is Facp9050))
                {
                    // Only the message options are checked for null; a null type or enabled-state
                    // list throws into the catch.
                    if (objFacp.systemConfigData.inputOutput.zone[i].zoneMessage.udtDefault != null)
                    {
                        for (int j = 0; j < objFacp.systemConfigData.inputOutput.zone[i].zoneMessage.udtDefault.Length; j++)
                        {
                            this.ZoneMessage.Items.Add(objFacp.systemConfigData.inputOutput.zone[i].zoneMessage.udtDefault[j].strDesc);
                        }
                    }
                }
                else
                {
                    this.ZoneEnabledorDisabled.Width = this.ZoneEnabledorDisabled.Width + 40;
                    this.ZoneNumber.Width = this.ZoneNumber.Width + 30;
                    this.ZoneType.Width = this.ZoneType.Width + 40;
                    this.ZoneMessage.Visible = false;
                }

                // These models show the row index as the zone number, so the first row reads 0.
                // All other models show zoneNumber from the model.
                if (objFacp is Facp9900 || objFacp is FacpES200 || objFacp is FacpES50)
                {
                    // The grid rows come straight from Rows.Add, so row i lines up with zone[i],
                    // which is what gridZones_CellValueChanged relies on.
                    foreach (DataGridViewRow gridRow in this.gridZones.Rows)
                    {
                        // If the grid held more rows than the model has zones, the extra rows are
                        // left blank.
                        if (i < intTotalZones)
                        {
                            gridRow.Cells["ZoneNumber"].Value = i;
                            gridRow.Cells["ZoneType"].Value =
                                objFacp.systemConfigData.inputOutput.zone[i].zoneType.strFeatureValueDesc;
                            gridRow.Cells["ZoneEnabledorDisabled"].Value =
                                objFacp.systemConfigData.inputOutput.zone[i].zoneEnabled.strFeatureValueDesc;
                            if (!(objFacp is Facp9050))
                            {
                                gridRow.Cells["ZoneMessage"].Value =
                                    objFacp.systemConfigData.inputOutput.zone[i].zoneMessage.strFeatureValueDesc;
                            }
                        }
                        // Incremented for every row, not just the filled ones, so i always equals
                        // the current row's index.
                        i++;
                    }
                }
                else
                {
                    foreach (DataGridViewRow gridRow in this.gridZones.Rows)
                    {
                        if (i < intTotalZones)
                        {
                            // Shows the model's own zone number; for example a zone whose
                            // zoneNumber is 1 in row 0 reads 1, where the branch above would show
                            // 0.
                            gridRow.Cells["ZoneNumber"].Value =
                                objFacp.systemConfigData.inputOutput.zone[i].zoneNumber;
                            gridRow.Cells["ZoneType"].Value =
                                objFacp.systemConfigData.inputOutput.zone[i].zoneType.strFeatureValueDesc;
                            gridRow.Cells["ZoneEnabledorDisabled"].Value =
                                objFacp.systemConfigData.inputOutput.zone[i].zoneEnabled.strFeatureValueDesc;
                            if (!(objFacp is Facp9050))
                            {
                                gridRow.Cells["ZoneMessage"].Value =
                                    objFacp.systemConfigData.inputOutput.zone[i].zoneMessage.strFeatureValueDesc;
                            }
                        }
                        i++;
                    }
                }
                // Both paths return 1, so the return value says nothing about whether all rows
                // were filled.
                return 1;
            }
            catch (Exception)
            {
                // Whatever threw stops filling at that point; rows and options already added stay
                // on the grid.
                return 1;
            }
		}

        /// <summary>
        /// Fills the three relay lists from relays[0] through relays[2], so the model needs at
        /// least three relays. Each combo is a DropDownList, so only these texts can be picked.
        /// </summary>
        int FillCombos(ref FACP objFacp)
        {
            // Items are appended to whatever the combo already holds; the list order follows
            // udtDefault, so item index j matches option j.
            for (int j = 0; j < objFacp.systemConfigData.inputOutput.relays[0].relayType.udtDefault.Length; j++)
            {
                this.cmbRelay1.Items.Add(objFacp.systemConfigData.inputOutput.relays[0].relayType.udtDefault[j].strDesc);
            }
            // Filled even though FillControls disables this combo, so it can still show the saved
            // choice.
            for (int j = 0; j < objFacp.systemConfigData.inputOutput.relays[1].relayType.udtDefault.Length; j++)
            {
                this.cmbRelay2.Items.Add(objFacp.systemConfigData.inputOutput.relays[1].relayType.udtDefault[j].strDesc);
            }
            for (int j = 0; j < objFacp.systemConfigData.inputOutput.relays[2].relayType.udtDefault.Length; j++)
            {
                this.cmbRelay3.Items.Add(objFacp.systemConfigData.inputOutput.relays[2].relayType.udtDefault[j].strDesc);
            }

            // The return value is ignored by FillControls.
            return 0;
        }

        /// <summary>
        /// Copies the saved relay choices and special-zone flags into the controls.
        /// </summary>
        int FillValues(ref FACP objFacp)
        {
            // SelectedIndexChanged fires only when the index actually changes; if the saved text
            // is already selected, or matches nothing while the combo has no selection, no handler
            // runs and nothing is written back.
            this.cmbRelay1.SelectedItem = objFacp.systemConfigData.inputOutput.relays[0].relayType.strFeatureValueDesc;
            this.cmbRelay2.SelectedItem = objFacp.systemConfigData.inputOutput.relays[1].relayType.strFeatureValueDesc;
            this.cmbRelay3.SelectedItem = objFacp.systemConfigData.inputOutput.relays[2].relayType.strFeatureValueDesc;

            // Flags are stored as text. Only the exact, case-sensitive "True" checks a box;
            // anything else, including null, leaves it unchecked.
            if (objFacp.systemConfigData.inputOutput.NonAlarmZone.strFeatureValueDesc == "True")
            {
                this.chkZone96NonAlarm.Checked = true;
            }
            else
            {
                this.chkZone96NonAlarm.Checked = false;
            }
            if (objFacp.systemConfigData.inputOutput.zone97PAS.strFeatureValueDesc == "True")
            {
                this.chkZone97PAS.Checked = true;
            }
            else
            {
                this.chkZone97PAS.Checked = false;
            }
            if (objFacp.systemConfigData.inputOutput.zone98PreSignal.strFeatureValueDesc == "True")
            {
                this.chkZone98Presignal.Checked = true;
            }
            else
            {
                this.chkZone98Presignal.Checked = false;
            }
            // Setting Checked works on a disabled box, so the saved Suite Silence value shows even
            // before CanadianValue enables or clears the box.
            if (objFacp.systemConfigData.inputOutput.zone94SuiteSilence.strFeatureValueDesc == "True")
            {
                this.chkZone94SuiteSilence.Checked = true;
            }
            else
            {
                this.chkZone94SuiteSilence.Checked = false;
            }
            if (objFacp.systemConfigData.inputOutput.zone95COActiveZone.strFeatureValueDesc == "True")
            {
                this.chkZone95COActiveZone.Checked = true;
            }
            else
            {
                this.chkZone95COActiveZone.Checked = false;
            }
            if (objFacp.systemConfigData.inputOutput.zone99TwoStage.strFeatureValueDesc == "True")
            {
                this.chkZone99TwoStage.Checked = true;
            }
            else
            {
                this.chkZone99TwoStage.Checked = false;
            }

            //------ at default setting page never should be left with a writable cell.
            this.gridZones.Rows[0].Cells[2].ReadOnly = true;
            // Column 2 is Enabled/Disabled, so the first zone's state cannot be edited here. The
            // selection colours match the normal colours, so the cell still looks inert when it is
            // selected.
            this.gridZones.Rows[0].Cells[2].Style.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.gridZones.Rows[0].Cells[2].Style.BackColor = System.Drawing.SystemColors.Control;
            this.gridZones.Rows[0].Cells[2].Style.SelectionBackColor = System.Drawing.SystemColors.Control;
            this.gridZones.Rows[0].Cells[2].Style.SelectionForeColor = System.Drawing.SystemColors.ControlDark;
            return 0;
        }
        #endregion

        #region i/o events
        #region relay events
        /// <summary>
        /// Finds the option whose description matches the chosen text and stores both its
        /// description and its strVal. There is no break, so if two options share a description,
        /// the last one wins.
        /// </summary>
        private void cmbRelay1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedItem holds the description text added by FillCombos, so ToString returns
            // that text for the comparison below.
            string sVal = this.cmbRelay1.SelectedItem.ToString();
            // The options come from the shared model, not the one passed to FillControls; matching
            // only succeeds where both list the same descriptions.
            for (int i = 0; i < SystemInformation.objFacp.systemConfigData.inputOutput.relays[0].relayType.udtDefault.Length; i++)
            {
                if (sVal == SystemInformation.objFacp.systemConfigData.inputOutput.relays[0].relayType.udtDefault[i].strDesc)
                {
                    SystemInformation.objFacp.systemConfigData.inputOutput.relays[0].relayType.strFeatureValueDesc =
                        SystemInformation.objFacp.systemConfigData.inputOutput.relays[0].relayType.udtDefault[i].strDesc;
                    SystemInformation.objFacp.systemConfigData.inputOutput.relays[0].relayType.strFeatureValue =
                        SystemInformation.objFacp.systemConfigData.inputOutput.relays[0].relayType.udtDefault[i].strVal;
                    // Set on every match, so re-selecting the option already stored, as happens
                    // during FillValues, still marks the data as changed even though the values
                    // written are the same.
                    SystemInformation.boolDataChange = true;
                }
            }
        }

        /// <summary>
        /// Same lookup as relay 1, applied to relays[2].
        /// </summary>
        private void cmbRelay3_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same text lookup as relay 1; relays[2] must exist in the shared model or the loop
            // throws.
            string sVal = this.cmbRelay3.SelectedItem.ToString();
            for (int i = 0; i < SystemInformation.objFacp.systemConfigData.inputOutput.relays[2].relayType.udtDefault.Length; i++)
            {
                if (sVal == SystemInformation.objFacp.systemConfigData.inputOutput.relays[2].relayType.udtDefault[i].strDesc)
                {
                    SystemInformation.objFacp.systemConfigData.inputOutput.relays[2].relayType.strFeatureValueDesc =
                        SystemInformation.objFacp.systemConfigData.inputOutput.relays[2].relayType.udtDefault[i].strDesc;
                    SystemInformation.objFacp.systemConfigData.inputOutput.relays[2].relayType.strFeatureValue =
                        SystemInformation.objFacp.systemConfigData.inputOutput.relays[2].relayType.udtDefault[i].strVal;
                    SystemInformation.boolDataChange = true;
                }
            }
        }
        #endregion
        #region specialzones events
        /// <summary>
        /// Maps the box to "True" or "False" and stores the option with that description. If no
        /// option matches, the model is left unchanged. The same pattern is used for zones 95 to 99
        /// below.
        /// </summary>
        private void chkZone94SuiteSilence_CheckedChanged(object sender, EventArgs e)
        {
            // sVal is only ever "True" or "False", so the box has an effect only if one of the
            // options' descriptions is exactly that text.
            string sVal = null;
            if (chkZone94SuiteSilence.Checked == true)
            {
                sVal = "True";
            }
            else
            {
                sVal = "False";
            }
            // All options are scanned without a break; if two share the matching description, the
            // later option's strVal is the one kept.
            for (int i = 0; i < SystemInformation.objFacp.systemConfigData.inputOutput.zone94SuiteSilence.udtDefault.Length; i++)
            {
                if (sVal == SystemInformation.objFacp.systemConfigData.inputOutput.zone94SuiteSilence.udtDefault[i].strDesc)
                {
                    SystemInformation.objFacp.systemConfigData.inputOutput.zone94SuiteSilence.strFeatureValueDesc =
                        SystemInformation.objFacp.systemConfigData.inputOutput.zone94SuiteSilence.udtDefault[i].strDesc;
                    // The flag is raised only on a match, so a model whose options use other texts
                    // leaves both the field and the flag untouched.
                    SystemInformation.boolDataChange = true;
                    SystemInformation.objFacp.systemConfigData.inputOutput.zone94SuiteSilence.strFeatureValue =
                        SystemInformation.objFacp.systemConfigData.inputOutput.zone94SuiteSilence.udtDefault[i].strVal; 
                }
                   
            }
        }
        /// <summary>
        /// Same True/False lookup as Suite Silence, writing zone95COActiveZone; this runs when
        /// CanadianValue(false) unchecks the box.
        /// </summary>
        private void chkZone95COActiveZone_CheckedChanged(object sender, EventArgs e)
        {
            string sVal = null;
            if (chkZone95COActiveZone.Checked == true)
            {
                sVal = "True";
            }
            else
            {
                sVal = "False";
            }
            // No break, as with Suite Silence: a duplicate description makes the last matching
            // option win.
            for (int i = 0; i < SystemInformation.objFacp.systemConfigData.inputOutput.zone95COActiveZone.udtDefault.Length; i++)
            {
                if (sVal == SystemInformation.objFacp.systemConfigData.inputOutput.zone95COActiveZone.udtDefault[i].strDesc)
                {
                    SystemInformation.objFacp.systemConfigData.inputOutput.zone95COActiveZone.strFeatureValueDesc =
                        SystemInformation.objFacp.systemConfigData.inputOutput.zone95COActiveZone.udtDefault[i].strDesc;
                    SystemInformation.boolDataChange = true;
                    SystemInformation.objFacp.systemConfigData.inputOutput.zone95COActiveZone.strFeatureValue =
                        SystemInformation.objFacp.systemConfigData.inputOutput.zone95COActiveZone.udtDefault[i].strVal;
                }
            }
        }
        /// <summary>
        /// Writes zone97PAS on every model, whether the label reads zone 97, 47 or 253.
        /// </summary>
        private void chkZone97PAS_CheckedChanged(object sender, EventArgs e)
        {
            string sVal = null;
            if (chkZone97PAS.Checked == true)
            {
                sVal = "True";
            }
            else
            {
                sVal = "False";
            }
            // Example: with options "False" then "True", checking the box gives sVal "True", only
            // i = 1 matches, and zone97PAS takes that option's strVal.
            for (int i = 0; i < SystemInformation.objFacp.systemConfigData.inputOutput.zone97PAS.udtDefault.Length; i++)
            {
                if (sVal == SystemInformation.objFacp.systemConfigData.inputOutput.zone97PAS.udtDefault[i].strDesc)
                {
                    SystemInformation.objFacp.systemConfigData.inputOutput.zone97PAS.strFeatureValueDesc =
                        SystemInformation.objFacp.systemConfigData.inputOutput.zone97PAS.udtDefault[i].strDesc;
                    SystemInformation.boolDataChange = true;
                    SystemInformation.objFacp.systemConfigData.inputOutput.zone97PAS.strFeatureValue =
                        SystemInformation.objFacp.systemConfigData.inputOutput.zone97PAS.udtDefault[i].strVal;
                }
            }
        }

        /// <summary>
        /// Writes zone98PreSignal, using the same lookup as the other special-zone boxes.
        /// </summary>
        private void chkZone98Presignal_CheckedChanged(object sender, EventArgs e)
        {
            string sVal = null;
            if (chkZone98Presignal.Checked == true)
            {
                sVal = "True";
            }
            else
            {
                sVal = "False";
            }
            // Unchecking stores the option described "False"; if no option has that text the
            // stored value stays "True".
            for (int i = 0; i < SystemInformation.objFacp.systemConfigData.inputOutput.zone98PreSignal.udtDefault.Length; i++)
            {
                if (sVal == SystemInformation.objFacp.systemConfigData.inputOutput.zone98PreSignal.udtDefault[i].strDesc)
                {
                    SystemInformation.objFacp.systemConfigData.inputOutput.zone98PreSignal.strFeatureValueDesc =
                        SystemInformation.objFacp.systemConfigData.inputOutput.zone98PreSignal.udtDefault[i].strDesc;
                    SystemInformation.boolDataChange = true;
                    SystemInformation.objFacp.systemConfigData.inputOutput.zone98PreSignal.strFeatureValue =
                        SystemInformation.objFacp.systemConfigData.inputOutput.zone98PreSignal.udtDefault[i].strVal;
                }
            }
        }

        /// <summary>
        /// Writes zone99TwoStage, using the same lookup as the other special-zone boxes.
        /// </summary>
        private void chkZone99TwoStage_CheckedChanged(object sender, EventArgs e)
        {
            string sVal = null;
            if (chkZone99TwoStage.Checked == true)
            {
                sVal = "True";
            }
            else
            {
                sVal = "False";
            }
            for (int i = 0; i < SystemInformation.objFacp.systemConfigData.inputOutput.zone99TwoStage.udtDefault.Length; i++)
            {
                if (sVal == SystemInformation.objFacp.systemConfigData.inputOutput.zone99TwoStage.udtDefault[i].strDesc)
                {
                    SystemInformation.objFacp.systemConfigData.inputOutput.zone99TwoStage.strFeatureValueDesc =
                        SystemInformation.objFacp.systemConfigData.inputOutput.zone99TwoStage.udtDefault[i].strDesc;
                    SystemInformation.boolDataChange = true;
                    SystemInformation.objFacp.systemConfigData.inputOutput.zone99TwoStage.strFeatureValue =
                        SystemInformation.objFacp.systemConfigData.inputOutput.zone99TwoStage.udtDefault[i].strVal;
                }
            }

        }
        
        /// <summary>
        /// Works on the grid and on SystemInformation.objFacp, not on the model passed to
        /// FillControls, so it assumes the grid rows match the shared model's zones.
        /// </summary>
        public void RestoreZones(bool IsCanadianOption)
        {
            if (IsCanadianOption)
            {
                // i runs from 0 to 98 and every access uses i+1; for example i = 0 reads row 1 and
                // zone[1], and i = 98 reads row 99 and zone[99].
                for (int i = 0; i < 99; i++)
                {
                    // Reads the displayed text, so a cell holding no value throws when ToString is
                    // called.
                    String strzonetype = gridZones["ZoneType", i+1].Value.ToString();
                    // Exact, case-sensitive comparison against the shown description; "hazard" or
                    // a padded text is left as it is.
                    if (strzonetype == "Hazard" || strzonetype == "Medical" || strzonetype == "Process Monitor")
                    {
                        strzonetype = "Supervisory";
                        // Forces Hazard, Medical and Process Monitor zones to Supervisory when the
                        // Canadian option is on, and does nothing otherwise. Rows 1 to 99 are
                        // visited, so zone 0 is never changed, and both the grid and the zone
                        // array need at least 100 entries.
                        gridZones["ZoneType", i+1].Value = strzonetype;
                        // Setting the cell raises gridZones_CellValueChanged, which stores the
                        // Supervisory option unless bFirstTimeLoading is set; this loop stores it
                        // directly in either case.
                        for (int j = 0; j < SystemInformation.objFacp.systemConfigData.inputOutput.zone[i+1].zoneType.udtDefault.Length; j++)
                        {
                            if (strzonetype == SystemInformation.objFacp.systemConfigData.inputOutput.zone[i+1].zoneType.udtDefault[j].strDesc)
                            {
                                SystemInformation.objFacp.systemConfigData.inputOutput.zone[i+1].zoneType.strFeatureValueDesc = 
                                    SystemInformation.objFacp.systemConfigData.inputOutput.zone[i+1].zoneType.udtDefault[j].strDesc;
                                SystemInformation.objFacp.systemConfigData.inputOutput.zone[i+1].zoneType.strFeatureValue = 
                                    SystemInformation.objFacp.systemConfigData.inputOutput.zone[i+1].zoneType.udtDefault[j].strVal;
                                // Marked only when a Supervisory option exists for the zone;
                                // otherwise the grid shows Supervisory while the model keeps the
                                // old type.
                                SystemInformation.boolDataChange=true;
                                // Only the first option with a matching description is applied.
                                break;
                            }
                        }
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// Writes an edited combo cell back into the zone whose index equals the row index, so the
        /// row order must match the zone array.
        /// </summary>
        private void gridZones_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            int Row = e.RowIndex;
            int Col = e.ColumnIndex;
            string strCellValue = null;

            // Edits are ignored while the page is being loaded.
            if (SystemInformation.bFirstTimeLoading)
                return;
            // Row -1 is the column header row.
            if (e.RowIndex.ToString() == "-1")
                return;

            //if combobox columns had changed               
            strCellValue = this.gridZones[e.ColumnIndex, e.RowIndex].Value.ToString();
            // Column indices follow the order set in InitializeComponent: 1 is type, 2 is enabled
            // state and 3 is message. Column 0, the read-only zone number, falls to the default
            // case.
            switch (e.ColumnIndex)
            {
                // Zone type edit: the first option whose strDesc equals the cell text is stored,
                // and the loop breaks, unlike the check-box handlers.
                case 1:
                    // Looks up zone[e.RowIndex], so the row index must be a valid zone index in
                    // the shared model.
                    for (int i = 0; i < SystemInformation.objFacp.systemConfigData.inputOutput.zone[e.RowIndex].zoneType.udtDefault.Length; i++)
                    {
                        if (strCellValue == SystemInformation.objFacp.systemConfigData.inputOutput.zone[e.RowIndex].zoneType.udtDefault[i].strDesc)
                        {
                            SystemInformation.objFacp.systemConfigData.inputOutput.zone[e.RowIndex].zoneType.strFeatureValueDesc =
                                SystemInformation.objFacp.systemConfigData.inputOutput.zone[e.RowIndex].zoneType.udtDefault[i].strDesc;
                            SystemInformation.objFacp.systemConfigData.inputOutput.zone[e.RowIndex].zoneType.strFeatureValue =
                                SystemInformation.objFacp.systemConfigData.inputOutput.zone[e.RowIndex].zoneType.udtDefault[i].strVal;
                            SystemInformation.boolDataChange = true;
                            break;
                        }
                    }
                    break;
                // Enabled-state edit; row 0's cell is read-only, so only user edits to rows 1 and
                // above arrive here, though a value set in code would too.
                case 2:
                    for (int i = 0; i < SystemInformation.objFacp.systemConfigData.inputOutput.zone[e.RowIndex].zoneEnabled.udtDefault.Length; i++)
                    {
                        if (strCellValue == SystemInformation.objFacp.systemConfigData.inputOutput.zone[e.RowIndex].zoneEnabled.udtDefault[i].strDesc)
                        {

                            SystemInformation.objFacp.systemConfigData.inputOutput.zone[e.RowIndex].zoneEnabled.strFeatureValueDesc =
                                SystemInformation.objFacp.systemConfigData.inputOutput.zone[e.RowIndex].zoneEnabled.udtDefault[i].strDesc;
                            SystemInformation.objFacp.systemConfigData.inputOutput.zone[e.RowIndex].zoneEnabled.strFeatureValue =
                                SystemInformation.objFacp.systemConfigData.inputOutput.zone[e.RowIndex].zoneEnabled.udtDefault[i].strVal;
                            SystemInformation.boolDataChange = true;
                            break;
                        }
                    }
                    break;
                // Audio message edit; on the 9050 this column is hidden, so no user edit reaches
                // this case.
                case 3:
                    for (int i = 0; i < SystemInformation.objFacp.systemConfigData.inputOutput.zone[e.RowIndex].zoneMessage.udtDefault.Length; i++)
                    {
                        if (strCellValue == SystemInformation.objFacp.systemConfigData.inputOutput.zone[e.RowIndex].zoneMessage.udtDefault[i].strDesc)
                        {
                            SystemInformation.objFacp.systemConfigData.inputOutput.zone[e.RowIndex].zoneMessage.strFeatureValueDesc =
                                SystemInformation.objFacp.systemConfigData.inputOutput.zone[e.RowIndex].zoneMessage.udtDefault[i].strDesc;
                            SystemInformation.objFacp.systemConfigData.inputOutput.zone[e.RowIndex].zoneMessage.strFeatureValue =
                                SystemInformation.objFacp.systemConfigData.inputOutput.zone[e.RowIndex].zoneMessage.udtDefault[i].strVal;
                            SystemInformation.boolDataChange = true;
                            break;
                        }
                    }
                    break;
                default:
                    return;
            }
        }

        /// <summary>
        /// Handling DataError, even with an empty body, stops the DataGridView from showing its
        /// default error dialog, for example when a cell value is not among its column's items.
        /// </summary>
        private void gridZones_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {

        }

        private void gridZones_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void cmbRelay1_Enter(object sender, EventArgs e)
        {
            // Relay 1 and the relay group show the same message.
            SystemInformation.txtContextHelp.Text = CustomerDetail.arlMessages[144].ToString();

        }

        /// <summary>
        /// Control.Enter fires when focus moves into the group from outside it, so moving between
        /// the relay combos does not raise it again.
        /// </summary>
        private void grpRelays_Enter(object sender, EventArgs e)
        {
            SystemInformation.txtContextHelp.Text = CustomerDetail.arlMessages[144].ToString();
        }

        /// <summary>
        /// The 9050 grid gets its own help text, and all other models share one.
        /// </summary>
        private void gridZones_Enter(object sender, EventArgs e)
        {
            if (SystemInformation.objFacp is Facp9050)
            {
                SystemInformation.txtContextHelp.Text = CustomerDetail.arlMessages[193].ToString();
            }
            else
            {
                SystemInformation.txtContextHelp.Text = CustomerDetail.arlMessages[148].ToString();
            }
        }

        /// <summary>
        /// The 9050 and ES50 share one set of special-zone messages, and all other models use
        /// another.
        /// </summary>
        private void chkZone97PAS_Enter(object sender, EventArgs e)
        {
            if (SystemInformation.objFacp is Facp9050 || SystemInformation.objFacp is FacpES50)
            {
                SystemInformation.txtContextHelp.Text = CustomerDetail.arlMessages[194].ToString();
            }
            else
            {
                SystemInformation.txtContextHelp.Text = CustomerDetail.arlMessages[145].ToString();
            }
        }

        /// <summary>
        /// Same 9050/ES50 split as chkZone97PAS_Enter, with its own pair of messages.
        /// </summary>
        private void chkZone98Presignal_Enter(object sender, EventArgs e)
        {
            if (SystemInformation.objFacp is Facp9050 || SystemInformation.objFacp is FacpES50)
            {
                SystemInformation.txtContextHelp.Text = CustomerDetail.arlMessages[195].ToString();
            }
            else
            {
                SystemInformation.txtContextHelp.Text = CustomerDetail.arlMessages[146].ToString();
            }
        }

        /// <summary>
        /// Same 9050/ES50 split again, with the Two Stage pair of messages.
        /// </summary>
        private void chkZone99TwoStage_Enter(object sender, EventArgs e)
        {
            if (SystemInformation.objFacp is Facp9050 || SystemInformation.objFacp is FacpES50)
            {
                SystemInformation.txtContextHelp.Text = CustomerDetail.arlMessages[196].ToString();
            }
            else
            {
                SystemInformation.txtContextHelp.Text = CustomerDetail.arlMessages[147].ToString();
            }
        }

        #endregion

        /// <summary>
        /// Narrows the columns by fixed amounts on every call, so two calls narrow them twice. From
        /// the designer widths, ZoneNumber goes from 95 to 68 and ZoneType from 121 to 94. On a
        /// 9050, after the widening in FillDataGrids, ZoneNumber goes from 125 to 98.
        /// </summary>
        public void ResolutionHelper()
        {
            // ZoneType and ZoneNumber have AutoSizeMode set to None, so these subtractions change
            // their widths directly.
            this.ZoneType.Width = this.ZoneType.Width - 27;
            this.ZoneNumber.Width = this.ZoneNumber.Width - 27;
            this.ZoneEnabledorDisabled.Width = this.ZoneEnabledorDisabled.Width - 11;
        }

        /// <summary>
        /// Entering the last row scrolls so the row ten above it is the first one shown, keeping
        /// the last 11 rows on screen. With 100 rows, row 89 becomes the top row. Assumes at least
        /// 11 rows.
        /// </summary>
        private void gridZones_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == this.gridZones.Rows.Count - 1)
                this.gridZones.FirstDisplayedCell = this.gridZones.Rows[this.gridZones.Rows.Count - 11].Cells[0];
        }
        
        /// <summary>
        /// Returns 0 when the file exists and -1 otherwise. FileInfo.Exists is also false when the
        /// path names a directory.
        /// </summary>
        private int fileExists(string strFileName)
        {
            // Only tests for the file; nothing is opened or read here.
            FileInfo fileInfo = new FileInfo(strFileName);
            if (fileInfo.Exists)
                return 0;
            else
                return -1;
        }

        /// <summary>
        /// Opens the selected model's help file at the topic for this page, or shows strMessage if
        /// the file is missing. Models not listed here get no help, and any exception is discarded.
        /// </summary>
        private void uctrlRelaysZones_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            try
            {
                if (SystemInformation.objFacp is Facp9200)
                {
                    // Repaints the control before a message box or help window opens over it.
                    this.Refresh();
                    // Each model has its own help file path in CustomerDetail; the check runs
                    // before ShowHelp so a missing file gives strMessage instead of a failed call.
                    int intFileExists = fileExists(CustomerDetail.strStaticHelpFile9200);
                    if (intFileExists == -1)
                    {
                        MessageBox.Show(strMessage, "FS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                    // With HelpNavigator.TopicId, ShowHelp reads the last argument as a numeric
                    // topic id, so the enum value is converted to its decimal text.
                    Help.ShowHelp(this, CustomerDetail.strStaticHelpFile9200, HelpNavigator.TopicId, Convert.ToInt32(HelpIds9200.HelpID.Relays_Zonesold).ToString());
                }
                else if (SystemInformation.objFacp is FacpES200)
                {
                    this.Refresh();
                    int intFileExists = fileExists(CustomerDetail.strStaticHelpFileES200);
                    if (intFileExists == -1)
                    {
                        MessageBox.Show(strMessage, "FS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                    // The ES200 and ES50 both take topic ids from the HelpIds9200 enum, but each
                    // opens its own help file.
                    Help.ShowHelp(this, CustomerDetail.strStaticHelpFileES200, HelpNavigator.TopicId, Convert.ToInt32(HelpIds9200.HelpID.Relays_Zones).ToString());
                }
                else if (SystemInformation.objFacp is FacpES50)
                {
                    this.Refresh();
                    int intFileExists = fileExists(CustomerDetail.strStaticHelpFileES50);
                    if (intFileExists == -1)
                    {
                        MessageBox.Show(strMessage, "FS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                    Help.ShowHelp(this, CustomerDetail.strStaticHelpFileES50, HelpNavigator.TopicId, Convert.ToInt32(HelpIds9200.HelpID.Relays_Zones).ToString());
                }
                else if (SystemInformation.objFacp is Facp9600)
                {
                    this.Refresh();
                    int intFileExists = fileExists(CustomerDetail.strStaticHelpFile9600);
                    if (intFileExists == -1)
                    {
                        MessageBox.Show(strMessage, "FS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                    // The 9600 uses its own file and enum; this page handler and
                    // grpRelays_HelpRequested open the same 9600 topic.
                    Help.ShowHelp(this, CustomerDetail.strStaticHelpFile9600, HelpNavigator.TopicId, Convert.ToInt32(HelpIDs9600.HelpID.Primary_Secondary_Central_Station1).ToString());
                }
                else if (SystemInformation.objFacp is Facp9050)
                {
                    this.Refresh();
                    int intFileExists = fileExists(CustomerDetail.strStaticHelpFile9050);
                    if (intFileExists == -1)
                    {
                        MessageBox.Show(strMessage, "FS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                    // The 9050 uses its own file and enum; every handler on this page opens the
                    // same 9050 topic.
                    Help.ShowHelp(this, CustomerDetail.strStaticHelpFile9050, HelpNavigator.TopicId, Convert.ToInt32(HelpIDs9050.HelpID.Relays_Zones).ToString());
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Same as the page handler, except the 9600 opens the second central-station topic.
        /// hlpevent.Handled stays false, so WinForms also passes the request up through the parent
        /// controls, and this page's own HelpRequested handler runs as well.
        /// </summary>
        private void gridZones_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            // Checks models in the same order as the page handler, so a model that matches more
            // than one type test opens the first listed file.
            try
            {
                if (SystemInformation.objFacp is Facp9200)
                {
                    this.Refresh();
                    int intFileExists = fileExists(CustomerDetail.strStaticHelpFile9200);
                    if (intFileExists == -1)
                    {
                        MessageBox.Show(strMessage, "FS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                    Help.ShowHelp(this, CustomerDetail.strStaticHelpFile9200, HelpNavigator.TopicId, Convert.ToInt32(HelpIds9200.HelpID.Relays_Zonesold).ToString());
                }
                else if (SystemInformation.objFacp is FacpES200)
                {
                    this.Refresh();
                    int intFileExists = fileExists(CustomerDetail.strStaticHelpFileES200);
                    if (intFileExists == -1)
                    {
                        MessageBox.Show(strMessage, "FS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                    Help.ShowHelp(this, CustomerDetail.strStaticHelpFileES200, HelpNavigator.TopicId, Convert.ToInt32(HelpIds9200.HelpID.Relays_Zones).ToString());
                }
                else if (SystemInformation.objFacp is FacpES50)
                {
                    this.Refresh();
                    int intFileExists = fileExists(CustomerDetail.strStaticHelpFileES50);
                    if (intFileExists == -1)
                    {
                        MessageBox.Show(strMessage, "FS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                    Help.ShowHelp(this, CustomerDetail.strStaticHelpFileES50, HelpNavigator.TopicId, Convert.ToInt32(HelpIds9200.HelpID.Relays_Zones).ToString());
                }
                else if (SystemInformation.objFacp is Facp9600)
                {
                    this.Refresh();
                    int intFileExists = fileExists(CustomerDetail.strStaticHelpFile9600);
                    if (intFileExists == -1)
                    {
                        MessageBox.Show(strMessage, "FS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                    // The one call where this handler's topic differs from the page handler.
                    Help.ShowHelp(this, CustomerDetail.strStaticHelpFile9600, HelpNavigator.TopicId, Convert.ToInt32(HelpIDs9600.HelpID.Primary_Secondary_Central_Station2).ToString());
                }
                else if (SystemInformation.objFacp is Facp9050)
                {
                    this.Refresh();
                    int intFileExists = fileExists(CustomerDetail.strStaticHelpFile9050);
                    if (intFileExists == -1)
                    {
                        MessageBox.Show(strMessage, "FS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                    Help.ShowHelp(this, CustomerDetail.strStaticHelpFile9050, HelpNavigator.TopicId, Convert.ToInt32(HelpIDs9050.HelpID.Relays_Zones).ToString());
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Same model-to-topic mapping as the page handler.
        /// </summary>
        private void grpRelays_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            // F1 inside the relay group comes here; the result is the same file and topic as the
            // page handler for every model.
            try
            {
                if (SystemInformation.objFacp is Facp9200)
                {
                    this.Refresh();
                    int intFileExists = fileExists(CustomerDetail.strStaticHelpFile9200);
                    if (intFileExists == -1)
                    {
                        MessageBox.Show(strMessage, "FS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                    Help.ShowHelp(this, CustomerDetail.strStaticHelpFile9200, HelpNavigator.TopicId, Convert.ToInt32(HelpIds9200.HelpID.Relays_Zonesold).ToString());
                }
                else if (SystemInformation.objFacp is FacpES200)
                {
                    this.Refresh();
                    int intFileExists = fileExists(CustomerDetail.strStaticHelpFileES200);
                    if (intFileExists == -1)
                    {
                        MessageBox.Show(strMessage, "FS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                    Help.ShowHelp(this, CustomerDetail.strStaticHelpFileES200, HelpNavigator.TopicId, Convert.ToInt32(HelpIds9200.HelpID.Relays_Zones).ToString());
                }
                else if (SystemInformation.objFacp is FacpES50)
                {
                    this.Refresh();
                    int intFileExists = fileExists(CustomerDetail.strStaticHelpFileES50);
                    if (intFileExists == -1)
                    {
                        MessageBox.Show(strMessage, "FS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                    Help.ShowHelp(this, CustomerDetail.strStaticHelpFileES50, HelpNavigator.TopicId, Convert.ToInt32(HelpIds9200.HelpID.Relays_Zones).ToString());
                }
                else if (SystemInformation.objFacp is Facp9600)
                {
                    this.Refresh();
                    int intFileExists = fileExists(CustomerDetail.strStaticHelpFile9600);
                    if (intFileExists == -1)
                    {
                        MessageBox.Show(strMessage, "FS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                    Help.ShowHelp(this, CustomerDetail.strStaticHelpFile9600, HelpNavigator.TopicId, Convert.ToInt32(HelpIDs9600.HelpID.Primary_Secondary_Central_Station1).ToString());
                }
                else if (SystemInformation.objFacp is Facp9050)
                {
                    this.Refresh();
                    int intFileExists = fileExists(CustomerDetail.strStaticHelpFile9050);
                    if (intFileExists == -1)
                    {
                        MessageBox.Show(strMessage, "FS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                    Help.ShowHelp(this, CustomerDetail.strStaticHelpFile9050, HelpNavigator.TopicId, Convert.ToInt32(HelpIDs9050.HelpID.Relays_Zones).ToString());
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Same as the page handler, except the 9600 opens its Relays_Zones topic.
        /// </summary>
        private void groupBox12_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            // F1 on a special-zone box comes here, because the boxes sit inside groupBox12 and
            // have no HelpRequested handlers of their own.
            try
            {
                if (SystemInformation.objFacp is Facp9200)
                {
                    this.Refresh();
                    int intFileExists = fileExists(CustomerDetail.strStaticHelpFile9200);
                    if (intFileExists == -1)
                    {
                        MessageBox.Show(strMessage, "FS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                    Help.ShowHelp(this, CustomerDetail.strStaticHelpFile9200, HelpNavigator.TopicId, Convert.ToInt32(HelpIds9200.HelpID.Relays_Zonesold).ToString());
                }
                else if (SystemInformation.objFacp is FacpES200)
                {
                    this.Refresh();
                    int intFileExists = fileExists(CustomerDetail.strStaticHelpFileES200);
                    if (intFileExists == -1)
                    {
                        MessageBox.Show(strMessage, "FS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                    Help.ShowHelp(this, CustomerDetail.strStaticHelpFileES200, HelpNavigator.TopicId, Convert.ToInt32(HelpIds9200.HelpID.Relays_Zones).ToString());
                }
                else if (SystemInformation.objFacp is FacpES50)
                {
                    this.Refresh();
                    int intFileExists = fileExists(CustomerDetail.strStaticHelpFileES50);
                    if (intFileExists == -1)
                    {
                        MessageBox.Show(strMessage, "FS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                    Help.ShowHelp(this, CustomerDetail.strStaticHelpFileES50, HelpNavigator.TopicId, Convert.ToInt32(HelpIds9200.HelpID.Relays_Zones).ToString());
                }
                else if (SystemInformation.objFacp is Facp9600)
                {
                    this.Refresh();
                    int intFileExists = fileExists(CustomerDetail.strStaticHelpFile9600);
                    if (intFileExists == -1)
                    {
                        MessageBox.Show(strMessage, "FS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                    Help.ShowHelp(this, CustomerDetail.strStaticHelpFile9600, HelpNavigator.TopicId, Convert.ToInt32(HelpIDs9600.HelpID.Relays_Zones).ToString());
                }
                else if (SystemInformation.objFacp is Facp9050)
                {
                    this.Refresh();
                    int intFileExists = fileExists(CustomerDetail.strStaticHelpFile9050);
                    if (intFileExists == -1)
                    {
                        MessageBox.Show(strMessage, "FS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                    Help.ShowHelp(this, CustomerDetail.strStaticHelpFile9050, HelpNavigator.TopicId, Convert.ToInt32(HelpIDs9050.HelpID.Relays_Zones).ToString());
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Same mapping as the other special zones, applied to NonAlarmZone. Unlike zones 94 and
        /// 95, this box is not tied to the Canadian option.
        /// </summary>
        private void chkZone96NonAlarm_CheckedChanged(object sender, EventArgs e)
        {
            string sVal = null;
            if (chkZone96NonAlarm.Checked == true)
            {
                sVal = "True";
            }
            else
            {
                sVal = "False";
            }
            // Example: unchecking with options "True" and "False" stores the "False" option's
            // strVal in NonAlarmZone.strFeatureValue and raises boolDataChange.
            for (int i = 0; i < SystemInformation.objFacp.systemConfigData.inputOutput.NonAlarmZone.udtDefault.Length; i++)
            {
                if (sVal == SystemInformation.objFacp.systemConfigData.inputOutput.NonAlarmZone.udtDefault[i].strDesc)
                {
                    SystemInformation.objFacp.systemConfigData.inputOutput.NonAlarmZone.strFeatureValueDesc =
                        SystemInformation.objFacp.systemConfigData.inputOutput.NonAlarmZone.udtDefault[i].strDesc;
                    SystemInformation.boolDataChange = true;
                    SystemInformation.objFacp.systemConfigData.inputOutput.NonAlarmZone.strFeatureValue =
                        SystemInformation.objFacp.systemConfigData.inputOutput.NonAlarmZone.udtDefault[i].strVal; 
                }
                   
            }
        }

        /// <summary>
        /// Shows nothing while the page is first loading. Otherwise it clears the text and then
        /// shows either the 9050/ES50 message or the one used by all other models.
        /// </summary>
        private void chkZone96NonAlarm_Enter(object sender, EventArgs e)
        {
            if (SystemInformation.bFirstTimeLoading)
                return;
            else
            {
                SystemInformation.txtContextHelp.Text = "";
                if (SystemInformation.objFacp is Facp9050 || SystemInformation.objFacp is FacpES50)
                {
                    SystemInformation.txtContextHelp.Text = CustomerDetail.arlMessages[227].ToString();
                }
                else
                {
                    // Every model other than the 9050 and ES50 shares this message, including
                    // those whose label still reads zone 96.
                    SystemInformation.txtContextHelp.Text = CustomerDetail.arlMessages[218].ToString();
                }
            }
        }

        /// <summary>
        /// Called through Dispose() or a finalizer; the base UserControl then frees the child
        /// controls it holds.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // disposing is false when a finalizer calls this, and managed objects are not touched
            // then; components stays null unless the designer adds non-visual components.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// The grid column order set here fixes the indices used by FillValues and
        /// gridZones_CellValueChanged. Both Canadian-only boxes start disabled, and cmbRelay2 has
        /// no change handler wired.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.gridZones = new System.Windows.Forms.DataGridView();
            this.ZoneNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ZoneType = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.ZoneEnabledorDisabled = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.ZoneMessage = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.chkZone94SuiteSilence = new System.Windows.Forms.CheckBox();
            this.chkZone95COActiveZone = new System.Windows.Forms.CheckBox();
            this.chkZone96NonAlarm = new System.Windows.Forms.CheckBox();
            this.chkZone99TwoStage = new System.Windows.Forms.CheckBox();
            this.chkZone98Presignal = new System.Windows.Forms.CheckBox();
            this.chkZone97PAS = new System.Windows.Forms.CheckBox();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.grpRelays = new System.Windows.Forms.GroupBox();
            this.cmbRelay3 = new System.Windows.Forms.ComboBox();
            this.cmbRelay2 = new System.Windows.Forms.ComboBox();
            this.cmbRelay1 = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            ((System.ComponentModel.ISupportInitialize)(this.gridZones)).BeginInit();
            this.groupBox12.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.grpRelays.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridZones
            // 
            this.gridZones.AllowUserToAddRows = false;
            this.gridZones.AllowUserToDeleteRows = false;
            this.gridZones.AllowUserToResizeColumns = false;
            this.gridZones.AllowUserToResizeRows = false;
            this.gridZones.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridZones.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.gridZones.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridZones.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.gridZones.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridZones.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ZoneNumber,
            this.ZoneType,
            this.ZoneEnabledorDisabled,
            this.ZoneMessage});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridZones.DefaultCellStyle = dataGridViewCellStyle2;
            this.gridZones.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.gridZones.GridColor = System.Drawing.Color.DarkGray;
            this.gridZones.Location = new System.Drawing.Point(12, 18);
            this.gridZones.Margin = new System.Windows.Forms.Padding(4);
            this.gridZones.MultiSelect = false;
            this.gridZones.Name = "gridZones";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridZones.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.gridZones.RowHeadersVisible = false;
            this.gridZones.Size = new System.Drawing.Size(732, 325);
            this.gridZones.TabIndex = 4;
            this.gridZones.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridZones_CellContentClick);
            this.gridZones.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridZones_CellEnter);
            this.gridZones.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridZones_CellValueChanged);
            this.gridZones.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.gridZones_DataError);
            this.gridZones.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.gridZones_HelpRequested);
            this.gridZones.Enter += new System.EventHandler(this.gridZones_Enter);
            // 
            // ZoneNumber
            // 
            this.ZoneNumber.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ZoneNumber.Frozen = true;
            this.ZoneNumber.HeaderText = "Zone Number";
            this.ZoneNumber.Name = "ZoneNumber";
            this.ZoneNumber.ReadOnly = true;
            this.ZoneNumber.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ZoneNumber.Width = 95;
            // 
            // ZoneType
            // 
            this.ZoneType.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ZoneType.Frozen = true;
            this.ZoneType.HeaderText = "Zone Type";
            this.ZoneType.Name = "ZoneType";
            this.ZoneType.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ZoneType.Width = 121;
            // 
            // ZoneEnabledorDisabled
            // 
            this.ZoneEnabledorDisabled.HeaderText = "Enabled/Disabled";
            this.ZoneEnabledorDisabled.Name = "ZoneEnabledorDisabled";
            this.ZoneEnabledorDisabled.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // ZoneMessage
            // 
            this.ZoneMessage.HeaderText = "Zone Audio Message";
            this.ZoneMessage.Name = "ZoneMessage";
            this.ZoneMessage.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // groupBox12
            // 
            this.groupBox12.Controls.Add(this.chkZone94SuiteSilence);
            this.groupBox12.Controls.Add(this.chkZone95COActiveZone);
            this.groupBox12.Controls.Add(this.chkZone96NonAlarm);
            this.groupBox12.Controls.Add(this.chkZone99TwoStage);
            this.groupBox12.Controls.Add(this.chkZone98Presignal);
            this.groupBox12.Controls.Add(this.chkZone97PAS);
            this.groupBox12.ForeColor = System.Drawing.Color.Black;
            this.groupBox12.Location = new System.Drawing.Point(39, 601);
            this.groupBox12.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox12.Size = new System.Drawing.Size(789, 126);
            this.groupBox12.TabIndex = 5;
            this.groupBox12.TabStop = false;
            this.groupBox12.Text = "Special Zones";
            this.groupBox12.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.groupBox12_HelpRequested);
            // 
            // chkZone94SuiteSilence
            // 
            this.chkZone94SuiteSilence.AutoSize = true;
            this.chkZone94SuiteSilence.Enabled = false;
            this.chkZone94SuiteSilence.Location = new System.Drawing.Point(12, 39);
            this.chkZone94SuiteSilence.Margin = new System.Windows.Forms.Padding(4);
            this.chkZone94SuiteSilence.Name = "chkZone94SuiteSilence";
            this.chkZone94SuiteSilence.Size = new System.Drawing.Size(178, 21);
            this.chkZone94SuiteSilence.TabIndex = 44;
            this.chkZone94SuiteSilence.Text = "Zone 94 - Suite Silence";
            this.chkZone94SuiteSilence.UseVisualStyleBackColor = true;
            this.chkZone94SuiteSilence.CheckedChanged += new System.EventHandler(this.chkZone94SuiteSilence_CheckedChanged);
            // 
            // chkZone95COActiveZone
            // 
            this.chkZone95COActiveZone.AutoSize = true;
            this.chkZone95COActiveZone.Enabled = false;
            this.chkZone95COActiveZone.Location = new System.Drawing.Point(231, 39);
            this.chkZone95COActiveZone.Margin = new System.Windows.Forms.Padding(4);
            this.chkZone95COActiveZone.Name = "chkZone95COActiveZone";
            this.chkZone95COActiveZone.Size = new System.Drawing.Size(195, 21);
            this.chkZone95COActiveZone.TabIndex = 43;
            this.chkZone95COActiveZone.Text = "Zone 95 - CO Active Zone";
            this.chkZone95COActiveZone.UseVisualStyleBackColor = true;
            this.chkZone95COActiveZone.CheckedChanged += new System.EventHandler(this.chkZone95COActiveZone_CheckedChanged);
            // 
            // chkZone96NonAlarm
            // 
            this.chkZone96NonAlarm.AutoSize = true;
            this.chkZone96NonAlarm.Location = new System.Drawing.Point(12, 68);
            this.chkZone96NonAlarm.Margin = new System.Windows.Forms.Padding(4);
            this.chkZone96NonAlarm.Name = "chkZone96NonAlarm";
            this.chkZone96NonAlarm.Size = new System.Drawing.Size(170, 21);
            this.chkZone96NonAlarm.TabIndex = 3;
            this.chkZone96NonAlarm.Text = "Zone 96 - Local Alarm";
            this.chkZone96NonAlarm.UseVisualStyleBackColor = true;
            this.chkZone96NonAlarm.CheckedChanged += new System.EventHandler(this.chkZone96NonAlarm_CheckedChanged);
            this.chkZone96NonAlarm.Enter += new System.EventHandler(this.chkZone96NonAlarm_Enter);
            // 
            // chkZone99TwoStage
            // 
            this.chkZone99TwoStage.AutoSize = true;
            this.chkZone99TwoStage.Location = new System.Drawing.Point(583, 68);
            this.chkZone99TwoStage.Margin = new System.Windows.Forms.Padding(4);
            this.chkZone99TwoStage.Name = "chkZone99TwoStage";
            this.chkZone99TwoStage.Size = new System.Drawing.Size(163, 21);
            this.chkZone99TwoStage.TabIndex = 2;
            this.chkZone99TwoStage.Text = "Zone 99 - Two Stage";
            this.chkZone99TwoStage.UseVisualStyleBackColor = true;
            this.chkZone99TwoStage.CheckedChanged += new System.EventHandler(this.chkZone99TwoStage_CheckedChanged);
            this.chkZone99TwoStage.Enter += new System.EventHandler(this.chkZone99TwoStage_Enter);
            // 
            // chkZone98Presignal
            // 
            this.chkZone98Presignal.AutoSize = true;
            this.chkZone98Presignal.Location = new System.Drawing.Point(389, 68);
            this.chkZone98Presignal.Margin = new System.Windows.Forms.Padding(4);
            this.chkZone98Presignal.Name = "chkZone98Presignal";
            this.chkZone98Presignal.Size = new System.Drawing.Size(155, 21);
            this.chkZone98Presignal.TabIndex = 1;
            this.chkZone98Presignal.Text = "Zone 98 - Presignal";
            this.chkZone98Presignal.UseVisualStyleBackColor = true;
            this.chkZone98Presignal.CheckedChanged += new System.EventHandler(this.chkZone98Presignal_CheckedChanged);
            this.chkZone98Presignal.Enter += new System.EventHandler(this.chkZone98Presignal_Enter);
            // 
            // chkZone97PAS
            // 
            this.chkZone97PAS.AutoSize = true;
            this.chkZone97PAS.Location = new System.Drawing.Point(231, 68);
            this.chkZone97PAS.Margin = new System.Windows.Forms.Padding(4);
            this.chkZone97PAS.Name = "chkZone97PAS";
            this.chkZone97PAS.Size = new System.Drawing.Size(123, 21);
            this.chkZone97PAS.TabIndex = 0;
            this.chkZone97PAS.Text = "Zone 97 - PAS";
            this.chkZone97PAS.UseVisualStyleBackColor = true;
            this.chkZone97PAS.CheckedChanged += new System.EventHandler(this.chkZone97PAS_CheckedChanged);
            this.chkZone97PAS.Enter += new System.EventHandler(this.chkZone97PAS_Enter);
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.gridZones);
            this.groupBox11.ForeColor = System.Drawing.Color.Black;
            this.groupBox11.Location = new System.Drawing.Point(39, 240);
            this.groupBox11.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox11.Size = new System.Drawing.Size(789, 356);
            this.groupBox11.TabIndex = 4;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "Zones";
            // 
            // grpRelays
            // 
            this.grpRelays.Controls.Add(this.cmbRelay3);
            this.grpRelays.Controls.Add(this.cmbRelay2);
            this.grpRelays.Controls.Add(this.cmbRelay1);
            this.grpRelays.Controls.Add(this.label1);
            this.grpRelays.Controls.Add(this.label2);
            this.grpRelays.Controls.Add(this.label3);
            this.grpRelays.ForeColor = System.Drawing.Color.Black;
            this.grpRelays.Location = new System.Drawing.Point(39, 66);
            this.grpRelays.Margin = new System.Windows.Forms.Padding(4);
            this.grpRelays.Name = "grpRelays";
            this.grpRelays.Padding = new System.Windows.Forms.Padding(4);
            this.grpRelays.Size = new System.Drawing.Size(789, 169);
            this.grpRelays.TabIndex = 1;
            this.grpRelays.TabStop = false;
            this.grpRelays.Text = "Relays";
            this.grpRelays.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.grpRelays_HelpRequested);
            this.grpRelays.Enter += new System.EventHandler(this.grpRelays_Enter);
            // 
            // cmbRelay3
            // 
            this.cmbRelay3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRelay3.FormattingEnabled = true;
            this.cmbRelay3.Location = new System.Drawing.Point(148, 121);
            this.cmbRelay3.Margin = new System.Windows.Forms.Padding(4);
            this.cmbRelay3.Name = "cmbRelay3";
            this.cmbRelay3.Size = new System.Drawing.Size(339, 24);
            this.cmbRelay3.TabIndex = 3;
            this.cmbRelay3.SelectedIndexChanged += new System.EventHandler(this.cmbRelay3_SelectedIndexChanged);
            // 
            // cmbRelay2
            // 
            this.cmbRelay2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRelay2.FormattingEnabled = true;
            this.cmbRelay2.Location = new System.Drawing.Point(148, 78);
            this.cmbRelay2.Margin = new System.Windows.Forms.Padding(4);
            this.cmbRelay2.Name = "cmbRelay2";
            this.cmbRelay2.Size = new System.Drawing.Size(339, 24);
            this.cmbRelay2.TabIndex = 2;
            // 
            // cmbRelay1
            // 
            this.cmbRelay1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRelay1.FormattingEnabled = true;
            this.cmbRelay1.Location = new System.Drawing.Point(148, 33);
            this.cmbRelay1.Margin = new System.Windows.Forms.Padding(4);
            this.cmbRelay1.Name = "cmbRelay1";
            this.cmbRelay1.Size = new System.Drawing.Size(339, 24);
            this.cmbRelay1.TabIndex = 1;
            this.cmbRelay1.SelectedIndexChanged += new System.EventHandler(this.cmbRelay1_SelectedIndexChanged);
            this.cmbRelay1.Enter += new System.EventHandler(this.cmbRelay1_Enter);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(39, 124);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(56, 17);
            this.label1.TabIndex = 2;
            this.label1.Text = "Relay 3";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(39, 81);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(56, 17);
            this.label2.TabIndex = 1;
            this.label2.Text = "Relay 2";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(39, 37);
            this.label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(56, 17);
            this.label3.TabIndex = 0;
            this.label3.Text = "Relay 1";
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1375, 25);
            this.toolStrip1.TabIndex = 42;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.toolStripLabel1.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(335, 22);
            this.toolStripLabel1.Text = "System Info -> Input/Output -> Relays/Zones";
            // 
            // uctrlRelaysZones
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.grpRelays);
            this.Controls.Add(this.groupBox12);
            this.Controls.Add(this.groupBox11);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "uctrlRelaysZones";
            this.Size = new System.Drawing.Size(1375, 794);
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.uctrlRelaysZones_HelpRequested);
            ((System.ComponentModel.ISupportInitialize)(this.gridZones)).EndInit();
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            this.groupBox11.ResumeLayout(false);
            this.grpRelays.ResumeLayout(false);
            this.grpRelays.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
