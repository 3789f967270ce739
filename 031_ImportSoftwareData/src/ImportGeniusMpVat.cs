using System.Linq;
using System.Windows.Forms;
using System.Data;
using MySql.Data.MySqlClient;

namespace ImportSoftwareData
{
    public class ImportGeniusMpVat : ImportCommonTDS
    {
        private MySql.Data.MySqlClient.MySqlConnection conSql;
        public ImportGeniusMpVat(string DataBaseName)
        {
            MakeSqlConnection(ref conSql, DataBaseName);
        }

        public DataTable GetPartyList()
        {
            MySqlDataReader dr;
            MySqlCommand sCmd;
            DataTable dt = new DataTable();
            sCmd = new MySqlCommand("select Client_Id IdName,cmpname Name,PanNo PAN,'' Address from tblclient",conSql);
            dr = sCmd.ExecuteReader();
            dt.Load(dr);
            return dt;
        }

        public DataRow GetPartyData(string Code_No)
        {
            MySqlDataReader dr;
            MySqlCommand sCmd;
            DataTable dt = new DataTable();
            sCmd = new MySqlCommand("select cmpname,tinvat,dtcomense Client_Dob,PanNo,FlatDoor_No,PremBuild_Name,Street_Name,AreaLocality_Name,CityDistrict_Name,StateUnion_Name,PinCode,Email,cTANNO from tblclient as prsn left join address_details as Addtl on prsn.Client_Id=Addtl.Client_Id where prsn.Client_Id=@ClientId", conSql);
            sCmd.Parameters.AddWithValue("@ClientId", Code_No);
            dr = sCmd.ExecuteReader();
            dt.Load(dr);
            if (dt.Rows.Count == 0)
                return null;
            return dt.Rows[0];
        }

    }

}
