/*
 * Builds a client summary list and single-client detail from Access databases opened through the
 * inherited MakeMdbConnection helper. sFolderPath is treated as a database file path. When that
 * file exists, only it is read; otherwise every file in its directory is read and the rows are
 * merged. Rows joined from MAS_CLIENTINFO, COM_CLIENTDET and CRM_FINADDRESS are reshaped into
 * IdName, Name, PAN and Address. GetPartyData reuses the shared ConMdb and whatever path
 * sFolderPath holds when it is called.
 */
using System;
using System.IO;
using System.Data.OleDb;
using System.Data;

namespace ImportSoftwareData
{
    public class ImportReylonTAX : ImportCommonTDS
    {
        /// <summary>
        /// Holds a database file path, and getDataList overwrites it while it scans a directory.
        /// </summary>
        private string sFolderPath;
        public string sError;
        OleDbConnection ConMdb = new OleDbConnection();
        private DataSet oleDs;

        public ImportReylonTAX(string FolderPath)
        {
            sFolderPath = FolderPath;
        }
        private void MakeConnection()
        {
            MakeMdbConnection(ref ConMdb, sFolderPath, "<REYLON_MDB_PASSWORD>");
        }
        public System.Data.DataTable getDataList(string AssYear)
        {
            DataTable dt=new DataTable();
            // The address join matches assessment year N with FINYEAR N-1. Clients with no such
            // address row still appear, with empty address fields.
            string Assyear = "SELECT COM_CLIENTDET.ASSTRANID, COM_CLIENTDET.CLIENTNAME, COM_CLIENTDET.CLIENTFNAME, COM_CLIENTDET.CLIENTMNAME, COM_CLIENTDET.CLIENTLNAME ,MAS_CLIENTINFO.PANNUM ,CRM_FINADDRESS.ADDRESSL1,CRM_FINADDRESS.ADDRESSL2,CRM_FINADDRESS.ADDRESSL3,CRM_FINADDRESS.PLACE,CRM_FINADDRESS.CITY,CRM_FINADDRESS.PINCODE,TANNUM as TAN FROM (MAS_CLIENTINFO INNER JOIN COM_CLIENTDET ON MAS_CLIENTINFO.CLIENTID = COM_CLIENTDET.CLIENTID) LEFT JOIN CRM_FINADDRESS ON (COM_CLIENTDET.ASSYEAR = CRM_FINADDRESS.FINYEAR + 1) AND (COM_CLIENTDET.CLIENTID = CRM_FINADDRESS.CLIENTID) ";
            OleDbParameter[] yearParams = new OleDbParameter[0];
            // AssYear must not be null because Trim is called on it. A blank value lists every
            // year.
            if (AssYear.Trim() != "")
            {
                Assyear += " where AssYear=?";
                // The string is sent as an OLE DB Double, so the provider converts it, and the ?
                // is bound by position.
                yearParams = new[] { new OleDbParameter("@AssYear", OleDbType.Double) { Value = AssYear } };
            }

            Assyear += " order by COM_CLIENTDET.CLIENTNAME ";
            if (File.Exists(sFolderPath))
            {
                MakeConnection();
                dt = getDataListMDB(Assyear,ConMdb, yearParams);
            }
            else
            {
                try
                {
                    // Every file in the directory is tried as a database. Any exception ends the
                    // scan, and the rows merged so far are kept.
                    string[] sFiles = Directory.GetFiles(new FileInfo(sFolderPath).DirectoryName);
                    for (int i = 0; i < sFiles.Length; i++)
                    {
                        // After the loop, sFolderPath names the last file tried, and a later
                        // GetPartyData opens that database.
                        sFolderPath = sFiles[i];
                        MakeConnection();
                        DataTable dtTemp = getDataListMDB(Assyear, ConMdb, yearParams);
                        dt.Merge(dtTemp);
                    }
                }
                catch { }
            }
            DataTable dtNew = new DataTable();
            dtNew.Columns.Add("IdName");
            dtNew.Columns.Add("Name");
            dtNew.Columns.Add("PAN");
            dtNew.Columns.Add("Address");
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow dr = dtNew.NewRow();
                dr["IdName"]=dt.Rows[i]["ASSTRANID"].ToString();
                string Name = dt.Rows[i]["CLIENTFNAME"].ToString().Trim();
                // A space is added before a part only when text already precedes it, so leading
                // blank parts add nothing. A blank middle part still adds a space: first "A",
                // middle "", last "B" gives "A  B" with two spaces.
                Name+= Name==""?dt.Rows[i]["CLIENTMNAME"].ToString().Trim():" "+ dt.Rows[i]["CLIENTMNAME"].ToString().Trim();
                Name+= Name==""?dt.Rows[i]["CLIENTLNAME"].ToString().Trim():" "+ dt.Rows[i]["CLIENTLNAME"].ToString().Trim();
                // When first, middle and last names are all blank, CLIENTNAME is used instead.
                dr["Name"]=Name.Trim()==""?dt.Rows[i]["CLIENTNAME"].ToString().Trim():Name;
                dr["PAN"]=dt.Rows[i]["PANNUM"].ToString().Trim();
                // The address is built the same way from six parts, and the final Trim removes
                // only the outer spaces.
                string Address = dt.Rows[i]["ADDRESSL1"].ToString().Trim();
                Address+= Address==""?dt.Rows[i]["ADDRESSL2"].ToString().Trim():" "+dt.Rows[i]["ADDRESSL2"].ToString().Trim();
                Address+= Address==""?dt.Rows[i]["ADDRESSL3"].ToString().Trim():" "+dt.Rows[i]["ADDRESSL3"].ToString().Trim();
                Address+= Address==""?dt.Rows[i]["PLACE"].ToString().Trim():" "+dt.Rows[i]["PLACE"].ToString().Trim();
                Address+= Address==""?dt.Rows[i]["CITY"].ToString().Trim():" "+dt.Rows[i]["CITY"].ToString().Trim();
                Address+=Address==""?dt.Rows[i]["PINCODE"].ToString().Trim():" "+dt.Rows[i]["PINCODE"].ToString().Trim();
                dr["Address"]=Address.Trim();
                dtNew.Rows.Add(dr);
            }
            return dtNew;
        }

