/*
 * Copies values from a JSON document into DataTables. It fills one row for MasterTable, one row
 * per point number for DetailTable, and itemised lists for AnnexureTable. Control runs as a fixed
 * script: a SetJsonObject call names a dotted section path such as
 * PARTA_BSIndAS.Assets.CurrentAssets.Inventories, and the SetFromXPathJson calls after it pair a
 * leaf key with a column such as C3 or P12 on a detail or master row. Each detail row is added to
 * DetailTable when its point is done, while the master row collects P values from every point and
 * is added only at the end. After the detail rows, SetAnnexureJson calls list the itemised
 * sections, and two annexure sums are written back into the point-30 detail row.
 */
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.IO.Compression;
using System.Web;
using ICSharpCode.SharpZipLib;
using ICSharpCode.SharpZipLib.Zip;
using Ionic.Zip;
using MySql.Data.MySqlClient;
using NativeExcel;
using System.Security.Cryptography;

using Excel;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;


namespace ImportSoftwareData
{
    public partial class ClsCommon : ReadDataItr
    {

        /// <summary>
        /// Changes the tables in place and returns nothing. The code sets PointNo directly, and its
        /// Select and Compute calls need PointNo on DetailTable and HeadId and Amount on
        /// AnnexureTable. A missing column there throws, and the method does not catch it. Point
        /// blocks run in the order 1 to 13, 35 to 37, 14 to 16, 18, 17 and then 19 upward, so
        /// DetailTable rows are not stored in PointNo order.
        /// </summary>
        private void SetRowsForm6IASJson(DataTable MasterTable, DataTable DetailTable, DataTable AnnexureTable, DataTable BalPl44ADTable)
        {
            // The master row stays detached while every point block writes its P value into it. It
            // joins MasterTable only in the last statement of the method.
            DataRow masterRow = MasterTable.NewRow();

            // Point 1 takes C1 to C4 from the EquityShareCapital section and C5 to C11 from
            // OtherEquityReserv. Its total goes to the master row as P1, not to a detail column.
            DataRow row = DetailTable.NewRow();
            row["PointNo"] = 1;
            // Every group of SetFromXPathJson calls comes after a SetJsonObject call naming the
            // enclosing section. The leaf keys are written against the path given most recently,
            // so moving a call across a SetJsonObject line pairs its key with a different section.
            this.SetJsonObject("PARTA_BSIndAS.EquityAndLiablities.Equity.EquityShareCapital");
            this.SetFromXPathJson(row, "C1", "Authorised");
            this.SetFromXPathJson(row, "C2", "IssuedSubsPaidUp");
            this.SetFromXPathJson(row, "C3", "SubscribedNotFullyPaid");
            this.SetFromXPathJson(row, "C4", "TotShareCapital");
            this.SetJsonObject("PARTA_BSIndAS.EquityAndLiablities.Equity.OtherEquityReserv");
            this.SetFromXPathJson(row, "C5", "CapRedempResr");
            this.SetFromXPathJson(row, "C6", "DebunRedResr");
            this.SetFromXPathJson(row, "C7", "ShareOptOSAmount");
            this.SetFromXPathJson(row, "C8", "OthersTotal");
            this.SetFromXPathJson(row, "C9", "TotalOtherResrv");
            this.SetFromXPathJson(row, "C10", "RetainedEarngs");
            this.SetFromXPathJson(row, "C11", "TotResrNRetEar");
            // No path reset comes before this call, so TotalEquity is read right after the
            // OtherEquityReserv path, the same as the reserve keys above it.
            this.SetFromXPathJson(masterRow, "P1", "TotalEquity");
            DetailTable.Rows.Add(row);

            // Point 2 covers bonds and term loans. Its column numbers carry on across sections: C1
            // to C3 come from BondsDebentures and C4 to C7 from TermLoans and its RupeeLoans part.
            row = DetailTable.NewRow();
            row["PointNo"] = 2;
            this.SetJsonObject("PARTA_BSIndAS.EquityAndLiablities.Liabilities.NonCurrLiabilities.FinancialLiabilities.BondsDebentures");
            this.SetFromXPathJson(row, "C1", "ForeignCurrency");
            this.SetFromXPathJson(row, "C2", "Rupee");
            this.SetFromXPathJson(row, "C3", "Total");
            this.SetJsonObject("PARTA_BSIndAS.EquityAndLiablities.Liabilities.NonCurrLiabilities.FinancialLiabilities.TermLoans");
            this.SetFromXPathJson(row, "C4", "ForeignCurrency");
            // RupeeLoans sits one level below TermLoans, so C5 to C7 take their keys from that
            // nested section.
            this.SetJsonObject("PARTA_BSIndAS.EquityAndLiablities.Liabilities.NonCurrLiabilities.FinancialLiabilities.TermLoans.RupeeLoans");
            this.SetFromXPathJson(row, "C5", "FromBanks");
            this.SetFromXPathJson(row, "C6", "FromOthers");
            this.SetFromXPathJson(row, "C7", "Total");
            // The TermLoans path is restored before TotalTermLoans, because the call before left
            // the nested RupeeLoans section as the current path.
            this.SetJsonObject("PARTA_BSIndAS.EquityAndLiablities.Liabilities.NonCurrLiabilities.FinancialLiabilities.TermLoans");
            this.SetFromXPathJson(masterRow, "P2", "TotalTermLoans");
            DetailTable.Rows.Add(row);

            row = DetailTable.NewRow();
            row["PointNo"] = 3;
            this.SetJsonObject("PARTA_BSIndAS.EquityAndLiablities.Liabilities.NonCurrLiabilities.FinancialLiabilities");
            this.SetFromXPathJson(row, "C1", "DeferredPymtLiabilities");
            this.SetFromXPathJson(row, "C2", "Deposits");
            this.SetFromXPathJson(row, "C3", "LoansReltdParties");
            this.SetFromXPathJson(row, "C4", "LongTermMaturities");
            this.SetFromXPathJson(row, "C5", "LiabilityComp");
            this.SetFromXPathJson(row, "C6", "OtherLoans");
            // P3 is set partway through point 3. The two keys after it still go to the detail row
            // as C7 and C8, under the same FinancialLiabilities path.
            this.SetFromXPathJson(masterRow, "P3", "TotalLTBorrowings");
            this.SetFromXPathJson(row, "C7", "TradePayables");
            this.SetFromXPathJson(row, "C8", "OtherFinancialLiab");
            DetailTable.Rows.Add(row);

            row = DetailTable.NewRow();
            row["PointNo"] = 4;
            // Point 4 moves between the Provisions section, the NonCurrLiabilities parent for
            // deferred tax, and OtherNonCurLiabilites. It then returns to the parent for the
            // master total P4.
            this.SetJsonObject("PARTA_BSIndAS.EquityAndLiablities.Liabilities.NonCurrLiabilities.Provisions");
            this.SetFromXPathJson(row, "C1", "ProvEmpBenefits");
            this.SetFromXPathJson(row, "C2", "OthersTotal");
            this.SetFromXPathJson(row, "C3", "TotalProvisions");
            this.SetJsonObject("PARTA_BSIndAS.EquityAndLiablities.Liabilities.NonCurrLiabilities");
            this.SetFromXPathJson(row, "C4", "DefrdTaxCurrLiabilites");
            this.SetJsonObject("PARTA_BSIndAS.EquityAndLiablities.Liabilities.NonCurrLiabilities.OtherNonCurLiabilites");
            this.SetFromXPathJson(row, "C5", "Advances");
            this.SetFromXPathJson(row, "C6", "OthersTotal");
            this.SetFromXPathJson(row, "C7", "TotalOthNonCurrLiab");
            this.SetJsonObject("PARTA_BSIndAS.EquityAndLiablities.Liabilities.NonCurrLiabilities");
            this.SetFromXPathJson(masterRow, "P4", "TotalNonCurrLiab");
            DetailTable.Rows.Add(row);

            // Point 5 reads loans repayable on demand from a nested section for C1 to C3. It steps
            // back to FinancialLiabBorrowings for the remaining keys and for P5.
            row = DetailTable.NewRow();
            row["PointNo"] = 5;
            this.SetJsonObject("PARTA_BSIndAS.EquityAndLiablities.Liabilities.CurrentLiabilities.FinancialLiabBorrowings.LoansRepaybleOnDemand");
            this.SetFromXPathJson(row, "C1", "FromBanks");
            this.SetFromXPathJson(row, "C2", "FrmOtherParties");
            this.SetFromXPathJson(row, "C3", "TotLoansRepaybleOnDemand");
            this.SetJsonObject("PARTA_BSIndAS.EquityAndLiablities.Liabilities.CurrentLiabilities.FinancialLiabBorrowings");
            this.SetFromXPathJson(row, "C4", "LoansFrmRelatedParties");
            this.SetFromXPathJson(row, "C5", "Deposits");
            this.SetFromXPathJson(row, "C6", "OthersTotal");
            this.SetFromXPathJson(masterRow, "P5", "TotalBorrowings");
            this.SetFromXPathJson(row, "C8", "TradePayables");
            DetailTable.Rows.Add(row);

            // Point 6 reads nine keys from OthFinancialLiabilities. It switches to the
            // CurrentLiabilities parent before taking the master total P6.
            row = DetailTable.NewRow();
            row["PointNo"] = 6;
            this.SetJsonObject("PARTA_BSIndAS.EquityAndLiablities.Liabilities.CurrentLiabilities.OthFinancialLiabilities");
            this.SetFromXPathJson(row, "C1", "CurrMatOnLTDebt");
            this.SetFromXPathJson(row, "C2", "CurrMatFinanceOblg");
            this.SetFromXPathJson(row, "C3", "AccrInterest");
            this.SetFromXPathJson(row, "C4", "UnpaidDividend");
            this.SetFromXPathJson(row, "C5", "AppMonyRecvdAllotSecurities");
            this.SetFromXPathJson(row, "C6", "UnpaidMatDeposits");
            this.SetFromXPathJson(row, "C7", "UnpaidMatureDebenture");
            this.SetFromXPathJson(row, "C8", "OthersTotal");
            this.SetFromXPathJson(row, "C9", "TotOthFinancialLiab");
            this.SetJsonObject("PARTA_BSIndAS.EquityAndLiablities.Liabilities.CurrentLiabilities");
            this.SetFromXPathJson(masterRow, "P6", "TottalFinancialLiab");
            DetailTable.Rows.Add(row);

            // Point 7 takes C1 to C4 from OtherCuurLiabilities and C5 to C7 from Provosions. The
            // parent CurrentLiabilities path then supplies C8, C9 and P7.
            row = DetailTable.NewRow();
            row["PointNo"] = 7;
            this.SetJsonObject("PARTA_BSIndAS.EquityAndLiablities.Liabilities.CurrentLiabilities.OtherCuurLiabilities");
            this.SetFromXPathJson(row, "C1", "RevenueRecvdAdvance");
            this.SetFromXPathJson(row, "C2", "OthersAdvTotal");
            this.SetFromXPathJson(row, "C3", "OthersTotal");
            this.SetFromXPathJson(row, "C4", "TotalOthCurrLiab");
            this.SetJsonObject("PARTA_BSIndAS.EquityAndLiablities.Liabilities.CurrentLiabilities.Provosions");
            this.SetFromXPathJson(row, "C5", "ProvosionEmpBenft");
            this.SetFromXPathJson(row, "C6", "OthersTotal");
            this.SetFromXPathJson(row, "C7", "TotalProvosions");
            this.SetJsonObject("PARTA_BSIndAS.EquityAndLiablities.Liabilities.CurrentLiabilities");
            this.SetFromXPathJson(row, "C8", "CurrTaxLiabilities");
            this.SetFromXPathJson(row, "C9", "TotalCurrentLiab");
            this.SetFromXPathJson(masterRow, "P7", "TotalEquityLiab");
            DetailTable.Rows.Add(row);

            // Points 8 and 9 both read the PropertyPlantEquip path. Point 8 ends by putting
            // GoodWlNetBlock in P8 instead of a C12 column.
            row = DetailTable.NewRow();
            row["PointNo"] = 8;
            this.SetJsonObject("PARTA_BSIndAS.Assets.NonCurrAssets.PropertyPlantEquip");
            this.SetFromXPathJson(row, "C1", "GrossBlock");
            this.SetFromXPathJson(row, "C2", "Depreciation");
            this.SetFromXPathJson(row, "C3", "ImpairmentLosses");
            this.SetFromXPathJson(row, "C4", "NetBlock");
            this.SetFromXPathJson(row, "C5", "CapWrkProg");
            this.SetFromXPathJson(row, "C6", "InvstPropGrossBlock");
            this.SetFromXPathJson(row, "C7", "InvstPropDepreciation");
            this.SetFromXPathJson(row, "C8", "InvstPropImprLosses");
            this.SetFromXPathJson(row, "C9", "InvstPropNetBlock");
            this.SetFromXPathJson(row, "C10", "GoodWlGrossBlock");
            this.SetFromXPathJson(row, "C11", "GoodWlImprLosses");
            this.SetFromXPathJson(masterRow, "P8", "GoodWlNetBlock");
            DetailTable.Rows.Add(row);

            row = DetailTable.NewRow();
            row["PointNo"] = 9;
            this.SetJsonObject("PARTA_BSIndAS.Assets.NonCurrAssets.PropertyPlantEquip");
            this.SetFromXPathJson(row, "C1", "OthIntAstGrossBlock");
            this.SetFromXPathJson(row, "C2", "OthIntAstAmortisation");
            this.SetFromXPathJson(row, "C3", "OthIntAstImprLosses");
            this.SetFromXPathJson(row, "C4", "OthIntAstNetBlock");
            this.SetFromXPathJson(row, "C5", "IntAstUndrDevlpmnt");
            this.SetFromXPathJson(row, "C6", "BioAstGrossBlock");
            this.SetFromXPathJson(row, "C7", "BioAstImprLosses");
            this.SetFromXPathJson(row, "C8", "BioAstNetBlock");
            // Here the investments section is nested under the PropertyPlantEquip path. Points 10
            // and 11 also use that prefix for trade receivables, loans and other financial assets.
            this.SetJsonObject("PARTA_BSIndAS.Assets.NonCurrAssets.PropertyPlantEquip.FinancialAssets.Investments");
            this.SetFromXPathJson(row, "C9", "ListedEquities");
            this.SetFromXPathJson(row, "C10", "UnListedEquities");
            this.SetFromXPathJson(row, "C11", "Total");
            this.SetFromXPathJson(row, "C12", "InvstPrfShares");
            this.SetFromXPathJson(row, "C13", "InvstGovtTrust");
            this.SetFromXPathJson(row, "C14", "InvstInDebenture");
            this.SetFromXPathJson(row, "C15", "InvstInMutualFunds");
            this.SetFromXPathJson(row, "C16", "InvstInPartnershpFirm");
            this.SetFromXPathJson(row, "C17", "OthersTotal");
            this.SetFromXPathJson(masterRow, "P9", "TotalNonCurrentInvst");
            DetailTable.Rows.Add(row);

            // Point 10 takes C1 to C4 from TradeReceivables, then loan keys from Loans. P10 is set
            // between C7 and C8, and all of them use the same Loans path.
            row = DetailTable.NewRow();
            row["PointNo"] = 10;
            this.SetJsonObject("PARTA_BSIndAS.Assets.NonCurrAssets.PropertyPlantEquip.FinancialAssets.TradeReceivables");
            this.SetFromXPathJson(row, "C1", "SecuredConsGoods");
            this.SetFromXPathJson(row, "C2", "UnSecuredConsGoods");
            this.SetFromXPathJson(row, "C3", "Doubtful");
            this.SetFromXPathJson(row, "C4", "TotalTradeReceivbls");
            this.SetJsonObject("PARTA_BSIndAS.Assets.NonCurrAssets.PropertyPlantEquip.FinancialAssets.Loans");
            this.SetFromXPathJson(row, "C5", "SecurityDepsts");
            this.SetFromXPathJson(row, "C6", "LoansRltdParties");
            this.SetFromXPathJson(row, "C7", "OthersTotal");
            this.SetFromXPathJson(masterRow, "P10", "TotalLoans");
            this.SetFromXPathJson(row, "C8", "LoansBPPurpose");
            this.SetFromXPathJson(row, "C9", "LoansNotBPPurpose");
            this.SetFromXPathJson(row, "C10", "LoansToShrHolders");
            DetailTable.Rows.Add(row);

            // Point 11 reads two nested sections and then returns to the FinancialAssets parent
            // for P11. TotalNonCurrAsst, read earlier under OtherNonCurrentAssets, stays in detail
            // column C8.
            row = DetailTable.NewRow();
            row["PointNo"] = 11;
            this.SetJsonObject("PARTA_BSIndAS.Assets.NonCurrAssets.PropertyPlantEquip.FinancialAssets.OtherFinacialAssets");
            this.SetFromXPathJson(row, "C1", "BankDeposits");
            this.SetFromXPathJson(row, "C2", "OtherDeposits");
            this.SetFromXPathJson(row, "C3", "TotalOthFinancialAsst");
            this.SetFromXPathJson(row, "C4", "DefrdTaxAsst");
            this.SetJsonObject("PARTA_BSIndAS.Assets.NonCurrAssets.PropertyPlantEquip.FinancialAssets.OtherNonCurrentAssets");
            this.SetFromXPathJson(row, "C5", "CapitalAdvanc");
            this.SetFromXPathJson(row, "C6", "AdvancOthCapital");
            this.SetFromXPathJson(row, "C7", "OthersTotal");
            this.SetFromXPathJson(row, "C8", "TotalNonCurrAsst");
            this.SetFromXPathJson(row, "C9", "NonCurrAsstDueShrHldr");
            // The parent path is restored because the previous call left OtherNonCurrentAssets as
            // the current section.
            this.SetJsonObject("PARTA_BSIndAS.Assets.NonCurrAssets.PropertyPlantEquip.FinancialAssets");
            this.SetFromXPathJson(masterRow, "P11", "TotalNonCurrntAsst");
            DetailTable.Rows.Add(row);

            // Point 12 reads one section only: seven inventory keys into C1 to C7 and their total
            // into P12.
            row = DetailTable.NewRow();
            row["PointNo"] = 12;
            this.SetJsonObject("PARTA_BSIndAS.Assets.CurrentAssets.Inventories");
            this.SetFromXPathJson(row, "C1", "RawMaterials");
            this.SetFromXPathJson(row, "C2", "WorkInProgress");
            this.SetFromXPathJson(row, "C3", "FinishedGoods");
            this.SetFromXPathJson(row, "C4", "StockInTrade");
            this.SetFromXPathJson(row, "C5", "StoresSpares");
            this.SetFromXPathJson(row, "C6", "LooseTools");
            this.SetFromXPathJson(row, "C7", "Others");
            this.SetFromXPathJson(masterRow, "P12", "TotalInventories");
            DetailTable.Rows.Add(row);

            // Point 13 reads the current-asset investments, which mirror the keys used for
            // non-current investments at point 9.
            row = DetailTable.NewRow();
            row["PointNo"] = 13;
            this.SetJsonObject("PARTA_BSIndAS.Assets.CurrentAssets.FinancialAssets.Investments");
            this.SetFromXPathJson(row, "C1", "ListedEquities");
            this.SetFromXPathJson(row, "C2", "UnListedEquities");
            this.SetFromXPathJson(row, "C3", "Total");
            this.SetFromXPathJson(row, "C4", "InvstPrfShares");
            this.SetFromXPathJson(row, "C5", "InvstGovtTrust");
            this.SetFromXPathJson(row, "C6", "InvstInDebenture");
            this.SetFromXPathJson(row, "C7", "InvstInMutualFunds");
            this.SetFromXPathJson(row, "C8", "InvstInPartnershpFirm");
            this.SetFromXPathJson(row, "C9", "OtherInvestment");
            this.SetFromXPathJson(masterRow, "P13", "TotalCurrentInvst");
            DetailTable.Rows.Add(row);

            // Points 35 to 37 come straight after point 13, so these current-asset rows sit before
            // points 14 onward in DetailTable.
            row = DetailTable.NewRow();
            row["PointNo"] = 35;
            this.SetJsonObject("PARTA_BSIndAS.Assets.CurrentAssets.FinancialAssets.TradeReceivables");
            this.SetFromXPathJson(row, "C1", "SecuredConsGoods");
            this.SetFromXPathJson(row, "C2", "UnSecuredConsGoods");
            this.SetFromXPathJson(row, "C3", "Doubtful");
            this.SetFromXPathJson(row, "C4", "TotalTradeReceivbls");
            this.SetJsonObject("PARTA_BSIndAS.Assets.CurrentAssets.FinancialAssets.CashEquivalents");
            this.SetFromXPathJson(row, "C5", "BalancesWithBanks");
            this.SetFromXPathJson(row, "C6", "ChequeDraftsInHand");
            this.SetFromXPathJson(row, "C7", "CashOnHand");
            this.SetFromXPathJson(row, "C8", "OthersTotal");
            this.SetFromXPathJson(masterRow, "P35", "TotalCashEquivalents");
            this.SetFromXPathJson(row, "C9", "BankBalanceOther");
            DetailTable.Rows.Add(row);

            // Point 36 reads C1 to C7 from Loans. It then switches to the FinancialAssets parent
            // for C8 and for P36.
            row = DetailTable.NewRow();
            row["PointNo"] = 36;
            this.SetJsonObject("PARTA_BSIndAS.Assets.CurrentAssets.FinancialAssets.Loans");
            this.SetFromXPathJson(row, "C1", "SecurityDepsts");
            this.SetFromXPathJson(row, "C2", "LoansRltdParties");
            this.SetFromXPathJson(row, "C3", "OthersTotal");
            this.SetFromXPathJson(row, "C4", "TotalLoans");
            this.SetFromXPathJson(row, "C5", "LoansBPPurpose");
            this.SetFromXPathJson(row, "C6", "LoansNotBPPurpose");
            this.SetFromXPathJson(row, "C7", "LoansToShrHolders");
            this.SetJsonObject("PARTA_BSIndAS.Assets.CurrentAssets.FinancialAssets");
            this.SetFromXPathJson(row, "C8", "OtherFinancialAsst");
            this.SetFromXPathJson(masterRow, "P36", "TotalFinancialAsst");
            DetailTable.Rows.Add(row);

            // Point 37 reads CurrentTaxAsst from FinancialAssets before it drops into
            // OtherCurrentAssets for C2 to C5.
            row = DetailTable.NewRow();
            row["PointNo"] = 37;
            this.SetJsonObject("PARTA_BSIndAS.Assets.CurrentAssets.FinancialAssets");
            this.SetFromXPathJson(row, "C1", "CurrentTaxAsst");
            this.SetJsonObject("PARTA_BSIndAS.Assets.CurrentAssets.FinancialAssets.OtherCurrentAssets");
            this.SetFromXPathJson(row, "C2", "AdvancOthCapital");
            this.SetFromXPathJson(row, "C3", "OthersTotal");
            this.SetFromXPathJson(row, "C4", "TotalOthCurrentAsst");
            this.SetFromXPathJson(row, "C5", "TotalCurrAsst");
            // TotalAssets is read at the root PARTA_BSIndAS section, the shortest path used in the
            // balance-sheet part.
            this.SetJsonObject("PARTA_BSIndAS");
            this.SetFromXPathJson(masterRow, "P37", "TotalAssets");
            DetailTable.Rows.Add(row);

            // Points 14 and 15 read ManufacturingAccountIndAS sections. C1 to C16 of point 14 all
            // come from the OpeningInventory path, and the debit total goes to P14.
            row = DetailTable.NewRow();
            row["PointNo"] = 14;
            this.SetJsonObject("ManufacturingAccountIndAS.OpeningInventory");
            this.SetFromXPathJson(row, "C1", "OpngStckRawMat");
            this.SetFromXPathJson(row, "C2", "OpngStckWrkinPrgrs");
            this.SetFromXPathJson(row, "C3", "OpngInvntryTotal");
            this.SetFromXPathJson(row, "C4", "Purchases");
            this.SetFromXPathJson(row, "C5", "DirectWages");
            this.SetFromXPathJson(row, "C6", "DirectExpenses");
            this.SetFromXPathJson(row, "C7", "CarriageInward");
            this.SetFromXPathJson(row, "C8", "PowerAndFuel");
            this.SetFromXPathJson(row, "C9", "OthDirectExpenses");
            this.SetFromXPathJson(row, "C10", "IndirectWages");
            this.SetFromXPathJson(row, "C11", "FactoryRentAndRates");
            this.SetFromXPathJson(row, "C12", "FactoryInsurance");
            this.SetFromXPathJson(row, "C13", "FactoryFuelAndPower");
            this.SetFromXPathJson(row, "C14", "FactoryGeneralExpenses");
            this.SetFromXPathJson(row, "C15", "DeprctnOfFactoryMachinery");
            this.SetFromXPathJson(row, "C16", "TotalFactoryOverheads");
            this.SetFromXPathJson(masterRow, "P14", "TotalDebtsManfctrngAcc");
            DetailTable.Rows.Add(row);

            row = DetailTable.NewRow();
            row["PointNo"] = 15;
            this.SetJsonObject("ManufacturingAccountIndAS.ClosingStock");
            this.SetFromXPathJson(row, "C1", "ClsngStckRawMaterial");
            this.SetFromXPathJson(row, "C2", "ClsngStckWrkInPrgrs");
            this.SetFromXPathJson(row, "C3", "ClsngStckTotal");
            // The manufacturing parent path is restored so that CostOfGoodsPrdcd is read outside
            // the ClosingStock section.
            this.SetJsonObject("ManufacturingAccountIndAS");
            this.SetFromXPathJson(masterRow, "P15", "CostOfGoodsPrdcd");
            DetailTable.Rows.Add(row);

            // Point 16 reads TradingAccountIndAS and its ExciseCustomsVAT section for C6 to C14.
            // It returns to the parent for C15, C16 and P16.
            row = DetailTable.NewRow();
            row["PointNo"] = 16;
            this.SetJsonObject("TradingAccountIndAS");
            this.SetFromXPathJson(row, "C1", "SaleOfGoods");
            this.SetFromXPathJson(row, "C2", "SaleOfServices");
            this.SetFromXPathJson(row, "C3", "OperatingRevenueTotal");
            this.SetFromXPathJson(row, "C4", "SalesGrossReceiptsTotal");
            this.SetFromXPathJson(row, "C5", "GrossRcptFromProfession");
            this.SetJsonObject("TradingAccountIndAS.ExciseCustomsVAT");
            this.SetFromXPathJson(row, "C6", "UnionExciseDuty");
            this.SetFromXPathJson(row, "C7", "ServiceTax");
            this.SetFromXPathJson(row, "C8", "VATorSaleTax");
            this.SetFromXPathJson(row, "C9", "CentralGoodServiceTax");
            this.SetFromXPathJson(row, "C10", "StateGoodServiceTax");
            this.SetFromXPathJson(row, "C11", "IntegratedGoodServiceTax");
            this.SetFromXPathJson(row, "C12", "UnionTerrGoodServiceTax");
            this.SetFromXPathJson(row, "C13", "OthDutyTaxCess");
            this.SetFromXPathJson(row, "C14", "TotExciseCustomsVAT");
            this.SetJsonObject("TradingAccountIndAS");
            this.SetFromXPathJson(row, "C15", "TotRevenueFrmOperations");
            this.SetFromXPathJson(row, "C16", "ClsngStckOfFinishedStcks");
            this.SetFromXPathJson(masterRow, "P16", "TardingAccTotCred");
            DetailTable.Rows.Add(row);

            // The point-18 row is created and added before point 17 and is left without C7 and
            // P18. Those two values are filled once point 17 is done.
            row = DetailTable.NewRow();
            row["PointNo"] = 18;
            this.SetJsonObject("TradingAccountIndAS");
            this.SetFromXPathJson(row, "C1", "OpngStckOfFinishedStcks");
            this.SetFromXPathJson(row, "C2", "Purchases");
            this.SetFromXPathJson(row, "C3", "CarriageInward");
            this.SetFromXPathJson(row, "C4", "PowerAndFuel");
            this.SetFromXPathJson(row, "C5", "OthDirectExpenses");
            this.SetFromXPathJson(row, "C6", "TotOthDirectExpenses");
            DetailTable.Rows.Add(row);

            // Point 17 reads duties from the DutyTaxPay.ExciseCustomsVAT section. P17 is taken
            // before the switch back to TradingAccountIndAS for the intraday keys in C12 and C13.
            row = DetailTable.NewRow();
            row["PointNo"] = 17;
            this.SetJsonObject("TradingAccountIndAS.DutyTaxPay.ExciseCustomsVAT");
            this.SetFromXPathJson(row, "C1", "CustomDuty");
            this.SetFromXPathJson(row, "C2", "CounterVailDuty");
            this.SetFromXPathJson(row, "C3", "SplAddDuty");
            this.SetFromXPathJson(row, "C4", "UnionExciseDuty");
            this.SetFromXPathJson(row, "C5", "ServiceTax");
            this.SetFromXPathJson(row, "C6", "VATorSaleTax");
            this.SetFromXPathJson(row, "C7", "CentralGoodServiceTax");
            this.SetFromXPathJson(row, "C8", "StateGoodServiceTax");
            this.SetFromXPathJson(row, "C9", "IntegratedGoodServiceTax");
            this.SetFromXPathJson(row, "C10", "UnionTerrGoodServiceTax");
            this.SetFromXPathJson(row, "C11", "OthDutyTaxCess");
            this.SetFromXPathJson(masterRow, "P17", "TotExciseCustomsVAT");
            this.SetJsonObject("TradingAccountIndAS");
            this.SetFromXPathJson(row, "C12", "IntradayTradingTurnOver");
            this.SetFromXPathJson(row, "C13", "IntradayTradingIncome");
            DetailTable.Rows.Add(row);

            // C7 goes to the point-18 row added above, so point 18 keeps one detail row.
            row = DetailTable.Select("PointNo=18")[0];
            // The path is set again even though point 17 already ended on TradingAccountIndAS, so
            // this block does not rely on how the block before it ended. The row found by Select
            // is already in DetailTable, so it is edited in place and not added again.
            this.SetJsonObject("TradingAccountIndAS");
            this.SetFromXPathJson(row, "C7", "GoodsCostPrdcdFrmMA");
            this.SetFromXPathJson(masterRow, "P18", "GrossProfitFrmBusProf");

            // Point 19 sets no detail columns. Its row is added with only PointNo, and the single
            // figure for this point goes to P19.
            row = DetailTable.NewRow();
            row["PointNo"] = 19;
            this.SetJsonObject("PARTA_PLIndAS.CreditsToPL");
            this.SetFromXPathJson(masterRow, "P19", "GrossProfitTrnsfFrmTrdAcc");
            DetailTable.Rows.Add(row);

            // Point 20 fills C1 to C11 and P20 from OthIncome. P21 then comes from the CreditsToPL
            // parent after the path switch, so P21 is set inside the point-20 block, not the
            // point-21 block.
            row = DetailTable.NewRow();
            row["PointNo"] = 20;
            this.SetJsonObject("PARTA_PLIndAS.CreditsToPL.OthIncome");
            this.SetFromXPathJson(row, "C1", "RentInc");
            this.SetFromXPathJson(row, "C2", "Comissions");
            this.SetFromXPathJson(row, "C3", "Dividends");
            this.SetFromXPathJson(row, "C4", "InterestInc");
            this.SetFromXPathJson(row, "C5", "ProfitOnSaleFixedAsset");
            this.SetFromXPathJson(row, "C6", "ProfitOnInvChrSTT");
            this.SetFromXPathJson(row, "C7", "ProfitOnOthInv");
            this.SetFromXPathJson(row, "C8", "ProfitOnCurrFluct");
            this.SetFromXPathJson(row, "C9", "ProfitOnCnvInvntryToCapAsst");
            this.SetFromXPathJson(row, "C10", "ProfitOnAgriIncome");
            this.SetFromXPathJson(row, "C11", "MiscOthIncome");
            this.SetFromXPathJson(masterRow, "P20", "TotOthIncome");
            this.SetJsonObject("PARTA_PLIndAS.CreditsToPL");
            this.SetFromXPathJson(masterRow, "P21", "TotCreditsToPL");
            DetailTable.Rows.Add(row);

            // Point 21 reads six expense keys from DebitPlAcnt into C2 to C7 and writes nothing to
            // the master row.
            row = DetailTable.NewRow();
            row["PointNo"] = 21;
            this.SetJsonObject("PARTA_PLIndAS.DebitsToPL.DebitPlAcnt");
            this.SetFromXPathJson(row, "C2", "Freight");
            this.SetFromXPathJson(row, "C3", "ConsumptionOfStores");
            this.SetFromXPathJson(row, "C4", "PowerFuel");
            this.SetFromXPathJson(row, "C5", "RentExpdr");
            this.SetFromXPathJson(row, "C6", "RepairsBldg");
            this.SetFromXPathJson(row, "C7", "RepairMach");
            DetailTable.Rows.Add(row);

            // Point 22 puts employee compensation into C1 to C10 and their total into P22. The two
            // non-resident keys after the total still go to C11 and C12.
            row = DetailTable.NewRow();
            row["PointNo"] = 22;
            this.SetJsonObject("PARTA_PLIndAS.DebitsToPL.DebitPlAcnt.EmployeeComp");
            this.SetFromXPathJson(row, "C1", "SalsWages");
            this.SetFromXPathJson(row, "C2", "Bonus");
            this.SetFromXPathJson(row, "C3", "MedExpReimb");
            this.SetFromXPathJson(row, "C4", "LeaveEncash");
            this.SetFromXPathJson(row, "C5", "LeaveTravelBenft");
            this.SetFromXPathJson(row, "C6", "ContToSuperAnnFund");
            this.SetFromXPathJson(row, "C7", "ContToPF");
            this.SetFromXPathJson(row, "C8", "ContToGratFund");
            this.SetFromXPathJson(row, "C9", "ContToOthFund");
            this.SetFromXPathJson(row, "C10", "OthEmpBenftExpdr");
            this.SetFromXPathJson(masterRow, "P22", "TotEmployeeComp");
            this.SetFromXPathJson(row, "C11", "AnyCompPaidToNonRes");
            this.SetFromXPathJson(row, "C12", "AmtPaidToNonRes");
            DetailTable.Rows.Add(row);

            // P24 is set in the point-23 block but read from the parent DebitPlAcnt path after the
            // Insurances section is done.
            row = DetailTable.NewRow();
            row["PointNo"] = 23;
            this.SetJsonObject("PARTA_PLIndAS.DebitsToPL.DebitPlAcnt.Insurances");
            this.SetFromXPathJson(row, "C1", "MedInsur");
            this.SetFromXPathJson(row, "C2", "LifeInsur");
            this.SetFromXPathJson(row, "C3", "KeyManInsur");
            this.SetFromXPathJson(row, "C4", "OthInsur");
            this.SetFromXPathJson(masterRow, "P23", "TotInsurances");
            this.SetJsonObject("PARTA_PLIndAS.DebitsToPL.DebitPlAcnt");
            this.SetFromXPathJson(masterRow, "P24", "StaffWelfareExp");
            DetailTable.Rows.Add(row);

            // Point 24 reads five keys straight from DebitPlAcnt and has no master field.
            row = DetailTable.NewRow();
            row["PointNo"] = 24;
            this.SetJsonObject("PARTA_PLIndAS.DebitsToPL.DebitPlAcnt");
            this.SetFromXPathJson(row, "C1", "Entertainment");
            this.SetFromXPathJson(row, "C2", "Hospitality");
            this.SetFromXPathJson(row, "C3", "Conference");
            this.SetFromXPathJson(row, "C4", "SalePromoExp");
            this.SetFromXPathJson(row, "C5", "Advertisement");
            DetailTable.Rows.Add(row);

            // Point 25 walks three sections that share key names: NonResOtherCompany, Others and
            // Total. The third section's Total goes to P25 instead of C9, and P26 is then read
            // from the parent.
            row = DetailTable.NewRow();
            row["PointNo"] = 25;
            this.SetJsonObject("PARTA_PLIndAS.DebitsToPL.DebitPlAcnt.CommissionExpdrDtls");
            this.SetFromXPathJson(row, "C1", "NonResOtherCompany");
            this.SetFromXPathJson(row, "C2", "Others");
            this.SetFromXPathJson(row, "C3", "Total");
            this.SetJsonObject("PARTA_PLIndAS.DebitsToPL.DebitPlAcnt.RoyalityDtls");
            this.SetFromXPathJson(row, "C4", "NonResOtherCompany");
            this.SetFromXPathJson(row, "C5", "Others");
            this.SetFromXPathJson(row, "C6", "Total");
            this.SetJsonObject("PARTA_PLIndAS.DebitsToPL.DebitPlAcnt.ProfessionalConstDtls");
            this.SetFromXPathJson(row, "C7", "NonResOtherCompany");
            this.SetFromXPathJson(row, "C8", "Others");
            this.SetFromXPathJson(masterRow, "P25", "Total");
            this.SetJsonObject("PARTA_PLIndAS.DebitsToPL.DebitPlAcnt");
            this.SetFromXPathJson(masterRow, "P26", "HotelBoardLodge");
            DetailTable.Rows.Add(row);

            // Point 26 fills C1 to C9 from DebitPlAcnt and puts Donation into P68.
            row = DetailTable.NewRow();
            row["PointNo"] = 26;
            this.SetJsonObject("PARTA_PLIndAS.DebitsToPL.DebitPlAcnt");
            this.SetFromXPathJson(row, "C1", "TravelExp");
            this.SetFromXPathJson(row, "C2", "ForeignTravelExp");
            this.SetFromXPathJson(row, "C3", "ConveyanceExp");
            this.SetFromXPathJson(row, "C4", "TelephoneExp");
            this.SetFromXPathJson(row, "C5", "GuestHouseExp");
            this.SetFromXPathJson(row, "C6", "ClubExp");
            this.SetFromXPathJson(row, "C7", "FestivalCelebExp");
            this.SetFromXPathJson(row, "C8", "Scholarship");
            this.SetFromXPathJson(row, "C9", "Gift");
            this.SetFromXPathJson(masterRow, "P68", "Donation");
            DetailTable.Rows.Add(row);

            // Point 27 reads taxes from the RatesTaxesPays.ExciseCustomsVAT section into C1 to C9.
            // The parent path then supplies P27's neighbours P28 and P29.
            row = DetailTable.NewRow();
            row["PointNo"] = 27;
            this.SetJsonObject("PARTA_PLIndAS.DebitsToPL.DebitPlAcnt.RatesTaxesPays.ExciseCustomsVAT");
            this.SetFromXPathJson(row, "C1", "UnionExciseDuty");
            this.SetFromXPathJson(row, "C2", "ServiceTax");
            this.SetFromXPathJson(row, "C3", "VATorSaleTax");
            this.SetFromXPathJson(row, "C4", "Cess");
            this.SetFromXPathJson(row, "C5", "CentralGoodServiceTax");
            this.SetFromXPathJson(row, "C6", "StateGoodServiceTax");
            this.SetFromXPathJson(row, "C7", "IntegratedGoodServiceTax");
            this.SetFromXPathJson(row, "C8", "UnionTerrGoodServiceTax");
            this.SetFromXPathJson(row, "C9", "OthDutyTaxCess");
            this.SetFromXPathJson(masterRow, "P27", "TotExciseCustomsVAT");
            this.SetJsonObject("PARTA_PLIndAS.DebitsToPL.DebitPlAcnt");
            this.SetFromXPathJson(masterRow, "P28", "AuditFee");
            this.SetFromXPathJson(masterRow, "P29", "OtherExpenses");
            DetailTable.Rows.Add(row);

            // Only C3 of point 30 is read from JSON. C1 and C2 are filled near the end from sums
            // over annexure rows, which is why this row is looked up again with Select.
            row = DetailTable.NewRow();
            row["PointNo"] = 30;
            this.SetJsonObject("PARTA_PLIndAS.DebitsToPL.DebitPlAcnt.BadDebtDtls");
            this.SetFromXPathJson(row, "C3", "OthersAmtLt1Lakh");
            this.SetJsonObject("PARTA_PLIndAS.DebitsToPL.DebitPlAcnt.BadDebtDtls");
            this.SetFromXPathJson(masterRow, "P30", "BadDebt");
            this.SetJsonObject("PARTA_PLIndAS.DebitsToPL.DebitPlAcnt");
            this.SetFromXPathJson(masterRow, "P31", "ProvForBadDoubtDebt");
            this.SetFromXPathJson(masterRow, "P32", "OthProvisionsExpdr");
            this.SetFromXPathJson(masterRow, "P33", "PBIDTA");
            DetailTable.Rows.Add(row);

            // Point 34 uses four paths in turn: InterestExpdrtDtls, DebitPlAcnt for P69 and P70,
            // TaxProvAppr, and its Appropriations section. P34 is read after returning to
            // TaxProvAppr.
            row = DetailTable.NewRow();
            row["PointNo"] = 34;
            this.SetJsonObject("PARTA_PLIndAS.DebitsToPL.DebitPlAcnt.InterestExpdrtDtls");
            this.SetFromXPathJson(row, "C1", "NonResOtherCompany");
            this.SetFromXPathJson(row, "C2", "Others");
            this.SetFromXPathJson(row, "C3", "InterestExpdr");
            this.SetJsonObject("PARTA_PLIndAS.DebitsToPL.DebitPlAcnt");
            this.SetFromXPathJson(masterRow, "P69", "DepreciationAmort");
            this.SetFromXPathJson(masterRow, "P70", "PBT");
            this.SetJsonObject("PARTA_PLIndAS.DebitsToPL.TaxProvAppr");
            this.SetFromXPathJson(row, "C5", "ProvForCurrTax");
            this.SetFromXPathJson(row, "C6", "ProvDefTax");
            this.SetFromXPathJson(row, "C7", "ProfitAfterTax");
            this.SetFromXPathJson(row, "C8", "BalBFPrevYr");
            this.SetFromXPathJson(row, "C9", "AmtAvlAppr");
            this.SetJsonObject("PARTA_PLIndAS.DebitsToPL.TaxProvAppr.Appropriations");
            this.SetFromXPathJson(row, "C10", "TrfToReserves");
            this.SetFromXPathJson(row, "C11", "ProposedDividend");
            this.SetFromXPathJson(row, "C12", "TaxOnDividend");
            this.SetFromXPathJson(row, "C13", "AppropriationsCSR");
            this.SetFromXPathJson(row, "C14", "AnyOtherAppr");
            this.SetFromXPathJson(row, "C15", "TotAppropriations");
            this.SetJsonObject("PARTA_PLIndAS.DebitsToPL.TaxProvAppr");
            this.SetFromXPathJson(masterRow, "P34", "PartnerAccBalTrf");
            DetailTable.Rows.Add(row);

            // Points 38 and 39 read the two OtherComprnsvInc sections. P40 for the combined total
            // is taken from the OtherComprnsvInc parent at the end of point 39.
            row = DetailTable.NewRow();
            row["PointNo"] = 38;
            this.SetJsonObject("PARTA_PLIndAS.OtherComprnsvInc.ItemsNotReclsfdPnL");
            this.SetFromXPathJson(row, "C1", "ChangesInSurplus");
            this.SetFromXPathJson(row, "C2", "ReMesDefinedBenftPlans");
            this.SetFromXPathJson(row, "C3", "EquityOCI");
            this.SetFromXPathJson(row, "C4", "FairValFVTPl");
            this.SetFromXPathJson(row, "C5", "ShareOfOtherComprInc");
            this.SetFromXPathJson(row, "C6", "OthersTotal");
            this.SetFromXPathJson(row, "C7", "IncomeTaxNotPnL");
            this.SetFromXPathJson(masterRow, "P38", "TotalNotPnL");
            DetailTable.Rows.Add(row);

            row = DetailTable.NewRow();
            row["PointNo"] = 39;
            this.SetJsonObject("PARTA_PLIndAS.OtherComprnsvInc.ItemsReclsfdPnL");
            this.SetFromXPathJson(row, "C1", "ExchangeDiff");
            this.SetFromXPathJson(row, "C2", "DebtsOCI");
            this.SetFromXPathJson(row, "C3", "EffecPortionGainnLoss");
            this.SetFromXPathJson(row, "C4", "ShareOCI");
            this.SetFromXPathJson(row, "C5", "OthersTotal");
            this.SetFromXPathJson(row, "C6", "IncomeTaxReclsPnL");
            this.SetFromXPathJson(masterRow, "P39", "TotalPnL");
            this.SetJsonObject("PARTA_PLIndAS.OtherComprnsvInc");
            this.SetFromXPathJson(masterRow, "P40", "TotalComprIncome");
            DetailTable.Rows.Add(row);

            // From here each SetJsonObject and SetAnnexureJson pair lists one itemised section.
            // The head id has the form D-point-column and names the detail cell where that
            // section's total was stored above. For example, D-1-C8 matches OthersTotal, written
            // to C8 of point 1 under the same OtherEquityReserv path.
            this.SetJsonObject("PARTA_BSIndAS.EquityAndLiablities.Equity.OtherEquityReserv");
            // The string array alternates names. The even positions change from section to
            // section, while the odd positions repeat Particular and Amount, and Amount is the
            // column the SUM calls below add up.
            this.SetAnnexureJson("OtherResrvDtls", "D-1-C8", "Other (specify nature and amount)", AnnexureTable, new string[] { "OthersDesc", "Particular", "OthersAmount", "Amount" });
            this.SetJsonObject("PARTA_BSIndAS.EquityAndLiablities.Liabilities.NonCurrLiabilities.OtherNonCurLiabilites");
            this.SetAnnexureJson("OthersNonCurrLiab", "D-4-C6", "Others(specify nature)", AnnexureTable, new string[] { "OthersDesc", "Particular", "OthersAmount", "Amount" });
            this.SetJsonObject("PARTA_BSIndAS.EquityAndLiablities.Liabilities.CurrentLiabilities.FinancialLiabBorrowings");
            this.SetAnnexureJson("BrwngOtherLoans", "D-5-C6", "Other loans (specify nature)", AnnexureTable, new string[] { "OthersDesc", "Particular", "OthersAmount", "Amount" });
            this.SetJsonObject("PARTA_BSIndAS.EquityAndLiablities.Liabilities.CurrentLiabilities.OtherCuurLiabilities");
            this.SetAnnexureJson("OtherAdvance", "D-7-C2", "Other advances(specify nature)", AnnexureTable, new string[] { "OthersDesc", "Particular", "OthersAmount", "Amount" });
            this.SetJsonObject("PARTA_BSIndAS.EquityAndLiablities.Liabilities.CurrentLiabilities.Provosions");
            this.SetAnnexureJson("OthersProvisions", "D-7-C6", "Others(specify nature)", AnnexureTable, new string[] { "OthersDesc", "Particular", "OthersAmount", "Amount" });
            this.SetJsonObject("PARTA_BSIndAS.Assets.NonCurrAssets.PropertyPlantEquip.FinancialAssets.Investments");
            this.SetAnnexureJson("OtherInvestment", "D-9-C17", "Others Investments(specify nature)", AnnexureTable, new string[] { "OthersDesc", "Particular", "OthersAmount", "Amount" });
            this.SetJsonObject("PARTA_BSIndAS.Assets.NonCurrAssets.PropertyPlantEquip.FinancialAssets.Loans");
            this.SetAnnexureJson("OtherLoans", "D-10-C7", "Other loans (specify nature)", AnnexureTable, new string[] { "OthersDesc", "Particular", "OthersAmount", "Amount" });
            this.SetJsonObject("PARTA_BSIndAS.Assets.NonCurrAssets.PropertyPlantEquip.FinancialAssets.OtherNonCurrentAssets");
            this.SetAnnexureJson("OtherNonCurrAsst", "D-11-C7", "Other(specify nature)", AnnexureTable, new string[] { "OthersDesc", "Particular", "OthersAmount", "Amount" });
            this.SetJsonObject("PARTA_BSIndAS.Assets.CurrentAssets.FinancialAssets.CashEquivalents");
            this.SetAnnexureJson("OtherCashDtls", "D-35-C8", "Others (specify nature)", AnnexureTable, new string[] { "OthersDesc", "Particular", "OthersAmount", "Amount" });
            this.SetJsonObject("PARTA_BSIndAS.Assets.CurrentAssets.FinancialAssets.Loans");
            // OtherLoans is also the key for D-10-C7. The two calls differ only in the path set
            // before them and in the head id argument.
            this.SetAnnexureJson("OtherLoans", "D-36-C3", "Others(specify nature)", AnnexureTable, new string[] { "OthersDesc", "Particular", "OthersAmount", "Amount" });
            this.SetJsonObject("PARTA_BSIndAS.Assets.CurrentAssets.FinancialAssets.OtherCurrentAssets");
            this.SetAnnexureJson("OthersCurrentAssts", "D-37-C3", "Others(specify nature)", AnnexureTable, new string[] { "OthersDesc", "Particular", "OthersAmount", "Amount" });
            this.SetJsonObject("TradingAccountIndAS");
            // This array uses OperatingRevenueName and OperatingRevenueAmt where most sections use
            // OthersDesc and OthersAmount. D-16-C3 matches OperatingRevenueTotal in C3 of point
            // 16.
            this.SetAnnexureJson("OtherOperatingRevenueDtls", "D-16-C3", "Other operating revenue (specify nature and amount)", AnnexureTable, new string[] { "OperatingRevenueName", "Particular", "OperatingRevenueAmt", "Amount" });
            this.SetJsonObject("TradingAccountIndAS");
            // Amount fills both places of the second pair here. D-18-C5 matches OthDirectExpenses,
            // stored in C5 of point 18.
            this.SetAnnexureJson("OtherDirectExpenses", "D-18-C5", "Other direct expenses", AnnexureTable, new string[] { "NatureOfDirectExpense", "Particular", "Amount", "Amount" });
            this.SetJsonObject("PARTA_PLIndAS.CreditsToPL.OthIncome");
            this.SetAnnexureJson("OtherIncDtls", "D-20-C11", "Any other income (specify nature and amount)", AnnexureTable, new string[] { "OthersDesc", "Particular", "OthersAmount", "Amount" });
            this.SetJsonObject("PARTA_PLIndAS.DebitsToPL.DebitPlAcnt");
            // M-P29 uses the same scheme for a master field: the total these items make up was
            // written to P29 from OtherExpenses.
            this.SetAnnexureJson("OtherExpensesDtls", "M-P29", "Other expenses (specify nature and amount)", AnnexureTable, new string[] { "ExpenseNature", "Particular", "Amount", "Amount" });
            this.SetJsonObject("PARTA_PLIndAS.DebitsToPL.DebitPlAcnt.BadDebtDtls");
            // Bad debts above the limit come in two annexure lists, one where PAN is present and
            // one where it is not. Each list's Amount values are summed into a point-30 column.
            this.SetAnnexureJson("BadDebtAmtDtls", "D-30-C1", "Bad Debts (More Than 1 Lakh) Where PAN is available", AnnexureTable, new string[] { "PAN", "Particular", "Amount", "Amount" });
            decimal sum;
            // Compute returns DBNull when no annexure row has HeadId D-30-C1. DBNull's ToString is
            // an empty string, so TryParse fails and sum becomes 0. With two such rows of 150000
            // and 250000, Compute returns 400000 and C1 gets 400000. The ?? handles a null result,
            // and a result that does not parse in the current culture also leaves 0.
            decimal.TryParse((AnnexureTable.Compute("SUM(Amount)", "HeadId='D-30-C1'") ?? "").ToString(), out sum);
            // The point-30 row is found with Select because the row variable now holds the
            // point-39 row. This line must follow SetAnnexureJson, since the sum only counts
            // annexure rows that exist by then.
            DetailTable.Select("PointNo=30")[0]["C1"] = sum;
            this.SetJsonObject("PARTA_PLIndAS.DebitsToPL.DebitPlAcnt.BadDebtDtls");
            // This list has fourteen names. The address parts map to Col1 to Col5, next to the
            // usual Particular and Amount.
            this.SetAnnexureJson("OthersPANNotAvlblDtl", "D-30-C2", "Others (more than Rs. 1 lakh) where PAN is not available", AnnexureTable, new string[] { "Name", "Particular", "FlatDoorBlockNumber", "Col1", "TownCityDistrict", "Col2", "StateCode", "Col3", "PinCode", "Col4", "CountryCode", "Col5", "Amount", "Amount" });
            // TryParse overwrites the shared sum variable, so a missing D-30-C2 total gives 0 here
            // even when C1 got a non-zero sum.
            decimal.TryParse((AnnexureTable.Compute("SUM(Amount)", "HeadId='D-30-C2'") ?? "").ToString(), out sum);
            DetailTable.Select("PointNo=30")[0]["C2"] = sum;
            this.SetJsonObject("PARTA_PLIndAS.OtherComprnsvInc.ItemsNotReclsfdPnL");
            // OtherIncDtls is the key for D-20-C11, D-38-C6 and D-39-C5. The path set just before
            // each call picks one of three different sections.
            this.SetAnnexureJson("OtherIncDtls", "D-38-C6", "Others (Specify nature)", AnnexureTable, new string[] { "OthersDesc", "Particular", "OthersAmount", "Amount" });
            this.SetJsonObject("PARTA_PLIndAS.OtherComprnsvInc.ItemsReclsfdPnL");
            this.SetAnnexureJson("OtherIncDtls", "D-39-C5", "Others (Specify nature)", AnnexureTable, new string[] { "OthersDesc", "Particular", "OthersAmount", "Amount" });

            // The master row joins MasterTable only after every point and annexure block has run.
            // An exception thrown earlier leaves MasterTable without the row, while detail rows
            // added before the failure stay in DetailTable.
            MasterTable.Rows.Add(masterRow);
        }

    }

}
