/*
 * Builds one party's ledger across companies, either as an RTF document or as a seven-column
 * DataTable handed to an Excel export through the session, depending on the class-level ExcelFlag.
 * An opening balance comes from return_Party_opbalNew, and the ledger rows come from the
 * UspBillLedger_Rep stored procedure. The main loop walks those rows in view order and prints one
 * detailed row per bill, receipt or note, then plain continuation rows for the rows that follow
 * it. After each group come the tax, cess, discount and TDS lines taken from the group's last row.
 * Every printed amount is added to running debit and credit totals, and these produce the closing
 * Grand Total row with its Cr or Dr label. The RTF path depends on class fields such as the
 * margins, border flags, Colwidth and TopLineDisplay, which are overwritten in a set order before
 * each AddTable call.
 */
using System;
using CalriMex.Function;
using System.Web;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.SqlClient;
using System.Data;
using CalriMex;

using RTFDoc;



namespace Bill_Printing
{
    public partial class clsBillPrintLedgerNew
    {
        /// <summary>
        /// Instance field passed by reference to x.FontBold; it is reassigned just before each
        /// call, so its value between calls carries no meaning.
        /// </summary>
        bool bold1;
        #region Ledger-Party-All-In-One-Report
        /// <summary>
        /// Returns the RTF text from comanFunc.CloseRTFweb when ExcelFlag is 0; otherwise it
        /// returns an empty string, and the caller must read the finished table and headers from
        /// the session keys set at the end. filepath, CodeNo, the dates, ascDsc, costcenter, scase
        /// and bCompwise drive the output, and Userid goes to both data calls.
        /// </summary>
        public string Print_LedgerPartyAllComp(string filepath, string CodeNo, int Userid, bool bDoss, bool bScreen, string datefrom, string dateto, int nOrder, int ascDsc, int costcenter, string scase, bool bCompwise)
        {
            string str2, str3;
            string rstrTDS = "";
            int page;
            // Used only in Excel mode; its seven columns z1 to z7 match the seven RTF columns, so
            // every Rows.Add below passes exactly seven values.
            DataTable dtTable = new DataTable("TblGrd");
            clsComman clscomman = new clsComman();

            // Dates are reformatted only when given; an empty date is passed to the balance call
            // and the procedure unchanged.
            if (datefrom != "")
            { datefrom = comanFunc.return_DateFormat(datefrom); }
            if (dateto != "")
            { dateto = comanFunc.return_DateFormat(dateto); }

            string scompname = "";
            int ipname = 10700;
            double gdebitamt, gcreditamt;
            double opdebitamt, opcreditamt;
            Database cmsdb = new CalriMex.Function.Function().GetDatabaseConnection(0, 0);
            RTFDoc.RTF x = new RTFDoc.RTF();
            // These strings are scratch cells reused with different meanings per row type; for
            // example, str2 holds the opening credit, then the bill number of a detail row, and
            // finally the formatted credit total, so check the current use before reading one.
            string str4 = "", str5 = "", str6 = "", str7 = "", str8 = "", str9 = "", cgridedtdt = "",
                    cgridedt = "", cgridebill = "", cgridesubj = "", cgrideyear = "", cgridedebit = "", cgridecredit = "";

            // ExcelFlag selects the output mode, and every output step below branches on it the
            // same way: RTF calls when 0, DataTable rows otherwise.
            if (ExcelFlag == 0)
            {
                // The RTF object must be opened on filepath before page settings and headers are
                // applied; headerFooter_ledgerAllComp is called once with true and once with
                // false, and both calls get the same party, dates and ipname.
                x.Add(ref filepath);
                LeftMargin = "0.6";
                RightMargin = "0.6";
                TopMargin = "0.4";
                BotMargin = "0.4";
                // PageSettings takes the class-level margin and layout fields by reference, so the
                // margins assigned just above must be set before this call.
                x.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin, ref TopMargin, ref BotMargin, ref FirstPage, ref col136printer, ref samefontforwhole, ref shirnk);
                headerFooter_ledgerAllComp(ref x, true, CodeNo, datefrom, dateto, ipname);
                headerFooter_ledgerAllComp(ref x, false, CodeNo, datefrom, dateto, ipname);
            }
            else
            {


                dtTable.Columns.Add("z1");
                dtTable.Columns.Add("z2");
                dtTable.Columns.Add("z3");
                dtTable.Columns.Add("z4");
                dtTable.Columns.Add("z5");
                dtTable.Columns.Add("z6");
                dtTable.Columns.Add("z7");

                str4 = "Date";
                str5 = "Comp.";
                str6 = "B. No./R. No.";
                str7 = "Subject";
                str8 = "Account Year";
                str9 = "Debit";
                cgridedtdt = "Credit";

                // In Excel mode the column captions are added as the first data row, because the
                // table's own column names are only z1 to z7.
                dtTable.Rows.Add(str4, str5, str6, str7, str8, str9, cgridedtdt);
            }
            DataSet dsledger = new DataSet();
            var str = new string[5]; ;

            // The result must split on '~' into at least three parts: index 1 is the opening
            // amount and index 2 is its DR or CR side; fewer parts make the indexing below throw.
            // The five-element array created above is replaced by the Split result.
            str = return_Party_opbalNew(CodeNo, Userid, datefrom, dateto, ascDsc, costcenter, 0, scase).Split('~');

            gdebitamt = gcreditamt = 0;

            // "0~3~2" is rewritten to "0~2~3" before it goes to the procedure; the opening balance
            // call above still received the unrewritten value.
            if (scase.Trim() == "0~3~2" ) { scase = "0~2~3"; }

            cmd2 = cmsdb.GetStoredProcCommand("UspBillLedger_Rep");
            cmsdb.AddInParameter(cmd2, "@UserId", DbType.Int16, Userid);
            // Requires a live HttpContext with SoftType in the session; calling ToString on a
            // missing key throws a NullReferenceException.
            cmsdb.AddInParameter(cmd2, "@SoftType", DbType.String, System.Web.HttpContext.Current.Session["SoftType"].ToString());
            cmsdb.AddInParameter(cmd2, "@scase", DbType.String, scase);
            cmsdb.AddInParameter(cmd2, "@costcenter", DbType.Int16, costcenter);

