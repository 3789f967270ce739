using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using MySql.Data.MySqlClient;



namespace ImportSoftwareData
{
    public class ImportGeniusRVat : ImportCommonTDS
    {
        private MySql.Data.MySqlClient.MySqlConnection conSql;

        public ImportGeniusRVat(string DataBaseName)
        {
            MakeSqlConnection(ref conSql, DataBaseName);            
        }

        public DataTable GetPartyList()
        {
            DataTable dt = GetMySqlResult("select address_det.Code_No IdName,Firm_name Name,PanNo PAN,CONCAT(address_det.Principal_Add,' ',address_det.Principal_City,' ',address_det.Principal_State,' ',address_det.Principal_Pin) as Address,Status as StatusCode from main_info inner join address_det on main_info.Code_No=address_det.Code_No order by Firm_name", conSql);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                dt.Rows[i]["StatusCode"] = GetStatusCode(dt.Rows[i]["StatusCode"].ToString().Trim(),dt.Rows[i]["Pan"].ToString().Trim());
            }
            return dt;
        }

        public DataRow GetPartyData(string Code_No)
        {
            DataRow dr = null;

            DataTable dt = GetMySqlResult("select * from main_info inner join address_det on main_info.Code_No=address_det.Code_No where main_info.Code_No='" + MySqlHelper.EscapeString(Code_No ?? "") + "'", conSql);

            if (dt.Rows.Count > 0)
            {
                dr = dt.Rows[0];
            }
            return dr;

        }

    }
}
