/*
 * Turns user edits on the system settings control into changes to the panel configuration held in
 * SystemInformation.objFacp.systemConfigData, and opens context help for the detected panel type.
 * Check box and combo handlers turn the control state into a description string ("True"/"False" or
 * the selected item text) and look it up in the feature's udtDefault table, or write fixed "1"/"0"
 * values, copying the result into strFeatureValueDesc and strFeatureValue and raising
 * SystemInformation.boolDataChange. Many handlers do nothing while
 * SystemInformation.bFirstTimeLoading is set, so filling the controls from the configuration is
 * not counted as an edit. The node address and delay timer text boxes are checked while typing and
 * written to the configuration only in their Leave handlers. Help handlers choose a help file and
 * topic ID by the runtime type of objFacp.
 */
using System;
using System.Windows.Forms;


using Honeywell.Zenvefen.PKPackage.GUI;
using Honeywell.Zenvefen.PKPlus.Panel;
using NFPAReports;

using Honeywell.Zenvefen.PKPlus.GUI;
using PkPlusReports;

namespace Honeywell.Zenvefen.PKPlus.GUI
{
    /// <summary>
    /// Summary description for uctrlSystemSettings.
    /// </summary>
    public partial class uctrlSystemSettings : System.Windows.Forms.UserControl
    {
        #region EventHandler

