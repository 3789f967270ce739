/*
 * Supplies the date checks and conversions that the readers use: per-bank filters that test
 * whether one column of a DataRow parses as a date, a loose regex finder for date-like text,
 * month-name conversion, a failure-tolerant type cast and a reflection-based copy of any sequence
 * into a DataTable. Every date test funnels into isDate, which parses exactly against
 * formatStrings with the enUS culture; neither member is declared in this class, so both come from
 * the IXVIVIOUtil base.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text.RegularExpressions;
using System.Globalization;
using System.Reflection;
using RenveVel;

namespace BankRecon
{
    /// <summary>
    /// Contains utility methods used by various classes for validations
    /// and other checks
    /// </summary>
    public class Utils : IXVIVIOUtil
    {


        /// <summary>
        /// Extention Method to check if the Value of the first column 
        /// is of type Date.
        /// </summary>
        /// <param name="Row"></param>
        /// <returns></returns>
        public bool SBIDateColumnFilter(DataRow Row)
        {
            // The bank wrappers differ only in the column index they test: 0 here and for HDFC and
            // accounts, 3 for ICICI, 1 for AXIS and INDUSLND.
            bool Valid = DateColumnFilter(Row, 0);
            return Valid;
        }
        /// <summary>
        /// Extention Method to check if the Value of the first column 
        /// is of type Date.
        /// </summary>
        /// <param name="Row"></param>
        /// <returns></returns>
        public bool HDFCDateColumnFilter(DataRow Row)
        {
            bool Valid = DateColumnFilter(Row, 0);
            return Valid;
        }

        public bool ICICIDateColumnFilter(DataRow Row)
        {
            // A row with fewer than four columns makes the DataRow indexer throw
            // IndexOutOfRangeException instead of returning false.
            bool Valid = DateColumnFilter(Row, 3);
            return Valid;
        }

        public bool AXISDateColumnFilter(DataRow Row)
        {
            bool Valid = DateColumnFilter(Row, 1);
            return Valid;
        }

        public bool INDUSLNDDateColumnFilter(DataRow Row)
        {
            bool Valid = DateColumnFilter(Row, 1);
            return Valid;
        }


        /// <summary>
        /// Extention Method to check if the Value of the first column 
        /// is of type Date.
        /// </summary>
        /// <param name="Row"></param>
        /// <returns></returns>
        public bool AccountDateColumnFilter(DataRow Row)
        {
            bool Valid = DateColumnFilter(Row, 0);
            return Valid;
        }


        /// <summary>
        /// Extention Method to check if the Value in the Cell  corresponding
        /// to the indexed column is of type Date.
        /// </summary>
        /// <param name="Row">Row Object representing a row in a table</param>
        /// <param name="ColumnIndex">Column Index</param>
        /// <returns></returns>
        public bool DateColumnFilter(DataRow Row, int ColumnIndex)
        {
            bool Valid = false;
            // A DBNull cell converts to an empty string, so blank cells return false without any
            // parse being tried.
            string column = Row[ColumnIndex]?.ToString() ?? "";
            if (!string.IsNullOrEmpty(column))
                Valid = isDate(column);
                
            return Valid;
        }


        public bool isDate(string value)
        {
            DateTime dateTime;
           
            // With an array of formats the parse succeeds if the whole string matches any one of
            // them; DateTimeStyles.None means leading or trailing whitespace makes it fail.
            return DateTime.TryParseExact(value,
                                          formatStrings,
                                          enUS,
                                          DateTimeStyles.None,
                                          out dateTime);
        }

        public MatchCollection findDate(string text)
        {
            // The pattern is digits, a separator from hyphen, dot or slash, digits or word
            // characters, another such separator, then digits; so 12-Jan-2019, 01/02/19 and
            // 5.99.1234 all match, and the two separators need not agree, as in 12-01/2019.
            Regex reg = new Regex(@"(\d+)[-.\/](\d+|\w+)[-.\/](\d+)");
            MatchCollection regMatchColl = reg.Matches(text);

            return regMatchColl; ;
        }
        public int StringToMonthNum(string value)
        {
            int num = 0;
            // Numeric text is returned unchanged with no range check, so "07" gives 7 and "13"
            // gives 13.
            bool IsNumeric = int.TryParse(value, out num);
            if (IsNumeric)
                return num;

            // 1 Jan 2019
            switch (value.ToLower())
            {
                case "jan":
                    value = "1";
                    break;
                case "feb":
                    value = "2";
                    break;
                case "mar":
                    value = "3";
                    break;
                case "apr":
                    value = "4";
                    break;
                case "may":
                    value = "5";
                    break;
                case "jun":
                    value = "6";
                    break;
                case "jul":
                    value = "7";
                    break;
                case "aug":
                    value = "8";
                    break;
                case "sep":
                    value = "9";
                    break;
                case "oct":
                    value = "10";
                    break;
                case "nov":
                    value = "11";
                    break;
                case "dec":
                    value = "12";
                    break;
            }
            return Convert.ToInt16(value);
        }

        public T ToType<T>(object value)
        {
            // Null input returns default(T), such as 0 for int or null for string.
            if (value == null) return default(T);

            T val;
            try
            {
                // ChangeType needs an IConvertible value and uses the current culture, so "1,5" to
                // double depends on machine settings; any failure, such as "abc" to int or any
                // cast to a Nullable type, lands in the catch and also yields default(T).
                val = (T)Convert.ChangeType(value, typeof(T));
            }
            catch
            {
                val = default(T);
            }

            return val;
        }

        public DataTable LINQResultToDataTable<T>(IEnumerable<T> Linqlist)
        {
            DataTable dt = new DataTable();
            PropertyInfo[] columns = null;

            if (Linqlist == null) return dt;

            foreach (T Record in Linqlist)
            {
                // The schema comes from the first record's runtime type, so every later record
                // must expose the same properties; an empty sequence returns a table with no
                // columns.
                if (columns == null)
                {
                    columns = Record.GetType().GetProperties();
                    foreach (PropertyInfo GetProperty in columns)
                    {
                        Type colType = GetProperty.PropertyType;

                        // DataColumn does not accept a Nullable type, so an int? property becomes
                        // an int column and its null values are stored as DBNull below.
                        if ((colType.IsGenericType) && (colType.GetGenericTypeDefinition()
                        == typeof(Nullable<>)))
                        {
                            colType = colType.GetGenericArguments()[0];
                        }


                        dt.Columns.Add(new DataColumn(GetProperty.Name, colType));
                    }
                }


                DataRow dr = dt.NewRow();

                foreach (PropertyInfo pinfo in columns)
                {
                    dr[pinfo.Name] = pinfo.GetValue(Record, null) == null ? DBNull.Value : pinfo.GetValue
                    (Record, null);
                }


                dt.Rows.Add(dr);
            }
            return dt;
        }


        /// <summary>
        /// isDate runs first so ParseExact is only reached for text that already parses; any other
        /// input, including null, returns null instead of throwing.
        /// </summary>
        public DateTime? TryParseToDate(string value)
        {
            DateTime? newDateTime = null;

            if (isDate(value))
                newDateTime = DateTime.ParseExact(value,
                                          formatStrings,
                                          enUS,
                                          DateTimeStyles.None);

            return newDateTime;
        }

    }

    

}
