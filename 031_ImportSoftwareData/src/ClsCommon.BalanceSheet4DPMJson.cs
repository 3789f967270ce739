/*
 * Reads sections of a tax-return JSON document through JSONPath lookups (the "$.." prefix searches
 * at any depth) and copies them into ADO.NET DataTables whose columns come from GetTableStructure.
 * Each public method first builds its empty table or tables, then looks up one or more paths with
 * get_jtoken and fills rows only when a path resolves, so an absent section yields an empty table
 * rather than an error. Values are pulled with get_jprop_value, as strings for business and
 * vehicle details and as decimals for balance-sheet, depreciation and deduction amounts. The
 * balance-sheet, depreciation and deduction readers build rows in the member dr rather than a
 * local, so each call replaces the row the previous one left there.
 */
using System;
using System.Linq;
using Newtonsoft.Json.Linq;
using System.Data;
using System.Xml.Serialization;
using System.Xml.XPath;
using System.Linq.Expressions;
using System.Text.RegularExpressions;
namespace ImportSoftwareData
{
    public partial class ClsCommon : ReadDataItr
    {
        //1
        public DataTable GetNatureOfBusiness(JObject jITR)
        {
            // The three names become the columns; Type records which section (AD, ADA or AE) a row
            // came from, which lets one table hold all three sections apart.
            string[] pNames = { "Code", "TradeName", "Type" };
            DataTable dtNatureOfBusiness = GetTableStructure("NatureOfBusiness", pNames);

            //AD
            JToken jtoken = get_jtoken("$..PARTA_PL.NatOfBus44AD");
            // The PARTA_PL lookup always runs first; when FormNo is 4 its result is discarded and
            // the ScheduleBP path is used instead, so form 4 never falls back to PARTA_PL even
            // when ScheduleBP is missing. FormNo is a member of the class, not the formno
            // parameter that GetBalanceSheet4 takes.
            if (FormNo == 4)
                jtoken = get_jtoken("$..ScheduleBP.NatOfBus44AD");

            // A null token means the section is absent and the block is skipped; the table then
            // keeps whatever rows earlier sections added, possibly none.
            if (jtoken != null)
            {
                // The foreach casts each array element to JObject, so an element that is not an
                // object, such as a bare string or number, raises an InvalidCastException.
                foreach (JObject jobj in jtoken.ToObject<JArray>())
                {
                    string code = get_jprop_value<string>(jobj, "CodeAD");
                    string natbiz = get_jprop_value<string>(jobj, "NameOfBusiness");
                    // A row is kept when either the code or the name is non-empty; an entry with
                    // both empty or null is dropped. For example, a code of "X1" with an empty
                    // name still adds a row, with an empty TradeName.
                    if (!string.IsNullOrEmpty(code) || !string.IsNullOrEmpty(natbiz))
                    {
                        DataRow dr = dtNatureOfBusiness.NewRow();
                        dr["Code"] = code;
                        dr["TradeName"] = natbiz;
                        dr["Type"] = "AD";
                        dtNatureOfBusiness.Rows.Add(dr);
                    }
                }
                // AcceptChanges marks the rows added so far as Unchanged, so RowState on the
                // returned table no longer shows which rows are new.
                dtNatureOfBusiness.AcceptChanges();
            }

            //ADA
            jtoken = get_jtoken("$..PARTA_PL.NatOfBus44ADA");
            // The same form-dependent choice as the AD section, now for the ADA entries, whose
            // code is read from CodeADA.
            if (FormNo == 4)
                jtoken = get_jtoken("$..ScheduleBP.NatOfBus44ADA");

            if (jtoken != null)
            {
                foreach (JObject jobj in jtoken.ToObject<JArray>())
                {
                    string code = get_jprop_value<string>(jobj, "CodeADA");
                    string natbiz = get_jprop_value<string>(jobj, "NameOfBusiness");
                    if (!string.IsNullOrEmpty(code) || !string.IsNullOrEmpty(natbiz))
                    {
                        DataRow dr = dtNatureOfBusiness.NewRow();
                        dr["Code"] = code;
                        dr["TradeName"] = natbiz;
                        dr["Type"] = "ADA";
                        dtNatureOfBusiness.Rows.Add(dr);
                    }
                }
                dtNatureOfBusiness.AcceptChanges();
            }

            //AE
            jtoken = get_jtoken("$..PARTA_PL.NatOfBus44AE");
            // The AE section repeats the pattern with CodeAE, so the final row order is AD, then
            // ADA, then AE, each in source array order.
            if (FormNo == 4)
                jtoken = get_jtoken("$..ScheduleBP.NatOfBus44AE");

            if (jtoken != null)
            {
                foreach (JObject jobj in jtoken.ToObject<JArray>())
                {
                    string code = get_jprop_value<string>(jobj, "CodeAE");
                    string natbiz = get_jprop_value<string>(jobj, "NameOfBusiness");
                    if (!string.IsNullOrEmpty(code) || !string.IsNullOrEmpty(natbiz))
                    {
                        DataRow dr = dtNatureOfBusiness.NewRow();
                        dr["Code"] = code;
                        dr["TradeName"] = natbiz;
                        dr["Type"] = "AE";
                        dtNatureOfBusiness.Rows.Add(dr);
                    }
                }
                dtNatureOfBusiness.AcceptChanges();
            }

            // The table is empty when none of the three paths resolves or every entry was blank.
            return dtNatureOfBusiness;
        }
        //2
        public DataTable ReadGoodsDtlsUs44AE(JObject jITR)
        {
            // One column per JSON property of the same name. Every value is read as a string,
            // including tonnage, holding period and income, so any numeric conversion is left to
            // whoever reads the table.
            string[] pNames = { "RegNumberGoodsCarriage", "OwnedLeasedHiredFlag", "TonnageCapacity", "HoldingPeriod", "PresumptiveIncome" };
            DataTable dtTableStructure = GetTableStructure("GoodsDtlsUs44AE", pNames);

            // Unlike GetNatureOfBusiness, only the PARTA_PL path is tried, whatever FormNo holds.
            JToken jtoken = get_jtoken("$..PARTA_PL.GoodsDtlsUs44AE");
            if (jtoken != null)
            {
                JObject jobj;
                // Each array element becomes one row with no blank-entry filter, so an element
                // lacking all five properties still produces a row.
                foreach (JObject jobj_ in jtoken.ToObject<JArray>())
                {
                    jobj = jobj_;
                    DataRow dr = dtTableStructure.NewRow();

                    dr["RegNumberGoodsCarriage"] = get_jprop_value<string>(jobj, "RegNumberGoodsCarriage");
                    dr["OwnedLeasedHiredFlag"] = get_jprop_value<string>(jobj, "OwnedLeasedHiredFlag");
                    dr["TonnageCapacity"] = get_jprop_value<string>(jobj, "TonnageCapacity");
                    dr["HoldingPeriod"] = get_jprop_value<string>(jobj, "HoldingPeriod");
                    dr["PresumptiveIncome"] = get_jprop_value<string>(jobj, "PresumptiveIncome");
                    // Rows stay in the Added state; unlike GetNatureOfBusiness and
                    // GetBalanceSheet4, this method does not call AcceptChanges.
                    dtTableStructure.Rows.Add(dr);
                }
            }
            return dtTableStructure;
        }
        //============================================BALANCESHEET==============================================
        public DataTable GetBalanceSheet4(JObject jITR, int formno)
        {
            string[] pNames = null;
            // The two column lists differ only in their first and seventh names. Form 4 uses
            // PropCap and TotPropFund; every other form uses PartnerOrMemberCap and
            // TotPartnerOrMemberFund.
            if (formno == 4)
                pNames = new string[] { "PropCap", "RevResr", "CapResr", "StatResr", "OthResr", "TotResrNSurp", "TotPropFund", "ForeignCurrLoan", "FrmBankSecure", "FrmOthrsSecure", "TotRupeeLoanSecure", "TotSecrLoan", "FrmBankUnSecure", "FrmOthrsUnSecure", "TotUnSecrLoan", "TotLoanFund", "DeferredTax", "TotFundSrc", "GrossBlockFA", "Depreciation", "NetBlock", "CapWrkProg", "TotFixedAsset", "GovtOthSecQuoted", "GovOthSecUnQoted", "TotLongTermInv", "EquityShares", "PreferShares", "Debenture", "TotTradeInv", "StoresConsumables", "RawMatl", "StkInProcess", "FinOrTradGood", "TotInventries", "SndryDebtors", "CashinHand", "BankBal", "TotCashOrBankBal", "OthCurrAsset", "TotCurrAsset", "AdvRecoverable", "Deposits", "BalWithRevAuth", "TotLoanAdv", "TotCurrAssetLoanAdv", "SundryCred", "LiabForLeasedAsset", "AccrIntonLeasedAsset", "AccrIntNotDue", "TotCurrLiabilities", "ITProvision", "WTProvision", "ELSuperAnnGratProvision", "OthProvision", "TotProvisions", "TotCurrLiabilitiesProvision", "NetCurrAsset", "MiscExpndr", "DefTaxAsset", "AccumaltedLosses", "TotMiscAdjust", "TotFundApply", "TotSundryDbtAmt", "TotSundryCrdAmt", "TotStkInTradAmt", "CashBalAmt" };
            else
                pNames = new string[] { "PartnerOrMemberCap", "RevResr", "CapResr", "StatResr", "OthResr", "TotResrNSurp", "TotPartnerOrMemberFund", "ForeignCurrLoan", "FrmBankSecure", "FrmOthrsSecure", "TotRupeeLoanSecure", "TotSecrLoan", "FrmBankUnSecure", "FrmOthrsUnSecure", "TotUnSecrLoan", "TotLoanFund", "DeferredTax", "TotFundSrc", "GrossBlockFA", "Depreciation", "NetBlock", "CapWrkProg", "TotFixedAsset", "GovtOthSecQuoted", "GovOthSecUnQoted", "TotLongTermInv", "EquityShares", "PreferShares", "Debenture", "TotTradeInv", "StoresConsumables", "RawMatl", "StkInProcess", "FinOrTradGood", "TotInventries", "SndryDebtors", "CashinHand", "BankBal", "TotCashOrBankBal", "OthCurrAsset", "TotCurrAsset", "AdvRecoverable", "Deposits", "BalWithRevAuth", "TotLoanAdv", "TotCurrAssetLoanAdv", "SundryCred", "LiabForLeasedAsset", "AccrIntonLeasedAsset", "AccrIntNotDue", "TotCurrLiabilities", "ITProvision", "WTProvision", "ELSuperAnnGratProvision", "OthProvision", "TotProvisions", "TotCurrLiabilitiesProvision", "NetCurrAsset", "MiscExpndr", "DefTaxAsset", "AccumaltedLosses", "TotMiscAdjust", "TotFundApply", "TotSundryDbtAmt", "TotSundryCrdAmt", "TotStkInTradAmt", "CashBalAmt" };

            // This table receives at most one data row, holding the whole balance sheet.
            DataTable dtTableStructure = GetTableStructure("BalanceSheet", pNames);

            // Only the presence of PARTA_BS is tested here. Each subsection below is looked up
            // again by its full path, so any of them may be missing on its own, and its columns
            // then keep the value the table gives by default.
            JToken jtoken = get_jtoken("$..PARTA_BS");

            if (jtoken != null)
            {
                // The row lives in the member dr and is created only when PARTA_BS exists;
                // otherwise the table is returned with no rows.
                dr = dtTableStructure.NewRow();

                //FundSrc.PropFund
                jtoken = get_jtoken("$..PARTA_BS.FundSrc.PropFund");
                if (jtoken != null)
                {
                    JObject jobj = jtoken.ToObject<JObject>();
                    // The JSON key is PropCap and TotPropFund for every form; only the destination
                    // column follows formno, matching the two column lists above. Tracing formno
                    // 5: the PropCap value lands in PartnerOrMemberCap.
                    dr[formno == 4 ? "PropCap" : "PartnerOrMemberCap"] = get_jprop_value<decimal>(jobj, "PropCap");
                    dr[formno == 4 ? "TotPropFund" : "TotPartnerOrMemberFund"] = get_jprop_value<decimal>(jobj, "TotPropFund");
                }

                //FundSrc
                jtoken = get_jtoken("$..PARTA_BS.FundSrc");
                // FundSrc is read after its child PropFund. The order is free because each block
                // writes its own columns; the only shared column is the accumulated-losses one
                // inside MiscAdjust.
                if (jtoken != null)
                {
                    JObject jobj = jtoken.ToObject<JObject>();
                    dr["DeferredTax"] = get_jprop_value<decimal>(jobj, "DeferredTax");
                    dr["TotFundSrc"] = get_jprop_value<decimal>(jobj, "TotFundSrc");
                }

                //FundSrc.PropFund.ResrNSurp
                jtoken = get_jtoken("$..PARTA_BS.FundSrc.PropFund.ResrNSurp");
                if (jtoken != null)
                {
                    JObject jobj = jtoken.ToObject<JObject>();
                    dr["RevResr"] = get_jprop_value<decimal>(jobj, "RevResr");
                    dr["CapResr"] = get_jprop_value<decimal>(jobj, "CapResr");
                    dr["StatResr"] = get_jprop_value<decimal>(jobj, "StatResr");
                    dr["OthResr"] = get_jprop_value<decimal>(jobj, "OthResr");
                    dr["TotResrNSurp"] = get_jprop_value<decimal>(jobj, "TotResrNSurp");
                }

                //FundSrc.LoanFunds
                jtoken = get_jtoken("$..PARTA_BS.FundSrc.LoanFunds");
                if (jtoken != null)
                {
                    JObject jobj = jtoken.ToObject<JObject>();
                    dr["TotLoanFund"] = get_jprop_value<decimal>(jobj, "TotLoanFund");
                }
                //FundSrc.LoanFunds.SecrLoan
                jtoken = get_jtoken("$..PARTA_BS.FundSrc.LoanFunds.SecrLoan");
                if (jtoken != null)
                {
                    JObject jobj = jtoken.ToObject<JObject>();
                    dr["ForeignCurrLoan"] = get_jprop_value<decimal>(jobj, "ForeignCurrLoan");
                    dr["TotSecrLoan"] = get_jprop_value<decimal>(jobj, "TotSecrLoan");
                }
                //FundSrc.LoanFunds.SecrLoan.RupeeLoan
                jtoken = get_jtoken("$..PARTA_BS.FundSrc.LoanFunds.SecrLoan.RupeeLoan");
                if (jtoken != null)
                {
                    JObject jobj = jtoken.ToObject<JObject>();
                    // Secured and unsecured loans both use the JSON keys FrmBank and FrmOthrs, so
                    // the Secure and UnSecure column suffixes are what keep the two blocks from
                    // overwriting each other.
                    dr["FrmBankSecure"] = get_jprop_value<decimal>(jobj, "FrmBank");
                    dr["FrmOthrsSecure"] = get_jprop_value<decimal>(jobj, "FrmOthrs");
                    dr["TotRupeeLoanSecure"] = get_jprop_value<decimal>(jobj, "TotRupeeLoan");
                }

                //FundSrc.LoanFunds.UnsecrLoan
                jtoken = get_jtoken("$..PARTA_BS.FundSrc.LoanFunds.UnsecrLoan");
                if (jtoken != null)
                {
                    JObject jobj = jtoken.ToObject<JObject>();
                    // The same FrmBank and FrmOthrs keys as the secured block, here read from
                    // UnsecrLoan into the UnSecure columns.
                    dr["FrmBankUnSecure"] = get_jprop_value<decimal>(jobj, "FrmBank");
                    dr["FrmOthrsUnSecure"] = get_jprop_value<decimal>(jobj, "FrmOthrs");
                    dr["TotUnSecrLoan"] = get_jprop_value<decimal>(jobj, "TotUnSecrLoan");
                }

                //FundApply
                jtoken = get_jtoken("$..PARTA_BS.FundApply");
                if (jtoken != null)
                {
                    JObject jobj = jtoken.ToObject<JObject>();
                    dr["TotFundApply"] = get_jprop_value<decimal>(jobj, "TotFundApply");
                }
                //FundApply.FixedAsset
                jtoken = get_jtoken("$..PARTA_BS.FundApply.FixedAsset");
                if (jtoken != null)
                {
                    JObject jobj = jtoken.ToObject<JObject>();
                    // The source key GrossBlock lands in the column GrossBlockFA; the other
                    // fixed-asset keys keep their names.
                    dr["GrossBlockFA"] = get_jprop_value<decimal>(jobj, "GrossBlock");
                    dr["Depreciation"] = get_jprop_value<decimal>(jobj, "Depreciation");
                    dr["NetBlock"] = get_jprop_value<decimal>(jobj, "NetBlock");
                    dr["CapWrkProg"] = get_jprop_value<decimal>(jobj, "CapWrkProg");
                    dr["TotFixedAsset"] = get_jprop_value<decimal>(jobj, "TotFixedAsset");
                }

                //FundApply.Investments.LongTermInv
                jtoken = get_jtoken("$..PARTA_BS.FundApply.Investments.LongTermInv");
                if (jtoken != null)
                {
                    JObject jobj = jtoken.ToObject<JObject>();
                    dr["GovtOthSecQuoted"] = get_jprop_value<decimal>(jobj, "GovtOthSecQuoted");
                    dr["GovOthSecUnQoted"] = get_jprop_value<decimal>(jobj, "GovOthSecUnQoted");
                    dr["TotLongTermInv"] = get_jprop_value<decimal>(jobj, "TotLongTermInv");
                }

                //FundApply.Investments.TradeInv
                jtoken = get_jtoken("$..PARTA_BS.FundApply.Investments.TradeInv");
                if (jtoken != null)
                {
                    JObject jobj = jtoken.ToObject<JObject>();
                    dr["EquityShares"] = get_jprop_value<decimal>(jobj, "EquityShares");
                    dr["PreferShares"] = get_jprop_value<decimal>(jobj, "PreferShares");
                    dr["Debenture"] = get_jprop_value<decimal>(jobj, "Debenture");
                    dr["TotTradeInv"] = get_jprop_value<decimal>(jobj, "TotTradeInv");
                }

                //FundApply.CurrAssetLoanAdv.CurrAsset.Inventories
                jtoken = get_jtoken("$..PARTA_BS.FundApply.CurrAssetLoanAdv.CurrAsset.Inventories");
                if (jtoken != null)
                {
                    JObject jobj = jtoken.ToObject<JObject>();
                    dr["StoresConsumables"] = get_jprop_value<decimal>(jobj, "StoresConsumables");
                    dr["RawMatl"] = get_jprop_value<decimal>(jobj, "RawMatl");
                    dr["StkInProcess"] = get_jprop_value<decimal>(jobj, "StkInProcess");
                    dr["FinOrTradGood"] = get_jprop_value<decimal>(jobj, "FinOrTradGood");
                    dr["TotInventries"] = get_jprop_value<decimal>(jobj, "TotInventries");
                }
                //FundApply.CurrAssetLoanAdv.CurrAsset
                jtoken = get_jtoken("$..PARTA_BS.FundApply.CurrAssetLoanAdv.CurrAsset");
                // CurrAsset is read after its child Inventories and before its child
                // CashOrBankBal; the order is free because the three blocks fill different
                // columns.
                if (jtoken != null)
                {
                    JObject jobj = jtoken.ToObject<JObject>();
                    dr["SndryDebtors"] = get_jprop_value<decimal>(jobj, "SndryDebtors");
                    dr["OthCurrAsset"] = get_jprop_value<decimal>(jobj, "OthCurrAsset");
                    dr["TotCurrAsset"] = get_jprop_value<decimal>(jobj, "TotCurrAsset");
                }
                //FundApply.CurrAssetLoanAdv
                jtoken = get_jtoken("$..PARTA_BS.FundApply.CurrAssetLoanAdv");
                if (jtoken != null)
                {
                    JObject jobj = jtoken.ToObject<JObject>();
                    dr["TotCurrAssetLoanAdv"] = get_jprop_value<decimal>(jobj, "TotCurrAssetLoanAdv");
                    // NetCurrAsset is taken from the CurrAssetLoanAdv level, not from
                    // CurrLiabilitiesProv, even though it is listed after the liability columns.
                    dr["NetCurrAsset"] = get_jprop_value<decimal>(jobj, "NetCurrAsset");
                }
                //FundApply.CurrAssetLoanAdv.CurrAsset.CashOrBankBal
                jtoken = get_jtoken("$..PARTA_BS.FundApply.CurrAssetLoanAdv.CurrAsset.CashOrBankBal");
                if (jtoken != null)
                {
                    JObject jobj = jtoken.ToObject<JObject>();
                    dr["CashinHand"] = get_jprop_value<decimal>(jobj, "CashinHand");
                    dr["BankBal"] = get_jprop_value<decimal>(jobj, "BankBal");
                    dr["TotCashOrBankBal"] = get_jprop_value<decimal>(jobj, "TotCashOrBankBal");
                }
                //FundApply.CurrAssetLoanAdv.LoanAdv
                jtoken = get_jtoken("$..PARTA_BS.FundApply.CurrAssetLoanAdv.LoanAdv");
                if (jtoken != null)
                {
                    JObject jobj = jtoken.ToObject<JObject>();
                    dr["AdvRecoverable"] = get_jprop_value<decimal>(jobj, "AdvRecoverable");
                    dr["Deposits"] = get_jprop_value<decimal>(jobj, "Deposits");
                    dr["BalWithRevAuth"] = get_jprop_value<decimal>(jobj, "BalWithRevAuth");
                    dr["TotLoanAdv"] = get_jprop_value<decimal>(jobj, "TotLoanAdv");
                }
                //FundApply.CurrAssetLoanAdv.CurrLiabilitiesProv
                jtoken = get_jtoken("$..PARTA_BS.FundApply.CurrAssetLoanAdv.CurrLiabilitiesProv");
                if (jtoken != null)
                {
                    JObject jobj = jtoken.ToObject<JObject>();
                    // Only the combined total is read at the CurrLiabilitiesProv level; its parts
                    // come from the CurrLiabilities and Provisions blocks that follow.
                    dr["TotCurrLiabilitiesProvision"] = get_jprop_value<decimal>(jobj, "TotCurrLiabilitiesProvision");
                }
                //FundApply.CurrAssetLoanAdv.CurrLiabilitiesProv.CurrLiabilities
                jtoken = get_jtoken("$..PARTA_BS.FundApply.CurrAssetLoanAdv.CurrLiabilitiesProv.CurrLiabilities");
                if (jtoken != null)
                {
                    JObject jobj = jtoken.ToObject<JObject>();
                    dr["SundryCred"] = get_jprop_value<decimal>(jobj, "SundryCred");
                    dr["LiabForLeasedAsset"] = get_jprop_value<decimal>(jobj, "LiabForLeasedAsset");
                    dr["AccrIntonLeasedAsset"] = get_jprop_value<decimal>(jobj, "AccrIntonLeasedAsset");
                    dr["AccrIntNotDue"] = get_jprop_value<decimal>(jobj, "AccrIntNotDue");
                    dr["TotCurrLiabilities"] = get_jprop_value<decimal>(jobj, "TotCurrLiabilities");
                }
                //FundApply.CurrAssetLoanAdv.CurrLiabilitiesProv.Provisions
                jtoken = get_jtoken("$..PARTA_BS.FundApply.CurrAssetLoanAdv.CurrLiabilitiesProv.Provisions");
                if (jtoken != null)
                {
                    JObject jobj = jtoken.ToObject<JObject>();
                    dr["ITProvision"] = get_jprop_value<decimal>(jobj, "ITProvision");
                    dr["WTProvision"] = get_jprop_value<decimal>(jobj, "WTProvision");
                    dr["ELSuperAnnGratProvision"] = get_jprop_value<decimal>(jobj, "ELSuperAnnGratProvision");
                    dr["OthProvision"] = get_jprop_value<decimal>(jobj, "OthProvision");
                    dr["TotProvisions"] = get_jprop_value<decimal>(jobj, "TotProvisions");
                }
                //FundApply.MiscAdjust
                jtoken = get_jtoken("$..PARTA_BS.FundApply.MiscAdjust");
                if (jtoken != null)
                {
                    JObject jobj = jtoken.ToObject<JObject>();
                    dr["MiscExpndr"] = get_jprop_value<decimal>(jobj, "MiscExpndr");
                    dr["DefTaxAsset"] = get_jprop_value<decimal>(jobj, "DefTaxAsset");
                    // Both spellings of the accumulated-losses field are read into one column; the
                    // second replaces the first only when the source carries that name.
                    dr["AccumaltedLosses"] = get_jprop_value<decimal>(jobj, "AccumultedLosses");
                    if (has_property(jobj, "AccumaltedLosses"))
                        dr["AccumaltedLosses"] = get_jprop_value<decimal>(jobj, "AccumaltedLosses");
                    dr["TotMiscAdjust"] = get_jprop_value<decimal>(jobj, "TotMiscAdjust");

                }

                //NoBooksOfAccBS
                jtoken = get_jtoken("$..PARTA_BS.NoBooksOfAccBS");
                // NoBooksOfAccBS is a direct child of PARTA_BS, so its four columns are filled
                // whether or not the FundSrc and FundApply blocks exist.
                if (jtoken != null)
                {
                    JObject jobj = jtoken.ToObject<JObject>();
                    dr["TotSundryDbtAmt"] = get_jprop_value<decimal>(jobj, "TotSundryDbtAmt");
                    dr["TotSundryCrdAmt"] = get_jprop_value<decimal>(jobj, "TotSundryCrdAmt");
                    dr["TotStkInTradAmt"] = get_jprop_value<decimal>(jobj, "TotStkInTradAmt");
                    dr["CashBalAmt"] = get_jprop_value<decimal>(jobj, "CashBalAmt");
                }

                // The row is added once, after all blocks, so a PARTA_BS that holds none of the
                // listed subsections still yields one row of default values.
                dtTableStructure.Rows.Add(dr);
                // AcceptChanges leaves the single row in the Unchanged state.
                dtTableStructure.AcceptChanges();
            }

            return dtTableStructure;
        }
        //============================================DepreciationSchedule==============================================
        public void GetDPM(JObject jITR, out DataTable DPM15, out DataTable DPM30, out DataTable DPM40, out DataTable DPM50, out DataTable DPM60, out DataTable DPM80, out DataTable DPM100, out DataTable DOABuild5, out DataTable DOABuild10, out DataTable DOABuild100, out DataTable DOAFurni10, out DataTable DOAasset25, out DataTable DOAShip20)
        {
            // DPM15A only gives every out parameter a null starting value in one chained
            // assignment; each parameter is then replaced by its own table below.
            DataTable DPM15A = null;
            DOAShip20 = null;
            DPM15 = DPM30 = DPM40 = DPM50 = DPM60 = DPM80 = DPM100 =
            DOABuild5 = DOABuild10 = DOABuild100 = DOAFurni10 = DOAasset25 = DPM15A;

            // All thirteen tables share these columns. Rate is filled from the digits of the block
            // name, and the rest only from DepreciationDetail keys that match a column name.
            string[] pNames = { "Rate", "WDVFirstDay", "AdditionsGrThan180Days", "RealizationTotalPeriod", "FullRateDeprAmt"
                            , "AdditionsLessThan180Days", "RealizationPeriodLessThan180days", "HalfRateDeprAmt", "DepreciationAtFullRate"
                            , "DepreciationAtHalfRate", "AddlnDeprOnGT180DayAdditions", "AddlnDeprOnLessThan180DayAdditions", "AddlnDeprOnAssetLessThan180Days"
                            , "TotalDepreciation", "ExpdrOnTrforSaleAsset", "CapGainUs50", "WDVLastDay" };

            DPM15 = GetTableStructure("DPM15", pNames);
            DPM30 = GetTableStructure("DPM30", pNames);
            DPM40 = GetTableStructure("DPM40", pNames);
            DPM50 = GetTableStructure("DPM50", pNames);
            DPM60 = GetTableStructure("DPM60", pNames);
            DPM80 = GetTableStructure("DPM80", pNames);
            DPM100 = GetTableStructure("DPM100", pNames);
            DOABuild5 = GetTableStructure("DOABuild5", pNames);
            DOABuild10 = GetTableStructure("DOABuild10", pNames);
            DOABuild100 = GetTableStructure("DOABuild100", pNames);
            DOAFurni10 = GetTableStructure("DOAFurni10", pNames);
            DOAasset25 = GetTableStructure("DOAasset25", pNames);
            DOAShip20 = GetTableStructure("DOAShip20", pNames);

            JToken jtoken = null;
            // The four schedule paths are scanned in this order. The loop variable keeps the path
            // suffix, which the "10" case checks to tell buildings from the other schedules.
            foreach (string junk in new string[] { "ScheduleDPM.PlantMachinery", "ScheduleDOA.Building", "ScheduleDOA.FurnitureFittings", "ScheduleDOA.IntangibleAssets" })
            {
                jtoken = get_jtoken("$.." + junk);
                if (jtoken != null)
                {
                    // Each property of a schedule object is treated as one depreciation block, and
                    // its name alone decides the target table.
                    foreach (JProperty jprop in jtoken.ToObject<JObject>().Properties())
                    {
                        // Strips every non-digit, so all the digits in the name are joined. A name
                        // like Block15 gives "15", and a name with two digit groups, such as A1B5,
                        // also gives "15".
                        string Rate = Regex.Replace(jprop.Name, "[^0-9]+", "");
                        DataTable dt = null;
                        // Only the digit strings listed in the cases pick a table; any other
                        // leaves dt null and the block is skipped.
                        switch (Rate)
                        {
                            case "15":
                                dt = DPM15;
                                break;
                            case "30":
                                dt = DPM30;
                                break;
                            case "40":
                            // 40 and 45 share DPM40. The Rate column keeps the digits actually
                            // found, so rows from the two can still be told apart.
                            case "45":
                                dt = DPM40;
                                break;
                            // 5 goes to DOABuild5 whichever of the four schedules the block came
                            // from.
                            case "5":
                                dt = DOABuild5;
                                break;
                            case "10":
                                // Only the ScheduleDOA.Building path sends 10 to DOABuild10; a 10
                                // block under any of the other three paths goes to DOAFurni10.
                                dt = junk.EndsWith(".Building") ? DOABuild10 : DOAFurni10;
                                break;
                            case "20":
                                // 20 and 25, like 5, ignore the schedule path and always map to a
                                // single table each.
                                dt = DOAShip20;
                                break;
                            case "25":
                                dt = DOAasset25;
                                break;
                        }
                        if (dt != null)
                        {
                            // A fresh row is built in the member dr for each block, but it is
                            // added to dt only when DepreciationDetail is found below.
                            dr = dt.NewRow();
                            dr["Rate"] = Rate;
                            JObject jobj = jprop.Value.ToObject<JObject>();
                            // A null block value skips the block without adding its row.
                            if (jobj != null)
                            {
                                JObject jdepr = get_jprop_value<JObject>(jobj, "DepreciationDetail");
                                if (jdepr != null)
                                {
                                    // Only detail keys that match a column name are copied, so
                                    // extra keys are ignored and absent ones leave their columns
                                    // at the default. Each value is converted with
                                    // ToObject<decimal>, which throws on a value that cannot be
                                    // read as a number.
                                    foreach (JProperty jp in jdepr.Properties())
                                    {
                                        if (dr.Table.Columns.Contains(jp.Name))
                                        {
                                            dr[jp.Name] = jp.Value.ToObject<decimal>();
                                        }
                                    }
                                    // One row per block is added, so two blocks whose names give
                                    // the same digits add two rows to the same table.
                                    dt.Rows.Add(dr);
                                }
                            }
                        }
                    }
                }
            }
        }
        public DataTable GetDEP(JObject jITR)
        {
            // The top-level furniture, intangible, ships and total values come straight from
            // SummaryFromDeprSch; the plant and building totals come from its nested summary
            // objects.
            string[] pNames = { "Plant15PerTotal", "Plant30PerTotal", "Plant40PerTotal", "Plant50PerTotal", "Plant60PerTotal", "Plant80PerTotal", "Plant100PerTotal"
                            , "PlantTotal", "Build5Total", "Build10Total", "Build100Total", "BuildTotal", "FurnSummary", "IntangSummary", "ShipsSummary", "TotalDep" };

            DataTable DEP = GetTableStructure("DEP", pNames);

            JToken jtoken = get_jtoken("$..ScheduleDEP.SummaryFromDeprSch");

            // Without the summary section the table is returned with no rows; otherwise exactly
            // one row is added.
            if (jtoken == null)
                return DEP;
            JObject jobj = jtoken.ToObject<JObject>();

            dr = DEP.NewRow();

            // Column names differ from the source keys here; for example, FurnitureSummary goes to
            // FurnSummary and TotalDepreciation to TotalDep.
            dr["FurnSummary"] = get_jprop_value<decimal>(jobj, "FurnitureSummary");
            dr["IntangSummary"] = get_jprop_value<decimal>(jobj, "IntangibleAssetSummary");
            dr["ShipsSummary"] = get_jprop_value<decimal>(jobj, "ShipsSummary");
            dr["TotalDep"] = get_jprop_value<decimal>(jobj, "TotalDepreciation");
            // The has_property check guards the dereference below, because JObject.Property
            // returns null for an absent name and reading .Value would then throw.
            if (has_property(jobj, "PlantMachinerySummary"))
            {
                JObject PlantMachinerySummary = jobj.Property("PlantMachinerySummary").Value.ToObject<JObject>();
                // Plant totals follow the key pattern DeprBlockTot<rate>Percent; for example,
                // DeprBlockTot15Percent goes to Plant15PerTotal.
                dr["Plant15PerTotal"] = get_jprop_value<decimal>(PlantMachinerySummary, "DeprBlockTot15Percent");
                dr["Plant30PerTotal"] = get_jprop_value<decimal>(PlantMachinerySummary, "DeprBlockTot30Percent");
                dr["Plant40PerTotal"] = get_jprop_value<decimal>(PlantMachinerySummary, "DeprBlockTot40Percent");
                dr["PlantTotal"] = get_jprop_value<decimal>(PlantMachinerySummary, "TotPlntMach");
            }
            if (has_property(jobj, "BuildingSummary"))
            {
                JObject BuildingSummary = jobj.Property("BuildingSummary").Value.ToObject<JObject>();
                // Building totals use the same key pattern; for example, DeprBlockTot5Percent goes
                // to Build5Total.
                dr["Build5Total"] = get_jprop_value<decimal>(BuildingSummary, "DeprBlockTot5Percent");
                dr["Build10Total"] = get_jprop_value<decimal>(BuildingSummary, "DeprBlockTot10Percent");
                dr["BuildTotal"] = get_jprop_value<decimal>(BuildingSummary, "TotBuildng");
            }
            // The row is added whenever the summary section exists, even if both nested summaries
            // are missing.
            DEP.Rows.Add(dr);
            return DEP;
        }
        //============================================ExpenditureSection==============================================
        public void GetESR(JObject jITR, out DataTable Section35_1_i, out DataTable Section35_1_ii, out DataTable Section35_1_iii,
             out DataTable Section35_1_iv, out DataTable Section35_2AA, out DataTable Section35_2AB, out DataTable TotUs35,
             out DataTable Section35_1_iiia, out DataTable Section35_CCC, out DataTable Section35_CCD)
        {
            // Every table has the same three amount columns, and each gets at most one row per
            // matching property of DeductionUs35.
            string[] pNames = { "AmtDebPL", "AmtUs35Allowable", "ExcessAmtOverDebPL" };
            Section35_1_i = GetTableStructure("Section35_1_i", pNames);
            Section35_1_ii = GetTableStructure("Section35_1_ii", pNames);
            Section35_1_iii = GetTableStructure("Section35_1_iii", pNames);
            Section35_1_iv = GetTableStructure("Section35_1_iv", pNames);
            Section35_2AA = GetTableStructure("Section35_2AA", pNames);
            Section35_2AB = GetTableStructure("Section35_2AB", pNames);
            Section35_1_iiia = GetTableStructure("Section35_1_iiia", pNames);
            Section35_CCC = GetTableStructure("Section35_CCC", pNames);
            Section35_CCD = GetTableStructure("Section35_CCD", pNames);
            TotUs35 = GetTableStructure("TotUs35", pNames);

            JToken jtoken = get_jtoken("$..ScheduleESR.DeductionUs35");
            // Without DeductionUs35, all ten tables are returned empty.
            if (jtoken == null)
                return;

            foreach (JProperty jprop in jtoken.ToObject<JObject>().Properties())
            {
                DataTable dt = null;
                // Property names are matched exactly and case-sensitively; any name not listed
                // leaves dt null and is ignored.
                switch (jprop.Name)
                {
                    case "Section35_1_i":
                        dt = Section35_1_i;
                        break;
                    case "Section35_1_ii":
                        dt = Section35_1_ii;
                        break;
                    // The source name Section35_1_iia fills the table handed out as
                    // Section35_1_iiia.
                    case "Section35_1_iia":
                        dt = Section35_1_iiia;
                        break;
                    case "Section35_1_iii":
                        dt = Section35_1_iii;
                        break;
                    case "Section35_1_iv":
                        dt = Section35_1_iv;
                        break;
                    case "Section35_2AA":
                        dt = Section35_2AA;
                        break;
                    case "Section35_2AB":
                        dt = Section35_2AB;
                        break;
                    case "Section35_CCC":
                        dt = Section35_CCC;
                        break;
                    case "Section35_CCD":
                        dt = Section35_CCD;
                        break;
                    case "TotUs35":
                        dt = TotUs35;
                        break;
                }
                if (dt != null)
                {
                    // The row is added even when DeductUs35 is missing, which gives a row of
                    // default values for that section.
                    dr = dt.NewRow();
                    JObject jobj = jprop.Value.ToObject<JObject>();
                    if (jobj != null && jobj.Property("DeductUs35") != null)
                    {
                        JObject jdtl = jobj.Property("DeductUs35").Value.ToObject<JObject>();
                        // DeductUs35 must hold only keys that are columns of the table. Each key
                        // is written to the column of the same name with no Contains check, and
                        // the DataRow indexer throws for an unknown column.
                        foreach (JProperty jp in jdtl.Properties())
                        {
                            dr[jp.Name] = get_jprop_value<decimal>(jdtl, jp.Name);
                        }
                    }
                    dt.Rows.Add(dr);
                }
            }
        }
    }
}
