/*
 * Turns an XML data file into a PDF report and then opens that PDF. Each public static method
 * creates one compiled Crystal Reports document and fills a DataSet from the XML file. It binds
 * the DataSet with SetDataSource, hides detail sections according to a flag struct, a panel-type
 * string or a report-type number, and exports to the given path as PDF. When the file then exists,
 * the method asks the operating system to open it. Suppression is set before Export, which is when
 * the sections are rendered; every call builds its own report object, and every method either
 * returns true or throws.
 */
using System;
using System.IO;
using System.Diagnostics;
using CrystalDecisions;
using CrystalDecisions.CrystalReports;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using System.Data;
using System.Windows.Forms;

namespace PkPlusReports
{
    /// <summary>
    /// Holds no fields: each generator works only on its arguments and the report object it
    /// creates, and the three nested structs carry the caller's choice of which sections to show.
    /// </summary>
    public class PkPlusReportLib
    {
        /// <summary>
        /// Picks the report class by number: 3 gives history, 2 walktest and 4 detector
        /// sensitivity. Any other value, including the 7 that GenerateReportForPrintVerifySetup
        /// handles, reads no file, writes nothing and still returns true. Errors from reading the
        /// XML, binding or exporting reach the caller; only a failure to launch a viewer is
        /// swallowed.
        /// </summary>
        static public bool GenerateReportForPrint(string strXMLFileName, string strReportFileName, int iReportType)
        {
            if (iReportType == 3)
            {
                //History Report
                ReportHistory RHLocalReport = new ReportHistory();
                // The finally below runs on success and on failure, so a failed read or export
                // still closes this report object.
                try
                {
                    // With no schema loaded, ReadXml infers tables and columns from the file's
                    // element structure, so the shape of the XML decides what rows the report
                    // receives. A missing file makes the StreamReader constructor throw before any
                    // export starts.
                    DataSet DSTempAlarms = new DataSet();
                    using (StreamReader objXmlReader = new StreamReader(strXMLFileName)) // a path string would be read as a URI: its backslashes become separators
                        DSTempAlarms.ReadXml(objXmlReader); //Temp is the inget file name
                    // The data must be bound before Export, which renders the report from whatever
                    // source is bound at that moment.
                    RHLocalReport.SetDataSource(DSTempAlarms);

                    // The destination object is filled in and attached before Export; Export
                    // writes the PDF to DiskFileName.
                    DiskFileDestinationOptions CrDiskFileDestinationOptions =
                      new CrystalDecisions.Shared.DiskFileDestinationOptions();
                    RHLocalReport.ExportOptions.ExportDestinationType = ExportDestinationType.DiskFile;
                    RHLocalReport.ExportOptions.ExportFormatType = ExportFormatType.PortableDocFormat;
                    CrDiskFileDestinationOptions.DiskFileName = strReportFileName;
                    RHLocalReport.ExportOptions.DestinationOptions = CrDiskFileDestinationOptions;
                    RHLocalReport.Export();
                    // Checked after Export so that a viewer is launched only for a file that was
                    // actually written; when Export throws, control skips straight to the catch.
                    if (File.Exists(CrDiskFileDestinationOptions.DiskFileName))
                    {
                        // UseShellExecute set to true hands the path to the shell, which opens the
                        // PDF with its associated program instead of trying to run the file
                        // itself.
                        ProcessStartInfo psi = new ProcessStartInfo();
                        psi.CreateNoWindow = false;
                        psi.UseShellExecute = true;
                        psi.FileName = CrDiskFileDestinationOptions.DiskFileName;
                        psi.WindowStyle = ProcessWindowStyle.Hidden;
                        // Process.Start does not wait for the viewer, so the method returns while
                        // the document is still opening.
                        try { Process.Start(psi); }
                        catch (System.ComponentModel.Win32Exception) { } // no program opens the document (none does under Mono): the report stays written
                    }
                }
                catch (Exception)
                {
                    // A bare throw keeps the original stack trace, and the finally still runs
                    // before the exception leaves the method.
                    throw;
                }
                finally
                {
                    // Close is called before Dispose, on both the success and the failure path.
                    RHLocalReport.Close();
                    RHLocalReport.Dispose();
                }
            }
            else if (iReportType == 2)
            {
                //Walktest Report
                ReportWalktest WalktestLocalReport = new ReportWalktest();
                try
                {
                    DataSet DSTempWalktest = new DataSet();
                    using (StreamReader objXmlReader = new StreamReader(strXMLFileName)) // a path string would be read as a URI: its backslashes become separators
                        DSTempWalktest.ReadXml(objXmlReader); //Temp is the inget file name
                    WalktestLocalReport.SetDataSource(DSTempWalktest);

                    DiskFileDestinationOptions CrDiskFileDestinationOptions =
                      new CrystalDecisions.Shared.DiskFileDestinationOptions();
                    WalktestLocalReport.ExportOptions.ExportDestinationType = ExportDestinationType.DiskFile;
                    WalktestLocalReport.ExportOptions.ExportFormatType = ExportFormatType.PortableDocFormat;
                    CrDiskFileDestinationOptions.DiskFileName = strReportFileName;
                    WalktestLocalReport.ExportOptions.DestinationOptions = CrDiskFileDestinationOptions;
                    WalktestLocalReport.Export();
                    if (File.Exists(CrDiskFileDestinationOptions.DiskFileName))
                    {
                        // The string overload starts the file with the default ProcessStartInfo
                        // settings rather than setting them one by one as the history branch does.
                        try { Process.Start(CrDiskFileDestinationOptions.DiskFileName); }
                        catch (System.ComponentModel.Win32Exception) { } // no program opens the document (none does under Mono): the report stays written
                    }

                }
                catch (Exception)
                {
                    throw;
                }
            }
            else if (iReportType == 4)
            {
                //Detector Sensitivity Report
                DetectorSensitivity DSRLocalReport = new DetectorSensitivity();
                try
                {
                    DataSet DSTempDSR = new DataSet();
                    using (StreamReader objXmlReader = new StreamReader(strXMLFileName)) // a path string would be read as a URI: its backslashes become separators
                        DSTempDSR.ReadXml(objXmlReader); //Temp is the inget file name
                    DSRLocalReport.SetDataSource(DSTempDSR);
                    DiskFileDestinationOptions CrDiskFileDestinationOptions =
                      new CrystalDecisions.Shared.DiskFileDestinationOptions();
                    DSRLocalReport.ExportOptions.ExportDestinationType = ExportDestinationType.DiskFile;
                    DSRLocalReport.ExportOptions.ExportFormatType = ExportFormatType.PortableDocFormat;
                    CrDiskFileDestinationOptions.DiskFileName = strReportFileName;
                    DSRLocalReport.ExportOptions.DestinationOptions = CrDiskFileDestinationOptions;
                    DSRLocalReport.Export();
                    if (File.Exists(CrDiskFileDestinationOptions.DiskFileName))
                    {
                        try { Process.Start(CrDiskFileDestinationOptions.DiskFileName); }
                        catch (System.ComponentModel.Win32Exception) { } // no program opens the document (none does under Mono): the report stays written
                    }

                }
                catch (Exception)
                {
                    throw;
                }
            }
            return true;
        }
        /// <summary>
        /// Exports the upload/download differences report. objUpldDwnld is passed by ref but only
        /// read, so the caller's struct comes back unchanged. Each false flag hides one detail
        /// section: bFeatureInfo hides section 1, bDeviceType section 2 and bEventCode section 3.
        /// For example, flags {true, false, true} hide only section 2.
        /// </summary>
        static public bool GenerateReportUplodDwnldDifferences(string strXMLFileName, string strReportFileName, string strPanelType, ref UpldDwnldDiff objUpldDwnld)
        {
            // Created before the try, so if the constructor throws there is no object and the
            // finally never runs.
            DiffUdDd UpldDwnldDiffeLocalReport = new DiffUdDd();
            try
            {
            DataSet DSTempReportField = new DataSet();
            using (StreamReader objXmlReader = new StreamReader(strXMLFileName)) // a path string would be read as a URI: its backslashes become separators
                DSTempReportField.ReadXml(objXmlReader); //Temp is the inget file name
            UpldDwnldDiffeLocalReport.SetDataSource(DSTempReportField);
            // EnableSuppress is only ever set to true here. Because each call builds a fresh
            // report, no hiding carries over from an earlier call, and a true flag leaves the
            // section as the report design defines it.
            if (!objUpldDwnld.bFeatureInfo)
            {
                UpldDwnldDiffeLocalReport.DetailSection1.SectionFormat.EnableSuppress = true;
            }
            if (!objUpldDwnld.bDeviceType)
            {
                UpldDwnldDiffeLocalReport.DetailSection2.SectionFormat.EnableSuppress = true;
            }
            if (!objUpldDwnld.bEventCode)
            {
                UpldDwnldDiffeLocalReport.DetailSection3.SectionFormat.EnableSuppress = true;
            }
            DiskFileDestinationOptions CrDiskFileDestinationOptions =
              new CrystalDecisions.Shared.DiskFileDestinationOptions();
            UpldDwnldDiffeLocalReport.ExportOptions.ExportDestinationType = ExportDestinationType.DiskFile;
            UpldDwnldDiffeLocalReport.ExportOptions.ExportFormatType = ExportFormatType.PortableDocFormat;
            CrDiskFileDestinationOptions.DiskFileName = strReportFileName;
            UpldDwnldDiffeLocalReport.ExportOptions.DestinationOptions = CrDiskFileDestinationOptions;
            UpldDwnldDiffeLocalReport.Export();
            if (File.Exists(CrDiskFileDestinationOptions.DiskFileName))
            {
                ProcessStartInfo psi = new ProcessStartInfo();
                psi.CreateNoWindow = false;
                psi.UseShellExecute = true;
                psi.FileName = CrDiskFileDestinationOptions.DiskFileName;
                psi.WindowStyle = ProcessWindowStyle.Hidden;
                try { Process.Start(psi); }
                catch (System.ComponentModel.Win32Exception) { } // no program opens the document (none does under Mono): the report stays written
            }
            // Returning from inside the try still runs the finally, so the report is closed after
            // the result is set.
            return true;
            }
            finally
            {
                UpldDwnldDiffeLocalReport.Close();
                UpldDwnldDiffeLocalReport.Dispose();
            }
        }
        /// <summary>
        /// Exports the annunciator snapshot report. The panel type decides which of two layouts of
        /// the annunciator IO and LED sections can appear, and which sections the four IO/LED flags
        /// control. The sixteen relay flags apply whatever the panel type. A null strPanelType
        /// throws inside the try, so the finally still closes the report.
        /// </summary>
        static public bool GenerateReport(string strXMLFileName, string strReportFileName, AnnInfo objAnnInfo, string strPanelType)
        {
            PkPlusReport AnnSnapshotReport = new PkPlusReport();
            try
            {
            DataSet DSTempReportField = new DataSet();
            using (StreamReader objXmlReader = new StreamReader(strXMLFileName)) // a path string would be read as a URI: its backslashes become separators
                DSTempReportField.ReadXml(objXmlReader); //Temp is the inget file name
            AnnSnapshotReport.SetDataSource(DSTempReportField);

            // Contains is an ordinal, case-sensitive test, and this branch is tried first. A type
            // string holding both "198" and "50" therefore takes this layout, not the "50" one.
            if (strPanelType.Contains("198") || strPanelType.Contains("636"))
            {
                // Hides sections 33, 34, 36 and 37, which the "50" layout uses for IO and LED,
                // plus sections 46 and 12. The flags then map bAnnIO to 21, bAnnLed to 23,
                // bSecAnnIO to 32 and bSecAnnLed to 35.
                AnnSnapshotReport.DetailSection33.SectionFormat.EnableSuppress = true;
                AnnSnapshotReport.DetailSection34.SectionFormat.EnableSuppress = true;
                AnnSnapshotReport.DetailSection36.SectionFormat.EnableSuppress = true;
                AnnSnapshotReport.DetailSection37.SectionFormat.EnableSuppress = true;
                AnnSnapshotReport.DetailSection46.SectionFormat.EnableSuppress = true;
                AnnSnapshotReport.DetailSection12.SectionFormat.EnableSuppress = true;
                if (!objAnnInfo.bSecAnnIO)
                {
                    AnnSnapshotReport.DetailSection32.SectionFormat.EnableSuppress = true;
                }
                if (!objAnnInfo.bSecAnnLed)
                {
                    AnnSnapshotReport.DetailSection35.SectionFormat.EnableSuppress = true;
                }
                if (!objAnnInfo.bAnnIO)
                {
                    AnnSnapshotReport.DetailSection21.SectionFormat.EnableSuppress = true;
                }
                if (!objAnnInfo.bAnnLed)
                {
                    AnnSnapshotReport.DetailSection23.SectionFormat.EnableSuppress = true;
                }
            }
            else if (strPanelType.Contains("50"))
            {
                // The mirror of the first layout: it hides 21, 32, 23 and 35 plus sections 9 and
                // 47, then maps bAnnIO to 33, bAnnLed to 36, bSecAnnIO to 34 and bSecAnnLed to 37.
                // A type matching neither branch keeps all eight of those sections and ignores the
                // four IO/LED flags.
                AnnSnapshotReport.DetailSection21.SectionFormat.EnableSuppress = true;
                AnnSnapshotReport.DetailSection32.SectionFormat.EnableSuppress = true;
                AnnSnapshotReport.DetailSection23.SectionFormat.EnableSuppress = true;
                AnnSnapshotReport.DetailSection35.SectionFormat.EnableSuppress = true;
                AnnSnapshotReport.DetailSection9.SectionFormat.EnableSuppress = true;
                AnnSnapshotReport.DetailSection47.SectionFormat.EnableSuppress = true;
                if (!objAnnInfo.bSecAnnIO)
                {
                    AnnSnapshotReport.DetailSection34.SectionFormat.EnableSuppress = true;
                }
                if (!objAnnInfo.bSecAnnLed)
                {
                    AnnSnapshotReport.DetailSection37.SectionFormat.EnableSuppress = true;
                }
                if (!objAnnInfo.bAnnIO)
                {
                    AnnSnapshotReport.DetailSection33.SectionFormat.EnableSuppress = true;
                }
                if (!objAnnInfo.bAnnLed)
                {
                    AnnSnapshotReport.DetailSection36.SectionFormat.EnableSuppress = true;
                }
            }
            // Primary relays 1 to 8 map to sections 22, 24, 25, 26, 27, 28, 29 and 30; section 23
            // is skipped because it belongs to the LED flag. For example, bAnnRelay3 false hides
            // section 25.
            if (!objAnnInfo.bAnnRelay1)
            {
                AnnSnapshotReport.DetailSection22.SectionFormat.EnableSuppress = true;
            }
            if (!objAnnInfo.bAnnRelay2)
            {
                AnnSnapshotReport.DetailSection24.SectionFormat.EnableSuppress = true;
            }
            if (!objAnnInfo.bAnnRelay3)
            {
                AnnSnapshotReport.DetailSection25.SectionFormat.EnableSuppress = true;
            }
            if (!objAnnInfo.bAnnRelay4)
            {
                AnnSnapshotReport.DetailSection26.SectionFormat.EnableSuppress = true;
            }
            if (!objAnnInfo.bAnnRelay5)
            {
                AnnSnapshotReport.DetailSection27.SectionFormat.EnableSuppress = true;
            }
            if (!objAnnInfo.bAnnRelay6)
            {
                AnnSnapshotReport.DetailSection28.SectionFormat.EnableSuppress = true;
            }
            if (!objAnnInfo.bAnnRelay7)
            {
                AnnSnapshotReport.DetailSection29.SectionFormat.EnableSuppress = true;
            }
            if (!objAnnInfo.bAnnRelay8)
            {
                AnnSnapshotReport.DetailSection30.SectionFormat.EnableSuppress = true;
            }
            // Secondary relays 1 to 8 map to consecutive sections 38 to 45, so bSecAnnRelay5 false
            // hides section 42.
            if (!objAnnInfo.bSecAnnRelay1)
            {
                AnnSnapshotReport.DetailSection38.SectionFormat.EnableSuppress = true;
            }
            if (!objAnnInfo.bSecAnnRelay2)
            {
                AnnSnapshotReport.DetailSection39.SectionFormat.EnableSuppress = true;
            }
            if (!objAnnInfo.bSecAnnRelay3)
            {
                AnnSnapshotReport.DetailSection40.SectionFormat.EnableSuppress = true;
            }
            if (!objAnnInfo.bSecAnnRelay4)
            {
                AnnSnapshotReport.DetailSection41.SectionFormat.EnableSuppress = true;
            }
            if (!objAnnInfo.bSecAnnRelay5)
            {
                AnnSnapshotReport.DetailSection42.SectionFormat.EnableSuppress = true;
            }
            if (!objAnnInfo.bSecAnnRelay6)
            {
                AnnSnapshotReport.DetailSection43.SectionFormat.EnableSuppress = true;
            }
            if (!objAnnInfo.bSecAnnRelay7)
            {
                AnnSnapshotReport.DetailSection44.SectionFormat.EnableSuppress = true;
            }
            if (!objAnnInfo.bSecAnnRelay8)
            {
                AnnSnapshotReport.DetailSection45.SectionFormat.EnableSuppress = true;
            }
            DiskFileDestinationOptions CrDiskFileDestinationOptions =
              new CrystalDecisions.Shared.DiskFileDestinationOptions();
            AnnSnapshotReport.ExportOptions.ExportDestinationType = ExportDestinationType.DiskFile;
            AnnSnapshotReport.ExportOptions.ExportFormatType = ExportFormatType.PortableDocFormat;
            CrDiskFileDestinationOptions.DiskFileName = strReportFileName;
            AnnSnapshotReport.ExportOptions.DestinationOptions = CrDiskFileDestinationOptions;
            AnnSnapshotReport.Export();
            if (File.Exists(CrDiskFileDestinationOptions.DiskFileName))
            {
                ProcessStartInfo psi = new ProcessStartInfo();
                psi.CreateNoWindow = false;
                psi.UseShellExecute = true;
                psi.FileName = CrDiskFileDestinationOptions.DiskFileName;
                psi.WindowStyle = ProcessWindowStyle.Hidden;
                try { Process.Start(psi); }
                catch (System.ComponentModel.Win32Exception) { } // no program opens the document (none does under Mono): the report stays written
            }
            return true;
            }
            finally
            {
                AnnSnapshotReport.Close();
                AnnSnapshotReport.Dispose();
            }
        }
        /// <summary>
        /// Twenty presence flags: IO, LED and relays 1 to 8, for the Ann and the SecAnn sets. A
        /// default AnnInfo has every field false, which hides every flag-controlled section. The
        /// struct is passed by value, so the report methods get a copy.
        /// </summary>
        public struct AnnInfo
        {
            public bool bAnnIO;
            public bool bAnnLed;
            public bool bAnnRelay1;
            public bool bAnnRelay2;
            public bool bAnnRelay3;
            public bool bAnnRelay4;
            public bool bAnnRelay5;
            public bool bAnnRelay6;
            public bool bAnnRelay7;
            public bool bAnnRelay8;
            public bool bSecAnnIO;
            public bool bSecAnnLed;
            public bool bSecAnnRelay1;
            public bool bSecAnnRelay2;
            public bool bSecAnnRelay3;
            public bool bSecAnnRelay4;
            public bool bSecAnnRelay5;
            public bool bSecAnnRelay6;
            public bool bSecAnnRelay7;
            public bool bSecAnnRelay8;
        }

