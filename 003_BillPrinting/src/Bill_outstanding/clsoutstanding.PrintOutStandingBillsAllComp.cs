/*
 * Builds the all-company outstanding-bills report. Output is an RTF document, or a DataTable
 * handed to the session for a spreadsheet export when the instance value ExcelFlag is nonzero.
 * Both methods run the stored procedure UspBillOutStading_Rep, prefix each bill number with its
 * cost-center name, sort a DataView by the chosen key and print it row by row. A running line
 * count triggers carried-forward and brought-forward balance rows around a page break. They share
 * the class's RTF layout fields (Colwidth, TopBorder, TopBotBothBorder, font settings and more)
 * and the command field cmd2, each set just before the call that reads it. The first method hands
 * off to Print_outStandingBillsAllCompWithParticular when the company's Print_Billdesc_out is 1;
 * the second adds a column of bill particulars from the procedure's second result table.
 */
using System;
using System.Data;

namespace Bill_outstanding
{
public partial class clsoutstanding
{
        /// <summary>
        /// Returns the text from CloseRTFweb in RTF mode, or an empty string in Excel mode after
        /// storing the grid in the session. nOrder picks the sort column (1 refcode, 2 PartyName, 3
        /// Bill_Date, 4 Grand_Total, 5 Bill_no), ascDsc 1 or 2 picks the direction, and bCompWise
        /// puts Compname ahead of that column.
        /// </summary>
        public string Print_outStandingBillsAllComp(string filepath, int Userid, bool bDoss, bool bScreen, string datefrom, string dateto, int nOrder, int ascDsc, int costcenter, string scase, bool bCompWise, int continfo)
        {
            DataTable dtttt = new DataTable("TblGrd");
            // The company comes from Session["Company_id"]; BillCom is built in GETDETAILS mode
            // here only so Print_Billdesc_out can choose between this layout and the one with bill
            // particulars.
            BillCom ocomB = new BillCom(Convert.ToInt32(System.Web.HttpContext.Current.Session["Company_id"]), "GETDETAILS");
            if (ocomB.Print_Billdesc_out == 1)
            {
                // Every argument is passed on unchanged, and nothing below runs in this case.
                return Print_outStandingBillsAllCompWithParticular(filepath, Userid, bDoss, bScreen, datefrom, dateto, nOrder, ascDsc, costcenter, scase, bCompWise,continfo);
            }
            int i, j, col1, col2, col3, col4, col5, col6, Colwidthtot;
            // Page capacity in counted lines: the check happens before each row and fires once
            // LineCount exceeds 40, so the first page holds up to 41 counted lines.
            int TotLine = 40;
            string wm, strOrderBy;

            bool bold_print;
            // GTotal and GrndTotal receive the same addition for every row; GTotal feeds the Bal.
            // C/F and Bal. B/F rows, GrndTotal the closing Total, so the two always agree.
            long GTotal;
            int LineCount = 0;
            long GrndTotal = 0;
            clsComman objComman = new clsComman();

            strOrderBy = "";
            // Dates are reformatted only when given; an empty string stays empty.
            if (datefrom != "")
                datefrom = comanFunc.return_DateFormat(datefrom );
            if (dateto != "")
                dateto = comanFunc.return_DateFormat(dateto);

            GrndTotal = 0;
            // Column widths in RTF layout units for code, company, party, bill number, date and
            // amount; they sum to 10500.
            col1 = 1000;
            col2 = 800;
            col3 = 4300;
            col4 = 1800;
            col5 = 1400;
            col6 = 1200;
            Colwidthtot = col1 + col2 + col3 + col4 + col5 + col6;
            string[] c ;
            
            // Each colwid value is a running sum of the widths, 1000, 1800, 6100, 7900, 9300 and
            // 10500, and these sums are what DefineArray puts into Colwidth.
            int colwid1 = col1;
            int colwid2 = col1 + col2;
            int colwid3 = col1 + col2 + col3;
            int colwid4 = col1 + col2 + col3 + col4;
            int colwid5 = col1 + col2 + col3 + col4 + col5;
            int colwid6 = Colwidthtot;

            Microsoft.Practices.EnterpriseLibrary.Data.Database DB =
           new CalriMex.Function.Function().GetDatabaseConnection(0, 0);
            RTFDoc.RTF rtfsub = new RTFDoc.RTF();
            
           string c1 = "", c2 = "", c3 = "", c4 = "", c5 = "", c6 = "";
            // ExcelFlag 0 writes RTF to filepath; any other value fills dtttt instead. Every later
            // output step checks the same flag, so one call produces only one kind of output.
            if (ExcelFlag == 0)
            {
                // The document is opened on filepath, margins and page settings applied, and the
                // header and footer defined once, all before the first table is added.
                rtfsub.Add(ref filepath);
                LeftMargin = "0.6";
                RightMargin = "0.6";
                TopMargin = "0.4";
                BotMargin = "0.4";
                rtfsub.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin, ref TopMargin, ref BotMargin, ref FirstPage, ref col136printer, ref samefontforwhole, ref shirnk);
                // Called once with true and once with false, each time with the same six widths
                // the body table uses.
                headerFooter_OutAllcmp(ref rtfsub, true, col1, col2, col3, col4, col5, col6, Colwidthtot);
                headerFooter_OutAllcmp(ref rtfsub, false, col1, col2, col3, col4, col5, col6, Colwidthtot);
            }
            else
            {
                // Grid columns are named z1 to z6, and the captions go in as the first data row,
                // so the exported sheet's heading line is row 0 of the table rather than the
                // column names.
                for (i = 1; i <= 6; i++)
                    dtttt.Columns.Add("z" + (i).ToString());

                c1 = "Code";
                c2 = "Comp.";
                c3 = "Party Name";
                c4 = "Bill No.";
                c5 = "Date";
                c6 = "Amount";
                dtttt.Rows.Add(c1, c2, c3, c4, c5, c6);

            }
            DataSet dsBill = new DataSet();
                if (ExcelFlag == 0)
                {
                    // Opens the first body table. The same sequence of widths, borders, font and
                    // AddTable repeats wherever a table starts, because AddTable takes these
                    // shared fields by reference and each table needs them set again.
                    Colwidth = new short[6];
                    RTFFunc.DefineArray(ref Colwidth, colwid1, colwid2, colwid3, colwid4, colwid5, colwid6);
                    BottomBorder = TopBorder = false;
                    FontSizeRTF = "9";
                    rtfsub.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                    FontName = "Courier";
                    rtfsub.FontName(ref FontName);
                    rtfsub.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                }