            cmsdb.AddInParameter(cmd2, "@Datefrom", DbType.String, datefrom);
            cmsdb.AddInParameter(cmd2, "@Dateto", DbType.String, dateto);
            cmsdb.AddInParameter(cmd2, "@ascDsc", DbType.Int16, ascDsc);
            cmsdb.AddInParameter(cmd2, "@ReportType", DbType.String, "Ledgercomp");
            cmsdb.AddInParameter(cmd2, "@CodeNo", DbType.String, CodeNo);
            cmsdb.AddInParameter(cmd2, "@cmsassid", DbType.Int16, CoUserSettings.UserAssociationId);

            // The ArchiveData parameter is sent only when the session flag is exactly "1"; in
            // every other case it is left off the command entirely.
            if (System.Web.HttpContext.Current.Session["ArchiveData"] != null && System.Web.HttpContext.Current.Session["ArchiveData"].ToString() == "1")
            {
                cmsdb.AddInParameter(cmd2, "@ArchiveData", DbType.String, 1);
            }

            // The companywise parameter is likewise added only when bCompwise is true and is never
            // sent as 0.
            if (bCompwise)
            {
                cmsdb.AddInParameter(cmd2, "@companywise", DbType.Int16, 1);
            }
            // CommandTimeout is in seconds, so 500000 allows about 139 hours before the query is
            // abandoned.
            cmd2.CommandTimeout = 500000;

            dsledger = cmsdb.ExecuteDataSet(cmd2);

            // The loop reads the first result table through its default view in the order the
            // procedure returns it, and the grouping below relies on the rows of one document
            // being adjacent in that order.
            DataView dv = new DataView();
            dv = dsledger.Tables[0].DefaultView;

