/*
 * Copies figures from JSON data held by the class into four DataTables. These are a single master
 * row of P-columns, one detail row per numbered point holding C-columns, one row of
 * no-books-of-account figures, and annexure rows that list array entries one by one. Most cells
 * are filled by SetFromDataSetJson, which takes a target row, a column name, a dotted JSON path
 * and a field name. Arrays are instead read through get_jtoken, turned into tables by
 * JArrayToTable and totalled by JComputeSum. The helpers take only paths, not the JSON itself, so
 * they read state kept by ClsCommon. The master row is created first and filled throughout, but it
 * is added to its table only at the very end.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using Excel;
using NativeExcel;
using CalriMex.Function;
using System.Web.Mail;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;
using System.Net.Mail;
using Newtonsoft.Json.Linq;

namespace ImportSoftwareData
{
    public partial class ClsCommon : ReadDataItr
    {
        /// <summary>
        /// Creates every row through each table's NewRow, so the tables passed in must already have
        /// every column named here (PointNo, C1 to C16, the P-columns used, the PLAmt52 columns,
        /// Particular, Amount, HeadId, Caption and Col1 to Col5), or the DataRow indexer throws.
        /// Nothing is cleared first, so calling this twice on the same tables appends a second full
        /// set of rows.
        /// </summary>
        private void SetRowsForm4Json(DataTable MasterTable, DataTable DetailTable, DataTable AnnexureTable, DataTable BalPl44ADTable)
        {
            // jToken and jObject are shared by every array and object lookup below. Each block
            // reassigns jToken before testing it, so a value found by an earlier block never leaks
            // into a later one.
            JToken jToken = null;
            JObject jObject = null;
            // objRow1 is the one master row. Every P-column call below writes into it, and it is
            // added to MasterTable only once, as the final statement.
            DataRow objRow1 = MasterTable.NewRow();

            #region   "Point 1 & 2 & 6 -----Part-A, Liabilities, item (i) & (ii)(a)(b) & Point no. 6 (a)-Loans, Advances"
            // Each numbered point gets a fresh detail row: PointNo is set, the point's component
            // amounts go into C-columns, and its total goes into a master P-column whose number
            // usually matches the point. Here, point 1's proprietor fund total goes to P1.
            DataRow objRow = DetailTable.NewRow();
            // PointNo is the key that tells detail rows apart, since every row uses the same C1 to
            // C16 columns for different items.
            objRow["PointNo"] = 1;
            SetFromDataSetJson(objRow, "C1", "PARTA_BS.FundSrc.PropFund", "PropCap");
            SetFromDataSetJson(objRow, "C2", "PARTA_BS.FundSrc.PropFund.ResrNSurp", "RevResr");
            SetFromDataSetJson(objRow, "C3", "PARTA_BS.FundSrc.PropFund.ResrNSurp", "CapResr");
            SetFromDataSetJson(objRow, "C4", "PARTA_BS.FundSrc.PropFund.ResrNSurp", "StatResr");
            SetFromDataSetJson(objRow, "C5", "PARTA_BS.FundSrc.PropFund.ResrNSurp", "OthResr");
            SetFromDataSetJson(objRow, "C6", "PARTA_BS.FundSrc.PropFund.ResrNSurp", "TotResrNSurp");
            SetFromDataSetJson(objRow1, "P1", "PARTA_BS.FundSrc.PropFund", "TotPropFund");
            // The row is added only after all its cells are set, so a failure partway through a
            // block leaves no half-built row for that point. Cells that no call reaches keep the
            // column default.
            DetailTable.Rows.Add(objRow);

            objRow = DetailTable.NewRow();
            objRow["PointNo"] = 2;
            SetFromDataSetJson(objRow, "C1", "PARTA_BS.FundSrc.LoanFunds.SecrLoan", "ForeignCurrLoan");
            SetFromDataSetJson(objRow, "C2", "PARTA_BS.FundSrc.LoanFunds.SecrLoan.RupeeLoan", "FrmBank");
            SetFromDataSetJson(objRow, "C3", "PARTA_BS.FundSrc.LoanFunds.SecrLoan.RupeeLoan", "FrmOthrs");
            SetFromDataSetJson(objRow, "C4", "PARTA_BS.FundSrc.LoanFunds.SecrLoan.RupeeLoan", "TotRupeeLoan");
            SetFromDataSetJson(objRow, "C5", "PARTA_BS.FundSrc.LoanFunds.SecrLoan", "TotSecrLoan");
            SetFromDataSetJson(objRow, "C6", "PARTA_BS.FundSrc.LoanFunds.UnsecrLoan", "FrmBank");
            SetFromDataSetJson(objRow, "C7", "PARTA_BS.FundSrc.LoanFunds.UnsecrLoan", "FrmOthrs");
            SetFromDataSetJson(objRow, "C8", "PARTA_BS.FundSrc.LoanFunds.UnsecrLoan", "TotUnSecrLoan");
            SetFromDataSetJson(objRow, "C9", "PARTA_BS.FundSrc.LoanFunds", "TotLoanFund");
            // Deferred tax and total sources of funds have no detail cells of their own and go
            // straight to master columns P2 and P3.
            SetFromDataSetJson(objRow1, "P2", "PARTA_BS.FundSrc", "DeferredTax");
            SetFromDataSetJson(objRow1, "P3", "PARTA_BS.FundSrc", "TotFundSrc");
            DetailTable.Rows.Add(objRow);

            objRow = DetailTable.NewRow();
            objRow["PointNo"] = 3;
            SetFromDataSetJson(objRow, "C1", "PARTA_BS.FundApply.FixedAsset", "GrossBlock");
            SetFromDataSetJson(objRow, "C2", "PARTA_BS.FundApply.FixedAsset", "Depreciation");
            SetFromDataSetJson(objRow, "C3", "PARTA_BS.FundApply.FixedAsset", "NetBlock");
            SetFromDataSetJson(objRow, "C4", "PARTA_BS.FundApply.FixedAsset", "CapWrkProg");
            SetFromDataSetJson(objRow1, "P4", "PARTA_BS.FundApply.FixedAsset", "TotFixedAsset");
            // In point 3, C6 to C8 come from the FundSrc.Advances path rather than from
            // FundApply.FixedAsset, and C5 is never set in this row.
            SetFromDataSetJson(objRow, "C6", "PARTA_BS.FundSrc.Advances", "FromPrsn");
            SetFromDataSetJson(objRow, "C7", "PARTA_BS.FundSrc.Advances", "FrmOthers");
            SetFromDataSetJson(objRow, "C8", "PARTA_BS.FundSrc.Advances", "TotalAdvances");            
            DetailTable.Rows.Add(objRow);

            objRow = DetailTable.NewRow();
            objRow["PointNo"] = 4;
            // Point 4 holds two sub-objects, LongTermInv and TradeInv, in one row. Their combined
            // total goes to master P5, and there is no point 5 detail row.
            SetFromDataSetJson(objRow, "C1", "PARTA_BS.FundApply.Investments.LongTermInv", "GovtOthSecQuoted");
            SetFromDataSetJson(objRow, "C2", "PARTA_BS.FundApply.Investments.LongTermInv", "GovOthSecUnQoted");
            SetFromDataSetJson(objRow, "C3", "PARTA_BS.FundApply.Investments.LongTermInv", "TotLongTermInv");
            SetFromDataSetJson(objRow, "C4", "PARTA_BS.FundApply.Investments.TradeInv", "EquityShares");
            SetFromDataSetJson(objRow, "C5", "PARTA_BS.FundApply.Investments.TradeInv", "PreferShares");
            SetFromDataSetJson(objRow, "C6", "PARTA_BS.FundApply.Investments.TradeInv", "Debenture");
            SetFromDataSetJson(objRow, "C7", "PARTA_BS.FundApply.Investments.TradeInv", "TotTradeInv");
            SetFromDataSetJson(objRow1, "P5", "PARTA_BS.FundApply.Investments", "TotInvestments");
            DetailTable.Rows.Add(objRow);

            objRow = DetailTable.NewRow();
            // Detail points skip 5, 8, 11 and 12. The figures for those positions exist only as
            // master columns P5, P8, P11 and P12, which are written from the neighbouring blocks.
            objRow["PointNo"] = 6;
            SetFromDataSetJson(objRow, "C1", "PARTA_BS.FundApply.CurrAssetLoanAdv.CurrAsset.Inventories", "StoresConsumables");
            SetFromDataSetJson(objRow, "C2", "PARTA_BS.FundApply.CurrAssetLoanAdv.CurrAsset.Inventories", "RawMatl");
            SetFromDataSetJson(objRow, "C3", "PARTA_BS.FundApply.CurrAssetLoanAdv.CurrAsset.Inventories", "StkInProcess");
            SetFromDataSetJson(objRow, "C4", "PARTA_BS.FundApply.CurrAssetLoanAdv.CurrAsset.Inventories", "FinOrTradGood");
            SetFromDataSetJson(objRow, "C5", "PARTA_BS.FundApply.CurrAssetLoanAdv.CurrAsset.Inventories", "TotInventries");
            SetFromDataSetJson(objRow, "C6", "PARTA_BS.FundApply.CurrAssetLoanAdv.CurrAsset", "SndryDebtors");
            SetFromDataSetJson(objRow, "C7", "PARTA_BS.FundApply.CurrAssetLoanAdv.CurrAsset.CashOrBankBal", "CashinHand");
            SetFromDataSetJson(objRow, "C8", "PARTA_BS.FundApply.CurrAssetLoanAdv.CurrAsset.CashOrBankBal", "BankBal");
            SetFromDataSetJson(objRow, "C9", "PARTA_BS.FundApply.CurrAssetLoanAdv.CurrAsset.CashOrBankBal", "TotCashOrBankBal");
            SetFromDataSetJson(objRow, "C10", "PARTA_BS.FundApply.CurrAssetLoanAdv.CurrAsset", "OthCurrAsset");
            SetFromDataSetJson(objRow1, "P6", "PARTA_BS.FundApply.CurrAssetLoanAdv.CurrAsset", "TotCurrAsset");
            DetailTable.Rows.Add(objRow);

            objRow = DetailTable.NewRow();
            objRow["PointNo"] = 7;
            SetFromDataSetJson(objRow, "C1", "PARTA_BS.FundApply.CurrAssetLoanAdv.LoanAdv", "AdvRecoverable");
            SetFromDataSetJson(objRow, "C2", "PARTA_BS.FundApply.CurrAssetLoanAdv.LoanAdv", "Deposits");
            // Only C1, C2 and C8 are filled for point 7, so C3 to C7 stay at their column
            // defaults.
            SetFromDataSetJson(objRow, "C8", "PARTA_BS.FundApply.CurrAssetLoanAdv.LoanAdv", "BalWithRevAuth");
            SetFromDataSetJson(objRow1, "P7", "PARTA_BS.FundApply.CurrAssetLoanAdv.LoanAdv", "TotLoanAdv");
            SetFromDataSetJson(objRow1, "P8", "PARTA_BS.FundApply.CurrAssetLoanAdv", "TotCurrAssetLoanAdv");
            DetailTable.Rows.Add(objRow);

            objRow = DetailTable.NewRow();
            objRow["PointNo"] = 9;
            SetFromDataSetJson(objRow, "C1", "PARTA_BS.FundApply.CurrAssetLoanAdv.CurrLiabilitiesProv.CurrLiabilities", "SundryCred");
            SetFromDataSetJson(objRow, "C2", "PARTA_BS.FundApply.CurrAssetLoanAdv.CurrLiabilitiesProv.CurrLiabilities", "LiabForLeasedAsset");
            SetFromDataSetJson(objRow, "C3", "PARTA_BS.FundApply.CurrAssetLoanAdv.CurrLiabilitiesProv.CurrLiabilities", "AccrIntonLeasedAsset");
            SetFromDataSetJson(objRow, "C4", "PARTA_BS.FundApply.CurrAssetLoanAdv.CurrLiabilitiesProv.CurrLiabilities", "AccrIntNotDue");
            SetFromDataSetJson(objRow1, "P9", "PARTA_BS.FundApply.CurrAssetLoanAdv.CurrLiabilitiesProv.CurrLiabilities", "TotCurrLiabilities");
            DetailTable.Rows.Add(objRow);

            objRow = DetailTable.NewRow();
            objRow["PointNo"] = 10;
            SetFromDataSetJson(objRow, "C1", "PARTA_BS.FundApply.CurrAssetLoanAdv.CurrLiabilitiesProv.Provisions", "ITProvision");
            SetFromDataSetJson(objRow, "C2", "PARTA_BS.FundApply.CurrAssetLoanAdv.CurrLiabilitiesProv.Provisions", "ELSuperAnnGratProvision");
            SetFromDataSetJson(objRow, "C3", "PARTA_BS.FundApply.CurrAssetLoanAdv.CurrLiabilitiesProv.Provisions", "OthProvision");
            SetFromDataSetJson(objRow1, "P10", "PARTA_BS.FundApply.CurrAssetLoanAdv.CurrLiabilitiesProv.Provisions", "TotProvisions");
            SetFromDataSetJson(objRow1, "P11", "PARTA_BS.FundApply.CurrAssetLoanAdv.CurrLiabilitiesProv", "TotCurrLiabilitiesProvision");
            // Three master totals come from this block: provisions in P10, current liabilities
            // plus provisions in P11, and net current assets in P12.
            SetFromDataSetJson(objRow1, "P12", "PARTA_BS.FundApply.CurrAssetLoanAdv", "NetCurrAsset");
            DetailTable.Rows.Add(objRow);

            objRow = DetailTable.NewRow();
            objRow["PointNo"] = 13;
            SetFromDataSetJson(objRow, "C1", "PARTA_BS.FundApply.MiscAdjust", "MiscExpndr");
            SetFromDataSetJson(objRow, "C2", "PARTA_BS.FundApply.MiscAdjust", "DefTaxAsset");
            SetFromDataSetJson(objRow, "C3", "PARTA_BS.FundApply.MiscAdjust", "AccumaltedLosses");
            SetFromDataSetJson(objRow, "C4", "PARTA_BS.FundApply.MiscAdjust", "TotMiscAdjust");
            SetFromDataSetJson(objRow1, "P13", "PARTA_BS.FundApply", "TotFundApply");
            DetailTable.Rows.Add(objRow);
            #endregion

            #region  "M- AND TRADING ACCOUNT Manufacturing Account"
            objRow = DetailTable.NewRow();
            objRow["PointNo"] = 14;
            // Every manufacturing field in point 14, including purchases, wages and factory
            // overheads, is read under the ManufacturingAccount.OpeningInventory path. The debit
            // total goes to master P14.
            SetFromDataSetJson(objRow, "C1", "ManufacturingAccount.OpeningInventory", "OpngStckRawMat");
            SetFromDataSetJson(objRow, "C2", "ManufacturingAccount.OpeningInventory", "OpngStckWrkinPrgrs");
            SetFromDataSetJson(objRow, "C3", "ManufacturingAccount.OpeningInventory", "OpngInvntryTotal");
            SetFromDataSetJson(objRow, "C4", "ManufacturingAccount.OpeningInventory", "Purchases");
            SetFromDataSetJson(objRow, "C5", "ManufacturingAccount.OpeningInventory", "DirectWages");
            SetFromDataSetJson(objRow, "C6", "ManufacturingAccount.OpeningInventory", "CarriageInward");
            SetFromDataSetJson(objRow, "C7", "ManufacturingAccount.OpeningInventory", "PowerAndFuel");
            SetFromDataSetJson(objRow, "C8", "ManufacturingAccount.OpeningInventory", "OthDirectExpenses");
            SetFromDataSetJson(objRow, "C9", "ManufacturingAccount.OpeningInventory", "DirectExpenses");
            SetFromDataSetJson(objRow, "C10", "ManufacturingAccount.OpeningInventory", "IndirectWages");
            SetFromDataSetJson(objRow, "C11", "ManufacturingAccount.OpeningInventory", "FactoryRentAndRates");
            SetFromDataSetJson(objRow, "C12", "ManufacturingAccount.OpeningInventory", "FactoryInsurance");
            SetFromDataSetJson(objRow, "C13", "ManufacturingAccount.OpeningInventory", "FactoryFuelAndPower");
            SetFromDataSetJson(objRow, "C14", "ManufacturingAccount.OpeningInventory", "FactoryGeneralExpenses");
            SetFromDataSetJson(objRow, "C15", "ManufacturingAccount.OpeningInventory", "DeprctnOfFactoryMachinery");
            SetFromDataSetJson(objRow, "C16", "ManufacturingAccount.OpeningInventory", "TotalFactoryOverheads");
            SetFromDataSetJson(objRow1, "P14", "ManufacturingAccount.OpeningInventory", "TotalDebtsManfctrngAcc");
            DetailTable.Rows.Add(objRow);

            objRow = DetailTable.NewRow();
            objRow["PointNo"] = 15;
            SetFromDataSetJson(objRow, "C1", "ManufacturingAccount.ClosingStock", "ClsngStckRawMaterial");
            SetFromDataSetJson(objRow, "C2", "ManufacturingAccount.ClosingStock", "ClsngStckWrkInPrgrs");
            SetFromDataSetJson(objRow, "C3", "ManufacturingAccount.ClosingStock", "ClsngStckTotal");
            // Cost of goods produced is read one level up, directly under ManufacturingAccount
            // rather than ClosingStock, and is stored in P15.
            SetFromDataSetJson(objRow1, "P15", "ManufacturingAccount", "CostOfGoodsPrdcd");
            DetailTable.Rows.Add(objRow);
            #endregion

            #region "Trading Account"
            objRow = DetailTable.NewRow();
            objRow["PointNo"] = 16;
            // Point 16 collects sales and operating revenue. Its C3 is the cell that the annexure
            // rows tagged D-16-C3 break down entry by entry.
            SetFromDataSetJson(objRow, "C1", "TradingAccount", "SaleOfGoods");
            SetFromDataSetJson(objRow, "C2", "TradingAccount", "SaleOfServices");
            SetFromDataSetJson(objRow, "C3", "TradingAccount", "OperatingRevenueTotal");
            SetFromDataSetJson(objRow, "C4", "TradingAccount", "SalesGrossReceiptsTotal");
            SetFromDataSetJson(objRow, "C5", "TradingAccount", "GrossRcptFromProfession");
            // The duty calls in this block pass a fifth argument, the condition
            // TradingAccount_Id=0. The same ExciseCustomsVAT field names are read again under
            // DutyTaxPay and RatesTaxesPays, each with its own _Id=0 condition.
            SetFromDataSetJson(objRow, "C6", "TradingAccount.ExciseCustomsVAT", "UnionExciseDuty", @"TradingAccount_Id=0");
            SetFromDataSetJson(objRow, "C7", "TradingAccount.ExciseCustomsVAT", "ServiceTax", @"TradingAccount_Id=0");
            SetFromDataSetJson(objRow, "C8", "TradingAccount.ExciseCustomsVAT", "VATorSaleTax", @"TradingAccount_Id=0");
            SetFromDataSetJson(objRow, "C9", "TradingAccount.ExciseCustomsVAT", "CentralGoodServiceTax", @"TradingAccount_Id=0");
            SetFromDataSetJson(objRow, "C10", "TradingAccount.ExciseCustomsVAT", "StateGoodServiceTax", @"TradingAccount_Id=0");
            SetFromDataSetJson(objRow, "C11", "TradingAccount.ExciseCustomsVAT", "IntegratedGoodServiceTax", @"TradingAccount_Id=0");
            SetFromDataSetJson(objRow, "C12", "TradingAccount.ExciseCustomsVAT", "UnionTerrGoodServiceTax", @"TradingAccount_Id=0");
            SetFromDataSetJson(objRow, "C13", "TradingAccount.ExciseCustomsVAT", "OthDutyTaxCess", @"TradingAccount_Id=0");
            SetFromDataSetJson(objRow, "C14", "TradingAccount.ExciseCustomsVAT", "TotExciseCustomsVAT", "TradingAccount_Id=0");
            SetFromDataSetJson(objRow, "C15", "TradingAccount", "TotRevenueFrmOperations");
            SetFromDataSetJson(objRow, "C16", "TradingAccount", "ClsngStckOfFinishedStcks");
            SetFromDataSetJson(objRow1, "P16", "TradingAccount", "TardingAccTotCred");
            DetailTable.Rows.Add(objRow);

            objRow = DetailTable.NewRow();
            // Point 18 is built and added before point 17, so DetailTable rows are not in PointNo
            // order. Find rows by PointNo, not by position.
            objRow["PointNo"] = 18;
            SetFromDataSetJson(objRow, "C1", "TradingAccount", "OpngStckOfFinishedStcks");
            SetFromDataSetJson(objRow, "C2", "TradingAccount", "Purchases");
            SetFromDataSetJson(objRow, "C3", "TradingAccount", "CarriageInward");
            SetFromDataSetJson(objRow, "C4", "TradingAccount", "PowerAndFuel");
            // OtherIncDtls is an array, so it is not read as a single field. It is turned into a
            // DataTable and its Amount column is summed. The dictionary from JComputeSum is then
            // indexed with the same column name that was passed in.
            jToken = get_jtoken("$..TradingAccount.OtherIncDtls");
            // When the array is absent, C5 is left unset, and the total below then counts it as
            // zero.
            if (jToken != null)
            {
                JArray jArrOtherIncDtls = jToken.ToObject<JArray>();
                DataTable otherIncDtls = JArrayToTable(jArrOtherIncDtls, "OtherIncDtls");
                Dictionary<string, decimal> dictOtherInDtls = JComputeSum(otherIncDtls, "Amount");
                objRow["C5"] = dictOtherInDtls["Amount"];
            }
            // C6 is computed here rather than read, as C3 + C4 + C5. An unset cell holds DBNull,
            // whose ToString is empty, so TryParse fails and leaves that term at 0. For example,
            // C3 = 500, C4 = 250 and no OtherIncDtls gives C6 = 750. C1 and C2 are not part of
            // this sum.
            decimal c3 = 0, c4 = 0, c5 = 0;
            decimal.TryParse((objRow["C3"] != null ? objRow["C3"].ToString() : ""), out c3);
            decimal.TryParse((objRow["C4"] != null ? objRow["C4"].ToString() : ""), out c4);
            decimal.TryParse((objRow["C5"] != null ? objRow["C5"].ToString() : ""), out c5); 
            objRow["C6"] = c3 + c4 + c5;
            DetailTable.Rows.Add(objRow);

            objRow = DetailTable.NewRow();
            objRow["PointNo"] = 17;
            // Point 17's first three cells come from scanning the properties of the DutyTaxPay
            // ExciseCustomsVAT object. The switch picks out only CustomDuty, CounterVailDuty and
            // SplAddDuty and passes over any other property.
            jToken = get_jtoken("$..TradingAccount.DutyTaxPay.ExciseCustomsVAT");
            if (jToken != null)
            {                
                jObject = jToken.ToObject<JObject>();
                foreach (JProperty property in jObject.Properties())
                {
                    switch (property.Name)
                    {
                        case "CustomDuty":
                            // The value is fetched again by name from jObject through
                            // get_jprop_value as a decimal, rather than taken from property.Value.
                            objRow["C1"] = get_jprop_value<decimal>(jObject, property.Name);
                            break;
                        case "CounterVailDuty":
                            objRow["C2"] = get_jprop_value<decimal>(jObject, property.Name);
                            break;
                        case "SplAddDuty":
                            objRow["C3"] = get_jprop_value<decimal>(jObject, property.Name);
                            break;
                    }
                }
            }
            // The remaining duties for point 17 use SetFromDataSetJson with the DutyTaxPay_Id=0
            // condition, mirroring the TradingAccount_Id=0 calls in point 16.
            SetFromDataSetJson(objRow, "C4", "TradingAccount.DutyTaxPay.ExciseCustomsVAT", "UnionExciseDuty", @"DutyTaxPay_Id=0");
            SetFromDataSetJson(objRow, "C5", "TradingAccount.DutyTaxPay.ExciseCustomsVAT", "ServiceTax", @"DutyTaxPay_Id=0");
            SetFromDataSetJson(objRow, "C6", "TradingAccount.DutyTaxPay.ExciseCustomsVAT", "VATorSaleTax", @"DutyTaxPay_Id=0");
            SetFromDataSetJson(objRow, "C7", "TradingAccount.DutyTaxPay.ExciseCustomsVAT", "CentralGoodServiceTax", @"DutyTaxPay_Id=0");
            SetFromDataSetJson(objRow, "C8", "TradingAccount.DutyTaxPay.ExciseCustomsVAT", "StateGoodServiceTax", @"DutyTaxPay_Id=0");
            SetFromDataSetJson(objRow, "C9", "TradingAccount.DutyTaxPay.ExciseCustomsVAT", "IntegratedGoodServiceTax", @"DutyTaxPay_Id=0");
            SetFromDataSetJson(objRow, "C10", "TradingAccount.DutyTaxPay.ExciseCustomsVAT", "UnionTerrGoodServiceTax", @"DutyTaxPay_Id=0");
            SetFromDataSetJson(objRow, "C11", "TradingAccount.DutyTaxPay.ExciseCustomsVAT", "OthDutyTaxCess", @"DutyTaxPay_Id=0");
            SetFromDataSetJson(objRow1, "P17", "TradingAccount.DutyTaxPay.ExciseCustomsVAT", "TotExciseCustomsVAT", @"DutyTaxPay_Id=0");
            SetFromDataSetJson(objRow1, "P18", "TradingAccount", "GrossProfitFrmBusProf");
            SetFromDataSetJson(objRow1, "P19", "TradingAccount", "GrossProfitFrmBusProf");
            DetailTable.Rows.Add(objRow);
            #endregion

            #region "PARTA_PL OR PARTB_TI Point 1 of form" 
            objRow = DetailTable.NewRow();
            // Point 20 lists other income under CreditsToPL.OthIncome. Its C11 is the cell that
            // the annexure rows tagged D-20-C11 break down.
            objRow["PointNo"] = 20;
            SetFromDataSetJson(objRow, "C1", "PARTA_PL.CreditsToPL.OthIncome", "RentInc");
            SetFromDataSetJson(objRow, "C2", "PARTA_PL.CreditsToPL.OthIncome", "Comissions");
            SetFromDataSetJson(objRow, "C3", "PARTA_PL.CreditsToPL.OthIncome", "Dividends");
            SetFromDataSetJson(objRow, "C4", "PARTA_PL.CreditsToPL.OthIncome", "InterestInc");
            SetFromDataSetJson(objRow, "C5", "PARTA_PL.CreditsToPL.OthIncome", "ProfitOnSaleFixedAsset");
            SetFromDataSetJson(objRow, "C6", "PARTA_PL.CreditsToPL.OthIncome", "ProfitOnInvChrSTT");
            SetFromDataSetJson(objRow, "C7", "PARTA_PL.CreditsToPL.OthIncome", "ProfitOnOthInv");
            SetFromDataSetJson(objRow, "C8", "PARTA_PL.CreditsToPL.OthIncome", "ProfitOnCurrFluct");
            SetFromDataSetJson(objRow, "C9", "PARTA_PL.CreditsToPL.OthIncome", "ProfitOnCnvInvntryToCapAsst");
            SetFromDataSetJson(objRow, "C10", "PARTA_PL.CreditsToPL.OthIncome", "ProfitOnAgriIncome");
            SetFromDataSetJson(objRow, "C11", "PARTA_PL.CreditsToPL.OthIncome", "MiscOthIncome");
            SetFromDataSetJson(objRow1, "P20", "PARTA_PL.CreditsToPL.OthIncome", "TotOthIncome");
            SetFromDataSetJson(objRow1, "P21", "PARTA_PL.CreditsToPL", "TotCreditsToPL");
            DetailTable.Rows.Add(objRow);

            objRow = DetailTable.NewRow();
            objRow["PointNo"] = 21;
            // Point 21 starts at C2, so C1 is never filled for this row.
            SetFromDataSetJson(objRow, "C2", "PARTA_PL.DebitsToPL", "Freight");
            SetFromDataSetJson(objRow, "C3", "PARTA_PL.DebitsToPL", "ConsumptionOfStores");
            SetFromDataSetJson(objRow, "C4", "PARTA_PL.DebitsToPL", "PowerFuel");
            SetFromDataSetJson(objRow, "C5", "PARTA_PL.DebitsToPL", "RentExpdr");
            SetFromDataSetJson(objRow, "C6", "PARTA_PL.DebitsToPL", "RepairsBldg");
            SetFromDataSetJson(objRow, "C7", "PARTA_PL.DebitsToPL", "RepairMach");
            DetailTable.Rows.Add(objRow);

            objRow = DetailTable.NewRow();
            objRow["PointNo"] = 22;
            SetFromDataSetJson(objRow, "C1", "PARTA_PL.DebitsToPL.EmployeeComp", "SalsWages");
            SetFromDataSetJson(objRow, "C2", "PARTA_PL.DebitsToPL.EmployeeComp", "Bonus");
            SetFromDataSetJson(objRow, "C3", "PARTA_PL.DebitsToPL.EmployeeComp", "MedExpReimb");
            SetFromDataSetJson(objRow, "C4", "PARTA_PL.DebitsToPL.EmployeeComp", "LeaveEncash");
            SetFromDataSetJson(objRow, "C5", "PARTA_PL.DebitsToPL.EmployeeComp", "LeaveTravelBenft");
            SetFromDataSetJson(objRow, "C6", "PARTA_PL.DebitsToPL.EmployeeComp", "ContToSuperAnnFund");
            SetFromDataSetJson(objRow, "C7", "PARTA_PL.DebitsToPL.EmployeeComp", "ContToPF");
            SetFromDataSetJson(objRow, "C8", "PARTA_PL.DebitsToPL.EmployeeComp", "ContToGratFund");
            SetFromDataSetJson(objRow, "C9", "PARTA_PL.DebitsToPL.EmployeeComp", "ContToOthFund");
            SetFromDataSetJson(objRow, "C10", "PARTA_PL.DebitsToPL.EmployeeComp", "OthEmpBenftExpdr");
            SetFromDataSetJson(objRow1, "P22", "PARTA_PL.DebitsToPL.EmployeeComp", "TotEmployeeComp");
            // C11 and C12 are written after the P22 master total in the call sequence, but they
            // still belong to point 22's detail row.
            SetFromDataSetJson(objRow, "C11", "PARTA_PL.DebitsToPL.EmployeeComp", "AnyCompPaidToNonRes");
            SetFromDataSetJson(objRow, "C12", "PARTA_PL.DebitsToPL.EmployeeComp", "AmtPaidToNonRes");
            DetailTable.Rows.Add(objRow);

            objRow = DetailTable.NewRow();
            objRow["PointNo"] = 23;
            SetFromDataSetJson(objRow, "C1", "PARTA_PL.DebitsToPL.Insurances", "MedInsur");
            SetFromDataSetJson(objRow, "C2", "PARTA_PL.DebitsToPL.Insurances", "LifeInsur");
            SetFromDataSetJson(objRow, "C3", "PARTA_PL.DebitsToPL.Insurances", "KeyManInsur");
            SetFromDataSetJson(objRow, "C4", "PARTA_PL.DebitsToPL.Insurances", "OthInsur");
            SetFromDataSetJson(objRow1, "P23", "PARTA_PL.DebitsToPL.Insurances", "TotInsurances");
            SetFromDataSetJson(objRow1, "P24", "PARTA_PL.DebitsToPL", "StaffWelfareExp");
            DetailTable.Rows.Add(objRow);

            objRow = DetailTable.NewRow();
            objRow["PointNo"] = 24;
            SetFromDataSetJson(objRow, "C1", "PARTA_PL.DebitsToPL", "Entertainment");
            SetFromDataSetJson(objRow, "C2", "PARTA_PL.DebitsToPL", "Hospitality");
            SetFromDataSetJson(objRow, "C3", "PARTA_PL.DebitsToPL", "Conference");
            SetFromDataSetJson(objRow, "C4", "PARTA_PL.DebitsToPL", "SalePromoExp");
            SetFromDataSetJson(objRow, "C5", "PARTA_PL.DebitsToPL", "Advertisement");
            DetailTable.Rows.Add(objRow);

            objRow = DetailTable.NewRow();
            objRow["PointNo"] = 25;
            // Commission, royalty and professional details each split into a non-resident part, an
            // others part and a total. The first two totals stay in C3 and C6, while the
            // professional total goes to master P25 instead of a C9 cell.
            SetFromDataSetJson(objRow, "C1", "PARTA_PL.DebitsToPL.CommissionExpdrDtls", "NonResOtherCompany");
            SetFromDataSetJson(objRow, "C2", "PARTA_PL.DebitsToPL.CommissionExpdrDtls", "Others");
            SetFromDataSetJson(objRow, "C3", "PARTA_PL.DebitsToPL.CommissionExpdrDtls", "Total");
            SetFromDataSetJson(objRow, "C4", "PARTA_PL.DebitsToPL.RoyalityDtls", "NonResOtherCompany");
            SetFromDataSetJson(objRow, "C5", "PARTA_PL.DebitsToPL.RoyalityDtls", "Others");
            SetFromDataSetJson(objRow, "C6", "PARTA_PL.DebitsToPL.RoyalityDtls", "Total");
            SetFromDataSetJson(objRow, "C7", "PARTA_PL.DebitsToPL.ProfessionalConstDtls", "NonResOtherCompany");
            SetFromDataSetJson(objRow, "C8", "PARTA_PL.DebitsToPL.ProfessionalConstDtls", "Others");
            SetFromDataSetJson(objRow1, "P25", "PARTA_PL.DebitsToPL.ProfessionalConstDtls", "Total");
            SetFromDataSetJson(objRow1, "P26", "PARTA_PL.DebitsToPL", "HotelBoardLodge");
            DetailTable.Rows.Add(objRow);

            objRow = DetailTable.NewRow();
            objRow["PointNo"] = 26;            
            SetFromDataSetJson(objRow, "C1", "PARTA_PL.DebitsToPL", "TravelExp");
            SetFromDataSetJson(objRow, "C2", "PARTA_PL.DebitsToPL", "ForeignTravelExp");
            SetFromDataSetJson(objRow, "C3", "PARTA_PL.DebitsToPL", "ConveyanceExp");
            SetFromDataSetJson(objRow, "C4", "PARTA_PL.DebitsToPL", "TelephoneExp");
            SetFromDataSetJson(objRow, "C5", "PARTA_PL.DebitsToPL", "GuestHouseExp");
            SetFromDataSetJson(objRow, "C6", "PARTA_PL.DebitsToPL", "ClubExp");
            SetFromDataSetJson(objRow, "C7", "PARTA_PL.DebitsToPL", "FestivalCelebExp");
            SetFromDataSetJson(objRow, "C8", "PARTA_PL.DebitsToPL", "Scholarship");
            SetFromDataSetJson(objRow, "C9", "PARTA_PL.DebitsToPL", "Gift");            
            // Donation goes to master column P68, whose number does not follow the point numbering
            // used by the other P-columns.
            SetFromDataSetJson(objRow1, "P68", "PARTA_PL.DebitsToPL", "Donation");
            DetailTable.Rows.Add(objRow);

            objRow = DetailTable.NewRow();
            objRow["PointNo"] = 27;
            // Point 27 reuses the ExciseCustomsVAT field names from points 16 and 17, read under
            // RatesTaxesPays with the RatesTaxesPays_Id=0 condition. Only this block also reads
            // Cess, which goes into C4 and shifts the GST fields to C5 to C8.
            SetFromDataSetJson(objRow, "C1", "PARTA_PL.DebitsToPL.RatesTaxesPays.ExciseCustomsVAT", "UnionExciseDuty", @"RatesTaxesPays_Id=0");
            SetFromDataSetJson(objRow, "C2", "PARTA_PL.DebitsToPL.RatesTaxesPays.ExciseCustomsVAT", "ServiceTax", @"RatesTaxesPays_Id=0");
            SetFromDataSetJson(objRow, "C3", "PARTA_PL.DebitsToPL.RatesTaxesPays.ExciseCustomsVAT", "VATorSaleTax", @"RatesTaxesPays_Id=0");
            SetFromDataSetJson(objRow, "C4", "PARTA_PL.DebitsToPL.RatesTaxesPays.ExciseCustomsVAT", "Cess", @"RatesTaxesPays_Id=0");
            SetFromDataSetJson(objRow, "C5", "PARTA_PL.DebitsToPL.RatesTaxesPays.ExciseCustomsVAT", "CentralGoodServiceTax", @"RatesTaxesPays_Id=0");
            SetFromDataSetJson(objRow, "C6", "PARTA_PL.DebitsToPL.RatesTaxesPays.ExciseCustomsVAT", "StateGoodServiceTax", @"RatesTaxesPays_Id=0");
            SetFromDataSetJson(objRow, "C7", "PARTA_PL.DebitsToPL.RatesTaxesPays.ExciseCustomsVAT", "IntegratedGoodServiceTax", @"RatesTaxesPays_Id=0");
            SetFromDataSetJson(objRow, "C8", "PARTA_PL.DebitsToPL.RatesTaxesPays.ExciseCustomsVAT", "UnionTerrGoodServiceTax", @"RatesTaxesPays_Id=0");
            SetFromDataSetJson(objRow, "C9", "PARTA_PL.DebitsToPL.RatesTaxesPays.ExciseCustomsVAT", "OthDutyTaxCess", @"RatesTaxesPays_Id=0");

            SetFromDataSetJson(objRow1, "P27", "PARTA_PL.DebitsToPL.RatesTaxesPays.ExciseCustomsVAT", "TotExciseCustomsVAT", @"RatesTaxesPays_Id=0");

            SetFromDataSetJson(objRow1, "P28", "PARTA_PL.DebitsToPL", "AuditFee");
            SetFromDataSetJson(objRow1, "P29", "PARTA_PL.DebitsToPL", "OtherExpenses");
            DetailTable.Rows.Add(objRow);

            objRow = DetailTable.NewRow();
            objRow["PointNo"] = 30;
            // Point 30's C1 and C2 are sums over two detail arrays, built the same way as point
            // 18's C5. Both arrays are read again at the end of the method to make one annexure
            // row per entry, so each annexure amount adds up to its cell here.
            jToken = get_jtoken("$..PARTA_PL.DebitsToPL.BadDebtDtls.BadDebtAmtDtls");
            if (jToken != null)
            {                
                JArray jArrBadDebtAmtDtls = jToken.ToObject<JArray>();
                DataTable badDebtAmtDtls = JArrayToTable(jArrBadDebtAmtDtls, "BadDebtAmtDtls");
                Dictionary<string, decimal> dictBadDebtAmtDtls = JComputeSum(badDebtAmtDtls, "Amount");
                objRow["C1"] = dictBadDebtAmtDtls["Amount"];
            }
            // If this array is missing, C2 is left unset rather than set to zero.
            jToken = get_jtoken("$..PARTA_PL.DebitsToPL.BadDebtDtls.OthersPANNotAvlblDtl");
            if (jToken != null)
            {
                JArray jArrOthersPANNotAvlblDtl = jToken.ToObject<JArray>();
                DataTable othersPANNotAvlblDtl = JArrayToTable(jArrOthersPANNotAvlblDtl, "OthersPANNotAvlblDtl");
                Dictionary<string, decimal> dictOthersPANNotAvlblDtl = JComputeSum(othersPANNotAvlblDtl, "Amount");
                objRow["C2"] = dictOthersPANNotAvlblDtl["Amount"];

            }
            // C3 is a single field, not an array sum. The overall bad debt figure and the next
            // three debit totals go to master P30 to P33.
            SetFromDataSetJson(objRow, "C3", "PARTA_PL.DebitsToPL.BadDebtDtls", "OthersAmtLt1Lakh");
            SetFromDataSetJson(objRow1, "P30", "PARTA_PL.DebitsToPL.BadDebtDtls", "BadDebt");
            SetFromDataSetJson(objRow1, "P31", "PARTA_PL.DebitsToPL", "ProvForBadDoubtDebt");
            SetFromDataSetJson(objRow1, "P32", "PARTA_PL.DebitsToPL", "OthProvisionsExpdr");
            SetFromDataSetJson(objRow1, "P33", "PARTA_PL.DebitsToPL", "PBIDTA");
            DetailTable.Rows.Add(objRow);

            objRow = DetailTable.NewRow();
            objRow["PointNo"] = 34;
            SetFromDataSetJson(objRow, "C1", "PARTA_PL.DebitsToPL.InterestExpdrtDtls", "NonResOtherCompany");
            SetFromDataSetJson(objRow, "C2", "PARTA_PL.DebitsToPL.InterestExpdrtDtls", "Others");
            SetFromDataSetJson(objRow, "C3", "PARTA_PL.DebitsToPL.InterestExpdrtDtls", "InterestExpdr");
            // Depreciation and profit before tax go to P69 and P70. C4 is not set in point 34, and
            // the tax provision and appropriation fields that follow come from
            // PARTA_PL.TaxProvAppr rather than DebitsToPL.
            SetFromDataSetJson(objRow1, "P69", "PARTA_PL.DebitsToPL", "DepreciationAmort");
            SetFromDataSetJson(objRow1, "P70", "PARTA_PL.DebitsToPL", "PBT");
            SetFromDataSetJson(objRow, "C5", "PARTA_PL.TaxProvAppr", "ProvForCurrTax");
            SetFromDataSetJson(objRow, "C6", "PARTA_PL.TaxProvAppr", "ProvDefTax");
            SetFromDataSetJson(objRow, "C7", "PARTA_PL.TaxProvAppr", "ProfitAfterTax");
            SetFromDataSetJson(objRow, "C8", "PARTA_PL.TaxProvAppr", "BalBFPrevYr");
            SetFromDataSetJson(objRow, "C9", "PARTA_PL.TaxProvAppr", "AmtAvlAppr");
            SetFromDataSetJson(objRow, "C10", "PARTA_PL.TaxProvAppr", "TrfToReserves");
            SetFromDataSetJson(objRow1, "P34", "PARTA_PL.TaxProvAppr", "ProprietorAccBalTrf");
            DetailTable.Rows.Add(objRow);

            objRow = DetailTable.NewRow();
            objRow["PointNo"] = 35;
            // Point 35 reads the specified-activity figures directly under PARTA_PL, with the net
            // income stored in master P35.
            SetFromDataSetJson(objRow, "C1", "PARTA_PL", "TurnverFrmSpecActivity");
            SetFromDataSetJson(objRow, "C2", "PARTA_PL", "GrossProfit");
            SetFromDataSetJson(objRow, "C3", "PARTA_PL", "Expenditure");
            SetFromDataSetJson(objRow1, "P35", "PARTA_PL", "NetIncomeFrmSpecActivity");
            DetailTable.Rows.Add(objRow);
            #endregion

            #region "FOR Balance sheet & PL & 44 AD"
            // The no-books-of-account figures fill a single BalPl44ADTable row. Each field has a
            // Prf-suffixed counterpart that goes to the matching column with a 1 added, for
            // example GrossProfit to PLAmt52b and GrossProfitPrf to PLAmt52b1.
            objRow = BalPl44ADTable.NewRow();
            SetFromDataSetJson(objRow, "PLAmt52a", "PARTA_PL.NoBooksOfAccPL", "GrsRcptOtherMode");
            SetFromDataSetJson(objRow, "PLAmt52abank", "PARTA_PL.NoBooksOfAccPL", "GrsRcptAccPayeeOrBankMode");
            SetFromDataSetJson(objRow, "PLAmt52b", "PARTA_PL.NoBooksOfAccPL", "GrossProfit");
            SetFromDataSetJson(objRow, "PLAmt52c", "PARTA_PL.NoBooksOfAccPL", "Expenses");
            SetFromDataSetJson(objRow, "PLAmt52d", "PARTA_PL.NoBooksOfAccPL", "NetProfit");
            SetFromDataSetJson(objRow, "PLAmt52a1", "PARTA_PL.NoBooksOfAccPL", "GrsRcptOtherModePrf");
            SetFromDataSetJson(objRow, "PLAmt52a1bank", "PARTA_PL.NoBooksOfAccPL", "GrsRcptAccPayeeOrBankModePrf");
            SetFromDataSetJson(objRow, "PLAmt52b1", "PARTA_PL.NoBooksOfAccPL", "GrossProfitPrf");
            SetFromDataSetJson(objRow, "PLAmt52c1", "PARTA_PL.NoBooksOfAccPL", "ExpensesPrf");
            SetFromDataSetJson(objRow, "PLAmt52d1", "PARTA_PL.NoBooksOfAccPL", "NetProfitPrf");
            // This row is added every time, even when none of these fields appears in the JSON.
            BalPl44ADTable.Rows.Add(objRow);
            #endregion

            #region "LOAD Data related to Annexures"
            //OtherOperatingRevenueDtls in TradingAccount
            jToken = get_jtoken("$..TradingAccount.OtherOperatingRevenueDtls");
            // Each annexure row breaks down one cell filled above. Particular holds the entry's
            // label, Amount its value, and HeadId names the target cell: D-16-C3 means detail
            // point 16, column C3, while M-P29 means master column P29. Caption holds the fixed
            // label for that cell.
            if (jToken != null)
            {
                JArray jArrOtherOperatingRevenueDtls = jToken.ToObject<JArray>();
                DataTable otherOperatingRevenueDtls = JArrayToTable(jArrOtherOperatingRevenueDtls, "OtherOperatingRevenueDtls");
                // Every array entry becomes its own annexure row, with no summing and no check for
                // duplicates, so two entries with the same name give two rows.
                foreach (DataRow row in otherOperatingRevenueDtls.Rows)
                {
                    DataRow r = AnnexureTable.NewRow();
                    r["Particular"] = row["OperatingRevenueName"];
                    r["Amount"] = row["OperatingRevenueAmt"];
                    r["HeadId"] = "D-16-C3";
                    r["Caption"] = "(iii) Other operating revenue (specify nature and amount)";
                    AnnexureTable.Rows.Add(r);
                }
            }
            #region "OtherIncDtls in TradingAccount"
            //OtherIncDtls in TradingAccount
            jToken = get_jtoken("$..TradingAccount.OtherIncDtls");
            // This second read of TradingAccount.OtherIncDtls lists the entries behind point 18's
            // C5 sum, which is why they are tagged D-18-C5.
            if (jToken != null)
            {
                JArray jArrOtherIncDtls = jToken.ToObject<JArray>();
                DataTable otherIncDtls = JArrayToTable(jArrOtherIncDtls, "OtherIncDtls");
                foreach (DataRow row in otherIncDtls.Rows)
                {
                    DataRow r = AnnexureTable.NewRow();
                    // Only the OtherIncDtls loops check that NatureOfIncome and Amount exist. When
                    // either column is missing, the row from NewRow is dropped without being
                    // added. The loops that index columns directly throw on a missing column
                    // instead.
                    if (otherIncDtls.Columns.Contains("NatureOfIncome") && otherIncDtls.Columns.Contains("Amount"))
                    {
                        r["Particular"] = row["NatureOfIncome"];
                        r["Amount"] = row["Amount"];
                        r["HeadId"] = "D-18-C5";
                        r["Caption"] = "(iii) Other direct expenses";
                        AnnexureTable.Rows.Add(r);
                    }
                }
            }
            #endregion

            #region "OtherIncDtls in PARTA_PL.CreditsToPL.OthIncome"
            // This OtherIncDtls array sits under PARTA_PL.CreditsToPL.OthIncome, a separate path
            // from the trading account one read above, and its entries are tagged against point
            // 20's C11.
            jToken = get_jtoken("$..PARTA_PL.CreditsToPL.OthIncome.OtherIncDtls");
            if (jToken != null)
            {
                JArray jArrOtherIncDtls = jToken.ToObject<JArray>();
                DataTable otherIncDtls = JArrayToTable(jArrOtherIncDtls, "OtherIncDtls");
                foreach (DataRow row in otherIncDtls.Rows)
                {
                    DataRow r = AnnexureTable.NewRow();
                    if (otherIncDtls.Columns.Contains("NatureOfIncome") && otherIncDtls.Columns.Contains("Amount"))
                    {
                        r["Particular"] = row["NatureOfIncome"];
                        r["Amount"] = row["Amount"];
                        r["HeadId"] = "D-20-C11";
                        r["Caption"] = "(xi) Any other income (specify nature and amount)";
                        AnnexureTable.Rows.Add(r);
                    }
                }
            }
            #endregion

            #region "OtherExpensesDtls in PARTA_PL.DebitsToPL"
            //PARTA_PL.DebitsToPL.OtherExpensesDtls in PARTA_PL.DebitsToPL
            jToken = get_jtoken("$..PARTA_PL.DebitsToPL.OtherExpensesDtls");
            if (jToken != null)
            {
                JArray jArrOtherExpensesDtls = jToken.ToObject<JArray>();
                // These entries are tagged M-P29, the master cell that holds OtherExpenses, with
                // ExpenseNature as the label.
                DataTable ratesTaxesPaysOthTax = JArrayToTable(jArrOtherExpensesDtls, "OtherExpensesDtls");
                foreach (DataRow row in ratesTaxesPaysOthTax.Rows)
                {
                    DataRow r = AnnexureTable.NewRow();
                    r["Particular"] = row["ExpenseNature"];
                    r["Amount"] = row["Amount"];
                    r["HeadId"] = "M-P29";
                    r["Caption"] = "Other expenses (specify nature and amount)";
                    AnnexureTable.Rows.Add(r);
                }
            }
            #endregion

            #region "BadDebtAmtDtls in PARTA_PL.DebitsToPL.BadDebtDtls"
            //PARTA_PL.DebitsToPL.BadDebtDtls.BadDebtAmtDtls in PARTA_PL.DebitsToPL
            jToken = get_jtoken("$..PARTA_PL.DebitsToPL.BadDebtDtls.BadDebtAmtDtls");
            // These rows list the entries whose Amount sum was stored in point 30's C1.
            if (jToken != null)
            {
                JArray jArrBadDebtAmtDtls = jToken.ToObject<JArray>();
                DataTable badDebtAmtDtls = JArrayToTable(jArrBadDebtAmtDtls, "BadDebtAmtDtls");                
                foreach (DataRow row in badDebtAmtDtls.Rows)
                {
                    DataRow r = AnnexureTable.NewRow();
                    // For bad debts where a PAN is given, the PAN itself is stored as the
                    // Particular.
                    r["Particular"] = row["PAN"];
                    r["Amount"] = row["Amount"];
                    r["HeadId"] = "D-30-C1";
                    r["Caption"] = "(i) Bad Debts (More Than 1 Lakh) Where PAN is available";
                    AnnexureTable.Rows.Add(r);                    
                }
            }
            #endregion

            #region "OthersPANNotAvlblDtl in PARTA_PL.DebitsToPL.BadDebtDtls"
            jToken = get_jtoken("$..PARTA_PL.DebitsToPL.BadDebtDtls.OthersPANNotAvlblDtl");
            if (jToken != null)
            {
                JArray jOthersPANNotAvlblDtl = jToken.ToObject<JArray>();
                DataTable othersPANNotAvlblDtl = JArrayToTable(jOthersPANNotAvlblDtl, "OthersPANNotAvlblDtl");
                foreach (DataRow row in othersPANNotAvlblDtl.Rows)
                {
                    // Entries without a PAN carry a name and address instead. The door or block
                    // number, town, state, PIN and country go into Col1 to Col5, and the amount
                    // adds to point 30's C2.
                    DataRow r = AnnexureTable.NewRow();
                    r["Particular"] = row["Name"];
                    r["Col1"] = row["FlatDoorBlockNumber"];
                    r["Col2"] = row["TownCityDistrict"];
                    // StateCode goes through Convert.ToInt16 before the name lookup. A DBNull code
                    // throws InvalidCastException, non-numeric text throws FormatException, and a
                    // value outside the Int16 range throws OverflowException. A new Function
                    // instance is created for each entry.
                    string col3 = new CalriMex.Function.Function().GetStateNameByCode(Convert.ToInt16(row["StateCode"]));
                    r["Col3"] = col3;
                    r["Col4"] = row["PinCode"];
                    r["Col5"] = row["CountryCode"];
                    r["Amount"] = row["Amount"];
                    r["HeadId"] = "D-30-C2";
                    r["Caption"] = "(ii) Others (more than Rs. 1 lakh) where PAN is not available";
                    AnnexureTable.Rows.Add(r); 
                }
            }
            #endregion
            #endregion

            // The master row is added last, after every P-column above has been written. If
            // anything earlier throws, MasterTable gets no row, while DetailTable, BalPl44ADTable
            // and AnnexureTable keep the rows already added.
            MasterTable.Rows.Add(objRow1);
        }
    }
}
