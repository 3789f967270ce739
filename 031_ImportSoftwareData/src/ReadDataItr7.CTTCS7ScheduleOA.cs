/*
 * Flattens parsed tax schedule data into the fixed-column tables CT, TCS, ScheduleOA and
 * ScheduleVC. Each table is built fresh by ClsCommon.GetTableStructure from a column list that is
 * first stored in the shared colset field, which every method here overwrites. The DataSet readers
 * look up each source section by table name and read the first row with ClsCommon.GetColValue.
 * Most sections are guarded by a check that the table exists and has rows, so a missing section
 * leaves its target columns unset instead of failing. CT, ScheduleOA and ScheduleVC hold one
 * summary row, TCS holds one row per TCS detail entry joined to its collector record, and
 * ScheduleOA also has a JSON overload.
 */
using System;
using System.Linq;
using System.Data;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;
using System.Net.Mail;
using System.Web.Script.Serialization;
using Newtonsoft.Json.Linq;

namespace ImportSoftwareData
{
    public partial class ReadDataItr7 : ReadDataItr
    {
        /// <summary>
        /// Builds CT as a single row of income, exemption, deduction, interest and tax totals
        /// copied from several source sections. Everything depends on PartB_TI: if that table is
        /// absent or has no rows, CT keeps its columns but gets no row at all, unlike the
        /// ScheduleOA and ScheduleVC readers, which always add one. Every other section is read
        /// from its row 0 only when present, and no figure is computed here; each value is copied
        /// as the source holds it.
        /// </summary>
        private void GetCT(DataSet Ds)
        {
            // These names become CT's columns in this order. Every dr[...] assignment below must
            // use one of them, because indexing a DataRow by a column name it does not have
            // throws.
            colset = new string[] {"IncomeFromHP","ProfGainNoSpecBus","ShortTermUs111A","ShortTermOther","TotalShortTerm","LongTermIndexation","LongTermWOIndexation","TotalLongTerm",
                "TotalCapGains","TotIncFromOS","TotIncFromVC","GrossIncome","AggregateIncomeUs1112","VcCorpusSec11","AmtAppliedtForCharitablePurpose","AmtAppliedtForRelegiousPurpose",
                "AmtAppForCharitablePurposeRepayment","AmtDeemedForCharitable","ExercisedBfDueDateFlag","AmtAccumulatedForCharitable","ExemptionUs11_1C","ApprovalNo","DateOfApproval",
                "ExemptionUs11_1D","AmtFulfilledUs11_2","ExemptionUs10","ExemptionUs10_21","ExemptionUs10_23C","ExemptionOtherthenUs10","IncomeChargeable11_3","ExemptionUs13A",
                "TotalDeductions","IncChargeableUs11_1B","IncChargeableUs11_3","AnonymousDonationVC","ExemptionUs11_13","IncChargeableUs12_2","TotalAdditions","IncChargeableUs11_4",
                "TotalTI","TotalIncomeChargeable","CurrentYearLoss","GrossTotalIncome","IncChargeTaxSplRate111A112","DeductionsUnderScheduleVIA","TotalIncome","IncChargeableTaxSplRates",
                "NetAgricultureIncomeOrOtherIncomeForRate","AggregateIncome","DonationsUs115BBC","IncChrgbleMaxMarginalRates","IntrstPayUs234A","IntrstPayUs234B","IntrstPayUs234C",
                "TaxOnDeemedTotInc","SurchargeDeemed","EducationCessDeemed","TotalTaxSec115JB","TaxAtNormalRates","TaxAtSpecialRates","DonationUs115BC","TaxAtMarginalRate",
                "RebateOnAgricultureInc","TaxPayableOnTotInc","SurchargeOnTaxPayable","EducationCess","GrossTaxLiability","GrossTaxPayable","CredUs115JAATaxPaid","TaxPayableAfterCredUs115JAA",
                "Section90","Section91","TotTaxRelief","NetTaxLiability","TotalIntrstPay","AggregateTaxInterestLiability","AdvanceTax","TDS","TCS","SelfAssessmentTax","TotalTaxesPaid",
                "BalTaxPayable","RefundsDue","AssetOutsideIndiaFlg"};
            //Create CT Table
            CT = ClsCommon.GetTableStructure("CT", colset);
            // The row is created before the PartB_TI check but added only inside it, so when
            // PartB_TI is missing the row is discarded and CT stays empty.
            DataRow dr = CT.NewRow();
            if (Ds.Tables.Contains("PartB_TI") && Ds.Tables["PartB_TI"].Rows.Count > 0)
            {

                // The outer guard proves PartB_TI has a row 0, so values from it are read here and
                // below without a further row check.
                dr["IncomeFromHP"] = ClsCommon.GetColValue(Ds.Tables["PartB_TI"], 0, "IncomeFromHP");
                // Each head-of-income section is optional; its columns in CT stay unset when its
                // table is missing or empty.
                if (Ds.Tables.Contains("ProfBusGain") && Ds.Tables["ProfBusGain"].Rows.Count > 0)
                {
                    dr["ProfGainNoSpecBus"] = ClsCommon.GetColValue(Ds.Tables["ProfBusGain"], 0, "ProfGainNoSpecBus");
                }
                if (Ds.Tables.Contains("ShortTerm") && Ds.Tables["ShortTerm"].Rows.Count > 0)
                {
                    dr["ShortTermUs111A"] = ClsCommon.GetColValue(Ds.Tables["ShortTerm"], 0, "ShortTermUs111A");
                    dr["ShortTermOther"] = ClsCommon.GetColValue(Ds.Tables["ShortTerm"], 0, "ShortTermOther");
                    dr["TotalShortTerm"] = ClsCommon.GetColValue(Ds.Tables["ShortTerm"], 0, "TotalShortTerm");
                }
                if (Ds.Tables.Contains("LongTerm") && Ds.Tables["LongTerm"].Rows.Count > 0)
                {
                    dr["LongTermIndexation"] = ClsCommon.GetColValue(Ds.Tables["LongTerm"], 0, "LongTermIndexation");
                    dr["LongTermWOIndexation"] = ClsCommon.GetColValue(Ds.Tables["LongTerm"], 0, "LongTermWOIndexation");
                    dr["TotalLongTerm"] = ClsCommon.GetColValue(Ds.Tables["LongTerm"], 0, "TotalLongTerm");
                }
                if (Ds.Tables.Contains("CapGain") && Ds.Tables["CapGain"].Rows.Count > 0)
                {
                    dr["TotalCapGains"] = ClsCommon.GetColValue(Ds.Tables["CapGain"], 0, "TotalCapGains");
                }
                if (Ds.Tables.Contains("IncFromOS") && Ds.Tables["IncFromOS"].Rows.Count > 0)
                {
                    dr["TotIncFromOS"] = ClsCommon.GetColValue(Ds.Tables["IncFromOS"], 0, "TotIncFromOS");
                }
                if (Ds.Tables.Contains("VoluntaryContributions") && Ds.Tables["VoluntaryContributions"].Rows.Count > 0)
                {
                    dr["TotIncFromVC"] = ClsCommon.GetColValue(Ds.Tables["VoluntaryContributions"], 0, "TotIncFromVC");
                }
                // The gross and aggregate figures come straight from PartB_TI rather than being
                // summed from the head values read above.
                dr["GrossIncome"] = ClsCommon.GetColValue(Ds.Tables["PartB_TI"], 0, "GrossIncome");
                dr["AggregateIncomeUs1112"] = ClsCommon.GetColValue(Ds.Tables["PartB_TI"], 0, "AggregateIncomeUs1112");
                dr["VcCorpusSec11"] = ClsCommon.GetColValue(Ds.Tables["PartB_TI"], 0, "VcCorpusSec11");

                // Several items in this block have two possible source column names. The name
                // tested first is used when TIDeductions carries it, otherwise the alternate name
                // is read, so either table layout fills the same CT column.
                if (Ds.Tables.Contains("TIDeductions") && Ds.Tables["TIDeductions"].Rows.Count > 0)
                {
                    dr["AmtAppliedtForCharitablePurpose"] = ClsCommon.GetColValue(Ds.Tables["TIDeductions"], 0, "AmtAppliedtForCharitablePurpose");
                    // Example: a TIDeductions table with AmtAppliedForRelegiousPurposeUs111A but
                    // no AmtAppliedtForRelegiousPurpose still fills
                    // CT.AmtAppliedtForRelegiousPurpose, from the alternate column.
                    if (Ds.Tables["TIDeductions"].Columns.Contains("AmtAppliedtForRelegiousPurpose"))
                    {
                        dr["AmtAppliedtForRelegiousPurpose"] = ClsCommon.GetColValue(Ds.Tables["TIDeductions"], 0, "AmtAppliedtForRelegiousPurpose");
                    }
                    else
                    {
                        dr["AmtAppliedtForRelegiousPurpose"] = ClsCommon.GetColValue(Ds.Tables["TIDeductions"], 0, "AmtAppliedForRelegiousPurposeUs111A");
                    }
                    dr["AmtAppForCharitablePurposeRepayment"] = ClsCommon.GetColValue(Ds.Tables["TIDeductions"], 0, "AmtAppForCharitablePurposeRepayment");
                    dr["AmtDeemedForCharitable"] = ClsCommon.GetColValue(Ds.Tables["TIDeductions"], 0, "AmtDeemedForCharitable");
                    dr["ExercisedBfDueDateFlag"] = ClsCommon.GetColValue(Ds.Tables["TIDeductions"], 0, "ExercisedBfDueDateFlag");
                    dr["AmtAccumulatedForCharitable"] = ClsCommon.GetColValue(Ds.Tables["TIDeductions"], 0, "AmtAccumulatedForCharitable");
                    // Same fallback: ExemptionUs11_1C is read from AmtForCharitableUs111 when
                    // TIDeductions has no ExemptionUs11_1C column.
                    if (Ds.Tables["TIDeductions"].Columns.Contains("ExemptionUs11_1C"))
                    {
                        dr["ExemptionUs11_1C"] = ClsCommon.GetColValue(Ds.Tables["TIDeductions"], 0, "ExemptionUs11_1C");
                    }
                    else
                    {
                        dr["ExemptionUs11_1C"] = ClsCommon.GetColValue(Ds.Tables["TIDeductions"], 0, "AmtForCharitableUs111");
                    }
                    // ApprovalNo falls back to AmtForCharitableUs111Number, and the date below
                    // falls back to AmtForCharitableUs111Date, so the approval number and date
                    // follow the same layout test.
                    if (Ds.Tables["TIDeductions"].Columns.Contains("ApprovalNo"))
                    {
                        dr["ApprovalNo"] = ClsCommon.GetColValue(Ds.Tables["TIDeductions"], 0, "ApprovalNo");
                    }
                    else
                    {
                        dr["ApprovalNo"] = ClsCommon.GetColValue(Ds.Tables["TIDeductions"], 0, "AmtForCharitableUs111Number");
                    }
                    if (Ds.Tables["TIDeductions"].Columns.Contains("DateOfApproval"))
                    {
                        dr["DateOfApproval"] = ClsCommon.GetColValue(Ds.Tables["TIDeductions"], 0, "DateOfApproval");
                    }
                    else
                    {
                        dr["DateOfApproval"] = ClsCommon.GetColValue(Ds.Tables["TIDeductions"], 0, "AmtForCharitableUs111Date");
                    }
                    dr["ExemptionUs11_1D"] = ClsCommon.GetColValue(Ds.Tables["TIDeductions"], 0, "ExemptionUs11_1D");
                    dr["AmtFulfilledUs11_2"] = ClsCommon.GetColValue(Ds.Tables["TIDeductions"], 0, "AmtFulfilledUs11_2");
                    // Unlike the items above, ExemptionUs10 has no fallback here and is written
                    // only if the column exists; the PartB_TI check further down can overwrite it.
                    if (Ds.Tables["TIDeductions"].Columns.Contains("ExemptionUs10"))
                    {
                        dr["ExemptionUs10"] = ClsCommon.GetColValue(Ds.Tables["TIDeductions"], 0, "ExemptionUs10");
                    }
                    // ExemptionUs13A is likewise written only when present, and may be replaced by
                    // the PartB_TI value read later.
                    if (Ds.Tables["TIDeductions"].Columns.Contains("ExemptionUs13A"))
                    {
                        dr["ExemptionUs13A"] = ClsCommon.GetColValue(Ds.Tables["TIDeductions"], 0, "ExemptionUs13A");
                    }
                    dr["TotalDeductions"] = ClsCommon.GetColValue(Ds.Tables["TIDeductions"], 0, "TotalDeductions");
                }
                // The additions section is optional as a whole; when TIAdditions is missing, none
                // of its five target columns, nor AnonymousDonationVC, is filled.
                if (Ds.Tables.Contains("TIAdditions") && Ds.Tables["TIAdditions"].Rows.Count > 0)
                {
                    dr["IncChargeableUs11_1B"] = ClsCommon.GetColValue(Ds.Tables["TIAdditions"], 0, "IncChargeableUs11_1B");
                    dr["IncChargeableUs11_3"] = ClsCommon.GetColValue(Ds.Tables["TIAdditions"], 0, "IncChargeableUs11_3");
                    // Three outcomes: TIAdditions carries ExemptionUs11_13 directly; otherwise a
                    // separate ExemptionUs11_13Dtl table supplies both the anonymous-donation
                    // amount and the OtherThanAD amount; otherwise both stay unset.
                    // AnonymousDonationVC is filled only on the second path.
                    if (Ds.Tables["TIAdditions"].Columns.Contains("ExemptionUs11_13"))
                    {
                        dr["ExemptionUs11_13"] = ClsCommon.GetColValue(Ds.Tables["TIAdditions"], 0, "ExemptionUs11_13");
                    }
                    else if (Ds.Tables.Contains("ExemptionUs11_13Dtl"))
                    {
                        dr["AnonymousDonationVC"] = ClsCommon.GetColValue(Ds.Tables["ExemptionUs11_13Dtl"], 0, "AnonymousDonationVC");
                        dr["ExemptionUs11_13"] = ClsCommon.GetColValue(Ds.Tables["ExemptionUs11_13Dtl"], 0, "OtherThanAD");
                    }
                    dr["IncChargeableUs12_2"] = ClsCommon.GetColValue(Ds.Tables["TIAdditions"], 0, "IncChargeableUs12_2");
                    dr["TotalAdditions"] = ClsCommon.GetColValue(Ds.Tables["TIAdditions"], 0, "TotalAdditions");
                }
                // These PartB_TI reads sit after the TIAdditions block, but they write different
                // columns, so the order has no effect on their values.
                dr["IncChargeableUs11_4"] = ClsCommon.GetColValue(Ds.Tables["PartB_TI"], 0, "IncChargeableUs11_4");
                dr["TotalTI"] = ClsCommon.GetColValue(Ds.Tables["PartB_TI"], 0, "TotalTI");

                // This check runs after the TIDeductions block, so when both tables carry the
                // figure the PartB_TI value is the one kept. Example: TIDeductions.ExemptionUs10 =
                // 500 and PartB_TI.IncExemptUnderSec10 = 700 leave CT.ExemptionUs10 at 700.
                if (Ds.Tables["PartB_TI"].Columns.Contains("IncExemptUnderSec10"))
                {
                    dr["ExemptionUs10"] = ClsCommon.GetColValue(Ds.Tables["PartB_TI"], 0, "IncExemptUnderSec10");
                }
                // When PartB_TI lacks ExemptionUs10_21, the value is taken from the
                // TotExemptionUs10_21to23 column instead.
                if (Ds.Tables["PartB_TI"].Columns.Contains("ExemptionUs10_21"))
                {
                    dr["ExemptionUs10_21"] = ClsCommon.GetColValue(Ds.Tables["PartB_TI"], 0, "ExemptionUs10_21");
                }
                else
                {
                    dr["ExemptionUs10_21"] = ClsCommon.GetColValue(Ds.Tables["PartB_TI"], 0, "TotExemptionUs10_21to23");
                }
                // When PartB_TI lacks ExemptionUs10_23C, the value is taken from the
                // TotExemptionUs10_23Cto10_47 column instead.
                if (Ds.Tables["PartB_TI"].Columns.Contains("ExemptionUs10_23C"))
                {
                    dr["ExemptionUs10_23C"] = ClsCommon.GetColValue(Ds.Tables["PartB_TI"], 0, "ExemptionUs10_23C");
                }
                else
                {
                    dr["ExemptionUs10_23C"] = ClsCommon.GetColValue(Ds.Tables["PartB_TI"], 0, "TotExemptionUs10_23Cto10_47");
                }
                dr["ExemptionOtherthenUs10"] = ClsCommon.GetColValue(Ds.Tables["PartB_TI"], 0, "ExemptionOtherthenUs10");
                dr["IncomeChargeable11_3"] = ClsCommon.GetColValue(Ds.Tables["PartB_TI"], 0, "IncomeChargeable11_3");
                // Same override order as ExemptionUs10: a PartB_TI ExemptionUs13_A_B value
                // replaces whatever TIDeductions supplied for ExemptionUs13A.
                if (Ds.Tables["PartB_TI"].Columns.Contains("ExemptionUs13_A_B"))
                {
                    dr["ExemptionUs13A"] = ClsCommon.GetColValue(Ds.Tables["PartB_TI"], 0, "ExemptionUs13_A_B");
                }
                dr["CurrentYearLoss"] = ClsCommon.GetColValue(Ds.Tables["PartB_TI"], 0, "CurrentYearLoss");
                dr["GrossTotalIncome"] = ClsCommon.GetColValue(Ds.Tables["PartB_TI"], 0, "GrossTotalIncome");
                dr["IncChargeTaxSplRate111A112"] = ClsCommon.GetColValue(Ds.Tables["PartB_TI"], 0, "IncChargeTaxSplRate111A112");
                dr["DeductionsUnderScheduleVIA"] = ClsCommon.GetColValue(Ds.Tables["PartB_TI"], 0, "DeductionsUnderScheduleVIA");
                dr["TotalIncome"] = ClsCommon.GetColValue(Ds.Tables["PartB_TI"], 0, "TotalIncome");
                dr["IncChargeableTaxSplRates"] = ClsCommon.GetColValue(Ds.Tables["PartB_TI"], 0, "IncChargeableTaxSplRates");
                dr["NetAgricultureIncomeOrOtherIncomeForRate"] = ClsCommon.GetColValue(Ds.Tables["PartB_TI"], 0, "NetAgricultureIncomeOrOtherIncomeForRate");
                dr["AggregateIncome"] = ClsCommon.GetColValue(Ds.Tables["PartB_TI"], 0, "AggregateIncome");
                dr["DonationsUs115BBC"] = ClsCommon.GetColValue(Ds.Tables["PartB_TI"], 0, "DonationsUs115BBC");
                dr["IncChrgbleMaxMarginalRates"] = ClsCommon.GetColValue(Ds.Tables["PartB_TI"], 0, "IncChrgbleMaxMarginalRates");
                // TotalIntrstPay is filled only from this section, so it stays unset when
                // IntrstPay is missing even if the three interest parts are known elsewhere.
                if (Ds.Tables.Contains("IntrstPay") && Ds.Tables["IntrstPay"].Rows.Count > 0)
                {
                    dr["IntrstPayUs234A"] = ClsCommon.GetColValue(Ds.Tables["IntrstPay"], 0, "IntrstPayUs234A");
                    dr["IntrstPayUs234B"] = ClsCommon.GetColValue(Ds.Tables["IntrstPay"], 0, "IntrstPayUs234B");
                    dr["IntrstPayUs234C"] = ClsCommon.GetColValue(Ds.Tables["IntrstPay"], 0, "IntrstPayUs234C");
                    dr["TotalIntrstPay"] = ClsCommon.GetColValue(Ds.Tables["IntrstPay"], 0, "TotalIntrstPay");
                }
                // TaxOnDeemedTotInc is read from the source column TaxOnDeemedTotIncSec115JB; the
                // other columns here keep the same name on both sides.
                if (Ds.Tables.Contains("ComputationOfTaxLiability") && Ds.Tables["ComputationOfTaxLiability"].Rows.Count > 0)
                {
                    dr["TaxOnDeemedTotInc"] = ClsCommon.GetColValue(Ds.Tables["ComputationOfTaxLiability"], 0, "TaxOnDeemedTotIncSec115JB");
                    dr["SurchargeOnTaxPayable"] = ClsCommon.GetColValue(Ds.Tables["ComputationOfTaxLiability"], 0, "SurchargeOnTaxPayable");
                    dr["EducationCess"] = ClsCommon.GetColValue(Ds.Tables["ComputationOfTaxLiability"], 0, "EducationCess");
                    dr["GrossTaxLiability"] = ClsCommon.GetColValue(Ds.Tables["ComputationOfTaxLiability"], 0, "GrossTaxLiability");
                    dr["GrossTaxPayable"] = ClsCommon.GetColValue(Ds.Tables["ComputationOfTaxLiability"], 0, "GrossTaxPayable");
                    dr["CredUs115JAATaxPaid"] = ClsCommon.GetColValue(Ds.Tables["ComputationOfTaxLiability"], 0, "CredUs115JAATaxPaid");
                    dr["TaxPayableAfterCredUs115JAA"] = ClsCommon.GetColValue(Ds.Tables["ComputationOfTaxLiability"], 0, "TaxPayableAfterCredUs115JAA");
                    dr["NetTaxLiability"] = ClsCommon.GetColValue(Ds.Tables["ComputationOfTaxLiability"], 0, "NetTaxLiability");
                    dr["AggregateTaxInterestLiability"] = ClsCommon.GetColValue(Ds.Tables["ComputationOfTaxLiability"], 0, "AggregateTaxInterestLiability");
                }
                // The deemed-income surcharge and cess come from generic Surcharge and
                // EducationCess columns of this table and land in the Deemed columns, kept apart
                // from the EducationCess value taken from ComputationOfTaxLiability.
                if (Ds.Tables.Contains("TaxPayableOnDeemedTI") && Ds.Tables["TaxPayableOnDeemedTI"].Rows.Count > 0)
                {
                    dr["SurchargeDeemed"] = ClsCommon.GetColValue(Ds.Tables["TaxPayableOnDeemedTI"], 0, "Surcharge");
                    dr["EducationCessDeemed"] = ClsCommon.GetColValue(Ds.Tables["TaxPayableOnDeemedTI"], 0, "EducationCess");
                    dr["TotalTaxSec115JB"] = ClsCommon.GetColValue(Ds.Tables["TaxPayableOnDeemedTI"], 0, "TotalTaxSec115JB");
                }
                if (Ds.Tables.Contains("TaxPayableOnTI") && Ds.Tables["TaxPayableOnTI"].Rows.Count > 0)
                {
                    dr["TaxAtNormalRates"] = ClsCommon.GetColValue(Ds.Tables["TaxPayableOnTI"], 0, "TaxAtNormalRates");
                    dr["TaxAtSpecialRates"] = ClsCommon.GetColValue(Ds.Tables["TaxPayableOnTI"], 0, "TaxAtSpecialRates");
                    dr["DonationUs115BC"] = ClsCommon.GetColValue(Ds.Tables["TaxPayableOnTI"], 0, "DonationUs115BC");
                    dr["TaxAtMarginalRate"] = ClsCommon.GetColValue(Ds.Tables["TaxPayableOnTI"], 0, "TaxAtMarginalRate");
                    dr["RebateOnAgricultureInc"] = ClsCommon.GetColValue(Ds.Tables["TaxPayableOnTI"], 0, "RebateOnAgricultureInc");
                    dr["TaxPayableOnTotInc"] = ClsCommon.GetColValue(Ds.Tables["TaxPayableOnTI"], 0, "TaxPayableOnTotInc");
                }
                if (Ds.Tables.Contains("TaxRelief") && Ds.Tables["TaxRelief"].Rows.Count > 0)
                {
                    dr["Section90"] = ClsCommon.GetColValue(Ds.Tables["TaxRelief"], 0, "Section90");
                    dr["Section91"] = ClsCommon.GetColValue(Ds.Tables["TaxRelief"], 0, "Section91");
                    dr["TotTaxRelief"] = ClsCommon.GetColValue(Ds.Tables["TaxRelief"], 0, "TotTaxRelief");
                }
                // BalTaxPayable and RefundsDue are nested inside this block, so they are filled
                // only when TaxesPaid has rows, even if TaxPaid or Refund exist on their own.
                if (Ds.Tables.Contains("TaxesPaid") && Ds.Tables["TaxesPaid"].Rows.Count > 0)
                {
                    dr["AdvanceTax"] = ClsCommon.GetColValue(Ds.Tables["TaxesPaid"], 0, "AdvanceTax");
                    dr["TDS"] = ClsCommon.GetColValue(Ds.Tables["TaxesPaid"], 0, "TDS");
                    dr["TCS"] = ClsCommon.GetColValue(Ds.Tables["TaxesPaid"], 0, "TCS");
                    dr["SelfAssessmentTax"] = ClsCommon.GetColValue(Ds.Tables["TaxesPaid"], 0, "SelfAssessmentTax");
                    dr["TotalTaxesPaid"] = ClsCommon.GetColValue(Ds.Tables["TaxesPaid"], 0, "TotalTaxesPaid");
                    if (Ds.Tables.Contains("TaxPaid"))
                    {
                        dr["BalTaxPayable"] = ClsCommon.GetColValue(Ds.Tables["TaxPaid"], 0, "BalTaxPayable");
                    }
                    if (Ds.Tables.Contains("Refund"))
                    {
                        // The source column is RefundDue and the CT column is RefundsDue.
                        dr["RefundsDue"] = ClsCommon.GetColValue(Ds.Tables["Refund"], 0, "RefundDue");
                    }
                }
                // The foreign-asset flag is read from PartB_TTI, a different summary table from
                // PartB_TI.
                if (Ds.Tables.Contains("PartB_TTI"))
                {
                    dr["AssetOutsideIndiaFlg"] = ClsCommon.GetColValue(Ds.Tables["PartB_TTI"], 0, "AssetOutsideIndiaFlg");
                }
                // Adding and accepting happen only on the PartB_TI path. AcceptChanges leaves the
                // row in the Unchanged state, so CT carries no pending Added row.
                CT.Rows.Add(dr);
                CT.AcceptChanges();
            }
        }

