/*
 * Shows and edits the power-supply section of an inspection and testing record for one of two FACP
 * sources. A caller picks the source with fillControlsAddr or fillControlsConv, which set
 * bIsAddressable and copy the record's string values into text boxes and check boxes. Each edit
 * that reaches control_Changed flags the data as changed and copies the whole page back, through
 * getInspectionTesting, into the record of the static FACP that bIsAddressable selects. bIsFilling
 * suppresses that write-back while the controls are being loaded.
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
    /// Inspection and testing page: system power supplies.
    /// </summary>
    public partial class uctrlNFPAITSystemPowerSupplies : UserControl
    {
        /// <summary>
        /// True while the page shows SystemInformation.objFacp, false for
        /// PanelConfigutaion.udtFACPForDataPopulation.
        /// </summary>
        private bool bIsAddressable = true;

        /// <summary>
        /// Set only for the length of fillControls, so that change events raised by programmatic
        /// loading do not write back or mark the data changed.
        /// </summary>
        private bool bIsFilling = false;

        public uctrlNFPAITSystemPowerSupplies()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Scaling is left to NFPAPageHelper, which is given this control and the target size.
        /// </summary>
        public void ResolutionHelper(Font font, SizeF size)
        {
            NFPAPageHelper.ResolutionHelper(this, size);
        }

        public void fillControlsAddr(ref Honeywell.Zenvefen.PKPlus.Panel.FACP objFacp)
        {
            // The mode is set before filling so that later edits are written to
            // SystemInformation.objFacp, not to the object passed in here.
            bIsAddressable = true;
            fillControls(objFacp.inspectionTesting);
        }

        public void fillControlsConv(ref FACP objFacp)
        {
            // Switches later write-back to PanelConfigutaion.udtFACPForDataPopulation.
            bIsAddressable = false;
            fillControls(objFacp.inspectionTesting);
        }

        /// <summary>
        /// Chooses the write target by bIsAddressable alone, so it depends on which fill method ran
        /// last.
        /// </summary>
        private InspectionTesting getInspectionTesting()
        {
            if (bIsAddressable)
                return SystemInformation.objFacp.inspectionTesting;
            return PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting;
        }

        /// <summary>
        /// Copies each stored string into its control, in a fixed order, with no conversion for
        /// text boxes.
        /// </summary>
        private void fillControls(InspectionTesting objIT)
        {
            bIsFilling = true;
            // Any exception is swallowed, so a failing read leaves that control and all later ones
            // with their previous values.
            try
            {
                txtNominalVoltagePriPwr.Text = objIT.systemPowerSupplyPrimary.nominalVoltage.strFeatureValue;
                txtAmpsPriPwr.Text = objIT.systemPowerSupplyPrimary.nominalAmps.strFeatureValue;
                txtOvercurrentProtectionPriPwr.Text = objIT.systemPowerSupplyPrimary.overcurrentProtectionType.strFeatureValue;
                txtOvercurrentProtectionAmpsPriPwr.Text = objIT.systemPowerSupplyPrimary.overcurrentProtectionAmps.strFeatureValue;
                txtLocationPrimaryPower.Text = objIT.systemPowerSupplyPrimary.locationPrimarySupply.strFeatureValue;
                txtDisconnectingMeansLocPriPwr.Text = objIT.systemPowerSupplyPrimary.disconnectingMeansLocation.strFeatureValue;
                txtStorageBatteryAmpHrRating.Text = objIT.systemPowerSupplySecondary.storageBatteryAmpHrRating.strFeatureValue;
                txtAmpHrToOperateSystem.Text = objIT.systemPowerSupplySecondary.ampHrToOperateSystem.strFeatureValue;
                txtCalculatedCapacity.Text = objIT.systemPowerSupplySecondary.calculateCapacity.strFeatureValue;
                txtEngineDrivenGeneratorDedicatedFireAlarmSystems.Text = objIT.systemPowerSupplySecondary.engineDrivenGenerator.strFeatureValue;
                txtLocationFuelStorage.Text = objIT.systemPowerSupplySecondary.locationFuelStorage.strFeatureValue;
                // A box is checked only when the stored value equals NFPAPageHelper.strTrue
                // exactly; any other value, including empty, leaves it unchecked.
                chkDryCell.Checked = objIT.batteryType.dryCell.strFeatureValue == NFPAPageHelper.strTrue;
                chkNickelCadmium.Checked = objIT.batteryType.nickelCadmium.strFeatureValue == NFPAPageHelper.strTrue;
                chkLeadAcid.Checked = objIT.batteryType.leadAcid.strFeatureValue == NFPAPageHelper.strTrue;
                chkSealedLeadAcid.Checked = objIT.batteryType.sealedLeadAcid.strFeatureValue == NFPAPageHelper.strTrue;
                txtOtherBattery.Text = objIT.batteryType.otherBatteryType.strFeatureValue;
                txtEmergencySystem.Text = objIT.emergencyBackupPwrSupply.emergencySystem.strFeatureValue;
                txtLegallyRequiredStandby.Text = objIT.emergencyBackupPwrSupply.legallyRequiredStandby.strFeatureValue;
                txtOptionalStandbySystem.Text = objIT.emergencyBackupPwrSupply.optionalStandbySystem.strFeatureValue;
            }
            catch (Exception)
            {
            }
            finally
            {
                // Cleared in finally so that a swallowed exception cannot leave change handling
                // switched off.
                bIsFilling = false;
            }
        }

        /// <summary>
        /// Mirrors fillControls field for field and overwrites all of them on each call, not only
        /// the control that changed.
        /// </summary>
        private void writeControls(InspectionTesting objIT)
        {
            objIT.systemPowerSupplyPrimary.nominalVoltage.strFeatureValue = txtNominalVoltagePriPwr.Text;
            objIT.systemPowerSupplyPrimary.nominalAmps.strFeatureValue = txtAmpsPriPwr.Text;
            objIT.systemPowerSupplyPrimary.overcurrentProtectionType.strFeatureValue = txtOvercurrentProtectionPriPwr.Text;
            objIT.systemPowerSupplyPrimary.overcurrentProtectionAmps.strFeatureValue = txtOvercurrentProtectionAmpsPriPwr.Text;
            objIT.systemPowerSupplyPrimary.locationPrimarySupply.strFeatureValue = txtLocationPrimaryPower.Text;
            objIT.systemPowerSupplyPrimary.disconnectingMeansLocation.strFeatureValue = txtDisconnectingMeansLocPriPwr.Text;
            objIT.systemPowerSupplySecondary.storageBatteryAmpHrRating.strFeatureValue = txtStorageBatteryAmpHrRating.Text;
            objIT.systemPowerSupplySecondary.ampHrToOperateSystem.strFeatureValue = txtAmpHrToOperateSystem.Text;
            objIT.systemPowerSupplySecondary.calculateCapacity.strFeatureValue = txtCalculatedCapacity.Text;
            objIT.systemPowerSupplySecondary.engineDrivenGenerator.strFeatureValue = txtEngineDrivenGeneratorDedicatedFireAlarmSystems.Text;
            objIT.systemPowerSupplySecondary.locationFuelStorage.strFeatureValue = txtLocationFuelStorage.Text;
            // Check boxes are stored as NFPAPageHelper.strTrue or strFalse, the same strings
            // fillControls compares against, so a value round-trips.
            objIT.batteryType.dryCell.strFeatureValue = chkDryCell.Checked ? NFPAPageHelper.strTrue : NFPAPageHelper.strFalse;
            objIT.batteryType.nickelCadmium.strFeatureValue = chkNickelCadmium.Checked ? NFPAPageHelper.strTrue : NFPAPageHelper.strFalse;
            objIT.batteryType.leadAcid.strFeatureValue = chkLeadAcid.Checked ? NFPAPageHelper.strTrue : NFPAPageHelper.strFalse;
            objIT.batteryType.sealedLeadAcid.strFeatureValue = chkSealedLeadAcid.Checked ? NFPAPageHelper.strTrue : NFPAPageHelper.strFalse;
            objIT.batteryType.otherBatteryType.strFeatureValue = txtOtherBattery.Text;
            objIT.emergencyBackupPwrSupply.emergencySystem.strFeatureValue = txtEmergencySystem.Text;
            objIT.emergencyBackupPwrSupply.legallyRequiredStandby.strFeatureValue = txtLegallyRequiredStandby.Text;
            objIT.emergencyBackupPwrSupply.optionalStandbySystem.strFeatureValue = txtOptionalStandbySystem.Text;
        }

        /// <summary>
        /// Writes the page back into the FACP shown and marks the configuration changed.
        /// </summary>
        private void control_Changed(object sender, EventArgs e)
        {
            // Returns during loading, because each assignment in fillControls can raise a change
            // event.
            if (bIsFilling)
                return;
            // The changed flag is raised before the write, with the same bIsAddressable value that
            // getInspectionTesting uses to pick the target.
            NFPAPageHelper.setDataChanged(bIsAddressable);
            writeControls(getInspectionTesting());
        }

        private void uctrlNFPAITSystemPowerSupplies_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            // Passes one help ID from each of five enums; NFPAPageHelper.ShowHelp receives
            // bIsAddressable together with them.
            NFPAPageHelper.ShowHelp(this, bIsAddressable, (int)HelpIds9200.HelpID.SystemPowerSupplies, (int)HelpIdsES200.HelpID.System_Power_Supplies, (int)HelpIDs9600.HelpID.SystemPowerSupplies, (int)HelpIDs9050.HelpID.SystemPowerSupplies, (int)HelpIds.HelpID.SystemPowerSupplies);
        }
    }
}
