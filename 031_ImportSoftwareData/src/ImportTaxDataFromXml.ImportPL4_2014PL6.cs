/*
 * Copies one profit-and-loss record from the dataset `ds` into SQL Server rows keyed by client id
 * `sclientid` with Srno 1. Both methods follow the same order. A conditional INSERT first makes
 * sure the row exists, then one long UPDATE is built by concatenating values from row 0 of the
 * "PandL" table. `ImportPL4_2014` does more: it seeds and flips characters in `F5Str`, and for
 * `iayear` 2018 and later it writes GST columns and moves the PLAmt52 figures into
 * `tbl_tax_balpl44ad`. It also rebuilds `TblRetuAnn` from the "PLAnn" table. Both methods share
 * the class fields `ds`, `sclientid`, `sqlcon`, `iayear`, `sCommand` and `retval`, and send every
 * statement through `ExecNonQry`.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using Newtonsoft.Json.Linq;
using Excel;
using Newtonsoft.Json;
using MySql.Data.MySqlClient;

namespace ImportSoftwareData
{
    public partial class ImportTaxDataFromXml
    {
        /// <summary>
        /// Runs a fixed sequence of statements on `sqlcon`. It ensures the TblRetuBalPL row, then
        /// fills it, then applies the 2018+ adjustments, then replaces the annexure rows. Each
        /// statement is built into the shared `sCommand` field, which is overwritten before each
        /// call, so the steps must stay in this order.
        /// </summary>
        private void ImportPL4_2014()
        {
            // With no "PandL" table, or an empty one, nothing at all is written. The annexure
            // block sits inside this check, so "PLAnn" rows are ignored too unless "PandL" has at
            // least one row.
            if (ds.Tables.Contains("PandL") && ds.Tables["PandL"].Rows.Count > 0)
            {
                // The UPDATE below changes only an existing row, so the row is created first. A
                // new row starts with Status 4 and an `F5Str` of 197 'N' characters. If the row
                // already exists it is left untouched, so running the import again does not add a
                // duplicate.
                sCommand = "if not exists (select clientid from TblRetuBalPL where clientid='" +
                    sclientid + "' and Srno=1) insert into TblRetuBalPL(clientid,Srno,Status,F5Str) values('" + sclientid + "',1,4,REPLICATE('N',197))";
                
                retval = ExecNonQry(sCommand, sqlcon);

                // Only row 0 of this table is read anywhere below, so any extra rows are ignored.
                DataTable dtPL = ds.Tables["PandL"];
                // Each target column gets the text returned by `GetColValue` for the named source
                // column of row 0, with "0" passed as the third argument. The values are spliced
                // in without quotes, so each one has to read as a SQL numeric literal for the
                // statement to parse. Some target names differ from the source meaning. For
                // example, `txtPL3iv` takes ClosingStock and `txtPL5iv` takes OpeningStock.
                sCommand = "update TblRetuBalPL set txtPL1Ai=" + GetColValue(dtPL, 0, "SaleOfGoods", "0") +
                    ", txtPL1Aii=" + GetColValue(dtPL, 0, "SaleOfServices", "0") + ",txtPL1Aiii=" + GetColValue(dtPL, 0, "OperatingRevenueTotAmt", "0") +
                    ", txtPL1Avi=" + GetColValue(dtPL, 0, "BusinessReceipts", "0") + ",PLAmt2A=" + GetColValue(dtPL, 0, "UnionExciseDuty", "0") +
                    ",PLAmt2B=" + GetColValue(dtPL, 0, "ServiceTax", "0") + ",  PLAmt2C=" + GetColValue(dtPL, 0, "VATorSaleTax", "0") +
                    ",PLAmt2D=" + GetColValue(dtPL, 0, "OthDutyTaxCess", "0") + ",  PLAmt2E=" + GetColValue(dtPL, 0, "TotExciseCustomsVAT", "0") +
                    ",txtPL1C=" + GetColValue(dtPL, 0, "TotRevenueFrmOperations", "0") + ",PLAmt3a=" + GetColValue(dtPL, 0, "RentInc", "0") +
                    ",  PLAmt3b=" + GetColValue(dtPL, 0, "Comissions", "0") + ",PLAmt3c=" + GetColValue(dtPL, 0, "Dividends", "0") +
                    ",  PLAmt3d=" + GetColValue(dtPL, 0, "InterestInc", "0") +
                    ",PLAmt3e=" + GetColValue(dtPL, 0, "ProfitOnSaleFixedAsset", "0") +
                    ",  PLAmt3f=" + GetColValue(dtPL, 0, "ProfitOnInvChrSTT", "0") +
                    ",PLAmt3g=" + GetColValue(dtPL, 0, "ProfitOnOthInv", "0") +
                    ",  PLAmt3h=" + GetColValue(dtPL, 0, "ProfitOnCurrFluct", "0") +
                    ",PLAmt3i=" + GetColValue(dtPL, 0, "ProfitOnAgriIncome", "0") +
                    ",  PLAmt3j=" + GetColValue(dtPL, 0, "MiscOthIncome", "0") +
                    ",PLAmt3k=" + GetColValue(dtPL, 0, "TotOthIncome", "0") +
                    ",txtPL3i=" + GetColValue(dtPL, 0, "RawMaterial", "0") + ",  txtPL3ii=" + GetColValue(dtPL, 0, "WorkInProgress", "0") +
                    ",txtPL3iii=" + GetColValue(dtPL, 0, "FinishedGoods", "0") + ",  txtPL3iv=" + GetColValue(dtPL, 0, "ClosingStock", "0") +
                    ",txtPL4=" + GetColValue(dtPL, 0, "TotCreditsToPL", "0") +
                    ",  txtPL5i=" + GetColValue(dtPL, 0, "RawMaterialOP", "0") +
                    ",txtPL5ii=" + GetColValue(dtPL, 0, "WorkInProgressOP", "0") +
                    ",  txtPL5iii=" + GetColValue(dtPL, 0, "FinishedGoodsOP", "0") +
                    ",txtPL5iv=" + GetColValue(dtPL, 0, "OpeningStock", "0") +
                    ",PLAmt7=" + GetColValue(dtPL, 0, "Purchases", "0") +
                    ",  PLAmt8a=" + GetColValue(dtPL, 0, "CustomDuty", "0") +
                    ",PLAmt8b=" + GetColValue(dtPL, 0, "CounterVailDuty", "0") +
                    ",  PLAmt8c=" + GetColValue(dtPL, 0, "SplAddDuty", "0") +
                    ",PLAmt8d=" + GetColValue(dtPL, 0, "UnionExciseDutyDebit", "0") +
                    ",  PLAmt8e=" + GetColValue(dtPL, 0, "ServiceTaxDebit", "0") +
                    ",PLAmt8f=" + GetColValue(dtPL, 0, "VATorSaleTaxDebit", "0") +
                    ",  PLAmt8g=" + GetColValue(dtPL, 0, "OthDutyTaxCessDebit", "0") +
                    ",PLAmt8h=" + GetColValue(dtPL, 0, "TotExciseCustomsVATDebit", "0");

                // The statement grows in pieces. Each piece must begin with its own comma so the
                // SET list stays valid once joined.
                sCommand += ",  PLAmt9=" + GetColValue(dtPL, 0, "Freight", "0");

                sCommand += ",PLAmt10=" + GetColValue(dtPL, 0, "ConsumptionOfStores", "0");

                // These columns are mostly the same as in `ImportPL6`. The differences are
                // `txtPL14IF`, the split `txtPL22`–`txtPL24` commission, royalty and professional
                // triples, `txtPL43i`–`iii` for interest, and PLAmt51/PLAmt52a–d, which here come
                // from PartnerAccBalTrf and the gross-receipt/profit/expense/net-profit columns.
                sCommand += ",  PLAmt11=" + GetColValue(dtPL, 0, "PowerFuel", "0") +
                    ",PLAmt12=" + GetColValue(dtPL, 0, "RentExpdr", "0") +
                    ",  PLAmt13=" + GetColValue(dtPL, 0, "RepairsBldg", "0") +
                    ",PLAmt14=" + GetColValue(dtPL, 0, "RepairMach", "0") +
                    ",  PLAmt15a=" + GetColValue(dtPL, 0, "SalsWages", "0") +
                    ",PLAmt15b=" + GetColValue(dtPL, 0, "Bonus", "0") +
                    ",  PLAmt15c=" + GetColValue(dtPL, 0, "MedExpReimb", "0") +
                    ",PLAmt15d=" + GetColValue(dtPL, 0, "LeaveEncash", "0") +
                    ", PLAmt15e=" + GetColValue(dtPL, 0, "LeaveTravelBenft", "0") +
                    ",PLAmt15f=" + GetColValue(dtPL, 0, "ContToSuperAnnFund", "0") +
                    ",  PLAmt15g=" + GetColValue(dtPL, 0, "ContToPF", "0") +
                    ",PLAmt15h=" + GetColValue(dtPL, 0, "ContToGratFund", "0") +
                    ",  PLAmt15i=" + GetColValue(dtPL, 0, "ContToOthFund", "0") +
                    ",PLAmt15j=" + GetColValue(dtPL, 0, "OthEmpBenftExpdr", "0") +
                    ",  PLAmt15l=" + GetColValue(dtPL, 0, "TotEmployeeComp", "0") +
                    ",txtPL14IF=" + GetColValue(dtPL, 0, "AmtPaidToNonRes", "0") +
                    ",PLAmt16a=" + GetColValue(dtPL, 0, "MedInsur", "0") +
                    ",  PLAmt16b=" + GetColValue(dtPL, 0, "LifeInsur", "0") +
                    ",PLAmt16c=" + GetColValue(dtPL, 0, "KeyManInsur", "0") +
                    ",  PLAmt16d=" + GetColValue(dtPL, 0, "OthInsur", "0") +
                    ",PLAmt16e=" + GetColValue(dtPL, 0, "TotInsurances", "0") +
                    ",  PLAmt17=" + GetColValue(dtPL, 0, "StaffWelfareExp", "0") +
                    ",PLAmt18=" + GetColValue(dtPL, 0, "Entertainment", "0") +
                    ", PLAmt19=" + GetColValue(dtPL, 0, "Hospitality", "0") +
                    ",PLAmt20=" + GetColValue(dtPL, 0, "Conference", "0") +
                    ",  PLAmt21=" + GetColValue(dtPL, 0, "SalePromoExp", "0") +
                    ",PLAmt22=" + GetColValue(dtPL, 0, "Advertisement", "0") +
                    ",  txtPL22i=" + GetColValue(dtPL, 0, "CommissionExpdrDtlsNR", "0") +
                    ",txtPL22ii=" + GetColValue(dtPL, 0, "CommissionExpdrDtlsOT", "0") +
                    ",  txtPL22iii=" + GetColValue(dtPL, 0, "CommissionExpdrDtlsTOT", "0") +
                    ",txtPL23i=" + GetColValue(dtPL, 0, "RoyalityDtlsNR", "0") +
                    ",  txtPL23ii=" + GetColValue(dtPL, 0, "RoyalityDtlsOT", "0") +
                    ",txtPL23iii=" + GetColValue(dtPL, 0, "RoyalityDtlsTOT", "0") +
                    ",  txtPL24i=" + GetColValue(dtPL, 0, "ProfessionalConstDtlsNR", "0") +
                    ",txtPL24ii=" + GetColValue(dtPL, 0, "ProfessionalConstDtlsOT", "0") +
                    ",  txtPL24iii=" + GetColValue(dtPL, 0, "ProfessionalConstDtlsTOT", "0") +
                    ",PLAmt24=" + GetColValue(dtPL, 0, "HotelBoardLodge", "0") +
                    ",  txtPL26_n=" + GetColValue(dtPL, 0, "TravelExp", "0") +
                    ",txtPL27_n=" + GetColValue(dtPL, 0, "ForeignTravelExp", "0") +
                    ",PLAmt26=" + GetColValue(dtPL, 0, "ConveyanceExp", "0") +
                    ", PLAmt27=" + GetColValue(dtPL, 0, "TelephoneExp", "0") +
                    ",PLAmt28=" + GetColValue(dtPL, 0, "GuestHouseExp", "0") +
                    ",  PLAmt29=" + GetColValue(dtPL, 0, "ClubExp", "0") +
                    ",PLAmt30=" + GetColValue(dtPL, 0, "FestivalCelebExp", "0") +
                    ",  PLAmt31=" + GetColValue(dtPL, 0, "Scholarship", "0") +
                    ",PLAmt32=" + GetColValue(dtPL, 0, "Gift", "0") +
                    ",  PLAmt33=" + GetColValue(dtPL, 0, "Donation", "0") +
                    ",PLAmt34a=" + GetColValue(dtPL, 0, "UnionExciseDutyRates", "0") +
                    ", PLAmt34b=" + GetColValue(dtPL, 0, "ServiceTaxRates", "0") +
                    ",PLAmt34c=" + GetColValue(dtPL, 0, "VATorSaleTaxRates", "0") +
                    ",  PLAmt34d=" + GetColValue(dtPL, 0, "CessRates", "0") +
                    ",PLAmt34e=" + GetColValue(dtPL, 0, "OthDutyTaxCessRates", "0") +
                    ",  PLAmt34f=" + GetColValue(dtPL, 0, "TotExciseCustomsVATRates", "0") +
                    ",PLAmt35=" + GetColValue(dtPL, 0, "AuditFee", "0") +
                    ",  txtPL38_n=" + GetColValue(dtPL, 0, "OtherExpenses", "0") +
                    ",txtPL39i=" + GetColValue(dtPL, 0, "OthersWherePANNotAvlble", "0") +
                    ",txtPL39ii=" + GetColValue(dtPL, 0, "OthersAmtLt1Lakh", "0") +
                    ", txtPL39iii=" + GetColValue(dtPL, 0, "BadDebt", "0") +
                    ",PLAmt38=" + GetColValue(dtPL, 0, "ProvForBadDoubtDebt", "0") +
                    ", txtPL39_n=" + GetColValue(dtPL, 0, "OthersWherePANAvlble", "0") +
                    ",PLAmt39=" + GetColValue(dtPL, 0, "OthProvisionsExpdr", "0") +
                    ",  PLAmt40=" + GetColValue(dtPL, 0, "PBIDTA", "0") +
                    ",txtPL43i=" + GetColValue(dtPL, 0, "NonResOtherCompanyIntExp", "0") +
                    ",  txtPL43ii=" + GetColValue(dtPL, 0, "OthersIntExp", "0") +
                    ",txtPL43iii=" + GetColValue(dtPL, 0, "InterestExpdr", "0") +
                    ",  PLAmt42=" + GetColValue(dtPL, 0, "DepreciationAmort", "0") +
                    ",PLAmt43=" + GetColValue(dtPL, 0, "PBT", "0") +
                    ",  PLAmt44=" + GetColValue(dtPL, 0, "ProvForCurrTax", "0") +
                    ",PLAmt46=" + GetColValue(dtPL, 0, "ProvDefTax", "0") +
                    ",  PLAmt47=" + GetColValue(dtPL, 0, "ProfitAfterTax", "0") +
                    ",PLAmt48=" + GetColValue(dtPL, 0, "BalBFPrevYr", "0") +
                    ",  PLAmt49=" + GetColValue(dtPL, 0, "AmtAvlAppr", "0") +
                    ",PLAmt50=" + GetColValue(dtPL, 0, "TrfToReserves", "0") +
                    ",  PLAmt51=" + GetColValue(dtPL, 0, "PartnerAccBalTrf", "0") +
                    ",PLAmt52a=" + GetColValue(dtPL, 0, "GrossReceipt", "0") +
                    ",  PLAmt52b=" + GetColValue(dtPL, 0, "GrossProfit", "0") +
                    ",PLAmt52c=" + GetColValue(dtPL, 0, "Expenses", "0") +
                    ",  PLAmt52d=" + GetColValue(dtPL, 0, "NetProfit", "0");

                // SQL Server's STUFF(s, start, 1, 'Y') replaces the one character at the 1-based
                // position `start` with 'Y'. The calls are nested, so positions 61, 162, 178 and
                // 179 are set in turn and every other character is kept. This relies on `F5Str`
                // being at least 179 characters long, which the 197-character seed above
                // guarantees for rows created here. STUFF returns NULL when the start position
                // lies past the end of the string.
                sCommand += ", F5Str=STUFF(STUFF(STUFF(STUFF(F5Str,61,1,'Y'),162,1,'Y'),178,1,'Y'),179,1,'Y')";

                // The WHERE clause limits the update to this client's Srno 1 row, the same key the
                // conditional insert used. Status is set to 4 again because a row that already
                // existed may hold a different value.
                sCommand += "  ,status=4 where clientid='" +
                    sclientid + "' and Srno=1";

                retval = ExecNonQry(sCommand, sqlcon);

                // This block runs after the main UPDATE on purpose. It zeroes the PLAmt52 columns
                // that the main UPDATE has just filled. For 2018 and later, those four figures and
                // their "1" variants end up only in `tbl_tax_balpl44ad`.
                if (iayear >= 2018)
                {
                    // Eight PLAmt52 columns are set to 0, and the twelve GST columns are filled:
                    // four each for credit lines (2), debit lines (8) and rates (34). As above,
                    // the values from `GetColValue` are concatenated unquoted.
                    sCommand = "update TblRetuBalPL set PLAmt52a=0,PLAmt52b=0,PLAmt52c=0,PLAmt52d=0,PLAmt52a1=0,PLAmt52b1=0,PLAmt52c1=0,PLAmt52d1=0, PlAmt2CGST=" +
                    GetColValue(dtPL, 0, "CGST", "0") +
                    ",  PlAmt2SGST=" + GetColValue(dtPL, 0, "SGST", "0") +
                    ",PlAmt2IGST=" + GetColValue(dtPL, 0, "IGST", "0") +
                    ",  PlAmt2UTGST=" + GetColValue(dtPL, 0, "UTGST", "0") +
                    ",PlAmt8CGST=" + GetColValue(dtPL, 0, "CGSTDebit", "0") +
                    ",  PlAmt8SGST=" + GetColValue(dtPL, 0, "SGSTDebit", "0") +
                    ",PlAmt8IGST=" + GetColValue(dtPL, 0, "IGSTDebit", "0") +
                    ",  PlAmt8UTGST=" + GetColValue(dtPL, 0, "UTGSTDebit", "0") +
                    ",PlAmt34CGST=" + GetColValue(dtPL, 0, "CGSTRates", "0") +
                    ", PlAmt34SGST=" + GetColValue(dtPL, 0, "SGSTRates", "0") +
                    ",PlAmt34IGST=" + GetColValue(dtPL, 0, "IGSTRates", "0") +
                    ", PlAmt34UTGST=" + GetColValue(dtPL, 0, "UTGSTRates", "0") +
                    " where clientid='" +sclientid + "' and Srno=1";

                    retval = ExecNonQry(sCommand, sqlcon);



                    #region  //44AD
                    // This is the same ensure-then-update pattern on a second table. Here the
                    // client id is stored in `codeno`, and only that column is given on insert.
                    sCommand = "if not exists (select codeno from tbl_tax_balpl44ad where codeno='" +
                   sclientid + "' ) insert into tbl_tax_balpl44ad(codeno) values('" + sclientid + "' )";
                    retval = ExecNonQry(sCommand, sqlcon);



                    // These values come from the same source columns the main UPDATE used, plus
                    // the Bank-mode and "Prf" variants. For example, a GrossReceipt of 500000
                    // first lands in `TblRetuBalPL.PLAmt52a`, is reset there to 0 by the statement
                    // above, and stays as 500000 in `tbl_tax_balpl44ad.PLAmt52a`.
                    sCommand = "update tbl_tax_balpl44ad set  PLAmt52a=" + GetColValue(dtPL, 0, "GrossReceipt", "0") + ", PLAmt52abank=" + GetColValue(dtPL, 0, "GrsRcptAccPayeeOrBankMode", "0") + ", PLAmt52b=" + GetColValue(dtPL, 0, "GrossProfit", "0") + ", PLAmt52c=" + GetColValue(dtPL, 0, "Expenses", "0") + ", PLAmt52d=" + GetColValue(dtPL, 0, "NetProfit", "0") + ", PLAmt52a1=" + GetColValue(dtPL, 0, "GrossReceiptPrf", "0") + ", PLAmt52b1=" + GetColValue(dtPL, 0, "GrossProfitPrf", "0") + ", PLAmt52c1=" + GetColValue(dtPL, 0, "ExpensesPrf", "0") + ", PLAmt52d1=" + GetColValue(dtPL, 0, "NetProfitPrf", "0") + " where codeno='" + sclientid + "' ";
                    retval = ExecNonQry(sCommand, sqlcon);
                    #endregion
                }

                //-------------PLANNEXURE DETAILS-----------------------
                if (ds.Tables.Contains("PLAnn") && ds.Tables["PLAnn"].Rows.Count > 0)
                {
                    // All existing annexure rows for this client's Srno 1 are removed before the
                    // rows are inserted again. A repeated import therefore replaces the annexure
                    // instead of adding to it. If "PLAnn" has no rows, this block is skipped and
                    // old annexure rows stay in place.
                    sCommand = "delete from TblRetuAnn where ClientID='" + sclientid + "' AND SrNo=1";
                    retval = ExecNonQry(sCommand, sqlcon);

                    DataTable dtAnn = ds.Tables["PLAnn"];
                    // Every branch of the if-chain below assigns both variables, so no value
                    // carries over from the previous row.
                    string sheadid = "", scaption = "";

                    // One INSERT is sent per annexure row, each as its own statement through
                    // `ExecNonQry`.
                    for (int iCnt = 0; iCnt < dtAnn.Rows.Count; iCnt++)
                    {
                        // The match is an exact, case-sensitive string comparison. A missing
                        // "AnnType" column makes the DataRow indexer throw. A DBNull value turns
                        // into an empty string and so falls into the final else branch.
                        if (dtAnn.Rows[iCnt]["AnnType"].ToString() == "PL1")
                        {
                            // `HeadId` stores the name of the TblRetuBalPL column this entry
                            // belongs to. `txtPL1Aiii` is the column filled above from
                            // OperatingRevenueTotAmt.
                            sheadid = "txtPL1Aiii";
                            scaption = "Sales/ Gross receipts of business (net of returns and refunds and duty or tax, if any) > Other operating revenue (specify nature and amount)";
                        }
                        else if (dtAnn.Rows[iCnt]["AnnType"].ToString() == "PL2")
                        {
                            // Links the entry to `PLAmt3j`, which the main UPDATE fills from
                            // MiscOthIncome.
                            sheadid = "PLAmt3j";
                            scaption = "Other income > Any other income (specify nature and amount)";
                        }
                        else if (dtAnn.Rows[iCnt]["AnnType"].ToString() == "PL3")
                        {
                            // Links the entry to `txtPL38_n`, which the main UPDATE fills from
                            // OtherExpenses.
                            sheadid = "txtPL38_n";
                            scaption = "Other expenses (specify nature and amount)";
                        }
                        else
                        {
                            // Any AnnType other than PL1, PL2 or PL3, including an empty one, is
                            // stored under this head and caption.
                            sheadid = "txtPL39_n";
                            scaption = "Bad debts";
                        }

                        // Single quotes in the particular text are doubled, so the text stays
                        // inside its SQL string literal. The caption constants contain no quotes
                        // and need no escaping. The amount is inserted unquoted, like the values
                        // in the UPDATE statements.
                        sCommand = "insert into TblRetuAnn (ClientId, SrNo, Particular, Amount, HeadId, Caption) values ('" +
                            sclientid + "',1,'" + Convert.ToString(GetColValue(dtAnn, iCnt, "Partic")).Replace("'", "''") + "'," + GetColValue(dtAnn, iCnt, "Amount", "0") + ",'" +
                            sheadid + "','" + scaption + "')";

                        retval = ExecNonQry(sCommand, sqlcon);
                    }
                }
                //-------------PLANNEXURE DETAILS ENDS-----------------------
            }
        }
        /// <summary>
        /// Fills the same TblRetuBalPL row from row 0 of "PandL", using a different column mapping.
        /// It does not touch `F5Str`, has no year-dependent branch, and neither touches
        /// `tbl_tax_balpl44ad` nor rebuilds `TblRetuAnn`.
        /// </summary>
        private void ImportPL6()
        {
            // As in `ImportPL4_2014`, nothing is written when "PandL" is missing or has no rows.
            if (ds.Tables.Contains("PandL") && ds.Tables["PandL"].Rows.Count > 0)
            {
                // Only `clientid` and `Srno` are given on insert, so any other column of a new row
                // starts with whatever the table defines. An existing row is left as it is, so the
                // UPDATE below always has exactly this key to target.
                sCommand = "if not exists (select clientid from TblRetuBalPL where clientid='" +
                    sclientid + "' and Srno=1) insert into TblRetuBalPL(clientid,Srno) values('" + sclientid + "',1)";
                retval = ExecNonQry(sCommand, sqlcon);

                DataTable dtPL = ds.Tables["PandL"];
                // This mapping uses the single-value columns. For example, `PLAmt1` takes
                // BusinessReceipts, `PLAmt4`/`PLAmt6` take closing and opening stock, `PLAmt23`
                // takes commission, and `PLAmt41` takes interest. PLAmt51 and PLAmt52a–d are
                // filled from BalToBalSheet and the dividend and appropriation columns. The values
                // are concatenated unquoted, and status is set to 4 for the Srno 1 row.
                sCommand = "update TblRetuBalPL set PLAmt1=" + GetColValue(dtPL, 0, "BusinessReceipts", "0") +
                    ", PLAmt2A=" + GetColValue(dtPL, 0, "UnionExciseDuty", "0") +
                    ",PLAmt2B=" + GetColValue(dtPL, 0, "ServiceTax", "0") +
                    ",  PLAmt2C=" + GetColValue(dtPL, 0, "VATorSaleTax", "0") +
                    ",PLAmt2D=" + GetColValue(dtPL, 0, "OthDutyTaxCess", "0") +
                    ",  PLAmt2E=" + GetColValue(dtPL, 0, "TotExciseCustomsVAT", "0") +
                    ",PLAmt3a=" + GetColValue(dtPL, 0, "RentInc", "0") +
                    ",  PLAmt3b=" + GetColValue(dtPL, 0, "Comissions", "0") +
                    ",PLAmt3c=" + GetColValue(dtPL, 0, "Dividends", "0") +
                    ",  PLAmt3d=" + GetColValue(dtPL, 0, "InterestInc", "0") +
                    ",PLAmt3e=" + GetColValue(dtPL, 0, "ProfitOnSaleFixedAsset", "0") +
                    ",  PLAmt3f=" + GetColValue(dtPL, 0, "ProfitOnInvChrSTT", "0") +
                    ",PLAmt3g=" + GetColValue(dtPL, 0, "ProfitOnOthInv", "0") +
                    ",  PLAmt3h=" + GetColValue(dtPL, 0, "ProfitOnCurrFluct", "0") +
                    ",PLAmt3i=" + GetColValue(dtPL, 0, "ProfitOnAgriIncome", "0") +
                    ",  PLAmt3j=" + GetColValue(dtPL, 0, "MiscOthIncome", "0") +
                    ",PLAmt3k=" + GetColValue(dtPL, 0, "TotOthIncome", "0") +
                    ",  PLAmt4=" + GetColValue(dtPL, 0, "ClosingStock", "0") +
                    ",PLAmt5=" + GetColValue(dtPL, 0, "TotCreditsToPL", "0") +
                    ",  PLAmt6=" + GetColValue(dtPL, 0, "OpeningStock", "0") +
                    ",PLAmt7=" + GetColValue(dtPL, 0, "Purchases", "0") +
                    ",  PLAmt8a=" + GetColValue(dtPL, 0, "CustomDuty", "0") +
                    ",PLAmt8b=" + GetColValue(dtPL, 0, "CounterVailDuty", "0") +
                    ",  PLAmt8c=" + GetColValue(dtPL, 0, "SplAddDuty", "0") +
                    ",PLAmt8d=" + GetColValue(dtPL, 0, "UnionExciseDutyDebit", "0") +
                    ",  PLAmt8e=" + GetColValue(dtPL, 0, "ServiceTaxDebit", "0") +
                    ",PLAmt8f=" + GetColValue(dtPL, 0, "VATorSaleTaxDebit", "0") +
                    ",  PLAmt8g=" + GetColValue(dtPL, 0, "OthDutyTaxCessDebit", "0") +
                    ",PLAmt8h=" + GetColValue(dtPL, 0, "TotExciseCustomsVATDebit", "0") +
                    ",  PLAmt9=" + GetColValue(dtPL, 0, "Freight", "0") +
                    ",PLAmt10=" + GetColValue(dtPL, 0, "ConsumptionOfStores", "0") +
                    ",  PLAmt11=" + GetColValue(dtPL, 0, "PowerFuel", "0") +
                    ",PLAmt12=" + GetColValue(dtPL, 0, "RentExpdr", "0") +
                    ",  PLAmt13=" + GetColValue(dtPL, 0, "RepairsBldg", "0") +
                    ",PLAmt14=" + GetColValue(dtPL, 0, "RepairMach", "0") +
                    ",  PLAmt15a=" + GetColValue(dtPL, 0, "SalsWages", "0") +
                    ",PLAmt15b=" + GetColValue(dtPL, 0, "Bonus", "0") +
                    ",  PLAmt15c=" + GetColValue(dtPL, 0, "MedExpReimb", "0") +
                    ",PLAmt15d=" + GetColValue(dtPL, 0, "LeaveEncash", "0") +
                    ", PLAmt15e=" + GetColValue(dtPL, 0, "LeaveTravelBenft", "0") +
                    ",PLAmt15f=" + GetColValue(dtPL, 0, "ContToSuperAnnFund", "0") +
                    ",  PLAmt15g=" + GetColValue(dtPL, 0, "ContToPF", "0") +
                    ",PLAmt15h=" + GetColValue(dtPL, 0, "ContToGratFund", "0") +
                    ",  PLAmt15i=" + GetColValue(dtPL, 0, "ContToOthFund", "0") +
                    ",PLAmt15j=" + GetColValue(dtPL, 0, "OthEmpBenftExpdr", "0") +
                    ",  PLAmt15l=" + GetColValue(dtPL, 0, "TotEmployeeComp", "0") +
                    ",PLAmt16a=" + GetColValue(dtPL, 0, "MedInsur", "0") +
                    ",  PLAmt16b=" + GetColValue(dtPL, 0, "LifeInsur", "0") +
                    ",PLAmt16c=" + GetColValue(dtPL, 0, "KeyManInsur", "0") +
                    ",  PLAmt16d=" + GetColValue(dtPL, 0, "OthInsur", "0") +
                    ",PLAmt16e=" + GetColValue(dtPL, 0, "TotInsurances", "0") +
                    ",  PLAmt17=" + GetColValue(dtPL, 0, "StaffWelfareExp", "0") +
                    ",PLAmt18=" + GetColValue(dtPL, 0, "Entertainment", "0") +
                    ", PLAmt19=" + GetColValue(dtPL, 0, "Hospitality", "0") +
                    ",PLAmt20=" + GetColValue(dtPL, 0, "Conference", "0") +
                    ",  PLAmt21=" + GetColValue(dtPL, 0, "SalePromoExp", "0") +
                    ",PLAmt22=" + GetColValue(dtPL, 0, "Advertisement", "0") +
                    ",  PLAmt23=" + GetColValue(dtPL, 0, "CommissionExpdr", "0") +
                    ",PLAmt24=" + GetColValue(dtPL, 0, "HotelBoardLodge", "0") +
                    ",  PLAmt25=" + GetColValue(dtPL, 0, "TravelExp", "0") +
                    ",PLAmt26=" + GetColValue(dtPL, 0, "ConveyanceExp", "0") +
                    ", PLAmt27=" + GetColValue(dtPL, 0, "TelephoneExp", "0") +
                    ",PLAmt28=" + GetColValue(dtPL, 0, "GuestHouseExp", "0") +
                    ",  PLAmt29=" + GetColValue(dtPL, 0, "ClubExp", "0") +
                    ",PLAmt30=" + GetColValue(dtPL, 0, "FestivalCelebExp", "0") +
                    ",  PLAmt31=" + GetColValue(dtPL, 0, "Scholarship", "0") +
                    ",PLAmt32=" + GetColValue(dtPL, 0, "Gift", "0") +
                    ",  PLAmt33=" + GetColValue(dtPL, 0, "Donation", "0") +
                    ",PLAmt34a=" + GetColValue(dtPL, 0, "UnionExciseDutyRates", "0") +
                    ", PLAmt34b=" + GetColValue(dtPL, 0, "ServiceTaxRates", "0") +
                    ",PLAmt34c=" + GetColValue(dtPL, 0, "VATorSaleTaxRates", "0") +
                    ",  PLAmt34d=" + GetColValue(dtPL, 0, "CessRates", "0") +
                    ",PLAmt34e=" + GetColValue(dtPL, 0, "OthDutyTaxCessRates", "0") +
                    ",  PLAmt34f=" + GetColValue(dtPL, 0, "TotExciseCustomsVATRates", "0") +
                    ",PLAmt35=" + GetColValue(dtPL, 0, "AuditFee", "0") +
                    ",  PLAmt36=" + GetColValue(dtPL, 0, "OtherExpenses", "0") +
                    ",PLAmt37=" + GetColValue(dtPL, 0, "BadDebt", "0") +
                    ",  PLAmt38=" + GetColValue(dtPL, 0, "ProvForBadDoubtDebt", "0") +
                    ",PLAmt39=" + GetColValue(dtPL, 0, "OthProvisionsExpdr", "0") +
                    ",  PLAmt40=" + GetColValue(dtPL, 0, "PBIDTA", "0") +
                    ",PLAmt41=" + GetColValue(dtPL, 0, "InterestExpdr", "0") +
                    ",  PLAmt42=" + GetColValue(dtPL, 0, "DepreciationAmort", "0") +
                    ",PLAmt43=" + GetColValue(dtPL, 0, "PBT", "0") +
                    ",  PLAmt44=" + GetColValue(dtPL, 0, "ProvForCurrTax", "0") +
                    ",PLAmt46=" + GetColValue(dtPL, 0, "ProvDefTax", "0") +
                    ",  PLAmt47=" + GetColValue(dtPL, 0, "ProfitAfterTax", "0") +
                    ",PLAmt48=" + GetColValue(dtPL, 0, "BalBFPrevYr", "0") +
                    ",  PLAmt49=" + GetColValue(dtPL, 0, "AmtAvlAppr", "0") +
                    ",PLAmt50=" + GetColValue(dtPL, 0, "TrfToReserves", "0") +
                    ",  PLAmt51=" + GetColValue(dtPL, 0, "BalToBalSheet", "0") +
                    ",PLAmt52a=" + GetColValue(dtPL, 0, "ProposedDividend", "0") +
                    ",  PLAmt52b=" + GetColValue(dtPL, 0, "TaxOnDividend", "0") +
                    ",PLAmt52c=" + GetColValue(dtPL, 0, "AnyOtherAppr", "0") +
                    ",  PLAmt52d=" + GetColValue(dtPL, 0, "TotAppropriations", "0") +
                    " ,status=4 where clientid='" + sclientid + "' and Srno=1";

                retval = ExecNonQry(sCommand, sqlcon);
            }
        }
    }
}
