/*
 * Copies rows of the FoxPro table pmbl into SQL Server tables, and reads Form6 party lists from an
 * Access file or a SQL Server database. ImportMaster drives the import: FillData opens both
 * connections and loads the rows not yet imported, then AddEntry gives each row a new code,
 * removes earlier rows made for it, writes pmnam, pmcid and the old-code mapping, and stamps the
 * new code back into pmbl. UpdateGroup then links the new clients to groups. The per-row helpers
 * share newCodeNo, so they must run in the order AddEntry calls them.
 */
using System;
using System.Web;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Data.SqlClient;
using System.Web.Mail;
using CalriMex.CommFunctions;
using System.Data.OleDb;
using System.Linq;
using System.Globalization;

namespace ImportSoftwareData
{
    public class ImportBillData
    {
        /// <summary>
        /// Set by FillData, so FillData must run before AddEntry or any helper that uses it.
        /// </summary>
        dataConnSQL dcn;
        /// <summary>
        /// tblBL holds the pmbl rows being worked on, maxNo is the last deletion number handed out,
        /// and newCodeNo is the code of the current row, read by every per-row helper.
        /// </summary>
        DataTable tblBL; int maxNo; string newCodeNo;
        public string SoftWarePath = "";
        OleDbConnection ConFox = new OleDbConnection();
        OleDbDataAdapter Da = new OleDbDataAdapter();
        /// <summary>
        /// When set, ImportMaster first clears newcode on every pmbl row, so all rows are imported
        /// again.
        /// </summary>
        public bool isReimport;
        /// <summary>
        /// Only used together with isReimport: usermark is cleared as well and ImportMaster stops
        /// after the reset.
        /// </summary>
        public bool isChangeSetting;
        private string ResponsWrite = "";
        private string oldCode = "";
        /// <summary>
        /// Each step stores its SQL text here before it runs, so after an exception it holds the
        /// statement that was being run.
        /// </summary>
        public string lstQry = "";

        public ImportBillData(string SwPath)
        {
            SoftWarePath = SwPath;
        }