        /// <summary>
        /// Exports the latest-configuration report from PkPlusReportEvo, using the same
        /// relay-to-section mapping as GenerateReport but a different panel-type split. Any failure
        /// shows its stack trace in a modal dialog and is then rethrown.
        /// </summary>
        static public bool GenerateLatestConfigurationReport(string strXMLFileName, string strReportFileName, AnnInfo objAnnInfo, string strPanelType)
        {
            PkPlusReportEvo AnnSnapshotReport = null;
            try
            {
                // Built inside the try after a null declaration, so a constructor failure still
                // reaches the catch, and the finally can tell by the null whether there is
                // anything to close.
                AnnSnapshotReport = new PkPlusReportEvo();
                DataSet DSTempReportField = new DataSet();
                using (StreamReader objXmlReader = new StreamReader(strXMLFileName)) // a path string would be read as a URI: its backslashes become separators
                    DSTempReportField.ReadXml(objXmlReader); //Temp is the inget file name
                AnnSnapshotReport.SetDataSource(DSTempReportField);

                // Tested in order: this group first, then "50", then "198". "954 Pt Addr." must
                // appear exactly, including the space and the final period. A substring test also
                // matches longer names, so "2000" satisfies "200" and "1500" satisfies "50".
                if (strPanelType.Contains("200") || strPanelType.Contains("9900") || strPanelType.Contains("954 Pt Addr."))
                {
                    // Hides the named primary and secondary IO and LED sections plus 46, 12 and 4.
                    // The four IO/LED flags then map to 21, 23, 32 and 35, as in the first layout
                    // of GenerateReport.
                    AnnSnapshotReport.DetailSectionPrimaryAnnIO.SectionFormat.EnableSuppress = true;
                    AnnSnapshotReport.DetailSectionSecAnnIO.SectionFormat.EnableSuppress = true;
                    AnnSnapshotReport.DetailSectionPrimaryAnnLed.SectionFormat.EnableSuppress = true;
                    AnnSnapshotReport.DetailSectionSecAnnLed.SectionFormat.EnableSuppress = true;
                    AnnSnapshotReport.DetailSection46.SectionFormat.EnableSuppress = true;
                    AnnSnapshotReport.DetailSection12.SectionFormat.EnableSuppress = true;
                    AnnSnapshotReport.DetailSection4.SectionFormat.EnableSuppress = true;

                    if (!objAnnInfo.bSecAnnIO)
                    {
                        AnnSnapshotReport.DetailSection32.SectionFormat.EnableSuppress = true;
                    }
                    if (!objAnnInfo.bSecAnnLed)
                    {
                        AnnSnapshotReport.DetailSection35.SectionFormat.EnableSuppress = true;
                    }
                    if (!objAnnInfo.bAnnIO)
                    {
                        AnnSnapshotReport.DetailSection21.SectionFormat.EnableSuppress = true;
                    }
                    if (!objAnnInfo.bAnnLed)
                    {
                        AnnSnapshotReport.DetailSection23.SectionFormat.EnableSuppress = true;
                    }
                }
                else if (strPanelType.Contains("50"))
                {
                    // For "50" and "198" types only section 50 is hidden and the IO/LED flags have
                    // no effect. A type matching none of the three tests hides nothing in this
                    // block.
                    AnnSnapshotReport.DetailSection50.SectionFormat.EnableSuppress = true;
                }
                else if (strPanelType.Contains("198"))
                {
                    AnnSnapshotReport.DetailSection50.SectionFormat.EnableSuppress = true;
                }
                // Same relay mapping as GenerateReport: primary relays map to 22 and 24 through
                // 30, and secondary relays to 38 through 45.
                if (!objAnnInfo.bAnnRelay1)
                {
                    AnnSnapshotReport.DetailSection22.SectionFormat.EnableSuppress = true;
                }
                if (!objAnnInfo.bAnnRelay2)
                {
                    AnnSnapshotReport.DetailSection24.SectionFormat.EnableSuppress = true;
                }
                if (!objAnnInfo.bAnnRelay3)
                {
                    AnnSnapshotReport.DetailSection25.SectionFormat.EnableSuppress = true;
                }
                if (!objAnnInfo.bAnnRelay4)
                {
                    AnnSnapshotReport.DetailSection26.SectionFormat.EnableSuppress = true;
                }
                if (!objAnnInfo.bAnnRelay5)
                {
                    AnnSnapshotReport.DetailSection27.SectionFormat.EnableSuppress = true;
                }
                if (!objAnnInfo.bAnnRelay6)
                {
                    AnnSnapshotReport.DetailSection28.SectionFormat.EnableSuppress = true;
                }
                if (!objAnnInfo.bAnnRelay7)
                {
                    AnnSnapshotReport.DetailSection29.SectionFormat.EnableSuppress = true;
                }
                if (!objAnnInfo.bAnnRelay8)
                {
                    AnnSnapshotReport.DetailSection30.SectionFormat.EnableSuppress = true;
                }
                if (!objAnnInfo.bSecAnnRelay1)
                {
                    AnnSnapshotReport.DetailSection38.SectionFormat.EnableSuppress = true;
                }
                if (!objAnnInfo.bSecAnnRelay2)
                {
                    AnnSnapshotReport.DetailSection39.SectionFormat.EnableSuppress = true;
                }
                if (!objAnnInfo.bSecAnnRelay3)
                {
                    AnnSnapshotReport.DetailSection40.SectionFormat.EnableSuppress = true;
                }
                if (!objAnnInfo.bSecAnnRelay4)
                {
                    AnnSnapshotReport.DetailSection41.SectionFormat.EnableSuppress = true;
                }
                if (!objAnnInfo.bSecAnnRelay5)
                {
                    AnnSnapshotReport.DetailSection42.SectionFormat.EnableSuppress = true;
                }
                if (!objAnnInfo.bSecAnnRelay6)
                {
                    AnnSnapshotReport.DetailSection43.SectionFormat.EnableSuppress = true;
                }
                if (!objAnnInfo.bSecAnnRelay7)
                {
                    AnnSnapshotReport.DetailSection44.SectionFormat.EnableSuppress = true;
                }
                if (!objAnnInfo.bSecAnnRelay8)
                {
                    AnnSnapshotReport.DetailSection45.SectionFormat.EnableSuppress = true;
                }

                DiskFileDestinationOptions CrDiskFileDestinationOptions =
                  new CrystalDecisions.Shared.DiskFileDestinationOptions();
                AnnSnapshotReport.ExportOptions.ExportDestinationType = ExportDestinationType.DiskFile;
                AnnSnapshotReport.ExportOptions.ExportFormatType = ExportFormatType.PortableDocFormat;
                CrDiskFileDestinationOptions.DiskFileName = strReportFileName;
                AnnSnapshotReport.ExportOptions.DestinationOptions = CrDiskFileDestinationOptions;
                AnnSnapshotReport.Export();

                // An InvalidOperationException here shows its stack trace and is rethrown. The
                // outer catch then receives it and shows a second dialog before it reaches the
                // caller.
                try
                {
                    if (File.Exists(CrDiskFileDestinationOptions.DiskFileName))
                    {
                        ProcessStartInfo psi = new ProcessStartInfo();
                        psi.CreateNoWindow = false;
                        psi.UseShellExecute = true;
                        psi.FileName = CrDiskFileDestinationOptions.DiskFileName;
                        psi.WindowStyle = ProcessWindowStyle.Hidden;
                        try { Process.Start(psi); }
                        catch (System.ComponentModel.Win32Exception) { } // no program opens the document (none does under Mono): the report stays written
                    }
                }
                catch (InvalidOperationException ioe)
                {
                    MessageBox.Show(ioe.StackTrace);
                    throw ioe;
                }

                return true;
            }
            catch (Exception exp)
            {
                // MessageBox.Show is modal and blocks the calling thread until the user dismisses
                // it; only then is the exception rethrown, after which the finally runs.
                MessageBox.Show(exp.StackTrace);
                throw;
            }
            finally
            {
                // The report stays null if its constructor threw, and then there is nothing to
                // close.
                if (AnnSnapshotReport != null)
                {
                    AnnSnapshotReport.Close();
                    AnnSnapshotReport.Dispose();
                }
            }
        }

