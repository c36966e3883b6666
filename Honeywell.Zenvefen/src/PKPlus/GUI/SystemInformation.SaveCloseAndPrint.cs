/*
 * Saves the panel configuration held in objFacp to the database, from the save button and, when
 * there are unsaved changes, from the closing handler; it also builds PDF print reports from
 * customer XML. Both save paths follow the same order. They first adjust annunciator and module
 * controls for revisions 5 to 9, copy central station event codes into objFacp and fill common
 * ROC/IT fields through FillNFPACommonData. They then call insertConfigurationData, and on a
 * duplicate result of 3 they offer updateConfigurationData instead. A successful save from the
 * button clears boolDataChange, the flag the closing handler reads to decide whether to prompt,
 * and writeMessage stores the customer id that the static report methods later read. The two
 * static report methods ask a manager for an XML file, render it to a time-stamped PDF and then
 * delete the XML.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using Honeywell.Zenvefen.PKPlus.Panel;
using Honeywell.Zenvefen.PKPackage.GUI;
using System.Xml.Serialization;
using System.IO;
using ReportManager = PkPlusReports.PkPlusReportLib;
/******************************************************************************
 * File Name           : Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.cs
 * System(s)           : Report Generator
 * Sub-System(s)       : PKPlus Application
 * Description         : This class manages form and operational functionlity of system information
 *****************************************************************************/
namespace Honeywell.Zenvefen.PKPlus.GUI
{
    /// <summary>
    /// This class inherits Form
    /// To create an instance of SystemInformation
    /// </summary>
    public partial class SystemInformation : System.Windows.Forms.Form
    {
        #region Controls
        #region Private Methods

