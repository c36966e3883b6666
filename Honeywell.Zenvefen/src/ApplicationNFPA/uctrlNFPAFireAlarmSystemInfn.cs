/*
 * Mirrors the contractor, service organization, testing contract and record-location fields of a
 * record of completion into a page of text boxes and one date picker, and writes user edits back.
 * A caller picks the panel family with fillControlsAddr or fillControlsConv, which sets
 * bIsAddressable and then loads the controls with bIsFilling raised. After that, each text edit
 * runs control_Changed, which marks the data changed and copies every text box into the record
 * chosen by getRecordOfCompletion. The date picker has its own handler that stores only the
 * effective date. Help requests are forwarded to NFPAPageHelper with the same flag.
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
    /// Record of completion page: installation and service contractors, testing contract and record locations.
    /// </summary>
    public partial class uctrlNFPAFireAlarmSystemInfn : UserControl
    {
        /// <summary>
        /// True while the page shows SystemInformation.objFacp, false for
        /// PanelConfigutaion.udtFACPForDataPopulation.
        /// </summary>
        private bool bIsAddressable = true;

        /// <summary>
        /// Raised by fillControls while it sets control values from code, so the TextChanged and
        /// ValueChanged handlers don't treat the load as a user edit, mark the data changed or
        /// write back.
        /// </summary>
        private bool bIsFilling = false;

        public uctrlNFPAFireAlarmSystemInfn()
        {
            InitializeComponent();
        }

        public void ResolutionHelper(Font font, SizeF size)
        {
            // Only the size is passed on; the font argument is not used here.
            NFPAPageHelper.ResolutionHelper(this, size);
        }

        /// <summary>
        /// Sets the flag before filling, so later edits on this page go to
        /// SystemInformation.objFacp; objFacp itself is only read here.
        /// </summary>
        public void fillControlsAddr(ref Honeywell.Zenvefen.PKPlus.Panel.FACP objFacp)
        {
            bIsAddressable = true;
            fillControls(objFacp.recordOfCompletion);
        }

        /// <summary>
        /// Clears the flag, so later edits go to PanelConfigutaion.udtFACPForDataPopulation rather
        /// than necessarily to the objFacp that was read.
        /// </summary>
        public void fillControlsConv(ref FACP objFacp)
        {
            bIsAddressable = false;
            fillControls(objFacp.recordOfCompletion);
        }

        /// <summary>
        /// The target is resolved from the flag and the global objects on each call, not from the
        /// record that was loaded. Edits therefore land in whichever FACP that global holds at the
        /// time of the edit.
        /// </summary>
        private RecordOfCompletion getRecordOfCompletion()
        {
            if (bIsAddressable)
                return SystemInformation.objFacp.recordOfCompletion;
            return PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion;
        }

        private void fillControls(RecordOfCompletion objROC)
        {
            bIsFilling = true;
            // If any member access throws, the empty catch ends the fill at that field. The
            // remaining controls keep their earlier values, and finally still clears bIsFilling so
            // later edits are handled.
            try
            {
                txtNameInstallationContractor.Text = objROC.facpContractorInfn.nameContractor.strFeatureValue;
                txtAddressInstallationContractor.Text = objROC.facpContractorInfn.addressContractor.strFeatureValue;
                txtPhoneInstallationContractor.Text = objROC.facpContractorInfn.phoneContractor.strFeatureValue;
                txtFaxInstallationContractor.Text = objROC.facpContractorInfn.faxContractor.strFeatureValue;
                txtEmailInstallationContractor.Text = objROC.facpContractorInfn.emailContractor.strFeatureValue;
                txtNameServiceOrganization.Text = objROC.facpContractorInfn.nameServiceorg.strFeatureValue;
                txtAddressServiceOrganization.Text = objROC.facpContractorInfn.addressServiceorg.strFeatureValue;
                txtPhoneServiceOrganization.Text = objROC.facpContractorInfn.phoneServiceorg.strFeatureValue;
                txtFaxServiceOrganization.Text = objROC.facpContractorInfn.faxServiceorg.strFeatureValue;
                txtEmailServiceOrganization.Text = objROC.facpContractorInfn.emailServiceorg.strFeatureValue;
                txtContractCompany.Text = objROC.facpContractorInfn.contractCompany.strFeatureValue;
                txtAddressContractCompany.Text = objROC.facpContractorInfn.addrContractCompany.strFeatureValue;
                txtPhoneContractCompany.Text = objROC.facpContractorInfn.phoneContractCompany.strFeatureValue;
                txtFaxContractCompany.Text = objROC.facpContractorInfn.faxContractCompany.strFeatureValue;
                txtEmailContractCompany.Text = objROC.facpContractorInfn.emailContractCompany.strFeatureValue;
                // The date goes through NFPAPageHelper.setDate rather than a Text assignment; its
                // ValueChanged event is suppressed by bIsFilling in the same way as the text
                // boxes.
                NFPAPageHelper.setDate(dtContractforTestInspectionEffectDate, objROC.facpContractorInfn.contractEffectdate.strFeatureValue);
                txtroutineInspections.Text = objROC.facpContractorInfn.contractFrequencyInspection.strFeatureValue;
                txtContractNumber.Text = objROC.facpContractorInfn.contractNumber.strFeatureValue;
                txtContractExpires.Text = objROC.facpContractorInfn.contractExpires.strFeatureValue;
                txtLocationSystemOperationManuals.Text = objROC.facpContractorInfn.locationManuals.strFeatureValue;
                txtLocationAsBuiltDrawings.Text = objROC.facpContractorInfn.locationDrawings.strFeatureValue;
                txtLocationHistoricalReports.Text = objROC.facpContractorInfn.locationTestReports.strFeatureValue;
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
        /// Copies all 21 text boxes on each call, so a single keystroke in any box rewrites every
        /// text field. The effective date is left out because
        /// dtContractforTestInspectionEffectDate_ValueChanged stores it separately.
        /// </summary>
        private void writeControls(RecordOfCompletion objROC)
        {
            objROC.facpContractorInfn.nameContractor.strFeatureValue = txtNameInstallationContractor.Text;
            objROC.facpContractorInfn.addressContractor.strFeatureValue = txtAddressInstallationContractor.Text;
            objROC.facpContractorInfn.phoneContractor.strFeatureValue = txtPhoneInstallationContractor.Text;
            objROC.facpContractorInfn.faxContractor.strFeatureValue = txtFaxInstallationContractor.Text;
            objROC.facpContractorInfn.emailContractor.strFeatureValue = txtEmailInstallationContractor.Text;
            objROC.facpContractorInfn.nameServiceorg.strFeatureValue = txtNameServiceOrganization.Text;
            objROC.facpContractorInfn.addressServiceorg.strFeatureValue = txtAddressServiceOrganization.Text;
            objROC.facpContractorInfn.phoneServiceorg.strFeatureValue = txtPhoneServiceOrganization.Text;
            objROC.facpContractorInfn.faxServiceorg.strFeatureValue = txtFaxServiceOrganization.Text;
            objROC.facpContractorInfn.emailServiceorg.strFeatureValue = txtEmailServiceOrganization.Text;
            objROC.facpContractorInfn.contractCompany.strFeatureValue = txtContractCompany.Text;
            objROC.facpContractorInfn.addrContractCompany.strFeatureValue = txtAddressContractCompany.Text;
            objROC.facpContractorInfn.phoneContractCompany.strFeatureValue = txtPhoneContractCompany.Text;
            objROC.facpContractorInfn.faxContractCompany.strFeatureValue = txtFaxContractCompany.Text;
            objROC.facpContractorInfn.emailContractCompany.strFeatureValue = txtEmailContractCompany.Text;
            objROC.facpContractorInfn.contractFrequencyInspection.strFeatureValue = txtroutineInspections.Text;
            objROC.facpContractorInfn.contractNumber.strFeatureValue = txtContractNumber.Text;
            objROC.facpContractorInfn.contractExpires.strFeatureValue = txtContractExpires.Text;
            objROC.facpContractorInfn.locationManuals.strFeatureValue = txtLocationSystemOperationManuals.Text;
            objROC.facpContractorInfn.locationDrawings.strFeatureValue = txtLocationAsBuiltDrawings.Text;
            objROC.facpContractorInfn.locationTestReports.strFeatureValue = txtLocationHistoricalReports.Text;
        }

        /// <summary>
        /// Writes the page back into the FACP shown and marks the configuration changed.
        /// </summary>
        private void control_Changed(object sender, EventArgs e)
        {
            if (bIsFilling)
                return;
            // Marks the data changed for the panel family given by the flag, then writes the whole
            // page into that family's record.
            NFPAPageHelper.setDataChanged(bIsAddressable);
            writeControls(getRecordOfCompletion());
        }

        private void dtContractforTestInspectionEffectDate_ValueChanged(object sender, EventArgs e)
        {
            if (bIsFilling)
                return;
            NFPAPageHelper.setDataChanged(bIsAddressable);
            // Stores the picker's displayed Text, not its DateTime value. With the designer's
            // Short format, this is the current culture's short date string.
            getRecordOfCompletion().facpContractorInfn.contractEffectdate.strFeatureValue = dtContractforTestInspectionEffectDate.Text;
        }

        private void uctrlNFPAFireAlarmSystemInfn_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            // Passes this page's id from each of five help tables along with the flag;
            // NFPAPageHelper.ShowHelp chooses among them.
            NFPAPageHelper.ShowHelp(this, bIsAddressable, (int)HelpIds9200.HelpID.FireAlarmSystemInformation, (int)HelpIdsES200.HelpID.Fire_Alarm_System_Information, (int)HelpIDs9600.HelpID.FireAlarmSystemInformation, (int)HelpIDs9050.HelpID.FireAlarmSystemInformation, (int)HelpIds.HelpID.FireAlarmSystemInformation);
        }
    }
}
