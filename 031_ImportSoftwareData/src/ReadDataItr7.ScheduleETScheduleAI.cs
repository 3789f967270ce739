/*
 * Copies return schedules from either a parsed JSON document or a DataSet into flat DataTables
 * held on the class, with one method per schedule and source. Each method first reassigns the
 * shared colset array and rebuilds its target table from it, then fills rows field by field under
 * the same column names. Because each table is rebuilt before any presence check, input that lacks
 * the schedule leaves an empty table rather than rows from an earlier call. The JSON methods find
 * a section with a recursive path search and read nested objects only when the property exists,
 * while the DataSet methods need the named table to have rows and mostly read only its first row.
 */
using System;
using System.Linq;
using System.Web.UI;
using System.Web.UI.WebControls;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using System.Data;

namespace ImportSoftwareData
{
    public partial class ReadDataItr7 : ReadDataItr
    {
        #region ScheduleLA

        /// <summary>
        /// Builds ScheduleLA with at most one row, taken from row 0 of the input ScheduleLA table
        /// and overlaid with audit details from row 0 of AuditDetailsSchLA when that table has
        /// rows; any further input rows in either table are ignored.
        /// </summary>
        private void GetScheduleLA(DataSet Ds)
        {
            DataRow dr;
            // Every column the row sets below is named here, so adding or renaming a field means
            // changing this list and the assignments together; the auditor and firm columns are
            // filled only from the separate audit table.
            colset = new string[] { "BooksOfAccMaintained",
                                    "VoluntaryContribution",
                                    "VoluntaryContributionElecBond",
                                    "AccountsAudited",
                                    "AuditReportDate",
                                    "ReportUs29",
                                    "SubmissionDate",
                                    "AuditorName",
                                    "AuditorMemNo",
                                    "AudFrmName",
                                    "AudFrmRegNo",
                                    "AudFrmPAN",
                                    "DonExceElectoralBond",
                                    "ReportUs139_4B",
                                    "AuditDate"};
            // Rebuilt before the presence check, so a DataSet without the schedule leaves
            // ScheduleLA empty instead of keeping a row from a previous call.
            ScheduleLA = ClsCommon.GetTableStructure("ScheduleLA", colset);

            // The short-circuit order matters: the name indexer on Tables yields null for an
            // absent table, so Rows.Count is read only after Contains has confirmed the table
            // exists.
            if (Ds.Tables.Contains("ScheduleLA") && Ds.Tables["ScheduleLA"].Rows.Count > 0)
            {
                dr = ScheduleLA.NewRow();
                dr["BooksOfAccMaintained"] = ClsCommon.GetColValue(Ds.Tables["ScheduleLA"], 0, "BooksOfAccMaintained");
                dr["VoluntaryContribution"] = ClsCommon.GetColValue(Ds.Tables["ScheduleLA"], 0, "VoluntaryContribution");
                dr["VoluntaryContributionElecBond"] = ClsCommon.GetColValue(Ds.Tables["ScheduleLA"], 0, "VoluntaryContributionElecBond");
                dr["AccountsAudited"] = ClsCommon.GetColValue(Ds.Tables["ScheduleLA"], 0, "AccountsAudited");
                // This value is provisional; when AuditDetailsSchLA has rows, its AuditDate column
                // overwrites it a few steps below.
                dr["AuditReportDate"] = ClsCommon.GetColValue(Ds.Tables["ScheduleLA"], 0, "AuditReportDate");
                dr["ReportUs29"] = ClsCommon.GetColValue(Ds.Tables["ScheduleLA"], 0, "ReportUs29");
                dr["SubmissionDate"] = ClsCommon.GetColValue(Ds.Tables["ScheduleLA"], 0, "SubmissionDate");
                dr["DonExceElectoralBond"] = ClsCommon.GetColValue(Ds.Tables["ScheduleLA"], 0, "DonExceElectoralBond");
                dr["ReportUs139_4B"] = ClsCommon.GetColValue(Ds.Tables["ScheduleLA"], 0, "ReportUs139_4B");
                // The auditor, firm and AuditDate columns are set only inside this block, so
                // without the audit table they stay at the new row's default values.
                if (Ds.Tables.Contains("AuditDetailsSchLA") && Ds.Tables["AuditDetailsSchLA"].Rows.Count > 0)
                {
                    // Source and target names cross over here: the source AuditDate goes to
                    // AuditReportDate and the source DateOfAudit goes to AuditDate, so a row with
                    // AuditDate "A" and DateOfAudit "B" yields AuditReportDate "A" and AuditDate
                    // "B".
                    dr["AuditReportDate"] = ClsCommon.GetColValue(Ds.Tables["AuditDetailsSchLA"], 0, "AuditDate");
                    dr["AuditDate"] = ClsCommon.GetColValue(Ds.Tables["AuditDetailsSchLA"], 0, "DateOfAudit");
                    dr["AuditorName"] = ClsCommon.GetColValue(Ds.Tables["AuditDetailsSchLA"], 0, "AuditorName");
                    dr["AuditorMemNo"] = ClsCommon.GetColValue(Ds.Tables["AuditDetailsSchLA"], 0, "AuditorMemNo");
                    dr["AudFrmName"] = ClsCommon.GetColValue(Ds.Tables["AuditDetailsSchLA"], 0, "AudFrmName");
                    dr["AudFrmRegNo"] = ClsCommon.GetColValue(Ds.Tables["AuditDetailsSchLA"], 0, "AudFrmRegNo");
                    dr["AudFrmPAN"] = ClsCommon.GetColValue(Ds.Tables["AuditDetailsSchLA"], 0, "AudFrmPAN");
                }

                ScheduleLA.Rows.Add(dr);
                // Marks the added row Unchanged, so code that later reads row states or calls
                // GetChanges will not treat it as a new insertion.
                ScheduleLA.AcceptChanges();
            }
        }

