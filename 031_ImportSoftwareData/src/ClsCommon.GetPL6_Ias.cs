/*
 * Flattens a nested profit-and-loss data set into two tables: one wide row of scalar figures and a
 * list of annexure lines, each tagged with the section it came from. GetPL6_Ias first resolves the
 * debit key from DebitsToPL, and only if PARTA_PLIndAS has rows does it go on. It then walks the
 * credit side by CreditsToPL_Id, the debit side by DebitsToPL_Id and the DebitPlAcnt_Id found from
 * it, and then tax provisions, no-books figures and other comprehensive income. Every child table
 * is optional: a missing table or an unmatched key leaves its columns unset and adds no annexure
 * lines. SelectByDebitsKey finds duty and rates rows under either parent layout, so the
 * ExciseCustomsVAT loop can match them against the debit key.
 */
using System.Web;
using System;
using System.Linq;
using System.Data;
using MySql.Data.MySqlClient;
using System.Security.Policy;
using Ionic.Zip;
using Newtonsoft;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace ImportSoftwareData
{
    public partial class ClsCommon : ReadDataItr
    {
        /// <summary>
        /// Both out tables are assigned before any input is checked, so a caller gets tables with
        /// columns but no rows when PARTA_PLIndAS is absent or empty. The returned table is the
        /// same object as PandLIas. The P&amp;L row is added once, at the very end, so PandLIas
        /// holds zero or one row.
        /// </summary>
        public DataTable GetPL6_Ias(DataSet Ds, out DataTable PandLIas, out DataTable PLAnnIas)
        {
            // Every name here must exist as a column, because each later assignment indexes the
            // row by name and a DataRow indexer throws for an unknown column. Many names differ
            // from the input column they are filled from (UnionExciseDutyDebit, CGSTRates,
            // CommissionExpdrDtlsNR, RawMaterialOP), so the mapping lives in the assignments
            // below, not in this list.
            string[] ArrField = new string[] { "SaleOfGoods", "SaleOfServices", "OperatingRevenueTotAmt", "IntrstIncaseOfForeignComp", "OtherFinanceServices", "BusinessReceipts", 
							"UnionExciseDuty", "ServiceTax", "VATorSaleTax", "CentralGoodServiceTax", "StateGoodServiceTax", "IntegratedGoodServiceTax", "UnionTerrGoodServiceTax", "OthDutyTaxCess", "TotExciseCustomsVAT", 
							"TotRevenueFrmOperations", 
							"RentInc", "Comissions", "Dividends", "InterestInc", "ProfitOnSaleFixedAsset", "ProfitOnInvChrSTT", "ProfitOnOthInv", "ProfitOnCurrFluct", "ProfitOnAgriIncome", "MiscOthIncome", "TotOthIncome", 
							"RawMaterial", "WorkInProgress", "FinishedGoods", "ClosingStock", 
							"TotCreditsToPL", 
							"RawMaterialOP", "WorkInProgressOP", "FinishedGoodsOP", "OpeningStock", "Purchases", "CustomDuty", "CounterVailDuty", "SplAddDuty", "UnionExciseDutyDebit", "ServiceTaxDebit", "VATorSaleTaxDebit", "CGSTDebit", "SGSTDebit", "IGSTDebit", "UTGSTDebit", "OthDutyTaxCessDebit", "TotExciseCustomsVATDebit", 
							"Freight", "ConsumptionOfStores", "PowerFuel", "RentExpdr", "RepairsBldg", "RepairMach", 
							"SalsWages", "Bonus", "MedExpReimb", "LeaveEncash", "LeaveTravelBenft", "ContToSuperAnnFund", "ContToPF", "ContToGratFund", "ContToOthFund", "OthEmpBenftExpdr", "TotEmployeeComp", "AnyCompPaidToNonRes", "AmtPaidToNonRes", 
							"MedInsur", "LifeInsur", "KeyManInsur", "OthInsur", "TotInsurances", 
							"StaffWelfareExp", "Entertainment", "Hospitality", "Conference", "SalePromoExp", "Advertisement", 
							"CommissionExpdrDtlsNR", "CommissionExpdrDtlsOT", "CommissionExpdrDtlsTOT", 
							"RoyalityDtlsNR", "RoyalityDtlsOT", "RoyalityDtlsTOT", "ProfessionalConstDtlsNR", "ProfessionalConstDtlsOT", "ProfessionalConstDtlsTOT", 
							"HotelBoardLodge", "TravelExp", "ForeignTravelExp", "ConveyanceExp", "TelephoneExp", "GuestHouseExp", "ClubExp", "FestivalCelebExp", "Scholarship", "Gift", "Donation",
							"UnionExciseDutyRates", "ServiceTaxRates", "VATorSaleTaxRates", "CessRates", "CGSTRates", "SGSTRates", "IGSTRates", "UTGSTRates", "OthDutyTaxCessRates", "TotExciseCustomsVATRates", 
							"AuditFee", "OtherExpenses", 
							"OthersWherePANNotAvlble", "OthersAmtLt1Lakh", "BadDebt", "ProvForBadDoubtDebt", "OthProvisionsExpdr", 
							"PBIDTA", 
							"NonResOtherCompany", "OthersIntExp", "InterestExpdr", 
							"DepreciationAmort", "PBT", 
							"ProvForCurrTax", "ProvDefTax", "ProfitAfterTax", "BalBFPrevYr", "AmtAvlAppr", "TrfToReserves", "ProposedDividend", "TaxOnDividend", "AppropriationsCSR", "AnyOtherAppr", "TotAppropriations", "PartnerAccBalTrf", 
							"GrossReceipt", "GrossProfit", "Expenses", "NetProfit", 
							"ChangesInSurplus", "ReMesDefinedBenftPlans", "EquityOCI", "FairValFVTPl", "ShareOfOtherComprInc", "OthersTotalComprnsvInc", "IncomeTaxNotPnL", "TotalNotPnL", 
							"ExchangeDiff", "DebtsOCI", "EffecPortionGainnLoss", "ShareOCI", "OthersTotalOCI", "IncomeTaxReclsPnL", "TotalPnL", "TotalComprIncome", "OthersWherePANAvlble" };
            PandLIas = GetTableStructure("PandLIas", ArrField);

            // ArrField is reused for the annexure layout: AnnType holds the section tag (PL1Aiii,
            // PL2x, PL38, PL39i, PL53Avi, PL53Bv), Partic the description and Amount the value.
            ArrField = new string[] { "AnnType", "Partic", "Amount" };
            PLAnnIas = GetTableStructure("PLAnnIas", ArrField);


            // -1 is the fallback for both keys. It is spliced as text into Select filters below,
            // so while a key is still -1 those filters match only rows whose key equals -1.
            string CreditsToPlId = "-1", DebitsToPlId = "-1";

            DataRow[] DrPandL = new DataRow[0];
            // The debit key is resolved before the PARTA_PLIndAS check. The column test keeps
            // Select from throwing on a layout where DebitsToPL has no PARTA_PLIndAS link.
            if (Ds.Tables.Contains("DebitsToPL") && Ds.Tables["DebitsToPL"].Columns.Contains("PARTA_PLIndAS_Id"))
            {
                // A nonnegative PARTA_PLIndAS_Id marks a row nested under PARTA_PLIndAS. Rows with
                // a null link evaluate the comparison as false and are skipped.
                DrPandL = Ds.Tables["DebitsToPL"].Select("PARTA_PLIndAS_Id>=0");
            }
            if (DrPandL.Length > 0)
            {
                // Only the first matching DebitsToPL row is used; any further ones are ignored.
                DebitsToPlId = GetColValuedr(Ds.Tables["DebitsToPL"], DrPandL[0], "DebitsToPL_Id");
            }

            // ASPL 6
            if (Ds.Tables.Contains("PARTA_PLIndAS") && Ds.Tables["PARTA_PLIndAS"].Rows.Count > 0)
            {

                #region  PART-A -P/L Gen Part-A

                // This single output row collects scalar figures from every section below. It is
                // added to PandLIas only after the last section has run.
                dr = PandLIas.NewRow();


                // CreditsToPlId is set only in this block. If CreditsToPL is absent, empty or
                // lacks the link column, the key stays -1, and every credit-side section below
                // (other operating revenue, excise, other income, closing stock) filters on -1.
                if (Ds.Tables.Contains("CreditsToPL") && Ds.Tables["CreditsToPL"].Rows.Count > 0 && Ds.Tables["CreditsToPL"].Columns.Contains("PARTA_PLIndAS_Id"))
                {
                    DataRow[] DrPandLPartA = Ds.Tables["CreditsToPL"].Select("PARTA_PLIndAS_Id>=0");
                    if (DrPandLPartA.Length > 0)
                    {
                        // Only the first linked CreditsToPL row is read. The duty and other-income
                        // figures on the credit side are not taken from this table; they come from
                        // ExciseCustomsVAT and OthIncome further down.
                        dr["SaleOfGoods"] = GetColValuedr(Ds.Tables["CreditsToPL"], DrPandLPartA[0], "SaleOfGoods");
                        dr["SaleOfServices"] = GetColValuedr(Ds.Tables["CreditsToPL"], DrPandLPartA[0], "SaleOfServices");
                        dr["OperatingRevenueTotAmt"] = GetColValuedr(Ds.Tables["CreditsToPL"], DrPandLPartA[0], "OperatingRevenueTotAmt");
                        dr["IntrstIncaseOfForeignComp"] = GetColValuedr(Ds.Tables["CreditsToPL"], DrPandLPartA[0], "IntrstIncaseOfForeignComp");
                        dr["OtherFinanceServices"] = GetColValuedr(Ds.Tables["CreditsToPL"], DrPandLPartA[0], "OtherFinanceServices");
                        dr["BusinessReceipts"] = GetColValuedr(Ds.Tables["CreditsToPL"], DrPandLPartA[0], "BusinessReceipts");
                        dr["TotRevenueFrmOperations"] = GetColValuedr(Ds.Tables["CreditsToPL"], DrPandLPartA[0], "TotRevenueFrmOperations");
                        dr["TotCreditsToPL"] = GetColValuedr(Ds.Tables["CreditsToPL"], DrPandLPartA[0], "TotCreditsToPL");
                        // The credit row's own id is the key that links its child tables below.
                        CreditsToPlId = GetColValuedr(Ds.Tables["CreditsToPL"], DrPandLPartA[0], "CreditsToPL_Id");
                    }
                }

                #endregion

                #region  Particular of other operating revenues 1A(iii)

                // Drt is reused in two ways: as a new annexure row in the loops, and as the
                // current input row in the excise loop.
                DataRow Drt = null;
                if (Ds.Tables.Contains("OtherOperatingRevenueDtls") && Ds.Tables["OtherOperatingRevenueDtls"].Rows.Count > 0)
                {
                    DataRow[] DrOtherOperatingRevenue = new DataRow[0];
                    // Without the CreditsToPL_Id column nothing is selected, so no PL1Aiii lines
                    // are written.
                    if (Ds.Tables["OtherOperatingRevenueDtls"].Columns.Contains("CreditsToPL_Id"))
                    {
                        // The filter is built as text, for example "CreditsToPL_Id=2" when the
                        // credit key is 2.
                        DrOtherOperatingRevenue = Ds.Tables["OtherOperatingRevenueDtls"].Select("CreditsToPL_Id=" + CreditsToPlId);
                    }
                    for (int i = 0; i < DrOtherOperatingRevenue.Length; i++)
                    {
                        // Each matching revenue row becomes one PL1Aiii annexure line, so three
                        // linked rows give three lines.
                        Drt = PLAnnIas.NewRow();
                        Drt["AnnType"] = "PL1Aiii";
                        Drt["Partic"] = GetColValuedr(Ds.Tables["OtherOperatingRevenueDtls"], DrOtherOperatingRevenue[i], "OperatingRevenueName");
                        Drt["Amount"] = GetColValuedr(Ds.Tables["OtherOperatingRevenueDtls"], DrOtherOperatingRevenue[i], "OperatingRevenueAmt");
                        PLAnnIas.Rows.Add(Drt);
                        // AcceptChanges after each add leaves every annexure row Unchanged rather
                        // than Added, so GetChanges on the result returns nothing. The same
                        // pattern repeats in each annexure section.
                        PLAnnIas.AcceptChanges();
                    }
                }
                #endregion

                #region Excise/Custom Duty/ Service Tax/Sale Tax/VAT etc

                if (Ds.Tables.Contains("ExciseCustomsVAT") && Ds.Tables["ExciseCustomsVAT"].Rows.Count > 0)
                {
                    // Unlike the single-row sections, every ExciseCustomsVAT row is examined. A
                    // later matching row overwrites columns set by an earlier one, so with two
                    // rows linked to the same credit row the second row's figures remain.
                    for (int j = 0; j < Ds.Tables["ExciseCustomsVAT"].Rows.Count; j++)
                    {
                        Drt = Ds.Tables["ExciseCustomsVAT"].Rows[j];
                        // The tests run in order. A row whose CreditsToPL_Id matches fills the
                        // revenue-side duty columns. A row with any other CreditsToPL_Id falls
                        // through to the DutyTaxPay test and then the RatesTaxesPays test. A row
                        // that matches none of them changes nothing.
                        if (Ds.Tables["ExciseCustomsVAT"].Columns.Contains("CreditsToPL_Id") && Drt["CreditsToPL_Id"].ToString().Trim() == CreditsToPlId)
                        {
                            dr["UnionExciseDuty"] = GetColValuedr(Ds.Tables["ExciseCustomsVAT"], Drt, "UnionExciseDuty");
                            dr["ServiceTax"] = GetColValuedr(Ds.Tables["ExciseCustomsVAT"], Drt, "ServiceTax");
                            dr["VATorSaleTax"] = GetColValuedr(Ds.Tables["ExciseCustomsVAT"], Drt, "VATorSaleTax");
                            dr["OthDutyTaxCess"] = GetColValuedr(Ds.Tables["ExciseCustomsVAT"], Drt, "OthDutyTaxCess");
                            dr["TotExciseCustomsVAT"] = GetColValuedr(Ds.Tables["ExciseCustomsVAT"], Drt, "TotExciseCustomsVAT");
                            dr["CentralGoodServiceTax"] = GetColValuedr(Ds.Tables["ExciseCustomsVAT"], Drt, "CentralGoodServiceTax");
                            dr["StateGoodServiceTax"] = GetColValuedr(Ds.Tables["ExciseCustomsVAT"], Drt, "StateGoodServiceTax");
                            dr["IntegratedGoodServiceTax"] = GetColValuedr(Ds.Tables["ExciseCustomsVAT"], Drt, "IntegratedGoodServiceTax");
                            dr["UnionTerrGoodServiceTax"] = GetColValuedr(Ds.Tables["ExciseCustomsVAT"], Drt, "UnionTerrGoodServiceTax");
                        }
                        else if (Ds.Tables["ExciseCustomsVAT"].Columns.Contains("DutyTaxPay_Id") && Drt["DutyTaxPay_Id"].ToString().Trim() != "")
                        {
                            // The DutyTaxPay row is looked up again for every excise row that
                            // reaches this test. This branch is reached only when the excise row
                            // has a non-empty DutyTaxPay_Id, and the DutyTaxPay table must then be
                            // present in the set.
                            DataRow[] DebitPlAcnt = SelectByDebitsKey(Ds, "DutyTaxPay", DebitsToPlId);
                            string DutyTaxPay_Id = "-1";
                            if (DebitPlAcnt.Length > 0)
                            {
                                DutyTaxPay_Id = GetColValuedr(Ds.Tables["DutyTaxPay"], DebitPlAcnt[0], "DutyTaxPay_Id");
                            }
                            // If no DutyTaxPay row was found, the key stays -1, so only an excise
                            // row whose DutyTaxPay_Id reads -1 would match.
                            if (Drt["DutyTaxPay_Id"].ToString().Trim() == DutyTaxPay_Id)
                            {
                                // Debit-side values go to differently named output columns: input
                                // UnionExciseDuty lands in UnionExciseDutyDebit, and
                                // CentralGoodServiceTax lands in CGSTDebit. The customs and
                                // countervailing duties are read only in this branch.
                                dr["CustomDuty"] = GetColValuedr(Ds.Tables["ExciseCustomsVAT"], Drt, "CustomDuty");
                                dr["CounterVailDuty"] = GetColValuedr(Ds.Tables["ExciseCustomsVAT"], Drt, "CounterVailDuty");
                                dr["SplAddDuty"] = GetColValuedr(Ds.Tables["ExciseCustomsVAT"], Drt, "SplAddDuty");
                                dr["UnionExciseDutyDebit"] = GetColValuedr(Ds.Tables["ExciseCustomsVAT"], Drt, "UnionExciseDuty");
                                dr["ServiceTaxDebit"] = GetColValuedr(Ds.Tables["ExciseCustomsVAT"], Drt, "ServiceTax");
                                dr["VATorSaleTaxDebit"] = GetColValuedr(Ds.Tables["ExciseCustomsVAT"], Drt, "VATorSaleTax");
                                dr["OthDutyTaxCessDebit"] = GetColValuedr(Ds.Tables["ExciseCustomsVAT"], Drt, "OthDutyTaxCess");
                                dr["TotExciseCustomsVATDebit"] = GetColValuedr(Ds.Tables["ExciseCustomsVAT"], Drt, "TotExciseCustomsVAT");

                                dr["CGSTDebit"] = GetColValuedr(Ds.Tables["ExciseCustomsVAT"], Drt, "CentralGoodServiceTax");
                                dr["SGSTDebit"] = GetColValuedr(Ds.Tables["ExciseCustomsVAT"], Drt, "StateGoodServiceTax");
                                dr["IGSTDebit"] = GetColValuedr(Ds.Tables["ExciseCustomsVAT"], Drt, "IntegratedGoodServiceTax");
                                dr["UTGSTDebit"] = GetColValuedr(Ds.Tables["ExciseCustomsVAT"], Drt, "UnionTerrGoodServiceTax");
                            }
                        }
                        else if (Ds.Tables["ExciseCustomsVAT"].Columns.Contains("RatesTaxesPays_Id") && Drt["RatesTaxesPays_Id"].ToString().Trim() != "")
                        {
                            // This is the same lookup as the DutyTaxPay branch, run against
                            // RatesTaxesPays. It is reached only when the row has neither a
                            // matching CreditsToPL_Id nor a non-empty DutyTaxPay_Id.
                            DataRow[] DebitPlAcnt = SelectByDebitsKey(Ds, "RatesTaxesPays", DebitsToPlId);
                            string RatesTaxesPays_Id = "-1";
                            if (DebitPlAcnt.Length > 0)
                            {
                                RatesTaxesPays_Id = GetColValuedr(Ds.Tables["RatesTaxesPays"], DebitPlAcnt[0], "RatesTaxesPays_Id");
                            }
                            if (Drt["RatesTaxesPays_Id"].ToString().Trim() == RatesTaxesPays_Id)
                            {
                                // Rates-side values go to the columns ending in Rates. This is the
                                // only branch that reads Cess, which is stored as CessRates.
                                dr["UnionExciseDutyRates"] = GetColValuedr(Ds.Tables["ExciseCustomsVAT"], Drt, "UnionExciseDuty");
                                dr["ServiceTaxRates"] = GetColValuedr(Ds.Tables["ExciseCustomsVAT"], Drt, "ServiceTax");
                                dr["VATorSaleTaxRates"] = GetColValuedr(Ds.Tables["ExciseCustomsVAT"], Drt, "VATorSaleTax");
                                dr["OthDutyTaxCessRates"] = GetColValuedr(Ds.Tables["ExciseCustomsVAT"], Drt, "OthDutyTaxCess");
                                dr["CessRates"] = GetColValuedr(Ds.Tables["ExciseCustomsVAT"], Drt, "Cess");
                                dr["TotExciseCustomsVATRates"] = GetColValuedr(Ds.Tables["ExciseCustomsVAT"], Drt, "TotExciseCustomsVAT");

                                dr["CGSTRates"] = GetColValuedr(Ds.Tables["ExciseCustomsVAT"], Drt, "CentralGoodServiceTax");
                                dr["SGSTRates"] = GetColValuedr(Ds.Tables["ExciseCustomsVAT"], Drt, "StateGoodServiceTax");
                                dr["IGSTRates"] = GetColValuedr(Ds.Tables["ExciseCustomsVAT"], Drt, "IntegratedGoodServiceTax");
                                dr["UTGSTRates"] = GetColValuedr(Ds.Tables["ExciseCustomsVAT"], Drt, "UnionTerrGoodServiceTax");
                            }
                        }
                    }
                }
                #endregion

                #region Other Income

                // OthIncomeId links the PL2x annexure lines below. It stays -1 if no OthIncome row
                // matches the credit key.
                string OthIncomeId = "-1";
                if (Ds.Tables.Contains("OthIncome") && Ds.Tables["OthIncome"].Rows.Count > 0)
                {
                    // Only the first OthIncome row for the credit key is read.
                    DataRow[] OthIncome = Ds.Tables["OthIncome"].Select("CreditsToPL_Id=" + CreditsToPlId);
                    if (OthIncome.Length > 0)
                    {
                        dr["RentInc"] = GetColValuedr(Ds.Tables["OthIncome"], OthIncome[0], "RentInc");
                        dr["Comissions"] = GetColValuedr(Ds.Tables["OthIncome"], OthIncome[0], "Comissions");
                        dr["Dividends"] = GetColValuedr(Ds.Tables["OthIncome"], OthIncome[0], "Dividends");
                        dr["InterestInc"] = GetColValuedr(Ds.Tables["OthIncome"], OthIncome[0], "InterestInc");
                        dr["ProfitOnSaleFixedAsset"] = GetColValuedr(Ds.Tables["OthIncome"], OthIncome[0], "ProfitOnSaleFixedAsset");
                        dr["ProfitOnInvChrSTT"] = GetColValuedr(Ds.Tables["OthIncome"], OthIncome[0], "ProfitOnInvChrSTT");
                        dr["ProfitOnOthInv"] = GetColValuedr(Ds.Tables["OthIncome"], OthIncome[0], "ProfitOnOthInv");
                        dr["ProfitOnCurrFluct"] = GetColValuedr(Ds.Tables["OthIncome"], OthIncome[0], "ProfitOnCurrFluct");
                        dr["ProfitOnAgriIncome"] = GetColValuedr(Ds.Tables["OthIncome"], OthIncome[0], "ProfitOnAgriIncome");
                        dr["MiscOthIncome"] = GetColValuedr(Ds.Tables["OthIncome"], OthIncome[0], "MiscOthIncome");
                        dr["TotOthIncome"] = GetColValuedr(Ds.Tables["OthIncome"], OthIncome[0], "TotOthIncome");
                        OthIncomeId = GetColValuedr(Ds.Tables["OthIncome"], OthIncome[0], "OthIncome_Id");
                    }
                }

                // OTHER INCOME PART OF PNL ANNEXURE
                if (Ds.Tables.Contains("OtherIncDtls") && Ds.Tables["OtherIncDtls"].Rows.Count > 0)
                {
                    for (int j = 0; j < Ds.Tables["OtherIncDtls"].Rows.Count; j++)
                    {
                        // Ids are compared as strings, so both tables must write them the same
                        // way. For example, an OthIncome_Id of "4" matches only OtherIncDtls rows
                        // whose value reads "4". Each match becomes a PL2x line.
                        if (GetColValue(Ds.Tables["OtherIncDtls"], j, "OthIncome_Id") != OthIncomeId)
                            continue;

                        Drt = PLAnnIas.NewRow();
                        Drt["AnnType"] = "PL2x";
                        Drt["Partic"] = GetColValue(Ds.Tables["OtherIncDtls"], j, "NatureOfIncome");
                        Drt["Amount"] = GetColValue(Ds.Tables["OtherIncDtls"], j, "Amount");
                        PLAnnIas.Rows.Add(Drt);
                        PLAnnIas.AcceptChanges();
                    }
                }

                #endregion

                #region Closing Stock Of Goods  Details

                if (Ds.Tables.Contains("ClosingStockDtls") && Ds.Tables["ClosingStockDtls"].Rows.Count > 0)
                {
                    // Closing stock takes the first row linked to the credit key. Opening stock,
                    // further down, links through DebitPlAcnt instead.
                    DataRow[] DrClosingStock = Ds.Tables["ClosingStockDtls"].Select("CreditsToPL_Id=" + CreditsToPlId);
                    if (DrClosingStock.Length > 0)
                    {
                        dr["RawMaterial"] = GetColValuedr(Ds.Tables["ClosingStockDtls"], DrClosingStock[0], "RawMaterial");
                        dr["WorkInProgress"] = GetColValuedr(Ds.Tables["ClosingStockDtls"], DrClosingStock[0], "WorkInProgress");
                        dr["FinishedGoods"] = GetColValuedr(Ds.Tables["ClosingStockDtls"], DrClosingStock[0], "FinishedGoods");
                        dr["ClosingStock"] = GetColValuedr(Ds.Tables["ClosingStockDtls"], DrClosingStock[0], "ClosingStock");
                    }
                }
                #endregion

                #region Debit PL Account Details
                // DebitPlAcntId keys most debit-side sections below: opening stock, employee
                // compensation, insurance, commission, royalty, professional fees, other expenses,
                // bad debts and interest. It stays -1 if DebitPlAcnt is absent, empty or has no
                // row for the debit key.
                string DebitPlAcntId = "-1";
                // Unlike the credit-side sections, this one is skipped outright while the debit
                // key is still -1.
                if (Ds.Tables.Contains("DebitPlAcnt") && Ds.Tables["DebitPlAcnt"].Rows.Count > 0 && DebitsToPlId != "-1")
                {
                    DataRow[] DebitPlAcnt = Ds.Tables["DebitPlAcnt"].Select("DebitsToPL_Id=" + DebitsToPlId);
                    if (DebitPlAcnt.Length > 0)
                    {
                        // Only the first matching DebitPlAcnt row is read. PBIDTA, depreciation
                        // and PBT come from the same row as the expense lines.
                        dr["Purchases"] = GetColValuedr(Ds.Tables["DebitPlAcnt"], DebitPlAcnt[0], "Purchases");
                        dr["Freight"] = GetColValuedr(Ds.Tables["DebitPlAcnt"], DebitPlAcnt[0], "Freight");
                        dr["ConsumptionOfStores"] = GetColValuedr(Ds.Tables["DebitPlAcnt"], DebitPlAcnt[0], "ConsumptionOfStores");
                        dr["PowerFuel"] = GetColValuedr(Ds.Tables["DebitPlAcnt"], DebitPlAcnt[0], "PowerFuel");
                        dr["RentExpdr"] = GetColValuedr(Ds.Tables["DebitPlAcnt"], DebitPlAcnt[0], "RentExpdr");
                        dr["RepairsBldg"] = GetColValuedr(Ds.Tables["DebitPlAcnt"], DebitPlAcnt[0], "RepairsBldg");
                        dr["RepairMach"] = GetColValuedr(Ds.Tables["DebitPlAcnt"], DebitPlAcnt[0], "RepairMach");


                        dr["StaffWelfareExp"] = GetColValuedr(Ds.Tables["DebitPlAcnt"], DebitPlAcnt[0], "StaffWelfareExp");
                        dr["Entertainment"] = GetColValuedr(Ds.Tables["DebitPlAcnt"], DebitPlAcnt[0], "Entertainment");
                        dr["Hospitality"] = GetColValuedr(Ds.Tables["DebitPlAcnt"], DebitPlAcnt[0], "Hospitality");
                        dr["Conference"] = GetColValuedr(Ds.Tables["DebitPlAcnt"], DebitPlAcnt[0], "Conference");
                        dr["SalePromoExp"] = GetColValuedr(Ds.Tables["DebitPlAcnt"], DebitPlAcnt[0], "SalePromoExp");
                        dr["Advertisement"] = GetColValuedr(Ds.Tables["DebitPlAcnt"], DebitPlAcnt[0], "Advertisement");

                        dr["HotelBoardLodge"] = GetColValuedr(Ds.Tables["DebitPlAcnt"], DebitPlAcnt[0], "HotelBoardLodge");
                        dr["TravelExp"] = GetColValuedr(Ds.Tables["DebitPlAcnt"], DebitPlAcnt[0], "TravelExp");
                        dr["ForeignTravelExp"] = GetColValuedr(Ds.Tables["DebitPlAcnt"], DebitPlAcnt[0], "ForeignTravelExp");
                        dr["ConveyanceExp"] = GetColValuedr(Ds.Tables["DebitPlAcnt"], DebitPlAcnt[0], "ConveyanceExp");
                        dr["TelephoneExp"] = GetColValuedr(Ds.Tables["DebitPlAcnt"], DebitPlAcnt[0], "TelephoneExp");
                        dr["GuestHouseExp"] = GetColValuedr(Ds.Tables["DebitPlAcnt"], DebitPlAcnt[0], "GuestHouseExp");
                        dr["ClubExp"] = GetColValuedr(Ds.Tables["DebitPlAcnt"], DebitPlAcnt[0], "ClubExp");
                        dr["FestivalCelebExp"] = GetColValuedr(Ds.Tables["DebitPlAcnt"], DebitPlAcnt[0], "FestivalCelebExp");
                        dr["Scholarship"] = GetColValuedr(Ds.Tables["DebitPlAcnt"], DebitPlAcnt[0], "Scholarship");
                        dr["Gift"] = GetColValuedr(Ds.Tables["DebitPlAcnt"], DebitPlAcnt[0], "Gift");
                        dr["Donation"] = GetColValuedr(Ds.Tables["DebitPlAcnt"], DebitPlAcnt[0], "Donation");

                        dr["AuditFee"] = GetColValuedr(Ds.Tables["DebitPlAcnt"], DebitPlAcnt[0], "AuditFee");
                        dr["OtherExpenses"] = GetColValuedr(Ds.Tables["DebitPlAcnt"], DebitPlAcnt[0], "OtherExpenses");
                        dr["ProvForBadDoubtDebt"] = GetColValuedr(Ds.Tables["DebitPlAcnt"], DebitPlAcnt[0], "ProvForBadDoubtDebt");
                        dr["OthProvisionsExpdr"] = GetColValuedr(Ds.Tables["DebitPlAcnt"], DebitPlAcnt[0], "OthProvisionsExpdr");
                        dr["PBIDTA"] = GetColValuedr(Ds.Tables["DebitPlAcnt"], DebitPlAcnt[0], "PBIDTA");
                        dr["DepreciationAmort"] = GetColValuedr(Ds.Tables["DebitPlAcnt"], DebitPlAcnt[0], "DepreciationAmort");
                        dr["PBT"] = GetColValuedr(Ds.Tables["DebitPlAcnt"], DebitPlAcnt[0], "PBT");

                        DebitPlAcntId = GetColValuedr(Ds.Tables["DebitPlAcnt"], DebitPlAcnt[0], "DebitPlAcnt_Id");
                    }
                }
                #endregion

                #region Opening Stock Of Goods Details

                if (Ds.Tables.Contains("OpeningStockDtls") && Ds.Tables["OpeningStockDtls"].Rows.Count > 0)
                {
                    // Opening stock links to the debit account, not to the credit key used for
                    // closing stock.
                    DataRow[] DrOpStock = Ds.Tables["OpeningStockDtls"].Select("DebitPlAcnt_Id=" + DebitPlAcntId);
                    if (DrOpStock.Length > 0)
                    {
                        // The input stock columns share their names with the closing-stock ones,
                        // so they are stored with an OP suffix to keep the two sets apart in the
                        // one output row.
                        dr["RawMaterialOP"] = GetColValuedr(Ds.Tables["OpeningStockDtls"], DrOpStock[0], "RawMaterial");
                        dr["WorkInProgressOP"] = GetColValuedr(Ds.Tables["OpeningStockDtls"], DrOpStock[0], "WorkInProgress");
                        dr["FinishedGoodsOP"] = GetColValuedr(Ds.Tables["OpeningStockDtls"], DrOpStock[0], "FinishedGoods");
                        dr["OpeningStock"] = GetColValuedr(Ds.Tables["OpeningStockDtls"], DrOpStock[0], "OpeningStock");
                    }
                }
                #endregion

                #region  Employees of Company

                if (Ds.Tables.Contains("EmployeeComp") && Ds.Tables["EmployeeComp"].Rows.Count > 0)
                {
                    // Like each section keyed on DebitPlAcntId, only the first matching row is
                    // read.
                    DataRow[] DrEmpComp = Ds.Tables["EmployeeComp"].Select("DebitPlAcnt_Id=" + DebitPlAcntId);
                    if (DrEmpComp.Length > 0)
                    {
                        dr["SalsWages"] = GetColValuedr(Ds.Tables["EmployeeComp"], DrEmpComp[0], "SalsWages");
                        dr["Bonus"] = GetColValuedr(Ds.Tables["EmployeeComp"], DrEmpComp[0], "Bonus");
                        dr["MedExpReimb"] = GetColValuedr(Ds.Tables["EmployeeComp"], DrEmpComp[0], "MedExpReimb");
                        dr["LeaveEncash"] = GetColValuedr(Ds.Tables["EmployeeComp"], DrEmpComp[0], "LeaveEncash");
                        dr["LeaveTravelBenft"] = GetColValuedr(Ds.Tables["EmployeeComp"], DrEmpComp[0], "LeaveTravelBenft");
                        dr["ContToSuperAnnFund"] = GetColValuedr(Ds.Tables["EmployeeComp"], DrEmpComp[0], "ContToSuperAnnFund");
                        dr["ContToPF"] = GetColValuedr(Ds.Tables["EmployeeComp"], DrEmpComp[0], "ContToPF");
                        dr["ContToGratFund"] = GetColValuedr(Ds.Tables["EmployeeComp"], DrEmpComp[0], "ContToGratFund");
                        dr["ContToOthFund"] = GetColValuedr(Ds.Tables["EmployeeComp"], DrEmpComp[0], "ContToOthFund");
                        dr["OthEmpBenftExpdr"] = GetColValuedr(Ds.Tables["EmployeeComp"], DrEmpComp[0], "OthEmpBenftExpdr");
                        dr["TotEmployeeComp"] = GetColValuedr(Ds.Tables["EmployeeComp"], DrEmpComp[0], "TotEmployeeComp");
                        // The comparison is exact and case-sensitive. "Y" becomes "1", and any
                        // other value, including an empty one or "y", becomes "0". The column is
                        // therefore always set once an EmployeeComp row matches.
                        if (GetColValuedr(Ds.Tables["EmployeeComp"], DrEmpComp[0], "AnyCompPaidToNonRes") == "Y")
                        {
                            dr["AnyCompPaidToNonRes"] = "1";
                        }
                        else
                        {
                            dr["AnyCompPaidToNonRes"] = "0";
                        }
                        dr["AmtPaidToNonRes"] = GetColValuedr(Ds.Tables["EmployeeComp"], DrEmpComp[0], "AmtPaidToNonRes");
                    }
                }
                #endregion

                #region Premium payments Details

                if (Ds.Tables.Contains("Insurances") && Ds.Tables["Insurances"].Rows.Count > 0)
                {
                    // If there is no matching Insurances row, all five insurance columns stay
                    // unset rather than zero.
                    DataRow[] DrInsurances = Ds.Tables["Insurances"].Select("DebitPlAcnt_Id=" + DebitPlAcntId);
                    if (DrInsurances.Length > 0)
                    {
                        dr["MedInsur"] = GetColValuedr(Ds.Tables["Insurances"], DrInsurances[0], "MedInsur");
                        dr["LifeInsur"] = GetColValuedr(Ds.Tables["Insurances"], DrInsurances[0], "LifeInsur");
                        dr["KeyManInsur"] = GetColValuedr(Ds.Tables["Insurances"], DrInsurances[0], "KeyManInsur");
                        dr["OthInsur"] = GetColValuedr(Ds.Tables["Insurances"], DrInsurances[0], "OthInsur");
                        dr["TotInsurances"] = GetColValuedr(Ds.Tables["Insurances"], DrInsurances[0], "TotInsurances");
                    }
                }
                #endregion

                #region Commission Expenditure

                if (Ds.Tables.Contains("CommissionExpdrDtls") && Ds.Tables["CommissionExpdrDtls"].Rows.Count > 0)
                {
                    DataRow[] DrCommissionEx = Ds.Tables["CommissionExpdrDtls"].Select("DebitPlAcnt_Id=" + DebitPlAcntId);
                    if (DrCommissionEx.Length > 0)
                    {
                        // Commission, royalty and professional fees all use the input columns
                        // NonResOtherCompany, Others and Total. Each is stored under its own table
                        // prefix with the suffix NR, OT or TOT so the three do not collide.
                        dr["CommissionExpdrDtlsNR"] = GetColValuedr(Ds.Tables["CommissionExpdrDtls"], DrCommissionEx[0], "NonResOtherCompany");
                        dr["CommissionExpdrDtlsOT"] = GetColValuedr(Ds.Tables["CommissionExpdrDtls"], DrCommissionEx[0], "Others");
                        dr["CommissionExpdrDtlsTOT"] = GetColValuedr(Ds.Tables["CommissionExpdrDtls"], DrCommissionEx[0], "Total");
                    }
                }
                #endregion

                #region Royality

                if (Ds.Tables.Contains("RoyalityDtls") && Ds.Tables["RoyalityDtls"].Rows.Count > 0)
                {
                    DataRow[] DrRoyalty = Ds.Tables["RoyalityDtls"].Select("DebitPlAcnt_Id=" + DebitPlAcntId);
                    if (DrRoyalty.Length > 0)
                    {
                        dr["RoyalityDtlsNR"] = GetColValuedr(Ds.Tables["RoyalityDtls"], DrRoyalty[0], "NonResOtherCompany");
                        dr["RoyalityDtlsOT"] = GetColValuedr(Ds.Tables["RoyalityDtls"], DrRoyalty[0], "Others");
                        dr["RoyalityDtlsTOT"] = GetColValuedr(Ds.Tables["RoyalityDtls"], DrRoyalty[0], "Total");
                    }
                }
                #endregion

                #region ProfessionalConstDtls
                if (Ds.Tables.Contains("ProfessionalConstDtls") && Ds.Tables["ProfessionalConstDtls"].Rows.Count > 0)
                {
                    // Professional fees follow the same NR, OT and TOT mapping as commission and
                    // royalty.
                    DataRow[] DrPC = Ds.Tables["ProfessionalConstDtls"].Select("DebitPlAcnt_Id=" + DebitPlAcntId);
                    if (DrPC.Length > 0)
                    {
                        dr["ProfessionalConstDtlsNR"] = GetColValuedr(Ds.Tables["ProfessionalConstDtls"], DrPC[0], "NonResOtherCompany");
                        dr["ProfessionalConstDtlsOT"] = GetColValuedr(Ds.Tables["ProfessionalConstDtls"], DrPC[0], "Others");
                        dr["ProfessionalConstDtlsTOT"] = GetColValuedr(Ds.Tables["ProfessionalConstDtls"], DrPC[0], "Total");
                    }
                }
                #endregion

                #region  Other Expenses

                // OTHER EXPENSES PART OF PNL ANNEXURE
                if (Ds.Tables.Contains("OtherExpensesDtls") && Ds.Tables["OtherExpensesDtls"].Rows.Count > 0)
                {
                    for (int j = 0; j < Ds.Tables["OtherExpensesDtls"].Rows.Count; j++)
                    {
                        // Each OtherExpensesDtls row whose DebitPlAcnt_Id matches becomes one PL38
                        // line. Rows under any other account are skipped.
                        if (GetColValue(Ds.Tables["OtherExpensesDtls"], j, "DebitPlAcnt_Id") != DebitPlAcntId)
                            continue;

                        Drt = PLAnnIas.NewRow();
                        Drt["AnnType"] = "PL38";
                        Drt["Partic"] = GetColValue(Ds.Tables["OtherExpensesDtls"], j, "ExpenseNature");
                        Drt["Amount"] = GetColValue(Ds.Tables["OtherExpensesDtls"], j, "Amount");
                        PLAnnIas.Rows.Add(Drt);
                        PLAnnIas.AcceptChanges();
                    }
                }

                #endregion

                #region Bad Debts Details

                // BadDebtDtls_Id links the per-PAN amounts below. It stays -1 when no BadDebtDtls
                // row matches the account.
                string BadDebtDtls_Id = "-1";
                if (Ds.Tables.Contains("BadDebtDtls") && Ds.Tables["BadDebtDtls"].Rows.Count > 0)
                {
                    // Only the first BadDebtDtls row for the account is read.
                    DataRow[] DrBadDebt = Ds.Tables["BadDebtDtls"].Select("DebitPlAcnt_Id=" + DebitPlAcntId);
                    if (DrBadDebt.Length > 0)
                    {
                        dr["OthersWherePANNotAvlble"] = GetColValuedr(Ds.Tables["BadDebtDtls"], DrBadDebt[0], "OthersWherePANNotAvlble");
                        dr["OthersAmtLt1Lakh"] = GetColValuedr(Ds.Tables["BadDebtDtls"], DrBadDebt[0], "OthersAmtLt1Lakh");
                        dr["BadDebt"] = GetColValuedr(Ds.Tables["BadDebtDtls"], DrBadDebt[0], "BadDebt");
                        BadDebtDtls_Id = GetColValuedr(Ds.Tables["BadDebtDtls"], DrBadDebt[0], "BadDebtDtls_Id");
                    }
                }
                #endregion

                #region BadDebtAmtDtls Details

                // OthersWherePANAvlble is set whenever BadDebtAmtDtls has rows, even if none of
                // them match; in that case it is "0". If the table is absent, the column stays
                // unset.
                if (Ds.Tables.Contains("BadDebtAmtDtls") && Ds.Tables["BadDebtAmtDtls"].Rows.Count > 0)
                {
                    // Each amount is parsed with Convert.ToInt64, so a non-empty amount that is
                    // not a whole number, such as "12.5", throws FormatException and stops the
                    // whole method.
                    long lgAmt = 0;
                    for (int j = 0; j < Ds.Tables["BadDebtAmtDtls"].Rows.Count; j++)
                    {
                        if (GetColValue(Ds.Tables["BadDebtAmtDtls"], j, "BadDebtDtls_Id") != BadDebtDtls_Id)
                            continue;

                        // Every matching row becomes a PL39i line with the PAN as its description,
                        // including rows whose amount is empty. Such rows are left out of the
                        // total only.
                        Drt = PLAnnIas.NewRow();
                        Drt["AnnType"] = "PL39i";
                        Drt["Partic"] = GetColValue(Ds.Tables["BadDebtAmtDtls"], j, "PAN");
                        Drt["Amount"] = GetColValue(Ds.Tables["BadDebtAmtDtls"], j, "Amount");
                        // For matching amounts "1000", "" and "2500", three lines are added and
                        // the total is 3500.
                        if (GetColValue(Ds.Tables["BadDebtAmtDtls"], j, "Amount") != "")
                        {
                            lgAmt = lgAmt + Convert.ToInt64(GetColValue(Ds.Tables["BadDebtAmtDtls"], j, "Amount"));
                        }
                        PLAnnIas.Rows.Add(Drt);
                        PLAnnIas.AcceptChanges();
                    }
                    // The sum is stored back as text, like every other figure in the row.
                    dr["OthersWherePANAvlble"] = lgAmt.ToString();
                }
                #endregion

                #region Interest Expenditure

                if (Ds.Tables.Contains("InterestExpdrtDtls") && Ds.Tables["InterestExpdrtDtls"].Rows.Count > 0)
                {
                    DataRow[] DrInterest = Ds.Tables["InterestExpdrtDtls"].Select("DebitPlAcnt_Id=" + DebitPlAcntId);
                    if (DrInterest.Length > 0)
                    {
                        // NonResOtherCompany keeps its input name here, while Others is stored as
                        // OthersIntExp to avoid clashing with the breakdown tables above.
                        dr["NonResOtherCompany"] = GetColValuedr(Ds.Tables["InterestExpdrtDtls"], DrInterest[0], "NonResOtherCompany");
                        dr["OthersIntExp"] = GetColValuedr(Ds.Tables["InterestExpdrtDtls"], DrInterest[0], "Others");
                        dr["InterestExpdr"] = GetColValuedr(Ds.Tables["InterestExpdrtDtls"], DrInterest[0], "InterestExpdr");
                    }
                }
                #endregion

                #region Provision for Taxation & Appropriations

                // TaxProvAppr links to the DebitsToPL key directly, not through DebitPlAcnt, and
                // it is not skipped when that key is -1.
                string TaxProvApprId = "-1";
                if (Ds.Tables.Contains("TaxProvAppr") && Ds.Tables["TaxProvAppr"].Rows.Count > 0)
                {
                    DataRow[] DrTaxProvappr = Ds.Tables["TaxProvAppr"].Select("DebitsToPL_Id=" + DebitsToPlId);
                    if (DrTaxProvappr.Length > 0)
                    {
                        // Only the first TaxProvAppr row for the key is read. PartnerAccBalTrf
                        // comes from it, while the other appropriation lines come from
                        // Appropriations below.
                        dr["ProvForCurrTax"] = GetColValuedr(Ds.Tables["TaxProvAppr"], DrTaxProvappr[0], "ProvForCurrTax");
                        dr["ProvDefTax"] = GetColValuedr(Ds.Tables["TaxProvAppr"], DrTaxProvappr[0], "ProvDefTax");
                        dr["ProfitAfterTax"] = GetColValuedr(Ds.Tables["TaxProvAppr"], DrTaxProvappr[0], "ProfitAfterTax");
                        dr["BalBFPrevYr"] = GetColValuedr(Ds.Tables["TaxProvAppr"], DrTaxProvappr[0], "BalBFPrevYr");
                        dr["AmtAvlAppr"] = GetColValuedr(Ds.Tables["TaxProvAppr"], DrTaxProvappr[0], "AmtAvlAppr");
                        dr["PartnerAccBalTrf"] = GetColValuedr(Ds.Tables["TaxProvAppr"], DrTaxProvappr[0], "PartnerAccBalTrf");
                        TaxProvApprId = GetColValuedr(Ds.Tables["TaxProvAppr"], DrTaxProvappr[0], "TaxProvAppr_Id");
                    }
                }

                if (Ds.Tables.Contains("Appropriations") && Ds.Tables["Appropriations"].Rows.Count > 0)
                {
                    // Appropriations hang off that TaxProvAppr row's id. With no such row, the
                    // filter is on -1.
                    DataRow[] DrAppropriation = Ds.Tables["Appropriations"].Select("TaxProvAppr_Id=" + TaxProvApprId);
                    if (DrAppropriation.Length > 0)
                    {
                        dr["TrfToReserves"] = GetColValuedr(Ds.Tables["Appropriations"], DrAppropriation[0], "TrfToReserves");
                        dr["ProposedDividend"] = GetColValuedr(Ds.Tables["Appropriations"], DrAppropriation[0], "ProposedDividend");
                        dr["TaxOnDividend"] = GetColValuedr(Ds.Tables["Appropriations"], DrAppropriation[0], "TaxOnDividend");
                        dr["AppropriationsCSR"] = GetColValuedr(Ds.Tables["Appropriations"], DrAppropriation[0], "AppropriationsCSR");
                        dr["AnyOtherAppr"] = GetColValuedr(Ds.Tables["Appropriations"], DrAppropriation[0], "AnyOtherAppr");
                        dr["TotAppropriations"] = GetColValuedr(Ds.Tables["Appropriations"], DrAppropriation[0], "TotAppropriations");
                    }
                }

                // These no-books figures link straight to PARTA_PLIndAS, not to either the debit
                // key or the credit key. The column check keeps Select from throwing on layouts
                // without the link.
                if (Ds.Tables.Contains("NoBooksOfAccPL") && Ds.Tables["NoBooksOfAccPL"].Rows.Count > 0 && Ds.Tables["NoBooksOfAccPL"].Columns.Contains("PARTA_PLIndAS_Id"))
                {
                    DataRow[] DrNoBookAcc = Ds.Tables["NoBooksOfAccPL"].Select("PARTA_PLIndAS_Id>=0");
                    if (DrNoBookAcc.Length > 0)
                    {
                        dr["GrossReceipt"] = GetColValuedr(Ds.Tables["NoBooksOfAccPL"], DrNoBookAcc[0], "GrossReceipt");
                        dr["GrossProfit"] = GetColValuedr(Ds.Tables["NoBooksOfAccPL"], DrNoBookAcc[0], "GrossProfit");
                        dr["Expenses"] = GetColValuedr(Ds.Tables["NoBooksOfAccPL"], DrNoBookAcc[0], "Expenses");
                        dr["NetProfit"] = GetColValuedr(Ds.Tables["NoBooksOfAccPL"], DrNoBookAcc[0], "NetProfit");
                    }
                }

                #endregion

                #region Other Comprehensive Income

                // The whole comprehensive-income block, including its annexure lines, runs only
                // when OtherComprnsvInc has rows. Both item tables and the total are read from row
                // 0 with no key filter, so any further rows are ignored.
                if (Ds.Tables.Contains("OtherComprnsvInc") && Ds.Tables["OtherComprnsvInc"].Rows.Count > 0)
                {
                    if (Ds.Tables.Contains("ItemsNotReclsfdPnL") && Ds.Tables["ItemsNotReclsfdPnL"].Rows.Count > 0)
                    {
                        dr["ChangesInSurplus"] = GetColValue(Ds.Tables["ItemsNotReclsfdPnL"], 0, "ChangesInSurplus");
                        dr["ReMesDefinedBenftPlans"] = GetColValue(Ds.Tables["ItemsNotReclsfdPnL"], 0, "ReMesDefinedBenftPlans");
                        dr["EquityOCI"] = GetColValue(Ds.Tables["ItemsNotReclsfdPnL"], 0, "EquityOCI");
                        dr["FairValFVTPl"] = GetColValue(Ds.Tables["ItemsNotReclsfdPnL"], 0, "FairValFVTPl");
                        dr["ShareOfOtherComprInc"] = GetColValue(Ds.Tables["ItemsNotReclsfdPnL"], 0, "ShareOfOtherComprInc");
                        // Both item tables have an OthersTotal column. On output they are kept
                        // apart as OthersTotalComprnsvInc and OthersTotalOCI.
                        dr["OthersTotalComprnsvInc"] = GetColValue(Ds.Tables["ItemsNotReclsfdPnL"], 0, "OthersTotal");
                        dr["IncomeTaxNotPnL"] = GetColValue(Ds.Tables["ItemsNotReclsfdPnL"], 0, "IncomeTaxNotPnL");
                        dr["TotalNotPnL"] = GetColValue(Ds.Tables["ItemsNotReclsfdPnL"], 0, "TotalNotPnL");
                    }

                    if (Ds.Tables.Contains("ItemsReclsfdPnL") && Ds.Tables["ItemsReclsfdPnL"].Rows.Count > 0)
                    {
                        dr["ExchangeDiff"] = GetColValue(Ds.Tables["ItemsReclsfdPnL"], 0, "ExchangeDiff");
                        dr["DebtsOCI"] = GetColValue(Ds.Tables["ItemsReclsfdPnL"], 0, "DebtsOCI");
                        dr["EffecPortionGainnLoss"] = GetColValue(Ds.Tables["ItemsReclsfdPnL"], 0, "EffecPortionGainnLoss");
                        dr["ShareOCI"] = GetColValue(Ds.Tables["ItemsReclsfdPnL"], 0, "ShareOCI");
                        dr["OthersTotalOCI"] = GetColValue(Ds.Tables["ItemsReclsfdPnL"], 0, "OthersTotal");
                        dr["IncomeTaxReclsPnL"] = GetColValue(Ds.Tables["ItemsReclsfdPnL"], 0, "IncomeTaxReclsPnL");
                        dr["TotalPnL"] = GetColValue(Ds.Tables["ItemsReclsfdPnL"], 0, "TotalPnL");
                    }

                    // TotalComprIncome is read from the parent table, not from either item table.
                    dr["TotalComprIncome"] = GetColValue(Ds.Tables["OtherComprnsvInc"], 0, "TotalComprIncome");

                    #region  PNL  ANNEXURE



                    // OtherIncDtls also feeds the PL2x lines above. Here its rows are picked by
                    // any nonnegative comprehensive-income parent id, without matching them to a
                    // specific parent row. OthersDesc and OthersAmount supply the text and the
                    // amount.
                    if (Ds.Tables.Contains("OtherIncDtls") && Ds.Tables["OtherIncDtls"].Rows.Count > 0 && Ds.Tables["OtherIncDtls"].Columns.Contains("ItemsNotReclsfdPnL_Id"))
                    {
                        // A row nested under ItemsNotReclsfdPnL becomes a PL53Avi line. Rows with
                        // a null link fail the comparison.
                        DataRow[] DrItemsNotRecls = Ds.Tables["OtherIncDtls"].Select("ItemsNotReclsfdPnL_Id>=0");
                        for (int i = 0; i < DrItemsNotRecls.Length; i++)
                        {
                            Drt = PLAnnIas.NewRow();
                            Drt["AnnType"] = "PL53Avi";
                            Drt["Partic"] = GetColValuedr(Ds.Tables["OtherIncDtls"], DrItemsNotRecls[i], "OthersDesc");
                            Drt["Amount"] = GetColValuedr(Ds.Tables["OtherIncDtls"], DrItemsNotRecls[i], "OthersAmount");
                            PLAnnIas.Rows.Add(Drt);
                            PLAnnIas.AcceptChanges();
                        }
                    }

                    if (Ds.Tables.Contains("OtherIncDtls") && Ds.Tables["OtherIncDtls"].Rows.Count > 0 && Ds.Tables["OtherIncDtls"].Columns.Contains("ItemsReclsfdPnL_Id"))
                    {
                        // A row with a nonnegative ItemsReclsfdPnL_Id becomes a PL53Bv line, using
                        // the same description and amount columns as above.
                        DataRow[] DrItemsNotRecls = Ds.Tables["OtherIncDtls"].Select("ItemsReclsfdPnL_Id>=0");
                        for (int i = 0; i < DrItemsNotRecls.Length; i++)
                        {
                            Drt = PLAnnIas.NewRow();
                            Drt["AnnType"] = "PL53Bv";
                            Drt["Partic"] = GetColValuedr(Ds.Tables["OtherIncDtls"], DrItemsNotRecls[i], "OthersDesc");
                            Drt["Amount"] = GetColValuedr(Ds.Tables["OtherIncDtls"], DrItemsNotRecls[i], "OthersAmount");
                            PLAnnIas.Rows.Add(Drt);
                            PLAnnIas.AcceptChanges();
                        }
                    }
                    #endregion

                }
                #endregion

                // The row is added even if only some sections found data; every column whose
                // section matched nothing stays unset.
                PandLIas.Rows.Add(dr);
                PandLIas.AcceptChanges();

            }

            // When PARTA_PLIndAS is absent or empty, this table has its columns but no rows, and
            // PLAnnIas is empty too.
            return PandLIas;
        }

        /// <summary>
        /// Rows of a duty or rates table that belong to the DebitsToPL row with the given key. The
        /// table sits under DebitsToPL itself in some layouts and under its DebitPlAcnt row in
        /// others; a table under neither is still matched on its own id, as before.
        /// </summary>
        private DataRow[] SelectByDebitsKey(DataSet Ds, string Tbl, string DebitsToPlId)
        {
            // First layout: the table carries DebitsToPL_Id itself, so the key is matched
            // directly. Tbl must name a table in the set, because Ds.Tables returns null for a
            // missing name.
            if (Ds.Tables[Tbl].Columns.Contains("DebitsToPL_Id"))
                return Ds.Tables[Tbl].Select("DebitsToPL_Id=" + DebitsToPlId);
            // For example, with Tbl "DutyTaxPay" and key 3, the filter is "DutyTaxPay_Id=3", which
            // compares the table's own id with the DebitsToPL key.
            if (!Ds.Tables[Tbl].Columns.Contains("DebitPlAcnt_Id"))
                return Ds.Tables[Tbl].Select(Tbl + "_Id=" + DebitsToPlId);
            // Second layout: find the DebitPlAcnt row for the key, then match Tbl on that row's
            // DebitPlAcnt_Id. With key 3 and a DebitPlAcnt row whose DebitPlAcnt_Id is 1, the Tbl
            // rows with DebitPlAcnt_Id=1 are returned.
            DataRow[] Acnt = new DataRow[0];
            if (Ds.Tables.Contains("DebitPlAcnt") && Ds.Tables["DebitPlAcnt"].Columns.Contains("DebitsToPL_Id"))
                Acnt = Ds.Tables["DebitPlAcnt"].Select("DebitsToPL_Id=" + DebitsToPlId);
            // Only the first DebitPlAcnt row is used. With none, an empty array is returned and
            // the caller keeps its -1 id, so that branch then matches only excise rows whose id
            // reads -1.
            return Acnt.Length == 0 ? new DataRow[0] : Ds.Tables[Tbl].Select("DebitPlAcnt_Id=" + GetColValuedr(Ds.Tables["DebitPlAcnt"], Acnt[0], "DebitPlAcnt_Id"));
        }
    }
}
