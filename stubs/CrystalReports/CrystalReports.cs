// Stand-in for the report engine the report libraries (PkPlusReports, MS5Report, NFPAReports) were written against: a plain renderer,
// compiled into the app, with only the members those libraries call. A report class (a ReportClass
// subclass in those libraries) declares its sections and the rows each one shows (a table of the data set, with
// an optional DataTable.Select filter); Export writes the data set given to SetDataSource to the
// destination file: first the rows no section shows (report header), then, section by section, the
// rows of every section not suppressed, each block as its table name, its column names and one line
// a row. PortableDocFormat is written as a minimal valid PDF holding those lines as plain text
// (Helvetica, 60 lines a page); every other format as plain text lines.
// The written file gets the execute bit on Unix: Mono's Process.Start(document) (the callers' "open
// with the registered program") throws "Access denied" on a non-executable file and never hands it
// to xdg-open; on an executable one it returns and nothing opens.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using CrystalDecisions.Shared;

namespace CrystalDecisions.Shared
{
    public enum ExportDestinationType { NoDestination, DiskFile }

    public enum ExportFormatType { NoFormat, PortableDocFormat, Excel, WordForWindows }

    public class DiskFileDestinationOptions
    {
        public string DiskFileName { get; set; }
    }

    public class ExportOptions
    {
        public ExportDestinationType ExportDestinationType { get; set; }
        public ExportFormatType ExportFormatType { get; set; }
        public object DestinationOptions { get; set; }
    }
}

namespace CrystalDecisions.CrystalReports.Engine
{
    public class SectionFormat
    {
        public bool EnableSuppress { get; set; }
    }

    public class Section
    {
        internal string strTable, strRowFilter;
        public SectionFormat SectionFormat { get; } = new SectionFormat();
    }

    public class ReportDocument
    {
        private DataSet dsSource;
        private readonly List<Section> lstSections = new List<Section>();

        public ExportOptions ExportOptions { get; } = new ExportOptions();

        /// <summary>Declares the next section of the layout: the rows of strTable that strRowFilter
        /// selects (all of them when it is null); no table, no rows.</summary>
        protected Section AddSection(string strTable = null, string strRowFilter = null)
        {
            Section udtSection = new Section();
            udtSection.strTable = strTable;
            udtSection.strRowFilter = strRowFilter;
            lstSections.Add(udtSection);
            return udtSection;
        }

        public void SetDataSource(DataSet dataSet)
        {
            dsSource = dataSet;
        }

        public void Export()
        {
            List<string> lstLines = new List<string>();
            lstLines.Add(GetType().Name);
            foreach (DataTable dtTable in dsSource.Tables)
            {
                HashSet<DataRow> setShown = new HashSet<DataRow>();
                foreach (Section udtSection in lstSections)
                {
                    if (udtSection.strTable == dtTable.TableName)
                        setShown.UnionWith(dtTable.Select(udtSection.strRowFilter));
                }
                AddRows(lstLines, dtTable, Array.FindAll(dtTable.Select(), r => !setShown.Contains(r)));
            }
            foreach (Section udtSection in lstSections)
            {
                if (!udtSection.SectionFormat.EnableSuppress && udtSection.strTable != null && dsSource.Tables.Contains(udtSection.strTable))
                    AddRows(lstLines, dsSource.Tables[udtSection.strTable], dsSource.Tables[udtSection.strTable].Select(udtSection.strRowFilter));
            }

            string strFileName = ((DiskFileDestinationOptions)ExportOptions.DestinationOptions).DiskFileName;
            if (ExportOptions.ExportFormatType == ExportFormatType.PortableDocFormat)
                File.WriteAllBytes(strFileName, BuildPdf(lstLines));
            else
                File.WriteAllLines(strFileName, lstLines.ToArray());
            try
            {
                chmod(Path.GetFullPath(strFileName), 493); // 0755
            }
            catch (Exception) { } // no libc (Windows): the shell opens the file itself
        }

        /// <summary>Releases the bound data set; the exported file stays.</summary>
        public void Close()
        {
            dsSource = null;
        }

        public void Dispose()
        {
            Close();
        }

        [DllImport("libc", SetLastError = true)]
        private static extern int chmod(string strPath, int intMode);

        private static void AddRows(List<string> lstLines, DataTable dtTable, DataRow[] arrRows)
        {
            if (arrRows.Length == 0)
                return;
            List<DataColumn> lstColumns = new List<DataColumn>();
            foreach (DataColumn dcColumn in dtTable.Columns)
            {
                if (dcColumn.ColumnMapping != MappingType.Hidden)
                    lstColumns.Add(dcColumn);
            }
            lstLines.Add("");
            lstLines.Add("[" + dtTable.TableName + "]");
            lstLines.Add(string.Join(" | ", lstColumns.ConvertAll(c => c.ColumnName).ToArray()));
            foreach (DataRow drRow in arrRows)
                lstLines.Add(string.Join(" | ", lstColumns.ConvertAll(c => Convert.ToString(drRow[c])).ToArray()));
        }

        private static byte[] BuildPdf(List<string> lstLines)
        {
            int intPages = Math.Max(1, (lstLines.Count + 59) / 60);
            List<string> lstObjects = new List<string>();
            lstObjects.Add("<< /Type /Catalog /Pages 2 0 R >>");
            StringBuilder sbKids = new StringBuilder();
            for (int i = 0; i < intPages; i++)
                sbKids.Append((4 + 2 * i) + " 0 R ");
            lstObjects.Add("<< /Type /Pages /Kids [ " + sbKids + "] /Count " + intPages + " >>");
            lstObjects.Add("<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica /Encoding /WinAnsiEncoding >>");
            for (int i = 0; i < intPages; i++)
            {
                StringBuilder sbText = new StringBuilder("BT /F1 10 Tf 12 TL 40 800 Td\n");
                for (int j = i * 60; j < Math.Min(lstLines.Count, (i + 1) * 60); j++)
                {
                    sbText.Append('(');
                    foreach (char chLine in lstLines[j])
                    {
                        if (chLine == '(' || chLine == ')' || chLine == '\\')
                            sbText.Append('\\');
                        sbText.Append(chLine > 0xFF || chLine < ' ' ? '?' : chLine);
                    }
                    sbText.Append(") Tj T*\n");
                }
                sbText.Append("ET");
                lstObjects.Add("<< /Type /Page /Parent 2 0 R /MediaBox [0 0 595 842] /Resources << /Font << /F1 3 0 R >> >> /Contents " + (5 + 2 * i) + " 0 R >>");
                lstObjects.Add("<< /Length " + sbText.Length + " >>\nstream\n" + sbText + "\nendstream");
            }

            // One char is one byte (Latin-1), so string lengths are the xref byte offsets.
            StringBuilder sbPdf = new StringBuilder("%PDF-1.4\n");
            StringBuilder sbXref = new StringBuilder("xref\n0 " + (lstObjects.Count + 1) + "\n0000000000 65535 f \n");
            for (int i = 0; i < lstObjects.Count; i++)
            {
                sbXref.Append(sbPdf.Length.ToString("D10") + " 00000 n \n");
                sbPdf.Append((i + 1) + " 0 obj\n" + lstObjects[i] + "\nendobj\n");
            }
            int intXref = sbPdf.Length;
            sbPdf.Append(sbXref + "trailer\n<< /Size " + (lstObjects.Count + 1) + " /Root 1 0 R >>\nstartxref\n" + intXref + "\n%%EOF\n");
            return Encoding.GetEncoding(28591).GetBytes(sbPdf.ToString());
        }
    }

    public class ReportClass : ReportDocument
    {
    }
}
