/*
 * Loads one notification circuit's settings from the shared panel configuration into a form, and
 * writes each later edit straight back into that configuration. FillControls fills the combo lists
 * first and the values second, and FillValues loads by setting Checked and SelectedItem. Many
 * change handlers therefore already run during loading and write values back. Most handlers
 * convert a control's text to a stored code by matching it against the feature's udtDefault table;
 * the zone and time boxes store their text directly. Several handlers lock or unlock other
 * controls, so what is editable depends on the circuit switch, coding, type code, MNS pair and
 * Canadian option together. The inhibit check box and auto-silence combo sit in static fields that
 * other screens also reach, so one screen's inhibit change can spread to the others.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Honeywell.Zenvefen.PKPlus.GUI
{
    /// <summary>
    /// Screen for one notification circuit: NAC 2, and through uctrlNAC3 and uctrlNAC4 also
    /// NAC 3 and NAC 4. Every handler reads and writes nacs[intNacIndex] of
    /// SystemInformation.objFacp, so this control expects that configuration to be loaded before
    /// any event fires. Each write sets both strFeatureValueDesc and strFeatureValue, then raises
    /// SystemInformation.boolDataChange.
    /// </summary>
    public class uctrlNAC2 : UserControl
    {
        /// <summary>
        /// Index into inputOutput.nacs of the circuit this screen edits: 1 for NAC 2, 2 for NAC 3
        /// (uctrlNAC3) and 3 for NAC 4 (uctrlNAC4). Set once by the constructor.
        /// </summary>
        protected readonly int intNacIndex;
        /// <summary>
        /// Circuit number shown in the captions and control names, "2", "3" or "4".
        /// </summary>
        protected readonly string strNacNumber;
        /// <summary>
        /// Shown when a panel model's help file is not found on disk.
        /// </summary>
        string strMessage = "Unable to find FS-Tools Help file, Please reinstall the application for launching the application.";
        /// <summary>
        /// Holds the text of the last auto-silence item seen. It is set after loading and again at
        /// the top of each auto-silence change.
        /// </summary>
        string strNACSilence = "";
        #region VARIABLE ASSIGNMENT ------

        /// <summary>
        /// Applies the Canadian setting to this screen. With Canadian on, both MNS boxes are
        /// cleared and locked. With it off, the silence-inhibit time is locked and rewritten from
        /// the inhibit check box.
        /// </summary>
        internal void CanadianValue(bool bIsCanadian)
        {
            if (bIsCanadian)
            {
                if (this.chkNAC2Activate.Checked)
                {
                    // Unchecking runs chkNAC2Activate_CheckedChanged, which writes "False" to the
                    // configuration and re-enables the MNS override box.
                    this.chkNAC2Activate.Checked = false;
                }
                // Unchecking override runs chkMNSOverride_CheckedChanged, which stores "False" for
                // override and enables the activate box. The Enabled lines below then lock both
                // boxes again.
                if (this.chkMNSOverride.Checked)
                {
                    this.chkMNSOverride.Checked = false;
                }

                // These run after the unchecks above so that the handlers' re-enabling is undone
                // and both boxes stay locked.
                this.chkNAC2Activate.Enabled = false;
                this.chkMNSOverride.Enabled = false;
                // The time box is only opened here. When inhibit is unchecked, the box keeps
                // whatever enabled state it already had.
                if (chkPageMinuteSilenceInhibitEnabled.Checked) textBoxNAC2SilenceInhibitTime.Enabled = true;
            }
            else
            {
                // Both boxes are unlocked even when one of them is checked. The exclusion still
                // holds through the handlers, because checking either box clears the other.
                this.chkNAC2Activate.Enabled = true;
                this.chkMNSOverride.Enabled = true;
                // The time box is locked in both branches below. Only the stored time differs, and
                // neither branch goes through textBoxNAC2SilenceInhibitTime_Leave, so no range
                // message can appear.
                textBoxNAC2SilenceInhibitTime.Enabled = false;
                if (chkPageMinuteSilenceInhibitEnabled.Checked)
                {
                    // With Canadian off and inhibit on, the time is fixed at 300, the top of the
                    // 0-300 range accepted by textBoxNAC2SilenceInhibitTime_Leave.
                    SystemInformation.objFacp.systemConfigData.inputOutput.nacs[intNacIndex].SilenceInhibitTime.strFeatureValue = "300";
                    SystemInformation.objFacp.systemConfigData.inputOutput.nacs[intNacIndex].SilenceInhibitTime.strFeatureValueDesc = "300";
                    // The text is copied from the description just stored, so the box always shows
                    // the value that was written. The "0" branch below does the same.
                    textBoxNAC2SilenceInhibitTime.Text = SystemInformation.objFacp.systemConfigData.inputOutput.nacs[intNacIndex].SilenceInhibitTime.strFeatureValueDesc;
                    SystemInformation.boolDataChange = true;
                }
                else
                {
                    // With inhibit off, the stored time becomes 0.
                    SystemInformation.objFacp.systemConfigData.inputOutput.nacs[intNacIndex].SilenceInhibitTime.strFeatureValue = "0";
                    SystemInformation.objFacp.systemConfigData.inputOutput.nacs[intNacIndex].SilenceInhibitTime.strFeatureValueDesc = "0";
                    textBoxNAC2SilenceInhibitTime.Text = SystemInformation.objFacp.systemConfigData.inputOutput.nacs[intNacIndex].SilenceInhibitTime.strFeatureValueDesc;
                    SystemInformation.boolDataChange = true;
                }
            }
        }

        /// <summary>
        /// Keeps only number and control keys, so Backspace still edits. A key refused by
        /// SystemInformation.ValidateInput is dropped as well. Setting Handled to true discards the
        /// key. The four zone handlers below and the silence-inhibit handler use the same rule.
        /// </summary>
        private void txtZone1_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Any exception here is swallowed, so the key is let through unchanged.
                char text = e.KeyChar;
                string strText = text.ToString();
                // The single character goes through SystemInformation.ValidateInput before the
                // digit test. A refusal there discards the key even when it is a digit or
                // Backspace.
                bool isValidText = SystemInformation.ValidateInput(strText);
                if (isValidText == true)
                {

                    // Control characters pass so that Backspace still deletes. Letters, spaces and
                    // punctuation are discarded. Example: typing 'a' sets Handled to true, and
                    // typing '7' leaves it false so the digit appears.
                    if (!Char.IsNumber(e.KeyChar) && !char.IsControl(e.KeyChar))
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
            catch (Exception exc)
            {
            }
        }

        /// <summary>
        /// Same rule as txtZone1_KeyPress, but without the try/catch, so an exception from
        /// ValidateInput leaves this handler instead of being swallowed.
        /// </summary>
        private void txtZone2_KeyPress(object sender, KeyPressEventArgs e)
        {
            char text = e.KeyChar;
            string strText = text.ToString();
            bool isValidText = SystemInformation.ValidateInput(strText);
            if (isValidText == true)
            {
                if (!Char.IsNumber(e.KeyChar) && !char.IsControl(e.KeyChar))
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
        /// Same filter as txtZone2_KeyPress, applied to the third zone box.
        /// </summary>
        private void txtZone3_KeyPress(object sender, KeyPressEventArgs e)
        {
            char text = e.KeyChar;
            string strText = text.ToString();
            bool isValidText = SystemInformation.ValidateInput(strText);
            if (isValidText == true)
            {
                if (!Char.IsNumber(e.KeyChar) && !char.IsControl(e.KeyChar))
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
        /// Same filter as txtZone2_KeyPress, applied to the fourth zone box.
        /// </summary>
        private void txtZone4_KeyPress(object sender, KeyPressEventArgs e)
        {
            char text = e.KeyChar;
            string strText = text.ToString();
            bool isValidText = SystemInformation.ValidateInput(strText);
            if (isValidText == true)
            {
                if (!Char.IsNumber(e.KeyChar) && !char.IsControl(e.KeyChar))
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
        /// Same filter as txtZone2_KeyPress, applied to the fifth zone box.
        /// </summary>
        private void txtZone5_KeyPress(object sender, KeyPressEventArgs e)
        {
            char text = e.KeyChar;
            string strText = text.ToString();
            bool isValidText = SystemInformation.ValidateInput(strText);
            if (isValidText == true)
            {
                if (!Char.IsNumber(e.KeyChar) && !char.IsControl(e.KeyChar))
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
        /// Only zone 1 turns an empty box into "0". The other zone boxes pass empty text through
        /// and store "" in the configuration.
        /// </summary>
        private void txtZone1_Leave(object sender, EventArgs e)
        {
            if (txtZone1.Text == "")
            {
                txtZone1.Text = "0";
            }
            // For zone 1 this is always true after the step above, so the ValidateInput check
            // below always runs here. The other zone boxes skip it on empty text.
            if (txtZone1.Text.Length > 0)
            {
                string strText = txtZone1.Text;
                // The whole text is checked again, because text set from code, such as a value
                // loaded by FillValues, never passed through the KeyPress filter.
                bool isValidText = SystemInformation.ValidateInput(strText);
                // On a refused string the box is emptied, focus returns, and the configuration
                // keeps its old zone value.
                if (isValidText == false)
                {
                    txtZone1.Text = "";
                    // Focus returns to the emptied box, and Leave is raised again when the user
                    // next leaves it. At that point the empty box becomes "0" and is stored.
                    txtZone1.Focus();
                    return;
                }
            }
            bool isInvalid;
            isInvalid = ValidateZoneValue(txtZone1);
            // An out-of-range zone has already been cleared by ValidateZoneValue, and nothing is
            // written. The next Leave then stores "" for zones 2-5, or "0" for zone 1.
            if (isInvalid) return;

            // Zone numbers are stored as typed, with no udtDefault lookup, unlike the combos and
            // check boxes. The text becomes both the value and its description.
            SystemInformation.objFacp.systemConfigData.inputOutput.nacs[intNacIndex].zone1.strFeatureValueDesc = txtZone1.Text;
            SystemInformation.objFacp.systemConfigData.inputOutput.nacs[intNacIndex].zone1.strFeatureValue = txtZone1.Text;
            SystemInformation.boolDataChange = true;
 
        }

        /// <summary>
        /// Returns true when the value is rejected, not when it is valid. A rejected box is
        /// emptied. The range is 0-49 for 9050 and ES50, and 0-255 for 9900, 9200 and ES1000. Other
        /// models get no range check here, and empty text always passes. Example: 50 fits the
        /// two-character box but is cleared on a 9050, and 300 fits the three-character box but is
        /// cleared on a 9900.
        /// </summary>
        private bool ValidateZoneValue(TextBox textBox)
        {
            // The model is read from SystemInformation.objFacp at the moment focus leaves, not
            // from the panel passed to FillControls.
            if ((SystemInformation.objFacp is Honeywell.Zenvefen.PKPlus.Panel.Facp9050) || (SystemInformation.objFacp is Honeywell.Zenvefen.PKPlus.Panel.FacpES50))
            {
                if (textBox.Text.Length > 0)
                {
                    // Convert.ToInt32 throws for text that is not digits. This relies on the
                    // KeyPress filter and on ShortcutsEnabled being false, which blocks paste
                    // through keyboard shortcuts.
                    int temp = Convert.ToInt32(textBox.Text);
                    if (temp > 49 || temp < 0)
                    {
                        textBox.Text = "";
                        return true;
                    }
                }
            }
            else if (SystemInformation.objFacp is Honeywell.Zenvefen.PKPlus.Panel.Facp9900 || SystemInformation.objFacp is Honeywell.Zenvefen.PKPlus.Panel.Facp9200 || SystemInformation.objFacp is Honeywell.Zenvefen.PKPlus.Panel.FacpES1000)
            {
                if (textBox.Text.Length > 0)
                {
                    int temp = Convert.ToInt32(textBox.Text);
                    if (temp > 255 || temp < 0)
                    {
                        textBox.Text = "";
                        return true;
                    }
                }
            }
            // Reached for an accepted value, for empty text, and for every model outside the two
            // groups above. Example: on a Facp9600 the two-character box allows up to 99, and any
            // such value passes here.
            return false;
        }

        /// <summary>
        /// No MaxLength is set for this box, so any number of digits can be typed. The 0-300 range
        /// is enforced only on Leave.
        /// </summary>
        private void textBoxNAC2SilenceInhibitTime_KeyPress(object sender, KeyPressEventArgs e)
        {
            char text = e.KeyChar;
            string strText = text.ToString();
            bool isValidText = SystemInformation.ValidateInput(strText);
            if (isValidText == true)
            {
                if (!Char.IsNumber(e.KeyChar) && !char.IsControl(e.KeyChar))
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
        /// Empty text becomes "0". Outside 0-300, a message is shown, the text is selected and
        /// nothing is written, so 301 leaves the stored time as it was.
        /// </summary>
        private void textBoxNAC2SilenceInhibitTime_Leave(object sender, EventArgs e)
        {
            if (textBoxNAC2SilenceInhibitTime.Text == "")
            {
                textBoxNAC2SilenceInhibitTime.Text = "0";
            }
            if (textBoxNAC2SilenceInhibitTime.Text.Length > 0)
            {
                int temp;
                // int.TryParse also fails when the text is too large for an int, for example
                // eleven nines. That case shows the range message instead of throwing.
                if (!int.TryParse(textBoxNAC2SilenceInhibitTime.Text, out temp) || temp > 300 || temp < 0)
                {
                    MessageBox.Show("Valid range for Silence Inhibit Time is 0-300.", "FS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    SystemInformation.giveFocusBack(textBoxNAC2SilenceInhibitTime);
                    return;
                }
            }
            // The text is stored as typed, so leading zeros survive. Example: "050" parses to 50,
            // which is in range, and "050" is written as both value and description.
            SystemInformation.objFacp.systemConfigData.inputOutput.nacs[intNacIndex].SilenceInhibitTime.strFeatureValueDesc = textBoxNAC2SilenceInhibitTime.Text;
            SystemInformation.objFacp.systemConfigData.inputOutput.nacs[intNacIndex].SilenceInhibitTime.strFeatureValue = textBoxNAC2SilenceInhibitTime.Text;
            SystemInformation.boolDataChange = true;
        }
        #endregion ---- VARIABLE ASSIGNMENT

        /// <summary>
        /// Loads the screen for the given panel. It must run on a freshly built control, because
        /// FillCombos appends items without clearing them. A second call would list every option
        /// twice. Always returns 0.
        /// </summary>
        public int FillControls(ref Honeywell.Zenvefen.PKPlus.Panel.FACP objFacp)
        {

            // On 9050 and ES50 the MNS boxes are hidden, and FillValues does not load them either.
            if ((objFacp is Honeywell.Zenvefen.PKPlus.Panel.Facp9050) || (objFacp is Honeywell.Zenvefen.PKPlus.Panel.FacpES50))
            {
                // The hidden boxes still exist and keep their state. CanadianValue and EnableNAC
                // can still change their Enabled flags on these models.
                chkMNSOverride.Visible = false;
                chkNAC2Activate.Visible = false;
            }
            // The MaxLength values match the zone ranges setLabel shows. Three digits cover 0-255
            // on 9900, 9200 and ES1000, and two digits cover the two-digit ranges of the other
            // models. The walktest box stays hidden on every model.
            if (objFacp is Honeywell.Zenvefen.PKPlus.Panel.Facp9900 || objFacp is Honeywell.Zenvefen.PKPlus.Panel.Facp9200 || objFacp is Honeywell.Zenvefen.PKPlus.Panel.FacpES1000)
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

            // Combos must be filled before FillValues, because assigning SelectedItem only selects
            // text that is already in the list.
            FillCombos(ref objFacp);
            // FillValues sets check boxes and combos, which raises their change handlers. Loading
            // a value that differs from the designer default therefore writes back into the
            // configuration and raises boolDataChange.
            FillValues(ref objFacp);
            if (objFacp is Honeywell.Zenvefen.PKPlus.Panel.Facp9050)
            {
                setLabel(ref objFacp);
            }
            else
            {
                setLabel(ref objFacp);
            }
            // Captured after FillValues so that it reflects the loaded auto-silence selection.
            if (cmbPageAutoSilence.SelectedItem != null)
                strNACSilence = cmbPageAutoSilence.SelectedItem.ToString();
            return 0;
    
        }
        /// <summary>
        /// Sets the zone group caption to the range for the panel model: 0-49 for 9050/ES50, 0-99
        /// for 9600/ES200, and 0-255 for the rest. Returns 0, or -1 if an exception is caught.
        /// </summary>
        private int setLabel(ref Honeywell.Zenvefen.PKPlus.Panel.FACP objFacp)
        {
            try
            {
                // Only the caption is set here. The real limit comes from MaxLength and
                // ValidateZoneValue, and FacpES200 gets the 0-99 caption with no range check in
                // ValidateZoneValue.
                if ((objFacp is Honeywell.Zenvefen.PKPlus.Panel.Facp9050) || (objFacp is Honeywell.Zenvefen.PKPlus.Panel.FacpES50))
                {
                    grpZones.Text = "Zone Mapping (0-49)";
                }
                else if ((objFacp is Honeywell.Zenvefen.PKPlus.Panel.Facp9600) || (objFacp is Honeywell.Zenvefen.PKPlus.Panel.FacpES200))
                {
                    grpZones.Text = "Zone Mapping (0-99)";
                }
                else
                {
                    grpZones.Text = "Zone Mapping (0-255)";
                }


                return 0;
            }
            catch (Exception exc)
            {
                // The exception is dropped. FillControls ignores the return value, so the caption
                // simply keeps its previous text.
                return -1;
            }

        }

        /// <summary>
        /// Fills the three combos with the strDesc of each udtDefault entry. The change handlers
        /// map a choice back by matching that text, not by index.
        /// </summary>
        private int FillCombos(ref Honeywell.Zenvefen.PKPlus.Panel.FACP objFacp)
        {
            // The same index variable serves all three loops. Items are appended in udtDefault
            // order, so for auto-silence and coding the combo index equals the udtDefault index.
            // cmbNACAutoSilence_SelectedIndexChanged relies on this when it selects index 0 or 4.
            int index = 0;
            for (index = 0; index < objFacp.systemConfigData.inputOutput.nacs[intNacIndex].autoSilence.udtDefault.Length; index++)
            {
                // Items go into the combo returned by cmbPageAutoSilence, which is the static
                // field for this screen's index, not a field of this instance.
                cmbPageAutoSilence.Items.Add(objFacp.systemConfigData.inputOutput.nacs[intNacIndex].autoSilence.udtDefault[index].strDesc);
            }

            for (index = 0; index < objFacp.systemConfigData.inputOutput.nacs[intNacIndex].coding.udtDefault.Length; index++)
            {
                cmbNACCoding.Items.Add(objFacp.systemConfigData.inputOutput.nacs[intNacIndex].coding.udtDefault[index].strDesc);
            }
            for (index = 0; index < objFacp.systemConfigData.inputOutput.nacs[intNacIndex].typeCode.udtDefault.Length; index++)
            {
                if (objFacp.systemConfigData.inputOutput.nacs[intNacIndex].typeCode.udtDefault[index].strDesc != null
                    || objFacp.systemConfigData.inputOutput.nacs[intNacIndex].typeCode.udtDefault[index].strDesc != "" )
                {
                    // Entries whose text contains "Future" are left out, so combo index and
                    // udtDefault index can differ. This is why the handlers match by text.
                    if (objFacp.systemConfigData.inputOutput.nacs[intNacIndex].typeCode.udtDefault[index].strDesc.Contains("Future"))
                    {
                        continue;
                    }
                }
                cmbNACTypeCode.Items.Add(objFacp.systemConfigData.inputOutput.nacs[intNacIndex].typeCode.udtDefault[index].strDesc);
            }

            return 0;

        }

        /// <summary>
        /// Copies nacs[intNacIndex] into the controls. Each Checked or SelectedItem assignment that changes a
        /// value raises the matching handler. Always returns 0.
        /// </summary>
        private int FillValues(ref Honeywell.Zenvefen.PKPlus.Panel.FACP objFacp)
        {
            // A stored zone of "255" leaves the box as the designer set it: "0" for zone 1, empty
            // for the others.
            if (objFacp.systemConfigData.inputOutput.nacs[intNacIndex].zone1.strFeatureValue != "255")
            {
                // The text is copied without range or ValidateInput checks, and no Leave is
                // raised. A stored value outside the model's range therefore shows as it is until
                // the user leaves the box.
                txtZone1.Text = objFacp.systemConfigData.inputOutput.nacs[intNacIndex].zone1.strFeatureValue;
            }
            if (objFacp.systemConfigData.inputOutput.nacs[intNacIndex].zone2.strFeatureValue != "255")
            {
                txtZone2.Text = objFacp.systemConfigData.inputOutput.nacs[intNacIndex].zone2.strFeatureValue;
            }
            if (objFacp.systemConfigData.inputOutput.nacs[intNacIndex].zone3.strFeatureValue != "255")
            {
                txtZone3.Text = objFacp.systemConfigData.inputOutput.nacs[intNacIndex].zone3.strFeatureValue;
            }
            if (objFacp.systemConfigData.inputOutput.nacs[intNacIndex].zone4.strFeatureValue != "255")
            {
                txtZone4.Text = objFacp.systemConfigData.inputOutput.nacs[intNacIndex].zone4.strFeatureValue;
            }
            if (objFacp.systemConfigData.inputOutput.nacs[intNacIndex].zone5.strFeatureValue != "255")
            {
                txtZone5.Text = objFacp.systemConfigData.inputOutput.nacs[intNacIndex].zone5.strFeatureValue;
            }
            // Only the text "True" checks the box; any other description unchecks it.
            if (objFacp.systemConfigData.inputOutput.nacs[intNacIndex].oneminuteSilenceInhibit.strFeatureValueDesc == "True")
            {
                // This raises chkNAC2MinuteSilenceInhibitEnabled_CheckedChanged only because the
                // box starts unchecked. That handler can rewrite the stored time before it is read
                // below.
                chkPageMinuteSilenceInhibitEnabled.Checked = true;
            }
            else
            {
                // On a fresh control this raises no event, so with inhibit off the time box keeps
                // its designer state, which is disabled.
                chkPageMinuteSilenceInhibitEnabled.Checked = false;

            }


            // Read after the inhibit box is set, so it picks up any time the inhibit handler has
            // just rewritten.
            textBoxNAC2SilenceInhibitTime.Text = objFacp.systemConfigData.inputOutput.nacs[intNacIndex].SilenceInhibitTime.strFeatureValueDesc;

            if (objFacp.systemConfigData.inputOutput.nacs[intNacIndex].silenceable.strFeatureValueDesc == "True")
            {
                chkNACSilenceable.Checked = true;
                cmbPageAutoSilence.Enabled = true;
            }
            else
            {
                // Setting false on the fresh box raises no CheckedChanged, so
                // chkNACSilenceable_CheckedChanged_1 does not run. The combo has to be locked here
                // directly.
                chkNACSilenceable.Checked = false;
                cmbPageAutoSilence.Enabled = false;
            }

            // A description not in the list leaves the combo without the loaded value.
            cmbPageAutoSilence.SelectedItem = objFacp.systemConfigData.inputOutput.nacs[intNacIndex].autoSilence.strFeatureValueDesc;
            // Selecting a coding raises cmbNACCoding_SelectedIndexChanged. For stored values "5"
            // and "6" that handler forces inhibit on and the time to 300, which overrides the time
            // just loaded into the box.
            cmbNACCoding.SelectedItem = objFacp.systemConfigData.inputOutput.nacs[intNacIndex].coding.strFeatureValueDesc;
            // Selecting the type code raises cmbNACTypeCode_SelectedIndexChanged. That sets
            // grpSynchType's enabled state before the radio buttons are loaded.
            cmbNACTypeCode.SelectedItem = objFacp.systemConfigData.inputOutput.nacs[intNacIndex].typeCode.strFeatureValueDesc;

            // An unrecognised sync description leaves every radio button unchecked.
            if (objFacp.systemConfigData.inputOutput.nacs[intNacIndex].synchronizationType.strFeatureValueDesc == "System Sensor")
            {
                // Checking a radio button raises its handler, which writes the same brand back
                // through synchTypeToFacp and sets boolDataChange.
                rdbSystemSensor.Checked = true;
            }
            else if (objFacp.systemConfigData.inputOutput.nacs[intNacIndex].synchronizationType.strFeatureValueDesc == "Wheelock")
            {
                rdbWheelock.Checked = true;
            }
            else if (objFacp.systemConfigData.inputOutput.nacs[intNacIndex].synchronizationType.strFeatureValueDesc == "Gentex")
            {
                rdbGentex.Checked = true;
            }

            // The box starts unchecked. Checking it raises chkNACEnabled_CheckedChanged, which
            // calls EnableNAC. Leaving it unchecked raises no event, so DisableNAC is called
            // directly.
            if (objFacp.systemConfigData.inputOutput.nacs[intNacIndex].nACEnabled.strFeatureValueDesc == "True")
            {
                chkNACEnabled.Checked = true;
            }
            else
            {
                chkNACEnabled.Checked = false;
                DisableNAC();
            }
            // MNS values are loaded only for models where the boxes are visible.
            if (!(objFacp is Honeywell.Zenvefen.PKPlus.Panel.FacpES50) && !(objFacp is Honeywell.Zenvefen.PKPlus.Panel.Facp9050))
            {
                if (objFacp.systemConfigData.inputOutput.nacs[intNacIndex].nACMNSOverride.strFeatureValueDesc == "True")
                {
                    // Checking override raises its handler, which unchecks and locks activate. If
                    // both are stored as "True", checking activate next clears override again, so
                    // the configuration ends with override "False" and activate "True".
                    chkMNSOverride.Checked = true;
                }
                else
                {
                    chkMNSOverride.Checked = false;
                }

                if (objFacp.systemConfigData.inputOutput.nacs[intNacIndex].nACMNSActivate.strFeatureValueDesc == "True")
                {
                    chkNAC2Activate.Checked = true;
                }
                else
                {
                    chkNAC2Activate.Checked = false;
                }
            }
            // Walktest is loaded only for 9900, ES200 and ES50.
            if (((objFacp is Honeywell.Zenvefen.PKPlus.Panel.Facp9900)) || ((objFacp is Honeywell.Zenvefen.PKPlus.Panel.FacpES200)) || (objFacp is Honeywell.Zenvefen.PKPlus.Panel.FacpES50))
            {
                // The box is hidden on every model but is still loaded here. When the stored value
                // is "True", checking it runs chkWalktest_CheckedChanged, which writes "True"/"1"
                // back and sets boolDataChange.
                if (objFacp.systemConfigData.inputOutput.nacs[intNacIndex].nacWalktest.strFeatureValueDesc == "True")
                {
                    chkWalktest.Checked = true;
                }
                else
                {
                    chkWalktest.Checked = false;
                }
            }
            
            return 0;
        }

        /// <summary>
        /// Writes the silenceable flag. Auto-silence is only editable while the circuit is
        /// silenceable. If no udtDefault entry has the text "True" or "False", nothing is written.
        /// </summary>
        private void chkNACSilenceable_CheckedChanged_1(object sender, EventArgs e)
        {

            string strSelectedText = null;

            // Unchecking silenceable locks the auto-silence combo but leaves its selection and the
            // stored auto-silence value as they are.
            if (chkNACSilenceable.Checked == false)
            {
                strSelectedText = "False";
                cmbPageAutoSilence.Enabled = false;
            }
            else
            {
                strSelectedText = "True";
                cmbPageAutoSilence.Enabled = true;
            }

            // Matching is by strDesc, so the stored strFeatureValue is whatever strVal the table
            // gives for "True" or "False", not a fixed code. There is no break, so with duplicate
            // texts the last match wins.
            for (int i = 0; i < SystemInformation.objFacp.systemConfigData.inputOutput.nacs[intNacIndex].silenceable.udtDefault.Length; i++)
            {
                if (strSelectedText == SystemInformation.objFacp.systemConfigData.inputOutput.nacs[intNacIndex].silenceable.udtDefault[i].strDesc)
                {
                    SystemInformation.objFacp.systemConfigData.inputOutput.nacs[intNacIndex].silenceable.strFeatureValueDesc = SystemInformation.objFacp.systemConfigData.inputOutput.nacs[intNacIndex].silenceable.udtDefault[i].strDesc;
                    SystemInformation.objFacp.systemConfigData.inputOutput.nacs[intNacIndex].silenceable.strFeatureValue = SystemInformation.objFacp.systemConfigData.inputOutput.nacs[intNacIndex].silenceable.udtDefault[i].strVal;
                    SystemInformation.boolDataChange = true;
                }
            }


        }

        /// <summary>
        /// CheckNacTypeCode runs first, so the sync group follows the new type before the value is
        /// stored.
        /// </summary>
        private void cmbNACTypeCode_SelectedIndexChanged(object sender, EventArgs e)
        {
            CheckNacTypeCode();
            string strSelectedText = null;
            strSelectedText = cmbNACTypeCode.SelectedItem.ToString();

            for (int i = 0; i < SystemInformation.objFacp.systemConfigData.inputOutput.nacs[intNacIndex].typeCode.udtDefault.Length; i++)
            {
                if (strSelectedText == SystemInformation.objFacp.systemConfigData.inputOutput.nacs[intNacIndex].typeCode.udtDefault[i].strDesc)
                {
                    SystemInformation.objFacp.systemConfigData.inputOutput.nacs[intNacIndex].typeCode.strFeatureValueDesc = SystemInformation.objFacp.systemConfigData.inputOutput.nacs[intNacIndex].typeCode.udtDefault[i].strDesc;
                    SystemInformation.objFacp.systemConfigData.inputOutput.nacs[intNacIndex].typeCode.strFeatureValue = SystemInformation.objFacp.systemConfigData.inputOutput.nacs[intNacIndex].typeCode.udtDefault[i].strVal;
                    SystemInformation.boolDataChange = true;
                }
            }

        }

        /// <summary>
        /// The sync brand group is enabled only for "Synced Strobe" and "Strobe Sil Sync". With no
        /// selection, it keeps its current state.
        /// </summary>
        private void CheckNacTypeCode()
        {
            if (cmbNACTypeCode.SelectedItem != null)
            {
                // The comparison is exact and case-sensitive against the strDesc text that
                // FillCombos put in the list. Any other type-code text leaves the sync group
                // disabled.
                if ((cmbNACTypeCode.SelectedItem.ToString() == "Synced Strobe") ||
                       (cmbNACTypeCode.SelectedItem.ToString() == "Strobe Sil Sync"))
                {
                    grpSynchType.Enabled = true;
                }
                else
                {
                    grpSynchType.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Same steps as txtZone1_Leave, except that empty text is not turned into "0".
        /// </summary>
        private void txtZone2_Leave(object sender, EventArgs e)
        {
            if (txtZone2.Text.Length > 0)
            {
                string strText = txtZone2.Text;
                bool isValidText = SystemInformation.ValidateInput(strText);
                if (isValidText == false)
                {
                    txtZone2.Text = "";
                    txtZone2.Focus();
                    return;
                }
            }
            bool isInvalid;
            isInvalid = ValidateZoneValue(txtZone2);
            if (isInvalid) return;

            // An empty box writes "" here. On the next load FillValues copies "" back into the
            // box, because only "255" is skipped.
            SystemInformation.objFacp.systemConfigData.inputOutput.nacs[intNacIndex].zone2.strFeatureValueDesc = txtZone2.Text;
            SystemInformation.objFacp.systemConfigData.inputOutput.nacs[intNacIndex].zone2.strFeatureValue = txtZone2.Text;
            SystemInformation.boolDataChange = true;

        }

        /// <summary>
        /// Same steps as txtZone2_Leave, for the third zone.
        /// </summary>
        private void txtZone3_Leave(object sender, EventArgs e)
        {
            if (txtZone3.Text.Length > 0)
            {
                string strText = txtZone3.Text;
                bool isValidText = SystemInformation.ValidateInput(strText);
                if (isValidText == false)
                {
                    txtZone3.Text = "";
                    txtZone3.Focus();
                    return;
                }
            }
            bool isInvalid;
            isInvalid = ValidateZoneValue(txtZone3);
            if (isInvalid) return;

            SystemInformation.objFacp.systemConfigData.inputOutput.nacs[intNacIndex].zone3.strFeatureValueDesc = txtZone3.Text;
            SystemInformation.objFacp.systemConfigData.inputOutput.nacs[intNacIndex].zone3.strFeatureValue = txtZone3.Text;
            SystemInformation.boolDataChange = true;

        }

        /// <summary>
        /// Same steps as txtZone2_Leave, for the fourth zone.
        /// </summary>
        private void txtZone4_Leave(object sender, EventArgs e)
        {
            if (txtZone4.Text.Length > 0)
            {
                string strText = txtZone4.Text;
                bool isValidText = SystemInformation.ValidateInput(strText);
                if (isValidText == false)
                {
                    txtZone4.Text = "";
                    txtZone4.Focus();
                    return;
                }
            }
            bool isInvalid;
            isInvalid = ValidateZoneValue(txtZone4);
            if (isInvalid) return;

            SystemInformation.objFacp.systemConfigData.inputOutput.nacs[intNacIndex].zone4.strFeatureValueDesc = txtZone4.Text;
            SystemInformation.objFacp.systemConfigData.inputOutput.nacs[intNacIndex].zone4.strFeatureValue = txtZone4.Text;
            SystemInformation.boolDataChange = true;

        }

        /// <summary>
        /// Same steps as txtZone2_Leave, for the fifth zone.
        /// </summary>
        private void txtZone5_Leave(object sender, EventArgs e)
        {
            if (txtZone5.Text.Length > 0)
            {
                string strText = txtZone5.Text;
                bool isValidText = SystemInformation.ValidateInput(strText);
                if (isValidText == false)
                {
                    txtZone5.Text = "";
                    txtZone5.Focus();
                    return;
                }
            }
            bool isInvalid;
            isInvalid = ValidateZoneValue(txtZone5);
            if (isInvalid) return;

            SystemInformation.objFacp.systemConfigData.inputOutput.nacs[intNacIndex].zone5.strFeatureValueDesc = txtZone5.Text;
            SystemInformation.objFacp.systemConfigData.inputOutput.nacs[intNacIndex].zone5.strFeatureValue = txtZone5.Text;
            SystemInformation.boolDataChange = true;

        }

        /// <summary>
        /// Maps the chosen auto-silence text to nacs[intNacIndex].autoSilence. On a 9050 with the Canadian
        /// check box ticked, only "No Auto Silence" and "20 Minute Auto Silence" are kept, as the
        /// context help for this combo says.
        /// </summary>
        private void cmbNACAutoSilence_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Read first, so a re-entered call sees the item it was raised for.
            strNACSilence = cmbPageAutoSilence.SelectedItem.ToString();
            // The tests below compare against strNACSilence. The writes re-read SelectedItem, so
            // they store whatever item is selected after any index change.
            if (SystemInformation.objFacp is Honeywell.Zenvefen.PKPlus.Panel.Facp9050)
            {
                // The Canadian test reads the static check box on uctrlSystemSettingsMS9050
                // directly. It follows that screen's current tick, not the stored canadianOption
                // value that EnableNAC reads.
                if (uctrlSystemSettingsMS9050.chkCanadianOption_MS9050.Checked)
                {
                    // Any other choice, except the item at index 0, is replaced by the item at
                    // index 4.
                    if (strNACSilence != "No Auto Silence" && strNACSilence != "20 Minute Auto Silence")
                    {
                        // The item at index 0 is the first udtDefault entry, by FillCombos order.
                        // When a disallowed choice sits at index 0, it stays selected and nothing
                        // is written by this call.
                        if (cmbPageAutoSilence.SelectedIndex != 0)
                        {
                            // Changing SelectedIndex raises this handler again, so the new item is
                            // processed by a nested call before this one continues.
                            cmbPageAutoSilence.SelectedIndex = 4;
                            // After the nested call has stored index 4, this loop stores the same
                            // entry again, so the result is the same either way.
                            string strSelectedText = cmbPageAutoSilence.SelectedItem.ToString();
                            for (int i = 0; i < SystemInformation.objFacp.systemConfigData.inputOutput.nacs[intNacIndex].autoSilence.udtDefault.Length; i++)
                            {
                                if (strSelectedText == SystemInformation.objFacp.systemConfigData.inputOutput.nacs[intNacIndex].autoSilence.udtDefault[i].strDesc)
                                {
                                    SystemInformation.objFacp.systemConfigData.inputOutput.nacs[intNacIndex].autoSilence.strFeatureValueDesc = SystemInformation.objFacp.systemConfigData.inputOutput.nacs[intNacIndex].autoSilence.udtDefault[i].strDesc;
                                    SystemInformation.objFacp.systemConfigData.inputOutput.nacs[intNacIndex].autoSilence.strFeatureValue = SystemInformation.objFacp.systemConfigData.inputOutput.nacs[intNacIndex].autoSilence.udtDefault[i].strVal;
                                    SystemInformation.boolDataChange = true;
                                }
                            }
                        }
                    }
                    else
                    {
                        // Choosing either allowed item also reselects an index. Re-entry happens
                        // only when that index differs from the current one.
                        if (strNACSilence == "20 Minute Auto Silence")
                        {
                            // SelectedIndex 4 needs at least five items, or
                            // ArgumentOutOfRangeException is thrown. When index 4 is already
                            // selected, no nested call happens and only this loop writes.
                            cmbPageAutoSilence.SelectedIndex = 4;
                            string strSelectedText = cmbPageAutoSilence.SelectedItem.ToString();
                            for (int i = 0; i < SystemInformation.objFacp.systemConfigData.inputOutput.nacs[intNacIndex].autoSilence.udtDefault.Length; i++)
                            {
                                if (strSelectedText == SystemInformation.objFacp.systemConfigData.inputOutput.nacs[intNacIndex].autoSilence.udtDefault[i].strDesc)
                                {
                                    SystemInformation.objFacp.systemConfigData.inputOutput.nacs[intNacIndex].autoSilence.strFeatureValueDesc = SystemInformation.objFacp.systemConfigData.inputOutput.nacs[intNacIndex].autoSilence.udtDefault[i].strDesc;
                                    SystemInformation.objFacp.systemConfigData.inputOutput.nacs[intNacIndex].autoSilence.strFeatureValue = SystemInformation.objFacp.systemConfigData.inputOutput.nacs[intNacIndex].autoSilence.udtDefault[i].strVal;
                                    SystemInformation.boolDataChange = true;
                                }
                            }
                        }
                        else if (strNACSilence == "No Auto Silence")
                        {
                            // Setting index 0 while index 0 is already selected raises no event,
                            // so only the loop below writes the value.
                            cmbPageAutoSilence.SelectedIndex = 0;
                            string strSelectedText = cmbPageAutoSilence.SelectedItem.ToString();
                            for (int i = 0; i < SystemInformation.objFacp.systemConfigData.inputOutput.nacs[intNacIndex].autoSilence.udtDefault.Length; i++)
                            {
                                if (strSelectedText == SystemInformation.objFacp.systemConfigData.inputOutput.nacs[intNacIndex].autoSilence.udtDefault[i].strDesc)
                                {
                                    SystemInformation.objFacp.systemConfigData.inputOutput.nacs[intNacIndex].autoSilence.strFeatureValueDesc = SystemInformation.objFacp.systemConfigData.inputOutput.nacs[intNacIndex].autoSilence.udtDefault[i].strDesc;
                                    SystemInformation.objFacp.systemConfigData.inputOutput.nacs[intNacIndex].autoSilence.strFeatureValue = SystemInformation.objFacp.systemConfigData.inputOutput.nacs[intNacIndex].autoSilence.udtDefault[i].strVal;
                                    SystemInformation.boolDataChange = true;
                                }
                            }
                        }
                    }
                }
                else
                {
                    string strSelectedText = cmbPageAutoSilence.SelectedItem.ToString();
                    for (int i = 0; i < SystemInformation.objFacp.systemConfigData.inputOutput.nacs[intNacIndex].autoSilence.udtDefault.Length; i++)
                    {
                        if (strSelectedText == SystemInformation.objFacp.systemConfigData.inputOutput.nacs[intNacIndex].autoSilence.udtDefault[i].strDesc)
                        {
                            SystemInformation.objFacp.systemConfigData.inputOutput.nacs[intNacIndex].autoSilence.strFeatureValueDesc = SystemInformation.objFacp.systemConfigData.inputOutput.nacs[intNacIndex].autoSilence.udtDefault[i].strDesc;
                            SystemInformation.objFacp.systemConfigData.inputOutput.nacs[intNacIndex].autoSilence.strFeatureValue = SystemInformation.objFacp.systemConfigData.inputOutput.nacs[intNacIndex].autoSilence.udtDefault[i].strVal;
                            SystemInformation.boolDataChange = true;
                        }
                    }
                }
            }
            else
            {
                // Other models, or a 9050 without the Canadian option, store the choice as it is.
                string strSelectedText = cmbPageAutoSilence.SelectedItem.ToString();
                for (int i = 0; i < SystemInformation.objFacp.systemConfigData.inputOutput.nacs[intNacIndex].autoSilence.udtDefault.Length; i++)
                {
                    if (strSelectedText == SystemInformation.objFacp.systemConfigData.inputOutput.nacs[intNacIndex].autoSilence.udtDefault[i].strDesc)
                    {
                        SystemInformation.objFacp.systemConfigData.inputOutput.nacs[intNacIndex].autoSilence.strFeatureValueDesc = SystemInformation.objFacp.systemConfigData.inputOutput.nacs[intNacIndex].autoSilence.udtDefault[i].strDesc;
                        SystemInformation.objFacp.systemConfigData.inputOutput.nacs[intNacIndex].autoSilence.strFeatureValue = SystemInformation.objFacp.systemConfigData.inputOutput.nacs[intNacIndex].autoSilence.udtDefault[i].strVal;
                        SystemInformation.boolDataChange = true;
                    }
                }
            }
        }

        /// <summary>
        /// Stores the coding choice, then applies the silence-inhibit rule for it. A text with no
        /// udtDefault match leaves the stored coding unchanged.
        /// </summary>
        private void cmbNACCoding_SelectedIndexChanged(object sender, EventArgs e)
        {

            string strSelectedText = cmbNACCoding.SelectedItem.ToString();
            for (int i = 0; i < SystemInformation.objFacp.systemConfigData.inputOutput.nacs[intNacIndex].coding.udtDefault.Length; i++)
            {
                if (strSelectedText == SystemInformation.objFacp.systemConfigData.inputOutput.nacs[intNacIndex].coding.udtDefault[i].strDesc)
                {
                    SystemInformation.objFacp.systemConfigData.inputOutput.nacs[intNacIndex].coding.strFeatureValueDesc = SystemInformation.objFacp.systemConfigData.inputOutput.nacs[intNacIndex].coding.udtDefault[i].strDesc;
                    SystemInformation.objFacp.systemConfigData.inputOutput.nacs[intNacIndex].coding.strFeatureValue = SystemInformation.objFacp.systemConfigData.inputOutput.nacs[intNacIndex].coding.udtDefault[i].strVal;
                    SystemInformation.boolDataChange = true;
                }
            }
           

            // For stored coding values "5" and "6", silence inhibit is forced on, locked, and its
            // time set to 300.
            if (SystemInformation.objFacp.systemConfigData.inputOutput.nacs[intNacIndex].coding.strFeatureValue == "5" || SystemInformation.objFacp.systemConfigData.inputOutput.nacs[intNacIndex].coding.strFeatureValue=="6")
            {
                // The box is locked so the user cannot turn inhibit off while this coding is
                // stored. EnableNAC applies the same coding test when the circuit is re-enabled.
                chkPageMinuteSilenceInhibitEnabled.Enabled = false;
                // Checking raises chkNAC2MinuteSilenceInhibitEnabled_CheckedChanged. The lines
                // after it run afterwards, so they decide the final state of the time box and of
                // the stored values.
                chkPageMinuteSilenceInhibitEnabled.Checked = true;
                textBoxNAC2SilenceInhibitTime.Enabled = false;
                // The box text is set first and then copied into the configuration a few lines
                // down, so the box and the stored time both read "300". Setting Text from code
                // raises no Leave.
                textBoxNAC2SilenceInhibitTime.Text = "300";
                // These are written directly as "1"/"True" rather than through udtDefault, so they
                // hold even if the inhibit handler's table lookup found no match.
                SystemInformation.objFacp.systemConfigData.inputOutput.nacs[intNacIndex].oneminuteSilenceInhibit.strFeatureValue = "1";
                SystemInformation.objFacp.systemConfigData.inputOutput.nacs[intNacIndex].oneminuteSilenceInhibit.strFeatureValueDesc = "True";
                SystemInformation.objFacp.systemConfigData.inputOutput.nacs[intNacIndex].SilenceInhibitTime.strFeatureValue = textBoxNAC2SilenceInhibitTime.Text;
                SystemInformation.objFacp.systemConfigData.inputOutput.nacs[intNacIndex].SilenceInhibitTime.strFeatureValueDesc = textBoxNAC2SilenceInhibitTime.Text;
                SystemInformation.boolDataChange = true;
            }
            else if (uctrlSystemSettings.bCanadianOption && chkPageMinuteSilenceInhibitEnabled.Checked)
            {
                // This test reads uctrlSystemSettings.bCanadianOption, while the inhibit handler
                // reads canadianOption.strFeatureValue. The two sources are checked separately.
                // With that flag set and inhibit on, both the check box and the time box are
                // unlocked.
                chkPageMinuteSilenceInhibitEnabled.Enabled = true;
                textBoxNAC2SilenceInhibitTime.Enabled = true;
            }
            else
            {
                // Only the check box is unlocked here. The time box keeps whatever state the
                // inhibit handler or CanadianValue last gave it.
                chkPageMinuteSilenceInhibitEnabled.Enabled = true;
            }
        }

        /// <summary>
        /// Stores the sync brand whose udtDefault text equals strSelectedText. Unknown text writes
        /// nothing.
        /// </summary>
        private void synchTypeToFacp(string strSelectedText)
        {
            // There is no break, so with duplicate strDesc entries the last match wins.
            // boolDataChange is set even when the value does not change, for example when
            // FillValues checks the brand that was just loaded.
            for (int i = 0; i < SystemInformation.objFacp.systemConfigData.inputOutput.nacs[intNacIndex].synchronizationType.udtDefault.Length; i++)
            {
                if (strSelectedText == SystemInformation.objFacp.systemConfigData.inputOutput.nacs[intNacIndex].synchronizationType.udtDefault[i].strDesc)
                {
                    SystemInformation.objFacp.systemConfigData.inputOutput.nacs[intNacIndex].synchronizationType.strFeatureValueDesc = SystemInformation.objFacp.systemConfigData.inputOutput.nacs[intNacIndex].synchronizationType.udtDefault[i].strDesc;
                    SystemInformation.objFacp.systemConfigData.inputOutput.nacs[intNacIndex].synchronizationType.strFeatureValue = SystemInformation.objFacp.systemConfigData.inputOutput.nacs[intNacIndex].synchronizationType.udtDefault[i].strVal;
                    SystemInformation.boolDataChange = true;
                }
            }
        }

        /// <summary>
        /// CheckedChanged fires on both the button being cleared and the one being set. The Checked
        /// test makes only the newly chosen brand get written.
        /// </summary>
        private void rdbGentex_CheckedChanged(object sender, EventArgs e)
        {
            string strSelectedText = "Gentex";
            if (rdbGentex.Checked)
            {
                synchTypeToFacp(strSelectedText);
            }
        }

        /// <summary>
        /// Same check-then-store pattern as the handler above, for this radio button.
        /// </summary>
        private void rdbWheelock_CheckedChanged(object sender, EventArgs e)
        {
            string strSelectedText = "Wheelock";
            if (rdbWheelock.Checked)
            {
                synchTypeToFacp(strSelectedText);
            }
        }

        /// <summary>
        /// Same check-then-store pattern, for the third radio button.
        /// </summary>
        private void rdbSystemSensor_CheckedChanged(object sender, EventArgs e)
        {
            string strSelectedText = "System Sensor";
            if (rdbSystemSensor.Checked)
            {
                synchTypeToFacp(strSelectedText);
            }
        }

        /// <summary>
        /// Locks every feature of this NAC while the circuit is disabled. The silence-inhibit time box
        /// and the sync brand buttons keep their values.
        /// </summary>
        private void DisableNAC()
        {
            // This only locks the box. Its checked state and the stored inhibit flag stay as they
            // are.
            chkPageMinuteSilenceInhibitEnabled.Enabled = false;
            chkNACSilenceable.Enabled = false;
            cmbPageAutoSilence.Enabled = false;
            cmbNACCoding.Enabled = false;
            cmbNACTypeCode.Enabled = false;
            // Disabling the group also disables its five zone boxes, which then cannot take focus,
            // so no zone Leave handler can write while the circuit is off.
            grpZones.Enabled = false;
            chkMNSOverride.Enabled = false;
            chkNAC2Activate.Enabled = false;
            chkWalktest.Enabled = false;
            // Only Enabled is changed here. EnableNAC later works it out again from the type code
            // through CheckNacTypeCode.
            if (grpSynchType.Enabled)
            {
                grpSynchType.Enabled = false;
            }
        }

        /// <summary>
        /// Re-enables the features, but auto-silence only while silenceable is checked, silence
        /// inhibit only outside coding "5" and "6" (cmbNACCoding_SelectedIndexChanged locks it), and
        /// the MNS boxes only with the Canadian option off (CanadianValue locks them).
        /// CheckNacTypeCode is called last so the sync group follows the current type code.
        /// </summary>
        private void EnableNAC()
        {
            // Example: with coding "6" stored, the inhibit box stays locked. With any other value,
            // such as "0", it is unlocked.
            chkPageMinuteSilenceInhibitEnabled.Enabled = SystemInformation.objFacp.systemConfigData.inputOutput.nacs[intNacIndex].coding.strFeatureValue != "5" && SystemInformation.objFacp.systemConfigData.inputOutput.nacs[intNacIndex].coding.strFeatureValue != "6";
            chkNACSilenceable.Enabled = true;
            if (chkNACSilenceable.Checked)
            {
                cmbPageAutoSilence.Enabled = true;
            }
            else
            {
                cmbPageAutoSilence.Enabled = false;
            }
            cmbNACCoding.Enabled = true;
            cmbNACTypeCode.Enabled = true;
            grpZones.Enabled = true;
            // This reads the stored canadianOption value, not a check box. "1" locks both MNS
            // boxes and any other value unlocks them, and their checked state is not changed.
            chkMNSOverride.Enabled = SystemInformation.objFacp.systemConfigData.generalSystemSettings.canadianOption.strFeatureValue != "1";
            chkNAC2Activate.Enabled = SystemInformation.objFacp.systemConfigData.generalSystemSettings.canadianOption.strFeatureValue != "1";
            // Walktest is unlocked on every model, even though FillControls keeps it hidden.
            chkWalktest.Enabled = true;

            CheckNacTypeCode();
        }
        /// <summary>
        /// Updates the controls first, then writes the enabled flag through its udtDefault entry.
        /// </summary>
        private void chkNACEnabled_CheckedChanged(object sender, EventArgs e)
        {
            string strSelectedText = null;

            // EnableNAC and DisableNAC run before the flag is stored. They read only the coding,
            // canadianOption and other controls, so this order does not change their result.
            if (chkNACEnabled.Checked)
            {
                strSelectedText = "True";
                EnableNAC();
            }
            else
            {
                strSelectedText = "False";
                DisableNAC();
            }

            // If no entry has the text "True" or "False", the controls have already been locked or
            // unlocked but the stored flag stays as it was.
            for (int i = 0; i < SystemInformation.objFacp.systemConfigData.inputOutput.nacs[intNacIndex].nACEnabled.udtDefault.Length; i++)
            {
                if (strSelectedText == SystemInformation.objFacp.systemConfigData.inputOutput.nacs[intNacIndex].nACEnabled.udtDefault[i].strDesc)
                {
                    SystemInformation.objFacp.systemConfigData.inputOutput.nacs[intNacIndex].nACEnabled.strFeatureValueDesc = SystemInformation.objFacp.systemConfigData.inputOutput.nacs[intNacIndex].nACEnabled.udtDefault[i].strDesc;
                    SystemInformation.objFacp.systemConfigData.inputOutput.nacs[intNacIndex].nACEnabled.strFeatureValue = SystemInformation.objFacp.systemConfigData.inputOutput.nacs[intNacIndex].nACEnabled.udtDefault[i].strVal;
                    SystemInformation.boolDataChange = true;
                }
            }

        }

        /// <summary>
        /// Writes the inhibit flag, copies it to the other circuits where the Canadian option makes
        /// it global, and then sets the time box.
        /// </summary>
        private void chkNAC2MinuteSilenceInhibitEnabled_CheckedChanged(object sender, EventArgs e)
        {
            string strSelectedText = null;

            if (chkPageMinuteSilenceInhibitEnabled.Checked)
            {
                strSelectedText = "True";
            }
            else
            {
                strSelectedText = "False";
            }

            // A text with no match writes nothing. The copying to other screens and the time-box
            // rules below still run, and the rules use the old stored flag.
            for (int i = 0; i < SystemInformation.objFacp.systemConfigData.inputOutput.nacs[intNacIndex].oneminuteSilenceInhibit.udtDefault.Length; i++)
            {
                if (strSelectedText == SystemInformation.objFacp.systemConfigData.inputOutput.nacs[intNacIndex].oneminuteSilenceInhibit.udtDefault[i].strDesc)
                {
                    SystemInformation.objFacp.systemConfigData.inputOutput.nacs[intNacIndex].oneminuteSilenceInhibit.strFeatureValueDesc = SystemInformation.objFacp.systemConfigData.inputOutput.nacs[intNacIndex].oneminuteSilenceInhibit.udtDefault[i].strDesc;
                    SystemInformation.objFacp.systemConfigData.inputOutput.nacs[intNacIndex].oneminuteSilenceInhibit.strFeatureValue = SystemInformation.objFacp.systemConfigData.inputOutput.nacs[intNacIndex].oneminuteSilenceInhibit.udtDefault[i].strVal;
                    SystemInformation.boolDataChange = true;
                }
            }

            // On a 9200 with the Canadian option, the inhibit boxes reached through btnPrevious and
            // the other two NAC screens are set to match this one. NAC 3 and NAC 4 are set in that
            // order, and NAC 2 takes the place of the screen running this handler.
            if (SystemInformation.objFacp is Honeywell.Zenvefen.PKPlus.Panel.Facp9200)
            {
                if (uctrlSystemSettings.bCanadianOption)
                {
                    // Example: on NAC 3 (intNacIndex 2), chkOtherNAC3 is NAC 2's box and
                    // chkOtherNAC4 is NAC 4's box. On NAC 2 (intNacIndex 1), they are the boxes of
                    // NAC 3 and NAC 4.
                    System.Windows.Forms.CheckBox chkOtherNAC3 = (intNacIndex == 2) ? uctrlNAC2.chkNAC2MinuteSilenceInhibitEnabled : uctrlNAC3.chk3MinuteSilenceInhibitEnabled;
                    System.Windows.Forms.CheckBox chkOtherNAC4 = (intNacIndex == 3) ? uctrlNAC2.chkNAC2MinuteSilenceInhibitEnabled : uctrlNAC4.chkNAC4MinuteSilenceInhibitEnabled;
                    if (chkPageMinuteSilenceInhibitEnabled.Checked)
                        {
                            // Each of the other screens' boxes that actually changes runs this
                            // handler on its own screen. That call stores the flag for its own
                            // circuit and sets the same boxes again. Boxes that already hold the
                            // new value raise no event, so the chain ends once all of them match.
                            btnPrevious.chkNAC1MinuteSilenceableEnabled.Checked = true;
                            chkOtherNAC3.Checked = true;
                            chkOtherNAC4.Checked = true;
                        
                        }
                        else
                        {
                            btnPrevious.chkNAC1MinuteSilenceableEnabled.Checked = false;
                            chkOtherNAC3.Checked = false;
                            chkOtherNAC4.Checked = false;
                        }
                }
            }
            // On a 9050 with the Canadian check box ticked, only the box reached through
            // btnPrevious is matched.
            if (SystemInformation.objFacp is Honeywell.Zenvefen.PKPlus.Panel.Facp9050)
            {
                // This branch reads the Facp9050 settings screen's static check box, while the
                // branch above reads uctrlSystemSettings.bCanadianOption.
                if (uctrlSystemSettingsMS9050.chkCanadianOption_MS9050.Checked)
                {
                    if (chkPageMinuteSilenceInhibitEnabled.Checked)
                    {
                        btnPrevious.chkNAC1MinuteSilenceableEnabled.Checked = true;
                    }
                    else
                    {
                        btnPrevious.chkNAC1MinuteSilenceableEnabled.Checked = false;
                    }
                }
            }
            // Both tests use the stored strFeatureValue, so they depend on the udtDefault strVal
            // written above. With inhibit on and Canadian "1", the time is editable. With Canadian
            // "0", it is fixed at 300. Example: turning inhibit on with Canadian "0" stores 300
            // and locks the box.
            if (SystemInformation.objFacp.systemConfigData.inputOutput.nacs[intNacIndex].oneminuteSilenceInhibit.strFeatureValue == "1" && SystemInformation.objFacp.systemConfigData.generalSystemSettings.canadianOption.strFeatureValue == "1")
            {
                // The box is only unlocked here, and the stored time stays as it was.
                textBoxNAC2SilenceInhibitTime.Enabled = true;
            }
            else if (SystemInformation.objFacp.systemConfigData.inputOutput.nacs[intNacIndex].oneminuteSilenceInhibit.strFeatureValue == "1" && SystemInformation.objFacp.systemConfigData.generalSystemSettings.canadianOption.strFeatureValue == "0")
            {
                textBoxNAC2SilenceInhibitTime.Enabled = false;
                SystemInformation.objFacp.systemConfigData.inputOutput.nacs[intNacIndex].SilenceInhibitTime.strFeatureValue = "300";
                SystemInformation.objFacp.systemConfigData.inputOutput.nacs[intNacIndex].SilenceInhibitTime.strFeatureValueDesc = "300";
                // Setting Text from code raises no Leave, so the two lines above store the time
                // rather than textBoxNAC2SilenceInhibitTime_Leave.
                textBoxNAC2SilenceInhibitTime.Text = SystemInformation.objFacp.systemConfigData.inputOutput.nacs[intNacIndex].SilenceInhibitTime.strFeatureValueDesc;
                SystemInformation.boolDataChange = true;
            }
            else if (!chkPageMinuteSilenceInhibitEnabled.Checked)
            {
                // The stored time is not cleared here. If canadianOption holds anything other than
                // "0" or "1" while inhibit is on, no branch runs and the time box keeps its state.
                textBoxNAC2SilenceInhibitTime.Enabled = false;
            }

        }

        /// <summary>
        /// The context-help Enter handlers show entries of CustomerDetail.arlMessages by fixed
        /// index. Those indexes must stay in step with that list.
        /// </summary>
        private void chkNACEnabled_Enter(object sender, EventArgs e)
        {
            SystemInformation.txtContextHelp.Text = Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.arlMessages[149].ToString();
        }

        private void chkNAC2MinuteSilenceInhibitEnabled_Enter(object sender, EventArgs e)
        {
            if (SystemInformation.objFacp is Honeywell.Zenvefen.PKPlus.Panel.Facp9600)
            {
                SystemInformation.txtContextHelp.Text = Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.arlMessages[150].ToString();
            }
            else
            {
                // Every model except 9600 gets the extra sentence about the Canadian option.
                SystemInformation.txtContextHelp.Text = Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.arlMessages[150].ToString() + " If the Canadian option is enabled the silence inhibit for the NAC is a global option.";
            }
        }

        private void chkNACSilenceable_Enter(object sender, EventArgs e)
        {
            SystemInformation.txtContextHelp.Text = Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.arlMessages[151].ToString();
        }

        private void cmbNACAutoSilence_Enter(object sender, EventArgs e)
        {
            // The extra sentence is added on every model, while the two-value rule in
            // cmbNACAutoSilence_SelectedIndexChanged applies only to Facp9050 with its Canadian
            // box ticked.
            SystemInformation.txtContextHelp.Text = Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.arlMessages[152].ToString() + " The Auto Silence Feature will switch between two values when Canadian option is ON. It will switch between No Auto Silence and Twenty Minute Auto Silence.";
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
            // Enter on a group box is raised when focus moves into any control inside it, so
            // tabbing to a radio button shows this help text.
            SystemInformation.txtContextHelp.Text = Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.arlMessages[155].ToString();
        }

        private void grpZones_Enter(object sender, EventArgs e)
        {
            // Raised when focus enters any of the five zone boxes, so the help text changes before
            // that box's own KeyPress or Leave handling.
            SystemInformation.txtContextHelp.Text = Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.arlMessages[156].ToString();
        }
        /// <summary>
        /// Shifts each zone box 10 pixels right and widens the group by 10. Each call shifts again,
        /// so a second call moves them 20 pixels in total.
        /// </summary>
        public void ResolutionHelper()
        {
            // SetBounds with the current width and height moves the box without resizing it.
            // Example: the designer's right edge of 172+112=284 inside a 312-wide group leaves a
            // 28-pixel margin, and after one call 294 inside 322 keeps that margin.
            txtZone1.SetBounds(txtZone1.Location.X + 10, txtZone1.Location.Y, txtZone1.Width, txtZone1.Height);
            txtZone2.SetBounds(txtZone2.Location.X + 10, txtZone2.Location.Y, txtZone2.Width, txtZone2.Height);
            txtZone3.SetBounds(txtZone3.Location.X + 10, txtZone3.Location.Y, txtZone3.Width, txtZone3.Height);
            txtZone4.SetBounds(txtZone4.Location.X + 10, txtZone4.Location.Y, txtZone4.Width, txtZone4.Height);
            txtZone5.SetBounds(txtZone5.Location.X + 10, txtZone5.Location.Y, txtZone5.Width, txtZone5.Height);
            grpZones.Width = grpZones.Width + 10;
        }
        /// <summary>
        /// Shifts the zone boxes 8 pixels right. This is cumulative across calls, like
        /// ResolutionHelper.
        /// </summary>
        public void checkDPI()
        {
            // Unlike ResolutionHelper, the group is not widened. After one call the right edge of
            // the boxes moves from 284 to 292 inside the 312-pixel group, so the margin shrinks to
            // 20.
            txtZone1.SetBounds(txtZone1.Location.X + 8, txtZone1.Location.Y, txtZone1.Width, txtZone1.Height);
            txtZone2.SetBounds(txtZone2.Location.X + 8, txtZone2.Location.Y, txtZone2.Width, txtZone2.Height);
            txtZone3.SetBounds(txtZone3.Location.X + 8, txtZone3.Location.Y, txtZone3.Width, txtZone3.Height);
            txtZone4.SetBounds(txtZone4.Location.X + 8, txtZone4.Location.Y, txtZone4.Width, txtZone4.Height);
            txtZone5.SetBounds(txtZone5.Location.X + 8, txtZone5.Location.Y, txtZone5.Width, txtZone5.Height);

        }

        /// <summary>
        /// Returns 0 when the file exists and -1 otherwise.
        /// </summary>
        private int fileExists(string strFileName)
        {
            // An empty or malformed path makes the FileInfo constructor throw, and the catch in
            // uctrlNAC2_HelpRequested absorbs that. A path that names a directory reports Exists
            // as false.
            System.IO.FileInfo objFile;
            objFile = new System.IO.FileInfo(strFileName);
            if (objFile.Exists)
                return 0;
            else
                return -1;
        }

        /// <summary>
        /// Opens the help file and topic for the panel model. A missing file shows strMessage
        /// instead. Models not listed get no help, and any exception is swallowed.
        /// </summary>
        private void uctrlNAC2_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            try
            {

                if (SystemInformation.objFacp is Honeywell.Zenvefen.PKPlus.Panel.Facp9200)
                {
                    // Repaints before the blocking message box or help call.
                    this.Refresh();
                    int intRet = fileExists(Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.strStaticHelpFile9200);
                    if (intRet == -1)
                    {
                        MessageBox.Show(strMessage, "FS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    // The enum member is converted to its number and passed as decimal text, the
                    // form in which HelpNavigator.TopicId takes its topic parameter.
                    Help.ShowHelp(this, Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.strStaticHelpFile9200, HelpNavigator.TopicId, Convert.ToInt32(HelpIds9200.HelpID.NAC).ToString());
                }
                else if (SystemInformation.objFacp is Honeywell.Zenvefen.PKPlus.Panel.FacpES200)
                {
                    this.Refresh();
                    int intRet = fileExists(Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.strStaticHelpFileES200);
                    if (intRet == -1)
                    {
                        MessageBox.Show(strMessage, "FS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    // FacpES200 and FacpES50 use a member of HelpIds9200's enum, not an enum of
                    // their own.
                    Help.ShowHelp(this, Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.strStaticHelpFileES200, HelpNavigator.TopicId, Convert.ToInt32(HelpIds9200.HelpID.NACs).ToString());
                }
                else if (SystemInformation.objFacp is Honeywell.Zenvefen.PKPlus.Panel.FacpES50)
                {
                    this.Refresh();
                    int intRet = fileExists(Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.strStaticHelpFileES50);
                    if (intRet == -1)
                    {
                        MessageBox.Show(strMessage, "FS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    Help.ShowHelp(this, Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.strStaticHelpFileES50, HelpNavigator.TopicId, Convert.ToInt32(HelpIds9200.HelpID.NACs).ToString());
                }
                else if (SystemInformation.objFacp is Honeywell.Zenvefen.PKPlus.Panel.Facp9600)
                {
                    this.Refresh();
                    int intRet = fileExists(Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.strStaticHelpFile9600);
                    if (intRet == -1)
                    {
                        MessageBox.Show(strMessage, "FS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    Help.ShowHelp(this, Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.strStaticHelpFile9600, HelpNavigator.TopicId, Convert.ToInt32(HelpIDs9600.HelpID.Relays_Zones1).ToString());
                }
                else if (SystemInformation.objFacp is Honeywell.Zenvefen.PKPlus.Panel.Facp9050)
                {
                    this.Refresh();
                    int intRet = fileExists(Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.strStaticHelpFile9050);
                    if (intRet == -1)
                    {
                        MessageBox.Show(strMessage, "FS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    Help.ShowHelp(this, Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.strStaticHelpFile9050, HelpNavigator.TopicId, Convert.ToInt32(HelpIDs9050.HelpID.NACs).ToString());
                }
            }
            catch (Exception Ecx)
            {
            }
        }

        /// <summary>
        /// MNS activate and MNS override are kept mutually exclusive. Checking one clears and locks
        /// the other. That uncheck runs the other box's handler, which stores "False" for it.
        /// </summary>
        private void chkNAC2Activate_CheckedChanged(object sender, EventArgs e)
        {
            string strSelectedText = null;

            if (chkNAC2Activate.Checked)
            {
                strSelectedText = "True";
                // When override was checked, unchecking it runs chkMNSOverride_CheckedChanged. Its
                // else branch enables this box, which is already enabled, and stores "False" for
                // override. Override stays locked because that branch does not touch its own
                // Enabled flag.
                chkMNSOverride.Enabled = false;
                chkMNSOverride.Checked = false;
            }
            else
            {
                strSelectedText = "False";
                // Override is unlocked even with the Canadian option on. CanadianValue(true) locks
                // both boxes again after its own uncheck calls.
                chkMNSOverride.Enabled = true;
            }

            for (int i = 0; i < SystemInformation.objFacp.systemConfigData.inputOutput.nacs[intNacIndex].nACMNSActivate.udtDefault.Length; i++)
            {
                if (strSelectedText == SystemInformation.objFacp.systemConfigData.inputOutput.nacs[intNacIndex].nACMNSActivate.udtDefault[i].strDesc)
                {
                    SystemInformation.objFacp.systemConfigData.inputOutput.nacs[intNacIndex].nACMNSActivate.strFeatureValueDesc = SystemInformation.objFacp.systemConfigData.inputOutput.nacs[intNacIndex].nACMNSActivate.udtDefault[i].strDesc;
                    SystemInformation.objFacp.systemConfigData.inputOutput.nacs[intNacIndex].nACMNSActivate.strFeatureValue = SystemInformation.objFacp.systemConfigData.inputOutput.nacs[intNacIndex].nACMNSActivate.udtDefault[i].strVal;
                    SystemInformation.boolDataChange = true;
                }
            }
        }

        private void chkMNSOverride_CheckedChanged(object sender, EventArgs e)
        {
            string strSelectedText = null;

            // Mirror of chkNAC2Activate_CheckedChanged with the roles swapped: checking override
            // clears and locks activate, and its handler stores "False" for activate.
            if (chkMNSOverride.Checked)
            {
                strSelectedText = "True";
                chkNAC2Activate.Enabled = false;
                chkNAC2Activate.Checked = false;
            }
            else
            {
                strSelectedText = "False";
                chkNAC2Activate.Enabled = true;
            }

            // There is no break, so with duplicate strDesc entries the last match's strVal is
            // stored.
            for (int i = 0; i < SystemInformation.objFacp.systemConfigData.inputOutput.nacs[intNacIndex].nACMNSOverride.udtDefault.Length; i++)
            {
                if (strSelectedText == SystemInformation.objFacp.systemConfigData.inputOutput.nacs[intNacIndex].nACMNSOverride.udtDefault[i].strDesc)
                {
                    SystemInformation.objFacp.systemConfigData.inputOutput.nacs[intNacIndex].nACMNSOverride.strFeatureValueDesc = SystemInformation.objFacp.systemConfigData.inputOutput.nacs[intNacIndex].nACMNSOverride.udtDefault[i].strDesc;
                    SystemInformation.objFacp.systemConfigData.inputOutput.nacs[intNacIndex].nACMNSOverride.strFeatureValue = SystemInformation.objFacp.systemConfigData.inputOutput.nacs[intNacIndex].nACMNSOverride.udtDefault[i].strVal;
                    SystemInformation.boolDataChange = true;
                }
            }
        }

        private void chkMNSOverride_Enter(object sender, EventArgs e)
        {
            SystemInformation.txtContextHelp.Text = Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.arlMessages[198].ToString();
        }

        private void chkNAC2Activate_Enter(object sender, EventArgs e)
        {
            SystemInformation.txtContextHelp.Text = Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.arlMessages[199].ToString();
        }

        /// <summary>
        /// Writes the walktest flag directly rather than through udtDefault, always "True"/"1" or
        /// "False"/"0".
        /// </summary>
        private void chkWalktest_CheckedChanged(object sender, EventArgs e)
        {
            string strSelectedText = null;

            if (chkWalktest.Checked)
            {
                SystemInformation.objFacp.systemConfigData.inputOutput.nacs[intNacIndex].nacWalktest.strFeatureValueDesc = "True";
                SystemInformation.objFacp.systemConfigData.inputOutput.nacs[intNacIndex].nacWalktest.strFeatureValue = "1";
            }
            else
            {
                SystemInformation.objFacp.systemConfigData.inputOutput.nacs[intNacIndex].nacWalktest.strFeatureValueDesc = "False";
                SystemInformation.objFacp.systemConfigData.inputOutput.nacs[intNacIndex].nacWalktest.strFeatureValue = "0";

            }
            // Set on every change, including the one raised by FillValues when the stored walktest
            // value is "True".
            SystemInformation.boolDataChange = true;
        }
        #region Component Designer generated code

        private System.Windows.Forms.TextBox txtZone5;
        private System.Windows.Forms.TextBox txtZone4;
        private System.Windows.Forms.TextBox txtZone3;
        private System.Windows.Forms.TextBox txtZone2;
        private System.Windows.Forms.TextBox txtZone1;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.RadioButton rdbSystemSensor;
        private System.Windows.Forms.GroupBox grpSynchType;
        private System.Windows.Forms.RadioButton rdbGentex;
        private System.Windows.Forms.RadioButton rdbWheelock;
        private System.Windows.Forms.GroupBox grpZones;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.ComboBox cmbNACTypeCode;
        private System.Windows.Forms.CheckBox chkNACSilenceable;
        private System.Windows.Forms.ComboBox cmbNACCoding;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// The circuit switch. Its handler runs EnableNAC or DisableNAC, which decide the Enabled
        /// state of nearly every other feature control on the screen.
        /// </summary>
        private System.Windows.Forms.CheckBox chkNACEnabled;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.CheckBox chkMNSOverride;
        private System.Windows.Forms.CheckBox chkNAC2Activate;
        private System.Windows.Forms.CheckBox chkWalktest;
        private System.Windows.Forms.Label label9;
        /// <summary>
        /// The designer leaves this box disabled. It is unlocked by the inhibit handler when
        /// canadianOption is "1", by CanadianValue(true) when inhibit is checked, and by
        /// cmbNACCoding_SelectedIndexChanged under the Canadian flag.
        /// </summary>
        private System.Windows.Forms.TextBox textBoxNAC2SilenceInhibitTime;
        private System.Windows.Forms.Label labelNAC2SilenceInhibitTime;
        /// <summary>
        /// These two are static and belong to NAC 2. uctrlNAC3 and uctrlNAC4 declare their own
        /// pair. Every instance of a screen shares its pair, other screens can reach them, and each
        /// call to InitializeComponent replaces them with the newest instance's controls.
        /// </summary>
        public static System.Windows.Forms.CheckBox chkNAC2MinuteSilenceInhibitEnabled;
        public static System.Windows.Forms.ComboBox cmbNACAutoSilence;
        /// <summary>
        /// This stays null, because InitializeComponent adds nothing to it. Dispose therefore skips
        /// it, and base.Dispose releases the child controls.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The static inhibit box of the screen for intNacIndex: uctrlNAC2's, uctrlNAC3's or
        /// uctrlNAC4's. Every handler goes through this, so it works on the newest instance's box
        /// of its own screen, as when each screen was a separate copy.
        /// </summary>
        private System.Windows.Forms.CheckBox chkPageMinuteSilenceInhibitEnabled
        {
            // Example: a uctrlNAC4 (intNacIndex 3) gets
            // uctrlNAC4.chkNAC4MinuteSilenceInhibitEnabled. Any index other than 2 or 3, including
            // the 1 used by NAC 2, falls through to NAC 2's field.
            get
            {
                if (intNacIndex == 2) return uctrlNAC3.chk3MinuteSilenceInhibitEnabled;
                if (intNacIndex == 3) return uctrlNAC4.chkNAC4MinuteSilenceInhibitEnabled;
                return chkNAC2MinuteSilenceInhibitEnabled;
            }
            // Only InitializeComponent assigns through this, storing the newly created box in the
            // static field for this screen's index.
            set
            {
                if (intNacIndex == 2) uctrlNAC3.chk3MinuteSilenceInhibitEnabled = value;
                else if (intNacIndex == 3) uctrlNAC4.chkNAC4MinuteSilenceInhibitEnabled = value;
                else chkNAC2MinuteSilenceInhibitEnabled = value;
            }
        }

        /// <summary>
        /// The static auto-silence combo of the screen for intNacIndex, picked the same way.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbPageAutoSilence
        {
            // Same index selection as chkPageMinuteSilenceInhibitEnabled. Index 1 falls through to
            // NAC 2's combo.
            get
            {
                if (intNacIndex == 2) return uctrlNAC3.cmbNACAutoSilence;
                if (intNacIndex == 3) return uctrlNAC4.cmbNACAutoSilence;
                return cmbNACAutoSilence;
            }
            set
            {
                if (intNacIndex == 2) uctrlNAC3.cmbNACAutoSilence = value;
                else if (intNacIndex == 3) uctrlNAC4.cmbNACAutoSilence = value;
                else cmbNACAutoSilence = value;
            }
        }

        /// <summary>
        /// Builds the NAC 2 screen, working on nacs[1].
        /// </summary>
        public uctrlNAC2() : this(1)
        {
        }

        /// <summary>
        /// Builds the screen for nacs[intNacIndex]; uctrlNAC3 and uctrlNAC4 pass 2 and 3. This also
        /// reassigns that screen's two static fields.
        /// </summary>
        protected uctrlNAC2(int intNacIndex)
        {
            // Both fields are set before InitializeComponent, because the designer code reads
            // strNacNumber for captions and names, and intNacIndex to pick the static fields.
            this.intNacIndex = intNacIndex;
            // Example: index 2 gives "3", which produces captions such as "NAC 3 Coding" and the
            // name "uctrlNAC3".
            this.strNacNumber = (intNacIndex + 1).ToString();
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Runs once per instance from the constructor. Captions and control names come from
        /// strNacNumber. The inhibit check box and auto-silence combo are created through
        /// chkPageMinuteSilenceInhibitEnabled and cmbPageAutoSilence, so they are stored in this
        /// screen's static fields. Layout is suspended while controls are added and resumed at the
        /// end.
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
            this.textBoxNAC2SilenceInhibitTime = new System.Windows.Forms.TextBox();
            this.labelNAC2SilenceInhibitTime = new System.Windows.Forms.Label();
            this.chkWalktest = new System.Windows.Forms.CheckBox();
            this.chkNAC2Activate = new System.Windows.Forms.CheckBox();
            this.chkMNSOverride = new System.Windows.Forms.CheckBox();
            this.cmbNACTypeCode = new System.Windows.Forms.ComboBox();
            this.chkNACSilenceable = new System.Windows.Forms.CheckBox();
            chkPageMinuteSilenceInhibitEnabled = new System.Windows.Forms.CheckBox();
            this.cmbNACCoding = new System.Windows.Forms.ComboBox();
            cmbPageAutoSilence = new System.Windows.Forms.ComboBox();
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
            this.label8.Text = "NAC " + strNacNumber + " - 5th Zone";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(25, 238);
            this.label7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(118, 17);
            this.label7.TabIndex = 13;
            this.label7.Text = "NAC " + strNacNumber + " - 4th Zone";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(25, 187);
            this.label6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(119, 17);
            this.label6.TabIndex = 7;
            this.label6.Text = "NAC " + strNacNumber + " - 3rd Zone";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(25, 89);
            this.label4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(117, 17);
            this.label4.TabIndex = 5;
            this.label4.Text = "NAC " + strNacNumber + " - 1st Zone";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(25, 138);
            this.label5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(122, 17);
            this.label5.TabIndex = 6;
            this.label5.Text = "NAC " + strNacNumber + " - 2nd Zone";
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
            this.grpSynchType.Location = new System.Drawing.Point(39, 546);
            this.grpSynchType.Margin = new System.Windows.Forms.Padding(4);
            this.grpSynchType.Name = "grpSynchType";
            this.grpSynchType.Padding = new System.Windows.Forms.Padding(4);
            this.grpSynchType.Size = new System.Drawing.Size(509, 100);
            this.grpSynchType.TabIndex = 2;
            this.grpSynchType.TabStop = false;
            this.grpSynchType.Text = "NAC " + strNacNumber + " Synchronization Types -- ( Only relevant for Sync. Strobe NAC Type)";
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
            this.grpZones.Location = new System.Drawing.Point(694, 66);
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
            this.toolStripLabel1.Text = "System Info -> Input /Output -> NAC " + strNacNumber;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label9);
            this.groupBox3.Controls.Add(this.textBoxNAC2SilenceInhibitTime);
            this.groupBox3.Controls.Add(this.labelNAC2SilenceInhibitTime);
            this.groupBox3.Controls.Add(this.chkWalktest);
            this.groupBox3.Controls.Add(this.chkNAC2Activate);
            this.groupBox3.Controls.Add(this.chkMNSOverride);
            this.groupBox3.Controls.Add(this.cmbNACTypeCode);
            this.groupBox3.Controls.Add(this.chkNACSilenceable);
            this.groupBox3.Controls.Add(chkPageMinuteSilenceInhibitEnabled);
            this.groupBox3.Controls.Add(this.cmbNACCoding);
            this.groupBox3.Controls.Add(cmbPageAutoSilence);
            this.groupBox3.Controls.Add(this.label1);
            this.groupBox3.Controls.Add(this.label2);
            this.groupBox3.Controls.Add(this.chkNACEnabled);
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.ForeColor = System.Drawing.Color.Black;
            this.groupBox3.Location = new System.Drawing.Point(39, 66);
            this.groupBox3.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox3.Size = new System.Drawing.Size(643, 452);
            this.groupBox3.TabIndex = 1;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "NAC " + strNacNumber + " Features";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(551, 75);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(83, 17);
            this.label9.TabIndex = 31;
            this.label9.Text = "(0-300 Sec)";
            // 
            // textBoxNAC2SilenceInhibitTime
            // 
            this.textBoxNAC2SilenceInhibitTime.Enabled = false;
            this.textBoxNAC2SilenceInhibitTime.Location = new System.Drawing.Point(444, 73);
            this.textBoxNAC2SilenceInhibitTime.Name = "textBoxNAC" + strNacNumber + "SilenceInhibitTime";
            this.textBoxNAC2SilenceInhibitTime.Size = new System.Drawing.Size(100, 22);
            this.textBoxNAC2SilenceInhibitTime.TabIndex = 30;
            this.textBoxNAC2SilenceInhibitTime.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxNAC2SilenceInhibitTime_KeyPress);
            this.textBoxNAC2SilenceInhibitTime.Leave += new System.EventHandler(this.textBoxNAC2SilenceInhibitTime_Leave);
            // 
            // labelNAC2SilenceInhibitTime
            // 
            this.labelNAC2SilenceInhibitTime.AutoSize = true;
            this.labelNAC2SilenceInhibitTime.Location = new System.Drawing.Point(342, 75);
            this.labelNAC2SilenceInhibitTime.Name = "labelNAC" + strNacNumber + "SilenceInhibitTime";
            this.labelNAC2SilenceInhibitTime.Size = new System.Drawing.Size(95, 17);
            this.labelNAC2SilenceInhibitTime.TabIndex = 29;
            this.labelNAC2SilenceInhibitTime.Text = "Silence Inhibit";
            // 
            // chkWalktest
            // 
            this.chkWalktest.AutoSize = true;
            this.chkWalktest.Location = new System.Drawing.Point(32, 229);
            this.chkWalktest.Margin = new System.Windows.Forms.Padding(4);
            this.chkWalktest.Name = "chkWalktest";
            this.chkWalktest.Size = new System.Drawing.Size(128, 21);
            this.chkWalktest.TabIndex = 25;
            this.chkWalktest.Text = "NAC " + strNacNumber + " Walktest";
            this.chkWalktest.UseVisualStyleBackColor = true;
            this.chkWalktest.Visible = false;
            this.chkWalktest.CheckedChanged += new System.EventHandler(this.chkWalktest_CheckedChanged);
            // 
            // chkNAC2Activate
            // 
            this.chkNAC2Activate.AutoSize = true;
            this.chkNAC2Activate.Location = new System.Drawing.Point(32, 192);
            this.chkNAC2Activate.Margin = new System.Windows.Forms.Padding(4);
            this.chkNAC2Activate.Name = "chkNAC" + strNacNumber + "Activate";
            this.chkNAC2Activate.Size = new System.Drawing.Size(158, 21);
            this.chkNAC2Activate.TabIndex = 5;
            this.chkNAC2Activate.Text = "NAC " + strNacNumber + " MNS Activate";
            this.chkNAC2Activate.UseVisualStyleBackColor = true;
            this.chkNAC2Activate.CheckedChanged += new System.EventHandler(this.chkNAC2Activate_CheckedChanged);
            this.chkNAC2Activate.Enter += new System.EventHandler(this.chkNAC2Activate_Enter);
            // 
            // chkMNSOverride
            // 
            this.chkMNSOverride.AutoSize = true;
            this.chkMNSOverride.Location = new System.Drawing.Point(32, 153);
            this.chkMNSOverride.Margin = new System.Windows.Forms.Padding(4);
            this.chkMNSOverride.Name = "chkMNSOverride";
            this.chkMNSOverride.Size = new System.Drawing.Size(163, 21);
            this.chkMNSOverride.TabIndex = 4;
            this.chkMNSOverride.Text = "NAC " + strNacNumber + " MNS Override";
            this.chkMNSOverride.UseVisualStyleBackColor = true;
            this.chkMNSOverride.CheckedChanged += new System.EventHandler(this.chkMNSOverride_CheckedChanged);
            this.chkMNSOverride.Enter += new System.EventHandler(this.chkMNSOverride_Enter);
            // 
            // cmbNACTypeCode
            // 
            this.cmbNACTypeCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbNACTypeCode.FormattingEnabled = true;
            this.cmbNACTypeCode.Location = new System.Drawing.Point(203, 380);
            this.cmbNACTypeCode.Margin = new System.Windows.Forms.Padding(4);
            this.cmbNACTypeCode.Name = "cmbNACTypeCode";
            this.cmbNACTypeCode.Size = new System.Drawing.Size(245, 24);
            this.cmbNACTypeCode.TabIndex = 8;
            this.cmbNACTypeCode.SelectedIndexChanged += new System.EventHandler(this.cmbNACTypeCode_SelectedIndexChanged);
            this.cmbNACTypeCode.Enter += new System.EventHandler(this.cmbNACTypeCode_Enter);
            // 
            // chkNACSilenceable
            // 
            this.chkNACSilenceable.AutoSize = true;
            this.chkNACSilenceable.Location = new System.Drawing.Point(32, 113);
            this.chkNACSilenceable.Margin = new System.Windows.Forms.Padding(4);
            this.chkNACSilenceable.Name = "chkNACSilenceable";
            this.chkNACSilenceable.Size = new System.Drawing.Size(147, 21);
            this.chkNACSilenceable.TabIndex = 3;
            this.chkNACSilenceable.Text = "NAC " + strNacNumber + " Silenceable";
            this.chkNACSilenceable.UseVisualStyleBackColor = true;
            this.chkNACSilenceable.CheckedChanged += new System.EventHandler(this.chkNACSilenceable_CheckedChanged_1);
            this.chkNACSilenceable.Enter += new System.EventHandler(this.chkNACSilenceable_Enter);
            // 
            // chkNAC2MinuteSilenceInhibitEnabled
            // 
            chkPageMinuteSilenceInhibitEnabled.AutoSize = true;
            chkPageMinuteSilenceInhibitEnabled.Location = new System.Drawing.Point(32, 74);
            chkPageMinuteSilenceInhibitEnabled.Margin = new System.Windows.Forms.Padding(4);
            // NAC 3 names its box without "NAC".
            chkPageMinuteSilenceInhibitEnabled.Name = (intNacIndex == 2) ? "chk3MinuteSilenceInhibitEnabled" : "chkNAC" + strNacNumber + "MinuteSilenceInhibitEnabled";
            chkPageMinuteSilenceInhibitEnabled.Size = new System.Drawing.Size(226, 21);
            chkPageMinuteSilenceInhibitEnabled.TabIndex = 2;
            chkPageMinuteSilenceInhibitEnabled.Text = "NAC " + strNacNumber + " - Silence Inhibit Enabled";
            chkPageMinuteSilenceInhibitEnabled.UseVisualStyleBackColor = true;
            chkPageMinuteSilenceInhibitEnabled.CheckedChanged += new System.EventHandler(this.chkNAC2MinuteSilenceInhibitEnabled_CheckedChanged);
            chkPageMinuteSilenceInhibitEnabled.Enter += new System.EventHandler(this.chkNAC2MinuteSilenceInhibitEnabled_Enter);
            // 
            // cmbNACCoding
            // 
            this.cmbNACCoding.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbNACCoding.FormattingEnabled = true;
            this.cmbNACCoding.Location = new System.Drawing.Point(203, 327);
            this.cmbNACCoding.Margin = new System.Windows.Forms.Padding(4);
            this.cmbNACCoding.Name = "cmbNACCoding";
            this.cmbNACCoding.Size = new System.Drawing.Size(245, 24);
            this.cmbNACCoding.TabIndex = 7;
            this.cmbNACCoding.SelectedIndexChanged += new System.EventHandler(this.cmbNACCoding_SelectedIndexChanged);
            this.cmbNACCoding.Enter += new System.EventHandler(this.cmbNACCoding_Enter);
            // 
            // cmbNACAutoSilence
            // 
            cmbPageAutoSilence.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbPageAutoSilence.FormattingEnabled = true;
            cmbPageAutoSilence.Location = new System.Drawing.Point(203, 279);
            cmbPageAutoSilence.Margin = new System.Windows.Forms.Padding(4);
            cmbPageAutoSilence.Name = "cmbNACAutoSilence";
            cmbPageAutoSilence.Size = new System.Drawing.Size(245, 24);
            cmbPageAutoSilence.TabIndex = 6;
            cmbPageAutoSilence.SelectedIndexChanged += new System.EventHandler(this.cmbNACAutoSilence_SelectedIndexChanged);
            cmbPageAutoSilence.Enter += new System.EventHandler(this.cmbNACAutoSilence_Enter);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(28, 289);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(131, 17);
            this.label1.TabIndex = 22;
            this.label1.Text = "NAC " + strNacNumber + " Auto Silence";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(28, 337);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(96, 17);
            this.label2.TabIndex = 23;
            this.label2.Text = "NAC " + strNacNumber + " Coding";
            // 
            // chkNACEnabled
            // 
            this.chkNACEnabled.AutoSize = true;
            this.chkNACEnabled.Location = new System.Drawing.Point(32, 34);
            this.chkNACEnabled.Margin = new System.Windows.Forms.Padding(4);
            this.chkNACEnabled.Name = "chkNACEnabled";
            this.chkNACEnabled.Size = new System.Drawing.Size(126, 21);
            this.chkNACEnabled.TabIndex = 1;
            this.chkNACEnabled.Text = "NAC " + strNacNumber + " Enabled";
            this.chkNACEnabled.UseVisualStyleBackColor = true;
            this.chkNACEnabled.CheckedChanged += new System.EventHandler(this.chkNACEnabled_CheckedChanged);
            this.chkNACEnabled.Enter += new System.EventHandler(this.chkNACEnabled_Enter);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(28, 390);
            this.label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(121, 17);
            this.label3.TabIndex = 24;
            this.label3.Text = "NAC " + strNacNumber + " Type Code";
            // 
            // uctrlNAC2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.grpSynchType);
            this.Controls.Add(this.grpZones);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "uctrlNAC" + strNacNumber;
            this.Size = new System.Drawing.Size(1375, 794);
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.uctrlNAC2_HelpRequested);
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
