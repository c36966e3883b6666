using System.Windows.Forms;
using Honeywell.Zenvefen.PKPlus.Panel;
using PkPlusReports;
using System.Data.SqlClient;

namespace Honeywell.Zenvefen.PKPlus.GUI
{
    public partial class uctrlSystemSettings : System.Windows.Forms.UserControl
    {
        public delegate void LiteConnectOptionChanged(bool bIsLiteConnectEnabled);
        public delegate void CanadianOptionStateChanged(bool bIsCanadianChecked);
        public delegate int loopProtocolChanged(int selectedindex, out string DisplayMessage);


        /// <summary>
        /// Static, so a single value is shared by every settings control in the process.
        /// </summary>
        public event CanadianOptionStateChanged canadianValue;
        public event LiteConnectOptionChanged liteConnectOption;
        public event loopProtocolChanged loopProtocol;

        /// <summary>
        /// Loop protocol choice as set by cmbLoopProtocol_SelectedIndexChanged (0 or 2), read by the ANN bus pages.
        /// </summary>
        public static int cmbIndex = 0;

        protected string strMessage = "Unable to find FS-Tools Help file, Please reinstall the application for launching the application.";
        protected const string strPSTools = "FS-Tools";
        protected const string strNA = "N/A";
        protected const string strValidNodeAddress = "Valid range for Node Address is 1-99.";

        public uctrlSystemSettings()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills the combos with the udtDefault descriptions of each setting and shows the panel's
        /// general system settings. Returns 0, or -1 if an exception is caught.
        /// </summary>
        public virtual int FillValues(ref FACP objFacp)
        {
            try
            {
                GeneralSystemSettings udtSettings = objFacp.systemConfigData.generalSystemSettings;
                fillCombo(cmbLoop1Style, udtSettings.loop1style);
                fillCombo(cmbLoop2Style, udtSettings.loop2style);
                fillCombo(cmbLoop3Style, udtSettings.loop3style);
                fillCombo(cmbLoopProtocol, udtSettings.loop1Protocol);
                fillCombo(cmbTroubleR, udtSettings.troubleReminderEnabled);
                fillCombo(cmbLanguague, udtSettings.PanelLanguage);
                fillCombo(cmbControlModuleAutoSilence, udtSettings.ControlModuleAutoSilence);
                fillCombo(cmbDaylightStartWeek, udtSettings.DayLightStartWeek);
                fillCombo(cmbDaylightStartMonth, udtSettings.DayLightStartMonth);
                fillCombo(cmbDaylightEndWeek, udtSettings.DayLightEndWeek);
                fillCombo(cmbDaylightEndMonth, udtSettings.DayLightEndMonth);

                txtAcLossDelay.Text = udtSettings.acLossDelay.strFeatureValue;
                txtPAS.Text = udtSettings.positiveAlarmSequence.strFeatureValue;
                txtPreSignal.Text = udtSettings.alarmPresignal.strFeatureValue;
                txtWaterFlowRetardTimer.Text = udtSettings.waterflowRetard.strFeatureValue;
                txtDelayTimer.Text = udtSettings.DelayTimer.strFeatureValue;
                txtSuiteSilenceTimer.Text = udtSettings.SuiteSilenceTimer.strFeatureValue;
                txtSuiteResoundTimer.Text = udtSettings.SuiteResoundTimer.strFeatureValue;
                if (udtSettings.bannerText1.strFeatureValue != null)
                    txtBannerDisplay1.Text = udtSettings.bannerText1.strFeatureValue.Trim();
                if (udtSettings.bannerText2.strFeatureValue != null)
                    txtBannerDisplay2.Text = udtSettings.bannerText2.strFeatureValue.Trim();

                chkWaterFlowSilenceable.Checked = udtSettings.waterflowdevicesSilenceable.strFeatureValueDesc == "True";
                chkEnableDaylightSavings.Checked = udtSettings.daylightSavingsEnableDisable.strFeatureValueDesc == "True";
                chkRemoteSync.Checked = udtSettings.RemoteSync.strFeatureValueDesc == "True";
                chkBattCharger.Checked = udtSettings.BatteryCharger.strFeatureValueDesc == "True";
                chk4XTM.Checked = udtSettings.Fourxtm.strFeatureValueDesc == "True";
                chkMNSOverride.Checked = udtSettings.mnsOverride.strFeatureValueDesc == "True";
                chkNodeModeEnabled.Checked = objFacp.systemConfigData.liteConnect.NodeModeEnable.strFeatureValue == "1";

                rdbFactory.Checked = udtSettings.bannerType.strFeatureValueDesc == "Factory Banner";
                rdbUser.Checked = udtSettings.bannerType.strFeatureValueDesc == "User Banner";
                txtBannerDisplay1.Enabled = rdbUser.Checked;
                txtBannerDisplay2.Enabled = rdbUser.Checked;
                rdb12Hour.Checked = udtSettings.clockFormat.strFeatureValueDesc == "12";
                rdb24Hour.Checked = udtSettings.clockFormat.strFeatureValueDesc == "24";
                rdbPC.Checked = udtSettings.PCorPrinterInstalled.strFeatureValueDesc == "PC";
                rdbPrinterNoSupervision.Checked = udtSettings.PCorPrinterInstalled.strFeatureValueDesc == "Printer with no Supervision";
                rdbPrinterWithSupervision.Checked = udtSettings.PCorPrinterInstalled.strFeatureValueDesc == "Printer with Supervision";
                rdb2400bps.Checked = true;
                // Set last: CheckedChanged clears PAS and presignal when the option is on.
                chkCanadianOption.Checked = udtSettings.canadianOption.strFeatureValueDesc == "True";
                bCanadianOption = chkCanadianOption.Checked;
                return 0;
            }
            catch (System.Exception)
            {
                return -1;
            }
        }

        private void fillCombo(ComboBox cmbBox, FeatureMap udtFeature)
        {
            cmbBox.Items.Clear();
            if (udtFeature.udtDefault == null)
                return;
            for (int i = 0; i < udtFeature.udtDefault.Length; i++)
                cmbBox.Items.Add(udtFeature.udtDefault[i].strDesc);
            cmbBox.SelectedItem = udtFeature.strFeatureValueDesc;
        }

        /// <summary>
        /// Writes the PC/printer choice whose udtDefault description is strDesc into the panel.
        /// </summary>
        protected void pcOrPrinterToFacp(string strDesc)
        {
            GeneralSystemSettings udtSettings = SystemInformation.objFacp.systemConfigData.generalSystemSettings;
            for (int i = 0; i < udtSettings.PCorPrinterInstalled.udtDefault.Length; i++)
            {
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
            grpPcPrinter.Enabled = false;
            grpPrinterBaud.Enabled = false;
        }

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
        LogonKeys_msgMNSOverride = 198,
        LogonKeys_msgLiteConnectOption = 203,
    }
}
