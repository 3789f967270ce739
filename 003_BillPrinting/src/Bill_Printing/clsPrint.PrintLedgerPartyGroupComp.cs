/*
 * Builds a ledger report for every party under one account group, either as an RTF document or as
 * a four-column DataTable left in the session for a spreadsheet export, depending on the ExcelFlag
 * field. One stored procedure returns all the transaction rows. The loop walks them in order and
 * starts a party block whenever CodeNo changes. Each block prints an opening balance from
 * return_Party_opbalNew, then each bill with its continuation rows, tax lines and receipt
 * deductions. Two pairs of running totals are kept: dtotdebit and dtotcredit cover one party for
 * its Total row, while dcb and pdcb3 span the whole report for the page carry-forward rows and the
 * Grand Total.
 */
using System;
using System.Data;
using CalriMex.Function;
using Microsoft.Practices.EnterpriseLibrary.Data;
using CalriMex;
using RTFDoc;
using System.Web;
using System.Web.UI.WebControls;

namespace Bill_Printing
{
    public partial class clsPrint
    {
        #region Ledger
        /// <summary>
        /// In RTF mode it returns the result of comanFunc.CloseRTFweb; in spreadsheet mode it
        /// returns an empty string and leaves its output in session keys. datefrom and dateto may
        /// be empty; non-empty ones are reformatted by comanFunc.return_DateFormat before they
        /// reach the procedure, the opening-balance helper and the spreadsheet title. Gpno arrives
        /// as a group reference code and is used for the printed group name and, after conversion,
        /// as the procedure's group filter.
        /// </summary>
        public string Print_LedgerPartyGroupComp(string filepath, int Userid, int Company_Id, bool bDoss, bool bScreen, string datefrom, string dateto, int nOrder, int ascDsc, int costcenter, string Gpno, string scase)
        {
            // Holds the name of the tax column being read from the current row; it is reassigned
            // before each of the eight tax checks further down.
            string sstaxfieldN = @"";
            // Receives the report rows in spreadsheet mode only; its four columns mirror the four
            // RTF columns: date (or party reference code), particulars, debit, credit.
            DataTable dt = new DataTable("TblGrd");
            object[] strwidthC = new object[100];
            clsComman Comm = new clsComman();

            string sCompName, sdate = "", sparticular = "", sbill_no = "", sdebit = "", scredit = "";
            // irow counts rows written since the last page break; i is shared by the outer row
            // loop and the bill-continuation loop, which both move it forward.
            int col1, col2, col3, col4, totalcol, irow, i;
            // dtotdebit and dtotcredit total the current party and are reset when CodeNo changes;
            // dcb and pdcb3 total debits and credits across the whole report and are not reset
            // inside the row loop.
            double dcbinner, dcb, dtotdebit, dtotcredit;
            string sopening = "";
            // dcbinner1 holds report-wide credit minus debit; dcbinner holds the same difference
            // for the current party only.
            double dcbinner1, pdcb3;
            string[] sArry;
            // CodeNo of the party being printed; it starts empty, so the first data row counts as
            // a party change unless its CodeNo is blank.
            string sPrevCode = "";
            bool flgOpBal = false;
            // Set when the party's first row is itself an 'Opening Balance' row that has been
            // merged into the printed opening balance; while it is set, rows whose Bill_no is
            // exactly 'Opening Balance' are not printed again for that party.
            bool bCustOpen = false;

            sopening = "";
            irow = 0; dcbinner1 = 0.0; pdcb3 = 0.0; dcbinner = 0.0; dcb = 0.0; dtotdebit = 0.0; dtotcredit = 0.0;

            Function NFunc = new Function();
            Pridedor func = new Pridedor();

            if (datefrom != "")
            {
                // An empty date is passed on unchanged, so the procedure and the opening-balance
                // helper receive an empty string for it.
                datefrom = comanFunc.return_DateFormat(datefrom);
            }
            if (dateto != "")
            {
                dateto = comanFunc.return_DateFormat(dateto);
            }

            // The group name is looked up from the reference code before Gpno is overwritten with
            // the group code further down; if these steps were swapped, the lookup would receive
            // the converted code instead.
            sopening = NFunc.GetGroupNameByRefCode(Gpno);

            // The company record's name goes into the RTF header. In spreadsheet mode sCompName is
            // later overwritten by each bill row's Compname, so the spreadsheet header carries the
            // value from the last bill row handled, or this name if there were none.
            BillCom bComp = new BillCom(Company_Id, "GETDETAILS");
            sCompName = bComp.Name;

            // Column widths are date 1400, particulars 6500, debit 1500 and credit 1500, giving a
            // totalcol of 10900. DefineArray is given the running right edges 1400, 7900, 9400 and
            // 10900 rather than the widths.
            col1 = 1400;
            col2 = 6500;
            col3 = 1500;
            col4 = 1500;

            totalcol = col1 + col2 + col3 + col4;

            Database db = NFunc.GetDatabaseConnection(0, 0);
            RTF RTFF = new RTF();

            // ExcelFlag equal to zero selects the RTF document; any other value builds the
            // DataTable instead, and the same test guards every output call below.
            if (ExcelFlag == 0)
            {  //-------- DOSS Report
                RTFF.Add(ref filepath);
                LeftMargin = "0.6";
                RightMargin = "0.6";
                TopMargin = "0.4";
                BotMargin = "0.4";
                RTFF.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin, ref TopMargin, ref BotMargin, ref FirstPage, ref col136printer, ref samefontforwhole, ref shirnk);
                // The header/footer helper is called with true and then with false, otherwise with
                // the same arguments; both calls come before the first table is added.
                headerFooter_ledgerGroupComp(ref RTFF, sopening, true, sCompName, datefrom, dateto, col1, col2, col3, col4, totalcol);
                headerFooter_ledgerGroupComp(ref RTFF, sopening, false, sCompName, datefrom, dateto, col1, col2, col3, col4, totalcol);
            }
            else
            {  //-------- Excel Report
                dt.Columns.Add("z1");
                dt.Columns.Add("z2");
                dt.Columns.Add("z3");
                dt.Columns.Add("z4");

                string sa = "Date", pa = "Particulars", da = "Debit", ca = "Credit";

                // The first DataTable row carries the column captions, so data rows start at index
                // 1.
                dt.Rows.Add(sa, pa, da, ca);
            }

            // From here on, Gpno holds the group code, and that is the value the procedure's @Gpno
            // parameter receives.
            Gpno = NFunc.GetGroupCodeonRefCode(Gpno);
            DataSet ds = new DataSet();
            //-------- fetch Ledger Details
            if(scase.Trim() == "0~3~2")
                scase = "0~2~3";

            // By this point an scase of '0~3~2' has been rewritten as '0~2~3', so the procedure
            // and return_Party_opbalNew see the same ordering; other values are passed through
            // without trimming.
            cmd2 = db.GetStoredProcCommand("UspBillLedger_Rep");

            db.AddInParameter(cmd2, "@UserId", DbType.Int16, Userid);
            // Session must contain SoftType; if the key is missing, ToString throws
            // NullReferenceException before the query runs.
            db.AddInParameter(cmd2, "@SoftType", DbType.String, HttpContext.Current.Session["SoftType"].ToString());
            db.AddInParameter(cmd2, "@scase", DbType.String,scase);
            db.AddInParameter(cmd2, "@costcenter", DbType.Int16,costcenter);
            // Dates go to the procedure as strings in whatever form return_DateFormat produced,
            // not as DbType.Date values.
            db.AddInParameter(cmd2, "@Datefrom", DbType.String,datefrom);
            db.AddInParameter(cmd2, "@Dateto", DbType.String,dateto);
            db.AddInParameter(cmd2, "@ascDsc", DbType.Int16,ascDsc);
            db.AddInParameter(cmd2, "@ReportType", DbType.String,"Ledgerall");
            db.AddInParameter(cmd2, "@Company_Id", DbType.Int16,Company_Id);
            db.AddInParameter(cmd2, "@Gpno", DbType.String,Gpno);
            db.AddInParameter(cmd2, "@cmsassid", DbType.Int16,CalriMex.CoUserSettings.UserAssociationId);

