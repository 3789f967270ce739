/*
 * Builds the outstanding-bills report for one account group across all companies. It lists each
 * bill with its particulars, adds a sub total each time CodeNo changes between rows, and ends with
 * a grand total. The class-level ExcelFlag picks the output: 0 writes an RTF document through doc
 * and RTFFunc, and any other value fills dtSummary and places it in session. Bills and particulars
 * come from one call to the UspBillOutStading_Rep stored procedure; its first table holds the
 * bills and its second holds their particulars, joined here by bill_id. Page and table settings
 * live in class fields passed by ref, so each must be set before the AddTable call that reads it.
 */
using System;
using System.Data;
using CO_DocLib;
using System.Web;
using Microsoft.Practices.EnterpriseLibrary.Data;


namespace Bill_outstanding
{
    public partial class clsoutstanding
    {
        /// <summary>
        /// Returns the CloseRTFweb result in RTF mode and an empty string in Excel mode. Non-empty
        /// dates are reformatted before use, nOrder 1 to 5 and ascDsc 1 or 2 choose the sort, and
        /// continfo 1 adds contact text under the party name.
        /// </summary>
        public string Print_outStandingBillsAllCompDategrpWithParti(string filepath, int Userid, bool bDoss,
bool bScreen, string datefrom, string dateto, int nOrder, int ascDsc, int costcenter,
string Gpno, string scase, bool bCompwise, int continfo)
        {

            // Columns and rows are only added in Excel mode; in RTF mode this table stays empty.
            DataTable dtSummary = new DataTable("TblGrd");
            string strBillParticulars;
            string sconts = "";
            int i;
            int j;

            string strOrderBy;
            string prevparty;
            string prevCode;
            string strOrderType = "";
            bool FontBold;

            decimal Totamt;
            decimal SubTotamt = 0;
            clsComman comman = new clsComman();

            // Collects each distinct Company_Id~CodeNo pair met in the loop, with xcount as the
            // next free slot.
            string[] arrAlreadyDone;
            CalriMex.Function.Function fn = new CalriMex.Function.Function();
            CalriMex.Pridedor obj = new CalriMex.Pridedor();
            string zero;
            string one;
            string two;
            string three;
            string four;
            string five;
            string six;
            string GroupName;
            string CompName;
            string PartyName;


            strOrderBy = "";

            // Shown in the party column in place of a party name that repeats the one on the row
            // before.
            strBillParticulars = "--- DO ---";
            // An empty date stays an empty string and goes to the procedure unchanged; any other
            // date goes through return_DateFormat first.
            if (datefrom != "")
            {
                datefrom = comanFunc.return_DateFormat(datefrom);
            }
            if (dateto != "")
            {
                dateto = comanFunc.return_DateFormat(dateto);
            }
            Totamt = 0;

            // The seven column widths used below add up to this same value
            // (1000+1000+4200+2000+5000+1400+1200 = 15800), which is passed to the header and
            // footer builder.
            int fonthgt = 15800;
            DataSet ds = new DataSet();
            Database db = new CalriMex.Function.Function().GetDatabaseConnection(0,0);

            RTFDoc.RTF doc = new RTFDoc.RTF();
            // GroupName has to be looked up here from the ref code, because Gpno is overwritten
            // with the group code further down.
            GroupName = fn.GetGroupNameByRefCode(Gpno);


            if (ExcelFlag == 0)
            {
                // The margins and orientation are class fields that PageSettings receives by ref;
                // orientation 1 is marked as portrait.
                doc.Add(ref filepath);
                LeftMargin = "0.6";
                RightMargin = "0.6";
                TopMargin = "0.4";
                BotMargin = "0.4";
                pageorientation = 1; /*Portrait*/

                doc.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin, ref TopMargin, ref BotMargin, ref FirstPage,
                                        ref col136printer, ref samefontforwhole, ref shirnk);
                // The builder is called twice, first with true and then with false, and both calls
                // come before the first table is added.
                headerFooter_OutAllcmpDateGrpWithParti( ref doc,  GroupName, true, fonthgt);
                headerFooter_OutAllcmpDateGrpWithParti( ref doc, GroupName, false, fonthgt);

            }
            else
            {
                // Columns are named z1 to z7, one per report column, and the first row holds the
                // header labels, so in Excel mode the header is ordinary data in row 0.
                for (i = 1; i <= 7; i++)
                {
                    dtSummary.Columns.Add("z" + i.ToString());
                }
                zero = "Code";
                one = "Comp.";
                two = "Party Name";
                three = "Bill No.";
                four = "Bill particular";
                five = "Date";
                six = "Amount";
                dtSummary.Rows.Add(zero, one, two, three, four, five, six);

            }

