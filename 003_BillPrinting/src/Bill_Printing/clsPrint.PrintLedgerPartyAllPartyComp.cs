/*
 * Produces an all-party ledger for one company and period, either as an RTF document or, when the
 * ExcelFlag member is not 0, as a four-column DataTable left in session state. If the company's
 * Print_LedgerF2 setting is 1, the job goes to clsBillPrintLedgerNew instead. One stored-procedure
 * call returns the transaction rows. A single pass then prints, for each party, a closing total or
 * blank row for the previous party, a header, an opening balance, and each bill with its
 * continuation and tax rows. BtEntry and OpTEntry hold the party sums and TEntry and GrandBt the
 * report sums; all four are added up from the printed amount strings, so staxRound rounding shapes
 * them too.
 */
using System;
using System.Data;

using Microsoft.Practices.EnterpriseLibrary.Data;
using CalriMex;
using CalriMex.Function;

namespace Bill_Printing
{
    public partial class clsPrint
    {
        /// <summary>
        /// Returns one of three things: whatever the delegated report returns, the result of
        /// comanFunc.CloseRTFweb in RTF mode, or an empty string in Excel mode. datefrom and dateto
        /// are reformatted only when not empty. scase, ascDsc and costcenter go both to the stored
        /// procedure and to the per-party opening balance lookup. nOrder is sent to the procedure
        /// as text.
        /// </summary>
        public string Print_LedgerPartyAllPartyComp(string filepath, int Userid, int Company_Id, bool bDoss, bool bScreen,
                 string datefrom, string dateto, int nOrder, int ascDsc, int costcenter, string scase)
        {
            #region "Variables"
            // The BillCom object loaded with "GETDETAILS" is read twice. Print_LedgerF2 picks the
            // report path below, and Name gives the starting company heading passed to the RTF
            // header and footer.
            BillCom cobj = new BillCom(Company_Id, "GETDETAILS");
            // A value of 1 hands the whole report to the other ledger class. None of the code
            // below runs on that path.
            if (cobj.Print_LedgerF2 == 1)
            {
                clsBillPrintLedgerNew objLed1 = new clsBillPrintLedgerNew();
                // ExcelFlag is copied across before the call, so the delegated report produces the
                // same kind of output (RTF or table) that this instance was asked for.
                objLed1.ExcelFlag = ExcelFlag;
                return objLed1.Print_LedgerPartyAllPartyComp(filepath, Userid, Company_Id, bDoss, bScreen,
                          datefrom, dateto, nOrder, ascDsc, costcenter, scase);
            }
            // This table is only filled in Excel mode. Its four columns are added below and then,
            // in order, receive the date or reference, the particulars, the debit and the credit.
            DataTable table = new DataTable("TblGrd");
            object[] v = new object[100];

            CalriMex.Function.Function objFun = new Function();
            Pridedor objCoapp = new Pridedor();
            clsComman objcomman = new clsComman();

            string coname = "", PrevCode, PrevName;
            int i = 0, tmpWid0, tmpWid1, tmpWid2, tmpWid3, tmpWidths;
            bool bBall;
            // TEntry and GrandBt are the report-wide debit and credit, and they never reset.
            // BtEntry and OpTEntry are the current party's debit and credit. Those two are cleared
            // after each party total and feed the Total rows.
            double TEntry, OpTEntry, GrandBt, BtEntry;
            // r counts rows printed on the current page. It drives the page break and is reset
            // only there, so in Excel mode it just keeps growing.
            int r;
            double LastBal;
            string[] arrOp;
            // OpenBalth becomes true when the current party's data row whose Bill_no is exactly
            // "Opening Balance" has already been folded into the printed opening balance row. The
            // bill section then skips that data row. It is cleared only when the next party
            // starts.
            bool OpenBalth = false;
            #endregion
            PrevName = "";
            try
            {
                // All running sums start at zero. Because of this, the very first party change
                // finds no party totals and prints a blank separator row instead of a Total row.
                r = 0; GrandBt = BtEntry = OpTEntry = TEntry = 0.0;

                #region "Table Heading Width"
                // The four column widths are 1400, 6500, 1500 and 1500, and their sum is 10900.
                // The table definitions below pass the cumulative right edges 1400, 7900, 9400 and
                // 10900.
                tmpWid0 = 1400; tmpWid1 = 6500; tmpWid2 = 1500; tmpWid3 = 1500;
                tmpWidths = tmpWid0 + tmpWid1 + tmpWid2 + tmpWid3;
                #endregion

                #region Formatting
                // Only non-empty dates go through return_DateFormat. An empty date reaches the
                // stored procedure, the RTF header and the Excel heading as an empty string.
                if (datefrom != "") { datefrom = comanFunc.return_DateFormat(datefrom); }
                if (dateto != "") { dateto = comanFunc.return_DateFormat(dateto); }

                #endregion
				 // coname starts as the company name. The bill section overwrites it with each
				 // printed row's CompName, so the Excel heading ends up with the last one.
				 coname = cobj.Name;

                Database dbConn = objFun.GetDatabaseConnection(0, 0);
                RTFDoc.RTF objRTF1 = new RTFDoc.RTF();
                string str = "", Date = "";
                // These strings and Date are reused as the four cells of every row written below.
                // Each row sets all the cells it prints before printing, except where a comment
                // below notes otherwise.
                string Particulars = str; string credit = str; string Debit = str;

                #region CRT
                if (ExcelFlag == 0)
                {
                    // The RTF document is opened on filepath before any page settings, headers or
                    // tables are written to it, and it is closed later by CloseRTFweb.
                    objRTF1.Add(ref filepath);
                    // The margins are set on class members just before PageSettings reads them by
                    // reference, together with the other class-level page options.
                    LeftMargin = "0.6"; RightMargin = "0.6"; TopMargin = "0.4"; BotMargin = "0.4";
                    objRTF1.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin, ref TopMargin, ref BotMargin, ref FirstPage, ref col136printer, ref samefontforwhole, ref shirnk);
                    // The header and footer routine is called twice, once with true and once with
                    // false. Each call gets the company name, the formatted dates and the same
                    // four widths used for the ledger table.
                    headerFooter_ledgerAllPartyComp(ref objRTF1, true, coname, datefrom, dateto, tmpWid0, tmpWid1, tmpWid2, tmpWid3, tmpWidths);
                    headerFooter_ledgerAllPartyComp(ref objRTF1, false, coname, datefrom, dateto, tmpWid0, tmpWid1, tmpWid2, tmpWid3, tmpWidths);
                }
                #endregion
                #region xls
                else
                {
                    // Excel mode gets four generic column names. The first added row carries the
                    // visible headings, so the data starts at the second row of the table.
                    table.Columns.Add("z1");
                    table.Columns.Add("z2");
                    table.Columns.Add("z3");
                    table.Columns.Add("z4");
                    Date = "Date"; Particulars = "Particulars"; Debit = "Debit"; credit = "Credit";
                    table.Rows.Add(new object[] { Date, Particulars, Debit, credit });
                }
                #endregion

                // Date is cleared because it just held the "Date" heading. Later it serves as the
                // label cell of continuation and tax rows.
                Date = ""; DataSet dsTrn = new DataSet();
                string prevpName; PrevCode = prevpName = "";
                BtEntry = OpTEntry = 0;
                // The exact value "0~3~2" is rewritten to "0~2~3", and surrounding spaces do not
                // prevent the match. The rewritten value goes both to the stored procedure and to
                // return_Party_opbalNew, so both see the same scase.
                if (scase.Trim() == "0~3~2")
                { scase = "0~2~3"; }

                /* Data Call */
                cmd2 = dbConn.GetStoredProcCommand("UspBillLedger_Rep");
                // cmd2 is a class member. UserId, costcenter, ascDsc, Company_Id and cmsassid are
                // declared as Int16, so their values must fit in -32768 to 32767.
                dbConn.AddInParameter(cmd2, "@UserId", System.Data.DbType.Int16, Userid);
                // Session["SoftType"] must be set. Calling ToString on a missing entry throws a
                // NullReferenceException, which the catch block below rewraps.
                dbConn.AddInParameter(cmd2, "@SoftType", System.Data.DbType.String, System.Web.HttpContext.Current.Session["SoftType"].ToString());
                dbConn.AddInParameter(cmd2, "@scase", System.Data.DbType.String, scase);
                dbConn.AddInParameter(cmd2, "@costcenter", System.Data.DbType.Int16, costcenter);
                dbConn.AddInParameter(cmd2, "@Datefrom", System.Data.DbType.String, datefrom);
                dbConn.AddInParameter(cmd2, "@Dateto", System.Data.DbType.String, dateto);
                dbConn.AddInParameter(cmd2, "@ascDsc", System.Data.DbType.Int16, ascDsc);
                // The report type is fixed to "Ledgerall". nOrder is sent as its decimal text, so
                // an order of 2 goes out as "2".
                dbConn.AddInParameter(cmd2, "@ReportType", System.Data.DbType.String, "Ledgerall");
                dbConn.AddInParameter(cmd2, "@sOrderBy", System.Data.DbType.String, nOrder.ToString());
                dbConn.AddInParameter(cmd2, "@Company_Id", System.Data.DbType.Int16, Company_Id);
                dbConn.AddInParameter(cmd2, "@cmsassid", System.Data.DbType.Int16, CoUserSettings.UserAssociationId);

                // The ArchiveData parameter is added only when the session entry exists and equals
                // "1". Otherwise the procedure is called without it.
                if(System.Web.HttpContext.Current.Session["ArchiveData"] != null && System.Web.HttpContext.Current.Session["ArchiveData"].ToString() == "1")
                    dbConn.AddInParameter(cmd2, "@ArchiveData", System.Data.DbType.String, 1);

                // CommandTimeout is in seconds, so 500000 allows the procedure to run for close to
                // six days before the call is abandoned.
                cmd2.CommandTimeout = 500000;
                // Only Tables[0] of the result is read. Its rows must arrive grouped by party and
                // by bill, because party changes and bill continuations are both found by
                // comparing a row with the one before it.
                dsTrn = dbConn.ExecuteDataSet(cmd2);
                /* == */

                #region CRT Table
                if (ExcelFlag == 0)
                {
                    // The first body table uses the cumulative column edges. Its top and bottom
                    // borders are off, and the rest of its layout comes from class-level settings.
                    Colwidth = new Int16[4];
                    RTFFunc.DefineArray(ref Colwidth,
                                    new object[] { (Int16)(tmpWid0),
                                                (Int16)(tmpWid0 + tmpWid1),
                                                (Int16)(tmpWid0 + tmpWid1 + tmpWid2),
                                                (Int16)(tmpWidths) });

                    BottomBorder = false; TopBorder = false;
                    objRTF1.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1,
                          ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
                          ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin,
                          ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue,
                          ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

                    // The body text is 10-point Courier. The page break and grand total code sets
                    // this again after creating their tables.
                    FontSizeRTF = "10"; objRTF1.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                    FontName = "Courier"; objRTF1.FontName(ref FontName);
                }
                #endregion

                #region "Calculations"

                // LastBal is recomputed before each use, so this reset only gives it a defined
                // starting value.
                PrevName = prevpName = ""; LastBal = 0.0;
                // i is also moved forward inside the body by the continuation loop. One pass can
                // therefore use several rows, and the for loop's own increment then lands on the
                // first unused row.
                for (i = 0; i <= dsTrn.Tables[0].Rows.Count - 1; i++)
                {
                    #region "F2 Print Report"
                    // r is checked only at the start of each pass. One pass can print a party
                    // total, a header, an opening balance, a bill, continuation rows and tax rows,
                    // so a page can run past 41 rows before it breaks.
                    if (r > 40 && ExcelFlag == 0) //page break
                    {
                        // The running body table is closed before the carried-forward row, which
                        // goes into its own table with different border settings.
                        objRTF1.EndTable();
                        // The border value 3 and the two-entry TopLineDisplay are used only for
                        // the carried-forward and grand total tables. They are reset to 0 and a
                        // one-entry array right after the page break.
                        TopBotBothBorder = 3;

                        Colwidth = new Int16[4];
                        RTFFunc.DefineArray(ref Colwidth,
                                        new object[] { (Int16)(tmpWid0),
                                                    (Int16)(tmpWid0 + tmpWid1),
                                                   (Int16)(tmpWid0 + tmpWid1 + tmpWid2),
                                                   (Int16)(tmpWidths) });

                        TopLineDisplay = new Int16[2];
                        RTFFunc.DefineArray(ref TopLineDisplay, new object[] { (Int16)(3),Convert.ToInt16(4) });

                        BottomBorder = false; TopBorder = false;
                        FontSizeRTF = "10"; objRTF1.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                        FontName = "Courier"; objRTF1.FontName(ref FontName);
                        objRTF1.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1,
                                         ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
                                         ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment,
                                         ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
                                         ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment,
                                         FontRotateOnMergeRow, ref strShowShadow);
                        str = "";
                        // The carried-forward balance uses the report-wide sums, not the party
                        // sums. For example, GrandBt 5000 and TEntry 7000 give -2000, printed as
                        // "Balance C/F      2000.00 Dr". A zero balance also falls to the Dr
                        // branch.
                        LastBal = GrandBt - TEntry;
                        if (LastBal > 0)
                        {
                            // When staxRound is 1, the format "#######" prints no digits for a
                            // value that rounds to zero, so a zero carried balance shows as an
                            // empty amount before " Dr ".
                            if (staxRound == 1)
                            { Particulars = "Balance C/F      " + LastBal.ToString("#######") + " Cr "; }
                            else { Particulars = "Balance C/F      " + LastBal.ToString("#######0.00") + " Cr "; }
                        }
                        else
                        {
                            if (staxRound == 1)
                            { Particulars = "Balance C/F      " + Math.Abs(LastBal).ToString("#######") + " Dr "; }
                            else { Particulars = "Balance C/F      " + Math.Abs(LastBal).ToString("#######0.00") + " Dr "; }
                        }
                        // The debit and credit cells of the carried-forward row show the report
                        // totals so far: TEntry under debit and GrandBt under credit.
                        Debit = Convert.ToString(TEntry);
                        credit = Convert.ToString(GrandBt);
                        Debit = return_Double(return_amtstring(Debit));
                        credit = return_Double(return_amtstring(credit));
                        // Math.Round with no mode rounds halves to even. For example, 2.5 becomes
                        // 2 and 3.5 becomes 4 before the whole-number format is applied.
                        if (staxRound == 1)
                        {
                            Debit = Math.Round(Convert.ToDouble(return_Double(Debit)), 0).ToString("#######");
                            credit = Math.Round(Convert.ToDouble(return_Double(credit)), 0).ToString("#######");
                        }
                        else
                        {
                            Debit = Convert.ToDouble(return_Double(Debit)).ToString("#######0.00");
                            credit = Convert.ToDouble(return_Double(credit)).ToString("#######0.00");
                        }
                        RTFFunc.PrintInTable11(ref objRTF1, new object[] { "\\L", str,
                                                                      "\\R","\\B",Particulars,"\\R","\\B",
                                                                      Debit,"\\R","\\B",credit});
                        // This sequence finishes the page: it moves past the carried-forward row,
                        // closes its table, forces a page break and starts a new paragraph.
                        objRTF1.MoveNextRow();
                        objRTF1.EndTable();
                        objRTF1.pagebreak();
                        objRTF1.NewParaGraph();
                        // r restarts at zero for the new page. The brought-forward row below then
                        // counts as the first row.
                        r = 0;

                        // The table on the new page uses the normal settings again: border value 0
                        // and a one-entry TopLineDisplay, with the same column edges as before.
                        Colwidth = new Int16[4];
                        TopLineDisplay = new Int16[1];
                        TopBotBothBorder = 0;
                        RTFFunc.DefineArray(ref Colwidth,
                                        new object[] { (Int16)(tmpWid0),
                                                    (Int16)(tmpWid0 + tmpWid1),
                                                   (Int16)(tmpWid0 + tmpWid1 + tmpWid2),
                                                   (Int16)(tmpWidths) });

                        BottomBorder = false; TopBorder = false;
                        //Add MERGE COLUMN TABLE
                        objRTF1.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1,
                              ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
                              ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin,
                              ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue,
                              ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                        str = "";
                        // The brought-forward row repeats the same report totals that were just
                        // carried forward. The new page therefore opens with the figures that
                        // closed the old one.
                        LastBal = GrandBt - TEntry;
                        Particulars = "Balance B/F";
                        Debit = Convert.ToString(TEntry);
                        credit = Convert.ToString(GrandBt);
                        Debit = return_Double(return_amtstring(Debit));
                        credit = return_Double(return_amtstring(credit));
                        if (staxRound == 1)
                        {
                            Debit = Math.Round(Convert.ToDouble(return_Double(Debit)), 0).ToString("#######");
                            credit = Math.Round(Convert.ToDouble(return_Double(credit)), 0).ToString("#######");
                        }
                        else
                        {
                            Debit = Convert.ToDouble(return_Double(Debit)).ToString("#######0.00");
                            credit = Convert.ToDouble(return_Double(credit)).ToString("#######0.00");
                        }
                        RTFFunc.PrintInTable11(ref objRTF1, new object[] { "\\L", str,
                                                                      "\\R","\\B",Particulars,"\\R","\\B",
                                                                      Debit,"\\R","\\B",credit});
                        objRTF1.MoveNextRow();
                        r = r + 1;
                    }
                    #endregion

                    #region Party Rows

                    // A new party starts when either the code or the name differs from the
                    // previous row.
                    if ((Convert.ToString(dsTrn.Tables[0].Rows[i]["CodeNo"]).Trim() != PrevCode.Trim()) || (PrevName.Trim() != Convert.ToString(dsTrn.Tables[0].Rows[i]["PartyName"]).Trim()))
                    {
                        //Party total row
                        if (OpTEntry > 0 || BtEntry > 0)
                        {
                            // The party balance is credit minus debit. For example, OpTEntry 1000
                            // and BtEntry 1500 give LastBal -500, shown as "Total 500.00 Dr". Like
                            // the other totals, this figure is printed in the staxRound format.
                            str = ""; LastBal = OpTEntry - BtEntry;
                            if (LastBal > 0)
                            {
                                Particulars = "Total      " + (staxRound == 1 ? LastBal.ToString("#######0") : LastBal.ToString("#######0.00")) + " Cr ";
                            }
                            else
                            {
                                Particulars = "Total      " + (staxRound == 1 ? Math.Abs(LastBal).ToString("#######0") : Math.Abs(LastBal).ToString("########0.00")) + " Dr ";
                            }
                            // Party debit goes to the third column and party credit to the fourth.
                            // They pass through the same conversion and staxRound formatting as
                            // bill amounts.
                            Debit = Convert.ToString(BtEntry);
                            credit = Convert.ToString(OpTEntry);
                            Debit = return_Double(return_amtstring(Debit));
                            credit = return_Double(return_amtstring(credit));
                            if (staxRound == 1)
                            {
                                Debit = Math.Round(Convert.ToDouble(return_Double(Debit)), 0).ToString("#######");
                                credit = Math.Round(Convert.ToDouble(return_Double(credit)), 0).ToString("#######");
                            }
                            else
                            {
                                Debit = Convert.ToDouble(return_Double(Debit)).ToString("#######0.00");
                                credit = Convert.ToDouble(return_Double(credit)).ToString("#######0.00");
                            }
                            if (ExcelFlag == 0)
                            {
                                // Bold is switched on only for the RTF total row. It stays on
                                // until the party header below switches it off.
                                bBall = true; objRTF1.FontBold(ref bBall);
                                RTFFunc.PrintInTable11(ref objRTF1, new object[] { "\\L", str,
                                                                                "\\R","\\B",Particulars,"\\R","\\B",
                                                                                Debit,"\\R","\\B",credit});
                                objRTF1.MoveNextRow();
                            }
                            else//excel
                            {
                                table.Rows.Add(new object[] { str, Particulars, Debit, credit });
                            }
                            r = r + 1;
                        }
                        else
                        { //skip row
                            // A party whose sums are both zero, and the position before the first
                            // party, get an empty row instead of a Total row. That empty row still
                            // counts toward r.
                            str = Particulars = Debit = credit = ""; ;
                            if (ExcelFlag == 0)
                            {
                                RTFFunc.PrintInTable11(ref objRTF1, new object[] { "\\L", str,
                                                                                "\\R","\\B",Particulars,"\\R","\\B",
                                                                                Debit,"\\R","\\B",credit});
                                objRTF1.MoveNextRow();
                            }
                            else//excel
                            {
                                table.Rows.Add(new object[] { str, Particulars, Debit, credit });
                            }
                            r = r + 1;
                        }
                        // The party sums are cleared only after the previous party's total has
                        // been printed and before the new party's opening balance is added.
                        BtEntry = OpTEntry = 0;

                        // PrevCode and PrevName take the new party's values, so the next rows of
                        // the same party do not trigger another change.
                        PrevCode = Convert.ToString(dsTrn.Tables[0].Rows[i]["CodeNo"]);
                        prevpName = Convert.ToString(dsTrn.Tables[0].Rows[i]["PartyName"]);
                        PrevName = prevpName;
                        // The refcode column fills the first cell of the party header row. The
                        // party name fills the second cell, and both amount cells stay empty.
                        string pnametmp=Convert.ToString(dsTrn.Tables[0].Rows[i]["refcode"]);

                        str = pnametmp; Particulars = prevpName; Debit = credit = "";
                        if (ExcelFlag == 0)
                        {
                            // Bold is turned off here, so the header row and the rows after it
                            // print in normal weight even when a bold Total row came just before.
                            bBall = false; objRTF1.FontBold(ref bBall);
                            RTFFunc.PrintInTable11(ref objRTF1, new object[] { "\\L", "\\B", str,"\\B","\\L",Particulars,Debit,credit});
                            objRTF1.MoveNextRow();
                        }
                        else//excel
                        {
                            table.Rows.Add(new object[] { str, Particulars, Debit, credit });
                        }

                        r = r + 1;

                        #region "Opening Balance"
                        // The opening balance lookup returns text split on '~'. The second field
                        // is the amount and the third is the side, so the result must have at
                        // least three fields or the index read below throws.
                        arrOp = return_Party_opbalNew(Convert.ToString(dsTrn.Tables[0].Rows[i]["codeno"]), Userid,
                            datefrom, dateto, ascDsc, costcenter, Company_Id, scase).Split('~');
                        OpenBalth = false;
                        // The opening balance row is skipped when the amount is "0", "0.00" or
                        // blank. Any other text, such as "0.000", still prints a row.
                        if (arrOp[1].ToString() != "0" && arrOp[1].ToString() != "0.00" && arrOp[1].ToString().Trim() != "")
                        {
                            // Both amount cells start as "0", and only one of them is overwritten
                            // below. The other side therefore prints as a plain "0" rather than
                            // the formatted zero used elsewhere.
                            str = ""; Particulars = "Opening Balance"; Debit = credit = "0";
                            arrOp[1] = return_Double(return_amtstring(arrOp[1]));
                            // Only a side of "DR", in any letter case, goes to the debit cell.
                            // Every other value, including an empty one, goes to the credit cell.
                            if (arrOp[2].ToString().ToUpper() == "DR")
                            {
                                if (staxRound == 1)
                                {
                                    Debit = Math.Round(Convert.ToDouble(arrOp[1].ToString()), 0).ToString("#######");
                                }
                                else { Debit = Convert.ToDouble(arrOp[1].ToString()).ToString("#######0.00"); }
                            }
                            else
                            {
                                if (staxRound == 1)
                                { credit = Math.Round(Convert.ToDouble(arrOp[1].ToString()), 0).ToString("#######"); }
                                else { credit = Convert.ToDouble(arrOp[1].ToString()).ToString("#######0.00"); }
                            }

                            // When this party's first data row is itself labelled "Opening
                            // Balance", its amounts are folded into the opening balance row.
                            // OpenBalth then tells the bill section to skip that data row.
                            if (Convert.ToString(dsTrn.Tables[0].Rows[i]["Bill_no"]) == "Opening Balance")
                            {
                                OpenBalth = true;
                                double dblDr = Convert.ToDouble(return_Double(Convert.ToString(dsTrn.Tables[0].Rows[i]["Debit"])));
                                double dblcr = Convert.ToDouble(return_Double(Convert.ToString(dsTrn.Tables[0].Rows[i]["Credit"])));

                                // A negative Debit on the data row is moved to the credit side as
                                // a positive value. A non-negative Debit leaves the data row's
                                // credit at zero.
                                if (dblDr < 0)
                                {
                                    dblcr = Convert.ToDouble(Math.Abs(dblDr));
                                    dblDr = 0;
                                }
                                else
                                    dblcr = 0;

                                // The row amount is added only when it differs from the looked-up
                                // figure. For example, a looked-up debit of 1000.00 with a row
                                // Debit of 1000 stays 1000.00, while a row Debit of 200 gives
                                // "1200", printed without decimals.
                                if (dblDr != Convert.ToDouble(return_Double(Debit)))
                                {
                                    Debit = Convert.ToString(Convert.ToDouble(return_Double(Debit)) + dblDr);
                                }

                                // The same rule applies on the credit side. For example, a
                                // looked-up credit of 500.00 with row credit 0 differs, so credit
                                // becomes "500": the value is unchanged but is no longer
                                // formatted.
                                if (dblcr != Convert.ToDouble(return_Double(credit)))
                                {
                                    credit = Convert.ToString(Convert.ToDouble(return_Double(credit)) + dblcr);
                                }

                            }

                            // The opening balance counts toward both the party sums and the report
                            // sums. It therefore appears in the party Total, the page
                            // carry-forward rows and the Grand Total.
                            BtEntry = (BtEntry + Convert.ToDouble(return_Double(Debit)));
                            OpTEntry = (OpTEntry + Convert.ToDouble(return_Double(credit)));

                            TEntry =   TEntry + Convert.ToDouble(return_Double(Debit));
                            GrandBt += Convert.ToDouble(return_Double(credit));

                            if (ExcelFlag == 0)
                            {
                                RTFFunc.PrintInTable11(ref objRTF1, new object[] { "\\L", str,"\\L",Particulars,"\\R", Debit,"\\R", credit });
                                objRTF1.MoveNextRow();
                            }
                            else//excel
                            {
                                table.Rows.Add(new object[] { str, Particulars, Debit, credit });
                            }
                        }
                        #endregion
                    }
                    #endregion

                    #region Bill and Bill Trans
                    // A data row labelled exactly "Opening Balance" is printed here only if it was
                    // not already folded into the opening balance row above.
                    Particulars = Convert.ToString(dsTrn.Tables[0].Rows[i]["Bill_no"]);
                    if (Particulars != "Opening Balance" || OpenBalth == false)
                    {
                        // PrevCode and PrevName are set from the current row again. This keeps
                        // them in step with rows that did not start a new party.
                        PrevCode = Convert.ToString(dsTrn.Tables[0].Rows[i]["CodeNo"]);
                        PrevName = Convert.ToString(dsTrn.Tables[0].Rows[i]["PartyName"]);

                        // Bill_Date must convert to a DateTime, and a null value throws. The short
                        // date text follows the current culture.
                        str = Convert.ToDateTime(dsTrn.Tables[0].Rows[i]["Bill_Date"]).ToShortDateString();
                        // Each printed row overwrites coname with its CompName. In Excel mode this
                        // becomes the sheet's first heading line.
                        coname = Convert.ToString(dsTrn.Tables[0].Rows[i]["CompName"]);
                        Particulars = Convert.ToString(dsTrn.Tables[0].Rows[i]["Bill_no"]);

                        // For example, CostCenter "A", Bill_no "Bill No 12" and Particular "Rent"
                        // give "Cost Center (A) Bill No 12 Rent". With a blank CostCenter, the
                        // result is "Bill No 12 Rent".
                        if (Convert.ToString(dsTrn.Tables[0].Rows[i]["CostCenter"]).Trim() != "")
                        {
                            Particulars = "Cost Center (" + Convert.ToString(dsTrn.Tables[0].Rows[i]["CostCenter"]) + ") " + Particulars;
                        }
                        Particulars += " " + Convert.ToString(dsTrn.Tables[0].Rows[i]["Particular"]);

                        // Bill and debit note rows take their debit from trnAmount. All other rows
                        // take it from the Debit column.
                        if ((Convert.ToString(dsTrn.Tables[0].Rows[i]["Bill_no"]).IndexOf("Bill No") >= 0) || (Convert.ToString(dsTrn.Tables[0].Rows[i]["Bill_no"]).IndexOf("Debit Note No") >= 0))
                        {
                            Debit = Convert.ToString(dsTrn.Tables[0].Rows[i]["trnAmount"]);
                        }
                        else
                        {
                            Debit = Convert.ToString(dsTrn.Tables[0].Rows[i]["Debit"]);
                        }


                        // Credit note rows take their credit from trnAmount. All other rows take
                        // it from the Credit column. A bill row can therefore show trnAmount as
                        // debit and the Credit column as credit.
                        if (Convert.ToString(dsTrn.Tables[0].Rows[i]["Bill_no"]).IndexOf("Credit Note No") >= 0)
                        {
                            credit =Convert.ToString(dsTrn.Tables[0].Rows[i]["trnAmount"]);
                        }
                        else
                        {
                            credit = Convert.ToString(dsTrn.Tables[0].Rows[i]["Credit"]);
                        }

                        // Both amounts are converted and formatted once here so the opening
                        // balance check below can read a signed numeric value from Debit.
                        Debit = return_Double(return_amtstring(Debit));
                        credit = return_Double(return_amtstring(credit));
                        if (staxRound == 1)
                        {
                            Debit = Math.Round(Convert.ToDouble(return_Double(Debit)), 0).ToString("#######");
                            credit = Math.Round(Convert.ToDouble(return_Double(credit)), 0).ToString("#######");
                        }
                        else
                        {
                            Debit = Convert.ToDouble(return_Double(Debit)).ToString("#######0.00");
                            credit = Convert.ToDouble(return_Double(credit)).ToString("#######0.00");
                        }
                        // A row labelled Opening Balance is relabelled "Bill No Op. Bal.". Its
                        // sign decides the side: a negative debit becomes a positive credit with
                        // zero debit, and otherwise the credit is forced to "0".
                        if (Particulars.IndexOf("Opening Balance") != -1)
                        {
                            Particulars = "Bill No Op. Bal. " + Convert.ToString(dsTrn.Tables[0].Rows[i]["Particular"]);
                            if (Convert.ToDouble(return_Double(Debit)) < 0)
                            {
                                credit = Convert.ToString(Math.Abs(Convert.ToDouble(return_Double(Debit))));
                                Debit = "0";
                            }
                            else
                            { credit = "0"; }
                        }
                        // The second formatting pass is needed because the relabel step writes a
                        // raw "0" and unformatted Math.Abs text. For example, Debit "-250.00"
                        // becomes credit "250" and Debit "0", and this pass turns them into
                        // "250.00" and "0.00".
                        if (staxRound == 1)
                        {
                            Debit = Math.Round(Convert.ToDouble(return_Double(Debit)), 0).ToString("#######");
                            credit = Math.Round(Convert.ToDouble(return_Double(credit)), 0).ToString("#######");
                        }
                        else
                        {
                            Debit = Convert.ToDouble(return_Double(Debit)).ToString("#######0.00");
                            credit = Convert.ToDouble(return_Double(credit)).ToString("#######0.00");
                        }

                        if (ExcelFlag == 0)
                        {
                            // Bold is switched off again before the bill row. This matters when
                            // the previous row was a bold Total.
                            bBall = false; objRTF1.FontBold(ref bBall);
                            RTFFunc.PrintInTable11(ref objRTF1, new object[] { "\\L", str,"\\L",Particulars,"\\R", Debit,"\\R", credit });
                            objRTF1.MoveNextRow();
                        }
                        else//excel
                        {
                            table.Rows.Add(new object[] { str, Particulars, Debit, credit });
                        }

                        // The bill row counts toward r, so it can trigger the next page break.
                        r = r + 1;

                        //Brow Total
                        BtEntry = (BtEntry + Convert.ToDouble(return_Double(Debit))); OpTEntry = (OpTEntry + Convert.ToDouble(return_Double(credit)));
                        // The party and report sums use the parsed display strings. With staxRound
                        // 1, two debits of 10.4 each print as 10 and add 20, not 20.8.
                        TEntry = TEntry + Convert.ToDouble(return_Double(Debit));
                        GrandBt = GrandBt + Convert.ToDouble(return_Double(credit));
                    }
                    #endregion

                    //TRN Discount and TDS Row
                    #region Stax
                    while (true)
                    {
                        // i is moved to the next row first. The continuation test compares that
                        // row with the row at i - 1, which is the row just handled.
                        i = i + 1;
                        // When the next index is past the end of the data, the else branch below
                        // steps i back and leaves the loop without touching any row.
                        if (i <= dsTrn.Tables[0].Rows.Count - 1)
                        {
                            //checking whether the next row belongs to the same bill
                            if ((Convert.ToString(dsTrn.Tables[0].Rows[i]["Bill_id"]) == Convert.ToString(dsTrn.Tables[0].Rows[i - 1]["Bill_id"])) &&
                                (Convert.ToString(dsTrn.Tables[0].Rows[i]["codeno"]) == Convert.ToString(dsTrn.Tables[0].Rows[i - 1]["codeno"])) &&
                                ((Convert.ToString(dsTrn.Tables[0].Rows[i]["Bill_no"]).IndexOf("Bill No") >= 0
                                && Convert.ToString(dsTrn.Tables[0].Rows[i - 1]["Bill_no"]).IndexOf("Bill No") >= 0)
                                || (Convert.ToString(dsTrn.Tables[0].Rows[i]["Bill_no"]).IndexOf("Receipt No") >= 0
                                     && Convert.ToString(dsTrn.Tables[0].Rows[i - 1]["Bill_no"]).IndexOf("Receipt No") >= 0) ||
                                     (Convert.ToString(dsTrn.Tables[0].Rows[i]["Bill_no"]).IndexOf("Debit Note No") >= 0) &&
                                     (Convert.ToString(dsTrn.Tables[0].Rows[i - 1]["Bill_no"]).IndexOf("Debit Note No") >= 0)
                                     || (dsTrn.Tables[0].Rows[i]["Bill_no"]).ToString().IndexOf("Credit Note No") >= 0
                                     && Convert.ToString(dsTrn.Tables[0].Rows[i - 1]["Bill_no"]).IndexOf("Credit Note No") >= 0))
                            {
                                // A continuation row prints an empty first cell with its
                                // Particular text in the second cell. Date carries that text here.
                                str = Date = "";
                                Date = Convert.ToString(dsTrn.Tables[0].Rows[i]["Particular"]);
                                // Continuation rows choose their amounts by the same trnAmount
                                // rules as the main row, based on their own Bill_no.
                                if (Convert.ToString(dsTrn.Tables[0].Rows[i]["Bill_no"]).IndexOf("Bill No") >= 0 || Convert.ToString(dsTrn.Tables[0].Rows[i]["Bill_no"]).IndexOf("Debit Note No") >= 0)
                                {
                                    Debit = Convert.ToString(dsTrn.Tables[0].Rows[i]["trnAmount"]);
                                }
                                else
                                {
                                    Debit = Convert.ToString(dsTrn.Tables[0].Rows[i]["Debit"]);
                                }

                                if (Convert.ToString(dsTrn.Tables[0].Rows[i]["Bill_no"]).IndexOf("Credit Note No") >= 0)
                                {
                                    credit = Convert.ToString(dsTrn.Tables[0].Rows[i]["trnAmount"]);
                                }
                                else
                                {
                                    credit = Convert.ToString(dsTrn.Tables[0].Rows[i]["Credit"]);
                                }

                                // The continuation amounts are formatted straight from the raw
                                // column values. Each such row is printed and counted before the
                                // loop moves on.
                                if (staxRound == 1)
                                {
                                    Debit = Math.Round(Convert.ToDouble(return_Double(Debit)), 0).ToString("#######");
                                    credit = Math.Round(Convert.ToDouble(return_Double(credit)), 0).ToString("#######");
                                }
                                else
                                {
                                    Debit = Convert.ToDouble(return_Double(Debit)).ToString("#######0.00");
                                    credit = Convert.ToDouble(return_Double(credit)).ToString("#######0.00");
                                }

                                if (ExcelFlag == 0)
                                {
                                    RTFFunc.PrintInTable11(ref objRTF1, new object[] { "\\L", str,"\\L", Date, "\\R",Debit, "\\R",credit });
                                    objRTF1.MoveNextRow();
                                }
                                else//excel
                                {
                                    table.Rows.Add(new object[] { str, Date, Debit, credit });
                                }
                                r = r + 1;

                                // Continuation amounts are added to all four sums on their printed
                                // sides, in the same way as the main bill row.
                                TEntry += Convert.ToDouble(return_Double(Debit));
                                GrandBt += Convert.ToDouble(return_Double(credit));
                                BtEntry = BtEntry + Convert.ToDouble(return_Double(Debit));
                                OpTEntry = OpTEntry + Convert.ToDouble(return_Double(credit));
                            }
                            else//not from this -- current TRN for same BILL
                            {
                                // Stepping back one row lets the for loop's increment land on the
                                // row that failed the test. After the loop, i points at the last
                                // row of the bill group.
                                i = i - 1; break;
                            }
                        }
                        else { i = i - 1; break; }
                    }
                    // Tax rows are read from row i, which is the last row of the bill group. When
                    // a bill spans several rows, only that last row's tax columns are printed.
                    if ((Convert.ToString(dsTrn.Tables[0].Rows[i]["Bill_no"]).IndexOf("Bill No") >= 0) || (Convert.ToString(dsTrn.Tables[0].Rows[i]["Bill_no"]).IndexOf("Debit Note No") >= 0))
                    {
                        // Each tax column prints a row only when its value is above zero. Zero and
                        // negative values print nothing and are not added to any sum.
                        if (Convert.ToDouble(return_Double(dsTrn.Tables[0].Rows[i]["Stax"].ToString())) > 0)
                        {
                            // The tax label goes in the second cell. str is not cleared here, so
                            // the first cell repeats the bill's date unless a continuation row has
                            // already set it to empty.
                            Date = "Service Tax";
                            Debit = Convert.ToString(dsTrn.Tables[0].Rows[i]["Stax"]);
                            credit = "";

                            if (staxRound == 1)
                            { Debit = Math.Round(Convert.ToDouble(return_Double(Debit)), 0).ToString("#######"); }
                            else { Debit = Convert.ToDouble(return_Double(Debit)).ToString("#######0.00"); }

                            // Tax on a bill or debit note is a debit, so it is added to TEntry and
                            // BtEntry only.
                            TEntry = TEntry + Convert.ToDouble(return_Double(Debit));
                            BtEntry = BtEntry + Convert.ToDouble(return_Double(Debit));
                            if (ExcelFlag == 0)
                            {
                                RTFFunc.PrintInTable11(ref objRTF1, new object[] { "\\L", str,"\\L", Date,"\\R", Debit,"\\R", credit });
                                objRTF1.MoveNextRow();
                            }
                            else //excel
                            {
                                table.Rows.Add(new object[] { str, Date, Debit, credit });
                            }
                            r = r + 1;
                        }

                        // SGST follows the same pattern: a debit-side row labelled "SGST" when the
                        // value is positive. The tax rows print in a fixed order, starting with
                        // Service Tax and then the GST parts.
                        if (Convert.ToDouble(return_Double(dsTrn.Tables[0].Rows[i]["SGSTamt"].ToString())) > 0)
                        {
                            Date = "SGST";
                            Debit = Convert.ToString(dsTrn.Tables[0].Rows[i]["SGSTamt"]);
                            credit = "";

                            if (staxRound == 1)
                            {
                                Debit = Math.Round(Convert.ToDouble(return_Double(Debit)), 0).ToString("#######");
                            }
                            else
                            {
                                Debit = Convert.ToDouble(return_Double(Debit)).ToString("#######0.00");
                            }

                            TEntry = TEntry + Convert.ToDouble(return_Double(Debit));
                            BtEntry = BtEntry + Convert.ToDouble(return_Double(Debit));
                            if (ExcelFlag == 0)
                            {
                                RTFFunc.PrintInTable11(ref objRTF1, new object[] { "\\L", str,"\\L", Date,"\\R", Debit,"\\R", credit });
                                objRTF1.MoveNextRow();
                            }
                            else//excel
                            {
                                table.Rows.Add(new object[] { str, Date, Debit, credit });
                            }
                            r = r + 1;
                        }

                        // CGST is printed after SGST and is added to the same debit sums.
                        if (Convert.ToDouble(return_Double(dsTrn.Tables[0].Rows[i]["CGSTamt"].ToString())) > 0)
                        {
                            Date = "CGST";
                            Debit = Convert.ToString(dsTrn.Tables[0].Rows[i]["CGSTamt"]);
                            credit = "";

                            if (staxRound == 1)
                            {
                                Debit = Math.Round(Convert.ToDouble(return_Double(Debit)), 0).ToString("#######");
                            }
                            else
                            {
                                Debit = Convert.ToDouble(return_Double(Debit)).ToString("#######0.00");
                            }

                            TEntry = TEntry + Convert.ToDouble(return_Double(Debit));
                            BtEntry = BtEntry + Convert.ToDouble(return_Double(Debit));
                            if (ExcelFlag == 0)
                            {
                                RTFFunc.PrintInTable11(ref objRTF1, new object[] { "\\L", str,"\\L", Date,"\\R",Debit, "\\R",credit });
                                objRTF1.MoveNextRow();
                            }
                            else//excel
                            {
                                table.Rows.Add(new object[] { str, Date, Debit, credit });
                            }
                            r = r + 1;
                        }

                        // IGST is printed after CGST and is also added to the debit sums.
                        if (Convert.ToDouble(return_Double(dsTrn.Tables[0].Rows[i]["IGSTamt"].ToString())) > 0)
                        {
                            Date = "IGST";
                            Debit = Convert.ToString(dsTrn.Tables[0].Rows[i]["IGSTamt"]);
                            credit = "";

                            if (staxRound == 1)
                            {
                                Debit = Math.Round(Convert.ToDouble(return_Double(Debit)), 0).ToString("#######");
                            }
                            else
                            {
                                Debit = Convert.ToDouble(return_Double(Debit)).ToString("#######0.00");
                            }

                            TEntry = TEntry + Convert.ToDouble(return_Double(Debit));
                            BtEntry = BtEntry + Convert.ToDouble(return_Double(Debit));
                            if (ExcelFlag == 0)
                            {
                                RTFFunc.PrintInTable11(ref objRTF1, new object[] { "\\L", str,"\\L", Date,"\\R",Debit, "\\R",credit });
                                objRTF1.MoveNextRow();
                            }
                            else//excel
                            {
                                table.Rows.Add(new object[] { str, Date, Debit, credit });
                            }
                            r = r + 1;
                        }

                      

                        // The cess rows follow the GST rows in the order Swcess, KKcess, EdCess
                        // and HEdCess, each using the label text shown in its second cell.
                        if (Convert.ToDouble(return_Double(dsTrn.Tables[0].Rows[i]["Swcess"].ToString())) > 0)
                        {
                            Date = "Swachh Bharat Cess";
                            Debit = Convert.ToString(dsTrn.Tables[0].Rows[i]["Swcess"]);
                            credit = "";

                            if (staxRound == 1)
                            {
                                Debit = Math.Round(Convert.ToDouble(return_Double(Debit)), 0).ToString("#######");
                            }
                            else
                            {
                                Debit = Convert.ToDouble(return_Double(Debit)).ToString("#######0.00");
                            }

                            TEntry = TEntry + Convert.ToDouble(return_Double(Debit));
                            BtEntry = BtEntry + Convert.ToDouble(return_Double(Debit));
                            if (ExcelFlag == 0)
                            {
                                RTFFunc.PrintInTable11(ref objRTF1, new object[] { "\\L", str,"\\L", Date,"\\R", Debit,"\\R", credit });
                                objRTF1.MoveNextRow();
                            }
                            else//excel
                            {
                                table.Rows.Add(new object[] { str, Date, Debit, credit });
                            }
                            r = r + 1;
                        }

                        if (Convert.ToDouble(return_Double(dsTrn.Tables[0].Rows[i]["KKcess"].ToString())) > 0)
                        {
                            Date = "Krishi Kalyan Cess";
                            Debit = Convert.ToString(dsTrn.Tables[0].Rows[i]["KKcess"]);
                            credit = "";

                            if (staxRound == 1)
                            {
                                Debit = Math.Round(Convert.ToDouble(return_Double(Debit)), 0).ToString("#######");
                            }
                            else
                            {
                                Debit = Convert.ToDouble(return_Double(Debit)).ToString("#######0.00");
                            }

                            TEntry = TEntry + Convert.ToDouble(return_Double(Debit));
                            BtEntry = BtEntry + Convert.ToDouble(return_Double(Debit));
                            if (ExcelFlag == 0)
                            {
                                RTFFunc.PrintInTable11(ref objRTF1, new object[] { "\\L", str,"\\L", Date,"\\R", Debit, "\\R",credit });
                                objRTF1.MoveNextRow();
                            }
                            else//excel
                            {
                                table.Rows.Add(new object[] { str, Date, Debit, credit });
                            }
                            r = r + 1;
                        }
                        // For this row the credit cell is cleared after the totals rather than
                        // before. The printed row still ends up with an empty credit cell.
                        if (Convert.ToDouble(return_Double(dsTrn.Tables[0].Rows[i]["EdCess"].ToString())) > 0)
                        {
                            Date = "Educational Cess";
                            Debit = Convert.ToString(dsTrn.Tables[0].Rows[i]["EdCess"]);

                            if (staxRound == 1)
                            {
                                Debit = Math.Round(Convert.ToDouble(return_Double(Debit)), 0).ToString("#######");
                            }
                            else
                            {                                Debit = Convert.ToDouble(return_Double(Debit)).ToString("#######0.00");                            }

                            TEntry = TEntry + Convert.ToDouble(return_Double(Debit));
                            BtEntry = BtEntry + Convert.ToDouble(return_Double(Debit));
                            credit = "";
                            if (ExcelFlag == 0)
                            {
                                RTFFunc.PrintInTable11(ref objRTF1,new object[] { "\\L", str,"\\L", Date,"\\R", Debit,"\\R",credit });
                                objRTF1.MoveNextRow();
                            }
                            else//excel
                            {
                                table.Rows.Add(new object[] { str, Date, Debit, credit });
                            }
                            r = r + 1;
                        }
                        // HEdCess is the last tax row for bills and debit notes. After it, the
                        // code moves on to the credit note and receipt checks for the same row i.
                        if (Convert.ToDouble(return_Double(dsTrn.Tables[0].Rows[i]["HEdCess"].ToString())) > 0)
                        {
                            Date = "HR. Educational Cess";
                            Debit = Convert.ToString(dsTrn.Tables[0].Rows[i]["HEdCess"]);
                            credit = "";

                            if (staxRound == 1)
                            {
                                Debit = Math.Round(Convert.ToDouble(return_Double(Debit)), 0).ToString("#######");
                            }
                            else
                            {
                                Debit = Convert.ToDouble(return_Double(Debit)).ToString("#######0.00");
                            }

                            TEntry = TEntry + Convert.ToDouble(return_Double(Debit));
                            BtEntry = BtEntry + Convert.ToDouble(return_Double(Debit));
                            if (ExcelFlag == 0)
                            {
                                RTFFunc.PrintInTable11(ref objRTF1, new object[] { "\\L", str,"\\L", Date,"\\R", Debit,"\\R",credit });
                                objRTF1.MoveNextRow();
                            }
                            else//excel
                            {
                                table.Rows.Add(new object[] { str, Date, Debit, credit });
                            }
                            r = r + 1;
                        }
                    }
                    //Credit Note Row
                    if ((Convert.ToString(dsTrn.Tables[0].Rows[i]["Bill_no"]).IndexOf("Credit Note No") >= 0))
                    {
                        // On a credit note the same eight tax columns print on the credit side,
                        // with an empty debit cell. They are added to GrandBt and OpTEntry.
                        if (Convert.ToDouble(return_Double(dsTrn.Tables[0].Rows[i]["Stax"].ToString())) > 0)
                        {
                            Date = "Service Tax";
                            Debit = "";
                            credit = Convert.ToString(dsTrn.Tables[0].Rows[i]["Stax"]);
                            if (staxRound == 1)
                            { credit = Math.Round(Convert.ToDouble(return_Double(credit)), 0).ToString("#######"); }
                            else { credit = Convert.ToDouble(return_Double(credit)).ToString("#######0.00"); }
                            // The credit note tax is added after formatting, so with staxRound 1 a
                            // value of 12.6 prints as 13 and adds 13 to both credit sums.
                            GrandBt = GrandBt + Convert.ToDouble(return_Double(credit));
                            OpTEntry = OpTEntry + Convert.ToDouble(return_Double(credit));
                            if (ExcelFlag == 0)
                            {
                                RTFFunc.PrintInTable11(ref objRTF1, new object[] { "\\L", str,"\\L", Date,"\\R", Debit,"\\R", credit });
                                objRTF1.MoveNextRow();
                            }
                            else//excel
                            {
                                table.Rows.Add(new object[] { str, Date, Debit, credit });
                            }
                            r = r + 1;
                        }

                        // The remaining credit note tax rows mirror the bill ones in the same
                        // order and only change the side of the amount.
                        if (Convert.ToDouble(return_Double(dsTrn.Tables[0].Rows[i]["SGSTamt"].ToString())) > 0)
                        {
                            Date = "SGST";
                            Debit = "";
                            credit = Convert.ToString(dsTrn.Tables[0].Rows[i]["SGSTamt"]);
                            if (staxRound == 1)
                            {
                                credit = Math.Round(Convert.ToDouble(return_Double(credit)), 0).ToString("#######");
                            }
                            else { credit = Convert.ToDouble(return_Double(credit)).ToString("#######0.00"); }
                            GrandBt = GrandBt + Convert.ToDouble(return_Double(credit));
                            OpTEntry = OpTEntry + Convert.ToDouble(return_Double(credit));
                            if (ExcelFlag == 0)
                            {
                                RTFFunc.PrintInTable11(ref objRTF1, new object[] { "\\L", str,"\\L", Date,"\\R", Debit,"\\R", credit });
                                objRTF1.MoveNextRow();
                            }
                            else//excel
                            {
                                table.Rows.Add(new object[] { str, Date, Debit, credit });
                            }
                            r = r + 1;
                        }

                        if (Convert.ToDouble(return_Double(dsTrn.Tables[0].Rows[i]["CGSTamt"].ToString())) > 0)
                        {
                            Date = "CGST";
                            credit = Convert.ToString(dsTrn.Tables[0].Rows[i]["CGSTamt"]);
                            Debit = "";
                            if (staxRound == 1)
                            {
                                credit = Math.Round(Convert.ToDouble(return_Double(credit)), 0).ToString("#######");
                            }
                            else
                            {
                                credit = Convert.ToDouble(return_Double(credit)).ToString("#######0.00");
                            }
                            GrandBt = GrandBt + Convert.ToDouble(return_Double(credit));
                            OpTEntry = OpTEntry + Convert.ToDouble(return_Double(credit));
                            if (ExcelFlag == 0)
                            {
                                RTFFunc.PrintInTable11(ref objRTF1, new object[] { "\\L", str,"\\L", Date,"\\R", Debit,"\\R", credit });
                                objRTF1.MoveNextRow();
                            }
                            else//excel
                            {
                                table.Rows.Add(new object[] { str, Date, Debit, credit });
                            }
                            r = r + 1;
                        }

                        if (Convert.ToDouble(return_Double(dsTrn.Tables[0].Rows[i]["IGSTamt"].ToString())) > 0)
                        {
                            Date = "IGST";
                            credit = Convert.ToString(dsTrn.Tables[0].Rows[i]["IGSTamt"]);
                            Debit = "";
                            if (staxRound == 1)
                            {
                                credit = Math.Round(Convert.ToDouble(return_Double(credit)), 0).ToString("#######");
                            }
                            else
                            {
                                credit = Convert.ToDouble(return_Double(credit)).ToString("#######0.00");
                            }
                            GrandBt = GrandBt + Convert.ToDouble(return_Double(credit));


                            OpTEntry = OpTEntry + Convert.ToDouble(return_Double(credit));
                            if (ExcelFlag == 0)
                            {
                                RTFFunc.PrintInTable11(ref objRTF1, new object[] { "\\L", str,"\\L", Date,"\\R", Debit,"\\R",credit });
                                objRTF1.MoveNextRow();
                            }
                            else//excel
                            {
                                table.Rows.Add(new object[] { str, Date, Debit, credit });
                            }
                            r = r + 1;
                        }

                        if (Convert.ToDouble(return_Double(dsTrn.Tables[0].Rows[i]["Swcess"].ToString())) > 0)
                        {
                            Date = "Swachh Bharat Cess";
                            credit = Convert.ToString(dsTrn.Tables[0].Rows[i]["Swcess"]);
                            Debit = "";
                            if (staxRound == 1)
                            {
                                credit = Math.Round(Convert.ToDouble(return_Double(credit)), 0).ToString("#######");
                            }
                            else
                            {
                                credit = Convert.ToDouble(return_Double(credit)).ToString("#######0.00");
                            }
                            GrandBt = GrandBt + Convert.ToDouble(return_Double(credit));


                            OpTEntry = OpTEntry + Convert.ToDouble(return_Double(credit));
                            if (ExcelFlag == 0)
                            {
                                RTFFunc.PrintInTable11(ref objRTF1, new object[] { "\\L", str,"\\L", Date,"\\R", Debit,"\\R", credit });
                                objRTF1.MoveNextRow();
                            }
                            else//excel
                            {
                                table.Rows.Add(new object[] { str, Date, Debit, credit });
                            }
                            r = r + 1;
                        }

                        if (Convert.ToDouble(return_Double(dsTrn.Tables[0].Rows[i]["KKcess"].ToString())) > 0)
                        {
                            Date = "Krishi Kalyan Cess";
                            credit = Convert.ToString(dsTrn.Tables[0].Rows[i]["KKcess"]);
                            Debit = "";
                            if (staxRound == 1)
                            {
                                credit = Math.Round(Convert.ToDouble(return_Double(credit)), 0).ToString("#######");
                            }
                            else
                            {
                                credit = Convert.ToDouble(return_Double(credit)).ToString("#######0.00");
                            }
                            GrandBt = GrandBt + Convert.ToDouble(return_Double(credit));


                            OpTEntry = OpTEntry + Convert.ToDouble(return_Double(credit));
                            if (ExcelFlag == 0)
                            {
                                RTFFunc.PrintInTable11(ref objRTF1,new object[] { "\\L", str,"\\L", Date, "\\R",Debit, "\\R", credit });
                                objRTF1.MoveNextRow();
                            }
                            else//excel
                            {
                                table.Rows.Add(new object[] { str, Date, Debit, credit });
                            }
                            r = r + 1;
                        }
                        if (Convert.ToDouble(return_Double(dsTrn.Tables[0].Rows[i]["EdCess"].ToString())) > 0)
                        {
                            Date = "Educational Cess";
                            Debit = "";

                            credit = Convert.ToString(dsTrn.Tables[0].Rows[i]["EdCess"]);
                            if (staxRound == 1)
                            {                                credit = Math.Round(Convert.ToDouble(return_Double(credit)), 0).ToString("#######");                            }
                            else
                            {                                credit = Convert.ToDouble(return_Double(credit)).ToString("#######0.00");                            }

                            GrandBt =GrandBt + Convert.ToDouble(return_Double(credit));
                            OpTEntry =OpTEntry + Convert.ToDouble(return_Double(credit));
                            if (ExcelFlag == 0)
                            {
                                RTFFunc.PrintInTable11(ref objRTF1, new object[] { "\\L", str,"\\L", Date,"\\R", Debit,"\\R", credit });
                                objRTF1.MoveNextRow();
                            }
                            else//excel
                            {
                                table.Rows.Add(new object[] { str, Date, Debit, credit });
                            }
                            r = r + 1;
                        }
                        if (Convert.ToDouble(return_Double(dsTrn.Tables[0].Rows[i]["HEdCess"].ToString())) > 0)
                        {
                            Date = "HR. Educational Cess";
                            credit = Convert.ToString(dsTrn.Tables[0].Rows[i]["HEdCess"]);
                            Debit = "";
                            if (staxRound == 1)
                            {
                                credit = Math.Round(Convert.ToDouble(return_Double(credit)), 0).ToString("#######");
                            }
                            else
                            {
                                credit = Convert.ToDouble(return_Double(credit)).ToString("#######0.00");
                            }
                            GrandBt = GrandBt + Convert.ToDouble(return_Double(credit));


                            OpTEntry = OpTEntry + Convert.ToDouble(return_Double(credit));
                            if (ExcelFlag == 0)
                            {
                                RTFFunc.PrintInTable11(ref objRTF1, new object[] { "\\L", str,"\\L", Date,"\\R", Debit,"\\R", credit });
                                objRTF1.MoveNextRow();
                            }
                            else//excel
                            {
                                table.Rows.Add(new object[] { str, Date, Debit, credit });
                            }
                            r = r + 1;
                        }
                    }
                    //Dicsount
                    if (Convert.ToString(dsTrn.Tables[0].Rows[i]["Bill_no"]).IndexOf("Receipt No") >= 0 && Convert.ToDouble(return_Double(dsTrn.Tables[0].Rows[i]["Discount"].ToString())) > 0)
                    {
                        // A receipt with a positive Discount gets a credit row labelled
                        // "Discount". The TDS check below can then add a second row, so a receipt
                        // may show both, Discount first.
                        Date = "Discount";
                        Debit = "";
                        credit = Convert.ToString(dsTrn.Tables[0].Rows[i]["Discount"]);
                        if (staxRound == 1)
                        {
                            credit = Math.Round(Convert.ToDouble(return_Double(credit)), 0).ToString("#######");
                        }
                        else
                        {
                            credit = Convert.ToDouble(return_Double(credit)).ToString("#######0.00");
                        }
                        // Discount reduces the party's balance because it is added to the credit
                        // sums.
                        GrandBt = GrandBt + Convert.ToDouble(return_Double(credit));


                        OpTEntry = OpTEntry + Convert.ToDouble(return_Double(credit));
                        if (ExcelFlag == 0)
                        {
                            RTFFunc.PrintInTable11(ref objRTF1, new object[] { "\\L", str,"\\L", Date,"\\R", Debit,"\\R", credit });
                            objRTF1.MoveNextRow();
                        }
                        else//excel
                        {
                            table.Rows.Add(new object[] { str, Date, Debit, credit });
                        }
                        r = r + 1;
                    }
                    //TDS
                    if (Convert.ToString(dsTrn.Tables[0].Rows[i]["Bill_no"]).IndexOf("Receipt No") >= 0 && Convert.ToDouble(return_Double(dsTrn.Tables[0].Rows[i]["TDS"].ToString())) > 0)
                    {
                        // TDS on a receipt is also a credit. It is added to GrandBt and OpTEntry
                        // like the discount.
                        Date = "TDS"; Debit = "";
                        credit = Convert.ToString(dsTrn.Tables[0].Rows[i]["TDS"]);
                        if (staxRound == 1)
                        {
                            credit = Math.Round(Convert.ToDouble(return_Double(credit)), 0).ToString("#######");
                        }
                        else
                        {
                            credit = Convert.ToDouble(return_Double(credit)).ToString("#######0.00");
                        }
                        GrandBt = GrandBt + Convert.ToDouble(return_Double(credit));


                        OpTEntry = OpTEntry + Convert.ToDouble(return_Double(credit));

                        if (ExcelFlag == 0)
                        {
                            RTFFunc.PrintInTable11(ref objRTF1, new object[] { "\\L", str,"\\L", Date,"\\R", Debit,"\\R", credit });
                            objRTF1.MoveNextRow();
                        }
                        else//excel
                        {
                            table.Rows.Add(new object[] { str, Date, Debit, credit });
                        }
                        r = r + 1;
                    }
                    #endregion
                }
                //Balance Total
                if (OpTEntry > 0 || BtEntry > 0)
                {
                    // The loop prints a party's Total only when the next party begins. The last
                    // party's Total is therefore printed here, after all rows are processed, using
                    // the same rule and formats.
                    bBall = true; objRTF1.FontBold(ref bBall);
                    // For example, OpTEntry 2500 and BtEntry 1000 give 1500, printed as "Total
                    // 1500.00 Cr". A balance of exactly zero prints with Dr.
                    str = ""; LastBal = OpTEntry - BtEntry;
                    if (LastBal > 0)
                    {
                        Particulars = "Total      " + (staxRound == 1 ? LastBal.ToString("#######0") : LastBal.ToString("#######0.00")) + " Cr ";
                    }
                    else
                    {
                        Particulars = "Total      " + (staxRound == 1 ? Math.Abs(LastBal).ToString("#######0") : Math.Abs(LastBal).ToString("########0.00")) + " Dr ";
                    }
                    Debit = Convert.ToString(BtEntry);
                    credit = Convert.ToString(OpTEntry);
                    if (staxRound == 1)
                    {
                        Debit = Math.Round(Convert.ToDouble(return_Double(Debit)), 0).ToString("#######");
                        credit = Math.Round(Convert.ToDouble(return_Double(credit)), 0).ToString("#######");
                    }
                    else
                    {
                        Debit = Convert.ToDouble(return_Double(Debit)).ToString("#######0.00");
                        credit = Convert.ToDouble(return_Double(credit)).ToString("#######0.00");
                    }
                    if (ExcelFlag == 0)
                    {
                        RTFFunc.PrintInTable11(ref objRTF1, new object[] { "\\L", str,
                                                                    "\\R","\\B",Particulars,"\\R","\\B",
                                                                    Debit,"\\R","\\B",credit});
                        objRTF1.MoveNextRow();
                    }
                    else//excel
                    {
                        table.Rows.Add(new object[] { str, Particulars, Debit, credit });
                    }
                }

