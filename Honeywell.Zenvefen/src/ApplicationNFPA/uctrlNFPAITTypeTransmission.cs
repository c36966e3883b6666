/*
 * Keeps the transmission-type page and the inspectionTesting section of a panel record in step,
 * both ways. A fill call sets bIsAddressable and copies the model's string feature values into
 * check boxes, text boxes and date pickers, with bIsFilling raised so that change handlers ignore
 * those updates. Later edits reach the model through control_Changed, txtNumber_Leave or the two
 * date handlers. Each of these marks the data changed and writes into the section that
 * getInspectionTesting picks from bIsAddressable. A fill call should come first, because until
 * then the flag keeps its default of true and edits go to SystemInformation.objFacp.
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
    /// Inspection and testing page: type of transmission and control unit.
    /// </summary>
    public partial class uctrlNFPAITTypeTransmission : UserControl
    {
        /// <summary>
        /// True while the page shows SystemInformation.objFacp, false for
        /// PanelConfigutaion.udtFACPForDataPopulation.
        /// </summary>
        private bool bIsAddressable = true;

        /// <summary>
        /// Set only while fillControls runs. Handlers that check it return at once, so a
        /// programmatic load neither marks the data changed nor writes half-loaded controls back.
        /// </summary>
        private bool bIsFilling = false;

        public uctrlNFPAITTypeTransmission()
        {
            InitializeComponent();
        }

        public void ResolutionHelper(Font font, SizeF size)
        {
            NFPAPageHelper.ResolutionHelper(this, size);
        }

        /// <summary>
        /// The values shown come from the panel passed in, but the flag set here decides that later
        /// edits go to the object getInspectionTesting returns.
        /// </summary>
        public void fillCOntrolsAddr(ref Honeywell.Zenvefen.PKPlus.Panel.FACP objFacp)
        {
            bIsAddressable = true;
            fillControls(objFacp.inspectionTesting);
        }

        public void fillCOntrolsConv(ref FACP objFacp)
        {
            bIsAddressable = false;
            fillControls(objFacp.inspectionTesting);
        }

        /// <summary>
        /// Looked up on every call, so edits go to the global object that matches the mode from the
        /// last fill call, not to the argument that fill received.
        /// </summary>
        private InspectionTesting getInspectionTesting()
        {
            if (bIsAddressable)
                return SystemInformation.objFacp.inspectionTesting;
            return PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting;
        }

        private void fillControls(InspectionTesting objIT)
        {
            // Setting Text or Checked raises change events. Without this flag, each assignment
            // below would write every control, most of them still unloaded, back into the model.
            bIsFilling = true;
            try
            {
                // A box is ticked only when the stored value equals strTrue exactly; any other
                // string, including null, leaves it clear.
                chkMcCulloh.Checked = objIT.typeTranmission.typeOfTransmission.mcCulloh.strFeatureValue == NFPAPageHelper.strTrue;
                chkMultiplex.Checked = objIT.typeTranmission.typeOfTransmission.multiplex.strFeatureValue == NFPAPageHelper.strTrue;
                chkDigital.Checked = objIT.typeTranmission.typeOfTransmission.digital.strFeatureValue == NFPAPageHelper.strTrue;
                chkReversePriority.Checked = objIT.typeTranmission.typeOfTransmission.reversePriority.strFeatureValue == NFPAPageHelper.strTrue;
                chkRF.Checked = objIT.typeTranmission.typeOfTransmission.rf.strFeatureValue == NFPAPageHelper.strTrue;
                txtOtherTypeTransmission.Text = objIT.typeTranmission.typeOfTransmission.otherTypeTransmission.strFeatureValue;
                txtControlUnitManufacturer.Text = objIT.typeTranmission.controlUnitManufacturer.strFeatureValue;
                txtModelNo.Text = objIT.typeTranmission.modelNo.strFeatureValue;
                txtSoftwareRev.Text = objIT.typeTranmission.softwareRev.strFeatureValue;
                txtNumCircuits.Text = objIT.typeTranmission.numOfCircuits.strFeatureValue;
                txtCircuitStyles.Text = objIT.typeTranmission.circuitStyles.strFeatureValue;
                NFPAPageHelper.setDate(dtLastDateSystemHadServicePerformed, objIT.typeTranmission.lastDateSystemServicePerformed.strFeatureValue);
                NFPAPageHelper.setDate(dtLastDateSoftwareConfigured, objIT.typeTranmission.lastDateConfigurationRevised.strFeatureValue);
            }
            catch (Exception)
            {
            }
            finally
            {
                // Cleared in finally so that a throw partway through, which leaves the later
                // controls with their previous values, still lets user edits reach the model.
                bIsFilling = false;
            }
        }

        /// <summary>
        /// Copies every check box and text box in one pass, so any single change rewrites all of
        /// them. The two dates are not written here but by their own ValueChanged handlers.
        /// </summary>
        private void writeControls(InspectionTesting objIT)
        {
            // Check boxes are stored as the strTrue or strFalse strings, the same pair that
            // fillControls compares against.
            objIT.typeTranmission.typeOfTransmission.mcCulloh.strFeatureValue = chkMcCulloh.Checked ? NFPAPageHelper.strTrue : NFPAPageHelper.strFalse;
            objIT.typeTranmission.typeOfTransmission.multiplex.strFeatureValue = chkMultiplex.Checked ? NFPAPageHelper.strTrue : NFPAPageHelper.strFalse;
            objIT.typeTranmission.typeOfTransmission.digital.strFeatureValue = chkDigital.Checked ? NFPAPageHelper.strTrue : NFPAPageHelper.strFalse;
            objIT.typeTranmission.typeOfTransmission.reversePriority.strFeatureValue = chkReversePriority.Checked ? NFPAPageHelper.strTrue : NFPAPageHelper.strFalse;
            objIT.typeTranmission.typeOfTransmission.rf.strFeatureValue = chkRF.Checked ? NFPAPageHelper.strTrue : NFPAPageHelper.strFalse;
            objIT.typeTranmission.typeOfTransmission.otherTypeTransmission.strFeatureValue = txtOtherTypeTransmission.Text;
            objIT.typeTranmission.controlUnitManufacturer.strFeatureValue = txtControlUnitManufacturer.Text;
            objIT.typeTranmission.modelNo.strFeatureValue = txtModelNo.Text;
            objIT.typeTranmission.softwareRev.strFeatureValue = txtSoftwareRev.Text;
            objIT.typeTranmission.numOfCircuits.strFeatureValue = txtNumCircuits.Text;
            objIT.typeTranmission.circuitStyles.strFeatureValue = txtCircuitStyles.Text;
        }

        /// <summary>
        /// Writes the page back into the FACP shown and marks the configuration changed.
        /// </summary>
        private void control_Changed(object sender, EventArgs e)
        {
            if (bIsFilling)
                return;
            NFPAPageHelper.setDataChanged(bIsAddressable);
            writeControls(getInspectionTesting());
        }

        private void txtNumber_Leave(object sender, EventArgs e)
        {
            // A result of -1 from inputChecker rejects the text: the box is selected again and the
            // model keeps its old value. Any other result commits the change through
            // control_Changed, which still respects bIsFilling.
            if (NFPAPageHelper.inputChecker(((TextBox)sender).Text) == -1)
            {
                ((TextBox)sender).Select();
                return;
            }
            control_Changed(sender, e);
        }

        private void dtLastDateSystemHadServicePerformed_ValueChanged(object sender, EventArgs e)
        {
            if (bIsFilling)
                return;
            NFPAPageHelper.setDataChanged(bIsAddressable);
            // Stores the picker's displayed Text rather than its DateTime Value, so the saved
            // string follows the picker's display format.
            getInspectionTesting().typeTranmission.lastDateSystemServicePerformed.strFeatureValue = dtLastDateSystemHadServicePerformed.Text;
        }

        private void dtLastDateSoftwareConfigured_ValueChanged(object sender, EventArgs e)
        {
            if (bIsFilling)
                return;
            NFPAPageHelper.setDataChanged(bIsAddressable);
            getInspectionTesting().typeTranmission.lastDateConfigurationRevised.strFeatureValue = dtLastDateSoftwareConfigured.Text;
        }

        private void uctrlNFPAITTypeTransmission_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            // Passes the mode flag and one TypeTransmission id from each of five help-id tables;
            // NFPAPageHelper chooses among them.
            NFPAPageHelper.ShowHelp(this, bIsAddressable, (int)HelpIds9200.HelpID.TypeTransmission, (int)HelpIdsES200.HelpID.Type_Transmission, (int)HelpIDs9600.HelpID.TypeTransmission, (int)HelpIDs9050.HelpID.TypeTransmission, (int)HelpIds.HelpID.TypeTransmission);
        }
    }
}
