/*
 * Copies one client's profit-and-loss figures, balance-sheet and profit-and-loss annexure rows,
 * and other-information answers from tables of the DataSet ds into SQL Server tables keyed by
 * sclientid. Each method first checks that its source table exists and has rows. It then makes
 * sure a target row exists with an insert guarded by "if not exists", and fills that row with one
 * UPDATE built as text in the shared field sCommand and run through ExecNonQry on sqlcon. Annexure
 * rows are replaced rather than merged: the client's rows are deleted, then each accepted source
 * row is inserted. SqlNum turns text into a SQL numeric literal where it can, or a quoted string
 * otherwise.
 */
using System;
using System.Data;
using System.Xml.Serialization;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Xml.Schema;
using System.Security;
using System.Globalization;
namespace ImportSoftwareData
{
    public partial class ImportTaxDataFromXml
    {
        #region "PL6 Ias"
        /// <summary>
        /// Reads only the first row of PandLIas for the profit-and-loss figures, while BLAnnIas and
        /// PLAnnIas are read row by row. The annexure work is nested inside the PandLIas checks, so
        /// annexure tables on their own are never imported by this method.
        /// </summary>
        private void ImportPL6_Ias()
        {
            // Without a PandLIas table nothing is written at all, neither the figures nor the
            // annexures.
            if (ds.Tables.Contains("PandLIas"))
            {
                if (ds.Tables["PandLIas"].Rows.Count > 0)
                {
                    // The UPDATE below only changes an existing row, so when the client has none a
                    // row with codeno and an F5Str of 340 'N' characters is created first; an
                    // existing row, and its F5Str, is left as is.
                    sCommand = "if not exists (select codeno from TblRetuBalPLIAS where codeno='" + sclientid + "' ) insert into TblRetuBalPLIAS(codeno,F5Str) values('" + sclientid + "',REPLICATE('N',340))";
                    retval = ExecNonQry(sCommand, sqlcon);
                    // Works on a copy so the numeric rewrite below does not change the values held
                    // in ds.Tables["PandLIas"] for other readers of the DataSet.
                    DataTable dSource3 = ds.Tables["PandLIas"].Copy();
                    foreach (DataColumn col in dSource3.Columns)
                    {
                        // Normalises row 0 in place: only writable string columns holding
                        // non-blank text pass through SqlNum, so "1,234.50" becomes 1234.50 and
                        // "abc" becomes 'abc' with its quotes. DBNull reads as null through the
                        // "as string" cast and is skipped, as are other column types; read-only
                        // columns are skipped because writing to them throws.
                        if (col.DataType == typeof(string) && !col.ReadOnly && !string.IsNullOrWhiteSpace(dSource3.Rows[0][col] as string))
                            dSource3.Rows[0][col] = SqlNum((string)dSource3.Rows[0][col]);
                    }
                    // Each fragment pairs a TblRetuBalPLIAS column with a PandLIas column from row
                    // 0, with "0" passed as the default, spliced in as it stands in dSource3.
                    // Fragments begin with a comma and the WHERE clause is added last, so a new
                    // column goes in as ",Col=" + value before that line.
                    sCommand = "update TblRetuBalPLIAS set PL1Ai=" + GetColValue(dSource3, 0, "SaleOfGoods", "0") + ", PL1Aii=" + GetColValue(dSource3, 0, "SaleOfServices", "0") + ",PL1Aiii=" + GetColValue(dSource3, 0, "OperatingRevenueTotAmt", "0") + ", PL1Aiv=" + GetColValue(dSource3, 0, "IntrstIncaseOfFinanceComp", "0") + ",PL1Av=" + GetColValue(dSource3, 0, "OtherFinanceServices", "0") + ", PL1Avi=" + GetColValue(dSource3, 0, "BusinessReceipts", "0") + ",PL1Bi=" + GetColValue(dSource3, 0, "UnionExciseDuty", "0");
                    // Each appended fragment carries its own leading comma, so the varying spaces
                    // after commas do not change the SQL.
                    sCommand = sCommand + ",PL1Bii=" + GetColValue(dSource3, 0, "ServiceTax", "0") + ", PL1Biii=" + GetColValue(dSource3, 0, "VATorSaleTax", "0") + ",PL1Biv=" + GetColValue(dSource3, 0, "CentralGoodServiceTax", "0") + ",  PL1Bv=" + GetColValue(dSource3, 0, "StateGoodServiceTax", "0") + ",PL1Bvi=" + GetColValue(dSource3, 0, "IntegratedGoodServiceTax", "0") + ",  PL1Bvii=" + GetColValue(dSource3, 0, "UnionTerrGoodServiceTax", "0") + ",PL1Bviii=" + GetColValue(dSource3, 0, "OthDutyTaxCess", "0");
                    sCommand = sCommand + ",  PL1Bix=" + GetColValue(dSource3, 0, "TotExciseCustomsVAT", "0") + ",PL1C=" + GetColValue(dSource3, 0, "TotRevenueFrmOperations", "0") + ",PL2vi=" + GetColValue(dSource3, 0, "RentInc", "0") + ",  PL2vii=" + GetColValue(dSource3, 0, "Comissions", "0") + ",PL2ii=" + GetColValue(dSource3, 0, "Dividends", "0") + ",  PL2i=" + GetColValue(dSource3, 0, "InterestInc", "0") + ",PL2iii=" + GetColValue(dSource3, 0, "ProfitOnSaleFixedAsset", "0");
                    sCommand = sCommand + ",  PL2iv=" + GetColValue(dSource3, 0, "ProfitOnInvChrSTT", "0") + ",PL2v=" + GetColValue(dSource3, 0, "ProfitOnOthInv", "0") + ",  PL2viii=" + GetColValue(dSource3, 0, "ProfitOnCurrFluct", "0") + ",PL2ix=" + GetColValue(dSource3, 0, "ProfitOnAgriIncome", "0");
                    // PL3 columns take the closing-stock parts, and the PL5 columns below take the
                    // matching XML columns ending in OP.
                    sCommand = sCommand + ", PL2x=" + GetColValue(dSource3, 0, "MiscOthIncome", "0") + ",PL2xi=" + GetColValue(dSource3, 0, "TotOthIncome", "0") + ",PL3i=" + GetColValue(dSource3, 0, "RawMaterial", "0") + ",  PL3ii=" + GetColValue(dSource3, 0, "WorkInProgress", "0") + ",PL3iii=" + GetColValue(dSource3, 0, "FinishedGoods", "0") + ",  PL3iv=" + GetColValue(dSource3, 0, "ClosingStock", "0") + ",PL4=" + GetColValue(dSource3, 0, "TotCreditsToPL", "0");
                    sCommand = sCommand + ",  PL5i=" + GetColValue(dSource3, 0, "RawMaterialOP", "0") + ",PL5ii=" + GetColValue(dSource3, 0, "WorkInProgressOP", "0") + ",  PL5iii=" + GetColValue(dSource3, 0, "FinishedGoodsOP", "0") + ",PL5iv=" + GetColValue(dSource3, 0, "OpeningStock", "0") + ",PL6=" + GetColValue(dSource3, 0, "Purchases", "0") + ",  PL7i=" + GetColValue(dSource3, 0, "CustomDuty", "0");
                    sCommand = sCommand + ",PL7ii=" + GetColValue(dSource3, 0, "CounterVailDuty", "0") + ",  PL7iii=" + GetColValue(dSource3, 0, "SplAddDuty", "0") + ",PL7iv=" + GetColValue(dSource3, 0, "UnionExciseDutyDebit", "0") + ",  PL7v=" + GetColValue(dSource3, 0, "ServiceTaxDebit", "0") + ",PL7vi=" + GetColValue(dSource3, 0, "VATorSaleTaxDebit", "0") + ",  PL7vii=" + GetColValue(dSource3, 0, "CGSTDebit", "0") + ",PL7viii=" + GetColValue(dSource3, 0, "SGSTDebit", "0");
                    // The SQL column name PL7vix is used as it stands; the XML columns here carry
                    // a Debit suffix, separating them from the PL1B columns of the same taxes.
                    sCommand = sCommand + ",  PL7vix=" + GetColValue(dSource3, 0, "IGSTDebit", "0") + ",PL7x=" + GetColValue(dSource3, 0, "UTGSTDebit", "0") + ",  PL7xi=" + GetColValue(dSource3, 0, "OthDutyTaxCessDebit", "0") + ",PL7xii=" + GetColValue(dSource3, 0, "TotExciseCustomsVATDebit", "0") + ",  PL8=" + GetColValue(dSource3, 0, "Freight", "0") + ",PL9=" + GetColValue(dSource3, 0, "ConsumptionOfStores", "0");
                    sCommand = sCommand + ",PL10=" + GetColValue(dSource3, 0, "PowerFuel", "0") + ",PL11=" + GetColValue(dSource3, 0, "RentExpdr", "0") + ",  PL12=" + GetColValue(dSource3, 0, "RepairsBldg", "0") + ",PL13=" + GetColValue(dSource3, 0, "RepairMach", "0") + ",  PL14i=" + GetColValue(dSource3, 0, "SalsWages", "0") + ",PL14ii=" + GetColValue(dSource3, 0, "Bonus", "0") + ",  PL14iii=" + GetColValue(dSource3, 0, "MedExpReimb", "0");
                    sCommand = sCommand + ",PL14iv=" + GetColValue(dSource3, 0, "LeaveEncash", "0") + ", PL14v=" + GetColValue(dSource3, 0, "LeaveTravelBenft", "0") + ",PL14vi=" + GetColValue(dSource3, 0, "ContToSuperAnnFund", "0") + ",  PL14vii=" + GetColValue(dSource3, 0, "ContToPF", "0") + ",PL14viii=" + GetColValue(dSource3, 0, "ContToGratFund", "0") + ",  PL14ix=" + GetColValue(dSource3, 0, "ContToOthFund", "0") + ",PL14x=" + GetColValue(dSource3, 0, "OthEmpBenftExpdr", "0");
                    // PL14if, unlike its roman-numbered neighbours, receives AmtPaidToNonRes,
                    // while PL14xii takes AnyCompPaidToNonRes.
                    sCommand = sCommand + ",  PL14xi=" + GetColValue(dSource3, 0, "TotEmployeeComp", "0") + ",PL14xii=" + GetColValue(dSource3, 0, "AnyCompPaidToNonRes", "0") + ",PL14if=" + GetColValue(dSource3, 0, "AmtPaidToNonRes", "0") + ",PL15i=" + GetColValue(dSource3, 0, "MedInsur", "0") + ",  PL15ii=" + GetColValue(dSource3, 0, "LifeInsur", "0");
                    sCommand = sCommand + ",PL15iii=" + GetColValue(dSource3, 0, "KeyManInsur", "0") + ",  PL15iv=" + GetColValue(dSource3, 0, "OthInsur", "0") + ",PL15v=" + GetColValue(dSource3, 0, "TotInsurances", "0") + ",  PL16=" + GetColValue(dSource3, 0, "StaffWelfareExp", "0") + ",PL17=" + GetColValue(dSource3, 0, "Entertainment", "0");
                    sCommand = sCommand + ", PL18=" + GetColValue(dSource3, 0, "Hospitality", "0") + ",PL19=" + GetColValue(dSource3, 0, "Conference", "0") + ",  PL20=" + GetColValue(dSource3, 0, "SalePromoExp", "0") + ",PL21=" + GetColValue(dSource3, 0, "Advertisement", "0");
                    sCommand = sCommand + ",  PL22i=" + GetColValue(dSource3, 0, "CommissionExpdrDtlsNR", "0") + ",PL22ii=" + GetColValue(dSource3, 0, "CommissionExpdrDtlsOT", "0") + ",  PL22iii=" + GetColValue(dSource3, 0, "CommissionExpdrDtlsTOT", "0") + ",PL23i=" + GetColValue(dSource3, 0, "RoyalityDtlsNR", "0");
                    sCommand = sCommand + ",  PL23ii=" + GetColValue(dSource3, 0, "RoyalityDtlsOT", "0") + ",PL23iii=" + GetColValue(dSource3, 0, "RoyalityDtlsTOT", "0") + ",  PL24i=" + GetColValue(dSource3, 0, "ProfessionalConstDtlsNR", "0") + ",PL24ii=" + GetColValue(dSource3, 0, "ProfessionalConstDtlsOT", "0");
                    sCommand = sCommand + ",  PL24iii=" + GetColValue(dSource3, 0, "ProfessionalConstDtlsTOT", "0") + ",PL25=" + GetColValue(dSource3, 0, "HotelBoardLodge", "0") + ",  PL26=" + GetColValue(dSource3, 0, "TravelExp", "0") + ",PL27=" + GetColValue(dSource3, 0, "ForeignTravelExp", "0");
                    sCommand = sCommand + ",PL28=" + GetColValue(dSource3, 0, "ConveyanceExp", "0") + ", PL29=" + GetColValue(dSource3, 0, "TelephoneExp", "0") + ",PL30=" + GetColValue(dSource3, 0, "GuestHouseExp", "0") + ",  PL31=" + GetColValue(dSource3, 0, "ClubExp", "0") + ",PL32=" + GetColValue(dSource3, 0, "FestivalCelebExp", "0");
                    sCommand = sCommand + ",  PL33=" + GetColValue(dSource3, 0, "Scholarship", "0") + ",PL34=" + GetColValue(dSource3, 0, "Gift", "0") + ",  PL35=" + GetColValue(dSource3, 0, "Donation", "0") + ",PL36i=" + GetColValue(dSource3, 0, "UnionExciseDutyRates", "0");
                    sCommand = sCommand + ", PL36ii=" + GetColValue(dSource3, 0, "ServiceTaxRates", "0") + ",PL36iii=" + GetColValue(dSource3, 0, "VATorSaleTaxRates", "0") + ",  PL36iv=" + GetColValue(dSource3, 0, "CessRates", "0") + ",PL36v=" + GetColValue(dSource3, 0, "CGSTRates", "0") + ",  PL36vi=" + GetColValue(dSource3, 0, "SGSTRates", "0") + ",PL36vii=" + GetColValue(dSource3, 0, "IGSTRates", "0");
                    sCommand = sCommand + ",  PL36viii=" + GetColValue(dSource3, 0, "UTGSTRates", "0") + ",PL36ix=" + GetColValue(dSource3, 0, "OthDutyTaxCessRates", "0") + ",  PL36x=" + GetColValue(dSource3, 0, "TotExciseCustomsVATRates", "0") + ",PL37=" + GetColValue(dSource3, 0, "AuditFee", "0");
                    // PL39ii is listed before PL39i; the order of assignments in an UPDATE's SET
                    // list does not matter, only the pairing of column and value.
                    sCommand = sCommand + ",  PL38=" + GetColValue(dSource3, 0, "OtherExpenses", "0") + ",PL39ii=" + GetColValue(dSource3, 0, "OthersWherePANNotAvlble", "0") + ",PL39i=" + GetColValue(dSource3, 0, "OthersWherePANAvlble", "0") + ",PL39iii=" + GetColValue(dSource3, 0, "OthersAmtLt1Lakh", "0");
                    sCommand = sCommand + ", PL39iv=" + GetColValue(dSource3, 0, "BadDebt", "0") + ",PL40=" + GetColValue(dSource3, 0, "ProvForBadDoubtDebt", "0") + ",PL41=" + GetColValue(dSource3, 0, "OthProvisionsExpdr", "0");
                    sCommand = sCommand + ",  PL42=" + GetColValue(dSource3, 0, "PBIDTA", "0") + ",PL43i=" + GetColValue(dSource3, 0, "NonResOtherCompany", "0") + ",  PL43ii=" + GetColValue(dSource3, 0, "OthersIntExp", "0") + ",PL43iii=" + GetColValue(dSource3, 0, "InterestExpdr", "0") + ",  PL44=" + GetColValue(dSource3, 0, "DepreciationAmort", "0");
                    sCommand = sCommand + ",PL45=" + GetColValue(dSource3, 0, "PBT", "0") + ",  PL46=" + GetColValue(dSource3, 0, "ProvForCurrTax", "0") + ",PL47=" + GetColValue(dSource3, 0, "ProvDefTax", "0") + ",  PL48=" + GetColValue(dSource3, 0, "ProfitAfterTax", "0");
                    // The appropriation lines PL49 to PL51vi are copied as figures; no totals are
                    // computed here, so PL51vi is whatever TotAppropriations holds.
                    sCommand = sCommand + ",PL49=" + GetColValue(dSource3, 0, "BalBFPrevYr", "0") + ",  PL50=" + GetColValue(dSource3, 0, "AmtAvlAppr", "0") + ",PL51i=" + GetColValue(dSource3, 0, "TrfToReserves", "0") + ",  PL51ii=" + GetColValue(dSource3, 0, "ProposedDividend", "0");
                    sCommand = sCommand + ",PL51iii=" + GetColValue(dSource3, 0, "TaxOnDividend", "0") + ",  PL51iv=" + GetColValue(dSource3, 0, "AppropriationsCSR", "0") + ",PL51v=" + GetColValue(dSource3, 0, "AnyOtherAppr", "0") + ",  PL51vi=" + GetColValue(dSource3, 0, "TotAppropriations", "0");
                    sCommand = sCommand + ",  PL52=" + GetColValue(dSource3, 0, "PartnerAccBalTrf", "0") + ",PL53Ai=" + GetColValue(dSource3, 0, "ChangesInSurplus", "0") + ",  PL53Aii=" + GetColValue(dSource3, 0, "ReMesDefinedBenftPlans", "0") + ",PL53Aiii=" + GetColValue(dSource3, 0, "EquityOCI", "0");
                    sCommand = sCommand + ",  PL53Aiv=" + GetColValue(dSource3, 0, "FairValFVTPl", "0") + ",PL53Av=" + GetColValue(dSource3, 0, "ShareOfOtherComprInc", "0") + ",  PL53Avi=" + GetColValue(dSource3, 0, "OthersTotalComprnsvInc", "0") + ",PL53Avii=" + GetColValue(dSource3, 0, "IncomeTaxNotPnL", "0");
                    sCommand = sCommand + ",  PL53Aviii=" + GetColValue(dSource3, 0, "TotalNotPnL", "0") + ",PL53Bi=" + GetColValue(dSource3, 0, "ExchangeDiff", "0") + ",  PL53Bii=" + GetColValue(dSource3, 0, "DebtsOCI", "0") + ",PL53Biii=" + GetColValue(dSource3, 0, "EffecPortionGainnLoss", "0");
                    sCommand = sCommand + ",  PL53Biv=" + GetColValue(dSource3, 0, "ShareOCI", "0") + ",PL53Bv=" + GetColValue(dSource3, 0, "OthersTotalOCI", "0") + ",  PL53Bvi=" + GetColValue(dSource3, 0, "IncomeTaxReclsPnL", "0") + ",PL53Bvii=" + GetColValue(dSource3, 0, "TotalPnL", "0");
                    // PL55a to PL55d close the list with the gross receipt, gross profit, expenses
                    // and net profit values from the same row 0.
                    sCommand = sCommand + ",  PL54=" + GetColValue(dSource3, 0, "TotalComprIncome", "0") + ",PL55a=" + GetColValue(dSource3, 0, "GrossReceipt", "0") + ",  PL55b=" + GetColValue(dSource3, 0, "GrossProfit", "0") + ",PL55c=" + GetColValue(dSource3, 0, "Expenses", "0") + ",  PL55d=" + GetColValue(dSource3, 0, "NetProfit", "0");
                    // Restricts the update to this client's row, which the guarded insert above
                    // creates when it is missing.
                    sCommand = sCommand + " where codeno='" + sclientid + "' ";
                    // The whole PandLIas row is written by this single statement.
                    retval = ExecNonQry(sCommand, sqlcon);

                    // Clears the client's annexure rows before either annexure table is read, so a
                    // re-import replaces rather than duplicates them. The delete runs even when
                    // BLAnnIas and PLAnnIas are both absent, leaving the client with no annexure
                    // rows.
                    sCommand = "delete from TblRetuAnnias where codeno='" + sclientid + "' ";
                    retval = ExecNonQry(sCommand, sqlcon);
                    // An absent or empty BLAnnIas inserts nothing, but the delete above has
                    // already removed the older rows.
                    if (ds.Tables.Contains("BLAnnIas"))
                    {
                        if (ds.Tables["BLAnnIas"].Rows.Count > 0)
                        {
                            // Unlike PandLIas this table is read directly without a copy, and each
                            // Amount goes through SqlNum as its insert is built.
                            DataTable dSource4 = ds.Tables["BLAnnIas"];

                            // Inserts one row per recognised Partic code, with HeadId repeating
                            // the code and a fixed Caption per code. For example, Partic
                            // "BSII2Dii" with Amount "1500" gives the values ('BSII2Dii', 1500,
                            // 'BSII2Dii', 'Other current assets').
                            for (int j = 0; j < dSource4.Rows.Count; j++)
                            {
                                // Partic is compared exactly, so a code with extra spaces or
                                // different case falls through to the final else and is skipped.
                                if (GetColValue(dSource4, j, "Partic") == "BSI1B1d")
                                {
                                    // Amount is read with "0" as the default and then passed to
                                    // SqlNum, so "1500" is stored as 1500, and text that is not a
                                    // number is sent as a quoted string.
                                    sCommand = "insert into TblRetuAnnias (codeno, Particular, Amount, HeadId, Caption) values ('" + sclientid + "','" + GetColValue(dSource4, j, "Partic") + "'," + SqlNum(GetColValue(dSource4, j, "Amount", "0")) + ",'BSI1B1d','Other Equity (specify nature and amount)')";
                                }
                                else if (GetColValue(dSource4, j, "Partic") == "BSI2A2b")
                                {
                                    sCommand = "insert into TblRetuAnnias (codeno, Particular, Amount, HeadId, Caption) values ('" + sclientid + "','" + GetColValue(dSource4, j, "Partic") + "'," + SqlNum(GetColValue(dSource4, j, "Amount", "0")) + ",'BSI2A2b','Other Provisions(specify nature and amount)')";
                                }
                                else if (GetColValue(dSource4, j, "Partic") == "BSI2A4b")
                                {
                                    sCommand = "insert into TblRetuAnnias (codeno, Particular, Amount, HeadId, Caption) values ('" + sclientid + "','" + GetColValue(dSource4, j, "Partic") + "'," + SqlNum(GetColValue(dSource4, j, "Amount", "0")) + ",'BSI2A4b','other non-current tax liabilities Others')";
                                }
                                else if (GetColValue(dSource4, j, "Partic") == "BSI2BI1d")
                                {
                                    sCommand = "insert into TblRetuAnnias (codeno, Particular, Amount, HeadId, Caption) values ('" + sclientid + "','" + GetColValue(dSource4, j, "Partic") + "'," + SqlNum(GetColValue(dSource4, j, "Amount", "0")) + ",'BSI2BI1d','Other loans (specify nature)')";
                                }
                                else if (GetColValue(dSource4, j, "Partic") == "BSI2BI3h")
                                {
                                    sCommand = "insert into TblRetuAnnias (codeno, Particular, Amount, HeadId, Caption) values ('" + sclientid + "','" + GetColValue(dSource4, j, "Partic") + "'," + SqlNum(GetColValue(dSource4, j, "Amount", "0")) + ",'BSI2BI3h','Other financial liabilities')";
                                }
                                else if (GetColValue(dSource4, j, "Partic") == "BSI2BIIb")
                                {
                                    sCommand = "insert into TblRetuAnnias (codeno, Particular, Amount, HeadId, Caption) values ('" + sclientid + "','" + GetColValue(dSource4, j, "Partic") + "'," + SqlNum(GetColValue(dSource4, j, "Amount", "0")) + ",'BSI2BIIb','Other advances(specify nature)')";
                                }
                                else if (GetColValue(dSource4, j, "Partic") == "BSI2BIIc")
                                {
                                    sCommand = "insert into TblRetuAnnias (codeno, Particular, Amount, HeadId, Caption) values ('" + sclientid + "','" + GetColValue(dSource4, j, "Partic") + "'," + SqlNum(GetColValue(dSource4, j, "Amount", "0")) + ",'BSI2BIIc','Other Current liabilities')";
                                }
                                else if (GetColValue(dSource4, j, "Partic") == "BSI2BIIIb")
                                {
                                    sCommand = "insert into TblRetuAnnias (codeno, Particular, Amount, HeadId, Caption) values ('" + sclientid + "','" + GetColValue(dSource4, j, "Partic") + "'," + SqlNum(GetColValue(dSource4, j, "Amount", "0")) + ",'BSI2BIIIb','Provisions Others(specify nature)')";
                                }
                                else if (GetColValue(dSource4, j, "Partic") == "BSII1H1vii")
                                {
                                    sCommand = "insert into TblRetuAnnias (codeno, Particular, Amount, HeadId, Caption) values ('" + sclientid + "','" + GetColValue(dSource4, j, "Partic") + "'," + SqlNum(GetColValue(dSource4, j, "Amount", "0")) + ",'BSII1H1vii','Others Investments(specify nature)')";
                                }
                                else if (GetColValue(dSource4, j, "Partic") == "BSII1HIII3")

                                {
                                    // The BSII1HIII3 test is split from its block by a blank line
                                    // but is an ordinary else-if branch like the others.
                                    sCommand = "insert into TblRetuAnnias (codeno, Particular, Amount, HeadId, Caption) values ('" + sclientid + "','" + GetColValue(dSource4, j, "Partic") + "'," + SqlNum(GetColValue(dSource4, j, "Amount", "0")) + ",'BSII1HIII3','Other loans')";
                                }
                                else if (GetColValue(dSource4, j, "Partic") == "BSII1J3")
                                {
                                    sCommand = "insert into TblRetuAnnias (codeno, Particular, Amount, HeadId, Caption) values ('" + sclientid + "','" + GetColValue(dSource4, j, "Partic") + "'," + SqlNum(GetColValue(dSource4, j, "Amount", "0")) + ",'BSII1J3','Other non-current Assets')";
                                }
                                else if (GetColValue(dSource4, j, "Partic") == "BSII2B3iv")
                                {
                                    sCommand = "insert into TblRetuAnnias (codeno, Particular, Amount, HeadId, Caption) values ('" + sclientid + "','" + GetColValue(dSource4, j, "Partic") + "'," + SqlNum(GetColValue(dSource4, j, "Amount", "0")) + ",'BSII2B3iv','Cash and cash equivalents Balances with others')";
                                }
                                else if (GetColValue(dSource4, j, "Partic") == "BSII2B5iii")
                                {
                                    sCommand = "insert into TblRetuAnnias (codeno, Particular, Amount, HeadId, Caption) values ('" + sclientid + "','" + GetColValue(dSource4, j, "Partic") + "'," + SqlNum(GetColValue(dSource4, j, "Amount", "0")) + ",'BSII2B5iii','Loans Others')";
                                }
                                else if (GetColValue(dSource4, j, "Partic") == "BSII2Dii")
                                {
                                    sCommand = "insert into TblRetuAnnias (codeno, Particular, Amount, HeadId, Caption) values ('" + sclientid + "','" + GetColValue(dSource4, j, "Partic") + "'," + SqlNum(GetColValue(dSource4, j, "Amount", "0")) + ",'BSII2Dii','Other current assets')";
                                }
                                else
                                {
                                    // Unlisted codes skip the ExecNonQry call below; without
                                    // continue, sCommand would still hold the previous statement
                                    // and run it again.
                                    continue;
                                }
                                // Runs the insert built by whichever branch matched, once per
                                // accepted row.
                                retval = ExecNonQry(sCommand, sqlcon);
                            }



                        }

                    }
                    // PLAnnIas rows go into the same TblRetuAnnias table after the BLAnnIas ones
                    // and rely on the single delete above.
                    if (ds.Tables.Contains("PLAnnIas"))
                    {
                        if (ds.Tables["PLAnnIas"].Rows.Count > 0)
                        {


                            // Here every row is inserted, recognised or not. AnnType only decides
                            // HeadId and Caption, and Partic is treated as free text whose quotes
                            // are doubled.
                            DataTable dSource4 = ds.Tables["PLAnnIas"];
                            string headId, caption;
                            headId = caption = "";
                            for (int j = 0; j < dSource4.Rows.Count; j++)
                            {
                                // Reset at the start of each row so a row whose AnnType matches no
                                // branch gets an empty HeadId and Caption instead of the previous
                                // row's values.
                                headId = caption = "";
                                // AnnType is read through ToString, so a DBNull cell compares as
                                // an empty string and matches no branch.
                                if (dSource4.Rows[j]["AnnType"].ToString() == "PL1Aiii")
                                {
                                    headId = "PL1Aiii";
                                    caption = "Sales/ Gross receipts of business (net of returns and refunds and duty or tax, if any) > Other operating revenue (specify nature and amount)";
                                }
                                else if (dSource4.Rows[j]["AnnType"].ToString() == "PL2x")
                                {
                                    headId = "PL2x";
                                    caption = "Other income > Any other income (specify nature and amount)";
                                }
                                else if (dSource4.Rows[j]["AnnType"].ToString() == "PL38")
                                {
                                    headId = "PL38";
                                    caption = "Other expenses (specify nature and amount)";
                                }
                                else if (dSource4.Rows[j]["AnnType"].ToString() == "PL39i")
                                {
                                    headId = "PL39i";
                                    caption = "Bad debts written off > if Pan is available";
                                }
                                else if (dSource4.Rows[j]["AnnType"].ToString() == "PL53Avi")
                                {
                                    headId = "PL53Avi";
                                    caption = "Others(Specify nature)";
                                }
                                else if (dSource4.Rows[j]["AnnType"].ToString() == "PL53Bv")
                                {
                                    headId = "PL53Bv";
                                    caption = "Others (Specify nature)";
                                }
                                // A null Partic becomes an empty string and each single quote is
                                // doubled, so a value like it's stays inside its SQL literal.
                                // HeadId and Caption come only from the fixed strings above.
                                sCommand = "insert into TblRetuAnnias (codeno, Particular, Amount, HeadId, Caption) values ('" + sclientid + "','" + (GetColValue(dSource4, j, "Partic") ?? "").Replace("'", "''") + "'," + SqlNum(GetColValue(dSource4, j, "Amount", "0")) + ",'" + headId + "','" + caption + "')";
                                // One insert per PLAnnIas row, so an unrecognised AnnType is still
                                // stored, with an empty HeadId and Caption.
                                retval = ExecNonQry(sCommand, sqlcon);
                            }



                        }

                    }




                }
            }
        }