            // @ArchiveData is added only when the session flag is the string '1'; otherwise the
            // parameter is left out of the call entirely.
            if (System.Web.HttpContext.Current.Session["ArchiveData"] != null && System.Web.HttpContext.Current.Session["ArchiveData"].ToString() == "1")  
            {
                db.AddInParameter(cmd2, "@ArchiveData", DbType.String,1);
            }

             // CommandTimeout is counted in seconds, so 500000 allows about 5.8 days before the
             // command times out.
             cmd2.CommandTimeout = 500000;
            // Only the first table of the result is read. Its rows must come grouped by CodeNo,
            // and within a party all rows of one bill must be adjacent, because party changes and
            // bill continuations are found by comparing neighbouring rows.
            ds = db.ExecuteDataSet(cmd2);

            if (ExcelFlag == 0)
            {
                Colwidth = new short[4];

                RTFFunc.DefineArray(ref Colwidth, col1, (col1 + col2), (col1 + col2 + col3), totalcol);
                BottomBorder = false;
                TopBorder = false;
                // The first table is added once, before the loop. After that, tables are only
                // closed and reopened at page breaks and for the Grand Total, so all rows between
                // breaks share one table; Courier 10 is set after the table and reapplied at each
                // of those points.
                RTFF.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                FontSizeRTF = "10";
                RTFF.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                FontName = "Courier";
                RTFF.FontName(ref FontName);
            }

            pdcb3 = 0.0;
            sPrevCode = "";
            dcb = 0.0; irow = 0;