        /// <summary>
        /// Exports the configuration comparison report. objCompareInfo is passed by ref but only
        /// read. Each false flag hides one section: bSystemInfo hides 1, bDetectors 2, bModules 3,
        /// bZones 4 and bEventCodes 5.
        /// </summary>
        static public bool GenerateReportDifference(string strXMLFileName, string strReportFileName, ref CompareInfo objCompareInfo, string strPanelType)
        {
            CompareDifference ReportDifference = null;
            try
            {
                ReportDifference = new CompareDifference();
                DataSet DSTempReportField = new DataSet();
                using (StreamReader objXmlReader = new StreamReader(strXMLFileName)) // a path string would be read as a URI: its backslashes become separators
                    DSTempReportField.ReadXml(objXmlReader); //Temp is the inget file name
                ReportDifference.SetDataSource(DSTempReportField);
                if (!objCompareInfo.bEventCodes)
                {
                    ReportDifference.DetailSection5.SectionFormat.EnableSuppress = true;
                }
                if (!objCompareInfo.bDetectors)
                {
                    ReportDifference.DetailSection2.SectionFormat.EnableSuppress = true;
                }
                if (!objCompareInfo.bModules)
                {
                    ReportDifference.DetailSection3.SectionFormat.EnableSuppress = true;
                }
                if (!objCompareInfo.bSystemInfo)
                {
                    ReportDifference.DetailSection1.SectionFormat.EnableSuppress = true;
                }
                if (!objCompareInfo.bZones)
                {
                    ReportDifference.DetailSection4.SectionFormat.EnableSuppress = true;
                }
                // Applied after the flags. The module differences print in section 3 for panel
                // types with "50" in their name and in section 6 for the others.
                if (strPanelType.Contains("50"))
                {
                    // Worked example with all flags true: a type containing "50" shows sections 1
                    // to 5 and hides 6, while any other type shows 1, 2, 4, 5 and 6.
                    ReportDifference.DetailSection6.SectionFormat.EnableSuppress = true;
                }
                else
                {
                    ReportDifference.DetailSection3.SectionFormat.EnableSuppress = true;
                }

                DiskFileDestinationOptions CrDiskFileDestinationOptions =
                  new CrystalDecisions.Shared.DiskFileDestinationOptions();
                ReportDifference.ExportOptions.ExportDestinationType = ExportDestinationType.DiskFile;
                ReportDifference.ExportOptions.ExportFormatType = ExportFormatType.PortableDocFormat;
                CrDiskFileDestinationOptions.DiskFileName = strReportFileName;
                ReportDifference.ExportOptions.DestinationOptions = CrDiskFileDestinationOptions;
                ReportDifference.Export();
                if (File.Exists(CrDiskFileDestinationOptions.DiskFileName))
                {
                    ProcessStartInfo psi = new ProcessStartInfo();
                    psi.CreateNoWindow = false;
                    psi.UseShellExecute = true;
                    psi.FileName = CrDiskFileDestinationOptions.DiskFileName;
                    psi.WindowStyle = ProcessWindowStyle.Hidden;
                    try { Process.Start(psi); }
                    catch (System.ComponentModel.Win32Exception) { } // no program opens the document (none does under Mono): the report stays written
                }
                return true;
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                if (ReportDifference != null)
                {
                    ReportDifference.Close();
                    ReportDifference.Dispose();
                }
            }
        }
        /// <summary>
        /// Five flags choosing the comparison sections to print; a default CompareInfo has all of
        /// them false, which hides sections 1 to 5.
        /// </summary>
        public struct CompareInfo
        {
            public bool bEventCodes;
            public bool bSystemInfo;
            public bool bDetectors;
            public bool bModules;
            public bool bZones;
        }
        /// <summary>
        /// Only report type 7 produces a file; any other number returns true without reading the
        /// XML or writing anything.
        /// </summary>
        static public bool GenerateReportForPrintVerifySetup(string strXMLFileName, string strReportFileName, int iReportType)
        {
            if (iReportType == 7)
            {
                //Verify Setup
                VerifySetup verifysetup = new VerifySetup();
                // Unlike GenerateReportForPrint, a failure here is also shown to the user in a
                // dialog before it is rethrown, and the finally always closes the report.
                try
                {
                    DataSet DSTempVSatup = new DataSet();
                    using (StreamReader objXmlReader = new StreamReader(strXMLFileName)) // a path string would be read as a URI: its backslashes become separators
                        DSTempVSatup.ReadXml(objXmlReader); //Temp is the inget file name
                    verifysetup.SetDataSource(DSTempVSatup);

                    DiskFileDestinationOptions CrDiskFileDestinationOptions =
                      new CrystalDecisions.Shared.DiskFileDestinationOptions();
                    verifysetup.ExportOptions.ExportDestinationType = ExportDestinationType.DiskFile;
                    verifysetup.ExportOptions.ExportFormatType = ExportFormatType.PortableDocFormat;
                    CrDiskFileDestinationOptions.DiskFileName = strReportFileName;
                    verifysetup.ExportOptions.DestinationOptions = CrDiskFileDestinationOptions;
                    verifysetup.Export();

                    if (File.Exists(CrDiskFileDestinationOptions.DiskFileName))
                    {
                        ProcessStartInfo psi = new ProcessStartInfo();
                        psi.CreateNoWindow = false;
                        psi.UseShellExecute = true;
                        psi.FileName = CrDiskFileDestinationOptions.DiskFileName;
                        psi.WindowStyle = ProcessWindowStyle.Hidden;
                        try { Process.Start(psi); }
                        catch (System.ComponentModel.Win32Exception) { } // no program opens the document (none does under Mono): the report stays written
                    }
                }
                catch (Exception e)
                {
                    // The modal dialog holds the thread until it is dismissed; the bare throw then
                    // passes the original exception on, and the finally runs after it.
                    MessageBox.Show(e.StackTrace);
                    throw;
                }
                finally
                {
                    verifysetup.Close();
                    verifysetup.Dispose();
                }
            }
            return true;
        }

