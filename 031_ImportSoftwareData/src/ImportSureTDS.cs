/*
 * Reads deductor companies and their deductees from a SQL Server database on a local named
 * instance with Windows authentication. The constructor opens SqlCon, which stays open and is
 * shared by every query. Each method runs one parameterised command, loads the reader into a
 * DataTable and then releases the reader. Parties come from CompanyMaster, and a CompanyId from
 * that list is the DeductorCode that selects that company's deductees or employees from
 * DeducteeMaster.
 */
using System.Data;
using System.Data.SqlClient;

namespace ImportSoftwareData
{
    public class ImportSureTDS
    {
        private SqlCommand SqlCmd;
        private SqlConnection SqlCon;

        public ImportSureTDS()
        {
            MakeConnection();
        }

        /// <summary>
        ///Connection Function For Create The Server Data Svource Connection 
        /// </summary>
        private void MakeConnection()
        {
            string sConn = "";
            string sDBName = "SureTDSEnt";
            sConn = "Database=" + sDBName + ";Data Source=(local)" + @"\calrimex" + ";Integrated Security=SSPI";
            SqlCon = new SqlConnection(sConn);
            SqlCon.Open();
        }

        public DataTable GetPartiesList()
        {
            // Null address parts drop out through isnull and each present part is followed by a
            // space; the PIN code is appended last with no trailing space, and no city column is
            // included.
            SqlCmd = new SqlCommand(@"select CompanyId as IdName,CompanyName Name,PAN,isnull(Address1+' ','')+isnull(Address2+' ','')+isnull(Address3+' ','')+isnull(Address4+' ','')+isnull(Address5+' ','')+isnull(convert(varchar(50),PinCode),'') Address,TAN from CompanyMaster", SqlCon);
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
            SqlCmd = new SqlCommand(@"SELECT * FROM CompanyMaster WHERE CompanyID=@CompanyID", SqlCon);
            // A null code is sent as an empty string rather than as a null parameter value.
            SqlCmd.Parameters.AddWithValue("@CompanyID", Code_No ?? "");
            SqlDataReader r = SqlCmd.ExecuteReader();
            DataTable dt = new DataTable();
            dt.Load(r);
            r.Close();
            if (dt.Rows.Count > 0)
                return dt.Rows[0];
            else
                return null;

        }

        public DataTable GetDeducteeList(string DeductorCode)
        {
            // Only deductees with at least one DeductionDetails row are listed; the subquery has
            // no company filter, so a DEDUCTEEID found in any DeductionDetails row qualifies.
            SqlCommand cmd = new SqlCommand(@"select * from DeducteeMaster where CompanyID=@CompanyID and DEDUCTEEID IN(SELECT DEDUCTEEID FROM DeductionDetails)", SqlCon);
            cmd.Parameters.AddWithValue("@CompanyID", DeductorCode ?? "");

            IDataReader r = cmd.ExecuteReader();
            DataTable dt = new DataTable();
            dt.Load(r);
            // Disposing the reader frees the shared connection so it can run the next command.
            r.Dispose();
            return dt;
        }

        public DataTable GetEmployeeList(string DeductorCode)
        {
            // Same filter as GetDeducteeList but against SalaryDetails, so a deductee with rows in
            // both tables appears in both lists.
            SqlCommand cmd = new SqlCommand(@"select * from DeducteeMaster where CompanyID=@CompanyID and DEDUCTEEID IN(SELECT DEDUCTEEID FROM SalaryDetails)", SqlCon);
            cmd.Parameters.AddWithValue("@CompanyID", DeductorCode ?? "");

            IDataReader r = cmd.ExecuteReader();
            DataTable dt = new DataTable();
            dt.Load(r);
            r.Dispose();
            return dt;
        }

    }
}
