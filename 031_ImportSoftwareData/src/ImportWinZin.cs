/*
 * Reads deductor companies from CoMst and their deductees from DeductMst in WinZinTDS.mdb in a
 * given folder. Each public method opens the connection with MakeMdbConnection before querying
 * through the base helpers, so the methods need no call order. Ids given as strings are parsed as
 * numbers before they go into SQL.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Globalization;
namespace ImportSoftwareData
{
    public class ImportWinZin:ImportCommonTDS
    {
        public string sFolderPath = "";
        public OleDbConnection ConMdb = new OleDbConnection();

        public ImportWinZin(string FolderPath)
        {
            // A trailing backslash is added so the database file name can be appended directly.
            if (!(FolderPath.EndsWith("\\")))
            {
                FolderPath = FolderPath + "\\";
            }
            this.sFolderPath = FolderPath;
        }

        public DataTable GetDataList()
        {
            MakeMdbConnection(ref ConMdb, sFolderPath + "WinZinTDS.mdb", "apr01");
            // Access '&' treats a Null part as an empty string, so a missing address line leaves
            // the rest of the Address intact.
            string sql = "SELECT CoID as IdName,CoName as Name,CoPAN as PAN,PR24Add1&' '& PR24Add2&' '&PR24Add3&' '&PR24Add4&' '&PR24Add5 as Address,PR24StateID as StatusCode,CoTAN as Tan FROM CoMst";
            return getDataListMDB(sql,ConMdb);
        }

        public DataSet GetPartyData(string Code_No)
        {
            MakeMdbConnection(ref ConMdb, sFolderPath + "WinZinTDS.mdb", "apr01");
            string sql = "Select * from CoMst where CoID=" + ToNumericLiteral(Code_No);
            return GetPartyDataMDB(sql,ConMdb);
        }

        public DataTable GetDeducteeData(string DeductorCode)
        {
            MakeMdbConnection(ref ConMdb, sFolderPath + "WinZinTDS.mdb", "apr01");
            string sql = "Select * from DeductMst where CoID=" + ToNumericLiteral(DeductorCode);
            return getDataListMDB(sql,ConMdb);
        }

        /// <summary>
        /// Parses with the invariant culture and writes the number back out. E.g. " 42 " gives "42"
        /// and "1e3" gives "1000". Non-numeric input throws FormatException before any query runs.
        /// </summary>
        private static string ToNumericLiteral(string value)
        {
            return decimal.Parse(value, NumberStyles.Float, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
        }
    }
}