            // The loop index is also advanced inside the body by the continuation loop. That loop
            // leaves i on the last row it consumed, so the for statement's increment lands on the
            // next unread row.
            for (i = 0; i <= (ds.Tables[0].Rows.Count - 1); i++)
            {
                // The row limit is checked once per outer iteration, before the bill at row i is
                // written, so a bill with several continuation and tax lines can push a page past
                // 36 rows before the next check. Spreadsheet output has no pages, so irow is
                // counted there but never acted on.
                if (irow > 35 && ExcelFlag == 0)
                {
                    // The current table is closed and reopened with TopBotBothBorder 3 and a
                    // TopLineDisplay listing columns 3 and 4, the debit and credit columns, for
                    // the carry-forward row.
                    RTFF.EndTable();
                    TopBotBothBorder = 3;
                    Colwidth = new short[4];
                    RTFFunc.DefineArray(ref Colwidth, col1, (col1 + col2), (col1 + col2 + col3), totalcol);
                    TopLineDisplay = new short[2];
                    RTFFunc.DefineArray(ref TopLineDisplay, 3, 4);
                    BottomBorder = false;
                    TopBorder = false;
                    FontSizeRTF = "10";
                    RTFF.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                    FontName = "Courier";
                    RTFF.FontName(ref FontName);
                    RTFF.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

                    sdate = "";

                    // The carried balance uses the running totals across all parties printed so
                    // far, not just the current party. dcb is the running debit and pdcb3 is the
                    // running credit. Credit minus debit above zero is shown as Cr, otherwise as
                    // Dr. Example: credit 500 and debit 800 give -300, shown as "300.00 Dr".
                    dcbinner1 = (pdcb3 - dcb);
                    if (dcbinner1 > 0)
                        sparticular = ("Balance C/F      " + (staxRound == 1 ? dcbinner1.ToString("#######0") : dcbinner1.ToString("#######0.00")) + " Cr ");
                    else
                        sparticular = ("Balance C/F      " + (staxRound == 1 ? System.Math.Abs(dcbinner1).ToString("#######0") : System.Math.Abs(dcbinner1).ToString("########0.00")) + " Dr ");

                    // The debit and credit cells show the report-wide running totals, not the
                    // page's own amounts. With staxRound 1 the value is rounded to a whole number,
                    // halves to even (12.5 gives 12, 13.5 gives 14), and the '#######' format
                    // prints nothing for zero, so a zero total shows as an empty cell where the
                    // other branch shows '0.00'.
                    sdebit = (staxRound == 1 ? System.Math.Round(dcb, 0).ToString("#######") : dcb.ToString("#######0.00"));
                    scredit = (staxRound == 1 ? System.Math.Round(pdcb3, 0).ToString("#######") : pdcb3.ToString("#######0.00"));
                    RTFFunc.PrintInTable11(ref RTFF, "\\L", sdate, "\\R", "\\B", sparticular, "\\R", "\\B", sdebit, "\\R", "\\B", scredit);
                    RTFF.MoveNextRow();
                    RTFF.EndTable();
                    // After the page break a fresh table is opened with TopLineDisplay reset to a
                    // single zero entry and TopBotBothBorder 0, undoing the ruled layout used for
                    // the carry-forward row.
                    RTFF.pagebreak();
                    RTFF.NewParaGraph();
                    irow = 0;
                    Colwidth = new short[4];
                    TopLineDisplay = new short[1];
                    TopBotBothBorder = 0;
                    RTFFunc.DefineArray(ref Colwidth, col1, (col1 + col2), (col1 + col2 + col3), totalcol);
                    BottomBorder = false;
                    TopBorder = false;
                    RTFF.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);


                    sdate = "";
                    dcbinner1 = (pdcb3 - dcb);
                    // Balance B/F repeats the same report-wide debit and credit totals in its
                    // cells but carries no amount in the particulars, unlike Balance C/F. irow
                    // restarts at 1 because this row counts toward the new page.
                    sparticular = "Balance B/F";
                    sdebit = System.Convert.ToString(dcb);
                    scredit = System.Convert.ToString(pdcb3);

                    if (staxRound == 1)
                    {
                        sdebit = (System.Math.Round(System.Convert.ToDouble(return_Double(System.Convert.ToString(sdebit))), 0)).ToString("#######");

                        scredit = (System.Math.Round(System.Convert.ToDouble(return_Double(System.Convert.ToString(scredit))), 0)).ToString("#######");
                    }
                    else
                    {
                        sdebit = (System.Convert.ToDouble(return_Double(System.Convert.ToString(sdebit)))).ToString("#######0.00");

                        scredit = (System.Convert.ToDouble(return_Double(System.Convert.ToString(scredit)))).ToString("#######0.00");
                    }
                    RTFFunc.PrintInTable11(ref RTFF, "\\L", sdate, "\\R", "\\B", sparticular, "\\R", "\\B", sdebit, "\\R", "\\B", scredit);
                    RTFF.MoveNextRow();
                    irow++;
                }
                // A party change is found by comparing the trimmed CodeNo with the previous
                // party's. A party whose rows are not adjacent in the result would therefore be
                // printed as two separate blocks, each with its own Total.
                if (sPrevCode.Trim() != System.Convert.ToString(ds.Tables[0].Rows[i]["CodeNo"]).Trim())
                {
                    // The previous party is closed here. If it built up any positive debit or
                    // credit, a bold Total row shows the net; otherwise a blank spacer row is
                    // written. On the first data row both totals are zero, so the report opens
                    // with a blank row. Example: credit 200 and debit 750 give -550, shown as
                    // 'Total      550.00 Dr'.
                    if (dtotcredit > 0 || dtotdebit > 0)
                    {
                        flgOpBal = true;
                        RTFF.FontBold(ref flgOpBal);
                        sdate = "";
                        dcbinner = (dtotcredit - dtotdebit);

                        if (dcbinner > 0)
                            sparticular = ("Total      " + (staxRound == 1 ? dcbinner.ToString("#######0") : dcbinner.ToString("#######0.00")) + " Cr ");
                        else
                            sparticular = ("Total      " + (staxRound == 1 ? System.Math.Abs(dcbinner).ToString("#######0") : System.Math.Abs(dcbinner).ToString("########0.00")) + " Dr ");


                        // The cells show the party's gross debit and credit. The values pass
                        // through strings and the staxRound rule, so with staxRound 1 both are
                        // whole numbers and a zero side prints as an empty cell.
                        sdebit = System.Convert.ToString(dtotdebit);
                        scredit = System.Convert.ToString(dtotcredit);

                        if (staxRound == 1)
                        {
                            sdebit = (System.Math.Round(System.Convert.ToDouble(return_Double(System.Convert.ToString(sdebit))), 0)).ToString("#######");

                            scredit = (System.Math.Round(System.Convert.ToDouble(return_Double(System.Convert.ToString(scredit))), 0)).ToString("#######");
                        }
                        else
                        {
                            sdebit = (System.Convert.ToDouble(return_Double(System.Convert.ToString(sdebit)))).ToString("#######0.00");

                            scredit = (System.Convert.ToDouble(return_Double(System.Convert.ToString(scredit)))).ToString("#######0.00");
                        }
                        if (ExcelFlag == 0)
                        {
                            RTFFunc.PrintInTable11(ref RTFF, "\\L", sdate, "\\R", "\\B", sparticular, "\\R", "\\B", sdebit, "\\R", "\\B", scredit);
                            RTFF.MoveNextRow();
                        }
                        else
                        {
                            dt.Rows.Add(sdate, sparticular, sdebit, scredit);
                        }
                        irow++;
                    }
                    else
                    {
                        sdate = ""; sparticular = ""; sdebit = ""; scredit = "";
                        if (ExcelFlag == 0)
                        {
                            RTFFunc.PrintInTable11(ref RTFF, "\\L", sdate, "\\R", "\\B", sparticular, "\\R", "\\B", sdebit, "\\R", "\\B", scredit);
                            RTFF.MoveNextRow();
                        }
                        else
                        {
                            dt.Rows.Add(sdate, sparticular, sdebit, scredit);
                        }
                        irow++;
                    }
                    // Per-party totals restart after the previous party's Total row and before
                    // this party's opening balance is added.
                    dtotdebit = dtotcredit = 0;
                    sPrevCode = System.Convert.ToString(ds.Tables[0].Rows[i]["CodeNo"]);
                    string sPartyName = System.Convert.ToString(ds.Tables[0].Rows[i]["PartyName"]);
                    string sRefCode = System.Convert.ToString(ds.Tables[0].Rows[i]["refcode"]);
                    flgOpBal = false;
                    RTFF.FontBold(ref flgOpBal);
                    // The party header puts the reference code in the date column and the party
                    // name in the particulars, with empty amount cells; it adds nothing to any
                    // total.
                    sdate = sRefCode;
                    sparticular = sPartyName;
                    sdebit = scredit = "";
                    if (ExcelFlag == 0)
                    {
                        RTFFunc.PrintInTable11(ref RTFF, "\\L", "\\B", sdate, sparticular, "\\B", "\\L", sdebit, scredit);
                        RTFF.MoveNextRow();
                    }
                    else
                    {
                        dt.Rows.Add(sdate, sparticular, sdebit, scredit);
                    }
                    irow++;

                    // The helper is called with the raw codeno and the same date range, cost
                    // center and scase as the main query. Its result is split on '~' and indexes 1
                    // and 2 are read, so it must return at least three parts or the indexing
                    // throws IndexOutOfRangeException. Index 1 is the amount text and index 2 the
                    // side, compared to 'DR' after ToUpper; any other side counts as credit.
                    sArry = return_Party_opbalNew(System.Convert.ToString(ds.Tables[0].Rows[i]["codeno"]), Userid, datefrom, dateto, ascDsc, costcenter, Company_Id, scase).Split('~');

                    bCustOpen = false;

                    // No opening-balance row is written when the amount text is '0', '0.00' or
                    // blank. In that case bCustOpen stays false, so a dataset row titled 'Opening
                    // Balance' for this party is printed further down as an ordinary row.
                    if (sArry[1].ToString() != "0" && sArry[1].ToString() != "0.00" && sArry[1].ToString().Trim() != "")
                    {
                        sdate = "";
                        sparticular = "Opening Balance";
                        // Both cells start as '0', and only the side named by sArry[2] is replaced
                        // with the formatted amount.
                        sdebit = scredit = "0";
                        // Math.Round works on decimal here and rounds halves to even. With
                        // staxRound 1, 1234.5 becomes '1234'; otherwise 1234.567 becomes
                        // '1234.57'.
                        if (sArry[2].ToString().ToUpper() == "DR")
                        {
                            if (staxRound == 1)
                                sdebit = (System.Math.Round(System.Convert.ToDecimal(return_Double(sArry[1].ToString())), 0)).ToString("#######");
                            else
                                sdebit = (System.Math.Round(System.Convert.ToDecimal(return_Double(sArry[1].ToString())), 2)).ToString("#######0.00");
                        }
                        else
                        {
                            if (staxRound == 1)
                                scredit = (System.Math.Round(System.Convert.ToDecimal(return_Double(sArry[1].ToString())), 0)).ToString("#######");
                            else
                                scredit = (System.Math.Round(System.Convert.ToDecimal(return_Double(sArry[1].ToString())), 2)).ToString("#######0.00");
                        }

                        // When the party's first row is itself an 'Opening Balance' row, its Debit
                        // value is folded into the opening figures: a negative Debit becomes a
                        // credit of the same size, and the row's Credit column is ignored. An
                        // amount is added only when it differs from the cell's value, and the sum
                        // stays as a plain double string. Example: helper gives 1000 DR and row
                        // Debit is 250, so sdebit becomes '1250'; a row Debit of 1000 would leave
                        // '1000.00'.
                        if (System.Convert.ToString(ds.Tables[0].Rows[i]["Bill_no"]) == "Opening Balance")
                        {
                            bCustOpen = true;
                            double dOpDr, dOpCr;
                            dOpDr = dOpCr = 0;

                            dOpDr = Convert.ToDouble(return_Double(System.Convert.ToString(ds.Tables[0].Rows[i]["Debit"])));
                            dOpCr = Convert.ToDouble(return_Double(System.Convert.ToString(ds.Tables[0].Rows[i]["Credit"])));
                            if (dOpDr < 0)
                            {
                                dOpCr = System.Convert.ToDouble(Math.Abs(dOpDr));
                                dOpDr = 0;
                            }
                            else
                            {
                                dOpCr = 0;
                            }

                            if (dOpDr != Convert.ToDouble(return_Double(sdebit)))
                            {
                                sdebit = Convert.ToString(Convert.ToDouble(return_Double(sdebit)) + dOpDr);
                            }
                            if (dOpCr != Convert.ToDouble(return_Double(scredit)))
                            {
                                scredit = Convert.ToString(Convert.ToDouble(return_Double(scredit)) + dOpCr);
                            }
                        }

                        // The opening amounts count toward both the party totals and the
                        // report-wide totals, so the party's Total row and the Grand Total both
                        // include the opening balance.
                        dtotdebit = dtotdebit + Convert.ToDouble(return_Double(sdebit));
                        dtotcredit = dtotcredit + Convert.ToDouble(return_Double(scredit));
                        dcb = dcb + Convert.ToDouble(return_Double(sdebit));
                        pdcb3 = pdcb3 + Convert.ToDouble(return_Double(scredit));

                        if (ExcelFlag == 0)
                        {
                            RTFFunc.PrintInTable11(ref RTFF, "\\L", sdate, "\\L", sparticular, "\\R", sdebit, "\\R", scredit);
                            RTFF.MoveNextRow();
                        }
                        else
                        {
                            dt.Rows.Add(sdate, sparticular, sdebit, scredit);
                        }

                    }
                }
                // A row is skipped only when its Bill_no is exactly 'Opening Balance' and this
                // party's opening row has already merged it. All other rows, including
                // opening-balance rows of a party with no helper amount, take the normal path.
                sbill_no = System.Convert.ToString(ds.Tables[0].Rows[i]["Bill_no"]);

