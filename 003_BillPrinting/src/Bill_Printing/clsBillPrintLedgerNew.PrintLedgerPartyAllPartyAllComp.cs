/*
 * Builds a ledger for all parties over a date range, either as an RTF document or, when ExcelFlag
 * is non-zero, as a seven-column DataTable left in the session for export. Rows come from the
 * UspBillLedger_Rep stored procedure and are filtered to those with a non-zero amount. They are
 * then walked in order, and a new block opens whenever CodeNo changes: the previous party's total,
 * then the party's code and name, then its opening balance. Each bill, receipt or note is printed
 * with its continuation lines and its tax, discount and TDS lines. Two pairs of running
 * debit/credit sums feed the party totals, the page carry-forward rows and the closing grand
 * total. Every output step is written once for RTF and once for the table, and both branches
 * update the same sums, so a change to one branch needs the matching change in the other.
 */
using System;
using System.Web;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data;
using System.Drawing.Printing;
using CalriMex;
using RTFDoc;

namespace Bill_Printing
{
    public partial class clsBillPrintLedgerNew
    {
        #region Print_LedgerPartyAllPartyAllComp     // Print_LedgerPartyAllPartyAllComp
        /// <summary>
        /// Returns the value of comanFunc.CloseRTFweb in RTF mode, or an empty string when
        /// ExcelFlag is non-zero, in which case the result is left in session entries instead.
        /// Userid, scase, costcenter, the converted dates, nOrder (as text) and ascDsc go to the
        /// stored procedure. scase, Userid, costcenter, ascDsc and the dates also go to
        /// return_Party_opbalNew for each party's opening balance. bCompwise only adds the
        /// companywise flag to the query.
        /// </summary>
        public string Print_LedgerPartyAllPartyAllComp(string filepath, int Userid, bool bDoss, bool bScreen, string datefrom, string dateto, int nOrder, int ascDsc, int costcenter, string scase, bool bCompwise)
        {
            // Excel-mode output with seven text columns, z1 to z7, filled row by row in the same
            // cell order as the RTF lines. It is created in both modes but only gets columns and
            // rows when ExcelFlag is non-zero.
            DataTable dtTemp = new DataTable("TblGrd");

            string scompanypre = "";
            DataSet dst;
            string scomcode;
            bool bfford;
            // Set when a party's "Opening Balance" data row has been merged into the opening
            // balance line built from return_Party_opbalNew, so that the row itself is not printed
            // a second time. It is cleared only when a new party starts.
            bool bpropenbal = false;

            clsComman cFunc = new clsComman();

            int i;
            string stemp = "";
            string[] pstrTemp;
            // Copies of the dates as the caller passed them, taken before conversion, for the
            // Excel header text built at the end.
            string ssdate = datefrom;
            string ssdateto = dateto;
            // Lines written since the last page break. Once it passes 40, a carry-forward and
            // brought-forward pair is emitted at the start of the next outer iteration.
            int npp = 0;

            // Debit and credit of a party's "Opening Balance" data row, after a negative debit has
            // been moved to the credit side.
            double ntdebit = 0, ntcredit = 0;

            // ntotbalf and ntotbalt are the report-wide debit and credit sums, used for page
            // carry-forward and the grand total. ngo2 and ngotb are the same sums for the current
            // party only and are zeroed when CodeNo changes. ngo1 holds a credit-minus-debit
            // difference while a total line is being built.
            double ntotbalf = 0, ntotbalt = 0, ngo1, ngo2 = 0, ngotb = 0;


            // Empty dates stay empty and reach the procedure as empty strings; only non-empty ones
            // are converted by comanFunc.return_DateFormat.
            if (datefrom != "")
                datefrom = comanFunc.return_DateFormat(datefrom);

            if (dateto != "")
                dateto = comanFunc.return_DateFormat(dateto);

            // This value reaches only headerFooter_ledgerAllPartyAllComp; the AddTable calls below
            // pass the KeepRowtogether member instead.
            int nKeepRowtogether;
            nKeepRowtogether = 10700;
            String ColWidth = "";
            String t1, t2, t3, t4, t5, t6, t7;
            Database dbase = new CalriMex.Function.Function().GetDatabaseConnection(0, 0);
            RTF RTFDoc;
            // The RTF object is created in both modes because FontBold is called on it throughout
            // the loop without checking ExcelFlag, even when only the DataTable is being filled.
            RTFDoc = new RTF();


            if (ExcelFlag == 0)
            {
                // RTF mode opens the document at filepath, sets fixed margins, applies the page
                // settings held in the shared members, and then calls
                // headerFooter_ledgerAllPartyAllComp once with true and once with false.
                RTFDoc.Add(ref filepath);
                LeftMargin = "0.6"; RightMargin = "0.6"; TopMargin = "0.4"; BotMargin = "0.4";
                RTFDoc.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin, ref TopMargin, ref BotMargin, ref FirstPage, ref col136printer, ref samefontforwhole, ref shirnk);
                headerFooter_ledgerAllPartyAllComp(ref RTFDoc, true, datefrom, dateto, nKeepRowtogether);
                headerFooter_ledgerAllPartyAllComp(ref RTFDoc, false, datefrom, dateto, nKeepRowtogether);
            }
            else
            {
                // Excel mode makes the first table row a header row. ColWidth holds the matching
                // relative widths joined with '~', and is stored in the session with the table at
                // the end.
                dtTemp.Columns.Add("z1");
                dtTemp.Columns.Add("z2");
                dtTemp.Columns.Add("z3");
                dtTemp.Columns.Add("z4");
                dtTemp.Columns.Add("z5");
                dtTemp.Columns.Add("z6");
                dtTemp.Columns.Add("z7");
                ColWidth = "10~10~15~40~15~15~15";

                t1 = "Date"; t2 = "Comp."; t3 = "B. No./R. No."; t4 = "Subject"; t5 = "Account. Year"; t6 = "Debit"; t7 = "Credit";
                dtTemp.Rows.Add(new object[] { t1, t2, t3, t4, t5, t6, t7 });
            }



            scompanypre = ""; ngo2 = ngotb = 0;


            // This one ordering of scase is rewritten to "0~2~3" before it reaches the stored
            // procedure and return_Party_opbalNew; any other value is passed on as given.
            if (scase.Trim() == "0~3~2")
            {
                scase = "0~2~3";
            }

            // cmd2 is a class member, not a local. The procedure is called with ReportType
            // "Ledgerall" and the user association id from CoUserSettings in every case.
            cmd2 = dbase.GetStoredProcCommand("UspBillLedger_Rep");
            dbase.AddInParameter(cmd2, "@UserId", DbType.Int16, Userid);
            // The session must hold SoftType; a missing entry makes ToString throw a
            // NullReferenceException before the query runs.
            dbase.AddInParameter(cmd2, "@SoftType", DbType.String, System.Web.HttpContext.Current.Session["SoftType"].ToString());
            dbase.AddInParameter(cmd2, "@scase", DbType.String, scase);
            dbase.AddInParameter(cmd2, "@costcenter", DbType.Int16, costcenter);
            dbase.AddInParameter(cmd2, "@Datefrom", DbType.String, datefrom);
            dbase.AddInParameter(cmd2, "@Dateto", DbType.String, dateto);
            dbase.AddInParameter(cmd2, "@sOrderBy", DbType.String, nOrder.ToString());
            dbase.AddInParameter(cmd2, "@ascDsc", DbType.Int16, ascDsc);
            dbase.AddInParameter(cmd2, "@ReportType", DbType.String, "Ledgerall");
            dbase.AddInParameter(cmd2, "@cmsassid", DbType.Int16, CalriMex.CoUserSettings.UserAssociationId);
            // ArchiveData is sent only when the session value is the text "1", and companywise
            // only when bCompwise is true; otherwise neither parameter is added to the command.
            if (System.Web.HttpContext.Current.Session["ArchiveData"] != null && System.Web.HttpContext.Current.Session["ArchiveData"].ToString() == "1")
            {
                dbase.AddInParameter(cmd2, "@ArchiveData", DbType.String, 1);
            }
            if (bCompwise)
            {
                dbase.AddInParameter(cmd2, "@companywise", DbType.Int16, 1);
            }
            // CommandTimeout is in seconds, so this lets the query run for roughly 139 hours
            // before it is abandoned.
            cmd2.CommandTimeout = 500000;
            // Only the first table of the returned DataSet is read.
            dst = dbase.ExecuteDataSet(cmd2);

