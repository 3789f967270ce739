// A stand-in for ExcelDataReader 2.x: the `Excel` namespace as the code base calls it (ExcelReaderFactory,
// IExcelDataReader, AsDataSet, IsFirstRowAsColumnNames), handing the reading to ExcelDataReader 3.6.0.
// AsDataSet is written here, because ExcelDataReader.DataSet is not served.
using System;
using System.Data;
using System.IO;

namespace Excel
{
    public interface IExcelDataReader : IDisposable
    {
        bool IsFirstRowAsColumnNames { get; set; }
        int ResultsCount { get; }
        int FieldCount { get; }
        object this[int i] { get; }
        bool Read();
        bool NextResult();
        DataSet AsDataSet();
    }

    public static class ExcelReaderFactory
    {
        /// <summary>Reads an .xlsx workbook.</summary>
        public static IExcelDataReader CreateOpenXmlReader(Stream fileStream)
        {
            return new ExcelReader(ExcelDataReader.ExcelReaderFactory.CreateOpenXmlReader(fileStream));
        }

        /// <summary>Reads an .xls (BIFF) workbook.</summary>
        public static IExcelDataReader CreateBinaryReader(Stream fileStream)
        {
            return new ExcelReader(ExcelDataReader.ExcelReaderFactory.CreateBinaryReader(fileStream));
        }
    }

    class ExcelReader : IExcelDataReader
    {
        readonly ExcelDataReader.IExcelDataReader reader;

        public ExcelReader(ExcelDataReader.IExcelDataReader reader)
        {
            this.reader = reader;
        }

        public bool IsFirstRowAsColumnNames { get; set; }
        public int ResultsCount { get { return reader.ResultsCount; } }
        public int FieldCount { get { return reader.FieldCount; } }
        public object this[int i] { get { return reader.GetValue(i); } }
        public bool Read() { return reader.Read(); }
        public bool NextResult() { return reader.NextResult(); }
        public void Dispose() { reader.Dispose(); }

        /// <summary>
        /// One table per sheet, named after the sheet. Columns are Column1, Column2, ... (or the texts of the
        /// first row when IsFirstRowAsColumnNames is set); cells keep the reader's values (string, double,
        /// DateTime, bool), empty cells are DBNull.
        /// </summary>
        public DataSet AsDataSet()
        {
            DataSet ds = new DataSet();
            reader.Reset();
            do
            {
                DataTable table = new DataTable(reader.Name);
                bool first = true;
                while (reader.Read())
                {
                    if (first)
                    {
                        first = false;
                        for (int i = 0; i < reader.FieldCount; i++)
                        {
                            string name = IsFirstRowAsColumnNames ? Convert.ToString(reader.GetValue(i)) : null;
                            if (string.IsNullOrEmpty(name) || table.Columns.Contains(name)) name = "Column" + (i + 1);
                            table.Columns.Add(name, typeof(object));
                        }
                        if (IsFirstRowAsColumnNames) continue;
                    }
                    DataRow row = table.NewRow();
                    for (int i = 0; i < reader.FieldCount; i++)
                        row[i] = reader.GetValue(i) ?? DBNull.Value;
                    table.Rows.Add(row);
                }
                ds.Tables.Add(table);
            } while (reader.NextResult());
            return ds;
        }
    }
}
