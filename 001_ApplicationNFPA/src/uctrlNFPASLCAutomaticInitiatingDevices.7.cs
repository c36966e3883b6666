using Honeywell.Zenvefen.PKPackage.GUI;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ApplicationNFPA
{
    public partial class uctrlNFPASLCAutomaticInitiatingDevices : UserControl
    {
        #region Event Region


        /// <summary>
        /// Handles the CheckedChanged event of the chkNotApplbleCoverageMultiDet control For panel
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkNotApplbleCoverageMultiDet_CheckedChanged(object sender, EventArgs e)
        {

            // Marks unsaved work in the store for the active panel family. The addressable path
            // sets SystemInformation.boolDataChange and the other path sets
            // PanelConfigutaion.boolValueUpdated. Each is skipped while that side's loading flag
            // is set, so filling the controls from a saved record is not counted as a user change.
            if (bIsAddressable)//For INC680929598
            {
                if (!Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading)//For INC715316781
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading)//For INC715316782
                {
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
                }
            }
            // bIsAddressable must pick the same side here as in the dirty check above. Otherwise
            // the flag is written to one model while the other one is marked as changed.
            if (chkNotApplbleCoverageMultiDet.Checked)
            {
                // The flag is stored as the strTrue or strFalse string, not as a bool, in
                // whichever record the panel family uses.
                if (bIsAddressable)
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.multiCriteriaDetectors.coverageType.not_Applicable.strFeatureValue = strTrue;
                else
                    ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)(PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion)).multiCriteriaDetectors.coverageType.not_Applicable.strFeatureValue = strTrue;

                // Not applicable clears every coverage choice, so a saved record never combines it
                // with a coverage area. Setting Checked raises CheckedChanged only when the value
                // actually changes, so boxes that are already clear raise nothing.
                chkCompleteAreaCoverageMultiDet.Checked = false;
                chkPartialAreaCoverageMultiDet.Checked = false;
                chkNonReqpartialAreaCoverageMultiDet.Checked = false;
                // The boxes are disabled after they are cleared, so the installer cannot pick a
                // coverage while not applicable is set. Enabled = false does not block Checked
                // being set from code.
                chkCompleteAreaCoverageMultiDet.Enabled = false;
                chkPartialAreaCoverageMultiDet.Enabled = false;
                chkNonReqpartialAreaCoverageMultiDet.Enabled = false;
            }
            else
            {
                if (bIsAddressable)
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.multiCriteriaDetectors.coverageType.not_Applicable.strFeatureValue = strFalse;
                else
                    ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)(PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion)).multiCriteriaDetectors.coverageType.not_Applicable.strFeatureValue = strFalse;


                // Unchecking not applicable only unlocks the boxes. Choices cleared when it was
                // checked are not restored and stay unchecked.
                chkCompleteAreaCoverageMultiDet.Enabled = true;
                chkPartialAreaCoverageMultiDet.Enabled = true;
                chkNonReqpartialAreaCoverageMultiDet.Enabled = true;
            }
        }

        /// <summary>
        /// Handles the CheckedChanged event of the chkAddrDevicesMultiDetector control For panel
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkAddrDevicesMultiDetector_CheckedChanged(object sender, EventArgs e)
        {
            // This is the same dirty marking as in the coverage handler. It must stay ahead of the
            // record write so that a change from the user is flagged even if the write throws.
            if (bIsAddressable)//For INC680929598
            {
                if (!Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading)//For INC715316781
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading)//For INC715316782
                {
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
                }
            }
            // multiCriteriaDetectors is cast to InitiatingDevices to reach deviceType. On the
            // other panel family, recordOfCompletion is first cast to RecordOfCompletion. If
            // either object is of another type, the cast throws InvalidCastException and nothing
            // is written.
            if (chkAddrDevicesMultiDetector.Checked)
            {
                if (bIsAddressable)
                   ((Honeywell.Zenvefen.NFPA.InitiatingDevices)Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.multiCriteriaDetectors).deviceType.addressable.strFeatureValue = strTrue;
                else
                    ((Honeywell.Zenvefen.NFPA.InitiatingDevices)((Honeywell.Zenvefen.NFPA.RecordOfCompletion)(PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion)).multiCriteriaDetectors).deviceType.addressable.strFeatureValue = strTrue;
            }
            else
            {
                if (bIsAddressable)
                    ((Honeywell.Zenvefen.NFPA.InitiatingDevices)Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.multiCriteriaDetectors).deviceType.addressable.strFeatureValue = strFalse;
                else
                    ((Honeywell.Zenvefen.NFPA.InitiatingDevices)((Honeywell.Zenvefen.NFPA.RecordOfCompletion)(PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion)).multiCriteriaDetectors).deviceType.addressable.strFeatureValue = strFalse;
            }
        }

        /// <summary>
        /// Handles the CheckedChanged event of the chkConvDevicesMultiDetector control For panel
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkConvDevicesMultiDetector_CheckedChanged(object sender, EventArgs e)
        {

            if (bIsAddressable)//For INC680929598
            {
                if (!Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading)//For INC715316781
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading)//For INC715316782
                {
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
                }
            }
            if (chkConvDevicesMultiDetector.Checked)
            {
                if (bIsAddressable)
                    ((Honeywell.Zenvefen.NFPA.InitiatingDevices)Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.multiCriteriaDetectors).deviceType.conventional.strFeatureValue = strTrue;
                else
                    ((Honeywell.Zenvefen.NFPA.InitiatingDevices)((Honeywell.Zenvefen.NFPA.RecordOfCompletion)(PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion)).multiCriteriaDetectors).deviceType.conventional.strFeatureValue = strTrue;
            }
            else
            {
                if (bIsAddressable)
                    ((Honeywell.Zenvefen.NFPA.InitiatingDevices)Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.multiCriteriaDetectors).deviceType.conventional.strFeatureValue = strFalse;
                else
                    ((Honeywell.Zenvefen.NFPA.InitiatingDevices)((Honeywell.Zenvefen.NFPA.RecordOfCompletion)(PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion)).multiCriteriaDetectors).deviceType.conventional.strFeatureValue = strFalse;
            }
        }

        /// <summary>
        /// Handles the CheckedChanged event of the chkCodedMultiDetector control For panel
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkCodedMultiDetector_CheckedChanged(object sender, EventArgs e)
        {

            if (bIsAddressable)//For INC680929598
            {
                if (!Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading)//For INC715316781
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading)//For INC715316782
                {
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
                }
            }
            if (chkCodedMultiDetector.Checked)
            {
                if (bIsAddressable)
                    ((Honeywell.Zenvefen.NFPA.InitiatingDevices)Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.multiCriteriaDetectors).deviceType.coded.strFeatureValue = strTrue;
                else
                    ((Honeywell.Zenvefen.NFPA.InitiatingDevices)((Honeywell.Zenvefen.NFPA.RecordOfCompletion)(PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion)).multiCriteriaDetectors).deviceType.coded.strFeatureValue = strTrue;
            }
            else
            {
                if (bIsAddressable)
                    ((Honeywell.Zenvefen.NFPA.InitiatingDevices)Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.multiCriteriaDetectors).deviceType.coded.strFeatureValue = strFalse;
                else
                    ((Honeywell.Zenvefen.NFPA.InitiatingDevices)((Honeywell.Zenvefen.NFPA.RecordOfCompletion)(PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion)).multiCriteriaDetectors).deviceType.coded.strFeatureValue = strFalse;
            }
        }

        /// <summary>
        /// Handles the CheckedChanged event of the chkTransmitterMultiDetector control For panel
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkTransmitterMultiDetector_CheckedChanged(object sender, EventArgs e)
        {

            if (bIsAddressable)//For INC680929598
            {
                if (!Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading)//For INC715316781
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading)//For INC715316782
                {
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
                }
            }
            if (chkTransmitterMultiDetector.Checked)
            {
                if (bIsAddressable)
                    ((Honeywell.Zenvefen.NFPA.InitiatingDevices)Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.multiCriteriaDetectors).deviceType.transmitter.strFeatureValue = strTrue;
                else
                    ((Honeywell.Zenvefen.NFPA.InitiatingDevices)((Honeywell.Zenvefen.NFPA.RecordOfCompletion)(PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion)).multiCriteriaDetectors).deviceType.transmitter.strFeatureValue = strTrue;
            }
            else
            {
                if (bIsAddressable)
                    ((Honeywell.Zenvefen.NFPA.InitiatingDevices)Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.multiCriteriaDetectors).deviceType.transmitter.strFeatureValue = strFalse;
                else
                    ((Honeywell.Zenvefen.NFPA.InitiatingDevices)((Honeywell.Zenvefen.NFPA.RecordOfCompletion)(PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion)).multiCriteriaDetectors).deviceType.transmitter.strFeatureValue = strFalse;
            }
        }

        /// <summary>
        /// Handles the CheckedChanged event of the ChkNotApplbleMultiDetector control For panel
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkNotApplbleMultiDetector_CheckedChanged(object sender, EventArgs e)
        {

            if (bIsAddressable)//For INC680929598
            {
                if (!Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading)//For INC715316781
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading)//For INC715316782
                {
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
                }
            }
            // Not applicable for device type is exclusive with the four device kinds.
            if (chkNotApplbleMultiDetector.Checked)
            {
                if (bIsAddressable)
                    ((Honeywell.Zenvefen.NFPA.InitiatingDevices)Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.multiCriteriaDetectors).deviceType.not_Applicable.strFeatureValue = strTrue;
                else
                    ((Honeywell.Zenvefen.NFPA.InitiatingDevices)((Honeywell.Zenvefen.NFPA.RecordOfCompletion)(PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion)).multiCriteriaDetectors).deviceType.not_Applicable.strFeatureValue = strTrue;

                // Unchecking each device box raises that box's own CheckedChanged handler in this
                // class. That handler writes strFalse to the matching deviceType field and sets
                // the dirty flag again, so the record is cleared through those handlers. A box
                // that is already clear raises nothing and its field is left as it was.
                chkAddrDevicesMultiDetector.Checked = false;
                chkConvDevicesMultiDetector.Checked = false;
                chkCodedMultiDetector.Checked = false;
                chkTransmitterMultiDetector.Checked = false;
                // The boxes are disabled only after they are unchecked, so each one is cleared in
                // the record before it is locked.
                chkAddrDevicesMultiDetector.Enabled = false;
                chkConvDevicesMultiDetector.Enabled = false;
                chkCodedMultiDetector.Enabled = false;
                chkTransmitterMultiDetector.Enabled = false;
            }
            else
            {
                if (bIsAddressable)
                    ((Honeywell.Zenvefen.NFPA.InitiatingDevices)Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.multiCriteriaDetectors).deviceType.not_Applicable.strFeatureValue = strFalse;
                else
                    ((Honeywell.Zenvefen.NFPA.InitiatingDevices)((Honeywell.Zenvefen.NFPA.RecordOfCompletion)(PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion)).multiCriteriaDetectors).deviceType.not_Applicable.strFeatureValue = strFalse;


                // The device boxes are unlocked but stay unchecked. Their record fields keep the
                // strFalse written when not applicable was set.
                chkAddrDevicesMultiDetector.Enabled = true;
                chkConvDevicesMultiDetector.Enabled = true;
                chkCodedMultiDetector.Enabled = true;
                chkTransmitterMultiDetector.Enabled = true;
            }
        }
        #endregion

        #region Basic Winform methods

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is null when the designer created no container components. disposing is
            // false when called from a finalizer, where other managed objects must not be touched.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Always called, so the base UserControl releases its window handle and child controls
            // even when components is null.
            base.Dispose(disposing);
        }
        #endregion
    }
}
