using System;
using System.Collections;
using System.IO;
using System.Diagnostics;
using Excel = Microsoft.Office.Interop.Excel;
using Honeywell.Zenvefen.PKPlus.IO;
using Honeywell.Zenvefen.PKPlus.Panel;





namespace Honeywell.Zenvefen.PKPlus.IO
{
    public partial class Export
    {
        #region Export To Excel
        /// <summary>
        /// This method opens a new workbook and accesses all the worksheets in the workbook.
        /// This method should be called only once to access workbook and update its sheets.
        /// </summary>
        /// <param name="strExcelPath">The excel file that is to be exported</param>
        /// <returns>1: successful execution .. -1: Unsuccessful execution</returns>
        private int CreateAndOpenWorkBook(string strExcelPath)
        {
           
            try
            {
                workbook = excel.Workbooks.Add(Type.Missing);
                excelSheets = (Excel.Sheets)workbook.Worksheets;
            }
            catch (Exception ex)
            {
                if (excelSheets != null)
                    excelSheets = null;
                if (workbook != null)
                    workbook = null;
                if (excel != null)
                    excel = null;
                return -1;
                
            }
            return 1;

        }   // end of CreateAndOpenWorkBook()

        /// <summary>
        /// This method has to called repeatedly to transfer data to all the worksheets in the workbook.
        /// The worksheet is initialized with a new worksheet and the user has to move to the next worksheet before starting to write data
        /// </summary>
        /// <param name="worksheet">The worksheet to which data is to be transferred</param>
        /// <returns>1: successful execution .. -1: Unsuccessful execution</returns>
        private int getWorkSheet(ref Excel.Worksheet worksheet)
        {
          
            try
            {
                sheet_count++;
                if (sheet_count <= excelSheets.Count)
                {
                    worksheet = (Excel.Worksheet)excelSheets.get_Item(sheet_count);
                   
                      
                }
                else
                {
                    worksheet = (Excel.Worksheet)(workbook.Sheets.Add(Type.Missing, (Excel.Worksheet)excelSheets.get_Item(excelSheets.Count), Type.Missing, Type.Missing));

                    
                }

            }
            catch (Exception ex)
            {
                return -1;

            }
           
            return 1;
         }   // end of getWorkSheet()

        /// <summary>
        /// This method has to called once. It saves the Excel file and releases all the COM objects
        /// </summary>
        /// <param name="strExcelPath">The name of the Excel file</param>
        /// <returns>1: successful execution .. -10: Unsuccessful execution</returns>
        private int SaveAndClose(string strExcelPath)
        {
           
            try
            {
                try
                {
                    workbook.SaveAs(strExcelPath, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Excel.XlSaveAsAccessMode.xlNoChange, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
                }
                catch (Exception e)
                {
                    return -10;
                }
               
             }
            finally
            {
                //call to clean up the COM objects 
                ReleaseObjects();
            }

            return 1;

        }    // end of SaveAndClose()

        /// <summary>
        /// This method cleans up all the COM objects used. The process of EXCEL should not be killed using any other methods
        /// </summary>
        private void ReleaseObjects()
        {
            if (excelSheets != null)
                excelSheets = null;
            if (workbook != null)
                workbook = null;
            if (excel != null)
                excel = null;

            Process[] localByName = Process.GetProcessesByName("Excel");
            int i = 0;
            int j;
            if (pAfterExcelProcess.Length > 1)
            {
                for (i = 0; i < pAfterExcelProcess.Length; i++)
                {
                    for (j = 0; j < pInitialProcess.Length; j++)
                    {
                        if (pInitialProcess[j].Id == pAfterExcelProcess[i].Id)
                            break;
                    }
                    if (j == pInitialProcess.Length)
                        break;

                }
            }
            //either i==0 or i points to the right EXCEL process that has to be killed
            if (i < pAfterExcelProcess.Length)
                pAfterExcelProcess[i].Kill();
        } // end of ReleaseObjects()
        #endregion  // export to Excel

        #region Export to Binary

        /// <summary>
        /// This method exports the objects to binary file using .NET internals. 
        /// So this will be in uniform format across languages, platforms and computers
        /// </summary>
        /// <param name="facpObjectToExport">The panel object that is to be exported</param>
        /// <param name="custObjectToExport">The customer object that is to be exported</param>
        /// <param name="strFileName">It indicates the filename to store object</param>
        /// <returns>int: Returns 0: If the export is successful else returns -1</returns>
        public int ExportToBinaryFile(FACP facpObjectToExport
                                        , Customer custObjectToExport
                                        , string strFileName)
        {
            FileStream fs;
            System.Runtime.Serialization.Formatters.Binary.BinaryFormatter BF;
            try
            {
                
                string fPath = strFileName;
                FileInfo fInfo = new FileInfo(fPath);
                fs = File.Create(fPath);
                BF = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                BF.Serialize(fs, facpObjectToExport);
                BF.Serialize(fs, custObjectToExport);
                
                
                fs.Close();
                return 0;
            }
            catch (Exception ex)
            {
                return -1;

            }
            finally
            {
                BF = null;
                fs = null;

            }
            
        }   // end of ExportToBinaryFile

        #endregion  // Export to Binary

        #region Import From Binary

        /// <summary>
        /// This method imports the objects from a binary file using .NET internals. 
        /// So this will be in uniform format across languages, platforms and computers
        /// </summary>
        /// <param name="fileNameForImport">It indicates the filename to read import object binary image</param>
        /// <param name="udtImportedList">The list to which the imported panel and customer objects are added</param>
        /// <returns>int: Returns 0 if import is successful, -100 if the file does not exist, else -1</returns>
        public int ImportFromBinaryFile(string fileNameForImport, ref ArrayList udtImportedList)
        {
            System.Runtime.Serialization.Formatters.Binary.BinaryFormatter BF;
            FileStream fs;
            string fPath = fileNameForImport;
            FileInfo fInfo = new FileInfo(fPath);
            
            try
            {          
                if (!fInfo.Exists)
                {
                    return -100;
                }
                fs = File.OpenRead(fPath);
                BF = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                BF.Binder = new FACP.ImportBinder();
                FACP facpImported = (FACP)BF.Deserialize(fs);
                Customer customerImported = (Customer)BF.Deserialize(fs);
                
                fs.Close();
                udtImportedList.Add(facpImported);
                udtImportedList.Add(customerImported);
            }
            catch (Exception e)
            {
                return -1;

            }
            finally
            {
                BF = null;
                fInfo = null;
                fs = null;
            }
            
            return 0;
        }   //  end of ImportFromBinaryFile

        #endregion  // Import from Binary

    }   // end of class
}   // end of namespace
