//ImportSL_ITA
using System;
using System.Data;
using System.Data.SqlClient;
namespace ImportCalriMexData.TaxImport {
    /// <summary>
    /// Loads salary rows from an old FoxPro-style table, maps them into empty in-memory copies of
    /// tblsalary, TblSalaryAllow and TblSalOther, and later writes them inside a caller-supplied
    /// transaction. The calls must run in this order: Import, which fills both sides itself, and
    /// then UpdateData.
    /// </summary>
    class ImportSL {
        /// <summary>
        /// The source-side client code for the client being processed. It is set once per pass of
        /// the Import loop and read by ImportRow, which is why ImportRow takes only the source row.
        /// </summary>
        private string sCodeForImport;
        /// <summary>
        /// The destination client id for the client being processed. Every row ImportRow creates is
        /// stamped with it, and the cleanup filters in Import key on it.
        /// </summary>
        private string sCodeForSave;
        private System.Data.OleDb.OleDbConnection oleCon_SL;
        private System.Data.OleDb.OleDbDataAdapter oleDa_SL;
        private System.Data.OleDb.OleDbCommand oleCmd_SL;

        /// <summary>
        /// Holds the single table read by FillOldTaxInfo. Its DefaultView (oleDv_SL) is re-filtered
        /// per client in Import.
        /// </summary>
        private DataSet oleDs_SL = new DataSet();
        private DataTable oleTbl_SL;
        private DataView oleDv_SL;
        private DataRowView oleDrv_SL;
        /// <summary>
        /// The name of the source table, built from the software year in FillOldTaxInfo and also
        /// used as the DataSet table name.
        /// </summary>
        private string OldTblName;
        /// <summary>
        /// Receives the empty tblsalary schema in FillSQLInfo. Its first table becomes sqlTbl_SL,
        /// which collects the new salary rows.
        /// </summary>
        private DataSet sqlDs_SL = new DataSet();
        private SqlDataAdapter sqlDa_SL;
        private SqlCommand sqlCmd_SL;
        private SqlCommandBuilder sqlCBuilder_SL;
        private DataTable sqlTbl_SL;
        private DataView dvSql_SL;

        /// <summary>
        /// Receives the empty TblSalaryAllow schema. Its table is published through the static
        /// TaxStatic.sqlTbl_SA rather than a field of this class.
        /// </summary>
        private DataSet sqlDs_SA = new DataSet();
        private SqlDataAdapter sqlDa_SA;
        private SqlCommand sqlCmd_SA;
        private SqlCommandBuilder sqlCBuilder_SA;
        private DataView dvSql_SA;

