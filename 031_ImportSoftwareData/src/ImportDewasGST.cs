using System;
using System.Linq;
using System.Data;

namespace ImportSoftwareData
{
    public class ImportDewasGST : ImportCommonTDS
    {
        private System.Data.SqlClient.SqlConnection SqlCon;

        public ImportDewasGST()
        {
            MakeSql2005Connection(ref SqlCon, "KDATABASE");
        }

        public DataTable getDataList()
        {
            string Query = "select a.comp_cd,a.comp_nm,a.comp_pan,a.const,a.state_cd,a.circle_nm,a.gstin,adr_1,adr_2,adr_3,pin,b.pan_no from CompMst a left join CompProvIdDtl b on a.comp_cd=b.comp_cd";
            DataTable Dt = GetSQL2005Result(Query,SqlCon);
            DataTable NewTbl;

            NewTbl = new DataTable();
            NewTbl.Columns.Add("IdName");
            NewTbl.Columns.Add("Name");
            NewTbl.Columns.Add("PAN");
            NewTbl.Columns.Add("Address");
            for (int i=0;i < Dt.Rows.Count;i++)
            {
                DataRow ndr = NewTbl.NewRow();
                ndr["IdName"] = Dt.Rows[i]["comp_cd"].ToString();
                ndr["Name"] = Dt.Rows[i]["comp_nm"].ToString().Trim();
                ndr["PAN"] = Dt.Rows[i]["pan_no"].ToString().Trim();
                string Address = Dt.Rows[i]["adr_1"].ToString().Trim();
                Address += Address == "" ? Dt.Rows[i]["adr_2"].ToString().Trim() : " " + Dt.Rows[i]["adr_2"].ToString().Trim();
                Address += Address == "" ? Dt.Rows[i]["adr_3"].ToString().Trim() : " " + Dt.Rows[i]["adr_3"].ToString().Trim();
                Address += Address == "" ? Dt.Rows[i]["pin"].ToString().Trim() : " " + Dt.Rows[i]["pin"].ToString().Trim();
                ndr["Address"] = Address.Trim();
                if (string.IsNullOrEmpty(ndr["PAN"].ToString()))
                {
                    if (Dt.Rows[i]["gstin"].ToString().Length >= 15)
                    {
                        ndr["PAN"] = Dt.Rows[i]["gstin"].ToString().Substring(2, 10);
                    }
                }
                NewTbl.Rows.Add(ndr);
            }
            return NewTbl; ;
        }

        public DataTable GetPartyData()
        {
            string Query = "select * from CompMst a left join CompProvIdDtl b on a.comp_cd=b.comp_cd";
            return GetSQL2005Result(Query, SqlCon);
        }
    }
}
