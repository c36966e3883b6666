/*
 * Shows a fire panel's general system settings on a settings page and writes the user's edits back
 * into the shared panel object. FillCombos loads each combo with the allowed descriptions of a
 * setting, and FillValues then selects the panel's current values and sets the text boxes, check
 * boxes and radio buttons. Control event handlers write edits to SystemInformation.objFacp through
 * storeChoice or storeText, and these set SystemInformation.boolDataChange. Both helpers return
 * early while SystemInformation.bFirstTimeLoading is true, so the events raised while the page is
 * being filled store nothing. The static cmbIndex and bCanadianOption can be read without an
 * instance of the control.
 */
using System;
using System.Windows.Forms;
using Honeywell.Zenvefen.PKPlus.Panel;
using PkPlusReports;
using System.Data.SqlClient;

namespace Honeywell.Zenvefen.PKPlus.GUI
{
    public partial class uctrlSystemSettings : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Handlers receive the new state of the LiteConnect option.
        /// </summary>
        public delegate void LiteConnectOptionChanged(bool bIsLiteConnectEnabled);
        public delegate void CanadianOptionStateChanged(bool bIsCanadianChecked);
        /// <summary>
        /// Handlers get the selected protocol index and return an int with a message through the
        /// out parameter.
        /// </summary>
        public delegate int loopProtocolChanged(int selectedindex, out string DisplayMessage);


        /// <summary>
        /// Subscribers are notified through these events; each one uses the matching delegate
        /// signature above.
        /// </summary>
        public event CanadianOptionStateChanged canadianValue;
        public event LiteConnectOptionChanged liteConnectOption;
        public event loopProtocolChanged loopProtocol;

        /// <summary>
        /// Loop protocol choice as set by cmbLoopProtocol_SelectedIndexChanged (0 or 2), read by the ANN bus pages.
        /// </summary>
        public static int cmbIndex = 0;

        /// <summary>
        /// Unlike the constants below, this message is a protected field, so it can be changed at
        /// run time.
        /// </summary>
        protected string strMessage = "Unable to find FS-Tools Help file, Please reinstall the application for launching the application.";
        protected const string strPSTools = "FS-Tools";
        protected const string strNA = "N/A";
        /// <summary>
        /// Message text for node addresses outside 2 to 17.
        /// </summary>
        protected const string strValidNodeAddress = "Valid range for Node Address is 2-17.";

        /// <summary>
        /// InitializeComponent creates the designer controls, so FillCombos and FillValues can only
        /// be called after construction.
        /// </summary>
        public uctrlSystemSettings()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills the combos with the udtDefault descriptions of each setting; FillValues then
        /// selects the panel's values among them. Returns 0.
        /// </summary>
        public int FillCombos(ref FACP objFacp)
        {
            // Reads from the panel passed in, while the event handlers later write to
            // SystemInformation.objFacp.
            GeneralSystemSettings udtSettings = objFacp.systemConfigData.generalSystemSettings;
            fillCombo(cmbLoop1Style, udtSettings.loop1style);
            fillCombo(cmbLoop2Style, udtSettings.loop2style);
            fillCombo(cmbLoop3Style, udtSettings.loop3style);
            // The single protocol combo is filled from loop 1's protocol setting.
            fillCombo(cmbLoopProtocol, udtSettings.loop1Protocol);
            fillCombo(cmbTroubleR, udtSettings.troubleReminderEnabled);
            fillCombo(cmbLanguague, udtSettings.PanelLanguage);
            fillCombo(cmbControlModuleAutoSilence, udtSettings.ControlModuleAutoSilence);
            fillCombo(cmbDaylightStartWeek, udtSettings.DayLightStartWeek);
            fillCombo(cmbDaylightStartMonth, udtSettings.DayLightStartMonth);
            fillCombo(cmbDaylightEndWeek, udtSettings.DayLightEndWeek);
            fillCombo(cmbDaylightEndMonth, udtSettings.DayLightEndMonth);
            // No step here reports failure, so the result is always 0.
            return 0;
        }