                // An ascDsc other than 1 or 2 leaves strOrderBy empty, and the DataView then sorts
                // that key ascending.
                if (ascDsc == 1) // 1=Asc
                {
                    strOrderBy = "ASC";
                }
                else if (ascDsc == 2)
                {
                    strOrderBy = "DESC";
                }

                // One ordering of the scase tokens is rewritten to "0~2~3", so the procedure
                // receives a single spelling of that choice.
                if (scase.Trim() == "0~3~2")
                {
                    scase = "0~2~3";
                }

                // cmd2 is a shared field that is replaced here; the parameter names below must
                // match those the procedure declares.
                cmd2 = DB.GetStoredProcCommand("UspBillOutStading_Rep");
                DB.AddInParameter(cmd2, "@UserId", DbType.Int16, Userid);
                // Session["SoftType"] must be present, since ToString on a missing entry throws
                // before the query runs.
                DB.AddInParameter(cmd2, "@SoftType", DbType.String, System.Web.HttpContext.Current.Session["SoftType"].ToString());
                DB.AddInParameter(cmd2, "@scase", DbType.String, scase);
                DB.AddInParameter(cmd2, "@costcenter", DbType.Int16, costcenter);
                DB.AddInParameter(cmd2, "@Datefrom", DbType.String, "");
                DB.AddInParameter(cmd2, "@Dateto", DbType.String, "");
                DB.AddInParameter(cmd2, "@ascDsc", DbType.Int16, ascDsc);
                DB.AddInParameter(cmd2, "@cmsassid", DbType.Int16, CalriMex.CoUserSettings.UserAssociationId);


                // @ArchiveData is added only when the session flag equals "1"; otherwise the
                // parameter is not sent at all.
                if (System.Web.HttpContext.Current.Session["ArchiveData"] != null && System.Web.HttpContext.Current.Session["ArchiveData"].ToString() == "1")
                    DB.AddInParameter(cmd2, "@ArchiveData", DbType.String, 1);
                // CommandTimeout is in seconds, so the query may run a very long time before
                // ADO.NET stops waiting.
                cmd2.CommandTimeout = 500000;
                dsBill = DB.ExecuteDataSet(cmd2);
                CalriMex.Function.Function objfun = new CalriMex.Function.Function();
                CalriMex.Pridedor ofun = new CalriMex.Pridedor();
                object[] parentid = new object[100];

                string sPartyName;
                int Releaseid = 0;
                // Bill_No is rewritten in the result table before the view is sorted, so sorting
                // by bill number compares the prefixed text. For example, CostCenterID 4 and
                // Bill_No 117 become the name returned for company j and center 4, a slash, then
                // 117. Rows whose CostCenterID is 0 or less keep their number.
                for (i = 0; i <= dsBill.Tables[0].Rows.Count - 1;++i )
                {
                    // Convert.ToInt16 throws on a null or out-of-range value, so every row needs a
                    // CostCenterID and a Company_Id between -32768 and 32767.
                    Releaseid = Convert.ToInt16(dsBill.Tables[0].Rows[i]["CostCenterID"]);
                    j = Convert.ToInt16(dsBill.Tables[0].Rows[i]["Company_Id"]);
                    if (Releaseid > 0)
                        dsBill.Tables[0].Rows[i]["Bill_No"] = get_CostCenterName(DB, j, Releaseid) + "/" + dsBill.Tables[0].Rows[i]["Bill_No"].ToString();
                }

