/*
 * Moves panel configuration in and out of files. Export and Import write and read a FACP object
 * followed by a Customer object with BinaryFormatter, isConven probes only the leading object of
 * such a file, and writeConfigSettings edits one appSettings entry in the running program's
 * .config file. Two instance methods build Excel workbooks through COM interop. Each records the
 * running Excel processes before and after starting Excel, creates one workbook, and fills one
 * sheet per step through getWorkSheet and its shared sheet_count counter. It then activates the
 * CustomerInfo sheet and saves through SaveAndClose, which drops the COM references and ends one
 * Excel process. Reading goes through PackageTypeBinder, so only panel, customer and a short list
 * of framework types are ever materialized.
 */
#region Namespaces
using System;
using System.Collections;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Diagnostics;
using System.Runtime.InteropServices;
using Honeywell.Zenvefen.PKPackage.Panel;
using System.Reflection;
using System.Xml;
using Excel = Microsoft.Office.Interop.Excel;



#endregion

namespace Honeywell.Zenvefen.PKPackage.IO
{
    #region Public class
    /// <summary>
    /// The static members need no instance. The Excel export methods are instance methods because
    /// they share state through fields that they set as they run: the Excel application, the
    /// workbook, its sheet collection, the sheet counter and the two process snapshots.
    /// </summary>
    public class IOManager
    {
        #region Public Constructors.
        /// <summary>
        /// Sets nothing, so the fields keep their declared values; sheet_count starts at 0, so the
        /// first getWorkSheet call on a new instance takes sheet 1.
        /// </summary>
        public IOManager()
        {
        }
        #endregion

        #region Public Methods.
        /// <summary>
        /// serializes the panel and the customer objects into the specified file
        /// </summary>
        /// <param name="facpObjectToExport"></param>
        /// <param name="custObjectToExport"></param>
        /// <param name="strFileName"></param>
        /// <returns></returns>
        public static int Export(FACP facpObjectToExport,Customer custObjectToExport,string strFileName)
        {
            // These are declared outside the try so the finally block can reach them.
            FileStream fileOutToWrite = null;//Object to write to file
            BinaryFormatter bf = null;//Object
            
            try
            {
                string exportPath = strFileName;//create a object to save the file path
                FileInfo fileObjToCheck = new FileInfo(exportPath); //create a object to check the existance
                // File.Create makes the file, or truncates an existing one at this path to zero
                // length, before any object is written.
                fileOutToWrite = File.Create(exportPath);//save the file
                bf = new BinaryFormatter();
                // The two objects go one after the other into the same stream. Import reads them
                // back in this order, FACP first and Customer second, and isConven reads only the
                // first, so this order must not change.
                bf.Serialize(fileOutToWrite, facpObjectToExport);//serialize the input object
                bf.Serialize(fileOutToWrite, custObjectToExport);//serialize the input object Customer
                // Close flushes the stream to disk and releases the file handle before success is
                // reported.
                fileOutToWrite.Close();              
                // 0 means both objects were written. Any exception from creating, writing or
                // closing the file gives -1 instead, and no detail is kept.
                return 0;
            }
            catch (Exception)
            {
                // Every kind of failure maps to the same -1, so callers cannot tell a bad path
                // from a serialization error by the code alone.
                return -1;
            }
            finally
            {
                bf = null;//remove the objects
                fileOutToWrite = null;//remove the objects
            } 
        }

        /// <summary>
        /// assign the De-serialized objects in the arraylist
        /// </summary>
        /// <param name="fileNameForImport"></param>
        /// <param name="udtImportedList"></param>
        /// <returns></returns>
        public static int Import(string fileNameForImport, ref ArrayList udtImportedList)
        {
            BinaryFormatter binForm = null;//create object for binary formatter
            FileStream fileobjIn = null;//create file object
            string importPath = fileNameForImport;//create file path object
            // An empty or malformed path makes the FileInfo constructor throw here, before the
            // try, so that exception reaches the caller instead of becoming -1.
            FileInfo fileObjToCheck = new FileInfo(importPath);//create file info object
            try
            {                
                // -100 is kept apart from -1 so callers can tell a missing file from one that
                // exists but cannot be read.
                if (!fileObjToCheck.Exists)
                {
                    return -100;
                }
                
                // OpenRead opens the file for reading and lets others read it too. If another
                // process holds the file open for writing, this call fails and the method returns
                // -1.
                fileobjIn = File.OpenRead(importPath);//open the saved file 
                binForm = new BinaryFormatter();//create binary formatter object
                // The binder is set before the first Deserialize call. Every type named in the
                // stream passes through PackageTypeBinder.BindToType, which throws for anything
                // outside its allowed list, and that exception ends as -1 below.
                binForm.Binder = new PackageTypeBinder();//accept only the package data types
                // The cast throws InvalidCastException when the first object is an allowed type
                // other than FACP. isConven relies on this same cast to tell file formats apart.
                FACP objTobeDE = (FACP)binForm.Deserialize(fileobjIn);//deserialize the fileobject and cast into required obj
                // The second Deserialize continues from where the first one stopped in the stream,
                // so it reads the Customer that Export wrote second.
                Customer objTobeDE1 = (Customer)binForm.Deserialize(fileobjIn);//deserialize the fileobject and cast into required obj
                fileobjIn.Close();//close the file object-loaded from the saved file
                // Both objects are added only after both reads succeed, so a failed read leaves
                // the caller's list as it was. On success the list grows by two, FACP then
                // Customer, after any items it already held. A null list makes Add throw, which
                // also becomes -1.
                udtImportedList.Add(objTobeDE);
                udtImportedList.Add(objTobeDE1);
            }
            catch (Exception)
            {
                // Any failure returns -1: a corrupt stream, a type the binder refuses, a wrong
                // leading type, or a null list.
                return -1;
            }
            finally
            {
                binForm = null;//clear objects
                fileObjToCheck = null;//clear objects
                fileobjIn = null;//clear objects
            }
            // 0 is reached only when the try finished without an exception and without taking the
            // early -100 return.
            return 0;
        }
        /// <summary>
        /// Determines whether the format for the input file is Conventional or pre-locked M-series.
        /// If it is pre-locked M-series, then InvalidCastException will be generated.
        /// </summary>
        /// <param name="fileNameForImport">The file to test</param>
        /// <returns>0 - if regular conventional file, 1- if pre-locked panel file, -1 for all other cases </returns>
        public static int isConven(string fileNameForImport)
        {
            // The outer try catches only IOException, which covers File.OpenRead failing, for
            // example when the path does not exist or the file is locked. Other exceptions raised
            // before the inner try reach the caller.
            try
            {
                BinaryFormatter binForm = null;//create object for binary formatter
                FileStream fileobjIn = null;//create file object
                string importPath = fileNameForImport;//create file path object
                FileInfo fileObjToCheck = new FileInfo(importPath);//create file info object
                // The file is opened before the inner try, so the inner catch blocks can close it
                // on each path they handle.
                fileobjIn = File.OpenRead(importPath);

                try
                {

                    if (!fileObjToCheck.Exists)
                    {
                        return (-100);
                    }

                    binForm = new BinaryFormatter();//create binary formatter object
                    binForm.Binder = new PackageTypeBinder();//accept only the package data types
                    // Only the first object is read and the Customer that follows is never
                    // touched, so this is a cheap probe of the leading type.
                    try
                    {
                        // If the first object deserializes to an allowed type that is not FACP,
                        // this cast fails and the method returns 1. If the binder refuses a type,
                        // it throws SerializationException instead, which falls to the general
                        // catch below and returns -1.
                        FACP objTobeDE = (FACP)binForm.Deserialize(fileobjIn);//deserialize the fileobject and cast into required obj
                    }
                    catch (InvalidCastException)
                    {
                        fileobjIn.Close();
                        // 1 marks the pre-locked format described in the summary. The stream is
                        // closed here because this return leaves before the success path's Close.
                        return 1;
                    }
                    fileobjIn.Close();//close the file object-loaded from the saved file
                    
                    // 0 means the first object is a FACP, the layout Import expects.
                    return 0;
                }
                catch (Exception)
                {
                    // Any other failure, such as a corrupt stream or a type the binder rejects,
                    // closes the stream and returns -1.
                    fileobjIn.Close();
                    return -1;
                }
                finally
                {
                    binForm = null;//clear objects
                    fileObjToCheck = null;//clear objects
                    fileobjIn = null;//clear objects
                }    
            }
            catch (IOException)
            {
                // Failing to open the file gives the same -1 as a file that opens but cannot be
                // read.
                return (-1);
            }
        }

        /// <summary>
        /// This method updates the configuration files with the specified key name and its
        /// corresponding value.
        /// <param name="strKey">Key string name</param>
        /// <param name="value">Corresponding value</param>
        /// </summary>
        public static int writeConfigSettings(string strKey,string value)
        {
            // Any exception in the steps below becomes -1. Save is the last step, so the file on
            // disk changes only when every earlier step succeeded.
            try
            {
                string sConfigPath;
                // The configuration path is the entry assembly's full path with .config appended,
                // e.g. Tool.exe becomes Tool.exe.config in the same folder. When there is no entry
                // assembly, the null reference throws and the method returns -1.
                sConfigPath = Assembly.GetEntryAssembly().Location + ".config";
                XmlDocument doc = new XmlDocument();
                doc.Load(sConfigPath);
                // The first appSettings element in the document is the one edited. If there is
                // none, the thrown exception is caught below, turns into -1, and the file is left
                // untouched.
                XmlNode appSettingsNode = doc.SelectSingleNode("//appSettings");
                if (appSettingsNode == null) throw new InvalidOperationException("");
                XmlElement setting = null;
                // Walks the add elements in document order and stops at the first one whose key
                // attribute equals strKey exactly, including case. Later elements with the same
                // key keep their old values.
                foreach (XmlNode node in appSettingsNode.SelectNodes("//add"))
                {
                    XmlElement element = node as XmlElement;
                    // GetAttribute returns an empty string for an element without a key attribute,
                    // so such an element matches only when strKey is empty.
                    if (element != null && element.GetAttribute("key") == strKey)
                    {
                        setting = element;
                        break;
                    }
                }
                // An existing entry has only its value attribute replaced; its other attributes
                // and its position stay as they were.
                if (setting != null) setting.SetAttribute("value", value);
                else
                {
                    // A missing key is appended as the last child of appSettings with both
                    // attributes; e.g. key Port with value 9000 becomes an add element with
                    // key="Port" value="9000".
                    setting = doc.CreateElement("add");
                    setting.SetAttribute("key", strKey);
                    setting.SetAttribute("value", value);
                    appSettingsNode.AppendChild(setting);
                }
                // Save rewrites the whole file from the loaded document. This method does not
                // reload settings the program has already read.
                doc.Save(sConfigPath);
                return 0;
            }
            catch(Exception)
            {
                // Any failure from loading, from a missing section or from saving gives -1.
                return -1;
            }
        }

        /// <summary>
        /// method to save the FACP panel object to excel file
        /// </summary>
        /// <param name="strExcelPath"></param>
        /// <param name="objFacp"></param>
        /// <param name="udtCustomer"></param>
        /// <returns></returns>
        public int ExportToExcel(String strExcelPath, FACP objFacp,Customer udtCustomer)
        {
            // Only a failure to create the workbook or a failed save changes the code returned.
            // Each sheet step's error is set and then replaced by the next step's result, so a
            // sheet that fails is left as far as it got and the later sheets are still filled.
            try
            {
                // Records the Excel processes running before this call starts its own.
                // ReleaseObjects compares this list with the next one to pick the process this
                // call created.
                pInitialProcess = Process.GetProcessesByName("Excel");
                // Creating the application class starts an Excel instance through COM interop, and
                // every later step works through this field.
                excel = new Excel.ApplicationClass();
                // Taken right after startup, so the new process appears here but not in
                // pInitialProcess. An Excel process started by anything else between the two
                // snapshots would also look new.
                pAfterExcelProcess = Process.GetProcessesByName("Excel");
                string excelPath = strExcelPath;
                // create file info object to get the file details
                FileInfo fileObj = new FileInfo(excelPath);
                //declare local variable
                int error = 0;

                //Open workbook  & get sheets                
                error = CreateAndOpenWorkBook(strExcelPath);
                // Without a workbook none of the sheet steps can run. This is the one step whose
                // failure ends the export, returning -1 before any sheet is touched.
                if (error != 0)
                {
                    return -1;
                }

                //export customer information
                error = ExportCustomerInfo(strExcelPath,udtCustomer);
                // On a fresh instance, where sheet_count starts at 0, the steps below fill
                // workbook positions 1 to 7 in call order: CustomerInfo, InputOutput, DACT,
                // Primary Event Codes, Secondary Event Codes, ANN Bus and System Setup.
                if (error != 0)
                {
                    error = -1;                    
                }                

                //Export Input Output
                error = ExportInputOutputDevices(objFacp);
                // Second sheet: zones, NACs and relays from ConfigData.inputOutput. This step
                // returns 1 on success, so it takes this branch too, and that does not stop the
                // run.
                if (error != 0)
                {
                    error = -1;                   
                }        
               
                //Export central station
                error = ExportCentralStation(objFacp);
                // Third sheet, named DACT: the central station reporting settings, both phones and
                // the service terminal ring count, all read from ConfigData.optionModules.dact.
                if (error != 0)
                {
                    error = -1;                    
                }                
              
                //export primary event codes
                error = ExportPrimaryEventCodes(objFacp);
                // Fourth sheet: event codes from the primary phone's eventCodes. That phone's
                // communication format decides whether the restoral cells are filled.
                if (error != 0)
                {
                    error = -1;                    
                }

                //export Secondary event codes
                error = ExportSecondaryEventCodes(objFacp);
                // Fifth sheet: the same cell layout as the fourth, read from secondaryPhone, with
                // the secondary phone's own communication format deciding its restoral cells.
                if (error != 0)
                {
                    error = -1;                   
                } 

                //export ANN-BUS Settings
                error = ExportAnnBusSettngs(objFacp);
                // Sixth sheet. Its fixed loops read eight ANN-BUS address entries and ten relay
                // entries, so shorter arrays make this step fail part way.
                if (error != 0)
                {
                    error = -1;
                }                

                //export system settings
                error = ExportSystemSetup(objFacp);
                // Seventh and last sheet: the clock, timers, banner, daylight saving and other
                // options from ConfigData.systemSetup.
                if (error != 0)
                {
                    error = -1;                    
                }                

                //Focus on the First worksheet
                Excel.Worksheet worksheet = (Excel.Worksheet)excelSheets["CustomerInfo"];
                // The sheet is found by the name ExportCustomerInfo gives it, so both spellings
                // must match. If the lookup throws, the catch below returns -1 before the save.
                // Activating the sheet makes it the one shown when the saved file is opened.
                worksheet.Activate();

                //save and close the workbook                
                error = SaveAndClose(strExcelPath);
                // -10 from SaveAndClose means SaveAs failed, and it is passed on unchanged so
                // callers can report a failed save separately. Any other result from SaveAndClose
                // becomes 0.
                if (error == -10)
                    return error;
                return (0);
            }
            catch
            {
                // Any exception not handled inside the step methods, such as Excel failing to
                // start or the CustomerInfo lookup failing, gives -1.
                return (-1);
            }

        }

        #endregion
        #region Private methods
        
        /// <summary>
        /// method to create and open a workbook
        /// </summary>
        /// <param name="strExcelPath"></param>
        /// <returns></returns>
        private int CreateAndOpenWorkBook(string strExcelPath)
        {
            // Adds a new workbook (Type.Missing passes no template) and keeps the workbook and its
            // Worksheets collection in fields. getWorkSheet and the sheet steps reach both through
            // those fields.
            try
            {
                //Open workbook                
                workbook = excel.Workbooks.Add(Type.Missing);

                // get the worksheets present in the workbook                
                excelSheets = workbook.Worksheets;

            }
            catch (Exception)
            {
                // On failure all three fields are cleared, the Excel application included, and -1
                // tells the caller to stop.
                if (excelSheets != null)
                    excelSheets = null;
                if (workbook != null)
                    workbook = null;
                if (excel != null)
                    excel = null;                
                return -1;
            }
            // 0 is the success value that the callers test with != 0.
            return 0;
        }

        /// <summary>
        /// method to export customer information
        /// </summary>
        /// <param name="strExcelPath"></param>
        /// <returns></returns>
        private int ExportCustomerInfo(string strExcelPath,Customer udtCustomer)
        {
            // Layout: labels in column A and values in column B across rows 1 to 6, with row 2
            // left blank between the title and the data.
            try
            {
                //activate the first worksheet
                Excel.Worksheet worksheet = null;
                //declare local variable
                int error = 0;
                //get first worksheet
                
                error = getWorkSheet(ref worksheet);
                // getWorkSheet returns -1 on failure and 1 on success, so only a negative value
                // stops here.
                if (error < 0)
                {
                    return -1;
                }

                //store related data in worksheet
                if (worksheet != null)
                {
                    //Rename the worksheet
                    worksheet.Name = "CustomerInfo";
                    //cformat the worksheet
                    formatCustomerInfo(ref worksheet);

                    // Trace: rows starts at 1, and the title goes to A1, leaving rows at 2. The
                    // extra rows++ skips row 2, so Name, Phone, Address and Panel Type land in A3,
                    // A4, A5 and A6, the cells formatCustomerInfo colors.
                    int columns = 1;
                    int rows = 1;

                    // The post-increment hands the current row to the cell index and then advances
                    // it, so each write moves one row down.
                    worksheet.Cells[rows++, columns] = "Zones - Event Codes Mapping For Central Station";                    
                    rows++;
                    worksheet.Cells[rows++, columns] = "Name";
                    worksheet.Cells[rows++, columns] = "Phone";
                    worksheet.Cells[rows++, columns] = "Address";
                    worksheet.Cells[rows++, columns] = "Panel Type";

                    //get the values and store in the worksheet

                    try
                    {
                        // Column B repeats the same row walk as column A, so each value sits
                        // beside its label: B1 is blanked, row 2 is skipped, and values go to B3
                        // through B6.
                        columns = 2;
                        rows = 1;
                        worksheet.Cells[rows++, columns] = "";                        
                        rows++;
                        // A null first or last name becomes empty text in the concatenation, so
                        // only the joining space remains; e.g. FirstName "A" with a null LastName
                        // gives "A ".
                        worksheet.Cells[rows++, columns] = udtCustomer.FirstName + " " + udtCustomer.LastName;
                        // The phone cell is filled only for a non-null, non-empty number; the
                        // other case writes a single space.
                        if ((udtCustomer.PhoneNumber != null) && (udtCustomer.PhoneNumber.Length > 0))
                        {
                            // The leading apostrophe makes Excel store the entry as text, so
                            // leading zeros and formatting characters stay as typed instead of
                            // being read as a number.
                            worksheet.Cells[rows++, columns] = "'" + udtCustomer.PhoneNumber;
                        }else
                        {
                            // A null or empty phone number writes a single space rather than
                            // leaving the cell untouched.
                            worksheet.Cells[rows++, columns] = " ";
                        }
                        // Address parts are joined with single spaces in the order street 1,
                        // street 2, city, state and zip. Empty or null parts still contribute
                        // their separating space, so an empty Street2 leaves two spaces after
                        // Street1.
                        worksheet.Cells[rows++, columns] = udtCustomer.Street1 + " " +udtCustomer.Street2+ " "+udtCustomer.City + " " + udtCustomer.State + " " + udtCustomer.ZipCode;
                        // The panel type is a fixed text, not read from any object.
                        worksheet.Cells[rows++, columns] = "5/10 Zones Conven.";

                        //format the panel text.
                        worksheet.Columns.AutoFit();
                        // B4 holds the phone text, and the left alignment applies to that one cell
                        // only.
                        worksheet.get_Range("B4", "B4").HorizontalAlignment = Excel.Constants.xlLeft;
                    }
                    catch (Exception)
                    {
                        // A failure while writing values returns -1 after the labels are already
                        // in place, so the sheet keeps its labels and any values written before
                        // the error.
                        return -1;
                    }
                }                

                // Returns 0 on success, and also when no sheet was handed back, in which case
                // nothing was written.
                return (0);
            }
            catch (Exception)
            {
                return (-1);
            }
        }