        /// <summary>
        /// Shows the panel's general system settings (the combos are filled by FillCombos first).
        /// Returns 0, or -1 if an exception is caught.
        /// </summary>
        public virtual int FillValues(ref FACP objFacp)
        {
            // Any exception skips every assignment after the one that failed, leaving those
            // controls as they were, and gives -1.
            try
            {
                GeneralSystemSettings udtSettings = objFacp.systemConfigData.generalSystemSettings;
                // The assignments below raise SelectedIndexChanged, and storeChoice stores nothing
                // while loading is flagged.
                cmbLoop1Style.SelectedItem = udtSettings.loop1style.strFeatureValueDesc;
                cmbLoop2Style.SelectedItem = udtSettings.loop2style.strFeatureValueDesc;
                cmbLoop3Style.SelectedItem = udtSettings.loop3style.strFeatureValueDesc;
                cmbLoopProtocol.SelectedItem = udtSettings.loop1Protocol.strFeatureValueDesc;
                cmbTroubleR.SelectedItem = udtSettings.troubleReminderEnabled.strFeatureValueDesc;
                cmbLanguague.SelectedItem = udtSettings.PanelLanguage.strFeatureValueDesc;
                cmbControlModuleAutoSilence.SelectedItem = udtSettings.ControlModuleAutoSilence.strFeatureValueDesc;
                cmbDaylightStartWeek.SelectedItem = udtSettings.DayLightStartWeek.strFeatureValueDesc;
                cmbDaylightStartMonth.SelectedItem = udtSettings.DayLightStartMonth.strFeatureValueDesc;
                cmbDaylightEndWeek.SelectedItem = udtSettings.DayLightEndWeek.strFeatureValueDesc;
                cmbDaylightEndMonth.SelectedItem = udtSettings.DayLightEndMonth.strFeatureValueDesc;

                // Numeric settings show the raw value, while the combos and flags use the
                // description.
                txtAcLossDelay.Text = udtSettings.acLossDelay.strFeatureValue;
                txtPAS.Text = udtSettings.positiveAlarmSequence.strFeatureValue;
                txtPreSignal.Text = udtSettings.alarmPresignal.strFeatureValue;
                txtWaterFlowRetardTimer.Text = udtSettings.waterflowRetard.strFeatureValue;
                txtDelayTimer.Text = udtSettings.DelayTimer.strFeatureValue;
                txtSuiteSilenceTimer.Text = udtSettings.SuiteSilenceTimer.strFeatureValue;
                txtSuiteResoundTimer.Text = udtSettings.SuiteResoundTimer.strFeatureValue;
                // A null banner leaves the box's previous text; Trim removes the padding that the
                // Leave handlers add.
                if (udtSettings.bannerText1.strFeatureValue != null)
                    txtBannerDisplay1.Text = udtSettings.bannerText1.strFeatureValue.Trim();
                if (udtSettings.bannerText2.strFeatureValue != null)
                    txtBannerDisplay2.Text = udtSettings.bannerText2.strFeatureValue.Trim();

                // The flags are stored with the descriptions "True" and "False", which matches the
                // bool.ToString() values that the check box handlers store.
                chkWaterFlowSilenceable.Checked = udtSettings.waterflowdevicesSilenceable.strFeatureValueDesc == "True";
                chkEnableDaylightSavings.Checked = udtSettings.daylightSavingsEnableDisable.strFeatureValueDesc == "True";
                // Called directly so the daylight combos are enabled correctly even if the Checked
                // value does not change and no event fires.
                enableDaylightChoices();
                chkRemoteSync.Checked = udtSettings.RemoteSync.strFeatureValueDesc == "True";
                chkBattCharger.Checked = udtSettings.BatteryCharger.strFeatureValueDesc == "True";
                chk4XTM.Checked = udtSettings.Fourxtm.strFeatureValueDesc == "True";
                chkMNSOverride.Checked = udtSettings.mnsOverride.strFeatureValueDesc == "True";
                // Unlike the flags above, node mode is tested on the raw value "1", and the
                // address is shown from its description.
                chkNodeModeEnabled.Checked = objFacp.systemConfigData.liteConnect.NodeModeEnable.strFeatureValue == "1";
                txtNodeAddress.Text = objFacp.systemConfigData.liteConnect.NodeModeAddress.strFeatureValueDesc;
                // Entry 0 of each Aux settings array drives the Class A box and entry 1 drives the
                // Resettable box.
                chkClassA1.Checked = udtSettings.Aux1Settings[0].strFeatureValue == "1";
                chkClassA2.Checked = udtSettings.Aux2Settings[0].strFeatureValue == "1";
                chkClassA3.Checked = udtSettings.Aux3Settings[0].strFeatureValue == "1";
                chkResettable1.Checked = udtSettings.Aux1Settings[1].strFeatureValue == "1";
                chkResettable2.Checked = udtSettings.Aux2Settings[1].strFeatureValue == "1";
                chkResettable3.Checked = udtSettings.Aux3Settings[1].strFeatureValue == "1";

                // If the stored description matches neither text, both radio buttons end up
                // unchecked and the banner boxes are disabled.
                rdbFactory.Checked = udtSettings.bannerType.strFeatureValueDesc == "Factory Banner";
                rdbUser.Checked = udtSettings.bannerType.strFeatureValueDesc == "User Banner";
                txtBannerDisplay1.Enabled = rdbUser.Checked;
                txtBannerDisplay2.Enabled = rdbUser.Checked;
                // The clock and PC/printer radios work the same way: a description that matches no
                // literal leaves the whole group unchecked.
                rdb12Hour.Checked = udtSettings.clockFormat.strFeatureValueDesc == "12";
                rdb24Hour.Checked = udtSettings.clockFormat.strFeatureValueDesc == "24";
                rdbPC.Checked = udtSettings.PCorPrinterInstalled.strFeatureValueDesc == "PC";
                rdbPrinterNoSupervision.Checked = udtSettings.PCorPrinterInstalled.strFeatureValueDesc == "Printer with no Supervision";
                rdbPrinterWithSupervision.Checked = udtSettings.PCorPrinterInstalled.strFeatureValueDesc == "Printer with Supervision";
                // The baud rate is not read from the panel; 2400 is always selected.
                rdb2400bps.Checked = true;
                // Set last: CheckedChanged clears PAS and presignal when the option is on and, on the
                // panels it names, enables the suite timers and control module auto silence, off till then.
                txtSuiteSilenceTimer.Enabled = false;
                txtSuiteResoundTimer.Enabled = false;
                cmbControlModuleAutoSilence.Enabled = false;
                chkCanadianOption.Checked = udtSettings.canadianOption.strFeatureValueDesc == "True";
                // Copied into the public static flag after the handler has run, so other code can
                // read the Canadian state without this control.
                bCanadianOption = chkCanadianOption.Checked;
                return 0;
            }
            catch (System.Exception)
            {
                return -1;
            }
        }

