/*
 * Flattens a profit-and-loss section spread over several tables of a DataSet into one wide row,
 * returned inside a new table built from a fixed column list. GetPL4 creates the empty result
 * first. It adds a row only when the form's main P&L table exists and has data. It then copies
 * values section by section from the first row of each optional source table. The form number
 * picks which source tables are read and which closing-balance column gets filled. Rows of
 * ExciseCustomsVAT are shared by three sections and told apart by which id column they carry. The
 * one row is built in the member dr, which other methods of the class can also see.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using System.Net.Mail;
namespace ImportSoftwareData
{
    public partial class ClsCommon:ReadDataItr
    {
        #region PL

        /// <summary>
        /// Returns a table with either zero rows or exactly one row. If the main P&amp;L table for
        /// the form is missing or empty, the caller gets the column structure only. Otherwise it
        /// gets a single row in which every section whose source table is missing or empty is left
        /// unassigned, so callers must allow for unset cells.
        /// </summary>
        public DataTable GetPL4(DataSet Ds, int formno)
        {

         
                DataTable dtResult;
                string[] col;
                // Every column name assigned to dr further down must appear in this list, because
                // the DataRow indexer throws when given an unknown column name. Add new output
                // fields here as well as in the copying code.
                col = new string[] {
                "BusinessReceipts",
                "UnionExciseDuty",
                "ServiceTax",
                "VATorSaleTax",
                "OthDutyTaxCess",
                "TotExciseCustomsVAT",
                "RentInc",
                "Comissions",
                "Dividends",
                "InterestInc",
                "ProfitOnSaleFixedAsset",
                "ProfitOnInvChrSTT",
                "ProfitOnOthInv",
                "ProfitOnCurrFluct",
                "ProfitOnAgriIncome",
                "MiscOthIncome",
                "TotOthIncome",
                "ClosingStock",
                "TotCreditsToPL",
                "OpeningStock",
                "Purchases",
                "CustomDuty",
                "CounterVailDuty",
                "SplAddDuty",
                "UnionExciseDutyDebit",
                "ServiceTaxDebit",
                "VATorSaleTaxDebit",
                "OthDutyTaxCessDebit",
                "TotExciseCustomsVATDebit",
                "Freight",
                "ConsumptionOfStores",
                "PowerFuel",
                "RentExpdr",
                "RepairsBldg",
                "RepairMach",
                "SalsWages",
                "Bonus",
                "MedExpReimb",
                "LeaveEncash",
                "LeaveTravelBenft",
                "ContToSuperAnnFund",
                "ContToPF",
                "ContToGratFund",
                "ContToOthFund",
                "OthEmpBenftExpdr",
                "TotEmployeeComp",
                "MedInsur",
                "LifeInsur",
                "KeyManInsur",
                "OthInsur",
                "TotInsurances",
                "StaffWelfareExp",
                "Entertainment",
                "Hospitality",
                "Conference",
                "SalePromoExp",
                "Advertisement",
                "CommissionExpdr",
                "HotelBoardLodge",
                "TravelExp",
                "ConveyanceExp",
                "TelephoneExp",
                "GuestHouseExp",
                "ClubExp",
                "FestivalCelebExp",
                "Scholarship",
                "Gift",
                "Donation",
                "RatesTaxesPays",
                "AuditFee",
                "OtherExpenses",
                "BadDebt",
                "ProvForBadDoubtDebt",
                "OthProvisionsExpdr",
                "PBIDTA",
                "InterestExpdr",
                "DepreciationAmort",
                "PBT",
                "ProvForCurrTax",
                "ProvDefTax",
                "ProfitAfterTax",
                "BalBFPrevYr",
                "AmtAvlAppr",
                "TrfToReserves",
                "ProprietorAccBalTrf",
                "PartnerAccBalTrf",
                "GrossReceipt",
                "GrossProfit",
                "Expenses",
                "NetProfit",
                "UnionExciseDutyRates",
                "ServiceTaxRates",
                "VATorSaleTaxRates",
                "CessRates",
                "OthDutyTaxCessRates",
                "TotExciseCustomsVATRates",
                "ProposedDividend",
                "TaxOnDividend",
                "AnyOtherAppr",
                "TotAppropriations",
                "BalToBalSheet"
            }; dtResult = GetTableStructure("PandL", col);

            // Form 6 reads its main P&L table under a different name. Every other form number,
            // including 4 and 5, falls back to PARTA_PL.
            string tbname = "PARTA_PL";
            if (formno == 6)
            {
                tbname = "PARTA_PLFor6";
            }
            // No value is read from the main P&L table itself. It only acts as a gate, so data in
            // CreditsToPL or other sections is ignored when this table is missing or empty.
            if (Ds.Tables.Contains(tbname) && Ds.Tables[tbname].Rows.Count > 0)
            {
                // dr is not a local variable but a member of the class, so this call replaces
                // whatever row it held before. Any other method that uses dr sees this row until
                // it is reassigned.
                dr = dtResult.NewRow();
                // This and the blocks below read only row 0 of their source table through
                // GetColValue, so any further rows are ignored. Each block is guarded separately,
                // so one missing section does not stop the others from being copied.
                if (Ds.Tables.Contains("CreditsToPL") && Ds.Tables["CreditsToPL"].Rows.Count > 0)
                {
                    dr["BusinessReceipts"] = GetColValue(Ds.Tables["CreditsToPL"], 0, "BusinessReceipts");
                    dr["ClosingStock"] = GetColValue(Ds.Tables["CreditsToPL"], 0, "ClosingStock");
                    dr["TotCreditsToPL"] = GetColValue(Ds.Tables["CreditsToPL"], 0, "TotCreditsToPL");
                }
                // The column check must come before Select, because a filter expression that names
                // a column the table lacks throws instead of returning no rows.
                if (Ds.Tables.Contains("ExciseCustomsVAT") && Ds.Tables["ExciseCustomsVAT"].Rows.Count > 0 && Ds.Tables["ExciseCustomsVAT"].Columns.Contains("CreditsToPL_Id"))
                {
                    // In a DataTable filter, a comparison with a null value is not true, so ">=0"
                    // keeps only the rows that carry this id. This picks the ExciseCustomsVAT rows
                    // that belong to the credits section. Only the first match is used.
                    DataRow[] drs = Ds.Tables["ExciseCustomsVAT"].Select("CreditsToPL_Id>=0");
                    if (drs.Length > 0)
                    {
                        dr["UnionExciseDuty"] = GetColValuedr(Ds.Tables["ExciseCustomsVAT"], drs[0], "UnionExciseDuty");
                        dr["ServiceTax"] = GetColValuedr(Ds.Tables["ExciseCustomsVAT"], drs[0], "ServiceTax");
                        dr["VATorSaleTax"] = GetColValuedr(Ds.Tables["ExciseCustomsVAT"], drs[0], "VATorSaleTax");
                        dr["OthDutyTaxCess"] = GetColValuedr(Ds.Tables["ExciseCustomsVAT"], drs[0], "OthDutyTaxCess");
                        dr["TotExciseCustomsVAT"] = GetColValuedr(Ds.Tables["ExciseCustomsVAT"], drs[0], "TotExciseCustomsVAT");
                    }

                }
                // Copies the other-income items and their total exactly as stored. The total is
                // read, not added up here, so it is not checked against the individual items.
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
                // The debit-side table name depends on the form: form 4 reads DebitsToPL, and
                // every other number, 5 and 6 included, reads DebitPlAcnt. Both are expected to
                // use the same column names below.
                string str2 = "";
                if (formno == 4)
                {
                    str2 = "DebitsToPL";
                }
                else
                {
                    str2 = "DebitPlAcnt";
                }
                // The expense lines and the subtotals PBIDTA and PBT are all taken from the first
                // debit row as given. The duty lines of the debit side are not copied here; they
                // come later from ExciseCustomsVAT.
                if (Ds.Tables.Contains(str2) && Ds.Tables[str2].Rows.Count > 0)
                {
                    dr["OpeningStock"] = GetColValue(Ds.Tables[str2], 0, "OpeningStock");
                    dr["Purchases"] = GetColValue(Ds.Tables[str2], 0, "Purchases");
                    dr["Freight"] = GetColValue(Ds.Tables[str2], 0, "Freight");
                    dr["ConsumptionOfStores"] = GetColValue(Ds.Tables[str2], 0, "ConsumptionOfStores");
                    dr["PowerFuel"] = GetColValue(Ds.Tables[str2], 0, "PowerFuel");
                    dr["RentExpdr"] = GetColValue(Ds.Tables[str2], 0, "RentExpdr");
                    dr["RepairsBldg"] = GetColValue(Ds.Tables[str2], 0, "RepairsBldg");
                    dr["RepairMach"] = GetColValue(Ds.Tables[str2], 0, "RepairMach");
                    dr["StaffWelfareExp"] = GetColValue(Ds.Tables[str2], 0, "StaffWelfareExp");
                    dr["Entertainment"] = GetColValue(Ds.Tables[str2], 0, "Entertainment");
                    dr["Hospitality"] = GetColValue(Ds.Tables[str2], 0, "Hospitality");
                    dr["Conference"] = GetColValue(Ds.Tables[str2], 0, "Conference");
                    dr["SalePromoExp"] = GetColValue(Ds.Tables[str2], 0, "SalePromoExp");
                    dr["Advertisement"] = GetColValue(Ds.Tables[str2], 0, "Advertisement");
                    dr["CommissionExpdr"] = GetColValue(Ds.Tables[str2], 0, "CommissionExpdr");
                    dr["HotelBoardLodge"] = GetColValue(Ds.Tables[str2], 0, "HotelBoardLodge");
                    dr["TravelExp"] = GetColValue(Ds.Tables[str2], 0, "TravelExp");
                    dr["ConveyanceExp"] = GetColValue(Ds.Tables[str2], 0, "ConveyanceExp");
                    dr["TelephoneExp"] = GetColValue(Ds.Tables[str2], 0, "TelephoneExp");
                    dr["GuestHouseExp"] = GetColValue(Ds.Tables[str2], 0, "GuestHouseExp");
                    dr["ClubExp"] = GetColValue(Ds.Tables[str2], 0, "ClubExp");
                    dr["FestivalCelebExp"] = GetColValue(Ds.Tables[str2], 0, "FestivalCelebExp");
                    dr["Scholarship"] = GetColValue(Ds.Tables[str2], 0, "Scholarship");
                    dr["Gift"] = GetColValue(Ds.Tables[str2], 0, "Gift");
                    dr["Donation"] = GetColValue(Ds.Tables[str2], 0, "Donation");
                    dr["AuditFee"] = GetColValue(Ds.Tables[str2], 0, "AuditFee");
                    dr["OtherExpenses"] = GetColValue(Ds.Tables[str2], 0, "OtherExpenses");
                    dr["BadDebt"] = GetColValue(Ds.Tables[str2], 0, "BadDebt");
                    dr["ProvForBadDoubtDebt"] = GetColValue(Ds.Tables[str2], 0, "ProvForBadDoubtDebt");
                    dr["OthProvisionsExpdr"] = GetColValue(Ds.Tables[str2], 0, "OthProvisionsExpdr");
                    dr["PBIDTA"] = GetColValue(Ds.Tables[str2], 0, "PBIDTA");
                    dr["InterestExpdr"] = GetColValue(Ds.Tables[str2], 0, "InterestExpdr");
                    dr["DepreciationAmort"] = GetColValue(Ds.Tables[str2], 0, "DepreciationAmort");
                    dr["PBT"] = GetColValue(Ds.Tables[str2], 0, "PBT");

                }
                // Employee costs come from their own table. If that table is missing or empty,
                // SalsWages through TotEmployeeComp stay unassigned even when the debit table
                // above was present.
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
                }
                // Insurance items are handled the same way: they are copied from the first row of
                // Insurances, and the total is read as stored.
                if (Ds.Tables.Contains("Insurances") && Ds.Tables["Insurances"].Rows.Count > 0)
                {
                    dr["MedInsur"] = GetColValue(Ds.Tables["Insurances"], 0, "MedInsur");
                    dr["LifeInsur"] = GetColValue(Ds.Tables["Insurances"], 0, "LifeInsur");
                    dr["KeyManInsur"] = GetColValue(Ds.Tables["Insurances"], 0, "KeyManInsur");
                    dr["OthInsur"] = GetColValue(Ds.Tables["Insurances"], 0, "OthInsur");
                    dr["TotInsurances"] = GetColValue(Ds.Tables["Insurances"], 0, "TotInsurances");
                }
                // tbname is reused here for the tax-provision table. Like the main P&L table, form
                // 6 reads a separate table name.
                tbname = "TaxProvAppr";
                if (formno == 6)
                {
                    tbname = "TaxProvApprFor6";
                }
                if (Ds.Tables.Contains(tbname) && Ds.Tables[tbname].Rows.Count > 0)
                {
                    dr["ProvForCurrTax"] = GetColValue(Ds.Tables[tbname], 0, "ProvForCurrTax");
                    dr["ProvDefTax"] = GetColValue(Ds.Tables[tbname], 0, "ProvDefTax");
                    dr["ProfitAfterTax"] = GetColValue(Ds.Tables[tbname], 0, "ProfitAfterTax");
                    dr["BalBFPrevYr"] = GetColValue(Ds.Tables[tbname], 0, "BalBFPrevYr");
                    dr["AmtAvlAppr"] = GetColValue(Ds.Tables[tbname], 0, "AmtAvlAppr");
                    dr["TrfToReserves"] = GetColValue(Ds.Tables[tbname], 0, "TrfToReserves");
                    // Only one closing-transfer column is filled, chosen by form. Form 4 fills
                    // ProprietorAccBalTrf and form 5 fills PartnerAccBalTrf. Any other number,
                    // such as 6, fills BalToBalSheet. For example, formno 5 reads PARTA_PL,
                    // DebitPlAcnt and TaxProvAppr and sets PartnerAccBalTrf, while BalToBalSheet
                    // stays unassigned.
                    if (formno == 4)
                    {
                        dr["ProprietorAccBalTrf"] = GetColValue(Ds.Tables[tbname], 0, "ProprietorAccBalTrf");
                    }
                    else if (formno == 5)
                    {
                        dr["PartnerAccBalTrf"] = GetColValue(Ds.Tables[tbname], 0, "PartnerAccBalTrf");
                    }
                    else
                    {
                        dr["BalToBalSheet"] = GetColValue(Ds.Tables[tbname], 0, "BalToBalSheet");
                    }

                }

                // Dividend appropriations are read only for form 6. For any other form the
                // Appropriations table is skipped even when it holds data.
                if (formno == 6 && Ds.Tables.Contains("Appropriations") && Ds.Tables["Appropriations"].Rows.Count > 0)
                {
                    dr["ProposedDividend"] = GetColValue(Ds.Tables["Appropriations"], 0, "ProposedDividend");
                    dr["TaxOnDividend"] = GetColValue(Ds.Tables["Appropriations"], 0, "TaxOnDividend");
                    // Source files may use either of two column names for the same output field.
                    // AnyOtherAppr is tried first.
                    if (Ds.Tables["Appropriations"].Columns.Contains("AnyOtherAppr"))
                    {
                        dr["AnyOtherAppr"] = GetColValue(Ds.Tables["Appropriations"], 0, "AnyOtherAppr");
                    }
                    else
                    {
                        // When AnyOtherAppr is absent, the value of TaxOnDividendForEarYr is
                        // stored under AnyOtherAppr instead, so the two source names end up in one
                        // output column.
                        dr["AnyOtherAppr"] = GetColValue(Ds.Tables["Appropriations"], 0, "TaxOnDividendForEarYr");
                    }
                    dr["TotAppropriations"] = GetColValue(Ds.Tables["Appropriations"], 0, "TotAppropriations");


                }
                // These four presumptive-income figures are copied whenever their table has data,
                // whatever the form number, alongside any figures already copied from the
                // books-of-account sections.
                if (Ds.Tables.Contains("NoBooksOfAccPL") && Ds.Tables["NoBooksOfAccPL"].Rows.Count > 0)
                {
                    dr["GrossReceipt"] = GetColValue(Ds.Tables["NoBooksOfAccPL"], 0, "GrossReceipt");
                    dr["GrossProfit"] = GetColValue(Ds.Tables["NoBooksOfAccPL"], 0, "GrossProfit");
                    dr["Expenses"] = GetColValue(Ds.Tables["NoBooksOfAccPL"], 0, "Expenses");
                    dr["NetProfit"] = GetColValue(Ds.Tables["NoBooksOfAccPL"], 0, "NetProfit");

                }

                // This is the second use of ExciseCustomsVAT. Here the rows are picked by
                // DutyTaxPay_Id, and the same source column names are written to the
                // Debit-suffixed output columns, so each section's values stay separate in the
                // result.
                if (Ds.Tables.Contains("ExciseCustomsVAT") && Ds.Tables["ExciseCustomsVAT"].Rows.Count > 0 && Ds.Tables["ExciseCustomsVAT"].Columns.Contains("DutyTaxPay_Id"))
                {
                    DataRow[] drs = Ds.Tables["ExciseCustomsVAT"].Select("DutyTaxPay_Id>=0");
                    if (drs.Length > 0)
                    {
                        dr["CustomDuty"] = GetColValuedr(Ds.Tables["ExciseCustomsVAT"], drs[0], "CustomDuty");
                        dr["CounterVailDuty"] = GetColValuedr(Ds.Tables["ExciseCustomsVAT"], drs[0], "CounterVailDuty");
                        dr["SplAddDuty"] = GetColValuedr(Ds.Tables["ExciseCustomsVAT"], drs[0], "SplAddDuty");
                        // The source column is UnionExciseDuty, the same name used for the credits
                        // section. Only the selecting id column decides which section the value
                        // belongs to.
                        dr["UnionExciseDutyDebit"] = GetColValuedr(Ds.Tables["ExciseCustomsVAT"], drs[0], "UnionExciseDuty");
                        dr["ServiceTaxDebit"] = GetColValuedr(Ds.Tables["ExciseCustomsVAT"], drs[0], "ServiceTax");
                        dr["VATorSaleTaxDebit"] = GetColValuedr(Ds.Tables["ExciseCustomsVAT"], drs[0], "VATorSaleTax");
                        dr["OthDutyTaxCessDebit"] = GetColValuedr(Ds.Tables["ExciseCustomsVAT"], drs[0], "OthDutyTaxCess");
                        dr["TotExciseCustomsVATDebit"] = GetColValuedr(Ds.Tables["ExciseCustomsVAT"], drs[0], "TotExciseCustomsVAT");
                    }

                }

                // This is the third use of ExciseCustomsVAT, for rates and taxes paid. It is
                // selected by RatesTaxesPays_Id and written to the Rates-suffixed columns.
                if (Ds.Tables.Contains("ExciseCustomsVAT") && Ds.Tables["ExciseCustomsVAT"].Rows.Count > 0 && Ds.Tables["ExciseCustomsVAT"].Columns.Contains("RatesTaxesPays_Id"))
                {
                    DataRow[] drs = Ds.Tables["ExciseCustomsVAT"].Select("RatesTaxesPays_Id>=0");
                    if (drs.Length > 0)
                    {
                        dr["UnionExciseDutyRates"] = GetColValuedr(Ds.Tables["ExciseCustomsVAT"], drs[0], "UnionExciseDuty");
                        dr["ServiceTaxRates"] = GetColValuedr(Ds.Tables["ExciseCustomsVAT"], drs[0], "ServiceTax");
                        dr["VATorSaleTaxRates"] = GetColValuedr(Ds.Tables["ExciseCustomsVAT"], drs[0], "VATorSaleTax");
                        // Cess is copied only in this rates section. The credit and debit sections
                        // above have no matching column.
                        dr["CessRates"] = GetColValuedr(Ds.Tables["ExciseCustomsVAT"], drs[0], "Cess");
                        dr["OthDutyTaxCessRates"] = GetColValuedr(Ds.Tables["ExciseCustomsVAT"], drs[0], "OthDutyTaxCess");
                        dr["TotExciseCustomsVATRates"] = GetColValuedr(Ds.Tables["ExciseCustomsVAT"], drs[0], "TotExciseCustomsVAT");
                    }

                }


                // The row is added to the table only after all sections are filled. A row that is
                // created but never added would not be part of dtResult.
                dtResult.Rows.Add(dr);
                // After this call the row's state is Unchanged rather than Added. Code that looks
                // for added rows through GetChanges or RowState will not find it.
                dtResult.AcceptChanges();
            }
            // This return is reached on both paths, so the caller always gets a table with the
            // full column set, never null.
            return dtResult;
        }


        #endregion    
    }
}