        public DataSet GetPartyData( string Code_No)
        {
            MakeConnection();
            string Query = @"SELECT MAS_CLIENTINFO.CLIENTID, COM_CLIENTDET.ASSTRANID, COM_CLIENTDET.REFNOTI, COM_CLIENTDET.DDOF, COM_CLIENTDET.ADOF, COM_CLIENTDET.AOCODE, COM_CLIENTDET.WARDRANGE, COM_CLIENTDET.REFNUM, COM_CLIENTDET.ASSYEAR, COM_CLIENTDET.ITRNUM, MAS_CLIENTINFO.PANNUM, MAS_CLIENTINFO.TANNUM, MAS_CLIENTINFO.TINNUM, MAS_CLIENTINFO.STNUM, MAS_CLIENTINFO.STATUS, MAS_CLIENTINFO.CLIENT, MAS_CLIENTINFO.FILENUM, MAS_CLIENTINFO.DOBORDOI, CRM_FINADDRESS.SLNUM, CRM_FINADDRESS.FINYEAR, CRM_FINADDRESS.ADDRESSL1, CRM_FINADDRESS.ADDRESSL2, CRM_FINADDRESS.ADDRESSL3, CRM_FINADDRESS.PLACE, CRM_FINADDRESS.CITY, CRM_FINADDRESS.STATEID, CRM_FINADDRESS.PINCODE, COM_CLIENTDET.STDCODE, COM_CLIENTDET.PHONENUM, COM_CLIENTDET.FAXSTDCODE, COM_CLIENTDET.FAXNUM, COM_CLIENTDET.EMAILID, COM_CLIENTDET.EMAILIDGEN, COM_CLIENTDET.MOBILENO, COM_CLIENTDET.TITLE, COM_CLIENTDET.CLIENTNAME, COM_CLIENTDET.CLIENTFNAME, COM_CLIENTDET.CLIENTMNAME, COM_CLIENTDET.CLIENTLNAME, COM_CLIENTDET.FATHERNAME, COM_CLIENTDET.SUBSTATUS, COM_CLIENTDET.ISORIGINAL, COM_CLIENTDET.RECEIPTNO, COM_CLIENTDET.RECEIPTDATE, COM_CLIENTDET.WORKSTATUS, COM_CLIENTDET.WORKSUBSTATUS, COM_CLIENTDET.ISSYSTEMDATE, COM_CLIENTDET.BANKACCNO, COM_CLIENTDET.REFUNDTYPE, COM_CLIENTDET.TYPEOFACC, COM_CLIENTDET.MICRCODE, COM_CLIENTDET.RETURNOFINCOMECODE, COM_CLIENTDET.BANKNAME, COM_CLIENTDET.BANKADDRESS, COM_CLIENTDET.ISACCNOVERIFIED, COM_CLIENTDET.CLIENTNOTES FROM (MAS_CLIENTINFO INNER JOIN COM_CLIENTDET ON MAS_CLIENTINFO.CLIENTID = COM_CLIENTDET.CLIENTID) LEFT JOIN CRM_FINADDRESS ON (COM_CLIENTDET.ASSYEAR = CRM_FINADDRESS.FINYEAR + 1) AND (COM_CLIENTDET.CLIENTID = CRM_FINADDRESS.CLIENTID) where COM_CLIENTDET.ASSTRANID=?";
            // Code_No is sent as a Double and matched against ASSTRANID, the value getDataList
            // puts in IdName.
            return GetPartyDataMDB(Query,ConMdb, new OleDbParameter("@ASSTRANID", OleDbType.Double) { Value = Code_No });
        }
    }
}
