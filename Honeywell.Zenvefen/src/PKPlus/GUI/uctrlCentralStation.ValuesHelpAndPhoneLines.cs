/*
 * Loads the central station, phone line and IP communicator settings of the shared panel object
 * SystemInformation.objFacp into this control's text boxes, check boxes, radio buttons and combo
 * boxes, and writes some user choices back to it. FillValues first repairs a few stored values
 * from their defaults, then copies each setting into its control and adjusts visibility and layout
 * by panel type. The reporting style, dialing mode and supervision handlers later copy a
 * description and its matching stored value from a setting's udtDefault list and mostly raise
 * SystemInformation.boolDataChange. The combo box, key press and most Enter handlers return early
 * while SystemInformation.bFirstTimeLoading is true, but the radio button and text-changed
 * handlers do not. Key and text handlers restrict what the identifier fields accept, Enter
 * handlers put help text from CustomerDetail.arlMessages into SystemInformation.txtContextHelp,
 * and ResolutionHelper and checkDpi move controls by fixed pixel offsets.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Honeywell.Zenvefen.PKPlus.Panel;
using Honeywell.Zenvefen.PKPackage.GUI;

namespace Honeywell.Zenvefen.PKPlus.GUI
{
    public partial class uctrlCentralStation : UserControl
    {
        /// <summary>
        /// To fill the values in the controls
        /// </summary>
        /// <param name="objFacp"></param>
        /// <returns></returns>
        public virtual int FillValues(ref FACP objFacp)
        {
            txtNoOfRings.Text = SystemInformation.objFacp.systemConfigData.communicatorSettings.centralStation.noOfRings.strFeatureValue;
            // The panel ID cleanup below runs only when both the rings value and the panel ID are
            // non-null.
            if (SystemInformation.objFacp.systemConfigData.communicatorSettings.centralStation.noOfRings.strFeatureValue != null)
            {
                if (SystemInformation.objFacp.systemConfigData.communicatorSettings.centralStation.panelId.strFeatureValue != null)
                {
                    string strPanelID = objFacp.systemConfigData.communicatorSettings.centralStation.panelId.strFeatureValue;
                    // Scans the panel ID for control characters, and at the first one replaces the
                    // whole ID with the first default value and stops scanning. Example: an ID
                    // stored as "12\0\0" is replaced, while "1234" is kept. udtDefault needs at
                    // least one entry, or indexing [0] throws.
                    for (int intString = 0; intString < strPanelID.Length; intString++)
                    {
                        char ctrlChar = (char)strPanelID[intString];
                        if (char.IsControl(ctrlChar))
                        {
                            SystemInformation.objFacp.systemConfigData.communicatorSettings.centralStation.panelId.strFeatureValue = objFacp.systemConfigData.communicatorSettings.centralStation.panelId.udtDefault[0].strVal;
                            break;
                        }
                    }
                }
            }

            // If either the IP fault value or its description is missing, both are reset together
            // from the first default entry, so the pair always comes from one entry before
            // txtipfault is filled below.
            if (SystemInformation.objFacp.systemConfigData.communicatorSettings.centralStation.ip_fault.strFeatureValue == null || SystemInformation.objFacp.systemConfigData.communicatorSettings.centralStation.ip_fault.strFeatureValueDesc == null)
            {
                SystemInformation.objFacp.systemConfigData.communicatorSettings.centralStation.ip_fault.strFeatureValue = SystemInformation.objFacp.systemConfigData.communicatorSettings.centralStation.ip_fault.udtDefault[0].strVal;
                SystemInformation.objFacp.systemConfigData.communicatorSettings.centralStation.ip_fault.strFeatureValueDesc = SystemInformation.objFacp.systemConfigData.communicatorSettings.centralStation.ip_fault.udtDefault[0].strDesc;
            }
            // Same paired repair for the cellular fault setting, which must happen before
            // txtcelfault is filled.
            if (SystemInformation.objFacp.systemConfigData.communicatorSettings.centralStation.cellular_fault.strFeatureValue == null || SystemInformation.objFacp.systemConfigData.communicatorSettings.centralStation.cellular_fault.strFeatureValueDesc == null)
            {
                SystemInformation.objFacp.systemConfigData.communicatorSettings.centralStation.cellular_fault.strFeatureValue = SystemInformation.objFacp.systemConfigData.communicatorSettings.centralStation.cellular_fault.udtDefault[0].strVal;
                SystemInformation.objFacp.systemConfigData.communicatorSettings.centralStation.cellular_fault.strFeatureValueDesc = SystemInformation.objFacp.systemConfigData.communicatorSettings.centralStation.cellular_fault.udtDefault[0].strDesc;
            }
            // The panel ID is shown only after the cleanup above, so a replaced ID is what
            // appears. Assigning Text raises the box's TextChanged event when the text differs, so
            // the text-changed validation further down also sees these loaded values.
            txtPanelId.Text = SystemInformation.objFacp.systemConfigData.communicatorSettings.centralStation.panelId.strFeatureValue;
            txtServiceTerminal1.Text = SystemInformation.objFacp.systemConfigData.communicatorSettings.centralStation.serviceTerminal1.strFeatureValue;
            txtServiceTerminal2.Text = SystemInformation.objFacp.systemConfigData.communicatorSettings.centralStation.serviceTerminal2.strFeatureValue;
            txtTroubleCallLimit.Text = SystemInformation.objFacp.systemConfigData.communicatorSettings.centralStation.troubleCallLimit.strFeatureValue;
            
            // The fault boxes show the stored values, not their descriptions.
            txtipfault.Text = SystemInformation.objFacp.systemConfigData.communicatorSettings.centralStation.ip_fault.strFeatureValue;           
            txtcelfault.Text = SystemInformation.objFacp.systemConfigData.communicatorSettings.centralStation.cellular_fault.strFeatureValue;            
            txtAceessPointName.Text = SystemInformation.objFacp.systemConfigData.communicatorSettings.centralStation.apn.strFeatureValue;
            // The address boxes are filled whatever the DHCP setting; the DHCP block below only
            // enables or disables them.
            txtIP.Text = SystemInformation.objFacp.systemConfigData.communicatorSettings.centralStation.ip_address.strFeatureValue;
            txtSubnet.Text = SystemInformation.objFacp.systemConfigData.communicatorSettings.centralStation.subnet_mask.strFeatureValue;
            ipDNS.Text = SystemInformation.objFacp.systemConfigData.communicatorSettings.centralStation.ip_DNS.strFeatureValue;
            ipGateway.Text = SystemInformation.objFacp.systemConfigData.communicatorSettings.centralStation.gateway_address.strFeatureValue;

            // The test time is stored as digits without a separator, and a colon is inserted after
            // the first two characters so it can be parsed as a time. Example: "0930" becomes
            // "09:30".
            if (objFacp.systemConfigData.communicatorSettings.centralStation.test_time.strFeatureValue != null && objFacp.systemConfigData.communicatorSettings.centralStation.test_time.strFeatureValue != "")
            {
                // Insert at index 2 needs a stored value of at least two characters.
                string tt = objFacp.systemConfigData.communicatorSettings.centralStation.test_time.strFeatureValue.Insert(2, ":");
                // Any failure to set or parse the time is swallowed without a message, and the
                // picker keeps what it had.
                try
                {
                    dtStartTime.Text = tt;
                    // Convert.ToDateTime turns a time-only string such as "09:30" into the current
                    // date at that time, using the current culture.
                    dtStartTime.Value = Convert.ToDateTime(dtStartTime.Text);
                }
                catch
                {
                }
            }
            // Flags are kept as description strings: only the exact text "True" checks the box,
            // any other non-null text clears it, and null leaves the check box as it was.
            if (SystemInformation.objFacp.systemConfigData.communicatorSettings.centralStation.communicator.strFeatureValueDesc != null)
            {
                if (SystemInformation.objFacp.systemConfigData.communicatorSettings.centralStation.communicator.strFeatureValueDesc == "True")
                {
                    chkCommunicatorEnabled.Checked = true;
                }
                else
                {
                    chkCommunicatorEnabled.Checked = false;
                }
            }

            // Same three-way handling for the reporting flag: "True" checks, other text clears,
            // null leaves it unchanged.
            if (SystemInformation.objFacp.systemConfigData.communicatorSettings.centralStation.centralStationReporting.strFeatureValueDesc != null)
            {
                if (SystemInformation.objFacp.systemConfigData.communicatorSettings.centralStation.centralStationReporting.strFeatureValueDesc == "True")
                {
                    chkReportingEnabled.Checked = true;
                }
                else
                {
                    chkReportingEnabled.Checked = false;
                }
            }


            if (SystemInformation.objFacp.systemConfigData.communicatorSettings.centralStation.phoneline1_enabled.strFeatureValueDesc != null)
            {
                if (SystemInformation.objFacp.systemConfigData.communicatorSettings.centralStation.phoneline1_enabled.strFeatureValueDesc == "True" || SystemInformation.objFacp.systemConfigData.communicatorSettings.centralStation.phoneline1_enabled.strFeatureValue=="1")
                {
                    rbPL1Enabled.Checked = true;
                    rbPL1Disabled.Checked = false;
                }
                else
                {
                    rbPL1Enabled.Checked = false;
                    rbPL1Disabled.Checked = true;
                }
            }

            // DHCP on disables the four manual address fields so only one way of addressing can be
            // edited, and DHCP off enables them. A null description leaves both the check box and
            // the fields' enabled state unchanged.
            if (SystemInformation.objFacp.systemConfigData.communicatorSettings.centralStation.dhcp_enabled.strFeatureValueDesc != null)
            {
                if (SystemInformation.objFacp.systemConfigData.communicatorSettings.centralStation.dhcp_enabled.strFeatureValueDesc == "True" || SystemInformation.objFacp.systemConfigData.communicatorSettings.centralStation.dhcp_enabled.strFeatureValue == "1")
                {
                    chkDHCP.Checked = true;
                    txtIP.Enabled = false;
                    ipDNS.Enabled = false;
                    ipGateway.Enabled = false;
                    txtSubnet.Enabled = false;
                }
                else
                {
                    chkDHCP.Checked = false;
                    txtIP.Enabled = true;
                    ipDNS.Enabled = true;
                    ipGateway.Enabled = true;
                    txtSubnet.Enabled = true;
                }
            }
            if (SystemInformation.objFacp.systemConfigData.communicatorSettings.centralStation.phoneline2_enabled.strFeatureValueDesc != null)
            {
                if (SystemInformation.objFacp.systemConfigData.communicatorSettings.centralStation.phoneline2_enabled.strFeatureValueDesc == "True" || SystemInformation.objFacp.systemConfigData.communicatorSettings.centralStation.phoneline2_enabled.strFeatureValue == "1")
                {
                    rbPL2_Enabled.Checked = true;
                    rbPL2_Disabled.Checked = false;
                }
                else
                {
                    //Set the radio button to disabled..
                    rbPL2_Enabled.Checked = false;
                    rbPL2_Disabled.Checked = true;
                }

            }

            // Supervision flags, unlike the enabled flags, test only the description, so a value
            // of "1" with any description other than "True" shows Disabled.
            if (SystemInformation.objFacp.systemConfigData.communicatorSettings.centralStation.supervise_phoneline1.strFeatureValueDesc != null)
            {
                if (SystemInformation.objFacp.systemConfigData.communicatorSettings.centralStation.supervise_phoneline1.strFeatureValueDesc == "True")
                {
                    rbSupervisionEnabled_1.Checked = true;
                    rbSupervisionDisabled_1.Checked = false;
                }
                else
                {
                    rbSupervisionEnabled_1.Checked = false;
                    rbSupervisionDisabled_1.Checked = true;
                }
            }

            //To display the supervision of phone line 2
            if (SystemInformation.objFacp.systemConfigData.communicatorSettings.centralStation.supervise_phoneline2.strFeatureValueDesc != null)
            {
                // For revision IDs 5 and 6 this result is overwritten further down by the
                // secondaryPhoneSupervision block.
                if (objFacp.systemConfigData.communicatorSettings.centralStation.supervise_phoneline2.strFeatureValueDesc == "True")
                {
                    radPhoneLineEnabled.Checked = true;
                    radPhoneLineDisabled.Checked = false;
                }
                else
                {
                    radPhoneLineEnabled.Checked = false;
                    radPhoneLineDisabled.Checked = true;
                }
            }

            // Rebuilds the ethernet supervision description from the stored value by searching the
            // defaults. There is no break, so the last matching entry wins, and with no match the
            // description stays as it was. This must run before cmbSupervision is assigned below,
            // since that shows the description.
            for (int i = 0; i < objFacp.systemConfigData.communicatorSettings.centralStation.ethernet_supervisory_setting.udtDefault.Length; i++)
            {
                if (objFacp.systemConfigData.communicatorSettings.centralStation.ethernet_supervisory_setting.udtDefault[i].strVal == objFacp.systemConfigData.communicatorSettings.centralStation.ethernet_supervisory_setting.strFeatureValue)
                    objFacp.systemConfigData.communicatorSettings.centralStation.ethernet_supervisory_setting.strFeatureValueDesc = objFacp.systemConfigData.communicatorSettings.centralStation.ethernet_supervisory_setting.udtDefault[i].strDesc;
            }


            //To fill all the values
            cmbTestTimeInterval.SelectedItem = SystemInformation.objFacp.systemConfigData.communicatorSettings.centralStation.test_time_interval.strFeatureValueDesc;
            // Combo boxes are selected by description text, so a stored description selects an
            // entry only when it equals one of the box's items.
            cmbReportingStyle.SelectedItem = SystemInformation.objFacp.systemConfigData.communicatorSettings.centralStation.reportingStyle.strFeatureValueDesc;
            cmbBackupReporting.SelectedItem = SystemInformation.objFacp.systemConfigData.communicatorSettings.centralStation.csBackupReporting.strFeatureValueDesc;
            cmbDialingGain_1.SelectedItem = SystemInformation.objFacp.systemConfigData.communicatorSettings.centralStation.dialing_gain.strFeatureValueDesc;
            cmbReportingGain_1.SelectedItem = SystemInformation.objFacp.systemConfigData.communicatorSettings.centralStation.reporting_gain.strFeatureValueDesc;
            cmbSupervision.SelectedItem = SystemInformation.objFacp.systemConfigData.communicatorSettings.centralStation.ethernet_supervisory_setting.strFeatureValueDesc;
            // The secondary line's dialing mode is matched on its description. The third choice
            // also accepts strRadText1, which is the text the handlers below store for
            // PanelRevisionId 5 to 9. An unmatched or null description leaves all three buttons as
            // they were.
            if (SystemInformation.objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.phoneLine.strFeatureValueDesc != null)
            {
                if (SystemInformation.objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.phoneLine.strFeatureValueDesc == "Touch Tone")
                {
                    rbTouchTone_2.Checked = true;
                }
                else if (SystemInformation.objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.phoneLine.strFeatureValueDesc == "Rotary 67/33")
                {
                    rbRotary67_2.Checked = true;
                }
                else if (SystemInformation.objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.phoneLine.strFeatureValueDesc == strRadText1
                    || objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.phoneLine.strFeatureValueDesc == "Rotary 62/38")
                {
                    rbRotary62_2.Checked = true;
                }
            }

            // Facp9050 panels offer only two dialing choices here: the third button is hidden, the
            // second gets the strRotaryMS9050 text, and the group is shortened by 32 pixels. The
            // reduction is taken from the current height, so it applies again on each call.
            if (SystemInformation.objFacp is Facp9050)
            {
                rbRotary62_2.Visible = false;
                rbRotary67_2.Text = strRotaryMS9050;
                grpPhoneLine2.Height = grpPhoneLine2.Height - 32;
            }
            //for P2 panel series
            if (SystemInformation.objFacp.intRevisionID == 5 || SystemInformation.objFacp.intRevisionID == 6)
            {
                if (SystemInformation.objFacp.systemConfigData.communicatorSettings.centralStation.secondaryPhoneSupervision.strFeatureValue == "0")
                {
                    radPhoneLineEnabled.Checked = true;
                    radPhoneLineDisabled.Checked = false;
                }
                else
                {

                    radPhoneLineEnabled.Checked = false;
                    radPhoneLineDisabled.Checked = true;
                }

            }

            // Primary line dialing mode follows the same matching as the secondary line.
            if (SystemInformation.objFacp.systemConfigData.communicatorSettings.primaryCentralStation.phoneLine.strFeatureValueDesc != null)
            {
                // Uses the primary line's buttons rbTouchTone1, rbRotary67_1 and rbRotary62_1. An
                // unmatched or null description leaves them unchanged.
                if (SystemInformation.objFacp.systemConfigData.communicatorSettings.primaryCentralStation.phoneLine.strFeatureValueDesc == "Touch Tone")
                {
                    rbTouchTone1.Checked = true;
                }
                else if (SystemInformation.objFacp.systemConfigData.communicatorSettings.primaryCentralStation.phoneLine.strFeatureValueDesc == "Rotary 67/33")
                {
                    rbRotary67_1.Checked = true;
                }
                else if (SystemInformation.objFacp.systemConfigData.communicatorSettings.primaryCentralStation.phoneLine.strFeatureValueDesc == strRadText1
                    || objFacp.systemConfigData.communicatorSettings.primaryCentralStation.phoneLine.strFeatureValueDesc == "Rotary 62/38")
                {
                    rbRotary62_1.Checked = true;
                }
            }
            if((objFacp is Facp9050))
            {
                rbRotary62_1.Visible = false;
                rbRotary67_1.Text = strRotaryMS9050;
                grpPhoneLine1.Height = grpPhoneLine1.Height - 32;
            }
            return 0;
        }

        /// <summary>
        /// Method to store the selected reporting style
        /// </summary>
        private void cmbReportingStyle_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Selection changes raised during first loading are ignored, so they neither overwrite
            // the model nor mark data as changed.
            if (!SystemInformation.bFirstTimeLoading)
            {
                // A selection must exist here, since calling ToString on a null SelectedItem
                // throws NullReferenceException.
                string strSelectedText = cmbReportingStyle.SelectedItem.ToString();
                // Looks up the chosen description among the defaults and copies both the
                // description and its stored value, so the pair always comes from one entry. No
                // match leaves the model and boolDataChange untouched, and with duplicate
                // descriptions the last match wins.
                for (int i = 0; i < SystemInformation.objFacp.systemConfigData.communicatorSettings.centralStation.reportingStyle.udtDefault.Length; i++)
                {
                    if (strSelectedText == SystemInformation.objFacp.systemConfigData.communicatorSettings.centralStation.reportingStyle.udtDefault[i].strDesc)
                    {
                        SystemInformation.objFacp.systemConfigData.communicatorSettings.centralStation.reportingStyle.strFeatureValueDesc = SystemInformation.objFacp.systemConfigData.communicatorSettings.centralStation.reportingStyle.udtDefault[i].strDesc;
                        SystemInformation.objFacp.systemConfigData.communicatorSettings.centralStation.reportingStyle.strFeatureValue = SystemInformation.objFacp.systemConfigData.communicatorSettings.centralStation.reportingStyle.udtDefault[i].strVal;
                        SystemInformation.boolDataChange = true;
                    }
                }
            }
        }

        /// <summary>
        /// To avoid invalid characters in condition code 2(1). 
        /// </summary>
        /// <param name="sender">control on which this event is called</param>
        /// <param name="e">Character pressed.</param>
        private void txtServiceTerminal1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // During first loading this filter is skipped, so every key is accepted.
            if (!SystemInformation.bFirstTimeLoading)
            {
                //To convert the lower case to upper case.
                if (e.KeyChar > 0x60 && e.KeyChar < 0x7B)
                {
                    // Codes 0x61 to 0x7A are ASCII 'a' to 'z', and subtracting 32 gives the
                    // uppercase letter. Example: 'k' (0x6B) becomes 'K' (0x4B), and the box
                    // receives the changed KeyChar.
                    int intTempChar = e.KeyChar - 32;
                    e.KeyChar = (char)intTempChar;
                }

                //For not allowing some of the characters
                string strTemp = e.KeyChar.ToString();
                // To be kept, a character must pass ValidateInput and then be a digit, a control
                // character or an uppercase letter. Control characters are allowed so that keys
                // such as Backspace still edit the text.
                bool bChar = ValidateInput(strTemp);

                if(bChar)
                {
                    // char.IsNumber and char.IsUpper use Unicode categories, so non-ASCII digits
                    // and uppercase letters also pass. Setting Handled stops the character from
                    // reaching the box.
                    if ((!(char.IsNumber(e.KeyChar))) && (!(char.IsControl(e.KeyChar))) && (!(char.IsUpper(e.KeyChar))))
                    {
                        e.Handled = true;
                    }
                }
                else
                {
                    // Characters rejected by ValidateInput are dropped whatever their category.
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// To avoid invalid characters in condition code 2(2). 
        /// </summary>
        /// <param name="sender">control on which this event is called</param>
        /// <param name="e">Character pressed.</param>
        private void txtServiceTerminal2_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same filter as the first service terminal: a to z are turned into uppercase, then
            // only characters that ValidateInput accepts and that are digits, control characters
            // or uppercase letters are kept.
            if (!SystemInformation.bFirstTimeLoading)
            {
                //For coverting lower case to upper case
                if (e.KeyChar > 0x60 && e.KeyChar < 0x7B)
                {
                    int intTempChar = e.KeyChar - 32;
                    e.KeyChar = (char)intTempChar;
                }

                //For not allowing some of the characters
                string strTemp = e.KeyChar.ToString();
                bool bChar = ValidateInput(strTemp);
                if(bChar)
                {
                    if ((!(char.IsNumber(e.KeyChar))) && (!(char.IsControl(e.KeyChar))) && (!(char.IsUpper(e.KeyChar))))
                    {
                        e.Handled = true;
                    }
                }
                else
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// To display the context help for rings to answer. 
        /// </summary>
        /// <param name="sender">control on which this event is called</param>
        /// <param name="e">Event arguments.</param>
        private void txtNoOfRings_Enter(object sender, EventArgs e)
        {
            // Facp9050 panels get a different help message for this field than other panels.
            if (!SystemInformation.bFirstTimeLoading)
            {
                //For displaying the context help
                if (SystemInformation.objFacp is Facp9050)
                {
                    // The number is an index into CustomerDetail.arlMessages, which must contain
                    // that index. Clearing first and then assigning leaves only the new message.
                    SystemInformation.txtContextHelp.Text = "";
                    SystemInformation.txtContextHelp.Text = CustomerDetail.arlMessages[192].ToString();
                }
                else
                {
                    SystemInformation.txtContextHelp.Text = "";
                    SystemInformation.txtContextHelp.Text = CustomerDetail.arlMessages[138].ToString();
                }
            }
        }

        /// <summary>
        /// Shows the communicator help message when the check box gets focus, except during first
        /// loading.
        /// </summary>
        private void chkCommunicatorEnabled_Enter(object sender, EventArgs e)
        {
            if (!SystemInformation.bFirstTimeLoading)
            {
                SystemInformation.txtContextHelp.Text = "";
                SystemInformation.txtContextHelp.Text = CustomerDetail.arlMessages[136].ToString();
            }
        }
        /// <summary>
        /// Shows the DHCP help message on focus, except during first loading.
        /// </summary>
        private void chkDHCPEnabled_Enter(object sender, EventArgs e)
        {
            if (!SystemInformation.bFirstTimeLoading)
            {
                SystemInformation.txtContextHelp.Text = "";
                SystemInformation.txtContextHelp.Text = CustomerDetail.arlMessages[212].ToString();
            }
        }
        /// <summary>
        /// Shows the access point name help message on focus, except during first loading.
        /// </summary>
        private void txtAPN_Enter(object sender, EventArgs e)
        {
            if (!SystemInformation.bFirstTimeLoading)
            {
                SystemInformation.txtContextHelp.Text = "";
                SystemInformation.txtContextHelp.Text = CustomerDetail.arlMessages[206].ToString();
            }
        }
        /// <summary>
        /// Entering any control in the supervision group shows one shared help message.
        /// </summary>
        private void grpSupervision_Enter(object sender, EventArgs e)
        {
            if (!SystemInformation.bFirstTimeLoading)
            {
                SystemInformation.txtContextHelp.Text = "";
                SystemInformation.txtContextHelp.Text = CustomerDetail.arlMessages[208].ToString();
            }
        }

        /// <summary>
        /// Entering any control in the gain settings group shows one shared help message.
        /// </summary>
        private void grpGainSettings_Enter(object sender, EventArgs e)
        {
            if (!SystemInformation.bFirstTimeLoading)
            {
                SystemInformation.txtContextHelp.Text = "";
                SystemInformation.txtContextHelp.Text = CustomerDetail.arlMessages[210].ToString();
            }
        }

        /// <summary>
        /// Entering any control in the test time group shows one shared help message.
        /// </summary>
        private void grpTestTimeSettings_Enter(object sender, EventArgs e)
        {
            if (!SystemInformation.bFirstTimeLoading)
            {
                SystemInformation.txtContextHelp.Text = "";
                SystemInformation.txtContextHelp.Text = CustomerDetail.arlMessages[211].ToString();
            }
        }

        /// <summary>
        /// The body is empty, so entering this control leaves the current help text in place.
        /// </summary>
        private void PhonelineSettingsEnabled_Enter(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// To display the context help for the Panel ID. 
        /// </summary>
        /// <param name="sender">control on which this event is called</param>
        /// <param name="e">Event arguments.</param>
        private void txtPanelId_Enter(object sender, EventArgs e)
        {
            // From here the help text is assigned directly without clearing it first; the text
            // shown is the same.
            if (!SystemInformation.bFirstTimeLoading)
            {
                //For displaying the context help
                SystemInformation.txtContextHelp.Text = CustomerDetail.arlMessages[137].ToString();
            }
        }

        /// <summary>
        /// Both service terminal fields show the same help message.
        /// </summary>
        private void txtServiceTerminal1_Enter(object sender, EventArgs e)
        {
            if (!SystemInformation.bFirstTimeLoading)
            {
                //For displaying the context help
                SystemInformation.txtContextHelp.Text = CustomerDetail.arlMessages[139].ToString();
            }
        }

        private void txtServiceTerminal2_Enter(object sender, EventArgs e)
        {
            if (!SystemInformation.bFirstTimeLoading)
            {
                //For displaying the context help
                SystemInformation.txtContextHelp.Text = CustomerDetail.arlMessages[139].ToString();
            }
        }

        /// <summary>
        /// Shows the reporting help message on focus, except during first loading.
        /// </summary>
        private void chkReportingEnabled_Enter(object sender, EventArgs e)
        {
            if (!SystemInformation.bFirstTimeLoading)
            {
                //For displaying the context help
                SystemInformation.txtContextHelp.Text = CustomerDetail.arlMessages[140].ToString();
            }
        }

        /// <summary>
        /// Shows the trouble call limit help message on focus, except during first loading.
        /// </summary>
        private void txtTroubleCallLimit_Enter(object sender, EventArgs e)
        {
            if (!SystemInformation.bFirstTimeLoading)
            {
                //For displaying the context help
                SystemInformation.txtContextHelp.Text = CustomerDetail.arlMessages[141].ToString();
            }
        }
        /// <summary>
        /// Shows the reporting style help message on focus, except during first loading.
        /// </summary>
        private void cmbReportingStyle_Enter(object sender, EventArgs e)
        {
            if (!SystemInformation.bFirstTimeLoading)
            {
                //For displaying the context help
                SystemInformation.txtContextHelp.Text = CustomerDetail.arlMessages[142].ToString();
            }
        }
        /// <summary>
        /// The body is empty, so focusing the backup reporting box leaves the current help text.
        /// </summary>
        private void cmbBackupReporting_Enter(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// To adjust controls according to resolutions
        /// </summary>
        public void ResolutionHelper()
        {
            // Ratios are taken against a 1024 x 768 reference. A screen smaller in both width and
            // height, such as 800 x 600 (0.78 and 0.78), takes the first branch. Anything else,
            // including 1024 x 600 where the width ratio is exactly 1, takes the second. All
            // offsets are added to current positions, so each call moves the controls again.
            float Aspect1 = Convert.ToSingle(Screen.PrimaryScreen.Bounds.Width) / 1024;
            float Aspect2 = Convert.ToSingle(Screen.PrimaryScreen.Bounds.Height) / 768;
            if (Aspect1 < 1 && Aspect2 < 1)
            {
                // On small screens only the four groups move 15 pixels right, and their sizes stay
                // the same.
                grpPhoneLine1.SetBounds(grpPhoneLine1.Location.X + 15, grpPhoneLine1.Location.Y, grpPhoneLine1.Width, grpPhoneLine1.Height);
                grpPhoneLine2.SetBounds(grpPhoneLine2.Location.X + 15, grpPhoneLine2.Location.Y, grpPhoneLine2.Width, grpPhoneLine2.Height);
                grpCommunicator.SetBounds(grpCommunicator.Location.X + 15, grpCommunicator.Location.Y, grpCommunicator.Width, grpCommunicator.Height);
                gbxSecondarySupervision.SetBounds(gbxSecondarySupervision.Location.X + 15, gbxSecondarySupervision.Location.Y, gbxSecondarySupervision.Width, gbxSecondarySupervision.Height);
            }
            else
            {
                // On other screens the communicator group is 25 pixels wider, the phone line
                // groups move 15 pixels right, and the ID, rings, limit and reporting controls
                // move 25 pixels right.
                grpCommunicator.Width = grpCommunicator.Width + 25;
                grpPhoneLine1.SetBounds(grpPhoneLine1.Location.X + 15, grpPhoneLine1.Location.Y, grpPhoneLine1.Width, grpPhoneLine1.Height);
                grpPhoneLine2.SetBounds(grpPhoneLine2.Location.X + 15, grpPhoneLine2.Location.Y, grpPhoneLine2.Width, grpPhoneLine2.Height);
                txtPanelId.SetBounds(txtPanelId.Location.X + 25, txtPanelId.Location.Y, txtPanelId.Width, txtPanelId.Height);
                txtNoOfRings.SetBounds(txtNoOfRings.Location.X + 25, txtNoOfRings.Location.Y, txtNoOfRings.Width, txtNoOfRings.Height);
                txtServiceTerminal1.SetBounds(txtServiceTerminal1.Location.X + 25, txtServiceTerminal1.Location.Y, txtServiceTerminal1.Width, txtServiceTerminal1.Height);
                txtServiceTerminal2.SetBounds(txtServiceTerminal2.Location.X + 25, txtServiceTerminal2.Location.Y, txtServiceTerminal2.Width, txtServiceTerminal2.Height);
                txtTroubleCallLimit.SetBounds(txtTroubleCallLimit.Location.X + 25, txtTroubleCallLimit.Location.Y, txtTroubleCallLimit.Width, txtTroubleCallLimit.Height);
                cmbReportingStyle.SetBounds(cmbReportingStyle.Location.X + 25, cmbReportingStyle.Location.Y, cmbReportingStyle.Width, cmbReportingStyle.Height);
                cmbBackupReporting.SetBounds(cmbBackupReporting.Location.X + 25, cmbBackupReporting.Location.Y, cmbBackupReporting.Width, cmbBackupReporting.Height);
            }
        }

        public void checkDpi()
        {
            // Moves the ID and rings fields 15 pixels right, moves the phone line groups right and
            // down, and changes the backup reporting label's text. It reads no DPI value itself
            // and applies these offsets unconditionally each time it is called.
            txtPanelId.SetBounds(txtPanelId.Location.X + 15, txtPanelId.Location.Y, txtPanelId.Width, txtPanelId.Height);
            txtNoOfRings.SetBounds(txtNoOfRings.Location.X + 15, txtNoOfRings.Location.Y, txtNoOfRings.Width, txtNoOfRings.Height);
            txtServiceTerminal1.SetBounds(txtServiceTerminal1.Location.X + 15, txtServiceTerminal1.Location.Y, txtServiceTerminal1.Width, txtServiceTerminal1.Height);
            txtServiceTerminal2.SetBounds(txtServiceTerminal2.Location.X + 15, txtServiceTerminal2.Location.Y, txtServiceTerminal2.Width, txtServiceTerminal2.Height);
            grpPhoneLine1.SetBounds(grpPhoneLine1.Location.X + 10, grpPhoneLine1.Location.Y + 15, grpPhoneLine1.Width, grpPhoneLine1.Height);
            grpPhoneLine2.SetBounds(grpPhoneLine2.Location.X + 10, grpPhoneLine2.Location.Y + 35, grpPhoneLine2.Width, grpPhoneLine2.Height);
            lBackupReporting.Text = "CS Backup Reporting";
        }

        #region ValidatingTextControls
        /// <summary>
        /// The body is empty; character filtering for the panel ID is done by
        /// txtPanelId_TextChanged.
        /// </summary>
        private void txtPanelId_KeyDown(object sender, KeyEventArgs e)
        {
        }
        #endregion

        #region IPV6

        private void txtServiceTerminal1_TextChanged(object sender, EventArgs e)
        {
            // Validates the whole text after each change, so text assigned from code is checked as
            // well as typed text, and bFirstTimeLoading is not consulted. Empty text skips the
            // check, so clearing the box below raises TextChanged again without repeating the
            // check.
            if (txtServiceTerminal1.Text.Length > 0)
            {
                string strServiceTerminalId = txtServiceTerminal1.Text;
                bool bResult = SystemInformation.ValidateInput(strServiceTerminalId);
                if (!bResult)
                {
                    // Invalid text is discarded entirely rather than trimmed, and focus goes back
                    // to the box.
                    txtServiceTerminal1.Text = "";
                    txtServiceTerminal1.Focus();
                }
            }
        }

        private void txtServiceTerminal2_TextChanged(object sender, EventArgs e)
        {
            // Same whole-text check for the second service terminal: a failed check empties the
            // box and refocuses it.
            if (txtServiceTerminal2.Text.Length > 0)
            {
                string strServiceTerminalId = txtServiceTerminal2.Text;
                bool bResult = SystemInformation.ValidateInput(strServiceTerminalId);
                if (!bResult)
                {
                    txtServiceTerminal2.Text = "";
                    txtServiceTerminal2.Focus();
                }
            }
        }

        private void txtTroubleCallLimit_TextChanged(object sender, EventArgs e)
        {
            // Same whole-text check for the trouble call limit: a failed check empties the box and
            // refocuses it.
            if (txtTroubleCallLimit.Text.Length > 0)
            {
                string strServiceTerminalId = txtTroubleCallLimit.Text;
                bool bResult = SystemInformation.ValidateInput(strServiceTerminalId);
                if (!bResult)
                {
                    txtTroubleCallLimit.Text = "";
                    txtTroubleCallLimit.Focus();
                }
            }
        }

        private void txtPanelId_TextChanged(object sender, EventArgs e)
        {
            // Same whole-text check for the panel ID, which also applies to the ID that FillValues
            // shows.
            if (txtPanelId.Text.Length > 0)
            {
                string strServiceTerminalId = txtPanelId.Text;
                bool bResult = SystemInformation.ValidateInput(strServiceTerminalId);
                if (!bResult)
                {
                    txtPanelId.Text = "";
                    txtPanelId.Focus();
                }
            }
        }

        #endregion

        private void grpPhoneLine1_Enter(object sender, EventArgs e)
        {
            // Unlike most Enter handlers here, this one runs even during first loading.
            SystemInformation.txtContextHelp.Text = CustomerDetail.arlMessages[207].ToString();
        }
        private void grpPhoneLineSettings_Enter(object sender, EventArgs e)
        {
            // Also runs during first loading and shows one shared help message for the phone line
            // settings group.
            SystemInformation.txtContextHelp.Text = CustomerDetail.arlMessages[209].ToString();
        }

        /// <summary>
        /// CheckedChanged fires on both checking and unchecking. Acting only when the button is now
        /// checked means only the newly selected button writes its mode.
        /// </summary>
        private void rdbTouchTone_CheckedChanged(object sender, EventArgs e)
        {
            string strSelectedText = "Touch Tone";
            if (rbTouchTone1.Checked)
            {
                phoneLineToFacpPrimary(strSelectedText);
            }
        }

        /// <summary>
        /// Copies the description and stored value of the primary line default whose description
        /// equals the given text, then sets boolDataChange. Text that matches no default changes
        /// nothing and leaves the flag clear, so callers must pass the exact description, for
        /// example "Touch Tone".
        /// </summary>
        private void phoneLineToFacpPrimary(string strSelectedText)
        {
            for (int i = 0; i < SystemInformation.objFacp.systemConfigData.communicatorSettings.primaryCentralStation.phoneLine.udtDefault.Length; i++)
            {
                if (strSelectedText == SystemInformation.objFacp.systemConfigData.communicatorSettings.primaryCentralStation.phoneLine.udtDefault[i].strDesc)
                {
                    SystemInformation.objFacp.systemConfigData.communicatorSettings.primaryCentralStation.phoneLine.strFeatureValueDesc = SystemInformation.objFacp.systemConfigData.communicatorSettings.primaryCentralStation.phoneLine.udtDefault[i].strDesc;
                    SystemInformation.objFacp.systemConfigData.communicatorSettings.primaryCentralStation.phoneLine.strFeatureValue = SystemInformation.objFacp.systemConfigData.communicatorSettings.primaryCentralStation.phoneLine.udtDefault[i].strVal;
                    SystemInformation.boolDataChange = true;
                }
            }
        }

        /// <summary>
        /// Writes "Rotary 67/33" for the primary line when rbRotary67_1 becomes checked.
        /// </summary>
        private void rdbRotary67_CheckedChanged(object sender, EventArgs e)
        {
            string strSelectedText = "Rotary 67/33";
            if (rbRotary67_1.Checked)
            {
                phoneLineToFacpPrimary(strSelectedText);
            }
        }

        private void rdbRotary62_CheckedChanged(object sender, EventArgs e)
        {
            string strSelectedText = "Rotary 62/38";
            // For PanelRevisionId 5 to 9 the third dialing option is looked up as strRadText1
            // instead of "Rotary 62/38", and FillValues accepts either text when reading it back.
            if ((SystemInformation.objFacp.PanelRevisionId == 5)
               || (SystemInformation.objFacp.PanelRevisionId == 6)
               || (SystemInformation.objFacp.PanelRevisionId == 7)
               || (SystemInformation.objFacp.PanelRevisionId == 8)
               || (SystemInformation.objFacp.PanelRevisionId == 9)
                   )
            {
                strSelectedText = strRadText1;
            }
            if (rbRotary62_1.Checked)
            {
                phoneLineToFacpPrimary(strSelectedText);
            }
        }

        private void grpPhoneLine2_Enter(object sender, EventArgs e)
        {
            // Facp9050 panels get a different help message for this group; like
            // grpPhoneLine1_Enter, this runs during first loading too.
            if (SystemInformation.objFacp is Facp9050)
            {
                SystemInformation.txtContextHelp.Text = CustomerDetail.arlMessages[191].ToString();
            }
            else
            {
                SystemInformation.txtContextHelp.Text = CustomerDetail.arlMessages[134].ToString();
            }
        }

        /// <summary>
        /// Handles the secondary line's touch tone button rbTouchTone_2.
        /// </summary>
        private void radioButton3_CheckedChanged(object sender, EventArgs e)
        {
            string strSelectedText = "Touch Tone";
            if (rbTouchTone_2.Checked)
            {
                phoneLineToFacp(strSelectedText);
            }
        }

        /// <summary>
        /// Secondary line version of phoneLineToFacpPrimary: it writes the matching default's
        /// description and value to secondaryCentralStation.phoneLine and sets boolDataChange only
        /// on a match.
        /// </summary>
        private void phoneLineToFacp(string strSelectedText)
        {
            for (int i = 0; i < SystemInformation.objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.phoneLine.udtDefault.Length; i++)
            {
                if (strSelectedText == SystemInformation.objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.phoneLine.udtDefault[i].strDesc)
                {
                    SystemInformation.objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.phoneLine.strFeatureValueDesc = SystemInformation.objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.phoneLine.udtDefault[i].strDesc;
                    SystemInformation.objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.phoneLine.strFeatureValue = SystemInformation.objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.phoneLine.udtDefault[i].strVal;
                    SystemInformation.boolDataChange = true;
                }
            }
        }

        /// <summary>
        /// Writes "Rotary 67/33" for the secondary line when rbRotary67_2 becomes checked.
        /// </summary>
        private void radioButton2_CheckedChanged(object sender, EventArgs e)
        {
            string strSelectedText = "Rotary 67/33";
            if (rbRotary67_2.Checked)
            {
                phoneLineToFacp(strSelectedText);
            }
        }

        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {
            string strSelectedText = "Rotary 62/38";
            // Same revision rule as the primary line: PanelRevisionId 5 to 9 look up strRadText1
            // instead.
            if ((SystemInformation.objFacp.PanelRevisionId == 5)
                || (SystemInformation.objFacp.PanelRevisionId == 6)
                || (SystemInformation.objFacp.PanelRevisionId == 7)
                || (SystemInformation.objFacp.PanelRevisionId == 8)
                || (SystemInformation.objFacp.PanelRevisionId == 9))
            {
                strSelectedText = strRadText1;
            }
            if (rbRotary62_2.Checked)
            {
                phoneLineToFacp(strSelectedText);
            }
        }

        /// <summary>
        /// Runs whenever the Enabled button's state changes. It writes "1" and "True" when the
        /// button is checked, and "0" and "False" when it is not. Value and description are written
        /// as a pair, and this handler does not set boolDataChange or check bFirstTimeLoading.
        /// </summary>
        private void radPhoneLineEnabled_CheckedChanged(object sender, EventArgs e)
        {
            //Write to FACP the supervision status of phone line 2
            if (radPhoneLineEnabled.Checked)
            {
                SystemInformation.objFacp.systemConfigData.communicatorSettings.centralStation.supervise_phoneline2.strFeatureValue = "1";
                SystemInformation.objFacp.systemConfigData.communicatorSettings.centralStation.supervise_phoneline2.strFeatureValueDesc = "True";
            }
            else
            {
                SystemInformation.objFacp.systemConfigData.communicatorSettings.centralStation.supervise_phoneline2.strFeatureValue = "0";
                SystemInformation.objFacp.systemConfigData.communicatorSettings.centralStation.supervise_phoneline2.strFeatureValueDesc = "False";
            }
        }
    }
}
