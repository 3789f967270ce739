/*
 * Reads assessee records from a SQL Server database on a local named instance using Windows
 * authentication. The constructor opens SqlCon once and leaves it open. Each method then builds a
 * new SqlCommand on it, loads the reader into a DataTable and closes the reader so the next query
 * can use the connection.
 */
using System.Data;
using System.Data.SqlClient;

namespace ImportSoftwareData
{
    public class ImportSureTAX
    {
        private SqlCommand SqlCmd;
        private SqlConnection SqlCon;

        public ImportSureTAX()
        {
            MakeConnection();
        }
        private void MakeConnection()
        {
            string sDBName = "TaxStudioEnt";
            string sServer = @"(local)\calrimex";
            string sConn = "Database=" + sDBName + ";Data Source=" + sServer + ";Integrated Security=SSPI";
            SqlCon = new SqlConnection(sConn);
            SqlCon.Open();
        }

        public DataTable GetPartiesList()
        {
            // Each address part gets a trailing space only when it is not null, so a null field
            // drops out instead of making the whole Address null; PinCode is converted to text so
            // it can be joined.
            SqlCmd = new SqlCommand(@"select AssID as IdName,AssesseeName Name,PAN,isnull(Address1+' ','')+isnull(Address2+' ','')+isnull(Address3+' ','')+isnull(Address4+' ','')+isnull(Address5+' ','')+isnull(city+' ','')+isnull(convert(varchar(50),PinCode),'') Address,TAN from AssesseeMaster", SqlCon);
            SqlDataReader r = SqlCmd.ExecuteReader();
            DataTable dt = new DataTable();
            dt.Load(r);
            r.Close();
            return dt;
        }

        public DataRow GetPartyData(string Code_No)
        {
            // Declare Dataset
            DataSet ds = new DataSet();
            SqlCmd = new SqlCommand(@"SELECT * FROM AssesseeMaster WHERE AssID=@AssID", SqlCon);
            // A null code is sent as an empty string rather than as a null parameter value.
            SqlCmd.Parameters.AddWithValue("@AssID", Code_No ?? "");
            SqlDataReader r = SqlCmd.ExecuteReader();
            DataTable dt = new DataTable();
            dt.Load(r);
            r.Close();
            // Returns the first matching row, or null when none match.
            if (dt.Rows.Count > 0)
                return dt.Rows[0];
            else
                return null;

        }
    }


}