                if (sbill_no != "Opening Balance" || !bCustOpen)
                {
                    sPrevCode = System.Convert.ToString(ds.Tables[0].Rows[i]["CodeNo"]);
                    flgOpBal = false;
                    RTFF.FontBold(ref flgOpBal);
                    // ToShortDateString follows the current culture, so the '01/01/1900' test
                    // further down matches only when that culture writes the date in exactly that
                    // form.
                    sdate = System.Convert.ToDateTime(ds.Tables[0].Rows[i]["Bill_Date"]).ToShortDateString();
                    sCompName = System.Convert.ToString(ds.Tables[0].Rows[i]["Compname"]);

                    sbill_no = System.Convert.ToString(ds.Tables[0].Rows[i]["Bill_no"]);
                    // A non-blank CostCenter is put in front of the bill text, and Particular is
                    // appended after it. Example: CostCenter 'North', Bill_no 'Bill No 12' and
                    // Particular 'Rent' give 'Cost Center (North) Bill No 12 Rent'.
                    if(System.Convert.ToString(ds.Tables[0].Rows[i]["CostCenter"]).Trim() != "")
                    {
                        sbill_no = "Cost Center (" + System.Convert.ToString(ds.Tables[0].Rows[i]["CostCenter"]) + ") " + sbill_no;
                    }

                    sbill_no = sbill_no + " " +  System.Convert.ToString(ds.Tables[0].Rows[i]["Particular"]);
                    // Bill and debit-note rows take their debit from trnAmount, and credit-note
                    // rows take their credit from trnAmount; all other amounts come from the Debit
                    // and Credit columns. So a 'Bill No' row still takes its credit from Credit,
                    // and a credit note takes its debit from Debit.
                    if (System.Convert.ToString(ds.Tables[0].Rows[i]["Bill_no"]).IndexOf("Bill No") >= 0 || System.Convert.ToString(ds.Tables[0].Rows[i]["Bill_no"]).IndexOf("Debit Note No") >= 0)
                    {
                        sdebit = System.Convert.ToString(ds.Tables[0].Rows[i]["trnAmount"] ?? "");
                    }
                    else
                    {
                        sdebit = System.Convert.ToString(ds.Tables[0].Rows[i]["Debit"]);
                    }
                    if (System.Convert.ToString(ds.Tables[0].Rows[i]["Bill_no"]).IndexOf("Credit Note No") >= 0)
                    {
                        scredit = System.Convert.ToString(ds.Tables[0].Rows[i]["trnAmount"] ?? "");
                    }
                    else
                    {
                        scredit = System.Convert.ToString(ds.Tables[0].Rows[i]["Credit"]);
                    }
                    // On an Opening Balance row, a negative debit is flipped to a positive credit
                    // and the debit is cleared. Otherwise the credit is cleared and the debit is
                    // kept.
                    if(sbill_no.IndexOf("Opening Balance") != -1)
                    {
                        // The test above searches the composed text, so 'Opening Balance' inside
                        // Particular or CostCenter also triggers it. The new text replaces the
                        // whole string, which drops any cost-center prefix.
                        sbill_no = "Bill No Op. Bal. "+ System.Convert.ToString(ds.Tables[0].Rows[i]["Particular"]);
                        if(Convert.ToDouble(return_Double(sdebit)) < 0)
                        {
                            scredit = Convert.ToString(Math.Abs(Convert.ToDouble(return_Double(sdebit))));
                            sdebit = "0";
                        }
                        else
                        {
                            scredit = "0";
                        }
                    }

                    // Each amount is formatted before it is added to the totals, so with staxRound
                    // 1 the totals are sums of already-rounded values: 10.4 and 10.4 print as 10
                    // and 10 and total 20, not 21.
                    if (staxRound == 1)
                    {
                        sdebit = (System.Math.Round(System.Convert.ToDouble(return_Double(System.Convert.ToString(sdebit))), 0)).ToString("#######");

                        scredit = (System.Math.Round(System.Convert.ToDouble(return_Double(System.Convert.ToString(scredit))), 0)).ToString("#######");
                    }
                    else
                    {
                        sdebit = (System.Convert.ToDouble(return_Double(System.Convert.ToString(sdebit)))).ToString("#######0.00");

                        scredit = (System.Convert.ToDouble(return_Double(System.Convert.ToString(scredit)))).ToString("#######0.00");
                    }

                    dtotdebit = dtotdebit + Convert.ToDouble(return_Double(sdebit));
                    dtotcredit = dtotcredit + Convert.ToDouble(return_Double(scredit));
                    dcb = dcb + Convert.ToDouble(return_Double(sdebit));
                    pdcb3 = pdcb3 + Convert.ToDouble(return_Double(scredit));

                    // Rows dated 01/01/1900 still count in the totals above, but they are not
                    // printed and do not count toward the page row limit.
                    if (sdate.ToString() != "01/01/1900")
                    {
                        if (ExcelFlag == 0)
                        {
                            RTFFunc.PrintInTable11(ref RTFF, "\\L", sdate, "\\L", sbill_no, "\\R", sdebit, "\\R", scredit);
                            RTFF.MoveNextRow();
                        }
                        else
                        {
                            dt.Rows.Add(sdate, sbill_no, sdebit, scredit);
                        }
                        irow++;
                    }

                }
                // The continuation loop consumes the rows that follow in the same bill. A row
                // belongs to the bill when its Bill_id and codeno match the previous row's and
                // both rows' Bill_no contain the same one of 'Bill No', 'Receipt No', 'Debit Note
                // No' or 'Credit Note No'. Example: rows 0 to 2 share a bill and row 3 does not;
                // from i = 0, rows 1 and 2 are printed, the loop breaks at i = 3, and i is stepped
                // back to 2.
                while (i <= (ds.Tables[0].Rows.Count - 1))
                {
                    i++;
                    // Running off the end leaves i equal to the row count, which the step back
                    // after the loop turns into the last row index.
                    if (i > ds.Tables[0].Rows.Count - 1)
                    {
                        break;
                    }

                    if (System.Convert.ToString(ds.Tables[0].Rows[i]["Bill_id"]) != System.Convert.ToString(ds.Tables[0].Rows[(i - 1)]["Bill_id"])
                        || System.Convert.ToString(ds.Tables[0].Rows[i]["codeno"]) != System.Convert.ToString(ds.Tables[0].Rows[(i - 1)]["codeno"])
                        || ((System.Convert.ToString(ds.Tables[0].Rows[i]["Bill_no"]).IndexOf("Bill No") < 0 || System.Convert.ToString(ds.Tables[0].Rows[i - 1]["Bill_no"]).IndexOf("Bill No") < 0)
                            && (System.Convert.ToString(ds.Tables[0].Rows[i]["Bill_no"]).IndexOf("Receipt No") < 0 || System.Convert.ToString(ds.Tables[0].Rows[i - 1]["Bill_no"]).IndexOf("Receipt No") < 0)
                            && (System.Convert.ToString(ds.Tables[0].Rows[i]["Bill_no"]).IndexOf("Debit Note No") < 0 || System.Convert.ToString(ds.Tables[0].Rows[i - 1]["Bill_no"]).IndexOf("Debit Note No") < 0)
                            && (System.Convert.ToString(ds.Tables[0].Rows[i]["Bill_no"]).IndexOf("Credit Note No") < 0 || System.Convert.ToString(ds.Tables[0].Rows[i - 1]["Bill_no"]).IndexOf("Credit Note No") < 0)))
                    {
                        break;
                    }
                    // Continuation rows print only Particular, with an empty date, and skip the
                    // cost-center prefix and the 01/01/1900 test. Because sdate is cleared here,
                    // tax and deduction lines after a multi-row bill have no date, while those
                    // after a single-row bill repeat the bill's date.
                    sdate = sbill_no = "";
                    sbill_no = System.Convert.ToString(ds.Tables[0].Rows[i]["Particular"]);

                    if (System.Convert.ToString(ds.Tables[0].Rows[i]["Bill_no"]).IndexOf("Bill No") >= 0 || System.Convert.ToString(ds.Tables[0].Rows[i]["Bill_no"]).IndexOf("Debit Note No") >= 0)
                    {
                        sdebit = System.Convert.ToString(ds.Tables[0].Rows[i]["trnAmount"] ?? "");
                    }
                    else
                    {
                        sdebit = System.Convert.ToString(ds.Tables[0].Rows[i]["Debit"]);
                    }
                    if (System.Convert.ToString(ds.Tables[0].Rows[i]["Bill_no"]).IndexOf("Credit Note No") >= 0)
                    {
                        scredit = System.Convert.ToString(ds.Tables[0].Rows[i]["trnAmount"] ?? "");
                    }
                    else
                    {
                        scredit = System.Convert.ToString(ds.Tables[0].Rows[i]["Credit"]);
                    }

                    // This is the same opening-balance conversion as for the bill's first row, but
                    // it tests the raw Bill_no instead of the composed text.
                    if (System.Convert.ToString(ds.Tables[0].Rows[i]["Bill_no"]).IndexOf("Opening Balance") != -1)
                    {
                        sbill_no = "Bill No Op. Bal. "+ System.Convert.ToString(ds.Tables[0].Rows[i]["Particular"]);
                        if(Convert.ToDouble(return_Double(sdebit)) < 0)
                        {
                            scredit = Convert.ToString(Math.Abs(Convert.ToDouble(return_Double(sdebit))));
                            sdebit = "0";
                        }
                        else
                        {
                            scredit = "0";
                        }
                    }

                    if (staxRound == 1)
                    {
                        sdebit = (System.Math.Round(System.Convert.ToDouble(return_Double(System.Convert.ToString(sdebit))), 0)).ToString("#######");

                        scredit = (System.Math.Round(System.Convert.ToDouble(return_Double(System.Convert.ToString(scredit))), 0)).ToString("#######");
                    }
                    else
                    {
                        sdebit = (System.Convert.ToDouble(return_Double(System.Convert.ToString(sdebit)))).ToString("#######0.00");

                        scredit = (System.Convert.ToDouble(return_Double(System.Convert.ToString(scredit)))).ToString("#######0.00");
                    }

                    if (ExcelFlag == 0)
                    {
                        RTFFunc.PrintInTable11(ref RTFF, "\\L", sdate, "\\L", sbill_no, "\\R", sdebit, "\\R", scredit);
                        RTFF.MoveNextRow();
                    }
                    else
                    {
                        dt.Rows.Add(sdate, sbill_no, sdebit, scredit);
                    }
                    irow++;
                    dtotdebit = dtotdebit + Convert.ToDouble(return_Double(sdebit));
                    dtotcredit = dtotcredit + Convert.ToDouble(return_Double(scredit));
                    dcb = dcb + Convert.ToDouble(return_Double(sdebit));
                    pdcb3 = pdcb3 + Convert.ToDouble(return_Double(scredit));
                }
                // Steps back to the last row that belongs to this bill. The tax and receipt lines
                // below read that row, and the for statement's increment then moves to the first
                // row of the next bill.
                i = i - 1;

