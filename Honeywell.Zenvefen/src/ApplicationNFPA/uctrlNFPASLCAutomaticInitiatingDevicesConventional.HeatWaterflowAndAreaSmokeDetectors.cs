/*
 * Keeps one page of checkboxes and a count box for heat detectors, sprinkler waterflow devices and
 * area smoke detectors in step with the record-of-completion object that the panel configuration
 * holds. Every handler follows the same path. It first marks the data as changed, then writes
 * strTrue or strFalse (or the text) into one strFeatureValue of the record. bIsAddressable picks
 * which shared record is used: SystemInformation.objFacp when set, otherwise
 * PanelConfigutaion.udtFACPForDataPopulation, so both the dirty flag and the write always go to
 * the same side. The three not-applicable handlers also clear and lock the other boxes in their
 * group.
 */
using Honeywell.Zenvefen.NFPA;
using Honeywell.Zenvefen.PKPackage.GUI;
using Honeywell.Zenvefen.PKPlus.GUI;
using System;
using System.Data;
using System.Windows.Forms;
using SystemInformation = Honeywell.Zenvefen.PKPlus.GUI.SystemInformation;

namespace ApplicationNFPA
{
  public partial class uctrlNFPASLCAutomaticInitiatingDevicesConventional : UserControl
  {
    /// <summary>
    /// Stores the heat detector "coded" choice. heatDetectors is cast to InitiatingDevices in both
    /// branches, so the record must hold that type at run time or the cast throws
    /// InvalidCastException.
    /// </summary>
    private void chkCodedHeatDetector_CheckedChanged(object sender, EventArgs e)
    {
      // Marks the data as changed unless a load is in progress. The addressable side is guarded by
      // bFirstTimeLoading and the other side by bIsPanelLoading, so boxes set by code while a
      // record is being loaded do not mark it changed. Every handler below starts with this block.
      if (this.bIsAddressable)
      {
        if (!SystemInformation.bFirstTimeLoading)
          SystemInformation.boolDataChange = true;
      }
      else if (!PanelConfigutaion.bIsPanelLoading)
        PanelConfigutaion.boolValueUpdated = true;
      // Checked maps to strTrue and unchecked to strFalse. The same value goes to whichever record
      // bIsAddressable selects, and the other record is left untouched.
      if (this.chkCodedHeatDetector.Checked)
      {
        if (this.bIsAddressable)
          ((InitiatingDevices) SystemInformation.objFacp.recordOfCompletion.heatDetectors).deviceType.coded.strFeatureValue = this.strTrue;
        else
          ((InitiatingDevices) ((RecordOfCompletion) PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).heatDetectors).deviceType.coded.strFeatureValue = this.strTrue;
      }
      else if (this.bIsAddressable)
        ((InitiatingDevices) SystemInformation.objFacp.recordOfCompletion.heatDetectors).deviceType.coded.strFeatureValue = this.strFalse;
      else
        ((InitiatingDevices) ((RecordOfCompletion) PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).heatDetectors).deviceType.coded.strFeatureValue = this.strFalse;
    }

    /// <summary>
    /// Same pattern as the coded handler, but writes to deviceType.transmitter of the heat detector
    /// record.
    /// </summary>
    private void chkTransmitterHeatDetector_CheckedChanged(object sender, EventArgs e)
    {
      if (this.bIsAddressable)
      {
        if (!SystemInformation.bFirstTimeLoading)
          SystemInformation.boolDataChange = true;
      }
      else if (!PanelConfigutaion.bIsPanelLoading)
        PanelConfigutaion.boolValueUpdated = true;
      if (this.chkTransmitterHeatDetector.Checked)
      {
        if (this.bIsAddressable)
          ((InitiatingDevices) SystemInformation.objFacp.recordOfCompletion.heatDetectors).deviceType.transmitter.strFeatureValue = this.strTrue;
        else
          ((InitiatingDevices) ((RecordOfCompletion) PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).heatDetectors).deviceType.transmitter.strFeatureValue = this.strTrue;
      }
      else if (this.bIsAddressable)
        ((InitiatingDevices) SystemInformation.objFacp.recordOfCompletion.heatDetectors).deviceType.transmitter.strFeatureValue = this.strFalse;
      else
        ((InitiatingDevices) ((RecordOfCompletion) PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).heatDetectors).deviceType.transmitter.strFeatureValue = this.strFalse;
    }