        /// <summary>
        /// Clearing first means repeated fills do not duplicate items; a setting with no udtDefault
        /// leaves the box empty.
        /// </summary>
        private void fillCombo(ComboBox cmbBox, FeatureMap udtFeature)
        {
            cmbBox.Items.Clear();
            if (udtFeature.udtDefault == null)
                return;
            // Items are added in udtDefault order, so an item's index matches its udtDefault
            // entry.
            for (int i = 0; i < udtFeature.udtDefault.Length; i++)
                cmbBox.Items.Add(udtFeature.udtDefault[i].strDesc);
        }

        /// <summary>
        /// Writes the PC/printer choice whose udtDefault description is strDesc into the panel.
        /// </summary>
        protected void pcOrPrinterToFacp(string strDesc)
        {
            // Unlike storeChoice, this does not check for loading or for a null udtDefault, so
            // udtDefault must be present when this is called.
            GeneralSystemSettings udtSettings = SystemInformation.objFacp.systemConfigData.generalSystemSettings;
            for (int i = 0; i < udtSettings.PCorPrinterInstalled.udtDefault.Length; i++)
            {
                // For example, a strDesc of "PC" picks the entry described "PC" and stores its
                // strVal; a description that matches nothing changes nothing and sets no change
                // flag.
                if (udtSettings.PCorPrinterInstalled.udtDefault[i].strDesc == strDesc)
                {
                    udtSettings.PCorPrinterInstalled.strFeatureValue = udtSettings.PCorPrinterInstalled.udtDefault[i].strVal;
                    udtSettings.PCorPrinterInstalled.strFeatureValueDesc = strDesc;
                    SystemInformation.boolDataChange = true;
                    break;
                }
            }
        }

