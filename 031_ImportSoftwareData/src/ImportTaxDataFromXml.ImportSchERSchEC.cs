/*
 * Copies one client's schedule tables from ds into SQL Server, one method per schedule, with
 * year-suffixed variants that write wider or reshaped column sets into the same target tables.
 * Each method builds its statement in the shared sCommand field, runs it through ExecNonQry on
 * sqlcon and stores the result in retval, so no statement text survives from one call to the next.
 * Most methods first delete or create the client's target row without condition, then write only
 * when the named DataTable exists and has rows. The client key reaches SQL in two ways: sclientid
 * concatenated into the text, and CodeNo bound as @ClientId. Several methods end by bulk copying
 * detail rows into TblRetuAnnOL.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using Ionic.Zip;
using Newtonsoft.Json;
using System.Web;

namespace ImportSoftwareData
{
    public partial class ImportTaxDataFromXml
    {
        #region Import ScheduleOA Data

        /// <summary>
        /// Escapes a value for use inside a single-quoted SQL literal by doubling each single
        /// quote, so "ab'c" becomes "ab''c" and the literal cannot end early.
        /// </summary>
        private static string SqlString(string value)
        {
            // A null input stays null. Concatenated into a literal it then adds nothing, so the
            // caller's '...' wrapper yields an empty string literal ''.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Replaces the client's single tbl_tax_AopBpGeneral row with values from the first row of
        /// the ScheduleOA table.
        /// </summary>
        private void ImportSchOA()
        {
            // The delete runs even when ScheduleOA is absent or empty, so a later import without
            // that table leaves the client with no row here.
            sCommand = "delete from tbl_tax_AopBpGeneral where clientId='" + sclientid + "'";
            retval = ExecNonQry(sCommand, sqlcon);
            // Both checks are needed: Contains guards against a missing table, and the row count
            // guards against reading row 0 of an empty one.
            if (ds.Tables.Contains("ScheduleOA") && ds.Tables["ScheduleOA"].Rows.Count > 0)
            {
                DataTable dt = ds.Tables["ScheduleOA"];
                int i = 0;
                // @ClientId is seeded first. Each AddSqlParam call adds to this list and returns
                // the text placed in the VALUES clause, so the list and the SQL text have to be
                // built together and then passed together.
                List<SqlParameter> oaParams = new List<SqlParameter> { new SqlParameter("@ClientId", CodeNo) };
                // Flags are written as literals rather than parameters: only an exact "Y" gives 1,
                // and any other value, including "y" or empty, gives 0. MethodOfAcct works the
                // same way, with "MERC" mapping to 1 and everything else to 2.
                sCommand = "insert into tbl_tax_AopBpGeneral (ClientId" +
                    ",IsBusinessIncome" +
                    ",BranchNos" +
                    ",AccMethod" +
                    ",IsChangeInAccMethod" +
                    ",ProfitEffect" +
                    ",RawMethod" +
                    ",FinishMethod" +
                    ",IsChangeInStockVal" +
                    ",PLEffect" +
                    " ) VALUES (" +
                    "@ClientId" +
                    "," + (GetColValue(dt, i, "IncUnHeadBPFlag") == "Y" ? "1" : "0") +
                    "," + AddSqlParam(oaParams, GetColValue(dt, i, "BranchNos", "0")) +
                    "," + (GetColValue(dt, i, "MethodOfAcct") == "MERC" ? "1" : "2") +
                    "," + (GetColValue(dt, i, "ChangeInAcctMethFlg") == "Y" ? "1" : "0") +
                    "," + AddSqlParam(oaParams, GetColValue(dt, i, "ProfDeviatDueAcctMeth", "0")) +
                    "," + AddSqlParam(oaParams, GetColValue(dt, i, "ValRawMaterial", "0")) +
                    "," + AddSqlParam(oaParams, GetColValue(dt, i, "ValFinishedGoods", "0")) +
                    "," + (GetColValue(dt, i, "ChngStockValMetFlg") == "Y" ? "1" : "0") +
                    "," + AddSqlParam(oaParams, GetColValue(dt, i, "EffectOnPL", "0")) +
                    " )";
                // The parameter array must go with this command, since the text refers to
                // placeholders that exist only in oaParams.
                retval = ExecNonQry(sCommand, sqlcon, oaParams.ToArray());
            }
        }

        #endregion

        #region Import ScheduleVC Data

        /// <summary>
        /// Writes the first ScheduleVC row into the client's TblOS row that has MinorId 0, then
        /// rebuilds the single TblOSSp row with OSSpID 18 from AggregateAnonym.
        /// </summary>
        private void ImportVC()
        {
            // The UPDATE below changes nothing if the row is missing, so this conditional insert
            // creates it first. It runs even when ScheduleVC is absent, which leaves a row with
            // only the key columns.
            sCommand = "if not exists (select clientid from TblOS where clientid='" + sclientid + "' and MinorId=0) insert into TblOS(clientid,MinorId) values('" + sclientid + "',0)";
            retval = ExecNonQry(sCommand, sqlcon);
            if (ds.Tables.Contains("ScheduleVC") && ds.Tables["ScheduleVC"].Rows.Count > 0)
            {
                DataTable dt = ds.Tables["ScheduleVC"];
                // Only the first row is read. Any further ScheduleVC rows are ignored.
                DataRow dr = ds.Tables["ScheduleVC"].Rows[0];
                List<SqlParameter> vcParams = new List<SqlParameter> { new SqlParameter("@ClientId", CodeNo) };
                // The assessment year picks the column set. For example, iayear 2016 writes
                // OtherLocal into OSAMT7B, while 2017 or later writes OtherDonation there and also
                // fills the three OSAMTOthCor columns from the grant fields.
                if (iayear < 2017)
                {
                    // This branch leaves OSAMTOthCorGovt, OSAMTOthCorComp and OSAMTOthCorOth
                    // untouched, so they keep whatever values the row already held.
                    sCommand = "update TblOS set OSAMT7B=" + AddSqlParam(vcParams, GetColValuedr(dt, dr, "OtherLocal", "0", -1)) +
                        ",OSAMTCOR=" + AddSqlParam(vcParams, GetColValuedr(dt, dr, "CorpusFundLocal", "0", -1)) +
                        " ,OSAMT7BFORN=" + AddSqlParam(vcParams, GetColValuedr(dt, dr, "OtherForeign", "0", -1)) +
                        ",OSAMTCORFORN=" + AddSqlParam(vcParams, GetColValuedr(dt, dr, "CorpusFundForeign", "0", -1)) +
                        " where ClientId=@ClientId and MinorId=0";
                }
                else
                {
                    // Same target row as the pre-2017 branch. CorpusFundLocal, OtherForeign and
                    // CorpusFundForeign go to the same columns in both branches.
                    sCommand = "update TblOS set OSAMT7B=" + AddSqlParam(vcParams, GetColValuedr(dt, dr, "OtherDonation", "0", -1)) +
                        ",OSAMTOthCorGovt=" + AddSqlParam(vcParams, GetColValuedr(dt, dr, "GrantsReceivedFormGovt", "0", -1)) +
                        ",OSAMTOthCorComp=" + AddSqlParam(vcParams, GetColValuedr(dt, dr, "GrantsReceivedFromCompanie", "0", -1)) +
                        ",OSAMTOthCorOth=" + AddSqlParam(vcParams, GetColValuedr(dt, dr, "OtherSpecificGrants", "0", -1)) +
                        ",OSAMTCOR=" + AddSqlParam(vcParams, GetColValuedr(dt, dr, "CorpusFundLocal", "0", -1)) +
                        " ,OSAMT7BFORN=" + AddSqlParam(vcParams, GetColValuedr(dt, dr, "OtherForeign", "0", -1)) +
                        ",OSAMTCORFORN=" + AddSqlParam(vcParams, GetColValuedr(dt, dr, "CorpusFundForeign", "0", -1)) +
                        " where ClientId=@ClientId and MinorId=0";
                }
                // Only a row keyed by both ClientId and MinorId 0 is updated. The insert above
                // ensures that row exists.
                retval = ExecNonQry(sCommand, sqlcon, vcParams.ToArray());

                // The old OSSpID 18 row is removed before the conditional insert, so when
                // AggregateAnonym is now zero or negative no row from an earlier import is left
                // behind.
                sCommand = "delete from TblOSSp where clientId='" + sclientid + "' and OSSpID=18";
                retval = ExecNonQry(sCommand, sqlcon);

                // Convert.ToInt64 throws FormatException for text that is not a whole number, such
                // as "12.5" or "abc", and that exception leaves this method after the delete has
                // already run.
                long lanonym = Convert.ToInt64(GetColValuedr(dt, dr, "AggregateAnonym", "0", -1));
                // A row is written only for a positive amount. Zero or negative amounts leave
                // TblOSSp with no OSSpID 18 row for this client.
                if (lanonym > 0)
                {
                    // Amount and after-amount both receive lanonym, and the tax column receives
                    // lanonym*30/100 in long arithmetic, which truncates. For example, 1001 gives
                    // 30030/100 = 300. The literal rate 30.00 matches that factor.
                    sCommand = "insert into TblOSSp (ClientID, MinerID, OSSpID, OSSPAmt, OSSPAmtAfter, OSSPTAX, OSSPPartic," +
                        "OSSPINBP, OSSPHEADID, OSSP80C, osspex, ossplsset, OSSPRATE) VALUES ('" + sclientid + "'" +
                        ",0,18,"+lanonym.ToString()+","+lanonym.ToString()+
                        ","+Convert.ToString(lanonym*30/100)+",'Anonymous donations',0,'SP'" +
                        ",0,0,0,30.00)";
                    retval = ExecNonQry(sCommand, sqlcon);
                }
            }
        }

        #endregion

        #region Import ScheduleLA Data

        /// <summary>
        /// Ensures the client has a TblAOP row, copies the ScheduleLA flags and dates into it, and
        /// when the accounts are marked audited also writes the auditor details into tblginfo.
        /// </summary>
        private void ImportLA()
        {
            // The row is created whether or not ScheduleLA is present, so the UPDATE below always
            // has a target.
            sCommand = "if not exists (select clientid from TblAOP where clientid='" + sclientid + "' ) insert into TblAOP(clientid) values('" + sclientid + "')";
            retval = ExecNonQry(sCommand, sqlcon);
            if (ds.Tables.Contains("ScheduleLA") && ds.Tables["ScheduleLA"].Rows.Count > 0)
            {
                DataTable dt = ds.Tables["ScheduleLA"];
                int i = 0;
                // Each flag column gets 1 only for an exact "Y". The dates are spliced in without
                // quotes, so the text cDate returns must already be a complete SQL expression. Row
                // 0 is used throughout, because i is fixed at 0.
                sCommand = "update TblAOP set LAParti1=" + (GetColValue(dt, i, "BooksOfAccMaintained") == "Y" ? "1" : "0") +
                    " ,LAParti2=" + (GetColValue(dt, i, "VoluntaryContribution") == "Y" ? "1" : "0") +
                    " ,LAParti3=" + (GetColValue(dt, i, "AccountsAudited") == "Y" ? "1" : "0") +
                    " ,LAParti4=" + (GetColValue(dt, i, "ReportUs29") == "Y" ? "1" : "0") +
                    " ,LADate=" + cDate(GetColValue(dt, 0, "AuditReportDate"))?.ToString() +
                    " ,LADate2=" + cDate(GetColValue(dt, 0, "SubmissionDate"))?.ToString() +
                    " ,LA20krecd=" + (GetColValue(dt, i, "VoluntaryContributionElecBond") == "Y" ? "1" : "0") +
                    " ,LABank=" + (GetColValue(dt, i, "DonExceElectoralBond") == "Y" ? "1" : "0") +
                    " where ClientId='" + sclientid + "'";
                retval = ExecNonQry(sCommand, sqlcon);

                // Auditor details are written only for an exact "Y". Any other value leaves
                // tblginfo unchanged, including details left there by an earlier import.
                if (GetColValue(dt, i, "AccountsAudited") == "Y")
                {
                    // The insert and the update are sent as one batch. The conditional insert
                    // comes first so that the update always finds a row.
                    sCommand = "if not exists (select clientid from tblginfo where clientid='" + sclientid + "') insert into tblginfo(clientid) values('" + sclientid + "')";
                    // Text fields pass through SqlString and stay inside quotes. The two dates are
                    // again spliced unquoted. AuditSection is always set to the fixed text 80LA by
                    // this path.
                    sCommand += " update tblginfo set AuditName='" + SqlString(GetColValue(dt, 0, "AuditorName")) +
                        "', AuditNo='" + SqlString(GetColValue(dt, 0, "AuditorMemNo")) +
                        "', AuditFName='" + SqlString(GetColValue(dt, 0, "AudFrmName")) +
                        "', AuditFPAN='" + SqlString(GetColValue(dt, 0, "AudFrmPAN")) +
                        "', AuditDate=" + cDate(GetColValue(dt, 0, "AuditReportDate"))?.ToString() +
                        ", AuditSection='80LA', AuditFurDate=" + cDate(GetColValue(dt, 0, "AuditDate"))?.ToString() +
                        " where clientid='" + sclientid + "'";
                    retval = ExecNonQry(sCommand, sqlcon);
                }
            }
        }
        #endregion

        #region Import ScheduleET Data

        /// <summary>
        /// Fills the client's tbl_tax_GInfo_ET row from two optional tables: yes/no flags and an
        /// audit date from ScheduleET, and contribution amounts from VolunteryCont.
        /// </summary>
        private void ImportET()
        {
            // This table keys on client_id rather than clientid. The row is created first so that
            // either update below has a target, even when only one of the two source tables is
            // present.
            sCommand = "if not exists (select client_id from tbl_tax_GInfo_ET where client_id='" + sclientid + "' ) insert into tbl_tax_GInfo_ET(client_id) values('" + sclientid + "')";
            retval = ExecNonQry(sCommand, sqlcon);
            if (ds.Tables.Contains("ScheduleET") && ds.Tables["ScheduleET"].Rows.Count > 0)
            {
                DataTable dt = ds.Tables["ScheduleET"];
                int i = 0;
                // Flags follow the same rule as elsewhere, with an exact "Y" giving 1. rp_Furnish
                // reads ReportAsPerRule17CA, and dt_Audit takes the unquoted output of cDate.
                sCommand = "update tbl_tax_GInfo_ET set book_Maintain=" + (GetColValue(dt, i, "BooksOfAccMaintained") == "Y" ? "1" : "0") +
                    " ,vc_Maintain=" + (GetColValue(dt, i, "VoluntaryContribution") == "Y" ? "1" : "0") +
                    " ,ep_Maintain=" + (GetColValue(dt, i, "RecordsMaintainedWithPAN") == "Y" ? "1" : "0") +
                    " ,ac_Audited=" + (GetColValue(dt, i, "AccountsAudited") == "Y" ? "1" : "0") +
                    " ,dt_Audit=" + cDate(GetColValue(dt, 0, "AuditReportDate"))?.ToString() +
                    " ,rp_Furnish=" + (GetColValue(dt, i, "ReportAsPerRule17CA") == "Y" ? "1" : "0") +
                    " where client_id='" + sclientid + "'";
                retval = ExecNonQry(sCommand, sqlcon);
            }
            // This check is independent of the ScheduleET block above, so amounts are written even
            // when the flags table is missing, and the reverse is also true.
            if (ds.Tables.Contains("VolunteryCont") && ds.Tables["VolunteryCont"].Rows.Count > 0)
            {
                DataTable dt = ds.Tables["VolunteryCont"];
                int i = 0;
                // Unlike the ScheduleET update, this one matches the row through the bound
                // @ClientId from CodeNo, not through the concatenated sclientid.
                List<SqlParameter> etParams = new List<SqlParameter> { new SqlParameter("@ClientId", CodeNo) };
                // Each amount is read from the first VolunteryCont row only. The extra "0"
                // argument is passed to GetColValue for each field. Totals are copied as given and
                // are not recomputed from their parts.
                sCommand = "update tbl_tax_GInfo_ET set op_Amount=" + AddSqlParam(etParams, GetColValue(dt, i, "OpeningBalance", "0")) +
                    " ,vc_Receive=" + AddSqlParam(etParams, GetColValue(dt, i, "VoluntaryContributionDuringYr", "0")) +
                    " ,total_OpVc=" + AddSqlParam(etParams, GetColValue(dt, i, "TotalAfterVoluntaryContribution", "0")) +
                    " ,pp_Amount=" + AddSqlParam(etParams, GetColValue(dt, i, "AmtDistToPoliticalParties", "0")) +
                    " ,ts_Amount=" + AddSqlParam(etParams, GetColValue(dt, i, "AmtSpentOnManagingAffairs", "0")) +
                    " ,total_PpTs=" + AddSqlParam(etParams, GetColValue(dt, i, "Total", "0")) +
                    " ,cl_Amount=" + AddSqlParam(etParams, GetColValue(dt, i, "ClosingBalance", "0")) +
                    " where client_id=@ClientId";
                retval = ExecNonQry(sCommand, sqlcon, etParams.ToArray());
            }
        }

        #endregion

        #region Import Schedule CT Data
        /// <summary>
        /// Clears the client's TblAPDetail rows, then writes the first row of table CT into the
        /// client's TblAP row.
        /// </summary>
        private void ImportCT7()
        {
            // TblAPDetail is cleared even when CT is absent. Nothing in this method writes it
            // back.
            sCommand = "delete from TblAPDetail where clientId='" + sclientid + "' ";
            retval = ExecNonQry(sCommand, sqlcon);

            if (ds.Tables.Contains("CT") && ds.Tables["CT"].Rows.Count > 0)
            {
                DataTable dt = ds.Tables["CT"];
                int i = 0;

                // This guard sits inside the CT check, so a TblAP row is created only when CT has
                // data to write.
                sCommand = "IF NOT EXISTS (SELECT clientid FROM TblAP WHERE clientid='" + sclientid + "' ) INSERT INTO TblAP(clientid) VALUES('" + sclientid + "')";
                retval = ExecNonQry(sCommand, sqlcon);

                List<SqlParameter> ctParams = new List<SqlParameter> { new SqlParameter("@ClientId", CodeNo) };
                // Amounts are bound through ctParams, the approval number is escaped and quoted,
                // and the three dates are spliced unquoted. Chkc1 is 1 only for an exact "Y" in
                // ExercisedBfDueDateFlag.
                sCommand = "UPDATE tblap SET " +
                        "APAmtUS11_1a2=" + AddSqlParam(ctParams, GetColValue(dt, 0, "AmtAppliedtForRelegiousPurpose", "0")) +
                        " ,APAmtUS11_1a3=" + AddSqlParam(ctParams, GetColValue(dt, 0, "AmtAppForCharitablePurposeRepayment", "0")) +
                        ", APAMTUS11_1=" + AddSqlParam(ctParams, GetColValue(dt, 0, "AmtDeemedForCharitable", "0")) +
                        " ,Chkc1=" + (GetColValue(dt, i, "ExercisedBfDueDateFlag") == "Y" ? "1" : "0") +
                        ", BPTEL=" + AddSqlParam(ctParams, GetColValue(dt, 0, "AmtAccumulatedForCharitable", "0")) +
                        " ,APAMTUS11_1c=" + AddSqlParam(ctParams, GetColValue(dt, 0, "ExemptionUs11_1C", "0")) +
                        ", Approval_Number='" + SqlString(GetColValue(dt, 0, "ApprovalNo")) + "'" +
                        " ,Approval_Date=" + cDate(GetColValue(dt, 0, "DateOfApproval"))?.ToString() +
                        ", APAMTUS11_1d=" + AddSqlParam(ctParams, GetColValue(dt, 0, "ExemptionUs11_1D", "0")) +
                        " ,APAmtSP=" + AddSqlParam(ctParams, GetColValue(dt, 0, "AmtFulfilledUs11_2", "0")) +
                        ", APAMTUS11_1e=" + AddSqlParam(ctParams, GetColValue(dt, 0, "ExemptionUs10", "0")) +
                        " ,APAMTUS11_1ei=" + AddSqlParam(ctParams, GetColValue(dt, 0, "ExemptionUs10_21", "0")) +
                        ", APAMTUS11_1eii=" + AddSqlParam(ctParams, GetColValue(dt, 0, "ExemptionUs10_23C", "0")) +
                        " ,APAMTUS11_1eiii=" + AddSqlParam(ctParams, GetColValue(dt, 0, "ExemptionOtherthenUs10", "0")) +
                        ", APAmt11_3i=" + AddSqlParam(ctParams, GetColValue(dt, 0, "IncomeChargeable11_3", "0")) +
                        " ,APAMTUS13A=" + AddSqlParam(ctParams, GetColValue(dt, 0, "ExemptionUs13A", "0")) +
                        ", APAmt11_1b=" + AddSqlParam(ctParams, GetColValue(dt, 0, "IncChargeableUs11_1B", "0")) +
                        " ,APAmt11_3=" + AddSqlParam(ctParams, GetColValue(dt, 0, "IncChargeableUs11_3", "0")) +
                        ", APAmt11_0=" + AddSqlParam(ctParams, GetColValue(dt, 0, "ExemptionUs11_13", "0")) +
                        " ,APAmt11_4=" + AddSqlParam(ctParams, GetColValue(dt, 0, "IncChargeableUs11_4", "0")) +
                        ", [APAmtUS11_1Dt]=" + cDate(GetColValue(dt, 0, "DateOfFurnishing"))?.ToString() +
                        " WHERE ClientId=@ClientId";
                // The update reaches TblAP through @ClientId, while the existence check above used
                // sclientid, so both values must name the same client for the update to hit the
                // row just ensured.
                retval = ExecNonQry(sCommand, sqlcon, ctParams.ToArray());
            }
        }
        #endregion

        #region Import SchAI Data

        /// <summary>
        /// Replaces all of the client's tbl_tax_schAI rows with one inserted row per ScheduleAI
        /// row, keeping the source order.
        /// </summary>
        private void ImportSchAI()
        {
            // The delete comes first, so re-running the import does not duplicate rows. If
            // ScheduleAI is missing, the client simply ends with none.
            sCommand = "delete from tbl_tax_schAI where codeno='" + sclientid + "' ";
            retval = ExecNonQry(sCommand, sqlcon);
            if (ds.Tables.Contains("ScheduleAI") && ds.Tables["ScheduleAI"].Rows.Count > 0)
            {
                DataTable dt = ds.Tables["ScheduleAI"];
                // Every row is inserted, unlike most single-row schedules in this class. Ten rows
                // in ScheduleAI mean ten separate INSERT statements.
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // A new list per row means each statement carries only @ClientId and its own
                    // ten values. A list shared across rows would keep growing with every
                    // iteration.
                    List<SqlParameter> aiParams = new List<SqlParameter> { new SqlParameter("@ClientId", CodeNo) };
                    // Values map by position. RecptMainObj goes to point1 and
                    // NetConsdrnTrnsfrCapAsst goes to point8new, the last column.
                    sCommand = "insert into tbl_tax_schAI (codeno,point1,point2,point3,point4,point5,point6,point7,point8,point9,point8new) VALUES (" +
                        "@ClientId" +
                        "," + AddSqlParam(aiParams, GetColValue(dt, i, "RecptMainObj", "0")) +
                        "," + AddSqlParam(aiParams, GetColValue(dt, i, "RecptsIncidentalObj", "0")) +
                        "," + AddSqlParam(aiParams, GetColValue(dt, i, "Rent", "0")) +
                        "," + AddSqlParam(aiParams, GetColValue(dt, i, "Commission", "0")) +
                        "," + AddSqlParam(aiParams, GetColValue(dt, i, "DividendIncome", "0")) +
                        "," + AddSqlParam(aiParams, GetColValue(dt, i, "InterestIncome", "0")) +
                        "," + AddSqlParam(aiParams, GetColValue(dt, i, "AgricultureIncome", "0")) +
                        "," + AddSqlParam(aiParams, GetColValue(dt, i, "TotalofOtherIncomes", "0")) +
                        "," + AddSqlParam(aiParams, GetColValue(dt, i, "TotalofAggregateIncomes", "0")) +
                        "," + AddSqlParam(aiParams, GetColValue(dt, i, "NetConsdrnTrnsfrCapAsst", "0")) +
                        " )";
                    retval = ExecNonQry(sCommand, sqlcon, aiParams.ToArray());
                }
            }
        }
        #endregion

        #region Import SchER Data

        /// <summary>
        /// Replaces the client's tbl_tax_schER rows with one row per ScheduleER row, then appends
        /// SchEROthersIncDtls detail rows to TblRetuAnnOL.
        /// </summary>
        private void ImportSchER()
        {
            // Runs whether or not ScheduleER exists, so an import without it leaves no
            // tbl_tax_schER rows for the client.
            sCommand = "delete from tbl_tax_schER where codeno='" + sclientid + "' ";
            retval = ExecNonQry(sCommand, sqlcon);
            if (ds.Tables.Contains("ScheduleER") && ds.Tables["ScheduleER"].Rows.Count > 0)
            {
                DataTable dt = ds.Tables["ScheduleER"];
                // One INSERT per source row, each with a fresh parameter list seeded with
                // @ClientId.
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    List<SqlParameter> erParams = new List<SqlParameter> { new SqlParameter("@ClientId", CodeNo) };
                    // The 24 values map by position. The first fourteen fields go to point1
                    // through point14, Corpus and OthThanCorpus go to point15i and point15ii, and
                    // the eight from RatesTaxPaidPayGovt through TotRevExp go to point16 through
                    // point23.
                    sCommand = "insert into tbl_tax_schER (codeno,point1,point2,point3,point4,point5,point6,point7,point8,point9,point10," +
                        "point11,point12,point13,point14,point15i,point15ii,point16,point17,point18,point19,point20,point21,point22,point23" +
                        " ) VALUES (" +
                        "@ClientId" +
                        "," + AddSqlParam(erParams, GetColValue(dt, i, "Rent", "0")) +
                        "," + AddSqlParam(erParams, GetColValue(dt, i, "Repair", "0")) +
                        "," + AddSqlParam(erParams, GetColValue(dt, i, "Compensation", "0")) +
                        "," + AddSqlParam(erParams, GetColValue(dt, i, "Insurance", "0")) +
                        "," + AddSqlParam(erParams, GetColValue(dt, i, "WorkStafWelfareExp", "0")) +
                        "," + AddSqlParam(erParams, GetColValue(dt, i, "EntertainHospit", "0")) +
                        "," + AddSqlParam(erParams, GetColValue(dt, i, "Advertisement", "0")) +
                        "," + AddSqlParam(erParams, GetColValue(dt, i, "Commission", "0")) +
                        "," + AddSqlParam(erParams, GetColValue(dt, i, "Royalty", "0")) +
                        "," + AddSqlParam(erParams, GetColValue(dt, i, "PrfnlCsulncyFee", "0")) +
                        "," + AddSqlParam(erParams, GetColValue(dt, i, "CovncTrvlExp", "0")) +
                        "," + AddSqlParam(erParams, GetColValue(dt, i, "ForegTrvExp", "0")) +
                        "," + AddSqlParam(erParams, GetColValue(dt, i, "Shlrship", "0")) +
                        "," + AddSqlParam(erParams, GetColValue(dt, i, "Gift", "0")) +
                        "," + AddSqlParam(erParams, GetColValue(dt, i, "Corpus", "0")) +
                        "," + AddSqlParam(erParams, GetColValue(dt, i, "OthThanCorpus", "0")) +
                        "," + AddSqlParam(erParams, GetColValue(dt, i, "RatesTaxPaidPayGovt", "0")) +
                        "," + AddSqlParam(erParams, GetColValue(dt, i, "AuditFee", "0")) +
                        "," + AddSqlParam(erParams, GetColValue(dt, i, "TotothRevExp", "0")) +
                        "," + AddSqlParam(erParams, GetColValue(dt, i, "BadDebts", "0")) +
                        "," + AddSqlParam(erParams, GetColValue(dt, i, "Provision", "0")) +
                        "," + AddSqlParam(erParams, GetColValue(dt, i, "Interest", "0")) +
                        "," + AddSqlParam(erParams, GetColValue(dt, i, "DepAmoztion", "0")) +
                        "," + AddSqlParam(erParams, GetColValue(dt, i, "TotRevExp", "0")) +
                        " )";
                    retval = ExecNonQry(sCommand, sqlcon, erParams.ToArray());
                }
                // The bulk copy sits inside the ScheduleER check, so detail rows are copied only
                // when ScheduleER itself had rows.
                if (ds.Tables.Contains("SchEROthersIncDtls"))
                {
                    // SqlBulkCopy built on an existing SqlConnection needs it open, and ExecNonQry
                    // may have left it closed, so it is opened here when needed.
                    if (sqlcon.State == ConnectionState.Closed) { sqlcon.Open(); }
                    // Rows are appended to TblRetuAnnOL. This method deletes no earlier rows
                    // there.
                    using (SqlBulkCopy bulkCopy = new SqlBulkCopy(sqlcon))
                    {
                        bulkCopy.DestinationTableName = "TblRetuAnnOL";
                        // The source side of each mapping names a column of SchEROthersIncDtls.
                        // Here that column is "codeno", while the later variants map "CodeNo".
                        bulkCopy.ColumnMappings.Add("codeno", "codeno");
                        bulkCopy.ColumnMappings.Add("HeadId", "HeadId");
                        bulkCopy.ColumnMappings.Add("Caption", "Caption");
                        bulkCopy.ColumnMappings.Add("Particular", "Particular");
                        bulkCopy.ColumnMappings.Add("Amount", "Amount");
                        bulkCopy.WriteToServer(ds.Tables["SchEROthersIncDtls"]);
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds the client's tbl_tax_schER rows with both the base columns and a parallel set
        /// of "b" columns, copies point23 into the client's TblAP row, and bulk copies the
        /// other-income details.
        /// </summary>
        private void ImportSchER2018()
        {
            sCommand = "delete from tbl_tax_schER where codeno='" + sclientid + "' ";
            retval = ExecNonQry(sCommand, sqlcon);
            // The inserts and the follow-up TblAP update both depend on ScheduleER having rows.
            // The bulk copy further down does not.
            if (ds.Tables.Contains("ScheduleER") && ds.Tables["ScheduleER"].Rows.Count > 0)
            {
                DataTable dt = ds.Tables["ScheduleER"];
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    List<SqlParameter> erParams = new List<SqlParameter> { new SqlParameter("@ClientId", CodeNo) };
                    // The first 24 values map exactly as in ImportSchER. The 22 "b" values follow,
                    // from Rentb in point1b to TotRevExpb in point23b, with no b columns for
                    // point15i or point15ii. Adding or removing a field means changing the column
                    // list and the value list together.
                    sCommand = "insert into tbl_tax_schER (codeno,point1,point2,point3,point4,point5,point6,point7,point8,point9,point10," +
                        "point11,point12,point13,point14,point15i,point15ii,point16,point17,point18,point19,point20,point21,point22,point23," +
                        "point1b,point2b,point3b,point4b,point5b,point6b,point7b,point8b,point9b,point10b," +
                        "point11b,point12b,point13b,point14b,point16b,point17b,point18b,point19b,point20b,point21b,point22b,point23b" +
                        " ) VALUES (" +
                        "@ClientId" +
                        "," + AddSqlParam(erParams, GetColValue(dt, i, "Rent", "0")) +
                        "," + AddSqlParam(erParams, GetColValue(dt, i, "Repair", "0")) +
                        "," + AddSqlParam(erParams, GetColValue(dt, i, "Compensation", "0")) +
                        "," + AddSqlParam(erParams, GetColValue(dt, i, "Insurance", "0")) +
                        "," + AddSqlParam(erParams, GetColValue(dt, i, "WorkStafWelfareExp", "0")) +
                        "," + AddSqlParam(erParams, GetColValue(dt, i, "EntertainHospit", "0")) +
                        "," + AddSqlParam(erParams, GetColValue(dt, i, "Advertisement", "0")) +
                        "," + AddSqlParam(erParams, GetColValue(dt, i, "Commission", "0")) +
                        "," + AddSqlParam(erParams, GetColValue(dt, i, "Royalty", "0")) +
                        "," + AddSqlParam(erParams, GetColValue(dt, i, "PrfnlCsulncyFee", "0")) +
                        "," + AddSqlParam(erParams, GetColValue(dt, i, "CovncTrvlExp", "0")) +
                        "," + AddSqlParam(erParams, GetColValue(dt, i, "ForegTrvExp", "0")) +
                        "," + AddSqlParam(erParams, GetColValue(dt, i, "Shlrship", "0")) +
                        "," + AddSqlParam(erParams, GetColValue(dt, i, "Gift", "0")) +
                        "," + AddSqlParam(erParams, GetColValue(dt, i, "Corpus", "0")) +
                        "," + AddSqlParam(erParams, GetColValue(dt, i, "OthThanCorpus", "0")) +
                        "," + AddSqlParam(erParams, GetColValue(dt, i, "RatesTaxPaidPayGovt", "0")) +
                        "," + AddSqlParam(erParams, GetColValue(dt, i, "AuditFee", "0")) +
                        "," + AddSqlParam(erParams, GetColValue(dt, i, "TotothRevExp", "0")) +
                        "," + AddSqlParam(erParams, GetColValue(dt, i, "BadDebts", "0")) +
                        "," + AddSqlParam(erParams, GetColValue(dt, i, "Provision", "0")) +
                        "," + AddSqlParam(erParams, GetColValue(dt, i, "Interest", "0")) +
                        "," + AddSqlParam(erParams, GetColValue(dt, i, "DepAmoztion", "0")) +
                        "," + AddSqlParam(erParams, GetColValue(dt, i, "TotRevExp", "0")) +
                        "," + AddSqlParam(erParams, GetColValue(dt, i, "Rentb", "0")) +
                        "," + AddSqlParam(erParams, GetColValue(dt, i, "Repairb", "0")) +
                        "," + AddSqlParam(erParams, GetColValue(dt, i, "Compensationb", "0")) +
                        "," + AddSqlParam(erParams, GetColValue(dt, i, "Insuranceb", "0")) +
                        "," + AddSqlParam(erParams, GetColValue(dt, i, "WorkStafWelfareExpb", "0")) +
                        "," + AddSqlParam(erParams, GetColValue(dt, i, "EntertainHospitb", "0")) +
                        "," + AddSqlParam(erParams, GetColValue(dt, i, "Advertisementb", "0")) +
                        "," + AddSqlParam(erParams, GetColValue(dt, i, "Commissionb", "0")) +
                        "," + AddSqlParam(erParams, GetColValue(dt, i, "Royaltyb", "0")) +
                        "," + AddSqlParam(erParams, GetColValue(dt, i, "PrfnlCsulncyFeeb", "0")) +
                        "," + AddSqlParam(erParams, GetColValue(dt, i, "CovncTrvlExpb", "0")) +
                        "," + AddSqlParam(erParams, GetColValue(dt, i, "ForegTrvExpb", "0")) +
                        "," + AddSqlParam(erParams, GetColValue(dt, i, "Shlrshipb", "0")) +
                        "," + AddSqlParam(erParams, GetColValue(dt, i, "Giftb", "0")) +
                        "," + AddSqlParam(erParams, GetColValue(dt, i, "RatesTaxPaidPayGovtb", "0")) +
                        "," + AddSqlParam(erParams, GetColValue(dt, i, "AuditFeeb", "0")) +
                        "," + AddSqlParam(erParams, GetColValue(dt, i, "TotothRevExpb", "0")) +
                        "," + AddSqlParam(erParams, GetColValue(dt, i, "BadDebtsb", "0")) +
                        "," + AddSqlParam(erParams, GetColValue(dt, i, "Provisionb", "0")) +
                        "," + AddSqlParam(erParams, GetColValue(dt, i, "Interestb", "0")) +
                        "," + AddSqlParam(erParams, GetColValue(dt, i, "DepAmoztionb", "0")) +
                        "," + AddSqlParam(erParams, GetColValue(dt, i, "TotRevExpb", "0")) +
                        " )";
                    retval = ExecNonQry(sCommand, sqlcon, erParams.ToArray());
                }

                // Runs after all inserts so that point23, which holds TotRevExp, is present. Only
                // an existing tblap row is changed, because this UPDATE inserts nothing.
                sCommand = "update c set c.APAmtUS11_1a = d.point23 from tbl_tax_schER d" +
                " join tblap c on c.ClientId = d.codeno where d.codeno = '" + sclientid + "'";
                retval = ExecNonQry(sCommand, sqlcon);
            }

            // Unlike the ScheduleER block above, this runs even when ScheduleER is missing or
            // empty.
            if (ds.Tables.Contains("SchEROutOfIncDuringPYOthersIncDtls"))
            {
                if (sqlcon.State == ConnectionState.Closed) { sqlcon.Open(); }
                using (SqlBulkCopy bulkCopy = new SqlBulkCopy(sqlcon))
                {
                    bulkCopy.DestinationTableName = "TblRetuAnnOL";
                    // Source columns CodeNo, OthNatOfInc and OthAmount are renamed to the
                    // destination's codeno, Particular and Amount, so the source table must carry
                    // those exact names.
                    bulkCopy.ColumnMappings.Add("CodeNo", "codeno");
                    bulkCopy.ColumnMappings.Add("HeadId", "HeadId");
                    bulkCopy.ColumnMappings.Add("Caption", "Caption");
                    bulkCopy.ColumnMappings.Add("OthNatOfInc", "Particular");
                    bulkCopy.ColumnMappings.Add("OthAmount", "Amount");
                    bulkCopy.WriteToServer(ds.Tables["SchEROutOfIncDuringPYOthersIncDtls"]);
                }
            }
        }

        /// <summary>
        /// Rebuilds the client's tbl_tax_schER rows in the reshaped column layout, with one derived
        /// "other" total, then sets APAmtUS11_1a in tblap and bulk copies the other-income details.
        /// </summary>
        private void ImportSchER2019()
        {
            sCommand = "delete from tbl_tax_schER where codeno='" + sclientid + "' ";
            retval = ExecNonQry(sCommand, sqlcon);
            if (ds.Tables.Contains("ScheduleER") && ds.Tables["ScheduleER"].Rows.Count > 0)
            {
                DataTable dt = ds.Tables["ScheduleER"];
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // This total depends only on the details table, not on row i, so each
                    // ScheduleER row receives the same sum in pointe5.
                    long point1eothers = 0;
                    // Without the details table the sum stays 0, and 0 is written to pointe5.
                    if (ds.Tables.Contains("SchEROutOfIncDuringPYOthersIncDtls"))
                    {
                        // The filter is set on the table's shared DefaultView and stays applied
                        // after this loop.
                        var rows = ds.Tables["SchEROutOfIncDuringPYOthersIncDtls"].DefaultView;
                        // Only detail rows whose HeadId equals pointe5 are summed, which ties them
                        // to the pointe5 column they feed.
                        rows.RowFilter = "HeadId='pointe5'";
                        for (int j = 0; j < rows.Count; j++)
                        {
                            long tval = 0;
                            // A DBNull value gives "", and text such as "12.5" or "abc" fails
                            // long.TryParse, so each of these adds 0. For example, amounts "500",
                            // "250" and "abc" total 750.
                            long.TryParse(rows[j]["OthAmount"]?.ToString() ?? "", out tval);
                            point1eothers += tval;
                        }
                    }
                    List<SqlParameter> erParams = new List<SqlParameter> { new SqlParameter("@ClientId", CodeNo) };
                    // Values map by position, not by name. PrfnlCsulncyFee fills point10, Interest
                    // fills point21, AuditFee fills point17, the eight purpose fields from
                    // Religious to GeneralPublicUtility fill pointb2 through pointb9, and pointe5
                    // receives the computed total as a literal. Commission, Royalty and the travel
                    // and gift fields of the older layouts are not read here.
                    sCommand = "INSERT INTO dbo.tbl_tax_schER(" +
                        "[codeno]" +
                        ", [point1]" +
                        ", [point2]" +
                        ", [point3]" +
                        ", [point4]" +
                        ", [point5]" +
                        ", [point6]" +
                        ", [point7]" +
                        ", [point10]" +
                        ", [point11]" +
                        ", [pointa10]" +
                        ", [point16]" +
                        ", [point21]" +
                        ", [point17]" +
                        ", [point22]" +
                        ", [point18]" +
                        ", [point15i]" +
                        ", [point15ii]" +
                        ", [pointb2]" +
                        ", [pointb3]" +
                        ", [pointb4]" +
                        ", [pointb5]" +
                        ", [pointb6]" +
                        ", [pointb7]" +
                        ", [pointb8]" +
                        ", [pointb9]" +
                        ", [point19]" +
                        ", [point20]" +
                        ", [pointc3]" +
                        ", [pointe1]" +
                        ", [pointe2]" +
                        ", [pointe3]" +
                        ", [pointe4]" +
                        ", [pointe5]" +
                        ", [point23]" +
                        ", [pointe5caption]" +
                        ", [pointc3i]" +
                        ", [pointe1a]" +
                        ", [pointg]" +
                        ") VALUES (" +
                        "@ClientId" +
                        "," + AddSqlParam(erParams, GetColValue(dt, i, "Rent", "0")) +
                        "," + AddSqlParam(erParams, GetColValue(dt, i, "Repair", "0")) +
                        "," + AddSqlParam(erParams, GetColValue(dt, i, "Compensation", "0")) +
                        "," + AddSqlParam(erParams, GetColValue(dt, i, "Insurance", "0")) +
                        "," + AddSqlParam(erParams, GetColValue(dt, i, "WorkStafWelfareExp", "0")) +
                        "," + AddSqlParam(erParams, GetColValue(dt, i, "EntertainHospit", "0")) +
                        "," + AddSqlParam(erParams, GetColValue(dt, i, "Advertisement", "0")) +
                        "," + AddSqlParam(erParams, GetColValue(dt, i, "PrfnlCsulncyFee", "0")) +
                        "," + AddSqlParam(erParams, GetColValue(dt, i, "CovncTrvlExp", "0")) +
                        "," + AddSqlParam(erParams, GetColValue(dt, i, "RemunerationToTrustee", "0")) +
                        "," + AddSqlParam(erParams, GetColValue(dt, i, "RatesTaxPaidPayGovt", "0")) +
                        "," + AddSqlParam(erParams, GetColValue(dt, i, "Interest", "0")) +
                        "," + AddSqlParam(erParams, GetColValue(dt, i, "AuditFee", "0")) +
                        "," + AddSqlParam(erParams, GetColValue(dt, i, "DepAmoztion", "0")) +
                        "," + AddSqlParam(erParams, GetColValue(dt, i, "TotothRevExp", "0")) +
                        "," + AddSqlParam(erParams, GetColValue(dt, i, "Corpus", "0")) +
                        "," + AddSqlParam(erParams, GetColValue(dt, i, "OtherThanCorpus", "0")) +
                        "," + AddSqlParam(erParams, GetColValue(dt, i, "Religious", "0")) +
                        "," + AddSqlParam(erParams, GetColValue(dt, i, "ReliefOfPoor", "0")) +
                        "," + AddSqlParam(erParams, GetColValue(dt, i, "Educational", "0")) +
                        "," + AddSqlParam(erParams, GetColValue(dt, i, "Yoga", "0")) +
                        "," + AddSqlParam(erParams, GetColValue(dt, i, "MedicalRelief", "0")) +
                        "," + AddSqlParam(erParams, GetColValue(dt, i, "PreservationOfEnvrmnt", "0")) +
                        "," + AddSqlParam(erParams, GetColValue(dt, i, "PreservationOfMonumentsEtc", "0")) +
                        "," + AddSqlParam(erParams, GetColValue(dt, i, "GeneralPublicUtility", "0")) +
                        "," + AddSqlParam(erParams, GetColValue(dt, i, "BadDebts", "0")) +
                        "," + AddSqlParam(erParams, GetColValue(dt, i, "Provisions", "0")) +
                        "," + AddSqlParam(erParams, GetColValue(dt, i, "AnyOthrDisallowableExpenditure", "0")) +
                        "," + AddSqlParam(erParams, GetColValue(dt, i, "IncDerFrmPrprty", "0")) +
                        "," + AddSqlParam(erParams, GetColValue(dt, i, "IncDeemdPrcdngYr", "0")) +
                        "," + AddSqlParam(erParams, GetColValue(dt, i, "EarlierYrIncUpto15Per", "0")) +
                        "," + AddSqlParam(erParams, GetColValue(dt, i, "BorrowedFund", "0")) +
                        "," + point1eothers.ToString() +
                        "," + AddSqlParam(erParams, GetColValue(dt, i, "TotRevExp", "0")) +
                        ",'Any other (Please specify)'" +
                        "," + AddSqlParam(erParams, GetColValue(dt, i, "DonFormingPartCorpusFund", "0")) +
                        "," + AddSqlParam(erParams, GetColValue(dt, i, "IncAccumulatedEarlierYr", "0")) +
                        "," + AddSqlParam(erParams, GetColValue(dt, i, "AmountNotPaidPY", "0")) +
                        ")";
                    retval = ExecNonQry(sCommand, sqlcon, erParams.ToArray());
                }

                // Guarded on the column rather than a value, so a ScheduleER table without this
                // column leaves APAmtUS11_1a as it was.
                if (dt.Columns.Contains("TotAmountAllowedApplication"))
                {
                    long tAmt = 0;
                    // Only the first ScheduleER row is read. An empty or non-integer value such as
                    // "1500.50" fails the parse and leaves tAmt at 0.
                    long.TryParse(dt.Rows[0]["TotAmountAllowedApplication"]?.ToString() ?? "", out tAmt);
                    // tAmt is a long, so its formatted text is digits with an optional minus sign.
                    // Only an existing tblap row for the client is changed.
                    sCommand = string.Format("UPDATE dbo.tblap SET APAmtUS11_1a = {0} WHERE ClientId = '{1}'", tAmt, sclientid);
                    retval = ExecNonQry(sCommand, sqlcon);
                }
            }

            // This copy is outside the ScheduleER check, so details are appended even when
            // ScheduleER had no rows. It uses the same column mappings as ImportSchER2018.
            if (ds.Tables.Contains("SchEROutOfIncDuringPYOthersIncDtls"))
            {
                if (sqlcon.State == ConnectionState.Closed) { sqlcon.Open(); }
                using (SqlBulkCopy bulkCopy = new SqlBulkCopy(sqlcon))
                {
                    bulkCopy.DestinationTableName = "TblRetuAnnOL";
                    bulkCopy.ColumnMappings.Add("CodeNo", "codeno");
                    bulkCopy.ColumnMappings.Add("HeadId", "HeadId");
                    bulkCopy.ColumnMappings.Add("Caption", "Caption");
                    bulkCopy.ColumnMappings.Add("OthNatOfInc", "Particular");
                    bulkCopy.ColumnMappings.Add("OthAmount", "Amount");
                    bulkCopy.WriteToServer(ds.Tables["SchEROutOfIncDuringPYOthersIncDtls"]);
                }
            }
        }

        #endregion

        #region Import SchEC Data

        /// <summary>
        /// Replaces the client's tbl_tax_schEC rows with one row per ScheduleEC row, writing eight
        /// amounts that map by position: AddCapWork to point1 through TotofCapExp to point8.
        /// </summary>
        private void ImportSchEC()
        {
            sCommand = "delete from tbl_tax_schEC where codeno='" + sclientid + "' ";
            retval = ExecNonQry(sCommand, sqlcon);
            if (ds.Tables.Contains("ScheduleEC") && ds.Tables["ScheduleEC"].Rows.Count > 0)
            {
                DataTable dt = ds.Tables["ScheduleEC"];
                // Each row gets its own INSERT and its own parameter list starting with @ClientId.
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    List<SqlParameter> ecParams = new List<SqlParameter> { new SqlParameter("@ClientId", CodeNo) };
                    // Column order and value order must stay aligned, because nothing checks that
                    // each value lands in its intended column.
                    sCommand = "insert into tbl_tax_schEC (codeno,point1,point2,point3,point4,point5,point6,point7,point8" +
                        " ) VALUES (" +
                        "@ClientId" +
                        "," + AddSqlParam(ecParams, GetColValue(dt, i, "AddCapWork", "0")) +
                        "," + AddSqlParam(ecParams, GetColValue(dt, i, "AcqtFixAsst", "0")) +
                        "," + AddSqlParam(ecParams, GetColValue(dt, i, "TotofAddCapAcq", "0")) +
                        "," + AddSqlParam(ecParams, GetColValue(dt, i, "NetTrasferCapAsst", "0")) +
                        "," + AddSqlParam(ecParams, GetColValue(dt, i, "Exetnus111A", "0")) +
                        "," + AddSqlParam(ecParams, GetColValue(dt, i, "NetTranfCapAssExeus111A", "0")) +
                        "," + AddSqlParam(ecParams, GetColValue(dt, i, "TotofOthCapExp", "0")) +
                        "," + AddSqlParam(ecParams, GetColValue(dt, i, "TotofCapExp", "0")) +
                        " )";
                    retval = ExecNonQry(sCommand, sqlcon, ecParams.ToArray());
                }
            }
        }

        /// <summary>
        /// Same as ImportSchEC, plus eight "b" amounts in point1b through point8b taken from the
        /// fields with a "b" suffix.
        /// </summary>
        private void ImportSchEC2018()
        {
            sCommand = "delete from tbl_tax_schEC where codeno='" + sclientid + "' ";
            retval = ExecNonQry(sCommand, sqlcon);
            if (ds.Tables.Contains("ScheduleEC") && ds.Tables["ScheduleEC"].Rows.Count > 0)
            {
                DataTable dt = ds.Tables["ScheduleEC"];
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    List<SqlParameter> ecParams = new List<SqlParameter> { new SqlParameter("@ClientId", CodeNo) };
                    // The b values follow the base eight in the same order, so AddCapWorkb goes to
                    // point1b and TotofCapExpb goes to point8b.
                    sCommand = "insert into tbl_tax_schEC (codeno,point1,point2,point3,point4,point5,point6,point7,point8," +
                        "point1b,point2b,point3b,point4b,point5b,point6b,point7b,point8b" +
                        " ) VALUES (" +
                        "@ClientId" +
                        "," + AddSqlParam(ecParams, GetColValue(dt, i, "AddCapWork", "0")) +
                        "," + AddSqlParam(ecParams, GetColValue(dt, i, "AcqtFixAsst", "0")) +
                        "," + AddSqlParam(ecParams, GetColValue(dt, i, "TotofAddCapAcq", "0")) +
                        "," + AddSqlParam(ecParams, GetColValue(dt, i, "NetTrasferCapAsst", "0")) +
                        "," + AddSqlParam(ecParams, GetColValue(dt, i, "Exetnus111A", "0")) +
                        "," + AddSqlParam(ecParams, GetColValue(dt, i, "NetTranfCapAssExeus111A", "0")) +
                        "," + AddSqlParam(ecParams, GetColValue(dt, i, "TotofOthCapExp", "0")) +
                        "," + AddSqlParam(ecParams, GetColValue(dt, i, "TotofCapExp", "0")) +
                        " ," + AddSqlParam(ecParams, GetColValue(dt, i, "AddCapWorkb", "0")) +
                        "," + AddSqlParam(ecParams, GetColValue(dt, i, "AcqtFixAsstb", "0")) +
                        "," + AddSqlParam(ecParams, GetColValue(dt, i, "TotofAddCapAcqb", "0")) +
                        "," + AddSqlParam(ecParams, GetColValue(dt, i, "NetTrasferCapAsstb", "0")) +
                        "," + AddSqlParam(ecParams, GetColValue(dt, i, "Exetnus111Ab", "0")) +
                        "," + AddSqlParam(ecParams, GetColValue(dt, i, "NetTranfCapAssExeus111Ab", "0")) +
                        "," + AddSqlParam(ecParams, GetColValue(dt, i, "TotofOthCapExpb", "0")) +
                        "," + AddSqlParam(ecParams, GetColValue(dt, i, "TotofCapExpb", "0")) +
                        " )";
                    retval = ExecNonQry(sCommand, sqlcon, ecParams.ToArray());
                }
            }
        }

        /// <summary>
        /// Rebuilds the client's tbl_tax_schEC rows in a reshaped layout with application amounts
        /// and five income-source amounts, then appends TblRetuAnnOLEC detail rows to TblRetuAnnOL.
        /// </summary>
        private void ImportSchEC2019()
        {
            sCommand = "delete from tbl_tax_schEC where codeno='" + sclientid + "' ";
            retval = ExecNonQry(sCommand, sqlcon);
            if (ds.Tables.Contains("ScheduleEC") && ds.Tables["ScheduleEC"].Rows.Count > 0)
            {
                DataTable dt = ds.Tables["ScheduleEC"];
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    List<SqlParameter> ecParams = new List<SqlParameter> { new SqlParameter("@ClientId", CodeNo) };
                    // Positional mapping: Exetnus111A goes to point3n, not point5 as in the older
                    // layouts; TotofOthCapExp and TotofCapExp go to point7 and point8; the five
                    // sources from IncDerFrmPrprty through TotOthInc go to pointa1 through
                    // pointa5.
                    sCommand = "insert into tbl_tax_schEC (codeno,point1,point2,point3n,point7,point8,pointa1,pointa2,pointa3,pointa4,pointa5" +
                        " ) VALUES (" +
                        "@ClientId" +
                        "," + AddSqlParam(ecParams, GetColValue(dt, i, "AddCapWork", "0")) +
                        "," + AddSqlParam(ecParams, GetColValue(dt, i, "AcqtFixAsst", "0")) +
                        "," + AddSqlParam(ecParams, GetColValue(dt, i, "Exetnus111A", "0")) +
                        "," + AddSqlParam(ecParams, GetColValue(dt, i, "TotofOthCapExp", "0")) +
                        "," + AddSqlParam(ecParams, GetColValue(dt, i, "TotofCapExp", "0")) +
                        "," + AddSqlParam(ecParams, GetColValue(dt, i, "IncDerFrmPrprty", "0")) +
                        "," + AddSqlParam(ecParams, GetColValue(dt, i, "IncDeemdPrcdngYr", "0")) +
                        "," + AddSqlParam(ecParams, GetColValue(dt, i, "EarlierYrIncUpto15Per", "0")) +
                        " ," + AddSqlParam(ecParams, GetColValue(dt, i, "BorrowedFund", "0")) +
                        "," + AddSqlParam(ecParams, GetColValue(dt, i, "TotOthInc", "0")) +
                        " )";
                    retval = ExecNonQry(sCommand, sqlcon, ecParams.ToArray());
                }

                // This copy runs only when ScheduleEC had rows and a TblRetuAnnOLEC table is
                // present. Both conditions are required.
                if (ds.Tables.Contains("TblRetuAnnOLEC"))
                {
                    if (sqlcon.State == ConnectionState.Closed) { sqlcon.Open(); }
                    using (SqlBulkCopy bulkCopy = new SqlBulkCopy(sqlcon))
                    {
                        // The destination is the same TblRetuAnnOL used by the ER variants. These
                        // rows are appended beside theirs, with the same source-to-destination
                        // column renames.
                        bulkCopy.DestinationTableName = "TblRetuAnnOL";
                        bulkCopy.ColumnMappings.Add("CodeNo", "codeno");
                        bulkCopy.ColumnMappings.Add("HeadId", "HeadId");
                        bulkCopy.ColumnMappings.Add("Caption", "Caption");
                        bulkCopy.ColumnMappings.Add("OthNatOfInc", "Particular");
                        bulkCopy.ColumnMappings.Add("OthAmount", "Amount");
                        bulkCopy.WriteToServer(ds.Tables["TblRetuAnnOLEC"]);
                    }
                }
            }
        }

        #endregion
    }
}
