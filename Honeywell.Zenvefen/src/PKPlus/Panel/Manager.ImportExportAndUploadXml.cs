/*
 * Prepares a panel configuration after upload, saves the connection port, exports and imports
 * project files and reports, and builds customer XML and event-code maps. FillFACPForUpload runs a
 * fixed chain of steps. They fill in descriptions and look up event codes and device types, then
 * handleUploadedUserdefinedDeviceTypes gives user-defined detector and module types their
 * descriptions from the udtCustomData list, using isUserDefinedType to pick which types take an
 * entry. The export and import methods hand work to the Export class and pass its result code
 * back. getCustInfoEvtCodeDeviceTypeMap fills the two static lists on Manager,
 * arrEventCodeDevMapPriCS and arrEventCodeDevMapSecCS, which it clears on every call so they hold
 * only the latest panel's mapping. Most methods report failure as a negative integer code instead
 * of throwing.
 */
using System;
using System.Collections;
using System.Text;
using System.IO;
using System.Xml.Serialization;
using System.Reflection;

using Honeywell.Zenvefen.PKPackage.Data.DataAccess;
using Honeywell.Zenvefen.PKPlus.IO;
using Honeywell.Zenvefen.PKPlus.Panel;
using Honeywell.Zenvefen.PKPackage.IO; 

namespace Honeywell.Zenvefen.PKPlus.Panel
{
    /// <summary>
    ///  This class contains data access methods that will be used by presentation layer.
    /// </summary>
    public partial class Manager
    {
        #region User Defined Devices
        /// <summary>
        /// Reads udtCustomData in a fixed layout: slot 0 holds the number of detector description
        /// entries, slot 1 a flag, and the description text starts at slot 2. Detector entries come
        /// first, then module entries. Descriptions are matched to user-defined types by order of
        /// appearance in the detector and module arrays. Returns 0 when the passes finish, or -1 if
        /// anything outside the module pass throws.
        /// </summary>
        public int handleUploadedUserdefinedDeviceTypes(ref FACP objFacp)
        {
            // Caps how many entries the detector pass may take, and also fixes where the module
            // entries begin (this count plus 2).
            int iUserDefinedDevicesInFile = 0;
            int iIncludeDeviceDescription = 0;
            int iCount = 0;
            try
            {
                #region For Uploading From PB - Device Description
                // if the project contains the Include Device Description bit 
                #region IncludeDeviceDescription Bit
                if (objFacp.deviceConfigData.udtCustomData.Count > 0)
                {
                    // Convert.ToInt32 accepts a boxed number or a numeric string. A non-numeric
                    // entry throws FormatException, which the outer catch turns into -1. An empty
                    // list leaves the count at 0, so no detector gets a description.
                    iUserDefinedDevicesInFile = Convert.ToInt32(objFacp.deviceConfigData.udtCustomData[0]);
                }

                if (objFacp.deviceConfigData.udtCustomData.Count > 1)
                {
                    iIncludeDeviceDescription = Convert.ToInt32(objFacp.deviceConfigData.udtCustomData[1]);
                }
                #endregion IncludeDeviceDescription Bit

                // look for user defined devices with the device type in this array
                iCount = 2; // jump to the item that contains the description (past the 2 items in the Arraylist)

                // Reloads the revision's device types onto objFacp before matching. Its return
                // code is not checked here, so a failed lookup does not stop the passes below.
                getDeviceTypesFromDB(objFacp.intRevisionID, ref objFacp);

                #region For Detector
                // Null slots in the detector type array are skipped and do not use up a
                // description entry.
                for (int iDetectorCnt = 0; iDetectorCnt < objFacp.deviceConfigData.udtDetectorTypes.Length; iDetectorCnt++)
                {
                    if (objFacp.deviceConfigData.udtDetectorTypes[iDetectorCnt] != null)
                    {
                        // Only a type whose strVal matches an entry in udtUserdefinedTypes takes a
                        // description entry. Built-in types leave iCount unchanged, so entries are
                        // handed out strictly in array order to the user-defined types alone.
                        if (isUserDefinedType(objFacp.deviceConfigData.udtDetectorTypes[iDetectorCnt].strVal, objFacp))
                        {
                            // iCount - 2 is the number of entries already used. For example, with
                            // a count of 2, the first two user-defined detectors read slots 2 and
                            // 3, and any later one keeps its existing description.
                            if (iCount - 2 < iUserDefinedDevicesInFile)
                            {
                                // look in the item in the next index of the arrayList for the text associated with it
                                if (objFacp.deviceConfigData.udtCustomData[iCount].ToString().StartsWith("USER-DEF"))
                                {
                                    objFacp.deviceConfigData.udtDetectorTypes[iDetectorCnt].strDesc =
                                                            objFacp.deviceConfigData.udtDetectorTypes[iDetectorCnt].strDesc;
                                }
                                else
                                {
                                    objFacp.deviceConfigData.udtDetectorTypes[iDetectorCnt].strDesc =
                                                            objFacp.deviceConfigData.udtCustomData[iCount].ToString();
                                }
                                // The index moves only after a user-defined detector has taken an
                                // entry, whichever branch ran, so a "USER-DEF" entry still uses up
                                // its slot.
                                iCount++;
                            }
                        }
                    }
                }
                #endregion For Detector

                // Module entries begin right after the whole detector block, whatever number of
                // detector entries was actually used. For example, a count of 3 starts modules at
                // slot 5 even if only one user-defined detector was found.
                iCount = iUserDefinedDevicesInFile + 2;

                #region For Module
                // Any exception in the module pass is swallowed here. The method then still
                // returns 0, with module descriptions set up to the point of failure.
                try
                {
                    for (int iUDModuleCnt = 0; iUDModuleCnt < objFacp.deviceConfigData.udtModuleTypes.Length; iUDModuleCnt++)
                    {
                        if (objFacp.deviceConfigData.udtModuleTypes[iUDModuleCnt] != null)
                        {
                            if (isUserDefinedType(objFacp.deviceConfigData.udtModuleTypes[iUDModuleCnt].strVal, objFacp))
                            {
                                // The bound here is the full list size, not the detector count, so
                                // modules may read every remaining entry after the detector block.
                                if (iCount <= objFacp.deviceConfigData.udtCustomData.Count)
                                {
                                    // look in the item in the next index of the arrayList for the text associated with it
                                    if (objFacp.deviceConfigData.udtCustomData[iCount].ToString().StartsWith("USER-DEF"))
                                    {
                                        objFacp.deviceConfigData.udtModuleTypes[iUDModuleCnt].strDesc =
                                                                objFacp.deviceConfigData.udtModuleTypes[iUDModuleCnt].strDesc;
                                    }
                                    else
                                    {
                                        objFacp.deviceConfigData.udtModuleTypes[iUDModuleCnt].strDesc =
                                                                objFacp.deviceConfigData.udtCustomData[iCount].ToString();
                                    }
                                    // As with detectors, the index advances once per user-defined
                                    // module, whether the entry was applied or kept.
                                    iCount++;
                                }
                            }
                        }
                    }
                }
                catch { }
                #endregion For Module

                #endregion For Uploading From PB - Device Description
            }
            catch (Exception)
            {
                // Reached for a bad count or flag conversion, a missing configuration object, or
                // any exception in the detector pass. Module-pass failures never get here.
                return -1;
            }
            return 0;
        }