        #endregion

        #region ScheduleET

        /// <summary>
        /// JSON source for ScheduleET: fills ScheduleET with one row when the section exists, and
        /// VolunteryCont with one row only when the section also carries a
        /// VoluntaryContributionDtls object.
        /// </summary>
        private void GetScheduleET(JObject jITR)
        {
            JToken jscheduleET; DataRow dr;
            JObject joscheduleET, joscheduleETVolContDtls;

            // Both target tables are rebuilt before the section lookup, so the early return below
            // still leaves them empty and consistent rather than stale.
            colset = new string[] { "BooksOfAccMaintained",
                                    "VoluntaryContribution",
                                    "RecordsMaintainedWithPAN",
                                    "AccountsAudited",
                                    "AuditReportDate",
                                    "ReportAsPerRule17CA"};
            ScheduleET = ClsCommon.GetTableStructure("ScheduleET", colset);

            colset = new string[] { "OpeningBalance",
                                    "VoluntaryContributionDuringYr",
                                    "TotalAfterVoluntaryContribution",
                                    "AmtDistToPoliticalParties",
                                    "AmtSpentOnManagingAffairs",
                                    "Total",
                                    "ClosingBalance"};
            VolunteryCont = ClsCommon.GetTableStructure("VolunteryCont", colset);

            // The "$.." prefix is a recursive-descent JSONPath, matching a ScheduleET property at
            // any depth of the document rather than only at the root.
            jscheduleET = get_jtoken("$..ScheduleET");

            if (jscheduleET == null)
            {
                return;
            }

            // Converting to JObject allows properties to be read by name through get_jprop_value
            // and tested with has_property.
            joscheduleET = jscheduleET.ToObject<JObject>();
            dr = ScheduleET.NewRow();
            dr["BooksOfAccMaintained"] = get_jprop_value<string>(joscheduleET, "BooksOfAccMaintained");
            dr["VoluntaryContribution"] = get_jprop_value<string>(joscheduleET, "VoluntaryContribution");
            dr["RecordsMaintainedWithPAN"] = get_jprop_value<string>(joscheduleET, "RecordsMaintainedWithPAN");
            dr["AccountsAudited"] = get_jprop_value<string>(joscheduleET, "AccountsAudited");
            dr["AuditReportDate"] = get_jprop_value<string>(joscheduleET, "AuditReportDate");
            dr["ReportAsPerRule17CA"] = get_jprop_value<string>(joscheduleET, "ReportAsPerRule17CA");
            // No AcceptChanges is called here, so this row keeps the Added state, unlike the rows
            // built by the DataSet overload.
            ScheduleET.Rows.Add(dr);

            // The contribution details are optional; when they are absent, ScheduleET still has
            // its row while VolunteryCont stays empty.
            if (has_property(joscheduleET, "VoluntaryContributionDtls"))
            {
                joscheduleETVolContDtls = joscheduleET.Property("VoluntaryContributionDtls").Value.ToObject<JObject>();

                dr = VolunteryCont.NewRow();
                dr["OpeningBalance"] = get_jprop_value<string>(joscheduleETVolContDtls, "OpeningBalance");
                dr["VoluntaryContributionDuringYr"] = get_jprop_value<string>(joscheduleETVolContDtls, "VoluntaryContributionDuringYr");
                dr["TotalAfterVoluntaryContribution"] = get_jprop_value<string>(joscheduleETVolContDtls, "TotalAfterVoluntaryContribution");
                dr["AmtDistToPoliticalParties"] = get_jprop_value<string>(joscheduleETVolContDtls, "AmtDistToPoliticalParties");
                dr["AmtSpentOnManagingAffairs"] = get_jprop_value<string>(joscheduleETVolContDtls, "AmtSpentOnManagingAffairs");
                dr["Total"] = get_jprop_value<string>(joscheduleETVolContDtls, "Total");
                dr["ClosingBalance"] = get_jprop_value<string>(joscheduleETVolContDtls, "ClosingBalance");
                VolunteryCont.Rows.Add(dr);
            }
        }


