/*
 * Flattens a DataSet made of many small named tables into one DataTable with a single row of
 * balance-sheet figures. The output's columns are set up first from a fixed name list through
 * GetTableStructure. Only when a PARTA_BS table with rows is present is a row built, by copying
 * values out of each source table that exists and is non-empty. Most values come from row 0 of
 * their source through GetColValue; the rupee-loan and equity figures are the exceptions, where
 * the code chooses among several rows. The row being built is held in the class member dr rather
 * than a local, so each call replaces whatever that member held before.
 */
using System;
using System.Linq;
using System.Data;
using XmlToDataSet;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.SqlClient;
using Excel;
using NativeExcel;
using System.Web;

namespace ImportSoftwareData
{
    public partial class ClsCommon : ReadDataItr
    {

        #region "Bal Sheet Tables"

        /// <summary>
        /// Returns a table that always has the columns in arrColName: it holds exactly one row when
        /// PARTA_BS exists with at least one row, and no rows otherwise. Columns whose source
        /// section is absent or empty are left as NewRow created them. Values are copied as given,
        /// and no total is recomputed or checked against its parts, so a mismatched total in the
        /// input reaches the output unchanged.
        /// </summary>
        public DataTable GetBalanceSheet5_2013(DataSet Ds, Int32 formno)
        {
            DataTable dtExcel;

            // Every column name assigned through dr below must appear in this list, because
            // setting a column the row does not have throws; the array order only decides the
            // column order of the output. Several outputs differ from their source names. For
            // example, the Others column of six source tables lands in six distinct targets:
            // Others, OthersLT, OthersST, OthersSD, OthersSC and OthersCashOrBankBal. This lets
            // one source name feed several outputs without them overwriting each other.
            string[] arrColName = { "PartnerOrMemberCap", "RevResr", "CapResr", "StatResr", "OthResr", "CreditBalOfPLAccount",
                "TotResrNSurp", "TotPartnerOrMemberFund", "ForeignCurrLoan", "FrmBankSecure", "FrmOthrsSecure",
                 "TotRupeeLoanSecure", "TotSecrLoan", "ForeignCurrencyLoans", "FrmBankUnSecure", "FrmOthrsUnSecure", 
                 "FrmPersonSpcfdUs40A2b", "TotRupeeLoanUnSecure", "TotUnSecrLoan", "TotLoanFund", "DeferredTax",
                 "FrmPersonSpcfdUs40A2bAdv", "FrmOthersAdv", "TotalAdvances", "TotFundSrc", "GrossBlockFA", 
                 "Depreciation", "NetBlock", "CapWrkProg", "TotFixedAsset",
                "InvInPropertyLT", "ListedEquitiesLT", "UnListedEquitiesLT", "TotalEQLT", "PreferenceSharesLT", 
                "GovtOrTrustSecuritiesLT", "DebenturesOrBondsLT", "MutualFundsLT", "OthersLT", "TotLongTermInv",
               "ListedEquitiesST","UnListedEquitiesST", "TotalEquitiesST", "PreferenceSharesST", "GovtOrTrustSecuritiesST", 
                "DebenturesOrBondsST", "MutualFundsST", "OthersST", "TotShortTermInv", "TotInvestments", "StoresConsumables", 
                 "RawMatl", "WorkInProgress", "FinOrTradGood", "StkInTrade", "LooseTools", "Others", "TotInventries", "OutstandindMorethanOneYrSD", 
                 "OthersSD", "TotalSundryDebtors","CashinHand", "BankBal", "OthersCashOrBankBal", "TotCashOrBankBal", "OthCurrAsset", "TotCurrAsset",
                 "AdvRecoverable", "Deposits", "BalWithRevAuth", "TotLoanAdv", "LoanPurposeOFBusOrProf", "LoanNotForPurposeOFBusOrProf", 
                 "TotCurrAssetLoanAdv", "OutstandindMorethanOneYrSC", "OthersSC", "TotalSundryCreditors", "LiabForLeasedAsset", "AccrIntonLeasedAsset", 
                 "AccrIntNotDue", "IncRecvdInAdv", "OtherPayables", "TotCurrLiabilities", "ITProvision", "WTProvision", "ELSuperAnnGratProvision", 
                 "OthProvision", "TotProvisions", "TotCurrLiabilitiesProvision", "NetCurrAsset", 
                 "MiscExpndr", "DefTaxAsset", "AccumaltedLosses", "TotMiscAdjust", "TotFundApply", "TotSundryDbtAmt", 
                 "TotSundryCrdAmt", "TotStkInTradAmt", "CashBalAmt"                 
                 };

            // The empty structure is built before any check, so callers get the full column set
            // even when nothing else below runs.
            dtExcel = GetTableStructure("BalanceSheet", arrColName);

            // PARTA_BS acts only as a gate: none of its values are copied. Without it, or with it
            // empty, the output stays rowless even when every other section is present.
            if (Ds.Tables.Contains("PARTA_BS"))
            {
                if (Ds.Tables["PARTA_BS"].Rows.Count > 0)
                {
                    // NewRow gives a row with the output schema but does not attach it; the row
                    // joins the table only at the Add near the end. If any copy in between throws,
                    // the table is returned without a row, or not returned at all.
                    dr = dtExcel.NewRow();

                    // Each section block follows the same pattern: confirm the table exists,
                    // confirm it has rows, then copy named columns from row 0. Both checks matter.
                    // The DataSet indexer returns null for an unknown table name, and reading row
                    // 0 of an empty table would fail.
                    if (Ds.Tables.Contains("PartnerOrMemberFund"))
                    {
                        if (Ds.Tables["PartnerOrMemberFund"].Rows.Count > 0)
                        {
                            dr["PartnerOrMemberCap"] = GetColValue(Ds.Tables["PartnerOrMemberFund"], 0, "PartnerOrMemberCap");
                            dr["TotPartnerOrMemberFund"] = GetColValue(Ds.Tables["PartnerOrMemberFund"], 0, "TotPartnerOrMemberFund");
                        }
                    }

                    if (Ds.Tables.Contains("FundSrc"))
                    {
                        if (Ds.Tables["FundSrc"].Rows.Count > 0)
                        {
                            dr["DeferredTax"] = GetColValue(Ds.Tables["FundSrc"], 0, "DeferredTax");
                            // Both values come from the FundSrc summary table. Its component
                            // sections, such as loans and advances, are read from their own tables
                            // further down.
                            dr["TotFundSrc"] = GetColValue(Ds.Tables["FundSrc"], 0, "TotFundSrc");
                        }
                    }

                    if (Ds.Tables.Contains("ResrNSurp"))
                    {
                        if (Ds.Tables["ResrNSurp"].Rows.Count > 0)
                        {
                            dr["RevResr"] = GetColValue(Ds.Tables["ResrNSurp"], 0, "RevResr");
                            dr["CapResr"] = GetColValue(Ds.Tables["ResrNSurp"], 0, "CapResr");
                            dr["StatResr"] = GetColValue(Ds.Tables["ResrNSurp"], 0, "StatResr");
                            dr["OthResr"] = GetColValue(Ds.Tables["ResrNSurp"], 0, "OthResr");
                            dr["CreditBalOfPLAccount"] = GetColValue(Ds.Tables["ResrNSurp"], 0, "CreditBalOfPLAccount");
                            dr["TotResrNSurp"] = GetColValue(Ds.Tables["ResrNSurp"], 0, "TotResrNSurp");
                        }
                    }

                    if (Ds.Tables.Contains("LoanFunds"))
                    {
                        if (Ds.Tables["LoanFunds"].Rows.Count > 0)
                        {
                            dr["TotLoanFund"] = GetColValue(Ds.Tables["LoanFunds"], 0, "TotLoanFund");
                        }
                    }

                    if (Ds.Tables.Contains("SecrLoan"))
                    {
                        if (Ds.Tables["SecrLoan"].Rows.Count > 0)
                        {
                            dr["ForeignCurrLoan"] = GetColValue(Ds.Tables["SecrLoan"], 0, "ForeignCurrLoan");
                            dr["TotSecrLoan"] = GetColValue(Ds.Tables["SecrLoan"], 0, "TotSecrLoan");
                        }
                    }

                    // RupeeLoan can carry a secured and an unsecured row, which land in separate
                    // output columns. Each of its first two rows is routed on its own by whether
                    // SecrLoan_Id is blank after trimming.
                    if (Ds.Tables.Contains("RupeeLoan"))
                    {
                        if (Ds.Tables["RupeeLoan"].Rows.Count > 0)
                        {
                            // A non-blank SecrLoan_Id marks the row as secured and fills the
                            // Secure columns. A blank one fills the UnSecure columns plus
                            // FrmPersonSpcfdUs40A2b, which exists only on the unsecured side. For
                            // example, row 0 with SecrLoan_Id 0 and row 1 with it blank fill each
                            // side once.
                            if (GetColValue(Ds.Tables["RupeeLoan"], 0, "SecrLoan_Id").Trim() != "")
                            {
                                dr["FrmBankSecure"] = GetColValue(Ds.Tables["RupeeLoan"], 0, "FrmBank");
                                dr["FrmOthrsSecure"] = GetColValue(Ds.Tables["RupeeLoan"], 0, "FrmOthrs");
                                dr["TotRupeeLoanSecure"] = GetColValue(Ds.Tables["RupeeLoan"], 0, "TotRupeeLoan");
                            }
                            else
                            {
                                dr["FrmBankUnSecure"] = GetColValue(Ds.Tables["RupeeLoan"], 0, "FrmBank");
                                dr["FrmOthrsUnSecure"] = GetColValue(Ds.Tables["RupeeLoan"], 0, "FrmOthrs");
                                dr["TotRupeeLoanUnSecure"] = GetColValue(Ds.Tables["RupeeLoan"], 0, "TotRupeeLoan");
                                dr["FrmPersonSpcfdUs40A2b"] = GetColValue(Ds.Tables["RupeeLoan"], 0, "FrmPersonSpcfdUs40A2b");
                            }
                            // Row 1 takes the same test as row 0. When both rows fall on the same
                            // side, row 1 overwrites row 0's values for that side and the other
                            // side stays unset. Rows after the second are never read.
                            if (Ds.Tables["RupeeLoan"].Rows.Count > 1)
                            {
                                if (GetColValue(Ds.Tables["RupeeLoan"], 1, "SecrLoan_Id").Trim() != "")
                                {
                                    dr["FrmBankSecure"] = GetColValue(Ds.Tables["RupeeLoan"], 1, "FrmBank");
                                    dr["FrmOthrsSecure"] = GetColValue(Ds.Tables["RupeeLoan"], 1, "FrmOthrs");
                                    dr["TotRupeeLoanSecure"] = GetColValue(Ds.Tables["RupeeLoan"], 1, "TotRupeeLoan");
                                }
                                else
                                {
                                    dr["FrmBankUnSecure"] = GetColValue(Ds.Tables["RupeeLoan"], 1, "FrmBank");
                                    dr["FrmOthrsUnSecure"] = GetColValue(Ds.Tables["RupeeLoan"], 1, "FrmOthrs");
                                    dr["TotRupeeLoanUnSecure"] = GetColValue(Ds.Tables["RupeeLoan"], 1, "TotRupeeLoan");
                                    dr["FrmPersonSpcfdUs40A2b"] = GetColValue(Ds.Tables["RupeeLoan"], 1, "FrmPersonSpcfdUs40A2b");
                                }
                            }
                        }
                    }

                    // Only the foreign-currency figure and the total come from UnsecrLoan; the
                    // rupee parts of unsecured loans were taken from RupeeLoan above.
                    if (Ds.Tables.Contains("UnsecrLoan"))
                    {
                        if (Ds.Tables["UnsecrLoan"].Rows.Count > 0)
                        {
                            dr["ForeignCurrencyLoans"] = GetColValue(Ds.Tables["UnsecrLoan"], 0, "ForeignCurrencyLoans");
                            dr["TotUnSecrLoan"] = GetColValue(Ds.Tables["UnsecrLoan"], 0, "TotUnSecrLoan");
                        }
                    }

                    if (Ds.Tables.Contains("FundApply"))
                    {
                        if (Ds.Tables["FundApply"].Rows.Count > 0)
                        {
                            dr["TotFundApply"] = GetColValue(Ds.Tables["FundApply"], 0, "TotFundApply");
                        }
                    }

                    if (Ds.Tables.Contains("Advances"))
                    {
                        if (Ds.Tables["Advances"].Rows.Count > 0)
                        {
                            // Advances uses the same source name FrmPersonSpcfdUs40A2b as
                            // RupeeLoan. The Adv suffix on the target keeps the advance amount
                            // from landing in the loan column.
                            dr["FrmPersonSpcfdUs40A2bAdv"] = GetColValue(Ds.Tables["Advances"], 0, "FrmPersonSpcfdUs40A2b");
                            dr["FrmOthersAdv"] = GetColValue(Ds.Tables["Advances"], 0, "FrmOthers");
                            dr["TotalAdvances"] = GetColValue(Ds.Tables["Advances"], 0, "TotalAdvances");
                        }
                    }

                    if (Ds.Tables.Contains("FixedAsset"))
                    {
                        if (Ds.Tables["FixedAsset"].Rows.Count > 0)
                        {
                            // Only GrossBlock is renamed on the way out, to GrossBlockFA; the
                            // other fixed-asset figures keep their source names.
                            dr["GrossBlockFA"] = GetColValue(Ds.Tables["FixedAsset"], 0, "GrossBlock");
                            dr["Depreciation"] = GetColValue(Ds.Tables["FixedAsset"], 0, "Depreciation");
                            dr["NetBlock"] = GetColValue(Ds.Tables["FixedAsset"], 0, "NetBlock");
                            dr["CapWrkProg"] = GetColValue(Ds.Tables["FixedAsset"], 0, "CapWrkProg");
                            dr["TotFixedAsset"] = GetColValue(Ds.Tables["FixedAsset"], 0, "TotFixedAsset");
                        }
                    }

                    if (Ds.Tables.Contains("Investments"))
                    {
                        if (Ds.Tables["Investments"].Rows.Count > 0)
                        {
                            dr["TotInvestments"] = GetColValue(Ds.Tables["Investments"], 0, "TotInvestments");
                        }
                    }

                    // drInvests holds the EquityInstruments rows chosen for the long-term block
                    // and is reassigned for the short-term block. The long-term copy must
                    // therefore use it before the short-term selection runs.
                    System.Data.DataRow[] drInvests = null;
                    

                    if (Ds.Tables.Contains("EquityInstruments"))
                    {
                        if (Ds.Tables["EquityInstruments"].Rows.Count > 0)
                        {

                            // This filter keeps rows whose LongTermInv_Id is set and non-negative;
                            // rows with a null there fail the comparison. That is how long-term
                            // equity rows are told apart from short-term ones in the shared table.
                            // The selection runs even when LongTermInv is absent, but its result
                            // is used only inside that block.
                            drInvests = Ds.Tables["EquityInstruments"].Select("LongTermInv_Id>=0");
                        }
                    }


                    if (Ds.Tables.Contains("LongTermInv"))
                    {
                        if (Ds.Tables["LongTermInv"].Rows.Count > 0)
                        {
                            dr["InvInPropertyLT"] = GetColValue(Ds.Tables["LongTermInv"], 0, "InvInProperty");
                            
                            dr["PreferenceSharesLT"] = GetColValue(Ds.Tables["LongTermInv"], 0, "PreferenceShares");
                            dr["GovtOrTrustSecuritiesLT"] = GetColValue(Ds.Tables["LongTermInv"], 0, "GovtOrTrustSecurities");
                            dr["DebenturesOrBondsLT"] = GetColValue(Ds.Tables["LongTermInv"], 0, "DebenturesOrBonds");
                            dr["MutualFundsLT"] = GetColValue(Ds.Tables["LongTermInv"], 0, "MutualFunds");
                            dr["OthersLT"] = GetColValue(Ds.Tables["LongTermInv"], 0, "Others");

                            dr["TotLongTermInv"] = GetColValue(Ds.Tables["LongTermInv"], 0, "TotLongTermInv");

                            // Only the first matching equity row is used, and any further
                            // long-term equity rows are ignored. Listed, unlisted and total equity
                            // come from that row, while the other long-term figures above come
                            // from LongTermInv row 0.
                            if (drInvests != null)
                            {
                                if (drInvests.Length > 0)
                                {
                                    // GetColValuedr reads from a given DataRow rather than a row
                                    // index. This is needed because the selected row's position
                                    // inside EquityInstruments is not known here.
                                    dr["ListedEquitiesLT"] = GetColValuedr(Ds.Tables["EquityInstruments"], drInvests[0], "ListedEquities");
                                    dr["UnListedEquitiesLT"] = GetColValuedr(Ds.Tables["EquityInstruments"], drInvests[0], "UnListedEquities");
                                    dr["TotalEQLT"] = GetColValuedr(Ds.Tables["EquityInstruments"], drInvests[0], "Total");
                                }
                            }

                        }
                    }

                    if (Ds.Tables.Contains("ShortTermInv"))
                    {
                        if (Ds.Tables["ShortTermInv"].Rows.Count > 0)
                        {
                            dr["PreferenceSharesST"] = GetColValue(Ds.Tables["ShortTermInv"], 0, "PreferenceShares");
                            dr["GovtOrTrustSecuritiesST"] = GetColValue(Ds.Tables["ShortTermInv"], 0, "GovtOrTrustSecurities");
                            dr["DebenturesOrBondsST"] = GetColValue(Ds.Tables["ShortTermInv"], 0, "DebenturesOrBonds");
                            dr["MutualFundsST"] = GetColValue(Ds.Tables["ShortTermInv"], 0, "MutualFunds");
                            dr["OthersST"] = GetColValue(Ds.Tables["ShortTermInv"], 0, "Others");

                            dr["TotShortTermInv"] = GetColValue(Ds.Tables["ShortTermInv"], 0, "TotShortTermInv");

                            // The equity lookup is repeated here with ShortTermInv_Id as the key
                            // rather than reusing the long-term selection. It runs only when
                            // ShortTermInv itself has rows, so short-term equity stays unset
                            // without that section even if EquityInstruments holds matching rows.
                            if (Ds.Tables.Contains("EquityInstruments"))
                            {
                                if (Ds.Tables["EquityInstruments"].Rows.Count > 0)
                                {
                                    drInvests = Ds.Tables["EquityInstruments"].Select("ShortTermInv_Id>=0");

                                    if (drInvests != null)
                                    {
                                        if (drInvests.Length > 0)
                                        {
                                            dr["ListedEquitiesST"] = GetColValuedr(Ds.Tables["EquityInstruments"],
                                                                                   drInvests[0], "ListedEquities");
                                            dr["UnListedEquitiesST"] = GetColValuedr(Ds.Tables["EquityInstruments"],
                                                                                   drInvests[0], "UnListedEquities");
                                            dr["TotalEquitiesST"] = GetColValuedr(Ds.Tables["EquityInstruments"],
                                                                                   drInvests[0], "Total");
                                        }
                                    }
                                }
                            }

                        }
                    }

                    // Only the combined total and the net figure come from CurrAssetLoanAdv; the
                    // detailed parts are read from CurrAsset, Inventories, the debtor, cash and
                    // loan tables that follow.
                    if (Ds.Tables.Contains("CurrAssetLoanAdv"))
                    {
                        if (Ds.Tables["CurrAssetLoanAdv"].Rows.Count > 0)
                        {
                            dr["TotCurrAssetLoanAdv"] = GetColValue(Ds.Tables["CurrAssetLoanAdv"], 0, "TotCurrAssetLoanAdv");
                            dr["NetCurrAsset"] = GetColValue(Ds.Tables["CurrAssetLoanAdv"], 0, "NetCurrAsset");
                        }
                    }

                    if (Ds.Tables.Contains("CurrAsset"))
                    {
                        if (Ds.Tables["CurrAsset"].Rows.Count > 0)
                        {
                            dr["OthCurrAsset"] = GetColValue(Ds.Tables["CurrAsset"], 0, "OthCurrAsset");
                            dr["TotCurrAsset"] = GetColValue(Ds.Tables["CurrAsset"], 0, "TotCurrAsset");
                        }
                    }

                    if (Ds.Tables.Contains("Inventories"))
                    {
                        if (Ds.Tables["Inventories"].Rows.Count > 0)
                        {
                            dr["StoresConsumables"] = GetColValue(Ds.Tables["Inventories"], 0, "StoresConsumables");
                            dr["RawMatl"] = GetColValue(Ds.Tables["Inventories"], 0, "RawMatl");
                            dr["WorkInProgress"] = GetColValue(Ds.Tables["Inventories"], 0, "WorkInProgress");
                            dr["FinOrTradGood"] = GetColValue(Ds.Tables["Inventories"], 0, "FinOrTradGood");
                            dr["StkInTrade"] = GetColValue(Ds.Tables["Inventories"], 0, "StkInTrade");
                            dr["LooseTools"] = GetColValue(Ds.Tables["Inventories"], 0, "LooseTools");
                            // Inventories feeds the unsuffixed Others column, so no other source
                            // may be mapped to that name.
                            dr["Others"] = GetColValue(Ds.Tables["Inventories"], 0, "Others");
                            dr["TotInventries"] = GetColValue(Ds.Tables["Inventories"], 0, "TotInventries");
                        }
                    }
                    // Sundry debtors and sundry creditors share source names,
                    // OutstandindMorethanOneYr and Others. The SD and SC suffixes keep the two
                    // sections in separate output columns.
                    if (Ds.Tables.Contains("SundryDebtorDtls"))
                    {
                        if (Ds.Tables["SundryDebtorDtls"].Rows.Count > 0)
                        {
                            dr["OutstandindMorethanOneYrSD"] = GetColValue(Ds.Tables["SundryDebtorDtls"], 0, "OutstandindMorethanOneYr");
                            dr["OthersSD"] = GetColValue(Ds.Tables["SundryDebtorDtls"], 0, "Others");
                            dr["TotalSundryDebtors"] = GetColValue(Ds.Tables["SundryDebtorDtls"], 0, "TotalSundryDebtors");
                        }
                    }

                    if (Ds.Tables.Contains("CashOrBankBal"))
                    {
                        if (Ds.Tables["CashOrBankBal"].Rows.Count > 0)
                        {
                            dr["CashinHand"] = GetColValue(Ds.Tables["CashOrBankBal"], 0, "CashinHand");
                            dr["BankBal"] = GetColValue(Ds.Tables["CashOrBankBal"], 0, "BankBal");
                            // The cash section's Others becomes OthersCashOrBankBal, keeping it
                            // apart from the inventory Others column.
                            dr["OthersCashOrBankBal"] = GetColValue(Ds.Tables["CashOrBankBal"], 0, "Others");
                            dr["TotCashOrBankBal"] = GetColValue(Ds.Tables["CashOrBankBal"], 0, "TotCashOrBankBal");
                        }
                    }

                    if (Ds.Tables.Contains("LoanAdv"))
                    {
                        if (Ds.Tables["LoanAdv"].Rows.Count > 0)
                        {
                            dr["AdvRecoverable"] = GetColValue(Ds.Tables["LoanAdv"], 0, "AdvRecoverable");
                            dr["Deposits"] = GetColValue(Ds.Tables["LoanAdv"], 0, "Deposits");
                            dr["BalWithRevAuth"] = GetColValue(Ds.Tables["LoanAdv"], 0, "BalWithRevAuth");
                            dr["TotLoanAdv"] = GetColValue(Ds.Tables["LoanAdv"], 0, "TotLoanAdv");
                        }
                    }

                    if (Ds.Tables.Contains("LoanAdvIncluded"))
                    {
                        if (Ds.Tables["LoanAdvIncluded"].Rows.Count > 0)
                        {
                            // Both source names gain a Loan prefix in the output.
                            dr["LoanPurposeOFBusOrProf"] = GetColValue(Ds.Tables["LoanAdvIncluded"], 0, "PurposeOFBusOrProf");
                            dr["LoanNotForPurposeOFBusOrProf"] = GetColValue(Ds.Tables["LoanAdvIncluded"], 0, "NotForPurposeOFBusOrProf");;
                        }
                    }

                   

                    // Only the grand total is taken from CurrLiabilitiesProv; its two components
                    // come from CurrLiabilities and Provisions below.
                    if (Ds.Tables.Contains("CurrLiabilitiesProv"))
                    {
                        if (Ds.Tables["CurrLiabilitiesProv"].Rows.Count > 0)
                        {
                            dr["TotCurrLiabilitiesProvision"] = GetColValue(Ds.Tables["CurrLiabilitiesProv"], 0, "TotCurrLiabilitiesProvision");
                        }
                    }

                    if (Ds.Tables.Contains("CurrLiabilities"))
                    {
                        if (Ds.Tables["CurrLiabilities"].Rows.Count > 0)
                        {
                            dr["LiabForLeasedAsset"] = GetColValue(Ds.Tables["CurrLiabilities"], 0, "LiabForLeasedAsset");
                            dr["AccrIntonLeasedAsset"] = GetColValue(Ds.Tables["CurrLiabilities"], 0, "AccrIntonLeasedAsset");
                            dr["AccrIntNotDue"] = GetColValue(Ds.Tables["CurrLiabilities"], 0, "AccrIntNotDue");
                            dr["IncRecvdInAdv"] = GetColValue(Ds.Tables["CurrLiabilities"], 0, "IncRecvdInAdv");
                            dr["OtherPayables"] = GetColValue(Ds.Tables["CurrLiabilities"], 0, "OtherPayables");
                            dr["TotCurrLiabilities"] = GetColValue(Ds.Tables["CurrLiabilities"], 0, "TotCurrLiabilities");
                        }
                    }

                    // The SC suffix keeps these apart from the debtor figures read earlier.
                    if (Ds.Tables.Contains("SundryCreditorDtls"))
                    {
                        if (Ds.Tables["SundryCreditorDtls"].Rows.Count > 0)
                        {
                            dr["OutstandindMorethanOneYrSC"] = GetColValue(Ds.Tables["SundryCreditorDtls"], 0, "OutstandindMorethanOneYr");
                            dr["OthersSC"] = GetColValue(Ds.Tables["SundryCreditorDtls"], 0, "Others");
                            dr["TotalSundryCreditors"] = GetColValue(Ds.Tables["SundryCreditorDtls"], 0, "TotalSundryCreditors");
                        }
                    }

                    
                    if (Ds.Tables.Contains("Provisions"))
                    {
                        if (Ds.Tables["Provisions"].Rows.Count > 0)
                        {
                            // Each provision figure is copied from Provisions row 0 under its own
                            // name; TotProvisions is taken as given rather than summed from the
                            // four parts.
                            dr["ITProvision"] = GetColValue(Ds.Tables["Provisions"], 0, "ITProvision");
                            dr["WTProvision"] = GetColValue(Ds.Tables["Provisions"], 0, "WTProvision");
                            
                            dr["ELSuperAnnGratProvision"] = GetColValue(Ds.Tables["Provisions"], 0, "ELSuperAnnGratProvision");
                            dr["OthProvision"] = GetColValue(Ds.Tables["Provisions"], 0, "OthProvision");
                            dr["TotProvisions"] = GetColValue(Ds.Tables["Provisions"], 0, "TotProvisions");
                        }
                    }

                    if (Ds.Tables.Contains("MiscAdjust"))
                    {
                        if (Ds.Tables["MiscAdjust"].Rows.Count > 0)
                        {
                            dr["MiscExpndr"] = GetColValue(Ds.Tables["MiscAdjust"], 0, "MiscExpndr");
                            dr["DefTaxAsset"] = GetColValue(Ds.Tables["MiscAdjust"], 0, "DefTaxAsset");
                            // The source column is spelled AccumultedLosses and the output column
                            // AccumaltedLosses. Both spellings must stay as they are for the read
                            // and the write to find their columns.
                            dr["AccumaltedLosses"] = GetColValue(Ds.Tables["MiscAdjust"], 0, "AccumultedLosses");
                            dr["TotMiscAdjust"] = GetColValue(Ds.Tables["MiscAdjust"], 0, "TotMiscAdjust");
                        }
                    }

                    // NoBooksOfAccBS supplies four summary amounts. Like every section it is
                    // optional, so these columns stay unset when it is absent or empty.
                    if (Ds.Tables.Contains("NoBooksOfAccBS"))
                    {
                        if (Ds.Tables["NoBooksOfAccBS"].Rows.Count > 0)
                        {
                            dr["TotSundryDbtAmt"] = GetColValue(Ds.Tables["NoBooksOfAccBS"], 0, "TotSundryDbtAmt");
                            dr["TotSundryCrdAmt"] = GetColValue(Ds.Tables["NoBooksOfAccBS"], 0, "TotSundryCrdAmt");
                            dr["TotStkInTradAmt"] = GetColValue(Ds.Tables["NoBooksOfAccBS"], 0, "TotStkInTradAmt");
                            dr["CashBalAmt"] = GetColValue(Ds.Tables["NoBooksOfAccBS"], 0, "CashBalAmt");

                        }
                    }      

                    // The row is attached only after every section has been tried, so the table
                    // never gains a row that was abandoned halfway by an exception.
                    dtExcel.Rows.Add(dr);
                    // AcceptChanges marks the added row as Unchanged. A caller that looks at
                    // RowState or GetChanges therefore sees it as original data rather than a
                    // pending insert.
                    dtExcel.AcceptChanges();

                }
            }

            // When PARTA_BS was missing or empty, this is the same table with its columns but no
            // rows. Callers should test Rows.Count, not null.
            return dtExcel;

        }

        #endregion

    }
}
