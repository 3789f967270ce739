// Stand-in for NativeExcel (not served by any registry): a worksheet over an NPOI sheet. Cell formats are
// collected per cell and turned into shared NPOI styles when the workbook is saved.
using NPOI.SS.UserModel;
using NPOI.SS.Util;
using System;
using System.Collections.Generic;
using System.Text;

namespace NativeExcel
{
    class Worksheet : IWorksheet
    {
        internal readonly Workbook Book;
        internal readonly ISheet Sheet;
        internal readonly CellFormat Default = new CellFormat();
        internal readonly Dictionary<long, CellFormat> Formats = new Dictionary<long, CellFormat>();
        internal readonly int MaxRow, MaxCol;
        int splitRow, splitColumn;
        bool frozen;

        internal Worksheet(Workbook book, ISheet sheet)
        {
            Book = book;
            Sheet = sheet;
            MaxRow = book.Book.SpreadsheetVersion.LastRowIndex;
            MaxCol = book.Book.SpreadsheetVersion.LastColumnIndex;
        }

        public string Name
        {
            get { return Sheet.SheetName; }
            set { Book.Book.SetSheetName(Index - 1, value); }
        }

        public int Index { get { return Book.Book.GetSheetIndex(Sheet) + 1; } }
        public IRange Cells { get { return new Range(this, 0, 0, MaxRow, MaxCol); } }
        public IRange Range { get { return Cells; } }
        public IRange Rows { get { return Cells; } }
        public IRange Columns { get { return Cells; } }

        // From the first to the last row and column that hold a cell (A1 alone on an empty sheet).
        public IRange UsedRange
        {
            get
            {
                int r1 = Math.Max(0, Sheet.FirstRowNum), r2 = Math.Max(r1, Sheet.LastRowNum), c1 = int.MaxValue, c2 = 0;
                for (int r = r1; r <= r2; r++)
                {
                    IRow row = Sheet.GetRow(r);
                    if (row == null || row.LastCellNum <= 0) continue;
                    c1 = Math.Min(c1, row.FirstCellNum);
                    c2 = Math.Max(c2, row.LastCellNum - 1);
                }
                return new Range(this, r1, c1 == int.MaxValue ? 0 : c1, r2, c2);
            }
        }

        public int SplitRow { get { return splitRow; } set { splitRow = value; Freeze(); } }
        public int SplitColumn { get { return splitColumn; } set { splitColumn = value; Freeze(); } }
        public bool FreezePanes { get { return frozen; } set { frozen = value; Freeze(); } }

        // This sheet alone as text (xlCSV, xlHtmlList), or its workbook in the other formats.
        public void SaveAs(System.IO.Stream stream, XlFileFormat format)
        {
            if (format != XlFileFormat.xlCSV && format != XlFileFormat.xlHtmlList) { Book.SaveAs(stream, format); return; }
            byte[] text = Encoding.UTF8.GetBytes(Export(format == XlFileFormat.xlCSV));
            stream.Write(text, 0, text.Length);
        }

        public void SaveAs(string fileName, XlFileFormat format)
        {
            using (System.IO.FileStream fs = System.IO.File.Create(fileName)) SaveAs(fs, format);
        }

        void Freeze()
        {
            if (frozen) Sheet.CreateFreezePane(splitColumn, splitRow);
        }

        internal ICell Cell(int r, int c, bool create)
        {
            IRow row = Sheet.GetRow(r) ?? (create ? Sheet.CreateRow(r) : null);
            if (row == null) return null;
            return row.GetCell(c) ?? (create ? row.CreateCell(c) : null);
        }

        internal CellFormat Format(int r, int c)
        {
            long key = ((long)r << 16) | (uint)c;
            CellFormat f;
            if (!Formats.TryGetValue(key, out f)) Formats[key] = f = Default.Clone();
            return f;
        }

        internal void ApplyFormats()
        {
            foreach (KeyValuePair<long, CellFormat> kv in Formats)
                Cell((int)(kv.Key >> 16), (int)(kv.Key & 0xFFFF), true).CellStyle = Book.Style(kv.Value);
            if (Default.Key() == new CellFormat().Key()) return;
            ICellStyle st = Book.Style(Default);
            for (int r = Sheet.FirstRowNum; r <= Sheet.LastRowNum; r++)
            {
                IRow row = Sheet.GetRow(r);
                if (row == null) continue;
                foreach (ICell cell in row.Cells)
                    if (!Formats.ContainsKey(((long)r << 16) | (uint)cell.ColumnIndex)) cell.CellStyle = st;
            }
        }

        // The used cells as comma-separated text, or as an HTML table.
        internal string Export(bool csv)
        {
            StringBuilder sb = new StringBuilder(csv ? "" : "<table>\r\n");
            Range used = (Range)UsedRange;
            for (int r = used.R1; r <= used.R2; r++)
            {
                if (!csv) sb.Append("<tr>");
                for (int c = used.C1; c <= used.C2; c++)
                {
                    string t = new Range(this, r, c, r, c).Text;
                    if (csv) sb.Append(c > used.C1 ? "," : "").Append(t.IndexOfAny(new[] { ',', '"', '\n' }) >= 0 ? "\"" + t.Replace("\"", "\"\"") + "\"" : t);
                    else sb.Append("<td>").Append(System.Net.WebUtility.HtmlEncode(t)).Append("</td>");
                }
                sb.Append(csv ? "\r\n" : "</tr>\r\n");
            }
            return csv ? sb.ToString() : sb.Append("</table>").ToString();
        }
    }

    /// <summary>The format of a cell as the parts set it; turned into an NPOI style on save.</summary>
    class CellFormat
    {
        public string FontName, NumberFormat;
        public double FontSize;
        public bool Bold, Italic, Underline, Wrap;
        public System.Drawing.Color FontColor, Fill;
        public XlHAlign HAlign;
        public XlVAlign VAlign;
        public XlLineStyle[] Borders = new XlLineStyle[6];

        public CellFormat Clone()
        {
            CellFormat f = (CellFormat)MemberwiseClone();
            f.Borders = (XlLineStyle[])Borders.Clone();
            return f;
        }

        public string Key()
        {
            return FontName + "|" + NumberFormat + "|" + FontSize + "|" + Bold + Italic + Underline + Wrap + "|" + FontColor.ToArgb() + "|" + Fill.ToArgb()
                + "|" + HAlign + VAlign + "|" + string.Join(",", Borders);
        }
    }
}