        /// <summary>
        /// Doubles single quotes so a value can sit inside a quoted SQL literal, for example it's
        /// becomes it''s; null gives an empty string.
        /// </summary>
        private static string Esc(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        private void FillData()
        {
            dcn = new CalriMex.CommFunctions.dataConnSQL(0, 0);
            MakeConnectionFox(SoftWarePath + "\\database\\datagn");
            // The stored procedure gives the highest deletion number used so far, and
            // GetDeleteCode counts up from it.
            maxNo = Convert.ToInt32(dcn.FillDataset("usp_Mst_MaxDeleteCode").Tables[0].Rows[0][0]);
            DataSet ds = new DataSet();
            // Only rows with a code and no new code yet are loaded; AddInOldDb fills newcode, so a
            // row is skipped on the next run.
            Da.SelectCommand = new OleDbCommand("Select *  from pmbl where newcode='' and codeno<>''", ConFox);
            Da.Fill(ds, "PMBL");
            tblBL = ds.Tables[0];
        }

        private void MakeConnectionFox(string SoftPath)
        {
            // Any open connection is closed first, so each call opens the table folder given by
            // SoftPath afresh.
            if (ConFox.State == System.Data.ConnectionState.Open)
            { ConFox.Close(); }

            // Only a connection in the Closed state is opened again.
            if (ConFox.State.ToString() == "Closed")
            {
                ConFox.ConnectionString = "Provider=VFPOLEDB.1;Data Source=" + SoftPath + ";Mode=Write;;Collating Sequence=MACHINE";
                ConFox.Open();
            }
        }

        /// <summary>
        /// Returns a two-digit status, a tilde and a message: 09 after a settings reset, 06 when no
        /// rows were loaded, 01 after a full import.
        /// </summary>
        public string ImportMaster()
        {
            int i = 0;
            if (isReimport)
            {
                ReImportOldDb(isChangeSetting);
                if (isChangeSetting)
                {
                    ConFox.Close();
                    return "09~Setting Successfully Changed";
                }
            }

            FillData();
            WriteLog("-----------------#################-----------------");
            WriteLog("Bill Process Total Records : " + tblBL.Rows.Count.ToString() + " ");
            WriteLog("-----------------#################-----------------");
            for (i = 0; i < tblBL.Rows.Count; i++)
            {
                WriteLog("Counter  " + i.ToString() + " Of " + tblBL.Rows.Count.ToString() + " ");
                AddEntry(tblBL.Rows[i]);
            }
            // i ends equal to the row count, so 0 here means FillData found no row to import.
            if (i == 0)
            {
                ConFox.Close();
                return "06~No Record Available to Import";
            }
            // Runs after all rows are imported, because it needs the new codes of group rows as
            // well as of member rows.
            UpdateGroup();
            ConFox.Close();
            return "01~Imported Successfully";
        }

        /// <summary>
        /// Convert Purchase Party to Group Master by distinct Group No
        /// </summary>
        private void UpdateGroup()
        {
            DataSet ds = new DataSet();
            // Unlike FillData this loads every row with a code, so group rows imported on earlier
            // runs can still be found.
            Da.SelectCommand = new OleDbCommand("Select *  from pmbl where codeno<>''", ConFox);
            Da.Fill(ds, "PMBL");
            tblBL = ds.Tables[0];
            Microsoft.Practices.EnterpriseLibrary.Data.Database dbe = new CalriMex.CommFunctions.dataConnSQL(0, 0).entDb;

            for (int i = 0; i < tblBL.Rows.Count; i++)
            {
                DataRow dr = tblBL.Rows[i];
                // Same test AddEntry uses to decide whether a pmnam client was made for this row.
                if (dr["enthr"].ToString().Equals("105") || dr["newcode"].ToString().Trim().StartsWith("ZZXX"))
                {
                    string grpNo = dr["GrpNo"].ToString().Trim();
                    if (grpNo != "")
                    {
                        // The group is another pmbl row whose codeno equals this row's GrpNo; with
                        // no match the row gets no group.
                        DataRow[] rws = tblBL.Select("codeno='" + Esc(grpNo) + "'");
                        if (rws.Length > 0)
                        {
                            DataRow row = rws[0];

                            int _ID = 0; string address = "";
                            // Each part after HNO is trimmed and then gets a leading space even
                            // when empty, so HNO 12, empty BUNM and STREET MG Rd give 12, two
                            // spaces, MG Rd, followed by two more spaces for empty AREA and city.
                            address = Convert.ToString(row["HNO"]).Trim() + Convert.ToString(row["BUNM"]).Trim().Insert(0, " ") + Convert.ToString(row["STREET"]).Trim().Insert(0, " ") + Convert.ToString(row["AREA"]).Trim().Insert(0, " ") + Convert.ToString(row["city"]).Trim().Insert(0, " ");

                            System.Data.Common.DbCommand dbCmd;
                            dbCmd = dbe.GetStoredProcCommand("UspGroupMaster");
                            dbe.AddInParameter(dbCmd, "@QryType", DbType.String, "InsertGet");
                            dbe.AddInParameter(dbCmd, "@Id", DbType.String, "");
                            dbe.AddInParameter(dbCmd, "@GRPNO", DbType.String, row["newcode"].ToString());
                            dbe.AddInParameter(dbCmd, "@RefGRPNO", DbType.String, row["newcode"].ToString());
                            dbe.AddInParameter(dbCmd, "@GROUPNAM", DbType.String, row["Name"].ToString());
                            dbe.AddInParameter(dbCmd, "@PhoneNo", DbType.String, row["Mntelo"].ToString());
                            dbe.AddInParameter(dbCmd, "@Address", DbType.String, address);
                            dbe.AddInParameter(dbCmd, "@Email", DbType.String, "");
                            dbe.AddInParameter(dbCmd, "@cperson", DbType.String, "");
                            dbe.AddInParameter(dbCmd, "@cphone", DbType.String, "");

                            // The first cell of the first table is read as the group id; an empty
                            // result leaves _ID at 0 and no update is made.
                            DataSet dt = dbe.ExecuteDataSet(dbCmd);
                            if (dt != null && dt.Tables.Count > 0 && dt.Tables[0].Rows.Count > 0)
                            {
                                _ID = Convert.ToInt32(dt.Tables[0].Rows[0][0]);
                            }
                            if (_ID != 0)
                            {
                                // The client is found by this row's new code, the group row only
                                // supplies the details.
                                new CalriMex.CommFunctions.dataConnSQL(0, 0).ExecNonQryText("update pmnam set grpno='" + _ID + "' where codeno='" + Esc(dr["newcode"].ToString()) + "'");
                            }
                        }
                    }

                }
            }
        }

        /// <summary>
        /// Write Log Function
        /// </summary>
        /// <param name="values"></param>
        private void WriteLog(string values)
        {
            // Opens ImportLog.txt for appending in the folder of the current web request, so it
            // needs HttpContext.Current; errors while writing the line are ignored but errors
            // opening the file are not.
            StreamWriter sw = new StreamWriter(HttpContext.Current.Server.MapPath("ImportLog.txt"), true);
            try
            {
                sw = new StreamWriter(HttpContext.Current.Server.MapPath("ImportLog.txt"), true);
                sw.Close();
            }
            catch { }
            finally { sw.Close(); }
            sw = new StreamWriter(HttpContext.Current.Server.MapPath("ImportLog.txt"), true);
            try
            {
                sw.WriteLine("\tLog:" + values);
            }
            catch { }
            finally { sw.Close(); }
        }

        private void AddEntry(DataRow dr)
        {
            // Rows without a code are skipped with nothing written.
            if (dr["CodeNo"].ToString().Trim().Equals(""))
            {
                return;
            }
            WriteLog("Code Started For Bill :[" + dr["CodeNo"].ToString() + "] Time : " + DateTime.Now.ToLongTimeString());

            // A usermark starting with # or left blank asks for a generated deletion code. Any
            // other value is used as the new client code as it stands.
            if (dr["usermark"].ToString().Trim().StartsWith("#") || dr["usermark"].ToString().Trim() == "")
            {
                newCodeNo = GetDeleteCode();
            }
            else
            {
                newCodeNo = dr["usermark"].ToString();
            }

            // Before writing, the generated ZZXX clients and their pmcid rows tied to this old
            // code by an earlier run are deleted, then the mapping itself, so importing again
            // leaves no duplicates.
            lstQry = "delete from pmnam where codeno in(select codeno from tbl_mst_oldcodes where swid=50 and oldcode='" + Esc(dr["codeno"].ToString().Trim()) + "' and codeno like 'zzxx%')";
            dcn.ExecNonQryText("delete from pmnam where codeno in(select codeno from tbl_mst_oldcodes where swid=50 and oldcode='" + Esc(dr["codeno"].ToString().Trim()) + "' and codeno like 'zzxx%')");
            lstQry = "delete from pmcid where codeno in(select codeno from tbl_mst_oldcodes where swid=50 and oldcode='" + Esc(dr["codeno"].ToString().Trim()) + "' and codeno like 'zzxx%')";
            dcn.ExecNonQryText("delete from pmcid where codeno in(select codeno from tbl_mst_oldcodes where swid=50 and oldcode='" + Esc(dr["codeno"].ToString().Trim()) + "' and codeno like 'zzxx%')");
            lstQry = "delete from tbl_mst_oldcodes where swid=50 and oldcode='" + Esc(dr["codeno"].ToString().Trim()) + "'";

            dcn.ExecNonQryText("delete from tbl_mst_oldcodes where swid=50 and oldcode='" + Esc(dr["codeno"].ToString().Trim()) + "'");
            // A pmnam client is created only for enthr 105 or a generated code; a usermark code is
            // taken to exist already.
            if (dr["enthr"].ToString().Equals("105") || newCodeNo.StartsWith("ZZXX"))
            {

                AddPmNam(dr);
            }
            // pmcid gets a deletion date and remark only for generated codes.
            AddPmCid(dr, newCodeNo.StartsWith("ZZXX"));
            AddMstOldCodes(dr);
            AddInOldDb(dr);
        }

        private void AddInOldDb(DataRow dr)
        {
            OleDbCommand dCmd = new OleDbCommand();
            dCmd.Connection = ConFox;
            // The text in lstQry is for display; the command itself uses positional ? parameters,
            // which OLE DB binds in the order they are added.
            lstQry = "update pmbl set newcode='" + newCodeNo + "' where codeno='" + dr["Codeno"].ToString() + "'";
            dCmd.CommandText = "update pmbl set newcode=? where codeno=?";
            dCmd.Parameters.AddWithValue("@newcode", newCodeNo ?? "");
            dCmd.Parameters.AddWithValue("@codeno", dr["Codeno"].ToString());
            dCmd.ExecuteNonQuery();
        }

        private void ReImportOldDb(bool chset)
        {
            MakeConnectionFox(SoftWarePath + "\\database\\datagn");
            string sunderClause = "";
            // With chset true the usermark column is blanked too, so every row later gets a
            // generated code.
            if (chset)
            {
                sunderClause = ",usermark=''";
            }
            OleDbCommand dCmd = new OleDbCommand();
            dCmd.Connection = ConFox;
            lstQry = "update pmbl set newcode=''" + sunderClause;
            dCmd.CommandText = "update pmbl set newcode=''" + sunderClause;
            dCmd.ExecuteNonQuery();
        }

        private void AddPmCid(DataRow dr, bool isDelete)
        {
            string qry;
            if (isDelete)
            {
                // adddate is formatted day/month/year, while deletedate uses the default date text
                // of the current culture.
                qry = "insert into pmcid(codeno,adddate,deletedate,deleteremark) values('" + Esc(newCodeNo) + "','" + DateTime.Now.Date.ToString("dd/MM/yyyy") + "','" + DateTime.Now.Date + "','Delete From Import Bill')";
            }
            else
            {
                qry = "insert into pmcid(codeno,adddate) values('" + Esc(newCodeNo) + "','" + DateTime.Now.Date.ToString("dd/MM/yyyy") + "')";
            }
            lstQry = qry;
            dcn.ExecNonQryText(qry);
        }

        private void AddMstOldCodes(DataRow dr)
        {
            // Links the new code to the pmbl code; AddEntry deletes these rows by oldcode on a
            // later import.
            lstQry = "insert into tbl_Mst_OldCodes(codeno,oldcode,swid) values ('" + Esc(newCodeNo) + "','" + Esc(dr["codeno"].ToString()) + "',50)";
            dcn.ExecNonQryText("insert into tbl_Mst_OldCodes(codeno,oldcode,swid) values ('" + Esc(newCodeNo) + "','" + Esc(dr["codeno"].ToString()) + "',50)");
        }


        private void AddPmNam(DataRow dr)
        {
            int stCode = 1;
            int _ID = 0;
            // Spaces are removed from the shared newCodeNo, so AddPmCid, AddMstOldCodes and
            // AddInOldDb store the code without spaces too.
            newCodeNo = newCodeNo.Replace(" ", "");
            DataSet ds1 = dcn.FillDataset("select count(*) from pmnam where codeno='" + Esc(newCodeNo) + "'", CommandType.Text);
            if (ds1 != null && ds1.Tables.Count > 0 && ds1.Tables[0].Rows.Count > 0)
            {
                _ID = Convert.ToInt16(ds1.Tables[0].Rows[0][0]);
            }
            // A client is created only when no pmnam row has this code yet.
            if (_ID <= 0)
            {
                newCodeNo = newCodeNo.Replace(" ", "");
                CalriMex.ClientCreation.ClientCreation cln = new CalriMex.ClientCreation.ClientCreation();
                stCode = new CalriMex.Function.Function().GetStateCodeByName("" + dr["state"].ToString().Trim() + "");

                // The returned id links the address saved next to the client just created.
                string stragentId = cln.SaveClientDetailsIndivdual("Insert", newCodeNo, 0, "", "01", "", "",
                             "", "" + dr["Name"].ToString() + "", "", "", "", "", "", "", "",
                             "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "",
                             "", "", "", "", "");

                cln.SaveClientAddress("Insert", stragentId, 1, 2, "",
                  "" + dr["BuNm"].ToString() + "", "" + dr["HNo"].ToString() + "", "" + dr["Street"].ToString() + "",
                  "" + dr["Area"].ToString() + "", "", "" + dr["City"].ToString() + "", "", "",
                  "" + dr["Pin"].ToString() + "", stCode, "" + dr["Mntelo"].ToString() + "", "" + dr["Mntelr"].ToString() + "", "" + dr["Phmb"].ToString() + "",
                  "", "", "", "", "", "", "", "", "", "", "");
            }
        }
        /// <summary>
        /// Return New Deleted Code
        /// </summary>
        /// <returns></returns>
        private string GetDeleteCode()
        {
            // Counts up from the stored maximum, for example 123 becomes 124 and gives ZZXX00124;
            // numbers above 99999 just get more digits.
            maxNo++;
            newCodeNo = "ZZXX" + maxNo.ToString("00000");
            return newCodeNo;
        }

        /// <summary>
        /// Hands the work to Billing.ImportData.InitImport and returns the success status whenever
        /// that call does not throw.
        /// </summary>
        public string ImportDetail()
        {

            Billing.ImportData objBlImp = new Billing.ImportData();
            objBlImp.InitImport(SoftWarePath);

            return "01~Imported Successfully";


        }
    }


