/*
 * Builds a party ledger as an RTF document for one code number and company over an optional date
 * range. It fetches the company name for the header and footer, then runs the stored procedure
 * UspBillLedger_Rep with ReportType "Ledgercomp". An opening balance line comes first, joining the
 * amount from return_Party_opbalNew with a leading "Opening Balance" row of the result set. Rows
 * then print in groups that share Bill_id, codeno and document type, each group followed by its
 * tax lines (bills and notes) or its discount and TDS lines (receipts). Every printed amount adds
 * into running debit and credit totals, which end in a bold Grand Total row. Page, table and font
 * settings live in class fields shared across the partial class, so each table is defined by
 * resetting those fields just before AddTable.
 */
using System;
using System.Data;
using System.Web.UI;
using Microsoft.Practices.EnterpriseLibrary.Data;
using CalriMex;
using CalriMex.Function;
using CO_DocLib;

namespace Bill_Printing
{
    public partial class clsBillPrintLedgerNew
    {
        #region "  RTF LEDGER COMP  "

        /// <summary>
        /// Returns whatever comanFunc.CloseRTFweb gives for the finished document at filepath.
        /// Dates are converted only when non-empty. Userid, scase, ascDsc and costcenter go to both
        /// the stored procedure and the opening-balance lookup, so the opening line and the rows
        /// use the same filter. Amount display follows the class field staxRound: the value 1
        /// rounds to whole numbers, and any other value shows two decimals.
        /// </summary>
        public string Print_LedgerPartyComp(string filepath, string CodeNo, int Userid, int Company_Id, bool bDoss, bool bScreen, string datefrom,
            string dateto, int nOrder, int ascDsc, int costcenter, string scase)
        {
            // Holds the name of the tax column being read at the moment; it is set again before
            // each of the eight tax checks.
            string GST = "";
            string strCocmp = "";  int RowCnt;  int CourierPg;   bool BoldFace;
            // OpenArr is the opening-balance string split on '~'. Index 1 is always read as the
            // amount, and index 2 is read only when that amount is non-zero. isopbal becomes true
            // only when the opening line has absorbed row 0 of the result set.
            double TotalDebit; double TotalCredit;  string[] OpenArr;   bool isopbal = false;

            // Every amount printed below adds into one of these two totals, and their difference
            // gives the Grand Total side and value.
            TotalDebit = 0;
            TotalCredit = 0;

            clsComman class_comman = new clsComman();
            // An empty date stays empty and is sent to the procedure as an empty string. Only a
            // non-empty date goes through return_DateFormat.
            if (datefrom != "")
            {
                datefrom = comanFunc.return_DateFormat(datefrom);
            }
            if (dateto != "")
            {
                dateto = comanFunc.return_DateFormat(dateto);
            }

            // Only the company's Name is taken from BillCom, and it is passed to both the header
            // call and the footer call.
            BillCom ObjBillCom = new BillCom(Company_Id, "GETDETAILS");
            strCocmp = ObjBillCom.Name;

            // 10700 equals the full table width. The six-column layout
            // (1400+1500+3600+1200+1500+1500) and the three-column layout (7700+1500+1500) both
            // add up to 10700.
            CourierPg = 10700;

            // The same Database object builds the stored procedure command and executes it below.
            Database oracleDataaBase = new CalriMex.Function.Function().GetDatabaseConnection(0, 0);
            RTFDoc.RTF RTFDocForms = new RTFDoc.RTF();

            // The document is created at filepath first, and every later page, header, footer and
            // table call writes into this RTFDocForms instance.
            RTFDocForms.Add(ref filepath);
            // The margins are string class fields passed by reference, so these values stay set on
            // the instance after this method ends.
            LeftMargin = "0.6"; RightMargin = "0.6"; TopMargin = "0.4"; BotMargin = "0.4";
            RTFDocForms.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin, ref TopMargin,
                                     ref BotMargin, ref FirstPage, ref col136printer, ref samefontforwhole, ref shirnk);

            //header
            headerFooter_ledger(ref RTFDocForms, true, strCocmp, CodeNo, datefrom, dateto, CourierPg);


            //footer
            headerFooter_ledger(ref RTFDocForms, false, strCocmp, CodeNo, datefrom, dateto, CourierPg);

            // These col*col9 strings are scratch cells reused by the opening, continuation, tax,
            // discount and TDS rows. Each of those rows clears all nine cells first, so a value
            // from an earlier row never shows up in a column meant to be blank.
            String col1col9, col2col9, col3col9, col4col9, col5col9, col6col9, col7col9, col8col9, col9col9;
            System.Data.DataSet Ledger = new System.Data.DataSet();

            TotalDebit = TotalCredit = 0;
            // The orderings "0~3~2" and "0~2~3" both reach the procedure and the opening lookup as
            // "0~2~3". Any other value passes unchanged, and Trim is used only for this
            // comparison.
            if (scase.Trim() == "0~3~2") scase = "0~2~3";

