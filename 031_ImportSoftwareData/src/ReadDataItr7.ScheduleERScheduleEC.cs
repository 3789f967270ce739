/*
 * Builds the ScheduleER and ScheduleEC output tables of ReadDataItr7 from parsed return data, with
 * one reader per input layout. Each reader first sets the shared colset field and rebuilds its
 * target table from it through ClsCommon.GetTableStructure, and only then checks the input. So a
 * call whose input is missing leaves the field holding a fresh table with no rows, not data from
 * an earlier call. The DataSet readers copy named columns out of input tables through GetColValue
 * or GetColValuedr, and the 2018 readers add a second set of "b" suffixed columns taken from
 * AmtUtilDeemedToAppEarYear. One overload reads a JSON token instead, and GetScheduleER2018 and
 * the 2019 DataSet readers also fill a companion field through a ClsCommon helper.
 */
using System;
using System.Linq;
using System.Data;
using static ImportSoftwareData.ClsCommon;
using Newtonsoft.Json.Linq;

using Microsoft.Practices.EnterpriseLibrary.Data;

namespace ImportSoftwareData
{
    public partial class ReadDataItr7 : ReadDataItr
    {
        /// <summary>
        /// Fills ScheduleER with a single row built from row 0 of the ScheduleER input table; any
        /// further input rows are not read. The trust-objects columns come from row 0 of
        /// ExpOnObjOfTrustInstn when that table has rows, and SchEROutOfIncDuringPYOthersIncDtls is
        /// reassigned only when the ScheduleER input has at least one row.
        /// </summary>
        private void GetScheduleER2019(DataSet Ds)
        {
            // Every name assigned below must appear in this list, because the DataRow indexer
            // throws for a column the table does not contain; adding a field means adding it both
            // here and in an assignment.
            colset = new[] { "Rent", "Repair", "Compensation", "Insurance", "WorkStafWelfareExp", "EntertainHospit",
                "Advertisement", "PrfnlCsulncyFee", "CovncTrvlExp",
                "RemunerationToTrustee", "RatesTaxPaidPayGovt", "Interest", "AuditFee", "DepAmoztion", "TotothRevExp", "TotalA",
                "Corpus", "OtherThanCorpus", "Religious", "ReliefOfPoor", "Educational", "Yoga", "MedicalRelief", "PreservationOfEnvrmnt", "PreservationOfMonumentsEtc", "GeneralPublicUtility", "TotalB",
                "DisallowableExpenditure", "BadDebts", "Provisions", "AnyOthrDisallowableExpenditure", "TotRevExp", "IncDerFrmPrprty", "IncDeemdPrcdngYr", "EarlierYrIncUpto15Per", "BorrowedFund", "ExpTotal"};

            // Rebuilt before the input check, so this runs even when the input is absent, and the
            // method then returns with ScheduleER holding no rows.
            ScheduleER = ClsCommon.GetTableStructure("ScheduleER", colset);
            // Both tests are needed before the index 0 reads below, since a table that exists can
            // still have zero rows.
            if (Ds.Tables.Contains("ScheduleER") && Ds.Tables["ScheduleER"].Rows.Count > 0)
            {
                DataRow ScheduleERDR = Ds.Tables["ScheduleER"].Rows[0];

                // NewRow gives a row with the table's schema that is not yet in the table; it
                // joins ScheduleER only at Rows.Add below.
                DataRow drScheduleER = ScheduleER.NewRow();

                drScheduleER["Rent"] = GetColValue(Ds.Tables["ScheduleER"], 0, "Rent");
                drScheduleER["Repair"] = GetColValue(Ds.Tables["ScheduleER"], 0, "Repair");
                drScheduleER["Compensation"] = GetColValue(Ds.Tables["ScheduleER"], 0, "Compensation");
                drScheduleER["Insurance"] = GetColValue(Ds.Tables["ScheduleER"], 0, "Insurance");
                drScheduleER["WorkStafWelfareExp"] = GetColValue(Ds.Tables["ScheduleER"], 0, "WorkStafWelfareExp");
                drScheduleER["EntertainHospit"] = GetColValue(Ds.Tables["ScheduleER"], 0, "EntertainHospit");
                drScheduleER["Advertisement"] = GetColValue(Ds.Tables["ScheduleER"], 0, "Advertisement");
                drScheduleER["PrfnlCsulncyFee"] = GetColValue(Ds.Tables["ScheduleER"], 0, "PrfnlCsulncyFee");
                drScheduleER["CovncTrvlExp"] = GetColValue(Ds.Tables["ScheduleER"], 0, "CovncTrvlExp");
                drScheduleER["RemunerationToTrustee"] = GetColValue(Ds.Tables["ScheduleER"], 0, "RemunerationToTrustee");
                drScheduleER["RatesTaxPaidPayGovt"] = GetColValue(Ds.Tables["ScheduleER"], 0, "RatesTaxPaidPayGovt");
                drScheduleER["Interest"] = GetColValue(Ds.Tables["ScheduleER"], 0, "Interest");
                drScheduleER["AuditFee"] = GetColValue(Ds.Tables["ScheduleER"], 0, "AuditFee");
                drScheduleER["DepAmoztion"] = GetColValue(Ds.Tables["ScheduleER"], 0, "DepAmoztion");
                drScheduleER["TotothRevExp"] = GetColValue(Ds.Tables["ScheduleER"], 0, "TotothRevExp");
                drScheduleER["TotalA"] = GetColValue(Ds.Tables["ScheduleER"], 0, "TotalA");
                // This block is optional. When ExpOnObjOfTrustInstn is missing or empty, Corpus
                // through TotalB keep whatever default the new row's columns carry, and the rest
                // of the row is still filled and added.
                if (Ds.Tables.Contains("ExpOnObjOfTrustInstn") && Ds.Tables["ExpOnObjOfTrustInstn"].Rows.Count > 0)
                {
                    drScheduleER["Corpus"] = GetColValue(Ds.Tables["ExpOnObjOfTrustInstn"], 0, "Corpus");
                    drScheduleER["OtherThanCorpus"] = GetColValue(Ds.Tables["ExpOnObjOfTrustInstn"], 0, "OtherThanCorpus");
                    drScheduleER["Religious"] = GetColValue(Ds.Tables["ExpOnObjOfTrustInstn"], 0, "Religious");
                    drScheduleER["ReliefOfPoor"] = GetColValue(Ds.Tables["ExpOnObjOfTrustInstn"], 0, "ReliefOfPoor");
                    drScheduleER["Educational"] = GetColValue(Ds.Tables["ExpOnObjOfTrustInstn"], 0, "Educational");
                    drScheduleER["Yoga"] = GetColValue(Ds.Tables["ExpOnObjOfTrustInstn"], 0, "Yoga");
                    drScheduleER["MedicalRelief"] = GetColValue(Ds.Tables["ExpOnObjOfTrustInstn"], 0, "MedicalRelief");
                    drScheduleER["PreservationOfEnvrmnt"] = GetColValue(Ds.Tables["ExpOnObjOfTrustInstn"], 0, "PreservationOfEnvrmnt");
                    drScheduleER["PreservationOfMonumentsEtc"] = GetColValue(Ds.Tables["ExpOnObjOfTrustInstn"], 0, "PreservationOfMonumentsEtc");
                    drScheduleER["GeneralPublicUtility"] = GetColValue(Ds.Tables["ExpOnObjOfTrustInstn"], 0, "GeneralPublicUtility");
                    drScheduleER["TotalB"] = GetColValue(Ds.Tables["ExpOnObjOfTrustInstn"], 0, "TotalB");
                }
                // These fields come from the ScheduleER input again, not from
                // ExpOnObjOfTrustInstn, so one output row mixes values from two input tables.
                drScheduleER["DisallowableExpenditure"] = GetColValue(Ds.Tables["ScheduleER"], 0, "DisallowableExpenditure");
                drScheduleER["BadDebts"] = GetColValue(Ds.Tables["ScheduleER"], 0, "BadDebts");
                drScheduleER["Provisions"] = GetColValue(Ds.Tables["ScheduleER"], 0, "Provisions");
                drScheduleER["AnyOthrDisallowableExpenditure"] = GetColValue(Ds.Tables["ScheduleER"], 0, "AnyOthrDisallowableExpenditure");
                drScheduleER["TotRevExp"] = GetColValue(Ds.Tables["ScheduleER"], 0, "TotRevExp");
                drScheduleER["IncDerFrmPrprty"] = GetColValue(Ds.Tables["ScheduleER"], 0, "IncDerFrmPrprty");
                drScheduleER["IncDeemdPrcdngYr"] = GetColValue(Ds.Tables["ScheduleER"], 0, "IncDeemdPrcdngYr");
                drScheduleER["EarlierYrIncUpto15Per"] = GetColValue(Ds.Tables["ScheduleER"], 0, "EarlierYrIncUpto15Per");
                drScheduleER["BorrowedFund"] = GetColValue(Ds.Tables["ScheduleER"], 0, "BorrowedFund");
                drScheduleER["ExpTotal"] = GetColValue(Ds.Tables["ScheduleER"], 0, "ExpTotal");

                ScheduleER.Rows.Add(drScheduleER);

                // AcceptChanges marks the added row Unchanged, so code that later inspects row
                // states sees no pending insert.
                ScheduleER.AcceptChanges();
                // Runs only inside the non-empty branch and after ScheduleER is complete. When
                // there is no ScheduleER input, SchEROutOfIncDuringPYOthersIncDtls is not
                // reassigned and keeps its previous value.
                ClsCommon ClsCmmon = new ClsCommon();
                SchEROutOfIncDuringPYOthersIncDtls = ClsCmmon.GetScheduleEROtherIncomeDetail19(ClientId, Ds);
            }



        }
        /// <summary>
        /// Fills ScheduleER for the 2018 layout from two sources. The unsuffixed columns come from
        /// OutOfIncDuringPrevYear and the "b" columns from AmtUtilDeemedToAppEarYear, each taken
        /// from the first row whose ScheduleER_Id is zero or more. The ScheduleER input table is
        /// only tested for rows; no value is read from it.
        /// </summary>
        private void GetScheduleER2018(DataSet Ds)
        {
            // The "b" set mirrors the unsuffixed set except Donation, Corpus and OthThanCorpus,
            // which have no "b" columns, so those three are read only from OutOfIncDuringPrevYear.
            colset = new[] { "Rent", "Repair", "Compensation", "Insurance", "WorkStafWelfareExp", "EntertainHospit", 
                "Advertisement", "Commission", "Royalty", "PrfnlCsulncyFee", "CovncTrvlExp", "ForegTrvExp", "Shlrship", "Gift", "Donation", "Corpus", "OthThanCorpus", 
                "RatesTaxPaidPayGovt", "AuditFee", "TotothRevExp", "ExpTotal", "BadDebts", "Provision","Interest", "DepAmoztion", "TotRevExp",
                "Rentb", "Repairb", "Compensationb", "Insuranceb", "WorkStafWelfareExpb", "EntertainHospitb",
                "Advertisementb", "Commissionb", "Royaltyb", "PrfnlCsulncyFeeb", "CovncTrvlExpb", "ForegTrvExpb", "Shlrshipb", "Giftb",
                 "RatesTaxPaidPayGovtb", "AuditFeeb", "TotothRevExpb", "ExpTotalb", "BadDebtsb","Provisionb", "Interestb", "DepAmoztionb", "TotRevExpb"};

            ScheduleER = ClsCommon.GetTableStructure("ScheduleER", colset);
            // The ScheduleER_Id column check has to come before the Select below, because a filter
            // expression that names a column the table lacks throws an EvaluateException.
            if (Ds.Tables.Contains("ScheduleER") && Ds.Tables["ScheduleER"].Rows.Count > 0 &&
                    Ds.Tables.Contains("OutOfIncDuringPrevYear") && 
                    Ds.Tables["OutOfIncDuringPrevYear"].Rows.Count > 0 && Ds.Tables["OutOfIncDuringPrevYear"].Columns.Contains("ScheduleER_Id"))
            {

                #region ScheduleER                    

                // The filter keeps rows whose ScheduleER_Id is non-negative. A row with a null id
                // fails the comparison and is left out, so a table with rows can still yield an
                // empty array, which the length test below handles.
                DataRow[] dataRows = Ds.Tables["OutOfIncDuringPrevYear"].Select("ScheduleER_Id >= 0");


                if (dataRows.Length > 0)
                {
                    DataRow drScheduleER = ScheduleER.NewRow();
              
                    // Only dataRows[0] is read; if several rows match, the others are ignored.
                    drScheduleER["Rent"] = GetColValuedr(Ds.Tables["OutOfIncDuringPrevYear"], dataRows[0], "Rent");
                    drScheduleER["Repair"] = GetColValuedr(Ds.Tables["OutOfIncDuringPrevYear"], dataRows[0], "Repair");
                    drScheduleER["Compensation"] = GetColValuedr(Ds.Tables["OutOfIncDuringPrevYear"], dataRows[0], "Compensation");
                    drScheduleER["Insurance"] = GetColValuedr(Ds.Tables["OutOfIncDuringPrevYear"], dataRows[0], "Insurance");
                    drScheduleER["WorkStafWelfareExp"] = GetColValuedr(Ds.Tables["OutOfIncDuringPrevYear"], dataRows[0], "WorkStafWelfareExp");
                    drScheduleER["EntertainHospit"] = GetColValuedr(Ds.Tables["OutOfIncDuringPrevYear"], dataRows[0], "EntertainHospit");
                    drScheduleER["Advertisement"] = GetColValuedr(Ds.Tables["OutOfIncDuringPrevYear"], dataRows[0], "Advertisement");
                    drScheduleER["Commission"] = GetColValuedr(Ds.Tables["OutOfIncDuringPrevYear"], dataRows[0], "Commission");
                    drScheduleER["Royalty"] = GetColValuedr(Ds.Tables["OutOfIncDuringPrevYear"], dataRows[0], "Royalty");
                    drScheduleER["PrfnlCsulncyFee"] = GetColValuedr(Ds.Tables["OutOfIncDuringPrevYear"], dataRows[0], "PrfnlCsulncyFee");
                    drScheduleER["CovncTrvlExp"] = GetColValuedr(Ds.Tables["OutOfIncDuringPrevYear"], dataRows[0], "CovncTrvlExp");
                    drScheduleER["ForegTrvExp"] = GetColValuedr(Ds.Tables["OutOfIncDuringPrevYear"], dataRows[0], "ForegTrvExp");
                    drScheduleER["Shlrship"] = GetColValuedr(Ds.Tables["OutOfIncDuringPrevYear"], dataRows[0], "Shlrship");
                    drScheduleER["Gift"] = GetColValuedr(Ds.Tables["OutOfIncDuringPrevYear"], dataRows[0], "Gift");
                    drScheduleER["Donation"] = GetColValuedr(Ds.Tables["OutOfIncDuringPrevYear"], dataRows[0], "Donation");
                    drScheduleER["Corpus"] = GetColValuedr(Ds.Tables["OutOfIncDuringPrevYear"], dataRows[0], "Corpus");
                    drScheduleER["OthThanCorpus"] = GetColValuedr(Ds.Tables["OutOfIncDuringPrevYear"], dataRows[0], "OthThanCorpus");
                    drScheduleER["RatesTaxPaidPayGovt"] = GetColValuedr(Ds.Tables["OutOfIncDuringPrevYear"], dataRows[0], "RatesTaxPaidPayGovt");
                    drScheduleER["AuditFee"] = GetColValuedr(Ds.Tables["OutOfIncDuringPrevYear"], dataRows[0], "AuditFee");
                    drScheduleER["TotothRevExp"] = GetColValuedr(Ds.Tables["OutOfIncDuringPrevYear"], dataRows[0], "TotothRevExp");
                    drScheduleER["ExpTotal"] = GetColValuedr(Ds.Tables["OutOfIncDuringPrevYear"], dataRows[0], "ExpTotal");
                    drScheduleER["BadDebts"] = GetColValuedr(Ds.Tables["OutOfIncDuringPrevYear"], dataRows[0], "BadDebts");
                    drScheduleER["Provision"] = GetColValuedr(Ds.Tables["OutOfIncDuringPrevYear"], dataRows[0], "Provision");
                    drScheduleER["Interest"] = GetColValuedr(Ds.Tables["OutOfIncDuringPrevYear"], dataRows[0], "Interest");
                    drScheduleER["DepAmoztion"] = GetColValuedr(Ds.Tables["OutOfIncDuringPrevYear"], dataRows[0], "DepAmoztion");
                    drScheduleER["TotRevExp"] = GetColValuedr(Ds.Tables["OutOfIncDuringPrevYear"], dataRows[0], "TotRevExp");

                    #region AmtUtilDeemedToAppEarYear

                    // Same three-part guard as above, applied to the second source. If any part
                    // fails, the row is still added with the "b" columns left at their defaults.
                    if (Ds.Tables.Contains("AmtUtilDeemedToAppEarYear") && Ds.Tables["AmtUtilDeemedToAppEarYear"].Rows.Count > 0
                        && Ds.Tables["AmtUtilDeemedToAppEarYear"].Columns.Contains("ScheduleER_Id"))
                    {
                        DataRow[] dataRows1 = Ds.Tables["AmtUtilDeemedToAppEarYear"].Select("ScheduleER_Id >= 0");
                        if (dataRows1.Length > 0)
                        {
                            // Each "b" output column reads the same unsuffixed name from the
                            // second table; for example, Rentb gets AmtUtilDeemedToAppEarYear's
                            // Rent.
                            drScheduleER["Rentb"] = GetColValuedr(Ds.Tables["AmtUtilDeemedToAppEarYear"], dataRows1[0], "Rent");
                            drScheduleER["Repairb"] = GetColValuedr(Ds.Tables["AmtUtilDeemedToAppEarYear"], dataRows1[0], "Repair");
                            drScheduleER["Compensationb"] = GetColValuedr(Ds.Tables["AmtUtilDeemedToAppEarYear"], dataRows1[0], "Compensation");
                            drScheduleER["Insuranceb"] = GetColValuedr(Ds.Tables["AmtUtilDeemedToAppEarYear"], dataRows1[0], "Insurance");
                            drScheduleER["WorkStafWelfareExpb"] = GetColValuedr(Ds.Tables["AmtUtilDeemedToAppEarYear"], dataRows1[0], "WorkStafWelfareExp");
                            drScheduleER["EntertainHospitb"] = GetColValuedr(Ds.Tables["AmtUtilDeemedToAppEarYear"], dataRows1[0], "EntertainHospit");
                            drScheduleER["Advertisementb"] = GetColValuedr(Ds.Tables["AmtUtilDeemedToAppEarYear"], dataRows1[0], "Advertisement");
                            drScheduleER["Commissionb"] = GetColValuedr(Ds.Tables["AmtUtilDeemedToAppEarYear"], dataRows1[0], "Commission");
                            drScheduleER["Royaltyb"] = GetColValuedr(Ds.Tables["AmtUtilDeemedToAppEarYear"], dataRows1[0], "Royalty");
                            drScheduleER["PrfnlCsulncyFeeb"] = GetColValuedr(Ds.Tables["AmtUtilDeemedToAppEarYear"], dataRows1[0], "PrfnlCsulncyFee");
                            drScheduleER["CovncTrvlExpb"] = GetColValuedr(Ds.Tables["AmtUtilDeemedToAppEarYear"], dataRows1[0], "CovncTrvlExp");
                            drScheduleER["ForegTrvExpb"] = GetColValuedr(Ds.Tables["AmtUtilDeemedToAppEarYear"], dataRows1[0], "ForegTrvExp");
                            drScheduleER["Shlrshipb"] = GetColValuedr(Ds.Tables["AmtUtilDeemedToAppEarYear"], dataRows1[0], "Shlrship");
                            drScheduleER["Giftb"] = GetColValuedr(Ds.Tables["AmtUtilDeemedToAppEarYear"], dataRows1[0], "Gift");
                            drScheduleER["RatesTaxPaidPayGovtb"] = GetColValuedr(Ds.Tables["AmtUtilDeemedToAppEarYear"], dataRows1[0], "RatesTaxPaidPayGovt");
                            drScheduleER["AuditFeeb"] = GetColValuedr(Ds.Tables["AmtUtilDeemedToAppEarYear"], dataRows1[0], "AuditFee");
                            drScheduleER["TotothRevExpb"] = GetColValuedr(Ds.Tables["AmtUtilDeemedToAppEarYear"], dataRows1[0], "TotothRevExp");
                            drScheduleER["ExpTotalb"] = GetColValuedr(Ds.Tables["AmtUtilDeemedToAppEarYear"], dataRows1[0], "ExpTotal");
                            drScheduleER["BadDebtsb"] = GetColValuedr(Ds.Tables["AmtUtilDeemedToAppEarYear"], dataRows1[0], "BadDebts");
                            drScheduleER["Provisionb"] = GetColValuedr(Ds.Tables["AmtUtilDeemedToAppEarYear"], dataRows1[0], "Provision");
                            drScheduleER["Interestb"] = GetColValuedr(Ds.Tables["AmtUtilDeemedToAppEarYear"], dataRows1[0], "Interest");
                            drScheduleER["DepAmoztionb"] = GetColValuedr(Ds.Tables["AmtUtilDeemedToAppEarYear"], dataRows1[0], "DepAmoztion");
                            drScheduleER["TotRevExpb"] = GetColValuedr(Ds.Tables["AmtUtilDeemedToAppEarYear"], dataRows1[0], "TotRevExp");
                        }

                    }
                    #endregion
                    // The row is added even when only the first source matched.
                    ScheduleER.Rows.Add(drScheduleER);

                    ScheduleER.AcceptChanges();
                }
                #endregion

                // This sits outside the dataRows test, so it runs whenever the outer guard passes,
                // including when no OutOfIncDuringPrevYear row matched and ScheduleER stayed
                // empty. It calls GetScheduleEROtherIncomeDetail, not the 19 variant that
                // GetScheduleER2019 uses.
                ClsCommon clsCmmon = new ClsCommon();
                SchEROutOfIncDuringPYOthersIncDtls = clsCmmon.GetScheduleEROtherIncomeDetail(ClientId, Ds);


            }
        }
        /// <summary>
        /// Unlike the other readers, this copies every row of the ScheduleEC input, one output row
        /// per input row in index order; with three input rows, ScheduleEC ends with three rows. No
        /// companion field is set here.
        /// </summary>
        private void GetScheduleEC(DataSet Ds)
        {
            colset = new[] { "AddCapWork", "AcqtFixAsst", "TotofAddCapAcq", "NetTrasferCapAsst", "Exetnus111A", "NetTranfCapAssExeus111A", "TotofOthCapExp", "TotofCapExp" };
            ScheduleEC = ClsCommon.GetTableStructure("ScheduleEC", colset);
            if (Ds.Tables.Contains("ScheduleEC") && Ds.Tables["ScheduleEC"].Rows.Count > 0)
            {
                for (int i = 0; i < Ds.Tables["ScheduleEC"].Rows.Count; i++)
                {
                    DataRow drScheduleEC = ScheduleEC.NewRow();

                    // Passing the loop index i reads row i of the input, whereas the 2019 reader
                    // passes 0.
                    drScheduleEC["AddCapWork"] = GetColValue(Ds.Tables["ScheduleEC"], i, "AddCapWork");
                    drScheduleEC["AcqtFixAsst"] = GetColValue(Ds.Tables["ScheduleEC"], i, "AcqtFixAsst");
                    drScheduleEC["TotofAddCapAcq"] = GetColValue(Ds.Tables["ScheduleEC"], i, "TotofAddCapAcq");
                    drScheduleEC["NetTrasferCapAsst"] = GetColValue(Ds.Tables["ScheduleEC"], i, "NetTrasferCapAsst");
                    drScheduleEC["Exetnus111A"] = GetColValue(Ds.Tables["ScheduleEC"], i, "Exetnus111A");
                    drScheduleEC["NetTranfCapAssExeus111A"] = GetColValue(Ds.Tables["ScheduleEC"], i, "NetTranfCapAssExeus111A");
                    drScheduleEC["TotofOthCapExp"] = GetColValue(Ds.Tables["ScheduleEC"], i, "TotofOthCapExp");
                    drScheduleEC["TotofCapExp"] = GetColValue(Ds.Tables["ScheduleEC"], i, "TotofCapExp");

                    ScheduleEC.Rows.Add(drScheduleEC);
                    // Called inside the loop, so each pass commits the rows added so far; the
                    // final state is the same as one call after the loop.
                    ScheduleEC.AcceptChanges();

                }
            }
        }