    public class ImportSYNC_MpVat : ImportCommonTDS
    {

        private string sFolderPath;
        OleDbConnection ConMdb = new OleDbConnection();

        public ImportSYNC_MpVat(string FolderPath)
        {
            // A trailing backslash is added when missing, for example C:\data becomes C:\data\,
            // before the file name is appended.
            if (!FolderPath.EndsWith("\\"))
            {
                FolderPath = FolderPath + "\\";
            }
            sFolderPath = FolderPath + "\\SYNCMPVAT.mdb";

        }


        /// <summary>
        /// GetDataList and GetPartyData each set up the connection themselves, so neither needs the
        /// other to run first.
        /// </summary>
        public DataTable GetDataList()
        {
            MakeMdbConnection(ref ConMdb, sFolderPath, "MDB_PASSWORD_PLACEHOLDER");

            // Access's & operator treats null as empty text, so one missing part does not empty
            // the whole Address.
            string Qry = "SELECT  code as IdName, buss_name_H as Name,pan_no as PAN," +
                         "buss_address_H&' '& buss_name_E&' '& buss_address_E as Address " +
                         "FROM Form6 order by buss_name_H";
            return getDataListMDB(Qry, ConMdb);
        }
        public DataSet GetPartyData(string Code_No)
        {
            MakeMdbConnection(ref ConMdb, sFolderPath, "MDB_PASSWORD_PLACEHOLDER");

            // The code must be a plain integer: null becomes empty text and, like any non-numeric
            // value, makes long.Parse throw before any query runs.
            long code = long.Parse((Code_No ?? "").Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture);
            string Qry = "Select * from Form6 where code=" + code.ToString(CultureInfo.InvariantCulture);
            return GetPartyDataMDB(Qry, ConMdb);
        }

    }