        /// <summary>
        /// DataSet source for ScheduleET: the two target tables are filled independently, each from
        /// row 0 of its own source table, so VolunteryCont can get a row from
        /// VoluntaryContributionDtls even when the ScheduleET table is missing or empty.
        /// </summary>
        private void GetScheduleET(DataSet Ds)
        {
            DataRow dr;

            colset = new string[] { "BooksOfAccMaintained",
                                    "VoluntaryContribution",
                                    "RecordsMaintainedWithPAN",
                                    "AccountsAudited",
                                    "AuditReportDate",
                                    "ReportAsPerRule17CA"};
            // Rebuilt before the check, so a missing ScheduleET table yields an empty result
            // rather than a leftover row.
            ScheduleET = ClsCommon.GetTableStructure("ScheduleET", colset);
            if (Ds.Tables.Contains("ScheduleET") && Ds.Tables["ScheduleET"].Rows.Count > 0)
            {
                dr = ScheduleET.NewRow();
                dr["BooksOfAccMaintained"] = ClsCommon.GetColValue(Ds.Tables["ScheduleET"], 0, "BooksOfAccMaintained");
                dr["VoluntaryContribution"] = ClsCommon.GetColValue(Ds.Tables["ScheduleET"], 0, "VoluntaryContribution");
                dr["RecordsMaintainedWithPAN"] = ClsCommon.GetColValue(Ds.Tables["ScheduleET"], 0, "RecordsMaintainedWithPAN");
                dr["AccountsAudited"] = ClsCommon.GetColValue(Ds.Tables["ScheduleET"], 0, "AccountsAudited");
                dr["AuditReportDate"] = ClsCommon.GetColValue(Ds.Tables["ScheduleET"], 0, "AuditReportDate");
                dr["ReportAsPerRule17CA"] = ClsCommon.GetColValue(Ds.Tables["ScheduleET"], 0, "ReportAsPerRule17CA");

                ScheduleET.Rows.Add(dr);
                ScheduleET.AcceptChanges();
            }

            // Built after the ScheduleET block whatever its outcome, so this half runs even when
            // the first table was skipped.
            colset = new string[] {"OpeningBalance",
                                    "VoluntaryContributionDuringYr",
                                    "TotalAfterVoluntaryContribution",
                                    "AmtDistToPoliticalParties",
                                    "AmtSpentOnManagingAffairs",
                                    "Total",
                                    "ClosingBalance"};
            VolunteryCont = ClsCommon.GetTableStructure("VolunteryCont", colset);
            // Only the first row of VoluntaryContributionDtls is read; additional rows are not
            // copied.
            if (Ds.Tables.Contains("VoluntaryContributionDtls") && Ds.Tables["VoluntaryContributionDtls"].Rows.Count > 0)
            {
                dr = VolunteryCont.NewRow();
                dr["OpeningBalance"] = ClsCommon.GetColValue(Ds.Tables["VoluntaryContributionDtls"], 0, "OpeningBalance");
                dr["VoluntaryContributionDuringYr"] = ClsCommon.GetColValue(Ds.Tables["VoluntaryContributionDtls"], 0, "VoluntaryContributionDuringYr");
                dr["TotalAfterVoluntaryContribution"] = ClsCommon.GetColValue(Ds.Tables["VoluntaryContributionDtls"], 0, "TotalAfterVoluntaryContribution");
                dr["AmtDistToPoliticalParties"] = ClsCommon.GetColValue(Ds.Tables["VoluntaryContributionDtls"], 0, "AmtDistToPoliticalParties");
                dr["AmtSpentOnManagingAffairs"] = ClsCommon.GetColValue(Ds.Tables["VoluntaryContributionDtls"], 0, "AmtSpentOnManagingAffairs");
                dr["Total"] = ClsCommon.GetColValue(Ds.Tables["VoluntaryContributionDtls"], 0, "Total");
                dr["ClosingBalance"] = ClsCommon.GetColValue(Ds.Tables["VoluntaryContributionDtls"], 0, "ClosingBalance");
                VolunteryCont.Rows.Add(dr);
                VolunteryCont.AcceptChanges();
            }
        }
        #endregion

