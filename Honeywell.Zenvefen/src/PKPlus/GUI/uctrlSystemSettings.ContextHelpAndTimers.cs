using System;
using System.Windows.Forms;
using Honeywell.Zenvefen.PKPackage.GUI;
using Honeywell.Zenvefen;
using Honeywell.Zenvefen.PSTools;
using Honeywell.Zenvefen.PSTools.Globals;
namespace Honeywell.Zenvefen.PKPlus.GUI
{
    /// <summary>
    /// Derived from UserControl, provides all the functionalities of the User 
    /// control provides General Settings for the ZP - Panel[Settings for 
    /// Trouble Reminder - Timeout value, Clock Misc - Fast Forward and 
    /// Daylight, Miscellaneous - Deal Setting, Night Time Trouble Reminder], 
    /// Aux Circuit Settings -[Type, Resettable],
    /// Language Selection. 
    /// Panel containts 3 combobox. First Combobox has all the settings for the 
    /// supported panels.
    /// Second and third combobox encapsulate the auxillary settings.
    /// </summary>
    ///
    public partial class uctrlSystemSettings : System.Windows.Forms.UserControl
    {
        #region "Methods"
        /// <summary>
        /// This event handler executes when the selected index changes for 
        /// Trouble Reminder drop down box
        /// </summary>
        /// <param name="sender">Object being sent</param>
        /// <param name="e">Event arguments</param>
        private void cmbTroubleR_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // While bFirstTimeLoading is set, the form is being filled in from the stored
            // configuration, and setting the selection then raises this event too. Skipping the
            // handler keeps that load from rewriting the configuration or setting boolDataChange.
            if (!SystemInformation.bFirstTimeLoading)
            {
                Object objSelected = cmbTroubleR.SelectedItem;
                // This requires an item to be selected. SelectedItem is null when SelectedIndex is
                // -1, and ToString would then fail.
                string  Key = objSelected.ToString();
                // The entry is found by comparing display text with strDesc, not by index, so the
                // combo box order does not have to match udtDefault. There is no break, so if two
                // entries share a description the last one wins. If nothing matches, the stored
                // values stay as they were and boolDataChange is not set.
                for (int i = 0; i < SystemInformation.objFacp.systemConfigData.generalSystemSettings.troubleReminderEnabled.udtDefault.Length; i++)
                {
                    if (Key == SystemInformation.objFacp.systemConfigData.generalSystemSettings.troubleReminderEnabled.udtDefault[i].strDesc)
                    {
                        // The description and the code value both come from the same udtDefault
                        // entry, so they always stay paired.
                        SystemInformation.objFacp.systemConfigData.generalSystemSettings.troubleReminderEnabled.strFeatureValueDesc = SystemInformation.objFacp.systemConfigData.generalSystemSettings.troubleReminderEnabled.udtDefault[i].strDesc;
                        SystemInformation.objFacp.systemConfigData.generalSystemSettings.troubleReminderEnabled.strFeatureValue = SystemInformation.objFacp.systemConfigData.generalSystemSettings.troubleReminderEnabled.udtDefault[i].strVal;
                        // This is set only when a match was found, so choosing text that is not in
                        // udtDefault does not mark the data as changed.
                        SystemInformation.boolDataChange = true;
                    }
                }
            }
        }
        /// <summary>
        /// This event handler executes when user clicks on the textbox - Delay.
        /// Sets the common context help text msg for the Delay Text box
        /// </summary>
        /// <param name="sender">Object being sent</param>
        /// <param name="e">Event arguments</param>
        private void txtDelayTimer_Enter(object sender, System.EventArgs e)
        {
            if (!SystemInformation.bFirstTimeLoading)
            {
                SystemInformation.txtContextHelp.Text = "";
                // Each Enter handler replaces the shared help text with one arlMessages entry, and
                // is skipped during the initial load like the change handlers.
                SystemInformation.txtContextHelp.Text = CustomerDetail.arlMessages[219].ToString();
            }
        }
        /// <summary>
        /// This event handler executes when user clicks on the drop down box 
        /// for Trouble Reminder Settings.
        /// Sets the  corresponding context help text msg for Trouble Reminder.
        /// </summary>
        /// <param name="sender">Object being sent</param> 
        /// <param name="e">Event arguments</param>        
        private void cmbTroubleR_Enter(object sender, System.EventArgs e)
        {
            if (!SystemInformation.bFirstTimeLoading)
            {
                SystemInformation.txtContextHelp.Text = "";
                SystemInformation.txtContextHelp.Text = CustomerDetail.arlMessages[220].ToString();
            }
        }
        /// <summary>
        /// This event handler executes when user clicks the checkbox - 4xTM 
        /// Compatibility in General Settings.
        /// Sets the common context help text msg for 4xTM Compatibility checkbox
        /// </summary>
        /// <param name="sender">Object being sent</param> 
        /// <param name="e">Event arguments</param>  
        private void chk4XTM_Enter(object sender, System.EventArgs e)
        {
            if (!SystemInformation.bFirstTimeLoading)
            {
                SystemInformation.txtContextHelp.Text = "";
                SystemInformation.txtContextHelp.Text = CustomerDetail.arlMessages[223].ToString();
            }
        }
        /// <summary>
        /// This event handler executes when user clicks on the Charger Calibration Factor checkbox.
        /// Sets the common context help text msg for the Charger Calibration Factor checkbox.
        /// </summary>
        /// <param name="sender">Object being sent</param> 
        /// <param name="e">Event arguments</param> 
        private void chkBattCharger_Enter(object sender, System.EventArgs e)
        {
            if (!SystemInformation.bFirstTimeLoading)
            {
                SystemInformation.txtContextHelp.Text = "";
                SystemInformation.txtContextHelp.Text = CustomerDetail.arlMessages[221].ToString();
            }
        }
        /// <summary>
        /// This event handler executes when user clicks on the
		/// checkbox - Remote Sync.
        /// Sets the common context help text msg for the Remote Sync
		/// checkbox.
        /// </summary>
        /// <param name="sender">Object being sent</param> 
        /// <param name="e">Event arguments</param> 
        private void chkRemoteSync_Enter(object sender, System.EventArgs e)
        {
            if (!SystemInformation.bFirstTimeLoading)
            {
                SystemInformation.txtContextHelp.Text = "";
                SystemInformation.txtContextHelp.Text = CustomerDetail.arlMessages[222].ToString();
            }
        }
        /// <summary>
        /// This event handler executes when user clicks on the DropDown 
        /// Box - Loop Protocol.
        /// Sets the  context help text msg for the Loop Protocol
        /// </summary>
        /// <param name="sender">Object being sent</param> 
        /// <param name="e">Event arguments</param>        
        private void cmbLoopProtocol_Enter(object sender, System.EventArgs e)
        {
            if (!SystemInformation.bFirstTimeLoading)
            {
                SystemInformation.txtContextHelp.Text = "";
                SystemInformation.txtContextHelp.Text = CustomerDetail.arlMessages[224].ToString();
            }
        }
        /// <summary>
        /// This event handler executes when user clicks on the grp box - Group Box - Aux Circuit Settings.
        /// Sets the  corresponding context help text msg for the Group Box - Aux Circuit Settings.
        /// </summary>
        /// <param name="sender">Object being sent</param> 
        /// <param name="e">Event arguments</param>        
        private void grpAuxSettings_Enter(object sender, System.EventArgs e)
        {
            if (!SystemInformation.bFirstTimeLoading)
            {
                SystemInformation.txtContextHelp.Text = "";
                // The Aux circuit group box and all of its Class A and Resettable check boxes show
                // the same message, so the help text stays the same while moving among them.
                SystemInformation.txtContextHelp.Text = CustomerDetail.arlMessages[225].ToString();
            }
        }
        /// <summary>
        /// This event handler executes when user clicks on the the Class A 
        /// CheckBox for #1.
        /// Sets the  corresponding context help text msg.
        /// </summary>
        /// <param name="sender">Object being sent</param> 
        /// <param name="e">Event arguments</param>          
        private void chkClassA1_Enter(object sender, System.EventArgs e)
        {
            if (!SystemInformation.bFirstTimeLoading)
            {
                SystemInformation.txtContextHelp.Text = "";
                // This uses the same message as the Aux circuit group box.
                SystemInformation.txtContextHelp.Text = CustomerDetail.arlMessages[225].ToString();
            }
        }
        /// <summary>
        /// This event handler executes when user clicks on the Settable CheckBox for #1.
        /// Sets the  corresponding context help text msg.
        /// </summary>
        /// <param name="sender">Object being sent</param> 
        /// <param name="e">Event arguments</param>          
        private void chkResettable1_Enter(object sender, System.EventArgs e)
        {
            if (!SystemInformation.bFirstTimeLoading)
            {
                SystemInformation.txtContextHelp.Text = "";
                // This uses the same message as the Aux circuit group box.
                SystemInformation.txtContextHelp.Text = CustomerDetail.arlMessages[225].ToString();
            }
        }
        /// <summary>
        /// This event handler executes when user clicks on the the Class A CheckBox for #2.
        /// Sets the  corresponding context help text msg.
        /// </summary>
        /// <param name="sender">Object being sent</param> 
        /// <param name="e">Event arguments</param>          
        private void chkClassA2_Enter(object sender, System.EventArgs e)
        {
            if (!SystemInformation.bFirstTimeLoading)
            {
                SystemInformation.txtContextHelp.Text = "";
                // This uses the same message as the Aux circuit group box.
                SystemInformation.txtContextHelp.Text = CustomerDetail.arlMessages[225].ToString();
            }
        }
        /// <summary>
        /// This event handler executes when user clicks on the Settable CheckBox for #2.
        /// Sets the  corresponding context help text msg.
        /// </summary>
        /// <param name="sender">Object being sent</param> 
        /// <param name="e">Event arguments</param>          
        private void chkResettable2_Enter(object sender, System.EventArgs e)
        {
            if (!SystemInformation.bFirstTimeLoading)
            {
                SystemInformation.txtContextHelp.Text = "";
                // This uses the same message as the Aux circuit group box.
                SystemInformation.txtContextHelp.Text = CustomerDetail.arlMessages[225].ToString();
            }
        }
        /// <summary>
        /// This event handler executes when user clicks on the the Class A CheckBox for #3.
        /// Sets the  corresponding context help text msg.
        /// </summary>
        /// <param name="sender">Object being sent</param> 
        /// <param name="e">Event arguments</param>          
        private void chkClassA3_Enter(object sender, System.EventArgs e)
        {
            if (!SystemInformation.bFirstTimeLoading)
            {
                SystemInformation.txtContextHelp.Text = "";
                // This uses the same message as the Aux circuit group box.
                SystemInformation.txtContextHelp.Text = CustomerDetail.arlMessages[225].ToString();
            }
        }
        /// <summary>
        /// This event handler executes when user clicks on the Settable CheckBox for #3.
        /// Sets the  corresponding context help text msg.
        /// </summary>
        /// <param name="sender">Object being sent</param> 
        /// <param name="e">Event arguments</param>          
        private void chkResettable3_Enter(object sender, System.EventArgs e)
        {
            if (!SystemInformation.bFirstTimeLoading)
            {
                SystemInformation.txtContextHelp.Text = "";
                // This uses the same message as the Aux circuit group box.
                SystemInformation.txtContextHelp.Text = CustomerDetail.arlMessages[225].ToString();
            }
        }
        /// <summary>
        /// This event handler executes when selection changes in the combo 
        /// box for Language.
        /// </summary>
        /// <param name="sender">Object being sent</param>
        /// <param name="e">Event arguments</param>        
        private void cmbLanguague_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            if (!SystemInformation.bFirstTimeLoading)
            {
                // As with the Trouble Reminder box, an item must be selected, or SelectedItem is
                // null.
                Object objSelected = cmbLanguague.SelectedItem;
                string Key = objSelected.ToString();
               
                // The language is matched on its description text. With no match, nothing is
                // stored and boolDataChange is not set. With duplicate descriptions, the last one
                // wins.
                for (int i = 0; i < SystemInformation.objFacp.systemConfigData.generalSystemSettings.PanelLanguage.udtDefault.Length; i++)
                {
                    if (Key == SystemInformation.objFacp.systemConfigData.generalSystemSettings.PanelLanguage.udtDefault[i].strDesc)
                    {
                        // The description and the code value come from the same entry so they stay
                        // paired.
                        SystemInformation.objFacp.systemConfigData.generalSystemSettings.PanelLanguage.strFeatureValueDesc = SystemInformation.objFacp.systemConfigData.generalSystemSettings.PanelLanguage.udtDefault[i].strDesc;
                        SystemInformation.objFacp.systemConfigData.generalSystemSettings.PanelLanguage.strFeatureValue = SystemInformation.objFacp.systemConfigData.generalSystemSettings.PanelLanguage.udtDefault[i].strVal;
                        SystemInformation.boolDataChange = true;
                    }
                }
            }
        }
        
        /// <summary>
        /// This event handler executes when user clicks on the combo box for 
        /// Language.
        /// Sets the context help text method for the Language Combo box
        /// </summary>
        /// <param name="sender">Object being sent</param>
        /// <param name="e">Event arguments</param>        
        private void cmbLanguague_Enter(object sender, System.EventArgs e)
        {
            if (!SystemInformation.bFirstTimeLoading)
            {
                SystemInformation.txtContextHelp.Text = "";
                // The language combo box and its group box share one message.
                SystemInformation.txtContextHelp.Text = CustomerDetail.arlMessages[228].ToString();
            }
        }
        /// <summary>
        /// This event handler executes when user clicks on the group box for Language.
        /// Sets the help context text method for the Language Group box
        /// </summary>
        /// <param name="sender">Object being sent</param>
        /// <param name="e">Event arguments</param>        
        private void grbLanguage_Enter(object sender, System.EventArgs e)
        {
            if (!SystemInformation.bFirstTimeLoading)
            {
                SystemInformation.txtContextHelp.Text = "";
                SystemInformation.txtContextHelp.Text = CustomerDetail.arlMessages[228].ToString();
            }
        }
        /// <summary>
        /// This event handler executes when user clicks on the combo box for Daylight Savings Settings.
        /// Sets the  context help text msg for the Daylight Savings Settings Combo box
        /// </summary>
        /// <param name="sender">Object being sent</param> 
        /// <param name="e">Event arguments</param>        
        private void cmbDaylightStartWeek_Enter(object sender, System.EventArgs e)
        {
            if (!SystemInformation.bFirstTimeLoading)
            {
                SystemInformation.txtContextHelp.Text = "";
                // All four Daylight Savings combo boxes and their group box share one message.
                SystemInformation.txtContextHelp.Text = CustomerDetail.arlMessages[229].ToString();
            }
        }
        /// <summary>
        /// This event handler executes when user clicks on the combo box for 
        /// Daylight Savings Settings.
        /// Sets the  context help text msg for the Daylight Savings Settings Combo box        
        /// </summary>
        /// <param name="sender">Object being sent</param> 
        /// <param name="e">Event arguments</param> 
        private void cmbDaylightStartMonth_Enter(object sender, System.EventArgs e)
        {
            if (!SystemInformation.bFirstTimeLoading)
            {
                SystemInformation.txtContextHelp.Text = "";
                SystemInformation.txtContextHelp.Text = CustomerDetail.arlMessages[229].ToString();
            }
        }
        /// <summary>
        /// This event handler executes when user clicks on the combo box for 
        /// Daylight Savings Settings.
        /// Sets the  corresponding context help text msg for the Daylight Savings Settings Combo box
        /// </summary>
        /// <param name="sender">Object being sent</param> 
        /// <param name="e">Event arguments</param>          
        private void cmbDaylightEndMonth_Enter(object sender, System.EventArgs e)
        {
            if (!SystemInformation.bFirstTimeLoading)
            {
                SystemInformation.txtContextHelp.Text = "";
                SystemInformation.txtContextHelp.Text = CustomerDetail.arlMessages[229].ToString();
            }
        }
        /// <summary>
        /// This event handler executes when user clicks on the combo box for 
        /// Daylight Savings Settings.
        /// Sets the  corresponding context help text msg for the Daylight Savings Settings Combo box
        /// </summary>
        /// <param name="sender">Object being sent</param> 
        /// <param name="e">Event arguments</param>          
        private void cmbDaylightEndWeek_Enter(object sender, System.EventArgs e)
        {
            if (!SystemInformation.bFirstTimeLoading)
            {
                SystemInformation.txtContextHelp.Text = "";
                SystemInformation.txtContextHelp.Text = CustomerDetail.arlMessages[229].ToString();
            }
        }
        /// <summary>
        /// This event handler executes when user clicks on the control for Group Box - Daylight Savings.
        /// Sets the  corresponding context help text msg for the Group Box - Daylight Savings.
        /// </summary>
        /// <param name="sender">Object being sent</param> 
        /// <param name="e">Event arguments</param>        
        private void grpDayLightSavings_Enter(object sender, System.EventArgs e)
        {
            if (!SystemInformation.bFirstTimeLoading)
            {
                SystemInformation.txtContextHelp.Text = "";
                SystemInformation.txtContextHelp.Text = CustomerDetail.arlMessages[229].ToString();
            }
        }
        /// <summary>
        /// This event handler executes when user selects a different option in the drop down box for Control Module Auto Silence.
        /// Saves the selection and also sets the boolean for data change to true.
        /// </summary>
        /// <param name="sender">Object being sent</param> 
        /// <param name="e">Event arguments</param>        
        private void cmbControlModuleAutoSilence_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (!SystemInformation.bFirstTimeLoading)
            {
                // As with the other combo boxes, an item must be selected, or SelectedItem is
                // null.
                Object objSelected = cmbControlModuleAutoSilence.SelectedItem;
                string Key = objSelected.ToString();
                // The choice is matched on its description text. An unmatched choice leaves the
                // stored setting and boolDataChange unchanged.
                for (int i = 0; i < SystemInformation.objFacp.systemConfigData.generalSystemSettings.ControlModuleAutoSilence.udtDefault.Length; i++)
                {
                    if (Key == SystemInformation.objFacp.systemConfigData.generalSystemSettings.ControlModuleAutoSilence.udtDefault[i].strDesc)
                    {
                        // The description and the code value are taken from the same udtDefault
                        // entry.
                        SystemInformation.objFacp.systemConfigData.generalSystemSettings.ControlModuleAutoSilence.strFeatureValueDesc = SystemInformation.objFacp.systemConfigData.generalSystemSettings.ControlModuleAutoSilence.udtDefault[i].strDesc;
                        SystemInformation.objFacp.systemConfigData.generalSystemSettings.ControlModuleAutoSilence.strFeatureValue = SystemInformation.objFacp.systemConfigData.generalSystemSettings.ControlModuleAutoSilence.udtDefault[i].strVal;
                        SystemInformation.boolDataChange = true;
                    }
                }
            }
        }
        /// <summary>
        /// This event handler executes when user presses a key in the Suite Silence Timer Textbox
        /// Restricts to passing only numbers in the text box.
        /// </summary>
        /// <param name="sender">Object being sent</param> 
        /// <param name="e">Event arguments</param>        
        private void txtSuiteSilenceTimer_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (!SystemInformation.bFirstTimeLoading)
            {
                char chCharToCompare ;
                chCharToCompare = e.KeyChar;
                string strValue = chCharToCompare.ToString();
                // The typed character goes to ValidateInput first. If ValidateInput rejects it,
                // the key is dropped whatever the digit test below would say.
                bool boolDataValidation = SystemInformation.ValidateInput(strValue);
                if (boolDataValidation == true)
                {
                    // Control characters such as Backspace are let through so the field can still
                    // be edited. Every other non-numeric key is rejected.
                    if(!(Char.IsNumber(e.KeyChar)) && !(Char.IsControl(e.KeyChar)))
                    {
                        // Handled = true stops the character from reaching the TextBox.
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
        /// This event handler executes when user leaves the Suite Silence Timer Textbox
        /// Sets the Data Change Value and modifies the Settings Value.
        /// </summary>
        /// <param name="sender">Object being sent</param> 
        /// <param name="e">Event arguments</param>   
        private void txtSuiteSilenceTimer_Leave(object sender, System.EventArgs e)
        {
            if (!SystemInformation.bFirstTimeLoading)
            {
                // An empty field is replaced with 1, the lower bound of the 1-30 range. It then
                // falls through and is stored without parsing.
                if (txtSuiteSilenceTimer.Text == "")
                {
                    txtSuiteSilenceTimer.Text = "1";
                }
                else
                {
                    string strValue = txtSuiteSilenceTimer.Text;
                    bool boolDataValidation = SystemInformation.ValidateInput(strValue);
                    if (boolDataValidation == true)
                    {

                        // Int32.Parse accepts only digit text within Int32 range. This relies on
                        // ValidateInput and the key filter having kept other characters out.
                        int iValue = Int32.Parse(txtSuiteSilenceTimer.Text);
                        // Both ends of the range are inclusive. For example, 1 and 30 are stored,
                        // while 0 or 31 shows the message and is not stored.
                        if ((iValue < 1) || (iValue > 30))
                        {
                            MessageBox.Show("Valid range for Suite Silence Timer is 1-30.", strPSTools, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            // When the value is out of range, focus returns to the field and the
                            // text is selected, so the next typing replaces it. The return leaves
                            // the stored timer and boolDataChange untouched.
                            SystemInformation.giveFocusBack(txtSuiteSilenceTimer);
                            return;
                        }

                    }
                    else
                    {
                        // Text that fails ValidateInput is cleared and not stored. The next time
                        // the field is left, the empty-field path supplies the default.
                        txtSuiteSilenceTimer.Text = "";
                        txtSuiteSilenceTimer.Focus();
                        return;
                    }
                }
                // Timers have no lookup table, so the description and the value are both the raw
                // text.
                SystemInformation.objFacp.systemConfigData.generalSystemSettings.SuiteSilenceTimer.strFeatureValueDesc = txtSuiteSilenceTimer.Text;
                SystemInformation.objFacp.systemConfigData.generalSystemSettings.SuiteSilenceTimer.strFeatureValue = txtSuiteSilenceTimer.Text;
                SystemInformation.boolDataChange = true;
            }
        }
        /// <summary>
        /// This event handler executes when user presses a key in the Suite Resound Timer Textbox
        /// Restricts to passing only numbers in the text box.
        /// </summary>
        /// <param name="sender">Object being sent</param> 
        /// <param name="e">Event arguments</param>          
        private void txtSuiteResoundTimer_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (!SystemInformation.bFirstTimeLoading)
            {
                char chCharToCompare ;
                chCharToCompare = e.KeyChar;
                string strValue = chCharToCompare.ToString();
                bool boolDataValidation = SystemInformation.ValidateInput(strValue);
                if (boolDataValidation == true)
                {
                    if(!(Char.IsNumber(e.KeyChar)) && !(Char.IsControl(e.KeyChar)))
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
        /// This event handler executes when user leaves the Suite Resound Timer Textbox
        /// Sets the Data Change Value and modifies the Settings Value.
        /// </summary>
        /// <param name="sender">Object being sent</param> 
        /// <param name="e">Event arguments</param> 
        private void txtSuiteResoundTimer_Leave(object sender, System.EventArgs e)
        {
            if (!SystemInformation.bFirstTimeLoading)
            {
                // An empty field is replaced with 1, the lower bound of the 1-10 range.
                if (txtSuiteResoundTimer.Text == "")
                {
                    txtSuiteResoundTimer.Text = "1";
                }
                else
                {
                    string strValue = txtSuiteResoundTimer.Text;
                    bool boolDataValidation = SystemInformation.ValidateInput(strValue);
                    if (boolDataValidation == true)
                    {

                        int iValue = Int32.Parse(txtSuiteResoundTimer.Text);
                        // Both ends of the range are inclusive. For example, 1 and 10 are stored,
                        // while 11 shows the message and the previous stored value is kept.
                        if ((iValue > 10) || (iValue < 1))
                        {
                            MessageBox.Show("Valid range for Suite Resound Timer is 1-10.", strPSTools, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            // Focus goes back and the text is selected so an out-of-range entry
                            // can be corrected. The return skips the store below.
                            SystemInformation.giveFocusBack(txtSuiteResoundTimer);
                            return;
                        }

                    }
                    else
                    {
                        // Text that fails ValidateInput is cleared and nothing is stored. The next
                        // time the field is left, the empty text takes the default path.
                        txtSuiteResoundTimer.Text = "";
                        txtSuiteResoundTimer.Focus();
                        return;
                    }
                }
                SystemInformation.objFacp.systemConfigData.generalSystemSettings.SuiteResoundTimer.strFeatureValueDesc = txtSuiteResoundTimer.Text;
                SystemInformation.objFacp.systemConfigData.generalSystemSettings.SuiteResoundTimer.strFeatureValue = txtSuiteResoundTimer.Text;
                SystemInformation.boolDataChange = true;
            }
        }
        /// <summary>
        /// Clean up the resources here
        /// </summary>
        /// <param name="disposing">Is the control being disposed</param>
        protected override void Dispose(bool disposing)
        {
            // Child components are released only on an explicit Dispose. When disposing is false,
            // they are left alone.
            if (disposing)
            {
                if (this.components != null)
                {
                    components.Dispose();
                }
            }
            // The base class is always called, whatever disposing is, so the control's own handle
            // is released.
            base.Dispose(disposing);
        }
        #endregion
    }
}