            // cmd2 is a class field, so this command replaces any earlier one held by the
            // instance. Session["SoftType"] must be present, because calling ToString on a missing
            // entry throws a NullReferenceException.
            cmd2 = oracleDataaBase.GetStoredProcCommand("UspBillLedger_Rep");
            oracleDataaBase.AddInParameter(cmd2, "@UserId", System.Data.DbType.Int16, Userid);
            oracleDataaBase.AddInParameter(cmd2, "@SoftType", System.Data.DbType.String, System.Web.HttpContext.Current.Session["SoftType"].ToString());
            oracleDataaBase.AddInParameter(cmd2, "@scase", System.Data.DbType.String, scase);
            oracleDataaBase.AddInParameter(cmd2, "@costcenter", System.Data.DbType.Int16, costcenter);
            oracleDataaBase.AddInParameter(cmd2, "@Datefrom", System.Data.DbType.String, datefrom);
            oracleDataaBase.AddInParameter(cmd2, "@Dateto", System.Data.DbType.String, dateto);
            oracleDataaBase.AddInParameter(cmd2, "@ascDsc", System.Data.DbType.Int16, ascDsc);
            oracleDataaBase.AddInParameter(cmd2, "@ReportType", System.Data.DbType.String, "Ledgercomp");
            oracleDataaBase.AddInParameter(cmd2, "@Company_Id", System.Data.DbType.Int16, Company_Id);
            oracleDataaBase.AddInParameter(cmd2, "@CodeNo", System.Data.DbType.String, CodeNo);
            oracleDataaBase.AddInParameter(cmd2, "@cmsassid", System.Data.DbType.Int16, CoUserSettings.UserAssociationId);
            // The ArchiveData parameter is added only when the session holds exactly the string
            // "1". Otherwise it is not sent at all.
            if (System.Web.HttpContext.Current.Session["ArchiveData"] != null && System.Web.HttpContext.Current.Session["ArchiveData"].ToString() == "1")
            {
                oracleDataaBase.AddInParameter(cmd2, "@ArchiveData", System.Data.DbType.String, 1);
            }
            // CommandTimeout is measured in seconds, so the query may run for a very long time
            // before it times out.
            cmd2.CommandTimeout = 500000;


            // Only Tables[0] is read below. Each row is indexed by Bill_no, Bill_Date, Debit,
            // Credit, trnAmount, Bill_id, codeno, CostCenter, Particular, pass_year and ass_year,
            // plus the tax, Discount and TDS columns for matching types. A missing column throws
            // when it is accessed.
            Ledger = oracleDataaBase.ExecuteDataSet(cmd2);


            // This first six-column table is set before the font. The opening block and the row
            // loop each redefine their own table before they print.
            Colwidth = new short[6];
            RTFFunc.DefineArray(ref Colwidth, DArrwid(1400, 1500, 3600, 1200, 1500, 1500));
            BottomBorder = false; TopBorder = false;
            RTFDocForms.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay,
                  ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment,
                  ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment,
                  FontRotateOnMergeRow, ref strShowShadow);


            // The 9-point Courier font is set here before any row prints, and it is set again for
            // the totals table.
            FontSizeRTF = "9"; RTFDocForms.FontSize(ref FontSizeRTF, ref FontSizeDOS);
            FontName = "Courier"; RTFDocForms.FontName(ref FontName);

            // The lookup gets the same filters as the procedure, after the scase normalisation
            // above.
            OpenArr = return_Party_opbalNew(CodeNo, Userid, datefrom, dateto, ascDsc, costcenter, Company_Id, scase).Split('~');

