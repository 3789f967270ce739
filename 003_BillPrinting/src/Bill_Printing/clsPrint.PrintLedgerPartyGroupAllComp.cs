/*
 * Builds a ledger covering every company for all parties in one account group, and returns it as
 * an RTF document or, when ExcelFlag is non-zero, as a five-column DataTable left in session. Rows
 * come from the UspBillLedger_Rep stored procedure and are read in one pass. A change in CodeNo
 * closes the previous party with a total, then opens the next party with a header line and an
 * opening balance. Each bill, receipt or note is printed with its continuation lines, followed by
 * any tax, discount or TDS lines read from the last row of that group. Per-party sums
 * (totaldr/totalcr) and report-wide sums (bdebit/bcredit) feed the page carry-forward rows, the
 * party totals and the closing grand total, while class members such as ExcelFlag, staxRound and
 * the RTF table settings are read and rewritten along the way.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using RTFDoc;
using Microsoft.Practices.EnterpriseLibrary.Data;
using CalriMex;
using CalriMex.Function;

namespace Bill_Printing
{
    public partial class clsPrint
    {

        /// <summary>
        /// The RTF path returns whatever comanFunc.CloseRTFweb gives back for the document; the
        /// Excel path returns an empty string and leaves its data in session. Gpno arrives as a
        /// group reference code. It is first used to look up the group name for headings and is
        /// then replaced by the group code that the procedure receives. The converted dates, scase,
        /// costcenter and ascDsc go to both the procedure and return_Party_opbalNew, so the ledger
        /// rows and the opening balances are drawn with the same filter.
        /// </summary>
        public string Print_LedgerPartyGroupAllComp(string filepath, int Userid, bool bDoss, bool bScreen, string datefrom, string dateto, int nOrder, int ascDsc, int costcenter, string Gpno, string scase, bool bCompwise)
        {
            string stropbal = "";
            // Excel rows are collected here in the same column order as the RTF table: date,
            // company, particulars, debit, credit.
            DataTable dtData = new DataTable("TblGrd");
            object[] linedata = new object[100];
            clsComman cman = new clsComman();
            string cname = "";
            int cwidth, datewidth, srnowidth, biilwidth, amtwidth, tablewidth;
            int i, flag, cnt, Totline, k;
            bool boldfont;
            // odebit and ocredit hold the split of a merged "Opening Balance" row. totaldr and
            // totalcr are the per-party sums, cleared at each party change. bdebit and bcredit
            // build up across the whole report and are never cleared. totBcredit is a scratch net
            // value, always credit minus debit.
            double odebit, ocredit, totaldr, totalcr, bdebit, bcredit, totBcredit;
            // Holds the CodeNo of the party being printed. It starts empty, so the first data row
            // always counts as a party change.
            string temppartyno;

            string opDrCr;
            string[] attri;



            string stax;


            // Set when a party's first row is an "Opening Balance" row that has already been
            // folded into the Opening Balance line, so that row is not printed a second time. It
            // stays set until the next party change and is then cleared.
            bool chknegopbal = false;

            odebit = ocredit = 0;
            stropbal = "";
            Totline = 0;
            bdebit = 0; bcredit = 0; totaldr = 0; totalcr = 0;





            Function fun = new CalriMex.Function.Function();

            Pridedor coffice = new Pridedor();
            stropbal = fun.GetGroupNameByRefCode(Gpno);

            // Empty dates go through unchanged to the procedure, the opening-balance lookup and
            // the Excel title; only non-empty dates are reformatted by
            // comanFunc.return_DateFormat.
            if (datefrom != "")
            {
                datefrom = comanFunc.return_DateFormat(datefrom);
            }

            if (dateto != "")
            {
                dateto = comanFunc.return_DateFormat(dateto);
            }


            // These are the widths of the five columns in the order they are summed into Colwidth:
            // first the date column, then company, then particulars, then the debit and credit
            // amount columns.
            cwidth = 1400;
            datewidth = 800;
            srnowidth = 5700;
            amtwidth = 1500;
            biilwidth = 1500;

            // 1400 + 800 + 5700 + 1500 + 1500 = 10900, which is also the right edge of the last
            // column in every Colwidth array below.
            tablewidth = cwidth + datewidth + srnowidth + amtwidth + biilwidth;

            Database dbase = new CalriMex.Function.Function().GetDatabaseConnection(0, 0);



            RTF rtfDoc = new RTF();
            string Firstcol = "";
            string Secondcol = "";
            string thirdcol = "";
            string fourthcol = "";
            string fifthcol = "";

            // In RTF mode the document is opened at filepath with fixed margins and the headings
            // are written. In Excel mode the table gets five plain columns instead, and the
            // headings become its first data row.
            if (ExcelFlag == 0)
            {
                rtfDoc.Add(ref filepath);
                LeftMargin = "0.6";
                RightMargin = "0.6";
                TopMargin = "0.4";
                BotMargin = "0.4";
                // Apart from the four margins set just above, every page setting is read from
                // class members that this method does not assign.
                rtfDoc.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin, ref TopMargin, ref BotMargin, ref FirstPage, ref col136printer, ref samefontforwhole, ref shirnk);


                // Called once with true and once with false. Both calls get the same group name,
                // dates and column widths as the body table, so the heading columns line up with
                // the ledger columns.
                this.headerFooter_ledgerGroupAllComp(ref rtfDoc, stropbal, true, datefrom, dateto, cwidth, datewidth, srnowidth, amtwidth, biilwidth, tablewidth);
                this.headerFooter_ledgerGroupAllComp(ref rtfDoc, stropbal, false, datefrom, dateto, cwidth, datewidth, srnowidth, amtwidth, biilwidth, tablewidth);
            }
            else
            {
                dtData.Columns.Add("z1");
                dtData.Columns.Add("z2");
                dtData.Columns.Add("z3");
                dtData.Columns.Add("z4");
                dtData.Columns.Add("z5");
                Firstcol = "Date";
                Secondcol = "Comp.";
                thirdcol = "Particulars";
                fourthcol = "Debit";
                fifthcol = "Credit";

                // The headings are stored as an ordinary row, not as column names, so the first
                // row of DtChln is the heading line. Columns z1..z5 carry no meaning of their own.
                dtData.Rows.Add(new object[] { Firstcol, Secondcol, thirdcol, fourthcol, fifthcol });
            }

            // From here on Gpno holds the group code that goes into @Gpno.
            Gpno = fun.GetGroupCodeonRefCode(Gpno);



            DataSet dtset = new DataSet();

            temppartyno = "";
            opDrCr = "";
            totalcr = totaldr = 0;

            // The two scase orderings are treated as one value, and the normalized string is what
            // both the procedure and return_Party_opbalNew receive.
            if (scase.Trim() == "0~3~2")
            {
                scase = "0~2~3";
            }



            // cmd2 is a class member, not a local, so the command built here stays reachable after
            // the method returns.
            cmd2 = dbase.GetStoredProcCommand("UspBillLedger_Rep");
            dbase.AddInParameter(cmd2, "@UserId", DbType.Int16, Userid);
            // Session["SoftType"] must be set: calling ToString on a missing session value throws
            // a NullReferenceException before the query runs.
            dbase.AddInParameter(cmd2, "@SoftType", DbType.String, System.Web.HttpContext.Current.Session["SoftType"].ToString());

            dbase.AddInParameter(cmd2, "@scase", DbType.String, scase);

            dbase.AddInParameter(cmd2, "@costcenter", DbType.Int16, costcenter);
            dbase.AddInParameter(cmd2, "@Datefrom", DbType.String, datefrom);
            dbase.AddInParameter(cmd2, "@Dateto", DbType.String, dateto);
            dbase.AddInParameter(cmd2, "@ascDsc", DbType.Int16, ascDsc);
            dbase.AddInParameter(cmd2, "@ReportType", DbType.String, "Ledgerall");
            dbase.AddInParameter(cmd2, "@Gpno", DbType.String, Gpno);

            dbase.AddInParameter(cmd2, "@cmsassid", DbType.Int16, CoUserSettings.UserAssociationId);


            // @ArchiveData is added only when the session flag is the string "1"; in every other
            // case the parameter is left out and the procedure uses its own default.
            if (HttpContext.Current.Session["ArchiveData"] != null && HttpContext.Current.Session["ArchiveData"].ToString() == "1")
            {
                dbase.AddInParameter(cmd2, "@ArchiveData", DbType.String, 1);
            }

            // @companywise is likewise added only when bCompwise is true and is omitted otherwise.
            if (bCompwise)
            {
                dbase.AddInParameter(cmd2, "@companywise", DbType.Int16, 1);
            }

            // ADO.NET measures CommandTimeout in seconds, so this lets the report query run for a
            // very long time before it is cancelled.
            cmd2.CommandTimeout = 500000;
            dtset = dbase.ExecuteDataSet(cmd2);



            DataView dv = new DataView();

            // Only the first result table is used, in the order the procedure returns it. No sort
            // is applied to the view. The party change test and the continuation loop compare
            // neighbouring rows only, so the rows of one party, and of one bill, must arrive
            // together; a party whose rows are split up would get a second header and total.
            dv = dtset.Tables[0].DefaultView;


            if (ExcelFlag == 0)
            {
                // The values are cumulative right edges, not single widths: 1400, 2200, 7900, 9400
                // and 10900.
                Colwidth = new short[5];
                RTFFunc.DefineArray(ref Colwidth, new object[] { cwidth, ((cwidth + datewidth)), ((cwidth + datewidth + srnowidth)), ((cwidth + datewidth + srnowidth + amtwidth)), tablewidth });
                BottomBorder = false;
                TopBorder = false;

                rtfDoc.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

                // Font size and name are set after the table is opened, and the same 10-point
                // Courier is set again each time a new table starts further down.
                FontSizeRTF = "10";
                rtfDoc.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                FontName = "Courier";
                rtfDoc.FontName(ref FontName);
            }


            cnt = 0;
            temppartyno = "";
            totBcredit = 0;
            // i is also moved forward inside the inner while loop that prints continuation lines.
            // The i-- after that loop leaves i on the last row of the group, so this loop's i++
            // lands on the first row of the next group.
            for (i = 0; i <= dv.Count - 1; i++)
            {
                // The page check runs only at the start of a group. Once 32 or more lines have
                // been counted, the page is closed before the next group begins, so one long group
                // can push a page past 32 lines. Excel output has no pages and skips this block,
                // so it never gets carry-forward rows.
                if (Totline > 31 && ExcelFlag == 0)
                {
                    // The body table is closed and a short table is opened for the carry-forward
                    // line. TopLineDisplay names columns 4 and 5, which are the debit and credit
                    // columns.
                    rtfDoc.EndTable();
                    TopBotBothBorder = 3;



                    Colwidth = new short[5];
                    RTFFunc.DefineArray(ref Colwidth, new object[] { cwidth, ((cwidth + datewidth)), ((cwidth + datewidth + srnowidth)), ((cwidth + datewidth + srnowidth + amtwidth)), tablewidth });
                    TopLineDisplay = new short[2];
                    RTFFunc.DefineArray(ref TopLineDisplay, new object[] { 4, 5 });
                    BottomBorder = false;
                    TopBorder = false;
                    FontSizeRTF = "10";
                    rtfDoc.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                    FontName = "Courier";
                    rtfDoc.FontName(ref FontName);
                    rtfDoc.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

                    Firstcol = Secondcol = "";
                    // The carried balance is credit minus debit across every party printed so far.
                    // A positive value is shown as Cr and zero or negative as Dr. For example,
                    // bdebit 1500 and bcredit 1000 give -500, printed as "500.00 Dr".
                    totBcredit = bcredit - bdebit;

                    if (totBcredit > 0)
                    {
                        // staxRound equal to 1 selects whole numbers everywhere in this method;
                        // any other value gives two decimals.
                        thirdcol = "Balance C/F      " + (staxRound == 1 ? totBcredit.ToString("#######0") : totBcredit.ToString("#######0.00")) + " Cr ";
                    }
                    else
                    {
                        thirdcol = "Balance C/F      " + (staxRound == 1 ? Math.Abs(totBcredit).ToString("#######0") : Math.Abs(totBcredit).ToString("########0.00")) + " Dr ";
                    }

                    // The carry-forward row shows the running report-wide debit and credit, not
                    // the current party's figures. It is a display line only and is added to no
                    // sum.
                    fourthcol = Convert.ToString((bdebit));
                    fifthcol = Convert.ToString((bcredit));

                    if (staxRound == 1)
                    {
                        // With an all-'#' format a zero comes out as an empty string, so under
                        // rounding a zero side prints blank, whereas the two-decimal format prints
                        // 0.00.
                        fourthcol = Math.Round(Convert.ToDouble(return_Double(fourthcol)), 0).ToString("#######");
                        fifthcol = Math.Round(Convert.ToDouble(return_Double(fifthcol)), 0).ToString("#######");
                    }
                    else
                    {
                        fourthcol = Convert.ToDouble(return_Double(fourthcol)).ToString("#######0.00");
                        fifthcol = Convert.ToDouble(return_Double(fifthcol)).ToString("#######0.00");
                    }

                    RTFFunc.PrintInTable11(ref rtfDoc, new object[] { @"\L", Firstcol, Secondcol, @"\R", @"\B", thirdcol, @"\R", @"\B", fourthcol, @"\R", @"\B", fifthcol });

                    rtfDoc.MoveNextRow();

                    // The page is closed and a new body table is opened. TopLineDisplay is a fresh
                    // one-element array holding 0, and TopBotBothBorder goes back to 0, so the new
                    // table does not reuse the carry-forward table's line settings.
                    rtfDoc.EndTable();
                    rtfDoc.pagebreak();
                    rtfDoc.NewParaGraph();
                    // The line count restarts here; the brought-forward row below makes it 1.
                    Totline = 0;
                    Colwidth = new short[5];
                    TopLineDisplay = new short[1];
                    TopBotBothBorder = 0;
                    RTFFunc.DefineArray(ref Colwidth, new object[] { cwidth, ((cwidth + datewidth)), ((cwidth + datewidth + srnowidth)), ((cwidth + datewidth + srnowidth + amtwidth)), tablewidth });
                    BottomBorder = false;
                    TopBorder = false;
                    rtfDoc.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

                    Firstcol = Secondcol = "";
                    totBcredit = bcredit - bdebit;
                    // The brought-forward row repeats the same cumulative debit and credit as the
                    // carry-forward row, but prints no net figure.
                    thirdcol = "Balance B/F";

                    fourthcol = Convert.ToString(bdebit);
                    fifthcol = Convert.ToString(bcredit);

                    if (staxRound == 1)
                    {
                        fourthcol = Math.Round(Convert.ToDouble(return_Double(fourthcol)), 0).ToString("#######");
                        fifthcol = Math.Round(Convert.ToDouble(return_Double(fifthcol)), 0).ToString("#######");
                    }
                    else
                    {
                        fourthcol = Convert.ToDouble(return_Double(fourthcol)).ToString("#######0.00");
                        fifthcol = Convert.ToDouble(return_Double(fifthcol)).ToString("#######0.00");
                    }

                    RTFFunc.PrintInTable11(ref rtfDoc, new object[] { @"\L", Firstcol, Secondcol, @"\R", @"\B", thirdcol, @"\R", @"\B", fourthcol, @"\R", @"\B", fifthcol });

                    rtfDoc.MoveNextRow();
                    Totline++;
                }
                // CodeNo values are compared after trimming, so values that differ only by
                // surrounding spaces count as the same party.
                if (temppartyno.Trim() != Convert.ToString(dv[i]["CodeNo"]).Trim())
                {
                    // A Total line is printed only when the outgoing party built up a positive sum
                    // on either side. When both sums are zero, a blank spacer row is printed
                    // instead. This is always the case for the very first data row, since no party
                    // has been printed yet at that point.
                    if (totalcr > 0 || totaldr > 0)
                    {

                        boldfont = true;
                        rtfDoc.FontBold(ref boldfont);

                        Firstcol = Secondcol = "";
                        // Example: totalcr 800 and totaldr 1200 give -400, which prints as "Total
                        // 400.00 Dr". A net of exactly zero falls into the Dr branch.
                        totBcredit = totalcr - totaldr;
                        if (totBcredit > 0)
                        {
                            if (staxRound == 1)
                            {
                                // String.Format with "{0:#######}" rounds to a whole number and
                                // prints nothing for zero, so a party that nets to zero shows
                                // "Total" and "Dr" with no figure between them.
                                thirdcol = "Total      " + String.Format("{0:#######}", totBcredit) + " Cr ";
                            }
                            else
                            {
                                thirdcol = "Total      " + String.Format("{0:#######0.00}", totBcredit) + " Cr ";
                            }
                        }
                        else
                        {
                            if (staxRound == 1)
                            {
                                thirdcol = "Total      " + String.Format("{0:#######}", Math.Abs(totBcredit)) + " Dr ";
                            }
                            else
                            {
                                thirdcol = "Total      " + String.Format("{0:#######0.00}", Math.Abs(totBcredit)) + " Dr ";
                            }
                        }

                        fourthcol = Convert.ToString((totaldr));
                        fifthcol = Convert.ToString((totalcr));

                        if (staxRound == 1)
                        {
                            fourthcol = Math.Round(Convert.ToDouble(return_Double(fourthcol)), 0).ToString("#######");
                            fifthcol = Math.Round(Convert.ToDouble(return_Double(fifthcol)), 0).ToString("#######");
                        }
                        else
                        {
                            fourthcol = Convert.ToDouble(return_Double(fourthcol)).ToString("#######0.00");
                            fifthcol = Convert.ToDouble(return_Double(fifthcol)).ToString("#######0.00");
                        }

                        if (ExcelFlag == 0)
                        {
                            RTFFunc.PrintInTable11(ref rtfDoc, new object[] { @"\L", Firstcol, Secondcol, @"\R", @"\B", thirdcol, @"\R", @"\B", fourthcol, @"\R", @"\B", fifthcol });

                            rtfDoc.MoveNextRow();
                        }
                        else
                        {
                            dtData.Rows.Add(new object[] { Firstcol, Secondcol, thirdcol, fourthcol, fifthcol });
                        }
                        Totline++;
                    }
                    else
                    {
                        string nil = "";
                        fifthcol = nil;
                        fourthcol = nil;
                        thirdcol = nil;
                        Secondcol = nil;
                        Firstcol = nil;
                        if (ExcelFlag == 0)
                        {
                            RTFFunc.PrintInTable11(ref rtfDoc, new object[] { @"\L", Firstcol, Secondcol, @"\R", @"\B", thirdcol, @"\R", @"\B", fourthcol, @"\R", @"\B", fifthcol });

                            rtfDoc.MoveNextRow();
                        }
                        else
                        {
                            dtData.Rows.Add(new object[] { Firstcol, Secondcol, thirdcol, fourthcol, fifthcol });
                        }
                        Totline++;
                    }
                    // Only the per-party sums are cleared here. bdebit and bcredit keep running
                    // into the next party and on to the grand total.
                    totaldr = totalcr = 0;
                    temppartyno = Convert.ToString(dv[i]["CodeNo"]);
                    string Temppartyname = Convert.ToString(dv[i]["PartyName"]);

                    string Temprefcode = Convert.ToString(dv[i]["refcode"]);


                    boldfont = false;
                    rtfDoc.FontBold(ref boldfont);

                    // The party header puts the reference code in the date column and the party
                    // name in the particulars column, leaving both amount columns empty.
                    Firstcol = Temprefcode;
                    fifthcol = fourthcol = Secondcol = "";
                    thirdcol = Temppartyname;

                    if (ExcelFlag == 0)
                    {
                        RTFFunc.PrintInTable11(ref rtfDoc, new object[] { @"\L", @"\B", Firstcol, Secondcol, @"\B", @"\L", thirdcol, fourthcol, fifthcol });
                        rtfDoc.MoveNextRow();
                    }
                    else
                    {
                        dtData.Rows.Add(new object[] { Firstcol, Secondcol, thirdcol, fourthcol, fifthcol });
                    }
                    Totline++;

                    // The lookup result is split on '~'. attri[1] is read as the amount and
                    // attri[2] as its side, so the result needs at least two parts, and three
                    // whenever the amount is non-zero; fewer parts throw IndexOutOfRangeException.
                    attri = return_Party_opbalNew(Convert.ToString(dv[i]["codeno"]), Userid, datefrom, dateto, ascDsc, costcenter, 0, scase).Split('~');

                    chknegopbal = false;

                    // The amount counts as zero when it is "0", "0.00" or blank. In that case no
                    // Opening Balance line is printed and chknegopbal stays false, so a procedure
                    // row labelled "Opening Balance" is printed later as an ordinary, relabelled
                    // line.
                    if (attri[1].ToString() != "0" && attri[1].ToString() != "0.00" && attri[1].ToString().Trim() != "")
                    {
                        Firstcol = Secondcol = "";
                        thirdcol = "Opening Balance";
                        // Whichever amount column is not filled below keeps the literal "0".
                        fourthcol = fifthcol = "0";
                        // single side op.bal
                        if (attri[2].ToString().ToUpper() == "DR")
                        {
                            // The side is compared after ToUpper, so "dr" and "Dr" also count as
                            // debit. Any other value, blank included, puts the amount on the
                            // credit side.
                            if (staxRound == 1)
                            {
                                fourthcol = Math.Round(Convert.ToDouble(return_Double(attri[1].ToString())), 0).ToString("#######");
                            }
                            else
                            {
                                fourthcol = Convert.ToDouble(return_Double(attri[1].ToString())).ToString("#######0.00");
                            }
                        }
                        else
                        {
                            if (staxRound == 1)
                            {
                                fifthcol = Math.Round(Convert.ToDouble(return_Double(attri[1].ToString())), 0).ToString("#######");
                            }
                            else
                            {
                                fifthcol = Convert.ToDouble(return_Double(attri[1].ToString())).ToString("#######0.00");
                            }
                        }

                        // check any op.bal bill return
                        if (Convert.ToString(dv[i]["Bill_no"]) == "Opening Balance")
                        {
                            // Example of the merge below. If the lookup gives 1000 DR and the
                            // row's Debit is 1000, the figures match and the debit stays 1000. If
                            // the row's Debit is 300, the debit becomes 1300. If the row's Debit
                            // is -200, it becomes a 200 credit that is added to the credit side.
                            chknegopbal = true;
                            odebit = Convert.ToDouble(return_Double(Convert.ToString(dv[i]["Debit"])));
                            ocredit = Convert.ToDouble(return_Double(Convert.ToString(dv[i]["Credit"])));
                            // Only the row's Debit column decides the split. A negative debit is
                            // moved to the credit side, and otherwise ocredit is forced to 0, so
                            // the value read from the Credit column is discarded either way.
                            if (odebit < 0)
                            {
                                ocredit = Convert.ToDouble(Math.Abs(odebit));
                                odebit = 0;                                
                            }
                            else
                            {
                                ocredit = 0;
                            }

                            // The row amount is added only when it differs from the figure already
                            // on that side, so an equal amount is not counted twice. Note that a
                            // zero odebit compared with a non-zero opening debit still passes this
                            // test and adds 0.
                            if (odebit != Convert.ToDouble(return_Double(fourthcol)))
                            {
                                fourthcol = Convert.ToString(Convert.ToDouble(return_Double(fourthcol)) + odebit);
                            }
                            if (ocredit != Convert.ToDouble(return_Double(fifthcol)))
                            {
                                fifthcol = Convert.ToString(Convert.ToDouble(return_Double(fifthcol)) + ocredit);
                            }
                        }

                        // The Opening Balance line counts toward both the party total and the
                        // report-wide sums.
                        totaldr += Convert.ToDouble(return_Double(fourthcol));
                        totalcr += Convert.ToDouble(return_Double(fifthcol));

                        bdebit += Convert.ToDouble(return_Double(fourthcol));
                        bcredit += Convert.ToDouble(return_Double(fifthcol));

                        if (ExcelFlag == 0)
                        {
                            RTFFunc.PrintInTable11(ref rtfDoc, new object[] { @"\L", Firstcol, @"\L", Secondcol, @"\L", thirdcol, @"\R", fourthcol, @"\R", fifthcol });

                            rtfDoc.MoveNextRow();
                        }
                        else
                        {
                            dtData.Rows.Add(new object[] { Firstcol, Secondcol, thirdcol, fourthcol, fifthcol });
                        }
                    }
                }


                thirdcol = Convert.ToString(dv[i]["Bill_no"]);
                // A row is skipped only when it is labelled exactly "Opening Balance" and an
                // opening line has already been merged for this party. Every other row is printed
                // as a transaction.
                if (!(thirdcol == "Opening Balance" && chknegopbal == true))
                {
                    temppartyno = Convert.ToString(dv[i]["CodeNo"]);

                    boldfont = false;
                    rtfDoc.FontBold(ref boldfont);
                    // ToShortDateString follows the current culture. The "01/01/1900" test further
                    // down compares against this string, so it matches only where the culture
                    // renders that date in that form.
                    Firstcol = Convert.ToDateTime(dv[i]["Bill_Date"]).ToShortDateString();
                    cname = Convert.ToString(dv[i]["Compname"]);
                    Secondcol = cname;
                    thirdcol = Convert.ToString(dv[i]["Bill_no"]);
                    if (Convert.ToString(dv[i]["CostCenter"]).Trim() != "")
                    {
                        // Example: CostCenter "North", Bill_no "B12" and Particular "Rent" give
                        // "Cost Center (North) B12 Rent". When CostCenter is blank, the text is
                        // just "B12 Rent".
                        thirdcol = "Cost Center (" + Convert.ToString(dv[i]["CostCenter"]) + ") " + thirdcol;
                    }
                    thirdcol = thirdcol + " " + Convert.ToString(dv[i]["Particular"]);              //NARATION ..........Narration may be Bill bill no........... cheque no......... etc

                    // These are substring tests on Bill_no. Bills and debit notes take their debit
                    // from trnAmount, credit notes take their credit from trnAmount, and every
                    // other row uses the Debit and Credit columns as they stand.
                    if ((Convert.ToString(dv[i]["Bill_no"]).IndexOf("Bill No") >= 0) || (Convert.ToString(dv[i]["Bill_no"]).IndexOf("Debit Note No") >= 0))
                    {
                        fourthcol = Convert.ToString(dv[i]["trnAmount"] == null ? "" : dv[i]["trnAmount"].ToString());  //BCOZ REMOVE TAX AMOUNT SO THAT BILL AMOUNT SHOULD BE FROM TRANS AMOUNT
                    }
                    else
                    {
                        fourthcol = Convert.ToString(dv[i]["Debit"]);
                    }

                    if (Convert.ToString(dv[i]["Bill_no"]).IndexOf("Credit Note No") >= 0)
                    {
                        fifthcol = Convert.ToString(dv[i]["trnAmount"] == null ? "" : dv[i]["trnAmount"].ToString());      //BCOZ REMOVE TAX AMOUNT SO THAT BILL AMOUNT SHOULD BE FROM TRANS AMOUNT
                    }
                    else
                    {
                        fifthcol = Convert.ToString(dv[i]["Credit"]);
                    }


                    if (staxRound == 1)
                    {
                        fourthcol = Math.Round(Convert.ToDouble(return_Double(fourthcol)), 0).ToString("#######");
                        fifthcol = Math.Round(Convert.ToDouble(return_Double(fifthcol)), 0).ToString("#######");
                    }
                    else
                    {
                        fourthcol = Convert.ToDouble(return_Double(fourthcol)).ToString("#######0.00");
                        fifthcol = Convert.ToDouble(return_Double(fifthcol)).ToString("#######0.00");
                    }

                    // An "Opening Balance" row that reaches this point (no merged opening line for
                    // this party) is relabelled. Its sign is then resolved so that only one side
                    // carries an amount.
                    if (Convert.ToString(dv[i]["Bill_no"]).IndexOf("Opening Balance") != -1)
                    {
                        thirdcol = " Bill No Op. Bal. " + Convert.ToString(dv[i]["Particular"]);

                        // Example: Debit -250 becomes a 250 credit and a 0 debit. A positive or
                        // zero debit stays where it is, and the credit side is forced to 0
                        // whatever the Credit column held.
                        if (Convert.ToDouble(return_Double(fourthcol)) < 0)     //MAKE 0 IF -ve VALUE IN OPBAL
                        {
                            fifthcol = Convert.ToString(Math.Abs(Convert.ToDouble(return_Double(fourthcol))));
                            fourthcol = "0";
                        }
                        else
                        {
                            fifthcol = "0";
                        }
                    }

                    // The amounts are summed even when the 1900 date check below stops the row
                    // from printing, so a suppressed row still affects the totals.
                    totaldr += Convert.ToDouble(return_Double(fourthcol));
                    totalcr += Convert.ToDouble(return_Double(fifthcol));

                    bdebit += Convert.ToDouble(return_Double(fourthcol));
                    bcredit += Convert.ToDouble(return_Double(fifthcol));


                    // Formatting is applied a second time so that the values changed by the
                    // opening-balance branch get the same layout as the others.
                    if (staxRound == 1)
                    {
                        fourthcol = Math.Round(Convert.ToDouble(return_Double(fourthcol)), 0).ToString("#######");
                        fifthcol = Math.Round(Convert.ToDouble(return_Double(fifthcol)), 0).ToString("#######");
                    }
                    else
                    {
                        fourthcol = Convert.ToDouble(return_Double(fourthcol)).ToString("#######0.00");
                        fifthcol = Convert.ToDouble(return_Double(fifthcol)).ToString("#######0.00");
                    }
                    // Rows whose date renders as "01/01/1900" are not printed and do not count as
                    // a line, although their amounts were already summed above.
                    if (Firstcol.ToString() != "01/01/1900")
                    {
                        if (ExcelFlag == 0)
                        {
                            RTFFunc.PrintInTable11(ref rtfDoc, new object[] { @"\L", Firstcol, @"\L", Secondcol, @"\L", thirdcol, @"\R", fourthcol, @"\R", fifthcol });

                            rtfDoc.MoveNextRow();
                        }
                        else
                        {
                            dtData.Rows.Add(new object[] { Firstcol, Secondcol, thirdcol, fourthcol, fifthcol });
                        }
                        Totline++;
                    }
                }

                // Continuation lines belong to the same bill. The loop keeps taking the next row
                // while it has the same Bill_id and codeno as the row before it and both rows
                // carry the same kind of label: "Bill No", "Receipt No", "Debit Note No" or
                // "Credit Note No".
                while (++i <= dv.Count - 1)
                {
                    // The first row that differs in bill, party or label kind ends the group. It
                    // is printed on the next pass of the outer loop, where it may also trigger a
                    // party change.
                    if (!(Convert.ToString(dv[i]["Bill_id"]) == Convert.ToString(dv[i - 1]["Bill_id"]) && Convert.ToString(dv[i]["codeno"]) == Convert.ToString(dv[i - 1]["codeno"]) && (((Convert.ToString(dv[i]["Bill_no"]).IndexOf("Bill No") >= 0 && Convert.ToString(dv[i - 1]["Bill_no"]).IndexOf("Bill No") >= 0) || (Convert.ToString(dv[i]["Bill_no"]).IndexOf("Receipt No") >= 0 && Convert.ToString(dv[i - 1]["Bill_no"]).IndexOf("Receipt No") >= 0)) || (Convert.ToString(dv[i]["Bill_no"]).IndexOf("Debit Note No") >= 0 && Convert.ToString(dv[i - 1]["Bill_no"]).IndexOf("Debit Note No") >= 0) || (Convert.ToString(dv[i]["Bill_no"]).IndexOf("Credit Note No") >= 0 && Convert.ToString(dv[i - 1]["Bill_no"]).IndexOf("Credit Note No") >= 0))))
                    {
                        break;
                    }

                    // A continuation line leaves the date and company columns blank and shows only
                    // that row's Particular text.
                    Firstcol = Secondcol = "";
                    thirdcol = Convert.ToString(dv[i]["Particular"]);
                    if ((Convert.ToString(dv[i]["Bill_no"]).IndexOf("Bill No") >= 0) || (Convert.ToString(dv[i]["Bill_no"]).IndexOf("Debit Note No") >= 0))
                    {
                        fourthcol = Convert.ToString(dv[i]["trnAmount"] == null ? "" : dv[i]["trnAmount"].ToString());      //BCOZ REMOVE TAX AMOUNT SO THAT BILL AMOUNT SHOULD BE FROM TRANS AMOUNT
                    }
                    else
                    {
                        fourthcol = Convert.ToString(dv[i]["Debit"]);
                    }

                    if (Convert.ToString(dv[i]["Bill_no"]).IndexOf("Credit Note No") >= 0)
                    {
                        fifthcol = Convert.ToString(dv[i]["trnAmount"] == null ? "" : dv[i]["trnAmount"].ToString());      //BCOZ REMOVE TAX AMOUNT SO THAT BILL AMOUNT SHOULD BE FROM TRANS AMOUNT
                    }
                    else
                    {
                        fifthcol = Convert.ToString(dv[i]["Credit"]);
                    }

                    if (Convert.ToString(dv[i]["Bill_no"]).IndexOf("Opening Balance") != -1)
                    {
                        thirdcol = "Bill No Op. Bal. " + Convert.ToString(dv[i]["Particular"]);

                        if (Convert.ToDouble(return_Double(fourthcol)) < 0)     //MAKE 0 IF -ve VALUE IN OPBAL
                        {
                            fifthcol = Convert.ToString(Math.Abs(Convert.ToDouble(return_Double(fourthcol))));
                            fourthcol = "0";
                        }
                        else
                        {
                            fifthcol = "0";
                        }
                    }


                    if (staxRound == 1)
                    {
                        fourthcol = Math.Round(Convert.ToDouble(return_Double(fourthcol)), 0).ToString("#######");
                        fifthcol = Math.Round(Convert.ToDouble(return_Double(fifthcol)), 0).ToString("#######");
                    }
                    else
                    {
                        fourthcol = Convert.ToDouble(return_Double(fourthcol)).ToString("#######0.00");
                        fifthcol = Convert.ToDouble(return_Double(fifthcol)).ToString("#######0.00");
                    }

                    // Continuation lines are printed without the 1900 date check that applies to a
                    // group's first row.
                    if (ExcelFlag == 0)
                    {
                        RTFFunc.PrintInTable11(ref rtfDoc, new object[] { @"\L", Firstcol, @"\L", Secondcol, @"\L", thirdcol, @"\R", fourthcol, @"\R", fifthcol });

                        rtfDoc.MoveNextRow();
                    }
                    else
                    {
                        dtData.Rows.Add(new object[] { Firstcol, Secondcol, thirdcol, fourthcol, fifthcol });
                    }
                    Totline++;

                    // Here the sums are taken after formatting, so, as with the first row, rounded
                    // figures enter the totals under staxRound 1.
                    totaldr += Convert.ToDouble(return_Double(fourthcol));
                    totalcr += Convert.ToDouble(return_Double(fifthcol));

                    bdebit += Convert.ToDouble(return_Double(fourthcol));
                    bcredit += Convert.ToDouble(return_Double(fifthcol));

                }
                // Example: rows 5, 6 and 7 share one bill. The while loop stops with i at 8, this
                // step brings it back to 7, and the tax lines below read row 7. The for loop's i++
                // then moves on to row 8.
                i--;

                // Tax and cess lines are taken only from the last row of the group. Bills and
                // debit notes put them in the debit column, and credit notes in the credit column.
                // The date column reuses Firstcol, which is blank when continuation lines were
                // printed and holds the bill date when the group had a single row.
                if (Convert.ToString(dv[i]["Bill_no"]).IndexOf("Bill No") >= 0 || Convert.ToString(dv[i]["Bill_no"]).IndexOf("Debit Note No") >= 0 || Convert.ToString(dv[i]["Bill_no"]).IndexOf("Credit Note No") >= 0)
                {
                    // stax holds the name of the tax column being handled. The same name is used
                    // for the positive test and for reading the amount, so each block reads one
                    // column only.
                    stax = "Stax";

                    // Only a positive amount produces a line; zero and negative tax values are
                    // skipped without any output.
                    if (Convert.ToDouble(return_Double(dv[i][stax].ToString())) > 0)
                    {
                        Secondcol = cname;
                        thirdcol = "Service Tax";

                        if (Convert.ToString(dv[i]["Bill_no"]).IndexOf("Bill No") >= 0 || Convert.ToString(dv[i]["Bill_no"]).IndexOf("Debit Note No") >= 0)
                        {
                            fourthcol = Convert.ToString(dv[i][stax]);
                            fifthcol = "";

                            // In the tax lines the sums are taken before rounding, unlike the
                            // transaction lines. Under staxRound 1, for example, a tax of 12.40
                            // prints as 12, but 12.40 is what enters totaldr and bdebit.
                            totaldr += Convert.ToDouble(return_Double(fourthcol));
                            bdebit += Convert.ToDouble(return_Double(fourthcol));

                            if (staxRound == 1)
                            {
                                fourthcol = Math.Round(Convert.ToDouble(return_Double(fourthcol)), 0).ToString("#######");
                            }
                            else
                            {
                                fourthcol = Convert.ToDouble(return_Double(fourthcol)).ToString("#######0.00");
                            }
                        }
                        else
                        {
                            fifthcol = Convert.ToString(dv[i][stax]);
                            fourthcol = "";

                            totalcr += Convert.ToDouble(return_Double(fifthcol));
                            bcredit += Convert.ToDouble(return_Double(fifthcol));

                            if (staxRound == 1)
                            {
                                fifthcol = Math.Round(Convert.ToDouble(return_Double(fifthcol)), 0).ToString("#######");
                            }
                            else
                            {
                                fifthcol = Convert.ToDouble(return_Double(fifthcol)).ToString("#######0.00");
                            }
                        }

                        if (ExcelFlag == 0)
                        {
                            RTFFunc.PrintInTable11(ref rtfDoc, new object[] { @"\L", Firstcol, @"\L", Secondcol, @"\L", thirdcol, @"\R", fourthcol, @"\R", fifthcol });

                            rtfDoc.MoveNextRow();
                        }
                        else
                        {
                            dtData.Rows.Add(new object[] { Firstcol, Secondcol, thirdcol, fourthcol, fifthcol });
                        }
                        Totline++;
                    }


                    // SGST comes after service tax. Like every line in this block, it puts the
                    // company name in the second column and follows the same debit or credit side
                    // as the bill.
                    stax = "SGSTamt";

                    if (Convert.ToDouble(return_Double(dv[i][stax].ToString())) > 0)
                    {
                        Secondcol = cname;
                        thirdcol = "SGST";

                        if (Convert.ToString(dv[i]["Bill_no"]).IndexOf("Bill No") >= 0 || Convert.ToString(dv[i]["Bill_no"]).IndexOf("Debit Note No") >= 0)
                        {
                            fourthcol = Convert.ToString(dv[i][stax]);
                            fifthcol = "";

                            totaldr += Convert.ToDouble(return_Double(fourthcol));
                            bdebit += Convert.ToDouble(return_Double(fourthcol));

                            if (staxRound == 1)
                            {
                                fourthcol = Math.Round(Convert.ToDouble(return_Double(fourthcol)), 0).ToString("#######");
                            }
                            else
                            {
                                fourthcol = Convert.ToDouble(return_Double(fourthcol)).ToString("#######0.00");
                            }
                        }
                        else
                        {
                            fifthcol = Convert.ToString(dv[i][stax]);
                            fourthcol = "";

                            totalcr += Convert.ToDouble(return_Double(fifthcol));
                            bcredit += Convert.ToDouble(return_Double(fifthcol));

                            if (staxRound == 1)
                            {
                                fifthcol = Math.Round(Convert.ToDouble(return_Double(fifthcol)), 0).ToString("#######");
                            }
                            else
                            {
                                fifthcol = Convert.ToDouble(return_Double(fifthcol)).ToString("#######0.00");
                            }
                        }

                        if (ExcelFlag == 0)
                        {
                            RTFFunc.PrintInTable11(ref rtfDoc, new object[] { @"\L", Firstcol, @"\L", Secondcol, @"\L", thirdcol, @"\R", fourthcol, @"\R", fifthcol });

                            rtfDoc.MoveNextRow();
                        }
                        else
                        {
                            dtData.Rows.Add(new object[] { Firstcol, Secondcol, thirdcol, fourthcol, fifthcol });
                        }
                        Totline++;
                    }


                    // CGST is checked next, from its own column, independently of SGST, so a bill
                    // that carries both gets two separate lines.
                    stax = "CGSTamt";

                    if (Convert.ToDouble(return_Double(dv[i][stax].ToString())) > 0)
                    {
                        Secondcol = cname;
                        thirdcol = "CGST";

                        if (Convert.ToString(dv[i]["Bill_no"]).IndexOf("Bill No") >= 0 || Convert.ToString(dv[i]["Bill_no"]).IndexOf("Debit Note No") >= 0)
                        {
                            fourthcol = Convert.ToString(dv[i][stax]);
                            fifthcol = "";

                            totaldr += Convert.ToDouble(return_Double(fourthcol));
                            bdebit += Convert.ToDouble(return_Double(fourthcol));

                            if (staxRound == 1)
                            {
                                fourthcol = Math.Round(Convert.ToDouble(return_Double(fourthcol)), 0).ToString("#######");
                            }
                            else
                            {
                                fourthcol = Convert.ToDouble(return_Double(fourthcol)).ToString("#######0.00");
                            }
                        }
                        else
                        {
                            fifthcol = Convert.ToString(dv[i][stax]);
                            fourthcol = "";

                            totalcr += Convert.ToDouble(return_Double(fifthcol));
                            bcredit += Convert.ToDouble(return_Double(fifthcol));

                            if (staxRound == 1)
                            {
                                fifthcol = Math.Round(Convert.ToDouble(return_Double(fifthcol)), 0).ToString("#######");
                            }
                            else
                            {
                                fifthcol = Convert.ToDouble(return_Double(fifthcol)).ToString("#######0.00");
                            }
                        }

                        if (ExcelFlag == 0)
                        {
                            RTFFunc.PrintInTable11(ref rtfDoc, new object[] { @"\L", Firstcol, @"\L", Secondcol, @"\L", thirdcol, @"\R", fourthcol, @"\R", fifthcol });

                            rtfDoc.MoveNextRow();
                        }
                        else
                        {
                            dtData.Rows.Add(new object[] { Firstcol, Secondcol, thirdcol, fourthcol, fifthcol });
                        }
                        Totline++;
                    }


                    // IGST is handled the same way. Whether a row carries IGST, or SGST and CGST,
                    // depends only on which columns the procedure fills with positive values.
                    stax = "IGSTamt";

                    if (Convert.ToDouble(return_Double(dv[i][stax].ToString())) > 0)
                    {
                        Secondcol = cname;
                        thirdcol = "IGST";

                        if (Convert.ToString(dv[i]["Bill_no"]).IndexOf("Bill No") >= 0 || Convert.ToString(dv[i]["Bill_no"]).IndexOf("Debit Note No") >= 0)
                        {
                            fourthcol = Convert.ToString(dv[i][stax]);
                            fifthcol = "";

                            totaldr += Convert.ToDouble(return_Double(fourthcol));
                            bdebit += Convert.ToDouble(return_Double(fourthcol));

                            if (staxRound == 1)
                            {
                                fourthcol = Math.Round(Convert.ToDouble(return_Double(fourthcol)), 0).ToString("#######");
                            }
                            else
                            {
                                fourthcol = Convert.ToDouble(return_Double(fourthcol)).ToString("#######0.00");
                            }
                        }
                        else
                        {
                            fifthcol = Convert.ToString(dv[i][stax]);
                            fourthcol = "";

                            totalcr += Convert.ToDouble(return_Double(fifthcol));
                            bcredit += Convert.ToDouble(return_Double(fifthcol));

                            if (staxRound == 1)
                            {
                                fifthcol = Math.Round(Convert.ToDouble(return_Double(fifthcol)), 0).ToString("#######");
                            }
                            else
                            {
                                fifthcol = Convert.ToDouble(return_Double(fifthcol)).ToString("#######0.00");
                            }
                        }

                        if (ExcelFlag == 0)
                        {
                            RTFFunc.PrintInTable11(ref rtfDoc, new object[] { @"\L", Firstcol, @"\L", Secondcol, @"\L", thirdcol, @"\R", fourthcol, @"\R", fifthcol });

                            rtfDoc.MoveNextRow();
                        }
                        else
                        {
                            dtData.Rows.Add(new object[] { Firstcol, Secondcol, thirdcol, fourthcol, fifthcol });
                        }
                        Totline++;
                    }


                    // The cess lines follow the GST lines in a fixed order: Swachh Bharat Cess,
                    // Krishi Kalyan Cess, Educational Cess, then HR. Educational Cess.
                    stax = "Swcess";

                    if (Convert.ToDouble(return_Double(dv[i][stax].ToString())) > 0)
                    {
                        Secondcol = cname;
                        thirdcol = "Swachh Bharat Cess";

                        if (Convert.ToString(dv[i]["Bill_no"]).IndexOf("Bill No") >= 0 || Convert.ToString(dv[i]["Bill_no"]).IndexOf("Debit Note No") >= 0)
                        {
                            fourthcol = Convert.ToString(dv[i][stax]);
                            fifthcol = "";

                            totaldr += Convert.ToDouble(return_Double(fourthcol));
                            bdebit += Convert.ToDouble(return_Double(fourthcol));

                            if (staxRound == 1)
                            {
                                fourthcol = Math.Round(Convert.ToDouble(return_Double(fourthcol)), 0).ToString("#######");
                            }
                            else
                            {
                                fourthcol = Convert.ToDouble(return_Double(fourthcol)).ToString("#######0.00");
                            }
                        }
                        else
                        {
                            fifthcol = Convert.ToString(dv[i][stax]);
                            fourthcol = "";

                            totalcr += Convert.ToDouble(return_Double(fifthcol));
                            bcredit += Convert.ToDouble(return_Double(fifthcol));

                            if (staxRound == 1)
                            {
                                fifthcol = Math.Round(Convert.ToDouble(return_Double(fifthcol)), 0).ToString("#######");
                            }
                            else
                            {
                                fifthcol = Convert.ToDouble(return_Double(fifthcol)).ToString("#######0.00");
                            }
                        }

                        if (ExcelFlag == 0)
                        {
                            RTFFunc.PrintInTable11(ref rtfDoc, new object[] { @"\L", Firstcol, @"\L", Secondcol, @"\L", thirdcol, @"\R", fourthcol, @"\R", fifthcol });

                            rtfDoc.MoveNextRow();
                        }
                        else
                        {
                            dtData.Rows.Add(new object[] { Firstcol, Secondcol, thirdcol, fourthcol, fifthcol });
                        }
                        Totline++;
                    }

                    // Krishi Kalyan Cess is read from the KKcess column, and its amount goes into
                    // the sums before it is rounded, as with the other tax lines.
                    stax = "KKcess";

                    if (Convert.ToDouble(return_Double(dv[i][stax].ToString())) > 0)
                    {
                        Secondcol = cname;
                        thirdcol = "Krishi Kalyan Cess";

                        if (Convert.ToString(dv[i]["Bill_no"]).IndexOf("Bill No") >= 0 || Convert.ToString(dv[i]["Bill_no"]).IndexOf("Debit Note No") >= 0)
                        {
                            fourthcol = Convert.ToString(dv[i][stax]);
                            fifthcol = "";

                            totaldr += Convert.ToDouble(return_Double(fourthcol));
                            bdebit += Convert.ToDouble(return_Double(fourthcol));

                            if (staxRound == 1)
                            {
                                fourthcol = Math.Round(Convert.ToDouble(return_Double(fourthcol)), 0).ToString("#######");
                            }
                            else
                            {
                                fourthcol = Convert.ToDouble(return_Double(fourthcol)).ToString("#######0.00");
                            }
                        }
                        else
                        {
                            fifthcol = Convert.ToString(dv[i][stax]);
                            fourthcol = "";

                            totalcr += Convert.ToDouble(return_Double(fifthcol));
                            bcredit += Convert.ToDouble(return_Double(fifthcol));

                            if (staxRound == 1)
                            {
                                fifthcol = Math.Round(Convert.ToDouble(return_Double(fifthcol)), 0).ToString("#######");
                            }
                            else
                            {
                                fifthcol = Convert.ToDouble(return_Double(fifthcol)).ToString("#######0.00");
                            }
                        }

                        if (ExcelFlag == 0)
                        {
                            RTFFunc.PrintInTable11(ref rtfDoc, new object[] { @"\L", Firstcol, @"\L", Secondcol, @"\L", thirdcol, @"\R", fourthcol, @"\R", fifthcol });

                            rtfDoc.MoveNextRow();
                        }
                        else
                        {
                            dtData.Rows.Add(new object[] { Firstcol, Secondcol, thirdcol, fourthcol, fifthcol });
                        }
                        Totline++;
                    }

                    // Educational Cess is read from EdCess. Like every line in this block, it adds
                    // one to Totline, which the page check reads at the start of the next group.
                    stax = "EdCess";

                    if (Convert.ToDouble(return_Double(dv[i][stax].ToString())) > 0)
                    {
                        Secondcol = cname;
                        thirdcol = "Educational Cess";

                        if (Convert.ToString(dv[i]["Bill_no"]).IndexOf("Bill No") >= 0 || Convert.ToString(dv[i]["Bill_no"]).IndexOf("Debit Note No") >= 0)
                        {
                            fourthcol = Convert.ToString(dv[i][stax]);
                            fifthcol = "";

                            totaldr += Convert.ToDouble(return_Double(fourthcol));
                            bdebit += Convert.ToDouble(return_Double(fourthcol));

                            if (staxRound == 1)
                            {
                                fourthcol = Math.Round(Convert.ToDouble(return_Double(fourthcol)), 0).ToString("#######");
                            }
                            else
                            {
                                fourthcol = Convert.ToDouble(return_Double(fourthcol)).ToString("#######0.00");
                            }
                        }
                        else
                        {
                            fifthcol = Convert.ToString(dv[i][stax]);
                            fourthcol = "";

                            totalcr += Convert.ToDouble(return_Double(fifthcol));
                            bcredit += Convert.ToDouble(return_Double(fifthcol));

                            if (staxRound == 1)
                            {
                                fifthcol = Math.Round(Convert.ToDouble(return_Double(fifthcol)), 0).ToString("#######");
                            }
                            else
                            {
                                fifthcol = Convert.ToDouble(return_Double(fifthcol)).ToString("#######0.00");
                            }
                        }

                        if (ExcelFlag == 0)
                        {
                            RTFFunc.PrintInTable11(ref rtfDoc, new object[] { @"\L", Firstcol, @"\L", Secondcol, @"\L", thirdcol, @"\R", fourthcol, @"\R", fifthcol });

                            rtfDoc.MoveNextRow();
                        }
                        else
                        {
                            dtData.Rows.Add(new object[] { Firstcol, Secondcol, thirdcol, fourthcol, fifthcol });
                        }
                        Totline++;
                    }

                    // HR. Educational Cess, read from HEdCess, is the last tax line considered for
                    // a bill-type group.
                    stax = "HEdCess";

                    if (Convert.ToDouble(return_Double(dv[i][stax].ToString())) > 0)
                    {
                        Secondcol = cname;
                        thirdcol = "HR. Educational Cess";

                        if (Convert.ToString(dv[i]["Bill_no"]).IndexOf("Bill No") >= 0 || Convert.ToString(dv[i]["Bill_no"]).IndexOf("Debit Note No") >= 0)
                        {
                            fourthcol = Convert.ToString(dv[i][stax]);
                            fifthcol = "";

                            totaldr += Convert.ToDouble(return_Double(fourthcol));
                            bdebit += Convert.ToDouble(return_Double(fourthcol));

                            if (staxRound == 1)
                            {
                                fourthcol = Math.Round(Convert.ToDouble(return_Double(fourthcol)), 0).ToString("#######");
                            }
                            else
                            {
                                fourthcol = Convert.ToDouble(return_Double(fourthcol)).ToString("#######0.00");
                            }
                        }
                        else
                        {
                            fifthcol = Convert.ToString(dv[i][stax]);
                            fourthcol = "";

                            totalcr += Convert.ToDouble(return_Double(fifthcol));
                            bcredit += Convert.ToDouble(return_Double(fifthcol));

                            if (staxRound == 1)
                            {
                                fifthcol = Math.Round(Convert.ToDouble(return_Double(fifthcol)), 0).ToString("#######");
                            }
                            else
                            {
                                fifthcol = Convert.ToDouble(return_Double(fifthcol)).ToString("#######0.00");
                            }
                        }

                        if (ExcelFlag == 0)
                        {
                            RTFFunc.PrintInTable11(ref rtfDoc, new object[] { @"\L", Firstcol, @"\L", Secondcol, @"\L", thirdcol, @"\R", fourthcol, @"\R", fifthcol });

                            rtfDoc.MoveNextRow();
                        }
                        else
                        {
                            dtData.Rows.Add(new object[] { Firstcol, Secondcol, thirdcol, fourthcol, fifthcol });
                        }
                        Totline++;
                    }


                }

                // Receipts can add a Discount line on the credit side. It is read from the group's
                // last row, and only when that row's Bill_no contains "Receipt No" and the
                // discount is positive. The discount is summed before it is rounded.
                if (Convert.ToString(dv[i]["Bill_no"]).IndexOf("Receipt No") >= 0 && Convert.ToDouble(return_Double(dv[i]["Discount"].ToString())) > 0)
                {
                    Secondcol = cname;
                    thirdcol = "Discount";
                    fourthcol = "";
                    fifthcol = Convert.ToString(dv[i]["Discount"]);

                    totalcr += Convert.ToDouble(return_Double(fifthcol));
                    bcredit += Convert.ToDouble(return_Double(fifthcol));


                    if (staxRound == 1)
                    {
                        fifthcol = Math.Round(Convert.ToDouble(return_Double(fifthcol)), 0).ToString("#######");
                    }
                    else
                    {
                        fifthcol = Convert.ToDouble(return_Double(fifthcol)).ToString("#######0.00");
                    }

                    if (ExcelFlag == 0)
                    {
                        RTFFunc.PrintInTable11(ref rtfDoc, new object[] { @"\L", Firstcol, @"\L", Secondcol, @"\L", thirdcol, @"\R", fourthcol, @"\R", fifthcol });

                        rtfDoc.MoveNextRow();
                    }
                    else
                    {
                        dtData.Rows.Add(new object[] { Firstcol, Secondcol, thirdcol, fourthcol, fifthcol });
                    }
                    Totline++;
                }
                // The TDS line also applies only to receipts. Its amount is rounded before it is
                // summed: under staxRound 1, for example, 99.60 prints as 100 and 100 is what
                // enters totalcr and bcredit.
                if (Convert.ToString(dv[i]["Bill_no"]).IndexOf("Receipt No") >= 0 && Convert.ToDouble(return_Double(dv[i]["TDS"].ToString())) > 0)
                {
                    Secondcol = cname;
                    thirdcol = "TDS";
                    fourthcol = "";
                    fifthcol = Convert.ToString(dv[i]["TDS"]);

                    if (staxRound == 1)
                    {
                        fifthcol = Math.Round(Convert.ToDouble(return_Double(fifthcol)), 0).ToString("#######");
                    }
                    else
                    {
                        fifthcol = Convert.ToDouble(return_Double(fifthcol)).ToString("#######0.00");
                    }

                    totalcr += Convert.ToDouble(return_Double(fifthcol));
                    bcredit += Convert.ToDouble(return_Double(fifthcol));

                    if (ExcelFlag == 0)
                    {
                        RTFFunc.PrintInTable11(ref rtfDoc, new object[] { @"\L", Firstcol, @"\L", Secondcol, @"\L", thirdcol, @"\R", fourthcol, @"\R", fifthcol });

                        rtfDoc.MoveNextRow();
                    }
                    else
                    {
                        dtData.Rows.Add(new object[] { Firstcol, Secondcol, thirdcol, fourthcol, fifthcol });
                    }
                    Totline++;
                }
            }
            // The loop prints a party's total only when the next party starts, so the last party's
            // total is printed here. When the procedure returns no rows, both sums are zero and no
            // Total line appears.
            if (totalcr > 0 || totaldr > 0)
            {
                boldfont = true;
                rtfDoc.FontBold(ref boldfont);
                Firstcol = Secondcol = "";
                totBcredit = totalcr - totaldr;
                if (totBcredit > 0)
                {
                    if (staxRound == 1)
                    {
                        thirdcol = "Total      " + String.Format("{0:#######}", totBcredit) + " Cr ";
                    }
                    else
                    {
                        thirdcol = "Total      " + String.Format("{0:#######0.00}", totBcredit) + " Cr ";
                    }
                }
                else
                {
                    if (staxRound == 1)
                    {
                        thirdcol = "Total      " + String.Format("{0:#######}", Math.Abs(totBcredit)) + " Dr ";
                    }
                    else
                    {
                        thirdcol = "Total      " + String.Format("{0:#######0.00}", Math.Abs(totBcredit)) + " Dr ";
                    }
                }

                fourthcol = Convert.ToString((totaldr));
                fifthcol = Convert.ToString((totalcr));

                if (staxRound == 1)
                {
                    fourthcol = Math.Round(Convert.ToDouble(return_Double(fourthcol)), 0).ToString("#######");
                    fifthcol = Math.Round(Convert.ToDouble(return_Double(fifthcol)), 0).ToString("#######");
                }
                else
                {
                    fourthcol = Convert.ToDouble(return_Double(fourthcol)).ToString("#######0.00");
                    fifthcol = Convert.ToDouble(return_Double(fifthcol)).ToString("#######0.00");
                }
                if (ExcelFlag == 0)
                {
                    RTFFunc.PrintInTable11(ref rtfDoc, new object[] { @"\L", Firstcol, Secondcol, @"\R", @"\B", thirdcol, @"\R", @"\B", fourthcol, @"\R", @"\B", fifthcol });

                    rtfDoc.MoveNextRow();
                }
                else
                {
                    dtData.Rows.Add(new object[] { Firstcol, Secondcol, thirdcol, fourthcol, fifthcol });
                }

                Totline++;
            }


            // The grand total goes into its own closing table, set up like the carry-forward table
            // with lines above the debit and credit columns.
            if (ExcelFlag == 0)
            {
                rtfDoc.EndTable();
                TopBotBothBorder = 3;
                Colwidth = new short[5];
                RTFFunc.DefineArray(ref Colwidth, new object[] { cwidth, ((cwidth + datewidth)), ((cwidth + datewidth + srnowidth)), ((cwidth + datewidth + srnowidth + amtwidth)), tablewidth });
                TopLineDisplay = new short[2];
                RTFFunc.DefineArray(ref TopLineDisplay, new object[] { 4, 5 });
                BottomBorder = false;
                TopBorder = false;
                FontSizeRTF = "10";
                rtfDoc.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                FontName = "Courier";
                rtfDoc.FontName(ref FontName);
                rtfDoc.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                boldfont = true;
                rtfDoc.FontBold(ref boldfont);
                boldfont = true;
                rtfDoc.FontBold(ref boldfont);
            }
            Firstcol = Secondcol = "";
            // The net covers every party, including opening balances, tax, discount and TDS lines.
            // Example: bcredit 5000 and bdebit 7500 give -2500, which prints as "Grand Total
            // 2500.00 Dr".
            totBcredit = bcredit - bdebit;

            if (totBcredit > 0)
            {
                if (staxRound == 1)
                {
                    thirdcol = "Grand Total      " + String.Format("{0:#######}", totBcredit) + " Cr ";
                }
                else
                {
                    thirdcol = "Grand Total      " + String.Format("{0:#######0.00}", totBcredit) + " Cr ";
                }
            }
            else
            {
                if (staxRound == 1)
                {
                    thirdcol = "Grand Total      " + String.Format("{0:#######}", Math.Abs(totBcredit)) + " Dr ";
                }
                else
                {
                    thirdcol = "Grand Total      " + String.Format("{0:#######0.00}", Math.Abs(totBcredit)) + " Dr ";
                }
            }

            // With no data rows both figures are zero. The Grand Total line is still printed, with
            // blank amounts under rounding and 0.00 otherwise.
            fourthcol = Convert.ToString((bdebit));
            fifthcol = Convert.ToString((bcredit));

            if (staxRound == 1)
            {
                fourthcol = Math.Round(Convert.ToDouble(return_Double(fourthcol)), 0).ToString("#######");
                fifthcol = Math.Round(Convert.ToDouble(return_Double(fifthcol)), 0).ToString("#######");
            }
            else
            {
                fourthcol = Convert.ToDouble(return_Double(fourthcol)).ToString("#######0.00");
                fifthcol = Convert.ToDouble(return_Double(fifthcol)).ToString("#######0.00");
            }

            if (ExcelFlag == 0)
            {
                RTFFunc.PrintInTable11(ref rtfDoc, new object[] { @"\L", Firstcol, Secondcol, @"\R", @"\B", thirdcol, @"\R", @"\B", fourthcol, @"\R", @"\B", fifthcol });

                rtfDoc.MoveNextRow();
                Totline++;
                rtfDoc.EndTable();
            }
            else
            {
                dtData.Rows.Add(new object[] { Firstcol, Secondcol, thirdcol, fourthcol, fifthcol });
            }
            // Only the RTF path produces a document result; the Excel path hands its table over
            // through session instead.
            if (ExcelFlag == 0)
            {
                return comanFunc.CloseRTFweb(ref rtfDoc);
            }
            else
            {
                // Four session keys are set here. exheader1 always holds "All Company". exheader
                // combines the group name with the converted dates. exColwidth gives one width per
                // column, five in all. DtChln holds the table with the heading row first.
                System.Web.HttpContext.Current.Session["exheader1"] = "All Company";
                System.Web.HttpContext.Current.Session["exheader"] = "Group " + stropbal + " Ledger from " + datefrom + " To " + dateto;
                System.Web.HttpContext.Current.Session["exColwidth"] = "10~10~40~15~15";
                System.Web.HttpContext.Current.Session["DtChln"] = dtData;
                return "";
            }
        }
    }
}