    /// <summary>
    /// The not-applicable box for heat detectors. When checked it excludes the four device-type
    /// boxes; when unchecked it unlocks them again.
    /// </summary>
    private void chkNotApplbleHeatDetector_CheckedChanged(object sender, EventArgs e)
    {
      if (this.bIsAddressable)
      {
        if (!SystemInformation.bFirstTimeLoading)
          SystemInformation.boolDataChange = true;
      }
      else if (!PanelConfigutaion.bIsPanelLoading)
        PanelConfigutaion.boolValueUpdated = true;
      // The not_Applicable value is written before the other boxes are touched. Any handlers those
      // boxes raise therefore run after the record already says not applicable.
      if (this.chkNotApplbleHeatDetector.Checked)
      {
        if (this.bIsAddressable)
          ((InitiatingDevices) SystemInformation.objFacp.recordOfCompletion.heatDetectors).deviceType.not_Applicable.strFeatureValue = this.strTrue;
        else
          ((InitiatingDevices) ((RecordOfCompletion) PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).heatDetectors).deviceType.not_Applicable.strFeatureValue = this.strTrue;
        // Setting Checked to false raises CheckedChanged only on a box that was checked. Wherever
        // handlers such as the coded and transmitter ones here are attached, clearing the box also
        // writes strFalse into its own field, so the record matches what is shown.
        this.chkAddrDevicesHeatDetector.Checked = false;
        this.chkConvDevicesHeatDetector.Checked = false;
        this.chkCodedHeatDetector.Checked = false;
        this.chkTransmitterHeatDetector.Checked = false;
        // Disabling comes after clearing, so the boxes end up both unchecked and locked while not
        // applicable stays set.
        this.chkAddrDevicesHeatDetector.Enabled = false;
        this.chkConvDevicesHeatDetector.Enabled = false;
        this.chkCodedHeatDetector.Enabled = false;
        this.chkTransmitterHeatDetector.Enabled = false;
      }
      else
      {
        // Unchecking re-enables the four boxes but does not restore their earlier ticks; they stay
        // cleared until the user checks them again.
        if (this.bIsAddressable)
          ((InitiatingDevices) SystemInformation.objFacp.recordOfCompletion.heatDetectors).deviceType.not_Applicable.strFeatureValue = this.strFalse;
        else
          ((InitiatingDevices) ((RecordOfCompletion) PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).heatDetectors).deviceType.not_Applicable.strFeatureValue = this.strFalse;
        // These are re-enabled without further checks, so after this all four are editable
        // whatever their state was before.
        this.chkAddrDevicesHeatDetector.Enabled = true;
        this.chkConvDevicesHeatDetector.Enabled = true;
        this.chkCodedHeatDetector.Enabled = true;
        this.chkTransmitterHeatDetector.Enabled = true;
      }
    }

    /// <summary>
    /// Filters typed characters for the waterflow device count. The dirty flag is set before the
    /// filter, so any key press counts as a change, including one that is rejected.
    /// </summary>
    private void txtNumOfWaterflowDetectors_KeyPress(object sender, KeyPressEventArgs e)
    {
      if (this.bIsAddressable)
      {
        if (!SystemInformation.bFirstTimeLoading)
          SystemInformation.boolDataChange = true;
      }
      else if (!PanelConfigutaion.bIsPanelLoading)
        PanelConfigutaion.boolValueUpdated = true;
      // char.IsNumber accepts any Unicode numeric character, not only 0–9, and IsControl lets keys
      // such as Backspace through. Those keys are left for the text box to handle.
      if (char.IsNumber(e.KeyChar) || char.IsControl(e.KeyChar))
        return;
      // Handled set to true stops the text box from inserting the character. For example, typing
      // "a" into "12" leaves "12".
      e.Handled = true;
    }

