/*
 * Produces report files for the customer whose row is selected in gridCustomer: two central
 * station exports, one for conventional and one for addressable panels, plus MS5 IT and ROC
 * reports. Each routine reads the customer ID from the ColCustomerId cell, loads customer and
 * panel data through the panel Manager, Customer and Report classes, and then writes a file. The
 * exports let the user pick an .xls path in a save dialog. The MS5 routines build the path
 * themselves from a report type code and call the NFPA report library. All of them share form
 * state such as udtMessages, progressBarMS5 and lblHelperToDisplayMessage.
 */
using System;
using System.IO;
using System.Windows.Forms;

using Honeywell.Zenvefen.PKPackage.IO;
using IOMediaManager = Honeywell.Zenvefen.PKPlus.IO.IOMediaManager;
using Honeywell.Zenvefen.PKPackage.Panel;
using Honeywell.Zenvefen.PKPlus.Panel;

namespace Honeywell.Zenvefen.PKPackage.GUI
{
    /// <summary>
    /// Customer detail form.
    /// </summary>
    public partial class CustomerDetail : System.Windows.Forms.Form
    {
        /// <summary>Exports the central station report of the selected conventional panel customer</summary>
        private void exportConfigurationConvCentralStnRpt()
        {
            // The three messages below are built here, but the export only ever works on the
            // "Saved" configuration, which is also passed to the data lookups further down.
            IOManager objIOManager = new IOManager();
            Report objReport = new Report();
            string strErrorMessage = "";
            string strConfigurationToBeExported = "Saved";
            string strErrConfigNotExist = "Saved Configuration or Uploaded data doesn't exist for the Selected customer.";
            string strDefault = "Factory Default";

            if (strConfigurationToBeExported == null)
                return;

            bool blnStatus = true;
            Refresh();
            lblHelperToDisplayMessage.Text = "";

            // At least one cell must be selected. The row of the first selected cell decides which
            // customer is exported, and the same row index is read again further down.
            int intRowIndexofCustomercollection = gridCustomer.SelectedCells[0].RowIndex;
            int intCustomerID = 0;
            Honeywell.Zenvefen.PKPackage.Panel.FACP objFACP = new Honeywell.Zenvefen.PKPackage.Panel.FACP();
            Honeywell.Zenvefen.PKPackage.Panel.Customer objCustomer = new Honeywell.Zenvefen.PKPackage.Panel.Customer();
            Honeywell.Zenvefen.PKPackage.Panel.Manager objManager = new Honeywell.Zenvefen.PKPackage.Panel.Manager();

            try
            {
                // If the ColCustomerId cell is empty, Value is null and ToString throws
                // NullReferenceException. The handler below turns that into a warning instead of a
                // crash.
                intCustomerID = int.Parse(gridCustomer.Rows[intRowIndexofCustomercollection].Cells["ColCustomerId"].Value.ToString());
            }
            catch (NullReferenceException)
            {
                MessageBox.Show(udtMessages[27].ToString(),
                           "Export" ,
                           MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // Selecting the first row leaves the grid with a row chosen, so the next attempt
                // has a customer to read.
                gridCustomer.Rows[0].Selected = true;
                return;
            }

            // Only the -2 status ends the export here. Any other value lets the method go on and
            // load the customer and panel data.
            int intStatus = objReport.catchCustomerDataZoneEventCodeMap(intCustomerID, strConfigurationToBeExported, ref strErrorMessage);


            if (intStatus == -2)
            {
                MessageBox.Show("Configuration does not exist for the selected customer.",
                    "FS-Tools Reports",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }



            Honeywell.Zenvefen.PKPackage.Panel.Customer objCustm = new Honeywell.Zenvefen.PKPackage.Panel.Customer();
            // getCustomer fills objCustm through the ref parameter. This is the customer object
            // later handed to ExportCentralStation, and any non-zero status ends the export
            // without a message.
            int intStatusExport = objCustm.getCustomer(ref objCustm, intCustomerID);
            if (intStatusExport != 0)
            {
                return;
            }

            try
            {
                // The panel revision text is taken from entry 565 of udtMessages. getPanelRevision
                // then turns that text into the revision record whose ID is used for the existence
                // check.
                objFACP.PanelRevisionText = udtMessages[565].ToString();
                Honeywell.Zenvefen.PKPackage.Panel.PanelRevision objPanelRevision = new Honeywell.Zenvefen.PKPackage.Panel.PanelRevision();
                objPanelRevision = objManager.getPanelRevision(objFACP.PanelRevisionText);
                objFACP.PanelRevisionId = objPanelRevision.lngPanelRevisionID;
                // CheckConfigurationExists decides how far loading goes. -1 reports an error, sets
                // boolErrorOccured and closes the form. 1 loads the conventional panel data into
                // objFACP. Any other value leaves objFACP holding only the revision fields set
                // above.
                int intCheck = objManager.CheckConfigurationExists(intCustomerID, objFACP.PanelRevisionId, strConfigurationToBeExported);

                switch (intCheck)
                {
                    case -1:
                        MessageBox.Show(udtMessages[10].ToString(),
                                        udtMessages[11].ToString(),
                                         MessageBoxButtons.OK, MessageBoxIcon.Error);
                        boolErrorOccured = true;
                        this.Close();
                        return;

                    case 1:
                        // getData fills objFACP by reference with the saved conventional panel
                        // configuration. This is the panel object that ExportCentralStation
                        // receives.
                        objManager.getData(intCustomerID, Honeywell.Zenvefen.PKPackage.Panel.FACPType.ConventionalPanel, strConfigurationToBeExported, ref objFACP);

                        break;
                }
            }
            catch (Exception) { }


            try
            {
                int iStatus = objCustomer.getCustomer(ref objCustomer, intCustomerID);
            }
            catch (Exception) { }


            SaveFileDialog objXMLFileDialog = new SaveFileDialog();
            // The default file name starts from the first name box, trimmed and with spaces turned
            // into underscores. For example, " Ann Lee " becomes "Ann_Lee".
            string strCustName = tbxFirstName.Text.Trim().Replace(" ", "_");

            DateTime objDT = System.DateTime.Now;

            // Convert.ToString formats the current time with the current culture. Slashes and
            // colons are then replaced by underscores because Windows file names cannot contain
            // them, so a time part such as 10:30:15 becomes 10_30_15.
            string strDateTime = Convert.ToString(objDT);
            string strDTWithoutDash = strDateTime.Replace("/", "_");
            string strDateAndTime = strDTWithoutDash.Replace(":", "_");

            strCustName.Replace(" ", "_");
            // Called before IOMediaManager.Filter and IOMediaManager.FilePath are read below.
            IOMediaManager.getTargetMediaDetailsForExport();





            string strModifiedDate = "";
            // The form field intCustomerIdForConfigure is set from the same grid cell as
            // intCustomerID. It is then used to fetch the last-modified date of the saved
            // configuration.
            intCustomerIdForConfigure = int.Parse(gridCustomer.Rows[intRowIndexofCustomercollection].Cells["ColCustomerId"].Value.ToString());


            int intRetStatus = objManager.getLastModifiedDate(intCustomerIdForConfigure, "Saved", ref strModifiedDate);
            // A null date becomes an empty string so the Replace calls below do not throw. With no
            // date, the name is "Ann_Lee" + "_" + "" + "_" + time, which gives a double underscore
            // such as "Ann_Lee__10_30_15".
            if (strModifiedDate == null)
            {
                strModifiedDate = "";
            }

            string modifiedTime = Convert.ToString(strModifiedDate);
            string strModTimeWithoutHyphens = modifiedTime.Replace("/", "_");
            string strModDateAndTime = strModTimeWithoutHyphens.Replace(":", "_");

            //Modified date and time are added to the file name
            objXMLFileDialog.FileName = strCustName + "_" + strModDateAndTime + "_" + strDateAndTime;


            // The later Filter assignment replaces this one, so the dialog offers only .xls files.
            objXMLFileDialog.Filter = IOMediaManager.Filter;
            objXMLFileDialog.CheckPathExists = true;
            objXMLFileDialog.AddExtension = true;
            objXMLFileDialog.RestoreDirectory = true;
            // With AddExtension the .xls extension is appended to a typed name. With
            // OverwritePrompt the user must confirm before an existing file is replaced.
            objXMLFileDialog.OverwritePrompt = true;
            objXMLFileDialog.Filter = ".xls|*.xls";
            objXMLFileDialog.Title = (udtMessages[57].ToString());




            // The target folder is created when it is missing, so InitialDirectory always points
            // at an existing folder when the dialog opens.
            DirectoryInfo objInfo = new DirectoryInfo(IOMediaManager.FilePath);

            if (objInfo.Exists)
            {
                objXMLFileDialog.InitialDirectory = IOMediaManager.FilePath;
            }
            else
            {
                Directory.CreateDirectory(IOMediaManager.FilePath);
                objXMLFileDialog.InitialDirectory = IOMediaManager.FilePath;
            }



            try
            {
                // Nothing is exported when the dialog is cancelled. An empty file name also ends
                // the method without a message.
                if (objXMLFileDialog.ShowDialog() == DialogResult.OK)
                {
                    if (objXMLFileDialog.FileName.Length <= 0)
                    {
                        return;
                    }
                    else
                    {
                        Refresh();
                        int intStatusOfExport = 0;
                        // ExportCentralStation writes the file from objFACP and objCustm. 0 shows
                        // the success message with the full path, -100 shows message 59 followed
                        // by the customer name, and -1 shows the missing-Excel message. Any other
                        // code shows nothing.
                        intStatusOfExport = objIOManager.ExportCentralStation(objFACP, objCustm, objXMLFileDialog.FileName);
                        FileInfo infoFilePath = new FileInfo(objXMLFileDialog.FileName);

                        string pathnm = infoFilePath.DirectoryName;

                        if (intStatusOfExport == 0)
                        {
                            MessageBox.Show(udtMessages[58].ToString() + "\n" + infoFilePath.FullName,
                                    "Export Configuration",
                                     MessageBoxButtons.OK, MessageBoxIcon.Information);
                            Refresh();
                        }
                        else if (intStatusOfExport == -100)
                        {
                            MessageBox.Show(udtMessages[59].ToString() + strCustName,
                                 "Export Configuration",
                                  MessageBoxButtons.OK, MessageBoxIcon.Information);
                            Refresh();
                        }
                        // The three status codes are distinct, so at most one of these messages
                        // appears for any return value.
                        if (intStatusOfExport == -1)
                        {
                            MessageBox.Show("Export failed as excel is not installed or some files have been missing.",
                                 "Export Configuration",
                                  MessageBoxButtons.OK, MessageBoxIcon.Information);
                            Refresh();
                        }
                        
                    }
                }
            }
            catch (Exception)
            {
                // Any exception from the dialog or the export call is reported with message 60,
                // and the method ends without rethrowing.
                MessageBox.Show(udtMessages[60].ToString(),
                                      "Export Configuration",
                                       MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

        }

        /// <summary>Exports the central station report of the selected addressable panel customer</summary>
        private void exportConfigurationAddressableCentralStnRpt()
        {
            // e is fixed at 2, so the customer load guarded by it below always runs.
            int e = 2;
            Refresh();
            bool blnStatus = true;
            // At least one grid cell must be selected. Its row supplies the ID, the name, the
            // phone number and the address used in the export.
            int intRowIndexofCustomercollection = gridCustomer.SelectedCells[0].RowIndex;
            int intCustomerID = 0;
           
            Honeywell.Zenvefen.PKPlus.Panel.UploadDataEnable objUploadDataEnable = new Honeywell.Zenvefen.PKPlus.Panel.UploadDataEnable();
            Honeywell.Zenvefen.PKPlus.Panel.FACP objFACP = new Honeywell.Zenvefen.PKPlus.Panel.FACP();
            Honeywell.Zenvefen.PKPlus.Panel.Customer objCustomer = new Honeywell.Zenvefen.PKPlus.Panel.Customer();
            Honeywell.Zenvefen.PKPlus.Panel.Manager objManager = new Honeywell.Zenvefen.PKPlus.Panel.Manager();

            try
            {
                // If the ColCustomerId cell is empty, Value is null and ToString throws
                // NullReferenceException. That case is reported with the form's
                // strErrorExistingCustomer text.
                intCustomerID = int.Parse(gridCustomer.Rows[intRowIndexofCustomercollection].Cells["ColCustomerId"].Value.ToString());
            }
            catch (NullReferenceException)
            {
                MessageBox.Show(strErrorExistingCustomer ,
                           "Export",
                           MessageBoxButtons.OK, MessageBoxIcon.Warning);
                gridCustomer.Rows[0].Selected = true;
                return;
            }

            if(e == 2)
            {
                // A failed load shows a warning, hides the progress bar and clears the helper
                // label. The method then carries on to the panel steps below.
                int intStatusExport = objCustomer.getCustomer(ref objCustomer, intCustomerID);
                if (intStatusExport != 0)
                {
                    MessageBox.Show("Export of configuration data failed for customer.",
                        "Export",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    progressBarMS5.Visible = false;
                    lblHelperToDisplayMessage.Text = "";
                    Refresh();
                }
            }
            // objPanelRevision here is a member of the form, not a local. Its panel type and
            // firmware version ID, converted to int, choose which panel object
            // FacpObject.CreatePanelObject builds, so it must be set before this export runs.
            objFACP = Honeywell.Zenvefen.PKPlus.Panel.FacpObject.CreatePanelObject(objPanelRevision.intPanelType, Convert.ToInt32(objPanelRevision.strFirmwareVersionID));
            // The existence result is also stored in uploadDataFlags.blnSavedConfig on the new
            // panel object. When it is false, the user is told and the export stops.
            blnStatus = objManager.ConfigurationExists(intCustomerID, objPanelRevision.lngPanelRevisionID);
            objFACP.uploadDataFlags.blnSavedConfig = blnStatus;   
            {
                if (blnStatus == false)
                {
                    MessageBox.Show("Saved Configuration doesn't exist for the Selected customer.",
                                   "Export",
                                     MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;

                }
                else
                {
                    objFACP.intRevisionID = objPanelRevision.lngPanelRevisionID;

                    if (blnStatus == true)
                        objManager.getConfigurationDataFromDB(intCustomerID, Honeywell.Zenvefen.PKPlus.Panel.FACPType.AddressableMS6, "Saved", ref objFACP);
                }
            }

            // The customer name is first name and last name from the grid row, joined by one
            // space. It is placed on the panel object for the report.
            string custname = gridCustomer.Rows[intRowIndexofCustomercollection].Cells["ColFirstNameGridCustomer"].Value.ToString();
            custname = custname + " " + gridCustomer.Rows[intRowIndexofCustomercollection].Cells["ColLastNameGridCustomer"].Value.ToString();
            objFACP.strCustomerName = custname;

            objFACP.strCustomerPhoneNumber = gridCustomer.Rows[intRowIndexofCustomercollection].Cells["ColPhoneNumberGridCustomer"].Value.ToString();

            string strCustomerAddress = "";

            // Each address part is added only when its cell is non-null and non-empty. Parts after
            // Street1 are prefixed with ", " and the zip with "- ", so A, -, C, D, E becomes "A,
            // C, D- E". If Street1 is blank and Street2 is "B", the result starts with ", B".
            if (gridCustomer.Rows[intRowIndexofCustomercollection].Cells["ColStreet1GridCustomer"].Value != null && //Warnings for blank entries - 25/01/2008
                gridCustomer.Rows[intRowIndexofCustomercollection].Cells["ColStreet1GridCustomer"].Value.ToString().Length > 0)
            {
                strCustomerAddress = strCustomerAddress + gridCustomer.Rows[intRowIndexofCustomercollection].Cells["ColStreet1GridCustomer"].Value.ToString();
            }

            if (gridCustomer.Rows[intRowIndexofCustomercollection].Cells["ColStreet2GridCustomer"].Value != null &&  //Warnings for blank entries - 25/01/2008
                gridCustomer.Rows[intRowIndexofCustomercollection].Cells["ColStreet2GridCustomer"].Value.ToString().Length > 0)
            {
                strCustomerAddress = strCustomerAddress + ", " + gridCustomer.Rows[intRowIndexofCustomercollection].Cells["ColStreet2GridCustomer"].Value.ToString();
            }

            if (gridCustomer.Rows[intRowIndexofCustomercollection].Cells["ColCityGridCustomer"].Value != null && //Warnings for blank entries - 25/01/2008
                gridCustomer.Rows[intRowIndexofCustomercollection].Cells["ColCityGridCustomer"].Value.ToString().Length > 0)
            {
                strCustomerAddress = strCustomerAddress + ", " + gridCustomer.Rows[intRowIndexofCustomercollection].Cells["ColCityGridCustomer"].Value.ToString();
            }

            if (gridCustomer.Rows[intRowIndexofCustomercollection].Cells["ColStrateGridCustomer"].Value != null &&   //Warnings for blank entries - 25/01/2008
                gridCustomer.Rows[intRowIndexofCustomercollection].Cells["ColStrateGridCustomer"].Value.ToString().Length > 0)
            {
                strCustomerAddress = strCustomerAddress + ", " + gridCustomer.Rows[intRowIndexofCustomercollection].Cells["ColStrateGridCustomer"].Value.ToString();
            }

            if (gridCustomer.Rows[intRowIndexofCustomercollection].Cells["ColZipCodeGridCustomer"].Value != null && //Warnings for blank entries - 25/01/2008
                gridCustomer.Rows[intRowIndexofCustomercollection].Cells["ColZipCodeGridCustomer"].Value.ToString().Length > 0)
            {
                strCustomerAddress = strCustomerAddress + "- " + gridCustomer.Rows[intRowIndexofCustomercollection].Cells["ColZipCodeGridCustomer"].Value.ToString();
            }

            objFACP.strAddress = strCustomerAddress;

            SaveFileDialog objXMLFileDialog = new SaveFileDialog();
            objXMLFileDialog.Filter = ".xls|*.xls";
            // As in the conventional export, the default file name is the trimmed first name with
            // underscores, the last-modified date and the current time. Slashes and colons are
            // replaced with underscores.
            string strCustName = tbxFirstName.Text.Trim().Replace(" ", "_");

            DateTime objDT = System.DateTime.Now;

            string strDateTime = Convert.ToString(objDT);
            string strDTWithoutDash = strDateTime.Replace("/", "_");
            string strDateAndTime = strDTWithoutDash.Replace(":", "_");

            strCustName.Replace(" ", "_");
            IOMediaManager.getTargetMediaDetailsForExport();


            //Added code to get panel type 
                string strPanelName = gridCustomer.Rows[intRowIndexofCustomercollection].Cells["colPanelTypes"].Value.ToString();
                GetPanelName(intRowIndexofCustomercollection, ref strPanelName);

            string strModifiedDate = "";
            // intCustomerIdForConfigure is refreshed from the selected row before it keys the
            // last-modified date lookup.
            intCustomerIdForConfigure = int.Parse(gridCustomer.Rows[intRowIndexofCustomercollection].Cells["ColCustomerId"].Value.ToString());

                int intRetStatus = objManager.getLastModifiedDate(intCustomerIdForConfigure, "Saved", ref strModifiedDate);
                // A null date becomes an empty string so the Replace calls below have a string to
                // work on.
                if (strModifiedDate == null)
                {
                    strModifiedDate = "";
                }
            string modifiedTime = Convert.ToString(strModifiedDate);
            string strModTimeWithoutHyphens = modifiedTime.Replace("/", "_");
            string strModDateAndTime = strModTimeWithoutHyphens.Replace(":", "_");

            objXMLFileDialog.FileName = strCustName + "_" + strModDateAndTime + "_" + strDateAndTime;

            objXMLFileDialog.CheckPathExists = true;
            objXMLFileDialog.AddExtension = true;
            objXMLFileDialog.RestoreDirectory = true;
            objXMLFileDialog.OverwritePrompt = true;
            objXMLFileDialog.Title = ("Export Selected Configuration As");


            // Directory.CreateDirectory does nothing when the folder already exists.
            // InitialDirectory is assigned only in the branch where the folder was found existing,
            // so the dialog starts there only in that case.
            DirectoryInfo objInfodir = new DirectoryInfo("C:\\FS-Tools\\ReportsAddressable\\Excel");

            if (!objInfodir.Exists)
            {
                Directory.CreateDirectory("C:\\FS-Tools\\ReportsAddressable\\Excel");
            }
            else
            {
                Directory.CreateDirectory("C:\\FS-Tools\\ReportsAddressable\\Excel");
                objXMLFileDialog.InitialDirectory = "C:\\FS-Tools\\ReportsAddressable\\Excel";
            }

            try
            {                
                if (objXMLFileDialog.ShowDialog() == DialogResult.OK)
                {
                    if (objXMLFileDialog.FileName.Length <= 0)
                    {
                        return;
                    }
                    else
                    {
                        Refresh();
                        FileInfo infoFilePath = new FileInfo(objXMLFileDialog.FileName);
                        // exportCSRpt fills the file from the customer ID, the panel type and
                        // objFACP. -10 ends the export silently and 1 means success.
                        int intStatusOfExport = objManager.exportCSRpt(intCustomerID, objPanelRevision.intPanelType, objXMLFileDialog.FileName, ref objFACP);
                        if(intStatusOfExport == -10)
                        {
                            Refresh();
                            return;
                        }

                        string pathnm = infoFilePath.DirectoryName; 

                        if (intStatusOfExport == 1)
                        {
                            MessageBox.Show("Selected details exported successfully in location \n" + infoFilePath.FullName + "." ,
                                "Export",
                                 MessageBoxButtons.OK, MessageBoxIcon.Information);
                            Refresh();
                        }
                        else
                        {
                            // -9 and -11 first show the missing-Excel message. Because they are
                            // also below zero, the general failure message follows, so a -9
                            // produces two dialogs.
                            if (intStatusOfExport == -9 || intStatusOfExport == -11)
                            {
                                MessageBox.Show("Export failed as excel is not installed or some files have been missing.",
                                    "Export",
                                     MessageBoxButtons.OK, MessageBoxIcon.Information);
                                Refresh();
                            }

                            if (intStatusOfExport < 0)
                            {
                                MessageBox.Show("Export of configuration data failed for customer " + strCustName + "." ,
                                      "Export",
                                       MessageBoxButtons.OK, MessageBoxIcon.Information);
                                Refresh();
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
                // Any exception while showing the dialog or exporting is reported with this fixed
                // warning text.
                MessageBox.Show("File format was improper or corrupt. Please select a valid import file.",
                                      "Export",
                                       MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            finally
            {
                // The finally block runs on every way out of the try, including the early returns
                // for an empty file name and status -10. It drops the local references to the
                // manager, panel and customer.
                if (objManager != null)
                {
                    objManager = null;
                }

                if (objFACP != null)
                {
                    objFACP = null;
                }
                if (objCustomer != null)
                {
                    objCustomer = null;
                }
            }
        }

        private void recordOfCompletionToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void inspectionAndTestingToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// To Generate MS5 IT Reports based on the selected Customer
        /// </summary>
        /// <param name="strConfigurationType">Type of configuration saved on or uploaded</param>
        private void generateMS5ITReports(string strConfigurationType, string strReportType)
        {
            // The outer try only catches FileNotFoundException. Every other exception is handled
            // inside, and the progress bar is hidden once the inner block is done.
            try
            {
                try
                {
                    lblHelperToDisplayMessage.Text = udtMessages[115].ToString();

                    // The bar runs from 0 to 10 and each completed stage adds 2. The stages are
                    // reading the ID, loading the customer, preparing the folders, generating the
                    // report and deleting the XML file, so the values go 2, 4, 6, 8, 10.
                    progressBarMS5.Minimum = 0;
                    progressBarMS5.Maximum = 10;
                    progressBarMS5.Step = 2;
                    progressBarMS5.Visible = true;
                    progressBarMS5.Value = 0;
                    string strErrorMessage = "";

                    Refresh();
                    Report objReport = new Report();
                    int intCustomerID = 0;
                    int intRowIndexofCustomercollection = gridCustomer.SelectedCells[0].RowIndex;

                    // The customer ID comes from the ColCustomerId cell of the first selected
                    // cell's row. An empty or non-numeric cell throws, and that exception is
                    // handled by the generic catch below.
                    intCustomerID = int.Parse(gridCustomer.Rows[intRowIndexofCustomercollection].Cells["ColCustomerId"].Value.ToString());
                    progressBarMS5.Value = progressBarMS5.Value + 2;


                    // The string filled by reference in strErrorMessage is later sanitised and
                    // placed in the file name where the other routines put the last-modified date.
                    int intStatus = objReport.catchCustomerData(intCustomerID, strConfigurationType, ref strErrorMessage);

                    // A missing configuration hides the progress bar and clears the helper label
                    // before returning.
                    if (intStatus == -2)
                    {
                        MessageBox.Show("Configuration does not exist for the selected customer.",
                            "FS-Tools Reports",
                            MessageBoxButtons.OK, MessageBoxIcon.Information);
                        progressBarMS5.Visible = false;
                        lblHelperToDisplayMessage.Text = ""; 
                        return;
                    }

                    Honeywell.Zenvefen.PKPackage.Panel.Customer objCustm = new Honeywell.Zenvefen.PKPackage.Panel.Customer();
                    int intStatusExport = objCustm.getCustomer(ref objCustm, intCustomerID);
                    progressBarMS5.Value = progressBarMS5.Value + 2;

                    // A non-zero status from getCustomer ends the method here, before any folder
                    // or file is created.
                    if (intStatusExport != 0)
                    {
                        return;
                    }

                    DateTime objDT = System.DateTime.Now;
                    string strDateTime = Convert.ToString(objDT);
                    string strDTWithoutDash = strDateTime.Replace("/", "_");
                    string strDateAndTime = strDTWithoutDash.Replace(":", "_");

                    // Slashes and colons from the returned string are replaced with underscores,
                    // just as for the current time, so both can go into a file name.
                    string strErr = Convert.ToString(strErrorMessage);
                    string strErrWithoutDash = strErr.Replace("/", "_");
                    string strModDateAndTime = strErrWithoutDash.Replace(":", "_");

                    string strReportStorageLocationExcel = @"C:\FS-Tools\ReportsConventional\Excel";
                    // The PDF folder is read from message entry 116. The Excel and Word folders
                    // are fixed paths.
                    string strReportStorageLocationPDF = udtMessages[116].ToString();
                    string strReportStorageLocationWORD = @"C:\FS-Tools\ReportsConventional\Word";
                    string strReportLocation = "";
                    string strMsgToDisplay = "";

                    // -1 shows an error, sets boolErrorOccured and closes the form. 0 generates
                    // the report. Any other status produces no report, and the method ends by
                    // hiding the progress bar below.
                    switch (intStatus)
                    {
                        case -1:
                            MessageBox.Show(udtMessages[63].ToString(),
                                            udtMessages[11].ToString(),
                                             MessageBoxButtons.OK, MessageBoxIcon.Error);
                            boolErrorOccured = true;
                            this.Close();
                            break;

                        case 0:
                            // All three output folders are created if missing, whichever report
                            // type was requested.
                            DirectoryInfo objInfoPDF = new DirectoryInfo(strReportStorageLocationPDF);
                            if (!objInfoPDF.Exists)
                            {
                                Directory.CreateDirectory(strReportStorageLocationPDF);
                            }
                            objInfoPDF = new DirectoryInfo(strReportStorageLocationExcel);
                            if (!objInfoPDF.Exists)
                            {
                                Directory.CreateDirectory(strReportStorageLocationExcel);

                            }
                            objInfoPDF = new DirectoryInfo(strReportStorageLocationWORD);
                            if (!objInfoPDF.Exists)
                            {
                                Directory.CreateDirectory(strReportStorageLocationWORD);

                            }


                            progressBarMS5.Value = progressBarMS5.Value + 2;
                        
                                try
                                {
                                    // Report type "0" gives a .pdf, "1" gives an .xls and "2"
                                    // gives an .rtf, each in its own folder. For first name "Ann",
                                    // returned string "x" and time "y", a PDF goes to the PDF
                                    // folder as "Ann_x_y.pdf". Any other code leaves the path
                                    // empty.
                                    if (strReportType == "0")
                                    {                                   
                                        strReportLocation = strReportStorageLocationPDF + "\\" + objCustm.FirstName + "_" + strModDateAndTime + "_" + strDateAndTime + ".pdf";
                                    }
                                    else if (strReportType == "1")
                                    {
                                        strReportLocation = strReportStorageLocationExcel + "\\" + objCustm.FirstName + "_" + strModDateAndTime + "_" + strDateAndTime + ".xls";
                                    }
                                    else if (strReportType =="2")
                                    {
                                        strReportLocation = strReportStorageLocationWORD + "\\" + objCustm.FirstName + "_" + strModDateAndTime + "_" + strDateAndTime + ".rtf";
                                    }

                                    // The report library reads the XML file named by the static
                                    // Report.strXMLFileName after catchCustomerData has run. It is
                                    // also given the output path, the customer's panel type as
                                    // text and the report type code.
                                    bool blnResult = NFPAReports.NFPAReportLib.GenerateReportIT(Report.strXMLFileName, strReportLocation, objCustm.PanelType.ToString(), strReportType);
                                    progressBarMS5.Value = progressBarMS5.Value + 2;

                                    try
                                    {
                                        // The intermediate XML file is deleted whether or not
                                        // generation succeeded. FileInfo.Delete does not throw for
                                        // a missing file. An IOException here is ignored, and in
                                        // that case the bar stops at 8 instead of 10.
                                        FileInfo objInfo = new FileInfo(Report.strXMLFileName);
                                        objInfo.Delete();
                                        progressBarMS5.Value = progressBarMS5.Value + 2;
                                    }
                                    catch (IOException) { }
                                    // A failed generation shows message 117 and returns before the
                                    // success message.
                                    if (!blnResult)
                                    {
                                        MessageBox.Show(udtMessages[117].ToString(),
                                            udtMessages[118].ToString(),
                                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                        return;
                                    }
                                    // Only Excel and Word reports get a success message with the
                                    // output path. A PDF report finishes silently.
                                    if (strReportType == "1" || strReportType == "2")
                                    {
                                        strMsgToDisplay = "Report successfully generated at " + strReportLocation + "";
                                        MessageBox.Show(strMsgToDisplay,"FS-Tools Reports",MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    }
                                }
                                catch (TypeInitializationException)
                                {
                                    // TypeInitializationException arises when a type's static
                                    // initializer fails, such as one inside the report library. It
                                    // is reported with message 120 and then the method continues.
                                    MessageBox.Show(udtMessages[120].ToString(), udtMessages[118].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }

                            break;
                    }
              
                }
                catch (IOException ex)
                {
                    // This handler also receives FileNotFoundException, which derives from
                    // IOException. It shows the exception text and then message 119.
                    MessageBox.Show(ex.Message.ToString(),
                                     "FS-Tools Reports",
                                      MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    MessageBox.Show(udtMessages[119].ToString(),
                                          udtMessages[118].ToString(),
                                           MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // Re-enables the form so the user can keep working after the failure.
                    this.Enabled = true;
                }

                catch (Exception)
                {
                    this.Enabled = true;
                    MessageBox.Show(udtMessages[120].ToString(),
                                            udtMessages[118].ToString(),
                                             MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                // Reached after a normal finish or after one of the handlers above. It clears the
                // progress display, but returns taken earlier inside the try skip this step.
                progressBarMS5.Visible = false;
                lblHelperToDisplayMessage.Text = "";
            }
            catch (FileNotFoundException)
            {
                // strPS_Tools, a form field, supplies the caption for this message.
                MessageBox.Show(udtMessages[120].ToString(), strPS_Tools, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }//end of generateMS5ITReports()

        /// <summary>
        /// To Generate MS5 ROC Reports based on the selected Customer
        /// </summary>
        /// <param name="strConfigurationType">Type of configuration saved on or uploaded</param>
        private void generateMS5ROCReports(string strConfigurationType, string strReportType)
        {
            // Follows the same steps as generateMS5ITReports, with the same progress stages,
            // folders and file naming. Only the report library call differs.
            try
            {
                try
                {
                    lblHelperToDisplayMessage.Text = udtMessages[115].ToString();

                    progressBarMS5.Minimum = 0;
                    progressBarMS5.Maximum = 10;
                    progressBarMS5.Step = 2;
                    progressBarMS5.Visible = true;
                    progressBarMS5.Value = 0;
                    string strErrorMessage = "";

                    Refresh();
                    Report objReport = new Report();
                    int intCustomerID = 0;
                    int intRowIndexofCustomercollection = gridCustomer.SelectedCells[0].RowIndex;

                    intCustomerID = int.Parse(gridCustomer.Rows[intRowIndexofCustomercollection].Cells["ColCustomerId"].Value.ToString());
                    progressBarMS5.Value = progressBarMS5.Value + 2;


                    // As in the IT report, the ref string becomes the date part of the output file
                    // name. Status -2 ends the method early.
                    int intStatus = objReport.catchCustomerData(intCustomerID, strConfigurationType, ref strErrorMessage);

                    if (intStatus == -2)
                    {
                        MessageBox.Show("Configuration does not exist for the selected customer.",
                            "FS-Tools Reports",
                            MessageBoxButtons.OK, MessageBoxIcon.Information);
                        progressBarMS5.Visible = false;
                        lblHelperToDisplayMessage.Text = ""; 
                        return;
                    }

                    Honeywell.Zenvefen.PKPackage.Panel.Customer objCustm = new Honeywell.Zenvefen.PKPackage.Panel.Customer();
                    int intStatusExport = objCustm.getCustomer(ref objCustm, intCustomerID);
                    progressBarMS5.Value = progressBarMS5.Value + 2;

                    if (intStatusExport != 0)
                    {
                        return;
                    }

                    DateTime objDT = System.DateTime.Now;
                    string strDateTime = Convert.ToString(objDT);
                    string strDTWithoutDash = strDateTime.Replace("/", "_");
                    string strDateAndTime = strDTWithoutDash.Replace(":", "_");

                    string strErr = Convert.ToString(strErrorMessage);
                    string strErrWithoutDash = strErr.Replace("/", "_");
                    string strModDateAndTime = strErrWithoutDash.Replace(":", "_");

                    string strReportStorageLocationExcel = @"C:\FS-Tools\ReportsConventional\Excel";
                    string strReportStorageLocationPDF = udtMessages[116].ToString();
                    string strReportStorageLocationWORD = @"C:\FS-Tools\ReportsConventional\Word";
                    string strReportLocation = "";
                    string strMsgToDisplay = "";

                    // -1 closes the form after an error and 0 produces the report. Other statuses
                    // skip generation.
                    switch (intStatus)
                    {
                        case -1:
                            MessageBox.Show(udtMessages[63].ToString(),
                                            udtMessages[11].ToString(),
                                             MessageBoxButtons.OK, MessageBoxIcon.Error);
                            boolErrorOccured = true;
                            this.Close();
                            break;

                        case 0:
                            DirectoryInfo objInfoPDF = new DirectoryInfo(strReportStorageLocationPDF);
                            if (!objInfoPDF.Exists)
                            {
                                Directory.CreateDirectory(strReportStorageLocationPDF);
                            }
                            objInfoPDF = new DirectoryInfo(strReportStorageLocationExcel);
                            if (!objInfoPDF.Exists)
                            {
                                Directory.CreateDirectory(strReportStorageLocationExcel);

                            }
                            objInfoPDF = new DirectoryInfo(strReportStorageLocationWORD);
                            if (!objInfoPDF.Exists)
                            {
                                Directory.CreateDirectory(strReportStorageLocationWORD);

                            }


                            progressBarMS5.Value = progressBarMS5.Value + 2;

                            try
                            {
                                // The report type code picks the folder and extension: "0" PDF,
                                // "1" Excel, "2" Word/.rtf. An unrecognised code passes an empty
                                // path to the library.
                                if (strReportType == "0")
                                {
                                    strReportLocation = strReportStorageLocationPDF + "\\" + objCustm.FirstName + "_" + strModDateAndTime + "_" + strDateAndTime + ".pdf";
                                }
                                else if (strReportType == "1")
                                {
                                    strReportLocation = strReportStorageLocationExcel + "\\" + objCustm.FirstName + "_" + strModDateAndTime + "_" + strDateAndTime + ".xls";
                                }
                                else if (strReportType == "2")
                                {
                                    strReportLocation = strReportStorageLocationWORD + "\\" + objCustm.FirstName + "_" + strModDateAndTime + "_" + strDateAndTime + ".rtf";
                                }

                                // GenerateReportROC takes the same arguments as the IT call: the
                                // XML file from catchCustomerData, the output path, the panel type
                                // text and the report type code.
                                bool blnResult = NFPAReports.NFPAReportLib.GenerateReportROC(Report.strXMLFileName, strReportLocation, objCustm.PanelType.ToString(), strReportType);
                                progressBarMS5.Value = progressBarMS5.Value + 2;

                                try
                                {
                                    FileInfo objInfo = new FileInfo(Report.strXMLFileName);
                                    // The XML file is removed after generation, whatever the
                                    // result. A failed delete is ignored and only skips the last
                                    // progress step.
                                    objInfo.Delete();
                                    progressBarMS5.Value = progressBarMS5.Value + 2;
                                }
                                catch (IOException) { }
                                // A false result shows message 117 and returns, so no success
                                // message is shown.
                                if (!blnResult)
                                {
                                    MessageBox.Show(udtMessages[117].ToString(),
                                        udtMessages[118].ToString(),
                                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    return;
                                }
                                if (strReportType == "1" || strReportType == "2")
                                {
                                    strMsgToDisplay = "Report successfully generated at " + strReportLocation + "";
                                    MessageBox.Show(strMsgToDisplay, "FS-Tools Reports", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                }
                            }
                            catch (TypeInitializationException)
                            {
                                MessageBox.Show(udtMessages[120].ToString(), udtMessages[118].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }

                            break;
                    }
              
                }
                catch (IOException ex)
                {
                    MessageBox.Show(ex.Message.ToString(),
                                     "FS-Tools Reports",
                                      MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    MessageBox.Show(udtMessages[119].ToString(), udtMessages[118].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // Re-enables the form after the I/O failure has been reported to the user.
                    this.Enabled = true;
                }

                catch (Exception)
                {
                    this.Enabled = true;
                    MessageBox.Show(udtMessages[120].ToString(), udtMessages[118].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                // Clears the progress bar and helper label after the report run or after one of
                // the handlers above.
                progressBarMS5.Visible = false;
                lblHelperToDisplayMessage.Text = "";
            }
            catch (FileNotFoundException)
            {
                MessageBox.Show(udtMessages[120].ToString(), strPS_Tools, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }//end of generateMS5ROCReports()


    }
}
