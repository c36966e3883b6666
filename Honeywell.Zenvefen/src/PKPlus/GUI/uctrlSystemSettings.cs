/*
 * Adjusts the layout of the system settings control, shows context help when focus enters the loop
 * style combos, applies the Canadian option across the panel configuration, and opens
 * panel-specific help. ResolutionHelper and checkDPI move controls by fixed pixel offsets added to
 * their current positions, so every extra call moves them again. The Canadian option handler
 * writes through the shared SystemInformation.objFacp configuration, the uctrlModules.dtModules
 * table and checkboxes reached through btnPrevious, uctrlNAC2, uctrlNAC3 and uctrlNAC4, then calls
 * canadianValue. The three HelpRequested handlers pick a help file and topic from the runtime type
 * of SystemInformation.objFacp and confirm the file exists through fileExists first. Exceptions in
 * these handlers are caught and dropped, so a failure leaves settings partly applied with no
 * message.
 */
namespace Honeywell.Zenvefen.PKPlus.GUI
{
    using Honeywell.Zenvefen.PKPackage.GUI;
    using System;
    using System.IO;
    using System.Resources;
    using System.Windows.Forms;

    public partial class uctrlSystemSettings : UserControl
    {
        /// <summary>
        /// Moves the four timer text boxes and their labels 20 pixels right and the loop style
        /// combos 10 pixels right, and shifts the daylight savings combos and the lblOf11 and
        /// lblOf2 labels 15 pixels right. SetBounds gets back the current width and height, so only
        /// X changes. The offsets add to the current positions, so txtPAS at X=100 goes to 120 on
        /// one call and to 140 on a second.
        /// </summary>
        public void ResolutionHelper()
        {
            this.txtPAS.SetBounds(this.txtPAS.Location.X + 20, this.txtPAS.Location.Y, this.txtPAS.Width, this.txtPAS.Height);
            this.txtPreSignal.SetBounds(this.txtPreSignal.Location.X + 20, this.txtPreSignal.Location.Y, this.txtPreSignal.Width, this.txtPreSignal.Height);
            this.txtWaterFlowRetardTimer.SetBounds(this.txtWaterFlowRetardTimer.Location.X + 20, this.txtWaterFlowRetardTimer.Location.Y, this.txtWaterFlowRetardTimer.Width, this.txtWaterFlowRetardTimer.Height);
            this.txtAcLossDelay.SetBounds(this.txtAcLossDelay.Location.X + 20, this.txtAcLossDelay.Location.Y, this.txtAcLossDelay.Width, this.txtAcLossDelay.Height);
            this.lblPAS.SetBounds(this.lblPAS.Location.X + 20, this.lblPAS.Location.Y, this.lblPAS.Width, this.lblPAS.Height);
            this.lblPreSignal.SetBounds(this.lblPreSignal.Location.X + 20, this.lblPreSignal.Location.Y, this.lblPreSignal.Width, this.lblPreSignal.Height);
            this.lblWaterFlow.SetBounds(this.lblWaterFlow.Location.X + 20, this.lblWaterFlow.Location.Y, this.lblWaterFlow.Width, this.lblWaterFlow.Height);
            this.lblACLoss.SetBounds(this.lblACLoss.Location.X + 20, this.lblACLoss.Location.Y, this.lblACLoss.Width, this.lblACLoss.Height);
            // The loop style combos move only 10 pixels, half the shift of the timer fields above
            // them.
            this.cmbLoop1Style.SetBounds(this.cmbLoop1Style.Location.X + 10, this.cmbLoop1Style.Location.Y, this.cmbLoop1Style.Width, this.cmbLoop1Style.Height);
            this.cmbLoop2Style.SetBounds(this.cmbLoop2Style.Location.X + 10, this.cmbLoop2Style.Location.Y, this.cmbLoop2Style.Width, this.cmbLoop2Style.Height);
            // The group grows by the same 15 pixels its child combos and labels move right below,
            // so their right edges keep the same distance from the group border.
            this.grpDayLightSavings.Width += 15;
            this.cmbDaylightStartWeek.SetBounds(this.cmbDaylightStartWeek.Location.X + 15, this.cmbDaylightStartWeek.Location.Y, this.cmbDaylightStartWeek.Width, this.cmbDaylightStartWeek.Height);
            this.cmbDaylightEndWeek.SetBounds(this.cmbDaylightEndWeek.Location.X + 15, this.cmbDaylightEndWeek.Location.Y, this.cmbDaylightEndWeek.Width, this.cmbDaylightEndWeek.Height);
            this.cmbDaylightStartMonth.SetBounds(this.cmbDaylightStartMonth.Location.X + 15, this.cmbDaylightStartMonth.Location.Y, this.cmbDaylightStartMonth.Width, this.cmbDaylightStartMonth.Height);
            this.cmbDaylightEndMonth.SetBounds(this.cmbDaylightEndMonth.Location.X + 15, this.cmbDaylightEndMonth.Location.Y, this.cmbDaylightEndMonth.Width, this.cmbDaylightEndMonth.Height);
            this.lblOf11.SetBounds(this.lblOf11.Location.X + 15, this.lblOf11.Location.Y, this.lblOf11.Width, this.lblOf11.Height);
            this.lblOf2.SetBounds(this.lblOf2.Location.X + 15, this.lblOf2.Location.Y, this.lblOf2.Width, this.lblOf2.Height);
        }
        /// <summary>
        /// Overwrites three label captions with fixed English text, replacing any caption set
        /// earlier. It then moves grpBanner 20 pixels left and 5 up and narrows it by 10, moves
        /// grpClockFormat 20 left and narrows it by 10, and lifts grpPrinterBaud and grpPcPrinter
        /// by 5. As in ResolutionHelper, the offsets build up if the method runs more than once.
        /// </summary>
        public void checkDPI()
        {
            this.lblPASDelay.Text = "PAS Delay";
            this.lblEnd.Text = "End Time";
            this.lblStart.Text = "Start Time";
            this.grpBanner.SetBounds(this.grpBanner.Location.X - 20, this.grpBanner.Location.Y - 5, this.grpBanner.Width - 10, this.grpBanner.Height);
            this.grpClockFormat.SetBounds(this.grpClockFormat.Location.X - 20, this.grpClockFormat.Location.Y, this.grpClockFormat.Width - 10, this.grpClockFormat.Height);
            this.grpPrinterBaud.SetBounds(this.grpPrinterBaud.Location.X, this.grpPrinterBaud.Location.Y - 5, this.grpPrinterBaud.Width, this.grpPrinterBaud.Height);
            this.grpPcPrinter.SetBounds(this.grpPcPrinter.Location.X, this.grpPcPrinter.Location.Y - 5, this.grpPcPrinter.Width, this.grpPcPrinter.Height);
        }

