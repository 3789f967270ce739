/*
 * Copies balance-sheet figures from the BalanceSheet table of the loaded DataSet ds into SQL
 * Server. ImportBL5, ImportBL5_2013 and ImportBL6 each map a different set of source column names
 * onto the BS* and txt* columns of TblRetuBalPL. Each method first makes sure a TblRetuBalPL row
 * exists for the client with Srno 1, then overwrites that row with one parameterized UPDATE and
 * sets its status to 4. The methods share the class fields ds, sqlcon, sclientid, CodeNo, sCommand
 * and retval, so the DataSet and connection must be ready before any of them is called. For iayear
 * 2018 or later, ImportBL5_2013 also moves four summary amounts into tbl_tax_balpl44ad.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Linq;
using System.Data.OleDb;
using NativeExcel;
namespace ImportSoftwareData
{
    public partial class ImportTaxDataFromXml
    {
        /// <summary>
        /// Writes the BL5 balance-sheet layout. Equity sits in BSAmt1a to BSAmt1c, loans in
        /// BSAmt2*, fixed assets and investments in BSAmtA1* and BSAmtA2*, current assets and
        /// liabilities in BSAmtA3*, and the four summary amounts in BSAmtA6a to BSAmtA6d. Nothing
        /// is read or written unless the BalanceSheet table exists and has at least one row.
        /// </summary>
        private void ImportBL5()
        {
            // When the XML produced no BalanceSheet table, the method writes nothing, so an
            // existing TblRetuBalPL row for the client keeps its earlier values.
            if (ds.Tables.Contains("BalanceSheet") == true)
            {
                // An empty table is skipped as well. This guard also ensures a row exists before
                // the GetColValue calls below, which all pass row index 0.
                if (ds.Tables["BalanceSheet"].Rows.Count > 0)
                {
                    // Creates a bare row (Srno 1, Status 1) only when none exists for this client.
                    // The UPDATE below changes existing rows and cannot add one, so without this
                    // step a first import would update zero rows. On a repeated import the NOT
                    // EXISTS test finds the row, no duplicate is inserted, and the UPDATE simply
                    // overwrites the earlier figures.
                    sCommand = "if not exists (select clientid from TblRetuBalPL where clientid='" + sclientid + "' and Srno=1) insert into TblRetuBalPL(clientid,Srno,Status) values('" + sclientid + "',1,1)";
                    // sCommand and retval are shared fields and are overwritten at every step, so
                    // each command must run before the next one is built.
                    retval = ExecNonQry(sCommand, sqlcon);
                    // Every figure below is read from this table, always passing row index 0, so
                    // any rows after the first are never read.
                    System.Data.DataTable d1 = ds.Tables["BalanceSheet"];
                    // The list starts with only @ClientId, bound to CodeNo, which the WHERE clause
                    // uses. Each AddSqlParam call below receives this same list, and its return
                    // value is spliced into the SQL text in place of a literal amount.
                    List<SqlParameter> bsParams = new List<SqlParameter> { new SqlParameter("@ClientId", CodeNo) };
                    // Builds a single SET list with one AddSqlParam(GetColValue(...)) pair per
                    // column, each read with the fallback argument "0". Each source column name is
                    // fixed to one target column, so renaming a column on either side means
                    // editing this string. BSAmtA2b4 and BSAmtA2c are both fed from TotTradeInv.
                    // The statement ends by setting status=4 and filters on clientid=@ClientId and
                    // Srno=1, which is the row key used by the insert above.
                    sCommand = "update TblRetuBalPL set  BSAmt1a=" + AddSqlParam(bsParams, GetColValue(d1, 0, "PartnerOrMemberCap", "0")) + ", BSAmt1b1=" + AddSqlParam(bsParams, GetColValue(d1, 0, "RevResr", "0")) + ", BSAmt1b2=" + AddSqlParam(bsParams, GetColValue(d1, 0, "CapResr", "0"))
                               + ", BSAmt1b3=" + AddSqlParam(bsParams, GetColValue(d1, 0, "StatResr", "0")) + ", BSAmt1b4=" + AddSqlParam(bsParams, GetColValue(d1, 0, "OthResr", "0")) + ", BSAmt1b5=" + AddSqlParam(bsParams, GetColValue(d1, 0, "TotResrNSurp", "0"))
                               + ", BSAmt1c=" + AddSqlParam(bsParams, GetColValue(d1, 0, "TotPartnerOrMemberFund", "0")) + ", BSAmt2a1=" + AddSqlParam(bsParams, GetColValue(d1, 0, "ForeignCurrLoan", "0")) + ", BSAmt2a2a=" + AddSqlParam(bsParams, GetColValue(d1, 0, "FrmBankSecure", "0"))
                               + ", BSAmt2a2b=" + AddSqlParam(bsParams, GetColValue(d1, 0, "FrmOthrsSecure", "0")) + ", BSAmt2a2c=" + AddSqlParam(bsParams, GetColValue(d1, 0, "TotRupeeLoanSecure", "0")) + ", BSAmt2a3=" + AddSqlParam(bsParams, GetColValue(d1, 0, "TotSecrLoan", "0"))
                               + ", BSAmt2b1=" + AddSqlParam(bsParams, GetColValue(d1, 0, "FrmBankUnSecure", "0")) + ", BSAmt2b2=" + AddSqlParam(bsParams, GetColValue(d1, 0, "FrmOthrsUnSecure", "0")) + ", BSAmt2b3=" + AddSqlParam(bsParams, GetColValue(d1, 0, "TotUnSecrLoan", "0"))
                               + ", BSAmt2c=" + AddSqlParam(bsParams, GetColValue(d1, 0, "TotLoanFund", "0")) + ", BSAmt3=" + AddSqlParam(bsParams, GetColValue(d1, 0, "DeferredTax", "0")) + ", BSAmt4=" + AddSqlParam(bsParams, GetColValue(d1, 0, "TotFundSrc", "0"))
                               + ", BSAmtA1a=" + AddSqlParam(bsParams, GetColValue(d1, 0, "GrossBlockFA", "0")) + ", BSAmtA1b=" + AddSqlParam(bsParams, GetColValue(d1, 0, "Depreciation", "0")) + ", BSAmtA1c=" + AddSqlParam(bsParams, GetColValue(d1, 0, "NetBlock", "0"))
                               + ", BSAmtA1d=" + AddSqlParam(bsParams, GetColValue(d1, 0, "CapWrkProg", "0")) + ", BSAmtA1e=" + AddSqlParam(bsParams, GetColValue(d1, 0, "TotFixedAsset", "0")) + ", BSAmtA2a1=" + AddSqlParam(bsParams, GetColValue(d1, 0, "GovtOthSecQuoted", "0"))
                               + ", BSAmtA2a2=" + AddSqlParam(bsParams, GetColValue(d1, 0, "GovOthSecUnQoted", "0")) + ", BSAmtA2a3=" + AddSqlParam(bsParams, GetColValue(d1, 0, "TotLongTermInv", "0")) + ", BSAmtA2b1=" + AddSqlParam(bsParams, GetColValue(d1, 0, "EquityShares", "0"))
                               + ", BSAmtA2b2=" + AddSqlParam(bsParams, GetColValue(d1, 0, "PreferShares", "0")) + ", BSAmtA2b3=" + AddSqlParam(bsParams, GetColValue(d1, 0, "Debenture", "0")) + ", BSAmtA2b4=" + AddSqlParam(bsParams, GetColValue(d1, 0, "TotTradeInv", "0"))
                               + ", BSAmtA2c=" + AddSqlParam(bsParams, GetColValue(d1, 0, "TotTradeInv", "0")) + ", BSAmtA3a1a=" + AddSqlParam(bsParams, GetColValue(d1, 0, "StoresConsumables", "0")) + ", BSAmtA3a1b=" + AddSqlParam(bsParams, GetColValue(d1, 0, "RawMatl", "0"))
                               + ", BSAmtA3a1c=" + AddSqlParam(bsParams, GetColValue(d1, 0, "StkInProcess", "0")) + ", BSAmtA3a1d=" + AddSqlParam(bsParams, GetColValue(d1, 0, "FinOrTradGood", "0")) + ", BSAmtA3a1e=" + AddSqlParam(bsParams, GetColValue(d1, 0, "TotInventries", "0"))
                               + ", BSAmtA3a2=" + AddSqlParam(bsParams, GetColValue(d1, 0, "SndryDebtors", "0")) + ", BSAmtA3a3a=" + AddSqlParam(bsParams, GetColValue(d1, 0, "CashinHand", "0")) + ", BSAmtA3a3b=" + AddSqlParam(bsParams, GetColValue(d1, 0, "BankBal", "0"))
                               + ", BSAmtA3a3c=" + AddSqlParam(bsParams, GetColValue(d1, 0, "TotCashOrBankBal", "0")) + ", BSAmtA3a4=" + AddSqlParam(bsParams, GetColValue(d1, 0, "OthCurrAsset", "0")) + ", BSAmtA3a5=" + AddSqlParam(bsParams, GetColValue(d1, 0, "TotCurrAsset", "0"))
                               + ", BSAmtA3b1=" + AddSqlParam(bsParams, GetColValue(d1, 0, "AdvRecoverable", "0")) + ", BSAmtA3b2=" + AddSqlParam(bsParams, GetColValue(d1, 0, "Deposits", "0")) + ", BSAmtA3b3=" + AddSqlParam(bsParams, GetColValue(d1, 0, "BalWithRevAuth", "0"))
                               + ", BSAmtA3b4=" + AddSqlParam(bsParams, GetColValue(d1, 0, "TotLoanAdv", "0")) + ", BSAmtA3c=" + AddSqlParam(bsParams, GetColValue(d1, 0, "TotCurrAssetLoanAdv", "0")) + ", BSAmtA3d1a=" + AddSqlParam(bsParams, GetColValue(d1, 0, "SundryCred", "0"))
                               + ", BSAmtA3d1b=" + AddSqlParam(bsParams, GetColValue(d1, 0, "LiabForLeasedAsset", "0")) + ", BSAmtA3d1c=" + AddSqlParam(bsParams, GetColValue(d1, 0, "AccrIntonLeasedAsset", "0")) + ", BSAmtA3d1d=" + AddSqlParam(bsParams, GetColValue(d1, 0, "AccrIntNotDue", "0"))
                               + ", BSAmtA3d1e=" + AddSqlParam(bsParams, GetColValue(d1, 0, "TotCurrLiabilities", "0")) + ", BSAmtA3d2a=" + AddSqlParam(bsParams, GetColValue(d1, 0, "ITProvision", "0")) + ", BSAmtA3d2c=" + AddSqlParam(bsParams, GetColValue(d1, 0, "WTProvision", "0"))
                               + ", BSAmtA3d2d=" + AddSqlParam(bsParams, GetColValue(d1, 0, "ELSuperAnnGratProvision", "0")) + ", BSAmtA3d2e=" + AddSqlParam(bsParams, GetColValue(d1, 0, "OthProvision", "0")) + ", BSAmtA3d2f=" + AddSqlParam(bsParams, GetColValue(d1, 0, "TotProvisions", "0"))
                               + ", BSAmtA3d3=" + AddSqlParam(bsParams, GetColValue(d1, 0, "TotCurrLiabilitiesProvision", "0")) + ", BSAmtA3e=" + AddSqlParam(bsParams, GetColValue(d1, 0, "NetCurrAsset", "0")) + ", BSAmtA4a=" + AddSqlParam(bsParams, GetColValue(d1, 0, "MiscExpndr", "0"))
                               + ", BSAmtA4b=" + AddSqlParam(bsParams, GetColValue(d1, 0, "DefTaxAsset", "0")) + ", BSAmtA4c=" + AddSqlParam(bsParams, GetColValue(d1, 0, "AccumaltedLosses", "0")) + ", BSAmtA4d=" + AddSqlParam(bsParams, GetColValue(d1, 0, "TotMiscAdjust", "0"))
                               + ", BSAmtA5=" + AddSqlParam(bsParams, GetColValue(d1, 0, "TotFundApply", "0")) + ", BSAmtA6a=" + AddSqlParam(bsParams, GetColValue(d1, 0, "TotSundryDbtAmt", "0")) + ", BSAmtA6b=" + AddSqlParam(bsParams, GetColValue(d1, 0, "TotSundryCrdAmt", "0"))
                               + ", BSAmtA6c=" + AddSqlParam(bsParams, GetColValue(d1, 0, "TotStkInTradAmt", "0")) + ", BSAmtA6d=" + AddSqlParam(bsParams, GetColValue(d1, 0, "CashBalAmt", "0")) + " ,status=4 where clientid=@ClientId and Srno=1";
                    // Sends the text together with the parameter array collected while building
                    // it. The list must be converted only after the whole string has been built,
                    // or placeholders added late would have no matching parameter.
                    retval = ExecNonQry(sCommand, sqlcon, bsParams.ToArray());
                }
            }
        }
        /// <summary>
        /// Writes the newer layout used by the import: the BL5 columns plus many txt* columns for
        /// extra lines. These include the credit balance of the P&amp;L account, foreign-currency
        /// and 40A(2)(b) loans and advances, long- and short-term investment breakdowns, additional
        /// inventory items, and sundry debtors and creditors split by age. For iayear 2018 and
        /// later, the four summary amounts end up only in tbl_tax_balpl44ad.
        /// </summary>
        private void ImportBL5_2013()
        {
            // As in ImportBL5, a missing BalanceSheet table leaves every target table untouched,
            // including tbl_tax_balpl44ad.
            if (ds.Tables.Contains("BalanceSheet") == true)
            {
                // Guarantees that at least one row exists before every GetColValue(d1, 0, ...)
                // call below.
                if (ds.Tables["BalanceSheet"].Rows.Count > 0)
                {
                    // Unlike the other two methods, a newly created row also receives F5Str set to
                    // 197 repetitions of the character 'N', built with SQL Server's REPLICATE. An
                    // existing row keeps its current F5Str, because this statement inserts only
                    // when no row exists and the UPDATE below never touches F5Str.
                    sCommand = "if not exists (select clientid from TblRetuBalPL where clientid='" + sclientid + "' and Srno=1) insert " +
                        "into TblRetuBalPL(clientid,Srno,Status,F5Str) values('" + sclientid + "',1,1," + "REPLICATE" + "('N',197))";
                    // Must run before the UPDATE, which matches only an existing clientid/Srno 1
                    // row.
                    retval = ExecNonQry(sCommand, sqlcon);
                    // Every read below uses row index 0 of this table.
                    System.Data.DataTable d1 = ds.Tables["BalanceSheet"];
                    // Starts the parameter list with the @ClientId key (CodeNo). Each AddSqlParam
                    // call below adds to this list one parameter for each amount.
                    List<SqlParameter> bsParams = new List<SqlParameter> { new SqlParameter("@ClientId", CodeNo) };
                    // Each line appends one "column=placeholder" pair. Several target columns
                    // receive different sources than in ImportBL5: BSAmtA3a1c reads
                    // WorkInProgress, BSAmtA2b2 and BSAmtA2b3 read the short-term preference-share
                    // and debenture columns, and BSAmtA2c reads TotInvestments. BSAmt2b3 now takes
                    // TotRupeeLoanUnSecure, while TotUnSecrLoan goes to txtA2aiii. The trailing +
                    // "" pieces add nothing to the text. The statement still ends with status=4
                    // and the clientid/Srno=1 filter.
                    sCommand = "update TblRetuBalPL set " +
                        " BSAmt1a=" + AddSqlParam(bsParams, GetColValue(d1, 0, "PartnerOrMemberCap", "0")) + "" +
                        ", BSAmt1b1=" + AddSqlParam(bsParams, GetColValue(d1, 0, "RevResr", "0")) + "" +
                        ", BSAmt1b2=" + AddSqlParam(bsParams, GetColValue(d1, 0, "CapResr", "0")) + "" +
                        ", BSAmt1b3=" + AddSqlParam(bsParams, GetColValue(d1, 0, "StatResr", "0")) + "" +
                        ", BSAmt1b4=" + AddSqlParam(bsParams, GetColValue(d1, 0, "OthResr", "0")) + "" +
                        ", txtA1bv=" + AddSqlParam(bsParams, GetColValue(d1, 0, "CreditBalOfPLAccount", "0")) + "" +
                        ", BSAmt1b5=" + AddSqlParam(bsParams, GetColValue(d1, 0, "TotResrNSurp", "0")) + "" +
                        ", BSAmt1c=" + AddSqlParam(bsParams, GetColValue(d1, 0, "TotPartnerOrMemberFund", "0")) + "" +
                        ", BSAmt2a1=" + AddSqlParam(bsParams, GetColValue(d1, 0, "ForeignCurrLoan", "0")) + "" +
                        ", BSAmt2a2a=" + AddSqlParam(bsParams, GetColValue(d1, 0, "FrmBankSecure", "0")) + "" +
                        ", BSAmt2a2b=" + AddSqlParam(bsParams, GetColValue(d1, 0, "FrmOthrsSecure", "0")) + "" +
                        ", BSAmt2a2c=" + AddSqlParam(bsParams, GetColValue(d1, 0, "TotRupeeLoanSecure", "0")) + "" +
                        ", BSAmt2a3=" + AddSqlParam(bsParams, GetColValue(d1, 0, "TotSecrLoan", "0")) + "" +
                        ", txt2bi=" + AddSqlParam(bsParams, GetColValue(d1, 0, "ForeignCurrencyLoans", "0")) + "" +
                        ", BSAmt2b1=" + AddSqlParam(bsParams, GetColValue(d1, 0, "FrmBankUnSecure", "0")) + "" +
                        ", txt2biiB=" + AddSqlParam(bsParams, GetColValue(d1, 0, "FrmPersonSpcfdUs40A2b", "0")) + "" +
                        ", BSAmt2b2=" + AddSqlParam(bsParams, GetColValue(d1, 0, "FrmOthrsUnSecure", "0")) + "" +
                        ", BSAmt2b3=" + AddSqlParam(bsParams, GetColValue(d1, 0, "TotRupeeLoanUnSecure", "0")) + "" +
                        ", txtA2aiii=" + AddSqlParam(bsParams, GetColValue(d1, 0, "TotUnSecrLoan", "0")) + "" +
                        ", BSAmt2c=" + AddSqlParam(bsParams, GetColValue(d1, 0, "TotLoanFund", "0")) + "" +
                        ", BSAmt3=" + AddSqlParam(bsParams, GetColValue(d1, 0, "DeferredTax", "0")) + "" +
                        ", txt4i=" + AddSqlParam(bsParams, GetColValue(d1, 0, "FrmPersonSpcfdUs40A2bAdv", "0")) + "" +
                        ", txt4ii=" + AddSqlParam(bsParams, GetColValue(d1, 0, "FrmOthersAdv", "0")) + "" +
                        ", txt4iii=" + AddSqlParam(bsParams, GetColValue(d1, 0, "TotalAdvances", "0")) + "" +
                        ", BSAmt4=" + AddSqlParam(bsParams, GetColValue(d1, 0, "TotFundSrc", "0")) + "" +
                        ", BSAmtA1a=" + AddSqlParam(bsParams, GetColValue(d1, 0, "GrossBlockFA", "0")) + "" +
                        ", BSAmtA1b=" + AddSqlParam(bsParams, GetColValue(d1, 0, "Depreciation", "0")) + "" +
                        ", BSAmtA1c=" + AddSqlParam(bsParams, GetColValue(d1, 0, "NetBlock", "0")) + "" +
                        ", BSAmtA1d=" + AddSqlParam(bsParams, GetColValue(d1, 0, "CapWrkProg", "0")) + "" +
                        ", BSAmtA1e=" + AddSqlParam(bsParams, GetColValue(d1, 0, "TotFixedAsset", "0")) + "" +
                        ", txt2ai=" + AddSqlParam(bsParams, GetColValue(d1, 0, "InvInPropertyLT", "0")) + "" +
                        ", txt2aiiA=" + AddSqlParam(bsParams, GetColValue(d1, 0, "ListedEquitiesLT", "0")) + "" +
                        ", txt2aiiB=" + AddSqlParam(bsParams, GetColValue(d1, 0, "UnListedEquitiesLT", "0")) + "" +
                        ", txt2aiiC=" + AddSqlParam(bsParams, GetColValue(d1, 0, "TotalEQLT", "0")) + "" +
                        ", txt2aiii=" + AddSqlParam(bsParams, GetColValue(d1, 0, "PreferenceSharesLT", "0")) + "" +
                        ", txt2aiv=" + AddSqlParam(bsParams, GetColValue(d1, 0, "GovtOrTrustSecuritiesLT", "0")) + "" +
                        ", txt2av=" + AddSqlParam(bsParams, GetColValue(d1, 0, "DebenturesOrBondsLT", "0")) + "" +
                        ", txt2avi=" + AddSqlParam(bsParams, GetColValue(d1, 0, "MutualFundsLT", "0")) + "" +
                        ", txt2avii=" + AddSqlParam(bsParams, GetColValue(d1, 0, "OthersLT", "0")) + "" +
                        ", txt2aviii=" + AddSqlParam(bsParams, GetColValue(d1, 0, "TotLongTermInv", "0")) + "" +
                        ", txt2biA=" + AddSqlParam(bsParams, GetColValue(d1, 0, "ListedEquitiesST", "0")) + "" +
                        ", txt2biB=" + AddSqlParam(bsParams, GetColValue(d1, 0, "UnListedEquitiesST", "0")) + "" +
                        ", txt2biC=" + AddSqlParam(bsParams, GetColValue(d1, 0, "TotalEquitiesST", "0")) + "" +
                        ", BSAmtA2b2=" + AddSqlParam(bsParams, GetColValue(d1, 0, "PreferenceSharesST", "0")) + "" +
                        ", txt2biii=" + AddSqlParam(bsParams, GetColValue(d1, 0, "GovtOrTrustSecuritiesST", "0")) + "" +
                        ", BSAmtA2b3=" + AddSqlParam(bsParams, GetColValue(d1, 0, "DebenturesOrBondsST", "0")) + "" +
                        ", txt2bv=" + AddSqlParam(bsParams, GetColValue(d1, 0, "MutualFundsST", "0")) + "" +
                        ", txt2bvi=" + AddSqlParam(bsParams, GetColValue(d1, 0, "OthersST", "0")) + "" +
                        ", txt2bvii=" + AddSqlParam(bsParams, GetColValue(d1, 0, "TotShortTermInv", "0")) + "" +
                        ", BSAmtA2c=" + AddSqlParam(bsParams, GetColValue(d1, 0, "TotInvestments", "0")) + "" +
                        ", BSAmtA3a1a=" + AddSqlParam(bsParams, GetColValue(d1, 0, "StoresConsumables", "0")) + "" +
                        ", BSAmtA3a1b=" + AddSqlParam(bsParams, GetColValue(d1, 0, "RawMatl", "0")) + "" +
                        ", BSAmtA3a1c=" + AddSqlParam(bsParams, GetColValue(d1, 0, "WorkInProgress", "0")) + "" +
                        ", BSAmtA3a1d=" + AddSqlParam(bsParams, GetColValue(d1, 0, "FinOrTradGood", "0")) + "" +
                        ", txt3aiD=" + AddSqlParam(bsParams, GetColValue(d1, 0, "StkInTrade", "0")) + "" +
                        ", txt3aiF=" + AddSqlParam(bsParams, GetColValue(d1, 0, "LooseTools", "0")) + "" +
                        ", txt3aiG=" + AddSqlParam(bsParams, GetColValue(d1, 0, "Others", "0")) + "" +
                        ", txt3aiH=" + AddSqlParam(bsParams, GetColValue(d1, 0, "TotInventries", "0")) + "" +
                        ", txt3aiiA=" + AddSqlParam(bsParams, GetColValue(d1, 0, "OutstandindMorethanOneYrSD", "0")) + "" +
                        ", txt3aiiB=" + AddSqlParam(bsParams, GetColValue(d1, 0, "OthersSD", "0")) + "" +
                        ", txt3aiiC=" + AddSqlParam(bsParams, GetColValue(d1, 0, "TotalSundryDebtors", "0")) + "" +
                        ", BSAmtA3a3a=" + AddSqlParam(bsParams, GetColValue(d1, 0, "CashinHand", "0")) + "" +
                        ", BSAmtA3a3b=" + AddSqlParam(bsParams, GetColValue(d1, 0, "BankBal", "0")) + "" +
                        ", txt3aiiiC=" + AddSqlParam(bsParams, GetColValue(d1, 0, "OthersCashOrBankBal", "0")) + "" +
                        ", txt3aiiiD=" + AddSqlParam(bsParams, GetColValue(d1, 0, "TotCashOrBankBal", "0")) + "" +
                        ", BSAmtA3a4=" + AddSqlParam(bsParams, GetColValue(d1, 0, "OthCurrAsset", "0")) + "" +
                        ", txt3av=" + AddSqlParam(bsParams, GetColValue(d1, 0, "TotCurrAsset", "0")) + "" +
                        ", BSAmtA3b1=" + AddSqlParam(bsParams, GetColValue(d1, 0, "AdvRecoverable", "0")) + "" +
                        ", BSAmtA3b2=" + AddSqlParam(bsParams, GetColValue(d1, 0, "Deposits", "0")) + "" +
                        ", BSAmtA3b3=" + AddSqlParam(bsParams, GetColValue(d1, 0, "BalWithRevAuth", "0")) + "" +
                        ", BSAmtA3b4=" + AddSqlParam(bsParams, GetColValue(d1, 0, "TotLoanAdv", "0")) + "" +
                        ", txt3bva=" + AddSqlParam(bsParams, GetColValue(d1, 0, "LoanPurposeOFBusOrProf", "0")) + "" +
                        ", txt3bvb=" + AddSqlParam(bsParams, GetColValue(d1, 0, "LoanNotForPurposeOFBusOrProf", "0")) + "" +
                        ", txt3c=" + AddSqlParam(bsParams, GetColValue(d1, 0, "TotCurrAssetLoanAdv", "0")) + "" +
                        ", txt3diA1=" + AddSqlParam(bsParams, GetColValue(d1, 0, "OutstandindMorethanOneYrSC", "0")) + "" +
                        ", txt3diA2=" + AddSqlParam(bsParams, GetColValue(d1, 0, "OthersSC", "0")) + "" +
                        ", txt3diA3=" + AddSqlParam(bsParams, GetColValue(d1, 0, "TotalSundryCreditors", "0")) + "" +
                        ", BSAmtA3d1b=" + AddSqlParam(bsParams, GetColValue(d1, 0, "LiabForLeasedAsset", "0")) + "" +
                        ", BSAmtA3d1c=" + AddSqlParam(bsParams, GetColValue(d1, 0, "AccrIntonLeasedAsset", "0")) + "" +
                        ", BSAmtA3d1d=" + AddSqlParam(bsParams, GetColValue(d1, 0, "AccrIntNotDue", "0")) + "" +
                        ", txt3diE=" + AddSqlParam(bsParams, GetColValue(d1, 0, "IncRecvdInAdv", "0")) + "" +
                        ", txt3diF=" + AddSqlParam(bsParams, GetColValue(d1, 0, "OtherPayables", "0")) + "" +
                        ", txt3diG=" + AddSqlParam(bsParams, GetColValue(d1, 0, "TotCurrLiabilities", "0")) + "" +
                        ", BSAmtA3d2a=" + AddSqlParam(bsParams, GetColValue(d1, 0, "ITProvision", "0")) + "" +
                        ", BSAmtA3d2c=" + AddSqlParam(bsParams, GetColValue(d1, 0, "WTProvision", "0")) + "" +
                        ", BSAmtA3d2d=" + AddSqlParam(bsParams, GetColValue(d1, 0, "ELSuperAnnGratProvision", "0")) + "" +
                        ", BSAmtA3d2e=" + AddSqlParam(bsParams, GetColValue(d1, 0, "OthProvision", "0")) + "" +
                        ", txt3diiE=" + AddSqlParam(bsParams, GetColValue(d1, 0, "TotProvisions", "0")) + "" +
                        ", txt3diii=" + AddSqlParam(bsParams, GetColValue(d1, 0, "TotCurrLiabilitiesProvision", "0")) + "" +
                        ", BSAmtA3e=" + AddSqlParam(bsParams, GetColValue(d1, 0, "NetCurrAsset", "0")) + "" +
                        ", BSAmtA4a=" + AddSqlParam(bsParams, GetColValue(d1, 0, "MiscExpndr", "0")) + "" +
                        ", BSAmtA4b=" + AddSqlParam(bsParams, GetColValue(d1, 0, "DefTaxAsset", "0")) + "" +
                        ", BSAmtA4c=" + AddSqlParam(bsParams, GetColValue(d1, 0, "AccumaltedLosses", "0")) + "" +
                        ", BSAmtA4d=" + AddSqlParam(bsParams, GetColValue(d1, 0, "TotMiscAdjust", "0")) + "" +
                        ", BSAmtA5=" + AddSqlParam(bsParams, GetColValue(d1, 0, "TotFundApply", "0")) + "" +
                        ", BSAmtA6a=" + AddSqlParam(bsParams, GetColValue(d1, 0, "TotSundryDbtAmt", "0")) + "" +
                        ", BSAmtA6b=" + AddSqlParam(bsParams, GetColValue(d1, 0, "TotSundryCrdAmt", "0")) + "" +
                        ", BSAmtA6c=" + AddSqlParam(bsParams, GetColValue(d1, 0, "TotStkInTradAmt", "0")) + "" +
                        ", BSAmtA6d=" + AddSqlParam(bsParams, GetColValue(d1, 0, "CashBalAmt", "0")) + "" +
                        " ,status=4 where clientid=@ClientId and Srno=1";
                    // Runs the full update, including BSAmtA6a to BSAmtA6d. For assessment years
                    // before 2018 this is the final state of the row.
                    retval = ExecNonQry(sCommand, sqlcon, bsParams.ToArray());
                    // From 2018 onward, the four summary amounts (sundry debtors, sundry
                    // creditors, stock in trade, cash balance) are kept in tbl_tax_balpl44ad
                    // instead of TblRetuBalPL. For example, with iayear 2019 and TotSundryDbtAmt
                    // 5000, the UPDATE above first sets BSAmtA6a to 5000. The next statement sets
                    // it back to 0, and the later update stores 5000 in tbl_tax_balpl44ad.BSAmt20.
                    // With iayear 2017, this block is skipped and BSAmtA6a keeps 5000.
                    if (iayear >= 2018)
                    {
                        // Clears the four A6 columns that were written moments earlier. This must
                        // come after the main UPDATE, because running it first would have its
                        // zeros overwritten.
                        sCommand = "update TblRetuBalPL set BSAmtA6a=0,BSAmtA6b=0,BSAmtA6c=0,BSAmtA6d=0 where clientid='" + sclientid + "' and Srno=1";
                        // The result of this statement is stored in retval, which the next
                        // ExecNonQry call overwrites.
                        retval = ExecNonQry(sCommand, sqlcon);
                        // This table is keyed by codeno instead of clientid and has no Srno. The
                        // NOT EXISTS test creates at most one row for each codeno, so repeated
                        // imports reuse the same row.
                        sCommand = "if not exists (select codeno from tbl_tax_balpl44ad where codeno='" + sclientid + "' ) insert " +
                       "into tbl_tax_balpl44ad(codeno) values('" + sclientid + "' )";
                        // The row must exist before the update below, which only changes rows that
                        // already exist.
                        retval = ExecNonQry(sCommand, sqlcon);

                        // A separate list for the second statement, keyed by @CodeNo and bound to
                        // CodeNo. Reusing bsParams would send every balance-sheet parameter with
                        // this shorter statement.
                        List<SqlParameter> adParams = new List<SqlParameter> { new SqlParameter("@CodeNo", CodeNo) };
                        // Reads the same four source columns a second time. The mapping is
                        // TotSundryDbtAmt to BSAmt20, TotSundryCrdAmt to BSAmt15, TotStkInTradAmt
                        // to BSAmt19 and CashBalAmt to BSAmt22. Other columns in tbl_tax_balpl44ad
                        // are not touched.
                        sCommand = "update tbl_tax_balpl44ad set BSAmt20=" + AddSqlParam(adParams, GetColValue(d1, 0, "TotSundryDbtAmt", "0")) + ", " +
                          " BSAmt15=" + AddSqlParam(adParams, GetColValue(d1, 0, "TotSundryCrdAmt", "0")) + ",BSAmt19=" + AddSqlParam(adParams, GetColValue(d1, 0, "TotStkInTradAmt", "0")) + "" +
                          ", BSAmt22=" + AddSqlParam(adParams, GetColValue(d1, 0, "CashBalAmt", "0")) +
                          " where codeno=@CodeNo ";
                        // Runs the update with its own parameter array. Values already in the
                        // target columns are overwritten on each import.
                        retval = ExecNonQry(sCommand, sqlcon, adParams.ToArray());
                    }
                }
            }
        }
        /// <summary>
        /// Writes the BL6 balance-sheet layout, which has share-capital lines (authorised, issued
        /// and paid-up, application money), a longer reserves list, long- and short-term unsecured
        /// loans, sundry debtors split by age, and dividend-related liabilities and provisions. It
        /// uses the same insert-then-update sequence on TblRetuBalPL and the same status value 4.
        /// It does not set the BSAmtA6* columns and does not write to tbl_tax_balpl44ad.
        /// </summary>
        private void ImportBL6()
        {
            // Without a BalanceSheet table, nothing is inserted or updated.
            if (ds.Tables.Contains("BalanceSheet") == true)
            {
                // Ensures row 0 exists for the GetColValue calls below.
                if (ds.Tables["BalanceSheet"].Rows.Count > 0)
                {
                    // Inserts the bare Srno 1 row (Status 1) only when the client has none, so the
                    // UPDATE always has a row to change.
                    sCommand = "if not exists (select clientid from TblRetuBalPL where clientid='" + sclientid + "' and Srno=1) insert into TblRetuBalPL(clientid,Srno,Status) values('" + sclientid + "',1,1)";
                    // Has to finish before the UPDATE is run.
                    retval = ExecNonQry(sCommand, sqlcon);
                    // Source of every amount below, always read at row index 0.
                    System.Data.DataTable d1 = ds.Tables["BalanceSheet"];
                    // The parameter list holds the @ClientId key (CodeNo) plus one entry added by
                    // each AddSqlParam call below.
                    List<SqlParameter> bsParams = new List<SqlParameter> { new SqlParameter("@ClientId", CodeNo) };
                    // Builds the BL6 SET list. BSAmt2a2b, BSAmt2a2c and BSAmtA3d2b are written as
                    // literal zeros with no parameter, so whatever they held before is cleared on
                    // every import. Secured rupee loans go to BSAmt2a3 to BSAmt2a3c and their
                    // total to BSAmt2a4. Unsecured loans split into long-term (BSAmt2b1*) and
                    // short-term (BSAmt2b2*) before the BSAmt2b3 total. The statement ends with
                    // status=4 and the clientid/Srno=1 filter.
                    sCommand = "update TblRetuBalPL set  BSAmt1a=" + AddSqlParam(bsParams, GetColValue(d1, 0, "AuthorisedShareCap", "0")) + ",BSAmt1a2=" + AddSqlParam(bsParams, GetColValue(d1, 0, "IssuedSubsPaidUp", "0")) + ", BSAmt1a3=" + AddSqlParam(bsParams, GetColValue(d1, 0, "ShareAppMoney", "0")) + ",BSAmt1a4=" + AddSqlParam(bsParams, GetColValue(d1, 0, "TotShareCapital", "0")) + ", BSAmt1b1=" + AddSqlParam(bsParams, GetColValue(d1, 0, "RevResr", "0")) + ", BSAmt1b2=" + AddSqlParam(bsParams, GetColValue(d1, 0, "CapResr", "0")) + ", BSAmt1b3=" + AddSqlParam(bsParams, GetColValue(d1, 0, "CapRedempResr", "0"))
                                   + ", BSAmt1b4=" + AddSqlParam(bsParams, GetColValue(d1, 0, "SecurPremResr", "0")) + ", BSAmt1b5=" + AddSqlParam(bsParams, GetColValue(d1, 0, "DebunRedResr", "0")) + ", BSAmt1b6=" + AddSqlParam(bsParams, GetColValue(d1, 0, "StatResr", "0")) + ", BSAmt1b7=" + AddSqlParam(bsParams, GetColValue(d1, 0, "GenResr", "0")) + ", BSAmt1b8=" + AddSqlParam(bsParams, GetColValue(d1, 0, "PLAccount", "0"))
                                   + ", BSAmt1b9=" + AddSqlParam(bsParams, GetColValue(d1, 0, "TotResrNSurp", "0")) + ", BSAmt1c=" + AddSqlParam(bsParams, GetColValue(d1, 0, "TotShareHolderFund", "0")) + ", BSAmt2a1=" + AddSqlParam(bsParams, GetColValue(d1, 0, "Debentures", "0"))
                                   + ", BSAmt2a2a=" + AddSqlParam(bsParams, GetColValue(d1, 0, "ForeignCurrLoan", "0")) + ", BSAmt2a2b=0, BSAmt2a2c=0" + ", BSAmt2a3=" + AddSqlParam(bsParams, GetColValue(d1, 0, "FrmBankSecrLoan", "0")) + ", BSAmt2a3b=" + AddSqlParam(bsParams, GetColValue(d1, 0, "FrmOthrsSecrLoan", "0")) + ", BSAmt2a3c=" + AddSqlParam(bsParams, GetColValue(d1, 0, "TotRupeeLoanSecrLoan", "0")) + ", BSAmt2a4=" + AddSqlParam(bsParams, GetColValue(d1, 0, "TotSecrLoan", "0"))
                                   + ", BSAmt2b1=" + AddSqlParam(bsParams, GetColValue(d1, 0, "FrmBankUnSecrLongTerm", "0")) + ", BSAmt2b1b=" + AddSqlParam(bsParams, GetColValue(d1, 0, "FrmOthrsUnSecrLongTerm", "0")) + ", BSAmt2b1c=" + AddSqlParam(bsParams, GetColValue(d1, 0, "TotLongTermLoanUnSecrLoan", "0")) + ", BSAmt2b2=" + AddSqlParam(bsParams, GetColValue(d1, 0, "FrmBankUnSecrShortTerm", "0")) + ", BSAmt2b2b=" + AddSqlParam(bsParams, GetColValue(d1, 0, "FrmOthrsUnSecrShortTerm", "0"))
                                   + ", BSAmt2b2c=" + AddSqlParam(bsParams, GetColValue(d1, 0, "TotShortTermLoanUnSecrLoan", "0")) + ", BSAmt2b3=" + AddSqlParam(bsParams, GetColValue(d1, 0, "TotUnSecrLoan", "0")) + ", BSAmt2c=" + AddSqlParam(bsParams, GetColValue(d1, 0, "TotLoanFund", "0")) + ", BSAmt3=" + AddSqlParam(bsParams, GetColValue(d1, 0, "DeferredTaxLiability", "0"))
                                   + ", BSAmt4=" + AddSqlParam(bsParams, GetColValue(d1, 0, "TotFundSrc", "0")) + ", BSAmtA1a=" + AddSqlParam(bsParams, GetColValue(d1, 0, "GrossBlockFundApply", "0")) + ", BSAmtA1b=" + AddSqlParam(bsParams, GetColValue(d1, 0, "Depreciation", "0")) + ", BSAmtA1c=" + AddSqlParam(bsParams, GetColValue(d1, 0, "NetBlock", "0"))
                                   + ", BSAmtA1d=" + AddSqlParam(bsParams, GetColValue(d1, 0, "CapWrkProg", "0")) + ", BSAmtA1e=" + AddSqlParam(bsParams, GetColValue(d1, 0, "TotFixedAsset", "0")) + ", BSAmtA2a1=" + AddSqlParam(bsParams, GetColValue(d1, 0, "GovtOthSecQuoted", "0")) + ", BSAmtA2a2=" + AddSqlParam(bsParams, GetColValue(d1, 0, "GovOthSecUnQoted", "0"))
                                   + ", BSAmtA2a3=" + AddSqlParam(bsParams, GetColValue(d1, 0, "TotLongTermInv", "0")) + ", BSAmtA2b1=" + AddSqlParam(bsParams, GetColValue(d1, 0, "EquityShares", "0")) + ", BSAmtA2b2=" + AddSqlParam(bsParams, GetColValue(d1, 0, "PreferShares", "0")) + ", BSAmtA2b3=" + AddSqlParam(bsParams, GetColValue(d1, 0, "Debenture", "0"))
                                   + ", BSAmtA2b4=" + AddSqlParam(bsParams, GetColValue(d1, 0, "TotTradeInv", "0")) + ", BSAmtA2c=" + AddSqlParam(bsParams, GetColValue(d1, 0, "TotInvestments", "0")) + ", BSAmtA3a1a=" + AddSqlParam(bsParams, GetColValue(d1, 0, "StoresConsumables", "0")) + ", BSAmtA3a1b=" + AddSqlParam(bsParams, GetColValue(d1, 0, "RawMatl", "0"))
                                   + ", BSAmtA3a1c=" + AddSqlParam(bsParams, GetColValue(d1, 0, "StkInProcess", "0")) + ", BSAmtA3a1d=" + AddSqlParam(bsParams, GetColValue(d1, 0, "FinOrTradGood", "0")) + ", BSAmtA3a1e=" + AddSqlParam(bsParams, GetColValue(d1, 0, "TotInventries", "0")) + ",BSAmtA3a2=" + AddSqlParam(bsParams, GetColValue(d1, 0, "OverSixMonthSD", "0"))
                                   + ",BSAmtA3a2b=" + AddSqlParam(bsParams, GetColValue(d1, 0, "OthSD", "0")) + ", BSAmtA3a2c=" + AddSqlParam(bsParams, GetColValue(d1, 0, "TotSundryDebtors", "0")) + ", BSAmtA3a3a=" + AddSqlParam(bsParams, GetColValue(d1, 0, "CashinHand", "0")) + ", BSAmtA3a3b=" + AddSqlParam(bsParams, GetColValue(d1, 0, "BankBal", "0")) + ", BSAmtA3a3c=" + AddSqlParam(bsParams, GetColValue(d1, 0, "TotCashOrBankBal", "0"))
                                   + ", BSAmtA3a4=" + AddSqlParam(bsParams, GetColValue(d1, 0, "OthCurrAsset", "0")) + ", BSAmtA3a5=" + AddSqlParam(bsParams, GetColValue(d1, 0, "TotCurrAsset", "0")) + ", BSAmtA3b1=" + AddSqlParam(bsParams, GetColValue(d1, 0, "LoanToSubsComp", "0")) + ", BSAmtA3b2=" + AddSqlParam(bsParams, GetColValue(d1, 0, "AdvRecoverable", "0")) + ", BSAmtA3b3=" + AddSqlParam(bsParams, GetColValue(d1, 0, "Deposits", "0"))
                                   + ", BSAmtA3b4=" + AddSqlParam(bsParams, GetColValue(d1, 0, "BalWithRevAuth", "0")) + ", BSAmtA3b5=" + AddSqlParam(bsParams, GetColValue(d1, 0, "TotLoanAdv", "0")) + ", BSAmtA3c=" + AddSqlParam(bsParams, GetColValue(d1, 0, "TotCurrAssetLoanAdv", "0")) + ", BSAmtA3d1a=" + AddSqlParam(bsParams, GetColValue(d1, 0, "SundryCred", "0"))
                                   + ", BSAmtA3d1b=" + AddSqlParam(bsParams, GetColValue(d1, 0, "LiabForLeasedAsset", "0")) + ", BSAmtA3d1c=" + AddSqlParam(bsParams, GetColValue(d1, 0, "UnpaidDividend", "0")) + ", BSAmtA3d1d=" + AddSqlParam(bsParams, GetColValue(d1, 0, "UnpaidMatureDebenture", "0")) + ", BSAmtA3d1e=" + AddSqlParam(bsParams, GetColValue(d1, 0, "UnpaidCallMoney", "0")) + ", BSAmtA3d1f=" + AddSqlParam(bsParams, GetColValue(d1, 0, "AccrInterest", "0"))
                                   + ", BSAmtA3d1g=" + AddSqlParam(bsParams, GetColValue(d1, 0, "AccrInterestNotDue", "0")) + ", BSAmtA3d1h=" + AddSqlParam(bsParams, GetColValue(d1, 0, "TotCurrLiabilities", "0")) + ", BSAmtA3d2a=" + AddSqlParam(bsParams, GetColValue(d1, 0, "ITProvision", "0")) + ", BSAmtA3d2b=0, BSAmtA3d2c=" + AddSqlParam(bsParams, GetColValue(d1, 0, "WTProvision", "0"))
                                   + ", BSAmtA3d2d=" + AddSqlParam(bsParams, GetColValue(d1, 0, "ELSuperAnnGratProvision", "0")) + ", BSAmtA3d2e=" + AddSqlParam(bsParams, GetColValue(d1, 0, "OthProvision", "0")) + ", BSAmtA3d2f=" + AddSqlParam(bsParams, GetColValue(d1, 0, "ProposedDividend", "0")) + ", BSAmtA3d2g=" + AddSqlParam(bsParams, GetColValue(d1, 0, "TaxOnDividend", "0")) + ", BSAmtA3d2h=" + AddSqlParam(bsParams, GetColValue(d1, 0, "TotProvisions", "0"))
                                   + ", BSAmtA3d3=" + AddSqlParam(bsParams, GetColValue(d1, 0, "TotCurrLiabilitiesProvision", "0")) + ", BSAmtA3e=" + AddSqlParam(bsParams, GetColValue(d1, 0, "NetCurrAsset", "0")) + ", BSAmtA4a=" + AddSqlParam(bsParams, GetColValue(d1, 0, "MiscExpndr", "0")) + ", BSAmtA4b=" + AddSqlParam(bsParams, GetColValue(d1, 0, "DefferTaxAsset", "0")) + ", BSAmtA4c=" + AddSqlParam(bsParams, GetColValue(d1, 0, "ProfLossAcnt", "0"))
                                   + ", BSAmtA4d=" + AddSqlParam(bsParams, GetColValue(d1, 0, "TotMiscAdjust", "0")) + ", BSAmtA5=" + AddSqlParam(bsParams, GetColValue(d1, 0, "TotFundApply", "0")) + " ,status=4 where clientid=@ClientId and Srno=1";
                    // Sends the statement and every parameter collected while the string was
                    // built. The list is converted only after the last AddSqlParam call has added
                    // its entry.
                    retval = ExecNonQry(sCommand, sqlcon, bsParams.ToArray());
                }
            }
        }
    }
}
