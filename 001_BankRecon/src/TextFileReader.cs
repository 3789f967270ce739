/*
 * Turns a plain-text statement into a DataTable by keeping only lines whose first space-separated
 * token holds exactly one date-like pattern, then splitting each kept line into cells on runs of
 * spaces. Columns are added as needed, so the table is as wide as the longest kept line. The rows
 * are then filtered again by parsing the first cell with the inherited Utils date check, and only
 * that subset is returned.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;

namespace BankRecon
{
    /// <summary>
    /// Implements the IFileReader Interface and Reads the File into a DataTable (Generic)
    /// </summary>
    public class TextFileReader : Utils, IFileReader
    {
        string file;

        Dictionary<string, string> acntDtls = new Dictionary<string, string>();


        public TextFileReader(string pFile)
        {
            file = pFile;
        }

        public DataTable Read(FileType fileType, int SoftwareID)
        {
            DataTable tbl = new DataTable();
            StringBuilder data = new StringBuilder();

            using (var filereader = File.OpenText(file))
            {
                string line = null;
                while ((line = filereader.ReadLine()) != null)
                {
                    if (!string.IsNullOrEmpty(line.Trim()))
                    {
                        // Empty entries are kept here so cols[0] is exactly the text before the
                        // first space; a line that starts with a space gives an empty first token
                        // and is dropped.
                        string[] cols = line.Split(new string[] { " " }, StringSplitOptions.None);
                        if (cols.Length > 0)
                        {
                            var Date = findDate(cols[0]);
                            // A first token with no date-like match, or with two matches, drops
                            // the line.
                            if (Date.Count == 1)
                            {
                                // The re-split removes empty entries, so several spaces between
                                // fields count as one separator.
                                cols = line.Split(new string[] { " " }, StringSplitOptions.RemoveEmptyEntries);
                                while (tbl.Columns.Count < cols.Length) tbl.Columns.Add();
                                // Cells fill columns in order; a line shorter than the table
                                // leaves its trailing cells as DBNull.
                                tbl.Rows.Add(cols);
                                foreach (string col in cols)
                                {
                                    data.AppendFormat("\"{0}\",", col);
                                }
                                data.AppendLine();
                            }

                        }

                    }
                }
            }

            // The regex test above only checks shape, so a token such as 99-99-99 gets through it;
            // this exact parse of column 0 removes such rows.
            var dateRows = tbl.AsEnumerable().Where(r => DateColumnFilter(r, 0));
            var count = dateRows.Count();
            // If no row passes, CopyToDataTable throws InvalidOperationException rather than
            // returning an empty table.
            return dateRows.CopyToDataTable();

        }

        public Dictionary<string,string> AccountDetails()
        {
            return acntDtls;
        }



    }
}