                DataView dv = new DataView();
                dv = dsBill.Tables[0].DefaultView;
                // In DataView sort text a direction applies only to the key it follows, and keys
                // without one sort ascending. With nOrder 2 and ascDsc 2 the view sorts PartyName
                // descending, then Bill_Date ascending. An nOrder outside 1 to 5 leaves the rows
                // in result-table order.
                if (bCompWise == false)
                {
                    if (nOrder == 1)
                    {
                        dv.Sort = "refcode " + strOrderBy + ",Bill_Date ";
                    }
                    else if (nOrder == 2)
                    {
                        dv.Sort = "PartyName " + strOrderBy + ",Bill_Date ";
                    }
                    else if (nOrder == 3)
                    {
                        dv.Sort = "Bill_Date " + strOrderBy;
                    }
                    else if (nOrder == 4)
                    {
                        dv.Sort = "Grand_Total " + strOrderBy;
                    }
                    else if (nOrder == 5)
                    {
                        dv.Sort = "Bill_no " + strOrderBy;
                    }
                }
                else
                {
                    // Compname comes first and always ascending, so the chosen key and direction
                    // act within each company. With nOrder 1 and ascDsc 2 the view sorts Compname
                    // ascending, refcode descending, then Bill_Date ascending.
                    if (nOrder == 1)
                    {
                        dv.Sort = "Compname,refcode " + strOrderBy + ",Bill_Date ";
                    }
                    else if (nOrder == 2)
                    {
                        dv.Sort = "Compname,PartyName " + strOrderBy + ",Bill_Date ";
                    }
                    else if (nOrder == 3)
                    {
                        dv.Sort = "Compname,Bill_Date " + strOrderBy;
                    }
                    else if (nOrder == 4)
                    {
                        dv.Sort = "Compname,Grand_Total " + strOrderBy;
                    }
                    else if (nOrder == 5)
                    {
                        dv.Sort = "Compname,Bill_no " + strOrderBy;
                    }
                }
                // c gets one slot per result row, or one slot for an empty result, so the distinct
                // keys stored below cannot exceed its length.
                if (dsBill.Tables[0].Rows.Count > 0)
                    c = new string[dsBill.Tables[0].Rows.Count];
                else
                    c = new string[1];
                int cindex = 0;
                LineCount = 0;
                GTotal = 0;
                // Each pass first checks whether the page is full, then counts and prints one
                // bill. The count grows by one per bill, by one more for a party name over 35
                // characters, and by whatever return_contInfo adds.
                for (i = 0; i <= dv.Count - 1; i++ )
                {

                    // Paging applies only to RTF output; in Excel mode LineCount keeps growing and
                    // is never reset.
                    if (LineCount > TotLine && ExcelFlag == 0)
                    {
                        // Closes the body table and opens a one-row table for the carried-forward
                        // balance. TopBotBothBorder 3 and a TopLineDisplay holding 6 are set for
                        // it. Because both are shared fields, they are set back to 0 and a fresh
                        // one-element array before the next body table.
                        rtfsub.EndTable();
                        TopBotBothBorder = 3;
                        Colwidth = new short[6];
                        RTFFunc.DefineArray(ref Colwidth, colwid1, colwid2, colwid3, colwid4, colwid5, colwid6);
                        TopLineDisplay = new short[1];
                        RTFFunc.DefineArray(ref TopLineDisplay, 6);
                        BottomBorder = false;
                        TopBorder = false;
                        FontSizeRTF = "9";
                        rtfsub.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                        FontName = "Courier";
                        rtfsub.FontName(ref FontName);
                        rtfsub.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

                        // GTotal is the sum of every bill printed so far, not just this page, so
                        // Bal. C/F here and Bal. B/F on the next page show the same figure.
                        c1 = ""; c2 = ""; c3 = ""; c4 = ""; c5 = "Bal. C/F"; c6 = Convert.ToString(GTotal);
                        RTFFunc.PrintInTable11(ref rtfsub, new object[] {"\\L", c1, "\\L", c2, "\\L", c3, "\\L", c4, "\\L", "\\B", c5, "\\R", "\\B", c6} );
                        rtfsub.MoveNextRow();
                        rtfsub.EndTable();
                        // After the page break a new body table starts with Bal. B/F as its first
                        // row, which is why LineCount restarts at 1 rather than 0.
                        rtfsub.pagebreak();
                        rtfsub.NewParaGraph();

                        LineCount = 0;
                        Colwidth = new short[6];
                        TopBotBothBorder = 0;
                        TopLineDisplay = new short[1];
                        RTFFunc.DefineArray(ref Colwidth, colwid1, colwid2, colwid3, colwid4, colwid5, colwid6);
                        BottomBorder = false;
                        TopBorder = false;
                        FontSizeRTF = "9";
                        rtfsub.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                        FontName = "Courier";
                        rtfsub.FontName(ref FontName);
                        rtfsub.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

                        c1 = ""; c2 = ""; c3 = ""; c4 = ""; c5 = "Bal. B/F"; c6 = Convert.ToString(GTotal);
                        RTFFunc.PrintInTable11(ref rtfsub, new object[] { "\\L", c1, "\\L", c2, "\\L", c3, "\\L", c4, "\\L", "\\B", c5, "\\R", "\\B", c6 });
                        rtfsub.MoveNextRow();

                        LineCount = LineCount + 1;
                    }
                    // Values are read from the sorted view, so dv[i] follows the chosen order, not
                    // the result-table order.
                    string strCompCode = Convert.ToString(dv[i]["Compname"]);
                    sPartyName = Convert.ToString(dv[i]["PartyName"]);
                    // A party name longer than 35 characters counts as two lines toward the page
                    // limit.
                    if (sPartyName.Length > 35)
                    {
                        LineCount = LineCount + 1;
                    }
                    // With continfo 1, non-blank contact text is appended below the name after a
                    // carriage return, and return_contInfo adds its own lines to LineCount through
                    // the ref argument.
                    if (continfo == 1)
                    {
                        wm = return_contInfo(Convert.ToString(dv[i]["ContInfo"]), ref LineCount);
                        if (wm.Trim() != "")
                            sPartyName = sPartyName + Convert.ToChar(13).ToString() + wm;
                    }

                    string refcode = Convert.ToString(dv[i]["refcode"]);
                    // Each row yields a key such as 3~1045 for Company_Id 3 and CodeNo 1045; when
                    // find_inarr returns false, the key is stored in the next free slot of c.
                    if (objComman.find_inarr(Convert.ToString(dv[i]["Company_Id"]) + "~" + Convert.ToString(dv[i]["CodeNo"]), c) == false)
                    {
                        c[cindex] = Convert.ToString(dv[i]["Company_Id"]) + "~" + Convert.ToString(dv[i]["CodeNo"]);
                        cindex++;
                    }

                    // Bold is switched off before every body row; only the closing Total turns it
                    // on.
                    bold_print = false;
                    rtfsub.FontBold(ref bold_print);
                    c1 = refcode;
                    c2 = strCompCode;
                    c3 = sPartyName;

                    c4 = Convert.ToString(dv[i]["Bill_no"]);
                    // A null Bill_Date converts to an empty string and prints blank; other dates
                    // use the current culture's short date format.
                    if (dv[i]["Bill_Date"].ToString() != "")
                    {
                        c5 = Convert.ToDateTime(dv[i]["Bill_Date"]).ToShortDateString();
                    }
                    else
                    {
                        c5 = "";
                    }
                    c6 = Convert.ToString(dv[i]["Grand_Total"]);
                    LineCount = LineCount + 1;

                    // Convert.ToInt64 parses the amount text, so Grand_Total must be a whole
                    // number; text such as 1250.50 throws a FormatException.
                    GrndTotal = GrndTotal + Convert.ToInt64 (c6);
                    GTotal = GTotal + Convert.ToInt64(c6);
                    // Each bill becomes one RTF table row or one grid row with the same six
                    // values.
                    if (ExcelFlag == 0)
                    {
                        RTFFunc.PrintInTable11(ref rtfsub, new object[] { "\\L", c1, "\\L", c2, "\\L", c3, "\\L", c4, "\\L", c5, "\\R", c6 });
                        rtfsub.MoveNextRow();
                    }
                    else
                        dtttt.Rows.Add(c1, c2, c3, c4, c5, c6);
                }