        /// <summary>
        /// Terminal mode takes the PC/printer port: it is stored as N/A ("5") and both groups are locked.
        /// </summary>
        public void SetValueForPCPrinterInTerminalMode()
        {
            SystemInformation.objFacp.systemConfigData.generalSystemSettings.PCorPrinterInstalled.strFeatureValue = "5";
            SystemInformation.objFacp.systemConfigData.generalSystemSettings.PCorPrinterInstalled.strFeatureValueDesc = strNA;
            // Disabling both groups stops the user from choosing a PC, printer or baud setting in
            // place of the stored N/A.
            grpPcPrinter.Enabled = false;
            grpPrinterBaud.Enabled = false;
        }

        /// <summary>
        /// Stores the udtDefault entry whose description is strDesc into the panel and marks the
        /// data changed. Nothing is stored while the page is being loaded.
        /// </summary>
        private void storeChoice(ref FeatureMap udtFeature, string strDesc)
        {
            // A description that matches no entry also leaves the panel and the change flag
            // untouched.
            if (SystemInformation.bFirstTimeLoading || udtFeature.udtDefault == null)
                return;
            for (int i = 0; i < udtFeature.udtDefault.Length; i++)
            {
                if (udtFeature.udtDefault[i].strDesc == strDesc)
                {
                    // The value stored is the entry's code (strVal), not the shown text; the
                    // description is kept next to it.
                    udtFeature.strFeatureValue = udtFeature.udtDefault[i].strVal;
                    udtFeature.strFeatureValueDesc = strDesc;
                    SystemInformation.boolDataChange = true;
                    break;
                }
            }
        }

        /// <summary>
        /// Stores a typed value (timers, banner text) as both value and description.
        /// </summary>
        private void storeText(ref FeatureMap udtFeature, string strText)
        {
            // Retyping the stored value does not mark the data as changed.
            if (SystemInformation.bFirstTimeLoading || udtFeature.strFeatureValue == strText)
                return;
            udtFeature.strFeatureValue = strText;
            udtFeature.strFeatureValueDesc = strText;
            SystemInformation.boolDataChange = true;
        }

        private void txtPAS_Leave(object sender, EventArgs e)
        {
            // An emptied box is written back as "0", so both the screen and the panel hold 0
            // rather than an empty string.
            if (txtPAS.Text == "")
                txtPAS.Text = "0";
            storeText(ref SystemInformation.objFacp.systemConfigData.generalSystemSettings.positiveAlarmSequence, txtPAS.Text);
        }

        private void txtPreSignal_Leave(object sender, EventArgs e)
        {
            if (txtPreSignal.Text == "")
                txtPreSignal.Text = "0";
            storeText(ref SystemInformation.objFacp.systemConfigData.generalSystemSettings.alarmPresignal, txtPreSignal.Text);
        }

