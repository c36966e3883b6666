/*
 * Shows the MS9050 form of the general system settings page on top of the shared base control. The
 * designer part hides the base controls this panel does not use, moves a few others, and adds a
 * static Canadian Option check box that takes the place of the base one. FillValues copies the
 * values of a FACP object into the controls. The check box handler writes the option back into
 * SystemInformation.objFacp and, when the option is on, forces related settings on other pages and
 * rewrites module types. The help handler picks a help file and topic by the panel's runtime type.
 */
using System;
using System.Data.SqlClient;
using Honeywell.Zenvefen.PKPackage.GUI;
using Honeywell.Zenvefen.PKPlus.Panel;
using Honeywell.Zenvefen.PKPlus.GUI;
using PkPlusReports;
using System.Windows.Forms;

namespace Honeywell.Zenvefen.PKPlus.GUI
{
    public partial class uctrlSystemSettingsMS9050 : uctrlSystemSettings
    {
        /// <summary>
        /// Static, so every instance shares one field, and each InitializeComponent call puts a
        /// newly created box into it. The handlers below read this field rather than their sender,
        /// so they act on the box from the instance built last.
        /// </summary>
        public static CheckBox chkCanadianOption_MS9050;

        /// <summary>
        /// Text of the warning that the help handler shows when the help file it picks does not
        /// exist on disk.
        /// </summary>
        private string strMessage = "Unable to find FS-Tools Help file, Please reinstall the application for launching the application.";

        public uctrlSystemSettingsMS9050()
            : base()
        {
            // The base constructor runs first, so the base controls already exist when the
            // designer code hides, moves and re-stacks them and adds the static check box.
            InitializeComponent();
        }


