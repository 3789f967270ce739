/*
 * Moves the business-income schedule of an imported tax return, held in the ScheduleBP table of
 * the shared DataSet ds, into the client's business-profit tables for minor id 0 and business type
 * 1. ImportBP first deletes the client's earlier detail rows so that a rerun does not duplicate
 * them. Only when ScheduleBP has rows does it then make sure one tblbp header row exists and
 * update its totals from row 0. Most nonzero fields of that row become a tblbpdetail line with a
 * fixed label and group code: amounts that reduce the profit are stored negated, and amounts added
 * back are stored as read. Which fields are read, and how they are split, depends on the year
 * field iayear. Every statement is built in the shared field sCommand from sclientid and sent
 * through ExecNonQry on the shared connection sqlcon.
 */
using Billing;
using Ionic.Zip;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Newtonsoft.Json;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Linq;
using System.Web;
using XmlToDataSet;

namespace ImportSoftwareData
{
    public partial class ImportTaxDataFromXml
    {
        /// <summary>
        /// Works on one client at a time, identified by sclientid. The deletes at the top run even
        /// when the return has no ScheduleBP table, so an import without that schedule leaves the
        /// client's earlier business detail cleared rather than kept.
        /// </summary>
        private void ImportBP()
        {
            // Clears the previous itemised lines before any insert below, because every insert is
            // a plain append. Without this, a second import of the same return would double each
            // adjustment line.
            sCommand = "delete from tblbpdetail where clientid='" + sclientid + "' and minorid=0 and btype=1";
            retval = ExecNonQry(sCommand, sqlcon);

            // The tbl_tax_Bp35ADInc rows are cleared here, and written further down, only when
            // iayear is 2011 or later. This delete matches every row of the client, whatever its
            // minor id.
            if (iayear >= 2011)
            {
                sCommand = "delete from tbl_tax_Bp35ADInc where clientid='" + sclientid + "'";
                retval = ExecNonQry(sCommand, sqlcon);
            }

            // tblbs and tblbsdetail are cleared as well, because the speculation-business rows
            // near the end of the method are appended afresh on each run.
            sCommand = "delete from tblbs where ClientID='" + sclientid + "' and btype=1 and minorid=0";
            retval = ExecNonQry(sCommand, sqlcon);

            sCommand = "delete from tblbsdetail where ClientID='" + sclientid + "' and btype=1 and minorid=0";
            retval = ExecNonQry(sCommand, sqlcon);

            // Everything below reads only row 0 of ScheduleBP, so extra rows contribute nothing. A
            // missing or empty table skips all inserts and leaves the tblbp header row untouched.
            if (ds.Tables.Contains("ScheduleBP") == true && ds.Tables["ScheduleBP"].Rows.Count > 0)
            {

                System.Data.DataTable dtSchBp = ds.Tables["ScheduleBP"];

                // tblbp is not deleted above, so this guard inserts the BUS1 header row only when
                // none exists for the client. The update that follows depends on that row, since
                // an update with no matching row changes nothing.
                sCommand = "if not exists (select clientid from TblBP where clientid='" + sclientid + "' and MinorId=0 and Btype=1 ) insert into TblBP(clientid,MinorId,BType,bcode,Bppar10) values('" + sclientid + "',0,1,'BUS1','Profit as per Profit and Loss a/c')";
                retval = ExecNonQry(sCommand, sqlcon);

                long IsecUs115BBF = Convert.ToInt64(GetColValue(dtSchBp, 0, "PLUs44sChapXIIG", "0"));
                // The profit is parsed as a whole number with Convert.ToInt64, so text with a
                // decimal part such as 12.5 throws a FormatException and stops the method before
                // the update.
                double lTempProfitLossFor = Convert.ToInt64(GetColValue(dtSchBp, 0, "ProfBfrTaxPL", "0"));
                // Writes the profit before tax into BpAmt10, the depreciation debited to the
                // profit and loss account into BpAmt13, and the excess amount under 35 into
                // BPDED35. The last two go through ToSqlNumber before they are spliced into the
                // SQL text.
                sCommand = "Update tblbp Set BpAmt10=" + (lTempProfitLossFor) + ",BpAmt13=" + ToSqlNumber(GetColValue(dtSchBp, 0, "DepreciationDebPLCosAct", "0")) + ",BPDED35=" + ToSqlNumber(GetColValue(dtSchBp, 0, "DebPLUs35ExcessAmt", "0")) + " Where clientid ='" + sclientid + "' and MinorId=0 and Btype=1 ";
                retval = ExecNonQry(sCommand, sqlcon);

                // lVal carries the signed amount of the current line and is reassigned by each
                // block below before use.
                long lVal = 0;
                // Speculation profit is taken out of the business profit, so its sign is flipped.
                // A value of 5000 becomes a BpAmt of -5000 under U2505, and a loss of -5000
                // becomes +5000.
                if (Convert.ToInt64(GetColValue(dtSchBp, 0, "NetPLFromSpecBus", "0")) != 0)
                {
                    lVal = (Convert.ToInt64(GetColValue(dtSchBp, 0, "NetPLFromSpecBus", "0"))) * -1;
                    sCommand = "insert into tblbpdetail(ClientID, MinorId, BType, Bppar, BpAmt, GroupCd) values('" + sclientid + "',0,1,'Net profit/ loss from speculation business'," + lVal + ",'U2505' )";
                    retval = ExecNonQry(sCommand, sqlcon);
                }
                lVal = 0;


                // When iayear is above 2020, the income credited under other heads is split into
                // two negated lines, under U2515D2 and U2515D1. For earlier years, the single
                // IncRecCredPLOthHeads total goes under U2515 instead.
                if (iayear > 2020)
                {
                    long l;
                    // long.TryParse sets l to 0 when the text is not a whole number, so an
                    // unparsable value writes no line instead of throwing as Convert.ToInt64 does
                    // elsewhere.
                    long.TryParse(GetColValue(dtSchBp, 0, "IncRecCredPLOthHeadsDividend", "0"),out l);
                    if (l != 0)
                    {
                        lVal = l * -1;
                        sCommand = "insert into tblbpdetail(ClientID, MinorId, BType, Bppar, BpAmt, GroupCd) values('" + sclientid + "',0,1,'Income/ receipts credited to profit and loss account considered under other head of income-Other'," + lVal + ",'U2515D2' )";
                        retval = ExecNonQry(sCommand, sqlcon);
                    }

                    long.TryParse(GetColValue(dtSchBp, 0, "IncRecCredPLOthHeadsOtherThanDividend", "0"), out l);
                    if (l != 0)
                    {
                        lVal = l * -1;
                        sCommand = "insert into tblbpdetail(ClientID, MinorId, BType, Bppar, BpAmt, GroupCd) values('" + sclientid + "',0,1,'Income/ receipts credited to profit and loss account considered under other head of income-Other'," + lVal + ",'U2515D1' )";
                        retval = ExecNonQry(sCommand, sqlcon);
                    }
                }
                else if (Convert.ToInt64(GetColValue(dtSchBp, 0, "IncRecCredPLOthHeads", "0")) != 0)
                {
                    lVal = (Convert.ToInt64(GetColValue(dtSchBp, 0, "IncRecCredPLOthHeads", "0"))) * -1;
                    sCommand = "insert into tblbpdetail(ClientID, MinorId, BType, Bppar, BpAmt, GroupCd) values('" + sclientid + "',0,1,'Income/ receipts credited to profit and loss account considered under other head of income-Other'," + lVal + ",'U2515' )";
                    retval = ExecNonQry(sCommand, sqlcon);
                }

                // The salary, house property and capital gain parts are read for every year,
                // independent of the year split above. Each becomes its own negated line under
                // U2515A, U2515B or U2515C.
                if (Convert.ToInt64(GetColValue(dtSchBp, 0, "IncRecCredPLOthHeadsSL", "0")) != 0)
                {
                    lVal = (Convert.ToInt64(GetColValue(dtSchBp, 0, "IncRecCredPLOthHeadsSL", "0"))) * -1;
                    sCommand = "insert into tblbpdetail(ClientID, MinorId, BType, Bppar, BpAmt, GroupCd) values('" + sclientid + "',0,1,'Income/ receipts credited to profit and loss account considered under other head of income-Salary'," + lVal + ",'U2515A' )";
                    retval = ExecNonQry(sCommand, sqlcon);
                }
                if (Convert.ToInt64(GetColValue(dtSchBp, 0, "IncRecCredPLOthHeadsHP", "0")) != 0)
                {
                    lVal = (Convert.ToInt64(GetColValue(dtSchBp, 0, "IncRecCredPLOthHeadsHP", "0"))) * -1;
                    sCommand = "insert into tblbpdetail(ClientID, MinorId, BType, Bppar, BpAmt, GroupCd) values('" + sclientid + "',0,1,'Income/ receipts credited to profit and loss account considered under other head of income-House Property'," + lVal + ",'U2515B' )";
                    retval = ExecNonQry(sCommand, sqlcon);
                }
                if (Convert.ToInt64(GetColValue(dtSchBp, 0, "IncRecCredPLOthHeadsCG", "0")) != 0)
                {
                    lVal = (Convert.ToInt64(GetColValue(dtSchBp, 0, "IncRecCredPLOthHeadsCG", "0"))) * -1;
                    sCommand = "insert into tblbpdetail(ClientID, MinorId, BType, Bppar, BpAmt, GroupCd) values('" + sclientid + "',0,1,'Income/ receipts credited to profit and loss account considered under other head of income-Capital Gain'," + lVal + ",'U2515C' )";
                    retval = ExecNonQry(sCommand, sqlcon);
                }

                // The PLUs44sChapXIIG total is removed from the business profit. sCommand is reset
                // first so that the += appends below start from an empty string.
                if (Convert.ToInt64(GetColValue(dtSchBp, 0, "PLUs44sChapXIIG", "0")) != 0)
                {
                    sCommand = "";
                    lVal = (Convert.ToInt64(GetColValue(dtSchBp, 0, "PLUs44sChapXIIG", "0"))) * -1;

                    // Before 2019, the whole total goes to a single negated U4AD line. The
                    // separate Section44AD, Section44ADA and Section44AE fields are then handled
                    // further down under the same year test.
                    if (iayear < 2019)
                    {
                        sCommand = "insert into tblbpdetail(ClientID, MinorId, BType, Bppar, BpAmt, GroupCd) values('" + sclientid + "',0,1,'Section 44AD'," + lVal + ",'U4AD' );";
                    }
                    else
                    {
                        // From 2019 on, the total is split: the 44ADA and 44AE parts get their own
                        // lines and the remainder is booked as 44AD. For example, a total of
                        // 100000 with 30000 under 44ADA and 20000 under 44AE gives lines of -50000
                        // U4AD, -30000 U4ADA and -20000 U4AE.
                        lVal = (Convert.ToInt64(GetColValue(dtSchBp, 0, "PLUs44sChapXIIG", "0"))) ;
                        long ls44AD = Convert.ToInt64(GetColValue(dtSchBp, 0, "Section44ADA", "0"));
                        long ls44AE = Convert.ToInt64(GetColValue(dtSchBp, 0, "Section44AE", "0"));
                        long ls44AEOther = lVal - ls44AD - ls44AE;
                        // Only positive parts are written. A remainder of zero or less, for
                        // instance when the two parts add up to the whole total, produces no U4AD
                        // line.
                        if (ls44AEOther > 0)
                        {
                            sCommand = "insert into tblbpdetail(ClientID, MinorId, BType, Bppar, BpAmt, GroupCd) values('" + sclientid + "',0,1,'Section 44AD'," + (ls44AEOther * -1) + ",'U4AD' );";
                        }
                        if (ls44AD > 0)
                        {
                            // The inserts are joined with semicolons into one batch, so all of
                            // these lines reach the database through a single ExecNonQry call.
                            sCommand += "insert into tblbpdetail(ClientID, MinorId, BType, Bppar, BpAmt, GroupCd) values('" + sclientid + "',0,1,'Section 44ADA'," + (ls44AD * -1) + ",'U4ADA' );";
                        }
                        if (ls44AE > 0)
                        {
                            sCommand += "insert into tblbpdetail(ClientID, MinorId, BType, Bppar, BpAmt, GroupCd) values('" + sclientid + "',0,1,'Section 44AE'," + (ls44AE * -1) + ",'U4AE' );";
                        }
                    }
                    // If none of the parts is positive, the command stays empty and nothing is
                    // sent.
                    if (!string.IsNullOrEmpty(sCommand))
                        retval = ExecNonQry(sCommand, sqlcon);
                }

                // The share of income from a firm, the share from an AOP/BOI and any other exempt
                // income are each taken out of the profit. Each is negated, under U2556, U2557 and
                // U2555.
                if (Convert.ToInt64(GetColValue(dtSchBp, 0, "FirmShareInc", "0")) != 0)
                {
                    lVal = (Convert.ToInt64(GetColValue(dtSchBp, 0, "FirmShareInc", "0"))) * -1;
                    sCommand = "insert into tblbpdetail(ClientID, MinorId, BType, Bppar, BpAmt, GroupCd) values('" + sclientid + "',0,1,'Exempt - Share of income from firm'," + lVal + ",'U2556' )";
                    retval = ExecNonQry(sCommand, sqlcon);
                }
                if (Convert.ToInt64(GetColValue(dtSchBp, 0, "AOPBOISharInc", "0")) != 0)
                {
                    lVal = (Convert.ToInt64(GetColValue(dtSchBp, 0, "AOPBOISharInc", "0"))) * -1;
                    sCommand = "insert into tblbpdetail(ClientID, MinorId, BType, Bppar, BpAmt, GroupCd) values('" + sclientid + "',0,1,'Exempt - Share of income from AOP/BOI'," + lVal + ",'U2557')";
                    retval = ExecNonQry(sCommand, sqlcon);
                }
                if (Convert.ToInt64(GetColValue(dtSchBp, 0, "OthExempInc", "0")) != 0)
                {
                    lVal = (Convert.ToInt64(GetColValue(dtSchBp, 0, "OthExempInc", "0"))) * -1;
                    sCommand = "insert into tblbpdetail(ClientID, MinorId, BType, Bppar, BpAmt, GroupCd) values('" + sclientid + "',0,1,'Any Other Exempt income'," + lVal + ",'U2555')";
                    retval = ExecNonQry(sCommand, sqlcon);
                }

                // Expenses charged to the profit and loss account but belonging to other heads are
                // added back, so the text from the return is inserted unchanged and positive. The
                // Convert.ToInt64 test in the condition has already thrown for anything that is
                // not a whole number, so only integer text reaches the SQL here.
                if (Convert.ToInt64(GetColValue(dtSchBp, 0, "ExpDebToPLOthHeads", "0")) != 0)
                {
                    sCommand = "insert into tblbpdetail(ClientID, MinorId, BType, Bppar, BpAmt, GroupCd) values('" + sclientid + "',0,1,'Expenses debited to P&L a/c considered under other heads of income'," + GetColValue(dtSchBp, 0, "ExpDebToPLOthHeads", "0") + ",'U2520')";
                    retval = ExecNonQry(sCommand, sqlcon);
                }

                // The salary, house property and capital gain shares of those expenses follow the
                // same rule: positive, under U2520A, U2520B and U2520C.
                if (Convert.ToInt64(GetColValue(dtSchBp, 0, "ExpDebToPLOthHeadsSL", "0")) != 0)
                {
                    sCommand = "insert into tblbpdetail(ClientID, MinorId, BType, Bppar, BpAmt, GroupCd) values('" + sclientid + "',0,1,'Expenses debited to P&L a/c considered under other heads of income-Salary'," + GetColValue(dtSchBp, 0, "ExpDebToPLOthHeadsSL", "0") + ",'U2520A')";
                    retval = ExecNonQry(sCommand, sqlcon);
                }
                if (Convert.ToInt64(GetColValue(dtSchBp, 0, "ExpDebToPLOthHeadsHP", "0")) != 0)
                {
                    sCommand = "insert into tblbpdetail(ClientID, MinorId, BType, Bppar, BpAmt, GroupCd) values('" + sclientid + "',0,1,'Expenses debited to P&L a/c considered under other heads of income-House Property'," + GetColValue(dtSchBp, 0, "ExpDebToPLOthHeadsHP", "0") + ",'U2520B')";
                    retval = ExecNonQry(sCommand, sqlcon);
                }
                if (Convert.ToInt64(GetColValue(dtSchBp, 0, "ExpDebToPLOthHeadsCG", "0")) != 0)
                {
                    sCommand = "insert into tblbpdetail(ClientID, MinorId, BType, Bppar, BpAmt, GroupCd) values('" + sclientid + "',0,1,'Expenses debited to P&L a/c considered under other heads of income-Capital Gain'," + GetColValue(dtSchBp, 0, "ExpDebToPLOthHeadsCG", "0") + ",'U2520C')";
                    retval = ExecNonQry(sCommand, sqlcon);
                }

                // Expenses relating to exempt income, and the part disallowed under 14A, are
                // likewise added back as read, under BPA8 and BPA8b.
                if (Convert.ToInt64(GetColValue(dtSchBp, 0, "ExpDebToPLExemptInc", "0")) != 0)
                {
                    sCommand = "insert into tblbpdetail(ClientID, MinorId, BType, Bppar, BpAmt, GroupCd) values('" + sclientid + "',0,1,'Expenses debited to P&L a/c which relate to exempt income'," + GetColValue(dtSchBp, 0, "ExpDebToPLExemptInc", "0") + ",'BPA8')";
                    retval = ExecNonQry(sCommand, sqlcon);
                }

                if (Convert.ToInt64(GetColValue(dtSchBp, 0, "ExpDebToPLExemptIncDisAllwUs14A", "0")) != 0)
                {
                    sCommand = "insert into tblbpdetail(ClientID, MinorId, BType, Bppar, BpAmt, GroupCd) values('" + sclientid + "',0,1,'Expenses debited to profit and loss account which relate to exempt income and disallowed u/s 14A (8b)'," + GetColValue(dtSchBp, 0, "ExpDebToPLExemptIncDisAllwUs14A", "0") + ",'BPA8b')";
                    retval = ExecNonQry(sCommand, sqlcon);
                }

                // Depreciation allowable under 32(1)(i) is a deduction from profit, so it is
                // negated under UA122. The depreciation debited to the accounts went into BpAmt13
                // on the header row instead.
                if (Convert.ToInt64(GetColValue(dtSchBp, 0, "DepreciationAllowUs32_1_i", "0")) != 0)
                {
                    lVal = (Convert.ToInt64(GetColValue(dtSchBp, 0, "DepreciationAllowUs32_1_i", "0"))) * -1;
                    sCommand = "insert into tblbpdetail(ClientID, MinorId, BType, Bppar, BpAmt, GroupCd) values('" + sclientid + "',0,1,'Depreciation allowable under section 32(1)(i)'," + lVal + ",'UA122')";
                    retval = ExecNonQry(sCommand, sqlcon);
                }

                // The disallowances under 36, 37, 40, 40A and 43B, the interest under section 23
                // of the enterprises act, and the deemed incomes that follow are all additions.
                // They are inserted positive, with group codes BPA14 to BPA22 and BPA21A.
                if (Convert.ToInt64(GetColValue(dtSchBp, 0, "AmtDebPLDisallowUs36", "0")) != 0)
                {
                    sCommand = "insert into tblbpdetail(ClientID, MinorId, BType, Bppar, BpAmt, GroupCd) values('" + sclientid + "',0,1,'Disallowable U/s 36, Amount debited to P&L a/c'," + GetColValue(dtSchBp, 0, "AmtDebPLDisallowUs36", "0") + ",'BPA14')";
                    retval = ExecNonQry(sCommand, sqlcon);
                }
                if (Convert.ToInt64(GetColValue(dtSchBp, 0, "AmtDebPLDisallowUs37", "0")) != 0)
                {
                    sCommand = "insert into tblbpdetail(ClientID, MinorId, BType, Bppar, BpAmt, GroupCd) values('" + sclientid + "',0,1,'Disallowable U/s 37, Amount debited to P&L a/c'," + GetColValue(dtSchBp, 0, "AmtDebPLDisallowUs37", "0") + ",'BPA15')";
                    retval = ExecNonQry(sCommand, sqlcon);
                }
                if (Convert.ToInt64(GetColValue(dtSchBp, 0, "AmtDebPLDisallowUs40", "0")) != 0)
                {
                    sCommand = "insert into tblbpdetail(ClientID, MinorId, BType, Bppar, BpAmt, GroupCd) values('" + sclientid + "',0,1,'Disallowable U/s 40, Amount debited to P&L a/c'," + GetColValue(dtSchBp, 0, "AmtDebPLDisallowUs40", "0") + ",'BPA16')";
                    retval = ExecNonQry(sCommand, sqlcon);
                }
                if (Convert.ToInt64(GetColValue(dtSchBp, 0, "AmtDebPLDisallowUs40A", "0")) != 0)
                {
                    sCommand = "insert into tblbpdetail(ClientID, MinorId, BType, Bppar, BpAmt, GroupCd) values('" + sclientid + "',0,1,'Disallowable U/s 40A, Amount debited to P&L a/c'," + GetColValue(dtSchBp, 0, "AmtDebPLDisallowUs40A", "0") + ",'BPA17')";
                    retval = ExecNonQry(sCommand, sqlcon);
                }
                if (Convert.ToInt64(GetColValue(dtSchBp, 0, "AmtDebPLDisallowUs43B", "0")) != 0)
                {
                    sCommand = "insert into tblbpdetail(ClientID, MinorId, BType, Bppar, BpAmt, GroupCd) values('" + sclientid + "',0,1,'Disallowable U/s 43B, Amount debited to P&L a/c'," + GetColValue(dtSchBp, 0, "AmtDebPLDisallowUs43B", "0") + ",'BPA18')";
                    retval = ExecNonQry(sCommand, sqlcon);
                }
                if (Convert.ToInt64(GetColValue(dtSchBp, 0, "InterestDisAllowUs23SMEAct", "0")) != 0)
                {
                    sCommand = "insert into tblbpdetail(ClientID, MinorId, BType, Bppar, BpAmt, GroupCd) values('" + sclientid + "',0,1,'Interest disallowable U/s 23 of the micro, small and medium Enterprises Development Act, 2006'," + GetColValue(dtSchBp, 0, "InterestDisAllowUs23SMEAct", "0") + ",'BPA19')";
                    retval = ExecNonQry(sCommand, sqlcon);
                }
                if (Convert.ToInt64(GetColValue(dtSchBp, 0, "DeemIncUs41", "0")) != 0)
                {
                    sCommand = "insert into tblbpdetail(ClientID, MinorId, BType, Bppar, BpAmt, GroupCd) values('" + sclientid + "',0,1,'Deemed income U/s 41'," + GetColValue(dtSchBp, 0, "DeemIncUs41", "0") + ",'BPA20')";
                    retval = ExecNonQry(sCommand, sqlcon);
                }
                if (Convert.ToInt64(GetColValue(dtSchBp, 0, "DeemIncUs3380HHD80IA", "0")) != 0)
                {
                    sCommand = "insert into tblbpdetail(ClientID, MinorId, BType, Bppar, BpAmt, GroupCd) values('" + sclientid + "',0,1,'Deemed income U/s 32AC'," + GetColValue(dtSchBp, 0, "DeemIncUs3380HHD80IA", "0") + ",'BPA21')";
                    retval = ExecNonQry(sCommand, sqlcon);
                }
                if (Convert.ToInt64(GetColValue(dtSchBp, 0, "OthItemDisallowUs28To44DA", "0")) != 0)
                {
                    sCommand = "insert into tblbpdetail(ClientID, MinorId, BType, Bppar, BpAmt, GroupCd) values('" + sclientid + "',0,1,'Any other item of addition U/s 28 to 44DA'," + GetColValue(dtSchBp, 0, "OthItemDisallowUs28To44DA", "0") + ",'BPA22')";
                    retval = ExecNonQry(sCommand, sqlcon);
                }
                if (Convert.ToInt64(GetColValue(dtSchBp, 0, "DeemIncUs43CA", "0")) != 0)
                {
                    sCommand = "insert into tblbpdetail(ClientID, MinorId, BType, Bppar, BpAmt, GroupCd) values('" + sclientid + "',0,1,'Deemed income under section 43CA(22)'," + GetColValue(dtSchBp, 0, "DeemIncUs43CA", "0") + ",'BPA21A')";
                    retval = ExecNonQry(sCommand, sqlcon);
                }

                // dAmtVal is reused for every field parsed as a double from here on.
                // double.TryParse resets it to 0 on unparsable text, so a failed read never
                // carries the previous field's value into the next line.
                double dAmtVal = 0;
                // Before 2018, a single U2595 line carries the total of other income or
                // non-allowable expense. From 2018, it is split into salary, bonus, commission,
                // interest and others, each added as read. The others part keeps the U2595 code.
                if (iayear < 2018)
                {
                    if (Convert.ToInt64(GetColValue(dtSchBp, 0, "AnyOthIncNotInclInExpDisallowPL", "0")) != 0)
                    {
                        sCommand = "insert into tblbpdetail(ClientID, MinorId, BType, Bppar, BpAmt, GroupCd) values('" + sclientid + "',0,1,'Any other income not included P&L a/c/ any other expense not allowable'," + GetColValue(dtSchBp, 0, "AnyOthIncNotInclInExpDisallowPL", "0") + ",'U2595')";
                        retval = ExecNonQry(sCommand, sqlcon);
                    }
                }
                else
                {
                    // Each of the five parts is tested on its own, so a return with only a bonus
                    // figure writes just the U2595BO line.
                    double.TryParse(GetColValue(dtSchBp, 0, "AnyOthIncNotInclInSalary", "0"), out dAmtVal);
                    if (dAmtVal != 0)
                    {
                        // Amounts parsed as doubles are written with the invariant culture, so the
                        // decimal separator in the SQL is a dot whatever the machine's culture.
                        sCommand = "insert into tblbpdetail(ClientID, MinorId, BType, Bppar, BpAmt, GroupCd) values('" + sclientid + "',0,1,'Any other income not included Profit and Loss account / any other expense not allowable -Salary'," + dAmtVal.ToString(CultureInfo.InvariantCulture) + ",'U2595SL')";
                        retval = ExecNonQry(sCommand, sqlcon);
                    }
                    
                    double.TryParse(GetColValue(dtSchBp, 0, "AnyOthIncNotInclInBonus", "0"), out dAmtVal);
                    if (dAmtVal != 0)
                    {
                        sCommand = "insert into tblbpdetail(ClientID, MinorId, BType, Bppar, BpAmt, GroupCd) values('" + sclientid + "',0,1,'Any other income not included Profit and Loss account / any other expense not allowable -Bonus'," + dAmtVal.ToString(CultureInfo.InvariantCulture) + ",'U2595BO')";
                        retval = ExecNonQry(sCommand, sqlcon);
                    }
                    
                    double.TryParse(GetColValue(dtSchBp, 0, "AnyOthIncNotInclInCommission", "0"), out dAmtVal);
                    if (dAmtVal != 0)
                    {
                        sCommand = "insert into tblbpdetail(ClientID, MinorId, BType, Bppar, BpAmt, GroupCd) values('" + sclientid + "',0,1,'Any other income not included Profit and Loss account / any other expense not allowable -Commission'," + dAmtVal.ToString(CultureInfo.InvariantCulture) + ",'U2595CO')";
                        retval = ExecNonQry(sCommand, sqlcon);
                    }
                    
                    double.TryParse(GetColValue(dtSchBp, 0, "AnyOthIncNotInclInInterest", "0"), out dAmtVal);
                    if (dAmtVal != 0)
                    {
                        sCommand = "insert into tblbpdetail(ClientID, MinorId, BType, Bppar, BpAmt, GroupCd) values('" + sclientid + "',0,1,'Any other income not included Profit and Loss account / any other expense not allowable -Interest'," + dAmtVal.ToString(CultureInfo.InvariantCulture) + ",'U2595IN')";
                        retval = ExecNonQry(sCommand, sqlcon);
                    }
                    
                    double.TryParse(GetColValue(dtSchBp, 0, "AnyOthIncNotInclInOthers", "0"), out dAmtVal);
                    if (dAmtVal != 0)
                    {
                        sCommand = "insert into tblbpdetail(ClientID, MinorId, BType, Bppar, BpAmt, GroupCd) values('" + sclientid + "',0,1,'Any other income not included P&L a/c/ any other expense not allowable'," + dAmtVal.ToString(CultureInfo.InvariantCulture) + ",'U2595')";
                        retval = ExecNonQry(sCommand, sqlcon);
                    }
                }

                // The deductions that follow are negated: 32(1)(iii), amounts disallowed under 40
                // or 43B in an earlier year but allowable now, and any other allowable amount. For
                // example, 1500.5 is written as -1500.5.
                double.TryParse(GetColValue(dtSchBp, 0, "DeductUs32_1_iii", "0"), out dAmtVal);
                if (dAmtVal != 0)
                {
                    sCommand = "insert into tblbpdetail(ClientID, MinorId, BType, Bppar, BpAmt, GroupCd) values('" + sclientid + "',0,1,'Deduction allowable U/s 32(1)(iii)'," + (dAmtVal * -1).ToString(CultureInfo.InvariantCulture) + ",'BPA25')";
                    retval = ExecNonQry(sCommand, sqlcon);
                }

                double.TryParse(GetColValue(dtSchBp, 0, "AmtDisallUs40NowAllow", "0"), out dAmtVal);
                if (dAmtVal != 0)
                {
                    sCommand = "insert into tblbpdetail(ClientID, MinorId, BType, Bppar, BpAmt, GroupCd) values('" + sclientid + "',0,1,'Any amount disallowed U/s 40 in any preceding year but allowable during the previous YEAR'," + (dAmtVal * -1).ToString(CultureInfo.InvariantCulture) + ",'BPA27')";
                    retval = ExecNonQry(sCommand, sqlcon);
                }

                double.TryParse(GetColValue(dtSchBp, 0, "AmtDisallUs43BNowAllow", "0"), out dAmtVal);
                if (dAmtVal != 0)
                {
                    sCommand = "insert into tblbpdetail(ClientID, MinorId, BType, Bppar, BpAmt, GroupCd) values('" + sclientid + "',0,1,'Any amount disallowed U/s 43B in any preceding year but allowable during the previous YEAR'," + (dAmtVal * -1).ToString(CultureInfo.InvariantCulture) + ",'BPA28')";
                    retval = ExecNonQry(sCommand, sqlcon);
                }

                // The 35AC amount debited to the accounts is added back positive under BP29A,
                // while the amount allowable under 35AC is subtracted under BP29B. Together, the
                // two lines change the profit by the debited amount minus the allowable one.
                double.TryParse(GetColValue(dtSchBp, 0, "DebPL35ACAmt", "0"), out dAmtVal);
                if (dAmtVal != 0)
                {
                    sCommand = "insert into tblbpdetail(ClientID, MinorId, BType, Bppar, BpAmt, GroupCd) values('" + sclientid + "',0,1,'Deduction U/s 35AC - debited to P&L a/c'," + dAmtVal.ToString(CultureInfo.InvariantCulture) + ",'BP29A')";
                    retval = ExecNonQry(sCommand, sqlcon);
                }

                double.TryParse(GetColValue(dtSchBp, 0, "AmtAllowUs35ACt", "0"), out dAmtVal);
                if (dAmtVal != 0)
                {
                    sCommand = "insert into tblbpdetail(ClientID, MinorId, BType, Bppar, BpAmt, GroupCd) values('" + sclientid + "',0,1,'Deduction U/s 35AC - allowable as deduction'," + (dAmtVal * -1).ToString(CultureInfo.InvariantCulture) + ",'BP29B')";
                    retval = ExecNonQry(sCommand, sqlcon);
                }

                double.TryParse(GetColValue(dtSchBp, 0, "AnyOthAmtAllDeduct", "0"), out dAmtVal);
                if (dAmtVal != 0)
                {
                    sCommand = "insert into tblbpdetail(ClientID, MinorId, BType, Bppar, BpAmt, GroupCd) values('" + sclientid + "',0,1,'Any other amount allowable as deduction'," + (dAmtVal * -1).ToString(CultureInfo.InvariantCulture) + ",'BPA30')";
                    retval = ExecNonQry(sCommand, sqlcon);
                }



                // These three presumptive-section lines are written only before 2019, positive,
                // beside the negated U4AD total written earlier. From 2019, the split of
                // PLUs44sChapXIIG above replaces them.
                if (iayear < 2019)
                {
                    double.TryParse(GetColValue(dtSchBp, 0, "Section44AD", "0"), out dAmtVal);
                    if (dAmtVal != 0)
                    {
                        sCommand = "insert into tblbpdetail(ClientID, MinorId, BType, Bppar, BpAmt, GroupCd) values('" + sclientid + "',0,1,'Section 44AD'," + (dAmtVal).ToString(CultureInfo.InvariantCulture) + ",'U4AD')";
                        retval = ExecNonQry(sCommand, sqlcon);
                    }
                }
                if (iayear < 2019)
                {
                    double.TryParse(GetColValue(dtSchBp, 0, "Section44ADA", "0"), out dAmtVal);
                    if (dAmtVal != 0)
                    {
                        sCommand = "insert into tblbpdetail(ClientID, MinorId, BType, Bppar, BpAmt, GroupCd) values('" + sclientid + "',0,1,'Section 44ADA'," + (dAmtVal).ToString(CultureInfo.InvariantCulture) + ",'U4ADA')";
                        retval = ExecNonQry(sCommand, sqlcon);
                    }
                }
                if (iayear < 2019)
                {
                    double.TryParse(GetColValue(dtSchBp, 0, "Section44AE", "0"), out dAmtVal);
                    if (dAmtVal != 0)
                    {
                        sCommand = "insert into tblbpdetail(ClientID, MinorId, BType, Bppar, BpAmt, GroupCd) values('" + sclientid + "',0,1,'Section 44AE'," + (dAmtVal).ToString(CultureInfo.InvariantCulture) + ",'U4AE')";
                        retval = ExecNonQry(sCommand, sqlcon);
                    }
                }

                    // The remaining presumptive sections are read for every year and each is
                    // inserted positive under its own group code, as are the Chapter XIIG and
                    // First Schedule amounts.
                    double.TryParse(GetColValue(dtSchBp, 0, "Section44AF", "0"), out dAmtVal);
                if (dAmtVal != 0)
                {
                    sCommand = "insert into tblbpdetail(ClientID, MinorId, BType, Bppar, BpAmt, GroupCd) values('" + sclientid + "',0,1,'Section 44AF'," + (dAmtVal).ToString(CultureInfo.InvariantCulture) + ",'U4AF')";
                    retval = ExecNonQry(sCommand, sqlcon);
                }
                double.TryParse(GetColValue(dtSchBp, 0, "Section44B", "0"), out dAmtVal);
                if (dAmtVal != 0)
                {
                    sCommand = "insert into tblbpdetail(ClientID, MinorId, BType, Bppar, BpAmt, GroupCd) values('" + sclientid + "',0,1,'Section 44B'," + (dAmtVal).ToString(CultureInfo.InvariantCulture) + ",'U4B')";
                    retval = ExecNonQry(sCommand, sqlcon);
                }
                double.TryParse(GetColValue(dtSchBp, 0, "Section44BB", "0"), out dAmtVal);
                if (dAmtVal != 0)
                {
                    sCommand = "insert into tblbpdetail(ClientID, MinorId, BType, Bppar, BpAmt, GroupCd) values('" + sclientid + "',0,1,'Section 44BB'," + (dAmtVal).ToString(CultureInfo.InvariantCulture) + ",'U4BB')";
                    retval = ExecNonQry(sCommand, sqlcon);
                }
                double.TryParse(GetColValue(dtSchBp, 0, "Section44BBA", "0"), out dAmtVal);
                if (dAmtVal != 0)
                {
                    sCommand = "insert into tblbpdetail(ClientID, MinorId, BType, Bppar, BpAmt, GroupCd) values('" + sclientid + "',0,1,'Section 44BBA'," + (dAmtVal).ToString(CultureInfo.InvariantCulture) + ",'U4BBA')";
                    retval = ExecNonQry(sCommand, sqlcon);
                }
                double.TryParse(GetColValue(dtSchBp, 0, "Section44BBB", "0"), out dAmtVal);
                if (dAmtVal != 0)
                {
                    sCommand = "insert into tblbpdetail(ClientID, MinorId, BType, Bppar, BpAmt, GroupCd) values('" + sclientid + "',0,1,'Section 44BBB'," + (dAmtVal).ToString(CultureInfo.InvariantCulture) + ",'U4BBB')";
                    retval = ExecNonQry(sCommand, sqlcon);
                }
                double.TryParse(GetColValue(dtSchBp, 0, "Section44D", "0"), out dAmtVal);
                if (dAmtVal != 0)
                {
                    sCommand = "insert into tblbpdetail(ClientID, MinorId, BType, Bppar, BpAmt, GroupCd) values('" + sclientid + "',0,1,'Section 44D'," + (dAmtVal).ToString(CultureInfo.InvariantCulture) + ",'U4D')";
                    retval = ExecNonQry(sCommand, sqlcon);
                }
                double.TryParse(GetColValue(dtSchBp, 0, "Section44DA", "0"), out dAmtVal);
                if (dAmtVal != 0)
                {
                    sCommand = "insert into tblbpdetail(ClientID, MinorId, BType, Bppar, BpAmt, GroupCd) values('" + sclientid + "',0,1,'Section 44DA'," + (dAmtVal).ToString(CultureInfo.InvariantCulture) + ",'U4DA')";
                    retval = ExecNonQry(sCommand, sqlcon);
                }
                
                double.TryParse(GetColValue(dtSchBp, 0, "ChapterXIIG", "0"), out dAmtVal);
                if (dAmtVal != 0)
                {
                    sCommand = "insert into tblbpdetail(ClientID, MinorId, BType, Bppar, BpAmt, GroupCd) values('" + sclientid + "',0,1,'Chapter XIIG'," + (dAmtVal).ToString(CultureInfo.InvariantCulture) + ",'UXIIG')";
                    retval = ExecNonQry(sCommand, sqlcon);
                }

                double.TryParse(GetColValue(dtSchBp, 0, "FirstSchTAct", "0"), out dAmtVal);
                if (dAmtVal != 0)
                {
                    sCommand = "insert into tblbpdetail(ClientID, MinorId, BType, Bppar, BpAmt, GroupCd) values('" + sclientid + "',0,1,'First Schedule of Income-tax Act'," + (dAmtVal).ToString(CultureInfo.InvariantCulture) + ",'UFSC')";
                    retval = ExecNonQry(sCommand, sqlcon);
                }

                // The speculation-business summary goes to tblbs under code SPU1, with its label
                // in Bppar10 and the amount in BpAmt10, rather than to tblbpdetail.
                double.TryParse(GetColValue(dtSchBp, 0, "NetPLFrmSpecBus", "0"), out dAmtVal);
                if (dAmtVal != 0)
                {
                    sCommand = "insert into tblbs(ClientId, MinorId, BType, BCODE, Bppar10, BpAmt10) values('" + sclientid + "',0,1,'SPU1','profit as per profit and loss A/C'," + dAmtVal + " )";
                    retval = ExecNonQry(sCommand, sqlcon);
                }
                // Additions and deductions under 28 to 44DA for that business go to tblbsdetail,
                // which has no group code column. The deduction is negated and the addition kept
                // positive.
                double.TryParse(GetColValue(dtSchBp, 0, "AdditionUs28to44DA", "0"), out dAmtVal);
                if (dAmtVal != 0)
                {
                    sCommand = "insert into tblbsdetail(ClientID, MinorId, BType, Bppar, BpAmt) values('" + sclientid + "',0,1,'Addition Us 28 to 44DA'," + dAmtVal.ToString(CultureInfo.InvariantCulture) + ")";
                    retval = ExecNonQry(sCommand, sqlcon);
                }
                double.TryParse(GetColValue(dtSchBp, 0, "DeductUs28to44DA", "0"), out dAmtVal);
                if (dAmtVal != 0)
                {
                    sCommand = "insert into tblbsdetail(ClientID, MinorId, BType, Bppar, BpAmt) values('" + sclientid + "',0,1,'Deduction Us 28 to 44DA'," + (dAmtVal * -1).ToString(CultureInfo.InvariantCulture) + ")";
                    retval = ExecNonQry(sCommand, sqlcon);
                }

                // A 35AD row is written when any of the three tested fields is nonzero, with BPID
                // fixed at 1 and the four amounts passed through ToSqlNumber. The delete at the
                // top, under the same year test, leaves at most this one row for the client after
                // each import.
                if (iayear >= 2011)
                {
                    if (Convert.ToInt64(GetColValue(dtSchBp, 0, "NetPLFrmSpecifiedBus", "0")) != 0 || Convert.ToInt64(GetColValue(dtSchBp, 0, "DeductionUs35AD", "0")) != 0 || Convert.ToInt64(GetColValue(dtSchBp, 0, "PLFrmSpecifiedBus", "0")) != 0)                    
                    {
                        sCommand = "insert into tbl_tax_Bp35ADInc(ClientId, MinorId,BPID, BP35ADInc , BP35ADDed35,BP35ADAdd44,BP35ADDed44) values('" + sclientid + "',0,1," + ToSqlNumber(GetColValue(dtSchBp, 0, "NetPLFrmSpecifiedBus", "0")) + "," + ToSqlNumber(GetColValue(dtSchBp, 0, "DeductionUs35AD", "0")) + "," + ToSqlNumber(GetColValue(dtSchBp, 0, "AddSec28to44DA", "0")) + "," + ToSqlNumber(GetColValue(dtSchBp, 0, "DedSec28to44DA", "0")) + ")";
                        retval = ExecNonQry(sCommand, sqlcon);                        
                    }

                }

                // The 32AC deduction is negated under BPA26. It is the last line written for the
                // schedule.
                double.TryParse(GetColValue(dtSchBp, 0, "Amt32AC", "0"), out dAmtVal);
                if (dAmtVal != 0)
                {
                    sCommand = "insert into tblbpdetail(ClientID, MinorId, BType, Bppar, BpAmt, GroupCd)  values('" + sclientid + "',0,1,'Amount allowable as deduction under section 32AC'," + (dAmtVal * -1).ToString(CultureInfo.InvariantCulture) + ",'BPA26' )";
                    retval = ExecNonQry(sCommand, sqlcon);
                }                
            }            
        }
    }
}