                #region Grand Total
                // The grand balance is report credit minus report debit. For example, GrandBt
                // 12000 and TEntry 9500 give "Grand Total      2500.00 Cr". With staxRound 1, a
                // zero balance shows no digits before " Dr ".
                str = "";
                LastBal = GrandBt - TEntry;

                if (LastBal > 0)
                {
                    if (staxRound == 1)
                    { Particulars = "Grand Total      " + LastBal.ToString("########") + " Cr "; }
                    else { Particulars = "Grand Total      " + LastBal.ToString("#######0.00") + " Cr "; }
                }
                else
                {
                    if (staxRound == 1)
                    { Particulars = "Grand Total      " + Math.Abs(LastBal).ToString("########") + " Dr "; }
                    else { Particulars = "Grand Total      " + Math.Abs(LastBal).ToString("########0.00") + " Dr "; }
                }

                // The grand total row shows TEntry under debit and GrandBt under credit. These
                // include opening balances, bills, continuations, taxes, discounts and TDS.
                Debit = Convert.ToString(TEntry);
                credit = Convert.ToString(GrandBt);
                if (staxRound == 1)
                {
                    Debit = Math.Round(Convert.ToDouble(return_Double(Debit)), 0).ToString("#######");
                    credit = Math.Round(Convert.ToDouble(return_Double(credit)), 0).ToString("#######");
                }
                else
                {
                    Debit = Convert.ToDouble(return_Double(Debit)).ToString("#######0.00");
                    credit = Convert.ToDouble(return_Double(credit)).ToString("#######0.00");
                }


