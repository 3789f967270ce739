/*
 * Flattens one parsed return document into four DataTables: one master row, a set of numbered
 * detail rows, one row in BalPl44ADTable and a list of annexure rows. SetRowsForm5Json walks the
 * balance sheet, then the manufacturing and trading accounts, then the P&L, in a fixed order. Each
 * call hands SetFromDataSetJson a target column, a dotted parent path and a property name. Section
 * totals mostly go to P-columns of a single master row that is shared across the whole method.
 * Repeating lists are then found with JSONPath strings through get_jtoken, and each element is
 * read with get_jprop_value into an annexure row.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Excel;
using ICSharpCode.SharpZipLib.Zip;
using XmlToDataSet;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace ImportSoftwareData
{
    public partial class ClsCommon : ReadDataItr
    {
        /// <summary>
        /// Takes four tables owned by the caller and appends rows to each; it returns nothing, and
        /// its output is those appended rows. Every table must already have the columns named here:
        /// PointNo and C1 to C18 in DetailTable, the P-columns in MasterTable, the PLAmt52 columns
        /// in BalPl44ADTable, and Particular, Amount, HeadId, Caption and Col1 to Col5 in
        /// AnnexureTable. The DataRow string indexer throws ArgumentException for a column name the
        /// table lacks. Rows already in the tables stay, and new rows go after them.
        /// </summary>
        private void SetRowsForm5Json(DataTable MasterTable, DataTable DetailTable,DataTable AnnexureTable,DataTable BalPl44ADTable)
        {
            // Declared here but first used in the annexure part at the end. There each get_jtoken
            // result is stored in it and checked against null before use.
            JToken jtoken;
            // The single master row lives for the whole method. P-columns are written into it from
            // many sections, and it only enters MasterTable in the final statement.
            DataRow MasterRow = MasterTable.NewRow();
            // DetailRow is reused as a cursor. Each section gives it a fresh NewRow, sets PointNo
            // and its C-columns, then adds it. Values set before Rows.Add go into the table with
            // the row, and the variable then moves on to the next section's new row.
            DataRow DetailRow = DetailTable.NewRow();

            //BALANCESHEET
            //****SOURCE OF FUNDS********
            DetailRow["PointNo"] = 1; //SOURCE OF FUNDS
            // For C1 the property PartnerOrMemberCap is named directly under
            // PARTA_BS.FundSrc.PartnerOrMemberFund. C2 to C7 name properties one level deeper,
            // under its ResrNSurp child.
            SetFromDataSetJson(DetailRow, "C1", "PARTA_BS.FundSrc.PartnerOrMemberFund", "PartnerOrMemberCap");
            SetFromDataSetJson(DetailRow, "C2", "PARTA_BS.FundSrc.PartnerOrMemberFund.ResrNSurp","RevResr");
            SetFromDataSetJson(DetailRow, "C3", "PARTA_BS.FundSrc.PartnerOrMemberFund.ResrNSurp", "CapResr");            
            SetFromDataSetJson(DetailRow, "C4", "PARTA_BS.FundSrc.PartnerOrMemberFund.ResrNSurp", "StatResr");      
            SetFromDataSetJson(DetailRow, "C5", "PARTA_BS.FundSrc.PartnerOrMemberFund.ResrNSurp", "OthResr");
            SetFromDataSetJson(DetailRow, "C6", "PARTA_BS.FundSrc.PartnerOrMemberFund.ResrNSurp", "CreditBalOfPLAccount");
            SetFromDataSetJson(DetailRow, "C7", "PARTA_BS.FundSrc.PartnerOrMemberFund.ResrNSurp", "TotResrNSurp");            
            // Totals for a point go to the master row, not the detail row. Here the fund total
            // goes to P1, while its parts stay in point 1's C1 to C7.
            SetFromDataSetJson(MasterRow, "P1", "PARTA_BS.FundSrc.PartnerOrMemberFund", "TotPartnerOrMemberFund");            
            DetailTable.Rows.Add(DetailRow);

            DetailRow = DetailTable.NewRow();
            DetailRow["PointNo"] = 2;
            // Point 2 keeps the secured-loan breakdown: the foreign-currency amount in C1, the
            // rupee loans from banks and others in C2 and C3, and the rupee total in C4.
            SetFromDataSetJson(DetailRow, "C1", "PARTA_BS.FundSrc.LoanFunds.SecrLoan", "ForeignCurrLoan");
            SetFromDataSetJson(DetailRow, "C2", "PARTA_BS.FundSrc.LoanFunds.SecrLoan.RupeeLoan", "FrmBank");
            SetFromDataSetJson(DetailRow, "C3", "PARTA_BS.FundSrc.LoanFunds.SecrLoan.RupeeLoan", "FrmOthrs");
            SetFromDataSetJson(DetailRow, "C4", "PARTA_BS.FundSrc.LoanFunds.SecrLoan.RupeeLoan", "TotRupeeLoan");
            // P2 takes only the secured-loan total. P3 below takes the total of all loan funds,
            // not the unsecured total, which stays in point 3's C6.
            SetFromDataSetJson(MasterRow, "P2", "PARTA_BS.FundSrc.LoanFunds.SecrLoan", "TotSecrLoan");
            DetailTable.Rows.Add(DetailRow);

            DetailRow = DetailTable.NewRow();
            DetailRow["PointNo"] = 3;
            // Point 3 has one more rupee-loan source than point 2. Its rupee total therefore sits
            // in C5 instead of C4, and the unsecured total follows in C6.
            SetFromDataSetJson(DetailRow, "C1", "PARTA_BS.FundSrc.LoanFunds.UnsecrLoan", "ForeignCurrencyLoans");            
            SetFromDataSetJson(DetailRow, "C2", "PARTA_BS.FundSrc.LoanFunds.UnsecrLoan.RupeeLoan", "FrmBank");
            SetFromDataSetJson(DetailRow, "C3", "PARTA_BS.FundSrc.LoanFunds.UnsecrLoan.RupeeLoan", "FrmPersonSpcfdUs40A2b");
            SetFromDataSetJson(DetailRow, "C4", "PARTA_BS.FundSrc.LoanFunds.UnsecrLoan.RupeeLoan", "FrmOthrs");
            SetFromDataSetJson(DetailRow, "C5", "PARTA_BS.FundSrc.LoanFunds.UnsecrLoan.RupeeLoan", "TotRupeeLoan");
            SetFromDataSetJson(DetailRow, "C6", "PARTA_BS.FundSrc.LoanFunds.UnsecrLoan", "TotUnSecrLoan");            
            SetFromDataSetJson(MasterRow, "P3", "PARTA_BS.FundSrc.LoanFunds", "TotLoanFund");
            DetailTable.Rows.Add(DetailRow);

            DetailRow = DetailTable.NewRow();
            DetailRow["PointNo"] = 4;
            // Point 4 mixes nodes: C1 reads DeferredTax straight under PARTA_BS.FundSrc, while C2
            // to C4 read from its Advances child. P4 gets the total of all sources of funds from
            // FundSrc itself.
            SetFromDataSetJson(DetailRow, "C1", "PARTA_BS.FundSrc", "DeferredTax");
            SetFromDataSetJson(DetailRow, "C2", "PARTA_BS.FundSrc.Advances", "FrmPersonSpcfdUs40A2b");
            SetFromDataSetJson(DetailRow, "C3", "PARTA_BS.FundSrc.Advances", "FrmOthers");
            SetFromDataSetJson(DetailRow, "C4", "PARTA_BS.FundSrc.Advances", "TotalAdvances");
            SetFromDataSetJson(MasterRow, "P4", "PARTA_BS.FundSrc", "TotFundSrc");
            DetailTable.Rows.Add(DetailRow);

            //*****APPLICATIONS OF FUNDS*****
            DetailRow = DetailTable.NewRow();
            DetailRow["PointNo"] = 5;
            // Application of funds starts at point 5. Gross block, depreciation, net block and
            // capital work in progress fill C1 to C4, and the fixed-asset total goes to P5.
            SetFromDataSetJson(DetailRow, "C1", "PARTA_BS.FundApply.FixedAsset", "GrossBlock");
            SetFromDataSetJson(DetailRow, "C2", "PARTA_BS.FundApply.FixedAsset", "Depreciation");
            SetFromDataSetJson(DetailRow, "C3", "PARTA_BS.FundApply.FixedAsset", "NetBlock");
            SetFromDataSetJson(DetailRow, "C4", "PARTA_BS.FundApply.FixedAsset", "CapWrkProg");
            SetFromDataSetJson(MasterRow, "P5", "PARTA_BS.FundApply.FixedAsset", "TotFixedAsset");
            DetailTable.Rows.Add(DetailRow);

            DetailRow = DetailTable.NewRow();
            DetailRow["PointNo"] = 6;
            // Long-term and short-term investments use different layouts. Point 6 starts with
            // property investment in C1 and ends with Others in C9. Point 7 has no property line
            // and keeps its own short-term total in C9.
            SetFromDataSetJson(DetailRow, "C1", "PARTA_BS.FundApply.Investments.LongTermInv", "InvInProperty");
            SetFromDataSetJson(DetailRow, "C2", "PARTA_BS.FundApply.Investments.LongTermInv.EquityInstruments", "ListedEquities");            
            SetFromDataSetJson(DetailRow, "C3", "PARTA_BS.FundApply.Investments.LongTermInv.EquityInstruments", "UnListedEquities");            
            SetFromDataSetJson(DetailRow, "C4", "PARTA_BS.FundApply.Investments.LongTermInv.EquityInstruments", "Total");            
            SetFromDataSetJson(DetailRow, "C5", "PARTA_BS.FundApply.Investments.LongTermInv", "PreferenceShares");
            SetFromDataSetJson(DetailRow, "C6", "PARTA_BS.FundApply.Investments.LongTermInv", "GovtOrTrustSecurities");            
            SetFromDataSetJson(DetailRow, "C7", "PARTA_BS.FundApply.Investments.LongTermInv", "DebenturesOrBonds");
            SetFromDataSetJson(DetailRow, "C8", "PARTA_BS.FundApply.Investments.LongTermInv", "MutualFunds");
            SetFromDataSetJson(DetailRow, "C9", "PARTA_BS.FundApply.Investments.LongTermInv", "Others");
            // P6 takes the long-term total from the same LongTermInv node. The equity subtotal
            // stays in C4 of the detail row.
            SetFromDataSetJson(MasterRow, "P6", "PARTA_BS.FundApply.Investments.LongTermInv", "TotLongTermInv");
            DetailTable.Rows.Add(DetailRow);

            DetailRow = DetailTable.NewRow();
            DetailRow["PointNo"] = 7;
            SetFromDataSetJson(DetailRow, "C1", "PARTA_BS.FundApply.Investments.ShortTermInv.EquityInstruments", "ListedEquities");
            SetFromDataSetJson(DetailRow, "C2", "PARTA_BS.FundApply.Investments.ShortTermInv.EquityInstruments", "UnListedEquities");
            SetFromDataSetJson(DetailRow, "C3", "PARTA_BS.FundApply.Investments.ShortTermInv.EquityInstruments", "Total");
            SetFromDataSetJson(DetailRow, "C4", "PARTA_BS.FundApply.Investments.ShortTermInv", "PreferenceShares");
            SetFromDataSetJson(DetailRow, "C5", "PARTA_BS.FundApply.Investments.ShortTermInv", "GovtOrTrustSecurities");
            SetFromDataSetJson(DetailRow, "C6", "PARTA_BS.FundApply.Investments.ShortTermInv", "DebenturesOrBonds");
            SetFromDataSetJson(DetailRow, "C7", "PARTA_BS.FundApply.Investments.ShortTermInv", "MutualFunds");
            SetFromDataSetJson(DetailRow, "C8", "PARTA_BS.FundApply.Investments.ShortTermInv", "Others");
            SetFromDataSetJson(DetailRow, "C9", "PARTA_BS.FundApply.Investments.ShortTermInv", "TotShortTermInv");
            // P7 is filled from the combined Investments total, one level above ShortTermInv. The
            // short-term total is already in point 7's C9.
            SetFromDataSetJson(MasterRow, "P7", "PARTA_BS.FundApply.Investments", "TotInvestments");
            DetailTable.Rows.Add(DetailRow);

            DetailRow = DetailTable.NewRow();
            DetailRow["PointNo"] = 8;
            // Point 8 sets no master column, so all current-asset figures stay in this one detail
            // row, including the current-asset total in C17. Inventories take C1 to C8, sundry
            // debtors C9 to C11, and cash and bank C12 to C15.
            SetFromDataSetJson(DetailRow, "C1", "PARTA_BS.FundApply.CurrAssetLoanAdv.CurrAsset.Inventories", "RawMatl");
            SetFromDataSetJson(DetailRow, "C2", "PARTA_BS.FundApply.CurrAssetLoanAdv.CurrAsset.Inventories", "WorkInProgress");
            SetFromDataSetJson(DetailRow, "C3", "PARTA_BS.FundApply.CurrAssetLoanAdv.CurrAsset.Inventories", "FinOrTradGood");
            SetFromDataSetJson(DetailRow, "C4", "PARTA_BS.FundApply.CurrAssetLoanAdv.CurrAsset.Inventories", "StkInTrade");
            SetFromDataSetJson(DetailRow, "C5", "PARTA_BS.FundApply.CurrAssetLoanAdv.CurrAsset.Inventories", "StoresConsumables");
            SetFromDataSetJson(DetailRow, "C6", "PARTA_BS.FundApply.CurrAssetLoanAdv.CurrAsset.Inventories", "LooseTools");
            SetFromDataSetJson(DetailRow, "C7", "PARTA_BS.FundApply.CurrAssetLoanAdv.CurrAsset.Inventories", "Others");
            SetFromDataSetJson(DetailRow, "C8", "PARTA_BS.FundApply.CurrAssetLoanAdv.CurrAsset.Inventories", "TotInventries");
            //sundrydebtor
            SetFromDataSetJson(DetailRow, "C9", "PARTA_BS.FundApply.CurrAssetLoanAdv.CurrAsset.SundryDebtorDtls", "OutstandindMorethanOneYr");
            SetFromDataSetJson(DetailRow, "C10", "PARTA_BS.FundApply.CurrAssetLoanAdv.CurrAsset.SundryDebtorDtls", "Others");
            SetFromDataSetJson(DetailRow, "C11", "PARTA_BS.FundApply.CurrAssetLoanAdv.CurrAsset.SundryDebtorDtls", "TotalSundryDebtors");
            //cashorbankbal
            SetFromDataSetJson(DetailRow, "C12", "PARTA_BS.FundApply.CurrAssetLoanAdv.CurrAsset.CashOrBankBal", "BankBal");
            SetFromDataSetJson(DetailRow, "C13", "PARTA_BS.FundApply.CurrAssetLoanAdv.CurrAsset.CashOrBankBal", "CashinHand");
            SetFromDataSetJson(DetailRow, "C14", "PARTA_BS.FundApply.CurrAssetLoanAdv.CurrAsset.CashOrBankBal", "Others");
            SetFromDataSetJson(DetailRow, "C15", "PARTA_BS.FundApply.CurrAssetLoanAdv.CurrAsset.CashOrBankBal", "TotCashOrBankBal");
            // OthCurrAsset and TotCurrAsset sit directly under CurrAsset. That is one level above
            // the Inventories, SundryDebtorDtls and CashOrBankBal nodes used just before.
            SetFromDataSetJson(DetailRow, "C16", "PARTA_BS.FundApply.CurrAssetLoanAdv.CurrAsset", "OthCurrAsset");
            SetFromDataSetJson(DetailRow, "C17", "PARTA_BS.FundApply.CurrAssetLoanAdv.CurrAsset", "TotCurrAsset");
            DetailTable.Rows.Add(DetailRow);

            DetailRow = DetailTable.NewRow();
            DetailRow["PointNo"] = 9;
            SetFromDataSetJson(DetailRow, "C1", "PARTA_BS.FundApply.CurrAssetLoanAdv.LoanAdv", "AdvRecoverable");
            SetFromDataSetJson(DetailRow, "C2", "PARTA_BS.FundApply.CurrAssetLoanAdv.LoanAdv", "Deposits");
            SetFromDataSetJson(DetailRow, "C3", "PARTA_BS.FundApply.CurrAssetLoanAdv.LoanAdv", "BalWithRevAuth");
            SetFromDataSetJson(DetailRow, "C4", "PARTA_BS.FundApply.CurrAssetLoanAdv.LoanAdv", "TotLoanAdv");

            //loanadvincluded
            SetFromDataSetJson(DetailRow, "C5", "PARTA_BS.FundApply.CurrAssetLoanAdv.LoanAdv.LoanAdvIncluded", "PurposeOFBusOrProf");
            SetFromDataSetJson(DetailRow, "C6", "PARTA_BS.FundApply.CurrAssetLoanAdv.LoanAdv.LoanAdvIncluded", "NotForPurposeOFBusOrProf");
            // P9 receives the combined total of current assets plus loans and advances from the
            // CurrAssetLoanAdv node, two levels above this point's loan-advance node.
            SetFromDataSetJson(MasterRow, "P9", "PARTA_BS.FundApply.CurrAssetLoanAdv", "TotCurrAssetLoanAdv");
            DetailTable.Rows.Add(DetailRow);

            DetailRow = DetailTable.NewRow();
            DetailRow["PointNo"] = 10;
            //sundrycreditor
            SetFromDataSetJson(DetailRow, "C1", "PARTA_BS.FundApply.CurrAssetLoanAdv.CurrLiabilitiesProv.CurrLiabilities.SundryCreditorDtls", "OutstandindMorethanOneYr");
            SetFromDataSetJson(DetailRow, "C2", "PARTA_BS.FundApply.CurrAssetLoanAdv.CurrLiabilitiesProv.CurrLiabilities.SundryCreditorDtls", "Others");
            SetFromDataSetJson(DetailRow, "C3", "PARTA_BS.FundApply.CurrAssetLoanAdv.CurrLiabilitiesProv.CurrLiabilities.SundryCreditorDtls", "TotalSundryCreditors");
            //currliabi
            SetFromDataSetJson(DetailRow, "C4", "PARTA_BS.FundApply.CurrAssetLoanAdv.CurrLiabilitiesProv.CurrLiabilities", "LiabForLeasedAsset");
            SetFromDataSetJson(DetailRow, "C5", "PARTA_BS.FundApply.CurrAssetLoanAdv.CurrLiabilitiesProv.CurrLiabilities", "AccrIntonLeasedAsset");
            SetFromDataSetJson(DetailRow, "C6", "PARTA_BS.FundApply.CurrAssetLoanAdv.CurrLiabilitiesProv.CurrLiabilities", "AccrIntNotDue");
            SetFromDataSetJson(DetailRow, "C7", "PARTA_BS.FundApply.CurrAssetLoanAdv.CurrLiabilitiesProv.CurrLiabilities", "IncRecvdInAdv");
            SetFromDataSetJson(DetailRow, "C8", "PARTA_BS.FundApply.CurrAssetLoanAdv.CurrLiabilitiesProv.CurrLiabilities", "OtherPayables");
            SetFromDataSetJson(MasterRow, "P10", "PARTA_BS.FundApply.CurrAssetLoanAdv.CurrLiabilitiesProv.CurrLiabilities", "TotCurrLiabilities");
            DetailTable.Rows.Add(DetailRow);

            DetailRow = DetailTable.NewRow();
            DetailRow["PointNo"] = 11;
            // Point 11 sets no C2. The provisions fill C1 and C3 to C5, then come the combined
            // liabilities-and-provisions total in C6 and net current assets in C7.
            SetFromDataSetJson(DetailRow, "C1", "PARTA_BS.FundApply.CurrAssetLoanAdv.CurrLiabilitiesProv.Provisions", "ITProvision");
            SetFromDataSetJson(DetailRow, "C3", "PARTA_BS.FundApply.CurrAssetLoanAdv.CurrLiabilitiesProv.Provisions", "ELSuperAnnGratProvision");
            SetFromDataSetJson(DetailRow, "C4", "PARTA_BS.FundApply.CurrAssetLoanAdv.CurrLiabilitiesProv.Provisions", "OthProvision");
            SetFromDataSetJson(DetailRow, "C5", "PARTA_BS.FundApply.CurrAssetLoanAdv.CurrLiabilitiesProv.Provisions", "TotProvisions");
            SetFromDataSetJson(DetailRow, "C6", "PARTA_BS.FundApply.CurrAssetLoanAdv.CurrLiabilitiesProv", "TotCurrLiabilitiesProvision");
            SetFromDataSetJson(DetailRow, "C7", "PARTA_BS.FundApply.CurrAssetLoanAdv", "NetCurrAsset");

            // The miscellaneous adjustments share point 11's row in C8 to C11. P11 then takes the
            // total application of funds, which closes the balance-sheet part.
            SetFromDataSetJson(DetailRow, "C8", "PARTA_BS.FundApply.MiscAdjust", "MiscExpndr");
            SetFromDataSetJson(DetailRow, "C9", "PARTA_BS.FundApply.MiscAdjust", "DefTaxAsset");
            SetFromDataSetJson(DetailRow, "C10", "PARTA_BS.FundApply.MiscAdjust", "AccumultedLosses");
            SetFromDataSetJson(DetailRow, "C11", "PARTA_BS.FundApply.MiscAdjust", "TotMiscAdjust");
            SetFromDataSetJson(MasterRow, "P11", "PARTA_BS.FundApply", "TotFundApply");
            DetailTable.Rows.Add(DetailRow);

            //PL
            DetailRow = DetailTable.NewRow();
            // Profit-and-loss data begins at point 14; no detail rows are written for points 12
            // and 13. Every manufacturing cost line, including purchases, wages and factory
            // overheads, is read from the OpeningInventory node as the paths stand. The total
            // debits go to P14.
            DetailRow["PointNo"] = 14;
            SetFromDataSetJson(DetailRow, "C1", "ManufacturingAccount.OpeningInventory", "OpngStckRawMat");
            SetFromDataSetJson(DetailRow, "C2", "ManufacturingAccount.OpeningInventory", "OpngStckWrkinPrgrs");
            SetFromDataSetJson(DetailRow, "C3", "ManufacturingAccount.OpeningInventory", "OpngInvntryTotal");
            SetFromDataSetJson(DetailRow, "C4", "ManufacturingAccount.OpeningInventory", "Purchases");
            SetFromDataSetJson(DetailRow, "C5", "ManufacturingAccount.OpeningInventory", "DirectWages");
            SetFromDataSetJson(DetailRow, "C6", "ManufacturingAccount.OpeningInventory", "CarriageInward");
            SetFromDataSetJson(DetailRow, "C7", "ManufacturingAccount.OpeningInventory", "PowerAndFuel");
            SetFromDataSetJson(DetailRow, "C8", "ManufacturingAccount.OpeningInventory", "OthDirectExpenses");
            SetFromDataSetJson(DetailRow, "C9", "ManufacturingAccount.OpeningInventory", "DirectExpenses");
            SetFromDataSetJson(DetailRow, "C10", "ManufacturingAccount.OpeningInventory", "IndirectWages");
            SetFromDataSetJson(DetailRow, "C11", "ManufacturingAccount.OpeningInventory", "FactoryRentAndRates");
            SetFromDataSetJson(DetailRow, "C12", "ManufacturingAccount.OpeningInventory", "FactoryInsurance");
            SetFromDataSetJson(DetailRow, "C13", "ManufacturingAccount.OpeningInventory", "FactoryFuelAndPower");
            SetFromDataSetJson(DetailRow, "C14", "ManufacturingAccount.OpeningInventory", "FactoryGeneralExpenses");
            SetFromDataSetJson(DetailRow, "C15", "ManufacturingAccount.OpeningInventory", "DeprctnOfFactoryMachinery");
            SetFromDataSetJson(DetailRow, "C16", "ManufacturingAccount.OpeningInventory", "TotalFactoryOverheads");
            SetFromDataSetJson(MasterRow, "P14", "ManufacturingAccount.OpeningInventory", "TotalDebtsManfctrngAcc");
            DetailTable.Rows.Add(DetailRow);

            DetailRow = DetailTable.NewRow();
            DetailRow["PointNo"] = 15;
            // Closing stock fills C1 to C3. P15, however, takes CostOfGoodsPrdcd from the
            // ManufacturingAccount node itself, one level above ClosingStock.
            SetFromDataSetJson(DetailRow, "C1", "ManufacturingAccount.ClosingStock", "ClsngStckRawMaterial");
            SetFromDataSetJson(DetailRow, "C2", "ManufacturingAccount.ClosingStock", "ClsngStckWrkInPrgrs");
            SetFromDataSetJson(DetailRow, "C3", "ManufacturingAccount.ClosingStock", "ClsngStckTotal");
            SetFromDataSetJson(MasterRow, "P15", "ManufacturingAccount", "CostOfGoodsPrdcd");
            DetailTable.Rows.Add(DetailRow);

            DetailRow = DetailTable.NewRow();
            DetailRow["PointNo"] = 16;
            // Point 16 holds the trading-account credits. Sales and receipts fill C1 to C5, the
            // duty and tax components under ExciseCustomsVAT fill C6 to C14, and revenue from
            // operations and closing finished stock follow. The credit-side total goes to P16.
            SetFromDataSetJson(DetailRow, "C1", "TradingAccount", "SaleOfGoods");
            SetFromDataSetJson(DetailRow, "C2", "TradingAccount", "SaleOfServices");
            SetFromDataSetJson(DetailRow, "C3", "TradingAccount", "OperatingRevenueTotal");
            SetFromDataSetJson(DetailRow, "C4", "TradingAccount", "SalesGrossReceiptsTotal");
            SetFromDataSetJson(DetailRow, "C5", "TradingAccount", "GrossRcptFromProfession");
            SetFromDataSetJson(DetailRow, "C6", "TradingAccount.ExciseCustomsVAT", "UnionExciseDuty");
            SetFromDataSetJson(DetailRow, "C7", "TradingAccount.ExciseCustomsVAT", "ServiceTax");
            SetFromDataSetJson(DetailRow, "C8", "TradingAccount.ExciseCustomsVAT", "VATorSaleTax");
            SetFromDataSetJson(DetailRow, "C9", "TradingAccount.ExciseCustomsVAT", "CentralGoodServiceTax");
            SetFromDataSetJson(DetailRow, "C10", "TradingAccount.ExciseCustomsVAT", "StateGoodServiceTax");
            SetFromDataSetJson(DetailRow, "C11", "TradingAccount.ExciseCustomsVAT", "IntegratedGoodServiceTax");
            SetFromDataSetJson(DetailRow, "C12", "TradingAccount.ExciseCustomsVAT", "UnionTerrGoodServiceTax");
            SetFromDataSetJson(DetailRow, "C13", "TradingAccount.ExciseCustomsVAT", "OthDutyTaxCess");
            SetFromDataSetJson(DetailRow, "C14", "TradingAccount.ExciseCustomsVAT", "TotExciseCustomsVAT");
            SetFromDataSetJson(DetailRow, "C15", "TradingAccount", "TotRevenueFrmOperations");
            SetFromDataSetJson(DetailRow, "C16", "TradingAccount", "ClsngStckOfFinishedStcks");
            SetFromDataSetJson(MasterRow, "P16", "TradingAccount", "TardingAccTotCred");
            DetailTable.Rows.Add(DetailRow);

            DetailRow = DetailTable.NewRow();
            // Point 18 is written as one detail row. It carries the opening stock, the purchases
            // and the direct expenses here; C18 is filled in after point 17 is added.
            DetailRow["PointNo"] = 18;
            // Purchases, CarriageInward and PowerAndFuel are read under TradingAccount here.
            // Properties with the same names in point 14 are read under
            // ManufacturingAccount.OpeningInventory, so the two points draw on different nodes.
            SetFromDataSetJson(DetailRow, "C1", "TradingAccount", "OpngStckOfFinishedStcks");
            SetFromDataSetJson(DetailRow, "C2", "TradingAccount", "Purchases");
            SetFromDataSetJson(DetailRow, "C3", "TradingAccount", "CarriageInward");
            SetFromDataSetJson(DetailRow, "C4", "TradingAccount", "PowerAndFuel");
            SetFromDataSetJson(DetailRow, "C5", "TradingAccount", "DirectExpensesTotal");
            DetailTable.Rows.Add(DetailRow);

            DetailRow = DetailTable.NewRow();
            // Point 17 is added after point 18, so DetailTable holds 18 before 17. Anything that
            // reads rows by position rather than by PointNo sees them in that order.
            DetailRow["PointNo"] = 17;
            SetFromDataSetJson(DetailRow, "C1", "TradingAccount.DutyTaxPay.ExciseCustomsVAT", "CustomDuty");
            SetFromDataSetJson(DetailRow, "C2", "TradingAccount.DutyTaxPay.ExciseCustomsVAT", "CounterVailDuty");
            SetFromDataSetJson(DetailRow, "C3", "TradingAccount.DutyTaxPay.ExciseCustomsVAT", "SplAddDuty");
            SetFromDataSetJson(DetailRow, "C4", "TradingAccount.DutyTaxPay.ExciseCustomsVAT", "UnionExciseDuty");
            SetFromDataSetJson(DetailRow, "C5", "TradingAccount.DutyTaxPay.ExciseCustomsVAT", "ServiceTax");
            SetFromDataSetJson(DetailRow, "C6", "TradingAccount.DutyTaxPay.ExciseCustomsVAT", "VATorSaleTax");
            SetFromDataSetJson(DetailRow, "C7", "TradingAccount.DutyTaxPay.ExciseCustomsVAT", "CentralGoodServiceTax");
            SetFromDataSetJson(DetailRow, "C8", "TradingAccount.DutyTaxPay.ExciseCustomsVAT", "StateGoodServiceTax");
            SetFromDataSetJson(DetailRow, "C9", "TradingAccount.DutyTaxPay.ExciseCustomsVAT", "IntegratedGoodServiceTax");
            SetFromDataSetJson(DetailRow, "C10", "TradingAccount.DutyTaxPay.ExciseCustomsVAT", "UnionTerrGoodServiceTax");
            SetFromDataSetJson(DetailRow, "C11", "TradingAccount.DutyTaxPay.ExciseCustomsVAT", "OthDutyTaxCess");            
            // The duty total for point 17 goes to P17, not to a C-column. In point 16 the matching
            // total stays in C14.
            SetFromDataSetJson(MasterRow, "P17", "TradingAccount.DutyTaxPay.ExciseCustomsVAT", "TotExciseCustomsVAT");
            DetailTable.Rows.Add(DetailRow);


            // Select with the filter PointNo=18 returns every matching row, and [0] takes the
            // first match. This finds the row added above only if DetailTable held no point-18 row
            // before the method ran; otherwise C18 could be written to that older row. DataRow is
            // a reference type, so writing to the selected row updates the row already in the
            // table, and no second Rows.Add is needed.
            DetailRow = DetailTable.Select("PointNo=18")[0];
            // C18 is set on the point-18 row added above. The master columns P18 and P19 carry
            // the gross profit: P18 as computed in the trading account, and P19 as carried to
            // the P&L.
            SetFromDataSetJson(DetailRow, "C18", "TradingAccount", "GoodsCostPrdcdFrmMA");
            SetFromDataSetJson(MasterRow, "P18", "TradingAccount", "GrossProfitFrmBusProf");
            SetFromDataSetJson(MasterRow, "P19", "PARTA_PL.CreditsToPL", "GrossProfitTrnsfFrmTrdAcc");

            DetailRow = DetailTable.NewRow();
            DetailRow["PointNo"] = 20;
            // Point 20 takes the other-income breakdown in C1 to C11. P20 receives that section's
            // total, and P21 the total of all P&L credits from the parent CreditsToPL node.
            SetFromDataSetJson(DetailRow, "C1", "PARTA_PL.CreditsToPL.OthIncome", "RentInc");
            SetFromDataSetJson(DetailRow, "C2", "PARTA_PL.CreditsToPL.OthIncome", "Comissions");
            SetFromDataSetJson(DetailRow, "C3", "PARTA_PL.CreditsToPL.OthIncome", "Dividends");
            SetFromDataSetJson(DetailRow, "C4", "PARTA_PL.CreditsToPL.OthIncome", "InterestInc");
            SetFromDataSetJson(DetailRow, "C5", "PARTA_PL.CreditsToPL.OthIncome", "ProfitOnSaleFixedAsset");
            SetFromDataSetJson(DetailRow, "C6", "PARTA_PL.CreditsToPL.OthIncome", "ProfitOnInvChrSTT");
            SetFromDataSetJson(DetailRow, "C7", "PARTA_PL.CreditsToPL.OthIncome", "ProfitOnOthInv");
            SetFromDataSetJson(DetailRow, "C8", "PARTA_PL.CreditsToPL.OthIncome", "ProfitOnCurrFluct");
            SetFromDataSetJson(DetailRow, "C9", "PARTA_PL.CreditsToPL.OthIncome", "ProfitOnCnvInvntryToCapAsst");
            SetFromDataSetJson(DetailRow, "C10", "PARTA_PL.CreditsToPL.OthIncome", "ProfitOnAgriIncome");
            SetFromDataSetJson(DetailRow, "C11", "PARTA_PL.CreditsToPL.OthIncome", "MiscOthIncome");
            SetFromDataSetJson(MasterRow, "P20", "PARTA_PL.CreditsToPL.OthIncome", "TotOthIncome");
            SetFromDataSetJson(MasterRow, "P21", "PARTA_PL.CreditsToPL", "TotCreditsToPL");

            DetailTable.Rows.Add(DetailRow);

            DetailRow = DetailTable.NewRow();
            DetailRow["PointNo"] = 21;
            // Point 21 starts at C2; this method sets no C1 for it. Like most of the debit side
            // below, its properties are named by paths that begin at DebitPlAcnt rather than at
            // PARTA_PL.
            SetFromDataSetJson(DetailRow, "C2", "DebitPlAcnt", "Freight");
            SetFromDataSetJson(DetailRow, "C3", "DebitPlAcnt", "ConsumptionOfStores");
            SetFromDataSetJson(DetailRow, "C4", "DebitPlAcnt", "PowerFuel");
            SetFromDataSetJson(DetailRow, "C5", "DebitPlAcnt", "RentExpdr");
            SetFromDataSetJson(DetailRow, "C6", "DebitPlAcnt", "RepairsBldg");
            SetFromDataSetJson(DetailRow, "C7", "DebitPlAcnt", "RepairMach");
            DetailTable.Rows.Add(DetailRow);

            DetailRow = DetailTable.NewRow();
            DetailRow["PointNo"] = 22;
            // Employee compensation fills C1 to C10 and its total goes to P22. The two
            // non-resident fields written after that total then land in C11 and C12 of the same
            // detail row.
            SetFromDataSetJson(DetailRow, "C1", "DebitPlAcnt.EmployeeComp", "SalsWages");
            SetFromDataSetJson(DetailRow, "C2", "DebitPlAcnt.EmployeeComp", "Bonus");
            SetFromDataSetJson(DetailRow, "C3", "DebitPlAcnt.EmployeeComp", "MedExpReimb");
            SetFromDataSetJson(DetailRow, "C4", "DebitPlAcnt.EmployeeComp", "LeaveEncash");
            SetFromDataSetJson(DetailRow, "C5", "DebitPlAcnt.EmployeeComp", "LeaveTravelBenft");
            SetFromDataSetJson(DetailRow, "C6", "DebitPlAcnt.EmployeeComp", "ContToSuperAnnFund");
            SetFromDataSetJson(DetailRow, "C7", "DebitPlAcnt.EmployeeComp", "ContToPF");
            SetFromDataSetJson(DetailRow, "C8", "DebitPlAcnt.EmployeeComp", "ContToGratFund");
            SetFromDataSetJson(DetailRow, "C9", "DebitPlAcnt.EmployeeComp", "ContToOthFund");
            SetFromDataSetJson(DetailRow, "C10", "DebitPlAcnt.EmployeeComp", "OthEmpBenftExpdr");
            SetFromDataSetJson(MasterRow, "P22", "DebitPlAcnt.EmployeeComp", "TotEmployeeComp");
            SetFromDataSetJson(DetailRow, "C11", "DebitPlAcnt.EmployeeComp", "AnyCompPaidToNonRes");
            SetFromDataSetJson(DetailRow, "C12", "DebitPlAcnt.EmployeeComp", "AmtPaidToNonRes");
            DetailTable.Rows.Add(DetailRow);

            DetailRow = DetailTable.NewRow();
            DetailRow["PointNo"] = 23;
            SetFromDataSetJson(DetailRow, "C1", "DebitPlAcnt.Insurances", "MedInsur");
            SetFromDataSetJson(DetailRow, "C2", "DebitPlAcnt.Insurances", "LifeInsur");
            SetFromDataSetJson(DetailRow, "C3", "DebitPlAcnt.Insurances", "KeyManInsur");
            SetFromDataSetJson(DetailRow, "C4", "DebitPlAcnt.Insurances", "OthInsur");
            SetFromDataSetJson(MasterRow, "P23", "DebitPlAcnt.Insurances", "TotInsurances");
            // P24 is filled from StaffWelfareExp inside the point-23 block. Master column numbers
            // do not line up with the PointNo of the row being built, and P26, P68, P36, P69 and
            // P70 below follow the same pattern.
            SetFromDataSetJson(MasterRow, "P24", "DebitPlAcnt", "StaffWelfareExp");
            DetailTable.Rows.Add(DetailRow);

            DetailRow = DetailTable.NewRow();
            DetailRow["PointNo"] = 24;
            // Point 24 fills C1 to C5 and sets no master column.
            SetFromDataSetJson(DetailRow, "C1", "DebitPlAcnt", "Entertainment");
            SetFromDataSetJson(DetailRow, "C2", "DebitPlAcnt", "Hospitality");
            SetFromDataSetJson(DetailRow, "C3", "DebitPlAcnt", "Conference");
            SetFromDataSetJson(DetailRow, "C4", "DebitPlAcnt", "SalePromoExp");
            SetFromDataSetJson(DetailRow, "C5", "DebitPlAcnt", "Advertisement");
            DetailTable.Rows.Add(DetailRow);

            DetailRow = DetailTable.NewRow();
            DetailRow["PointNo"] = 25;
            // The commission, royalty and professional-consultancy details each use the properties
            // NonResOtherCompany, Others and Total. Commission takes C1 to C3 and royalty C4 to
            // C6. Consultancy takes C7 and C8, and its Total is routed to P25 instead of a
            // C-column. P26 is filled from HotelBoardLodge in this same block.
            SetFromDataSetJson(DetailRow, "C1", "DebitPlAcnt.CommissionExpdrDtls", "NonResOtherCompany");
            SetFromDataSetJson(DetailRow, "C2", "DebitPlAcnt.CommissionExpdrDtls", "Others");
            SetFromDataSetJson(DetailRow, "C3", "DebitPlAcnt.CommissionExpdrDtls", "Total");
            SetFromDataSetJson(DetailRow, "C4", "DebitPlAcnt.RoyalityDtls", "NonResOtherCompany");
            SetFromDataSetJson(DetailRow, "C5", "DebitPlAcnt.RoyalityDtls", "Others");
            SetFromDataSetJson(DetailRow, "C6", "DebitPlAcnt.RoyalityDtls", "Total");
            SetFromDataSetJson(DetailRow, "C7", "DebitPlAcnt.ProfessionalConstDtls", "NonResOtherCompany");
            SetFromDataSetJson(DetailRow, "C8", "DebitPlAcnt.ProfessionalConstDtls", "Others");
            SetFromDataSetJson(MasterRow, "P25", "DebitPlAcnt.ProfessionalConstDtls", "Total");
            SetFromDataSetJson(MasterRow, "P26", "DebitPlAcnt", "HotelBoardLodge");
            DetailTable.Rows.Add(DetailRow);

            DetailRow = DetailTable.NewRow();
            DetailRow["PointNo"] = 26;
            // Point 26 fills C1 to C9 with travel and related expenses. Donation is written to
            // master column P68, not to a C-column of this row.
            SetFromDataSetJson(DetailRow, "C1", "DebitPlAcnt", "TravelExp");
            SetFromDataSetJson(DetailRow, "C2", "DebitPlAcnt", "ForeignTravelExp");
            SetFromDataSetJson(DetailRow, "C3", "DebitPlAcnt", "ConveyanceExp");
            SetFromDataSetJson(DetailRow, "C4", "DebitPlAcnt", "TelephoneExp");
            SetFromDataSetJson(DetailRow, "C5", "DebitPlAcnt", "GuestHouseExp");
            SetFromDataSetJson(DetailRow, "C6", "DebitPlAcnt", "ClubExp");
            SetFromDataSetJson(DetailRow, "C7", "DebitPlAcnt", "FestivalCelebExp");
            SetFromDataSetJson(DetailRow, "C8", "DebitPlAcnt", "Scholarship");
            SetFromDataSetJson(DetailRow, "C9", "DebitPlAcnt", "Gift");
            SetFromDataSetJson(MasterRow, "P68", "DebitPlAcnt", "Donation");
            DetailTable.Rows.Add(DetailRow);


            DetailRow = DetailTable.NewRow();
            DetailRow["PointNo"] = 27;
            // Point 27's duty components fill C1 to C9 and their total goes to P27. The three
            // master writes after them, P28, P36 and P29, name properties directly under
            // DebitPlAcnt and do not touch this detail row.
            SetFromDataSetJson(DetailRow, "C1", "DebitPlAcnt.RatesTaxesPays.ExciseCustomsVAT", "UnionExciseDuty");
            SetFromDataSetJson(DetailRow, "C2", "DebitPlAcnt.RatesTaxesPays.ExciseCustomsVAT", "ServiceTax");
            SetFromDataSetJson(DetailRow, "C3", "DebitPlAcnt.RatesTaxesPays.ExciseCustomsVAT", "VATorSaleTax");
            SetFromDataSetJson(DetailRow, "C4", "DebitPlAcnt.RatesTaxesPays.ExciseCustomsVAT", "Cess");
            SetFromDataSetJson(DetailRow, "C5", "DebitPlAcnt.RatesTaxesPays.ExciseCustomsVAT", "CentralGoodServiceTax");
            SetFromDataSetJson(DetailRow, "C6", "DebitPlAcnt.RatesTaxesPays.ExciseCustomsVAT", "StateGoodServiceTax");
            SetFromDataSetJson(DetailRow, "C7", "DebitPlAcnt.RatesTaxesPays.ExciseCustomsVAT", "IntegratedGoodServiceTax");
            SetFromDataSetJson(DetailRow, "C8", "DebitPlAcnt.RatesTaxesPays.ExciseCustomsVAT", "UnionTerrGoodServiceTax");
            SetFromDataSetJson(DetailRow, "C9", "DebitPlAcnt.RatesTaxesPays.ExciseCustomsVAT", "OthDutyTaxCess");
            SetFromDataSetJson(MasterRow, "P27", "DebitPlAcnt.RatesTaxesPays.ExciseCustomsVAT", "TotExciseCustomsVAT");


            SetFromDataSetJson(MasterRow, "P28", "DebitPlAcnt", "AuditFee");
            SetFromDataSetJson(MasterRow, "P36", "DebitPlAcnt", "SalRemuneration");            
            SetFromDataSetJson(MasterRow, "P29", "DebitPlAcnt", "OtherExpenses");            
            DetailTable.Rows.Add(DetailRow);

            DetailRow = DetailTable.NewRow();
            DetailRow["PointNo"] = 30;            
            // Only C1 of point 30 gets a value, from the bad-debt node. The bad-debt total, the
            // provisions and the PBIDTA line go to P30 to P33. No detail rows are written for
            // points 28, 29, 31, 32 or 33.
            SetFromDataSetJson(DetailRow, "C1", "DebitPlAcnt.BadDebtDtls", "OthersAmtLt1Lakh");
            SetFromDataSetJson(MasterRow, "P30", "DebitPlAcnt.BadDebtDtls", "BadDebt");
            SetFromDataSetJson(MasterRow, "P31", "DebitPlAcnt", "ProvForBadDoubtDebt");
            SetFromDataSetJson(MasterRow, "P32", "DebitPlAcnt", "OthProvisionsExpdr");
            SetFromDataSetJson(MasterRow, "P33", "DebitPlAcnt", "PBIDTA");
            DetailTable.Rows.Add(DetailRow);

            DetailRow = DetailTable.NewRow();
            DetailRow["PointNo"] = 34;
            // Point 34's interest columns are set in the order C1, C4, C2, C11, C3. The column
            // name in each call, not its place in the sequence, decides where a value lands. C11
            // is the highest column written for this point.
            SetFromDataSetJson(DetailRow, "C1", "DebitPlAcnt.InterestExpdrtDtls", "NonResOtherCompany");
            SetFromDataSetJson(DetailRow, "C4", "DebitPlAcnt.InterestExpdrtDtls", "Others");
            SetFromDataSetJson(DetailRow, "C2", "DebitPlAcnt.InterestExpdrtDtls", "ResPartners");
            SetFromDataSetJson(DetailRow, "C11", "DebitPlAcnt.InterestExpdrtDtls", "ResOthers");
            SetFromDataSetJson(DetailRow, "C3", "DebitPlAcnt.InterestExpdrtDtls", "InterestExpdr");
            // P69 and P70 take depreciation and profit before tax between the interest lines and
            // the tax lines. The tax-provision properties that follow are named under
            // DebitsToPL.TaxProvAppr, while C10 and P34 are named under TaxProvAppr paths.
            SetFromDataSetJson(MasterRow, "P69", "DebitPlAcnt", "DepreciationAmort");
            SetFromDataSetJson(MasterRow, "P70", "DebitPlAcnt", "PBT");
            SetFromDataSetJson(DetailRow, "C5", "DebitsToPL.TaxProvAppr", "ProvForCurrTax");
            SetFromDataSetJson(DetailRow, "C6", "DebitsToPL.TaxProvAppr", "ProvDefTax");
            SetFromDataSetJson(DetailRow, "C7", "DebitsToPL.TaxProvAppr", "ProfitAfterTax");
            SetFromDataSetJson(DetailRow, "C8", "DebitsToPL.TaxProvAppr", "BalBFPrevYr");
            SetFromDataSetJson(DetailRow, "C9", "DebitsToPL.TaxProvAppr", "AmtAvlAppr");
            SetFromDataSetJson(DetailRow, "C10", "TaxProvAppr.Appropriations", "TrfToReserves");
            SetFromDataSetJson(MasterRow, "P34", "TaxProvAppr", "PartnerAccBalTrf");
            DetailTable.Rows.Add(DetailRow);

            DetailRow = DetailTable.NewRow();
            DetailRow["PointNo"] = 35;
            // Point 35 takes the specified-activity figures straight under PARTA_PL: turnover,
            // gross profit and expenditure in C1 to C3, and the net income in P35. This is the
            // last DetailTable row the method writes.
            SetFromDataSetJson(DetailRow, "C1", "PARTA_PL", "TurnverFrmSpecActivity");
            SetFromDataSetJson(DetailRow, "C2", "PARTA_PL", "GrossProfit");
            SetFromDataSetJson(DetailRow, "C3", "PARTA_PL", "Expenditure");
            SetFromDataSetJson(MasterRow, "P35", "PARTA_PL", "NetIncomeFrmSpecActivity");
            DetailTable.Rows.Add(DetailRow);

            // A single BalPl44ADTable row is built from the NoBooksOfAccPL node. The first five
            // calls read the plain property names. The next five read the same names with the Prf
            // suffix into columns whose names carry an extra 1, such as PLAmt52a1 and PLAmt52b1.
            DataRow DetailRowBalPl44 = BalPl44ADTable.NewRow();
            // In both sets, PLAmt52a takes the other-mode receipts and PLAmt52abank takes the
            // account-payee or bank-mode receipts. Any change must keep each target column paired
            // with its source property as it stands.
            SetFromDataSetJson(DetailRowBalPl44, "PLAmt52a", "PARTA_PL.NoBooksOfAccPL", "GrsRcptOtherMode");
            SetFromDataSetJson(DetailRowBalPl44, "PLAmt52abank", "PARTA_PL.NoBooksOfAccPL", "GrsRcptAccPayeeOrBankMode");
            SetFromDataSetJson(DetailRowBalPl44, "PLAmt52b", "PARTA_PL.NoBooksOfAccPL", "GrossProfit");
            SetFromDataSetJson(DetailRowBalPl44, "PLAmt52c", "PARTA_PL.NoBooksOfAccPL", "Expenses");
            SetFromDataSetJson(DetailRowBalPl44, "PLAmt52d", "PARTA_PL.NoBooksOfAccPL", "NetProfit");

            SetFromDataSetJson(DetailRowBalPl44, "PLAmt52a1", "PARTA_PL.NoBooksOfAccPL", "GrsRcptOtherModePrf");
            SetFromDataSetJson(DetailRowBalPl44, "PLAmt52a1bank", "PARTA_PL.NoBooksOfAccPL", "GrsRcptAccPayeeOrBankModePrf");
            SetFromDataSetJson(DetailRowBalPl44, "PLAmt52b1", "PARTA_PL.NoBooksOfAccPL", "GrossProfitPrf");
            SetFromDataSetJson(DetailRowBalPl44, "PLAmt52c1", "PARTA_PL.NoBooksOfAccPL", "ExpensesPrf");
            SetFromDataSetJson(DetailRowBalPl44, "PLAmt52d1", "PARTA_PL.NoBooksOfAccPL", "NetProfitPrf");
            // The row is added once all ten columns are set, so each call to this method adds
            // exactly one row to BalPl44ADTable.
            BalPl44ADTable.Rows.Add(DetailRowBalPl44);
            //TradingAccount
            string jpath;
            // The remaining sections find repeating lists with JSONPath strings. A leading $.. is
            // recursive descent, so this path matches TradingAccount.OtherOperatingRevenueDtls
            // wherever TradingAccount sits in the tree, whether at the root or several levels
            // below it.
            jpath = "$..TradingAccount.OtherOperatingRevenueDtls";            
            jtoken = get_jtoken(jpath);
            // A null token skips the whole section, so a missing list adds no annexure rows. An
            // empty array also adds none, because the loop body never runs.
            if (jtoken != null)
            {
                // ToObject<JArray> turns the located token into an array to loop over. The section
                // expects the JSON value at this path to be a list.
                JArray jarrYear = jtoken.ToObject<JArray>();
                // A foreach declared with the type JObject casts each element. Every element of
                // the list must therefore be a JSON object; a bare number or string in the array
                // raises InvalidCastException.
                foreach (JObject jobjYear in jarrYear)
                {
                    DataRow NewRowAnx = AnnexureTable.NewRow();
                    // Each array element becomes one annexure row. For example, two elements give
                    // two rows that carry the same fixed HeadId and Caption, with Particular and
                    // Amount taken from each element's own properties.
                    NewRowAnx["Particular"] = get_jprop_value<string>(jobjYear, "OperatingRevenueName");
                    NewRowAnx["Amount"] = get_jprop_value<decimal>(jobjYear, "OperatingRevenueAmt");
                    NewRowAnx["HeadId"] = "D-16-C3";
                    NewRowAnx["Caption"] = "(iii) Other operating revenue (specify nature and amount)";
                    AnnexureTable.Rows.Add(NewRowAnx);
                }
            }
            // This section and the OtherDirectExpenses section below write identical HeadId and
            // Caption values. Rows from the two lists therefore share those two columns in
            // AnnexureTable.
            jpath = "$..TradingAccount.OtherIncDtls";
            jtoken = get_jtoken(jpath);
            if (jtoken != null)
            {
                JArray jarrYear = jtoken.ToObject<JArray>();
                foreach (JObject jobjYear in jarrYear)
                {
                    DataRow NewRowAnx = AnnexureTable.NewRow();
                    // Items in this list hold their text in NatureOfIncome, while the
                    // OtherDirectExpenses list uses NatureOfDirectExpense. The Amount property
                    // name is the same in both.
                    NewRowAnx["Particular"] = get_jprop_value<string>(jobjYear, "NatureOfIncome");
                    NewRowAnx["Amount"] = get_jprop_value<decimal>(jobjYear, "Amount");
                    NewRowAnx["HeadId"] = "D-18-C5";
                    NewRowAnx["Caption"] = "(iii) Other direct expenses";
                    AnnexureTable.Rows.Add(NewRowAnx);
                }
            }
            jpath = "$..TradingAccount.OtherDirectExpenses";
            jtoken = get_jtoken(jpath);
            if (jtoken != null)
            {
                JArray jarrYear = jtoken.ToObject<JArray>();
                foreach (JObject jobjYear in jarrYear)
                {
                    DataRow NewRowAnx = AnnexureTable.NewRow();
                    NewRowAnx["Particular"] = get_jprop_value<string>(jobjYear, "NatureOfDirectExpense");
                    NewRowAnx["Amount"] = get_jprop_value<decimal>(jobjYear, "Amount");
                    NewRowAnx["HeadId"] = "D-18-C5";
                    NewRowAnx["Caption"] = "(iii) Other direct expenses";
                    AnnexureTable.Rows.Add(NewRowAnx);
                }
            }

            //CreditPl
            jpath = "$..PARTA_PL.CreditsToPL.OthIncome.OtherIncDtls";
            // The paths from here on start at PARTA_PL, below TradingAccount's level. Each section
            // repeats the same null check, array conversion and per-element row building.
            jtoken = get_jtoken(jpath);
            if (jtoken != null)
            {
                JArray jarrYear = jtoken.ToObject<JArray>();
                foreach (JObject jobjYear in jarrYear)
                {
                    DataRow NewRowAnx = AnnexureTable.NewRow();
                    NewRowAnx["Particular"] = get_jprop_value<string>(jobjYear, "NatureOfIncome");
                    NewRowAnx["Amount"] = get_jprop_value<decimal>(jobjYear, "Amount");
                    NewRowAnx["HeadId"] = "D-20-C11";
                    NewRowAnx["Caption"] = "(xi) Any other income (specify nature and amount)";
                    AnnexureTable.Rows.Add(NewRowAnx);
                }
            }

            // Rows from OtherExpensesDtls get a HeadId starting with M-, where the other sections
            // use D-. Their text comes from ExpenseNature.
            jpath = "$..PARTA_PL.DebitsToPL.DebitPlAcnt.OtherExpensesDtls";
            jtoken = get_jtoken(jpath);
            if (jtoken != null)
            {
                JArray jarrYear = jtoken.ToObject<JArray>();
                foreach (JObject jobjYear in jarrYear)
                {
                    DataRow NewRowAnx = AnnexureTable.NewRow();
                    NewRowAnx["Particular"] = get_jprop_value<string>(jobjYear, "ExpenseNature");
                    NewRowAnx["Amount"] = get_jprop_value<decimal>(jobjYear, "Amount");
                    NewRowAnx["HeadId"] = "M-P29";
                    NewRowAnx["Caption"] = "Other expenses (specify nature and amount)";
                    AnnexureTable.Rows.Add(NewRowAnx);
                }
            }

            // Bad-debt entries that have a PAN put that PAN in Particular instead of a name. Each
            // entry gives one row with its Amount.
            jpath = "$..PARTA_PL.DebitsToPL.DebitPlAcnt.BadDebtDtls.BadDebtAmtDtls";
            jtoken = get_jtoken(jpath);
            if (jtoken != null)
            {
                JArray jarrYear = jtoken.ToObject<JArray>();
                foreach (JObject jobjYear in jarrYear)
                {
                    DataRow NewRowAnx = AnnexureTable.NewRow();
                    NewRowAnx["Particular"] = get_jprop_value<string>(jobjYear, "PAN");
                    NewRowAnx["Amount"] = get_jprop_value<decimal>(jobjYear, "Amount");
                    NewRowAnx["HeadId"] = "D-30-C1";
                    NewRowAnx["Caption"] = "(i) Bad Debts (More Than 1 Lakh) Where PAN is available";
                    AnnexureTable.Rows.Add(NewRowAnx);
                }
            }
            // Entries without a PAN carry a name and an address. Particular gets the name, and
            // Col1 to Col5 get the door or block, the town, the state name, the pin code and the
            // country code, in that order.
            jpath = "$..PARTA_PL.DebitsToPL.DebitPlAcnt.BadDebtDtls.OthersPANNotAvlblDtl";
            jtoken = get_jtoken(jpath);
            if (jtoken != null)
            {
                JArray jarrYear = jtoken.ToObject<JArray>();
                foreach (JObject jobjYear in jarrYear)
                {
                    DataRow NewRowAnx = AnnexureTable.NewRow();
                    NewRowAnx["Particular"] = get_jprop_value<string>(jobjYear, "Name");
                    NewRowAnx["Col1"] = get_jprop_value<string>(jobjYear, "FlatDoorBlockNumber");
                    NewRowAnx["Col2"] = get_jprop_value<string>(jobjYear, "TownCityDistrict");
                    // The state code is read as a string and converted with Convert.ToInt16; for
                    // example, the text 27 becomes 27, which is passed to GetStateNameByCode, and
                    // the result fills Col3. Convert.ToInt16 gives 0 for a null string. It throws
                    // FormatException for non-numeric text and OverflowException outside -32768 to
                    // 32767, for example 40000. A new Function object is created for each element.
                    string statename = new CalriMex.Function.Function().GetStateNameByCode(Convert.ToInt16(get_jprop_value<string>(jobjYear, "StateCode")));
                    NewRowAnx["Col3"] = statename;
                    NewRowAnx["Col4"] = get_jprop_value<string>(jobjYear, "PinCode");
                    NewRowAnx["Col5"] = get_jprop_value<string>(jobjYear, "CountryCode");
                    NewRowAnx["Amount"] = get_jprop_value<decimal>(jobjYear, "Amount");
                    NewRowAnx["HeadId"] = "D-30-C2";
                    NewRowAnx["Caption"] = "(ii) Others (more than Rs. 1 lakh) where PAN is not available";
                    AnnexureTable.Rows.Add(NewRowAnx);
                }
            }
            // The master row is added only here, so any exception above leaves MasterTable without
            // it. Detail, BalPl44AD and annexure rows already appended stay in their tables. On
            // success, every P-column set anywhere above is already in the row when it enters
            // MasterTable.
            MasterTable.Rows.Add(MasterRow);
        }
    }
}
