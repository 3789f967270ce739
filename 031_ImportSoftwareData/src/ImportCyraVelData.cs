using System;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using CalriMex.Function;

namespace ImportSoftwareData
{
    public class ImportCyraVelData : ImportCommonTDS
    {
        private System.Data.SqlClient.SqlCommand SqlCmd;
        private System.Data.SqlClient.SqlConnection SqlCon;
        public static string _SessionId;

        public ImportCyraVelData()
        {
        }

        private void MakeConnection()
        {
            Function CFn = new Function();

            string sConString = CFn.GetDatabaseString(0,0);
            SqlCon = new System.Data.SqlClient.SqlConnection(sConString);
            SqlCon.Open();
        }

        public DataTable GetPartiesList(string SessionId)
        {
            MakeConnection();

            SqlCmd = new SqlCommand("select 'H'+FileID as IdName,isnull(Title+' ','')+isnull(FirstName+' ','')+isnull(MiddleName+' ','')+isnull(LastName,'') Name,PanNo PAN,ltrim(rtrim(ISNULL(Off_Addrs1+' ','')+ISNULL(Off_Addrs2+' ','')+ISNULL(Off_Addrs3+' ','')+ISNULL(Off_Area+' ','')+ISNULL(Off_City+' ',''))) Address,TanNo as Tan FROM tempdb..[tblMaster" + (SessionId ?? "").Replace("]", "]]") + "]", SqlCon);

            SqlDataReader dr = SqlCmd.ExecuteReader();
            DataTable Dt = new DataTable();
            Dt.Load(dr);
            dr.Close();
            SqlCon.Close();
            return Dt;
        }


        public DataRow GetPartyData(string Code_No,string SessionId)
        {
            MakeConnection();

            DataSet ds = new DataSet();
            SqlCmd = new SqlCommand("select * from tempdb..[tblMaster" + (SessionId ?? "").Replace("]", "]]") + "] WHERE FileID=@FileID", SqlCon);
            SqlCmd.Parameters.AddWithValue("@FileID", Code_No ?? "");
            SqlDataReader dr1 = SqlCmd.ExecuteReader();
            DataTable dt1 = new DataTable();
            dt1.Load(dr1);
            dr1.Close();
            SqlCon.Close();
            if (dt1.Rows.Count > 0)
            {
                return dt1.Rows[0];
            }
            else
            {
                return null;
            }
        }
    }
}