        #region ScheduleAI

        /// <summary>
        /// JSON source for ScheduleAI: produces a single row from the first ScheduleAI section the
        /// path search returns, or an empty table when none is found.
        /// </summary>
        private void GetScheduleAI(JObject jITR)
        {
            JToken jscheduleAI;
            JObject joscheduleAI;
            DataRow dr;

            colset = new string[]{"RecptMainObj",
                                    "RecptsIncidentalObj",
                                    "Rent",
                                    "Commission",
                                    "DividendIncome",
                                    "InterestIncome",
                                    "AgricultureIncome",
                                    "NetConsdrnTrnsfrCapAsst",
                                    "TotalofOtherIncomes",
                                    "TotalofAggregateIncomes"};

            // Rebuilt before the lookup so the early return leaves an empty table and never a row
            // from an earlier document.
            ScheduleAI = ClsCommon.GetTableStructure("ScheduleAI", colset);

            jscheduleAI = get_jtoken("$..ScheduleAI");

            if (jscheduleAI == null)
            {
                return;
            }

            // All ten columns are read from this one object as strings; none of the values are
            // summed or checked against the totals columns.
            joscheduleAI = jscheduleAI.ToObject<JObject>();

            dr = ScheduleAI.NewRow();
            dr["RecptMainObj"] = get_jprop_value<string>(joscheduleAI, "RecptMainObj");
            dr["RecptsIncidentalObj"] = get_jprop_value<string>(joscheduleAI, "RecptsIncidentalObj");
            dr["Rent"] = get_jprop_value<string>(joscheduleAI, "Rent");
            dr["Commission"] = get_jprop_value<string>(joscheduleAI, "Commission");
            dr["DividendIncome"] = get_jprop_value<string>(joscheduleAI, "DividendIncome");
            dr["InterestIncome"] = get_jprop_value<string>(joscheduleAI, "InterestIncome");
            dr["AgricultureIncome"] = get_jprop_value<string>(joscheduleAI, "AgricultureIncome");
            dr["NetConsdrnTrnsfrCapAsst"] = get_jprop_value<string>(joscheduleAI, "NetConsdrnTrnsfrCapAsst");
            dr["TotalofOtherIncomes"] = get_jprop_value<string>(joscheduleAI, "TotalofOtherIncomes");
            dr["TotalofAggregateIncomes"] = get_jprop_value<string>(joscheduleAI, "TotalofAggregateIncomes");
            // The row is left in the Added state, as in the other JSON readers in this class.
            ScheduleAI.Rows.Add(dr);
        }