        /// <summary>
        /// Reads objFacp.systemConfigData.generalSystemSettings into this page's controls and
        /// always returns 0. Text boxes get the raw strFeatureValue, while check boxes, radio
        /// buttons and combos are driven by strFeatureValueDesc. The object is passed by ref so the
        /// factory-default step at the end can change it.
        /// </summary>
        public override int FillValues(ref FACP objFacp)
        {
            txtAcLossDelay.Text = objFacp.systemConfigData.generalSystemSettings.acLossDelay.strFeatureValue;
            txtPAS.Text = objFacp.systemConfigData.generalSystemSettings.positiveAlarmSequence.strFeatureValue;

            txtPreSignal.Text = objFacp.systemConfigData.generalSystemSettings.alarmPresignal.strFeatureValue;
            txtWaterFlowRetardTimer.Text = objFacp.systemConfigData.generalSystemSettings.waterflowRetard.strFeatureValue;

            // The same controls are hidden again in the Load handler, so they stay hidden whether
            // FillValues runs before or after the control first loads.
            lbldleaytimer.Visible = false;
            lbldleaytimervalue.Visible = false;
            txtDelayTimer.Visible = false;

            chkRemoteSync.Visible = false;
            // The base check box is hidden because the static MS9050 box now sits almost at the
            // same spot and carries the option instead.
            chkCanadianOption.Visible = false;

            // A banner text is copied only when it is neither empty nor null, and then trimmed. In
            // any other case the text box keeps what it already showed.
            if (objFacp.systemConfigData.generalSystemSettings.bannerText1.strFeatureValue != "" && objFacp.systemConfigData.generalSystemSettings.bannerText1.strFeatureValue != null)
            {
                string strBann1;
                strBann1 = objFacp.systemConfigData.generalSystemSettings.bannerText1.strFeatureValue.Trim();
                txtBannerDisplay1.Text = strBann1;
            }

            if (objFacp.systemConfigData.generalSystemSettings.bannerText2.strFeatureValue != "" && objFacp.systemConfigData.generalSystemSettings.bannerText2.strFeatureValue != null)
            {
                txtBannerDisplay2.Text = objFacp.systemConfigData.generalSystemSettings.bannerText2.strFeatureValue.Trim();
            }

            // Booleans are stored as the description "True". Any other value, including null,
            // leaves the box unchecked.
            if (objFacp.systemConfigData.generalSystemSettings.waterflowdevicesSilenceable.strFeatureValueDesc == "True")
            {
                chkWaterFlowSilenceable.Checked = true;
            }
            else
            {
                chkWaterFlowSilenceable.Checked = false;
            }

            if (objFacp.systemConfigData.generalSystemSettings.daylightSavingsEnableDisable.strFeatureValueDesc == "True")
            {
                chkEnableDaylightSavings.Checked = true;
            }
            else
            {
                // Turning daylight savings off disables all four start and end combos. The enabled
                // branch does not re-enable them here.
                chkEnableDaylightSavings.Checked = false;
                cmbDaylightEndMonth.Enabled = false;
                cmbDaylightEndWeek.Enabled = false;

                cmbDaylightStartMonth.Enabled = false;
                cmbDaylightStartWeek.Enabled = false;

            }
            // Picks the combo entry that equals the stored description string. The daylight and
            // trouble reminder combos below work the same way.
            cmbLoop1Style.SelectedItem = objFacp.systemConfigData.generalSystemSettings.loop1style.strFeatureValueDesc;

            cmbDaylightEndMonth.SelectedItem = objFacp.systemConfigData.generalSystemSettings.DayLightEndMonth.strFeatureValueDesc;
            cmbDaylightEndWeek.SelectedItem = objFacp.systemConfigData.generalSystemSettings.DayLightEndWeek.strFeatureValueDesc;

            cmbDaylightStartMonth.SelectedItem = objFacp.systemConfigData.generalSystemSettings.DayLightStartMonth.strFeatureValueDesc;
            cmbDaylightStartWeek.SelectedItem = objFacp.systemConfigData.generalSystemSettings.DayLightStartWeek.strFeatureValueDesc;

            cmbTroubleR.SelectedItem = objFacp.systemConfigData.generalSystemSettings.troubleReminderEnabled.strFeatureValueDesc;


            // "Factory Banner" locks both banner text boxes and "User Banner" unlocks them. Any
            // other description changes neither the radio buttons nor the text boxes.
            if (objFacp.systemConfigData.generalSystemSettings.bannerType.strFeatureValueDesc == "Factory Banner")
            {
                rdbFactory.Checked = true;
                txtBannerDisplay1.Enabled = false;
                txtBannerDisplay2.Enabled = false;
            }
            else if (objFacp.systemConfigData.generalSystemSettings.bannerType.strFeatureValueDesc == "User Banner")
            {
                rdbUser.Checked = true;
                txtBannerDisplay1.Enabled = true;
                txtBannerDisplay2.Enabled = true;
            }

            // Only "12" and "24" select a clock radio button. Any other value leaves both as they
            // were.
            if (objFacp.systemConfigData.generalSystemSettings.clockFormat.strFeatureValueDesc == "12")
            {
                rdb12Hour.Checked = true;
            }
            else if (objFacp.systemConfigData.generalSystemSettings.clockFormat.strFeatureValueDesc == "24")
            {
                rdb24Hour.Checked = true;
            }
            // Changing Checked raises CheckedChanged, which runs
            // chkCanadianOption_CheckedChanged_1. That handler works on SystemInformation.objFacp,
            // not on the objFacp passed here, and SystemInformation.bFirstTimeLoading decides
            // whether it also forces the secondary annunciator bus on.
            if (objFacp.systemConfigData.generalSystemSettings.canadianOption.strFeatureValueDesc == "True")
            {
                chkCanadianOption_MS9050.Checked = true;
            }
            else
            {
                chkCanadianOption_MS9050.Checked = false;
            }

            // When loop1Protocol has no description, the passed FACP gets the Manager's secondary
            // annunciator bus factory defaults. This runs after all controls are filled, so
            // anything it sets is not shown by this call.
            if (objFacp.systemConfigData.generalSystemSettings.loop1Protocol.strFeatureValueDesc == null)
            {
                Manager objManager = new Manager();
                objManager.fillFacpWithFactoryDefaultsSecondaryAnnBus(ref objFacp);
            }
            return 0;
        }
        private void chkCanadianOption_CheckedChanged_1(object sender, EventArgs e)
        {
            // Any exception in this handler is caught without notice, and the steps after the
            // failing one are skipped.
            try
            {
                // The check state becomes "True" or "False". That text must equal an strDesc in
                // canadianOption.udtDefault for the option to be stored.
                string StrSelDes = null;
                if (chkCanadianOption_MS9050.Checked)
                {
                    StrSelDes = "True";
                }
                else
                {
                    StrSelDes = "False";
                }

                // Scans every default entry. On a match the entry's description and value are both
                // copied and boolDataChange is set. For example, checking the box gives "True",
                // and the entry whose strDesc is "True" supplies strVal. With no match, the
                // feature and the change flag are left untouched.
                for (int i = 0; i < SystemInformation.objFacp.systemConfigData.generalSystemSettings.canadianOption.udtDefault.Length; i++)
                {
                    if (StrSelDes == SystemInformation.objFacp.systemConfigData.generalSystemSettings.canadianOption.udtDefault[i].strDesc)
                    {
                        SystemInformation.objFacp.systemConfigData.generalSystemSettings.canadianOption.strFeatureValueDesc = SystemInformation.objFacp.systemConfigData.generalSystemSettings.canadianOption.udtDefault[i].strDesc;
                        SystemInformation.objFacp.systemConfigData.generalSystemSettings.canadianOption.strFeatureValue = SystemInformation.objFacp.systemConfigData.generalSystemSettings.canadianOption.udtDefault[i].strVal;
                        SystemInformation.boolDataChange = true;
                    }
                }

                if (chkCanadianOption_MS9050.Checked)
                {
                    try
                    {
                        // Only for an Facp9050 panel: positive alarm sequence and alarm presignal
                        // are forced to "0" in both description and value, and their text boxes
                        // are locked. Unchecking later unlocks the boxes but does not bring back
                        // the old values.
                        if (SystemInformation.objFacp is Facp9050)
                        {
                            txtPAS.Text = "0";
                            SystemInformation.objFacp.systemConfigData.generalSystemSettings.positiveAlarmSequence.strFeatureValueDesc = txtPAS.Text;
                            SystemInformation.objFacp.systemConfigData.generalSystemSettings.positiveAlarmSequence.strFeatureValue = txtPAS.Text;
                            txtPAS.Enabled = false;

                            txtPreSignal.Text = "0";
                            SystemInformation.objFacp.systemConfigData.generalSystemSettings.alarmPresignal.strFeatureValueDesc = txtPreSignal.Text;
                            SystemInformation.objFacp.systemConfigData.generalSystemSettings.alarmPresignal.strFeatureValue = txtPreSignal.Text;
                            txtPreSignal.Enabled = false;


                            // While bFirstTimeLoading is true, as it can be when FillValues sets
                            // the box, the secondary annunciator bus is not switched on. Otherwise
                            // the radio button on uctrlAnnBusCap is set and the feature is stored
                            // as "1" and "True".
                            if (!SystemInformation.bFirstTimeLoading)
                            {
                                uctrlAnnBusCap.radSecAnnYes.Checked = true;
                                SystemInformation.objFacp.systemConfigData.annBus.SecondaryAnnBusEnable.strFeatureValue = "1";
                                SystemInformation.objFacp.systemConfigData.annBus.SecondaryAnnBusEnable.strFeatureValueDesc = "True";
                            }

                        }
                    }
                    catch (Exception ex)
                    {
                    }

                    //29-Aug-2008............Disable 2 MINUTE_DISABLE_OPTION of uctrlNAC1 & uctrlNAC2
                    if (SystemInformation.objFacp is Facp9050)
                    {
                        // For Facp9050 panels, both NAC minute check boxes are cleared as soon as
                        // either one is set. This step runs even if the try block above threw,
                        // because that block's own catch swallows the exception.
                        if (btnPrevious.chkNAC1MinuteSilenceableEnabled.Checked || uctrlNAC2.chkNAC2MinuteSilenceInhibitEnabled.Checked)
                        {
                            btnPrevious.chkNAC1MinuteSilenceableEnabled.Checked = false;
                            uctrlNAC2.chkNAC2MinuteSilenceInhibitEnabled.Checked = false;
                        }
                    }

                    //22-Sep-08: Set Auto - Silence for NAC1 & NAC2 as SILENCEABLE AFTER 8 MINUTES
                    if (btnPrevious.cmbNACAutoSilence.SelectedIndex != 0)
                    {
                        // A NAC1 auto-silence combo left at index 0 is not touched. Any other
                        // index is moved to 4, and the text of the newly selected item is looked
                        // up in nacs[0].autoSilence.udtDefault so the stored description and value
                        // match the combo. Unlike the steps above, this one does not check the
                        // panel type.
                        btnPrevious.cmbNACAutoSilence.SelectedIndex = 4;
                        string StrSelDesc1 = btnPrevious.cmbNACAutoSilence.SelectedItem.ToString();
                        for (int i = 0; i < SystemInformation.objFacp.systemConfigData.inputOutput.nacs[0].autoSilence.udtDefault.Length; i++)
                        {
                            if (StrSelDesc1 == SystemInformation.objFacp.systemConfigData.inputOutput.nacs[0].autoSilence.udtDefault[i].strDesc)
                            {
                                SystemInformation.objFacp.systemConfigData.inputOutput.nacs[0].autoSilence.strFeatureValueDesc = SystemInformation.objFacp.systemConfigData.inputOutput.nacs[0].autoSilence.udtDefault[i].strDesc;
                                SystemInformation.objFacp.systemConfigData.inputOutput.nacs[0].autoSilence.strFeatureValue = SystemInformation.objFacp.systemConfigData.inputOutput.nacs[0].autoSilence.udtDefault[i].strVal;
                                SystemInformation.boolDataChange = true;
                            }
                        }
                    }
                    // Same rule for NAC2, with the combo on uctrlNAC2 written into
                    // nacs[1].autoSilence.
                    if (uctrlNAC2.cmbNACAutoSilence.SelectedIndex != 0)
                    {
                        uctrlNAC2.cmbNACAutoSilence.SelectedIndex = 4;
                        string StrSelDesc1 = uctrlNAC2.cmbNACAutoSilence.SelectedItem.ToString();
                        for (int i = 0; i < SystemInformation.objFacp.systemConfigData.inputOutput.nacs[1].autoSilence.udtDefault.Length; i++)
                        {
                            if (StrSelDesc1 == SystemInformation.objFacp.systemConfigData.inputOutput.nacs[1].autoSilence.udtDefault[i].strDesc)
                            {
                                SystemInformation.objFacp.systemConfigData.inputOutput.nacs[1].autoSilence.strFeatureValueDesc = SystemInformation.objFacp.systemConfigData.inputOutput.nacs[1].autoSilence.udtDefault[i].strDesc;
                                SystemInformation.objFacp.systemConfigData.inputOutput.nacs[1].autoSilence.strFeatureValue = SystemInformation.objFacp.systemConfigData.inputOutput.nacs[1].autoSilence.udtDefault[i].strVal;
                                SystemInformation.boolDataChange = true;
                            }
                        }
                    }
                    // Rewrites the module table only when it has been built. Each row's Address is
                    // 1-based and is turned into a 0-based index into deviceConfigData.module, so
                    // Address 3 updates module[2]. The row and the module description get the new
                    // type name. Then udtModuleTypes is scanned, skipping null entries, for that
                    // name to set strFeatureValue. If nothing matches, the value stays as it was,
                    // and if several match, the last one wins.
                    if (uctrlModules.dtModules != null)
                    {
                        for (int i = 0; i < uctrlModules.dtModules.Rows.Count; i++)
                        {
                            // Rows typed "MONITOR", or with the description of the udtModuleTypes
                            // entry at index 5, become "PULL STATION".
                            if (uctrlModules.dtModules.Rows[i]["Type"].ToString() == "MONITOR" || uctrlModules.dtModules.Rows[i]["Type"].ToString() == SystemInformation.objFacp.deviceConfigData.udtModuleTypes[5].strDesc)
                            {
                                int iModNum1 = Convert.ToInt32(uctrlModules.dtModules.Rows[i]["Address"]);
                                iModNum1 = iModNum1 - 1;
                                uctrlModules.dtModules.Rows[i]["Type"] = "PULL STATION";
                                SystemInformation.objFacp.deviceConfigData.module[iModNum1].DeviceTypeDescription.strFeatureValueDesc = "PULL STATION";
                                for (int j = 0; j < SystemInformation.objFacp.deviceConfigData.udtModuleTypes.Length; j++)
                                {
                                    if (SystemInformation.objFacp.deviceConfigData.udtModuleTypes[j] != null)
                                    {
                                        if (SystemInformation.objFacp.deviceConfigData.udtModuleTypes[j].strDesc == "PULL STATION")
                                        {
                                            SystemInformation.objFacp.deviceConfigData.module[iModNum1].DeviceTypeDescription.strFeatureValue = SystemInformation.objFacp.deviceConfigData.udtModuleTypes[j].strVal;
                                        }
                                    }
                                }
                            }
                            else if (uctrlModules.dtModules.Rows[i]["Type"].ToString() == "MEDIC ALERT" || uctrlModules.dtModules.Rows[i]["Type"].ToString() == "TORNADO ALRT" || uctrlModules.dtModules.Rows[i]["Type"].ToString() == "HAZARD ALERT" || uctrlModules.dtModules.Rows[i]["Type"].ToString() == "SUPERVSRY AR" || uctrlModules.dtModules.Rows[i]["Type"].ToString() == "PROCESS MON" || uctrlModules.dtModules.Rows[i]["Type"].ToString() == "PROCMON AR" || uctrlModules.dtModules.Rows[i]["Type"].ToString() == SystemInformation.objFacp.deviceConfigData.udtModuleTypes[12].strDesc || uctrlModules.dtModules.Rows[i]["Type"].ToString() == SystemInformation.objFacp.deviceConfigData.udtModuleTypes[14].strDesc || uctrlModules.dtModules.Rows[i]["Type"].ToString() == SystemInformation.objFacp.deviceConfigData.udtModuleTypes[16].strDesc || uctrlModules.dtModules.Rows[i]["Type"].ToString() == SystemInformation.objFacp.deviceConfigData.udtModuleTypes[22].strDesc || uctrlModules.dtModules.Rows[i]["Type"].ToString() == SystemInformation.objFacp.deviceConfigData.udtModuleTypes[29].strDesc || uctrlModules.dtModules.Rows[i]["Type"].ToString() == SystemInformation.objFacp.deviceConfigData.udtModuleTypes[31].strDesc)
                            {
                                // The listed alert and process monitor names, and the descriptions
                                // of the udtModuleTypes entries at indexes 12, 14, 16, 22, 29 and
                                // 31, are all collapsed into "SUPERVISORY".
                                int iModNum1 = Convert.ToInt32(uctrlModules.dtModules.Rows[i]["Address"]);
                                iModNum1 = iModNum1 - 1;
                                uctrlModules.dtModules.Rows[i]["Type"] = "SUPERVISORY";
                                SystemInformation.objFacp.deviceConfigData.module[iModNum1].DeviceTypeDescription.strFeatureValueDesc = "SUPERVISORY";
                                for (int j = 0; j < SystemInformation.objFacp.deviceConfigData.udtModuleTypes.Length; j++)
                                {
                                    if (SystemInformation.objFacp.deviceConfigData.udtModuleTypes[j] != null)
                                    {
                                        if (SystemInformation.objFacp.deviceConfigData.udtModuleTypes[j].strDesc == "SUPERVISORY")
                                        {
                                            SystemInformation.objFacp.deviceConfigData.module[iModNum1].DeviceTypeDescription.strFeatureValue = SystemInformation.objFacp.deviceConfigData.udtModuleTypes[j].strVal;
                                        }
                                    }
                                }
                            }
                            else if (uctrlModules.dtModules.Rows[i]["Type"].ToString() == "DRILL SWITCH AR")
                            {
                                // Only the exact name "DRILL SWITCH AR" is mapped to "DRILL
                                // SWITCH". Every other row type passes through unchanged.
                                int iModNum1 = Convert.ToInt32(uctrlModules.dtModules.Rows[i]["Address"]);
                                iModNum1 = iModNum1 - 1;
                                uctrlModules.dtModules.Rows[i]["Type"] = "DRILL SWITCH";
                                SystemInformation.objFacp.deviceConfigData.module[iModNum1].DeviceTypeDescription.strFeatureValueDesc = "DRILL SWITCH";
                                for (int j = 0; j < SystemInformation.objFacp.deviceConfigData.udtModuleTypes.Length; j++)
                                {
                                    if (SystemInformation.objFacp.deviceConfigData.udtModuleTypes[j] != null)
                                    {
                                        if (SystemInformation.objFacp.deviceConfigData.udtModuleTypes[j].strDesc == "DRILL SWITCH")
                                        {
                                            SystemInformation.objFacp.deviceConfigData.module[iModNum1].DeviceTypeDescription.strFeatureValue = SystemInformation.objFacp.deviceConfigData.udtModuleTypes[j].strVal;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                else
                {
                    // Unchecking only unlocks the two timer boxes. The stored values, the
                    // annunciator bus, the NAC settings and the rewritten module types all stay as
                    // the checked branch left them.
                    txtPAS.Enabled = true;
                    txtPreSignal.Enabled = true;
                }
            }
            catch (Exception ex)
            {
            }
        }

        private void chkCanadianOption_Enter(object sender, EventArgs e)
        {
            // Writes into the shared context help box whenever the check box gets focus.
            SystemInformation.txtContextHelp.Text = "Canadian Option : Enabling Canadian Option will allow the programmer to configure the system automatically monitor addressable ionization smoke detector sensitivity using Canadian specification.";
        }

        /// <summary>
        /// Returns 0 when FileInfo reports the path as an existing file and -1 otherwise, which
        /// includes a directory path or a file that cannot be reached.
        /// </summary>
        int fileExists(string strFileName)
        {
            System.IO.FileInfo TestFile = new System.IO.FileInfo(strFileName);

            if (TestFile.Exists)
                return 0;
            else
                return -1;
        }

        /// <summary>
        /// Handles F1 help by testing the panel type in the order 9200, ES200, ES50, 9600, 9050,
        /// and only the first match runs. Each branch checks its help file first, warns and stops
        /// when it is missing, and otherwise opens a topic. Any other panel type does nothing, and
        /// any exception is swallowed.
        /// </summary>
        private void chkCanadianOption_HelpRequested(object sender, HelpEventArgs hlpevent)
        {

            try
            {
                if (SystemInformation.objFacp is Facp9200)
                {
                    // Repaints the control before a message box or help window can open over it.
                    this.Refresh();

                    int iRetval;
                    iRetval = fileExists(CustomerDetail.strStaticHelpFile9200);

                    if (iRetval == -1)
                    {
                        MessageBox.Show(strMessage, "FS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }

                    // The topic is passed as the enum's integer value in string form, as
                    // HelpNavigator.TopicId takes it. The 9200 branch uses
                    // General_System_Settingsold, while ES200 and ES50 use General_System_Settings
                    // from the same HelpIds9200 enum.
                    Help.ShowHelp(this, CustomerDetail.strStaticHelpFile9200, HelpNavigator.TopicId, Convert.ToInt32(HelpIds9200.HelpID.General_System_Settingsold).ToString());
                }
                else if (SystemInformation.objFacp is FacpES200)
                {
                    this.Refresh();

                    int iRetval;
                    iRetval = fileExists(CustomerDetail.strStaticHelpFileES200);

                    if (iRetval == -1)
                    {
                        MessageBox.Show(strMessage, "FS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                    Help.ShowHelp(this, CustomerDetail.strStaticHelpFileES200, HelpNavigator.TopicId, Convert.ToInt32(HelpIds9200.HelpID.General_System_Settings).ToString());
                }
                else if (SystemInformation.objFacp is FacpES50)
                {
                    this.Refresh();

                    int iRetval;
                    iRetval = fileExists(CustomerDetail.strStaticHelpFileES50);

                    if (iRetval == -1)
                    {
                        MessageBox.Show(strMessage, "FS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                    Help.ShowHelp(this, CustomerDetail.strStaticHelpFileES50, HelpNavigator.TopicId, Convert.ToInt32(HelpIds9200.HelpID.General_System_Settings).ToString());
                }
                else if (SystemInformation.objFacp is Facp9600)
                {
                    this.Refresh();
                    int iRetval;
                    iRetval = fileExists(CustomerDetail.strStaticHelpFile9600);

                    if (iRetval == -1)
                    {
                        MessageBox.Show(strMessage, "FS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                    // The 9600 branch opens the NACs3 topic from HelpIDs9600 rather than a general
                    // system settings topic.
                    Help.ShowHelp(this, CustomerDetail.strStaticHelpFile9600, HelpNavigator.TopicId, Convert.ToInt32(HelpIDs9600.HelpID.NACs3).ToString());
                }
                else if (SystemInformation.objFacp is Facp9050)
                {
                    this.Refresh();
                    int iRetval;
                    iRetval = fileExists(CustomerDetail.strStaticHelpFile9050);

                    if (iRetval == -1)
                    {
                        MessageBox.Show(strMessage, "FS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                    // The 9050 branch opens General_System_Settings from HelpIDs9050 in the 9050
                    // help file.
                    Help.ShowHelp(this, CustomerDetail.strStaticHelpFile9050, HelpNavigator.TopicId, Convert.ToInt32(HelpIDs9050.HelpID.General_System_Settings).ToString());
                }



            }
            catch (Exception ex)
            {
            }

        }
        /// <summary>
        /// Load fires before the control is first shown and hides the same five controls as
        /// FillValues, so they stay hidden whichever of the two runs last.
        /// </summary>
        private void uctrlSystemSettingsMS9050_Load(object sender, EventArgs e)
        {
            lbldleaytimer.Visible = false;
            lbldleaytimervalue.Visible = false;
            txtDelayTimer.Visible = false;

            chkRemoteSync.Visible = false;
            chkCanadianOption.Visible = false;
        }
    }
}