        /// <summary>
        /// Builds TCS with one row per TCSDetails row; when TCSDetails is absent the table has its
        /// columns but no rows. Collector identity fields come from
        /// EmployerOrDeductorOrCollectDetl, matched on TCSDetails_Id, while the amounts come from
        /// the TCSDetails row itself.
        /// </summary>
        private void GetTCS7(DataSet Ds)
        {
            // DeductedYr is included here and later filled from the collector table's TDSFinYr
            // column.
            colset = new string[] {"TAN", "DedName", "UniqueTDSCerNo", "TotalTCS", "AmtTCSClaimedThisYear", "DeductedYr" };
            TCS = ClsCommon.GetTableStructure("TCS", colset);
            if (Ds.Tables.Contains("TCSDetails"))
            {
                foreach (DataRow drItr7 in Ds.Tables["TCSDetails"].Rows)
                {
                    DataRow dr = TCS.NewRow();
                    // The join is tried only when the collector table exists, has rows and carries
                    // the TCSDetails_Id column; otherwise TAN, DedName, DeductedYr and
                    // UniqueTDSCerNo stay unset for every TCS row.
                    if (Ds.Tables.Contains("EmployerOrDeductorOrCollectDetl") && Ds.Tables["EmployerOrDeductorOrCollectDetl"].Rows.Count > 0 && Ds.Tables["EmployerOrDeductorOrCollectDetl"].Columns.Contains("TCSDetails_Id"))
                    {
                        // DataTable.Select takes a filter built from the id text; for an id of 3
                        // the filter reads TCSDetails_Id=3. When several collector rows share the
                        // id, only the first match is used.
                        DataRow[] Dr1 = Ds.Tables["EmployerOrDeductorOrCollectDetl"].Select("TCSDetails_Id=" + drItr7["TCSDetails_Id"].ToString());
                        if (Dr1.Length > 0)
                        {
                            // GetColValuedr reads from the given matched row instead of a row
                            // index, which is why the first Select match is passed in.
                            dr["TAN"] = ClsCommon.GetColValuedr(Ds.Tables["EmployerOrDeductorOrCollectDetl"], Dr1[0], "TAN");
                            dr["DedName"] = ClsCommon.GetColValuedr(Ds.Tables["EmployerOrDeductorOrCollectDetl"], Dr1[0], "EmployerOrDeductorOrCollecterName");
                            dr["DeductedYr"] = ClsCommon.GetColValuedr(Ds.Tables["EmployerOrDeductorOrCollectDetl"], Dr1[0], "TDSFinYr");
                            dr["UniqueTDSCerNo"] = ClsCommon.GetColValuedr(Ds.Tables["EmployerOrDeductorOrCollectDetl"], Dr1[0], "TDSCertificateNumber");
                        }
                    }
                    // TotalTCS prefers the brought-forward amount when it is present and non-zero.
                    // Example: BroughtFwdTCSAmt "1500" sets TotalTCS to 1500 whatever TotalTCS
                    // holds, while "0" or a blank value (after trimming) falls back to the
                    // TotalTCS column.
                    if (Ds.Tables["TCSDetails"].Columns.Contains("BroughtFwdTCSAmt"))
                    {
                        if ((ClsCommon.GetColValuedr(Ds.Tables["TCSDetails"], drItr7, "BroughtFwdTCSAmt").Trim() == "0") || (ClsCommon.GetColValuedr(Ds.Tables["TCSDetails"], drItr7, "BroughtFwdTCSAmt").Trim() == ""))
                            dr["TotalTCS"] = ClsCommon.GetColValuedr(Ds.Tables["TCSDetails"], drItr7, "TotalTCS");
                        else
                            dr["TotalTCS"] = ClsCommon.GetColValuedr(Ds.Tables["TCSDetails"], drItr7, "BroughtFwdTCSAmt");
                    }
                    else
                    {
                        // Tables without a BroughtFwdTCSAmt column always take TotalTCS as is.
                        dr["TotalTCS"] = ClsCommon.GetColValuedr(Ds.Tables["TCSDetails"], drItr7, "TotalTCS");
                    }
                    // The amount claimed this year is copied for every row, with no dependence on
                    // the brought-forward choice above.
                    dr["AmtTCSClaimedThisYear"] = ClsCommon.GetColValuedr(Ds.Tables["TCSDetails"], drItr7, "AmtTCSClaimedThisYear");
                    TCS.Rows.Add(dr);
                    // AcceptChanges runs once per added row; the rows end in the same Unchanged
                    // state as if it were called once after the loop.
                    TCS.AcceptChanges();
                }
            }
        }
        /// <summary>
        /// Fills ScheduleOA from JSON. The section is located by get_jtoken with a JSONPath query,
        /// and each field is read with a typed get_jprop_value call. When no ScheduleOA token is
        /// found the method returns with the table created but holding no row, whereas the DataSet
        /// overload always adds one.
        /// </summary>
        private void GetScheduleOA(JObject jITR)
        {
            string prop_name = "ScheduleOA";
            colset = new string[]   {"IncUnHeadBPFlag" ,"NumberOfBranches" ,"MethodOfAcct" 
                                                  ,"ChangeInAcctMethFlg" ,"ProfDeviatDueAcctMeth" 
                                                  ,"ValRawMaterial" ,"ValFinishedGoods" 
                                                  ,"ChngStockValMetFlg" ,"EffectOnPL"};
            // ScheduleOA is rebuilt before the lookup, so any earlier contents are replaced even
            // on the early return below.
            ScheduleOA = ClsCommon.GetTableStructure("ScheduleOA", colset);
            DataRow dr = ScheduleOA.NewRow();
            // The "$.." prefix is JSONPath recursive descent, which matches a ScheduleOA property
            // at any depth instead of at a fixed path.
            JToken jtoken = get_jtoken("$.."+ prop_name);
            if (jtoken == null)
                return;
            // The token is converted to a JObject so its named properties can be read by
            // get_jprop_value and Property below.
            JObject jobj_schOA = jtoken.ToObject<JObject>();

            dr["IncUnHeadBPFlag"] = get_jprop_value<string>(jobj_schOA, "IncUnHeadBPFlag");
            // NumberOfBranches, ProfDeviatDueAcctMeth and EffectOnPL are requested as decimal; the
            // flags and method texts are requested as string.
            dr["NumberOfBranches"] =get_jprop_value<decimal>(jobj_schOA, "NumberOfBranches"); 
            dr["MethodOfAcct"] = get_jprop_value<string>(jobj_schOA, "MethodOfAcct");
            dr["ChangeInAcctMethFlg"] = get_jprop_value<string>(jobj_schOA, "ChangeInAcctMethFlg");
            dr["ProfDeviatDueAcctMeth"] = get_jprop_value<decimal>(jobj_schOA, "ProfDeviatDueAcctMeth");

            // The stock-valuation fields sit in a nested MethodOfValClgStk object; when it is
            // absent, those four columns stay unset while the row is still added.
            if (has_property(jobj_schOA, "MethodOfValClgStk"))
            {
                JObject jobj_MOV = jobj_schOA.Property("MethodOfValClgStk").Value.ToObject<JObject>(); 
                dr["ValRawMaterial"] = get_jprop_value<string>(jobj_MOV, "ValRawMaterial");
                dr["ValFinishedGoods"] = get_jprop_value<string>(jobj_MOV, "ValFinishedGoods");
                dr["ChngStockValMetFlg"] = get_jprop_value<string>(jobj_MOV, "ChngStockValMetFlg");
                dr["EffectOnPL"] = get_jprop_value<decimal>(jobj_MOV, "EffectOnPL");
            }
            // On this path the row is added whether or not the nested object was found.
            ScheduleOA.Rows.Add(dr);
            ScheduleOA.AcceptChanges();
        }

