// Stand-in for the Excel automation interop (the old Office PIA namespace "Excel": Application,
// Workbooks, Worksheet, Range), which needs Excel on Windows. It keeps the cells in memory and, when the
// program makes the application visible (where Excel would show the sheet), writes every sheet of every
// workbook to a UTF-8 CSV file in Application.OutputFolder (default: the temp folder). Only the members
// the client's files call are here; formatting calls are accepted and have no effect on the CSV.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Excel
{
    public enum XlSheetVisibility { xlSheetHidden = 0, xlSheetVeryHidden = 2, xlSheetVisible = -1 }
    public enum XlHAlign { xlHAlignCenter = -4108, xlHAlignLeft = -4131, xlHAlignRight = -4152 }
    public enum XlLineStyle { xlContinuous = 1, xlLineStyleNone = -4142 }
    public enum XlBorderWeight { xlHairline = 1, xlThin = 2, xlMedium = -4138, xlThick = 4 }
    public enum XlColorIndex { xlColorIndexAutomatic = -4105, xlColorIndexNone = -4142 }
    public enum XlBordersIndex { xlInsideHorizontal = 12, xlInsideVertical = 11 }

    public interface Application
    {
        Workbooks Workbooks { get; }
        Range Cells { get; }
        bool Visible { get; set; }
        bool DisplayAlerts { get; set; }
        void Quit();
    }

    public class ApplicationClass : Application
    {
        /// <summary>Folder the sheets are written to when the application is made visible.</summary>
        public static string OutputFolder = Path.GetTempPath();
        /// <summary>The files written by the last call to Visible = true.</summary>
        public static List<string> LastFiles = new List<string>();

        private readonly Workbooks m_Workbooks = new Workbooks();
        private bool m_Visible;

        public Workbooks Workbooks { get { return m_Workbooks; } }
        public bool DisplayAlerts { get; set; } = true;

        /// <summary>Closes the workbooks unsaved.</summary>
        public void Quit() { m_Workbooks.Items.Clear(); }

        /// <summary>The cells of the active sheet of the last workbook.</summary>
        public Range Cells
        {
            get
            {
                if (m_Workbooks.Items.Count == 0) m_Workbooks.Add(true);
                return ((Worksheet)m_Workbooks.Items[m_Workbooks.Items.Count - 1].ActiveSheet).Cells;
            }
        }

        public bool Visible
        {
            get { return m_Visible; }
            set
            {
                m_Visible = value;
                if (!value) return;
                LastFiles = new List<string>();
                int n = 0;
                foreach (Workbook wb in m_Workbooks.Items)
                    foreach (Worksheet ws in wb.Sheets)
                    {
                        string file = Path.Combine(OutputFolder, "Excel_" + DateTime.Now.ToString("yyyyMMddHHmmssfff") + "_" + (++n) + ".csv");
                        File.WriteAllText(file, ws.ToCsv(), new UTF8Encoding(true));
                        LastFiles.Add(file);
                    }
            }
        }
    }

    public class Workbooks
    {
        internal readonly List<Workbook> Items = new List<Workbook>();

        public Workbook Add(object template)
        {
            Workbook wb = new Workbook();
            Items.Add(wb);
            return wb;
        }
    }

    public class Workbook
    {
        internal readonly List<Worksheet> Sheets = new List<Worksheet> { new Worksheet() };
        public object ActiveSheet { get { return Sheets[0]; } }
    }

    public class Worksheet
    {
        internal readonly Dictionary<long, object> Values = new Dictionary<long, object>();
        internal int MaxRow, MaxCol;

        public XlSheetVisibility Visible { get; set; }

        public Range Cells { get { return new Range(this, 1, 1, int.MaxValue, int.MaxValue); } }

        public Range get_Range(object cell1, object cell2)
        {
            Range a = (Range)cell1, b = (Range)(cell2 ?? cell1);
            return new Range(this, Math.Min(a.Row1, b.Row1), Math.Min(a.Col1, b.Col1), Math.Max(a.Row2, b.Row2), Math.Max(a.Col2, b.Col2));
        }

        internal void Set(int row, int col, object value)
        {
            Values[((long)row << 20) + col] = value;
            MaxRow = Math.Max(MaxRow, row);
            MaxCol = Math.Max(MaxCol, col);
        }

        internal string ToCsv()
        {
            StringBuilder sb = new StringBuilder();
            for (int r = 1; r <= MaxRow; r++)
            {
                for (int c = 1; c <= MaxCol; c++)
                {
                    if (c > 1) sb.Append(',');
                    object v;
                    if (Values.TryGetValue(((long)r << 20) + c, out v) && v != null)
                        sb.Append('"').Append(Convert.ToString(v).Replace("\"", "\"\"")).Append('"');
                }
                sb.Append("\r\n");
            }
            return sb.ToString();
        }
    }

    public class Range
    {
        private readonly Worksheet m_Sheet;
        internal readonly int Row1, Col1, Row2, Col2;

        internal Range(Worksheet sheet, int row1, int col1, int row2, int col2)
        {
            m_Sheet = sheet; Row1 = row1; Col1 = col1; Row2 = row2; Col2 = col2;
        }

        /// <summary>One cell, counted from the range's top left (as Cells[row, col]); setting it sets the cell's value.</summary>
        public object this[object row, object col]
        {
            get { int r = Row1 + Convert.ToInt32(row) - 1, c = Col1 + Convert.ToInt32(col) - 1; return new Range(m_Sheet, r, c, r, c); }
            set { m_Sheet.Set(Row1 + Convert.ToInt32(row) - 1, Col1 + Convert.ToInt32(col) - 1, value); }
        }

        /// <summary>An array fills the range's first row from the left; a single value fills every cell.</summary>
        public object Value2
        {
            get { object v; m_Sheet.Values.TryGetValue(((long)Row1 << 20) + Col1, out v); return v; }
            set
            {
                object[] arr = value as object[];
                if (arr != null)
                {
                    for (int i = 0; i < arr.Length && Col1 + i <= Col2; i++) m_Sheet.Set(Row1, Col1 + i, arr[i]);
                    return;
                }
                for (int r = Row1; r <= Row2; r++)
                    for (int c = Col1; c <= Col2; c++) m_Sheet.Set(r, c, value);
            }
        }

        // Formatting: accepted, not written to the CSV.
        public object HorizontalAlignment { get; set; }
        public object VerticalAlignment { get; set; }
        public object WrapText { get; set; }
        public object RowHeight { get; set; }
        public object ColumnWidth { get; set; }
        public object MergeCells { get; set; }
        public object NumberFormatLocal { get; set; }
        public RangeFont Font { get; } = new RangeFont();
        public Borders Borders { get; } = new Borders();
        public Range EntireColumn { get { return this; } }
        public object AutoFit() { return null; }
        public object BorderAround(object lineStyle, XlBorderWeight weight, XlColorIndex colorIndex, object color) { return null; }
    }

    // Named apart from System.Drawing.Font: no caller names this type, and src/frmWxjs.cs imports both namespaces.
    public class RangeFont
    {
        public object Name { get; set; }
        public object Size { get; set; }
        public object Bold { get; set; }
    }

    public class Border
    {
        public object LineStyle { get; set; }
        public object ColorIndex { get; set; }
        public object Weight { get; set; }
    }

    public class Borders
    {
        private readonly Border m_All = new Border();
        public object LineStyle { get { return m_All.LineStyle; } set { m_All.LineStyle = value; } }
        public Border this[XlBordersIndex index] { get { return m_All; } }
    }
}