    /// <summary>
    /// Checks and stores the waterflow device count when focus leaves the box. The key filter does
    /// not cover pasted text, so this is the step that decides whether the value reaches the
    /// record.
    /// </summary>
    private void txtNumOfWaterflowDetectors_Leave(object sender, EventArgs e)
    {
      if (this.bIsAddressable)
      {
        if (!SystemInformation.bFirstTimeLoading)
          SystemInformation.boolDataChange = true;
      }
      else if (!PanelConfigutaion.bIsPanelLoading)
        PanelConfigutaion.boolValueUpdated = true;
      // When the trimmed text is non-empty and inputCheckerQuantity returns -1, focus is put back
      // into the box and nothing is written. The record keeps its previous count until valid text
      // is entered.
      if (this.txtNumOfWaterflowDetectors.Text != null && this.txtNumOfWaterflowDetectors.Text.Trim().Length > 0 && this.inputCheckerQuantity(this.txtNumOfWaterflowDetectors.Text.Trim()) == -1)
        this.txtNumOfWaterflowDetectors.Select();
      else {
        // Empty text skips fnNumOfDevicesAllowed and an empty value is stored. Whitespace-only
        // text fails the trimmed length test above and so comes here, where, being different from
        // "", it is passed to fnNumOfDevicesAllowed untrimmed.
        if (this.txtNumOfWaterflowDetectors.Text != "")
          this.txtNumOfWaterflowDetectors.Text = this.fnNumOfDevicesAllowed(this.txtNumOfWaterflowDetectors.Text);
        // The box is assigned first and then the record is filled from the box, so screen and
        // record hold the same string. With input "12" that the checker does not reject, the
        // record gets whatever fnNumOfDevicesAllowed returned for "12".
        if (this.bIsAddressable)
          SystemInformation.objFacp.recordOfCompletion.sprinklerWaterflow.numOfDevices.strFeatureValue = this.txtNumOfWaterflowDetectors.Text;
        else
          ((RecordOfCompletion) PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).sprinklerWaterflow.numOfDevices.strFeatureValue = this.txtNumOfWaterflowDetectors.Text;
      }
    }

    /// <summary>
    /// Stores the sprinkler waterflow "addressable" choice. Unlike the heat and area smoke device
    /// types, sprinklerWaterflow is used here without a cast to InitiatingDevices.
    /// </summary>
    private void chkAddrDeviceSprinklerWaterflow_CheckedChanged(object sender, EventArgs e)
    {
      if (this.bIsAddressable)
      {
        if (!SystemInformation.bFirstTimeLoading)
          SystemInformation.boolDataChange = true;
      }
      else if (!PanelConfigutaion.bIsPanelLoading)
        PanelConfigutaion.boolValueUpdated = true;
      if (this.chkAddrDeviceSprinklerWaterflow.Checked)
      {
        if (this.bIsAddressable)
          SystemInformation.objFacp.recordOfCompletion.sprinklerWaterflow.deviceType.addressable.strFeatureValue = this.strTrue;
        else
          ((RecordOfCompletion) PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).sprinklerWaterflow.deviceType.addressable.strFeatureValue = this.strTrue;
      }
      else if (this.bIsAddressable)
        SystemInformation.objFacp.recordOfCompletion.sprinklerWaterflow.deviceType.addressable.strFeatureValue = this.strFalse;
      else
        ((RecordOfCompletion) PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).sprinklerWaterflow.deviceType.addressable.strFeatureValue = this.strFalse;
    }