        /// <summary>
        /// Builds the 2018 layout of ScheduleEC the same way GetScheduleER2018 builds ScheduleER.
        /// Unsuffixed columns come from the first OutOfIncDuringPrevYear row with ScheduleEC_Id
        /// zero or more, and "b" columns from the first such row of AmtUtilDeemedToAppEarYear.
        /// Unlike GetScheduleER2018, it sets no companion field.
        /// </summary>
        private void GetScheduleEC2018(DataSet Ds)
        {
            // Here every unsuffixed column has a "b" twin, eight of each.
            colset = new[] { "AddCapWork", "AcqtFixAsst", "TotofAddCapAcq", "NetTrasferCapAsst", "Exetnus111A", "NetTranfCapAssExeus111A", "TotofOthCapExp", "TotofCapExp", "AddCapWorkb", "AcqtFixAsstb", "TotofAddCapAcqb", "NetTrasferCapAsstb", "Exetnus111Ab", "NetTranfCapAssExeus111Ab", "TotofOthCapExpb", "TotofCapExpb" };
            ScheduleEC = ClsCommon.GetTableStructure("ScheduleEC", colset);
            // The ScheduleEC input is tested for rows but never read. The values come from
            // OutOfIncDuringPrevYear, which must carry a ScheduleEC_Id column for the Select below
            // to run.
            if (Ds.Tables.Contains("ScheduleEC") && Ds.Tables["ScheduleEC"].Rows.Count > 0
                         && Ds.Tables.Contains("OutOfIncDuringPrevYear") && Ds.Tables["OutOfIncDuringPrevYear"].Rows.Count > 0 && Ds.Tables["OutOfIncDuringPrevYear"].Columns.Contains("ScheduleEC_Id"))
            {

                #region ScheduleEC                    

                // Filtering on ScheduleEC_Id rather than ScheduleER_Id means the row chosen here
                // is selected independently of the one GetScheduleER2018 reads from the same
                // table.
                DataRow[] dataRows = Ds.Tables["OutOfIncDuringPrevYear"].Select("ScheduleEC_Id >= 0");

                if (dataRows.Length > 0)
                {
                    DataRow drScheduleEC = ScheduleEC.NewRow();

                    drScheduleEC["AddCapWork"] = GetColValuedr(Ds.Tables["OutOfIncDuringPrevYear"], dataRows[0], "AddCapWork");
                    drScheduleEC["AcqtFixAsst"] = GetColValuedr(Ds.Tables["OutOfIncDuringPrevYear"], dataRows[0], "AcqtFixAsst");
                    drScheduleEC["TotofAddCapAcq"] = GetColValuedr(Ds.Tables["OutOfIncDuringPrevYear"], dataRows[0], "TotofAddCapAcq");
                    drScheduleEC["NetTrasferCapAsst"] = GetColValuedr(Ds.Tables["OutOfIncDuringPrevYear"], dataRows[0], "NetTrasferCapAsst");
                    drScheduleEC["Exetnus111A"] = GetColValuedr(Ds.Tables["OutOfIncDuringPrevYear"], dataRows[0], "Exetnus111A");
                    drScheduleEC["NetTranfCapAssExeus111A"] = GetColValuedr(Ds.Tables["OutOfIncDuringPrevYear"], dataRows[0], "NetTranfCapAssExeus111A");
                    drScheduleEC["TotofOthCapExp"] = GetColValuedr(Ds.Tables["OutOfIncDuringPrevYear"], dataRows[0], "TotofOthCapExp");
                    drScheduleEC["TotofCapExp"] = GetColValuedr(Ds.Tables["OutOfIncDuringPrevYear"], dataRows[0], "TotofCapExp");

                    #region AmtUtilDeemedToAppEarYear

                    // If the second table is missing, empty, lacks ScheduleEC_Id or has no
                    // matching row, the "b" columns keep their defaults and the row is still
                    // added.
                    if (Ds.Tables.Contains("AmtUtilDeemedToAppEarYear") && Ds.Tables["AmtUtilDeemedToAppEarYear"].Rows.Count > 0
                         && Ds.Tables["AmtUtilDeemedToAppEarYear"].Columns.Contains("ScheduleEC_Id"))
                    {

                        DataRow[] dataRows1 = Ds.Tables["AmtUtilDeemedToAppEarYear"].Select("ScheduleEC_Id >= 0");
                        if (dataRows1.Length > 0)
                        {
                            drScheduleEC["AddCapWorkb"] = GetColValuedr(Ds.Tables["AmtUtilDeemedToAppEarYear"], dataRows1[0], "AddCapWork");
                            drScheduleEC["AcqtFixAsstb"] = GetColValuedr(Ds.Tables["AmtUtilDeemedToAppEarYear"], dataRows1[0], "AcqtFixAsst");
                            drScheduleEC["TotofAddCapAcqb"] = GetColValuedr(Ds.Tables["AmtUtilDeemedToAppEarYear"], dataRows1[0], "TotofAddCapAcq");
                            drScheduleEC["NetTrasferCapAsstb"] = GetColValuedr(Ds.Tables["AmtUtilDeemedToAppEarYear"], dataRows1[0], "NetTrasferCapAsst");
                            drScheduleEC["Exetnus111Ab"] = GetColValuedr(Ds.Tables["AmtUtilDeemedToAppEarYear"], dataRows1[0], "Exetnus111A");
                            drScheduleEC["NetTranfCapAssExeus111Ab"] = GetColValuedr(Ds.Tables["AmtUtilDeemedToAppEarYear"], dataRows1[0], "NetTranfCapAssExeus111A");
                            drScheduleEC["TotofOthCapExpb"] = GetColValuedr(Ds.Tables["AmtUtilDeemedToAppEarYear"], dataRows1[0], "TotofOthCapExp");
                            drScheduleEC["TotofCapExpb"] = GetColValuedr(Ds.Tables["AmtUtilDeemedToAppEarYear"], dataRows1[0], "TotofCapExp");
                        }
                    }

                    #endregion

                    // One row at most is added, since only the first matching row of each source
                    // is used.
                    ScheduleEC.Rows.Add(drScheduleEC);
                    ScheduleEC.AcceptChanges();

                }
                #endregion
            }

        }
        /// <summary>
        /// JSON overload for the 2019 layout. It finds ScheduleEC through get_jtoken with a
        /// recursive-descent path, so a ScheduleEC property at any depth can match, and the jITR
        /// argument is not read in the body. Values are fetched as strings through get_jprop_value
        /// and stored into the row.
        /// </summary>
        private void GetScheduleEC2019(JObject jITR)
        {
            colset = new[] { "AddCapWork", "AcqtFixAsst", "Exetnus111A", "TotofOthCapExp", "TotofCapExp", "IncDerFrmPrprty", "IncDeemdPrcdngYr", "EarlierYrIncUpto15Per", "BorrowedFund", "TotOthInc" };
            ScheduleEC = ClsCommon.GetTableStructure("ScheduleEC", colset);
            DataRow drScheduleEC;
            JToken jToken = get_jtoken("$..ScheduleEC");
            // With no token found, the method returns after the table has already been rebuilt,
            // leaving ScheduleEC with zero rows.
            if (jToken == null)
            {
                return;
            }
            // ToObject<JObject> expects the matched token to be a JSON object; a token of another
            // kind, such as an array, cannot be converted to JObject.
            JObject jobj = jToken.ToObject<JObject>();
            drScheduleEC = ScheduleEC.NewRow();
            drScheduleEC["AddCapWork"] = get_jprop_value<string>(jobj, "AddCapWork");

            drScheduleEC["AcqtFixAsst"] = get_jprop_value<string>(jobj, "AcqtFixAsst");
            drScheduleEC["Exetnus111A"] = get_jprop_value<string>(jobj, "Exetnus111A");
            drScheduleEC["TotofOthCapExp"] = get_jprop_value<string>(jobj, "TotofOthCapExp");
            drScheduleEC["TotofCapExp"] = get_jprop_value<string>(jobj, "TotofCapExp");
            drScheduleEC["IncDerFrmPrprty"] = get_jprop_value<string>(jobj, "IncDerFrmPrprty");
            drScheduleEC["IncDeemdPrcdngYr"] = get_jprop_value<string>(jobj, "IncDeemdPrcdngYr");
            drScheduleEC["EarlierYrIncUpto15Per"] = get_jprop_value<string>(jobj, "EarlierYrIncUpto15Per");
            drScheduleEC["BorrowedFund"] = get_jprop_value<string>(jobj, "BorrowedFund");
            drScheduleEC["TotOthInc"] = get_jprop_value<string>(jobj, "TotOthInc");
            // No AcceptChanges follows, so this row stays in the Added state, whereas the DataSet
            // readers commit their rows; code that checks row state will see the two paths
            // differently. TblRetuAnnOLEC is not set on this path.
            ScheduleEC.Rows.Add(drScheduleEC);
        }

