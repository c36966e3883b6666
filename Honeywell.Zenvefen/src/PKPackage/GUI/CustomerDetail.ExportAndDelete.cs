/*
 * Exports the selected customer's panel configuration and uploaded data to a file, and deletes the
 * selected customer, for both the PKPackage panel model and the PKPlus (addressable) model. Each
 * export reads the customer id from the selected row of gridCustomer and checks the database for a
 * saved configuration and upload data. It then fills a FACP object through ref calls on a Manager,
 * builds a default file name from the first-name box, the last saved date and the current time,
 * and maps the exporter's return code to a message. Deletion asks for confirmation, calls
 * DeleteCustomer, reloads the grid and reselects a neighbouring row. These routines share form
 * state: the gridCustomer selection, the udtMessages and arlMessages tables,
 * intCustomerIdForConfigure, objPanelRevision, progressBarMS5 and lblHelperToDisplayMessage.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Text;
using Honeywell.Zenvefen.PKPackage.IO;
using IOMediaManager = Honeywell.Zenvefen.PKPlus.IO.IOMediaManager;

namespace Honeywell.Zenvefen.PKPackage.GUI
{
	public partial class CustomerDetail : System.Windows.Forms.Form
	{
        /// <summary>
        /// Exports the selected customer for the PKPackage panel model. strConfigurationType names
        /// the stored configuration to look up. With iType 1 the method writes a .fsb file through
        /// IOManager.Export and also accepts customers who have only uploaded data. With iType 2 it
        /// writes an .xls file through ExportToExcel and needs the named configuration itself. A
        /// null strConfigurationType makes the call do nothing.
        /// </summary>
        private void exportConfiguration(string strConfigurationType, int iType)
        {
            // Shown by the default case when iType is 1 and neither a saved configuration nor any
            // upload data was found.
            string DoesntExistText = "Saved Configuration or Uploaded data doesn't exist for the Selected customer.";

            // check that a configuration type was specified.
            string FACTORY_DEFAULT = "Factory Default";
            if (strConfigurationType == null)
            {
                //do nothing.
            }
            else
            {
				bool blnConfigExists = true;
                this.Refresh();
                // Clears any status text left by an earlier action before this export starts.
                lblHelperToDisplayMessage.Text = "";
                // Only the row of the first selected cell is used, so with several cells selected
                // the customer comes from SelectedCells[0].
                int iIndex = gridCustomer.SelectedCells[0].RowIndex;
                int iCustomerId = 0;
                Panel.FACP objFACP = new Panel.FACP();
                Panel.Customer objCustomer = new Panel.Customer();
                Panel.Manager dbManager = new Panel.Manager();
                try
                {
                    // A null cell value makes ToString throw NullReferenceException, which the
                    // catch below turns into a prompt to pick a customer.
                    iCustomerId = Int32.Parse(gridCustomer.Rows[iIndex].Cells["ColCustomerId"].Value.ToString());
                }
                catch (NullReferenceException)//This generally occurs when records are not present in database
                {
                    // We have removed ther selection of customer in the Export from ViewConfigurationDetail dialog,
                    // so we need to explicity ask the user to select a customer.
                    MessageBox.Show(udtMessages[27].ToString(), "Export", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    // Selects the first row so that a customer is selected the next time export is
                    // tried.
                    gridCustomer.Rows[0].Selected = true;
                    return;
                }
                try
                {
					Panel.UploadDataFlags udtFlags = new Panel.UploadDataFlags(); 
					//Checks if atleast one upload was done for the customer
					objFACP.PanelRevisionText = udtMessages[565].ToString();
					Panel.PanelRevision myReviosion = new Panel.PanelRevision();
					// The revision is looked up by the text in entry 565 of udtMessages, and its
					// id is what CheckConfigurationExists matches against, so this lookup has to
					// come first.
					myReviosion = dbManager.getPanelRevision(objFACP.PanelRevisionText);
					objFACP.PanelRevisionId = myReviosion.lngPanelRevisionID;
					// iRet is 1 when the configuration named by strConfigurationType exists for
					// this customer and revision; -1 is handled below as invalid input and any
					// other value ends in the default case.
					int iRet = dbManager.CheckConfigurationExists(iCustomerId, objFACP.PanelRevisionId, strConfigurationType);

					if(iRet == 1) //configuration exists in database
					{
						blnConfigExists = true;
						// The flag on objFACP mirrors blnConfigExists, so the object handed to the
						// exporter carries whether a saved configuration was found.
						objFACP.objUploadFlags.bIsSavedConfig = true;
					}
					else
					{
						blnConfigExists = false;
						objFACP.objUploadFlags.bIsSavedConfig = false;
					}
                    // udtFlags receives one flag per upload category; these flags decide both
                    // whether a .fsb export may go ahead and which categories are copied into
                    // objFACP below.
                    int iRetVal = dbManager.CheckUploadDatStatus(iCustomerId, ref udtFlags); //checks in the upload_data table, if at least one type of upload data exists or not.

                    if ( iType == 1 )//Export button clicked
                    {
						// For a .fsb export, any one upload category or the saved configuration is
						// enough, and iRet is forced to 1 even when CheckConfigurationExists
						// returned 0 or -1. The -1 case is therefore reached only when iType is
						// not 1 or when no data of any kind exists.
						if( udtFlags.blnHistoryData ||	udtFlags.blnSystemStatusData || udtFlags.blnTimeData ||	udtFlags.blnVoltageData	|| udtFlags.blnWalkTestData || blnConfigExists)
						{
							iRet = 1;
						}
					}	


                    switch (iRet)
                    {
                        case -1://Invalid input parameter
                            MessageBox.Show(udtMessages[10].ToString(), udtMessages[11].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                            // The form is closed and the method ends here, before the customer
                            // lookup and save dialog.
                            boolErrorOccured = true;
                            this.Close();
                            return;
                        case 1://Success
						{
                            // Without a saved configuration the Cabinet factory-default
                            // configuration is loaded instead, so a .fsb export of upload-only
                            // data still carries a base configuration alongside the uploaded data.
                            if (blnConfigExists) //Uploaded data and configuration exists
								dbManager.getData(iCustomerId, Panel.FACPType.Customized, strConfigurationType, ref objFACP);
							else //switch to factory default for the export
								dbManager.getData(iCustomerId, Panel.FACPType.Cabinet, FACTORY_DEFAULT, ref objFACP);

						    // Upload categories are copied only for the .fsb export; the .xls
						    // export carries the configuration alone.
						    if( iType == 1)
							{
                                if (udtFlags.blnHistoryData)
                                {
									dbManager.GetHistoryDataFromDBForExport(iCustomerId, ref objFACP);
                                    // Each upload flag on objFACP is set to match what was loaded:
                                    // true after a load, false otherwise.
                                    objFACP.objUploadFlags.blnHistoryData = true;
                                }
                                else
                                {
                                    objFACP.objUploadFlags.blnHistoryData = false;
                                }
                                if (udtFlags.blnWalkTestData)
                                {
									dbManager.GetWalktestDataFromDBForExport(iCustomerId, ref objFACP);
                                    objFACP.objUploadFlags.blnWalkTestData = true;
                                }
                                else
                                {
                                    objFACP.objUploadFlags.blnWalkTestData = false;
                                }
                                // System status and voltage share one step: either flag loads both
                                // the panel status and the zone status records and sets both flags
                                // true. For example, a customer with only blnVoltageData set still
                                // gets blnSystemStatusData true on objFACP.
                                if (udtFlags.blnSystemStatusData || udtFlags.blnVoltageData)
                                {
                                    dbManager.GetPanelStatusFromDB(iCustomerId, 10, ref objFACP);
                                    dbManager.GetZoneStatusDataFromDB(iCustomerId, 11, ref objFACP);
                                    objFACP.objUploadFlags.blnSystemStatusData = true;
                                    objFACP.objUploadFlags.blnVoltageData = true;
                                }
                                else
                                {
                                    objFACP.objUploadFlags.blnSystemStatusData = false;
                                    objFACP.objUploadFlags.blnVoltageData = false;
                                }
                                if (udtFlags.blnTimeData)
                                {
                                    dbManager.GetTimeDateFromDB(iCustomerId, 9, ref objFACP);
                                    objFACP.objUploadFlags.blnTimeData = true;
                                }
                                else
                                {
                                    objFACP.objUploadFlags.blnTimeData = false;
                                }
                            }
							break;
						}
                        default://not applicable, failed 
						{
						   // The no-data message differs by type: the .fsb case reports that
						   // neither configuration nor upload data exists, while the .xls case
						   // names the missing configuration type.
						   if(iType == 1)
						   {
							   MessageBox.Show( DoesntExistText, "Export", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						   }
						   else
						   {
							   MessageBox.Show(strConfigurationType + " " + udtMessages[56].ToString(), "Export Configuration", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						   }
						  
                            // Returning here skips the customer lookup and the save dialog.
                            return;
                        }
                    }
                }
                catch (Exception)
                {
                }
                // Exceptions from the lookup block above are ignored, so execution reaches this
                // point with objFACP filled only as far as it got. getCustomer fills objCustomer
                // by ref for the exporter; its result code and any exception are ignored.
                try
                {

                    int iRetCust = objCustomer.getCustomer(ref objCustomer, iCustomerId);
                }
                catch (Exception)
                {
                }
                SaveFileDialog myStream = new SaveFileDialog();
                // The default file name is built as firstName_lastSaved_now, with spaces in the
                // first name and slashes and colons in both timestamps turned into underscores so
                // the pieces fit in a file name. For example, first name "A B", no saved date and
                // a time part 10:15:30 give "A_B__" followed by the date with 10_15_30.
                string strName = tbxFirstName.Text.Trim().Replace(" ", "_");
                // Convert.ToString formats with the current culture, so the separators depend on
                // the machine's date and time settings; only '/' and ':' are replaced.
                string strTime = Convert.ToString(System.DateTime.Now);
                string strTime1 = strTime.Replace("/", "_");
                string strTime2 = strTime1.Replace(":", "_");
                string strName1 = strName.Replace(" ", "_");

                // Called ahead of the reads of IOMediaManager.Filter and IOMediaManager.FilePath
                // further down.
                IOMediaManager.getTargetMediaDetailsForExport();

                String Ldate="";
                // intCustomerIdForConfigure is a form field, so after this export it holds the
                // exported customer's id for the rest of the form.
                intCustomerIdForConfigure = Int32.Parse(gridCustomer.Rows[iIndex].Cells["ColCustomerId"].Value.ToString());
                // getLastModifiedDate fills Ldate by ref for the "Saved" configuration; a null
                // result is replaced by an empty string so the Replace calls below cannot throw.
                int iLast=dbManager.getLastModifiedDate(intCustomerIdForConfigure,"Saved",ref Ldate);
                if (Ldate == null)
                    Ldate = "";

                string strTempLastModifiedTime = Convert.ToString(Ldate);
                string strLastModifiedTime1 = strTempLastModifiedTime.Replace("/", "_");
                string strLastModifiedTime2 = strLastModifiedTime1.Replace(":", "_");

                myStream.FileName = strName + "_" + strLastModifiedTime2 + "_" + strTime2;

                // IOMediaManager.Filter is kept only when iType is neither 1 nor 2; both known
                // types replace it with their own single extension.
                myStream.Filter = IOMediaManager.Filter;
                myStream.CheckPathExists = true;
                // AddExtension appends the filter's extension when the user types none, and
                // OverwritePrompt makes the dialog ask before replacing an existing file.
                myStream.AddExtension = true;
                myStream.RestoreDirectory = true;
                myStream.OverwritePrompt = true;
                if (iType == 1)
                {
                    myStream.Filter = ".fsb|*.fsb";
                }
                else if (iType == 2)
                {
                    myStream.Filter = ".xls|*.xls";
                }
                myStream.Title = udtMessages[57].ToString();

                System.IO.DirectoryInfo dirInfo = new System.IO.DirectoryInfo(IOMediaManager.FilePath);
                // A missing export folder is created first so that the dialog can open in it;
                // CreateDirectory also creates any missing parent folders.
                if (dirInfo.Exists)
                    myStream.InitialDirectory = IOMediaManager.FilePath;
                else
                {
                    System.IO.Directory.CreateDirectory(IOMediaManager.FilePath);
                    myStream.InitialDirectory = IOMediaManager.FilePath;
                }
                try
                {
                    if (myStream.ShowDialog() == DialogResult.OK)
                    {
                        if (myStream.FileName.Length > 0)
                        {
                            this.Refresh();
                            if (iType == 1)
                            {
                                // IOManager.Export is static and returns a code: 0 shows success
                                // with the full path, -100 shows its message with the first name
                                // appended, and -1 shows a failure; any other code shows nothing.
                                int iValidateFilePath = IOManager.Export(objFACP, objCustomer, myStream.FileName);
                                System.IO.FileInfo _FileInfo = new System.IO.FileInfo(myStream.FileName);
                                string sDir = _FileInfo.DirectoryName;
                                if (iValidateFilePath == 0)
                                {
                                    MessageBox.Show(udtMessages[58].ToString() + "\n" + _FileInfo.FullName, "Export Configuration", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    this.Refresh();
                                }
                                else if (iValidateFilePath == -100)
                                {
                                    MessageBox.Show(udtMessages[59].ToString() + strName, "Export Configuration", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    this.Refresh();
                                }
                                else if (iValidateFilePath == -1)
                                {
                                    MessageBox.Show(udtMessages[60].ToString(), "Export Configuration", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                }
                            }
                            else if (iType == 2)
                            {
                                IOManager iom = new IOManager();
                                // The Excel path uses an IOManager instance. A result of -10
                                // returns quietly after hiding the progress bar and clearing the
                                // status label. The codes 0, -100 and -1 map to messages as in the
                                // .fsb branch, with -1 reporting that Excel is not installed.
                                int iValidateFilePath = iom.ExportToExcel(myStream.FileName, objFACP, objCustomer);
                                if (iValidateFilePath == -10)
                                {
                                    progressBarMS5.Visible = false;
                                    lblHelperToDisplayMessage.Text = "";
                                    this.Refresh();
                                    return;
                                }
                                System.IO.FileInfo _FileInfo = new System.IO.FileInfo(myStream.FileName);
                                string sDir = _FileInfo.DirectoryName;
                                if (iValidateFilePath == 0)
                                {
                                    MessageBox.Show(udtMessages[58].ToString() + "\n" + _FileInfo.FullName, "Export Configuration", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    this.Refresh();
                                }
                                else if (iValidateFilePath == -100)
                                {
                                    MessageBox.Show(udtMessages[59].ToString() + strName, "Export Configuration", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    this.Refresh();
                                }
                                else if (iValidateFilePath == -1)
                                {
                                    MessageBox.Show("Export failed as excel is not installed or some files have been missing.", "Export Configuration", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    this.Refresh();
                                }
                            }
                        }
                    }
                }
                catch (Exception)
                {
                    // Any exception from the dialog or either exporter ends in the same message
                    // used for code -1 of the .fsb export.
                    MessageBox.Show(udtMessages[60].ToString(), "Export Configuration", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
        }
		/// <summary>
		///	This function exports the configuration of the selected customer from the database.
		///	iExportType =1 is for database to excel file
		///	iExportType =2 is for database to binary file
		/// </summary>
		public void exportConfigurationAddressable(int iExportType, bool ExportForCLSS_CSR = false)
		{
			// Works like exportConfiguration but for the PKPlus panel model. The panel object is
			// created from objPanelRevision and the upload categories come from
			// setUploadFileFlags. With ExportForCLSS_CSR true the dialog is skipped and the file
			// goes straight into the export folder.
			this.Refresh();
			bool blnConfigExists = true;
			int iIndex = gridCustomer.SelectedCells[0].RowIndex;
			int iCustomerId = 0;

            // objUpload receives the per-category upload flags from setUploadFileFlags and decides
            // which categories are read.
            Honeywell.Zenvefen.PKPlus.Panel.UploadDataEnable objUpload = new Honeywell.Zenvefen.PKPlus.Panel.UploadDataEnable();
            
            Honeywell.Zenvefen.PKPlus.Panel.FACP objFACP = new Honeywell.Zenvefen.PKPlus.Panel.FACP();
			Honeywell.Zenvefen.PKPlus.Panel.Customer objCustomer = new Honeywell.Zenvefen.PKPlus.Panel.Customer();
			Honeywell.Zenvefen.PKPlus.Panel.Manager dbManager = new Honeywell.Zenvefen.PKPlus.Panel.Manager();

			try
			{
				// As in exportConfiguration, a null customer id cell surfaces as
				// NullReferenceException and is answered with a message and a return.
				iCustomerId = Int32.Parse(gridCustomer.Rows[iIndex].Cells["ColCustomerId"].Value.ToString());
			}
			catch (NullReferenceException)//This generally occurs when records are not present in database
			{
				MessageBox.Show(strErrorExistingCustomer,
					"Export", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				gridCustomer.Rows[0].Selected = true;
				return;
			}

			//Populating Customer Information
			if (iExportType == 2)
			{
				// Customer details are loaded only for the binary export, since only
				// exportToBinaryFile receives objCustomer; a non-zero code shows a failure message
				// and resets the progress bar and status label.
				int iCusInfo = objCustomer.getCustomer(ref objCustomer, iCustomerId);
				if (iCusInfo != 0)
				{
					MessageBox.Show("Export of configuration data failed for customer.", "Export", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					progressBarMS5.Visible = false;
					lblHelperToDisplayMessage.Text = "";
					this.Refresh();
				}
			}
			//Determining if exists and which exists:
			objFACP = Honeywell.Zenvefen.PKPlus.Panel.FacpObject.CreatePanelObject(objPanelRevision.intPanelType, Convert.ToInt32(objPanelRevision.strFirmwareVersionID));

			//Checks if atleast one upload was done for the customer
            dbManager.setUploadFileFlags(ref objUpload, iCustomerId);

			// ConfigurationExists matches on the revision id of objPanelRevision, the same form
			// field that chose the panel object type just above.
			blnConfigExists = dbManager.ConfigurationExists(iCustomerId, objPanelRevision.lngPanelRevisionID);
			// Stored on the panel object so the exported data records whether it holds a saved
			// configuration.
			objFACP.uploadDataFlags.blnSavedConfig = blnConfigExists;

			if (iExportType == 2)
			{
				// The binary export needs a saved configuration or at least one of the five upload
				// categories checked here.
				if (!blnConfigExists && !objUpload.blnDetectorSensitivity && !objUpload.blnHistoryData && !objUpload.blnPointStatusData && !objUpload.blnSystemStatusData && !objUpload.blnWalkTestData)
				{
					MessageBox.Show("Saved Configuration or Uploaded data doesn't exist for the Selected customer.", "Export", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					return;
				}
			}
			else if (iExportType == 1)
			{
				// The Excel export carries no upload data, so it stops when there is no saved
				// configuration. The factory-default branch below is therefore reached only by the
				// binary export or by an export type other than 1 or 2.
				if (!blnConfigExists)
				{
					MessageBox.Show("Saved Configuration doesn't exist for the Selected customer.", "Export", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					return;
				}
			}

			//Populates objFACP
			objFACP.intRevisionID = objPanelRevision.lngPanelRevisionID;
			if (blnConfigExists)
			{
				// The saved configuration is always read under the name "Saved" here, whereas
				// exportConfiguration takes the name from its caller.
				dbManager.getConfigurationDataFromDB(iCustomerId, Honeywell.Zenvefen.PKPlus.Panel.FACPType.Customized,
					"Saved", ref objFACP);
			}
			else
			{
				dbManager.getConfigurationDataFromDB(iCustomerId, Honeywell.Zenvefen.PKPlus.Panel.FACPType.Cabinet,
					"Factory Default", ref objFACP);
			}
			
			//Reads Upload Data Flags and Corresponding Data
			if (iExportType == 2)
			{
				try
				{
					//Upload Flags
					dbManager.setUploadFileFlags(ref objUpload, iCustomerId);

					//History Data
					if (objUpload.blnHistoryData)
					{
						// Each category is read with its own code passed to getUploadInfo, which
						// fills objFACP by ref. If any read throws, the empty catch below ends the
						// block, and the remaining categories are neither read nor flagged.
						dbManager.getUploadInfo(iCustomerId, 1, ref objFACP);
						objFACP.uploadDataFlags.blnHistoryData = true;
					}
					else
						objFACP.uploadDataFlags.blnHistoryData = false;
					//WalkTest Data
					if (objUpload.blnWalkTestData)
					{
						dbManager.getUploadInfo(iCustomerId, 2, ref objFACP);
						objFACP.uploadDataFlags.blnWalkTestData = true;
					}
					else
						objFACP.uploadDataFlags.blnWalkTestData = false;
					//System Status Data
					if (objUpload.blnSystemStatusData)
					{
						dbManager.getUploadInfo(iCustomerId, 3, ref objFACP);
						objFACP.uploadDataFlags.blnSystemStatusData = true;
					}
					else
						objFACP.uploadDataFlags.blnSystemStatusData = false;

					//Point Status Data
					if (objUpload.blnPointStatusData)
					{
						dbManager.getUploadInfo(iCustomerId, 4, ref objFACP);
						objFACP.uploadDataFlags.blnPointStatusData = true;
					}
					else
						objFACP.uploadDataFlags.blnPointStatusData = false;

					//Sensitivity Data
					if (objUpload.blnDetectorSensitivity)
					{
						dbManager.getUploadInfo(iCustomerId, 5, ref objFACP);
						objFACP.uploadDataFlags.blnDetectorSensitivity = true;
					}
					else
						objFACP.uploadDataFlags.blnDetectorSensitivity = false;
				}
				catch (Exception) { }
			}

			//Populating Customer Name
			string strCustomerName = gridCustomer.Rows[iIndex].Cells["ColFirstNameGridCustomer"].Value.ToString();
			// The customer name is the first and last name from the grid joined by one space.
			strCustomerName = strCustomerName + " " + gridCustomer.Rows[iIndex].Cells["ColLastNameGridCustomer"].Value.ToString();
			objFACP.strCustomerName = strCustomerName;

			//Populating Customer Phone Number
			objFACP.strCustomerPhoneNumber = gridCustomer.Rows[iIndex].Cells["ColPhoneNumberGridCustomer"].Value.ToString();

			//Populating Customer Address
			string strAddress = "";
			// Address parts are added only when present: street 1 as it is, street 2, city and
			// state each after ", ", and the zip after "- ". For example, street 1 "S1", city "C"
			// and zip "Z" give "S1, C- Z"; with street 1 empty the result starts with ", ".
			if ((gridCustomer.Rows[iIndex].Cells["ColStreet1GridCustomer"].Value != null) && (gridCustomer.Rows[iIndex].Cells["ColStreet1GridCustomer"].Value.ToString().Length > 0))
			{
				strAddress = strAddress + gridCustomer.Rows[iIndex].Cells["ColStreet1GridCustomer"].Value.ToString();
			}
			if ((gridCustomer.Rows[iIndex].Cells["ColStreet2GridCustomer"].Value != null) && (gridCustomer.Rows[iIndex].Cells["ColStreet2GridCustomer"].Value.ToString().Length > 0))
			{
				strAddress = strAddress + ", " + gridCustomer.Rows[iIndex].Cells["ColStreet2GridCustomer"].Value.ToString();
			}
			if ((gridCustomer.Rows[iIndex].Cells["ColCityGridCustomer"].Value != null) && (gridCustomer.Rows[iIndex].Cells["ColCityGridCustomer"].Value.ToString().Length > 0))
			{
				strAddress = strAddress + ", " + gridCustomer.Rows[iIndex].Cells["ColCityGridCustomer"].Value.ToString();
			}
			if ((gridCustomer.Rows[iIndex].Cells["ColStrateGridCustomer"].Value != null) && (gridCustomer.Rows[iIndex].Cells["ColStrateGridCustomer"].Value.ToString().Length > 0))
			{
				strAddress = strAddress + ", " + gridCustomer.Rows[iIndex].Cells["ColStrateGridCustomer"].Value.ToString();
			}
			if ((gridCustomer.Rows[iIndex].Cells["ColZipCodeGridCustomer"].Value != null) && (gridCustomer.Rows[iIndex].Cells["ColZipCodeGridCustomer"].Value.ToString().Length > 0))
			{
				strAddress = strAddress + "- " + gridCustomer.Rows[iIndex].Cells["ColZipCodeGridCustomer"].Value.ToString();
			}
			objFACP.strAddress = strAddress;

			// Check for new supervisory setting
			for (int i = 0; i < objFACP.systemConfigData.communicatorSettings.centralStation.ethernet_supervisory_setting.udtDefault.Length; i++)
			{
				// Finds the udtDefault entry whose strVal equals the stored Ethernet supervisory
				// value and copies that first match's strDesc into strFeatureValueDesc; with no
				// match the description stays as loaded.
				if ( objFACP.systemConfigData.communicatorSettings.centralStation.ethernet_supervisory_setting.udtDefault[i].strVal
					== objFACP.systemConfigData.communicatorSettings.centralStation.ethernet_supervisory_setting.strFeatureValue)
				{
					objFACP.systemConfigData.communicatorSettings.centralStation.ethernet_supervisory_setting.strFeatureValueDesc = objFACP.systemConfigData.communicatorSettings.centralStation.ethernet_supervisory_setting.udtDefault[i].strDesc;
					break;
				}
			}

			// An ip_fault value that is empty, "0" or "False" is replaced by "1", and the
			// description is checked the same way on its own. The non-short-circuit | evaluates
			// all three tests; string == returns false for null rather than throwing.
			if (string.IsNullOrEmpty(objFACP.systemConfigData.communicatorSettings.centralStation.ip_fault.strFeatureValue) | objFACP.systemConfigData.communicatorSettings.centralStation.ip_fault.strFeatureValue == "0" | objFACP.systemConfigData.communicatorSettings.centralStation.ip_fault.strFeatureValue == "False")
			{
				objFACP.systemConfigData.communicatorSettings.centralStation.ip_fault.strFeatureValue = "1";
			}
			if (string.IsNullOrEmpty(objFACP.systemConfigData.communicatorSettings.centralStation.ip_fault.strFeatureValueDesc) | objFACP.systemConfigData.communicatorSettings.centralStation.ip_fault.strFeatureValueDesc == "0" | objFACP.systemConfigData.communicatorSettings.centralStation.ip_fault.strFeatureValueDesc == "False")
			{
				objFACP.systemConfigData.communicatorSettings.centralStation.ip_fault.strFeatureValueDesc = "1";
			}

			// cellular_fault follows the same rule: an empty, "0" or "False" value or description
			// becomes "1".
			if (string.IsNullOrEmpty(objFACP.systemConfigData.communicatorSettings.centralStation.cellular_fault.strFeatureValue) | objFACP.systemConfigData.communicatorSettings.centralStation.cellular_fault.strFeatureValue == "0" | objFACP.systemConfigData.communicatorSettings.centralStation.cellular_fault.strFeatureValue == "False")
			{
				objFACP.systemConfigData.communicatorSettings.centralStation.cellular_fault.strFeatureValue = "1";
			}
			if (string.IsNullOrEmpty(objFACP.systemConfigData.communicatorSettings.centralStation.cellular_fault.strFeatureValueDesc) | objFACP.systemConfigData.communicatorSettings.centralStation.cellular_fault.strFeatureValueDesc == "0" | objFACP.systemConfigData.communicatorSettings.centralStation.cellular_fault.strFeatureValueDesc == "False")
			{
				objFACP.systemConfigData.communicatorSettings.centralStation.cellular_fault.strFeatureValueDesc = "1";
			}

			//Populating PKPlus Version
			objFACP.FSToolsVersion = new Honeywell.Zenvefen.PKPlus.GUI.AboutBoxForPkPlus().lblVerInfo.Text.ToString();
			
			SaveFileDialog myStream = new SaveFileDialog();
			// The filter sets the extension: .fsb for the binary export (type 2) and .xls for
			// Excel (type 1); other types get no filter.
			if (iExportType == 2)
			{
				myStream.Filter = ".fsb|*.fsb";
			}
			else if (iExportType == 1)
			{
				myStream.Filter = ".xls|*.xls";
			}

			string strName = tbxFirstName.Text.Trim().Replace(" ", "_");
			DateTime strTempTime = System.DateTime.Now;
			string strTime = Convert.ToString(strTempTime);
			string strTime1 = strTime.Replace("/", "_");
			string strTime2 = strTime1.Replace(":", "_");
			// strName1 equals strName, since spaces were already replaced, and it is the one used
			// in the file name below.
			string strName1 = strName.Replace(" ", "_");

            IOMediaManager.getTargetMediaDetailsForExport();
            string strTempPanelType = gridCustomer.Rows[iIndex].Cells["colPanelTypes"].Value.ToString();
			GetPanelName(iIndex, ref strTempPanelType);

            String Ldate = "";
            // Sets the form field to this customer's id, as exportConfiguration does.
            intCustomerIdForConfigure = Int32.Parse(gridCustomer.Rows[iIndex].Cells["ColCustomerId"].Value.ToString());
            int iLast = dbManager.getLastModifiedDate(intCustomerIdForConfigure, "Saved", ref Ldate);
            if (Ldate == null)
                Ldate = "";
            string strTempLastModifiedTime=Convert.ToString(Ldate);
            string strLastModifiedTime1 = strTempLastModifiedTime.Replace("/", "_");
            string strLastModifiedTime2 = strLastModifiedTime1.Replace(":", "_");

             // Same pattern as exportConfiguration: firstName_lastSaved_now, with '/' and ':'
             // turned into underscores and Ldate empty when no saved date exists.
             myStream.FileName = strName1 + "_" + strLastModifiedTime2 + "_" + strTime2;
	       
	
            myStream.CheckPathExists = true;
            myStream.AddExtension = true;
            myStream.RestoreDirectory = true;
            myStream.OverwritePrompt = true;

            myStream.Title = "Export Selected Configuration As";
			System.IO.DirectoryInfo dirInfo = new System.IO.DirectoryInfo("C:\\FS-Tools\\ExportedFile");
			// The fixed folder C:\FS-Tools\ExportedFile is tested, used and created.
			if (dirInfo.Exists)
				myStream.InitialDirectory = "C:\\FS-Tools\\ExportedFile";
			else
			{
				System.IO.Directory.CreateDirectory("C:\\FS-Tools\\ExportedFile");
				myStream.InitialDirectory = "C:\\FS-Tools\\ExportedFile";
			}

            try
            
            {
                // The prefilled name always contains two underscores and the time, so this test
                // passes.
                if (myStream.FileName.Length > 0)
                {
					DialogResult dResult = DialogResult.None;
					// With ExportForCLSS_CSR the dialog is not shown. The path becomes the export
					// folder plus the generated name with ".fsb" appended, whatever iExportType
					// is; for example, name N becomes the folder path, a backslash and N.fsb.
					if (!ExportForCLSS_CSR)
					{
						dResult = myStream.ShowDialog();
					}
					else
						myStream.FileName = myStream.InitialDirectory + "\\" + myStream.FileName + ".fsb";	

					// Export goes ahead when the flag is set or the user pressed OK; Cancel leaves
					// the method without exporting.
					if ((!ExportForCLSS_CSR && dResult == System.Windows.Forms.DialogResult.OK) | ExportForCLSS_CSR)
                    {
                        this.Refresh();
                        lblHelperToDisplayMessage.Text = "Please wait while exporting configuration for current customer.";
						System.IO.FileInfo _FileInfo = new System.IO.FileInfo(myStream.FileName);
						if (iExportType == 1)
						{
							// The progress bar runs from 0 to 8 in steps of 2: two steps before
							// dbManager.export bring it to 4, and two after bring it to 8.
							progressBarMS5.Minimum = 0;
							progressBarMS5.Maximum = 8;
							progressBarMS5.Step = 2;
							progressBarMS5.Visible = true;
							progressBarMS5.Value = 0;

							this.Refresh();
							progressBarMS5.Value = progressBarMS5.Value + 2;
							progressBarMS5.Value = progressBarMS5.Value + 2;

							// export returns 1 on success, and -10 returns quietly. For -9 and -11
							// the Excel message appears, and since both are below zero the general
							// failure message follows as well.
							int iExportFlags = dbManager.export(iCustomerId, objPanelRevision.intPanelType, myStream.FileName, ref objFACP);
							
							if (iExportFlags == -10)
							{
								progressBarMS5.Visible = false;
								lblHelperToDisplayMessage.Text = "";
							    this.Refresh();
								return;
							}
							progressBarMS5.Value = progressBarMS5.Value + 2;
							string sDir = _FileInfo.DirectoryName;

							progressBarMS5.Value = progressBarMS5.Value + 2;

							if (iExportFlags == 1)
							{
								MessageBox.Show("Selected details exported successfully in location \n" + _FileInfo.FullName + ".", "Export", MessageBoxButtons.OK, MessageBoxIcon.Information);
								progressBarMS5.Visible = false;
                                lblHelperToDisplayMessage.Text = "";
								this.Refresh();
							}
							else
							{
								if (iExportFlags == -9 || iExportFlags == -11)
								{
									MessageBox.Show("Export failed as excel is not installed or some files have been missing.", "Export", MessageBoxButtons.OK, MessageBoxIcon.Information);
									progressBarMS5.Visible = false;
									lblHelperToDisplayMessage.Text = "";
									this.Refresh();
								}
								if (iExportFlags < 0)
								{
									MessageBox.Show("Export of configuration data failed for customer " + strName + ".", "Export", MessageBoxButtons.OK, MessageBoxIcon.Information);
									progressBarMS5.Visible = false;
									lblHelperToDisplayMessage.Text = "";
									this.Refresh();
								}
							}
							// The progress bar and status label are reset on every path that
							// reaches this point, whatever the code.
							progressBarMS5.Visible = false;
							lblHelperToDisplayMessage.Text = "";
						}
						else
						{
							// exportToBinaryFile returns 0 on success, -100 when the file already
							// exists and -1 on failure; in CSR mode a success shows no message,
							// and other codes show nothing.
							int iExportFlags = dbManager.exportToBinaryFile(objFACP, objCustomer, myStream.FileName);
							if (iExportFlags == -100)
							{
								MessageBox.Show("File already exists, please select some other file name.", "Export", MessageBoxButtons.OK, MessageBoxIcon.Information);
								progressBarMS5.Visible = false;
								lblHelperToDisplayMessage.Text = "";
								this.Refresh();
							}
							else if (iExportFlags == -1)
							{
								MessageBox.Show("Export of configuration data failed for customer " + strName + ".", "Export", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
								progressBarMS5.Visible = false;
								lblHelperToDisplayMessage.Text = "";
								this.Refresh();



							}
							else if (iExportFlags == 0 && ! ExportForCLSS_CSR)
							{
								MessageBox.Show("Selected details exported successfully in location \n" + _FileInfo.FullName + ".", "Export", MessageBoxButtons.OK, MessageBoxIcon.Information);
								progressBarMS5.Visible = false;
								lblHelperToDisplayMessage.Text = "";
								this.Refresh();
							}
							lblHelperToDisplayMessage.Text = "";
						}
						// The written path is published through Shared.ExportFilePath after either
						// export type, whatever code the exporter returned; only the -10 early
						// return skips it.
						Honeywell.Zenvefen.PSTools.Globals.Shared.ExportFilePath = _FileInfo.FullName;
                    }
                }
            }
            catch (Exception )
            {
                // Any exception during the dialog or the export ends here with a message and the
                // progress bar hidden.
                MessageBox.Show("File format was improper or corrupt. Please select a valid import file.", "Export", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				progressBarMS5.Visible = false;
                lblHelperToDisplayMessage.Text = "";
            }
            finally
            {
				// The finally block runs on every exit from the try, including the -10 return, and
				// clears the local references to the manager, panel object and customer.
				if (dbManager != null)
					dbManager = null;
				if (objFACP != null)
					objFACP = null;
				if (objCustomer != null)
					objCustomer = null;
            }
        }
		private void helpAboutToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Clears the status label and shows the PKPlus about box modally.
			lblHelperToDisplayMessage.Text = "";
			Honeywell.Zenvefen.PKPlus.GUI.AboutBoxForPkPlus AboutPkPlus = new Honeywell.Zenvefen.PKPlus.GUI.AboutBoxForPkPlus();
			AboutPkPlus.ShowDialog();
		}

        // Called when user wants to delete the selected customer
        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
				// Chooses the delete routine by the form's bIsAddressable field. Any exception
				// from either routine is caught and ignored here, including one from the grid
				// reads in DeleteConventionalCustomer, which have no catch of their own.
				if (!bIsAddressable)
					DeleteConventionalCustomer();
				else if (bIsAddressable)
					DeleteAddressableCustomer();
            }
            catch (Exception )
            {
            }
        }

		/// <summary>
		/// Deletes the selected PKPlus customer after confirmation, removes its upload files,
		/// reloads the grid and reselects a nearby row, then refreshes the customer count label.
		/// </summary>
		private void DeleteAddressableCustomer()
		{
			int iCustomerId = 0;
			int iIndex = 0;
			Honeywell.Zenvefen.PKPlus.Panel.Customer objcustomer = new Honeywell.Zenvefen.PKPlus.Panel.Customer();

			Honeywell.Zenvefen.PKPlus.Panel.Manager dbManager = new Honeywell.Zenvefen.PKPlus.Panel.Manager();
			bool blnConfig = false;

			try
			{
				iIndex = gridCustomer.SelectedCells[0].RowIndex;
				// A null customer id cell raises NullReferenceException, answered by a message and
				// by selecting the first row and its second cell.
				iCustomerId = Int32.Parse(gridCustomer.Rows[iIndex].Cells["ColCustomerId"].Value.ToString());

				ArrayList AllDeletedCustomerIds = new ArrayList();
			}
			catch (System.NullReferenceException)//when there is no selection
			{
				MessageBox.Show(arlMessages[9].ToString(), arlMessages[10].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				gridCustomer.Rows[0].Selected = true;
				gridCustomer.Rows[0].Cells[1].Selected = true;
				return;
			}
			// Whether a configuration exists only changes the confirmation text; arlMessages[11]
			// is used when one does.
			blnConfig = objManagerAddressable.ConfigurationExists(iCustomerId);

			string strMessageToDisplay = "";
			if (blnConfig)
				strMessageToDisplay = arlMessages[11].ToString();
			else
				strMessageToDisplay = "Do you want to delete Customer record from database?";

			if (MessageBox.Show(strMessageToDisplay, arlMessages[10].ToString(), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
			{
				this.Refresh();
				// Only code 0 changes any state here; codes 1 to 4 just show a message, and any
				// other code does nothing.
				switch (objcustomer.DeleteCustomer(iCustomerId))
				{
					case 0://Successfully deleted
						iCustomerCount--;
						// On success the in-memory count is lowered and the customer's upload
						// files are removed through objManagerAddressable before the grid is
						// reloaded.
						objManagerAddressable.DeleteUploadFiles(iCustomerId);
						
						try
						{//Load grid again
							loadCustomerGridFromDatabase();

							//Select previous row
							if (iIndex > 0)
							{
								// The row above the deleted one becomes current and is scrolled to
								// the top, and deleting the first row selects the new first row.
								// For example, deleting row 3 selects row 2. If the reloaded grid
								// has no rows, the indexing throws and the empty catch skips the
								// reselection.
								gridCustomer.CurrentCell = gridCustomer.Rows[iIndex - 1].Cells[1];
								gridCustomer.FirstDisplayedScrollingRowIndex = iIndex - 1;
							}
							else
							{
								gridCustomer.CurrentCell = gridCustomer.Rows[iIndex].Cells[1];
								gridCustomer.FirstDisplayedScrollingRowIndex = iIndex;
							}
							// gridCustomerCellClickHelper runs for the newly current row.
							gridCustomerCellClickHelper();
						}
						catch (Exception )
						{
						}
						break;

					case 1://Record in use hence can not delete
						MessageBox.Show(arlMessages[56].ToString(),//strMsgRecordInUse,
							arlMessages[12].ToString(),//strHeaderDelCusRecord, 
							MessageBoxButtons.OKCancel, MessageBoxIcon.Information);

						this.Refresh();
						gridCustomerCellClickHelper();
						break;

					case 2://No customers
						MessageBox.Show(arlMessages[13].ToString(),//strMsgNoCustomers,
							arlMessages[14].ToString(),//strHeaderDelCusRecord,
							MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
						break;

					case 3://Invalid argument sent
						MessageBox.Show(arlMessages[15].ToString(),//strMsgInvalidArgument,
							arlMessages[16].ToString(),//strHeader,
							MessageBoxButtons.OK, MessageBoxIcon.Error);
						break;

					case 4://exception 
						MessageBox.Show(arlMessages[17].ToString(),//strMsgDelCusFailed,
							arlMessages[18].ToString(),//strHeaderDelCusRecord,
							MessageBoxButtons.OK, MessageBoxIcon.Error);
						break;
				}
			}
			try
			{
				// The count label is recomputed from udtCustomerList1 and udtCustomerList2 after
				// every confirmation, including when the user answered No; any exception is
				// ignored.
				int iCount = udtCustomerList1.Count + udtCustomerList2.Count;
				txtNoCustomers.Text = "Total number of customers " + iCount.ToString();
			}
			catch(Exception)
			{}
		}

		/// <summary>
		/// Asks for confirmation, deletes the selected conventional customer, then reloads the grid
		/// and selects the row above.
		/// </summary>
		private void DeleteConventionalCustomer()
		{
			// These grid reads have no catch, so a missing selection or a null id throws out to
			// btnDelete_Click, which ignores it.
			int iIndex = gridCustomer.SelectedCells[0].RowIndex;
			int iCustomerId = Int32.Parse(gridCustomer.Rows[iIndex].Cells["ColCustomerId"].Value.ToString());
			Honeywell.Zenvefen.PKPackage.Panel.Customer objcustomer = new Honeywell.Zenvefen.PKPackage.Panel.Customer();
			Honeywell.Zenvefen.PKPackage.Panel.Manager dbManager = new Honeywell.Zenvefen.PKPackage.Panel.Manager();

			string strMessageToDisplay = "Do you want to delete Customer record from database?";
			// A result of 1 from CheckConfigurationExistsForCustomer switches to the
			// arlMessages[11] confirmation text.
			if (dbManager.CheckConfigurationExistsForCustomer(iCustomerId) == 1)
				strMessageToDisplay = arlMessages[11].ToString();
			if (MessageBox.Show(strMessageToDisplay, arlMessages[10].ToString(), MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
				return;
			// Any non-zero code from DeleteCustomer shows the same failure message and leaves the
			// grid and count untouched.
			if (objcustomer.DeleteCustomer(iCustomerId) != 0)
			{
				MessageBox.Show(arlMessages[17].ToString(), arlMessages[18].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			iCustomerCount--;
			loadCustomerGridFromDatabase();
			// Math.Max keeps the index at 0 when the first row was deleted. For example, deleting
			// row 0 selects row 0 of the reloaded grid, and deleting row 5 selects row 4.
			gridCustomer.CurrentCell = gridCustomer.Rows[Math.Max(iIndex - 1, 0)].Cells[1];
			gridCustomerCellClickHelper();
		}
	}
}