            // The block runs when there are ledger rows even if the opening amount is zero. The
            // inner test still prints the opening line only when the amount text is not "0",
            // "0.00" or blank. These are plain text comparisons, so a value such as "0.000" counts
            // as non-zero.
            if (Ledger.Tables[0].Rows.Count > 0 || (OpenArr[1].ToString() != "0" && OpenArr[1].ToString() != "0.00" && OpenArr[1].ToString().Trim() != ""))
            {
                isopbal = false;
                RowCnt = 0;
                if (OpenArr[1].ToString() != "0" && OpenArr[1].ToString() != "0.00" && OpenArr[1].ToString().Trim() != "")
                {
                    // The opening line uses three columns: 7700 for the label and 1500 each for
                    // debit and credit. This is the same 10700 total as the ledger rows, so the
                    // amounts line up under the last two row columns.
                    Colwidth = new short[3];
                    RTFFunc.DefineArray(ref Colwidth, DArrwid(7700, 1500, 1500));
                    RTFDocForms.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay,
                          ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment,
                          ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment,
                          FontRotateOnMergeRow, ref strShowShadow);


                    col1col9 = col2col9 = col3col9 = col4col9 = col5col9 = col6col9 = col7col9 = col8col9 = col9col9 = "";
                    col1col9 = "Opening Balance";
                    // Both sides start as "0", so the unused side prints a zero rather than a
                    // blank. A third part equal to "DR" in any case puts the amount on the debit
                    // side, and any other value puts it on the credit side.
                    col6col9 = col7col9 = "0";
                    if (OpenArr[2].ToString().ToUpper() == "DR")
                    {
                        // Example: an amount of "1234.5" with staxRound 1 gives "1234", because
                        // Math.Round sends a midpoint to the even number by default. With any
                        // other staxRound it gives "1234.50".
                        if (staxRound == 1)
                            col6col9 = (Math.Round(Convert.ToDouble(return_Double(OpenArr[1].ToString())), 0).ToString("#######"));
                        else
                            col6col9 = (Convert.ToDouble(return_Double(OpenArr[1].ToString())).ToString("#######0.00"));
                    }
                    else
                    {
                        if (staxRound == 1)
                            col7col9 = (Math.Round(Convert.ToDouble(return_Double(OpenArr[1].ToString())), 0).ToString("#######"));
                        else
                            col7col9 = (Convert.ToDouble(return_Double(OpenArr[1].ToString())).ToString("#######0.00"));
                    }
                    // Only row 0 is checked, since RowCnt is 0 here. When its Bill_no is exactly
                    // "Opening Balance", its amount is joined to this line, and isopbal stops the
                    // loop from printing it again.
                    if (Ledger.Tables[0].Rows.Count > 0 && Convert.ToString(Ledger.Tables[0].Rows[RowCnt]["Bill_no"]) == "Opening Balance")
                    {
                        isopbal = true;
                        Double _Debit = 0;
                        Double _Credit = 0;
                        _Debit = Convert.ToDouble(return_Double(Convert.ToString(Ledger.Tables[0].Rows[RowCnt]["Debit"])));
                        _Credit = Convert.ToDouble(return_Double(Convert.ToString(Ledger.Tables[0].Rows[RowCnt]["Credit"])));

                        // The row's Credit is read and then replaced. A negative Debit becomes a
                        // positive credit and the debit becomes zero; otherwise the credit is set
                        // to 0. Only this row's Debit column counts.
                        if (_Debit < 0)
                        {
                            _Credit = Convert.ToDouble(Math.Abs(_Debit));
                            _Debit = 0;
                        }
                        else
                            _Credit = 0;

                        // Each side adds the row amount only when it differs from the amount
                        // already on that side. Example: opening "500.00" DR with a row Debit of
                        // 200 gives col6col9 "700" (from Convert.ToString, without fixed
                        // decimals), and col7col9 stays "0". A row Debit of exactly 500 leaves
                        // "500.00" unchanged.
                        if (_Debit != Convert.ToDouble(return_Double(col6col9)))
                            col6col9 = Convert.ToString(Convert.ToDouble(return_Double(col6col9)) + _Debit);

                        if (_Credit != Convert.ToDouble(return_Double(col7col9)))
                            col7col9 = Convert.ToString(Convert.ToDouble(return_Double(col7col9)) + _Credit);
                    }


                    // The totals take the opening amounts as the strings now stand, after any
                    // rounding and joining above.
                    TotalDebit += Convert.ToDouble(return_Double(col6col9));
                    TotalCredit += Convert.ToDouble(return_Double(col7col9));
                    // The values are passed in column order, each after its formatting code:
                    // label, debit, credit.
                    RTFFunc.PrintInTable11(ref RTFDocForms, "\\L", col1col9, "\\R", col6col9, "\\R", col7col9);
                    RTFDocForms.MoveNextRow();
                }
            }

            // RowCnt is also moved forward inside the body by the grouping loop. Each pass of this
            // for loop therefore handles one whole group, and the increment here moves to the
            // first row of the next group. With no rows the loop never runs, and only the opening
            // line (if any) and the totals print.
            for (RowCnt = 0; RowCnt <= Ledger.Tables[0].Rows.Count - 1; RowCnt++)
            {
                String col1, col2, col3, col4, col5, col6, col7, col8, col9;
                col1 = col2 = col3 = col4 = col5 = col6 = col7 = col8 = col9 = "";

                col6 = Convert.ToString(Ledger.Tables[0].Rows[RowCnt]["Bill_no"]);
                // While isopbal is true, every row whose Bill_no is exactly "Opening Balance" is
                // left out here, not only row 0. The grouping and tax steps below still run for
                // such a row.
                if (!(col6 == "Opening Balance" && isopbal == true))
                {
                    // The six-column widths are set again for each group head, because the opening
                    // line may have left the three-column widths in the shared Colwidth field.
                    Colwidth = new short[6];
                    RTFFunc.DefineArray(ref Colwidth, DArrwid(1400, 1500, 3600, 1200, 1500, 1500));

                    BottomBorder = false; TopBorder = false;
                    RTFDocForms.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay,
                          ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment,
                          ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment,
                          FontRotateOnMergeRow, ref strShowShadow);

                    // Group heads and the rows under them print in normal weight; bold is turned
                    // on only for the totals.
                    BoldFace = false; RTFDocForms.FontBold(ref BoldFace);

                    // Bill_Date must convert to a DateTime, and it is shown in the current
                    // culture's short date format.
                    col1 = Convert.ToDateTime(Ledger.Tables[0].Rows[RowCnt]["Bill_Date"]).ToShortDateString();
                    col6 = Convert.ToString(Ledger.Tables[0].Rows[RowCnt]["Bill_no"]);
                    col8 = Convert.ToString(Ledger.Tables[0].Rows[RowCnt]["ass_year"]);
                        // A non-blank CostCenter adds a prefix to the shown document number. For
                        // example, CostCenter "5" and Bill_no "Bill No 12" give "Cost Center (5)
                        // Bill No 12". Because the prefix changes col6, the opening-balance sign
                        // handling below applies only to rows with a blank CostCenter.
                        if (Convert.ToString(Ledger.Tables[0].Rows[RowCnt]["CostCenter"]).Trim() != "")
                        {
                            col6 = "Cost Center (" + Convert.ToString(Ledger.Tables[0].Rows[RowCnt]["CostCenter"]) + ") " + col6;
                        }
                    // A DBNull pass_year is not null, so ?? does nothing. Convert.ToString of
                    // DBNull gives an empty string, so the particular then ends in " ()".
                    col7 = Convert.ToString(Ledger.Tables[0].Rows[RowCnt]["Particular"]) + " (" + Convert.ToString((Ledger.Tables[0].Rows[RowCnt]["pass_year"] ?? "").ToString()) + ")";

                    // Bills and debit notes take their debit from trnAmount, and credit notes take
                    // their credit from trnAmount. Every other type, and the other side of these
                    // three, comes from the Debit and Credit columns. The match is a substring
                    // test, so the marker may sit anywhere in Bill_no.
                    if (Convert.ToString(Ledger.Tables[0].Rows[RowCnt]["Bill_no"]).IndexOf("Bill No") >= 0 || Convert.ToString(Ledger.Tables[0].Rows[RowCnt]["Bill_no"]).IndexOf("Debit Note No") >= 0)
                        col7col9 = Convert.ToString(Ledger.Tables[0].Rows[RowCnt]["trnAmount"] ?? "");
                    else
                        col7col9 = Convert.ToString(Ledger.Tables[0].Rows[RowCnt]["Debit"]);
                    if (Convert.ToString(Ledger.Tables[0].Rows[RowCnt]["Bill_no"]).IndexOf("Credit Note No") >= 0)
                        col8col9 = Convert.ToString(Ledger.Tables[0].Rows[RowCnt]["trnAmount"] ?? "");
                    else
                        col8col9 = Convert.ToString(Ledger.Tables[0].Rows[RowCnt]["Credit"]);

                    // An opening row reaches here only when no opening line was merged above. Its
                    // sides are then set from the sign of the debit amount: a negative value
                    // becomes the credit, and the debit is zeroed.
                    if (col6 == "Opening Balance")
                    {
                        if (Convert.ToDouble(return_Double(col7col9)) < 0)
                        {
                            col8col9 = Convert.ToString(Math.Abs(Convert.ToDouble(return_Double(col7col9))));
                            col7col9 = "0";
                        }
                        else
                            col8col9 = "0";
                    }

                    // The head row adds its amounts before rounding, while continuation and tax
                    // rows add after rounding. With staxRound 1, a head debit of 10.6 adds 10.6 to
                    // the total but prints "11".
                    TotalDebit += Convert.ToDouble(return_Double(col7col9));
                    TotalCredit += Convert.ToDouble(return_Double(col8col9));

                    // With the "#######" format a zero prints as an empty string, because # shows
                    // no digit for a zero value. The two-decimal format always prints at least
                    // "0.00".
                    if (staxRound == 1)
                    {
                        col7col9 = Math.Round(Convert.ToDouble(return_Double(col7col9)), 0).ToString("#######");
                        col8col9 = Math.Round(Convert.ToDouble(return_Double(col8col9)), 0).ToString("#######");
                    }
                    else
                    {
                        col7col9 = Convert.ToDouble(return_Double(col7col9)).ToString("#######0.00");
                        col8col9 = Convert.ToDouble(return_Double(col8col9)).ToString("#######0.00");
                    }

                    // The row prints in this order: date, document number, particular with year,
                    // ass_year, debit, credit.
                    RTFFunc.PrintInTable11(ref RTFDocForms, "\\L", col1, "\\L", col6, "\\L", col7, "\\L", col8, "\\R", col7col9, "\\R", col8col9);
                    RTFDocForms.MoveNextRow();
                }
                // This loop collects continuation rows. It steps forward while the next row has
                // the same Bill_id and codeno as the row before it and both carry the same marker:
                // Bill No, Receipt No, Debit Note No or Credit Note No. On a mismatch, or at the
                // end of the table, it steps back one row. That leaves RowCnt on the group's last
                // row for the tax step and for the for loop's increment.
                while (true)
                {
                    RowCnt = RowCnt + 1;
                    if (RowCnt > Ledger.Tables[0].Rows.Count - 1)
                    {
                        RowCnt = RowCnt - 1;
                        break;
                    }

                    // Example: rows with Bill_id 7, 7, 8 that all contain "Bill No" give a head
                    // for the first row and one continuation for the second, and the third starts
                    // a new group. A "Bill No" row followed by a "Receipt No" row with the same
                    // Bill_id is not joined.
                    if ((Convert.ToString(Ledger.Tables[0].Rows[RowCnt]["Bill_id"]) == Convert.ToString(Ledger.Tables[0].Rows[RowCnt - 1]["Bill_id"]))
                        && (Convert.ToString(Ledger.Tables[0].Rows[RowCnt]["codeno"]) == Convert.ToString(Ledger.Tables[0].Rows[RowCnt - 1]["codeno"]))
                        && ((Convert.ToString(Ledger.Tables[0].Rows[RowCnt]["Bill_no"]).IndexOf("Bill No") >= 0 && Convert.ToString(Ledger.Tables[0].Rows[RowCnt - 1]["Bill_no"]).IndexOf("Bill No") >= 0)
                        || (Convert.ToString(Ledger.Tables[0].Rows[RowCnt]["Bill_no"]).IndexOf("Receipt No") >= 0 && Convert.ToString(Ledger.Tables[0].Rows[RowCnt - 1]["Bill_no"]).IndexOf("Receipt No") >= 0)
                        || (Convert.ToString(Ledger.Tables[0].Rows[RowCnt]["Bill_no"]).IndexOf("Debit Note No") >= 0 && Convert.ToString(Ledger.Tables[0].Rows[RowCnt - 1]["Bill_no"]).IndexOf("Debit Note No") >= 0)
                        || (Convert.ToString(Ledger.Tables[0].Rows[RowCnt]["Bill_no"]).IndexOf("Credit Note No") >= 0 && Convert.ToString(Ledger.Tables[0].Rows[RowCnt - 1]["Bill_no"]).IndexOf("Credit Note No") >= 0)))
                    {
                        // Continuation rows leave the date, document number and ass_year blank.
                        // Only the particular and the amounts print, chosen by the same trnAmount
                        // rules as the head row.
                        col1col9 = col2col9 = col3col9 = col4col9 = col5col9 = col6col9 = col7col9 = col8col9 = col9col9 = "";
                        col7 = Convert.ToString(Ledger.Tables[0].Rows[RowCnt]["Particular"]) + " (" + Convert.ToString((Ledger.Tables[0].Rows[RowCnt]["pass_year"] ?? "").ToString()) + ")";
                        if (Convert.ToString(Ledger.Tables[0].Rows[RowCnt]["Bill_no"]).IndexOf("Bill No") >= 0 || Convert.ToString(Ledger.Tables[0].Rows[RowCnt]["Bill_no"]).IndexOf("Debit Note No") >= 0)
                            col7col9 = Convert.ToString(Ledger.Tables[0].Rows[RowCnt]["trnAmount"] ?? "");
                        else
                            col7col9 = Convert.ToString(Ledger.Tables[0].Rows[RowCnt]["Debit"]);
                        if (Convert.ToString(Ledger.Tables[0].Rows[RowCnt]["Bill_no"]).IndexOf("Credit Note No") >= 0)
                            col8col9 = Convert.ToString(Ledger.Tables[0].Rows[RowCnt]["trnAmount"] ?? "");
                        else
                            col8col9 = Convert.ToString(Ledger.Tables[0].Rows[RowCnt]["Credit"]);

                        if (staxRound == 1)
                        {
                            col7col9 = Math.Round(Convert.ToDouble(return_Double(col7col9)), 0).ToString("#######");
                            col8col9 = Math.Round(Convert.ToDouble(return_Double(col8col9)), 0).ToString("#######");
                        }
                        else
                        {
                            col7col9 = Convert.ToDouble(return_Double(col7col9)).ToString("#######0.00");
                            col8col9 = Convert.ToDouble(return_Double(col8col9)).ToString("#######0.00");
                        }

                        RTFFunc.PrintInTable11(ref RTFDocForms, "\\L", col1col9, "\\L", col2col9, "\\L", col7, "\\L", col4col9, "\\R", col7col9, "\\R", col8col9);
                        RTFDocForms.MoveNextRow();

                        // These totals use the formatted strings, so they include the rounding
                        // shown on the page.
                        TotalDebit += Convert.ToDouble(return_Double(col7col9));
                        TotalCredit += Convert.ToDouble(return_Double(col8col9));

                    }

                    else
                    {
                        RowCnt = RowCnt - 1;
                        break;
                    }
                }
                // Tax lines are added once per group and read from the group's last row, not from
                // its head. Each of the eight tax columns prints a line only when its value is
                // above zero, so a zero or negative value adds nothing.
                if (Convert.ToString(Ledger.Tables[0].Rows[RowCnt]["Bill_no"]).IndexOf("Bill No") >= 0 || Convert.ToString(Ledger.Tables[0].Rows[RowCnt]["Bill_no"]).IndexOf("Debit Note No") >= 0 || Convert.ToString(Ledger.Tables[0].Rows[RowCnt]["Bill_no"]).IndexOf("Credit Note No") >= 0)
                {
                    // For bills and debit notes each tax goes on the debit side, and for credit
                    // notes on the credit side. The other side is left blank rather than showing
                    // zero.
                    GST = "Stax";
                    if (Convert.ToDouble(return_Double(Ledger.Tables[0].Rows[RowCnt][GST].ToString())) > 0)
                    {
                        col1col9 = col2col9 = col3col9 = col4col9 = col5col9 = col6col9 = col7col9 = col8col9 = col9col9 = "";
                        col7 = "Service Tax";
                        if (Convert.ToString(Ledger.Tables[0].Rows[RowCnt]["Bill_no"]).IndexOf("Bill No") >= 0 || Convert.ToString(Ledger.Tables[0].Rows[RowCnt]["Bill_no"]).IndexOf("Debit Note No") >= 0)
                        {
                            col7col9 = Convert.ToString(Ledger.Tables[0].Rows[RowCnt][GST]);
                            col8col9 = "";
                            if (staxRound == 1)
                                col7col9 = Math.Round(Convert.ToDouble(return_Double(col7col9)), 0).ToString("#######");
                            else
                                col7col9 = Convert.ToDouble(return_Double(col7col9)).ToString("#######0.00");
                            // The tax adds to the total after formatting. With staxRound 1, a
                            // value of 18.5 prints "18" and adds 18.
                            TotalDebit += Convert.ToDouble(return_Double(col7col9));
                        }
                        else
                        {
                            col7col9 = "";
                            col8col9 = Convert.ToString(Ledger.Tables[0].Rows[RowCnt][GST]);
                            if (staxRound == 1)
                                col8col9 = Math.Round(Convert.ToDouble(return_Double(col8col9)), 0).ToString("#######");
                            else
                                col8col9 = Convert.ToDouble(return_Double(col8col9)).ToString("#######0.00");
                            TotalCredit += Convert.ToDouble(return_Double(col8col9));
                        }
                        RTFFunc.PrintInTable11(ref RTFDocForms, "\\L", col1col9, "\\L", col2col9, "\\L", col7, "\\L", col4col9, "\\R", col7col9, "\\R", col8col9);
                        RTFDocForms.MoveNextRow();
                    }

                    // Same steps as the service tax block, with a different column and label.
                    GST = "Swcess";
                    if (Convert.ToDouble(return_Double(Ledger.Tables[0].Rows[RowCnt][GST].ToString())) > 0)
                    {
                        col1col9 = col2col9 = col3col9 = col4col9 = col5col9 = col6col9 = col7col9 = col8col9 = col9col9 = "";
                        col7 = "Swachh Bharat Cess";
                        if (Convert.ToString(Ledger.Tables[0].Rows[RowCnt]["Bill_no"]).IndexOf("Bill No") >= 0 || Convert.ToString(Ledger.Tables[0].Rows[RowCnt]["Bill_no"]).IndexOf("Debit Note No") >= 0)
                        {
                            col7col9 = Convert.ToString(Ledger.Tables[0].Rows[RowCnt][GST]);
                            col8col9 = "";
                            if (staxRound == 1)
                                col7col9 = Math.Round(Convert.ToDouble(return_Double(col7col9)), 0).ToString("#######");
                            else
                                col7col9 = Convert.ToDouble(return_Double(col7col9)).ToString("#######0.00");
                            TotalDebit += Convert.ToDouble(return_Double(col7col9));
                        }
                        else
                        {
                            col7col9 = "";
                            col8col9 = Convert.ToString(Ledger.Tables[0].Rows[RowCnt][GST]);
                            if (staxRound == 1)
                                col8col9 = Math.Round(Convert.ToDouble(return_Double(col8col9)), 0).ToString("#######");
                            else
                                col8col9 = Convert.ToDouble(return_Double(col8col9)).ToString("#######0.00");
                            TotalCredit += Convert.ToDouble(return_Double(col8col9));
                        }
                        RTFFunc.PrintInTable11(ref RTFDocForms, "\\L", col1col9, "\\L", col2col9, "\\L", col7, "\\L", col4col9, "\\R", col7col9, "\\R", col8col9);
                        RTFDocForms.MoveNextRow();
                    }

                    // The GST columns are checked after the older cess columns. A bill with values
                    // in both kinds prints every line whose value is above zero, in the order
                    // listed here.
                    GST = "SGSTamt";
                    if (Convert.ToDouble(return_Double(Ledger.Tables[0].Rows[RowCnt][GST].ToString())) > 0)
                    {
                        col1col9 = col2col9 = col3col9 = col4col9 = col5col9 = col6col9 = col7col9 = col8col9 = col9col9 = "";
                        col7 = "SGST Tax";
                        if (Convert.ToString(Ledger.Tables[0].Rows[RowCnt]["Bill_no"]).IndexOf("Bill No") >= 0 || Convert.ToString(Ledger.Tables[0].Rows[RowCnt]["Bill_no"]).IndexOf("Debit Note No") >= 0)
                        {
                            col7col9 = Convert.ToString(Ledger.Tables[0].Rows[RowCnt][GST]);
                            col8col9 = "";
                            if (staxRound == 1)
                                col7col9 = Math.Round(Convert.ToDouble(return_Double(col7col9)), 0).ToString("#######");
                            else
                                col7col9 = Convert.ToDouble(return_Double(col7col9)).ToString("#######0.00");
                            TotalDebit += Convert.ToDouble(return_Double(col7col9));
                        }
                        else
                        {
                            col7col9 = "";
                            col8col9 = Convert.ToString(Ledger.Tables[0].Rows[RowCnt][GST]);
                            if (staxRound == 1)
                                col8col9 = Math.Round(Convert.ToDouble(return_Double(col8col9)), 0).ToString("#######");
                            else
                                col8col9 = Convert.ToDouble(return_Double(col8col9)).ToString("#######0.00");
                            TotalCredit += Convert.ToDouble(return_Double(col8col9));
                        }
                        RTFFunc.PrintInTable11(ref RTFDocForms, "\\L", col1col9, "\\L", col2col9, "\\L", col7, "\\L", col4col9, "\\R", col7col9, "\\R", col8col9);
                        RTFDocForms.MoveNextRow();
                    }

                    GST = "CGSTamt";
                    if (Convert.ToDouble(return_Double(Ledger.Tables[0].Rows[RowCnt][GST].ToString())) > 0)
                    {
                        col1col9 = col2col9 = col3col9 = col4col9 = col5col9 = col6col9 = col7col9 = col8col9 = col9col9 = "";
                        col7 = "CGST Tax";
                        if (Convert.ToString(Ledger.Tables[0].Rows[RowCnt]["Bill_no"]).IndexOf("Bill No") >= 0 || Convert.ToString(Ledger.Tables[0].Rows[RowCnt]["Bill_no"]).IndexOf("Debit Note No") >= 0)
                        {
                            col7col9 = Convert.ToString(Ledger.Tables[0].Rows[RowCnt][GST]);
                            col8col9 = "";
                            if (staxRound == 1)
                                col7col9 = Math.Round(Convert.ToDouble(return_Double(col7col9)), 0).ToString("#######");
                            else
                                col7col9 = Convert.ToDouble(return_Double(col7col9)).ToString("#######0.00");
                            TotalDebit += Convert.ToDouble(return_Double(col7col9));
                        }
                        else
                        {
                            col7col9 = "";
                            col8col9 = Convert.ToString(Ledger.Tables[0].Rows[RowCnt][GST]);
                            if (staxRound == 1)
                                col8col9 = Math.Round(Convert.ToDouble(return_Double(col8col9)), 0).ToString("#######");
                            else
                                col8col9 = Convert.ToDouble(return_Double(col8col9)).ToString("#######0.00");
                            TotalCredit += Convert.ToDouble(return_Double(col8col9));
                        }
                        RTFFunc.PrintInTable11(ref RTFDocForms, "\\L", col1col9, "\\L", col2col9, "\\L", col7, "\\L", col4col9, "\\R", col7col9, "\\R", col8col9);
                        RTFDocForms.MoveNextRow();
                    }

                    // IGST follows SGST and CGST and is handled on its own. If all three are above
                    // zero, all three print.
                    GST = "IGSTamt";
                    if (Convert.ToDouble(return_Double(Ledger.Tables[0].Rows[RowCnt][GST].ToString())) > 0)
                    {
                        col1col9 = col2col9 = col3col9 = col4col9 = col5col9 = col6col9 = col7col9 = col8col9 = col9col9 = "";
                        col7 = "IGST Tax";
                        if (Convert.ToString(Ledger.Tables[0].Rows[RowCnt]["Bill_no"]).IndexOf("Bill No") >= 0 || Convert.ToString(Ledger.Tables[0].Rows[RowCnt]["Bill_no"]).IndexOf("Debit Note No") >= 0)
                        {
                            col7col9 = Convert.ToString(Ledger.Tables[0].Rows[RowCnt][GST]);
                            col8col9 = "";
                            if (staxRound == 1)
                                col7col9 = Math.Round(Convert.ToDouble(return_Double(col7col9)), 0).ToString("#######");
                            else
                                col7col9 = Convert.ToDouble(return_Double(col7col9)).ToString("#######0.00");
                            TotalDebit += Convert.ToDouble(return_Double(col7col9));
                        }
                        else
                        {
                            col7col9 = "";
                            col8col9 = Convert.ToString(Ledger.Tables[0].Rows[RowCnt][GST]);
                            if (staxRound == 1)
                                col8col9 = Math.Round(Convert.ToDouble(return_Double(col8col9)), 0).ToString("#######");
                            else
                                col8col9 = Convert.ToDouble(return_Double(col8col9)).ToString("#######0.00");
                            TotalCredit += Convert.ToDouble(return_Double(col8col9));
                        }
                        RTFFunc.PrintInTable11(ref RTFDocForms, "\\L", col1col9, "\\L", col2col9, "\\L", col7, "\\L", col4col9, "\\R", col7col9, "\\R", col8col9);
                        RTFDocForms.MoveNextRow();
                    }

                    // The cess checks after the GST ones follow the same debit or credit rule,
                    // based on the group's document marker.
                    GST = "KKcess";
                    if (Convert.ToDouble(return_Double(Ledger.Tables[0].Rows[RowCnt][GST].ToString())) > 0)
                    {
                        col1col9 = col2col9 = col3col9 = col4col9 = col5col9 = col6col9 = col7col9 = col8col9 = col9col9 = "";
                        col7 = "Krishi Kalyan Cess";
                        if (Convert.ToString(Ledger.Tables[0].Rows[RowCnt]["Bill_no"]).IndexOf("Bill No") >= 0 || Convert.ToString(Ledger.Tables[0].Rows[RowCnt]["Bill_no"]).IndexOf("Debit Note No") >= 0)
                        {
                            col7col9 = Convert.ToString(Ledger.Tables[0].Rows[RowCnt][GST]);
                            col8col9 = "";
                            if (staxRound == 1)
                                col7col9 = Math.Round(Convert.ToDouble(return_Double(col7col9)), 0).ToString("#######");
                            else
                                col7col9 = Convert.ToDouble(return_Double(col7col9)).ToString("#######0.00");
                            TotalDebit += Convert.ToDouble(return_Double(col7col9));
                        }
                        else
                        {
                            col7col9 = "";
                            col8col9 = Convert.ToString(Ledger.Tables[0].Rows[RowCnt][GST]);
                            if (staxRound == 1)
                                col8col9 = Math.Round(Convert.ToDouble(return_Double(col8col9)), 0).ToString("#######");
                            else
                                col8col9 = Convert.ToDouble(return_Double(col8col9)).ToString("#######0.00");
                            TotalCredit += Convert.ToDouble(return_Double(col8col9));
                        }
                        RTFFunc.PrintInTable11(ref RTFDocForms, "\\L", col1col9, "\\L", col2col9, "\\L", col7, "\\L", col4col9, "\\R", col7col9, "\\R", col8col9);
                        RTFDocForms.MoveNextRow();
                    }

                    // The last two tax columns follow the same pattern, which ends the tax lines
                    // for this group.
                    GST = "EdCess";
                    if (Convert.ToDouble(return_Double(Ledger.Tables[0].Rows[RowCnt][GST].ToString())) > 0)
                    {
                        col1col9 = col2col9 = col3col9 = col4col9 = col5col9 = col6col9 = col7col9 = col8col9 = col9col9 = "";
                        col7 = "Educational Cess";
                        if (Convert.ToString(Ledger.Tables[0].Rows[RowCnt]["Bill_no"]).IndexOf("Bill No") >= 0 || Convert.ToString(Ledger.Tables[0].Rows[RowCnt]["Bill_no"]).IndexOf("Debit Note No") >= 0)
                        {
                            col7col9 = Convert.ToString(Ledger.Tables[0].Rows[RowCnt][GST]);
                            col8col9 = "";
                            if (staxRound == 1)
                                col7col9 = Math.Round(Convert.ToDouble(return_Double(col7col9)), 0).ToString("#######");
                            else
                                col7col9 = Convert.ToDouble(return_Double(col7col9)).ToString("#######0.00");
                            TotalDebit += Convert.ToDouble(return_Double(col7col9));
                        }
                        else
                        {
                            col7col9 = "";
                            col8col9 = Convert.ToString(Ledger.Tables[0].Rows[RowCnt][GST]);
                            if (staxRound == 1)
                                col8col9 = Math.Round(Convert.ToDouble(return_Double(col8col9)), 0).ToString("#######");
                            else
                                col8col9 = Convert.ToDouble(return_Double(col8col9)).ToString("#######0.00");
                            TotalCredit += Convert.ToDouble(return_Double(col8col9));
                        }
                        RTFFunc.PrintInTable11(ref RTFDocForms, "\\L", col1col9, "\\L", col2col9, "\\L", col7, "\\L", col4col9, "\\R", col7col9, "\\R", col8col9);
                        RTFDocForms.MoveNextRow();
                    }

                    GST = "HEdCess";
                    if (Convert.ToDouble(return_Double(Ledger.Tables[0].Rows[RowCnt][GST].ToString())) > 0)
                    {
                        col1col9 = col2col9 = col3col9 = col4col9 = col5col9 = col6col9 = col7col9 = col8col9 = col9col9 = "";
                        col7 = "HR. Educational Cess";
                        if (Convert.ToString(Ledger.Tables[0].Rows[RowCnt]["Bill_no"]).IndexOf("Bill No") >= 0 || Convert.ToString(Ledger.Tables[0].Rows[RowCnt]["Bill_no"]).IndexOf("Debit Note No") >= 0)
                        {
                            col7col9 = Convert.ToString(Ledger.Tables[0].Rows[RowCnt][GST]);
                            col8col9 = "";
                            if (staxRound == 1)
                                col7col9 = Math.Round(Convert.ToDouble(return_Double(col7col9)), 0).ToString("#######");
                            else
                                col7col9 = Convert.ToDouble(return_Double(col7col9)).ToString("#######0.00");
                            TotalDebit += Convert.ToDouble(return_Double(col7col9));
                        }
                        else
                        {
                            col7col9 = "";
                            col8col9 = Convert.ToString(Ledger.Tables[0].Rows[RowCnt][GST]);
                            if (staxRound == 1)
                                col8col9 = Math.Round(Convert.ToDouble(return_Double(col8col9)), 0).ToString("#######");
                            else
                                col8col9 = Convert.ToDouble(return_Double(col8col9)).ToString("#######0.00");
                            TotalCredit += Convert.ToDouble(return_Double(col8col9));
                        }
                        RTFFunc.PrintInTable11(ref RTFDocForms, "\\L", col1col9, "\\L", col2col9, "\\L", col7, "\\L", col4col9, "\\R", col7col9, "\\R", col8col9);
                        RTFDocForms.MoveNextRow();
                    }
                }

                // Receipts add discount and TDS lines from the group's last row. Both go on the
                // credit side, with the debit cell blank, and each prints only when it is above
                // zero.
                if (Convert.ToString(Ledger.Tables[0].Rows[RowCnt]["Bill_no"]).IndexOf("Receipt No") >= 0)
                {
                    if (Convert.ToDouble(return_Double(Ledger.Tables[0].Rows[RowCnt]["Discount"].ToString())) > 0)
                    {
                        col1col9 = col2col9 = col3col9 = col4col9 = col5col9 = col6col9 = col7col9 = col8col9 = col9col9 = "";
                        col7 = "Discount";
                        col7col9 = "";
                        col8col9 = Convert.ToString(Ledger.Tables[0].Rows[RowCnt]["Discount"]);
                        // Unlike the tax lines, the discount adds to the credit total before
                        // rounding. With staxRound 1, a discount of 12.4 adds 12.4 but prints
                        // "12".
                        TotalCredit += Convert.ToDouble(return_Double(col8col9));

                        if (staxRound == 1)
                            col8col9 = Math.Round(Convert.ToDouble(return_Double(col8col9)), 0).ToString("#######");
                        else
                            col8col9 = Convert.ToDouble(return_Double(col8col9)).ToString("#######0.00");
                        RTFFunc.PrintInTable11(ref RTFDocForms, "\\L", col1col9, "\\L", col2col9, "\\L", col7, "\\L", col4col9, "\\R", col7col9, "\\R", col8col9);
                        RTFDocForms.MoveNextRow();
                    }

                    if (Convert.ToDouble(return_Double(Ledger.Tables[0].Rows[RowCnt]["TDS"].ToString())) > 0)
                    {
                        col1col9 = col2col9 = col3col9 = col4col9 = col5col9 = col6col9 = col7col9 = col8col9 = col9col9 = "";
                        col7 = "TDS";
                        col7col9 = "";
                        col8col9 = Convert.ToString(Ledger.Tables[0].Rows[RowCnt]["TDS"]);
                        // TDS is also added before rounding, the same way as the discount above.
                        TotalCredit += Convert.ToDouble(return_Double(col8col9));
                        if (staxRound == 1)
                            col8col9 = Math.Round(Convert.ToDouble(return_Double(col8col9)), 0).ToString("#######");
                        else
                            col8col9 = Convert.ToDouble(return_Double(col8col9)).ToString("#######0.00");
                        RTFFunc.PrintInTable11(ref RTFDocForms, "\\L", col1col9, "\\L", col2col9, "\\L", col7, "\\L", col4col9, "\\R", col7col9, "\\R", col8col9);
                        RTFDocForms.MoveNextRow();
                    }
                }
            }

            // The totals table has three columns with the opening line's widths. TopBotBothBorder
            // and TopLineDisplay are class fields, so after this method they keep these values on
            // the instance and are passed to any later AddTable on the same object.
            TopBotBothBorder = 3;
            Colwidth = new short[3];
            RTFFunc.DefineArray(ref Colwidth, DArrwid(7700, 1500, 1500));
            TopLineDisplay = new short[2];
            RTFFunc.DefineArray(ref TopLineDisplay, 2, 3);
            BottomBorder = false; TopBorder = false;
            FontSizeRTF = "9"; RTFDocForms.FontSize(ref FontSizeRTF, ref FontSizeDOS);
            FontName = "Courier"; RTFDocForms.FontName(ref FontName);
            RTFDocForms.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay,
                  ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment,
                  ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment,
                  FontRotateOnMergeRow, ref strShowShadow);
            // Bold is turned on before the totals row, and the same call is made twice with the
            // same value.
            BoldFace = true; RTFDocForms.FontBold(ref BoldFace); BoldFace = true; RTFDocForms.FontBold(ref BoldFace);
            String col1col91, col2col91, col3col91, col4col91, col5col91, col6col91, col7col91, col8col91, col9col91;
            col1col91 = col2col91 = col3col91 = col4col91 = col5col91 = col6col91 = col7col91 = col8col91 = col9col91 = "";
            double sumamt = 0;
            // Credit minus debit decides the side. Example: a debit of 1200 and a credit of 1000
            // give -200, shown as "Grand Total      200.00 Dr". A zero balance also takes the Dr
            // branch, and with staxRound 1 it prints no digits before " Dr ".
            sumamt = TotalCredit - TotalDebit;
            if (sumamt > 0)
            {
                if (staxRound == 1)
                    col7col91 = ("Grand Total      " + sumamt.ToString("#######") + " Cr ");
                else
                    col7col91 = ("Grand Total      " + sumamt.ToString("#######0.00") + " Cr ");
            }
            else
            {
                if (staxRound == 1)
                    col7col91 = ("Grand Total      " + Math.Abs(sumamt).ToString("########") + " Dr ");
                else
                    col7col91 = ("Grand Total      " + Math.Abs(sumamt).ToString("########0.00") + " Dr ");
            }

            // The two amount cells show the full debit and credit sums, formatted with the same
            // staxRound rule as the rows.
            col8col91 = Convert.ToString(TotalDebit);
            col9col91 = Convert.ToString(TotalCredit);

            if (staxRound == 1)
            {
                col8col91 = Math.Round(Convert.ToDouble(return_Double(col8col91)), 0).ToString("#######");
                col9col91 = Math.Round(Convert.ToDouble(return_Double(col9col91)), 0).ToString("#######");
            }
            else
            {
                col8col91 = Convert.ToDouble(return_Double(col8col91)).ToString("#######0.00");
                col9col91 = Convert.ToDouble(return_Double(col9col91)).ToString("#######0.00");
            }

            // The first cell holds the net balance text, and the next two hold total debit and
            // total credit. Each value comes after its alignment code and a bold code.
            RTFFunc.PrintInTable11(ref RTFDocForms, "\\R", "\\B", col7col91, "\\R", "\\B", col8col91, "\\R", "\\B", col9col91);
            RTFDocForms.MoveNextRow();

            // The last table is closed before the document is passed to CloseRTFweb.
            RTFDocForms.EndTable();

            return comanFunc.CloseRTFweb(ref RTFDocForms);
        }

        #endregion "  RTF LEDGER COMP  "
    }
}
