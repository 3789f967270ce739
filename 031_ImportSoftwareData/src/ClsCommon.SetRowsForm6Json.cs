/*
 * Copies one parsed JSON return into three DataTables: a balance sheet under PARTA_BSFor6FrmAY13,
 * manufacturing and trading accounts, and the profit and loss sections under PARTA_PL. Each
 * "point" gets one DetailTable row, keyed by PointNo, with its line items in columns C1 onward.
 * The section totals and other single figures collect in one MasterTable row, in columns P1
 * onward, which is added to its table only after every section has been read. Lists in the JSON
 * become AnnexureTable rows, each tagged with a HeadId that names the detail or master cell the
 * list breaks down. All reads go through the class helpers, using a dotted parent path and a
 * property name, or a JSONPath string. The order matters in two places: the PointNo 18 row is
 * revisited after PointNo 17 is added, and the annexure stage reads PointNo 17 back from
 * DetailTable.
 */
using System;


using System.Data;


using Excel;


using System.Collections.Generic;

using Newtonsoft.Json.Linq;

namespace ImportSoftwareData
{
    public partial class ClsCommon : ReadDataItr
    {
        /// <summary>
        /// The JSON is not a parameter: every value comes through helpers that take only a path, so
        /// the document must already be loaded where those helpers read it. Every column named
        /// below must exist in its table, or the DataRow indexer throws ArgumentException.
        /// DetailTable needs PointNo and C1 to C16. MasterTable needs P1 to P38 and P68 to P70.
        /// AnnexureTable needs Particular, Amount, HeadId, Caption and Col1 to Col5. Both
        /// DetailTable.Select lookups take the first match, so DetailTable should hold no earlier
        /// rows with PointNo 17 or 18.
        /// </summary>
        private void SetRowsForm6Json(DataTable MasterTable, DataTable DetailTable, DataTable AnnexureTable, DataTable BalPl44ADTable)
        {
            // One holder serves every array lookup below. Each use assigns it just before its null
            // check, so a value from an earlier path is never tested by a later check.
            JToken token_holder = null;

            // This single master row is filled piece by piece across all sections. It stays
            // detached until the final Rows.Add at the end of the method.
            DataRow Mtblrow = MasterTable.NewRow();

            // PartA_BS tags
            DataRow Ptblrow = DetailTable.NewRow();
            // Each SetFromDataSetJson call names the row to write, the column in that row, the
            // dotted path of the parent JSON object, and the property read from that parent. Point
            // 1 lays out share capital in C1 to C4 and reserves and surplus in C5 to C13.
            Ptblrow["PointNo"] = 1;
            SetFromDataSetJson(Ptblrow, "C1", "PARTA_BSFor6FrmAY13.EquityAndLiablities.ShareHolderFund.ShareCapital", "Authorised");
            SetFromDataSetJson(Ptblrow, "C2", "PARTA_BSFor6FrmAY13.EquityAndLiablities.ShareHolderFund.ShareCapital", "IssuedSubsPaidUp");
            SetFromDataSetJson(Ptblrow, "C3", "PARTA_BSFor6FrmAY13.EquityAndLiablities.ShareHolderFund.ShareCapital", "SubscribedNotFullyPaid");
            SetFromDataSetJson(Ptblrow, "C4", "PARTA_BSFor6FrmAY13.EquityAndLiablities.ShareHolderFund.ShareCapital", "TotShareCapital");
            SetFromDataSetJson(Ptblrow, "C5", "PARTA_BSFor6FrmAY13.EquityAndLiablities.ShareHolderFund.ResrNSurp", "CapResr");
            SetFromDataSetJson(Ptblrow, "C6", "PARTA_BSFor6FrmAY13.EquityAndLiablities.ShareHolderFund.ResrNSurp", "CapRedempResr");
            SetFromDataSetJson(Ptblrow, "C7", "PARTA_BSFor6FrmAY13.EquityAndLiablities.ShareHolderFund.ResrNSurp", "SecurPremResr");
            SetFromDataSetJson(Ptblrow, "C8", "PARTA_BSFor6FrmAY13.EquityAndLiablities.ShareHolderFund.ResrNSurp", "DebunRedResr");
            SetFromDataSetJson(Ptblrow, "C9", "PARTA_BSFor6FrmAY13.EquityAndLiablities.ShareHolderFund.ResrNSurp", "RevResr");
            SetFromDataSetJson(Ptblrow, "C10", "PARTA_BSFor6FrmAY13.EquityAndLiablities.ShareHolderFund.ResrNSurp", "ShareOptOSAmount");
            SetFromDataSetJson(Ptblrow, "C11", "PARTA_BSFor6FrmAY13.EquityAndLiablities.ShareHolderFund.ResrNSurp", "OtherResrvTotal");
            SetFromDataSetJson(Ptblrow, "C12", "PARTA_BSFor6FrmAY13.EquityAndLiablities.ShareHolderFund.ResrNSurp", "PLAccount");
            SetFromDataSetJson(Ptblrow, "C13", "PARTA_BSFor6FrmAY13.EquityAndLiablities.ShareHolderFund.ResrNSurp", "TotResrNSurp");
            SetFromDataSetJson(Ptblrow, "C14", "PARTA_BSFor6FrmAY13.EquityAndLiablities.ShareHolderFund", "MoneyRecvdAgainstShares");
            // The section total goes to the master row, not the detail row. Most points below
            // follow this split: the detail row holds the breakdown and the master column with the
            // same number holds the total. Where a P number does not match the point being built,
            // the comment at that spot says so.
            SetFromDataSetJson(Mtblrow, "P1", "PARTA_BSFor6FrmAY13.EquityAndLiablities.ShareHolderFund", "TotShareHolderFund");
            DetailTable.Rows.Add(Ptblrow);

            // Ptblrow is pointed at a fresh row for each point once the previous row has been
            // added. Values can also be set after Add, as the PointNo 18 row shows further down.
            Ptblrow = DetailTable.NewRow();
            Ptblrow["PointNo"] = 2;
            SetFromDataSetJson(Ptblrow, "C1", "PARTA_BSFor6FrmAY13.EquityAndLiablities.ShareAppMoneyAllot", "PendingLtOneYr");
            SetFromDataSetJson(Ptblrow, "C2", "PARTA_BSFor6FrmAY13.EquityAndLiablities.ShareAppMoneyAllot", "PendingMtOneYr");
            SetFromDataSetJson(Mtblrow, "P2", "PARTA_BSFor6FrmAY13.EquityAndLiablities.ShareAppMoneyAllot", "Total");
            DetailTable.Rows.Add(Ptblrow);

            Ptblrow = DetailTable.NewRow();
            Ptblrow["PointNo"] = 3;
            // Point 3 holds long-term borrowings. Bonds fill C1 to C3 and term loans fill C4 to
            // C8. The rupee term loans sit one level deeper, under TermLoans.RupeeLoans, so those
            // three reads use a longer parent path than their neighbours.
            SetFromDataSetJson(Ptblrow, "C1", "PARTA_BSFor6FrmAY13.EquityAndLiablities.NonCurrLiabilities.LongTermBorrowings.BondsDebentures", "ForeignCurrency");
            SetFromDataSetJson(Ptblrow, "C2", "PARTA_BSFor6FrmAY13.EquityAndLiablities.NonCurrLiabilities.LongTermBorrowings.BondsDebentures", "Rupee");
            SetFromDataSetJson(Ptblrow, "C3", "PARTA_BSFor6FrmAY13.EquityAndLiablities.NonCurrLiabilities.LongTermBorrowings.BondsDebentures", "Total");

            SetFromDataSetJson(Ptblrow, "C4", "PARTA_BSFor6FrmAY13.EquityAndLiablities.NonCurrLiabilities.LongTermBorrowings.TermLoans", "ForeignCurrency");
            SetFromDataSetJson(Ptblrow, "C5", "PARTA_BSFor6FrmAY13.EquityAndLiablities.NonCurrLiabilities.LongTermBorrowings.TermLoans.RupeeLoans", "FromBanks");
            SetFromDataSetJson(Ptblrow, "C6", "PARTA_BSFor6FrmAY13.EquityAndLiablities.NonCurrLiabilities.LongTermBorrowings.TermLoans.RupeeLoans", "FromOthers");
            SetFromDataSetJson(Ptblrow, "C7", "PARTA_BSFor6FrmAY13.EquityAndLiablities.NonCurrLiabilities.LongTermBorrowings.TermLoans.RupeeLoans", "Total");
            SetFromDataSetJson(Ptblrow, "C8", "PARTA_BSFor6FrmAY13.EquityAndLiablities.NonCurrLiabilities.LongTermBorrowings.TermLoans", "TotalTermLoans");

            SetFromDataSetJson(Ptblrow, "C9", "PARTA_BSFor6FrmAY13.EquityAndLiablities.NonCurrLiabilities.LongTermBorrowings", "DeferredPymtLiabilities");
            SetFromDataSetJson(Ptblrow, "C10", "PARTA_BSFor6FrmAY13.EquityAndLiablities.NonCurrLiabilities.LongTermBorrowings", "DepositsFrmRelatedParties");
            SetFromDataSetJson(Ptblrow, "C11", "PARTA_BSFor6FrmAY13.EquityAndLiablities.NonCurrLiabilities.LongTermBorrowings", "OtherDeposits");

            // C13 and C14 are written before C12. Columns are addressed by name, so the order of
            // these independent calls does not change the row.
            SetFromDataSetJson(Ptblrow, "C13", "PARTA_BSFor6FrmAY13.EquityAndLiablities.NonCurrLiabilities.LongTermBorrowings", "LoansAndAdv");
            SetFromDataSetJson(Ptblrow, "C14", "PARTA_BSFor6FrmAY13.EquityAndLiablities.NonCurrLiabilities.LongTermBorrowings", "OthersLoanAdv");

            SetFromDataSetJson(Ptblrow, "C12", "PARTA_BSFor6FrmAY13.EquityAndLiablities.NonCurrLiabilities.LongTermBorrowings", "LongTermMaturities");
            SetFromDataSetJson(Mtblrow, "P3", "PARTA_BSFor6FrmAY13.EquityAndLiablities.NonCurrLiabilities.LongTermBorrowings", "TotalLTBorrowings");
            DetailTable.Rows.Add(Ptblrow);

            Ptblrow = DetailTable.NewRow();
            Ptblrow["PointNo"] = 4;
            // C1 is read straight from NonCurrLiabilities. C2 to C4 come from
            // OthLongTermLiablities and C5 to C7 from LongTermProvisions, so each sub-object takes
            // three columns, its total included.
            SetFromDataSetJson(Ptblrow, "C1", "PARTA_BSFor6FrmAY13.EquityAndLiablities.NonCurrLiabilities", "NetDefferedTaxLiability");
            SetFromDataSetJson(Ptblrow, "C2", "PARTA_BSFor6FrmAY13.EquityAndLiablities.NonCurrLiabilities.OthLongTermLiablities", "TradePayables");
            SetFromDataSetJson(Ptblrow, "C3", "PARTA_BSFor6FrmAY13.EquityAndLiablities.NonCurrLiabilities.OthLongTermLiablities", "Others");
            SetFromDataSetJson(Ptblrow, "C4", "PARTA_BSFor6FrmAY13.EquityAndLiablities.NonCurrLiabilities.OthLongTermLiablities", "TotalOthLtLiabilities");

            SetFromDataSetJson(Ptblrow, "C5", "PARTA_BSFor6FrmAY13.EquityAndLiablities.NonCurrLiabilities.LongTermProvisions", "ProvEmpBenefits");
            SetFromDataSetJson(Ptblrow, "C6", "PARTA_BSFor6FrmAY13.EquityAndLiablities.NonCurrLiabilities.LongTermProvisions", "Others");
            SetFromDataSetJson(Ptblrow, "C7", "PARTA_BSFor6FrmAY13.EquityAndLiablities.NonCurrLiabilities.LongTermProvisions", "Total");

            // The P4 total is read from the NonCurrLiabilities object itself, the same parent that
            // supplied C1.
            SetFromDataSetJson(Mtblrow, "P4", "PARTA_BSFor6FrmAY13.EquityAndLiablities.NonCurrLiabilities", "TotalNonCurrLiabilites");
            DetailTable.Rows.Add(Ptblrow);

            Ptblrow = DetailTable.NewRow();
            Ptblrow["PointNo"] = 5;
            // Point 5 covers short-term borrowings. Loans repayable on demand fill C1 to C5,
            // including their own total. The other borrowings fill C6 to C9, and their overall
            // total goes to P5.
            SetFromDataSetJson(Ptblrow, "C1", "PARTA_BSFor6FrmAY13.EquityAndLiablities.CurrentLiabilities.ShortTrmBorrowings.LoansRepaybleOnDemand", "FromBanks");
            SetFromDataSetJson(Ptblrow, "C2", "PARTA_BSFor6FrmAY13.EquityAndLiablities.CurrentLiabilities.ShortTrmBorrowings.LoansRepaybleOnDemand", "FrmNonBanking");
            SetFromDataSetJson(Ptblrow, "C3", "PARTA_BSFor6FrmAY13.EquityAndLiablities.CurrentLiabilities.ShortTrmBorrowings.LoansRepaybleOnDemand", "OthFinanceInst");
            SetFromDataSetJson(Ptblrow, "C4", "PARTA_BSFor6FrmAY13.EquityAndLiablities.CurrentLiabilities.ShortTrmBorrowings.LoansRepaybleOnDemand", "Others");
            SetFromDataSetJson(Ptblrow, "C5", "PARTA_BSFor6FrmAY13.EquityAndLiablities.CurrentLiabilities.ShortTrmBorrowings.LoansRepaybleOnDemand", "TotLoansRepaybleOnDemand");

            SetFromDataSetJson(Ptblrow, "C6", "PARTA_BSFor6FrmAY13.EquityAndLiablities.CurrentLiabilities.ShortTrmBorrowings", "DepositsFrmRelatedParties");
            SetFromDataSetJson(Ptblrow, "C7", "PARTA_BSFor6FrmAY13.EquityAndLiablities.CurrentLiabilities.ShortTrmBorrowings", "LoansAndAdv");
            SetFromDataSetJson(Ptblrow, "C8", "PARTA_BSFor6FrmAY13.EquityAndLiablities.CurrentLiabilities.ShortTrmBorrowings", "OthLoansAndAdv");
            SetFromDataSetJson(Ptblrow, "C9", "PARTA_BSFor6FrmAY13.EquityAndLiablities.CurrentLiabilities.ShortTrmBorrowings", "OthDeposits");
            SetFromDataSetJson(Mtblrow, "P5", "PARTA_BSFor6FrmAY13.EquityAndLiablities.CurrentLiabilities.ShortTrmBorrowings", "TotShortTrmBorrowings");
            DetailTable.Rows.Add(Ptblrow);

            Ptblrow = DetailTable.NewRow();
            Ptblrow["PointNo"] = 6;
            // Point 6 holds just two trade payable items, with the total going to P6.
            SetFromDataSetJson(Ptblrow, "C1", "PARTA_BSFor6FrmAY13.EquityAndLiablities.CurrentLiabilities.TradePayables", "OSMoreThanOneYr");
            SetFromDataSetJson(Ptblrow, "C2", "PARTA_BSFor6FrmAY13.EquityAndLiablities.CurrentLiabilities.TradePayables", "Others");
            SetFromDataSetJson(Mtblrow, "P6", "PARTA_BSFor6FrmAY13.EquityAndLiablities.CurrentLiabilities.TradePayables", "TotalTradePayables");
            DetailTable.Rows.Add(Ptblrow);

            Ptblrow = DetailTable.NewRow();
            Ptblrow["PointNo"] = 7;
            // Point 7 maps ten items of other current liabilities into C1 to C10. Their total goes
            // to P7.
            SetFromDataSetJson(Ptblrow, "C1", "PARTA_BSFor6FrmAY13.EquityAndLiablities.CurrentLiabilities.OthCurrLiabilities", "CurrMatOnLTDebt");
            SetFromDataSetJson(Ptblrow, "C2", "PARTA_BSFor6FrmAY13.EquityAndLiablities.CurrentLiabilities.OthCurrLiabilities", "CurrMatFinanceOblg");
            SetFromDataSetJson(Ptblrow, "C3", "PARTA_BSFor6FrmAY13.EquityAndLiablities.CurrentLiabilities.OthCurrLiabilities", "AccrInterestNotDue");
            SetFromDataSetJson(Ptblrow, "C4", "PARTA_BSFor6FrmAY13.EquityAndLiablities.CurrentLiabilities.OthCurrLiabilities", "AccrInterest");
            SetFromDataSetJson(Ptblrow, "C5", "PARTA_BSFor6FrmAY13.EquityAndLiablities.CurrentLiabilities.OthCurrLiabilities", "IncRecvdAdvance");
            SetFromDataSetJson(Ptblrow, "C6", "PARTA_BSFor6FrmAY13.EquityAndLiablities.CurrentLiabilities.OthCurrLiabilities", "UnpaidDividend");
            SetFromDataSetJson(Ptblrow, "C7", "PARTA_BSFor6FrmAY13.EquityAndLiablities.CurrentLiabilities.OthCurrLiabilities", "AppMonyRecvdAllotSecurities");
            SetFromDataSetJson(Ptblrow, "C8", "PARTA_BSFor6FrmAY13.EquityAndLiablities.CurrentLiabilities.OthCurrLiabilities", "UnpaidMatDeposits");
            SetFromDataSetJson(Ptblrow, "C9", "PARTA_BSFor6FrmAY13.EquityAndLiablities.CurrentLiabilities.OthCurrLiabilities", "UnpaidMatureDebenture");
            SetFromDataSetJson(Ptblrow, "C10", "PARTA_BSFor6FrmAY13.EquityAndLiablities.CurrentLiabilities.OthCurrLiabilities", "OthPayables");
            SetFromDataSetJson(Mtblrow, "P7", "PARTA_BSFor6FrmAY13.EquityAndLiablities.CurrentLiabilities.OthCurrLiabilities", "TotOthCurrLiabilities");
            DetailTable.Rows.Add(Ptblrow);

            Ptblrow = DetailTable.NewRow();
            Ptblrow["PointNo"] = 8;
            SetFromDataSetJson(Ptblrow, "C1", "PARTA_BSFor6FrmAY13.EquityAndLiablities.CurrentLiabilities.ShortTermProv", "EmpBenefitProv");
            SetFromDataSetJson(Ptblrow, "C2", "PARTA_BSFor6FrmAY13.EquityAndLiablities.CurrentLiabilities.ShortTermProv", "ITProvision");
            SetFromDataSetJson(Ptblrow, "C3", "PARTA_BSFor6FrmAY13.EquityAndLiablities.CurrentLiabilities.ShortTermProv", "ProposedDividend");
            SetFromDataSetJson(Ptblrow, "C4", "PARTA_BSFor6FrmAY13.EquityAndLiablities.CurrentLiabilities.ShortTermProv", "TaxOnDividend");
            SetFromDataSetJson(Ptblrow, "C5", "PARTA_BSFor6FrmAY13.EquityAndLiablities.CurrentLiabilities.ShortTermProv", "OthProvision");
            SetFromDataSetJson(Ptblrow, "C6", "PARTA_BSFor6FrmAY13.EquityAndLiablities.CurrentLiabilities.ShortTermProv", "TotShortTermProvisions");
            // C7 holds the current-liabilities total inside the point 8 detail row. P8 is read
            // from the EquityAndLiablities object itself, one level above every other point 8
            // path, rather than from ShortTermProv.
            SetFromDataSetJson(Ptblrow, "C7", "PARTA_BSFor6FrmAY13.EquityAndLiablities.CurrentLiabilities", "TotCurrLiabilitiesProvision");
            SetFromDataSetJson(Mtblrow, "P8", "PARTA_BSFor6FrmAY13.EquityAndLiablities", "TotEquityAndLiabilities");
            DetailTable.Rows.Add(Ptblrow);

            Ptblrow = DetailTable.NewRow();
            Ptblrow["PointNo"] = 9;
            // Point 9 splits fixed assets into two blocks of the same four-item shape. Tangible
            // fills C1 to C4 and InTangible fills C5 to C8. The second item is Depreciation in the
            // first block and Amortization in the second.
            SetFromDataSetJson(Ptblrow, "C1", "PARTA_BSFor6FrmAY13.Assets.NonCurrAssets.FixedAsset.Tangible", "GrossBlock");
            SetFromDataSetJson(Ptblrow, "C2", "PARTA_BSFor6FrmAY13.Assets.NonCurrAssets.FixedAsset.Tangible", "Depreciation");
            SetFromDataSetJson(Ptblrow, "C3", "PARTA_BSFor6FrmAY13.Assets.NonCurrAssets.FixedAsset.Tangible", "ImpairmentLosses");
            SetFromDataSetJson(Ptblrow, "C4", "PARTA_BSFor6FrmAY13.Assets.NonCurrAssets.FixedAsset.Tangible", "NetBlock");

            SetFromDataSetJson(Ptblrow, "C5", "PARTA_BSFor6FrmAY13.Assets.NonCurrAssets.FixedAsset.InTangible", "GrossBlock");
            SetFromDataSetJson(Ptblrow, "C6", "PARTA_BSFor6FrmAY13.Assets.NonCurrAssets.FixedAsset.InTangible", "Amortization");
            SetFromDataSetJson(Ptblrow, "C7", "PARTA_BSFor6FrmAY13.Assets.NonCurrAssets.FixedAsset.InTangible", "ImpairmentLosses");
            SetFromDataSetJson(Ptblrow, "C8", "PARTA_BSFor6FrmAY13.Assets.NonCurrAssets.FixedAsset.InTangible", "NetBlock");

            SetFromDataSetJson(Ptblrow, "C9", "PARTA_BSFor6FrmAY13.Assets.NonCurrAssets.FixedAsset", "CapWrkProg");
            SetFromDataSetJson(Ptblrow, "C10", "PARTA_BSFor6FrmAY13.Assets.NonCurrAssets.FixedAsset", "IntangibleAssetUnDev");
            SetFromDataSetJson(Mtblrow, "P9", "PARTA_BSFor6FrmAY13.Assets.NonCurrAssets.FixedAsset", "TotFixedAsset");
            DetailTable.Rows.Add(Ptblrow);

            Ptblrow = DetailTable.NewRow();
            Ptblrow["PointNo"] = 10;
            // Point 10 starts with InvInProperty in C1. The equity instruments follow in C2 to C4
            // and the other investment classes in C5 to C10.
            SetFromDataSetJson(Ptblrow, "C1", "PARTA_BSFor6FrmAY13.Assets.NonCurrAssets.NonCurrInvstmnts", "InvInProperty");

            SetFromDataSetJson(Ptblrow, "C2", "PARTA_BSFor6FrmAY13.Assets.NonCurrAssets.NonCurrInvstmnts.EquityInstruments", "ListedEquities");
            SetFromDataSetJson(Ptblrow, "C3", "PARTA_BSFor6FrmAY13.Assets.NonCurrAssets.NonCurrInvstmnts.EquityInstruments", "UnListedEquities");
            SetFromDataSetJson(Ptblrow, "C4", "PARTA_BSFor6FrmAY13.Assets.NonCurrAssets.NonCurrInvstmnts.EquityInstruments", "Total");

            SetFromDataSetJson(Ptblrow, "C5", "PARTA_BSFor6FrmAY13.Assets.NonCurrAssets.NonCurrInvstmnts", "PreferenceShares");
            SetFromDataSetJson(Ptblrow, "C6", "PARTA_BSFor6FrmAY13.Assets.NonCurrAssets.NonCurrInvstmnts", "GovtOrTrustSecurities");
            SetFromDataSetJson(Ptblrow, "C7", "PARTA_BSFor6FrmAY13.Assets.NonCurrAssets.NonCurrInvstmnts", "DebenturesOrBonds");
            SetFromDataSetJson(Ptblrow, "C8", "PARTA_BSFor6FrmAY13.Assets.NonCurrAssets.NonCurrInvstmnts", "MutualFunds");
            SetFromDataSetJson(Ptblrow, "C9", "PARTA_BSFor6FrmAY13.Assets.NonCurrAssets.NonCurrInvstmnts", "InvstmntInPrtnrShipFirm");
            SetFromDataSetJson(Ptblrow, "C10", "PARTA_BSFor6FrmAY13.Assets.NonCurrAssets.NonCurrInvstmnts", "OtherInvstmnts");
            SetFromDataSetJson(Mtblrow, "P10", "PARTA_BSFor6FrmAY13.Assets.NonCurrAssets.NonCurrInvstmnts", "TotNonCurrInvstmnts");

            DetailTable.Rows.Add(Ptblrow);

            Ptblrow = DetailTable.NewRow();
            Ptblrow["PointNo"] = 11;
            // Point 11 mixes three parents. C1 comes from NonCurrAssets, C2 to C5 come from
            // LongTrmLoanAdv, and C6 to C8 come from its nested LTLoanAdvDtls. P11 is written
            // between them, and because it targets the master row, its position among these calls
            // does not matter.
            SetFromDataSetJson(Ptblrow, "C1", "PARTA_BSFor6FrmAY13.Assets.NonCurrAssets", "NetDeferredTaxAssets");

            SetFromDataSetJson(Ptblrow, "C2", "PARTA_BSFor6FrmAY13.Assets.NonCurrAssets.LongTrmLoanAdv", "CapitalAdv");
            SetFromDataSetJson(Ptblrow, "C3", "PARTA_BSFor6FrmAY13.Assets.NonCurrAssets.LongTrmLoanAdv", "SecurityDeposits");
            SetFromDataSetJson(Ptblrow, "C4", "PARTA_BSFor6FrmAY13.Assets.NonCurrAssets.LongTrmLoanAdv", "LoanAdvRelatedParties");
            SetFromDataSetJson(Ptblrow, "C5", "PARTA_BSFor6FrmAY13.Assets.NonCurrAssets.LongTrmLoanAdv", "OthLoanAdv");
            SetFromDataSetJson(Mtblrow, "P11", "PARTA_BSFor6FrmAY13.Assets.NonCurrAssets.LongTrmLoanAdv", "TotLTLoanAdv");

            SetFromDataSetJson(Ptblrow, "C6", "PARTA_BSFor6FrmAY13.Assets.NonCurrAssets.LongTrmLoanAdv.LTLoanAdvDtls", "BusOrProf");
            SetFromDataSetJson(Ptblrow, "C7", "PARTA_BSFor6FrmAY13.Assets.NonCurrAssets.LongTrmLoanAdv.LTLoanAdvDtls", "NotForBusOrProf");
            SetFromDataSetJson(Ptblrow, "C8", "PARTA_BSFor6FrmAY13.Assets.NonCurrAssets.LongTrmLoanAdv.LTLoanAdvDtls", "ShareHolderUs2_22");

            DetailTable.Rows.Add(Ptblrow);

            Ptblrow = DetailTable.NewRow();
            Ptblrow["PointNo"] = 12;
            // Point 12 takes long-term trade receivables in C1 to C4 and the remaining other
            // non-current assets in C5 to C7.
            SetFromDataSetJson(Ptblrow, "C1", "PARTA_BSFor6FrmAY13.Assets.NonCurrAssets.OthNonCurrAssets.LTTradeReceivables", "Secured");
            SetFromDataSetJson(Ptblrow, "C2", "PARTA_BSFor6FrmAY13.Assets.NonCurrAssets.OthNonCurrAssets.LTTradeReceivables", "Unsecured");
            SetFromDataSetJson(Ptblrow, "C3", "PARTA_BSFor6FrmAY13.Assets.NonCurrAssets.OthNonCurrAssets.LTTradeReceivables", "Doubtful");
            SetFromDataSetJson(Ptblrow, "C4", "PARTA_BSFor6FrmAY13.Assets.NonCurrAssets.OthNonCurrAssets.LTTradeReceivables", "TotOthNonCurrAssets");

            SetFromDataSetJson(Ptblrow, "C5", "PARTA_BSFor6FrmAY13.Assets.NonCurrAssets.OthNonCurrAssets", "Others");
            SetFromDataSetJson(Ptblrow, "C6", "PARTA_BSFor6FrmAY13.Assets.NonCurrAssets.OthNonCurrAssets", "Total");
            SetFromDataSetJson(Ptblrow, "C7", "PARTA_BSFor6FrmAY13.Assets.NonCurrAssets.OthNonCurrAssets", "NonCurrAssetUs2_22");
            // P12 comes from NonCurrAssets as a whole, not from OthNonCurrAssets where the point
            // 12 detail values live.
            SetFromDataSetJson(Mtblrow, "P12", "PARTA_BSFor6FrmAY13.Assets.NonCurrAssets", "TotNonCurrAssets");

            DetailTable.Rows.Add(Ptblrow);

            Ptblrow = DetailTable.NewRow();
            Ptblrow["PointNo"] = 13;
            // Point 13 mirrors point 10 but has no InvInProperty item, so every matching item sits
            // one column to the left. For example, ListedEquities is C2 in point 10 but C1 here,
            // and OtherInvstmnts is C10 there but C9 here.
            SetFromDataSetJson(Ptblrow, "C1", "PARTA_BSFor6FrmAY13.Assets.CurrentAssets.CurrInvstmnts.EquityInstruments", "ListedEquities");
            SetFromDataSetJson(Ptblrow, "C2", "PARTA_BSFor6FrmAY13.Assets.CurrentAssets.CurrInvstmnts.EquityInstruments", "UnListedEquities");
            SetFromDataSetJson(Ptblrow, "C3", "PARTA_BSFor6FrmAY13.Assets.CurrentAssets.CurrInvstmnts.EquityInstruments", "Total");

            SetFromDataSetJson(Ptblrow, "C4", "PARTA_BSFor6FrmAY13.Assets.CurrentAssets.CurrInvstmnts", "PreferenceShares");
            SetFromDataSetJson(Ptblrow, "C5", "PARTA_BSFor6FrmAY13.Assets.CurrentAssets.CurrInvstmnts", "GovtOrTrustSecurities");
            SetFromDataSetJson(Ptblrow, "C6", "PARTA_BSFor6FrmAY13.Assets.CurrentAssets.CurrInvstmnts", "DebenturesOrBonds");
            SetFromDataSetJson(Ptblrow, "C7", "PARTA_BSFor6FrmAY13.Assets.CurrentAssets.CurrInvstmnts", "MutualFunds");
            SetFromDataSetJson(Ptblrow, "C8", "PARTA_BSFor6FrmAY13.Assets.CurrentAssets.CurrInvstmnts", "InvstmntInPrtnrShipFirm");
            SetFromDataSetJson(Ptblrow, "C9", "PARTA_BSFor6FrmAY13.Assets.CurrentAssets.CurrInvstmnts", "OtherInvstmnts");
            SetFromDataSetJson(Mtblrow, "P13", "PARTA_BSFor6FrmAY13.Assets.CurrentAssets.CurrInvstmnts", "TotCurrInvstmnts");
            DetailTable.Rows.Add(Ptblrow);

            Ptblrow = DetailTable.NewRow();
            // PointNo jumps from 13 to 35, 36 and 37, then returns to 14 in the trading section.
            // Rows are added in JSON-section order, not PointNo order. Code that walks DetailTable
            // by position sees 1 to 13, 35 to 37, 14 to 16, 18, 17, 19 onward, so lookups should
            // go by PointNo.
            Ptblrow["PointNo"] = 35;
            SetFromDataSetJson(Ptblrow, "C1", "PARTA_BSFor6FrmAY13.Assets.CurrentAssets.Inventories", "RawMatl");
            SetFromDataSetJson(Ptblrow, "C2", "PARTA_BSFor6FrmAY13.Assets.CurrentAssets.Inventories", "WorkInProgress");
            SetFromDataSetJson(Ptblrow, "C3", "PARTA_BSFor6FrmAY13.Assets.CurrentAssets.Inventories", "FinOrTradGood");
            SetFromDataSetJson(Ptblrow, "C4", "PARTA_BSFor6FrmAY13.Assets.CurrentAssets.Inventories", "StkInTrade");
            SetFromDataSetJson(Ptblrow, "C5", "PARTA_BSFor6FrmAY13.Assets.CurrentAssets.Inventories", "StoresConsumables");
            SetFromDataSetJson(Ptblrow, "C6", "PARTA_BSFor6FrmAY13.Assets.CurrentAssets.Inventories", "LooseTools");
            SetFromDataSetJson(Ptblrow, "C7", "PARTA_BSFor6FrmAY13.Assets.CurrentAssets.Inventories", "Others");
            SetFromDataSetJson(Ptblrow, "C8", "PARTA_BSFor6FrmAY13.Assets.CurrentAssets.Inventories", "TotInventries");

            // Trade receivables share the inventories row, in C9 and C10. The inventories total
            // stays in C8 of the detail row, while the receivables total goes to P35.
            SetFromDataSetJson(Ptblrow, "C9", "PARTA_BSFor6FrmAY13.Assets.CurrentAssets.TradeReceivables", "OSMoreThanSixMonths");
            SetFromDataSetJson(Ptblrow, "C10", "PARTA_BSFor6FrmAY13.Assets.CurrentAssets.TradeReceivables", "Others");
            SetFromDataSetJson(Mtblrow, "P35", "PARTA_BSFor6FrmAY13.Assets.CurrentAssets.TradeReceivables", "TotalTradeReceivables");

            DetailTable.Rows.Add(Ptblrow);

            Ptblrow = DetailTable.NewRow();
            Ptblrow["PointNo"] = 36;
            // Point 36 maps four cash and cash-equivalent items into C1 to C4. Their total goes to
            // P36.
            SetFromDataSetJson(Ptblrow, "C1", "PARTA_BSFor6FrmAY13.Assets.CurrentAssets.CashNCashEquivalents", "BalWithBanks");
            SetFromDataSetJson(Ptblrow, "C2", "PARTA_BSFor6FrmAY13.Assets.CurrentAssets.CashNCashEquivalents", "ChequesDrafts");
            SetFromDataSetJson(Ptblrow, "C3", "PARTA_BSFor6FrmAY13.Assets.CurrentAssets.CashNCashEquivalents", "CashInHand");
            SetFromDataSetJson(Ptblrow, "C4", "PARTA_BSFor6FrmAY13.Assets.CurrentAssets.CashNCashEquivalents", "Others");
            SetFromDataSetJson(Mtblrow, "P36", "PARTA_BSFor6FrmAY13.Assets.CurrentAssets.CashNCashEquivalents", "TotCashNCashEquivalents");
            DetailTable.Rows.Add(Ptblrow);

            Ptblrow = DetailTable.NewRow();
            Ptblrow["PointNo"] = 37;
            // Point 37 combines short-term loans and advances (C1 to C3), their breakdown under
            // STLoanAdvDtls (C4 to C6), and other current assets (C7).
            SetFromDataSetJson(Ptblrow, "C1", "PARTA_BSFor6FrmAY13.Assets.CurrentAssets.TotShortTermLoanAdv", "LoanAdv");
            SetFromDataSetJson(Ptblrow, "C2", "PARTA_BSFor6FrmAY13.Assets.CurrentAssets.TotShortTermLoanAdv", "Others");
            SetFromDataSetJson(Ptblrow, "C3", "PARTA_BSFor6FrmAY13.Assets.CurrentAssets.TotShortTermLoanAdv", "TotShrtTermLoans");

            SetFromDataSetJson(Ptblrow, "C4", "PARTA_BSFor6FrmAY13.Assets.CurrentAssets.TotShortTermLoanAdv.STLoanAdvDtls", "BusOrProf");
            SetFromDataSetJson(Ptblrow, "C5", "PARTA_BSFor6FrmAY13.Assets.CurrentAssets.TotShortTermLoanAdv.STLoanAdvDtls", "NotForBusOrProf");
            SetFromDataSetJson(Ptblrow, "C6", "PARTA_BSFor6FrmAY13.Assets.CurrentAssets.TotShortTermLoanAdv.STLoanAdvDtls", "ShareHolderUs2_22");

            SetFromDataSetJson(Ptblrow, "C7", "PARTA_BSFor6FrmAY13.Assets.CurrentAssets", "OtherCurrAssets");
            SetFromDataSetJson(Mtblrow, "P37", "PARTA_BSFor6FrmAY13.Assets.CurrentAssets", "TotCurrAssets");
            // P38 is read from the balance-sheet root object, the shortest parent path in the
            // method.
            SetFromDataSetJson(Mtblrow, "P38", "PARTA_BSFor6FrmAY13", "TotalAssets");
            DetailTable.Rows.Add(Ptblrow);

            // TradingAccount tags
            Ptblrow = DetailTable.NewRow();
            Ptblrow["PointNo"] = 14;
            // Point 14 reads every one of its sixteen columns from the OpeningInventory parent,
            // including purchases, wages and factory overheads. Any path change for one of these
            // items is a change to this single parent string.
            SetFromDataSetJson(Ptblrow, "C1", "ManufacturingAccount.OpeningInventory", "OpngStckRawMat");
            SetFromDataSetJson(Ptblrow, "C2", "ManufacturingAccount.OpeningInventory", "OpngStckWrkinPrgrs");
            SetFromDataSetJson(Ptblrow, "C3", "ManufacturingAccount.OpeningInventory", "OpngInvntryTotal");
            SetFromDataSetJson(Ptblrow, "C4", "ManufacturingAccount.OpeningInventory", "Purchases");
            SetFromDataSetJson(Ptblrow, "C5", "ManufacturingAccount.OpeningInventory", "DirectWages");
            SetFromDataSetJson(Ptblrow, "C6", "ManufacturingAccount.OpeningInventory", "CarriageInward");
            SetFromDataSetJson(Ptblrow, "C7", "ManufacturingAccount.OpeningInventory", "PowerAndFuel");
            SetFromDataSetJson(Ptblrow, "C8", "ManufacturingAccount.OpeningInventory", "OthDirectExpenses");
            // C9 is computed, not read. It is the sum of C6, C7 and C8, so it must stay after
            // those three reads. For example, CarriageInward 1200, PowerAndFuel 800 and
            // OthDirectExpenses 500 give C9 = 2500.
            Ptblrow["C9"] = ToDecimal(Ptblrow["C6"]) + ToDecimal(Ptblrow["C7"]) + ToDecimal(Ptblrow["C8"]);
            SetFromDataSetJson(Ptblrow, "C10", "ManufacturingAccount.OpeningInventory", "IndirectWages");
            SetFromDataSetJson(Ptblrow, "C11", "ManufacturingAccount.OpeningInventory", "FactoryRentAndRates");
            SetFromDataSetJson(Ptblrow, "C12", "ManufacturingAccount.OpeningInventory", "FactoryInsurance");
            SetFromDataSetJson(Ptblrow, "C13", "ManufacturingAccount.OpeningInventory", "FactoryFuelAndPower");
            SetFromDataSetJson(Ptblrow, "C14", "ManufacturingAccount.OpeningInventory", "FactoryGeneralExpenses");
            SetFromDataSetJson(Ptblrow, "C15", "ManufacturingAccount.OpeningInventory", "DeprctnOfFactoryMachinery");
            SetFromDataSetJson(Ptblrow, "C16", "ManufacturingAccount.OpeningInventory", "TotalFactoryOverheads");
            // The P14 total is read from the same OpeningInventory object as the detail columns.
            SetFromDataSetJson(Mtblrow, "P14", "ManufacturingAccount.OpeningInventory", "TotalDebtsManfctrngAcc");
            DetailTable.Rows.Add(Ptblrow);

            Ptblrow = DetailTable.NewRow();
            Ptblrow["PointNo"] = 15;
            // Point 15 holds closing stock in C1 to C3. P15 is read one level up, from
            // ManufacturingAccount.
            SetFromDataSetJson(Ptblrow, "C1", "ManufacturingAccount.ClosingStock", "ClsngStckRawMaterial");
            SetFromDataSetJson(Ptblrow, "C2", "ManufacturingAccount.ClosingStock", "ClsngStckWrkInPrgrs");
            SetFromDataSetJson(Ptblrow, "C3", "ManufacturingAccount.ClosingStock", "ClsngStckTotal");
            SetFromDataSetJson(Mtblrow, "P15", "ManufacturingAccount", "CostOfGoodsPrdcd");
            DetailTable.Rows.Add(Ptblrow);

            Ptblrow = DetailTable.NewRow();
            Ptblrow["PointNo"] = 16;
            // Point 16 takes revenue items from the TradingAccount root in C1 to C5. The duties
            // and taxes on sales fill C6 to C14, and the operating revenue total and closing stock
            // follow in C15 and C16.
            SetFromDataSetJson(Ptblrow, "C1", "TradingAccount", "SaleOfGoods");
            SetFromDataSetJson(Ptblrow, "C2", "TradingAccount", "SaleOfServices");
            SetFromDataSetJson(Ptblrow, "C3", "TradingAccount", "OperatingRevenueTotal");
            SetFromDataSetJson(Ptblrow, "C4", "TradingAccount", "SalesGrossReceiptsTotal");
            SetFromDataSetJson(Ptblrow, "C5", "TradingAccount", "GrossRcptFromProfession");

            SetFromDataSetJson(Ptblrow, "C6", "TradingAccount.ExciseCustomsVAT", "UnionExciseDuty");
            SetFromDataSetJson(Ptblrow, "C7", "TradingAccount.ExciseCustomsVAT", "ServiceTax");
            SetFromDataSetJson(Ptblrow, "C8", "TradingAccount.ExciseCustomsVAT", "VATorSaleTax");
            SetFromDataSetJson(Ptblrow, "C9", "TradingAccount.ExciseCustomsVAT", "CentralGoodServiceTax");
            SetFromDataSetJson(Ptblrow, "C10", "TradingAccount.ExciseCustomsVAT", "StateGoodServiceTax");
            SetFromDataSetJson(Ptblrow, "C11", "TradingAccount.ExciseCustomsVAT", "IntegratedGoodServiceTax");
            SetFromDataSetJson(Ptblrow, "C12", "TradingAccount.ExciseCustomsVAT", "UnionTerrGoodServiceTax");
            SetFromDataSetJson(Ptblrow, "C13", "TradingAccount.ExciseCustomsVAT", "OthDutyTaxCess");
            SetFromDataSetJson(Ptblrow, "C14", "TradingAccount.ExciseCustomsVAT", "TotExciseCustomsVAT");

            SetFromDataSetJson(Ptblrow, "C15", "TradingAccount", "TotRevenueFrmOperations");
            // The closing stock of finished goods lands in point 16 C16. The matching opening
            // stock lands in point 18 C1.
            SetFromDataSetJson(Ptblrow, "C16", "TradingAccount", "ClsngStckOfFinishedStcks");
            SetFromDataSetJson(Mtblrow, "P16", "TradingAccount", "TardingAccTotCred");
            DetailTable.Rows.Add(Ptblrow);

            Ptblrow = DetailTable.NewRow();
            // This is the one detail row with PointNo 18. C7 is filled in further down.
            Ptblrow["PointNo"] = 18;
            SetFromDataSetJson(Ptblrow, "C1", "TradingAccount", "OpngStckOfFinishedStcks");
            SetFromDataSetJson(Ptblrow, "C2", "TradingAccount", "Purchases");
            SetFromDataSetJson(Ptblrow, "C3", "TradingAccount", "CarriageInward");
            SetFromDataSetJson(Ptblrow, "C4", "TradingAccount", "PowerAndFuel");
            SetFromDataSetJson(Ptblrow, "C5", "TradingAccount", "TotOthDirectExpenses");
            // C6 is the sum of C3, C4 and C5, computed after those reads as in point 14. For
            // example, 300 + 200 + 100 gives C6 = 600. C7 of this row is still empty at this
            // point.
            Ptblrow["C6"] = ToDecimal(Ptblrow["C3"]) + ToDecimal(Ptblrow["C4"]) + ToDecimal(Ptblrow["C5"]);
            DetailTable.Rows.Add(Ptblrow);

            Ptblrow = DetailTable.NewRow();
            Ptblrow["PointNo"] = 17;
            // Point 17 holds duties and taxes paid in C1 to C11. C11 is read back from DetailTable
            // at the annexure stage, so moving OthDutyTaxCess to another column also changes which
            // value the D-17-C11 annexure check sees.
            SetFromDataSetJson(Ptblrow, "C1", "TradingAccount.DutyTaxPay.ExciseCustomsVAT", "CustomDuty");
            SetFromDataSetJson(Ptblrow, "C2", "TradingAccount.DutyTaxPay.ExciseCustomsVAT", "CounterVailDuty");
            SetFromDataSetJson(Ptblrow, "C3", "TradingAccount.DutyTaxPay.ExciseCustomsVAT", "SplAddDuty");
            SetFromDataSetJson(Ptblrow, "C4", "TradingAccount.DutyTaxPay.ExciseCustomsVAT", "UnionExciseDuty");
            SetFromDataSetJson(Ptblrow, "C5", "TradingAccount.DutyTaxPay.ExciseCustomsVAT", "ServiceTax");
            SetFromDataSetJson(Ptblrow, "C6", "TradingAccount.DutyTaxPay.ExciseCustomsVAT", "VATorSaleTax");
            SetFromDataSetJson(Ptblrow, "C7", "TradingAccount.DutyTaxPay.ExciseCustomsVAT", "CentralGoodServiceTax");
            SetFromDataSetJson(Ptblrow, "C8", "TradingAccount.DutyTaxPay.ExciseCustomsVAT", "StateGoodServiceTax");
            SetFromDataSetJson(Ptblrow, "C9", "TradingAccount.DutyTaxPay.ExciseCustomsVAT", "IntegratedGoodServiceTax");
            SetFromDataSetJson(Ptblrow, "C10", "TradingAccount.DutyTaxPay.ExciseCustomsVAT", "UnionTerrGoodServiceTax");
            SetFromDataSetJson(Ptblrow, "C11", "TradingAccount.DutyTaxPay.ExciseCustomsVAT", "OthDutyTaxCess");
            SetFromDataSetJson(Mtblrow, "P17", "TradingAccount.DutyTaxPay.ExciseCustomsVAT", "TotExciseCustomsVAT");

            // The two intraday figures come from the TradingAccount root, though they share the
            // point 17 row with the duty items.
            SetFromDataSetJson(Ptblrow, "C12", "TradingAccount", "IntradayTradingTurnOver");
            SetFromDataSetJson(Ptblrow, "C13", "TradingAccount", "IntradayTradingIncome");
            DetailTable.Rows.Add(Ptblrow);

            // C7, the cost of goods produced as read from the trading account, goes to the
            // PointNo 18 row added above.
            Ptblrow = DetailTable.Select("PointNo=18")[0];
            SetFromDataSetJson(Ptblrow, "C7", "TradingAccount", "GoodsCostPrdcdFrmMA");
            // P18 goes to the master row, so its place after the revisit only needs to come before
            // the master row is added.
            SetFromDataSetJson(Mtblrow, "P18", "TradingAccount", "GrossProfitFrmBusProf");

            // Profit and Loss 
            Ptblrow = DetailTable.NewRow();
            // The PointNo 19 detail row carries no C values. Its only figure goes to master column
            // P19.
            Ptblrow["PointNo"] = 19;
            SetFromDataSetJson(Mtblrow, "P19", "PARTA_PL.CreditsToPL", "GrossProfitTrnsfFrmTrdAcc");
            DetailTable.Rows.Add(Ptblrow);

            Ptblrow = DetailTable.NewRow();
            Ptblrow["PointNo"] = 20;
            // Point 20 maps the other-income items into C1 to C11. C11 (MiscOthIncome) is the cell
            // that the D-20-C11 annexure list itemises.
            SetFromDataSetJson(Ptblrow, "C1", "PARTA_PL.CreditsToPL.OthIncome", "RentInc");
            SetFromDataSetJson(Ptblrow, "C2", "PARTA_PL.CreditsToPL.OthIncome", "Comissions");
            SetFromDataSetJson(Ptblrow, "C3", "PARTA_PL.CreditsToPL.OthIncome", "Dividends");
            SetFromDataSetJson(Ptblrow, "C4", "PARTA_PL.CreditsToPL.OthIncome", "InterestInc");
            SetFromDataSetJson(Ptblrow, "C5", "PARTA_PL.CreditsToPL.OthIncome", "ProfitOnSaleFixedAsset");
            SetFromDataSetJson(Ptblrow, "C6", "PARTA_PL.CreditsToPL.OthIncome", "ProfitOnInvChrSTT");
            SetFromDataSetJson(Ptblrow, "C7", "PARTA_PL.CreditsToPL.OthIncome", "ProfitOnOthInv");
            SetFromDataSetJson(Ptblrow, "C8", "PARTA_PL.CreditsToPL.OthIncome", "ProfitOnCurrFluct");
            SetFromDataSetJson(Ptblrow, "C9", "PARTA_PL.CreditsToPL.OthIncome", "ProfitOnCnvInvntryToCapAsst");
            SetFromDataSetJson(Ptblrow, "C10", "PARTA_PL.CreditsToPL.OthIncome", "ProfitOnAgriIncome");
            SetFromDataSetJson(Ptblrow, "C11", "PARTA_PL.CreditsToPL.OthIncome", "MiscOthIncome");
            SetFromDataSetJson(Mtblrow, "P20", "PARTA_PL.CreditsToPL.OthIncome", "TotOthIncome");
            // P21 is filled inside the point 20 block, while the PointNo 21 row below holds debit
            // items. P numbers and PointNo values do not always match.
            SetFromDataSetJson(Mtblrow, "P21", "PARTA_PL.CreditsToPL", "TotCreditsToPL");
            DetailTable.Rows.Add(Ptblrow);

            Ptblrow = DetailTable.NewRow();
            Ptblrow["PointNo"] = 21;
            // Only C2 to C7 are written for point 21. C1 is not set by this method.
            SetFromDataSetJson(Ptblrow, "C2", "PARTA_PL.DebitsToPL.DebitPlAcnt", "Freight");
            SetFromDataSetJson(Ptblrow, "C3", "PARTA_PL.DebitsToPL.DebitPlAcnt", "ConsumptionOfStores");
            SetFromDataSetJson(Ptblrow, "C4", "PARTA_PL.DebitsToPL.DebitPlAcnt", "PowerFuel");
            SetFromDataSetJson(Ptblrow, "C5", "PARTA_PL.DebitsToPL.DebitPlAcnt", "RentExpdr");
            SetFromDataSetJson(Ptblrow, "C6", "PARTA_PL.DebitsToPL.DebitPlAcnt", "RepairsBldg");
            SetFromDataSetJson(Ptblrow, "C7", "PARTA_PL.DebitsToPL.DebitPlAcnt", "RepairMach");
            DetailTable.Rows.Add(Ptblrow);

            Ptblrow = DetailTable.NewRow();
            Ptblrow["PointNo"] = 22;
            // Point 22 maps ten employee-cost items into C1 to C10. Their total goes to P22 before
            // the two non-resident fields are stored in C11 and C12.
            SetFromDataSetJson(Ptblrow, "C1", "PARTA_PL.DebitsToPL.DebitPlAcnt.EmployeeComp", "SalsWages");
            SetFromDataSetJson(Ptblrow, "C2", "PARTA_PL.DebitsToPL.DebitPlAcnt.EmployeeComp", "Bonus");
            SetFromDataSetJson(Ptblrow, "C3", "PARTA_PL.DebitsToPL.DebitPlAcnt.EmployeeComp", "MedExpReimb");
            SetFromDataSetJson(Ptblrow, "C4", "PARTA_PL.DebitsToPL.DebitPlAcnt.EmployeeComp", "LeaveEncash");
            SetFromDataSetJson(Ptblrow, "C5", "PARTA_PL.DebitsToPL.DebitPlAcnt.EmployeeComp", "LeaveTravelBenft");
            SetFromDataSetJson(Ptblrow, "C6", "PARTA_PL.DebitsToPL.DebitPlAcnt.EmployeeComp", "ContToSuperAnnFund");
            SetFromDataSetJson(Ptblrow, "C7", "PARTA_PL.DebitsToPL.DebitPlAcnt.EmployeeComp", "ContToPF");
            SetFromDataSetJson(Ptblrow, "C8", "PARTA_PL.DebitsToPL.DebitPlAcnt.EmployeeComp", "ContToGratFund");
            SetFromDataSetJson(Ptblrow, "C9", "PARTA_PL.DebitsToPL.DebitPlAcnt.EmployeeComp", "ContToOthFund");
            SetFromDataSetJson(Ptblrow, "C10", "PARTA_PL.DebitsToPL.DebitPlAcnt.EmployeeComp", "OthEmpBenftExpdr");
            SetFromDataSetJson(Mtblrow, "P22", "PARTA_PL.DebitsToPL.DebitPlAcnt.EmployeeComp", "TotEmployeeComp");

            SetFromDataSetJson(Ptblrow, "C11", "PARTA_PL.DebitsToPL.DebitPlAcnt.EmployeeComp", "AnyCompPaidToNonRes");
            SetFromDataSetJson(Ptblrow, "C12", "PARTA_PL.DebitsToPL.DebitPlAcnt.EmployeeComp", "AmtPaidToNonRes");
            DetailTable.Rows.Add(Ptblrow);

            Ptblrow = DetailTable.NewRow();
            Ptblrow["PointNo"] = 23;
            // Point 23 holds the insurance items. P24, staff welfare, is also written in this
            // block, while the PointNo 24 row below holds entertainment and promotion items.
            SetFromDataSetJson(Ptblrow, "C1", "PARTA_PL.DebitsToPL.DebitPlAcnt.Insurances", "MedInsur");
            SetFromDataSetJson(Ptblrow, "C2", "PARTA_PL.DebitsToPL.DebitPlAcnt.Insurances", "LifeInsur");
            SetFromDataSetJson(Ptblrow, "C3", "PARTA_PL.DebitsToPL.DebitPlAcnt.Insurances", "KeyManInsur");
            SetFromDataSetJson(Ptblrow, "C4", "PARTA_PL.DebitsToPL.DebitPlAcnt.Insurances", "OthInsur");
            SetFromDataSetJson(Mtblrow, "P23", "PARTA_PL.DebitsToPL.DebitPlAcnt.Insurances", "TotInsurances");
            SetFromDataSetJson(Mtblrow, "P24", "PARTA_PL.DebitsToPL.DebitPlAcnt", "StaffWelfareExp");
            DetailTable.Rows.Add(Ptblrow);

            Ptblrow = DetailTable.NewRow();
            Ptblrow["PointNo"] = 24;
            // Point 24 sets no master column. All five items stay in the detail row.
            SetFromDataSetJson(Ptblrow, "C1", "PARTA_PL.DebitsToPL.DebitPlAcnt", "Entertainment");
            SetFromDataSetJson(Ptblrow, "C2", "PARTA_PL.DebitsToPL.DebitPlAcnt", "Hospitality");
            SetFromDataSetJson(Ptblrow, "C3", "PARTA_PL.DebitsToPL.DebitPlAcnt", "Conference");
            SetFromDataSetJson(Ptblrow, "C4", "PARTA_PL.DebitsToPL.DebitPlAcnt", "SalePromoExp");
            SetFromDataSetJson(Ptblrow, "C5", "PARTA_PL.DebitsToPL.DebitPlAcnt", "Advertisement");
            DetailTable.Rows.Add(Ptblrow);

            Ptblrow = DetailTable.NewRow();
            Ptblrow["PointNo"] = 25;

            // Point 25 reads three sub-objects that share the NonResOtherCompany, Others and Total
            // shape. Commission fills C1 to C3 and royalty fills C4 to C6. Professional fees fill
            // only C7 and C8, because their Total goes to P25. P26 takes the hotel, boarding and
            // lodging figure.
            SetFromDataSetJson(Ptblrow, "C1", "PARTA_PL.DebitsToPL.DebitPlAcnt.CommissionExpdrDtls", "NonResOtherCompany");
            SetFromDataSetJson(Ptblrow, "C2", "PARTA_PL.DebitsToPL.DebitPlAcnt.CommissionExpdrDtls", "Others");
            SetFromDataSetJson(Ptblrow, "C3", "PARTA_PL.DebitsToPL.DebitPlAcnt.CommissionExpdrDtls", "Total");

            SetFromDataSetJson(Ptblrow, "C4", "PARTA_PL.DebitsToPL.DebitPlAcnt.RoyalityDtls", "NonResOtherCompany");
            SetFromDataSetJson(Ptblrow, "C5", "PARTA_PL.DebitsToPL.DebitPlAcnt.RoyalityDtls", "Others");
            SetFromDataSetJson(Ptblrow, "C6", "PARTA_PL.DebitsToPL.DebitPlAcnt.RoyalityDtls", "Total");

            SetFromDataSetJson(Ptblrow, "C7", "PARTA_PL.DebitsToPL.DebitPlAcnt.ProfessionalConstDtls", "NonResOtherCompany");
            SetFromDataSetJson(Ptblrow, "C8", "PARTA_PL.DebitsToPL.DebitPlAcnt.ProfessionalConstDtls", "Others");
            SetFromDataSetJson(Mtblrow, "P25", "PARTA_PL.DebitsToPL.DebitPlAcnt.ProfessionalConstDtls", "Total");

            SetFromDataSetJson(Mtblrow, "P26", "PARTA_PL.DebitsToPL.DebitPlAcnt", "HotelBoardLodge");
            DetailTable.Rows.Add(Ptblrow);

            Ptblrow = DetailTable.NewRow();
            Ptblrow["PointNo"] = 26;
            // Point 26 takes nine expense items into C1 to C9. Donation, read from the same
            // parent, goes to master column P68, outside the P1 to P38 run.
            SetFromDataSetJson(Ptblrow, "C1", "PARTA_PL.DebitsToPL.DebitPlAcnt", "TravelExp");
            SetFromDataSetJson(Ptblrow, "C2", "PARTA_PL.DebitsToPL.DebitPlAcnt", "ForeignTravelExp");
            SetFromDataSetJson(Ptblrow, "C3", "PARTA_PL.DebitsToPL.DebitPlAcnt", "ConveyanceExp");
            SetFromDataSetJson(Ptblrow, "C4", "PARTA_PL.DebitsToPL.DebitPlAcnt", "TelephoneExp");
            SetFromDataSetJson(Ptblrow, "C5", "PARTA_PL.DebitsToPL.DebitPlAcnt", "GuestHouseExp");
            SetFromDataSetJson(Ptblrow, "C6", "PARTA_PL.DebitsToPL.DebitPlAcnt", "ClubExp");
            SetFromDataSetJson(Ptblrow, "C7", "PARTA_PL.DebitsToPL.DebitPlAcnt", "FestivalCelebExp");
            SetFromDataSetJson(Ptblrow, "C8", "PARTA_PL.DebitsToPL.DebitPlAcnt", "Scholarship");
            SetFromDataSetJson(Ptblrow, "C9", "PARTA_PL.DebitsToPL.DebitPlAcnt", "Gift");
            SetFromDataSetJson(Mtblrow, "P68", "PARTA_PL.DebitsToPL.DebitPlAcnt", "Donation");
            DetailTable.Rows.Add(Ptblrow);

            Ptblrow = DetailTable.NewRow();
            Ptblrow["PointNo"] = 27;
            // Point 27 maps rates and taxes into C1 to C9, and their total goes to P27. P28 and
            // P29 come straight from DebitPlAcnt. P29, OtherExpenses, is the value the M-P29
            // annexure list itemises.
            SetFromDataSetJson(Ptblrow, "C1", "PARTA_PL.DebitsToPL.DebitPlAcnt.RatesTaxesPays.ExciseCustomsVAT", "UnionExciseDuty");
            SetFromDataSetJson(Ptblrow, "C2", "PARTA_PL.DebitsToPL.DebitPlAcnt.RatesTaxesPays.ExciseCustomsVAT", "ServiceTax");
            SetFromDataSetJson(Ptblrow, "C3", "PARTA_PL.DebitsToPL.DebitPlAcnt.RatesTaxesPays.ExciseCustomsVAT", "VATorSaleTax");
            SetFromDataSetJson(Ptblrow, "C4", "PARTA_PL.DebitsToPL.DebitPlAcnt.RatesTaxesPays.ExciseCustomsVAT", "Cess");
            SetFromDataSetJson(Ptblrow, "C5", "PARTA_PL.DebitsToPL.DebitPlAcnt.RatesTaxesPays.ExciseCustomsVAT", "CentralGoodServiceTax");
            SetFromDataSetJson(Ptblrow, "C6", "PARTA_PL.DebitsToPL.DebitPlAcnt.RatesTaxesPays.ExciseCustomsVAT", "StateGoodServiceTax");
            SetFromDataSetJson(Ptblrow, "C7", "PARTA_PL.DebitsToPL.DebitPlAcnt.RatesTaxesPays.ExciseCustomsVAT", "IntegratedGoodServiceTax");
            SetFromDataSetJson(Ptblrow, "C8", "PARTA_PL.DebitsToPL.DebitPlAcnt.RatesTaxesPays.ExciseCustomsVAT", "UnionTerrGoodServiceTax");
            SetFromDataSetJson(Ptblrow, "C9", "PARTA_PL.DebitsToPL.DebitPlAcnt.RatesTaxesPays.ExciseCustomsVAT", "OthDutyTaxCess");
            SetFromDataSetJson(Mtblrow, "P27", "PARTA_PL.DebitsToPL.DebitPlAcnt.RatesTaxesPays.ExciseCustomsVAT", "TotExciseCustomsVAT");
            SetFromDataSetJson(Mtblrow, "P28", "PARTA_PL.DebitsToPL.DebitPlAcnt", "AuditFee");

            SetFromDataSetJson(Mtblrow, "P29", "PARTA_PL.DebitsToPL.DebitPlAcnt", "OtherExpenses");
            DetailTable.Rows.Add(Ptblrow);

            Ptblrow = DetailTable.NewRow();
            // PointNo jumps from 27 to 30. Points 28, 29 and 31 to 33 have no detail rows here;
            // those numbers appear only as master columns.
            Ptblrow["PointNo"] = 30;
            // The "$.." prefix is JSONPath recursive descent, so the dotted path may match at any
            // depth. When nothing matches, C1 stays unset. Otherwise the array is turned into a
            // table, and C1 takes the value JComputeSum returns under the "Amount" key.
            token_holder = get_jtoken("$..PARTA_PL.DebitsToPL.DebitPlAcnt.BadDebtDtls.BadDebtAmtDtls");
            if (token_holder != null)
            {
                JArray jarBadDebtAmtDtls = token_holder.ToObject<JArray>();
                DataTable dtBadDebtAmtDtls = JArrayToTable(jarBadDebtAmtDtls, "BadDebtAmtDtls");
                Dictionary<string, decimal> dicSumBadDebtAmtDtls = JComputeSum(dtBadDebtAmtDtls, new string[] { "Amount" });
                Ptblrow["C1"] = dicSumBadDebtAmtDtls["Amount"];
            }

            // C2 is filled the same way from the entries without a PAN, and it also stays unset
            // when the path is absent.
            token_holder = get_jtoken("$..PARTA_PL.DebitsToPL.DebitPlAcnt.BadDebtDtls.OthersPANNotAvlblDtl");
            if (token_holder != null)
            {
                JArray jarOthersPANNotAvlblDtl = token_holder.ToObject<JArray>();
                DataTable dtOthersPANNotAvlblDtl = JArrayToTable(jarOthersPANNotAvlblDtl, "OthersPANNotAvlblDtl");
                Dictionary<string, decimal> dicSumOthersPANNotAvlblDtl = JComputeSum(dtOthersPANNotAvlblDtl, new string[] { "Amount" });
                Ptblrow["C2"] = dicSumOthersPANNotAvlblDtl["Amount"];
            }

            // C3 is a single value read directly, not taken from an array.
            SetFromDataSetJson(Ptblrow, "C3", "PARTA_PL.DebitsToPL.DebitPlAcnt.BadDebtDtls", "OthersAmtLt1Lakh");
            // P30 to P33 all come from the bad-debt parent or DebitPlAcnt but land in the master
            // row, not in the point 30 detail row.
            SetFromDataSetJson(Mtblrow, "P30", "PARTA_PL.DebitsToPL.DebitPlAcnt.BadDebtDtls", "BadDebt");
            SetFromDataSetJson(Mtblrow, "P31", "PARTA_PL.DebitsToPL.DebitPlAcnt", "ProvForBadDoubtDebt");
            SetFromDataSetJson(Mtblrow, "P32", "PARTA_PL.DebitsToPL.DebitPlAcnt", "OthProvisionsExpdr");
            SetFromDataSetJson(Mtblrow, "P33", "PARTA_PL.DebitsToPL.DebitPlAcnt", "PBIDTA");
            DetailTable.Rows.Add(Ptblrow);

            Ptblrow = DetailTable.NewRow();
            Ptblrow["PointNo"] = 34;

            // Point 34 fills C1 to C3 with interest details and C5 to C15 with tax and
            // appropriation items. C4 is not written.
            SetFromDataSetJson(Ptblrow, "C1", "PARTA_PL.DebitsToPL.DebitPlAcnt.InterestExpdrtDtls", "NonResOtherCompany");
            SetFromDataSetJson(Ptblrow, "C2", "PARTA_PL.DebitsToPL.DebitPlAcnt.InterestExpdrtDtls", "Others");
            SetFromDataSetJson(Ptblrow, "C3", "PARTA_PL.DebitsToPL.DebitPlAcnt.InterestExpdrtDtls", "InterestExpdr");

            // P69 and P70 are written inside the point 34 block, like P68 earlier, and sit outside
            // the contiguous P1 to P38 run.
            SetFromDataSetJson(Mtblrow, "P69", "PARTA_PL.DebitsToPL.DebitPlAcnt", "DepreciationAmort");
            SetFromDataSetJson(Mtblrow, "P70", "PARTA_PL.DebitsToPL.DebitPlAcnt", "PBT");

            //TaxProvAppr
            SetFromDataSetJson(Ptblrow, "C5", "PARTA_PL.DebitsToPL.TaxProvAppr", "ProvForCurrTax");
            SetFromDataSetJson(Ptblrow, "C6", "PARTA_PL.DebitsToPL.TaxProvAppr", "ProvDefTax");
            SetFromDataSetJson(Ptblrow, "C7", "PARTA_PL.DebitsToPL.TaxProvAppr", "ProfitAfterTax");
            SetFromDataSetJson(Ptblrow, "C8", "PARTA_PL.DebitsToPL.TaxProvAppr", "BalBFPrevYr");
            SetFromDataSetJson(Ptblrow, "C9", "PARTA_PL.DebitsToPL.TaxProvAppr", "AmtAvlAppr");
            SetFromDataSetJson(Ptblrow, "C10", "PARTA_PL.DebitsToPL.TaxProvAppr.Appropriations", "TrfToReserves");
            SetFromDataSetJson(Ptblrow, "C11", "PARTA_PL.DebitsToPL.TaxProvAppr.Appropriations", "ProposedDividend");
            SetFromDataSetJson(Ptblrow, "C12", "PARTA_PL.DebitsToPL.TaxProvAppr.Appropriations", "TaxOnDividend");
            SetFromDataSetJson(Ptblrow, "C13", "PARTA_PL.DebitsToPL.TaxProvAppr.Appropriations", "AppropriationsCSR");
            SetFromDataSetJson(Ptblrow, "C14", "PARTA_PL.DebitsToPL.TaxProvAppr.Appropriations", "AnyOtherAppr");
            SetFromDataSetJson(Ptblrow, "C15", "PARTA_PL.DebitsToPL.TaxProvAppr.Appropriations", "TotAppropriations");
            // P34 is the last master value read from the profit and loss section.
            SetFromDataSetJson(Mtblrow, "P34", "PARTA_PL.DebitsToPL.TaxProvAppr", "PartnerAccBalTrf");
            DetailTable.Rows.Add(Ptblrow);

            //PARTA_PL.NoBooksOfAccPL
            Ptblrow = DetailTable.NewRow();
            // Point 39 is the last detail row. Everything after it adds annexure rows only.
            Ptblrow["PointNo"] = 39;
            SetFromDataSetJson(Ptblrow, "C1", "PARTA_PL.NoBooksOfAccPL", "GrossReceipt");
            SetFromDataSetJson(Ptblrow, "C2", "PARTA_PL.NoBooksOfAccPL", "NetProfit");
            DetailTable.Rows.Add(Ptblrow);

            // Each entry of this list becomes one annexure row. In HeadId, "D-" is followed by the
            // detail PointNo and the column the list breaks down. Here that is point 1 C11, which
            // was filled from OtherResrvTotal. A missing path or an empty array adds no rows.
            token_holder = get_jtoken("$..PARTA_BSFor6FrmAY13.EquityAndLiablities.ShareHolderFund.ResrNSurp.OtherResrvDtls");
            if (token_holder != null)
            {
                JArray jarOtherResrvDtls = token_holder.ToObject<JArray>();
                // The foreach casts each array element to JObject, so an element that is not an
                // object throws InvalidCastException.
                foreach (JObject jObjOtherResrvDtls in jarOtherResrvDtls)
                {
                    DataRow rowAnx = AnnexureTable.NewRow();
                    rowAnx["Particular"] = get_jprop_value<string>(jObjOtherResrvDtls, "Nature");
                    rowAnx["Amount"] = get_jprop_value<decimal>(jObjOtherResrvDtls, "Amount");
                    rowAnx["HeadId"] = "D-1-C11";
                    rowAnx["Caption"] = "(vii) Other reserve (specify nature and amount)";
                    AnnexureTable.Rows.Add(rowAnx);
                }
            }

            // These entries use OperatingRevenueName and OperatingRevenueAmt, not Nature and
            // Amount. HeadId D-16-C3 matches point 16 C3, OperatingRevenueTotal.
            token_holder = get_jtoken("$..TradingAccount.OtherOperatingRevenueDtls");
            if (token_holder != null)
            {
                JArray jarOtherOperatingRevenueDtls = token_holder.ToObject<JArray>();
                foreach (JObject jObjOtherOperatingRevenueDtls in jarOtherOperatingRevenueDtls)
                {
                    DataRow rowAnx2 = AnnexureTable.NewRow();
                    rowAnx2["Particular"] = get_jprop_value<string>(jObjOtherOperatingRevenueDtls, "OperatingRevenueName");
                    rowAnx2["Amount"] = get_jprop_value<decimal>(jObjOtherOperatingRevenueDtls, "OperatingRevenueAmt");
                    rowAnx2["HeadId"] = "D-16-C3";
                    rowAnx2["Caption"] = "(iii) Other operating revenue (specify nature and amount)";
                    AnnexureTable.Rows.Add(rowAnx2);
                }
            }

            // HeadId D-18-C5 matches point 18 C5, TotOthDirectExpenses. That cell is also one of
            // the three summed into C6.
            token_holder = get_jtoken("$..TradingAccount.OtherDirectExpenses");
            if (token_holder != null)
            {
                JArray jarOtherDirectExpenses = token_holder.ToObject<JArray>();
                foreach (JObject jObjOtherDirectExpenses in jarOtherDirectExpenses)
                {
                    DataRow rowAnx3 = AnnexureTable.NewRow();
                    rowAnx3["Particular"] = get_jprop_value<string>(jObjOtherDirectExpenses, "NatureOfDirectExpense");
                    rowAnx3["Amount"] = get_jprop_value<decimal>(jObjOtherDirectExpenses, "Amount");
                    rowAnx3["HeadId"] = "D-18-C5";
                    rowAnx3["Caption"] = "(iii) Other direct expenses";
                    AnnexureTable.Rows.Add(rowAnx3);
                }
            }

            // This value comes from the detail row built above, not from the JSON. Select runs
            // after that row was added, so a match exists. If DetailTable already held an earlier
            // PointNo 17 row, however, index 0 could return that older row instead.
            DataRow rowPL = DetailTable.Select("PointNo = 17")[0];
            // Only a positive amount adds an annexure row. For example, C11 = 2500 adds one row
            // with Amount 2500, while C11 = 0, a negative value, or an unset C11 (whatever
            // ToDecimal makes of it) adds none.
            if (ToDecimal(rowPL["C11"]) > 0)
            {
                DataRow rowAnx4 = AnnexureTable.NewRow();
                rowAnx4["Particular"] = "Any other tax, paid or payable";
                rowAnx4["Amount"] = ToDecimal(rowPL["C11"]);
                rowAnx4["HeadId"] = "D-17-C11";
                rowAnx4["Caption"] = "(xi) Any other tax, paid or payable";
                AnnexureTable.Rows.Add(rowAnx4);
            }

            // HeadId D-20-C11 matches point 20 C11, MiscOthIncome. Each entry supplies its own
            // NatureOfIncome as Particular.
            token_holder = get_jtoken("$..PARTA_PL.CreditsToPL.OthIncome.OtherIncDtls");
            if (token_holder != null)
            {
                JArray jarOtherIncDtls = token_holder.ToObject<JArray>();
                foreach (JObject jObjOtherIncDtls in jarOtherIncDtls)
                {
                    DataRow rowAnx5 = AnnexureTable.NewRow();
                    rowAnx5["Particular"] = get_jprop_value<string>(jObjOtherIncDtls, "NatureOfIncome");
                    rowAnx5["Amount"] = get_jprop_value<decimal>(jObjOtherIncDtls, "Amount");
                    rowAnx5["HeadId"] = "D-20-C11";
                    rowAnx5["Caption"] = "(xi) Any other income (specify nature and amount)";
                    AnnexureTable.Rows.Add(rowAnx5);
                }
            }

            // The "M-" prefix points at master column P29, OtherExpenses, rather than at a detail
            // cell.
            token_holder = get_jtoken("$..PARTA_PL.DebitsToPL.DebitPlAcnt.OtherExpensesDtls");
            if (token_holder != null)
            {
                JArray jarOtherExpensesDtls = token_holder.ToObject<JArray>();
                foreach (JObject jObjOtherExpensesDtls in jarOtherExpensesDtls)
                {
                    DataRow rowAnx6 = AnnexureTable.NewRow();
                    rowAnx6["Particular"] = get_jprop_value<string>(jObjOtherExpensesDtls, "ExpenseNature");
                    rowAnx6["Amount"] = get_jprop_value<decimal>(jObjOtherExpensesDtls, "Amount");
                    rowAnx6["HeadId"] = "M-P29";
                    rowAnx6["Caption"] = "Other expenses (specify nature and amount)";
                    AnnexureTable.Rows.Add(rowAnx6);
                }
            }

            // This path was read once before to set point 30 C1. This second read itemises the
            // same entries, one annexure row each, with the PAN stored as Particular.
            token_holder = get_jtoken("$..PARTA_PL.DebitsToPL.DebitPlAcnt.BadDebtDtls.BadDebtAmtDtls");
            if (token_holder != null)
            {
                JArray jarBadDebtAmtDtls = token_holder.ToObject<JArray>();
                foreach (JObject jObjBadDebtAmtDtls in jarBadDebtAmtDtls)
                {
                    DataRow rowAnx7 = AnnexureTable.NewRow();
                    rowAnx7["Particular"] = get_jprop_value<string>(jObjBadDebtAmtDtls, "PAN");
                    rowAnx7["Amount"] = get_jprop_value<decimal>(jObjBadDebtAmtDtls, "Amount");
                    rowAnx7["HeadId"] = "D-30-C1";
                    rowAnx7["Caption"] = "(i) Bad Debts (More Than 1 Lakh) Where PAN is available";
                    AnnexureTable.Rows.Add(rowAnx7);
                }
            }

            // These entries match the ones behind point 30 C2. Having no PAN, each entry is
            // identified by a name and an address spread over Col1 to Col5.
            token_holder = get_jtoken("$..PARTA_PL.DebitsToPL.DebitPlAcnt.BadDebtDtls.OthersPANNotAvlblDtl");
            if (token_holder != null)
            {
                JArray jarOthersPANNotAvlblDtl = token_holder.ToObject<JArray>();
                foreach (JObject jObjOthersPANNotAvlblDtl in jarOthersPANNotAvlblDtl)
                {
                    DataRow rowAnx8 = AnnexureTable.NewRow();
                    rowAnx8["Particular"] = get_jprop_value<string>(jObjOthersPANNotAvlblDtl, "Name");
                    rowAnx8["Col1"] = get_jprop_value<string>(jObjOthersPANNotAvlblDtl, "FlatDoorBlockNumber");
                    rowAnx8["Col2"] = get_jprop_value<string>(jObjOthersPANNotAvlblDtl, "TownCityDistrict");
                    // The state code arrives as a string. Convert.ToInt16 throws FormatException
                    // for non-numeric text and OverflowException outside -32768 to 32767, and it
                    // returns 0 for a null string. A new lookup object is created for every entry,
                    // and Col3 receives the state name, not the code.
                    string stCodeName = new CalriMex.Function.Function().GetStateNameByCode(Convert.ToInt16(get_jprop_value<string>(jObjOthersPANNotAvlblDtl, "StateCode")));
                    rowAnx8["Col3"] = stCodeName;
                    rowAnx8["Col4"] = get_jprop_value<string>(jObjOthersPANNotAvlblDtl, "PinCode");
                    // The pin code and country code are stored as read, with no lookup, unlike the
                    // state code.
                    rowAnx8["Col5"] = get_jprop_value<string>(jObjOthersPANNotAvlblDtl, "CountryCode");

                    rowAnx8["Amount"] = get_jprop_value<decimal>(jObjOthersPANNotAvlblDtl, "Amount");
                    rowAnx8["HeadId"] = "D-30-C2";
                    rowAnx8["Caption"] = "(ii) Others (more than Rs. 1 lakh) where PAN is not available";
                    AnnexureTable.Rows.Add(rowAnx8);
                }
            }

            // The master row is added only here, after every P column has been set. If any step
            // above throws, the detail and annexure rows added so far stay in their tables, but
            // the master row is never added.
            MasterTable.Rows.Add(Mtblrow);

        }

    }
}
