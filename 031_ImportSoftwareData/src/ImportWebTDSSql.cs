/*
 * Reads company and party lists from MySQL through helpers in ImportCommonTDS. SqlCon points at
 * the database named in the constructor or in the latest GetDataList call, and GetPartyData uses
 * whichever of those is current. Deductee lists use a second connection to a per-company database.
 */
using System;
using System.Data;
using MySql.Data.MySqlClient;

namespace ImportSoftwareData
{
    public class ImportWebTDSSql : ImportCommonTDS
    {
        MySqlConnection SqlCon;
        MySqlConnection SqlConDeductee;

        public ImportWebTDSSql(string DataBaseName)
        {
            MakeSqlConnection(ref SqlCon, DataBaseName);
        }

        public DataTable GetDataList(string DataBaseName)
        {
            MakeSqlConnection(ref SqlCon, DataBaseName);
            string sql;
            // Lists one company per non-blank TAN, the one with the highest OrgCode, plus every
            // company whose TAN is null, blank or TANNOAVBL, ordered by name.
            sql = "SELECT  OrgCode as IdName, OrgName as Name,PanNo as PAN,CONCAT(Block1,' ', Build2,' ', PostOffice3,' ',SubDivi4,' ',Town) as Address,TANNo as Tan from mstcompany where OrgCode IN(SELECT  max(orgcode) FROM mstCompany where ifnull(TanNo,'') not in('','TANNOAVBL') group by TanNo) or ifnull(TanNo,'') in('','TANNOAVBL') order by OrgName";
            return GetMySqlResult(sql, SqlCon);
        }

        public DataTable GetPartyData(string Code_No)
        {
            string sql;
            sql = "Select * FROM mstCompany where OrgCode='" + MySqlHelper.EscapeString(Code_No ?? "") + "'";
            return GetMySqlResult(sql, SqlCon);
        }

        public DataTable GetDeducteeList(string Code_No)
        {
            try
            {
                // Closes the previous deductee connection if it is open, then connects to tdscomp
                // followed by Code_No, so 7 gives tdscomp7. Any failure returns an empty table.
                if (SqlConDeductee != null)
                {
                    if (SqlConDeductee.State == System.Data.ConnectionState.Open)
                    {
                        SqlConDeductee.Close();
                    }
                }
                MakeSqlConnection(ref SqlConDeductee, ("tdscomp" + Code_No).Trim());
                string sql;
                sql = "select * from mstParty";
                return GetMySqlResult(sql, SqlConDeductee);
            }
            catch (Exception)
            {
                return new DataTable();
            }
        }
    }
}