            if (ExcelFlag == 0)
            {
                // Widths 1400+800+1500+2800+1200 add up to 7700, so the three-column tables of
                // 7700, 1500 and 1500 used for the opening and total rows put their amounts under
                // the Debit and Credit columns.
                Colwidth = new short[7];
                    RTFFunc.DefineArray(ref Colwidth, DArrwid(1400, 800, 1500, 2800, 1200, 1500, 1500));

                BottomBorder = false;
                TopBorder = false;


                // AddTable reads all the class-level layout fields by reference, so the border
                // flags set just above take effect only from this call on.
                x.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder,
                            ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
                            ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether,
                            inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

                FontSizeRTF = "9";
                x.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                FontName = "Courier";
                x.FontName(ref FontName);
                bold1 = false;
                x.FontBold(ref bold1);
            }
            bool isopbal = false;
            // page is used here as the row index for checking the first data row, and it is then
            // reused as the main loop counter.
            page = 0;
            // The opening balance row is printed only when the amount text is not "0", "0.00" or
            // blank; any other text, such as "0.000", still counts as a balance.
            if (str[1].ToString() != "0" && str[1].ToString() != "0.00" && str[1].ToString().Trim() != "")
            {
                if (ExcelFlag == 0)
                {
                    // The opening balance uses a three-column table: the label in the wide first
                    // cell, then debit and credit.
                    Colwidth = new short[3];
                    RTFFunc.DefineArray(ref Colwidth, DArrwid(7700, 1500, 1500));
                    x.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder,
                               ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
                               ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether,
                               inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                }

                // cgridebill becomes the debit cell and str2 the credit cell, and both start as
                // "0" so the side not chosen still shows a value.
                str3 = ""; str6 = ""; str8 = ""; str7 = ""; cgridebill = ""; str4 = "";
                str4 = "Opening Balance";
                cgridebill = str2 = "0";
                // The side test ignores case, so "dr" and "Dr" also go to debit; anything else,
                // including an empty part, goes to credit.
                if (str[2].ToString().ToUpper() == "DR")
                {
                    // With staxRound set to 1, amounts are rounded to whole numbers with the
                    // "#######" pattern, for example 1234.56 gives "1235"; a zero then formats as
                    // an empty string. Otherwise two decimals are kept, giving "1234.56".
                    if (staxRound == 1)
                    { cgridebill = Convert.ToString(System.Math.Round(Convert.ToDouble(return_Double(str[1].ToString())), 0).ToString("#######")); }
                    else
                    { cgridebill = Convert.ToString(Convert.ToDouble(return_Double(str[1].ToString())).ToString("#######0.00")); }
                }
                else
                {
                    if (staxRound == 1)
                    { str2 = Convert.ToString(System.Math.Round(Convert.ToDouble(return_Double(str[1].ToString())), 0).ToString("#######")); }
                    else
                    { str2 = Convert.ToString(Convert.ToDouble(return_Double(str[1].ToString())).ToString("#######0.00")); }
                }

                // Only the very first procedure row is checked for a matching "Opening Balance"
                // row; isopbal then makes the main loop skip that row so it is not printed twice.
                if (dv.Count > 0)
                {
                    if (Convert.ToString(dv[page]["Bill_no"]) == "Opening Balance")
                    {
                        isopbal = true;
                        // The Credit value read here is replaced in both branches below, so the
                        // credit side comes only from a negative Debit: a Debit of -300 becomes a
                        // credit of 300 and a debit of 0.
                        opdebitamt = Convert.ToDouble(return_Double(Convert.ToString(dv[page]["Debit"])));
                        opcreditamt = Convert.ToDouble(return_Double(Convert.ToString(dv[page]["Credit"])));
                        if (opdebitamt < 0)
                        { opcreditamt = Convert.ToDouble(System.Math.Abs(opdebitamt)); opdebitamt = 0; }
                        else
                        { opcreditamt = 0; }
                        // A procedure amount is added only when it differs from the amount already
                        // held. For example, with a held debit of "500.00", a Debit of 500 leaves
                        // it unchanged, while 200 makes it "700". The sum is written without the
                        // two-decimal pattern.
                        if (opdebitamt != Convert.ToDouble(return_Double(cgridebill)))
                        {
                            cgridebill = Convert.ToString(Convert.ToDouble(return_Double(cgridebill)) + opdebitamt);
                        }
                        if (opcreditamt != Convert.ToDouble(return_Double(str2)))
                        {
                            str2 = Convert.ToString(Convert.ToDouble(return_Double(str2)) + opcreditamt);
                        }
                    }
                }

                // Totals are built from the displayed strings, so with rounding on, the grand
                // total is the sum of the rounded cells; for example, two rows of 100.40 add up to
                // 200, not 200.80.
                gdebitamt += Convert.ToDouble(return_Double(return_amtstring(cgridebill)));
                gcreditamt += Convert.ToDouble(return_Double(return_amtstring(str2)));


                if (ExcelFlag == 0)
                {
                    RTFFunc.PrintInTable11(ref x, new object[] { "\\L", str4, "\\R", cgridebill, "\\R", str2 });
                    x.MoveNextRow();
                }
                else
                {
                    // Four of the first values are still empty at this point, so in Excel the
                    // label lands in the fifth column and the amounts in the last two.
                    dtTable.Rows.Add(cgrideyear, cgridedebit, cgridecredit, cgridesubj, str4, cgridebill, str2);
                }
            }
            // Each pass prints one document's first row; the inner while loop below then moves
            // page to that document's last row, so the for increment lands on the first row of the
            // next group.
            for (page = 0; page <= dv.Count - 1; page++)
            {

                str2 = Convert.ToString(dv[page]["Bill_no"]);
                // The merged opening row is skipped here, but the inner loop and the tax and
                // receipt checks still run for it; none of them match "Opening Balance", so
                // nothing else is printed for it.
                if (str2 == "Opening Balance" && isopbal == true)
                { }
                else
                {
                    if (ExcelFlag == 0)
                    {
                        // Each group starts its own seven-column table definition, with whatever
                        // layout fields the previous output left set.
                        Colwidth = new short[7];
                        RTFFunc.DefineArray(ref Colwidth, DArrwid(1400, 800, 1500, 2800, 1200, 1500, 1500));
                        x.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder,
                                   ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
                                   ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether,
                                   inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                    }

                    // The company name is kept in scompname so the tax, discount and TDS lines
                    // printed after the group can show it.
                    scompname = Convert.ToString(dv[page]["CompName"]);
                    bold1 = false;
                    x.FontBold(ref bold1);
                    // Convert.ToDateTime throws on a DBNull date, so every row that is printed
                    // needs a Bill_Date; ToShortDateString formats it in the current culture.
                    str4 = Convert.ToDateTime(dv[page]["Bill_Date"]).ToShortDateString();
                    str5 = Convert.ToString(dv[page]["CompName"]);
                    str2 = Convert.ToString(dv[page]["Bill_no"]);

                    // A non-blank cost center is put in front of the document number, for example
                    // "Cost Center (CC1) Bill No 12".
                    if (Convert.ToString(dv[page]["CostCenter"]).Trim() != "")
                    { str2 = "Cost Center (" + Convert.ToString(dv[page]["CostCenter"]) + ") " + str2; }


                    str6 = ""; str7 = Convert.ToString(dv[page]["ass_year"]);
                    cgridedebit = "0";
                    str6 = Convert.ToString(dv[page]["Particular"]);

                    // A DBNull pass_year converts to an empty string, so the year in brackets is
                    // added only when one is present.
                    if (Convert.ToString(dv[page]["pass_year"]?.ToString() ?? "").Trim() != "")
                    { str6 = str6 + " (" + Convert.ToString(dv[page]["pass_year"]?.ToString() ?? "") + ")"; }


                    // Bills and debit notes take their debit from trnAmount, and other rows from
                    // the Debit column; credit notes likewise take their credit from trnAmount,
                    // and other rows from credit. The kind is found by a case-sensitive substring
                    // search in Bill_no.
                    if (Convert.ToString(dv[page]["Bill_no"]).IndexOf("Bill No") >= 0 || Convert.ToString(dv[page]["Bill_no"]).IndexOf("Debit Note No") >= 0)
                    {
                        if (staxRound == 1)
                        { cgridedebit = Convert.ToString(System.Math.Round(Convert.ToDouble(return_Double(dv[page]["trnAmount"].ToString())), 0).ToString("#######")); }
                        else
                        { cgridedebit = Convert.ToString(Convert.ToDouble(return_Double(dv[page]["trnAmount"].ToString())).ToString("#######0.00")); }
                    }
                    else
                    {
                        if (staxRound == 1)
                        { cgridedebit = Convert.ToString(System.Math.Round(Convert.ToDouble(return_Double(dv[page]["Debit"].ToString())), 0).ToString("#######")); }
                        else
                        { cgridedebit = Convert.ToString(Convert.ToDouble(return_Double(dv[page]["Debit"].ToString())).ToString("#######0.00")); }
                    }

                    if (Convert.ToString(dv[page]["Bill_no"]).IndexOf("Credit Note No") >= 0)
                    {
                        if (staxRound == 1)
                        { cgridecredit = Convert.ToString(System.Math.Round(Convert.ToDouble(return_Double(dv[page]["trnAmount"].ToString())), 0).ToString("#######")); }
                        else
                        { cgridecredit = Convert.ToString(Convert.ToDouble(return_Double(dv[page]["trnAmount"].ToString())).ToString("#######0.00")); }
                    }
                    else
                    {
                        if (staxRound == 1)
                        { cgridecredit = Convert.ToString(System.Math.Round(Convert.ToDouble(return_Double(dv[page]["credit"].ToString())), 0).ToString("#######")); }
                        else
                        { cgridecredit = Convert.ToString(Convert.ToDouble(return_Double(dv[page]["credit"].ToString())).ToString("#######0.00")); }
                    }

                    // This branch runs for an opening row only when it was not merged above: a
                    // negative debit moves to the credit cell as its absolute value, and a zero or
                    // positive debit is cleared to "0".
                    if (str2 == "Opening Balance")
                    {
                        if (Convert.ToDouble(return_Double(cgridedebit)) < 0)
                        {
                            if (staxRound == 1)
                            { cgridecredit = Convert.ToString(System.Math.Round(Convert.ToDouble(System.Math.Abs(Convert.ToDouble(return_Double(cgridedebit)))), 0).ToString("#######")); }
                            else
                            { cgridecredit = Convert.ToString(System.Math.Abs(Convert.ToDouble(return_Double(cgridedebit))).ToString("#######0.00")); }
                            cgridedebit = "0";
                        }
                        else
                        { cgridedebit = "0"; }
                    }

                    gdebitamt += Convert.ToDouble(return_Double(return_amtstring(cgridedebit)));
                    gcreditamt += Convert.ToDouble(return_Double(return_amtstring(cgridecredit)));


                    if (ExcelFlag == 0)
                    {
                        RTFFunc.PrintInTable11(ref x, new object[] { "\\L", str4, "\\L", str5, "\\L", str2, "\\L", str6, "\\L", str7, "\\R", cgridedebit, "\\R", cgridecredit });
                        x.MoveNextRow();
                    }
                    else
                    {
                        dtTable.Rows.Add(str4, str5, str2, str6, str7, cgridedebit, cgridecredit);
                    }
                }
                // The inner loop steps forward one row at a time and stops on the first row that
                // does not continue the current group, then steps back one. For example, with rows
                // 0 to 2 sharing a Bill_id and all containing "Bill No", and row 3 holding a
                // receipt, rows 1 and 2 print as continuations and page ends at 2.
                while (true)
                {
                    page += 1;
                    // Reaching the end of the view also steps back, so page always points at a
                    // valid last row after the loop.
                    if (page > dv.Count - 1) { page = page - 1; break; }
                    // A row continues the group only if it matches the previous row on Bill_id and
                    // codeno and both Bill_no values contain the same one of the four document
                    // kinds; a receipt that follows a bill with the same Bill_id starts a new
                    // group.
                    if (Convert.ToString(dv[page]["Bill_id"]) == Convert.ToString(dv[page - 1]["Bill_id"]) &&
                       Convert.ToString(dv[page]["codeno"]) == Convert.ToString(dv[page - 1]["codeno"]) &&

                       ((Convert.ToString(dv[page]["Bill_no"]).IndexOf("Bill No") >= 0 && Convert.ToString(dv[page - 1]["Bill_no"]).IndexOf("Bill No") >= 0) ||

                       (Convert.ToString(dv[page]["Bill_no"]).IndexOf("Receipt No") >= 0 && Convert.ToString(dv[page - 1]["Bill_no"]).IndexOf("Receipt No") >= 0) ||

                       (Convert.ToString(dv[page]["Bill_no"]).IndexOf("Debit Note No") >= 0 && Convert.ToString(dv[page - 1]["Bill_no"]).IndexOf("Debit Note No") >= 0) ||

                       (Convert.ToString(dv[page]["Bill_no"]).IndexOf("Credit Note No") >= 0 && Convert.ToString(dv[page - 1]["Bill_no"]).IndexOf("Credit Note No") >= 0)))
                    {
                        // Continuation rows leave the date, company, number and year cells empty
                        // and show only the particulars and the amounts.
                        str3 = ""; str6 = ""; str8 = ""; str7 = ""; cgridebill = ""; str4 = ""; str5 = ""; str2 = "";
                        cgridedebit = "0";

                        // Unlike the first row of a group, the bracketed pass_year is added here
                        // without checking for an empty value.
                        str7 = Convert.ToString(dv[page]["Particular"]) + " (" + Convert.ToString(dv[page]["pass_year"]?.ToString() ?? "") + ")";


                        if (Convert.ToString(dv[page]["Bill_no"]).IndexOf("Bill No") >= 0 || Convert.ToString(dv[page]["Bill_no"]).IndexOf("Debit Note No") >= 0)
                        {
                            if (staxRound == 1)
                            { cgridedebit = Convert.ToString(System.Math.Round(Convert.ToDouble(return_Double(dv[page]["trnAmount"].ToString())), 0).ToString("#######")); }
                            else
                            { cgridedebit = Convert.ToString(Convert.ToDouble(return_Double(dv[page]["trnAmount"].ToString())).ToString("#######0.00")); }
                        }
                        else
                        {
                            if (staxRound == 1)
                            { cgridedebit = Convert.ToString(System.Math.Round(Convert.ToDouble(return_Double(dv[page]["Debit"].ToString())), 0).ToString("#######")); }
                            else
                            { cgridedebit = Convert.ToString(Convert.ToDouble(return_Double(dv[page]["Debit"].ToString())).ToString("#######0.00")); }
                        }

                        if (Convert.ToString(dv[page]["Bill_no"]).IndexOf("Credit Note No") >= 0)
                        {
                            if (staxRound == 1)
                            { str3 = Convert.ToString(System.Math.Round(Convert.ToDouble(return_Double(dv[page]["trnAmount"].ToString())), 0).ToString("#######")); }
                            else
                            { str3 = Convert.ToString(Convert.ToDouble(return_Double(dv[page]["trnAmount"].ToString())).ToString("#######0.00")); }
                        }
                        else
                        {
                            if (staxRound == 1)
                            { str3 = Convert.ToString(System.Math.Round(Convert.ToDouble(return_Double(dv[page]["credit"].ToString())), 0).ToString("#######")); }
                            else
                            { str3 = Convert.ToString(Convert.ToDouble(return_Double(dv[page]["credit"].ToString())).ToString("#######0.00")); }
                        }

                        if (ExcelFlag == 0)
                        {
                            RTFFunc.PrintInTable11(ref x, new object[] { "\\L", str4, "\\L", str5, "\\L", str2, "\\L", str7, "\\L", str8, "\\R", cgridedebit, "\\R", str3 });
                            x.MoveNextRow();
                        }
                        else
                        {
                            dtTable.Rows.Add(str4, str5, str2, str7, str8, cgridedebit, str3);
                        }

                        // The same debit and credit column rules as for the first row apply, and
                        // the amounts add to the same running totals.
                        gdebitamt += Convert.ToDouble(return_Double(return_amtstring(cgridedebit)));
                        gcreditamt += Convert.ToDouble(return_Double(return_amtstring(str3)));
                    }
                    else
                    {
                        page = page - 1; break;
                    }
                }
                // The tax lines read their values from the group's last row only, so each document
                // gets one set of tax lines even when it spans several rows.
                if (Convert.ToString(dv[page]["Bill_no"]).IndexOf("Bill No") >= 0 || Convert.ToString(dv[page]["Bill_no"]).IndexOf("Debit Note No") >= 0 || Convert.ToString(dv[page]["Bill_no"]).IndexOf("Credit Note No") >= 0)
                {
                    // rstrTDS is reused as the column name for each tax in turn; each value is
                    // shown only when it parses to more than zero, so zero and negative amounts
                    // print no line.
                    rstrTDS = "Stax";
                    if (Convert.ToDouble(return_Double(dv[page][rstrTDS].ToString())) > 0)
                    {
                        str3 = ""; str6 = ""; str8 = ""; str7 = ""; cgridebill = ""; str4 = ""; cgridedebit = ""; str2 = "";
                        str5 = scompname;
                        str7 = "Service Tax";

                        // Tax on a bill or debit note goes to the debit column and the debit
                        // total; on a credit note it goes to the credit column and the credit
                        // total, and the other cell is left blank.
                        if (Convert.ToString(dv[page]["Bill_no"]).IndexOf("Bill No") >= 0 || Convert.ToString(dv[page]["Bill_no"]).IndexOf("Debit Note No") >= 0)
                        {
                            if (staxRound == 1)
                            { cgridedebit = Convert.ToString(System.Math.Round(Convert.ToDouble(return_Double(dv[page][rstrTDS].ToString())), 0).ToString("#######")); }
                            else
                            { cgridedebit = Convert.ToString(Convert.ToDouble(return_Double(dv[page][rstrTDS].ToString())).ToString("#######0.00")); }
                            str3 = "";
                            gdebitamt += Convert.ToDouble(return_Double(return_amtstring(cgridedebit)));
                        }
                        else
                        {
                            if (staxRound == 1)
                            { str3 = Convert.ToString(System.Math.Round(Convert.ToDouble(return_Double(dv[page][rstrTDS].ToString())), 0).ToString("#######")); }
                            else
                            { str3 = Convert.ToString(Convert.ToDouble(return_Double(dv[page][rstrTDS].ToString())).ToString("#######0.00")); }
                            cgridedebit = "";
                            gcreditamt += Convert.ToDouble(return_Double(return_amtstring(str3)));
                        }
                        if (ExcelFlag == 0)
                        {
                            RTFFunc.PrintInTable11(ref x, new object[] { "\\L", str4, "\\L", str5, "\\L", str2, "\\L", str7, "\\L", str8, "\\R", cgridedebit, "\\R", str3 });
                            x.MoveNextRow();
                        }
                        else
                        {
                            dtTable.Rows.Add(str4, str5, str2, str7, str8, cgridedebit, str3);
                        }
                    }

                    // SGST follows the service tax line in the same pattern, and the order of
                    // these blocks sets the order of the printed tax lines.
                    rstrTDS = "SGSTamt";
                    if (Convert.ToDouble(return_Double(dv[page][rstrTDS].ToString())) > 0)
                    {
                        str3 = ""; str6 = ""; str8 = ""; str7 = ""; cgridebill = ""; str4 = ""; cgridedebit = ""; str2 = "";
                        str5 = scompname;
                        str7 = "SGST Tax";

                        if (Convert.ToString(dv[page]["Bill_no"]).IndexOf("Bill No") >= 0 || Convert.ToString(dv[page]["Bill_no"]).IndexOf("Debit Note No") >= 0)
                        {
                            if (staxRound == 1)
                            { cgridedebit = Convert.ToString(System.Math.Round(Convert.ToDouble(return_Double(dv[page][rstrTDS].ToString())), 0).ToString("#######")); }
                            else
                            { cgridedebit = Convert.ToString(Convert.ToDouble(return_Double(dv[page][rstrTDS].ToString())).ToString("#######0.00")); }
                            str3 = "";
                            gdebitamt += Convert.ToDouble(return_Double(return_amtstring(cgridedebit)));
                        }
                        else
                        {
                            if (staxRound == 1)
                            { str3 = Convert.ToString(System.Math.Round(Convert.ToDouble(return_Double(dv[page][rstrTDS].ToString())), 0).ToString("#######")); }
                            else
                            { str3 = Convert.ToString(Convert.ToDouble(return_Double(dv[page][rstrTDS].ToString())).ToString("#######0.00")); }
                            cgridedebit = "";
                            gcreditamt += Convert.ToDouble(return_Double(return_amtstring(str3)));
                        }

                        if (ExcelFlag == 0)
                        {
                            RTFFunc.PrintInTable11(ref x, new object[] { "\\L", str4, "\\L", str5, "\\L", str2, "\\L", str7, "\\L", str8, "\\R", cgridedebit, "\\R", str3 });
                            x.MoveNextRow();
                        }
                        else
                        {
                            dtTable.Rows.Add(str4, str5, str2, str7, str8, cgridedebit, str3);
                        }
                    }
                    // CGST is checked on its own, so a document can show SGST, CGST and IGST lines
                    // together if the row has positive values for all three.
                    rstrTDS = "CGSTamt";
                    if (Convert.ToDouble(return_Double(dv[page][rstrTDS].ToString())) > 0)
                    {
                        str3 = ""; str6 = ""; str8 = ""; str7 = ""; cgridebill = ""; str4 = ""; cgridedebit = ""; str2 = "";
                        str5 = scompname;
                        str7 = "CGST Tax";

                        if (Convert.ToString(dv[page]["Bill_no"]).IndexOf("Bill No") >= 0 || Convert.ToString(dv[page]["Bill_no"]).IndexOf("Debit Note No") >= 0)
                        {
                            if (staxRound == 1)
                            { cgridedebit = Convert.ToString(System.Math.Round(Convert.ToDouble(return_Double(dv[page][rstrTDS].ToString())), 0).ToString("#######")); }
                            else
                            { cgridedebit = Convert.ToString(Convert.ToDouble(return_Double(dv[page][rstrTDS].ToString())).ToString("#######0.00")); }
                            str3 = "";
                            gdebitamt += Convert.ToDouble(return_Double(return_amtstring(cgridedebit)));
                        }
                        else
                        {
                            if (staxRound == 1)
                            { str3 = Convert.ToString(System.Math.Round(Convert.ToDouble(return_Double(dv[page][rstrTDS].ToString())), 0).ToString("#######")); }
                            else
                            { str3 = Convert.ToString(Convert.ToDouble(return_Double(dv[page][rstrTDS].ToString())).ToString("#######0.00")); }
                            cgridedebit = "";
                            gcreditamt += Convert.ToDouble(return_Double(return_amtstring(str3)));
                        }

                        if (ExcelFlag == 0)
                        {
                            RTFFunc.PrintInTable11(ref x, new object[] { "\\L", str4, "\\L", str5, "\\L", str2, "\\L", str7, "\\L", str8, "\\R", cgridedebit, "\\R", str3 });
                            x.MoveNextRow();
                        }
                        else
                        {
                            dtTable.Rows.Add(str4, str5, str2, str7, str8, cgridedebit, str3);
                        }
                    }
                    // IGST uses the same direction rule, based on the document kind of the group's
                    // last row.
                    rstrTDS = "IGSTamt";
                    if (Convert.ToDouble(return_Double(dv[page][rstrTDS].ToString())) > 0)
                    {
                        str3 = ""; str6 = ""; str8 = ""; str7 = ""; cgridebill = ""; str4 = ""; cgridedebit = ""; str2 = "";
                        str5 = scompname;
                        str7 = "IGST Tax";

                        if (Convert.ToString(dv[page]["Bill_no"]).IndexOf("Bill No") >= 0 || Convert.ToString(dv[page]["Bill_no"]).IndexOf("Debit Note No") >= 0)
                        {
                            if (staxRound == 1)
                            { cgridedebit = Convert.ToString(System.Math.Round(Convert.ToDouble(return_Double(dv[page][rstrTDS].ToString())), 0).ToString("#######")); }
                            else
                            { cgridedebit = Convert.ToString(Convert.ToDouble(return_Double(dv[page][rstrTDS].ToString())).ToString("#######0.00")); }
                            str3 = "";
                            gdebitamt += Convert.ToDouble(return_Double(return_amtstring(cgridedebit)));
                        }
                        else
                        {
                            if (staxRound == 1)
                            { str3 = Convert.ToString(System.Math.Round(Convert.ToDouble(return_Double(dv[page][rstrTDS].ToString())), 0).ToString("#######")); }
                            else
                            { str3 = Convert.ToString(Convert.ToDouble(return_Double(dv[page][rstrTDS].ToString())).ToString("#######0.00")); }
                            cgridedebit = "";
                            gcreditamt += Convert.ToDouble(return_Double(return_amtstring(str3)));
                        }

                        if (ExcelFlag == 0)
                        {
                            RTFFunc.PrintInTable11(ref x, new object[] { "\\L", str4, "\\L", str5, "\\L", str2, "\\L", str7, "\\L", str8, "\\R", cgridedebit, "\\R", str3 });
                            x.MoveNextRow();
                        }
                        else
                        {
                            dtTable.Rows.Add(str4, str5, str2, str7, str8, cgridedebit, str3);
                        }
                    }
                    // Each tax line shows only the company and the tax name, so it sits under the
                    // document it belongs to.
                    rstrTDS = "Swcess";
                    if (Convert.ToDouble(return_Double(dv[page][rstrTDS].ToString())) > 0)
                    {
                        str3 = ""; str6 = ""; str8 = ""; str7 = ""; cgridebill = ""; str4 = ""; cgridedebit = ""; str2 = "";
                        str5 = scompname;
                        str7 = "Swachh Bharat Cess";

                        if (Convert.ToString(dv[page]["Bill_no"]).IndexOf("Bill No") >= 0 || Convert.ToString(dv[page]["Bill_no"]).IndexOf("Debit Note No") >= 0)
                        {
                            if (staxRound == 1)
                            { cgridedebit = Convert.ToString(System.Math.Round(Convert.ToDouble(return_Double(dv[page][rstrTDS].ToString())), 0).ToString("#######")); }
                            else
                            { cgridedebit = Convert.ToString(Convert.ToDouble(return_Double(dv[page][rstrTDS].ToString())).ToString("#######0.00")); }
                            str3 = "";
                            gdebitamt += Convert.ToDouble(return_Double(return_amtstring(cgridedebit)));
                        }
                        else
                        {
                            if (staxRound == 1)
                            { str3 = Convert.ToString(System.Math.Round(Convert.ToDouble(return_Double(dv[page][rstrTDS].ToString())), 0).ToString("#######")); }
                            else
                            { str3 = Convert.ToString(Convert.ToDouble(return_Double(dv[page][rstrTDS].ToString())).ToString("#######0.00")); }
                            cgridedebit = "";
                            gcreditamt += Convert.ToDouble(return_Double(return_amtstring(str3)));
                        }

                        if (ExcelFlag == 0)
                        {
                            RTFFunc.PrintInTable11(ref x, new object[] { "\\L", str4, "\\L", str5, "\\L", str2, "\\L", str7, "\\L", str8, "\\R", cgridedebit, "\\R", str3 });
                            x.MoveNextRow();
                        }
                        else
                        {
                            dtTable.Rows.Add(str4, str5, str2, str7, str8, cgridedebit, str3);
                        }
                    }
                    //------------------KrishiKalyan Cess----------
                    rstrTDS = "KKcess";
                    // Krishi Kalyan Cess is read from the KKcess column with the same rounding and
                    // direction rules.
                    if (Convert.ToDouble(return_Double(dv[page][rstrTDS].ToString())) > 0)
                    {
                        str3 = ""; str6 = ""; str8 = ""; str7 = ""; cgridebill = ""; str4 = ""; cgridedebit = ""; str2 = "";
                        str5 = scompname;
                        str7 = "Krishi Kalyan Cess";

                        if (Convert.ToString(dv[page]["Bill_no"]).IndexOf("Bill No") >= 0 || Convert.ToString(dv[page]["Bill_no"]).IndexOf("Debit Note No") >= 0)
                        {
                            if (staxRound == 1)
                            { cgridedebit = Convert.ToString(System.Math.Round(Convert.ToDouble(return_Double(dv[page][rstrTDS].ToString())), 0).ToString("#######")); }
                            else
                            { cgridedebit = Convert.ToString(Convert.ToDouble(return_Double(dv[page][rstrTDS].ToString())).ToString("#######0.00")); }
                            str3 = "";
                            gdebitamt += Convert.ToDouble(return_Double(return_amtstring(cgridedebit)));
                        }
                        else
                        {
                            if (staxRound == 1)
                            { str3 = Convert.ToString(System.Math.Round(Convert.ToDouble(return_Double(dv[page][rstrTDS].ToString())), 0).ToString("#######")); }
                            else
                            { str3 = Convert.ToString(Convert.ToDouble(return_Double(dv[page][rstrTDS].ToString())).ToString("#######0.00")); }
                            cgridedebit = "";
                            gcreditamt += Convert.ToDouble(return_Double(return_amtstring(str3)));
                        }

                        if (ExcelFlag == 0)
                        {
                            RTFFunc.PrintInTable11(ref x, new object[] { "\\L", str4, "\\L", str5, "\\L", str2, "\\L", str7, "\\L", str8, "\\R", cgridedebit, "\\R", str3 });
                            x.MoveNextRow();
                        }
                        else
                        {
                            dtTable.Rows.Add(str4, str5, str2, str7, str8, cgridedebit, str3);
                        }
                    }

                    // Educational Cess comes from EdCess; like the others, a missing column in the
                    // result table would throw when it is read.
                    rstrTDS = "EdCess";
                    if (Convert.ToDouble(return_Double(dv[page][rstrTDS].ToString())) > 0)
                    {
                        str3 = ""; str6 = ""; str8 = ""; str7 = ""; cgridebill = ""; str4 = ""; cgridedebit = ""; str2 = "";
                        str5 = scompname;
                        str7 = "Educational Cess";

                        if (Convert.ToString(dv[page]["Bill_no"]).IndexOf("Bill No") >= 0 || Convert.ToString(dv[page]["Bill_no"]).IndexOf("Debit Note No") >= 0)
                        {
                            if (staxRound == 1)
                            { cgridedebit = Convert.ToString(System.Math.Round(Convert.ToDouble(return_Double(dv[page][rstrTDS].ToString())), 0).ToString("#######")); }
                            else
                            { cgridedebit = Convert.ToString(Convert.ToDouble(return_Double(dv[page][rstrTDS].ToString())).ToString("#######0.00")); }
                            str3 = "";
                            gdebitamt += Convert.ToDouble(return_Double(return_amtstring(cgridedebit)));
                        }
                        else
                        {
                            if (staxRound == 1)
                            { str3 = Convert.ToString(System.Math.Round(Convert.ToDouble(return_Double(dv[page][rstrTDS].ToString())), 0).ToString("#######")); }
                            else
                            { str3 = Convert.ToString(Convert.ToDouble(return_Double(dv[page][rstrTDS].ToString())).ToString("#######0.00")); }
                            cgridedebit = "";
                            gcreditamt += Convert.ToDouble(return_Double(return_amtstring(str3)));
                        }

                        if (ExcelFlag == 0)
                        {
                            RTFFunc.PrintInTable11(ref x, new object[] { "\\L", str4, "\\L", str5, "\\L", str2, "\\L", str7, "\\L", str8, "\\R", cgridedebit, "\\R", str3 });
                            x.MoveNextRow();
                        }
                        else
                        {
                            dtTable.Rows.Add(str4, str5, str2, str7, str8, cgridedebit, str3);
                        }
                    }
                    // HEdCess is the last tax line printed for the document.
                    rstrTDS = "HEdCess";
                    if (Convert.ToDouble(return_Double(dv[page][rstrTDS].ToString())) > 0)
                    {
                        str3 = ""; str6 = ""; str8 = ""; str7 = ""; cgridebill = ""; str4 = ""; cgridedebit = ""; str2 = "";
                        str5 = scompname;
                        str7 = "HR. Educational Cess";

                        if (Convert.ToString(dv[page]["Bill_no"]).IndexOf("Bill No") >= 0 || Convert.ToString(dv[page]["Bill_no"]).IndexOf("Debit Note No") >= 0)
                        {
                            if (staxRound == 1)
                            { cgridedebit = Convert.ToString(System.Math.Round(Convert.ToDouble(return_Double(dv[page][rstrTDS].ToString())), 0).ToString("#######")); }
                            else
                            { cgridedebit = Convert.ToString(Convert.ToDouble(return_Double(dv[page][rstrTDS].ToString())).ToString("#######0.00")); }
                            str3 = "";
                            gdebitamt += Convert.ToDouble(return_Double(return_amtstring(cgridedebit)));
                        }
                        else
                        {
                            if (staxRound == 1)
                            { str3 = Convert.ToString(System.Math.Round(Convert.ToDouble(return_Double(dv[page][rstrTDS].ToString())), 0).ToString("#######")); }
                            else
                            { str3 = Convert.ToString(Convert.ToDouble(return_Double(dv[page][rstrTDS].ToString())).ToString("#######0.00")); }
                            cgridedebit = "";
                            gcreditamt += Convert.ToDouble(return_Double(return_amtstring(str3)));
                        }

                        if (ExcelFlag == 0)
                        {
                            RTFFunc.PrintInTable11(ref x, new object[] { "\\L", str4, "\\L", str5, "\\L", str2, "\\L", str7, "\\L", str8, "\\R", cgridedebit, "\\R", str3 });
                            x.MoveNextRow();
                        }
                        else
                        {
                            dtTable.Rows.Add(str4, str5, str2, str7, str8, cgridedebit, str3);
                        }
                    }
                }
                //-------------Discount from reciept---------- tran116
                if (Convert.ToString(dv[page]["Bill_no"]).IndexOf("Receipt No") >= 0 && Convert.ToDouble(return_Double(dv[page]["Discount"].ToString())) > 0)
                {
                    // For a receipt group with a positive Discount on its last row, a Discount
                    // line is printed in the credit column and added to the credit total.
                    str3 = ""; str6 = ""; str8 = ""; str7 = ""; cgridebill = ""; str4 = ""; cgridedebit = ""; str2 = "";
                    str5 = scompname;
                    str7 = "Discount";
                    cgridecredit = "";

                    if (staxRound == 1)
                    { str3 = Convert.ToString(System.Math.Round(Convert.ToDouble(return_Double(dv[page]["Discount"].ToString())), 0).ToString("#######")); }
                    else
                    { str3 = Convert.ToString(Convert.ToDouble(return_Double(dv[page]["Discount"].ToString())).ToString("#######0.00")); }
                    gcreditamt += Convert.ToDouble(return_Double(return_amtstring(str3)));

                    if (ExcelFlag == 0)
                    {
                        RTFFunc.PrintInTable11(ref x, new object[] { "\\L", str4, "\\L", str5, "\\L", str2, "\\L", str7, "\\L", str8, "\\R", cgridedebit, "\\R", str3 });
                        x.MoveNextRow();
                    }
                    else
                    {
                        dtTable.Rows.Add(str4, str5, str2, str7, str8, cgridedebit, str3);
                    }
                }

                //-------------TDS from reciept---------- tran117
                if (Convert.ToString(dv[page]["Bill_no"]).IndexOf("Receipt No") >= 0 && Convert.ToDouble(return_Double(dv[page]["TDS"].ToString())) > 0)
                {
                    // TDS on a receipt is handled in the same way: a credit line and an addition
                    // to the credit total, printed after any discount line.
                    str3 = ""; str6 = ""; str8 = ""; str7 = ""; cgridebill = ""; str4 = ""; cgridedebit = ""; str2 = "";
                    str5 = scompname;
                    str7 = "TDS";
                    cgridecredit = "";

                    if (staxRound == 1)
                    { str3 = Convert.ToString(System.Math.Round(Convert.ToDouble(return_Double(dv[page]["TDS"].ToString())), 0).ToString("#######")); }
                    else
                    { str3 = Convert.ToString(Convert.ToDouble(return_Double(dv[page]["TDS"].ToString())).ToString("#######0.00")); }
                    gcreditamt += Convert.ToDouble(return_Double(return_amtstring(str3)));

                    if (ExcelFlag == 0)
                    {
                        RTFFunc.PrintInTable11(ref x, new object[] { "\\L", str4, "\\L", str5, "\\L", str2, "\\L", str7, "\\L", str8, "\\R", cgridedebit, "\\R", str3 });
                        x.MoveNextRow();
                    }
                    else
                    {
                        dtTable.Rows.Add(str4, str5, str2, str7, str8, cgridedebit, str3);
                    }
                }
            }
            if (ExcelFlag == 0)
            {
                // The footer uses the three-column layout again, so the totals line up under Debit
                // and Credit.
                TopBotBothBorder = 3;
                Colwidth = new short[3];

                RTFFunc.DefineArray(ref Colwidth, DArrwid(7700, 1500, 1500));
                x.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder,
                           ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
                           ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether,
                           inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

                // TopLineDisplay is set to columns 2 and 3 only after the first footer AddTable
                // call, so only the second call uses it; moving the assignment changes which table
                // gets it.
                TopLineDisplay = new short[2];
                RTFFunc.DefineArray(ref TopLineDisplay, new object[] { 2, 3 });
                BottomBorder = false;
                TopBorder = false;
                FontSizeRTF = "9";
                x.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                FontName = "Courier";
                x.FontName(ref FontName);
                x.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder,
                           ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
                           ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether,
                           inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

                bold1 = true;
                x.FontBold(ref bold1);
            }
            // This bold call runs in both modes, so the final bold setting is applied even when
            // the output is an Excel table.
            bold1 = true;
            x.FontBold(ref bold1);

