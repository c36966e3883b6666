/*
 * Shows and edits one record-of-completion page of a fire alarm control panel: notification
 * appliance loops, voice evacuation channels, non-voice appliances, telephone jacks and emergency
 * control functions. A caller loads the page through fillControlsAddr or fillControlsConv. Each of
 * these sets which global panel object the page belongs to, then copies that record's string
 * feature values into text boxes and check boxes. Change handlers call control_Changed, which
 * flags the configuration as changed and copies the controls back into the record chosen by
 * getRecordOfCompletion. Number boxes are validated first in txtNumber_Leave. The bIsFilling flag
 * stops those handlers from writing back while values are being loaded.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Honeywell.Zenvefen.NFPA;
using Honeywell.Zenvefen.PKPackage.GUI;
using Honeywell.Zenvefen.PKPackage.Panel;
using Honeywell.Zenvefen.PKPlus.GUI;
using SystemInformation = Honeywell.Zenvefen.PKPlus.GUI.SystemInformation;

namespace ApplicationNFPA
{
    /// <summary>
    /// Record of completion page: alarm notification appliances and circuits, emergency control functions.
    /// </summary>
    public partial class uctrlNFPAAlarmNotificationDevicesandCircuits : UserControl
    {
        /// <summary>
        /// True while the page shows SystemInformation.objFacp, false for
        /// PanelConfigutaion.udtFACPForDataPopulation.
        /// </summary>
        private bool bIsAddressable = true;

        /// <summary>
        /// Set only while fillControls runs. Setting Text or Checked in code raises the same change
        /// events as user edits, and this flag lets control_Changed ignore them instead of writing
        /// back and marking the data changed.
        /// </summary>
        private bool bIsFilling = false;

        public uctrlNFPAAlarmNotificationDevicesandCircuits()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Hands this page and the target size to NFPAPageHelper.ResolutionHelper; only the size is
        /// passed on.
        /// </summary>
        public void ResolutionHelper(Font font, SizeF size)
        {
            NFPAPageHelper.ResolutionHelper(this, size);
        }

        public void fillControlsAddr(ref Honeywell.Zenvefen.PKPlus.Panel.FACP objFacp)
        {
            // The flag is set before filling because later edits are written back to the record
            // that getRecordOfCompletion picks from it, not to the objFacp passed in here.
            bIsAddressable = true;
            fillControls(objFacp.recordOfCompletion);
        }

        public void fillControlsConv(ref FACP objFacp)
        {
            // With the flag false, later edits go to PanelConfigutaion.udtFACPForDataPopulation
            // rather than to SystemInformation.objFacp.
            bIsAddressable = false;
            fillControls(objFacp.recordOfCompletion);
        }

        /// <summary>
        /// Looks up the target record from the global panel objects each time it is called. Edits
        /// therefore land in whatever object those statics hold when the edit happens, not in the
        /// object the page was filled from.
        /// </summary>
        private RecordOfCompletion getRecordOfCompletion()
        {
            if (bIsAddressable)
                return SystemInformation.objFacp.recordOfCompletion;
            return PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion;
        }

        /// <summary>
        /// Copies the record into the controls. Text boxes get the raw string. A check box is
        /// checked only when its value equals NFPAPageHelper.strTrue exactly, so any other value,
        /// including an empty string, leaves it unchecked.
        /// </summary>
        private void fillControls(RecordOfCompletion objROC)
        {
            // Raised before the first assignment, because the change handlers can fire
            // synchronously as soon as a control's value is set.
            bIsFilling = true;
            try
            {
                txtQuantityNACLoop1.Text = objROC.alrmNotDevCircuitsNASLoop1.quantity.strFeatureValue;
                txtStyleNACLoop1.Text = objROC.alrmNotDevCircuitsNASLoop1.style.strFeatureValue;
                txtClassNACLoop1.Text = objROC.alrmNotDevCircuitsNASLoop1.classType.strFeatureValue;
                txtQuantityNACLoop2.Text = objROC.alrmNotDevCircuitsNASLoop2.quantity.strFeatureValue;
                txtStyleNACLoop2.Text = objROC.alrmNotDevCircuitsNASLoop2.style.strFeatureValue;
                txtClassNACLoop2.Text = objROC.alrmNotDevCircuitsNASLoop2.classType.strFeatureValue;
                txtQuantityNACLoop3.Text = objROC.alrmNotDevCircuitsNASLoop3.quantity.strFeatureValue;
                txtStyleNACLoop3.Text = objROC.alrmNotDevCircuitsNASLoop3.style.strFeatureValue;
                txtClassNACLoop3.Text = objROC.alrmNotDevCircuitsNASLoop3.classType.strFeatureValue;
                txtQuantityAudibleSystems.Text = objROC.nacsAudibleSystems.quantity.strFeatureValue;
                txtNumSingleVoiceChannels.Text = objROC.alrmNotfnDevCircuitsEVAS.numOfSingleVoiceAlrmChannnels.strFeatureValue;
                txtNumMultipleVoiceChannels.Text = objROC.alrmNotfnDevCircuitsEVAS.numOfMultipleVoiceAlrmChannels.strFeatureValue;
                txtNumSpeakers.Text = objROC.alrmNotfnDevCircuitsEVAS.numOfSpeakers.strFeatureValue;
                txtNumSpeakerZones.Text = objROC.alrmNotfnDevCircuitsEVAS.numOfSpeakerZones.strFeatureValue;
                txtNumBells.Text = objROC.alrmNotfnDevCircuitsNNAI.bells.number.strFeatureValue;
                txtNumBellsVisual.Text = objROC.alrmNotfnDevCircuitsNNAI.bells.visualDevice.strFeatureValue;
                txtNumHorns.Text = objROC.alrmNotfnDevCircuitsNNAI.horns.number.strFeatureValue;
                txtNumHornsVisual.Text = objROC.alrmNotfnDevCircuitsNNAI.horns.visualDevice.strFeatureValue;
                txtNumChimes.Text = objROC.alrmNotfnDevCircuitsNNAI.chimes.number.strFeatureValue;
                txtNumChimesVisual.Text = objROC.alrmNotfnDevCircuitsNNAI.chimes.visualDevice.strFeatureValue;
                txtNumSpeakers.Text = objROC.alrmNotfnDevCircuitsNNAI.speakers.number.strFeatureValue;
                txtNumSpeakersVisual.Text = objROC.alrmNotfnDevCircuitsNNAI.speakers.visualDevice.strFeatureValue;
                txtNumDevicesNoAudible.Text = objROC.alrmNotfnDevCircuitsNNAI.devicesNoAudibleDev.strFeatureValue;
                txtOtherDevice.Text = objROC.alrmNotfnDevCircuitsNNAI.otherDevice.strFeatureValue;
                txtNACQtyBells.Text = objROC.alrmNotfnDevCircuitsNNAI.nacQtyBells.strFeatureValue;
                txtNACQtyHorns.Text = objROC.alrmNotfnDevCircuitsNNAI.nacQtyhorns.strFeatureValue;
                txtNACQtyStrobes.Text = objROC.alrmNotfnDevCircuitsNNAI.nacQtystrobes.strFeatureValue;
                txtNumTelephoneHandsets.Text = objROC.alrmNotfnDevCircuitsTJ.numOfTelephoneHandsets.strFeatureValue;
                txtNumTelephoneJacks.Text = objROC.alrmNotfnDevCircuitsTJ.numOfTelephoneJacks.strFeatureValue;
                // For example, a stored value of strFalse or "" both show as an unchecked box
                // here, and the two cases cannot be told apart on screen.
                chkElectricallyPowered.Checked = objROC.alrmNotfnDevCircuitsTJ.teleSysInstalled.electricallyPowered.strFeatureValue == NFPAPageHelper.strTrue;
                chkSoundPowered.Checked = objROC.alrmNotfnDevCircuitsTJ.teleSysInstalled.soundPowered.strFeatureValue == NFPAPageHelper.strTrue;
                chkNotApplicableTelephone.Checked = objROC.alrmNotfnDevCircuitsTJ.teleSysInstalled.notApplicable.strFeatureValue == NFPAPageHelper.strTrue;
                chkElevatorRecall.Checked = objROC.emerCtrlFunActivated.elevatorRecall.strFeatureValue == NFPAPageHelper.strTrue;
                chkDoorUnlocking.Checked = objROC.emerCtrlFunActivated.doorUnlocking.strFeatureValue == NFPAPageHelper.strTrue;
                chkHoldOpenDoorReleasingDevices.Checked = objROC.emerCtrlFunActivated.holdOpendoorReleaseingDev.strFeatureValue == NFPAPageHelper.strTrue;
                chkSmokeMgmtSmokeControl.Checked = objROC.emerCtrlFunActivated.smokeMgmtSmokeCtrl.strFeatureValue == NFPAPageHelper.strTrue;
                chkOtherECFA.Checked = objROC.emerCtrlFunActivated.otherEmerCtrl.strFeatureValue == NFPAPageHelper.strTrue;
            }
            catch (Exception)
            {
            }
            finally
            {
                // Cleared in finally so that user edits are saved again even if reading the record
                // throws part way. In that case, controls after the failing line keep their
                // previous values.
                bIsFilling = false;
            }
        }

        /// <summary>
        /// Reverses fillControls by overwriting every mapped feature value with the current control
        /// state, not just the value that changed. Text is stored as typed. Check boxes become
        /// strTrue or strFalse, so a value that loaded as "" is saved as strFalse after any edit on
        /// the page.
        /// </summary>
        private void writeControls(RecordOfCompletion objROC)
        {
            objROC.alrmNotDevCircuitsNASLoop1.quantity.strFeatureValue = txtQuantityNACLoop1.Text;
            objROC.alrmNotDevCircuitsNASLoop1.style.strFeatureValue = txtStyleNACLoop1.Text;
            objROC.alrmNotDevCircuitsNASLoop1.classType.strFeatureValue = txtClassNACLoop1.Text;
            objROC.alrmNotDevCircuitsNASLoop2.quantity.strFeatureValue = txtQuantityNACLoop2.Text;
            objROC.alrmNotDevCircuitsNASLoop2.style.strFeatureValue = txtStyleNACLoop2.Text;
            objROC.alrmNotDevCircuitsNASLoop2.classType.strFeatureValue = txtClassNACLoop2.Text;
            objROC.alrmNotDevCircuitsNASLoop3.quantity.strFeatureValue = txtQuantityNACLoop3.Text;
            objROC.alrmNotDevCircuitsNASLoop3.style.strFeatureValue = txtStyleNACLoop3.Text;
            objROC.alrmNotDevCircuitsNASLoop3.classType.strFeatureValue = txtClassNACLoop3.Text;
            objROC.nacsAudibleSystems.quantity.strFeatureValue = txtQuantityAudibleSystems.Text;
            objROC.alrmNotfnDevCircuitsEVAS.numOfSingleVoiceAlrmChannnels.strFeatureValue = txtNumSingleVoiceChannels.Text;
            objROC.alrmNotfnDevCircuitsEVAS.numOfMultipleVoiceAlrmChannels.strFeatureValue = txtNumMultipleVoiceChannels.Text;
            objROC.alrmNotfnDevCircuitsEVAS.numOfSpeakers.strFeatureValue = txtNumSpeakers.Text;
            objROC.alrmNotfnDevCircuitsEVAS.numOfSpeakerZones.strFeatureValue = txtNumSpeakerZones.Text;
            objROC.alrmNotfnDevCircuitsNNAI.bells.number.strFeatureValue = txtNumBells.Text;
            objROC.alrmNotfnDevCircuitsNNAI.bells.visualDevice.strFeatureValue = txtNumBellsVisual.Text;
            objROC.alrmNotfnDevCircuitsNNAI.horns.number.strFeatureValue = txtNumHorns.Text;
            objROC.alrmNotfnDevCircuitsNNAI.horns.visualDevice.strFeatureValue = txtNumHornsVisual.Text;
            objROC.alrmNotfnDevCircuitsNNAI.chimes.number.strFeatureValue = txtNumChimes.Text;
            objROC.alrmNotfnDevCircuitsNNAI.chimes.visualDevice.strFeatureValue = txtNumChimesVisual.Text;
            objROC.alrmNotfnDevCircuitsNNAI.speakers.number.strFeatureValue = txtNumSpeakers.Text;
            objROC.alrmNotfnDevCircuitsNNAI.speakers.visualDevice.strFeatureValue = txtNumSpeakersVisual.Text;
            objROC.alrmNotfnDevCircuitsNNAI.devicesNoAudibleDev.strFeatureValue = txtNumDevicesNoAudible.Text;
            objROC.alrmNotfnDevCircuitsNNAI.otherDevice.strFeatureValue = txtOtherDevice.Text;
            objROC.alrmNotfnDevCircuitsNNAI.nacQtyBells.strFeatureValue = txtNACQtyBells.Text;
            objROC.alrmNotfnDevCircuitsNNAI.nacQtyhorns.strFeatureValue = txtNACQtyHorns.Text;
            objROC.alrmNotfnDevCircuitsNNAI.nacQtystrobes.strFeatureValue = txtNACQtyStrobes.Text;
            objROC.alrmNotfnDevCircuitsTJ.numOfTelephoneHandsets.strFeatureValue = txtNumTelephoneHandsets.Text;
            objROC.alrmNotfnDevCircuitsTJ.numOfTelephoneJacks.strFeatureValue = txtNumTelephoneJacks.Text;
            // Each check box writes one of exactly two values, unlike the free text fields above,
            // which store whatever the user entered.
            objROC.alrmNotfnDevCircuitsTJ.teleSysInstalled.electricallyPowered.strFeatureValue = chkElectricallyPowered.Checked ? NFPAPageHelper.strTrue : NFPAPageHelper.strFalse;
            objROC.alrmNotfnDevCircuitsTJ.teleSysInstalled.soundPowered.strFeatureValue = chkSoundPowered.Checked ? NFPAPageHelper.strTrue : NFPAPageHelper.strFalse;
            objROC.alrmNotfnDevCircuitsTJ.teleSysInstalled.notApplicable.strFeatureValue = chkNotApplicableTelephone.Checked ? NFPAPageHelper.strTrue : NFPAPageHelper.strFalse;
            objROC.emerCtrlFunActivated.elevatorRecall.strFeatureValue = chkElevatorRecall.Checked ? NFPAPageHelper.strTrue : NFPAPageHelper.strFalse;
            objROC.emerCtrlFunActivated.doorUnlocking.strFeatureValue = chkDoorUnlocking.Checked ? NFPAPageHelper.strTrue : NFPAPageHelper.strFalse;
            objROC.emerCtrlFunActivated.holdOpendoorReleaseingDev.strFeatureValue = chkHoldOpenDoorReleasingDevices.Checked ? NFPAPageHelper.strTrue : NFPAPageHelper.strFalse;
            objROC.emerCtrlFunActivated.smokeMgmtSmokeCtrl.strFeatureValue = chkSmokeMgmtSmokeControl.Checked ? NFPAPageHelper.strTrue : NFPAPageHelper.strFalse;
            objROC.emerCtrlFunActivated.otherEmerCtrl.strFeatureValue = chkOtherECFA.Checked ? NFPAPageHelper.strTrue : NFPAPageHelper.strFalse;
        }

        /// <summary>
        /// Writes the page back into the FACP shown and marks the configuration changed.
        /// </summary>
        private void control_Changed(object sender, EventArgs e)
        {
            // Skips events raised by fillControls setting values. Otherwise merely opening the
            // page would mark an unchanged configuration as modified and rewrite the record.
            if (bIsFilling)
                return;
            // The change flag is set for the panel kind this page shows, using the same
            // bIsAddressable value that getRecordOfCompletion uses to pick the record.
            NFPAPageHelper.setDataChanged(bIsAddressable);
            // The whole page is written on every change. So the record always mirrors all controls
            // after any single accepted edit, whichever control raised the event.
            writeControls(getRecordOfCompletion());
        }

        /// <summary>
        /// Validates a number box when focus leaves it. When NFPAPageHelper.inputChecker returns
        /// -1, the box is selected again and nothing is written, so the record keeps its last
        /// accepted value. Any other result saves the page through control_Changed.
        /// </summary>
        private void txtNumber_Leave(object sender, EventArgs e)
        {
            // The sender is cast to TextBox, so this handler fits only text box events.
            if (NFPAPageHelper.inputChecker(((TextBox)sender).Text) == -1)
            {
                ((TextBox)sender).Select();
                return;
            }
            // The original sender and event arguments are passed on. control_Changed still honours
            // bIsFilling, so a focus change during loading writes nothing.
            control_Changed(sender, e);
        }

        private void uctrlNFPAAlarmNotificationDevicesandCircuits_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            // Supplies one help topic ID per panel family to NFPAPageHelper.ShowHelp, together
            // with bIsAddressable; ShowHelp chooses which topic to open.
            NFPAPageHelper.ShowHelp(this, bIsAddressable, (int)HelpIds9200.HelpID.AlarmNotificationDevicesandCircuits, (int)HelpIdsES200.HelpID.Alarm_Notification_Devices_and_Circuits, (int)HelpIDs9600.HelpID.AlarmNotificationDevicesandCircuits, (int)HelpIDs9050.HelpID.AlarmNotificationDevicesandCircuits, (int)HelpIds.HelpID.AlarmNotificationDevicesandCircuits);
        }
    }
}
