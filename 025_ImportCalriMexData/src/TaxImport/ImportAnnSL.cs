/*
 * Copies annual salary data, with twelve monthly amounts per employee and head, from the old
 * software's Annsl table into a staged table shaped like TblAnnSalary, then writes it inside a
 * caller's transaction. Import loads the empty target schema and the old rows. Then, for each
 * client in the import log, it removes anything already staged for that client and adds one row
 * per matching old record, translating old head codes through getnewpcode. UpdateData is called
 * after Import; it deletes those clients' existing rows in the database and inserts what was
 * staged.
 */
using System;
using System.Linq;
using System.Data.OleDb;
using System.Data;
using System.Data.SqlClient;
namespace ImportCalriMexData.TaxImport
{
    class ImportAnnSL
    {
        private string sCodeForImport, sCodeForSave;
        OleDbConnection oleCon_Annsl;
        OleDbDataAdapter oleDa_Annsl;
        OleDbCommand oleCmd_Annsl;
        DataTable oleTbl_Annsl;
        DataView oleDv_Annsl;
        DataRowView oleDrv_Annsl;
        DataSet oleDs_Annsl = new DataSet();
        string OldTblName;


        SqlDataAdapter sqlDa_AnnSalary;
        SqlCommand sqlCmd_AnnSalary;
        SqlCommandBuilder sqlCBuilder_AnnSalary;
        DataTable sqlTbl_AnnSalary;
        DataView dvSql_AnnSalary;
        private DataSet sqlDs_AnnSalary = new DataSet();