        /// <summary>
        /// DataSet source for ScheduleAI: unlike most readers here, it copies every input row, so
        /// an input table with three rows gives three output rows in the same order.
        /// </summary>
        private void GetScheduleAI(DataSet Ds)
        {
            DataRow dr;
            colset = new string[]{"RecptMainObj",
                                    "RecptsIncidentalObj",
                                    "Rent",
                                    "Commission",
                                    "DividendIncome",
                                    "InterestIncome",
                                    "AgricultureIncome",
                                    "NetConsdrnTrnsfrCapAsst",
                                    "TotalofOtherIncomes",
                                    "TotalofAggregateIncomes"};
            ScheduleAI = ClsCommon.GetTableStructure("ScheduleAI", colset);

            // The Rows.Count test only avoids entering the loop; the loop bound alone would also
            // copy nothing from an empty table.
            if ((Ds.Tables.Contains("ScheduleAI")) && (Ds.Tables["ScheduleAI"].Rows.Count > 0))
            {

                for (int i = 0; i < Ds.Tables["ScheduleAI"].Rows.Count; i++)
                {
                    dr = ScheduleAI.NewRow();
                    // The loop index selects the source row, and each output row takes every
                    // column from that same source row.
                    dr["RecptMainObj"] = ClsCommon.GetColValue(Ds.Tables["ScheduleAI"], i, "RecptMainObj");
                    dr["RecptsIncidentalObj"] = ClsCommon.GetColValue(Ds.Tables["ScheduleAI"], i, "RecptsIncidentalObj");
                    dr["Rent"] = ClsCommon.GetColValue(Ds.Tables["ScheduleAI"], i, "Rent");
                    dr["Commission"] = ClsCommon.GetColValue(Ds.Tables["ScheduleAI"], i, "Commission");
                    dr["DividendIncome"] = ClsCommon.GetColValue(Ds.Tables["ScheduleAI"], i, "DividendIncome");
                    dr["InterestIncome"] = ClsCommon.GetColValue(Ds.Tables["ScheduleAI"], i, "InterestIncome");
                    dr["AgricultureIncome"] = ClsCommon.GetColValue(Ds.Tables["ScheduleAI"], i, "AgricultureIncome");
                    dr["NetConsdrnTrnsfrCapAsst"] = ClsCommon.GetColValue(Ds.Tables["ScheduleAI"], i, "NetConsdrnTrnsfrCapAsst");
                    dr["TotalofOtherIncomes"] = ClsCommon.GetColValue(Ds.Tables["ScheduleAI"], i, "TotalofOtherIncomes");
                    dr["TotalofAggregateIncomes"] = ClsCommon.GetColValue(Ds.Tables["ScheduleAI"], i, "TotalofAggregateIncomes");

                    ScheduleAI.Rows.Add(dr);
                    // Runs once per iteration, committing every row added so far; the final row
                    // states equal those from a single call after the loop.
                    ScheduleAI.AcceptChanges();
                }
            }
        }
        #endregion

        #region ScheduleER

