/*
 * Moves client, deductor, employee, bank and login data into SQL Server databases, and returns
 * lookups and normalized values to the import code that calls it. Most writes create an Enterprise
 * Library Database from Function.GetDatabaseConnection, using a kind number and a year taken from
 * the first four characters of a year string, and run a stored procedure; the rest build
 * SqlCommand text against connection strings from GetDatabaseString. Protected helpers open
 * Access, MySQL, Visual FoxPro and SQL Server source connections, and the query helpers turn their
 * results into DataTables. Static LogFilePath and _currentStatus are shared by every instance and
 * feed WriteLog, while AadharCardNo and AadharAvailable must be set on the instance before
 * UpdateParmanentInformation runs. Several mapping helpers turn PAN characters, status names,
 * dropdown indexes and software names into codes, and others rewrite date strings as dd-MMM-yyyy.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using Microsoft.Win32;
using System.IO;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;
using System.Data.SqlClient;
using CalriMex.ClientCreation;
using CalriMex.Function;
using NativeExcel;
using MySql.Data.MySqlClient;
using Newtonsoft.Json.Linq;
using System.Runtime.Serialization.Json;
using System.Security.Cryptography;
using System.Web;
namespace ImportSoftwareData
{
    /// <summary>
    /// Holds no database connection between calls: each write method opens or builds its own
    /// connection, so instances can be created freely, but the static logging fields are shared by
    /// all of them.
    /// </summary>
    public class ImportCommonTDS
    {
        /// <summary>
        /// Target file for both WriteLog overloads; while it is empty the StreamWriter constructor
        /// throws, the exception is swallowed and nothing is logged.
        /// </summary>
        public static string LogFilePath = "";
        public static string _jSonResult = "";
        /// <summary>
        /// Text written by the parameterless WriteLog, so callers set it before calling WriteLog()
        /// to log a progress step.
        /// </summary>
        public static string _currentStatus = "";
        /// <summary>
        /// Read by UpdateParmanentInformation in place of parameters, so they must be assigned on
        /// the same instance before that call; while empty, SetQuery drops them and the AadharNo
        /// and AadharAvailable columns keep their stored values.
        /// </summary>
        public String AadharCardNo = "";
        public String AadharAvailable = "";
        public ImportCommonTDS()
        {
        }

        /// <summary>
        /// Import tcs data
        /// </summary>
        public void ImportDeductee(string DeductorCode, string FormNo, string Name, string Address, int Pin, int StateCode, string PanNo, int Status, string AssYear)
        {
            DataSet dsImport = new DataSet();
            OleDbDataAdapter ODBCDA = new OleDbDataAdapter();
            CalriMex.Function.Function FN = new CalriMex.Function.Function();

            // The year is the first four characters of AssYear, so "2014-2015" selects the 2014
            // database; a string shorter than four characters throws ArgumentOutOfRangeException
            // and a non-numeric start throws FormatException before any command is built.
            Database dBase = FN.GetDatabaseConnection(2, Convert.ToInt32(AssYear.ToString().Substring(0, 4)));
            DbCommand cmd = dBase.GetStoredProcCommand("usp_tds_ImportExistData");
            // QryTyp 2 is the only selector sent; the single Name argument is passed as @FirstNm
            // and no separate middle or last name is sent.
            dBase.AddInParameter(cmd, "@QryTyp", DbType.Int16, 2);
            dBase.AddInParameter(cmd, "@DeductorCode", DbType.String, DeductorCode);
            dBase.AddInParameter(cmd, "@FirstNm", DbType.String, Name);
            dBase.AddInParameter(cmd, "@Address", DbType.String, Address);
            dBase.AddInParameter(cmd, "@Pin", DbType.Int32, Pin);
            dBase.AddInParameter(cmd, "@StateCode", DbType.Int32, StateCode);
            dBase.AddInParameter(cmd, "@PanNo", DbType.String, PanNo);
            dBase.AddInParameter(cmd, "@Status", DbType.Int32, Status);
            dBase.AddInParameter(cmd, "@FormNo", DbType.String, FormNo);
            // CommandTimeout is in seconds, so this call may run up to 5000 seconds before the
            // provider gives up.
            cmd.CommandTimeout = 5000;
            // Nothing is read back, so the caller gets no count or id; any failure in the
            // procedure surfaces as an exception from here.
            dBase.ExecuteNonQuery(cmd);

        }
        /// <summary>
        /// Import Deductor Additional info
        /// </summary>
        public void ImportAdditionalInfo(string DeductorCode, string _TcsNo, string _AoCode, string _Ward, string _RetFillPlc, string _RespPrsnNm, string _RespPrsnFather,
            string _FlatNo, string _BuildNo, string _Road, string _Locality, string _City, string _StateCode, string _PinCode, string _Email, string _StdCode, string _Phone, string _Place,
            string _Desig, string _ResState, string _ResPin, string _DeductorTyp, string _MinistryCode, string _MinistryOthr, string _PAOCode, string _DDOCode, string _PAORegNo, string _DDORegNo, string _CIT_Address, string _Cit_City, string _Cit_Pin, string _MobileNo)
        {
            // The year argument is always 2014, so these details go to the 2014 database whatever
            // year the deductor belongs to.
            Database dBase = new CalriMex.Function.Function().GetDatabaseConnection(2, Convert.ToInt32(2014));
            CalriMex.Function.Function Fn = new CalriMex.Function.Function();
            DbCommand cmd = dBase.GetStoredProcCommand("usp_tds_DeductorAddiInfo");
            dBase.AddInParameter(cmd, "@QryTyp", DbType.Int16, 3);
            dBase.AddInParameter(cmd, "@DeductorCode", DbType.String, DeductorCode);
            dBase.AddInParameter(cmd, "@TcsNo", DbType.String, _TcsNo);
            dBase.AddInParameter(cmd, "@AoCode", DbType.String, _AoCode);
            dBase.AddInParameter(cmd, "@Ward", DbType.String, _Ward);
            dBase.AddInParameter(cmd, "@RetFillPlc", DbType.String, _RetFillPlc);
            dBase.AddInParameter(cmd, "@DeductorTyp", DbType.String, _DeductorTyp);
            // @Govt is 1 only for the exact, case-sensitive types "A" and "S"; "a", "S " or any
            // other value sends 0.
            dBase.AddInParameter(cmd, "@Govt", DbType.Single, (_DeductorTyp == "A" || _DeductorTyp == "S") ? 1 : 0);
            // The address-change flag is always sent as 0, whatever changed in the imported data.
            dBase.AddInParameter(cmd, "@DeductorAddChange", DbType.Single, 0);
            dBase.AddInParameter(cmd, "@RespPrsnNm", DbType.String, _RespPrsnNm);
            dBase.AddInParameter(cmd, "@RespPrsnFather", DbType.String, _RespPrsnFather);
            dBase.AddInParameter(cmd, "@FlatNo", DbType.String, _FlatNo);
            dBase.AddInParameter(cmd, "@Road", DbType.String, _Road);
            dBase.AddInParameter(cmd, "@Locality", DbType.String, _Locality);
            dBase.AddInParameter(cmd, "@Place", DbType.String, _Place);
            dBase.AddInParameter(cmd, "@BuildNo", DbType.String, _BuildNo);
            dBase.AddInParameter(cmd, "@City", DbType.String, _City);
            // The state name is turned into a code by GetStateCodeByName, passed through NVL with
            // "100", and sent as Int32, so the value that comes back must convert to an integer.
            dBase.AddInParameter(cmd, "@StateCode", DbType.Int32, Fn.NVL((new CalriMex.Function.Function()).GetStateCodeByName(_StateCode), "100"));
            // @PinCode is added only for a non-blank pin, leaving the procedure's own default for
            // blanks; a non-numeric pin throws FormatException and a null pin throws
            // NullReferenceException at Trim.
            if (_PinCode.Trim() != "") dBase.AddInParameter(cmd, "@PinCode", DbType.Int32, Convert.ToInt32(_PinCode));
            dBase.AddInParameter(cmd, "@Email", DbType.String, _Email);
            dBase.AddInParameter(cmd, "@StdCode", DbType.String, _StdCode);
            dBase.AddInParameter(cmd, "@Phone", DbType.String, _Phone);

            dBase.AddInParameter(cmd, "@Desig", DbType.String, _Desig);
            dBase.AddInParameter(cmd, "@CIT_Address", DbType.String, _CIT_Address);
            dBase.AddInParameter(cmd, "@Cit_City", DbType.String, _Cit_City);
            dBase.AddInParameter(cmd, "@Cit_Pin", DbType.String, _Cit_Pin);
            dBase.AddInParameter(cmd, "@ResState", DbType.String, _ResState);
            dBase.AddInParameter(cmd, "@ResPin", DbType.String, _ResPin);
            dBase.AddInParameter(cmd, "@MinistryCode", DbType.String, _MinistryCode);
            dBase.AddInParameter(cmd, "@MinistryOthr", DbType.String, _MinistryOthr);
            dBase.AddInParameter(cmd, "@PAOCode", DbType.String, _PAOCode);
            dBase.AddInParameter(cmd, "@DDOCode", DbType.String, _DDOCode);
            dBase.AddInParameter(cmd, "@PAORegNo", DbType.String, _PAORegNo);
            dBase.AddInParameter(cmd, "@DDORegNo", DbType.String, _DDORegNo);
            dBase.AddInParameter(cmd, "@Mobile", DbType.String, _MobileNo);
            dBase.ExecuteNonQuery(cmd);
        }

        /// <summary>
        /// Add/Update Employee for given deductor
        /// </summary>
        public void CreateEmployee(string Code_No, string FName, string MName, string LName, string ffrname, string fmdname, string fltname, string Sex
            , string EmpRefNo, string businessnm, string desig, string paccno, string Ward, string Range, string wardNo, bool IsTDS, string bunm, string hno, string street
            , string area, string city, string state, string pin, string email, int ClientId, int Save_Update, string BirthDate, string DtEmployment, string FinYearFrom, string FinYearTo
            , string BankNm, string BankAdd, string BankAcNo, string BankMicr, string BankAcType, string BankEcs, bool ereturnExclude, bool excelimport, bool IsDirector
            , string foxEmpCode, string DeductorCodeFox, bool CodeMsmtch)
        {
            // Fixes the financial year at "2014-2015", so this overload always targets the 2014
            // database and uses 1 April 2013 as the age cutoff below.
            string FinancialYear = "2014-2015";
            this.CreateEmployee(Code_No, FName, MName, LName, ffrname, fmdname, fltname, Sex, EmpRefNo, businessnm, desig, paccno, Ward, Range, wardNo, IsTDS, bunm, hno, street, area, city, state, pin, email, ClientId, Save_Update, BirthDate, DtEmployment, FinYearFrom, FinYearTo, BankNm, BankAdd, BankAcNo, BankMicr, BankAcType, BankEcs, ereturnExclude, excelimport, IsDirector, foxEmpCode, DeductorCodeFox, CodeMsmtch, FinancialYear);
        }

        public void CreateEmployee(string Code_No, string FName, string MName, string LName, string ffrname, string fmdname, string fltname, string Sex
            , string EmpRefNo, string businessnm, string desig, string paccno, string Ward, string Range, string wardNo, bool IsTDS, string bunm, string hno, string street
            , string area, string city, string state, string pin, string email, int ClientId, int Save_Update, string BirthDate, string DtEmployment, string FinYearFrom, string FinYearTo
            , string BankNm, string BankAdd, string BankAcNo, string BankMicr, string BankAcType, string BankEcs, bool ereturnExclude, bool excelimport, bool IsDirector
            , string foxEmpCode, string DeductorCodeFox, bool CodeMsmtch, string FinancialYear)
        {
            // The database year is the first four characters of FinancialYear, and the same slice
            // drives the age cutoff and the deductor id lookup, so all three stay on one year.
            Database dBase = new CalriMex.Function.Function().GetDatabaseConnection(2, Convert.ToInt32(FinancialYear.ToString().Substring(0, 4)));
            DbCommand cmd = dBase.GetStoredProcCommand("usp_tds_CreateEmployee_24");
            dBase.AddInParameter(cmd, "@QryTyp", DbType.Int32, 1);
            dBase.AddInParameter(cmd, "@DeductorCode", DbType.String, Code_No);
            // GetDeductorCodeId runs its own command on the same year's database while the
            // parameters are being added, so the deductor must already exist there for a useful
            // id.
            dBase.AddInParameter(cmd, "@DeductorID", DbType.Int32, GetDeductorCodeId(Code_No, FinancialYear));
            dBase.AddInParameter(cmd, "@frname", DbType.String, FName);
            dBase.AddInParameter(cmd, "@mdname", DbType.String, MName);
            dBase.AddInParameter(cmd, "@ltname", DbType.String, LName);
            dBase.AddInParameter(cmd, "@Sex", DbType.String, Sex);
            dBase.AddInParameter(cmd, "@ffrname", DbType.String, ffrname);
            dBase.AddInParameter(cmd, "@fmdname", DbType.String, fmdname);
            dBase.AddInParameter(cmd, "@fltname", DbType.String, fltname);
            dBase.AddInParameter(cmd, "@EmpRefNo", DbType.String, EmpRefNo);
            dBase.AddInParameter(cmd, "@businessnm", DbType.String, businessnm);
            dBase.AddInParameter(cmd, "@desig", DbType.String, desig);
            dBase.AddInParameter(cmd, "@paccno", DbType.String, paccno);
            dBase.AddInParameter(cmd, "@Ward", DbType.String, Ward);
            dBase.AddInParameter(cmd, "@Range", DbType.String, Range);
            dBase.AddInParameter(cmd, "@Wardno", DbType.String, wardNo);
            // The booleans go to the procedure as the strings "True" or "False", not as bit
            // values.
            dBase.AddInParameter(cmd, "@IsTDS", DbType.String, IsTDS.ToString());
            dBase.AddInParameter(cmd, "@bunm", DbType.String, bunm);
            dBase.AddInParameter(cmd, "@hno", DbType.String, hno);
            dBase.AddInParameter(cmd, "@street", DbType.String, street);
            dBase.AddInParameter(cmd, "@area", DbType.String, area);
            dBase.AddInParameter(cmd, "@city", DbType.String, city);
            dBase.AddInParameter(cmd, "@state", DbType.String, state);
            dBase.AddInParameter(cmd, "@pin", DbType.String, pin);
            dBase.AddInParameter(cmd, "@email", DbType.String, email);
            // Whitespace-only birth dates are sent as an empty string rather than as the spaces
            // themselves; a null BirthDate throws NullReferenceException at Trim.
            if (BirthDate.Trim() != "")
                dBase.AddInParameter(cmd, "@birth", DbType.String, BirthDate);
            else
                dBase.AddInParameter(cmd, "@birth", DbType.String, "");
            // Category starts as "G" and is worked out only when a birth date is given. The cutoff
            // is 1 April of the year before the financial year's start year: for "2014-2015" it is
            // 1-Apr-2013. Born 10-Mar-1948 gives 10-Mar-2013, before the cutoff, so "S"; born
            // 2-Apr-1948 gives 2-Apr-2013, not before it, so "W" when Sex is "F", else "G".
            String EmpCategory = "G";
            // This test does not trim, so a whitespace-only birth date reaches Convert.ToDateTime
            // and throws FormatException, even though the parameter above was sent as empty.
            if (BirthDate != "")
            {
                if (Convert.ToDateTime(BirthDate).AddYears(65) < new DateTime(Convert.ToInt32(FinancialYear.ToString().Substring(0, 4)) - 1, 4, 1))
                {
                    EmpCategory = "S";
                }
                else
                {
                    if (Sex == "F")
                        EmpCategory = "W";
                    else
                        EmpCategory = "G";

                }

            }
            dBase.AddInParameter(cmd, "@EmpCategory", DbType.String, EmpCategory);
            // An empty employment date is sent as null rather than as ""; unlike the two year
            // bounds below, a null DtEmployment throws at Trim.
            if (DtEmployment.Trim() != "")
                dBase.AddInParameter(cmd, "@dtEmployment", DbType.String, DtEmployment);
            else
                dBase.AddInParameter(cmd, "@dtEmployment", DbType.String, null);
            // The year bounds accept null as well as blank, and both send a null parameter value.
            if (FinYearTo != null && FinYearTo.Trim() != "")
                dBase.AddInParameter(cmd, "@FinYrTo", DbType.String, FinYearTo);
            else
                dBase.AddInParameter(cmd, "@FinYrTo", DbType.String, null);
            if (FinYearFrom != null && FinYearFrom.Trim() != "")
                dBase.AddInParameter(cmd, "@FinYrFrom", DbType.String, FinYearFrom);
            else
                dBase.AddInParameter(cmd, "@FinYrFrom", DbType.String, null);

            dBase.AddInParameter(cmd, "@BankNm", DbType.String, BankNm);
            dBase.AddInParameter(cmd, "@BankAdd", DbType.String, BankAdd);
            dBase.AddInParameter(cmd, "@BankAcNo", DbType.String, BankAcNo);
            dBase.AddInParameter(cmd, "@BankMicr", DbType.String, BankMicr);
            dBase.AddInParameter(cmd, "@BankAcType", DbType.String, BankAcType);
            dBase.AddInParameter(cmd, "@BankEcs", DbType.String, BankEcs);
            dBase.AddInParameter(cmd, "@ereturnExclude", DbType.String, ereturnExclude.ToString());
            dBase.AddInParameter(cmd, "@excelimport", DbType.String, excelimport.ToString());
            dBase.AddInParameter(cmd, "@IsDirector", DbType.String, IsDirector.ToString());
            // The procedure reports the employee row it created or updated through this output
            // parameter; the size 10 is only the declared parameter size.
            dBase.AddOutParameter(cmd, "@EmployeeId", DbType.Int32, 10);
            cmd.CommandTimeout = 7200;
            dBase.ExecuteNonQuery(cmd);
            // If the procedure leaves @EmployeeId as DBNull, Convert.ToInt32 throws
            // InvalidCastException and SetPanNo is not reached.
            int EmployeeID = Convert.ToInt32(dBase.GetParameterValue(cmd, "@EmployeeId"));
            // Must run after the save, because it needs the employee id that the save has just
            // returned.
            SetPanNo(EmployeeID, paccno, FinancialYear);
        }

        /// <summary>
        /// Sends the deductor code to DeductorDetail with QType 3 on the connection picked by kind
        /// 0, year 0; nothing is read back.
        /// </summary>
        public void SetCode2AllSoftware(string Code_No)
        {
            Database dBase = new CalriMex.Function.Function().GetDatabaseConnection(0, 0);
            DbCommand cmd = dBase.GetStoredProcCommand("DeductorDetail");
            dBase.AddInParameter(cmd, "@QType", DbType.Int32, 3);
            dBase.AddInParameter(cmd, "@DeductorCode", DbType.String, Code_No);
            dBase.ExecuteNonQuery(cmd);
        }

        /// <summary>
        /// Despite its name, ClientId receives the employee id from CreateEmployee; one call per
        /// quarter sends it with the PAN and QryTyp 3.
        /// </summary>
        private void SetPanNo(int ClientId, string paccno, string FinancialYear)
        {
            Database dBase = new CalriMex.Function.Function().GetDatabaseConnection(2, Convert.ToInt32(FinancialYear.ToString().Substring(0, 4)));
            // Runs for quarters 1 to 4 inclusive; a new command is built on each pass because the
            // parameter names cannot be added twice to one command.
            for (int i = 1; i < 5; i++)
            {
                DbCommand cmd = dBase.GetStoredProcCommand("usp_tds_CreateEmployee_24");
                dBase.AddInParameter(cmd, "@QryTyp", DbType.Int32, 3);
                dBase.AddInParameter(cmd, "@ClientId", DbType.Int32, ClientId);
                dBase.AddInParameter(cmd, "@paccno", DbType.String, paccno);
                dBase.AddInParameter(cmd, "@Quarter", DbType.Int32, i);
                dBase.AddOutParameter(cmd, "@EmployeeId", DbType.Int32, 10);
                cmd.CommandTimeout = 7200;
                dBase.ExecuteNonQuery(cmd);
            }
        }

        /// <summary>
        /// Get deductor id by deductor code
        /// </summary>
        /// <returns>deductor id</returns>
        public int GetDeductorCodeId(string DeductorCode)
        {
            // Always looks up the deductor in the 2014-2015 database.
            return GetDeductorCodeId(DeductorCode, "2014-2015");
        }

        private int GetDeductorCodeId(string DeductorCode, string FinancialYear)
        {
            Database dBase = new CalriMex.Function.Function().GetDatabaseConnection(2, Convert.ToInt32(FinancialYear.ToString().Substring(0, 4)));
            DbCommand cmd = dBase.GetStoredProcCommand("usp_tds_GetUpdateDeductorCodeId");
            dBase.AddInParameter(cmd, "@DeductorCode", DbType.String, DeductorCode);
            cmd.CommandTimeout = 7200;
            // Convert.ToInt32 turns a null scalar, when the procedure returns no rows, into 0, but
            // a DBNull value throws InvalidCastException.
            return Convert.ToInt32(dBase.ExecuteScalar(cmd));
        }

        /// <summary>
        /// Lists the database names on a fixed local SQL Server instance, sorted by name, with an
        /// empty row added at index 0 so the first entry of the returned table is always blank.
        /// </summary>
        public DataTable GetListOfDataBases()
        {
            SqlConnection _SqlCon = new SqlConnection("Data Source=(local)\\calrimex;Initial Catalog=CalriMex;Integrated Security=True");
            if (_SqlCon.State == ConnectionState.Closed)
            {
                _SqlCon.Open();
            }
            SqlCommand _SqlCmd = new SqlCommand(@"select Name from sysdatabases order by 1", _SqlCon);
            SqlDataReader _SqlReader = _SqlCmd.ExecuteReader();
            DataTable dtReader = new DataTable();
            dtReader.Load(_SqlReader);
            _SqlCon.Close();
            // The blank row is inserted after the connection is closed, so it exists only in the
            // returned table and never in the server's list.
            DataRow dr = dtReader.NewRow();
            dr[0] = "";
            dtReader.Rows.InsertAt(dr, 0);
            return dtReader;
        }

        /// <summary>
        /// Joins the pieces with single spaces and skips the separator while the result so far is
        /// blank. ("Ram", "", "Kumar") gives "Ram", then "Ram ", then "Ram Kumar", because the
        /// running text is trimmed before each join; pieces are added untrimmed, so ("Ram", "
        /// Kumar") gives "Ram  Kumar" with two inner spaces.
        /// </summary>
        public string ConcatenateString(params string[] Str2Concat)
        {
            string Str1Concat = "";
            for (int i = 0; i < Str2Concat.Length; i++)
            {
                Str1Concat = Str1Concat.Trim() + (Str1Concat.Trim() == "" ? "" : " ") + Str2Concat[i];
            }
            return Str1Concat.Trim();
        }

        public string getStatus(string pan, string CompanyName)
        {
            // Any trimmed PAN shorter than nine characters returns "01" at once, before its fourth
            // character is read; a null PAN throws NullReferenceException.
            if (pan.Trim().Length < 9)
            {
                return "01";
            }
            // Only the fourth character decides the code, and the match is case-sensitive, so a
            // lowercase PAN falls through to the "01" default.
            string Social = pan.Trim().Substring(3, 1);
            string Status = "";
            switch (Social)
            {
                case "P":
                    Status = "01";
                    break;
                case "H":
                    Status = "03";
                    break;
                case "F":
                    Status = "05";
                    break;
                case "C":
                    Status = "12";
                    // For "C", "12" becomes "14" only when "pvt" or "private" appears after the
                    // first character of the name: "ABC Pvt Ltd" lowercases to "abc pvt ltd",
                    // where "pvt" is found at index 4, giving "14", while a name beginning with
                    // "Private" stays "12"; a null name throws here.
                    if (CompanyName.Trim().Length > 0 && (CompanyName.ToLower().IndexOf("pvt") > 0 || CompanyName.ToLower().IndexOf("private") > 0))
                    {
                        Status = "14";
                    }
                    break;
                case "T":
                    Status = "08";
                    break;
                case "A":
                    Status = "07";
                    break;
                case "B":
                    Status = "09";
                    break;
                case "L":
                    Status = "16";
                    break;
                case "J":
                    Status = "10";
                    break;
            }
            // Characters with no case above fall back to "01", the same code returned for short
            // PANs.
            if (Status == "")
                Status = "01";
            return Status;
        }

        /// <summary>
        /// functin is use to return maximum code available in table structure
        /// </summary>
        /// <param name="DtTable">database table from where to fetch data</param>
        /// <param name="iMaxCode">Min value from which search a new maximum value</param>
        public long ReturnMaxCode(DataTable DtTable, long iMaxCode)
        {
            long TmpStr = 0;
            for (int i = 0; i < DtTable.Rows.Count; i++)
            {
                // A value that does not parse leaves TmpStr at 0, which counts only when iMaxCode
                // is 0 or less; a table without an "IdName" column throws ArgumentException.
                long.TryParse(DtTable.Rows[i]["IdName"].ToString(), out TmpStr);
                if (TmpStr >= iMaxCode && TmpStr.ToString().Trim().Length <= 10)
                {
                    iMaxCode = TmpStr + 1;
                }
            }
            return iMaxCode;
        }

        /// <summary>
        /// The caller must pass an existing connection object; it is disposed, then given a new
        /// connection string on the ACE OLE DB provider with sFolderPath as the Data Source and
        /// Password appended as given, and opened.
        /// </summary>
        protected void MakeMdbConnection(ref OleDbConnection ConMdb, string sFolderPath, string Password)
        {
            ConMdb.Dispose();
            if (ConMdb.State.ToString() == "Closed")
            {
                ConMdb.Close();
            }
            ConMdb.ConnectionString = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + sFolderPath + ";Jet OLEDB:Database Password=" + Password;
            ConMdb.Open();
        }

        /// <summary>
        /// Opens a new MySQL connection to the named database on a fixed local server only when the
        /// reference is null or Closed; a connection in any other state, Open or Broken, is
        /// returned unchanged.
        /// </summary>
        protected void MakeSqlConnection(ref MySqlConnection conSql, string DataBaseName)
        {
            if (conSql == null || conSql.State.ToString() == "Closed")
            {
                String strConn;
                strConn = "Database=" + DataBaseName + ";" + "Data Source=localhost" + ";" + "password=" + ";" + "User ID=root";
                conSql = new MySqlConnection(strConn);
                conSql.Open();
            }
        }

        /// <summary>
        /// Always replaces the reference with a new Visual FoxPro OLE DB connection opened in write
        /// mode, whatever the argument held before.
        /// </summary>
        protected void MakeVFPConnection(ref OleDbConnection oleCon, string sFolderPath)
        {
            oleCon = new OleDbConnection();
            oleCon.ConnectionString = "Provider=VFPOLEDB.1;Data Source=" + sFolderPath + ";Mode=Write;Password=;Collating Sequence=MACHINE";
            oleCon.Open();
        }

        /// <summary>
        /// Closes an open connection first, then builds the string: an empty UID gives Windows
        /// integrated security, otherwise a SQL login with UID and the BELVANEX value under the
        /// BELVANEX key; a null UID throws NullReferenceException.
        /// </summary>
        protected void MakeSql2005Connection(ref SqlConnection SqlCon, string DataBaseName, string InstanceName, string UID, string BELVANEX)
        {
            if (SqlCon != null && SqlCon.State == ConnectionState.Open)
            {
                SqlCon.Close();
            }
            string sConString = "";
            if (UID.ToString() == "")
            {
                sConString = "Database=" + DataBaseName + ";" + "Data Source=" + InstanceName + ";Integrated Security=SSPI";
            }
            else
            {
                sConString = "Database=" + DataBaseName + ";" + "Data Source=" + InstanceName + ";" + "Integrated Security=false" + ";" + "UID=" + UID + ";BELVANEX=" + BELVANEX;
            }
            SqlCon = new SqlConnection(sConString);
            SqlCon.Open();
        }

        /// <summary>
        /// Uses the fixed local named instance with integrated security, since UID is empty.
        /// </summary>
        protected void MakeSql2005Connection(ref SqlConnection SqlCon, string DataBaseName)
        {
            MakeSql2005Connection(ref SqlCon, DataBaseName, "(local)\\calrimex", "", "");
        }


        protected void MakeSQLiteConnection(ref SqlConnection SqlCon, string DataBaseName)
        {
        }

        /// <summary>
        /// Fill opens the connection itself when it is closed; the Close below then closes it even
        /// when the caller had it open, so the caller must reopen it before its next use.
        /// </summary>
        protected DataTable getDataListMDB(string QryStr, OleDbConnection ConMdb, params OleDbParameter[] Parameters)
        {
            OleDbDataAdapter ODBCDataAdapter = new OleDbDataAdapter(QryStr, ConMdb);
            ODBCDataAdapter.SelectCommand.Parameters.AddRange(Parameters);
            DataSet dsData = new DataSet();
            ODBCDataAdapter.Fill(dsData, "Tables1");
            // The parameters are let go, so that the caller can run the query again with them (over another file).
            ODBCDataAdapter.SelectCommand.Parameters.Clear();
            ConMdb.Close();
            // Only the first table of the result is returned, so a query that yields several
            // result sets loses the rest.
            return dsData.Tables[0];
        }

        /// <summary>
        /// Unlike getDataListMDB, neither the parameters are cleared nor the connection closed
        /// here, so the given OleDbParameter objects stay attached to this adapter's command.
        /// </summary>
        protected DataSet GetPartyDataMDB(string QuertyStr, OleDbConnection ConMdb, params OleDbParameter[] Parameters)
        {
            OleDbDataAdapter ODBCDataAdapter = new OleDbDataAdapter(QuertyStr, ConMdb);
            ODBCDataAdapter.SelectCommand.Parameters.AddRange(Parameters);
            DataSet dsData = new DataSet();
            ODBCDataAdapter.Fill(dsData, "Table1");
            // The table is copied because a DataTable can belong to only one DataSet; putting
            // dsData.Tables[0] itself into the new DataSet would throw ArgumentException.
            DataTable dtCust = dsData.Tables[0].Copy();
            return new DataSet() { Tables = { dtCust } };
        }


        /// <summary>
        /// Maps SelectedIndex 1 to 12 onto the status codes shown; index 0, an index above 12 or -1
        /// with nothing selected returns "", with no fallback to "01" as the PAN overload has.
        /// </summary>
        public string getStatus(System.Web.UI.WebControls.DropDownList DrpStatus)
        {
            string strStatus = "";
            switch (DrpStatus.SelectedIndex)
            {
                case 1:
                    strStatus = "01";
                    break;
                case 2:
                    strStatus = "03";
                    break;
                case 3:
                    strStatus = "05";
                    break;
                case 4:
                    strStatus = "07";
                    break;
                case 5:
                    strStatus = "08";
                    break;
                case 6:
                    strStatus = "09";
                    break;
                case 7:
                    strStatus = "10";
                    break;
                case 8:
                    strStatus = "11";
                    break;
                case 9:
                    strStatus = "12";
                    break;
                case 10:
                    strStatus = "13";
                    break;
                case 11:
                    strStatus = "14";
                    break;
                case 12:
                    strStatus = "16";
                    break;
            }
            return strStatus;
        }

        /// <summary>
        /// Uses the same index-to-code table as the DropDownList overload for callers that only
        /// have the index, so the two tables must change together.
        /// </summary>
        public string getStatus(int DrpSelectedIndx)
        {
            string strStatus = "";
            switch (DrpSelectedIndx)
            {
                case 1:
                    strStatus = "01";
                    break;
                case 2:
                    strStatus = "03";
                    break;
                case 3:
                    strStatus = "05";
                    break;
                case 4:
                    strStatus = "07";
                    break;
                case 5:
                    strStatus = "08";
                    break;
                case 6:
                    strStatus = "09";
                    break;
                case 7:
                    strStatus = "10";
                    break;
                case 8:
                    strStatus = "11";
                    break;
                case 9:
                    strStatus = "12";
                    break;
                case 10:
                    strStatus = "13";
                    break;
                case 11:
                    strStatus = "14";
                    break;
                case 12:
                    strStatus = "16";
                    break;
            }
            return strStatus;
        }

        public DataTable GetMySqlResult(string Query, MySqlConnection consql)
        {
            // The connection must already be open; it stays open afterwards, and the 32767-second
            // timeout lets long source queries finish.
            MySqlCommand mySqlCommand2 = new MySqlCommand(Query, consql);
            mySqlCommand2.CommandTimeout = 32767;
            DataTable dataTable = new DataTable();
            using (MySqlDataReader reader = mySqlCommand2.ExecuteReader())
                dataTable.Load(reader);
            return dataTable;
        }

        /// <summary>
        /// Uses SqlCommand's default timeout and needs an already open connection, which it leaves
        /// open; the reader is disposed once the table is loaded.
        /// </summary>
        public DataTable GetSQL2005Result(string Query, SqlConnection ConSql)
        {
            SqlCommand _SqlCmd = new SqlCommand(Query, ConSql);
            DataTable dtReader = new DataTable();
            using (SqlDataReader _SqlReader = _SqlCmd.ExecuteReader())
                dtReader.Load(_SqlReader);

            return dtReader;
        }

        public DataTable GetVfpQryResult(string Query, OleDbConnection oleCon)
        {
            OleDbDataAdapter odd = new OleDbDataAdapter();
            DataTable dt = new DataTable();
            OleDbCommand oc = new OleDbCommand(Query, oleCon);
            odd.SelectCommand = oc;
            // Fill opens a closed connection itself, and the Close on the next line runs in every
            // case, so each query needs the connection reopened or reassigned.
            odd.Fill(dt);
            oleCon.Close();
            return dt;
        }

        /// <summary>
        /// Adds a dealer row only when no row has the same TIN, with null arguments sent as empty
        /// strings. The catch swallows every failure, so the caller cannot tell whether the insert
        /// happened, and the finally block closes the connection on both paths.
        /// </summary>
        public void ImportMPVatDealerInfo(string ClientCode, string DealerName, string DealerTin)
        {
            Function Fn = new Function();
            SqlConnection conSql = new SqlConnection(Fn.GetDatabaseString(63, 2014));
            try
            {
                SqlCommand cmd = new SqlCommand();
                cmd.CommandText = "select count(*) from tbl_mpvat_dealer where TIN=@Tin";
                cmd.Parameters.AddWithValue("@Tin", DealerTin ?? "");
                cmd.Connection = conSql;
                if (conSql.State != ConnectionState.Open) conSql.Open();
                if (Convert.ToInt32(cmd.ExecuteScalar()) == 0)
                {
                    // The same command is reused, so the @Tin parameter from the count query is
                    // still attached and the insert needs only the two new values.
                    cmd.CommandText = "insert into tbl_mpvat_dealer(ClientID,Dealer_Name,TIN)values(@ClientID,@DealerName,@Tin)";
                    cmd.Parameters.AddWithValue("@ClientID", ClientCode ?? "");
                    cmd.Parameters.AddWithValue("@DealerName", DealerName ?? "");
                    cmd.ExecuteNonQuery();
                }
            }
            catch
            {
            }
            finally
            {
                if (conSql.State != ConnectionState.Closed) conSql.Close();
            }
        }

        public void ImportPInfor_MPVAT(string ClientId, string BusStatus, string NatureBusiness, string MandiLicenceNo
            , string MandiLicenceIssuAuth, string CentralRegStatus, string PTRegNo7, string CircleOffice, string PaymentTermETax
            , string FormTypeLTax, string Belvanex, string BelvanexPT7, string SigningPan, string SigningFatherName, string SigningDesignation
            , string SigningName)
        {
            Function FN = new Function();
            Database dBase = FN.GetDatabaseConnection(63, 2014);
            DbCommand cmd = dBase.GetStoredProcCommand("usp_mpvat_Pinfo");
            // QryType "Update" is sent as text, and the form, term and tax settings are fixed: "1"
            // and two "2"s given as strings under DbType.Int16, plus four zeros, whatever the
            // caller passed.
            dBase.AddInParameter(cmd, "@QryType", DbType.String, "Update");
            dBase.AddInParameter(cmd, "@ClientId", DbType.String, ClientId);
            dBase.AddInParameter(cmd, "@BusStatus", DbType.String, BusStatus);
            dBase.AddInParameter(cmd, "@NatureBusiness", DbType.String, NatureBusiness);
            dBase.AddInParameter(cmd, "@MandiLicenceNo", DbType.String, MandiLicenceNo);
            dBase.AddInParameter(cmd, "@MandiLicenceIssuAuth", DbType.String, MandiLicenceIssuAuth);
            dBase.AddInParameter(cmd, "@CentralRegStatus", DbType.String, CentralRegStatus);
            dBase.AddInParameter(cmd, "@ApplicableForm", DbType.Int16, "1");
            dBase.AddInParameter(cmd, "@FormType", DbType.Int16, "2");
            dBase.AddInParameter(cmd, "@PaymentTerm", DbType.Int16, "2");
            dBase.AddInParameter(cmd, "@InterestCalc", DbType.Int16, 0);
            dBase.AddInParameter(cmd, "@FormTypePTax", DbType.Int16, 0);
            dBase.AddInParameter(cmd, "@PaymentTermPTax", DbType.Int16, 0);
            dBase.AddInParameter(cmd, "@FormTypeETax", DbType.Int16, 0);
            // The PTRegNo7 argument is sent under the name @PTRegNo9; no value goes to a parameter
            // named for 7 except BelvanexPT7.
            dBase.AddInParameter(cmd, "@PTRegNo9", DbType.String, PTRegNo7);
            dBase.AddInParameter(cmd, "@CircleOffice", DbType.String, CircleOffice);
            dBase.AddInParameter(cmd, "@Belvanex", DbType.String, Belvanex);
            dBase.AddInParameter(cmd, "@BelvanexPT7", DbType.String, BelvanexPT7);

            dBase.AddInParameter(cmd, "@PaymentTermETax", DbType.String, PaymentTermETax);
            dBase.AddInParameter(cmd, "@FormTypeLTax", DbType.String, FormTypeLTax);
            dBase.AddInParameter(cmd, "@SigningPan", DbType.String, SigningPan);
            dBase.AddInParameter(cmd, "@SigningFatherName", DbType.String, SigningFatherName);
            dBase.AddInParameter(cmd, "@SigningDesignation", DbType.String, SigningDesignation);
            dBase.AddInParameter(cmd, "@SigningName", DbType.String, SigningName);
            dBase.ExecuteNonQuery(cmd);
        }

        /// <summary>
        /// Appends one line per call: the time as "dd-MMM-yyyy hh:mm:ss", seven spaces, then the
        /// text. hh is a 12-hour clock with no AM/PM, so morning and evening entries read alike.
        /// Any failure, such as an empty or locked path, is swallowed so logging never stops an
        /// import.
        /// </summary>
        public static void WriteLog(string sLogPath, string sValue)
        {
            try
            {
                StreamWriter stw = new StreamWriter(sLogPath, true);
                stw.WriteLine(DateTime.Now.ToString("dd-MMM-yyyy hh:mm:ss") + "       " + sValue);
                stw.Close();
            }
            catch (Exception)
            {
            }
        }

        public static void WriteLog()
        {
            WriteLog(LogFilePath, _currentStatus);
        }

        /// <summary>
        /// Matches the trimmed, upper-cased name against the seven names shown; "Partnership" and
        /// "Partnership Firm" both give "05". A null name throws NullReferenceException.
        /// </summary>
        public string GetStatusCode(string StatusName, string PanNo)
        {
            string Status = "";
            switch (StatusName.ToUpper().Trim())
            {
                case "PARTNERSHIP FIRM":
                    Status = "05";
                    break;
                case "PROPRIETORSHIP":
                    Status = "01";
                    break;
                case "PRIVATE LIMITED COMPANY":
                    Status = "12";
                    break;
                case "PUBLIC LIMITED COMPANY":
                    Status = "14";
                    break;
                case "CO-OPERATIVE SOCIETY":
                    Status = "11";
                    break;
                case "PARTNERSHIP":
                    Status = "05";
                    break;
                case "AOP":
                    Status = "07";
                    break;
            }
            // An unmatched name falls back to the PAN rule with an empty company name, so a PAN
            // whose fourth character is C always gives "12" here, never "14", and a PAN whose
            // fourth character is T gives "08".
            if (Status == "")
                Status = getStatus(PanNo, "");

            return Status;
        }

        /// <summary>
        /// The shorter and longer forms the import pages and ImportOther_ashx call (61 to 72 values): the values up to
        /// the company's details stand where they stand in the form below, the last five are the signatory's PAN,
        /// service tax code, birth date, the VAT number and the software; those between have no place in it (every
        /// call leaves them empty).
        /// </summary>
        public void UpdateParmanentInformation(string codeno, params string[] values)
        {
            // Every slot starts as "" so positions the caller never fills become blank fields,
            // which SetQuery then leaves out of the update.
            string[] v = new string[66];
            for (int i = 0; i < v.Length; i++) v[i] = "";
            // Copies the leading values, at most 61. With 61 values, 56 go into v[0] to v[55] and
            // v[56] to v[60] stay blank; with 72 values, 61 are copied and values 61 to 66 are
            // dropped. Fewer than five values make the length negative and Array.Copy throws.
            Array.Copy(values, 0, v, 0, Math.Min(values.Length - 5, 61));
            // The last five values always land in v[61] to v[65], the signatory PAN through the
            // software name, whatever the total length.
            Array.Copy(values, values.Length - 5, v, 61, 5);
            UpdateParmanentInformation(codeno, v[0], v[1], v[2], v[3], v[4], v[5], v[6], v[7], v[8], v[9],
                v[10], v[11], v[12], v[13], v[14], v[15], v[16], v[17], v[18], v[19], v[20], v[21], v[22],
                v[23], v[24], v[25], v[26], v[27], v[28], v[29], v[30], v[31], v[32], v[33], v[34], v[35],
                v[36], v[37], v[38], v[39], v[40], v[41], v[42], v[43], v[44], v[45], v[46], v[47], v[48],
                v[49], v[50], v[51], v[52], v[53], v[54], v[55], v[56], v[57], v[58], v[59], v[60], v[61],
                v[62], v[63], v[64], v[65]);
        }

        /// <summary>
        /// Builds one UPDATE on pmnam from SetQuery fragments. Each blank value yields no fragment,
        /// so its column keeps its stored value, and values are cut to the sizes given. Software
        /// flags are appended, the final comma removed, and only the current rows for codeno are
        /// updated. Values go into the SQL text as quoted literals, and only codeno is a parameter.
        /// </summary>
        public void UpdateParmanentInformation(string codeno, string prefix, string frname, string mdname, string ltname
            , string name, string fathus, string fprefix, string ffrname, string fmdname, string fltname, string fname
            , string hprefix, string hfrname, string hmdname, string hltname, string hname, string sex, string birth, string mrt
            , string rstatu, string passportno, string paccno, string tan, string vrn, string cstno, string bprefix, string businessnm
            , string nature, string stvalu, string ward, string range, string wdno, string aocode, string grpno, string namert
            , string fnamert, string desig, string sexr, string addco, string namecont, string CIN, string GLN, string reg_of_co
            , string Company_Type, string Category, string sub_Cat, string Other_Cat, string Sections_25_licno, string Is_HavingShareCap
            , string Is_NotHavingShareCap, string DIN, string Nationality, string Occupation, string Voter_id, string Qualification
            , string Is_hold, string Hold_CIN, string Hold_Name, string OtherInfo, string Digisign, string servicetaxregino, string signPanNo
            , string srvSTCNo, string SignDob, string vat, string SoftName2Update)
        {
            WriteLog(LogFilePath, "Update Start");
            // When a first name is given, the stored name is rebuilt from the parts: " Ram", ""
            // and "Kumar" give "Ram " and then "Ram Kumar", so an empty middle name leaves no
            // double space; the name argument is used only when frname is blank.
            if (frname.Trim() != "")
            {
                name = frname.Trim() + " " + mdname;
                name = name.Trim() + " " + ltname;
            }
            string Query = @"update pmnam set " + SetQuery("prefix", prefix, 8);
            Query += SetQuery("frname", frname, 100);
            Query += SetQuery("mdname", mdname, 50);
            // Apostrophes in the last name are removed outright, where every other field has them
            // doubled by SetQuery.
            Query += SetQuery("ltname", ltname.Replace("'", ""), 50);
            Query += SetQuery("name", name, 200);
            Query += SetQuery("fathus", fathus, 1);
            Query += SetQuery("fprefix", fprefix, 8);
            Query += SetQuery("ffrname", ffrname, 50);
            Query += SetQuery("fmdname", fmdname, 50);
            Query += SetQuery("fltname", fltname, 50);
            // With a father's first name present, a blank middle or last name is written as '' so
            // the old value is cleared; without this, SetQuery would skip the blank column and
            // keep the stored value.
            if ((SetQuery("ffrname", ffrname, 50)) != "")
            {
                if ((SetQuery("fmdname", fmdname, 50)) == "" || (SetQuery("fltname", fltname, 50)) == "")
                {
                    if ((SetQuery("fmdname", fmdname, 50)) == "")
                    {
                        Query += "fmdname=''" + ",";
                    }
                    if ((SetQuery("fltname", fltname, 50)) == "")
                    {
                        Query += "fltname=''" + ",";
                    }
                }
            }
            Query += SetQuery("fname", fname, 100);

            Query += SetQuery("hprefix", hprefix, 8);
            Query += SetQuery("hfrname", hfrname, 30);
            Query += SetQuery("hmdname", hmdname, 30);
            Query += SetQuery("hltname", hltname, 30);
            Query += SetQuery("hname", hname, 100);
            // Only M, MALE, F and FEMALE, in any case, are kept; any other value becomes "" and
            // the sex column is left unchanged.
            if (sex.ToUpper().Trim() == "MALE" || sex.ToUpper().Trim() == "M")
                sex = "M";
            else if (sex.ToUpper().Trim() == "FEMALE" || sex.ToUpper().Trim() == "F")
                sex = "F";
            else
                sex = "";
            Query += SetQuery("sex", sex);
            DateTime dtDate = System.DateTime.Now;
            // A parsed date on or after 1 January 1753, the lower limit of SQL Server datetime,
            // goes to birth as the original text. An earlier parsed date goes to birthstr as
            // dd-MMM-yyyy, and unparseable non-empty text goes to birthstr as given. Null or empty
            // sets neither column.
            if (DateTime.TryParse(birth, out dtDate))
            {
                if (dtDate >= new DateTime(1753, 01, 01))
                {
                    Query += SetQuery("birth", birth);
                }
                else
                {
                    Query += SetQuery("birthstr", dtDate.ToString("dd-MMM-yyyy"));
                }
            }
            else if (string.IsNullOrEmpty(birth) == false)
            {
                Query += SetQuery("birthstr", birth);
            }

            Query += SetQuery("mrt", mrt, 1);
            Query += SetQuery("rstatu", rstatu, 2);
            Query += SetQuery("passportno", passportno, 20);
            Query += SetQuery("paccno", paccno, 15);
            Query += SetQuery("tan", tan, 15);
            Query += SetQuery("vrn", vrn, 20);
            Query += SetQuery("cstno", cstno, 20);
            Query += SetQuery("bprefix", bprefix, 8);
            Query += SetQuery("businessnm", businessnm, 200);
            Query += SetQuery("nature", nature, 50);
            Query += SetQuery("stvalu", stvalu, 50);
            Query += SetQuery("ward", ward, 15);
            Query += SetQuery("range", range, 6);
            Query += SetQuery("wdno", wdno, 2);
            Query += SetQuery("aocode", aocode, 14);
            Query += SetQuery("grpno", grpno, 10);
            Query += SetQuery("namert", namert, 34);
            Query += SetQuery("fnamert", fnamert, 35);
            Query += SetQuery("desig", desig, 20);
            Query += SetQuery("sexr", sexr, 1);
            Query += SetQuery("addco", addco, 1);
            Query += SetQuery("namecont", namecont, 50);
            Query += SetQuery("CIN", CIN, 50);
            Query += SetQuery("GLN", GLN, 50);
            Query += SetQuery("reg_of_co", reg_of_co);
            Query += SetQuery("Company_Type", Company_Type);
            Query += SetQuery("Category", Category);
            Query += SetQuery("sub_Cat", sub_Cat);
            Query += SetQuery("Other_Cat", Other_Cat, 100);
            Query += SetQuery("Sections_25_licno", Sections_25_licno, 50);
            Query += SetQuery("Is_HavingShareCap", Is_HavingShareCap);
            Query += SetQuery("Is_NotHavingShareCap", Is_NotHavingShareCap);
            Query += SetQuery("DIN", DIN, 10);
            Query += SetQuery("Nationality", Nationality, 50);
            Query += SetQuery("Occupation", Occupation, 50);
            Query += SetQuery("Voter_id", Voter_id, 50);
            Query += SetQuery("Qualification", Qualification, 50);
            Query += SetQuery("Is_hold", Is_hold);
            Query += SetQuery("Hold_CIN", Hold_CIN, 50);
            Query += SetQuery("Hold_Name", Hold_Name, 50);
            Query += SetQuery("OtherInfo", OtherInfo, 200);
            Query += SetQuery("Digisign", Digisign);
            Query += SetQuery("servicetaxregino", servicetaxregino, 50);
            Query += SetQuery("signPanNo", signPanNo, 10);
            Query += SetQuery("srvSTCNo", srvSTCNo, 50);
            Query += SetQuery("SignDob", SignDob);
            Query += SetQuery("AadharNo", AadharCardNo);
            Query += SetQuery("AadharAvailable", AadharAvailable);
            Query += SetQuery("vat", vat);
            WriteLog(LogFilePath, "SoftName2Update=" + SoftName2Update);

            // The comma is needed only when no field produced a fragment, so that the flags below
            // are joined after "set ," and the final comma removal still works.
            if (Query.Trim().Substring(Query.Trim().Length - 1) != ",")
            {
                Query += ",";
            }
            if (SoftName2Update.ToUpper().Trim() == "ALL")
            {
                // vat=1 is added only when no VAT value was given, because a non-blank vat has
                // already put a vat= assignment in this SET list and SQL Server rejects a column
                // assigned twice.
                Query += "tax=1,tds=1,srv=1,bal=1,fbt=1,scn=1,frm=1,cma=1,pay=1," + (vat.Trim() == "" ? "vat=1," : "") + "aso=1,ROC=1,";
            }
            else
            {
                // A known name is matched without case and written back as the caller gave it, so
                // " TDS" appends " TDS=1,". For "vat" the flag is skipped when a VAT value exists,
                // and any unknown name, including an empty one, sets every flag as ALL does.
                if (SoftName2Update.ToLower().Trim() == "tax")
                    Query += SoftName2Update.Trim() != "" ? (SoftName2Update + "=1,") : "";
                else if (SoftName2Update.ToLower().Trim() == "tds")
                    Query += SoftName2Update.Trim() != "" ? (SoftName2Update + "=1,") : "";
                else if (SoftName2Update.ToLower().Trim() == "srv")
                    Query += SoftName2Update.Trim() != "" ? (SoftName2Update + "=1,") : "";
                else if (SoftName2Update.ToLower().Trim() == "bal")
                    Query += SoftName2Update.Trim() != "" ? (SoftName2Update + "=1,") : "";
                else if (SoftName2Update.ToLower().Trim() == "fbt")
                    Query += SoftName2Update.Trim() != "" ? (SoftName2Update + "=1,") : "";
                else if (SoftName2Update.ToLower().Trim() == "scn")
                    Query += SoftName2Update.Trim() != "" ? (SoftName2Update + "=1,") : "";
                else if (SoftName2Update.ToLower().Trim() == "frm")
                    Query += SoftName2Update.Trim() != "" ? (SoftName2Update + "=1,") : "";
                else if (SoftName2Update.ToLower().Trim() == "cma")
                    Query += SoftName2Update.Trim() != "" ? (SoftName2Update + "=1,") : "";
                else if (SoftName2Update.ToLower().Trim() == "pay")
                    Query += SoftName2Update.Trim() != "" ? (SoftName2Update + "=1,") : "";
                else if (SoftName2Update.ToLower().Trim() == "vat")
                    Query += (SoftName2Update.Trim() != "" && vat.Trim() == "") ? (SoftName2Update + "=1,") : "";
                else if (SoftName2Update.ToLower().Trim() == "aso")
                    Query += SoftName2Update.Trim() != "" ? (SoftName2Update + "=1,") : "";
                else if (SoftName2Update.ToLower().Trim() == "roc")
                    Query += SoftName2Update.Trim() != "" ? (SoftName2Update + "=1,") : "";
                else
                {
                    Query += "tax=1,tds=1,srv=1,bal=1,fbt=1,scn=1,frm=1,cma=1,pay=1," + (vat.Trim() == "" ? "vat=1," : "") + "aso=1,ROC=1,";
                }
            }
            if (Query.Length > 0)
            {
                // Removes the comma left by the last fragment or flag before the WHERE clause is
                // added.
                Query = Query.Substring(0, Query.Length - 1);
                // Rows with a Changedt value are never touched, so only the current row for the
                // client code is updated.
                Query = Query + " where CodeNo=@CodeNo and (isnull(Changedt,'')='' or Changedt is null)";
                SqlConnection conSql = new SqlConnection(new Function().GetDatabaseString(0, 0));
                SqlCommand cmd = new SqlCommand();
                cmd.CommandText = Query;
                cmd.Parameters.AddWithValue("@CodeNo", codeno ?? "");
                cmd.Connection = conSql;
                // The logged text holds the field values, since they are written into the query;
                // only @CodeNo stays a placeholder.
                WriteLog(LogFilePath, Query);
                if (conSql.State != ConnectionState.Open) conSql.Open();
                cmd.ExecuteNonQuery();
                if (conSql.State != ConnectionState.Closed) conSql.Close();
            }
            WriteLog(LogFilePath, "Update End");
        }

        /// <summary>
        /// A value that is blank after trimming yields "" so the column drops out of the SET list.
        /// Otherwise quotes are doubled and the trimmed value is wrapped: ("name", "O'Neil ") gives
        /// "name='O''Neil',". A null value throws NullReferenceException.
        /// </summary>
        private string SetQuery(string FieldName, string FieldValue)
        {
            if (FieldValue.Trim() == "")
                return "";
            FieldValue = FieldValue.Replace("\'", "\'\'");
            return FieldName.Trim() + "='" + FieldValue.Trim() + "',";
        }

        /// <summary>
        /// The cut is made before trimming and before quotes are doubled: with size 3, " ab'c" is
        /// cut to " ab" and yields "x='ab',", so leading spaces use up the size and a doubled quote
        /// can make the literal longer than the size.
        /// </summary>
        private string SetQuery(string FieldName, string FieldValue, int FieldSize)
        {
            if (FieldValue.Length > FieldSize)
                FieldValue = FieldValue.Substring(0, FieldSize);
            return SetQuery(FieldName, FieldValue);
        }

        /// <summary>
        /// Returns the CodeNo of one current row with this PAN, skipping codes that start with
        /// ZZXX; with no ORDER BY the server picks which match comes first, and "" means no match.
        /// </summary>
        public string GetClientCodeByPan(string PanNo)
        {
            string Query = @"select CodeNo from pmnam where PaccNo=@PanNo and CodeNo not like 'ZZXX%' AND isnull(changedt,'')=''";
            SqlConnection conSql = new SqlConnection(new Function().GetDatabaseString(0, 0));
            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = Query;
            cmd.Parameters.AddWithValue("@PanNo", PanNo ?? "");
            cmd.Connection = conSql;
            if (conSql.State != ConnectionState.Open) conSql.Open();
            SqlDataReader sqldr = cmd.ExecuteReader();
            DataTable dtRecord = new DataTable();
            dtRecord.Load(sqldr);
            if (conSql.State != ConnectionState.Closed) conSql.Close();
            if (dtRecord.Rows.Count > 0)
            {
                return dtRecord.Rows[0]["CodeNo"].ToString();
            }
            return "";
        }



        /// <summary>
        /// Counts the client's addresses not flagged deleted; a positive AddressType adds a type
        /// filter, while 0 or a negative type counts all types.
        /// </summary>
        public int IsAddressExist(string CodeNo, int AddressType)
        {
            string Query = @"select count(*) from pmadd where isnull(isdeleted,0)<>1 and CodeNo=@CodeNo";
            if (AddressType > 0)
            {
                Query = Query + " and addresstyp=" + AddressType.ToString();
            }
            SqlConnection conSql = new SqlConnection(new Function().GetDatabaseString(0, 0));
            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = Query;
            cmd.Parameters.AddWithValue("@CodeNo", CodeNo ?? "");
            cmd.Connection = conSql;
            if (conSql.State != ConnectionState.Open) conSql.Open();
            int count = Convert.ToInt32(cmd.ExecuteScalar());
            conSql.Close();
            return count;
        }
        public int IsAddressExist(string CodeNo)
        {
            // -1 means no type filter, so every undeleted address of the client is counted.
            return IsAddressExist(CodeNo, -1);
        }
        /// <summary>
        /// Works like GetClientCodeByPan but matches the Tan column, so the same ZZXX and Changedt
        /// exclusions and the "" result for no match apply.
        /// </summary>
        public string GetClientCodeByTan(string TanNo)
        {
            string Query = @"select CodeNo from pmnam where Tan=@TanNo and CodeNo not like 'ZZXX%' AND isnull(changedt,'')=''";
            SqlConnection conSql = new SqlConnection(new Function().GetDatabaseString(0, 0));
            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = Query;
            cmd.Parameters.AddWithValue("@TanNo", TanNo ?? "");
            cmd.Connection = conSql;
            if (conSql.State != ConnectionState.Open) conSql.Open();
            SqlDataReader sqldr = cmd.ExecuteReader();
            DataTable dtRecord = new DataTable();
            dtRecord.Load(sqldr);
            if (conSql.State != ConnectionState.Closed) conSql.Close();
            if (dtRecord.Rows.Count > 0)
            {
                return dtRecord.Rows[0]["CodeNo"].ToString();
            }
            return "";
        }

        /// <summary>
        /// Does nothing when the kind-99 connection string is empty. Otherwise it updates or
        /// inserts the tbl_tax_nt row for the client, writing dobdod only when it is non-blank.
        /// dobdod must not be null, because it is trimmed before any parameter is added.
        /// </summary>
        public void SaveTaxUserIdBelvanex(string CodeNo, string ItdUserID, string ItdPassword, string dobdod)
        {
            if (new Function().GetDatabaseString(99, 0) == "")
                return;
            SqlConnection conSql = new SqlConnection(new Function().GetDatabaseString(99, 0));
            SqlCommand cmd;

            string sqlNeft;
            sqlNeft = "select count(*) from tbl_tax_nt where codeno=@CodeNo";
            cmd = new SqlCommand();
            cmd.CommandText = sqlNeft;
            cmd.Parameters.AddWithValue("@CodeNo", CodeNo ?? "");
            cmd.Connection = conSql;
            if (conSql.State != ConnectionState.Open) conSql.Open();

            // The count and the write run over one open connection and one command, so @CodeNo
            // added for the count is reused by the update or insert.
            if (Convert.ToInt32(cmd.ExecuteScalar()) > 0)
            {
                sqlNeft = "update tbl_tax_nt set userid=@UserId,belvanex=@Belvanex" + (dobdod.Trim() != "" ? ", dobdod=@Dobdod " : "") + " where codeno=@CodeNo";
            }
            else
            {
                sqlNeft = "insert into tbl_tax_nt(userid,belvanex,codeno" + (dobdod.Trim() != "" ? ", dobdod" : "") + ")values(@UserId,@Belvanex,@CodeNo" + (dobdod.Trim() != "" ? ", @Dobdod" : "") + ")";
            }
            cmd.Parameters.AddWithValue("@UserId", ItdUserID ?? "");
            cmd.Parameters.AddWithValue("@Belvanex", ItdPassword ?? "");
            // @Dobdod is always attached, even when the SQL text does not name it, because the
            // text decides whether the column is written.
            cmd.Parameters.AddWithValue("@Dobdod", dobdod);
            // Only the SQL text with its placeholders is logged; the user id and other values are
            // not written to the log.
            WriteLog(LogFilePath, sqlNeft);
            cmd.CommandText = sqlNeft;
            if (conSql.State != ConnectionState.Open) conSql.Open();
            cmd.ExecuteNonQuery();
            conSql.Close();

        }

        /// <summary>
        /// Does the same update-or-insert as SaveTaxUserIdBelvanex, on tbl_co_gst_onlineinfo over
        /// the kind-0 connection, with no date column and no logging.
        /// </summary>
        public void SaveGstUserIdBelvanex(string CodeNo, string GstUserID, string GstPassword)
        {
            if (new Function().GetDatabaseString(0, 0) == "")
                return;
            SqlConnection conSql = new SqlConnection(new Function().GetDatabaseString(0, 0));
            SqlCommand cmd;

            string sqlNeft;
            sqlNeft = "select count(*) from tbl_co_gst_onlineinfo where codeno=@CodeNo";
            cmd = new SqlCommand();
            cmd.CommandText = sqlNeft;
            cmd.Parameters.AddWithValue("@CodeNo", CodeNo ?? "");
            cmd.Connection = conSql;
            if (conSql.State != ConnectionState.Open) conSql.Open();

            if (Convert.ToInt32(cmd.ExecuteScalar()) > 0)
            {
                sqlNeft = "update tbl_co_gst_onlineinfo set UserName=@UserName,Password=@Password where codeno=@CodeNo";
            }
            else
            {
                sqlNeft = "insert into tbl_co_gst_onlineinfo(UserName,Password,codeno)values(@UserName,@Password,@CodeNo)";
            }
            cmd.Parameters.AddWithValue("@UserName", GstUserID ?? "");
            cmd.Parameters.AddWithValue("@Password", GstPassword ?? "");

            cmd.CommandText = sqlNeft;
            if (conSql.State != ConnectionState.Open) conSql.Open();
            cmd.ExecuteNonQuery();
            conSql.Close();



        }


        /// <summary>
        /// Returns "" for blank input and otherwise the date as dd-MMM-yyyy, with month names from
        /// the current culture; null input throws NullReferenceException.
        /// </summary>
        public string SetDate2String(string DateValue)
        {
            DateValue = DateValue.Trim();
            if (DateValue.Trim() == "")
                return "";
            DateTime dtDateValue;
            // Text longer than ten characters, such as "01-Apr-2014", is parsed by the current
            // culture; if parsing fails dtDateValue stays DateTime.MinValue and "01-Jan-0001" is
            // returned.
            if (DateValue.Length > 10)
            {
                DateTime.TryParse(DateValue, out dtDateValue);
                return (dtDateValue.ToString("dd-MMM-yyyy"));
            }
            string SepChar = "/";
            // The separator is "-" or "." only when found after the first character, else "/"; the
            // parts are then read as day, month and year in that order.
            if (DateValue.IndexOf("-") > 0) SepChar = "-";
            else if (DateValue.IndexOf(".") > 0) SepChar = ".";
            string[] arrDate = DateValue.Split(SepChar.ToCharArray());
            // Two-part forms are split out to three parts: "0104/2014" becomes "01/04/2014",
            // "01/042014" becomes "01/04/2014" and "01/0414" becomes "01/04/14", whose year 14
            // gives "01-Apr-0014". Text with fewer than three parts left, such as "20140401",
            // throws IndexOutOfRangeException.
            if (arrDate.Length == 2 && arrDate[0].Length == 4)
            {
                arrDate = ((arrDate[0].Substring(0, 2) + SepChar + arrDate[0].Substring(2, 2) + SepChar + arrDate[1])).Split(SepChar.ToCharArray());
            }
            else if (arrDate.Length == 2)
            {
                if (arrDate[1].Length == 4 || arrDate[1].Length == 6)
                {
                    arrDate = ((arrDate[0] + SepChar + arrDate[1].Substring(0, 2) + SepChar + arrDate[1].Substring(2))).Split(SepChar.ToCharArray());
                }
            }
            dtDateValue = new DateTime(Convert.ToInt32(arrDate[2]), Convert.ToInt32(arrDate[1]), Convert.ToInt32(arrDate[0]));
            return dtDateValue.ToString("dd-MMM-yyyy");
        }


        /// <summary>
        /// Maps the trimmed, upper-cased name to an id; "", "ALL" and any unknown name all return
        /// 0, and the service key here is "SERVE", not the "srv" used by
        /// UpdateParmanentInformation.
        /// </summary>
        public int GetSoftwareIDbyName(string SoftwareName)
        {
            SoftwareName = SoftwareName.ToUpper().Trim();
            int IntSoftId = 0;
            if (SoftwareName == "")
                return 0;
            switch (SoftwareName)
            {
                case "ALL":
                    IntSoftId = 0;
                    break;
                case "BAL":
                    IntSoftId = 3;
                    break;
                case "CHK":
                    IntSoftId = 9;
                    break;
                case "CMA":
                    IntSoftId = 8;
                    break;
                case "DMS":
                    IntSoftId = 12;
                    break;
                case "GST":
                    IntSoftId = 16;
                    break;
                case "FBT":
                    IntSoftId = 4;
                    break;
                case "PAY":
                    IntSoftId = 11;
                    break;
                case "ROC":
                    IntSoftId = 7;
                    break;
                case "SERVE":
                    IntSoftId = 5;
                    break;
                case "TAX":
                    IntSoftId = 1;
                    break;
                case "TDS":
                    IntSoftId = 2;
                    break;
                case "VAT":
                    IntSoftId = 6;
                    break;
                case "XBRL":
                    IntSoftId = 10;
                    break;
            }
            return IntSoftId;
        }

        /// <summary>
        /// Returns false when either the kind-0 or the kind-99 database is missing. For TAX it also
        /// needs kind-1 databases for 2007 to 2015 and logs the first missing year; for TDS it
        /// needs kind-2 databases for 2008 to 2016 and logs nothing. Other names skip the year
        /// checks.
        /// </summary>
        public bool CheckDataBase2Import(string SoftwareName)
        {
            bool CheckDataBase2Import = true;
            SoftwareName = SoftwareName.ToUpper().Trim();
            Function Fn = new Function();
            Database dBaseC = Fn.GetDatabaseConnection(0, 0);
            Database dBaseD = Fn.GetDatabaseConnection(99, 0);
            if (dBaseC == null || dBaseD == null)
            {
                CheckDataBase2Import = false;
            }

            if (CheckDataBase2Import == true)
            {
                switch (SoftwareName)
                {
                    case "TAX":
                        for (Int16 i = 7; i < 16; i++)
                        {
                            if (Fn.GetDatabaseConnection(1, 2000 + i) == null)
                            {
                                WriteLog(LogFilePath, "DataBase Not Found:CompuTAX:" + Convert.ToString(2000 + i));
                                CheckDataBase2Import = false;
                                break;
                            }
                        }
                        break;
                    case "TDS":
                        for (Int16 i = 8; i < 17; i++)
                        {
                            if (Fn.GetDatabaseConnection(2, 2000 + i) == null)
                            {
                                CheckDataBase2Import = false;
                                break;
                            }
                        }
                        break;
                }
            }
            return CheckDataBase2Import;
        }

        /// <summary>
        /// Use to Save/Update Bank Detail
        /// </summary>
        public void SaveUpdateBankDetail(string ClientCode, string BankName, string BankAccNo, string BankAddress, bool ECSReq, string BnkAccTyp, string MicrCode, string IFSCCode
            , string CardName, string CardDetails, string CardNo)
        {
            // The column is trimmed but the argument is not, so an account number with surrounding
            // spaces never matches and always goes to the add path.
            string Query = "select count(CodeNo) from pmbnk where CodeNo=@ClientCode and ltrim(rtrim(BankNo))=@BankAccNo and changedt is null And Isnull(IsDeleted,0)=0";
            SqlConnection conSql = new SqlConnection(new Function().GetDatabaseString(0, 0));
            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = Query;
            cmd.Parameters.AddWithValue("@ClientCode", ClientCode ?? "");
            cmd.Parameters.AddWithValue("@BankAccNo", BankAccNo ?? "");
            cmd.Connection = conSql;
            if (conSql.State != ConnectionState.Open) conSql.Open();
            int count = Convert.ToInt32(cmd.ExecuteScalar());
            if (conSql.State != ConnectionState.Closed) conSql.Close();
            if (count == 0)
            {
                ClientCreation CCB = new ClientCreation();
                CCB.SaveBankDetail(ClientCode, BankName, BankAddress, BankAccNo, ECSReq, BnkAccTyp, MicrCode, CardName, CardDetails, CardNo, IFSCCode);
            }
            else
            {
                // Pipes are stripped and the MICR is cut to nine characters only on the update
                // path; a null MicrCode throws NullReferenceException here.
                MicrCode = MicrCode.Replace("|", "");
                if (MicrCode.Length > 9) MicrCode = MicrCode.Substring(0, 9);
                // Sets ecs to '0' and country to 'INDIA' whatever ECSReq was passed, and the card
                // arguments are not used on this path.
                Query = @"UPDATE pmbnk SET bank=@BankName,bankad=@BankAddress,bankno=@BankAccNo,banktype=@BnkAccTyp,bankmicr=@MicrCode,ecs='0',IFSCCode=@IFSCCode,country='INDIA' WHERE CodeNo=@ClientCode AND LTRIM(RTRIM(BankNo))=@BankAccNo AND changedt IS NULL";
                if (conSql.State != ConnectionState.Open) conSql.Open();
                cmd = new SqlCommand(Query, conSql);
                cmd.CommandType = CommandType.Text;
                // Empty arguments become DBNull, so those columns are set to NULL; an empty
                // ClientCode or account number in the WHERE clause then compares against NULL and
                // no row is updated.
                if (string.IsNullOrEmpty(BankName))
                {
                    cmd.Parameters.Add(new SqlParameter("@BankName", DBNull.Value));
                }
                else
                {
                    cmd.Parameters.Add(new SqlParameter("@BankName", BankName));
                }
                if (string.IsNullOrEmpty(BankAddress))
                {
                    cmd.Parameters.Add(new SqlParameter("@BankAddress", DBNull.Value));
                }
                else
                {
                    cmd.Parameters.Add(new SqlParameter("@BankAddress", BankAddress));
                }
                if (string.IsNullOrEmpty(BankAccNo))
                {
                    cmd.Parameters.Add(new SqlParameter("@BankAccNo", DBNull.Value));
                }
                else
                {
                    cmd.Parameters.Add(new SqlParameter("@BankAccNo", BankAccNo));
                }
                if (string.IsNullOrEmpty(BnkAccTyp))
                {
                    cmd.Parameters.Add(new SqlParameter("@BnkAccTyp", DBNull.Value));
                }
                else
                {
                    cmd.Parameters.Add(new SqlParameter("@BnkAccTyp", BnkAccTyp));
                }
                if (string.IsNullOrEmpty(MicrCode))
                {
                    cmd.Parameters.Add(new SqlParameter("@MicrCode", DBNull.Value));
                }
                else
                {
                    cmd.Parameters.Add(new SqlParameter("@MicrCode", MicrCode));
                }
                if (string.IsNullOrEmpty(IFSCCode))
                {
                    cmd.Parameters.Add(new SqlParameter("@IFSCCode", DBNull.Value));
                }
                else
                {
                    cmd.Parameters.Add(new SqlParameter("@IFSCCode", IFSCCode));
                }
                if (string.IsNullOrEmpty(ClientCode))
                {
                    cmd.Parameters.Add(new SqlParameter("@ClientCode", DBNull.Value));
                }
                else
                {
                    cmd.Parameters.Add(new SqlParameter("@ClientCode", ClientCode));
                }

                cmd.ExecuteNonQuery();
                conSql.Close();
            }
        }

        /// <summary>
        /// Returns the field as a string, or "" when the row's table has no such column; a DBNull
        /// value also gives "" through ToString.
        /// </summary>
        public string GCkFldV(DataRow DrW, string FieldName)
        {
            if (DrW.Table.Columns.Contains(FieldName))
            {
                return DrW[FieldName].ToString();
            }
            return "";
        }

        /// <summary>
        /// First reads only the archive's first entry with the password. It names the output from
        /// the entry, or from FileSaveName with extension rules when the target or source carries
        /// the marker texts tested below, and overwrites that file. Any exception falls back to
        /// extracting every entry inside the folder and renaming each to FileSaveName.
        /// </summary>
        public bool ExtractZipFile(string SourceFilePath_File, string _TargetFilePath, string FileBELVANEX, string FileSaveName)
        {

            string FilePath = _TargetFilePath; //Folder where to save the extracted files
            bool result = true;
            try
            {
                if (!Directory.Exists(FilePath)) Directory.CreateDirectory(FilePath);
                using (Ionic.Zip.ZipInputStream s = new Ionic.Zip.ZipInputStream(new FileStream(SourceFilePath_File, FileMode.Open)))
                {
                    s.Password = FileBELVANEX;
                    Ionic.Zip.ZipEntry theEntry = s.GetNextEntry();
                    // With no save name the entry's own name is used, and the call returns false
                    // when that name resolves outside the target folder.
                    if (FileSaveName == "")
                    {
                        FilePath = FilePath + "\\" + theEntry.FileName;
                        if (!IsPathInsideFolder(_TargetFilePath, FilePath))
                        {
                            return false;
                        }
                    }
                    else if (FilePath.ToLower().IndexOf("nsdldefault") > 0 || SourceFilePath_File.IndexOf("DFLT_") > 0)
                    {
                        string[] strFileExts1 = theEntry.FileName.Split('.');
                        string[] strFileExt2 = FileSaveName.Split('.');
                        // In the marker case a .txt entry must carry the save name's extension, or
                        // false is returned; a .csv entry paired with an .xls save name is saved
                        // as .csv instead.
                        if (strFileExts1[strFileExts1.Length - 1] == "txt" && strFileExts1[strFileExts1.Length - 1] != strFileExt2[strFileExt2.Length - 1])
                        {
                            return false;
                        }
                        if (strFileExts1[strFileExts1.Length - 1] == "csv" && strFileExt2[strFileExt2.Length - 1] == "xls")
                        {
                            FilePath = FilePath + "\\" + FileSaveName.Replace(".xls", ".csv");
                        }
                        else
                        {
                            FilePath = FilePath + "\\" + FileSaveName;
                        }
                    }
                    else
                    {
                        FilePath = FilePath + "\\" + FileSaveName;
                    }
                    MemoryStream stm = new MemoryStream();
                    byte[] data = new byte[4096];
                    // Copies the decompressed first entry into memory through a 4096-byte buffer,
                    // so an empty entry can be reported as false without creating any file.
                    ICSharpCode.SharpZipLib.Core.StreamUtils.Copy(s, stm, data);
                    stm.Position = 0;
                    if (stm.Length <= 0)
                    {
                        result = false;
                    }
                    else
                    {
                        byte[] arrData = new byte[stm.Length];
                        stm.Read(arrData, 0, arrData.Length);
                        // An existing file of the same name is deleted first, so the extracted
                        // bytes always replace it.
                        if (File.Exists(FilePath))
                        {
                            File.Delete(FilePath);
                        }
                        File.WriteAllBytes(FilePath, arrData);
                        result = true;
                    }
                }
                return result;
            }
            catch (Exception)
            {
                // On this path each entry inside the folder is extracted and then moved to
                // FileSaveName, replacing the previous one, so with several entries the last one
                // ends up under that name; an exception while reading the archive is not caught
                // here and reaches the caller.
                using (Ionic.Zip.ZipFile zip = Ionic.Zip.ZipFile.Read(new MemoryStream(File.ReadAllBytes(SourceFilePath_File))))
                {
                    zip.Password = FileBELVANEX;
                    try
                    {
                        foreach (Ionic.Zip.ZipEntry e in zip)
                        {
                            if (!IsPathInsideFolder(_TargetFilePath, _TargetFilePath + "\\" + e.FileName))
                            {
                                continue;
                            }
                            e.Extract(_TargetFilePath, Ionic.Zip.ExtractExistingFileAction.OverwriteSilently);
                            if (File.Exists(_TargetFilePath + "//" + e.FileName))
                            {
                                FileInfo fi = new FileInfo(_TargetFilePath + "//" + e.FileName);
                                FileInfo fir = new FileInfo(_TargetFilePath + "//" + FileSaveName);

                                if (File.Exists(fir.FullName) == true)
                                {
                                    File.Delete(fir.FullName);
                                }

                                // If the move fails, the bytes are copied to the new name instead
                                // and the extracted file stays in place.
                                try
                                {
                                    File.Move(fi.FullName, fir.FullName);
                                }
                                catch
                                {
                                    Byte[] fiBytes = System.IO.File.ReadAllBytes(fi.FullName);
                                    System.IO.File.WriteAllBytes(fir.FullName, fiBytes);
                                }
                            }
                        }
                        return true;
                    }
                    catch (Exception)
                    {
                        return false;
                    }
                }
            }
        }


        /// <summary>
        /// Both paths are made absolute, which resolves ".." segments, and the folder gets a
        /// trailing separator: with folder C:\out, C:\out\a.txt passes, while C:\output\a.txt and
        /// C:\out\..\a.txt fail. The comparison ignores case, and an empty folder means the current
        /// directory.
        /// </summary>
        private static bool IsPathInsideFolder(string folder, string path)
        {
            string root = Path.GetFullPath(string.IsNullOrEmpty(folder) ? "." : folder).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            return Path.GetFullPath(path).StartsWith(root, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Any row in the first table returned by UspIndividual with CheckCode counts as an
        /// existing client.
        /// </summary>
        public bool IsClientExist(string CodeNo)
        {
            Function _Fn = new Function();
            Database dBase = _Fn.GetDatabaseConnection(0, 0);
            DbCommand cmd = dBase.GetStoredProcCommand("UspIndividual");
            dBase.AddInParameter(cmd, "@QryType", DbType.String, "CheckCode");
            dBase.AddInParameter(cmd, "@CodeNo", DbType.String, CodeNo);
            DataSet ds = new DataSet();
            ds = dBase.ExecuteDataSet(cmd);
            if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Only the trimmed length of ten and the characters at positions 6 to 9 are tested: each
        /// must convert as a number, which for a single character means a digit. "ABCDE1234F"
        /// passes, "ABCDE12X4F" fails, and letters elsewhere are not checked; null input throws
        /// NullReferenceException.
        /// </summary>
        public bool isValidPAN(string pan)
        {
            pan = pan.Trim();
            if (pan.Trim().Length != 10)
                return false;
            try
            {
                if (Convert.ToInt16(pan.Substring(5, 1)) < 0)
                    return false;
                if (Convert.ToInt16(pan.Substring(6, 1)) < 0)
                    return false;
                if (Convert.ToInt16(pan.Substring(7, 1)) < 0)
                    return false;
                if (Convert.ToInt16(pan.Substring(8, 1)) < 0)
                    return false;
            }
            catch
            {
                return false;
            }
            return true;
        }


        /// <summary>
        /// Splits on the given separator and reads day, month and year by the exact lowercase
        /// format key; text after a space in the year part is dropped, so "25/12/2014 10:30" with
        /// "ddmmyyyy" and '/' gives "25-Dec-2014".
        /// </summary>
        public string ConvertDate2Str(string cDateValue, string cFormat, char cSeprator)
        {
            string[] Dateparts = cDateValue.Split(cSeprator);
            DateTime cDate = new DateTime();
            int iYear = 0; int iMonth = 0; int iDay = 0;
            switch (cFormat)
            {
                case "ddmmyyyy":
                    iYear = Convert.ToInt32(Dateparts[2].Split(' ')[0]);
                    iMonth = Convert.ToInt32(Dateparts[1]);
                    iDay = Convert.ToInt32(Dateparts[0]);
                    break;
                case "yyyymmdd":
                    iYear = Convert.ToInt32(Dateparts[0].Split(' ')[0]);
                    iMonth = Convert.ToInt32(Dateparts[1]);
                    iDay = Convert.ToInt32(Dateparts[2]);
                    break;
                case "mmddyyyy":
                    iYear = Convert.ToInt32(Dateparts[2].Split(' ')[0]);
                    iMonth = Convert.ToInt32(Dateparts[0]);
                    iDay = Convert.ToInt32(Dateparts[1]);
                    break;
            }
            // An unknown format key leaves all three parts 0, and new DateTime(0, 0, 0) throws
            // ArgumentOutOfRangeException, as does any out-of-range day or month.
            cDate = new DateTime(iYear, iMonth, iDay);
            return cDate.ToString("dd-MMM-yyyy");
        }
    }
}
