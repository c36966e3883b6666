/*
 * Binds a record-of-completion page, with its system installation and system operation sections,
 * to the RecordOfCompletion of a panel configuration. fillControlsAddr and fillControlsConv record
 * which kind of panel is shown and copy the model's strings into check boxes and text boxes.
 * control_Changed later writes every control back into the record returned by
 * getRecordOfCompletion, which is a global FACP chosen by bIsAddressable rather than the object
 * passed to the fill call. bIsFilling is the shared guard that keeps the fill pass from triggering
 * write-back.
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
    /// Record of completion page: record of system installation and of system operation.
    /// </summary>
    public partial class uctrlNFPARecordOfSystemInstllnOprn : UserControl
    {
        /// <summary>
        /// True while the page shows SystemInformation.objFacp, false for
        /// PanelConfigutaion.udtFACPForDataPopulation.
        /// </summary>
        private bool bIsAddressable = true;

        /// <summary>
        /// Set only for the duration of fillControls, so control_Changed returns early and
        /// programmatic assignments do not mark data changed or push half-filled controls back into
        /// the model.
        /// </summary>
        private bool bIsFilling = false;

        public uctrlNFPARecordOfSystemInstllnOprn()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Scaling is delegated to NFPAPageHelper with this control and the target size.
        /// </summary>
        public void ResolutionHelper(Font font, SizeF size)
        {
            NFPAPageHelper.ResolutionHelper(this, size);
        }

        public void fillControlsAddr(ref Honeywell.Zenvefen.PKPlus.Panel.FACP objFacp)
        {
            // The flag is set before filling so that later edits write back to
            // SystemInformation.objFacp.
            bIsAddressable = true;
            fillControls(objFacp.recordOfCompletion);
        }

        public void fillControlsConv(ref FACP objFacp)
        {
            // The flag is set before filling so that later edits write back to
            // PanelConfigutaion.udtFACPForDataPopulation.
            bIsAddressable = false;
            fillControls(objFacp.recordOfCompletion);
        }

        private RecordOfCompletion getRecordOfCompletion()
        {
            // The flag is read on every call, so the record written to follows whichever fill
            // method ran last; before any fill it defaults to the addressable store.
            if (bIsAddressable)
                return SystemInformation.objFacp.recordOfCompletion;
            return PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion;
        }

        private void fillControls(RecordOfCompletion objROC)
        {
            // The guard is raised before the first assignment, and the finally block clears it
            // even when an assignment throws.
            bIsFilling = true;
            // Any exception, such as a null sub-record, stops filling at that line without being
            // reported: controls above it show the new values and controls below keep their
            // previous contents.
            try
            {
                // A box is checked only when the stored string equals NFPAPageHelper.strTrue
                // exactly, so null, empty or any other text leaves it unchecked.
                chkNFPA72RecordSysInstlln.Checked = objROC.recordOfSysInstallation.nfpaCompliant.complianceNFPA72.strFeatureValue == NFPAPageHelper.strTrue;
                chkNFPA70RecordSysInstlln.Checked = objROC.recordOfSysInstallation.nfpaCompliant.complianceNFPA70.strFeatureValue == NFPAPageHelper.strTrue;
                chkManufacturersRecordSysInstlln.Checked = objROC.recordOfSysInstallation.nfpaCompliant.manufacturerPulishedInstruction.strFeatureValue == NFPAPageHelper.strTrue;
                txtOtherRecordOfSystemInstlln.Text = objROC.recordOfSysInstallation.nfpaCompliant.otherCompliant.strFeatureValue;
                // The Other box has no field of its own and is derived from the text. For example,
                // "" gives unchecked and "local code" gives checked.
                chkOtherRecordOfSystemInstlln.Checked = !string.IsNullOrEmpty(objROC.recordOfSysInstallation.nfpaCompliant.otherCompliant.strFeatureValue);
                txtSystemDeviation.Text = objROC.recordOfSysInstallation.sysDeviation.strFeatureValue;
                txtPrintedNameRecordSysInstlln.Text = objROC.recordOfSysInstallation.infnSignOrganizationDate.namePrinted.strFeatureValue;
                txtSignedRecordSysInstlln.Text = objROC.recordOfSysInstallation.infnSignOrganizationDate.signature.strFeatureValue;
                txtOrganizationRecordSysInstlln.Text = objROC.recordOfSysInstallation.infnSignOrganizationDate.organization.strFeatureValue;
                txtTitleRecordSysInstlln.Text = objROC.recordOfSysInstallation.infnSignOrganizationDate.title.strFeatureValue;
                txtDateRecordSysInstlln.Text = objROC.recordOfSysInstallation.infnSignOrganizationDate.date.strFeatureValue;
                txtPhoneRecordSysInstlln.Text = objROC.recordOfSysInstallation.infnSignOrganizationDate.phone.strFeatureValue;
                chkNFPA72RecordOfSysOperation.Checked = objROC.recordOfSysOperation.nfpaCompliant.complianceNFPA72.strFeatureValue == NFPAPageHelper.strTrue;
                chkNFPA70RecordOfSysOperation.Checked = objROC.recordOfSysOperation.nfpaCompliant.complianceNFPA70.strFeatureValue == NFPAPageHelper.strTrue;
                chkManufacturerRecordOfSysOpn.Checked = objROC.recordOfSysOperation.nfpaCompliant.manufacturerPulishedInstruction.strFeatureValue == NFPAPageHelper.strTrue;
                txtOtherRecordOfSysOperation.Text = objROC.recordOfSysOperation.nfpaCompliant.otherCompliant.strFeatureValue;
                // The same derivation as the installation section applies, so the operation Other
                // box also reflects only whether text is stored.
                chkOtherRecordOfSysOperation.Checked = !string.IsNullOrEmpty(objROC.recordOfSysOperation.nfpaCompliant.otherCompliant.strFeatureValue);
                chkDocumentationITAttached.Checked = objROC.recordOfSysOperation.documentationITAttached.strFeatureValue == NFPAPageHelper.strTrue;
                txtPrintedNameRecordOfSysOperation.Text = objROC.recordOfSysOperation.infnSignOrganizationDate.namePrinted.strFeatureValue;
                txtSignedRecordOfSysOperation.Text = objROC.recordOfSysOperation.infnSignOrganizationDate.signature.strFeatureValue;
                txtOrganizationRecordOfSysOperation.Text = objROC.recordOfSysOperation.infnSignOrganizationDate.organization.strFeatureValue;
                txtTitleRecordOfSysOperation.Text = objROC.recordOfSysOperation.infnSignOrganizationDate.title.strFeatureValue;
                txtDateRecordOfSysOperation.Text = objROC.recordOfSysOperation.infnSignOrganizationDate.date.strFeatureValue;
                txtPhoneRecordOfSysOperation.Text = objROC.recordOfSysOperation.infnSignOrganizationDate.phone.strFeatureValue;
            }
            catch (Exception)
            {
            }
            finally
            {
                bIsFilling = false;
            }
        }

        private void writeControls(RecordOfCompletion objROC)
        {
            // Each check box is written as strTrue or strFalse, so after a write-back these fields
            // are never left empty.
            objROC.recordOfSysInstallation.nfpaCompliant.complianceNFPA72.strFeatureValue = chkNFPA72RecordSysInstlln.Checked ? NFPAPageHelper.strTrue : NFPAPageHelper.strFalse;
            objROC.recordOfSysInstallation.nfpaCompliant.complianceNFPA70.strFeatureValue = chkNFPA70RecordSysInstlln.Checked ? NFPAPageHelper.strTrue : NFPAPageHelper.strFalse;
            objROC.recordOfSysInstallation.nfpaCompliant.manufacturerPulishedInstruction.strFeatureValue = chkManufacturersRecordSysInstlln.Checked ? NFPAPageHelper.strTrue : NFPAPageHelper.strFalse;
            // An unchecked Other box clears its text before the copy, so the model stores an empty
            // string. fillControls then reads that back as unchecked, keeping the box and text
            // consistent across a round trip.
            if (!chkOtherRecordOfSystemInstlln.Checked)
                txtOtherRecordOfSystemInstlln.Text = "";
            objROC.recordOfSysInstallation.nfpaCompliant.otherCompliant.strFeatureValue = txtOtherRecordOfSystemInstlln.Text;
            // Free-text fields are copied as typed, with no trimming or validation, into the
            // deviation, signature and contact entries.
            objROC.recordOfSysInstallation.sysDeviation.strFeatureValue = txtSystemDeviation.Text;
            objROC.recordOfSysInstallation.infnSignOrganizationDate.namePrinted.strFeatureValue = txtPrintedNameRecordSysInstlln.Text;
            objROC.recordOfSysInstallation.infnSignOrganizationDate.signature.strFeatureValue = txtSignedRecordSysInstlln.Text;
            objROC.recordOfSysInstallation.infnSignOrganizationDate.organization.strFeatureValue = txtOrganizationRecordSysInstlln.Text;
            objROC.recordOfSysInstallation.infnSignOrganizationDate.title.strFeatureValue = txtTitleRecordSysInstlln.Text;
            objROC.recordOfSysInstallation.infnSignOrganizationDate.date.strFeatureValue = txtDateRecordSysInstlln.Text;
            objROC.recordOfSysInstallation.infnSignOrganizationDate.phone.strFeatureValue = txtPhoneRecordSysInstlln.Text;
            objROC.recordOfSysOperation.nfpaCompliant.complianceNFPA72.strFeatureValue = chkNFPA72RecordOfSysOperation.Checked ? NFPAPageHelper.strTrue : NFPAPageHelper.strFalse;
            objROC.recordOfSysOperation.nfpaCompliant.complianceNFPA70.strFeatureValue = chkNFPA70RecordOfSysOperation.Checked ? NFPAPageHelper.strTrue : NFPAPageHelper.strFalse;
            objROC.recordOfSysOperation.nfpaCompliant.manufacturerPulishedInstruction.strFeatureValue = chkManufacturerRecordOfSysOpn.Checked ? NFPAPageHelper.strTrue : NFPAPageHelper.strFalse;
            // The same clearing rule is applied to the operation section's Other text before it is
            // stored.
            if (!chkOtherRecordOfSysOperation.Checked)
                txtOtherRecordOfSysOperation.Text = "";
            objROC.recordOfSysOperation.nfpaCompliant.otherCompliant.strFeatureValue = txtOtherRecordOfSysOperation.Text;
            // Documentation attached uses the same strTrue or strFalse mapping as the compliance
            // boxes.
            objROC.recordOfSysOperation.documentationITAttached.strFeatureValue = chkDocumentationITAttached.Checked ? NFPAPageHelper.strTrue : NFPAPageHelper.strFalse;
            objROC.recordOfSysOperation.infnSignOrganizationDate.namePrinted.strFeatureValue = txtPrintedNameRecordOfSysOperation.Text;
            objROC.recordOfSysOperation.infnSignOrganizationDate.signature.strFeatureValue = txtSignedRecordOfSysOperation.Text;
            objROC.recordOfSysOperation.infnSignOrganizationDate.organization.strFeatureValue = txtOrganizationRecordOfSysOperation.Text;
            objROC.recordOfSysOperation.infnSignOrganizationDate.title.strFeatureValue = txtTitleRecordOfSysOperation.Text;
            objROC.recordOfSysOperation.infnSignOrganizationDate.date.strFeatureValue = txtDateRecordOfSysOperation.Text;
            objROC.recordOfSysOperation.infnSignOrganizationDate.phone.strFeatureValue = txtPhoneRecordOfSysOperation.Text;
        }

        /// <summary>
        /// Writes the page back into the FACP shown and marks the configuration changed.
        /// </summary>
        private void control_Changed(object sender, EventArgs e)
        {
            // Returning here during fillControls prevents each programmatic assignment from
            // rewriting the model while it is still being read.
            if (bIsFilling)
                return;
            // The change flag is set for the store matching bIsAddressable before the data is
            // written.
            NFPAPageHelper.setDataChanged(bIsAddressable);
            // The whole page is written back, not just the control that raised the event, so every
            // field in the record is overwritten from the current control values.
            writeControls(getRecordOfCompletion());
        }

        private void uctrlNFPARecordOfSystemInstllnOprn_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            // The addressable flag and one topic ID from each of five help ID enums are passed on,
            // and NFPAPageHelper.ShowHelp decides which topic to open.
            NFPAPageHelper.ShowHelp(this, bIsAddressable, (int)HelpIds9200.HelpID.Recordofsysteinstallationandsystemoperation, (int)HelpIdsES200.HelpID.Record_of_System_Installation_and_System_Operation, (int)HelpIDs9600.HelpID.Recordofsysteminstallationandsystemoperation, (int)HelpIDs9050.HelpID.Recordofsysteminstallationandsystemoperation, (int)HelpIds.HelpID.Recordofsysteminstallationandsystemoperation);
        }
    }
}