        /// <summary>
        /// Reads the same ScheduleOA fields from DataSet tables. It always adds exactly one row,
        /// left blank when the ScheduleOA table is missing or empty, so ScheduleOA has a row 0
        /// after this overload.
        /// </summary>
        private void GetScheduleOA(DataSet Ds)
        {
            colset = new string[]   {"IncUnHeadBPFlag" ,"NumberOfBranches" ,"MethodOfAcct" 
                                                  ,"ChangeInAcctMethFlg" ,"ProfDeviatDueAcctMeth" 
                                                  ,"ValRawMaterial" ,"ValFinishedGoods" 
                                                  ,"ChngStockValMetFlg" ,"EffectOnPL"};
            ScheduleOA = ClsCommon.GetTableStructure("ScheduleOA", colset);
            DataRow dr = ScheduleOA.NewRow();


            // Row 0 of ScheduleOA supplies the top-level fields; any further rows are ignored.
            if (Ds.Tables.Contains("ScheduleOA") && Ds.Tables["ScheduleOA"].Rows.Count > 0)
            {
                dr["IncUnHeadBPFlag"] = ClsCommon.GetColValue(Ds.Tables["ScheduleOA"], 0, "IncUnHeadBPFlag");
                dr["NumberOfBranches"] = ClsCommon.GetColValue(Ds.Tables["ScheduleOA"], 0, "NumberOfBranches");
                dr["MethodOfAcct"] = ClsCommon.GetColValue(Ds.Tables["ScheduleOA"], 0, "MethodOfAcct");
                dr["ChangeInAcctMethFlg"] = ClsCommon.GetColValue(Ds.Tables["ScheduleOA"], 0, "ChangeInAcctMethFlg");
                dr["ProfDeviatDueAcctMeth"] = ClsCommon.GetColValue(Ds.Tables["ScheduleOA"], 0, "ProfDeviatDueAcctMeth");

                // MethodOfValClgStk is consulted only inside the ScheduleOA guard, so
                // stock-valuation values are never filled without the parent section.
                if (Ds.Tables.Contains("MethodOfValClgStk") && Ds.Tables["MethodOfValClgStk"].Rows.Count > 0)
                {
                    dr["ValRawMaterial"] = ClsCommon.GetColValue(Ds.Tables["MethodOfValClgStk"], 0, "ValRawMaterial");
                    dr["ValFinishedGoods"] = ClsCommon.GetColValue(Ds.Tables["MethodOfValClgStk"], 0, "ValFinishedGoods");
                    dr["ChngStockValMetFlg"] = ClsCommon.GetColValue(Ds.Tables["MethodOfValClgStk"], 0, "ChngStockValMetFlg");
                    dr["EffectOnPL"] = ClsCommon.GetColValue(Ds.Tables["MethodOfValClgStk"], 0, "EffectOnPL");
                }
            }
            ScheduleOA.Rows.Add(dr);
            ScheduleOA.AcceptChanges();
        }