                if (ExcelFlag == 0)
                {
                    // In RTF mode the grand total is drawn in its own table with the same border
                    // settings as the carried-forward row. The font is reset to 10-point Courier
                    // first.
                    TopBotBothBorder = 3;

                    Colwidth = new Int16[4];
                    RTFFunc.DefineArray(ref Colwidth,
                                    new object[] { (Int16)(tmpWid0),
                                        (Int16)(tmpWid0 + tmpWid1),
                                       (Int16)(tmpWid0 + tmpWid1 + tmpWid2),
                                       (Int16)(tmpWidths) });

                    TopLineDisplay = new Int16[2];
                    RTFFunc.DefineArray(ref TopLineDisplay, new object[] { (Int16)(3),Convert.ToInt16(4) });

                    BottomBorder = false; TopBorder = false;
                    FontSizeRTF = "10"; objRTF1.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                    FontName = "Courier"; objRTF1.FontName(ref FontName);
                    objRTF1.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1,
                                     ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
                                     ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment,
                                     ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
                                     ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment,
                                     FontRotateOnMergeRow, ref strShowShadow);
                    // Bold is switched on for the grand total row.
                    bBall = true; objRTF1.FontBold(ref bBall);
                    bBall = true; objRTF1.FontBold(ref bBall);
                    RTFFunc.PrintInTable11(ref objRTF1, new object[] { "\\L", str,
                                                                  "\\R","\\B",Particulars,"\\R","\\B",
                                                                   Debit,"\\R","\\B",credit});
                    objRTF1.MoveNextRow();
                    // The last table is closed before the document is handed to CloseRTFweb.
                    objRTF1.EndTable();
                }
                else//excel
                {
                    table.Rows.Add(new object[] { str, Particulars, Debit, credit });
                }
                #endregion

