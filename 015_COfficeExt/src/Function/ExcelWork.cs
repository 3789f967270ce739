using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;

namespace COfficeExt.Function
{
    /// <summary>One column of an exported sheet: width in characters, heading, source field and its type ("string", "number", "date").</summary>
    public class ExSheetColumn
    {
        public int Width;
        public string Caption;
        public string Field;
        public string Type;

        public ExSheetColumn(int Width, string Caption, string Field, string Type)
        {
            this.Width = Width;
            this.Caption = Caption;
            this.Field = Field;
            this.Type = Type;
        }
    }

    /// <summary>A sheet to export: its name, title lines above the table, the columns and the rows.</summary>
    public class ExSheet
    {
        public string Name;
        public string[] Title;
        public List<ExSheetColumn> Column;
        public DataTable Table;
    }

    /// <summary>Builds an Excel 97-2003 workbook (.xls) sheet by sheet and hands it back as Base64.</summary>
    public class ExcelWork
    {
        readonly HSSFWorkbook book = new HSSFWorkbook();

        public void Sheet(ExSheet sheet)
        {
            ISheet ws = book.CreateSheet(string.IsNullOrEmpty(sheet.Name) ? "Sheet" + (book.NumberOfSheets + 1) : sheet.Name);
            ICellStyle bold = book.CreateCellStyle();
            IFont font = book.CreateFont();
            font.IsBold = true;
            bold.SetFont(font);
            int r = 0;
            foreach (string title in sheet.Title ?? new string[0])
            {
                ICell c = ws.CreateRow(r++).CreateCell(0);
                c.SetCellValue(title);
                c.CellStyle = bold;
            }
            List<ExSheetColumn> cols = sheet.Column ?? new List<ExSheetColumn>();
            IRow head = ws.CreateRow(r++);
            for (int i = 0; i < cols.Count; i++)
            {
                ws.SetColumnWidth(i, Math.Min(255, Math.Max(1, cols[i].Width)) * 256);
                head.CreateCell(i).SetCellValue(cols[i].Caption);
                head.GetCell(i).CellStyle = bold;
            }
            if (sheet.Table == null) return;
            foreach (DataRow dr in sheet.Table.Rows)
            {
                IRow row = ws.CreateRow(r++);
                for (int i = 0; i < cols.Count; i++)
                {
                    object v = sheet.Table.Columns.Contains(cols[i].Field) ? dr[cols[i].Field] : null;
                    if (v == null || v == DBNull.Value) continue;
                    double d;
                    if (cols[i].Type == "number" && double.TryParse(v.ToString(), out d)) row.CreateCell(i).SetCellValue(d);
                    else if (v is DateTime) row.CreateCell(i).SetCellValue(((DateTime)v).ToString("dd-MMM-yyyy"));
                    else row.CreateCell(i).SetCellValue(v.ToString());
                }
            }
        }

        public string toBase64()
        {
            if (book.NumberOfSheets == 0) book.CreateSheet("Sheet1");
            using (MemoryStream ms = new MemoryStream())
            {
                book.Write(ms);
                return Convert.ToBase64String(ms.ToArray());
            }
        }
    }
}