    public class ImportSYNC_MpVatSQL : ImportCommonTDS
    {

        SqlCommand SqlCmd; SqlConnection SqlCon;
        public ImportSYNC_MpVatSQL(string DataBaseName)
        {
            // The connection is made once here and used by every query of this instance.
            MakeSql2005Connection(ref SqlCon, DataBaseName);

        }


        public DataTable GetDataList()
        {

            // Same column names as the Access version; isnull is needed because + in SQL Server
            // gives null when any part is null.
            string Qry = "SELECT  code as IdName, buss_name_H as Name,pan_no as PAN," +
                         "isnull(buss_address_H,'')+' '+ isnull(buss_name_E,'')+' '+ isnull(buss_address_E,'') as Address " +
                         "FROM Form6 order by buss_name_H";
            return GetSQL2005Result(Qry, SqlCon);
        }

        public DataTable GetPartyData(string Code_No)
        {
            // Here the code is compared as quoted text with quotes doubled, not parsed as a
            // number.
            string Qry = "Select * from Form6 where code='" + (Code_No ?? "").Replace("'", "''") + "'";
            return GetSQL2005Result(Qry, SqlCon);
        }


        public DataTable GetDealerInfo(string Code_No)
        {
            string Qry = "select * from party_mst where comp_code='" + (Code_No ?? "").Replace("'", "''") + "'";
            return GetSQL2005Result(Qry, SqlCon);
        }


    }


}