            str3 = ""; str6 = ""; str8 = ""; str7 = ""; cgridebill = ""; str4 = ""; cgridedebit = "";
            // Net balance is credit minus debit. A positive result is labelled Cr, and zero or a
            // negative result is labelled Dr with the absolute value. For example, a debit of 1500
            // and a credit of 1000 give -500, which prints as "500.00 Dr".
            double ngrandtot = gcreditamt - gdebitamt;

            if (ngrandtot > 0)
            {
                if (staxRound == 1)
                { str4 = "Grand Total      " + ngrandtot.ToString("########") + " Cr "; }
                else
                { str4 = "Grand Total      " + ngrandtot.ToString("#######0.00") + " Cr "; }
            }
            else
            { 
                if (staxRound == 1)
                { str4 = "Grand Total      " + System.Math.Abs(ngrandtot).ToString("########") + " Dr "; }
                else
                { str4 = "Grand Total      " + System.Math.Abs(ngrandtot).ToString("########0.00") + " Dr ";}
            }
            // The raw totals are turned into strings, parsed back and formatted with the same
            // rounding rule as the row amounts.
            str5 = Convert.ToString(gdebitamt);
            str2 = Convert.ToString(gcreditamt);
            if (staxRound == 1)
            { str5 = Convert.ToString(System.Math.Round(Convert.ToDouble(return_Double(str5)), 0).ToString("#######")); }
            else
            { str5 = Convert.ToString(Convert.ToDouble(return_Double(str5)).ToString("#######0.00")); }
            if (staxRound == 1)
            { str2 = Convert.ToString(System.Math.Round(Convert.ToDouble(return_Double(str2)), 0).ToString("#######")); }
            else
            { str2 = Convert.ToString(Convert.ToDouble(return_Double(str2)).ToString("#######0.00")); }


