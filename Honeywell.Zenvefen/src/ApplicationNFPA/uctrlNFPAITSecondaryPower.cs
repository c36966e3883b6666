/*
 * Shows and edits the secondary power rows of an inspection and testing record, where each row has
 * a visual check, a functional check, a comments box and an entity box. One of the two fill
 * methods is called first: it sets bIsAddressable and copies the passed panel's rows into the
 * controls while bIsFilling is set. After that, control_Changed handles edits. It rewrites every
 * row into the inspection object that getInspectionTesting picks from the static panel fields, so
 * writes go there and not to the object that was passed to fill.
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
    /// Inspection and testing page: secondary power tests, remote annunciators and notification appliances.
    /// </summary>
    public partial class uctrlNFPAITSecondaryPower : UserControl
    {
        /// <summary>
        /// True while the page shows SystemInformation.objFacp, false for
        /// PanelConfigutaion.udtFACPForDataPopulation.
        /// </summary>
        private bool bIsAddressable = true;

        /// <summary>
        /// Set only while fillControls runs. Setting Checked or Text in code raises the same change
        /// events as a user edit, and this flag makes control_Changed ignore them so loading a
        /// panel neither marks it changed nor writes back a half-filled page.
        /// </summary>
        private bool bIsFilling = false;

        public uctrlNFPAITSecondaryPower()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The font argument is not passed on; only the control and the size reach the shared
        /// scaling helper.
        /// </summary>
        public void ResolutionHelper(Font font, SizeF size)
        {
            NFPAPageHelper.ResolutionHelper(this, size);
        }

        public void fillControlsAddr(ref Honeywell.Zenvefen.PKPlus.Panel.FACP objFacp)
        {
            // The flag is set before filling, so edits made afterwards are written into
            // SystemInformation.objFacp.
            bIsAddressable = true;
            fillControls(objFacp.inspectionTesting);
        }

        public void fillControlsConv(ref FACP objFacp)
        {
            // With the flag cleared, edits made afterwards go to
            // PanelConfigutaion.udtFACPForDataPopulation instead of the static addressable panel.
            bIsAddressable = false;
            fillControls(objFacp.inspectionTesting);
        }

        /// <summary>
        /// The static field is read on every call, so a write targets whatever panel object that
        /// field holds at edit time, not the one that was filled.
        /// </summary>
        private InspectionTesting getInspectionTesting()
        {
            if (bIsAddressable)
                return SystemInformation.objFacp.inspectionTesting;
            return PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting;
        }

        private void fillControls(InspectionTesting objIT)
        {
            // The flag must be set before the first control is touched, because each assignment
            // below can raise control_Changed right away.
            bIsFilling = true;
            try
            {
                // A box is checked only when the stored text equals NFPAPageHelper.strTrue
                // exactly. Any other value, including an empty or null string, leaves it
                // unchecked. Text boxes take the stored string as it is, and a null string shows
                // as an empty box.
                chkVisualBatteryCondition.Checked = objIT.secondaryPower.batteryCondition.visual.strFeatureValue == NFPAPageHelper.strTrue;
                chkFunctionalBatteryCondition.Checked = objIT.secondaryPower.batteryCondition.functional.strFeatureValue == NFPAPageHelper.strTrue;
                txtCommentsBatteryCondition.Text = objIT.secondaryPower.batteryCondition.comments.strFeatureValue;
                txtEntityBatteryCondition.Text = objIT.secondaryPower.batteryCondition.entity.strFeatureValue;
                chkVisualLoadVoltage.Checked = objIT.secondaryPower.loadVoltage.visual.strFeatureValue == NFPAPageHelper.strTrue;
                chkFunctionalLoadVoltage.Checked = objIT.secondaryPower.loadVoltage.functional.strFeatureValue == NFPAPageHelper.strTrue;
                txtCommentsLoadVoltage.Text = objIT.secondaryPower.loadVoltage.comments.strFeatureValue;
                txtEntityLoadVoltage.Text = objIT.secondaryPower.loadVoltage.entity.strFeatureValue;
                chkVisualDischargeTest.Checked = objIT.secondaryPower.dischargeTest.visual.strFeatureValue == NFPAPageHelper.strTrue;
                chkFunctionalDischargeTest.Checked = objIT.secondaryPower.dischargeTest.functional.strFeatureValue == NFPAPageHelper.strTrue;
                txtCommentsDischargeTest.Text = objIT.secondaryPower.dischargeTest.comments.strFeatureValue;
                txtEntityDischargeTest.Text = objIT.secondaryPower.dischargeTest.entity.strFeatureValue;
                chkVisualChargerTest.Checked = objIT.secondaryPower.chargerTest.visual.strFeatureValue == NFPAPageHelper.strTrue;
                chkFunctionalChargerTest.Checked = objIT.secondaryPower.chargerTest.functional.strFeatureValue == NFPAPageHelper.strTrue;
                txtCommentsChargerTest.Text = objIT.secondaryPower.chargerTest.comments.strFeatureValue;
                txtEntityChargerTest.Text = objIT.secondaryPower.chargerTest.entity.strFeatureValue;
                chkVisualSpecificGravity.Checked = objIT.secondaryPower.specificGravity.visual.strFeatureValue == NFPAPageHelper.strTrue;
                chkFunctionalSpecificGravity.Checked = objIT.secondaryPower.specificGravity.functional.strFeatureValue == NFPAPageHelper.strTrue;
                txtCommentsSpecificGravity.Text = objIT.secondaryPower.specificGravity.comments.strFeatureValue;
                txtEntitySpecificGravity.Text = objIT.secondaryPower.specificGravity.entity.strFeatureValue;
                chkVisualRemoteAnnunciators.Checked = objIT.secondaryPower.remoteAnnunciators.visual.strFeatureValue == NFPAPageHelper.strTrue;
                chkFunctionalRemoteAnnunciators.Checked = objIT.secondaryPower.remoteAnnunciators.functional.strFeatureValue == NFPAPageHelper.strTrue;
                txtCommentsRemoteAnnunciators.Text = objIT.secondaryPower.remoteAnnunciators.comments.strFeatureValue;
                txtEntityRemoteAnnunciators.Text = objIT.secondaryPower.remoteAnnunciators.entity.strFeatureValue;
                chkVisualTransientSuppressors.Checked = objIT.secondaryPower.transientSuppressors.visual.strFeatureValue == NFPAPageHelper.strTrue;
                chkFunctionalTransientSuppressors.Checked = objIT.secondaryPower.transientSuppressors.functional.strFeatureValue == NFPAPageHelper.strTrue;
                txtCommentsTransientSuppressors.Text = objIT.secondaryPower.transientSuppressors.comments.strFeatureValue;
                txtEntityTransientSuppressors.Text = objIT.secondaryPower.transientSuppressors.entity.strFeatureValue;
                // Notification appliances sit one level deeper: each of the audible and visible
                // entries has its own visual, functional, comments and entity values.
                chkVisualAudibleAppliances.Checked = objIT.secondaryPower.notificationAppliances.audible.visual.strFeatureValue == NFPAPageHelper.strTrue;
                chkFunctionalAudibleAppliances.Checked = objIT.secondaryPower.notificationAppliances.audible.functional.strFeatureValue == NFPAPageHelper.strTrue;
                txtCommentsAudibleAppliances.Text = objIT.secondaryPower.notificationAppliances.audible.comments.strFeatureValue;
                txtEntityAudibleAppliances.Text = objIT.secondaryPower.notificationAppliances.audible.entity.strFeatureValue;
                chkVisualVisibleAppliances.Checked = objIT.secondaryPower.notificationAppliances.visible.visual.strFeatureValue == NFPAPageHelper.strTrue;
                chkFunctionalVisibleAppliances.Checked = objIT.secondaryPower.notificationAppliances.visible.functional.strFeatureValue == NFPAPageHelper.strTrue;
                txtCommentsVisibleAppliances.Text = objIT.secondaryPower.notificationAppliances.visible.comments.strFeatureValue;
                txtEntityVisibleAppliances.Text = objIT.secondaryPower.notificationAppliances.visible.entity.strFeatureValue;
            }
            catch (Exception)
            {
            }
            finally
            {
                // This reset runs even when a row fails. If it were left set, every later edit
                // would be ignored and never written. When the catch above swallows an error, rows
                // before the failing one show the new panel and rows after it keep the previous
                // values.
                bIsFilling = false;
            }
        }

        /// <summary>
        /// All rows are written on every call, not only the row that changed, so the whole page
        /// overwrites the target object. A row that was loaded empty and then saved comes back as
        /// NFPAPageHelper.strFalse. This method has no catch, so a missing sub-object throws back
        /// into the event handler.
        /// </summary>
        private void writeControls(InspectionTesting objIT)
        {
            // Checkboxes are saved as NFPAPageHelper.strTrue or NFPAPageHelper.strFalse, which is
            // the same text that fillControls compares against when reloading.
            objIT.secondaryPower.batteryCondition.visual.strFeatureValue = chkVisualBatteryCondition.Checked ? NFPAPageHelper.strTrue : NFPAPageHelper.strFalse;
            objIT.secondaryPower.batteryCondition.functional.strFeatureValue = chkFunctionalBatteryCondition.Checked ? NFPAPageHelper.strTrue : NFPAPageHelper.strFalse;
            objIT.secondaryPower.batteryCondition.comments.strFeatureValue = txtCommentsBatteryCondition.Text;
            objIT.secondaryPower.batteryCondition.entity.strFeatureValue = txtEntityBatteryCondition.Text;
            objIT.secondaryPower.loadVoltage.visual.strFeatureValue = chkVisualLoadVoltage.Checked ? NFPAPageHelper.strTrue : NFPAPageHelper.strFalse;
            objIT.secondaryPower.loadVoltage.functional.strFeatureValue = chkFunctionalLoadVoltage.Checked ? NFPAPageHelper.strTrue : NFPAPageHelper.strFalse;
            objIT.secondaryPower.loadVoltage.comments.strFeatureValue = txtCommentsLoadVoltage.Text;
            objIT.secondaryPower.loadVoltage.entity.strFeatureValue = txtEntityLoadVoltage.Text;
            objIT.secondaryPower.dischargeTest.visual.strFeatureValue = chkVisualDischargeTest.Checked ? NFPAPageHelper.strTrue : NFPAPageHelper.strFalse;
            objIT.secondaryPower.dischargeTest.functional.strFeatureValue = chkFunctionalDischargeTest.Checked ? NFPAPageHelper.strTrue : NFPAPageHelper.strFalse;
            objIT.secondaryPower.dischargeTest.comments.strFeatureValue = txtCommentsDischargeTest.Text;
            objIT.secondaryPower.dischargeTest.entity.strFeatureValue = txtEntityDischargeTest.Text;
            objIT.secondaryPower.chargerTest.visual.strFeatureValue = chkVisualChargerTest.Checked ? NFPAPageHelper.strTrue : NFPAPageHelper.strFalse;
            objIT.secondaryPower.chargerTest.functional.strFeatureValue = chkFunctionalChargerTest.Checked ? NFPAPageHelper.strTrue : NFPAPageHelper.strFalse;
            objIT.secondaryPower.chargerTest.comments.strFeatureValue = txtCommentsChargerTest.Text;
            objIT.secondaryPower.chargerTest.entity.strFeatureValue = txtEntityChargerTest.Text;
            objIT.secondaryPower.specificGravity.visual.strFeatureValue = chkVisualSpecificGravity.Checked ? NFPAPageHelper.strTrue : NFPAPageHelper.strFalse;
            objIT.secondaryPower.specificGravity.functional.strFeatureValue = chkFunctionalSpecificGravity.Checked ? NFPAPageHelper.strTrue : NFPAPageHelper.strFalse;
            objIT.secondaryPower.specificGravity.comments.strFeatureValue = txtCommentsSpecificGravity.Text;
            objIT.secondaryPower.specificGravity.entity.strFeatureValue = txtEntitySpecificGravity.Text;
            objIT.secondaryPower.remoteAnnunciators.visual.strFeatureValue = chkVisualRemoteAnnunciators.Checked ? NFPAPageHelper.strTrue : NFPAPageHelper.strFalse;
            objIT.secondaryPower.remoteAnnunciators.functional.strFeatureValue = chkFunctionalRemoteAnnunciators.Checked ? NFPAPageHelper.strTrue : NFPAPageHelper.strFalse;
            objIT.secondaryPower.remoteAnnunciators.comments.strFeatureValue = txtCommentsRemoteAnnunciators.Text;
            objIT.secondaryPower.remoteAnnunciators.entity.strFeatureValue = txtEntityRemoteAnnunciators.Text;
            objIT.secondaryPower.transientSuppressors.visual.strFeatureValue = chkVisualTransientSuppressors.Checked ? NFPAPageHelper.strTrue : NFPAPageHelper.strFalse;
            objIT.secondaryPower.transientSuppressors.functional.strFeatureValue = chkFunctionalTransientSuppressors.Checked ? NFPAPageHelper.strTrue : NFPAPageHelper.strFalse;
            objIT.secondaryPower.transientSuppressors.comments.strFeatureValue = txtCommentsTransientSuppressors.Text;
            objIT.secondaryPower.transientSuppressors.entity.strFeatureValue = txtEntityTransientSuppressors.Text;
            objIT.secondaryPower.notificationAppliances.audible.visual.strFeatureValue = chkVisualAudibleAppliances.Checked ? NFPAPageHelper.strTrue : NFPAPageHelper.strFalse;
            objIT.secondaryPower.notificationAppliances.audible.functional.strFeatureValue = chkFunctionalAudibleAppliances.Checked ? NFPAPageHelper.strTrue : NFPAPageHelper.strFalse;
            objIT.secondaryPower.notificationAppliances.audible.comments.strFeatureValue = txtCommentsAudibleAppliances.Text;
            objIT.secondaryPower.notificationAppliances.audible.entity.strFeatureValue = txtEntityAudibleAppliances.Text;
            objIT.secondaryPower.notificationAppliances.visible.visual.strFeatureValue = chkVisualVisibleAppliances.Checked ? NFPAPageHelper.strTrue : NFPAPageHelper.strFalse;
            objIT.secondaryPower.notificationAppliances.visible.functional.strFeatureValue = chkFunctionalVisibleAppliances.Checked ? NFPAPageHelper.strTrue : NFPAPageHelper.strFalse;
            objIT.secondaryPower.notificationAppliances.visible.comments.strFeatureValue = txtCommentsVisibleAppliances.Text;
            objIT.secondaryPower.notificationAppliances.visible.entity.strFeatureValue = txtEntityVisibleAppliances.Text;
        }

        /// <summary>
        /// Writes the page back into the FACP shown and marks the configuration changed.
        /// </summary>
        private void control_Changed(object sender, EventArgs e)
        {
            // Changes raised while fillControls is running are dropped here, which keeps a page
            // load from writing back.
            if (bIsFilling)
                return;
            // The change flag for the current panel family is set before the write. If
            // writeControls then throws, the panel is still marked changed.
            NFPAPageHelper.setDataChanged(bIsAddressable);
            writeControls(getInspectionTesting());
        }

        private void uctrlNFPAITSecondaryPower_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            // The current family flag goes to the helper together with five topic ids, one from
            // each help id enum. The helper chooses among them.
            NFPAPageHelper.ShowHelp(this, bIsAddressable, (int)HelpIds9200.HelpID.SecondaryPower, (int)HelpIdsES200.HelpID.Secondary_Power, (int)HelpIDs9600.HelpID.SecondaryPower, (int)HelpIDs9050.HelpID.SecondaryPower, (int)HelpIds.HelpID.SecondaryPower);
        }
    }
}
