/*
 * Keeps thirty text boxes in step with a record of completion: six fields (printed name,
 * signature, organization, title, date, phone) for each of five certifying parties.
 * fillControlsAddr or fillControlsConv first sets bIsAddressable, then fillControls copies the
 * record into the boxes while bIsFilling is raised. When control_Changed is raised, it marks the
 * data changed and copies every box back into the record picked by getRecordOfCompletion. A fill
 * call should come before any edit so the flag points the write at the right panel model. Help
 * requests go to NFPAPageHelper.ShowHelp with this page's topic id from five help tables.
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
    /// Record of completion page: certifications and approvals.
    /// </summary>
    public partial class uctrlNFPACertificationApprovals : UserControl
    {
        /// <summary>
        /// True while the page shows SystemInformation.objFacp, false for
        /// PanelConfigutaion.udtFACPForDataPopulation.
        /// </summary>
        private bool bIsAddressable = true;

        /// <summary>
        /// Raised only while fillControls runs, so that setting Text during a load is not written
        /// back and does not mark the configuration changed.
        /// </summary>
        private bool bIsFilling = false;

        public uctrlNFPACertificationApprovals()
        {
            // Builds the designer controls; every text box used by the fill and write methods
            // exists only after this call.
            InitializeComponent();
        }

        public void ResolutionHelper(Font font, SizeF size)
        {
            // Scaling goes to the shared page helper with only the size; the font argument is not
            // passed on.
            NFPAPageHelper.ResolutionHelper(this, size);
        }

        public void fillControlsAddr(ref Honeywell.Zenvefen.PKPlus.Panel.FACP objFacp)
        {
            // Set before filling, so later edits are written to SystemInformation.objFacp rather
            // than the conventional panel data.
            bIsAddressable = true;
            // The ref parameter is only read here; the caller's reference is never reassigned.
            fillControls(objFacp.recordOfCompletion);
        }

        public void fillControlsConv(ref FACP objFacp)
        {
            // Here FACP resolves to the PKPackage.Panel type, not the addressable PKPlus one, and
            // the false flag sends later edits to PanelConfigutaion.udtFACPForDataPopulation.
            bIsAddressable = false;
            fillControls(objFacp.recordOfCompletion);
        }

        /// <summary>
        /// Picks the write target from bIsAddressable alone; it reads the global instances, not the
        /// object that was passed to the last fill call.
        /// </summary>
        private RecordOfCompletion getRecordOfCompletion()
        {
            if (bIsAddressable)
                return SystemInformation.objFacp.recordOfCompletion;
            return PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion;
        }

        private void fillControls(RecordOfCompletion objROC)
        {
            // Raised before the first Text assignment, because each assignment may raise change
            // events that control_Changed would otherwise act on.
            bIsFilling = true;
            try
            {
                // Each party's sub-record feeds six boxes in a fixed order; writeControls uses the
                // same box-to-field pairing, so a new field has to be added in both places.
                txtPrintedNameCertApprovalsSysInstllnContractor.Text = objROC.certificationSysInstllnContractor.namePrinted.strFeatureValue;
                txtSignedCertApprovalsSysInstllnContractor.Text = objROC.certificationSysInstllnContractor.signature.strFeatureValue;
                txtOrganizationCertApprovalsSysInstllnContractor.Text = objROC.certificationSysInstllnContractor.organization.strFeatureValue;
                txtTitleCertApprovalsSysInstllnContractor.Text = objROC.certificationSysInstllnContractor.title.strFeatureValue;
                txtDateCertApprovalsSysInstllnContractor.Text = objROC.certificationSysInstllnContractor.date.strFeatureValue;
                txtPhoneCertApprovalsSysInstllnContractor.Text = objROC.certificationSysInstllnContractor.phone.strFeatureValue;
                txtPrintedNameCertApprovalsSysServiceContractor.Text = objROC.certificationSysServiceContractor.namePrinted.strFeatureValue;
                txtSignedCertApprovalsSysServiceContractor.Text = objROC.certificationSysServiceContractor.signature.strFeatureValue;
                txtOrganizationCertApprovalsSysServiceContractor.Text = objROC.certificationSysServiceContractor.organization.strFeatureValue;
                txtTitleCertApprovalsSysServiceContractor.Text = objROC.certificationSysServiceContractor.title.strFeatureValue;
                txtDateCertApprovalsSysServiceContractor.Text = objROC.certificationSysServiceContractor.date.strFeatureValue;
                txtPhoneCertApprovalsSysServiceContractor.Text = objROC.certificationSysServiceContractor.phone.strFeatureValue;
                txtPrintedNameCertApprovalsCentralStation.Text = objROC.certificationCentralStation.namePrinted.strFeatureValue;
                txtSignedCertApprovalsCentralStation.Text = objROC.certificationCentralStation.signature.strFeatureValue;
                txtOrganizationCertApprovalsCentralStation.Text = objROC.certificationCentralStation.organization.strFeatureValue;
                txtTitleCertApprovalsCentralStation.Text = objROC.certificationCentralStation.title.strFeatureValue;
                txtDateCertApprovalsCentralStation.Text = objROC.certificationCentralStation.date.strFeatureValue;
                txtPhoneCertApprovalsCentralStation.Text = objROC.certificationCentralStation.phone.strFeatureValue;
                txtPrintedNameCertApprovalPropertyRepresentative.Text = objROC.certificationPropertyRepresentative.namePrinted.strFeatureValue;
                txtSignedCertApprovalPropertyRepresentative.Text = objROC.certificationPropertyRepresentative.signature.strFeatureValue;
                txtOrganizationCertApprovalPropertyRepresentative.Text = objROC.certificationPropertyRepresentative.organization.strFeatureValue;
                txtTitleCertApprovalPropertyRepresentative.Text = objROC.certificationPropertyRepresentative.title.strFeatureValue;
                txtDateCertApprovalPropertyRepresentative.Text = objROC.certificationPropertyRepresentative.date.strFeatureValue;
                txtPhoneCertApprovalPropertyRepresentative.Text = objROC.certificationPropertyRepresentative.phone.strFeatureValue;
                txtPrintedNameCertApprovalsAHJ.Text = objROC.certificationAHJ.namePrinted.strFeatureValue;
                txtSignedCertApprovalsAHJ.Text = objROC.certificationAHJ.signature.strFeatureValue;
                txtOrganizationCertApprovalsAHJ.Text = objROC.certificationAHJ.organization.strFeatureValue;
                txtTitleCertApprovalsAHJ.Text = objROC.certificationAHJ.title.strFeatureValue;
                txtDateCertApprovalsAHJ.Text = objROC.certificationAHJ.date.strFeatureValue;
                txtPhoneCertApprovalsAHJ.Text = objROC.certificationAHJ.phone.strFeatureValue;
            }
            catch (Exception)
            {
            }
            finally
            {
                // Cleared in finally, so the guard drops even when a nested record is missing and
                // the catch swallows the exception. If that happens, boxes filled before the
                // failure show the new record and the rest keep their old text, with no error
                // reported.
                bIsFilling = false;
            }
        }

        /// <summary>
        /// Copies all thirty boxes on every change, not just the one that was edited. A missing
        /// party record throws here, because there is no try block, and the exception goes back to
        /// whoever raised the change event.
        /// </summary>
        private void writeControls(RecordOfCompletion objROC)
        {
            objROC.certificationSysInstllnContractor.namePrinted.strFeatureValue = txtPrintedNameCertApprovalsSysInstllnContractor.Text;
            objROC.certificationSysInstllnContractor.signature.strFeatureValue = txtSignedCertApprovalsSysInstllnContractor.Text;
            objROC.certificationSysInstllnContractor.organization.strFeatureValue = txtOrganizationCertApprovalsSysInstllnContractor.Text;
            objROC.certificationSysInstllnContractor.title.strFeatureValue = txtTitleCertApprovalsSysInstllnContractor.Text;
            objROC.certificationSysInstllnContractor.date.strFeatureValue = txtDateCertApprovalsSysInstllnContractor.Text;
            objROC.certificationSysInstllnContractor.phone.strFeatureValue = txtPhoneCertApprovalsSysInstllnContractor.Text;
            objROC.certificationSysServiceContractor.namePrinted.strFeatureValue = txtPrintedNameCertApprovalsSysServiceContractor.Text;
            objROC.certificationSysServiceContractor.signature.strFeatureValue = txtSignedCertApprovalsSysServiceContractor.Text;
            objROC.certificationSysServiceContractor.organization.strFeatureValue = txtOrganizationCertApprovalsSysServiceContractor.Text;
            objROC.certificationSysServiceContractor.title.strFeatureValue = txtTitleCertApprovalsSysServiceContractor.Text;
            objROC.certificationSysServiceContractor.date.strFeatureValue = txtDateCertApprovalsSysServiceContractor.Text;
            objROC.certificationSysServiceContractor.phone.strFeatureValue = txtPhoneCertApprovalsSysServiceContractor.Text;
            objROC.certificationCentralStation.namePrinted.strFeatureValue = txtPrintedNameCertApprovalsCentralStation.Text;
            objROC.certificationCentralStation.signature.strFeatureValue = txtSignedCertApprovalsCentralStation.Text;
            objROC.certificationCentralStation.organization.strFeatureValue = txtOrganizationCertApprovalsCentralStation.Text;
            objROC.certificationCentralStation.title.strFeatureValue = txtTitleCertApprovalsCentralStation.Text;
            objROC.certificationCentralStation.date.strFeatureValue = txtDateCertApprovalsCentralStation.Text;
            objROC.certificationCentralStation.phone.strFeatureValue = txtPhoneCertApprovalsCentralStation.Text;
            objROC.certificationPropertyRepresentative.namePrinted.strFeatureValue = txtPrintedNameCertApprovalPropertyRepresentative.Text;
            objROC.certificationPropertyRepresentative.signature.strFeatureValue = txtSignedCertApprovalPropertyRepresentative.Text;
            objROC.certificationPropertyRepresentative.organization.strFeatureValue = txtOrganizationCertApprovalPropertyRepresentative.Text;
            objROC.certificationPropertyRepresentative.title.strFeatureValue = txtTitleCertApprovalPropertyRepresentative.Text;
            objROC.certificationPropertyRepresentative.date.strFeatureValue = txtDateCertApprovalPropertyRepresentative.Text;
            objROC.certificationPropertyRepresentative.phone.strFeatureValue = txtPhoneCertApprovalPropertyRepresentative.Text;
            objROC.certificationAHJ.namePrinted.strFeatureValue = txtPrintedNameCertApprovalsAHJ.Text;
            objROC.certificationAHJ.signature.strFeatureValue = txtSignedCertApprovalsAHJ.Text;
            objROC.certificationAHJ.organization.strFeatureValue = txtOrganizationCertApprovalsAHJ.Text;
            objROC.certificationAHJ.title.strFeatureValue = txtTitleCertApprovalsAHJ.Text;
            objROC.certificationAHJ.date.strFeatureValue = txtDateCertApprovalsAHJ.Text;
            objROC.certificationAHJ.phone.strFeatureValue = txtPhoneCertApprovalsAHJ.Text;
        }

        /// <summary>
        /// Writes the page back into the FACP shown and marks the configuration changed.
        /// </summary>
        private void control_Changed(object sender, EventArgs e)
        {
            // Ignores the events raised by fillControls itself; otherwise loading a record would
            // flag the configuration as modified.
            if (bIsFilling)
                return;
            // The flag decides which configuration is marked dirty. This happens before the write,
            // so the mark is set even if writeControls throws.
            NFPAPageHelper.setDataChanged(bIsAddressable);
            // For example, after fillControlsConv, editing the AHJ phone box stores its text,
            // together with the other twenty-nine values, in
            // udtFACPForDataPopulation.recordOfCompletion.
            writeControls(getRecordOfCompletion());
        }

        private void uctrlNFPACertificationApprovals_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            // Passes one topic id per panel family along with the flag; which id is shown is
            // decided inside NFPAPageHelper.ShowHelp.
            NFPAPageHelper.ShowHelp(this, bIsAddressable, (int)HelpIds9200.HelpID.CertificationsandApprovals, (int)HelpIdsES200.HelpID.Certifications_and_Approvals, (int)HelpIDs9600.HelpID.CertificationsandApprovals, (int)HelpIDs9050.HelpID.CertificationsandApprovals, (int)HelpIds.HelpID.CertificationsandApprovals);
        }
    }
}
