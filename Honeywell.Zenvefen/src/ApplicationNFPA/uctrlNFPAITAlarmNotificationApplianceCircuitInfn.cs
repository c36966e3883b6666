/*
 * Shows and edits the alarm notification appliance part of an inspection-testing record by copying
 * each feature value string into a text box or check box and back. fillControlsAddr or
 * fillControlsConv records which of two FACP models the page is bound to, then fillControls loads
 * the passed record with bIsFilling raised so that any control_Changed raised by setting Text
 * returns early. Later edits reach control_Changed, which marks the configuration changed and
 * writes every control back into the record fetched through getInspectionTesting. Quantity boxes
 * also get a number check when focus leaves them, and installed and tested boxes are paired
 * through two parallel arrays.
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
    /// Inspection and testing page: alarm notification appliances; no more appliances tested than installed.
    /// </summary>
    public partial class uctrlNFPAITAlarmNotificationApplianceCircuitInfn : UserControl
    {
        /// <summary>
        /// True while the page shows SystemInformation.objFacp, false for
        /// PanelConfigutaion.udtFACPForDataPopulation.
        /// </summary>
        private bool bIsAddressable = true;

        /// <summary>
        /// Raised only for the length of fillControls. While it is true, control_Changed leaves the
        /// model alone, so loading a record neither marks it changed nor writes half-loaded values
        /// back.
        /// </summary>
        private bool bIsFilling = false;

        /// <summary>
        /// Parallel to arrTested: index i in both arrays is the same appliance kind (0 bells, 1
        /// horns, 2 chimes, 3 strobes, 4 speakers, 5 other), so reordering one without the other
        /// breaks the pairing checkTestedInstalled relies on.
        /// </summary>
        private TextBox[] arrInstalled;

        private TextBox[] arrTested;

        public uctrlNFPAITAlarmNotificationApplianceCircuitInfn()
        {
            InitializeComponent();
            // Built after InitializeComponent because the text boxes exist only once it has run.
            arrInstalled = new TextBox[] { txtQuantityBellsInstalled, txtQuantityHornsInstalled, txtQuantityChimesInstalled, txtQuantityStrobesInstalled, txtQuantitySpeakersInstalled, txtQuantityOtherAlarmNotificationAppliancesInstalled };
            arrTested = new TextBox[] { txtQuantityBellsTested, txtQuantityHornsTested, txtQuantityChimesTested, txtQuantityStrobesTested, txtQuantitySpeakersTested, txtQuantityOtherAlarmNotificationAppliancesTested };
        }

        public void ResolutionHelper(Font font, SizeF size)
        {
            // Scaling is left to the shared page helper, which gets this control and the target
            // size.
            NFPAPageHelper.ResolutionHelper(this, size);
        }

        public void fillControlsAddr(ref Honeywell.Zenvefen.PKPlus.Panel.FACP objFacp)
        {
            // The flag is set before filling because later writes and help lookups read it. After
            // this, edits go through getInspectionTesting to SystemInformation.objFacp rather than
            // through the passed reference.
            bIsAddressable = true;
            fillControls(objFacp.inspectionTesting);
        }

        public void fillControlsConv(ref FACP objFacp)
        {
            bIsAddressable = false;
            fillControls(objFacp.inspectionTesting);
        }

        /// <summary>
        /// Resolved again on every write rather than cached, so each write lands in whatever object
        /// the static field holds at that moment.
        /// </summary>
        private InspectionTesting getInspectionTesting()
        {
            if (bIsAddressable)
                return SystemInformation.objFacp.inspectionTesting;
            return PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting;
        }

        private void fillControls(InspectionTesting objIT)
        {
            // Raised before the first assignment. The finally block clears it even when an
            // assignment throws, so the page never stays stuck ignoring edits.
            bIsFilling = true;
            try
            {
                txtNACQtyBells.Text = objIT.alarmNotificationAppliance.nacQtyBells.strFeatureValue;
                txtNACQtyHorns.Text = objIT.alarmNotificationAppliance.nacQtyhorns.strFeatureValue;
                txtNACQtyStrobes.Text = objIT.alarmNotificationAppliance.nacQtystrobes.strFeatureValue;
                // A box is checked only when the stored string equals NFPAPageHelper.strTrue; any
                // other stored value leaves it unchecked.
                chkCircuitsMonitoredYes.Checked = objIT.alarmNotificationAppliance.circuitsMonitoredIntegrityYes.strFeatureValue == NFPAPageHelper.strTrue;
                chkCircuitsMonitoredNo.Checked = objIT.alarmNotificationAppliance.circuitsMonitoredIntegrityNo.strFeatureValue == NFPAPageHelper.strTrue;
                txtQuantityBellsInstalled.Text = objIT.alarmNotificationAppliance.bells.quantityDevInstlld.strFeatureValue;
                txtCircuitStyleBells.Text = objIT.alarmNotificationAppliance.bells.circuitStyle.strFeatureValue;
                txtQuantityBellsTested.Text = objIT.alarmNotificationAppliance.bells.quantityDevTested.strFeatureValue;
                txtQuantityHornsInstalled.Text = objIT.alarmNotificationAppliance.horns.quantityDevInstlld.strFeatureValue;
                txtCircuitStyleHorns.Text = objIT.alarmNotificationAppliance.horns.circuitStyle.strFeatureValue;
                txtQuantityHornsTested.Text = objIT.alarmNotificationAppliance.horns.quantityDevTested.strFeatureValue;
                txtQuantityChimesInstalled.Text = objIT.alarmNotificationAppliance.chimes.quantityDevInstlld.strFeatureValue;
                txtCircuitStyleChimes.Text = objIT.alarmNotificationAppliance.chimes.circuitStyle.strFeatureValue;
                txtQuantityChimesTested.Text = objIT.alarmNotificationAppliance.chimes.quantityDevTested.strFeatureValue;
                txtQuantityStrobesInstalled.Text = objIT.alarmNotificationAppliance.strobes.quantityDevInstlld.strFeatureValue;
                txtCircuitStyleStrobes.Text = objIT.alarmNotificationAppliance.strobes.circuitStyle.strFeatureValue;
                txtQuantityStrobesTested.Text = objIT.alarmNotificationAppliance.strobes.quantityDevTested.strFeatureValue;
                txtQuantitySpeakersInstalled.Text = objIT.alarmNotificationAppliance.speakers.quantityDevInstlld.strFeatureValue;
                txtCircuitStyleSpeakers.Text = objIT.alarmNotificationAppliance.speakers.circuitStyle.strFeatureValue;
                txtQuantitySpeakersTested.Text = objIT.alarmNotificationAppliance.speakers.quantityDevTested.strFeatureValue;
                txtQuantityOtherAlarmNotificationAppliancesInstalled.Text = objIT.alarmNotificationAppliance.otherAlarmNotificationAppliances.quantityDevInstlld.strFeatureValue;
                txtCircuitStyleOtherAlarmNotificationAppliances.Text = objIT.alarmNotificationAppliance.otherAlarmNotificationAppliances.circuitStyle.strFeatureValue;
                // If any assignment above throws, for example on a null sub-object, the catch ends
                // the fill there and the controls not yet reached keep their previous text.
                txtQuantityOtherAlarmNotificationAppliancesTested.Text = objIT.alarmNotificationAppliance.otherAlarmNotificationAppliances.quantityDevTested.strFeatureValue;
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
        /// Copies all 23 controls back on every call, not just the one that changed, so a single
        /// edit rewrites the whole appliance section from what the page currently shows.
        /// </summary>
        private void writeControls(InspectionTesting objIT)
        {
            objIT.alarmNotificationAppliance.nacQtyBells.strFeatureValue = txtNACQtyBells.Text;
            objIT.alarmNotificationAppliance.nacQtyhorns.strFeatureValue = txtNACQtyHorns.Text;
            objIT.alarmNotificationAppliance.nacQtystrobes.strFeatureValue = txtNACQtyStrobes.Text;
            // Each check box is saved as strTrue or strFalse on its own. Nothing here keeps the
            // Yes and No values exclusive, so both can be stored as true.
            objIT.alarmNotificationAppliance.circuitsMonitoredIntegrityYes.strFeatureValue = chkCircuitsMonitoredYes.Checked ? NFPAPageHelper.strTrue : NFPAPageHelper.strFalse;
            objIT.alarmNotificationAppliance.circuitsMonitoredIntegrityNo.strFeatureValue = chkCircuitsMonitoredNo.Checked ? NFPAPageHelper.strTrue : NFPAPageHelper.strFalse;
            objIT.alarmNotificationAppliance.bells.quantityDevInstlld.strFeatureValue = txtQuantityBellsInstalled.Text;
            objIT.alarmNotificationAppliance.bells.circuitStyle.strFeatureValue = txtCircuitStyleBells.Text;
            objIT.alarmNotificationAppliance.bells.quantityDevTested.strFeatureValue = txtQuantityBellsTested.Text;
            objIT.alarmNotificationAppliance.horns.quantityDevInstlld.strFeatureValue = txtQuantityHornsInstalled.Text;
            objIT.alarmNotificationAppliance.horns.circuitStyle.strFeatureValue = txtCircuitStyleHorns.Text;
            objIT.alarmNotificationAppliance.horns.quantityDevTested.strFeatureValue = txtQuantityHornsTested.Text;
            objIT.alarmNotificationAppliance.chimes.quantityDevInstlld.strFeatureValue = txtQuantityChimesInstalled.Text;
            objIT.alarmNotificationAppliance.chimes.circuitStyle.strFeatureValue = txtCircuitStyleChimes.Text;
            objIT.alarmNotificationAppliance.chimes.quantityDevTested.strFeatureValue = txtQuantityChimesTested.Text;
            objIT.alarmNotificationAppliance.strobes.quantityDevInstlld.strFeatureValue = txtQuantityStrobesInstalled.Text;
            objIT.alarmNotificationAppliance.strobes.circuitStyle.strFeatureValue = txtCircuitStyleStrobes.Text;
            objIT.alarmNotificationAppliance.strobes.quantityDevTested.strFeatureValue = txtQuantityStrobesTested.Text;
            objIT.alarmNotificationAppliance.speakers.quantityDevInstlld.strFeatureValue = txtQuantitySpeakersInstalled.Text;
            objIT.alarmNotificationAppliance.speakers.circuitStyle.strFeatureValue = txtCircuitStyleSpeakers.Text;
            objIT.alarmNotificationAppliance.speakers.quantityDevTested.strFeatureValue = txtQuantitySpeakersTested.Text;
            objIT.alarmNotificationAppliance.otherAlarmNotificationAppliances.quantityDevInstlld.strFeatureValue = txtQuantityOtherAlarmNotificationAppliancesInstalled.Text;
            objIT.alarmNotificationAppliance.otherAlarmNotificationAppliances.circuitStyle.strFeatureValue = txtCircuitStyleOtherAlarmNotificationAppliances.Text;
            objIT.alarmNotificationAppliance.otherAlarmNotificationAppliances.quantityDevTested.strFeatureValue = txtQuantityOtherAlarmNotificationAppliancesTested.Text;
        }

        /// <summary>
        /// Writes the page back into the FACP shown and marks the configuration changed.
        /// </summary>
        private void control_Changed(object sender, EventArgs e)
        {
            // Skips change events that fillControls itself raised.
            if (bIsFilling)
                return;
            // The changed flag is set for the same model family, addressable or not, that the next
            // line writes into.
            NFPAPageHelper.setDataChanged(bIsAddressable);
            writeControls(getInspectionTesting());
        }

        private void txtNumber_Leave(object sender, EventArgs e)
        {
            // When inputChecker returns -1, focus goes back to the box and nothing is written, so
            // the rejected text stays only in the control until it is corrected.
            if (NFPAPageHelper.inputChecker(((TextBox)sender).Text) == -1)
            {
                ((TextBox)sender).Select();
                return;
            }
            // The model is updated first, and only then is the edited box compared with its
            // installed or tested partner through the two arrays.
            control_Changed(sender, e);
            NFPAPageHelper.checkTestedInstalled((TextBox)sender, arrInstalled, arrTested);
        }

        private void uctrlNFPAITAlarmNotificationApplianceCircuitInfn_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            // ShowHelp receives the mode flag together with one ID for this topic from each of
            // five help-ID sets.
            NFPAPageHelper.ShowHelp(this, bIsAddressable, (int)HelpIds9200.HelpID.AlarmNotificationAppliances, (int)HelpIdsES200.HelpID.Alarm_Notification_Appliances, (int)HelpIDs9600.HelpID.AlarmNotificationAppliances, (int)HelpIDs9050.HelpID.AlarmNotificationAppliances, (int)HelpIds.HelpID.AlarmNotificationAppliances);
        }
    }
}