        /// <summary>
        /// Returns an empty string on every path that finishes. FillSQLInfo must run before the
        /// loop because the loop deletes from sqlTbl_SL and TaxStatic.sqlTbl_SA.
        /// TaxStatic.sqlTbl_TBLSALOTHER is never assigned in this class, so it must already hold a
        /// table when Import runs.
        /// </summary>
        public string Import()
        {
 
            FillSQLInfo();
            FillOldTaxInfo();

            // Progress is reported before any row is mapped, so the step shows even when there are
            // no source rows.
            ImportInfo.ReportProgress(3, "Importing SL Data");
            ImportInfo.WriteLog("Importing SL Data", true);
            // With no source rows at all, the per-client loop is skipped and only the completion
            // line is logged.
            if (oleDv_SL.Count > 0)
            {

                // One pass per entry in ImportInfo.tblImportLog. Each entry pairs the code to read
                // from the old data with the code to save under.
                for (int i = 0; i < ImportInfo.tblImportLog.Rows.Count; i++)
                {
                    // Each client sits in its own try block, so a bad row logs the client code and
                    // the loop moves on to the next client. Rows that client already added before
                    // the failure are removed from the in-memory tables.
                    try
                    {
                        sCodeForImport = ImportInfo.tblImportLog.Rows[i]["sCodeForImport"].ToString();
                        sCodeForSave = ImportInfo.tblImportLog.Rows[i]["sCodeForSave"].ToString();
                        // This is the table's DefaultView, the same object as dvSql_SL. Setting
                        // RowFilter here changes what every user of that DefaultView sees
                        // afterwards.
                        DataView dv = sqlTbl_SL.DefaultView;
                        // Single quotes are doubled so that a code containing an apostrophe stays
                        // a valid RowFilter string literal.
                        dv.RowFilter = "clientid='" + sCodeForSave.Replace("'", "''") + "'";
                        // Deleting index 0 until the filtered view is empty clears this client's
                        // rows from earlier passes. Rows in the Added state are removed outright
                        // and leave the view. This stops a client listed twice in the log from
                        // getting duplicate rows.
                        while (dv.Count > 0)
                        {
                            dv.Delete(0);
                        }

                        // The same clearing is done on the shared allowance table, so ImportRow's
                        // lookup by client and EmployerId starts clean for this client.
                        DataView dv1 = TaxStatic.sqlTbl_SA.DefaultView;
                        dv1.RowFilter = "clientid='" + sCodeForSave.Replace("'", "''") + "'";
                        while (dv1.Count > 0)
                        {
                            dv1.Delete(0);
                        }
                        // A new DataView is used for TblSalOther, so its filter does not touch
                        // that table's DefaultView. Only HeadType 'Other' rows are cleared,
                        // because those are the only rows ImportRow adds there.
                        DataView dv2 = new DataView(TaxStatic.sqlTbl_TBLSALOTHER);
                        dv2.RowFilter = "clientid='" + sCodeForSave.Replace("'", "''") + "' and HeadType='Other'";
                        while (dv2.Count > 0)
                        {
                            dv2.Delete(0);
                        }

                        // Restricts the source view to this client's rows. ImportRow never changes
                        // this filter, so the index j stays valid for the whole inner loop.
                        oleDv_SL.RowFilter = "CodeNo='" + sCodeForImport.Replace("'", "''") + "'";
                        if (oleDv_SL.Count > 0)
                        {
                            for (int j = 0; j < oleDv_SL.Count; j++)
                            {

                                ImportRow(oleDv_SL[j].Row);
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        // The catch repeats the three clearing steps. Rows the failing client
                        // added to any of the three tables are dropped before the next client
                        // starts. Rows already committed to the database are not touched, because
                        // nothing has been written yet.
                        DataView dvE = sqlTbl_SL.DefaultView;
                        dvE.RowFilter = "clientid='" + sCodeForSave.Replace("'", "''") + "'";
                        while (dvE.Count > 0)
                        {
                            dvE.Delete(0);
                        }
                        dvE = TaxStatic.sqlTbl_SA.DefaultView;
                        dvE.RowFilter = "clientid='" + sCodeForSave.Replace("'", "''") + "'";
                        while (dvE.Count > 0)
                        {
                            dvE.Delete(0);
                        }
                        dvE = new DataView(TaxStatic.sqlTbl_TBLSALOTHER);
                        dvE.RowFilter = "clientid='" + sCodeForSave.Replace("'", "''") + "' and HeadType='Other'";
                        while (dvE.Count > 0)
                        {
                            dvE.Delete(0);
                        }
                        // The error goes to the log with the source code. The message and stack
                        // trace are written with the second argument false, unlike the headline
                        // line.
                        ImportInfo.WriteLog("Error In Code " + sCodeForImport, true);
                        ImportInfo.WriteLog(e.Message, false);
                        ImportInfo.WriteLog(e.StackTrace, false);
                    }

                }
            }
            // Logged even when some clients failed; failures show only as their own error lines.
            ImportInfo.WriteLog("SL Import Completed", true);

            return "";
        }
        /// <summary>
        /// Maps one source row into one tblsalary row, creates or updates one TblSalaryAllow row
        /// for the same client and employer, and adds up to nine TblSalOther rows. It also computes
        /// Slincome. Any conversion exception propagates to Import, which discards the whole
        /// client.
        /// </summary>
        private void ImportRow(DataRow dro)
        {
            // A blank type means no employer number, so the row is skipped and creates nothing in
            // any table.
            if (dro["type"].ToString().Trim() == "")
            {
                return;
            }
            // The type number becomes both EmployerId and the EmpCode suffix: type "2" gives
            // EmployerId 2 and EmpCode "Emp2". A non-numeric type throws here, before any row is
            // created.
            int iEmployer = Convert.ToInt32(dro["type"].ToString());
            string sEmpCode = "Emp" + iEmployer.ToString();
            int state = ImportCommonFunctions.GetStateCodeByName(ImportTax.Cstr(dro["slstateemp"]));
            // Shifts govpsu down by one and clamps at zero. govpsu 1 or 0 gives status 0, and 3
            // gives 2. Status 0 later selects slfrv instead of slls2 for the lease rent.
            int iStatus = Convert.ToInt32(dro["govpsu"]) - 1;
            if (iStatus < 0)
                iStatus = 0;
            // These two flags compare the raw string without trimming and need an exact "Y" or
            // "T". Any other value, including blank, gives 0.
            int DaIn = dro["sldain"].ToString()=="Y"?1:0;
            int Handicap = dro["slhand"].ToString() == "T" ? 1 : 0;
            DataRow dr;
            DataRow dra;
            DataRow dr1;

            // The salary row is built here but added only at the end of the method, after Slincome
            // is set. An exception part way through therefore never leaves a half-filled row in
            // sqlTbl_SL.
            dr = sqlTbl_SL.NewRow();
            dr["ClientId"] = sCodeForSave;
            dr["EmployerId"] = iEmployer;
            dr["EmpCode"] = sEmpCode;
            dr["EmpRefNo"] = ImportTax.Cstr(dro["slrefno"]);
            dr["EmpName"] = ImportTax.Cstr(dro["name"]);
            dr["EmpFlatNo"] = "";
            dr["EmpBuild"] = ImportTax.Cstr(dro["name2"]);
            dr["EmpRoad"] = "";
            dr["Emplocality"] = "";
            dr["EmpCity"] = ImportTax.Cstr(dro["slcityemp"]);
            dr["EmpState"] = state;
            dr["EmpPin"] = ImportTax.Cstr(dro["slpinemp"]);
            dr["EmpPan"] = ImportTax.Cstr(dro["slpanemp"]);
            dr["EmpStatus"] = iStatus;
            dr["SlBasic"] = ImportTax.cInt(dro["slbp"]);
            dr["SlDA"] = ImportTax.cInt(dro["slda"]);
            dr["SlDAInclude"] = DaIn;
            dr["SlLeaveEncash"] = ImportTax.cInt(dro["sllv"]);
            dr["SlBonus"] = ImportTax.cInt(dro["slbo"]);
            dr["SLTA"] = ImportTax.cInt(dro["sltrns"]);
            dr["SLHandicap"] = Handicap;
            dr["SlprofTax"] = ImportTax.cInt(dro["slprotx"]);
            dr["SlOthParti1"] = ImportTax.Cstr(dro["slotn1"],49);
            dr["SlOthAmt1"] = ImportTax.cInt(dro["slot1"]);
            dr["SlOthExmpt1"] = ImportTax.cInt(dro["slote1"]);
            dr["SlOthParti2"] = ImportTax.Cstr(dro["slotn2"],49);
            dr["SlOthAmt2"] = ImportTax.cInt(dro["slot2"]);
            dr["SlOthExmpt2"] = ImportTax.cInt(dro["slote2"]);
            dr["SlOthParti3"] = ImportTax.Cstr(dro["slotn3"],49);
            dr["SlOthAmt3"] = ImportTax.cInt(dro["slot3"]);
            dr["SlOthExmpt3"] = ImportTax.cInt(dro["slote3"]);
            dr["SlAnnex"] = "";
            dr["SLHRAEX"] = ImportTax.cInt(dro["slhraex"]);
            dr["SLTRNSE"] = ImportTax.cInt(dro["sltrnse"]);
            dr["SLEDEX"] = ImportTax.cInt(dro["sledex"]);
            dr["SLPFEX"] = ImportTax.cInt(dro["slpfex"]);
            dr["SLPFINEX"] = ImportTax.cInt(dro["slpfinex"]);
            dr["SLGREX"] = ImportTax.cInt(dro["slgrex"]);
            dr["SLPNEX"] = ImportTax.cInt(dro["slpnex"]);
            dr["SLRCOMEX"] = ImportTax.cInt(dro["slrcomex"]);
            dr["SLVRCMEX"] = ImportTax.cInt(dro["slvrcmex"]);
            dr["SLLVEX"] = ImportTax.cInt(dro["sllvex"]);
            dr["SLFURPR"] = ImportTax.cInt(dro["slfurpr"]);
            dr["SLACCPR"] = ImportTax.cInt(dro["slaccpr"]);
            dr["SLFEPR1B"] = ImportTax.cInt(dro["slfepr1b"]);
            dr["SLGSPR2"] = ImportTax.cInt(dro["slgspr2"]);
            dr["SLSWPR2"] = ImportTax.cInt(dro["slswpr2"]);
            dr["SLVHPR"] = ImportTax.cInt(dro["slvhpr"]);
            dr["SLSWPR"] = ImportTax.cInt(dro["slswpr"]);
            dr["SLFEPR"] = ImportTax.cInt(dro["slfepr"]);
            dr["SLGSPR"] = ImportTax.cInt(dro["slgspr"]);
            dr["SLMDPR"] = ImportTax.cInt(dro["slmdpr"]);
            dr["SLLT"] = ImportTax.cInt(dro["sllt"]);
            dr["SLARSL"] = ImportTax.cInt(dro["slarsl"]);

            // The SL16 columns are set to zero rather than read from the source row.
            dr["SL16SALARY"] = 0;
            dr["SL16ALLOW"] = 0;
            dr["SL16PERQ"] = 0;
            dr["SL16EXEMPT"] = 0;
            dr["SL89GRB"] = ImportTax.cInt(dro["sl89grb"]);
            dr["SL89G61"] = ImportTax.cInt(dro["sl89g61"]);
            dr["SL89TRB"] = ImportTax.cInt(dro["sl89trb"]);
            dr["SL89T61"] = ImportTax.cInt(dro["sl89t61"]);
            dr["SL89PRB"] = ImportTax.cInt(dro["sl89prb"]);
            dr["SL89P61"] = ImportTax.cInt(dro["sl89p61"]);
            dr["SL89G71"] = ImportTax.cInt(dro["sl89g71"]);
            dr["SL89G72"] = ImportTax.cInt(dro["SL89G72"]);
            dr["SL89G73"] = ImportTax.cInt(dro["SL89G73"]);
            dr["SL89G62"] = ImportTax.cInt(dro["SL89G62"]);
            dr["SL89G63"] = ImportTax.cInt(dro["SL89G63"]);
            dr["SL89G81"] = ImportTax.cInt(dro["SL89G81"]);
            dr["SL89G82"] = ImportTax.cInt(dro["SL89G82"]);
            dr["SL89G83"] = ImportTax.cInt(dro["SL89G83"]);
            dr["SL89GAT"] = ImportTax.cInt(dro["SL89GAT"]);
            dr["SL89T71"] = ImportTax.cInt(dro["SL89T71"]);
            dr["SL89T72"] = ImportTax.cInt(dro["SL89T72"]);
            dr["SL89T73"] = ImportTax.cInt(dro["SL89T73"]);
            dr["SL89T62"] = ImportTax.cInt(dro["SL89T62"]);
            dr["SL89T63"] = ImportTax.cInt(dro["SL89T63"]);
            dr["SL89T81"] = ImportTax.cInt(dro["SL89T81"]);
            dr["SL89T82"] = ImportTax.cInt(dro["SL89T82"]);
            dr["SL89T83"] = ImportTax.cInt(dro["SL89T83"]);
            dr["SL89TAT"] = ImportTax.cInt(dro["SL89TAT"]);
            dr["SL89P62"] = ImportTax.cInt(dro["SL89P62"]);
            dr["SL89P63"] = ImportTax.cInt(dro["SL89P63"]);
            dr["SL89P71"] = ImportTax.cInt(dro["SL89P71"]);
            dr["SL89P72"] = ImportTax.cInt(dro["SL89P72"]);
            dr["SL89P73"] = ImportTax.cInt(dro["SL89P73"]);
            dr["SL89P81"] = ImportTax.cInt(dro["SL89P81"]);
            dr["SL89P82"] = ImportTax.cInt(dro["SL89P82"]);
            dr["SL89P83"] = ImportTax.cInt(dro["SL89P83"]);
            dr["SL89PAT"] = ImportTax.cInt(dro["SL89PAT"]);
            dr["HPF5"] = "NNNNNNNNNNNN";
            // SLDAPer is always 100 on import, regardless of the source row.
            dr["SLDAPer"] = 100;
            dr["SLEMPTAN"] = ImportTax.Cstr(dro["Newfld"]);
            byte b1;
            // PF status is 0 for source values "A" or "B" and 1 for anything else, including
            // blank.
            if (dro["slpfty"].ToString().Trim() == "A" || dro["slpfty"].ToString().Trim() == "B") 
            {
                b1 = 0;
            }
            else
            {
                b1 = 1;
            }
            byte b2;
            // Accommodation provided maps "Y" to 1 and "M" to 2. Any other trimmed value gives 0.
            if (dro["slaccgn"].ToString().Trim() == "Y")
            {
                b2 = 1;
            }
            else if (dro["slaccgn"].ToString().Trim() == "M")
            {
                b2 = 2;
            }
            else
            {
                b2 = 0;
            }
            byte b3;
            // Population code mapping: "Y" or "1" gives 0, "2" gives 1, "3" gives 2, and "M" gives
            // 3. Anything else, including blank, also gives 0, the same as "Y".
            if (dro["slpopu"].ToString().Trim() == "Y" || dro["slpopu"].ToString().Trim() == "1")
            {
                b3 = 0;
            }
            else if (dro["slpopu"].ToString().Trim() == "M")
            {
                b3 = 3;
            }
            else if (dro["slpopu"].ToString().Trim() == "2")
            {
                b3 = 1;
            }
            else if (dro["slpopu"].ToString().Trim() == "3")
            {
                b3 = 2;
            }
            else
            {
                b3 = 0;
            }
            byte b4;
            // The flags b4 to b8 each become 1 only for a trimmed "Y" in their source column, and
            // 0 otherwise.
            if (dro["slhrty"].ToString().Trim() == "Y")
            {
                b4 = 1;
            }
            else
            {
                b4 = 0;
            }
            byte b5;
            if (dro["slgr72"].ToString().Trim() == "Y")
            {
                b5 = 1;
            }
            else
            {
                b5 = 0;
            }
            byte b6;
            if (dro["slgr72s"].ToString().Trim() == "Y")
            {
                b6 = 1;
            }
            else
            {
                b6 = 0;
            }
            byte b7;
            if (dro["slrcomgv"].ToString().Trim() == "Y")
            {
                b7 = 1;
            }
            else
            {
                b7 = 0;
            }
            byte b8;
            if (dro["slvrcomr"].ToString().Trim() == "Y")
            {
                b8 = 1;
            }
            else
            {
                b8 = 0;
            }
            long lSlf = 0;
            // The status computed above picks the rent source. govpsu of 1 or less reads slfrv,
            // and any higher govpsu reads slls2.
            if (iStatus==0)
                lSlf = ImportTax.cInt(dro["slfrv"]);
            else
                lSlf = ImportTax.cInt(dro["slls2"]);

            DataRow[] sqlRo;
            // Looks for an allowance row already in the shared table for this client and employer.
            // Import cleared this client's rows first, so a match comes from an earlier source row
            // of the same client with the same type, and that row is overwritten in place.
            // EmployerId is numeric, so it is not quoted in the filter.
            sqlRo = TaxStatic.sqlTbl_SA.Select("clientid='" + sCodeForSave.Replace("'", "''") + "' and EmployerId="+iEmployer)
;
            if (sqlRo.Length >= 1)
            {
                dra = sqlRo[0];
            }
            else
            {
                dra = TaxStatic.sqlTbl_SA.NewRow();
            }
            dra["ClientId"] = sCodeForSave;
            dra["EmployerId"] = iEmployer;
            // These text columns are copied trimmed without the conversion helper, so they go
            // through ToString.
            dra["SlMetro"] = dro["Slmetrom"].ToString().Trim();
            dra["SlAccom"] = dro["SlAccom"].ToString().Trim();
            dra["SlHraRec"] = ImportTax.cInt(dro["slhra"]);
            dra["SlHraRentpd"] = ImportTax.cInt(dro["slrnt"]);
            dra["SlChildAllow"] = ImportTax.cInt(dro["sled"]);
            dra["SlChildInSch"] = ImportTax.cInt(dro["sledsh"]);
            dra["SlChildInHos"] = ImportTax.cInt(dro["sledho"]);
            dra["SlEmptoPF"] = ImportTax.cInt(dro["slpf"]);
            dra["SlPFStatus"] = b1;
            dra["SlIntToPF"] = ImportTax.cInt(dro["slpfint"]);
            dra["SlIntRate"] = ImportTax.cInt(dro["slpfrt"]);
            dra["SlAdvSal"] = ImportTax.cInt(dro["sladvance"]);
            dra["SlAccomProvided"] = b2;
            // AccomodationType is set to 1 for every imported row, independent of b2.
            dra["AccomodationType"] = 1;
            dra["SlAccomAnex"] = dro["SlAccom"].ToString().Trim();
            dra["SlPopulation"] = b3;
            dra["SlPopuAnnex"] = dro["slpopum"].ToString().Trim();
            dra["SlLeaseRent"] = lSlf;
            dra["SlRentEmp"] = ImportTax.cInt(dro["slrntpd"]);
            dra["SlFurCost"] = ImportTax.cInt(dro["slfur"]);
            dra["SlFurEmp"] = ImportTax.cInt(dro["slfurhr"]);
            dra["SlGovRbi"] = b4;
            dra["SlMedicalAmtEmp"] = ImportTax.cInt(dro["slmd"]);
            dra["SlMedicalExcess"] = ImportTax.cInt(dro["slmdrbi"]);
            dra["SlMedicalEmpAbroad"] = ImportTax.cInt(dro["slmdtr"]);
            dra["SlMedicalFromEmp"] = ImportTax.cInt(dro["slmdrec"]);
            dra["SlLTCAmtRecExcess"] = ImportTax.cInt(dro["sllvlt"]);
            dra["SlLTCAmtExcess"] = ImportTax.cInt(dro["sllvbk"]);
            dra["SlLTCEmp"] = ImportTax.cInt(dro["sllvrec"]);
            dra["SlFreeEduExp"] = ImportTax.cInt(dro["slfes"]);
            dra["SlFreeEduEmp"] = ImportTax.cInt(dro["slferec"]);
            dra["SlGasAmt"] = ImportTax.cInt(dro["slgsam2"]);
            dra["SlEleAmt"] = ImportTax.cInt(dro["slelam2"]);
            dra["SlWaterAmt"] = ImportTax.cInt(dro["slwtam2"]);
            dra["SlGLEEmp"] = ImportTax.cInt(dro["slgsrec"]);
            dra["SlDomSerExp"] = ImportTax.cInt(dro["slswwt2"]);
            dra["SlDomSerEmp"] = ImportTax.cInt(dro["slswrec"]);
            dra["SlTBenefitDtRetire"] = ImportTax.cDate(dro["slret"]);
            dra["SlTBenefitNoOfYr"] = ImportTax.cInt(dro["slyr"]);
            dra["SlTBenefitAvgSalary"] = ImportTax.cInt(dro["slaver"]);
            dra["SlTBenefitLastSal"] = ImportTax.cInt(dro["sllast"]);
            dra["SlTBenefitGrRec"] = ImportTax.cInt(dro["slgr"]);
            dra["SlTBenefitGrEarlier"] = ImportTax.cInt(dro["slgrpr"]);
            dra["SlTBenefitGrAct"] = b5;
            dra["SlTBenefitGrSeasFact"] = b6;
            dra["SlTBenefitComPen"] = ImportTax.cInt(dro["slpn"]);
            dra["SlTBenefitComPro"] = ImportTax.cInt(dro["slpnrt"]);
            dra["SlTBenefitRetCom"] = ImportTax.cInt(dro["slrcom"]);
            dra["SlTBenefitRetComAvg"] = ImportTax.cInt(dro["slrcomsl"]);
            dra["SlTBenefitRetComGov"] = b7;
            dra["SlTBenefitVRS"] = ImportTax.cInt(dro["slvrcom"]);
            dra["SlTBenefitVRS2BA"] = b8;
            dra["SlTBenefitLencash"] = ImportTax.cInt(dro["sllvam"]);
            dra["SlTBenefitLencashDays"] = ImportTax.cInt(dro["sllvdy"]);
            dra["SlTBenefitLencashPre"] = ImportTax.cInt(dro["sllvpr"]);
            dra["SlTBenefitOthDesc1"] = ImportTax.Cstr(dro["sltrotnr"]);
            dra["SlTBenefitOthRec1"] = ImportTax.cInt(dro["sltrot"]);
            dra["SlTBenefitOthExmpt1"] = ImportTax.cInt(dro["sltrotex"]);



            dra["EmpCode"] = sEmpCode;
            dra["SLF5"] = dro["slf5"].ToString().Trim();


            // Untrimmed exact match, so only "Y" gives 1.
            if (dro["SLRATING"].ToString()== "Y")
            {
                dra["SLRATING"]= 1;
            }
            else
            {
                dra["SLRATING"]= 0;
            }

            dra["SLEXCAR2B"] = ImportTax.cInt(dro["SLEXCAR2B"]);
            dra["SLEXCAR3A"] = ImportTax.cInt(dro["SLEXCAR3A"]);
            dra["SL4B1A2"] = ImportTax.cInt(dro["SL4B1A2"]);
            dra["SL4B1O2"] = ImportTax.cInt(dro["SL4B1O2"]);
            dra["SL4B1A4"] = ImportTax.cInt(dro["SL4B1A4"]);
            dra["SL4B1O4"] = ImportTax.cInt(dro["SL4B1O4"]);
            dra["SL4A1M2"] = ImportTax.cInt(dro["SL4A1M2"]);
            dra["SL4A2M2"] = ImportTax.cInt(dro["SL4A2M2"]);
            dra["SL4A3M2"] = ImportTax.cInt(dro["SL4A3M2"]);
            dra["SL4B1M2"] = ImportTax.cInt(dro["SL4B1M2"]);
            dra["SL4B1D2"] = ImportTax.cInt(dro["SL4B1D2"]);
            dra["SL4B1M4"] = ImportTax.cInt(dro["SL4B1M4"]);
            
            
            // Only a newly created row is added. An existing row was changed in place and is
            // already in the table, and adding it again would throw.
            if (sqlRo.Length < 1)
            {
                TaxStatic.sqlTbl_SA.Rows.Add(dra);
            }

            // Each of the nine profit slots gets a TblSalOther row only when its amount or exempt
            // part is nonzero. SrNo keeps the slot number, so nonzero slots 1 and 3 produce SrNo 1
            // and 3 with no 2.
            if (ImportTax.cInt(dro["slprota1"]) != 0 || ImportTax.cInt(dro["slprote1"]) != 0)
            {
                // Parti2 is the fixed "YY" for every 'Other' row written here.
                dr1 = TaxStatic.sqlTbl_TBLSALOTHER.NewRow();
                dr1["ClientId"] = sCodeForSave;
                dr1["EmployerId"] = iEmployer;
                dr1["HeadType"] = "Other";
                dr1["SrNo"] = 1;
                dr1["Parti1"] = ImportTax.Cstr(dro["slprotn1"]);
                dr1["Parti2"] = "YY";
                dr1["Amount1"] = ImportTax.cInt(dro["slprota1"]);
                dr1["Amount2"] = ImportTax.cInt(dro["slprote1"]);
                TaxStatic.sqlTbl_TBLSALOTHER.Rows.Add(dr1);
            }

            if (ImportTax.cInt(dro["slprota2"]) != 0 || ImportTax.cInt(dro["slprote2"]) != 0)
            {
                dr1 = TaxStatic.sqlTbl_TBLSALOTHER.NewRow();
                dr1["ClientId"] = sCodeForSave;
                dr1["EmployerId"] = iEmployer;
                dr1["HeadType"] = "Other";
                dr1["SrNo"] = 2;
                dr1["Parti1"] = ImportTax.Cstr(dro["slprotn2"]);
                dr1["Parti2"] = "YY";
                dr1["Amount1"] = ImportTax.cInt(dro["slprota2"]);
                dr1["Amount2"] = ImportTax.cInt(dro["slprote2"]);
                TaxStatic.sqlTbl_TBLSALOTHER.Rows.Add(dr1);
            }

            if (ImportTax.cInt(dro["slprota3"]) != 0 || ImportTax.cInt(dro["slprote3"]) != 0)
            {
                dr1 = TaxStatic.sqlTbl_TBLSALOTHER.NewRow();
                dr1["ClientId"] = sCodeForSave;
                dr1["EmployerId"] = iEmployer;
                dr1["HeadType"] = "Other";
                dr1["SrNo"] = 3;
                dr1["Parti1"] = ImportTax.Cstr(dro["slprotn3"]);
                dr1["Parti2"] = "YY";
                dr1["Amount1"] = ImportTax.cInt(dro["slprota3"]);
                dr1["Amount2"] = ImportTax.cInt(dro["slprote3"]);
                TaxStatic.sqlTbl_TBLSALOTHER.Rows.Add(dr1);
            }

            if (ImportTax.cInt(dro["slprota4"]) != 0 || ImportTax.cInt(dro["slprote4"]) != 0)
            {
                dr1 = TaxStatic.sqlTbl_TBLSALOTHER.NewRow();
                dr1["ClientId"] = sCodeForSave;
                dr1["EmployerId"] = iEmployer;
                dr1["HeadType"] = "Other";
                dr1["SrNo"] = 4;
                dr1["Parti1"] = ImportTax.Cstr(dro["slprotn4"]);
                dr1["Parti2"] = "YY";
                dr1["Amount1"] = ImportTax.cInt(dro["slprota4"]);
                dr1["Amount2"] = ImportTax.cInt(dro["slprote4"]);
                TaxStatic.sqlTbl_TBLSALOTHER.Rows.Add(dr1);
            }

            if (ImportTax.cInt(dro["slprota5"]) != 0 || ImportTax.cInt(dro["slprote5"]) != 0)
            {
                dr1 = TaxStatic.sqlTbl_TBLSALOTHER.NewRow();
                dr1["ClientId"] = sCodeForSave;
                dr1["EmployerId"] = iEmployer;
                dr1["HeadType"] = "Other";
                dr1["SrNo"] = 5;
                dr1["Parti1"] = ImportTax.Cstr(dro["slprotn5"]);
                dr1["Parti2"] = "YY";
                dr1["Amount1"] = ImportTax.cInt(dro["slprota5"]);
                dr1["Amount2"] = ImportTax.cInt(dro["slprote5"]);
                TaxStatic.sqlTbl_TBLSALOTHER.Rows.Add(dr1);
            }

            if (ImportTax.cInt(dro["slprota6"]) != 0 || ImportTax.cInt(dro["slprote6"]) != 0)
            {
                dr1 = TaxStatic.sqlTbl_TBLSALOTHER.NewRow();
                dr1["ClientId"] = sCodeForSave;
                dr1["EmployerId"] = iEmployer;
                dr1["HeadType"] = "Other";
                dr1["SrNo"] = 6;
                dr1["Parti1"] = ImportTax.Cstr(dro["slprotn6"]);
                dr1["Parti2"] = "YY";
                dr1["Amount1"] = ImportTax.cInt(dro["slprota6"]);
                dr1["Amount2"] = ImportTax.cInt(dro["slprote6"]);
                TaxStatic.sqlTbl_TBLSALOTHER.Rows.Add(dr1);
            }

            if (ImportTax.cInt(dro["slprota7"]) != 0 || ImportTax.cInt(dro["slprote7"]) != 0)
            {
                dr1 = TaxStatic.sqlTbl_TBLSALOTHER.NewRow();
                dr1["ClientId"] = sCodeForSave;
                dr1["EmployerId"] = iEmployer;
                dr1["HeadType"] = "Other";
                dr1["SrNo"] = 7;
                dr1["Parti1"] = ImportTax.Cstr(dro["slprotn7"]);
                dr1["Parti2"] = "YY";
                dr1["Amount1"] = ImportTax.cInt(dro["slprota7"]);
                dr1["Amount2"] = ImportTax.cInt(dro["slprote7"]);
                TaxStatic.sqlTbl_TBLSALOTHER.Rows.Add(dr1);
            }
            if (ImportTax.cInt(dro["slprota8"]) != 0 || ImportTax.cInt(dro["slprote8"]) != 0)
            {
                dr1 = TaxStatic.sqlTbl_TBLSALOTHER.NewRow();
                dr1["ClientId"] = sCodeForSave;
                dr1["EmployerId"] = iEmployer;
                dr1["HeadType"] = "Other";
                dr1["SrNo"] = 8;
                dr1["Parti1"] = ImportTax.Cstr(dro["slprotn8"]);
                dr1["Parti2"] = "YY";
                dr1["Amount1"] = ImportTax.cInt(dro["slprota8"]);
                dr1["Amount2"] = ImportTax.cInt(dro["slprote8"]);
                TaxStatic.sqlTbl_TBLSALOTHER.Rows.Add(dr1);
            }
            if (ImportTax.cInt(dro["slprota9"]) != 0 || ImportTax.cInt(dro["slprote9"]) != 0)
            {
                dr1 = TaxStatic.sqlTbl_TBLSALOTHER.NewRow();
                dr1["ClientId"] = sCodeForSave;
                dr1["EmployerId"] = iEmployer;
                dr1["HeadType"] = "Other";
                dr1["SrNo"] = 9;
                dr1["Parti1"] = ImportTax.Cstr(dro["slprotn9"]);
                dr1["Parti2"] = "YY";
                dr1["Amount1"] = ImportTax.cInt(dro["slprota9"]);
                dr1["Amount2"] = ImportTax.cInt(dro["slprote9"]);
                TaxStatic.sqlTbl_TBLSALOTHER.Rows.Add(dr1);
            }
            // The rest of the method builds Slincome as lAdd plus (lDed + lAllowed - lAdded),
            // minus lAddExempt and professional tax. Example: slbp 100000, slda 20000, slaccpr
            // 5000, slhraex 3000, slprotx 2500, all else zero and no existing allowance row. lAdd
            // is 120000, lDed is 5000, lAllowance is 125000, lAddExempt is 3000, and Slincome is
            // 119500.
            long lProfit=0, lExamBk=0, lAdd=0, lDed=0, lAllowed=0, lAdded=0, lAddExempt=0, lAllowance=0;
            // Sum of the nine profit amounts, whether or not each slot produced a TblSalOther row.
            // It feeds lAdd.
            lProfit = ImportTax.cInt(dro["slprota1"]) + ImportTax.cInt(dro["slprota2"])
                       + ImportTax.cInt(dro["slprota3"]) + ImportTax.cInt(dro["slprota4"]) + ImportTax.cInt(dro["slprota5"]) + ImportTax.cInt(dro["slprota6"]) + ImportTax.cInt(dro["slprota7"]) + ImportTax.cInt(dro["slprota8"])
                       + ImportTax.cInt(dro["slprota9"]);
            // Sum of the nine profit exemptions. It is counted in lAddExempt.
            lExamBk = ImportTax.cInt(dro["slprote1"]) + ImportTax.cInt(dro["slprote2"])
                       + ImportTax.cInt(dro["slprote3"]) + ImportTax.cInt(dro["slprote4"]) + ImportTax.cInt(dro["slprote5"]) + ImportTax.cInt(dro["slprote6"]) + ImportTax.cInt(dro["slprote7"]) + ImportTax.cInt(dro["slprote8"])
                       + ImportTax.cInt(dro["slprote9"]);
            // Gross additions. These are salary and allowance amounts plus retirement receipts,
            // the advance and the profit total. slprota values count both here and in TblSalOther.
            lAdd = ImportTax.cInt(dro["slbp"]) + ImportTax.cInt(dro["slda"])
                       + ImportTax.cInt(dro["slot1"]) + ImportTax.cInt(dro["slot2"]) + ImportTax.cInt(dro["slot3"])
                       + ImportTax.cInt(dro["sllv"]) + ImportTax.cInt(dro["slbo"]) + ImportTax.cInt(dro["slhra"])
                       + ImportTax.cInt(dro["sled"]) + ImportTax.cInt(dro["slpf"]) + ImportTax.cInt(dro["slpfint"])
                       + ImportTax.cInt(dro["slarsl"]) + ImportTax.cInt(dro["slrcom"]) + ImportTax.cInt(dro["slgr"])
                       + ImportTax.cInt(dro["slpn"]) + ImportTax.cInt(dro["sladvance"]) + ImportTax.cInt(dro["sltrns"])
                       + ImportTax.cInt(dro["sllvam"]) + ImportTax.cInt(dro["slvrcom"]) + lProfit
                       + ImportTax.cInt(dro["sltrot"]);
            // Perquisite values, added to income through lDed despite the variable name.
            lDed = ImportTax.cInt(dro["slaccpr"]) + ImportTax.cInt(dro["slvhpr"])
                       + ImportTax.cInt(dro["slswpr"]) + ImportTax.cInt(dro["slgspr"]) + ImportTax.cInt(dro["sllt"])
                       + ImportTax.cInt(dro["slmdpr"]) + ImportTax.cInt(dro["slfepr"]);
            // The manual expense and recovery columns are read only from a pre-existing allowance
            // row. This method never sets them, so for a new row both lAllowed and lAdded stay 0.
            if (sqlRo.Length >= 1)
          {
                lAllowed = ImportTax.cInt(sqlRo[0]["SlManualIntFreeExp"]) + ImportTax.cInt(sqlRo[0]["SlManualMovableExp"]) + ImportTax.cInt(sqlRo[0]["SlManualTransExp"])
                           + ImportTax.cInt(sqlRo[0]["SlManualTothExp1"]) + ImportTax.cInt(sqlRo[0]["SlManualTothExp2"]);
                lAdded = ImportTax.cInt(sqlRo[0]["SlManualIntFreeEmp"]) + ImportTax.cInt(sqlRo[0]["SlManualMovableEmp"]) + ImportTax.cInt(sqlRo[0]["SlManualTransEmp"])
                         + ImportTax.cInt(sqlRo[0]["SlManualTothEmp1"]) + ImportTax.cInt(sqlRo[0]["SlManualTothEmp2"]);
            }
            // Exempt parts subtracted from income: the profit exemptions plus the per-head
            // exemption columns. slfurpr, slfepr1b and the other SL columns copied above are not
            // included.
            lAddExempt = lExamBk + ImportTax.cInt(dro["slote1"]) + ImportTax.cInt(dro["slote2"])
                          + ImportTax.cInt(dro["slote3"]) + ImportTax.cInt(dro["slhraex"]) + ImportTax.cInt(dro["sledex"])
                          + ImportTax.cInt(dro["slpfex"]) + ImportTax.cInt(dro["slpfinex"]) + ImportTax.cInt(dro["slgrex"])
                          + ImportTax.cInt(dro["slpnex"]) + ImportTax.cInt(dro["slrcomex"]) + ImportTax.cInt(dro["slvrcmex"])
                          + ImportTax.cInt(dro["sllvex"]) + ImportTax.cInt(dro["sltrnse"]) + ImportTax.cInt(dro["sltrotex"]);
            // Manual expenses increase and manual recoveries reduce the perquisite total before it
            // joins the additions.
            lDed = lDed + lAllowed - lAdded;
            lAllowance = lAdd + lDed;
            dr["Slincome"] = (lAllowance - lAddExempt - ImportTax.cInt(dro["slprotx"]));

            // Added last, so a successful call always leaves exactly one new salary row. The
            // allowance row and any 'Other' rows were already placed in the shared tables.
            sqlTbl_SL.Rows.Add(dr);
        }
        /// <summary>
        /// Builds the two destination tables and their insert commands on the shared software
        /// connection. The SL table is kept in a field. The SA table is published through
        /// TaxStatic.sqlTbl_SA so that code outside this class sees the same rows.
        /// </summary>
        private void FillSQLInfo()
        {
            SqlConnection sqlCon = ImportInfo.sqlConSoftware;
            // Close then Open leaves the shared connection open whatever state it was in, since
            // closing an already closed SqlConnection does nothing.
            sqlCon.Close();
            sqlCon.Open();

            // With FMTONLY ON, SQL Server returns only column metadata. Fill therefore creates an
            // empty table with the tblsalary schema, and every row in it later is one this import
            // added.
            sqlCmd_SL = new SqlCommand("SET FMTONLY ON;SELECT * FROM tblsalary;SET FMTONLY OFF;", sqlCon);
            sqlDa_SL = new SqlDataAdapter(sqlCmd_SL);
            sqlCBuilder_SL = new SqlCommandBuilder(sqlDa_SL);
            // The insert command is generated from the column names (the true argument). Because
            // every row is newly added, Update in UpdateData only issues inserts.
            sqlDa_SL.InsertCommand = sqlCBuilder_SL.GetInsertCommand(true);
            sqlDa_SL.Fill(sqlDs_SL, "sqlTbl_SL");

            if (sqlDs_SL != null && sqlDs_SL.Tables.Count > 0)
            {
                sqlTbl_SL = sqlDs_SL.Tables[0];
                dvSql_SL = sqlTbl_SL.DefaultView;
            }

            // Same schema-only load for TblSalaryAllow. Its table replaces whatever
            // TaxStatic.sqlTbl_SA held before.
            sqlCmd_SA = new SqlCommand("SET FMTONLY ON;SELECT * FROM TblSalaryAllow;SET FMTONLY OFF;", sqlCon);
            sqlDa_SA = new SqlDataAdapter(sqlCmd_SA);
            sqlCBuilder_SA = new SqlCommandBuilder(sqlDa_SA);
            sqlDa_SA.InsertCommand = sqlCBuilder_SA.GetInsertCommand(true);
            sqlDa_SA.Fill(sqlDs_SA, "sqlTbl_SA");

            if (sqlDs_SA != null && sqlDs_SA.Tables.Count > 0)
            {
                TaxStatic.sqlTbl_SA = sqlDs_SA.Tables[0];
                dvSql_SA = TaxStatic.sqlTbl_SA.DefaultView;
            }

        }
        /// <summary>
        /// Reads the yearly source table from the old data folder into oleDs_SL and exposes it as
        /// oleDv_SL. Import reads oleDv_SL.Count, so this method must run before the loop.
        /// </summary>
        private void FillOldTaxInfo()
        {
            ImportInfo.ReportProgress(3, "Retrieving SL Data from Old Tax Software");
            string strDb;
            int iYear;
            iYear = ImportInfo.iSoftwareYear;
            // Reduces a four-digit year to its last digits, then adds 10. A software year of 2008
            // gives 18, so the table is "SL918" in "Database\Data918". A value of 2000 or less is
            // not reduced, so 15 gives 25.
            if (iYear > 2000)
            {
                iYear = iYear - 2000;
            }
            iYear = iYear + 10;
            OldTblName = "SL9" + iYear.ToString();
            strDb = "Database\\Data9" + iYear.ToString();
            // Inserts the separator only when the configured root path lacks a trailing backslash,
            // so the path never has a doubled or missing separator.
            if (!ImportInfo.sSoftwareOldPath.EndsWith("\\"))
            {
                strDb = "\\" + strDb;
            }
            strDb = ImportInfo.sSoftwareOldPath + strDb;
            oleCon_SL = ImportCommonFunctions.GetFoxConn(strDb);
            oleCon_SL.Open();
            try
            {
                // Rows marked import 'N' in the source are excluded here, so they never reach any
                // per-client filter.
                oleCmd_SL = new System.Data.OleDb.OleDbCommand("Select * from  " + OldTblName + " where import !='N'", oleCon_SL);
                oleDa_SL = new System.Data.OleDb.OleDbDataAdapter(oleCmd_SL);
                oleDa_SL.Fill(oleDs_SL, OldTblName);
                if (oleDs_SL != null && oleDs_SL.Tables.Count > 0)
                {
                    oleTbl_SL = oleDs_SL.Tables[0];
                    oleDv_SL = oleTbl_SL.DefaultView;
                }
            }
            finally
            {
                // The connection is closed even when the query or Fill throws. The fetched rows
                // stay usable afterwards because they are held in oleDs_SL.
                oleCon_SL.Close();
            }

        }
        /// <summary>
        /// Writes the prepared rows inside the caller's transaction. It first deletes the existing
        /// rows for the clients in ImportInfo.sPartyNewList, then inserts the in-memory rows. It
        /// returns true whenever it finishes, and any SQL error propagates so the caller can roll
        /// back.
        /// </summary>
        public bool UpdateData(SqlTransaction sqlT)
        {

            // Both adapters are given the transaction before Update. Their commands then run in
            // the same transaction as the deletes below.
            ImportInfo.AssignTransaction(sqlDa_SL, sqlT);
            ImportInfo.AssignTransaction(sqlDa_SA, sqlT);
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = ImportInfo.sqlConSoftware;
            cmd.Transaction = sqlT;

            // The deletes run before the inserts, so a re-imported client ends up with only this
            // run's rows. sPartyNewList is inserted into the IN list as text, so it must already
            // be a valid SQL list.
            cmd.CommandText = "delete from tblsalary where clientid IN (" + ImportInfo.sPartyNewList + ")";
            cmd.ExecuteNonQuery();

            cmd.CommandText = "delete from TblSalaryAllow where clientid IN (" + ImportInfo.sPartyNewList + ")";
            cmd.ExecuteNonQuery();

            // Only 'Other' rows are removed from TblSalOther, matching the only rows ImportRow
            // adds there. This method does not write TaxStatic.sqlTbl_TBLSALOTHER itself.
            cmd.CommandText = "delete from TblSalOther where clientid IN (" + ImportInfo.sPartyNewList + ") and HeadType='Other'";
            cmd.ExecuteNonQuery();
            // Update runs after the deletes. The rows cleared in Import were removed from memory
            // while still in the Added state, so Update issues no delete commands for them.
            sqlDa_SL.Update(sqlTbl_SL);
            sqlDa_SA.Update(TaxStatic.sqlTbl_SA);
            ImportInfo.SetErrorTrack(sqlTbl_SL);
            ImportInfo.SetErrorTrack(TaxStatic.sqlTbl_SA);        
            return true;
        }
    }
}
//ImportSL_ITA
