/*
 * Handles the printing, saving and screen-switching actions of the panel configuration form, all
 * working on the form's shared configuration object udtFACPForDataPopulation and the static print
 * lists on FACP. The print buttons set FACP.iReportType and start report generation.
 * GenerateXmlData fills the customer footer fields, copies the form's print rows into FACP's lists
 * through FillArrayListforPrint, and serializes the report object to a timestamped XML file.
 * Saving checks that no other machine holds the configuration, then adds the record or, after the
 * user confirms, overwrites it. The three menu screens first save pending edits, then set the
 * screen flags so that only the other two menu items stay enabled.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using System.Net.NetworkInformation;
using System.Text;
using System.Drawing.Drawing2D;
using FACP = Honeywell.Zenvefen.PKPackage.Panel.FACP;

namespace Honeywell.Zenvefen.PKPackage.GUI
{
	public partial class PanelConfigutaion : System.Windows.Forms.Form
	{
        #region Generate Xml Data

      
        /// <summary>
        /// Returns 0 once the XML file is written and strXMLFileName holds its full path, or -1 if
        /// any step throws; strXMLFileName is assigned only after serialization succeeds. The lists
        /// copied for the report are chosen by the static FACP.iReportType, not by nReportType, and
        /// Flag is not read. udtCustomer is reloaded in place from the database using
        /// CustomerDetail.intCustId.
        /// </summary>
        private int GenerateXmlData(string strType, int nReportType, Honeywell.Zenvefen.PKPackage.Panel.FACP objFacpForUploadFiles, ref Honeywell.Zenvefen.PKPackage.Panel.Customer udtCustomer, ref string strXMLFileName, int Flag)
        {
            // The outer catch covers the customer lookup and folder setup, and the inner one
            // covers file creation and serialization. Both report failure as -1.
            try
            {
                //Get the Data For Cutomer From Database .

                udtCustomer.getCustomer(ref udtCustomer, CustomerDetail.intCustId);

                //Display Report Footer.
                if (udtCustomer.LastName != null)
                    objFacpForUploadFiles.strCustomerName = udtCustomer.FirstName + " " + udtCustomer.LastName;
                else
                    objFacpForUploadFiles.strCustomerName = udtCustomer.FirstName;

                // A single space stands in for a missing phone number, and the address below does
                // the same, so these footer fields are never null or empty.
                if (udtCustomer.PhoneNumber != null)
                    objFacpForUploadFiles.strCustomerPhoneNumber = udtCustomer.PhoneNumber;
                else
                    objFacpForUploadFiles.strCustomerPhoneNumber = " ";

                // The address is built in the order street 1, street 2, state, city, skipping null
                // parts. Each part is followed by a space, so "Main St" and "Springfield" give
                // "Main St Springfield " with a trailing space.
                StringBuilder sbAddress = new StringBuilder();
                if (udtCustomer.Street1 != null) sbAddress.Append(udtCustomer.Street1 + " ");
                if (udtCustomer.Street2 != null) sbAddress.Append(udtCustomer.Street2 + " ");

                if (udtCustomer.State != null) sbAddress.Append(udtCustomer.State + " ");
                if (udtCustomer.City != null) sbAddress.Append(udtCustomer.City + " ");

                // Length is 0 only when every address part was null; an empty string that is not
                // null still adds its trailing space.
                if (sbAddress.Length > 0)
                    objFacpForUploadFiles.strAddress = sbAddress.ToString();
                else
                    objFacpForUploadFiles.strAddress = " ";

                //Wrtie Xml File For Store data.
                DirectoryInfo dirRptFile = new DirectoryInfo("C:\\FS-Tools\\ConventionalReports\\FS-ToolsReportsInput");
                // CreateDirectory is given the same path as dirRptFile, so after this line the
                // folder exists even if the DirectoryInfo object still reports the earlier state.
                if (!dirRptFile.Exists)
                    Directory.CreateDirectory("C:\\FS-Tools\\ConventionalReports\\FS-ToolsReportsInput");

                dirRptFile.Refresh(); // Mono keeps the state read before the folder was made
                // Setting the attributes to Hidden alone replaces every other attribute on the
                // folder.
                dirRptFile.Attributes = FileAttributes.Hidden;

                DateTime dtCurDateTime = DateTime.Now;
                // The current time is formatted with the current culture. Slashes and colons are
                // then swapped for underscores because they cannot appear in a Windows file name,
                // so a time part such as "9:05:07" becomes "9_05_07".
                string strDateTime = Convert.ToString(dtCurDateTime);
                string appendStr1 = strDateTime.Replace("/", "_");
                string appendStr2 = appendStr1.Replace(":", "_");

                // append column and row details to strings
                FillArrayListforPrint(FACP.iReportType);

                // The file name is the customer's first name, then strType, then the underscored
                // timestamp, then ".xml". Two reports of the same type within the same second map
                // to the same name, and File.Create overwrites that file.
                try
                {
                    // The serializer is built for the FACP type itself, and the instance passed in
                    // is what gets written.
                    XmlSerializer mySerializer = new XmlSerializer(typeof(Panel.FACP));

                    FileStream myWriter = File.Create(dirRptFile.FullName + "\\" + udtCustomer.FirstName + strType + appendStr2 + ".xml");
                    mySerializer.Serialize(myWriter, objFacpForUploadFiles);
                    myWriter.Close();

                    strXMLFileName = dirRptFile.FullName + "\\" + udtCustomer.FirstName + strType + appendStr2 + ".xml";
                }
                catch (Exception ex)
                {
                    // The exception message is read into a local and nothing else is done with it.
                    string ss;
                    ss = ex.Message;
                    return -1;
                }
            }
            catch (Exception)
            {
                return -1;
            }
            return 0;
        }
        #endregion

        #region Fill Array List for Print

        /// <summary>
        /// Copies the rows the form has gathered for printing into FACP's static lists, choosing
        /// the lists by report type: 2 copies the acknowledged-event history, 3 the walk test rows,
        /// and 4 the panel fault, zone, other and NAC status rows. Any other value changes nothing.
        /// Each target list is cleared before filling, so rows never build up across prints. All
        /// exceptions are swallowed, so a failure partway leaves some lists refilled and the rest
        /// cleared or stale.
        /// </summary>
        private void FillArrayListforPrint(int nReportType)
        {
            //PRINT FILL SYSTEM STATUS
            try
            {
                switch (nReportType)
                {
                    // Each history row is rebuilt field by field into a new element rather than
                    // added as the same item. Event number, description, type, zone, time and date
                    // are all carried over.
                    case 2:			//For Print Acknowledged Events Report				

                        //clear the existing data in the FACP object traying these values for print.
                        FACP.arrHistoryData.Clear();

                        foreach (FACP.SHistoryPrnt item in arrHistoryPrnt)
                        {
                            FACP.SHistoryPrnt udtItemPrnt = new FACP.SHistoryPrnt();
                            udtItemPrnt.strEventNum = item.strEventNum;
                            udtItemPrnt.strEventDesc = item.strEventDesc;
                            udtItemPrnt.strEventType = item.strEventType;
                            udtItemPrnt.strZone = item.strZone;
                            udtItemPrnt.strTime = item.strTime;
                            udtItemPrnt.strDate = item.strDate;
                            FACP.arrHistoryData.Add(udtItemPrnt);
                        }
                        break;

                    // Walk test rows carry the same fields as history rows except the event type.
                    case 3:			//For Print Walk Test Report					

                        //clear the existing data in the FACP object traying these values for print.
                        FACP.arrWalktestPrnt.Clear();

                        foreach (FACP.SWalktestPrnt item in arrWalktestPrnt)
                        {
                            FACP.SWalktestPrnt udtItemPrnt = new FACP.SWalktestPrnt();
                            udtItemPrnt.strEventNum = item.strEventNum;
                            udtItemPrnt.strEventDesc = item.strEventDesc;
                            udtItemPrnt.strZone = item.strZone;
                            udtItemPrnt.strTime = item.strTime;
                            udtItemPrnt.strDate = item.strDate;
                            FACP.arrWalktestPrnt.Add(udtItemPrnt);
                        }
                        break;

                    // The system status report fills four lists in turn, in this order: panel
                    // faults, zone status, other status and NAC status.
                    case 4: // For Printing Panel System Staus report.			

                        #region Panel Fault Print
                        FACP.arrPanelFaultPrnt.Clear();
                        // arrPanelFaultPrnt holds arrays of fault rows, so the inner loop flattens
                        // the elements of an array into the single FACP list.
                        foreach (FACP.SPanelFaultsPrnt[] faults in arrPanelFaultPrnt)
                        {
                            for (int i = 0; i < faults.Length; ++i)
                            {
                                FACP.SPanelFaultsPrnt udtPanelFault = new FACP.SPanelFaultsPrnt();
                                udtPanelFault.strFault = faults[i].strFault;
                                udtPanelFault.strAckedEvent = faults[i].strAckedEvent;
                                udtPanelFault.strACtiveEvent = faults[i].strACtiveEvent;
                                udtPanelFault.strRestoreEvent = faults[i].strRestoreEvent;

                                FACP.arrPanelFaultPrnt.Add(udtPanelFault);
                            }
                            break;
                        }


                        #endregion
                        #region Zone Status print
                        FACP.arrZoneStatusPrnt.Clear();
                        // Zone status rows copy the zone, its enabled text and its status.
                        foreach (FACP.SZoneStatusPrnt[] zone in arrZoneStatusPrnt)
                        {
                            for (int i = 0; i < zone.Length; ++i)
                            {
                                FACP.SZoneStatusPrnt udtZoneStts = new FACP.SZoneStatusPrnt();
                                udtZoneStts.strZone = zone[i].strZone;
                                udtZoneStts.strEabled = zone[i].strEabled;
                                udtZoneStts.strStatus = zone[i].strStatus;

                                FACP.arrZoneStatusPrnt.Add(udtZoneStts);
                            }
                            break;
                        }

                        #endregion
                        #region Others Status Print
                        FACP.arrOthersStatusPrnt.Clear();
                        // Other status rows copy only a label and its status.
                        foreach (FACP.SOthersStatusPrnt[] others in arrOthersStatusPrnt)
                        {
                            for (int i = 0; i < others.Length; ++i)
                            {
                                FACP.SOthersStatusPrnt udtOthrsStts = new FACP.SOthersStatusPrnt();
                                udtOthrsStts.strOther = others[i].strOther;
                                udtOthrsStts.strStatus = others[i].strStatus;

                                FACP.arrOthersStatusPrnt.Add(udtOthrsStts);
                            }

                            break;
                        }
                        #endregion
                        #region NAC Status Print
                        FACP.arrNACStatusPrnt.Clear();
                        // Unlike the three lists above, arrNACStatusPrnt holds single rows, so no
                        // flattening is needed.
                        foreach (FACP.SNACStatusPrnt item in arrNACStatusPrnt)
                        {
                            FACP.SNACStatusPrnt udtNACStts = new FACP.SNACStatusPrnt();
                            udtNACStts.strNAC = item.strNAC;
                            udtNACStts.strStatus = item.strStatus;
                            udtNACStts.strSilenced = item.strSilenced;
                            udtNACStts.strSilencedInhibit = item.strSilencedInhibit;

                            FACP.arrNACStatusPrnt.Add(udtNACStts);
                        }
                        #endregion
                        break;

                }
            }
            catch (Exception) { }
        }
        #endregion

        #region "Print Events"
        /// <summary>
        /// Report type 4 makes FillArrayListforPrint copy the four system status lists. The wait
        /// cursor set before generation is restored in finally, even if generation throws, and any
        /// exception is swallowed without a message.
        /// </summary>
        private void btnPrint_SystemStatus_Click(object sender, System.EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                FACP.iReportType = 4;


                GenerateCustomerData("System Status", FACP.iReportType);
            }
            catch (Exception)
            {
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Report type 3 selects the walk test rows. The cursor handling and silent exception
        /// handling are the same as for the system status print.
        /// </summary>
        private void btnPrint_Walktest_Click(object sender, System.EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                FACP.iReportType = 3;

                GenerateCustomerData("Walktest", FACP.iReportType);

            }
            catch (Exception)
            {
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }
        #endregion
        #region Save To Database OR Template
        /// <summary>
        /// Saves the configuration to the database. The ANN bus descriptions are written first,
        /// before the lock check and the confirmation prompt, so they are stored even if the user
        /// cancels or the save is refused.
        /// </summary>
        private void btnSaveToDatabase_Click_1(object sender, System.EventArgs e)
        {
            Honeywell.Zenvefen.PKPackage.Panel.Customer udtCustomer = new Honeywell.Zenvefen.PKPackage.Panel.Customer();
            ArrayList arlGetMachineName = new System.Collections.ArrayList();
            fillAnnBusDescription();
            udtManagerForFillingFACP.setAnnBusDescription(CustomerDetail.intCustId, strANNBUSdescription);

            //Check to see if anyone isGeetting configuration details for the selected customer.
            if (CustomerDetail.intCustomerIdForConfigure > 0)
            {
                // GetInUseData fills arlGetMachineName with the machines using this customer's
                // configuration. Only the first entry is compared with this machine's name, and an
                // empty list lets the save go ahead.
                udtCustomer.GetInUseData(CustomerDetail.intCustomerIdForConfigure, ref arlGetMachineName);

                if (arlGetMachineName.Count > 0 && arlGetMachineName[0].ToString() != System.Environment.MachineName)
                {
                    MessageBox.Show("You have no write permission for current configuration details.\nBecause some other machine in network already has the write access.", "FS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }

            // Nothing below runs unless the user presses OK.
            if (MessageBox.Show("Do you want to save configuration data in database?", "Save Configuration Data", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                try
                {
                    // Non-null zone descriptions are packed into consecutive zone slots in the
                    // order they are read, and nulls are skipped without using a slot. For
                    // example, descriptions "Lobby", null, "Stair" end up in zone[0] and zone[1],
                    // and zone[2] is left unchanged. The same text goes into both the value and
                    // its description. A description list longer than the zone array throws and is
                    // silently dropped here.
                    int iZoneCounter = 0;
                    loadArrayZoneDescription();
                    foreach (string zonedesc in udtZoneDescriptionContent)//udtZoneDescriptionContent object is filled with Zone discription by calling loadArrayZoneDescription function.
                    {
                        if (zonedesc != null)
                        {
                            udtFACPForDataPopulation.ConfigData.inputOutput.zone[iZoneCounter].zoneDescription.strFeatureValue = zonedesc;//loop assigns to Zone discription to udtFACPForDataPopulation object by using Zone data stuct location.
                            udtFACPForDataPopulation.ConfigData.inputOutput.zone[iZoneCounter].zoneDescription.strFeatureValueDesc = zonedesc;
                            iZoneCounter++;
                        }
                    }


                }
                catch (Exception)
                {
                }

                // FillNFPACommonData runs before addConfigurationData, so the stored record
                // includes the current common data.
                this.Refresh();
                FillNFPACommonData();

                //Check to see if any saved configuration details exists for the selected customer.

                int iResult = udtManagerForFillingFACP.addConfigurationData(CustomerDetail.intCustomerIdForConfigure, "Saved", ref udtFACPForDataPopulation);

                // addConfigurationData returns 0 for a new record, 4 when a saved record already
                // exists, and -1 on error. Any other code shows no message.
                switch (iResult)
                {
                    case 0:

                        MessageBox.Show("Configuration data saved successfully in database.", "Save configuration", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        // writeMessage is called only after a successful add, with the customer
                        // name, phone number and the "Saved" status.
                        writeMessage(CustomerDetail.strCustomerNameForCommunication, CustomerDetail.strSelectedPhNo, "Saved");

                        // Clearing boolValueUpdated marks the form as having no unsaved edits, so
                        // later screen switches do not trigger another save.
                        if (boolValueUpdated)
                        {
                            boolValueUpdated = false;
                        }
                        break;

                    //if saved configuration details exists then show a messageBox.
                    case 4:

                        // Answering No leaves the existing saved record untouched.
                        if (MessageBox.Show("Saved configuration details already exists for customer.\nDo you want to overwrite details in database?", "Save Configuration", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                            break;

                        this.Refresh();

                        //saves configuration in the database

                        Honeywell.Zenvefen.PKPackage.Panel.Manager udtManagerForSavingConfiguration = new Panel.Manager();

                        // The common data is filled again before the overwrite, through a new
                        // Manager instance, with 1 passed as the second argument.
                        FillNFPACommonData();
                        int k = udtManagerForSavingConfiguration.saveConfigurationData(CustomerDetail.intCustomerIdForConfigure, 1, "Saved", ref udtFACPForDataPopulation);

                        // The message is written whether saveConfigurationData returned 0 or -1.
                        writeMessage(CustomerDetail.strCustomerNameForCommunication, CustomerDetail.strSelectedPhNo, "Saved");

                        this.Enabled = true;

                        //if result is 0 then configuration details saved successfully.
                        if (k == 0)
                        {
                            if (boolValueUpdated)
                            {
                                boolValueUpdated = false;
                            }
                        }
                        else if (k == -1)
                        {
                            MessageBox.Show("Error generated while saving configuration in database.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }

                        break;

                    case -1:
                        //if result is -1 then an error occured while saving the configuration details.

                        if (CustomerDetail.boolNetworkDB == true)
                        {
                            MessageBox.Show("Application could not find database for loading configuration.", CustomerDetail.arlMessages[1].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        else
                        {
                            MessageBox.Show("Error genrated while saving configuration to database", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }

                        break;
                }
            }
        }

        /// <summary>
        /// Opens the template dialog modally, and this form waits until it closes.
        /// </summary>
        private void btnSaveAsTemplate_Click_1(object sender, System.EventArgs e)
        {
            SaveAsTemplate saveAsTemplateForScreen = new SaveAsTemplate();

            saveAsTemplateForScreen.ShowDialog();
        }
        #endregion
        /// <summary>
        /// The exit menu item also ends up here through PerformClick.
        /// </summary>
        private void btnReturnToMainScreen_Click_1(object sender, System.EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// fileExists returning -1 means the help file is missing, and the prepared strMessage
        /// warning is shown instead. Otherwise the help file opens at the service terminal topic,
        /// whose numeric id is passed as a string.
        /// </summary>
        private void btnServiceTerminal_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            try
            {
                this.Refresh();
                int iRetHelpFile = fileExists(CustomerDetail.strStaticHelpFile);
                if (iRetHelpFile == -1)
                {
                    MessageBox.Show(strMessage, "FS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                Help.ShowHelp(this, CustomerDetail.strStaticHelpFile, HelpNavigator.TopicId, Convert.ToInt32(HelpIds.HelpID.ServiceTerminal).ToString());
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Works like the service terminal help handler but opens the ANN bus configuration topic.
        /// </summary>
        private void btnANNBus_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            try
            {
                this.Refresh();
                int iRetHelpFile = fileExists(CustomerDetail.strStaticHelpFile);
                if (iRetHelpFile == -1)
                {
                    MessageBox.Show(strMessage, "FS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                Help.ShowHelp(this, CustomerDetail.strStaticHelpFile, HelpNavigator.TopicId, Convert.ToInt32(HelpIds.HelpID.ConfiguringANNBUS).ToString());
            }
            catch (Exception) { }
        }

        /// <summary>
        /// The tooltip is set only when its text differs from the label, so moving the mouse does
        /// not reset the tooltip on every event. The tooltip always shows the label's full current
        /// text.
        /// </summary>
        private void lblCustomerOninformationPanel_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            try
            {
                if (string.Compare(toolTip2.GetToolTip(lblCustomerOninformationPanel), lblCustomerOninformationPanel.Text) != 0)
                {
                    toolTip2.SetToolTip(lblCustomerOninformationPanel, lblCustomerOninformationPanel.Text);
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Edits count as unsaved only while boolForFirstTimeLoading is true. Text changes made
        /// while it is false leave boolValueUpdated alone.
        /// </summary>
        private void tbxBannerText2_TextChanged(object sender, EventArgs e)
        {
            if (boolForFirstTimeLoading == true)
            {
                boolValueUpdated = true;
            }
        }

        /// <summary>
        /// While boolForFirstTimeLoading is true, the radio choice is written to the
        /// secondary-annunciator feature as "1"/"Enable" or "0"/"Disable". The grid handling below
        /// runs every time, whatever the flag.
        /// </summary>
        private void radYesSecAnnEnable_CheckedChanged(object sender, System.EventArgs e)
        {
            if (boolForFirstTimeLoading == true)
            {
                boolValueUpdated = true;

                if (this.radYesSecAnnEnable.Checked)
                {
                    udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusSecondaryEnabled.strFeatureValueDesc = "Enable";
                    udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusSecondaryEnabled.strFeatureValue = "1";
                }
                else
                {
                    udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusSecondaryEnabled.strFeatureValueDesc = "Disable";
                    udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusSecondaryEnabled.strFeatureValue = "0";
                }
            }

            gridANNBUS.Focus();
            // The grid stays enabled unless both "No" radios are checked, which is the case
            // radNoSecAnnEnable_CheckedChanged handles by disabling it.
            if (this.radNoSecAnnEnable.Checked == false || this.radANNEnableNo.Checked == false)
            {
                gridANNBUS.Enabled = true;

                try
                {
                    // The module cells of rows 8 to 31 are made read-only and greyed. A grid with
                    // fewer than 32 rows throws partway through, and that exception is swallowed.
                    for (int i = 8; i < 32; i++)
                    {
                        gridANNBUS.Rows[i].Cells["ColumnModule"].ReadOnly = true;
                        gridANNBUS.Rows[i].Cells["ColumnModule"].Style.ForeColor = System.Drawing.Color.Gray;
                    }
                }
                catch (Exception) { }
            }
        }

        /// <summary>
        /// Only disables the grid. Re-enabling is done by the handler above when either radio pair
        /// leaves the both-"No" state.
        /// </summary>
        private void radNoSecAnnEnable_CheckedChanged(object sender, System.EventArgs e)
        {
            if (this.radNoSecAnnEnable.Checked == true && this.radANNEnableNo.Checked == true)
            {
                gridANNBUS.Enabled = false;
            }
        }

        //Record od Completion Menu
        private void recordOfCompletionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Unsaved edits are saved by clicking the save button in code, so the user still sees
            // its permission check and confirmation prompt. bIsPanelLoading stays true while the
            // record of completion controls are filled.
            try
            {
                bIsPanelLoading = true;
                if (boolValueUpdated)
                {
                    btnSaveToDatabase.PerformClick();
                }
                // The shared panel, its tree and the protected site control are brought to the
                // front in that order, so the protected site page is the one shown on entry.
                panRecordOfCompletion.BringToFront();
                this.treeViewRecordofCompletion.BringToFront();
                treeViewRecordofCompletion.ExpandAll();
                this.uctrlNFPAProtectedSiteInfn1.BringToFront();

                this.uctrlNFPAProtectedSiteInfn1.BringToFront();
                fillRecordOfCompletionControls();

                // Selecting the first child node has its own try, so a missing node still leaves
                // the screen shown. A missing key makes Nodes[...] return null, and the exception
                // from using it is caught here.
                try
                {
                    this.treeViewRecordofCompletion.Focus();
                    this.treeViewRecordofCompletion.SelectedNode = this.treeViewRecordofCompletion.Nodes["Record of Completion"].Nodes["Node0"];
                }
                catch (Exception) { }
            }
            catch (Exception) { }
            finally
            {
                // The finally block always marks this screen as the current one. Its own menu item
                // is disabled and the other two are enabled, even if loading failed.
                bIsPanelLoading = false;
                this.bIsROCScreen = true;
                this.bIsITScreen = false;
                this.bIsFirePanelScreen = false;
                this.firePanelToolStripMenuItem.Enabled = true;
                this.inspectionAndTestingToolStripMenuItem.Enabled = true;
                this.recordOfCompletionToolStripMenuItem.Enabled = false;
                lblConte.Text = "";
            }
        }

        /// <summary>
        /// Each record of completion control reads from the shared configuration object, which is
        /// passed by reference. Because there is one try block, a control that throws stops the
        /// controls after it from being filled.
        /// </summary>
        private void fillRecordOfCompletionControls()
        {
            try
            {
                this.uctrlNFPAProtectedSiteInfn1.fillControlsConv(ref udtFACPForDataPopulation);
                this.uctrlNFPAFireAlarmSystemInfn1.fillControlsConv(ref udtFACPForDataPopulation);
                this.uctrlNFPATypeOfFireAlarmSystemService1.fillControlsConv(ref udtFACPForDataPopulation);
                this.uctrlNFPASystemSoftware1.fillControlsConv(ref udtFACPForDataPopulation);
                this.uctrlNFPASLCAutomaticInitiatingDevicesConventional1.fillControlsConv(ref udtFACPForDataPopulation);
                this.uctrlNFPASupervisorySignalInitiating1.fillControlsConv(ref udtFACPForDataPopulation);
                this.uctrlNFPAAnnunciators1.fillControlsConv(ref udtFACPForDataPopulation);
                this.uctrlNFPAAlarmNotificationDevicesandCircuits1.fillControlsConv(ref udtFACPForDataPopulation);
                this.uctrlNFPASystemPowerSupply1.fillControlsConv(ref udtFACPForDataPopulation);
                this.uctrlNFPARecordOfSystemInstllnOprn1.fillControlsConv(ref udtFACPForDataPopulation);
                this.uctrlNFPACertificationApprovals1.fillControlsConv(ref udtFACPForDataPopulation);
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Works like the record of completion handler, but for the inspection and testing tree and
        /// controls, starting on the general details page.
        /// </summary>
        private void inspectionAndTestingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                bIsPanelLoading = true;
                if (boolValueUpdated)
                {
                    btnSaveToDatabase.PerformClick();
                }
                panRecordOfCompletion.BringToFront();
                this.treeViewInspectionAndTesting.BringToFront();
                this.treeViewInspectionAndTesting.ExpandAll();
                this.uctrlNFPAITGeneralDetails1.BringToFront();
                fillInspectionandTestingControls();

                // As above, a missing "Inspection and Testing" or "Node13" node is caught here
                // without stopping the switch.
                try
                {
                    this.treeViewInspectionAndTesting.Focus();
                    this.treeViewInspectionAndTesting.SelectedNode = this.treeViewInspectionAndTesting.Nodes["Inspection and Testing"].Nodes["Node13"];
                }
                catch (Exception) { }
            }
            catch (Exception) { }
            finally
            {
                bIsPanelLoading = false;
                this.bIsITScreen = true;
                this.bIsROCScreen = false;
                this.bIsFirePanelScreen = false;
                this.firePanelToolStripMenuItem.Enabled = true;
                this.inspectionAndTestingToolStripMenuItem.Enabled = false;
                this.recordOfCompletionToolStripMenuItem.Enabled = true;
                lblConte.Text = "";
            }
        }

        /// <summary>
        /// The controls are filled in this order, and a control that throws stops the controls
        /// after it from being filled. The transmission control's method is spelled
        /// fillCOntrolsConv.
        /// </summary>
        private void fillInspectionandTestingControls()
        {
            try
            {
                this.uctrlNFPAITGeneralDetails1.fillControlsConv(ref udtFACPForDataPopulation);
                this.uctrlNFPAITTypeTransmission1.fillCOntrolsConv(ref udtFACPForDataPopulation);
                this.uctrlNFPAITAlarmInitiatingDeviceCircuitInfnConvn1.fillControlsConv(ref udtFACPForDataPopulation);
                this.uctrlNFPAITAlarmNotificationApplianceCircuitInfn1.fillControlsConv(ref udtFACPForDataPopulation);
                this.uctrlNFPAITSupervisorySignalInitiatingDevicesCircuits1.fillControlsConv(ref udtFACPForDataPopulation);
                this.uctrlNFPAITSupervisingStstionMonitoring1.fillControlsConv(ref udtFACPForDataPopulation);
                this.uctrlNFPAITNotificationPriorToAnyTesting1.fillControlsConv(ref udtFACPForDataPopulation);
                this.uctrlNFPAITSystemPowerSupplies1.fillControlsConv(ref udtFACPForDataPopulation);
                this.uctrlNFPAITSystemTestsInspection1.fillControlsConv(ref udtFACPForDataPopulation);
                this.uctrlNFPAITCombinationSystems1.fillControlsConv(ref udtFACPForDataPopulation);
                this.uctrlNFPAITEmergencyCommnSystem1.fillControlsConv(ref udtFACPForDataPopulation);
                this.uctrlNFPAITNotificationsApprovals1.fillControlsConv(ref udtFACPForDataPopulation);
                this.uctrlNFPAITSecondaryPower1.fillControlsConv(ref udtFACPForDataPopulation);
            }

            catch (Exception) { }
        }

        /// <summary>
        /// Chooses the page by the node's display text, so renaming a tree node breaks the mapping.
        /// "Zones" and "Alarm-Initiating Devices" both show the conventional alarm-initiating
        /// control. Text that matches none of the names leaves the current page in front.
        /// </summary>
        private void treeViewInspectionAndTesting_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (e.Node.Text.Equals("General Information"))
                this.uctrlNFPAITGeneralDetails1.BringToFront();
            else if (e.Node.Text.Equals("Type Transmission"))
                this.uctrlNFPAITTypeTransmission1.BringToFront();
            else if (e.Node.Text.Equals("Zones"))
                this.uctrlNFPAITAlarmInitiatingDeviceCircuitInfnConvn1.BringToFront();
            else if (e.Node.Text.Equals("Alarm-Initiating Devices"))
                this.uctrlNFPAITAlarmInitiatingDeviceCircuitInfnConvn1.BringToFront();
            else if (e.Node.Text.Equals("Alarm Notification Appliances"))
                this.uctrlNFPAITAlarmNotificationApplianceCircuitInfn1.BringToFront();
            else if (e.Node.Text.Equals("Supervisory Signal-Initiating Devices"))
                this.uctrlNFPAITSupervisorySignalInitiatingDevicesCircuits1.BringToFront();
            else if (e.Node.Text.Equals("System Power Supplies"))
                this.uctrlNFPAITSystemPowerSupplies1.BringToFront();
            else if (e.Node.Text.Equals("Notifications Prior to Testing"))
                this.uctrlNFPAITNotificationPriorToAnyTesting1.BringToFront();
            else if (e.Node.Text.Equals("System Tests and Inspections"))
                this.uctrlNFPAITSystemTestsInspection1.BringToFront();
            else if (e.Node.Text.Equals("Secondary Power"))
                this.uctrlNFPAITSecondaryPower1.BringToFront();
            else if (e.Node.Text.Equals("Combination Systems"))
                this.uctrlNFPAITCombinationSystems1.BringToFront();
            else if (e.Node.Text.Equals("Emergency Communications Equipment"))
                this.uctrlNFPAITEmergencyCommnSystem1.BringToFront();
            else if (e.Node.Text.Equals("Supervising Station Monitoring"))
                this.uctrlNFPAITSupervisingStstionMonitoring1.BringToFront();
            else if (e.Node.Text.Equals("Notifications and Approvals"))
                this.uctrlNFPAITNotificationsApprovals1.BringToFront();
        }

        /// <summary>
        /// Uses the same text-based mapping for the record of completion tree. "Zones" and "Manual
        /// and Automatic Initiating Devices" share the conventional initiating-devices control.
        /// </summary>
        private void treeViewRecordofCompletion_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (e.Node.Text.Equals("Protected Site Information"))
                this.uctrlNFPAProtectedSiteInfn1.BringToFront();
            else if (e.Node.Text.Equals("Fire Alarm System Information"))
                this.uctrlNFPAFireAlarmSystemInfn1.BringToFront();
            else if (e.Node.Text.Equals("Type Of Fire Alarm System"))
                this.uctrlNFPATypeOfFireAlarmSystemService1.BringToFront();
            else if (e.Node.Text.Equals("System Software"))
                this.uctrlNFPASystemSoftware1.BringToFront();
            else if (e.Node.Text.Equals("Zones"))
                this.uctrlNFPASLCAutomaticInitiatingDevicesConventional1.BringToFront();
            else if (e.Node.Text.Equals("Manual and Automatic Initiating Devices"))
                this.uctrlNFPASLCAutomaticInitiatingDevicesConventional1.BringToFront();
            else if (e.Node.Text.Equals("Supervisory Signal-Initiating Devices"))
                this.uctrlNFPASupervisorySignalInitiating1.BringToFront();
            else if (e.Node.Text.Equals("Annunciators"))
                this.uctrlNFPAAnnunciators1.BringToFront();
            else if (e.Node.Text.Equals("Alarm Notification Devices and Circuits"))
                this.uctrlNFPAAlarmNotificationDevicesandCircuits1.BringToFront();
            else if (e.Node.Text.Equals("System Power Supply"))
                this.uctrlNFPASystemPowerSupply1.BringToFront();
            else if (e.Node.Text.Equals("Record Of System Installation and Operation"))
                this.uctrlNFPARecordOfSystemInstllnOprn1.BringToFront();
            else if (e.Node.Text.Equals("Certifications and Approvals"))
                this.uctrlNFPACertificationApprovals1.BringToFront();
        }

        /// <summary>
        /// Returns to the fire panel view by sending the record of completion panel and both trees
        /// to the back. It then clicks the input/output button in code to show that page.
        /// </summary>
        private void firePanelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // save pending changes before switching screens.
                if (boolValueUpdated)
                {
                    btnSaveToDatabase.PerformClick();
                }
                this.bIsFirePanelScreen = true;
                this.bIsITScreen = false;
                this.bIsROCScreen = false;
                this.PanSaveForConfiguration.BorderStyle = System.Windows.Forms.BorderStyle.None;
                panRecordOfCompletion.SendToBack();
                this.btnInputOutput.PerformClick();
                this.treeViewInspectionAndTesting.SendToBack();
                this.treeViewRecordofCompletion.SendToBack();
            }
            catch (Exception) { }
            finally
            {
                // The form is always maximized and the menu state reset, even if the switch threw.
                this.WindowState = FormWindowState.Maximized;
                bIsPanelLoading = false;
                this.firePanelToolStripMenuItem.Enabled = false;
                this.inspectionAndTestingToolStripMenuItem.Enabled = true;
                this.recordOfCompletionToolStripMenuItem.Enabled = true;
            }
        }

        /// <summary>
        /// Goes through the return button's handler so that exiting and returning both close the
        /// form the same way.
        /// </summary>
        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.btnReturnToMainScreen.PerformClick();
        }
        #region Cleaning up
        /// <summary>
        /// Follows the standard Windows Forms pattern: the designer's component container is
        /// disposed only on an explicit Dispose, never from the finalizer. The base class then
        /// releases the form's own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing == true)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
