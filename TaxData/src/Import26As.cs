using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.Net;

namespace TaxData
{
    /// <summary>
    /// Form 26AS: reads the text file that TRACES gives ("^"-separated) into its TDS and TCS entries, and
    /// downloads it from TRACES.
    /// </summary>
    public partial class Import26As
    {
        public string VerificationCode;
        public CookieContainer ccCookies_reg;
        public CookieContainer ccCookieSELVOTEC;
        /// <summary>The Form 26AS of the last download.</summary>
        public MemoryStream Form26ASZipStream;

        /// <summary>
        /// Reads a Form 26AS text file: Table1 holds the entries of the TDS part (PART-I, or PART A in the older
        /// layout), Table2 those of the TCS part (PART-VI, or PART B), one row per transaction with its
        /// deductor's (collector's) Sr. No., name and TAN. The callers pass fromDate "01/01/0001" and consolidated false.
        /// Returns false with errMsg when the file is not a Form 26AS text file or can't be read.
        /// </summary>
        public bool Get26ASFromTxt(string extension, Stream stream, string fromDate, ref string errMsg, ref DataSet ds, bool consolidated)
        {
            if (!string.Equals(extension, ".txt", StringComparison.OrdinalIgnoreCase))
            {
                errMsg = "Form 26AS must be given as its text file (.txt).";
                return false;
            }
            DataTable tds = NewTable("Table1"), tcs = NewTable("Table2"), part = null;
            bool isForm26AS = false;
            string srNo = null, name = null, tan = null;
            try
            {
                using (var reader = new StreamReader(stream))
                {
                    string line;
                    while ((line = reader.ReadLine()) != null)
                    {
                        if (line.StartsWith("File Creation Date^")) isForm26AS = true;
                        if (line.StartsWith("PART", StringComparison.OrdinalIgnoreCase))
                        {
                            part = PartTable(line, tds, tcs);
                            srNo = name = tan = null;
                            continue;
                        }
                        if (part == null) continue;
                        string[] f = line.Split('^');
                        if (f.Length >= 3 && IsNumber(f[0]))
                        {
                            srNo = f[0]; name = f[1].Trim(); tan = f[2].Trim();
                        }
                        else if (f.Length >= 10 && f[0].Trim() == "" && IsNumber(f[1]) && name != null)
                        {
                            DateTime date = DateTime.ParseExact(f[3].Trim(), "dd-MMM-yyyy", CultureInfo.InvariantCulture);
                            DateTime bookDate;
                            bool booked = DateTime.TryParseExact(f[5].Trim(), "dd-MMM-yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out bookDate);
                            part.Rows.Add(int.Parse(srNo), name, tan, f[2].Trim(), date, Amount(f[7]), Amount(f[8]), Amount(f[9]),
                                f[4].Trim(), booked ? bookDate : DBNull.Value, f[6].Trim());
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                errMsg = "Form 26AS could not be read: " + ex.Message;
                return false;
            }
            if (!isForm26AS)
            {
                errMsg = "The file is not a Form 26AS text file.";
                return false;
            }
            ds = new DataSet();
            ds.Tables.Add(tds);
            ds.Tables.Add(tcs);
            return true;
        }

        static DataTable NewTable(string tableName)
        {
            DataTable table = new DataTable(tableName);
            table.Columns.Add("SrNo", typeof(int));
            table.Columns.Add("Name", typeof(string));
            table.Columns.Add("TAN", typeof(string));
            table.Columns.Add("Section", typeof(string));
            table.Columns.Add("Date", typeof(DateTime));
            table.Columns.Add("Amt", typeof(decimal));
            table.Columns.Add("TotalTDS", typeof(decimal));
            table.Columns.Add("TDSDeposit", typeof(decimal));
            table.Columns.Add("BookStatu", typeof(string));
            table.Columns.Add("BookDate", typeof(DateTime));
            table.Columns.Add("Remark", typeof(string));
            return table;
        }

        /// <summary>"PART-I - Details ..." or "PART A - Details ...": the TDS part; "PART-VI-Details ..." or "PART B - ...": the TCS part; others none.</summary>
        static DataTable PartTable(string line, DataTable tds, DataTable tcs)
        {
            string id = line.Substring(4).TrimStart('-', ' ');
            int end = id.IndexOfAny(new[] { ' ', '-' });
            if (end >= 0) id = id.Substring(0, end);
            id = id.ToUpperInvariant();
            if (id == "I" || id == "A") return tds;
            if (id == "VI" || id == "B") return tcs;
            return null;
        }

        static bool IsNumber(string text)
        {
            int n;
            return int.TryParse(text.Trim(), out n);
        }

        static decimal Amount(string text)
        {
            text = text.Trim();
            return text == "" || text == "-" ? 0 : decimal.Parse(text, NumberStyles.Any, CultureInfo.InvariantCulture);
        }
    }
}