        /// <summary>
        /// method to export the zones, NACs and relays
        /// </summary>
        /// <param name="objFacp"></param>
        /// <returns></returns>
        private int ExportInputOutputDevices(FACP objFacp)
        {
            // Layout: a zone block from row 3 with headers in row 2, a NAC block from row 15 with
            // headers in row 14, and a relay block from row 21 with a header in row 20. The label
            // rows follow the array lengths, while the header rows and the value start rows are
            // fixed.
            Excel.Worksheet worksheet = null;
            try
            {
                int error = 0;
                //get next worksheet
                error = getWorkSheet(ref worksheet);
                if (error < 0)
                {
                    return -1;
                }
                if (worksheet != null)
                {
                    //Rename the worksheet
                    worksheet.Name = "InputOutput";
                    //define rows & columns to store data
                    int columns = 1;    //column no
                    // Zone labels start on row 3, one row below the header row 2.
                    int rows = 3;      
                     //Worksheet Name in Excel
                    worksheet.Cells[1, 1] = "Input/Output details";
                    // The headers in B2 to J2 match, in order, the nine values written for each
                    // zone below.
                    worksheet.Cells[2, 2] = "Enable";
                    worksheet.Cells[2, 3] = "Zone Type";
                    worksheet.Cells[2, 4] = "Adjective";
                    worksheet.Cells[2, 5] = "Noun";
                    worksheet.Cells[2, 6] = "Custom Label";
                    worksheet.Cells[2, 7] = "PAS/Presignal Delay";
                    worksheet.Cells[2, 8] = "Alarm Verification";
                    worksheet.Cells[2, 9] = "Freeze Supervision";
                    worksheet.Cells[2, 10] = "Zone Msg";

                    // NAC headers sit in row 14, columns B to F, one for each of the five NAC
                    // values written from row 15.
                    worksheet.Cells[14, 2] = "Enable";
                    worksheet.Cells[14, 3] = "Silenceable";
                    worksheet.Cells[14, 4] = "Coding";
                    worksheet.Cells[14, 5] = "Auto Silence";
                    worksheet.Cells[14, 6] = "Silence Inhibit";

                    // A single header over the relay function column.
                    worksheet.Cells[20, 2] = "Type";

                    //store values into worksheet
                    //first use zone value array
                    for (int i = 0; i < objFacp.ConfigData.inputOutput.zone.Length; i++)
                    {
                        // Trace with 10 zones: labels go to A3 through A12, and rows ends at 13.
                        worksheet.Cells[rows++, columns] = "Zone " + (i + 1);
                    }

                    //format the worksheet
                    worksheet.get_Range("A1", "A1").Font.Bold = true;
                    // Font.Color takes a numeric color and ColorIndex picks a palette entry. A1 is
                    // the sheet title and is styled larger than the label ranges below.
                    worksheet.get_Range("A1", "A1").Font.Color = 140;
                    worksheet.get_Range("A1", "A1").Font.Size = 14;
                    worksheet.get_Range("A1", "A1").Interior.ColorIndex = 40;
                    // The fixed ranges A3:A12, A15:A18 and A21:A23 style ten zone, four NAC and
                    // three relay label rows. They do not follow the array lengths, so other
                    // lengths need these ranges changed too.
                    worksheet.get_Range("A3", "A12").Font.Bold = true;
                    worksheet.get_Range("A3", "A12").Font.Color = 140;
                    worksheet.get_Range("A3", "A12").Font.Size = 11;
                    worksheet.get_Range("A3", "A12").Interior.ColorIndex = 33;
                    worksheet.get_Range("A15", "A18").Font.Bold = true;
                    worksheet.get_Range("A15", "A18").Font.Color = 140;
                    worksheet.get_Range("A15", "A18").Font.Size = 11;
                    worksheet.get_Range("A15", "A18").Interior.ColorIndex = 33;
                    worksheet.get_Range("A21", "A23").Font.Bold = true;
                    worksheet.get_Range("A21", "A23").Font.Color = 140;
                    worksheet.get_Range("A22", "A23").Font.Size = 11;
                    worksheet.get_Range("A21", "A23").Interior.ColorIndex = 33;

                    // Header fills for the three blocks: B2:J2, B14:F14 and B20.
                    worksheet.get_Range("B2", "J2").Interior.ColorIndex = 15;
                    //format n& component wise.
                    worksheet.get_Range("B14", "F14").Interior.ColorIndex = 15;
                    worksheet.get_Range("B20", "B20").Interior.ColorIndex = 15;

                    //separate nacs data
                    rows++;
                    // Continuing the 10-zone trace, the two increments take rows from 13 to 15, so
                    // the NAC labels start right under the header row 14.
                    rows++;

                    //NAC values.
                    for (int i = 0; i < objFacp.ConfigData.inputOutput.nACs.Length; i++)
                    {
                        // With 4 NACs the labels fill A15 to A18, and rows ends at 19.
                        worksheet.Cells[rows++, columns] = "NAC " + (i + 1);
                    }

                    // This increment and the next take rows from 19 to 21, so the relay labels
                    // start below the relay header row 20.
                    rows++;

                    //seprate relays data
                    rows++;

                    for (int i = 0; i < objFacp.ConfigData.inputOutput.relays.Length; i++)
                    {
                        // With 3 relays the labels fill A21 to A23.
                        worksheet.Cells[rows++, columns] = "Relay " + (i + 1);
                    }

                    // Values are written in a second pass that restarts at row 3, so each zone's
                    // values sit beside the label written for it in the first pass.
                    rows = 3;
                    //Zone BC Values.
                    for (int i = 0; i < objFacp.ConfigData.inputOutput.zone.Length; i++)
                    {
                        // Each zone starts again at column B. The ninth write advances rows, which
                        // moves on to the next zone's row.
                        columns = 2;        //starting column for values is B

                        //Zone Enable
                        worksheet.Cells[rows, columns++] = objFacp.ConfigData.inputOutput.zone[i].zoneEnabled.strFeatureValueDesc;
                        //Zone Type
                        worksheet.Cells[rows, columns++] = objFacp.ConfigData.inputOutput.zone[i].zoneFunction.strFeatureValueDesc;
                        //Adjective
                        worksheet.Cells[rows, columns++] = objFacp.ConfigData.inputOutput.zone[i].zoneAdjective.strFeatureValue;
                        //noun
                        worksheet.Cells[rows, columns++] = objFacp.ConfigData.inputOutput.zone[i].zoneNoun.strFeatureValue;
                        //label
                        worksheet.Cells[rows, columns++] = objFacp.ConfigData.inputOutput.zone[i].zoneDescription.strFeatureValue;
                        //pas presignal delay
                        worksheet.Cells[rows, columns++] = objFacp.ConfigData.inputOutput.zone[i].zoneDelay.strFeatureValueDesc;
                        //alarm varification
                        worksheet.Cells[rows, columns++] = objFacp.ConfigData.inputOutput.zone[i].zoneVerification.strFeatureValueDesc;
                        //freeze
                        worksheet.Cells[rows, columns++] = objFacp.ConfigData.inputOutput.zone[i].zoneFreezeSupervision.strFeatureValueDesc;
                        //zone messages
                        worksheet.Cells[rows++, columns++] = objFacp.ConfigData.inputOutput.zone[i].zoneMessages.strFeatureValueDesc;

                    }

                    //nac
                    rows = 15;
                    // NAC values start at a fixed row 15, which matches the label rows only in the
                    // ten-zone trace above.
                    columns = 2;
                    for (int i = 0; i < objFacp.ConfigData.inputOutput.nACs.Length; i++)
                    {
                        // Each NAC writes five description values across B to F, and the last
                        // write advances rows to the next NAC.
                        columns = 2;
                        worksheet.Cells[rows, columns++] = objFacp.ConfigData.inputOutput.nACs[i].nACEnabled.strFeatureValueDesc;
                        worksheet.Cells[rows, columns++] = objFacp.ConfigData.inputOutput.nACs[i].nACSilence.strFeatureValueDesc;
                        worksheet.Cells[rows, columns++] = objFacp.ConfigData.inputOutput.nACs[i].nACCoding.strFeatureValueDesc;
                        worksheet.Cells[rows, columns++] = objFacp.ConfigData.inputOutput.nACs[i].nACAutoSilence.strFeatureValueDesc;
                        worksheet.Cells[rows++, columns++] = objFacp.ConfigData.inputOutput.nACs[i].nACSilenceInhibit.strFeatureValueDesc;
                    }

                    //relay
                    rows = 21;
                    // Relay values start at a fixed row 21, beside the relay labels in the
                    // ten-zone, four-NAC trace.
                    columns = 2;
                    for (int i = 0; i < objFacp.ConfigData.inputOutput.relays.Length; i++)
                    {
                        // One relay function description per row, in column B.
                        worksheet.Cells[rows++, columns] = objFacp.ConfigData.inputOutput.relays[i].relayFunction.strFeatureValueDesc;                        
                    }

                    //format the sheet
                    worksheet.Columns.AutoFit();
                }
            }
            catch (Exception)
            {
                // Returns -1 on any COM or data error; the sheet keeps whatever was written before
                // it.
                return (-1);
            }
            // Returns 1 on success, where the customer sheet returns 0; ExportToExcel handles any
            // non-zero value from this step the same way.
            return (1);
        }

        /// <summary>
        /// method to export the DACT settings
        /// </summary>
        /// <param name="objFacp"></param>
        /// <returns></returns>
        private int ExportCentralStation(FACP objFacp)
        {
            // Layout: Feature in column A and Feature Value in column B. The reporting block uses
            // rows 3 to 5, the primary central station rows 7 to 13, the secondary rows 15 to 22,
            // and the service terminal rows 24 and 25. Each of the last three blocks starts with a
            // heading row that has no value.
            Excel.Worksheet worksheet = null;
            try
            {
                int error = 0;
                //get next worksheet
                error = getWorkSheet(ref worksheet);
                if (error < 0)
                {
                    return -1;
                }
                if (worksheet != null)
                {
                    //Rename the worksheet
                    worksheet.Name = "DACT";
                    // Row 2 holds the column headers, and A1 gets the sheet title right after.
                    worksheet.Cells[2, 1] = "Feature";
                    worksheet.Cells[2, 2] = "Feature Value";
                    worksheet.Cells[1, 1] = "DACT";

                    // A2:B2 is the header fill, and the A-column ranges below style the label rows
                    // of each block.
                    worksheet.get_Range("A2", "B2").Interior.ColorIndex = 15;

                    worksheet.get_Range("A1", "A1").Font.Bold = true;
                    worksheet.get_Range("A1", "A1").Font.Color = 140;
                    worksheet.get_Range("A1", "A1").Font.Size = 14;
                    worksheet.get_Range("A1", "A1").Interior.ColorIndex = 40;

                    // A3:A5, A7:A13, A15:A22 and A24:A25 are exactly the label rows written below.
                    worksheet.get_Range("A3", "A5").Font.Bold = true;
                    worksheet.get_Range("A3", "A5").Font.Color = 140;
                    worksheet.get_Range("A3", "A5").Font.Size = 11;
                    worksheet.get_Range("A3", "A5").Interior.ColorIndex = 33;

                    worksheet.get_Range("A7", "A13").Font.Bold = true;
                    worksheet.get_Range("A7", "A13").Font.Color = 140;
                    worksheet.get_Range("A7", "A13").Font.Size = 11;
                    worksheet.get_Range("A7", "A13").Interior.ColorIndex = 33;

                    worksheet.get_Range("A15", "A22").Font.Bold = true;
                    worksheet.get_Range("A15", "A22").Font.Color = 140;
                    worksheet.get_Range("A15", "A22").Font.Size = 11;
                    worksheet.get_Range("A15", "A22").Interior.ColorIndex = 33;
                    worksheet.get_Range("A24", "A25").Font.Bold = true;
                    worksheet.get_Range("A24", "A25").Font.Color = 140;
                    worksheet.get_Range("A24", "A25").Font.Size = 11;
                    worksheet.get_Range("A24", "A25").Interior.ColorIndex = 33;

                    // Column B, rows 1 to 25, is left aligned, so numeric and text values line up
                    // alike.
                    worksheet.get_Range("B1", "B25").HorizontalAlignment = Excel.Constants.xlLeft;

                    //define rows & columns to store data
                    int columns = 1;    //column no
                    // Label trace: rows 3 to 5 get the reporting labels and row 6 is skipped. The
                    // primary block takes rows 7 to 13 and row 14 is skipped. The secondary block
                    // takes rows 15 to 22, row 23 is skipped, and the service terminal takes rows
                    // 24 and 25.
                    int rows = 3;       //starting row no


                    //Worksheet Name in Excel
                    worksheet.Cells[rows++, columns] = "Reporting";
                    // The three reporting labels in A3 to A5 pair by position with the reporting,
                    // backup and trouble call limit values written to B3 to B5.
                    worksheet.Cells[rows++, columns] = "Central Station Backup Reporting";
                    worksheet.Cells[rows++, columns] = "Trouble Call Limit";
                    rows++;

                    worksheet.Cells[rows++, columns] = "Primary Central Station";
                    worksheet.Cells[rows++, columns] = "Phone Number";
                    worksheet.Cells[rows++, columns] = "Communication Format";
                    worksheet.Cells[rows++, columns] = "Account Code";
                    worksheet.Cells[rows++, columns] = "24 Hour Test Time";
                    worksheet.Cells[rows++, columns] = "Test Time Interval";
                    worksheet.Cells[rows++, columns] = "Phone Line 1";
                    rows++;

                    worksheet.Cells[rows++, columns] = "Secondary Central Station";
                    worksheet.Cells[rows++, columns] = "Phone Number";
                    worksheet.Cells[rows++, columns] = "Communication Format";
                    worksheet.Cells[rows++, columns] = "Account Code";
                    worksheet.Cells[rows++, columns] = "24 Hour Test Time";
                    worksheet.Cells[rows++, columns] = "Test Time Interval";
                    worksheet.Cells[rows++, columns] = "Phone Line 2";
                    worksheet.Cells[rows++, columns] = "Phone Line Supervision";
                    rows++;

                    worksheet.Cells[rows++, columns] = "Service Terminal";
                    worksheet.Cells[rows++, columns] = "Service Terminal Ring Count";
                    
                    //format Panel Text
                    worksheet.get_Range("A24", "A24").Font.Bold = true;
                    // A24, the Service Terminal heading, is restyled at size 14 with the title
                    // fill. This overrides the size 11 set above for A24:A25.
                    worksheet.get_Range("A24", "A24").Font.Color = 140;
                    worksheet.get_Range("A24", "A24").Font.Size = 14;
                    worksheet.get_Range("A24", "A24").Interior.ColorIndex = 40;

                    // Value trace: rows 3, 4 and 5 get the reporting values. The two increments
                    // below step past the blank row 6 and the heading row 7, so the primary phone
                    // number lands on B8.
                    columns = 2; rows = 3;
                    //Reporting
                    worksheet.Cells[rows++, columns] = objFacp.ConfigData.optionModules.dact.centralStation.ReportingEnabled.strFeatureValueDesc;
                    //Backup Reporting
                    worksheet.Cells[rows++, columns] = objFacp.ConfigData.optionModules.dact.centralStation.backupReporting.strFeatureValueDesc;
                    //Trouble Call Limit
                    worksheet.Cells[rows++, columns] = objFacp.ConfigData.optionModules.dact.centralStation.troubleCallLimit.strFeatureValue;
                    // rows goes from 6 to 7 here, and to 8 two lines below.
                    rows++;

                    //PRIMARY CS
                    rows++;
                    // Phone numbers get a leading apostrophe so Excel keeps them as text. B8
                    // through B12 then take the number, format, account code, 24-hour test time
                    // and test interval.
                    worksheet.Cells[rows++, columns] = "'"+objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.phoneNumber.strFeatureValue;
                    worksheet.Cells[rows++, columns] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValueDesc;

                    // Account code and test time use the raw strFeatureValue; the format and
                    // interval use descriptions.
                    worksheet.Cells[rows++, columns] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.accountCode.strFeatureValue;
                    worksheet.Cells[rows++, columns] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.hourTestTime.strFeatureValue;
                    worksheet.Cells[rows++, columns] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.testTimeInterval.strFeatureValueDesc;
                    if (objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.makeBreakRatio.strFeatureValue.Length != 0)
                    {
                        if (objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.phoneLineType.strFeatureValue == "2")
                        {
                            worksheet.Cells[rows++, columns] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.phoneLineType.strFeatureValueDesc;
                        }
                        else
                        {
                            worksheet.Cells[rows++, columns] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.makeBreakRatio.strFeatureValueDesc;
                        }
                    }
                    else
                    {
                        worksheet.Cells[rows++, columns] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.phoneLineType.strFeatureValueDesc;
                    }

                    //SECONDARY PS
                    rows++;
                    // After the primary block rows is 14. This increment and the one before it
                    // skip the blank row and the heading, so the secondary phone number lands on
                    // B16.
                    rows++;
                     // B16 to B20 mirror the primary block: the number as text, then the format,
                     // account code, 24-hour test time and test interval.
                     worksheet.Cells[rows++, columns] = "'" + objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.phoneNumber.strFeatureValue;
                    worksheet.Cells[rows++, columns] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValueDesc;
                    worksheet.Cells[rows++, columns] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.accountCode.strFeatureValue;
                    worksheet.Cells[rows++, columns] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.hourTestTime.strFeatureValue;
                    worksheet.Cells[rows++, columns] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.testTimeInterval.strFeatureValueDesc;
                    if (objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.makeBreakRatio.strFeatureValue.Length != 0)
                    {
                        if (objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.phoneLineType.strFeatureValue == "2")
                        {
                            worksheet.Cells[rows++, columns] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.phoneLineType.strFeatureValueDesc;
                        }
                        else
                        {
                            worksheet.Cells[rows++, columns] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.makeBreakRatio.strFeatureValueDesc;
                        }
                            
                    }
                    else
                    {
                        worksheet.Cells[rows++, columns] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.phoneLineType.strFeatureValueDesc;
                    }
                    // Phone line supervision is read from the central station itself rather than
                    // from either phone, and it lands on B22 beside its label.
                    worksheet.Cells[rows++, columns] = objFacp.ConfigData.optionModules.dact.centralStation.PhoneLineSupervision.strFeatureValueDesc;

                    //SERVICE TERMINAL
                    rows++;
                    // From 23, the two increments reach 25, so the ring count sits beside its
                    // label and the heading row 24 keeps no value.
                    rows++;
                    // The ring count is the raw stored value, not a description.
                    worksheet.Cells[rows++, columns] = objFacp.ConfigData.optionModules.dact.serviceTerminal.ringCount.strFeatureValue;

                    //format the sheet
                    worksheet.Columns.AutoFit();
                }
            }
            catch (Exception)
            {
                // Returns -1 on any failure, including a null anywhere along the dact path; the
                // rows written before it remain.
                return (-1);
            }
            // Returns 1 on success, as the input/output sheet does.
            return (1);
        }