    /// <summary>
    /// Same pattern as the addressable waterflow handler, but writes to deviceType.conventional.
    /// </summary>
    private void chkConvDeviceSprinklerWaterflow_CheckedChanged(object sender, EventArgs e)
    {
      if (this.bIsAddressable)
      {
        if (!SystemInformation.bFirstTimeLoading)
          SystemInformation.boolDataChange = true;
      }
      else if (!PanelConfigutaion.bIsPanelLoading)
        PanelConfigutaion.boolValueUpdated = true;
      if (this.chkConvDeviceSprinklerWaterflow.Checked)
      {
        if (this.bIsAddressable)
          SystemInformation.objFacp.recordOfCompletion.sprinklerWaterflow.deviceType.conventional.strFeatureValue = this.strTrue;
        else
          ((RecordOfCompletion) PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).sprinklerWaterflow.deviceType.conventional.strFeatureValue = this.strTrue;
      }
      else if (this.bIsAddressable)
        SystemInformation.objFacp.recordOfCompletion.sprinklerWaterflow.deviceType.conventional.strFeatureValue = this.strFalse;
      else
        ((RecordOfCompletion) PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).sprinklerWaterflow.deviceType.conventional.strFeatureValue = this.strFalse;
    }

    /// <summary>
    /// Same pattern, but writes to deviceType.coded of the waterflow record.
    /// </summary>
    private void chkCodedDeviceSprinklerWaterflow_CheckedChanged(object sender, EventArgs e)
    {
      if (this.bIsAddressable)
      {
        if (!SystemInformation.bFirstTimeLoading)
          SystemInformation.boolDataChange = true;
      }
      else if (!PanelConfigutaion.bIsPanelLoading)
        PanelConfigutaion.boolValueUpdated = true;
      if (this.chkCodedDeviceSprinklerWaterflow.Checked)
      {
        if (this.bIsAddressable)
          SystemInformation.objFacp.recordOfCompletion.sprinklerWaterflow.deviceType.coded.strFeatureValue = this.strTrue;
        else
          ((RecordOfCompletion) PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).sprinklerWaterflow.deviceType.coded.strFeatureValue = this.strTrue;
      }
      else if (this.bIsAddressable)
        SystemInformation.objFacp.recordOfCompletion.sprinklerWaterflow.deviceType.coded.strFeatureValue = this.strFalse;
      else
        ((RecordOfCompletion) PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).sprinklerWaterflow.deviceType.coded.strFeatureValue = this.strFalse;
    }

    /// <summary>
    /// Same pattern, but writes to deviceType.transmitter of the waterflow record.
    /// </summary>
    private void chkTransmitterDeviceSprinklerWaterflow_CheckedChanged(object sender, EventArgs e)
    {
      if (this.bIsAddressable)
      {
        if (!SystemInformation.bFirstTimeLoading)
          SystemInformation.boolDataChange = true;
      }
      else if (!PanelConfigutaion.bIsPanelLoading)
        PanelConfigutaion.boolValueUpdated = true;
      if (this.chkTransmitterDeviceSprinklerWaterflow.Checked)
      {
        if (this.bIsAddressable)
          SystemInformation.objFacp.recordOfCompletion.sprinklerWaterflow.deviceType.transmitter.strFeatureValue = this.strTrue;
        else
          ((RecordOfCompletion) PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).sprinklerWaterflow.deviceType.transmitter.strFeatureValue = this.strTrue;
      }
      else if (this.bIsAddressable)
        SystemInformation.objFacp.recordOfCompletion.sprinklerWaterflow.deviceType.transmitter.strFeatureValue = this.strFalse;
      else
        ((RecordOfCompletion) PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).sprinklerWaterflow.deviceType.transmitter.strFeatureValue = this.strFalse;
    }

