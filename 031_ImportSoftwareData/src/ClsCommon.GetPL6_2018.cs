/*
 * Flattens a profit-and-loss section, held as related DataTables in a DataSet, into one wide PandL
 * row plus a PLAnn list of itemised annexure lines. GetPL6_2018 starts from two root keys: the
 * DebitsToPL_Id of the first DebitsToPL row and the CreditsToPL_Id of the first CreditsToPL row,
 * each taken from rows whose PARTA_PL_Id is 0 or more. It then follows child tables by those keys,
 * sometimes through a second-level id such as OthIncome_Id, DebitPlAcnt_Id, BadDebtDtls_Id or
 * TaxProvAppr_Id. Each id must be read before the lookups that filter on it, so the order of the
 * blocks matters. Most child tables give PandL only their first matching row.
 * OtherOperatingRevenueDtls, OtherIncDtls, OtherExpensesDtls and BadDebtAmtDtls add every matching
 * row to PLAnn, tagged PL1 to PL4.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;




namespace ImportSoftwareData
{
    public partial class ClsCommon : ReadDataItr
    {
        #region "IncomeTax Return of Income"

        /// <summary>
        /// Returns the PandL table; the same object also comes back through the PandL out
        /// parameter, while PLAnn is available only through its own out parameter. Both tables are
        /// built by GetTableStructure before any check. So even when Ds has no PARTA_PL rows and
        /// nothing is filled, the caller still gets the two tables, empty. Values are copied as
        /// GetColValuedr and GetColValue return them. The only figure this method computes itself
        /// is the OthersWherePANAvlble total.
        /// </summary>
        public DataTable GetPL6_2018(DataSet Ds, out DataTable PandL, out DataTable PLAnn)
        {
            //PARTA_PL, CreditsToPL, OtherOperatingRevenueDtls, ExciseCustomsVAT, DebitPlAcnt
            string[] ColNames = {"SaleOfGoods","SaleOfServices","OperatingRevenueTotAmt","IntrstIncaseOfForeignComp","OtherFinanceServices",
                                  "BusinessReceipts","UnionExciseDuty","ServiceTax","VATorSaleTax","CGST","SGST","IGST","UTGST",
                                  "OthDutyTaxCess","TotExciseCustomsVAT","TotRevenueFrmOperations",
                                  "RentInc","Comissions","Dividends","InterestInc","ProfitOnSaleFixedAsset","ProfitOnInvChrSTT","ProfitOnOthInv","ProfitOnCurrFluct",
                                  "ProfitOnAgriIncome","MiscOthIncome","TotOthIncome","RawMaterial","WorkInProgress","FinishedGoods","ClosingStock","TotCreditsToPL",

                                  "RawMaterialOP","WorkInProgressOP","FinishedGoodsOP","OpeningStock","Purchases","CustomDuty","CounterVailDuty","SplAddDuty","UnionExciseDutyDebit",
                                  "ServiceTaxDebit","VATorSaleTaxDebit","CGSTDebit","SGSTDebit","IGSTDebit","UTGSTDebit","OthDutyTaxCessDebit","TotExciseCustomsVATDebit","Freight",
                                  "ConsumptionOfStores","PowerFuel","RentExpdr","RepairsBldg","RepairMach","SalsWages","Bonus","MedExpReimb","LeaveEncash","LeaveTravelBenft",
                                  "ContToSuperAnnFund","ContToPF","ContToGratFund","ContToOthFund","OthEmpBenftExpdr","TotEmployeeComp","AnyCompPaidToNonRes","AmtPaidToNonRes",
                                  "MedInsur","LifeInsur",



                                  "KeyManInsur","OthInsur","TotInsurances","StaffWelfareExp","Entertainment","Hospitality","Conference","SalePromoExp","Advertisement",
                                  "CommissionExpdrDtlsNR","CommissionExpdrDtlsOT","CommissionExpdrDtlsTOT","RoyalityDtlsNR","RoyalityDtlsOT","RoyalityDtlsTOT","ProfessionalConstDtlsNR",
                                  "ProfessionalConstDtlsOT","ProfessionalConstDtlsTOT","HotelBoardLodge","TravelExp","ForeignTravelExp","ConveyanceExp","TelephoneExp","GuestHouseExp","ClubExp",
                                  "FestivalCelebExp","Scholarship","Gift","Donation","UnionExciseDutyRates","ServiceTaxRates","VATorSaleTaxRates","CessRates","CGSTRates",
                                  "SGSTRates","IGSTRates","UTGSTRates","OthDutyTaxCessRates","TotExciseCustomsVATRates","AuditFee","OtherExpenses","OthersWherePANNotAvlble",
                                  "OthersAmtLt1Lakh","BadDebt","ProvForBadDoubtDebt","OthProvisionsExpdr","PBIDTA","NonResOtherCompanyIntExp","OthersIntExp","InterestExpdr","ResPartners","ResOthers",
                                  "DepreciationAmort","PBT","ProvForCurrTax","ProvDefTax","ProfitAfterTax","BalBFPrevYr","AmtAvlAppr","TrfToReserves","ProposedDividend",
                                  "TaxOnDividend","AnyOtherAppr","TotAppropriations","PartnerAccBalTrf","GrossReceipt","GrossProfit","Expenses","NetProfit","OthersWherePANAvlble",
                                  "SalRemuneration","GrsRcptAccPayeeOrBankMode","GrsRcptOtherMode"};
            // PandL's columns come from ColNames. Every dr["..."] assignment below must use one of
            // these names exactly, because indexing a DataRow by a column name it lacks throws
            // ArgumentException.
            PandL = GetTableStructure("PandL", ColNames);
            // ColNames is reused for the annexure layout, one row per itemised entry. AnnType
            // marks the source: PL1 is other operating revenue, PL2 is other income, PL3 is other
            // expenses and PL4 is bad debts listed by PAN.
            ColNames = new string[] { "AnnType", "Partic", "Amount" };
            PLAnn = GetTableStructure("PLAnn", ColNames);
            // Both ids start as "-1" and are kept as text. They are pasted into Select filter
            // strings, so a lookup made with "-1" matches only rows whose id column equals -1.
            string CreditsToPLId = "-1";
            string DebitToPLId = "-1";
            // The DebitsToPL key is read before the PARTA_PL check. The conditional yields an
            // empty array when the table or its PARTA_PL_Id column is absent, so Select is never
            // asked about a column the table lacks.
            DataRow[] DRows = Ds.Tables.Contains("DebitsToPL") && Ds.Tables["DebitsToPL"].Columns.Contains("PARTA_PL_Id") ? Ds.Tables["DebitsToPL"].Select("PARTA_PL_Id>=0") : new DataRow[0];
            if (DRows.Length != 0)
            {
                // DebitToPLId drives every debit-side lookup below: DebitPlAcnt, TaxProvAppr, and
                // the DutyTaxPay and RatesTaxesPays keys found through SelectByDebitsKey.
                DebitToPLId = GetColValuedr(Ds.Tables["DebitsToPL"], DRows[0], "DebitsToPL_Id");
            }
            // Everything below fills a single PandL row. When PARTA_PL is missing or has no rows,
            // no row is added and PLAnn also stays empty.
            if (Ds.Tables.Contains("PARTA_PL") && Ds.Tables["PARTA_PL"].Rows.Count > 0)
            {
                // The new row is held in dr, which is not declared in this method. It is attached
                // to PandL only at the end, after every section has written into it. Columns that
                // no section sets keep their column default.
                dr = PandL.NewRow();
                // Only the first CreditsToPL row that has a PARTA_PL_Id is used. Its
                // CreditsToPL_Id is the key for operating revenue details, the credit-side duty
                // row, other income and closing stock.
                if (Ds.Tables.Contains("CreditsToPL") && Ds.Tables["CreditsToPL"].Rows.Count > 0 && Ds.Tables["CreditsToPL"].Columns.Contains("PARTA_PL_Id"))
                {
                    // As with the debits lookup, the Columns.Contains test in the condition above
                    // keeps this Select from throwing when CreditsToPL has no PARTA_PL_Id column.
                    DataRow[] ResCredToPL = Ds.Tables["CreditsToPL"].Select("PARTA_PL_Id>=0");
                    if (ResCredToPL.Length != 0)
                    {
                        // Only the revenue figures and the two totals come from CreditsToPL
                        // itself. The duty and GST columns listed beside them in ColNames are
                        // filled from ExciseCustomsVAT further down.
                        dr["SaleOfGoods"] = GetColValuedr(Ds.Tables["CreditsToPL"], ResCredToPL[0], "SaleOfGoods");
                        dr["SaleOfServices"] = GetColValuedr(Ds.Tables["CreditsToPL"], ResCredToPL[0], "SaleOfServices");
                        dr["OperatingRevenueTotAmt"] = GetColValuedr(Ds.Tables["CreditsToPL"], ResCredToPL[0], "OperatingRevenueTotAmt");
                        dr["IntrstIncaseOfForeignComp"] = GetColValuedr(Ds.Tables["CreditsToPL"], ResCredToPL[0], "IntrstIncaseOfForeignComp");
                        dr["OtherFinanceServices"] = GetColValuedr(Ds.Tables["CreditsToPL"], ResCredToPL[0], "OtherFinanceServices");
                        dr["BusinessReceipts"] = GetColValuedr(Ds.Tables["CreditsToPL"], ResCredToPL[0], "BusinessReceipts");
                        dr["TotRevenueFrmOperations"] = GetColValuedr(Ds.Tables["CreditsToPL"], ResCredToPL[0], "TotRevenueFrmOperations");
                        dr["TotCreditsToPL"] = GetColValuedr(Ds.Tables["CreditsToPL"], ResCredToPL[0], "TotCreditsToPL");
                        // If this branch is skipped, the key stays "-1". The later credit-side
                        // filters then become CreditsToPL_Id=-1, and those sections add nothing.
                        CreditsToPLId = GetColValuedr(Ds.Tables["CreditsToPL"], ResCredToPL[0], "CreditsToPL_Id");
                    }
                }
                // ddr is reused across the sections below. It sometimes holds a new PLAnn row and
                // sometimes a source row of ExciseCustomsVAT, and no value in it carries from one
                // section to the next.
                DataRow ddr = null;
                if (Ds.Tables.Contains("OtherOperatingRevenueDtls") && Ds.Tables["OtherOperatingRevenueDtls"].Rows.Count > 0)
                {
                    // Res stays empty when the table has no CreditsToPL_Id column. In that case no
                    // PL1 lines are written, instead of Select throwing.
                    DataRow[] Res = new DataRow[0];
                    if (Ds.Tables["OtherOperatingRevenueDtls"].Columns.Contains("CreditsToPL_Id"))
                    { Res = Ds.Tables["OtherOperatingRevenueDtls"].Select("CreditsToPL_Id=" + CreditsToPLId); }
                    // Every matching row becomes one PL1 annexure line. For example, with
                    // CreditsToPLId "3" the filter is CreditsToPL_Id=3, and two matching revenue
                    // rows give two PL1 lines with their names and amounts.
                    for (int i = 0; i < Res.Length; i++)
                    {
                        ddr = PLAnn.NewRow();
                        ddr["AnnType"] = "PL1";
                        ddr["Partic"] = GetColValuedr(Ds.Tables["OtherOperatingRevenueDtls"], Res[i], "OperatingRevenueName");
                        ddr["Amount"] = GetColValuedr(Ds.Tables["OtherOperatingRevenueDtls"], Res[i], "OperatingRevenueAmt");
                        PLAnn.Rows.Add(ddr);
                        // Calling AcceptChanges after each Add marks all of PLAnn's rows
                        // Unchanged, so the caller sees no pending Added rows. The same pattern
                        // repeats for PL2, PL3 and PL4.
                        PLAnn.AcceptChanges();
                    }
                }
                // Each ExciseCustomsVAT row is routed by the if/else chain. A row tied to the
                // chosen CreditsToPL row fills the plain duty columns. Otherwise a row with a
                // DutyTaxPay_Id fills the Debit-suffixed columns. Otherwise a row with a
                // RatesTaxesPays_Id fills the Rates-suffixed columns. When several rows land in
                // the same branch, the later row overwrites the earlier one's values.
                if (Ds.Tables.Contains("ExciseCustomsVAT") && Ds.Tables["ExciseCustomsVAT"].Rows.Count > 0)
                {
                    for (int i = 0; i < Ds.Tables["ExciseCustomsVAT"].Rows.Count; i++)
                    {
                        // Here ddr points at a source row, not a new PLAnn row; this loop adds
                        // nothing to PLAnn.
                        ddr = Ds.Tables["ExciseCustomsVAT"].Rows[i];

                        // The test compares trimmed text, so CreditsToPLId must have the same
                        // textual form as the stored value: " 3" matches "3" but "03" does not. A
                        // row whose CreditsToPL_Id is set but different falls through to the
                        // DutyTaxPay and RatesTaxesPays tests.
                        if (Ds.Tables["ExciseCustomsVAT"].Columns.Contains("CreditsToPL_Id") && ddr["CreditsToPL_Id"].ToString().Trim() == CreditsToPLId)
                        {

                            dr["UnionExciseDuty"] = GetColValuedr(Ds.Tables["ExciseCustomsVAT"], ddr, "UnionExciseDuty");
                            dr["ServiceTax"] = GetColValuedr(Ds.Tables["ExciseCustomsVAT"], ddr, "ServiceTax");
                            dr["VATorSaleTax"] = GetColValuedr(Ds.Tables["ExciseCustomsVAT"], ddr, "VATorSaleTax");
                            dr["OthDutyTaxCess"] = GetColValuedr(Ds.Tables["ExciseCustomsVAT"], ddr, "OthDutyTaxCess");
                            dr["TotExciseCustomsVAT"] = GetColValuedr(Ds.Tables["ExciseCustomsVAT"], ddr, "TotExciseCustomsVAT");
                            dr["CGST"] = GetColValuedr(Ds.Tables["ExciseCustomsVAT"], ddr, "CentralGoodServiceTax");
                            dr["SGST"] = GetColValuedr(Ds.Tables["ExciseCustomsVAT"], ddr, "StateGoodServiceTax");
                            dr["IGST"] = GetColValuedr(Ds.Tables["ExciseCustomsVAT"], ddr, "IntegratedGoodServiceTax");
                            dr["UTGST"] = GetColValuedr(Ds.Tables["ExciseCustomsVAT"], ddr, "UnionTerrGoodServiceTax");
                        
                        }
                        else if (Ds.Tables["ExciseCustomsVAT"].Columns.Contains("DutyTaxPay_Id") && ddr["DutyTaxPay_Id"].ToString().Trim() != "")
                        {
                            // The DutyTaxPay row under the chosen DebitsToPL row is looked up
                            // again for each ExciseCustomsVAT row that reaches this branch. Its id
                            // is the only DutyTaxPay_Id this branch accepts.
                            DataRow[] DRows1 = SelectByDebitsKey(Ds, "DutyTaxPay", DebitToPLId);
                            // With no DutyTaxPay row found, the key stays "-1", so only an
                            // ExciseCustomsVAT row whose DutyTaxPay_Id reads "-1" would match.
                            string DebitToPLId1 = "-1";
                            if (DRows1.Length != 0)
                            {
                                DebitToPLId1 = GetColValuedr(Ds.Tables["DutyTaxPay"], DRows1[0], "DutyTaxPay_Id");
                            }

                            // A row under a different DutyTaxPay parent is skipped here. It is
                            // never tested against RatesTaxesPays, because the else-if chain has
                            // already chosen this branch for it.
                            if (ddr["DutyTaxPay_Id"].ToString().Trim() == DebitToPLId1)
                            {

                                // Customs, countervailing and special additional duty are read
                                // only on this debit side. The other source columns match the
                                // credit branch but are written to the Debit-suffixed columns.
                                dr["CustomDuty"] = GetColValuedr(Ds.Tables["ExciseCustomsVAT"], ddr, "CustomDuty");
                                dr["CounterVailDuty"] = GetColValuedr(Ds.Tables["ExciseCustomsVAT"], ddr, "CounterVailDuty");
                                dr["SplAddDuty"] = GetColValuedr(Ds.Tables["ExciseCustomsVAT"], ddr, "SplAddDuty");
                                dr["UnionExciseDutyDebit"] = GetColValuedr(Ds.Tables["ExciseCustomsVAT"], ddr, "UnionExciseDuty");
                                dr["ServiceTaxDebit"] = GetColValuedr(Ds.Tables["ExciseCustomsVAT"], ddr, "ServiceTax");
                                dr["VATorSaleTaxDebit"] = GetColValuedr(Ds.Tables["ExciseCustomsVAT"], ddr, "VATorSaleTax");
                                dr["OthDutyTaxCessDebit"] = GetColValuedr(Ds.Tables["ExciseCustomsVAT"], ddr, "OthDutyTaxCess");
                                dr["TotExciseCustomsVATDebit"] = GetColValuedr(Ds.Tables["ExciseCustomsVAT"], ddr, "TotExciseCustomsVAT");
                                dr["CGSTDebit"] = GetColValuedr(Ds.Tables["ExciseCustomsVAT"], ddr, "CentralGoodServiceTax");
                                dr["SGSTDebit"] = GetColValuedr(Ds.Tables["ExciseCustomsVAT"], ddr, "StateGoodServiceTax");
                                dr["IGSTDebit"] = GetColValuedr(Ds.Tables["ExciseCustomsVAT"], ddr, "IntegratedGoodServiceTax");
                                dr["UTGSTDebit"] = GetColValuedr(Ds.Tables["ExciseCustomsVAT"], ddr, "UnionTerrGoodServiceTax");
                            }
                        }
                        else if (Ds.Tables["ExciseCustomsVAT"].Columns.Contains("RatesTaxesPays_Id") && ddr["RatesTaxesPays_Id"].ToString().Trim() != "")
                        {
                            // Same pattern as DutyTaxPay: the RatesTaxesPays row under DebitToPLId
                            // gives the single accepted id, which defaults to "-1".
                            DataRow[] DRows1 = SelectByDebitsKey(Ds, "RatesTaxesPays", DebitToPLId);
                            string RatesTaxesPaysId = "-1";
                            if (DRows1.Length != 0)
                            { RatesTaxesPaysId = GetColValuedr(Ds.Tables["RatesTaxesPays"], DRows1[0], "RatesTaxesPays_Id"); }
                            // A row whose RatesTaxesPays_Id differs from that id writes nothing.
                            if (ddr["RatesTaxesPays_Id"].ToString().Trim() == RatesTaxesPaysId)
                            {
                                dr["UnionExciseDutyRates"] = GetColValuedr(Ds.Tables["ExciseCustomsVAT"], ddr, "UnionExciseDuty");
                                dr["ServiceTaxRates"] = GetColValuedr(Ds.Tables["ExciseCustomsVAT"], ddr, "ServiceTax");
                                dr["VATorSaleTaxRates"] = GetColValuedr(Ds.Tables["ExciseCustomsVAT"], ddr, "VATorSaleTax");
                                dr["OthDutyTaxCessRates"] = GetColValuedr(Ds.Tables["ExciseCustomsVAT"], ddr, "OthDutyTaxCess");
                                // Cess is read only in this branch and goes to CessRates. PandL
                                // has no separate cess column for the credit or debit side besides
                                // the OthDutyTaxCess values.
                                dr["CessRates"] = GetColValuedr(Ds.Tables["ExciseCustomsVAT"], ddr, "Cess");
                                dr["TotExciseCustomsVATRates"] = GetColValuedr(Ds.Tables["ExciseCustomsVAT"], ddr, "TotExciseCustomsVAT");
                                dr["CGSTRates"] = GetColValuedr(Ds.Tables["ExciseCustomsVAT"], ddr, "CentralGoodServiceTax");
                                dr["SGSTRates"] = GetColValuedr(Ds.Tables["ExciseCustomsVAT"], ddr, "StateGoodServiceTax");
                                dr["IGSTRates"] = GetColValuedr(Ds.Tables["ExciseCustomsVAT"], ddr, "IntegratedGoodServiceTax");
                                dr["UTGSTRates"] = GetColValuedr(Ds.Tables["ExciseCustomsVAT"], ddr, "UnionTerrGoodServiceTax");
                            }
                        }
                    }
                }
                // OtherIncomeId links the chosen OthIncome row to its itemised OtherIncDtls lines.
                // It stays "-1" when no OthIncome row matches CreditsToPLId.
                string OtherIncomeId = "-1";
                if (Ds.Tables.Contains("OthIncome") && Ds.Tables["OthIncome"].Rows.Count > 0)
                {
                    // No Columns.Contains check comes before this Select, so OthIncome must have a
                    // CreditsToPL_Id column, or DataTable.Select throws EvaluateException. The
                    // same precondition holds for each later Select that filters on a fixed column
                    // without such a check.
                    DataRow[] ResOthIncome = Ds.Tables["OthIncome"].Select("CreditsToPL_Id=" + CreditsToPLId);
                    if (ResOthIncome.Length != 0)
                    {
                        dr["RentInc"] = GetColValuedr(Ds.Tables["OthIncome"], ResOthIncome[0], "RentInc");
                        dr["Comissions"] = GetColValuedr(Ds.Tables["OthIncome"], ResOthIncome[0], "Comissions");
                        dr["Dividends"] = GetColValuedr(Ds.Tables["OthIncome"], ResOthIncome[0], "Dividends");
                        dr["InterestInc"] = GetColValuedr(Ds.Tables["OthIncome"], ResOthIncome[0], "InterestInc");

                        dr["ProfitOnSaleFixedAsset"] = GetColValuedr(Ds.Tables["OthIncome"], ResOthIncome[0], "ProfitOnSaleFixedAsset");
                        dr["ProfitOnInvChrSTT"] = GetColValuedr(Ds.Tables["OthIncome"], ResOthIncome[0], "ProfitOnInvChrSTT");
                        dr["ProfitOnOthInv"] = GetColValuedr(Ds.Tables["OthIncome"], ResOthIncome[0], "ProfitOnOthInv");
                        dr["ProfitOnCurrFluct"] = GetColValuedr(Ds.Tables["OthIncome"], ResOthIncome[0], "ProfitOnCurrFluct");
                        dr["ProfitOnAgriIncome"] = GetColValuedr(Ds.Tables["OthIncome"], ResOthIncome[0], "ProfitOnAgriIncome");
                        dr["MiscOthIncome"] = GetColValuedr(Ds.Tables["OthIncome"], ResOthIncome[0], "MiscOthIncome");
                        dr["TotOthIncome"] = GetColValuedr(Ds.Tables["OthIncome"], ResOthIncome[0], "TotOthIncome");
                        OtherIncomeId = GetColValuedr(Ds.Tables["OthIncome"], ResOthIncome[0], "OthIncome_Id");
                    }
                }
                // OtherIncDtls rows are not filtered with Select. Instead they are matched one by
                // one, by index through GetColValue, using string equality against OtherIncomeId.
                if (Ds.Tables.Contains("OtherIncDtls") && Ds.Tables["OtherIncDtls"].Rows.Count > 0)
                {
                    for (int i = 0; i < Ds.Tables["OtherIncDtls"].Rows.Count; i++)
                    {
                        // With OtherIncomeId "7", a row whose OthIncome_Id reads "7" becomes a PL2
                        // line. A value read as "07" or "7.0" would not match, since the test
                        // compares text.
                        if (GetColValue(Ds.Tables["OtherIncDtls"], i, "OthIncome_Id") == OtherIncomeId)
                        {
                            ddr = PLAnn.NewRow();
                            ddr["AnnType"] = "PL2";
                            ddr["Partic"] = GetColValue(Ds.Tables["OtherIncDtls"], i, "NatureOfIncome");
                            ddr["Amount"] = GetColValue(Ds.Tables["OtherIncDtls"], i, "Amount");
                            PLAnn.Rows.Add(ddr);
                            PLAnn.AcceptChanges();
                        }
                    }
                }
                // Closing stock hangs off the credits side by CreditsToPL_Id, while opening stock
                // below hangs off DebitPlAcnt_Id. The two come from different parents even though
                // their source columns share names.
                if (Ds.Tables.Contains("ClosingStockDtls") && Ds.Tables["ClosingStockDtls"].Rows.Count > 0)
                {
                    DataRow[] ResClosingStock = Ds.Tables["ClosingStockDtls"].Select("CreditsToPL_Id=" + CreditsToPLId);
                    if (ResClosingStock.Length != 0)
                    {
                        dr["RawMaterial"] = GetColValuedr(Ds.Tables["ClosingStockDtls"], ResClosingStock[0], "RawMaterial");
                        dr["WorkInProgress"] = GetColValuedr(Ds.Tables["ClosingStockDtls"], ResClosingStock[0], "WorkInProgress");
                        dr["FinishedGoods"] = GetColValuedr(Ds.Tables["ClosingStockDtls"], ResClosingStock[0], "FinishedGoods");
                        dr["ClosingStock"] = GetColValuedr(Ds.Tables["ClosingStockDtls"], ResClosingStock[0], "ClosingStock");
                    }
                }
                // DebitPlId is the second-level debit key. OpeningStockDtls, EmployeeComp,
                // Insurances, CommissionExpdrDtls, RoyalityDtls, ProfessionalConstDtls,
                // OtherExpensesDtls, BadDebtDtls and InterestExpdrtDtls all filter on it.
                string DebitPlId = "-1";
                // Unlike the other lookups, this one is skipped outright while DebitToPLId is
                // still "-1". DebitPlId then also stays "-1", and every lookup keyed on it filters
                // DebitPlAcnt_Id=-1.
                if (Ds.Tables.Contains("DebitPlAcnt") && Ds.Tables["DebitPlAcnt"].Rows.Count > 0 && DebitToPLId != "-1")
                {
                    DataRow[] ResDebitPlAcnt = Ds.Tables["DebitPlAcnt"].Select("DebitsToPL_Id=" + DebitToPLId);
                    if (ResDebitPlAcnt.Length != 0)
                    {
                        // DebitPlAcnt supplies the flat expense amounts. The grouped amounts come
                        // from the child tables keyed by DebitPlAcnt_Id further down.
                        dr["Purchases"] = GetColValuedr(Ds.Tables["DebitPlAcnt"], ResDebitPlAcnt[0], "Purchases");
                        dr["Freight"] = GetColValuedr(Ds.Tables["DebitPlAcnt"], ResDebitPlAcnt[0], "Freight");
                        dr["ConsumptionOfStores"] = GetColValuedr(Ds.Tables["DebitPlAcnt"], ResDebitPlAcnt[0], "ConsumptionOfStores");
                        dr["PowerFuel"] = GetColValuedr(Ds.Tables["DebitPlAcnt"], ResDebitPlAcnt[0], "PowerFuel");
                        dr["RentExpdr"] = GetColValuedr(Ds.Tables["DebitPlAcnt"], ResDebitPlAcnt[0], "RentExpdr");
                        dr["RepairsBldg"] = GetColValuedr(Ds.Tables["DebitPlAcnt"], ResDebitPlAcnt[0], "RepairsBldg");
                        dr["RepairMach"] = GetColValuedr(Ds.Tables["DebitPlAcnt"], ResDebitPlAcnt[0], "RepairMach");

                        dr["StaffWelfareExp"] = GetColValuedr(Ds.Tables["DebitPlAcnt"], ResDebitPlAcnt[0], "StaffWelfareExp");
                        dr["Entertainment"] = GetColValuedr(Ds.Tables["DebitPlAcnt"], ResDebitPlAcnt[0], "Entertainment");
                        dr["Hospitality"] = GetColValuedr(Ds.Tables["DebitPlAcnt"], ResDebitPlAcnt[0], "Hospitality");
                        dr["Conference"] = GetColValuedr(Ds.Tables["DebitPlAcnt"], ResDebitPlAcnt[0], "Conference");
                        dr["SalePromoExp"] = GetColValuedr(Ds.Tables["DebitPlAcnt"], ResDebitPlAcnt[0], "SalePromoExp");
                        dr["Advertisement"] = GetColValuedr(Ds.Tables["DebitPlAcnt"], ResDebitPlAcnt[0], "Advertisement");
                        dr["HotelBoardLodge"] = GetColValuedr(Ds.Tables["DebitPlAcnt"], ResDebitPlAcnt[0], "HotelBoardLodge");
                        dr["TravelExp"] = GetColValuedr(Ds.Tables["DebitPlAcnt"], ResDebitPlAcnt[0], "TravelExp");

                        dr["ForeignTravelExp"] = GetColValuedr(Ds.Tables["DebitPlAcnt"], ResDebitPlAcnt[0], "ForeignTravelExp");
                        dr["ConveyanceExp"] = GetColValuedr(Ds.Tables["DebitPlAcnt"], ResDebitPlAcnt[0], "ConveyanceExp");
                        dr["TelephoneExp"] = GetColValuedr(Ds.Tables["DebitPlAcnt"], ResDebitPlAcnt[0], "TelephoneExp");
                        dr["GuestHouseExp"] = GetColValuedr(Ds.Tables["DebitPlAcnt"], ResDebitPlAcnt[0], "GuestHouseExp");
                        dr["ClubExp"] = GetColValuedr(Ds.Tables["DebitPlAcnt"], ResDebitPlAcnt[0], "ClubExp");
                        dr["FestivalCelebExp"] = GetColValuedr(Ds.Tables["DebitPlAcnt"], ResDebitPlAcnt[0], "FestivalCelebExp");
                        dr["Scholarship"] = GetColValuedr(Ds.Tables["DebitPlAcnt"], ResDebitPlAcnt[0], "Scholarship");
                        dr["Gift"] = GetColValuedr(Ds.Tables["DebitPlAcnt"], ResDebitPlAcnt[0], "Gift");
                        dr["Donation"] = GetColValuedr(Ds.Tables["DebitPlAcnt"], ResDebitPlAcnt[0], "Donation");
                        dr["AuditFee"] = GetColValuedr(Ds.Tables["DebitPlAcnt"], ResDebitPlAcnt[0], "AuditFee");
                        dr["OtherExpenses"] = GetColValuedr(Ds.Tables["DebitPlAcnt"], ResDebitPlAcnt[0], "OtherExpenses");
                        dr["ProvForBadDoubtDebt"] = GetColValuedr(Ds.Tables["DebitPlAcnt"], ResDebitPlAcnt[0], "ProvForBadDoubtDebt");
                        dr["OthProvisionsExpdr"] = GetColValuedr(Ds.Tables["DebitPlAcnt"], ResDebitPlAcnt[0], "OthProvisionsExpdr");
                        // PBIDTA, DepreciationAmort and PBT are copied as stored, not derived from
                        // the expense amounts above.
                        dr["PBIDTA"] = GetColValuedr(Ds.Tables["DebitPlAcnt"], ResDebitPlAcnt[0], "PBIDTA");
                        dr["DepreciationAmort"] = GetColValuedr(Ds.Tables["DebitPlAcnt"], ResDebitPlAcnt[0], "DepreciationAmort");
                        dr["PBT"] = GetColValuedr(Ds.Tables["DebitPlAcnt"], ResDebitPlAcnt[0], "PBT");
                        dr["SalRemuneration"] = GetColValuedr(Ds.Tables["DebitPlAcnt"], ResDebitPlAcnt[0], "SalRemuneration");
                        // DebitPlId comes from the same first matching DebitPlAcnt row whose
                        // amounts were just copied, so the child tables read below belong to that
                        // row.
                        DebitPlId = GetColValuedr(Ds.Tables["DebitPlAcnt"], ResDebitPlAcnt[0], "DebitPlAcnt_Id");
                    }
                }
                if (Ds.Tables.Contains("OpeningStockDtls") && Ds.Tables["OpeningStockDtls"].Rows.Count > 0)
                {
                    // The source columns RawMaterial, WorkInProgress, FinishedGoods and
                    // OpeningStock are written to the OP-suffixed columns. This keeps them from
                    // overwriting the closing stock values already set from ClosingStockDtls.
                    DataRow[] ResOpeningStock = Ds.Tables["OpeningStockDtls"].Select("DebitPlAcnt_Id=" + DebitPlId);
                    if (ResOpeningStock.Length != 0)
                    {
                        dr["RawMaterialOP"] = GetColValuedr(Ds.Tables["OpeningStockDtls"], ResOpeningStock[0], "RawMaterial");
                        dr["WorkInProgressOP"] = GetColValuedr(Ds.Tables["OpeningStockDtls"], ResOpeningStock[0], "WorkInProgress");
                        dr["FinishedGoodsOP"] = GetColValuedr(Ds.Tables["OpeningStockDtls"], ResOpeningStock[0], "FinishedGoods");
                        dr["OpeningStock"] = GetColValuedr(Ds.Tables["OpeningStockDtls"], ResOpeningStock[0], "OpeningStock");
                    }
                }
                if (Ds.Tables.Contains("EmployeeComp") && Ds.Tables["EmployeeComp"].Rows.Count > 0)
                {
                    // Only the first EmployeeComp row under the chosen DebitPlAcnt_Id is read. Its
                    // total and its parts are copied side by side, with no check that they add up.
                    DataRow[] ResEmployeeComp = Ds.Tables["EmployeeComp"].Select("DebitPlAcnt_Id=" + DebitPlId);
                    if (ResEmployeeComp.Length != 0)
                    {
                        dr["SalsWages"] = GetColValuedr(Ds.Tables["EmployeeComp"], ResEmployeeComp[0], "SalsWages");
                        dr["Bonus"] = GetColValuedr(Ds.Tables["EmployeeComp"], ResEmployeeComp[0], "Bonus");
                        dr["MedExpReimb"] = GetColValuedr(Ds.Tables["EmployeeComp"], ResEmployeeComp[0], "MedExpReimb");
                        dr["LeaveEncash"] = GetColValuedr(Ds.Tables["EmployeeComp"], ResEmployeeComp[0], "LeaveEncash");
                        dr["LeaveTravelBenft"] = GetColValuedr(Ds.Tables["EmployeeComp"], ResEmployeeComp[0], "LeaveTravelBenft");
                        dr["ContToSuperAnnFund"] = GetColValuedr(Ds.Tables["EmployeeComp"], ResEmployeeComp[0], "ContToSuperAnnFund");
                        dr["ContToPF"] = GetColValuedr(Ds.Tables["EmployeeComp"], ResEmployeeComp[0], "ContToPF");
                        dr["ContToGratFund"] = GetColValuedr(Ds.Tables["EmployeeComp"], ResEmployeeComp[0], "ContToGratFund");

                        dr["ContToOthFund"] = GetColValuedr(Ds.Tables["EmployeeComp"], ResEmployeeComp[0], "ContToOthFund");
                        dr["OthEmpBenftExpdr"] = GetColValuedr(Ds.Tables["EmployeeComp"], ResEmployeeComp[0], "OthEmpBenftExpdr");
                        dr["TotEmployeeComp"] = GetColValuedr(Ds.Tables["EmployeeComp"], ResEmployeeComp[0], "TotEmployeeComp");
                        dr["AnyCompPaidToNonRes"] = GetColValuedr(Ds.Tables["EmployeeComp"], ResEmployeeComp[0], "AnyCompPaidToNonRes");
                        dr["AmtPaidToNonRes"] = GetColValuedr(Ds.Tables["EmployeeComp"], ResEmployeeComp[0], "AmtPaidToNonRes");
                    }
                }
                if (Ds.Tables.Contains("Insurances") && Ds.Tables["Insurances"].Rows.Count > 0)
                {
                    // Insurance amounts and TotInsurances are copied from one row, with nothing
                    // summed here.
                    DataRow[] ResInsurances = Ds.Tables["Insurances"].Select("DebitPlAcnt_Id=" + DebitPlId);
                    if (ResInsurances.Length != 0)
                    {
                        dr["MedInsur"] = GetColValuedr(Ds.Tables["Insurances"], ResInsurances[0], "MedInsur");
                        dr["LifeInsur"] = GetColValuedr(Ds.Tables["Insurances"], ResInsurances[0], "LifeInsur");
                        dr["KeyManInsur"] = GetColValuedr(Ds.Tables["Insurances"], ResInsurances[0], "KeyManInsur");
                        dr["OthInsur"] = GetColValuedr(Ds.Tables["Insurances"], ResInsurances[0], "OthInsur");
                        dr["TotInsurances"] = GetColValuedr(Ds.Tables["Insurances"], ResInsurances[0], "TotInsurances");
                    }
                }
                // CommissionExpdrDtls, RoyalityDtls and ProfessionalConstDtls share one layout:
                // NonResOtherCompany, Others and Total. These map to the NR, OT and TOT suffixes
                // of their PandL columns.
                if (Ds.Tables.Contains("CommissionExpdrDtls") && Ds.Tables["CommissionExpdrDtls"].Rows.Count > 0)
                {
                    DataRow[] ResCommissionExpdrDtls = Ds.Tables["CommissionExpdrDtls"].Select("DebitPlAcnt_Id=" + DebitPlId);
                    if (ResCommissionExpdrDtls.Length != 0)
                    {
                        dr["CommissionExpdrDtlsNR"] = GetColValuedr(Ds.Tables["CommissionExpdrDtls"], ResCommissionExpdrDtls[0], "NonResOtherCompany");
                        dr["CommissionExpdrDtlsOT"] = GetColValuedr(Ds.Tables["CommissionExpdrDtls"], ResCommissionExpdrDtls[0], "Others");
                        dr["CommissionExpdrDtlsTOT"] = GetColValuedr(Ds.Tables["CommissionExpdrDtls"], ResCommissionExpdrDtls[0], "Total");
                    }
                }
                if (Ds.Tables.Contains("RoyalityDtls") && Ds.Tables["RoyalityDtls"].Rows.Count > 0)
                {
                    DataRow[] ResRoyalityDtls = Ds.Tables["RoyalityDtls"].Select("DebitPlAcnt_Id=" + DebitPlId);
                    if (ResRoyalityDtls.Length != 0)
                    {
                        dr["RoyalityDtlsNR"] = GetColValuedr(Ds.Tables["RoyalityDtls"], ResRoyalityDtls[0], "NonResOtherCompany");
                        dr["RoyalityDtlsOT"] = GetColValuedr(Ds.Tables["RoyalityDtls"], ResRoyalityDtls[0], "Others");
                        dr["RoyalityDtlsTOT"] = GetColValuedr(Ds.Tables["RoyalityDtls"], ResRoyalityDtls[0], "Total");
                    }
                }
                if (Ds.Tables.Contains("ProfessionalConstDtls") && Ds.Tables["ProfessionalConstDtls"].Rows.Count > 0)
                {
                    DataRow[] ResProfessionalConstDtls = Ds.Tables["ProfessionalConstDtls"].Select("DebitPlAcnt_Id=" + DebitPlId);
                    if (ResProfessionalConstDtls.Length != 0)
                    {
                        dr["ProfessionalConstDtlsNR"] = GetColValuedr(Ds.Tables["ProfessionalConstDtls"], ResProfessionalConstDtls[0], "NonResOtherCompany");
                        dr["ProfessionalConstDtlsOT"] = GetColValuedr(Ds.Tables["ProfessionalConstDtls"], ResProfessionalConstDtls[0], "Others");
                        dr["ProfessionalConstDtlsTOT"] = GetColValuedr(Ds.Tables["ProfessionalConstDtls"], ResProfessionalConstDtls[0], "Total");
                    }
                }
                // Each OtherExpensesDtls line under the chosen DebitPlAcnt row becomes a PL3
                // annexure line. The aggregate OtherExpenses amount was already copied from
                // DebitPlAcnt and is not recomputed from these lines.
                if (Ds.Tables.Contains("OtherExpensesDtls") && Ds.Tables["OtherExpensesDtls"].Rows.Count > 0)
                {
                    for (int i = 0; i < Ds.Tables["OtherExpensesDtls"].Rows.Count; i++)
                    {
                        // The match is on text, like the PL2 test. When DebitPlId is "-1", only
                        // lines whose DebitPlAcnt_Id reads "-1" would be listed.
                        if (GetColValue(Ds.Tables["OtherExpensesDtls"], i, "DebitPlAcnt_Id") == DebitPlId)
                        {
                            ddr = PLAnn.NewRow();
                            ddr["AnnType"] = "PL3";
                            ddr["Partic"] = GetColValue(Ds.Tables["OtherExpensesDtls"], i, "ExpenseNature");
                            ddr["Amount"] = GetColValue(Ds.Tables["OtherExpensesDtls"], i, "Amount");
                            PLAnn.Rows.Add(ddr);
                            PLAnn.AcceptChanges();
                        }
                    }
                }
                // BadDebtId ties the chosen BadDebtDtls row to its per-PAN amounts in
                // BadDebtAmtDtls. It stays "-1" when no BadDebtDtls row matches DebitPlId.
                string BadDebtId = "-1";
                if (Ds.Tables.Contains("BadDebtDtls") && Ds.Tables["BadDebtDtls"].Rows.Count > 0)
                {
                    DataRow[] ResBadDebtDtls = Ds.Tables["BadDebtDtls"].Select("DebitPlAcnt_Id=" + DebitPlId);
                    if (ResBadDebtDtls.Length != 0)
                    {
                        dr["OthersWherePANNotAvlble"] = GetColValuedr(Ds.Tables["BadDebtDtls"], ResBadDebtDtls[0], "OthersWherePANNotAvlble");
                        dr["OthersAmtLt1Lakh"] = GetColValuedr(Ds.Tables["BadDebtDtls"], ResBadDebtDtls[0], "OthersAmtLt1Lakh");
                        dr["BadDebt"] = GetColValuedr(Ds.Tables["BadDebtDtls"], ResBadDebtDtls[0], "BadDebt");
                        BadDebtId = GetColValuedr(Ds.Tables["BadDebtDtls"], ResBadDebtDtls[0], "BadDebtDtls_Id");
                    }
                }
                // This block lists each matching per-PAN bad debt as a PL4 line and also totals
                // their amounts into OthersWherePANAvlble.
                if (Ds.Tables.Contains("BadDebtAmtDtls") && Ds.Tables["BadDebtAmtDtls"].Rows.Count > 0)
                {
                    // The running total restarts at 0 on each call and is held as Int64, not as
                    // text like the copied values.
                    Int64 OthersWherePANAvlble = 0;
                    for (int i = 0; i < Ds.Tables["BadDebtAmtDtls"].Rows.Count; i++)
                    {
                        if (GetColValue(Ds.Tables["BadDebtAmtDtls"], i, "BadDebtDtls_Id") == BadDebtId)
                        {
                            ddr = PLAnn.NewRow();
                            ddr["AnnType"] = "PL4";
                            ddr["Partic"] = GetColValue(Ds.Tables["BadDebtAmtDtls"], i, "PAN");
                            ddr["Amount"] = GetColValue(Ds.Tables["BadDebtAmtDtls"], i, "Amount");
                            // A blank Amount still produces a PL4 line but adds nothing to the
                            // total. Any other text must parse as a whole number: Convert.ToInt64
                            // throws FormatException for a value such as 12.5, and
                            // OverflowException beyond the Int64 range.
                            if (GetColValue(Ds.Tables["BadDebtAmtDtls"], i, "Amount") != "")
                            {
                                // For amounts "5000", "" and "2500" under BadDebtId "4", three PL4
                                // lines are added and the total is 7500.
                                OthersWherePANAvlble += Convert.ToInt64(GetColValue(Ds.Tables["BadDebtAmtDtls"], i, "Amount"));
                            }
                            PLAnn.Rows.Add(ddr);
                            PLAnn.AcceptChanges();
                        }
                    }
                    // The total is written whenever BadDebtAmtDtls has rows, even if none match
                    // BadDebtId; in that case the value is "0". When the table is missing or
                    // empty, the column is left unset.
                    dr["OthersWherePANAvlble"] = OthersWherePANAvlble.ToString();
                }

                // Interest amounts go to columns with an IntExp suffix, so the NonResOtherCompany
                // and Others source names don't clash with the commission, RoyalityDtls and
                // professional fee columns built from the same names.
                if (Ds.Tables.Contains("InterestExpdrtDtls") && Ds.Tables["InterestExpdrtDtls"].Rows.Count > 0)
                {
                    DataRow[] ResInterestExpdrtDtls = Ds.Tables["InterestExpdrtDtls"].Select("DebitPlAcnt_Id=" + DebitPlId);
                    if (ResInterestExpdrtDtls.Length != 0)
                    {
                        dr["NonResOtherCompanyIntExp"] = GetColValuedr(Ds.Tables["InterestExpdrtDtls"], ResInterestExpdrtDtls[0], "NonResOtherCompany");
                        dr["OthersIntExp"] = GetColValuedr(Ds.Tables["InterestExpdrtDtls"], ResInterestExpdrtDtls[0], "Others");
                        dr["InterestExpdr"] = GetColValuedr(Ds.Tables["InterestExpdrtDtls"], ResInterestExpdrtDtls[0], "InterestExpdr");
                    }
                }
                // TaxProvApprId lets Appropriations be read from the same TaxProvAppr row that
                // supplied the tax provision values.
                string TaxProvApprId = "-1";
                if (Ds.Tables.Contains("TaxProvAppr") && Ds.Tables["TaxProvAppr"].Rows.Count > 0)
                {
                    // The TaxProvAppr lookup filters its DebitsToPL_Id column by DebitToPLId.
                    // When no debits row was found, the id is "-1" and nothing is read.
                    DataRow[] ResTaxProvAppr = Ds.Tables["TaxProvAppr"].Select("DebitsToPL_Id=" + DebitToPLId);
                    if (ResTaxProvAppr.Length != 0)
                    {
                        // Provisions, profit after tax and the balance figures are copied as
                        // stored, not recomputed from PBT or BalBFPrevYr.
                        dr["ProvForCurrTax"] = GetColValuedr(Ds.Tables["TaxProvAppr"], ResTaxProvAppr[0], "ProvForCurrTax");
                        dr["ProvDefTax"] = GetColValuedr(Ds.Tables["TaxProvAppr"], ResTaxProvAppr[0], "ProvDefTax");
                        dr["ProfitAfterTax"] = GetColValuedr(Ds.Tables["TaxProvAppr"], ResTaxProvAppr[0], "ProfitAfterTax");
                        dr["BalBFPrevYr"] = GetColValuedr(Ds.Tables["TaxProvAppr"], ResTaxProvAppr[0], "BalBFPrevYr");
                        dr["AmtAvlAppr"] = GetColValuedr(Ds.Tables["TaxProvAppr"], ResTaxProvAppr[0], "AmtAvlAppr");
                        dr["PartnerAccBalTrf"] = GetColValuedr(Ds.Tables["TaxProvAppr"], ResTaxProvAppr[0], "PartnerAccBalTrf");
                        TaxProvApprId = GetColValuedr(Ds.Tables["TaxProvAppr"], ResTaxProvAppr[0], "TaxProvAppr_Id");
                    }
                }
                if (Ds.Tables.Contains("Appropriations") && Ds.Tables["Appropriations"].Rows.Count > 0)
                {
                    // If no TaxProvAppr row matched, the filter becomes TaxProvAppr_Id=-1 and the
                    // appropriation columns keep their defaults.
                    DataRow[] ResAppropriations = Ds.Tables["Appropriations"].Select("TaxProvAppr_Id=" + TaxProvApprId);
                    if (ResAppropriations.Length != 0)
                    {
                        dr["TrfToReserves"] = GetColValuedr(Ds.Tables["Appropriations"], ResAppropriations[0], "TrfToReserves");
                        dr["ProposedDividend"] = GetColValuedr(Ds.Tables["Appropriations"], ResAppropriations[0], "ProposedDividend");
                        dr["TaxOnDividend"] = GetColValuedr(Ds.Tables["Appropriations"], ResAppropriations[0], "TaxOnDividend");
                        dr["AnyOtherAppr"] = GetColValuedr(Ds.Tables["Appropriations"], ResAppropriations[0], "AnyOtherAppr");
                        dr["TotAppropriations"] = GetColValuedr(Ds.Tables["Appropriations"], ResAppropriations[0], "TotAppropriations");
                    }
                }
                // The no-books summary does not depend on the credit or debit keys. It needs a
                // PARTA_PLIndAS_Id column, checked before Select, and it is still read only when
                // PARTA_PL has rows, since it sits inside that check.
                if (Ds.Tables.Contains("NoBooksOfAccPL") && Ds.Tables["NoBooksOfAccPL"].Rows.Count > 0 && Ds.Tables["NoBooksOfAccPL"].Columns.Contains("PARTA_PLIndAS_Id"))
                {
                    // Only the first row whose PARTA_PLIndAS_Id is 0 or more is used; further
                    // qualifying rows are ignored.
                    DataRow[] ResNoBooksOfAccPL = Ds.Tables["NoBooksOfAccPL"].Select("PARTA_PLIndAS_Id>=0");
                    if (ResNoBooksOfAccPL.Length != 0)
                    {
                        dr["GrossReceipt"] = GetColValuedr(Ds.Tables["NoBooksOfAccPL"], ResNoBooksOfAccPL[0], "GrossReceipt");
                        dr["GrossProfit"] = GetColValuedr(Ds.Tables["NoBooksOfAccPL"], ResNoBooksOfAccPL[0], "GrossProfit");
                        dr["Expenses"] = GetColValuedr(Ds.Tables["NoBooksOfAccPL"], ResNoBooksOfAccPL[0], "Expenses");
                        dr["NetProfit"] = GetColValuedr(Ds.Tables["NoBooksOfAccPL"], ResNoBooksOfAccPL[0], "NetProfit");
                    }
                }
                // The row is added only after every section has run, and AcceptChanges then leaves
                // PandL's rows in the Unchanged state.
                PandL.Rows.Add(dr);
                PandL.AcceptChanges();
            }
            // The returned object is the same one assigned to the PandL out parameter, so a caller
            // may use either.
            return PandL;
        }
        #endregion
    }
}