        /// <summary>
        /// method to export the primary central station event codes
        /// </summary>
        /// <param name="objFacp"></param>
        /// <returns></returns>
        private int ExportPrimaryEventCodes(FACP objFacp)
        {

            // Layout: zone codes from row 4 with headers in row 3, NAC codes from row 16 with
            // headers in row 15, upload/download codes in rows 26 to 29 with headers in row 25,
            // and system codes in rows 32 to 55 with headers in row 31. The zone block spreads
            // eight codes across B to I; the other blocks use B for the active code and C for the
            // restoral code.
            Excel.Worksheet worksheet = null;
            try
            {
                int error = 0;
                //get next worksheet
                error = getWorkSheet(ref worksheet);
                if (error < 0)
                {
                    return -1;
                }
                if (worksheet != null)
                {
                    //Rename the worksheet
                    worksheet.Name = "Primary Event Codes";

                    //Worksheet Name in Excel
                    worksheet.Cells[1, 1] = "Event Codes";

                    worksheet.get_Range("A1", "A1").Font.Bold = true;
                    worksheet.get_Range("A1", "A1").Font.Color = 140;
                    worksheet.get_Range("A1", "A1").Font.Size = 14;
                    worksheet.get_Range("A1", "A1").Interior.ColorIndex = 40;

                    //define rows & columns to store data
                    int columns = 1;    //column no
                    int rows = 1;       //starting row no
                    // This writes A1 again, so the title shown is this text rather than the one
                    // set above. rows then jumps to 4 for the zone labels.
                    worksheet.Cells[rows++, columns] = "Primary Event Codes";
                    rows = 4;       //starting row no

                    //Headings
                    //zone values
                    for (int i = 0; i < objFacp.ConfigData.inputOutput.zone.Length; i++)
                    {
                        // One label per zone from A4; with ten zones that is A4 to A13, the range
                        // styled below.
                        worksheet.Cells[rows++, columns] = "Zone " + (i + 1);
                    }
                    rows = 3;
                    columns = 2;
                    //column headings
                    worksheet.Cells[rows, columns++] = "Alarm Code";
                    // Headers in B3 to I3 pair each active code with its restoral code, in the
                    // same order as the values written for each zone.
                    worksheet.Cells[rows, columns++] = "Alarm Restoral Code";
                    worksheet.Cells[rows, columns++] = "Disable Code";
                    worksheet.Cells[rows, columns++] = "Disable Restoral Code";
                    worksheet.Cells[rows, columns++] = "Fault Code";
                    worksheet.Cells[rows, columns++] = "Fault Restoral Code";
                    worksheet.Cells[rows, columns++] = "Zone Maintenance Code";
                    worksheet.Cells[rows, columns] = "Zone Maintenance Restoral Code";

                    worksheet.get_Range("B3", "K3").Interior.ColorIndex = 15;


                    worksheet.get_Range("A4", "A13").Font.Bold = true;
                    worksheet.get_Range("A4", "A13").Font.Color = 140;
                    worksheet.get_Range("A4", "A13").Font.Size = 11;
                    worksheet.get_Range("A4", "A13").Interior.ColorIndex = 33;

                     // Each NAC takes two label rows, disable then fault, so four NACs fill A16 to
                     // A23, the range styled below.
                     rows = 16;
                    columns = 1;
                    for (int i = 0; i < objFacp.ConfigData.inputOutput.nACs.Length; i++)
                    {
                        worksheet.Cells[rows++, columns] = "NAC " + (i + 1) +"Disable";
                        worksheet.Cells[rows++, columns] = "NAC " + (i + 1) + "Fault";
                    }

                    // The Active and Restoral headers sit in B15 and C15, one row above the first
                    // NAC label.
                    worksheet.Cells[15, 2] = "Active Code";
                    worksheet.Cells[15, 3] = "Restoral Code";

                    worksheet.get_Range("A16", "A23").Font.Bold = true;
                    worksheet.get_Range("A16", "A23").Font.Color = 140;
                    worksheet.get_Range("A16", "A23").Font.Size = 11;
                    worksheet.get_Range("A16", "A23").Interior.ColorIndex = 33;
                    worksheet.get_Range("B15", "C15").Interior.ColorIndex = 15;

                    ////UPLOAD DOWNLOAD
                    rows = 26;
                    columns = 1;
                    // The four upload/download labels fill A26 to A29.
                    worksheet.Cells[rows++, columns] = "Upload Download Request";
                    worksheet.Cells[rows++, columns] = "Upload Successful";
                    worksheet.Cells[rows++, columns] = "Upload Download Failed";
                    worksheet.Cells[rows++, columns] = "Download Successful";
                    // The Active and Restoral headers for the upload/download block sit in row 25,
                    // just above its labels.
                    worksheet.Cells[25, 2] = "Active Code";
                    worksheet.Cells[25, 3] = "Restoral Code";

                    worksheet.get_Range("A26", "A29").Font.Bold = true;
                    worksheet.get_Range("A26", "A29").Font.Color = 140;
                    worksheet.get_Range("A26", "A29").Font.Size = 11;
                    worksheet.get_Range("A26", "A29").Interior.ColorIndex = 33;
                    worksheet.get_Range("B25", "C25").Interior.ColorIndex = 15;

                    //// SYSTEM SETTINGS
                    rows = 32;
                    columns = 1;
                    // Twenty-four system labels fill A32 to A55. Each value row below pairs with a
                    // label only by position, so both lists must keep the same order.
                    worksheet.Cells[rows++, columns] = "Ground";
                    worksheet.Cells[rows++, columns] = "Telco Primary Line";
                    worksheet.Cells[rows++, columns] = "No Battery";
                    worksheet.Cells[rows++, columns] = "Low battery";
                    worksheet.Cells[rows++, columns] = "Option Card";
                    worksheet.Cells[rows++, columns] = "AC Fault";
                    worksheet.Cells[rows++, columns] = "Comm Fault 1";
                    worksheet.Cells[rows++, columns] = "Comm Fault 2";
                    worksheet.Cells[rows++, columns] = "Total Comm Fault";
                    worksheet.Cells[rows++, columns] = "Future";
                    worksheet.Cells[rows++, columns] = "CS Calc Fault";
                    worksheet.Cells[rows++, columns] = "Power Supply Sync Fault";
                    worksheet.Cells[rows++, columns] = "System Off Normal";
                    worksheet.Cells[rows++, columns] = "System Off Normal Restoral";
                    worksheet.Cells[rows++, columns] = "24 Hour Test Time";
                    worksheet.Cells[rows++, columns] = "24 Hour Test Abnormal";
                    worksheet.Cells[rows++, columns] = "Telco Secondary Line";
                    worksheet.Cells[rows++, columns] = "Charger";
                    worksheet.Cells[rows++, columns] = "Printer";
                    worksheet.Cells[rows++, columns] = "ANN-BUS";
                    worksheet.Cells[rows++, columns] = "Drill";
                    worksheet.Cells[rows++, columns] = "Voice Evac";
                    worksheet.Cells[rows++, columns] = "Acknowledge";
                    worksheet.Cells[rows++, columns] = "Reset In System";
                    // The system block's headers go in row 31, just above the first label at A32.
                    worksheet.Cells[31, 2] = "Active Code";
                    worksheet.Cells[31, 3] = "Restoral Code";

                    worksheet.get_Range("A32", "A55").Font.Bold = true;
                    worksheet.get_Range("A32", "A55").Font.Color = 140;
                    worksheet.get_Range("A32", "A55").Font.Size = 11;
                    worksheet.get_Range("A32", "A55").Interior.ColorIndex = 33;
                    worksheet.get_Range("B31", "C31").Interior.ColorIndex = 15;
                     
                    // Zone values: zone i writes one row, 4 + i, so zone 1 (i = 0) goes on row 4
                    // beside label A4, with eight cells across B to I.
                    for (int i = 0; i < objFacp.ConfigData.inputOutput.zone.Length; i++)
                    {
                        rows = 4 + i;       //starting row no
                        columns = 2;    //column no

                        //first colum value is alarm
                        worksheet.Cells[rows, columns++] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zones[i].alarmCode.strFeatureValueDesc;
                        //put a check condition and then put possible answer
                        if (objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValue != "2")
                        {
                            // A restoral code is written only when the primary phone's
                            // communication format is not stored as "2". Otherwise the cell gets
                            // an empty string, so the columns stay in place and later cells do not
                            // shift left.
                            worksheet.Cells[rows, columns++] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zonesRestoral[i].alarmCode.strFeatureValueDesc;
                        }
                        else
                        {
                            // The empty write still advances columns, which keeps disable in D,
                            // fault in F and maintenance in H whatever the format.
                            worksheet.Cells[rows, columns++] = "";
                        }
                        //next column is disable
                        worksheet.Cells[rows, columns++] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zones[i].disableCode.strFeatureValueDesc;
                        //put a check condition and then put possible answer
                        if (objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValue != "2")
                        {
                            // Column E: the disable restoral code, or an empty cell under the same
                            // format test.
                            worksheet.Cells[rows, columns++] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zonesRestoral[i].disableCode.strFeatureValueDesc;
                        }
                        else
                        {
                            worksheet.Cells[rows, columns++] = "";
                        }
                        //next column is fault
                        worksheet.Cells[rows, columns++] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zones[i].faultCode.strFeatureValueDesc;
                        //put a check condition and then put possible answer
                        if (objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValue != "2")
                        {
                            // Column G: the fault restoral code, under the same format test.
                            worksheet.Cells[rows, columns++] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zonesRestoral[i].faultCode.strFeatureValueDesc;
                        }
                        else
                        {
                            worksheet.Cells[rows, columns++] = "";
                        }
                        //next column is zoneMaintenacne
                        worksheet.Cells[rows, columns++] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zones[i].zoneMaintenance.strFeatureValueDesc;
                        //put a check condition and then put possible answer
                        if (objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValue != "2")
                        {
                            // Column I: the zone maintenance restoral code, the last cell of the
                            // zone's row.
                            worksheet.Cells[rows, columns++] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zonesRestoral[i].zoneMaintenance.strFeatureValueDesc;
                        }
                        else
                        {
                            worksheet.Cells[rows, columns++] = "";
                        }
                    }

                    ////NAC

                    //starting row no for NachDisable and Fault
                    rows = 16;

                    // NAC values: each NAC puts its disable pair on one row and its fault pair on
                    // the next. With four NACs the values fill rows 16 to 23, beside the labels.
                    for (int i = 0; i < objFacp.ConfigData.inputOutput.nACs.Length; i++)
                    {
                        // columns is reset to 2 on each pass; the restoral cell is addressed as
                        // columns + 1, column C, without changing columns.
                        columns = 2;    //column no        
                        //Active Codes
                        worksheet.Cells[rows, columns] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACs[i].disableCode.strFeatureValueDesc;
                        if (objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValue != "2")
                        {
                            // The increment sits on the restoral write, so both cells of a pair
                            // share one row whether the restoral text or an empty string is
                            // written.
                            worksheet.Cells[rows++, columns + 1] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACsRestoral[i].disableCode.strFeatureValueDesc;
                        }
                        else
                        {
                            // An empty restoral cell still moves rows on, so the fault pair below
                            // lands on the next row as labeled.
                            worksheet.Cells[rows++, columns + 1] = "";
                        }
                        //next column is fault
                        worksheet.Cells[rows, columns] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACs[i].faultCode.strFeatureValueDesc;
                        if (objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValue != "2")
                        {
                            worksheet.Cells[rows++, columns + 1] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACsRestoral[i].faultCode.strFeatureValueDesc;
                        }
                        else
                        {
                            worksheet.Cells[rows++, columns + 1] = "";
                        }
                    }

                    //UPLOAD DOWNLOAD

                    rows = 26;
                    columns = 2;    //column no
                    // Upload/download values go in rows 26 to 29 in label order: request, upload
                    // successful, failed, download successful.
                    worksheet.Cells[rows, columns] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownload.uploadDownloadRequest.strFeatureValueDesc;
                    if (objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValue != "2")
                    {
                        worksheet.Cells[rows++, columns + 1] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownloadRestoral.uploadDownloadRequest.strFeatureValueDesc;
                    }
                    else
                    {
                        worksheet.Cells[rows++, columns + 1] = "";
                    }
                    worksheet.Cells[rows, columns] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownload.uploadSuccessful.strFeatureValueDesc;
                    if (objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValue != "2")
                    {
                        worksheet.Cells[rows++, columns + 1] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownloadRestoral.uploadSuccessful.strFeatureValueDesc;
                    }
                    else
                    {
                        worksheet.Cells[rows++, columns + 1] = "";
                    }
                    worksheet.Cells[rows, columns] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownload.uploadDownloadFailed.strFeatureValueDesc;
                    if (objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValue != "2")
                    {
                        worksheet.Cells[rows++, columns + 1] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownloadRestoral.uploadDownloadFailed.strFeatureValueDesc;
                    }
                    else
                    {
                        worksheet.Cells[rows++, columns + 1] = "";
                    }
                    worksheet.Cells[rows, columns] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownload.downloadSuccessful.strFeatureValueDesc;
                    if (objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValue != "2")
                    {
                        worksheet.Cells[rows++, columns + 1] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownloadRestoral.downloadSuccessful.strFeatureValueDesc;
                    }
                    else
                    {
                        worksheet.Cells[rows++, columns + 1] = "";
                    }

                    //SYSTEM SETTINGS

                    rows = 32;
                    columns = 2;    //column no

                    // System values start at row 32. Each fault is paired with its entry in
                    // faultsRestoral, one row per pair, so rows reaches 56 after twenty-four
                    // pairs. Row 32 is the ground fault, read from faults.earth.
                    worksheet.Cells[rows, columns] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.earth.strFeatureValueDesc;
                    if (objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValue != "2")
                    {
                        worksheet.Cells[rows++, columns + 1] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.earth.strFeatureValueDesc;
                    }
                    else
                    {
                        worksheet.Cells[rows++, columns + 1] = "";
                    }
                    // Row 33, Telco Primary Line.
                    worksheet.Cells[rows, columns] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.telcoPrimaryLine.strFeatureValueDesc;
                    if (objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValue != "2")
                    {
                        worksheet.Cells[rows++, columns + 1] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.telcoPrimaryLine.strFeatureValueDesc;
                    }
                    else
                    {
                        worksheet.Cells[rows++, columns + 1] = "";
                    }
                    // Row 34, No Battery.
                    worksheet.Cells[rows, columns] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.noBattery.strFeatureValueDesc;
                    if (objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValue != "2")
                    {
                        worksheet.Cells[rows++, columns + 1] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.noBattery.strFeatureValueDesc;
                    }
                    else
                    {
                        worksheet.Cells[rows++, columns + 1] = "";
                    }
                    // Row 35, Low battery.
                    worksheet.Cells[rows, columns] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.lowBattery.strFeatureValueDesc;
                    if (objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValue != "2")
                    {
                        worksheet.Cells[rows++, columns + 1] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.lowBattery.strFeatureValueDesc;
                    }
                    else
                    {
                        worksheet.Cells[rows++, columns + 1] = "";
                    }
                    // Row 36, Option Card.
                    worksheet.Cells[rows, columns] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.optionCard.strFeatureValueDesc;
                    if (objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValue != "2")
                    {
                        worksheet.Cells[rows++, columns + 1] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.optionCard.strFeatureValueDesc;
                    }
                    else
                    {
                        worksheet.Cells[rows++, columns + 1] = "";
                    }
                    // Row 37, AC Fault.
                    worksheet.Cells[rows, columns] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.aCFault.strFeatureValueDesc;
                    if (objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValue != "2")
                    {
                        worksheet.Cells[rows++, columns + 1] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.aCFault.strFeatureValueDesc;
                    }
                    else
                    {
                        worksheet.Cells[rows++, columns + 1] = "";
                    }
                    // Row 38, Comm Fault 1; Comm Fault 2 follows on row 39 and Total Comm Fault on
                    // row 40.
                    worksheet.Cells[rows, columns] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.commFault1.strFeatureValueDesc;
                    if (objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValue != "2")
                    {
                        worksheet.Cells[rows++, columns + 1] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.commFault1.strFeatureValueDesc;
                    }
                    else
                    {
                        worksheet.Cells[rows++, columns + 1] = "";
                    }
                    worksheet.Cells[rows, columns] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.commFault2.strFeatureValueDesc;
                    if (objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValue != "2")
                    {
                        worksheet.Cells[rows++, columns + 1] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.commFault2.strFeatureValueDesc;
                    }
                    else
                    {
                        worksheet.Cells[rows++, columns + 1] = "";
                    }
                    worksheet.Cells[rows, columns] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.totalCommFault.strFeatureValueDesc;
                    if (objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValue != "2")
                    {
                        worksheet.Cells[rows++, columns + 1] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.totalCommFault.strFeatureValueDesc;
                    }
                    else
                    {
                        worksheet.Cells[rows++, columns + 1] = "";
                    }
                    // Row 41, the row labeled Future.
                    worksheet.Cells[rows, columns] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.future.strFeatureValueDesc;
                    if (objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValue != "2")
                    {
                        worksheet.Cells[rows++, columns + 1] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.future.strFeatureValueDesc;
                    }
                    else
                    {
                        worksheet.Cells[rows++, columns + 1] = "";
                    }
                    // Row 42: memoryFault is written beside the label CS Calc Fault, matched by
                    // position.
                    worksheet.Cells[rows, columns] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.memoryFault.strFeatureValueDesc;
                    if (objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValue != "2")
                    {
                        worksheet.Cells[rows++, columns + 1] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.memoryFault.strFeatureValueDesc;
                    }
                    else
                    {
                        worksheet.Cells[rows++, columns + 1] = "";
                    }
                    // Row 43: powerSupplyFault is written beside Power Supply Sync Fault.
                    worksheet.Cells[rows, columns] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.powerSupplyFault.strFeatureValueDesc;
                    if (objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValue != "2")
                    {
                        worksheet.Cells[rows++, columns + 1] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.powerSupplyFault.strFeatureValueDesc;
                    }
                    else
                    {
                        worksheet.Cells[rows++, columns + 1] = "";
                    }
                    // Row 44, System Off Normal.
                    worksheet.Cells[rows, columns] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.systemOffNormal.strFeatureValueDesc;
                    if (objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValue != "2")
                    {
                        worksheet.Cells[rows++, columns + 1] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.systemOffNormal.strFeatureValueDesc;
                    }
                    else
                    {
                        worksheet.Cells[rows++, columns + 1] = "";
                    }
                    // Row 45: systemOffNormalRestoral has its own active cell here and its own
                    // restoral cell in column C beside it.
                    worksheet.Cells[rows, columns] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.systemOffNormalRestoral.strFeatureValueDesc;
                    if (objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValue != "2")
                    {
                        worksheet.Cells[rows++, columns + 1] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.systemOffNormalRestoral.strFeatureValueDesc;
                    }
                    else
                    {
                        worksheet.Cells[rows++, columns + 1] = "";
                    }
                    // Row 46: twentyFourHrTest is written beside the label 24 Hour Test Time.
                    worksheet.Cells[rows, columns] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.twentyFourHrTest.strFeatureValueDesc;
                    if (objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValue != "2")
                    {
                        worksheet.Cells[rows++, columns + 1] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.twentyFourHrTest.strFeatureValueDesc;
                    }
                    else
                    {
                        worksheet.Cells[rows++, columns + 1] = "";
                    }
                    // Row 47, 24 Hour Test Abnormal.
                    worksheet.Cells[rows, columns] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.twentyFourHrAbnormalTest.strFeatureValueDesc;
                    if (objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValue != "2")
                    {
                        worksheet.Cells[rows++, columns + 1] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.twentyFourHrAbnormalTest.strFeatureValueDesc;
                    }
                    else
                    {
                        worksheet.Cells[rows++, columns + 1] = "";
                    }
                    // Row 48, Telco Secondary Line.
                    worksheet.Cells[rows, columns] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.telcoSecondaryLine.strFeatureValueDesc;
                    if (objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValue != "2")
                    {
                        worksheet.Cells[rows++, columns + 1] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.telcoSecondaryLine.strFeatureValueDesc;
                    }
                    else
                    {
                        worksheet.Cells[rows++, columns + 1] = "";
                    }
                    // Row 49, Charger.
                    worksheet.Cells[rows, columns] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.charger.strFeatureValueDesc;
                    if (objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValue != "2")
                    {
                        worksheet.Cells[rows++, columns + 1] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.charger.strFeatureValueDesc;
                    }
                    else
                    {
                        worksheet.Cells[rows++, columns + 1] = "";
                    }
                    // Row 50, Printer.
                    worksheet.Cells[rows, columns] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.printer.strFeatureValueDesc;
                    if (objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValue != "2")
                    {
                        worksheet.Cells[rows++, columns + 1] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.printer.strFeatureValueDesc;
                    }
                    else
                    {
                        worksheet.Cells[rows++, columns + 1] = "";
                    }
                    // Row 51, ANN-BUS.
                    worksheet.Cells[rows, columns] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.annBus.strFeatureValueDesc;
                    if (objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValue != "2")
                    {
                        worksheet.Cells[rows++, columns + 1] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.annBus.strFeatureValueDesc;
                    }
                    else
                    {
                        worksheet.Cells[rows++, columns + 1] = "";
                    }
                    // Row 52, Drill.
                    worksheet.Cells[rows, columns] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.drill.strFeatureValueDesc;
                    if (objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValue != "2")
                    {
                        worksheet.Cells[rows++, columns + 1] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.drill.strFeatureValueDesc;
                    }
                    else
                    {
                        worksheet.Cells[rows++, columns + 1] = "";
                    }
                    // Row 53, Voice Evac.
                    worksheet.Cells[rows, columns] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.voiceEvac.strFeatureValueDesc;
                    if (objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValue != "2")
                    {
                        worksheet.Cells[rows++, columns + 1] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.voiceEvac.strFeatureValueDesc;
                    }
                    else
                    {
                        worksheet.Cells[rows++, columns + 1] = "";
                    }
                    // Row 54: ack is written beside the label Acknowledge.
                    worksheet.Cells[rows, columns] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.ack.strFeatureValueDesc;
                    if (objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValue != "2")
                    {
                        worksheet.Cells[rows++, columns + 1] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.ack.strFeatureValueDesc;
                    }
                    else
                    {
                        worksheet.Cells[rows++, columns + 1] = "";
                    }
                    // Row 55, Reset In System: the last pair, which leaves rows at 56.
                    worksheet.Cells[rows, columns] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.reset.strFeatureValueDesc;
                    if (objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValue != "2")
                    {
                        worksheet.Cells[rows++, columns + 1] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.reset.strFeatureValueDesc;
                    }
                    else
                    {
                        worksheet.Cells[rows++, columns + 1] = "";
                    }

                    //format the sheet
                    worksheet.Columns.AutoFit();
                }
                // Returns 0 on success, where the input/output and DACT sheets return 1.
                return (0);
            }
            catch (Exception)
            {
                // Returns -1 on any failure, including an index past the end of zones,
                // zonesRestoral, nACs or nACsRestoral; the cells written before it remain.
                return (-1);
            }
        }

