/*
 * Loads the system tests and inspections data of a fire alarm control panel object into this page,
 * and saves the user's edits back. A caller loads the page through fillControlsAddr or
 * fillControlsConv. Each records which of two panel sources is shown, then copies eight equipment
 * groups into the controls; every group has visual and functional flags plus comments and entity
 * text. Each later edit runs control_Changed, which marks the data as changed. It then writes
 * every control into the inspection data taken from the shared SystemInformation or
 * PanelConfigutaion object, not from the object that was passed in. The bIsFilling flag stops the
 * load itself from counting as an edit.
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
    /// Inspection and testing page: system tests and inspections.
    /// </summary>
    public partial class uctrlNFPAITSystemTestsInspection : UserControl
    {
        /// <summary>
        /// True while the page shows SystemInformation.objFacp, false for
        /// PanelConfigutaion.udtFACPForDataPopulation.
        /// </summary>
        private bool bIsAddressable = true;

        /// <summary>
        /// Set only while fillControls runs, so change events raised by its own assignments return
        /// early in control_Changed instead of marking the data changed and writing it back.
        /// </summary>
        private bool bIsFilling = false;

        public uctrlNFPAITSystemTestsInspection()
        {
            // Creates the child controls, which the fill methods assign into, so it must run
            // before either fill method.
            InitializeComponent();
        }

        public void ResolutionHelper(Font font, SizeF size)
        {
            // Hands the scaling of this page for the given size to the shared page helper.
            NFPAPageHelper.ResolutionHelper(this, size);
        }

        public void fillControlsAddr(ref Honeywell.Zenvefen.PKPlus.Panel.FACP objFacp)
        {
            // Set before filling because each later edit reads it, both to choose
            // SystemInformation.objFacp as the write target and to pass it to setDataChanged and
            // ShowHelp.
            bIsAddressable = true;
            // Values are read from this parameter, but edits are written to
            // SystemInformation.objFacp, so edits reach the loaded data only when both are the
            // same object.
            fillControls(objFacp.inspectionTesting);
        }

        public void fillControlsConv(ref FACP objFacp)
        {
            // False sends later edits to PanelConfigutaion.udtFACPForDataPopulation and passes
            // false to setDataChanged and ShowHelp.
            bIsAddressable = false;
            // Values are read from this parameter, but edits are written to
            // PanelConfigutaion.udtFACPForDataPopulation, so edits reach the loaded data only when
            // both are the same object.
            fillControls(objFacp.inspectionTesting);
        }

        /// <summary>
        /// Looks up the write target from the shared objects on every call, so it returns whatever
        /// they hold at the time of the edit, not at the time of the fill.
        /// </summary>
        private InspectionTesting getInspectionTesting()
        {
            // True means the page was last filled through fillControlsAddr.
            if (bIsAddressable)
                return SystemInformation.objFacp.inspectionTesting;
            return PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting;
        }

        private void fillControls(InspectionTesting objIT)
        {
            // Raised before any assignment, because each Checked or Text assignment can raise a
            // change event that control_Changed must ignore.
            bIsFilling = true;
            try
            {
                // A flag shows as checked only when it equals NFPAPageHelper.strTrue; null, empty
                // or any other text leaves the box unchecked. Comments and entity text are copied
                // unchanged.
                chkVisualControlUnit.Checked = objIT.systemTestInspections.controlUnit.visual.strFeatureValue == NFPAPageHelper.strTrue;
                chkFunctionalControlUnit.Checked = objIT.systemTestInspections.controlUnit.functional.strFeatureValue == NFPAPageHelper.strTrue;
                txtCommentsControlUnit.Text = objIT.systemTestInspections.controlUnit.comments.strFeatureValue;
                txtEntityControlUnit.Text = objIT.systemTestInspections.controlUnit.entity.strFeatureValue;
                // Interface equipment, lamps or LEDs, fuses, primary power supply, trouble
                // signals, disconnect switches and ground fault monitoring repeat the same
                // four-field pattern, each with its own controls.
                chkVisualInterfaceEquipment.Checked = objIT.systemTestInspections.interfaceEquipment.visual.strFeatureValue == NFPAPageHelper.strTrue;
                chkFunctionalInterfaceEquipment.Checked = objIT.systemTestInspections.interfaceEquipment.functional.strFeatureValue == NFPAPageHelper.strTrue;
                txtCommentsInterfaceEquipment.Text = objIT.systemTestInspections.interfaceEquipment.comments.strFeatureValue;
                txtEntityInterfaceEquipment.Text = objIT.systemTestInspections.interfaceEquipment.entity.strFeatureValue;
                chkVisualLampsLEDs.Checked = objIT.systemTestInspections.lampsorLEDs.visual.strFeatureValue == NFPAPageHelper.strTrue;
                chkFunctionalLampsLEDs.Checked = objIT.systemTestInspections.lampsorLEDs.functional.strFeatureValue == NFPAPageHelper.strTrue;
                txtCommentsLampsLEDs.Text = objIT.systemTestInspections.lampsorLEDs.comments.strFeatureValue;
                txtEntityLampsLEDs.Text = objIT.systemTestInspections.lampsorLEDs.entity.strFeatureValue;
                chkVisualFuses.Checked = objIT.systemTestInspections.fuses.visual.strFeatureValue == NFPAPageHelper.strTrue;
                chkFunctionalFuses.Checked = objIT.systemTestInspections.fuses.functional.strFeatureValue == NFPAPageHelper.strTrue;
                txtCommentsFuses.Text = objIT.systemTestInspections.fuses.comments.strFeatureValue;
                txtEntityFuses.Text = objIT.systemTestInspections.fuses.entity.strFeatureValue;
                chkVisualPrimaryPowerSupply.Checked = objIT.systemTestInspections.primaryPowerSupply.visual.strFeatureValue == NFPAPageHelper.strTrue;
                chkFunctionalPrimaryPowerSupply.Checked = objIT.systemTestInspections.primaryPowerSupply.functional.strFeatureValue == NFPAPageHelper.strTrue;
                txtCommentsPrimaryPowerSupply.Text = objIT.systemTestInspections.primaryPowerSupply.comments.strFeatureValue;
                txtEntityPrimaryPowerSupply.Text = objIT.systemTestInspections.primaryPowerSupply.entity.strFeatureValue;
                chkVisualTroubleSignals.Checked = objIT.systemTestInspections.troubleSignals.visual.strFeatureValue == NFPAPageHelper.strTrue;
                chkFunctionalTroubleSignals.Checked = objIT.systemTestInspections.troubleSignals.functional.strFeatureValue == NFPAPageHelper.strTrue;
                txtCommentsTroubleSignals.Text = objIT.systemTestInspections.troubleSignals.comments.strFeatureValue;
                txtEntityTroubleSignals.Text = objIT.systemTestInspections.troubleSignals.entity.strFeatureValue;
                chkVisualDisconnectSwitches.Checked = objIT.systemTestInspections.disconnectSwitches.visual.strFeatureValue == NFPAPageHelper.strTrue;
                chkFunctionalDisconnectSwitches.Checked = objIT.systemTestInspections.disconnectSwitches.functional.strFeatureValue == NFPAPageHelper.strTrue;
                txtCommentsDisconnectSwitches.Text = objIT.systemTestInspections.disconnectSwitches.comments.strFeatureValue;
                txtEntityDisconnectSwitches.Text = objIT.systemTestInspections.disconnectSwitches.entity.strFeatureValue;
                chkVisualGroundFaultMonitoring.Checked = objIT.systemTestInspections.groundFaultMonitoring.visual.strFeatureValue == NFPAPageHelper.strTrue;
                chkFunctionalGroundFaultMonitoring.Checked = objIT.systemTestInspections.groundFaultMonitoring.functional.strFeatureValue == NFPAPageHelper.strTrue;
                txtCommentsGroundFaultMonitoring.Text = objIT.systemTestInspections.groundFaultMonitoring.comments.strFeatureValue;
                txtEntityGroundFaultMonitoring.Text = objIT.systemTestInspections.groundFaultMonitoring.entity.strFeatureValue;
            }
            catch (Exception)
            {
            }
            finally
            {
                // Cleared in finally, so edits made after a fill are still saved even when the
                // fill stopped part way through.
                bIsFilling = false;
            }
        }

        /// <summary>
        /// Copies all 32 values (8 groups times visual, functional, comments and entity) from the
        /// controls into objIT, whichever control changed. Flags are stored only as strTrue or
        /// strFalse, so a stored flag holding any other text becomes strFalse after the first edit
        /// on this page.
        /// </summary>
        private void writeControls(InspectionTesting objIT)
        {
            // Example: chkVisualControlUnit checked stores strTrue in controlUnit.visual, and
            // unchecked stores strFalse.
            objIT.systemTestInspections.controlUnit.visual.strFeatureValue = chkVisualControlUnit.Checked ? NFPAPageHelper.strTrue : NFPAPageHelper.strFalse;
            objIT.systemTestInspections.controlUnit.functional.strFeatureValue = chkFunctionalControlUnit.Checked ? NFPAPageHelper.strTrue : NFPAPageHelper.strFalse;
            objIT.systemTestInspections.controlUnit.comments.strFeatureValue = txtCommentsControlUnit.Text;
            objIT.systemTestInspections.controlUnit.entity.strFeatureValue = txtEntityControlUnit.Text;
            objIT.systemTestInspections.interfaceEquipment.visual.strFeatureValue = chkVisualInterfaceEquipment.Checked ? NFPAPageHelper.strTrue : NFPAPageHelper.strFalse;
            objIT.systemTestInspections.interfaceEquipment.functional.strFeatureValue = chkFunctionalInterfaceEquipment.Checked ? NFPAPageHelper.strTrue : NFPAPageHelper.strFalse;
            objIT.systemTestInspections.interfaceEquipment.comments.strFeatureValue = txtCommentsInterfaceEquipment.Text;
            objIT.systemTestInspections.interfaceEquipment.entity.strFeatureValue = txtEntityInterfaceEquipment.Text;
            objIT.systemTestInspections.lampsorLEDs.visual.strFeatureValue = chkVisualLampsLEDs.Checked ? NFPAPageHelper.strTrue : NFPAPageHelper.strFalse;
            objIT.systemTestInspections.lampsorLEDs.functional.strFeatureValue = chkFunctionalLampsLEDs.Checked ? NFPAPageHelper.strTrue : NFPAPageHelper.strFalse;
            objIT.systemTestInspections.lampsorLEDs.comments.strFeatureValue = txtCommentsLampsLEDs.Text;
            objIT.systemTestInspections.lampsorLEDs.entity.strFeatureValue = txtEntityLampsLEDs.Text;
            objIT.systemTestInspections.fuses.visual.strFeatureValue = chkVisualFuses.Checked ? NFPAPageHelper.strTrue : NFPAPageHelper.strFalse;
            objIT.systemTestInspections.fuses.functional.strFeatureValue = chkFunctionalFuses.Checked ? NFPAPageHelper.strTrue : NFPAPageHelper.strFalse;
            objIT.systemTestInspections.fuses.comments.strFeatureValue = txtCommentsFuses.Text;
            objIT.systemTestInspections.fuses.entity.strFeatureValue = txtEntityFuses.Text;
            objIT.systemTestInspections.primaryPowerSupply.visual.strFeatureValue = chkVisualPrimaryPowerSupply.Checked ? NFPAPageHelper.strTrue : NFPAPageHelper.strFalse;
            objIT.systemTestInspections.primaryPowerSupply.functional.strFeatureValue = chkFunctionalPrimaryPowerSupply.Checked ? NFPAPageHelper.strTrue : NFPAPageHelper.strFalse;
            objIT.systemTestInspections.primaryPowerSupply.comments.strFeatureValue = txtCommentsPrimaryPowerSupply.Text;
            objIT.systemTestInspections.primaryPowerSupply.entity.strFeatureValue = txtEntityPrimaryPowerSupply.Text;
            objIT.systemTestInspections.troubleSignals.visual.strFeatureValue = chkVisualTroubleSignals.Checked ? NFPAPageHelper.strTrue : NFPAPageHelper.strFalse;
            objIT.systemTestInspections.troubleSignals.functional.strFeatureValue = chkFunctionalTroubleSignals.Checked ? NFPAPageHelper.strTrue : NFPAPageHelper.strFalse;
            objIT.systemTestInspections.troubleSignals.comments.strFeatureValue = txtCommentsTroubleSignals.Text;
            objIT.systemTestInspections.troubleSignals.entity.strFeatureValue = txtEntityTroubleSignals.Text;
            objIT.systemTestInspections.disconnectSwitches.visual.strFeatureValue = chkVisualDisconnectSwitches.Checked ? NFPAPageHelper.strTrue : NFPAPageHelper.strFalse;
            objIT.systemTestInspections.disconnectSwitches.functional.strFeatureValue = chkFunctionalDisconnectSwitches.Checked ? NFPAPageHelper.strTrue : NFPAPageHelper.strFalse;
            objIT.systemTestInspections.disconnectSwitches.comments.strFeatureValue = txtCommentsDisconnectSwitches.Text;
            objIT.systemTestInspections.disconnectSwitches.entity.strFeatureValue = txtEntityDisconnectSwitches.Text;
            objIT.systemTestInspections.groundFaultMonitoring.visual.strFeatureValue = chkVisualGroundFaultMonitoring.Checked ? NFPAPageHelper.strTrue : NFPAPageHelper.strFalse;
            objIT.systemTestInspections.groundFaultMonitoring.functional.strFeatureValue = chkFunctionalGroundFaultMonitoring.Checked ? NFPAPageHelper.strTrue : NFPAPageHelper.strFalse;
            objIT.systemTestInspections.groundFaultMonitoring.comments.strFeatureValue = txtCommentsGroundFaultMonitoring.Text;
            objIT.systemTestInspections.groundFaultMonitoring.entity.strFeatureValue = txtEntityGroundFaultMonitoring.Text;
        }

        /// <summary>
        /// Writes the page back into the FACP shown and marks the configuration changed.
        /// </summary>
        private void control_Changed(object sender, EventArgs e)
        {
            // Ignores events raised by fillControls assigning values to the controls.
            if (bIsFilling)
                return;
            // Marks the data as changed before writing, passing the same bIsAddressable flag that
            // picks the write target on the next line.
            NFPAPageHelper.setDataChanged(bIsAddressable);
            // Rewrites the whole page into the target, not only the field that raised the event.
            writeControls(getInspectionTesting());
        }

        private void uctrlNFPAITSystemTestsInspection_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            // Passes this page's topic id from each of the five help id tables together with
            // bIsAddressable, and leaves the choice of which one to show to the helper.
            NFPAPageHelper.ShowHelp(this, bIsAddressable, (int)HelpIds9200.HelpID.SystemTestsandInspections, (int)HelpIdsES200.HelpID.System_Tests_and_Inspections, (int)HelpIDs9600.HelpID.SystemTestsandInspections, (int)HelpIDs9050.HelpID.SystemTestsandInspections, (int)HelpIds.HelpID.SystemTestsandInspections);
        }
    }
}
