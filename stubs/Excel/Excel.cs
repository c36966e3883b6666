// Stand-in for the Excel COM interop (Microsoft.Office.Interop.Excel), compiled into the app.
// It holds only the members the export code calls; cells written through Cells/Range are kept in
// memory and Workbook.SaveAs writes them out as a SpreadsheetML (XML spreadsheet 2003) workbook,
// one Worksheet element per sheet. Formatting (fonts, colours, alignment, column widths) is accepted
// and not written.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security;
using System.Text;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Keeps each sheet's cells in memory, keyed by 1-based row and column, until Workbook.SaveAs
    /// writes every sheet out; only the calls the export code makes are modelled.
    /// </summary>
    public enum Constants { xlLeft = -4131 }
    public enum XlHAlign { xlHAlignLeft = -4131 }
    public enum XlSaveAsAccessMode { xlNoChange = 1 }

    public class ApplicationClass
    {
        public Workbooks Workbooks = new Workbooks();
    }

    public class Workbooks
    {
        public Workbook Add(object Template)
        {
            return new Workbook();
        }
    }

    public class Workbook
    {
        public Sheets Worksheets;
        public Sheets Sheets;

        public Workbook()
        {
            Worksheets = Sheets = new Sheets();
            Sheets.Add(Type.Missing, Type.Missing, Type.Missing, Type.Missing);
        }

        /// <summary>
        /// Every argument but Filename is ignored, so the file is always SpreadsheetML, unlike
        /// Excel, which saves in the format FileFormat asks for.
        /// </summary>
        public void SaveAs(object Filename, object FileFormat, object Password, object WriteResPassword, object ReadOnlyRecommended,
            object CreateBackup, XlSaveAsAccessMode AccessMode, object ConflictResolution, object AddToMru, object TextCodepage,
            object TextVisualLayout, object Local)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("<?xml version=\"1.0\"?>\n<?mso-application progid=\"Excel.Sheet\"?>\n");
            sb.Append("<Workbook xmlns=\"urn:schemas-microsoft-com:office:spreadsheet\" xmlns:ss=\"urn:schemas-microsoft-com:office:spreadsheet\">\n");
            foreach (Worksheet ws in Sheets.lstSheets)
            {
                sb.Append(" <Worksheet ss:Name=\"" + SecurityElement.Escape(ws.Name) + "\">\n  <Table>\n");
                foreach (var row in ws.dicCells.GroupBy(c => c.Key.Item1).OrderBy(g => g.Key))
                {
                    sb.Append("   <Row ss:Index=\"" + row.Key + "\">");
                    foreach (var cell in row.OrderBy(c => c.Key.Item2))
                        sb.Append("<Cell ss:Index=\"" + cell.Key.Item2 + "\"><Data ss:Type=\"String\">" + SecurityElement.Escape(Convert.ToString(cell.Value)) + "</Data></Cell>");
                    sb.Append("</Row>\n");
                }
                sb.Append("  </Table>\n </Worksheet>\n");
            }
            sb.Append("</Workbook>\n");
            System.IO.File.WriteAllText(Filename.ToString(), sb.ToString());
        }
    }

    public class Sheets
    {
        internal List<Worksheet> lstSheets = new List<Worksheet>();

        public int Count { get { return lstSheets.Count; } }

        public object get_Item(object Index)
        {
            if (Index is string)
                return lstSheets.First(s => s.Name == (string)Index);
            return lstSheets[Convert.ToInt32(Index) - 1];
        }

        [System.Runtime.CompilerServices.IndexerName("Items")]
        public object this[object Index] { get { return get_Item(Index); } }

        /// <summary>
        /// Before, Count and Type are ignored: without After the new sheet goes last, whereas Excel
        /// inserts it before the active sheet.
        /// </summary>
        public object Add(object Before, object After, object Count, object Type)
        {
            Worksheet ws = new Worksheet();
            int intPos = After is Worksheet ? lstSheets.IndexOf((Worksheet)After) + 1 : lstSheets.Count;
            lstSheets.Insert(intPos, ws);
            ws.Name = "Sheet" + lstSheets.Count;
            return ws;
        }
    }

    public class Worksheet
    {
        internal Dictionary<Tuple<int, int>, object> dicCells = new Dictionary<Tuple<int, int>, object>();

        public string Name;
        public Range Cells, Columns;
        public RangeIndexer Range;

        public Worksheet()
        {
            Cells = Columns = new Range(this, 1, 1);
            Range = new RangeIndexer(this);
        }

        public Range get_Range(object Cell1, object Cell2)
        {
            string strCell = Cell1.ToString().ToUpper();
            int intCol = 0, i = 0;
            for (; i < strCell.Length && char.IsLetter(strCell[i]); i++)
                intCol = intCol * 26 + strCell[i] - 'A' + 1;
            return new Range(this, Convert.ToInt32(strCell.Substring(i)), intCol);
        }

        public void Activate()
        {
        }
    }

    // Worksheet.Range["A1", "B2"]
    public class RangeIndexer
    {
        private Worksheet objSheet;

        public RangeIndexer(Worksheet objSheet)
        {
            this.objSheet = objSheet;
        }

        public Range this[object Cell1, object Cell2] { get { return objSheet.get_Range(Cell1, Cell2); } }
    }

    public class Interior
    {
        public object ColorIndex;
    }

    public class Font
    {
        public object Size, Bold, Color;
    }

    public class Range
    {
        private Worksheet objSheet;
        private int intRow, intCol;

        public Interior Interior = new Interior();
        public Font Font = new Font();
        public object HorizontalAlignment;

        public Range(Worksheet objSheet, int intRow, int intCol)
        {
            this.objSheet = objSheet;
            this.intRow = intRow;
            this.intCol = intCol;
        }

        // Cells[row, column], 1-based from this range.
        public object this[object RowIndex, object ColumnIndex]
        {
            get { return new Range(objSheet, intRow + Convert.ToInt32(RowIndex) - 1, intCol + Convert.ToInt32(ColumnIndex) - 1); }
            set { objSheet.dicCells[Tuple.Create(intRow + Convert.ToInt32(RowIndex) - 1, intCol + Convert.ToInt32(ColumnIndex) - 1)] = value; }
        }

        public object AutoFit()
        {
            return true;
        }
    }
}
