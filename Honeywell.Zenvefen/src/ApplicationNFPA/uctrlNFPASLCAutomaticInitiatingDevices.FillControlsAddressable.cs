/*
 * Copies a panel's saved record of completion into the addressable version of the signaling line
 * circuit and automatic initiating devices form, in one call to fillControlsAddr. Data mostly
 * flows one way, from objFacp into text boxes, combo boxes, radio buttons and checkboxes. The
 * exception is loop style values: a stored class value is rewritten into a style value inside the
 * panel object before it is shown. The panel's runtime type decides whether the loop 2 and loop 3
 * controls are filled or hidden. The method works on the form's own controls and the
 * bIsAddressable field, and it sets that field on exit whether or not the fill finished.
 */
using System;
using System.Data.Common;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Windows.Forms;
using Honeywell.Zenvefen.PKPlus.Panel;
using Honeywell.Zenvefen.NFPA;

namespace ApplicationNFPA
{
    //-----------------------------------------------------------------------
    // Name:		uctrlNFPASLCAutomaticInitiatingDevices
    //
    // Source:      uctrlNFPASLCAutomaticInitiatingDevices.cs
    //
    // Description:	Contains information related to SLC&Automatic Initiating 
    // Devices 
    //-----------------------------------------------------------------------
    public partial class uctrlNFPASLCAutomaticInitiatingDevices : UserControl
    {
        /// <summary>
        /// Copies the panel's saved record-of-completion values into this form: circuit loops
        /// first, then alarm verification, then device type, coverage and sensing technology for
        /// each device group. This is not a read-only load. A style stored as strClassB or
        /// strClassA is rewritten in objFacp itself, so the caller's panel object changes as a side
        /// effect of filling the form. Any exception is swallowed, and every control after the
        /// failing line keeps whatever it showed before. A null recordOfCompletion or a null
        /// sub-object fails on the first access that reaches it.
        /// </summary>
        public void fillControlsAddr(ref FACP objFacp)
        {
            // Everything up to the last checkbox runs under one handler, in a fixed order:
            // signaling line loops, alarm initiating loops, device counts, alarm verification,
            // then the flags for each group. Where the first failing access falls decides how much
            // of the form is refreshed. For example, a null alarmInitiatingCircuitsLoop1 leaves
            // the signaling line loop controls updated, but every count, radio button and checkbox
            // keeps its old state.
            try
            {
                // The quantity and class fields are copied as raw strings with no check. A null
                // value gives an empty text box.
                txtQuantity.Text = objFacp.recordOfCompletion.signalLineCircuitsLoop1.quantity.strFeatureValue;
                // Only null takes the fallback branch. An empty string is not null, so it reaches
                // the final else and is offered to the combo like any other stored value.
                if (objFacp.recordOfCompletion.signalLineCircuitsLoop1.style.strFeatureValue != null)
                {
                    // The comparisons use string ==, which is ordinal and case-sensitive. A stored
                    // value that differs from strClassB only in case or spacing is not mapped. It
                    // falls through to the else branch and is offered to the combo as it stands.
                    if (objFacp.recordOfCompletion.signalLineCircuitsLoop1.style.strFeatureValue == strClassB)
                    {
                       // A class value is turned into its style value in the model before it is
                       // shown. strClassB becomes strStyle4 and strClassA becomes strStyle6. The
                       // combo is then set from the rewritten value, so the combo needs strStyle4
                       // and strStyle6 among its items. Because the model is changed, a save made
                       // after loading writes the style value and no longer the class value.
                       objFacp.recordOfCompletion.signalLineCircuitsLoop1.style.strFeatureValue = strStyle4;
                        // ComboBox.SelectedItem finds the item through the items collection, which
                        // compares with Equals, so a string item matches the stored string by
                        // value. Changing the selection can raise SelectedIndexChanged, so a
                        // handler on this combo runs during the fill with the model already
                        // rewritten.
                        cmbStyleLoop1SLC.SelectedItem = objFacp.recordOfCompletion.signalLineCircuitsLoop1.style.strFeatureValue;
                    }
                    else if (objFacp.recordOfCompletion.signalLineCircuitsLoop1.style.strFeatureValue == strClassA)
                    {
                        // Same mapping as above for strClassA. The model value becomes strStyle6
                        // before the combo is set from it.
                        objFacp.recordOfCompletion.signalLineCircuitsLoop1.style.strFeatureValue = strStyle6;
                        // Worked case: a stored strClassA is replaced by strStyle6, and then the
                        // combo is asked to select strStyle6. A second fill on the same panel
                        // finds strStyle6, skips both class branches and selects it through the
                        // final else, so repeated loads end in the same combo state.
                        cmbStyleLoop1SLC.SelectedItem = objFacp.recordOfCompletion.signalLineCircuitsLoop1.style.strFeatureValue;
                    }
                    else
                        cmbStyleLoop1SLC.SelectedItem = objFacp.recordOfCompletion.signalLineCircuitsLoop1.style.strFeatureValue;
                }
                else
                {
                    // A style that was never saved (null) falls back to the first combo entry, so
                    // the combo never stays blank for a missing value. The combo must hold at
                    // least one item when this runs, or setting index 0 throws.
                    cmbStyleLoop1SLC.SelectedIndex = 0;
                }

                // The class text comes from its own field, classType, and is not derived from the
                // style chosen above. After a class-to-style rewrite, this box still shows
                // whatever classType holds.
                txtClass.Text = objFacp.recordOfCompletion.signalLineCircuitsLoop1.classType.strFeatureValue;

                // Loops 2 and 3 exist only on the Facp9600 and Facp9900 models. Their values are
                // read only inside this check. Other models never touch signalLineCircuitsLoop2 or
                // signalLineCircuitsLoop3, so those members may be absent there.
                if (objFacp is Facp9600 || objFacp is Facp9900)
                {
                    // The is tests also accept any type derived from Facp9600 or Facp9900. In this
                    // branch, a null signalLineCircuitsLoop2 or signalLineCircuitsLoop3 throws,
                    // and the catch leaves every later control as it was, including all alarm
                    // initiating fields.
                    txtLoop2QuantitySLC.Text = objFacp.recordOfCompletion.signalLineCircuitsLoop2.quantity.strFeatureValue;

                    // Same null test, class-to-style mapping and model rewrite as loop 1, applied
                    // to signaling line loop 2.
                    if (objFacp.recordOfCompletion.signalLineCircuitsLoop2.style.strFeatureValue != null)
                    {
                        // The rewrite happens only in a matching class branch, so a stored value
                        // that is neither class stays in the model exactly as it was saved.
                        if (objFacp.recordOfCompletion.signalLineCircuitsLoop2.style.strFeatureValue == strClassB)
                        {
                            // This write goes into the caller's panel object. Loop 2 of a larger
                            // panel is therefore changed in the same pass as loop 1, and the model
                            // holds strStyle4 here from now on.
                            objFacp.recordOfCompletion.signalLineCircuitsLoop2.style.strFeatureValue = strStyle4;
                            // The loop 2 combo is set from the rewritten value, so its own item
                            // list needs strStyle4 and strStyle6, just as the loop 1 combo's does.
                            cmbStyleLoop2SLC.SelectedItem = objFacp.recordOfCompletion.signalLineCircuitsLoop2.style.strFeatureValue;
                        }
                        else if (objFacp.recordOfCompletion.signalLineCircuitsLoop2.style.strFeatureValue == strClassA)
                        {
                            objFacp.recordOfCompletion.signalLineCircuitsLoop2.style.strFeatureValue = strStyle6;
                            cmbStyleLoop2SLC.SelectedItem = objFacp.recordOfCompletion.signalLineCircuitsLoop2.style.strFeatureValue;
                        }
                        else
                            cmbStyleLoop2SLC.SelectedItem = objFacp.recordOfCompletion.signalLineCircuitsLoop2.style.strFeatureValue;
                    }
                    else
                    {
                        // This fallback writes nothing back. The stored loop 2 style stays null in
                        // the model even though the combo now shows its first item.
                        cmbStyleLoop2SLC.SelectedIndex = 0;
                    }

                    // Loop 2 class text, taken from classType and not linked to the loop 2 style
                    // mapping above.
                    txtClassLoop2SLC.Text = objFacp.recordOfCompletion.signalLineCircuitsLoop2.classType.strFeatureValue;

                    // If signalLineCircuitsLoop3 is null, the exception comes here, after every
                    // loop 2 control has already been filled.
                    txtLoop3QuantitySLC.Text = objFacp.recordOfCompletion.signalLineCircuitsLoop3.quantity.strFeatureValue;
                    // Same handling again for signaling line loop 3.
                    if (objFacp.recordOfCompletion.signalLineCircuitsLoop3.style.strFeatureValue != null)
                    {
                        if (objFacp.recordOfCompletion.signalLineCircuitsLoop3.style.strFeatureValue == strClassB)
                        {
                            // strClassB for loop 3 becomes strStyle4 in the same pass and on the
                            // same panel object as loops 1 and 2.
                            objFacp.recordOfCompletion.signalLineCircuitsLoop3.style.strFeatureValue = strStyle4;
                            cmbStyleLoop3SLC.SelectedItem = objFacp.recordOfCompletion.signalLineCircuitsLoop3.style.strFeatureValue;
                        }
                        else if (objFacp.recordOfCompletion.signalLineCircuitsLoop3.style.strFeatureValue == strClassA)
                        {
                            objFacp.recordOfCompletion.signalLineCircuitsLoop3.style.strFeatureValue = strStyle6;
                            cmbStyleLoop3SLC.SelectedItem = objFacp.recordOfCompletion.signalLineCircuitsLoop3.style.strFeatureValue;
                        }
                        else
                            cmbStyleLoop3SLC.SelectedItem = objFacp.recordOfCompletion.signalLineCircuitsLoop3.style.strFeatureValue;
                    }
                    else
                    {
                        // As with loop 2, index 0 is selected and the null style is left in the
                        // model unchanged.
                        cmbStyleLoop3SLC.SelectedIndex = 0;
                    }
                    // This is the last signaling line value read for the larger models. No Visible
                    // property is set on this path, so the controls keep whatever visibility they
                    // already had.
                    txtClassLoop3SLC.Text = objFacp.recordOfCompletion.signalLineCircuitsLoop3.classType.strFeatureValue;

                }
                else
                {
                    // Smaller models hide the loop 2 and loop 3 captions and inputs instead of
                    // clearing them. Visibility is only ever set to false here, so a control
                    // reused for a larger model after a smaller one stays hidden.
                    label2.Visible = false;
                    label5.Visible = false;
                    label4.Visible = false;
                    label3.Visible = false;
                    label13.Visible = false;
                    label14.Visible = false;
                    label15.Visible = false;
                    label16.Visible = false;
                    // Only Visible changes. Text and selection in these controls are not cleared,
                    // so values from an earlier load stay in them while they are hidden.
                    txtLoop2QuantitySLC.Visible = false;
                    cmbStyleLoop2SLC.Visible = false;
                    txtClassLoop2SLC.Visible = false;
                    // This branch hides txtClassAlrmInitiatingLoop2 and
                    // txtClassAlrmInitiatingLoop3, and the alarm initiating branch below hides
                    // txtClassLoop2SLC and txtClassLoop3SLC. Both branches test the same panel
                    // types, so on a smaller model both run, and together they hide all four class
                    // boxes.
                    txtClassAlrmInitiatingLoop2.Visible = false;
                    txtLoop3QuantitySLC.Visible = false;
                    cmbStyleLoop3SLC.Visible = false;
                    txtClassLoop3SLC.Visible = false;
                    txtClassAlrmInitiatingLoop3.Visible = false;
                }

                // Alarm initiating loop 1 is present on every model and follows the same rules as
                // signaling line loop 1.
                txtQuantityAlarmInitiating.Text = objFacp.recordOfCompletion.alarmInitiatingCircuitsLoop1.quantity.strFeatureValue;

                // A null style selects the first combo entry. A class value is mapped to a style
                // value and written back into the model.
                if (objFacp.recordOfCompletion.alarmInitiatingCircuitsLoop1.style.strFeatureValue != null)
                {
                    // The same ordinal match as the signaling line loops. For example, a stored
                    // strClassA becomes strStyle6 both in alarmInitiatingCircuitsLoop1 and in the
                    // combo.
                    if (objFacp.recordOfCompletion.alarmInitiatingCircuitsLoop1.style.strFeatureValue == strClassB)
                    {
                        objFacp.recordOfCompletion.alarmInitiatingCircuitsLoop1.style.strFeatureValue = strStyle4;
                        cmbStyleLoop1AlarmInitiatingDevices.SelectedItem = objFacp.recordOfCompletion.alarmInitiatingCircuitsLoop1.style.strFeatureValue;
                    }
                    else if (objFacp.recordOfCompletion.alarmInitiatingCircuitsLoop1.style.strFeatureValue == strClassA)
                    {
                        objFacp.recordOfCompletion.alarmInitiatingCircuitsLoop1.style.strFeatureValue = strStyle6;
                        cmbStyleLoop1AlarmInitiatingDevices.SelectedItem = objFacp.recordOfCompletion.alarmInitiatingCircuitsLoop1.style.strFeatureValue;
                    }
                    else
                        cmbStyleLoop1AlarmInitiatingDevices.SelectedItem = objFacp.recordOfCompletion.alarmInitiatingCircuitsLoop1.style.strFeatureValue;
                }
                else
                {
                    // The null fallback shows the first combo item but leaves
                    // alarmInitiatingCircuitsLoop1.style null in the model.
                    cmbStyleLoop1AlarmInitiatingDevices.SelectedIndex = 0;
                }

                // txtClassAlrmInitiatingLoop1 is filled on every model. Only the loop 2 and loop 3
                // class boxes depend on the panel type.
                txtClassAlrmInitiatingLoop1.Text = objFacp.recordOfCompletion.alarmInitiatingCircuitsLoop1.classType.strFeatureValue;

                // The same model check as for the signaling line loops. Alarm initiating loops 2
                // and 3 are read only on Facp9600 and Facp9900.
                if (objFacp is Facp9600 || objFacp is Facp9900)
                {
                    // A panel that passed the first type test passes this one too, so loops 2 and
                    // 3 of both circuit kinds are either all filled or all hidden.
                    txtLoop2QuantityAlarmInitiatingDevices.Text = objFacp.recordOfCompletion.alarmInitiatingCircuitsLoop2.quantity.strFeatureValue;

                    // Loop 2 follows the same null fallback and class-to-style rewrite as loop 1.
                    if (objFacp.recordOfCompletion.alarmInitiatingCircuitsLoop2.style.strFeatureValue != null)
                    {
                        if (objFacp.recordOfCompletion.alarmInitiatingCircuitsLoop2.style.strFeatureValue == strClassB)
                        {
                            // strClassB becomes strStyle4 in alarmInitiatingCircuitsLoop2 before
                            // the combo reads the value back.
                            objFacp.recordOfCompletion.alarmInitiatingCircuitsLoop2.style.strFeatureValue = strStyle4;
                            cmbStyleLoop2AlarmInitiatingDevices.SelectedItem = objFacp.recordOfCompletion.alarmInitiatingCircuitsLoop2.style.strFeatureValue;
                        }
                        else if (objFacp.recordOfCompletion.alarmInitiatingCircuitsLoop2.style.strFeatureValue == strClassA)
                        {
                            objFacp.recordOfCompletion.alarmInitiatingCircuitsLoop2.style.strFeatureValue = strStyle6;
                            cmbStyleLoop2AlarmInitiatingDevices.SelectedItem = objFacp.recordOfCompletion.alarmInitiatingCircuitsLoop2.style.strFeatureValue;
                        }
                        else
                            cmbStyleLoop2AlarmInitiatingDevices.SelectedItem = objFacp.recordOfCompletion.alarmInitiatingCircuitsLoop2.style.strFeatureValue;
                    }
                    else
                    {
                        // A never-saved loop 2 alarm style shows the first combo item, and the
                        // model value stays null.
                        cmbStyleLoop2AlarmInitiatingDevices.SelectedIndex = 0;
                    }

                    // On the larger models this fills txtClassAlrmInitiatingLoop2, the same box
                    // that the signaling line branch hides on smaller models.
                    txtClassAlrmInitiatingLoop2.Text = objFacp.recordOfCompletion.alarmInitiatingCircuitsLoop2.classType.strFeatureValue;

                    // If alarmInitiatingCircuitsLoop3 is null, the exception comes here, and every
                    // count, radio button and checkbox after it keeps its old state.
                    txtLoop3QuantityAlarmInitiatingDevices.Text = objFacp.recordOfCompletion.alarmInitiatingCircuitsLoop3.quantity.strFeatureValue;

                    // Loop 3 follows the same null fallback and class-to-style rewrite.
                    if (objFacp.recordOfCompletion.alarmInitiatingCircuitsLoop3.style.strFeatureValue != null)
                    {
                        if (objFacp.recordOfCompletion.alarmInitiatingCircuitsLoop3.style.strFeatureValue == strClassB)
                        {
                            objFacp.recordOfCompletion.alarmInitiatingCircuitsLoop3.style.strFeatureValue = strStyle4;
                            cmbStyleLoop3AlarmInitiatingDevices.SelectedItem = objFacp.recordOfCompletion.alarmInitiatingCircuitsLoop3.style.strFeatureValue;
                        }
                        else if (objFacp.recordOfCompletion.alarmInitiatingCircuitsLoop3.style.strFeatureValue == strClassA)
                        {
                            objFacp.recordOfCompletion.alarmInitiatingCircuitsLoop3.style.strFeatureValue = strStyle6;
                            cmbStyleLoop3AlarmInitiatingDevices.SelectedItem = objFacp.recordOfCompletion.alarmInitiatingCircuitsLoop3.style.strFeatureValue;
                        }
                        else
                            cmbStyleLoop3AlarmInitiatingDevices.SelectedItem = objFacp.recordOfCompletion.alarmInitiatingCircuitsLoop3.style.strFeatureValue;

                    }
                    else
                    {
                        // Loop 3 fallback, again with no write to the model.
                        cmbStyleLoop3AlarmInitiatingDevices.SelectedIndex = 0;
                    }

                    // Last loop value. From here on, every read happens on every panel model.
                    txtClassAlrmInitiatingLoop3.Text = objFacp.recordOfCompletion.alarmInitiatingCircuitsLoop3.classType.strFeatureValue;
                }
                else
                {
                    // On smaller models the alarm initiating loop 2 and 3 controls are hidden,
                    // along with their captions.
                    label7.Visible = false;
                    label10.Visible = false;
                    label9.Visible = false;
                    label8.Visible = false;
                    txtLoop2QuantityAlarmInitiatingDevices.Visible = false;
                    cmbStyleLoop2AlarmInitiatingDevices.Visible = false;
                    txtClassLoop2SLC.Visible = false;
                    txtLoop3QuantityAlarmInitiatingDevices.Visible = false;
                    cmbStyleLoop3AlarmInitiatingDevices.Visible = false;
                    txtClassLoop3SLC.Visible = false;
                    // This branch hides label7 to label10 and label17 to label20. The signaling
                    // line branch hides label2 to label5 and label13 to label16.
                    label17.Visible = false;
                    label20.Visible = false;
                    label19.Visible = false;
                    label18.Visible = false;
                }


                // Device counts start here and are read on every model. Each one is shown as raw
                // text, so a value such as "abc" or "-1" is displayed unchanged, because nothing
                // here parses it.
                txtNumManualPullStation.Text = objFacp.recordOfCompletion.manualPullStations.numOfDevices.strFeatureValue;

                // These groups are cast to InitiatingDevices to reach numOfDevices.
                // manualPullStations and sprinklerWaterflow reach it without a cast. The cast
                // throws InvalidCastException if the stored object is not an InitiatingDevices,
                // and the empty catch then ends the fill at this point.
                txtNumOfDuctDetectors.Text = ((InitiatingDevices)objFacp.recordOfCompletion.ductSmokeDetectors).numOfDevices.strFeatureValue;
                // All four casts in this block run before any checkbox is set. An
                // InvalidCastException from any group therefore stops the fill here, and the casts
                // on the same groups in the checkbox blocks are reached only after these have
                // succeeded. A null group casts without error and then throws on numOfDevices.
                txtlNumHeatDetectors.Text = ((InitiatingDevices)objFacp.recordOfCompletion.heatDetectors).numOfDevices.strFeatureValue;
                // sprinklerWaterflow is read through its declared type, here and in its
                // device-type block, so it is never cast to InitiatingDevices.
                txtNumOfWaterflowDetectors.Text = objFacp.recordOfCompletion.sprinklerWaterflow.numOfDevices.strFeatureValue;
                txtlNumMultiDetectors.Text = ((InitiatingDevices)objFacp.recordOfCompletion.multiCriteriaDetectors).numOfDevices.strFeatureValue;
                txtNumAreaSmokeDetect.Text = ((InitiatingDevices)objFacp.recordOfCompletion.areaSmokeDetectors).numOfDevices.strFeatureValue;

                // Device count for alarm verification. It is copied as a string and not validated.
                txtNumOfDevicesAlarmVerification.Text = objFacp.recordOfCompletion.alarmVerification.numOfDevices.strFeatureValue;

                // The two radio buttons are driven by two separate stored flags. alrmEnabled is
                // applied first, and alrmDisabled is applied after it. When both are non-null, the
                // later block decides the result. For example, alrmEnabled = strTrue with
                // alrmDisabled = strTrue ends on Disabled. A non-null value other than strTrue
                // selects the opposite button.
                if (objFacp.recordOfCompletion.alarmVerification.alrmEnabled.strFeatureValue != null)
                {
                    // Worked cases: alrmEnabled strTrue with alrmDisabled null ends on Enabled.
                    // alrmEnabled null with alrmDisabled any non-null value other than strTrue
                    // also ends on Enabled, through the second block's else.
                    if (objFacp.recordOfCompletion.alarmVerification.alrmEnabled.strFeatureValue == strTrue)
                    {
                        // When both buttons share a parent and AutoCheck is on, checking one
                        // unchecks the other. CheckedChanged fires on each button whose value
                        // actually changes.
                        radEnabledAlarmVerification.Checked = true;
                    }
                    else
                    {
                        // This block tests only for null, so an empty alrmEnabled also reaches
                        // this else and selects Disabled.
                        radDisabledAlarmVerification.Checked = true;
                    }
                }

                // When both flags are null, neither radio button is touched, and the group keeps
                // its designer default or the state left by an earlier load.
                if (objFacp.recordOfCompletion.alarmVerification.alrmDisabled.strFeatureValue != null)
                {
                    if (objFacp.recordOfCompletion.alarmVerification.alrmDisabled.strFeatureValue == strTrue)
                    {
                        radDisabledAlarmVerification.Checked = true;
                    }
                    else
                    {
                        // Any non-null alrmDisabled other than strTrue lands here, including an
                        // empty string. An empty Disabled flag therefore selects Enabled, unlike
                        // the checkboxes below, where empty means unchecked.
                        radEnabledAlarmVerification.Checked = true;
                    }
                }

                // Copied as text. It is not parsed as a number here.
                txtSeconds.Text = objFacp.recordOfCompletion.alarmVerification.seconds.strFeatureValue;

                // This is the pattern for every checkbox below. Null or empty means unchecked.
                // strTrue means checked. Any other value also means unchecked. Each box is always
                // assigned, so nothing from a previous load is left behind. The flags are
                // independent, so several boxes in one group can be checked at once, including Not
                // Applicable together with a device type.
                if (objFacp.recordOfCompletion.manualPullStations.deviceType.addressable.strFeatureValue != null && objFacp.recordOfCompletion.manualPullStations.deviceType.addressable.strFeatureValue != "")
                {
                    // If manualPullStations.deviceType is null, the test above throws. None of the
                    // pull station boxes, and no later control, is updated, although
                    // txtNumManualPullStation has already been refreshed by then.
                    if (objFacp.recordOfCompletion.manualPullStations.deviceType.addressable.strFeatureValue == strTrue)
                    {
                        // Setting Checked raises CheckedChanged only when the value changes, so a
                        // box already checked from an earlier load raises no event here.
                        chkAddrManualPullStation.Checked = true;
                    }
                    else
                    {
                        // Also reached for a value that differs from strTrue only in letter case
                        // or spacing, because == compares strings ordinally. Such a value shows as
                        // unchecked.
                        chkAddrManualPullStation.Checked = false;
                    }
                }
                else
                {
                    chkAddrManualPullStation.Checked = false;
                }

                // Conventional pull station flag, handled by the same null, empty and strTrue
                // rule.
                if (objFacp.recordOfCompletion.manualPullStations.deviceType.conventional.strFeatureValue != null && objFacp.recordOfCompletion.manualPullStations.deviceType.conventional.strFeatureValue != "")
                {
                    if (objFacp.recordOfCompletion.manualPullStations.deviceType.conventional.strFeatureValue == strTrue)
                    {
                        chkConvManualPullStation.Checked = true;
                    }
                    else
                    {
                        chkConvManualPullStation.Checked = false;
                    }
                }
                else
                {
                    chkConvManualPullStation.Checked = false;
                }

                // Transmitter pull station flag, handled by the same rule.
                if (objFacp.recordOfCompletion.manualPullStations.deviceType.transmitter.strFeatureValue != null && objFacp.recordOfCompletion.manualPullStations.deviceType.transmitter.strFeatureValue != "")
                {
                    // The pull station and duct groups test transmitter before coded. The heat,
                    // multi-criteria, waterflow and area smoke groups test coded first. The order
                    // only matters for which boxes are already set when an exception cuts the fill
                    // short.
                    if (objFacp.recordOfCompletion.manualPullStations.deviceType.transmitter.strFeatureValue == strTrue)
                    {
                        chkTransmitterManualPullStation.Checked = true;
                    }
                    else
                    {
                        chkTransmitterManualPullStation.Checked = false;
                    }
                }
                else
                {
                    chkTransmitterManualPullStation.Checked = false;
                }

                // Coded pull station flag, handled by the same rule.
                if (objFacp.recordOfCompletion.manualPullStations.deviceType.coded.strFeatureValue != null && objFacp.recordOfCompletion.manualPullStations.deviceType.coded.strFeatureValue != "")
                {
                    if (objFacp.recordOfCompletion.manualPullStations.deviceType.coded.strFeatureValue == strTrue)
                    {
                        chkCodedManualPullStation.Checked = true;
                    }
                    else
                    {
                        chkCodedManualPullStation.Checked = false;
                    }
                }
                else
                {
                    chkCodedManualPullStation.Checked = false;
                }

                // Not Applicable pull station flag. It is stored and shown independently of the
                // type flags above.
                if (objFacp.recordOfCompletion.manualPullStations.deviceType.not_Applicable.strFeatureValue != null && objFacp.recordOfCompletion.manualPullStations.deviceType.not_Applicable.strFeatureValue != "")
                {
                    if (objFacp.recordOfCompletion.manualPullStations.deviceType.not_Applicable.strFeatureValue == strTrue)
                    {
                        chkNotApplbleManualPullStation.Checked = true;
                    }
                    else
                    {
                        chkNotApplbleManualPullStation.Checked = false;
                    }
                }
                else
                {
                    chkNotApplbleManualPullStation.Checked = false;
                }

                // For duct smoke detectors, coverage is a single free-text value. Heat,
                // multi-criteria and area smoke detectors instead use separate coverage flags
                // shown as checkboxes.
                txtCoverageType.Text = objFacp.recordOfCompletion.ductSmokeDetectors.coverageType.strFeatureValue;

                // Duct detector device types are read through the InitiatingDevices cast. They
                // follow the same checked-only-on-strTrue rule.
                if (((InitiatingDevices)objFacp.recordOfCompletion.ductSmokeDetectors).deviceType.addressable.strFeatureValue != null && ((InitiatingDevices)objFacp.recordOfCompletion.ductSmokeDetectors).deviceType.addressable.strFeatureValue != "")
                {
                    // This cast repeats the one done for txtNumOfDuctDetectors on the same
                    // reference, and it runs again for each test and comparison in the block.
                    if (((InitiatingDevices)objFacp.recordOfCompletion.ductSmokeDetectors).deviceType.addressable.strFeatureValue == strTrue)
                    {
                        chkAddrDuctSmokeDet.Checked = true;
                    }
                    else
                    {
                        chkAddrDuctSmokeDet.Checked = false;
                    }
                }
                else
                {
                    chkAddrDuctSmokeDet.Checked = false;
                }

                if (((InitiatingDevices)objFacp.recordOfCompletion.ductSmokeDetectors).deviceType.conventional.strFeatureValue != null && ((InitiatingDevices)objFacp.recordOfCompletion.ductSmokeDetectors).deviceType.conventional.strFeatureValue != "")
                {
                    if (((InitiatingDevices)objFacp.recordOfCompletion.ductSmokeDetectors).deviceType.conventional.strFeatureValue == strTrue)
                    {
                        chkConvDuctSmokeDet.Checked = true;
                    }
                    else
                    {
                        chkConvDuctSmokeDet.Checked = false;
                    }
                }
                else
                {
                    chkConvDuctSmokeDet.Checked = false;
                }

                if (((InitiatingDevices)objFacp.recordOfCompletion.ductSmokeDetectors).deviceType.transmitter.strFeatureValue != null && ((InitiatingDevices)objFacp.recordOfCompletion.ductSmokeDetectors).deviceType.transmitter.strFeatureValue != "")
                {
                    if (((InitiatingDevices)objFacp.recordOfCompletion.ductSmokeDetectors).deviceType.transmitter.strFeatureValue == strTrue)
                    {
                        chkTransmitterDuctSmokeDet.Checked = true;
                    }
                    else
                    {
                        chkTransmitterDuctSmokeDet.Checked = false;
                    }
                }
                else
                {
                    chkTransmitterDuctSmokeDet.Checked = false;
                }

                if (((InitiatingDevices)objFacp.recordOfCompletion.ductSmokeDetectors).deviceType.coded.strFeatureValue != null && ((InitiatingDevices)objFacp.recordOfCompletion.ductSmokeDetectors).deviceType.coded.strFeatureValue != "")
                {
                    if (((InitiatingDevices)objFacp.recordOfCompletion.ductSmokeDetectors).deviceType.coded.strFeatureValue == strTrue)
                    {
                        chkCodedDuctSmokeDet.Checked = true;
                    }
                    else
                    {
                        chkCodedDuctSmokeDet.Checked = false;
                    }
                }
                else
                {
                    chkCodedDuctSmokeDet.Checked = false;
                }

                if (((InitiatingDevices)objFacp.recordOfCompletion.ductSmokeDetectors).deviceType.not_Applicable.strFeatureValue != null && ((InitiatingDevices)objFacp.recordOfCompletion.ductSmokeDetectors).deviceType.not_Applicable.strFeatureValue != "")
                {
                    if (((InitiatingDevices)objFacp.recordOfCompletion.ductSmokeDetectors).deviceType.not_Applicable.strFeatureValue == strTrue)
                    {
                        chkNotApplbleDuctSmokeDet.Checked = true;
                    }
                    else
                    {
                        chkNotApplbleDuctSmokeDet.Checked = false;
                    }
                }
                else
                {
                    chkNotApplbleDuctSmokeDet.Checked = false;
                }

                // Sensing technology flags. Ionization and photoelectric are separate, so both can
                // be checked for one group.
                if (objFacp.recordOfCompletion.ductSmokeDetectors.detSensingTech.ionization.strFeatureValue != null && objFacp.recordOfCompletion.ductSmokeDetectors.detSensingTech.ionization.strFeatureValue != "")
                {
                    // detSensingTech is read without a cast, like coverageType, so it belongs to
                    // the declared type of ductSmokeDetectors and not only to InitiatingDevices.
                    if (objFacp.recordOfCompletion.ductSmokeDetectors.detSensingTech.ionization.strFeatureValue == strTrue)
                    {
                        chkIonizationDuctSmokeDet.Checked = true;
                    }
                    else
                    {
                        chkIonizationDuctSmokeDet.Checked = false;
                    }
                }
                else
                {
                    chkIonizationDuctSmokeDet.Checked = false;
                }

                // Photoelectric duct detector flag, handled by the same rule.
                if (objFacp.recordOfCompletion.ductSmokeDetectors.detSensingTech.photoelectric.strFeatureValue != null && objFacp.recordOfCompletion.ductSmokeDetectors.detSensingTech.photoelectric.strFeatureValue != "")
                {
                    if (objFacp.recordOfCompletion.ductSmokeDetectors.detSensingTech.photoelectric.strFeatureValue == strTrue)
                    {
                        chkPhotoelectricDuctSmokeDet.Checked = true;
                    }
                    else
                    {
                        chkPhotoelectricDuctSmokeDet.Checked = false;
                    }
                }
                else
                {
                    chkPhotoelectricDuctSmokeDet.Checked = false;
                }
                //Heat Detectors

                if (objFacp.recordOfCompletion.heatDetectors.coverageType.complete_Area.strFeatureValue != null && objFacp.recordOfCompletion.heatDetectors.coverageType.complete_Area.strFeatureValue != "")
                {
                    // Heat detector coverage flags. Complete, partial, non-required partial and
                    // not applicable are each stored and shown on their own, with no exclusivity
                    // enforced here.
                    if (objFacp.recordOfCompletion.heatDetectors.coverageType.complete_Area.strFeatureValue == strTrue)
                    {
                        chkCompleteAreaCoverageHeatDet.Checked = true;
                    }
                    else
                    {
                        chkCompleteAreaCoverageHeatDet.Checked = false;
                    }
                }
                else
                {
                    chkCompleteAreaCoverageHeatDet.Checked = false;
                }

                // heatDetectors is read without a cast for coverage, but through InitiatingDevices
                // for its count and device types.
                if (objFacp.recordOfCompletion.heatDetectors.coverageType.partial_Area.strFeatureValue != null && objFacp.recordOfCompletion.heatDetectors.coverageType.partial_Area.strFeatureValue != "")
                {
                    if (objFacp.recordOfCompletion.heatDetectors.coverageType.partial_Area.strFeatureValue == strTrue)
                    {
                        chkPartialAreaCoverageHeatDet.Checked = true;
                    }
                    else
                    {
                        chkPartialAreaCoverageHeatDet.Checked = false;
                    }
                }
                else
                {
                    chkPartialAreaCoverageHeatDet.Checked = false;
                }
                if (objFacp.recordOfCompletion.heatDetectors.coverageType.nonrequired_partial_area.strFeatureValue != null && objFacp.recordOfCompletion.heatDetectors.coverageType.nonrequired_partial_area.strFeatureValue != "")
                {
                    if (objFacp.recordOfCompletion.heatDetectors.coverageType.nonrequired_partial_area.strFeatureValue == strTrue)
                    {
                        chkNonReqpartialAreaCoverageHeatDet.Checked = true;
                    }
                    else
                    {
                        chkNonReqpartialAreaCoverageHeatDet.Checked = false;
                    }
                }
                else
                {
                    chkNonReqpartialAreaCoverageHeatDet.Checked = false;
                }
                if (objFacp.recordOfCompletion.heatDetectors.coverageType.not_Applicable.strFeatureValue != null && objFacp.recordOfCompletion.heatDetectors.coverageType.not_Applicable.strFeatureValue != "")
                {
                    if (objFacp.recordOfCompletion.heatDetectors.coverageType.not_Applicable.strFeatureValue == strTrue)
                    {
                        // This is the coverage Not Applicable box for heat detectors. It is
                        // separate from the device-type Not Applicable box,
                        // chkNotApplbleHeatDetector, which is set below.
                        chkNotApplbleCoverageHeatDet.Checked = true;
                    }
                    else
                    {
                        chkNotApplbleCoverageHeatDet.Checked = false;
                    }
                }
                else
                {
                    chkNotApplbleCoverageHeatDet.Checked = false;
                }

                // Heat detector device types, read through the InitiatingDevices cast.
                if (((InitiatingDevices)objFacp.recordOfCompletion.heatDetectors).deviceType.addressable.strFeatureValue != null && ((InitiatingDevices)objFacp.recordOfCompletion.heatDetectors).deviceType.addressable.strFeatureValue != "")
                {
                    // If the heat detector deviceType is null, the exception comes here, after the
                    // coverage boxes have been set once. The second coverage pass is then skipped,
                    // which changes nothing on screen, because it would set the same states.
                    if (((InitiatingDevices)objFacp.recordOfCompletion.heatDetectors).deviceType.addressable.strFeatureValue == strTrue)
                    {
                        chkAddrDevicesHeatDetector.Checked = true;
                    }
                    else
                    {
                        chkAddrDevicesHeatDetector.Checked = false;
                    }
                }
                else
                {
                    chkAddrDevicesHeatDetector.Checked = false;
                }

                if (((InitiatingDevices)objFacp.recordOfCompletion.heatDetectors).deviceType.conventional.strFeatureValue != null && ((InitiatingDevices)objFacp.recordOfCompletion.heatDetectors).deviceType.conventional.strFeatureValue != "")
                {
                    if (((InitiatingDevices)objFacp.recordOfCompletion.heatDetectors).deviceType.conventional.strFeatureValue == strTrue)
                    {
                        chkConvDevicesHeatDetector.Checked = true;
                    }
                    else
                    {
                        chkConvDevicesHeatDetector.Checked = false;
                    }
                }
                else
                {
                    chkConvDevicesHeatDetector.Checked = false;
                }
                if (((InitiatingDevices)objFacp.recordOfCompletion.heatDetectors).deviceType.coded.strFeatureValue != null && ((InitiatingDevices)objFacp.recordOfCompletion.heatDetectors).deviceType.coded.strFeatureValue != "")
                {
                    if (((InitiatingDevices)objFacp.recordOfCompletion.heatDetectors).deviceType.coded.strFeatureValue == strTrue)
                    {
                        chkCodedHeatDetector.Checked = true;
                    }
                    else
                    {
                        chkCodedHeatDetector.Checked = false;
                    }
                }
                else
                {
                    chkCodedHeatDetector.Checked = false;
                }
                if (((InitiatingDevices)objFacp.recordOfCompletion.heatDetectors).deviceType.transmitter.strFeatureValue != null && ((InitiatingDevices)objFacp.recordOfCompletion.heatDetectors).deviceType.transmitter.strFeatureValue != "")
                {
                    if (((InitiatingDevices)objFacp.recordOfCompletion.heatDetectors).deviceType.transmitter.strFeatureValue == strTrue)
                    {
                        chkTransmitterHeatDetector.Checked = true;
                    }
                    else
                    {
                        chkTransmitterHeatDetector.Checked = false;
                    }
                }
                else
                {
                    chkTransmitterHeatDetector.Checked = false;
                }
                if (((InitiatingDevices)objFacp.recordOfCompletion.heatDetectors).deviceType.not_Applicable.strFeatureValue != null && ((InitiatingDevices)objFacp.recordOfCompletion.heatDetectors).deviceType.not_Applicable.strFeatureValue != "")
                {
                    if (((InitiatingDevices)objFacp.recordOfCompletion.heatDetectors).deviceType.not_Applicable.strFeatureValue == strTrue)
                    {
                        // The device-type Not Applicable box for heat detectors. It does not clear
                        // the type boxes set just before it.
                        chkNotApplbleHeatDetector.Checked = true;
                    }
                    else
                    {
                        chkNotApplbleHeatDetector.Checked = false;
                    }
                }
                else
                {
                    chkNotApplbleHeatDetector.Checked = false;
                }
                // These assignments set the heat coverage boxes from the same stored values as the
                // earlier block. They leave the boxes in the same state and add no new data.
                if (objFacp.recordOfCompletion.heatDetectors.coverageType.complete_Area.strFeatureValue != null && objFacp.recordOfCompletion.heatDetectors.coverageType.complete_Area.strFeatureValue != "")
                {
                    if (objFacp.recordOfCompletion.heatDetectors.coverageType.complete_Area.strFeatureValue == strTrue)
                    {
                        // These boxes already hold these states from the first pass, so these
                        // assignments change no value and raise no CheckedChanged events.
                        chkCompleteAreaCoverageHeatDet.Checked = true;
                    }
                    else
                    {
                        chkCompleteAreaCoverageHeatDet.Checked = false;
                    }
                }
                else
                {
                    chkCompleteAreaCoverageHeatDet.Checked = false;
                }

                if (objFacp.recordOfCompletion.heatDetectors.coverageType.partial_Area.strFeatureValue != null && objFacp.recordOfCompletion.heatDetectors.coverageType.partial_Area.strFeatureValue != "")
                {
                    if (objFacp.recordOfCompletion.heatDetectors.coverageType.partial_Area.strFeatureValue == strTrue)
                    {
                        chkPartialAreaCoverageHeatDet.Checked = true;
                    }
                    else
                    {
                        chkPartialAreaCoverageHeatDet.Checked = false;
                    }
                }
                else
                {
                    chkPartialAreaCoverageHeatDet.Checked = false;
                }
                if (objFacp.recordOfCompletion.heatDetectors.coverageType.nonrequired_partial_area.strFeatureValue != null && objFacp.recordOfCompletion.heatDetectors.coverageType.nonrequired_partial_area.strFeatureValue != "")
                {
                    if (objFacp.recordOfCompletion.heatDetectors.coverageType.nonrequired_partial_area.strFeatureValue == strTrue)
                    {
                        chkNonReqpartialAreaCoverageHeatDet.Checked = true;
                    }
                    else
                    {
                        chkNonReqpartialAreaCoverageHeatDet.Checked = false;
                    }
                }
                else
                {
                    chkNonReqpartialAreaCoverageHeatDet.Checked = false;
                }
                if (objFacp.recordOfCompletion.heatDetectors.coverageType.not_Applicable.strFeatureValue != null && objFacp.recordOfCompletion.heatDetectors.coverageType.not_Applicable.strFeatureValue != "")
                {
                    if (objFacp.recordOfCompletion.heatDetectors.coverageType.not_Applicable.strFeatureValue == strTrue)
                    {
                        chkNotApplbleCoverageHeatDet.Checked = true;
                    }
                    else
                    {
                        chkNotApplbleCoverageHeatDet.Checked = false;
                    }
                }
                else
                {
                    chkNotApplbleCoverageHeatDet.Checked = false;
                }

                //Multi Detectors

                if (objFacp.recordOfCompletion.multiCriteriaDetectors.coverageType.complete_Area.strFeatureValue != null && objFacp.recordOfCompletion.multiCriteriaDetectors.coverageType.complete_Area.strFeatureValue != "")
                {
                    // Multi-criteria coverage flags, handled by the same null, empty and strTrue
                    // rule as heat detectors.
                    if (objFacp.recordOfCompletion.multiCriteriaDetectors.coverageType.complete_Area.strFeatureValue == strTrue)
                    {
                        // Worked case: complete_Area strTrue and not_Applicable strTrue for
                        // multi-criteria coverage check both chkCompleteAreaCoverageMultiDet and
                        // chkNotApplbleCoverageMultiDet.
                        chkCompleteAreaCoverageMultiDet.Checked = true;
                    }
                    else
                    {
                        chkCompleteAreaCoverageMultiDet.Checked = false;
                    }
                }
                else
                {
                    chkCompleteAreaCoverageMultiDet.Checked = false;
                }

                if (objFacp.recordOfCompletion.multiCriteriaDetectors.coverageType.partial_Area.strFeatureValue != null && objFacp.recordOfCompletion.multiCriteriaDetectors.coverageType.partial_Area.strFeatureValue != "")
                {
                    if (objFacp.recordOfCompletion.multiCriteriaDetectors.coverageType.partial_Area.strFeatureValue == strTrue)
                    {
                        chkPartialAreaCoverageMultiDet.Checked = true;
                    }
                    else
                    {
                        chkPartialAreaCoverageMultiDet.Checked = false;
                    }
                }
                else
                {
                    chkPartialAreaCoverageMultiDet.Checked = false;
                }
                if (objFacp.recordOfCompletion.multiCriteriaDetectors.coverageType.nonrequired_partial_area.strFeatureValue != null && objFacp.recordOfCompletion.multiCriteriaDetectors.coverageType.nonrequired_partial_area.strFeatureValue != "")
                {
                    if (objFacp.recordOfCompletion.multiCriteriaDetectors.coverageType.nonrequired_partial_area.strFeatureValue == strTrue)
                    {
                        chkNonReqpartialAreaCoverageMultiDet.Checked = true;
                    }
                    else
                    {
                        chkNonReqpartialAreaCoverageMultiDet.Checked = false;
                    }
                }
                else
                {
                    chkNonReqpartialAreaCoverageMultiDet.Checked = false;
                }
                if (objFacp.recordOfCompletion.multiCriteriaDetectors.coverageType.not_Applicable.strFeatureValue != null && objFacp.recordOfCompletion.multiCriteriaDetectors.coverageType.not_Applicable.strFeatureValue != "")
                {
                    if (objFacp.recordOfCompletion.multiCriteriaDetectors.coverageType.not_Applicable.strFeatureValue == strTrue)
                    {
                        chkNotApplbleCoverageMultiDet.Checked = true;
                    }
                    else
                    {
                        chkNotApplbleCoverageMultiDet.Checked = false;
                    }
                }
                else
                {
                    chkNotApplbleCoverageMultiDet.Checked = false;
                }

                // Multi-criteria device types are read through the InitiatingDevices cast.
                if (((InitiatingDevices)objFacp.recordOfCompletion.multiCriteriaDetectors).deviceType.addressable.strFeatureValue != null && ((InitiatingDevices)objFacp.recordOfCompletion.multiCriteriaDetectors).deviceType.addressable.strFeatureValue != "")
                {
                    // This cast already succeeded for txtlNumMultiDetectors. A failure at this
                    // point comes from a null deviceType or a null flag object, not from the cast.
                    if (((InitiatingDevices)objFacp.recordOfCompletion.multiCriteriaDetectors).deviceType.addressable.strFeatureValue == strTrue)
                    {
                        chkAddrDevicesMultiDetector.Checked = true;
                    }
                    else
                    {
                        chkAddrDevicesMultiDetector.Checked = false;
                    }
                }
                else
                {
                    chkAddrDevicesMultiDetector.Checked = false;
                }

                if (((InitiatingDevices)objFacp.recordOfCompletion.multiCriteriaDetectors).deviceType.conventional.strFeatureValue != null && ((InitiatingDevices)objFacp.recordOfCompletion.multiCriteriaDetectors).deviceType.conventional.strFeatureValue != "")
                {
                    if (((InitiatingDevices)objFacp.recordOfCompletion.multiCriteriaDetectors).deviceType.conventional.strFeatureValue == strTrue)
                    {
                        chkConvDevicesMultiDetector.Checked = true;
                    }
                    else
                    {
                        chkConvDevicesMultiDetector.Checked = false;
                    }
                }
                else
                {
                    chkConvDevicesMultiDetector.Checked = false;
                }
                if (((InitiatingDevices)objFacp.recordOfCompletion.multiCriteriaDetectors).deviceType.coded.strFeatureValue != null && ((InitiatingDevices)objFacp.recordOfCompletion.multiCriteriaDetectors).deviceType.coded.strFeatureValue != "")
                {
                    if (((InitiatingDevices)objFacp.recordOfCompletion.multiCriteriaDetectors).deviceType.coded.strFeatureValue == strTrue)
                    {
                        chkCodedMultiDetector.Checked = true;
                    }
                    else
                    {
                        chkCodedMultiDetector.Checked = false;
                    }
                }
                else
                {
                    chkCodedMultiDetector.Checked = false;
                }
                if (((InitiatingDevices)objFacp.recordOfCompletion.multiCriteriaDetectors).deviceType.transmitter.strFeatureValue != null && ((InitiatingDevices)objFacp.recordOfCompletion.multiCriteriaDetectors).deviceType.transmitter.strFeatureValue != "")
                {
                    if (((InitiatingDevices)objFacp.recordOfCompletion.multiCriteriaDetectors).deviceType.transmitter.strFeatureValue == strTrue)
                    {
                        chkTransmitterMultiDetector.Checked = true;
                    }
                    else
                    {
                        chkTransmitterMultiDetector.Checked = false;
                    }
                }
                else
                {
                    chkTransmitterMultiDetector.Checked = false;
                }
                if (((InitiatingDevices)objFacp.recordOfCompletion.multiCriteriaDetectors).deviceType.not_Applicable.strFeatureValue != null && ((InitiatingDevices)objFacp.recordOfCompletion.multiCriteriaDetectors).deviceType.not_Applicable.strFeatureValue != "")
                {
                    if (((InitiatingDevices)objFacp.recordOfCompletion.multiCriteriaDetectors).deviceType.not_Applicable.strFeatureValue == strTrue)
                    {
                        // Multi-criteria device-type Not Applicable. Like the other groups, it
                        // leaves the type boxes set above unchanged.
                        chkNotApplbleMultiDetector.Checked = true;
                    }
                    else
                    {
                        chkNotApplbleMultiDetector.Checked = false;
                    }
                }
                else
                {
                    chkNotApplbleMultiDetector.Checked = false;
                }

                //Sprinkler WaterFlow

                if (objFacp.recordOfCompletion.sprinklerWaterflow.deviceType.addressable.strFeatureValue != null && objFacp.recordOfCompletion.sprinklerWaterflow.deviceType.addressable.strFeatureValue != "")
                {
                    // Waterflow device types are read without a cast. This group has no coverage
                    // or sensing-technology flags.
                    if (objFacp.recordOfCompletion.sprinklerWaterflow.deviceType.addressable.strFeatureValue == strTrue)
                    {
                        chkAddrDeviceSprinklerWaterflow.Checked = true;
                    }
                    else
                    {
                        chkAddrDeviceSprinklerWaterflow.Checked = false;
                    }
                }
                else
                {
                    chkAddrDeviceSprinklerWaterflow.Checked = false;
                }

                if (objFacp.recordOfCompletion.sprinklerWaterflow.deviceType.conventional.strFeatureValue != null && objFacp.recordOfCompletion.sprinklerWaterflow.deviceType.conventional.strFeatureValue != "")
                {
                    if (objFacp.recordOfCompletion.sprinklerWaterflow.deviceType.conventional.strFeatureValue == strTrue)
                    {
                        chkConvDeviceSprinklerWaterflow.Checked = true;
                    }
                    else
                    {
                        chkConvDeviceSprinklerWaterflow.Checked = false;
                    }
                }
                else
                {
                    chkConvDeviceSprinklerWaterflow.Checked = false;
                }
                if (objFacp.recordOfCompletion.sprinklerWaterflow.deviceType.coded.strFeatureValue != null && objFacp.recordOfCompletion.sprinklerWaterflow.deviceType.coded.strFeatureValue != "")
                {
                    if (objFacp.recordOfCompletion.sprinklerWaterflow.deviceType.coded.strFeatureValue == strTrue)
                    {
                        chkCodedDeviceSprinklerWaterflow.Checked = true;
                    }
                    else
                    {
                        chkCodedDeviceSprinklerWaterflow.Checked = false;
                    }
                }
                else
                {
                    chkCodedDeviceSprinklerWaterflow.Checked = false;
                }
                if (objFacp.recordOfCompletion.sprinklerWaterflow.deviceType.transmitter.strFeatureValue != null && objFacp.recordOfCompletion.sprinklerWaterflow.deviceType.transmitter.strFeatureValue != "")
                {
                    if (objFacp.recordOfCompletion.sprinklerWaterflow.deviceType.transmitter.strFeatureValue == strTrue)
                    {
                        chkTransmitterDeviceSprinklerWaterflow.Checked = true;
                    }
                    else
                    {
                        chkTransmitterDeviceSprinklerWaterflow.Checked = false;
                    }
                }
                else
                {
                    chkTransmitterDeviceSprinklerWaterflow.Checked = false;
                }
                if (objFacp.recordOfCompletion.sprinklerWaterflow.deviceType.not_Applicable.strFeatureValue != null && objFacp.recordOfCompletion.sprinklerWaterflow.deviceType.not_Applicable.strFeatureValue != "")
                {
                    if (objFacp.recordOfCompletion.sprinklerWaterflow.deviceType.not_Applicable.strFeatureValue == strTrue)
                    {
                        // This is the last waterflow box. After it, the fill moves on to area
                        // smoke detectors, the final group.
                        chkNotApplbleDeviceSprinklerWaterflow.Checked = true;
                    }
                    else
                    {
                        chkNotApplbleDeviceSprinklerWaterflow.Checked = false;
                    }
                }
                else
                {
                    chkNotApplbleDeviceSprinklerWaterflow.Checked = false;
                }

                // Area smoke detectors use both coverage flags and sensing-technology flags. Each
                // uses the same checked-only-on-strTrue rule.
                if (objFacp.recordOfCompletion.areaSmokeDetectors.coverageType.complete_Area.strFeatureValue != null && objFacp.recordOfCompletion.areaSmokeDetectors.coverageType.complete_Area.strFeatureValue != "")
                {
                    // Area smoke detectors are read last, so an exception in any earlier group
                    // leaves all of these boxes in their previous state.
                    if (objFacp.recordOfCompletion.areaSmokeDetectors.coverageType.complete_Area.strFeatureValue == strTrue)
                    {
                        chkCompleteAreaCoverageAreaSmokeDetectors.Checked = true;
                    }
                    else
                    {
                        chkCompleteAreaCoverageAreaSmokeDetectors.Checked = false;
                    }
                }
                else
                {
                    chkCompleteAreaCoverageAreaSmokeDetectors.Checked = false;
                }

                if (objFacp.recordOfCompletion.areaSmokeDetectors.coverageType.partial_Area.strFeatureValue != null && objFacp.recordOfCompletion.areaSmokeDetectors.coverageType.partial_Area.strFeatureValue != "")
                {
                    if (objFacp.recordOfCompletion.areaSmokeDetectors.coverageType.partial_Area.strFeatureValue == strTrue)
                    {
                        chkPartialAreaCoverageAreaSmokeDetectors.Checked = true;
                    }
                    else
                    {
                        chkPartialAreaCoverageAreaSmokeDetectors.Checked = false;
                    }
                }
                else
                {
                    chkPartialAreaCoverageAreaSmokeDetectors.Checked = false;
                }

                if (objFacp.recordOfCompletion.areaSmokeDetectors.coverageType.nonrequired_partial_area.strFeatureValue != null && objFacp.recordOfCompletion.areaSmokeDetectors.coverageType.nonrequired_partial_area.strFeatureValue != "")
                {
                    if (objFacp.recordOfCompletion.areaSmokeDetectors.coverageType.nonrequired_partial_area.strFeatureValue == strTrue)
                    {
                        chkNonRequiredPartialCoverageAreaSmokeDetectors.Checked = true;
                    }
                    else
                    {
                        chkNonRequiredPartialCoverageAreaSmokeDetectors.Checked = false;
                    }
                }
                else
                {
                    chkNonRequiredPartialCoverageAreaSmokeDetectors.Checked = false;
                }

                if (objFacp.recordOfCompletion.areaSmokeDetectors.coverageType.not_Applicable.strFeatureValue != null && objFacp.recordOfCompletion.areaSmokeDetectors.coverageType.not_Applicable.strFeatureValue != "")
                {
                    if (objFacp.recordOfCompletion.areaSmokeDetectors.coverageType.not_Applicable.strFeatureValue == strTrue)
                    {
                        chkNotApplbleCoverageAreaSmokeDetectors.Checked = true;
                    }
                    else
                    {
                        chkNotApplbleCoverageAreaSmokeDetectors.Checked = false;
                    }
                }
                else
                {
                    chkNotApplbleCoverageAreaSmokeDetectors.Checked = false;
                }

                // Area smoke device types, read through the InitiatingDevices cast.
                if (((InitiatingDevices)objFacp.recordOfCompletion.areaSmokeDetectors).deviceType.addressable.strFeatureValue != null && ((InitiatingDevices)objFacp.recordOfCompletion.areaSmokeDetectors).deviceType.addressable.strFeatureValue != "")
                {
                    // The InitiatingDevices cast on areaSmokeDetectors already succeeded for
                    // txtNumAreaSmokeDetect, so only a null deviceType or a null flag can fail
                    // here.
                    if (((InitiatingDevices)objFacp.recordOfCompletion.areaSmokeDetectors).deviceType.addressable.strFeatureValue == strTrue)
                    {
                        chkAddrDeviceAreaSmokeDetectors.Checked = true;
                    }
                    else
                    {
                        chkAddrDeviceAreaSmokeDetectors.Checked = false;
                    }
                }
                else
                {
                    chkAddrDeviceAreaSmokeDetectors.Checked = false;
                }

                if (((InitiatingDevices)objFacp.recordOfCompletion.areaSmokeDetectors).deviceType.conventional.strFeatureValue != null && ((InitiatingDevices)objFacp.recordOfCompletion.areaSmokeDetectors).deviceType.conventional.strFeatureValue != "")
                {
                    if (((InitiatingDevices)objFacp.recordOfCompletion.areaSmokeDetectors).deviceType.conventional.strFeatureValue == strTrue)
                    {
                        chkConvDeviceAreaSmokeDetectors.Checked = true;
                    }
                    else
                    {
                        chkConvDeviceAreaSmokeDetectors.Checked = false;
                    }
                }
                else
                {
                    chkConvDeviceAreaSmokeDetectors.Checked = false;
                }
                if (((InitiatingDevices)objFacp.recordOfCompletion.areaSmokeDetectors).deviceType.coded.strFeatureValue != null && ((InitiatingDevices)objFacp.recordOfCompletion.areaSmokeDetectors).deviceType.coded.strFeatureValue != "")
                {
                    if (((InitiatingDevices)objFacp.recordOfCompletion.areaSmokeDetectors).deviceType.coded.strFeatureValue == strTrue)
                    {
                        chkCodedDeviceAreaSmokeDetectors.Checked = true;
                    }
                    else
                    {
                        chkCodedDeviceAreaSmokeDetectors.Checked = false;
                    }
                }
                else
                {
                    chkCodedDeviceAreaSmokeDetectors.Checked = false;
                }
                if (((InitiatingDevices)objFacp.recordOfCompletion.areaSmokeDetectors).deviceType.transmitter.strFeatureValue != null && ((InitiatingDevices)objFacp.recordOfCompletion.areaSmokeDetectors).deviceType.transmitter.strFeatureValue != "")
                {
                    if (((InitiatingDevices)objFacp.recordOfCompletion.areaSmokeDetectors).deviceType.transmitter.strFeatureValue == strTrue)
                    {
                        chkTransmitterDeviceAreaSmokeDetectors.Checked = true;
                    }
                    else
                    {
                        chkTransmitterDeviceAreaSmokeDetectors.Checked = false;
                    }
                }
                else
                {
                    chkTransmitterDeviceAreaSmokeDetectors.Checked = false;
                }
                if (((InitiatingDevices)objFacp.recordOfCompletion.areaSmokeDetectors).deviceType.not_Applicable.strFeatureValue != null && ((InitiatingDevices)objFacp.recordOfCompletion.areaSmokeDetectors).deviceType.not_Applicable.strFeatureValue != "")
                {
                    if (((InitiatingDevices)objFacp.recordOfCompletion.areaSmokeDetectors).deviceType.not_Applicable.strFeatureValue == strTrue)
                    {
                        // chkNotApplDeviceAreaSmokeDetectors is the device-type Not Applicable
                        // box, separate from chkNotApplbleCoverageAreaSmokeDetectors above. Both
                        // can be checked at once.
                        chkNotApplDeviceAreaSmokeDetectors.Checked = true;
                    }
                    else
                    {
                        chkNotApplDeviceAreaSmokeDetectors.Checked = false;
                    }
                }
                else
                {
                    chkNotApplDeviceAreaSmokeDetectors.Checked = false;
                }


                // Area smoke sensing technology. Ionization and photoelectric can both be checked
                // at once.
                if (objFacp.recordOfCompletion.areaSmokeDetectors.detSensingTech.ionization.strFeatureValue != null && objFacp.recordOfCompletion.areaSmokeDetectors.detSensingTech.ionization.strFeatureValue != "")
                {
                    // Like the duct detector flags, these are read through the declared type.
                    // These two boxes are the last controls the method fills.
                    if (objFacp.recordOfCompletion.areaSmokeDetectors.detSensingTech.ionization.strFeatureValue == strTrue)
                    {
                        chkIonizationAreaSmokeDetectors.Checked = true;
                    }
                    else
                    {
                        chkIonizationAreaSmokeDetectors.Checked = false;
                    }
                }
                else
                {
                    chkIonizationAreaSmokeDetectors.Checked = false;
                }

                if (objFacp.recordOfCompletion.areaSmokeDetectors.detSensingTech.photoelectric.strFeatureValue != null && objFacp.recordOfCompletion.areaSmokeDetectors.detSensingTech.photoelectric.strFeatureValue != "")
                {
                    if (objFacp.recordOfCompletion.areaSmokeDetectors.detSensingTech.photoelectric.strFeatureValue == strTrue)
                    {
                        chkPhotoelectricAreaSmokeDetectors.Checked = true;
                    }
                    else
                    {
                        chkPhotoelectricAreaSmokeDetectors.Checked = false;
                    }
                }
                else
                {
                    // When execution gets past this point, every control in the method has been
                    // set from the record.
                    chkPhotoelectricAreaSmokeDetectors.Checked = false;
                }
            }
            catch (Exception ex)
            {

            }
            finally
            {
                // Runs even after an exception, so bIsAddressable is true once this method
                // returns, however far the fill got.
                bIsAddressable=true;
            }

        }

    }
}