        private void txtWaterFlowRetardTimer_Leave(object sender, EventArgs e)
        {
            if (txtWaterFlowRetardTimer.Text == "")
                txtWaterFlowRetardTimer.Text = "0";
            storeText(ref SystemInformation.objFacp.systemConfigData.generalSystemSettings.waterflowRetard, txtWaterFlowRetardTimer.Text);
        }

        private void txtAcLossDelay_Leave(object sender, EventArgs e)
        {
            if (txtAcLossDelay.Text == "")
                txtAcLossDelay.Text = "0";
            storeText(ref SystemInformation.objFacp.systemConfigData.generalSystemSettings.acLossDelay, txtAcLossDelay.Text);
        }

        private void txtBannerDisplay1_Leave(object sender, EventArgs e)
        {
            // The text is padded to 20 characters, so "ABC" is stored as "ABC" followed by 17
            // spaces; text longer than 20 is kept whole.
            storeText(ref SystemInformation.objFacp.systemConfigData.generalSystemSettings.bannerText1, txtBannerDisplay1.Text.PadRight(20));
        }

        private void txtBannerDisplay2_Leave(object sender, EventArgs e)
        {
            storeText(ref SystemInformation.objFacp.systemConfigData.generalSystemSettings.bannerText2, txtBannerDisplay2.Text.PadRight(20));
        }

        private void chkWaterFlowSilenceable_CheckedChanged(object sender, EventArgs e)
        {
            // Checked.ToString() gives "True" or "False", which is looked up among the setting's
            // udtDefault descriptions.
            storeChoice(ref SystemInformation.objFacp.systemConfigData.generalSystemSettings.waterflowdevicesSilenceable, chkWaterFlowSilenceable.Checked.ToString());
        }

        /// <summary>
        /// The daylight-saving month and week boxes are enabled exactly when Enable Daylight Savings is ticked.
        /// </summary>
        private void enableDaylightChoices()
        {
            // Shared by FillValues and the check box handler, so loading and editing enable the
            // same combos.
            cmbDaylightStartWeek.Enabled = chkEnableDaylightSavings.Checked;
            cmbDaylightStartMonth.Enabled = chkEnableDaylightSavings.Checked;
            cmbDaylightEndWeek.Enabled = chkEnableDaylightSavings.Checked;
            cmbDaylightEndMonth.Enabled = chkEnableDaylightSavings.Checked;
        }

        private void chkEnableDaylightSavings_CheckedChanged(object sender, EventArgs e)
        {
            // Enabling comes before storing because storeChoice returns early during loading,
            // while the enabled state must still follow the box.
            enableDaylightChoices();
            storeChoice(ref SystemInformation.objFacp.systemConfigData.generalSystemSettings.daylightSavingsEnableDisable, chkEnableDaylightSavings.Checked.ToString());
        }