                // The Total row gets its own table with the same border settings as Bal. C/F, and
                // bold is turned on after AddTable so that row prints bold.
                if (ExcelFlag == 0)
                {
                TopBotBothBorder = 3;
                Colwidth = new short[6];
                RTFFunc.DefineArray(ref Colwidth, colwid1, colwid2, colwid3, colwid4, colwid5, colwid6);
                TopLineDisplay = new short[1];
                RTFFunc.DefineArray(ref TopLineDisplay, 6);
                BottomBorder = false;
                TopBorder = false;
                FontSizeRTF = "9";
                rtfsub.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                FontName = "Courier";
                rtfsub.FontName(ref FontName);
                rtfsub.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

                bold_print = true;
                rtfsub.FontBold(ref bold_print);
                }
                // GrndTotal covers every row in the view; bills of 500, 1200 and 300 give a Total
                // of 2000, and an empty result still ends with a Total of 0.
                c1 = ""; c2 = ""; c3 = ""; c4 = ""; c5 = "Total"; c6 = Convert.ToString(GrndTotal);
                if (ExcelFlag == 0)
                {
                    RTFFunc.PrintInTable11(ref rtfsub, new object[] { "\\L", c1, "\\L", c2, "\\L", c3, "\\L", c4, "\\L", "\\B", c5, "\\B", "\\R", c6 });
                    rtfsub.MoveNextRow();
                    rtfsub.EndTable();
                }
                else
                    dtttt.Rows.Add(c1, c2, c3, c4, c5, c6);
          