                // Tax lines are written only for bill, debit-note and credit-note groups, and only
                // from the group's last row. Every tax column named below must exist in the result
                // table, since DataRow throws ArgumentException for an unknown column name.
                if (System.Convert.ToString(ds.Tables[0].Rows[i]["Bill_no"]).IndexOf("Bill No") >= 0 || System.Convert.ToString(ds.Tables[0].Rows[i]["Bill_no"]).IndexOf("Debit Note No") >= 0 || System.Convert.ToString(ds.Tables[0].Rows[i]["Bill_no"]).IndexOf("Credit Note No") >= 0 )
                {

                    sstaxfieldN = "Stax";

                    // Each tax block follows the same pattern. It reads the named column and skips
                    // it unless it parses above zero. Bills and debit notes put the amount on the
                    // debit side and credit notes on the credit side, formatted by the staxRound
                    // rule and added to both the party and report-wide totals before the row is
                    // written.
                    if (Convert.ToDouble(return_Double(ds.Tables[0].Rows[i][sstaxfieldN].ToString())) > 0)
                    {
                        sparticular = "Service Tax";
                        if (System.Convert.ToString(ds.Tables[0].Rows[i]["Bill_no"]).IndexOf("Bill No") >= 0 || System.Convert.ToString(ds.Tables[0].Rows[i]["Bill_no"]).IndexOf("Debit Note No") >= 0)
                        {

                            sdebit = System.Convert.ToString(ds.Tables[0].Rows[i][sstaxfieldN]);
                            // The unused side is set to an empty string rather than '0', so the
                            // row shows only the tax amount and that side adds nothing to the
                            // totals.
                            scredit = "";
                            if (staxRound == 1)
                            {
                                sdebit = (System.Math.Round(System.Convert.ToDouble(return_Double(System.Convert.ToString(sdebit))), 0)).ToString("#######");
                            }
                            else
                            {
                                sdebit = (System.Convert.ToDouble(return_Double(System.Convert.ToString(sdebit)))).ToString("#######0.00");
                            }
                            dtotdebit = dtotdebit + System.Convert.ToDouble(return_Double(sdebit));
                            dcb = dcb + Convert.ToDouble(return_Double(sdebit));
                        }
                        else
                        {
                            sdebit = "";
                            scredit = System.Convert.ToString(ds.Tables[0].Rows[i][sstaxfieldN]);
                            if (staxRound == 1)
                            {
                                scredit = (System.Math.Round(System.Convert.ToDouble(return_Double(System.Convert.ToString(scredit))), 0)).ToString("#######");
                            }
                            else
                            {
                                scredit = (System.Convert.ToDouble(return_Double(System.Convert.ToString(scredit)))).ToString("#######0.00");
                            }
                            dtotcredit = dtotcredit + Convert.ToDouble(return_Double(scredit));
                            pdcb3 = pdcb3 + Convert.ToDouble(return_Double(scredit));

                        }
                        if (ExcelFlag == 0)
                        {
                            RTFFunc.PrintInTable11(ref RTFF, "\\L", sdate, "\\L", sparticular, "\\R", sdebit, "\\R", scredit);
                            RTFF.MoveNextRow();
                        }
                        else
                        {
                            dt.Rows.Add(sdate, sparticular, sdebit, scredit);
                        }
                        irow++;
                    }
                    // SGST, CGST and IGST use the same placement, and a bill gets one line for
                    // each of these columns that is positive.
                    sstaxfieldN = "SGSTamt";
                    if (Convert.ToDouble(return_Double(ds.Tables[0].Rows[i][sstaxfieldN].ToString())) > 0)
                    {
                        sparticular = "SGST";
                        if (System.Convert.ToString(ds.Tables[0].Rows[i]["Bill_no"]).IndexOf("Bill No") >= 0 || System.Convert.ToString(ds.Tables[0].Rows[i]["Bill_no"]).IndexOf("Debit Note No") >= 0)
                        {
                            sdebit = System.Convert.ToString(ds.Tables[0].Rows[i][sstaxfieldN]);
                            scredit = "";
                            if (staxRound == 1)
                            {
                                sdebit = (System.Math.Round(System.Convert.ToDouble(return_Double(System.Convert.ToString(sdebit))), 0)).ToString("#######");
                            }
                            else
                            {
                                sdebit = (System.Convert.ToDouble(return_Double(System.Convert.ToString(sdebit)))).ToString("#######0.00");
                            }
                            dtotdebit = dtotdebit + Convert.ToDouble(return_Double(sdebit));
                            dcb = dcb + Convert.ToDouble(return_Double(sdebit));
                        }
                        else
                        {
                            sdebit = "";
                            scredit = System.Convert.ToString(ds.Tables[0].Rows[i][sstaxfieldN]);
                            if (staxRound == 1)
                            {
                                scredit = (System.Math.Round(System.Convert.ToDouble(return_Double(System.Convert.ToString(scredit))), 0)).ToString("#######");
                            }
                            else
                            {
                                scredit = (System.Convert.ToDouble(return_Double(System.Convert.ToString(scredit)))).ToString("#######0.00");
                            }
                            dtotcredit = dtotcredit + Convert.ToDouble(return_Double(scredit));
                            pdcb3 = pdcb3 + Convert.ToDouble(return_Double(scredit));
                        }
                        if (ExcelFlag == 0)
                        {
                            RTFFunc.PrintInTable11(ref RTFF, "\\L", sdate, "\\L", sparticular, "\\R", sdebit, "\\R", scredit);
                            RTFF.MoveNextRow();
                        }
                        else
                        {
                            dt.Rows.Add(sdate, sparticular, sdebit, scredit);
                        }
                        irow++;
                    }
                    sstaxfieldN = "CGSTamt";
                    if (Convert.ToDouble(return_Double(ds.Tables[0].Rows[i][sstaxfieldN].ToString())) > 0)
                    {
                        sparticular = "CGST";
                        if (System.Convert.ToString(ds.Tables[0].Rows[i]["Bill_no"]).IndexOf("Bill No") >= 0 || System.Convert.ToString(ds.Tables[0].Rows[i]["Bill_no"]).IndexOf("Debit Note No") >= 0)
                        {

                            sdebit = System.Convert.ToString(ds.Tables[0].Rows[i][sstaxfieldN]);
                            scredit = "";
                            if (staxRound == 1)
                            {
                                sdebit = (System.Math.Round(System.Convert.ToDouble(return_Double(System.Convert.ToString(sdebit))), 0)).ToString("#######");
                            }
                            else
                            {
                                sdebit = (System.Convert.ToDouble(return_Double(System.Convert.ToString(sdebit)))).ToString("#######0.00");
                            }
                            dtotdebit = dtotdebit + Convert.ToDouble(return_Double(sdebit));
                            dcb = dcb + Convert.ToDouble(return_Double(sdebit));
                        }
                        else
                        {
                            sdebit = "";
                            scredit = System.Convert.ToString(ds.Tables[0].Rows[i][sstaxfieldN]);
                            if (staxRound == 1)
                            {
                                scredit = (System.Math.Round(System.Convert.ToDouble(return_Double(System.Convert.ToString(scredit))), 0)).ToString("#######");
                            }
                            else
                            {
                                scredit = (System.Convert.ToDouble(return_Double(System.Convert.ToString(scredit)))).ToString("#######0.00");
                            }
                            dtotcredit = dtotcredit + System.Convert.ToDouble(return_Double(scredit));
                            pdcb3 = pdcb3 + Convert.ToDouble(return_Double(scredit));
                        }
                        if (ExcelFlag == 0)
                        {
                            RTFFunc.PrintInTable11(ref RTFF, "\\L", sdate, "\\L", sparticular, "\\R", sdebit, "\\R", scredit);
                            RTFF.MoveNextRow();
                        }
                        else
                        {
                            dt.Rows.Add(sdate, sparticular, sdebit, scredit);
                        }
                        irow++;
                    }
                    sstaxfieldN = "IGSTamt";
                    if (Convert.ToDouble(return_Double(ds.Tables[0].Rows[i][sstaxfieldN].ToString())) > 0)
                    {
                        sparticular = "IGST";
                        if (System.Convert.ToString(ds.Tables[0].Rows[i]["Bill_no"]).IndexOf("Bill No") >= 0 || System.Convert.ToString(ds.Tables[0].Rows[i]["Bill_no"]).IndexOf("Debit Note No") >= 0)
                        {

                            sdebit = System.Convert.ToString(ds.Tables[0].Rows[i][sstaxfieldN]);
                            scredit = "";
                            if (staxRound == 1)
                            {
                                sdebit = (System.Math.Round(System.Convert.ToDouble(return_Double(System.Convert.ToString(sdebit))), 0)).ToString("#######");
                            }
                            else
                            {
                                sdebit = (System.Convert.ToDouble(return_Double(System.Convert.ToString(sdebit)))).ToString("#######0.00");
                            }
                            dtotdebit = dtotdebit + Convert.ToDouble(return_Double(sdebit));
                            dcb = dcb + Convert.ToDouble(return_Double(sdebit));
                        }
                        else
                        {
                            sdebit = "";
                            scredit = System.Convert.ToString(ds.Tables[0].Rows[i][sstaxfieldN]);
                            if (staxRound == 1)
                            {
                                scredit = (System.Math.Round(System.Convert.ToDouble(return_Double(System.Convert.ToString(scredit))), 0)).ToString("#######");
                            }
                            else
                            {
                                scredit = (System.Convert.ToDouble(return_Double(System.Convert.ToString(scredit)))).ToString("#######0.00");
                            }
                            dtotcredit = dtotcredit + System.Convert.ToDouble(return_Double(scredit));
                            pdcb3 = pdcb3 + Convert.ToDouble(return_Double(scredit));
                        }
                        if (ExcelFlag == 0)
                        {
                            RTFFunc.PrintInTable11(ref RTFF, "\\L", sdate, "\\L", sparticular, "\\R", sdebit, "\\R", scredit);
                            RTFF.MoveNextRow();
                        }
                        else
                        {
                            dt.Rows.Add(sdate, sparticular, sdebit, scredit);
                        }
                        irow++;
                    }

                    // The cess columns use the same debit or credit placement as the taxes above;
                    // a zero or negative value writes no line.
                    sstaxfieldN = "Swcess";
                    if (Convert.ToDouble(return_Double(ds.Tables[0].Rows[i][sstaxfieldN].ToString())) > 0)
                    {
                        sparticular = "Swachh Bharat Cess";
                        if (System.Convert.ToString(ds.Tables[0].Rows[i]["Bill_no"]).IndexOf("Bill No") >= 0 || System.Convert.ToString(ds.Tables[0].Rows[i]["Bill_no"]).IndexOf("Debit Note No") >= 0)
                        {
                            sdebit = System.Convert.ToString(ds.Tables[0].Rows[i][sstaxfieldN]);
                            scredit = "";
                            if (staxRound == 1)
                            {
                                sdebit = (System.Math.Round(System.Convert.ToDouble(return_Double(System.Convert.ToString(sdebit))), 0)).ToString("#######");
                            }
                            else
                            {
                                sdebit = (System.Convert.ToDouble(return_Double(System.Convert.ToString(sdebit)))).ToString("#######0.00");
                            }
                            dtotdebit = dtotdebit + Convert.ToDouble(return_Double(sdebit));
                            dcb = dcb + Convert.ToDouble(return_Double(sdebit));
                        }
                        else
                        {
                            sdebit = "";
                            scredit = System.Convert.ToString(ds.Tables[0].Rows[i][sstaxfieldN]);
                            if (staxRound == 1)
                            {
                                scredit = (System.Math.Round(System.Convert.ToDouble(return_Double(System.Convert.ToString(scredit))), 0)).ToString("#######");
                            }
                            else
                            {
                                scredit = (System.Convert.ToDouble(return_Double(System.Convert.ToString(scredit)))).ToString("#######0.00");
                            }
                            dtotcredit = dtotcredit + System.Convert.ToDouble(return_Double(scredit));
                            pdcb3 = pdcb3 + Convert.ToDouble(return_Double(scredit));
                        }
                        if (ExcelFlag == 0)
                        {
                            RTFFunc.PrintInTable11(ref RTFF, "\\L", sdate, "\\L", sparticular, "\\R", sdebit, "\\R", scredit);
                            RTFF.MoveNextRow();
                        }
                        else
                        {
                            dt.Rows.Add(sdate, sparticular, sdebit, scredit);
                        }
                        irow++;
                    }

                    sstaxfieldN = "KKcess";
                    if (Convert.ToDouble(return_Double(ds.Tables[0].Rows[i][sstaxfieldN].ToString())) > 0)
                    {
                        sparticular = "Krishi Kalyan Cess";
                        if (System.Convert.ToString(ds.Tables[0].Rows[i]["Bill_no"]).IndexOf("Bill No") >= 0 || System.Convert.ToString(ds.Tables[0].Rows[i]["Bill_no"]).IndexOf("Debit Note No") >= 0)
                        {
                            sdebit = System.Convert.ToString(ds.Tables[0].Rows[i][sstaxfieldN]);
                            scredit = "";
                            if (staxRound == 1)
                            {
                                sdebit = (System.Math.Round(System.Convert.ToDouble(return_Double(System.Convert.ToString(sdebit))), 0)).ToString("#######");
                            }
                            else
                            {
                                sdebit = (System.Convert.ToDouble(return_Double(System.Convert.ToString(sdebit)))).ToString("#######0.00");
                            }
                            dtotdebit = dtotdebit + Convert.ToDouble(return_Double(sdebit));
                            dcb = dcb + Convert.ToDouble(return_Double(sdebit));
                        }
                        else
                        {
                            sdebit = "";
                            scredit = System.Convert.ToString(ds.Tables[0].Rows[i][sstaxfieldN]);
                            if (staxRound == 1)
                            {
                                scredit = (System.Math.Round(System.Convert.ToDouble(return_Double(System.Convert.ToString(scredit))), 0)).ToString("#######");
                            }
                            else
                            {
                                scredit = (System.Convert.ToDouble(return_Double(System.Convert.ToString(scredit)))).ToString("#######0.00");
                            }
                            dtotcredit = dtotcredit + System.Convert.ToDouble(return_Double(scredit));
                            pdcb3 = pdcb3 + Convert.ToDouble(return_Double(scredit));
                        }
                        if (ExcelFlag == 0)
                        {
                            RTFFunc.PrintInTable11(ref RTFF, "\\L", sdate, "\\L", sparticular, "\\R", sdebit, "\\R", scredit);
                            RTFF.MoveNextRow();
                        }
                        else
                        {
                            dt.Rows.Add(sdate, sparticular, sdebit, scredit);
                        }
                        irow++;
                    }

                    sstaxfieldN = "EdCess";
                    if (Convert.ToDouble(return_Double(ds.Tables[0].Rows[i][sstaxfieldN].ToString())) > 0)
                    {
                        sparticular = "Educational Cess";
                        if (System.Convert.ToString(ds.Tables[0].Rows[i]["Bill_no"]).IndexOf("Bill No") >= 0 || System.Convert.ToString(ds.Tables[0].Rows[i]["Bill_no"]).IndexOf("Debit Note No") >= 0)
                        {
                            sdebit = System.Convert.ToString(ds.Tables[0].Rows[i][sstaxfieldN]);
                            scredit = "";
                            if (staxRound == 1)
                            {
                                sdebit = (System.Math.Round(System.Convert.ToDouble(return_Double(System.Convert.ToString(sdebit))), 0)).ToString("#######");
                            }
                            else
                            {
                                sdebit = (System.Convert.ToDouble(return_Double(System.Convert.ToString(sdebit)))).ToString("#######0.00");
                            }
                            dtotdebit = dtotdebit + Convert.ToDouble(return_Double(sdebit));
                            dcb = dcb + Convert.ToDouble(return_Double(sdebit));
                        }
                        else
                        {
                            sdebit = "";
                            scredit = System.Convert.ToString(ds.Tables[0].Rows[i][sstaxfieldN]);
                            if (staxRound == 1)
                            {
                                scredit = (System.Math.Round(System.Convert.ToDouble(return_Double(System.Convert.ToString(scredit))), 0)).ToString("#######");
                            }
                            else
                            {
                                scredit = (System.Convert.ToDouble(return_Double(System.Convert.ToString(scredit)))).ToString("#######0.00");
                            }
                            dtotcredit = dtotcredit + System.Convert.ToDouble(return_Double(scredit));
                            pdcb3 = pdcb3 + Convert.ToDouble(return_Double(scredit));
                        }
                        if (ExcelFlag == 0)
                        {
                            RTFFunc.PrintInTable11(ref RTFF, "\\L", sdate, "\\L", sparticular, "\\R", sdebit, "\\R", scredit);
                            RTFF.MoveNextRow();
                        }
                        else
                        {
                            dt.Rows.Add(sdate, sparticular, sdebit, scredit);
                        }
                        irow++;
                    }
                    sstaxfieldN = "HEdCess";
                    if (Convert.ToDouble(return_Double(ds.Tables[0].Rows[i][sstaxfieldN].ToString())) > 0)
                    {
                        sparticular = "HR. Educational Cess";
                        if (System.Convert.ToString(ds.Tables[0].Rows[i]["Bill_no"]).IndexOf("Bill No") >= 0 || System.Convert.ToString(ds.Tables[0].Rows[i]["Bill_no"]).IndexOf("Debit Note No") >= 0)
                        {
                            sdebit = System.Convert.ToString(ds.Tables[0].Rows[i][sstaxfieldN]);
                            scredit = "";
                            if (staxRound == 1)
                            {
                                sdebit = (System.Math.Round(System.Convert.ToDouble(return_Double(System.Convert.ToString(sdebit))), 0)).ToString("#######");
                            }
                            else
                            {
                                sdebit = (System.Convert.ToDouble(return_Double(System.Convert.ToString(sdebit)))).ToString("#######0.00");
                            }
                            dtotdebit = dtotdebit + Convert.ToDouble(return_Double(sdebit));
                            dcb = dcb + Convert.ToDouble(return_Double(sdebit));
                        }
                        else
                        {
                            sdebit = "";
                            scredit = System.Convert.ToString(ds.Tables[0].Rows[i][sstaxfieldN]);
                            if (staxRound == 1)
                            {
                                scredit = (System.Math.Round(System.Convert.ToDouble(return_Double(System.Convert.ToString(scredit))), 0)).ToString("#######");
                            }
                            else
                            {
                                scredit = (System.Convert.ToDouble(return_Double(System.Convert.ToString(scredit)))).ToString("#######0.00");
                            }
                            dtotcredit = dtotcredit + System.Convert.ToDouble(return_Double(scredit));
                            pdcb3 = pdcb3 + Convert.ToDouble(return_Double(scredit));
                        }
                        if (ExcelFlag == 0)
                        {
                            RTFFunc.PrintInTable11(ref RTFF, "\\L", sdate, "\\L", sparticular, "\\R", sdebit, "\\R", scredit);
                            RTFF.MoveNextRow();
                        }
                        else
                        {
                            dt.Rows.Add(sdate, sparticular, sdebit, scredit);
                        }
                        irow++;
                    }

                }