            DataView dstv = new System.Data.DataView();
            dstv = dst.Tables[0].DefaultView;
            // The filter works in place on the table's default view, and dstv then indexes the
            // filtered rows in the view's order. A row is kept when any of these eight columns is
            // non-zero; SGSTamt, CGSTamt, IGSTamt, Swcess and KKcess are not part of this test.
            dstv.RowFilter = " trnAmount <> 0 or debit <> 0 or credit <> 0 or Stax <> 0 or EdCess <> 0 or HEdCess <> 0 or Discount <> 0 or TDS <> 0 ";


            if (ExcelFlag == 0)
            {
                // These seven widths match the transaction table used further down, and the body
                // font is set to Courier 9 before any row is written.
                Colwidth = new short[7];
                RTFFunc.DefineArray(ref Colwidth, DArrwid(new object[] { (1400),  (800),  (1500),  (2800),  (1200),  (1500),  (1500) }));     //Column Width array
                BottomBorder = false;
                TopBorder = false;
                RTFDoc.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                FontSizeRTF = "9";
                RTFDoc.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                FontName = "Courier";
                RTFDoc.FontName(ref FontName);
            }


            object[] passScript3 = new object[100];

            CalriMex.Function.Function comanUtil;
            comanUtil = new CalriMex.Function.Function();
            CalriMex.Pridedor cOffice;
            cOffice = new CalriMex.Pridedor();