            // CloseRTFweb finishes the document, and its result becomes the method's return value.
            if (ExcelFlag == 0)
                return comanFunc.CloseRTFweb(ref rtfsub);
            else
            {
                // Excel output is handed over through session keys: exheader1 and exheader carry
                // heading text with today's date, exColwidth lists one width per grid column
                // separated by tildes, and DtChln holds the grid.
                System.Web.HttpContext.Current.Session["exheader1"]="All Company";
                System.Web.HttpContext.Current.Session["exheader"] ="Outstanding list as on " + DateTime.Today.ToShortDateString(); 
                System.Web.HttpContext.Current.Session["exColwidth"] ="10~10~40~15~15~10";
                System.Web.HttpContext.Current.Session["DtChln"] =dtttt;

                return "";
            }
        }


        /// <summary>
        /// Produces the all-company outstanding report with a seventh column listing each bill's
        /// particulars, sends date limits to the procedure, and breaks pages after 25 counted
        /// lines. Returns CloseRTFweb's result in RTF mode, or an empty string after filling the
        /// session grid in Excel mode.
        /// </summary>
        public string Print_outStandingBillsAllCompDateWithParticular(string filepath ,string CodeNo, int Userid, bool bDoss, bool bScreen, string datefrom, string dateto, int nOrder, int ascDsc, int costcenter, string scase, bool bCompWise, int continfo)
        {
            DataTable dtttt = new DataTable("TblGrd");

            string strcontInfo = "";
             string[] c;
            int i, j, Colwidthtot;
            string strCompCode, refcode;
            // Ditto text printed in the party column when a row repeats the previous row's
            // non-blank party text.
            string strDoss = "--- DO ---";
            string part;

            bool bold_print;
            // GTotal and GrndTotal again receive identical additions; here GrndTotal feeds the
            // balance rows and GTotal the closing Total, so both show the same figure.
            long GTotal;
            string strOrderBy = "";
            string strAscDsc = "";
            int LineCount = 0;
            long GrndTotal = 0;

            clsComman objComman = new clsComman();

            strCompCode = "";
            if (datefrom != "")
                datefrom = comanFunc.return_DateFormat(datefrom);
            if (dateto != "")
                dateto = comanFunc.return_DateFormat(dateto);

            GTotal =0 ;
            // Sum of the seven widths given to DArrwid below: 1000+1000+5000+2000+4200+1400+1200 =
            // 15800.
            Colwidthtot = 15800;

            Microsoft.Practices.EnterpriseLibrary.Data.Database DB =
           new CalriMex.Function.Function().GetDatabaseConnection(0,0);
            RTFDoc.RTF rtfsub = new RTFDoc.RTF();
            string c1 = "", c2 = "", c3 = "", c4 = "", c5 = "", c6 = "", c7 = "";
            if (ExcelFlag == 0)
            {
                rtfsub.Add(ref filepath);
                LeftMargin = "0.6";
                RightMargin = "0.6";
                TopMargin = "0.4";
                BotMargin = "0.4";
                // pageorientation is set to 1 here and stays in the shared field, while the first
                // method uses whatever value the field already holds.
                pageorientation = 1;
                rtfsub.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin, ref TopMargin, ref BotMargin, ref FirstPage, ref col136printer, ref samefontforwhole, ref shirnk);
                headerFooter_OutAllcmpDateWithParti(ref rtfsub, true, Colwidthtot);
                headerFooter_OutAllcmpDateWithParti(ref rtfsub, false, Colwidthtot);
            }
            else
            {
                // Seven grid columns z1 to z7 with a caption row first, matching the seven RTF
                // cells.
                for (i = 1; i <= 7; i++)
                    dtttt.Columns.Add("z" + (i).ToString());

                c1 = "Code";
                c2 = "Comp.";
                c3 = "Party Name";
                c4 = "Bill No.";
                c5 = "Bill particular";
                c6 = "Date";
                c7 = "Amount";
                dtttt.Rows.Add(c1, c2, c3, c4, c5, c6,c7);
         
            }
            DataSet dsBill = new DataSet();
                if (ExcelFlag == 0)
                {
                    // Widths go through DArrwid before DefineArray, rather than as precomputed
                    // running sums as in the first method.
                    RTFFunc.DefineArray(ref Colwidth, DArrwid(new object[] { 1000, 1000, 5000, 2000, 4200, 1400, 1200 }));
                    BottomBorder = TopBorder = false;
                    FontSizeRTF = "10";
                    rtfsub.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                    FontName = "Courier";
                    rtfsub.FontName(ref FontName);
                    rtfsub.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                }

