/*
 * Builds one master row, a set of numbered detail rows and itemised annexure rows for a balance
 * sheet and profit-and-loss statement. The values come from the tables of the shared resultSet
 * DataSet and from the XML file whose path that DataSet stores. Most cells are filled by
 * SetFromDataSet calls that name a source table and field, some with a parent-key filter. A few
 * cells are instead read straight from the XML, summed over a table, or added up from cells
 * already set. Detail rows go into DetailTable as each point is finished, then annexure rows
 * follow, and the master row is added last. The method relies on two shared fields, resultSet and
 * xmlDoc, and replaces xmlDoc on every call.
 */
using System.Linq;
using System;
using System.Data;
using System.Web;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Xml;
using System.Web.UI;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using CalriMex.Function;
using System.Data.OleDb;

namespace ImportSoftwareData
{
    public partial class ClsCommon : ReadDataItr
    {
		/// <summary>
		/// Expects resultSet to hold the imported data plus an XmlPath extended property. The
		/// tables passed in must already have every column written here: PointNo and C1 to C16 for
		/// details, the P columns used for the master, and Particular, Amount, HeadId, Caption and
		/// Col1 to Col5 for annexures. Indexing a DataRow by a missing column name throws
		/// ArgumentException.
		/// </summary>
		void SetRowsForm6(DataTable MasterTable, DataTable DetailTable, DataTable AnnexureTable, DataTable BalPl44ADTable)
        {
            // ToString() on a missing XmlPath entry throws NullReferenceException, so the property
            // must be set before this runs.
            string xmlFile = resultSet.ExtendedProperties["XmlPath"].ToString();

            // A fresh XmlDocument is created and loaded on each call, replacing whatever the
            // shared xmlDoc field held. Load throws if the file is missing or is not well-formed
            // XML.
            xmlDoc = new XmlDocument();
            xmlDoc.Load(xmlFile);

            // mRow1 collects the P columns from every section below while it stays detached, so
            // the sections can set them in any order. It reaches MasterTable only on the last
            // line. An exception part-way leaves the detail and annexure rows already added with
            // no master row.
            DataRow mRow1 = MasterTable.NewRow();

            #region BS-EquityAndLiabilities

            // Each point follows the same steps: NewRow, set PointNo, fill its C columns, set the
            // matching master column, then Rows.Add. NewRow only makes a detached row with the
            // table's schema, so nothing shows in DetailTable until Rows.Add.
            DataRow row1 = DetailTable.NewRow();
            row1["PointNo"] = 1;
            // Arguments are the target row, the target column, then a source table name and field
            // in resultSet. Here C1 of point 1 takes the Authorised field of the ShareCapital
            // table.
            SetFromDataSet(row1, "C1", "ShareCapital", "Authorised");
            SetFromDataSet(row1, "C2", "ShareCapital", "IssuedSubsPaidUp");
            SetFromDataSet(row1, "C3", "ShareCapital", "SubscribedNotFullyPaid");
            SetFromDataSet(row1, "C4", "ShareCapital", "TotShareCapital");
            SetFromDataSet(row1, "C5", "ResrNSurp", "CapResr");
            SetFromDataSet(row1, "C6", "ResrNSurp", "CapRedempResr");
            SetFromDataSet(row1, "C7", "ResrNSurp", "SecurPremResr");
            SetFromDataSet(row1, "C8", "ResrNSurp", "DebunRedResr");
            SetFromDataSet(row1, "C9", "ResrNSurp", "RevResr");
            SetFromDataSet(row1, "C10", "ResrNSurp", "ShareOptOSAmount");
            SetFromDataSet(row1, "C11", "ResrNSurp", "OtherResrvTotal");
            SetFromDataSet(row1, "C12", "ResrNSurp", "PLAccount");
            SetFromDataSet(row1, "C13", "ResrNSurp", "TotResrNSurp");
            SetFromDataSet(row1, "C14", "ShareHolderFund", "MoneyRecvdAgainstShares");

            // The total of a point goes to the master row rather than its detail row. For most
            // points, P<n> on mRow1 holds point n's total, as P1 does here with
            // TotShareHolderFund.
            SetFromDataSet(mRow1, "P1", "ShareHolderFund", "TotShareHolderFund");
            DetailTable.Rows.Add(row1);

            DataRow row2 = DetailTable.NewRow();
            row2["PointNo"] = 2;
            SetFromDataSet(row2, "C1", "ShareAppMoneyAllot", "PendingLtOneYr");
            SetFromDataSet(row2, "C2", "ShareAppMoneyAllot", "PendingMtOneYr");
            SetFromDataSet(mRow1, "P2", "ShareAppMoneyAllot", "Total");
            DetailTable.Rows.Add(row2);

            DataRow row3 = DetailTable.NewRow();
            row3["PointNo"] = 3;
            // The fifth argument is a row filter in DataColumn expression syntax. BondsDebentures
            // and TermLoans are filtered on their LongTermBorrowings_Id column, and RupeeLoans one
            // level deeper on TermLoans_Id. The _Id = 0 form matches the parent-key columns that
            // DataSet.ReadXml generates for nested elements, which are numbered from 0.
            SetFromDataSet(row3, "C1", "BondsDebentures", "ForeignCurrency", "LongTermBorrowings_Id=0");
            SetFromDataSet(row3, "C2", "BondsDebentures", "Rupee", "LongTermBorrowings_Id=0");
            SetFromDataSet(row3, "C3", "BondsDebentures", "Total", "LongTermBorrowings_Id=0");
            SetFromDataSet(row3, "C4", "TermLoans", "ForeignCurrency", "LongTermBorrowings_Id=0");
            SetFromDataSet(row3, "C5", "RupeeLoans", "FromBanks", "TermLoans_Id=0");
            SetFromDataSet(row3, "C6", "RupeeLoans", "FromOthers", "TermLoans_Id=0");
            SetFromDataSet(row3, "C7", "RupeeLoans", "Total", "TermLoans_Id=0");
            SetFromDataSet(row3, "C8", "TermLoans", "TotalTermLoans", "LongTermBorrowings_Id=0");
            SetFromDataSet(row3, "C9", "LongTermBorrowings", "DeferredPymtLiabilities");
            SetFromDataSet(row3, "C10", "LongTermBorrowings", "DepositsFrmRelatedParties");
            SetFromDataSet(row3, "C11", "LongTermBorrowings", "OtherDeposits");
            // C13 and C14 are written before C12. The order has no effect, because each call
            // writes a different column.
            SetFromDataSet(row3, "C13", "LongTermBorrowings", "LoansAndAdv");
            SetFromDataSet(row3, "C14", "LongTermBorrowings", "OthersLoanAdv");
            SetFromDataSet(row3, "C12", "LongTermBorrowings", "LongTermMaturities");

            SetFromDataSet(mRow1, "P3", "LongTermBorrowings", "TotalLTBorrowings");
            DetailTable.Rows.Add(row3);

            DataRow row4 = DetailTable.NewRow();
            row4["PointNo"] = 4;
            SetFromDataSet(row4, "C1", "NonCurrLiabilities", "NetDefferedTaxLiability");
            SetFromDataSet(row4, "C2", "OthLongTermLiablities", "TradePayables");
            SetFromDataSet(row4, "C3", "OthLongTermLiablities", "Others");
            SetFromDataSet(row4, "C4", "OthLongTermLiablities", "TotalOthLtLiabilities");
            SetFromDataSet(row4, "C5", "LongTermProvisions", "ProvEmpBenefits");
            SetFromDataSet(row4, "C6", "LongTermProvisions", "Others");
            SetFromDataSet(row4, "C7", "LongTermProvisions", "Total");

            SetFromDataSet(mRow1, "P4", "NonCurrLiabilities", "TotalNonCurrLiabilites");
            DetailTable.Rows.Add(row4);

            DataRow row5 = DetailTable.NewRow();
            row5["PointNo"] = 5;
            SetFromDataSet(row5, "C1", "LoansRepaybleOnDemand", "FromBanks");
            SetFromDataSet(row5, "C2", "LoansRepaybleOnDemand", "FrmNonBanking");
            SetFromDataSet(row5, "C3", "LoansRepaybleOnDemand", "OthFinanceInst");
            SetFromDataSet(row5, "C4", "LoansRepaybleOnDemand", "Others");
            SetFromDataSet(row5, "C5", "LoansRepaybleOnDemand", "TotLoansRepaybleOnDemand");
            SetFromDataSet(row5, "C6", "ShortTrmBorrowings", "DepositsFrmRelatedParties");
            SetFromDataSet(row5, "C7", "ShortTrmBorrowings", "LoansAndAdv");
            SetFromDataSet(row5, "C8", "ShortTrmBorrowings", "OthLoansAndAdv");
            SetFromDataSet(row5, "C9", "ShortTrmBorrowings", "OthDeposits");

            SetFromDataSet(mRow1, "P5", "ShortTrmBorrowings", "TotShortTrmBorrowings");
            DetailTable.Rows.Add(row5);

            DataRow row6 = DetailTable.NewRow();
            row6["PointNo"] = 6;
            SetFromDataSet(row6, "C1", "TradePayables", "OSMoreThanOneYr");
            SetFromDataSet(row6, "C2", "TradePayables", "Others");

            SetFromDataSet(mRow1, "P6", "TradePayables", "TotalTradePayables");
            DetailTable.Rows.Add(row6);

            DataRow row7 = DetailTable.NewRow();
            row7["PointNo"] = 7;
            SetFromDataSet(row7, "C1", "OthCurrLiabilities", "CurrMatOnLTDebt");
            SetFromDataSet(row7, "C2", "OthCurrLiabilities", "CurrMatFinanceOblg");
            SetFromDataSet(row7, "C3", "OthCurrLiabilities", "AccrInterestNotDue");
            SetFromDataSet(row7, "C4", "OthCurrLiabilities", "AccrInterest");
            SetFromDataSet(row7, "C5", "OthCurrLiabilities", "IncRecvdAdvance");
            SetFromDataSet(row7, "C6", "OthCurrLiabilities", "UnpaidDividend");
            SetFromDataSet(row7, "C7", "OthCurrLiabilities", "AppMonyRecvdAllotSecurities");
            SetFromDataSet(row7, "C8", "OthCurrLiabilities", "UnpaidMatDeposits");
            SetFromDataSet(row7, "C9", "OthCurrLiabilities", "UnpaidMatureDebenture");
            SetFromDataSet(row7, "C10", "OthCurrLiabilities", "OthPayables");

            SetFromDataSet(mRow1, "P7", "OthCurrLiabilities", "TotOthCurrLiabilities");
            DetailTable.Rows.Add(row7);

            DataRow row8 = DetailTable.NewRow();
            row8["PointNo"] = 8;
            SetFromDataSet(row8, "C1", "ShortTermProv", "EmpBenefitProv");
            SetFromDataSet(row8, "C2", "ShortTermProv", "ITProvision");
            SetFromDataSet(row8, "C3", "ShortTermProv", "ProposedDividend");
            SetFromDataSet(row8, "C4", "ShortTermProv", "TaxOnDividend");
            SetFromDataSet(row8, "C5", "ShortTermProv", "OthProvision");
            SetFromDataSet(row8, "C6", "ShortTermProv", "TotShortTermProvisions");

            // Point 8 carries three levels: the short-term provision lines in C1 to C6, the
            // current-liabilities total in C7, and the total of equity and liabilities in P8.
            SetFromDataSet(row8, "C7", "CurrentLiabilities", "TotCurrLiabilitiesProvision");

            SetFromDataSet(mRow1, "P8", "EquityAndLiablities", "TotEquityAndLiabilities");
            DetailTable.Rows.Add(row8);
            #endregion

            #region BS-Assets
            // Assets use points 9 to 13 and then 35 to 37, because 14 to 34 belong to the
            // profit-and-loss section. DetailTable therefore receives rows in the order 1–13,
            // 35–37, 14–16, 18, 17, 19–27, 30, 34, 39. Code that walks rows by position rather
            // than by PointNo sees this sequence.
            DataRow row9 = DetailTable.NewRow();
            row9["PointNo"] = 9;
            SetFromDataSet(row9, "C1", "Tangible", "GrossBlock");
            SetFromDataSet(row9, "C2", "Tangible", "Depreciation");
            SetFromDataSet(row9, "C3", "Tangible", "ImpairmentLosses");
            SetFromDataSet(row9, "C4", "Tangible", "NetBlock");
            SetFromDataSet(row9, "C5", "InTangible", "GrossBlock");
            SetFromDataSet(row9, "C6", "InTangible", "Amortization");
            SetFromDataSet(row9, "C7", "InTangible", "ImpairmentLosses");
            SetFromDataSet(row9, "C8", "InTangible", "NetBlock");
            SetFromDataSet(row9, "C9", "FixedAsset", "CapWrkProg");
            SetFromDataSet(row9, "C10", "FixedAsset", "IntangibleAssetUnDev");

            SetFromDataSet(mRow1, "P9", "FixedAsset", "TotFixedAsset");
            DetailTable.Rows.Add(row9);

            DataRow row10 = DetailTable.NewRow();
            row10["PointNo"] = 10;
            SetFromDataSet(row10, "C1", "NonCurrInvstmnts", "InvInProperty");
            // The EquityInstruments table serves both non-current and current investments. These
            // calls filter on NonCurrInvstmnts_Id=0 and point 13 filters on CurrInvstmnts_Id = 0;
            // apart from that filter, the calls for the two sets of equity figures are identical.
            SetFromDataSet(row10, "C2", "EquityInstruments", "ListedEquities", "NonCurrInvstmnts_Id=0");
            SetFromDataSet(row10, "C3", "EquityInstruments", "UnListedEquities", "NonCurrInvstmnts_Id=0");
            SetFromDataSet(row10, "C4", "EquityInstruments", "Total", "NonCurrInvstmnts_Id=0");
            SetFromDataSet(row10, "C5", "NonCurrInvstmnts", "PreferenceShares");
            SetFromDataSet(row10, "C6", "NonCurrInvstmnts", "GovtOrTrustSecurities");
            SetFromDataSet(row10, "C7", "NonCurrInvstmnts", "DebenturesOrBonds");
            SetFromDataSet(row10, "C8", "NonCurrInvstmnts", "MutualFunds");
            SetFromDataSet(row10, "C9", "NonCurrInvstmnts", "InvstmntInPrtnrShipFirm");
            SetFromDataSet(row10, "C10", "NonCurrInvstmnts", "OtherInvstmnts");

            SetFromDataSet(mRow1, "P10", "NonCurrInvstmnts", "TotNonCurrInvstmnts");
            DetailTable.Rows.Add(row10);

            DataRow row11 = DetailTable.NewRow();
            row11["PointNo"] = 11;
            SetFromDataSet(row11, "C1", "NonCurrAssets", "NetDeferredTaxAssets");
            SetFromDataSet(row11, "C2", "LongTrmLoanAdv", "CapitalAdv");
            SetFromDataSet(row11, "C3", "LongTrmLoanAdv", "SecurityDeposits");
            SetFromDataSet(row11, "C4", "LongTrmLoanAdv", "LoanAdvRelatedParties");
            SetFromDataSet(row11, "C5", "LongTrmLoanAdv", "OthLoanAdv");

            // P11 is set between C5 and C6 with no effect on the result. C6 to C8 come from the
            // separate LTLoanAdvDtls table.
            SetFromDataSet(mRow1, "P11", "LongTrmLoanAdv", "TotLTLoanAdv");

            SetFromDataSet(row11, "C6", "LTLoanAdvDtls", "BusOrProf");
            SetFromDataSet(row11, "C7", "LTLoanAdvDtls", "NotForBusOrProf");
            SetFromDataSet(row11, "C8", "LTLoanAdvDtls", "ShareHolderUs2_22");
            DetailTable.Rows.Add(row11);

            DataRow row12 = DetailTable.NewRow();
            row12["PointNo"] = 12;
            SetFromDataSet(row12, "C1", "LTTradeReceivables", "Secured");
            SetFromDataSet(row12, "C2", "LTTradeReceivables", "Unsecured");
            SetFromDataSet(row12, "C3", "LTTradeReceivables", "Doubtful");
            SetFromDataSet(row12, "C4", "LTTradeReceivables", "TotOthNonCurrAssets");
            SetFromDataSet(row12, "C5", "OthNonCurrAssets", "Others");
            SetFromDataSet(row12, "C6", "OthNonCurrAssets", "Total");
            SetFromDataSet(row12, "C7", "OthNonCurrAssets", "NonCurrAssetUs2_22");

            SetFromDataSet(mRow1, "P12", "NonCurrAssets", "TotNonCurrAssets");
            DetailTable.Rows.Add(row12);

            DataRow row13 = DetailTable.NewRow();
            row13["PointNo"] = 13;
            // The spaces around '=' are ignored by the expression parser, so this filter reads the
            // same as the unspaced form at point 10.
            SetFromDataSet(row13, "C1", "EquityInstruments", "ListedEquities", "CurrInvstmnts_Id = 0");
            SetFromDataSet(row13, "C2", "EquityInstruments", "UnListedEquities", "CurrInvstmnts_Id = 0");
            SetFromDataSet(row13, "C3", "EquityInstruments", "Total", "CurrInvstmnts_Id = 0");
            SetFromDataSet(row13, "C4", "CurrInvstmnts", "PreferenceShares");
            SetFromDataSet(row13, "C5", "CurrInvstmnts", "GovtOrTrustSecurities");
            SetFromDataSet(row13, "C6", "CurrInvstmnts", "DebenturesOrBonds");
            SetFromDataSet(row13, "C7", "CurrInvstmnts", "MutualFunds");
            SetFromDataSet(row13, "C8", "CurrInvstmnts", "InvstmntInPrtnrShipFirm");
            SetFromDataSet(row13, "C9", "CurrInvstmnts", "OtherInvstmnts");

            SetFromDataSet(mRow1, "P13", "CurrInvstmnts", "TotCurrInvstmnts");
            DetailTable.Rows.Add(row13);

            // Point 35 holds inventories in C1 to C8, with C8 from TotInventries, and trade
            // receivables in C9 and C10. P35 takes only TotalTradeReceivables, so the inventory
            // total stays on the detail row.
            DataRow row35 = DetailTable.NewRow();
            row35["PointNo"] = 35;
            SetFromDataSet(row35, "C1", "Inventories", "RawMatl");
            SetFromDataSet(row35, "C2", "Inventories", "WorkInProgress");
            SetFromDataSet(row35, "C3", "Inventories", "FinOrTradGood");
            SetFromDataSet(row35, "C4", "Inventories", "StkInTrade");
            SetFromDataSet(row35, "C5", "Inventories", "StoresConsumables");
            SetFromDataSet(row35, "C6", "Inventories", "LooseTools");
            SetFromDataSet(row35, "C7", "Inventories", "Others");
            SetFromDataSet(row35, "C8", "Inventories", "TotInventries");

            SetFromDataSet(row35, "C9", "TradeReceivables", "OSMoreThanSixMonths");
            SetFromDataSet(row35, "C10", "TradeReceivables", "Others");

            SetFromDataSet(mRow1, "P35", "TradeReceivables", "TotalTradeReceivables");
            DetailTable.Rows.Add(row35);

            DataRow row36 = DetailTable.NewRow();
            row36["PointNo"] = 36;
            SetFromDataSet(row36, "C1", "CashNCashEquivalents", "BalWithBanks");
            SetFromDataSet(row36, "C2", "CashNCashEquivalents", "ChequesDrafts");
            SetFromDataSet(row36, "C3", "CashNCashEquivalents", "CashInHand");
            SetFromDataSet(row36, "C4", "CashNCashEquivalents", "Others");

            SetFromDataSet(mRow1, "P36", "CashNCashEquivalents", "TotCashNCashEquivalents");
            DetailTable.Rows.Add(row36);

            DataRow row37 = DetailTable.NewRow();
            row37["PointNo"] = 37;
            SetFromDataSet(row37, "C1", "TotShortTermLoanAdv", "LoanAdv");
            SetFromDataSet(row37, "C2", "TotShortTermLoanAdv", "Others");
            SetFromDataSet(row37, "C3", "TotShortTermLoanAdv", "TotShrtTermLoans");
            SetFromDataSet(row37, "C4", "STLoanAdvDtls", "BusOrProf");
            SetFromDataSet(row37, "C5", "STLoanAdvDtls", "NotForBusOrProf");
            SetFromDataSet(row37, "C6", "STLoanAdvDtls", "ShareHolderUs2_22");

            SetFromDataSet(row37, "C7", "CurrentAssets", "OtherCurrAssets");
            SetFromDataSet(mRow1, "P37", "CurrentAssets", "TotCurrAssets");

            // P38 comes from the PARTA_BSFor6FrmAY13 table, which no other call here reads, and
            // there is no detail row numbered 38.
            SetFromDataSet(mRow1, "P38", "PARTA_BSFor6FrmAY13", "TotalAssets");
            DetailTable.Rows.Add(row37);
            #endregion

            #region PL
            DataRow row14 = DetailTable.NewRow();
            row14["PointNo"] = 14;

            // Every opening-inventory value of point 14 is read with the ManufacturingAccount_Id=0
            // filter, including the P14 total below.
            SetFromDataSet(row14, "C1", "OpeningInventory", "OpngStckRawMat", "ManufacturingAccount_Id=0");
            SetFromDataSet(row14, "C2", "OpeningInventory", "OpngStckWrkinPrgrs", "ManufacturingAccount_Id=0");
            SetFromDataSet(row14, "C3", "OpeningInventory", "OpngInvntryTotal", "ManufacturingAccount_Id=0");
            SetFromDataSet(row14, "C4", "OpeningInventory", "Purchases", "ManufacturingAccount_Id=0");
            SetFromDataSet(row14, "C5", "OpeningInventory", "DirectWages", "ManufacturingAccount_Id=0");

            SetFromDataSet(row14, "C6", "OpeningInventory", "CarriageInward", "ManufacturingAccount_Id=0");
            SetFromDataSet(row14, "C7", "OpeningInventory", "PowerAndFuel", "ManufacturingAccount_Id=0");
            SetFromDataSet(row14, "C8", "OpeningInventory", "OthDirectExpenses", "ManufacturingAccount_Id=0");
            // C9 is computed rather than read: it is C6 + C7 + C8 through ToDecimal. For example,
            // 1200 + 800 + 500 gives 2500. This line must stay after the three calls that fill
            // those cells, or it would add up cells not yet set.
            row14["C9"] = ToDecimal(row14["C6"]) + ToDecimal(row14["C7"]) + ToDecimal(row14["C8"]);
            SetFromDataSet(row14, "C10", "OpeningInventory", "IndirectWages", "ManufacturingAccount_Id=0");
            SetFromDataSet(row14, "C11", "OpeningInventory", "FactoryRentAndRates", "ManufacturingAccount_Id=0");
            SetFromDataSet(row14, "C12", "OpeningInventory", "FactoryInsurance", "ManufacturingAccount_Id=0");
            SetFromDataSet(row14, "C13", "OpeningInventory", "FactoryFuelAndPower", "ManufacturingAccount_Id=0");
            SetFromDataSet(row14, "C14", "OpeningInventory", "FactoryGeneralExpenses", "ManufacturingAccount_Id=0");
            SetFromDataSet(row14, "C15", "OpeningInventory", "DeprctnOfFactoryMachinery", "ManufacturingAccount_Id=0");
            SetFromDataSet(row14, "C16", "OpeningInventory", "TotalFactoryOverheads", "ManufacturingAccount_Id=0");
            SetFromDataSet(mRow1, "P14", "OpeningInventory", "TotalDebtsManfctrngAcc", "ManufacturingAccount_Id=0");

            DetailTable.Rows.Add(row14);

            DataRow row15 = DetailTable.NewRow();
            row15["PointNo"] = 15;

            SetFromDataSet(row15, "C1", "ClosingStock", "ClsngStckRawMaterial", "ManufacturingAccount_Id=0");
            SetFromDataSet(row15, "C2", "ClosingStock", "ClsngStckWrkInPrgrs", "ManufacturingAccount_Id=0");
            SetFromDataSet(row15, "C3", "ClosingStock", "ClsngStckTotal", "ManufacturingAccount_Id=0");
            // P15 reads CostOfGoodsPrdcd from the ManufacturingAccount table itself without a
            // filter. The closing-stock cells above filter on ManufacturingAccount_Id instead.
            SetFromDataSet(mRow1, "P15", "ManufacturingAccount", "CostOfGoodsPrdcd");
            DetailTable.Rows.Add(row15);

            DataRow row16 = DetailTable.NewRow();
            row16["PointNo"] = 16;

            SetFromDataSet(row16, "C1", "TradingAccount", "SaleOfGoods");
            SetFromDataSet(row16, "C2", "TradingAccount", "SaleOfServices");
            SetFromDataSet(row16, "C3", "TradingAccount", "OperatingRevenueTotal");
            SetFromDataSet(row16, "C4", "TradingAccount", "SalesGrossReceiptsTotal");
            SetFromDataSet(row16, "C5", "TradingAccount", "GrossRcptFromProfession");

            // ExciseCustomsVAT is read under three parents in this method: TradingAccount here,
            // DutyTaxPay at point 17 and RatesTaxesPays at point 27. Each group of calls names its
            // own parent filter to pick its row.
            SetFromDataSet(row16, "C6", "ExciseCustomsVAT", "UnionExciseDuty", "TradingAccount_Id=0");
            SetFromDataSet(row16, "C7", "ExciseCustomsVAT", "ServiceTax", "TradingAccount_Id=0");
            SetFromDataSet(row16, "C8", "ExciseCustomsVAT", "VATorSaleTax", "TradingAccount_Id=0");
            SetFromDataSet(row16, "C9", "ExciseCustomsVAT", "CentralGoodServiceTax", "TradingAccount_Id=0");
            SetFromDataSet(row16, "C10", "ExciseCustomsVAT", "StateGoodServiceTax", "TradingAccount_Id=0");
            SetFromDataSet(row16, "C11", "ExciseCustomsVAT", "IntegratedGoodServiceTax", "TradingAccount_Id=0");
            SetFromDataSet(row16, "C12", "ExciseCustomsVAT", "UnionTerrGoodServiceTax", "TradingAccount_Id=0");
            SetFromDataSet(row16, "C13", "ExciseCustomsVAT", "OthDutyTaxCess", "TradingAccount_Id=0");
            SetFromDataSet(row16, "C14", "ExciseCustomsVAT", "TotExciseCustomsVAT", "TradingAccount_Id=0");

            SetFromDataSet(row16, "C15", "TradingAccount", "TotRevenueFrmOperations");
            SetFromDataSet(row16, "C16", "TradingAccount", "ClsngStckOfFinishedStcks");

            SetFromDataSet(mRow1, "P16", "TradingAccount", "TardingAccTotCred");
            DetailTable.Rows.Add(row16);

            // This is the only detail row with PointNo 18. Its C7 is filled in after point 17 is
            // added, through row18b, which refers to this same row.
            DataRow row18 = DetailTable.NewRow();
            row18["PointNo"] = 18;

            SetFromDataSet(row18, "C1", "TradingAccount", "OpngStckOfFinishedStcks");
            SetFromDataSet(row18, "C2", "TradingAccount", "Purchases");
            SetFromDataSet(row18, "C3", "TradingAccount", "CarriageInward");
            SetFromDataSet(row18, "C4", "TradingAccount", "PowerAndFuel");
            SetFromDataSet(row18, "C5", "TradingAccount", "TotOthDirectExpenses");
            // C6 is C3 + C4 + C5, added after those cells are filled. For example, 300 + 150 + 50
            // gives 500.
            row18["C6"] = ToDecimal(row18["C3"]) + ToDecimal(row18["C4"]) + ToDecimal(row18["C5"]);
            DetailTable.Rows.Add(row18);

            // Point 17 is built after point 18 has already been added to DetailTable.
            DataRow row17 = DetailTable.NewRow();
            row17["PointNo"] = 17;

            XmlNodeList nl;
            // GetElementsByTagName matches the qualified name, so a prefixed ITRForm:DutyTaxPay
            // element is not found by the plain name. The prefixed lookup runs only when the plain
            // one returns no elements.
            nl = xmlDoc.GetElementsByTagName("DutyTaxPay");
            if (nl.Count == 0)
                nl = xmlDoc.GetElementsByTagName("ITRForm:DutyTaxPay");

            // The && conditions short-circuit, so Item(0) and ChildNodes[0] are indexed only after
            // their counts prove non-zero. The values sought are the children of the first child
            // of the first DutyTaxPay element.
            if ((nl.Count > 0) && nl.Item(0).ChildNodes.Count > 0 && nl.Item(0).ChildNodes[0].ChildNodes.Count > 0)
            {
                foreach (XmlNode xmlNode in nl.Item(0).ChildNodes[0].ChildNodes)
                {
                    string nodeName = xmlNode.Name;

                    // Both the prefixed and the plain names are accepted. Any other child is
                    // ignored, and a column whose element is absent is left unset. If a name
                    // repeats, the last InnerText wins. The text is assigned as a string, so a
                    // typed column converts it on assignment and throws ArgumentException if the
                    // text cannot be converted.
                    switch (nodeName)
                    {
                        case "ITRForm:CustomDuty":
                        case "CustomDuty":
                            row17["C1"] = xmlNode.InnerText;
                            break;
                        case "ITRForm:CounterVailDuty":
                        case "CounterVailDuty":
                            row17["C2"] = xmlNode.InnerText;
                            break;
                        case "ITRForm:SplAddDuty":
                        case "SplAddDuty":
                            row17["C3"] = xmlNode.InnerText;
                            break;
                    }
                }
            }

            // The remaining duty and tax cells of point 17 come from the ExciseCustomsVAT row
            // whose parent is DutyTaxPay.
            SetFromDataSet(row17, "C4", "ExciseCustomsVAT", "UnionExciseDuty", "DutyTaxPay_Id = 0");
            SetFromDataSet(row17, "C5", "ExciseCustomsVAT", "ServiceTax", "DutyTaxPay_Id = 0");
            SetFromDataSet(row17, "C6", "ExciseCustomsVAT", "VATorSaleTax", "DutyTaxPay_Id = 0");
            SetFromDataSet(row17, "C7", "ExciseCustomsVAT", "CentralGoodServiceTax", "DutyTaxPay_Id = 0");
            SetFromDataSet(row17, "C8", "ExciseCustomsVAT", "StateGoodServiceTax", "DutyTaxPay_Id = 0");
            SetFromDataSet(row17, "C9", "ExciseCustomsVAT", "IntegratedGoodServiceTax", "DutyTaxPay_Id = 0");
            SetFromDataSet(row17, "C10", "ExciseCustomsVAT", "UnionTerrGoodServiceTax", "DutyTaxPay_Id = 0");
            SetFromDataSet(row17, "C11", "ExciseCustomsVAT", "OthDutyTaxCess", "DutyTaxPay_Id = 0");
            // P17 is the duty total from that same filtered row. Point 17's C11 feeds the annexure
            // check near the end.
            SetFromDataSet(mRow1, "P17", "ExciseCustomsVAT", "TotExciseCustomsVAT", "DutyTaxPay_Id = 0");

            SetFromDataSet(row17, "C12", "TradingAccount", "IntradayTradingTurnOver");
            SetFromDataSet(row17, "C13", "TradingAccount", "IntradayTradingIncome");
            DetailTable.Rows.Add(row17);

            // row18b refers to the point-18 row already added, so GoodsCostPrdcdFrmMA lands on
            // that same row.
            DataRow row18b = row18;
            row18b["PointNo"] = 18;
            SetFromDataSet(row18b, "C7", "TradingAccount", "GoodsCostPrdcdFrmMA");
            // P18, the gross profit, is set after C7 is written into the point-18 row.
            SetFromDataSet(mRow1, "P18", "TradingAccount", "GrossProfitFrmBusProf");

            DataRow row19 = DetailTable.NewRow();
            // Point 19 gets no C values; its row is still added so that the point exists in
            // DetailTable, while its one figure goes to P19.
            row19["PointNo"] = 19;

            SetFromDataSet(mRow1, "P19", "CreditsToPL", "GrossProfitTrnsfFrmTrdAcc");
            DetailTable.Rows.Add(row19);

            DataRow row20 = DetailTable.NewRow();
            row20["PointNo"] = 20;

            SetFromDataSet(row20, "C1", "OthIncome", "RentInc");
            SetFromDataSet(row20, "C2", "OthIncome", "Comissions");
            SetFromDataSet(row20, "C3", "OthIncome", "Dividends");
            SetFromDataSet(row20, "C4", "OthIncome", "InterestInc");
            SetFromDataSet(row20, "C5", "OthIncome", "ProfitOnSaleFixedAsset");
            SetFromDataSet(row20, "C6", "OthIncome", "ProfitOnInvChrSTT");
            SetFromDataSet(row20, "C7", "OthIncome", "ProfitOnOthInv");
            SetFromDataSet(row20, "C8", "OthIncome", "ProfitOnCurrFluct");
            SetFromDataSet(row20, "C9", "OthIncome", "ProfitOnCnvInvntryToCapAsst");
            SetFromDataSet(row20, "C10", "OthIncome", "ProfitOnAgriIncome");
            SetFromDataSet(row20, "C11", "OthIncome", "MiscOthIncome");

            SetFromDataSet(mRow1, "P20", "OthIncome", "TotOthIncome");
            // Two master values are set while building point 20: P20 for other income and P21 for
            // total credits to profit and loss.
            SetFromDataSet(mRow1, "P21", "CreditsToPL", "TotCreditsToPL");
            DetailTable.Rows.Add(row20);

            DataRow row21 = DetailTable.NewRow();
            row21["PointNo"] = 21;

            // Point 21 starts at C2, and C1 is never written in this method.
            SetFromDataSet(row21, "C2", "DebitPlAcnt", "Freight");
            SetFromDataSet(row21, "C3", "DebitPlAcnt", "ConsumptionOfStores");
            SetFromDataSet(row21, "C4", "DebitPlAcnt", "PowerFuel");
            SetFromDataSet(row21, "C5", "DebitPlAcnt", "RentExpdr");
            SetFromDataSet(row21, "C6", "DebitPlAcnt", "RepairsBldg");
            SetFromDataSet(row21, "C7", "DebitPlAcnt", "RepairMach");
            DetailTable.Rows.Add(row21);

            DataRow row22 = DetailTable.NewRow();
            row22["PointNo"] = 22;

            SetFromDataSet(row22, "C1", "EmployeeComp", "SalsWages");
            SetFromDataSet(row22, "C2", "EmployeeComp", "Bonus");
            SetFromDataSet(row22, "C3", "EmployeeComp", "MedExpReimb");
            SetFromDataSet(row22, "C4", "EmployeeComp", "LeaveEncash");
            SetFromDataSet(row22, "C5", "EmployeeComp", "LeaveTravelBenft");
            SetFromDataSet(row22, "C6", "EmployeeComp", "ContToSuperAnnFund");
            SetFromDataSet(row22, "C7", "EmployeeComp", "ContToPF");
            SetFromDataSet(row22, "C8", "EmployeeComp", "ContToGratFund");
            SetFromDataSet(row22, "C9", "EmployeeComp", "ContToOthFund");
            SetFromDataSet(row22, "C10", "EmployeeComp", "OthEmpBenftExpdr");

            // P22 takes the compensation total between C10 and C11. C11 and C12, on payments to
            // non-residents, stay on the detail row.
            SetFromDataSet(mRow1, "P22", "EmployeeComp", "TotEmployeeComp");

            SetFromDataSet(row22, "C11", "EmployeeComp", "AnyCompPaidToNonRes");
            SetFromDataSet(row22, "C12", "EmployeeComp", "AmtPaidToNonRes");
            DetailTable.Rows.Add(row22);

            DataRow row23 = DetailTable.NewRow();
            row23["PointNo"] = 23;
            SetFromDataSet(row23, "C1", "Insurances", "MedInsur");
            SetFromDataSet(row23, "C2", "Insurances", "LifeInsur");
            SetFromDataSet(row23, "C3", "Insurances", "KeyManInsur");
            SetFromDataSet(row23, "C4", "Insurances", "OthInsur");

            SetFromDataSet(mRow1, "P23", "Insurances", "TotInsurances");

            // P24 is filled while building point 23. Master P numbers do not all line up with
            // detail points: point 24's row holds entertainment and advertising, not
            // StaffWelfareExp.
            SetFromDataSet(mRow1, "P24", "DebitPlAcnt", "StaffWelfareExp");
            DetailTable.Rows.Add(row23);

            DataRow row24 = DetailTable.NewRow();
            row24["PointNo"] = 24;

            SetFromDataSet(row24, "C1", "DebitPlAcnt", "Entertainment");
            SetFromDataSet(row24, "C2", "DebitPlAcnt", "Hospitality");
            SetFromDataSet(row24, "C3", "DebitPlAcnt", "Conference");
            SetFromDataSet(row24, "C4", "DebitPlAcnt", "SalePromoExp");
            SetFromDataSet(row24, "C5", "DebitPlAcnt", "Advertisement");
            DetailTable.Rows.Add(row24);

            DataRow row25 = DetailTable.NewRow();
            row25["PointNo"] = 25;

            SetFromDataSet(row25, "C1", "CommissionExpdrDtls", "NonResOtherCompany");
            SetFromDataSet(row25, "C2", "CommissionExpdrDtls", "Others");
            SetFromDataSet(row25, "C3", "CommissionExpdrDtls", "Total");

            SetFromDataSet(row25, "C4", "RoyalityDtls", "NonResOtherCompany");
            SetFromDataSet(row25, "C5", "RoyalityDtls", "Others");
            SetFromDataSet(row25, "C6", "RoyalityDtls", "Total");

            SetFromDataSet(row25, "C7", "ProfessionalConstDtls", "NonResOtherCompany");
            SetFromDataSet(row25, "C8", "ProfessionalConstDtls", "Others");

            // P25 takes only the ProfessionalConstDtls total. The commission and royalty totals
            // stay in C3 and C6 of the detail row.
            SetFromDataSet(mRow1, "P25", "ProfessionalConstDtls", "Total");

            SetFromDataSet(mRow1, "P26", "DebitPlAcnt", "HotelBoardLodge");
            DetailTable.Rows.Add(row25);

            DataRow row26 = DetailTable.NewRow();
            row26["PointNo"] = 26;
            SetFromDataSet(row26, "C1", "DebitPlAcnt", "TravelExp");
            SetFromDataSet(row26, "C2", "DebitPlAcnt", "ForeignTravelExp");
            SetFromDataSet(row26, "C3", "DebitPlAcnt", "ConveyanceExp");
            SetFromDataSet(row26, "C4", "DebitPlAcnt", "TelephoneExp");
            SetFromDataSet(row26, "C5", "DebitPlAcnt", "GuestHouseExp");
            SetFromDataSet(row26, "C6", "DebitPlAcnt", "ClubExp");
            SetFromDataSet(row26, "C7", "DebitPlAcnt", "FestivalCelebExp");
            SetFromDataSet(row26, "C8", "DebitPlAcnt", "Scholarship");
            SetFromDataSet(row26, "C9", "DebitPlAcnt", "Gift");
            // P68 holds a single figure with no detail row of its own, as do P69 and P70 at point
            // 34.
            SetFromDataSet(mRow1, "P68", "DebitPlAcnt", "Donation");
            DetailTable.Rows.Add(row26);

            DataRow row27 = DetailTable.NewRow();
            row27["PointNo"] = 27;

            SetFromDataSet(row27, "C1", "ExciseCustomsVAT", "UnionExciseDuty", "RatesTaxesPays_Id = 0");
            SetFromDataSet(row27, "C2", "ExciseCustomsVAT", "ServiceTax", "RatesTaxesPays_Id = 0");
            SetFromDataSet(row27, "C3", "ExciseCustomsVAT", "VATorSaleTax", "RatesTaxesPays_Id = 0");

            // The same two-step lookup as at point 17, this time for RatesTaxesPays. It reuses nl
            // and the same child-of-first-child layout.
            nl = xmlDoc.GetElementsByTagName("RatesTaxesPays");
            if (nl.Count == 0)
                nl = xmlDoc.GetElementsByTagName("ITRForm:RatesTaxesPays");

            if ((nl.Count > 0) && nl.Item(0).ChildNodes.Count > 0 && nl.Item(0).ChildNodes[0].ChildNodes.Count > 0)
            {
                foreach (XmlNode xmlNode in nl.Item(0).ChildNodes[0].ChildNodes)
                {
                    string nodeName = xmlNode.Name;
                    // Only Cess children are read into C4. If there is none, C4 is left unset; if
                    // there are several, the last one wins.
                    if (nodeName == "ITRForm:Cess" || nodeName == "Cess")
                        row27["C4"] = xmlNode.InnerText;
                }
            }

            SetFromDataSet(row27, "C5", "ExciseCustomsVAT", "CentralGoodServiceTax", "RatesTaxesPays_Id = 0");
            SetFromDataSet(row27, "C6", "ExciseCustomsVAT", "StateGoodServiceTax", "RatesTaxesPays_Id = 0");
            SetFromDataSet(row27, "C7", "ExciseCustomsVAT", "IntegratedGoodServiceTax", "RatesTaxesPays_Id = 0");
            SetFromDataSet(row27, "C8", "ExciseCustomsVAT", "UnionTerrGoodServiceTax", "RatesTaxesPays_Id = 0");
            SetFromDataSet(row27, "C9", "ExciseCustomsVAT", "OthDutyTaxCess", "RatesTaxesPays_Id = 0");

            SetFromDataSet(mRow1, "P27", "ExciseCustomsVAT", "TotExciseCustomsVAT", "RatesTaxesPays_Id = 0");

            // P28 and P29 are single figures stored only on the master row. The annexure lines for
            // P29 are tagged M-P29 below.
            SetFromDataSet(mRow1, "P28", "DebitPlAcnt", "AuditFee");
            SetFromDataSet(mRow1, "P29", "DebitPlAcnt", "OtherExpenses");
            DetailTable.Rows.Add(row27);

            DataRow row30 = DetailTable.NewRow();
            row30["PointNo"] = 30;
            // tDec is reused for two sums. TryParse resets it on every call, so the second sum
            // never carries over the first.
            decimal tDec;

            // C1 is the Sum of Amount over all rows of BadDebtAmtDtls. A missing table yields "",
            // which fails to parse and leaves 0. An empty table makes Compute return DBNull, whose
            // ToString() is also "", so again 0. Rows of 150000 and 250000 yield "400000", which
            // parses to 400000. Compute throws if the table has no Amount column.
            Decimal.TryParse(resultSet.Tables.Contains("BadDebtAmtDtls") ? resultSet.Tables["BadDebtAmtDtls"].Compute("Sum(Amount)", string.Empty)?.ToString() ?? "" : "", out tDec);
            row30["C1"] = tDec;

            Decimal.TryParse(resultSet.Tables.Contains("OthersPANNotAvlblDtl") ? resultSet.Tables["OthersPANNotAvlblDtl"].Compute("Sum(Amount)", string.Empty)?.ToString() ?? "" : "", out tDec);
            // C1 and C2 always receive a number, 0 at least, because they go through TryParse
            // rather than SetFromDataSet.
            row30["C2"] = tDec;
            SetFromDataSet(row30, "C3", "BadDebtDtls", "OthersAmtLt1Lakh");

            // P30 to P33 are all set here. Only P30, the bad-debt total, relates to this point;
            // the other three come from DebitPlAcnt.
            SetFromDataSet(mRow1, "P30", "BadDebtDtls", "BadDebt");
            SetFromDataSet(mRow1, "P31", "DebitPlAcnt", "ProvForBadDoubtDebt");
            SetFromDataSet(mRow1, "P32", "DebitPlAcnt", "OthProvisionsExpdr");
            SetFromDataSet(mRow1, "P33", "DebitPlAcnt", "PBIDTA");
            DetailTable.Rows.Add(row30);

            DataRow row34 = DetailTable.NewRow();
            row34["PointNo"] = 34;
            SetFromDataSet(row34, "C1", "InterestExpdrtDtls", "NonResOtherCompany");
            SetFromDataSet(row34, "C2", "InterestExpdrtDtls", "Others");
            SetFromDataSet(row34, "C3", "InterestExpdrtDtls", "InterestExpdr");

            // P69 and P70 are set between the interest and tax cells. Point 34 has no C4.
            SetFromDataSet(mRow1, "P69", "DebitPlAcnt", "DepreciationAmort");
            SetFromDataSet(mRow1, "P70", "DebitPlAcnt", "PBT");

            SetFromDataSet(row34, "C5", "TaxProvAppr", "ProvForCurrTax");
            SetFromDataSet(row34, "C6", "TaxProvAppr", "ProvDefTax");
            SetFromDataSet(row34, "C7", "TaxProvAppr", "ProfitAfterTax");
            SetFromDataSet(row34, "C8", "TaxProvAppr", "BalBFPrevYr");
            SetFromDataSet(row34, "C9", "TaxProvAppr", "AmtAvlAppr");

            SetFromDataSet(row34, "C10", "Appropriations", "TrfToReserves");
            SetFromDataSet(row34, "C11", "Appropriations", "ProposedDividend");
            SetFromDataSet(row34, "C12", "Appropriations", "TaxOnDividend");
            SetFromDataSet(row34, "C13", "Appropriations", "AppropriationsCSR");
            SetFromDataSet(row34, "C14", "Appropriations", "AnyOtherAppr");
            SetFromDataSet(row34, "C15", "Appropriations", "TotAppropriations");

            SetFromDataSet(mRow1, "P34", "TaxProvAppr", "PartnerAccBalTrf");
            DetailTable.Rows.Add(row34);

            DataRow row39 = DetailTable.NewRow();
            row39["PointNo"] = 39;
            // Point 39 fills only detail cells and sets no master column.
            SetFromDataSet(row39, "C1", "NoBooksOfAccPL", "GrossReceipt");
            SetFromDataSet(row39, "C2", "NoBooksOfAccPL", "NetProfit");
            DetailTable.Rows.Add(row39);

            //ReserveRows
            if (resultSet.Tables.Contains("OtherResrvDtls"))
            {
                // Every OtherResrvDtls row becomes an annexure line, with no parent filter. The
                // loop is skipped entirely when the table is absent.
                foreach (DataRow dr in resultSet.Tables["OtherResrvDtls"].Rows)
                {
                    DataRow annRow = AnnexureTable.NewRow();
                    annRow["Particular"] = dr["Nature"];
                    annRow["Amount"] = dr["Amount"];
                    // HeadId ties an annexure line to the cell it itemises: D-<PointNo>-<column>
                    // for a detail cell, M-<column> for the master row. For example, D-1-C11 is
                    // point 1's C11, OtherResrvTotal, and M-P29 is the master P29.
                    annRow["HeadId"] = "D-1-C11";
                    annRow["Caption"] = "(vii) Other reserve (specify nature and amount)";
                    AnnexureTable.Rows.Add(annRow);
                }
            }

            //OtherRevenueRows
            if (resultSet.Tables.Contains("OtherOperatingRevenueDtls"))
            {
                foreach (DataRow dr in resultSet.Tables["OtherOperatingRevenueDtls"].Rows)
                {
                    DataRow annRow = AnnexureTable.NewRow();
                    annRow["Particular"] = dr["OperatingRevenueName"];
                    annRow["Amount"] = dr["OperatingRevenueAmt"];
                    // D-16-C3 points at point 16's C3, OperatingRevenueTotal.
                    annRow["HeadId"] = "D-16-C3";
                    annRow["Caption"] = "(iii) Other operating revenue (specify nature and amount)";
                    AnnexureTable.Rows.Add(annRow);
                }
            }

            if (resultSet.Tables.Contains("OtherDirectExpenses"))
            {
                // Setting a RowFilter that names a missing column throws EvaluateException.
                // Checking Columns.Contains first means that when the parent column is absent, no
                // annexure lines are produced for this table instead of an error.
                if (resultSet.Tables["OtherDirectExpenses"].Columns.Contains("TradingAccount_Id"))
                {
                    // DefaultView is the table's shared view, so the RowFilter set here stays on
                    // it after this method returns. Any later reader of this table's DefaultView
                    // sees only rows with TradingAccount_Id 0.
                    DataView dv = resultSet.Tables["OtherDirectExpenses"].DefaultView;
                    dv.RowFilter = "TradingAccount_Id = 0";
                    // dv.Count counts only the rows that pass the filter, and dv[i] reads them in
                    // view order.
                    for (int i = 0; i < dv.Count; i++)
                    {
                        DataRow annRow = AnnexureTable.NewRow();
                        annRow["Particular"] = dv[i]["NatureOfDirectExpense"];
                        annRow["Amount"] = dv[i]["Amount"];
                        // D-18-C5 points at point 18's C5, TotOthDirectExpenses.
                        annRow["HeadId"] = "D-18-C5";
                        annRow["Caption"] = "(iii) Other direct expenses";
                        AnnexureTable.Rows.Add(annRow);
                    }
                }
            }

            // Point 17 is found again by PointNo in DetailTable. At least one match exists because
            // the row was added above, so [0] does not throw.
            row17 = DetailTable.Select("PointNo = 17")[0];
            //ExpensesRows
            if (ToDecimal(row17["C11"]) > 0M)
            {
                DataRow annRow = AnnexureTable.NewRow();
                annRow["Particular"] = "Any other tax, paid or payable";
                annRow["Amount"] = ToDecimal(row17["C11"]);
                annRow["HeadId"] = "D-17-C11";
                annRow["Caption"] = "(xi) Any other tax, paid or payable";
                AnnexureTable.Rows.Add(annRow);
            }

            if (resultSet.Tables.Contains("OtherIncDtls"))
            {
                if (resultSet.Tables["OtherIncDtls"].Columns.Contains("OthIncome_Id"))
                {
                    DataView dv = resultSet.Tables["OtherIncDtls"].DefaultView;
                    // The same guarded filter pattern as for other direct expenses, keeping only
                    // rows whose OthIncome_Id is 0. These lines point at point 20's C11.
                    dv.RowFilter = "OthIncome_Id = 0";
                    for (int i = 0; i < dv.Count; i++)
                    {
                        DataRow annRow = AnnexureTable.NewRow();
                        annRow["Particular"] = dv[i]["NatureOfIncome"];
                        annRow["Amount"] = dv[i]["Amount"];
                        annRow["HeadId"] = "D-20-C11";
                        annRow["Caption"] = "(xi) Any other income (specify nature and amount)";
                        AnnexureTable.Rows.Add(annRow);
                    }
                }
            }

            if (resultSet.Tables.Contains("OtherExpensesDtls"))
            {
                if (resultSet.Tables["OtherExpensesDtls"].Columns.Contains("DebitPlAcnt_Id"))
                {
                    DataView dv = resultSet.Tables["OtherExpensesDtls"].DefaultView;
                    // These lines are tagged M-P29, so they itemise the master P29 (OtherExpenses)
                    // rather than a detail cell.
                    dv.RowFilter = "DebitPlAcnt_Id = 0";

                    for (int i = 0; i < dv.Count; i++)
                    {
                        DataRow annRow = AnnexureTable.NewRow();
                        annRow["Particular"] = dv[i]["ExpenseNature"];
                        annRow["Amount"] = dv[i]["Amount"];
                        annRow["HeadId"] = "M-P29";
                        annRow["Caption"] = "Other expenses (specify nature and amount)";
                        AnnexureTable.Rows.Add(annRow);
                    }
                }
            }

            if (resultSet.Tables.Contains("BadDebtAmtDtls"))
            {
                if (resultSet.Tables["BadDebtAmtDtls"].Columns.Contains("BadDebtDtls_Id"))
                {
                    DataView dv = resultSet.Tables["BadDebtAmtDtls"].DefaultView;
                    // Each line carries the PAN in Particular and points at point 30's C1, the
                    // cell summed above from this table.
                    dv.RowFilter = "BadDebtDtls_Id = 0";
                    for (int i = 0; i < dv.Count; i++)
                    {
                        DataRow annRow = AnnexureTable.NewRow();
                        annRow["Particular"] = dv[i]["PAN"];
                        annRow["Amount"] = dv[i]["Amount"];
                        annRow["HeadId"] = "D-30-C1";
                        annRow["Caption"] = "(i) Bad Debts (More Than 1 Lakh) Where PAN is available";
                        AnnexureTable.Rows.Add(annRow);
                    }
                }
            }

            if (resultSet.Tables.Contains("OthersPANNotAvlblDtl"))
            {
                if (resultSet.Tables["OthersPANNotAvlblDtl"].Columns.Contains("BadDebtDtls_Id"))
                {
                    DataView dv = resultSet.Tables["OthersPANNotAvlblDtl"].DefaultView;
                    dv.RowFilter = "BadDebtDtls_Id = 0";
                    // Each line spreads the name and address across Particular and Col1 to Col5,
                    // with the amount kept in Amount.
                    for (int i = 0; i < dv.Count; i++)
                    {
                        DataRow annRow = AnnexureTable.NewRow();
                        annRow["Particular"] = dv[i]["Name"];
                        annRow["Col1"] = dv[i]["FlatDoorBlockNumber"];
                        annRow["Col2"] = dv[i]["TownCityDistrict"];
                        // Convert.ToInt16 throws on DBNull, non-numeric text or a value outside
                        // the Int16 range, which stops the import at that row. A new Function
                        // instance is made for every row.
                        string stateName = new Function().GetStateNameByCode(Convert.ToInt16(dv[i]["StateCode"]));
                        annRow["Col3"] = stateName;
                        annRow["Col4"] = dv[i]["PinCode"];
                        annRow["Col5"] = dv[i]["CountryCode"];
                        annRow["Amount"] = dv[i]["Amount"];
                        annRow["HeadId"] = "D-30-C2";
                        annRow["Caption"] = "(ii) Others (more than Rs. 1 lakh) where PAN is not available";
                        AnnexureTable.Rows.Add(annRow);
                    }
                }
            }

            #endregion

            // The master row is added only once every section has set its P columns.
            MasterTable.Rows.Add(mRow1);
        }
        
    }
}