        /// <summary>
        /// Puts entry 0xa4 of CustomerDetail.arlMessages into the shared context help box when the
        /// loop 1 style combo gains focus. This handler has no try block, so a list too short for
        /// that index, or a null entry, throws out of the event.
        /// </summary>
        private void cmbLoop1Style_Enter(object sender, EventArgs e)
        {
            SystemInformation.txtContextHelp.Text = CustomerDetail.arlMessages[0xa4].ToString();
        }

        /// <summary>
        /// Uses the same message index as the loop 1 handler, so both loop style combos show the
        /// same help text.
        /// </summary>
        private void cmbLoop2Style_Enter(object sender, EventArgs e)
        {
            SystemInformation.txtContextHelp.Text = CustomerDetail.arlMessages[0xa4].ToString();
        }

        /// <summary>
        /// Runs when the Canadian option checkbox changes and pushes the new state into the
        /// configuration and other screens. It first records the state, then locks or unlocks MNS
        /// override and writes True or False into canadianOption. On checking, it zeroes and locks
        /// PAS and presignal, clears the NAC silence-inhibit boxes on Facp9200 and remaps module
        /// types. On unchecking, it only flips enabled states. It ends with canadianValue.
        /// </summary>
        public void chkCanadianOption_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // str holds the literal "True" or "False" that is matched against the
                // canadianOption.udtDefault descriptions below, so those descriptions must use
                // exactly this casing.
                string str = null;
                if (this.chkCanadianOption.Checked)
                {
                    str = "True";
                    // bCanadianOption is written before anything else, so it holds the new state
                    // even if a later step throws.
                    bCanadianOption = true;
                }
                else
                {
                    str = "False";
                    bCanadianOption = false;
                }
                // Checking the box clears and disables chkMNSOverride on Facp9200, Facp9600,
                // Facp9900 and FacpES200. Unchecking enables it again on the same types but leaves
                // it unchecked. Other panel types are not touched in this block.
                if (bCanadianOption)
                {
                    if ((SystemInformation.objFacp is Honeywell.Zenvefen.PKPlus.Panel.Facp9200) || ((SystemInformation.objFacp is Honeywell.Zenvefen.PKPlus.Panel.Facp9600) || ((SystemInformation.objFacp is Honeywell.Zenvefen.PKPlus.Panel.Facp9900) || (SystemInformation.objFacp is Honeywell.Zenvefen.PKPlus.Panel.FacpES200))))
                    {
                        if (this.chkMNSOverride.Checked)
                        {
                            this.chkMNSOverride.Checked = false;
                        }
                        this.chkMNSOverride.Enabled = false;
                    }
                }
                else if ((SystemInformation.objFacp is Honeywell.Zenvefen.PKPlus.Panel.Facp9200) || ((SystemInformation.objFacp is Honeywell.Zenvefen.PKPlus.Panel.Facp9600) || ((SystemInformation.objFacp is Honeywell.Zenvefen.PKPlus.Panel.Facp9900) || (SystemInformation.objFacp is Honeywell.Zenvefen.PKPlus.Panel.FacpES200))))
                {
                    this.chkMNSOverride.Enabled = true;
                }
                // Finds the udtDefault entry whose strDesc equals str and copies its description
                // and raw value into canadianOption. With no match nothing is written. The loop
                // does not stop at a match, so if two entries share a description the last one
                // wins.
                for (int i = 0; i < SystemInformation.objFacp.systemConfigData.generalSystemSettings.canadianOption.udtDefault.Length; i++)
                {
                    if (str == SystemInformation.objFacp.systemConfigData.generalSystemSettings.canadianOption.udtDefault[i].strDesc)
                    {
                        SystemInformation.objFacp.systemConfigData.generalSystemSettings.canadianOption.strFeatureValueDesc = SystemInformation.objFacp.systemConfigData.generalSystemSettings.canadianOption.udtDefault[i].strDesc;
                        SystemInformation.objFacp.systemConfigData.generalSystemSettings.canadianOption.strFeatureValue = SystemInformation.objFacp.systemConfigData.generalSystemSettings.canadianOption.udtDefault[i].strVal;
                        // boolDataChange is raised only when a matching entry is found, which
                        // marks the configuration as edited.
                        SystemInformation.boolDataChange = true;
                    }
                }
                // This branch tests a different set of panel types than the MNS block above:
                // FacpES50 is included and Facp9600 is not.
                if (this.chkCanadianOption.Checked)
                {
                    // The inner catch means a failure in the PAS and presignal block does not skip
                    // the NAC and module steps that follow.
                    try
                    {
                        if ((SystemInformation.objFacp is Honeywell.Zenvefen.PKPlus.Panel.Facp9200) || ((SystemInformation.objFacp is Honeywell.Zenvefen.PKPlus.Panel.Facp9900) || ((SystemInformation.objFacp is Honeywell.Zenvefen.PKPlus.Panel.FacpES200) || (SystemInformation.objFacp is Honeywell.Zenvefen.PKPlus.Panel.FacpES50))))
                        {
                            // The text is set to "0" first and then copied into both
                            // strFeatureValueDesc and strFeatureValue, so both stored PAS fields
                            // hold the string "0". The box is then disabled so the user cannot
                            // change it while the option is on.
                            this.txtPAS.Text = "0";
                            SystemInformation.objFacp.systemConfigData.generalSystemSettings.positiveAlarmSequence.strFeatureValueDesc = this.txtPAS.Text;
                            SystemInformation.objFacp.systemConfigData.generalSystemSettings.positiveAlarmSequence.strFeatureValue = this.txtPAS.Text;
                            this.txtPAS.Enabled = false;
                            this.txtPreSignal.Text = "0";
                            SystemInformation.objFacp.systemConfigData.generalSystemSettings.alarmPresignal.strFeatureValueDesc = this.txtPreSignal.Text;
                            SystemInformation.objFacp.systemConfigData.generalSystemSettings.alarmPresignal.strFeatureValue = this.txtPreSignal.Text;
                            this.txtPreSignal.Enabled = false;
                            // The suite silence timer, suite resound timer and control module
                            // auto-silence are enabled only while the option is on. The else
                            // branch at the end disables them again.
                            this.txtSuiteSilenceTimer.Enabled = true;
                            this.txtSuiteResoundTimer.Enabled = true;
                            this.cmbControlModuleAutoSilence.Enabled = true;
                        }
                    }
                    catch (Exception)
                    {
                    }
                    // On Facp9200, if any one of the four NAC silence-inhibit checkboxes is set,
                    // all four are set to false, leaving every box unchecked.
                    if (SystemInformation.objFacp is Honeywell.Zenvefen.PKPlus.Panel.Facp9200)
                    {
                        if ((btnPrevious.chkNAC1MinuteSilenceableEnabled.Checked || uctrlNAC2.chkNAC2MinuteSilenceInhibitEnabled.Checked) || (uctrlNAC3.chk3MinuteSilenceInhibitEnabled.Checked || uctrlNAC4.chkNAC4MinuteSilenceInhibitEnabled.Checked))
                        {
                            btnPrevious.chkNAC1MinuteSilenceableEnabled.Checked = false;
                            uctrlNAC2.chkNAC2MinuteSilenceInhibitEnabled.Checked = false;
                            uctrlNAC3.chk3MinuteSilenceInhibitEnabled.Checked = false;
                            uctrlNAC4.chkNAC4MinuteSilenceInhibitEnabled.Checked = false;
                        }
                    }
                    // Remapping runs only once the module table exists. Each row is matched by its
                    // Type text, and each match rewrites both the table row and the corresponding
                    // entry in deviceConfigData.module.
                    if (uctrlModules.dtModules != null)
                    {
                        // MNS EVENT and PAS BYPASS rows both become TROUBLE MON in the last two
                        // branches.
                        string str2 = "MNS EVENT";
                        string str3 = "PAS BYPASS";
                        string str4 = "TROUBLE MON";
                        for (int j = 0; j < uctrlModules.dtModules.Rows.Count; j++)
                        {
                            int num3;
                            // MONITOR rows, and rows whose Type equals the description at
                            // udtModuleTypes[5], become PULL STATION. That entry is read here
                            // without a null check, and an exception goes to the outer catch,
                            // which ends the handler before canadianValue runs.
                            if ((uctrlModules.dtModules.Rows[j]["Type"].ToString() == "MONITOR") || (uctrlModules.dtModules.Rows[j]["Type"].ToString() == SystemInformation.objFacp.deviceConfigData.udtModuleTypes[5].strDesc))
                            {
                                // The module index comes from the 1-based Address. On loop 1,
                                // address n maps to n-1; on loop 2, 0x9f (159) is added, so loop 2
                                // address 1 maps to index 159 and loop 1 address 159 maps to 158.
                                // Any loop value other than 2 is treated like loop 1.
                                num3 = Convert.ToInt32(uctrlModules.dtModules.Rows[j]["Address"]);
                                num3--;
                                if (Convert.ToInt32(uctrlModules.dtModules.Rows[j]["Loop"]) == 2)
                                {
                                    num3 += 0x9f;
                                }
                                // The table row is changed before the module entry, so if
                                // module[num3] is out of range the row already shows PULL STATION
                                // when the exception reaches the outer catch.
                                uctrlModules.dtModules.Rows[j]["Type"] = "PULL STATION";
                                SystemInformation.objFacp.deviceConfigData.module[num3].DeviceTypeDescription.strFeatureValueDesc = "PULL STATION";
                                // Looks up the code for PULL STATION by description and skips null
                                // entries. If no entry matches, strFeatureValue keeps its old code
                                // while the description already reads PULL STATION. There is no
                                // break, so the last match wins.
                                for (int num4 = 0; num4 < SystemInformation.objFacp.deviceConfigData.udtModuleTypes.Length; num4++)
                                {
                                    if (SystemInformation.objFacp.deviceConfigData.udtModuleTypes[num4] != null)
                                    {
                                        if (SystemInformation.objFacp.deviceConfigData.udtModuleTypes[num4].strDesc == "PULL STATION")
                                        {
                                            SystemInformation.objFacp.deviceConfigData.module[num3].DeviceTypeDescription.strFeatureValue = SystemInformation.objFacp.deviceConfigData.udtModuleTypes[num4].strVal;
                                        }
                                    }
                                }
                            }
                            else if ((uctrlModules.dtModules.Rows[j]["Type"].ToString() == "MEDIC ALERT") || (uctrlModules.dtModules.Rows[j]["Type"].ToString() == "TORNADO ALRT") || (uctrlModules.dtModules.Rows[j]["Type"].ToString() == "HAZARD ALERT") || (uctrlModules.dtModules.Rows[j]["Type"].ToString() == "SUPERVSRY AR") || (uctrlModules.dtModules.Rows[j]["Type"].ToString() == "PROCESS MON") || (uctrlModules.dtModules.Rows[j]["Type"].ToString() == "PROCMON AR") || (uctrlModules.dtModules.Rows[j]["Type"].ToString() == SystemInformation.objFacp.deviceConfigData.udtModuleTypes[13].strDesc) || (uctrlModules.dtModules.Rows[j]["Type"].ToString() == SystemInformation.objFacp.deviceConfigData.udtModuleTypes[15].strDesc) || (uctrlModules.dtModules.Rows[j]["Type"].ToString() == SystemInformation.objFacp.deviceConfigData.udtModuleTypes[0x11].strDesc) || (uctrlModules.dtModules.Rows[j]["Type"].ToString() == SystemInformation.objFacp.deviceConfigData.udtModuleTypes[0x19].strDesc) || (uctrlModules.dtModules.Rows[j]["Type"].ToString() == SystemInformation.objFacp.deviceConfigData.udtModuleTypes[0x20].strDesc) || (uctrlModules.dtModules.Rows[j]["Type"].ToString() == SystemInformation.objFacp.deviceConfigData.udtModuleTypes[0x22].strDesc))
                            {
                                // This branch covers MEDIC ALERT, TORNADO ALRT, HAZARD ALERT,
                                // SUPERVSRY AR, PROCESS MON, PROCMON AR and the descriptions at
                                // udtModuleTypes 13, 15, 0x11, 0x19, 0x20 and 0x22, and turns all
                                // of them into SUPERVISORY. Here the Type cell is rewritten before
                                // the loop offset is added, which changes nothing because the
                                // offset only feeds the module index.
                                num3 = Convert.ToInt32(uctrlModules.dtModules.Rows[j]["Address"]);
                                num3--;
                                uctrlModules.dtModules.Rows[j]["Type"] = "SUPERVISORY";
                                if (Convert.ToInt32(uctrlModules.dtModules.Rows[j]["Loop"]) == 2)
                                {
                                    num3 += 0x9f;
                                }
                                SystemInformation.objFacp.deviceConfigData.module[num3].DeviceTypeDescription.strFeatureValueDesc = "SUPERVISORY";
                                for (int num5 = 0; num5 < SystemInformation.objFacp.deviceConfigData.udtModuleTypes.Length; num5++)
                                {
                                    if (SystemInformation.objFacp.deviceConfigData.udtModuleTypes[num5] != null)
                                    {
                                        if (SystemInformation.objFacp.deviceConfigData.udtModuleTypes[num5].strDesc == "SUPERVISORY")
                                        {
                                            SystemInformation.objFacp.deviceConfigData.module[num3].DeviceTypeDescription.strFeatureValue = SystemInformation.objFacp.deviceConfigData.udtModuleTypes[num5].strVal;
                                        }
                                    }
                                }
                            }
                            else if (uctrlModules.dtModules.Rows[j]["Type"].ToString() == "DRILL SWITCH AR")
                            {
                                // DRILL SWITCH AR rows become DRILL SWITCH, using the same
                                // address-to-index rule and the same lookup by description.
                                num3 = Convert.ToInt32(uctrlModules.dtModules.Rows[j]["Address"]);
                                num3--;
                                uctrlModules.dtModules.Rows[j]["Type"] = "DRILL SWITCH";
                                if (Convert.ToInt32(uctrlModules.dtModules.Rows[j]["Loop"]) == 2)
                                {
                                    num3 += 0x9f;
                                }
                                SystemInformation.objFacp.deviceConfigData.module[num3].DeviceTypeDescription.strFeatureValueDesc = "DRILL SWITCH";
                                for (int num6 = 0; num6 < SystemInformation.objFacp.deviceConfigData.udtModuleTypes.Length; num6++)
                                {
                                    if (SystemInformation.objFacp.deviceConfigData.udtModuleTypes[num6] != null)
                                    {
                                        if (SystemInformation.objFacp.deviceConfigData.udtModuleTypes[num6].strDesc == "DRILL SWITCH")
                                        {
                                            SystemInformation.objFacp.deviceConfigData.module[num3].DeviceTypeDescription.strFeatureValue = SystemInformation.objFacp.deviceConfigData.udtModuleTypes[num6].strVal;
                                        }
                                    }
                                }
                            }
                            else if (uctrlModules.dtModules.Rows[j]["Type"].ToString() == str2)
                            {
                                // MNS EVENT rows become TROUBLE MON. The table row and the module
                                // description get str4, and the code comes from the udtModuleTypes
                                // entry described as TROUBLE MON.
                                num3 = Convert.ToInt32(uctrlModules.dtModules.Rows[j]["Address"]);
                                num3--;
                                uctrlModules.dtModules.Rows[j]["Type"] = str4;
                                if (Convert.ToInt32(uctrlModules.dtModules.Rows[j]["Loop"]) == 2)
                                {
                                    num3 += 0x9f;
                                }
                                SystemInformation.objFacp.deviceConfigData.module[num3].DeviceTypeDescription.strFeatureValueDesc = str4;
                                for (int num7 = 0; num7 < SystemInformation.objFacp.deviceConfigData.udtModuleTypes.Length; num7++)
                                {
                                    if (SystemInformation.objFacp.deviceConfigData.udtModuleTypes[num7] != null)
                                    {
                                        if (SystemInformation.objFacp.deviceConfigData.udtModuleTypes[num7].strDesc == str4)
                                        {
                                            SystemInformation.objFacp.deviceConfigData.module[num3].DeviceTypeDescription.strFeatureValue = SystemInformation.objFacp.deviceConfigData.udtModuleTypes[num7].strVal;
                                        }
                                    }
                                }
                            }
                            else if (uctrlModules.dtModules.Rows[j]["Type"].ToString() == str3)
                            {
                                // PAS BYPASS rows also become TROUBLE MON, so after the option is
                                // checked these rows can no longer be told apart from former MNS
                                // EVENT rows in the table.
                                num3 = Convert.ToInt32(uctrlModules.dtModules.Rows[j]["Address"]);
                                num3--;
                                uctrlModules.dtModules.Rows[j]["Type"] = str4;
                                if (Convert.ToInt32(uctrlModules.dtModules.Rows[j]["Loop"]) == 2)
                                {
                                    num3 += 0x9f;
                                }
                                SystemInformation.objFacp.deviceConfigData.module[num3].DeviceTypeDescription.strFeatureValueDesc = str4;
                                for (int num8 = 0; num8 < SystemInformation.objFacp.deviceConfigData.udtModuleTypes.Length; num8++)
                                {
                                    if (SystemInformation.objFacp.deviceConfigData.udtModuleTypes[num8] != null)
                                    {
                                        if (SystemInformation.objFacp.deviceConfigData.udtModuleTypes[num8].strDesc == str4)
                                        {
                                            SystemInformation.objFacp.deviceConfigData.module[num3].DeviceTypeDescription.strFeatureValue = SystemInformation.objFacp.deviceConfigData.udtModuleTypes[num8].strVal;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                else
                {
                    // Unchecking only restores enabled states. The zeroed PAS and presignal
                    // values, the cleared NAC checkboxes and the remapped module types are not put
                    // back here.
                    this.txtPreSignal.Enabled = true;
                    this.txtPAS.Enabled = true;
                    this.txtSuiteSilenceTimer.Enabled = false;
                    this.txtSuiteResoundTimer.Enabled = false;
                    this.cmbControlModuleAutoSilence.Enabled = false;
                }
                // This call comes last so it sees every change above. It is skipped if any step
                // outside the inner try throws, because the outer catch follows it.
                this.canadianValue(this.chkCanadianOption.Checked);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Returns false without calling the base implementation, so key messages are not forwarded
        /// to the parent's ProcessKeyPreview and reach the focused control as usual.
        /// </summary>
        protected override bool ProcessKeyPreview(ref Message m)
        {
            return false;
        }

        /// <summary>
        /// Returns 0 when a file exists at strFileName and -1 otherwise. FileInfo.Exists is false
        /// for a directory and for a path that cannot be accessed. A null or empty name makes the
        /// FileInfo constructor throw, and the help handlers' catch absorbs that without showing
        /// any message.
        /// </summary>
        private int fileExists(string strFileName)
        {
            FileInfo info = new FileInfo(strFileName);
            if (info.Exists)
            {
                return 0;
            }
            return -1;
        }

        /// <summary>
        /// Opens the help file for the panel type in SystemInformation.objFacp, or shows strMessage
        /// if that file is missing. Facp9200 uses the General_System_Settingsold topic. FacpES200
        /// and FacpES50 use HelpIds9200 General_System_Settings in their own files. Facp9600 uses
        /// Relays_Zones2, and Facp9050 uses HelpIDs9050 General_System_Settings. Any other panel
        /// type gets neither help nor a message.
        /// </summary>
        private void uctrlSystemSettings_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            try
            {
                if (SystemInformation.objFacp is Honeywell.Zenvefen.PKPlus.Panel.Facp9200)
                {
                    // Refresh repaints the control before a message box or help window opens over
                    // it.
                    this.Refresh();
                    int num = this.fileExists(CustomerDetail.strStaticHelpFile9200);
                    if (num == -1)
                    {
                        // When the file check fails, strMessage is shown with a warning icon and
                        // no help is opened.
                        MessageBox.Show(this.strMessage, "FS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                    else
                    {
                        // The enum value is converted to its integer and then to a decimal string,
                        // and HelpNavigator.TopicId takes that string as the topic number to open.
                        Help.ShowHelp(this, CustomerDetail.strStaticHelpFile9200, HelpNavigator.TopicId, Convert.ToInt32(HelpIds9200.HelpID.General_System_Settingsold).ToString());
                    }
                }
                else if (SystemInformation.objFacp is Honeywell.Zenvefen.PKPlus.Panel.FacpES200)
                {
                    this.Refresh();
                    int num2 = this.fileExists(CustomerDetail.strStaticHelpFileES200);
                    if (num2 == -1)
                    {
                        MessageBox.Show(this.strMessage, "FS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                    else
                    {
                        // FacpES200 reuses the HelpIds9200 enum but opens strStaticHelpFileES200,
                        // so that topic number must exist in the ES200 file.
                        Help.ShowHelp(this, CustomerDetail.strStaticHelpFileES200, HelpNavigator.TopicId, Convert.ToInt32(HelpIds9200.HelpID.General_System_Settings).ToString());
                    }
                }
                else if (SystemInformation.objFacp is Honeywell.Zenvefen.PKPlus.Panel.FacpES50)
                {
                    this.Refresh();
                    int num3 = this.fileExists(CustomerDetail.strStaticHelpFileES50);
                    if (num3 == -1)
                    {
                        MessageBox.Show(this.strMessage, "FS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                    else
                    {
                        Help.ShowHelp(this, CustomerDetail.strStaticHelpFileES50, HelpNavigator.TopicId, Convert.ToInt32(HelpIds9200.HelpID.General_System_Settings).ToString());
                    }
                }
                else if (SystemInformation.objFacp is Honeywell.Zenvefen.PKPlus.Panel.Facp9600)
                {
                    this.Refresh();
                    int num4 = this.fileExists(CustomerDetail.strStaticHelpFile9600);
                    if (num4 == -1)
                    {
                        MessageBox.Show(this.strMessage, "FS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                    else
                    {
                        // For Facp9600 this handler opens Relays_Zones2. The groupBox1 and
                        // grpClockFormat handlers open Relays_Zones3 and NACs instead.
                        Help.ShowHelp(this, CustomerDetail.strStaticHelpFile9600, HelpNavigator.TopicId, Convert.ToInt32(HelpIDs9600.HelpID.Relays_Zones2).ToString());
                    }
                }
                else if (SystemInformation.objFacp is Honeywell.Zenvefen.PKPlus.Panel.Facp9050)
                {
                    this.Refresh();
                    int num5 = this.fileExists(CustomerDetail.strStaticHelpFile9050);
                    if (num5 == -1)
                    {
                        MessageBox.Show(this.strMessage, "FS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                    else
                    {
                        // Facp9050 uses its own HelpIDs9050 enum, so its topic number can differ
                        // from the General_System_Settings value used for the 9200 and ES files.
                        Help.ShowHelp(this, CustomerDetail.strStaticHelpFile9050, HelpNavigator.TopicId, Convert.ToInt32(HelpIDs9050.HelpID.General_System_Settings).ToString());
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Uses the same routing as uctrlSystemSettings_HelpRequested for the groupBox1 area. The
        /// only difference is the Facp9600 topic, Relays_Zones3.
        /// </summary>
        private void groupBox1_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            try
            {
                if (SystemInformation.objFacp is Honeywell.Zenvefen.PKPlus.Panel.Facp9200)
                {
                    this.Refresh();
                    int num = this.fileExists(CustomerDetail.strStaticHelpFile9200);
                    if (num == -1)
                    {
                        MessageBox.Show(this.strMessage, "FS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                    else
                    {
                        Help.ShowHelp(this, CustomerDetail.strStaticHelpFile9200, HelpNavigator.TopicId, Convert.ToInt32(HelpIds9200.HelpID.General_System_Settingsold).ToString());
                    }
                }
                else if (SystemInformation.objFacp is Honeywell.Zenvefen.PKPlus.Panel.FacpES200)
                {
                    this.Refresh();
                    int num2 = this.fileExists(CustomerDetail.strStaticHelpFileES200);
                    if (num2 == -1)
                    {
                        MessageBox.Show(this.strMessage, "FS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                    else
                    {
                        Help.ShowHelp(this, CustomerDetail.strStaticHelpFileES200, HelpNavigator.TopicId, Convert.ToInt32(HelpIds9200.HelpID.General_System_Settings).ToString());
                    }
                }
                else if (SystemInformation.objFacp is Honeywell.Zenvefen.PKPlus.Panel.FacpES50)
                {
                    this.Refresh();
                    int num3 = this.fileExists(CustomerDetail.strStaticHelpFileES50);
                    if (num3 == -1)
                    {
                        MessageBox.Show(this.strMessage, "FS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                    else
                    {
                        Help.ShowHelp(this, CustomerDetail.strStaticHelpFileES50, HelpNavigator.TopicId, Convert.ToInt32(HelpIds9200.HelpID.General_System_Settings).ToString());
                    }
                }
                else if (SystemInformation.objFacp is Honeywell.Zenvefen.PKPlus.Panel.Facp9600)
                {
                    this.Refresh();
                    int num4 = this.fileExists(CustomerDetail.strStaticHelpFile9600);
                    if (num4 == -1)
                    {
                        MessageBox.Show(this.strMessage, "FS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                    else
                    {
                        Help.ShowHelp(this, CustomerDetail.strStaticHelpFile9600, HelpNavigator.TopicId, Convert.ToInt32(HelpIDs9600.HelpID.Relays_Zones3).ToString());
                    }
                }
                else if (SystemInformation.objFacp is Honeywell.Zenvefen.PKPlus.Panel.Facp9050)
                {
                    this.Refresh();
                    int num5 = this.fileExists(CustomerDetail.strStaticHelpFile9050);
                    if (num5 == -1)
                    {
                        MessageBox.Show(this.strMessage, "FS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                    else
                    {
                        Help.ShowHelp(this, CustomerDetail.strStaticHelpFile9050, HelpNavigator.TopicId, Convert.ToInt32(HelpIDs9050.HelpID.General_System_Settings).ToString());
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Uses the same routing again for the clock format group. Facp9600 opens the NACs topic,
        /// and the other panel types keep the topics of the other two handlers.
        /// </summary>
        private void grpClockFormat_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            try
            {
                if (SystemInformation.objFacp is Honeywell.Zenvefen.PKPlus.Panel.Facp9200)
                {
                    this.Refresh();
                    int num = this.fileExists(CustomerDetail.strStaticHelpFile9200);
                    if (num == -1)
                    {
                        MessageBox.Show(this.strMessage, "FS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                    else
                    {
                        Help.ShowHelp(this, CustomerDetail.strStaticHelpFile9200, HelpNavigator.TopicId, Convert.ToInt32(HelpIds9200.HelpID.General_System_Settingsold).ToString());
                    }
                }
                else if (SystemInformation.objFacp is Honeywell.Zenvefen.PKPlus.Panel.FacpES200)
                {
                    this.Refresh();
                    int num2 = this.fileExists(CustomerDetail.strStaticHelpFileES200);
                    if (num2 == -1)
                    {
                        MessageBox.Show(this.strMessage, "FS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                    else
                    {
                        Help.ShowHelp(this, CustomerDetail.strStaticHelpFileES200, HelpNavigator.TopicId, Convert.ToInt32(HelpIds9200.HelpID.General_System_Settings).ToString());
                    }
                }
                else if (SystemInformation.objFacp is Honeywell.Zenvefen.PKPlus.Panel.FacpES50)
                {
                    this.Refresh();
                    int num3 = this.fileExists(CustomerDetail.strStaticHelpFileES50);
                    if (num3 == -1)
                    {
                        MessageBox.Show(this.strMessage, "FS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                    else
                    {
                        Help.ShowHelp(this, CustomerDetail.strStaticHelpFileES50, HelpNavigator.TopicId, Convert.ToInt32(HelpIds9200.HelpID.General_System_Settings).ToString());
                    }
                }
                else if (SystemInformation.objFacp is Honeywell.Zenvefen.PKPlus.Panel.Facp9600)
                {
                    this.Refresh();
                    int num4 = this.fileExists(CustomerDetail.strStaticHelpFile9600);
                    if (num4 == -1)
                    {
                        MessageBox.Show(this.strMessage, "FS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                    else
                    {
                        Help.ShowHelp(this, CustomerDetail.strStaticHelpFile9600, HelpNavigator.TopicId, Convert.ToInt32(HelpIDs9600.HelpID.NACs).ToString());
                    }
                }
                else if (SystemInformation.objFacp is Honeywell.Zenvefen.PKPlus.Panel.Facp9050)
                {
                    this.Refresh();
                    int num5 = this.fileExists(CustomerDetail.strStaticHelpFile9050);
                    if (num5 == -1)
                    {
                        MessageBox.Show(this.strMessage, "FS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                    else
                    {
                        Help.ShowHelp(this, CustomerDetail.strStaticHelpFile9050, HelpNavigator.TopicId, Convert.ToInt32(HelpIDs9050.HelpID.General_System_Settings).ToString());
                    }
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
