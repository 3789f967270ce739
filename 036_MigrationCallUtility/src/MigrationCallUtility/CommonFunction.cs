/*
 * Import helpers over SQL Server, FoxPro and Access data. Three lookup tables (states, TDS
 * sections and old-code mappings) are read once into static fields and then searched by name or
 * old code; each lookup calls FillTable first. getSQLCommand and getOleDbCommand build insert,
 * update or delete commands from column lists, typing each parameter from the matching column of a
 * DataTable and binding it to that source column with a Current or Original row version, the form
 * a DataAdapter expects for its insert, update and delete commands. Also included are a month-name
 * converter and factories that return unopened connections.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

namespace MigrationCallUtility
{
    class CommonFunction
    {
    }
    static class ImportCommonFunctions
    {
        #region private variables

        /// <summary>
        /// Shared by every caller for the life of the process; the lookups below also share each
        /// table's DefaultView and leave its filter set.
        /// </summary>
        private static System.Data.DataTable tblState, tblSection, tblAlreadyImport;

        #endregion

        #region FunctionsForReuse

        private static void FillTable()
        {
            // All three tables are reloaded together when any one of them is null, so a later call
            // reuses the cached data without querying again.
            if (tblState == null || tblSection == null || tblAlreadyImport == null
                || tblState.Equals(System.DBNull.Value) || tblSection.Equals(System.DBNull.Value)
                || tblAlreadyImport.Equals(System.DBNull.Value))
            {
                CalriMex.CommFunctions.dataConnSQL dConn = new CalriMex.CommFunctions.dataConnSQL(0, 0);

                // Each query's first result table is kept.
                tblState = dConn.FillDataset("select * from tblstatemaster", CommandType.Text).Tables[0];
                tblSection = dConn.FillDataset("SELECT * FROM tbl_cr_TdsSection", CommandType.Text).Tables[0];
                tblAlreadyImport = dConn.FillDataset("SELECT * FROM tbl_Mst_OldCodes", CommandType.Text).Tables[0];
            }
        }

        /// <summary>
        /// iCommandType 1 builds an insert from Fields, 2 an update setting Fields where
        /// sConditionFields match, 3 a delete on sConditionFields; any other value returns null.
        /// Every name must be a column of tblDt, or the DataType lookup throws, and the list the
        /// chosen statement uses must not be empty, since Substring then runs past the end of an
        /// empty string.
        /// </summary>
        public static SqlCommand getSQLCommand(string sTableName, string[] Fields, string[] sConditionFields, int iCommandType, DataTable tblDt)
        {
            string[] str = Fields;
            string[] strCondition = sConditionFields;
            string selFields = "";
            string selFieldValues = "";

            SqlCommand cd = new SqlCommand();
            cd.CommandType = CommandType.Text;
            System.Data.SqlClient.SqlParameterCollection sqlParam = cd.Parameters;
            System.Data.SqlClient.SqlParameter sqlPm;

            switch (iCommandType)
            {
                case 1:
                    for (int i = 0; i < str.Length; i++)
                    {
                        string s1 = str[i];
                        selFields += "," + s1;
                        selFieldValues += ",@" + s1;
                        // Only Int32, Boolean, DateTime and decimal columns get a matching SQL
                        // type; any other column type, such as Int64 or Double, is sent as
                        // VarChar.
                        Type DataType = tblDt.Columns[s1].DataType;

                        SqlDbType typ;
                        if (DataType.Equals(typeof(System.Int32)))
                            typ = SqlDbType.Int;
                        else if (DataType.Equals(typeof(System.Boolean)))
                            typ = SqlDbType.Bit;
                        else if (DataType.Equals(typeof(DateTime)))
                            typ = SqlDbType.DateTime;
                        else if (DataType.Equals(typeof(decimal)))
                            typ = SqlDbType.Decimal;
                        else
                            typ = SqlDbType.VarChar;

                        // Size -1 lets the VarChar parameter take a value of any length, and the
                        // source column name lets an adapter fill the value from each row.
                        sqlPm = sqlParam.Add("@" + s1, typ, -1, s1);
                        sqlPm.SourceVersion = System.Data.DataRowVersion.Current; ;
                    }
                    // For Fields {"A","B"} and table T this gives "insert into T (A,B) values
                    // (@A,@B) "; Substring(1) drops the leading comma.
                    cd.CommandText = "insert into " + sTableName + " (" + selFields.Substring(1) + ") values (" + selFieldValues.Substring(1) + ") ";
                    return cd;
                case 2:
                    for (int i = 0; i < str.Length; i++)
                    {
                        string s1 = str[i];
                        // For Fields {"A","B"} the set clause grows to ",A=@A,B=@B" and loses its
                        // leading comma when the text is assembled.
                        selFields = selFields + "," + s1 + "=@" + s1;
                        Type DataType = tblDt.Columns[s1].DataType;
                        SqlDbType typ;
                        if (DataType.Equals(typeof(System.Int32)))
                            typ = SqlDbType.Int;
                        else if (DataType.Equals(typeof(System.Boolean)))
                            typ = SqlDbType.Bit;
                        else if (DataType.Equals(typeof(DateTime)))
                            typ = SqlDbType.DateTime;
                        else if (DataType.Equals(typeof(decimal)))
                            typ = SqlDbType.Decimal;
                        else
                            typ = SqlDbType.VarChar;

                        sqlPm = sqlParam.Add("@" + s1, typ, -1, s1);
                        sqlPm.SourceVersion = System.Data.DataRowVersion.Current; ;
                    }
                    for (int j = 0; j < strCondition.Length; j++)
                    {
                        string s1 = strCondition[j];
                        // Each condition is prefixed with "and ", so for {"Id"} this holds "and
                        // Id=@Id " and Substring(3) below leaves " Id=@Id ".
                        selFieldValues = selFieldValues + "and " + s1 + "=@" + s1 + " ";
                        Type DataType = tblDt.Columns[s1].DataType;
                        SqlDbType typ;
                        if (DataType.Equals(typeof(System.Int32)))
                            typ = SqlDbType.Int;
                        else if (DataType.Equals(typeof(System.Boolean)))
                            typ = SqlDbType.Bit;
                        else if (DataType.Equals(typeof(DateTime)))
                            typ = SqlDbType.DateTime;
                        else if (DataType.Equals(typeof(decimal)))
                            typ = SqlDbType.Decimal;
                        else
                            typ = SqlDbType.VarChar;

                        // Condition parameters take the column's MaxLength as size, which
                        // DataColumn reports as -1 when no length limit is set.
                        sqlPm = sqlParam.Add("@" + s1, typ, tblDt.Columns[s1].MaxLength, s1);
                        // Original version makes the where clause match the values the row had
                        // when read, so editing a key column still updates the stored row.
                        sqlPm.SourceVersion = System.Data.DataRowVersion.Original; ;
                    }
                    // For T, Fields {"A"} and conditions {"Id"} this gives "update T set A=@A
                    // where  Id=@Id ".
                    cd.CommandText = "update " + sTableName + " set " + selFields.Substring(1) + " where " + selFieldValues.Substring(3) + " ";
                    return cd;
                case 3:
                    for (int j = 0; j < strCondition.Length; j++)
                    {
                        string s1 = strCondition[j];
                        selFieldValues = selFieldValues + "and " + s1 + "=@" + s1 + " ";
                        Type DataType = tblDt.Columns[s1].DataType;
                        SqlDbType typ;
                        if (DataType.Equals(typeof(System.Int32)))
                            typ = SqlDbType.Int;
                        else if (DataType.Equals(typeof(System.Boolean)))
                            typ = SqlDbType.Bit;
                        else if (DataType.Equals(typeof(DateTime)))
                            typ = SqlDbType.DateTime;
                        else if (DataType.Equals(typeof(decimal)))
                            typ = SqlDbType.Decimal;
                        else
                            typ = SqlDbType.VarChar;

                        sqlPm = sqlParam.Add("@" + s1, typ, -1, s1);
                        // As in the update, the delete matches on the row's original values, which
                        // stay available on a row marked deleted.
                        sqlPm.SourceVersion = System.Data.DataRowVersion.Original; ;
                    }
                    cd.CommandText = "delete from " + sTableName + " where " + selFieldValues.Substring(3) + " ";
                    return cd;
                default:
                    return null;
            }
        }

        /// <summary>
        /// Same statements and rules as getSQLCommand, with OleDb types, and every parameter sized
        /// by the column's MaxLength. OleDb binds parameters by position rather than name, so set
        /// parameters are added before condition parameters to follow their order in the command
        /// text.
        /// </summary>
        public static OleDbCommand getOleDbCommand(string sTableName, string[] Fields, string[] sConditionFields, int iCommandType, DataTable tblDt)
        {
            string[] str = Fields;
            string[] strCondition = sConditionFields;
            string selFields = "";
            string selFieldValues = "";

            OleDbCommand cd = new OleDbCommand();
            cd.CommandType = CommandType.Text;
            System.Data.OleDb.OleDbParameterCollection oleDbParam = cd.Parameters;
            System.Data.OleDb.OleDbParameter oleDbPm;

            switch (iCommandType)
            {
                case 1:
                    for (int i = 0; i < str.Length; i++)
                    {
                        string s1 = str[i];
                        selFields += "," + s1;
                        selFieldValues += ",@" + s1;
                        Type DataType = tblDt.Columns[s1].DataType;
                        OleDbType typ;
                        if (DataType.Equals(typeof(System.Int32)))
                            typ = OleDbType.Integer;
                        else if (DataType.Equals(typeof(System.Boolean)))
                            typ = OleDbType.Boolean;
                        else if (DataType.Equals(typeof(DateTime)))
                            typ = OleDbType.Date;
                        else if (DataType.Equals(typeof(decimal)))
                            typ = OleDbType.Decimal;
                        else
                            typ = OleDbType.VarChar;

                        oleDbPm = oleDbParam.Add("@" + s1, typ, tblDt.Columns[s1].MaxLength, s1);
                        oleDbPm.SourceVersion = System.Data.DataRowVersion.Current; ;
                    }
                    // With Fields {"A","B"} the text is "insert into T (A,B) values (@A,@B) ", and
                    // the two parameters are bound in that order.
                    cd.CommandText = "insert into " + sTableName + " (" + selFields.Substring(1) + ") values (" + selFieldValues.Substring(1) + ") ";
                    return cd;
                case 2:
                    for (int i = 0; i < str.Length; i++)
                    {
                        string s1 = str[i];
                        selFields = selFields + "," + s1 + "=@" + s1;
                        Type DataType = tblDt.Columns[s1].DataType;
                        OleDbType typ;
                        if (DataType.Equals(typeof(System.Int32)))
                            typ = OleDbType.Integer;
                        else if (DataType.Equals(typeof(System.Boolean)))
                            typ = OleDbType.Boolean;
                        else if (DataType.Equals(typeof(DateTime)))
                            typ = OleDbType.Date;
                        else if (DataType.Equals(typeof(decimal)))
                            typ = OleDbType.Decimal;
                        else
                            typ = OleDbType.VarChar;

                        oleDbPm = oleDbParam.Add("@" + s1, typ, tblDt.Columns[s1].MaxLength, s1);
                        oleDbPm.SourceVersion = System.Data.DataRowVersion.Current; ;
                    }
                    for (int j = 0; j < strCondition.Length; j++)
                    {
                        string s1 = strCondition[j];
                        selFieldValues = selFieldValues + "and " + s1 + "=@" + s1 + " ";
                        Type DataType = tblDt.Columns[s1].DataType;
                        OleDbType typ;
                        if (DataType.Equals(typeof(System.Int32)))
                            typ = OleDbType.Integer;
                        else if (DataType.Equals(typeof(System.Boolean)))
                            typ = OleDbType.Boolean;
                        else if (DataType.Equals(typeof(DateTime)))
                            typ = OleDbType.Date;
                        else if (DataType.Equals(typeof(decimal)))
                            typ = OleDbType.Decimal;
                        else
                            typ = OleDbType.VarChar;

                        oleDbPm = oleDbParam.Add("@" + s1, typ, tblDt.Columns[s1].MaxLength, s1);
                        oleDbPm.SourceVersion = System.Data.DataRowVersion.Original; ;
                    }
                    // The set parameters come first and the where parameters last, matching the
                    // positions in this text.
                    cd.CommandText = "update " + sTableName + " set " + selFields.Substring(1) + " where " + selFieldValues.Substring(3) + " ";
                    return cd;
                case 3:
                    for (int j = 0; j < strCondition.Length; j++)
                    {
                        string s1 = strCondition[j];
                        selFieldValues = selFieldValues + "and " + s1 + "=@" + s1 + " ";
                        Type DataType = tblDt.Columns[s1].DataType;
                        OleDbType typ;
                        if (DataType.Equals(typeof(System.Int32)))
                            typ = OleDbType.Integer;
                        else if (DataType.Equals(typeof(System.Boolean)))
                            typ = OleDbType.Boolean;
                        else if (DataType.Equals(typeof(DateTime)))
                            typ = OleDbType.Date;
                        else if (DataType.Equals(typeof(decimal)))
                            typ = OleDbType.Decimal;
                        else
                            typ = OleDbType.VarChar;

                        oleDbPm = oleDbParam.Add("@" + s1, typ, tblDt.Columns[s1].MaxLength, s1);
                        oleDbPm.SourceVersion = System.Data.DataRowVersion.Original; ;
                    }
                    cd.CommandText = "delete from " + sTableName + " where " + selFieldValues.Substring(3) + " ";
                    return cd;
                default:
                    return null;
            }
        }

        /// <summary>
        /// Looks up the new code stored for an old code of one software; returns the first matching
        /// CodeNo as text, or null when none matches. The code is trimmed and its quotes doubled,
        /// so " O'Neil " with SoftId 3 filters on "OldCode='O''Neil' and swid=3".
        /// </summary>
        public static string GetPreviousCode(string sCode, int SoftId)
        {
            FillTable();
            DataView dv = tblAlreadyImport.DefaultView;
            dv.RowFilter = "OldCode='" + sCode.Trim().Replace("'", "''") + "' and swid=" + SoftId + "";
            if (dv.Count > 0)
                return dv[0]["CodeNo"].ToString();
            else
                return null;
        }

        /// <summary>
        /// Returns 0 when no state matches; Convert.ToInt16 throws OverflowException if a stored
        /// code is above 32767.
        /// </summary>
        public static int GetStateCodeByName(string sStateName)
        {
            FillTable();
            DataView dv = tblState.DefaultView;
            // Quotes are removed rather than escaped, so "Tamil 'Nadu'" is searched as "Tamil
            // Nadu".
            sStateName = sStateName.Replace("'", "");
            sStateName = sStateName.Replace("\"", "");
            dv.RowFilter = "StateName='" + sStateName.Trim() + "'";
            if (dv.Count > 0)
                return (Convert.ToInt16(dv[0]["StateCode"]));
            else
                return 0;
        }

        /// <summary>
        /// Returns the first matching SectionId, or 0 when no section has that name.
        /// </summary>
        public static int getSectionId(string secName)
        {
            FillTable();
            DataView dv = tblSection.DefaultView;
            // Only single quotes are removed, since they would end the filter's string literal;
            // double quotes are kept as part of the name.
            secName = secName.Replace("'", "");
            dv.RowFilter = "SectionName='" + secName.Trim() + "'";
            if (dv.Count > 0)
                return (Convert.ToInt16(dv[0]["SectionId"]));
            else
                return 0;
        }

        /// <summary>
        /// Only the first three letters count, upper-cased: "september" and "Sept" both give 9. A
        /// name shorter than three letters, or an unknown prefix such as "Xyz", gives 1.
        /// </summary>
        public static int GetMonthNo(string MonthName)
        {
            string monName = "JAN";
            if (MonthName.Length >= 3)
                monName = MonthName.Substring(0, 3).ToUpper();
            int MonthNo = 1;
            switch (monName)
            {
                case "JAN":
                    MonthNo = 1; break;
                case "FEB":
                    MonthNo = 2; break;
                case "MAR":
                    MonthNo = 3; break;
                case "APR":
                    MonthNo = 4; break;
                case "MAY":
                    MonthNo = 5; break;
                case "JUN":
                    MonthNo = 6; break;
                case "JUL":
                    MonthNo = 7; break;
                case "AUG":
                    MonthNo = 8; break;
                case "SEP":
                    MonthNo = 9; break;
                case "OCT":
                    MonthNo = 10; break;
                case "NOV":
                    MonthNo = 11; break;
                case "DEC":
                    MonthNo = 12; break;
            }
            return MonthNo;
        }

        /// <summary>
        /// The returned connection is not opened; the caller opens and disposes it.
        /// </summary>
        public static System.Data.SqlClient.SqlConnection GetSQLConnection(int SwId, int SwYr)
        {
            System.Data.SqlClient.SqlConnection OleSqlConn;
            CalriMex.Function.Function func = new CalriMex.Function.Function();
            string strConn = func.GetDatabaseString(SwId, SwYr);
            func = null;

            OleSqlConn = new SqlConnection(strConn);
            return OleSqlConn;
        }

        public static System.Data.OleDb.OleDbConnection GetFoxConn(string SwFolderPath)
        {
            // The folder path becomes the data source of the Visual FoxPro OLE DB provider, which
            // must be installed; the connection is returned unopened.
            string foxFile = "Provider=VFPOLEDB.1;Data Source=" + SwFolderPath + ";Mode=Write;Password=;Collating Sequence=MACHINE";
            OleDbConnection conn = new OleDbConnection(foxFile);
            return conn;
        }

        public static System.Data.OleDb.OleDbConnection GetMDBConn(string MDBPath)
        {
            // Jet 4.0 is a 32-bit provider, so this connection opens only in a 32-bit process.
            string MDBFile = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + MDBPath;
            OleDbConnection conn = new OleDbConnection(MDBFile);
            return conn;
        }

        /// <summary>
        /// The password is appended exactly as given; an empty DbBelvanex still adds the password
        /// keyword with no value.
        /// </summary>
        public static System.Data.OleDb.OleDbConnection GetMDBConn(string MDBPath, string DbBelvanex)
        {
            string MDBFile = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + MDBPath + ";Jet Oledb:Database Password=" + DbBelvanex;
            OleDbConnection conn = new OleDbConnection(MDBFile);
            return conn;
        }
        #endregion

    }
}