        /// <summary>
        /// F1 on the printer baud group opens the general settings help topic for the current
        /// panel. Only Facp9200, FacpES200, FacpES50 and Facp9600 are handled; for any other panel
        /// type nothing happens and no message is shown. The type checks run top to bottom, so the
        /// first matching branch wins.
        /// </summary>
        private void grpPrinterBaud_HelpRequested(object sender, System.Windows.Forms.HelpEventArgs hlpevent)
        {
            // The try covers the whole handler, and its catch discards any exception, so a failure
            // while checking the file or opening help ends the handler with no message to the
            // user.
            try
            {
                if (SystemInformation.objFacp is Facp9200)
                {
                    // Refresh repaints the control at once, before the modal message box or the
                    // help window takes over.
                    this.Refresh();
                    // A return of -1 from fileExists is what this code treats as the help file
                    // being unavailable; any other value lets help open.
                    int intIndex = fileExists(CustomerDetail.strStaticHelpFile9200);
                    if (intIndex == -1)
                    {
                        // The shared strMessage text is shown under the strPSTools caption, and
                        // the return skips ShowHelp, so a missing file never reaches the help
                        // viewer.
                        MessageBox.Show(strMessage, strPSTools, MessageBoxButtons.OK, MessageBoxIcon.Warning);

                        return;
                    }


                    // With HelpNavigator.TopicId, ShowHelp takes the topic ID as a parameter, so
                    // the enum member is cast to its integer value and passed as that number's
                    // decimal string.
                    Help.ShowHelp(this, CustomerDetail.strStaticHelpFile9200,HelpNavigator.TopicId, Convert.ToInt32(HelpIds9200.HelpID.General_System_Settingsold).ToString());

                }
                else if (SystemInformation.objFacp is FacpES200)
                {
                    this.Refresh();
                    int intIndex = fileExists(CustomerDetail.strStaticHelpFileES200);
                    if (intIndex == -1)
                    {
                        MessageBox.Show(strMessage, strPSTools, MessageBoxButtons.OK, MessageBoxIcon.Warning);

                        return;
                    }

                    // ES200 uses the HelpIds9200 table but its General_System_Settings member, not
                    // the General_System_Settingsold member chosen for Facp9200.
                    Help.ShowHelp(this, CustomerDetail.strStaticHelpFileES200, HelpNavigator.TopicId, Convert.ToInt32(HelpIds9200.HelpID.General_System_Settings).ToString());

                }
                else if (SystemInformation.objFacp is FacpES50)
                {
                    this.Refresh();
                    int intIndex = fileExists(CustomerDetail.strStaticHelpFileES50);
                    if (intIndex == -1)
                    {
                        MessageBox.Show(strMessage, strPSTools, MessageBoxButtons.OK, MessageBoxIcon.Warning);

                        return;
                    }

                    // ES50 opens its own help file with the same HelpIds9200 topic as ES200.
                    Help.ShowHelp(this, CustomerDetail.strStaticHelpFileES50, HelpNavigator.TopicId, Convert.ToInt32(HelpIds9200.HelpID.General_System_Settings).ToString());

                }
                else if (SystemInformation.objFacp is Facp9600)
                {
                    this.Refresh();
                    int intIndex = fileExists(CustomerDetail.strStaticHelpFile9600);
                    if (intIndex == -1)
                    {
                        MessageBox.Show(strMessage, strPSTools, MessageBoxButtons.OK, MessageBoxIcon.Warning);

                        return;
                    }


                    // For Facp9600 the topic comes from the HelpIDs9600 table, member
                    // NAC_Operation2.
                    Help.ShowHelp(this, CustomerDetail.strStaticHelpFile9600, HelpNavigator.TopicId, Convert.ToInt32(HelpIDs9600.HelpID.NAC_Operation2).ToString());
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// F1 on the banner group follows the same pattern as the printer baud group, with one more
        /// branch for Facp9050. Panel types not listed get no help and no message, and any
        /// exception is discarded by the catch.
        /// </summary>
        private void grpBanner_HelpRequested(object sender, System.Windows.Forms.HelpEventArgs hlpevent)
        {
            try
            {
                if (SystemInformation.objFacp is Facp9200)
                {
                    this.Refresh();
                    int intIndex = fileExists(CustomerDetail.strStaticHelpFile9200);
                    if (intIndex == -1)
                    {
                        MessageBox.Show(strMessage, strPSTools, MessageBoxButtons.OK, MessageBoxIcon.Warning);

                        return;
                    }


                    // Facp9200 again uses the General_System_Settingsold topic from HelpIds9200.
                    Help.ShowHelp(this, CustomerDetail.strStaticHelpFile9200,HelpNavigator.TopicId, Convert.ToInt32(HelpIds9200.HelpID.General_System_Settingsold).ToString());

                }
                else if (SystemInformation.objFacp is FacpES200)
                {
                    this.Refresh();
                    int intIndex = fileExists(CustomerDetail.strStaticHelpFileES200);
                    if (intIndex == -1)
                    {
                        MessageBox.Show(strMessage, strPSTools, MessageBoxButtons.OK, MessageBoxIcon.Warning);

                        return;
                    }

                    Help.ShowHelp(this, CustomerDetail.strStaticHelpFileES200, HelpNavigator.TopicId, Convert.ToInt32(HelpIds9200.HelpID.General_System_Settings).ToString());

                }
                else if (SystemInformation.objFacp is FacpES50)
                {
                    this.Refresh();
                    int intIndex = fileExists(CustomerDetail.strStaticHelpFileES50);
                    if (intIndex == -1)
                    {
                        MessageBox.Show(strMessage, strPSTools, MessageBoxButtons.OK, MessageBoxIcon.Warning);

                        return;
                    }

                    Help.ShowHelp(this, CustomerDetail.strStaticHelpFileES50, HelpNavigator.TopicId, Convert.ToInt32(HelpIds9200.HelpID.General_System_Settings).ToString());

                }
                else if (SystemInformation.objFacp is Facp9600)
                {
                    this.Refresh();
                    int intIndex = fileExists(CustomerDetail.strStaticHelpFile9600);
                    if (intIndex == -1)
                    {
                        MessageBox.Show(strMessage, strPSTools, MessageBoxButtons.OK, MessageBoxIcon.Warning);

                        return;
                    }


                    // Unlike the printer baud group, here Facp9600 opens General_System_Settings
                    // from the HelpIDs9600 table.
                    Help.ShowHelp(this, CustomerDetail.strStaticHelpFile9600, HelpNavigator.TopicId, Convert.ToInt32(HelpIDs9600.HelpID.General_System_Settings).ToString());
                }
                else if (SystemInformation.objFacp is Facp9050)
                {
                    this.Refresh();
                    // Facp9050 has its own help file, checked the same way before it is opened.
                    int intIndex = fileExists(CustomerDetail.strStaticHelpFile9050);
                    if (intIndex == -1)
                    {
                        MessageBox.Show(strMessage, strPSTools, MessageBoxButtons.OK, MessageBoxIcon.Warning);

                        return;
                    }


                    // The topic for Facp9050 comes from the HelpIDs9050 table.
                    Help.ShowHelp(this, CustomerDetail.strStaticHelpFile9050, HelpNavigator.TopicId, Convert.ToInt32(HelpIDs9050.HelpID.General_System_Settings).ToString());
                }
            }
            catch (Exception ex)
            {
            }
        }
        #endregion

        #region EventHandler
        /// <summary>
        /// Entering the Canadian option check box writes a fixed English sentence into the shared
        /// context help text box. Unlike the other Enter handlers, it ignores bFirstTimeLoading and
        /// does not read its text from CustomerDetail.arlMessages.
        /// </summary>
        private void chkCanadianOption_Enter(object sender, System.EventArgs e)
        {
            SystemInformation.txtContextHelp.Text = "Canadian Option : Enabling Canadian Option will allow the programmer to configure the system automatically monitor addressable ionization smoke detector sensitivity using Canadian specification.";
        }

        /// <summary>
        /// On load, Facp9900, FacpES200 and FacpES50 panels show the delay timer labels, the delay
        /// timer box and the remote sync check box. For any other panel this handler leaves their
        /// visibility unchanged.
        /// </summary>
        private void uctrlSystemSettings_Load(object sender, EventArgs e)
        {
            if (SystemInformation.objFacp is Facp9900 || SystemInformation.objFacp is FacpES200 ||
                SystemInformation.objFacp is FacpES50)
            {
                lbldleaytimer.Visible = true;
                lbldleaytimervalue.Visible = true;
                txtDelayTimer.Visible = true;
                chkRemoteSync.Visible = true;
            }
        }

        private void label1_Click(object sender, EventArgs e)
        {

        }
        #endregion 

        #region public Methods
        /// <summary>
        /// Sends the checked PC/printer radio choice to pcOrPrinterToFacp again. If none of the
        /// three radio buttons is checked, nothing is sent. Unlike SetStatusOfPrinterPC, it does
        /// not change the baud group or the baud radio buttons.
        /// </summary>
        public void ResetPCPrinterInstalled()
        {
            string strRadButtonText = "";
            if (rdbPC.Checked)
            {
                // The same three label strings are used in SetStatusOfPrinterPC, and they are all
                // pcOrPrinterToFacp receives to tell the choices apart.
                strRadButtonText = "PC";
                pcOrPrinterToFacp(strRadButtonText);
            }
            else if (rdbPrinterNoSupervision.Checked)
            {
                strRadButtonText = "Printer with no Supervision";
                pcOrPrinterToFacp(strRadButtonText);
            }
            else if (rdbPrinterWithSupervision.Checked)
            {
                strRadButtonText = "Printer with Supervision";
                pcOrPrinterToFacp(strRadButtonText);
            }

        }
        #endregion
        #region EventHandler
        /// <summary>
        /// Writes the MNS override check box state into mnsOverride. There is no bFirstTimeLoading
        /// guard, so setting Checked while the control is loading also raises boolDataChange
        /// whenever a matching table entry exists.
        /// </summary>
        private void chkMNSOverride_CheckedChanged(object sender, System.EventArgs e)
        {
            string strMNSOverrideChecked = null;
            if (chkMNSOverride.Checked)
            {
                strMNSOverrideChecked = "True";
            }
            else
            {
                strMNSOverrideChecked = "False";
            }

            // Every udtDefault entry is compared and the loop has no break, so if two entries
            // share a description the last one wins. If none matches "True" or "False", the
            // feature and boolDataChange are left as they were.
            for (int i = 0; i < SystemInformation.objFacp.systemConfigData.generalSystemSettings.mnsOverride.
                udtDefault.Length; i++)
            {
                if (strMNSOverrideChecked ==
                    SystemInformation.objFacp.systemConfigData.generalSystemSettings.mnsOverride.udtDefault[i].
                    strDesc)
                {
                    // The description and the value always come from the same entry, so the two
                    // fields stay paired: the check box gives the description, and the table gives
                    // the stored value.
                    SystemInformation.objFacp.systemConfigData.generalSystemSettings.mnsOverride.strFeatureValueDesc
                        = SystemInformation.objFacp.systemConfigData.generalSystemSettings.mnsOverride.
                        udtDefault[i].strDesc;
                    SystemInformation.objFacp.systemConfigData.generalSystemSettings.mnsOverride.strFeatureValue =
                    SystemInformation.objFacp.systemConfigData.generalSystemSettings.mnsOverride.
                    udtDefault[i].strVal;
                    SystemInformation.boolDataChange = true;
                }
            }



        }

        /// <summary>
        /// Shows the MNS override help message, taken from CustomerDetail.arlMessages at the index
        /// given by the LogonKeys enum member cast to Int32. It is suppressed during first load so
        /// the help pane is not overwritten while controls take focus.
        /// </summary>
        private void chkMNSOverride_Enter(object sender, System.EventArgs e)
        {
            if (!SystemInformation.bFirstTimeLoading)
                SystemInformation.txtContextHelp.Text = CustomerDetail.arlMessages[
                (Int32)LogonKeys.LogonKeys_msgMNSOverride].ToString();

        }

        /// <summary>
        /// Handles enabling or disabling node mode. It enables the node address box to match,
        /// writes NodeModeEnable from its udtDefault table, and calls liteConnectOption with the
        /// new state. It then either forces the PC/printer setting to a fixed value and disables
        /// its groups, or opens them again when the secondary ANN-bus setting allows it.
        /// </summary>
        private void chkNodeModeEnabled_CheckedChanged(object sender, System.EventArgs e)
        {
            try
            {
                string strNodeModeEnableChecked = null;

                if (chkNodeModeEnabled.Checked)
                {
                    txtNodeAddress.Enabled = true;
                    strNodeModeEnableChecked = "True";
                }
                else
                {
                    txtNodeAddress.Enabled = false;
                    strNodeModeEnableChecked = "False";
                }
                // This lookup stops at the first entry whose description matches, unlike the MNS
                // override loop, which scans the whole table.
                for (int i = 0; i < SystemInformation.objFacp.systemConfigData.liteConnect.NodeModeEnable.
                    udtDefault.Length; i++)
                {
                    if (strNodeModeEnableChecked ==
                        SystemInformation.objFacp.systemConfigData.liteConnect.NodeModeEnable.udtDefault[i].
                        strDesc)
                    {
                        SystemInformation.objFacp.systemConfigData.liteConnect.NodeModeEnable.strFeatureValueDesc
                            = SystemInformation.objFacp.systemConfigData.liteConnect.NodeModeEnable.
                            udtDefault[i].strDesc;
                        SystemInformation.objFacp.systemConfigData.liteConnect.NodeModeEnable.strFeatureValue =
                        SystemInformation.objFacp.systemConfigData.liteConnect.NodeModeEnable.
                        udtDefault[i].strVal;
                        SystemInformation.boolDataChange = true;
                        break;
                    }
                }

                // liteConnectOption receives the new checked state only after NodeModeEnable has
                // been written, and before the PC/printer groups are changed.
                liteConnectOption(chkNodeModeEnabled.Checked);
                if (chkNodeModeEnabled.Checked)
                {
                    // With node mode on, PCorPrinterInstalled gets the fixed value "5" with the
                    // strNA description, whatever radio button is checked. Both PC/printer and
                    // baud groups are disabled, and the caption says N/A.
                    SystemInformation.objFacp.systemConfigData.generalSystemSettings.PCorPrinterInstalled.strFeatureValue = "5";
                    SystemInformation.objFacp.systemConfigData.generalSystemSettings.PCorPrinterInstalled.strFeatureValueDesc = strNA;
                    grpPcPrinter.Enabled = false;
                    grpPrinterBaud.Enabled = false;
                    grpPcPrinter.Text = "PC/Printer Installed (N/A)";
                }
                else
                {
                    // When SecondaryAnnBusEnable holds "1", the PC/printer group stays disabled
                    // with the N/A caption set earlier, and no PC/printer value is sent.
                    if (SystemInformation.objFacp.systemConfigData.annBus.SecondaryAnnBusEnable.strFeatureValue != "1")
                    {
                        grpPcPrinter.Enabled = true;
                        grpPcPrinter.Text = "PC/Printer Installed";
                        // SetStatusOfPrinterPC sends the checked radio choice again, replacing the
                        // "5" written while node mode was on, and decides whether the baud group
                        // is enabled.
                        SetStatusOfPrinterPC();
                    }
                }

                // Focus moves only after first load. The address is selected so that typing
                // replaces the current text, such as the N/A placeholder.
                if (!SystemInformation.bFirstTimeLoading)
                {
                    if (chkNodeModeEnabled.Checked)
                    {
                        txtNodeAddress.Focus();
                        txtNodeAddress.SelectAll();
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Sends the checked PC/printer choice to pcOrPrinterToFacp and sets the baud group to
        /// match. With PC, the baud is forced to 2400 and its group disabled. With either printer
        /// choice, the baud group is enabled and the current baud choice is kept.
        /// </summary>
        private void SetStatusOfPrinterPC()
        {
            try
            {
                // The starting "PC" is replaced in every branch. If no radio button is checked, no
                // branch runs and nothing is sent.
                string strRadButtonText = "PC";
                if (rdbPC.Checked)
                {
                    strRadButtonText = "PC";
                    pcOrPrinterToFacp(strRadButtonText);
                    // Setting Checked to a new value raises that radio button's CheckedChanged
                    // event, so its own handler runs after pcOrPrinterToFacp has been called.
                    rdb2400bps.Checked = true;
                    grpPrinterBaud.Enabled = false;
                }
                else if (rdbPrinterNoSupervision.Checked)
                {
                    strRadButtonText = "Printer with no Supervision";
                    grpPrinterBaud.Enabled = true;
                    pcOrPrinterToFacp(strRadButtonText);
                }
                else if (rdbPrinterWithSupervision.Checked)
                {
                    strRadButtonText = "Printer with Supervision";
                    grpPrinterBaud.Enabled = true;
                    pcOrPrinterToFacp(strRadButtonText);
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Checks the node address while it is typed, accepting partial input that could still
        /// become a valid 2–17 address. Rejected text is replaced by the N/A placeholder. Saving
        /// happens only in txtNodeAddress_Leave.
        /// </summary>
        private void txtNodeAddress_TextChanged(object sender, System.EventArgs e)
        {
            try
            {
            if (!SystemInformation.bFirstTimeLoading)
            {
                int iNodeAddress = 0;
                // Empty text is allowed while editing; the Leave handler turns it into N/A.
                if (txtNodeAddress.Text != "")
                {
                    // These are the prefixes of the placeholder, so typing "N/A" one letter at a
                    // time is not rejected. Setting Text to "N/A" below raises TextChanged again,
                    // and this check ends that second call.
                    if (txtNodeAddress.Text == "N" || txtNodeAddress.Text == "N/" || txtNodeAddress.Text == "N/A")
                        return;
                    if (int.TryParse(txtNodeAddress.Text, out iNodeAddress))
                    {
                        // Values over 17 are rejected at once. A value under 2 is rejected only
                        // when it has two or more characters, so a lone "1" passes because it may
                        // become "10"–"17". Examples: "18" is rejected, "1" passes for now, "01"
                        // and "00" are rejected, "05" passes.
                        if (iNodeAddress > 17 || (iNodeAddress < 2 && txtNodeAddress.Text.Length > 1))
                        {
                            MessageBox.Show(strValidNodeAddress, strPSTools, MessageBoxButtons.OK,
                                                                    MessageBoxIcon.Information);

                            txtNodeAddress.Text = "N/A";
                            txtNodeAddress.SelectAll();
                            txtNodeAddress.Focus();
                        }
                    }
                    else
                    {
                        // Text that does not parse as an integer, such as "A" or "-", gets the
                        // same message and is reset to N/A.
                        MessageBox.Show(strValidNodeAddress, strPSTools, MessageBoxButtons.OK,
                                                                MessageBoxIcon.Information);

                        txtNodeAddress.Text = "N/A";
                        txtNodeAddress.SelectAll();
                        txtNodeAddress.Focus();
                    }
                }
            }}
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Checks the node address when the box loses focus and saves it to NodeModeAddress. An
        /// empty box becomes "N/A". N/A returns before saving, so the configuration keeps its
        /// earlier address.
        /// </summary>
        private void txtNodeAddress_Leave(object sender, System.EventArgs e)
        {
            try
            {
             int iNodeAddress = 0;
            if (!SystemInformation.bFirstTimeLoading)
            {
                if (txtNodeAddress.Text == "")
                {
                    txtNodeAddress.Text = "N/A";
                }

                if (txtNodeAddress.Text == "N/A")
                    return;

                // Only whole numbers from 2 to 17 inclusive are saved. Out-of-range or non-numeric
                // text is selected, explained in a message, and sent back to the box through
                // SystemInformation.giveFocusBack, and the handler returns without saving.
                if (int.TryParse(txtNodeAddress.Text, out iNodeAddress))
                {
                    if (Convert.ToInt32(txtNodeAddress.Text) < 2 || Convert.ToInt32(txtNodeAddress.Text) > 17)
                    {
                        txtNodeAddress.SelectAll();
                        MessageBox.Show(strValidNodeAddress, strPSTools, MessageBoxButtons.OK,
                        MessageBoxIcon.Information);

                        SystemInformation.giveFocusBack(txtNodeAddress);
                        return;
                    }
                }
                else
                {
                    txtNodeAddress.SelectAll();
                    MessageBox.Show(strValidNodeAddress, strPSTools, MessageBoxButtons.OK,
                        MessageBoxIcon.Information);

                    SystemInformation.giveFocusBack(txtNodeAddress);
                    return;
                }
                // A single digit gets a leading zero, so "5" is stored as "05" while "12" stays as
                // typed. The new text raises TextChanged, which accepts "05" because it parses to
                // 5.
                if (Convert.ToInt32(txtNodeAddress.Text.Length) < 2)
                {
                    txtNodeAddress.Text = txtNodeAddress.Text.Insert(0, "0");
                }
                // The padded text is used as both the description and the value of
                // NodeModeAddress.
                SystemInformation.objFacp.systemConfigData.liteConnect.NodeModeAddress.strFeatureValueDesc =
                    txtNodeAddress.Text;
                SystemInformation.objFacp.systemConfigData.liteConnect.NodeModeAddress.strFeatureValue =
                    txtNodeAddress.Text;
                SystemInformation.boolDataChange = true;
            }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Shows the LiteConnect option message from arlMessages when focus enters the node mode
        /// group, except during first load.
        /// </summary>
        private void gbxNodeMode_Enter(object sender, System.EventArgs e)
        {
           if (!SystemInformation.bFirstTimeLoading)
               SystemInformation.txtContextHelp.Text = CustomerDetail.arlMessages[
                    (Int32)LogonKeys.LogonKeys_msgLiteConnectOption].ToString();
        }

        /// <summary>
        /// F1 on the node mode group opens help only for FacpES200 and FacpES50, each with its own
        /// file and the HelpIds9200 General_System_Settings topic. Other panels get nothing. Unlike
        /// the other help handlers, this one has no try block.
        /// </summary>
        private void gbxNodeMode_HelpRequested(object sender, System.Windows.Forms.HelpEventArgs hlpevent)
        {
            if (SystemInformation.objFacp is FacpES200)
            {
                this.Refresh();
                int intIndex = fileExists(CustomerDetail.strStaticHelpFileES200);
                if (intIndex == -1)
                {
                    MessageBox.Show(strMessage, strPSTools, MessageBoxButtons.OK, MessageBoxIcon.Warning);

                    return;
                }
                Help.ShowHelp(this, CustomerDetail.strStaticHelpFileES200, HelpNavigator.TopicId, Convert.ToInt32(HelpIds9200.HelpID.General_System_Settings).ToString());

            }
            else if (SystemInformation.objFacp is FacpES50)
            {
                this.Refresh();
                int intIndex = fileExists(CustomerDetail.strStaticHelpFileES50);
                if (intIndex == -1)
                {
                    MessageBox.Show(strMessage, strPSTools, MessageBoxButtons.OK, MessageBoxIcon.Warning);

                    return;
                }
                Help.ShowHelp(this, CustomerDetail.strStaticHelpFileES50, HelpNavigator.TopicId, Convert.ToInt32(HelpIds9200.HelpID.General_System_Settings).ToString());

            }
        }

        /// <summary>
        /// Clicking into a box that shows N/A selects the placeholder so the first key typed
        /// replaces it. Any other text is left unselected so the caret can be placed.
        /// </summary>
        private void txtNodeAddress_Click(object sender, System.EventArgs e)
        {
            try
            {
            if (!SystemInformation.bFirstTimeLoading)
            {
                if (txtNodeAddress.Text == "N/A")
                {
                    txtNodeAddress.Focus();
                    txtNodeAddress.SelectAll();
                }

            }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Copies the selected loop 3 style into loop3style using its udtDefault table. It is
        /// skipped during first load. Panels whose loop3style has no udtDefault table (null) skip
        /// the lookup, and no data change is flagged for them.
        /// </summary>
        private void cmbLoop3Style_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (!SystemInformation.bFirstTimeLoading)
            {                
                string strChangedCombobox = cmbLoop3Style.SelectedItem.ToString();
                if(SystemInformation.objFacp.systemConfigData.generalSystemSettings.loop3style.udtDefault != null)
                {
					for (int i = 0; i < SystemInformation.objFacp.systemConfigData.generalSystemSettings.loop3style.
                        udtDefault.Length; i++)
                    {
                        // Matching is by exact display text, so the combo items must read the same
                        // as the table's strDesc entries. The loop has no break, so when
                        // descriptions repeat, the last match wins.
                        if (strChangedCombobox ==
										SystemInformation.objFacp.systemConfigData.generalSystemSettings.loop3style.udtDefault[i].strDesc)
                        {
                            SystemInformation.objFacp.systemConfigData.generalSystemSettings.loop3style.strFeatureValueDesc
                                = SystemInformation.objFacp.systemConfigData.generalSystemSettings.loop3style.
                                udtDefault[i].strDesc;
                            SystemInformation.objFacp.systemConfigData.generalSystemSettings.loop3style.strFeatureValue =
                            SystemInformation.objFacp.systemConfigData.generalSystemSettings.loop3style.
                            udtDefault[i].strVal;
                            SystemInformation.boolDataChange = true;
                }
            }
            }
            }
        }

        /// <summary>
        /// Filters each key typed into the delay timer. The character first goes to
        /// SystemInformation.ValidateInput, and a rejected key is dropped by setting Handled.
        /// Characters that pass must also be numeric or control characters; Backspace passes
        /// because it is a control character.
        /// </summary>
        private void txtDelayTimer_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!SystemInformation.bFirstTimeLoading)
            {

                char c = e.KeyChar;
                string s = c.ToString();
                bool bl = SystemInformation.ValidateInput(s);
                if (bl)
                {
                    // Char.IsNumber accepts any Unicode numeric character, not only 0–9. If
                    // ValidateInput lets one through, it fails int.TryParse in the Leave handler
                    // and is treated as out of range.
                    if (!Char.IsNumber(e.KeyChar) && !Char.IsControl(e.KeyChar))
                    {
                        e.Handled = true;
                    }
                    else
                    {                        
                    }            
                }
                else
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Checks and saves the delay timer when the box loses focus, skipping first load. An empty
        /// box becomes "0" and is saved. Text accepted by ValidateInput is parsed and saved only if
        /// it is 180 or less. For example, "45" is saved and "200" brings up the range message.
        /// </summary>
        private void txtDelayTimer_Leave(object sender, EventArgs e)
        {
            if (!SystemInformation.bFirstTimeLoading)
            {
                if (txtDelayTimer.Text == "")
                {
                    txtDelayTimer.Text = "0";
                }
                else
                {
                    string s = txtDelayTimer.Text;
                    bool bl = SystemInformation.ValidateInput(s);

                    if (bl)
                    {

                        // A value that does not parse as Int32 (for example a pasted
                        // "99999999999") is treated as out of range.
                        int int32;
                        if (!int.TryParse(txtDelayTimer.Text, out int32))
                            int32 = int.MaxValue;
                        if (int32 > 180)
                        {
                            MessageBox.Show("Valid range for Delay timer is 0-180.", strPSTools, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            SystemInformation.giveFocusBack(txtDelayTimer);
                            return;
                        }
                    }
                    else
                    {
                        // Text rejected by ValidateInput is cleared and focus returns without
                        // saving. On the next Leave the empty box becomes "0".
                        txtDelayTimer.Text = "";
                        txtDelayTimer.Focus();
                        return;
                    }
                }
                
                // The text itself is stored, not the parsed number, so input such as "045" is
                // saved with its leading zero.
                SystemInformation.objFacp.systemConfigData.generalSystemSettings.DelayTimer.strFeatureValueDesc = txtDelayTimer.Text;
                SystemInformation.objFacp.systemConfigData.generalSystemSettings.DelayTimer.strFeatureValue = txtDelayTimer.Text;
                SystemInformation.boolDataChange = true;
            }
            
        }

        /// <summary>
        /// Writes the remote sync check box state into RemoteSync using the same "True"/"False"
        /// lookup in udtDefault as the MNS override. There is no first-load guard and no break.
        /// </summary>
        private void chkRemoteSync_CheckedChanged(object sender, EventArgs e)
        {
            string strNodeModeEnableChecked = null;

            if (chkRemoteSync.Checked)
            {

                strNodeModeEnableChecked = "True";
            }
            else
            {
                strNodeModeEnableChecked = "False";
            }
            for (int i = 0; i < SystemInformation.objFacp.systemConfigData.generalSystemSettings.RemoteSync.
                udtDefault.Length; i++)
            {
                if (strNodeModeEnableChecked ==
                    SystemInformation.objFacp.systemConfigData.generalSystemSettings.RemoteSync.udtDefault[i].
                    strDesc)
                {
                    SystemInformation.objFacp.systemConfigData.generalSystemSettings.RemoteSync.strFeatureValueDesc
                        = SystemInformation.objFacp.systemConfigData.generalSystemSettings.RemoteSync.
                        udtDefault[i].strDesc;
                    SystemInformation.objFacp.systemConfigData.generalSystemSettings.RemoteSync.strFeatureValue =
                    SystemInformation.objFacp.systemConfigData.generalSystemSettings.RemoteSync.
                    udtDefault[i].strVal;
                    SystemInformation.boolDataChange = true;
                }
            }
        }

        /// <summary>
        /// Aux1Settings[0] holds the class A flag for auxiliary output 1, written as fixed
        /// "True"/"1" or "False"/"0" rather than looked up in a udtDefault table. The entry is read
        /// into a local, changed, and stored back at the same index; if FeatureMap is a value type,
        /// the store-back is what changes the array.
        /// </summary>
        private void chkClassA1_CheckedChanged(object sender, EventArgs e)
        {
            if (!SystemInformation.bFirstTimeLoading)
            {
                Honeywell.Zenvefen.PKPlus.Panel.FeatureMap fm =
                            SystemInformation.objFacp.systemConfigData.generalSystemSettings.Aux1Settings[0];

                if (chkClassA1.Checked)
                {
                    fm.strFeatureValueDesc = "True";
                    fm.strFeatureValue = "1";
                }
                else
                {
                    fm.strFeatureValueDesc = "False";
                    fm.strFeatureValue = "0";
                }
                SystemInformation.objFacp.systemConfigData.generalSystemSettings.Aux1Settings[0] = fm;
                SystemInformation.boolDataChange = true;
            }
        }

        /// <summary>
        /// Same as chkClassA1 for auxiliary output 2: class A flag in Aux2Settings[0], fixed
        /// "1"/"0" values, stored back at index 0, ignored during first load.
        /// </summary>
        private void chkClassA2_CheckedChanged(object sender, EventArgs e)
        {
            if (!SystemInformation.bFirstTimeLoading)
            {
                Honeywell.Zenvefen.PKPlus.Panel.FeatureMap fm =
                            SystemInformation.objFacp.systemConfigData.generalSystemSettings.Aux2Settings[0];

                if (chkClassA2.Checked)
                {
                    fm.strFeatureValueDesc = "True";
                    fm.strFeatureValue = "1";
                }
                else
                {
                    fm.strFeatureValueDesc = "False";
                    fm.strFeatureValue = "0";
                }
                SystemInformation.objFacp.systemConfigData.generalSystemSettings.Aux2Settings[0] = fm;
                SystemInformation.boolDataChange = true;
            }
        }

        /// <summary>
        /// Same as chkClassA1 for auxiliary output 3, using Aux3Settings[0].
        /// </summary>
        private void chkClassA3_CheckedChanged(object sender, EventArgs e)
        {
            if (!SystemInformation.bFirstTimeLoading)
            {
                Honeywell.Zenvefen.PKPlus.Panel.FeatureMap fm =
                            SystemInformation.objFacp.systemConfigData.generalSystemSettings.Aux3Settings[0];

                if (chkClassA3.Checked)
                {
                    fm.strFeatureValueDesc = "True";
                    fm.strFeatureValue = "1";
                }
                else
                {
                    fm.strFeatureValueDesc = "False";
                    fm.strFeatureValue = "0";
                }
                SystemInformation.objFacp.systemConfigData.generalSystemSettings.Aux3Settings[0] = fm;
                SystemInformation.boolDataChange = true;
            }
        }

        /// <summary>
        /// Aux1Settings[1] holds the resettable flag for auxiliary output 1. Index 0 is the class A
        /// flag, so each AuxNSettings array needs at least two entries.
        /// </summary>
        private void chkResettable1_CheckedChanged(object sender, EventArgs e)
        {
            if (!SystemInformation.bFirstTimeLoading)
            {
                Honeywell.Zenvefen.PKPlus.Panel.FeatureMap fm =
                            SystemInformation.objFacp.systemConfigData.generalSystemSettings.Aux1Settings[1];

                if (chkResettable1.Checked)
                {
                    fm.strFeatureValueDesc = "True";
                    fm.strFeatureValue = "1";
                }
                else
                {
                    fm.strFeatureValueDesc = "False";
                    fm.strFeatureValue = "0";
                }
                SystemInformation.objFacp.systemConfigData.generalSystemSettings.Aux1Settings[1] = fm;
                SystemInformation.boolDataChange = true;
            }
        }

        /// <summary>
        /// Resettable flag for auxiliary output 2, in Aux2Settings[1], with the same fixed "1"/"0"
        /// encoding and store-back.
        /// </summary>
        private void chkResettable2_CheckedChanged(object sender, EventArgs e)
        {
            if (!SystemInformation.bFirstTimeLoading)
            {
                Honeywell.Zenvefen.PKPlus.Panel.FeatureMap fm =
                            SystemInformation.objFacp.systemConfigData.generalSystemSettings.Aux2Settings[1];

                if (chkResettable2.Checked)
                {
                    fm.strFeatureValueDesc = "True";
                    fm.strFeatureValue = "1";
                }
                else
                {
                    fm.strFeatureValueDesc = "False";
                    fm.strFeatureValue = "0";
                }
                SystemInformation.objFacp.systemConfigData.generalSystemSettings.Aux2Settings[1] = fm;
                SystemInformation.boolDataChange = true;
            }
        }

        /// <summary>
        /// Resettable flag for auxiliary output 3, in Aux3Settings[1], written the same way as the
        /// other auxiliary flags.
        /// </summary>
        private void chkResettable3_CheckedChanged(object sender, EventArgs e)
        {

            if (!SystemInformation.bFirstTimeLoading)
            {
                Honeywell.Zenvefen.PKPlus.Panel.FeatureMap fm =
                            SystemInformation.objFacp.systemConfigData.generalSystemSettings.Aux3Settings[1];

                if (chkResettable3.Checked)
                {
                    fm.strFeatureValueDesc = "True";
                    fm.strFeatureValue = "1";
                }
                else
                {
                    fm.strFeatureValueDesc = "False";
                    fm.strFeatureValue = "0";
                }
                SystemInformation.objFacp.systemConfigData.generalSystemSettings.Aux3Settings[1] = fm;
                SystemInformation.boolDataChange = true;
            }
        }

        /// <summary>
        /// Writes the battery charger check box into BatteryCharger using the "True"/"False" lookup
        /// in udtDefault. It has no first-load guard, so loading can also raise boolDataChange when
        /// an entry matches.
        /// </summary>
        private void chkBattCharger_CheckedChanged(object sender, EventArgs e)
        {
            string strBatteryChargerChecked = null;
            if (chkBattCharger.Checked)
            {
                strBatteryChargerChecked = "True";
            }
            else
            {
                strBatteryChargerChecked = "False";
            }

            for (int i = 0; i < SystemInformation.objFacp.systemConfigData.generalSystemSettings.BatteryCharger.
                udtDefault.Length; i++)
            {
                if (strBatteryChargerChecked ==
                    SystemInformation.objFacp.systemConfigData.generalSystemSettings.BatteryCharger.udtDefault[i].
                    strDesc)
                {
                    SystemInformation.objFacp.systemConfigData.generalSystemSettings.BatteryCharger.strFeatureValueDesc
                        = SystemInformation.objFacp.systemConfigData.generalSystemSettings.BatteryCharger.
                        udtDefault[i].strDesc;
                    SystemInformation.objFacp.systemConfigData.generalSystemSettings.BatteryCharger.strFeatureValue =
                    SystemInformation.objFacp.systemConfigData.generalSystemSettings.BatteryCharger.
                    udtDefault[i].strVal;
                    SystemInformation.boolDataChange = true;
                }
            }
        }

        /// <summary>
        /// Writes the 4XTM check box into the Fourxtm feature with the same description lookup, no
        /// first-load guard and no break.
        /// </summary>
        private void chk4XTM_CheckedChanged(object sender, EventArgs e)
        {
            string strfourxtmChecked = null;
            if (chk4XTM.Checked)
            {
                strfourxtmChecked = "True";
            }
            else
            {
                strfourxtmChecked = "False";
            }

            for (int i = 0; i < SystemInformation.objFacp.systemConfigData.generalSystemSettings.Fourxtm.
                udtDefault.Length; i++)
            {
                if (strfourxtmChecked ==
                    SystemInformation.objFacp.systemConfigData.generalSystemSettings.Fourxtm.udtDefault[i].
                    strDesc)
                {
                    SystemInformation.objFacp.systemConfigData.generalSystemSettings.Fourxtm.strFeatureValueDesc
                        = SystemInformation.objFacp.systemConfigData.generalSystemSettings.Fourxtm.
                        udtDefault[i].strDesc;
                    SystemInformation.objFacp.systemConfigData.generalSystemSettings.Fourxtm.strFeatureValue =
                    SystemInformation.objFacp.systemConfigData.generalSystemSettings.Fourxtm.
                    udtDefault[i].strVal;
                    SystemInformation.boolDataChange = true;
                }
            }
        }

        /// <summary>
        /// Copies the selected loop protocol into loop1Protocol and the same entry into
        /// loop2Protocol, so both loops always carry the same protocol. After that, a selection
        /// matching udtDefault entry [1] is checked by loopProtocol, which can undo it.
        /// </summary>
        private void cmbLoopProtocol_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!SystemInformation.bFirstTimeLoading)
            {
                string strChangedCombobox = cmbLoopProtocol.SelectedItem.ToString();
                for (int i = 0; i < SystemInformation.objFacp.systemConfigData.generalSystemSettings.loop1Protocol.
                    udtDefault.Length; i++)
                {
                    if (strChangedCombobox ==
                        SystemInformation.objFacp.systemConfigData.generalSystemSettings.loop1Protocol.udtDefault[i].strDesc)
                    {
                        SystemInformation.objFacp.systemConfigData.generalSystemSettings.loop1Protocol.strFeatureValueDesc
                            = SystemInformation.objFacp.systemConfigData.generalSystemSettings.loop1Protocol.
                            udtDefault[i].strDesc;
                        SystemInformation.objFacp.systemConfigData.generalSystemSettings.loop1Protocol.strFeatureValue =
                        SystemInformation.objFacp.systemConfigData.generalSystemSettings.loop1Protocol.
                        udtDefault[i].strVal;
                        //For XP SLC loop2Protocol has to set with loop1Protocol
                        SystemInformation.objFacp.systemConfigData.generalSystemSettings.loop2Protocol.strFeatureValueDesc
                            = SystemInformation.objFacp.systemConfigData.generalSystemSettings.loop1Protocol.
                            udtDefault[i].strDesc;
                        SystemInformation.objFacp.systemConfigData.generalSystemSettings.loop2Protocol.strFeatureValue =
                        SystemInformation.objFacp.systemConfigData.generalSystemSettings.loop1Protocol.
                        udtDefault[i].strVal;
                        //For CLIP SLC loop2Protocol has to set with loop1Protocol
                        SystemInformation.objFacp.systemConfigData.generalSystemSettings.loop2Protocol.strFeatureValueDesc
                            = SystemInformation.objFacp.systemConfigData.generalSystemSettings.loop1Protocol.
                            udtDefault[i].strDesc;
                        SystemInformation.objFacp.systemConfigData.generalSystemSettings.loop2Protocol.strFeatureValue =
                        SystemInformation.objFacp.systemConfigData.generalSystemSettings.loop1Protocol.
                        udtDefault[i].strVal;
                       SystemInformation.boolDataChange = true;
                    }
                }
                // When the selection equals the description of udtDefault[1], loopProtocol decides
                // the next step. A result of 1 moves the combo back to index 0, which raises
                // SelectedIndexChanged again and rewrites both protocols from the first item. Any
                // other result leaves the selection and sets cmbIndex to 2. Every other selection
                // sets cmbIndex to 0.
                if (strChangedCombobox == SystemInformation.objFacp.systemConfigData.generalSystemSettings.loop1Protocol.udtDefault[1].strDesc)
                {
                    cmbIndex = loopProtocol(cmbLoopProtocol.SelectedIndex, out strChangedCombobox);
                    if (cmbIndex == 1)
                        cmbLoopProtocol.SelectedIndex = 0;
                    else
                        cmbIndex = 2;
                }
                else
                    cmbIndex = 0;
            }
        }

        private void txtPAS_TextChanged(object sender, EventArgs e)
        {

        }
        #endregion

    }
}