        /// <summary>
        /// method to export the secondary central station event codes
        /// </summary>
        /// <param name="objFacp"></param>
        /// <returns></returns>
        private int ExportSecondaryEventCodes(FACP objFacp)
        {
            // Uses the same cells as the primary event code sheet but reads from secondaryPhone.
            // Only the sheet name, the title and the phone read differ.
            Excel.Worksheet worksheet = null;
            try
            {
                int error = 0;
                //get next worksheet
                error = getWorkSheet(ref worksheet);
                if (error < 0)
                {
                    return -1;
                }
                if (worksheet != null)
                {
                    //Rename the worksheet
                    worksheet.Name = "Secondary Event Codes";

                    worksheet.get_Range("A1", "A1").Font.Bold = true;
                    worksheet.get_Range("A1", "A1").Font.Color = 140;
                    worksheet.get_Range("A1", "A1").Font.Size = 14;
                    worksheet.get_Range("A1", "A1").Interior.ColorIndex = 40;


                    //define rows & columns to store data
                    int columns = 1;    //column no
                    int rows = 1;       //starting row no
                    //Worksheet Name in Excel
                    worksheet.Cells[rows, columns] = "Secondary Event Codes";
                    // Unlike the primary sheet, A1 is written only once, with the title; rows then
                    // jumps to 4 for the zone labels.
                    rows = 4;       //starting row no

                    //Headings
                    //zone values
                    for (int i = 0; i < objFacp.ConfigData.inputOutput.zone.Length; i++)
                    {
                        // Zone labels from A4; ten zones fill A4 to A13, the range styled below.
                        worksheet.Cells[rows++, columns] = "Zone " + (i + 1);
                    }
                    rows = 3;
                    columns = 2;
                    //column headings
                    worksheet.Cells[rows, columns++] = "Alarm Code";
                    // Headers in B3 to I3, the same active/restoral pairs as on the primary sheet.
                    worksheet.Cells[rows, columns++] = "Alarm Restoral Code";
                    worksheet.Cells[rows, columns++] = "Disable Code";
                    worksheet.Cells[rows, columns++] = "Disable Restoral Code";
                    worksheet.Cells[rows, columns++] = "Fault Code";
                    worksheet.Cells[rows, columns++] = "Fault Restoral Code";
                    worksheet.Cells[rows, columns++] = "Zone Maintenance Code";
                    worksheet.Cells[rows, columns] = "Zone Maintenance Restoral Code";

                    worksheet.get_Range("B3", "K3").Interior.ColorIndex = 15;
                    
                    worksheet.get_Range("A4", "A13").Font.Bold = true;
                    worksheet.get_Range("A4", "A13").Font.Color = 140;
                    worksheet.get_Range("A4", "A13").Font.Size = 11;
                    worksheet.get_Range("A4", "A13").Interior.ColorIndex = 33;
                     rows = 16;
                    columns = 1;
                    for (int i = 0; i < objFacp.ConfigData.inputOutput.nACs.Length; i++)
                    {
                        // Two rows per NAC from A16, disable then fault, so four NACs fill A16 to
                        // A23.
                        worksheet.Cells[rows++, columns] = "NAC " + (i + 1) + "Disable";
                        worksheet.Cells[rows++, columns] = "NAC " + (i + 1) + "Fault";
                    }
                    // Active and Restoral headers for the NAC block in row 15.
                    worksheet.Cells[15, 2] = "Active Code";
                    worksheet.Cells[15, 3] = "Restoral Code";
                                      

                    worksheet.get_Range("A16", "A23").Font.Bold = true;
                    worksheet.get_Range("A16", "A23").Font.Color = 140;
                    worksheet.get_Range("A16", "A23").Font.Size = 11;
                    worksheet.get_Range("A16", "A23").Interior.ColorIndex = 33;
                    worksheet.get_Range("B15", "C15").Interior.ColorIndex = 15;

                    //UPLOAD DOWNLOAD
                    rows = 26;
                    columns = 1;
                    // Upload/download labels in A26 to A29 under the headers in row 25.
                    worksheet.Cells[rows++, columns] = "Upload Download Request";
                    worksheet.Cells[rows++, columns] = "Upload Successful";
                    worksheet.Cells[rows++, columns] = "Upload Download Failed";
                    worksheet.Cells[rows++, columns] = "Download Successful";  
                    worksheet.Cells[25, 2] = "Active Code";
                    worksheet.Cells[25, 3] = "Restoral Code";


                    worksheet.get_Range("A26", "A29").Font.Bold = true;
                    worksheet.get_Range("A26", "A29").Font.Color = 140;
                    worksheet.get_Range("A26", "A29").Font.Size = 11;
                    worksheet.get_Range("A26", "A29").Interior.ColorIndex = 33;
                    worksheet.get_Range("B25", "C25").Interior.ColorIndex = 15;

                    //SYSTEM SETTINGS
                    rows = 32;
                    columns = 1;
                    // The twenty-four system labels fill A32 to A55, in the same order as the
                    // value pairs below.
                    worksheet.Cells[rows++, columns] = "Ground";
                    worksheet.Cells[rows++, columns] = "Telco Primary Line";
                    worksheet.Cells[rows++, columns] = "No Battery";
                    worksheet.Cells[rows++, columns] = "Low battery";
                    worksheet.Cells[rows++, columns] = "Option Card";
                    worksheet.Cells[rows++, columns] = "AC Fault";
                    worksheet.Cells[rows++, columns] = "Comm Fault 1";
                    worksheet.Cells[rows++, columns] = "Comm Fault 2";
                    worksheet.Cells[rows++, columns] = "Total Comm Fault";
                    worksheet.Cells[rows++, columns] = "Future";
                    worksheet.Cells[rows++, columns] = "CS Calc Fault";
                    worksheet.Cells[rows++, columns] = "Power Supply Sync Fault";
                    worksheet.Cells[rows++, columns] = "System Off Normal";
                    worksheet.Cells[rows++, columns] = "System Off Normal Restoral";
                    worksheet.Cells[rows++, columns] = "24 Hour Test Time";
                    worksheet.Cells[rows++, columns] = "24 Hour Test Abnormal";
                    worksheet.Cells[rows++, columns] = "Telco Secondary Line";
                    worksheet.Cells[rows++, columns] = "Charger";
                    worksheet.Cells[rows++, columns] = "Printer";
                    worksheet.Cells[rows++, columns] = "ANN-BUS";
                    worksheet.Cells[rows++, columns] = "Drill";
                    worksheet.Cells[rows++, columns] = "Voice Evac";
                    worksheet.Cells[rows++, columns] = "Acknowledge";
                    worksheet.Cells[rows++, columns] = "Reset In System";
                    // The system headers go in row 31, above A32.
                    worksheet.Cells[31, 2] = "Active Code";
                    worksheet.Cells[31, 3] = "Restoral Code";


                    worksheet.get_Range("A32", "A55").Font.Bold = true;
                    worksheet.get_Range("A32", "A55").Font.Color = 140;
                    worksheet.get_Range("A32", "A55").Font.Size = 11;
                    worksheet.get_Range("A32", "A55").Interior.ColorIndex = 33;
                    worksheet.get_Range("B31", "C31").Interior.ColorIndex = 15;
                                                         
                    // Zone i goes on row 4 + i, beside its label, with eight code cells across B
                    // to I.
                    for (int i = 0; i < objFacp.ConfigData.inputOutput.zone.Length; i++)
                    {
                        rows = 4 + i;       //starting row no
                        columns = 2;    //column no

                        //first colum value is alarm
                        worksheet.Cells[rows, columns++] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zones[i].alarmCode.strFeatureValueDesc;
                        //put a check condition and then put possible answer
                        if (objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValue != "2")
                        {
                            // The secondary phone's own communication format decides the restoral
                            // cells here. If only the primary format is stored as "2", only the
                            // primary sheet gets empty restoral columns.
                            worksheet.Cells[rows, columns++] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zonesRestoral[i].alarmCode.strFeatureValueDesc;
                        }
                        else
                        {
                            // The empty write keeps the column position so the disable, fault and
                            // maintenance codes stay under their headers.
                            worksheet.Cells[rows, columns++] = "";
                        }
                        //next column is disable
                        worksheet.Cells[rows, columns++] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zones[i].disableCode.strFeatureValueDesc;
                        //put a check condition and then put possible answer
                        if (objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValue != "2")
                        {
                            worksheet.Cells[rows, columns++] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zonesRestoral[i].disableCode.strFeatureValueDesc;
                        }
                        else
                        {
                            worksheet.Cells[rows, columns++] = "";
                        }
                        //next column is fault
                        worksheet.Cells[rows, columns++] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zones[i].faultCode.strFeatureValueDesc;
                        //put a check condition and then put possible answer
                        if (objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValue != "2")
                        {
                            worksheet.Cells[rows, columns++] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zonesRestoral[i].faultCode.strFeatureValueDesc;
                        }
                        else
                        {
                            worksheet.Cells[rows, columns++] = "";
                        }
                        //next column is zoneMaintenacne
                        worksheet.Cells[rows, columns++] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zones[i].zoneMaintenance.strFeatureValueDesc;
                        //put a check condition and then put possible answer
                        if (objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValue != "2")
                        {
                            worksheet.Cells[rows, columns++] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zonesRestoral[i].zoneMaintenance.strFeatureValueDesc;
                        }
                        else
                        {
                            worksheet.Cells[rows, columns++] = "";
                        }
                    }

                    //NAC

                    //starting row no for NachDisable and Fault
                    rows = 16;

                    // Each NAC fills two rows from 16: disable, then fault.
                    for (int i = 0; i < objFacp.ConfigData.inputOutput.nACs.Length; i++)
                    {
                        // Reset on each pass; the restoral cell is columns + 1, column C.
                        columns = 2;    //column no        
                        //Active Codes
                        worksheet.Cells[rows, columns] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACs[i].disableCode.strFeatureValueDesc;
                        if (objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValue != "2")
                        {
                            // The increment on the restoral write keeps the active and restoral
                            // cells on the same row.
                            worksheet.Cells[rows++, columns + 1] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACsRestoral[i].disableCode.strFeatureValueDesc;
                        }
                        else
                        {
                            worksheet.Cells[rows++, columns + 1] = "";
                        }
                        //next column is fault
                        worksheet.Cells[rows, columns] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACs[i].faultCode.strFeatureValueDesc;
                        if (objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValue != "2")
                        {
                            worksheet.Cells[rows++, columns + 1] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACsRestoral[i].faultCode.strFeatureValueDesc;
                        }
                        else
                        {
                            worksheet.Cells[rows++, columns + 1] = "";
                        }
                    }

                    //UPLOAD DOWNLOAD

                    rows = 26;
                    columns = 2;    //column no
                    // Upload/download value pairs go in rows 26 to 29 in label order.
                    worksheet.Cells[rows, columns] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownload.uploadDownloadRequest.strFeatureValueDesc;
                    if (objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValue != "2")
                    {
                        worksheet.Cells[rows++, columns + 1] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownloadRestoral.uploadDownloadRequest.strFeatureValueDesc;
                    }
                    else
                    {
                        worksheet.Cells[rows++, columns + 1] = "";
                    }
                    worksheet.Cells[rows, columns] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownload.uploadSuccessful.strFeatureValueDesc;
                    if (objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValue != "2")
                    {
                        worksheet.Cells[rows++, columns + 1] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownloadRestoral.uploadSuccessful.strFeatureValueDesc;
                    }
                    else
                    {
                        worksheet.Cells[rows++, columns + 1] = "";
                    }
                    worksheet.Cells[rows, columns] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownload.uploadDownloadFailed.strFeatureValueDesc;
                    if (objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValue != "2")
                    {
                        worksheet.Cells[rows++, columns + 1] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownloadRestoral.uploadDownloadFailed.strFeatureValueDesc;
                    }
                    else
                    {
                        worksheet.Cells[rows++, columns + 1] = "";
                    }
                    worksheet.Cells[rows, columns] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownload.downloadSuccessful.strFeatureValueDesc;
                    if (objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValue != "2")
                    {
                        worksheet.Cells[rows++, columns + 1] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownloadRestoral.downloadSuccessful.strFeatureValueDesc;
                    }
                    else
                    {
                        worksheet.Cells[rows++, columns + 1] = "";
                    }

                    //SYSTEM SETTINGS
                    rows = 32;
                    columns = 2;    //column no
                    // System value pairs start at row 32 with the ground fault read from
                    // faults.earth, and run one row per pair to row 55.
                    worksheet.Cells[rows, columns] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.earth.strFeatureValueDesc;
                    if (objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValue != "2")
                    {
                        worksheet.Cells[rows++, columns + 1] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.earth.strFeatureValueDesc;
                    }
                    else
                    {
                        worksheet.Cells[rows++, columns + 1] = "";
                    }
                    // Row 33, Telco Primary Line.
                    worksheet.Cells[rows, columns] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.telcoPrimaryLine.strFeatureValueDesc;
                    if (objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValue != "2")
                    {
                        worksheet.Cells[rows++, columns + 1] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.telcoPrimaryLine.strFeatureValueDesc;
                    }
                    else
                    {
                        worksheet.Cells[rows++, columns + 1] = "";
                    }
                    worksheet.Cells[rows, columns] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.noBattery.strFeatureValueDesc;
                    if (objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValue != "2")
                    {
                        worksheet.Cells[rows++, columns + 1] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.noBattery.strFeatureValueDesc;
                    }
                    else
                    {
                        worksheet.Cells[rows++, columns + 1] = "";
                    }
                    worksheet.Cells[rows, columns] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.lowBattery.strFeatureValueDesc;
                    if (objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValue != "2")
                    {
                        worksheet.Cells[rows++, columns + 1] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.lowBattery.strFeatureValueDesc;
                    }
                    else
                    {
                        worksheet.Cells[rows++, columns + 1] = "";
                    }
                    worksheet.Cells[rows, columns] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.optionCard.strFeatureValueDesc;
                    if (objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValue != "2")
                    {
                        worksheet.Cells[rows++, columns + 1] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.optionCard.strFeatureValueDesc;
                    }
                    else
                    {
                        worksheet.Cells[rows++, columns + 1] = "";
                    }
                    worksheet.Cells[rows, columns] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.aCFault.strFeatureValueDesc;
                    if (objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValue != "2")
                    {
                        worksheet.Cells[rows++, columns + 1] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.aCFault.strFeatureValueDesc;
                    }
                    else
                    {
                        worksheet.Cells[rows++, columns + 1] = "";
                    }
                    worksheet.Cells[rows, columns] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.commFault1.strFeatureValueDesc;
                    if (objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValue != "2")
                    {
                        worksheet.Cells[rows++, columns + 1] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.commFault1.strFeatureValueDesc;
                    }
                    else
                    {
                        worksheet.Cells[rows++, columns + 1] = "";
                    }
                    worksheet.Cells[rows, columns] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.commFault2.strFeatureValueDesc;
                    if (objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValue != "2")
                    {
                        worksheet.Cells[rows++, columns + 1] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.commFault2.strFeatureValueDesc;
                    }
                    else
                    {
                        worksheet.Cells[rows++, columns + 1] = "";
                    }
                    worksheet.Cells[rows, columns] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.totalCommFault.strFeatureValueDesc;
                    if (objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValue != "2")
                    {
                        worksheet.Cells[rows++, columns + 1] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.totalCommFault.strFeatureValueDesc;
                    }
                    else
                    {
                        worksheet.Cells[rows++, columns + 1] = "";
                    }
                    // Row 41, Future.
                    worksheet.Cells[rows, columns] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.future.strFeatureValueDesc;
                    if (objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValue != "2")
                    {
                        worksheet.Cells[rows++, columns + 1] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.future.strFeatureValueDesc;
                    }
                    else
                    {
                        worksheet.Cells[rows++, columns + 1] = "";
                    }
                    // Row 42: memoryFault sits beside the CS Calc Fault label, as on the primary
                    // sheet.
                    worksheet.Cells[rows, columns] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.memoryFault.strFeatureValueDesc;
                    if (objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValue != "2")
                    {
                        worksheet.Cells[rows++, columns + 1] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.memoryFault.strFeatureValueDesc;
                    }
                    else
                    {
                        worksheet.Cells[rows++, columns + 1] = "";
                    }
                    // Row 43: powerSupplyFault beside Power Supply Sync Fault.
                    worksheet.Cells[rows, columns] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.powerSupplyFault.strFeatureValueDesc;
                    if (objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValue != "2")
                    {
                        worksheet.Cells[rows++, columns + 1] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.powerSupplyFault.strFeatureValueDesc;
                    }
                    else
                    {
                        worksheet.Cells[rows++, columns + 1] = "";
                    }
                    worksheet.Cells[rows, columns] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.systemOffNormal.strFeatureValueDesc;
                    if (objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValue != "2")
                    {
                        worksheet.Cells[rows++, columns + 1] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.systemOffNormal.strFeatureValueDesc;
                    }
                    else
                    {
                        worksheet.Cells[rows++, columns + 1] = "";
                    }
                    // Row 45: systemOffNormalRestoral has an active cell and a restoral cell of
                    // its own.
                    worksheet.Cells[rows, columns] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.systemOffNormalRestoral.strFeatureValueDesc;
                    if (objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValue != "2")
                    {
                        worksheet.Cells[rows++, columns + 1] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.systemOffNormalRestoral.strFeatureValueDesc;
                    }
                    else
                    {
                        worksheet.Cells[rows++, columns + 1] = "";
                    }
                    // Row 46: twentyFourHrTest beside 24 Hour Test Time.
                    worksheet.Cells[rows, columns] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.twentyFourHrTest.strFeatureValueDesc;
                    if (objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValue != "2")
                    {
                        worksheet.Cells[rows++, columns + 1] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.twentyFourHrTest.strFeatureValueDesc;
                    }
                    else
                    {
                        worksheet.Cells[rows++, columns + 1] = "";
                    }
                    worksheet.Cells[rows, columns] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.twentyFourHrAbnormalTest.strFeatureValueDesc;
                    if (objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValue != "2")
                    {
                        worksheet.Cells[rows++, columns + 1] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.twentyFourHrAbnormalTest.strFeatureValueDesc;
                    }
                    else
                    {
                        worksheet.Cells[rows++, columns + 1] = "";
                    }
                    worksheet.Cells[rows, columns] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.telcoSecondaryLine.strFeatureValueDesc;
                    if (objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValue != "2")
                    {
                        worksheet.Cells[rows++, columns + 1] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.telcoSecondaryLine.strFeatureValueDesc;
                    }
                    else
                    {
                        worksheet.Cells[rows++, columns + 1] = "";
                    }
                    worksheet.Cells[rows, columns] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.charger.strFeatureValueDesc;
                    if (objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValue != "2")
                    {
                        worksheet.Cells[rows++, columns + 1] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.charger.strFeatureValueDesc;
                    }
                    else
                    {
                        worksheet.Cells[rows++, columns + 1] = "";
                    }
                    worksheet.Cells[rows, columns] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.printer.strFeatureValueDesc;
                    if (objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValue != "2")
                    {
                        worksheet.Cells[rows++, columns + 1] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.printer.strFeatureValueDesc;
                    }
                    else
                    {
                        worksheet.Cells[rows++, columns + 1] = "";
                    }
                    worksheet.Cells[rows, columns] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.annBus.strFeatureValueDesc;
                    if (objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValue != "2")
                    {
                        worksheet.Cells[rows++, columns + 1] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.annBus.strFeatureValueDesc;
                    }
                    else
                    {
                        worksheet.Cells[rows++, columns + 1] = "";
                    }
                    worksheet.Cells[rows, columns] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.drill.strFeatureValueDesc;
                    if (objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValue != "2")
                    {
                        worksheet.Cells[rows++, columns + 1] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.drill.strFeatureValueDesc;
                    }
                    else
                    {
                        worksheet.Cells[rows++, columns + 1] = "";
                    }
                    worksheet.Cells[rows, columns] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.voiceEvac.strFeatureValueDesc;
                    if (objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValue != "2")
                    {
                        worksheet.Cells[rows++, columns + 1] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.voiceEvac.strFeatureValueDesc;
                    }
                    else
                    {
                        worksheet.Cells[rows++, columns + 1] = "";
                    }
                    worksheet.Cells[rows, columns] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.ack.strFeatureValueDesc;
                    if (objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValue != "2")
                    {
                        worksheet.Cells[rows++, columns + 1] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.ack.strFeatureValueDesc;
                    }
                    else
                    {
                        worksheet.Cells[rows++, columns + 1] = "";
                    }
                    // Row 55: the reset pair, the last of the twenty-four.
                    worksheet.Cells[rows, columns] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.reset.strFeatureValueDesc;
                    if (objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValue != "2")
                    {
                        worksheet.Cells[rows++, columns + 1] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.reset.strFeatureValueDesc;
                    }
                    else
                    {
                        worksheet.Cells[rows++, columns + 1] = "";
                    }

                    //format the sheet
                    worksheet.Columns.AutoFit();
                }
                // Returns 0 on success, like the primary event code sheet.
                return (0);
            }
            catch (Exception)
            {
                // Returns -1 on any failure; the cells written before it remain.
                return (-1);
            }
        }