        /// <summary>
        /// Three flags for the upload/download differences report; a default value has all three
        /// false and hides detail sections 1 to 3.
        /// </summary>
        public struct UpldDwnldDiff
        {
            public bool bFeatureInfo;
            public bool bDeviceType;
            public bool bEventCode;
        }

        /// <summary>
        /// Exports the event-code to device-type map. Unlike the other methods, it takes a plain
        /// bool rather than a flag struct to decide whether the detail rows are shown.
        /// </summary>
        static public bool GenerateReportForEventCodeDev(string strXMLFileName, string strReportFileName, bool bIsDataPresent)
        {
            PkPlusReports.EvtCodDeviceTypeMap EvtCodReport = null;
            try
            {
                // Built inside the try so that a constructor failure is shown in the dialog, and
                // the null check in the finally skips the cleanup.
                EvtCodReport = new PkPlusReports.EvtCodDeviceTypeMap();
                DataSet DSEvtCodInfo = new DataSet();
                using (StreamReader objXmlReader = new StreamReader(strXMLFileName)) // a path string would be read as a URI: its backslashes become separators
                    DSEvtCodInfo.ReadXml(objXmlReader); //Temp is the inget file name
                EvtCodReport.SetDataSource(DSEvtCodInfo);
                // When bIsDataPresent is false, both detail sections are hidden. The PDF is still
                // exported and opened, just without the rows those sections print.
                if (!bIsDataPresent)
                {
                    EvtCodReport.DetailSection1.SectionFormat.EnableSuppress = true;
                    EvtCodReport.DetailSection2.SectionFormat.EnableSuppress = true;
                }
                DiskFileDestinationOptions CrDiskFileDestinationOptions =
                  new CrystalDecisions.Shared.DiskFileDestinationOptions();
                EvtCodReport.ExportOptions.ExportDestinationType = ExportDestinationType.DiskFile;
                EvtCodReport.ExportOptions.ExportFormatType = ExportFormatType.PortableDocFormat;
                CrDiskFileDestinationOptions.DiskFileName = strReportFileName;
                EvtCodReport.ExportOptions.DestinationOptions = CrDiskFileDestinationOptions;
                EvtCodReport.Export();
                if (File.Exists(CrDiskFileDestinationOptions.DiskFileName))
                {
                    ProcessStartInfo psi = new ProcessStartInfo();
                    psi.CreateNoWindow = false;
                    psi.UseShellExecute = true;
                    psi.FileName = CrDiskFileDestinationOptions.DiskFileName;
                    psi.WindowStyle = ProcessWindowStyle.Hidden;
                    try { Process.Start(psi); }
                    catch (System.ComponentModel.Win32Exception) { } // no program opens the document (none does under Mono): the report stays written
                }
                // Reached only after a successful export; a failed viewer launch does not change
                // the result.
                return true;
            }
            catch (Exception e)
            {
                // Every failure, from a missing file to a failed export, is shown as a stack trace
                // and then rethrown, so callers must still handle the exception.
                MessageBox.Show(e.StackTrace);
                throw;
            }
            finally
            {
                if (EvtCodReport != null)
                {
                    EvtCodReport.Close();
                    EvtCodReport.Dispose();
                }
            }
        }
    }
}