        /// <summary>
        /// Does a linear scan of udtUserdefinedTypes with string ==, which is an ordinal,
        /// case-sensitive comparison. Null slots are skipped. Returns false for an empty array or
        /// when nothing matches. Because two null strings compare equal, a null strValue matches an
        /// entry whose strVal is null.
        /// </summary>
        private bool isUserDefinedType(string strValue, FACP objFacp)
        {
            for (int i = 0; i < objFacp.deviceConfigData.udtUserdefinedTypes.Length; i++)
            {
                if (objFacp.deviceConfigData.udtUserdefinedTypes[i] != null)
                {
                    if (strValue == objFacp.deviceConfigData.udtUserdefinedTypes[i].strVal)
                    {
                        return true;
                    }
                }
            }

            return false;
        }
        #endregion User Defined Devices

        #region Uploading
        /// <summary>
        /// Runs the upload preparation steps in a fixed order and stops at the first failure. The
        /// codes are -5 for the description fill, -6 for either event-code lookup or the
        /// device-type lookup, and -7 for the user-defined description pass. Callers cannot tell
        /// from -6 which of its three steps failed. Nothing here catches exceptions, so anything
        /// thrown by the called methods and not handled inside them reaches the caller.
        /// </summary>
        public int FillFACPForUpload(ref FACP objFacp)
        {
            #region PreRequisite Initiallization
            // we need to update the descriptions as per the Id numbers that we receive from PB
            int iResult = FillUploadedFacpWithDescription(ref objFacp);
            if (iResult < 0)
            {
                return -5;
            }

            // for primary central station
            iResult = getEventCodesDescription(objFacp.intRevisionID, "PrimaryCentralStation", ref objFacp);
            if (iResult < 0)
            {
                return -6;
            }

            // for secondary central station
            iResult = getEventCodesDescription(objFacp.intRevisionID, "SecondaryCentralStation", ref objFacp);
            if (iResult < 0)
            {
                return -6;
            }

            // for the device types
            iResult = getDeviceTypesFromDB(objFacp.intRevisionID, ref objFacp);
            if (iResult < 0)
            {
                return -6;
            }


            // this is for user defined device types only
            iResult = handleUploadedUserdefinedDeviceTypes(ref objFacp);

            if (iResult < 0)
            {
                return -7;
            }
            #endregion PreRequisite Initiallization

            return 0;
        }
        #endregion Uploading

        #region PK+ Config
        #region Update Connection Settings
        /// <summary>
        /// Updates the connection settings.
        /// </summary>
        /// <param name="strSerialPortSettings">The serial port settings.</param>
        /// <returns></returns>
        public int updateConnectionSettings(ref string[] strSerialPortSettings)
        {
            try
            {
                // Only element 0 of the array is used. A null value becomes an empty string, and
                // single quotes are doubled so the value stays inside the SQL string literal; for
                // example, A'B is written as 'A''B'. The statement touches only the row with Id 1.
                string strSqlQuery = "UPDATE " + "ConnectionSettings" + " SET " +
                                           "Port" + " = '" + (strSerialPortSettings[0] ?? string.Empty).Replace("'", "''") + "'" +
                                           " WHERE " + "Id" + " = 1";

                // Call to PKPPackage Data Access.
                DataAccessLayerBaseClass objDataAccessLayer = null;
                // A new SQL Server data access object is built on every call from the
                // configuration database connection string held by Manager.
                objDataAccessLayer = DataAccessLayerFactory.GetDataAccessLayer(
                                                                         DataProviderType.SqlServer,
                                                                         strConnectionStringConfigureDB);

                int iPrimaryKeyID = objDataAccessLayer.ExecuteQuery(strSqlQuery);
                // Only a positive value from ExecuteQuery counts as success. Zero or less, like
                // any exception, maps to -1.
                if (iPrimaryKeyID > 0)
                {
                    return 0;
                }
                return -1;
            }
            catch (Exception)
            {
                return -1;
            }
        }
        #endregion Update Connection Settings
        #endregion PK+ Config

        #region Project import export

        #region Export
        /// <summary>
        /// Exports to binary file.
        /// </summary>
        /// <param name="facpObjectToExport">The facp object to export.</param>
        /// <param name="custObjectToExport">The customer object to export.</param>
        /// <param name="strFileName">Name of the file.</param>
        /// <returns></returns>
        public int exportToBinaryFile(FACP facpObjectToExport, Customer custObjectToExport,
                                                    string strFileName)
        {
            try
            {
                // Export is built with the argument 2 and does the real file work. Its result code
                // is passed back as is, and -1 is produced here only when an exception escapes it.
                Honeywell.Zenvefen.PKPlus.IO.Export objExport = 
                    new Honeywell.Zenvefen.PKPlus.IO.Export(2);
                int iResult = objExport.ExportToBinaryFile(facpObjectToExport, custObjectToExport, strFileName);
                return iResult;
            }
            catch (Exception)
            {
                return -1;
            }
        }
        #endregion Export

        #region Import
        /// <summary>
        /// Imports from binary file.
        /// </summary>
        /// <param name="fileNameForImport">The file name for import.</param>
        /// <param name="udtImportedList">The UDT imported list.</param>
        /// <returns></returns>
        public int importFromBinaryFile(string fileNameForImport, ref ArrayList udtImportedList)
        {
            try
            {
                // Uses the same Export setup as the binary export. The imported items come back
                // through udtImportedList, and the Export result code is returned unchanged.
                Honeywell.Zenvefen.PKPlus.IO.Export objExport =
                    new Honeywell.Zenvefen.PKPlus.IO.Export(2);
                int iResult = objExport.ImportFromBinaryFile(fileNameForImport, ref udtImportedList);
                return iResult;
            }
            catch (Exception)
            {
                return -1;
            }
        }
        #endregion Import