        private void cmbLoop1Style_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The combo's text is the udtDefault description that fillCombo added, so storeChoice
            // can match it exactly.
            storeChoice(ref SystemInformation.objFacp.systemConfigData.generalSystemSettings.loop1style, cmbLoop1Style.Text);
        }

        private void cmbLoop2Style_SelectedIndexChanged(object sender, EventArgs e)
        {
            storeChoice(ref SystemInformation.objFacp.systemConfigData.generalSystemSettings.loop2style, cmbLoop2Style.Text);
        }

        private void cmbDaylightStartWeek_SelectedIndexChanged(object sender, EventArgs e)
        {
            storeChoice(ref SystemInformation.objFacp.systemConfigData.generalSystemSettings.DayLightStartWeek, cmbDaylightStartWeek.Text);
        }

        private void cmbDaylightStartMonth_SelectedIndexChanged(object sender, EventArgs e)
        {
            storeChoice(ref SystemInformation.objFacp.systemConfigData.generalSystemSettings.DayLightStartMonth, cmbDaylightStartMonth.Text);
        }

        private void cmbDaylightEndWeek_SelectedIndexChanged(object sender, EventArgs e)
        {
            storeChoice(ref SystemInformation.objFacp.systemConfigData.generalSystemSettings.DayLightEndWeek, cmbDaylightEndWeek.Text);
        }

        private void cmbDaylightEndMonth_SelectedIndexChanged(object sender, EventArgs e)
        {
            storeChoice(ref SystemInformation.objFacp.systemConfigData.generalSystemSettings.DayLightEndMonth, cmbDaylightEndMonth.Text);
        }

        /// <summary>
        /// Switching radio buttons raises CheckedChanged on both of them; the Checked test lets
        /// only the newly selected one store its value.
        /// </summary>
        private void rdb12Hour_CheckedChanged(object sender, EventArgs e)
        {
            if (rdb12Hour.Checked)
                storeChoice(ref SystemInformation.objFacp.systemConfigData.generalSystemSettings.clockFormat, "12");
        }

        private void rdb24Hour_CheckedChanged(object sender, EventArgs e)
        {
            if (rdb24Hour.Checked)
                storeChoice(ref SystemInformation.objFacp.systemConfigData.generalSystemSettings.clockFormat, "24");
        }

        /// <summary>
        /// Both banner handlers set the enabled state from rdbUser, so the boxes come out right
        /// whichever of the two events fires last.
        /// </summary>
        private void rdbFactory_CheckedChanged(object sender, EventArgs e)
        {
            txtBannerDisplay1.Enabled = rdbUser.Checked;
            txtBannerDisplay2.Enabled = rdbUser.Checked;
            if (rdbFactory.Checked)
                storeChoice(ref SystemInformation.objFacp.systemConfigData.generalSystemSettings.bannerType, "Factory Banner");
        }

        private void rdbUser_CheckedChanged(object sender, EventArgs e)
        {
            txtBannerDisplay1.Enabled = rdbUser.Checked;
            txtBannerDisplay2.Enabled = rdbUser.Checked;
            if (rdbUser.Checked)
                storeChoice(ref SystemInformation.objFacp.systemConfigData.generalSystemSettings.bannerType, "User Banner");
        }

        /// <summary>
        /// The loading guard is written out here because this path calls SetStatusOfPrinterPC
        /// rather than storeChoice.
        /// </summary>
        private void rdbPC_CheckedChanged(object sender, EventArgs e)
        {
            if (rdbPC.Checked && !SystemInformation.bFirstTimeLoading)
                SetStatusOfPrinterPC();
        }

        private void rdbPrinterNoSupervision_CheckedChanged(object sender, EventArgs e)
        {
            if (rdbPrinterNoSupervision.Checked && !SystemInformation.bFirstTimeLoading)
                SetStatusOfPrinterPC();
        }

        private void rdbPrinterWithSupervision_CheckedChanged(object sender, EventArgs e)
        {
            if (rdbPrinterWithSupervision.Checked && !SystemInformation.bFirstTimeLoading)
                SetStatusOfPrinterPC();
        }

        /// <summary>
        /// Public and static, so it keeps one value for the whole process and not one per page
        /// instance.
        /// </summary>
        public static bool bCanadianOption = false;

        /// <summary>
        /// Static banner text is also shared process-wide. Both strings start out empty.
        /// </summary>
        private static string strUserBanner1 = "";
        private static string strUserBanner2 = "";
    }
}

namespace Honeywell.Zenvefen.PKPlus.GUI
{
    /// <summary>
    /// Indexes into CustomerDetail.arlMessages (Messages.MessageId) of the system settings help texts.
    /// </summary>
    public enum LogonKeys
    {
        /// <summary>
        /// The explicit numbers, not the order of declaration, pick the message, so changing a
        /// value shows a different help text.
        /// </summary>
        LogonKeys_msgMNSOverride = 198,
        LogonKeys_msgLiteConnectOption = 203,
    }
}
