using System;

namespace ApplicationNFPA
{
    public partial class uctrlNFPASLCAutomaticInitiatingDevicesConventional : System.Windows.Forms.UserControl
    {

        #region Event Handlers

        /// <summary>
        /// Flags the panel data as changed, checks the entry, sets the verification delay from it
        /// and writes both values to the record of completion.
        /// </summary>
        private void txtNumOfDevicesAlarmVerification_TextChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (bIsAddressable)
                {
                    // The change flag is skipped while the panel loads, so filling the field
                    // during loading does not count as an edit.
                    if (Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading == false)
                    {
                        Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
                    }
                }
                else
                {
                    if (Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading == false)
                    {
                        Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
                    }
                }
                if (txtNumOfDevicesAlarmVerification.Text != null)
                {
                    if (txtNumOfDevicesAlarmVerification.Text.Trim().Length > 0)
                    {
                        int intOutValue = inputCheckerQuantity(txtNumOfDevicesAlarmVerification.Text.Trim());
                        // A result of -1 stops here with focus back on the field, so the record
                        // keeps its old values. The change flag is already set.
                        if (intOutValue == -1)
                        {
                            txtNumOfDevicesAlarmVerification.Select();
                            return;
                        }
                    }
                }

                if (txtNumOfDevicesAlarmVerification.Text != "")
                {
                    // If the returned text differs, setting Text raises TextChanged again and
                    // re-enters this handler.
                    txtNumOfDevicesAlarmVerification.Text = fnNumOfDevicesAllowed(txtNumOfDevicesAlarmVerification.Text);
                }
                if (txtNumOfDevicesAlarmVerification.Text != "")
                {
                    // "5" gives 60 seconds; "0" or an empty field gives 0. Text that does not
                    // parse throws, and the catch skips the record update.
                    if (Convert.ToInt32(txtNumOfDevicesAlarmVerification.Text) > 0)
                        txtSeconds.Text = "60";
                    else
                        txtSeconds.Text = "0";
                }
                else
                {
                    txtSeconds.Text = "0";
                }

                // Addressable and conventional panels keep separate record objects.
                if (bIsAddressable)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.alarmVerification.numOfDevices.strFeatureValue = txtNumOfDevicesAlarmVerification.Text;
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.alarmVerification.seconds.strFeatureValue = txtSeconds.Text;
                }
                else
                {
                    ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).alarmVerification.numOfDevices.strFeatureValue = txtNumOfDevicesAlarmVerification.Text;
                    ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).alarmVerification.seconds.strFeatureValue = txtSeconds.Text;
                }
            }
            catch (Exception)
            {

            }
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
