/*
 * Binds the sixteen text boxes of the primary and secondary power supply page to the
 * systemPwrSupplyPrimary and systemPwrSupplySecondary parts of a RecordOfCompletion. A caller
 * loads the page through fillControlsAddr or fillControlsConv, which set bIsAddressable and copy
 * the record's values into the boxes. Later edits flow through control_Changed, or through
 * txtNumber_Leave after an input check, back into whichever record getRecordOfCompletion picks
 * from bIsAddressable. bIsFilling is shared by the fill and change paths so that loading values is
 * not counted as an edit.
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
    /// Record of completion page: primary and secondary power supply.
    /// </summary>
    public partial class uctrlNFPASystemPowerSupply : UserControl
    {
        /// <summary>
        /// True while the page shows SystemInformation.objFacp, false for
        /// PanelConfigutaion.udtFACPForDataPopulation.
        /// </summary>
        private bool bIsAddressable = true;

        /// <summary>
        /// Set only while fillControls runs; control_Changed returns at once while it is true, so
        /// text put in the boxes by the loader is neither written back nor flagged as a change.
        /// </summary>
        private bool bIsFilling = false;

        public uctrlNFPASystemPowerSupply()
        {
            InitializeComponent();
        }

        public void ResolutionHelper(Font font, SizeF size)
        {
            NFPAPageHelper.ResolutionHelper(this, size);
        }

        /// <summary>
        /// Call before the page is edited: it fixes bIsAddressable, and later edits are written to
        /// the record getRecordOfCompletion returns, not to the object passed here.
        /// </summary>
        public void fillControlsAddr(ref Honeywell.Zenvefen.PKPlus.Panel.FACP objFacp)
        {
            bIsAddressable = true;
            fillControls(objFacp.recordOfCompletion);
        }

        /// <summary>
        /// Same as fillControlsAddr for the conventional FACP type; with bIsAddressable false,
        /// edits go to PanelConfigutaion.udtFACPForDataPopulation.
        /// </summary>
        public void fillControlsConv(ref FACP objFacp)
        {
            bIsAddressable = false;
            fillControls(objFacp.recordOfCompletion);
        }

        private RecordOfCompletion getRecordOfCompletion()
        {
            if (bIsAddressable)
                return SystemInformation.objFacp.recordOfCompletion;
            return PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion;
        }

        private void fillControls(RecordOfCompletion objROC)
        {
            // Raised before any Text assignment so that each TextChanged fired by the loader is
            // ignored.
            bIsFilling = true;
            try
            {
                txtNominalVoltagePriPwr.Text = objROC.systemPwrSupplyPrimary.nominalVoltage.strFeatureValue;
                txtCurrentRatingPriPwr.Text = objROC.systemPwrSupplyPrimary.nominalAmps.strFeatureValue;
                txtOvercurrentProtectionPriPwr.Text = objROC.systemPwrSupplyPrimary.overcurrentProtectionType.strFeatureValue;
                txtOvercurrentProtectionAmpsPriPwr.Text = objROC.systemPwrSupplyPrimary.overcurrentProtectionAmps.strFeatureValue;
                txtLocationPrimaryPower.Text = objROC.systemPwrSupplyPrimary.locationPrimarySupply.strFeatureValue;
                txtDisconnectingMeansLocPriPwr.Text = objROC.systemPwrSupplyPrimary.disconnectingMeansLocation.strFeatureValue;
                txtTypeSecondaryPwr.Text = objROC.systemPwrSupplySecondary.type.strFeatureValue;
                txtLocationSecondaryPwr.Text = objROC.systemPwrSupplySecondary.location.strFeatureValue;
                txtNominalVoltageSecondaryPwr.Text = objROC.systemPwrSupplySecondary.nominalVoltage.strFeatureValue;
                txtAmpHourRatingSecondaryPwr.Text = objROC.systemPwrSupplySecondary.ampHourRating.strFeatureValue;
                txtCurrentRatingSecondaryPwr.Text = objROC.systemPwrSupplySecondary.currentRating.strFeatureValue;
                txtNumStandbyBatteries.Text = objROC.systemPwrSupplySecondary.numOfStandbyBatteries.strFeatureValue;
                txtStandbyMode.Text = objROC.systemPwrSupplySecondary.calcPwrInStandbyMode.strFeatureValue;
                txtAlarmMode.Text = objROC.systemPwrSupplySecondary.calcPwrInAlarmMode.strFeatureValue;
                txtLocationEmergencyGeneratorSecondaryPwr.Text = objROC.systemPwrSupplySecondary.locEmergencyGenerator.strFeatureValue;
                txtLocationFuelStorageSecondaryPwr.Text = objROC.systemPwrSupplySecondary.locFuelStorage.strFeatureValue;
            }
            catch (Exception)
            {
            }
            finally
            {
                // An exception on any field, such as a null part of the record, ends the copy
                // there and leaves the later boxes with their earlier text; this still clears
                // bIsFilling so user edits are saved again.
                bIsFilling = false;
            }
        }

        /// <summary>
        /// Copies all sixteen boxes back, so one edited box rewrites every power supply field with
        /// the current text; the field order matches fillControls one for one.
        /// </summary>
        private void writeControls(RecordOfCompletion objROC)
        {
            objROC.systemPwrSupplyPrimary.nominalVoltage.strFeatureValue = txtNominalVoltagePriPwr.Text;
            objROC.systemPwrSupplyPrimary.nominalAmps.strFeatureValue = txtCurrentRatingPriPwr.Text;
            objROC.systemPwrSupplyPrimary.overcurrentProtectionType.strFeatureValue = txtOvercurrentProtectionPriPwr.Text;
            objROC.systemPwrSupplyPrimary.overcurrentProtectionAmps.strFeatureValue = txtOvercurrentProtectionAmpsPriPwr.Text;
            objROC.systemPwrSupplyPrimary.locationPrimarySupply.strFeatureValue = txtLocationPrimaryPower.Text;
            objROC.systemPwrSupplyPrimary.disconnectingMeansLocation.strFeatureValue = txtDisconnectingMeansLocPriPwr.Text;
            objROC.systemPwrSupplySecondary.type.strFeatureValue = txtTypeSecondaryPwr.Text;
            objROC.systemPwrSupplySecondary.location.strFeatureValue = txtLocationSecondaryPwr.Text;
            objROC.systemPwrSupplySecondary.nominalVoltage.strFeatureValue = txtNominalVoltageSecondaryPwr.Text;
            objROC.systemPwrSupplySecondary.ampHourRating.strFeatureValue = txtAmpHourRatingSecondaryPwr.Text;
            objROC.systemPwrSupplySecondary.currentRating.strFeatureValue = txtCurrentRatingSecondaryPwr.Text;
            objROC.systemPwrSupplySecondary.numOfStandbyBatteries.strFeatureValue = txtNumStandbyBatteries.Text;
            objROC.systemPwrSupplySecondary.calcPwrInStandbyMode.strFeatureValue = txtStandbyMode.Text;
            objROC.systemPwrSupplySecondary.calcPwrInAlarmMode.strFeatureValue = txtAlarmMode.Text;
            objROC.systemPwrSupplySecondary.locEmergencyGenerator.strFeatureValue = txtLocationEmergencyGeneratorSecondaryPwr.Text;
            objROC.systemPwrSupplySecondary.locFuelStorage.strFeatureValue = txtLocationFuelStorageSecondaryPwr.Text;
        }

        /// <summary>
        /// Writes the page back into the FACP shown and marks the configuration changed.
        /// </summary>
        private void control_Changed(object sender, EventArgs e)
        {
            if (bIsFilling)
                return;
            // Runs before the write, so the change flag is already set even if writeControls
            // throws.
            NFPAPageHelper.setDataChanged(bIsAddressable);
            writeControls(getRecordOfCompletion());
        }

        private void txtNumber_Leave(object sender, EventArgs e)
        {
            // A result of -1 from inputChecker rejects the text: focus goes back to the same box
            // and this handler writes nothing, so the user has to correct the value before leaving
            // it is saved here.
            if (NFPAPageHelper.inputChecker(((TextBox)sender).Text) == -1)
            {
                ((TextBox)sender).Select();
                return;
            }
            // Any other result takes the ordinary save path, including its bIsFilling check.
            control_Changed(sender, e);
        }

        private void uctrlNFPASystemPowerSupply_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            // Passes this page's topic from each of five help-ID enums together with
            // bIsAddressable; the choice among them is left to NFPAPageHelper.ShowHelp.
            NFPAPageHelper.ShowHelp(this, bIsAddressable, (int)HelpIds9200.HelpID.SystemPowerSupply, (int)HelpIdsES200.HelpID.System_Power_Supply, (int)HelpIDs9600.HelpID.SystemPowerSupply, (int)HelpIDs9050.HelpID.SystemPowerSupply, (int)HelpIds.HelpID.SystemPowerSupply);
        }
    }
}