        /// <summary>
        /// method to export the ANN-BUS settings
        /// </summary>
        /// <param name="objFacp"></param>
        /// <returns></returns>
        private int ExportAnnBusSettngs(FACP objFacp)
        {
            // Layout: Feature in column A and Feature Value in column B. The sections are enables
            // (rows 3 and 4), addresses (rows 6 to 14), printer (rows 16 to 23), the ANN 80 module
            // (rows 25 to 31), relays (rows 33 to 43) and audio (rows 45 and 46). Each section
            // after the first starts with a heading row.
            Excel.Worksheet worksheet = null;
            try
            {
                int error = 0;
                //get next worksheet
                error = getWorkSheet(ref worksheet);
                if (error < 0)
                {
                    return -1;
                }
                if (worksheet != null)
                {
                    //Rename the worksheet
                    worksheet.Name = "ANN Bus";
                    // Row 2 holds the column headers, and A1 gets the sheet title right after.
                    worksheet.Cells[2, 1] = "Feature";
                    worksheet.Cells[2, 2] = "Feature Value";
                    worksheet.Cells[1, 1] = "ANN Bus Settings";

                    // A2:B2 is the header fill.
                    worksheet.get_Range("A2", "B2").Interior.ColorIndex = 15;

                    worksheet.get_Range("A1", "A1").Font.Bold = true;
                    worksheet.get_Range("A1", "A1").Font.Color = 140;
                    worksheet.get_Range("A1", "A1").Font.Size = 14;
                    worksheet.get_Range("A1", "A1").Interior.ColorIndex = 40;

                    // The ranges A3:A4, A6:A14, A16:A23, A25:A31, A33:A43 and A45:A46 are exactly
                    // the label rows written below.
                    worksheet.get_Range("A3", "A4").Font.Bold = true;
                    worksheet.get_Range("A3", "A4").Font.Color = 140;
                    worksheet.get_Range("A3", "A4").Font.Size = 11;
                    worksheet.get_Range("A3", "A4").Interior.ColorIndex = 33;

                    worksheet.get_Range("A6", "A14").Font.Bold = true;
                    worksheet.get_Range("A6", "A14").Font.Color = 140;
                    worksheet.get_Range("A6", "A14").Font.Size = 11;
                    worksheet.get_Range("A6", "A14").Interior.ColorIndex = 33;

                    worksheet.get_Range("A16", "A23").Font.Bold = true;
                    worksheet.get_Range("A16", "A23").Font.Color = 140;
                    worksheet.get_Range("A16", "A23").Font.Size = 11;
                    worksheet.get_Range("A16", "A23").Interior.ColorIndex = 33;
                    worksheet.get_Range("A25", "A31").Font.Bold = true;
                    worksheet.get_Range("A25", "A31").Font.Color = 140;
                    worksheet.get_Range("A25", "A31").Font.Size = 11;
                    worksheet.get_Range("A25", "A31").Interior.ColorIndex = 33;
                    worksheet.get_Range("A33", "A43").Font.Bold = true;
                    worksheet.get_Range("A33", "A43").Font.Color = 140;
                    worksheet.get_Range("A33", "A43").Font.Size = 11;
                    worksheet.get_Range("A33", "A43").Interior.ColorIndex = 33;
                    worksheet.get_Range("A45", "A46").Font.Bold = true;
                    worksheet.get_Range("A45", "A46").Font.Color = 140;
                    worksheet.get_Range("A45", "A46").Font.Size = 11;
                    worksheet.get_Range("A45", "A46").Interior.ColorIndex = 33;

                    // Column B, rows 2 to 46, is left aligned.
                    worksheet.get_Range("B2", "B46").HorizontalAlignment = Excel.Constants.xlLeft;

                    //define rows & columns to store data
                    int columns = 1;    //column no
                    // Label trace: rows 3 and 4 get the enables and row 5 is skipped. The address
                    // heading is on row 6 and the eight addresses on rows 7 to 14. Row 15 is
                    // skipped, the printer heading is on row 16 and its settings on rows 17 to 23.
                    // Row 24 is skipped, ANN 80 takes rows 25 to 31, relays 33 to 43, and audio 45
                    // and 46.
                    int rows = 3;       //starting row no

                    //Worksheet Name in Excel
                    worksheet.Cells[rows++, columns] = "ANN Bus Enable";
                    worksheet.Cells[rows++, columns] = "Secondary ANN-Bus Enable";
                    rows++;

                    worksheet.Cells[rows++, columns] = "ANN Bus Address";
                    // Eight address labels, A7 to A14; the count is fixed in code rather than
                    // taken from the data.
                    for (int i = 0; i < 8; i++)
                    {
                        worksheet.Cells[rows++, columns] = "ANN Bus Address " + (i + 1);
                    }
                    rows++;
                    // A16 heads the printer block, whose seven labels take A17 to A23.
                    worksheet.Cells[rows++, columns] = "ANN S/PG";

                    worksheet.Cells[rows++, columns] = "Printer Port";
                    worksheet.Cells[rows++, columns] = "Printer Supervision";
                    worksheet.Cells[rows++, columns] = "Baud Rate";
                    worksheet.Cells[rows++, columns] = "Parity";
                    worksheet.Cells[rows++, columns] = "Data Bits";
                    worksheet.Cells[rows++, columns] = "Offline Timer";
                    worksheet.Cells[rows++, columns] = "Stop Bits";
                    rows++;

                    // A25 heads the ANN 80 block, whose six enable labels take A26 to A31.
                    worksheet.Cells[rows++, columns] = "ANN 80";
                    worksheet.Cells[rows++, columns] = "Lock Enable";
                    worksheet.Cells[rows++, columns] = "Piezo Enable";
                    // Label texts are written as given, trailing spaces included.
                    worksheet.Cells[rows++, columns] = "Ack Button/Step (Applicable for Canadian Option only) Enable ";
                    worksheet.Cells[rows++, columns] = "Silence Enable";
                    worksheet.Cells[rows++, columns] = "Reset Button/Lamp Test (Applicable for Canadian Option only) Enable";
                    worksheet.Cells[rows++, columns] = "Drill Button/Sounder Test (Applicable for Canadian Option only) Enable ";
                    rows++;

                    worksheet.Cells[rows++, columns] = "ANN Relay Address";
                    // Ten relay labels, A34 to A43, also a fixed count.
                    for (int i = 0; i < 10; i++)
                    {
                        worksheet.Cells[rows++, columns] = "ANN Relay " + (i + 1);
                    }
                    rows++;
                    // The two audio labels take A45 and A46.
                    worksheet.Cells[rows++, columns] = "ANN Audio 25/50 ZS";
                    worksheet.Cells[rows++, columns] = "ANN Audio 25/50 ZS All Call Zone"; 

                    // Value trace: B3 and B4 get the two enables, and rows is left at 5.
                    columns = 2; rows = 3;  //starting cells for value index
                    //ann bus Enable
                    worksheet.Cells[rows++, columns] = objFacp.ConfigData.optionModules.annBus.annBusEnabled.strFeatureValueDesc;
                    //Secondary ann bus Enable
                    worksheet.Cells[rows++, columns] = objFacp.ConfigData.optionModules.annBus.annBusSecondaryEnabled.strFeatureValueDesc;
                    // rows moves 5 → 6 here and 6 → 7 two lines below, skipping the blank row and
                    // the address heading, so address 1 lands on B7.
                    rows++;

                    //ann bus addr
                    rows++;
                    
                    //value of addr
                    for (int i = 0; i < 8; i++)
                    {
                        // i reads annBusAddr[0] to [7], filling B7 to B14. An array with fewer
                        // than eight entries throws, and the sheet ends with -1.
                        worksheet.Cells[rows++, columns] = objFacp.ConfigData.optionModules.annBus.annBusAddr[i].moduleType.strFeatureValueDesc;
                    }
                    // 15 → 16 → 17 skips the blank row and the ANN S/PG heading, so the printer
                    // port value lands on B17 and the stop bits on B23.
                    rows++;
                    rows++;

                    //printer
                    worksheet.Cells[rows++, columns] = objFacp.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterPortType.strFeatureValueDesc;
                    worksheet.Cells[rows++, columns] = objFacp.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterSupervision.strFeatureValueDesc;
                    worksheet.Cells[rows++, columns] = objFacp.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterBaudRate.strFeatureValueDesc;
                    worksheet.Cells[rows++, columns] = objFacp.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterParity.strFeatureValueDesc;
                    worksheet.Cells[rows++, columns] = objFacp.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterDataBits.strFeatureValueDesc;
                    // The offline timer is written as the raw value; the other printer settings
                    // use descriptions.
                    worksheet.Cells[rows++, columns] = objFacp.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterOfflineTimer.strFeatureValue;
                    worksheet.Cells[rows++, columns] = objFacp.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterStopBits.strFeatureValueDesc;
                    // 24 → 25 → 26 skips the blank row and the ANN 80 heading, so lock enable
                    // lands on B26 and drill enable on B31.
                    rows++;
                    rows++;

                    //ann80
                    worksheet.Cells[rows++, columns] = objFacp.ConfigData.optionModules.annBus.annBus80Module.annBusLCDLockEnabled.strFeatureValueDesc;
                    worksheet.Cells[rows++, columns] = objFacp.ConfigData.optionModules.annBus.annBus80Module.annBusLCDPiezoEnabled.strFeatureValueDesc;
                    worksheet.Cells[rows++, columns] = objFacp.ConfigData.optionModules.annBus.annBus80Module.annBusLCDAckEnabled.strFeatureValueDesc;
                    worksheet.Cells[rows++, columns] = objFacp.ConfigData.optionModules.annBus.annBus80Module.annBusSilenceEnabled.strFeatureValueDesc;
                    worksheet.Cells[rows++, columns] = objFacp.ConfigData.optionModules.annBus.annBus80Module.annBusResetEnabled.strFeatureValueDesc;
                    worksheet.Cells[rows++, columns] = objFacp.ConfigData.optionModules.annBus.annBus80Module.annBusDrillEnabled.strFeatureValueDesc;
                    // 32 → 33 → 34: the relay 1 value goes on B34 and relay 10 on B43, beside
                    // their labels.
                    rows++;
                    rows++;

                    //ann relay
                    for (int i = 0; i < 10; i++)
                    {
                        // annBusRelay must hold at least ten entries, or the index throws and the
                        // sheet ends with -1.
                        worksheet.Cells[rows++, columns] = objFacp.ConfigData.optionModules.annBus.annBusRelay[i].relayType.strFeatureValueDesc;
                    }
                    // 44 → 45 → 46 puts the zone call value on B46, the row labeled ANN Audio
                    // 25/50 ZS All Call Zone; B45 gets no value.
                    rows++;
                    rows++;

                    //ann audio
                    worksheet.Cells[rows++, columns] = objFacp.ConfigData.optionModules.annBus.annBusZPMZoneCall.strFeatureValueDesc;

                    //format the sheet
                    worksheet.Columns.AutoFit();
                }
            }
            catch (Exception)
            {
                // Returns -1 on any failure; the rows written before it remain.
                return (-1);
            }
            // Returns 1 on success, as the other feature/value sheets do.
            return (1);
        }

        /// <summary>
        /// method to export the system setup
        /// </summary>
        /// <param name="objFacp"></param>
        /// <returns></returns>
        private int ExportSystemSetup(FACP objFacp)
        {
            // Layout: Feature in column A and Feature Value in column B, with sections for the
            // clock (row 3), timers (rows 5 to 9), banner (rows 11 to 13), daylight saving (rows
            // 15 to 20) and other options (rows 22 to 25). Each section after the first starts
            // with a heading row.
            Excel.Worksheet worksheet = null;
            try
            {
                int error = 0;
                //get next worksheet
                error = getWorkSheet(ref worksheet);
                if (error < 0)
                {
                    return -1;
                }
                if (worksheet != null)
                {
                    //Rename the worksheet
                    worksheet.Name = "System Setup";
                    // Row 2 holds the column headers and A1 the sheet title.
                    worksheet.Cells[2, 1] = "Feature";
                    worksheet.Cells[2, 2] = "Feature Value";
                    worksheet.Cells[1, 1] = "System Setup";

                    worksheet.get_Range("A2", "B2").Interior.ColorIndex = 15;

                    worksheet.get_Range("A1", "A1").Font.Bold = true;
                    worksheet.get_Range("A1", "A1").Font.Color = 140;
                    worksheet.get_Range("A1", "A1").Font.Size = 14;
                    worksheet.get_Range("A1", "A1").Interior.ColorIndex = 40;

                    // The ranges A3, A5:A9, A11:A13, A15:A20 and A22:A25 are exactly the label
                    // rows written below.
                    worksheet.get_Range("A3", "A3").Font.Bold = true;
                    worksheet.get_Range("A3", "A3").Font.Color = 140;
                    worksheet.get_Range("A3", "A3").Font.Size = 11;
                    worksheet.get_Range("A3", "A3").Interior.ColorIndex = 33;

                    worksheet.get_Range("A5", "A9").Font.Bold = true;
                    worksheet.get_Range("A5", "A9").Font.Color = 140;
                    worksheet.get_Range("A5", "A9").Font.Size = 11;
                    worksheet.get_Range("A5", "A9").Interior.ColorIndex = 33;

                    worksheet.get_Range("A11", "A13").Font.Bold = true;
                    worksheet.get_Range("A11", "A13").Font.Color = 140;
                    worksheet.get_Range("A11", "A13").Font.Size = 11;
                    worksheet.get_Range("A11", "A13").Interior.ColorIndex = 33;

                    worksheet.get_Range("A15", "A20").Font.Bold = true;
                    worksheet.get_Range("A15", "A20").Font.Color = 140;
                    worksheet.get_Range("A15", "A20").Font.Size = 11;
                    worksheet.get_Range("A15", "A20").Interior.ColorIndex = 33;
                    worksheet.get_Range("A22", "A25").Font.Bold = true;
                    worksheet.get_Range("A22", "A25").Font.Color = 140;
                    worksheet.get_Range("A22", "A25").Font.Size = 11;
                    worksheet.get_Range("A22", "A25").Interior.ColorIndex = 33;

                    // Column B, rows 1 to 25, is left aligned.
                    worksheet.get_Range("B1", "B25").HorizontalAlignment = Excel.Constants.xlLeft;
                    
                    //define rows & columns to store data
                    int columns = 1;    //column no
                    // Label trace: the clock format goes on row 3 and row 4 is skipped. Timers
                    // take rows 5 to 9 and row 10 is skipped, the banner takes 11 to 13 and row 14
                    // is skipped, daylight saving takes 15 to 20 and row 21 is skipped, and the
                    // others take 22 to 25.
                    int rows = 3;       //starting row no

                    //Worksheet Name in Excel
                    worksheet.Cells[rows++, columns] = "Clock Format";
                    rows++;

                    worksheet.Cells[rows++, columns] = "Timers";
                    worksheet.Cells[rows++, columns] = "PAS Delay";
                    worksheet.Cells[rows++, columns] = "Presignal Delay";
                    worksheet.Cells[rows++, columns] = "Waterflow Retard Delay";
                    worksheet.Cells[rows++, columns] = "AC Loss Delay";
                    rows++;

                    worksheet.Cells[rows++, columns] = "Banner";
                    worksheet.Cells[rows++, columns] = "Banner Type";
                    worksheet.Cells[rows++, columns] = "Banner Display";
                    rows++;

                    worksheet.Cells[rows++, columns] = "Day Light Savings";
                    worksheet.Cells[rows++, columns] = "Enable";
                    worksheet.Cells[rows++, columns] = "Start Month";
                    worksheet.Cells[rows++, columns] = "Start Week";
                    worksheet.Cells[rows++, columns] = "End Month";
                    worksheet.Cells[rows++, columns] = "End Week";
                    rows++;

                    worksheet.Cells[rows++, columns] = "Others";
                    worksheet.Cells[rows++, columns] = "Trouble Reminder";
                    worksheet.Cells[rows++, columns] = "Battery Charger Disabled";
                    worksheet.Cells[rows++, columns] = "Canadian Option";

                    // Value trace: the clock format description goes on B3.
                    columns = 2; rows = 3;  //starting cells for value index
                    
                    //clock dormat
                    worksheet.Cells[rows++, columns] = objFacp.ConfigData.systemSetup.clockFormat.clockFormat.strFeatureValueDesc;
                    // From 4, this increment and the next reach 6, so the PAS delay value sits
                    // beside its label and the Timers heading row 5 keeps no value.
                    rows++;

                    //timers
                    rows++;
                    // Timer values are the raw strFeatureValue text, not descriptions; they fill
                    // B6 to B9.
                    worksheet.Cells[rows++, columns] = objFacp.ConfigData.systemSetup.timer.pASDelay.strFeatureValue;
                    worksheet.Cells[rows++, columns] = objFacp.ConfigData.systemSetup.timer.presignal.strFeatureValue;
                    worksheet.Cells[rows++, columns] = objFacp.ConfigData.systemSetup.timer.waterFlow.strFeatureValue;
                    worksheet.Cells[rows++, columns] = objFacp.ConfigData.systemSetup.timer.aCLossDelay.strFeatureValue;
                    // Rows 10 → 11 → 12 skip the blank row and the Banner heading.
                    rows++;

                    //Banner
                    rows++;
                    // The bannerDisplay description lands on B12, the row labeled Banner Type, and
                    // the banner text on B13, labeled Banner Display; the pairing is by position.
                    worksheet.Cells[rows++, columns] = objFacp.ConfigData.systemSetup.banner.bannerDisplay.strFeatureValueDesc;
                    worksheet.Cells[rows++, columns] = objFacp.ConfigData.systemSetup.banner.bannerText.strFeatureValue;
                    // Rows 14 → 16 skip the blank row and the Day Light Savings heading, so the
                    // five daylight saving values fill B16 to B20.
                    rows++;

                    //day light
                    rows++;
                    worksheet.Cells[rows++, columns] = objFacp.ConfigData.systemSetup.dayLightSavings.enable.strFeatureValueDesc;
                    worksheet.Cells[rows++, columns] = objFacp.ConfigData.systemSetup.dayLightSavings.startMonth.strFeatureValueDesc;
                    worksheet.Cells[rows++, columns] = objFacp.ConfigData.systemSetup.dayLightSavings.startWeek.strFeatureValueDesc;
                    worksheet.Cells[rows++, columns] = objFacp.ConfigData.systemSetup.dayLightSavings.endMonth.strFeatureValueDesc;
                    worksheet.Cells[rows++, columns] = objFacp.ConfigData.systemSetup.dayLightSavings.endWeek.strFeatureValueDesc;
                    // Rows 21 → 23 skip the blank row and the Others heading, so the last three
                    // values fill B23 to B25.
                    rows++;

                    //others
                    rows++;
                    worksheet.Cells[rows++, columns] = objFacp.ConfigData.systemSetup.others.troubleReminder.strFeatureValueDesc;
                    worksheet.Cells[rows++, columns] = objFacp.ConfigData.systemSetup.others.charger.strFeatureValueDesc;
                    // The Canadian option description goes on B25, the last value row.
                    worksheet.Cells[rows++, columns] = objFacp.ConfigData.systemSetup.others.CandianOption.strFeatureValueDesc;
                    
                                        
                    //format the sheet
                    worksheet.Columns.AutoFit();
                }
            }
            catch (Exception)
            {
                // Returns -1 on any failure; the rows written before it remain.
                return (-1);
            }
            // Returns 1 on success.
            return (1);
        }