            // From here on Gpno holds the group code, and that is the value the procedure
            // receives.
            Gpno = fn.GetGroupCodeonRefCode(Gpno);

            if (ExcelFlag == 0)
            {
                // The widths are copied into the shared Colwidth field that AddTable reads; this
                // opens the table the first bill rows go into.
                RTFFunc.DefineArray(ref Colwidth, DArrwid(new object[] { 1000, 1000, 4200, 2000, 5000, 1400, 1200 }));
                BottomBorder = TopBorder = false;
                FontSizeRTF = "10";
                doc.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                FontName = "Courier";
                doc.FontName(ref FontName);
                doc.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder,
                    ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
                    ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
                    ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            }


            // strOrderType is only used by the company-wise branch; the other branch appends the
            // same direction directly.
            if (ascDsc == 1)
            {
                strOrderType = " asc";
            }
            else if (ascDsc == 2)
            {
                strOrderType = " desc";
            }
            // nOrder 1 and 2 both sort by CodeNo, 3 by bill date, 4 by grand total and 5 by bill
            // number; the clause reaches the procedure as text in @sOrderBy.
            if (!bCompwise)
            {
                if (nOrder == 1)
                {
                    strOrderBy = " order by CodeNo";
                }
                else if (nOrder == 2)
                {
                    strOrderBy = " order by CodeNo";
                }
                else if (nOrder == 3)
                {
                    strOrderBy = " order by Bill_Date";
                }
                else if (nOrder == 4)
                {
                    strOrderBy = " order by grand_total";
                }
                else if (nOrder == 5)
                {
                    strOrderBy = " order by bill_no";
                }

                if (ascDsc == 1)
                {
                    strOrderBy = strOrderBy + " asc";
                }
                else if (ascDsc == 2)
                {
                    strOrderBy = strOrderBy + " desc";
                }
            }
            else
            {
                // Company-wise sorting puts Compname first, so the direction only applies to the
                // second key; for example nOrder 3 with ascDsc 2 gives " order by
                // Compname,Bill_Date  desc".
                if (nOrder == 1)
                {
                    strOrderBy = " order by Compname,CodeNo " + strOrderType;
                }
                else if (nOrder == 2)
                {
                    strOrderBy = " order by Compname,CodeNo " + strOrderType;
                }
                else if (nOrder == 3)
                {
                    strOrderBy = " order by Compname,Bill_Date " + strOrderType;
                }
                else if (nOrder == 4)
                {
                    strOrderBy = " order by Compname,grand_total " + strOrderType;
                }
                else if (nOrder == 5)
                {
                    strOrderBy = " order by Compname,bill_no " + strOrderType;
                }

            }

            // Both orders of these tokens are handled as one case, so only "0~2~3" reaches @scase.
            if (scase.Trim() == "0~3~2")
            {
                scase = "0~2~3";
            }
            cmd2 = db.GetStoredProcCommand("UspBillOutStading_Rep");

            db.AddInParameter(cmd2, "@UserId", DbType.Int16, Userid);
            // ToString is called on the SoftType session value, so a request without that session
            // entry throws a NullReferenceException here.
            db.AddInParameter(cmd2, "@SoftType", DbType.String, HttpContext.Current.Session["SoftType"].ToString());
            db.AddInParameter(cmd2, "@scase", DbType.String, scase);
            db.AddInParameter(cmd2, "@costcenter", DbType.Int16, costcenter);
            db.AddInParameter(cmd2, "@Datefrom", DbType.String, datefrom);
            db.AddInParameter(cmd2, "@printDESC", DbType.String, 1);
            db.AddInParameter(cmd2, "@Dateto", DbType.String, dateto);
            db.AddInParameter(cmd2, "@ReportType", DbType.String, "outbillallcmpdategrp");
            db.AddInParameter(cmd2, "@sOrderBy", DbType.String, strOrderBy);
            db.AddInParameter(cmd2, "@Gpno", DbType.String, Gpno);
            db.AddInParameter(cmd2, "@cmsassid", DbType.Int16, CalriMex.CoUserSettings.UserAssociationId);
            // @ArchiveData is only added when the session flag is exactly "1"; otherwise the
            // parameter is not sent at all.
            if (HttpContext.Current.Session["ArchiveData"] != null && HttpContext.Current.Session["ArchiveData"].ToString() == "1")
            {
                db.AddInParameter(cmd2, "@ArchiveData", DbType.String, 1);
            }
            // CommandTimeout is in seconds, so 500000 lets the procedure run for several days
            // before the command times out.
            cmd2.CommandTimeout = 500000;
            ds = db.ExecuteDataSet(cmd2);
            // The procedure must return at least two tables, since Tables[1] is the particulars
            // source searched for each bill.
            DataTable dtBillParti = ds.Tables[1];