                // These fragments reach the procedure as @sOrderBy. nOrder 1 and 2 both send order
                // by CodeNo, and nOrder 5 or any other value sends an empty string; the rows are
                // sorted again by the DataView below.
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
                // strAscDsc is used only in the DataView sort; the procedure receives ascDsc as a
                // number.
                if (ascDsc == 1) // 1=Asc
                {

                    strAscDsc = "ASC";
                }
                else if (ascDsc == 2)
                {
                    strAscDsc = "DESC";
                }

                if (scase.Trim() == "0~3~2")
                {
                    scase = "0~2~3";
                }

                cmd2 = DB.GetStoredProcCommand("UspBillOutStading_Rep");
                DB.AddInParameter(cmd2, "@UserId", DbType.Int16, Userid);
                DB.AddInParameter(cmd2, "@SoftType", DbType.String, System.Web.HttpContext.Current.Session["SoftType"].ToString());
                DB.AddInParameter(cmd2, "@scase", DbType.String, scase);
                DB.AddInParameter(cmd2, "@costcenter", DbType.Int16, costcenter);
                // The reformatted dates are sent here, along with @ReportType, @sOrderBy and
                // @printDESC, and the code afterwards expects at least two result tables.
                DB.AddInParameter(cmd2, "@Datefrom", DbType.String, datefrom);
                DB.AddInParameter(cmd2, "@Dateto", DbType.String, dateto);
                DB.AddInParameter(cmd2, "@ascDsc", DbType.Int16, ascDsc);
                DB.AddInParameter(cmd2, "@ReportType", DbType.String, "outbillallcompdate");
                DB.AddInParameter(cmd2, "@sOrderBy", DbType.String, strOrderBy);
                DB.AddInParameter(cmd2, "@printDESC", DbType.Int16, 1);
                DB.AddInParameter(cmd2, "@cmsassid", DbType.Int16, CalriMex.CoUserSettings.UserAssociationId);


                if (System.Web.HttpContext.Current.Session["ArchiveData"] != null && System.Web.HttpContext.Current.Session["ArchiveData"].ToString() == "1")
                    DB.AddInParameter(cmd2, "@ArchiveData", DbType.String, 1);

                cmd2.CommandTimeout = 500000;
                dsBill = DB.ExecuteDataSet(cmd2);
                // Tables[1] must exist; a result with only one table makes this line throw.
                DataTable dtbillparti = dsBill.Tables[1];
                CalriMex.Function.Function objfun = new CalriMex.Function.Function();
                CalriMex.Pridedor ofun = new CalriMex.Pridedor();
                object[] parentid = new object[100];
                string sPartyName;
                int Releaseid = 0;

                // Same cost-center prefixing as in the first method, done before the view is
                // sorted.
                for (i = 0; i <= dsBill.Tables[0].Rows.Count - 1; ++i)
                {
                    Releaseid = Convert.ToInt16(dsBill.Tables[0].Rows[i]["CostCenterID"]);
                   j = Convert.ToInt16(dsBill.Tables[0].Rows[i]["Company_Id"]);
                    if (Releaseid > 0)
                        dsBill.Tables[0].Rows[i]["Bill_No"] = get_CostCenterName(DB, j, Releaseid) + "/" + dsBill.Tables[0].Rows[i]["Bill_No"].ToString();
                }


