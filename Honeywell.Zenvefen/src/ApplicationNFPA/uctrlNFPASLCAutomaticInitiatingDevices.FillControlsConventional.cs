/*
 * Loads a panel's record-of-completion data into this control's initiating-device fields for the
 * conventional layout. fillControlsConv first clears bIsAddressable, hides the SLC group box and
 * the Loop2 labels and inputs, and shifts the remaining group boxes upward. It then reads
 * objFacp.recordOfCompletion section by section and copies each strFeatureValue into a text box,
 * combo box, radio button or check box: signal line circuits, alarm initiating circuits, alarm
 * verification, manual pull stations, duct smoke, heat, sprinkler waterflow and area smoke
 * detectors. Flag values are compared with the class field strTrue, and style values with
 * strStyle4 and strStyle6. An exception stops the filling at the point where it occurs and is not
 * reported, and bIsAddressable is false when the method returns.
 */
using Honeywell.Zenvefen.PKPackage.Panel;
using System;
using System.Windows.Forms;

namespace ApplicationNFPA
{
    /// <summary>
    /// This UCL is addressable as well as conventional when seleted addr NFPA,PanellType = Addressable and for Conv Panel = Conventional 
    /// </summary>
    public partial class uctrlNFPASLCAutomaticInitiatingDevices : UserControl
    {
        /// <summary>
        /// Fill the controls read from panel configuration for OCT
        /// </summary>
        /// <param name="objFacp"></param>
        public void fillControlsConv(ref FACP objFacp)
        {
            // The whole body is guarded. An exception from any step, such as a null section inside
            // recordOfCompletion, ends the method at that point. The empty catch below swallows
            // it, and controls after that step keep whatever values they held before the call.
            // Steps already done, including the hiding and the moves, are not undone. objFacp is
            // passed by ref but is only read; the method never assigns it.
            try
            {
                // Set false at entry and again in the finally block. The field therefore holds
                // false both while the controls are filled and after the method returns, even when
                // an exception ends the fill early.
                bIsAddressable = false;

                // The conventional layout shows Loop1 only, so the SLC group box and the labels
                // and inputs for the second loop are hidden before any data is read. Because this
                // comes first, those controls stay hidden even if a later step throws.
                gpxSLC.Visible = false;
                label2.Visible = false;
                label5.Visible = false;
                label6.Visible = false;
                label4.Visible = false;
                label3.Visible = false;
                // These four inputs are the second loop's quantity, style, class and alarm
                // initiating class. None of them is given a value anywhere in this method.
                txtLoop2QuantitySLC.Visible = false;
                cmbStyleLoop2SLC.Visible = false;
                txtClassLoop2SLC.Visible = false;
                txtClassAlrmInitiatingLoop2.Visible = false;

                // Each of the seven group boxes from here through groupBox14 is moved up 108
                // pixels with SetBounds, keeping its X, width and height. The offset is taken from
                // the current Location, so it is relative, not absolute. A box at Y = 300 ends at
                // Y = 192 after one call, and a second call on the same instance would move it to
                // Y = 84.
                gpxAlrmInitiating.SetBounds(gpxAlrmInitiating.Location.X, gpxAlrmInitiating.Location.Y - 108, gpxAlrmInitiating.Width, gpxAlrmInitiating.Height);
                gpxManualInitiatingDevices.SetBounds(gpxManualInitiatingDevices.Location.X, gpxManualInitiatingDevices.Location.Y - 108, gpxManualInitiatingDevices.Width, gpxManualInitiatingDevices.Height);
                gpxAutomaticInitiatingDevices.SetBounds(gpxAutomaticInitiatingDevices.Location.X, gpxAutomaticInitiatingDevices.Location.Y - 108, gpxAutomaticInitiatingDevices.Width, gpxAutomaticInitiatingDevices.Height);
                // The heat detector group gets the same offset as its neighbours, so the gaps
                // between the boxes are unchanged and only their common position moves.
                gpxHeatDetectors.SetBounds(gpxHeatDetectors.Location.X, gpxHeatDetectors.Location.Y - 108, gpxHeatDetectors.Width, gpxHeatDetectors.Height);
                gpxAutomaticInitiatingDeviceSprinklerWaterflow.SetBounds(gpxAutomaticInitiatingDeviceSprinklerWaterflow.Location.X, gpxAutomaticInitiatingDeviceSprinklerWaterflow.Location.Y - 108, gpxAutomaticInitiatingDeviceSprinklerWaterflow.Width, gpxAutomaticInitiatingDeviceSprinklerWaterflow.Height);
                gpxAreaSmokeDetectors.SetBounds(gpxAreaSmokeDetectors.Location.X, gpxAreaSmokeDetectors.Location.Y - 108, gpxAreaSmokeDetectors.Width, gpxAreaSmokeDetectors.Height);
                // groupBox14 is the last box shifted, receiving the same 108-pixel upward move as
                // the named group boxes above.
                groupBox14.SetBounds(groupBox14.Location.X, groupBox14.Location.Y - 108, groupBox14.Width, groupBox14.Height);

                //filling Loop1
                txtQuantity.Text = objFacp.recordOfCompletion.signalLineCircuitsLoop1.quantity.strFeatureValue;
                // The Loop1 SLC style is chosen by item value rather than by position. A null
                // value selects index 0. A value equal to strStyle4 selects that item, and any
                // other value, including an empty string, selects strStyle6.
                if (objFacp.recordOfCompletion.signalLineCircuitsLoop1.style.strFeatureValue != null)
                {
                    // This uses ==, which compares strings ordinally and is case-sensitive. A
                    // stored value that differs from strStyle4 only in letter case or by a
                    // trailing space therefore takes the strStyle6 branch.
                    if (objFacp.recordOfCompletion.signalLineCircuitsLoop1.style.strFeatureValue == strStyle4)
                        cmbStyleLoop1SLC.SelectedItem = strStyle4;
                    else
                        cmbStyleLoop1SLC.SelectedItem = strStyle6;
                }
                else
                {
                    // A missing style falls back to the first entry rather than keeping the
                    // previous selection. Setting index 0 needs at least one item in the combo
                    // box; otherwise the setter throws, and the catch ends the fill here.
                    cmbStyleLoop1SLC.SelectedIndex = 0;
                }

                // The class values for the Loop1 signal line circuit and the Loop1 alarm
                // initiating circuit are copied as plain text, with no check on their content.
                txtClass.Text = objFacp.recordOfCompletion.signalLineCircuitsLoop1.classType.strFeatureValue;
                txtClassAlrmInitiatingLoop1.Text = objFacp.recordOfCompletion.alarmInitiatingCircuitsLoop1.classType.strFeatureValue;


                //Loop2
                label2.Visible = false;
                // The Loop2 SLC controls, apart from label6, are set hidden again before the alarm
                // initiating fields are filled. Assigning false to an already hidden control
                // leaves it hidden.
                label5.Visible = false;
                label4.Visible = false;
                label3.Visible = false;
                txtLoop2QuantitySLC.Visible = false;
                cmbStyleLoop2SLC.Visible = false;
                txtClassLoop2SLC.Visible = false;
                txtClassAlrmInitiatingLoop2.Visible = false;

                // The alarm initiating quantity comes from alarmInitiatingCircuitsLoop1, the same
                // record section that supplied txtClassAlrmInitiatingLoop1 above.
                txtQuantityAlarmInitiating.Text = objFacp.recordOfCompletion.alarmInitiatingCircuitsLoop1.quantity.strFeatureValue;

                // Unlike the SLC style, this combo box is set by position. strStyle4 maps to index
                // 0, and every other non-null value maps to index 1; null also gives index 0. A
                // stored value equal to strStyle6 lands on index 1, and so does an empty string.
                // The displayed text matches strStyle4 only if that entry is first in the list.
                if (objFacp.recordOfCompletion.alarmInitiatingCircuitsLoop1.style.strFeatureValue != null)
                {
                    if (objFacp.recordOfCompletion.alarmInitiatingCircuitsLoop1.style.strFeatureValue == strStyle4)
                        cmbStyleLoop1AlarmInitiatingDevices.SelectedIndex = 0;
                    else
                        cmbStyleLoop1AlarmInitiatingDevices.SelectedIndex = 1;
                }
                else
                    cmbStyleLoop1AlarmInitiatingDevices.SelectedIndex = 0;

                // The labels and inputs for the second loop's alarm initiating circuit are hidden,
                // and txtClassLoop2SLC is hidden once more. txtClassAlrmInitiatingLoop2 was
                // already hidden in the first block.
                label7.Visible = false;
                label10.Visible = false;
                label9.Visible = false;
                label8.Visible = false;
                txtLoop2QuantityAlarmInitiatingDevices.Visible = false;
                cmbStyleLoop2AlarmInitiatingDevices.Visible = false;
                txtClassLoop2SLC.Visible = false;

                // The device counts for each initiating-device section are copied as text without
                // parsing or range checks. Whatever string the record holds, numeric or not,
                // appears in the box unchanged.
                txtNumManualPullStation.Text = objFacp.recordOfCompletion.manualPullStations.numOfDevices.strFeatureValue;
                txtNumOfDuctDetectors.Text = objFacp.recordOfCompletion.ductSmokeDetectors.numOfDevices.strFeatureValue;
                txtlNumHeatDetectors.Text = objFacp.recordOfCompletion.heatDetectors.numOfDevices.strFeatureValue;
                txtNumOfWaterflowDetectors.Text = objFacp.recordOfCompletion.sprinklerWaterflow.numOfDevices.strFeatureValue;
                txtNumAreaSmokeDetect.Text = objFacp.recordOfCompletion.areaSmokeDetectors.numOfDevices.strFeatureValue;
                // The alarm verification count is read from the same alarmVerification section
                // whose enabled, disabled and seconds values are applied next.
                txtNumOfDevicesAlarmVerification.Text = objFacp.recordOfCompletion.alarmVerification.numOfDevices.strFeatureValue;

                // Alarm verification is stored as two separate flags, alrmEnabled and
                // alrmDisabled, and both drive the same pair of radio buttons. The enabled flag is
                // applied first and the disabled flag second, so the last assignment decides the
                // result. If enabled equals strTrue and disabled holds some other non-null value,
                // radEnabledAlarmVerification is checked. If both equal strTrue,
                // radDisabledAlarmVerification is checked last.
                if (objFacp.recordOfCompletion.alarmVerification.alrmEnabled.strFeatureValue != null)
                {
                    // The inner test runs only once the value is known to be non-null. An empty
                    // alrmEnabled is not equal to strTrue, so it checks
                    // radDisabledAlarmVerification.
                    if (objFacp.recordOfCompletion.alarmVerification.alrmEnabled.strFeatureValue == strTrue)
                        radEnabledAlarmVerification.Checked = true;
                    else
                        radDisabledAlarmVerification.Checked = true;
                }

                // When both flags are null, neither radio button is assigned, so the pair keeps
                // whatever state it had before this call. Unlike the check boxes below, there is
                // no reset for a missing value.
                if (objFacp.recordOfCompletion.alarmVerification.alrmDisabled.strFeatureValue != null)
                {
                    // An empty string is not treated as missing here. It is non-null and unequal
                    // to strTrue, so it checks the enabled button, the opposite of what an empty
                    // alrmEnabled does above.
                    if (objFacp.recordOfCompletion.alarmVerification.alrmDisabled.strFeatureValue == strTrue)
                        radDisabledAlarmVerification.Checked = true;
                    else
                        radEnabledAlarmVerification.Checked = true;
                }

                // The verification time is copied as text without conversion, the same way as the
                // device counts.
                txtSeconds.Text = objFacp.recordOfCompletion.alarmVerification.seconds.strFeatureValue;

                //Device Type For Manual Pull Station
                if (objFacp.recordOfCompletion.manualPullStations.deviceType.addressable.strFeatureValue != null && objFacp.recordOfCompletion.manualPullStations.deviceType.addressable.strFeatureValue != "")
                {
                    // Every device-type, coverage and sensing-technology check box from here to
                    // the end follows one rule. Only an exact, case-sensitive match with strTrue
                    // checks the box; null, empty and any other value uncheck it. Each box is
                    // assigned on every path, so a tick left over from an earlier call is cleared.
                    if (objFacp.recordOfCompletion.manualPullStations.deviceType.addressable.strFeatureValue == strTrue)
                        chkAddrManualPullStation.Checked = true;
                    else
                        chkAddrManualPullStation.Checked = false;
                }
                else
                    chkAddrManualPullStation.Checked = false;

                // The device-type check boxes are independent, so several can be ticked at once.
                // If addressable and conventional both equal strTrue, chkAddrManualPullStation and
                // chkConvManualPullStation both end checked.
                if (objFacp.recordOfCompletion.manualPullStations.deviceType.conventional.strFeatureValue != null && objFacp.recordOfCompletion.manualPullStations.deviceType.conventional.strFeatureValue != "")
                {
                    if (objFacp.recordOfCompletion.manualPullStations.deviceType.conventional.strFeatureValue == strTrue)
                        chkConvManualPullStation.Checked = true;
                    else
                        chkConvManualPullStation.Checked = false;
                }
                else
                    chkConvManualPullStation.Checked = false;

                // A transmitter value holding the text of strTrue with an extra trailing space
                // fails this equality, so chkTransmitterManualPullStation is left unchecked.
                if (objFacp.recordOfCompletion.manualPullStations.deviceType.transmitter.strFeatureValue != null && objFacp.recordOfCompletion.manualPullStations.deviceType.transmitter.strFeatureValue != "")
                {
                    if (objFacp.recordOfCompletion.manualPullStations.deviceType.transmitter.strFeatureValue == strTrue)
                        chkTransmitterManualPullStation.Checked = true;
                    else
                        chkTransmitterManualPullStation.Checked = false;
                }
                else
                    chkTransmitterManualPullStation.Checked = false;

                // Coded is read after transmitter in this section. The order has no effect,
                // because each flag writes only its own check box.
                if (objFacp.recordOfCompletion.manualPullStations.deviceType.coded.strFeatureValue != null && objFacp.recordOfCompletion.manualPullStations.deviceType.coded.strFeatureValue != "")
                {
                    if (objFacp.recordOfCompletion.manualPullStations.deviceType.coded.strFeatureValue == strTrue)
                        chkCodedManualPullStation.Checked = true;
                    else
                        chkCodedManualPullStation.Checked = false;
                }
                else
                    chkCodedManualPullStation.Checked = false;

                // Not-applicable is read like any other flag. Ticking
                // chkNotApplbleManualPullStation does not clear the device-type boxes set above,
                // and nothing here keeps it exclusive of them.
                if (objFacp.recordOfCompletion.manualPullStations.deviceType.not_Applicable.strFeatureValue != null && objFacp.recordOfCompletion.manualPullStations.deviceType.not_Applicable.strFeatureValue != "")
                {
                    if (objFacp.recordOfCompletion.manualPullStations.deviceType.not_Applicable.strFeatureValue == strTrue)
                        chkNotApplbleManualPullStation.Checked = true;
                    else
                        chkNotApplbleManualPullStation.Checked = false;
                }
                else
                    chkNotApplbleManualPullStation.Checked = false;

                //Duct Smoke Detectors
                txtCoverageType.Text = objFacp.recordOfCompletion.ductSmokeDetectors.coverageType.strFeatureValue;
                //Device Type
                if (objFacp.recordOfCompletion.ductSmokeDetectors.deviceType.addressable.strFeatureValue != null && objFacp.recordOfCompletion.ductSmokeDetectors.deviceType.addressable.strFeatureValue != "")
                {
                    // Duct smoke detectors keep coverage as a single text value in
                    // txtCoverageType. Heat and area smoke detectors below instead store coverage
                    // as one flag per option, each mapped to its own check box.
                    if (objFacp.recordOfCompletion.ductSmokeDetectors.deviceType.addressable.strFeatureValue == strTrue)
                        chkAddrDuctSmokeDet.Checked = true;
                    else
                        chkAddrDuctSmokeDet.Checked = false;
                }
                else
                    chkAddrDuctSmokeDet.Checked = false;

                // The conventional flag for duct detectors is applied even though the layout is
                // conventional. The checked state comes only from the record, not from
                // bIsAddressable.
                if (objFacp.recordOfCompletion.ductSmokeDetectors.deviceType.conventional.strFeatureValue != null && objFacp.recordOfCompletion.ductSmokeDetectors.deviceType.conventional.strFeatureValue != "")
                {
                    if (objFacp.recordOfCompletion.ductSmokeDetectors.deviceType.conventional.strFeatureValue == strTrue)
                        chkConvDuctSmokeDet.Checked = true;
                    else
                        chkConvDuctSmokeDet.Checked = false;
                }
                else
                    chkConvDuctSmokeDet.Checked = false;

                // Transmitter is read before coded in the duct section, the reverse of the heat,
                // sprinkler and area smoke sections. The result is the same either way.
                if (objFacp.recordOfCompletion.ductSmokeDetectors.deviceType.transmitter.strFeatureValue != null && objFacp.recordOfCompletion.ductSmokeDetectors.deviceType.transmitter.strFeatureValue != "")
                {
                    if (objFacp.recordOfCompletion.ductSmokeDetectors.deviceType.transmitter.strFeatureValue == strTrue)
                        chkTransmitterDuctSmokeDet.Checked = true;
                    else
                        chkTransmitterDuctSmokeDet.Checked = false;
                }
                else
                    chkTransmitterDuctSmokeDet.Checked = false;

                if (objFacp.recordOfCompletion.ductSmokeDetectors.deviceType.coded.strFeatureValue != null && objFacp.recordOfCompletion.ductSmokeDetectors.deviceType.coded.strFeatureValue != "")
                {
                    if (objFacp.recordOfCompletion.ductSmokeDetectors.deviceType.coded.strFeatureValue == strTrue)
                        chkCodedDuctSmokeDet.Checked = true;
                    else
                        chkCodedDuctSmokeDet.Checked = false;
                }
                else
                    chkCodedDuctSmokeDet.Checked = false;

                // A not_Applicable value equal to strTrue checks chkNotApplbleDuctSmokeDet
                // alongside any device-type boxes already ticked.
                if (objFacp.recordOfCompletion.ductSmokeDetectors.deviceType.not_Applicable.strFeatureValue != null && objFacp.recordOfCompletion.ductSmokeDetectors.deviceType.not_Applicable.strFeatureValue != "")
                {
                    if (objFacp.recordOfCompletion.ductSmokeDetectors.deviceType.not_Applicable.strFeatureValue == strTrue)
                        chkNotApplbleDuctSmokeDet.Checked = true;
                    else
                        chkNotApplbleDuctSmokeDet.Checked = false;
                }
                else
                    chkNotApplbleDuctSmokeDet.Checked = false;

                // Sensing technology is stored as two independent flags, so ionization and
                // photoelectric may both be checked, or neither, for the same section.
                if (objFacp.recordOfCompletion.ductSmokeDetectors.detSensingTech.ionization.strFeatureValue != null && objFacp.recordOfCompletion.ductSmokeDetectors.detSensingTech.ionization.strFeatureValue != "")
                {
                    if (objFacp.recordOfCompletion.ductSmokeDetectors.detSensingTech.ionization.strFeatureValue == strTrue)
                        chkIonizationDuctSmokeDet.Checked = true;
                    else
                        chkIonizationDuctSmokeDet.Checked = false;
                }
                else
                    chkIonizationDuctSmokeDet.Checked = false;

                // If the record holds photoelectric but no ionization value, only
                // chkPhotoelectricDuctSmokeDet ends checked; the ionization box was cleared just
                // above.
                if (objFacp.recordOfCompletion.ductSmokeDetectors.detSensingTech.photoelectric.strFeatureValue != null && objFacp.recordOfCompletion.ductSmokeDetectors.detSensingTech.photoelectric.strFeatureValue != "")
                {
                    if (objFacp.recordOfCompletion.ductSmokeDetectors.detSensingTech.photoelectric.strFeatureValue == strTrue)
                        chkPhotoelectricDuctSmokeDet.Checked = true;
                    else
                        chkPhotoelectricDuctSmokeDet.Checked = false;
                }
                else
                    chkPhotoelectricDuctSmokeDet.Checked = false;

                //Heat Detectors
                //CoverageArea
                if (objFacp.recordOfCompletion.heatDetectors.coverageType.complete_Area.strFeatureValue != null && objFacp.recordOfCompletion.heatDetectors.coverageType.complete_Area.strFeatureValue != "")
                {
                    // Heat detector coverage has four flags: complete area, partial area,
                    // non-required partial area and not applicable. Each sets only its own check
                    // box, so more than one coverage option can show as ticked when the record
                    // holds several strTrue values.
                    if (objFacp.recordOfCompletion.heatDetectors.coverageType.complete_Area.strFeatureValue == strTrue)
                        chkCompleteAreaCoverageHeatDet.Checked = true;
                    else
                        chkCompleteAreaCoverageHeatDet.Checked = false;
                }
                else
                    chkCompleteAreaCoverageHeatDet.Checked = false;

                if (objFacp.recordOfCompletion.heatDetectors.coverageType.partial_Area.strFeatureValue != null && objFacp.recordOfCompletion.heatDetectors.coverageType.partial_Area.strFeatureValue != "")
                {
                    if (objFacp.recordOfCompletion.heatDetectors.coverageType.partial_Area.strFeatureValue == strTrue)
                        chkPartialAreaCoverageHeatDet.Checked = true;
                    else
                        chkPartialAreaCoverageHeatDet.Checked = false;
                }
                else
                    chkPartialAreaCoverageHeatDet.Checked = false;

                // The non-required partial area flag is read from nonrequired_partial_area, a
                // separate field from partial_Area; the two boxes do not affect each other.
                if (objFacp.recordOfCompletion.heatDetectors.coverageType.nonrequired_partial_area.strFeatureValue != null && objFacp.recordOfCompletion.heatDetectors.coverageType.nonrequired_partial_area.strFeatureValue != "")
                {
                    if (objFacp.recordOfCompletion.heatDetectors.coverageType.nonrequired_partial_area.strFeatureValue == strTrue)
                        chkNonReqpartialAreaCoverageHeatDet.Checked = true;
                    else
                        chkNonReqpartialAreaCoverageHeatDet.Checked = false;
                }
                else
                    chkNonReqpartialAreaCoverageHeatDet.Checked = false;

                if (objFacp.recordOfCompletion.heatDetectors.coverageType.not_Applicable.strFeatureValue != null && objFacp.recordOfCompletion.heatDetectors.coverageType.not_Applicable.strFeatureValue != "")
                {
                    if (objFacp.recordOfCompletion.heatDetectors.coverageType.not_Applicable.strFeatureValue == strTrue)
                        chkNotApplbleCoverageHeatDet.Checked = true;
                    else
                        chkNotApplbleCoverageHeatDet.Checked = false;
                }
                else
                    chkNotApplbleCoverageHeatDet.Checked = false;
                //Device Type
                if (objFacp.recordOfCompletion.heatDetectors.deviceType.addressable.strFeatureValue != null && objFacp.recordOfCompletion.heatDetectors.deviceType.addressable.strFeatureValue != "")
                {
                    // The heat detector device-type flags follow the manual pull station pattern.
                    // This section has no sensing-technology flags, so no such check boxes are
                    // filled for it.
                    if (objFacp.recordOfCompletion.heatDetectors.deviceType.addressable.strFeatureValue == strTrue)
                        chkAddrDevicesHeatDetector.Checked = true;
                    else
                        chkAddrDevicesHeatDetector.Checked = false;
                }
                else
                    chkAddrDevicesHeatDetector.Checked = false;

                if (objFacp.recordOfCompletion.heatDetectors.deviceType.conventional.strFeatureValue != null && objFacp.recordOfCompletion.heatDetectors.deviceType.conventional.strFeatureValue != "")
                {
                    if (objFacp.recordOfCompletion.heatDetectors.deviceType.conventional.strFeatureValue == strTrue)
                        chkConvDevicesHeatDetector.Checked = true;
                    else
                        chkConvDevicesHeatDetector.Checked = false;
                }
                else
                    chkConvDevicesHeatDetector.Checked = false;

                // Coded comes before transmitter here, as it does in the sprinkler and area smoke
                // sections.
                if (objFacp.recordOfCompletion.heatDetectors.deviceType.coded.strFeatureValue != null && objFacp.recordOfCompletion.heatDetectors.deviceType.coded.strFeatureValue != "")
                {
                    if (objFacp.recordOfCompletion.heatDetectors.deviceType.coded.strFeatureValue == strTrue)
                        chkCodedHeatDetector.Checked = true;
                    else
                        chkCodedHeatDetector.Checked = false;
                }
                else
                    chkCodedHeatDetector.Checked = false;

                if (objFacp.recordOfCompletion.heatDetectors.deviceType.transmitter.strFeatureValue != null && objFacp.recordOfCompletion.heatDetectors.deviceType.transmitter.strFeatureValue != "")
                {
                    if (objFacp.recordOfCompletion.heatDetectors.deviceType.transmitter.strFeatureValue == strTrue)
                        chkTransmitterHeatDetector.Checked = true;
                    else
                        chkTransmitterHeatDetector.Checked = false;
                }
                else
                    chkTransmitterHeatDetector.Checked = false;

                // This is the last heat detector box. If a heat detector field is missing from the
                // record, the exception skips every later section.
                if (objFacp.recordOfCompletion.heatDetectors.deviceType.not_Applicable.strFeatureValue != null && objFacp.recordOfCompletion.heatDetectors.deviceType.not_Applicable.strFeatureValue != "")
                {
                    if (objFacp.recordOfCompletion.heatDetectors.deviceType.not_Applicable.strFeatureValue == strTrue)
                        chkNotApplbleHeatDetector.Checked = true;
                    else
                        chkNotApplbleHeatDetector.Checked = false;
                }
                else
                    chkNotApplbleHeatDetector.Checked = false;

                //Sprinkler Water Flow
                //Device Type
                if (objFacp.recordOfCompletion.sprinklerWaterflow.deviceType.addressable.strFeatureValue != null && objFacp.recordOfCompletion.sprinklerWaterflow.deviceType.addressable.strFeatureValue != "")
                {
                    // Sprinkler waterflow has device-type flags only. No coverage or
                    // sensing-technology values are read for this section.
                    if (objFacp.recordOfCompletion.sprinklerWaterflow.deviceType.addressable.strFeatureValue == strTrue)
                        chkAddrDeviceSprinklerWaterflow.Checked = true;
                    else
                        chkAddrDeviceSprinklerWaterflow.Checked = false;
                }
                else
                    chkAddrDeviceSprinklerWaterflow.Checked = false;

                if (objFacp.recordOfCompletion.sprinklerWaterflow.deviceType.conventional.strFeatureValue != null && objFacp.recordOfCompletion.sprinklerWaterflow.deviceType.conventional.strFeatureValue != "")
                {
                    if (objFacp.recordOfCompletion.sprinklerWaterflow.deviceType.conventional.strFeatureValue == strTrue)
                        chkConvDeviceSprinklerWaterflow.Checked = true;
                    else
                        chkConvDeviceSprinklerWaterflow.Checked = false;
                }
                else
                    chkConvDeviceSprinklerWaterflow.Checked = false;

                if (objFacp.recordOfCompletion.sprinklerWaterflow.deviceType.coded.strFeatureValue != null && objFacp.recordOfCompletion.sprinklerWaterflow.deviceType.coded.strFeatureValue != "")
                {
                    if (objFacp.recordOfCompletion.sprinklerWaterflow.deviceType.coded.strFeatureValue == strTrue)
                        chkCodedDeviceSprinklerWaterflow.Checked = true;
                    else
                        chkCodedDeviceSprinklerWaterflow.Checked = false;
                }
                else
                    chkCodedDeviceSprinklerWaterflow.Checked = false;

                // As with the other sections, the transmitter box for waterflow devices is
                // unchecked for an empty value as well as for null.
                if (objFacp.recordOfCompletion.sprinklerWaterflow.deviceType.transmitter.strFeatureValue != null && objFacp.recordOfCompletion.sprinklerWaterflow.deviceType.transmitter.strFeatureValue != "")
                {
                    if (objFacp.recordOfCompletion.sprinklerWaterflow.deviceType.transmitter.strFeatureValue == strTrue)
                        chkTransmitterDeviceSprinklerWaterflow.Checked = true;
                    else
                        chkTransmitterDeviceSprinklerWaterflow.Checked = false;
                }
                else
                    chkTransmitterDeviceSprinklerWaterflow.Checked = false;

                // This is the final waterflow flag; after it the area smoke section begins.
                if (objFacp.recordOfCompletion.sprinklerWaterflow.deviceType.not_Applicable.strFeatureValue != null && objFacp.recordOfCompletion.sprinklerWaterflow.deviceType.not_Applicable.strFeatureValue != "")
                {
                    if (objFacp.recordOfCompletion.sprinklerWaterflow.deviceType.not_Applicable.strFeatureValue == strTrue)
                        chkNotApplbleDeviceSprinklerWaterflow.Checked = true;
                    else
                        chkNotApplbleDeviceSprinklerWaterflow.Checked = false;
                }
                else
                    chkNotApplbleDeviceSprinklerWaterflow.Checked = false;

                //Area Smoke Detectors
                //CoverageType
                if (objFacp.recordOfCompletion.areaSmokeDetectors.coverageType.complete_Area.strFeatureValue != null && objFacp.recordOfCompletion.areaSmokeDetectors.coverageType.complete_Area.strFeatureValue != "")
                {
                    // Area smoke detectors use the fullest set of fields: coverage flags here,
                    // then device-type flags, then sensing technology. Each uses the same strTrue
                    // test.
                    if (objFacp.recordOfCompletion.areaSmokeDetectors.coverageType.complete_Area.strFeatureValue == strTrue)
                        chkCompleteAreaCoverageAreaSmokeDetectors.Checked = true;
                    else
                        chkCompleteAreaCoverageAreaSmokeDetectors.Checked = false;
                }
                else
                    chkCompleteAreaCoverageAreaSmokeDetectors.Checked = false;

                if (objFacp.recordOfCompletion.areaSmokeDetectors.coverageType.partial_Area.strFeatureValue != null && objFacp.recordOfCompletion.areaSmokeDetectors.coverageType.partial_Area.strFeatureValue != "")
                {
                    if (objFacp.recordOfCompletion.areaSmokeDetectors.coverageType.partial_Area.strFeatureValue == strTrue)
                        chkPartialAreaCoverageAreaSmokeDetectors.Checked = true;
                    else
                        chkPartialAreaCoverageAreaSmokeDetectors.Checked = false;
                }
                else
                    chkPartialAreaCoverageAreaSmokeDetectors.Checked = false;

                // The non-required partial coverage for area smoke detectors uses
                // nonrequired_partial_area, the same field name as in the heat detector section
                // but under areaSmokeDetectors.
                if (objFacp.recordOfCompletion.areaSmokeDetectors.coverageType.nonrequired_partial_area.strFeatureValue != null && objFacp.recordOfCompletion.areaSmokeDetectors.coverageType.nonrequired_partial_area.strFeatureValue != "")
                {
                    if (objFacp.recordOfCompletion.areaSmokeDetectors.coverageType.nonrequired_partial_area.strFeatureValue == strTrue)
                        chkNonRequiredPartialCoverageAreaSmokeDetectors.Checked = true;
                    else
                        chkNonRequiredPartialCoverageAreaSmokeDetectors.Checked = false;
                }
                else
                    chkNonRequiredPartialCoverageAreaSmokeDetectors.Checked = false;

                // The not-applicable coverage box is independent of the three coverage options
                // above and does not clear them.
                if (objFacp.recordOfCompletion.areaSmokeDetectors.coverageType.not_Applicable.strFeatureValue != null && objFacp.recordOfCompletion.areaSmokeDetectors.coverageType.not_Applicable.strFeatureValue != "")
                {
                    if (objFacp.recordOfCompletion.areaSmokeDetectors.coverageType.not_Applicable.strFeatureValue == strTrue)
                        chkNotApplbleCoverageAreaSmokeDetectors.Checked = true;
                    else
                        chkNotApplbleCoverageAreaSmokeDetectors.Checked = false;
                }
                else
                    chkNotApplbleCoverageAreaSmokeDetectors.Checked = false;

                //Device type
                if (objFacp.recordOfCompletion.areaSmokeDetectors.deviceType.addressable.strFeatureValue != null && objFacp.recordOfCompletion.areaSmokeDetectors.deviceType.addressable.strFeatureValue != "")
                {
                    // The area smoke device-type flags follow the same five-box pattern as the
                    // other detector sections: addressable, conventional, coded, transmitter and
                    // not applicable.
                    if (objFacp.recordOfCompletion.areaSmokeDetectors.deviceType.addressable.strFeatureValue == strTrue)
                        chkAddrDeviceAreaSmokeDetectors.Checked = true;
                    else
                        chkAddrDeviceAreaSmokeDetectors.Checked = false;
                }
                else
                    chkAddrDeviceAreaSmokeDetectors.Checked = false;

                if (objFacp.recordOfCompletion.areaSmokeDetectors.deviceType.conventional.strFeatureValue != null && objFacp.recordOfCompletion.areaSmokeDetectors.deviceType.conventional.strFeatureValue != "")
                {
                    if (objFacp.recordOfCompletion.areaSmokeDetectors.deviceType.conventional.strFeatureValue == strTrue)
                        chkConvDeviceAreaSmokeDetectors.Checked = true;
                    else
                        chkConvDeviceAreaSmokeDetectors.Checked = false;
                }
                else
                    chkConvDeviceAreaSmokeDetectors.Checked = false;

                if (objFacp.recordOfCompletion.areaSmokeDetectors.deviceType.coded.strFeatureValue != null && objFacp.recordOfCompletion.areaSmokeDetectors.deviceType.coded.strFeatureValue != "")
                {
                    if (objFacp.recordOfCompletion.areaSmokeDetectors.deviceType.coded.strFeatureValue == strTrue)
                        chkCodedDeviceAreaSmokeDetectors.Checked = true;
                    else
                        chkCodedDeviceAreaSmokeDetectors.Checked = false;
                }
                else
                    chkCodedDeviceAreaSmokeDetectors.Checked = false;

                if (objFacp.recordOfCompletion.areaSmokeDetectors.deviceType.transmitter.strFeatureValue != null && objFacp.recordOfCompletion.areaSmokeDetectors.deviceType.transmitter.strFeatureValue != "")
                {
                    if (objFacp.recordOfCompletion.areaSmokeDetectors.deviceType.transmitter.strFeatureValue == strTrue)
                        chkTransmitterDeviceAreaSmokeDetectors.Checked = true;
                    else
                        chkTransmitterDeviceAreaSmokeDetectors.Checked = false;
                }
                else
                    chkTransmitterDeviceAreaSmokeDetectors.Checked = false;

                // The not-applicable device-type flag sets chkNotApplDeviceAreaSmokeDetectors, a
                // separate box from the not-applicable coverage box set above.
                if (objFacp.recordOfCompletion.areaSmokeDetectors.deviceType.not_Applicable.strFeatureValue != null && objFacp.recordOfCompletion.areaSmokeDetectors.deviceType.not_Applicable.strFeatureValue != "")
                {
                    if (objFacp.recordOfCompletion.areaSmokeDetectors.deviceType.not_Applicable.strFeatureValue == strTrue)
                        chkNotApplDeviceAreaSmokeDetectors.Checked = true;
                    else
                        chkNotApplDeviceAreaSmokeDetectors.Checked = false;
                }
                else
                    chkNotApplDeviceAreaSmokeDetectors.Checked = false;

                // Detector Sensing Technolgy
                if (objFacp.recordOfCompletion.areaSmokeDetectors.detSensingTech.ionization.strFeatureValue != null && objFacp.recordOfCompletion.areaSmokeDetectors.detSensingTech.ionization.strFeatureValue != "")
                {
                    // Area smoke sensing technology is filled last. A failure in any earlier step
                    // leaves these two boxes in whatever state they had from a previous call.
                    if (objFacp.recordOfCompletion.areaSmokeDetectors.detSensingTech.ionization.strFeatureValue == strTrue)
                        chkIonizationAreaSmokeDetectors.Checked = true;
                    else
                        chkIonizationAreaSmokeDetectors.Checked = false;
                }
                else
                    chkIonizationAreaSmokeDetectors.Checked = false;

                if (objFacp.recordOfCompletion.areaSmokeDetectors.detSensingTech.photoelectric.strFeatureValue != null && objFacp.recordOfCompletion.areaSmokeDetectors.detSensingTech.photoelectric.strFeatureValue != "")
                {
                    // The last check box filled by the method; when this step completes, every
                    // control listed above has been assigned.
                    if (objFacp.recordOfCompletion.areaSmokeDetectors.detSensingTech.photoelectric.strFeatureValue == strTrue)
                        chkPhotoelectricAreaSmokeDetectors.Checked = true;
                    else
                        chkPhotoelectricAreaSmokeDetectors.Checked = false;
                }
                else
                    chkPhotoelectricAreaSmokeDetectors.Checked = false;
            }
            catch (Exception)
            {
            }
            finally
            {
                // This runs after normal completion and after a swallowed exception alike, so the
                // field is false whenever the method returns.
                bIsAddressable = false;
            }
        }
    }
}