        #region Export Input/Output Chart

        /// <summary>
        /// Exports the specified i customer id.
        /// </summary>
        /// <param name="iCustomerId">The i customer id.</param>
        /// <param name="iPanelType">Type of the i panel.</param>
        /// <param name="strPath">The string path.</param>
        /// <param name="objFacp">The object facp.</param>
        /// <returns></returns>
        public int export(int iCustomerId, int iPanelType, string strPath, ref FACP objFacp)
        {
            // Stays 0 when iPanelType is outside 1 to 7, so such a call returns success without
            // calling any export.
            int iResult = 0;

            try
            {
                // Every branch from 1 to 7 builds a fresh Export with the default constructor and
                // makes the same ExportToExcel call. The panel type only decides whether an export
                // happens, not how it is done.
                if (iPanelType == 1)
                {
                    Honeywell.Zenvefen.PKPlus.IO.Export objExport =
                        new Honeywell.Zenvefen.PKPlus.IO.Export();
                    iResult = objExport.ExportToExcel(strPath, ref objFacp);
             
                }
                else if (iPanelType == 2)
                {
                    Honeywell.Zenvefen.PKPlus.IO.Export objExport =
                        new Honeywell.Zenvefen.PKPlus.IO.Export();
                    iResult = objExport.ExportToExcel(strPath, ref objFacp);
                    
                }
                else if (iPanelType == 3)
                {
                    Honeywell.Zenvefen.PKPlus.IO.Export objExport =
                        new Honeywell.Zenvefen.PKPlus.IO.Export();
                    iResult = objExport.ExportToExcel(strPath, ref objFacp);
                }
                else if (iPanelType == 4)
                {
                    Honeywell.Zenvefen.PKPlus.IO.Export objExport =
                        new Honeywell.Zenvefen.PKPlus.IO.Export();
                    iResult = objExport.ExportToExcel(strPath, ref objFacp);                    
                }
                else if (iPanelType == 5)
                {
                    Honeywell.Zenvefen.PKPlus.IO.Export objExport =
                        new Honeywell.Zenvefen.PKPlus.IO.Export();
                    iResult = objExport.ExportToExcel(strPath, ref objFacp);
                }
                else if (iPanelType == 6)
                {
                    Honeywell.Zenvefen.PKPlus.IO.Export objExport =
                        new Honeywell.Zenvefen.PKPlus.IO.Export();
                    iResult = objExport.ExportToExcel(strPath, ref objFacp);                                   
                }
                else if (iPanelType == 7)
                {
                    Honeywell.Zenvefen.PKPlus.IO.Export objExport =
                        new Honeywell.Zenvefen.PKPlus.IO.Export();
                    iResult = objExport.ExportToExcel(strPath, ref objFacp);
                }
            }
            catch (Exception)
            {
                // Any exception from building Export or from ExportToExcel is reported as -11,
                // overriding any earlier result.
                iResult = -11;
            }
            return iResult;
        }
        #endregion

        #region Export C&S
        /// <summary>
        /// Exports the C&amp;S report.
        /// </summary>
        /// <param name="iCustomerId">The i customer id.</param>
        /// <param name="iPanelType">Type of the i panel.</param>
        /// <param name="strPath">The string path.</param>
        /// <param name="objFacp">The object facp.</param>
        /// <returns></returns>
        public int exportCSRpt(int iCustomerId, int iPanelType, string strPath, ref FACP objFacp)
        {
            // As in export, a panel type outside 1 to 7 leaves this at 0 and no report call is
            // made.
            int iResult = 0;

            try
            {
                // All seven branches make the same ExportCSToExcel call with a fresh Export. Only
                // the range check on iPanelType has any effect.
                if (iPanelType == 1)
                {
                    Honeywell.Zenvefen.PKPlus.IO.Export objExport =
                        new Honeywell.Zenvefen.PKPlus.IO.Export();
                    iResult = objExport.ExportCSToExcel(strPath, ref objFacp);

                }
                else if (iPanelType == 2)
                {
                    Honeywell.Zenvefen.PKPlus.IO.Export objExport =
                        new Honeywell.Zenvefen.PKPlus.IO.Export();
                    iResult = objExport.ExportCSToExcel(strPath, ref objFacp);
                }
                else if (iPanelType == 3)
                {
                    Honeywell.Zenvefen.PKPlus.IO.Export objExport =
                        new Honeywell.Zenvefen.PKPlus.IO.Export();
                    iResult = objExport.ExportCSToExcel(strPath, ref objFacp);
                }
                else if (iPanelType == 4)
                {
                    Honeywell.Zenvefen.PKPlus.IO.Export objExport =
                        new Honeywell.Zenvefen.PKPlus.IO.Export();
                    iResult = objExport.ExportCSToExcel(strPath, ref objFacp);
                }
                else if (iPanelType == 5)
                {
                    Honeywell.Zenvefen.PKPlus.IO.Export objExport =
                        new Honeywell.Zenvefen.PKPlus.IO.Export();
                    iResult = objExport.ExportCSToExcel(strPath, ref objFacp);
                }
                else if (iPanelType == 6)
                {
                    Honeywell.Zenvefen.PKPlus.IO.Export objExport =
                        new Honeywell.Zenvefen.PKPlus.IO.Export();
                    iResult = objExport.ExportCSToExcel(strPath, ref objFacp);
                }
                else if (iPanelType == 7)
                {
                    Honeywell.Zenvefen.PKPlus.IO.Export objExport =
                        new Honeywell.Zenvefen.PKPlus.IO.Export();
                    iResult = objExport.ExportCSToExcel(strPath, ref objFacp);
                }
            }
            catch (Exception)
            {
                // Exceptions map to -11, the same code export uses, so callers cannot tell the two
                // reports' failures apart by code.
                iResult = -11;
            }
            return iResult;
        }
        #endregion

        #endregion Export

        #region Miscellaneous
        /// <summary>
        /// Always returns 0. The result is passed back through fUpperLimit. The centre point is 405
        /// when boolFlag is set and 600 otherwise, and the limit is (intChamber - centre) /
        /// (intSensitivity / 100) + (centre - 100).
        /// </summary>
        public int calcUpperLimit(int intChamber, int intSensitivity, bool boolFlag, ref float fUpperLimit)
        {
            int intCenterPiont = 0;
            if (boolFlag)
                intCenterPiont = 405;
            else
                intCenterPiont = 600;

            // A sensitivity of 0 would divide by zero below, so it yields a limit of 0.0 instead.
            if (intSensitivity == 0)
            {
                fUpperLimit = 0.0F;
                return 0;
            }

            // Sensitivity is taken in hundredths; for example, 50 becomes 0.5 and 200 becomes 2.0.
            float fSens = ((float)intSensitivity) / 100.0F;
            // Example with boolFlag true, intChamber 505 and sensitivity 50: (505 - 405) / 0.5 =
            // 200, plus 305 gives 505. With boolFlag false, intChamber 700 and sensitivity 200:
            // 100 / 2 = 50, plus 500 gives 550.
            fUpperLimit = ((float)(intChamber - intCenterPiont)) / fSens + (float)(intCenterPiont - 100);
            return 0;
        }
        