        /// <summary>
        /// DataSet source for ScheduleER: copies every input row one to one, then loads the
        /// other-income details, but only when the ScheduleER table has rows.
        /// </summary>
        private void GetScheduleER(DataSet Ds)
        {
            // This column set differs from the one in GetScheduleER2019 (for example Provision
            // against Provisions and OthThanCorpus against OtherThanCorpus), so code reading
            // ScheduleER sees different columns depending on which method built it.
            colset = new string[]{"Rent",
                                    "Repair",
                                    "Compensation",
                                    "Insurance",
                                    "WorkStafWelfareExp",
                                    "EntertainHospit",
                                    "Advertisement",
                                    "Commission",
                                    "Royalty",
                                    "PrfnlCsulncyFee",
                                    "CovncTrvlExp",
                                    "ForegTrvExp",
                                    "Shlrship",
                                    "Gift",
                                    "Corpus",
                                    "OthThanCorpus",
                                    "RatesTaxPaidPayGovt",
                                    "AuditFee",
                                    "TotothRevExp",
                                    "ExpTotal",
                                    "BadDebts",
                                    "Provision",
                                    "Interest",
                                    "DepAmoztion",
                                    "TotRevExp"};
            // Rebuilt before the presence check, so an absent input table leaves ScheduleER empty.
            ScheduleER = ClsCommon.GetTableStructure("ScheduleER", colset);

            if ((Ds.Tables.Contains("ScheduleER")) && (Ds.Tables["ScheduleER"].Rows.Count > 0))
            {
                DataRow dr;
                ClsCommon conn;

                // The counter named view is the source row index; one output row is built per
                // input row.
                for (int view = 0; view < Ds.Tables["ScheduleER"].Rows.Count; view++)
                {
                    dr = ScheduleER.NewRow();
                    dr["Rent"] = ClsCommon.GetColValue(Ds.Tables["ScheduleER"], view, "Rent");
                    dr["Repair"] = ClsCommon.GetColValue(Ds.Tables["ScheduleER"], view, "Repair");
                    dr["Compensation"] = ClsCommon.GetColValue(Ds.Tables["ScheduleER"], view, "Compensation");
                    dr["Insurance"] = ClsCommon.GetColValue(Ds.Tables["ScheduleER"], view, "Insurance");
                    dr["WorkStafWelfareExp"] = ClsCommon.GetColValue(Ds.Tables["ScheduleER"], view, "WorkStafWelfareExp");
                    dr["EntertainHospit"] = ClsCommon.GetColValue(Ds.Tables["ScheduleER"], view, "EntertainHospit");
                    dr["Advertisement"] = ClsCommon.GetColValue(Ds.Tables["ScheduleER"], view, "Advertisement");
                    dr["Commission"] = ClsCommon.GetColValue(Ds.Tables["ScheduleER"], view, "Commission");
                    dr["Royalty"] = ClsCommon.GetColValue(Ds.Tables["ScheduleER"], view, "Royalty");
                    dr["PrfnlCsulncyFee"] = ClsCommon.GetColValue(Ds.Tables["ScheduleER"], view, "PrfnlCsulncyFee");
                    dr["CovncTrvlExp"] = ClsCommon.GetColValue(Ds.Tables["ScheduleER"], view, "CovncTrvlExp");
                    dr["ForegTrvExp"] = ClsCommon.GetColValue(Ds.Tables["ScheduleER"], view, "ForegTrvExp");
                    dr["Shlrship"] = ClsCommon.GetColValue(Ds.Tables["ScheduleER"], view, "Shlrship");
                    dr["Gift"] = ClsCommon.GetColValue(Ds.Tables["ScheduleER"], view, "Gift");
                    dr["Corpus"] = ClsCommon.GetColValue(Ds.Tables["ScheduleER"], view, "Corpus");
                    dr["OthThanCorpus"] = ClsCommon.GetColValue(Ds.Tables["ScheduleER"], view, "OthThanCorpus");
                    dr["RatesTaxPaidPayGovt"] = ClsCommon.GetColValue(Ds.Tables["ScheduleER"], view, "RatesTaxPaidPayGovt");
                    dr["AuditFee"] = ClsCommon.GetColValue(Ds.Tables["ScheduleER"], view, "AuditFee");
                    dr["TotothRevExp"] = ClsCommon.GetColValue(Ds.Tables["ScheduleER"], view, "TotothRevExp");
                    dr["ExpTotal"] = ClsCommon.GetColValue(Ds.Tables["ScheduleER"], view, "ExpTotal");
                    dr["BadDebts"] = ClsCommon.GetColValue(Ds.Tables["ScheduleER"], view, "BadDebts");
                    dr["Provision"] = ClsCommon.GetColValue(Ds.Tables["ScheduleER"], view, "Provision");
                    dr["Interest"] = ClsCommon.GetColValue(Ds.Tables["ScheduleER"], view, "Interest");
                    dr["DepAmoztion"] = ClsCommon.GetColValue(Ds.Tables["ScheduleER"], view, "DepAmoztion");
                    dr["TotRevExp"] = ClsCommon.GetColValue(Ds.Tables["ScheduleER"], view, "TotRevExp");

                    ScheduleER.Rows.Add(dr);
                    // Commits the rows added so far on each pass; the rows end up Unchanged just
                    // as if it ran once after the loop.
                    ScheduleER.AcceptChanges();
                }

                // Reached only inside the row check, so when ScheduleER is missing or empty this
                // method does not assign SchEROutOfIncDuringPYOthersIncDtls, and that field keeps
                // whatever it held before.
                conn = new ClsCommon();
                // The helper receives the whole DataSet and ClientId rather than the rows copied
                // above, so it reads its own source tables.
                SchEROutOfIncDuringPYOthersIncDtls = conn.GetScheduleEROtherIncomeDetail2017(ClientId, Ds);
            }
        }

