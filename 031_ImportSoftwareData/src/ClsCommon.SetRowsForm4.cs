/*
 * Copies balance sheet, trading and profit and loss figures from the shared resultSet into four
 * caller-supplied tables: one master row of P-numbered totals, one detail row per PointNo holding
 * C-numbered line items, one row in BalPl44ADTable, and itemised annexure rows. Most values go
 * through SetFromDataSet, one target cell at a time. The three duty amounts under DutyTaxPay are
 * read straight from the XML file whose path resultSet carries, and a few sums are computed here
 * with DataTable.Compute. Detail rows are added as each point is finished, but the master row is
 * added only at the very end.
 */
using System;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Net.Mail;

namespace ImportSoftwareData
{
    public partial class ClsCommon:ReadDataItr
    {
        #region  Transaction Reader



        /// <summary>
        /// The four tables must already have the columns written below: PointNo and C1 to C16 in
        /// DetailTable, P1 to P35 and P68 to P70 in MasterTable, the PLAmt52 columns in
        /// BalPl44ADTable, and Particular, Amount, HeadId, Caption and Col1 to Col5 in
        /// AnnexureTable. Assigning to a column that is not present throws ArgumentException.
        /// </summary>
        private void SetRowsForm4(DataTable MasterTable, DataTable DetailTable, DataTable AnnexureTable, DataTable BalPl44ADTable)
        {

            // resultSet must carry an "XmlPath" extended property. If it is absent, the indexer
            // returns null and ToString throws before any row is built.
            string xmlFilePath = resultSet.ExtendedProperties["XmlPath"].ToString();
            // The loaded document is kept in the xmlDoc field, so it stays set after the call. In
            // this method it is used only for the DutyTaxPay block of point 17.
            xmlDoc = new System.Xml.XmlDocument();
            xmlDoc.Load(xmlFilePath);
            // The master row is created first so that every group below can write its P totals
            // into it. It is not added to MasterTable until the last statement.
            DataRow drAnnual = MasterTable.NewRow();
            // Most groups follow the same pattern: a fresh detail row gets its PointNo and C
            // columns, the group's totals go into P columns of drAnnual, and the row is added.
            // PointNo values are not contiguous; for example, point 4 is followed by point 6, and
            // P5 is written while point 4 is being built.
            DataRow dr = DetailTable.NewRow();
            dr["PointNo"] = 1;
            SetFromDataSet(dr, "C1", "PropFund", "PropCap");
            SetFromDataSet(dr, "C2", "ResrNSurp", "RevResr");
            SetFromDataSet(dr, "C3", "ResrNSurp", "CapResr");
            SetFromDataSet(dr, "C4", "ResrNSurp", "StatResr");
            SetFromDataSet(dr, "C5", "ResrNSurp", "OthResr");
            SetFromDataSet(dr, "C6", "ResrNSurp", "TotResrNSurp");
            // The total for point 1 goes to the master row, not to the detail row, even though it
            // is read in the same group.
            SetFromDataSet(drAnnual, "P1", "PropFund", "TotPropFund");
            DetailTable.Rows.Add(dr);
            dr = DetailTable.NewRow();
            dr["PointNo"] = 2;
            SetFromDataSet(dr, "C1", "SecrLoan", "ForeignCurrLoan");
            SetFromDataSet(dr, "C2", "RupeeLoan", "FrmBank");
            SetFromDataSet(dr, "C3", "RupeeLoan", "FrmOthrs");
            SetFromDataSet(dr, "C4", "RupeeLoan", "TotRupeeLoan");
            SetFromDataSet(dr, "C5", "SecrLoan", "TotSecrLoan");
            SetFromDataSet(dr, "C6", "UnsecrLoan", "FrmBank");
            SetFromDataSet(dr, "C7", "UnsecrLoan", "FrmOthrs");
            SetFromDataSet(dr, "C8", "UnsecrLoan", "TotUnSecrLoan");
            SetFromDataSet(dr, "C9", "LoanFunds", "TotLoanFund");
            // P2 and P3 are master-only figures, so point 2 holds just the loan break-up in C1 to
            // C9.
            SetFromDataSet(drAnnual, "P2", "FundSrc", "DeferredTax");
            SetFromDataSet(drAnnual, "P3", "FundSrc", "TotFundSrc");
            DetailTable.Rows.Add(dr);

            dr = DetailTable.NewRow();
            dr["PointNo"] = 3;
            SetFromDataSet(dr, "C1", "FixedAsset", "GrossBlock");
            SetFromDataSet(dr, "C2", "FixedAsset", "Depreciation");
            SetFromDataSet(dr, "C3", "FixedAsset", "NetBlock");
            SetFromDataSet(dr, "C4", "FixedAsset", "CapWrkProg");
            // Each group's master total does not have to come from the same source table as its
            // line items. Here P4 comes from FixedAsset, but for point 4 P5 comes from
            // Investments.
            SetFromDataSet(drAnnual, "P4", "FixedAsset", "TotFixedAsset");
            DetailTable.Rows.Add(dr);
            dr = DetailTable.NewRow();
            dr["PointNo"] = 4;
            SetFromDataSet(dr, "C1", "LongTermInv", "GovtOthSecQuoted");

            SetFromDataSet(dr, "C2", "LongTermInv", "GovOthSecUnQoted");
            SetFromDataSet(dr, "C3", "LongTermInv", "TotLongTermInv");
            SetFromDataSet(dr, "C4", "TradeInv", "EquityShares");
            SetFromDataSet(dr, "C5", "TradeInv", "PreferShares");
            SetFromDataSet(dr, "C6", "TradeInv", "Debenture");
            SetFromDataSet(dr, "C7", "TradeInv", "TotTradeInv");
            SetFromDataSet(drAnnual, "P5", "Investments", "TotInvestments");


            DetailTable.Rows.Add(dr);
            dr = DetailTable.NewRow();
            dr["PointNo"] = 6;
            SetFromDataSet(dr, "C1", "Inventories", "StoresConsumables");
            SetFromDataSet(dr, "C2", "Inventories", "RawMatl");
            SetFromDataSet(dr, "C3", "Inventories", "StkInProcess");
            SetFromDataSet(dr, "C4", "Inventories", "FinOrTradGood");
            SetFromDataSet(dr, "C5", "Inventories", "TotInventries");
            SetFromDataSet(dr, "C6", "CurrAsset", "SndryDebtors");
            SetFromDataSet(dr, "C7", "CashOrBankBal", "CashinHand");
            SetFromDataSet(dr, "C8", "CashOrBankBal", "BankBal");
            SetFromDataSet(dr, "C9", "CashOrBankBal", "TotCashOrBankBal");
            SetFromDataSet(dr, "C10", "CurrAsset", "OthCurrAsset");
            SetFromDataSet(drAnnual, "P6", "CurrAsset", "TotCurrAsset");
            // The detail row for point 6 mixes three source tables, Inventories, CurrAsset and
            // CashOrBankBal, into one row in C1 to C10.
            DetailTable.Rows.Add(dr); ;
            dr = DetailTable.NewRow();
            dr["PointNo"] = 7;
            SetFromDataSet(dr, "C1", "LoanAdv", "AdvRecoverable");
            SetFromDataSet(dr, "C2", "LoanAdv", "Deposits");

            // Point 7 fills only C1, C2 and C8. The remaining C columns of this row stay at their
            // default value.
            SetFromDataSet(dr, "C8", "LoanAdv", "BalWithRevAuth");
            SetFromDataSet(drAnnual, "P7", "LoanAdv", "TotLoanAdv");
            // P8 is filled in the point 7 group, so the group for a point and its P number do not
            // always line up one-to-one.
            SetFromDataSet(drAnnual, "P8", "CurrAssetLoanAdv", "TotCurrAssetLoanAdv");
            DetailTable.Rows.Add(dr); ;
            dr = DetailTable.NewRow();
            dr["PointNo"] = 9;
            SetFromDataSet(dr, "C1", "CurrLiabilities", "SundryCred");

            SetFromDataSet(dr, "C2", "CurrLiabilities", "LiabForLeasedAsset");
            SetFromDataSet(dr, "C3", "CurrLiabilities", "AccrIntonLeasedAsset");
            SetFromDataSet(dr, "C4", "CurrLiabilities", "AccrIntNotDue");
            SetFromDataSet(drAnnual, "P9", "CurrLiabilities", "TotCurrLiabilities");
            DetailTable.Rows.Add(dr);
            dr = DetailTable.NewRow();
            dr["PointNo"] = 10;
            SetFromDataSet(dr, "C1", "Provisions", "ITProvision");
            SetFromDataSet(dr, "C2", "Provisions", "ELSuperAnnGratProvision");
            SetFromDataSet(dr, "C3", "Provisions", "OthProvision");
            // Point 10 writes three master totals, P10, P11 and P12, from three different source
            // tables. Point 13 comes next.
            SetFromDataSet(drAnnual, "P10", "Provisions", "TotProvisions");
            SetFromDataSet(drAnnual, "P11", "CurrLiabilitiesProv", "TotCurrLiabilitiesProvision");
            SetFromDataSet(drAnnual, "P12", "CurrAssetLoanAdv", "NetCurrAsset");
            DetailTable.Rows.Add(dr);
            dr = DetailTable.NewRow();
            dr["PointNo"] = 13;
            SetFromDataSet(dr, "C1", "MiscAdjust", "MiscExpndr");
            SetFromDataSet(dr, "C2", "MiscAdjust", "DefTaxAsset");
            SetFromDataSet(dr, "C3", "MiscAdjust", "AccumaltedLosses");
            SetFromDataSet(dr, "C4", "MiscAdjust", "TotMiscAdjust");
            SetFromDataSet(drAnnual, "P13", "FundApply", "TotFundApply");
            DetailTable.Rows.Add(dr);
            dr = DetailTable.NewRow();
            dr["PointNo"] = 14;
            // Point 14 holds sixteen line items, all from OpeningInventory. Its grand total goes
            // to P14 only.
            SetFromDataSet(dr, "C1", "OpeningInventory", "OpngStckRawMat");
            SetFromDataSet(dr, "C2", "OpeningInventory", "OpngStckWrkinPrgrs");
            SetFromDataSet(dr, "C3", "OpeningInventory", "OpngInvntryTotal");
            SetFromDataSet(dr, "C4", "OpeningInventory", "Purchases");
            SetFromDataSet(dr, "C5", "OpeningInventory", "DirectWages");
            SetFromDataSet(dr, "C6", "OpeningInventory", "CarriageInward");
            SetFromDataSet(dr, "C7", "OpeningInventory", "PowerAndFuel");

            SetFromDataSet(dr, "C8", "OpeningInventory", "OthDirectExpenses");

            SetFromDataSet(dr, "C9", "OpeningInventory", "DirectExpenses");

            SetFromDataSet(dr, "C10", "OpeningInventory", "IndirectWages");
            SetFromDataSet(dr, "C11", "OpeningInventory", "FactoryRentAndRates");
            SetFromDataSet(dr, "C12", "OpeningInventory", "FactoryInsurance");
            SetFromDataSet(dr, "C13", "OpeningInventory", "FactoryFuelAndPower");
            SetFromDataSet(dr, "C14", "OpeningInventory", "FactoryGeneralExpenses");
            SetFromDataSet(dr, "C15", "OpeningInventory", "DeprctnOfFactoryMachinery");
            SetFromDataSet(dr, "C16", "OpeningInventory", "TotalFactoryOverheads");
            SetFromDataSet(drAnnual, "P14", "OpeningInventory", "TotalDebtsManfctrngAcc");
            DetailTable.Rows.Add(dr);
            dr = DetailTable.NewRow();
            dr["PointNo"] = 15;
            SetFromDataSet(dr, "C1", "ClosingStock", "ClsngStckRawMaterial");
            SetFromDataSet(dr, "C2", "ClosingStock", "ClsngStckWrkInPrgrs");

            SetFromDataSet(dr, "C3", "ClosingStock", "ClsngStckTotal");
            // P15 is taken from ManufacturingAccount, not from ClosingStock, the table used for
            // this point's line items.
            SetFromDataSet(drAnnual, "P15", "ManufacturingAccount", "CostOfGoodsPrdcd");
            DetailTable.Rows.Add(dr);
            dr = DetailTable.NewRow();
            dr["PointNo"] = 16;
            SetFromDataSet(dr, "C1", "TradingAccount", "SaleOfGoods");
            SetFromDataSet(dr, "C2", "TradingAccount", "SaleOfServices");
            SetFromDataSet(dr, "C3", "TradingAccount", "OperatingRevenueTotal");

            SetFromDataSet(dr, "C4", "TradingAccount", "SalesGrossReceiptsTotal");

            SetFromDataSet(dr, "C5", "TradingAccount", "GrossRcptFromProfession");
            // The fifth argument has the same form as the RowFilter strings used further down. It
            // picks the ExciseCustomsVAT rows whose TradingAccount_Id is 0. The same source
            // columns are read again for point 17 with DutyTaxPay_Id=0 and for point 27 with
            // RatesTaxesPays_Id=0, so each point gets the tax row under its own parent.
            SetFromDataSet(dr, "C6", "ExciseCustomsVAT", "UnionExciseDuty", "TradingAccount_Id=0");

            SetFromDataSet(dr, "C7", "ExciseCustomsVAT", "ServiceTax", "TradingAccount_Id=0");

            SetFromDataSet(dr, "C8", "ExciseCustomsVAT", "VATorSaleTax", "TradingAccount_Id=0");
            SetFromDataSet(dr, "C9", "ExciseCustomsVAT", "CentralGoodServiceTax", "TradingAccount_Id=0");
            SetFromDataSet(dr, "C10", "ExciseCustomsVAT", "StateGoodServiceTax", "TradingAccount_Id=0");
            SetFromDataSet(dr, "C11", "ExciseCustomsVAT", "IntegratedGoodServiceTax", "TradingAccount_Id=0");
            SetFromDataSet(dr, "C12", "ExciseCustomsVAT", "UnionTerrGoodServiceTax", "TradingAccount_Id=0");
            SetFromDataSet(dr, "C13", "ExciseCustomsVAT", "OthDutyTaxCess", "TradingAccount_Id=0");

            SetFromDataSet(dr, "C14", "ExciseCustomsVAT", "TotExciseCustomsVAT", "TradingAccount_Id=0");
            SetFromDataSet(dr, "C15", "TradingAccount", "TotRevenueFrmOperations");
            SetFromDataSet(dr, "C16", "TradingAccount", "ClsngStckOfFinishedStcks");

            SetFromDataSet(drAnnual, "P16", "TradingAccount", "TardingAccTotCred");
            DetailTable.Rows.Add(dr);
            dr = DetailTable.NewRow();
            dr["PointNo"] = 18;
            SetFromDataSet(dr, "C1", "TradingAccount", "OpngStckOfFinishedStcks");
            SetFromDataSet(dr, "C2", "TradingAccount", "Purchases");
            SetFromDataSet(dr, "C3", "TradingAccount", "CarriageInward");
            SetFromDataSet(dr, "C4", "TradingAccount", "PowerAndFuel");

            // Both the table and its TradingAccount_Id column are checked first, because Compute
            // throws when its filter names a column that does not exist. If the check fails, C5 is
            // left unset and counts as 0 in the sum below.
            if (resultSet.Tables.Contains("OtherIncDtls") && resultSet.Tables["OtherIncDtls"].Columns.Contains("TradingAccount_Id"))
            {
                // Compute returns DBNull when no row matches. DBNull.ToString() is an empty
                // string, so TryParse fails and val becomes 0. For example, amounts 40 and 60
                // under TradingAccount_Id 0 give C5 = 100.
                object sum = resultSet.Tables["OtherIncDtls"].Compute("Sum(Amount)", "TradingAccount_Id = 0");
                decimal val;
                decimal.TryParse(sum != null ? sum.ToString() : "", out val);
                dr["C5"] = val;
            }
            decimal c3, c4, c5;
            // Unset cells hold DBNull, not null, so the null-conditional does not trigger. Their
            // empty string simply parses to 0. TryParse uses the current culture, so a decimal
            // separator that does not match that culture also yields 0.
            decimal.TryParse(dr["C3"]?.ToString() ?? "", out c3);
            decimal.TryParse(dr["C4"]?.ToString() ?? "", out c4);
            decimal.TryParse(dr["C5"]?.ToString() ?? "", out c5);
            // C6 is the sum of C3, C4 and C5. For example, carriage inward 100, power and fuel 50
            // and other direct expenses 25 give C6 = 175. A cell that is missing or cannot be
            // parsed adds nothing.
            dr["C6"] = c3 + c4 + c5;

            // Point 18 is added before point 17, so DetailTable rows are not in PointNo order.
            // Code that needs that order has to sort by PointNo.
            DetailTable.Rows.Add(dr);
            dr = DetailTable.NewRow();

            // GetElementsByTagName matches the element's qualified name. The unprefixed name is
            // tried first, and the "ITRForm:" prefixed name is tried only when the first search
            // finds nothing.
            System.Xml.XmlNodeList nodeDutytaxpay = xmlDoc.GetElementsByTagName("DutyTaxPay");
            if (nodeDutytaxpay.Count == 0)
            {
                nodeDutytaxpay = xmlDoc.GetElementsByTagName("ITRForm:DutyTaxPay");
            }
            dr["PointNo"] = 17;
            // These guards stop the indexing below from failing on a missing or empty element.
            // Only the first DutyTaxPay match and its first child are looked at; any further
            // matches or children are ignored.
            if (nodeDutytaxpay.Count > 0 && nodeDutytaxpay.Item(0).ChildNodes.Count > 0 && nodeDutytaxpay.Item(0).ChildNodes[0].ChildNodes.Count > 0)
            {
                // Child names are compared in both prefixed and unprefixed forms. Elements with
                // any other name are skipped, so C1 to C3 stay unset when their elements are
                // absent.
                foreach (System.Xml.XmlNode xmlPayImport in nodeDutytaxpay.Item(0).ChildNodes[0].ChildNodes)
                {
                    if (xmlPayImport.Name == "ITRForm:CustomDuty" || xmlPayImport.Name == "CustomDuty")
                    {
                        // InnerText is a string. The DataRow converts it to the column's type when
                        // it is assigned, so a value that does not fit that type throws here.
                        dr["C1"] = xmlPayImport.InnerText;

                    }
                    else if (xmlPayImport.Name == "ITRForm:CounterVailDuty" || xmlPayImport.Name == "CounterVailDuty")
                    {
                        dr["C2"] = xmlPayImport.InnerText;

                    }

                    else if (xmlPayImport.Name == "ITRForm:SplAddDuty" || xmlPayImport.Name == "SplAddDuty")
                    {
                        dr["C3"] = xmlPayImport.InnerText;
                    }
                }
            }
            // C4 to C11 of point 17 come from the ExciseCustomsVAT row under the DutyTaxPay parent
            // with id 0. The XML values above only fill C1 to C3.
            SetFromDataSet(dr, "C4", "ExciseCustomsVAT", "UnionExciseDuty", "DutyTaxPay_Id=0");
            SetFromDataSet(dr, "C5", "ExciseCustomsVAT", "ServiceTax", "DutyTaxPay_Id=0");

            SetFromDataSet(dr, "C6", "ExciseCustomsVAT", "VATorSaleTax", "DutyTaxPay_Id=0");
            SetFromDataSet(dr, "C7", "ExciseCustomsVAT", "CentralGoodServiceTax", "DutyTaxPay_Id=0");
            SetFromDataSet(dr, "C8", "ExciseCustomsVAT", "StateGoodServiceTax", "DutyTaxPay_Id=0");

            SetFromDataSet(dr, "C9", "ExciseCustomsVAT", "IntegratedGoodServiceTax", "DutyTaxPay_Id=0");
            SetFromDataSet(dr, "C10", "ExciseCustomsVAT", "UnionTerrGoodServiceTax", "DutyTaxPay_Id=0");
            SetFromDataSet(dr, "C11", "ExciseCustomsVAT", "OthDutyTaxCess", "DutyTaxPay_Id=0");
            SetFromDataSet(drAnnual, "P17", "ExciseCustomsVAT", "TotExciseCustomsVAT", "DutyTaxPay_Id=0");
            // P18 and P19 both read GrossProfitFrmBusProf from TradingAccount.
            SetFromDataSet(drAnnual, "P18", "TradingAccount", "GrossProfitFrmBusProf");
            SetFromDataSet(drAnnual, "P19", "TradingAccount", "GrossProfitFrmBusProf");


            DetailTable.Rows.Add(dr);
            dr = DetailTable.NewRow();
            dr["PointNo"] = 20;
            SetFromDataSet(dr, "C1", "OthIncome", "RentInc");
            SetFromDataSet(dr, "C2", "OthIncome", "Comissions");
            SetFromDataSet(dr, "C3", "OthIncome", "Dividends");
            SetFromDataSet(dr, "C4", "OthIncome", "InterestInc");
            SetFromDataSet(dr, "C5", "OthIncome", "ProfitOnSaleFixedAsset");
            SetFromDataSet(dr, "C6", "OthIncome", "ProfitOnInvChrSTT");
            SetFromDataSet(dr, "C7", "OthIncome", "ProfitOnOthInv");
            SetFromDataSet(dr, "C8", "OthIncome", "ProfitOnCurrFluct");
            SetFromDataSet(dr, "C9", "OthIncome", "ProfitOnCnvInvntryToCapAsst");
            SetFromDataSet(dr, "C10", "OthIncome", "ProfitOnAgriIncome");
            SetFromDataSet(dr, "C11", "OthIncome", "MiscOthIncome");

            // P20 and P21 are master totals built in the point 20 group. The line items stay on
            // the detail row in C1 to C11.
            SetFromDataSet(drAnnual, "P20", "OthIncome", "TotOthIncome");
            SetFromDataSet(drAnnual, "P21", "CreditsToPL", "TotCreditsToPL");
            DetailTable.Rows.Add(dr);
            dr = DetailTable.NewRow();
            dr["PointNo"] = 21;
            // Point 21 fills C2 to C7 only and writes no master total.
            SetFromDataSet(dr, "C2", "DebitsToPL", "Freight");
            SetFromDataSet(dr, "C3", "DebitsToPL", "ConsumptionOfStores");
            SetFromDataSet(dr, "C4", "DebitsToPL", "PowerFuel");
            SetFromDataSet(dr, "C5", "DebitsToPL", "RentExpdr");
            SetFromDataSet(dr, "C6", "DebitsToPL", "RepairsBldg");
            SetFromDataSet(dr, "C7", "DebitsToPL", "RepairMach");
            DetailTable.Rows.Add(dr);
            dr = DetailTable.NewRow();
            dr["PointNo"] = 22;
            SetFromDataSet(dr, "C1", "EmployeeComp", "SalsWages");

            SetFromDataSet(dr, "C2", "EmployeeComp", "Bonus");
            SetFromDataSet(dr, "C3", "EmployeeComp", "MedExpReimb");
            SetFromDataSet(dr, "C4", "EmployeeComp", "LeaveEncash");
            SetFromDataSet(dr, "C5", "EmployeeComp", "LeaveTravelBenft");
            SetFromDataSet(dr, "C6", "EmployeeComp", "ContToSuperAnnFund");
            SetFromDataSet(dr, "C7", "EmployeeComp", "ContToPF");
            SetFromDataSet(dr, "C8", "EmployeeComp", "ContToGratFund");
            SetFromDataSet(dr, "C9", "EmployeeComp", "ContToOthFund");
            SetFromDataSet(dr, "C10", "EmployeeComp", "OthEmpBenftExpdr");
            // P22 is set in the middle of the group. The order does not matter, because drAnnual
            // and dr are separate rows and each call touches one cell.
            SetFromDataSet(drAnnual, "P22", "EmployeeComp", "TotEmployeeComp");
            SetFromDataSet(dr, "C11", "EmployeeComp", "AnyCompPaidToNonRes");
            SetFromDataSet(dr, "C12", "EmployeeComp", "AmtPaidToNonRes");
            DetailTable.Rows.Add(dr);
            dr = DetailTable.NewRow();
            dr["PointNo"] = 23;
            SetFromDataSet(dr, "C1", "Insurances", "MedInsur");
            SetFromDataSet(dr, "C2", "Insurances", "LifeInsur");
            SetFromDataSet(dr, "C3", "Insurances", "KeyManInsur");
            SetFromDataSet(dr, "C4", "Insurances", "OthInsur");

            // Insurance items are on the detail row, while the insurance total and staff welfare
            // go to P23 and P24 on the master row.
            SetFromDataSet(drAnnual, "P23", "Insurances", "TotInsurances");

            SetFromDataSet(drAnnual, "P24", "DebitsToPL", "StaffWelfareExp");
            DetailTable.Rows.Add(dr);
            dr = DetailTable.NewRow();
            dr["PointNo"] = 24;
            SetFromDataSet(dr, "C1", "DebitsToPL", "Entertainment");

            SetFromDataSet(dr, "C2", "DebitsToPL", "Hospitality");
            SetFromDataSet(dr, "C3", "DebitsToPL", "Conference");
            SetFromDataSet(dr, "C4", "DebitsToPL", "SalePromoExp");
            SetFromDataSet(dr, "C5", "DebitsToPL", "Advertisement");
            DetailTable.Rows.Add(dr);
            dr = DetailTable.NewRow();
            dr["PointNo"] = 25;

            // Commission, royalty and professional fees each use a table with the same three
            // columns: NonResOtherCompany, Others and Total. Only the professional-fees Total goes
            // to the master row, as P25; the commission and royalty totals stay in C3 and C6.
            SetFromDataSet(dr, "C1", "CommissionExpdrDtls", "NonResOtherCompany");
            SetFromDataSet(dr, "C2", "CommissionExpdrDtls", "Others");
            SetFromDataSet(dr, "C3", "CommissionExpdrDtls", "Total");
            SetFromDataSet(dr, "C4", "RoyalityDtls", "NonResOtherCompany");
            SetFromDataSet(dr, "C5", "RoyalityDtls", "Others");
            SetFromDataSet(dr, "C6", "RoyalityDtls", "Total");
            SetFromDataSet(dr, "C7", "ProfessionalConstDtls", "NonResOtherCompany");
            SetFromDataSet(dr, "C8", "ProfessionalConstDtls", "Others");

            SetFromDataSet(drAnnual, "P25", "ProfessionalConstDtls", "Total");
            SetFromDataSet(drAnnual, "P26", "DebitsToPL", "HotelBoardLodge");
            DetailTable.Rows.Add(dr);
            dr = DetailTable.NewRow();
            dr["PointNo"] = 26;
            SetFromDataSet(dr, "C1", "DebitsToPL", "TravelExp");
            SetFromDataSet(dr, "C2", "DebitsToPL", "ForeignTravelExp");
            SetFromDataSet(dr, "C3", "DebitsToPL", "ConveyanceExp");
            SetFromDataSet(dr, "C4", "DebitsToPL", "TelephoneExp");
            SetFromDataSet(dr, "C5", "DebitsToPL", "GuestHouseExp");
            SetFromDataSet(dr, "C6", "DebitsToPL", "ClubExp");
            SetFromDataSet(dr, "C7", "DebitsToPL", "FestivalCelebExp");
            SetFromDataSet(dr, "C8", "DebitsToPL", "Scholarship");
            SetFromDataSet(dr, "C9", "DebitsToPL", "Gift");
            // Donation goes to P68, not to a P number near 26. Master columns therefore do not
            // follow detail point order.
            SetFromDataSet(drAnnual, "P68", "DebitsToPL", "Donation");
            DetailTable.Rows.Add(dr);
            dr = DetailTable.NewRow();
            dr["PointNo"] = 27;
            // The RatesTaxesPays_Id=0 filter picks the tax row for point 27. This group also reads
            // Cess, which the TradingAccount and DutyTaxPay groups do not.
            SetFromDataSet(dr, "C1", "ExciseCustomsVAT", "UnionExciseDuty", "RatesTaxesPays_Id=0");
            SetFromDataSet(dr, "C2", "ExciseCustomsVAT", "ServiceTax", "RatesTaxesPays_Id=0");
            SetFromDataSet(dr, "C3", "ExciseCustomsVAT", "VATorSaleTax", "RatesTaxesPays_Id=0");
            SetFromDataSet(dr, "C4", "ExciseCustomsVAT", "Cess", "RatesTaxesPays_Id=0");
            SetFromDataSet(dr, "C5", "ExciseCustomsVAT", "CentralGoodServiceTax", "RatesTaxesPays_Id=0");
            SetFromDataSet(dr, "C6", "ExciseCustomsVAT", "StateGoodServiceTax", "RatesTaxesPays_Id=0");
            SetFromDataSet(dr, "C7", "ExciseCustomsVAT", "IntegratedGoodServiceTax", "RatesTaxesPays_Id=0");
            SetFromDataSet(dr, "C8", "ExciseCustomsVAT", "UnionTerrGoodServiceTax", "RatesTaxesPays_Id=0");
            SetFromDataSet(dr, "C9", "ExciseCustomsVAT", "OthDutyTaxCess", "RatesTaxesPays_Id=0");
            SetFromDataSet(drAnnual, "P27", "ExciseCustomsVAT", "TotExciseCustomsVAT", "RatesTaxesPays_Id=0");
            SetFromDataSet(drAnnual, "P28", "DebitsToPL", "AuditFee");
            SetFromDataSet(drAnnual, "P29", "DebitsToPL", "OtherExpenses");
            DetailTable.Rows.Add(dr);
            dr = DetailTable.NewRow();
            dr["PointNo"] = 30;
            


            {
                // val is shared by both sums below. TryParse always assigns its out argument, so a
                // failed parse stores 0, not the previous sum.
                decimal val;
                val = 0;
                if (resultSet.Tables.Contains("BadDebtAmtDtls"))
                {
                    // The sum needs Amount and BadDebtDtls_Id columns in BadDebtAmtDtls, because
                    // Compute throws when a column named in the expression is missing. If no rows
                    // match, the result is DBNull and C1 becomes 0.
                    decimal.TryParse(resultSet.Tables["BadDebtAmtDtls"].Compute("Sum(Amount)", "BadDebtDtls_Id=0")?.ToString() ?? "", out val);
                    dr["C1"] = val;
                }

                if (resultSet.Tables.Contains("OthersPANNotAvlblDtl"))
                {
                    // The sum for the no-PAN bad debts uses the same parent filter,
                    // BadDebtDtls_Id=0, and goes to C2. C3 is a single column read from
                    // BadDebtDtls itself.
                    decimal.TryParse(resultSet.Tables["OthersPANNotAvlblDtl"].Compute("Sum(Amount)", "BadDebtDtls_Id=0")?.ToString() ?? "", out val);
                    dr["C2"] = val;
                }
                SetFromDataSet(dr, "C3", "BadDebtDtls", "OthersAmtLt1Lakh");

                SetFromDataSet(drAnnual, "P30", "BadDebtDtls", "BadDebt");
                SetFromDataSet(drAnnual, "P31", "DebitsToPL", "ProvForBadDoubtDebt");
                SetFromDataSet(drAnnual, "P32", "DebitsToPL", "OthProvisionsExpdr");
                SetFromDataSet(drAnnual, "P33", "DebitsToPL", "PBIDTA");
                DetailTable.Rows.Add(dr);
                dr = DetailTable.NewRow();
                dr["PointNo"] = 34;
                SetFromDataSet(dr, "C1", "InterestExpdrtDtls", "NonResOtherCompany");
                SetFromDataSet(dr, "C2", "InterestExpdrtDtls", "Others");

                SetFromDataSet(dr, "C3", "InterestExpdrtDtls", "InterestExpdr");
                // P69 and P70 are filled in the point 34 group. C4 of this row is not filled.
                SetFromDataSet(drAnnual, "P69", "DebitsToPL", "DepreciationAmort");
                SetFromDataSet(drAnnual, "P70", "DebitsToPL", "PBT");
                SetFromDataSet(dr, "C5", "TaxProvAppr", "ProvForCurrTax");
                SetFromDataSet(dr, "C6", "TaxProvAppr", "ProvDefTax");
                SetFromDataSet(dr, "C7", "TaxProvAppr", "ProfitAfterTax");
                SetFromDataSet(dr, "C8", "TaxProvAppr", "BalBFPrevYr");
                SetFromDataSet(dr, "C9", "TaxProvAppr", "AmtAvlAppr");
                SetFromDataSet(dr, "C10", "TaxProvAppr", "TrfToReserves");
                SetFromDataSet(drAnnual, "P34", "TaxProvAppr", "ProprietorAccBalTrf");
                DetailTable.Rows.Add(dr);
                dr = DetailTable.NewRow();
                dr["PointNo"] = 35;
                SetFromDataSet(dr, "C1", "PARTA_PL", "TurnverFrmSpecActivity");
                SetFromDataSet(dr, "C2", "PARTA_PL", "GrossProfit");
                SetFromDataSet(dr, "C3", "PARTA_PL", "Expenditure");
                SetFromDataSet(drAnnual, "P35", "PARTA_PL", "NetIncomeFrmSpecActivity");
                DetailTable.Rows.Add(dr);
                DataRow PL44ADIdrPL;
                // BalPl44ADTable gets exactly one row per call, built from NoBooksOfAccPL. The
                // plain source columns go to PLAmt52a to PLAmt52d, and the Prf source columns go
                // to the matching "1" columns.
                PL44ADIdrPL = BalPl44ADTable.NewRow();
                SetFromDataSet(PL44ADIdrPL, "PLAmt52a", "NoBooksOfAccPL", "GrsRcptOtherMode");
                SetFromDataSet(PL44ADIdrPL, "PLAmt52abank", "NoBooksOfAccPL", "GrsRcptAccPayeeOrBankMode");
                SetFromDataSet(PL44ADIdrPL, "PLAmt52b", "NoBooksOfAccPL", "GrossProfit");
                SetFromDataSet(PL44ADIdrPL, "PLAmt52c", "NoBooksOfAccPL", "Expenses");
                SetFromDataSet(PL44ADIdrPL, "PLAmt52d", "NoBooksOfAccPL", "NetProfit");
                // The Prf columns pair "a1" with OtherMode and "a1bank" with AccPayeeOrBankMode,
                // the same pairing as PLAmt52a and PLAmt52abank.
                SetFromDataSet(PL44ADIdrPL, "PLAmt52a1", "NoBooksOfAccPL", "GrsRcptOtherModePrf");

                SetFromDataSet(PL44ADIdrPL, "PLAmt52a1bank", "NoBooksOfAccPL", "GrsRcptAccPayeeOrBankModePrf");
                SetFromDataSet(PL44ADIdrPL, "PLAmt52b1", "NoBooksOfAccPL", "GrossProfitPrf");
                SetFromDataSet(PL44ADIdrPL, "PLAmt52c1", "NoBooksOfAccPL", "ExpensesPrf");
                SetFromDataSet(PL44ADIdrPL, "PLAmt52d1", "NoBooksOfAccPL", "NetProfitPrf");
                BalPl44ADTable.Rows.Add(PL44ADIdrPL);
                // From here on, annexure rows itemise single cells. The HeadId shows which cell:
                // D-point-column for a detail cell and M-column for a master cell. For example,
                // D-16-C3 refers to point 16's C3.
                if (resultSet.Tables.Contains("OtherOperatingRevenueDtls"))
                {
                    // One annexure row is added per OtherOperatingRevenueDtls row, with no filter,
                    // so rows under any parent are included.
                    foreach (DataRow Itr in resultSet.Tables["OtherOperatingRevenueDtls"].Rows)
                    {
                        DataRow IDrAnnual = AnnexureTable.NewRow();
                        IDrAnnual["Particular"] = Itr["OperatingRevenueName"];
                        IDrAnnual["Amount"] = Itr["OperatingRevenueAmt"];
                        IDrAnnual["HeadId"] = "D-16-C3";
                        IDrAnnual["Caption"] = "(iii) Other operating revenue (specify nature and amount)";
                        AnnexureTable.Rows.Add(IDrAnnual);
                    }
                }


                // These rows list the same OtherIncDtls entries, filtered by TradingAccount_Id =
                // 0, that were summed into point 18's C5. That is why the HeadId is D-18-C5.
                if (resultSet.Tables.Contains("OtherIncDtls") && resultSet.Tables["OtherIncDtls"].Columns.Contains("TradingAccount_Id"))
                {
                    DataView view = resultSet.Tables["OtherIncDtls"].DefaultView;
                    // RowFilter changes the table's shared DefaultView. The next block replaces
                    // this filter instead of combining with it, and whatever filter was set last
                    // is still in place after the method returns.
                    view.RowFilter = "TradingAccount_Id = 0";
                    for (int i = 0; i < view.Count; i++)
                    {
                        DataRow IDrAnnual = AnnexureTable.NewRow();
                        IDrAnnual["Particular"] = view[i]["NatureOfIncome"];
                        IDrAnnual["Amount"] = view[i]["Amount"];
                        IDrAnnual["HeadId"] = "D-18-C5";
                        IDrAnnual["Caption"] = "(iii) Other direct expenses";
                        AnnexureTable.Rows.Add(IDrAnnual);
                    }
                }
                if (resultSet.Tables.Contains("OtherIncDtls") && resultSet.Tables["OtherIncDtls"].Columns.Contains("OthIncome_Id"))
                {
                    // This reuses the same OtherIncDtls DefaultView. Setting the OthIncome_Id
                    // filter drops the TradingAccount_Id filter, so rows are chosen by
                    // OthIncome_Id alone.
                    DataView view = resultSet.Tables["OtherIncDtls"].DefaultView;

                    view.RowFilter = "OthIncome_Id = 0";
                    for (int i = 0; i < view.Count; i++)
                    {
                        DataRow IDrAnnual = AnnexureTable.NewRow();
                        IDrAnnual["Particular"] = view[i]["NatureOfIncome"];
                        IDrAnnual["Amount"] = view[i]["Amount"];
                        IDrAnnual["HeadId"] = "D-20-C11";
                        IDrAnnual["Caption"] = "(xi) Any other income (specify nature and amount)";
                        AnnexureTable.Rows.Add(IDrAnnual);
                    }
                }
                // These rows break down P29, which is why the HeadId uses the M prefix for a
                // master column rather than a detail point.
                if (resultSet.Tables.Contains("OtherExpensesDtls") && resultSet.Tables["OtherExpensesDtls"].Columns.Contains("DebitsToPL_Id"))
                {
                    DataView view = resultSet.Tables["OtherExpensesDtls"].DefaultView;
                    view.RowFilter = "DebitsToPL_Id = 0";
                    for (int i = 0; i < view.Count; i++)
                    {
                        DataRow IDrAnnual = AnnexureTable.NewRow();
                        IDrAnnual["Particular"] = view[i]["ExpenseNature"];
                        IDrAnnual["Amount"] = view[i]["Amount"];
                        IDrAnnual["HeadId"] = "M-P29";
                        IDrAnnual["Caption"] = "Other expenses (specify nature and amount)";
                        AnnexureTable.Rows.Add(IDrAnnual);
                    }
                }
                // The bad-debt annexure uses the PAN as the Particular. It lists the same rows
                // that were summed into point 30's C1.
                if (resultSet.Tables.Contains("BadDebtAmtDtls") && resultSet.Tables["BadDebtAmtDtls"].Columns.Contains("BadDebtDtls_Id"))
                {
                    DataView view = resultSet.Tables["BadDebtAmtDtls"].DefaultView;
                    view.RowFilter = "BadDebtDtls_Id = 0";
                    for (int i = 0; i < view.Count; i++)
                    {
                        DataRow IDrAnnual = AnnexureTable.NewRow();
                        IDrAnnual["Particular"] = view[i]["PAN"];
                        IDrAnnual["Amount"] = view[i]["Amount"];
                        IDrAnnual["HeadId"] = "D-30-C1";
                        IDrAnnual["Caption"] = "(i) Bad Debts (More Than 1 Lakh) Where PAN is available";
                        AnnexureTable.Rows.Add(IDrAnnual);
                    }
                }

                // No-PAN bad debts carry name and address details in Col1 to Col5. Their amounts
                // match the sum stored in point 30's C2.
                if (resultSet.Tables.Contains("OthersPANNotAvlblDtl") && resultSet.Tables["OthersPANNotAvlblDtl"].Columns.Contains("BadDebtDtls_Id"))
                {
                    DataView view = resultSet.Tables["OthersPANNotAvlblDtl"].DefaultView;
                    view.RowFilter = "BadDebtDtls_Id = 0";
                    for (int i = 0; i < view.Count; i++)
                    {
                        DataRow IDrAnnual = AnnexureTable.NewRow();
                        IDrAnnual["Particular"] = view[i]["Name"];
                        IDrAnnual["Col1"] = view[i]["FlatDoorBlockNumber"];
                        IDrAnnual["Col2"] = view[i]["TownCityDistrict"];
                        // A new Function instance is created for each row to look up the state
                        // name. Convert.ToInt16 throws on DBNull or on text that is not a number,
                        // and that stops the whole import.
                        string stateName = new CalriMex.Function.Function().GetStateNameByCode(Convert.ToInt16(view[i]["StateCode"]));
                        IDrAnnual["Col3"] = stateName;
                        IDrAnnual["Col4"] = view[i]["PinCode"];
                        IDrAnnual["Col5"] = view[i]["CountryCode"];
                        IDrAnnual["Amount"] = view[i]["Amount"];
                        IDrAnnual["HeadId"] = "D-30-C2";
                        IDrAnnual["Caption"] = "(ii) Others (more than Rs. 1 lakh) where PAN is not available";
                        AnnexureTable.Rows.Add(IDrAnnual);
                    }
                }
                // The master row is added last. If any earlier step throws, the detail, BalPl44AD
                // and annexure rows added so far stay in their tables, but no master row is added.
                MasterTable.Rows.Add(drAnnual);
            }
        }
        #endregion
    }
}