    /// <summary>
    /// The not-applicable box for sprinkler waterflow. It works like the heat detector one: the
    /// record is written first, then the four device-type boxes are cleared and locked, or unlocked
    /// when the box is unchecked.
    /// </summary>
    private void chkNotApplbleDeviceSprinklerWaterflow_CheckedChanged(object sender, EventArgs e)
    {
      if (this.bIsAddressable)
      {
        if (!SystemInformation.bFirstTimeLoading)
          SystemInformation.boolDataChange = true;
      }
      else if (!PanelConfigutaion.bIsPanelLoading)
        PanelConfigutaion.boolValueUpdated = true;
      if (this.chkNotApplbleDeviceSprinklerWaterflow.Checked)
      {
        if (this.bIsAddressable)
          SystemInformation.objFacp.recordOfCompletion.sprinklerWaterflow.deviceType.not_Applicable.strFeatureValue = this.strTrue;
        else
          ((RecordOfCompletion) PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).sprinklerWaterflow.deviceType.not_Applicable.strFeatureValue = this.strTrue;
        // Clearing comes before disabling. If these boxes' CheckedChanged handlers are attached,
        // each one that was checked writes strFalse to its own waterflow field.
        this.chkAddrDeviceSprinklerWaterflow.Checked = false;
        this.chkConvDeviceSprinklerWaterflow.Checked = false;
        this.chkCodedDeviceSprinklerWaterflow.Checked = false;
        this.chkTransmitterDeviceSprinklerWaterflow.Checked = false;
        this.chkAddrDeviceSprinklerWaterflow.Enabled = false;
        this.chkConvDeviceSprinklerWaterflow.Enabled = false;
        this.chkCodedDeviceSprinklerWaterflow.Enabled = false;
        this.chkTransmitterDeviceSprinklerWaterflow.Enabled = false;
      }
      else
      {
        // Only not_Applicable is set back to strFalse. The four device-type fields keep the
        // strFalse values they got when the boxes were cleared, until the user checks them again.
        if (this.bIsAddressable)
          SystemInformation.objFacp.recordOfCompletion.sprinklerWaterflow.deviceType.not_Applicable.strFeatureValue = this.strFalse;
        else
          ((RecordOfCompletion) PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).sprinklerWaterflow.deviceType.not_Applicable.strFeatureValue = this.strFalse;
        this.chkAddrDeviceSprinklerWaterflow.Enabled = true;
        this.chkConvDeviceSprinklerWaterflow.Enabled = true;
        this.chkCodedDeviceSprinklerWaterflow.Enabled = true;
        this.chkTransmitterDeviceSprinklerWaterflow.Enabled = true;
      }
    }

    /// <summary>
    /// Stores whether area smoke detectors give complete area coverage. This field sits under
    /// coverageType, not deviceType, and is reached without a cast.
    /// </summary>
    private void chkCompleteAreaCoverageAreaSmokeDetectors_CheckedChanged(
      object sender,
      EventArgs e)
    {
      if (this.bIsAddressable)
      {
        if (!SystemInformation.bFirstTimeLoading)
          SystemInformation.boolDataChange = true;
      }
      else if (!PanelConfigutaion.bIsPanelLoading)
        PanelConfigutaion.boolValueUpdated = true;
      // As in the other handlers, checked writes strTrue and unchecked writes strFalse into
      // complete_Area. Nothing here clears the partial-area boxes, so more than one coverage box
      // can be checked at a time.
      if (this.chkCompleteAreaCoverageAreaSmokeDetectors.Checked)
      {
        if (this.bIsAddressable)
          SystemInformation.objFacp.recordOfCompletion.areaSmokeDetectors.coverageType.complete_Area.strFeatureValue = this.strTrue;
        else
          ((RecordOfCompletion) PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).areaSmokeDetectors.coverageType.complete_Area.strFeatureValue = this.strTrue;
      }
      else if (this.bIsAddressable)
        SystemInformation.objFacp.recordOfCompletion.areaSmokeDetectors.coverageType.complete_Area.strFeatureValue = this.strFalse;
      else
        ((RecordOfCompletion) PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).areaSmokeDetectors.coverageType.complete_Area.strFeatureValue = this.strFalse;
    }