        /// <summary>
        /// Builds ScheduleVC, one row of voluntary contribution and donation figures. prop_name
        /// serves as both the output table name and the source table name. One row is always added,
        /// blank when the ScheduleVC source is missing or empty.
        /// </summary>
        private void GetScheduleVC(DataSet Ds)
        {
            string prop_name = "ScheduleVC";
            colset = new string[]   {"CorpusFundLocal" ,"OtherLocal" ,"VoluntaryLocal" 
                                                  ,"CorpusFundForeign" ,"OtherForeign" ,"ForeignCont" 
                                                  ,"TotalCont" ,"AggregateAnonym" ,"TotalDon" 
                                                  ,"AnnoDon115B" ,"GrantsReceivedFormGovt" 
                                                  ,"GrantsReceivedFromCompanie" ,"OtherDonation" 
                                                  ,"OtherSpecificGrants"};
            ScheduleVC = ClsCommon.GetTableStructure(prop_name, colset);
            DataRow dr = ScheduleVC.NewRow();


            if (Ds.Tables.Contains(prop_name) && Ds.Tables[prop_name].Rows.Count > 0)
            {
                // Local and Foreign are separate source tables with the same column names, so
                // CorpusFundDonation and OtherThanCorpusFund are routed to the Local or Foreign
                // target columns according to the table they come from.
                if (Ds.Tables.Contains("Local") && Ds.Tables["Local"].Rows.Count > 0)
                {
                    // Example: a CorpusFundDonation of 2000 in Local fills CorpusFundLocal, while
                    // the same column in Foreign fills CorpusFundForeign.
                    dr["CorpusFundLocal"] = ClsCommon.GetColValue(Ds.Tables["Local"], 0, "CorpusFundDonation");
                    dr["OtherLocal"] = ClsCommon.GetColValue(Ds.Tables["Local"], 0, "OtherThanCorpusFund");
                    dr["VoluntaryLocal"] = ClsCommon.GetColValue(Ds.Tables["Local"], 0, "VoluntaryContribution");
                    // The grant and other-donation columns are read only from Local, so they stay
                    // unset when only Foreign is present.
                    dr["GrantsReceivedFormGovt"] = ClsCommon.GetColValue(Ds.Tables["Local"], 0, "GrantsReceivedFormGovt");
                    dr["GrantsReceivedFromCompanie"] = ClsCommon.GetColValue(Ds.Tables["Local"], 0, "GrantsReceivedFromCompanie");
                    dr["OtherDonation"] = ClsCommon.GetColValue(Ds.Tables["Local"], 0, "OtherDonation");
                    dr["OtherSpecificGrants"] = ClsCommon.GetColValue(Ds.Tables["Local"], 0, "OtherSpecificGrants");
                }
                if (Ds.Tables.Contains("Foreign") && Ds.Tables["Foreign"].Rows.Count > 0)
                {
                    dr["CorpusFundForeign"] = ClsCommon.GetColValue(Ds.Tables["Foreign"], 0, "CorpusFundDonation");
                    dr["OtherForeign"] = ClsCommon.GetColValue(Ds.Tables["Foreign"], 0, "OtherThanCorpusFund");
                    // ForeignCont is filled only from Foreign's ForeignContribution column.
                    dr["ForeignCont"] = ClsCommon.GetColValue(Ds.Tables["Foreign"], 0, "ForeignContribution");
                }
                // The outer guard proves the ScheduleVC source has a row 0, so TotalContribution
                // is read without a further check and is filled even when Local and Foreign are
                // both missing.
                dr["TotalCont"] = ClsCommon.GetColValue(Ds.Tables["ScheduleVC"], 0, "TotalContribution");
                // The anonymous-donation figures come from their own table and stay unset when it
                // is missing or empty.
                if (Ds.Tables.Contains("AnonymousDonations") && Ds.Tables["AnonymousDonations"].Rows.Count > 0)
                {
                    dr["AggregateAnonym"] = ClsCommon.GetColValue(Ds.Tables["AnonymousDonations"], 0, "AggregateAnonymousDonations");
                    dr["TotalDon"] = ClsCommon.GetColValue(Ds.Tables["AnonymousDonations"], 0, "TotalDonationsReceived");
                    dr["AnnoDon115B"] = ClsCommon.GetColValue(Ds.Tables["AnonymousDonations"], 0, "AnonymousDonations115BBC");
                }
            }
            // Unlike CT, the row is added outside the guard, so a missing source still leaves one
            // blank row.
            ScheduleVC.Rows.Add(dr);
            ScheduleVC.AcceptChanges();
        }

    }
}