                // Receipt groups can add a Discount line and a TDS line, both on the credit side
                // and read from the group's last row. These checks sit outside the tax block and
                // run for every group, but only one whose last Bill_no contains 'Receipt No'
                // qualifies; a zero or negative value writes nothing.
                if (System.Convert.ToString(ds.Tables[0].Rows[i]["Bill_no"]).IndexOf("Receipt No") >= 0 && Convert.ToDouble(return_Double(ds.Tables[0].Rows[i]["Discount"].ToString())) > 0)
                {
                    sparticular = "Discount";
                    sdebit = "";
                    scredit = System.Convert.ToString(ds.Tables[0].Rows[i]["Discount"]);
                    if (staxRound == 1)
                    {
                        scredit = (System.Math.Round(System.Convert.ToDouble(return_Double(System.Convert.ToString(scredit))), 0)).ToString("#######");
                    }
                    else
                    {
                        scredit = (System.Convert.ToDouble(return_Double(System.Convert.ToString(scredit)))).ToString("#######0.00");
                    }
                    dtotcredit = dtotcredit + System.Convert.ToDouble(return_Double(scredit));
                    pdcb3 = pdcb3 + Convert.ToDouble(return_Double(scredit));
                    if (ExcelFlag == 0)
                    {
                        RTFFunc.PrintInTable11(ref RTFF, "\\L", sdate, "\\L", sparticular, "\\R", sdebit, "\\R", scredit);
                        RTFF.MoveNextRow();
                    }
                    else
                    {
                        dt.Rows.Add(sdate, sparticular, sdebit, scredit);
                    }
                    irow++;
                }
                // TDS is handled after Discount, so when both are positive the Discount line
                // prints first.
                if (System.Convert.ToString(ds.Tables[0].Rows[i]["Bill_no"]).IndexOf("Receipt No") >= 0 && Convert.ToDouble(return_Double(ds.Tables[0].Rows[i]["TDS"].ToString())) > 0)
                {
                    sparticular = "TDS";
                    sdebit = "";
                    scredit = System.Convert.ToString(ds.Tables[0].Rows[i]["TDS"]);
                    if (staxRound == 1)
                    {
                        scredit = (System.Math.Round(System.Convert.ToDouble(return_Double(System.Convert.ToString(scredit))), 0)).ToString("#######");
                    }
                    else
                    {
                        scredit = (System.Convert.ToDouble(return_Double(System.Convert.ToString(scredit)))).ToString("#######0.00");
                    }
                    dtotcredit = dtotcredit + System.Convert.ToDouble(return_Double(scredit));
                    pdcb3 = pdcb3 + Convert.ToDouble(return_Double(scredit));
                    if (ExcelFlag == 0)
                    {
                        RTFFunc.PrintInTable11(ref RTFF, "\\L", sdate, "\\L", sparticular, "\\R", sdebit, "\\R", scredit);
                        RTFF.MoveNextRow();
                    }
                    else
                    {
                        dt.Rows.Add(sdate, sparticular, sdebit, scredit);
                    }
                    irow++;
                }

            }