    /// <summary>
    /// Same pattern, but writes to coverageType.partial_Area.
    /// </summary>
    private void chkPartialAreaCoverageAreaSmokeDetectors_CheckedChanged(
      object sender,
      EventArgs e)
    {
      if (this.bIsAddressable)
      {
        if (!SystemInformation.bFirstTimeLoading)
          SystemInformation.boolDataChange = true;
      }
      else if (!PanelConfigutaion.bIsPanelLoading)
        PanelConfigutaion.boolValueUpdated = true;
      if (this.chkPartialAreaCoverageAreaSmokeDetectors.Checked)
      {
        if (this.bIsAddressable)
          SystemInformation.objFacp.recordOfCompletion.areaSmokeDetectors.coverageType.partial_Area.strFeatureValue = this.strTrue;
        else
          ((RecordOfCompletion) PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).areaSmokeDetectors.coverageType.partial_Area.strFeatureValue = this.strTrue;
      }
      else if (this.bIsAddressable)
        SystemInformation.objFacp.recordOfCompletion.areaSmokeDetectors.coverageType.partial_Area.strFeatureValue = this.strFalse;
      else
        ((RecordOfCompletion) PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).areaSmokeDetectors.coverageType.partial_Area.strFeatureValue = this.strFalse;
    }

    /// <summary>
    /// Same pattern, but writes to coverageType.nonrequired_partial_area.
    /// </summary>
    private void chkNonRequiredPartialCoverageAreaSmokeDetectors_CheckedChanged(
      object sender,
      EventArgs e)
    {
      if (this.bIsAddressable)
      {
        if (!SystemInformation.bFirstTimeLoading)
          SystemInformation.boolDataChange = true;
      }
      else if (!PanelConfigutaion.bIsPanelLoading)
        PanelConfigutaion.boolValueUpdated = true;
      if (this.chkNonRequiredPartialCoverageAreaSmokeDetectors.Checked)
      {
        if (this.bIsAddressable)
          SystemInformation.objFacp.recordOfCompletion.areaSmokeDetectors.coverageType.nonrequired_partial_area.strFeatureValue = this.strTrue;
        else
          ((RecordOfCompletion) PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).areaSmokeDetectors.coverageType.nonrequired_partial_area.strFeatureValue = this.strTrue;
      }
      else if (this.bIsAddressable)
        SystemInformation.objFacp.recordOfCompletion.areaSmokeDetectors.coverageType.nonrequired_partial_area.strFeatureValue = this.strFalse;
      else
        ((RecordOfCompletion) PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).areaSmokeDetectors.coverageType.nonrequired_partial_area.strFeatureValue = this.strFalse;
    }

    /// <summary>
    /// The not-applicable box for area smoke detector coverage. It locks the three coverage boxes
    /// but leaves the addressable and conventional device-type boxes below editable.
    /// </summary>
    private void chkNotApplbleCoverageAreaSmokeDetectors_CheckedChanged(
      object sender,
      EventArgs e)
    {
      if (this.bIsAddressable)
      {
        if (!SystemInformation.bFirstTimeLoading)
          SystemInformation.boolDataChange = true;
      }
      else if (!PanelConfigutaion.bIsPanelLoading)
        PanelConfigutaion.boolValueUpdated = true;
      if (this.chkNotApplbleCoverageAreaSmokeDetectors.Checked)
      {
        if (this.bIsAddressable)
          SystemInformation.objFacp.recordOfCompletion.areaSmokeDetectors.coverageType.not_Applicable.strFeatureValue = this.strTrue;
        else
          ((RecordOfCompletion) PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).areaSmokeDetectors.coverageType.not_Applicable.strFeatureValue = this.strTrue;
        // The three coverage boxes are cleared in this order and then disabled. Each one that was
        // checked raises its CheckedChanged, and the handlers above then write strFalse for it
        // when attached.
        this.chkCompleteAreaCoverageAreaSmokeDetectors.Checked = false;
        this.chkNonRequiredPartialCoverageAreaSmokeDetectors.Checked = false;
        this.chkPartialAreaCoverageAreaSmokeDetectors.Checked = false;
        this.chkCompleteAreaCoverageAreaSmokeDetectors.Enabled = false;
        this.chkNonRequiredPartialCoverageAreaSmokeDetectors.Enabled = false;
        this.chkPartialAreaCoverageAreaSmokeDetectors.Enabled = false;
      }
      else
      {
        // Unchecking writes strFalse to not_Applicable and re-enables the three coverage boxes,
        // which stay unchecked.
        if (this.bIsAddressable)
          SystemInformation.objFacp.recordOfCompletion.areaSmokeDetectors.coverageType.not_Applicable.strFeatureValue = this.strFalse;
        else
          ((RecordOfCompletion) PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).areaSmokeDetectors.coverageType.not_Applicable.strFeatureValue = this.strFalse;
        this.chkCompleteAreaCoverageAreaSmokeDetectors.Enabled = true;
        this.chkNonRequiredPartialCoverageAreaSmokeDetectors.Enabled = true;
        this.chkPartialAreaCoverageAreaSmokeDetectors.Enabled = true;
      }
    }

