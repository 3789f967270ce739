using System.Data;
using System.IO;
using Excel;
using NPOI.SS.UserModel;

namespace ImportExportLibrary
{
    /// <summary>
    /// Excel import helpers shared by the parts.
    /// </summary>
    public class ExcelLib
    {
        /// <summary>
        /// Reads an .xls workbook from the stream: one table per sheet, named after the sheet, columns
        /// Column1, Column2, ... and the cells as read (the same shape as the .xlsx path's AsDataSet).
        /// </summary>
        public DataSet FillExcelInDs(Stream stream)
        {
            using (IExcelDataReader reader = ExcelReaderFactory.CreateBinaryReader(stream))
            {
                return reader.AsDataSet();
            }
        }

        /// <summary>
        /// Reads one sheet (numbered from 1) of the workbook at the path (.xlsx or .xls) from row startRow and column
        /// startCol (both from 1), noOfCols columns wide: columns Column1, Column2, ... or, with firstRowHasNames, the
        /// names in the first row read. Null when the file can't be read or has no such sheet.
        /// </summary>
        public DataTable FillExcelInTable(string path, int sheetNo, int startRow, int startCol, int noOfCols, bool firstRowHasNames)
        {
            DataSet ds;
            try
            {
                using (FileStream fs = File.OpenRead(path))
                using (IExcelDataReader reader = path.EndsWith(".xlsx", System.StringComparison.OrdinalIgnoreCase)
                    ? ExcelReaderFactory.CreateOpenXmlReader(fs) : ExcelReaderFactory.CreateBinaryReader(fs))
                    ds = reader.AsDataSet();
            }
            catch (System.Exception)
            {
                return null;
            }
            if (ds == null || sheetNo < 1 || ds.Tables.Count < sheetNo) return null;
            DataTable sheet = ds.Tables[sheetNo - 1];
            DataTable dt = new DataTable(sheet.TableName);
            int row = startRow - 1;
            for (int c = 0; c < noOfCols; c++)
            {
                int col = startCol - 1 + c;
                string name = firstRowHasNames && row < sheet.Rows.Count && col < sheet.Columns.Count ? sheet.Rows[row][col].ToString() : "";
                dt.Columns.Add(name == "" || dt.Columns.Contains(name) ? "Column" + (c + 1) : name);
            }
            if (firstRowHasNames) row++;
            for (; row < sheet.Rows.Count; row++)
            {
                DataRow dr = dt.NewRow();
                for (int c = 0; c < noOfCols; c++)
                {
                    int col = startCol - 1 + c;
                    if (col < sheet.Columns.Count) dr[c] = sheet.Rows[row][col].ToString();
                }
                dt.Rows.Add(dr);
            }
            return dt;
        }

        /// <summary>
        /// Writes the table's rows into the named sheet of the workbook at the path (a template such as the GSTR-1 one),
        /// from row startRow and column startCol (both from 0), one column of the table a column, the cells as text,
        /// and saves the workbook in place. A sheet the workbook lacks is added.
        /// </summary>
        public void FillTableInExcel(string path, DataTable dt, string sheetName, int startRow, int startCol)
        {
            IWorkbook book;
            using (FileStream fs = File.OpenRead(path)) book = WorkbookFactory.Create(fs);
            ISheet sheet = book.GetSheet(sheetName) ?? book.CreateSheet(sheetName);
            for (int r = 0; r < dt.Rows.Count; r++)
            {
                IRow row = sheet.GetRow(startRow + r) ?? sheet.CreateRow(startRow + r);
                for (int c = 0; c < dt.Columns.Count; c++)
                    (row.GetCell(startCol + c) ?? row.CreateCell(startCol + c)).SetCellValue(dt.Rows[r][c].ToString());
            }
            using (FileStream fs = File.Create(path)) book.Write(fs, false);
        }
    }
}
