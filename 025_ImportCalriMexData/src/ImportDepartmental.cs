/*
 * Copies departmental letter data from the old software's Access database into the CalriMex SQL
 * tables, in two phases. Import first builds empty in-memory copies of the destination tables from
 * their schema. It then reads the old FormMaster and Party_Form tables and stages new rows: every
 * form-master row, plus the party forms of each code pair in ImportInfo.tblImportLog. UpdateData,
 * called afterwards inside the caller's transaction, deletes the existing destination rows and
 * inserts the staged ones through the adapters built in FillSQLData. UpdateData does nothing if
 * Import never found the old database.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.IO;
using System.Data.Sql;
using System.Data.OleDb;
namespace ImportCalriMexData
{
    class ImportDepartmental
    {
        /// <summary>
        /// Per-iteration code pair from the import log: sCodeForImport matches the old CodeNo
        /// column and sCodeForSave is written as the new PartyCode.
        /// </summary>
        private string sCodeForImport;
        private string sCodeForSave;
        private CalriMex.CommFunctions.frontEndFunctions frn;
        private SqlDataAdapter sqlDa_DlFormMaster;
        private SqlCommand sqlCmd_DlFormMaster;
        private SqlCommandBuilder sqlCBuilder_DlFormMaster;
        /// <summary>
        /// Receives the schema-only form-master table; the rows Import adds here are the ones
        /// UpdateData inserts.
        /// </summary>
        DataSet sqlDs_DlFormMaster = new DataSet();

        private SqlDataAdapter sqlDa_DLPartyForm;
        private SqlCommand sqlCmd_DLPartyForm;
        private SqlCommandBuilder sqlCBuilder_DLPartyForm;
        DataSet sqlDs_DLPartyForm = new DataSet();


        private SqlDataAdapter sqlDa_DLMax;
        private SqlCommand sqlCmd_DLMax;
        private SqlCommandBuilder sqlCBuilder_DLMax;
        DataSet sqlDs_DLMax = new DataSet();


        OleDbConnection oleDL;
        OleDbDataAdapter oleda;
        OleDbCommand olecm;
        OleDbCommandBuilder olecmdb;
        DataSet dsO;
        
        private DataView dvFM;
        private DataView dvPF;
        /// <summary>
        /// Set only once the old database file is found; UpdateData skips all work while it is
        /// false.
        /// </summary>
        private bool bOldDataFound;
     
        /// <summary>
        /// With FMTONLY ON, SQL Server returns column metadata but no rows, so each Fill creates an
        /// empty table with the destination's columns. The command builder derives an insert
        /// command from that select, and GetInsertCommand(true) names the parameters after the
        /// columns. Closing then reopening the shared connection leaves it open whatever state it
        /// was in.
        /// </summary>
        private void FillSQLData()
        {
            SqlConnection CSql = ImportInfo.sqlConCalriMex;
            CSql.Close();
            CSql.Open();
           
            sqlCmd_DlFormMaster = new SqlCommand("SET FMTONLY ON;SELECT * FROM tbl_dpt_FormMaster_user;SET FMTONLY OFF;", CSql);
            sqlDa_DlFormMaster = new SqlDataAdapter(sqlCmd_DlFormMaster);
            sqlCBuilder_DlFormMaster = new SqlCommandBuilder(sqlDa_DlFormMaster);
            sqlDa_DlFormMaster.InsertCommand = sqlCBuilder_DlFormMaster.GetInsertCommand(true);
            sqlDa_DlFormMaster.Fill(sqlDs_DlFormMaster, "tbl_dpt_FormMaster_user");
            if (sqlDs_DlFormMaster != null && sqlDs_DlFormMaster.Tables.Count > 0)
            {
                dvFM = sqlDs_DlFormMaster.Tables[0].DefaultView;
            }
            sqlCmd_DLPartyForm = new SqlCommand("SET FMTONLY ON;SELECT * FROM tbl_dpt_PartyForm;SET FMTONLY OFF;", CSql);
            sqlDa_DLPartyForm = new SqlDataAdapter(sqlCmd_DLPartyForm);
            sqlCBuilder_DLPartyForm = new SqlCommandBuilder(sqlDa_DLPartyForm);
            sqlDa_DLPartyForm.InsertCommand = sqlCBuilder_DLPartyForm.GetInsertCommand(true);
            sqlDa_DLPartyForm.Fill(sqlDs_DLPartyForm, "tbl_dpt_PartyForm");
            if (sqlDs_DLPartyForm != null && sqlDs_DLPartyForm.Tables.Count > 0)
            {
                dvPF = sqlDs_DLPartyForm.Tables[0].DefaultView;
            }
      
        }
        /// <summary>
        /// Returns the next free DocId, one above the current maximum. For example, a maximum of 57
        /// returns 58; an empty table gives isnull(...,0) = 0, so the first id is 1.
        /// </summary>
        protected int getMax()
        {
            SqlConnection CSql = ImportInfo.sqlConCalriMex;
            CSql.Close();
            CSql.Open();
            int doc = 0;
            sqlCmd_DLMax = new SqlCommand("SELECT isnull(max(DocId),0) from tbl_dpt_PartyForm ", CSql);
            sqlDa_DLMax = new SqlDataAdapter(sqlCmd_DLMax);
            sqlDa_DLMax.Fill(sqlDs_DLMax, "tbl_dpt_PartyForm");
            if (sqlDs_DLMax != null && sqlDs_DLMax.Tables.Count > 0)
            {
                doc = Convert.ToInt32(sqlDs_DLMax.Tables[0].Rows[0][0].ToString());
            }
            doc++;
            return doc;

        }
        /// <summary>
        /// Builds the old database path and inserts a separator only when the base path lacks one,
        /// so "C:\Old" becomes "C:\Old\DATABASE\DATAGN\MasterDeptDB.MDB". It returns false when
        /// that file is absent, and Import then stops with nothing staged. The two fills must stay
        /// in this order because Import reads FormMaster as Tables[0] and PartyForm as Tables[1].
        /// </summary>
        private bool FillOldDlInfo()
        {
            ImportInfo.ReportProgress(2, "Retrieving Departmental Letter Data from Old Software");
            ImportInfo.WriteLog("Retrieving Departmental Letter Data from Old Software", true);

            String dbq = "DATABASE\\DATAGN\\MasterDeptDB.MDB";
            if (!ImportInfo.sSoftwareOldPath.EndsWith("\\"))
            {
                dbq = "\\" + dbq;
            }
            dbq = ImportInfo.sSoftwareOldPath + dbq;
            if (!File.Exists(dbq)) { return false; }
            oleDL = ImportCommonFunctions.GetMDBConn(dbq);

            olecm = new OleDbCommand();
            oleda = new OleDbDataAdapter();
            dsO = new DataSet();
            olecm.Connection = oleDL;
            oleda.SelectCommand = olecm;


            // Only forms of type 0 are carried over to the new form master.
            olecm.CommandText = "Select  * From FormMaster Where FormType = 0";
            oleda.Fill(dsO, "FormMaster");

            olecm.CommandText = "Select  * From Party_Form";
            oleda.Fill(dsO, "PartyForm");

            return true;




        }

        public void Import()
        {
            int docId = 0;
            FillSQLData();
            if (!FillOldDlInfo()) { return; }
            bOldDataFound = true;
            frn = new CalriMex.CommFunctions.frontEndFunctions();

            ImportInfo.ReportProgress(2, "Importing Departmental Letter");
            ImportInfo.WriteLog("Importing Departmental Letter Data", true);
            #region FormMaster
            // This is the schema-only table from FillSQLData, so every row added here is new and
            // is inserted by UpdateData.
            DataTable dtCForForm = dvFM.Table;
            DataTable dtOForForm = dsO.Tables[0];
            if (dtOForForm.Rows.Count > 0)
            {
                
                for (int i = 0; i < dtOForForm.Rows.Count; i++)
                {
                    
                    DataRow dr = dtCForForm.NewRow();
                    // DocFile is copied as it is, so an empty document file stays DBNull.
                    object docbyte = dtOForForm.Rows[i]["DocFile"];
                    dr["CategoryId"] = Convert.ToString(dtOForForm.Rows[i]["CategoryID"].ToString());
                    dr["FormId"] = Convert.ToInt32(dtOForForm.Rows[i]["FormID"].ToString());
                    dr["bDocFile"] = docbyte;
                    dr["SoftId"] = 1;
                    dr["ItemId"] = Convert.ToInt32(dtOForForm.Rows[i]["ItemID"].ToString());
                    dr["FormName"] = Convert.ToString(dtOForForm.Rows[i]["FormName"]);
                    dtCForForm.Rows.Add(dr);
                }
            }
            #endregion
            // Fetched once before the loop and incremented after each added party form. Ids stay
            // unique within this batch and continue after the existing maximum.
            docId = getMax();
            // One iteration per code pair; a failure for one code is reported and the loop moves
            // on to the next code.
            for (int i = 0; i < ImportInfo.tblImportLog.Rows.Count; i++)
            {
                sCodeForSave = ImportInfo.tblImportLog.Rows[i]["sCodeForSave"].ToString();
                sCodeForImport = ImportInfo.tblImportLog.Rows[i]["sCodeForImport"].ToString();
                
                try
                {
                    //For Party Form
                    dvPF.RowFilter = "PartyCode='" + sCodeForSave.Replace("'", "''") + "'";
          
                    DataTable dtCPF = dvPF.Table;
                    DataTable dtOPF = dsO.Tables[1];
                 
                    DataView dvOPF = dtOPF.DefaultView;
                    // Single quotes are doubled so a code containing an apostrophe still forms a
                    // valid RowFilter string literal.
                    dvOPF.RowFilter = "CodeNo='" + sCodeForImport.Replace("'", "''") + "'";
                    for (int j = 0; j < dvOPF.Count; j++)
                    {
                        DataRow drW = dtCPF.NewRow();
                        drW["userid"] = "0";
                        // Keeps only the first four characters, so "2019-20" becomes "2019". A
                        // shorter value throws, which ends this party's loop in the catch below.
                        drW["AssYear"] = Convert.ToString(dvOPF[j]["AssYear"].ToString().Substring(0, 4));
                        drW["PartyCode"] =sCodeForSave;
                        // Both dates get a first value here. Lines below overwrite them with a
                        // dd-MMM-yyyy string whenever the old text is non-empty.
                        drW["CreationDate"] = frn.getDateFromObj(dvOPF[j]["DateCreated"]);
                        drW["FiledDate"] = frn.getDateFromObj(dvOPF[j]["FiledDate"]);
                        drW["FormId"] =Convert.ToString(dvOPF[j]["FormID"].ToString());
                        drW["DocName"] = Convert.ToString(dvOPF[j]["DocName"]);
                        drW["SoftId"] ="1";
                        // A DBNull document cannot be cast to byte[], so the cast throws and the
                        // remaining forms of this party are skipped. Rows already added for the
                        // party stay staged.
                        byte[] docbyte =  ((byte[])dvOPF[j]["DocFile"]);
                        drW["bDocFile"] = docbyte;
                        drW["docId"] = docId.ToString();
                        string DateCreated = GetDateInFormat(dvOPF[j]["DateCreated"].ToString());
                        string FiledDate = GetDateInFormat(dvOPF[j]["FiledDate"].ToString());
                       
                         if (DateCreated != "null")
                        {
                            drW["CreationDate"] = DateCreated;
                            
                        }
                         if (FiledDate != "null")
                        {
                            drW["FiledDate"] = FiledDate;
                        }
                         
                         
                        dtCPF.Rows.Add(drW);
                        docId++;
                    }
                }
                catch (Exception ex)
                {
                    ImportInfo.ReportError(sCodeForImport, ex);
                }
            }
        }

        /// <summary>
        /// Turns date text into dd-MMM-yyyy form, or returns the literal string "null" for empty
        /// input, which Import treats as "keep the earlier value". For example, text parsed as 15
        /// August 2019 gives "15-Aug-2019". Parsing uses the current culture, and unparseable text
        /// throws.
        /// </summary>
        public string GetDateInFormat(string date1)
        {
            string DT = "";
            if (date1.Length > 0)
            {
                DT = Convert.ToDateTime(date1).ToString("dd-MMM-yyyy");
            }
            else
            {
                DT = "null";
            }
            return DT;

        }
        
        public bool UpdateData(SqlTransaction sqlT)
        {
            if (!bOldDataFound) { return true; }
            // The adapters' commands must join the caller's transaction so that the deletes and
            // inserts commit or roll back together.
            ImportInfo.AssignTransaction(sqlDa_DlFormMaster, sqlT);
            ImportInfo.AssignTransaction(sqlDa_DLPartyForm, sqlT);
            SqlCommand cmdSql = new SqlCommand();
            cmdSql.Connection = ImportInfo.sqlConCalriMex;
            cmdSql.Transaction = sqlT;
            #region DeleteData
            // The whole form-master table is cleared, because Import stages the complete old form
            // list again.
            cmdSql.CommandText = "delete from tbl_dpt_FormMaster_user";
            cmdSql.ExecuteNonQuery();
            // Party forms are removed only for the parties in ImportInfo.sPartyNewList. That list
            // is spliced directly into the SQL text, so it must already be a valid comma-separated
            // list.
            cmdSql.CommandText = "delete from tbl_dpt_PartyForm where PartyCode IN ("+ImportInfo.sPartyNewList+")";
            cmdSql.ExecuteNonQuery();
            #endregion
            // Update runs the insert command for each row in Added state, which here is every
            // staged row.
            sqlDa_DlFormMaster.Update(dvFM.Table);
            sqlDa_DLPartyForm.Update(dvPF.Table);
            ImportInfo.SetErrorTrack(dvFM.Table);
            ImportInfo.SetErrorTrack(dvPF.Table);
            ImportInfo.WriteLog("Import Departmental Letter Data Successfully", true);
            return true;
        }

    }
}
