using System.Data;
using System.IO;
using Excel;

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
    }
}