        #region btnSaveToDatabase_Click
        //============================================================
        // Function Name :btnSaveToDatabase_Click
        //
        // Description :This function executes when user press btnSaveToDatabase.
        //
        // Return Type : void
        //
        // Argument : object sender, EventArgs e
        //
        //============================================================
        private void btnSaveToDatabase_Click(object sender, System.EventArgs e)
        {
            // Holds insertConfigurationData's result: 0 for a successful insert, 3 for a duplicate
            // record, -1 for a database error. Any other value shows no message and leaves
            // boolDataChange unchanged.
            int iDBReturnVal = 0;
            // The control adjustments and event code copies run before the confirmation prompt.
            // Any exception here is swallowed so the prompt still appears, and their effects stay
            // even if the user then presses Cancel.
            try
            {
                // Revisions 5 through 9 share the annunciator and module resets below; any other
                // revision goes straight to copying event codes.
                if (objFacp.intRevisionID == 6 ||
                    objFacp.intRevisionID == 5 ||
                    objFacp.intRevisionID == 7 ||
                    objFacp.intRevisionID == 8 ||
                    objFacp.intRevisionID == 9)   
                {
                    // When boolForANNACS is set, the annunciator choice is forced to No; otherwise
                    // chkUdactFInstalled is cleared instead, so one or the other is changed.
                    if (boolForANNACS)
                    {
                        uctrl4_0.radYesAnn.Checked = false;
                        uctrl4_0.radAnnNo.Checked = true;
                    }
                    else
                    {
                        //[TFS Id:7321]
                        uctrlOptionalModules1.chkUdactFInstalled.Checked = false;
                    }
                    // Revision 6 adds checks on the annunciator box and on the terminal mode box.
                    if (objFacp.intRevisionID == 6)
                    {
                        // When boolForANNACS was set, the Yes button has just been cleared, so
                        // this clears chkAnnunciators only on the other branch, when the Yes
                        // button is still checked.
                        if (uctrl4_0.radYesAnn.Checked)
                        {
                            uctrlOptionalModules1.chkAnnunciators.Checked = false;
                        }
                        // With the secondary annunciator bus enabled, terminal mode is turned off;
                        // without it, the PC printer setting is reset when terminal mode is
                        // already off.
                        if (bSecAnnBusEnable)
                        {
                            //[TFS Id:7321]
                            uctrlOptionalModules1.chkTerminalModeEnabled.Checked = false;
                        }
                        else
                        {
                            if (!uctrlOptionalModules1.chkTerminalModeEnabled.Checked)
                            {
                                uctrlSystemSettings1.ResetPCPrinterInstalled();
                            }
                        }
                    }
                }
                // Primary and then secondary central station event codes are written into objFacp
                // by reference, so the object saved below carries the codes now on the central
                // station control.
                uctrlCentralStation1.updateFacpWithEventCodes(ref objFacp);
                uctrlCentralStation1.updateFacpWithEventCodesSecondary(ref objFacp);

            }
            catch (Exception) { }
            // Nothing is written unless the user answers OK. Cancel leaves the data and
            // boolDataChange as they are, so closing the form will prompt again.
            if (MessageBox.Show(CustomerDetail.arlMessages[(int)MessageConstants.MSG_DATA_WILL_BE_SAVED    ].ToString(),
                CustomerDetail.arlMessages[(int)MessageConstants.MSG_TITLE_INFORMATION  ].ToString(),
                MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                // The configuration is stored as a saved one, so the uploaded flag on the system
                // data is cleared before the insert.
                objFacp.systemConfigData.boolUploadedConfig = false;
                //Set Config save flag for ROC and IT
                if( this.bIsROCScreen || this.bIsITScreen)
                {
                    // When the form is shown as the ROC or IT screen, both the record of
                    // completion and the inspection testing parts are marked as saved
                    // configurations together.
                    objFacp.recordOfCompletion.bIsSavedConfig = true;
                    objFacp.inspectionTesting.bIsSavedConfig = true;
                }
                // ROC - FillFacpWithCommonData
                FillNFPACommonData();
                // Inserts objFacp for CustomerDetail.intCustomerIdForConfigure under the
                // configuration name "Saved", after FillNFPACommonData has had the chance to add
                // the common fields.
                iDBReturnVal = objFacpManager.insertConfigurationData (CustomerDetail.intCustomerIdForConfigure ,"Saved",FACPType.PKPLUSGUI,null,ref objFacp);
                //0 refers to successful insert
                if (iDBReturnVal == 0)
                {
                    MessageBox.Show(CustomerDetail.arlMessages[(int) MessageConstants .MSG_CONFIGURATION_SAVED    ].ToString(), 
                        CustomerDetail.arlMessages[(int) MessageConstants .MSG_TITLE_INFORMATION   ].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Information);

                    // After a successful insert, writeMessage refreshes the labels and stores the
                    // customer and revision ids used by report generation. Clearing boolDataChange
                    // then stops the closing handler from asking to save again.
                    this.writeMessage(CustomerDetail.strCustomerNameForCommunication,CustomerDetail.strSelectedPhNo, "Saved",CustomerDetail.intCustId,CustomerDetail.objPanelRevision.lngPanelRevisionID);
                    boolDataChange=false;
                }
                else if (iDBReturnVal == 3) //For duplicate saving of data.
                {

                    // A duplicate result offers to overwrite; answering No leaves the stored
                    // record and boolDataChange untouched.
                    if (MessageBox.Show(CustomerDetail.arlMessages[(int)MessageConstants .MSG_DUPLICATE_RECORD].ToString() +
                        "\n" + CustomerDetail.arlMessages[(int) MessageConstants .MSG_OVERWRITE_CONFIGURATION ].ToString(),
                        CustomerDetail.arlMessages[(int) MessageConstants .MSG_TITLE_INFORMATION   ].ToString(), MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // Common fields are filled again before the update, so the update sees the
                        // same filled object that the insert did.
                        FillNFPACommonData();
                        int retVal = objFacpManager.updateConfigurationData(CustomerDetail.intCustomerIdForConfigure, "Saved", ref objFacp);
                        // The labels and stored ids are refreshed whether or not the update below
                        // succeeds.
                        this.writeMessage(CustomerDetail.strCustomerNameForCommunication, CustomerDetail.strPhoneNumberForCommunication, "Saved", CustomerDetail.intCustId, CustomerDetail.objPanelRevision.lngPanelRevisionID);

                        // Only a return of 0 clears boolDataChange; -1 shows a database error and
                        // keeps the form marked as changed.
                        if (retVal == 0)
                        {
                            boolDataChange = false;// Bug Id:322 set because after just saving of data, data will be equal so no need to save again.
                        }
                        else if (retVal == -1)
                        {
                            MessageBox.Show(CustomerDetail.arlMessages[(int) MessageConstants .MSG_DATABASE_ERROR    ].ToString(), 
                                CustomerDetail.arlMessages[(int) MessageConstants .MSG_TITLE_ERROR     ].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Hand);

                        }
                        else
                        {
                        }
                    }
                    else
                    {
                    }
                }
                else if (iDBReturnVal == -1)
                {

                    // A failed insert shows the database error and leaves boolDataChange set, so a
                    // later close prompts again.
                    MessageBox.Show(CustomerDetail.arlMessages[(int) MessageConstants .MSG_DATABASE_ERROR    ].ToString(), 
                        CustomerDetail.arlMessages[(int) MessageConstants .MSG_TITLE_ERROR     ].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Hand);

                }
            }
        }
        #endregion btnSaveToDatabase_Click
        
        /// <summary>
        /// Fills the common ROC/IT fields and then the ROC fields of objFacp through the manager,
        /// but only when the form is not acting as the ROC or IT screen. Exceptions are swallowed,
        /// so after a failure the caller still saves whatever was filled.
        /// </summary>
        public void FillNFPACommonData()
        {
            try
            {
                //Call the ROC / IT Common only if the system info screen is called
                //from import
                if ( !bIsROCScreen && !bIsITScreen)
                {

                    objFacpManager.FillFACPITROCCommonFields(ref objFacp);
                    objFacpManager.FillFACPROCCommonFields(ref objFacp);
                }
            }
            catch (System.Exception)
            {
            }
        }

        #region writeMessage
        //Function Added For Displaying Values in labels  selected from customer-info
        public void writeMessage(string strSelectedCustomerName,string strPhoneNumberOfSelectedCustomer,string strSelectedConfiguration,int iCustId,int iRevisionId)
        {
            // Each label gets a fixed prefix; a null argument concatenates as an empty string,
            // which leaves just the prefix.
            this.lblCustomerName .Text = "Customer: " + strSelectedCustomerName ;
            this.lbPhone.Text  = "Contact No.: " + strPhoneNumberOfSelectedCustomer ;
            this.lblConfigType .Text  = "Configuration: " + strSelectedConfiguration ;

            // iCustomerId is read by the static report methods, so it is a static field shared by
            // every instance of this form. The last writeMessage call on any instance decides
            // which customer the next report is built for.
            iCustomerId = iCustId;
            strSelectedConfig = strSelectedConfiguration;
            iVersionID = iRevisionId;
        }
        #endregion writeMessage

        #endregion //Methods
        #region FormCode

        #region SystemInformation_FormClosing


        //=============================
        //		// if User leaves form without updating the configruration.
        //
        //=============================
        private void SystemInformation_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The finally block clears bIsNFPAComm on every close attempt, including cancelled
            // ones and ones that end in an early return or a swallowed exception.
            try
            {
                try
                {
                    //////// Will Show Message Only If i Closes without Error on Plug-ins and
                    //////// If The Form-x.Config.cs Is Closed by user, Form Does Not Have Any Idea About 
                    //////// What User is Doing with Application.
                    if (bErrorFlag != true)
                    {
                        // Everything below is skipped when bErrorFlag is true, and the form then
                        // closes without a prompt. Otherwise the central station user flag is
                        // cleared first.
                        uctrlCentralStation.bIsUserEnabled = false;
                        lblConfigType.Focus();
                        // A save prompt is shown only when boolDataChange is set; a successful
                        // save from the button clears it, so closing right after such a save asks
                        // nothing.
                        if (boolDataChange)
                        {
                            // Commits any cell still being edited in the ACS grid, so its value is
                            // part of the data before a possible save.
                            uctrlAnnBusCap1.grdViewACS.EndEdit();
                            // For a read-only configuration the flag is reset and the form closes
                            // without a prompt or save, discarding the changes.
                            if (CustomerDetail.boolReadOnlyConfiguration)
                            {
                                CustomerDetail.boolReadOnlyConfiguration = false;
                            }
                            else
                            {
                                // The answer is kept in the form's DialogResult property and
                                // compared below: No closes without saving, Yes saves and then
                                // closes, and Cancel keeps the form open.
                                DialogResult = MessageBox.Show(CustomerDetail.arlMessages[(int)MessageConstants.MSG_DATA_WILL_BE_SAVED].ToString(),
                                CustomerDetail.arlMessages[(int)MessageConstants.MSG_TITLE_INFORMATION].ToString(),
                                MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);


                                if (DialogResult == DialogResult.No)
                                {
                                    // Declining sets uctrlCentralStation.iChecked to 0 and lets
                                    // the close go ahead.
                                    uctrlCentralStation.iChecked = 0;
                                    e.Cancel = false;
                                }
                                else if (DialogResult == DialogResult.Yes)
                                {
                                    try
                                    {
                                        // Applies the same revision 5 to 9 adjustments as the save
                                        // button, with two differences. Revision 6 with
                                        // boolForANNACS also turns off the secondary annunciator
                                        // when NodeModeEnable is not "1". The path without
                                        // boolForANNACS clears chkAnnunciators unconditionally as
                                        // well as chkUdactFInstalled.
                                        if (objFacp.intRevisionID == 6 ||
                                            objFacp.intRevisionID == 5 ||
                                            objFacp.intRevisionID == 7 ||
                                            objFacp.intRevisionID == 8 ||
                                            objFacp.intRevisionID == 9)
                                        {
                                            if (boolForANNACS)
                                            {
                                                uctrl4_0.radYesAnn.Checked = false;
                                                uctrl4_0.radAnnNo.Checked = true;
                                                if (objFacp.intRevisionID == 6)
                                                {
                                                    // The secondary annunciator is set to No unless the
                                                    // NodeModeEnable feature value is exactly the string
                                                    // "1".
                                                    if (
                                                        objFacp.systemConfigData.liteConnect.NodeModeEnable.strFeatureValue !=
                                                        "1")
                                                    {
                                                        uctrlAnnBusCap.radSecAnnYes.Checked = false;
                                                        uctrl4_0.radSecAnnNo.Checked = true;
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                uctrlOptionalModules1.chkAnnunciators.Checked = false;
                                                //[TFS Id:7321]
                                                uctrlOptionalModules1.chkUdactFInstalled.Checked = false;
                                            }


                                            if (objFacp.intRevisionID == 6)
                                            {
                                                if (bSecAnnBusEnable)
                                                {
                                                    //[TFS Id:7321]
                                                    uctrlOptionalModules1.chkTerminalModeEnabled.Checked = false;
                                                }
                                                else
                                                {
                                                    // Without the secondary bus, the same NodeModeEnable
                                                    // test runs before the printer check, so both the
                                                    // secondary annunciator choice and the PC printer
                                                    // setting can change here.
                                                    if (
                                                 objFacp.systemConfigData.liteConnect.NodeModeEnable.strFeatureValue !=
                                                 "1")
                                                    {
                                                        uctrlAnnBusCap.radSecAnnYes.Checked = false;
                                                        uctrl4_0.radSecAnnNo.Checked = true;
                                                    }
                                                    if (!uctrlOptionalModules1.chkTerminalModeEnabled.Checked)
                                                    {
                                                        uctrlSystemSettings1.ResetPCPrinterInstalled();
                                                    }
                                                }
                                            }
                                        }
                                    }
                                    catch (System.Exception)
                                    {
                                    }
                                    // Repaints the form so the changed controls are drawn before
                                    // the database calls and message boxes that follow.
                                    this.Refresh();

                                    // As in the save button, event codes are copied into objFacp
                                    // and common fields are filled before the insert.
                                    uctrlCentralStation1.updateFacpWithEventCodes(ref objFacp);
                                    uctrlCentralStation1.updateFacpWithEventCodesSecondary(ref objFacp);

                                    //Call the ROC / IT Common only if the system info screen is called
                                    //from import
                                    FillNFPACommonData();

                                    
                                    // Unlike the button path, this does not reset boolDataChange
                                    // or call writeMessage, and e.Cancel is not changed on this
                                    // path.
                                    int iDBReturnVal = objFacpManager.insertConfigurationData(CustomerDetail.intCustomerIdForConfigure, "Saved", FACPType.PKPLUSGUI, null, ref objFacp);
                                    //0 refers to successful insert
                                    if (iDBReturnVal == 0)
                                    {
                                        MessageBox.Show(CustomerDetail.arlMessages[(int)MessageConstants.MSG_CONFIGURATION_SAVED].ToString(), CustomerDetail.arlMessages[(int)MessageConstants.MSG_TITLE_INFORMATION].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    }
                                    else if (iDBReturnVal == 3) //For duplicate saving of data.
                                    {
                                        // On a duplicate, answering No skips the update and the
                                        // close goes ahead with the changes unsaved.
                                        if (MessageBox.Show(CustomerDetail.arlMessages[(int)MessageConstants.MSG_DUPLICATE_RECORD].ToString() + "\n" + CustomerDetail.arlMessages[(int)MessageConstants.MSG_OVERWRITE_CONFIGURATION].ToString(), CustomerDetail.arlMessages[(int)MessageConstants.MSG_TITLE_INFORMATION].ToString(), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                        {
                                            FillNFPACommonData();
                                            int iRetVal = objFacpManager.updateConfigurationData(CustomerDetail.intCustomerIdForConfigure, "Saved", ref objFacp);
                                            if (iRetVal == 0)
                                            {

                                                // Either return still runs the finally block, and
                                                // the form closes because e.Cancel was not set.
                                                return;
                                            }
                                            else if (iRetVal == -1)
                                            {
                                                MessageBox.Show(CustomerDetail.arlMessages[(int)MessageConstants.MSG_DATABASE_ERROR].ToString(), CustomerDetail.arlMessages[(int)MessageConstants.MSG_TITLE_ERROR].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                                return;
                                            }
                                        }
                                    }
                                    else if (iDBReturnVal == -1)
                                    {
                                        MessageBox.Show(CustomerDetail.arlMessages[(int)MessageConstants.MSG_DATABASE_ERROR].ToString(), CustomerDetail.arlMessages[(int)MessageConstants.MSG_TITLE_ERROR].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                    }
                                }
                                else if (DialogResult == DialogResult.Cancel)
                                {
                                    // Cancel keeps the form open with its unsaved data and with
                                    // boolDataChange still set.
                                    e.Cancel = true;
                                }
                            }
                        }
                    }
                }

                catch (Exception)
                {
                }
            }
            finally
            {
                bIsNFPAComm = false;
            }

        }

        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                // Writes objFacp as XML to a fixed file path using an XmlSerializer built for
                // Facp9600; any exception is swallowed with no message.
                System.Xml.Serialization.XmlSerializer obj = new XmlSerializer(typeof(Facp9600));
                FileStream objstream = File.Create("d:\\facpsample.xml");
                obj.Serialize(objstream, objFacp);
                objstream.Close();
            }
            catch (Exception) { }

        }

        #endregion

        #region macnuStrip1_ItemClicked // Added For Report Generation

        /// <summary>
        /// Event For Report Generation 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }

        #region Added For Report Generation
        /// <summary>
        /// Builds a PDF print report of type strType for the customer in iCustomerId from
        /// objFacpForUploadFiles. It returns -1 when the XML cannot be produced, when the report
        /// generator reports failure, or when a FileNotFoundException reaches the outer handler,
        /// and 1 in every other case, including after errors shown in message boxes.
        /// </summary>
        public static int generatePrintReport(string strType, int iType)
        {
            try
            {
                // Both objects are new for each call; the manager fills obj through the ref
                // argument, and its first name becomes part of the PDF file name.
                Honeywell.Zenvefen.PKPlus.Panel.Customer obj = new Honeywell.Zenvefen.PKPlus.Panel.Customer();
                Honeywell.Zenvefen.PKPlus.Panel.Manager objManager = new Honeywell.Zenvefen.PKPlus.Panel.Manager();

                try
                {
                    try
                    {
                        // The manager writes the customer XML and stores its path in the static
                        // strXMLFileName. Any nonzero result stops here with -1, before any file
                        // name is built.
                        int iRetval = objManager.getCustomerInfoAndGenerateXml(strType, iCustomerId, objFacpForUploadFiles, ref strXMLFileName, ref obj);

                        if (iRetval != 0)
                        {
                            return -1;
                        }

                        //Convert Time Date String For Saving File Name
                        DateTime dateTime = DateTime.Now;
                        // The current time is turned into text in the current culture's format,
                        // and its slashes and colons become underscores so it can sit in a file
                        // name; for example, a time of 10:05:07 becomes 10_05_07.
                        string strDateTimeNow = Convert.ToString(dateTime);
                        string strReplaced = strDateTimeNow.Replace("/", "_");
                        string strNow = strReplaced.Replace(":", "_");

                        switch (iRetval)
                        {
                            #region Available XML
                            case -1:
                                MessageBox.Show("Application could not find supporting files. Aplication can not continue" + strType, "FS-Tools Error",
                                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;
                            case 0:
                                //Check Directory Existance /Creation.
                                DirectoryInfo dir = new DirectoryInfo(@"C:\FS-Tools\AddressableReports\PDFs");
                                // Creates the output folder when it is missing; CreateDirectory
                                // also creates any missing parent folders.
                                if (!dir.Exists)
                                {
                                    System.IO.Directory.CreateDirectory(@"C:\FS-Tools\AddressableReports\PDFs");
                                }

                                #region Package Data
                                bool bResult = true;
                                //Added For Error Handling and Trapping.
                                //If DLLis not found Application crashes.
                                //If File Is Open.
                                try
                                {
                                    // The PDF is named from the customer's first name, the report
                                    // type and the time stamp, and iType is passed to the report
                                    // library unchanged.
                                    bResult = ReportManager.GenerateReportForPrint(strXMLFileName, 
                                        @"C:\FS-Tools\AddressableReports\PDFs\" + obj.FirstName  + "_" +strType + "_"  + strNow   + ".pdf", 
                                        iType);
                                    //Delete the Temp XML File Which is Created For Generating Report
                                    try
                                    {
                                        // The temporary XML is deleted whether or not the report
                                        // succeeded. An IOException here is ignored, while other
                                        // delete errors go to the outer handler, which shows a
                                        // message and returns 1.
                                        FileInfo Details = new FileInfo(strXMLFileName);
                                        Details.Delete();
                                    }
                                    catch (System.IO.IOException) 
                                    { 
                                        //Just Consume The Exception.
                                    }
                                    // A false result from the generator shows a warning and
                                    // returns -1, after the XML has already been removed.
                                    if (!bResult)
                                    {
                                        MessageBox.Show("Problem generating print report for " + strType + " upload.",
                                        "FS-Tools Print", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                        return -1;
                                    }
                                }
                                catch (System.TypeInitializationException)
                                {
                                    //Consume Exception. Reason : The type initializer for 
                                    //'Honeywell.Zenvefen.PKPHoneywell.Zenvefen.PKPackage.Reports.PkPlusReports.cs.PkPlusReportLib' 
                                    //threw an exception.
                                }

                                #endregion
                                                             
                                // A TypeInitializationException from the report library is
                                // swallowed above, so the method then breaks here and returns 1
                                // without any message.
                                break;
                            #endregion
                            default:
                                break;
                        }
                    }
                    catch (System.IO.IOException ioexception)
                    {
                        // An IOException during XML creation, folder creation or report writing
                        // shows the exception text and a second warning that the report may
                        // already be open; the method then returns 1.
                        MessageBox.Show(ioexception.Message.ToString(), "FS-Tools Reports",
                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        MessageBox.Show("Report  is already opened for current customer or IO Problem occured during generating report for current customer.", "FS-Tools Reports",
                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                catch (System.IO.FileNotFoundException)
                {
                    MessageBox.Show("FS-Tools found some file missing or corrupt. Operation can not be performed.\nPlease repair the FS-Tools from installation setup.", strPS_Tools,MessageBoxButtons.OK,MessageBoxIcon.Error);
                    if(obj != null) obj = null;
                    if(objManager != null) objManager = null;
                    return -1;
                }
                finally
                {
                    if(obj != null) obj = null;
                    if(objManager != null) objManager = null;
                }
            }
               
            catch (Exception e)
            {
                MessageBox.Show("FS-Tools unable to generate report file for selected customer.",
                        "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return 1;
        }


        /// <summary>
        /// Follows the same flow as generatePrintReport but for the verify setup report. It reads
        /// objFacp instead of objFacpForUploadFiles, passes arrMessages to the manager and puts a
        /// fixed verify label in the PDF name in place of strType; return values follow the same -1
        /// and 1 rules.
        /// </summary>
        public static int generatePrintReportVerifyData(string strType, int iType)
        {
            try
            {
                ArrayList arrMessages = new ArrayList();
                Honeywell.Zenvefen.PKPlus.Panel.Customer obj = new Honeywell.Zenvefen.PKPlus.Panel.Customer();
                Honeywell.Zenvefen.PKPlus.Panel.Manager objManager = new Honeywell.Zenvefen.PKPlus.Panel.Manager();
                try
                {
                    try
                    {
                        // objFacp is used from this static method, so it is a static field shared
                        // with the form's save paths, and the report reflects whatever
                        // configuration that field holds at the time of the call.
                        int iRetval = objManager.getCustomerInfoAndGenerateXmlVerifySetup(strType, iCustomerId,objFacp, ref arrMessages,ref strXMLFileName, ref obj);

                        if (iRetval != 0)
                        {
                            return -1;
                        }

                        //Convert Time Date String
                        DateTime dateTime = DateTime.Now;
                        string strDateTimeNow = Convert.ToString(dateTime);
                        string strReplaced = strDateTimeNow.Replace("/", "_");
                        string strNow = strReplaced.Replace(":", "_");

                        switch (iRetval)
                        {
                            case -1:
                                MessageBox.Show("Application could not find supporting files. Aplication can not continue" + strType, "FS-Tools Error",
                                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;

                            case 0:
                                //Check Directory Existance /Creation.
                                DirectoryInfo dir = new DirectoryInfo(@"C:\FS-Tools\AddressableReports\PDFs");
                                if (!dir.Exists)
                                {
                                    System.IO.Directory.CreateDirectory(@"C:\FS-Tools\AddressableReports\PDFs");
                                }
                                
                                    //Generate Verify Set-up Report
                                    bool bVerify = true;
                                    try
                                    {
                                        try
                                        {
                                            // Any exception from the generator is rethrown to the
                                            // handlers below: a TypeInitializationException is
                                            // swallowed and the method returns 1, and an
                                            // IOException shows the two warnings.
                                            bVerify = ReportManager.GenerateReportForPrintVerifySetup(strXMLFileName, 
                                        @"C:\FS-Tools\AddressableReports\PDFs\" + obj.FirstName + "_Verify Report_" + strNow   + ".pdf", iType);
                                        }
                                        catch (System.Exception excep)
                                        {
                                            throw excep;
                                        }

                                        try
                                        {
                                            // The temporary XML is removed before the result is
                                            // checked, as in generatePrintReport.
                                            FileInfo Details = new FileInfo(strXMLFileName);
                                            Details.Delete();
                                        }
                                        catch (System.IO.IOException) { }

                                        // A false result from the verify generator warns and
                                        // returns -1.
                                        if (!bVerify)
                                        {
                                            MessageBox.Show("Problem generating print report for " + strType + " upload.",
                                            "FS-Tools Print", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                            return -1;
                                        }
                                    }
                                    catch (System.TypeInitializationException)
                                    {
                                        //Consume Exception.
                                    }
                                   

                                break;
                            default:
                                break;
                        }
                    }
                    catch (System.IO.IOException ioexception)
                    {
                        MessageBox.Show(ioexception.Message.ToString(), "FS-Tools Reports",
                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        MessageBox.Show("Report  is already opened for current customer or IO Problem occured during generating report for current customer.", "FS-Tools Reports",
                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                catch (System.IO.FileNotFoundException)
                {
                    MessageBox.Show("FS-Tools found some file missing or corrupt. Operation can not be performed.\nPlease repair the FS-Tools from installation setup.", strPS_Tools,MessageBoxButtons.OK,MessageBoxIcon.Error);
                    if(obj != null) obj = null;
                    if(objManager != null) objManager = null;
                    return -1;
                }
                finally
                {
                    if(obj != null) obj = null;
                    if(objManager != null) objManager = null;
                }
            }
               
            catch (Exception e)
            {
                MessageBox.Show("FS-Tools unable to generate report file for selected customer.",
                        "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return 1;
        }
        #endregion
        #endregion

        /// <summary>
        /// Gives a box whose Leave or Validating showed a range message its focus back, with the text selected,
        /// once that handler has ended, as the form's active control: under Mono a Focus() inside the handler (or a
        /// posted one) let the form's activation after the message raise the Leave again, and the message with it.
        /// </summary>
        public static void giveFocusBack(TextBox txtBox)
        {
            // The box must still be on a form when the queued call runs, because the result of
            // FindForm is used directly. SelectAll marks the whole text so the next keystroke
            // replaces it.
            txtBox.BeginInvoke((MethodInvoker)delegate { txtBox.FindForm().ActiveControl = txtBox; txtBox.SelectAll(); });
        }

        /// <summary>
        /// Returns true when every character is an uppercase hex digit 0-9 or A-F, or one of the
        /// two character codes listed last; lowercase a-f fail. An empty string has no characters
        /// and returns true, and a null string throws on ToCharArray.
        /// </summary>
        public static bool ValidateInput(string strValue)
        {
            char[] charArr = strValue.ToCharArray();

            for (int i = 0; i < charArr.Length; i++)
            {

                // The first character outside the allowed set ends the loop with false; for "12G4"
                // that happens at index 2, and "1af" fails at index 1.
                if (charArr[i] != '0' &&
                    charArr[i] != '1' &&
                    charArr[i] != '5' &&
                    charArr[i] != '4' &&
                    charArr[i] != '3' &&
                    charArr[i] != '2' &&
                    charArr[i] != 'F' &&
                    charArr[i] != 'E' &&
                    charArr[i] != 'D' &&
                    charArr[i] != 'C' &&
                    charArr[i] != 'B' &&
                    charArr[i] != 'A' &&
                    charArr[i] != '6' &&
                    charArr[i] != '7' &&
                    charArr[i] != '8' &&
                    charArr[i] != '9' &&
                    charArr[i] != 0x08 &&
                    charArr[i] != 45 )

                {
                    return false;

                }
            }

            return true;

        }
        #endregion FormCode
        #endregion

    }
}
