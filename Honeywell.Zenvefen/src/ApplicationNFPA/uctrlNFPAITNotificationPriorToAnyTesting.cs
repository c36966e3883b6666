/*
 * Keeps a page of notifications made before testing in step with the notificationPriorToTesting
 * part of an InspectionTesting record. The record has five groups: monitoring entity, building
 * occupants, building management, other, and AHJ. Each group has an entity text, a yes box, a no
 * box, a who text and a time text. A fill method stores the panel kind in bIsAddressable and
 * copies the record into the controls while bIsFilling is set. After that, control_Changed copies
 * every control into the record chosen by getInspectionTesting. That record comes from a static
 * panel object, not from the object passed to the fill method.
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
    /// Inspection and testing page: notifications made prior to any testing.
    /// </summary>
    public partial class uctrlNFPAITNotificationPriorToAnyTesting : UserControl
    {
        /// <summary>
        /// True while the page shows SystemInformation.objFacp, false for
        /// PanelConfigutaion.udtFACPForDataPopulation.
        /// </summary>
        private bool bIsAddressable = true;

        /// <summary>
        /// Set only while fillControls runs. Setting Text and Checked there raises change events,
        /// and without this guard control_Changed would mark the data changed and write a
        /// half-filled page back into the record.
        /// </summary>
        private bool bIsFilling = false;

        /// <summary>
        /// Only builds the controls; the page shows no record data until one of the fill methods
        /// runs.
        /// </summary>
        public uctrlNFPAITNotificationPriorToAnyTesting()
        {
            InitializeComponent();
        }

        public void ResolutionHelper(Font font, SizeF size)
        {
            // Scaling is left to NFPAPageHelper, which receives this page and the size.
            NFPAPageHelper.ResolutionHelper(this, size);
        }

        public void fillControlsAddr(ref Honeywell.Zenvefen.PKPlus.Panel.FACP objFacp)
        {
            // Set before filling so later edits are written to SystemInformation.objFacp, and so
            // the help and change helpers receive true.
            bIsAddressable = true;
            fillControls(objFacp.inspectionTesting);
        }

        public void fillControlsConv(ref FACP objFacp)
        {
            // Set before filling so later edits go to PanelConfigutaion.udtFACPForDataPopulation,
            // and so the help and change helpers receive false.
            bIsAddressable = false;
            fillControls(objFacp.inspectionTesting);
        }

        /// <summary>
        /// Looked up on every change, so writes go to whichever static object is current at that
        /// moment, not to the object that was used to fill the page.
        /// </summary>
        private InspectionTesting getInspectionTesting()
        {
            // SystemInformation here is the PKPlus.GUI alias declared among the usings.
            if (bIsAddressable)
                return SystemInformation.objFacp.inspectionTesting;
            return PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting;
        }

        private void fillControls(InspectionTesting objIT)
        {
            // Stays raised for the whole fill, including every event the control assignments fire.
            bIsFilling = true;
            // Any exception, for instance from a null link in one of the chains, is swallowed and
            // stops the fill at that field. The controls after that field keep whatever they
            // showed before.
            try
            {
                txtEntityMonitoringEntity.Text = objIT.notificationPriorToTesting.monitoringEnitity.notificationEntity.strFeatureValue;
                // A box is ticked only when the stored string equals NFPAPageHelper.strTrue
                // exactly, by ordinal comparison; null, strFalse or any other text leaves it
                // clear. The yes and no flags are read separately, so both can arrive ticked.
                chkYesMonitoringEntity.Checked = objIT.notificationPriorToTesting.monitoringEnitity.notificationDone.strFeatureValue == NFPAPageHelper.strTrue;
                chkNoMonitoringEntity.Checked = objIT.notificationPriorToTesting.monitoringEnitity.notificationNotDone.strFeatureValue == NFPAPageHelper.strTrue;
                txtWhoMonitoringEntity.Text = objIT.notificationPriorToTesting.monitoringEnitity.notificationDoneBy.strFeatureValue;
                txtTimeMonitoringEntity.Text = objIT.notificationPriorToTesting.monitoringEnitity.notificationTime.strFeatureValue;
                // Each following group repeats the same five fields in the same order: entity,
                // yes, no, who, time.
                txtEntityBuildingOccupants.Text = objIT.notificationPriorToTesting.buildingOccupants.notificationEntity.strFeatureValue;
                chkYesBuildingOccupants.Checked = objIT.notificationPriorToTesting.buildingOccupants.notificationDone.strFeatureValue == NFPAPageHelper.strTrue;
                chkNoBuildingOccupants.Checked = objIT.notificationPriorToTesting.buildingOccupants.notificationNotDone.strFeatureValue == NFPAPageHelper.strTrue;
                txtWhoBuildingOccupants.Text = objIT.notificationPriorToTesting.buildingOccupants.notificationDoneBy.strFeatureValue;
                txtTimeBuildingOccupants.Text = objIT.notificationPriorToTesting.buildingOccupants.notificationTime.strFeatureValue;
                txtEntityBuildingMgmt.Text = objIT.notificationPriorToTesting.buildingMgmt.notificationEntity.strFeatureValue;
                chkYesBuildingMgmt.Checked = objIT.notificationPriorToTesting.buildingMgmt.notificationDone.strFeatureValue == NFPAPageHelper.strTrue;
                chkNoBuildingMgmt.Checked = objIT.notificationPriorToTesting.buildingMgmt.notificationNotDone.strFeatureValue == NFPAPageHelper.strTrue;
                txtWhoBuildingMgmt.Text = objIT.notificationPriorToTesting.buildingMgmt.notificationDoneBy.strFeatureValue;
                txtTimeBuildingMgmt.Text = objIT.notificationPriorToTesting.buildingMgmt.notificationTime.strFeatureValue;
                txtEntityOther.Text = objIT.notificationPriorToTesting.otherNotificationDetails.notificationEntity.strFeatureValue;
                chkYesOther.Checked = objIT.notificationPriorToTesting.otherNotificationDetails.notificationDone.strFeatureValue == NFPAPageHelper.strTrue;
                chkNoOther.Checked = objIT.notificationPriorToTesting.otherNotificationDetails.notificationNotDone.strFeatureValue == NFPAPageHelper.strTrue;
                txtWhoOther.Text = objIT.notificationPriorToTesting.otherNotificationDetails.notificationDoneBy.strFeatureValue;
                txtTimeOther.Text = objIT.notificationPriorToTesting.otherNotificationDetails.notificationTime.strFeatureValue;
                txtEntityAHJ.Text = objIT.notificationPriorToTesting.notifiedAHJOfImpairments.notificationEntity.strFeatureValue;
                chkYesAHJ.Checked = objIT.notificationPriorToTesting.notifiedAHJOfImpairments.notificationDone.strFeatureValue == NFPAPageHelper.strTrue;
                chkNoAHJ.Checked = objIT.notificationPriorToTesting.notifiedAHJOfImpairments.notificationNotDone.strFeatureValue == NFPAPageHelper.strTrue;
                txtWhoAHJ.Text = objIT.notificationPriorToTesting.notifiedAHJOfImpairments.notificationDoneBy.strFeatureValue;
                txtTimeAHJ.Text = objIT.notificationPriorToTesting.notifiedAHJOfImpairments.notificationTime.strFeatureValue;
            }
            catch (Exception)
            {
            }
            finally
            {
                // Lowered in finally so the user's later edits are saved even when the fill threw
                // part way.
                bIsFilling = false;
            }
        }

        /// <summary>
        /// Copies all 25 fields, five per group, on every call rather than only the one that
        /// changed, so after any edit the record matches the whole page.
        /// </summary>
        private void writeControls(InspectionTesting objIT)
        {
            objIT.notificationPriorToTesting.monitoringEnitity.notificationEntity.strFeatureValue = txtEntityMonitoringEntity.Text;
            // Boxes are written back only as strTrue or strFalse. A stored value that was neither
            // reads in as unchecked and, after any edit on the page, is rewritten as strFalse.
            objIT.notificationPriorToTesting.monitoringEnitity.notificationDone.strFeatureValue = chkYesMonitoringEntity.Checked ? NFPAPageHelper.strTrue : NFPAPageHelper.strFalse;
            objIT.notificationPriorToTesting.monitoringEnitity.notificationNotDone.strFeatureValue = chkNoMonitoringEntity.Checked ? NFPAPageHelper.strTrue : NFPAPageHelper.strFalse;
            objIT.notificationPriorToTesting.monitoringEnitity.notificationDoneBy.strFeatureValue = txtWhoMonitoringEntity.Text;
            objIT.notificationPriorToTesting.monitoringEnitity.notificationTime.strFeatureValue = txtTimeMonitoringEntity.Text;
            objIT.notificationPriorToTesting.buildingOccupants.notificationEntity.strFeatureValue = txtEntityBuildingOccupants.Text;
            objIT.notificationPriorToTesting.buildingOccupants.notificationDone.strFeatureValue = chkYesBuildingOccupants.Checked ? NFPAPageHelper.strTrue : NFPAPageHelper.strFalse;
            objIT.notificationPriorToTesting.buildingOccupants.notificationNotDone.strFeatureValue = chkNoBuildingOccupants.Checked ? NFPAPageHelper.strTrue : NFPAPageHelper.strFalse;
            objIT.notificationPriorToTesting.buildingOccupants.notificationDoneBy.strFeatureValue = txtWhoBuildingOccupants.Text;
            objIT.notificationPriorToTesting.buildingOccupants.notificationTime.strFeatureValue = txtTimeBuildingOccupants.Text;
            objIT.notificationPriorToTesting.buildingMgmt.notificationEntity.strFeatureValue = txtEntityBuildingMgmt.Text;
            objIT.notificationPriorToTesting.buildingMgmt.notificationDone.strFeatureValue = chkYesBuildingMgmt.Checked ? NFPAPageHelper.strTrue : NFPAPageHelper.strFalse;
            objIT.notificationPriorToTesting.buildingMgmt.notificationNotDone.strFeatureValue = chkNoBuildingMgmt.Checked ? NFPAPageHelper.strTrue : NFPAPageHelper.strFalse;
            objIT.notificationPriorToTesting.buildingMgmt.notificationDoneBy.strFeatureValue = txtWhoBuildingMgmt.Text;
            objIT.notificationPriorToTesting.buildingMgmt.notificationTime.strFeatureValue = txtTimeBuildingMgmt.Text;
            objIT.notificationPriorToTesting.otherNotificationDetails.notificationEntity.strFeatureValue = txtEntityOther.Text;
            objIT.notificationPriorToTesting.otherNotificationDetails.notificationDone.strFeatureValue = chkYesOther.Checked ? NFPAPageHelper.strTrue : NFPAPageHelper.strFalse;
            objIT.notificationPriorToTesting.otherNotificationDetails.notificationNotDone.strFeatureValue = chkNoOther.Checked ? NFPAPageHelper.strTrue : NFPAPageHelper.strFalse;
            objIT.notificationPriorToTesting.otherNotificationDetails.notificationDoneBy.strFeatureValue = txtWhoOther.Text;
            objIT.notificationPriorToTesting.otherNotificationDetails.notificationTime.strFeatureValue = txtTimeOther.Text;
            objIT.notificationPriorToTesting.notifiedAHJOfImpairments.notificationEntity.strFeatureValue = txtEntityAHJ.Text;
            objIT.notificationPriorToTesting.notifiedAHJOfImpairments.notificationDone.strFeatureValue = chkYesAHJ.Checked ? NFPAPageHelper.strTrue : NFPAPageHelper.strFalse;
            objIT.notificationPriorToTesting.notifiedAHJOfImpairments.notificationNotDone.strFeatureValue = chkNoAHJ.Checked ? NFPAPageHelper.strTrue : NFPAPageHelper.strFalse;
            objIT.notificationPriorToTesting.notifiedAHJOfImpairments.notificationDoneBy.strFeatureValue = txtWhoAHJ.Text;
            objIT.notificationPriorToTesting.notifiedAHJOfImpairments.notificationTime.strFeatureValue = txtTimeAHJ.Text;
        }

        /// <summary>
        /// Writes the page back into the FACP shown and marks the configuration changed.
        /// </summary>
        private void control_Changed(object sender, EventArgs e)
        {
            // Drops the events raised by fillControls itself, so filling neither marks the data
            // changed nor writes back.
            if (bIsFilling)
                return;
            // The change mark is set before the write and receives the same flag that picks the
            // target record on the next line.
            NFPAPageHelper.setDataChanged(bIsAddressable);
            writeControls(getInspectionTesting());
        }

        private void uctrlNFPAITNotificationPriorToAnyTesting_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            // The helper gets this page, the panel-kind flag, and the ID of this topic from five
            // separate help ID tables; the choice among them is made inside the helper.
            NFPAPageHelper.ShowHelp(this, bIsAddressable, (int)HelpIds9200.HelpID.NotificationsPriortoanyTesting, (int)HelpIdsES200.HelpID.Notifications_Prior_to_Testing, (int)HelpIDs9600.HelpID.NotificationsPriortoanyTesting, (int)HelpIDs9050.HelpID.NotificationsPriortoanyTesting, (int)HelpIds.HelpID.NotificationsPriortoanyTesting);
        }
    }
}