       /// <summary>
       /// Copies customer name, phone and address onto the panel object and sets its panel type
       /// code from its runtime class. It then writes the panel as XML into a fixed folder on drive
       /// C and returns the file path through strXMLFileName. Only the serialization step is
       /// guarded: it returns -1 on failure, and exceptions from the customer lookup or folder
       /// handling reach the caller.
       /// </summary>
       public int getCustomerInfoAndGenerateXml(string strType,int iCustomerId , FACP objFacpForUploadFiles, ref string strXMLFileName, ref Customer udtCustomer)
       {
           #region Customer Details
           // getCustomer receives the id and a ref to udtCustomer itself. The fields read below
           // are whatever udtCustomer holds after that call.
           udtCustomer.getCustomer(ref udtCustomer, iCustomerId);
           // A null last name gives the first name alone. An empty last name is still joined with
           // a space, which leaves a trailing space.
           if (udtCustomer.LastName != null)
           {
               objFacpForUploadFiles.strCustomerName = udtCustomer.FirstName + " " + udtCustomer.LastName;
           }
           else
           {
               objFacpForUploadFiles.strCustomerName = udtCustomer.FirstName;
           }

           if (udtCustomer.PhoneNumber != null)
           {
               objFacpForUploadFiles.strCustomerPhoneNumber = udtCustomer.PhoneNumber;
           }
           else
           {
               // A single space stands in when the phone number is null, so the field is never
               // left null.
               objFacpForUploadFiles.strCustomerPhoneNumber = " ";
           }

           // Address parts are joined in the order street 1, street 2, state, city, zip, each
           // followed by a space, so a built address always ends in a space. If every part is
           // null, the address becomes a single space.
           StringBuilder sb = new StringBuilder();
           if (udtCustomer.Street1 != null)
           {
               sb.Append(udtCustomer.Street1 + " ");
           }
           if (udtCustomer.Street2 != null)
           {
               sb.Append(udtCustomer.Street2 + " ");
           }
           if (udtCustomer.State != null)
           {
               sb.Append(udtCustomer.State + " ");
           }
           if (udtCustomer.City != null)
           {
               sb.Append(udtCustomer.City + " ");
           }
           if (udtCustomer.ZipCode != null)
           {
               sb.Append(udtCustomer.ZipCode + " ");
           }
           if (sb.Length > 0)
           {
               objFacpForUploadFiles.strAddress = sb.ToString();
           }
           else
           {
               objFacpForUploadFiles.strAddress = " ";
           }
           
           // Sets the numeric codes 9600 to 1, 9200 to 2, 9050 to 3, 9900 to 4, ES200 to 5, ES50
           // to 6 and ES1000 to 7. These are the same 1 to 7 values export and exportCSRpt accept.
           // Any other FACP class keeps its current intPanelType.
           if (objFacpForUploadFiles is Facp9200)
           {
               // 9200 type
               objFacpForUploadFiles.intPanelType = 2;
           }
           else if (objFacpForUploadFiles is Facp9600)
           {
               // 9600 type
               objFacpForUploadFiles.intPanelType = 1;
           }                   
           else if (objFacpForUploadFiles is Facp9050)
           {
               //For 9050
               objFacpForUploadFiles.intPanelType = 3;
           }
           else if (objFacpForUploadFiles is Facp9900)
           {
               //For 9900/DFP
               objFacpForUploadFiles.intPanelType = 4;
           }
           else if (objFacpForUploadFiles is FacpES200)
           {
               // ES200 type
               objFacpForUploadFiles.intPanelType = 5;
           }
           else if (objFacpForUploadFiles is FacpES50)
           {
               // ES50 type
               objFacpForUploadFiles.intPanelType = 6;
           }
           else if (objFacpForUploadFiles is FacpES1000)
           {
               // ES1000 type
               objFacpForUploadFiles.intPanelType = 7;
           }
           #endregion Customer Details

           // The output folder is fixed and is created when missing.
           DirectoryInfo objCommDir = new DirectoryInfo(@"C:\FS-Tools\AddressableReports\FS-ToolsReportsInput");
           
           if (!objCommDir.Exists)
           {
                Directory.CreateDirectory(@"C:\FS-Tools\AddressableReports\FS-ToolsReportsInput");
           }

           objCommDir.Refresh(); // Mono keeps the state read before the folder was made
           // Assigning Hidden replaces the folder's other attributes rather than adding to them.
           objCommDir.Attributes = FileAttributes.Hidden;

           // The timestamp uses the local clock and the current culture's default date format.
           // Slashes and colons are replaced because Windows does not allow them in file names.
           // Spaces and any other characters in the format stay in the name.
           DateTime serverTime = DateTime.Now;
           string strTime1 = Convert.ToString(serverTime);
           string strTime2 = strTime1.Replace("/", "_");
           string strTime3 = strTime2.Replace(":", "_");
           
           #region Serialize to XML
           try
           {
               // The serializer is built for the base FACP type while the object is usually a
               // derived panel class. XmlSerializer handles that only if the derived type is
               // declared as known to FACP, for example with XmlInclude; otherwise Serialize
               // throws and the method returns -1.
               XmlSerializer objxml = new XmlSerializer(typeof(FACP));
               // The file name is the customer's first name, then strType, then the timestamp,
               // then .xml. File.Create overwrites a file that already has that name.
               FileStream myfile = File.Create(objCommDir.FullName + @"\" + udtCustomer.FirstName + strType + strTime3 + ".xml");
               objxml.Serialize(myfile, objFacpForUploadFiles);
               myfile.Close();
               // The path is rebuilt from the same parts as the file just written, and is set only
               // after serialization succeeds.
               strXMLFileName = objCommDir.FullName + @"\" + udtCustomer.FirstName + strType + strTime3 + ".xml";
           }
           catch (Exception)
           {
               return -1;
           }
           #endregion Serialize to XML

           return 0;
       }

       /// <summary>
       /// Builds one entry per reportable detector sensor or input module for each central station.
       /// Each entry holds loop, address, type description, custom label and the station's event
       /// codes. bDataPresent is set when any detector or module has a non-empty type value. Any
       /// exception, such as a non-numeric type or an event-code index outside the array, returns
       /// -1 and leaves both lists partly filled.
       /// </summary>
       public int getCustInfoEvtCodeDeviceTypeMap(int iCustomerId, ref FACP objFacpEvntCdDevType, ref bool bDataPresent)
       {          
           try
           {
                // The flag and both static lists are reset first, so the lists reflect only this
                // call. Other code reading Manager's lists sees them empty or partial while this
                // method runs.
                bDataPresent = false;
                Manager.arrEventCodeDevMapPriCS.Clear();
                Manager.arrEventCodeDevMapSecCS.Clear();

                int iDeviceTypeID = -1;

                for (int iDetectorCount = 0; iDetectorCount < 
                        objFacpEvntCdDevType.deviceConfigData.detector.Length; iDetectorCount++)
                {
                    // Detectors whose type value is null or empty are skipped entirely and do not
                    // set bDataPresent.
                    if (objFacpEvntCdDevType.deviceConfigData.detector[iDetectorCount].DeviceTypeDescription.strFeatureValue
                                                                                            !=null &&
                        objFacpEvntCdDevType.deviceConfigData.detector[iDetectorCount].DeviceTypeDescription.strFeatureValue
                                                                                            !="")
                    {
                        bDataPresent = true;
                        EventCdDeviceMap objEventDeviceMap = new EventCdDeviceMap();

                        // The type value doubles as the event-code index for ordinary detectors. A
                        // non-numeric value throws here and the method returns -1.
                        iDeviceTypeID = Convert.ToInt32(
                          objFacpEvntCdDevType.deviceConfigData.detector[iDetectorCount].DeviceTypeDescription.
                            strFeatureValue);

                        string strLoop;
                        
                        objEventDeviceMap.strLoop = strLoop = objFacpEvntCdDevType.deviceConfigData.detector[iDetectorCount].LoopId.strFeatureValue;

                        objEventDeviceMap.strLoop = strLoop;

                        objEventDeviceMap.strAddress =
                            objFacpEvntCdDevType.deviceConfigData.detector[iDetectorCount].DeviceAddress.strFeatureValue;
                        
                        objEventDeviceMap.strDeviceType =
                            objFacpEvntCdDevType.deviceConfigData.detector[iDetectorCount].DeviceTypeDescription.strFeatureValueDesc;
                        
                        objEventDeviceMap.strCustomLbl = 
                            objFacpEvntCdDevType.deviceConfigData.detector[iDetectorCount].CustomLabel.strFeatureValue;
                        
                        objEventDeviceMap.strDetMod = "Detector";

                        // Types 26, 27 and 29, and the value of IEventCodeEnd_9600, take the
                        // per-sensor path. Each enabled sensor (CO, heat, photo) adds its own
                        // entry, with the type description suffixed by --CO, --Heat or --Photo. A
                        // detector of this kind with no sensor enabled adds nothing to the primary
                        // list.
                        if (Convert.ToInt32(
                          objFacpEvntCdDevType.deviceConfigData.detector[iDetectorCount].DeviceTypeDescription.
                            strFeatureValue) == 26 ||
                          Convert.ToInt32(
                          objFacpEvntCdDevType.deviceConfigData.detector[iDetectorCount].DeviceTypeDescription.
                            strFeatureValue) == 27 ||
                          Convert.ToInt32(
                          objFacpEvntCdDevType.deviceConfigData.detector[iDetectorCount].DeviceTypeDescription.
                            strFeatureValue) == IEventCodeEnd_9600 ||
                          Convert.ToInt32(
                          objFacpEvntCdDevType.deviceConfigData.detector[iDetectorCount].DeviceTypeDescription.
                            strFeatureValue) == 29)                         
                        {
                            // Under COI
                            if (objFacpEvntCdDevType.deviceConfigData.detector[iDetectorCount].fireCO.CO.COEnable.strFeatureValue=="1")
                            {
                                // The CO entry reads event code 14 when the CO event description
                                // is exactly "Alarm", and event code 20 for anything else.
                                objEventDeviceMap.strDeviceType =
                                objFacpEvntCdDevType.deviceConfigData.detector[iDetectorCount].DeviceTypeDescription.
                                strFeatureValueDesc + "--CO";

                                if (objFacpEvntCdDevType.deviceConfigData.detector[iDetectorCount].fireCO.CO.COEvent.strFeatureValueDesc
                                                        == "Alarm")
                                    objEventDeviceMap.strActive = 
                                        objFacpEvntCdDevType.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[14].Active.
                                       strFeatureValue.Substring(1);
                                else
                                    objEventDeviceMap.strActive =
                                       objFacpEvntCdDevType.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[20].Active.
                                       strFeatureValue.Substring(1);

                                Manager.arrEventCodeDevMapPriCS.Add(objEventDeviceMap);
                            }

                            // Under Heat
                            if (objFacpEvntCdDevType.deviceConfigData.detector[iDetectorCount].fireCO.Heat.HeatEnable.strFeatureValue == "1")
                            {
                                // The heat sensor always reads event code 8.
                                objEventDeviceMap.strDeviceType =
                                objFacpEvntCdDevType.deviceConfigData.detector[iDetectorCount].DeviceTypeDescription.
                                strFeatureValueDesc + "--Heat";

                                objEventDeviceMap.strActive =
                                   objFacpEvntCdDevType.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[8].Active.
                                   strFeatureValue.Substring(1);

                                Manager.arrEventCodeDevMapPriCS.Add(objEventDeviceMap);
                            }
                            
                            // Under Photo
                            if (objFacpEvntCdDevType.deviceConfigData.detector[iDetectorCount].fireCO.Photo.PhotoEnable.strFeatureValue == "1")
                            {
                                // The photo sensor always reads event code 22.
                                objEventDeviceMap.strDeviceType =
                                objFacpEvntCdDevType.deviceConfigData.detector[iDetectorCount].DeviceTypeDescription.
                                strFeatureValueDesc + "--Photo";

                                objEventDeviceMap.strActive =
                                   objFacpEvntCdDevType.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[22].Active.
                                   strFeatureValue.Substring(1);

                                Manager.arrEventCodeDevMapPriCS.Add(objEventDeviceMap);
                            }
                        }
                        else
                        {
                            // Other detector types index the event codes by their own type number;
                            // for example, type 5 reads eventCodes[5]. A number outside the array
                            // throws and the method returns -1.
                            objEventDeviceMap.strActive =
                                  objFacpEvntCdDevType.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[iDeviceTypeID].Active.
                                  strFeatureValue.Substring(1);

                            Manager.arrEventCodeDevMapPriCS.Add(objEventDeviceMap);
                        }

                        // The same type test is repeated for the secondary station. Here the
                        // Active code is kept whole, and the Restoral code is copied as well.
                        if (Convert.ToInt32(
                          objFacpEvntCdDevType.deviceConfigData.detector[iDetectorCount].DeviceTypeDescription.
                            strFeatureValue) == 26 ||
                          Convert.ToInt32(
                          objFacpEvntCdDevType.deviceConfigData.detector[iDetectorCount].DeviceTypeDescription.
                            strFeatureValue) == 27 ||
                          Convert.ToInt32(
                          objFacpEvntCdDevType.deviceConfigData.detector[iDetectorCount].DeviceTypeDescription.
                            strFeatureValue) == IEventCodeEnd_9600 ||
                          Convert.ToInt32(
                          objFacpEvntCdDevType.deviceConfigData.detector[iDetectorCount].DeviceTypeDescription.
                            strFeatureValue) == 29)
                        {
                            // Under COI
                            if (objFacpEvntCdDevType.deviceConfigData.detector[iDetectorCount].fireCO.CO.COEnable.strFeatureValue == "1")
                            {
                                objEventDeviceMap.strDeviceType =
                                objFacpEvntCdDevType.deviceConfigData.detector[iDetectorCount].DeviceTypeDescription.
                                strFeatureValueDesc + "--CO";

                                if (objFacpEvntCdDevType.deviceConfigData.detector[iDetectorCount].fireCO.CO.COEvent.strFeatureValueDesc
                                                        == "Alarm")
                                {
                                    // The same 14 or 20 choice as on the primary side, driven by
                                    // the "Alarm" description.
                                    objEventDeviceMap.strActive = objFacpEvntCdDevType.systemConfigData.communicatorSettings.
                                       secondaryCentralStation.eventCodes[14].Active.
                                       strFeatureValue;
                                    objEventDeviceMap.strRestoral = objFacpEvntCdDevType.systemConfigData.communicatorSettings.
                                       secondaryCentralStation.eventCodes[14].Restoral.
                                       strFeatureValue;
                                }
                                else
                                {
                                    objEventDeviceMap.strActive = objFacpEvntCdDevType.systemConfigData.communicatorSettings.
                                       secondaryCentralStation.eventCodes[20].Active.
                                       strFeatureValue;
                                    objEventDeviceMap.strRestoral = objFacpEvntCdDevType.systemConfigData.communicatorSettings.
                                       secondaryCentralStation.eventCodes[20].Restoral.
                                       strFeatureValue;
                                }                                                
                                Manager.arrEventCodeDevMapSecCS.Add(objEventDeviceMap);
                            }

                            // Under Heat
                            if (objFacpEvntCdDevType.deviceConfigData.detector[iDetectorCount].fireCO.Heat.HeatEnable.strFeatureValue == "1")
                            {
                                objEventDeviceMap.strDeviceType =
                                objFacpEvntCdDevType.deviceConfigData.detector[iDetectorCount].DeviceTypeDescription.
                                strFeatureValueDesc + "--Heat";

                                // Event code 8 again, now with both Active and Restoral taken from
                                // the secondary station.
                                objEventDeviceMap.strActive = objFacpEvntCdDevType.systemConfigData.communicatorSettings.
                                       secondaryCentralStation.eventCodes[8].Active.
                                       strFeatureValue;
                                objEventDeviceMap.strRestoral = objFacpEvntCdDevType.systemConfigData.communicatorSettings.
                                   secondaryCentralStation.eventCodes[8].Restoral.
                                   strFeatureValue;

                                Manager.arrEventCodeDevMapSecCS.Add(objEventDeviceMap);
                            }

                            // Under Photo
                            if (objFacpEvntCdDevType.deviceConfigData.detector[iDetectorCount].fireCO.Photo.PhotoEnable.strFeatureValue == "1")
                            {
                                objEventDeviceMap.strDeviceType =
                                objFacpEvntCdDevType.deviceConfigData.detector[iDetectorCount].DeviceTypeDescription.
                                strFeatureValueDesc + "--Photo";

                                // Event code 22 with both secondary-station codes.
                                objEventDeviceMap.strActive = objFacpEvntCdDevType.systemConfigData.communicatorSettings.
                                       secondaryCentralStation.eventCodes[22].Active.
                                       strFeatureValue;
                                objEventDeviceMap.strRestoral = objFacpEvntCdDevType.systemConfigData.communicatorSettings.
                                   secondaryCentralStation.eventCodes[22].Restoral.
                                   strFeatureValue;

                                Manager.arrEventCodeDevMapSecCS.Add(objEventDeviceMap);
                            }
                        }
                        else
                        {
                            // Ordinary detectors use the type number as the secondary event-code
                            // index, as on the primary side.
                            objEventDeviceMap.strActive = objFacpEvntCdDevType.systemConfigData.communicatorSettings.
                                       secondaryCentralStation.eventCodes[iDeviceTypeID].Active.strFeatureValue;
                            objEventDeviceMap.strRestoral = objFacpEvntCdDevType.systemConfigData.communicatorSettings.
                               secondaryCentralStation.eventCodes[iDeviceTypeID].Restoral.strFeatureValue;

                            Manager.arrEventCodeDevMapSecCS.Add(objEventDeviceMap);
                        }                        
                    } // if ends
                } // for ends

                // Each module goes through one of two tables, chosen by intRevisionID: revision 4
                // uses one, every other revision uses the other.
                for (int iModuleCount = 0; iModuleCount < objFacpEvntCdDevType.deviceConfigData.module.Length;
                                                                                                iModuleCount++)
                {                        
                    if (objFacpEvntCdDevType.deviceConfigData.module[iModuleCount].DeviceTypeDescription.strFeatureValue
                                                                                            != null &&
                        objFacpEvntCdDevType.deviceConfigData.module[iModuleCount].DeviceTypeDescription.strFeatureValue
                                                                                            !="")
                    {
                        // The flag is set before the skip checks, so a panel whose modules are all
                        // skipped still reports data present.
                        bDataPresent = true;
                        if (objFacpEvntCdDevType.intRevisionID != 4)
                        {
                            // For revisions other than 4, types 69, 70, 71, 73, 74, 76 and 79 to
                            // 87 add no entry. The type must be numeric here, or the conversion
                            // throws.
                            if (Convert.ToInt32(
                                objFacpEvntCdDevType.deviceConfigData.module[iModuleCount].DeviceTypeDescription.
                                strFeatureValue) == 69 ||
                              Convert.ToInt32(
                                objFacpEvntCdDevType.deviceConfigData.module[iModuleCount].DeviceTypeDescription.
                                strFeatureValue) == 70 ||
                                Convert.ToInt32(
                                objFacpEvntCdDevType.deviceConfigData.module[iModuleCount].DeviceTypeDescription.
                                strFeatureValue) == 71 ||
                                Convert.ToInt32(
                                objFacpEvntCdDevType.deviceConfigData.module[iModuleCount].DeviceTypeDescription.
                                strFeatureValue) == 73 ||
                                Convert.ToInt32(
                                objFacpEvntCdDevType.deviceConfigData.module[iModuleCount].DeviceTypeDescription.
                                strFeatureValue) == 74 ||
                                Convert.ToInt32(
                                objFacpEvntCdDevType.deviceConfigData.module[iModuleCount].DeviceTypeDescription.
                                strFeatureValue) == 79 ||
                                 Convert.ToInt32(
                                objFacpEvntCdDevType.deviceConfigData.module[iModuleCount].DeviceTypeDescription.
                                strFeatureValue) == 80 ||
                                Convert.ToInt32(
                                objFacpEvntCdDevType.deviceConfigData.module[iModuleCount].DeviceTypeDescription.
                                strFeatureValue) == 81 ||
                                Convert.ToInt32(
                                objFacpEvntCdDevType.deviceConfigData.module[iModuleCount].DeviceTypeDescription.
                                strFeatureValue) == 82 ||
                                Convert.ToInt32(
                                objFacpEvntCdDevType.deviceConfigData.module[iModuleCount].DeviceTypeDescription.
                                strFeatureValue) == 83 ||
                                 Convert.ToInt32(
                                objFacpEvntCdDevType.deviceConfigData.module[iModuleCount].DeviceTypeDescription.
                                strFeatureValue) == 84 ||
                                 Convert.ToInt32(
                                objFacpEvntCdDevType.deviceConfigData.module[iModuleCount].DeviceTypeDescription.
                                strFeatureValue) == 85 ||
                                 Convert.ToInt32(
                                objFacpEvntCdDevType.deviceConfigData.module[iModuleCount].DeviceTypeDescription.
                                strFeatureValue) == 87 ||
                                 Convert.ToInt32(
                                objFacpEvntCdDevType.deviceConfigData.module[iModuleCount].DeviceTypeDescription.
                                strFeatureValue) == 86 ||
                              76 == Convert.ToInt32(
                                    objFacpEvntCdDevType.deviceConfigData.module[iModuleCount].
                                    DeviceTypeDescription.strFeatureValue))
                            {
                                continue;
                            }

                            EventCdDeviceMap objEventDeviceMap = new EventCdDeviceMap();

                            // Some types borrow another type's event code: 75 and 72 read code 76,
                            // and 67 reads code 71. For example, a type 72 module uses
                            // eventCodes[76] on both stations.
                            if (Convert.ToInt32(
                                objFacpEvntCdDevType.deviceConfigData.module[iModuleCount].DeviceTypeDescription.
                                strFeatureValue) == 75 ||
                                Convert.ToInt32(
                                objFacpEvntCdDevType.deviceConfigData.module[iModuleCount].DeviceTypeDescription.
                                strFeatureValue) == 72)
                            {
                                iDeviceTypeID = 76;
                            }
                            else if (Convert.ToInt32(
                                objFacpEvntCdDevType.deviceConfigData.module[iModuleCount].DeviceTypeDescription.
                                strFeatureValue) == 67)
                            {
                                iDeviceTypeID = 71;
                            }
                            else if ((objFacpEvntCdDevType.deviceConfigData.module[iModuleCount].
                                DeviceTypeDescription.strFeatureValue == "63") && (objFacpEvntCdDevType is Facp9200))
                            {
                                iDeviceTypeID = 108;
                            }
                            else if ((objFacpEvntCdDevType.deviceConfigData.module[iModuleCount].
                                DeviceTypeDescription.strFeatureValue == "63") && (objFacpEvntCdDevType is Facp9600))
                            {
                                iDeviceTypeID = 111;
                            }
                            else
                            {
                                    iDeviceTypeID = Convert.ToInt32(objFacpEvntCdDevType.deviceConfigData.module[iModuleCount].
                                    DeviceTypeDescription.strFeatureValue);
                            }
                            string strLoop;

                            objEventDeviceMap.strLoop = strLoop = objFacpEvntCdDevType.deviceConfigData.module[iModuleCount].LoopId.strFeatureValue;

                            objEventDeviceMap.strLoop = strLoop;

                            objEventDeviceMap.strAddress =
                            objFacpEvntCdDevType.deviceConfigData.module[iModuleCount].DeviceAddress.strFeatureValue;

                            objEventDeviceMap.strDeviceType =
                            objFacpEvntCdDevType.deviceConfigData.module[iModuleCount].DeviceTypeDescription.
                            strFeatureValueDesc;

                            objEventDeviceMap.strCustomLbl =
                            objFacpEvntCdDevType.deviceConfigData.module[iModuleCount].CustomLabel.strFeatureValue;

                            objEventDeviceMap.strDetMod = "Module(Input)"; 

                            // The primary entry keeps Active without its first character and no
                            // restoral code, matching the detector handling.
                            objEventDeviceMap.strActive =
                                   objFacpEvntCdDevType.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[iDeviceTypeID].Active.
                                   strFeatureValue.Substring(1);

                           

                            Manager.arrEventCodeDevMapPriCS.Add(objEventDeviceMap);

                            // The secondary entry takes the full Active and Restoral codes at the
                            // same index.
                            objEventDeviceMap.strActive = objFacpEvntCdDevType.systemConfigData.communicatorSettings.
                                       secondaryCentralStation.eventCodes[iDeviceTypeID].Active.strFeatureValue;

                            objEventDeviceMap.strRestoral = objFacpEvntCdDevType.systemConfigData.communicatorSettings.
                               secondaryCentralStation.eventCodes[iDeviceTypeID].Restoral.strFeatureValue;

                            Manager.arrEventCodeDevMapSecCS.Add(objEventDeviceMap);
                        }
                        else
                        {
                            // For revision 4 the skip list is compared as exact strings: 55, 56,
                            // 57, 59, 60 and 66 to 73. A padded or zero-led value such as "061"
                            // does not match and falls through to numeric conversion.
                            if (objFacpEvntCdDevType.deviceConfigData.module[iModuleCount].DeviceTypeDescription.
                                    strFeatureValue == "55" ||
                                  objFacpEvntCdDevType.deviceConfigData.module[iModuleCount].DeviceTypeDescription.
                                    strFeatureValue == "56" ||
                                  objFacpEvntCdDevType.deviceConfigData.module[iModuleCount].DeviceTypeDescription.
                                    strFeatureValue == "57" ||
                                  objFacpEvntCdDevType.deviceConfigData.module[iModuleCount].DeviceTypeDescription.
                                    strFeatureValue == "59" ||
                                  objFacpEvntCdDevType.deviceConfigData.module[iModuleCount].DeviceTypeDescription.
                                    strFeatureValue == "60" ||
                                  objFacpEvntCdDevType.deviceConfigData.module[iModuleCount].DeviceTypeDescription.
                                    strFeatureValue == "66" ||
                                  objFacpEvntCdDevType.deviceConfigData.module[iModuleCount].DeviceTypeDescription.
                                    strFeatureValue == "67" ||
                                  objFacpEvntCdDevType.deviceConfigData.module[iModuleCount].DeviceTypeDescription.
                                    strFeatureValue == "68" ||
                                  objFacpEvntCdDevType.deviceConfigData.module[iModuleCount].DeviceTypeDescription.
                                    strFeatureValue == "69" ||
                                  objFacpEvntCdDevType.deviceConfigData.module[iModuleCount].DeviceTypeDescription.
                                    strFeatureValue == "70" ||
                                  objFacpEvntCdDevType.deviceConfigData.module[iModuleCount].DeviceTypeDescription.
                                    strFeatureValue == "71" ||
                                  objFacpEvntCdDevType.deviceConfigData.module[iModuleCount].DeviceTypeDescription.
                                    strFeatureValue == "72" ||
                                  objFacpEvntCdDevType.deviceConfigData.module[iModuleCount].DeviceTypeDescription.
                                    strFeatureValue == "73")
                            {
                                continue;
                            }

                            EventCdDeviceMap objEventDeviceMap = new EventCdDeviceMap();

                            // On revision 4, type "61" reads event code 58. Every other type uses
                            // its own number.
                            if (objFacpEvntCdDevType.deviceConfigData.module[iModuleCount].DeviceTypeDescription.
                                strFeatureValue == "61")
                            {
                                iDeviceTypeID = 58;
                            }
                            else
                            {
                                iDeviceTypeID = Convert.ToInt32(objFacpEvntCdDevType.deviceConfigData.module[iModuleCount].
                                    DeviceTypeDescription.strFeatureValue);
                            }

                            string strLoop;

                            objEventDeviceMap.strLoop = strLoop = objFacpEvntCdDevType.deviceConfigData.module[iModuleCount].LoopId.strFeatureValue;

                            objEventDeviceMap.strLoop = strLoop;

                            objEventDeviceMap.strAddress =
                            objFacpEvntCdDevType.deviceConfigData.module[iModuleCount].DeviceAddress.strFeatureValue;

                            objEventDeviceMap.strDeviceType =
                            objFacpEvntCdDevType.deviceConfigData.module[iModuleCount].DeviceTypeDescription.
                            strFeatureValueDesc;

                            objEventDeviceMap.strCustomLbl =
                            objFacpEvntCdDevType.deviceConfigData.module[iModuleCount].CustomLabel.strFeatureValue;

                            objEventDeviceMap.strDetMod = "Module(Input)"; 

                            // The primary entry's code layout is chosen from the secondary
                            // station's communication format description. CCP_ALARMNET_G, Contact
                            // ID Format and CCP_ALARMNET_I give Active without its first character
                            // and no restoral; any other format gives the full Active and Restoral
                            // codes.
                            if (objFacpEvntCdDevType.systemConfigData.communicatorSettings.
                                secondaryCentralStation.communictaionFormat.strFeatureValueDesc.Equals("CCP_ALARMNET_G") ||
                                objFacpEvntCdDevType.systemConfigData.communicatorSettings.
                                secondaryCentralStation.communictaionFormat.strFeatureValueDesc.Equals("Contact ID Format") ||
                                objFacpEvntCdDevType.systemConfigData.communicatorSettings.
                                secondaryCentralStation.communictaionFormat.strFeatureValueDesc.Equals("CCP_ALARMNET_I"))
                            {
                                objEventDeviceMap.strActive =
                                   objFacpEvntCdDevType.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[iDeviceTypeID].Active.
                                   strFeatureValue.Substring(1);
                            }
                            else
                            {
                                objEventDeviceMap.strActive =
                                   objFacpEvntCdDevType.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[iDeviceTypeID].Active.
                                   strFeatureValue;
                                objEventDeviceMap.strRestoral =
                                   objFacpEvntCdDevType.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[iDeviceTypeID].Restoral.
                                   strFeatureValue;
                            }
                            Manager.arrEventCodeDevMapPriCS.Add(objEventDeviceMap);

                            // The same format test decides the layout of the secondary entry,
                            // reading the secondary station's own codes.
                            if (objFacpEvntCdDevType.systemConfigData.communicatorSettings.
                                secondaryCentralStation.communictaionFormat.strFeatureValueDesc.Equals("CCP_ALARMNET_G") ||
                                objFacpEvntCdDevType.systemConfigData.communicatorSettings.
                                secondaryCentralStation.communictaionFormat.strFeatureValueDesc.Equals("Contact ID Format") ||
                                objFacpEvntCdDevType.systemConfigData.communicatorSettings.
                                secondaryCentralStation.communictaionFormat.strFeatureValueDesc.Equals("CCP_ALARMNET_I"))
                            {
                                objEventDeviceMap.strActive =
                                   objFacpEvntCdDevType.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[iDeviceTypeID].Active.
                                   strFeatureValue.Substring(1);
                            }
                            else
                            {
                                objEventDeviceMap.strActive =
                                   objFacpEvntCdDevType.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[iDeviceTypeID].Active.
                                   strFeatureValue;
                                objEventDeviceMap.strRestoral =
                                   objFacpEvntCdDevType.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[iDeviceTypeID].Restoral.
                                   strFeatureValue;
                            }

                            Manager.arrEventCodeDevMapSecCS.Add(objEventDeviceMap);
                        }
                    }
                }

                // Returns 0 even when no device had a type value. Callers should check
                // bDataPresent to see whether the lists hold anything.
                return 0;
            }
           catch (Exception)
            {
                // Any failure during the loops ends here. Entries added before the failure stay in
                // the static lists.
                return -1;
            }
        }
        
        #endregion Miscellaneous
    }
}