            object[] param_arr = new object[100];

            prevparty = prevCode = "";
            int cccode = 0;
            int g = 0;
            // With no rows, a one-element array still gives find_inarr an array to search. With
            // rows, the size equals the row count, and each row adds at most one key, so xcount
            // stays inside the array.
            if (ds.Tables[0].Rows.Count > 0)
            {
                arrAlreadyDone = new string[ds.Tables[0].Rows.Count];
            }
            else
            {
                arrAlreadyDone = new string[1];
            }
            int xcount = 0;
           // Rows are handled in the order the procedure returns them. A sub total is written at
           // every CodeNo change between consecutive rows, so an order that does not keep a code's
           // bills together gives that code several sub totals.
           for (i = 0; i <= ds.Tables[0].Rows.Count - 1; i++)
            {
                // Convert.ToInt16 throws an OverflowException for values above 32767.
                cccode = Convert.ToInt16(ds.Tables[0].Rows[i]["CostCenterID"]);
                g = Convert.ToInt16(ds.Tables[0].Rows[i]["Company_Id"]);
                
                // When a cost center is set, its name is put in front of the bill number in the
                // row itself, so bill 145 in center A becomes "A/145". The Bill_no read further
                // down picks up this prefixed value.
                if (cccode > 0)
                {
                    ds.Tables[0].Rows[i]["Bill_No"] = get_CostCenterName(db, g, cccode) + "/" + ds.Tables[0].Rows[i]["Bill_No"].ToString();
                }
                CompName=Convert.ToString(ds.Tables[0].Rows[i]["CompName"]);
                PartyName=Convert.ToString(ds.Tables[0].Rows[i]["PartyName"]);
                FontBold = false;
                // Bold is turned off before each bill row because a sub total row leaves it on.
                if (ExcelFlag == 0)
                {
                    doc.FontBold(ref FontBold);
                }
                if (!comman.find_inarr(Convert.ToString(ds.Tables[0].Rows[i]["Company_Id"]) + "~" + Convert.ToString(ds.Tables[0].Rows[i]["CodeNo"]), arrAlreadyDone))
                {
                    arrAlreadyDone[xcount] = Convert.ToString(ds.Tables[0].Rows[i]["Company_Id"]) + "~" + Convert.ToString(ds.Tables[0].Rows[i]["CodeNo"]);
                    xcount++;
                }
                // This check runs before the current row is printed, so SubTotamt still holds only
                // the previous CodeNo's bills; the first row has no earlier group to close.
                if (i > 0)
                {
                    if (prevCode != Convert.ToString(ds.Tables[0].Rows[i]["CodeNo"]))
                    {
                        if (ExcelFlag == 0)
                        {
                            // The sub total gets its own table, with a top line (TopLineDisplay
                            // {7}) and TopBotBothBorder 3, and that table is ended right after its
                            // one row.
                            TopBotBothBorder = 3;

                            RTFFunc.DefineArray(ref Colwidth, DArrwid(new object[] { 1000, 1000, 4200, 2000, 5000, 1400, 1200 }));
                            TopLineDisplay = new short[1];
                            RTFFunc.DefineArray(ref TopLineDisplay, new object[] { 7 });
                            BottomBorder = TopBorder = false;
                            FontSizeRTF = "10";

                            doc.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                            FontName = "Courier";
                            doc.FontName(ref FontName);
                            doc.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder,
                                ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
                                ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
                                ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

                            FontBold = true;
                            doc.FontBold(ref FontBold);
                        }

                        // All seven cells are cleared so that only the label and the amount
                        // appear.
                        six = five = four = three = "";
                        zero = "";
                        one = "";
                        two = "";
                        five = "Sub Total";

                        // Decimal ToString keeps the scale of the summed values, so 100.50 plus 20
                        // prints as 120.50.
                        six = Convert.ToString(SubTotamt);

                        if (ExcelFlag == 0)
                        {
                            RTFFunc.PrintInTable11(ref doc, new object[] { "\\L", zero, "\\L", one, "\\L", two, "\\L", three, "\\L", "\\B", four, "\\L", "\\B", five, "\\B", "\\R", six });
                            doc.MoveNextRow();
                            doc.EndTable();

                            // A new table without the top line (TopLineDisplay {0}) is opened for
                            // the next group's bill rows.
                            RTFFunc.DefineArray(ref Colwidth, DArrwid(new object[] { 1000, 1000, 4200, 2000, 5000, 1400, 1200 }));
                            RTFFunc.DefineArray(ref TopLineDisplay, new object[] { 0 });
                            BottomBorder = TopBorder = false;
                            doc.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder,
                                ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
                                ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
                                ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

                        }
                        else
                        {
                            // In Excel mode the sub total is simply another row in dtSummary,
                            // using the same seven columns.
                            dtSummary.Rows.Add(zero, one, two, three, four, five, six);
                        }

                        // Cleared after the sub total so the next group starts from zero; Totamt
                        // is never cleared.
                        SubTotamt = 0;
                    }
                }
                // The code cell shows refcode only on the first row of each CodeNo run and stays
                // blank on the rows after it.
                zero = prevCode == Convert.ToString(ds.Tables[0].Rows[i]["CodeNo"]) ? "" : Convert.ToString(ds.Tables[0].Rows[i]["refcode"]);
                one = CompName;
                // A party equal to the previous row's party gets the ditto text, even across a
                // CodeNo change. A blank party name is kept blank instead of being replaced.
                if (prevparty == PartyName)
                {
                    two = prevparty.Trim() != "" ? strBillParticulars : PartyName;
                }
                else
                {
                    two = PartyName;
                }

                // With continfo 1, the text from return_contInfo is added after a carriage return
                // (char 13) in the same party cell; an empty or all-space result adds nothing.
                if (continfo == 1)
                {
                    j = 0;
                    sconts = return_contInfo(Convert.ToString(ds.Tables[0].Rows[i]["ContInfo"]), ref j);
                    if (sconts.Trim() != "")
                    {
                        two = two + Convert.ToChar(13) + sconts;
                    }
                }
                three = Convert.ToString(ds.Tables[0].Rows[i]["Bill_no"]);
                four = "";
                // A bill_id of "0" skips the particulars lookup and leaves that cell blank.
                if (ds.Tables[0].Rows[i]["bill_id"].ToString().Trim() != "0")
                {
                    // The Select filter is built from the raw bill_id text. Matches are joined
                    // with Environment.NewLine, so two particulars "Fee" and "Tax" become "Fee", a
                    // newline, then "Tax". While the cell is still blank, the next particular
                    // replaces it instead of being added after a newline.
                    DataRow[] dr = dtBillParti.Select("bill_id=" + ds.Tables[0].Rows[i]["bill_id"].ToString(), "");
                    for (int ju = 0; ju < dr.Length; ju++)
                    {
                        if (four.Trim() == "")
                        {
                            four = dr[ju]["particular"].ToString();
                        }
                        else
                        {
                            four = four + Environment.NewLine + dr[ju]["particular"].ToString();
                        }
                    }
                }
                // ToShortDateString follows the current thread culture, so the date text depends
                // on the server culture; a null or non-date Bill_Date throws.
                five = Convert.ToDateTime(ds.Tables[0].Rows[i]["Bill_Date"]).ToShortDateString();
                six = Convert.ToString(ds.Tables[0].Rows[i]["Grand_Total"]);
                // Amounts are summed as decimals; Convert.ToDecimal on a Grand_Total holding
                // non-numeric text throws, and the whole report fails rather than skipping the
                // row.
                Totamt += Convert.ToDecimal(six);
                // Summed alongside Totamt, but cleared at each CodeNo change.
                SubTotamt += Convert.ToDecimal(six);
                if (ExcelFlag == 0)
                {
                    // Each value follows its marker strings in the argument list, and the values
                    // fill the seven cells in column order; MoveNextRow then moves on to the next
                    // row.
                    RTFFunc.PrintInTable11(ref doc, new object[] { "\\L", zero, "\\L", one, "\\L", two, "\\L", three, "\\L", four, "\\L", five, "\\R", six });
                    doc.MoveNextRow();
                }
                else
                {
                    dtSummary.Rows.Add(zero, one, two, three, four, five, six);
                }
                // These two are updated last because the ditto check and the sub total check above
                // need the previous row's values.
                prevparty = PartyName;
                prevCode = Convert.ToString(ds.Tables[0].Rows[i]["CodeNo"]);
            }
            // The closing sub total for the last CodeNo is only written when there was at least
            // one row, because the loop only writes sub totals when the code changes.
            if (ds.Tables[0].Rows.Count > 0)
            {
                if (ExcelFlag == 0)
                {
                    TopBotBothBorder = 3;
                    RTFFunc.DefineArray(ref Colwidth, DArrwid(new object[] { 1000, 1000, 4200, 2000, 5000, 1400, 1200 }));
                    TopLineDisplay = new short[1];
                    RTFFunc.DefineArray(ref TopLineDisplay, new object[] { 7 });
                    BottomBorder = TopBorder = false;
                    FontSizeRTF = "10";

                    doc.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                    FontName = "Courier";
                    doc.FontName(ref FontName);
                    doc.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder,
                      ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
                      ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
                      ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

                    FontBold = true;
                    doc.FontBold(ref FontBold);
                }

                six = five = four = three = "";
                zero = "";
                one = "";
                two = "";
                five = "Sub Total";

                six = Convert.ToString(SubTotamt);
                if (ExcelFlag == 0)
                {

                    RTFFunc.PrintInTable11(ref doc, new object[] { "\\L", zero, "\\L", one, "\\L", two, "\\L", three, "\\L", "\\B", four, "\\L", "\\B", five, "\\B", "\\R", six });
                    doc.MoveNextRow();
                    doc.EndTable();
                }
                else
                {
                    dtSummary.Rows.Add(zero, one, two, three, four, five, six);
                }

            }