                #region "CloseReturn"
                if (ExcelFlag == 0)
                {
                    // In RTF mode the method returns the result of comanFunc.CloseRTFweb for the
                    // finished document.
                    return comanFunc.CloseRTFweb(ref objRTF1);
                }
                else
                {
                    // In Excel mode the output is passed through session state. The first heading
                    // is coname, which is the last printed row's CompName or the BillCom name if
                    // no row was printed.
                    System.Web.HttpContext.Current.Session["exheader1"] = coname;
                    // The second heading is built from the formatted dates. Empty dates leave
                    // gaps, for example "Ledger from  To ".
                    System.Web.HttpContext.Current.Session["exheader"] = "Ledger from "+ datefrom + " To "+ dateto +"";
                    // The four widths 10, 40, 15 and 15 match the table's four columns, in order,
                    // as a '~'-separated string.
                    System.Web.HttpContext.Current.Session["exColwidth"] = "10~40~15~15";
                    System.Web.HttpContext.Current.Session["DtChln"] = table;
                    // An empty return value marks the Excel path. The table itself travels only
                    // through Session["DtChln"].
                    return "";
                }
                #endregion
                #endregion
            }
            catch (Exception ex)
            {
                // Any failure is rethrown as a plain Exception whose message is "Print bill "
                // followed by the original stack trace text. The original message and type are not
                // kept, and no InnerException is set.
                throw new Exception("Print bill " + ex.StackTrace);
            }
        }
    }
}
