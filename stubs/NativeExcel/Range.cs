// Stand-in for NativeExcel (not served by any registry): a block of cells, rows and columns numbered from 1.
using NPOI.SS.UserModel;
using NPOI.SS.Util;
using System;
using System.Data;

namespace NativeExcel
{
    public interface IRange
    {
        IRange this[string address] { get; }
        IRange this[int row, int column] { get; }
        IRange this[int row1, int column1, int row2, int column2] { get; }
        object Value { get; set; }
        string Text { get; }
        IFont Font { get; }
        IInterior Interior { get; }
        IBorders Borders { get; }
        XlHAlign HorizontalAlignment { get; set; }
        XlVAlign VerticalAlignment { get; set; }
        string NumberFormat { get; set; }
        bool WrapText { get; set; }
        double ColumnWidth { get; set; }
        double RowHeight { get; set; }
        int Row { get; }
        int Column { get; }
        IRange Rows { get; }
        IRange Columns { get; }
        int Count { get; }
        void Merge();
        DataTable GetDataTable(bool firstRowHasNames, bool asText);
        void SetDataTable(DataTable table, bool withNames);
    }

    public interface IFont
    {
        string Name { get; set; }
        double Size { get; set; }
        bool Bold { get; set; }
        bool Italic { get; set; }
        bool Underline { get; set; }
        System.Drawing.Color Color { get; set; }
    }

    public interface IInterior
    {
        System.Drawing.Color Color { get; set; }
    }

    public interface IBorders
    {
        IBorder this[XlBordersIndex index] { get; }
        XlLineStyle LineStyle { get; set; }
    }

    public interface IBorder
    {
        XlLineStyle LineStyle { get; set; }
    }

    class Range : IRange, IFont, IInterior, IBorders
    {
        readonly Worksheet ws;
        internal readonly int R1, C1, R2, C2;
        readonly int count;     // for Rows / Columns: how they are counted

        internal Range(Worksheet ws, int r1, int c1, int r2, int c2, int count = 0)
        {
            this.ws = ws;
            R1 = r1; C1 = c1; R2 = r2; C2 = c2;
            this.count = count;
        }

        bool Whole { get { return R1 == 0 && C1 == 0 && R2 == ws.MaxRow && C2 == ws.MaxCol; } }

        // "B3" or "A1:C4", relative to the sheet.
        public IRange this[string address]
        {
            get
            {
                CellRangeAddress a = CellRangeAddress.ValueOf(address);
                return new Range(ws, a.FirstRow, a.FirstColumn, a.LastRow, a.LastColumn);
            }
        }

        public IRange this[int row, int column] { get { return this[row, column, row, column]; } }

        public IRange this[int row1, int column1, int row2, int column2]
        {
            get { return new Range(ws, R1 + row1 - 1, C1 + column1 - 1, R1 + row2 - 1, C1 + column2 - 1); }
        }

        public object Value
        {
            get
            {
                ICell cell = ws.Cell(R1, C1, false);
                if (cell == null) return null;
                CellType t = cell.CellType == CellType.Formula ? cell.CachedFormulaResultType : cell.CellType;
                switch (t)
                {
                    case CellType.Numeric: return DateUtil.IsCellDateFormatted(cell) ? cell.DateCellValue : cell.NumericCellValue;
                    case CellType.Boolean: return cell.BooleanCellValue;
                    case CellType.String: return cell.StringCellValue;
                    default: return null;
                }
            }
            set
            {
                for (int r = R1; r <= R2; r++)
                    for (int c = C1; c <= C2; c++)
                    {
                        ICell cell = ws.Cell(r, c, true);
                        if (value == null || value == DBNull.Value) cell.SetBlank();
                        else if (value is string) cell.SetCellValue((string)value);
                        else if (value is bool) cell.SetCellValue((bool)value);
                        else if (value is DateTime)
                        {
                            cell.SetCellValue((DateTime)value);
                            CellFormat f = ws.Format(r, c);
                            if (string.IsNullOrEmpty(f.NumberFormat)) f.NumberFormat = "dd-mmm-yyyy";
                        }
                        else if (value is IConvertible && !(value is char)) cell.SetCellValue(Convert.ToDouble(value));
                        else cell.SetCellValue(value.ToString());
                    }
            }
        }

        public string Text
        {
            get
            {
                ICell cell = ws.Cell(R1, C1, false);
                return cell == null ? "" : new DataFormatter().FormatCellValue(cell);
            }
        }

        void Each(Action<CellFormat> set)
        {
            if (Whole)
            {
                set(ws.Default);
                foreach (CellFormat f in ws.Formats.Values) set(f);
                return;
            }
            for (int r = R1; r <= R2; r++)
                for (int c = C1; c <= C2; c++) set(ws.Format(r, c));
        }

        CellFormat First { get { return ws.Format(R1, C1); } }

        public IFont Font { get { return this; } }
        public IInterior Interior { get { return this; } }
        public IBorders Borders { get { return this; } }

        string IFont.Name { get { return First.FontName; } set { Each(f => f.FontName = value); } }
        double IFont.Size { get { return First.FontSize; } set { Each(f => f.FontSize = value); } }
        bool IFont.Bold { get { return First.Bold; } set { Each(f => f.Bold = value); } }
        bool IFont.Italic { get { return First.Italic; } set { Each(f => f.Italic = value); } }
        bool IFont.Underline { get { return First.Underline; } set { Each(f => f.Underline = value); } }
        System.Drawing.Color IFont.Color { get { return First.FontColor; } set { Each(f => f.FontColor = value); } }
        System.Drawing.Color IInterior.Color { get { return First.Fill; } set { Each(f => f.Fill = value); } }

