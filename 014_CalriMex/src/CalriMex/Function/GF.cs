/*
 * Runs SQL text and stored procedures against a database chosen by a software id and year, and
 * fills web list controls from the results. Callers pass a procedure or SQL string, a
 * "~"-separated list of parameter names and a flat array of values. Each public method splits the
 * names, reads that array in fixed-size groups per name, and builds a command. The Exe* methods
 * then run it, time it and log it through dataConnSQL.WriteProcessLog, retrying on SQL Server
 * deadlock or lock-timeout messages. The fields SpName, pareMeter, PmValues and ctr hold
 * per-instance state that each execution overwrites or increments.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Web.UI.WebControls;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Web;

using CalriMex.CommFunctions;
using System.Diagnostics;

namespace CalriMex.Function
{
    public class GF
    {
        public enum Status
        {
            Ind = 1,
            Huf = 3,
            Firm = 5,
            Aop = 6,
            Trust = 8,
            Coop = 11,
            CompPI=12,
            CompPNI=13
        }

        /// <summary>
        /// SoftwareId values; the session constructor also assigns 2, which has no member here.
        /// </summary>
        public enum SoftId
        {
            CalriMex = 0,
            Tax = 1
        }

        /// <summary>
        /// The numbers match System.Data.DbType members (Date = 5, DateTime = 6, String = 16), so
        /// callers can pass either one where the code casts an int to DbType.
        /// </summary>
        public enum dbTyp
        {
            TypByte = 2,
            TypBit = 3,
            TypDate = 5,
            TypDateTime = 6,
            TypDouble = 8,
            Typint16 = 10,
            Typint32 = 11,
            Typint64 = 12,
            Typobject = 13,
            Typstr = 16
        }

        public enum ParTyp
        {
            input = 0,
            output = 1
        }

        /// <summary>
        /// Every alias equals 1 or 2, so ExecuteSP and ExecuteSP11 recognise only two modes: 1 runs
        /// a non-query and returns the affected-row count, and 2 returns a DataSet. For example,
        /// Reader and Scalar both take the non-query path.
        /// </summary>
        public enum RetType
        {
            DtSet = 2,
            NonQry =1,
            DataSet = DtSet, RetDataset = DtSet, ExecuteDataset = DtSet, withParam = DtSet, OnlyDataTable = DtSet, ds = DtSet, OBJECT = DtSet,
            IntVal = NonQry, ExecuteNonQry = NonQry, Reader = NonQry, Scalar = NonQry
        }

        public enum AcTyp
        {
            Tr = 1,//Trading
            PL = 2,//Profit and Loss
            CA = 3,//Current Asset & Liability
            BS = 4,//Balance sheet
            CP = 5,//Capital Account
            SA = 6 //Sales and other incomes
        }

        /// <summary>
        /// Together with AssYear, picks the database that Function.GetDatabaseConnection and
        /// GetDatabaseString return for every call on this instance.
        /// </summary>
        private int SoftwareId;
        private int AssYear;
        public static string ConStr;
        /// <summary>
        /// Label written to the process log, such as "DB:1-YR:0" for new GF(1). It stays null when
        /// the parameterless constructor runs without an HttpContext.
        /// </summary>
        public string connectedDb;
        /// <summary>
        /// SpName, pareMeter and PmValues hold the command text, the "~"-joined parameter names and
        /// the parameter values of the last execution, for WriteProcessLog.
        /// </summary>
        private string SpName = "";
        private string pareMeter = "";
        private object[] PmValues;
        /// <summary>
        /// Counts executions on this instance. The retry limit of 15 compares against it, and
        /// nothing in this class resets it, so every earlier call counts toward the limit.
        /// </summary>
        private int ctr;

        /// <summary>
        /// Reads the software and year from the ASP.NET session. Without an HttpContext, SoftwareId
        /// and AssYear stay 0 and connectedDb stays null.
        /// </summary>
        public GF()
        {
            if(HttpContext.Current != null)
            {
                // Any software name other than COMPUTAX or COMPUTDS leaves SoftwareId at 0. A
                // missing "Software" session key throws on ToString.
                if(HttpContext.Current.Session["Software"].ToString().Trim().ToUpper() == "COMPUTAX")
                {
                    SoftwareId = (int)GF.SoftId.Tax;
                }
                else if (HttpContext.Current.Session["Software"].ToString().Trim().ToUpper() == "COMPUTDS")
                {
                    SoftwareId = 2;
                }

                string financialYear = HttpContext.Current.Session["FinancialYear"].ToString().Trim();
                // Takes the four characters after the first five, so a value shaped "YYYY-YYYY"
                // yields its second year. A string shorter than nine characters throws.
                AssYear = Convert.ToInt32(financialYear.Substring(5, 4));

                connectedDb = "DB:" + SoftwareId.ToString() + "-YR:" + AssYear.ToString();
                ctr = 0;
            }
        }

        /// <summary>
        /// AssYear is fixed at 0, so the year-independent database of that software is used.
        /// </summary>
        public GF(int SwId)
        {
            SoftwareId = SwId;
            AssYear = 0;
            ctr = 0;
            connectedDb = "DB:" + SoftwareId.ToString() + "-YR:" + AssYear.ToString();
        }

        public GF(int SwId,int yr)
        {
            SoftwareId = SwId;
            AssYear = yr;
            ctr = 0;
            connectedDb = "DB:" + SoftwareId.ToString() + "-YR:" + AssYear.ToString();
        }

        public DataSet SelectDSEntLib(string strSql, short CmdType, string paramName, params object[] paramVal)
        {
            Function Fn = new Function();
            Database DataDb = Fn.GetDatabaseConnection(SoftwareId,AssYear);

            string Qry = strSql;

                // CmdType 4 equals CommandType.StoredProcedure. Any other number runs strSql as
                // SQL text.
                DbCommand strCmd = DataDb.GetStoredProcCommand(Qry);

                if (CmdType == 4)
                {
                    strCmd = DataDb.GetStoredProcCommand(Qry);
                }
                else
                {
                    strCmd = DataDb.GetSqlStringCommand(Qry);
                }

                // Split on an empty string yields one empty name, so the paramName != "" check is
                // what keeps parameterless calls from reading paramVal.
                string[] LstParamName = paramName.Split('~');
                short i;

                short j = 0;
                if (paramName != "")
                {

                    for (i = 0; i <= (LstParamName.Length - 1); i++)
                    {
                        object pvalue = paramVal[j];
                        j++;
                        int ptype = Convert.ToInt32(paramVal[j]);
                        j++;

                        DataDb.AddInParameter(strCmd, Convert.ToString(LstParamName[i]), (System.Data.DbType)ptype, pvalue);
                    }

                }
            // ExeDsQuery records the command for logging, runs it, and applies the deadlock retry.
            return ExeDsQuery(ref DataDb, ref strCmd);
        }
        /// <summary>
        /// paramVal holds triples (value, direction, DbType as int) per name. Direction 0 adds an
        /// input parameter; any other number adds an output parameter, and then the value slot must
        /// hold an int, which becomes the parameter size.
        /// </summary>
        public string ExecuteNonQryEntLib(string strSql, short CmdType, string paramName, params object[] paramVal)
        {
            string[] LstParamName;
            string Qry = strSql;
            string output;
            Function Fn = new Function();
            Database DataDb = Fn.GetDatabaseConnection(SoftwareId, AssYear);

            DbCommand strCmd;

            if (CmdType == 4)
            {
                strCmd = DataDb.GetStoredProcCommand(Qry);
            }
            else
            {
                strCmd = DataDb.GetSqlStringCommand(Qry);
            }


            LstParamName = paramName.Split('~');

            object pvalue;
            int ptype;
            int pdirecn;
            short i;
            short j = 0;

            if (paramName != "")
            {
                for (i = 0; i <= (LstParamName.Length - 1); i++)
                {
                    pvalue = paramVal[j];
                    j++;
                    pdirecn = Convert.ToInt32(paramVal[j]);
                    j++;
                    ptype = Convert.ToInt32(paramVal[j]);
                    j++;

                    if (pdirecn == 0)
                    {
                        DataDb.AddInParameter(strCmd, Convert.ToString(LstParamName[i]), (System.Data.DbType)ptype, pvalue);
                    }
                    else
                    {
                        DataDb.AddOutParameter(strCmd, Convert.ToString(LstParamName[i]), (System.Data.DbType)ptype, (int)pvalue);
                    }
                }

            }

            // ExeNonQuery returns the affected-row count, and -1 is mapped to "0". That count is
            // returned only when no parameter names were given.
            string i2 = Convert.ToString(ExeNonQuery(ref DataDb, ref strCmd));

            if (i2 == "-1")
            {
                i2 = "0";
            }
            // With parameters, the result is the output values joined by "~" in name order. A
            // DBNull output contributes an empty slot. For example, outputs 5 and DBNull build
            // "5~~", which the trim below turns into "5~". With inputs only, the result is "".
            if (paramName != "")
            {
                string Chk = "";
                // Restarts at index 1, the direction slot of the first triple, and steps by 3 to
                // reach each later name's direction.
                j = 1;
                for (i = 0; i <= (LstParamName.Length - 1); i++)
                {
                    pdirecn = Convert.ToInt32(paramVal[j]);
                    j = (short)(j + 3);

                    if (pdirecn == 1)
                    {
                        if (!Convert.IsDBNull(DataDb.GetParameterValue(strCmd, LstParamName[i])))
                        {
                            Chk = Chk + Convert.ToString(DataDb.GetParameterValue(strCmd, LstParamName[i])) + "~";
                        }
                        else
                        {
                            Chk += "~";
                        }
                    }
                }
                // Removes one trailing "~" only, so an empty last output still leaves its
                // separator in place.
                if (Chk.Length > 0)
                {
                    if (Chk.Substring(Chk.Length - 1, 1) == "~")
                    {
                        Chk = Chk.Substring(0, Chk.Length - 1);
                    }
                }
                output = Chk;
            }
            else
            {
                output = i2;
            }

            return output;
        }
        /// <summary>
        /// Always builds a stored-procedure command. paramVal uses the same (value, DbType) pairs
        /// as SelectDSEntLib.
        /// </summary>
        public string ExecuteScalerQryEntLib(string strSql, short CmdType, string paramName, params object[] paramVal)
        {
            string[] LstParamName;
            string Qry = strSql;
            Function Fn = new Function();
            Database DataDb = Fn.GetDatabaseConnection(SoftwareId,AssYear);
            DbCommand strCmd = DataDb.GetStoredProcCommand(Qry);

            LstParamName = paramName.Split('~');

            object pvalue;
            int ptype;
            short i;
            short j = 0;
            if (paramName != "")
            {
                for (i = 0; i <= (LstParamName.Length - 1); i++)
                {
                    pvalue = paramVal[j];
                    j++;
                    ptype = Convert.ToInt32(paramVal[j]);
                    j++;
                    DataDb.AddInParameter(strCmd, Convert.ToString(LstParamName[i]), (System.Data.DbType)ptype, pvalue);
                }

            }
            // A null or DBNull scalar converts to an empty string through Convert.ToString.
            string Result = Convert.ToString(ExeSclrQuery(ref DataDb, ref strCmd));
            if (Result == null)
            {
                Result = "";
            }

            return Result;
        }

        /// <summary>
        /// Calls ExecuteSP, whose groups are (DbType, value, direction), not the value-first order
        /// of the *EntLib methods. The procedure must return at least one row with an EXECVALUE
        /// column; otherwise indexing throws.
        /// </summary>
        public string ExportTdsEmployeeToTax(string TdsEmpId, string NewTaxClientId, int AssYear)
        {
            string Param = "@TdsEmployeeId~@NewTaxClientId~@AssYear";
            DataSet Ds = (DataSet)ExecuteSP(GF.RetType.DtSet, "UspExportTdsEmployeeToTax", Param, DbType.String, TdsEmpId, 0, DbType.String, NewTaxClientId, 0,  DbType.Int32, AssYear,0);
            return Ds.Tables[0].Rows[0]["EXECVALUE"].ToString().Trim();
        }


        /// <summary>
        /// Runs Qry as plain SQL text with no parameters, so any values must already be inside the
        /// string.
        /// </summary>
        public int ExecuteNonQry(string Qry)
        {
            Function Fn = new Function();
            Database DataDb = Fn.GetDatabaseConnection(SoftwareId,AssYear);
            DbCommand strCmd = DataDb.GetSqlStringCommand(Qry);
            return ExeNonQuery(ref DataDb, ref strCmd);
        }

        /// <summary>
        /// Returns "" when ExecuteScalar gives null, for example when no rows come back. A DBNull
        /// result becomes "" through ToString.
        /// </summary>
        public string ExecuteScalerQuery(string Qry)
        {
            Function Fn = new Function();
            Database DataDb = Fn.GetDatabaseConnection(SoftwareId,AssYear);
            DbCommand strCmd = DataDb.GetSqlStringCommand(Qry);

            object RES = ExeSclrQuery(ref DataDb, ref strCmd);

            if (RES != null)
            {
                return RES.ToString();
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// The query must return columns named lst_name (shown text) and lst_id (value). Rows are
        /// appended to the existing items, and the return value is always "".
        /// </summary>
        public string FillCombo(string Qry,  ListBox LstBox)
        {
            Function Fn = new Function();
            Database DataDb = Fn.GetDatabaseConnection(SoftwareId,AssYear);
            DbCommand strCmd = DataDb.GetSqlStringCommand(Qry);

            DataSet Ds = new DataSet();
            Ds = DataDb.ExecuteDataSet(strCmd);

            int i = 0;
            // The Tables.Count check lets a statement that returns no result set add nothing
            // instead of throwing.
            while (Ds.Tables.Count > 0 && i < Ds.Tables[0].Rows.Count)
            {
                ListItem str = new ListItem();
                str.Text = Ds.Tables[0].Rows[i]["lst_name"].ToString();
                str.Value = Ds.Tables[0].Rows[i]["lst_id"].ToString();
                LstBox.Items.Add(str);
                i++;
            }
            return "";
        }

        /// <summary>
        /// TextVal names two columns as "textColumn~valueColumn". paramVal uses (value, DbType)
        /// pairs as in SelectDSEntLib. The command is run directly through EntLib, so it is not
        /// timed, logged or retried.
        /// </summary>
        public string FillComboEntLib(string strSql, short CmdType,  DropDownList LstBox, string TextVal, string paramName, params object[] paramVal)
        {
            DataSet Ds = null;
            string Qry = strSql;
            Function Fn = new Function();
            Database DataDb = Fn.GetDatabaseConnection(SoftwareId,AssYear);
            DbCommand strCmd = DataDb.GetStoredProcCommand(Qry);

            if (CmdType == 4)
                strCmd = DataDb.GetStoredProcCommand(Qry);
            else
                strCmd = DataDb.GetSqlStringCommand(Qry);

            string[] LstParamName = paramName.Split('~');
            string[] LstTextVal = TextVal.Split('~');

            object pvalue;
            int ptype;
            short i;
            short j = 0;
            if (paramName != "")
            {

                for (i = 0; i <= (LstParamName.Length - 1); i++)
                {
                    pvalue = paramVal[j];
                    j++;
                    ptype = Convert.ToInt32(paramVal[j]);
                    j++;
                    DataDb.AddInParameter(strCmd, Convert.ToString(LstParamName[i]), (System.Data.DbType)ptype, pvalue);
                }
            }

            Ds = DataDb.ExecuteDataSet(strCmd);

            // Items are appended without clearing the list first, and both branches return "".
            if (Ds.Tables.Count > 0 && Ds.Tables[0].Rows.Count > 0)
            {
                for (i = 0; i < Ds.Tables[0].Rows.Count; i++)
                {
                    ListItem str = new ListItem();
                    str.Text = Convert.ToString(Ds.Tables[0].Rows[i][LstTextVal[0]]);
                    str.Value = Convert.ToString(Ds.Tables[0].Rows[i][LstTextVal[1]]);
                    LstBox.Items.Add(str);

                }
                return "";
            }
            return "";
        }

        /// <summary>
        /// Creates one column per comma-separated name, typed as string by DataTable's default.
        /// Names are not trimmed, so "A, B" gives a column " B", and a repeated name throws
        /// DuplicateNameException.
        /// </summary>
        public DataTable GetTableStructure(string ColumnName)
        {
            string[] ColNam = ColumnName.Split(',');
            int i;
            DataTable Dt = new DataTable();
            for (i = 0; i <= ColNam.Length - 1; i++)
            {
                Dt.Columns.Add(ColNam[i]);
            }
            return Dt;
        }
        public void VisibleTrueFalse(bool TrueFalse, params object[] paramVal)
        {
        }

        /// <summary>
        /// A blank or whitespace string gives 0. Non-numeric text throws FormatException, and null
        /// throws on ToString.
        /// </summary>
        public int Int(string ValData)
        {
            if (ValData.ToString().Trim() == "")
            {
                ValData = "0";
            }
            return Convert.ToInt32(ValData);
        }

        /// <summary>
        /// Treats blank input and "NIL" in any case as 0. Other text is parsed with the current
        /// culture's number format.
        /// </summary>
        public double Dbl(string ValData)
        {
            if (ValData.ToString().Trim() == "" || ValData.ToString().Trim().ToUpper() == "NIL")
            {
                ValData = "0";
            }
            return Convert.ToDouble(ValData);
        }

        /// <summary>
        /// Joins the non-skipped values, putting Seprator after each. For example, ",", "a", "b"
        /// builds "a,b,".
        /// </summary>
        public string ConcateString(string Seprator,params object[] paramVal)
        {
            string Result = "";
            for (int i = 0; i < paramVal.Length; i++)
            {
                Result += ( paramVal[i] == (object)"" ? "": Convert.ToString(paramVal[i]) + Seprator);
                
            }

            // Drops the last character, which is the whole trailing separator only when Seprator
            // is one character long.
            if (Result.Length > 0)
            {
                Result = Result.Substring(0,Result.Length - 1);
                
            }

            return Result;
        }

        /// <summary>
        /// Only the exact string "0" gives an empty result, so "0.00" still reaches Towords. Text
        /// that is not a decimal throws on Convert.ToDecimal.
        /// </summary>
        public string GetAmountInWords(string Num, bool AttachOnly)
        {
            string Rslt;
            if (Num == "0")
            {
                Rslt = "";
            }
            else
            {
                Rslt = Towords(Convert.ToDecimal(Num)) + (AttachOnly ? " Only" : "");
            }
            return Rslt;
        }

        public string Towords(decimal Num)
        {
            CommFunctions.frontEndFunctions Fn = new CommFunctions.frontEndFunctions();
            return Fn.Towords(Num).Trim();
        }

        /// <summary>
        /// Returns the number as a string with exactly DecimalPlaces digits after the point when
        /// DecimalPlaces is 0 or more. A negative value rounds to tens, hundreds and so on. Empty
        /// input returns "".
        /// </summary>
        public string MyRound(string Number, short DecimalPlaces)
        {
            long X, y, Adj, Val2;
            double Val1;
            string chk = "";
            if (Number == "")
            {
                chk = "";
            }
            else
            {
                Val1 = Convert.ToDouble(Number);
                if (DecimalPlaces >= 0)
                {

                    // Math.Round uses round-half-to-even, so "2.5" with 0 places gives "2", and
                    // "3.5" gives "4".
                    chk = System.Convert.ToString(Math.Round(Val1, DecimalPlaces));

                    int Dtp = chk.IndexOf('.');

                    // A whole result gets a point and zeros, for example "3" with 2 places becomes
                    // "3.00".
                    if (Dtp == -1)
                    {
                        if (DecimalPlaces > 0)
                        {
                            chk += ".";

                            for (int i = 0; i < DecimalPlaces; i++)
                            {
                                chk += "0";
                            }

                        }

                    }
                    else
                    {
                        // Pads short decimals with zeros, for example "1.2" rounded to 2 places
                        // stays "1.2" and becomes "1.20".
                        if (chk.Substring(Dtp + 1).Length < DecimalPlaces)
                        {
                            int Decp = chk.Substring(Dtp + 1).Length;
                            
                            for (int i = Decp; i < DecimalPlaces; i++)
                            {
                                chk += "0";
                            }


                        }
                    }
                }
                else if (DecimalPlaces < 0)
                {
                    // Rounds to a whole number first; Convert.ToInt64 also rounds half to even, so
                    // 1234.6 becomes 1235.
                    Val2 = Convert.ToInt64(Val1);

                    // X is the rounding step and Unit is one tenth of it. For -2, X = 100 and Unit
                    // = 10, so a remainder of 50 or more rounds up.
                    X = Convert.ToInt64((Math.Pow(10, (System.Math.Abs(DecimalPlaces)))));

                    y = Val2 % X;
                    long Unit = Convert.ToInt64((Math.Pow(10, (System.Math.Abs(DecimalPlaces) - 1))));

                    // Worked example: 1235 with -2 gives y = 35, below 50, so Adj = -35 and the
                    // result is "1200". 1250 gives y = 50, so Adj = 50 and the result is "1300".
                    if (y >= 5 * Unit)
                    {
                        Adj = X - y;
                    }
                    else
                    {
                        Adj = y * -1;
                    }
                    chk = System.Convert.ToString(Val2 + Adj);

                }

            }
            return chk;
        }

        public int GetDatabaseId(string DbName)
        {
            // DB_ID returns NULL for an unknown name, and IsNull turns that into 0. The query runs
            // on the software 0, year 0 connection, and a null DbName is sent as "".
            string Q = "SELECT IsNull(DB_ID(@DbName),0)";
            Function Fn = new Function();
            Database DataDb = Fn.GetDatabaseConnection(0,0);
            DbCommand strCmd = DataDb.GetSqlStringCommand(Q);
            DataDb.AddInParameter(strCmd, "@DbName", DbType.String, DbName ?? "");
            return Convert.ToInt32(DataDb.ExecuteScalar(strCmd));
        }



        /// <summary>
        /// ParameterValues holds triples (DbType as int, value, direction) per name; direction 0 is
        /// input and anything else is output. A blank procedure name or blank parameter list
        /// returns 0 without running anything, so procedures without parameters cannot go through
        /// here.
        /// </summary>
        public object ExecuteSP(object ReturnType, string StoredProcedureName, string ParameterNames, params object[] ParameterValues)
        {

            if (StoredProcedureName.Trim() == "" || ParameterNames.Trim() == "")
            {
                return 0;
            }

            
            Function Fn = new Function();
            Database DataDb = Fn.GetDatabaseConnection(SoftwareId,AssYear);

            DbCommand DbCmd = DataDb.GetStoredProcCommand(StoredProcedureName);

            string[] LstParmName = ParameterNames.Split('~');
           
            int j = 0;
            for (int i = 0; i < LstParmName.Length; i++)
            {
                
                string LstParma = LstParmName[i];
                int DType = Convert.ToInt32(ParameterValues[j]);
                j++;
                object DTVal = ParameterValues[j];
                j++;
                int CType = Convert.ToInt32(ParameterValues[j]);
                j++;
                if (CType == 0)//Input
                {
                    DataDb.AddInParameter(DbCmd, LstParma, (System.Data.DbType)DType, DTVal);
                }
                else //output
                {
                    // Output parameters are created with size 20, and the value slot of their
                    // triple is ignored.
                    DataDb.AddOutParameter(DbCmd, LstParma, (System.Data.DbType)DType, 20);
                }
            }

            //Set the command time for stored procedure to a long time
            DbCmd.CommandTimeout = int.MaxValue;

            // The return is the affected-row count (int) for mode 1, a DataSet for mode 2, and 0
            // for any other value.
            if (Convert.ToInt32(ReturnType) == (int)GF.RetType.NonQry)
            {
                return ExeNonQuery(ref DataDb, ref DbCmd);
            }
            else if (Convert.ToInt32(ReturnType) == (int)GF.RetType.DtSet)
            {
                return ExeDsQuery(ref DataDb, ref DbCmd);
            }
            else
            {
                return 0;

            }

        }

        /// <summary>
        /// Uses the same triples as ExecuteSP but talks to SqlClient directly on a new connection.
        /// Values are sent as strings, so SQL Server converts them to the procedure's declared
        /// types.
        /// </summary>
        public object ExecuteSP11(object ReturnType, string StoredProcedureName, string ParameterNames, params object[] ParameterValues)
        {
                
            if (StoredProcedureName.Trim() == "" || ParameterNames.Trim() == "")
            {
                return 0;
            }

            // Records the procedure name in SpName before running, so the log entry names it.
            string GetConStr = new Function().GetDatabaseString(SoftwareId,AssYear);
            Stopwatch Watch1 = new Stopwatch();
            Watch1.Start();
            SpName = StoredProcedureName;
            using (SqlConnection DbCon = new SqlConnection(GetConStr))
            {
                DbCon.Open();
                SqlCommand DbCmd = new SqlCommand(StoredProcedureName, DbCon);
                DbCmd.CommandType = CommandType.StoredProcedure;

                string[] LstParmName = ParameterNames.Split('~');

                int j = 0;
                for (int i = 0; i < LstParmName.Length; i++)
                {

                    string LstParma = LstParmName[i];
                    int DType = Convert.ToInt32(ParameterValues[j]);
                    j++;
                    object DTVal = ParameterValues[j];
                    // Date and DateTime values are sent as "dd-MMM-yyyy" text, which drops any
                    // time of day. A null or empty date value is passed on unchanged.
                    if (DType == (int)GF.dbTyp.TypDate || DType == (int)GF.dbTyp.TypDateTime)
                    {
                        if (ParameterValues[j] != null && !string.IsNullOrEmpty(ParameterValues[j].ToString()))
                        {
                            DTVal = Convert.ToDateTime(ParameterValues[j]).ToString("dd-MMM-yyyy");
                        }
                    }
                    
                    j++;
                    int CType = Convert.ToInt32(ParameterValues[j]);
                    j++;
                    if (CType == 0)//Input
                    {
                        // An input value whose text equals this marker string is sent as
                        // DBNull.Value instead of as text.
                        if (Convert.ToString(DTVal) == "#27&;")
                        {
                            DbCmd.Parameters.Add(new SqlParameter(LstParma, DBNull.Value));
                        }
                        else if (DType == (int)DbType.Xml)
                        {
                            DbCmd.Parameters.Add(new SqlParameter(LstParma, DTVal));
                        }
                        else
                        {
                            DbCmd.Parameters.Add(new SqlParameter(LstParma, Convert.ToString(DTVal)));
                        }
                        
                    }
                    else //output
                    {
                        // The output parameter's initial value is the text of the value slot, and
                        // its type is inferred from that string.
                        DbCmd.Parameters.Add(new SqlParameter(LstParma, Convert.ToString(DTVal)));
                        DbCmd.Parameters[LstParma].Direction = ParameterDirection.Output;
                    }
                }
                DbCmd.CommandTimeout = int.MaxValue;
                try
                {
                    // Counts toward the shared retry limit of 15.
                    ctr++;
                    if (Convert.ToInt32(ReturnType) == (int)GF.RetType.NonQry)
                    {
                        int Res = DbCmd.ExecuteNonQuery();
                        DbCmd.Dispose();
                        DbCon.Close();
                        DbCon.Dispose();

                        Watch1.Stop();
                        new dataConnSQL().WriteProcessLog(connectedDb, Watch1.Elapsed, SpName, ParameterNames, ParameterValues);

                        return Res;

                    }
                    else if (Convert.ToInt32(ReturnType) == (int)GF.RetType.DtSet)
                    {
                        SqlDataAdapter Adp = new SqlDataAdapter();
                        Adp.SelectCommand = DbCmd;
                        DataSet Ds = new DataSet();
                        Adp.Fill(Ds);

                        DbCmd.Dispose();
                        DbCon.Close();
                        DbCon.Dispose();

                        Watch1.Stop();
                        new dataConnSQL().WriteProcessLog(connectedDb, Watch1.Elapsed, SpName, ParameterNames, ParameterValues);

                        return Ds;

                    }
                }
                catch (Exception Ex)
                {
                    // The deadlock text is matched case-insensitively, and the lock-timeout text
                    // case-sensitively. Other errors are rethrown at once.
                    if (Ex.Message.ToLower().IndexOf("deadlocked on lock resources") >= 0 || Ex.Message.IndexOf("Lock request time out period exceeded") >= 0)
                    {
                        if (ctr < 15)
                        {
                            System.Threading.Thread.Sleep(2000);
                            // The retry runs through ExecuteSP, the EntLib path, with the same
                            // arguments after a 2-second pause.
                            return ExecuteSP(ReturnType, StoredProcedureName, ParameterNames, ParameterValues);
                        }
                        else
                        {
                            throw Ex;
                        }
                    }
                    else
                    {
                        throw Ex;
                    }
                }
                return 0;
            }
        }



        /// <summary>
        /// Runs Qry as parameterless SQL text and returns every result set it produces.
        /// </summary>
        public DataSet ExecuteQry(string Qry)
        {
            Function Fn = new Function();
            Database DataDb = Fn.GetDatabaseConnection(SoftwareId,AssYear);
            DbCommand strCmd = DataDb.GetSqlStringCommand(Qry);
            return ExeDsQuery(ref DataDb, ref strCmd);
        }



        /////////////////////// Execution Procedure/////////////////////////////////////

        public int ExeNonQuery(ref Database DataDb, ref DbCommand CmdTax)
        {
            // The surrounding method runs the command through EntLib, then logs its text,
            // parameters and elapsed time. It retries up to the shared ctr limit when SQL Server
            // reports a deadlock or lock timeout, and closes the command's connection after
            // success.
            try
            {
                SpName = CmdTax.CommandText;
                pareMeter = "";
                if (CmdTax.CommandType == CommandType.StoredProcedure)
                {
                    // For stored procedures, each parameter name is joined into pareMeter with "~"
                    // and its value is copied into PmValues in the same order, so the log pairs
                    // them by position.
                    int ip = 0;
                    PmValues = new object[CmdTax.Parameters.Count];
                    foreach (DbParameter pr in CmdTax.Parameters)
                    {
                        if (this.pareMeter == "")
                        {
                            this.pareMeter = pr.ParameterName;
                        }
                        else
                        {
                            this.pareMeter = pareMeter + "~" + pr.ParameterName;
                        }
                        PmValues[ip] = pr.Value;
                        ip++;
                    }
                }
                else
                {
                    // For SQL text, the log gets an empty name list and a single empty value.
                    PmValues = new object[1];
                    pareMeter = "";
                    PmValues[0] = "";
                }

                Stopwatch Watch1 = new Stopwatch();
                Watch1.Start();

                CmdTax.CommandTimeout = int.MaxValue;


                ctr++;
                int Res = DataDb.ExecuteNonQuery(CmdTax);

                Watch1.Stop();
                new CalriMex.CommFunctions.dataConnSQL().WriteProcessLog(connectedDb, Watch1.Elapsed, SpName, pareMeter, PmValues);

                // Closes the command's connection after logging and disposes the command before
                // returning.
                CmdTax.Connection.Close();
                CmdTax.Dispose();
                return Res;
            }
            catch (Exception Ex)
            {

                // Each retry reuses the same command object, so parameters added earlier stay in
                // place.
                if (Ex.Message.ToLower().IndexOf("deadlocked on lock resources") >= 0 || Ex.Message.IndexOf("Lock request time out period exceeded") >= 0)
                {
                    // The limit compares against ctr for the whole instance, so a GF that already
                    // ran 15 commands rethrows the first lock error without retrying.
                    if (ctr < 15)
                    {
                        System.Threading.Thread.Sleep(2000);
                        return ExeNonQuery(ref DataDb, ref CmdTax);
                    }
                    else
                    {
                        throw Ex;
                    }
                }
                else
                {
                    throw Ex;
                }
 
            }
        }

        /// <summary>
        /// Follows the same record, time, log, close and retry steps as ExeNonQuery, but returns
        /// the first column of the first row, or null when there is none.
        /// </summary>
        public object ExeSclrQuery(ref Database DataDb, ref DbCommand CmdTax)
        {
            try
            {
                SpName = CmdTax.CommandText;
                pareMeter = "";
                if (CmdTax.CommandType == CommandType.StoredProcedure)
                {
                    int ip = 0;
                    PmValues = new object[CmdTax.Parameters.Count];
                    foreach (DbParameter pr in CmdTax.Parameters)
                    {
                        if (this.pareMeter == "")
                        {
                            this.pareMeter = pr.ParameterName;
                        }
                        else
                        {
                            this.pareMeter = pareMeter + "~" + pr.ParameterName;
                        }
                        PmValues[ip] = pr.Value;
                        ip++;
                    }
                }
                else
                {
                    PmValues = new object[1];
                    pareMeter = "";
                    PmValues[0] = "";
                }

                Stopwatch Watch1 = new Stopwatch();
                Watch1.Start();

                CmdTax.CommandTimeout = int.MaxValue;

                ctr++;

                object Res = DataDb.ExecuteScalar(CmdTax);

                Watch1.Stop();

                new CalriMex.CommFunctions.dataConnSQL().WriteProcessLog(connectedDb, Watch1.Elapsed, SpName, pareMeter, PmValues);
                CmdTax.Connection.Close();
                CmdTax.Dispose();
                return Res;
            }
            catch (Exception Ex)
            {

                if (Ex.Message.ToLower().IndexOf("deadlocked on lock resources") >= 0 || Ex.Message.IndexOf("Lock request time out period exceeded") >= 0)
                {
                    if (ctr < 15)
                    {
                        System.Threading.Thread.Sleep(2000);
                        return ExeSclrQuery(ref DataDb, ref CmdTax);
                    }
                    else
                    {
                        throw Ex;
                    }
                }
                else
                {
                    throw Ex;
                }
            }
        }

        /// <summary>
        /// Reads parameters from an EntLib command but runs them through SqlClient. Dates become
        /// "dd-MMM-yyyy" text, Xml values pass as they are, and everything else is converted to a
        /// string. Parameter direction is not copied to the new command.
        /// </summary>
        public DataSet ExeDsQuery11(ref Database DataDb, ref DbCommand CmdTax)
        {
            try
            {
                Stopwatch Watch1 = new Stopwatch();
                Watch1.Start();

                SpName = CmdTax.CommandText;
                pareMeter = "";
                if (CmdTax.CommandType == CommandType.StoredProcedure)
                {
                    int ip = 0;
                    PmValues = new object[CmdTax.Parameters.Count];
                    foreach (DbParameter pr in CmdTax.Parameters)
                    {
                        if (this.pareMeter == "")
                        {
                            this.pareMeter = pr.ParameterName;
                        }
                        else
                        {
                            this.pareMeter = pareMeter + "~" + pr.ParameterName;
                        }
                        PmValues[ip] = pr.Value;
                        ip++;
                    }
                }
                else
                {
                    PmValues = new object[1];
                    pareMeter = "";
                    PmValues[0] = "";
                }

                // The default connection string uses this instance's SoftwareId and AssYear, and
                // the checks below may replace it.
                string strConn = "";
                strConn = new Function().GetDatabaseString(SoftwareId, AssYear);

                // The target connection string is chosen by the database name in the EntLib
                // connection: the calrimex database uses software id 0, year 0, and compudata uses
                // id 99, year 0. Otherwise the instance's own software and year are used.
                if (DataDb.ConnectionStringWithoutCredentials.ToLower().Contains("database=calrimex"))
                {
                    strConn = new Function().GetDatabaseString(Convert.ToInt32(GF.SoftId.CalriMex), 0);
                }
                else if (DataDb.ConnectionStringWithoutCredentials.ToLower().Contains("database=compudata"))
                {
                    strConn = new Function().GetDatabaseString(99, 0);
                }

                DataSet DetDS = new DataSet();

                SqlDataAdapter SqlAd = new SqlDataAdapter();

                ctr++;

                using (SqlConnection SqlCn = new SqlConnection(strConn))
                {
                    SqlCn.Open();
                    SqlCommand SqlCm = new SqlCommand(CmdTax.CommandText, SqlCn);
                    SqlCm.CommandType = CmdTax.CommandType;

                    foreach (DbParameter pr in CmdTax.Parameters)
                    {
                        // A date parameter with a value is added as formatted text and skips the
                        // rest of the loop. A null or empty date falls through to the string
                        // conversion below.
                        if (pr.DbType == DbType.DateTime || pr.DbType == DbType.Date)
                        {
                            if (pr.Value != null && !string.IsNullOrEmpty(pr.Value.ToString()))
                            {
                                SqlCm.Parameters.Add(new SqlParameter(pr.ParameterName, Convert.ToDateTime(pr.Value).ToString("dd-MMM-yyyy")));

                                continue;
                            }
                        }

                        if (pr.DbType == DbType.Xml)
                        {
                            SqlCm.Parameters.Add(new SqlParameter(pr.ParameterName, pr.Value));
                        }
                        else
                        {
                            SqlCm.Parameters.Add(new SqlParameter(pr.ParameterName, Convert.ToString(pr.Value)));
                        }
                    }

                    SqlCm.CommandTimeout = int.MaxValue;
                    SqlAd.SelectCommand = SqlCm;
                    SqlAd.Fill(DetDS);
                    SqlCm.Dispose();
                    SqlCn.Close();
                    SqlCn.Dispose();

                }

                Watch1.Stop();
                new CalriMex.CommFunctions.dataConnSQL().WriteProcessLog(connectedDb, Watch1.Elapsed, SpName, pareMeter, PmValues);

                return DetDS;
            }
            catch (Exception Ex)
            {
                if (Ex.Message.ToLower().IndexOf("deadlocked on lock resources") >= 0 || Ex.Message.IndexOf("Lock request time out period exceeded") >= 0)
                {
                    if (ctr < 15)
                    {
                        System.Threading.Thread.Sleep(2000);
                        // The retry goes through ExeDsQuery with the same EntLib command after a
                        // 2-second pause.
                        return ExeDsQuery(ref DataDb, ref CmdTax);
                    }
                    else
                    {
                        throw Ex;
                    }

                }
                else
                {
                    throw Ex;
                }
            }
        }

        // The database of a software and year, as Function opens it (the group picker frmGroupSelect asks GF for it).
        public Database GetDatabaseConnection(int SoftId, int Year) { return new Function().GetDatabaseConnection(SoftId, Year); }

        /// <summary>
        /// Follows the same record, time, log, close and retry steps as ExeNonQuery, but returns
        /// every result set of the command as one DataSet.
        /// </summary>
        public DataSet ExeDsQuery(ref Database DataDb, ref DbCommand CmdTax)
        {
            
            try
            {
                SpName = CmdTax.CommandText;
                pareMeter = "";
                if (CmdTax.CommandType == CommandType.StoredProcedure)
                {
                    int ip = 0;
                    PmValues = new object[CmdTax.Parameters.Count];
                    foreach (DbParameter pr in CmdTax.Parameters)
                    {
                        if (this.pareMeter == "")
                        {
                            this.pareMeter = pr.ParameterName;
                        }
                        else
                        {
                            this.pareMeter = pareMeter + "~" + pr.ParameterName;
                        }
                        PmValues[ip] = pr.Value;
                        ip++;
                    }
                }
                else
                {
                    PmValues = new object[1];
                    pareMeter = "";
                    PmValues[0] = "";
                }
                
                Stopwatch Watch1 = new Stopwatch();
                Watch1.Start();

                CmdTax.CommandTimeout = int.MaxValue;

                ctr++;
                // EntLib's ExecuteDataSet fills the DataSet, with one DataTable per result set in
                // order.
                DataSet Xd = DataDb.ExecuteDataSet(CmdTax);

                Watch1.Stop();

                new CalriMex.CommFunctions.dataConnSQL().WriteProcessLog(connectedDb, Watch1.Elapsed, SpName, pareMeter, PmValues);

                CmdTax.Connection.Close();
                CmdTax.Dispose();
                return Xd;
            }
            catch (Exception Ex)
            {
                // Besides the deadlock text, the lock-timeout text also triggers a retry, while
                // ctr stays below 15.
                if (Ex.Message.ToLower().IndexOf("deadlocked on lock resources") >= 0 || Ex.Message.IndexOf("Lock request time out period exceeded") >= 0)
                {
                    if (ctr < 15)
                    {
                        System.Threading.Thread.Sleep(2000);
                        return ExeDsQuery(ref DataDb, ref CmdTax);
                    }
                    else
                    {
                        throw Ex;
                    }

                }
                else
                {
                    throw Ex;
                }
            }
        }

        /// <summary>
        /// Returns an open reader, so this method neither closes the connection nor disposes the
        /// command; the caller reads and then disposes the reader. The logged time covers only the
        /// start of the query, not the reading.
        /// </summary>
        public IDataReader ExeRdrQuery(ref Database DataDb, ref DbCommand CmdTax)
        {
            try
            {
                SpName = CmdTax.CommandText;
                pareMeter = "";
                if (CmdTax.CommandType == CommandType.StoredProcedure)
                {
                    int ip = 0;
                    PmValues = new object[CmdTax.Parameters.Count];
                    foreach (DbParameter pr in CmdTax.Parameters)
                    {
                        if (this.pareMeter == "")
                        {
                            this.pareMeter = pr.ParameterName;
                        }
                        else
                        {
                            this.pareMeter = pareMeter + "~" + pr.ParameterName;
                        }
                        PmValues[ip] = pr.Value;
                        ip++;
                    }
                }
                else
                {
                    PmValues = new object[1];
                    pareMeter = "";
                    PmValues[0] = "";
                }

                Stopwatch Watch1 = new Stopwatch();
                Watch1.Start();

                CmdTax.CommandTimeout = int.MaxValue;
                ctr++;

                // EntLib's ExecuteReader returns a reader that owns the connection when no
                // transaction is involved.
                IDataReader Rdr = DataDb.ExecuteReader(CmdTax);

                Watch1.Stop();
                new CalriMex.CommFunctions.dataConnSQL().WriteProcessLog(connectedDb, Watch1.Elapsed, SpName, pareMeter, PmValues);
                return Rdr;
            }
            catch (Exception Ex)
            {
                // Only the deadlock message triggers a retry here. A lock-timeout message is
                // rethrown like any other error.
                if (Ex.Message.ToLower().IndexOf("deadlocked on lock resources") >= 0)
                {
                    if (ctr < 15)
                    {
                        System.Threading.Thread.Sleep(2000);
                        return ExeRdrQuery(ref DataDb, ref CmdTax);
                    }
                    else
                    {
                        throw Ex;
                    }
                }
                else
                {
                    throw Ex;
                }
            }
        }

        /// <summary>
        /// Gives callers this instance's Database so they can build and run commands themselves,
        /// outside the logging and retry of the Exe* methods.
        /// </summary>
        public Database getDb()
        {
            Function Fn = new Function();
            Database DataDb = Fn.GetDatabaseConnection(SoftwareId,AssYear);

            return DataDb;
        }
    }
}