            // The last party is never closed by a CodeNo change, so its Total row is written here
            // with the same rule as inside the loop; no blank spacer follows when its totals are
            // zero.
            if (dtotcredit > 0 || dtotdebit > 0)
            {

                flgOpBal = true;
                RTFF.FontBold(ref flgOpBal);
                sdate = "";
                dcbinner = (dtotcredit - dtotdebit);

                if (dcbinner > 0)
                    sparticular = ("Total      " + (staxRound == 1 ? dcbinner.ToString("#######0") : dcbinner.ToString("#######0.00")) + " Cr ");
                else
                    sparticular = ("Total      " + (staxRound == 1 ? System.Math.Abs(dcbinner).ToString("#######0") : System.Math.Abs(dcbinner).ToString("########0.00")) + " Dr ");

                sdebit = System.Convert.ToString(dtotdebit);
                scredit = System.Convert.ToString(dtotcredit);
                if (staxRound == 1)
                {
                    sdebit = (System.Math.Round(System.Convert.ToDouble(return_Double(System.Convert.ToString(sdebit))), 0)).ToString("#######");

                    scredit = (System.Math.Round(System.Convert.ToDouble(return_Double(System.Convert.ToString(scredit))), 0)).ToString("#######");
                }
                else
                {
                    sdebit = (System.Convert.ToDouble(return_Double(System.Convert.ToString(sdebit)))).ToString("#######0.00");

                    scredit = (System.Convert.ToDouble(return_Double(System.Convert.ToString(scredit)))).ToString("#######0.00");
                }
                if (ExcelFlag == 0)
                {
                    RTFFunc.PrintInTable11(ref RTFF, "\\L", sdate, "\\R", "\\B", sparticular, "\\R", "\\B", sdebit, "\\R", "\\B", scredit);
                    RTFF.MoveNextRow();
                }
                else
                {
                    dt.Rows.Add(sdate, sparticular, sdebit, scredit);
                }
                irow++;
            }

