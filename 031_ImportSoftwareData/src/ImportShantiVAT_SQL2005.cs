/*
 * Lists parties from Tbl_Party_Information in a SQL Server database, returning a null Pan_No as an
 * empty PAN, and looks up one party by PartyID.
 */
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Data;

namespace ImportSoftwareData
{
    public class ImportShantiVAT_SQL2005 : ImportCommonTDS 
    {
        private SqlConnection SqlCon;
        public ImportShantiVAT_SQL2005(string DataBaseName)
        {
            MakeSql2005Connection(ref SqlCon,DataBaseName);
        }
        public System.Data.DataTable getDataList()
        {
            string QueryA = "SELECT  PartyID as IdName, PName as Name,isnull(Pan_No,'') as PAN,Address as Address,ComStatus AS StatusCode "
                + "FROM Tbl_Party_Information";
            return GetSQL2005Result(QueryA, SqlCon);
        }
        public DataRow GetPartyData(string CodeNo)
        {
            // The id is bound as @CodeNo, with null sent as an empty string. Only the first
            // matching row is returned, or null when none matches.
            string QueryA = "Select * from Tbl_Party_Information where PartyID=@CodeNo";
            SqlCommand cmd = new SqlCommand(QueryA, SqlCon);
            cmd.Parameters.AddWithValue("@CodeNo", CodeNo ?? "");
            DataTable dt = new DataTable();
            new SqlDataAdapter(cmd).Fill(dt);
            if (dt.Rows.Count > 0)
                return dt.Rows[0];
            return null;
        }
    }
}