        /// <summary>
        /// method to get the next worksheet, adding one when needed
        /// </summary>
        /// <param name="worksheet"></param>
        /// <returns></returns>
        private int getWorkSheet(ref Excel.Worksheet worksheet)
        {
            // Hands out the next sheet of the workbook, by position, to each caller in turn.
            try
            {
                // The counter is incremented before use, so it holds the 1-based position of the
                // sheet being handed out, the indexing Excel collections use.
                sheet_count++;
                // Sheets the new workbook already has are reused first; once the count passes
                // excelSheets.Count, a new sheet is added instead.
                if (sheet_count <= excelSheets.Count)
                {
                    worksheet = (Excel.Worksheet)excelSheets[sheet_count];
                }
                else
                {
                    // Sheets.Add takes Before, After, Count and Type, and passing the current last
                    // sheet as After appends the new sheet at the end. Example: with 3 existing
                    // sheets, the first three calls take sheets 1 to 3 and the fourth call adds a
                    // sheet after sheet 3.
                    worksheet = (Excel.Worksheet)workbook.Sheets.Add(
                                                                                    Type.Missing,
                                                                                        (Excel.Worksheet)excelSheets[excelSheets.Count],
                                                                                    Type.Missing,
                                                                                    Type.Missing);
                }
            }
            catch (Exception)
            {
                // Returns -1 on any failure. sheet_count has already advanced, so the next call
                // moves on to the following position.
                return -1;
            }
            // Returns 1 on success; callers test only for a negative result.
            return (1);
        }

        /// <summary>
        /// method to format the customer information sheet
        /// </summary>
        /// <param name="worksheet"></param>
        private void formatCustomerInfo(ref Excel.Worksheet worksheet)
        {
            // get the range object            
            worksheet.get_Range("A1", Type.Missing).Interior.ColorIndex = 33;
            // A3:A6 are the four label cells that ExportCustomerInfo writes. The A1 title above is
            // colored alone, because Type.Missing as the second bound gives a one-cell range.
            worksheet.get_Range("A3", "A6").Interior.ColorIndex=33;
        }
          
               

        /// <summary>
        /// this method will save as a workbook and close
        /// </summary>
        /// <param name="strExcelPath"></param>
        /// <returns></returns>
        private int SaveAndClose(string strExcelPath)
        {
            // Only the path and the access mode are given; Type.Missing leaves every other SaveAs
            // option to Excel.
            try
            {
                //save as the required name
                workbook.SaveAs(strExcelPath,
                        Type.Missing, Type.Missing, Type.Missing,
                        Type.Missing, Type.Missing, Excel.XlSaveAsAccessMode.xlNoChange,
                        Type.Missing, Type.Missing, Type.Missing,
                        Type.Missing, Type.Missing);
            }
            catch (Exception)
            {
                // -10 is kept distinct from the -1 used elsewhere so callers can report a failed
                // save separately.
                return -10;
            }
            finally
            {
                // The finally block runs ReleaseObjects whether SaveAs succeeded or threw, so
                // every call that reaches this method ends with the Excel process chosen there.
                ReleaseObjects();
            }
            // Returns 1 on success; callers check only for -10.
            return (1);
        }

        /// <summary>
        /// method to release comobjects referencing
        /// </summary>
        private void ReleaseObjects()
        {
            //Collect the unmanaged memory for the excel
            if (excelSheets != null)
                excelSheets = null;
            // Clearing the three fields drops this class's references to the COM objects; the
            // process search below deals with the Excel process itself.
            if (workbook != null)
                workbook = null;
            if (excel != null)
                excel = null;

            Process[] pCurrentExcelProcess = Process.GetProcessesByName("Excel");

            int index = 0;
            // Looks for the first process in the after-start snapshot whose Id is missing from the
            // before-start snapshot. Trace: with before [10] and after [10, 20], index 0 finds 10
            // in the before list and goes on. Index 1 finds no match for 20, so the loop breaks
            // with index 1 and process 20 is killed. With a single process in the after snapshot
            // the search is skipped, index stays 0, and that process is the one killed.
            if (pAfterExcelProcess.Length > 1)
            {
                // When every process in the after snapshot was already in the before snapshot, the
                // loop ends with index equal to the length, and the final check kills nothing.
                for (; index < pAfterExcelProcess.Length; index++)
                {
                    int iProcess = 0;
                    for (; iProcess < pInitialProcess.Length; iProcess++)
                    {
                        if (pInitialProcess[iProcess].Id == pAfterExcelProcess[index].Id)
                        {
                            break;
                        }
                    }

                    // The inner loop ran to the end without a matching Id, so this process was not
                    // running before Excel was started here, and index now points at it.
                    if (iProcess == pInitialProcess.Length)
                    {
                        break;
                    }
                }
            }

            //Now, using the id, close the process
            if (index < pAfterExcelProcess.Length)
                pAfterExcelProcess[index].Kill();
        }

        #endregion
        #region CS Mapping Export
        #region Public Methods

        /// <summary>
        /// method to save the central station event codes of the panel to excel file
        /// </summary>
        /// <param name="udtFACPExport"></param>
        /// <param name="udtCustomer"></param>
        /// <param name="strExcelPath"></param>
        /// <returns></returns>
        public int ExportCentralStation(FACP udtFACPExport, Customer udtCustomer, String strExcelPath)
        {
            // Follows the same sequence as ExportToExcel, with three sheets instead of seven. On a
            // fresh instance they are CustomerInfo, Primary Central Station and Secondary Central
            // Station, in that order. Returns 0 on success, -10 on a failed save and -1 otherwise.
            int error = 0;
            try
            {
                //store the initial process before the Excel is created
                pInitialProcess = Process.GetProcessesByName("Excel");

                // Starts Excel between the two snapshots, so ReleaseObjects can tell this
                // instance's process from ones that were already running.
                excel = new Excel.ApplicationClass();
                //store the processes after the Excel instance is created
                pAfterExcelProcess = Process.GetProcessesByName("Excel");

                string excelPath = strExcelPath;

                // create file info object to get the file details
                FileInfo fileObj = new FileInfo(excelPath);

                //Open workbook  & get sheets                
                error = CreateAndOpenWorkBook(strExcelPath);
                // Without a workbook nothing else can run, so this failure alone stops the export
                // before any sheet is touched.
                if (error != 0)
                {
                    return -1;
                }

                //export customer information
                error = ExportCustomerInfo(strExcelPath, udtCustomer);
                // As in ExportToExcel, a failed sheet does not stop the run; error is replaced by
                // the next step's result.
                if (error != 0)
                {
                    error = -1;
                }

                //Export primary central station event codes
                error = ExportPrimaryCentralStationEventCodes(udtFACPExport);
                // Second sheet: zone details and event codes of the primary phone, with a section
                // heading above each block.
                if (error != 0)
                {
                    error = -1;
                }

                //Export secondary central station event codes
                error = ExportSecondaryCentralStationEventCodes(udtFACPExport);
                // Third sheet: the same layout, read from the secondary phone.
                if (error != 0)
                {
                    error = -1;
                }
               
                //Focus on the First worksheet
                Excel.Worksheet worksheet = (Excel.Worksheet)excelSheets["CustomerInfo"];
                // Activating the sheet makes CustomerInfo the one shown when the saved file is
                // opened; a failed name lookup ends in the catch below with -1.
                worksheet.Activate();

                //save and close the workbook                
                error = SaveAndClose(strExcelPath);
                // -10 passes through unchanged, and any other SaveAndClose result becomes 0.
                if (error == -10)
                    return error;
                return (0);
            }
            catch
            {
                // Any exception outside the step methods' own handlers gives -1.
                return (-1);
            }

        }

        #endregion


        #region Private methods

