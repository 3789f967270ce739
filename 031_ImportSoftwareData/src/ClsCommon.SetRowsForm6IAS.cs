/*
 * Reads one XML return file, whose path is stored on resultSet, and copies its balance sheet,
 * manufacturing, trading, profit and loss and other comprehensive income figures into DataTables.
 * A single master row dr collects totals in columns named P plus a number. DetailTable gets one
 * row per point number, with its items in columns C1, C2 and so on, and AnnexureTable receives
 * itemised lists through SetAnnexure. Each value is read by SetFromXPath or SetAnnexure after a
 * Seek to a section path, so the order of the Seek calls decides which section each field name is
 * taken from. The two bad-debt annexure sums are written back into detail row 30 before the master
 * row is added last.
 */
using System.Xml;
using System.Data;
using System.Web;
using System.Security.Cryptography.X509Certificates;
using System.Data.SqlClient;
using System.Security.Cryptography;
using MySql.Data.MySqlClient;
using MySql.Data;
using Newtonsoft.Json;
using Microsoft.Practices.EnterpriseLibrary.Data;
using XmlToDataSet;

namespace ImportSoftwareData
{
    public partial class ClsCommon : ReadDataItr
    {
        /// <summary>
        /// xmlDoc and nsmgr are fields rather than locals, so each call replaces the document and
        /// namespace manager the class held before. The master row, the detail rows and the
        /// annexure rows are all built from the one file loaded here.
        /// </summary>
        private void SetRowsForm6IAS(
                   DataTable MasterTable,
                   DataTable DetailTable,
                   DataTable AnnexureTable,
                   DataTable BalPl44ADTable)
        {
            // If the "XmlPath" extended property is absent, the indexer returns null and ToString
            // throws. A missing file or malformed XML makes Load throw. In both cases nothing has
            // been added to any table yet.
            string xmlPath = resultSet.ExtendedProperties["XmlPath"].ToString();
            xmlDoc = new XmlDocument();
            xmlDoc.Load(xmlPath);
            // The manager is built on the loaded document's NameTable, and the prefixes below can
            // be used in XPath queries run with it. ITRETURN and schemaLocation are bound to the
            // same namespace.
            nsmgr = new XmlNamespaceManager(xmlDoc.NameTable);
            nsmgr.AddNamespace("c", "http://incometaxindiaefiling.gov.in/ITR6");
            nsmgr.AddNamespace("d", "http://incometaxindiaefiling.gov.in/Corpmaster");
            nsmgr.AddNamespace("xsi", "http://www.w3.org/2001/XMLSchema-instance");
            nsmgr.AddNamespace("ITRETURN", "http://incometaxindiaefiling.gov.in/main");
            nsmgr.AddNamespace("schemaLocation", "http://incometaxindiaefiling.gov.in/main");
            // dr is the only master row. It is filled throughout the method but added to
            // MasterTable only on the last line, so an exception part way leaves detail and
            // annexure rows already added with no master row.
            DataRow dr = MasterTable.NewRow();
            // Each detail block follows the same shape: new row, PointNo set, Seek to a section, C
            // columns filled, sometimes one P total written to dr, then the row added. C numbering
            // restarts at C1 in every row.
            var dr1 = DetailTable.NewRow();
            dr1["PointNo"] = 1; Seek("/PARTA_BSIndAS/EquityAndLiablities/Equity/EquityShareCapital");
            SetFromXPath(dr1, "C1", "Authorised"); SetFromXPath(dr1, "C2", "IssuedSubsPaidUp");
            SetFromXPath(dr1, "C3", "SubscribedNotFullyPaid");
            SetFromXPath(dr1, "C4", "TotShareCapital");
            Seek("/PARTA_BSIndAS/EquityAndLiablities/Equity/OtherEquityReserv");
            SetFromXPath(dr1, "C5", "CapRedempResr"); SetFromXPath(dr1, "C6", "DebunRedResr");
            SetFromXPath(dr1, "C7", "ShareOptOSAmount"); SetFromXPath(dr1, "C8", "OthersTotal");
            SetFromXPath(dr1, "C9", "TotalOtherResrv"); SetFromXPath(dr1, "C10", "RetainedEarngs");
            SetFromXPath(dr1, "C11", "TotResrNRetEar");
            // TotalEquity is read with no Seek after the OtherEquityReserv one, so it follows that
            // path rather than the Equity path used for C1 to C4.
            SetFromXPath(dr, "P1", "TotalEquity");
            DetailTable.Rows.Add(dr1);

            var dr2 = DetailTable.NewRow();
            // In point 2, C1 to C3 follow BondsDebentures, C4 follows TermLoans and C5 to C7
            // follow its RupeeLoans child. The repeated names "Total" and "ForeignCurrency"
            // therefore give different values depending on the Seek before them.
            dr2["PointNo"] = 2; Seek("/PARTA_BSIndAS/EquityAndLiablities/Liabilities/NonCurrLiabilities/FinancialLiabilities/BondsDebentures");
            SetFromXPath(dr2, "C1", "ForeignCurrency");
            SetFromXPath(dr2, "C2", "Rupee"); SetFromXPath(dr2, "C3", "Total");
            Seek("/PARTA_BSIndAS/EquityAndLiablities/Liabilities/NonCurrLiabilities/FinancialLiabilities/TermLoans");
            SetFromXPath(dr2, "C4", "ForeignCurrency");
            Seek("/PARTA_BSIndAS/EquityAndLiablities/Liabilities/NonCurrLiabilities/FinancialLiabilities/TermLoans/RupeeLoans");
            SetFromXPath(dr2, "C5", "FromBanks");
            SetFromXPath(dr2, "C6", "FromOthers");
            SetFromXPath(dr2, "C7", "Total");
            // This second Seek to TermLoans comes after the RupeeLoans reads, so P2 is read
            // following the TermLoans path and not the RupeeLoans one.
            Seek("/PARTA_BSIndAS/EquityAndLiablities/Liabilities/NonCurrLiabilities/FinancialLiabilities/TermLoans");
            SetFromXPath(dr, "P2", "TotalTermLoans");
            DetailTable.Rows.Add(dr2);

            var dr3 = DetailTable.NewRow();
            dr3["PointNo"] = 3; Seek("/PARTA_BSIndAS/EquityAndLiablities/Liabilities/NonCurrLiabilities/FinancialLiabilities");
            SetFromXPath(dr3, "C1", "DeferredPymtLiabilities");
            SetFromXPath(dr3, "C2", "Deposits");
            SetFromXPath(dr3, "C3", "LoansReltdParties");
            SetFromXPath(dr3, "C4", "LongTermMaturities");
            SetFromXPath(dr3, "C5", "LiabilityComp");
            SetFromXPath(dr3, "C6", "OtherLoans");
            // P3 is written between C6 and C7. With no Seek between them, TotalLTBorrowings,
            // TradePayables and OtherFinancialLiab all follow the same FinancialLiabilities path.
            SetFromXPath(dr, "P3", "TotalLTBorrowings");
            SetFromXPath(dr3, "C7", "TradePayables");
            SetFromXPath(dr3, "C8", "OtherFinancialLiab");
            DetailTable.Rows.Add(dr3);

            var dr4 = DetailTable.NewRow();
            dr4["PointNo"] = 4;
            Seek("/PARTA_BSIndAS/EquityAndLiablities/Liabilities/NonCurrLiabilities/Provisions");
            SetFromXPath(dr4, "C1", "ProvEmpBenefits");
            SetFromXPath(dr4, "C2", "OthersTotal");
            SetFromXPath(dr4, "C3", "TotalProvisions");
            // Point 4 moves from Provisions up to the NonCurrLiabilities parent for C4, down into
            // OtherNonCurLiabilites for C5 to C7, and back up to the parent for P4.
            Seek("/PARTA_BSIndAS/EquityAndLiablities/Liabilities/NonCurrLiabilities");
            SetFromXPath(dr4, "C4", "DefrdTaxCurrLiabilites");
            Seek("/PARTA_BSIndAS/EquityAndLiablities/Liabilities/NonCurrLiabilities/OtherNonCurLiabilites");
            SetFromXPath(dr4, "C5", "Advances"); SetFromXPath(dr4, "C6", "OthersTotal");
            SetFromXPath(dr4, "C7", "TotalOthNonCurrLiab");
            Seek("/PARTA_BSIndAS/EquityAndLiablities/Liabilities/NonCurrLiabilities");
            SetFromXPath(dr, "P4", "TotalNonCurrLiab");
            DetailTable.Rows.Add(dr4);

            var dr5 = DetailTable.NewRow();
            dr5["PointNo"] = 5; Seek("/PARTA_BSIndAS/EquityAndLiablities/Liabilities/CurrentLiabilities/FinancialLiabBorrowings/LoansRepaybleOnDemand");
            SetFromXPath(dr5, "C1", "FromBanks"); SetFromXPath(dr5, "C2", "FrmOtherParties");
            SetFromXPath(dr5, "C3", "TotLoansRepaybleOnDemand");
            // The Seek up from LoansRepaybleOnDemand to FinancialLiabBorrowings puts C4 onward, P5
            // and TradePayables at the parent level.
            Seek("/PARTA_BSIndAS/EquityAndLiablities/Liabilities/CurrentLiabilities/FinancialLiabBorrowings");
            SetFromXPath(dr5, "C4", "LoansFrmRelatedParties");
            SetFromXPath(dr5, "C5", "Deposits");
            SetFromXPath(dr5, "C6", "OthersTotal");
            SetFromXPath(dr, "P5", "TotalBorrowings");
            SetFromXPath(dr5, "C8", "TradePayables");
            DetailTable.Rows.Add(dr5);

            var dr6 = DetailTable.NewRow();
            dr6["PointNo"] = 6;
            Seek("/PARTA_BSIndAS/EquityAndLiablities/Liabilities/CurrentLiabilities/OthFinancialLiabilities");
            SetFromXPath(dr6, "C1", "CurrMatOnLTDebt"); SetFromXPath(dr6, "C2", "CurrMatFinanceOblg");
            SetFromXPath(dr6, "C3", "AccrInterest"); SetFromXPath(dr6, "C4", "UnpaidDividend");
            SetFromXPath(dr6, "C5", "AppMonyRecvdAllotSecurities"); SetFromXPath(dr6, "C6", "UnpaidMatDeposits");
            SetFromXPath(dr6, "C7", "UnpaidMatureDebenture"); SetFromXPath(dr6, "C8", "OthersTotal");
            SetFromXPath(dr6, "C9", "TotOthFinancialLiab");
            // TottalFinancialLiab is read at CurrentLiabilities level, above the
            // OthFinancialLiabilities section used for C1 to C9.
            Seek("/PARTA_BSIndAS/EquityAndLiablities/Liabilities/CurrentLiabilities");
            SetFromXPath(dr, "P6", "TottalFinancialLiab");
            DetailTable.Rows.Add(dr6);

            var dr7 = DetailTable.NewRow();
            dr7["PointNo"] = 7; Seek("/PARTA_BSIndAS/EquityAndLiablities/Liabilities/CurrentLiabilities/OtherCuurLiabilities");
            SetFromXPath(dr7, "C1", "RevenueRecvdAdvance"); SetFromXPath(dr7, "C2", "OthersAdvTotal");
            SetFromXPath(dr7, "C3", "OthersTotal"); SetFromXPath(dr7, "C4", "TotalOthCurrLiab");
            Seek("/PARTA_BSIndAS/EquityAndLiablities/Liabilities/CurrentLiabilities/Provosions");
            SetFromXPath(dr7, "C5", "ProvosionEmpBenft"); SetFromXPath(dr7, "C6", "OthersTotal");
            SetFromXPath(dr7, "C7", "TotalProvosions");
            // C8, C9 and the master total TotalEquityLiab are all read after this Seek back to
            // CurrentLiabilities, not under the Provosions section used for C5 to C7.
            Seek("/PARTA_BSIndAS/EquityAndLiablities/Liabilities/CurrentLiabilities");
            SetFromXPath(dr7, "C8", "CurrTaxLiabilities"); SetFromXPath(dr7, "C9", "TotalCurrentLiab");
            SetFromXPath(dr, "P7", "TotalEquityLiab");
            DetailTable.Rows.Add(dr7);

            var dr8 = DetailTable.NewRow();
            dr8["PointNo"] = 8;
            Seek("/PARTA_BSIndAS/Assets/NonCurrAssets/PropertyPlantEquip");
            SetFromXPath(dr8, "C1", "GrossBlock"); SetFromXPath(dr8, "C2", "Depreciation");
            SetFromXPath(dr8, "C3", "ImpairmentLosses");
            SetFromXPath(dr8, "C4", "NetBlock");
            SetFromXPath(dr8, "C5", "CapWrkProg");
            SetFromXPath(dr8, "C6", "InvstPropGrossBlock");
            SetFromXPath(dr8, "C7", "InvstPropDepreciation");
            SetFromXPath(dr8, "C8", "InvstPropImprLosses");
            SetFromXPath(dr8, "C9", "InvstPropNetBlock");
            SetFromXPath(dr8, "C10", "GoodWlGrossBlock");
            SetFromXPath(dr8, "C11", "GoodWlImprLosses");
            SetFromXPath(dr, "P8", "GoodWlNetBlock");
            DetailTable.Rows.Add(dr8);

            var dr9 = DetailTable.NewRow();
            dr9["PointNo"] = 9;
            // Row 9 repeats the PropertyPlantEquip Seek even though row 8 ended on that path.
            // Moving or removing block 8 therefore does not change what C1 to C8 of row 9 follow.
            Seek("/PARTA_BSIndAS/Assets/NonCurrAssets/PropertyPlantEquip");
            SetFromXPath(dr9, "C1", "OthIntAstGrossBlock");
            SetFromXPath(dr9, "C2", "OthIntAstAmortisation");
            SetFromXPath(dr9, "C3", "OthIntAstImprLosses");
            SetFromXPath(dr9, "C4", "OthIntAstNetBlock");
            SetFromXPath(dr9, "C5", "IntAstUndrDevlpmnt");
            SetFromXPath(dr9, "C6", "BioAstGrossBlock");
            SetFromXPath(dr9, "C7", "BioAstImprLosses");
            SetFromXPath(dr9, "C8", "BioAstNetBlock");
            // The investment names read here for C9 to C17 recur for point 13 as C1 to C9. The
            // CurrentAssets path there is what separates the two sets.
            Seek("/PARTA_BSIndAS/Assets/NonCurrAssets/PropertyPlantEquip/FinancialAssets/Investments");
            SetFromXPath(dr9, "C9", "ListedEquities");
            SetFromXPath(dr9, "C10", "UnListedEquities");
            SetFromXPath(dr9, "C11", "Total");
            SetFromXPath(dr9, "C12", "InvstPrfShares");
            SetFromXPath(dr9, "C13", "InvstGovtTrust");
            SetFromXPath(dr9, "C14", "InvstInDebenture");
            SetFromXPath(dr9, "C15", "InvstInMutualFunds");
            SetFromXPath(dr9, "C16", "InvstInPartnershpFirm");
            SetFromXPath(dr9, "C17", "OthersTotal");
            SetFromXPath(dr, "P9", "TotalNonCurrentInvst");
            DetailTable.Rows.Add(dr9);

            var dr10 = DetailTable.NewRow();
            dr10["PointNo"] = 10;
            Seek("/PARTA_BSIndAS/Assets/NonCurrAssets/PropertyPlantEquip/FinancialAssets/TradeReceivables");
            SetFromXPath(dr10, "C1", "SecuredConsGoods");
            SetFromXPath(dr10, "C2", "UnSecuredConsGoods");
            SetFromXPath(dr10, "C3", "Doubtful");
            SetFromXPath(dr10, "C4", "TotalTradeReceivbls");
            Seek("/PARTA_BSIndAS/Assets/NonCurrAssets/PropertyPlantEquip/FinancialAssets/Loans");
            SetFromXPath(dr10, "C5", "SecurityDepsts");
            SetFromXPath(dr10, "C6", "LoansRltdParties");
            SetFromXPath(dr10, "C7", "OthersTotal");
            // P10 is written between C7 and C8. All of C5 to C10 and P10 follow the same Loans
            // path.
            SetFromXPath(dr, "P10", "TotalLoans");
            SetFromXPath(dr10, "C8", "LoansBPPurpose");
            SetFromXPath(dr10, "C9", "LoansNotBPPurpose");
            SetFromXPath(dr10, "C10", "LoansToShrHolders");
            DetailTable.Rows.Add(dr10);

            var dr11 = DetailTable.NewRow();
            dr11["PointNo"] = 11;
            Seek("/PARTA_BSIndAS/Assets/NonCurrAssets/PropertyPlantEquip/FinancialAssets/OtherFinacialAssets");
            SetFromXPath(dr11, "C1", "BankDeposits"); SetFromXPath(dr11, "C2", "OtherDeposits");
            SetFromXPath(dr11, "C3", "TotalOthFinancialAsst"); SetFromXPath(dr11, "C4", "DefrdTaxAsst");
            Seek("/PARTA_BSIndAS/Assets/NonCurrAssets/PropertyPlantEquip/FinancialAssets/OtherNonCurrentAssets");
            SetFromXPath(dr11, "C5", "CapitalAdvanc"); SetFromXPath(dr11, "C6", "AdvancOthCapital");
            SetFromXPath(dr11, "C7", "OthersTotal"); SetFromXPath(dr11, "C8", "TotalNonCurrAsst");
            SetFromXPath(dr11, "C9", "NonCurrAsstDueShrHldr");
            // The Seek back up to FinancialAssets is what puts TotalNonCurrntAsst at that level
            // rather than under OtherNonCurrentAssets.
            Seek("/PARTA_BSIndAS/Assets/NonCurrAssets/PropertyPlantEquip/FinancialAssets");
            SetFromXPath(dr, "P11", "TotalNonCurrntAsst");
            DetailTable.Rows.Add(dr11);

            var dr12 = DetailTable.NewRow();
            dr12["PointNo"] = 12;
            Seek("/PARTA_BSIndAS/Assets/CurrentAssets/Inventories");
            SetFromXPath(dr12, "C1", "RawMaterials"); SetFromXPath(dr12, "C2", "WorkInProgress");
            SetFromXPath(dr12, "C3", "FinishedGoods"); SetFromXPath(dr12, "C4", "StockInTrade");
            SetFromXPath(dr12, "C5", "StoresSpares"); SetFromXPath(dr12, "C6", "LooseTools");
            SetFromXPath(dr12, "C7", "Others");
            SetFromXPath(dr, "P12", "TotalInventories");
            DetailTable.Rows.Add(dr12);

            var dr13 = DetailTable.NewRow();
            dr13["PointNo"] = 13;
            Seek("/PARTA_BSIndAS/Assets/CurrentAssets/FinancialAssets/Investments");
            SetFromXPath(dr13, "C1", "ListedEquities"); SetFromXPath(dr13, "C2", "UnListedEquities");
            SetFromXPath(dr13, "C3", "Total"); SetFromXPath(dr13, "C4", "InvstPrfShares");
            SetFromXPath(dr13, "C5", "InvstGovtTrust"); SetFromXPath(dr13, "C6", "InvstInDebenture");
            SetFromXPath(dr13, "C7", "InvstInMutualFunds"); SetFromXPath(dr13, "C8", "InvstInPartnershpFirm");
            SetFromXPath(dr13, "C9", "OtherInvestment");
            SetFromXPath(dr, "P13", "TotalCurrentInvst");
            DetailTable.Rows.Add(dr13);
            //35
            var dr35 = DetailTable.NewRow();
            // Rows 35, 36 and 37 are added right after row 13 and before row 14, so the order of
            // rows in DetailTable does not follow PointNo. Code that needs a particular point
            // should select by PointNo, as the bad-debt step at the end does.
            dr35["PointNo"] = 35;
            Seek("/PARTA_BSIndAS/Assets/CurrentAssets/FinancialAssets/TradeReceivables");
            SetFromXPath(dr35, "C1", "SecuredConsGoods");
            SetFromXPath(dr35, "C2", "UnSecuredConsGoods");
            SetFromXPath(dr35, "C3", "Doubtful");
            SetFromXPath(dr35, "C4", "TotalTradeReceivbls");

            Seek("/PARTA_BSIndAS/Assets/CurrentAssets/FinancialAssets/CashEquivalents");
            SetFromXPath(dr35, "C5", "BalancesWithBanks");
            SetFromXPath(dr35, "C6", "ChequeDraftsInHand");
            SetFromXPath(dr35, "C7", "CashOnHand");
            SetFromXPath(dr35, "C8", "OthersTotal");
            // P35 sits between C8 and C9. Both it and BankBalanceOther follow the CashEquivalents
            // path.
            SetFromXPath(dr, "P35", "TotalCashEquivalents");
            SetFromXPath(dr35, "C9", "BankBalanceOther");
            DetailTable.Rows.Add(dr35);

            var dr36 = DetailTable.NewRow();
            dr36["PointNo"] = 36;
            Seek("/PARTA_BSIndAS/Assets/CurrentAssets/FinancialAssets/Loans");
            SetFromXPath(dr36, "C1", "SecurityDepsts");
            SetFromXPath(dr36, "C2", "LoansRltdParties");
            SetFromXPath(dr36, "C3", "OthersTotal");
            SetFromXPath(dr36, "C4", "TotalLoans");
            SetFromXPath(dr36, "C5", "LoansBPPurpose");
            SetFromXPath(dr36, "C6", "LoansNotBPPurpose");
            SetFromXPath(dr36, "C7", "LoansToShrHolders");

            Seek("/PARTA_BSIndAS/Assets/CurrentAssets/FinancialAssets");
            SetFromXPath(dr36, "C8", "OtherFinancialAsst");
            SetFromXPath(dr, "P36", "TotalFinancialAsst");
            DetailTable.Rows.Add(dr36);

            var dr37 = DetailTable.NewRow();
            dr37["PointNo"] = 37;
            // Point 37 takes CurrentTaxAsst from FinancialAssets, then switches to
            // OtherCurrentAssets for C2 to C5.
            Seek("/PARTA_BSIndAS/Assets/CurrentAssets/FinancialAssets");
            SetFromXPath(dr37, "C1", "CurrentTaxAsst");
            Seek("/PARTA_BSIndAS/Assets/CurrentAssets/FinancialAssets/OtherCurrentAssets");
            SetFromXPath(dr37, "C2", "AdvancOthCapital");
            SetFromXPath(dr37, "C3", "OthersTotal");

            SetFromXPath(dr37, "C4", "TotalOthCurrentAsst");
            SetFromXPath(dr37, "C5", "TotalCurrAsst");
            // The Seek back to the PARTA_BSIndAS root lets TotalAssets, the last balance sheet
            // figure, be read at the top of that section.
            Seek("/PARTA_BSIndAS");
            SetFromXPath(dr, "P37", "TotalAssets");
            DetailTable.Rows.Add(dr37);

            var dr14 = DetailTable.NewRow();
            dr14["PointNo"] = 14;
            // From point 14 on, the Seeks leave PARTA_BSIndAS for ManufacturingAccountIndAS, then
            // TradingAccountIndAS, then PARTA_PLIndAS.
            Seek("/ManufacturingAccountIndAS/OpeningInventory");
            SetFromXPath(dr14, "C1", "OpngStckRawMat"); SetFromXPath(dr14, "C2", "OpngStckWrkinPrgrs");
            SetFromXPath(dr14, "C3", "OpngInvntryTotal"); SetFromXPath(dr14, "C4", "Purchases");
            SetFromXPath(dr14, "C5", "DirectWages"); SetFromXPath(dr14, "C6", "DirectExpenses");
            SetFromXPath(dr14, "C7", "CarriageInward"); SetFromXPath(dr14, "C8", "PowerAndFuel");
            SetFromXPath(dr14, "C9", "OthDirectExpenses"); SetFromXPath(dr14, "C10", "IndirectWages");
            SetFromXPath(dr14, "C11", "FactoryRentAndRates"); SetFromXPath(dr14, "C12", "FactoryInsurance");
            SetFromXPath(dr14, "C13", "FactoryFuelAndPower"); SetFromXPath(dr14, "C14", "FactoryGeneralExpenses");
            SetFromXPath(dr14, "C15", "DeprctnOfFactoryMachinery"); SetFromXPath(dr14, "C16", "TotalFactoryOverheads");
            SetFromXPath(dr, "P14", "TotalDebtsManfctrngAcc");
            DetailTable.Rows.Add(dr14);

            var dr15 = DetailTable.NewRow();
            dr15["PointNo"] = 15;
            Seek("/ManufacturingAccountIndAS/ClosingStock");
            SetFromXPath(dr15, "C1", "ClsngStckRawMaterial"); SetFromXPath(dr15, "C2", "ClsngStckWrkInPrgrs");
            SetFromXPath(dr15, "C3", "ClsngStckTotal");
            // CostOfGoodsPrdcd is read after moving up from ClosingStock to the
            // ManufacturingAccountIndAS level.
            Seek("/ManufacturingAccountIndAS");
            SetFromXPath(dr, "P15", "CostOfGoodsPrdcd");
            DetailTable.Rows.Add(dr15);

            var dr16 = DetailTable.NewRow();
            dr16["PointNo"] = 16;
            Seek("/TradingAccountIndAS");
            SetFromXPath(dr16, "C1", "SaleOfGoods"); SetFromXPath(dr16, "C2", "SaleOfServices");
            SetFromXPath(dr16, "C3", "OperatingRevenueTotal"); SetFromXPath(dr16, "C4", "SalesGrossReceiptsTotal");
            SetFromXPath(dr16, "C5", "GrossRcptFromProfession");
            Seek("/TradingAccountIndAS/ExciseCustomsVAT");
            SetFromXPath(dr16, "C6", "UnionExciseDuty"); SetFromXPath(dr16, "C7", "ServiceTax");
            SetFromXPath(dr16, "C8", "VATorSaleTax"); SetFromXPath(dr16, "C9", "CentralGoodServiceTax");
            SetFromXPath(dr16, "C10", "StateGoodServiceTax"); SetFromXPath(dr16, "C11", "IntegratedGoodServiceTax");
            SetFromXPath(dr16, "C12", "UnionTerrGoodServiceTax"); SetFromXPath(dr16, "C13", "OthDutyTaxCess");
            SetFromXPath(dr16, "C14", "TotExciseCustomsVAT");
            // After the duties in C6 to C14, this Seek returns to TradingAccountIndAS for C15, C16
            // and P16.
            Seek("/TradingAccountIndAS");
            SetFromXPath(dr16, "C15", "TotRevenueFrmOperations");
            SetFromXPath(dr16, "C16", "ClsngStckOfFinishedStcks");
            SetFromXPath(dr, "P16", "TardingAccTotCred");
            DetailTable.Rows.Add(dr16);

            // Row 18 is created and added before row 17 with C1 to C6. dr18 still refers to the
            // row after Rows.Add, so the later C7 assignment changes the row already in
            // DetailTable.
            var dr18 = DetailTable.NewRow();
            dr18["PointNo"] = 18;
            Seek("/TradingAccountIndAS");
            SetFromXPath(dr18, "C1", "OpngStckOfFinishedStcks"); SetFromXPath(dr18, "C2", "Purchases");
            SetFromXPath(dr18, "C3", "CarriageInward"); SetFromXPath(dr18, "C4", "PowerAndFuel");
            // C5 holds the other direct expenses, itemised under annexure D-18-C5.
            SetFromXPath(dr18, "C5", "OthDirectExpenses");
            SetFromXPath(dr18, "C6", "TotOthDirectExpenses");
            DetailTable.Rows.Add(dr18);

            var dr17 = DetailTable.NewRow();
            dr17["PointNo"] = 17;
            // Point 17 reads its duties under DutyTaxPay/ExciseCustomsVAT, a different path from
            // point 16's ExciseCustomsVAT, though most element names match. P17 is read before the
            // Seek back to TradingAccountIndAS.
            Seek("/TradingAccountIndAS/DutyTaxPay/ExciseCustomsVAT");
            SetFromXPath(dr17, "C1", "CustomDuty");
            SetFromXPath(dr17, "C2", "CounterVailDuty");
            SetFromXPath(dr17, "C3", "SplAddDuty");
            SetFromXPath(dr17, "C4", "UnionExciseDuty");
            SetFromXPath(dr17, "C5", "ServiceTax");
            SetFromXPath(dr17, "C6", "VATorSaleTax");
            SetFromXPath(dr17, "C7", "CentralGoodServiceTax");
            SetFromXPath(dr17, "C8", "StateGoodServiceTax");
            SetFromXPath(dr17, "C9", "IntegratedGoodServiceTax");
            SetFromXPath(dr17, "C10", "UnionTerrGoodServiceTax");
            SetFromXPath(dr17, "C11", "OthDutyTaxCess");
            SetFromXPath(dr, "P17", "TotExciseCustomsVAT");
            Seek("/TradingAccountIndAS");
            SetFromXPath(dr17, "C12", "IntradayTradingTurnOver");
            SetFromXPath(dr17, "C13", "IntradayTradingIncome");
            DetailTable.Rows.Add(dr17);

            // GoodsCostPrdcdFrmMA goes to C7 of dr18, the one detail row with PointNo 18.
            Seek("/TradingAccountIndAS");
            SetFromXPath(dr18, "C7", "GoodsCostPrdcdFrmMA");
            // GrossProfitFrmBusProf follows the same TradingAccountIndAS Seek as C7 of row 18.
            SetFromXPath(dr, "P18", "GrossProfitFrmBusProf");

            var dr102 = DetailTable.NewRow();
            // From here the variable names no longer match the point numbers: dr102 is point 19,
            // dr103 point 20, and so on. Row 19 carries only PointNo; its single figure goes to
            // master column P19.
            dr102["PointNo"] = 19;
            Seek("/PARTA_PLIndAS/CreditsToPL");
            SetFromXPath(dr, "P19", "GrossProfitTrnsfFrmTrdAcc");
            DetailTable.Rows.Add(dr102);

            var dr103 = DetailTable.NewRow();
            dr103["PointNo"] = 20;
            Seek("/PARTA_PLIndAS/CreditsToPL/OthIncome");
            SetFromXPath(dr103, "C1", "RentInc"); SetFromXPath(dr103, "C2", "Comissions");
            SetFromXPath(dr103, "C3", "Dividends"); SetFromXPath(dr103, "C4", "InterestInc");
            SetFromXPath(dr103, "C5", "ProfitOnSaleFixedAsset"); SetFromXPath(dr103, "C6", "ProfitOnInvChrSTT");
            SetFromXPath(dr103, "C7", "ProfitOnOthInv"); SetFromXPath(dr103, "C8", "ProfitOnCurrFluct");
            SetFromXPath(dr103, "C9", "ProfitOnCnvInvntryToCapAsst"); SetFromXPath(dr103, "C10", "ProfitOnAgriIncome");
            SetFromXPath(dr103, "C11", "MiscOthIncome");
            SetFromXPath(dr, "P20", "TotOthIncome");
            Seek("/PARTA_PLIndAS/CreditsToPL");
            // P numbers are not tied to the row being built. P21 is written in the block for point
            // 20, P24 in point 23, P26 in 25, P68 in 26, P28 and P29 in 27, P30 to P33 in 30, and
            // P69, P70 and P34 in 34.
            SetFromXPath(dr, "P21", "TotCreditsToPL");
            DetailTable.Rows.Add(dr103);

            var dr104 = DetailTable.NewRow();
            dr104["PointNo"] = 21;
            Seek("/PARTA_PLIndAS/DebitsToPL/DebitPlAcnt");
            SetFromXPath(dr104, "C2", "Freight"); SetFromXPath(dr104, "C3", "ConsumptionOfStores");
            SetFromXPath(dr104, "C4", "PowerFuel"); SetFromXPath(dr104, "C5", "RentExpdr");
            SetFromXPath(dr104, "C6", "RepairsBldg"); SetFromXPath(dr104, "C7", "RepairMach");
            DetailTable.Rows.Add(dr104);

            var dr105 = DetailTable.NewRow();
            dr105["PointNo"] = 22;
            Seek("/PARTA_PLIndAS/DebitsToPL/DebitPlAcnt/EmployeeComp");
            SetFromXPath(dr105, "C1", "SalsWages"); SetFromXPath(dr105, "C2", "Bonus");
            SetFromXPath(dr105, "C3", "MedExpReimb"); SetFromXPath(dr105, "C4", "LeaveEncash");
            SetFromXPath(dr105, "C5", "LeaveTravelBenft"); SetFromXPath(dr105, "C6", "ContToSuperAnnFund");
            SetFromXPath(dr105, "C7", "ContToPF"); SetFromXPath(dr105, "C8", "ContToGratFund");
            SetFromXPath(dr105, "C9", "ContToOthFund"); SetFromXPath(dr105, "C10", "OthEmpBenftExpdr");
            SetFromXPath(dr, "P22", "TotEmployeeComp");
            // C11 and C12 for non-resident payments follow the EmployeeComp path, like C1 to C10,
            // after P22 is written.
            SetFromXPath(dr105, "C11", "AnyCompPaidToNonRes"); SetFromXPath(dr105, "C12", "AmtPaidToNonRes");
            DetailTable.Rows.Add(dr105);

            var dr106 = DetailTable.NewRow();
            dr106["PointNo"] = 23;
            Seek("/PARTA_PLIndAS/DebitsToPL/DebitPlAcnt/Insurances");
            SetFromXPath(dr106, "C1", "MedInsur"); SetFromXPath(dr106, "C2", "LifeInsur");
            SetFromXPath(dr106, "C3", "KeyManInsur"); SetFromXPath(dr106, "C4", "OthInsur");
            SetFromXPath(dr, "P23", "TotInsurances");
            // StaffWelfareExp is read one level up at DebitPlAcnt and goes to master P24 inside
            // the point 23 block.
            Seek("/PARTA_PLIndAS/DebitsToPL/DebitPlAcnt");
            SetFromXPath(dr, "P24", "StaffWelfareExp");
            DetailTable.Rows.Add(dr106);

            var dr107 = DetailTable.NewRow();
            dr107["PointNo"] = 24;
            Seek("/PARTA_PLIndAS/DebitsToPL/DebitPlAcnt");
            SetFromXPath(dr107, "C1", "Entertainment"); SetFromXPath(dr107, "C2", "Hospitality");
            SetFromXPath(dr107, "C3", "Conference"); SetFromXPath(dr107, "C4", "SalePromoExp");
            SetFromXPath(dr107, "C5", "Advertisement");
            DetailTable.Rows.Add(dr107);

            var dr108 = DetailTable.NewRow();
            dr108["PointNo"] = 25;
            // Point 25 reads the same names from three sibling sections: CommissionExpdrDtls,
            // RoyalityDtls and ProfessionalConstDtls. "Total" under the third goes to master P25
            // instead of a C column.
            Seek("/PARTA_PLIndAS/DebitsToPL/DebitPlAcnt/CommissionExpdrDtls");
            SetFromXPath(dr108, "C1", "NonResOtherCompany"); SetFromXPath(dr108, "C2", "Others");
            SetFromXPath(dr108, "C3", "Total");
            Seek("/PARTA_PLIndAS/DebitsToPL/DebitPlAcnt/RoyalityDtls");
            SetFromXPath(dr108, "C4", "NonResOtherCompany");
            SetFromXPath(dr108, "C5", "Others"); SetFromXPath(dr108, "C6", "Total");
            Seek("/PARTA_PLIndAS/DebitsToPL/DebitPlAcnt/ProfessionalConstDtls");
            SetFromXPath(dr108, "C7", "NonResOtherCompany");
            SetFromXPath(dr108, "C8", "Others");
            SetFromXPath(dr, "P25", "Total");
            Seek("/PARTA_PLIndAS/DebitsToPL/DebitPlAcnt");
            SetFromXPath(dr, "P26", "HotelBoardLodge");
            DetailTable.Rows.Add(dr108);

            var dr109 = DetailTable.NewRow();
            dr109["PointNo"] = 26;
            Seek("/PARTA_PLIndAS/DebitsToPL/DebitPlAcnt");
            SetFromXPath(dr109, "C1", "TravelExp"); SetFromXPath(dr109, "C2", "ForeignTravelExp");
            SetFromXPath(dr109, "C3", "ConveyanceExp"); SetFromXPath(dr109, "C4", "TelephoneExp");
            SetFromXPath(dr109, "C5", "GuestHouseExp"); SetFromXPath(dr109, "C6", "ClubExp");
            SetFromXPath(dr109, "C7", "FestivalCelebExp"); SetFromXPath(dr109, "C8", "Scholarship");
            SetFromXPath(dr109, "C9", "Gift");
            SetFromXPath(dr, "P68", "Donation");
            DetailTable.Rows.Add(dr109);

            var dr110 = DetailTable.NewRow();
            dr110["PointNo"] = 27;
            Seek("/PARTA_PLIndAS/DebitsToPL/DebitPlAcnt/RatesTaxesPays/ExciseCustomsVAT");
            SetFromXPath(dr110, "C1", "UnionExciseDuty"); SetFromXPath(dr110, "C2", "ServiceTax");
            SetFromXPath(dr110, "C3", "VATorSaleTax"); SetFromXPath(dr110, "C4", "Cess");
            SetFromXPath(dr110, "C5", "CentralGoodServiceTax"); SetFromXPath(dr110, "C6", "StateGoodServiceTax");
            SetFromXPath(dr110, "C7", "IntegratedGoodServiceTax"); SetFromXPath(dr110, "C8", "UnionTerrGoodServiceTax");
            SetFromXPath(dr110, "C9", "OthDutyTaxCess");
            SetFromXPath(dr, "P27", "TotExciseCustomsVAT");
            Seek("/PARTA_PLIndAS/DebitsToPL/DebitPlAcnt");
            SetFromXPath(dr, "P28", "AuditFee");
            SetFromXPath(dr, "P29", "OtherExpenses");
            DetailTable.Rows.Add(dr110);

            var dr113 = DetailTable.NewRow();
            dr113["PointNo"] = 30;
            Seek("/PARTA_PLIndAS/DebitsToPL/DebitPlAcnt/BadDebtDtls");
            // Only C3 of row 30 is filled here. Its C1 and C2 are set near the end from annexure
            // sums, which needs this row already in DetailTable.
            SetFromXPath(dr113, "C3", "OthersAmtLt1Lakh");
            Seek("/PARTA_PLIndAS/DebitsToPL/DebitPlAcnt/BadDebtDtls");
            SetFromXPath(dr, "P30", "BadDebt");
            Seek("/PARTA_PLIndAS/DebitsToPL/DebitPlAcnt");
            SetFromXPath(dr, "P31", "ProvForBadDoubtDebt");
            SetFromXPath(dr, "P32", "OthProvisionsExpdr");
            SetFromXPath(dr, "P33", "PBIDTA");
            DetailTable.Rows.Add(dr113);

            var dr114 = DetailTable.NewRow();
            dr114["PointNo"] = 34;
            // Point 34 draws on four paths: InterestExpdrtDtls for C1 to C3, DebitPlAcnt for P69
            // and P70, TaxProvAppr and its Appropriations child for C5 to C15, then TaxProvAppr
            // again for P34.
            Seek("/PARTA_PLIndAS/DebitsToPL/DebitPlAcnt/InterestExpdrtDtls");
            SetFromXPath(dr114, "C1", "NonResOtherCompany"); SetFromXPath(dr114, "C2", "Others");
            SetFromXPath(dr114, "C3", "InterestExpdr");
            Seek("/PARTA_PLIndAS/DebitsToPL/DebitPlAcnt");
            SetFromXPath(dr, "P69", "DepreciationAmort");
            SetFromXPath(dr, "P70", "PBT");
            Seek("/PARTA_PLIndAS/DebitsToPL/TaxProvAppr");
            SetFromXPath(dr114, "C5", "ProvForCurrTax"); SetFromXPath(dr114, "C6", "ProvDefTax");
            SetFromXPath(dr114, "C7", "ProfitAfterTax"); SetFromXPath(dr114, "C8", "BalBFPrevYr");
            SetFromXPath(dr114, "C9", "AmtAvlAppr");
            Seek("/PARTA_PLIndAS/DebitsToPL/TaxProvAppr/Appropriations");
            SetFromXPath(dr114, "C10", "TrfToReserves"); SetFromXPath(dr114, "C11", "ProposedDividend");
            SetFromXPath(dr114, "C12", "TaxOnDividend"); SetFromXPath(dr114, "C13", "AppropriationsCSR");
            SetFromXPath(dr114, "C14", "AnyOtherAppr"); SetFromXPath(dr114, "C15", "TotAppropriations");
            Seek("/PARTA_PLIndAS/DebitsToPL/TaxProvAppr");
            SetFromXPath(dr, "P34", "PartnerAccBalTrf");
            DetailTable.Rows.Add(dr114);

            var dr115 = DetailTable.NewRow();
            dr115["PointNo"] = 38;
            Seek("/PARTA_PLIndAS/OtherComprnsvInc/ItemsNotReclsfdPnL");
            SetFromXPath(dr115, "C1", "ChangesInSurplus"); SetFromXPath(dr115, "C2", "ReMesDefinedBenftPlans");
            SetFromXPath(dr115, "C3", "EquityOCI"); SetFromXPath(dr115, "C4", "FairValFVTPl");
            SetFromXPath(dr115, "C5", "ShareOfOtherComprInc"); SetFromXPath(dr115, "C6", "OthersTotal");
            SetFromXPath(dr115, "C7", "IncomeTaxNotPnL");
            SetFromXPath(dr, "P38", "TotalNotPnL");
            DetailTable.Rows.Add(dr115);

            var dr116 = DetailTable.NewRow();
            dr116["PointNo"] = 39;
            Seek("/PARTA_PLIndAS/OtherComprnsvInc/ItemsReclsfdPnL");
            SetFromXPath(dr116, "C1", "ExchangeDiff"); SetFromXPath(dr116, "C2", "DebtsOCI");
            SetFromXPath(dr116, "C3", "EffecPortionGainnLoss"); SetFromXPath(dr116, "C4", "ShareOCI");
            SetFromXPath(dr116, "C5", "OthersTotal"); SetFromXPath(dr116, "C6", "IncomeTaxReclsPnL");
            SetFromXPath(dr, "P39", "TotalPnL");
            // TotalComprIncome is read at the OtherComprnsvInc parent, above the two sections used
            // for points 38 and 39.
            Seek("/PARTA_PLIndAS/OtherComprnsvInc");
            SetFromXPath(dr, "P40", "TotalComprIncome");
            DetailTable.Rows.Add(dr116);


            // Annexure

            //D1 other Equity
            Seek("/PARTA_BSIndAS/EquityAndLiablities/Equity/OtherEquityReserv");
            // Each SetAnnexure call is preceded by a Seek to the same section used above for the
            // cell it itemises. For example, D-1-C8 matches point 1's C8 OthersTotal under
            // OtherEquityReserv, and M-P29 matches master P29 OtherExpenses under DebitPlAcnt. The
            // string array is written in pairs.
            this.SetAnnexure("OtherResrvDtls", "D-1-C8", "Other (specify nature and amount)", AnnexureTable, new string[] { "OthersDesc", "Particular", "OthersAmount", "Amount" });
            //D4 Other Non current Liabilities
            Seek("/PARTA_BSIndAS/EquityAndLiablities/Liabilities/NonCurrLiabilities/OtherNonCurLiabilites");
            this.SetAnnexure("OthersNonCurrLiab", "D-4-C6", "Others(specify nature)", AnnexureTable, new string[] { "OthersDesc", "Particular", "OthersAmount", "Amount" });
            //D5 Other loans (specify nature)
            Seek("/PARTA_BSIndAS/EquityAndLiablities/Liabilities/CurrentLiabilities/FinancialLiabBorrowings");
            this.SetAnnexure("BrwngOtherLoans", "D-5-C6", "Other loans (specify nature)", AnnexureTable, new string[] { "OthersDesc", "Particular", "OthersAmount", "Amount" });
            //D7 Other advances
            Seek("/PARTA_BSIndAS/EquityAndLiablities/Liabilities/CurrentLiabilities/OtherCuurLiabilities");
            this.SetAnnexure("OtherAdvance", "D-7-C2", "Other advances(specify nature)", AnnexureTable, new string[] { "OthersDesc", "Particular", "OthersAmount", "Amount" });
            //D7c6 Other provisions
            Seek("/PARTA_BSIndAS/EquityAndLiablities/Liabilities/CurrentLiabilities/Provosions");
            this.SetAnnexure("OthersProvisions", "D-7-C6", "Others(specify nature)", AnnexureTable, new string[] { "OthersDesc", "Particular", "OthersAmount", "Amount" });
            //D9
            Seek("/PARTA_BSIndAS/Assets/NonCurrAssets/PropertyPlantEquip/FinancialAssets/Investments");
            this.SetAnnexure("OtherInvestment", "D-9-C17", "Others Investments(specify nature)", AnnexureTable, new string[] { "OthersDesc", "Particular", "OthersAmount", "Amount" });
            //D10
            Seek("/PARTA_BSIndAS/Assets/NonCurrAssets/PropertyPlantEquip/FinancialAssets/Loans");
            this.SetAnnexure("OtherLoans", "D-10-C7", "Other loans (specify nature)", AnnexureTable, new string[] { "OthersDesc", "Particular", "OthersAmount", "Amount" });
            //D11
            Seek("/PARTA_BSIndAS/Assets/NonCurrAssets/PropertyPlantEquip/FinancialAssets/OtherNonCurrentAssets");
            this.SetAnnexure("OtherNonCurrAsst", "D-11-C7", "Other(specify nature)", AnnexureTable, new string[] { "OthersDesc", "Particular", "OthersAmount", "Amount" });
            //D35
            Seek("/PARTA_BSIndAS/Assets/CurrentAssets/FinancialAssets/CashEquivalents");
            this.SetAnnexure("OtherCashDtls", "D-35-C8", "Others (specify nature)", AnnexureTable, new string[] { "OthersDesc", "Particular", "OthersAmount", "Amount" });
            //D36
            Seek("/PARTA_BSIndAS/Assets/CurrentAssets/FinancialAssets/Loans");
            // "OtherLoans" is also used for D-10 above. Only the Seek before each call
            // distinguishes the non-current Loans section from the current one.
            this.SetAnnexure("OtherLoans", "D-36-C3", "Others(specify nature)", AnnexureTable, new string[] { "OthersDesc", "Particular", "OthersAmount", "Amount" });
            //D37
            Seek("/PARTA_BSIndAS/Assets/CurrentAssets/FinancialAssets/OtherCurrentAssets");
            this.SetAnnexure("OthersCurrentAssts", "D-37-C3", "Others(specify nature)", AnnexureTable, new string[] { "OthersDesc", "Particular", "OthersAmount", "Amount" });
            //D16
            Seek("/TradingAccountIndAS");
            this.SetAnnexure("OtherOperatingRevenueDtls", "D-16-C3", "Other operating revenue (specify nature and amount)", AnnexureTable, new string[] { "OperatingRevenueName", "Particular", "OperatingRevenueAmt", "Amount" });
            //D18
            Seek("/TradingAccountIndAS");
            // D-16 and D-18 both follow TradingAccountIndAS. This call's array pairs "Amount" with
            // "Amount", where most others pair a name such as OthersAmount with it.
            this.SetAnnexure("OtherDirectExpenses", "D-18-C5", "Other direct expenses", AnnexureTable, new string[] { "NatureOfDirectExpense", "Particular", "Amount", "Amount" });
            //D20
            Seek("/PARTA_PLIndAS/CreditsToPL/OthIncome");
            // "OtherIncDtls" is used for D-20, D-38 and D-39. The OthIncome, ItemsNotReclsfdPnL
            // and ItemsReclsfdPnL Seeks keep the three lists apart.
            this.SetAnnexure("OtherIncDtls", "D-20-C11", "Any other income (specify nature and amount)", AnnexureTable, new string[] { "OthersDesc", "Particular", "OthersAmount", "Amount" });
            //29
            Seek("/PARTA_PLIndAS/DebitsToPL/DebitPlAcnt");
            this.SetAnnexure("OtherExpensesDtls", "M-P29", "Other expenses (specify nature and amount)", AnnexureTable, new string[] { "ExpenseNature", "Particular", "Amount", "Amount" });

            //30
            Seek("/PARTA_PLIndAS/DebitsToPL/DebitPlAcnt/BadDebtDtls");
            this.SetAnnexure("BadDebtAmtDtls", "D-30-C1", "Bad Debts (More Than 1 Lakh) Where PAN is available", AnnexureTable, new string[] { "PAN", "Particular", "Amount", "Amount" });
            // The sum runs after SetAnnexure and covers the Amount column of every AnnexureTable
            // row with head id D-30-C1, including any left from earlier use of the table. With
            // rows of 150000 and 250000 it gives 400000.
            object tempD30c1 = AnnexureTable.Compute("SUM(Amount)", "HeadId='D-30-C1'");
            decimal D30c1;
            // With no matching rows Compute yields DBNull, whose ToString is empty. TryParse then
            // fails and D30c1 stays 0, so C1 is set to 0 rather than left blank. Parsing uses the
            // current culture.
            decimal.TryParse((tempD30c1 == null ? "" : tempD30c1.ToString()) ?? string.Empty, out D30c1);
            // Select("PointNo=30") depends on row 30 having been added above. With no such row,
            // indexing [0] throws; with several, only the first gets the value.
            DetailTable.Select("PointNo=30")[0]["C1"] = D30c1;

            Seek("/PARTA_PLIndAS/DebitsToPL/DebitPlAcnt/BadDebtDtls");
            // This list carries address fields as well as the amount, seven pairs in all. The same
            // Compute and TryParse steps then fold its total into C2 of row 30.
            this.SetAnnexure("OthersPANNotAvlblDtl", "D-30-C2", "Others (more than Rs. 1 lakh) where PAN is not available", AnnexureTable, new string[] { "Name", "Particular", "FlatDoorBlockNumber", "Col1", "TownCityDistrict", "Col2", "StateCode", "Col3", "PinCode", "Col4", "CountryCode", "Col5", "Amount", "Amount" });
            object tempD30c2 = AnnexureTable.Compute("SUM(Amount)", "HeadId='D-30-C2'");
            decimal D30c2;
            decimal.TryParse((tempD30c2 == null ? "" : tempD30c2.ToString()) ?? string.Empty, out D30c2);
            DetailTable.Select("PointNo=30")[0]["C2"] = D30c2;
            //D38
            Seek("/PARTA_PLIndAS/OtherComprnsvInc/ItemsNotReclsfdPnL");
            this.SetAnnexure("OtherIncDtls", "D-38-C6", "Others (Specify nature)", AnnexureTable, new string[] { "OthersDesc", "Particular", "OthersAmount", "Amount" });
            //D39
            Seek("/PARTA_PLIndAS/OtherComprnsvInc/ItemsReclsfdPnL");
            this.SetAnnexure("OtherIncDtls", "D-39-C5", "Others (Specify nature)", AnnexureTable, new string[] { "OthersDesc", "Particular", "OthersAmount", "Amount" });

            // The master row is added only after every P column, including those set during the
            // trading and profit and loss blocks, has been written.
            MasterTable.Rows.Add(dr);
        }
    }
}