            // The first row differs from the empty scompanypre unless its CodeNo is blank. With
            // the party sums at zero, that first change prints a blank separator row rather than a
            // Total line.
            scompanypre = "";
            bfford = true;
            ngo1 = 0;
            ngo2 = 0; ngotb = 0;
            // The inner while loop also advances i as it consumes continuation rows, then steps it
            // back by one. Each pass of this loop therefore handles one bill group rather than one
            // data row.
            for (i = 0; i <= dstv.Count - 1; i++)
            {
                // The test runs before row i is handled, so a page can run past 40 lines by
                // whatever one group adds: a party header, its opening balance, the bill lines,
                // and their tax, discount and TDS lines.
                if (npp > 40)
                {
                    if (ExcelFlag == 0)
                    {
                        // The current table is closed. A three-column table (7700, 1500, 1500) is
                        // opened to hold the carry-forward line, using TopBotBothBorder 3 and
                        // TopLineDisplay {2,3} for its borders.
                        RTFDoc.EndTable();
                        TopBotBothBorder = 3;

                        Colwidth = new short[3];
                        RTFFunc.DefineArray(ref Colwidth, DArrwid(new object[] { (7700),  (1500),  (1500) }));     //Column Width array
                        TopLineDisplay = new short[2];
                        RTFFunc.DefineArray(ref TopLineDisplay, new object[] {2,3});      //2= Top , 3= Bottom Both
                        BottomBorder = false;
                        TopBorder = false;
                        FontSizeRTF = "9";
                        RTFDoc.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                        FontName = "Courier";
                        RTFDoc.FontName(ref FontName);

                        RTFDoc.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

                    }

                    t1 = ""; t2 = ""; t3 = ""; t4 = ""; t5 = ""; t6 = ""; t7 = ""; ngo1 = 0;
                    // The carried-forward figure uses the report-wide sums, not the current
                    // party's, so it covers every party printed so far. A positive difference
                    // means credit exceeds debit and is labelled Cr; zero or negative is labelled
                    // Dr with its absolute value. Example with two decimals: credit 1500 and debit
                    // 2000 give -500, shown as "Balance C/F      500.00 Dr ".
                    ngo1 = ntotbalt - ntotbalf;
                    if (ngo1 > 0)
                    {
                        // With staxRound 1 the "#######" format prints a whole number and prints
                        // nothing at all for zero. The other format always shows two decimals,
                        // including 0.00.
                        if (staxRound == 1)
                        {
                            t1 = "Balance C/F      " + ngo1.ToString("#######") + " Cr ";
                        }
                        else
                        {
                            t1 = "Balance C/F      " + ngo1.ToString("#######0.00") + " Cr ";
                        }

                    }
                    else
                    {
                        if (staxRound == 1)
                        {
                            t1 = "Balance C/F      " + Math.Abs(ngo1).ToString("#######") + " Dr ";
                        }
                        else
                        {
                            t1 = "Balance C/F      " + Math.Abs(ngo1).ToString("#######0.00") + " Dr ";
                        }
                    }
                    // The debit and credit sums are turned into text and passed through
                    // return_Double before formatting. With staxRound 1, Math.Round uses banker's
                    // rounding, so 2.5 becomes 2 and 3.5 becomes 4.
                    t2 = Convert.ToString(ntotbalf);
                    t3 = Convert.ToString(ntotbalt);
                    if (staxRound == 1)
                    {
                        t2 = (Math.Round(Convert.ToDouble(return_Double(t2)), 0)).ToString("#######");
                        t3 = (Math.Round(Convert.ToDouble(return_Double(t3)), 0)).ToString("#######");
                    }
                    else
                    {
                        t2 = Convert.ToDouble(return_Double(t2)).ToString("#######0.00");
                        t3 = Convert.ToDouble(return_Double(t3)).ToString("#######0.00");
                    }

                    if (ExcelFlag == 0)
                    {
                        // Three cells to match the three-column table: the label with its net
                        // figure, then total debit, then total credit. After this row the table is
                        // closed, and a page break and a new paragraph begin the next page.
                        RTFFunc.PrintInTable11(ref RTFDoc, new Object[] {"\\R",  "\\B",  t1,  "\\R",  "\\B",  t2,  "\\R",  "\\B",  t3 });
                        RTFDoc.MoveNextRow(); RTFDoc.EndTable(); RTFDoc.pagebreak(); RTFDoc.NewParaGraph();
                    }
                    else
                    {
                        // In the Excel table the label and both sums land in columns five to
                        // seven, under Account. Year, Debit and Credit. The first four columns
                        // stay empty because t4 to t7 were cleared.
                        dtTemp.Rows.Add(new object[] { t5, t6, t7, t4, t1, t2, t3 });
                    }


                    // Counting restarts for the new page; the brought-forward line below brings it
                    // to 1.
                    npp = 0;

                    if (ExcelFlag == 0)
                    {
                        // The brought-forward table switches the borders back off with
                        // TopBotBothBorder 0 and a one-slot TopLineDisplay. These settings stay in
                        // the shared members for every table opened afterwards.
                        TopLineDisplay = new short[1];
                        TopBotBothBorder = 0;
                        Colwidth = new short[3];
                        RTFFunc.DefineArray(ref Colwidth, DArrwid(new object[] { (7700),  (1500),  (1500) }));     //Column Width array
                        BottomBorder = false;
                        TopBorder = false;
                        RTFDoc.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                    }

                    t1 = ""; t2 = ""; t3 = ""; t4 = ""; t5 = ""; t6 = ""; t7 = ""; ngo1 = 0;

                    ngo1 = ntotbalt - ntotbalf;
                    // The brought-forward line repeats the same two report-wide sums as the
                    // carry-forward line, but its label carries no net figure.
                    t1 = "Balance B/F";
                    t2 = Convert.ToString(ntotbalf);
                    t3 = Convert.ToString(ntotbalt);
                    if (staxRound == 1)
                    {
                        t2 = (Math.Round(Convert.ToDouble(return_Double(t2)), 0)).ToString("#######");
                        t3 = (Math.Round(Convert.ToDouble(return_Double(t3)), 0)).ToString("#######");
                    }
                    else
                    {
                        t2 = Convert.ToDouble(return_Double(t2)).ToString("#######0.00");
                        t3 = Convert.ToDouble(return_Double(t3)).ToString("#######0.00");
                    }
                    if (ExcelFlag == 0)
                    {
                        RTFFunc.PrintInTable11(ref RTFDoc, new Object[] {"\\R",  "\\B",  t1,  "\\R",  "\\B",  t2,  "\\R",  "\\B",  t3});
                        RTFDoc.MoveNextRow();
                    }
                    else
                    {

                        dtTemp.Rows.Add(new object[] { t5, t6, t7, t4, t1, t2, t3 });
                    }

                    ngo1 = 0;
                    npp = npp + 1;
                }




                // A change of party is found by comparing the trimmed CodeNo with the code of the
                // previous group. The view must therefore deliver each party's rows together; a
                // party whose rows are split gets two blocks and two totals.
                if (scompanypre.Trim() != Convert.ToString(dstv[i]["CodeNo"]).Trim())
                {
                    if (ExcelFlag == 0)
                    {
                        Colwidth = new short[3];
                        RTFFunc.DefineArray(ref Colwidth, DArrwid(new object[] { (7700),  (1500),  (1500) }));
                        RTFDoc.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                    }

                    // The previous party's Total line is printed only when either of its sums is
                    // positive. Otherwise a blank three-cell row is written as a separator, which
                    // is what happens before the first party.
                    if (ngotb > 0 || ngo2 > 0)
                    {
                        bfford = true;
                        RTFDoc.FontBold(ref bfford);
                        t1 = ""; t2 = ""; t3 = ""; t4 = ""; t5 = ""; t6 = ""; t7 = "";
                        // The party's net is credit minus debit. Example with two decimals: debit
                        // 1000 and credit 1500 give 500, shown as "Total      500.00 Cr ". Equal
                        // sums give 0 and are labelled Dr.
                        ngo1 = ngotb - ngo2;
                        if (ngo1 > 0)
                        {
                            if (staxRound == 1)
                            {
                                t1 = "Total      " + ngo1.ToString("#######") + " Cr ";
                            }
                            else
                            {
                                t1 = "Total      " + ngo1.ToString("#######0.00") + " Cr ";
                            }
                        }
                        else
                        {
                            if (staxRound == 1)
                            {
                                t1 = "Total      " + Math.Abs(ngo1).ToString("#######") + " Dr ";
                            }
                            else
                            {
                                t1 = "Total      " + Math.Abs(ngo1).ToString("#######0.00") + " Dr ";
                            }
                        }
                        // The total debit goes in the second cell and the total credit in the
                        // third, formatted by the same staxRound rule as every amount.
                        t2 = Convert.ToString(ngo2);
                        t3 = Convert.ToString(ngotb);
                        if (staxRound == 1)
                        {
                            t2 = (Math.Round(Convert.ToDouble(return_Double(t2)), 0)).ToString("#######");
                            t3 = (Math.Round(Convert.ToDouble(return_Double(t3)), 0)).ToString("#######");
                        }
                        else
                        {
                            t2 = Convert.ToDouble(return_Double(t2)).ToString("#######0.00");
                            t3 = Convert.ToDouble(return_Double(t3)).ToString("#######0.00");
                        }
                        if (ExcelFlag == 0)
                        {
                            RTFFunc.PrintInTable11(ref RTFDoc, new Object[] {"\\R",  "\\B",  t1,  "\\R",  "\\B",  t2,  "\\R",  "\\B",  t3 });
                            RTFDoc.MoveNextRow();
                        }
                        else
                        {
                            dtTemp.Rows.Add(new object[] { t5, t6, t7, t4, t1, t2, t3 });
                        }


                        npp = npp + 1;
                    }
                    else
                    {
                        t1 = ""; t2 = ""; t3 = ""; t4 = ""; t5 = ""; t6 = ""; t7 = "";
                        if (ExcelFlag == 0)
                        {
                            RTFFunc.PrintInTable11(ref RTFDoc, new Object[] {"\\R",  "\\B",  t1,  "\\R",  "\\B",  t2,  "\\R",  "\\B",  t3 });
                            RTFDoc.MoveNextRow();
                        }
                        else
                        {
                            dtTemp.Rows.Add(new object[] { t5, t6, t7, t4, t1, t2, t3 });
                        }
                        npp = npp + 1;
                    }


                    if (ExcelFlag == 0)
                    {
                        // Party header table: the code sits in a 1400-wide cell and the name in a
                        // 6300-wide cell, with a 3000-wide third cell left empty.
                        Colwidth = new short[3];
                        RTFFunc.DefineArray(ref Colwidth, DArrwid(new object[] { (1400),  (6300),  (3000) }));     //Column Width array
                        RTFDoc.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                    }

                    // The party sums restart here, after the previous party's Total has been
                    // printed and before the new opening balance is added to them.
                    ngo1 = ngo2 = 0; ngotb = 0;

                    // This code is used for the next change test, while the printed party code
                    // comes from refcode instead.
                    scompanypre = Convert.ToString(dstv[i]["CodeNo"]);
                    String sPartyName = Convert.ToString(dstv[i]["PartyName"]);
                    String partycode = Convert.ToString(dstv[i]["refcode"]);

                    bfford = false;
                    RTFDoc.FontBold(ref bfford);

                    t1 = partycode; t2 = sPartyName; t3 = ""; t4 = ""; t5 = ""; t6 = ""; t7 = "";

                    if (ExcelFlag == 0)
                    {
                        RTFFunc.PrintInTable11(ref RTFDoc, new Object[] {"\\L",  "\\B",  t1,  "\\B",  "\\L",  t2,  t3 });
                        RTFDoc.MoveNextRow();
                    }
                    else
                    {
                        // In the Excel table the party code and name fill columns one and two,
                        // under Date and Comp.
                        dtTemp.Rows.Add(new object[] { t1, t2, t3, t4, t5, t6, t7 });
                    }
                    npp = npp + 1;

                    // The opening balance arrives as a '~'-separated string. Element 1 is read as
                    // the amount and element 2 as its side: "DR" in any letter case puts it on the
                    // debit side, and anything else on credit. No line is printed when the amount
                    // is "0", "0.00" or blank.
                    pstrTemp = return_Party_opbalNew(Convert.ToString(dstv[i]["codeno"]), Userid, datefrom, dateto, ascDsc, costcenter, 0, scase).Split(new char[] {'~'});      //Converting the string into array
                    bpropenbal = false;
                    if (pstrTemp[1].ToString() != "0" && pstrTemp[1].ToString() != "0.00" && pstrTemp[1].ToString().Trim() != "")
                    {
                        if (ExcelFlag == 0)
                        {
                            Colwidth = new short[3];
                            RTFFunc.DefineArray(ref Colwidth, DArrwid(new object[] { (7700),  (1500),  (1500) }));
                            RTFDoc.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                        }
                        t1 = ""; t2 = ""; t3 = ""; t4 = ""; t5 = ""; t6 = ""; t7 = "";
                        // Both sides start as "0", and only the side named by element 2 receives
                        // the formatted amount.
                        t1 = "Opening Balance"; t2 = t3 = "0";
                        if (pstrTemp[2].ToString().ToUpper() == "DR")
                        {
                            if (staxRound == 1)
                            {
                                t2 = (Math.Round(Convert.ToDouble(return_Double(pstrTemp[1].ToString())), 0)).ToString("#######");
                            }
                            else
                            {
                                t2 = Convert.ToDouble(return_Double(pstrTemp[1].ToString())).ToString("#######0.00");
                            }

                        }
                        else
                        {
                            if (staxRound == 1)
                            {
                                t3 = (Math.Round(Convert.ToDouble(return_Double(pstrTemp[1].ToString())), 0)).ToString("#######");
                            }
                            else
                            {
                                t3 = Convert.ToDouble(return_Double(pstrTemp[1].ToString())).ToString("#######0.00");
                            }

                        }



                        // when the current row is the opening balance row, add it to the balance shown
                        if (dstv.Count > 0 && Convert.ToString(dstv[i]["Bill_no"]) == "Opening Balance")
                        {
                            // Only row i, the new party's first row, is checked; the dstv.Count
                            // test is always true inside the loop. The row's Credit column is read
                            // but then replaced: a negative Debit becomes the credit amount, and a
                            // positive Debit leaves the credit at zero.
                            bpropenbal = true;
                            ntdebit = Convert.ToDouble(return_Double(Convert.ToString(dstv[i]["Debit"])));
                            ntcredit = Convert.ToDouble(return_Double(Convert.ToString(dstv[i]["Credit"])));

                            if (ntdebit < 0)        // a negative opening debit is shown as credit
                            {
                                ntcredit = Convert.ToDouble(Math.Abs(ntdebit));
                                ntdebit = 0;
                            }
                            else
                            {
                                ntcredit = 0;
                            }


                            // The row amount is added only when it differs from the figure already
                            // on that side. Example: an opening balance of 1000.00 Dr with a row
                            // Debit of 200 gives t2 = "1200", while a row Debit of 1000 leaves t2
                            // at "1000.00". A credit side of "300.00" with ntcredit 0 becomes
                            // "300". The sums are not reformatted, so they print without fixed
                            // decimals.
                            if (ntdebit != Convert.ToDouble(return_Double(t2)))
                                t2 = Convert.ToString(Convert.ToDouble(return_Double(t2)) + ntdebit);


                            if (ntcredit != Convert.ToDouble(return_Double(t3)))
                                t3 = Convert.ToString(Convert.ToDouble(return_Double(t3)) + ntcredit);
                        }


                        // The opening amounts count toward both the current party's sums and the
                        // report-wide sums, so they appear in the party Total, every later
                        // carry-forward and the grand total.
                        ngo2 = ngo2 + Convert.ToDouble(return_Double(t2));
                        ngotb = ngotb + Convert.ToDouble(return_Double(t3));

                        ntotbalf = ntotbalf + Convert.ToDouble(return_Double(t2));
                        ntotbalt = ntotbalt + Convert.ToDouble(return_Double(t3));

                        if (ExcelFlag == 0)
                        {
                            // Three cells in the 7700/1500/1500 table: the label, then debit, then
                            // credit.
                            RTFFunc.PrintInTable11(ref RTFDoc, new Object[] {"\\R",  t1,  "\\R",  t2,  "\\R",  t3 });
                            RTFDoc.MoveNextRow();
                        }
                        else
                        {
                            dtTemp.Rows.Add(new object[] { t5, t6, t7, t4, t1, t2, t3 });
                        }
                    }
                }

                // t3 holds the row's Bill_no here only for the test below; it is set again inside
                // the block.
                t3 = Convert.ToString(dstv[i]["Bill_no"]);


                // A data row labelled "Opening Balance" is printed as an ordinary line only when
                // it was not merged above; every other row passes this test.
                if ((t3 != "Opening Balance") || (bpropenbal == false))
                {
                    if (ExcelFlag == 0)
                    {
                        Colwidth = new short[7];
                        RTFFunc.DefineArray(ref Colwidth, DArrwid(new object[] { (1400),  (800),  (1500),  (2800),  (1200),  (1500),  (1500) }));     //Column Width array
                        RTFDoc.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                    }
                    scompanypre = Convert.ToString(dstv[i]["CodeNo"]);
                    bfford = false;
                    RTFDoc.FontBold(ref bfford);
                    stemp = "";
                    // The date text follows the server's current culture short-date pattern.
                    t1 = Convert.ToDateTime(dstv[i]["Bill_Date"]).ToShortDateString();
                    // The company name kept in stemp is reused as the second cell of this group's
                    // tax, discount and TDS lines. It keeps its old value whenever this block is
                    // skipped.
                    stemp = Convert.ToString(dstv[i]["CompName"]);

                    t3 = ""; t4 = ""; t5 = "";
                    t2 = stemp;
                    t3 = Convert.ToString(dstv[i]["Bill_no"]);

                    // A non-blank CostCenter is put in front of the bill number text. For example,
                    // cost centre 5 gives "Cost Center (5) " followed by the Bill_no text.
                    if (Convert.ToString(dstv[i]["CostCenter"]).Trim() != "")
                    {
                        t3 = "Cost Center (" + Convert.ToString(dstv[i]["CostCenter"]) + ") " + t3;
                    }


                    t6 = "0";
                    t7 = "0";
                    t5 = Convert.ToString(dstv[i]["ass_year"]);
                    // The subject text is Particular followed by pass_year in brackets.
                    t4 = Convert.ToString(dstv[i]["Particular"]) + " (" + Convert.ToString(dstv[i]["pass_year"]) + ")";


                    // For bills and debit notes the debit amount comes from trnAmount, and for
                    // credit notes the credit amount does. Other rows, such as receipts, use the
                    // Debit and Credit columns. Tax amounts on bills and notes are added as
                    // separate lines further down.
                    if (Convert.ToString(dstv[i]["Bill_no"]).IndexOf("Bill No") >= 0 || Convert.ToString(dstv[i]["Bill_no"]).IndexOf("Debit Note No") >= 0)
                    {
                        t6 = Convert.ToString(dstv[i]["trnAmount"]);
                    }
                    else
                    {
                        t6 = Convert.ToString(dstv[i]["Debit"]);
                    }



                    if (Convert.ToString(dstv[i]["Bill_no"]).IndexOf("Credit Note No") >= 0)
                    {
                        t7 = Convert.ToString(dstv[i]["trnAmount"]);
                    }
                    else
                    {
                        t7 = Convert.ToString(dstv[i]["Credit"]);
                    }




                    // An unmerged opening balance row keeps a negative Debit only by moving its
                    // absolute value to credit. A positive Debit is set to "0", and the Credit
                    // column value is then kept as it is.
                    if (t3 == "Opening Balance")
                    {
                        if (Convert.ToDouble(return_Double(t6)) < 0)
                        {
                            t7 = Convert.ToString(Math.Abs(Convert.ToDouble(return_Double(t6))));
                            t6 = "0";
                        }
                        else
                        {
                            t6 = "0";
                        }
                    }

                    // Amounts pass through return_amtstring and return_Double before they are
                    // formatted to the rounding mode.
                    t6 = return_Double(return_amtstring(t6));
                    t7 = return_Double(return_amtstring(t7));
                    if (staxRound == 1)
                    {
                        t6 = (Math.Round(Convert.ToDouble(return_Double(t6)), 0)).ToString("#######");
                        t7 = (Math.Round(Convert.ToDouble(return_Double(t7)), 0)).ToString("#######");
                    }
                    else
                    {
                        t6 = Convert.ToDouble(return_Double(t6)).ToString("#######0.00");
                        t7 = Convert.ToDouble(return_Double(t7)).ToString("#######0.00");
                    }

                    // The counter goes up for every row reaching this point, printed or not, and
                    // goes up once more below when the line is printed.
                    npp = npp + 1;
                    // The sums are updated even when the line is not printed, so a negative amount
                    // on one side still lowers that side's party and report totals.
                    ngo2 = ngo2 + Convert.ToDouble(return_Double(return_amtstring(t6)));
                    ngotb = ngotb + Convert.ToDouble(return_Double(return_amtstring(t7)));

                    ntotbalf = ntotbalf + Convert.ToDouble(return_Double(return_amtstring(t6)));
                    ntotbalt = ntotbalt + Convert.ToDouble(return_Double(return_amtstring(t7)));

                    // The line is printed only when at least one side is positive; a row whose
                    // amounts are both zero or negative adds no line.
                    if ((Convert.ToDouble(return_Double(t6)) > 0 || Convert.ToDouble(return_Double(t7)) > 0))
                    {
                        if (ExcelFlag == 0)
                        {
                            RTFFunc.PrintInTable11(ref RTFDoc, new Object[] {"\\L",  t1,  "\\L",  t2,  "\\L",  t3,  "\\L",  t4,  "\\L",  t5,  "\\R",  t6,  "\\R",  t7 });
                            RTFDoc.MoveNextRow();
                        }
                        else
                        {
                            dtTemp.Rows.Add(new object[] { t1, t2, t3, t4, t5, t6, t7 });
                        }

                        npp = npp + 1;
                    }
                }

                // Continuation lines: following rows are consumed while they belong to the same
                // bill and party and are of the same kind as the row before them.
                while (true)
                {
                    t1 = "";
                    i = i + 1;
                    if (i > dstv.Count - 1)
                        break;
                    // The && parts bind tighter than ||. The loop stops when Bill_id or codeno
                    // differs, or when the two rows do not both contain any one of "Bill No",
                    // "Receipt No", "Credit Note No" or "Debit Note No". Example: two rows with
                    // the same Bill_id and codeno that both contain "Bill No" continue; if the
                    // second contains "Receipt No" instead, the loop stops there.
                    if (Convert.ToString(dstv[i]["Bill_id"]) != Convert.ToString(dstv[i - 1]["Bill_id"]) || Convert.ToString(dstv[i]["codeno"]) != Convert.ToString(dstv[i - 1]["codeno"]) || (Convert.ToString(dstv[i]["Bill_no"]).IndexOf("Bill No") < 0 || Convert.ToString(dstv[i - 1]["Bill_no"]).IndexOf("Bill No") < 0) && (Convert.ToString(dstv[i]["Bill_no"]).IndexOf("Receipt No") < 0 || Convert.ToString(dstv[i - 1]["Bill_no"]).IndexOf("Receipt No") < 0) && (Convert.ToString(dstv[i]["Bill_no"]).IndexOf("Credit Note No") < 0 || Convert.ToString(dstv[i - 1]["Bill_no"]).IndexOf("Credit Note No") < 0) && (Convert.ToString(dstv[i]["Bill_no"]).IndexOf("Debit Note No") < 0 || Convert.ToString(dstv[i - 1]["Bill_no"]).IndexOf("Debit Note No") < 0))
                        break;
                    // Continuation lines leave the date, company and bill number blank and show
                    // only subject, year and amounts. They are printed without the positive-amount
                    // test applied to the first line, and they skip the opening-balance handling.
                    t2 = ""; t3 = ""; t4 = "";
                    t6 = "0"; t7 = "0"; t5 = Convert.ToString(dstv[i]["ass_year"]); t4 = Convert.ToString(dstv[i]["Particular"]) + " (" + Convert.ToString(dstv[i]["pass_year"]) + ")";
                    if (Convert.ToString(dstv[i]["Bill_no"]).IndexOf("Bill No") >= 0 || Convert.ToString(dstv[i]["Bill_no"]).IndexOf("Debit Note No") >= 0)
                    {
                        t6 = Convert.ToString(dstv[i]["trnAmount"]);
                    }
                    else
                    {
                        t6 = Convert.ToString(dstv[i]["Debit"]);
                    }
                    if (Convert.ToString(dstv[i]["Bill_no"]).IndexOf("Credit Note No") >= 0)
                    {
                        t7 = Convert.ToString(dstv[i]["trnAmount"]);
                    }
                    else
                    {
                        t7 = Convert.ToString(dstv[i]["Credit"]);
                    }
                    if (staxRound == 1)
                    {
                        t6 = (Math.Round(Convert.ToDouble(return_Double(t6)), 0)).ToString("#######");
                        t7 = (Math.Round(Convert.ToDouble(return_Double(t7)), 0)).ToString("#######");
                    }
                    else
                    {
                        t6 = Convert.ToDouble(return_Double(t6)).ToString("#######0.00");
                        t7 = Convert.ToDouble(return_Double(t7)).ToString("#######0.00");
                    }
                    ngo2 = ngo2 + Convert.ToDouble(return_Double(t6));
                    ngotb = ngotb + Convert.ToDouble(return_Double(t7));

                    ntotbalf = ntotbalf + Convert.ToDouble(return_Double(t6));
                    ntotbalt = ntotbalt + Convert.ToDouble(return_Double(t7));

                    if (ExcelFlag == 0)
                    {
                        RTFFunc.PrintInTable11(ref RTFDoc, new Object[] {"\\L",  t1,  "\\L",  t2,  "\\L",  t3,  "\\L",  t4,  "\\L",  t5,  "\\R",  t6,  "\\R",  t7 });
                        RTFDoc.MoveNextRow();
                    }
                    else
                    {
                        dtTemp.Rows.Add(new object[] { t1, t2, t3, t4, t5, t6, t7 });
                    }

                    npp = npp + 1;
                }
                // i steps back to the last consumed row so that the outer loop's increment lands
                // on the first unconsumed one. When the data ran out, i was one past the end and
                // now points to the last row. The tax, discount and TDS figures below are read
                // from this last row of the group.
                i = i - 1;

                // Tax lines follow only for bills, debit notes and credit notes, one line per
                // positive tax column. The order is fixed: service tax, SGST, CGST, IGST, Swachh
                // Bharat cess, Krishi Kalyan cess, educational cess, then higher educational cess.
                if (Convert.ToString(dstv[i]["Bill_no"]).IndexOf("Bill No") >= 0 || Convert.ToString(dstv[i]["Bill_no"]).IndexOf("Debit Note No") >= 0 || Convert.ToString(dstv[i]["Bill_no"]).IndexOf("Credit Note No") >= 0)
                {
                    scomcode = "Stax";
                    if (Convert.ToDouble(return_Double(dstv[i][scomcode].ToString())) > 0)
                    {
                        t1 = ""; t2 = ""; t3 = ""; t4 = ""; t5 = ""; t6 = ""; t7 = "";
                        t2 = stemp;
                        t4 = "Service Tax";
                        // For a bill or debit note the tax goes on the debit side and into ngo2
                        // and ntotbalf. Otherwise, which here can only be a credit note, it goes
                        // on the credit side and into ngotb and ntotbalt.
                        if ((Convert.ToString(dstv[i]["Bill_no"]).IndexOf("Bill No") >= 0 || Convert.ToString(dstv[i]["Bill_no"]).IndexOf("Debit Note No") >= 0))
                        {
                            t6 = Convert.ToString(dstv[i][scomcode]); t7 = "";
                            if (staxRound == 1)
                            {
                                t6 = (Math.Round(Convert.ToDouble(return_Double(t6)), 0)).ToString("#######");
                            }
                            else
                            {
                                t6 = Convert.ToDouble(return_Double(t6)).ToString("#######0.00");
                            }
                            ntotbalf = ntotbalf + Convert.ToDouble(return_Double(t6));
                            ngo2 = ngo2 + Convert.ToDouble(return_Double(t6));
                        }
                        else
                        {
                            t6 = ""; t7 = Convert.ToString(dstv[i][scomcode]);
                            if (staxRound == 1)
                            {
                                t7 = (Math.Round(Convert.ToDouble(return_Double(t7)), 0)).ToString("#######");
                            }
                            else
                            {
                                t7 = Convert.ToDouble(return_Double(t7)).ToString("#######0.00");
                            }
                            ntotbalt = ntotbalt + Convert.ToDouble(return_Double(t7));
                            ngotb = ngotb + Convert.ToDouble(return_Double(t7));
                        }

                        if (ExcelFlag == 0)
                        {
                            RTFFunc.PrintInTable11(ref RTFDoc, new Object[] {"\\L",  t1,  "\\L",  t2,  "\\L",  t3,  "\\L",  t4,  "\\L",  t5,  "\\R",  t6,  "\\R",  t7 });
                            RTFDoc.MoveNextRow();
                        }
                        else
                        {
                            dtTemp.Rows.Add(new object[] { t1, t2, t3, t4, t5, t6, t7 });
                        }

                        npp = npp + 1;
                    }


                    scomcode = "SGSTamt";
                    if (Convert.ToDouble(return_Double(dstv[i][scomcode].ToString())) > 0)
                    {
                        t1 = ""; t2 = ""; t3 = ""; t4 = ""; t5 = ""; t6 = ""; t7 = "";
                        t2 = stemp;
                        t4 = "SGST Tax";
                        if ((Convert.ToString(dstv[i]["Bill_no"]).IndexOf("Bill No") >= 0 || Convert.ToString(dstv[i]["Bill_no"]).IndexOf("Debit Note No") >= 0))
                        {
                            t6 = Convert.ToString(dstv[i][scomcode]); t7 = "";
                            if (staxRound == 1)
                            {
                                t6 = (Math.Round(Convert.ToDouble(return_Double(t6)), 0)).ToString("#######");
                            }
                            else
                            {
                                t6 = Convert.ToDouble(return_Double(t6)).ToString("#######0.00");
                            }
                            ntotbalf = ntotbalf + Convert.ToDouble(return_Double(t6));
                            ngo2 = ngo2 + Convert.ToDouble(return_Double(t6));
                        }
                        else
                        {
                            t6 = ""; t7 = Convert.ToString(dstv[i][scomcode]);
                            if (staxRound == 1)
                            {
                                t7 = (Math.Round(Convert.ToDouble(return_Double(t7)), 0)).ToString("#######");
                            }
                            else
                            {
                                t7 = Convert.ToDouble(return_Double(t7)).ToString("#######0.00");
                            }
                            ntotbalt = ntotbalt + Convert.ToDouble(return_Double(t7));
                            ngotb = ngotb + Convert.ToDouble(return_Double(t7));
                        }

                        if (ExcelFlag == 0)
                        {
                            RTFFunc.PrintInTable11(ref RTFDoc, new Object[] {"\\L",  t1,  "\\L",  t2,  "\\L",  t3,  "\\L",  t4,  "\\L",  t5,  "\\R",  t6,  "\\R",  t7 });
                            RTFDoc.MoveNextRow();
                        }
                        else
                        {
                            dtTemp.Rows.Add(new object[] { t1, t2, t3, t4, t5, t6, t7 });
                        }
                        npp = npp + 1;
                    }







                    scomcode = "CGSTamt";
                    if (Convert.ToDouble(return_Double(dstv[i][scomcode].ToString())) > 0)
                    {
                        t1 = ""; t2 = ""; t3 = ""; t4 = ""; t5 = ""; t6 = ""; t7 = "";
                        t2 = stemp;
                        t4 = "CGST Tax";
                        if ((Convert.ToString(dstv[i]["Bill_no"]).IndexOf("Bill No") >= 0 || Convert.ToString(dstv[i]["Bill_no"]).IndexOf("Debit Note No") >= 0))
                        {
                            t6 = Convert.ToString(dstv[i][scomcode]); t7 = "";
                            if (staxRound == 1)
                            {
                                t6 = (Math.Round(Convert.ToDouble(return_Double(t6)), 0)).ToString("#######");
                            }
                            else
                            {
                                t6 = Convert.ToDouble(return_Double(t6)).ToString("#######0.00");
                            }
                            ntotbalf = ntotbalf + Convert.ToDouble(return_Double(t6));
                            ngo2 = ngo2 + Convert.ToDouble(return_Double(t6));
                        }
                        else
                        {
                            t6 = ""; t7 = Convert.ToString(dstv[i][scomcode]);
                            if (staxRound == 1)
                            {
                                t7 = (Math.Round(Convert.ToDouble(return_Double(t7)), 0)).ToString("#######");
                            }
                            else
                            {
                                t7 = Convert.ToDouble(return_Double(t7)).ToString("#######0.00");
                            }
                            ntotbalt = ntotbalt + Convert.ToDouble(return_Double(t7));
                            ngotb = ngotb + Convert.ToDouble(return_Double(t7));
                        }

                        if (ExcelFlag == 0)
                        {
                            RTFFunc.PrintInTable11(ref RTFDoc, new Object[] {"\\L",  t1,  "\\L",  t2,  "\\L",  t3,  "\\L",  t4,  "\\L",  t5,  "\\R",  t6,  "\\R",  t7 });
                            RTFDoc.MoveNextRow();
                        }
                        else
                        {
                            dtTemp.Rows.Add(new object[] { t1, t2, t3, t4, t5, t6, t7 });
                        }
                        npp = npp + 1;
                    }


                    scomcode = "IGSTamt";
                    if (Convert.ToDouble(return_Double(dstv[i][scomcode].ToString())) > 0)
                    {
                        t1 = ""; t2 = ""; t3 = ""; t4 = ""; t5 = ""; t6 = ""; t7 = "";
                        t2 = stemp;
                        t4 = "IGST Tax";
                        if ((Convert.ToString(dstv[i]["Bill_no"]).IndexOf("Bill No") >= 0 || Convert.ToString(dstv[i]["Bill_no"]).IndexOf("Debit Note No") >= 0))
                        {
                            t6 = Convert.ToString(dstv[i][scomcode]); t7 = "";
                            if (staxRound == 1)
                            {
                                t6 = (Math.Round(Convert.ToDouble(return_Double(t6)), 0)).ToString("#######");
                            }
                            else
                            {
                                t6 = Convert.ToDouble(return_Double(t6)).ToString("#######0.00");
                            }
                            ntotbalf = ntotbalf + Convert.ToDouble(return_Double(t6));
                            ngo2 = ngo2 + Convert.ToDouble(return_Double(t6));
                        }
                        else
                        {
                            t6 = ""; t7 = Convert.ToString(dstv[i][scomcode]);
                            if (staxRound == 1)
                            {
                                t7 = (Math.Round(Convert.ToDouble(return_Double(t7)), 0)).ToString("#######");
                            }
                            else
                            {
                                t7 = Convert.ToDouble(return_Double(t7)).ToString("#######0.00");
                            }
                            ntotbalt = ntotbalt + Convert.ToDouble(return_Double(t7));
                            ngotb = ngotb + Convert.ToDouble(return_Double(t7));
                        }

                        if (ExcelFlag == 0)
                        {
                            RTFFunc.PrintInTable11(ref RTFDoc, new Object[] {"\\L",  t1,  "\\L",  t2,  "\\L",  t3,  "\\L",  t4,  "\\L",  t5,  "\\R",  t6,  "\\R",  t7 });
                            RTFDoc.MoveNextRow();
                        }
                        else
                        {
                            dtTemp.Rows.Add(new object[] { t1, t2, t3, t4, t5, t6, t7 });
                        }

                        npp = npp + 1;
                    }


                    scomcode = "Swcess";
                    if (Convert.ToDouble(return_Double(dstv[i][scomcode].ToString())) > 0)
                    {
                        t1 = ""; t2 = ""; t3 = ""; t4 = ""; t5 = ""; t6 = ""; t7 = "";
                        t2 = stemp;
                        t4 = "Swachh Bharat Cess";
                        if ((Convert.ToString(dstv[i]["Bill_no"]).IndexOf("Bill No") >= 0 || Convert.ToString(dstv[i]["Bill_no"]).IndexOf("Debit Note No") >= 0))
                        {
                            t6 = Convert.ToString(dstv[i][scomcode]); t7 = "";
                            if (staxRound == 1)
                            {
                                t6 = (Math.Round(Convert.ToDouble(return_Double(t6)), 0)).ToString("#######");
                            }
                            else
                            {
                                t6 = Convert.ToDouble(return_Double(t6)).ToString("#######0.00");
                            }
                            ntotbalf = ntotbalf + Convert.ToDouble(return_Double(t6));
                            ngo2 = ngo2 + Convert.ToDouble(return_Double(t6));
                        }
                        else
                        {
                            t6 = ""; t7 = Convert.ToString(dstv[i][scomcode]);
                            if (staxRound == 1)
                            {
                                t7 = (Math.Round(Convert.ToDouble(return_Double(t7)), 0)).ToString("#######");
                            }
                            else
                            {
                                t7 = Convert.ToDouble(return_Double(t7)).ToString("#######0.00");
                            }
                            ntotbalt = ntotbalt + Convert.ToDouble(return_Double(t7));
                            ngotb = ngotb + Convert.ToDouble(return_Double(t7));
                        }

                        if (ExcelFlag == 0)
                        {
                            RTFFunc.PrintInTable11(ref RTFDoc, new Object[] {"\\L",  t1,  "\\L",  t2,  "\\L",  t3,  "\\L",  t4,  "\\L",  t5,  "\\R",  t6,  "\\R",  t7 });
                            RTFDoc.MoveNextRow();
                        }
                        else
                        {
                            dtTemp.Rows.Add(new object[] { t1, t2, t3, t4, t5, t6, t7 });
                        }
                        npp = npp + 1;
                    }
                    scomcode = "KKcess";
                    if (Convert.ToDouble(return_Double(dstv[i][scomcode].ToString())) > 0)
                    {
                        t1 = ""; t2 = ""; t3 = ""; t4 = ""; t5 = ""; t6 = ""; t7 = "";
                        t2 = stemp;
                        t4 = "Krishi Kalyan Cess";
                        if ((Convert.ToString(dstv[i]["Bill_no"]).IndexOf("Bill No") >= 0 || Convert.ToString(dstv[i]["Bill_no"]).IndexOf("Debit Note No") >= 0))
                        {
                            t6 = Convert.ToString(dstv[i][scomcode]); t7 = "";
                            if (staxRound == 1)
                            {
                                t6 = (Math.Round(Convert.ToDouble(return_Double(t6)), 0)).ToString("#######");
                            }
                            else
                            {
                                t6 = Convert.ToDouble(return_Double(t6)).ToString("#######0.00");
                            }
                            ntotbalf = ntotbalf + Convert.ToDouble(return_Double(t6));
                            ngo2 = ngo2 + Convert.ToDouble(return_Double(t6));
                        }
                        else
                        {
                            t6 = ""; t7 = Convert.ToString(dstv[i][scomcode]);
                            if (staxRound == 1)
                            {
                                t7 = (Math.Round(Convert.ToDouble(return_Double(t7)), 0)).ToString("#######");
                            }
                            else
                            {
                                t7 = Convert.ToDouble(return_Double(t7)).ToString("#######0.00");
                            }
                            ntotbalt = ntotbalt + Convert.ToDouble(return_Double(t7));
                            ngotb = ngotb + Convert.ToDouble(return_Double(t7));
                        }

                        if (ExcelFlag == 0)
                        {
                            RTFFunc.PrintInTable11(ref RTFDoc, new Object[] {"\\L",  t1,  "\\L",  t2,  "\\L",  t3,  "\\L",  t4,  "\\L",  t5,  "\\R",  t6,  "\\R",  t7 });
                            RTFDoc.MoveNextRow();
                        }
                        else
                        {
                            dtTemp.Rows.Add(new object[] { t1, t2, t3, t4, t5, t6, t7 });
                        }
                        npp = npp + 1;
                    }

                    scomcode = "EdCess";
                    if (Convert.ToDouble(return_Double(dstv[i][scomcode].ToString())) > 0)
                    {
                        t1 = ""; t2 = ""; t3 = ""; t4 = ""; t5 = ""; t6 = ""; t7 = "";
                        t2 = stemp;
                        t4 = "Educational Cess";
                        if ((Convert.ToString(dstv[i]["Bill_no"]).IndexOf("Bill No") >= 0 || Convert.ToString(dstv[i]["Bill_no"]).IndexOf("Debit Note No") >= 0))
                        {
                            t6 = Convert.ToString(dstv[i][scomcode]); t7 = "";
                            if (staxRound == 1)
                            {
                                t6 = (Math.Round(Convert.ToDouble(return_Double(t6)), 0)).ToString("#######");
                            }
                            else
                            {
                                t6 = Convert.ToDouble(return_Double(t6)).ToString("#######0.00");
                            }
                            ntotbalf = ntotbalf + Convert.ToDouble(return_Double(t6));
                            ngo2 = ngo2 + Convert.ToDouble(return_Double(t6));
                        }
                        else
                        {
                            t6 = ""; t7 = Convert.ToString(dstv[i][scomcode]);
                            if (staxRound == 1)
                            {
                                t7 = (Math.Round(Convert.ToDouble(return_Double(t7)), 0)).ToString("#######");
                            }
                            else
                            {
                                t7 = Convert.ToDouble(return_Double(t7)).ToString("#######0.00");
                            }
                            ntotbalt = ntotbalt + Convert.ToDouble(return_Double(t7));
                            ngotb = ngotb + Convert.ToDouble(return_Double(t7));
                        }

                        if (ExcelFlag == 0)
                        {
                            RTFFunc.PrintInTable11(ref RTFDoc, new Object[] {"\\L",  t1,  "\\L",  t2,  "\\L",  t3,  "\\L",  t4,  "\\L",  t5,  "\\R",  t6,  "\\R",  t7 });
                            RTFDoc.MoveNextRow();
                        }
                        else
                        {
                            dtTemp.Rows.Add(new object[] { t1, t2, t3, t4, t5, t6, t7 });
                        }
                        npp = npp + 1;
                    }

                    scomcode = "HEdCess";
                    if (Convert.ToDouble(return_Double(dstv[i][scomcode].ToString())) > 0)
                    {
                        t1 = ""; t2 = ""; t3 = ""; t4 = ""; t5 = ""; t6 = ""; t7 = "";
                        t2 = stemp;
                        t4 = "HR. Educational Cess";
                        if ((Convert.ToString(dstv[i]["Bill_no"]).IndexOf("Bill No") >= 0 || Convert.ToString(dstv[i]["Bill_no"]).IndexOf("Debit Note No") >= 0))
                        {
                            t6 = Convert.ToString(dstv[i][scomcode]); t7 = "";
                            if (staxRound == 1)
                            {
                                t6 = (Math.Round(Convert.ToDouble(return_Double(t6)), 0)).ToString("#######");
                            }
                            else
                            {
                                t6 = Convert.ToDouble(return_Double(t6)).ToString("#######0.00");
                            }
                            ntotbalf = ntotbalf + Convert.ToDouble(return_Double(t6));
                            ngo2 = ngo2 + Convert.ToDouble(return_Double(t6));
                        }
                        else
                        {
                            t6 = ""; t7 = Convert.ToString(dstv[i][scomcode]);
                            if (staxRound == 1)
                            {
                                t7 = (Math.Round(Convert.ToDouble(return_Double(t7)), 0)).ToString("#######");
                            }
                            else
                            {
                                t7 = Convert.ToDouble(return_Double(t7)).ToString("#######0.00");
                            }
                            ntotbalt = ntotbalt + Convert.ToDouble(return_Double(t7));
                            ngotb = ngotb + Convert.ToDouble(return_Double(t7));
                        }

                        if (ExcelFlag == 0)
                        {
                            RTFFunc.PrintInTable11(ref RTFDoc, new Object[] {"\\L",  t1,  "\\L",  t2,  "\\L",  t3,  "\\L",  t4,  "\\L",  t5,  "\\R",  t6,  "\\R",  t7 });
                            RTFDoc.MoveNextRow();
                        }
                        else
                        {
                            dtTemp.Rows.Add(new object[] { t1, t2, t3, t4, t5, t6, t7 });
                        }
                        npp = npp + 1;
                    }
                }

                // A receipt with a positive Discount gets an extra credit line, and the amount
                // joins both the party and the report-wide credit sums.
                if (Convert.ToString(dstv[i]["Bill_no"]).IndexOf("Receipt No") >= 0 && (Convert.ToDouble(return_Double(dstv[i]["Discount"].ToString())) > 0))
                {
                    t1 = ""; t2 = ""; t3 = ""; t4 = ""; t5 = ""; t6 = ""; t7 = "";
                    t2 = stemp;
                    t4 = "Discount";
                    t7 = Convert.ToString(dstv[i]["Discount"]);
                    if (staxRound == 1)
                    {
                        t7 = (Math.Round(Convert.ToDouble(return_Double(t7)), 0)).ToString("#######");
                    }
                    else
                    {
                        t7 = Convert.ToDouble(return_Double(t7)).ToString("#######0.00");
                    }
                    ntotbalt = ntotbalt + Convert.ToDouble(return_Double(t7));
                    ngotb = ngotb + Convert.ToDouble(return_Double(t7));


                    if (ExcelFlag == 0)
                    {
                        RTFFunc.PrintInTable11(ref RTFDoc, new Object[] {"\\L",  t1,  "\\L",  t2,  "\\L",  t3,  "\\L",  t4,  "\\L",  t5,  "\\R",  t6,  "\\R",  t7 });
                        RTFDoc.MoveNextRow();
                    }
                    else
                    {
                        dtTemp.Rows.Add(new object[] { t1, t2, t3, t4, t5, t6, t7 });
                    }
                    npp = npp + 1;
                }


                // A positive TDS on a receipt gives another credit line. Here the label goes in
                // the third cell, the bill number column, and the subject cell stays empty.
                if (Convert.ToString(dstv[i]["Bill_no"]).IndexOf("Receipt No") >= 0 && (Convert.ToDouble(return_Double(dstv[i]["TDS"].ToString())) > 0))
                {
                    t1 = ""; t2 = ""; t3 = ""; t4 = ""; t5 = ""; t6 = ""; t7 = "";
                    t2 = stemp;
                    t3 = "TDS";
                    t7 = Convert.ToString(dstv[i]["TDS"]);
                    if (staxRound == 1)
                    {
                        t7 = (Math.Round(Convert.ToDouble(return_Double(t7)), 0)).ToString("#######");
                    }
                    else
                    {
                        t7 = Convert.ToDouble(return_Double(t7)).ToString("#######0.00");
                    }
                    ntotbalt = ntotbalt + Convert.ToDouble(return_Double(t7));
                    ngotb = ngotb + Convert.ToDouble(return_Double(t7));

                    if (ExcelFlag == 0)
                    {
                        RTFFunc.PrintInTable11(ref RTFDoc, new Object[] {"\\L",  t1,  "\\L",  t2,  "\\L",  t3,  "\\L",  t4,  "\\L",  t5,  "\\R",  t6,  "\\R",  t7 });
                        RTFDoc.MoveNextRow();
                    }
                    else
                    {
                        dtTemp.Rows.Add(new object[] { t1, t2, t3, t4, t5, t6, t7 });
                    }

                    npp = npp + 1;
                }

            }