        /// <summary>
        /// method to export the primary central station event codes with the zone details
        /// </summary>
        /// <param name="objFacp"></param>
        /// <returns></returns>
        private int ExportPrimaryCentralStationEventCodes(FACP objFacp)
        {
            // Layout: title in A1 and the communication format in row 2. Zone rows start at 5 with
            // headers in row 4, NACs start at 18 under headings in rows 16 and 17, upload/download
            // codes take rows 29 to 32 under rows 27 and 28, and system codes take rows 36 to 59
            // under rows 34 and 35.
            Excel.Worksheet worksheet = null;
            try
            {
                int error = 0;
                //get next worksheet
                error = getWorkSheet(ref worksheet);
                if (error < 0)
                {
                    return -1;
                }
                if (worksheet != null)
                {
                    //Rename the worksheet
                    worksheet.Name = "Primary Central Station";

                    worksheet.get_Range("A1", "A1").Font.Bold = true;
                    worksheet.get_Range("A1", "A1").Font.Color = 140;
                    worksheet.get_Range("A1", "A1").Font.Size = 14;
                    worksheet.get_Range("A1", "A1").Interior.ColorIndex = 40;

                    //define rows & columns to store data
                    int columns = 1;    //column no
                    int rows = 1;       //starting row no
                    // A1 holds the title and A2 the communication format label, with the format
                    // description itself in B2.
                    worksheet.Cells[rows++, columns] = "Primary Central Station Event Codes";
                    worksheet.Cells[rows++, columns] = "Primary Central Station Communication Format";
                    worksheet.get_Range("A2", "A2").Font.Bold = true;
                    worksheet.get_Range("A2", "A2").Font.Color = 140;
                    worksheet.get_Range("A2", "A2").Font.Size = 11;
                    worksheet.get_Range("A2", "A2").Interior.ColorIndex = 40;
                    // B2 shows the format's description, while the restoral test below compares
                    // the raw stored value of the same field.
                    worksheet.Cells[2, 2] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValueDesc;

                    // Zone labels start at row 5 because row 4 holds the column headers.
                    rows = 5;       //starting row no

                    //Headings
                    //zone values
                    for (int i = 0; i < objFacp.ConfigData.inputOutput.zone.Length; i++)
                    {
                        worksheet.Cells[rows++, columns] = "Zone " + (i + 1);
                    }
                    rows = 4;
                    columns = 2;
                    //column headings
                    worksheet.Cells[rows, columns++] = "Zone Description";
                    // Ten headers from B4 to K4: zone description and zone type, then the four
                    // active/restoral code pairs.
                    worksheet.Cells[rows, columns++] = "Zone Type";
                    worksheet.Cells[rows, columns++] = "Alarm Code";
                    worksheet.Cells[rows, columns++] = "Alarm Restoral Code";
                    worksheet.Cells[rows, columns++] = "Disable Code";
                    worksheet.Cells[rows, columns++] = "Disable Restoral Code";
                    worksheet.Cells[rows, columns++] = "Fault Code";
                    worksheet.Cells[rows, columns++] = "Fault Restoral Code";
                    worksheet.Cells[rows, columns++] = "Zone Maintenance Code";
                    worksheet.Cells[rows, columns] = "Zone Maintenance Restoral Code";

                    // B4:K4 is the header fill, which covers all ten headers.
                    worksheet.get_Range("B4", "K4").Interior.ColorIndex = 15;

                    worksheet.get_Range("A5", "A14").Font.Bold = true;
                    worksheet.get_Range("A5", "A14").Font.Color = 140;
                    worksheet.get_Range("A5", "A14").Font.Size = 11;
                    worksheet.get_Range("A5", "A14").Interior.ColorIndex = 33;

                    // A16 heads the NAC section, row 17 carries the Active and Restoral headers,
                    // and the labels start at row 18.
                    rows = 16;
                    columns = 1;
                    worksheet.Cells[rows++, columns] = "NAC Event Codes";

                    worksheet.get_Range("A16", "A16").Font.Bold = true;
                    worksheet.get_Range("A16", "A16").Font.Color = 140;
                    worksheet.get_Range("A16", "A16").Font.Size = 12;
                    worksheet.get_Range("A16", "A16").Interior.ColorIndex = 40;

                    // Two label rows per NAC, disable then fault, so four NACs fill A18 to A25,
                    // the range styled below.
                    rows = 18;
                    columns = 1;
                    for (int i = 0; i < objFacp.ConfigData.inputOutput.nACs.Length; i++)
                    {
                        worksheet.Cells[rows++, columns] = "NAC " + (i + 1) + " Disable";
                        worksheet.Cells[rows++, columns] = "NAC " + (i + 1) + " Fault";
                    }
                    // NAC column headers in B17 and C17.
                    worksheet.Cells[17, 2] = "Active Code";
                    worksheet.Cells[17, 3] = "Restoral Code";

                    worksheet.get_Range("A18", "A25").Font.Bold = true;
                    worksheet.get_Range("A18", "A25").Font.Color = 140;
                    worksheet.get_Range("A18", "A25").Font.Size = 11;
                    worksheet.get_Range("A18", "A25").Interior.ColorIndex = 33;
                    worksheet.get_Range("B17", "C17").Interior.ColorIndex = 15;

                    // A27 heads the upload/download section, with headers in row 28 and labels in
                    // rows 29 to 32.
                    rows = 27;
                    columns = 1;
                    worksheet.Cells[rows++, columns] = "Upload/Download Event Codes";

                    worksheet.get_Range("A27", "A27").Font.Bold = true;
                    worksheet.get_Range("A27", "A27").Font.Color = 140;
                    worksheet.get_Range("A27", "A27").Font.Size = 12;
                    worksheet.get_Range("A27", "A27").Interior.ColorIndex = 40;

                    rows = 29;
                    columns = 1;
                    worksheet.Cells[rows++, columns] = "Upload Download Request";
                    worksheet.Cells[rows++, columns] = "Upload Successful";
                    worksheet.Cells[rows++, columns] = "Upload Download Failed";
                    worksheet.Cells[rows++, columns] = "Download Successful";

                    // Active and Restoral headers for the upload/download block in row 28.
                    worksheet.Cells[28, 2] = "Active Code";
                    worksheet.Cells[28, 3] = "Restoral Code";

                    worksheet.get_Range("A29", "A32").Font.Bold = true;
                    worksheet.get_Range("A29", "A32").Font.Color = 140;
                    worksheet.get_Range("A29", "A32").Font.Size = 11;
                    worksheet.get_Range("A29", "A32").Interior.ColorIndex = 33;
                    worksheet.get_Range("B28", "C28").Interior.ColorIndex = 15;

                    // A34 heads the system section, with headers in row 35 and twenty-four labels
                    // in rows 36 to 59.
                    rows = 34;
                    columns = 1;
                    worksheet.Cells[rows++, columns] = "System Event Codes";
                    worksheet.get_Range("A34", "A34").Font.Bold = true;
                    worksheet.get_Range("A34", "A34").Font.Color = 140;
                    worksheet.get_Range("A34", "A34").Font.Size = 12;
                    worksheet.get_Range("A34", "A34").Interior.ColorIndex = 40;

                    rows = 36;
                    columns = 1;
                    worksheet.Cells[rows++, columns] = "Ground";
                    worksheet.Cells[rows++, columns] = "Telco Primary Line";
                    worksheet.Cells[rows++, columns] = "No Battery";
                    worksheet.Cells[rows++, columns] = "Low battery";
                    worksheet.Cells[rows++, columns] = "Option Card";
                    worksheet.Cells[rows++, columns] = "AC Fault";

                    worksheet.Cells[rows++, columns] = "Comm Fault 1";
                    worksheet.Cells[rows++, columns] = "Comm Fault 2";
                    worksheet.Cells[rows++, columns] = "Total Comm Fault";
                    worksheet.Cells[rows++, columns] = "Future";
                    worksheet.Cells[rows++, columns] = "CS Calc Fault";
                    worksheet.Cells[rows++, columns] = "Power Supply Sync Fault";
                    worksheet.Cells[rows++, columns] = "System Off Normal";

                    worksheet.Cells[rows++, columns] = "System Off Normal Restoral";
                    worksheet.Cells[rows++, columns] = "24 Hour Test Time";
                    worksheet.Cells[rows++, columns] = "24 Hour Test Abnormal";
                    worksheet.Cells[rows++, columns] = "Telco Secondary Line";
                    worksheet.Cells[rows++, columns] = "Charger";
                    worksheet.Cells[rows++, columns] = "Printer";
                    worksheet.Cells[rows++, columns] = "ANN-BUS";

                    worksheet.Cells[rows++, columns] = "Drill";
                    worksheet.Cells[rows++, columns] = "Voice Evac";

                    worksheet.Cells[rows++, columns] = "Acknowledge";
                    worksheet.Cells[rows++, columns] = "Reset In System";
                    // The system block's headers go in row 35, above the first label at A36.
                    worksheet.Cells[35, 2] = "Active Code";
                    worksheet.Cells[35, 3] = "Restoral Code";

                    worksheet.get_Range("A36", "A59").Font.Bold = true;
                    worksheet.get_Range("A36", "A59").Font.Color = 140;
                    worksheet.get_Range("A36", "A59").Font.Size = 11;
                    worksheet.get_Range("A36", "A59").Interior.ColorIndex = 33;
                    worksheet.get_Range("B35", "C35").Interior.ColorIndex = 15;

                    // Zone i goes on row 5 + i, beside its label. B and C take the zone's
                    // description and type from inputOutput, and D to K take the eight event code
                    // cells.
                    for (int i = 0; i < objFacp.ConfigData.inputOutput.zone.Length; i++)
                    {
                        rows = 5 + i;       //starting row no
                        columns = 2;    //column no

                        // zoneDescription is written as raw text and zoneFunction as its
                        // description, as on the input/output sheet.
                        worksheet.Cells[rows, columns++] = objFacp.ConfigData.inputOutput.zone[i].zoneDescription.strFeatureValue;
                        worksheet.Cells[rows, columns++] = objFacp.ConfigData.inputOutput.zone[i].zoneFunction.strFeatureValueDesc;

                        //first colum value is alarm
                        worksheet.Cells[rows, columns++] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zones[i].alarmCode.strFeatureValueDesc;
                        //put a check condition and then put possible answer
                        if (objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValue != "2")
                        {
                            // The same format test as on the event code sheets applies: a primary
                            // format stored as "2" leaves each restoral cell empty, but the column
                            // still advances.
                            worksheet.Cells[rows, columns++] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zonesRestoral[i].alarmCode.strFeatureValueDesc;
                        }
                        else
                        {
                            // The empty cell keeps the disable code in F, the fault code in H and
                            // the maintenance code in J.
                            worksheet.Cells[rows, columns++] = "";
                        }
                        //next column is disable
                        worksheet.Cells[rows, columns++] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zones[i].disableCode.strFeatureValueDesc;
                        //put a check condition and then put possible answer
                        if (objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValue != "2")
                        {
                            worksheet.Cells[rows, columns++] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zonesRestoral[i].disableCode.strFeatureValueDesc;
                        }
                        else
                        {
                            worksheet.Cells[rows, columns++] = "";
                        }
                        //next column is fault
                        worksheet.Cells[rows, columns++] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zones[i].faultCode.strFeatureValueDesc;
                        //put a check condition and then put possible answer
                        if (objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValue != "2")
                        {
                            worksheet.Cells[rows, columns++] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zonesRestoral[i].faultCode.strFeatureValueDesc;
                        }
                        else
                        {
                            worksheet.Cells[rows, columns++] = "";
                        }
                        //next column is zoneMaintenacne
                        worksheet.Cells[rows, columns++] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zones[i].zoneMaintenance.strFeatureValueDesc;
                        //put a check condition and then put possible answer
                        if (objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValue != "2")
                        {
                            worksheet.Cells[rows, columns++] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zonesRestoral[i].zoneMaintenance.strFeatureValueDesc;
                        }
                        else
                        {
                            worksheet.Cells[rows, columns++] = "";
                        }
                    }
                    //NAC

                    //starting row no for NachDisable and Fault
                    rows = 18;
                    // columns is set once for the whole loop because the loop never changes it;
                    // the restoral cell is columns + 1, column C.
                    columns = 2;    //column no        

                    for (int i = 0; i < objFacp.ConfigData.inputOutput.nACs.Length; i++)
                    {
                        // NAC 1's disable pair goes on row 18 and its fault pair on row 19, then
                        // NAC 2 continues at row 20.
                        worksheet.Cells[rows, columns] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACs[i].disableCode.strFeatureValueDesc;
                        if (objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValue != "2")
                        {
                            // rows advances only on the restoral write, so the active and restoral
                            // cells share a row.
                            worksheet.Cells[rows++, columns + 1] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACsRestoral[i].disableCode.strFeatureValueDesc;
                        }
                        else
                        {
                            worksheet.Cells[rows++, columns + 1] = "";
                        }
                        //next column is fault
                        worksheet.Cells[rows, columns] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACs[i].faultCode.strFeatureValueDesc;
                        if (objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValue != "2")
                        {
                            worksheet.Cells[rows++, columns + 1] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.nACsRestoral[i].faultCode.strFeatureValueDesc;
                        }
                        else
                        {
                            worksheet.Cells[rows++, columns + 1] = "";
                        }
                    }

                    ////UPLOAD DOWNLOAD

                    rows = 29;
                    // Upload/download values start on row 29, the first label row of that section.
                    columns = 2;    //column no
                    worksheet.Cells[rows, columns] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownload.uploadDownloadRequest.strFeatureValueDesc;
                    if (objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValue != "2")
                    {
                        worksheet.Cells[rows++, columns + 1] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownloadRestoral.uploadDownloadRequest.strFeatureValueDesc;
                    }
                    else
                    {
                        worksheet.Cells[rows++, columns + 1] = "";
                    }
                    worksheet.Cells[rows, columns] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownload.uploadSuccessful.strFeatureValueDesc;
                    if (objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValue != "2")
                    {
                        worksheet.Cells[rows++, columns + 1] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownloadRestoral.uploadSuccessful.strFeatureValueDesc;
                    }
                    else
                    {
                        worksheet.Cells[rows++, columns + 1] = "";
                    }
                    worksheet.Cells[rows, columns] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownload.uploadDownloadFailed.strFeatureValueDesc;
                    if (objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValue != "2")
                    {
                        worksheet.Cells[rows++, columns + 1] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownloadRestoral.uploadDownloadFailed.strFeatureValueDesc;
                    }
                    else
                    {
                        worksheet.Cells[rows++, columns + 1] = "";
                    }
                    worksheet.Cells[rows, columns] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownload.downloadSuccessful.strFeatureValueDesc;
                    if (objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValue != "2")
                    {
                        worksheet.Cells[rows++, columns + 1] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.uploadDownloadRestoral.downloadSuccessful.strFeatureValueDesc;
                    }
                    else
                    {
                        worksheet.Cells[rows++, columns + 1] = "";
                    }

                    ////////// SYSTEM

                    rows = 36;
                    // System value pairs start at row 36, four rows lower than on the event code
                    // sheets because of the section heading rows, and the reset pair ends on row
                    // 59.
                    columns = 2;    //column no

                    // Row 36: the ground fault, read from faults.earth.
                    worksheet.Cells[rows, columns] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.earth.strFeatureValueDesc;
                    if (objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValue != "2")
                    {
                        worksheet.Cells[rows++, columns + 1] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.earth.strFeatureValueDesc;
                    }
                    else
                    {
                        worksheet.Cells[rows++, columns + 1] = "";
                    }
                    worksheet.Cells[rows, columns] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.telcoPrimaryLine.strFeatureValueDesc;
                    if (objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValue != "2")
                    {
                        worksheet.Cells[rows++, columns + 1] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.telcoPrimaryLine.strFeatureValueDesc;
                    }
                    else
                    {
                        worksheet.Cells[rows++, columns + 1] = "";
                    }
                    worksheet.Cells[rows, columns] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.noBattery.strFeatureValueDesc;
                    if (objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValue != "2")
                    {
                        worksheet.Cells[rows++, columns + 1] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.noBattery.strFeatureValueDesc;
                    }
                    else
                    {
                        worksheet.Cells[rows++, columns + 1] = "";
                    }
                    worksheet.Cells[rows, columns] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.lowBattery.strFeatureValueDesc;
                    if (objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValue != "2")
                    {
                        worksheet.Cells[rows++, columns + 1] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.lowBattery.strFeatureValueDesc;
                    }
                    else
                    {
                        worksheet.Cells[rows++, columns + 1] = "";
                    }
                    worksheet.Cells[rows, columns] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.optionCard.strFeatureValueDesc;
                    if (objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValue != "2")
                    {
                        worksheet.Cells[rows++, columns + 1] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.optionCard.strFeatureValueDesc;
                    }
                    else
                    {
                        worksheet.Cells[rows++, columns + 1] = "";
                    }
                    worksheet.Cells[rows, columns] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.aCFault.strFeatureValueDesc;
                    if (objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValue != "2")
                    {
                        worksheet.Cells[rows++, columns + 1] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.aCFault.strFeatureValueDesc;
                    }
                    else
                    {
                        worksheet.Cells[rows++, columns + 1] = "";
                    }
                    worksheet.Cells[rows, columns] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.commFault1.strFeatureValueDesc;
                    if (objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValue != "2")
                    {
                        worksheet.Cells[rows++, columns + 1] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.commFault1.strFeatureValueDesc;
                    }
                    else
                    {
                        worksheet.Cells[rows++, columns + 1] = "";
                    }
                    worksheet.Cells[rows, columns] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.commFault2.strFeatureValueDesc;
                    if (objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValue != "2")
                    {
                        worksheet.Cells[rows++, columns + 1] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.commFault2.strFeatureValueDesc;
                    }
                    else
                    {
                        worksheet.Cells[rows++, columns + 1] = "";
                    }
                    worksheet.Cells[rows, columns] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.totalCommFault.strFeatureValueDesc;
                    if (objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValue != "2")
                    {
                        worksheet.Cells[rows++, columns + 1] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.totalCommFault.strFeatureValueDesc;
                    }
                    else
                    {
                        worksheet.Cells[rows++, columns + 1] = "";
                    }
                    worksheet.Cells[rows, columns] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.future.strFeatureValueDesc;
                    if (objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValue != "2")
                    {
                        worksheet.Cells[rows++, columns + 1] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.future.strFeatureValueDesc;
                    }
                    else
                    {
                        worksheet.Cells[rows++, columns + 1] = "";
                    }
                    // Row 46: memoryFault sits beside the CS Calc Fault label, matched by
                    // position.
                    worksheet.Cells[rows, columns] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.memoryFault.strFeatureValueDesc;
                    if (objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValue != "2")
                    {
                        worksheet.Cells[rows++, columns + 1] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.memoryFault.strFeatureValueDesc;
                    }
                    else
                    {
                        worksheet.Cells[rows++, columns + 1] = "";
                    }
                    // Row 47: powerSupplyFault beside Power Supply Sync Fault.
                    worksheet.Cells[rows, columns] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.powerSupplyFault.strFeatureValueDesc;
                    if (objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValue != "2")
                    {
                        worksheet.Cells[rows++, columns + 1] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.powerSupplyFault.strFeatureValueDesc;
                    }
                    else
                    {
                        worksheet.Cells[rows++, columns + 1] = "";
                    }
                    worksheet.Cells[rows, columns] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.systemOffNormal.strFeatureValueDesc;
                    if (objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValue != "2")
                    {
                        worksheet.Cells[rows++, columns + 1] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.systemOffNormal.strFeatureValueDesc;
                    }
                    else
                    {
                        worksheet.Cells[rows++, columns + 1] = "";
                    }

                    // Row 49: systemOffNormalRestoral has its own active cell and its own restoral
                    // cell beside it.
                    worksheet.Cells[rows, columns] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.systemOffNormalRestoral.strFeatureValueDesc;
                    if (objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValue != "2")
                    {
                        worksheet.Cells[rows++, columns + 1] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.systemOffNormalRestoral.strFeatureValueDesc;
                    }
                    else
                    {
                        worksheet.Cells[rows++, columns + 1] = "";
                    }
                    worksheet.Cells[rows, columns] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.twentyFourHrTest.strFeatureValueDesc;
                    if (objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValue != "2")
                    {
                        worksheet.Cells[rows++, columns + 1] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.twentyFourHrTest.strFeatureValueDesc;
                    }
                    else
                    {
                        worksheet.Cells[rows++, columns + 1] = "";
                    }
                    worksheet.Cells[rows, columns] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.twentyFourHrAbnormalTest.strFeatureValueDesc;
                    if (objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValue != "2")
                    {
                        worksheet.Cells[rows++, columns + 1] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.twentyFourHrAbnormalTest.strFeatureValueDesc;
                    }
                    else
                    {
                        worksheet.Cells[rows++, columns + 1] = "";
                    }
                    worksheet.Cells[rows, columns] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.telcoSecondaryLine.strFeatureValueDesc;
                    if (objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValue != "2")
                    {
                        worksheet.Cells[rows++, columns + 1] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.telcoSecondaryLine.strFeatureValueDesc;
                    }
                    else
                    {
                        worksheet.Cells[rows++, columns + 1] = "";
                    }
                    worksheet.Cells[rows, columns] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.charger.strFeatureValueDesc;
                    if (objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValue != "2")
                    {
                        worksheet.Cells[rows++, columns + 1] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.charger.strFeatureValueDesc;
                    }
                    else
                    {
                        worksheet.Cells[rows++, columns + 1] = "";
                    }
                    worksheet.Cells[rows, columns] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.printer.strFeatureValueDesc;
                    if (objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValue != "2")
                    {
                        worksheet.Cells[rows++, columns + 1] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.printer.strFeatureValueDesc;
                    }
                    else
                    {
                        worksheet.Cells[rows++, columns + 1] = "";
                    }
                    worksheet.Cells[rows, columns] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.annBus.strFeatureValueDesc;
                    if (objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValue != "2")
                    {
                        worksheet.Cells[rows++, columns + 1] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.annBus.strFeatureValueDesc;
                    }
                    else
                    {
                        worksheet.Cells[rows++, columns + 1] = "";
                    }
                    worksheet.Cells[rows, columns] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.drill.strFeatureValueDesc;
                    if (objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValue != "2")
                    {
                        worksheet.Cells[rows++, columns + 1] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.drill.strFeatureValueDesc;
                    }
                    else
                    {
                        worksheet.Cells[rows++, columns + 1] = "";
                    }
                    worksheet.Cells[rows, columns] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.voiceEvac.strFeatureValueDesc;
                    if (objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValue != "2")
                    {
                        worksheet.Cells[rows++, columns + 1] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.voiceEvac.strFeatureValueDesc;
                    }
                    else
                    {
                        worksheet.Cells[rows++, columns + 1] = "";
                    }
                    worksheet.Cells[rows, columns] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.ack.strFeatureValueDesc;
                    if (objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValue != "2")
                    {
                        worksheet.Cells[rows++, columns + 1] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.ack.strFeatureValueDesc;
                    }
                    else
                    {
                        worksheet.Cells[rows++, columns + 1] = "";
                    }
                    // Row 59: the reset pair, the last system row.
                    worksheet.Cells[rows, columns] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.reset.strFeatureValueDesc;
                    if (objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValue != "2")
                    {
                        worksheet.Cells[rows++, columns + 1] = objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.reset.strFeatureValueDesc;
                    }
                    else
                    {
                        worksheet.Cells[rows++, columns + 1] = "";
                    }

                    //format the sheet
                    worksheet.Columns.AutoFit();
                }
                // Returns 0 on success.
                return 0;
            }
            catch (Exception)
            {
                // Returns -1 on any failure; the cells written before it remain.
                return (-1);
            }
        }

