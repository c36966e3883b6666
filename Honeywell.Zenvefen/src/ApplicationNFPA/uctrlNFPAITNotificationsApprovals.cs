/*
 * Binds the inspection-and-testing restoration and sign-off fields of a FACP model to this page's
 * check box, text boxes and date controls. A fill method records which panel kind is shown, then
 * copies the model into the controls while change events are muted. Later edits go to the object
 * that getInspectionTesting picks from the flag, which is a shared static FACP and not the
 * argument given to the fill call. Each edit first marks the configuration changed and then writes
 * back. Text fields and the check box share one handler, while each date control has its own.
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
    /// Inspection and testing page: system restored to normal operation and the sign-off of inspector and owner.
    /// </summary>
    public partial class uctrlNFPAITNotificationsApprovals : UserControl
    {
        /// <summary>
        /// True while the page shows SystemInformation.objFacp, false for
        /// PanelConfigutaion.udtFACPForDataPopulation.
        /// </summary>
        private bool bIsAddressable = true;

        /// <summary>
        /// Set while fillControls loads values, because assigning Checked or Text raises the change
        /// events; without it, loading a page would mark data changed and write partly filled
        /// controls back into the model.
        /// </summary>
        private bool bIsFilling = false;

        public uctrlNFPAITNotificationsApprovals()
        {
            InitializeComponent();
        }

        public void ResolutionHelper(Font font, SizeF size)
        {
            NFPAPageHelper.ResolutionHelper(this, size);
        }

        /// <summary>
        /// The ref argument is only read here; later writes go to SystemInformation.objFacp through
        /// getInspectionTesting.
        /// </summary>
        public void fillControlsAddr(ref Honeywell.Zenvefen.PKPlus.Panel.FACP objFacp)
        {
            bIsAddressable = true;
            fillControls(objFacp.inspectionTesting);
        }

        public void fillControlsConv(ref FACP objFacp)
        {
            bIsAddressable = false;
            fillControls(objFacp.inspectionTesting);
        }

        /// <summary>
        /// Chooses the write-back target from bIsAddressable, so a fill method must run before any
        /// edit for the right FACP to receive it.
        /// </summary>
        private InspectionTesting getInspectionTesting()
        {
            if (bIsAddressable)
                return SystemInformation.objFacp.inspectionTesting;
            return PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting;
        }

        /// <summary>
        /// Any exception stops the copy at the failing field, and later controls keep their
        /// previous values. The finally block still clears bIsFilling so that edits are recorded
        /// again.
        /// </summary>
        private void fillControls(InspectionTesting objIT)
        {
            bIsFilling = true;
            try
            {
                // Only an exact match with NFPAPageHelper.strTrue checks the box; empty or any
                // other text leaves it unchecked.
                chkSystemRestored.Checked = objIT.systenmNotFunctionCorrectly.systemRestoredToNormalOperation.strFeatureValue == NFPAPageHelper.strTrue;
                NFPAPageHelper.setDate(dtDate, objIT.systenmNotFunctionCorrectly.date.strFeatureValue);
                txtTimeRestored.Text = objIT.systenmNotFunctionCorrectly.time.strFeatureValue;
                txtNameInspector.Text = objIT.detailsOfInspector.nameOfPersonnel.strFeatureValue;
                txtSignatureInspector.Text = objIT.detailsOfInspector.signature.strFeatureValue;
                NFPAPageHelper.setDate(dtDateApprovals, objIT.detailsOfInspector.date.strFeatureValue);
                txtTimeInspector.Text = objIT.detailsOfInspector.time.strFeatureValue;
                txtNameOwner.Text = objIT.detailsOfOwner.nameOfPersonnel.strFeatureValue;
                txtSignatureOwner.Text = objIT.detailsOfOwner.signature.strFeatureValue;
                NFPAPageHelper.setDate(dtDateApprovalsOwner, objIT.detailsOfOwner.date.strFeatureValue);
                txtTimeOwner.Text = objIT.detailsOfOwner.time.strFeatureValue;
            }
            catch (Exception)
            {
            }
            finally
            {
                bIsFilling = false;
            }
        }

        /// <summary>
        /// Rewrites every text and check-box field on each edit, whichever control changed. Dates
        /// are left out because their own handlers store them.
        /// </summary>
        private void writeControls(InspectionTesting objIT)
        {
            objIT.systenmNotFunctionCorrectly.systemRestoredToNormalOperation.strFeatureValue = chkSystemRestored.Checked ? NFPAPageHelper.strTrue : NFPAPageHelper.strFalse;
            objIT.systenmNotFunctionCorrectly.time.strFeatureValue = txtTimeRestored.Text;
            objIT.detailsOfInspector.nameOfPersonnel.strFeatureValue = txtNameInspector.Text;
            objIT.detailsOfInspector.signature.strFeatureValue = txtSignatureInspector.Text;
            objIT.detailsOfInspector.time.strFeatureValue = txtTimeInspector.Text;
            objIT.detailsOfOwner.nameOfPersonnel.strFeatureValue = txtNameOwner.Text;
            objIT.detailsOfOwner.signature.strFeatureValue = txtSignatureOwner.Text;
            objIT.detailsOfOwner.time.strFeatureValue = txtTimeOwner.Text;
        }

        /// <summary>
        /// Writes the page back into the FACP shown and marks the configuration changed.
        /// </summary>
        private void control_Changed(object sender, EventArgs e)
        {
            if (bIsFilling)
                return;
            // Marks the data changed for the current panel kind before the write, so even the
            // first keystroke is recorded.
            NFPAPageHelper.setDataChanged(bIsAddressable);
            writeControls(getInspectionTesting());
        }

        private void dtDate_ValueChanged(object sender, EventArgs e)
        {
            if (bIsFilling)
                return;
            NFPAPageHelper.setDataChanged(bIsAddressable);
            // Stores the date control's displayed Text, so the saved string follows that control's
            // format rather than a fixed one.
            getInspectionTesting().systenmNotFunctionCorrectly.date.strFeatureValue = dtDate.Text;
        }

        private void dtDateApprovals_ValueChanged(object sender, EventArgs e)
        {
            if (bIsFilling)
                return;
            NFPAPageHelper.setDataChanged(bIsAddressable);
            getInspectionTesting().detailsOfInspector.date.strFeatureValue = dtDateApprovals.Text;
        }

        private void dtDateApprovalsOwner_ValueChanged(object sender, EventArgs e)
        {
            if (bIsFilling)
                return;
            NFPAPageHelper.setDataChanged(bIsAddressable);
            getInspectionTesting().detailsOfOwner.date.strFeatureValue = dtDateApprovalsOwner.Text;
        }

        private void uctrlNFPAITNotificationsApprovals_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            // Passes the addressable flag and this page's entry from each of five help-ID enums to
            // NFPAPageHelper.ShowHelp.
            NFPAPageHelper.ShowHelp(this, bIsAddressable, (int)HelpIds9200.HelpID.NotificationandApprovals, (int)HelpIdsES200.HelpID.Notifications_and_Approvals, (int)HelpIDs9600.HelpID.NotificationandApprovals, (int)HelpIDs9050.HelpID.NotificationandApprovals, (int)HelpIds.HelpID.NotificationandApprovals);
        }
    }
}