        /// <summary>
        /// Returns text meant to be spliced directly into SQL: a number literal in invariant form
        /// when the input parses as a decimal, otherwise the input as a quoted string literal.
        /// </summary>
        private static string SqlNum(string value)
        {
            decimal d;
            // NumberStyles.Number with the invariant culture allows surrounding spaces, a leading
            // or trailing sign, a '.' decimal point and ',' group separators, so " -2,500.75 "
            // gives -2500.75. Exponents, currency symbols, parentheses and values beyond decimal's
            // range fail and fall through to the quoted form.
            if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out d))
                return d.ToString(CultureInfo.InvariantCulture);
            // Fallback for null or non-numeric input: null becomes '' and each quote is doubled,
            // so it's becomes 'it''s'.
            return "'" + (value ?? "").Replace("'", "''") + "'";
        }
        #endregion
        #region "OI"

        /// <summary>
        /// Writes the single OtherInfo row into the client's TblRetuOthInfo row with Srno 1. Only
        /// row 0 is read, and nothing is written when the table is missing or empty.
        /// </summary>
        private void ImportOI()
        {
            if (ds.Tables.Contains("OtherInfo"))
            {
                // An OtherInfo table with no rows leaves TblRetuOthInfo untouched, including the
                // Srno 1 insert below.
                if (ds.Tables["OtherInfo"].Rows.Count > 0)
                {
                    // Creates the Srno 1 row when it is absent so the UPDATE below has a row to
                    // change; rows for the client with other Srno values are not touched.
                    sCommand = "if not exists (select clientid from TblRetuOthInfo where clientid='" + sclientid + "' and Srno=1) insert into TblRetuOthInfo(clientid,Srno) values('" + sclientid + "',1)";
                    retval = ExecNonQry(sCommand, sqlcon);
                    // Read without a copy or a SqlNum pass; apart from the codes computed below,
                    // each value goes into the SQL text as GetColValue returns it.
                    DataTable dSource3 = ds.Tables["OtherInfo"];
                    // Choice codes default to 2 for any answer other than the one matched: amt1
                    // becomes 1 only when MethodOfAcct is "MERC", and amt2 becomes 1 only when
                    // ChangeInAcctMethFlg is "Y". amt4c starts at 0, so a flag matching neither
                    // "Y" nor "N" is stored as 0.
                    int amt1 = 2;
                    int amt2 = 2;
                    int amt4c = 0;
                    if (GetColValue(dSource3, 0, "MethodOfAcct") == "MERC")
                    {
                        amt1 = 1;
                    }
                    if (GetColValue(dSource3, 0, "ChangeInAcctMethFlg") == "Y")
                    {
                        amt2 = 1;
                    }
                    // Three-way code: "Y" gives 1, "N" gives 2, and any other value, an empty one
                    // included, leaves 0.
                    if (GetColValue(dSource3, 0, "ChngStockValMetFlg") == "Y")
                    {
                        amt4c = 1;
                    }
                    else if (GetColValue(dSource3, 0, "ChngStockValMetFlg") == "N")
                    {
                        amt4c = 2;
                    }

                    int amt4a = 0;
                    int amt4b = 0;
                    // int.TryParse sets the result to 0 on failure, so "125" stores 125 while
                    // "125.50" or "1,250" stores 0; "0" is passed as the default.
                    int.TryParse(GetColValue(dSource3, 0, "ValRawMaterial", "0"), out amt4a);
                    int.TryParse(GetColValue(dSource3, 0, "ValFinishedGoods", "0"), out amt4b);
                    // Columns are paired with XML columns mostly letter for letter, but the 8A
                    // group is not: OIAmt8ad to OIAmt8ah take Amt8Ab to Amt8Af, while OIAmt8ab and
                    // OIAmt8ac take Amt8Ag and Amt8Ah. The DecProOrIncLossUs145 values and the GST
                    // parts are appended after OIAmt15, and the WHERE clause must stay last.
                    sCommand = "update TblRetuOthInfo set OIAmt1=" + amt1 + ", OIAmt2=" + amt2 + ", OIAmt3=" + GetColValue(dSource3, 0, "ProfDeviatDueAcctMeth", "0") + ", OIAmt4a=" + amt4a + ", OIAmt4b=" + amt4b + ", OIAmt4c=" + amt4c + ", OIAmt4d=" + GetColValue(dSource3, 0, "EffectOnPL", "0") + ", OIAmt5a=" + GetColValue(dSource3, 0, "Amt5a", "0") + ", OIAmt5b=" + GetColValue(dSource3, 0, "Amt5b", "0") + ", OIAmt5c=" + GetColValue(dSource3, 0, "Amt5c", "0") + ", OIAmt5d=" + GetColValue(dSource3, 0, "Amt5d", "0") + ", OIAmt5e=" + GetColValue(dSource3, 0, "Amt5e", "0") + ", OIAmt5f=" + GetColValue(dSource3, 0, "Amt5f", "0") + ", OIAmt6a=" + GetColValue(dSource3, 0, "Amt6a", "0") + ", OIAmt6b=" + GetColValue(dSource3, 0, "Amt6b", "0") + ", OIAmt6c=" + GetColValue(dSource3, 0, "Amt6c", "0") + ", OIAmt6d=" + GetColValue(dSource3, 0, "Amt6d", "0") + ", OIAmt6e=" + GetColValue(dSource3, 0, "Amt6e", "0") + ", OIAmt6f=" + GetColValue(dSource3, 0, "Amt6f", "0") + ", OIAmt6g=" + GetColValue(dSource3, 0, "Amt6g", "0") + ", OIAmt6h=" + GetColValue(dSource3, 0, "Amt6h", "0") + ", OIAmt6i=" + GetColValue(dSource3, 0, "Amt6i", "0") + ", OIAmt6j=" + GetColValue(dSource3, 0, "Amt6j", "0") + ", OIAmt6k=" + GetColValue(dSource3, 0, "Amt6k", "0") + ", OIAmt6l=" + GetColValue(dSource3, 0, "Amt6l", "0") + ", OIAmt6m=" + GetColValue(dSource3, 0, "Amt6m", "0") + ", OIAmt6n=" + GetColValue(dSource3, 0, "Amt6n", "0") + ", OIAmt6o=" + GetColValue(dSource3, 0, "Amt6o", "0") + ", OIAmt6p=" + GetColValue(dSource3, 0, "Amt6p", "0") + ", OIAmt7a=" + GetColValue(dSource3, 0, "Amt7a", "0") + ", OIAmt7b=" + GetColValue(dSource3, 0, "Amt7b", "0") + ", OIAmt7c=" + GetColValue(dSource3, 0, "Amt7c", "0") + ", OIAmt7d=" + GetColValue(dSource3, 0, "Amt7d", "0") + ", OIAmt7e=" + GetColValue(dSource3, 0, "Amt7e", "0") + ", OIAmt7f=" + GetColValue(dSource3, 0, "Amt7f", "0") + ", OIAmt7g=" + GetColValue(dSource3, 0, "Amt7g", "0") + ", OIAmt7h=" + GetColValue(dSource3, 0, "Amt7h", "0") + ", OIAmt7i=" + GetColValue(dSource3, 0, "Amt7i", "0") + ", OIAmt8aa=" + GetColValue(dSource3, 0, "Amt8Aa", "0") + ", OIAmt8ad=" + GetColValue(dSource3, 0, "Amt8Ab", "0") + ", OIAmt8ae=" + GetColValue(dSource3, 0, "Amt8Ac", "0") + ", OIAmt8af=" + GetColValue(dSource3, 0, "Amt8Ad", "0") + ", OIAmt8ag=" + GetColValue(dSource3, 0, "Amt8Ae", "0") + ", OIAmt8ah=" + GetColValue(dSource3, 0, "Amt8Af", "0") + ", OIAmt8ab=" + GetColValue(dSource3, 0, "Amt8Ag", "0") + ", OIAmt8ac=" + GetColValue(dSource3, 0, "Amt8Ah", "0") + ", OIAmt8af14=" + GetColValue(dSource3, 0, "Amt8af14", "0") + ", OIAmt6h14=" + GetColValue(dSource3, 0, "Amt6h14", "0") + ", OIAmt6p14=" + GetColValue(dSource3, 0, "Amt6p14", "0") + ", OIAmt7a14=" + GetColValue(dSource3, 0, "Amt7a14", "0") + ", OIAmt8b=" + GetColValue(dSource3, 0, "Amt8B", "0") + ", OIAmt9a=" + GetColValue(dSource3, 0, "Amt9a", "0") + ", OIAmt9b=" + GetColValue(dSource3, 0, "Amt9b", "0") + ", OIAmt9c=" + GetColValue(dSource3, 0, "Amt9c", "0") + ", OIAmt9d=" + GetColValue(dSource3, 0, "Amt9d", "0") + ", OIAmt9e=" + GetColValue(dSource3, 0, "Amt9e", "0") + ", OIAmt9f=" + GetColValue(dSource3, 0, "Amt9f", "0") + ", OIAmt10a=" + GetColValue(dSource3, 0, "Amt10a", "0") + ", OIAmt10b=" + GetColValue(dSource3, 0, "Amt10b", "0") + ", OIAmt10c=" + GetColValue(dSource3, 0, "Amt10c", "0") + ", OIAmt10d=" + GetColValue(dSource3, 0, "Amt10d", "0") + ", OIAmt10e=" + GetColValue(dSource3, 0, "Amt10e", "0") + ", OIAmt10f=" + GetColValue(dSource3, 0, "Amt10f", "0") + ", OIAmt10g=" + GetColValue(dSource3, 0, "Amt10g", "0") + ", OIAmt11a=" + GetColValue(dSource3, 0, "Amt11a", "0") + ", OIAmt11b=" + GetColValue(dSource3, 0, "Amt11b", "0") + ", OIAmt11c=" + GetColValue(dSource3, 0, "Amt11c", "0") + ", OIAmt11d=" + GetColValue(dSource3, 0, "Amt11d", "0") + ", OIAmt11e=" + GetColValue(dSource3, 0, "Amt11e", "0") + ", OIAmt11f=" + GetColValue(dSource3, 0, "Amt11f", "0") + ", OIAmt11g=" + GetColValue(dSource3, 0, "Amt11g", "0") + ", OIAmt12a=" + GetColValue(dSource3, 0, "Amt12a", "0") + ", OIAmt12b=" + GetColValue(dSource3, 0, "Amt12b", "0") + ", OIAmt12c=" + GetColValue(dSource3, 0, "Amt12c", "0") + ", OIAmt12d=" + GetColValue(dSource3, 0, "Amt12d", "0") + ", OIAmt12e=" + GetColValue(dSource3, 0, "Amt12e", "0") + ", OIAmt13=" + GetColValue(dSource3, 0, "Amt13", "0") + ", OIAmt14=" + GetColValue(dSource3, 0, "Amt14", "0") + ", OIAmt15=" + GetColValue(dSource3, 0, "Amt15", "0")+ ", OIAmt3b=" + GetColValue(dSource3, 0, "DecProOrIncLossUs145_2", "0") +
                     ", OIAmt4db=" + GetColValue(dSource3, 0, "DecProOrIncLossUs145_A", "0")

                    + ", OIAmt12cgst=" + GetColValue(dSource3, 0, "CentralGoodServiceTax", "0")
                    + ", OIAmt12sgst=" + GetColValue(dSource3, 0, "StateGoodServiceTax", "0")
                    + ", OIAmt12igst=" + GetColValue(dSource3, 0, "IntegratedGoodServiceTax", "0")
                    + ", OIAmt12utgst=" + GetColValue(dSource3, 0, "UnionTerrGoodServiceTax", "0")

                    + " where clientid='" + sclientid + "' and Srno=1";


                    // The statement matches on clientid and Srno 1 together, the same row ensured
                    // above.
                    retval = ExecNonQry(sCommand, sqlcon);

                }
            }
        }
        #endregion
    }
}
