/*
 * Holds shared import helpers: a wrapper that shows the party-selection dialog, two builders that
 * turn a table name and field lists into parameterized insert, update or delete commands for SQL
 * Server or OLE DB, lookups of old codes, state codes and section ids, a month-name parser, and
 * factories for unopened connections. The three lookup methods each call FillTable first, so their
 * tables are fetched from the database on the first lookup and reused from static fields
 * afterwards. The command builders give each parameter a SourceColumn, so when a data adapter runs
 * the command it takes the parameter values from the row being saved.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;
namespace ImportCalriMexData
{
    /// <summary>
    /// All state here is static and shared by every caller, so the cached lookup tables and the
    /// dialog reference last for the life of the process.
    /// </summary>
    static class ImportCommonFunctions
    {

        /// <summary>
        /// Rows of tblstatemaster, null until FillTable first runs; GetStateCodeByName searches
        /// them.
        /// </summary>
        static DataTable tblState;
        static DataTable tblSection;
          /// <summary>
          /// Rows of tbl_Mst_OldCodes; GetPreviousCode searches them on OldCode and swid.
          /// </summary>
          static DataTable tblAlreadyImport;
        public static System.Windows.Forms.IWin32Window iWind;

        /// <summary>
        /// Must be assigned before SelectPartyFromList is called; that method disposes it, so a new
        /// form has to be assigned before each later call.
        /// </summary>
        public static frmSelectParty frsp;
        /// <summary>
        /// Keeps the result of the most recent selection after the dialog is gone.
        /// </summary>
        public static string SelectedPartyString = "";

        /// <summary>
        /// Binds the data to the form, shows it modally so execution waits until the user closes
        /// it, then reads the selection before the form is disposed.
        /// </summary>
        public static string SelectPartyFromList(DataSet dsData)
        {
            frsp.setDataSource(dsData);
            frsp.ShowDialog();
            SelectedPartyString = frsp.sSelectedParties;
            // The selection must be read before this line; after disposal the same form instance
            // cannot be shown again.
            frsp.Dispose();
            return SelectedPartyString;
        }


        /// <summary>
        /// Reloads all three lookup tables together whenever any one of them is null, so a single
        /// missing table also causes the other two to be fetched again.
        /// </summary>
        private static void FillTable()
        {
            if (tblState == null || tblSection == null || tblAlreadyImport == null || (System.DBNull.Value.Equals(tblState)) || (System.DBNull.Value.Equals(tblSection)) || (System.DBNull.Value.Equals(tblAlreadyImport)))
            {
                CalriMex.CommFunctions.dataConnSQL objDataconn = new CalriMex.CommFunctions.dataConnSQL(0, 0);

                // Whole tables are loaded; later searches filter them in memory through DataView
                // RowFilter instead of querying again.
                tblState = objDataconn.FillDataset("select * from tblstatemaster", CommandType.Text).Tables[0];
                tblSection = objDataconn.FillDataset("SELECT * FROM tbl_cr_TdsSection", CommandType.Text).Tables[0];
                tblAlreadyImport = objDataconn.FillDataset("SELECT * FROM tbl_Mst_OldCodes", CommandType.Text).Tables[0];
            }
        }
        /// <summary>
        /// iCommandType 1 builds an insert, 2 an update and 3 a delete; any other value returns
        /// null. Each name in Fields and sConditionFields must be a column of tblDt, since its
        /// DataType picks the parameter type and a missing column leaves Columns[s] null.
        /// </summary>
        public static SqlCommand getSQLCommand(string sTableName, string[] Fields, string[] sConditionFields,
            int iCommandType, DataTable tblDt)
        {
            string[] sFields = Fields;
            string[] sConFields = sConditionFields;

            // Both strings are built with a leading separator, which a Substring call strips once
            // the loop ends.
            string sFldVal = "";
            string sValues = "";

            SqlCommand sqlcmdm = new SqlCommand();
            sqlcmdm.CommandType = CommandType.Text;
            SqlParameterCollection colParam = sqlcmdm.Parameters;
            SqlParameter colPt;
            //Creating Insert Command
            if (iCommandType == 1)
            {
                for (int j = 0; j < sFields.Length; j++)
                {
                    // Example: Fields {"A","B"} and table T give "insert into T (A,B) values
                    // (@A,@B) ".
                    string s = sFields[j];
                    sFldVal = sFldVal + "," + s;
                    sValues = sValues + ",@" + s;
                    Type coltype = tblDt.Columns[s].DataType;
                    SqlDbType sqlParamType;
                    // Int32 maps to Int, bool to Bit, DateTime to DateTime and Decimal to Decimal;
                    // every other column type, such as Int16, Int64 or Double, falls through to
                    // VarChar.
                    if (coltype.Equals(typeof(Int32)))
                        sqlParamType = SqlDbType.Int;
                    else if (coltype.Equals(typeof(bool)))
                        sqlParamType = SqlDbType.Bit;
                    else if (coltype.Equals(typeof(DateTime)))
                        sqlParamType = SqlDbType.DateTime;
                    else if (coltype.Equals(typeof(Decimal)))
                        sqlParamType = SqlDbType.Decimal;
                    else
                        sqlParamType = SqlDbType.VarChar;

                    // The size passed is -1 instead of the column's MaxLength; SourceColumn s
                    // makes the adapter fill this parameter from column s of each row.
                    colPt = colParam.Add("@" + s, sqlParamType, -1, s);
                    // Current version sends the row's present values.
                    colPt.SourceVersion = DataRowVersion.Current;

                }
                // Fields must hold at least one name; with none, Substring(1) on the empty string
                // throws.
                sqlcmdm.CommandText = "insert into " + sTableName + " (" + sFldVal.Substring(1) + ") values (" + sValues.Substring(1) + ") ";
                return sqlcmdm;
            }
            // Creating Update command
            else if (iCommandType == 2)
            {
                // The SET list uses the rows' current values.
                for (int i = 0; i < sFields.Length; i++)
                {
                    string s = sFields[i];
                    sFldVal = sFldVal + "," + s + "=@" + s;

                    Type coltype = tblDt.Columns[s].DataType;
                    SqlDbType sqlParamType;
                    if (coltype.Equals(typeof(Int32)))
                        sqlParamType = SqlDbType.Int;
                    else if (coltype.Equals(typeof(bool)))
                        sqlParamType = SqlDbType.Bit;
                    else if (coltype.Equals(typeof(DateTime)))
                        sqlParamType = SqlDbType.DateTime;
                    else if (coltype.Equals(typeof(Decimal)))
                        sqlParamType = SqlDbType.Decimal;
                    else
                        sqlParamType = SqlDbType.VarChar;

                    colPt = colParam.Add("@" + s, sqlParamType, -1, s);
                    colPt.SourceVersion = DataRowVersion.Current;
                }
                // Condition fields form the WHERE clause; example: Fields {"Name"} and
                // sConditionFields {"Id"} give "update T set Name=@Name where  Id=@Id ", after
                // Substring(3) drops the leading "and".
                for (int j = 0; j < sConFields.Length; j++)
                {
                    string s = sConFields[j];
                    sValues = sValues + "and " + s + "=@" + s + " ";
                    Type coltype = tblDt.Columns[s].DataType;
                    SqlDbType sqlParamType;
                    if (coltype.Equals(typeof(Int32)))
                        sqlParamType = SqlDbType.Int;
                    else if (coltype.Equals(typeof(bool)))
                        sqlParamType = SqlDbType.Bit;
                    else if (coltype.Equals(typeof(DateTime)))
                        sqlParamType = SqlDbType.DateTime;
                    else if (coltype.Equals(typeof(Decimal)))
                        sqlParamType = SqlDbType.Decimal;
                    else
                        sqlParamType = SqlDbType.VarChar;
                    // Condition parameters take the column's MaxLength, which DataColumn reports
                    // as -1 when no limit is set.
                    colPt = colParam.Add("@" + s, sqlParamType, tblDt.Columns[s].MaxLength, s);
                    // Original version matches the row as it was loaded, so rows are found even
                    // when the key columns have been edited.
                    colPt.SourceVersion = DataRowVersion.Original;
                }
                // sConditionFields must hold at least one name, or Substring(3) on the empty
                // string throws.
                sqlcmdm.CommandText = "update " + sTableName + " set " + sFldVal.Substring(1) + " where " + sValues.Substring(3) + " ";
                return sqlcmdm;
            }
            //Creating Delete Stuffs
            else if (iCommandType == 3)
            {
                // Only sConditionFields are used for a delete; Fields is ignored.
                for (int j = 0; j < sConFields.Length; j++)
                {
                    string s = sConFields[j];
                    sValues = sValues + "and " + s + "=@" + s + " ";
                    Type coltype = tblDt.Columns[s].DataType;
                    SqlDbType sqlParamType;
                    if (coltype.Equals(typeof(Int32)))
                        sqlParamType = SqlDbType.Int;
                    else if (coltype.Equals(typeof(bool)))
                        sqlParamType = SqlDbType.Bit;
                    else if (coltype.Equals(typeof(DateTime)))
                        sqlParamType = SqlDbType.DateTime;
                    else if (coltype.Equals(typeof(Decimal)))
                        sqlParamType = SqlDbType.Decimal;
                    else
                        sqlParamType = SqlDbType.VarChar;
                    colPt = colParam.Add("@" + s, sqlParamType, -1, s);
                    colPt.SourceVersion = DataRowVersion.Original;
                }
                sqlcmdm.CommandText = "delete from " + sTableName + " where " + sValues.Substring(3) + " "; ;
                return sqlcmdm;
            }
            // Reached for any iCommandType other than 1, 2 or 3.
            return null;
        }

        /// <summary>
        /// Builds the same insert, update and delete text as getSQLCommand but with OleDb types,
        /// and every parameter here, including insert and SET ones, takes the column's MaxLength.
        /// OLE DB providers generally bind parameters by position, and parameters are added in the
        /// order their placeholders appear: SET fields first, then condition fields.
        /// </summary>
        public static OleDbCommand getOleDbCommand(string sTableName, string[] Fields, string[] sConditionFields,
            int iCommandType, DataTable tblDt)
        {

            string[] sFields = Fields;
            string[] sConFields = sConditionFields;

            string sFldVal = "";
            string sValues = "";

            OleDbCommand sqlcmdm = new OleDbCommand();
            sqlcmdm.CommandType = CommandType.Text;
            OleDbParameterCollection colParam = sqlcmdm.Parameters;
            OleDbParameter colPt;
            //Creating Insert Command
            if (iCommandType == 1)
            {
                for (int j = 0; j < sFields.Length; j++)
                {
                    string s = sFields[j];
                    sFldVal = sFldVal + "," + s;
                    sValues = sValues + ",@" + s;
                    Type coltype = tblDt.Columns[s].DataType;
                    OleDbType sqlParamType;
                    // Int32 maps to Integer, bool to Boolean, DateTime to Date and Decimal to
                    // Decimal; anything else becomes VarChar.
                    if (coltype.Equals(typeof(Int32)))
                        sqlParamType = OleDbType.Integer;
                    else if (coltype.Equals(typeof(bool)))
                        sqlParamType = OleDbType.Boolean;
                    else if (coltype.Equals(typeof(DateTime)))
                        sqlParamType = OleDbType.Date;
                    else if (coltype.Equals(typeof(Decimal)))
                        sqlParamType = OleDbType.Decimal;
                    else
                        sqlParamType = OleDbType.VarChar;

                    colPt = colParam.Add("@" + s, sqlParamType, tblDt.Columns[s].MaxLength, s);
                    colPt.SourceVersion = DataRowVersion.Current;

                }
                sqlcmdm.CommandText = "insert into " + sTableName + " (" + sFldVal.Substring(1) + ") values (" + sValues.Substring(1) + ") ";
                return sqlcmdm;
            }
            // Creating Update command
            else if (iCommandType == 2)
            {
                for (int i = 0; i < sFields.Length; i++)
                {
                    string s = sFields[i];
                    sFldVal = sFldVal + "," + s + "=@" + s;

                    Type coltype = tblDt.Columns[s].DataType;
                    OleDbType sqlParamType;
                    if (coltype.Equals(typeof(Int32)))
                        sqlParamType = OleDbType.Integer;
                    else if (coltype.Equals(typeof(bool)))
                        sqlParamType = OleDbType.Boolean;
                    else if (coltype.Equals(typeof(DateTime)))
                        sqlParamType = OleDbType.Date;
                    else if (coltype.Equals(typeof(Decimal)))
                        sqlParamType = OleDbType.Decimal;
                    else
                        sqlParamType = OleDbType.VarChar;

                    colPt = colParam.Add("@" + s, sqlParamType, tblDt.Columns[s].MaxLength, s);
                    colPt.SourceVersion = DataRowVersion.Current;
                }
                for (int j = 0; j < sConFields.Length; j++)
                {
                    string s = sConFields[j];
                    sValues = sValues + "and " + s + "=@" + s + " ";

                    Type coltype = tblDt.Columns[s].DataType;
                    OleDbType sqlParamType;
                    if (coltype.Equals(typeof(Int32)))
                        sqlParamType = OleDbType.Integer;
                    else if (coltype.Equals(typeof(bool)))
                        sqlParamType = OleDbType.Boolean;
                    else if (coltype.Equals(typeof(DateTime)))
                        sqlParamType = OleDbType.Date;
                    else if (coltype.Equals(typeof(Decimal)))
                        sqlParamType = OleDbType.Decimal;
                    else
                        sqlParamType = OleDbType.VarChar;

                    colPt = colParam.Add("@" + s, sqlParamType, tblDt.Columns[s].MaxLength, s);
                    // Conditions use the original values, as in getSQLCommand.
                    colPt.SourceVersion = DataRowVersion.Original;
                }
                sqlcmdm.CommandText = "update " + sTableName + " set " + sFldVal.Substring(1) + " where " + sValues.Substring(3) + " ";
                return sqlcmdm;
            }
            //Creating Delete Stuffs
            else if (iCommandType == 3)
            {
                for (int j = 0; j < sConFields.Length; j++)
                {
                    string s = sConFields[j];
                    sValues = sValues + "and " + s + "=@" + s + " ";
                    Type coltype = tblDt.Columns[s].DataType;
                    OleDbType sqlParamType;
                    if (coltype.Equals(typeof(Int32)))
                        sqlParamType = OleDbType.Integer;
                    else if (coltype.Equals(typeof(bool)))
                        sqlParamType = OleDbType.Boolean;
                    else if (coltype.Equals(typeof(DateTime)))
                        sqlParamType = OleDbType.Date;
                    else if (coltype.Equals(typeof(Decimal)))
                        sqlParamType = OleDbType.Decimal;
                    else
                        sqlParamType = OleDbType.VarChar;

                    colPt = colParam.Add("@" + s, sqlParamType, tblDt.Columns[s].MaxLength, s);
                    colPt.SourceVersion = DataRowVersion.Original;
                }
                sqlcmdm.CommandText = "delete from " + sTableName + " where " + sValues.Substring(3) + " ";
                return sqlcmdm;
            }
            // Reached for any iCommandType other than 1, 2 or 3.
            return null;
        }

        /// <summary>
        /// Returns the CodeNo of the first row whose OldCode equals the trimmed code and whose swid
        /// equals SoftId, or null when none matches. Setting RowFilter on the table's DefaultView
        /// replaces any filter set earlier, so that view is shared between calls.
        /// </summary>
        public static string GetPreviousCode(string sCode, int SoftId)
        {
            FillTable();
            DataView dv = tblAlreadyImport.DefaultView;
            // Single quotes are doubled so they stay inside the filter literal; example: sCode "
            // O'Neil " and SoftId 5 give "OldCode='O''Neil' and swid=5".
            dv.RowFilter = "OldCode='" + sCode.Trim().Replace("'", "''") + "' and swid=" + SoftId.ToString() + "";
            if (dv.Count > 0)
            {
                return dv[0]["CodeNo"].ToString();
            }
            return null;
        }

        /// <summary>
        /// Looks up a state code by exact StateName match and returns 0 when nothing matches.
        /// </summary>
        public static int GetStateCodeByName(string sStateName)
        {
            FillTable();
            // Only this check upper-cases and trims; the filter below uses the name as passed,
            // trimmed.
            if (sStateName.ToUpper().Trim() == "UTTARANCHAL")
                sStateName = "UTTARAKHAND";
            DataView dv = tblState.DefaultView;

            //if state name is " or '
            sStateName = sStateName.Replace("'", "");
            sStateName = sStateName.Replace("\"", "");
            dv.RowFilter = "StateName='" + sStateName.Trim() + "'";
            if (dv.Count > 0)
            {
                // Convert.ToInt16 throws OverflowException for a code outside the Int16 range; the
                // result is widened to int on return.
                return Convert.ToInt16(dv[0]["StateCode"]);
            }
            return 0;
        }

        /// <summary>
        /// Looks up a section id by exact SectionName with single quotes removed, returning 0 when
        /// nothing matches.
        /// </summary>
        public static int getSectionId(string secName)
        {
            FillTable();
            DataView dv = tblSection.DefaultView;
            secName = secName.Replace("'", "");
            dv.RowFilter = "SectionName='" + secName.Trim() + "'";
            if (dv.Count > 0)
            {
                // Convert.ToInt16 throws OverflowException for an id outside the Int16 range.
                return Convert.ToInt16(dv[0]["SectionId"]);
            }
            return 0;
        }

        /// <summary>
        /// Uses only the first three letters, upper-cased, so "September", "Sept" and "sep" all
        /// give 9.
        /// </summary>
        public static int GetMonthNo(string MonthName)
        {
            //If Any Error Occurs Then Return 0 
            //But Code Can not deal 0 so returns 1
            string sMonSubStr = "JAN";
            // Names shorter than three characters keep "JAN"; together with the default of 1 for
            // unmatched text, every failure returns 1. A null MonthName throws on Length.
            if (MonthName.Length >= 3)
            {
                sMonSubStr = MonthName.Substring(0, 3).ToUpper();
            }
            int iMonth = 1;
            switch (sMonSubStr)
            {
                case "JAN":
                    iMonth = 1;
                    break;
                case "FEB":
                    iMonth = 2;
                    break;
                case "MAR":
                    iMonth = 3;
                    break;
                case "APR":
                    iMonth = 4;
                    break;
                case "MAY":
                    iMonth = 5;
                    break;
                case "JUN":
                    iMonth = 6;
                    break;
                case "JUL":
                    iMonth = 7;
                    break;
                case "AUG":
                    iMonth = 8;
                    break;
                case "SEP":
                    iMonth = 9;
                    break;
                case "OCT":
                    iMonth = 10;
                    break;
                case "NOV":
                    iMonth = 11;
                    break;
                case "DEC":
                    iMonth = 12;
                    break;
            }
            return iMonth;
        }

        /// <summary>
        /// The connection string comes from GetDatabaseString for the given SwId and SwYr; the
        /// connection is returned unopened, and the caller opens and disposes it.
        /// </summary>
        public static System.Data.SqlClient.SqlConnection GetSQLConnection(int SwId,int SwYr)
        {
            System.Data.SqlClient.SqlConnection sqlConnection;
            CalriMex.Function.Function fn = new CalriMex.Function.Function();
            string sConString = fn.GetDatabaseString(SwId, SwYr);
            fn = null;
            sqlConnection = new SqlConnection(sConString);
            return sqlConnection;
        }

        /// <summary>
        /// Opens a folder of FoxPro tables through the VFP OLE DB provider with write access; the
        /// connection is returned unopened.
        /// </summary>
        public static OleDbConnection GetFoxConn(string SwFolderPath)
        {
            string Connstr = "Provider=VFPOLEDB.1;Data Source=" + SwFolderPath + ";Mode=Write;Password=;Collating Sequence=MACHINE";
            OleDbConnection cn = new OleDbConnection(Connstr);
            return cn;
        }

        /// <summary>
        /// Jet 4.0 connection to an Access file; returned unopened.
        /// </summary>
        public static OleDbConnection GetMDBConn(string MDBPath)
        {
            string Connstr = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + MDBPath;
            OleDbConnection cn = new OleDbConnection(Connstr);
            return cn;
        }
        /// <summary>
        /// Same as the other overload, with the Jet database password appended to the connection
        /// string.
        /// </summary>
        public static OleDbConnection GetMDBConn(string MDBPath,string DbBelvanex)
        {
            string Connstr = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + MDBPath + ";Jet Oledb:Database Password="+ DbBelvanex;
            OleDbConnection cn = new OleDbConnection(Connstr);
            return cn;
        }
    }
}
