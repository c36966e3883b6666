/*
 * A WinForms page that edits the settings of the first NAC of whatever panel object
 * SystemInformation.objFacp currently holds. The host builds the control and then calls
 * FillControls once with the panel. FillControls adjusts which controls are visible and how many
 * digits each zone box takes, fills the combos from each feature's udtDefault table, and loads the
 * stored values. Loading those values fires the same change handlers a user would. Each handler
 * looks up the chosen description in udtDefault and writes the matching description and coded
 * value back to nacs[0]. Some handlers also reach static controls on the NAC 2 to 4 pages and the
 * system settings pages, so the Canadian option and silence inhibit stay consistent across pages.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace Honeywell.Zenvefen.PKPlus.GUI
{
    /// <summary>
    /// Settings page for the first NAC, always nacs[0]. Handlers store both the description and the
    /// coded value of each feature and set boolDataChange so the change is noticed.
    /// </summary>
    public class btnPrevious : UserControl
    {
        #region Constructor

        /// <summary>
        /// Only builds and wires the controls. No panel data is read here, so every box and combo
        /// keeps its designer default (empty combos, "0" in the first zone box) until FillControls
        /// runs.
        /// </summary>
        public btnPrevious()
        {
            InitializeComponent();
        }
        private void btnPrevious_Leave(object sender, EventArgs e)
        {

        }
        #endregion

        #region Variables

        /// <summary>
        /// The five zone boxes map to zone1 to zone5 of nacs[0]. Each one filters keys on KeyPress
        /// and is checked and stored on Leave. Their digit limit is reset per panel in
        /// FillControls.
        /// </summary>
        private TextBox txtZone5;
        private TextBox txtZone4;
        private TextBox txtZone3;
        private TextBox txtZone2;
        private TextBox txtZone1;
        private Label label8;
        private Label label7;
        private Label label6;
        private Label label4;
        private Label label5;
        /// <summary>
        /// The three sync radio buttons sit in grpSynchType, so checking one clears the others.
        /// Each handler passes a fixed description string that must equal a udtDefault strDesc
        /// exactly for anything to be stored.
        /// </summary>
        private RadioButton rdbSystemSensor;
        private GroupBox grpSynchType;
        private RadioButton rdbGentex;
        private RadioButton rdbWheelock;
        /// <summary>
        /// setLabel replaces the designer caption with one that shows the allowed zone range.
        /// DisableNAC and EnableNAC lock and unlock the whole group, which locks all five zone
        /// boxes together.
        /// </summary>
        private GroupBox grpZones;
        private ToolStrip toolStrip1;
        private ToolStripLabel toolStripLabel1;
        private GroupBox groupBox3;
        /// <summary>
        /// DropDownList style, so only items added by FillCombos can be chosen. Its handler and
        /// CheckNacTypeCode call SelectedItem.ToString(), which assumes an item is selected.
        /// </summary>
        private ComboBox cmbNACTypeCode;
        private CheckBox chkNACSilenceable;
        /// <summary>
        /// Static, so one instance is shared by every instance of this control. Each call to
        /// InitializeComponent replaces it, and other pages and handlers reach it through the type.
        /// </summary>
        public static CheckBox chkNAC1MinuteSilenceableEnabled;
        /// <summary>
        /// A coded value of "5" or "6" for the chosen coding forces silence inhibit on at 300
        /// seconds and locks both inhibit controls. EnableNAC repeats this lock check when the NAC
        /// is re-enabled.
        /// </summary>
        private ComboBox cmbNACCoding;
        /// <summary>
        /// Static for the same reason as the silence inhibit checkbox. The last-created instance is
        /// the one other code sees.
        /// </summary>
        public static ComboBox cmbNACAutoSilence;
        private Label label1;
        private Label label2;
        /// <summary>
        /// Master switch for the page. Its handler runs EnableNAC or DisableNAC, which set the
        /// Enabled state of every other feature control.
        /// </summary>
        private CheckBox chkNACEnabled;
        private Label label3;
        /// <summary>
        /// The two MNS boxes exclude each other through their handlers. CanadianValue and EnableNAC
        /// also lock both of them when the Canadian option is on.
        /// </summary>
        private CheckBox chkMNSOverride;
        private CheckBox chkNAC1MNSActivate;
        /// <summary>
        /// Designer-hidden, and FillControls hides it again for every panel type, so the user never
        /// sees it. FillValues still loads its checked state for some panels.
        /// </summary>
        private CheckBox chkWalktest;
        private Label labelNAC1SilenceInhibitTime;
        /// <summary>
        /// Starts disabled in the designer. It is enabled only by the silence inhibit, coding and
        /// Canadian code paths, and is never touched by EnableNAC or DisableNAC.
        /// </summary>
        private TextBox textBoxNAC1SilenceInhibitTime;
        private Label label9;
        /// <summary>
        /// Each accepted zone leave appends that zone's text. This class only ever adds to the list
        /// and never clears or reads it.
        /// </summary>
        public ArrayList arrNAC1 = new ArrayList();
        /// <summary>
        /// Shown by the help handler when the help file for the current panel type is missing. No
        /// help window opens in that case.
        /// </summary>
        private string strMessage = "Unable to find FS-Tools Help file, Please reinstall the application for launching the application.";
        /// <summary>
        /// Canadian on: both MNS options are cleared and locked. Clearing them raises their
        /// handlers, which store "False". The inhibit time is editable only while inhibit is
        /// enabled. Canadian off: the time is locked and reset to 300 when inhibit is enabled, or
        /// to 0 when it is not.
        /// </summary>
        internal void CanadianValue(Boolean bIsCanadian)
        {
            if (bIsCanadian)
            {
                // The guard means the change is made only when there is one. Setting Checked to
                // its current value raises no CheckedChanged, so the handler's "False" write
                // happens only if the box was actually checked.
                if (chkMNSOverride.Checked)
                {
                    chkMNSOverride.Checked = false;
                }
                if (chkNAC1MNSActivate.Checked)
                {
                    chkNAC1MNSActivate.Checked = false;
                }
                // The locks must come after the clears. Unchecking Activate runs its handler,
                // which re-enables Override. Locking afterwards ensures both boxes end up
                // disabled.
                chkNAC1MNSActivate.Enabled = false;
                chkMNSOverride.Enabled = false;
                
                // In the Canadian branch the time box is only ever enabled. If inhibit is
                // unchecked, the box keeps whatever Enabled state it already had, and no stored
                // time is changed.
                if(chkNAC1MinuteSilenceableEnabled.Checked)
                    textBoxNAC1SilenceInhibitTime.Enabled = true;

            }
            else
            {
                chkMNSOverride.Enabled = true;
                chkNAC1MNSActivate.Enabled = true;
                // Outside the Canadian option the time is not user-editable. The branch below
                // decides between a fixed 300 and 0, based on the checkbox rather than on the
                // stored inhibit value.
                textBoxNAC1SilenceInhibitTime.Enabled = false;
                if (chkNAC1MinuteSilenceableEnabled.Checked)
                {
                    // Both the coded value and its description hold the same seconds string, e.g.
                    // "300".
                    SystemInformation.objFacp.systemConfigData.inputOutput.nacs[0].SilenceInhibitTime.strFeatureValue = "300";
                    SystemInformation.objFacp.systemConfigData.inputOutput.nacs[0].SilenceInhibitTime.strFeatureValueDesc = "300";
                    // Setting Text does not raise Leave, so the range check in the time box's
                    // Leave handler is not run for this value.
                    textBoxNAC1SilenceInhibitTime.Text = SystemInformation.objFacp.systemConfigData.inputOutput.nacs[0].SilenceInhibitTime.strFeatureValueDesc;
                    // The flag is set even when the stored time already was "300", so switching
                    // the option always marks the data as changed.
                    SystemInformation.boolDataChange = true;
                }
                else
                {
                    // With inhibit off, the time is reset to "0" in both the coded value and its
                    // description, and the box shows the same "0".
                    SystemInformation.objFacp.systemConfigData.inputOutput.nacs[0].SilenceInhibitTime.strFeatureValue = "0";
                    SystemInformation.objFacp.systemConfigData.inputOutput.nacs[0].SilenceInhibitTime.strFeatureValueDesc = "0";
                    textBoxNAC1SilenceInhibitTime.Text = SystemInformation.objFacp.systemConfigData.inputOutput.nacs[0].SilenceInhibitTime.strFeatureValueDesc;
                    SystemInformation.boolDataChange = true;
                    
                }
            }
        }

        /// <summary>
        /// Holds the auto-silence text last seen by this page. FillControls sets it after loading,
        /// and the auto-silence handler overwrites it on each selection before checking it against
        /// the two Canadian values.
        /// </summary>
        private string strNACSilence = "";

        #endregion

        #region txtZone1_Leave

        private void txtZone1_Leave(object sender, EventArgs e)
        {
            // Only the first zone turns an empty box into "0" before validation. The other zone
            // boxes store an empty string as it is.
            if (txtZone1.Text == "")
            {
                txtZone1.Text = "0";
            }
            // ValidateZoneValue returns true on rejection and has already cleared the box, so
            // nothing is stored. For example, on a 9050 panel "75" is cleared and the old stored
            // zone stays. Leaving the empty box again then stores "0".
            if (ValidateZoneValue(txtZone1))
                return;
            // The zone number is stored as typed, with no lookup, so the description and the coded
            // value are the same string. For example, "12" becomes "12" in both.
            SystemInformation.objFacp.systemConfigData.inputOutput.nacs[0].zone1.strFeatureValueDesc = txtZone1.Text;
            SystemInformation.objFacp.systemConfigData.inputOutput.nacs[0].zone1.strFeatureValue = txtZone1.Text;
            // Marks the data as changed on every accepted leave, even if the text equals what was
            // already stored.
            SystemInformation.boolDataChange = true;

            // Every accepted leave is appended, even when the value is unchanged, so arrNAC1 can
            // hold the same zone more than once.
            arrNAC1.Add(txtZone1.Text);
        }
        #endregion

        #region txtZone1_KeyPress

        /// <summary>
        /// Setting e.Handled to true discards the key. Anything that
        /// SystemInformation.ValidateInput rejects is discarded before the digit test runs.
        /// </summary>
        private void txtZone1_KeyPress(object sender, KeyPressEventArgs e)
        {
            char chMine = e.KeyChar;
            string strValues = chMine.ToString();
            // Each key is checked as a one-character string. A false result discards the key
            // whatever it is.
            bool bResult = SystemInformation.ValidateInput(strValues);
            if (bResult)
            {
                // ValidateInput is applied first. After it, only digit and control keys such as
                // Backspace get through. Shortcuts are off on these boxes, so Ctrl+V and the
                // context menu cannot paste around this filter.
                if (!char.IsNumber(e.KeyChar) && !char.IsControl(e.KeyChar))
                {
                    // Letters, spaces and punctuation are dropped here, so only digits and control
                    // keys reach the box's text.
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
        #endregion

        #region Zone2_Change

        /// <summary>
        /// Same key filter as the first zone box.
        /// </summary>
        private void txtZone2_KeyPress(object sender, KeyPressEventArgs e)
        {
            char chMine = e.KeyChar;
            string strValues = chMine.ToString();

            bool bResult = SystemInformation.ValidateInput(strValues);

            if (bResult)
            {
                if (!char.IsNumber(e.KeyChar) && !char.IsControl(e.KeyChar))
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
        #endregion

        #region txtbox3_KeyPress

        /// <summary>
        /// Same key filter as the first zone box.
        /// </summary>
        private void txtZone3_KeyPress(object sender, KeyPressEventArgs e)
        {
            char chMine = e.KeyChar;
            string strValues = chMine.ToString();
            bool bResult = SystemInformation.ValidateInput(strValues);
            if (bResult)
            {
                if (!char.IsNumber(e.KeyChar) && !char.IsControl(e.KeyChar))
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
        #endregion

        #region txtBoxs4_KeyPress

        /// <summary>
        /// Same key filter as the first zone box.
        /// </summary>
        private void txtZone4_KeyPress(object sender, KeyPressEventArgs e)
        {
            char chMine = e.KeyChar;
            string strValues = chMine.ToString();
            bool bResult = SystemInformation.ValidateInput(strValues);
            if (bResult)
            {
                if (!char.IsNumber(e.KeyChar) && !char.IsControl(e.KeyChar))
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
        #endregion

        #region txtBoxs1_KeyPress

        /// <summary>
        /// Same key filter as the first zone box.
        /// </summary>
        private void txtZone5_KeyPress(object sender, KeyPressEventArgs e)
        {
            char chMine = e.KeyChar;
            string strValues = chMine.ToString();
            bool bResult = SystemInformation.ValidateInput(strValues);
            if (bResult)
            {
                if (!char.IsNumber(e.KeyChar) && !char.IsControl(e.KeyChar))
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
        #endregion

        #region Private functions
        #region textBoxNAC1SilenceInhibitTime_KeyPress

        /// <summary>
        /// Same key filter as the zone boxes. This box has no MaxLength, and the range is checked
        /// on leave.
        /// </summary>
        private void textBoxNAC1SilenceInhibitTime_KeyPress(object sender, KeyPressEventArgs e)
        {
            char chMine = e.KeyChar;
            string strValues = chMine.ToString();

            bool bResult = SystemInformation.ValidateInput(strValues);

            if (bResult)
            {
                if (!char.IsNumber(e.KeyChar) && !char.IsControl(e.KeyChar))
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
        #endregion

        #region textBoxNAC1SilenceInhibitTime_Leave

        /// <summary>
        /// An empty box is stored as "0", so the length test below always passes.
        /// </summary>
        private void textBoxNAC1SilenceInhibitTime_Leave(object sender, EventArgs e)
        {
            if (textBoxNAC1SilenceInhibitTime.Text == "")
            {
                textBoxNAC1SilenceInhibitTime.Text = "0";
            }

            if (textBoxNAC1SilenceInhibitTime.Text.Length > 0)
            {
                // Receives the parsed seconds. If parsing fails, the same message is shown as for
                // an out-of-range value.
                int iZone;

                // Values outside 0 to 300 are refused. For example, 450 shows the message, keeps
                // focus in the box and leaves the stored value unchanged.
                if (!int.TryParse(textBoxNAC1SilenceInhibitTime.Text, out iZone) || iZone > 300 || iZone < 0)
                {
                    MessageBox.Show("Valid range for Silence Inhibit Time is 0-300.", "FS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    // After giveFocusBack, the return skips the store, so the panel data keeps its
                    // previous time while the box shows the rejected text.
                    SystemInformation.giveFocusBack(textBoxNAC1SilenceInhibitTime);
                    return;
                }
            }
            // The text is stored exactly as typed once it parses in range. For example, "007"
            // passes as 7 and is stored as "007" in both fields.
            SystemInformation.objFacp.systemConfigData.inputOutput.nacs[0].SilenceInhibitTime.strFeatureValueDesc = textBoxNAC1SilenceInhibitTime.Text;
            SystemInformation.objFacp.systemConfigData.inputOutput.nacs[0].SilenceInhibitTime.strFeatureValue = textBoxNAC1SilenceInhibitTime.Text;
            // Set on every accepted leave, including one where the time did not change.
            SystemInformation.boolDataChange = true;

        }
        #endregion
        #endregion

        #region FillControls

        /// <summary>
        /// Hides controls by panel type, sets zone digit limits, fills the combos and loads stored
        /// values. Always returns 0.
        /// </summary>
        public int FillControls(ref Panel.FACP objFacp)
        {
            //if 9900 then 3 digit can be entered

            if (objFacp is Panel.Facp9050 || objFacp is Panel.FacpES50)
            {
                // Hiding these two boxes matches FillValues, which skips loading their stored
                // values for the same two panel types.
                chkMNSOverride.Visible = false;
                chkNAC1MNSActivate.Visible = false;

            }
            // MaxLength sets the digit count of a zone number. With 3 digits (9900 and ES1000,
            // whose caption setLabel makes 0-255), up to 999 can be typed, so ValidateZoneValue
            // also checks against 255. With 2 digits, 99 is the largest value.
            if (objFacp is Panel.Facp9900 || objFacp is Panel.FacpES1000)
            {
                txtZone1.MaxLength = 3;
                txtZone2.MaxLength = 3;
                txtZone3.MaxLength = 3;
                txtZone4.MaxLength = 3;
                txtZone5.MaxLength = 3;

                chkWalktest.Visible = false;
            }
            else
            {
                txtZone1.MaxLength = 2;
                txtZone2.MaxLength = 2;
                txtZone3.MaxLength = 2;
                txtZone4.MaxLength = 2;
                txtZone5.MaxLength = 2;

                chkWalktest.Visible = false;
            }
            // The combos must be filled before FillValues, because assigning SelectedItem only
            // finds strings already in Items. Selecting items, checking boxes and setting radios
            // in FillValues raises the change handlers. Those handlers write back through
            // SystemInformation.objFacp, not through the objFacp argument, and set boolDataChange.
            FillCombos(ref objFacp);
            FillValues(ref objFacp);

            if (objFacp is Panel.Facp9050)
            {
                // The return code of setLabel is ignored. If it fails, grpZones keeps its current
                // caption.
                setLabel(ref objFacp);
            }
            else
            {
                setLabel(ref objFacp);
            }

            // The auto-silence text shown after loading is kept for the Canadian handling in the
            // auto-silence handler.
            if (cmbNACAutoSilence.SelectedItem != null)
                strNACSilence = cmbNACAutoSilence.SelectedItem.ToString();

            // The constant 0 gives callers no failure signal. Exceptions from the handlers fired
            // during loading are not caught here, except around the re-check of the enabled box.
            return 0;
        }

        #endregion

        #region Private Functions

        #region setLabel

        /// <summary>
        /// The caption shows the zone range the panel allows. The 9050/ES50 and 9900 ranges match
        /// ValidateZoneValue.
        /// </summary>
        private int setLabel(ref Panel.FACP objFacp)
        {
            try
            {
                // 9050 and ES50 panels get 0-49. 9600, 9200 and ES200 panels get 0-99. Every other
                // type, including 9900 and ES1000, falls through to 0-255.
                if (objFacp is Panel.Facp9050 || objFacp is Panel.FacpES50)
                    grpZones.Text = "Zone Mapping (0-49)";
                else if (objFacp is Panel.Facp9600 || objFacp is Panel.Facp9200 || objFacp is Panel.FacpES200)
                    grpZones.Text = "Zone Mapping (0-99)";
                else
                    grpZones.Text = "Zone Mapping (0-255)";

                return 0;
            }
            catch (Exception)
            {
                // Any exception while setting the caption is turned into -1 instead of being
                // passed on.
                return -1;
            }
        }
        #endregion

        #region FillCombos

        /// <summary>
        /// Items are appended without clearing the lists first.
        /// </summary>
        private int FillCombos(ref Panel.FACP objFacp)
        {
            // If FillControls runs twice on one instance, every list is doubled. For example, a
            // 6-entry udtDefault gives 12 items, and SelectedItem then matches the first copy.
            for (int iCounter = 0; iCounter < objFacp.systemConfigData.inputOutput.nacs[0].autoSilence.udtDefault.Length; iCounter++)
            {
                // Only strDesc is shown. Each handler recovers the matching strVal by comparing
                // the selected text with udtDefault again.
                cmbNACAutoSilence.Items.Add(objFacp.systemConfigData.inputOutput.nacs[0].autoSilence.udtDefault[iCounter].strDesc);
            }

            for (int iCounter = 0; iCounter < objFacp.systemConfigData.inputOutput.nacs[0].coding.udtDefault.Length; iCounter++)
            {
                // Coding items are added in udtDefault order with nothing skipped, so for this
                // combo the index still matches the udtDefault index.
                cmbNACCoding.Items.Add(objFacp.systemConfigData.inputOutput.nacs[0].coding.udtDefault[iCounter].strDesc);
            }

            for (int iCounter = 0; iCounter < objFacp.systemConfigData.inputOutput.nacs[0].typeCode.udtDefault.Length; iCounter++)
            {
                // Entries described "future" are skipped, in any letter case. Combo indexes then
                // no longer match udtDefault indexes, so every handler maps a choice back by its
                // description text.
                if (objFacp.systemConfigData.inputOutput.nacs[0].typeCode.udtDefault[iCounter].strDesc.ToLower() == "future")
                {
                    continue;
                }
                // Because of the skip, the type code combo can be shorter than udtDefault. A
                // stored type whose description is "future" cannot be selected when loading.
                cmbNACTypeCode.Items.Add(objFacp.systemConfigData.inputOutput.nacs[0].typeCode.udtDefault[iCounter].strDesc);
            }

            return 0;
        }
        #endregion

        #region FillValues

        /// <summary>
        /// Loads nacs[0] from the argument into the controls. The change handlers then write
        /// through SystemInformation.objFacp, so the order of the steps below decides the final
        /// state of both the controls and the data.
        /// </summary>
        private int FillValues(ref Panel.FACP objFacp)
        {
            // A stored 255 is not shown, and the box keeps its current text: "0" for the first
            // zone from the designer, empty for the others.
            if (objFacp.systemConfigData.inputOutput.nacs[0].zone1.strFeatureValue != "255")
            {
                // For example, a stored "12" shows as "12". Setting Text raises no Leave, so the
                // range check does not run when the page loads.
                txtZone1.Text = objFacp.systemConfigData.inputOutput.nacs[0].zone1.strFeatureValue;
            }

            if (objFacp.systemConfigData.inputOutput.nacs[0].zone2.strFeatureValue != "255")
            {
                txtZone2.Text = objFacp.systemConfigData.inputOutput.nacs[0].zone2.strFeatureValue;
            }

            if (objFacp.systemConfigData.inputOutput.nacs[0].zone3.strFeatureValue != "255")
            {
                txtZone3.Text = objFacp.systemConfigData.inputOutput.nacs[0].zone3.strFeatureValue;
            }

            if (objFacp.systemConfigData.inputOutput.nacs[0].zone4.strFeatureValue != "255")
            {
                txtZone4.Text = objFacp.systemConfigData.inputOutput.nacs[0].zone4.strFeatureValue;
            }

            if (objFacp.systemConfigData.inputOutput.nacs[0].zone5.strFeatureValue != "255")
            {
                txtZone5.Text = objFacp.systemConfigData.inputOutput.nacs[0].zone5.strFeatureValue;
            }

            // Checking or unchecking raises the inhibit handler only on a real change. On 9200 and
            // 9050 panels with the Canadian option, that handler also sets the NAC 2 to 4 boxes,
            // and it may reset the stored time to "300".
            if (objFacp.systemConfigData.inputOutput.nacs[0].oneminuteSilenceInhibit.strFeatureValueDesc == "True")
            {
                chkNAC1MinuteSilenceableEnabled.Checked = true;

            }
            else
            {
                chkNAC1MinuteSilenceableEnabled.Checked = false;

            }
            // This runs after the inhibit box is set, so the box shows the time description stored
            // in the argument at this point. The box has no TextChanged handler, so this write
            // stores nothing.
            textBoxNAC1SilenceInhibitTime.Text = objFacp.systemConfigData.inputOutput.nacs[0].SilenceInhibitTime.strFeatureValueDesc;

            if (objFacp.systemConfigData.inputOutput.nacs[0].silenceable.strFeatureValueDesc == "True")
            {
                chkNACSilenceable.Checked = true;
                // Set directly because the silenceable handler fires only when Checked actually
                // changes. Without this, a reload with an unchanged state would leave the
                // auto-silence combo in its old Enabled state.
                cmbNACAutoSilence.Enabled = true;
            }
            else
            {
                chkNACSilenceable.Checked = false;
                cmbNACAutoSilence.Enabled = false;
            }

            // Selecting raises the auto-silence handler. On a 9050 panel with the Canadian option
            // on, that handler can move the selection to index 4 and store the 20-minute value
            // instead.
            cmbNACAutoSilence.SelectedItem = objFacp.systemConfigData.inputOutput.nacs[0].autoSilence.strFeatureValueDesc;


            // Runs after the inhibit box and time are loaded. For coding values "5" and "6" the
            // coding handler then forces inhibit on and overwrites the loaded time with "300".
            cmbNACCoding.SelectedItem = objFacp.systemConfigData.inputOutput.nacs[0].coding.strFeatureValueDesc;

            // The type code handler runs CheckNacTypeCode. The sync group can be enabled here and
            // disabled again by DisableNAC below when the NAC is off.
            cmbNACTypeCode.SelectedItem = objFacp.systemConfigData.inputOutput.nacs[0].typeCode.strFeatureValueDesc;



            // If the stored description matches no radio button, none is checked. Checking one
            // raises its handler, which writes the same value back.
            if (objFacp.systemConfigData.inputOutput.nacs[0].synchronizationType.strFeatureValueDesc == "System Sensor")
            {
                // Setting one button raises only that button's handler, which stores the same
                // description through synchTypeToFacp.
                rdbSystemSensor.Checked = true;
            }
            else if (objFacp.systemConfigData.inputOutput.nacs[0].synchronizationType.strFeatureValueDesc == "Wheelock")
            {
                rdbWheelock.Checked = true;
            }
            else if (objFacp.systemConfigData.inputOutput.nacs[0].synchronizationType.strFeatureValueDesc == "Gentex")
            {
                rdbGentex.Checked = true;
            }

            // Reloading the same state leaves the box checked, and CheckedChanged fires only on a
            // real change, so EnableNAC would not run. Clearing and re-checking forces both
            // events. EnableNAC then always runs, and "True" is written back to the panel data.
            if (objFacp.systemConfigData.inputOutput.nacs[0].nACEnabled.strFeatureValueDesc == "True")
            {
                if (chkNACEnabled.Checked)
                {
                    // do nothing as this problem is coming because sometimes the same even has to be fired twice
                }
                
                    chkNACEnabled.Checked = false;
                // Any exception thrown by the handlers that run when the box is re-checked is
                // dropped, so loading continues to the MNS and walktest steps.
                try
                {
                    chkNACEnabled.Checked = true;
                }
                catch (Exception)
                {
                    
                    
                }
                
            }
            else
            {
                // If the box is already unchecked, no event fires, so DisableNAC is called here
                // directly to lock the dependent controls.
                chkNACEnabled.Checked = false;
                DisableNAC();

            }

            // The MNS boxes are hidden on these panels, so their stored values are not loaded.
            if(!(objFacp is Panel.FacpES50 || objFacp is Panel.Facp9050))
            {
                // The order of the two boxes matters when both are stored as "True". Checking
                // Override first locks Activate. Checking Activate then clears and locks Override,
                // whose handler stores "False" for Override and re-enables Activate. The result is
                // Activate checked and editable, and Override cleared.
                if (objFacp.systemConfigData.inputOutput.nacs[0].nACMNSOverride.strFeatureValueDesc == "True")
                {
                    chkMNSOverride.Checked = true;
                }
                else
                {
                    chkMNSOverride.Checked = false;
                }

                if (objFacp.systemConfigData.inputOutput.nacs[0].nACMNSActivate.strFeatureValueDesc == "True")
                {
                    chkNAC1MNSActivate.Checked = true;
                }
                else
                {
                    chkNAC1MNSActivate.Checked = false;
                }
            }

            // Walktest is read only for these panels. The checkbox stays hidden for all of them.
            if (objFacp is Panel.Facp9900 || objFacp is Panel.FacpES200 || objFacp is Panel.FacpES50)
            {
                // Only the 9900, ES200 and ES50 panel types load this value. For the others the
                // box keeps its current state.
                if (objFacp.systemConfigData.inputOutput.nacs[0].nacWalktest.strFeatureValueDesc == "True")
                {
                    chkWalktest.Checked = true;
                }
                else
                {
                    chkWalktest.Checked = false;
                }
            }

            // The constant 0 does not report whether any stored description failed to match a
            // combo item or radio button.
            return 0;
        }
        #endregion
        #endregion

        #region NAC1_Checked

        /// <summary>
        /// Auto silence can be picked only while the NAC is silenceable.
        /// </summary>
        private void chkNACSilenceable_CheckedChanged_1(object sender, EventArgs e)
        {
            String strSelectedText = null;

            // A false-to-true change unlocks the auto-silence combo at once. A true-to-false
            // change locks it but keeps its selection and the stored auto-silence value.
            if (!chkNACSilenceable.Checked)
            {
                strSelectedText = "False";
                cmbNACAutoSilence.Enabled = false;
            }
            else
            {
                strSelectedText = "True";
                cmbNACAutoSilence.Enabled = true;
            }
            // The choice is matched by description against udtDefault, which stores both the text
            // and the coded value. If nothing matches, the data is left as it was and
            // boolDataChange is not set.
            for (int iCounter = 0; iCounter < SystemInformation.objFacp.systemConfigData.inputOutput.nacs[0].silenceable.udtDefault.Length; iCounter++)
            {
                // There is no break, so if two udtDefault entries share the description, the later
                // one's coded value is the one that remains stored.
                if (strSelectedText == SystemInformation.objFacp.systemConfigData.inputOutput.nacs[0].silenceable.udtDefault[iCounter].strDesc)
                {
                    SystemInformation.objFacp.systemConfigData.inputOutput.nacs[0].silenceable.strFeatureValueDesc = SystemInformation.objFacp.systemConfigData.inputOutput.nacs[0].silenceable.udtDefault[iCounter].strDesc;
                    SystemInformation.objFacp.systemConfigData.inputOutput.nacs[0].silenceable.strFeatureValue = SystemInformation.objFacp.systemConfigData.inputOutput.nacs[0].silenceable.udtDefault[iCounter].strVal;
                    // The flag is set only inside a match, so a description missing from
                    // udtDefault leaves the data and the flag untouched.
                    SystemInformation.boolDataChange = true;
                }
            }
        }
        #endregion

        #region NAC1Type_Code_Changed

        /// <summary>
        /// The sync group state is refreshed before the type code is stored.
        /// </summary>
        private void cmbNACTypeCode_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            // Runs before the lookup, so the sync group follows the new type even if the text
            // matches no udtDefault entry and nothing is stored.
            CheckNacTypeCode();

            // Throws if no item is selected. Every path that raises this event sets a selection
            // first.
            string strSelectedText = cmbNACTypeCode.SelectedItem.ToString();

            for (int iCounter = 0; iCounter < SystemInformation.objFacp.systemConfigData.inputOutput.nacs[0].typeCode.udtDefault.Length; iCounter++)
            {
                if (strSelectedText == SystemInformation.objFacp.systemConfigData.inputOutput.nacs[0].typeCode.udtDefault[iCounter].strDesc)
                {
                    // Matching is by text because "future" entries are skipped, so the combo index
                    // cannot be used as a udtDefault index.
                    SystemInformation.objFacp.systemConfigData.inputOutput.nacs[0].typeCode.strFeatureValueDesc = SystemInformation.objFacp.systemConfigData.inputOutput.nacs[0].typeCode.udtDefault[iCounter].strDesc;
                    SystemInformation.objFacp.systemConfigData.inputOutput.nacs[0].typeCode.strFeatureValue = SystemInformation.objFacp.systemConfigData.inputOutput.nacs[0].typeCode.udtDefault[iCounter].strVal;
                    SystemInformation.boolDataChange = true;
                }
            }
        }
        #endregion

        #region CheckNacTypeCode

        /// <summary>
        /// The sync type group is usable only for the two synced strobe type codes. SelectedItem
        /// must be set before this is called.
        /// </summary>
        private void CheckNacTypeCode()
        {
            // The comparison is exact and case-sensitive. A type code described with any other
            // spelling leaves the sync group locked.
            if (cmbNACTypeCode.SelectedItem.ToString() == "Synced Strobe" || cmbNACTypeCode.SelectedItem.ToString() == "Strobe Sil Sync")
            {
                grpSynchType.Enabled = true;
            }
            else
            {
                grpSynchType.Enabled = false;

            }
        }
        #endregion

        #region NACEnabledChecked

        /// <summary>
        /// Raised both by the user and by FillValues, which clears and re-checks the box so this
        /// handler runs on every load with the NAC enabled.
        /// </summary>
        private void chkNACEnabled_CheckedChanged(object sender, EventArgs e)
        {
            string strSelectedText = null;

            if (chkNACEnabled.Checked)
            {
                strSelectedText = "True";
                // EnableNAC runs before the store. It reads coding and canadianOption from the
                // stored data, not from this box's new state.
                EnableNAC();
            }
            else
            {
                strSelectedText = "False";
                DisableNAC();
            }

            // No break, so every entry with the matching description is written and the last match
            // wins.
            for (int iCounter = 0; iCounter < SystemInformation.objFacp.systemConfigData.inputOutput.nacs[0].nACEnabled.udtDefault.Length; iCounter++)
            {
                if (strSelectedText == SystemInformation.objFacp.systemConfigData.inputOutput.nacs[0].nACEnabled.udtDefault[iCounter].strDesc)
                {
                    SystemInformation.objFacp.systemConfigData.inputOutput.nacs[0].nACEnabled.strFeatureValueDesc = SystemInformation.objFacp.systemConfigData.inputOutput.nacs[0].nACEnabled.udtDefault[iCounter].strDesc;
                    SystemInformation.objFacp.systemConfigData.inputOutput.nacs[0].nACEnabled.strFeatureValue = SystemInformation.objFacp.systemConfigData.inputOutput.nacs[0].nACEnabled.udtDefault[iCounter].strVal;
                    SystemInformation.boolDataChange = true;
                }
            }
        }
        #endregion

        #region Texts

        /// <summary>
        /// Only the description is updated on each keystroke. The coded value and boolDataChange
        /// change only on leave, after validation.
        /// </summary>
        private void txtZone3_TextChanged(object sender, EventArgs e)
        {
            // Only a text of exactly one space is skipped. An emptied box writes an empty
            // description until Leave stores the validated value.
            if (txtZone3.Text != " ")
            {
                SystemInformation.objFacp.systemConfigData.inputOutput.nacs[0].zone3.strFeatureValueDesc = txtZone3.Text;
            }
        }

        private void txtZone4_TextChanged(object sender, EventArgs e)
        {
            if (txtZone4.Text != " ")
            {
                SystemInformation.objFacp.systemConfigData.inputOutput.nacs[0].zone4.strFeatureValueDesc = txtZone4.Text;
            }
        }

        private void txtZone5_TextChanged(object sender, EventArgs e)
        {
            if (txtZone5.Text != " ")
            {
                SystemInformation.objFacp.systemConfigData.inputOutput.nacs[0].zone5.strFeatureValueDesc = txtZone5.Text;
            }
        }
        /// <summary>
        /// This box has no TextChanged handler, so its description changes only here, after
        /// validation. An empty box is not turned into "0". It passes validation and is stored as
        /// an empty string.
        /// </summary>
        private void txtZone2_Leave(object sender, EventArgs e)
        {
            if (ValidateZoneValue(txtZone2))
                return;
            SystemInformation.objFacp.systemConfigData.inputOutput.nacs[0].zone2.strFeatureValueDesc = txtZone2.Text;
            SystemInformation.objFacp.systemConfigData.inputOutput.nacs[0].zone2.strFeatureValue = txtZone2.Text;
            SystemInformation.boolDataChange = true;

            // Appended only after a successful store, in the same way as the other zone boxes.
            arrNAC1.Add(txtZone2.Text);
        }


        #endregion

        #region Combos

        private void cmbNACAutoSilence_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Recorded before any branch, so a forced change below still leaves the text of the
            // user's original pick here until the re-entered call overwrites it.
            strNACSilence = cmbNACAutoSilence.SelectedItem.ToString();
            // Only 9050 panels apply the two-value Canadian rule. Every other panel goes straight
            // to the plain lookup at the bottom.
            if (SystemInformation.objFacp is Panel.Facp9050)
            {
                // The Canadian state is read from the 9050 system settings page's static checkbox,
                // not from the stored canadianOption value. That page must therefore have been
                // created first.
                if (uctrlSystemSettingsMS9050.chkCanadianOption_MS9050.Checked)
                {

                    
                    // With the Canadian option on this panel, only two auto-silence choices stay:
                    // index 0 and index 4, which must be "No Auto Silence" and "20 Minute Auto
                    // Silence" in udtDefault order. For example, picking index 2 is forced to
                    // index 4.
                    if (strNACSilence != "No Auto Silence" && strNACSilence != "20 Minute Auto Silence")
                    {
                        if (cmbNACAutoSilence.SelectedIndex != 0)
                        {
                            // Changing SelectedIndex re-enters this handler. The second pass sees
                            // the 20-minute text and goes through the else branch below, which
                            // writes the data.
                            cmbNACAutoSilence.SelectedIndex = 4;//20 Minutes Auto Silence
                            // After the re-entered call returns, this lookup runs again on the
                            // same 20-minute text, so the same values are written a second time.
                            String strSelectedText = cmbNACAutoSilence.SelectedItem.ToString();
                            for (int iCounter = 0; iCounter < SystemInformation.objFacp.systemConfigData.inputOutput.nacs[0].autoSilence.udtDefault.Length; iCounter++)
                            {
                                if (strSelectedText == SystemInformation.objFacp.systemConfigData.inputOutput.nacs[0].autoSilence.udtDefault[iCounter].strDesc)
                                {
                                    SystemInformation.objFacp.systemConfigData.inputOutput.nacs[0].autoSilence.strFeatureValueDesc = SystemInformation.objFacp.systemConfigData.inputOutput.nacs[0].autoSilence.udtDefault[iCounter].strDesc;
                                    SystemInformation.objFacp.systemConfigData.inputOutput.nacs[0].autoSilence.strFeatureValue = SystemInformation.objFacp.systemConfigData.inputOutput.nacs[0].autoSilence.udtDefault[iCounter].strVal;
                                    SystemInformation.boolDataChange = true;
                                }
                            }
                        }
                    }
                    else
                    {
                        if (strNACSilence == "20 Minute Auto Silence")
                        {

                            // The index already equals 4 on this path. Assigning an unchanged
                            // SelectedIndex raises no event, so the handler does not re-enter
                            // here.
                            cmbNACAutoSilence.SelectedIndex = 4; //20 Minutes Auto Silence
                            String strSelectedText = cmbNACAutoSilence.SelectedItem.ToString();
                            for (int iCounter = 0; iCounter < SystemInformation.objFacp.systemConfigData.inputOutput.nacs[0].autoSilence.udtDefault.Length; iCounter++)
                            {
                                if (strSelectedText == SystemInformation.objFacp.systemConfigData.inputOutput.nacs[0].autoSilence.udtDefault[iCounter].strDesc)
                                {
                                    SystemInformation.objFacp.systemConfigData.inputOutput.nacs[0].autoSilence.strFeatureValueDesc = SystemInformation.objFacp.systemConfigData.inputOutput.nacs[0].autoSilence.udtDefault[iCounter].strDesc;
                                    SystemInformation.objFacp.systemConfigData.inputOutput.nacs[0].autoSilence.strFeatureValue = SystemInformation.objFacp.systemConfigData.inputOutput.nacs[0].autoSilence.udtDefault[iCounter].strVal;
                                    SystemInformation.boolDataChange = true;
                                }
                            }
                        }
                        else if (strNACSilence == "No Auto Silence")
                        {
                            // Same as above for index 0. This leaves the selection where it is and
                            // only stores the "No Auto Silence" values.
                            cmbNACAutoSilence.SelectedIndex = 0; //No Auto Silence
                            String strSelectedText = cmbNACAutoSilence.SelectedItem.ToString();
                            for (int iCounter = 0; iCounter < SystemInformation.objFacp.systemConfigData.inputOutput.nacs[0].autoSilence.udtDefault.Length; iCounter++)
                            {
                                if (strSelectedText == SystemInformation.objFacp.systemConfigData.inputOutput.nacs[0].autoSilence.udtDefault[iCounter].strDesc)
                                {
                                    SystemInformation.objFacp.systemConfigData.inputOutput.nacs[0].autoSilence.strFeatureValueDesc = SystemInformation.objFacp.systemConfigData.inputOutput.nacs[0].autoSilence.udtDefault[iCounter].strDesc;
                                    SystemInformation.objFacp.systemConfigData.inputOutput.nacs[0].autoSilence.strFeatureValue = SystemInformation.objFacp.systemConfigData.inputOutput.nacs[0].autoSilence.udtDefault[iCounter].strVal;
                                    SystemInformation.boolDataChange = true;
                                }
                            }
                        }
                    }
                }

                else
                {
                    // The Canadian option is off on a 9050 panel, so any choice is stored by plain
                    // description lookup.
                    String strSelectedText = cmbNACAutoSilence.SelectedItem.ToString();
                    for (int iCounter = 0; iCounter < SystemInformation.objFacp.systemConfigData.inputOutput.nacs[0].autoSilence.udtDefault.Length; iCounter++)
                    {
                        if (strSelectedText == SystemInformation.objFacp.systemConfigData.inputOutput.nacs[0].autoSilence.udtDefault[iCounter].strDesc)
                        {
                            SystemInformation.objFacp.systemConfigData.inputOutput.nacs[0].autoSilence.strFeatureValueDesc = SystemInformation.objFacp.systemConfigData.inputOutput.nacs[0].autoSilence.udtDefault[iCounter].strDesc;
                            SystemInformation.objFacp.systemConfigData.inputOutput.nacs[0].autoSilence.strFeatureValue = SystemInformation.objFacp.systemConfigData.inputOutput.nacs[0].autoSilence.udtDefault[iCounter].strVal;
                            SystemInformation.boolDataChange = true;
                        }
                    }
                }
            }

            else
            {
                // The plain lookup for every panel type other than 9050. There is no break, so the
                // last matching entry wins.
                String strSelectedText = cmbNACAutoSilence.SelectedItem.ToString();
                for (int iCounter = 0; iCounter < SystemInformation.objFacp.systemConfigData.inputOutput.nacs[0].autoSilence.udtDefault.Length; iCounter++)
                {
                    if (strSelectedText == SystemInformation.objFacp.systemConfigData.inputOutput.nacs[0].autoSilence.udtDefault[iCounter].strDesc)
                    {
                        SystemInformation.objFacp.systemConfigData.inputOutput.nacs[0].autoSilence.strFeatureValueDesc = SystemInformation.objFacp.systemConfigData.inputOutput.nacs[0].autoSilence.udtDefault[iCounter].strDesc;
                        SystemInformation.objFacp.systemConfigData.inputOutput.nacs[0].autoSilence.strFeatureValue = SystemInformation.objFacp.systemConfigData.inputOutput.nacs[0].autoSilence.udtDefault[iCounter].strVal;
                        SystemInformation.boolDataChange = true;
                    }
                }

            }
        }

        private void cmbNACCoding_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The coding is stored first so the "5"/"6" test below reads the coded value of the
            // new choice, not the old one.
            string strSelectedText = cmbNACCoding.SelectedItem.ToString();
            for (int iCounter = 0; iCounter < SystemInformation.objFacp.systemConfigData.inputOutput.nacs[0].coding.udtDefault.Length; iCounter++)
            {
                if (strSelectedText == SystemInformation.objFacp.systemConfigData.inputOutput.nacs[0].coding.udtDefault[iCounter].strDesc)
                {
                    SystemInformation.objFacp.systemConfigData.inputOutput.nacs[0].coding.strFeatureValueDesc = SystemInformation.objFacp.systemConfigData.inputOutput.nacs[0].coding.udtDefault[iCounter].strDesc;
                    SystemInformation.objFacp.systemConfigData.inputOutput.nacs[0].coding.strFeatureValue = SystemInformation.objFacp.systemConfigData.inputOutput.nacs[0].coding.udtDefault[iCounter].strVal;
                    SystemInformation.boolDataChange = true;
                }
            }
            // For coding values "5" and "6", silence inhibit is forced on and fixed at 300
            // seconds, and both of its controls are locked.
            if (SystemInformation.objFacp.systemConfigData.inputOutput.nacs[0].coding.strFeatureValue == "5" || SystemInformation.objFacp.systemConfigData.inputOutput.nacs[0].coding.strFeatureValue == "6")
            {
                    chkNAC1MinuteSilenceableEnabled.Enabled = false;
                    // Checking the box raises its own handler, which may enable the time box or
                    // rewrite it. The textbox lock below must come after this line so it wins.
                    chkNAC1MinuteSilenceableEnabled.Checked = true;

                    textBoxNAC1SilenceInhibitTime.Enabled = false;
                    // Setting Text does not raise the box's Leave handler, so the 0-300 check is
                    // skipped. The value is fixed and within range anyway.
                    textBoxNAC1SilenceInhibitTime.Text = "300";
                    // Written directly rather than through the udtDefault lookup, so "1" must be
                    // the stored value for an enabled inhibit.
                    SystemInformation.objFacp.systemConfigData.inputOutput.nacs[0].oneminuteSilenceInhibit.strFeatureValue = "1";
                    SystemInformation.objFacp.systemConfigData.inputOutput.nacs[0].oneminuteSilenceInhibit.strFeatureValueDesc = "True";
                    // The time is copied from the box just set, so both fields become "300", the
                    // same as in the non-Canadian path of CanadianValue.
                    SystemInformation.objFacp.systemConfigData.inputOutput.nacs[0].SilenceInhibitTime.strFeatureValue = textBoxNAC1SilenceInhibitTime.Text;
                    SystemInformation.objFacp.systemConfigData.inputOutput.nacs[0].SilenceInhibitTime.strFeatureValueDesc = textBoxNAC1SilenceInhibitTime.Text;
                    SystemInformation.boolDataChange = true;

            }
            else
            {
                chkNAC1MinuteSilenceableEnabled.Enabled = true;
                // Outside coding values "5" and "6", the inhibit box is unlocked again. The time
                // box is unlocked only under the Canadian option with inhibit checked.
                if (uctrlSystemSettings.bCanadianOption && chkNAC1MinuteSilenceableEnabled.Checked)
                {
                    // Here the Canadian state comes from a static flag on the system settings
                    // page, while the inhibit handler reads the stored canadianOption value.
                    textBoxNAC1SilenceInhibitTime.Enabled = true;
                }

            }
        }

        #endregion

        #region Synchronization Types

        private void rdbSystemSensor_CheckedChanged(object sender, EventArgs e)
        {
            // Each handler passes a hard-coded description. Renaming an entry in udtDefault
            // without changing this string means the choice is never stored.
            string strSelectedText = "System Sensor";
            if (rdbSystemSensor.Checked)
            {
                synchTypeToFacp(strSelectedText);
            }
        }

        private void rdbWheelock_CheckedChanged(object sender, EventArgs e)
        {
            string strSelectedText = "Wheelock";
            if (rdbWheelock.Checked)
            {
                synchTypeToFacp(strSelectedText);
            }
        }

        private void rdbGentex_CheckedChanged(object sender, EventArgs e)
        {
            string strSelectedText = "Gentex";
            if (rdbGentex.Checked)
            {
                synchTypeToFacp(strSelectedText);
            }

        }

        /// <summary>
        /// Shared by the three sync radio buttons. Only the button that became checked calls this,
        /// so unchecking the previous one writes nothing.
        /// </summary>
        private void synchTypeToFacp(string strSelectedText)
        {
            // No break, so the stored value comes from the last udtDefault entry whose strDesc
            // matches.
            for (int iCounter = 0; iCounter < SystemInformation.objFacp.systemConfigData.inputOutput.nacs[0].synchronizationType.udtDefault.Length; iCounter++)
            {
                if (strSelectedText == SystemInformation.objFacp.systemConfigData.inputOutput.nacs[0].synchronizationType.udtDefault[iCounter].strDesc)
                {
                    SystemInformation.objFacp.systemConfigData.inputOutput.nacs[0].synchronizationType.strFeatureValueDesc = SystemInformation.objFacp.systemConfigData.inputOutput.nacs[0].synchronizationType.udtDefault[iCounter].strDesc;
                    SystemInformation.objFacp.systemConfigData.inputOutput.nacs[0].synchronizationType.strFeatureValue = SystemInformation.objFacp.systemConfigData.inputOutput.nacs[0].synchronizationType.udtDefault[iCounter].strVal;
                    SystemInformation.boolDataChange = true;
                }
            }
        }

        #endregion

        #region NAC1 - 1 Minute Silence Inhibit on Change

        /// <summary>
        /// Raised by the user, by FillValues, and by the coding handler when it forces inhibit on.
        /// The propagation and time rules below therefore run in all three cases.
        /// </summary>
        private void chkNAC1MinuteSilenceableEnabled_CheckedChanged(object sender, EventArgs e)
        {
            string strSelectedText = null;

            if (chkNAC1MinuteSilenceableEnabled.Checked)
            {
                strSelectedText = "True";
            }
            else
            {
                strSelectedText = "False";
            }
            for (int iCounter = 0; iCounter < SystemInformation.objFacp.systemConfigData.inputOutput.nacs[0].oneminuteSilenceInhibit.udtDefault.Length; iCounter++)
            {
                if (strSelectedText == SystemInformation.objFacp.systemConfigData.inputOutput.nacs[0].oneminuteSilenceInhibit.udtDefault[iCounter].strDesc)
                {
                    SystemInformation.objFacp.systemConfigData.inputOutput.nacs[0].oneminuteSilenceInhibit.strFeatureValueDesc = SystemInformation.objFacp.systemConfigData.inputOutput.nacs[0].oneminuteSilenceInhibit.udtDefault[iCounter].strDesc;
                    SystemInformation.objFacp.systemConfigData.inputOutput.nacs[0].oneminuteSilenceInhibit.strFeatureValue = SystemInformation.objFacp.systemConfigData.inputOutput.nacs[0].oneminuteSilenceInhibit.udtDefault[iCounter].strVal;
                    SystemInformation.boolDataChange = true;
                    // Unlike the other lookups, this one stops at the first match, so a duplicated
                    // description keeps the first entry's coded value.
                    break;
                }
            }
            // On this panel with the Canadian option, silence inhibit is global. NAC 2 to 4 follow
            // this box, and their own handlers run as each one is set.
            if (SystemInformation.objFacp is Panel.Facp9200)
            {
                // The Canadian state for 9200 panels comes from a static flag. The following lines
                // set static checkboxes owned by the NAC 2, 3 and 4 page types, so those pages
                // must have been created.
                if (uctrlSystemSettings.bCanadianOption)
                {
                    if (chkNAC1MinuteSilenceableEnabled.Checked)
                    {
                        // Each assignment runs that page's own handler in a nested call only if
                        // its state actually changes, before this handler reaches the time rules.
                        uctrlNAC2.chkNAC2MinuteSilenceInhibitEnabled.Checked = true;
                        uctrlNAC3.chk3MinuteSilenceInhibitEnabled.Checked = true;
                        uctrlNAC4.chkNAC4MinuteSilenceInhibitEnabled.Checked = true;

                    }
                    else
                    {
                        uctrlNAC2.chkNAC2MinuteSilenceInhibitEnabled.Checked = false;
                        uctrlNAC3.chk3MinuteSilenceInhibitEnabled.Checked = false;
                        uctrlNAC4.chkNAC4MinuteSilenceInhibitEnabled.Checked = false;
                    }
                }
            }
            // On this panel with the Canadian option, only NAC 2 follows this box.
            if (SystemInformation.objFacp is Panel.Facp9050)
            {
                // For 9050 panels the Canadian state is read from that page's static checkbox, and
                // only NAC 2 is linked.
                if (uctrlSystemSettingsMS9050.chkCanadianOption_MS9050.Checked)
                {
                    if (chkNAC1MinuteSilenceableEnabled.Checked)
                    {
                        uctrlNAC2.chkNAC2MinuteSilenceInhibitEnabled.Checked = true;

                    }
                    else
                    {
                        uctrlNAC2.chkNAC2MinuteSilenceInhibitEnabled.Checked = false;
                    }
                }

            }



            // Silence inhibit time rules come from the stored Canadian flag. Enabled with Canadian
            // "1" means the time is editable. Enabled with Canadian "0" means it is fixed at 300.
            // When inhibit is off, the box is locked and its value kept. With any other Canadian
            // value, the box state is left unchanged.
            if (SystemInformation.objFacp.systemConfigData.inputOutput.nacs[0].oneminuteSilenceInhibit.strFeatureValue == "1" && SystemInformation.objFacp.systemConfigData.generalSystemSettings.canadianOption.strFeatureValue == "1")
            {
                // The stored inhibit value tested here was written by the loop above. This branch
                // is reached only if udtDefault maps "True" to the coded value "1".
                textBoxNAC1SilenceInhibitTime.Enabled = true;
            }
            else if (SystemInformation.objFacp.systemConfigData.inputOutput.nacs[0].oneminuteSilenceInhibit.strFeatureValue == "1" && SystemInformation.objFacp.systemConfigData.generalSystemSettings.canadianOption.strFeatureValue == "0")
            {
                textBoxNAC1SilenceInhibitTime.Enabled = false;
                // Non-Canadian inhibit always resets to 300 seconds, even if the user had entered
                // a different time before.
                SystemInformation.objFacp.systemConfigData.inputOutput.nacs[0].SilenceInhibitTime.strFeatureValue = "300";
                SystemInformation.objFacp.systemConfigData.inputOutput.nacs[0].SilenceInhibitTime.strFeatureValueDesc = "300";
                textBoxNAC1SilenceInhibitTime.Text = SystemInformation.objFacp.systemConfigData.inputOutput.nacs[0].SilenceInhibitTime.strFeatureValueDesc;
                // Set whenever this branch runs, including when FillValues loads an inhibit that
                // was already on.
                SystemInformation.boolDataChange = true;
            }
            else if(!chkNAC1MinuteSilenceableEnabled.Checked)
            {
                textBoxNAC1SilenceInhibitTime.Enabled = false;
            }
        }

        #endregion

        #region Transparency

        /// <summary>
        /// Enter handlers only update the shared context help box. They change no panel data.
        /// </summary>
        private void chkNACEnabled_Enter(object sender, EventArgs e)
        {
            // Context help texts come from the shared message list by fixed index. The index must
            // stay in step with that list.
            SystemInformation.txtContextHelp.Text = Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.arlMessages[149].ToString();
        }

        private void grpZones_Enter(object sender, EventArgs e)
        {
            SystemInformation.txtContextHelp.Text = Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.arlMessages[156].ToString();
        }

        private void chkNAC1MinuteSilenceableEnabled_Enter(object sender, EventArgs e)
        {
            // 9600 panels get the base help text alone, matching the inhibit handler, which links
            // NAC pages only on 9200 and 9050 panels.
            if (SystemInformation.objFacp is Panel.Facp9600)
            {
                // On other panels, the help adds that silence inhibit is global under the Canadian
                // option, which the CheckedChanged handler enforces.
                SystemInformation.txtContextHelp.Text = Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.arlMessages[150].ToString();
            }    
            else
            SystemInformation.txtContextHelp.Text = Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.arlMessages[150].ToString() + " If the Canadian option is enabled the silence inhibit for the NAC is a global option.";
        }

        private void chkNACSilenceable_Enter(object sender, EventArgs e)
        {
            // Each Enter handler reads one fixed entry from the shared message list.
            SystemInformation.txtContextHelp.Text = Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.arlMessages[151].ToString();
        }

        private void cmbNACAutoSilence_Enter(object sender, EventArgs e)
        {
            // The help text states the two-value auto-silence rule enforced in the
            // SelectedIndexChanged handler.
            SystemInformation.txtContextHelp.Text = Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.arlMessages[152].ToString() +  " The Auto Silence Feature will switch between two values when Canadian option is ON."+
            " It will switch between No Auto Silence and Twenty Minute Auto Silence.";
        }

        private void cmbNACCoding_Enter(object sender, EventArgs e)
        {
            SystemInformation.txtContextHelp.Text = Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.arlMessages[153].ToString();
        }

        private void cmbNACTypeCode_Enter(object sender, EventArgs e)
        {
            SystemInformation.txtContextHelp.Text = Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.arlMessages[154].ToString();
        }

        private void grpSynchType_Enter(object sender, EventArgs e)
        {
            SystemInformation.txtContextHelp.Text = Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.arlMessages[155].ToString();
        }

        #endregion

        #region NAC1-Leave_Events

        private void txtZone3_Leave(object sender, EventArgs e)
        {
            if (ValidateZoneValue(txtZone3))
                return;
            SystemInformation.objFacp.systemConfigData.inputOutput.nacs[0].zone3.strFeatureValueDesc = txtZone3.Text;
            SystemInformation.objFacp.systemConfigData.inputOutput.nacs[0].zone3.strFeatureValue = txtZone3.Text;
            SystemInformation.boolDataChange = true;

            // Appended only after the value passed validation and was stored.
            arrNAC1.Add(txtZone3.Text);
        }
        #endregion

        /// <summary>
        /// Returns true when the value is rejected. The box is then cleared and the caller skips
        /// the write. 9050 and ES50 accept 0 to 49, and 9900 and ES1000 accept 0 to 255. Other panels rely on
        /// the two-character limit, which caps input at 99.
        /// </summary>
        private bool ValidateZoneValue(TextBox textBox)
        {
            // Only the 9050/ES50 and 9900/ES1000 groups are range-checked. Any other panel type
            // always returns false.
            if (SystemInformation.objFacp is Panel.Facp9050 || SystemInformation.objFacp is Panel.FacpES50)
            {
                // An empty box skips the conversion and is accepted. The first zone box turns
                // empty into "0" before this call, and the others store an empty string.
                if (textBox.Text.Length > 0)
                {
                    // Input is limited to digits with MaxLength 2 or 3, so at most "999" reaches
                    // this conversion.
                    int iZone = Convert.ToInt32(textBox.Text);

                    // For example, "49" is accepted and "50" is cleared and rejected.
                    if (iZone > 49 || iZone < 0)
                    {
                        textBox.Text = "";
                        return true;
                    }
                }
            }
            else if (SystemInformation.objFacp is Panel.Facp9900 || SystemInformation.objFacp is Panel.FacpES1000)
            {
                if (textBox.Text.Length > 0)
                {
                    // For example, "255" is accepted and "300" is cleared and rejected.
                    int iZone = Convert.ToInt32(textBox.Text);

                    if (iZone > 255 || iZone < 0)
                    {
                        textBox.Text = "";
                        return true;
                    }
                }
            }
            // Reaching here means the value is accepted, or the panel type has no range check
            // here.
            return false;
        }

        #region txtZone4_Leave

        private void txtZone4_Leave(object sender, EventArgs e)
        {
            // A rejected value has already been cleared by ValidateZoneValue, so the return skips
            // the store and the flag.
            if (ValidateZoneValue(txtZone4))
                return;
            SystemInformation.objFacp.systemConfigData.inputOutput.nacs[0].zone4.strFeatureValueDesc = txtZone4.Text;
            SystemInformation.objFacp.systemConfigData.inputOutput.nacs[0].zone4.strFeatureValue = txtZone4.Text;
            SystemInformation.boolDataChange = true;

            arrNAC1.Add(txtZone4.Text);
        }
        #endregion

        #region txtZone5_Leave

        private void txtZone5_Leave(object sender, EventArgs e)
        {
            // Same check and store as the other zone boxes, for zone5 of nacs[0].
            if (ValidateZoneValue(txtZone5))
                return;
            SystemInformation.objFacp.systemConfigData.inputOutput.nacs[0].zone5.strFeatureValueDesc = txtZone5.Text;
            SystemInformation.objFacp.systemConfigData.inputOutput.nacs[0].zone5.strFeatureValue = txtZone5.Text;
            SystemInformation.boolDataChange = true;

            arrNAC1.Add(txtZone5.Text);
        }
        #endregion

        #region ResolutionHelper

        /// <summary>
        /// Moves the zone boxes right by 10 pixels and widens the group to match. The shift adds up
        /// on every call.
        /// </summary>
        public void ResolutionHelper()
        {
            txtZone1.SetBounds(txtZone1.Location.X + 10, txtZone1.Location.Y, txtZone1.Width, txtZone1.Height);
            txtZone2.SetBounds(txtZone2.Location.X + 10, txtZone2.Location.Y, txtZone2.Width, txtZone2.Height);
            txtZone3.SetBounds(txtZone3.Location.X + 10, txtZone3.Location.Y, txtZone3.Width, txtZone3.Height);
            txtZone4.SetBounds(txtZone4.Location.X + 10, txtZone4.Location.Y, txtZone4.Width, txtZone4.Height);
            txtZone5.SetBounds(txtZone5.Location.X + 10, txtZone5.Location.Y, txtZone5.Width, txtZone5.Height);
            // The group is widened by the same 10 pixels so the shifted boxes still fit inside it.
            grpZones.Width = grpZones.Width + 10;
        }

        /// <summary>
        /// Moves the zone boxes right by 8 pixels. The shift adds up on every call.
        /// </summary>
        public void checkDPI()
        {
            //Zones Location
            txtZone1.SetBounds(txtZone1.Location.X + 8, txtZone1.Location.Y, txtZone1.Width, txtZone1.Height);
            // Unlike ResolutionHelper, grpZones keeps its width here.
            txtZone2.SetBounds(txtZone2.Location.X + 8, txtZone2.Location.Y, txtZone2.Width, txtZone2.Height);
            txtZone3.SetBounds(txtZone3.Location.X + 8, txtZone3.Location.Y, txtZone3.Width, txtZone3.Height);
            txtZone4.SetBounds(txtZone4.Location.X + 8, txtZone4.Location.Y, txtZone4.Width, txtZone4.Height);
            txtZone5.SetBounds(txtZone5.Location.X + 8, txtZone5.Location.Y, txtZone5.Width, txtZone5.Height);

        }
        #endregion

        #region DisableNAC

        /// <summary>
        /// Locks every feature control while the NAC is disabled. Stored values are kept.
        /// </summary>
        private void DisableNAC()
        {
            // Only the Enabled flags change. No Checked value or stored feature is modified, so
            // re-enabling the NAC restores the same choices.
            chkNAC1MinuteSilenceableEnabled.Enabled = false;
            chkNACSilenceable.Enabled = false;
            cmbNACAutoSilence.Enabled = false;
            cmbNACCoding.Enabled = false;
            cmbNACTypeCode.Enabled = false;
            grpZones.Enabled = false;
            chkMNSOverride.Enabled = false;
            chkNAC1MNSActivate.Enabled = false;
            chkWalktest.Enabled = false;

            // Locking the sync group here means EnableNAC must call CheckNacTypeCode to decide
            // again whether it should be usable.
            if (grpSynchType.Enabled)
            {
                grpSynchType.Enabled = false;

            }
        }
        #endregion

        #region EnableNAC

        /// <summary>
        /// Auto silence stays locked unless the NAC is silenceable, silence inhibit stays locked for
        /// coding "5" and "6" (cmbNACCoding's handler locks it), the MNS boxes stay locked with the
        /// Canadian option on, and the sync group follows the type code. The silence inhibit time
        /// box is not touched here or in DisableNAC.
        /// </summary>
        private void EnableNAC()
        {
            // Mirrors the coding handler's lock. For example, a stored coding "6" keeps the
            // inhibit box locked after the NAC is re-enabled.
            chkNAC1MinuteSilenceableEnabled.Enabled = SystemInformation.objFacp.systemConfigData.inputOutput.nacs[0].coding.strFeatureValue != "5" && SystemInformation.objFacp.systemConfigData.inputOutput.nacs[0].coding.strFeatureValue != "6";
            chkNACSilenceable.Enabled = true;
            cmbNACCoding.Enabled = true;

            cmbNACTypeCode.Enabled = true;
            grpZones.Enabled = true;
            // A stored canadianOption of "1" keeps both MNS boxes locked, the same as
            // CanadianValue. Any other value unlocks them.
            chkMNSOverride.Enabled = SystemInformation.objFacp.systemConfigData.generalSystemSettings.canadianOption.strFeatureValue != "1";
            chkNAC1MNSActivate.Enabled = SystemInformation.objFacp.systemConfigData.generalSystemSettings.canadianOption.strFeatureValue != "1";
            chkWalktest.Enabled = true;
            if (chkNACSilenceable.Checked)
            {
                cmbNACAutoSilence.Enabled = true;
            }
            else
            {
                cmbNACAutoSilence.Enabled = false;
            }

            // Needs a selected type code. The sync group is usable only for the two synced strobe
            // descriptions.
            CheckNacTypeCode();

        }
        #endregion

        public int NACSimulation()
        {
            return 0;
        }

        #region fileExists

        /// <summary>
        /// Returns 0 if the file exists and -1 otherwise.
        /// </summary>
        private int fileExists(string strFileName)
        {
            // Uses FileInfo.Exists, which reports false rather than throwing when the file is
            // missing.
            System.IO.FileInfo objFileName = new System.IO.FileInfo(strFileName);
            if (objFileName.Exists)
                return 0;
            else
                return -1;
        }
        #endregion

        /// <summary>
        /// Opens the help topic for the current panel type. A missing help file shows a warning and
        /// opens nothing. Any exception from the help call is ignored.
        /// </summary>
        private void btnPrevious_HelpRequested(object sender, System.Windows.Forms.HelpEventArgs hlpevent)
        {
            try
            {
                // Each supported panel type has its own help file and topic. A panel type not
                // listed here opens no help at all.
                if (SystemInformation.objFacp is Panel.Facp9200)
                {
                    // Repaints before the file check so a message box does not open over a
                    // half-drawn page.
                    this.Refresh();
                    int iReturn = fileExists(Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.strStaticHelpFile9200);
                    if (iReturn == -1)
                    {
                        MessageBox.Show(strMessage, "FS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    
                    // The topic ID is the numeric value of a help enum member, converted to a
                    // string for ShowHelp.
                    System.Windows.Forms.Help.ShowHelp(this, Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.strStaticHelpFile9200, HelpNavigator.TopicId, Convert.ToInt32(HelpIds9200.HelpID.NAC).ToString());
                }
                else if (SystemInformation.objFacp is Panel.FacpES200)
                {
                    this.Refresh();
                    int iReturn = fileExists(Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.strStaticHelpFileES200);
                    if (iReturn == -1)
                    {
                        MessageBox.Show(strMessage, "FS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    // ES200 and ES50 panels share the 9200 enum's NACs topic number, each within
                    // its own help file.
                    System.Windows.Forms.Help.ShowHelp(this, Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.strStaticHelpFileES200, HelpNavigator.TopicId, Convert.ToInt32(HelpIds9200.HelpID.NACs).ToString());
                }
                else if (SystemInformation.objFacp is Panel.FacpES50)
                {
                    this.Refresh();
                    int iReturn = fileExists(Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.strStaticHelpFileES50);
                    if (iReturn == -1)
                    {
                        MessageBox.Show(strMessage, "FS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    System.Windows.Forms.Help.ShowHelp(this, Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.strStaticHelpFileES50, HelpNavigator.TopicId, Convert.ToInt32(HelpIds9200.HelpID.NACs).ToString());
                }
                else if (SystemInformation.objFacp is Panel.Facp9600)
                {
                    this.Refresh();
                    int iReturn = fileExists(Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.strStaticHelpFile9600);
                    if (iReturn == -1)
                    {
                        MessageBox.Show(strMessage, "FS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    // This panel type uses a different topic ID from the others.
                    System.Windows.Forms.Help.ShowHelp(this, Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.strStaticHelpFile9600, HelpNavigator.TopicId, Convert.ToInt32(HelpIDs9600.HelpID.Relays_Zones1).ToString());
                }

                else if (SystemInformation.objFacp is Panel.Facp9050)
                {
                    this.Refresh();
                    int iReturn = fileExists(Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.strStaticHelpFile9050);
                    if (iReturn == -1)
                    {
                        MessageBox.Show(strMessage, "FS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    // 9050 panels use their own help enum's NACs member.
                    System.Windows.Forms.Help.ShowHelp(this, Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.strStaticHelpFile9050, HelpNavigator.TopicId, Convert.ToInt32(HelpIDs9050.HelpID.NACs).ToString());
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// MNS Activate and MNS Override exclude each other. Checking one clears and locks the
        /// other, and unchecking it unlocks the other again.
        /// </summary>
        private void chkNAC1MNSActivate_CheckedChanged(object sender, EventArgs e)
        {
            // Raised by the user, by FillValues, by CanadianValue when it clears the box, and by
            // the Override handler when it clears this box.
            String strSelectedText = null;
            if (!chkNAC1MNSActivate.Checked)
            {
                strSelectedText = "False";
                chkMNSOverride.Enabled = true;
            }
            else
            {
                strSelectedText = "True";
                chkMNSOverride.Enabled = false;
                // Clearing Override raises its handler, which stores "False" for Override.
                chkMNSOverride.Checked = false;
            }
            // No break. The last entry whose description matches "True" or "False" gives the
            // stored coded value.
            for (int iCounter = 0; iCounter < SystemInformation.objFacp.systemConfigData.inputOutput.nacs[0].nACMNSActivate.udtDefault.Length; iCounter++)
            {
                if (strSelectedText == SystemInformation.objFacp.systemConfigData.inputOutput.nacs[0].nACMNSActivate.udtDefault[iCounter].strDesc)
                {
                    SystemInformation.objFacp.systemConfigData.inputOutput.nacs[0].nACMNSActivate.strFeatureValueDesc = SystemInformation.objFacp.systemConfigData.inputOutput.nacs[0].nACMNSActivate.udtDefault[iCounter].strDesc;
                    SystemInformation.objFacp.systemConfigData.inputOutput.nacs[0].nACMNSActivate.strFeatureValue = SystemInformation.objFacp.systemConfigData.inputOutput.nacs[0].nACMNSActivate.udtDefault[iCounter].strVal;
                    SystemInformation.boolDataChange = true;
                }
            }
        }

        /// <summary>
        /// Mirror of the Activate handler, with the roles swapped. Each handler clears the other
        /// box only when it becomes checked, so the two cannot both end up checked.
        /// </summary>
        private void chkMNSOverride_CheckedChanged(object sender, EventArgs e)
        {
            String strSelectedText = null;
            // Unchecking unlocks Activate even when the Canadian option is on, which EnableNAC and
            // CanadianValue otherwise keep locked.
            if (!chkMNSOverride.Checked)
            {
                strSelectedText = "False";
                chkNAC1MNSActivate.Enabled = true;
            }
            else
            {
                strSelectedText = "True";
                chkNAC1MNSActivate.Enabled = false;
                // Clearing Activate raises its handler, which stores "False" for Activate.
                chkNAC1MNSActivate.Checked = false;
            }
            for (int iCounter = 0; iCounter < SystemInformation.objFacp.systemConfigData.inputOutput.nacs[0].nACMNSOverride.udtDefault.Length; iCounter++)
            {
                if (strSelectedText == SystemInformation.objFacp.systemConfigData.inputOutput.nacs[0].nACMNSOverride.udtDefault[iCounter].strDesc)
                {
                    SystemInformation.objFacp.systemConfigData.inputOutput.nacs[0].nACMNSOverride.strFeatureValueDesc = SystemInformation.objFacp.systemConfigData.inputOutput.nacs[0].nACMNSOverride.udtDefault[iCounter].strDesc;
                    SystemInformation.objFacp.systemConfigData.inputOutput.nacs[0].nACMNSOverride.strFeatureValue = SystemInformation.objFacp.systemConfigData.inputOutput.nacs[0].nACMNSOverride.udtDefault[iCounter].strVal;
                    SystemInformation.boolDataChange = true;
                }
            }
        }
        private void chkMNSOverride_Enter(object sender, EventArgs e)
        {
            // Help entries for the two MNS boxes come from the same shared list as the other Enter
            // handlers.
            SystemInformation.txtContextHelp.Text = Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.arlMessages[198].ToString();
        }

        private void chkNAC1MNSActivate_Enter(object sender, EventArgs e)
        {
            SystemInformation.txtContextHelp.Text = Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.arlMessages[199].ToString();
        }

        #region Walktest

        /// <summary>
        /// Written directly as "True"/"1" and "False"/"0", not through udtDefault. Every panel
        /// hides this box in FillControls.
        /// </summary>
        private void chkWalktest_CheckedChanged(object sender, EventArgs e)
        {
            // FillValues can check this box for some panels even though it is hidden, and that
            // writes the same value back.
            if (chkWalktest.Checked)
            {
                SystemInformation.objFacp.systemConfigData.inputOutput.nacs[0].nacWalktest.strFeatureValueDesc = "True";
                SystemInformation.objFacp.systemConfigData.inputOutput.nacs[0].nacWalktest.strFeatureValue = "1";

            }
            else
            {
                SystemInformation.objFacp.systemConfigData.inputOutput.nacs[0].nacWalktest.strFeatureValueDesc = "False";
                SystemInformation.objFacp.systemConfigData.inputOutput.nacs[0].nacWalktest.strFeatureValue = "0";

            }
            // Set on every change, whichever branch ran.
            SystemInformation.boolDataChange = true;

        }

        #endregion

        #region Windows Forms Designer
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Frees the designer container. The child controls are released by base.Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        /// <summary>
        /// Creates and lays out every control and wires all handlers. The zone boxes get MaxLength
        /// 2 and disabled shortcuts, the first zone box starts at "0", the time box starts disabled
        /// and walktest starts hidden. The two static controls are assigned without "this", so each
        /// construction replaces them for every instance.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtZone5 = new System.Windows.Forms.TextBox();
            this.txtZone4 = new System.Windows.Forms.TextBox();
            this.txtZone3 = new System.Windows.Forms.TextBox();
            this.txtZone2 = new System.Windows.Forms.TextBox();
            this.txtZone1 = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.rdbSystemSensor = new System.Windows.Forms.RadioButton();
            this.grpSynchType = new System.Windows.Forms.GroupBox();
            this.rdbGentex = new System.Windows.Forms.RadioButton();
            this.rdbWheelock = new System.Windows.Forms.RadioButton();
            this.grpZones = new System.Windows.Forms.GroupBox();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label9 = new System.Windows.Forms.Label();
            this.textBoxNAC1SilenceInhibitTime = new System.Windows.Forms.TextBox();
            this.labelNAC1SilenceInhibitTime = new System.Windows.Forms.Label();
            this.chkWalktest = new System.Windows.Forms.CheckBox();
            this.chkNAC1MNSActivate = new System.Windows.Forms.CheckBox();
            this.chkMNSOverride = new System.Windows.Forms.CheckBox();
            this.cmbNACTypeCode = new System.Windows.Forms.ComboBox();
            this.chkNACSilenceable = new System.Windows.Forms.CheckBox();
            chkNAC1MinuteSilenceableEnabled = new System.Windows.Forms.CheckBox();
            this.cmbNACCoding = new System.Windows.Forms.ComboBox();
            cmbNACAutoSilence = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.chkNACEnabled = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.grpSynchType.SuspendLayout();
            this.grpZones.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtZone5
            // 
            this.txtZone5.Location = new System.Drawing.Point(172, 281);
            this.txtZone5.Margin = new System.Windows.Forms.Padding(4);
            this.txtZone5.MaxLength = 2;

            this.txtZone5.Name = "txtZone5";
            this.txtZone5.ShortcutsEnabled = false;
            this.txtZone5.Size = new System.Drawing.Size(112, 22);
            this.txtZone5.TabIndex = 11;
            this.txtZone5.TextChanged += new System.EventHandler(this.txtZone5_TextChanged);
            this.txtZone5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtZone5_KeyPress);
            this.txtZone5.Leave += new System.EventHandler(this.txtZone5_Leave);
            // 
            // txtZone4
            // 
            this.txtZone4.Location = new System.Drawing.Point(172, 229);
            this.txtZone4.Margin = new System.Windows.Forms.Padding(4);
            this.txtZone4.MaxLength = 2;

            this.txtZone4.Name = "txtZone4";
            this.txtZone4.ShortcutsEnabled = false;
            this.txtZone4.Size = new System.Drawing.Size(112, 22);
            this.txtZone4.TabIndex = 10;
            this.txtZone4.TextChanged += new System.EventHandler(this.txtZone4_TextChanged);
            this.txtZone4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtZone4_KeyPress);
            this.txtZone4.Leave += new System.EventHandler(this.txtZone4_Leave);
            // 
            // txtZone3
            // 
            this.txtZone3.Location = new System.Drawing.Point(172, 178);
            this.txtZone3.Margin = new System.Windows.Forms.Padding(4);
            this.txtZone3.MaxLength = 2;

            this.txtZone3.Name = "txtZone3";
            this.txtZone3.ShortcutsEnabled = false;
            this.txtZone3.Size = new System.Drawing.Size(112, 22);
            this.txtZone3.TabIndex = 9;
            this.txtZone3.TextChanged += new System.EventHandler(this.txtZone3_TextChanged);
            this.txtZone3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtZone3_KeyPress);
            this.txtZone3.Leave += new System.EventHandler(this.txtZone3_Leave);
            // 
            // txtZone2
            // 
            this.txtZone2.Location = new System.Drawing.Point(172, 129);
            this.txtZone2.Margin = new System.Windows.Forms.Padding(4);
            this.txtZone2.MaxLength = 2;

            this.txtZone2.Name = "txtZone2";
            this.txtZone2.ShortcutsEnabled = false;
            this.txtZone2.Size = new System.Drawing.Size(112, 22);
            this.txtZone2.TabIndex = 8;
            this.txtZone2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtZone2_KeyPress);
            this.txtZone2.Leave += new System.EventHandler(this.txtZone2_Leave);
            // 
            // txtZone1
            // 
            this.txtZone1.Location = new System.Drawing.Point(172, 80);
            this.txtZone1.Margin = new System.Windows.Forms.Padding(4);
            this.txtZone1.MaxLength = 2;

            this.txtZone1.Name = "txtZone1";
            this.txtZone1.ShortcutsEnabled = false;
            this.txtZone1.Size = new System.Drawing.Size(112, 22);
            this.txtZone1.TabIndex = 7;
            this.txtZone1.Text = "0";
            this.txtZone1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtZone1_KeyPress);
            this.txtZone1.Leave += new System.EventHandler(this.txtZone1_Leave);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(25, 284);
            this.label8.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(118, 17);
            this.label8.TabIndex = 14;
            this.label8.Text = "NAC 1 - 5th Zone";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(25, 233);
            this.label7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(118, 17);
            this.label7.TabIndex = 13;
            this.label7.Text = "NAC 1 - 4th Zone";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(25, 182);
            this.label6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(119, 17);
            this.label6.TabIndex = 7;
            this.label6.Text = "NAC 1 - 3rd Zone";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(27, 84);
            this.label4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(117, 17);
            this.label4.TabIndex = 5;
            this.label4.Text = "NAC 1 - 1st Zone";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(25, 133);
            this.label5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(122, 17);
            this.label5.TabIndex = 6;
            this.label5.Text = "NAC 1 - 2nd Zone";
            // 
            // rdbSystemSensor
            // 
            this.rdbSystemSensor.AutoSize = true;
            this.rdbSystemSensor.Location = new System.Drawing.Point(33, 49);
            this.rdbSystemSensor.Margin = new System.Windows.Forms.Padding(4);
            this.rdbSystemSensor.Name = "rdbSystemSensor";
            this.rdbSystemSensor.Size = new System.Drawing.Size(124, 21);
            this.rdbSystemSensor.TabIndex = 0;
            this.rdbSystemSensor.TabStop = true;
            this.rdbSystemSensor.Text = "System Sensor";
            this.rdbSystemSensor.UseVisualStyleBackColor = true;
            this.rdbSystemSensor.CheckedChanged += new System.EventHandler(this.rdbSystemSensor_CheckedChanged);
            // 
            // grpSynchType
            // 
            this.grpSynchType.Controls.Add(this.rdbGentex);
            this.grpSynchType.Controls.Add(this.rdbWheelock);
            this.grpSynchType.Controls.Add(this.rdbSystemSensor);
            this.grpSynchType.ForeColor = System.Drawing.Color.Black;
            this.grpSynchType.Location = new System.Drawing.Point(39, 542);
            this.grpSynchType.Margin = new System.Windows.Forms.Padding(4);
            this.grpSynchType.Name = "grpSynchType";
            this.grpSynchType.Padding = new System.Windows.Forms.Padding(4);
            this.grpSynchType.Size = new System.Drawing.Size(509, 100);

            this.grpSynchType.TabIndex = 2;
            this.grpSynchType.TabStop = false;
            this.grpSynchType.Text = "NAC 1 Synchronization Types -- ( Only relevant for Sync. Strobe NAC Type)";
            this.grpSynchType.Enter += new System.EventHandler(this.grpSynchType_Enter);
            // 
            // rdbGentex
            // 
            this.rdbGentex.AutoSize = true;
            this.rdbGentex.Location = new System.Drawing.Point(345, 49);
            this.rdbGentex.Margin = new System.Windows.Forms.Padding(4);
            this.rdbGentex.Name = "rdbGentex";
            this.rdbGentex.Size = new System.Drawing.Size(74, 21);

            this.rdbGentex.TabIndex = 2;
            this.rdbGentex.TabStop = true;
            this.rdbGentex.Text = "Gentex";
            this.rdbGentex.UseVisualStyleBackColor = true;
            this.rdbGentex.CheckedChanged += new System.EventHandler(this.rdbGentex_CheckedChanged);
            // 
            // rdbWheelock
            // 
            this.rdbWheelock.AutoSize = true;
            this.rdbWheelock.Location = new System.Drawing.Point(203, 49);
            this.rdbWheelock.Margin = new System.Windows.Forms.Padding(4);
            this.rdbWheelock.Name = "rdbWheelock";
            this.rdbWheelock.Size = new System.Drawing.Size(91, 21);

            this.rdbWheelock.TabIndex = 1;
            this.rdbWheelock.TabStop = true;
            this.rdbWheelock.Text = "Wheelock";
            this.rdbWheelock.UseVisualStyleBackColor = true;
            this.rdbWheelock.CheckedChanged += new System.EventHandler(this.rdbWheelock_CheckedChanged);
            // 
            // grpZones
            // 
            this.grpZones.Controls.Add(this.label8);
            this.grpZones.Controls.Add(this.label7);
            this.grpZones.Controls.Add(this.txtZone5);
            this.grpZones.Controls.Add(this.txtZone4);
            this.grpZones.Controls.Add(this.txtZone3);
            this.grpZones.Controls.Add(this.txtZone2);
            this.grpZones.Controls.Add(this.txtZone1);
            this.grpZones.Controls.Add(this.label6);
            this.grpZones.Controls.Add(this.label4);
            this.grpZones.Controls.Add(this.label5);
            this.grpZones.ForeColor = System.Drawing.Color.Black;
            this.grpZones.Location = new System.Drawing.Point(706, 66);
            this.grpZones.Margin = new System.Windows.Forms.Padding(4);
            this.grpZones.Name = "grpZones";
            this.grpZones.Padding = new System.Windows.Forms.Padding(4);
            this.grpZones.Size = new System.Drawing.Size(312, 382);

            this.grpZones.TabIndex = 3;
            this.grpZones.TabStop = false;
            this.grpZones.Text = "Zone Mapping";
            this.grpZones.Enter += new System.EventHandler(this.grpZones_Enter);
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
            this.toolStrip1.TabIndex = 23;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.toolStripLabel1.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(289, 22);
            this.toolStripLabel1.Text = "System Info -> Input /Output -> NAC 1";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label9);
            this.groupBox3.Controls.Add(this.textBoxNAC1SilenceInhibitTime);
            this.groupBox3.Controls.Add(this.labelNAC1SilenceInhibitTime);
            this.groupBox3.Controls.Add(this.chkWalktest);
            this.groupBox3.Controls.Add(this.chkNAC1MNSActivate);
            this.groupBox3.Controls.Add(this.chkMNSOverride);
            this.groupBox3.Controls.Add(this.cmbNACTypeCode);
            this.groupBox3.Controls.Add(this.chkNACSilenceable);
            this.groupBox3.Controls.Add(chkNAC1MinuteSilenceableEnabled);
            this.groupBox3.Controls.Add(this.cmbNACCoding);
            this.groupBox3.Controls.Add(cmbNACAutoSilence);
            this.groupBox3.Controls.Add(this.label1);
            this.groupBox3.Controls.Add(this.label2);
            this.groupBox3.Controls.Add(this.chkNACEnabled);
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.ForeColor = System.Drawing.Color.Black;
            this.groupBox3.Location = new System.Drawing.Point(39, 66);

            this.groupBox3.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox3.Size = new System.Drawing.Size(659, 441);
            this.groupBox3.TabIndex = 1;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "NAC 1 Features";

            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(563, 75);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(83, 17);
            this.label9.TabIndex = 28;
            this.label9.Text = "(0-300 Sec)";
            // 
            // textBoxNAC1SilenceInhibitTime
            // 
            this.textBoxNAC1SilenceInhibitTime.Enabled = false;
            this.textBoxNAC1SilenceInhibitTime.Location = new System.Drawing.Point(456, 73);
            this.textBoxNAC1SilenceInhibitTime.Name = "textBoxNAC1SilenceInhibitTime";
            this.textBoxNAC1SilenceInhibitTime.Size = new System.Drawing.Size(100, 22);
            this.textBoxNAC1SilenceInhibitTime.TabIndex = 27;
            this.textBoxNAC1SilenceInhibitTime.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxNAC1SilenceInhibitTime_KeyPress);
            this.textBoxNAC1SilenceInhibitTime.Leave += new System.EventHandler(this.textBoxNAC1SilenceInhibitTime_Leave);
      
            // 
            // labelNAC1SilenceInhibitTime
            // 
            this.labelNAC1SilenceInhibitTime.AutoSize = true;
            this.labelNAC1SilenceInhibitTime.Location = new System.Drawing.Point(354, 75);
            this.labelNAC1SilenceInhibitTime.Name = "labelNAC1SilenceInhibitTime";
            this.labelNAC1SilenceInhibitTime.Size = new System.Drawing.Size(95, 17);
            this.labelNAC1SilenceInhibitTime.TabIndex = 26;
            this.labelNAC1SilenceInhibitTime.Text = "Silence Inhibit";
            // 
            // chkWalktest
            // 
            this.chkWalktest.AutoSize = true;
            this.chkWalktest.Location = new System.Drawing.Point(33, 240);
            this.chkWalktest.Margin = new System.Windows.Forms.Padding(4);
            this.chkWalktest.Name = "chkWalktest";
            this.chkWalktest.Size = new System.Drawing.Size(128, 21);

            this.chkWalktest.TabIndex = 25;
            this.chkWalktest.Text = "NAC 1 Walktest";
            this.chkWalktest.UseVisualStyleBackColor = true;
            this.chkWalktest.Visible = false;
            this.chkWalktest.CheckedChanged += new System.EventHandler(this.chkWalktest_CheckedChanged);
            // 
            // chkNAC1MNSActivate
            // 
            this.chkNAC1MNSActivate.AutoSize = true;
            this.chkNAC1MNSActivate.Location = new System.Drawing.Point(32, 199);
            this.chkNAC1MNSActivate.Margin = new System.Windows.Forms.Padding(4);
            this.chkNAC1MNSActivate.Name = "chkNAC1MNSActivate";
            this.chkNAC1MNSActivate.Size = new System.Drawing.Size(158, 21);
            this.chkNAC1MNSActivate.TabIndex = 5;
            this.chkNAC1MNSActivate.Text = "NAC 1 MNS Activate";
            this.chkNAC1MNSActivate.UseVisualStyleBackColor = true;
            this.chkNAC1MNSActivate.CheckedChanged += new System.EventHandler(this.chkNAC1MNSActivate_CheckedChanged);
            this.chkNAC1MNSActivate.Enter += new System.EventHandler(this.chkNAC1MNSActivate_Enter);
            // 
            // chkMNSOverride
            // 
            this.chkMNSOverride.AutoSize = true;
            this.chkMNSOverride.Location = new System.Drawing.Point(33, 159);
            this.chkMNSOverride.Margin = new System.Windows.Forms.Padding(4);
            this.chkMNSOverride.Name = "chkMNSOverride";
            this.chkMNSOverride.Size = new System.Drawing.Size(163, 21);
            this.chkMNSOverride.TabIndex = 4;
            this.chkMNSOverride.Text = "NAC 1 MNS Override";
            this.chkMNSOverride.UseVisualStyleBackColor = true;
            this.chkMNSOverride.CheckedChanged += new System.EventHandler(this.chkMNSOverride_CheckedChanged);
            this.chkMNSOverride.Enter += new System.EventHandler(this.chkMNSOverride_Enter);
            // 
            // cmbNACTypeCode
            // 
            this.cmbNACTypeCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbNACTypeCode.FormattingEnabled = true;
            this.cmbNACTypeCode.Location = new System.Drawing.Point(201, 394);
            this.cmbNACTypeCode.Margin = new System.Windows.Forms.Padding(4);
            this.cmbNACTypeCode.Name = "cmbNACTypeCode";
            this.cmbNACTypeCode.Size = new System.Drawing.Size(245, 24);

            this.cmbNACTypeCode.TabIndex = 8;
            this.cmbNACTypeCode.SelectedIndexChanged += new System.EventHandler(this.cmbNACTypeCode_SelectedIndexChanged_1);
            this.cmbNACTypeCode.Enter += new System.EventHandler(this.cmbNACTypeCode_Enter);
            // 
            // chkNACSilenceable
            // 
            this.chkNACSilenceable.AutoSize = true;
            this.chkNACSilenceable.Location = new System.Drawing.Point(32, 117);
            this.chkNACSilenceable.Margin = new System.Windows.Forms.Padding(4);
            this.chkNACSilenceable.Name = "chkNACSilenceable";
            this.chkNACSilenceable.Size = new System.Drawing.Size(147, 21);

            this.chkNACSilenceable.TabIndex = 3;
            this.chkNACSilenceable.Text = "NAC 1 Silenceable";
            this.chkNACSilenceable.UseVisualStyleBackColor = true;
            this.chkNACSilenceable.CheckedChanged += new System.EventHandler(this.chkNACSilenceable_CheckedChanged_1);
            this.chkNACSilenceable.Enter += new System.EventHandler(this.chkNACSilenceable_Enter);
            // 
            // chkNAC1MinuteSilenceableEnabled
            // 
            chkNAC1MinuteSilenceableEnabled.AutoSize = true;
            chkNAC1MinuteSilenceableEnabled.Location = new System.Drawing.Point(33, 75);
            chkNAC1MinuteSilenceableEnabled.Margin = new System.Windows.Forms.Padding(4);
            chkNAC1MinuteSilenceableEnabled.Name = "chkNAC1MinuteSilenceableEnabled";
            chkNAC1MinuteSilenceableEnabled.Size = new System.Drawing.Size(226, 21);

            chkNAC1MinuteSilenceableEnabled.TabIndex = 2;
            chkNAC1MinuteSilenceableEnabled.Text = "NAC 1 - Silence Inhibit Enabled";
            chkNAC1MinuteSilenceableEnabled.UseVisualStyleBackColor = true;
            chkNAC1MinuteSilenceableEnabled.CheckedChanged += new System.EventHandler(this.chkNAC1MinuteSilenceableEnabled_CheckedChanged);
            chkNAC1MinuteSilenceableEnabled.Enter += new System.EventHandler(this.chkNAC1MinuteSilenceableEnabled_Enter);
            // 
            // cmbNACCoding
            // 
            this.cmbNACCoding.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbNACCoding.FormattingEnabled = true;
            this.cmbNACCoding.Location = new System.Drawing.Point(201, 341);
            this.cmbNACCoding.Margin = new System.Windows.Forms.Padding(4);
            this.cmbNACCoding.Name = "cmbNACCoding";
            this.cmbNACCoding.Size = new System.Drawing.Size(245, 24);

            this.cmbNACCoding.TabIndex = 7;
            this.cmbNACCoding.SelectedIndexChanged += new System.EventHandler(this.cmbNACCoding_SelectedIndexChanged);
            this.cmbNACCoding.Enter += new System.EventHandler(this.cmbNACCoding_Enter);
            // 
            // cmbNACAutoSilence
            // 
            cmbNACAutoSilence.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbNACAutoSilence.FormattingEnabled = true;
            cmbNACAutoSilence.Location = new System.Drawing.Point(201, 292);
            cmbNACAutoSilence.Margin = new System.Windows.Forms.Padding(4);
            cmbNACAutoSilence.Name = "cmbNACAutoSilence";
            cmbNACAutoSilence.Size = new System.Drawing.Size(245, 24);

            cmbNACAutoSilence.TabIndex = 6;
            cmbNACAutoSilence.SelectedIndexChanged += new System.EventHandler(this.cmbNACAutoSilence_SelectedIndexChanged);
            cmbNACAutoSilence.Enter += new System.EventHandler(this.cmbNACAutoSilence_Enter);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(28, 295);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(131, 17);
            this.label1.TabIndex = 22;
            this.label1.Text = "NAC 1 Auto Silence";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(29, 345);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(96, 17);
            this.label2.TabIndex = 23;
            this.label2.Text = "NAC 1 Coding";
            // 
            // chkNACEnabled
            // 
            this.chkNACEnabled.AutoSize = true;
            this.chkNACEnabled.Location = new System.Drawing.Point(33, 34);
            this.chkNACEnabled.Margin = new System.Windows.Forms.Padding(4);
            this.chkNACEnabled.Name = "chkNACEnabled";
            this.chkNACEnabled.Size = new System.Drawing.Size(126, 21);

            this.chkNACEnabled.TabIndex = 1;
            this.chkNACEnabled.Text = "NAC 1 Enabled";
            this.chkNACEnabled.UseVisualStyleBackColor = true;
            this.chkNACEnabled.CheckedChanged += new System.EventHandler(this.chkNACEnabled_CheckedChanged);
            this.chkNACEnabled.Enter += new System.EventHandler(this.chkNACEnabled_Enter);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(29, 398);
            this.label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(121, 17);
            this.label3.TabIndex = 24;
            this.label3.Text = "NAC 1 Type Code";
            // 
            // btnPrevious
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.grpSynchType);
            this.Controls.Add(this.grpZones);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "btnPrevious";
            this.Size = new System.Drawing.Size(1375, 794);
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.btnPrevious_HelpRequested);
            this.Leave += new System.EventHandler(this.btnPrevious_Leave);
            this.grpSynchType.ResumeLayout(false);
            this.grpSynchType.PerformLayout();
            this.grpZones.ResumeLayout(false);
            this.grpZones.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