            //Balance
            sdate = "";
            // Grand Total nets report-wide credit minus debit, and zero or negative results take
            // the Dr branch. For an empty result set dcbinner1 is 0. With staxRound 1 the amount
            // part is then empty, because '########' prints nothing for zero; with two decimals it
            // reads '0.00 Dr'.
            dcbinner1 = (pdcb3 - dcb);
            if (dcbinner1 > 0)
            {
            if (staxRound == 1)
                sparticular = ("Grand Total      " + dcbinner1.ToString("########") + " Cr ");
            else
                sparticular = ("Grand Total      " + dcbinner1.ToString("#######0.00") + " Cr ");
            }
            else
            {
                if (staxRound == 1)
                    sparticular = ("Grand Total      " + System.Math.Abs(dcbinner1).ToString("########") + " Dr ");
                else
                    sparticular = ("Grand Total      " + System.Math.Abs(dcbinner1).ToString("########0.00") + " Dr ");
            }

            // The cells carry the report-wide debit and credit sums, which include every party's
            // opening balances, taxes, discounts and TDS.
            sdebit = System.Convert.ToString(dcb);
            scredit = System.Convert.ToString(pdcb3);


            if (staxRound == 1)
            {
                sdebit = (System.Math.Round(System.Convert.ToDouble(return_Double(System.Convert.ToString(sdebit))), 0)).ToString("#######");

                scredit = (System.Math.Round(System.Convert.ToDouble(return_Double(System.Convert.ToString(scredit))), 0)).ToString("#######");
            }
            else
            {
                sdebit = (System.Convert.ToDouble(return_Double(System.Convert.ToString(sdebit)))).ToString("#######0.00");

                scredit = (System.Convert.ToDouble(return_Double(System.Convert.ToString(scredit)))).ToString("#######0.00");
            }
            if (ExcelFlag == 0)
            {
                // The Grand Total gets its own table with top lines on columns 3 and 4, the same
                // layout as the Balance C/F row, and the table is closed before the document is
                // finished.
                TopBotBothBorder = 3;
                Colwidth = new short[4];
                RTFFunc.DefineArray(ref Colwidth, col1, (col1 + col2), (col1 + col2 + col3), totalcol);
                TopLineDisplay = new short[2];
                RTFFunc.DefineArray(ref TopLineDisplay, 3, 4);
                BottomBorder = false;
                TopBorder = false;
                FontSizeRTF = "10";
                RTFF.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                FontName = "Courier";
                RTFF.FontName(ref FontName);
                RTFF.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                flgOpBal = true;
                RTFF.FontBold(ref flgOpBal);
                flgOpBal = true;
                RTFF.FontBold(ref flgOpBal);
                RTFFunc.PrintInTable11(ref RTFF, "\\L", sdate, "\\R", "\\B", sparticular, "\\R", "\\B", sdebit, "\\R", "\\B", scredit);
                RTFF.MoveNextRow();
                RTFF.EndTable();
            }
            else
            {
                dt.Rows.Add(sdate, sparticular, sdebit, scredit);
            }
            if (ExcelFlag == 0)
            {
                // CloseRTFweb receives the document by reference, and its return value is passed
                // straight back to the caller.
                return comanFunc.CloseRTFweb(ref RTFF);
            }
            else
            {
                // Spreadsheet mode hands its output over through four session keys: the company
                // name, a title built from the group name and the reformatted dates, the relative
                // column widths '10~40~15~15', and the DataTable itself.
                HttpContext.Current.Session["exheader1"] = sCompName;
                HttpContext.Current.Session["exheader"] = "Group " + sopening + " Ledger from " + datefrom + " To " + dateto;
                HttpContext.Current.Session["exColwidth"] = "10~40~15~15";
                HttpContext.Current.Session["DtChln"] = dt;
                return "";
            }
        }
        #endregion
    }


}
