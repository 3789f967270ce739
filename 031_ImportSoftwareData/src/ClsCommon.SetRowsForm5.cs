/*
 * Loads the XML file named by resultSet's XmlPath property, then copies figures from the parsed
 * resultSet tables into four tables. MasterTable gets one row of P-prefixed totals, DetailTable
 * gets one row per PointNo with C-prefixed columns, BalPl44ADTable gets one row from
 * NoBooksOfAccPL, and AnnexureTable gets one row per itemised entry. Most values go through
 * SetFromDataSet, which is given the target row, the target column, a source table name, a source
 * column name and, in some calls, a column=value condition. A few columns are read straight from
 * the XmlDocument instead, trying the plain tag name first and the ITRForm-prefixed name second.
 * Detail rows are added as each one is filled, while the master row is added only at the very end.
 */
using System;
using System.Linq;
using System.Data;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;
using System.Windows.Forms;
using System.Web;
using Newtonsoft.Json;
using System.Xml;
using Ionic.Zip;
using ICSharpCode.SharpZipLib.Zip;
using System.Security.Cryptography.X509Certificates;


namespace ImportSoftwareData
{
    public partial class ClsCommon : ReadDataItr
    {
        #region FORM FIVE READ FROM JSON
        //  ***************************************************************************************
        //  Comment            :   This Method Is Used For Store Form Five Values
        //  Created On         :   03-FEB-2021
        //  ***************************************************************************************
        private void SetRowsForm5(DataTable MasterTable, DataTable DetailTable, DataTable AnnexureTable, DataTable BalPl44ADTable)
        {
            // The path comes from the XmlPath entry in resultSet's ExtendedProperties. If that key
            // is absent, the indexer returns null and ToString throws, so resultSet must carry
            // this entry before the method is called.
            string XmlPath = resultSet.ExtendedProperties["XmlPath"].ToString();
            // The xmlDoc field is replaced on every call, so afterwards it always holds this file.
            // Load reads and parses the whole file and throws on a bad path or malformed XML
            // before any table has been touched.
            xmlDoc = new XmlDocument();
            xmlDoc.Load(XmlPath);



            // PartR collects every P-column value from all sections below. It stays detached from
            // MasterTable until the last statement, so the master row appears only if the whole
            // method runs without an exception.
            DataRow PartR = MasterTable.NewRow();
            DataRow BalancesheetR = DetailTable.NewRow(); //Used to hold data for 1 row in Balance Sheet table.

            //COL-1

            BalancesheetR["PointNo"] = 1;      //I. SOURCES OF FUND  -------------------

            // Point 1 puts the capital figure in C1 and the ResrNSurp breakdown in C2 to C7. In
            // each call the second argument names the column written, and the third and fourth
            // name the source table and column.
            SetFromDataSet(BalancesheetR, "C1", "PartnerOrMemberFund", "PartnerOrMemberCap");
            SetFromDataSet(BalancesheetR, "C2", "ResrNSurp", "RevResr");
            SetFromDataSet(BalancesheetR, "C3", "ResrNSurp", "CapResr");
            SetFromDataSet(BalancesheetR, "C4", "ResrNSurp", "StatResr");
            SetFromDataSet(BalancesheetR, "C5", "ResrNSurp", "OthResr");
            SetFromDataSet(BalancesheetR, "C6", "ResrNSurp", "CreditBalOfPLAccount");
            SetFromDataSet(BalancesheetR, "C7", "ResrNSurp", "TotResrNSurp");

            // The fund total goes to the master row as P1 rather than to the detail row. Most
            // sections below split the same way, with itemised values in C columns and totals in P
            // columns.
            SetFromDataSet(PartR, "P1", "PartnerOrMemberFund", "TotPartnerOrMemberFund");
            // Rows.Add commits point 1. The variable is then pointed at a fresh NewRow, so later
            // writes through it never reach this row again.
            DetailTable.Rows.Add(BalancesheetR);

            // ----------------------------------------------------------------------------------------------------------------------

            BalancesheetR = DetailTable.NewRow();

            BalancesheetR["PointNo"] = 2;       //. Loan funds ---------------------

            SetFromDataSet(BalancesheetR, "C1", "SecrLoan", "ForeignCurrLoan");

            // RupeeLoan is read for both point 2 and point 3 with the same column names. The
            // fourth argument is what tells them apart: SecrLoan_Id=0 here and UnsecrLoan_Id=0 at
            // point 3. Keep the condition matched to its section when copying these calls.
            SetFromDataSet(BalancesheetR, "C2", "RupeeLoan", "FrmBank", "SecrLoan_Id=0");
            SetFromDataSet(BalancesheetR, "C3", "RupeeLoan", "FrmOthrs", "SecrLoan_Id=0");
            SetFromDataSet(BalancesheetR, "C4", "RupeeLoan", "TotRupeeLoan", "SecrLoan_Id=0");

            // P2 takes SecrLoan.TotSecrLoan. The LoanFunds total goes to P3 at the next point
            // instead.
            SetFromDataSet(PartR, "P2", "SecrLoan", "TotSecrLoan");
            DetailTable.Rows.Add(BalancesheetR);

            // ----------------------------------------------------------------------------------------------------------------------

            BalancesheetR = DetailTable.NewRow();

            BalancesheetR["PointNo"] = 3; // ii. Unsecured loans

            SetFromDataSet(BalancesheetR, "C1", "UnsecrLoan", "ForeignCurrencyLoans");

            // This call uses the same RupeeLoan source as point 2, narrowed here by
            // UnsecrLoan_Id=0. C3 is then filled from the XML rather than through SetFromDataSet.
            SetFromDataSet(BalancesheetR, "C2", "RupeeLoan", "FrmBank", "UnsecrLoan_Id=0");

            // Deposit of family members of the working partners or their relatives for staffing the firm
            XmlNodeList UnsecrLoanNodeList = xmlDoc.GetElementsByTagName("UnsecrLoan");
            // GetElementsByTagName matches on an element's qualified name, so a document whose
            // elements carry the ITRForm prefix returns nothing for the plain name. The second
            // lookup covers that case. If both are empty, C3 keeps whatever NewRow gave it.
            if (UnsecrLoanNodeList.Count == 0)
            {
                UnsecrLoanNodeList = xmlDoc.GetElementsByTagName("ITRForm:UnsecrLoan");
            }
            if (UnsecrLoanNodeList.Count > 0)
            {
                if (UnsecrLoanNodeList.Item(0).ChildNodes.Count > 1) // 0th has 1 element but 1st has 5 elements.
                {
                    // Only the first UnsecrLoan element and its second child are searched. Its
                    // other children and any later UnsecrLoan elements are not looked at.
                    if (UnsecrLoanNodeList.Item(0).ChildNodes[1].ChildNodes.Count > 0)
                    {
                        foreach (XmlNode item1 in UnsecrLoanNodeList.Item(0).ChildNodes[1].ChildNodes)
                        {
                            string tagName = item1.Name;
                            // Both spellings are accepted because item1.Name includes the prefix
                            // when one is present. If more than one child matches, each overwrites
                            // C3 and the last one wins.
                            if (tagName == "ITRForm:FrmPersonSpcfdUs40A2b" || tagName == "FrmPersonSpcfdUs40A2b")
                            {
                                // InnerText is a string. If C3 is a typed numeric column, the
                                // DataRow converts it on assignment and throws when the text
                                // cannot be converted.
                                BalancesheetR["C3"] = item1.InnerText;
                            }
                        }
                    }
                }
            }

            // C4 and C5 resume the RupeeLoan figures after the XML-read C3. C6 takes the total
            // from the UnsecrLoan table itself.
            SetFromDataSet(BalancesheetR, "C4", "RupeeLoan", "FrmOthrs", "UnsecrLoan_Id=0");
            SetFromDataSet(BalancesheetR, "C5", "RupeeLoan", "TotRupeeLoan", "UnsecrLoan_Id=0");
            SetFromDataSet(BalancesheetR, "C6", "UnsecrLoan", "TotUnSecrLoan");

            // P3 comes from LoanFunds.TotLoanFund, not from either loan table used in points 2 and
            // 3.
            SetFromDataSet(PartR, "P3", "LoanFunds", "TotLoanFund");
            DetailTable.Rows.Add(BalancesheetR);

            // ----------------------------------------------------------------------------------------------------------------------

            BalancesheetR = DetailTable.NewRow();

            BalancesheetR["PointNo"] = 4; // iv.Income Tax Liability (Net)

            // Point 4 mixes two sources: FundSrc.DeferredTax in C1 and the Advances breakdown in
            // C2 to C4. P4 then takes FundSrc.TotFundSrc.
            SetFromDataSet(BalancesheetR, "C1", "FundSrc", "DeferredTax");
            SetFromDataSet(BalancesheetR, "C2", "Advances", "FrmPersonSpcfdUs40A2b");
            SetFromDataSet(BalancesheetR, "C3", "Advances", "FrmOthers");
            SetFromDataSet(BalancesheetR, "C4", "Advances", "TotalAdvances");

            SetFromDataSet(PartR, "P4", "FundSrc", "TotFundSrc");
            DetailTable.Rows.Add(BalancesheetR);

            // ----------------------------------------------------------------------------------------------------------------------

            BalancesheetR = DetailTable.NewRow();

            BalancesheetR["PointNo"] = 5;     //II. APPLICATION OF FUND / FUND  APPLIED --------------
                                              // i. Fixed assets
            SetFromDataSet(BalancesheetR, "C1", "FixedAsset", "GrossBlock");
            SetFromDataSet(BalancesheetR, "C2", "FixedAsset", "Depreciation");
            SetFromDataSet(BalancesheetR, "C3", "FixedAsset", "NetBlock");
            SetFromDataSet(BalancesheetR, "C4", "FixedAsset", "CapWrkProg");
            // FixedAsset supplies both the C columns and its own total in P5, unlike point 4,
            // where the detail and the total come from different tables.
            SetFromDataSet(PartR, "P5", "FixedAsset", "TotFixedAsset");
            DetailTable.Rows.Add(BalancesheetR);

            // ----------------------------------------------------------------------------------------------------------------------

            BalancesheetR = DetailTable.NewRow();

            BalancesheetR["PointNo"] = 6; // ii. Long - term invesment at cost ( Cr Bal)

            // Point 6 reads LongTermInv directly for C1 and C5 to C9. The equity figures in C2 to
            // C4 come from the shared EquityInstruments table, narrowed by LongTermInv_Id=0.
            SetFromDataSet(BalancesheetR, "C1", "LongTermInv", "InvInProperty");

            // EquityInstruments also feeds point 7 with ShortTermInv_Id=0. Apart from the target
            // column, that condition is the only difference between the long-term and short-term
            // calls.
            SetFromDataSet(BalancesheetR, "C2", "EquityInstruments", "ListedEquities", "LongTermInv_Id=0");
            SetFromDataSet(BalancesheetR, "C3", "EquityInstruments", "UnListedEquities", "LongTermInv_Id=0");
            SetFromDataSet(BalancesheetR, "C4", "EquityInstruments", "Total", "LongTermInv_Id=0");

            SetFromDataSet(BalancesheetR, "C5", "LongTermInv", "PreferenceShares");
            SetFromDataSet(BalancesheetR, "C6", "LongTermInv", "GovtOrTrustSecurities");
            SetFromDataSet(BalancesheetR, "C7", "LongTermInv", "DebenturesOrBonds");
            SetFromDataSet(BalancesheetR, "C8", "LongTermInv", "MutualFunds");
            SetFromDataSet(BalancesheetR, "C9", "LongTermInv", "Others");

            // P6 is the LongTermInv total. At point 7 the ShortTermInv total stays in the detail
            // row as C9, and P7 takes the Investments total.
            SetFromDataSet(PartR, "P6", "LongTermInv", "TotLongTermInv");
            DetailTable.Rows.Add(BalancesheetR);

            // ----------------------------------------------------------------------------------------------------
            BalancesheetR = DetailTable.NewRow();

            BalancesheetR["PointNo"] = 7; // iii. Short - term invesment at cost ( Cr Bal)

            // The equity columns sit one place earlier here than at point 6 (C1 to C3), because
            // this point has no InvInProperty column. ShortTermInv_Id=0 picks the short-term rows.
            SetFromDataSet(BalancesheetR, "C1", "EquityInstruments", "ListedEquities", "ShortTermInv_Id=0");

            SetFromDataSet(BalancesheetR, "C2", "EquityInstruments", "UnListedEquities", "ShortTermInv_Id=0");
            SetFromDataSet(BalancesheetR, "C3", "EquityInstruments", "Total", "ShortTermInv_Id=0");

            SetFromDataSet(BalancesheetR, "C4", "ShortTermInv", "PreferenceShares");
            SetFromDataSet(BalancesheetR, "C5", "ShortTermInv", "GovtOrTrustSecurities");
            SetFromDataSet(BalancesheetR, "C6", "ShortTermInv", "DebenturesOrBonds");
            SetFromDataSet(BalancesheetR, "C7", "ShortTermInv", "MutualFunds");
            SetFromDataSet(BalancesheetR, "C8", "ShortTermInv", "Others");
            SetFromDataSet(BalancesheetR, "C9", "ShortTermInv", "TotShortTermInv");
            SetFromDataSet(PartR, "P7", "Investments", "TotInvestments");
            DetailTable.Rows.Add(BalancesheetR);

            // ----------------------------------------------------------------------------------------------------------------------

            BalancesheetR = DetailTable.NewRow();

            BalancesheetR["PointNo"] = 8; // 'iv.  Current assets,loans and advances

            // Point 8 packs four groups into one row: Inventories in C1 to C8, SundryDebtorDtls in
            // C9 to C11, CashOrBankBal in C12 to C15, and CurrAsset in C16 and C17. No P value is
            // set for this point.
            SetFromDataSet(BalancesheetR, "C1", "Inventories", "RawMatl");
            SetFromDataSet(BalancesheetR, "C2", "Inventories", "WorkInProgress");
            SetFromDataSet(BalancesheetR, "C3", "Inventories", "FinOrTradGood");
            SetFromDataSet(BalancesheetR, "C4", "Inventories", "StkInTrade");
            SetFromDataSet(BalancesheetR, "C5", "Inventories", "StoresConsumables");
            SetFromDataSet(BalancesheetR, "C6", "Inventories", "LooseTools");
            SetFromDataSet(BalancesheetR, "C7", "Inventories", "Others");
            SetFromDataSet(BalancesheetR, "C8", "Inventories", "TotInventries");

            // SundryDebtorDtls here and SundryCreditorDtls at point 10 use the same column names,
            // so only the table name decides which side a value lands on.
            SetFromDataSet(BalancesheetR, "C9", "SundryDebtorDtls", "OutstandindMorethanOneYr");
            SetFromDataSet(BalancesheetR, "C10", "SundryDebtorDtls", "Others");
            SetFromDataSet(BalancesheetR, "C11", "SundryDebtorDtls", "TotalSundryDebtors");

            SetFromDataSet(BalancesheetR, "C12", "CashOrBankBal", "BankBal");
            SetFromDataSet(BalancesheetR, "C13", "CashOrBankBal", "CashinHand");
            SetFromDataSet(BalancesheetR, "C14", "CashOrBankBal", "Others");
            SetFromDataSet(BalancesheetR, "C15", "CashOrBankBal", "TotCashOrBankBal");
            SetFromDataSet(BalancesheetR, "C16", "CurrAsset", "OthCurrAsset");
            SetFromDataSet(BalancesheetR, "C17", "CurrAsset", "TotCurrAsset");
            DetailTable.Rows.Add(BalancesheetR);

            // ----------------------------------------------------------------------------------------------------------------------
            BalancesheetR = DetailTable.NewRow();

            BalancesheetR["PointNo"] = 9; // iv. Current assets, loans and advances----------------

            // Point 9 holds LoanAdv in C1 to C4 and LoanAdvIncluded in C5 and C6. P9 takes the
            // CurrAssetLoanAdv total, which covers the figures of points 8 and 9.
            SetFromDataSet(BalancesheetR, "C1", "LoanAdv", "AdvRecoverable");
            SetFromDataSet(BalancesheetR, "C2", "LoanAdv", "Deposits");
            SetFromDataSet(BalancesheetR, "C3", "LoanAdv", "BalWithRevAuth");
            SetFromDataSet(BalancesheetR, "C4", "LoanAdv", "TotLoanAdv");

            SetFromDataSet(BalancesheetR, "C5", "LoanAdvIncluded", "PurposeOFBusOrProf");
            SetFromDataSet(BalancesheetR, "C6", "LoanAdvIncluded", "NotForPurposeOFBusOrProf");

            SetFromDataSet(PartR, "P9", "CurrAssetLoanAdv", "TotCurrAssetLoanAdv");
            DetailTable.Rows.Add(BalancesheetR);

            // ----------------------------------------------------------------------------------------
            BalancesheetR = DetailTable.NewRow();

            BalancesheetR["PointNo"] = 10; // (b) Liabilities

            // Point 10 puts SundryCreditorDtls in C1 to C3 and CurrLiabilities items in C4 to C8,
            // with the CurrLiabilities total in P10.
            SetFromDataSet(BalancesheetR, "C1", "SundryCreditorDtls", "OutstandindMorethanOneYr");
            SetFromDataSet(BalancesheetR, "C2", "SundryCreditorDtls", "Others");
            SetFromDataSet(BalancesheetR, "C3", "SundryCreditorDtls", "TotalSundryCreditors");

            SetFromDataSet(BalancesheetR, "C4", "CurrLiabilities", "LiabForLeasedAsset");
            SetFromDataSet(BalancesheetR, "C5", "CurrLiabilities", "AccrIntonLeasedAsset");
            SetFromDataSet(BalancesheetR, "C6", "CurrLiabilities", "AccrIntNotDue");
            SetFromDataSet(BalancesheetR, "C7", "CurrLiabilities", "IncRecvdInAdv");
            SetFromDataSet(BalancesheetR, "C8", "CurrLiabilities", "OtherPayables");
            SetFromDataSet(PartR, "P10", "CurrLiabilities", "TotCurrLiabilities");
            DetailTable.Rows.Add(BalancesheetR);

            // ----------------------------------------------------------------------------------------------------------
            BalancesheetR = DetailTable.NewRow();

            BalancesheetR["PointNo"] = 11;    // ii. Provisions

            // Point 11 holds Provisions in C1 and C3 to C5. It then takes single figures from
            // three other tables: CurrLiabilitiesProv in C6, CurrAssetLoanAdv.NetCurrAsset in C7,
            // and MiscAdjust in C8 to C11.
            SetFromDataSet(BalancesheetR, "C1", "Provisions", "ITProvision");
            SetFromDataSet(BalancesheetR, "C3", "Provisions", "ELSuperAnnGratProvision");
            SetFromDataSet(BalancesheetR, "C4", "Provisions", "OthProvision");
            SetFromDataSet(BalancesheetR, "C5", "Provisions", "TotProvisions");

            SetFromDataSet(BalancesheetR, "C6", "CurrLiabilitiesProv", "TotCurrLiabilitiesProvision");
            SetFromDataSet(BalancesheetR, "C7", "CurrAssetLoanAdv", "NetCurrAsset");
            SetFromDataSet(BalancesheetR, "C8", "MiscAdjust", "MiscExpndr");
            SetFromDataSet(BalancesheetR, "C9", "MiscAdjust", "DefTaxAsset");
            SetFromDataSet(BalancesheetR, "C10", "MiscAdjust", "AccumultedLosses");
            SetFromDataSet(BalancesheetR, "C11", "MiscAdjust", "TotMiscAdjust");

            // P11 takes FundApply.TotFundApply. No detail rows are created for PointNo 12 or 13;
            // the next row is 14.
            SetFromDataSet(PartR, "P11", "FundApply", "TotFundApply");
            DetailTable.Rows.Add(BalancesheetR);

            // ------------------------------------------------------------------------------------------------------ ok
            BalancesheetR = DetailTable.NewRow();
            BalancesheetR["PointNo"] = 14;// 'P & L
                                          // ii.Purchase less Returns/Expenses(Debit)------------
            SetFromDataSet(BalancesheetR, "C1", "OpeningInventory", "OpngStckRawMat");
            SetFromDataSet(BalancesheetR, "C2", "OpeningInventory", "OpngStckWrkinPrgrs");
            SetFromDataSet(BalancesheetR, "C3", "OpeningInventory", "OpngInvntryTotal");
            SetFromDataSet(BalancesheetR, "C4", "OpeningInventory", "Purchases");
            SetFromDataSet(BalancesheetR, "C5", "OpeningInventory", "DirectWages");
            SetFromDataSet(BalancesheetR, "C6", "OpeningInventory", "CarriageInward");
            SetFromDataSet(BalancesheetR, "C7", "OpeningInventory", "PowerAndFuel");
            SetFromDataSet(BalancesheetR, "C8", "OpeningInventory", "OthDirectExpenses");
            SetFromDataSet(BalancesheetR, "C9", "OpeningInventory", "DirectExpenses");
            SetFromDataSet(BalancesheetR, "C10", "OpeningInventory", "IndirectWages");
            SetFromDataSet(BalancesheetR, "C11", "OpeningInventory", "FactoryRentAndRates");
            SetFromDataSet(BalancesheetR, "C12", "OpeningInventory", "FactoryInsurance");
            SetFromDataSet(BalancesheetR, "C13", "OpeningInventory", "FactoryFuelAndPower");
            SetFromDataSet(BalancesheetR, "C14", "OpeningInventory", "FactoryGeneralExpenses");
            SetFromDataSet(BalancesheetR, "C15", "OpeningInventory", "DeprctnOfFactoryMachinery");
            SetFromDataSet(BalancesheetR, "C16", "OpeningInventory", "TotalFactoryOverheads");
            // P14 comes from the same OpeningInventory table that fills all sixteen columns C1 to
            // C16 of this point.
            SetFromDataSet(PartR, "P14", "OpeningInventory", "TotalDebtsManfctrngAcc");
            DetailTable.Rows.Add(BalancesheetR);

            // ------------------------------------------------------------------------------------------------------ ok
            BalancesheetR = DetailTable.NewRow();
            BalancesheetR["PointNo"] = 15;// 'P & L
                                          // iv. Closing stock (Credit)
            SetFromDataSet(BalancesheetR, "C1", "ClosingStock", "ClsngStckRawMaterial");
            // Point 15 records ClosingStock in C1 to C3. P15 comes from a different table,
            // ManufacturingAccount.CostOfGoodsPrdcd.
            SetFromDataSet(BalancesheetR, "C2", "ClosingStock", "ClsngStckWrkInPrgrs");
            SetFromDataSet(BalancesheetR, "C3", "ClosingStock", "ClsngStckTotal");
            SetFromDataSet(PartR, "P15", "ManufacturingAccount", "CostOfGoodsPrdcd");
            DetailTable.Rows.Add(BalancesheetR);

            BalancesheetR = DetailTable.NewRow();
            BalancesheetR["PointNo"] = 16;    // 'P & L
                                              // v.  Revenue from operations ( i ) Sale of goods

            SetFromDataSet(BalancesheetR, "C1", "TradingAccount", "SaleOfGoods");
            // C1 to C5 come from TradingAccount, C6 to C14 from ExciseCustomsVAT, and C15 and C16
            // from TradingAccount again.
            SetFromDataSet(BalancesheetR, "C2", "TradingAccount", "SaleOfServices");
            SetFromDataSet(BalancesheetR, "C3", "TradingAccount", "OperatingRevenueTotal");
            SetFromDataSet(BalancesheetR, "C4", "TradingAccount", "SalesGrossReceiptsTotal");
            SetFromDataSet(BalancesheetR, "C5", "TradingAccount", "GrossRcptFromProfession");
            // These ExciseCustomsVAT reads use TradingAccount_Id=0. Points 17 and 27 read the same
            // columns with DutyTaxPay_Id=0 and RatesTaxesPays_Id=0, so the condition alone keeps
            // the three groups apart.
            SetFromDataSet(BalancesheetR, "C6", "ExciseCustomsVAT", "UnionExciseDuty", "TradingAccount_Id=0");
            SetFromDataSet(BalancesheetR, "C7", "ExciseCustomsVAT", "ServiceTax", "TradingAccount_Id=0");
            SetFromDataSet(BalancesheetR, "C8", "ExciseCustomsVAT", "VATorSaleTax", "TradingAccount_Id=0");
            SetFromDataSet(BalancesheetR, "C9", "ExciseCustomsVAT", "CentralGoodServiceTax", "TradingAccount_Id=0");
            SetFromDataSet(BalancesheetR, "C10", "ExciseCustomsVAT", "StateGoodServiceTax", "TradingAccount_Id=0");
            SetFromDataSet(BalancesheetR, "C11", "ExciseCustomsVAT", "IntegratedGoodServiceTax", "TradingAccount_Id=0");
            SetFromDataSet(BalancesheetR, "C12", "ExciseCustomsVAT", "UnionTerrGoodServiceTax", "TradingAccount_Id=0");
            SetFromDataSet(BalancesheetR, "C13", "ExciseCustomsVAT", "OthDutyTaxCess", "TradingAccount_Id=0");
            SetFromDataSet(BalancesheetR, "C14", "ExciseCustomsVAT", "TotExciseCustomsVAT", "TradingAccount_Id=0");
            SetFromDataSet(BalancesheetR, "C15", "TradingAccount", "TotRevenueFrmOperations");
            SetFromDataSet(BalancesheetR, "C16", "TradingAccount", "ClsngStckOfFinishedStcks");
            SetFromDataSet(PartR, "P16", "TradingAccount", "TardingAccTotCred");

            DetailTable.Rows.Add(BalancesheetR);

            // ------------------------------------------------------------------------------------------------------ ok
            BalancesheetR = DetailTable.NewRow();
            // This is the one row with PointNo 18; C18 is filled in after the duties block. The
            // debits are added before point 17, so rows are not kept in PointNo order.
            BalancesheetR["PointNo"] = 18; // 'P & L
                                           //  '(ii) Debits
                                           // -------------------

            SetFromDataSet(BalancesheetR, "C1", "TradingAccount", "OpngStckOfFinishedStcks");
            // These five debit items come from the same TradingAccount table as the credits of
            // point 16.
            SetFromDataSet(BalancesheetR, "C2", "TradingAccount", "Purchases");
            SetFromDataSet(BalancesheetR, "C3", "TradingAccount", "CarriageInward");
            SetFromDataSet(BalancesheetR, "C4", "TradingAccount", "PowerAndFuel");
            SetFromDataSet(BalancesheetR, "C5", "TradingAccount", "DirectExpenses");
            DetailTable.Rows.Add(BalancesheetR);

            BalancesheetR = DetailTable.NewRow();
            // Point 17 mixes two sources. CustomDuty, CounterVailDuty and SplAddDuty come straight
            // from the XML into C1 to C3, and the remaining duties come from ExciseCustomsVAT with
            // DutyTaxPay_Id=0 into C4 to C11.
            BalancesheetR["PointNo"] = 17; // 'P & L
                                           // 'vi.  Duty and taxes,paid (Debit) 
            XmlNodeList DutyTaxPayNodeList = xmlDoc.GetElementsByTagName("DutyTaxPay");
                // This uses the same fallback as for UnsecrLoan: the plain tag name first, then
                // the ITRForm-prefixed one. If neither exists, C1 to C3 stay as NewRow left them.
                if (DutyTaxPayNodeList.Count == 0)
                {
                    DutyTaxPayNodeList = xmlDoc.GetElementsByTagName("ITRForm:DutyTaxPay");
                }
                if (DutyTaxPayNodeList.Count > 0)
                {
                    if (DutyTaxPayNodeList.Item(0).ChildNodes.Count > 0)
                    {
                        // The first child of the first DutyTaxPay element is searched here,
                        // whereas UnsecrLoan used the second child.
                        if (DutyTaxPayNodeList.Item(0).ChildNodes[0].ChildNodes.Count > 0)
                        {
                            foreach (XmlNode item1 in DutyTaxPayNodeList.Item(0).ChildNodes[0].ChildNodes)
                            {
                                string tagName = item1.Name;
                                // Each case lists both the prefixed and the plain name, and any
                                // other child element is ignored. A repeated tag overwrites its
                                // column, so the last occurrence counts.
                                switch (tagName)
                                {
                                    case "ITRForm:CustomDuty":
                                    case "CustomDuty":
                                        BalancesheetR["C1"] = item1.InnerText;
                                        break;
                                    case "ITRForm:CounterVailDuty":
                                    case "CounterVailDuty":
                                        BalancesheetR["C2"] = item1.InnerText;
                                        break;
                                    case "ITRForm:SplAddDuty":
                                    case "SplAddDuty":
                                        BalancesheetR["C3"] = item1.InnerText;
                                        break;
                                }
                            }
                        }
                    }
                }

                SetFromDataSet(BalancesheetR, "C4", "ExciseCustomsVAT", "UnionExciseDuty", "DutyTaxPay_Id=0");
                SetFromDataSet(BalancesheetR, "C5", "ExciseCustomsVAT", "ServiceTax", "DutyTaxPay_Id=0");
                SetFromDataSet(BalancesheetR, "C6", "ExciseCustomsVAT", "VATorSaleTax", "DutyTaxPay_Id=0");
                SetFromDataSet(BalancesheetR, "C7", "ExciseCustomsVAT", "CentralGoodServiceTax", "DutyTaxPay_Id=0");
                SetFromDataSet(BalancesheetR, "C8", "ExciseCustomsVAT", "StateGoodServiceTax", "DutyTaxPay_Id=0");
                SetFromDataSet(BalancesheetR, "C9", "ExciseCustomsVAT", "IntegratedGoodServiceTax", "DutyTaxPay_Id=0");
                SetFromDataSet(BalancesheetR, "C10", "ExciseCustomsVAT", "UnionTerrGoodServiceTax", "DutyTaxPay_Id=0");
                SetFromDataSet(BalancesheetR, "C11", "ExciseCustomsVAT", "OthDutyTaxCess", "DutyTaxPay_Id=0");
                // P17 is read with the same DutyTaxPay_Id=0 condition as C4 to C11, so the total
                // comes from the same ExciseCustomsVAT group as those columns.
                SetFromDataSet(PartR, "P17", "ExciseCustomsVAT", "TotExciseCustomsVAT", "DutyTaxPay_Id=0");

                DetailTable.Rows.Add(BalancesheetR);

                // ----------------------------------------------------------------------------------------------------------
                BalancesheetR = DetailTable.Select("PointNo=18")[0]; // 'P & L

                //'(viii) Goods costs/production of PL
                SetFromDataSet(BalancesheetR, "C18", "TradingAccount", "GoodsCostPrdcdFrmMA");

                // The C18 write goes to the point 18 row that Select fetches back. That row is
                // already in DetailTable, so the change lands in the table without another
                // Rows.Add. Index 0 always exists because exactly one row with PointNo 18 was
                // added before point 17. P18 and P19 then go to the master row.
                SetFromDataSet(PartR, "P18", "TradingAccount", "GrossProfitFrmBusProf");
                SetFromDataSet(PartR, "P19", "CreditsToPL", "GrossProfitTrnsfFrmTrdAcc");

                // -------------------------------- ROW 20 
                BalancesheetR = DetailTable.NewRow();

                // Point 20 takes OthIncome items into C1 to C11. P20 is the OthIncome total, and
                // P21 is CreditsToPL.TotCreditsToPL.
                BalancesheetR["PointNo"] = 20;

                // '     i. Other income  (i) Rent on lands

                SetFromDataSet(BalancesheetR, "C1", "OthIncome", "RentInc");
                SetFromDataSet(BalancesheetR, "C2", "OthIncome", "Comissions");
                SetFromDataSet(BalancesheetR, "C3", "OthIncome", "Dividends");
                SetFromDataSet(BalancesheetR, "C4", "OthIncome", "InterestInc");
                SetFromDataSet(BalancesheetR, "C5", "OthIncome", "ProfitOnSaleFixedAsset");
                SetFromDataSet(BalancesheetR, "C6", "OthIncome", "ProfitOnInvChrSTT");
                SetFromDataSet(BalancesheetR, "C7", "OthIncome", "ProfitOnOthInv");
                SetFromDataSet(BalancesheetR, "C8", "OthIncome", "ProfitOnCurrFluct");
                SetFromDataSet(BalancesheetR, "C9", "OthIncome", "ProfitOnCnvInvntryToCapAsst");
                SetFromDataSet(BalancesheetR, "C10", "OthIncome", "ProfitOnAgriIncome");
                SetFromDataSet(BalancesheetR, "C11", "OthIncome", "MiscOthIncome");
                SetFromDataSet(PartR, "P20", "OthIncome", "TotOthIncome");
                SetFromDataSet(PartR, "P21", "CreditsToPL", "TotCreditsToPL");
                DetailTable.Rows.Add(BalancesheetR);

                // ------------------------------------
                BalancesheetR = DetailTable.NewRow();

                BalancesheetR["PointNo"] = 21;    //vii.  Other  expenses(Debit) ---------- 
                //'(a) Labour   charges(i) Freight charges

                SetFromDataSet(BalancesheetR, "C2", "DebitPlAcnt", "Freight");    // '(ii) Consumption of stores, spares and loose tools

                SetFromDataSet(BalancesheetR, "C3", "DebitPlAcnt", "ConsumptionOfStores");
                SetFromDataSet(BalancesheetR, "C4", "DebitPlAcnt", "PowerFuel");
                SetFromDataSet(BalancesheetR, "C5", "DebitPlAcnt", "RentExpdr");
                SetFromDataSet(BalancesheetR, "C6", "DebitPlAcnt", "RepairsBldg");
                SetFromDataSet(BalancesheetR, "C7", "DebitPlAcnt", "RepairMach");
                // No P value is set for point 21, so its DebitPlAcnt items exist only in the
                // detail row.
                DetailTable.Rows.Add(BalancesheetR);

                // ----------------------------------

                BalancesheetR = DetailTable.NewRow();
                BalancesheetR["PointNo"] = 22; // '(b) Other expenses (i) Employees remuneration and benefits

                //'a) Salaries, wages, allowances, and perquisites, as per Income-tax Rules, to employees including whole-time life working members of a co-operative society

                SetFromDataSet(BalancesheetR, "C1", "EmployeeComp", "SalsWages");
                // Point 22 takes EmployeeComp items into C1 to C12 and the total into P22. The P22
                // call sits among the C calls, but its position does not matter because it writes
                // a different row.
                SetFromDataSet(BalancesheetR, "C2", "EmployeeComp", "Bonus");
                SetFromDataSet(BalancesheetR, "C3", "EmployeeComp", "MedExpReimb");
                SetFromDataSet(BalancesheetR, "C4", "EmployeeComp", "LeaveEncash");
                SetFromDataSet(BalancesheetR, "C5", "EmployeeComp", "LeaveTravelBenft");
                SetFromDataSet(BalancesheetR, "C6", "EmployeeComp", "ContToSuperAnnFund");
                SetFromDataSet(BalancesheetR, "C7", "EmployeeComp", "ContToPF");
                SetFromDataSet(BalancesheetR, "C8", "EmployeeComp", "ContToGratFund");
                SetFromDataSet(BalancesheetR, "C9", "EmployeeComp", "ContToOthFund");
                SetFromDataSet(BalancesheetR, "C10", "EmployeeComp", "OthEmpBenftExpdr");
                SetFromDataSet(PartR, "P22", "EmployeeComp", "TotEmployeeComp");
                SetFromDataSet(BalancesheetR, "C11", "EmployeeComp", "AnyCompPaidToNonRes");
                SetFromDataSet(BalancesheetR, "C12", "EmployeeComp", "AmtPaidToNonRes");
                DetailTable.Rows.Add(BalancesheetR);

                // ----------------------------------------------------
                BalancesheetR = DetailTable.NewRow();
                BalancesheetR["PointNo"] = 23; // (ii) Insurances

                // Point 23 takes Insurances into C1 to C4 and their total into P23. P24 takes
                // DebitPlAcnt.StaffWelfareExp onto the master row only.
                SetFromDataSet(BalancesheetR, "C1", "Insurances", "MedInsur");
                SetFromDataSet(BalancesheetR, "C2", "Insurances", "LifeInsur");
                SetFromDataSet(BalancesheetR, "C3", "Insurances", "KeyManInsur");
                SetFromDataSet(BalancesheetR, "C4", "Insurances", "OthInsur");

                SetFromDataSet(PartR, "P23", "Insurances", "TotInsurances");
                SetFromDataSet(PartR, "P24", "DebitPlAcnt", "StaffWelfareExp");
                DetailTable.Rows.Add(BalancesheetR);

                // ----------------------------------------------------------
                BalancesheetR = DetailTable.NewRow();
                BalancesheetR["PointNo"] = 24; // '(iii) Directors' remuneration (i) Entertainment

                // Point 24 holds five DebitPlAcnt items in C1 to C5 and sets no P value.
                SetFromDataSet(BalancesheetR, "C1", "DebitPlAcnt", "Entertainment");
                SetFromDataSet(BalancesheetR, "C2", "DebitPlAcnt", "Hospitality");
                SetFromDataSet(BalancesheetR, "C3", "DebitPlAcnt", "Conference");
                SetFromDataSet(BalancesheetR, "C4", "DebitPlAcnt", "SalePromoExp");
                SetFromDataSet(BalancesheetR, "C5", "DebitPlAcnt", "Advertisement");
                DetailTable.Rows.Add(BalancesheetR);

                // --------------------------------------
                BalancesheetR = DetailTable.NewRow();
                BalancesheetR["PointNo"] = 25; //'1 Consultancy fees

                // Three tables share the column names NonResOtherCompany, Others and Total.
                // CommissionExpdrDtls fills C1 to C3 and RoyalityDtls fills C4 to C6.
                // ProfessionalConstDtls fills C7 and C8, and its Total goes to P25 instead of C9.
                SetFromDataSet(BalancesheetR, "C1", "CommissionExpdrDtls", "NonResOtherCompany");
                SetFromDataSet(BalancesheetR, "C2", "CommissionExpdrDtls", "Others");
                SetFromDataSet(BalancesheetR, "C3", "CommissionExpdrDtls", "Total");
                SetFromDataSet(BalancesheetR, "C4", "RoyalityDtls", "NonResOtherCompany");
                SetFromDataSet(BalancesheetR, "C5", "RoyalityDtls", "Others");
                SetFromDataSet(BalancesheetR, "C6", "RoyalityDtls", "Total");
                SetFromDataSet(BalancesheetR, "C7", "ProfessionalConstDtls", "NonResOtherCompany");
                SetFromDataSet(BalancesheetR, "C8", "ProfessionalConstDtls", "Others");
                SetFromDataSet(PartR, "P25", "ProfessionalConstDtls", "Total");
                // P26 is set while point 25 is being built. Master column numbers do not always
                // match the PointNo of the detail row in progress; P68 to P70 and P36 are further
                // examples.
                SetFromDataSet(PartR, "P26", "DebitPlAcnt", "HotelBoardLodge");

                DetailTable.Rows.Add(BalancesheetR);

                //'--------------------------------
                BalancesheetR = DetailTable.NewRow();
                BalancesheetR["PointNo"] = 26;  // '(viii) Miscellaneous expenses (i) Travelling expenses
                // Point 26 fills nine DebitPlAcnt items into C1 to C9. Donation goes to the master
                // row as P68.
                SetFromDataSet(BalancesheetR, "C1", "DebitPlAcnt", "TravelExp");
                SetFromDataSet(BalancesheetR, "C2", "DebitPlAcnt", "ForeignTravelExp");
                SetFromDataSet(BalancesheetR, "C3", "DebitPlAcnt", "ConveyanceExp");
                SetFromDataSet(BalancesheetR, "C4", "DebitPlAcnt", "TelephoneExp");
                SetFromDataSet(BalancesheetR, "C5", "DebitPlAcnt", "GuestHouseExp");
                SetFromDataSet(BalancesheetR, "C6", "DebitPlAcnt", "ClubExp");
                SetFromDataSet(BalancesheetR, "C7", "DebitPlAcnt", "FestivalCelebExp");
                SetFromDataSet(BalancesheetR, "C8", "DebitPlAcnt", "Scholarship");
                SetFromDataSet(BalancesheetR, "C9", "DebitPlAcnt", "Gift");
                SetFromDataSet(PartR, "P68", "DebitPlAcnt", "Donation");


                DetailTable.Rows.Add(BalancesheetR);

                ////'--------------------------------
                BalancesheetR = DetailTable.NewRow();
                BalancesheetR["PointNo"] = 27;  // (ix) Rates and taxes, paid

                // Point 27 reads ExciseCustomsVAT with RatesTaxesPays_Id=0 into C1 to C3 and C5 to
                // C9, with C4 taken from the XML in between. Each call writes its own column, so
                // the interleaving changes nothing.
                SetFromDataSet(BalancesheetR, "C1", "ExciseCustomsVAT", "UnionExciseDuty", "RatesTaxesPays_Id=0");
                SetFromDataSet(BalancesheetR, "C2", "ExciseCustomsVAT", "ServiceTax", "RatesTaxesPays_Id=0");
                SetFromDataSet(BalancesheetR, "C3", "ExciseCustomsVAT", "VATorSaleTax", "RatesTaxesPays_Id=0");
                // This is the same two-step tag lookup as above. Only a Cess child under the first
                // child of the first RatesTaxesPays element is used, and it is written to C4.
                XmlNodeList RatesTaxesPaysNodeList = xmlDoc.GetElementsByTagName("RatesTaxesPays");
                if (RatesTaxesPaysNodeList.Count == 0)
                {
                    RatesTaxesPaysNodeList = xmlDoc.GetElementsByTagName("ITRForm:RatesTaxesPays");
                }
                if (RatesTaxesPaysNodeList.Count > 0)
                {
                    if (RatesTaxesPaysNodeList.Item(0).ChildNodes.Count > 0)
                    {
                        if (RatesTaxesPaysNodeList.Item(0).ChildNodes[0].ChildNodes.Count > 0)
                        {
                            foreach (XmlNode item1 in RatesTaxesPaysNodeList.Item(0).ChildNodes[0].ChildNodes)
                            {
                                string tagName = item1.Name;
                                switch (tagName)
                                {
                                    case "ITRForm:Cess":
                                    case "Cess":
                                        BalancesheetR["C4"] = item1.InnerText;
                                        break;
                                }
                            }
                        }
                    }
                }

                SetFromDataSet(BalancesheetR, "C5", "ExciseCustomsVAT", "CentralGoodServiceTax", "RatesTaxesPays_Id=0");
                SetFromDataSet(BalancesheetR, "C6", "ExciseCustomsVAT", "StateGoodServiceTax", "RatesTaxesPays_Id=0");
                SetFromDataSet(BalancesheetR, "C7", "ExciseCustomsVAT", "IntegratedGoodServiceTax", "RatesTaxesPays_Id=0");
                SetFromDataSet(BalancesheetR, "C8", "ExciseCustomsVAT", "UnionTerrGoodServiceTax", "RatesTaxesPays_Id=0");
                SetFromDataSet(BalancesheetR, "C9", "ExciseCustomsVAT", "OthDutyTaxCess", "RatesTaxesPays_Id=0");
                // P27 is the RatesTaxesPays total. P28, P36 and P29 then take AuditFee,
                // SalRemuneration and OtherExpenses from DebitPlAcnt onto the master row, out of
                // numeric order.
                SetFromDataSet(PartR, "P27", "ExciseCustomsVAT", "TotExciseCustomsVAT", "RatesTaxesPays_Id=0");
                SetFromDataSet(PartR, "P28", "DebitPlAcnt", "AuditFee");
                SetFromDataSet(PartR, "P36", "DebitPlAcnt", "SalRemuneration");
                SetFromDataSet(PartR, "P29", "DebitPlAcnt", "OtherExpenses");
                DetailTable.Rows.Add(BalancesheetR);

                // -------------------------------------------
                BalancesheetR = DetailTable.NewRow();

                BalancesheetR["PointNo"] = 30;  // Bad debts

                // Point 30 keeps only OthersAmtLt1Lakh in C1. BadDebtDtls.BadDebt and three
                // DebitPlAcnt figures go to P30 to P33.
                SetFromDataSet(BalancesheetR, "C1", "BadDebtDtls", "OthersAmtLt1Lakh");
                SetFromDataSet(PartR, "P30", "BadDebtDtls", "BadDebt");
                SetFromDataSet(PartR, "P31", "DebitPlAcnt", "ProvForBadDoubtDebt");
                SetFromDataSet(PartR, "P32", "DebitPlAcnt", "OthProvisionsExpdr");
                SetFromDataSet(PartR, "P33", "DebitPlAcnt", "PBIDTA");
                DetailTable.Rows.Add(BalancesheetR);
                // -------------------------
                BalancesheetR = DetailTable.NewRow();
                BalancesheetR["PointNo"] = 34;  // (viii) Interest expenditure
                // The columns here are set out of order (C1, C4, C2, C11, C3), which has no effect
                // because each call names its target column. C5 to C9 then come from TaxProvAppr
                // and C10 from Appropriations.
                SetFromDataSet(BalancesheetR, "C1", "InterestExpdrtDtls", "NonResOtherCompany");
                SetFromDataSet(BalancesheetR, "C4", "InterestExpdrtDtls", "Others");
                SetFromDataSet(BalancesheetR, "C2", "InterestExpdrtDtls", "ResPartners");
                SetFromDataSet(BalancesheetR, "C11", "InterestExpdrtDtls", "ResOthers");
                SetFromDataSet(BalancesheetR, "C3", "InterestExpdrtDtls", "InterestExpdr");
                // P69 and P70 are master-row values set between the interest and TaxProvAppr
                // calls. P34 later takes TaxProvAppr.PartnerAccBalTrf.
                SetFromDataSet(PartR, "P69", "DebitPlAcnt", "DepreciationAmort");
                SetFromDataSet(PartR, "P70", "DebitPlAcnt", "PBT");

                SetFromDataSet(BalancesheetR, "C5", "TaxProvAppr", "ProvForCurrTax");
                SetFromDataSet(BalancesheetR, "C6", "TaxProvAppr", "ProvDefTax");
                SetFromDataSet(BalancesheetR, "C7", "TaxProvAppr", "ProfitAfterTax");
                SetFromDataSet(BalancesheetR, "C8", "TaxProvAppr", "BalBFPrevYr");
                SetFromDataSet(BalancesheetR, "C9", "TaxProvAppr", "AmtAvlAppr");
                SetFromDataSet(BalancesheetR, "C10", "Appropriations", "TrfToReserves");
                SetFromDataSet(PartR, "P34", "TaxProvAppr", "PartnerAccBalTrf");
                DetailTable.Rows.Add(BalancesheetR);

                // --------------------------------------
                BalancesheetR = DetailTable.NewRow();
                BalancesheetR["PointNo"] = 35;  // 'Part A-P & L
                // Point 35 is the last detail row, filled from PARTA_PL, with
                // NetIncomeFrmSpecActivity going to P35.
                SetFromDataSet(BalancesheetR, "C1", "PARTA_PL", "TurnverFrmSpecActivity");
                SetFromDataSet(BalancesheetR, "C2", "PARTA_PL", "GrossProfit");
                SetFromDataSet(BalancesheetR, "C3", "PARTA_PL", "Expenditure");
                SetFromDataSet(PartR, "P35", "PARTA_PL", "NetIncomeFrmSpecActivity");
                DetailTable.Rows.Add(BalancesheetR);

                //' BP/44AD Table
                DataRow BalPl44ADR = BalPl44ADTable.NewRow();
                // BalPl44ADTable gets exactly one row per completed call, filled from
                // NoBooksOfAccPL and added right away, apart from the detail and master rows.
                SetFromDataSet(BalPl44ADR, "PLAmt52a", "NoBooksOfAccPL", "GrsRcptOtherMode");
                SetFromDataSet(BalPl44ADR, "PLAmt52abank", "NoBooksOfAccPL", "GrsRcptAccPayeeOrBankMode");
                SetFromDataSet(BalPl44ADR, "PLAmt52b", "NoBooksOfAccPL", "GrossProfit");
                SetFromDataSet(BalPl44ADR, "PLAmt52c", "NoBooksOfAccPL", "Expenses");
                SetFromDataSet(BalPl44ADR, "PLAmt52d", "NoBooksOfAccPL", "NetProfit");
                // PLAmt52a1 takes the other-mode receipts and PLAmt52a1bank takes the bank-mode
                // receipts, which is the same pairing as PLAmt52a and PLAmt52abank above. Keep
                // the two pairs aligned when editing.
                SetFromDataSet(BalPl44ADR, "PLAmt52a1", "NoBooksOfAccPL", "GrsRcptOtherModePrf");
                SetFromDataSet(BalPl44ADR, "PLAmt52a1bank", "NoBooksOfAccPL", "GrsRcptAccPayeeOrBankModePrf");
                SetFromDataSet(BalPl44ADR, "PLAmt52b1", "NoBooksOfAccPL", "GrossProfitPrf");
                SetFromDataSet(BalPl44ADR, "PLAmt52c1", "NoBooksOfAccPL", "ExpensesPrf");
                SetFromDataSet(BalPl44ADR, "PLAmt52d1", "NoBooksOfAccPL", "NetProfitPrf");
                BalPl44ADTable.Rows.Add(BalPl44ADR);

                #region "Annexure Table Data"
                // Annexure rows come from six resultSet tables in seven blocks, and each block
                // runs only if its table exists. This first block copies every row of
                // OtherOperatingRevenueDtls with no condition, and it needs the
                // OperatingRevenueName and OperatingRevenueAmt columns.
                if (resultSet.Tables.Contains("OtherOperatingRevenueDtls"))
                {
                    foreach (DataRow OORDtlR in resultSet.Tables["OtherOperatingRevenueDtls"].Rows)
                    {
                        DataRow ADtlR = AnnexureTable.NewRow();

                        ADtlR["Particular"] = OORDtlR["OperatingRevenueName"];
                        ADtlR["Amount"] = OORDtlR["OperatingRevenueAmt"];
                        // The HeadId strings reuse the PointNo and column names of the cells
                        // filled above. Here that is point 16, C3; later blocks use point 18 C5,
                        // point 20 C11, point 30 C1 and C2, and master column P29.
                        ADtlR["HeadId"] = "D-16-C3";
                        ADtlR["Caption"] = "(iii) Other operating revenue (specify nature and amount)";

                        AnnexureTable.Rows.Add(ADtlR);
                    }
                }
                
                // The column check comes first because RowFilter throws when its expression names
                // a column the table lacks. The filter then keeps only OtherIncDtls rows whose
                // TradingAccount_Id is 0.
                if (resultSet.Tables.Contains("OtherIncDtls") && resultSet.Tables["OtherIncDtls"].Columns.Contains("TradingAccount_Id"))
                {
                    // DefaultView is the table's shared view, so the RowFilter set here persists
                    // after the method ends. The OthIncome_Id block below replaces it on this same
                    // view.
                    DataView dv = resultSet.Tables["OtherIncDtls"].DefaultView;
                    dv.RowFilter = "TradingAccount_Id = 0";
                    for (Int32 m = 0; m < dv.Count; m++)
                    {
                        DataRow ADtlR = AnnexureTable.NewRow();

                        // These rows get HeadId D-18-C5 and the same caption as the
                        // OtherDirectExpenses rows below, so both sources list under one annexure
                        // head.
                        ADtlR["Particular"] = dv[m]["NatureOfIncome"];
                        ADtlR["Amount"] = dv[m]["Amount"];
                        ADtlR["HeadId"] = "D-18-C5";
                        ADtlR["Caption"] = "(iii) Other direct expenses";

                        AnnexureTable.Rows.Add(ADtlR);
                    }
                }


                // OtherDirectExpenses rows with TradingAccount_Id 0 are copied, with
                // NatureOfDirectExpense as the Particular text.
                if (resultSet.Tables.Contains("OtherDirectExpenses") && resultSet.Tables["OtherDirectExpenses"].Columns.Contains("TradingAccount_Id"))
                {
                    DataView dv = resultSet.Tables["OtherDirectExpenses"].DefaultView;
                    dv.RowFilter = "TradingAccount_Id = 0";
                    for (Int32 m = 0; m < dv.Count; m++)
                    {
                        DataRow ADtlR = AnnexureTable.NewRow();

                        ADtlR["Particular"] = dv[m]["NatureOfDirectExpense"];
                        ADtlR["Amount"] = dv[m]["Amount"];
                        ADtlR["HeadId"] = "D-18-C5";
                        ADtlR["Caption"] = "(iii) Other direct expenses";

                        AnnexureTable.Rows.Add(ADtlR);
                    }
                }

                // OtherIncDtls is read a second time, now filtered on OthIncome_Id. Each matching
                // row goes to D-20-C11, the cell where MiscOthIncome was stored at point 20.
                if (resultSet.Tables.Contains("OtherIncDtls") && resultSet.Tables["OtherIncDtls"].Columns.Contains("OthIncome_Id"))
                {
                    DataView dv = resultSet.Tables["OtherIncDtls"].DefaultView;
                    dv.RowFilter = "OthIncome_Id = 0";
                    for (Int32 m = 0; m < dv.Count; m++)
                    {
                        DataRow ADtlR = AnnexureTable.NewRow();

                        ADtlR["Particular"] = dv[m]["NatureOfIncome"];
                        ADtlR["Amount"] = dv[m]["Amount"];
                        ADtlR["HeadId"] = "D-20-C11";
                        ADtlR["Caption"] = "(xi) Any other income (specify nature and amount)";

                        AnnexureTable.Rows.Add(ADtlR);
                    }
                }


                // OtherExpensesDtls rows with DebitsToPL_Id 0 go to the master-level head M-P29,
                // which matches the P29 value taken from DebitPlAcnt.OtherExpenses.
                if (resultSet.Tables.Contains("OtherExpensesDtls") && resultSet.Tables["OtherExpensesDtls"].Columns.Contains("DebitsToPL_Id"))
                {
                    DataView dv = resultSet.Tables["OtherExpensesDtls"].DefaultView;
                    dv.RowFilter = "DebitsToPL_Id = 0";
                    for (Int32 m = 0; m < dv.Count; m++)
                    {
                        DataRow ADtlR = AnnexureTable.NewRow();

                        ADtlR["Particular"] = dv[m]["ExpenseNature"];
                        ADtlR["Amount"] = dv[m]["Amount"];
                        ADtlR["HeadId"] = "M-P29";
                        ADtlR["Caption"] = "Other expenses (specify nature and amount)";

                        AnnexureTable.Rows.Add(ADtlR);
                    }
                }
                
                // For BadDebtAmtDtls the PAN value itself becomes the Particular text, with the
                // amount under D-30-C1.
                if(resultSet.Tables.Contains("BadDebtAmtDtls") && resultSet.Tables["BadDebtAmtDtls"].Columns.Contains("BadDebtDtls_Id"))
                {
                    DataView dv = resultSet.Tables["BadDebtAmtDtls"].DefaultView;
                    dv.RowFilter = "BadDebtDtls_Id = 0";
                    for (Int32 m = 0; m < dv.Count; m++)
                    {
                        DataRow ADtlR = AnnexureTable.NewRow();

                        ADtlR["Particular"] = dv[m]["PAN"];
                        ADtlR["Amount"] = dv[m]["Amount"];
                        ADtlR["HeadId"] = "D-30-C1";
                        ADtlR["Caption"] = "(i) Bad Debts (More Than 1 Lakh) Where PAN is available";

                        AnnexureTable.Rows.Add(ADtlR);
                    }
                }

                // Rows without a PAN carry a name and an address. The address parts go to Col1 to
                // Col5 in this order: FlatDoorBlockNumber, TownCityDistrict, state name, PinCode,
                // CountryCode.
                if (resultSet.Tables.Contains("OthersPANNotAvlblDtl") && resultSet.Tables["OthersPANNotAvlblDtl"].Columns.Contains("BadDebtDtls_Id"))
                {
                    DataView dv = resultSet.Tables["OthersPANNotAvlblDtl"].DefaultView;
                    dv.RowFilter = "BadDebtDtls_Id = 0";
                    for (Int32 m = 0; m < dv.Count; m++)
                    {
                        DataRow ADtlR = AnnexureTable.NewRow();

                        ADtlR["Particular"] = dv[m]["Name"];
                        ADtlR["Col1"] = dv[m]["FlatDoorBlockNumber"];
                        ADtlR["Col2"] = dv[m]["TownCityDistrict"];
                        // StateCode is converted with Convert.ToInt16 before the lookup. A DBNull
                        // code throws InvalidCastException, non-numeric text throws
                        // FormatException, and a value outside the 16-bit range throws
                        // OverflowException; any of these stops the method before PartR is added.
                        // A new Function object is created for each row.
                        string statename = new CalriMex.Function.Function().GetStateNameByCode(Convert.ToInt16(dv[m]["StateCode"]));
                        ADtlR["Col3"] = statename;
                        ADtlR["Col4"] = dv[m]["PinCode"];
                        ADtlR["Col5"] = dv[m]["CountryCode"];
                        ADtlR["Amount"] = dv[m]["Amount"];
                        ADtlR["HeadId"] = "D-30-C2";
                        ADtlR["Caption"] = "(ii) Others (more than Rs. 1 lakh) where PAN is not available";

                        AnnexureTable.Rows.Add(ADtlR);
                    }
                }

                // Because PartR is added last, MasterTable gets its row only after every section
                // and annexure block has succeeded. An earlier exception leaves detail, BalPl44AD
                // and annexure rows already added with no master row.
                MasterTable.Rows.Add(PartR);
                #endregion
            }
        #endregion    
    }


}