    /// <summary>
    /// Stores the area smoke detector "addressable" device type. Here areaSmokeDetectors is cast to
    /// InitiatingDevices, whereas the coverage handlers use it without a cast, so the record must
    /// hold that type at run time.
    /// </summary>
    private void chkAddrDeviceAreaSmokeDetectors_CheckedChanged(object sender, EventArgs e)
    {
      if (this.bIsAddressable)
      {
        if (!SystemInformation.bFirstTimeLoading)
          SystemInformation.boolDataChange = true;
      }
      else if (!PanelConfigutaion.bIsPanelLoading)
        PanelConfigutaion.boolValueUpdated = true;
      if (this.chkAddrDeviceAreaSmokeDetectors.Checked)
      {
        // The same cast is done on the object chosen by bIsAddressable; only the source of the
        // record differs between the two branches.
        if (this.bIsAddressable)
          ((InitiatingDevices) SystemInformation.objFacp.recordOfCompletion.areaSmokeDetectors).deviceType.addressable.strFeatureValue = this.strTrue;
        else
          ((InitiatingDevices) ((RecordOfCompletion) PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).areaSmokeDetectors).deviceType.addressable.strFeatureValue = this.strTrue;
      }
      else if (this.bIsAddressable)
        ((InitiatingDevices) SystemInformation.objFacp.recordOfCompletion.areaSmokeDetectors).deviceType.addressable.strFeatureValue = this.strFalse;
      else
        ((InitiatingDevices) ((RecordOfCompletion) PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).areaSmokeDetectors).deviceType.addressable.strFeatureValue = this.strFalse;
    }

    /// <summary>
    /// Same pattern as the addressable area smoke handler, but writes to deviceType.conventional.
    /// No not-applicable box for area smoke device types is handled here, so these two boxes are
    /// never locked by this code.
    /// </summary>
    private void chkConvDeviceAreaSmokeDetectors_CheckedChanged(object sender, EventArgs e)
    {
      if (this.bIsAddressable)
      {
        if (!SystemInformation.bFirstTimeLoading)
          SystemInformation.boolDataChange = true;
      }
      else if (!PanelConfigutaion.bIsPanelLoading)
        PanelConfigutaion.boolValueUpdated = true;
      if (this.chkConvDeviceAreaSmokeDetectors.Checked)
      {
        if (this.bIsAddressable)
          ((InitiatingDevices) SystemInformation.objFacp.recordOfCompletion.areaSmokeDetectors).deviceType.conventional.strFeatureValue = this.strTrue;
        else
          ((InitiatingDevices) ((RecordOfCompletion) PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).areaSmokeDetectors).deviceType.conventional.strFeatureValue = this.strTrue;
      }
      else if (this.bIsAddressable)
        ((InitiatingDevices) SystemInformation.objFacp.recordOfCompletion.areaSmokeDetectors).deviceType.conventional.strFeatureValue = this.strFalse;
      else
        ((InitiatingDevices) ((RecordOfCompletion) PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).areaSmokeDetectors).deviceType.conventional.strFeatureValue = this.strFalse;
    }
  }
}