            // After the loop the last party's Total is printed the same way as at each change of
            // party, and only when one of its sums is positive.
            if (ngotb > 0 || ngo2 > 0)
            {
                if (ExcelFlag == 0)
                {
                    Colwidth = new short[3];
                    RTFFunc.DefineArray(ref Colwidth, DArrwid(new object[] { (7700),  (1500),  (1500) }));
                    RTFDoc.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                }



                bfford = true;
                RTFDoc.FontBold(ref bfford);
                t1 = ""; t2 = ""; t3 = ""; t4 = ""; t5 = ""; t6 = ""; t7 = "";
                ngo1 = ngotb - ngo2;
                if (ngo1 > 0)
                {
                    if (staxRound == 1)
                    {
                        t1 = "Total      " + ngo1.ToString("#######") + " Cr ";
                    }
                    else
                    {
                        t1 = "Total      " + ngo1.ToString("#######0.00") + " Cr ";
                    }
                }
                else
                {
                    if (staxRound == 1)
                    {
                        t1 = "Total      " + Math.Abs(ngo1).ToString("#######") + " Dr ";
                    }
                    else
                    {
                        t1 = "Total      " + Math.Abs(ngo1).ToString("#######0.00") + " Dr ";
                    }
                }
                t2 = Convert.ToString(ngo2);
                t3 = Convert.ToString(ngotb);
                if (staxRound == 1)
                {
                    t2 = (Math.Round(Convert.ToDouble(return_Double(t2)), 0)).ToString("#######");
                    t3 = (Math.Round(Convert.ToDouble(return_Double(t3)), 0)).ToString("#######");
                }
                else
                {
                    t2 = Convert.ToDouble(return_Double(t2)).ToString("#######0.00");
                    t3 = Convert.ToDouble(return_Double(t3)).ToString("#######0.00");
                }
                if (ExcelFlag == 0)
                {
                    // Three cells: the label with its net figure, then the party debit, then the
                    // party credit.
                    RTFFunc.PrintInTable11(ref RTFDoc, new Object[] {"\\L",  t1,  "\\R",  t2,  "\\R",  t3});
                    RTFDoc.MoveNextRow();
                }
                else
                {
                    // The Excel row puts the label and the two sums in columns five to seven,
                    // matching the carry-forward rows.
                    dtTemp.Rows.Add(new object[] { t5, t6, t7, t4, t1, t2, t3 });
                }
                npp = npp + 1;
            }




