/*
 * Binds the supervisory-signal sections of a RecordOfCompletion (sprinkler, fire pump,
 * engine-driven generator) to a fixed set of check boxes and text boxes, with every flag stored as
 * a string compared against NFPAPageHelper.strTrue. A fill entry point first picks the target
 * record through bIsAddressable and then copies the record into the controls. Later edits reach
 * control_Changed, which flags the configuration as changed and writes every control back into the
 * record returned by getRecordOfCompletion. The bIsFilling flag is shared between the fill and
 * change paths, so values loaded by code are not treated as user edits. One of the fill methods
 * should run before any edit, because the flag it sets decides which global FACP receives the
 * writes.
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
    /// Record of completion page: supervisory signal initiating devices (sprinkler, fire pump, engine-driven generator).
    /// </summary>
    public partial class uctrlNFPASupervisorySignalInitiating : UserControl
    {
        /// <summary>
        /// True while the page shows SystemInformation.objFacp, false for
        /// PanelConfigutaion.udtFACPForDataPopulation.
        /// </summary>
        private bool bIsAddressable = true;

        /// <summary>
        /// Set by fillControls for the length of a copy. control_Changed returns at once while it
        /// is true. Without it, a change event raised by the first assigned control could run
        /// writeControls and overwrite the later record fields with the old contents of controls
        /// that have not been loaded yet.
        /// </summary>
        private bool bIsFilling = false;

        public uctrlNFPASupervisorySignalInitiating()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Scaling this page to the given size is left entirely to NFPAPageHelper.ResolutionHelper.
        /// </summary>
        public void ResolutionHelper(Font font, SizeF size)
        {
            NFPAPageHelper.ResolutionHelper(this, size);
        }

        /// <summary>
        /// Sets bIsAddressable before filling, so later edits are written to
        /// SystemInformation.objFacp.
        /// </summary>
        public void fillControlsAddr(ref Honeywell.Zenvefen.PKPlus.Panel.FACP objFacp)
        {
            bIsAddressable = true;
            fillControls(objFacp.recordOfCompletion);
        }

        /// <summary>
        /// Clears bIsAddressable before filling, so later edits go to
        /// PanelConfigutaion.udtFACPForDataPopulation instead of SystemInformation.objFacp.
        /// </summary>
        public void fillControlsConv(ref FACP objFacp)
        {
            bIsAddressable = false;
            fillControls(objFacp.recordOfCompletion);
        }

        /// <summary>
        /// Reads the static object again on each call, so writes always go to whichever FACP that
        /// field holds now, not to the object that was passed to the fill method.
        /// </summary>
        private RecordOfCompletion getRecordOfCompletion()
        {
            if (bIsAddressable)
                return SystemInformation.objFacp.recordOfCompletion;
            return PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion;
        }

        /// <summary>
        /// A check box is ticked only when its string equals strTrue exactly. Any other value,
        /// including null (string == does not throw on null), leaves it unticked. Text fields are
        /// shown as stored. If any step throws, for example on a null section, the exception is
        /// swallowed. The remaining controls then keep whatever they showed before, so the page can
        /// mix old and new values.
        /// </summary>
        private void fillControls(RecordOfCompletion objROC)
        {
            // Raised before the first assignment, because each Checked or Text assignment below
            // can fire a change event.
            bIsFilling = true;
            try
            {
                chkAddrSprinklerSystem.Checked = objROC.supervisorySignalSprinkler.deviceType.addressable.strFeatureValue == NFPAPageHelper.strTrue;
                chkConvSprinklerSystem.Checked = objROC.supervisorySignalSprinkler.deviceType.conventional.strFeatureValue == NFPAPageHelper.strTrue;
                chkCodedSprinklerSystem.Checked = objROC.supervisorySignalSprinkler.deviceType.coded.strFeatureValue == NFPAPageHelper.strTrue;
                chkTransmitterSprinklerSystem.Checked = objROC.supervisorySignalSprinkler.deviceType.transmitter.strFeatureValue == NFPAPageHelper.strTrue;
                chkNotApplbleSprinklerSystem.Checked = objROC.supervisorySignalSprinkler.deviceType.not_Applicable.strFeatureValue == NFPAPageHelper.strTrue;
                // The stored numOfValves value feeds txtNumOfSupervisorySwitches; writeControls
                // maps it back the same way.
                txtNumOfSupervisorySwitches.Text = objROC.supervisorySignalSprinkler.numOfValves.strFeatureValue;
                chkAddrFirePump.Checked = objROC.supervisorySignalGenFirePump.deviceType.addressable.strFeatureValue == NFPAPageHelper.strTrue;
                chkConvFirePump.Checked = objROC.supervisorySignalGenFirePump.deviceType.conventional.strFeatureValue == NFPAPageHelper.strTrue;
                chkCodedFirePump.Checked = objROC.supervisorySignalGenFirePump.deviceType.coded.strFeatureValue == NFPAPageHelper.strTrue;
                chkTransmitterFirePump.Checked = objROC.supervisorySignalGenFirePump.deviceType.transmitter.strFeatureValue == NFPAPageHelper.strTrue;
                chkNotApplbleFirePump.Checked = objROC.supervisorySignalGenFirePump.deviceType.not_Applicable.strFeatureValue == NFPAPageHelper.strTrue;
                // Electric and diesel are separate flags. Both, either or neither may be ticked,
                // because nothing here makes them exclusive.
                chkElectricFirePump.Checked = objROC.supervisorySignalGenFirePump.firePumpType.electric.strFeatureValue == NFPAPageHelper.strTrue;
                chkDieselFirePump.Checked = objROC.supervisorySignalGenFirePump.firePumpType.diesel.strFeatureValue == NFPAPageHelper.strTrue;
                chkFirePumpRunning.Checked = objROC.supervisorySignalGenFirePump.firePumpSupervised.firePumpRunning.strFeatureValue == NFPAPageHelper.strTrue;
                chkFirePumpPower.Checked = objROC.supervisorySignalGenFirePump.firePumpSupervised.firePumpPower.strFeatureValue == NFPAPageHelper.strTrue;
                chkFirePumpPhaseReversal.Checked = objROC.supervisorySignalGenFirePump.firePumpSupervised.firePumpPhaseRev.strFeatureValue == NFPAPageHelper.strTrue;
                chkFirePumpSwitchNotInAuto.Checked = objROC.supervisorySignalGenFirePump.firePumpSupervised.switchNotInAuto.strFeatureValue == NFPAPageHelper.strTrue;
                chkFirePumpEngineTrouble.Checked = objROC.supervisorySignalGenFirePump.firePumpSupervised.enginePanelTrble.strFeatureValue == NFPAPageHelper.strTrue;
                chkFirePumpLowFuel.Checked = objROC.supervisorySignalGenFirePump.firePumpSupervised.lowFuel.strFeatureValue == NFPAPageHelper.strTrue;
                txtOtherFirePump.Text = objROC.supervisorySignalGenFirePump.otherFirePumpFunctionality.strFeatureValue;
                chkAddrEngineDrivenGenerator.Checked = objROC.supervisorySignalEngineGen.deviceType.addressable.strFeatureValue == NFPAPageHelper.strTrue;
                chkConvEngineDrivenGenerator.Checked = objROC.supervisorySignalEngineGen.deviceType.conventional.strFeatureValue == NFPAPageHelper.strTrue;
                chkCodedEngineDrivenGenerator.Checked = objROC.supervisorySignalEngineGen.deviceType.coded.strFeatureValue == NFPAPageHelper.strTrue;
                chkTransmitterEngineDrivenGenerator.Checked = objROC.supervisorySignalEngineGen.deviceType.transmitter.strFeatureValue == NFPAPageHelper.strTrue;
                chkNotApplbleEngineDrivenGenerator.Checked = objROC.supervisorySignalEngineGen.deviceType.not_Applicable.strFeatureValue == NFPAPageHelper.strTrue;
                // For the generator, the running, low-fuel, panel-trouble and switch-not-in-auto
                // flags sit under deviceType. The matching fire-pump flags sit under
                // firePumpSupervised. writeControls uses the same paths, and the two lists must
                // change together.
                chkGeneratorRunning.Checked = objROC.supervisorySignalEngineGen.deviceType.generatorRunning.strFeatureValue == NFPAPageHelper.strTrue;
                chkLowFuel.Checked = objROC.supervisorySignalEngineGen.deviceType.lowFuel.strFeatureValue == NFPAPageHelper.strTrue;
                chkEngineControlPanelEngineDrivenGenerator.Checked = objROC.supervisorySignalEngineGen.deviceType.enginePanelTrble.strFeatureValue == NFPAPageHelper.strTrue;
                chkSwitchNotInAutoEngineDrivenGenerator.Checked = objROC.supervisorySignalEngineGen.deviceType.switchNotInAuto.strFeatureValue == NFPAPageHelper.strTrue;
                txtOtherEngineDrivenGenerator.Text = objROC.supervisorySignalEngineGen.otherEngineGenDevices.strFeatureValue;
            }
            catch (Exception)
            {
            }
            finally
            {
                // Reset in finally, so a fill that threw part way still leaves control_Changed
                // able to save later edits.
                bIsFilling = false;
            }
        }

        /// <summary>
        /// The reverse of fillControls. It overwrites every field of the three sections from the
        /// current controls. Ticked becomes strTrue and unticked becomes strFalse, so after one
        /// write every stored flag holds one of those two strings, even if it held something else
        /// before. Text is copied as is, empty strings included. A field added to only one of the
        /// two methods would either never be shown or never be saved.
        /// </summary>
        private void writeControls(RecordOfCompletion objROC)
        {
            objROC.supervisorySignalSprinkler.deviceType.addressable.strFeatureValue = chkAddrSprinklerSystem.Checked ? NFPAPageHelper.strTrue : NFPAPageHelper.strFalse;
            objROC.supervisorySignalSprinkler.deviceType.conventional.strFeatureValue = chkConvSprinklerSystem.Checked ? NFPAPageHelper.strTrue : NFPAPageHelper.strFalse;
            objROC.supervisorySignalSprinkler.deviceType.coded.strFeatureValue = chkCodedSprinklerSystem.Checked ? NFPAPageHelper.strTrue : NFPAPageHelper.strFalse;
            objROC.supervisorySignalSprinkler.deviceType.transmitter.strFeatureValue = chkTransmitterSprinklerSystem.Checked ? NFPAPageHelper.strTrue : NFPAPageHelper.strFalse;
            objROC.supervisorySignalSprinkler.deviceType.not_Applicable.strFeatureValue = chkNotApplbleSprinklerSystem.Checked ? NFPAPageHelper.strTrue : NFPAPageHelper.strFalse;
            objROC.supervisorySignalSprinkler.numOfValves.strFeatureValue = txtNumOfSupervisorySwitches.Text;
            objROC.supervisorySignalGenFirePump.deviceType.addressable.strFeatureValue = chkAddrFirePump.Checked ? NFPAPageHelper.strTrue : NFPAPageHelper.strFalse;
            objROC.supervisorySignalGenFirePump.deviceType.conventional.strFeatureValue = chkConvFirePump.Checked ? NFPAPageHelper.strTrue : NFPAPageHelper.strFalse;
            objROC.supervisorySignalGenFirePump.deviceType.coded.strFeatureValue = chkCodedFirePump.Checked ? NFPAPageHelper.strTrue : NFPAPageHelper.strFalse;
            objROC.supervisorySignalGenFirePump.deviceType.transmitter.strFeatureValue = chkTransmitterFirePump.Checked ? NFPAPageHelper.strTrue : NFPAPageHelper.strFalse;
            objROC.supervisorySignalGenFirePump.deviceType.not_Applicable.strFeatureValue = chkNotApplbleFirePump.Checked ? NFPAPageHelper.strTrue : NFPAPageHelper.strFalse;
            objROC.supervisorySignalGenFirePump.firePumpType.electric.strFeatureValue = chkElectricFirePump.Checked ? NFPAPageHelper.strTrue : NFPAPageHelper.strFalse;
            objROC.supervisorySignalGenFirePump.firePumpType.diesel.strFeatureValue = chkDieselFirePump.Checked ? NFPAPageHelper.strTrue : NFPAPageHelper.strFalse;
            objROC.supervisorySignalGenFirePump.firePumpSupervised.firePumpRunning.strFeatureValue = chkFirePumpRunning.Checked ? NFPAPageHelper.strTrue : NFPAPageHelper.strFalse;
            objROC.supervisorySignalGenFirePump.firePumpSupervised.firePumpPower.strFeatureValue = chkFirePumpPower.Checked ? NFPAPageHelper.strTrue : NFPAPageHelper.strFalse;
            objROC.supervisorySignalGenFirePump.firePumpSupervised.firePumpPhaseRev.strFeatureValue = chkFirePumpPhaseReversal.Checked ? NFPAPageHelper.strTrue : NFPAPageHelper.strFalse;
            objROC.supervisorySignalGenFirePump.firePumpSupervised.switchNotInAuto.strFeatureValue = chkFirePumpSwitchNotInAuto.Checked ? NFPAPageHelper.strTrue : NFPAPageHelper.strFalse;
            objROC.supervisorySignalGenFirePump.firePumpSupervised.enginePanelTrble.strFeatureValue = chkFirePumpEngineTrouble.Checked ? NFPAPageHelper.strTrue : NFPAPageHelper.strFalse;
            objROC.supervisorySignalGenFirePump.firePumpSupervised.lowFuel.strFeatureValue = chkFirePumpLowFuel.Checked ? NFPAPageHelper.strTrue : NFPAPageHelper.strFalse;
            objROC.supervisorySignalGenFirePump.otherFirePumpFunctionality.strFeatureValue = txtOtherFirePump.Text;
            objROC.supervisorySignalEngineGen.deviceType.addressable.strFeatureValue = chkAddrEngineDrivenGenerator.Checked ? NFPAPageHelper.strTrue : NFPAPageHelper.strFalse;
            objROC.supervisorySignalEngineGen.deviceType.conventional.strFeatureValue = chkConvEngineDrivenGenerator.Checked ? NFPAPageHelper.strTrue : NFPAPageHelper.strFalse;
            objROC.supervisorySignalEngineGen.deviceType.coded.strFeatureValue = chkCodedEngineDrivenGenerator.Checked ? NFPAPageHelper.strTrue : NFPAPageHelper.strFalse;
            objROC.supervisorySignalEngineGen.deviceType.transmitter.strFeatureValue = chkTransmitterEngineDrivenGenerator.Checked ? NFPAPageHelper.strTrue : NFPAPageHelper.strFalse;
            objROC.supervisorySignalEngineGen.deviceType.not_Applicable.strFeatureValue = chkNotApplbleEngineDrivenGenerator.Checked ? NFPAPageHelper.strTrue : NFPAPageHelper.strFalse;
            objROC.supervisorySignalEngineGen.deviceType.generatorRunning.strFeatureValue = chkGeneratorRunning.Checked ? NFPAPageHelper.strTrue : NFPAPageHelper.strFalse;
            objROC.supervisorySignalEngineGen.deviceType.lowFuel.strFeatureValue = chkLowFuel.Checked ? NFPAPageHelper.strTrue : NFPAPageHelper.strFalse;
            objROC.supervisorySignalEngineGen.deviceType.enginePanelTrble.strFeatureValue = chkEngineControlPanelEngineDrivenGenerator.Checked ? NFPAPageHelper.strTrue : NFPAPageHelper.strFalse;
            objROC.supervisorySignalEngineGen.deviceType.switchNotInAuto.strFeatureValue = chkSwitchNotInAutoEngineDrivenGenerator.Checked ? NFPAPageHelper.strTrue : NFPAPageHelper.strFalse;
            objROC.supervisorySignalEngineGen.otherEngineGenDevices.strFeatureValue = txtOtherEngineDrivenGenerator.Text;
        }

        /// <summary>
        /// Writes the page back into the FACP shown and marks the configuration changed.
        /// </summary>
        private void control_Changed(object sender, EventArgs e)
        {
            // Assignments made during a fill come through here too, and are dropped.
            if (bIsFilling)
                return;
            // The changed flag is raised for the same model that getRecordOfCompletion will write
            // to.
            NFPAPageHelper.setDataChanged(bIsAddressable);
            // The whole page is written, not only the sender. Any single edit therefore rewrites
            // all fields in the three sections.
            writeControls(getRecordOfCompletion());
        }

        /// <summary>
        /// Runs when a numeric box loses focus. If inputChecker returns -1 for the text, focus is
        /// put back into the box and nothing is saved, so the record keeps its earlier value. Any
        /// other result falls through to the normal save of the whole page.
        /// </summary>
        private void txtNumber_Leave(object sender, EventArgs e)
        {
            // The sender is cast to TextBox, so this handler must only be attached to TextBox
            // controls. Any other control type would throw InvalidCastException here.
            if (NFPAPageHelper.inputChecker(((TextBox)sender).Text) == -1)
            {
                ((TextBox)sender).Select();
                return;
            }
            control_Changed(sender, e);
        }

        private void uctrlNFPASupervisorySignalInitiating_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            // Passes the current model flag and one SupervisorySignal help id from each of five
            // help-id enumerations. Which id is shown is decided inside NFPAPageHelper.ShowHelp.
            NFPAPageHelper.ShowHelp(this, bIsAddressable, (int)HelpIds9200.HelpID.SupervisorySignal, (int)HelpIdsES200.HelpID.Supervisory_Signal, (int)HelpIDs9600.HelpID.SupervisorySignal, (int)HelpIDs9050.HelpID.SupervisorySignal, (int)HelpIds.HelpID.SupervisorySignal);
        }
    }
}
