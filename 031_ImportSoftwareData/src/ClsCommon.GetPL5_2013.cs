/*
 * Flattens the profit-and-loss sections of a DataSet into one wide row, plus a list of annexure
 * line items. GetPL5_2013 first builds both result tables with GetTableStructure. It fills them
 * only when a PARTA_PL table with at least one row is present. Each source section is then read on
 * its own: single-record sections copy the columns of their first row into one PandL row, and
 * multi-row detail sections append one PLAnn row per record, tagged PL1 to PL4. The PandL row is
 * added only after every section has been visited, so the returned table holds either no rows or
 * exactly one.
 */
using System;
using System.Linq;
using System.Data;
using System.Web;
using System.Web.UI.WebControls;
using ICSharpCode.SharpZipLib.Zip;

namespace ImportSoftwareData
{
    public partial class ClsCommon : ReadDataItr
    {
        /// <summary>
        /// Returns the same DataTable it hands back through PandL, so callers can use either one.
        /// Both out tables are assigned on every path. When the dataset lacks PARTA_PL, they come
        /// back with their columns but no rows. A null Ds throws on the first Tables access.
        /// Sections that are absent or empty are skipped. Any PandL column that no section writes
        /// keeps whatever value the new row started with.
        /// </summary>
        public DataTable GetPL5_2013(DataSet Ds, out DataTable PandL, out DataTable PLAnn)
        {
            // Column names of the flattened P&L row. Every key written into the row below must
            // appear here, because a DataRow indexer given a name the table lacks throws
            // ArgumentException. The OP, Debit and Rates suffixes keep opening stock, duties paid
            // and rates-and-taxes apart from the credit-side columns that read the same source
            // names. For example, ServiceTax, ServiceTaxDebit and ServiceTaxRates all come from a
            // source column called ServiceTax.
            String[] ITReturnPLCol = { 
                "SaleOfGoods", "SaleOfServices", "OperatingRevenueTotAmt", "IntrstIncaseOfForeignComp", 
                "OtherFinanceServices", "BusinessReceipts", "UnionExciseDuty", "ServiceTax", "VATorSaleTax", 
                "OthDutyTaxCess", "TotExciseCustomsVAT", "TotRevenueFrmOperations", "RentInc", "Comissions", 
                "Dividends", "InterestInc", "ProfitOnSaleFixedAsset", "ProfitOnInvChrSTT", "ProfitOnOthInv", 
                "ProfitOnCurrFluct", "ProfitOnAgriIncome", "MiscOthIncome", "TotOthIncome", "RawMaterial", 
                "WorkInProgress", "FinishedGoods", "ClosingStock", "TotCreditsToPL", "RawMaterialOP", 
                "WorkInProgressOP", "FinishedGoodsOP", "OpeningStock", "Purchases", "CustomDuty", "CounterVailDuty", 
                "SplAddDuty", "UnionExciseDutyDebit", "ServiceTaxDebit", "VATorSaleTaxDebit", "OthDutyTaxCessDebit", 
                "TotExciseCustomsVATDebit", "Freight", "ConsumptionOfStores", "PowerFuel", "RentExpdr", "RepairsBldg", 
                "RepairMach", "SalsWages", "Bonus", "MedExpReimb", "LeaveEncash", "LeaveTravelBenft", "ContToSuperAnnFund", 
                "ContToPF", "ContToGratFund", "ContToOthFund", "OthEmpBenftExpdr", "TotEmployeeComp", "AnyCompPaidToNonRes", 
                "AmtPaidToNonRes", "MedInsur", "LifeInsur", "KeyManInsur", "OthInsur", "TotInsurances", "StaffWelfareExp", 
                "Entertainment", "Hospitality", "Conference", "SalePromoExp", "Advertisement", "CommissionExpdrDtlsNR", 
                "CommissionExpdrDtlsOT", "CommissionExpdrDtlsTOT", "RoyalityDtlsNR", "RoyalityDtlsOT", "RoyalityDtlsTOT", 
                "ProfessionalConstDtlsNR", "ProfessionalConstDtlsOT", "ProfessionalConstDtlsTOT", "HotelBoardLodge", 
                "TravelExp", "ForeignTravelExp", "ConveyanceExp", "TelephoneExp", "GuestHouseExp", "ClubExp", 
                "FestivalCelebExp", "Scholarship", "Gift", "Donation", "UnionExciseDutyRates", "ServiceTaxRates", 
                "VATorSaleTaxRates", "CessRates", "OthDutyTaxCessRates", "TotExciseCustomsVATRates", "AuditFee", 
                "OtherExpenses", "OthersWherePANNotAvlble", "OthersAmtLt1Lakh", "BadDebt", "ProvForBadDoubtDebt", 
                "OthProvisionsExpdr", "PBIDTA", "NonResOtherCompanyIntExp", "OthersIntExp", "InterestExpdr", "ResPartners", 
                "ResOthers", "DepreciationAmort", "PBT", "ProvForCurrTax", "ProvDefTax", "ProfitAfterTax", "BalBFPrevYr", 
                "AmtAvlAppr", "TrfToReserves", "ProposedDividend", "TaxOnDividend", "AnyOtherAppr", "TotAppropriations", 
                "PartnerAccBalTrf", "GrossReceipt", "GrossProfit", "Expenses", "NetProfit", "OthersWherePANAvlble", 
                "SalRemuneration", "CGST", "SGST", "IGST", "UTGST", "CGSTDebit", "SGSTDebit", "IGSTDebit", "UTGSTDebit", 
                "CGSTRates", "SGSTRates", "IGSTRates", "UTGSTRates",
                "GrsRcptAccPayeeOrBankMode", "GrsRcptOtherMode","GrossReceiptPrf", "GrossProfitPrf","ExpensesPrf","NetProfitPrf","TotBusinessProfession",
            };
            // Built before the PARTA_PL check, so the out parameter holds a usable table even when
            // nothing is imported.
            PandL = GetTableStructure("PandL", ITReturnPLCol);

            // Annexure rows are name and amount pairs. AnnType records which detail section
            // produced each row (PL1 other operating revenue, PL2 other income, PL3 other
            // expenses, PL4 bad debts by PAN), so one table carries all four variable-length
            // lists.
            String[] ITReturnPLAnnCol = { "AnnType", "Partic", "Amount" };
            PLAnn = GetTableStructure("PLAnn", ITReturnPLAnnCol);

            // PARTA_PL acts only as a gate: if it is present with at least one row, the sections
            // are imported, but none of its own columns are read. Without it, every other section
            // table is ignored even when populated.
            if (Ds.Tables.Contains("PARTA_PL") && Ds.Tables["PARTA_PL"].Rows.Count > 0)
            {
                // This one new row collects every single-value field from all sections. It is
                // added to PandL only at the very end, so it is added exactly once, after all
                // sections have written into it.
                dr = PandL.NewRow();

                //Credits to P&L A/c. TB table, CreditsToPL table records
                if (Ds.Tables.Contains("CreditsToPL") && Ds.Tables["CreditsToPL"].Rows.Count > 0)
                {
                    // GetColValue takes a table, a row index and a column name. Index 0 means only
                    // the first record of a single-value section is used, and any further rows are
                    // ignored. The same pattern holds for every single-record section below.
                    // Totals such as OperatingRevenueTotAmt and TotCreditsToPL are copied as
                    // given, not recomputed from the parts.
                    dr["SaleOfGoods"] = GetColValue(Ds.Tables["CreditsToPL"], 0, "SaleOfGoods");
                    dr["SaleOfServices"] = GetColValue(Ds.Tables["CreditsToPL"], 0, "SaleOfServices");
                    dr["OperatingRevenueTotAmt"] = GetColValue(Ds.Tables["CreditsToPL"], 0, "OperatingRevenueTotAmt");
                    dr["IntrstIncaseOfForeignComp"] = GetColValue(Ds.Tables["CreditsToPL"], 0, "IntrstIncaseOfForeignComp");
                    dr["OtherFinanceServices"] = GetColValue(Ds.Tables["CreditsToPL"], 0, "OtherFinanceServices");
                    dr["BusinessReceipts"] = GetColValue(Ds.Tables["CreditsToPL"], 0, "BusinessReceipts");
                    dr["TotRevenueFrmOperations"] = GetColValue(Ds.Tables["CreditsToPL"], 0, "TotRevenueFrmOperations");
                    dr["TotCreditsToPL"] = GetColValue(Ds.Tables["CreditsToPL"], 0, "TotCreditsToPL");
                }

                //OtherOperatingRevenueDtls table records [PL1] 
                DataRow drInner = null;
                // Other operating revenue can have any number of lines, so each line becomes its
                // own PL1 annexure row instead of a PandL column.
                if (Ds.Tables.Contains("OtherOperatingRevenueDtls") && Ds.Tables["OtherOperatingRevenueDtls"].Rows.Count > 0)
                {
                    for (int i = 0; i < Ds.Tables["OtherOperatingRevenueDtls"].Rows.Count; i++)
                    {
                        drInner = PLAnn.NewRow();
                        drInner["AnnType"] = "PL1";
                        drInner["Partic"] = GetColValue(Ds.Tables["OtherOperatingRevenueDtls"], i, "OperatingRevenueName");
                        drInner["Amount"] = GetColValue(Ds.Tables["OtherOperatingRevenueDtls"], i, "OperatingRevenueAmt");
                        // AcceptChanges after each add marks the table's rows as Unchanged, so
                        // PLAnn holds no pending Added rows when it is returned.
                        PLAnn.Rows.Add(drInner); PLAnn.AcceptChanges();
                    }
                }

                //Excise, Customs and VAT ExciseCustomsVAT table records
                if (Ds.Tables.Contains("ExciseCustomsVAT") && Ds.Tables["ExciseCustomsVAT"].Rows.Count > 0)
                {
                    // Several ExciseCustomsVAT rows can exist, each tied to a different parent
                    // through one of three id columns. The non-empty id decides which group of
                    // PandL columns the row fills. The branches are tried in the order
                    // CreditsToPL_Id, DutyTaxPay_Id, RatesTaxesPays_Id, so a row with more than
                    // one id filled goes to the first match. If two rows share the same parent
                    // kind, the later row overwrites the earlier row's values.
                    for (int i = 0; i < Ds.Tables["ExciseCustomsVAT"].Rows.Count; i++)
                    {
                        // drInner is reused here to hold a source row rather than a new annexure
                        // row; the annexure loops reassign it with NewRow before writing to it. In
                        // each test below, Columns.Contains runs first and && short-circuits, so a
                        // schema without that id column skips the branch instead of throwing. A
                        // DBNull id becomes an empty string through ToString, so null and blank
                        // ids both fail the test.
                        drInner = Ds.Tables["ExciseCustomsVAT"].Rows[i];
                        //For CreditsToPL_Id
                        if (Ds.Tables["ExciseCustomsVAT"].Columns.Contains("CreditsToPL_Id") &&
                            drInner["CreditsToPL_Id"].ToString().Trim() != "")
                        {
                            // Credit side: the long GST source names such as CentralGoodServiceTax
                            // are written to the short CGST, SGST, IGST and UTGST columns.
                            dr["UnionExciseDuty"] = GetColValuedr(Ds.Tables["ExciseCustomsVAT"], drInner, "UnionExciseDuty");
                            dr["ServiceTax"] = GetColValuedr(Ds.Tables["ExciseCustomsVAT"], drInner, "ServiceTax");
                            dr["VATorSaleTax"] = GetColValuedr(Ds.Tables["ExciseCustomsVAT"], drInner, "VATorSaleTax");
                            dr["OthDutyTaxCess"] = GetColValuedr(Ds.Tables["ExciseCustomsVAT"], drInner, "OthDutyTaxCess");
                            dr["TotExciseCustomsVAT"] = GetColValuedr(Ds.Tables["ExciseCustomsVAT"], drInner, "TotExciseCustomsVAT");
                            dr["CGST"] = GetColValuedr(Ds.Tables["ExciseCustomsVAT"], drInner, "CentralGoodServiceTax");
                            dr["SGST"] = GetColValuedr(Ds.Tables["ExciseCustomsVAT"], drInner, "StateGoodServiceTax");
                            dr["IGST"] = GetColValuedr(Ds.Tables["ExciseCustomsVAT"], drInner, "IntegratedGoodServiceTax");
                            dr["UTGST"] = GetColValuedr(Ds.Tables["ExciseCustomsVAT"], drInner, "UnionTerrGoodServiceTax");
                        }
                        //For DutyTaxPay_Id
                        else if (Ds.Tables["ExciseCustomsVAT"].Columns.Contains("DutyTaxPay_Id") &&
                            drInner["DutyTaxPay_Id"].ToString().Trim() != "")
                        {
                            // Duties paid are written to the Debit-suffixed columns, plus the
                            // three customs-only fields. This keeps them from overwriting the
                            // credit-side values that come from the same source column names.
                            dr["CustomDuty"] = GetColValuedr(Ds.Tables["ExciseCustomsVAT"], drInner, "CustomDuty");
                            dr["CounterVailDuty"] = GetColValuedr(Ds.Tables["ExciseCustomsVAT"], drInner, "CounterVailDuty");
                            dr["SplAddDuty"] = GetColValuedr(Ds.Tables["ExciseCustomsVAT"], drInner, "SplAddDuty");
                            dr["UnionExciseDutyDebit"] = GetColValuedr(Ds.Tables["ExciseCustomsVAT"], drInner, "UnionExciseDuty");
                            dr["ServiceTaxDebit"] = GetColValuedr(Ds.Tables["ExciseCustomsVAT"], drInner, "ServiceTax");
                            dr["VATorSaleTaxDebit"] = GetColValuedr(Ds.Tables["ExciseCustomsVAT"], drInner, "VATorSaleTax");
                            dr["OthDutyTaxCessDebit"] = GetColValuedr(Ds.Tables["ExciseCustomsVAT"], drInner, "OthDutyTaxCess");
                            dr["TotExciseCustomsVATDebit"] = GetColValuedr(Ds.Tables["ExciseCustomsVAT"], drInner, "TotExciseCustomsVAT");
                            dr["CGSTDebit"] = GetColValuedr(Ds.Tables["ExciseCustomsVAT"], drInner, "CentralGoodServiceTax");
                            dr["SGSTDebit"] = GetColValuedr(Ds.Tables["ExciseCustomsVAT"], drInner, "StateGoodServiceTax");
                            dr["IGSTDebit"] = GetColValuedr(Ds.Tables["ExciseCustomsVAT"], drInner, "IntegratedGoodServiceTax");
                            dr["UTGSTDebit"] = GetColValuedr(Ds.Tables["ExciseCustomsVAT"], drInner, "UnionTerrGoodServiceTax");
                        }
                        //For RatesTaxesPays_Id
                        else if (Ds.Tables["ExciseCustomsVAT"].Columns.Contains("RatesTaxesPays_Id") &&
                            drInner["RatesTaxesPays_Id"].ToString().Trim() != "")
                        {
                            // Rates and taxes go to the Rates-suffixed columns, and only this
                            // branch reads the Cess source column.
                            dr["UnionExciseDutyRates"] = GetColValuedr(Ds.Tables["ExciseCustomsVAT"], drInner, "UnionExciseDuty");
                            dr["ServiceTaxRates"] = GetColValuedr(Ds.Tables["ExciseCustomsVAT"], drInner, "ServiceTax");
                            dr["VATorSaleTaxRates"] = GetColValuedr(Ds.Tables["ExciseCustomsVAT"], drInner, "VATorSaleTax");
                            dr["OthDutyTaxCessRates"] = GetColValuedr(Ds.Tables["ExciseCustomsVAT"], drInner, "OthDutyTaxCess");
                            dr["CessRates"] = GetColValuedr(Ds.Tables["ExciseCustomsVAT"], drInner, "Cess");
                            dr["TotExciseCustomsVATRates"] = GetColValuedr(Ds.Tables["ExciseCustomsVAT"], drInner, "TotExciseCustomsVAT");
                            dr["CGSTRates"] = GetColValuedr(Ds.Tables["ExciseCustomsVAT"], drInner, "CentralGoodServiceTax");
                            dr["SGSTRates"] = GetColValuedr(Ds.Tables["ExciseCustomsVAT"], drInner, "StateGoodServiceTax");
                            dr["IGSTRates"] = GetColValuedr(Ds.Tables["ExciseCustomsVAT"], drInner, "IntegratedGoodServiceTax");
                            dr["UTGSTRates"] = GetColValuedr(Ds.Tables["ExciseCustomsVAT"], drInner, "UnionTerrGoodServiceTax");
                        }
                    }
                }

                //OthIncome table records
                if (Ds.Tables.Contains("OthIncome") && Ds.Tables["OthIncome"].Rows.Count > 0)
                {
                    // Other income comes from one record, and each field maps to a PandL column of
                    // the same name.
                    dr["RentInc"] = GetColValue(Ds.Tables["OthIncome"], 0, "RentInc");
                    dr["Comissions"] = GetColValue(Ds.Tables["OthIncome"], 0, "Comissions");
                    dr["Dividends"] = GetColValue(Ds.Tables["OthIncome"], 0, "Dividends");
                    dr["InterestInc"] = GetColValue(Ds.Tables["OthIncome"], 0, "InterestInc");
                    dr["ProfitOnSaleFixedAsset"] = GetColValue(Ds.Tables["OthIncome"], 0, "ProfitOnSaleFixedAsset");
                    dr["ProfitOnInvChrSTT"] = GetColValue(Ds.Tables["OthIncome"], 0, "ProfitOnInvChrSTT");
                    dr["ProfitOnOthInv"] = GetColValue(Ds.Tables["OthIncome"], 0, "ProfitOnOthInv");
                    dr["ProfitOnCurrFluct"] = GetColValue(Ds.Tables["OthIncome"], 0, "ProfitOnCurrFluct");
                    dr["ProfitOnAgriIncome"] = GetColValue(Ds.Tables["OthIncome"], 0, "ProfitOnAgriIncome");
                    dr["MiscOthIncome"] = GetColValue(Ds.Tables["OthIncome"], 0, "MiscOthIncome");
                    dr["TotOthIncome"] = GetColValue(Ds.Tables["OthIncome"], 0, "TotOthIncome");
                }

                //OtherIncDtls table records
                if (Ds.Tables.Contains("OtherIncDtls") && Ds.Tables["OtherIncDtls"].Rows.Count > 0)
                {
                    // Other income details become PL2 annexure rows, with NatureOfIncome as the
                    // particular and Amount copied as read.
                    for (int i = 0; i < Ds.Tables["OtherIncDtls"].Rows.Count; i++)
                    {
                        drInner = PLAnn.NewRow();
                        drInner["AnnType"] = "PL2";
                        drInner["Partic"] = GetColValue(Ds.Tables["OtherIncDtls"], i, "NatureOfIncome");
                        drInner["Amount"] = GetColValue(Ds.Tables["OtherIncDtls"], i, "Amount");
                        PLAnn.Rows.Add(drInner); PLAnn.AcceptChanges();
                    }
                }

                //ClosingStockDtls table records
                if (Ds.Tables.Contains("ClosingStockDtls") && Ds.Tables["ClosingStockDtls"].Rows.Count > 0)
                {
                    // Closing stock keeps its source names. Opening stock, further down, reads the
                    // same source names but writes to OP-suffixed columns.
                    dr["RawMaterial"] = GetColValue(Ds.Tables["ClosingStockDtls"], 0, "RawMaterial");
                    dr["WorkInProgress"] = GetColValue(Ds.Tables["ClosingStockDtls"], 0, "WorkInProgress");
                    dr["FinishedGoods"] = GetColValue(Ds.Tables["ClosingStockDtls"], 0, "FinishedGoods");
                    dr["ClosingStock"] = GetColValue(Ds.Tables["ClosingStockDtls"], 0, "ClosingStock");
                }

                //DebitPlAcnt table records
                if (Ds.Tables.Contains("DebitPlAcnt") && Ds.Tables["DebitPlAcnt"].Rows.Count > 0)
                {
                    // The debit side spans many expense heads read from a single DebitPlAcnt
                    // record. PBIDTA, DepreciationAmort and PBT are taken as given; this method
                    // does not derive them from the expense lines.
                    dr["Purchases"] = GetColValue(Ds.Tables["DebitPlAcnt"], 0, "Purchases");
                    dr["Freight"] = GetColValue(Ds.Tables["DebitPlAcnt"], 0, "Freight");
                    dr["ConsumptionOfStores"] = GetColValue(Ds.Tables["DebitPlAcnt"], 0, "ConsumptionOfStores");
                    dr["PowerFuel"] = GetColValue(Ds.Tables["DebitPlAcnt"], 0, "PowerFuel");
                    dr["RentExpdr"] = GetColValue(Ds.Tables["DebitPlAcnt"], 0, "RentExpdr");
                    dr["RepairsBldg"] = GetColValue(Ds.Tables["DebitPlAcnt"], 0, "RepairsBldg");
                    dr["RepairMach"] = GetColValue(Ds.Tables["DebitPlAcnt"], 0, "RepairMach");
                    dr["StaffWelfareExp"] = GetColValue(Ds.Tables["DebitPlAcnt"], 0, "StaffWelfareExp");
                    dr["Entertainment"] = GetColValue(Ds.Tables["DebitPlAcnt"], 0, "Entertainment");
                    dr["Hospitality"] = GetColValue(Ds.Tables["DebitPlAcnt"], 0, "Hospitality");
                    dr["Conference"] = GetColValue(Ds.Tables["DebitPlAcnt"], 0, "Conference");
                    dr["SalePromoExp"] = GetColValue(Ds.Tables["DebitPlAcnt"], 0, "SalePromoExp");
                    dr["Advertisement"] = GetColValue(Ds.Tables["DebitPlAcnt"], 0, "Advertisement");
                    dr["HotelBoardLodge"] = GetColValue(Ds.Tables["DebitPlAcnt"], 0, "HotelBoardLodge");
                    dr["TravelExp"] = GetColValue(Ds.Tables["DebitPlAcnt"], 0, "TravelExp");
                    dr["ForeignTravelExp"] = GetColValue(Ds.Tables["DebitPlAcnt"], 0, "ForeignTravelExp");
                    dr["ConveyanceExp"] = GetColValue(Ds.Tables["DebitPlAcnt"], 0, "ConveyanceExp");
                    dr["TelephoneExp"] = GetColValue(Ds.Tables["DebitPlAcnt"], 0, "TelephoneExp");
                    dr["GuestHouseExp"] = GetColValue(Ds.Tables["DebitPlAcnt"], 0, "GuestHouseExp");
                    dr["ClubExp"] = GetColValue(Ds.Tables["DebitPlAcnt"], 0, "ClubExp");
                    dr["FestivalCelebExp"] = GetColValue(Ds.Tables["DebitPlAcnt"], 0, "FestivalCelebExp");
                    dr["Scholarship"] = GetColValue(Ds.Tables["DebitPlAcnt"], 0, "Scholarship");
                    dr["Gift"] = GetColValue(Ds.Tables["DebitPlAcnt"], 0, "Gift");
                    dr["Donation"] = GetColValue(Ds.Tables["DebitPlAcnt"], 0, "Donation");
                    dr["AuditFee"] = GetColValue(Ds.Tables["DebitPlAcnt"], 0, "AuditFee");
                    dr["OtherExpenses"] = GetColValue(Ds.Tables["DebitPlAcnt"], 0, "OtherExpenses");
                    dr["ProvForBadDoubtDebt"] = GetColValue(Ds.Tables["DebitPlAcnt"], 0, "ProvForBadDoubtDebt");
                    dr["OthProvisionsExpdr"] = GetColValue(Ds.Tables["DebitPlAcnt"], 0, "OthProvisionsExpdr");
                    dr["PBIDTA"] = GetColValue(Ds.Tables["DebitPlAcnt"], 0, "PBIDTA");
                    dr["DepreciationAmort"] = GetColValue(Ds.Tables["DebitPlAcnt"], 0, "DepreciationAmort");
                    dr["PBT"] = GetColValue(Ds.Tables["DebitPlAcnt"], 0, "PBT");
                    dr["SalRemuneration"] = GetColValue(Ds.Tables["DebitPlAcnt"], 0, "SalRemuneration");
                }

                //OpeningStockDtls table records
                if (Ds.Tables.Contains("OpeningStockDtls") && Ds.Tables["OpeningStockDtls"].Rows.Count > 0)
                {
                    // RawMaterial, WorkInProgress and FinishedGoods repeat the closing-stock
                    // source names, so the OP suffix is what keeps the two stock snapshots apart
                    // in the flat row.
                    dr["RawMaterialOP"] = GetColValue(Ds.Tables["OpeningStockDtls"], 0, "RawMaterial");
                    dr["WorkInProgressOP"] = GetColValue(Ds.Tables["OpeningStockDtls"], 0, "WorkInProgress");
                    dr["FinishedGoodsOP"] = GetColValue(Ds.Tables["OpeningStockDtls"], 0, "FinishedGoods");
                    dr["OpeningStock"] = GetColValue(Ds.Tables["OpeningStockDtls"], 0, "OpeningStock");
                }

                //EmployeeComp table records
                if (Ds.Tables.Contains("EmployeeComp") && Ds.Tables["EmployeeComp"].Rows.Count > 0)
                {
                    // Employee compensation heads, their total and the two non-resident payment
                    // fields come from the first EmployeeComp record.
                    dr["SalsWages"] = GetColValue(Ds.Tables["EmployeeComp"], 0, "SalsWages");
                    dr["Bonus"] = GetColValue(Ds.Tables["EmployeeComp"], 0, "Bonus");
                    dr["MedExpReimb"] = GetColValue(Ds.Tables["EmployeeComp"], 0, "MedExpReimb");
                    dr["LeaveEncash"] = GetColValue(Ds.Tables["EmployeeComp"], 0, "LeaveEncash");
                    dr["LeaveTravelBenft"] = GetColValue(Ds.Tables["EmployeeComp"], 0, "LeaveTravelBenft");
                    dr["ContToSuperAnnFund"] = GetColValue(Ds.Tables["EmployeeComp"], 0, "ContToSuperAnnFund");
                    dr["ContToPF"] = GetColValue(Ds.Tables["EmployeeComp"], 0, "ContToPF");
                    dr["ContToGratFund"] = GetColValue(Ds.Tables["EmployeeComp"], 0, "ContToGratFund");
                    dr["ContToOthFund"] = GetColValue(Ds.Tables["EmployeeComp"], 0, "ContToOthFund");
                    dr["OthEmpBenftExpdr"] = GetColValue(Ds.Tables["EmployeeComp"], 0, "OthEmpBenftExpdr");
                    dr["TotEmployeeComp"] = GetColValue(Ds.Tables["EmployeeComp"], 0, "TotEmployeeComp");
                    dr["AnyCompPaidToNonRes"] = GetColValue(Ds.Tables["EmployeeComp"], 0, "AnyCompPaidToNonRes");
                    dr["AmtPaidToNonRes"] = GetColValue(Ds.Tables["EmployeeComp"], 0, "AmtPaidToNonRes");
                }

                //Insurances table records
                if (Ds.Tables.Contains("Insurances") && Ds.Tables["Insurances"].Rows.Count > 0)
                {
                    // Insurance premiums by kind and their total, copied as read.
                    dr["MedInsur"] = GetColValue(Ds.Tables["Insurances"], 0, "MedInsur");
                    dr["LifeInsur"] = GetColValue(Ds.Tables["Insurances"], 0, "LifeInsur");
                    dr["KeyManInsur"] = GetColValue(Ds.Tables["Insurances"], 0, "KeyManInsur");
                    dr["OthInsur"] = GetColValue(Ds.Tables["Insurances"], 0, "OthInsur");
                    dr["TotInsurances"] = GetColValue(Ds.Tables["Insurances"], 0, "TotInsurances");
                }

                //CommissionExpdrDtls table records
                if (Ds.Tables.Contains("CommissionExpdrDtls") && Ds.Tables["CommissionExpdrDtls"].Rows.Count > 0)
                {
                    // The commission, royalty and professional-fee sections all use the source
                    // names NonResOtherCompany, Others and Total. Each section therefore writes to
                    // columns suffixed NR, OT and TOT under its own prefix, so the three sections
                    // never collide.
                    dr["CommissionExpdrDtlsNR"] = GetColValue(Ds.Tables["CommissionExpdrDtls"], 0, "NonResOtherCompany");
                    dr["CommissionExpdrDtlsOT"] = GetColValue(Ds.Tables["CommissionExpdrDtls"], 0, "Others");
                    dr["CommissionExpdrDtlsTOT"] = GetColValue(Ds.Tables["CommissionExpdrDtls"], 0, "Total");
                }

                //RoyalityDtls table records
                if (Ds.Tables.Contains("RoyalityDtls") && Ds.Tables["RoyalityDtls"].Rows.Count > 0)
                {
                    dr["RoyalityDtlsNR"] = GetColValue(Ds.Tables["RoyalityDtls"], 0, "NonResOtherCompany");
                    dr["RoyalityDtlsOT"] = GetColValue(Ds.Tables["RoyalityDtls"], 0, "Others");
                    dr["RoyalityDtlsTOT"] = GetColValue(Ds.Tables["RoyalityDtls"], 0, "Total");
                }

                //ProfessionalConstDtls table records
                if (Ds.Tables.Contains("ProfessionalConstDtls") && Ds.Tables["ProfessionalConstDtls"].Rows.Count > 0)
                {
                    dr["ProfessionalConstDtlsNR"] = GetColValue(Ds.Tables["ProfessionalConstDtls"], 0, "NonResOtherCompany");
                    dr["ProfessionalConstDtlsOT"] = GetColValue(Ds.Tables["ProfessionalConstDtls"], 0, "Others");
                    dr["ProfessionalConstDtlsTOT"] = GetColValue(Ds.Tables["ProfessionalConstDtls"], 0, "Total");
                }

                //OtherExpensesDtls table records [PL3] 
                if (Ds.Tables.Contains("OtherExpensesDtls") && Ds.Tables["OtherExpensesDtls"].Rows.Count > 0)
                {
                    // Other expense lines become PL3 annexure rows, keyed by ExpenseNature.
                    for (int i = 0; i < Ds.Tables["OtherExpensesDtls"].Rows.Count; i++)
                    {
                        drInner = PLAnn.NewRow();
                        drInner["AnnType"] = "PL3";
                        drInner["Partic"] = GetColValue(Ds.Tables["OtherExpensesDtls"], i, "ExpenseNature");
                        drInner["Amount"] = GetColValue(Ds.Tables["OtherExpensesDtls"], i, "Amount");
                        PLAnn.Rows.Add(drInner); PLAnn.AcceptChanges();
                    }
                }

                //BadDebtAmtDtls table records [PL4] 
                if (Ds.Tables.Contains("BadDebtAmtDtls") && Ds.Tables["BadDebtAmtDtls"].Rows.Count > 0)
                {
                    // Running sum of the PL4 amounts, stored afterwards as OthersWherePANAvlble.
                    // It is an Int64, so totals beyond the int range still fit.
                    Int64 totInt = 0;
                    // Each bad-debt detail row becomes a PL4 annexure row whose particular is the
                    // PAN.
                    for (int i = 0; i < Ds.Tables["BadDebtAmtDtls"].Rows.Count; i++)
                    {
                        drInner = PLAnn.NewRow();
                        drInner["AnnType"] = "PL4";
                        drInner["Partic"] = GetColValue(Ds.Tables["BadDebtAmtDtls"], i, "PAN");
                        drInner["Amount"] = GetColValue(Ds.Tables["BadDebtAmtDtls"], i, "Amount");
                        // A blank amount is left out of the sum but still produces an annexure
                        // row. A value that is not a whole number, such as 12.50, makes
                        // Convert.ToInt64 throw FormatException, which ends the whole call.
                        // Example: amounts 1000, blank and 2500 give three PL4 rows and a total of
                        // 3500.
                        if (GetColValue(Ds.Tables["BadDebtAmtDtls"], i, "Amount") != "")
                        {
                            totInt = totInt + Convert.ToInt64(GetColValue(Ds.Tables["BadDebtAmtDtls"], i, "Amount"));
                        }
                        PLAnn.Rows.Add(drInner); PLAnn.AcceptChanges();
                    }
                    // This total is derived from the detail rows rather than read from a source
                    // column, and is stored in its string form, for example "3500". When
                    // BadDebtAmtDtls is absent, the column is not set.
                    dr["OthersWherePANAvlble"] = totInt.ToString();
                }

                //BadDebtDtls table records
                if (Ds.Tables.Contains("BadDebtDtls") && Ds.Tables["BadDebtDtls"].Rows.Count > 0)
                {
                    // The remaining bad-debt fields come straight from the first BadDebtDtls
                    // record, independent of the PAN-wise total above.
                    dr["OthersWherePANNotAvlble"] = GetColValue(Ds.Tables["BadDebtDtls"], 0, "OthersWherePANNotAvlble");
                    dr["OthersAmtLt1Lakh"] = GetColValue(Ds.Tables["BadDebtDtls"], 0, "OthersAmtLt1Lakh");
                    dr["BadDebt"] = GetColValue(Ds.Tables["BadDebtDtls"], 0, "BadDebt");
                }

                //InterestExpdrtDtls table records //
                if (Ds.Tables.Contains("InterestExpdrtDtls") && Ds.Tables["InterestExpdrtDtls"].Rows.Count > 0)
                {
                    // Interest expenditure is first mapped column for column, by matching source
                    // names.
                    dr["NonResOtherCompanyIntExp"] = GetColValue(Ds.Tables["InterestExpdrtDtls"], 0, "NonResOtherCompany");
                    dr["OthersIntExp"] = GetColValue(Ds.Tables["InterestExpdrtDtls"], 0, "Others");
                    dr["InterestExpdr"] = GetColValue(Ds.Tables["InterestExpdrtDtls"], 0, "InterestExpdr");
                    if (Ds.Tables["InterestExpdrtDtls"].Columns.Contains("ResPartners")) //ADDED CONDITION WITH NEW COLUMN 2018
                    {
                        // When the source has a ResPartners column, a different mapping applies.
                        // The two fields set just above are overwritten from other source columns,
                        // and ResOthers and ResPartners are filled. InterestExpdr keeps its
                        // earlier value. Without that column, ResOthers and ResPartners stay
                        // unset.
                        dr["NonResOtherCompanyIntExp"] = GetColValue(Ds.Tables["InterestExpdrtDtls"], 0, "Others");
                        dr["OthersIntExp"] = GetColValue(Ds.Tables["InterestExpdrtDtls"], 0, "ResOthers");
                        dr["ResOthers"] = GetColValue(Ds.Tables["InterestExpdrtDtls"], 0, "NonResOtherCompany");
                        dr["ResPartners"] = GetColValue(Ds.Tables["InterestExpdrtDtls"], 0, "ResPartners");
                    }
                }

                //TaxProvAppr table records
                if (Ds.Tables.Contains("TaxProvAppr") && Ds.Tables["TaxProvAppr"].Rows.Count > 0)
                {
                    // Tax provisions, profit after tax and the amounts carried toward
                    // appropriation, read from the first TaxProvAppr record.
                    dr["ProvForCurrTax"] = GetColValue(Ds.Tables["TaxProvAppr"], 0, "ProvForCurrTax");
                    dr["ProvDefTax"] = GetColValue(Ds.Tables["TaxProvAppr"], 0, "ProvDefTax");
                    dr["ProfitAfterTax"] = GetColValue(Ds.Tables["TaxProvAppr"], 0, "ProfitAfterTax");
                    dr["BalBFPrevYr"] = GetColValue(Ds.Tables["TaxProvAppr"], 0, "BalBFPrevYr");
                    dr["AmtAvlAppr"] = GetColValue(Ds.Tables["TaxProvAppr"], 0, "AmtAvlAppr");
                    dr["PartnerAccBalTrf"] = GetColValue(Ds.Tables["TaxProvAppr"], 0, "PartnerAccBalTrf");
                }

                //Appropriations
                if (Ds.Tables.Contains("Appropriations") && Ds.Tables["Appropriations"].Rows.Count > 0)
                {
                    // Appropriation lines and their total, copied as given rather than summed
                    // here.
                    dr["TrfToReserves"] = GetColValue(Ds.Tables["Appropriations"], 0, "TrfToReserves");
                    dr["ProposedDividend"] = GetColValue(Ds.Tables["Appropriations"], 0, "ProposedDividend");
                    dr["TaxOnDividend"] = GetColValue(Ds.Tables["Appropriations"], 0, "TaxOnDividend");
                    dr["AnyOtherAppr"] = GetColValue(Ds.Tables["Appropriations"], 0, "AnyOtherAppr");
                    dr["TotAppropriations"] = GetColValue(Ds.Tables["Appropriations"], 0, "TotAppropriations");
                }

                //NoBooksOfAccPL
                if (Ds.Tables.Contains("NoBooksOfAccPL") && Ds.Tables["NoBooksOfAccPL"].Rows.Count > 0)
                {
                    // These four NoBooksOfAccPL fields are read whatever value Assyear holds.
                    dr["GrossReceipt"] = GetColValue(Ds.Tables["NoBooksOfAccPL"], 0, "GrossReceipt");
                    dr["GrossProfit"] = GetColValue(Ds.Tables["NoBooksOfAccPL"], 0, "GrossProfit");
                    dr["Expenses"] = GetColValue(Ds.Tables["NoBooksOfAccPL"], 0, "Expenses");
                    dr["NetProfit"] = GetColValue(Ds.Tables["NoBooksOfAccPL"], 0, "NetProfit");
                    // new added 2018 
                    if (Assyear >= 2018)
                    {
                        // The receipt-mode split and the Prf-suffixed fields are read only when
                        // Assyear is 2018 or later. For earlier values, these PandL columns stay
                        // unset.
                        dr["GrsRcptAccPayeeOrBankMode"] = GetColValue(Ds.Tables["NoBooksOfAccPL"], 0, "GrsRcptAccPayeeOrBankMode");
                        dr["GrsRcptOtherMode"] = GetColValue(Ds.Tables["NoBooksOfAccPL"], 0, "GrsRcptOtherMode");
                        dr["GrossReceiptPrf"] = GetColValue(Ds.Tables["NoBooksOfAccPL"], 0, "GrossReceiptPrf");
                        dr["GrossProfitPrf"] = GetColValue(Ds.Tables["NoBooksOfAccPL"], 0, "GrossProfitPrf");
                        dr["ExpensesPrf"] = GetColValue(Ds.Tables["NoBooksOfAccPL"], 0, "ExpensesPrf");
                        dr["NetProfitPrf"] = GetColValue(Ds.Tables["NoBooksOfAccPL"], 0, "NetProfitPrf");
                        dr["TotBusinessProfession"] = GetColValue(Ds.Tables["NoBooksOfAccPL"], 0, "TotBusinessProfession");
                    }
                }

                // Added last, so the row carries every section's values. AcceptChanges leaves it
                // Unchanged, like the annexure rows.
                PandL.Rows.Add(dr); PandL.AcceptChanges();
            }

            // Reached on both paths. Without PARTA_PL, this returns the empty structure built at
            // the start.
            return PandL;
        }
    }
}