        /// <summary>
        /// JSON source for ScheduleER: builds one row from top-level fields, from an optional
        /// nested ExpOnObjOfTrustInstn object and from a fallback rule for
        /// TotAmountAllowedApplication.
        /// </summary>
        private void GetScheduleER2019(JObject jITR)
        {
            colset = new string[]{"Rent",
                                    "Repair",
                                    "Compensation",
                                    "Insurance",
                                    "WorkStafWelfareExp",
                                    "EntertainHospit",
                                    "Advertisement",
                                    "PrfnlCsulncyFee",
                                    "CovncTrvlExp",
                                    "RemunerationToTrustee",
                                    "RatesTaxPaidPayGovt",
                                    "Interest",
                                    "AuditFee",
                                    "DepAmoztion",
                                    "TotothRevExp",
                                    "TotalA",
                                    "Corpus",
                                    "OtherThanCorpus",
                                    "Religious",
                                    "ReliefOfPoor",
                                    "Educational",
                                    "Yoga",
                                    "MedicalRelief",
                                    "PreservationOfEnvrmnt",
                                    "PreservationOfMonumentsEtc",
                                    "GeneralPublicUtility",
                                    "TotalB",
                                    "DisallowableExpenditure",
                                    "BadDebts",
                                    "Provisions",
                                    "DonFormingPartCorpusFund",
                                    "AnyOthrDisallowableExpenditure",
                                    "TotRevExp",
                                    "IncDerFrmPrprty",
                                    "IncDeemdPrcdngYr",
                                    "EarlierYrIncUpto15Per",
                                    "BorrowedFund",
                                    "ExpTotal",
                                    "TotAmtAppDrngYrRevAcc",
                                    "IncAccumulatedEarlierYr",
                                    "AmountNotPaidPY",
                                    "AmountPaidPY",
                                    "TotAmountAllowedApplication"};
            // Rebuilt before the lookup, so a document without ScheduleER returns with an empty
            // table of this wider column set.
            ScheduleER = ClsCommon.GetTableStructure("ScheduleER", colset);

            DataRow dr;

            // Recursive-descent path, so a ScheduleER property nested at any depth is matched.
            JToken jscheduleER = get_jtoken("$..ScheduleER");
            if (jscheduleER == null)
            {
                return;
            }
            JObject joscheduleER = jscheduleER.ToObject<JObject>();

            dr = ScheduleER.NewRow();
            dr["Rent"] = get_jprop_value<string>(joscheduleER, "Rent");
            dr["Repair"] = get_jprop_value<string>(joscheduleER, "Repair");
            dr["Compensation"] = get_jprop_value<string>(joscheduleER, "Compensation");
            dr["Insurance"] = get_jprop_value<string>(joscheduleER, "Insurance");
            dr["WorkStafWelfareExp"] = get_jprop_value<string>(joscheduleER, "WorkStafWelfareExp");
            dr["EntertainHospit"] = get_jprop_value<string>(joscheduleER, "EntertainHospit");
            dr["Advertisement"] = get_jprop_value<string>(joscheduleER, "Advertisement");
            dr["PrfnlCsulncyFee"] = get_jprop_value<string>(joscheduleER, "PrfnlCsulncyFee");
            dr["CovncTrvlExp"] = get_jprop_value<string>(joscheduleER, "CovncTrvlExp");
            dr["RemunerationToTrustee"] = get_jprop_value<string>(joscheduleER, "RemunerationToTrustee");
            dr["RatesTaxPaidPayGovt"] = get_jprop_value<string>(joscheduleER, "RatesTaxPaidPayGovt");
            dr["Interest"] = get_jprop_value<string>(joscheduleER, "Interest");
            dr["AuditFee"] = get_jprop_value<string>(joscheduleER, "AuditFee");
            dr["DepAmoztion"] = get_jprop_value<string>(joscheduleER, "DepAmoztion");
            dr["TotothRevExp"] = get_jprop_value<string>(joscheduleER, "TotothRevExp");
            dr["TotalA"] = get_jprop_value<string>(joscheduleER, "TotalA");
            // The eleven purpose-wise expenditure columns come only from this nested object; when
            // it is absent they stay at their default values while the rest of the row is still
            // filled.
            if (has_property(joscheduleER, "ExpOnObjOfTrustInstn"))
            {
                JObject joExpOnObjOfTrustInstn = joscheduleER.Property("ExpOnObjOfTrustInstn").Value.ToObject<JObject>();
                dr["Corpus"] = get_jprop_value<string>(joExpOnObjOfTrustInstn, "Corpus");
                dr["OtherThanCorpus"] = get_jprop_value<string>(joExpOnObjOfTrustInstn, "OtherThanCorpus");
                dr["Religious"] = get_jprop_value<string>(joExpOnObjOfTrustInstn, "Religious");
                dr["ReliefOfPoor"] = get_jprop_value<string>(joExpOnObjOfTrustInstn, "ReliefOfPoor");
                dr["Educational"] = get_jprop_value<string>(joExpOnObjOfTrustInstn, "Educational");
                dr["Yoga"] = get_jprop_value<string>(joExpOnObjOfTrustInstn, "Yoga");
                dr["MedicalRelief"] = get_jprop_value<string>(joExpOnObjOfTrustInstn, "MedicalRelief");
                dr["PreservationOfEnvrmnt"] = get_jprop_value<string>(joExpOnObjOfTrustInstn, "PreservationOfEnvrmnt");
                dr["PreservationOfMonumentsEtc"] = get_jprop_value<string>(joExpOnObjOfTrustInstn, "PreservationOfMonumentsEtc");
                dr["GeneralPublicUtility"] = get_jprop_value<string>(joExpOnObjOfTrustInstn, "GeneralPublicUtility");
                dr["TotalB"] = get_jprop_value<string>(joExpOnObjOfTrustInstn, "TotalB");
            }
            // Reading returns to the top-level ScheduleER object for the remaining fields after
            // the nested block.
            dr["DisallowableExpenditure"] = get_jprop_value<string>(joscheduleER, "DisallowableExpenditure");
            dr["BadDebts"] = get_jprop_value<string>(joscheduleER, "BadDebts");
            dr["Provisions"] = get_jprop_value<string>(joscheduleER, "Provisions");
            dr["DonFormingPartCorpusFund"] = get_jprop_value<string>(joscheduleER, "DonFormingPartCorpusFund");
            dr["AnyOthrDisallowableExpenditure"] = get_jprop_value<string>(joscheduleER, "AnyOthrDisallowableExpenditure");
            dr["TotRevExp"] = get_jprop_value<string>(joscheduleER, "TotRevExp");
            dr["IncDerFrmPrprty"] = get_jprop_value<string>(joscheduleER, "IncDerFrmPrprty");
            dr["IncDeemdPrcdngYr"] = get_jprop_value<string>(joscheduleER, "IncDeemdPrcdngYr");
            dr["EarlierYrIncUpto15Per"] = get_jprop_value<string>(joscheduleER, "EarlierYrIncUpto15Per");
            dr["BorrowedFund"] = get_jprop_value<string>(joscheduleER, "BorrowedFund");
            dr["ExpTotal"] = get_jprop_value<string>(joscheduleER, "ExpTotal");
            dr["TotAmtAppDrngYrRevAcc"] = get_jprop_value<string>(joscheduleER, "TotAmtAppDrngYrRevAcc");
            dr["IncAccumulatedEarlierYr"] = get_jprop_value<string>(joscheduleER, "IncAccumulatedEarlierYr");
            dr["AmountNotPaidPY"] = get_jprop_value<string>(joscheduleER, "AmountNotPaidPY");
            dr["AmountPaidPY"] = get_jprop_value<string>(joscheduleER, "AmountPaidPY");
            // Fallback rule: a present TotAmountAllowedApplication is used as is; otherwise a
            // present TotAmtAppDrngYrRevAcc is copied into it, so input carrying only
            // TotAmtAppDrngYrRevAcc "5000" fills both columns with "5000"; with neither field the
            // column stays at its default.
            if (has_jtoken("$..ScheduleER.TotAmountAllowedApplication"))
            {
                dr["TotAmountAllowedApplication"] = get_jprop_value<string>(joscheduleER, "TotAmountAllowedApplication");
            }
            else if (has_jtoken("$..ScheduleER.TotAmtAppDrngYrRevAcc"))
            {
                dr["TotAmountAllowedApplication"] = get_jprop_value<string>(joscheduleER, "TotAmtAppDrngYrRevAcc");
            }
            // Added without AcceptChanges, so the row stays in the Added state, unlike the rows of
            // the DataSet overload.
            ScheduleER.Rows.Add(dr);
        }
        #endregion
    }
}
