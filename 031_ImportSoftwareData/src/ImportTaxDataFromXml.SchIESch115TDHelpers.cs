/*
 * Replaces one client's schedule rows in SQL Server with values from the tables of the DataSet
 * `ds`, which is read from XML. ImportSchIE and ImportSch115TD each first delete the client's
 * rows, keyed by `sclientid`, and then insert one row per source row. Each value goes through a
 * GetColValue overload, which cleans the text or returns a default. Every statement passes through
 * an ExecNonQry overload: it opens the shared `sqlcon` if it is closed and closes it after
 * running, so calls can come in any order. The date and number helpers turn loose input into SQL
 * literals or numbers with fixed fallbacks, and ITRUpdateNewRegime writes the regime fields of
 * `tblpm` from the Year and the form name.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Windows.Forms;
using System.Xml;
using System.Security.Cryptography;
using System.Web;
using System.Globalization;
using System.Text.RegularExpressions;

namespace ImportSoftwareData
{
    public partial class ImportTaxDataFromXml
    {
        /// <summary>
        /// The client's `tblappfund_sec10det` rows are deleted before any insert, so a rerun
        /// replaces them instead of adding copies. ScheduleIE1 and ScheduleIE2 each give at most
        /// one row, tagged type 1 and type 2. ScheduleIE3 and ScheduleIE4 give one
        /// `tbl_tax_schother` row per source row, tagged 'SIE3' and 'SIE4'.
        /// </summary>
        private void ImportSchIE()
        {
            //// Schedule 10A-10B Schedule IE.....
            sCommand = "delete from tblappfund_sec10det where codeno=@CodeNo ";
            retval = ExecNonQry(sCommand, this.sqlcon, new SqlParameter("@CodeNo", this.sclientid));

            // Both checks are needed: a missing table and an empty table both skip the insert.
            // Only row 0 is read, so any further rows in ScheduleIE1 are ignored.
            if (ds.Tables.Contains("ScheduleIE1") == true && ds.Tables["ScheduleIE1"].Rows.Count > 0)
            {
                DataTable dtSchIE1 = ds.Tables["ScheduleIE1"];
                sCommand = "insert into tblappfund_sec10det (codeno,type,point1,point2,point3 ) VALUES (@CodeNo,1,@Point1,@Point2,@Point3 )";
                retval = ExecNonQry(sCommand, this.sqlcon, new SqlParameter("@CodeNo", this.sclientid),
                    new SqlParameter("@Point1", GetColValue(dtSchIE1, 0, "TotRcptVoluntaryContr", "0")),
                    new SqlParameter("@Point2", GetColValue(dtSchIE1, 0, "AppIncTwrdsObjInstn", "0")),
                    new SqlParameter("@Point3", GetColValue(dtSchIE1, 0, "AccmltnOfInc", "0")));
            }

            if (ds.Tables.Contains("ScheduleIE2") == true && ds.Tables["ScheduleIE2"].Rows.Count > 0)
            {
                DataTable dtSchIE2 = ds.Tables["ScheduleIE2"];
                // The taxable flag is written into the SQL text as a literal, not a parameter. "Y"
                // gives 1; any other value gives 0, and so does a missing column, because the
                // three-argument GetColValue then returns "".
                sCommand = "insert into tblappfund_sec10det " +
                    " (codeno,type,point1,point2,point3,tick1,point4,point5,point6,point7 ) VALUES (@CodeNo,2,"
                    + "@Point1,@Point2,@Point3,"
                    + (GetColValue(dtSchIE2, 0, "AnyIncomeTaxable") == "Y" ? "1" : "0") + ","
                    + "@Point4,@Point5,@Point6,@Point7 )";
                retval = ExecNonQry(sCommand, this.sqlcon, new SqlParameter("@CodeNo", this.sclientid),
                    new SqlParameter("@Point1", GetColValue(dtSchIE2, 0, "TotRcptVoluntaryContr", "0")),
                    new SqlParameter("@Point2", GetColValue(dtSchIE2, 0, "AppIncTwrdsObjInstn", "0")),
                    new SqlParameter("@Point3", GetColValue(dtSchIE2, 0, "AccmltnOfInc", "0")),
                    new SqlParameter("@Point4", GetColValue(dtSchIE2, 0, "IncomeFromHP", "0")),
                    new SqlParameter("@Point5", GetColValue(dtSchIE2, 0, "IncomeFromBP", "0")),
                    new SqlParameter("@Point6", GetColValue(dtSchIE2, 0, "IncomeFromCG", "0")),
                    new SqlParameter("@Point7", GetColValue(dtSchIE2, 0, "IncomeFromOS", "0")));
            }


            DataTable dtthree;
            if (ds.Tables.Contains("ScheduleIE3") == true && ds.Tables["ScheduleIE3"].Rows.Count > 0)
            {
                dtthree = ds.Tables["ScheduleIE3"];

                // Each source row becomes its own insert. The text columns use the overload
                // without a default, so a missing column stores "", but FlatDoorBlockNumber falls
                // back to "0" when missing or blank.
                for (int i = 0; i < dtthree.Rows.Count; i++)
                {
                    sCommand = "insert into tbl_tax_schother " +
                        " (ClientId,AnnexType,t1,t2,t3,t4,t5,t6,t7,t8,n1,n2,n3,n4 ) VALUES " +
                        "(@CodeNo,'SIE3',@T1,@T2,@T3,@T4,@T5,@T6,@T7,@T8,@N1,@N2,@N3,@N4 )";
                    retval = ExecNonQry(sCommand, this.sqlcon, new SqlParameter("@CodeNo", this.sclientid),
                        new SqlParameter("@T1", GetColValue(dtthree, i, "ObjectiveOfInstitution")),
                        new SqlParameter("@T2", GetColValue(dtthree, i, "FlatDoorBlockNumber", "0")),
                        new SqlParameter("@T3", GetColValue(dtthree, i, "PremisesBuildingName")),
                        new SqlParameter("@T4", GetColValue(dtthree, i, "RoadStreetPostOffice")),
                        new SqlParameter("@T5", GetColValue(dtthree, i, "AreaLocality")),
                        new SqlParameter("@T6", GetColValue(dtthree, i, "TownCityDistrict")),
                        new SqlParameter("@T7", GetColValue(dtthree, i, "StateCode")),
                        new SqlParameter("@T8", GetColValue(dtthree, i, "PinCode")),
                        new SqlParameter("@N1", GetColValue(dtthree, i, "TotRcptVoluntaryContr", "0")),
                        new SqlParameter("@N2", GetColValue(dtthree, i, "GovtGrants", "0")),
                        new SqlParameter("@N3", GetColValue(dtthree, i, "AmountAppliedObj", "0")),
                        new SqlParameter("@N4", GetColValue(dtthree, i, "BalanceAccumulated", "0")));

                }
            }

            DataTable dtfour;
            if (ds.Tables.Contains("ScheduleIE4") == true && ds.Tables["ScheduleIE4"].Rows.Count > 0)
            {
                dtfour = ds.Tables["ScheduleIE4"];
                for (int i = 0; i < dtfour.Rows.Count; i++)
                {
                    sCommand = "insert into tbl_tax_schother " +
                        " (ClientId,AnnexType,t1,t2,t3,t4,t5,t6,t7,t8,n1,n2,n3 ) VALUES " +
                        "(@CodeNo,'SIE4',@T1,@T2,@T3,@T4,@T5,@T6,@T7,@T8,@N1,@N2,@N3 )";
                    retval = ExecNonQry(sCommand, this.sqlcon, new SqlParameter("@CodeNo", this.sclientid),
                        new SqlParameter("@T1", GetColValue(dtfour, i, "ObjectiveOfInstitution")),
                        new SqlParameter("@T2", GetColValue(dtfour, i, "FlatDoorBlockNumber", "0")),
                        new SqlParameter("@T3", GetColValue(dtfour, i, "PremisesBuildingName")),
                        new SqlParameter("@T4", GetColValue(dtfour, i, "RoadStreetPostOffice")),
                        new SqlParameter("@T5", GetColValue(dtfour, i, "AreaLocality")),
                        new SqlParameter("@T6", GetColValue(dtfour, i, "TownCityDistrict")),
                        new SqlParameter("@T7", GetColValue(dtfour, i, "StateCode")),
                        new SqlParameter("@T8", GetColValue(dtfour, i, "PinCode")),
                        new SqlParameter("@N1", GetColValue(dtfour, i, "GrossAnnualReceipts", "0")),
                        new SqlParameter("@N2", GetColValue(dtfour, i, "AmountAppliedObj", "0")),
                        new SqlParameter("@N3", GetColValue(dtfour, i, "BalanceAccumulated", "0")));
                }
            }
            //// ' Schedule 10A-10B Schedule IE end


        }// End7 ImportSchIE
        /// <summary>
        /// Clears and refills two tables for the client. `tbl_tax_sch115TD` gets one row per
        /// Schedule115TD row, and `tbl_tax_sch115TDChallan` gets one row per DepositofTaxAccIncDtls
        /// row. Each delete runs even when its source table is absent, so the client ends up with
        /// no rows in that table.
        /// </summary>
        private void ImportSch115TD()
        {
            sCommand = "delete from tbl_tax_sch115TD where codeno=@CodeNo ";
            retval = ExecNonQry(sCommand, this.sqlcon, new SqlParameter("@CodeNo", sclientid));

            if (ds.Tables.Contains("Schedule115TD") == true && ds.Tables["Schedule115TD"].Rows.Count > 0)
            {
                DataTable Schedule115TD = ds.Tables["Schedule115TD"];
                for (int i = 0; i < Schedule115TD.Rows.Count; i++)
                {
                    sCommand = "insert into tbl_tax_sch115TD " +
                        " (codeno,point1,point2,point3,point4i,point4ii,point4iii,point4iv,point5,point6,point7,point8,point9,point10,point11 ) VALUES " +
                        "(@CodeNo,@P1,@P2,@P3,@P4i,@P4ii,@P4iii,@P4iv,@P5,@P6,@P7,@P8,@P9,@P10,@P11 )";

                    retval = ExecNonQry(sCommand, this.sqlcon, new SqlParameter("@CodeNo", this.sclientid),
                        new SqlParameter("@P1", GetColValue(Schedule115TD, i, "FMVTotTrustInst", "0")),
                        new SqlParameter("@P2", GetColValue(Schedule115TD, i, "LessTotLiaTrustInst", "0")),
                        new SqlParameter("@P3", GetColValue(Schedule115TD, i, "NetValAsst", "0")),
                        new SqlParameter("@P4i", GetColValue(Schedule115TD, i, "FMVAsstAcqrdRfrdSec101", "0")),
                        new SqlParameter("@P4ii", GetColValue(Schedule115TD, i, "FMVAsstAcqPeriodFromDateCrtn", "0")),
                        new SqlParameter("@P4iii", GetColValue(Schedule115TD, i, "FMVAsstTrnfsrdSec115TD2", "0")),
                        new SqlParameter("@P4iv", GetColValue(Schedule115TD, i, "FMVTotal", "0")),
                        new SqlParameter("@P5", GetColValue(Schedule115TD, i, "LiabilityRespectofAsset4Above", "0")),
                        new SqlParameter("@P6", GetColValue(Schedule115TD, i, "AccretedIncomeSection115TD", "0")),
                        new SqlParameter("@P7", GetColValue(Schedule115TD, i, "AddIncPay115TDMarginalRate", "0")),
                        new SqlParameter("@P8", GetColValue(Schedule115TD, i, "InterestPayable115TE", "0")),
                        new SqlParameter("@P9", GetColValue(Schedule115TD, i, "AddIncIntstPayb", "0")),
                        new SqlParameter("@P10", GetColValue(Schedule115TD, i, "TaxIntstPaid", "0")),
                        new SqlParameter("@P11", GetColValue(Schedule115TD, i, "NetPaybleRefble", "0")));
                }
            }


            sCommand = "delete from tbl_tax_sch115TDChallan where codeno=@CodeNo ";
            retval = ExecNonQry(sCommand, this.sqlcon, new SqlParameter("@CodeNo", sclientid));
            if (ds.Tables.Contains("DepositofTaxAccIncDtls") == true && ds.Tables["DepositofTaxAccIncDtls"].Rows.Count > 0)
            {
                DataTable DepositofTaxAccIncDtls = ds.Tables["DepositofTaxAccIncDtls"];
                for (int i = 0; i < DepositofTaxAccIncDtls.Rows.Count; i++)
                {
                    sCommand = "insert into tbl_tax_sch115TDChallan " +
                        " (codeno,DateDep,NameBankBranch,BSRCode,SrlNoOfChaln,Amount ) VALUES " +
                        "(@CodeNo," + cDate(GetColValue(DepositofTaxAccIncDtls, i, "DateDep")) + "," +
                        "@NameBankBranch,@BSRCode,@SrlNoOfChaln,@Amount )";

                    retval = ExecNonQry(sCommand, this.sqlcon, new SqlParameter("@CodeNo", this.sclientid),
                        new SqlParameter("@NameBankBranch", GetColValue(DepositofTaxAccIncDtls, i, "NameBankBranch")),
                        new SqlParameter("@BSRCode", GetColValue(DepositofTaxAccIncDtls, i, "BSRCode")),
                        new SqlParameter("@SrlNoOfChaln", GetColValue(DepositofTaxAccIncDtls, i, "SrlNoOfChaln")),
                        new SqlParameter("@Amount", GetColValue(DepositofTaxAccIncDtls, i, "Amount", "0")));

                }
            }
        }// import 115TD

        /// <summary>
        /// Runs the ClearPartyData procedure for the client and makes up to four attempts. `n`
        /// counts attempts before each call; failures at n = 1, 2 and 3 loop again, and a failure
        /// at n = 4 is rethrown. A success at any attempt leaves the loop at `break`.
        /// </summary>
        private void DeleteData()
        {
            int n = 0;
            do
            {
                try
                {
                    ++n;
                    this.ExecNonQry("ClearPartyData", this.sqlcon,
                        System.Data.CommandType.StoredProcedure,
                        new SqlParameter("@CodeNo", this.sclientid));
                }
                catch (Exception exception)
                {
                    if (n > 3)
                    {
                        throw exception;
                    }
                    continue;
                }
                break;
            } while (true);
        }
        /// <summary>
        /// Returns `dtype` when the column is missing or the cell is blank after trimming.
        /// Otherwise the text is cleaned: ';' becomes a space, ''' becomes '`', and commas are
        /// removed. For example, "1,234.50" gives "1234.50", and a DBNull cell gives `dtype`. A
        /// `rowid` past the last row throws.
        /// </summary>
        private string GetColValue(DataTable tbl, int rowid, string colname, string dtype)
        {
            if ((tbl.Columns.Contains(colname) == true) && (tbl.Rows[rowid][colname].ToString().Trim() != ""))
            {
                return tbl.Rows[rowid][colname].ToString().Replace(";", " ").Replace("'", "`").Replace(",", "").Trim();
            }
            return dtype;
        }
        /// <summary>
        /// Cleans the value the same way as GetColValue, then cuts it to MaxColLen when MaxColLen
        /// is positive. The cut also applies to the default: with MaxColLen 3, "ABCDE" gives "ABC".
        /// With -1 or 0 there is no limit.
        /// </summary>
        private string GetColValuedr(DataTable tbl, DataRow dr, string colname, string dtype, int MaxColLen = -1)
        {
            string returnvalue = dtype;

            if ((tbl.Columns.Contains(colname) == true) && (dr[colname].ToString().Trim() != ""))
            {
                returnvalue = dr[colname].ToString().Replace(";", " ").Replace("'", "`").Replace(",", "").Trim();
            }
            if (MaxColLen > 0)
            {
                returnvalue = returnvalue.Substring(0, (returnvalue.Length > MaxColLen ? MaxColLen : returnvalue.Length));
            }

            return returnvalue;
        }

        /// <summary>
        /// Gives default(T) for a null row or a missing column, and otherwise tries
        /// Convert.ChangeType. On failure, commas are stripped only when the whole text is digits,
        /// commas and dots, and then the conversion is tried again. For example, "1,234" as int
        /// gives 1234. "Rs 1,234" keeps its comma, fails again and gives 0. A DBNull cell becomes
        /// "", which fails to convert to a number, so it gives default(T).
        /// </summary>
        private T DrCellValue<T>(DataRow Row, string Field)
        {
            if (Row == null) return default(T);
            if (Row.Table.Columns.Contains(Field) == false) return default(T);
            var value = Row[Field];
            try
            {
                return (T)Convert.ChangeType(value, typeof(T));
            }
            catch
            {
                var VStr = ((value == null ? "" : value.ToString()) ?? "");
                System.Text.RegularExpressions.Regex regex = new System.Text.RegularExpressions.Regex("^[0-9,.]*$");
                bool IsNumVal = regex.IsMatch(VStr);
                bool HasComma = VStr.Contains(",");
                if (IsNumVal && HasComma)
                    VStr = VStr.Replace(",", "");
                try
                {
                    return (T)Convert.ChangeType(VStr, typeof(T));
                }
                catch
                {
                    return default(T);
                }
            }

        }

        /// <summary>
        /// Unlike the four-argument overload, this one has no fallback. A missing column, a blank
        /// cell and a DBNull cell all come back as "".
        /// </summary>
        private string GetColValue(DataTable tbl, int rowid, string colname)
        {
            if ((tbl.Columns.Contains(colname) == true))
            {
                return tbl.Rows[rowid][colname].ToString().Replace(";", " ").Replace("'", "`").Replace(",", "").Trim();
            }
            return "";
        }
        /// <summary>
        /// The cut to `len` happens before cleaning, so the result can be shorter than `len`. For
        /// example, with len 5, "12,345,678" is cut to "12,34" and then loses its comma, giving
        /// "1234".
        /// </summary>
        private string GetColValue(DataTable tbl, int rowid, string colname, int len)
        {
            if ((tbl.Columns.Contains(colname) == true))
            {
                if (tbl.Rows[rowid][colname].ToString().Length > len)
                {
                    return tbl.Rows[rowid][colname].ToString().Substring(0, len).Replace(";", " ").Replace("'", "`").Replace(",", "").Trim();
                }
                return tbl.Rows[rowid][colname].ToString().Replace(";", " ").Replace("'", "`").Replace(",", "").Trim();

            }
            return "";
        }
        /// <summary>
        /// Reads from a given row instead of a row index. Like the three-argument GetColValue, it
        /// has no fallback, and a missing column gives "".
        /// </summary>
        private string GetColValuedr(DataTable tbl, DataRow dr, string colname)
        {
            if ((tbl.Columns.Contains(colname) == true))
            {
                return dr[colname].ToString().Replace(";", " ").Replace("'", "`").Replace(",", "").Trim();
            }
            return "";
        }
        /// <summary>
        /// SqlDataAdapter.Fill opens a closed connection itself and closes it again afterwards, so
        /// no open or close is done here.
        /// </summary>
        private DataSet FillDataSet(string queryString, SqlConnection sqlcon)
        {
            DataSet td = new DataSet();

            SqlDataAdapter da = new SqlDataAdapter(queryString, sqlcon);
            da.Fill(td);
            return td;
        }
        /// <summary>
        /// Returns -1 for a null or empty query without touching the database. Otherwise it returns
        /// ExecuteNonQuery's affected-row count. The connection is closed afterwards even if it was
        /// already open before the call.
        /// </summary>
        private int ExecNonQry(string queryString, SqlConnection sqlcon)
        {
            if (string.IsNullOrEmpty(queryString)) return -1;
            SqlCommand insertCommand = new SqlCommand(queryString, sqlcon);
            if (sqlcon.State.ToString() == "Closed") insertCommand.Connection.Open();
            int retval = insertCommand.ExecuteNonQuery();
            insertCommand.Connection.Close();
            return retval;
        }
        /// <summary>
        /// Treats the query as plain SQL text, so the other ExecNonQry overload does the work.
        /// </summary>
        private int ExecNonQry(string Query, SqlConnection Connection, params SqlParameter[] Parameters)
        {
            return ExecNonQry(Query, Connection, System.Data.CommandType.Text, Parameters);
        }

        /// <summary>
        /// Adds the value to the list as the next numbered parameter (@p0, @p1, ...) and returns its name, which the
        /// SQL then holds in the value's place.
        /// </summary>
        private static string AddSqlParam(List<SqlParameter> Parameters, object Value)
        {
            string name = "@p" + Parameters.Count.ToString();
            Parameters.Add(new SqlParameter(name, Value));
            return name;
        }

        /// <summary>
        /// Unlike the text-only overload, this one can run a stored procedure by name
        /// (CommandType.StoredProcedure), as DeleteData does. Like it, this overload returns -1 for
        /// empty SQL and closes the connection after running, whatever its state before.
        /// </summary>
        private int ExecNonQry(string Sql, SqlConnection Connection, System.Data.CommandType CmdType, params SqlParameter[] Parameters)
        {
            if (string.IsNullOrEmpty(Sql)) return -1;
            SqlCommand Cmd = new SqlCommand(Sql, Connection);
            Cmd.CommandType = CmdType;
            if (Connection.State.ToString() == "Closed") Cmd.Connection.Open();
            foreach (var Parameter in Parameters)
            {
                // ADO.NET treats a parameter whose Value is null as not supplied, so such a
                // parameter is swapped for a new one with the same name carrying DBNull.Value. The
                // caller's object is not added in that case.
                if (Parameter.Value == null)
                    Cmd.Parameters.Add(new SqlParameter(Parameter.ParameterName, DBNull.Value));
                else
                    Cmd.Parameters.Add(Parameter);

            }
            // Allows the longest possible wait, so long statements such as the clearing procedure
            // are not cut off by the default timeout.
            Cmd.CommandTimeout = int.MaxValue;
            int retval = Cmd.ExecuteNonQuery();
            Cmd.Connection.Close();
            return retval;
        }
        /// <summary>
        /// Returns null for an empty query. Otherwise it returns the first column of the first row
        /// as raw data: null when there are no rows, and DBNull when that cell is NULL.
        /// </summary>
        private object ExecScalar(string queryString, SqlConnection sqlcon, params SqlParameter[] Parameters)
        {
            if (string.IsNullOrEmpty(queryString)) return null;
            SqlCommand insertCommand = new SqlCommand(queryString, sqlcon);
            if (sqlcon.State.ToString() == "Closed") insertCommand.Connection.Open();
            foreach (var Parameter in Parameters)
            {
                if (Parameter.Value == null)
                    insertCommand.Parameters.Add(new SqlParameter(Parameter.ParameterName, DBNull.Value));
                else
                    insertCommand.Parameters.Add(Parameter);

            }
            object Retval = insertCommand.ExecuteScalar();
            insertCommand.Connection.Close();
            return Retval;
        }
        /// <summary>
        /// This string overload returns "" both when there are no rows and when the cell is NULL,
        /// because DBNull.ToString() is "". It returns null only for an empty query.
        /// </summary>
        private string ExecScalar(string queryString, SqlConnection sqlcon)
        {
            if (string.IsNullOrEmpty(queryString)) return null;
            SqlCommand insertCommand = new SqlCommand(queryString, sqlcon);
            if (sqlcon.State.ToString() == "Closed") insertCommand.Connection.Open();
            object Result = insertCommand.ExecuteScalar();
            string Retval = "";
            if (Result != null)
            {
                Retval = Result.ToString();
            }
            insertCommand.Connection.Close();
            return Retval;
        }

        /// <summary>
        /// Builds two connections from the same `iayear`, using selector 1 for `sqlcon` and
        /// selector 0 for `sqlconmast`. Neither is opened here; the Exec helpers open `sqlcon` when
        /// they need it.
        /// </summary>
        private void MakeConn()
        {
            sqlcon = new SqlConnection(new CalriMex.Function.Function().GetDatabaseString(1, this.iayear));
            sqlconmast = new SqlConnection(new CalriMex.Function.Function().GetDatabaseString(0, this.iayear));
        }
        /// <summary>
        /// Closes each connection only when it is not already closed. Calling this before MakeConn
        /// throws, because the fields are then still null.
        /// </summary>
        private void CloseConn()
        {

            if (sqlcon.State.ToString() != "Closed") sqlcon.Close();
            if (sqlconmast.State.ToString() != "Closed") sqlconmast.Close();
        }
        /// <summary>
        /// Starts from cDate's output, strips its quotes and parses the date. It keeps the date
        /// only when it falls within SQL Server's smalldatetime range, 1900-01-01 to 2079-06-06;
        /// otherwise it gives the word "null". For example, '01/Jan/2001' is kept, and a date in
        /// 2100 becomes null.
        /// </summary>
        private object cDateSmall(object ivalue)
        {
            object vdate = cDate(ivalue);
            if (!string.IsNullOrEmpty(vdate == null ? "" : vdate.ToString()))
            {
                string strDate = vdate.ToString().Trim();
                if (strDate != "null" && strDate.StartsWith("'") && strDate.EndsWith("'"))
                {
                    strDate = strDate.Substring(1);
                    strDate = strDate.Substring(0, strDate.Length - 1);
                    DateTime dtDate = DateTime.Parse(strDate);
                    DateTime dtMinDate = new DateTime(1900, 1, 1);
                    DateTime dtMaxDate = new DateTime(2079, 6, 6);
                    if (!((dtDate >= dtMinDate) && (dtDate <= dtMaxDate))) vdate = "null";
                }
            }
            return vdate;
        }
        /// <summary>
        /// Produces SQL literal text: the date in single quotes, or the unquoted word "null" when
        /// any step throws. A null input, a string shorter than three characters and a failed parse
        /// all give "null". Text ending in "M" (an AM/PM time) is parsed by Convert.ToDateTime in
        /// the current culture. Other input is cut to 10 characters, so "2024-03-15T00:00:00"
        /// becomes "2024-03-15" and gives '15/Mar/2024'.
        /// </summary>
        private object cDate(object ivalue)
        {
            object tmpDate = "null";
            try
            {
                string motdate = "";
                if (ivalue.ToString().EndsWith("M"))
                {
                    motdate = Convert.ToDateTime(ivalue).ToString("dd-MMM-yyyy");
                }
                else
                {
                    if (ivalue.ToString().Trim().Length >= 10)
                    {
                        ivalue = ivalue.ToString().Substring(0, 10);
                    }
                    CultureInfo myCulture = CultureInfo.InvariantCulture;
                    // The third character picks the format; day-first dates are parsed with a
                    // '/', '-' or '.' separator, so "15-03-2024" is read as 15 March 2024.
                    if (ivalue.ToString().Substring(2, 1) == "/" || ivalue.ToString().Substring(2, 1) == "-" || ivalue.ToString().Substring(2, 1) == ".")
                    {
                        motdate = DateTime.ParseExact(ivalue.ToString(), new[] { "dd/MM/yyyy", "dd-MM-yyyy", "dd.MM.yyyy" }, myCulture, DateTimeStyles.None).ToString("dd/MMM/yyyy");
                    }
                    else
                    {
                        motdate = DateTime.ParseExact(ivalue.ToString(), "yyyy-MM-dd", myCulture).ToString("dd/MMM/yyyy");
                    }
                    // A parsed 1 January of year 1 is stored as 1 January 2001 instead.
                    if (motdate.ToLower() == "01/jan/0001") motdate = "01/Jan/2001";
                }

                tmpDate = "'" + motdate + @"'";

            }
            catch { }
            return tmpDate;
        }
        /// <summary>
        /// Parses dates the same way as cDate but returns unquoted text, or DBNull.Value on
        /// failure, so the result can be used as a parameter value. The "M" branch formats with
        /// DateTime.ToString() in the current culture, not as dd-MMM-yyyy.
        /// </summary>
        private object cDate_v2(object ivalue)
        {
            object tmpDate = DBNull.Value;
            try
            {
                string motdate = "";
                if (ivalue.ToString().EndsWith("M"))
                {
                    motdate = Convert.ToDateTime(ivalue).ToString();
                }
                else
                {
                    if (ivalue.ToString().Trim().Length >= 10)
                    {
                        ivalue = ivalue.ToString().Substring(0, 10);
                    }
                    CultureInfo myCulture = CultureInfo.InvariantCulture;
                    if (ivalue.ToString().Substring(2, 1) == "/" || ivalue.ToString().Substring(2, 1) == "-" || ivalue.ToString().Substring(2, 1) == ".")
                    {
                        motdate = DateTime.ParseExact(ivalue.ToString(), new[] { "dd/MM/yyyy", "dd-MM-yyyy", "dd.MM.yyyy" }, myCulture, DateTimeStyles.None).ToString("dd/MMM/yyyy");
                    }
                    else
                    {
                        motdate = DateTime.ParseExact(ivalue.ToString(), "yyyy-MM-dd", myCulture).ToString("dd/MMM/yyyy");
                    }
                    if (motdate.ToLower() == "01/jan/0001") motdate = "01/Jan/2001";
                }
                tmpDate = motdate;
            }
            catch { }
            return tmpDate;
        }

        /// <summary>
        /// Returns 0 for "NIL" (checked after trimming, in any case) and for any input that fails
        /// to convert. A null input throws on ToString and is caught, and text such as "12.5" fails
        /// Convert.ToInt64, so both give 0.
        /// </summary>
        private long cInt(object ivalue)
        {
            long tmpInt = 0;
            try
            {
                if (ivalue.ToString().Trim().ToUpper() == "NIL")
                {
                    tmpInt = 0;
                }
                else
                {
                    tmpInt = Convert.ToInt64(ivalue);
                }
            }
            catch (Exception)
            {
                tmpInt = 0;
            }
            return tmpInt;
        }
        /// <summary>
        /// Conversion uses the current culture; any text that fails to parse gives 0, and a null
        /// input also gives 0.
        /// </summary>
        private double cDbl(object ivalue)
        {
            double tmpDbl = 0.0;
            try { tmpDbl = Convert.ToDouble(ivalue); }
            catch (Exception) { tmpDbl = 0; }
            return tmpDbl;
        }

        /// <summary>
        /// XML element names cannot be changed in place, so a new element is created in the same
        /// document. Each AppendChild moves the first child out of `e`, and each Append moves
        /// attribute 0, so both loops end when `e` is empty. The new element is created without a
        /// namespace, and `e` must have a parent node.
        /// </summary>
        private static XmlElement RenameElement(XmlElement e, string newName)
        {
            XmlElement newElement = e.OwnerDocument.CreateElement(newName);
            while (e.HasChildNodes) newElement.AppendChild(e.FirstChild);
            XmlAttributeCollection attrs = e.Attributes;
            while (attrs.Count > 0) newElement.Attributes.Append(attrs[0]);
            XmlNode parent = e.ParentNode;
            parent.InsertBefore(newElement, e);
            parent.RemoveChild(e);
            return newElement;
        }



        /// <summary>
        /// Does nothing for Year before 2021. For 2021 or ITR-1, NewTaxRegime "Y" gives ComTaxRate
        /// 2, plus the Form 10IE date and ack number when present, and any other value gives 1. For
        /// 2022 on, ComTaxRatePre comes from NewTaxRegime and ComTaxRate from OptingNewTaxRegime:
        /// "1" or "3" gives 2, "2" or "4" gives 1, and any other value gives NULL. For example,
        /// Year 2023, ITR-3, "N" and "3" give ComTaxRate 2 and ComTaxRatePre 1. ITR-2 instead sets
        /// ComTaxRate from NewTaxRegime and ComTaxRatePre to NULL.
        /// </summary>
        private void ITRUpdateNewRegime(string NewTaxRegime, string OptingNewTaxRegime,
            string Form10IEDate, string Form10IEAckNo,
            string RStatus, string CRStatus)
        {
            if (Year < 2021) return;
            // These strings are placed straight into the SQL text, so the word Null writes SQL
            // NULL to any field that no branch sets.
            string NewRegime = "Null", PreNewRegime = "Null", dF1 = "Null", dF2 = "Null";
            if (Year == 2021 || sFormname == "ITR-1")
            {
                if (NewTaxRegime == "Y")
                {
                    NewRegime = "2";
                    if (!string.IsNullOrEmpty(Form10IEDate))
                        dF1 = string.Format("'{0}'", ClsCommon.ToSqlDate(Form10IEDate).Value.ToString("dd-MMM-yyyy"));
                    if (!string.IsNullOrEmpty(Form10IEAckNo))
                        dF2 = "@Form10IEAckNo";
                }
                else NewRegime = "1";
            }
            else if (Year >= 2022)
            {
                PreNewRegime = NewTaxRegime == "Y" ? "2" : "1";
                switch (OptingNewTaxRegime)
                {
                    case "1":
                    case "3":
                        NewRegime = "2"; break;
                    case "2":
                    case "4":
                        NewRegime = "1"; break;
                    default: break;
                }
                if (sFormname == "ITR-2")
                {
                    NewRegime = NewTaxRegime == "Y" ? "2" : "1";
                    PreNewRegime = "Null";
                }
            }
            sCommand = "UPDATE dbo.tblpm SET ";
            sCommand += string.Format("ComTaxRate={0}, ComTaxRatePre={1}, form10iedt={2}, form10ieAckno={3}"
                , NewRegime, PreNewRegime, dF1, dF2);
            // RStatus "1" writes CRStatus to rstatusR and "3" writes it to rstatusO. Any other
            // RStatus leaves both columns unchanged, and a blank CRStatus writes NULL.
            if (RStatus == "1")
                sCommand += (", rstatusR=" + (string.IsNullOrEmpty(CRStatus) ? "Null" : "@CRStatus"));
            else if (RStatus == "3")
                sCommand += (", rstatusO=" + (string.IsNullOrEmpty(CRStatus) ? "Null" : "@CRStatus"));
            sCommand += (" WHERE ClientId=@CodeNo");
            retval = this.ExecNonQry(sCommand, this.sqlcon,
                new SqlParameter("@CodeNo", this.sclientid),
                new SqlParameter("@Form10IEAckNo", Form10IEAckNo ?? ""),
                new SqlParameter("@CRStatus", CRStatus ?? ""));
        }
    }

}