                DataView dv = new DataView();
                dv = dsBill.Tables[0].DefaultView;
                // These sort strings have no Bill_Date tiebreak. In company-wise mode Compname
                // stays ascending and strAscDsc applies only to the second key.
                if (bCompWise == false)
                {
                    if (nOrder == 1)
                    {
                        dv.Sort = "refcode " + strAscDsc;

                    }
                    else if (nOrder == 2)
                    {
                        dv.Sort = "PartyName " + strAscDsc;

                    }
                    else if (nOrder == 3)
                    {
                        dv.Sort = "Bill_Date " + strAscDsc;

                    }
                    else if (nOrder == 4)
                    {
                        dv.Sort = "Grand_Total " + strAscDsc;

                    }
                    else if (nOrder == 5)
                    {
                        dv.Sort = "bill_no " + strAscDsc;

                    }
                }
                else
                {
                    if (nOrder == 1)
                    {
                        dv.Sort = "Compname,refcode " + strAscDsc;

                    }
                    else if (nOrder == 2)
                    {
                        dv.Sort = "Compname,PartyName " + strAscDsc;

                    }
                    else if (nOrder == 3)
                    {
                        dv.Sort = "Compname,Bill_Date " + strAscDsc;

                    }
                    else if (nOrder == 4)
                    {
                        dv.Sort = "Compname,Grand_Total " + strAscDsc;

                    }
                    else if (nOrder == 5)
                    {
                        dv.Sort = "Compname,bill_no " + strAscDsc;

                    }
                }
                // part and refcode hold the previous row's party text and code for the blanking
                // and ditto logic below; both start empty so the first row prints in full.
                part = refcode = "";
                if (dsBill.Tables[0].Rows.Count > 0)
                    c = new string[dv.Count];
                else
                    c = new string[1];
                int cindex = 0;
                LineCount = 0;
                // The page check runs before each row with a fixed limit of 25 counted lines.
                // Particulars beyond the first each add a line, so a bill with three particulars
                // counts as three lines.
                for (i = 0; i <= dv.Count - 1; i++)
                {
                    // In Excel mode this block only resets LineCount and sets the Bal. B/F values
                    // without writing them, so the grid gets no balance rows and part and refcode
                    // are not cleared.
                    if (LineCount > 25)
                    {
                        if (ExcelFlag == 0)
                        {
                            rtfsub.EndTable();
                            TopBotBothBorder = 3;
                            RTFFunc.DefineArray(ref Colwidth, DArrwid(new object[] { 1000, 1000, 5000, 2000, 4200, 1400, 1200 }));
                            TopLineDisplay = new short[1];
                            RTFFunc.DefineArray(ref TopLineDisplay, 7);
                            BottomBorder = TopBorder = false;
                            FontSizeRTF = "10";
                            rtfsub.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                            FontName = "Courier";
                            rtfsub.FontName(ref FontName);
                            rtfsub.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

                            c1 = c2 = c3 = c4 = c5 = "";
                            c6 = "Bal. C/F";
                            // GrndTotal here is the total of all bills before this row, across
                            // every page so far.
                            c7 = Convert.ToString(GrndTotal);
                            RTFFunc.PrintInTable11(ref rtfsub, new object[] { "\\L", c1, "\\L", c2, "\\L", c3, "\\L", c4, "\\L", "\\B", c5, "\\L", "\\B", c6, "\\R", "\\B", c7 });
                            rtfsub.MoveNextRow();
                            rtfsub.EndTable();
                            rtfsub.pagebreak();
                            rtfsub.NewParaGraph();
                            // Clearing part and refcode makes the first row on the new page show
                            // its code and party again instead of blanks or the ditto text.
                            part = refcode = "";
                        }
                        LineCount = 0;
                        TopBotBothBorder = 0;
                        // These resets run in both modes; a fresh one-element TopLineDisplay keeps
                        // the 7 set for the balance row out of the next body table.
                        TopLineDisplay = new short[1];
                        if (ExcelFlag == 0)
                        {
                            RTFFunc.DefineArray(ref Colwidth, DArrwid(new object[] { 1000, 1000, 5000, 2000, 4200, 1400, 1200 }));
                            BottomBorder = TopBorder = false;
                            FontSizeRTF = "10";
                            rtfsub.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                            FontName = "Courier";
                            rtfsub.FontName(ref FontName);
                            rtfsub.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                        }

                        c1 = c2 = c3 = c4 = c5 = "";
                        c6 = "Bal. B/F";
                        c7 = Convert.ToString(GrndTotal);
                        if (ExcelFlag == 0)
                        {
                            RTFFunc.PrintInTable11(ref rtfsub, new object[] { "\\L", c1, "\\L", c2, "\\L", c3, "\\L", c4, "\\L", "\\B", c5, "\\L", "\\B", c6, "\\R", "\\B", c7 });
                            rtfsub.MoveNextRow();
                        }

                        LineCount = LineCount + 1;
                    }
                    strCompCode = Convert.ToString(dv[i]["Compname"]);
                    sPartyName = Convert.ToString(dv[i]["PartyName"]);
                    if (sPartyName.Length > 35)
                    {
                        LineCount = LineCount + 1;
                    }
                    if (continfo == 1)
                    {
                        strcontInfo = return_contInfo(Convert.ToString(dv[i]["ContInfo"]), ref LineCount);
                        if (strcontInfo.Trim() != "")
                            sPartyName = sPartyName + Convert.ToChar(13).ToString() + strcontInfo;
                    }

                    if (objComman.find_inarr(Convert.ToString(dv[i]["Company_Id"]) + "~" + Convert.ToString(dv[i]["CodeNo"]), c) == false)
                    {
                        c[cindex] = Convert.ToString(dv[i]["Company_Id"]) + "~" + Convert.ToString(dv[i]["CodeNo"]);
                        cindex++;
                    }

                    bold_print = false;
                    rtfsub.FontBold(ref bold_print);
                    // The code is left blank when it matches the previous row, so grouped rows
                    // show it once on each page.
                    c1 = (refcode == Convert.ToString(dv[i]["refcode"])) ? "" : Convert.ToString(dv[i]["refcode"]);
                      
                    c2 = strCompCode;
                    // The comparison uses the full party text, including any appended contact
                    // lines. A match shows --- DO --- unless that text is blank, in which case the
                    // blank name is printed.
                    if (part == sPartyName )
                    {
                        c3 = part.Trim() != "" ? strDoss : sPartyName;
                    }
                    else
                    {
                        c3 = sPartyName;
                    }
                    c4 = Convert.ToString(dv[i]["Bill_no"]);
                    c5 = "";
                    // A bill_id of 0 skips the lookup. Otherwise the matching rows of the second
                    // table are joined with line breaks in their returned order, so particulars A
                    // and B give A, a newline, then B.
                    if (dv[i]["bill_id"].ToString().Trim() != "0")
                    {
                        DataRow[] foundRows;
                        // The filter is built by concatenation, so bill_id must be numeric text
                        // for DataTable.Select to parse it.
                        foundRows = dtbillparti.Select("bill_id=" + dv[i]["bill_id"].ToString(), "");
                        for (int j1 = 0; j1 < foundRows.Length; j1++)
                        {
                            if (c5.Trim() == "")
                            {
                                c5 = foundRows[j1]["particular"].ToString();
                            }
                            else
                            {
                                c5 = c5 + System.Environment.NewLine + foundRows[j1]["particular"].ToString();
                            }
                            // The first particular shares the bill's own line; each further one
                            // adds a line to the page count.
                            if (j1 > 0)
                                LineCount++;
                        }
                    }
                    if (dv[i]["Bill_Date"].ToString() != "")
                    {
                        c6 = Convert.ToDateTime(dv[i]["Bill_Date"]).ToShortDateString();
                    }
                    else
                    {
                        c6 = "";
                    }
                    // Grand_Total must be whole-number text, since Convert.ToInt64 throws a
                    // FormatException on a value such as 99.50.
                    c7 = Convert.ToString(dv[i]["Grand_Total"]);

                    GTotal = GTotal + Convert.ToInt64(c7);

                    LineCount = LineCount + 1;

                    GrndTotal = GrndTotal + Convert.ToInt64(c7);
                    if (ExcelFlag == 0)
                    {
                        RTFFunc.PrintInTable11(ref rtfsub, new object[] { "\\L", c1, "\\L", c2, "\\L", c3, "\\L", c4, "\\L", c5, "\\L", c6, "\\R", c7 });
                        rtfsub.MoveNextRow();
                    }
                    else
                        dtttt.Rows.Add(c1, c2, c3, c4, c5, c6, c7);

                    // Stored after printing so the next row compares against this one.
                    part = sPartyName;
                    refcode = Convert.ToString(dv[i]["refcode"]);
                }

