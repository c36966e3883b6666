/*
 * Shows and edits the fire alarm system or service section (faSystemService) of a record of
 * completion. Text fields map to text boxes, and yes/no fields map to checkboxes stored as
 * NFPAPageHelper.strTrue or strFalse strings. A fill method copies a FACP's record into the
 * controls and sets bIsAddressable, which later decides where edits go. control_Changed writes
 * every control back into the record that getRecordOfCompletion selects from the shared
 * SystemInformation.objFacp or PanelConfigutaion.udtFACPForDataPopulation, not into the object
 * passed to the fill method. bIsFilling is raised during filling so that control_Changed does
 * nothing meanwhile.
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
    /// Record of completion page: type of fire alarm system or service, connection and transmission.
    /// </summary>
    public partial class uctrlNFPATypeOfFireAlarmSystemService : UserControl
    {
        /// <summary>
        /// True while the page shows SystemInformation.objFacp, false for
        /// PanelConfigutaion.udtFACPForDataPopulation.
        /// </summary>
        private bool bIsAddressable = true;

        /// <summary>
        /// Raised by fillControls while it sets the controls. control_Changed returns early while
        /// it is true, so a partly filled page is not written back.
        /// </summary>
        private bool bIsFilling = false;

        public uctrlNFPATypeOfFireAlarmSystemService()
        {
            InitializeComponent();
        }

        public void ResolutionHelper(Font font, SizeF size)
        {
            NFPAPageHelper.ResolutionHelper(this, size);
        }

        /// <summary>
        /// Chooses the addressable target before filling, so later edits go to
        /// SystemInformation.objFacp and help is shown for the addressable case. The ref argument
        /// itself is only read.
        /// </summary>
        public void fillControlsAddr(ref Honeywell.Zenvefen.PKPlus.Panel.FACP objFacp)
        {
            bIsAddressable = true;
            fillControls(objFacp.recordOfCompletion);
        }

        /// <summary>
        /// Works like fillControlsAddr but for this FACP type. Edits then go to
        /// PanelConfigutaion.udtFACPForDataPopulation.
        /// </summary>
        public void fillControlsConv(ref FACP objFacp)
        {
            bIsAddressable = false;
            fillControls(objFacp.recordOfCompletion);
        }

        /// <summary>
        /// Returns the record that edits are written into. It depends only on bIsAddressable, which
        /// defaults to true, so it is SystemInformation.objFacp until fillControlsConv runs.
        /// </summary>
        private RecordOfCompletion getRecordOfCompletion()
        {
            if (bIsAddressable)
                return SystemInformation.objFacp.recordOfCompletion;
            return PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion;
        }

        private void fillControls(RecordOfCompletion objROC)
        {
            // Set before any control changes, because assigning Text or Checked can raise change
            // events that would otherwise write the half-filled page back.
            bIsFilling = true;
            try
            {
                txtSystemType.Text = objROC.faSystemService.systemType.strFeatureValue;
                // A checkbox is checked only when the stored string equals strTrue. Any other
                // value, including null, shows it unchecked.
                chkLocalEnergy.Checked = objROC.faSystemService.localEnergyConn.strFeatureValue == NFPAPageHelper.strTrue;
                chkShunt.Checked = objROC.faSystemService.shuntConn.strFeatureValue == NFPAPageHelper.strTrue;
                chkWired.Checked = objROC.faSystemService.wiredConn.strFeatureValue == NFPAPageHelper.strTrue;
                chkWireless.Checked = objROC.faSystemService.wirelessConn.strFeatureValue == NFPAPageHelper.strTrue;
                chkNotApplicableConn.Checked = objROC.faSystemService.notApplicableConn.strFeatureValue == NFPAPageHelper.strTrue;
                chkDigiAlarmCommunicator.Checked = objROC.faSystemService.digitalAlarmCommTrans.strFeatureValue == NFPAPageHelper.strTrue;
                chkMcCulloh.Checked = objROC.faSystemService.mcCullohTrans.strFeatureValue == NFPAPageHelper.strTrue;
                chkMultiplex.Checked = objROC.faSystemService.mutliplexTrans.strFeatureValue == NFPAPageHelper.strTrue;
                chkOneWayRadio.Checked = objROC.faSystemService.oneWayRadioTrans.strFeatureValue == NFPAPageHelper.strTrue;
                chkTwoWayRadio.Checked = objROC.faSystemService.twoWayRadioTrans.strFeatureValue == NFPAPageHelper.strTrue;
                chkNotApplicableTrans.Checked = objROC.faSystemService.notApplicableTrans.strFeatureValue == NFPAPageHelper.strTrue;
                txtAlarmOrg.Text = objROC.faSystemService.nameOrgAlarm.strFeatureValue;
                txtAlarmOrgPhone.Text = objROC.faSystemService.phoneOrgAlarm.strFeatureValue;
                txtSupervisoryOrg.Text = objROC.faSystemService.nameOrgSupervisory.strFeatureValue;
                txtSupervisoryOrgPhone.Text = objROC.faSystemService.phoneOrgSupervisory.strFeatureValue;
                txtTroubleOrg.Text = objROC.faSystemService.nameOrgTrouble.strFeatureValue;
                txtTroubleOrgPhone.Text = objROC.faSystemService.phoneOrgTrouble.strFeatureValue;
                txtAlarmsRetransmissionOrg.Text = objROC.faSystemService.nameRetransOrg.strFeatureValue;
                txtAlarmsRetransmissionOrgPhone.Text = objROC.faSystemService.phoneRetransOrg.strFeatureValue;
                txtMethodRetransmission.Text = objROC.faSystemService.retransMethodTypeTrans.strFeatureValue;
            }
            catch (Exception)
            {
            }
            finally
            {
                // An exception in any assignment leaves the remaining controls unfilled and is
                // swallowed. Resetting the flag here still lets later edits be written.
                bIsFilling = false;
            }
        }

        /// <summary>
        /// Mirrors fillControls field by field. All 21 fields are overwritten from the current
        /// controls, not only the one that changed.
        /// </summary>
        private void writeControls(RecordOfCompletion objROC)
        {
            objROC.faSystemService.systemType.strFeatureValue = txtSystemType.Text;
            // An unchecked box is stored as strFalse, so fillControls reads it back as unchecked.
            objROC.faSystemService.localEnergyConn.strFeatureValue = chkLocalEnergy.Checked ? NFPAPageHelper.strTrue : NFPAPageHelper.strFalse;
            objROC.faSystemService.shuntConn.strFeatureValue = chkShunt.Checked ? NFPAPageHelper.strTrue : NFPAPageHelper.strFalse;
            objROC.faSystemService.wiredConn.strFeatureValue = chkWired.Checked ? NFPAPageHelper.strTrue : NFPAPageHelper.strFalse;
            objROC.faSystemService.wirelessConn.strFeatureValue = chkWireless.Checked ? NFPAPageHelper.strTrue : NFPAPageHelper.strFalse;
            objROC.faSystemService.notApplicableConn.strFeatureValue = chkNotApplicableConn.Checked ? NFPAPageHelper.strTrue : NFPAPageHelper.strFalse;
            objROC.faSystemService.digitalAlarmCommTrans.strFeatureValue = chkDigiAlarmCommunicator.Checked ? NFPAPageHelper.strTrue : NFPAPageHelper.strFalse;
            objROC.faSystemService.mcCullohTrans.strFeatureValue = chkMcCulloh.Checked ? NFPAPageHelper.strTrue : NFPAPageHelper.strFalse;
            objROC.faSystemService.mutliplexTrans.strFeatureValue = chkMultiplex.Checked ? NFPAPageHelper.strTrue : NFPAPageHelper.strFalse;
            objROC.faSystemService.oneWayRadioTrans.strFeatureValue = chkOneWayRadio.Checked ? NFPAPageHelper.strTrue : NFPAPageHelper.strFalse;
            objROC.faSystemService.twoWayRadioTrans.strFeatureValue = chkTwoWayRadio.Checked ? NFPAPageHelper.strTrue : NFPAPageHelper.strFalse;
            objROC.faSystemService.notApplicableTrans.strFeatureValue = chkNotApplicableTrans.Checked ? NFPAPageHelper.strTrue : NFPAPageHelper.strFalse;
            objROC.faSystemService.nameOrgAlarm.strFeatureValue = txtAlarmOrg.Text;
            objROC.faSystemService.phoneOrgAlarm.strFeatureValue = txtAlarmOrgPhone.Text;
            objROC.faSystemService.nameOrgSupervisory.strFeatureValue = txtSupervisoryOrg.Text;
            objROC.faSystemService.phoneOrgSupervisory.strFeatureValue = txtSupervisoryOrgPhone.Text;
            objROC.faSystemService.nameOrgTrouble.strFeatureValue = txtTroubleOrg.Text;
            objROC.faSystemService.phoneOrgTrouble.strFeatureValue = txtTroubleOrgPhone.Text;
            objROC.faSystemService.nameRetransOrg.strFeatureValue = txtAlarmsRetransmissionOrg.Text;
            objROC.faSystemService.phoneRetransOrg.strFeatureValue = txtAlarmsRetransmissionOrgPhone.Text;
            objROC.faSystemService.retransMethodTypeTrans.strFeatureValue = txtMethodRetransmission.Text;
        }

        /// <summary>
        /// Writes the page back into the FACP shown and marks the configuration changed.
        /// </summary>
        private void control_Changed(object sender, EventArgs e)
        {
            if (bIsFilling)
                return;
            // Flags the configuration as changed for the current panel type, then copies every
            // control into the record chosen by getRecordOfCompletion.
            NFPAPageHelper.setDataChanged(bIsAddressable);
            writeControls(getRecordOfCompletion());
        }

        private void uctrlNFPATypeOfFireAlarmSystemService_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            // Passes bIsAddressable, together with the same topic's id from each of the five help
            // id enums, to NFPAPageHelper.ShowHelp.
            NFPAPageHelper.ShowHelp(this, bIsAddressable, (int)HelpIds9200.HelpID.TypeofFireAlarmSystemorService, (int)HelpIdsES200.HelpID.Type_of_Fire_Alarm_System, (int)HelpIDs9600.HelpID.TypeofFireAlarmSystemorService, (int)HelpIDs9050.HelpID.TypeofFireAlarmSystemorService, (int)HelpIds.HelpID.TypeofFireAlarmSystemorService);
        }
    }
}