        /// <summary>
        /// DataSet overload for the 2019 layout, with the same columns as the JSON overload, read
        /// from row 0 of the ScheduleEC input only.
        /// </summary>
        private void GetScheduleEC2019(DataSet Ds)
        {
            // Compared with the older layout, this drops TotofAddCapAcq, NetTrasferCapAsst and
            // NetTranfCapAssExeus111A and adds five income columns, ending with TotOthInc.
            colset = new[] { "AddCapWork", "AcqtFixAsst", "Exetnus111A", "TotofOthCapExp", "TotofCapExp", "IncDerFrmPrprty", "IncDeemdPrcdngYr", "EarlierYrIncUpto15Per", "BorrowedFund", "TotOthInc" };
            ScheduleEC = ClsCommon.GetTableStructure("ScheduleEC", colset);
            if (Ds.Tables.Contains("ScheduleEC") && Ds.Tables["ScheduleEC"].Rows.Count > 0)
            {

                DataRow drScheduleEC = ScheduleEC.NewRow();

                drScheduleEC["AddCapWork"] = GetColValue(Ds.Tables["ScheduleEC"], 0, "AddCapWork");
                drScheduleEC["AcqtFixAsst"] = GetColValue(Ds.Tables["ScheduleEC"], 0, "AcqtFixAsst");
                drScheduleEC["Exetnus111A"] = GetColValue(Ds.Tables["ScheduleEC"], 0, "Exetnus111A");
                drScheduleEC["TotofOthCapExp"] = GetColValue(Ds.Tables["ScheduleEC"], 0, "TotofOthCapExp");
                drScheduleEC["TotofCapExp"] = GetColValue(Ds.Tables["ScheduleEC"], 0, "TotofCapExp");
                drScheduleEC["IncDerFrmPrprty"] = GetColValue(Ds.Tables["ScheduleEC"], 0, "IncDerFrmPrprty");
                drScheduleEC["IncDeemdPrcdngYr"] = GetColValue(Ds.Tables["ScheduleEC"], 0, "IncDeemdPrcdngYr");
                drScheduleEC["EarlierYrIncUpto15Per"] = GetColValue(Ds.Tables["ScheduleEC"], 0, "EarlierYrIncUpto15Per");
                drScheduleEC["BorrowedFund"] = GetColValue(Ds.Tables["ScheduleEC"], 0, "BorrowedFund");
                drScheduleEC["TotOthInc"] = GetColValue(Ds.Tables["ScheduleEC"], 0, "TotOthInc");

                ScheduleEC.Rows.Add(drScheduleEC);
                ScheduleEC.AcceptChanges();
                // Set only when the ScheduleEC input has rows, after ScheduleEC is committed;
                // otherwise TblRetuAnnOLEC keeps its earlier value. The helper receives ClientId
                // and the whole DataSet, not the row built above.
                ClsCommon ClsCmmon = new ClsCommon();
                TblRetuAnnOLEC = ClsCmmon.GetScheduleECOther(ClientId, Ds);

            }
        }
    }
}
