/*
 * Event handlers for the panel configuration form. They mark the form as edited, write chosen
 * option values into the shared udtFACPForDataPopulation configuration, and decide on close
 * whether and how that configuration is saved. Field handlers set boolValueUpdated only when
 * boolForFirstTimeLoading is true. On closing, every grid commits its pending edit, and if
 * boolValueUpdated is set the user is asked to save. Yes rebuilds udtZoneDescriptionContent from
 * the two zone grids, copies it into the zone entries, adds common and ANN-BUS data, and calls
 * addConfigurationData, with an overwrite prompt when that reports an existing configuration. The
 * file also holds character-class input checkers and a double-click toggle that enables or blanks
 * zone event codes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Data.Odbc;

using Honeywell.Zenvefen;
using Honeywell.Zenvefen.PKPackage;
using Honeywell.Zenvefen.PKPackage.Panel;


namespace Honeywell.Zenvefen.PKPackage.GUI

{
    public partial class PanelConfigutaion : System.Windows.Forms.Form
    {
        /// <summary>
        /// Opens the ANN80 help topic. fileExists returns -1 when CustomerDetail.strStaticHelpFile
        /// is missing, and then only the strMessage warning is shown. Otherwise the HelpID.ANN80
        /// enum value is converted to its integer and passed as a topic id string. Any exception is
        /// swallowed, so a help failure never reaches the user.
        /// </summary>
        private void gbxANN80Module_HelpRequested(object sender, System.Windows.Forms.HelpEventArgs hlpevent)
        {
            try
            {
                // Repaints the form before the warning box or help window can cover it.
                this.Refresh();
                int _intExists = fileExists(CustomerDetail.strStaticHelpFile);
                if (_intExists == -1)
                {
                    MessageBox.Show(strMessage, "FS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                Help.ShowHelp(this, CustomerDetail.strStaticHelpFile, HelpNavigator.TopicId, Convert.ToInt32(HelpIds.HelpID.ANN80).ToString());
            }
            catch (Exception) { }
        }

        private void TextBoxCustomLabel_Press(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// DataGridView reuses one editing control for cells of the same type, so the same ComboBox
        /// can arrive for the noun column (4) and the adjective column (3). Each branch removes
        /// both combo handlers before adding its own, so a reused control fires only the handler
        /// for the current column and never gets a duplicate.
        /// </summary>
        private void gridZoneLastFive_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            //Noun combobox
            if (this.gridZoneLastFive.CurrentCell.ColumnIndex == 4) //Desired Column
            {
                
                ComboNounLastFive = e.Control as ComboBox;
                if (ComboNounLastFive !=null)
                {
                    // DropDownList stops free typing, so only listed nouns can be chosen.
                    ComboNounLastFive.DropDownStyle = ComboBoxStyle.DropDownList;
                    ComboNounLastFive.SelectedIndexChanged -= new EventHandler(ComboAdjectiveLastFive_Index);
                    ComboNounLastFive.SelectedIndexChanged -= new EventHandler(ComboNounLastFive_Index);
                    ComboNounLastFive.SelectedIndexChanged += new EventHandler(ComboNounLastFive_Index);
                }
            }
            //Adjective combobox
            if (this.gridZoneLastFive.CurrentCell.ColumnIndex == 3) //Desired Column
            {
                ComboAdjectiveLastFive = e.Control as ComboBox;
                if (ComboAdjectiveLastFive != null)
                {
                    ComboAdjectiveLastFive.DropDownStyle = ComboBoxStyle.DropDownList;
                    ComboAdjectiveLastFive.SelectedIndexChanged -= new EventHandler(ComboNounLastFive_Index);
                    ComboAdjectiveLastFive.SelectedIndexChanged -= new EventHandler(ComboAdjectiveLastFive_Index);
                    ComboAdjectiveLastFive.SelectedIndexChanged += new EventHandler(ComboAdjectiveLastFive_Index);
                }
            }

            //Custom label text box    
            if (this.gridZoneLastFive.CurrentCell.ColumnIndex == 5) //Desired Column
            {
                // Column 5 uses a TextBox editor. The handler is removed before it is added
                // because the control is reused across edits, and a second subscription would run
                // the key handler twice for each key press.
                TextBoxCustomLabelLastFive = e.Control as TextBox;
                if (TextBoxCustomLabelLastFive != null)
                {
                    TextBoxCustomLabelLastFive.KeyPress -= new KeyPressEventHandler(TextBoxCustomLabelLastFive_Press);
                    TextBoxCustomLabelLastFive.KeyPress += new KeyPressEventHandler(TextBoxCustomLabelLastFive_Press);
                }
            }

        }

        private void TextBoxCustomLabelLastFive_Press(object sender, KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// Returns 0 when every character is a digit or a control character such as backspace, and
        /// -1 at the first other character. For example, "123" gives 0 and "12a" gives -1 when it
        /// reaches 'a'. An empty string gives 0 because the loop never runs. A null string throws
        /// inside the try, and the catch turns that into -1.
        /// </summary>
        private int inPutCheckerDigit(string strTobeCheck)
        {
            try
            {
                char[] charArray = strTobeCheck.ToCharArray();
                int _intLengthLabel = charArray.Length;
                for (int i = 0; i < _intLengthLabel; i++)
                {
                    if (!(Char.IsDigit(charArray[i])) && !(Char.IsControl(charArray[i])))
                        return -1;
                }

                return 0;
            }
            catch (Exception) { return -1; }
        }

        /// <summary>
        /// Same scan as inPutCheckerDigit, but letters are also accepted. For example, "Zone1"
        /// gives 0, while "Zone 1" gives -1 because a space is neither a letter, a digit nor a
        /// control character.
        /// </summary>
        private int inPutCheckerDigitAndLetters(string strToBeCheck)
        {
            try
            {
                char[] charArray = strToBeCheck.ToCharArray();
                int _intLengthLabel = charArray.Length;
                for (int i = 0; i < _intLengthLabel; i++)
                {
                    if (!(Char.IsLetterOrDigit(charArray[i])) && !(Char.IsControl(charArray[i])))
                        return -1;
                }
                return 0;
            }
            catch (Exception) { return -1; }
        }

        /// <summary>
        /// Also accepts whitespace, so "Zone 1" gives 0 while "Zone-1" gives -1 at the hyphen.
        /// Empty input gives 0 and null input gives -1, as in the other checkers.
        /// </summary>
        private int inPutCheckerDigitAndLettersWhiltespace(string strToBeCheck)
        {
            try
            {
                char[] charArray = strToBeCheck.ToCharArray();
                int _intLengthLabel = charArray.Length;
                for (int i = 0; i < _intLengthLabel; i++)
                {
                    if ((!Char.IsLetterOrDigit(charArray[i])) && (!Char.IsWhiteSpace(charArray[i])) && (!Char.IsControl(charArray[i])))
                        return -1;
                }
                return 0;
            }
            catch (Exception) { return -1; }
        }
        /// <summary>
        /// Clears the lblConte status text when focus enters the group. The Enter and Leave
        /// handlers below do the same for the other boxes and grids.
        /// </summary>
        private void gbxANNBUS_Enter(object sender, EventArgs e)
        {
            lblConte.Text = "";
        }
        
        private void gbxANNRelay_Enter(object sender, System.EventArgs e)
        {
            lblConte.Text = "";
        }

        /// <summary>
        /// Without a DataError handler, DataGridView shows its own error dialog. This handler
        /// instead replaces the cell value that failed with an empty string.
        /// </summary>
        private void gridAnnRelay_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            gridAnnRelay[e.ColumnIndex, e.RowIndex].Value = "";
        }

        private void gridNacEventsSecondary_Leave(object sender, System.EventArgs e)
        {
            lblConte.Text = "";
        }

        private void gridUploadDownLoadSecondary_Leave(object sender, System.EventArgs e)
        {
            lblConte.Text = "";
        }

        private void gridSystemEventsSecondary_Leave(object sender, System.EventArgs e)
        {
            lblConte.Text = "";
        }

        private void gridSystemEvents_Leave(object sender, System.EventArgs e)
        {
            lblConte.Text = "";
        }

        private void gridNacEvents_Leave(object sender, System.EventArgs e)
        {
            lblConte.Text = "";
        }

        private void gridUploadDownLoadOnPrimaryEvents_Leave(object sender, System.EventArgs e)
        {
            lblConte.Text = "";
        }

        private void gridSecondaryEvents_Leave(object sender, System.EventArgs e)
        {
            lblConte.Text = "";
        }
        /// <summary>
        /// Also drops any selection left in the secondary zone events grid.
        /// </summary>
        private void gridZoneEventsOnPrimary_Leave(object sender, System.EventArgs e)
        {
            this.gridSecondaryEvents.ClearSelection();
            lblConte.Text = "";
        }

              
        /// <summary>
        /// Runs when focus leaves the piezo group, and only after initial loading. It stores "1"
        /// with "Enabled" or "0" with "Disabled" in the ANN-BUS 80 module piezo setting of the
        /// shared static configuration.
        /// </summary>
        private void gbxPiezoEnable_Leave_1(object sender, EventArgs e)
        {
            if (boolForFirstTimeLoading)
            {
                if (this.radPiezoYes.Checked)
                {
                    PanelConfigutaion.udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBus80Module.annBusLCDPiezoEnabled.strFeatureValueDesc = "Enabled";
                    PanelConfigutaion.udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBus80Module.annBusLCDPiezoEnabled.strFeatureValue = "1";

                }
                else
                {
                    PanelConfigutaion.udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBus80Module.annBusLCDPiezoEnabled.strFeatureValueDesc = "Disabled";
                    PanelConfigutaion.udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBus80Module.annBusLCDPiezoEnabled.strFeatureValue = "0";
                }
            }
        }

        /// <summary>
        /// The order here matters. A set boolError lets the form close with no prompt. A read-only
        /// configuration returns early, after the network check, which also lets the form close.
        /// Otherwise pending grid edits are committed before the dirty flag is read, and the save
        /// prompt decides the outcome. Cancel keeps the form open, and so does an exception during
        /// saving.
        /// </summary>
        private void PanelConfigutaion_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (boolDisableUploaded)
            {
                boolDisableUploaded = false;
            }

            if (boolError)
            {
                e.Cancel = false;

            }
            else
            {

            CustomerDetail obArg = new CustomerDetail();
            try
            {
                // Any failure of the network check is ignored so that closing can go on.
                obArg.checkCustomerInNetwork(CustomerDetail.intCustomerIdForConfigure.ToString());
            }
            catch (Exception) { }
            
            if (CustomerDetail.boolReadOnlyConfiguration == true)
            {
                return;
            }
            try
            {
                // EndEdit commits a cell that is still being edited, so its value is in the grid
                // before loadArrayZoneDescription reads the zone grids. It can also fire change
                // handlers that set boolValueUpdated.
                gridZoneFirstFive.EndEdit();
                this.gridZoneLastFive.EndEdit();
                this.gridNacIpOp.EndEdit();
                this.gridRelayIpOp.EndEdit();
                this.gridSecondaryEvents.EndEdit();
                this.gridZoneEventsOnPrimary.EndEdit();
                this.gridSystemEvents.EndEdit();
                this.gridNacEvents.EndEdit();
                this.gridUploadDownLoadOnPrimaryEvents.EndEdit();
                this.gridSystemEventsSecondary.EndEdit();
                this.gridNacEventsSecondary.EndEdit();
                this.gridUploadDownLoadSecondary.EndEdit();
                this.gridAnnRelay.EndEdit();
                bool boolSave = false;
                if (boolValueUpdated)
                {
                    boolSave = true;
                }
                else
                {
                    boolSave = false;
                }
                // Moving focus can fire Leave handlers. boolSave was captured before the focus
                // change and is written back afterwards, so the flag keeps the value it had before
                // focus moved.
                lblTroubleCallLimit.Focus();
                boolValueUpdated = boolSave;
            }
            catch (Exception) { }

            try
            {
                if (boolValueUpdated)
                {
                    try
                    {
                        // The answer is stored in the form's DialogResult property. If showing the
                        // box throws, the property keeps its earlier value and the branches below
                        // test that value instead.
                        DialogResult = MessageBox.Show("Do you want to save the changes in configuration details ?", "Closing FS-Tools Configuration", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                    }
                    catch (Exception) { }
                    // No closes the form without saving, Yes saves before closing, and Cancel sets
                    // e.Cancel so the form stays open with its edits.
                    if (DialogResult == DialogResult.No)
                    {
                        e.Cancel = false;
                    }
                    else if (DialogResult == DialogResult.Yes)
                    {
                        try
                        {
                            this.Refresh();
                            // Rebuilds udtZoneDescriptionContent from the first-five rows and then
                            // the last-five rows, so list index i lines up with zone[i]. Null
                            // entries are skipped without advancing i.
                            loadArrayZoneDescription();
                            int i = 0;

                            foreach (string strZoneDescription in udtZoneDescriptionContent)
                            {
                                if (strZoneDescription != null)
                                {
                                    // The same text goes into both the stored value and its
                                    // description.
                                    udtFACPForDataPopulation.ConfigData.inputOutput.zone[i].zoneDescription.strFeatureValue = strZoneDescription;
                                    udtFACPForDataPopulation.ConfigData.inputOutput.zone[i].zoneDescription.strFeatureValueDesc = strZoneDescription;
                                    i++;
                                }
                            }

                            FillNFPACommonData();
                            // The ANN-BUS descriptions are stored with it, as Save To Database stores them.
                            fillAnnBusDescription();
                            // The ANN-BUS descriptions are keyed by CustomerDetail.intCustId,
                            // while the configuration below is keyed by
                            // CustomerDetail.intCustomerIdForConfigure.
                            udtManagerForFillingFACP.setAnnBusDescription(CustomerDetail.intCustId, strANNBUSdescription);

                            // The case comments give the return codes: 0 means saved, -1 means an
                            // exception, and 4 means a saved configuration already exists for the
                            // customer. Any other value falls to default and closes the form with
                            // no message.
                            int intReturnvalue = udtManagerForFillingFACP.addConfigurationData(CustomerDetail.intCustomerIdForConfigure, "Saved", ref udtFACPForDataPopulation);
                            
                            switch (intReturnvalue)
                            {
                                case 0: //saving is sucessfull
                                    break;
                                case -1: // when there is an exception.
                                    MessageBox.Show("Error genrated while saving configuration to database", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    break;
                                case 4: // when the configuration already exsists for the customer or when the isActive=1 exists...                            
                                    // On Yes, a new Manager overwrites the existing record through
                                    // saveConfigurationData with 1 as its second argument, after
                                    // FillNFPACommonData runs again. On No, nothing is saved and
                                    // the form closes.
                                    if (MessageBox.Show("Saved configuration details already exists for customer.\nDo you want to overwrite details in database?", "Save Configuration", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                    {


                                        this.Refresh();
                                        Manager udtManagerForFillingFACPTest = new Manager();

                                        FillNFPACommonData();

                                        int intReturnvalueTest = udtManagerForFillingFACPTest.saveConfigurationData(CustomerDetail.intCustomerIdForConfigure, 1, "Saved", ref udtFACPForDataPopulation);
                                        this.Enabled = true;

                                        // After this error message the method returns without
                                        // setting e.Cancel, so the close goes ahead.
                                        if (intReturnvalueTest == -1)
                                        {
                                            MessageBox.Show("Error genrated while saving configuration to database", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                            return;
                                        }

                                    }
                                    break;
                                default:
                                    break;
                            }
                        }
                        catch (Exception)
                        {
                            // Any exception in the save path keeps the form open, so the user's
                            // edits are not lost.
                            MessageBox.Show("Error genrated while saving configuration to database", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            e.Cancel = true;
                        }
                    }
                    else if (DialogResult == DialogResult.Cancel)
                    {
                        e.Cancel = true;
                    }
                }
            }
            catch (Exception) { }
            }
        }

        /// <summary>
        /// Copies the zone descriptions into column 1 of the primary zone events grid, one row for
        /// each list entry. intCounter advances only past a non-null entry. A null entry therefore
        /// leaves that row and every later row without a new value. The inner catch handles only
        /// NullReferenceException; any other exception, such as indexing past the end of the list,
        /// reaches the outer catch and ends the loop.
        /// </summary>
        private void loadPrimaryZoneDescription()
        {
            try
            {
                int intCounter = 0;
                foreach (DataGridViewRow r in this.gridZoneEventsOnPrimary.Rows)
                {                    
                    try
                    {
                        if (udtZoneDescriptionContent[intCounter] != null)
                        {
                            r.Cells[1].Value = udtZoneDescriptionContent[intCounter];
                            intCounter++;
                        }
                    }
                    catch (NullReferenceException) { }
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Does the same as loadPrimaryZoneDescription for the secondary events grid, with the same
        /// counter and catch behaviour.
        /// </summary>
        private void loadSecondaryZoneDescription()
        {
            try
            {
                int intCounter = 0;
                foreach (DataGridViewRow r in this.gridSecondaryEvents.Rows)
                {
                    try
                    {
                        if (udtZoneDescriptionContent[intCounter] != null)
                        {
                            r.Cells[1].Value = udtZoneDescriptionContent[intCounter];
                            intCounter++;
                        }
                        
                    }
                    catch (NullReferenceException) { }
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Clears udtZoneDescriptionContent and appends one description for each row of the
        /// first-five grid and then the last-five grid. The custom label is used only when it is
        /// non-null and the noun cell is "N/A". In every other case, including a filled label with
        /// a real noun, the text is setAdjectiveDescription joined directly to setNounDescription.
        /// For example, label "Lobby" with noun "N/A" adds "Lobby". A null adjective or noun cell
        /// throws NullReferenceException, which is caught, so the list keeps only the rows built
        /// before that point.
        /// </summary>
        private void loadArrayZoneDescription()
        {
            try
            {
                try
                {
                    // The list is cleared first so that repeated saves do not append duplicates
                    // after the previous descriptions.
                    if (udtZoneDescriptionContent.Count > 0)
                    {
                        udtZoneDescriptionContent.Clear();
                    }
                    foreach (DataGridViewRow r in this.gridZoneFirstFive.Rows)
                    {
                        if (r.Cells["ColumnCustomlabel"].Value != null)
                        {
                            if (r.Cells["ColumnNoun"].Value != null && r.Cells["ColumnNoun"].Value.ToString() == "N/A")
                            {
                                udtZoneDescriptionContent.Add(r.Cells["ColumnCustomlabel"].Value.ToString());
                            }
                            else
                            {

                                string strAjdective = setAdjectiveDescription(r.Cells["ColumnAdjective"].Value.ToString());
                                string strNoun = setNounDescription(r.Cells["ColumnNoun"].Value.ToString());

                                udtZoneDescriptionContent.Add(strAjdective + strNoun);

                            }
                        }
                        else
                        {
                            string strAjdective = setAdjectiveDescription(r.Cells["ColumnAdjective"].Value.ToString());
                            string strNoun = setNounDescription(r.Cells["ColumnNoun"].Value.ToString());
                            udtZoneDescriptionContent.Add(strAjdective + strNoun);
                        }
                    }

                    foreach (DataGridViewRow r in this.gridZoneLastFive.Rows)
                    {
                        if (r.Cells["CustomLabelLastFive"].Value != null)
                        {
                            if (r.Cells["NounLastFive"].Value != null && r.Cells["NounLastFive"].Value.ToString() == "N/A")
                            {
                                udtZoneDescriptionContent.Add(r.Cells["CustomLabelLastFive"].Value.ToString());
                            }
                            else
                            {

                                string strAjdective = setAdjectiveDescription(r.Cells["AdjectiveLastFive"].Value.ToString());
                                string strNoun = setNounDescription(r.Cells["NounLastFive"].Value.ToString());


                                udtZoneDescriptionContent.Add(strAjdective + strNoun);
                            }
                        }
                        else
                        {
                            string strAjdective = setAdjectiveDescription(r.Cells["AdjectiveLastFive"].Value.ToString());
                            string strNoun = setNounDescription(r.Cells["NounLastFive"].Value.ToString());
                            udtZoneDescriptionContent.Add(strAjdective + strNoun);
                        }
                    }


                }
                catch (NullReferenceException) { }
            }
            catch (Exception) { }
        }
     
        /// <summary>
        /// Leaving this button moves focus to btnInputOutput. btnSaveAsTemplate_Leave does the
        /// same.
        /// </summary>
        private void btnDownLoadToPanel_Leave(object sender, System.EventArgs e)
        {
            this.btnInputOutput.Select();
        }
        
       
 
        private void gridNacIpOp_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {

        }

        /// <summary>
        /// Reads rad12System rather than the sender, so the hints match the current state whichever
        /// of the pair fired. The 12-hour setting shows "AM/PM" with month-first dates, and the
        /// 24-hour setting shows the 00:00:00 to 23:59:59 range with day-first dates. Only the
        /// display texts change; the configuration and the dirty flag are untouched.
        /// </summary>
        private void rad24System_CheckedChanged(object sender, System.EventArgs e)
        {
            if (rad12System.Checked == true)
            {
                tbxTime.Text = "AM/PM";
                tbxDate.Text = "MM/DD/YYYY";
            }
            else
            {
                tbxTime.Text = "00:00:00 to 23:59:59";
                tbxDate.Text = "DD/MM/YYYY";
            }

        }

        private void gridNacIpOp_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
           
        }
        

        private void gridRelayIpOp_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {


        }

        private void btnSaveAsTemplate_Leave(object sender, EventArgs e)
        {
            this.btnInputOutput.Select();
        }

        /// <summary>
        /// Marks the form as edited only after loading has finished, so text set while the form is
        /// filling does not trigger the save prompt. The TextChanged handlers below follow the same
        /// rule.
        /// </summary>
        private void tbxTroublecallLimit_TextChanged(object sender, EventArgs e)
        {
            try
            {if (boolForFirstTimeLoading)
            {
                boolValueUpdated = true;
            }
            }
            catch (Exception) { }
        }

        private void tbxPhoneNumberSecondary_TextChanged(object sender, EventArgs e)
        {
            if (boolForFirstTimeLoading)
            {
                boolValueUpdated = true;
            }
        }



        private void tbxAccountCodeSecondary_TextChanged(object sender, EventArgs e)
        {
            if (boolForFirstTimeLoading)
            {
                boolValueUpdated = true;
            }
        }

        private void tbx24HourTestTimeSecondary_TextChanged(object sender, EventArgs e)
        {
            if (boolForFirstTimeLoading)
            {
                boolValueUpdated = true;
            }
        }


        private void tbxPhoneprimaryCentral_TextChanged(object sender, EventArgs e)
        {
            if (boolForFirstTimeLoading)
            {
                boolValueUpdated = true;
            }
        }



        private void tbxAccountCodePrimary_TextChanged(object sender, EventArgs e)
        {
            if (boolForFirstTimeLoading)
            {
                boolValueUpdated = true;
            }
        }

        private void tbx24TestTimePrimary_TextChanged(object sender, EventArgs e)
        {
            if (boolForFirstTimeLoading)
            {
                boolValueUpdated = true;
            }
        }

        private void tbxNoOfRingsOnService_TextChanged(object sender, EventArgs e)
        {
            if (boolForFirstTimeLoading)
            {
                boolValueUpdated = true;
            }
        }
        private void tbxOfflineTimer_TextChanged(object sender, EventArgs e)
        {
            if (boolForFirstTimeLoading)
            {
                boolValueUpdated = true;
            }
        }
        private void tbxBannerText_TextChanged(object sender, EventArgs e)
        {
            if (boolForFirstTimeLoading)
            {
                boolValueUpdated = true;
            }
        }

        private void tbxPassDelaySystemSetup_TextChanged(object sender, EventArgs e)
        {
            if (boolForFirstTimeLoading)
            {
                boolValueUpdated = true;
            }
        }

        private void tbxPreSystem_TextChanged(object sender, EventArgs e)
        {
            if (boolForFirstTimeLoading)
            {
                boolValueUpdated = true;
            }
        }

        private void tbxWaterFlowSystem_TextChanged(object sender, EventArgs e)
        {
            if (boolForFirstTimeLoading)
            {
                boolValueUpdated = true;
            }
        }

        private void tbxACLossSystem_TextChanged(object sender, EventArgs e)
        {
            if (boolForFirstTimeLoading)
            {
                boolValueUpdated = true;
            }
        }

        
        /// <summary>
        /// Both invokers create a new dialog each time. ShowDialog blocks until the user closes it.
        /// </summary>
        private void invokeAddNoun()
        {
            AddCustomData ObjAddCustomDataForm = new AddCustomData();
            ObjAddCustomDataForm.ShowDialog();
        }

        private void invokeAddAdjective()
        {
            AddCustomAdjective ObjCustomAdjForm = new AddCustomAdjective();
            ObjCustomAdjForm.ShowDialog();
        }

        /// <summary>
        /// The noun and adjective lists are refilled each time focus enters either zone grid,
        /// before any combo editor opens.
        /// </summary>
        private void gridZoneFirstFive_Enter(object sender, EventArgs e)
        {
            fillZoneNounAndAdjectives();
        }

          private void gridZoneLastFive_Enter(object sender, EventArgs e)
        {
            fillZoneNounAndAdjectives();
        }

        private void gridUploadDownLoadSecondary_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }
        /// <summary>
        /// Marks the form edited and maps the printer baud rate text to a stored code: "2400" gives
        /// "8", "9600" gives "11" and "19200" gives "12". The description keeps the rate text. Any
        /// other text leaves the stored rate unchanged, though the form is still marked edited.
        /// </summary>
        private void cbxBaudRate_SelectedIndexChanged(object sender, EventArgs e)
        {

            if (boolForFirstTimeLoading)
            {
                boolValueUpdated = true;


                if (cbxBaudRate.Text == "2400")
                {

                    udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterBaudRate.strFeatureValue = "8";
                    udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterBaudRate.strFeatureValueDesc = "2400";
                    return;
                }
                else if (cbxBaudRate.Text == "9600")
                {
                    udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterBaudRate.strFeatureValue = "11";
                    udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterBaudRate.strFeatureValueDesc = "9600";
                    return;
                }
                else if (cbxBaudRate.Text == "19200")
                {
                    udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterBaudRate.strFeatureValue = "12";
                    udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterBaudRate.strFeatureValueDesc = "19200";
                    return;
                }
            }
        }

        private void lblConte_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// After loading, "1" with "Enable" or "0" with "Disable" goes into the trouble reminder
        /// setting. These are the words "Enable" and "Disable", not "Enabled" and "Disabled" as in
        /// the piezo handler. radChargerYes_CheckedChanged below uses the same mapping for the
        /// charger setting.
        /// </summary>
        private void radTrubleYes_CheckedChanged(object sender, EventArgs e)
        {
            if (boolForFirstTimeLoading)
            {
                boolValueUpdated = true;

                if (radTrubleYes.Checked)
                {
                    udtFACPForDataPopulation.ConfigData.systemSetup.others.troubleReminder.strFeatureValue = "1";
                    udtFACPForDataPopulation.ConfigData.systemSetup.others.troubleReminder.strFeatureValueDesc = "Enable";
                }
                else
                {
                    udtFACPForDataPopulation.ConfigData.systemSetup.others.troubleReminder.strFeatureValue = "0";
                    udtFACPForDataPopulation.ConfigData.systemSetup.others.troubleReminder.strFeatureValueDesc = "Disable";
                }
            }

        }

        private void radChargerYes_CheckedChanged(object sender, EventArgs e)
        {
            if (boolForFirstTimeLoading)
            {
                boolValueUpdated = true;

                if (radChargerYes.Checked)
                {
                    udtFACPForDataPopulation.ConfigData.systemSetup.others.charger.strFeatureValue = "1";
                    udtFACPForDataPopulation.ConfigData.systemSetup.others.charger.strFeatureValueDesc = "Enable";
                }
                else
                {
                    udtFACPForDataPopulation.ConfigData.systemSetup.others.charger.strFeatureValue = "0";
                    udtFACPForDataPopulation.ConfigData.systemSetup.others.charger.strFeatureValueDesc = "Disable";
                }
            }

        }

        /// <summary>
        /// A double-click toggles one event code cell. A Khaki background marks a blanked code.
        /// Double-clicking a Khaki cell restores the normal colours and the default code for its
        /// column; double-clicking any other cell turns it Khaki and fills it with zeros. Columns 0
        /// and 1 and the header row (-1) are ignored. Any exception shows a message box instead of
        /// reaching the grid.
        /// </summary>
        private void gridZoneEventsOnPrimary_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                if (e.ColumnIndex == 1 || e.ColumnIndex == 0)
                {
                    return;
                }
                else if (e.RowIndex == -1)
                {
                    return;
                }
                else
                {
                    // Any primary communication format other than "2" uses the codes in this
                    // branch. These are built from the column and the 1-based zone number. For
                    // example, row index 2, column 4 gives "00FB3", and row index 9 gives
                    // "00FB10". Columns 2 and 3 take their alarm and restoral codes from the zone
                    // function.
                    if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValue != "2")
                    {


                        if (gridZoneEventsOnPrimary[e.ColumnIndex, e.RowIndex].Style.BackColor == Color.Khaki)
                        {
                            gridZoneEventsOnPrimary[e.ColumnIndex, e.RowIndex].Style.BackColor = Color.White;
                            gridZoneEventsOnPrimary[e.ColumnIndex, e.RowIndex].Style.SelectionBackColor = SystemColors.Highlight;
                            gridZoneEventsOnPrimary[e.ColumnIndex, e.RowIndex].Style.SelectionForeColor = Color.White;
                            gridZoneEventsOnPrimary[e.ColumnIndex, e.RowIndex].Style.ForeColor = Color.Black;
                            switch (e.ColumnIndex)
                            {
                                case 2:
                                    {
                                        string strAlarmCode = null;
                                        getAlarmCode(ref strAlarmCode, udtFACPForDataPopulation.ConfigData.inputOutput.zone[e.RowIndex].zoneFunction.strFeatureValue, (e.RowIndex) + 1);
                                        gridZoneEventsOnPrimary[e.ColumnIndex, e.RowIndex].Value = strAlarmCode;
                                        break;
                                    }
                                case 4:
                                    {
                                        gridZoneEventsOnPrimary[e.ColumnIndex, e.RowIndex].Value = "00FB" + ((e.RowIndex) + 1);
                                        break;
                                    }
                                case 6:
                                    {
                                        gridZoneEventsOnPrimary[e.ColumnIndex, e.RowIndex].Value = "00FT" + ((e.RowIndex) + 1);
                                        break;
                                    }
                                case 8:
                                    {
                                        gridZoneEventsOnPrimary[e.ColumnIndex, e.RowIndex].Value = "00FT" + ((e.RowIndex) + 1);
                                        break;
                                    }
                                case 3:
                                    {
                                        string strRestoralAlarmCode = null;

                                        getAlarmRestoralCode(ref strRestoralAlarmCode, udtFACPForDataPopulation.ConfigData.inputOutput.zone[e.RowIndex].zoneFunction.strFeatureValue, (e.RowIndex) + 1);
                                        gridZoneEventsOnPrimary[e.ColumnIndex, e.RowIndex].Value = strRestoralAlarmCode;
                                        break;
                                    }
                                case 5:
                                    {
                                        gridZoneEventsOnPrimary[e.ColumnIndex, e.RowIndex].Value = "00FU" + ((e.RowIndex) + 1);
                                        break;
                                    }
                                case 7:
                                    {
                                        gridZoneEventsOnPrimary[e.ColumnIndex, e.RowIndex].Value = "00FJ" + ((e.RowIndex) + 1);
                                        break;
                                    }
                                case 9:
                                    {
                                        gridZoneEventsOnPrimary[e.ColumnIndex, e.RowIndex].Value = "00FJ" + ((e.RowIndex) + 1);
                                        break;
                                    }
                            }
                            // changeStateOfEventCodeForZones is told about the change in both
                            // directions of the toggle, but only for this format. The format "2"
                            // branch below never calls it.
                            changeStateOfEventCodeForZones(e.ColumnIndex, e.RowIndex, 1);
                        }
                        else
                        {
                            gridZoneEventsOnPrimary[e.ColumnIndex, e.RowIndex].Style.BackColor = Color.Khaki;
                            gridZoneEventsOnPrimary[e.ColumnIndex, e.RowIndex].Style.SelectionBackColor = Color.Khaki;
                            gridZoneEventsOnPrimary[e.ColumnIndex, e.RowIndex].Style.SelectionForeColor = Color.Black;
                            gridZoneEventsOnPrimary[e.ColumnIndex, e.RowIndex].Style.ForeColor = Color.Black;
                            // Five zeros is the blank code for this format; format "2" uses three.
                            gridZoneEventsOnPrimary[e.ColumnIndex, e.RowIndex].Value = "00000";
                            changeStateOfEventCodeForZones(e.ColumnIndex, e.RowIndex, 1);
                        }
                    }
                    else
                    {
                        // Format "2" uses fixed codes and the zone function, not the zone number.
                        // Only columns 2, 4, 6 and 8 get a new value here, so restoring columns 3,
                        // 5, 7 or 9 changes only their colours.
                        if (gridZoneEventsOnPrimary[e.ColumnIndex, e.RowIndex].Style.BackColor == Color.Khaki)
                        {
                            gridZoneEventsOnPrimary[e.ColumnIndex, e.RowIndex].Style.BackColor = Color.White;
                            gridZoneEventsOnPrimary[e.ColumnIndex, e.RowIndex].Style.SelectionBackColor = SystemColors.Highlight;
                            gridZoneEventsOnPrimary[e.ColumnIndex, e.RowIndex].Style.SelectionForeColor = Color.White;
                            gridZoneEventsOnPrimary[e.ColumnIndex, e.RowIndex].Style.ForeColor = Color.Black;
                            switch (e.ColumnIndex)
                            {
                                case 2:
                                    {
                                        string strAlarmCode = null;
                                        getAlarmCodeAdemco(ref strAlarmCode, udtFACPForDataPopulation.ConfigData.inputOutput.zone[e.RowIndex].zoneFunction.strFeatureValue);
                                        gridZoneEventsOnPrimary[e.ColumnIndex, e.RowIndex].Value = strAlarmCode;
                                        break;
                                    }
                                case 4:
                                    {
                                        gridZoneEventsOnPrimary[e.ColumnIndex, e.RowIndex].Value = "570";
                                        break;
                                    }
                                case 6:
                                    {
                                        gridZoneEventsOnPrimary[e.ColumnIndex, e.RowIndex].Value = "380";
                                        break;
                                    }
                                case 8:
                                    {
                                        gridZoneEventsOnPrimary[e.ColumnIndex, e.RowIndex].Value = "380";
                                        break;
                                    }
                            }
                        }
                        else
                        {
                            gridZoneEventsOnPrimary[e.ColumnIndex, e.RowIndex].Style.BackColor = Color.Khaki;
                            gridZoneEventsOnPrimary[e.ColumnIndex, e.RowIndex].Style.SelectionBackColor = Color.Khaki;
                            gridZoneEventsOnPrimary[e.ColumnIndex, e.RowIndex].Style.SelectionForeColor = Color.Black;
                            gridZoneEventsOnPrimary[e.ColumnIndex, e.RowIndex].Style.ForeColor = Color.Black;
                            gridZoneEventsOnPrimary[e.ColumnIndex, e.RowIndex].Value = "000";
                        }
                    }
                }
            }
            catch (Exception)
            {
                MessageBox.Show("Error in SIA");
            }
        }

     
    }
}