            if (ExcelFlag == 0)
            {
                // The grand total row marks every cell with "\\B" as well as "\\R", and EndTable
                // closes the RTF table before the document is finished.
                RTFFunc.PrintInTable11(ref x, new object[] { "\\B", "\\R", str4, "\\B", "\\R", str5, "\\B", "\\R", str2 });
                x.MoveNextRow();
                x.EndTable();
            }
            else
            {
                // str6, str7, str8 and cgridedebit were cleared above, so the total label falls in
                // the fifth Excel column and the totals in the last two.
                dtTable.Rows.Add(str6, str7, str8, cgridedebit, str4, str5, str2);
            }



            if (ExcelFlag == 0)
            {
                return comanFunc.CloseRTFweb(ref x);
            }
            else
            {
                CalriMex.Pridedor objCoffice = new CalriMex.Pridedor();

                // The party name used in the Excel heading is element 9 of the client detail
                // result for CodeNo.
                var clientDetails = objCoffice.GetClientDetail("Name", CodeNo, 0);

                object[] pcolname = new object[100];
                string sCompName = Convert.ToString(clientDetails[9]);
                // The export reads its header texts, column width list and table from these
                // session keys; the seven widths in exColwidth match the seven table columns.
                System.Web.HttpContext.Current.Session["exheader1"] = "All Company";
                System.Web.HttpContext.Current.Session["exheader"] = ("Ledger of " + sCompName + " from " + datefrom + " To " + dateto);
                System.Web.HttpContext.Current.Session["exColwidth"] = "10~15~15~15~15~15~15";
                System.Web.HttpContext.Current.Session["DtChln"] = dtTable;
                // An empty return means Excel mode, and the caller must take the output from the
                // session values just set.
                return "";
            }
        }
        #endregion

    }
}
