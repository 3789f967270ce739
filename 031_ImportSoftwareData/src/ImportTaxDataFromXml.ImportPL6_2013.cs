/*
 * Copies one client's profit and loss figures and their annexure rows from the loaded data set
 * into SQL Server tables. ImportPL6_2013 acts only when the PandL table has rows. It first makes
 * sure a TblRetuBalPL_6 row with Srno 1 exists for the client, then overwrites that row's columns
 * from the first PandL row, sets fixed positions of F5Str to 'Y' and sets status to 4. It then
 * clears the client's TblRetuAnn rows with SrNo 1 and rebuilds them from the BLAnn and PLAnn
 * tables, so repeating the import replaces annexure rows instead of adding more. The client is
 * identified by sclientid in the string-built statements and by CodeNo in the parameterised ones.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using Excel;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Newtonsoft.Json;
using System.Web;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Converters;
using System.Data.OleDb;
using MySql.Data.MySqlClient;
using Ionic.Zip;


namespace ImportSoftwareData
{
    public partial class ImportTaxDataFromXml
    {
        /// <summary>
        /// Makes a value fit inside a single-quoted T-SQL literal by turning it into text and
        /// doubling every single quote, so ab'c becomes ab''c and the quote no longer ends the
        /// literal. A null argument gives an empty string through Convert.ToString. The caller must
        /// still put the result between quotes itself.
        /// </summary>
        private static string EscapeSqlLiteral(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        /// <summary>
        /// Does nothing unless the data set holds a PandL table with at least one row; in that case
        /// it writes the balance row first and the annexures after it. Each statement runs through
        /// ExecNonQry on sqlcon, and each result is stored in retval, where the next call replaces
        /// it.
        /// </summary>
        private void ImportPL6_2013()
        {
            if (ds.Tables.Contains("PandL") && ds.Tables["PandL"].Rows.Count > 0)
            {
                // Escaped once and reused by the insert-if-missing and the delete, both of which
                // splice the client id into quoted SQL text.
                string clientIdLiteral = EscapeSqlLiteral(sclientid);
                // The update below only changes a row that already exists, so a first-time client
                // needs this seed row first; without it the update would match nothing and no
                // figures would be saved. F5Str starts as 240 'N' characters, which gives the
                // later STUFF calls positions up to 240 to overwrite. If the row already exists,
                // nothing is inserted and the update overwrites the existing values.
                sCommand = "if not exists (select clientid from TblRetuBalPL_6 where clientid='" + clientIdLiteral + "' and Srno=1) insert into TblRetuBalPL_6(clientid,Srno,F5Str) values('" + clientIdLiteral + "',1,REPLICATE('N',240))";
                retval = ExecNonQry(sCommand, sqlcon);

                DataTable dtempPL6 = new DataTable();
                dtempPL6=ds.Tables["PandL"];
                // The parameter list starts with @ClientId bound to CodeNo, which the WHERE clause
                // uses. The AddSqlParam calls below add each figure to this same list, and the
                // text each call returns is placed after its column name in the SET list.
                List<SqlParameter> plParams = new List<SqlParameter> { new SqlParameter("@ClientId", CodeNo) };
                // Every figure is read from row 0 of PandL only, with "0" passed to GetColValue as
                // the fallback, so any further PandL rows are ignored. Each nested STUFF call
                // replaces one character of F5Str with 'Y' at the 1-based positions 10, 116, 132,
                // 197 and 198 and keeps the string's length. For a fresh 240-'N' string, the
                // result has exactly five Y's and the other 235 positions stay N. The same
                // statement sets status to 4.
                sCommand = "update TblRetuBalPL_6 set PL1Ai=" + AddSqlParam(plParams, GetColValue(dtempPL6, 0, "SaleOfGoods", "0")) + ", PL1Aii=" + AddSqlParam(plParams, GetColValue(dtempPL6, 0, "SaleOfServices","0")) + ",PL1Aiii=" + AddSqlParam(plParams, GetColValue(dtempPL6, 0, "OperatingRevenueTotAmt", "0")) + ", PL1Aiv=" + AddSqlParam(plParams, GetColValue(dtempPL6, 0, "IntrstIncaseOfForeignComp","0")) + ",PL1Av=" + AddSqlParam(plParams, GetColValue(dtempPL6, 0, "OtherFinanceServices", "0")) + ", PL1Avi=" + AddSqlParam(plParams, GetColValue(dtempPL6, 0, "BusinessReceipts","0")) + ",PL1Bi=" + AddSqlParam(plParams, GetColValue(dtempPL6, 0, "UnionExciseDuty", "0")) + ",PL1Bii=" + AddSqlParam(plParams, GetColValue(dtempPL6, 0, "ServiceTax","0")) + ", PL1Biii=" + AddSqlParam(plParams, GetColValue(dtempPL6, 0, "VATorSaleTax", "0")) + ",PL1Biv=" + AddSqlParam(plParams, GetColValue(dtempPL6, 0, "OthDutyTaxCess", "0")) + ",  PL1Bv=" + AddSqlParam(plParams, GetColValue(dtempPL6, 0, "TotExciseCustomsVAT", "0")) + ",PL1C=" + AddSqlParam(plParams, GetColValue(dtempPL6, 0, "TotRevenueFrmOperations","0")) + ",PL2vi=" + AddSqlParam(plParams, GetColValue(dtempPL6, 0, "RentInc","0")) + ",  PL2vii=" + AddSqlParam(plParams, GetColValue(dtempPL6, 0, "Comissions","0")) + ",PL2ii=" + AddSqlParam(plParams, GetColValue(dtempPL6, 0, "Dividends","0")) + ",  PL2i=" + AddSqlParam(plParams, GetColValue(dtempPL6, 0, "InterestInc", "0")) + ",PL2iii=" + AddSqlParam(plParams, GetColValue(dtempPL6, 0, "ProfitOnSaleFixedAsset", "0")) + ",  PL2iv=" + AddSqlParam(plParams, GetColValue(dtempPL6, 0, "ProfitOnInvChrSTT", "0")) + ",PL2v=" + AddSqlParam(plParams, GetColValue(dtempPL6, 0, "ProfitOnOthInv","0")) + ",  PL2viii=" + AddSqlParam(plParams, GetColValue(dtempPL6, 0, "ProfitOnCurrFluct","0")) + ",PL2ix=" + AddSqlParam(plParams, GetColValue(dtempPL6, 0, "ProfitOnAgriIncome","0")) + ", PL2x=" + AddSqlParam(plParams, GetColValue(dtempPL6, 0, "MiscOthIncome","0")) + ",PL2xi=" + AddSqlParam(plParams, GetColValue(dtempPL6, 0, "TotOthIncome","0")) + ",PL3i=" + AddSqlParam(plParams, GetColValue(dtempPL6, 0, "RawMaterial","0")) + ",  PL3ii=" + AddSqlParam(plParams, GetColValue(dtempPL6, 0, "WorkInProgress","0")) + ",PL3iii=" + AddSqlParam(plParams, GetColValue(dtempPL6, 0, "FinishedGoods","0")) + ",  PL3iv=" + AddSqlParam(plParams, GetColValue(dtempPL6, 0, "ClosingStock","0")) + ",PL4=" + AddSqlParam(plParams, GetColValue(dtempPL6, 0, "TotCreditsToPL","0")) + ",  PL5i=" + AddSqlParam(plParams, GetColValue(dtempPL6, 0, "RawMaterialOP","0")) + ",PL5ii=" + AddSqlParam(plParams, GetColValue(dtempPL6, 0, "WorkInProgressOP","0")) + ",  PL5iii=" + AddSqlParam(plParams, GetColValue(dtempPL6, 0, "FinishedGoodsOP","0")) + ",PL5iv=" + AddSqlParam(plParams, GetColValue(dtempPL6, 0, "OpeningStock","0")) + ",PL6=" + AddSqlParam(plParams, GetColValue(dtempPL6, 0, "Purchases","0")) + ",  PL7i=" + AddSqlParam(plParams, GetColValue(dtempPL6, 0, "CustomDuty","0")) + ",PL7ii=" + AddSqlParam(plParams, GetColValue(dtempPL6, 0, "CounterVailDuty","0")) + ",  PL7iii=" + AddSqlParam(plParams, GetColValue(dtempPL6, 0, "SplAddDuty","0")) + ",PL7iv=" + AddSqlParam(plParams, GetColValue(dtempPL6, 0, "UnionExciseDutyDebit","0")) + ",  PL7v=" + AddSqlParam(plParams, GetColValue(dtempPL6, 0, "ServiceTaxDebit","0")) + ",PL7vi=" + AddSqlParam(plParams, GetColValue(dtempPL6, 0, "VATorSaleTaxDebit","0")) + ",  PL7vii=" + AddSqlParam(plParams, GetColValue(dtempPL6, 0, "OthDutyTaxCessDebit","0")) + ",PL7viii=" + AddSqlParam(plParams, GetColValue(dtempPL6, 0, "TotExciseCustomsVATDebit","0")) + ",  PL8=" + AddSqlParam(plParams, GetColValue(dtempPL6, 0, "Freight","0")) + ",PL9=" + AddSqlParam(plParams, GetColValue(dtempPL6, 0, "ConsumptionOfStores","0")) + ",PL10=" + AddSqlParam(plParams, GetColValue(dtempPL6, 0, "PowerFuel","0")) + ",PL11=" + AddSqlParam(plParams, GetColValue(dtempPL6, 0, "RentExpdr","0")) + ",  PL12=" + AddSqlParam(plParams, GetColValue(dtempPL6, 0, "RepairsBldg","0")) + ",PL13=" + AddSqlParam(plParams, GetColValue(dtempPL6, 0, "RepairMach","0")) + ",  PL14i=" + AddSqlParam(plParams, GetColValue(dtempPL6, 0, "SalsWages","0")) + ",PL14ii=" + AddSqlParam(plParams, GetColValue(dtempPL6, 0, "Bonus","0")) + ",  PL14iii=" + AddSqlParam(plParams, GetColValue(dtempPL6, 0, "MedExpReimb","0")) + ",PL14iv=" + AddSqlParam(plParams, GetColValue(dtempPL6, 0, "LeaveEncash","0")) + ", PL14v=" + AddSqlParam(plParams, GetColValue(dtempPL6, 0, "LeaveTravelBenft","0")) + ",PL14vi=" + AddSqlParam(plParams, GetColValue(dtempPL6, 0, "ContToSuperAnnFund","0")) + ",  PL14vii=" + AddSqlParam(plParams, GetColValue(dtempPL6, 0, "ContToPF","0")) + ",PL14viii=" + AddSqlParam(plParams, GetColValue(dtempPL6, 0, "ContToGratFund","0")) + ",  PL14ix=" + AddSqlParam(plParams, GetColValue(dtempPL6, 0, "ContToOthFund","0")) + ",PL14x=" + AddSqlParam(plParams, GetColValue(dtempPL6, 0, "OthEmpBenftExpdr","0")) + ",  PL14xi=" + AddSqlParam(plParams, GetColValue(dtempPL6, 0, "TotEmployeeComp","0")) + ",PL14if=" + AddSqlParam(plParams, GetColValue(dtempPL6, 0, "AmtPaidToNonRes","0")) + ",PL15i=" + AddSqlParam(plParams, GetColValue(dtempPL6, 0, "MedInsur","0")) + ",  PL15ii=" + AddSqlParam(plParams, GetColValue(dtempPL6, 0, "LifeInsur","0")) + ",PL15iii=" + AddSqlParam(plParams, GetColValue(dtempPL6, 0, "KeyManInsur","0")) + ",  PL15iv=" + AddSqlParam(plParams, GetColValue(dtempPL6, 0, "OthInsur","0")) + ",PL15v=" + AddSqlParam(plParams, GetColValue(dtempPL6, 0, "TotInsurances","0")) + ",  PL16=" + AddSqlParam(plParams, GetColValue(dtempPL6, 0, "StaffWelfareExp","0")) + ",PL17=" + AddSqlParam(plParams, GetColValue(dtempPL6, 0, "Entertainment","0")) + ", PL18=" + AddSqlParam(plParams, GetColValue(dtempPL6, 0, "Hospitality","0")) + ",PL19=" + AddSqlParam(plParams, GetColValue(dtempPL6, 0, "Conference","0")) + ",  PL20=" + AddSqlParam(plParams, GetColValue(dtempPL6, 0, "SalePromoExp","0")) + ",PL21=" + AddSqlParam(plParams, GetColValue(dtempPL6, 0, "Advertisement","0")) + ",  PL22i=" + AddSqlParam(plParams, GetColValue(dtempPL6, 0, "CommissionExpdrDtlsNR","0")) + ",PL22ii=" + AddSqlParam(plParams, GetColValue(dtempPL6, 0, "CommissionExpdrDtlsOT","0")) + ",  PL22iii=" + AddSqlParam(plParams, GetColValue(dtempPL6, 0, "CommissionExpdrDtlsTOT","0")) + ",PL23i=" + AddSqlParam(plParams, GetColValue(dtempPL6, 0, "RoyalityDtlsNR","0")) + ",  PL23ii=" + AddSqlParam(plParams, GetColValue(dtempPL6, 0, "RoyalityDtlsOT","0")) + ",PL23iii=" + AddSqlParam(plParams, GetColValue(dtempPL6, 0, "RoyalityDtlsTOT","0")) + ",  PL24i=" + AddSqlParam(plParams, GetColValue(dtempPL6, 0, "ProfessionalConstDtlsNR","0")) + ",PL24ii=" + AddSqlParam(plParams, GetColValue(dtempPL6, 0, "ProfessionalConstDtlsOT","0")) + ",  PL24iii=" + AddSqlParam(plParams, GetColValue(dtempPL6, 0, "ProfessionalConstDtlsTOT","0")) + ",PL25=" + AddSqlParam(plParams, GetColValue(dtempPL6, 0, "HotelBoardLodge","0")) + ",  PL26=" + AddSqlParam(plParams, GetColValue(dtempPL6, 0, "TravelExp","0")) + ",PL27=" + AddSqlParam(plParams, GetColValue(dtempPL6, 0, "ForeignTravelExp","0")) + ",PL28=" + AddSqlParam(plParams, GetColValue(dtempPL6, 0, "ConveyanceExp","0")) + ", PL29=" + AddSqlParam(plParams, GetColValue(dtempPL6, 0, "TelephoneExp","0")) + ",PL30=" + AddSqlParam(plParams, GetColValue(dtempPL6, 0, "GuestHouseExp","0")) + ",  PL31=" + AddSqlParam(plParams, GetColValue(dtempPL6, 0, "ClubExp","0")) + ",PL32=" + AddSqlParam(plParams, GetColValue(dtempPL6, 0, "FestivalCelebExp","0")) + ",  PL33=" + AddSqlParam(plParams, GetColValue(dtempPL6, 0, "Scholarship","0")) + ",PL34=" + AddSqlParam(plParams, GetColValue(dtempPL6, 0, "Gift","0")) + ",  PL35=" + AddSqlParam(plParams, GetColValue(dtempPL6, 0, "Donation","0")) + ",PL36i=" + AddSqlParam(plParams, GetColValue(dtempPL6, 0, "UnionExciseDutyRates","0")) + ", PL36ii=" + AddSqlParam(plParams, GetColValue(dtempPL6, 0, "ServiceTaxRates","0")) + ",PL36iii=" + AddSqlParam(plParams, GetColValue(dtempPL6, 0, "VATorSaleTaxRates","0")) + ",  PL36iv=" + AddSqlParam(plParams, GetColValue(dtempPL6, 0, "CessRates","0")) + ",PL36v=" + AddSqlParam(plParams, GetColValue(dtempPL6, 0, "OthDutyTaxCessRates","0")) + ",  PL36vi=" + AddSqlParam(plParams, GetColValue(dtempPL6, 0, "TotExciseCustomsVATRates","0")) + ",PL37=" + AddSqlParam(plParams, GetColValue(dtempPL6, 0, "AuditFee","0")) + ",  PL38=" + AddSqlParam(plParams, GetColValue(dtempPL6, 0, "OtherExpenses","0")) + ",PL39ii=" + AddSqlParam(plParams, GetColValue(dtempPL6, 0, "OthersWherePANNotAvlble","0")) + ",PL39i=" + AddSqlParam(plParams, GetColValue(dtempPL6, 0, "OthersWherePANAvlble","0")) + ",PL39iii=" + AddSqlParam(plParams, GetColValue(dtempPL6, 0, "OthersAmtLt1Lakh","0")) + ", PL39iv=" + AddSqlParam(plParams, GetColValue(dtempPL6, 0, "BadDebt","0")) + ",PL40=" + AddSqlParam(plParams, GetColValue(dtempPL6, 0, "ProvForBadDoubtDebt","0")) + ",PL41=" + AddSqlParam(plParams, GetColValue(dtempPL6, 0, "OthProvisionsExpdr","0")) + ",  PL42=" + AddSqlParam(plParams, GetColValue(dtempPL6, 0, "PBIDTA","0")) + ",PL43i=" + AddSqlParam(plParams, GetColValue(dtempPL6, 0, "NonResOtherCompanyIntExp","0")) + ",  PL43ii=" + AddSqlParam(plParams, GetColValue(dtempPL6, 0, "OthersIntExp","0")) + ",PL43iii=" + AddSqlParam(plParams, GetColValue(dtempPL6, 0, "InterestExpdr","0")) + ",  PL44=" + AddSqlParam(plParams, GetColValue(dtempPL6, 0, "DepreciationAmort","0")) + ",PL45=" + AddSqlParam(plParams, GetColValue(dtempPL6, 0, "PBT","0")) + ",  PL46=" + AddSqlParam(plParams, GetColValue(dtempPL6, 0, "ProvForCurrTax","0")) + ",PL47=" + AddSqlParam(plParams, GetColValue(dtempPL6, 0, "ProvDefTax","0")) + ",  PL48=" + AddSqlParam(plParams, GetColValue(dtempPL6, 0, "ProfitAfterTax","0")) + ",PL49=" + AddSqlParam(plParams, GetColValue(dtempPL6, 0, "BalBFPrevYr","0")) + ",  PL50=" + AddSqlParam(plParams, GetColValue(dtempPL6, 0, "AmtAvlAppr","0")) + ",PL51i=" + AddSqlParam(plParams, GetColValue(dtempPL6, 0, "TrfToReserves","0")) + ",  PL51ii=" + AddSqlParam(plParams, GetColValue(dtempPL6, 0, "ProposedDividend","0")) + ",PL51iii=" + AddSqlParam(plParams, GetColValue(dtempPL6, 0, "TaxOnDividend","0")) + ",  PL51iv=" + AddSqlParam(plParams, GetColValue(dtempPL6, 0, "AnyOtherAppr","0")) + ",PL51v=" + AddSqlParam(plParams, GetColValue(dtempPL6, 0, "TotAppropriations","0")) + ",  PL52=" + AddSqlParam(plParams, GetColValue(dtempPL6, 0, "PartnerAccBalTrf","0")) + ",PL53a=" + AddSqlParam(plParams, GetColValue(dtempPL6, 0, "GrossReceipt","0")) + ",  PL53b=" + AddSqlParam(plParams, GetColValue(dtempPL6, 0, "GrossProfit","0")) + ",PL53c=" + AddSqlParam(plParams, GetColValue(dtempPL6, 0, "Expenses","0")) + ",  PL53d=" + AddSqlParam(plParams, GetColValue(dtempPL6, 0, "NetProfit","0")) + ", F5Str=STUFF(STUFF(STUFF(STUFF(STUFF(F5Str,10,1,'Y'),116,1,'Y'),132,1,'Y'),197,1,'Y'),198,1,'Y')  ,status=4 where clientid=@ClientId and Srno=1";
                
                // plParams is turned into an array so that ExecNonQry receives @ClientId plus
                // every figure parameter added while the text was built.
                retval = ExecNonQry(sCommand, sqlcon, plParams.ToArray());
                // Clears all annexure rows of this client with SrNo 1 before the inserts below, so
                // a second import replaces those rows rather than duplicating them. It runs even
                // when BLAnn and PLAnn are absent, which leaves the client with no annexure rows
                // under SrNo 1.
                sCommand = "delete from TblRetuAnn where ClientID='" + clientIdLiteral + "' AND SrNo=1";
                retval = ExecNonQry(sCommand, sqlcon);

                // BLAnn is optional; when it is present, its rows are added after the delete, all
                // with SrNo 1.
                if (ds.Tables.Contains("BLAnn") && ds.Tables["BLAnn"].Rows.Count > 0)
                {
                    DataTable dtat = ds.Tables["BLAnn"];
                    // Each BLAnn row becomes one annexure row under head BSI1Bvii with a fixed
                    // caption. Particular comes from the Partic column with no fallback, and
                    // Amount falls back to "0".
                    for (int i = 0; i < dtat.Rows.Count; i++)
                    {
                        sCommand = "insert into TblRetuAnn (ClientId, SrNo, Particular, Amount, HeadId, Caption) values (@ClientId,1,@Partic,@Amount,'BSI1Bvii','Other reserve (specify nature and amount)')";
                        retval = ExecNonQry(sCommand, sqlcon, new SqlParameter("@ClientId", CodeNo), new SqlParameter("@Partic", GetColValue(dtat, i, "Partic")), new SqlParameter("@Amount", GetColValue(dtat, i, "Amount", "0")));
                    }
                }

                // PLAnn is handled the same way, except that each row takes its head and caption
                // from its AnnType column.
                if (ds.Tables.Contains("PLAnn") && ds.Tables["PLAnn"].Rows.Count > 0)
                {
                    DataTable dtat = ds.Tables["PLAnn"];
                    string headid, captioncaptions;
                    headid = captioncaptions = "";
                    // Every branch sets both headid and captioncaptions, so no value carries over
                    // from the previous row.
                    for (int i = 0; i < dtat.Rows.Count; i++)
                    {
                        // AnnType is compared as exact text: "PL1" files under PL1Aiii, "PL2"
                        // under PL2x and "PL3" under PL38. A DBNull value becomes an empty string
                        // through ToString and, like any other text such as "pl1" or "PL4", drops
                        // through to the last branch.
                        if (dtat.Rows[i]["AnnType"].ToString() == "PL1")
                        {
                            headid = "PL1Aiii";captioncaptions = "Sales/ Gross receipts of business (net of returns and refunds and duty or tax, if any) > Other operating revenue (specify nature and amount)";
                        }
                        else if (dtat.Rows[i]["AnnType"].ToString() == "PL2")
                        {
                            headid = "PL2x"; captioncaptions = "Other income > Any other income (specify nature and amount)";
                        }
                        else if (dtat.Rows[i]["AnnType"].ToString() == "PL3")
                        {
                            headid = "PL38"; captioncaptions = "Other expenses (specify nature and amount)";
                        }
                        else 
                        {
                            // Catch-all branch: every AnnType not matched above is recorded as bad
                            // debts under PL39i.
                            headid = "PL39i"; captioncaptions = "Bad debts";
                        }
                        // headid and the caption come only from the literals set in the branches
                        // above, and none of them contains a single quote, so they are pasted into
                        // the SQL text while client, particular and amount stay bound parameters.
                        sCommand = "insert into TblRetuAnn (ClientId, SrNo, Particular, Amount, HeadId, Caption) values (@ClientId,1,@Partic,@Amount,'" + headid + "','" + captioncaptions + "')";
                        // Same parameter shape as the BLAnn insert: Particular has no fallback,
                        // and Amount falls back to "0".
                        retval = ExecNonQry(sCommand, sqlcon, new SqlParameter("@ClientId", CodeNo), new SqlParameter("@Partic", GetColValue(dtat, i, "Partic")), new SqlParameter("@Amount", GetColValue(dtat, i, "Amount", "0")));
                    }
                }
            }
        }

       
    }
}
