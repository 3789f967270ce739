using System;
using System.Data;
using System.Globalization;
using System.Xml;

namespace XmlToDataSet
{
    /// <summary>
    /// Turns the Workbook document a mapping writes into a DataSet: one table per Worksheet, named
    /// by its Name attribute. The first Row of a sheet holds the column names, each Cell placed by
    /// its 1-based n; every later Row with cells becomes a DataRow. A cell with t="n" holds a number (with f="d"
    /// or f="dt" an Excel serial date, read as a DateTime); any other cell holds its text.
    /// </summary>
    public class clsxmltodataset
    {
        public DataSet getDataSet(XmlDocument workbook)
        {
            DataSet ds = new DataSet();
            if (workbook.DocumentElement == null)
                return ds;
            foreach (XmlNode sheet in workbook.DocumentElement.SelectNodes("Worksheet"))
            {
                string name = ((XmlElement)sheet).GetAttribute("Name");
                DataTable table = ds.Tables.Contains(name) ? ds.Tables[name] : ds.Tables.Add(name);
                bool header = table.Columns.Count == 0;
                foreach (XmlNode row in sheet.SelectNodes("Row"))
                {
                    if (header)
                    {
                        foreach (XmlElement cell in row.SelectNodes("Cell"))
                            Column(table, Position(cell)).ColumnName = cell.InnerText;
                        header = false;
                        continue;
                    }
                    XmlNodeList cells = row.SelectNodes("Cell");
                    if (cells.Count == 0)
                        continue;
                    DataRow dr = table.NewRow();
                    foreach (XmlElement cell in cells)
                        dr[Column(table, Position(cell))] = Value(cell);
                    table.Rows.Add(dr);
                }
            }
            return ds;
        }

        private static int Position(XmlElement cell)
        {
            return int.Parse(cell.GetAttribute("n"), CultureInfo.InvariantCulture);
        }

        /// <summary>The column at 1-based position n, adding unnamed columns up to it.</summary>
        private static DataColumn Column(DataTable table, int n)
        {
            while (table.Columns.Count < n)
                table.Columns.Add(null, typeof(object));
            return table.Columns[n - 1];
        }

        private static object Value(XmlElement cell)
        {
            string text = cell.InnerText;
            if (cell.GetAttribute("t") != "n" || text.Trim() == "")
                return text;
            double number = double.Parse(text, NumberStyles.Float, CultureInfo.InvariantCulture);
            string format = cell.GetAttribute("f");
            if (format == "d" || format == "dt")
                return DateTime.FromOADate(number < 61 ? number + 1 : number);
            return number;
        }
    }
}
