/*
 * Keeps the protected-site page and the recordOfCompletion section of a panel record in step,
 * copying fourteen text fields between the model and the boxes for the property, the authority and
 * the property representative. A fill call sets bIsAddressable and loads every box with bIsFilling
 * raised. After that, each TextChanged event, wired by the designer to control_Changed, marks the
 * data changed and writes all fourteen boxes into the section that getRecordOfCompletion picks
 * from the flag. A fill call should come before any editing, because the flag starts true and
 * edits would otherwise go to SystemInformation.objFacp.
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
    /// Record of completion page: protected property and the authority having jurisdiction.
    /// </summary>
    public partial class uctrlNFPAProtectedSiteInfn : UserControl
    {
        /// <summary>
        /// True while the page shows SystemInformation.objFacp, false for
        /// PanelConfigutaion.udtFACPForDataPopulation.
        /// </summary>
        private bool bIsAddressable = true;

        /// <summary>
        /// Raised only inside fillControls. Without it, the TextChanged event of each of the
        /// fourteen boxes would fire control_Changed during loading, marking the record changed and
        /// writing partly loaded boxes over the model.
        /// </summary>
        private bool bIsFilling = false;

        public uctrlNFPAProtectedSiteInfn()
        {
            InitializeComponent();
        }

        public void ResolutionHelper(Font font, SizeF size)
        {
            NFPAPageHelper.ResolutionHelper(this, size);
        }

        /// <summary>
        /// The values shown come from the panel passed in, but the flag set here decides where
        /// later edits are stored.
        /// </summary>
        public void fillControlsAddr(ref Honeywell.Zenvefen.PKPlus.Panel.FACP objFacp)
        {
            bIsAddressable = true;
            fillControls(objFacp.recordOfCompletion);
        }

        public void fillControlsConv(ref FACP objFacp)
        {
            bIsAddressable = false;
            fillControls(objFacp.recordOfCompletion);
        }

        /// <summary>
        /// Resolves the target on every call, so edits land in whatever global object currently
        /// serves the mode, even if it was replaced after the page was filled.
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
            try
            {
                // A null feature value sets Text to null, which a TextBox shows as empty.
                txtNameOfProperty.Text = objROC.protectedSiteInfn.sitename.strFeatureValue;
                txtAddressOfProperty.Text = objROC.protectedSiteInfn.address.strFeatureValue;
                txtDescriptionOfProperty.Text = objROC.protectedSiteInfn.descProperty.strFeatureValue;
                txtOccupancyType.Text = objROC.protectedSiteInfn.occupancyType.strFeatureValue;
                txtNameOfAuthority.Text = objROC.protectedSiteInfn.nameAuthority.strFeatureValue;
                txtAddressOfAuthority.Text = objROC.protectedSiteInfn.addressAuthority.strFeatureValue;
                txtPhoneOfAuthority.Text = objROC.protectedSiteInfn.phoneAuthority.strFeatureValue;
                txtFaxOfAuthority.Text = objROC.protectedSiteInfn.faxAuthority.strFeatureValue;
                txtEmailOfAuthority.Text = objROC.protectedSiteInfn.emailAuthority.strFeatureValue;
                txtNameOfPropertyRep.Text = objROC.protectedSiteInfn.namepropRepresentative.strFeatureValue;
                txtAddressOfPropertyRep.Text = objROC.protectedSiteInfn.addresspropRepresentative.strFeatureValue;
                txtPhoneOfPropertyRep.Text = objROC.protectedSiteInfn.phonepropRepresentative.strFeatureValue;
                txtFaxOfPropertyRep.Text = objROC.protectedSiteInfn.faxpropRepresentative.strFeatureValue;
                txtEmailOfPropertyRep.Text = objROC.protectedSiteInfn.emailpropRepresentative.strFeatureValue;
            }
            catch (Exception)
            {
            }
            finally
            {
                // Cleared in finally so that a throw partway through, which leaves the later boxes
                // with their old text, still lets user typing reach the model.
                bIsFilling = false;
            }
        }

        /// <summary>
        /// Writes all fourteen fields every time, so typing one character in any box rewrites the
        /// whole protected-site section from the current box contents.
        /// </summary>
        private void writeControls(RecordOfCompletion objROC)
        {
            objROC.protectedSiteInfn.sitename.strFeatureValue = txtNameOfProperty.Text;
            objROC.protectedSiteInfn.address.strFeatureValue = txtAddressOfProperty.Text;
            objROC.protectedSiteInfn.descProperty.strFeatureValue = txtDescriptionOfProperty.Text;
            objROC.protectedSiteInfn.occupancyType.strFeatureValue = txtOccupancyType.Text;
            objROC.protectedSiteInfn.nameAuthority.strFeatureValue = txtNameOfAuthority.Text;
            objROC.protectedSiteInfn.addressAuthority.strFeatureValue = txtAddressOfAuthority.Text;
            objROC.protectedSiteInfn.phoneAuthority.strFeatureValue = txtPhoneOfAuthority.Text;
            objROC.protectedSiteInfn.faxAuthority.strFeatureValue = txtFaxOfAuthority.Text;
            objROC.protectedSiteInfn.emailAuthority.strFeatureValue = txtEmailOfAuthority.Text;
            objROC.protectedSiteInfn.namepropRepresentative.strFeatureValue = txtNameOfPropertyRep.Text;
            objROC.protectedSiteInfn.addresspropRepresentative.strFeatureValue = txtAddressOfPropertyRep.Text;
            objROC.protectedSiteInfn.phonepropRepresentative.strFeatureValue = txtPhoneOfPropertyRep.Text;
            objROC.protectedSiteInfn.faxpropRepresentative.strFeatureValue = txtFaxOfPropertyRep.Text;
            objROC.protectedSiteInfn.emailpropRepresentative.strFeatureValue = txtEmailOfPropertyRep.Text;
        }

        /// <summary>
        /// Writes the page back into the FACP shown and marks the configuration changed.
        /// </summary>
        private void control_Changed(object sender, EventArgs e)
        {
            if (bIsFilling)
                return;
            // Reached only when not filling; the change is flagged for the current mode before the
            // page is copied into the model.
            NFPAPageHelper.setDataChanged(bIsAddressable);
            writeControls(getRecordOfCompletion());
        }

        private void uctrlNFPAProtectedSiteInfn_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            // Passes the mode flag with one protected-site id from each of five help-id tables,
            // and NFPAPageHelper chooses among them.
            NFPAPageHelper.ShowHelp(this, bIsAddressable, (int)HelpIds9200.HelpID.ProtectedSiteInformation, (int)HelpIdsES200.HelpID.Protected_Site_Information1, (int)HelpIDs9600.HelpID.ProtectedSiteInformation, (int)HelpIDs9050.HelpID.ProtectedSiteInformation, (int)HelpIds.HelpID.ProtectedSiteInformation);
        }
    }
}
