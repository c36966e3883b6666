/*
 * Shows and edits the general-information part of an inspection-and-testing record for one of two
 * panel objects. fillControlsAddr and fillControlsConv set bIsAddressable and then copy the
 * record's string fields into the page. Edits never go back to the ref argument:
 * getInspectionTesting returns the record on SystemInformation.objFacp or on
 * PanelConfigutaion.udtFACPForDataPopulation, and the change handlers mark data changed and write
 * into that record. bIsFilling keeps the events raised during a fill from writing anything back.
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
    /// Inspection and testing page: general information (date, property, service organization, agencies, frequency).
    /// </summary>
    public partial class uctrlNFPAITGeneralDetails : UserControl
    {
        /// <summary>
        /// True while the page shows SystemInformation.objFacp, false for
        /// PanelConfigutaion.udtFACPForDataPopulation.
        /// </summary>
        private bool bIsAddressable = true;

        /// <summary>
        /// Set for the length of fillControls, so that change events raised by filling the controls
        /// are not treated as user edits.
        /// </summary>
        private bool bIsFilling = false;

        public uctrlNFPAITGeneralDetails()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Scales the page by handing it and size to NFPAPageHelper.ResolutionHelper.
        /// </summary>
        public void ResolutionHelper(Font font, SizeF size)
        {
            NFPAPageHelper.ResolutionHelper(this, size);
        }

        public void fillControlsAddr(ref Honeywell.Zenvefen.PKPlus.Panel.FACP objFacp)
        {
            // The flag is set before filling, so later edits go to SystemInformation.objFacp, the
            // global addressable panel.
            bIsAddressable = true;
            fillControls(objFacp.inspectionTesting);
        }

        public void fillControlsConv(ref FACP objFacp)
        {
            // With the flag false, later edits go to PanelConfigutaion.udtFACPForDataPopulation.
            bIsAddressable = false;
            fillControls(objFacp.inspectionTesting);
        }

        private InspectionTesting getInspectionTesting()
        {
            if (bIsAddressable)
                return SystemInformation.objFacp.inspectionTesting;
            return PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting;
        }

        private void fillControls(InspectionTesting objIT)
        {
            // Raised before the first assignment, because setting Text or Checked fires the
            // handlers that would otherwise write half-filled values back.
            bIsFilling = true;
            // If any lookup throws, the exception is swallowed and the controls after it keep
            // their previous values.
            try
            {
                NFPAPageHelper.setDate(dtDateInspectionTestingGeneralInformation, objIT.date.strFeatureValue);
                NFPAPageHelper.setDate(dtTimeInpectionTestingGeneralInfn, objIT.time.strFeatureValue);
                txtNamePropertyNameUser.Text = objIT.propertyNameUser.name.strFeatureValue;
                txtAddressPropertyNameUser.Text = objIT.propertyNameUser.address.strFeatureValue;
                txtOwnerContactPropertyNameUser.Text = objIT.propertyNameUser.ownerContact.strFeatureValue;
                txtTelephonePropertyNameUser.Text = objIT.propertyNameUser.telephone.strFeatureValue;
                txtNameServiceOrgn.Text = objIT.serviceOrganization.name.strFeatureValue;
                txtAddressServiceOrgn.Text = objIT.serviceOrganization.address.strFeatureValue;
                txtRepresentativeServiceOrgn.Text = objIT.serviceOrganization.representative.strFeatureValue;
                txtLicenceNoServiceOrgn.Text = objIT.serviceOrganization.licenceNo.strFeatureValue;
                txtTelephoneServiceOrgn.Text = objIT.serviceOrganization.telephone.strFeatureValue;
                txtContactApprovingAgency.Text = objIT.approvingAgency.contact.strFeatureValue;
                txtTelephoneApprovingAgency.Text = objIT.approvingAgency.telephone.strFeatureValue;
                txtContactMonitoringEntity.Text = objIT.monitoringEntity.contact.strFeatureValue;
                txtTelephoneMonitoringEntity.Text = objIT.monitoringEntity.telephone.strFeatureValue;
                txtMonitoringAccountRefNo.Text = objIT.monitoringEntity.monitoringAccRefNum.strFeatureValue;
                // A box is checked only when the stored string equals NFPAPageHelper.strTrue
                // exactly; any other value, including an empty string, leaves it unchecked.
                chkWeekly.Checked = objIT.service.weekly.strFeatureValue == NFPAPageHelper.strTrue;
                chkMonthly.Checked = objIT.service.monthly.strFeatureValue == NFPAPageHelper.strTrue;
                chkQuarterly.Checked = objIT.service.quarterly.strFeatureValue == NFPAPageHelper.strTrue;
                chkSemiAnnually.Checked = objIT.service.semiAnnually.strFeatureValue == NFPAPageHelper.strTrue;
                chkAnnually.Checked = objIT.service.annually.strFeatureValue == NFPAPageHelper.strTrue;
                txtOtherService.Text = objIT.service.otherFrequency.strFeatureValue;
            }
            catch (Exception)
            {
            }
            finally
            {
                // Cleared in finally, so the page still accepts edits after a failed fill.
                bIsFilling = false;
            }
        }

        /// <summary>
        /// Copies every text and check box into objIT, except date and time, which only the picker
        /// handlers write.
        /// </summary>
        private void writeControls(InspectionTesting objIT)
        {
            objIT.propertyNameUser.name.strFeatureValue = txtNamePropertyNameUser.Text;
            objIT.propertyNameUser.address.strFeatureValue = txtAddressPropertyNameUser.Text;
            objIT.propertyNameUser.ownerContact.strFeatureValue = txtOwnerContactPropertyNameUser.Text;
            objIT.propertyNameUser.telephone.strFeatureValue = txtTelephonePropertyNameUser.Text;
            objIT.serviceOrganization.name.strFeatureValue = txtNameServiceOrgn.Text;
            objIT.serviceOrganization.address.strFeatureValue = txtAddressServiceOrgn.Text;
            objIT.serviceOrganization.representative.strFeatureValue = txtRepresentativeServiceOrgn.Text;
            objIT.serviceOrganization.licenceNo.strFeatureValue = txtLicenceNoServiceOrgn.Text;
            objIT.serviceOrganization.telephone.strFeatureValue = txtTelephoneServiceOrgn.Text;
            objIT.approvingAgency.contact.strFeatureValue = txtContactApprovingAgency.Text;
            objIT.approvingAgency.telephone.strFeatureValue = txtTelephoneApprovingAgency.Text;
            objIT.monitoringEntity.contact.strFeatureValue = txtContactMonitoringEntity.Text;
            objIT.monitoringEntity.telephone.strFeatureValue = txtTelephoneMonitoringEntity.Text;
            objIT.monitoringEntity.monitoringAccRefNum.strFeatureValue = txtMonitoringAccountRefNo.Text;
            // Check boxes are stored as the helper's strTrue and strFalse strings, which matches
            // the comparison fillControls uses when reading them.
            objIT.service.weekly.strFeatureValue = chkWeekly.Checked ? NFPAPageHelper.strTrue : NFPAPageHelper.strFalse;
            objIT.service.monthly.strFeatureValue = chkMonthly.Checked ? NFPAPageHelper.strTrue : NFPAPageHelper.strFalse;
            objIT.service.quarterly.strFeatureValue = chkQuarterly.Checked ? NFPAPageHelper.strTrue : NFPAPageHelper.strFalse;
            objIT.service.semiAnnually.strFeatureValue = chkSemiAnnually.Checked ? NFPAPageHelper.strTrue : NFPAPageHelper.strFalse;
            objIT.service.annually.strFeatureValue = chkAnnually.Checked ? NFPAPageHelper.strTrue : NFPAPageHelper.strFalse;
            objIT.service.otherFrequency.strFeatureValue = txtOtherService.Text;
        }

        /// <summary>
        /// Writes the page back into the FACP shown and marks the configuration changed.
        /// </summary>
        private void control_Changed(object sender, EventArgs e)
        {
            // Ignores events raised by fillControls.
            if (bIsFilling)
                return;
            // The configuration is marked changed before the write, and the flag selects which
            // configuration is marked.
            NFPAPageHelper.setDataChanged(bIsAddressable);
            // Any single change rewrites all non-date fields from the current control contents.
            // For example, ticking Weekly also re-saves every text box.
            writeControls(getInspectionTesting());
        }

        private void dtDateInspectionTestingGeneralInformation_ValueChanged(object sender, EventArgs e)
        {
            if (bIsFilling)
                return;
            NFPAPageHelper.setDataChanged(bIsAddressable);
            // Stores the picker's displayed Text string, so the saved format follows the control's
            // format setting and is not a DateTime value.
            getInspectionTesting().date.strFeatureValue = dtDateInspectionTestingGeneralInformation.Text;
        }

        private void dtTimeInpectionTestingGeneralInfn_ValueChanged(object sender, EventArgs e)
        {
            if (bIsFilling)
                return;
            NFPAPageHelper.setDataChanged(bIsAddressable);
            // Same as the date handler, but the value goes to the time field.
            getInspectionTesting().time.strFeatureValue = dtTimeInpectionTestingGeneralInfn.Text;
        }

        private void uctrlNFPAITGeneralDetails_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            // Passes bIsAddressable together with a GeneralInformation help id from each of the
            // five help-id enums, cast to int.
            NFPAPageHelper.ShowHelp(this, bIsAddressable, (int)HelpIds9200.HelpID.GeneralInformation, (int)HelpIdsES200.HelpID.General_Information, (int)HelpIDs9600.HelpID.GeneralInformation, (int)HelpIDs9050.HelpID.GeneralInformation, (int)HelpIds.HelpID.GeneralInformation);
        }
    }
}