            // The grand total table gets the same bordered settings as the carry-forward table.
            if (ExcelFlag == 0)
            {
                TopBotBothBorder = 3;
                Colwidth = new short[3];
                RTFFunc.DefineArray(ref Colwidth, DArrwid(new object[] { (7700),  (1500),  (1500) }));     //Column Width array
                TopLineDisplay = new short[2];
                RTFFunc.DefineArray(ref TopLineDisplay, new object[] {2,3});      //2= Top , 3= Bottom Both
                BottomBorder = false;
                TopBorder = false;
                FontSizeRTF = "9";
                RTFDoc.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                FontName = "Courier";
                RTFDoc.FontName(ref FontName);

                RTFDoc.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                bfford = true;
                RTFDoc.FontBold(ref bfford);
                bfford = true;
                RTFDoc.FontBold(ref bfford);
            }
            t1 = ""; t2 = ""; t3 = ""; t4 = ""; t5 = ""; t6 = ""; t7 = "";
            // The grand total is report-wide credit minus debit, labelled by the same Cr/Dr rule.
            // With no data rows both sums are zero, so the line reads "Grand Total      0.00 Dr ",
            // or shows no number before Dr when staxRound is 1.
            ngo1 = ntotbalt - ntotbalf;
            if (ngo1 > 0)
            {
                if (staxRound == 1)
                {
                    t1 = "Grand Total      " + ngo1.ToString("#######") + " Cr ";
                }
                else
                {
                    t1 = "Grand Total      " + ngo1.ToString("#######0.00") + " Cr ";
                }

            }
            else
            {
                if (staxRound == 1)
                {
                    t1 = "Grand Total      " + Math.Abs(ngo1).ToString("#######") + " Dr ";
                }
                else
                {
                    t1 = "Grand Total      " + Math.Abs(ngo1).ToString("#######0.00") + " Dr ";
                }
            }
            t2 = Convert.ToString(ntotbalf);
            t3 = Convert.ToString(ntotbalt);
            if (staxRound == 1)
            {
                t2 = (Math.Round(Convert.ToDouble(return_Double(t2)), 0)).ToString("#######");
                t3 = (Math.Round(Convert.ToDouble(return_Double(t3)), 0)).ToString("#######");
            }
            else
            {
                t2 = Convert.ToDouble(return_Double(t2)).ToString("#######0.00");
                t3 = Convert.ToDouble(return_Double(t3)).ToString("#######0.00");
            }
            if (ExcelFlag == 0)
            {
                RTFFunc.PrintInTable11(ref RTFDoc, new Object[] {"\\L",  t1,  "\\R",  t2,  "\\R",  t3 });
                // This closes the last table opened in RTF mode, so the document ends with the
                // grand total row.
                RTFDoc.MoveNextRow(); RTFDoc.EndTable();
            }
            else
            {
                dtTemp.Rows.Add(new object[] { t5, t6, t7, t4, t1, t2, t3 });
            }
            if (ExcelFlag == 0)
            {
                // RTF mode returns whatever CloseRTFweb returns after it finishes the document.
                return comanFunc.CloseRTFweb(ref RTFDoc);
            }
            else
            {
                // Excel mode hands the export over through the session: the fixed first header
                // "All Company", a second header built from the dates as the caller passed them,
                // the column widths, and the filled table under DtChln.
                System.Web.HttpContext.Current.Session["exheader1"] = "All Company";
                System.Web.HttpContext.Current.Session["exheader"] = ("Ledger from " + ssdate + " To " + ssdateto);
                System.Web.HttpContext.Current.Session["exColwidth"] = ColWidth;
                System.Web.HttpContext.Current.Session["DtChln"] = dtTemp;
                return "";
            }
        }
        #endregion
    }
}
