/*
 * Loads a saved panel record into the page of this user control that covers conventional automatic
 * initiating devices. fillControlsConv first rebuilds the zone grid as ten rows, with a zone-type
 * list taken from the panel's configuration. It then copies each zone's type and quantity into the
 * grid, and after that fills text boxes, a style combo box, two radio buttons and a long run of
 * check boxes from string values held in the record of completion. Each check box follows one
 * rule: it is ticked only when its stored string equals strTrue, and it is cleared in every other
 * case, null and empty included. The fill runs inside one try with an empty catch, so an exception
 * stops it at that step with no message, and bIsAddressable is forced to false before and after.
 */
using Honeywell.Zenvefen.PKPackage.Panel;
using System;
using System.Windows.Forms;

namespace ApplicationNFPA
{
    public partial class uctrlNFPASLCAutomaticInitiatingDevicesConventional : UserControl
    {
        /// <summary>
        /// Copies values from objFacp into the controls of this page and never writes back into
        /// objFacp. It also never reassigns the ref parameter, so the caller's reference is
        /// unchanged afterwards. The method clears the grid and the zone-type item list and builds
        /// them again, so calling it a second time does not duplicate rows or items. The other
        /// controls are overwritten one at a time, in the order written below.
        /// </summary>
        public void fillControlsConv(ref FACP objFacp)
        {
            // An exception anywhere in this block goes to the empty catch at its end. Controls
            // that the code had not reached by then keep whatever they showed before, with no
            // message to the user. The per-row try further down holds back most zone-record
            // errors, so they do not reach this handler.
            try
            {
                // bIsAddressable is cleared at the start and again in the finally block, so it
                // reads false both while the page is being filled and after the method returns.
                // This holds whether or not the fill throws.
                bIsAddressable = false;
                // Clearing and then adding ten rows fixes the grid at ten zone lines, whatever
                // lstZoneInfn holds. Records past the tenth are not shown. If there are fewer than
                // ten records, the rows after the last one throw on the index inside the per-row
                // try and keep only their zone label.
                gridZoneInfn.Rows.Clear();
                gridZoneInfn.Rows.Add(10);
                // iPointNum is the zero-based index into lstZoneInfn, and iPointNo is the
                // one-based number shown to the user. Both advance together once per row, so they
                // stay exactly one apart. For the third row, the label reads "Zone 3" and the data
                // comes from lstZoneInfn[2].
                Int32 iPointNum = 0;
                Int32 iPointNo = 1;

                // The zone-type column's item list is emptied and built again before any cell
                // value is set. A combo-box cell in a DataGridView raises a DataError when its
                // value is not among the column's items, so the list has to exist before the cells
                // below receive their values.
                ColumnZoneType.Items.Clear();

                // The list of zone types comes only from the first zone's zoneFunction defaults
                // (zone[0]). Every row in the grid offers that same list, whichever zone the row
                // stands for. If zone or udtDefault is empty, the indexing throws before any row
                // is filled, and the outer catch ends the whole method.
                for (int i = 0; i < objFacp.ConfigData.inputOutput.zone[0].zoneFunction.udtDefault.Length; i++)
                {
                    // Each entry adds its strDesc text as an item, in array order, so the order of
                    // the drop-down follows the order of udtDefault. An empty udtDefault leaves
                    // the column with no items.
                    ColumnZoneType.Items.Add(objFacp.ConfigData.inputOutput.zone[0].zoneFunction.udtDefault[i].strDesc);
                }

                // gridZoneInfn.Rows is walked in order, so the first row gets zone 1 and
                // lstZoneInfn[0], and so on.
                foreach (DataGridViewRow gridrow in gridZoneInfn.Rows)
                {
                    // Each row has its own catch, so one bad record does not stop the grid fill or
                    // the rest of the page. The two counters are advanced at the end of this
                    // block, or in the catch when a row throws before that point, so the next
                    // row always reads the next index.
                    try
                    {
                        // The label is set before any record is read. A row whose record is
                        // missing or throws further on still shows its zone number.
                        gridrow.Cells["ColumnZoneNumber"].Value = "Zone " + iPointNo.ToString();

                        // A null zone type falls back to the first default description in the else
                        // branch, so every row that gets this far shows some type. An empty string
                        // is not null, so it is copied through as it stands.
                        if (objFacp.recordOfCompletion.lstZoneInfn[iPointNum].zoneType.strFeatureValue != null)
                        {
                            // The comparison is exact and case-sensitive, and the trailing space
                            // belongs to both strings. A record holding "AR Supervisory" without
                            // the space, or with different casing, goes to the else branch and is
                            // shown unchanged.
                            if (objFacp.recordOfCompletion.lstZoneInfn[iPointNum].zoneType.strFeatureValue.ToString() == "AR Supervisory ")
                            {
                                // The stored wording "AR Supervisory " is shown as "Supervisory AR
                                // ", so the cell displays that reordered text and not the stored
                                // one. Every other stored zone type is copied to the cell as it
                                // is.
                                gridrow.Cells["ColumnZoneType"].Value = Convert.ToString("Supervisory AR ");
                            }
                            else
                            {
                                gridrow.Cells["ColumnZoneType"].Value = objFacp.recordOfCompletion.lstZoneInfn[iPointNum].zoneType.strFeatureValue.ToString();
                            }
                        }
                        else
                        {
                            // When the record has no zone type, the cell takes udtDefault[0] of
                            // zone[0], which is also the first item added to the column list
                            // above.
                            gridrow.Cells["ColumnZoneType"].Value = objFacp.ConfigData.inputOutput.zone[0].zoneFunction.udtDefault[0].strDesc;
                        }

                        // The quantity string is copied as it is, with no check that it is a
                        // number. A null value leaves the cell with no value.
                        gridrow.Cells["ColumnQuantity"].Value = objFacp.recordOfCompletion.lstZoneInfn[iPointNum].quantity.strFeatureValue;
                        iPointNo++;
                        iPointNum++;
                    }
                    catch
                    {
                        iPointNo++;
                        iPointNum++;
                    }
                }

                // Writing a null string into a WinForms TextBox leaves it empty. So the plain text
                // boxes from here on clear themselves when a record field has no value; they do
                // not keep old text.
                txtQuantityAlarmInitiating.Text = objFacp.recordOfCompletion.alarmInitiatingCircuitsLoop1.quantity.strFeatureValue;
                // A stored style is applied by setting the selected item to that string, so it
                // only shows if the combo box holds an item equal to it. With no stored style, the
                // first entry is selected.
                if (objFacp.recordOfCompletion.alarmInitiatingCircuitsLoop1.style.strFeatureValue != null)
                {
                    cmbStyleLoop1AlarmInitiatingDevices.SelectedItem = objFacp.recordOfCompletion.alarmInitiatingCircuitsLoop1.style.strFeatureValue;
                }
                else
                {
                    // SelectedIndex = 0 throws when the combo box has no items, and that exception
                    // ends the fill through the outer catch.
                    cmbStyleLoop1AlarmInitiatingDevices.SelectedIndex = 0;
                }
                
                // This and the following text boxes each take one stored string with no parsing.
                // Device counts and class are shown exactly as saved.
                txtClassAlrmInitiatingLoop1.Text = objFacp.recordOfCompletion.alarmInitiatingCircuitsLoop1.classType.strFeatureValue;
                txtNumManualPullStation.Text = objFacp.recordOfCompletion.manualPullStations.numOfDevices.strFeatureValue;
                txtNumOfDuctDetectors.Text = objFacp.recordOfCompletion.ductSmokeDetectors.numOfDevices.strFeatureValue;
                txtlNumHeatDetectors.Text = objFacp.recordOfCompletion.heatDetectors.numOfDevices.strFeatureValue;
                txtNumOfWaterflowDetectors.Text = objFacp.recordOfCompletion.sprinklerWaterflow.numOfDevices.strFeatureValue;
                txtNumAreaSmokeDetect.Text = objFacp.recordOfCompletion.areaSmokeDetectors.numOfDevices.strFeatureValue;
                txtNumOfDevicesAlarmVerification.Text = objFacp.recordOfCompletion.alarmVerification.numOfDevices.strFeatureValue;

                // The radio buttons are only set when a value is stored. With null, neither button
                // is touched, and both keep the state they had before this call. Unlike the check
                // boxes further down, an empty string here is not skipped: it differs from
                // strTrue, so it selects Disabled.
                if (objFacp.recordOfCompletion.alarmVerification.alrmEnabled.strFeatureValue != null)
                {
                    // Only an exact match with strTrue selects Enabled. Any other stored text,
                    // such as a different spelling or casing, selects Disabled.
                    if (objFacp.recordOfCompletion.alarmVerification.alrmEnabled.strFeatureValue == strTrue)
                    {
                        radEnabledAlarmVerification.Checked = true;
                    }
                    else
                    {
                        radDisabledAlarmVerification.Checked = true;
                    }
                }


                // The alarm verification time is shown as the raw stored string. No unit or range
                // is checked here.
                txtSeconds.Text = objFacp.recordOfCompletion.alarmVerification.seconds.strFeatureValue;

                // This is the pattern that every check box block below repeats. If the value is
                // null or empty, the box is cleared; if it equals strTrue, the box is ticked; if
                // it holds any other text, the box is cleared. So "false", "" and null all give
                // the same result, an unticked box.
                if (objFacp.recordOfCompletion.manualPullStations.deviceType.addressable.strFeatureValue != null && objFacp.recordOfCompletion.manualPullStations.deviceType.addressable.strFeatureValue != "")
                {
                    if (objFacp.recordOfCompletion.manualPullStations.deviceType.addressable.strFeatureValue == strTrue)
                    {
                        chkAddrManualPullStation.Checked = true;
                    }
                    else
                    {
                        chkAddrManualPullStation.Checked = false;
                    }
                }
                else
                {
                    chkAddrManualPullStation.Checked = false;
                }

                // The pull-station device types (addressable, conventional, transmitter, coded,
                // not applicable) are each set on their own. Nothing here keeps them apart, so a
                // record can tick several at once, "not applicable" included.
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



                // The transmitter flag for pull stations goes through the same rule: a box is
                // ticked only by an exact strTrue match.
                if (objFacp.recordOfCompletion.manualPullStations.deviceType.transmitter.strFeatureValue != null && objFacp.recordOfCompletion.manualPullStations.deviceType.transmitter.strFeatureValue != "")
                {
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



                // The coded flag for pull stations follows the same rule as the other device-type
                // boxes.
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


                // Not applicable is read as one more independent flag. A ticked "not applicable"
                // does not clear the other pull-station boxes set just above.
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

                // Duct smoke detector coverage is shown as free text in a text box, whereas heat
                // detectors and area smoke detectors keep coverage as separate check boxes.
                txtCoverageType.Text = objFacp.recordOfCompletion.ductSmokeDetectors.coverageType.strFeatureValue;

                // The duct smoke detector device-type flags repeat the pull-station rule, each
                // read from ductSmokeDetectors.deviceType.
                if (objFacp.recordOfCompletion.ductSmokeDetectors.deviceType.addressable.strFeatureValue != null && objFacp.recordOfCompletion.ductSmokeDetectors.deviceType.addressable.strFeatureValue != "")
                {
                    if (objFacp.recordOfCompletion.ductSmokeDetectors.deviceType.addressable.strFeatureValue == strTrue)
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

                if (objFacp.recordOfCompletion.ductSmokeDetectors.deviceType.conventional.strFeatureValue != null && objFacp.recordOfCompletion.ductSmokeDetectors.deviceType.conventional.strFeatureValue != "")
                {
                    if (objFacp.recordOfCompletion.ductSmokeDetectors.deviceType.conventional.strFeatureValue == strTrue)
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

                // The transmitter flag for duct detectors is read the same way. A value that is
                // stored but differs from strTrue clears the box.
                if (objFacp.recordOfCompletion.ductSmokeDetectors.deviceType.transmitter.strFeatureValue != null && objFacp.recordOfCompletion.ductSmokeDetectors.deviceType.transmitter.strFeatureValue != "")
                {
                    if (objFacp.recordOfCompletion.ductSmokeDetectors.deviceType.transmitter.strFeatureValue == strTrue)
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

                if (objFacp.recordOfCompletion.ductSmokeDetectors.deviceType.coded.strFeatureValue != null && objFacp.recordOfCompletion.ductSmokeDetectors.deviceType.coded.strFeatureValue != "")
                {
                    if (objFacp.recordOfCompletion.ductSmokeDetectors.deviceType.coded.strFeatureValue == strTrue)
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

                // Not applicable for duct detectors is a separate flag and does not change the
                // other duct device-type boxes.
                if (objFacp.recordOfCompletion.ductSmokeDetectors.deviceType.not_Applicable.strFeatureValue != null && objFacp.recordOfCompletion.ductSmokeDetectors.deviceType.not_Applicable.strFeatureValue != "")
                {
                    if (objFacp.recordOfCompletion.ductSmokeDetectors.deviceType.not_Applicable.strFeatureValue == strTrue)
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


                // The ionization and photoelectric sensing flags are set on their own, so both,
                // one or neither may end up ticked, depending only on the two stored strings.
                if (objFacp.recordOfCompletion.ductSmokeDetectors.detSensingTech.ionization.strFeatureValue != null && objFacp.recordOfCompletion.ductSmokeDetectors.detSensingTech.ionization.strFeatureValue != "")
                {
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

                // The photoelectric flag for duct detectors is ticked only when it exactly matches
                // strTrue, whatever the ionization box shows.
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


                // The four coverage choices for heat detectors are independent check boxes here.
                // Complete, partial, non-required partial and not applicable can all be ticked
                // together if the record says so.
                if (objFacp.recordOfCompletion.heatDetectors.coverageType.complete_Area.strFeatureValue != null && objFacp.recordOfCompletion.heatDetectors.coverageType.complete_Area.strFeatureValue != "")
                {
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


                // Partial-area coverage for heat detectors follows the same rule as the
                // complete-area box above.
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


                // The non-required partial coverage box reads the nonrequired_partial_area field
                // of heatDetectors.coverageType.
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


                // Not applicable for heat detector coverage is read separately from the
                // device-type not-applicable flag a few blocks further down. The two are different
                // fields.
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

                // The heat detector device types follow the same rule as the other groups. Here
                // the coded flag is read before transmitter, which has no effect because each box
                // depends only on its own field.
                if (objFacp.recordOfCompletion.heatDetectors.deviceType.addressable.strFeatureValue != null && objFacp.recordOfCompletion.heatDetectors.deviceType.addressable.strFeatureValue != "")
                {
                    if (objFacp.recordOfCompletion.heatDetectors.deviceType.addressable.strFeatureValue == strTrue)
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

                if (objFacp.recordOfCompletion.heatDetectors.deviceType.conventional.strFeatureValue != null && objFacp.recordOfCompletion.heatDetectors.deviceType.conventional.strFeatureValue != "")
                {
                    if (objFacp.recordOfCompletion.heatDetectors.deviceType.conventional.strFeatureValue == strTrue)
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


                if (objFacp.recordOfCompletion.heatDetectors.deviceType.coded.strFeatureValue != null && objFacp.recordOfCompletion.heatDetectors.deviceType.coded.strFeatureValue != "")
                {
                    if (objFacp.recordOfCompletion.heatDetectors.deviceType.coded.strFeatureValue == strTrue)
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


                // The transmitter flag for heat detectors is cleared for null, empty or any value
                // other than strTrue.
                if (objFacp.recordOfCompletion.heatDetectors.deviceType.transmitter.strFeatureValue != null && objFacp.recordOfCompletion.heatDetectors.deviceType.transmitter.strFeatureValue != "")
                {
                    if (objFacp.recordOfCompletion.heatDetectors.deviceType.transmitter.strFeatureValue == strTrue)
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
                // Not applicable for heat detector device type is independent of the coverage
                // not-applicable box set earlier.
                if (objFacp.recordOfCompletion.heatDetectors.deviceType.not_Applicable.strFeatureValue != null && objFacp.recordOfCompletion.heatDetectors.deviceType.not_Applicable.strFeatureValue != "")
                {
                    if (objFacp.recordOfCompletion.heatDetectors.deviceType.not_Applicable.strFeatureValue == strTrue)
                    {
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


                //sprinklerWaterflow


                if (objFacp.recordOfCompletion.sprinklerWaterflow.deviceType.addressable.strFeatureValue != null && objFacp.recordOfCompletion.sprinklerWaterflow.deviceType.addressable.strFeatureValue != "")
                {
                    // The device-type flags for sprinkler waterflow are read from
                    // sprinklerWaterflow.deviceType under the same rule. This group has no
                    // coverage or sensing-technology boxes.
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

                // The sprinkler transmitter flag is ticked only by an exact strTrue match.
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


                // Not applicable for sprinkler device type is one more independent box and does
                // not clear the others.
                if (objFacp.recordOfCompletion.sprinklerWaterflow.deviceType.not_Applicable.strFeatureValue != null && objFacp.recordOfCompletion.sprinklerWaterflow.deviceType.not_Applicable.strFeatureValue != "")
                {
                    if (objFacp.recordOfCompletion.sprinklerWaterflow.deviceType.not_Applicable.strFeatureValue == strTrue)
                    {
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


                //coverageType
                if (objFacp.recordOfCompletion.areaSmokeDetectors.coverageType.complete_Area.strFeatureValue != null && objFacp.recordOfCompletion.areaSmokeDetectors.coverageType.complete_Area.strFeatureValue != "")
                {
                    // Area smoke detector coverage uses four independent boxes, like the heat
                    // detector coverage group. Its non-required partial box reads
                    // nonrequired_partial_area in the same way.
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


                // This box takes its value from
                // areaSmokeDetectors.coverageType.nonrequired_partial_area. Its name differs from
                // the matching heat detector box, but the rule is the same.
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


                // The area smoke detector device types are the last device-type group. Each box
                // depends only on its own stored string.
                if (objFacp.recordOfCompletion.areaSmokeDetectors.deviceType.addressable.strFeatureValue != null && objFacp.recordOfCompletion.areaSmokeDetectors.deviceType.addressable.strFeatureValue != "")
                {
                    if (objFacp.recordOfCompletion.areaSmokeDetectors.deviceType.addressable.strFeatureValue == strTrue)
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

                if (objFacp.recordOfCompletion.areaSmokeDetectors.deviceType.conventional.strFeatureValue != null && objFacp.recordOfCompletion.areaSmokeDetectors.deviceType.conventional.strFeatureValue != "")
                {
                    if (objFacp.recordOfCompletion.areaSmokeDetectors.deviceType.conventional.strFeatureValue == strTrue)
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


                if (objFacp.recordOfCompletion.areaSmokeDetectors.deviceType.coded.strFeatureValue != null && objFacp.recordOfCompletion.areaSmokeDetectors.deviceType.coded.strFeatureValue != "")
                {
                    if (objFacp.recordOfCompletion.areaSmokeDetectors.deviceType.coded.strFeatureValue == strTrue)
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


                if (objFacp.recordOfCompletion.areaSmokeDetectors.deviceType.transmitter.strFeatureValue != null && objFacp.recordOfCompletion.areaSmokeDetectors.deviceType.transmitter.strFeatureValue != "")
                {
                    if (objFacp.recordOfCompletion.areaSmokeDetectors.deviceType.transmitter.strFeatureValue == strTrue)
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



                // Not applicable for area smoke detector device type is set apart from the
                // coverage not-applicable box above it.
                if (objFacp.recordOfCompletion.areaSmokeDetectors.deviceType.not_Applicable.strFeatureValue != null && objFacp.recordOfCompletion.areaSmokeDetectors.deviceType.not_Applicable.strFeatureValue != "")
                {
                    if (objFacp.recordOfCompletion.areaSmokeDetectors.deviceType.not_Applicable.strFeatureValue == strTrue)
                    {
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

                // The sensing technology of area smoke detectors closes the fill. Ionization and
                // photoelectric are independent, as they are for duct detectors. If an earlier
                // step throws, these boxes are never reached and keep their previous state.
                if (objFacp.recordOfCompletion.areaSmokeDetectors.detSensingTech.ionization.strFeatureValue != null && objFacp.recordOfCompletion.areaSmokeDetectors.detSensingTech.ionization.strFeatureValue != "")
                {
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
                    chkPhotoelectricAreaSmokeDetectors.Checked = false;
                }


            }
            catch (Exception)
            {

            }
            finally
            {
                // This runs after a normal finish and after the empty catch alike, so
                // bIsAddressable is always false when the method returns.
                bIsAddressable = false;
            }
        }
    }
}
