// Stand-in for NativeExcel (not served by any registry): workbooks and worksheets as the parts use them,
// kept in NPOI (HSSF for .xls, XSSF for .xlsx when opened from one).
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace NativeExcel
{
    public static class Factory
    {
        public static IWorkbook CreateWorkbook()
        {
            return new Workbook(new HSSFWorkbook());
        }

        public static IWorkbook OpenWorkbook(string fileName)
        {
            using (FileStream fs = File.OpenRead(fileName)) return OpenWorkbook(fs);
        }

        /// <summary>A workbook protected by a password to open.</summary>
        public static IWorkbook OpenWorkbook(string fileName, string password)
        {
            using (FileStream fs = File.OpenRead(fileName)) return new Workbook(WorkbookFactory.Create(fs, password, false));
        }

        public static IWorkbook OpenWorkbook(Stream stream)
        {
            MemoryStream ms = new MemoryStream();
            stream.CopyTo(ms);
            ms.Position = 0;
            return new Workbook(WorkbookFactory.Create(ms));
        }
    }

    public interface IWorkbook
    {
        IWorksheets Worksheets { get; }
        IWorksheet ActiveSheet { get; }
        void SaveAs(string fileName);
        void SaveAs(string fileName, XlFileFormat format);
        void SaveAs(Stream stream);
        void SaveAs(Stream stream, XlFileFormat format);
    }

    public interface IWorksheets : IEnumerable
    {
        int Count { get; }
        IWorksheet this[int index] { get; }
        IWorksheet this[string name] { get; }
        IWorksheet Add();
    }

    public interface IWorksheet
    {
        string Name { get; set; }
        int Index { get; }
        IRange Cells { get; }
        IRange Range { get; }
        IRange UsedRange { get; }
        IRange Rows { get; }
        IRange Columns { get; }
        int SplitRow { get; set; }
        int SplitColumn { get; set; }
        bool FreezePanes { get; set; }
        void SaveAs(Stream stream, XlFileFormat format);
        void SaveAs(string fileName, XlFileFormat format);
    }

    class Workbook : IWorkbook, IWorksheets
    {
        internal readonly NPOI.SS.UserModel.IWorkbook Book;
        readonly List<Worksheet> sheets = new List<Worksheet>();
        readonly Dictionary<string, ICellStyle> styles = new Dictionary<string, ICellStyle>();
        readonly Dictionary<string, NPOI.SS.UserModel.IFont> fonts = new Dictionary<string, NPOI.SS.UserModel.IFont>();

        internal Workbook(NPOI.SS.UserModel.IWorkbook book)
        {
            Book = book;
            for (int i = 0; i < book.NumberOfSheets; i++) sheets.Add(new Worksheet(this, book.GetSheetAt(i)));
        }

        public IWorksheets Worksheets { get { return this; } }
        public IWorksheet ActiveSheet { get { return sheets.Count == 0 ? Add() : sheets[Book.ActiveSheetIndex]; } }
        public int Count { get { return sheets.Count; } }

        // Sheets are numbered from 1, as in Excel.
        public IWorksheet this[int index] { get { return sheets[index - 1]; } }

        public IWorksheet this[string name]
        {
            get { return sheets.Find(s => string.Equals(s.Name, name, StringComparison.OrdinalIgnoreCase)); }
        }

        public IWorksheet Add()
        {
            string name = "Sheet" + (sheets.Count + 1);
            for (int n = sheets.Count + 2; Book.GetSheet(name) != null; n++) name = "Sheet" + n;
            Worksheet ws = new Worksheet(this, Book.CreateSheet(name));
            sheets.Add(ws);
            return ws;
        }

        public IEnumerator GetEnumerator() { return sheets.GetEnumerator(); }

        public void SaveAs(string fileName) { SaveAs(fileName, XlFileFormat.xlWorkbookNormal); }

        public void SaveAs(string fileName, XlFileFormat format)
        {
            using (FileStream fs = File.Create(fileName)) SaveAs(fs, format);
        }

        public void SaveAs(Stream stream) { SaveAs(stream, XlFileFormat.xlWorkbookNormal); }

        public void SaveAs(Stream stream, XlFileFormat format)
        {
            if (sheets.Count == 0) Add();
            if (format == XlFileFormat.xlCSV || format == XlFileFormat.xlHtmlList)
            {
                byte[] text = Encoding.UTF8.GetBytes(sheets[0].Export(format == XlFileFormat.xlCSV));
                stream.Write(text, 0, text.Length);
                return;
            }
            foreach (Worksheet ws in sheets) ws.ApplyFormats();
            MemoryStream ms = new MemoryStream();
            Book.Write(ms, true);
            ms.WriteTo(stream);
        }

        // One NPOI style per distinct format, shared by the cells that have it (an .xls file holds only ~4000).
        internal ICellStyle Style(CellFormat f)
        {
            string key = f.Key();
            ICellStyle st;
            if (styles.TryGetValue(key, out st)) return st;
            st = Book.CreateCellStyle();
            st.SetFont(Font(f));
            st.Alignment = f.HAlign == XlHAlign.xlHAlignLeft ? HorizontalAlignment.Left : f.HAlign == XlHAlign.xlHAlignCenter ? HorizontalAlignment.Center : f.HAlign == XlHAlign.xlHAlignRight ? HorizontalAlignment.Right : HorizontalAlignment.General;
            st.VerticalAlignment = f.VAlign == XlVAlign.xlVAlignTop ? VerticalAlignment.Top : f.VAlign == XlVAlign.xlVAlignCenter ? VerticalAlignment.Center : VerticalAlignment.Bottom;
            st.WrapText = f.Wrap;
            if (!string.IsNullOrEmpty(f.NumberFormat)) st.DataFormat = Book.CreateDataFormat().GetFormat(f.NumberFormat);
            st.BorderLeft = Line(f.Borders[(int)XlBordersIndex.xlEdgeLeft]);
            st.BorderTop = Line(f.Borders[(int)XlBordersIndex.xlEdgeTop]);
            st.BorderBottom = Line(f.Borders[(int)XlBordersIndex.xlEdgeBottom]);
            st.BorderRight = Line(f.Borders[(int)XlBordersIndex.xlEdgeRight]);
            if (!f.Fill.IsEmpty)
            {
                st.FillForegroundColor = Palette(f.Fill);
                st.FillPattern = FillPattern.SolidForeground;
            }
            styles[key] = st;
            return st;
        }

        NPOI.SS.UserModel.IFont Font(CellFormat f)
        {
            string key = f.FontName + "|" + f.FontSize + "|" + f.Bold + "|" + f.Italic + "|" + f.Underline + "|" + f.FontColor.ToArgb();
            NPOI.SS.UserModel.IFont font;
            if (fonts.TryGetValue(key, out font)) return font;
            font = Book.CreateFont();
            if (!string.IsNullOrEmpty(f.FontName)) font.FontName = f.FontName;
            if (f.FontSize > 0) font.FontHeightInPoints = f.FontSize;
            font.IsBold = f.Bold;
            font.IsItalic = f.Italic;
            if (f.Underline) font.Underline = FontUnderlineType.Single;
            if (!f.FontColor.IsEmpty) font.Color = Palette(f.FontColor);
            fonts[key] = font;
            return font;
        }

        static BorderStyle Line(XlLineStyle s)
        {
            switch (s)
            {
                case XlLineStyle.xlContinuous: return BorderStyle.Thin;
                case XlLineStyle.xlDash: return BorderStyle.Dashed;
                case XlLineStyle.xlDot: return BorderStyle.Dotted;
                case XlLineStyle.xlDouble: return BorderStyle.Double;
                default: return BorderStyle.None;
            }
        }

        // The nearest colour of the workbook's palette.
        short Palette(System.Drawing.Color c)
        {
            HSSFWorkbook hssf = Book as HSSFWorkbook;
            if (hssf == null) return NPOI.HSSF.Util.HSSFColor.Black.Index;
            NPOI.HSSF.Util.HSSFColor found = hssf.GetCustomPalette().FindSimilarColor(c.R, c.G, c.B);
            return found == null ? NPOI.HSSF.Util.HSSFColor.Black.Index : found.Indexed;
        }
    }
}
