/*
 * Builds IT and ROC reports for the customer selected in the grid, and moves panel configurations
 * to and from removable drives. Menu handlers set a static report type and call a generator. The
 * addressable generators have Report write the customer's data to the XML file named by
 * Report.strXMLFileName, pass that file to the report library to produce a PDF, XLS or RTF file in
 * fixed folders on C:, and then delete the XML file. The thumb drive handlers set static fields on
 * ProtocolManager, build a FACP object for the current panel revision, and hand drive lists and
 * bytes to the ThumbDrive dialog. Progress is shown through progressBarMS5 and
 * lblHelperToDisplayMessage, which the completion and failure branches hide and clear.
 */
namespace Honeywell.Zenvefen.PKPackage.GUI {
    using System;
    using System.Collections;
    using System.Windows.Forms;
    using System.IO;
    using System.Runtime.InteropServices;
    using System.Xml.Xsl;
    using Honeywell.Zenvefen.PKPackage.Panel;

    public partial class CustomerDetail : System.Windows.Forms.Form
    {
        #region PS-Tools revision 2.0.0 code


        #region Error Handling
        /// <summary>
        /// Builds the IT report for the selected addressable customer; strReportType "0", "1" or
        /// "2" picks PDF, XLS or RTF. The steps run in a fixed order:
        /// catchCustomerDataAddressableIT fills the XML file, getCustomer loads the name and panel
        /// type, the folders are created, GenerateReportIT reads the XML file, and only then is
        /// that file deleted. Failures are shown in message boxes rather than returned to the
        /// caller.
        /// </summary>
        private void generateITNFPAReport(string strReportType)
        {
            try
            {
                try
                {
                    string strMsg = "Upload files not present in the configuration to generate Inspection and Testing report.";
                    bool isValid = false;
                    string Edited = "Saved";
                    lblHelperToDisplayMessage.Text = "Please wait while generating configuration reports for current customer.";

                    // The bar runs from 0 to 10 and advances by 2 five times: after the customer
                    // id is read (2), after getCustomer (4), after the folders exist (6), after
                    // generation (8) and after the XML file is deleted (10). Another +2 would push
                    // Value above Maximum, which WinForms rejects with
                    // ArgumentOutOfRangeException, so any added step must also change Maximum.
                    // Step only matters to PerformStep, which these lines don't call.
                    progressBarMS5.Minimum = 0;
                    progressBarMS5.Maximum = 10;
                    progressBarMS5.Step = 2;
                    progressBarMS5.Visible = true;
                    progressBarMS5.Value = 0;

                    string strAuthorizedPersons = "";

                    // Repaints the form now so the label and bar appear before the blocking work
                    // below runs on the UI thread.
                    Refresh();

                    Report objReport = new Report();
                    int iCustomerId = 0;

                    // Uses the row of the first selected cell and parses its ColCustomerId cell.
                    // With nothing selected, SelectedCells[0] throws. A null or non-numeric id
                    // cell also throws. In every such case the general catch below shows the
                    // generic failure box.
                    int iSelectedRow = gridCustomer.SelectedCells[0].RowIndex;
                    iCustomerId = int.Parse(gridCustomer.Rows[iSelectedRow].Cells["ColCustomerId"].Value.ToString());
                    progressBarMS5.Value = progressBarMS5.Value + 2;

                    // catchCustomerDataAddressableIT writes the customer's tables to Report's XML
                    // file. Through refs it returns the claims text used in the -1 error box, the
                    // authorized persons used in the file name, and isValid. This method acts on
                    // the codes -2, -1 and 0.
                    string strClaimsText = "";
                    // catch customer data i.e fill all tables in xml file.
                    int errNo = objReport.catchCustomerDataAddressableIT(iCustomerId, Edited, ref strClaimsText, ref strAuthorizedPersons, ref isValid);
                    // -2 stops at once with an information box; nothing has been written to the
                    // report folders yet.
                    if (errNo == -2)
                    {
                        System.Windows.Forms.MessageBox.Show("Configuration does not exist for the selected customer.", strPS_Tools + " Reports", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                        progressBarMS5.Visible = false;
                        lblHelperToDisplayMessage.Text = "";
                        return;
                    }

                    // -1 has two outcomes. With isValid false, strMsg is shown and the method
                    // returns. With isValid true, it falls through to the switch below, which
                    // shows the supporting-files error with strClaimsText.
                    if (errNo == -1)
                    {
                        if (isValid == false)
                        {
                            System.Windows.Forms.MessageBox.Show(strMsg, strPS_Tools + " Reports", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                            progressBarMS5.Visible = false;
                            lblHelperToDisplayMessage.Text = "";
                            return;
                        }
                    }
                    // Loads the full customer record; FirstName goes into the file name and
                    // PanelType into the generator call.
                    Honeywell.Zenvefen.PKPlus.Panel.Customer objCustomer = new Honeywell.Zenvefen.PKPlus.Panel.Customer();
                    int iRetVal = objCustomer.getCustomer(ref objCustomer, iCustomerId);
                    progressBarMS5.Value = progressBarMS5.Value + 2;
                    // A nonzero result returns here without showing any message.
                    if (iRetVal != 0)
                        return;

                    // Convert.ToString formats the time with the current culture, so the
                    // separators vary. Slashes and colons are replaced because Windows file names
                    // cannot contain them. A time part such as 10:05:33 becomes 10_05_33.
                    DateTime dtPresent = System.DateTime.Now;
                    string strTempDateTime = System.Convert.ToString(dtPresent);
                    string strDateTime = strTempDateTime.Replace("/", "_");
                    strDateTime = strDateTime.Replace(":", "_");
                    // The authorized persons text gets the same two replacements, since it is also
                    // placed in the file name.
                    string strUpdateAuthorizedPersons = System.Convert.ToString(strAuthorizedPersons);
                    strUpdateAuthorizedPersons = strUpdateAuthorizedPersons.Replace("/", "_");
                    strUpdateAuthorizedPersons = strUpdateAuthorizedPersons.Replace(":", "_");

                    // The output folders are fixed under the root of C: and named from
                    // strPS_Tools, one per format: Excel, PDFs and Word.
                    string strReportPath = "C:\\" + strPS_Tools + "\\ReportsAddressable\\Excel";
                    string strPDFPath = "C:\\" + strPS_Tools + "\\ReportsAddressable\\PDFs";
                    string strWordPath = "C:\\" + strPS_Tools + "\\ReportsAddressable\\Word";
                    // Only -1 and 0 have a case here. Any other code skips both, and the method
                    // just hides the bar after the catches.
                    switch (errNo)
                    {
                        // Reached only when isValid was true. It shows the error with the claims
                        // text, sets the form's boolErrorOccured flag, and produces no report.
                        case -1:
                            System.Windows.Forms.MessageBox.Show("Application could not find supporting files. Application cannot continue.  " + strClaimsText, strPS_Tools + " Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                            boolErrorOccured = true;
                            progressBarMS5.Visible = false;
                            lblHelperToDisplayMessage.Text = "";
                            break;
                        // Creates each output folder that does not exist yet. CreateDirectory also
                        // builds missing parent folders, so the first run creates the strPS_Tools
                        // folder under C: as well.
                        case 0:
                            System.IO.DirectoryInfo dirInfo = new System.IO.DirectoryInfo(strPDFPath);
                            if (!dirInfo.Exists)
                            {
                                System.IO.Directory.CreateDirectory(strPDFPath);
                            }
                            dirInfo = new System.IO.DirectoryInfo(strReportPath);
                            if (!dirInfo.Exists)
                            {
                                System.IO.Directory.CreateDirectory(strReportPath);
                            }
                            dirInfo = new System.IO.DirectoryInfo(strWordPath);
                            if (!dirInfo.Exists)
                            {
                                System.IO.Directory.CreateDirectory(strWordPath);
                            }
                            progressBarMS5.Value = progressBarMS5.Value + 2;

                            bool isReportGenerated = true;
                            string strFileName = "";
                            string strMessage = "";
                            try
                            {
                                try
                                {
                                    // for pdf
                                    if (strReportType == "0")
                                        strFileName = strPDFPath + "\\" + objCustomer.FirstName + "_" + strUpdateAuthorizedPersons + "_" + strDateTime + ".pdf";
                                    // for xls
                                    else if (strReportType == "1")
                                        strFileName = strReportPath + "\\" + objCustomer.FirstName + "_" + strUpdateAuthorizedPersons + "_" + strDateTime + ".xls";
                                    // for rtf
                                    else if (strReportType == "2")
                                        strFileName = strWordPath + "\\" + objCustomer.FirstName + "_" + strUpdateAuthorizedPersons + "_" + strDateTime + ".rtf";

                                    // The file name is FirstName, the authorized persons and the
                                    // cleaned time, joined by underscores, in the folder for the
                                    // chosen format. For example, type "1" with FirstName "Site1"
                                    // and persons "TechA" gives
                                    // ...\ReportsAddressable\Excel\Site1_TechA_<time>.xls. Any
                                    // type other than "0", "1" or "2" passes on an empty
                                    // strFileName. The bool result decides whether the failure
                                    // warning below is shown.
                                    isReportGenerated = NFPAReports.NFPAReportLib.GenerateReportIT(Report.strXMLFileName, strFileName, objCustomer.PanelType, strReportType);
                                }
                                catch (Exception exception)
                                {
                                    // Rethrowing passes the exception outward. A
                                    // TypeInitializationException goes to the catch just outside;
                                    // an IOException or any other exception goes to the outer
                                    // handlers.
                                    throw exception;
                                }
                                progressBarMS5.Value = progressBarMS5.Value + 2;

                                try
                                {
                                    // The XML file is deleted whether or not generation succeeded.
                                    // An IOException during deletion is ignored, which leaves the
                                    // file in place and the bar at 8.
                                    System.IO.FileInfo fileinfo = new System.IO.FileInfo(Report.strXMLFileName);
                                    fileinfo.Delete();
                                    progressBarMS5.Value = progressBarMS5.Value + 2;
                                }
                                catch (System.IO.IOException ioex)
                                {

                                }
                                // A false result from the generator shows a warning and returns;
                                // the XML file has already been removed above.
                                if (!(isReportGenerated))
                                {
                                    System.Windows.Forms.MessageBox.Show("Problem generating report for current customer.", strPS_Tools + " Reports", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                                    progressBarMS5.Visible = false;
                                    lblHelperToDisplayMessage.Text = "";
                                    return;
                                }
                                // For Excel and Word
                                if (strReportType == "1" || strReportType == "2")
                                {
                                    // Only XLS and RTF get a success box with the full path; a PDF
                                    // ("0") ends with no message.
                                    strMessage = "Report successfully generated at " + strFileName;
                                    System.Windows.Forms.MessageBox.Show(strMessage, strPS_Tools + " Reports", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                                }
                            }
                            catch (System.TypeInitializationException)
                            {
                                // Handles a failing static initializer in the report library.
                                // After the box the case ends normally, so the lines after the
                                // catches still hide the bar.
                                System.Windows.Forms.MessageBox.Show("FS-Tools unable to generate report file for selected customer.", "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                            }
                            break;
                    }
                }
                catch (System.IO.IOException exception)
                {
                    // Shows the raw exception text and then a fixed hint; an output file held open
                    // by another program is one cause the hint names. The form is then re-enabled.
                    MessageBox.Show(exception.Message.ToString(), "FS-Tools Reports", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    MessageBox.Show("Report  is already opened for current customer or IO Problem occured during generating report for current customer.", "FS-Tools Reports", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    progressBarMS5.Visible = false;
                    lblHelperToDisplayMessage.Text = "";
                    Enabled = true;
                }
                catch (System.Exception exception)
                {
                    // Any other failure ends here with a generic box, including a missing
                    // selection or a bad customer id.
                    Enabled = true;
                    System.Windows.Forms.MessageBox.Show("FS-Tools unable to generate report file for selected customer.", "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    progressBarMS5.Visible = false;
                    lblHelperToDisplayMessage.Text = "";
                }
                // Runs after every path through the inner try that did not return; it hides the
                // bar and clears the label.
                progressBarMS5.Visible = false;
                lblHelperToDisplayMessage.Text = "";
            }
            catch (System.IO.FileNotFoundException)
            {
                // FileNotFoundException derives from IOException, so one thrown inside the inner
                // try is taken by the IOException handler above. Only one raised outside that try,
                // for example inside those handlers, reaches this box.
                System.Windows.Forms.MessageBox.Show("FS-Tools found some file missing or corrupt. Operation can not be performed.\nPlease repair the FS-Tools from installation setup.", strPS_Tools, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Follows the same flow as the IT generator, but fills the XML file with
        /// catchCustomerDataAddressable and calls GenerateReportROC. There is no isValid output, so
        /// -1 is not stopped early: the customer is still loaded, and the switch shows the
        /// supporting-files error with strClaimsText. Return codes, progress steps, folders and
        /// file naming match the IT method, so a change to one usually needs the same change in the
        /// other.
        /// </summary>
        private void generateROCNFPAReport(string strReportType)
        {
            try
            {
                try
                {
                    //ES500 or ROC
                    string Edited = "Saved";                                                        // When LoadConfiguration,Customerdetails saved,active, retired
                    lblHelperToDisplayMessage.Text = "Please wait while generating configuration reports for current customer.";

                    progressBarMS5.Minimum = 0;
                    progressBarMS5.Maximum = 10;
                    progressBarMS5.Step = 2;
                    progressBarMS5.Visible = true;
                    progressBarMS5.Value = 0;

                    string strAuthorizedPersons = "";

                    Refresh();

                    Report objReport = new Report();
                    int iCustomerId = 0;

                    int iSelectedRow = gridCustomer.SelectedCells[0].RowIndex;
                    iCustomerId = int.Parse(gridCustomer.Rows[iSelectedRow].Cells["ColCustomerId"].Value.ToString());
                    progressBarMS5.Value = progressBarMS5.Value + 2;

                    // Writes the customer's tables to Report's XML file and returns the claims
                    // text and authorized persons through refs. This method acts on the codes -2,
                    // -1 and 0.
                    string strClaimsText = "";
                    // catch customer data i.e fill all tables in xml file.
                    int errNo = objReport.catchCustomerDataAddressable(iCustomerId, Edited, ref strClaimsText, ref strAuthorizedPersons);
                    // -2 ends here with an information box, the bar hidden and the label cleared.
                    if (errNo == -2)
                    {
                        System.Windows.Forms.MessageBox.Show("Configuration does not exist for the selected customer.", strPS_Tools+" Reports", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                        progressBarMS5.Visible = false;
                        lblHelperToDisplayMessage.Text = "";
                        return;
                    }
                    Honeywell.Zenvefen.PKPlus.Panel.Customer objCustomer = new Honeywell.Zenvefen.PKPlus.Panel.Customer();
                    int iRetVal = objCustomer.getCustomer(ref objCustomer, iCustomerId);
                    progressBarMS5.Value = progressBarMS5.Value + 2;
                    if (iRetVal != 0)
                        return;
                   
                    DateTime dtPresent = System.DateTime.Now;
                    string strTempDateTime = System.Convert.ToString(dtPresent);
                    string strDateTime = strTempDateTime.Replace("/", "_");
                    strDateTime = strDateTime.Replace(":", "_");
                    string strUpdateAuthorizedPersons = System.Convert.ToString(strAuthorizedPersons);
                    strUpdateAuthorizedPersons = strUpdateAuthorizedPersons.Replace("/", "_");
                    strUpdateAuthorizedPersons = strUpdateAuthorizedPersons.Replace(":", "_");

                    string strReportPath = "C:\\" + strPS_Tools + "\\ReportsAddressable\\Excel";
                    string strPDFPath ="C:\\" + strPS_Tools + "\\ReportsAddressable\\PDFs";
                    string strWordPath = "C:\\" + strPS_Tools + "\\ReportsAddressable\\Word";
                    switch (errNo)
                    {
                        // -1 ends here with the error box and boolErrorOccured set; no folders or
                        // files are created.
                        case -1:
                            System.Windows.Forms.MessageBox.Show("Application could not find supporting files. Application cannot continue.  " + strClaimsText, strPS_Tools + " Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                            boolErrorOccured = true;
                            progressBarMS5.Visible = false;
                            lblHelperToDisplayMessage.Text = "";
                            break;
                        case 0:
                            // Case 0 creates the missing folders, builds the name, runs the
                            // generator and deletes the XML file, in that order.
                            System.IO.DirectoryInfo dirInfo = new System.IO.DirectoryInfo(strPDFPath);
                            if (!dirInfo.Exists)
                            {
                                System.IO.Directory.CreateDirectory(strPDFPath);
                            }
                            dirInfo = new System.IO.DirectoryInfo(strReportPath);
                            if (!dirInfo.Exists)
                            {
                                System.IO.Directory.CreateDirectory(strReportPath);
                            }
                            dirInfo = new System.IO.DirectoryInfo(strWordPath);
                            if (!dirInfo.Exists)
                            {
                                System.IO.Directory.CreateDirectory(strWordPath);
                            }
                            progressBarMS5.Value = progressBarMS5.Value + 2;

                            bool isReportGenerated = true;
                            string strFileName = "";
                            string strMessage = "";
                            try
                            {
                                try
                                {
                                    // for pdf
                                    if (strReportType == "0")
                                        strFileName = strPDFPath + "\\" + objCustomer.FirstName + "_" + strUpdateAuthorizedPersons + "_" + strDateTime + ".pdf";
                                    // for xls
                                    else if (strReportType == "1")
                                        strFileName = strReportPath + "\\" + objCustomer.FirstName + "_" + strUpdateAuthorizedPersons + "_" + strDateTime + ".xls";
                                    // for rtf
                                    else if (strReportType == "2")
                                        strFileName = strWordPath + "\\" + objCustomer.FirstName + "_" + strUpdateAuthorizedPersons + "_" + strDateTime + ".rtf";

                                    // strReportType picks the folder and extension as in the IT
                                    // method. The generator receives the XML path, the output
                                    // path, PanelType and the same type string.
                                    isReportGenerated = NFPAReports.NFPAReportLib.GenerateReportROC(Report.strXMLFileName, strFileName, objCustomer.PanelType, strReportType);
                                }
                                catch (Exception exception)
                                {
                                    throw exception;
                                }
                                progressBarMS5.Value = progressBarMS5.Value + 2;

                                try
                                {
                                    // The XML file is removed after generation, whether it
                                    // succeeded or not; an IOException during deletion is ignored.
                                    System.IO.FileInfo fileinfo = new System.IO.FileInfo(Report.strXMLFileName);
                                    fileinfo.Delete();
                                    progressBarMS5.Value = progressBarMS5.Value + 2;
                                }
                                catch (System.IO.IOException ioex)
                                {

                                }
                                if (!(isReportGenerated))
                                {
                                    System.Windows.Forms.MessageBox.Show("Problem generating report for current customer.", strPS_Tools + " Reports", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                                    progressBarMS5.Visible = false;
                                    lblHelperToDisplayMessage.Text = "";
                                    return;
                                }
                                // For Excel and Word
                                if (strReportType == "1" || strReportType == "2")
                                {
                                    strMessage = "Report successfully generated at " + strFileName;
                                    System.Windows.Forms.MessageBox.Show(strMessage, strPS_Tools + " Reports", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                                }
                            }
                            catch (System.TypeInitializationException)
                            {
                                System.Windows.Forms.MessageBox.Show("FS-Tools unable to generate report file for selected customer.", "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                            }
                            break;
                    }
                }
                catch (System.IO.IOException exception)
                {
                    MessageBox.Show(exception.Message.ToString(), "FS-Tools Reports", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    MessageBox.Show("Report  is already opened for current customer or IO Problem occured during generating report for current customer.", "FS-Tools Reports", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    progressBarMS5.Visible = false;
                    lblHelperToDisplayMessage.Text = "";
                    Enabled = true;
                }
                catch (System.Exception exception)
                {
                    Enabled = true;
                    System.Windows.Forms.MessageBox.Show("FS-Tools unable to generate report file for selected customer.", "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    progressBarMS5.Visible = false;
                    lblHelperToDisplayMessage.Text = "";
                }
                // Reached after completion or a handled failure, so the bar is hidden and the
                // label cleared.
                progressBarMS5.Visible = false;
                lblHelperToDisplayMessage.Text = "";
            }
            catch (System.IO.FileNotFoundException)
            {
                System.Windows.Forms.MessageBox.Show("FS-Tools found some file missing or corrupt. Operation can not be performed.\nPlease repair the FS-Tools from installation setup.", strPS_Tools, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// ROC PDF menu item. Addressable customers get PKPlus.Panel.FACP.iReportType set to 9 and
        /// then generateROCNFPAReport. Other customers get PKPackage.Panel.FACP.iReportType set to
        /// 7 and then generateMS5ROCReports with "Saved". The two static fields belong to different
        /// FACP classes.
        /// </summary>
        private void exportToPDFToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Edited is used only in the non-addressable branch.
            string Edited = "Saved";
            if (bIsAddressable == true)
            {
                Honeywell.Zenvefen.PKPlus.Panel.FACP.iReportType = 9;
                this.generateROCNFPAReport("0");
            }
            else
            {
                Honeywell.Zenvefen.PKPackage.Panel.FACP.iReportType = 7;
                this.generateMS5ROCReports(Edited, "0");
            }
        }
        /// <summary>
        /// Same branching as the PDF item, with type "1" for Excel output.
        /// </summary>
        private void exportToExcelToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            string Edited = "Saved";
            if (bIsAddressable == true)
            {
                Honeywell.Zenvefen.PKPlus.Panel.FACP.iReportType = 9;
                this.generateROCNFPAReport("1");
            }
            else
            {
                Honeywell.Zenvefen.PKPackage.Panel.FACP.iReportType = 7;
                this.generateMS5ROCReports(Edited, "1");
            }
        }
        /// <summary>
        /// Same branching, with type "2" for RTF output.
        /// </summary>
        private void exportToWordToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string Edited = "Saved";
            if (bIsAddressable == true)
            {
                Honeywell.Zenvefen.PKPlus.Panel.FACP.iReportType = 9;
                this.generateROCNFPAReport("2");
            }
            else
            {
                Honeywell.Zenvefen.PKPackage.Panel.FACP.iReportType = 7;
                this.generateMS5ROCReports(Edited, "2");
            }
        }
        /// <summary>
        /// IT Excel menu item. Addressable customers get iReportType 10 and
        /// generateITNFPAReport("1"). Other customers get 6 on the PKPackage FACP class and
        /// generateMS5ITReports. The strings "0", "1" and "2" mean the same formats here as in the
        /// ROC items.
        /// </summary>
        private void exportToExcelITToolStripMenuItem3_Click(object sender, System.EventArgs e)
        {
            string Edited = "Saved";
            if (bIsAddressable == true)
            {
                Honeywell.Zenvefen.PKPlus.Panel.FACP.iReportType = 10;
                this.generateITNFPAReport("1");
            }
            else
            {
                Honeywell.Zenvefen.PKPackage.Panel.FACP.iReportType = 6;
                this.generateMS5ITReports(Edited, "1");
            }

        }
        /// <summary>
        /// Same branching as the IT Excel item, with "2" for RTF.
        /// </summary>
        private void exportToWordITToolStripMenuItem1_Click(object sender, System.EventArgs e)
        {
            string Edited = "Saved";
            if (bIsAddressable == true)
            {
                Honeywell.Zenvefen.PKPlus.Panel.FACP.iReportType = 10;
                this.generateITNFPAReport("2");
            }
            else
            {
                Honeywell.Zenvefen.PKPackage.Panel.FACP.iReportType = 6;
                this.generateMS5ITReports(Edited, "2");
            }
        }
        /// <summary>
        /// Same branching, with "0" for PDF.
        /// </summary>
        private void exportToPDFITToolStripMenuItem2_Click(object sender, System.EventArgs e)
        {
            string Edited = "Saved";
            if (bIsAddressable == true)
            {
                Honeywell.Zenvefen.PKPlus.Panel.FACP.iReportType = 10;
                this.generateITNFPAReport("0");
            }
            else
            {
                Honeywell.Zenvefen.PKPackage.Panel.FACP.iReportType = 6;
                this.generateMS5ITReports(Edited, "0");
            }
        }
        #endregion
        #region USBPortDetection
        /// <summary>
        /// Adds one entry per logical disk found on a USB-attached disk drive, walking WMI
        /// associations from the disk drive to its partitions and then to the logical disks on each
        /// partition. Both lists are appended to and never cleared, and they stay index-aligned.
        /// For a logical disk named E:, arThumbDrive gets "Computer =&gt; E: =&gt; " and
        /// arThumbDriveLabels gets "E:\". A drive with no mounted partition adds nothing.
        /// </summary>
        public void findRemovableStoragesAttached(ref ArrayList arThumbDrive, ref ArrayList arThumbDriveLabels)
        {
            // InterfaceType LIKE 'USB%' keeps the drives whose WMI interface type begins with USB.
            foreach (System.Management.ManagementObject drive in new System.Management.ManagementObjectSearcher("SELECT * FROM Win32_DiskDrive WHERE InterfaceType LIKE 'USB%'").Get())
            {
                // ASSOCIATORS OF with the drive's DeviceID returns the partitions linked through
                // Win32_DiskDriveToDiskPartition.
                foreach (System.Management.ManagementObject partition in new System.Management.ManagementObjectSearcher("ASSOCIATORS OF {Win32_DiskDrive.DeviceID='" + drive.Properties["DeviceID"].Value + "'} WHERE AssocClass = Win32_DiskDriveToDiskPartition").Get())
                {
                    // This second association maps each partition to its logical disks, which
                    // carry the drive letters.
                    foreach (System.Management.ManagementObject disk in new System.Management.ManagementObjectSearcher("ASSOCIATORS OF {Win32_DiskPartition.DeviceID='" + partition["DeviceID"] + "'} WHERE AssocClass = Win32_LogicalDiskToPartition").Get())
                    {
                        // Scans the properties for Name, which for Win32_LogicalDisk is the drive
                        // letter with a colon.
                        foreach (System.Management.PropertyData p in disk.Properties)
                        {
                            if (p.Name == "Name")
                            {
                                arThumbDrive.Add("Computer => " + p.Value + " => ");
                                arThumbDriveLabels.Add(p.Value + "\\");
                            }
                        }
                    }
                }
            }
        }
        #endregion
        #region loadfromthumbFLASHDriveToolStripMenuItem
        /// <summary>
        /// Writes the current panel configuration to a removable drive. The user first picks an
        /// export version, which sets one firmware flag on ProtocolManager. The FACP object is then
        /// built and filled for download, and its bytes and file name go to the ThumbDrive dialog
        /// with the drives found. At the end all five flags are set false again.
        /// </summary>
        private void loadConfigurationToThumbUSBFlashDriveToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // ExportVersion is built with the panel type and disposed at the end of the using
            // block, so the early return below also disposes it.
            using (PS_Tools.ExportVersion objVerExport = new PS_Tools.ExportVersion(objPanelRevision.intPanelType))
            {
                DialogResult dr = objVerExport.ShowDialog();
                if (dr == System.Windows.Forms.DialogResult.OK)
                {
                    string Version = objVerExport.exportVersion;
                    // Each recognized version sets one of the five static flags true and the rest
                    // false: "1.0" sets the 40 flag, "1.1" and "1.2" both set the 42 flag, "1.3"
                    // sets the 43 flag, "2.0" the 50 flag and "3.0" the 51 flag. An unrecognized
                    // string leaves the flags as they were.
                    if (Version == "1.0")
                    {
                        Honeywell.Zenvefen.PKPlus.Communication.ProtocolManager.bool40versionFirmware = true;
                        Honeywell.Zenvefen.PKPlus.Communication.ProtocolManager.bool42versionFirmware = false;
                        Honeywell.Zenvefen.PKPlus.Communication.ProtocolManager.bool43versionFirmware = false;
                        Honeywell.Zenvefen.PKPlus.Communication.ProtocolManager.bool50versionFirmware = false;
                        Honeywell.Zenvefen.PKPlus.Communication.ProtocolManager.bool51versionFirmware = false;
                    }
                    if (Version == "1.1")
                    {
                        Honeywell.Zenvefen.PKPlus.Communication.ProtocolManager.bool40versionFirmware = false;
                        Honeywell.Zenvefen.PKPlus.Communication.ProtocolManager.bool42versionFirmware = true;
                        Honeywell.Zenvefen.PKPlus.Communication.ProtocolManager.bool43versionFirmware = false;
                        Honeywell.Zenvefen.PKPlus.Communication.ProtocolManager.bool50versionFirmware = false;
                        Honeywell.Zenvefen.PKPlus.Communication.ProtocolManager.bool51versionFirmware = false;
                    }
                    // "1.2" selects the same flag as "1.1".
                    if (Version == "1.2")
                    {
                        Honeywell.Zenvefen.PKPlus.Communication.ProtocolManager.bool40versionFirmware = false;
                        Honeywell.Zenvefen.PKPlus.Communication.ProtocolManager.bool42versionFirmware = true;
                        Honeywell.Zenvefen.PKPlus.Communication.ProtocolManager.bool43versionFirmware = false;
                        Honeywell.Zenvefen.PKPlus.Communication.ProtocolManager.bool50versionFirmware = false;
                        Honeywell.Zenvefen.PKPlus.Communication.ProtocolManager.bool51versionFirmware = false;
                    }
                    if (Version == "1.3")
                    {
                        Honeywell.Zenvefen.PKPlus.Communication.ProtocolManager.bool40versionFirmware = false;
                        Honeywell.Zenvefen.PKPlus.Communication.ProtocolManager.bool42versionFirmware = false;
                        Honeywell.Zenvefen.PKPlus.Communication.ProtocolManager.bool43versionFirmware = true;
                        Honeywell.Zenvefen.PKPlus.Communication.ProtocolManager.bool50versionFirmware = false;
                        Honeywell.Zenvefen.PKPlus.Communication.ProtocolManager.bool51versionFirmware = false;
                    }
                    if (Version == "2.0")
                    {
                        Honeywell.Zenvefen.PKPlus.Communication.ProtocolManager.bool40versionFirmware = false;
                        Honeywell.Zenvefen.PKPlus.Communication.ProtocolManager.bool42versionFirmware = false;
                        Honeywell.Zenvefen.PKPlus.Communication.ProtocolManager.bool43versionFirmware = false;
                        Honeywell.Zenvefen.PKPlus.Communication.ProtocolManager.bool50versionFirmware = true;
                        Honeywell.Zenvefen.PKPlus.Communication.ProtocolManager.bool51versionFirmware = false;
                    }
                    if (Version == "3.0")
                    {
                        Honeywell.Zenvefen.PKPlus.Communication.ProtocolManager.bool40versionFirmware = false;
                        Honeywell.Zenvefen.PKPlus.Communication.ProtocolManager.bool42versionFirmware = false;
                        Honeywell.Zenvefen.PKPlus.Communication.ProtocolManager.bool43versionFirmware = false;
                        Honeywell.Zenvefen.PKPlus.Communication.ProtocolManager.bool50versionFirmware = false;
                        Honeywell.Zenvefen.PKPlus.Communication.ProtocolManager.bool51versionFirmware = true;
                    }
                }
                else 
                {
                    // Cancelling ends the handler before any flag or ProtocolManager customer id
                    // is set.
                    return; 
                }
            }
            
            try
            {
                string strfileName = string.Empty;
                byte[] byteInputFile = null;
                System.Collections.ArrayList arThumbDrive = new System.Collections.ArrayList();
                Honeywell.Zenvefen.PKPlus.Communication.ProtocolManagerES_Series objFacp = new Honeywell.Zenvefen.PKPlus.Communication.ProtocolManagerES_Series();
                System.Collections.ArrayList arlDrives = new System.Collections.ArrayList();
                // ProtocolManager.intCustomerID is static and is set from the form's customer
                // before the FACP object is built.
                Honeywell.Zenvefen.PKPlus.Communication.ProtocolManager.intCustomerID = intCustId;


                // Get the FACP object created according to the revision id
                int iRetVal = objFacp.createFACPForProtocol(objPanelRevision.intPanelType, Honeywell.Zenvefen.PKPlus.Communication.ProtocolManager.intVERSIONID);
                // createFACPForProtocol creates udtFACP from the panel type and the static version
                // id. The revision id is set on it before GetFACPForDownload fills it for this
                // customer.
                objFacp.udtFACP.intRevisionID = objPanelRevision.lngPanelRevisionID;

                //first fill configuration to be uploaded in the objects and then download
                int iReturn = objFacp.GetFACPForDownload(intCustId);

                // If GetFACPForDownload returns -1, no bytes are built: byteInputFile stays null
                // and strfileName empty, yet the drive search and dialog below still run.
                if (iReturn != -1)
                {
                    // The file name depends on the runtime type of udtFACP: FacpES50 gives
                    // FS_50.cfg, FacpES200 gives FS_200.cfg and FacpES1000 gives FS_1000.cfg. The
                    // checks run in that order and the first match wins; a type matching none
                    // leaves the name empty.
                    byteInputFile = objFacp.createThumbDriveProgramming();

                    if (objFacp.udtFACP is Honeywell.Zenvefen.PKPlus.Panel.FacpES50)
                        strfileName = "FS_50.cfg";
                    else if (objFacp.udtFACP is Honeywell.Zenvefen.PKPlus.Panel.FacpES200)
                        strfileName = "FS_200.cfg";
                    else if (objFacp.udtFACP is Honeywell.Zenvefen.PKPlus.Panel.FacpES1000)
                        strfileName = "FS_1000.cfg";
                }

                // DriveInfo.GetDrives lists every drive, and only ready removable ones are kept,
                // which skips readers with no media. arThumbDrive gets the display text, for
                // example "Computer => BACKUP (E:\) => ", and arlDrives gets the root "E:\" at the
                // same index.
                System.IO.DriveInfo[] dInfo = System.IO.DriveInfo.GetDrives();
                foreach (System.IO.DriveInfo drive in dInfo)
                {
                    if (drive.IsReady)
                        if (drive.DriveType == System.IO.DriveType.Removable)
                        {
                            arThumbDrive.Add("Computer => " + drive.VolumeLabel + " (" + drive.Name + ") => ");
                            arlDrives.Add(drive.Name);
                        }
                }

                // With no removable drive, an information message is shown and no dialog opens.
                if (arThumbDrive.Count == 0)
                {
                    Honeywell.Zenvefen.PSTools.Globals.Shared.showErrorMessage("Thumb drive not found. Please insert valid Thumb drive.", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    // The first argument is true here. The extract handler passes false instead,
                    // along with an empty name and null bytes.
                    PS_Tools.ThumbDrive obj = new PS_Tools.ThumbDrive(true, arThumbDrive, arlDrives, strfileName, byteInputFile);
                    obj.ShowDialog();
                }
            }
            catch (Exception exe)
            {
                Honeywell.Zenvefen.PSTools.Globals.Shared.showErrorMessage(exe.Message, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // Runs after the try and its catch, so the flags are cleared even when an exception
            // was shown.
            Honeywell.Zenvefen.PKPlus.Communication.ProtocolManager.bool40versionFirmware = false;
            Honeywell.Zenvefen.PKPlus.Communication.ProtocolManager.bool42versionFirmware = false;
            Honeywell.Zenvefen.PKPlus.Communication.ProtocolManager.bool43versionFirmware = false;
            Honeywell.Zenvefen.PKPlus.Communication.ProtocolManager.bool50versionFirmware = false;
            Honeywell.Zenvefen.PKPlus.Communication.ProtocolManager.bool51versionFirmware = false;
        }
        #endregion
        #region extractFromLoadedThumbDriveToolStripMenuItem
        /// <summary>
        /// Reads a configuration from a removable drive into udtFACP and stores it as the
        /// customer's "Saved" configuration. The FACP object is prepared first, either from the
        /// existing configuration or with FillFACP when none exists for the revision. The
        /// ThumbDrive dialog then returns the bytes, which are parsed, given a communicator choice
        /// and inserted; if a saved configuration already exists, the user can choose to overwrite
        /// it.
        /// </summary>
        private void extractConfigurationFromThumbUSBFlashDriveToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            try
            {
                byte[] byteInputFile = null;
                ArrayList arThumbDrive = new ArrayList();
                string strfileName = string.Empty;
                Honeywell.Zenvefen.PKPlus.Communication.ProtocolManagerES_Series objFacp = new Honeywell.Zenvefen.PKPlus.Communication.ProtocolManagerES_Series();
                ArrayList arlDrives = new ArrayList();
                int iRetVal = 0;
                Honeywell.Zenvefen.PKPlus.Communication.ProtocolManager.intCustomerID = intCustId;

                Honeywell.Zenvefen.PKPlus.Panel.Manager objManager = new Honeywell.Zenvefen.PKPlus.Panel.Manager();
                Honeywell.Zenvefen.PKPlus.Panel.FACP objFacpTemp = Honeywell.Zenvefen.PKPlus.Panel.FacpObject.CreatePanelObject(objPanelRevision.intPanelType, Convert.ToInt32(objPanelRevision.strFirmwareVersionID));

                // createFACPForProtocol builds udtFACP; the revision id and panel type from
                // objPanelRevision are then copied onto it.
                objFacp.createFACPForProtocol(objPanelRevision.intPanelType, Honeywell.Zenvefen.PKPlus.Communication.ProtocolManager.intVERSIONID);
                objFacp.udtFACP.intRevisionID = objPanelRevision.lngPanelRevisionID;
                objFacp.udtFACP.intPanelType = objPanelRevision.intPanelType;
                // ConfigurationExists is checked by revision id. If it is true, GetFACPForDownload
                // fills the object and its result decides whether to continue. Otherwise FillFACP
                // uses intCustomerIdForConfigure and strSelectedConfig.
                if (objManagerAddressable.ConfigurationExists(objFacp.udtFACP.intRevisionID) == true)
                {
                    iRetVal = objFacp.GetFACPForDownload(intCustId);
                }
                else
                {
                   int iReturn = 0;
                   iReturn = objManagerAddressable.FillFACP(intCustomerIdForConfigure, strSelectedConfig, ref objFacp.udtFACP);
                   // A negative FillFACP result shows the warning text arlMessages[91] with the
                   // title arlMessages[92]. iRetVal stays 0, so the handler still goes on to read
                   // the drive.
                   if (iReturn < 0)
                   {
                       MessageBox.Show(arlMessages[91].ToString(), arlMessages[92].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                   }
                }
                //first fill configuration to be uploaded in the objects and then download

                if (iRetVal != -1)
                {
                    // Only a -1 from GetFACPForDownload stops here, and it does so without a
                    // message. The drive scan matches the load handler: ready removable drives,
                    // with display text and root path in index-aligned lists.
                    System.IO.DriveInfo[] dInfo = System.IO.DriveInfo.GetDrives();
                    foreach (System.IO.DriveInfo drive in dInfo)
                    {
                        if (drive.IsReady)
                            if (drive.DriveType == System.IO.DriveType.Removable)
                            {
                                arThumbDrive.Add("Computer => " + drive.VolumeLabel + " (" + drive.Name + ") => ");
                                arlDrives.Add(drive.Name);
                            }
                    }
                    if (arThumbDrive.Count == 0)
                    {
                        Honeywell.Zenvefen.PSTools.Globals.Shared.showErrorMessage("Thumb drive not found. Please insert valid Thumb drive.", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        // Nothing is written from this side. On OK, the dialog's byteAllResponse
                        // holds what was read from the drive.
                        PS_Tools.ThumbDrive obj = new PS_Tools.ThumbDrive(false, arThumbDrive, arlDrives, strfileName, null);
                        if (obj.ShowDialog() == DialogResult.OK)
                        {
                            //panel can be downloaded or read from thumb drive using thumbdrive UI 
                            //here we are providing only configuration reading from thumb
                            //first fill byteresponse to actual data of configuration in byte to the byteInputFile

                            byteInputFile = obj.byteAllResponse;
                            // Parses the bytes into udtFACP. A result of 5 shows the
                            // select-correct-panel message, and a negative value shows the
                            // invalid-file message; both return before anything is saved. Any
                            // other value goes on.
                            iRetVal = objFacp.fillFACPWithThumbDriveConfigurationInfo(byteInputFile);
                            if (iRetVal == 5)
                            {
                                MessageBox.Show("Please select correct panel and try again.", strPS_Tools, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                return;
                            }
                            if (iRetVal < 0)
                            {
                                MessageBox.Show("Invalid Configuration File", strPS_Tools, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }

                            // The selector is shown modally and its result is not checked, so
                            // whatever CommunicatorSelectedIndex holds afterwards is stored as the
                            // "Communicator Selected" feature value. For an FacpES1000 panel the
                            // pathway radio button is hidden first.
                            using (CommunicatorSelector objSelector = new CommunicatorSelector())
                            {
                                if (objFacp.udtFACP is Honeywell.Zenvefen.PKPlus.Panel.FacpES1000)
                                    objSelector.radPathwayCommunicator.Visible = false;
                                //to disable this particular radio button in case of 1000 for communicator selector form.
                                objSelector.ShowDialog();
                                objFacp.udtFACP.systemConfigData.communicatorSettings.centralStation.communicator_index.strFeatureName = "Communicator Selected";
                                objFacp.udtFACP.systemConfigData.communicatorSettings.centralStation.communicator_index.strFeatureValue = objSelector.CommunicatorSelectedIndex;
                            }

                            // insertConfigurationData always receives FACPType.AX_50 and "No",
                            // whatever the panel. A result of 0 means saved and 3 means a saved
                            // configuration already exists; any other code passes without a
                            // message.
                            int iReturn = objManagerAddressable.insertConfigurationData(intCustId, "Saved", Honeywell.Zenvefen.PKPlus.Panel.FACPType.AX_50, "No", ref objFacp.udtFACP);

                            if (iReturn == 0)
                            {
                                MessageBox.Show("Uploaded data saved.", strPS_Tools, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                            else if (iReturn == 3)
                            {
                                // On Yes, the ROC and IT ROC common fields are filled into udtFACP
                                // and updateConfigurationData is called; its return value is not
                                // reported. On No nothing is written.
                                DialogResult result = MessageBox.Show("Saved configuration exists in database. Do you want to overwrite it?", strPS_Tools, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                                if (result == DialogResult.Yes)
                                {   
                                    // Exceptions from either fill call are swallowed, so the
                                    // update still runs. If the first fill throws, the second is
                                    // skipped.
                                    try
                                    {
                                        //Fill ROC Tables items into facp
                                        objManagerAddressable.FillFACPROCCommonFields(ref objFacp.udtFACP);
                                        objManagerAddressable.FillFACPITROCCommonFields(ref objFacp.udtFACP);
                                    }
                                    catch (Exception)
                                    { }
                                    iReturn = objManagerAddressable.updateConfigurationData(intCustId, "Saved", ref objFacp.udtFACP);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception exe)
            {
                Honeywell.Zenvefen.PSTools.Globals.Shared.showErrorMessage(exe.Message, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion
        #endregion

        /// <summary>
        /// Empty body: handling the Paint event does nothing here.
        /// </summary>
        private void panCustomer_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {

        }

        /// <summary>
        /// Empty body: the Load event does nothing here.
        /// </summary>
        private void customerDetailsReslnSuprt1_Load(object sender, System.EventArgs e)
        {

        }
    }
}