        public IBorder this[XlBordersIndex index] { get { return new Border(this, index); } }

        // All four edges of every cell.
        public XlLineStyle LineStyle
        {
            get { return First.Borders[(int)XlBordersIndex.xlEdgeTop]; }
            set { Each(f => { for (int i = 0; i < 4; i++) f.Borders[i] = value; }); }
        }

        class Border : IBorder
        {
            readonly Range range;
            readonly XlBordersIndex index;

            public Border(Range range, XlBordersIndex index) { this.range = range; this.index = index; }

            public XlLineStyle LineStyle
            {
                get { return range.First.Borders[(int)Edge(index)]; }
                set { range.SetBorder(index, value); }
            }

            static XlBordersIndex Edge(XlBordersIndex i)
            {
                return i == XlBordersIndex.xlInsideHorizontal ? XlBordersIndex.xlEdgeBottom : i == XlBordersIndex.xlInsideVertical ? XlBordersIndex.xlEdgeRight : i;
            }
        }

        // An edge border goes on the cells along that edge; an inside border between the cells of the range.
        void SetBorder(XlBordersIndex index, XlLineStyle style)
        {
            for (int r = R1; r <= R2; r++)
                for (int c = C1; c <= C2; c++)
                {
                    switch (index)
                    {
                        case XlBordersIndex.xlEdgeLeft: if (c == C1) ws.Format(r, c).Borders[(int)index] = style; break;
                        case XlBordersIndex.xlEdgeRight: if (c == C2) ws.Format(r, c).Borders[(int)index] = style; break;
                        case XlBordersIndex.xlEdgeTop: if (r == R1) ws.Format(r, c).Borders[(int)index] = style; break;
                        case XlBordersIndex.xlEdgeBottom: if (r == R2) ws.Format(r, c).Borders[(int)index] = style; break;
                        case XlBordersIndex.xlInsideHorizontal: if (r < R2) ws.Format(r, c).Borders[(int)XlBordersIndex.xlEdgeBottom] = style; break;
                        case XlBordersIndex.xlInsideVertical: if (c < C2) ws.Format(r, c).Borders[(int)XlBordersIndex.xlEdgeRight] = style; break;
                    }
                }
        }

        public XlHAlign HorizontalAlignment { get { return First.HAlign; } set { Each(f => f.HAlign = value); } }
        public XlVAlign VerticalAlignment { get { return First.VAlign; } set { Each(f => f.VAlign = value); } }
        public string NumberFormat { get { return First.NumberFormat; } set { Each(f => f.NumberFormat = value); } }
        public bool WrapText { get { return First.Wrap; } set { Each(f => f.Wrap = value); } }

        // In characters, as Excel counts a column's width.
        public double ColumnWidth
        {
            get { return ws.Sheet.GetColumnWidth(C1) / 256.0; }
            set { for (int c = C1; c <= Math.Min(C2, 255); c++) ws.Sheet.SetColumnWidth(c, (int)Math.Round(Math.Min(255, value) * 256)); }
        }

        public double RowHeight
        {
            get { IRow row = ws.Sheet.GetRow(R1); return row == null ? ws.Sheet.DefaultRowHeightInPoints : row.HeightInPoints; }
            set { for (int r = R1; r <= R2; r++) (ws.Sheet.GetRow(r) ?? ws.Sheet.CreateRow(r)).HeightInPoints = (float)value; }
        }

        public int Row { get { return R1 + 1; } }
        public int Column { get { return C1 + 1; } }
        public IRange Rows { get { return new Range(ws, R1, C1, R2, C2, 1); } }
        public IRange Columns { get { return new Range(ws, R1, C1, R2, C2, 2); } }

        public int Count
        {
            get { return count == 1 ? R2 - R1 + 1 : count == 2 ? C2 - C1 + 1 : (R2 - R1 + 1) * (C2 - C1 + 1); }
        }

        // The cells as a table: the first row gives the column names (else Column1, Column2, ...); with asText every
        // value is the cell's displayed text, else its value (number, date, text or DBNull).
        public DataTable GetDataTable(bool firstRowHasNames, bool asText)
        {
            DataTable dt = new DataTable(ws.Name);
            int r = R1;
            for (int c = C1; c <= C2; c++)
            {
                string name = firstRowHasNames ? new Range(ws, R1, c, R1, c).Text.Trim() : "";
                if (name == "" || dt.Columns.Contains(name)) name = "Column" + (c - C1 + 1);
                dt.Columns.Add(name, asText ? typeof(string) : typeof(object));
            }
            if (firstRowHasNames) r++;
            for (; r <= R2; r++)
            {
                DataRow dr = dt.NewRow();
                for (int c = C1; c <= C2; c++)
                {
                    Range cell = new Range(ws, r, c, r, c);
                    dr[c - C1] = asText ? cell.Text : cell.Value ?? DBNull.Value;
                }
                dt.Rows.Add(dr);
            }
            return dt;
        }

        // Writes the table from the range's first cell on, the column names first when asked.
        public void SetDataTable(DataTable table, bool withNames)
        {
            int r = R1;
            if (withNames)
            {
                for (int c = 0; c < table.Columns.Count; c++) new Range(ws, r, C1 + c, r, C1 + c).Value = table.Columns[c].ColumnName;
                r++;
            }
            foreach (DataRow dr in table.Rows)
            {
                for (int c = 0; c < table.Columns.Count; c++) new Range(ws, r, C1 + c, r, C1 + c).Value = dr[c];
                r++;
            }
        }

        public void Merge()
        {
            if (R2 > R1 || C2 > C1) ws.Sheet.AddMergedRegion(new CellRangeAddress(R1, R2, C1, C2));
        }
    }
}