        /// <summary>
        /// method to export the secondary central station event codes with the zone details
        /// </summary>
        /// <param name="objFacp"></param>
        /// <returns></returns>
        private int ExportSecondaryCentralStationEventCodes(FACP objFacp)
        {
            // Uses the same cells as ExportPrimaryCentralStationEventCodes, read from
            // secondaryPhone. The title, the format in B2 and every code come from the secondary
            // phone.
            Excel.Worksheet worksheet = null;
            try
            {
                int error = 0;
                //get next worksheet
                error = getWorkSheet(ref worksheet);
                if (error < 0)
                {
                    return -1;
                }
                if (worksheet != null)
                {
                    //Rename the worksheet
                    worksheet.Name = "Secondary Central Station";


                    worksheet.get_Range("A1", "A1").Font.Bold = true;
                    worksheet.get_Range("A1", "A1").Font.Color = 140;
                    worksheet.get_Range("A1", "A1").Font.Size = 14;
                    worksheet.get_Range("A1", "A1").Interior.ColorIndex = 40;

                    //define rows & columns to store data
                    int columns = 1;    //column no
                    int rows = 1;       //starting row no
                    // A1 holds the title, and A2 the label for the secondary communication format.
                    worksheet.Cells[rows++, columns] = "Secondary Central Station Event Codes";
                    worksheet.Cells[rows++, columns] = "Secondary Central Station Communication Format";
                    worksheet.get_Range("A2", "A2").Font.Bold = true;
                    worksheet.get_Range("A2", "A2").Font.Color = 140;
                    worksheet.get_Range("A2", "A2").Font.Size = 11;
                    worksheet.get_Range("A2", "A2").Interior.ColorIndex = 40;
                    // B2 shows the secondary format's description; the raw value of the same field
                    // drives the restoral test below.
                    worksheet.Cells[2, 2] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValueDesc;

                    // Zone labels from row 5, under the headers in row 4.
                    rows = 5;       //starting row no

                    //Headings
                    //zone values
                    for (int i = 0; i < objFacp.ConfigData.inputOutput.zone.Length; i++)
                    {
                        // With ten zones the labels fill A5 to A14, the range styled below.
                        worksheet.Cells[rows++, columns] = "Zone " + (i + 1);
                    }
                    rows = 4;
                    columns = 2;
                    //column headings
                    worksheet.Cells[rows, columns++] = "Zone Description";
                    // Headers from B4 to K4: description and type, then four active/restoral
                    // pairs.
                    worksheet.Cells[rows, columns++] = "Zone Type";
                    worksheet.Cells[rows, columns++] = "Alarm Code";
                    worksheet.Cells[rows, columns++] = "Alarm Restoral Code";
                    worksheet.Cells[rows, columns++] = "Disable Code";
                    worksheet.Cells[rows, columns++] = "Disable Restoral Code";
                    worksheet.Cells[rows, columns++] = "Fault Code";
                    worksheet.Cells[rows, columns++] = "Fault Restoral Code";
                    worksheet.Cells[rows, columns++] = "Zone Maintenance Code";
                    worksheet.Cells[rows, columns] = "Zone Maintenance Restoral Code";

                    worksheet.get_Range("B4", "K4").Interior.ColorIndex = 15;

                    worksheet.get_Range("A5", "A14").Font.Bold = true;
                    worksheet.get_Range("A5", "A14").Font.Color = 140;
                    worksheet.get_Range("A5", "A14").Font.Size = 11;
                    worksheet.get_Range("A5", "A14").Interior.ColorIndex = 33;



                    // A16 heads the NAC section, with headers in row 17 and labels from row 18.
                    rows = 16;
                    columns = 1;
                    worksheet.Cells[rows++, columns] = "NAC Event Codes";

                    worksheet.get_Range("A16", "A16").Font.Bold = true;
                    worksheet.get_Range("A16", "A16").Font.Color = 140;
                    worksheet.get_Range("A16", "A16").Font.Size = 12;
                    worksheet.get_Range("A16", "A16").Interior.ColorIndex = 40;

                    // Two rows per NAC, so four NACs fill A18 to A25.
                    rows = 18;
                    columns = 1;
                    for (int i = 0; i < objFacp.ConfigData.inputOutput.nACs.Length; i++)
                    {
                        worksheet.Cells[rows++, columns] = "NAC " + (i + 1) + " Disable";
                        worksheet.Cells[rows++, columns] = "NAC " + (i + 1) + " Fault";
                    }
                    // NAC column headers in B17 and C17.
                    worksheet.Cells[17, 2] = "Active Code";
                    worksheet.Cells[17, 3] = "Restoral Code";

                    worksheet.get_Range("A18", "A25").Font.Bold = true;
                    worksheet.get_Range("A18", "A25").Font.Color = 140;
                    worksheet.get_Range("A18", "A25").Font.Size = 11;
                    worksheet.get_Range("A18", "A25").Interior.ColorIndex = 33;
                    worksheet.get_Range("B17", "C17").Interior.ColorIndex = 15;

                    // A27 heads the upload/download section, with headers in row 28 and labels in
                    // rows 29 to 32.
                    rows = 27;
                    columns = 1;
                    worksheet.Cells[rows++, columns] = "Upload/Download Event Codes";

                    worksheet.get_Range("A27", "A27").Font.Bold = true;
                    worksheet.get_Range("A27", "A27").Font.Color = 140;
                    worksheet.get_Range("A27", "A27").Font.Size = 12;
                    worksheet.get_Range("A27", "A27").Interior.ColorIndex = 40;

                    rows = 29;
                    columns = 1;
                    worksheet.Cells[rows++, columns] = "Upload Download Request";
                    worksheet.Cells[rows++, columns] = "Upload Successful";
                    worksheet.Cells[rows++, columns] = "Upload Download Failed";
                    worksheet.Cells[rows++, columns] = "Download Successful";

                    worksheet.Cells[28, 2] = "Active Code";
                    worksheet.Cells[28, 3] = "Restoral Code";

                    worksheet.get_Range("A29", "A32").Font.Bold = true;
                    worksheet.get_Range("A29", "A32").Font.Color = 140;
                    worksheet.get_Range("A29", "A32").Font.Size = 11;
                    worksheet.get_Range("A29", "A32").Interior.ColorIndex = 33;
                    worksheet.get_Range("B28", "C28").Interior.ColorIndex = 15;

                    // A34 heads the system section, with headers in row 35 and labels in rows 36
                    // to 59.
                    rows = 34;
                    columns = 1;
                    worksheet.Cells[rows++, columns] = "System Event Codes";
                    worksheet.get_Range("A34", "A34").Font.Bold = true;
                    worksheet.get_Range("A34", "A34").Font.Color = 140;
                    worksheet.get_Range("A34", "A34").Font.Size = 12;
                    worksheet.get_Range("A34", "A34").Interior.ColorIndex = 40;

                    // Twenty-four system labels in the same order as the value pairs below, which
                    // match them only by position.
                    rows = 36;
                    columns = 1;
                    worksheet.Cells[rows++, columns] = "Ground";
                    worksheet.Cells[rows++, columns] = "Telco Primary Line";
                    worksheet.Cells[rows++, columns] = "No Battery";
                    worksheet.Cells[rows++, columns] = "Low battery";
                    worksheet.Cells[rows++, columns] = "Option Card";
                    worksheet.Cells[rows++, columns] = "AC Fault";

                    worksheet.Cells[rows++, columns] = "Comm Fault 1";
                    worksheet.Cells[rows++, columns] = "Comm Fault 2";
                    worksheet.Cells[rows++, columns] = "Total Comm Fault";
                    worksheet.Cells[rows++, columns] = "Future";
                    worksheet.Cells[rows++, columns] = "CS Calc Fault";
                    worksheet.Cells[rows++, columns] = "Power Supply Sync Fault";
                    worksheet.Cells[rows++, columns] = "System Off Normal";

                    worksheet.Cells[rows++, columns] = "System Off Normal Restoral";
                    worksheet.Cells[rows++, columns] = "24 Hour Test Time";
                    worksheet.Cells[rows++, columns] = "24 Hour Test Abnormal";
                    worksheet.Cells[rows++, columns] = "Telco Secondary Line";
                    worksheet.Cells[rows++, columns] = "Charger";
                    worksheet.Cells[rows++, columns] = "Printer";
                    worksheet.Cells[rows++, columns] = "ANN-BUS";

                    worksheet.Cells[rows++, columns] = "Drill";
                    worksheet.Cells[rows++, columns] = "Voice Evac";

                    worksheet.Cells[rows++, columns] = "Acknowledge";
                    worksheet.Cells[rows++, columns] = "Reset In System";
                    worksheet.Cells[35, 2] = "Active Code";
                    worksheet.Cells[35, 3] = "Restoral Code";

                    worksheet.get_Range("A36", "A59").Font.Bold = true;
                    worksheet.get_Range("A36", "A59").Font.Color = 140;
                    worksheet.get_Range("A36", "A59").Font.Size = 11;
                    worksheet.get_Range("A36", "A59").Interior.ColorIndex = 33;
                    worksheet.get_Range("B35", "C35").Interior.ColorIndex = 15;

                    // Zone i goes on row 5 + i: B and C from inputOutput, D to K from the
                    // secondary phone's zone codes.
                    for (int i = 0; i < objFacp.ConfigData.inputOutput.zone.Length; i++)
                    {
                        rows = 5 + i;       //starting row no
                        columns = 2;    //column no

                        // The description is raw text and the type is a description, as on the
                        // primary sheet.
                        worksheet.Cells[rows, columns++] = objFacp.ConfigData.inputOutput.zone[i].zoneDescription.strFeatureValue;
                        worksheet.Cells[rows, columns++] = objFacp.ConfigData.inputOutput.zone[i].zoneFunction.strFeatureValueDesc;

                        //first colum value is alarm
                        worksheet.Cells[rows, columns++] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zones[i].alarmCode.strFeatureValueDesc;
                        //put a check condition and then put possible answer
                        if (objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValue != "2")
                        {
                            // The secondary phone's own format decides the restoral cells, so this
                            // sheet can show restoral codes while the primary sheet leaves them
                            // empty.
                            worksheet.Cells[rows, columns++] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zonesRestoral[i].alarmCode.strFeatureValueDesc;
                        }
                        else
                        {
                            worksheet.Cells[rows, columns++] = "";
                        }
                        //next column is disable
                        worksheet.Cells[rows, columns++] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zones[i].disableCode.strFeatureValueDesc;
                        //put a check condition and then put possible answer
                        if (objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValue != "2")
                        {
                            worksheet.Cells[rows, columns++] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zonesRestoral[i].disableCode.strFeatureValueDesc;
                        }
                        else
                        {
                            worksheet.Cells[rows, columns++] = "";
                        }
                        //next column is fault
                        worksheet.Cells[rows, columns++] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zones[i].faultCode.strFeatureValueDesc;
                        //put a check condition and then put possible answer
                        if (objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValue != "2")
                        {
                            worksheet.Cells[rows, columns++] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zonesRestoral[i].faultCode.strFeatureValueDesc;
                        }
                        else
                        {
                            worksheet.Cells[rows, columns++] = "";
                        }
                        //next column is zoneMaintenacne
                        worksheet.Cells[rows, columns++] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zones[i].zoneMaintenance.strFeatureValueDesc;
                        //put a check condition and then put possible answer
                        if (objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValue != "2")
                        {
                            worksheet.Cells[rows, columns++] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.zonesRestoral[i].zoneMaintenance.strFeatureValueDesc;
                        }
                        else
                        {
                            worksheet.Cells[rows, columns++] = "";
                        }
                    }
                    //NAC

                    //starting row no for NachDisable and Fault
                    rows = 18;
                    // Set once for the loop, which never changes it; the restoral cell is column
                    // C.
                    columns = 2;    //column no        

                    for (int i = 0; i < objFacp.ConfigData.inputOutput.nACs.Length; i++)
                    {
                        // Each NAC fills two rows from 18: disable, then fault.
                        worksheet.Cells[rows, columns] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACs[i].disableCode.strFeatureValueDesc;
                        if (objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValue != "2")
                        {
                            worksheet.Cells[rows++, columns + 1] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACsRestoral[i].disableCode.strFeatureValueDesc;
                        }
                        else
                        {
                            worksheet.Cells[rows++, columns + 1] = "";
                        }
                        //next column is fault
                        worksheet.Cells[rows, columns] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACs[i].faultCode.strFeatureValueDesc;
                        if (objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValue != "2")
                        {
                            worksheet.Cells[rows++, columns + 1] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.nACsRestoral[i].faultCode.strFeatureValueDesc;
                        }
                        else
                        {
                            worksheet.Cells[rows++, columns + 1] = "";
                        }
                    }

                    ////UPLOAD DOWNLOAD

                    rows = 29;
                    // Upload/download value pairs in rows 29 to 32.
                    columns = 2;    //column no
                    worksheet.Cells[rows, columns] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownload.uploadDownloadRequest.strFeatureValueDesc;
                    if (objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValue != "2")
                    {
                        worksheet.Cells[rows++, columns + 1] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownloadRestoral.uploadDownloadRequest.strFeatureValueDesc;
                    }
                    else
                    {
                        worksheet.Cells[rows++, columns + 1] = "";
                    }
                    worksheet.Cells[rows, columns] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownload.uploadSuccessful.strFeatureValueDesc;
                    if (objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValue != "2")
                    {
                        worksheet.Cells[rows++, columns + 1] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownloadRestoral.uploadSuccessful.strFeatureValueDesc;
                    }
                    else
                    {
                        worksheet.Cells[rows++, columns + 1] = "";
                    }
                    worksheet.Cells[rows, columns] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownload.uploadDownloadFailed.strFeatureValueDesc;
                    if (objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValue != "2")
                    {
                        worksheet.Cells[rows++, columns + 1] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownloadRestoral.uploadDownloadFailed.strFeatureValueDesc;
                    }
                    else
                    {
                        worksheet.Cells[rows++, columns + 1] = "";
                    }
                    worksheet.Cells[rows, columns] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownload.downloadSuccessful.strFeatureValueDesc;
                    if (objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValue != "2")
                    {
                        worksheet.Cells[rows++, columns + 1] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.uploadDownloadRestoral.downloadSuccessful.strFeatureValueDesc;
                    }
                    else
                    {
                        worksheet.Cells[rows++, columns + 1] = "";
                    }

                    ////////// SYSTEM

                    rows = 36;
                    // System value pairs from row 36 to row 59.
                    columns = 2;    //column no

                    // Row 36: the ground fault, read from faults.earth.
                    worksheet.Cells[rows, columns] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.earth.strFeatureValueDesc;
                    if (objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValue != "2")
                    {
                        worksheet.Cells[rows++, columns + 1] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.earth.strFeatureValueDesc;
                    }
                    else
                    {
                        worksheet.Cells[rows++, columns + 1] = "";
                    }
                    worksheet.Cells[rows, columns] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.telcoPrimaryLine.strFeatureValueDesc;
                    if (objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValue != "2")
                    {
                        worksheet.Cells[rows++, columns + 1] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.telcoPrimaryLine.strFeatureValueDesc;
                    }
                    else
                    {
                        worksheet.Cells[rows++, columns + 1] = "";
                    }
                    worksheet.Cells[rows, columns] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.noBattery.strFeatureValueDesc;
                    if (objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValue != "2")
                    {
                        worksheet.Cells[rows++, columns + 1] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.noBattery.strFeatureValueDesc;
                    }
                    else
                    {
                        worksheet.Cells[rows++, columns + 1] = "";
                    }
                    worksheet.Cells[rows, columns] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.lowBattery.strFeatureValueDesc;
                    if (objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValue != "2")
                    {
                        worksheet.Cells[rows++, columns + 1] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.lowBattery.strFeatureValueDesc;
                    }
                    else
                    {
                        worksheet.Cells[rows++, columns + 1] = "";
                    }
                    worksheet.Cells[rows, columns] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.optionCard.strFeatureValueDesc;
                    if (objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValue != "2")
                    {
                        worksheet.Cells[rows++, columns + 1] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.optionCard.strFeatureValueDesc;
                    }
                    else
                    {
                        worksheet.Cells[rows++, columns + 1] = "";
                    }
                    worksheet.Cells[rows, columns] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.aCFault.strFeatureValueDesc;
                    if (objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValue != "2")
                    {
                        worksheet.Cells[rows++, columns + 1] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.aCFault.strFeatureValueDesc;
                    }
                    else
                    {
                        worksheet.Cells[rows++, columns + 1] = "";
                    }
                    worksheet.Cells[rows, columns] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.commFault1.strFeatureValueDesc;
                    if (objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValue != "2")
                    {
                        worksheet.Cells[rows++, columns + 1] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.commFault1.strFeatureValueDesc;
                    }
                    else
                    {
                        worksheet.Cells[rows++, columns + 1] = "";
                    }
                    worksheet.Cells[rows, columns] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.commFault2.strFeatureValueDesc;
                    if (objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValue != "2")
                    {
                        worksheet.Cells[rows++, columns + 1] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.commFault2.strFeatureValueDesc;
                    }
                    else
                    {
                        worksheet.Cells[rows++, columns + 1] = "";
                    }
                    worksheet.Cells[rows, columns] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.totalCommFault.strFeatureValueDesc;
                    if (objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValue != "2")
                    {
                        worksheet.Cells[rows++, columns + 1] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.totalCommFault.strFeatureValueDesc;
                    }
                    else
                    {
                        worksheet.Cells[rows++, columns + 1] = "";
                    }
                    worksheet.Cells[rows, columns] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.future.strFeatureValueDesc;
                    if (objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValue != "2")
                    {
                        worksheet.Cells[rows++, columns + 1] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.future.strFeatureValueDesc;
                    }
                    else
                    {
                        worksheet.Cells[rows++, columns + 1] = "";
                    }
                    // Row 46: memoryFault beside the CS Calc Fault label.
                    worksheet.Cells[rows, columns] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.memoryFault.strFeatureValueDesc;
                    if (objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValue != "2")
                    {
                        worksheet.Cells[rows++, columns + 1] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.memoryFault.strFeatureValueDesc;
                    }
                    else
                    {
                        worksheet.Cells[rows++, columns + 1] = "";
                    }
                    worksheet.Cells[rows, columns] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.powerSupplyFault.strFeatureValueDesc;
                    if (objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValue != "2")
                    {
                        worksheet.Cells[rows++, columns + 1] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.powerSupplyFault.strFeatureValueDesc;
                    }
                    else
                    {
                        worksheet.Cells[rows++, columns + 1] = "";
                    }
                    worksheet.Cells[rows, columns] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.systemOffNormal.strFeatureValueDesc;
                    if (objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValue != "2")
                    {
                        worksheet.Cells[rows++, columns + 1] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.systemOffNormal.strFeatureValueDesc;
                    }
                    else
                    {
                        worksheet.Cells[rows++, columns + 1] = "";
                    }

                    // Row 49: systemOffNormalRestoral with its own active and restoral cells.
                    worksheet.Cells[rows, columns] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.systemOffNormalRestoral.strFeatureValueDesc;
                    if (objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValue != "2")
                    {
                        worksheet.Cells[rows++, columns + 1] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.systemOffNormalRestoral.strFeatureValueDesc;
                    }
                    else
                    {
                        worksheet.Cells[rows++, columns + 1] = "";
                    }
                    worksheet.Cells[rows, columns] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.twentyFourHrTest.strFeatureValueDesc;
                    if (objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValue != "2")
                    {
                        worksheet.Cells[rows++, columns + 1] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.twentyFourHrTest.strFeatureValueDesc;
                    }
                    else
                    {
                        worksheet.Cells[rows++, columns + 1] = "";
                    }
                    worksheet.Cells[rows, columns] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.twentyFourHrAbnormalTest.strFeatureValueDesc;
                    if (objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValue != "2")
                    {
                        worksheet.Cells[rows++, columns + 1] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.twentyFourHrAbnormalTest.strFeatureValueDesc;
                    }
                    else
                    {
                        worksheet.Cells[rows++, columns + 1] = "";
                    }
                    worksheet.Cells[rows, columns] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.telcoSecondaryLine.strFeatureValueDesc;
                    if (objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValue != "2")
                    {
                        worksheet.Cells[rows++, columns + 1] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.telcoSecondaryLine.strFeatureValueDesc;
                    }
                    else
                    {
                        worksheet.Cells[rows++, columns + 1] = "";
                    }
                    worksheet.Cells[rows, columns] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.charger.strFeatureValueDesc;
                    if (objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValue != "2")
                    {
                        worksheet.Cells[rows++, columns + 1] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.charger.strFeatureValueDesc;
                    }
                    else
                    {
                        worksheet.Cells[rows++, columns + 1] = "";
                    }
                    worksheet.Cells[rows, columns] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.printer.strFeatureValueDesc;
                    if (objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValue != "2")
                    {
                        worksheet.Cells[rows++, columns + 1] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.printer.strFeatureValueDesc;
                    }
                    else
                    {
                        worksheet.Cells[rows++, columns + 1] = "";
                    }
                    worksheet.Cells[rows, columns] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.annBus.strFeatureValueDesc;
                    if (objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValue != "2")
                    {
                        worksheet.Cells[rows++, columns + 1] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.annBus.strFeatureValueDesc;
                    }
                    else
                    {
                        worksheet.Cells[rows++, columns + 1] = "";
                    }
                    worksheet.Cells[rows, columns] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.drill.strFeatureValueDesc;
                    if (objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValue != "2")
                    {
                        worksheet.Cells[rows++, columns + 1] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.drill.strFeatureValueDesc;
                    }
                    else
                    {
                        worksheet.Cells[rows++, columns + 1] = "";
                    }
                    worksheet.Cells[rows, columns] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.voiceEvac.strFeatureValueDesc;
                    if (objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValue != "2")
                    {
                        worksheet.Cells[rows++, columns + 1] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.voiceEvac.strFeatureValueDesc;
                    }
                    else
                    {
                        worksheet.Cells[rows++, columns + 1] = "";
                    }
                    worksheet.Cells[rows, columns] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.ack.strFeatureValueDesc;
                    if (objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValue != "2")
                    {
                        worksheet.Cells[rows++, columns + 1] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.ack.strFeatureValueDesc;
                    }
                    else
                    {
                        worksheet.Cells[rows++, columns + 1] = "";
                    }
                    // Row 59: the reset pair, the last one.
                    worksheet.Cells[rows, columns] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.reset.strFeatureValueDesc;
                    if (objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValue != "2")
                    {
                        worksheet.Cells[rows++, columns + 1] = objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.reset.strFeatureValueDesc;
                    }
                    else
                    {
                        worksheet.Cells[rows++, columns + 1] = "";
                    }

                    //format the sheet
                    worksheet.Columns.AutoFit();
                }
                // Returns 0 on success.
                return 0;
            }
            catch (Exception)
            {
                // Returns -1 on any failure; the cells written before it remain.
                return (-1);
            }
        }

        #endregion


        #endregion
        /// <summary>
        /// limits the types read from a package file to the panel data types and basic framework types
        /// </summary>
        private sealed class PackageTypeBinder : SerializationBinder
        {
            /// <summary>
            /// BinaryFormatter calls this for each type named in the stream, before building any
            /// object of that type. Returning a type lets deserialization continue; throwing stops
            /// the whole Deserialize call, which Import and isConven turn into -1.
            /// </summary>
            public override Type BindToType(string assemblyName, string typeName)
            {
                // With throwOnError false, an unknown or unloadable type comes back as null and is
                // refused with the same exception as a type outside the list.
                Type type = Type.GetType(typeName + ", " + assemblyName, false);
                if (type == null || !IsAllowed(type))
                {
                    // The message names the rejected type; callers here discard it and keep only
                    // their return code.
                    throw new SerializationException("Type not allowed in package file: " + typeName);
                }
                return type;
            }

            /// <summary>
            /// The rules run in order. Arrays and other element types are judged by their element,
            /// and generic types by every argument and then by their definition. Types from the
            /// assemblies of FACP and Customer pass. Anything else must come from the core library,
            /// must not be a delegate, and must be on the short list at the end.
            /// </summary>
            private static bool IsAllowed(Type type)
            {
                // Example: FACP[] is judged as FACP, and int[][] goes through two levels to int, a
                // primitive.
                if (type.HasElementType)
                    return IsAllowed(type.GetElementType());
                // A generic type passes only if every type argument passes on its own.
                if (type.IsGenericType)
                {
                    foreach (Type arg in type.GetGenericArguments())
                    {
                        if (!IsAllowed(arg))
                            return false;
                    }
                    // Once the arguments pass, the open definition is judged. List<FACP> checks
                    // FACP and then List<>, which is in the core library under
                    // System.Collections.Generic, so it passes. Nullable<int> passes through int
                    // and the Nullable<> entry below.
                    type = type.GetGenericTypeDefinition();
                }
                // Any type from the panel or customer assemblies passes without further checks,
                // including types other than FACP; this is what lets isConven see a different
                // leading type and return 1.
                if (type.Assembly == typeof(FACP).Assembly || type.Assembly == typeof(Customer).Assembly)
                    return true;
                // A type from any other assembly is refused here, and so is every delegate type
                // from the core library. For example, Func<int> is refused, and so is any generic
                // that has it as an argument.
                if (type.Assembly != typeof(object).Assembly || typeof(Delegate).IsAssignableFrom(type))
                    return false;
                // Within the core library, only primitives, enums, string, decimal, DateTime,
                // TimeSpan, Guid, DBNull, the Nullable<> definition and types in the two
                // collections namespaces pass. System.Text.StringBuilder, for example, is refused
                // by its namespace.
                return type.IsPrimitive || type.IsEnum || type == typeof(string) || type == typeof(decimal)
                    || type == typeof(DateTime) || type == typeof(TimeSpan) || type == typeof(Guid)
                    || type == typeof(DBNull) || type == typeof(Nullable<>)
                    || type.Namespace == "System.Collections" || type.Namespace == "System.Collections.Generic";
            }
        }

        #region Private Member Variables.

        /// <summary>
        /// Excel process lists taken just before and just after an export starts Excel;
        /// ReleaseObjects compares them by Id to pick the process to end.
        /// </summary>
        private Process[] pInitialProcess, pAfterExcelProcess;
        /// <summary>
        /// The Excel application started by an export call. ReleaseObjects clears it, and so does a
        /// failed CreateAndOpenWorkBook.
        /// </summary>
        private Excel.ApplicationClass excel = null;
        /// <summary>
        /// The workbook added by CreateAndOpenWorkBook and saved by SaveAndClose.
        /// </summary>
        private Excel.Workbook workbook = null;
        /// <summary>
        /// The Worksheets collection of the workbook. getWorkSheet indexes it by sheet_count, and
        /// the export methods look up CustomerInfo in it by name.
        /// </summary>
        private Excel.Sheets excelSheets = null;
        /// <summary>
        /// The 1-based position of the last sheet handed out by getWorkSheet, the only method that
        /// changes it. It starts at 0, so the first call takes sheet 1.
        /// </summary>
        private int sheet_count = 0;
        private int iEndRange = 0;

        #endregion
    }
    #endregion
}
