/*
 * Copies values from named tables of a DataSet into two output tables: PandL, which receives one
 * wide row, and PLAnn, which receives one AnnType/Partic/Amount row per detail line. Nothing is
 * copied unless the DataSet has a non-empty PARTA_PL table. When it does, the member row dr is
 * filled section by section, mostly from row 0 of each single-row source table, while four detail
 * tables each append PLAnn rows tagged PL1 to PL4. ExciseCustomsVAT rows are sent to credit, debit
 * or rates columns according to which parent id they carry. The filled row is added to PandL only
 * after every section has been read, and PandL is both returned and passed out.
 */
using System;
using MySql.Data.MySqlClient;
using System.Data;
using System.Net.Mail;
using Excel;
using Microsoft.Practices.EnterpriseLibrary.Data;


namespace ImportSoftwareData
{
    public partial class ClsCommon : ReadDataItr
    {
       /// <summary>
       /// Both out tables are assigned from GetTableStructure on every path, and the returned table
       /// is the same object as PandL. Values are read through the class members GetColValue (by
       /// table and row index) and GetColValuedr (by table and row). They are written through the
       /// member dr, so when PARTA_PL has rows, dr still refers to the row built here after the
       /// call returns.
       /// </summary>
       public DataTable GetPL4_2014(DataSet Ds, out System.Data.DataTable PandL, out System.Data.DataTable PLAnn)
        {
            // Column list for PandL; its order sets the column order. Every name written through
            // dr below must be in this list, because the DataRow indexer throws ArgumentException
            // for an unknown column name. The blank-line groups hold the no-books, bad-debt, GST
            // and receipt-mode columns used by the later sections.
            string[] StrCol = {"SaleOfGoods","SaleOfServices","OperatingRevenueTotAmt",
            "BusinessReceipts","UnionExciseDuty","ServiceTax","VATorSaleTax","OthDutyTaxCess",
            "TotExciseCustomsVAT","TotRevenueFrmOperations","RentInc","Comissions",
            "Dividends","InterestInc","ProfitOnSaleFixedAsset","ProfitOnInvChrSTT","ProfitOnOthInv",
            "ProfitOnCurrFluct","ProfitOnAgriIncome","MiscOthIncome","TotOthIncome","RawMaterial",
            "WorkInProgress","FinishedGoods","ClosingStock","TotCreditsToPL","RawMaterialOP",
            "WorkInProgressOP","FinishedGoodsOP","OpeningStock","Purchases","CustomDuty","CounterVailDuty",
            "SplAddDuty","UnionExciseDutyDebit","ServiceTaxDebit","VATorSaleTaxDebit",
            "OthDutyTaxCessDebit","TotExciseCustomsVATDebit","Freight","ConsumptionOfStores",
            "PowerFuel","RentExpdr","RepairsBldg","RepairMach","SalsWages","Bonus",
            "MedExpReimb","LeaveEncash","LeaveTravelBenft","ContToSuperAnnFund",
            "ContToPF","ContToGratFund","ContToOthFund","OthEmpBenftExpdr","TotEmployeeComp",
            "AnyCompPaidToNonRes","AmtPaidToNonRes","MedInsur","LifeInsur","KeyManInsur","OthInsur",
            "TotInsurances","StaffWelfareExp","Entertainment","Hospitality","Conference",
            "SalePromoExp","Advertisement","CommissionExpdrDtlsNR","CommissionExpdrDtlsOT",
            "CommissionExpdrDtlsTOT","RoyalityDtlsNR","RoyalityDtlsOT","RoyalityDtlsTOT",
            "ProfessionalConstDtlsNR","ProfessionalConstDtlsOT","ProfessionalConstDtlsTOT","HotelBoardLodge",
            "TravelExp","ForeignTravelExp","ConveyanceExp","TelephoneExp","GuestHouseExp",
            "ClubExp","FestivalCelebExp","Scholarship",
            "Gift","Donation","UnionExciseDutyRates",
            "ServiceTaxRates","VATorSaleTaxRates","CessRates","OthDutyTaxCessRates",
            "TotExciseCustomsVATRates","AuditFee","OtherExpenses","OthersWherePANNotAvlble",
            "OthersAmtLt1Lakh","BadDebt","ProvForBadDoubtDebt","OthProvisionsExpdr",
            "PBIDTA","NonResOtherCompanyIntExp","OthersIntExp","InterestExpdr",
            "DepreciationAmort","PBT","ProvForCurrTax","ProvDefTax","ProfitAfterTax",
            "BalBFPrevYr","AmtAvlAppr","PartnerAccBalTrf",

            "GrossReceipt","GrossProfit","Expenses","NetProfit",

            "OthersWherePANAvlble",

            "CGST","SGST","IGST","UTGST",

            "CGSTDebit","SGSTDebit","IGSTDebit","UTGSTDebit",

            "CGSTRates","SGSTRates","IGSTRates","UTGSTRates",

            "GrsRcptAccPayeeOrBankMode",
            "GrsRcptOtherMode",
            "GrossReceiptPrf",
            "GrossProfitPrf",
            "ExpensesPrf",
            "NetProfitPrf",
            "TotBusinessProfession"};

            // Built before the PARTA_PL check so the out parameter is assigned on every path, as
            // C# requires for out parameters before the method returns.
            PandL = GetTableStructure("PandL", StrCol);

            // PLAnn is a narrow list: AnnType tags which detail table a row came from, Partic
            // holds its label (a name, a nature or a PAN) and Amount holds its value.
            string[] StrCol2 = { "AnnType", "Partic", "Amount" };
            PLAnn = GetTableStructure("PLAnn", StrCol2);

            // PARTA_PL acts only as a gate, and none of its columns are read. If it is missing or
            // empty, both tables come back with columns and no rows, even when the other section
            // tables hold data.
            if (Ds.Tables.Contains("PARTA_PL") && Ds.Tables["PARTA_PL"].Rows.Count > 0)
            {
                // NewRow creates a row with PandL's schema but does not attach it. The row is
                // added once at the end, so any column whose source table is absent keeps the new
                // row's default value.
                dr = PandL.NewRow();
                #region "CreditsToPL"

                // Each single-row section is read from row 0 only, and extra rows in such a table
                // are ignored. Contains runs first because the string indexer of
                // DataTableCollection returns null for a missing name. The Rows.Count check keeps
                // row 0 in range.
                if (Ds.Tables.Contains("CreditsToPL") && Ds.Tables["CreditsToPL"].Rows.Count > 0)
                {
                    dr["SaleOfGoods"] = GetColValue(Ds.Tables["CreditsToPL"], 0, "SaleOfGoods");
                    dr["SaleOfServices"] = GetColValue(Ds.Tables["CreditsToPL"], 0, "SaleOfServices");
                    dr["OperatingRevenueTotAmt"] = GetColValue(Ds.Tables["CreditsToPL"], 0, "OperatingRevenueTotAmt");
                    dr["BusinessReceipts"] = GetColValue(Ds.Tables["CreditsToPL"], 0, "BusinessReceipts");
                    dr["TotRevenueFrmOperations"] = GetColValue(Ds.Tables["CreditsToPL"], 0, "TotRevenueFrmOperations");
                    dr["TotCreditsToPL"] = GetColValue(Ds.Tables["CreditsToPL"], 0, "TotCreditsToPL");
                }
                // One row variable is reused by all four detail loops. Each iteration takes a
                // fresh NewRow, so no values carry over from one annex row to the next.
                DataRow drPLAnn = null;
                // Each OtherOperatingRevenueDtls row becomes its own PLAnn row tagged PL1, in
                // source order; an empty table adds nothing.
                if (Ds.Tables.Contains("OtherOperatingRevenueDtls") && Ds.Tables["OtherOperatingRevenueDtls"].Rows.Count > 0)
                {
                    for (int i = 0; i < Ds.Tables["OtherOperatingRevenueDtls"].Rows.Count; i++)
                    {
                        drPLAnn = PLAnn.NewRow();
                        drPLAnn["AnnType"] = "PL1";
                        drPLAnn["Partic"] = GetColValue(Ds.Tables["OtherOperatingRevenueDtls"], i, "OperatingRevenueName");
                        drPLAnn["Amount"] = GetColValue(Ds.Tables["OtherOperatingRevenueDtls"], i, "OperatingRevenueAmt");
                        PLAnn.Rows.Add(drPLAnn);
                        // AcceptChanges after each Add marks the rows Unchanged without altering
                        // their values, so calling it once after the loop would leave the same
                        // contents.
                        PLAnn.AcceptChanges();
                    }
                }
                
                // Unlike the single-row sections, every ExciseCustomsVAT row is visited. Each row
                // is sent to one group of PandL columns by the first non-empty parent id it
                // carries.
                if (Ds.Tables.Contains("ExciseCustomsVAT") && Ds.Tables["ExciseCustomsVAT"].Rows.Count > 0)
                {
                    for (int i = 0; i < Ds.Tables["ExciseCustomsVAT"].Rows.Count; i++)
                    {
                        System.Data.DataRow drExciseCustomsVAT = Ds.Tables["ExciseCustomsVAT"].Rows[i];
                        // Columns.Contains guards the row indexer, which throws for a missing
                        // column. A DBNull id converts to an empty string, so rows without this
                        // parent fall through. The checks run in order, so a row with both
                        // CreditsToPL_Id and DutyTaxPay_Id fills only the credit columns. If
                        // several rows share a parent, the last one read wins, because each write
                        // overwrites the same dr column.
                        if (Ds.Tables["ExciseCustomsVAT"].Columns.Contains("CreditsToPL_Id") && drExciseCustomsVAT["CreditsToPL_Id"].ToString().Trim() != "")
                        {
                            // Credit branch: most source columns keep their names, while the four
                            // GST source columns are renamed to CGST, SGST, IGST and UTGST.
                            dr["UnionExciseDuty"] = GetColValuedr(Ds.Tables["ExciseCustomsVAT"], drExciseCustomsVAT, "UnionExciseDuty");
                            dr["ServiceTax"] = GetColValuedr(Ds.Tables["ExciseCustomsVAT"], drExciseCustomsVAT, "ServiceTax");
                            dr["VATorSaleTax"] = GetColValuedr(Ds.Tables["ExciseCustomsVAT"], drExciseCustomsVAT, "VATorSaleTax");
                            dr["OthDutyTaxCess"] = GetColValuedr(Ds.Tables["ExciseCustomsVAT"], drExciseCustomsVAT, "OthDutyTaxCess");
                            dr["TotExciseCustomsVAT"] = GetColValuedr(Ds.Tables["ExciseCustomsVAT"], drExciseCustomsVAT, "TotExciseCustomsVAT");
                            dr["CGST"] = GetColValuedr(Ds.Tables["ExciseCustomsVAT"], drExciseCustomsVAT, "CentralGoodServiceTax");
                            dr["SGST"] = GetColValuedr(Ds.Tables["ExciseCustomsVAT"], drExciseCustomsVAT, "StateGoodServiceTax");
                            dr["IGST"] = GetColValuedr(Ds.Tables["ExciseCustomsVAT"], drExciseCustomsVAT, "IntegratedGoodServiceTax");
                            dr["UTGST"] = GetColValuedr(Ds.Tables["ExciseCustomsVAT"], drExciseCustomsVAT, "UnionTerrGoodServiceTax");
                        }
                        else if (Ds.Tables["ExciseCustomsVAT"].Columns.Contains("DutyTaxPay_Id") && drExciseCustomsVAT["DutyTaxPay_Id"].ToString().Trim() != "")
                        {
                            // Debit branch: reads the same source column names as the credit
                            // branch but writes them to columns with a Debit suffix, plus three
                            // duty columns that only this branch fills. For example, a row with
                            // DutyTaxPay_Id set puts the value GetColValuedr reads from its
                            // ServiceTax into ServiceTaxDebit and leaves ServiceTax untouched.
                            dr["CustomDuty"] = GetColValuedr(Ds.Tables["ExciseCustomsVAT"], drExciseCustomsVAT, "CustomDuty");
                            dr["CounterVailDuty"] = GetColValuedr(Ds.Tables["ExciseCustomsVAT"], drExciseCustomsVAT, "CounterVailDuty");
                            dr["SplAddDuty"] = GetColValuedr(Ds.Tables["ExciseCustomsVAT"], drExciseCustomsVAT, "SplAddDuty");
                            dr["UnionExciseDutyDebit"] = GetColValuedr(Ds.Tables["ExciseCustomsVAT"], drExciseCustomsVAT, "UnionExciseDuty");
                            dr["ServiceTaxDebit"] = GetColValuedr(Ds.Tables["ExciseCustomsVAT"], drExciseCustomsVAT, "ServiceTax");
                            dr["VATorSaleTaxDebit"] = GetColValuedr(Ds.Tables["ExciseCustomsVAT"], drExciseCustomsVAT, "VATorSaleTax");
                            dr["OthDutyTaxCessDebit"] = GetColValuedr(Ds.Tables["ExciseCustomsVAT"], drExciseCustomsVAT, "OthDutyTaxCess");
                            dr["TotExciseCustomsVATDebit"] = GetColValuedr(Ds.Tables["ExciseCustomsVAT"], drExciseCustomsVAT, "TotExciseCustomsVAT");
                            dr["CGSTDebit"] = GetColValuedr(Ds.Tables["ExciseCustomsVAT"], drExciseCustomsVAT, "CentralGoodServiceTax");
                            dr["SGSTDebit"] = GetColValuedr(Ds.Tables["ExciseCustomsVAT"], drExciseCustomsVAT, "StateGoodServiceTax");
                            dr["IGSTDebit"] = GetColValuedr(Ds.Tables["ExciseCustomsVAT"], drExciseCustomsVAT, "IntegratedGoodServiceTax");
                            dr["UTGSTDebit"] = GetColValuedr(Ds.Tables["ExciseCustomsVAT"], drExciseCustomsVAT, "UnionTerrGoodServiceTax");
                        }
                        else if (Ds.Tables["ExciseCustomsVAT"].Columns.Contains("RatesTaxesPays_Id") && drExciseCustomsVAT["RatesTaxesPays_Id"].ToString().Trim() != "")
                        {
                            // Rates branch: the same source names go to columns with a Rates
                            // suffix. Cess is read only in this branch.
                            dr["UnionExciseDutyRates"] = GetColValuedr(Ds.Tables["ExciseCustomsVAT"], drExciseCustomsVAT, "UnionExciseDuty");
                            dr["ServiceTaxRates"] = GetColValuedr(Ds.Tables["ExciseCustomsVAT"], drExciseCustomsVAT, "ServiceTax");
                            dr["VATorSaleTaxRates"] = GetColValuedr(Ds.Tables["ExciseCustomsVAT"], drExciseCustomsVAT, "VATorSaleTax");
                            dr["OthDutyTaxCessRates"] = GetColValuedr(Ds.Tables["ExciseCustomsVAT"], drExciseCustomsVAT, "OthDutyTaxCess");
                            dr["CessRates"] = GetColValuedr(Ds.Tables["ExciseCustomsVAT"], drExciseCustomsVAT, "Cess");
                            dr["TotExciseCustomsVATRates"] = GetColValuedr(Ds.Tables["ExciseCustomsVAT"], drExciseCustomsVAT, "TotExciseCustomsVAT");
                            dr["CGSTRates"] = GetColValuedr(Ds.Tables["ExciseCustomsVAT"], drExciseCustomsVAT, "CentralGoodServiceTax");
                            dr["SGSTRates"] = GetColValuedr(Ds.Tables["ExciseCustomsVAT"], drExciseCustomsVAT, "StateGoodServiceTax");
                            dr["IGSTRates"] = GetColValuedr(Ds.Tables["ExciseCustomsVAT"], drExciseCustomsVAT, "IntegratedGoodServiceTax");
                            dr["UTGSTRates"] = GetColValuedr(Ds.Tables["ExciseCustomsVAT"], drExciseCustomsVAT, "UnionTerrGoodServiceTax");
                        }
                    }
                }

                #endregion
                #region "OthIncome"

                // Other income totals, again from row 0 only; each PandL column takes the source
                // column of the same name.
                if (Ds.Tables.Contains("OthIncome") && Ds.Tables["OthIncome"].Rows.Count > 0)
                {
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
                // Other income detail lines go to PLAnn tagged PL2, with the label taken from
                // NatureOfIncome.
                if (Ds.Tables.Contains("OtherIncDtls") && Ds.Tables["OtherIncDtls"].Rows.Count > 0)
                {
                    for (int i = 0; i < Ds.Tables["OtherIncDtls"].Rows.Count; i++)
                    {
                        drPLAnn = PLAnn.NewRow();
                        drPLAnn["AnnType"] = "PL2";
                        drPLAnn["Partic"] = GetColValue(Ds.Tables["OtherIncDtls"], i,"NatureOfIncome");
                        drPLAnn["Amount"] = GetColValue(Ds.Tables["OtherIncDtls"], i, "Amount");
                        PLAnn.Rows.Add(drPLAnn);
                        PLAnn.AcceptChanges();
                    }
                }

                #endregion
                #region "ClosingStockDtls"
                // Closing stock keeps the source names. The opening-stock section below reads the
                // same source column names into OP-suffixed columns, so the two mappings keep the
                // figures apart.
                if (Ds.Tables.Contains("ClosingStockDtls") && Ds.Tables["ClosingStockDtls"].Rows.Count > 0)
                {
                    dr["RawMaterial"] = GetColValue(Ds.Tables["ClosingStockDtls"], 0, "RawMaterial");
                    dr["WorkInProgress"] = GetColValue(Ds.Tables["ClosingStockDtls"], 0, "WorkInProgress");
                    dr["FinishedGoods"] = GetColValue(Ds.Tables["ClosingStockDtls"], 0, "FinishedGoods");
                    dr["ClosingStock"] = GetColValue(Ds.Tables["ClosingStockDtls"], 0, "ClosingStock");
                }
                
                #endregion
                #region "DebitsToPL"

                // DebitsToPL supplies most of the expense columns. PBIDTA, DepreciationAmort and
                // PBT are copied as given, not computed from the other columns.
                if (Ds.Tables.Contains("DebitsToPL") && Ds.Tables["DebitsToPL"].Rows.Count > 0)
                {
                    dr["Purchases"] = GetColValue(Ds.Tables["DebitsToPL"], 0, "Purchases");
                    dr["Freight"] = GetColValue(Ds.Tables["DebitsToPL"], 0, "Freight");
                    dr["ConsumptionOfStores"] = GetColValue(Ds.Tables["DebitsToPL"], 0, "ConsumptionOfStores");
                    dr["PowerFuel"] = GetColValue(Ds.Tables["DebitsToPL"], 0, "PowerFuel");
                    dr["RentExpdr"] = GetColValue(Ds.Tables["DebitsToPL"], 0, "RentExpdr");
                    dr["RepairsBldg"] = GetColValue(Ds.Tables["DebitsToPL"], 0, "RepairsBldg");
                    dr["RepairMach"] = GetColValue(Ds.Tables["DebitsToPL"], 0, "RepairMach");
                    
                    dr["StaffWelfareExp"] = GetColValue(Ds.Tables["DebitsToPL"], 0, "StaffWelfareExp");
                    dr["Entertainment"] = GetColValue(Ds.Tables["DebitsToPL"], 0, "Entertainment");
                    dr["Hospitality"] = GetColValue(Ds.Tables["DebitsToPL"], 0, "Hospitality");
                    dr["Conference"] = GetColValue(Ds.Tables["DebitsToPL"], 0, "Conference");
                    dr["SalePromoExp"] = GetColValue(Ds.Tables["DebitsToPL"], 0, "SalePromoExp");
                    dr["Advertisement"] = GetColValue(Ds.Tables["DebitsToPL"], 0, "Advertisement");
                    dr["HotelBoardLodge"] = GetColValue(Ds.Tables["DebitsToPL"], 0, "HotelBoardLodge");
                    dr["TravelExp"] = GetColValue(Ds.Tables["DebitsToPL"], 0, "TravelExp");
                    dr["ForeignTravelExp"] = GetColValue(Ds.Tables["DebitsToPL"], 0, "ForeignTravelExp");
                    dr["ConveyanceExp"] = GetColValue(Ds.Tables["DebitsToPL"], 0, "ConveyanceExp");
                    dr["TelephoneExp"] = GetColValue(Ds.Tables["DebitsToPL"], 0, "TelephoneExp");
                    dr["GuestHouseExp"] = GetColValue(Ds.Tables["DebitsToPL"], 0, "GuestHouseExp");
                    dr["ClubExp"] = GetColValue(Ds.Tables["DebitsToPL"], 0, "ClubExp");
                    dr["FestivalCelebExp"] = GetColValue(Ds.Tables["DebitsToPL"], 0, "FestivalCelebExp");
                    dr["Scholarship"] = GetColValue(Ds.Tables["DebitsToPL"], 0, "Scholarship");
                    dr["Gift"] = GetColValue(Ds.Tables["DebitsToPL"], 0, "Gift");
                    dr["Donation"] = GetColValue(Ds.Tables["DebitsToPL"], 0, "Donation");
                    dr["AuditFee"] = GetColValue(Ds.Tables["DebitsToPL"], 0, "AuditFee");
                    dr["OtherExpenses"] = GetColValue(Ds.Tables["DebitsToPL"], 0, "OtherExpenses");
                    dr["ProvForBadDoubtDebt"] = GetColValue(Ds.Tables["DebitsToPL"], 0, "ProvForBadDoubtDebt");
                    dr["OthProvisionsExpdr"] = GetColValue(Ds.Tables["DebitsToPL"], 0, "OthProvisionsExpdr");
                    dr["PBIDTA"] = GetColValue(Ds.Tables["DebitsToPL"], 0, "PBIDTA");
                    dr["DepreciationAmort"] = GetColValue(Ds.Tables["DebitsToPL"], 0, "DepreciationAmort");
                    dr["PBT"] = GetColValue(Ds.Tables["DebitsToPL"], 0, "PBT");
                }

                #endregion
                #region "OpeningStockDtls"
                // Reads the same source names as ClosingStockDtls but writes them to
                // RawMaterialOP, WorkInProgressOP and FinishedGoodsOP; OpeningStock keeps its
                // name.
                if (Ds.Tables.Contains("OpeningStockDtls") && Ds.Tables["OpeningStockDtls"].Rows.Count > 0)
                {
                    dr["RawMaterialOP"] = GetColValue(Ds.Tables["OpeningStockDtls"], 0, "RawMaterial");
                    dr["WorkInProgressOP"] = GetColValue(Ds.Tables["OpeningStockDtls"], 0, "WorkInProgress");
                    dr["FinishedGoodsOP"] = GetColValue(Ds.Tables["OpeningStockDtls"], 0, "FinishedGoods");
                    dr["OpeningStock"] = GetColValue(Ds.Tables["OpeningStockDtls"], 0, "OpeningStock");
                }
                #endregion
                #region "EmployeeComp"
                // Employee compensation figures, from row 0 only, with each column taken from the
                // source column of the same name.
                if (Ds.Tables.Contains("EmployeeComp") && Ds.Tables["EmployeeComp"].Rows.Count > 0)
                {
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
                #endregion
                
                #region "Insurances"
                // Insurance figures, from row 0 only, name for name.
                if (Ds.Tables.Contains("Insurances") && Ds.Tables["Insurances"].Rows.Count > 0)
                {
                    dr["MedInsur"] = GetColValue(Ds.Tables["Insurances"], 0, "MedInsur");
                    dr["LifeInsur"] = GetColValue(Ds.Tables["Insurances"], 0, "LifeInsur");
                    dr["KeyManInsur"] = GetColValue(Ds.Tables["Insurances"], 0, "KeyManInsur");
                    dr["OthInsur"] = GetColValue(Ds.Tables["Insurances"], 0, "OthInsur");
                    dr["TotInsurances"] = GetColValue(Ds.Tables["Insurances"], 0, "TotInsurances");
                }
                #endregion
                #region "CommissionExpdrDtls"
                // The three breakdown sections that follow share the source column names
                // NonResOtherCompany, Others and Total. Each maps them to its own prefixed NR, OT
                // and TOT columns so they stay apart in the single PandL row.
                if (Ds.Tables.Contains("CommissionExpdrDtls") && Ds.Tables["CommissionExpdrDtls"].Rows.Count > 0)
                {
                    dr["CommissionExpdrDtlsNR"] = GetColValue(Ds.Tables["CommissionExpdrDtls"], 0, "NonResOtherCompany");
                    dr["CommissionExpdrDtlsOT"] = GetColValue(Ds.Tables["CommissionExpdrDtls"], 0, "Others");
                    dr["CommissionExpdrDtlsTOT"] = GetColValue(Ds.Tables["CommissionExpdrDtls"], 0, "Total");
                }
                #endregion
                #region "RoyalityDtls"
                if (Ds.Tables.Contains("RoyalityDtls") && Ds.Tables["RoyalityDtls"].Rows.Count > 0)
                {
                    dr["RoyalityDtlsNR"] = GetColValue(Ds.Tables["RoyalityDtls"], 0, "NonResOtherCompany");
                    dr["RoyalityDtlsOT"] = GetColValue(Ds.Tables["RoyalityDtls"], 0, "Others");
                    dr["RoyalityDtlsTOT"] = GetColValue(Ds.Tables["RoyalityDtls"], 0, "Total");
                }
                #endregion
                #region "ProfessionalConstDtls"
                if (Ds.Tables.Contains("ProfessionalConstDtls") && Ds.Tables["ProfessionalConstDtls"].Rows.Count > 0)
                {
                    dr["ProfessionalConstDtlsNR"] = GetColValue(Ds.Tables["ProfessionalConstDtls"], 0, "NonResOtherCompany");
                    dr["ProfessionalConstDtlsOT"] = GetColValue(Ds.Tables["ProfessionalConstDtls"], 0, "Others");
                    dr["ProfessionalConstDtlsTOT"] = GetColValue(Ds.Tables["ProfessionalConstDtls"], 0, "Total");
                }
                #endregion
                #region "OtherExpenses"
                // Other expense detail lines go to PLAnn tagged PL3, labelled by ExpenseNature.
                if (Ds.Tables.Contains("OtherExpensesDtls") && Ds.Tables["OtherExpensesDtls"].Rows.Count > 0)
                {
                    for (int i = 0; i < Ds.Tables["OtherExpensesDtls"].Rows.Count; i++)
                    {
                        drPLAnn = PLAnn.NewRow();
                        drPLAnn["AnnType"] = "PL3";
                        drPLAnn["Partic"] = GetColValue(Ds.Tables["OtherExpensesDtls"], i, "ExpenseNature");
                        drPLAnn["Amount"] = GetColValue(Ds.Tables["OtherExpensesDtls"], i, "Amount");
                        PLAnn.Rows.Add(drPLAnn);
                        PLAnn.AcceptChanges();
                    }
                }
                #endregion
                #region "BadDebt"
                // Bad-debt lines are listed in PLAnn, tagged PL4 with the PAN as the label, and
                // are also summed into OthersWherePANAvlble.
                if (Ds.Tables.Contains("BadDebtAmtDtls") && Ds.Tables["BadDebtAmtDtls"].Rows.Count > 0)
                {
                    // Int64 keeps the running total exact for whole-number amounts.
                    Int64 Amt = 0;
                    for (int i = 0; i < Ds.Tables["BadDebtAmtDtls"].Rows.Count; i++)
                    {
                        drPLAnn = PLAnn.NewRow();
                        drPLAnn["AnnType"] = "PL4";
                        drPLAnn["Partic"] = GetColValue(Ds.Tables["BadDebtAmtDtls"], i, "PAN");
                        drPLAnn["Amount"] = GetColValue(Ds.Tables["BadDebtAmtDtls"], i, "Amount");
                        // Empty amounts are skipped in the sum but still produce a PLAnn row. When
                        // the value is text, Convert.ToInt64 throws FormatException on anything
                        // that is not a whole number, such as 12.50, and OverflowException past
                        // Int64's range, so one such amount aborts the whole call. GetColValue is
                        // called again for each use rather than held in a local.
                        if (GetColValue(Ds.Tables["BadDebtAmtDtls"], i, "Amount") != "")
                        {
                            Amt = Amt + (Convert.ToInt64(GetColValue(Ds.Tables["BadDebtAmtDtls"], i, "Amount")));
                        }
                        PLAnn.Rows.Add(drPLAnn);
                        PLAnn.AcceptChanges();
                    }
                    // Example: amounts 1000, empty and 2500 give 3500, stored as the string 3500.
                    // A table whose amounts are all empty stores 0.
                    dr["OthersWherePANAvlble"] = Amt.ToString();
                }
                // The remaining bad-debt figures come from row 0 of BadDebtDtls and are not
                // checked against the sum above.
                if (Ds.Tables.Contains("BadDebtDtls") && Ds.Tables["BadDebtDtls"].Rows.Count > 0)
                {
                    dr["OthersWherePANNotAvlble"] = GetColValue(Ds.Tables["BadDebtDtls"], 0, "OthersWherePANNotAvlble");
                    dr["OthersAmtLt1Lakh"] = GetColValue(Ds.Tables["BadDebtDtls"], 0, "OthersAmtLt1Lakh");
                    dr["BadDebt"] = GetColValue(Ds.Tables["BadDebtDtls"], 0, "BadDebt");
                }

                #endregion
                #region "InterestExpdr"

                // Interest figures: NonResOtherCompany and Others get an IntExp suffix so they do
                // not clash with the commission, royalty and professional columns.
                if (Ds.Tables.Contains("InterestExpdrtDtls") && Ds.Tables["InterestExpdrtDtls"].Rows.Count > 0)
                {
                    dr["NonResOtherCompanyIntExp"] = GetColValue(Ds.Tables["InterestExpdrtDtls"], 0, "NonResOtherCompany");
                    dr["OthersIntExp"] = GetColValue(Ds.Tables["InterestExpdrtDtls"], 0, "Others"); ;
                    dr["InterestExpdr"] = GetColValue(Ds.Tables["InterestExpdrtDtls"], 0, "InterestExpdr");
                }

                #endregion
                #region "TaxProv"

                // Tax provision and appropriation figures, from row 0 only.
                if (Ds.Tables.Contains("TaxProvAppr") && Ds.Tables["TaxProvAppr"].Rows.Count > 0)
                {
                    dr["ProvForCurrTax"] = GetColValue(Ds.Tables["TaxProvAppr"], 0, "ProvForCurrTax");
                    dr["ProvDefTax"] = GetColValue(Ds.Tables["TaxProvAppr"], 0, "ProvDefTax");
                    dr["ProfitAfterTax"] = GetColValue(Ds.Tables["TaxProvAppr"], 0, "ProfitAfterTax");
                    dr["BalBFPrevYr"] = GetColValue(Ds.Tables["TaxProvAppr"], 0, "BalBFPrevYr");
                    dr["AmtAvlAppr"] = GetColValue(Ds.Tables["TaxProvAppr"], 0, "AmtAvlAppr");
                    // PartnerAccBalTrf is filled from the source column ProprietorAccBalTrf, the
                    // only mapping in this section where the two names differ.
                    dr["PartnerAccBalTrf"] = GetColValue(Ds.Tables["TaxProvAppr"], 0, "ProprietorAccBalTrf");
                }

                #endregion
                #region "NoBooksOfAccPL"

                // These columns are filled only from NoBooksOfAccPL and are independent of the
                // book-based sections above, so both sets can end up filled in the same row.
                if (Ds.Tables.Contains("NoBooksOfAccPL") && Ds.Tables["NoBooksOfAccPL"].Rows.Count > 0)
                {
                    dr["GrossReceipt"] = GetColValue(Ds.Tables["NoBooksOfAccPL"], 0, "GrossReceipt");
                    dr["GrossProfit"] = GetColValue(Ds.Tables["NoBooksOfAccPL"], 0, "GrossProfit");
                    dr["Expenses"] = GetColValue(Ds.Tables["NoBooksOfAccPL"], 0, "Expenses");
                    dr["NetProfit"] = GetColValue(Ds.Tables["NoBooksOfAccPL"], 0, "NetProfit");
                    dr["GrossReceiptPrf"] = GetColValue(Ds.Tables["NoBooksOfAccPL"], 0, "GrossReceiptPrf");
                    dr["GrossProfitPrf"] = GetColValue(Ds.Tables["NoBooksOfAccPL"], 0, "GrossProfitPrf");
                    dr["ExpensesPrf"] = GetColValue(Ds.Tables["NoBooksOfAccPL"], 0, "ExpensesPrf");
                    dr["NetProfitPrf"] = GetColValue(Ds.Tables["NoBooksOfAccPL"], 0, "NetProfitPrf");
                    dr["TotBusinessProfession"] = GetColValue(Ds.Tables["NoBooksOfAccPL"], 0, "TotBusinessProfession");
                    // The two receipt-mode columns are copied only when the member Assyear is 2018
                    // or later, and otherwise keep the new row's default. For example, Assyear
                    // 2017 skips them and 2018 copies them.
                    if (Assyear >= 2018)
                    {
                        dr["GrsRcptAccPayeeOrBankMode"] = GetColValue(Ds.Tables["NoBooksOfAccPL"], 0, "GrsRcptAccPayeeOrBankMode");
                        dr["GrsRcptOtherMode"] = GetColValue(Ds.Tables["NoBooksOfAccPL"], 0, "GrsRcptOtherMode");
                    }
                }

                #endregion
                // The row is added only after every section has been read, so PandL holds at most
                // one row per call.
                PandL.Rows.Add(dr);
                PandL.AcceptChanges();
            }
            // Returned whether or not a row was added. An empty table here means PARTA_PL was
            // missing or had no rows.
            return PandL;
        }
    }
}