                // The closing table uses TopBotBothBorder 3 and a TopLineDisplay holding 7 for the
                // seven columns, then bold is turned on for the Total row.
                if (ExcelFlag == 0)
                {
                    TopBotBothBorder = 3;
                    RTFFunc.DefineArray(ref Colwidth, DArrwid(new object[] { 1000, 1000, 5000, 2000, 4200, 1400, 1200 }));
                    TopLineDisplay = new short[1];
                    RTFFunc.DefineArray(ref TopLineDisplay, 7);
                    BottomBorder = TopBorder = false;
                    FontSizeRTF = "10";
                    rtfsub.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                    FontName = "Courier";
                    rtfsub.FontName(ref FontName);
                    rtfsub.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

                    bold_print = true;
                    rtfsub.FontBold(ref bold_print);
                }
                c1 = c2 = c3 = c4 = c5 = "";
                c6 = "Total";
                // GTotal is the sum over the whole view, and 0 when there are no rows.
                c7 = Convert.ToString(GTotal);
                if (ExcelFlag == 0)
                {
                    RTFFunc.PrintInTable11(ref rtfsub, new object[] { "\\L", c1, "\\L", c2, "\\L", c3, "\\L", c4, "\\L", "\\B", c5, "\\L", "\\B", c6, "\\B", "\\R", c7 });
                    rtfsub.MoveNextRow();
                    rtfsub.EndTable();
                }
                else
                    dtttt.Rows.Add(c1, c2, c3, c4, c5, c6, c7);
         

            if (ExcelFlag == 0)
                return comanFunc.CloseRTFweb(ref rtfsub);
            else
            {
               
                // The session handoff matches the first method, with seven tilde-separated widths
                // for the seven grid columns and a heading covering all parties.
                System.Web.HttpContext.Current.Session["exheader1"]="All Company";
                System.Web.HttpContext.Current.Session["exheader"] ="Outstanding of all Party  as on " + DateTime.Today.ToShortDateString();
                System.Web.HttpContext.Current.Session["exColwidth"] ="10~10~40~15~15~15~10";
                System.Web.HttpContext.Current.Session["DtChln"] =dtttt;

                return "";
            }

        }


    }
}