            // The grand total is written even when the procedure returned no rows; in that case it
            // shows 0.
            if (ExcelFlag == 0)
            {
                TopBotBothBorder = 3;
                RTFFunc.DefineArray(ref Colwidth, DArrwid(new object[] { 1000, 1000, 4200, 2000, 5000, 1400, 1200 }));
                TopLineDisplay = new short[1];
                RTFFunc.DefineArray(ref TopLineDisplay, new object[] { 7 });
                BottomBorder = TopBorder = false;
                FontSizeRTF = "10";

                doc.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                FontName = "Courier";
                doc.FontName(ref FontName);
                doc.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder,
                  ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
                  ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
                  ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

                FontBold = true;
                doc.FontBold(ref FontBold);
            }

            six = five = four = three = "";
            zero = "";
            one = "";
            two = "";
            five = "Grand Total";

            // Totamt is the sum of every Grand_Total read, which equals the sum of all sub totals
            // printed above.
            six = Convert.ToString(Totamt);

            if (ExcelFlag == 0)
            {

                RTFFunc.PrintInTable11(ref doc, new object[] { "\\L", zero, "\\L", one, "\\L", two, "\\L", three, "\\L", "\\B", four, "\\L", "\\B", five, "\\B", "\\R", six });
                doc.MoveNextRow();
                doc.EndTable();
            }
            else
            {
                dtSummary.Rows.Add(zero, one, two, three, four, five, six);
            }
            if (ExcelFlag == 0)
            {
                // CloseRTFweb finishes the document, and its result becomes the method's return
                // value.
                return comanFunc.CloseRTFweb(ref doc);
            }
            else
            {

                // In Excel mode the header text, column widths and table go into session instead
                // of the return value; the title uses today's date, not the datefrom or dateto
                // range.
                HttpContext.Current.Session["exheader1"] = "All Company";
                HttpContext.Current.Session["exheader"] = "Outstanding of Group " + GroupName + " as on " +
                    System.DateTime.Today.ToShortDateString();
                // Seven tilde-separated widths, one for each dtSummary column from z1 to z7.
                HttpContext.Current.Session["exColwidth"] = "10~10~40~15~15~15~10";
                HttpContext.Current.Session["DtChln"] = dtSummary;
                return "";

            }

        }

    }
}
