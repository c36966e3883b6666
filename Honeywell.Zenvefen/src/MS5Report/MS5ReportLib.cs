using System;
using System.IO;
using System.ComponentModel;
using System.Diagnostics;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using System.Data;

namespace MS5Report
{
    /// <summary>
    /// Print reports of the conventional panels: loads the XML that PanelConfigutaion writes for an
    /// upload into a DataSet, binds it to the report of the type, exports a PDF and opens it.
    /// </summary>
    public class MS5ReportLib
    {
        /// <summary>
        /// iReportType 0 is a saved configuration (the type at the program's start, Reports >
        /// Saved Configuration), 1 the compared differences of two configurations, 2 history, 3 walk
        /// test, 4 system status and 5 the zone / event code map (the types Report and
        /// PanelConfigutaion set on the FACP they write). Returns false, with nothing
        /// written, when the XML file is missing or the type has no report; other failures reach
        /// the caller as exceptions. A PDF that is written but that no viewer opens is still
        /// written: true.
        /// </summary>
        static public bool GenerateReportForUploadDownload(string strXMLFileName, string strReportFileName, int iReportType)
        {
            ReportClass udtReport;
            if (iReportType == 0)
                udtReport = new Configuration_Report();
            else if (iReportType == 1)
                udtReport = new CompareDifference_Report();
            else if (iReportType == 2)
                udtReport = new History_Report();
            else if (iReportType == 3)
                udtReport = new Walktest_Report();
            else if (iReportType == 4)
                udtReport = new SystemStatus_Report();
            else if (iReportType == 5)
                udtReport = new ZoneEventCodeMap_Report();
            else
                return false;
            if (!File.Exists(strXMLFileName))
                return false;

            DataSet DSTempReport = new DataSet();
            // A reader, not the file name: Mono's URI resolver turns the backslashes of the
            // callers' paths into folders.
            using (StreamReader objReader = new StreamReader(strXMLFileName))
                DSTempReport.ReadXml(objReader);
            udtReport.SetDataSource(DSTempReport);

            DiskFileDestinationOptions CrDiskFileDestinationOptions = new DiskFileDestinationOptions();
            udtReport.ExportOptions.ExportDestinationType = ExportDestinationType.DiskFile;
            udtReport.ExportOptions.ExportFormatType = ExportFormatType.PortableDocFormat;
            CrDiskFileDestinationOptions.DiskFileName = strReportFileName;
            udtReport.ExportOptions.DestinationOptions = CrDiskFileDestinationOptions;
            udtReport.Export();
            if (File.Exists(CrDiskFileDestinationOptions.DiskFileName))
            {
                ProcessStartInfo psi = new ProcessStartInfo();
                psi.UseShellExecute = true;
                psi.FileName = CrDiskFileDestinationOptions.DiskFileName;
                psi.WindowStyle = ProcessWindowStyle.Hidden;
                try { Process.Start(psi); }
                catch (Win32Exception) { } // no program opens the document (none does under Mono): the report stays written
            }
            return true;
        }
    }
}