        public string Import()
        {
            FillSQLInfo();
            FillOldTaxInfo();
            ImportInfo.ReportProgress(3, "Importing Annsl Data");
            ImportInfo.WriteLog("Importing Annsl Data", true);
            // Nothing is staged when the old table returned no rows, and the method returns an
            // empty string in every case.
            if (oleDv_Annsl.Count > 0)
            {
                for (int i = 0; i < ImportInfo.tblImportLog.Rows.Count; i++)
                {
                    try
                    {

                        sCodeForImport = ImportInfo.tblImportLog.Rows[i]["sCodeForImport"].ToString();
                        sCodeForSave = ImportInfo.tblImportLog.Rows[i]["sCodeForSave"].ToString();

                        DataView dvDelete;
                        dvDelete = sqlTbl_AnnSalary.DefaultView;
                        // Clearing this save code first means a client listed twice in the log
                        // keeps only the rows of its last pass. Single quotes are doubled so the
                        // code is read as a literal in the filter expression.
                        dvDelete.RowFilter = "clientid='" + sCodeForSave.Replace("'", "''") + "'";
                        // Staged rows are all newly added, so deleting one removes it from the
                        // table and the view shrinks; that is why index 0 is deleted until the
                        // count is zero.
                        while (dvDelete.Count > 0)
                        {
                            dvDelete.Delete(0);
                        }

                        // Old rows are matched on the import code but stored under the save code,
                        // so a client can carry a different code in the new data.
                        oleDv_Annsl.RowFilter = "CodeNo='" + sCodeForImport.Replace("'", "''") + "'";

                        if (oleDv_Annsl.Count > 0)
                        {
                            for (int j = 0; j < oleDv_Annsl.Count; j++)
                            { ImportRow(oleDv_Annsl[j].Row); }
                        }
                    }
                    catch (Exception e)
                    {
                        ImportInfo.WriteLog("Error In Code " + sCodeForImport, true);
                        ImportInfo.WriteLog(e.Message, false);
                        ImportInfo.WriteLog(e.StackTrace, false);
                    }
                }
            }
            ImportInfo.WriteLog("Annsl Import Completed", true);


            return "";

        }
        /// <summary>
        /// The old "type" value becomes EmpId and must parse as an integer, or the exception
        /// reaches Import's catch. amt1 to amt12 fill April through March in order, so amt1 goes to
        /// April and amt10 to January.
        /// </summary>
        private void ImportRow(DataRow dro)
        {
            string oldpcode = ImportTax.Cstr(dro["pcode"]);
            string newpcode = getnewpcode(oldpcode);
            DataRow dro2 = sqlTbl_AnnSalary.NewRow();
            dro2["ClientId"] = sCodeForSave;
            dro2["EmpId"] = Convert.ToInt32(dro["type"].ToString());
            dro2["IHeadId"] = newpcode;
            dro2["April"] = ImportTax.cInt(dro["amt1"]);
            dro2["May"] = ImportTax.cInt(dro["amt2"]);
            dro2["June"] = ImportTax.cInt(dro["amt3"]);
            dro2["July"] = ImportTax.cInt(dro["amt4"]);
            dro2["august"] = ImportTax.cInt(dro["amt5"]);
            dro2["September"] = ImportTax.cInt(dro["amt6"]);
            dro2["October"] = ImportTax.cInt(dro["amt7"]);
            dro2["November"] = ImportTax.cInt(dro["amt8"]);
            dro2["December"] = ImportTax.cInt(dro["amt9"]);
            dro2["January"] = ImportTax.cInt(dro["amt10"]);
            dro2["February"] = ImportTax.cInt(dro["amt11"]);
            dro2["March"] = ImportTax.cInt(dro["amt12"]);
            sqlTbl_AnnSalary.Rows.Add(dro2);
        }
        /// <summary>
        /// Trims the old code and maps it by exact, case-sensitive match, and unknown codes pass
        /// through trimmed. For example, "SLBP " becomes "SlBasic", while "slbp" and "XYZ" come
        /// back as "slbp" and "XYZ". The SLPROTA and SLPROTE codes map to Amount1–9 and Exempt1–9
        /// rather than to Sl-prefixed names.
        /// </summary>
        private string getnewpcode(string oldpcode)
        {
            oldpcode=oldpcode.Trim();
            string newpcode = "";
            switch (oldpcode)
            {
                case "SLTRNS": newpcode = "SLTA"; break;
                case "SLBP": newpcode = "SlBasic"; break;
                case "SLLV": newpcode = "SlLeaveEncash"; break;
                case "SLBO": newpcode = "SlBonus"; break;
                case "SLPROTX": newpcode = "SlprofTax"; break;
                case "SLOT1":newpcode = "SlOthAmt1"; break;
                case "SLOT2":newpcode = "SlOthAmt2"; break;
                case "SLOT3":newpcode = "SlOthAmt3"; break;
                case "SLOTE1":newpcode = "SlOthExmpt1"; break;
                case "SLOTE2":newpcode = "SlOthExmpt2"; break;
                case "SLOTE3": newpcode = "SlOthExmpt3"; break;
                case "SLLS2":newpcode = "SlLeaseRent"; break;
                case "SLRNTPD":newpcode = "SlRentEmp"; break;
                case "SLFUR":newpcode = "SlFurCost"; break;
                case "SLFURHR":newpcode = "SlFurEmp"; break;
                case "SLMD":newpcode = "SlMedicalAmtEmp"; break;
                case "SLMDRBI":newpcode = "SlMedicalExcess"; break;
                case "SLMDTR":newpcode = "SlMedicalEmpAbroad"; break;
                case "SLMDREC":newpcode = "SlMedicalFromEmp"; break;
                case "SLLVLT":newpcode = "SlLTCAmtRecExcess"; break;
                case "SLLVBK":newpcode = "SlLTCAmtExcess"; break;
                case "SLLVREC":newpcode = "SlLTCEmp"; break;
                case "SLFES":newpcode = "SlFreeEduExp"; break;
                case "SLFEREC":newpcode = "SlFreeEduEmp"; break;
                case "SLGSAM2":newpcode = "SlGasAmt"; break;
                case "SLELAM2":newpcode = "SlEleAmt"; break;
                case "SLWTAM2":newpcode = "SlWaterAmt"; break;
                case "SLGSREC":newpcode = "SlGLEEmp"; break;
                case "SLSWWT2":newpcode = "SlDomSerExp"; break;
                case "SLSWREC": newpcode = "SlDomSerEmp"; break;
                case "SLHRA": newpcode = "SlHraRec"; break;
                case "SLRNT": newpcode = "SlHraRentpd"; break;
                case "SLED": newpcode = "SlChildAllow"; break;
                case "SLPF":newpcode = "SlEmpToPF"; break;
                case "SLPFINT":newpcode = "SlIntToPF"; break;
                case "SLADVANCE":newpcode = "SlAdvSal"; break;
                    case "SZ12T5D":newpcode = "SlManualIntFreeExp"; break;
                    case "SZ12T5E":newpcode = "SlManualIntFreeEmp"; break;
                    case "SZ12T1D":newpcode = "SlManualAccomExp"; break;
                    case "SZ12T1E":newpcode = "SlManualAccomEmp"; break;
                    case "SZ12T2D":newpcode = "SlManualCarExp"; break;
                    case "SZ12T2E":newpcode = "SlManualCarEmp";break;
                    case "SZ12T3D":newpcode = "SlManualSweepExp";break;
                    case "SZ12T3E":newpcode = "SlManualSweepEmp";break;
                    case "SZ12T4D":newpcode = "SlManualGasExp";break;
                    case "SZ12T4E":newpcode = "SlManualGasEmp";break;
                    case "SZ12T6D":newpcode = "SlManualHolidayExp";break;
                    case "SZ12T6E":newpcode = "SlManualHolidayEmp";break;
                    case "SZ12T9D":newpcode = "SlManualEduExp";break;
                    case "SZ12T9E": newpcode = "SlManualEduEmp"; break;
                    case "SZ12T16D": newpcode = "SlManualTothExp1"; break;
                    case "SZ12T16E": newpcode = "SlManualTothEmp1"; break;
                    case "SZ12T13D": newpcode = "SlManualMovableExp"; break;
                    case "SZ12T13E": newpcode = "SlManualMovableEmp"; break;
                    case "SZ12T14D": newpcode = "SlManualTransExp"; break;
                    case "SZ12T14E": newpcode = "SlManualTransEmp"; break;
                    case "SZ12T16D1": newpcode = "SlManualTothExp2"; break;
                    case "SZ12T16E1": newpcode = "SlManualTothEmp2"; break;
                    case "SLPROTA1": newpcode = "Amount1"; break;
                    case "SLPROTA2": newpcode = "Amount2"; break;
                    case "SLPROTA3": newpcode = "Amount3"; break;
                    case "SLPROTA4": newpcode = "Amount4"; break;
                    case "SLPROTA5": newpcode = "Amount5"; break;
                    case "SLPROTA6": newpcode = "Amount6"; break;
                    case "SLPROTA7": newpcode = "Amount7"; break;
                    case "SLPROTA8": newpcode = "Amount8"; break;
                    case "SLPROTA9": newpcode = "Amount9"; break;
                    case "SLPROTE1": newpcode = "Exempt1"; break;
                    case "SLPROTE2": newpcode = "Exempt2"; break;
                    case "SLPROTE3": newpcode = "Exempt3"; break;
                    case "SLPROTE4": newpcode = "Exempt4"; break;
                    case "SLPROTE5": newpcode = "Exempt5"; break;
                    case "SLPROTE6": newpcode = "Exempt6"; break;
                    case "SLPROTE7": newpcode = "Exempt7"; break;
                    case "SLPROTE8": newpcode = "Exempt8"; break;
                    case "SLPROTE9": newpcode = "Exempt9"; break;
                    default: newpcode = oldpcode; break;
            }
            return newpcode;
        }
        /// <summary>
        /// FMTONLY ON makes Fill return only the column schema, so the staged table, named
        /// sqlTbl_AnnSalary in the data set, starts empty; UpdateData later uses the generated
        /// insert command. The shared connection is closed and reopened first, so it is open
        /// whatever its earlier state.
        /// </summary>
        private void FillSQLInfo()
        {
            SqlConnection SConSoft = ImportInfo.sqlConSoftware;
            SConSoft.Close();
            SConSoft.Open();

            sqlCmd_AnnSalary = new SqlCommand("SET FMTONLY ON;SELECT * FROM TblAnnSalary;SET FMTONLY OFF;", SConSoft);
            sqlDa_AnnSalary = new SqlDataAdapter(sqlCmd_AnnSalary);
            sqlCBuilder_AnnSalary = new SqlCommandBuilder(sqlDa_AnnSalary);
            sqlDa_AnnSalary.InsertCommand = sqlCBuilder_AnnSalary.GetInsertCommand(true);
            sqlDa_AnnSalary.Fill(sqlDs_AnnSalary, "sqlTbl_AnnSalary");

            if (sqlDs_AnnSalary != null && sqlDs_AnnSalary.Tables.Count > 0)
            {
                sqlTbl_AnnSalary = sqlDs_AnnSalary.Tables[0];
                dvSql_AnnSalary = sqlTbl_AnnSalary.DefaultView;
            }
        }
        private void FillOldTaxInfo()
        {
            ImportInfo.ReportProgress(3, "Retriving Annsl Data from Old Tax Software");
            string Path;
            // A year above 2000 is cut to two digits before 10 is added. For example, 2015 gives
            // 15, then 25, and the folder becomes Database\Data925 under the old path.
            int year = ImportInfo.iSoftwareYear;
            if (year > 2000) year -= 2000;
            year += 10;

            OldTblName = "Annsl";

            Path = "Database\\Data9" + year.ToString ();
                   

            // A backslash is inserted only when the old path lacks a trailing one, so the two
            // parts join with exactly one separator.
            if (!(ImportInfo.sSoftwareOldPath.EndsWith("\\"))) Path = "\\" + Path;
            Path = ImportInfo.sSoftwareOldPath + Path;
            oleCon_Annsl = ImportCommonFunctions.GetFoxConn(Path);
            oleCon_Annsl.Open();
            // Only rows whose import column is not 'N' are read, so those records never reach the
            // staged table.
            oleCmd_Annsl = new OleDbCommand("Select * from  " + OldTblName + " where import !='N'", oleCon_Annsl);
            oleDa_Annsl = new OleDbDataAdapter(oleCmd_Annsl);
            oleDa_Annsl.Fill(oleDs_Annsl, OldTblName);
            if (oleDs_Annsl != null && oleDs_Annsl.Tables.Count > 0)
            {
                oleTbl_Annsl = oleDs_Annsl.Tables[0];
                oleDv_Annsl = oleTbl_Annsl.DefaultView;
            }
            oleCon_Annsl.Close();
        }

        /// <summary>
        /// Runs in the caller's transaction. It deletes TblAnnSalary rows for every client in
        /// sPartyNewList before the adapter inserts the staged rows, so re-imported clients are
        /// replaced instead of duplicated. Import must have run first, because the adapter is
        /// created there. It returns true, and a failing command throws.
        /// </summary>
        public bool UpdateData(SqlTransaction sqlT)
        {
            ImportInfo.AssignTransaction(sqlDa_AnnSalary, sqlT);
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = ImportInfo.sqlConSoftware;
            cmd.Transaction = sqlT;

            cmd.CommandText = "delete from TblAnnSalary where clientid IN (" + ImportInfo.sPartyNewList + ")";
            cmd.ExecuteNonQuery();


            sqlDa_AnnSalary.Update(sqlTbl_AnnSalary);
            ImportInfo.SetErrorTrack(sqlTbl_AnnSalary);
            return true;
        }
    }

}
