/*
 * Reads client lists and single-client detail from SQL Server through the SqlCon that the
 * constructor opens with the inherited MakeSql2005Connection helper. getDataList reduces each
 * client to its latest assessment-year and address rows and reshapes them into IdName, Name, PAN
 * and Address. GetPartyData looks a client up by file number through the parameterised
 * GetCodeResult.
 */
using System;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Data;

namespace ImportSoftwareData
{
    public class ImportReylonTaxSQL : ImportCommonTDS 
    {
        private SqlConnection SqlCon;
        /// <summary>
        /// With no name given, the connection targets NRP_Partnership.
        /// </summary>
        public ImportReylonTaxSQL()
        {
            MakeSql2005Connection(ref SqlCon,"NRP_Partnership");
        }
        public ImportReylonTaxSQL(string DatabaseName)
        {
            MakeSql2005Connection(ref SqlCon, DatabaseName);
        }
        public System.Data.DataTable getDataList()
        {
            // For each CLIENTID, the derived tables keep the COM_CLIENTDET rows at the highest
            // AssYear and the CRM_FINADDRESS rows at the highest FINYEAR. The address is joined
            // only when that FINYEAR is exactly one less than the AssYear. A client whose latest
            // years are N and N-2 is therefore listed with an empty address, and ties at the
            // maximum year give one client several rows.
            string Query = "SELECT MAS_CLIENTINFO.FILENUM,COM_CLIENTDET.CLIENTID,COM_CLIENTDET.ASSTRANID,COM_CLIENTDET.TRADNAME, COM_CLIENTDET.CLIENTNAME, COM_CLIENTDET.CLIENTFNAME, COM_CLIENTDET.CLIENTMNAME, COM_CLIENTDET.CLIENTLNAME ,MAS_CLIENTINFO.PANNUM ,CRM_FINADDRESS.ADDRESSL1, CRM_FINADDRESS.ADDRESSL2,CRM_FINADDRESS.ADDRESSL3,CRM_FINADDRESS.PLACE,CRM_FINADDRESS.CITY,CRM_FINADDRESS.PINCODE,TANNUM as TAN FROM (MAS_CLIENTINFO INNER JOIN (select a.* from COM_CLIENTDET a inner join (select max(AssYear) AssYear,CLIENTID from COM_CLIENTDET group by CLIENTID) as b on a.CLIENTID=b.CLIENTID and a.ASSYEAR=b.AssYear) as COM_CLIENTDET ON MAS_CLIENTINFO.CLIENTID = COM_CLIENTDET.CLIENTID) LEFT JOIN (select c.* from CRM_FINADDRESS c inner join(select MAX(FINYEAR) FINYEAR,ClientId from CRM_FINADDRESS group by CLIENTID) as d on c.CLIENTID=d.CLIENTID and c.FINYEAR=d.FINYEAR) as CRM_FINADDRESS ON (COM_CLIENTDET.ASSYEAR = CRM_FINADDRESS.FINYEAR + 1) AND (COM_CLIENTDET.CLIENTID = CRM_FINADDRESS.CLIENTID)";
            DataTable dt = GetSQL2005Result(Query, SqlCon);
            DataTable dtNew = new DataTable();
            dtNew.Columns.Add("IdName");
            dtNew.Columns.Add("Name");
            dtNew.Columns.Add("PAN");
            dtNew.Columns.Add("Address");
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow dr = dtNew.NewRow();
                // IdName carries FILENUM, the value GetPartyData expects as Code_No.
                dr["IdName"] = dt.Rows[i]["FILENUM"].ToString();
                string Name=dt.Rows[i]["TRADNAME"].ToString().Trim();
                // The trade name is preferred, and a blank one falls back to CLIENTNAME.
                dr["Name"] = Name.Trim() == "" ? dt.Rows[i]["CLIENTNAME"].ToString().Trim() : Name;
                dr["PAN"] = dt.Rows[i]["PANNUM"].ToString().Trim();
                // A blank part after a non-blank one leaves a double space, so "X", "", "Y" gives
                // "X  Y". Null columns read as empty strings.
                string Address = dt.Rows[i]["ADDRESSL1"].ToString().Trim();
                Address += Address == "" ? dt.Rows[i]["ADDRESSL2"].ToString().Trim() : " " + dt.Rows[i]["ADDRESSL2"].ToString().Trim();
                Address += Address == "" ? dt.Rows[i]["ADDRESSL3"].ToString().Trim() : " " + dt.Rows[i]["ADDRESSL3"].ToString().Trim();
                Address += Address == "" ? dt.Rows[i]["PLACE"].ToString().Trim() : " " + dt.Rows[i]["PLACE"].ToString().Trim();
                Address += Address == "" ? dt.Rows[i]["CITY"].ToString().Trim() : " " + dt.Rows[i]["CITY"].ToString().Trim();
                Address += Address == "" ? dt.Rows[i]["PINCODE"].ToString().Trim() : " " + dt.Rows[i]["PINCODE"].ToString().Trim();
                dr["Address"] = Address.Trim();
                dtNew.Rows.Add(dr);
            }
            return dtNew;
        }
        public DataSet GetPartyData(string Code_No)
        {
            // ASSYEAR is limited to years recorded for this client, and TOP 1 keeps a single row.
            // With no ORDER BY, the query does not fix which matching year comes back. FILENUM is
            // returned both as CLIENTID and under its own name.
            string Query = "SELECT top 1 MAS_CLIENTINFO.FILENUM as CLIENTID, COM_CLIENTDET.ASSTRANID, COM_CLIENTDET.REFNOTI, COM_CLIENTDET.DDOF, COM_CLIENTDET.ADOF, COM_CLIENTDET.AOCODE, COM_CLIENTDET.WARDRANGE, COM_CLIENTDET.REFNUM, COM_CLIENTDET.ASSYEAR, COM_CLIENTDET.ITRNUM, MAS_CLIENTINFO.PANNUM, MAS_CLIENTINFO.TANNUM, MAS_CLIENTINFO.TINNUM, MAS_CLIENTINFO.STNUM, MAS_CLIENTINFO.STATUS, MAS_CLIENTINFO.CLIENT, MAS_CLIENTINFO.FILENUM, MAS_CLIENTINFO.DOBORDOI, CRM_FINADDRESS.SLNUM, CRM_FINADDRESS.FINYEAR, CRM_FINADDRESS.ADDRESSL1, CRM_FINADDRESS.ADDRESSL2, CRM_FINADDRESS.ADDRESSL3, CRM_FINADDRESS.PLACE, CRM_FINADDRESS.CITY, CRM_FINADDRESS.STATEID, CRM_FINADDRESS.PINCODE, COM_CLIENTDET.STDCODE, COM_CLIENTDET.PHONENUM, COM_CLIENTDET.FAXSTDCODE, COM_CLIENTDET.FAXNUM, COM_CLIENTDET.EMAILID, COM_CLIENTDET.EMAILIDGEN, COM_CLIENTDET.MOBILENO,COM_CLIENTDET.TRADNAME, COM_CLIENTDET.TITLE, COM_CLIENTDET.CLIENTNAME, COM_CLIENTDET.CLIENTFNAME, COM_CLIENTDET.CLIENTMNAME, COM_CLIENTDET.CLIENTLNAME, COM_CLIENTDET.FATHERNAME, COM_CLIENTDET.SUBSTATUS, COM_CLIENTDET.ISORIGINAL, COM_CLIENTDET.RECEIPTNO, COM_CLIENTDET.RECEIPTDATE, COM_CLIENTDET.WORKSTATUS, COM_CLIENTDET.WORKSUBSTATUS, COM_CLIENTDET.ISSYSTEMDATE, COM_CLIENTDET.BANKACCNO, COM_CLIENTDET.REFUNDTYPE, COM_CLIENTDET.TYPEOFACC, COM_CLIENTDET.MICRCODE, COM_CLIENTDET.RETURNOFINCOMECODE, COM_CLIENTDET.BANKNAME, COM_CLIENTDET.BANKADDRESS, COM_CLIENTDET.ISACCNOVERIFIED, COM_CLIENTDET.CLIENTNOTES,COM_CLIENTDET.IFSC FROM (MAS_CLIENTINFO INNER JOIN COM_CLIENTDET ON MAS_CLIENTINFO.CLIENTID = COM_CLIENTDET.CLIENTID) LEFT JOIN CRM_FINADDRESS ON (COM_CLIENTDET.ASSYEAR = CRM_FINADDRESS.FINYEAR+ 1) AND (COM_CLIENTDET.CLIENTID = CRM_FINADDRESS.CLIENTID) where ASSYEAR in(select AssYear from COM_CLIENTDET where CLIENTID in(SELECT CLIENTID from MAS_CLIENTINFO where FILENUM=@Code_No)) and MAS_CLIENTINFO.FILENUM=@Code_No";
            DataTable dtTemp = GetCodeResult(Query, Code_No);
            DataSet ds = new DataSet();
            ds.Tables.Add(dtTemp.Copy());
            return ds;
        }
        private DataTable GetCodeResult(string Query, string Code_No)
        {
            SqlCommand cmd = new SqlCommand(Query, SqlCon);
            cmd.Parameters.AddWithValue("@Code_No", Code_No ?? "");
            DataTable dt = new DataTable();
            new SqlDataAdapter(cmd).Fill(dt);
            return dt;
        }
    }
}
