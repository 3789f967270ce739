/*
 * Builds a list of outstanding bills grouped by group number, either as an RTF document or as a
 * seven-column DataTable for spreadsheet export, chosen by ExcelFlag. One stored procedure call
 * returns the bills and their particulars. Bill numbers get a cost-center prefix, and a DataView
 * then sorts the rows by group (optionally company first) and a chosen key. A single pass over the
 * sorted rows writes a group heading, one row per bill with optional detail lines, a subtotal
 * whenever the group number changes, and, in RTF mode, page breaks with carried-forward balances.
 * The RTF path returns the closed document; the export path leaves the table and header texts in
 * session state and returns an empty string.
 */
using System;
using System.Data;
using System.Linq;
using System.Data.SqlClient;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;
using CalriMex;
using System.Web;


namespace Bill_outstanding
{
    public partial class clsoutstanding
    {
        #region "Print_outStandingBillsAllCompgrpdetailWithParti"
        /// <summary>
        /// Returns the output of CloseRTFweb when ExcelFlag is 0, otherwise an empty string.
        /// Userid, scase, costcenter and ascDsc go to the stored procedure; nOrder and bCompWise
        /// choose the sort; printdetail adds the tilde-separated billParti lines under each bill;
        /// continfo equal to 1 appends contact text to the party name. filepath is handed to the
        /// RTF object before any content is written.
        /// </summary>
        public string Print_outStandingBillsAllCompgrpdetailWithParti(string filepath, int Userid, bool bDoss, bool bScreen, string datefrom, string dateto, int nOrder, int ascDsc, int costcenter, string scase, bool bCompWise, bool printdetail, int continfo)//09-01-09 continfo-0-contact person not required,1-required
        {
            // Only the export path fills this table; its seven columns z1 to z7 line up with date,
            // company, assessment year, bill number, particulars, party name and amount.
            DataTable dtGrd = new System.Data.DataTable("TblGrd");
            string rundate, contactperson;
            contactperson = "";
            string ascdsc;
            int i, company_id;
            bool printbold;
            // grdtotal accumulates every bill amount and feeds the final Total row and the
            // carried-forward and brought-forward balances at page breaks. pagetotal accumulates
            // only the current group and is cleared when the group changes, so it feeds the group
            // subtotal rows.
            long grdtotal, pagetotal;
            string[] particular;
            string d, cmp, ass, bno, bparti, pnm, amt;
            string s1;
            clsComman objComman = new clsComman();

            pagetotal = 0;
            ascdsc = "";
            grdtotal = 0;

            CalriMex.Function.Function objDB = new CalriMex.Function.Function();
            CalriMex.Pridedor objFile = new CalriMex.Pridedor();


            if (datefrom != "")
            {
                datefrom = comanFunc.return_DateFormat(datefrom);
            }

            if (dateto != "")
            {
                dateto = comanFunc.return_DateFormat(dateto);
            }

            grdtotal = 0;
            // Full printable width in the same units as the column widths; the seven widths used
            // below (1400+1200+800+1800+5000+4400+1200) add up to exactly 15800, so the one-column
            // heading tables span the same width as the bill tables.
            int nOutWidth = 15800;
            Database dbObj;
            dbObj = objDB.GetDatabaseConnection(0, 0);
            RTFDoc.RTF objRtf = new RTFDoc.RTF();

            // ExcelFlag equal to 0 selects RTF output; any other value builds dtGrd instead, and
            // every later branch tests the same flag so both outputs receive the same sequence of
            // rows.
            if (this.ExcelFlag == 0)
            {
                objRtf.Add(ref filepath);
                LeftMargin = "0.6";
                RightMargin = "0.6";
                TopMargin = "0.4";
                BotMargin = "0.4";
                pageorientation = 1;
                // Page layout and the two header/footer calls (first with true, then with false)
                // happen before any table is added to the document.
                objRtf.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin, ref TopMargin, ref BotMargin, ref FirstPage, ref col136printer, ref samefontforwhole, ref shirnk);

                headerFooter_OutAllcmpGrpDetailWithparti(ref objRtf, true, nOutWidth);
                headerFooter_OutAllcmpGrpDetailWithparti(ref objRtf, false, nOutWidth);



            }
            else
            {
                dtGrd.Columns.Add("z1");
                dtGrd.Columns.Add("z2");
                dtGrd.Columns.Add("z3");
                dtGrd.Columns.Add("z4");
                dtGrd.Columns.Add("z5");
                dtGrd.Columns.Add("z6");
                dtGrd.Columns.Add("z7");

                d = "Date";
                cmp = "Comp.";
                ass = "Ass. Yr.";
                bno = "Bill No.";
                bparti = "Bill particular";
                pnm = "Party Name";
                amt = "Amount";
                // The first row of the export table carries the column captions, so data rows
                // follow a header row.
                dtGrd.Rows.Add(d, cmp, ass, bno, bparti, pnm, amt);
            }

            DataSet ds = new DataSet();

            if (this.ExcelFlag == 0)
            {
                // Seven-column bill table. The same width list is set again before every later
                // seven-column table because Colwidth is shared member state that the
                // single-column heading tables overwrite with a one-element array.
                RTFFunc.DefineArray(ref Colwidth, DArrwid(new object[] {1400, 1200, 800, 1800, 5000, 4400,1200}));

                BottomBorder = TopBorder = false;
                FontSizeRTF = "9";
                objRtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                FontName = "Courier";
                objRtf.FontName(ref FontName);
                objRtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight,
                                   ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            }

            // Only the last sort key gets this direction. For any ascDsc other than 1 or 2, ascdsc
            // stays empty and the DataView sorts ascending; grpno and companyname are always
            // ascending.
            if (ascDsc == 1)
            {
                ascdsc = "ASC";
            }
            else if (ascDsc == 2)
            {
                ascdsc = "DESC";
            }

            // Rewrites this one ordering of the case string to "0~2~3" before it reaches the
            // stored procedure; any other value is passed as given.
            if (scase.Trim() == "0~3~2")
            {
                scase = "0~2~3";
            }

            cmd2 = dbObj.GetStoredProcCommand("UspBillOutStading_Rep");

            dbObj.AddInParameter(cmd2, "@UserId", System.Data.DbType.Int16, Userid);
            // The session must contain SoftType; a missing entry makes ToString throw a
            // NullReferenceException before the query runs.
            dbObj.AddInParameter(cmd2, "@SoftType", System.Data.DbType.String, System.Web.HttpContext.Current.Session["SoftType"].ToString());
            dbObj.AddInParameter(cmd2, "@scase", System.Data.DbType.String, scase);
            dbObj.AddInParameter(cmd2, "@costcenter", System.Data.DbType.Int16, costcenter);
            dbObj.AddInParameter(cmd2, "@Datefrom", System.Data.DbType.String, "");
            dbObj.AddInParameter(cmd2, "@Dateto", System.Data.DbType.String, "");
            dbObj.AddInParameter(cmd2, "@ascDsc", System.Data.DbType.Int16, ascDsc);
            dbObj.AddInParameter(cmd2, "@printDESC", System.Data.DbType.Int16, 1);
            dbObj.AddInParameter(cmd2, "@ReportType", System.Data.DbType.String, "outbillallcompgrpdetail");
            dbObj.AddInParameter(cmd2, "@cmsassid", DbType.Int16, CoUserSettings.UserAssociationId);

            // The archive parameter is added only when the session holds ArchiveData and its text
            // is exactly "1"; otherwise the procedure is called without it.
            if (HttpContext.Current.Session["ArchiveData"] != null)
                if (HttpContext.Current.Session["ArchiveData"].ToString() == "1")
                    dbObj.AddInParameter(cmd2, "@ArchiveData", System.Data.DbType.String, 1);


            // CommandTimeout is measured in seconds, so the report query is allowed to run for a
            // very long time.
            cmd2.CommandTimeout = 500000;
            ds = dbObj.ExecuteDataSet(cmd2);
            DataTable dtpar;
            // The procedure must return at least two result sets: table 0 holds one row per bill
            // and table 1 holds the particulars looked up by bill_id further down.
            dtpar = ds.Tables[1];

            string partyname;
            object[] ChallanDt = new object[100];
            int j;
            int CostCenterId = 0;

            // Prefixes Bill_No with the cost-center name when CostCenterID is positive, so
            // cost-center name "HO" and bill 123 become "HO/123". This runs before sorting, so
            // ordering by bill number (nOrder 5) sorts on the prefixed text.
            for (i = 0; i <= ds.Tables[0].Rows.Count - 1; i++)
            {
                // Both IDs go through ToInt16, so a value above 32767 throws an OverflowException.
                CostCenterId = Convert.ToInt16(ds.Tables[0].Rows[i]["CostCenterID"]);
                company_id = Convert.ToInt16(ds.Tables[0].Rows[i]["Company_Id"]);
                if (CostCenterId > 0)
                {
                    ds.Tables[0].Rows[i]["Bill_No"] = get_CostCenterName(dbObj, company_id, CostCenterId) + "/" + ds.Tables[0].Rows[i]["Bill_No"];
                }
            }

            DataView dv;
            dv = ds.Tables[0].DefaultView;
            // grpno is the leading key within the chosen scope, and the group-change test in the
            // main loop depends on that. With bCompWise the rows are ordered by company first, so
            // the same group number can come back under another company and start a new run.
            // nOrder values outside 1 to 5 leave Sort unset, which keeps the table's own row
            // order.
            if (bCompWise == false)
            {
                if (nOrder == 1)
                {
                    dv.Sort = "grpno,CodeNo " + ascdsc;
                }
                else if (nOrder == 2)
                {
                    dv.Sort = "grpno,partyname " + ascdsc;
                }
                else if (nOrder == 3)
                {
                    dv.Sort = "grpno,Bill_Date " + ascdsc;
                }
                else if (nOrder == 4)
                {
                    dv.Sort = "grpno,grand_total " + ascdsc;
                }
                else if (nOrder == 5)
                {
                    dv.Sort = "grpno,Bill_no " + ascdsc;
                }
            }
            else
            {
                if (nOrder == 1)
                {
                    dv.Sort = "companyname,grpno,CodeNo " + ascdsc;
                }
                else if (nOrder == 2)
                {
                    dv.Sort = "companyname,grpno,partyname " + ascdsc;
                }
                else if (nOrder == 3)
                {
                    dv.Sort = "companyname,grpno,Bill_Date " + ascdsc;
                }
                else if (nOrder == 4)
                {
                    dv.Sort = "companyname,grpno,grand_total " + ascdsc;
                }
                else if (nOrder == 5)
                {
                    dv.Sort = "companyname,grpno,bill_no " + ascdsc;
                }
            }

            // rundate has two jobs. Between rows it holds the previous row's group number for the
            // change test; while a row is being written it holds that bill's date.
            rundate = "";
            j = 0;

            string[] cmpids;
            // The array is sized to the row count, so the index cj of distinct keys cannot run
            // past the end; the one-element fallback covers an empty result.
            if (dv.Count > 0)
            {
                cmpids = new string[dv.Count];
            }
            else
            {
                cmpids = new string[1];
            }
            int cj = 0;
            for (i = 0; i <= dv.Count - 1; i++)
            {
                // The first row opens a full-width one-column table and prints the heading "Group
                // Code : <grpno> Tel No. <PhoneNo>", then reopens the seven-column bill table.
                // Setting rundate to the first group number here keeps the group-change test below
                // from firing on the first row.
                switch (i == 0)
                {
                    case true:
                        {
                            rundate = Convert.ToString(dv[i]["grpno"]).Trim();
                            if (ExcelFlag == 0)
                            {
                                // Colwidth is replaced by a one-element array holding the full
                                // width for the heading table.
                                Colwidth = new Int16[1];


                                RTFFunc.DefineArray(ref Colwidth, new object[] { nOutWidth });

                                BottomBorder = TopBorder = false;
                                FontSizeRTF = "9";
                                objRtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                                FontName = "Courier";
                                objRtf.FontName(ref FontName);
                                objRtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight,
                                           ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                            }


                            s1 = "Group Code : " + Convert.ToString(dv[i]["grpno"]) + " Tel No. " + Convert.ToString(dv[i]["PhoneNo"]);
                            if (ExcelFlag == 0)
                            {
                                RTFFunc.PrintInTable11(ref objRtf, "\\L", s1);
                                objRtf.MoveNextRow();
                            }
                            else
                            {
                                d = ""; cmp = ""; ass = ""; bno = ""; bparti = ""; pnm = ""; amt = "";
                                // In the export, the heading text goes into the first column and
                                // the other six are left blank.
                                dtGrd.Rows.Add(s1, cmp, ass, bno, bparti, pnm, amt);
                            }

                            // j counts lines written on the current RTF page; heading, bill,
                            // detail, subtotal and total rows all add to it.
                            j = j + 1;

                            if (ExcelFlag == 0)
                            {
                                RTFFunc.DefineArray(ref Colwidth, DArrwid(new object[] {1400, 1200, 800, 1800, 5000, 4400,1200}));

                                BottomBorder = TopBorder = false;
                                FontSizeRTF = "9";
                                objRtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                                FontName = "Courier";
                                objRtf.FontName(ref FontName);
                                objRtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight,
                                                   ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                            }
                        }
                        break;
                }

                // The page test runs before the current row is written, so the row that first
                // pushes j past 25 is still written and the break comes before the next row. The
                // outgoing page ends with a "Bal. C/F" row and the new page starts with a "Bal.
                // B/F" row, both showing grdtotal, the running total of all bills so far.
                // pagetotal is left untouched, so a group subtotal covers rows on both sides of a
                // break. Export mode never breaks.
                if (j > 25 && ExcelFlag == 0)
                {

                    if (ExcelFlag == 0)
                    {
                        objRtf.EndTable();
                        // TopBotBothBorder 3 together with TopLineDisplay {7} is the setting used
                        // for every balance, subtotal and total table in this method; it is set
                        // back to 0 for ordinary tables.
                        TopBotBothBorder = 3;

                        RTFFunc.DefineArray(ref Colwidth, DArrwid(new object[] {1400, 1200, 800, 1800, 5000, 4400,1200}));
                        TopLineDisplay = new short[1];
                        RTFFunc.DefineArray(ref TopLineDisplay, new object[] { 7 });
                        BottomBorder = false;
                        TopBorder = false;
                        FontSizeRTF = "9";
                        objRtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                        FontName = "Courier";
                        objRtf.FontName(ref FontName);
                        objRtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight,
                                         ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);


                        d = ""; cmp = ""; ass = ""; bno = ""; bparti = ""; pnm = ""; amt = "";
                        pnm = "Bal. C/F";
                        amt = Convert.ToString(grdtotal);
                        RTFFunc.PrintInTable11(ref objRtf, "\\L", d, "\\L", cmp, "\\L", ass, "\\L", bno, "\\R", "\\B", bparti, "\\R", "\\B", pnm, "\\B", "\\R", amt);
                        objRtf.MoveNextRow();


                        objRtf.EndTable();

                        // The page break is followed by a new paragraph before the next table is
                        // opened.
                        objRtf.pagebreak();
                        objRtf.NewParaGraph();
                    }
                    // The count restarts at 0 and the "Bal. B/F" row then adds one, so a fresh
                    // page begins with j equal to 1.
                    j = 0;
                    TopBotBothBorder = 0;
                    if (ExcelFlag == 0)
                    {
                        TopLineDisplay = new short[1];
                        RTFFunc.DefineArray(ref Colwidth, DArrwid(new object[] { 1400, 1200, 800, 1800, 5000, 4400, 1200 }));
                        BottomBorder = TopBorder = false;
                        FontSizeRTF = "9";
                        objRtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                        FontName = "Courier";
                        objRtf.FontName(ref FontName);
                        objRtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight,
                                         ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

                        d = ""; cmp = ""; ass = ""; bno = ""; bparti = ""; pnm = ""; amt = "";
                        pnm = "Bal. B/F";
                        amt = Convert.ToString(grdtotal);
                        RTFFunc.PrintInTable11(ref objRtf, "\\L", d, "\\L", cmp, "\\L", ass, "\\L", bno, "\\R", "\\B", bparti, "\\R", "\\B", pnm, "\\B", "\\R", amt);
                        objRtf.MoveNextRow();
                    }


                    j = j + 1;
                }

                // Fires when this row's grpno differs from the previous row's, which rundate holds
                // from the last line of the loop body. It closes the previous group with a
                // subtotal row carrying pagetotal and clears pagetotal. It then prints the new
                // group's heading in a full-width table and reopens the seven-column table. For
                // example, rows with grpno G1, G1, G2 give a subtotal of the two G1 amounts before
                // the G2 heading.
                switch (rundate.Trim() != Convert.ToString(dv[i]["grpno"]).Trim())
                {
                    case true:
                        {
                            if (ExcelFlag == 0)
                            {
                                TopBotBothBorder = 3;
                                RTFFunc.DefineArray(ref Colwidth, DArrwid(new object[] { 1400, 1200, 800, 1800, 5000, 4400, 1200 }));
                                TopLineDisplay = new short[1];
                                RTFFunc.DefineArray(ref TopLineDisplay, new object[] { 7 });
                                BottomBorder = false;
                                TopBorder = false;
                                FontSizeRTF = "9";
                                objRtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                                FontName = "Courier";
                                objRtf.FontName(ref FontName);
                                objRtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight,
                                                 ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                            }

                            d = ""; cmp = ""; ass = ""; bno = ""; bparti = ""; pnm = ""; amt = "";
                            pnm = "";
                            bparti = "";
                            bno = "";
                            ass = "";
                            cmp = "";
                            d = "";
                            // Only the amount is filled in a subtotal row; all label cells are
                            // blank.
                            amt = Convert.ToString(pagetotal);

                            if (ExcelFlag == 0)
                            {
                                RTFFunc.PrintInTable11(ref objRtf, "\\L", d, "\\L", cmp, "\\L", ass, "\\L", bno, "\\L", "\\B", bparti, "\\L", "\\B", pnm, "\\B", "\\R", amt);
                                objRtf.MoveNextRow();
                            }
                            else
                            {
                                dtGrd.Rows.Add(d, cmp, ass, bno, bparti, pnm, amt);
                            }

                            // Two lines are counted here: the subtotal row and the paragraph that
                            // follows the closed table.
                            j = j + 1;
                            pagetotal = 0;
                            j = j + 1;

                            if (ExcelFlag == 0)
                            {
                                objRtf.EndTable();

                                objRtf.NewParaGraph();

                                TopBotBothBorder = 0;
                                TopLineDisplay = new short[1];
                                Colwidth = new Int16[1];

                                RTFFunc.DefineArray(ref Colwidth, new object[] { nOutWidth });

                                BottomBorder = false;
                                TopBorder = false;
                                FontSizeRTF = "9";
                                objRtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                                FontName = "Courier";
                                objRtf.FontName(ref FontName);
                                objRtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight,
                                                ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                            }
                            s1 = "Group Code : " + Convert.ToString(dv[i]["grpno"]) + " Tel No. " + Convert.ToString(dv[i]["PhoneNo"]);

                            if (ExcelFlag == 0)
                            {
                                RTFFunc.PrintInTable11(ref objRtf, "\\L", s1);
                                objRtf.MoveNextRow();

                                j = j + 1;
                                objRtf.EndTable();
                                RTFFunc.DefineArray(ref Colwidth, DArrwid(new object[] { 1400, 1200, 800, 1800, 5000, 4400, 1200 }));
                                BottomBorder = false;
                                TopBorder = false;
                                FontSizeRTF = "9";
                                objRtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                                FontName = "Courier";
                                objRtf.FontName(ref FontName);
                                objRtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight,
                                                 ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                            }
                            else
                            {
                                // The export gets the new heading text in the first column,
                                // directly after the subtotal row.
                                d = ""; cmp = ""; ass = ""; bno = ""; bparti = ""; pnm = ""; amt = "";
                                amt = "";
                                pnm = "";
                                bparti = "";
                                bno = "";
                                ass = "";
                                cmp = "";
                                d = s1;
                                dtGrd.Rows.Add(d, cmp, ass, bno, bparti, pnm, amt);
                            }
                        }
                        break;
                }
                string compName = Convert.ToString(dv[i]["companyname"]);
                partyname = Convert.ToString(dv[i]["partyname"]);

                // A party name longer than 35 characters counts as one extra line, so a
                // 50-character name adds 2 to j together with the bill row itself.
                if (partyname.Length > 35)
                { j = j + 1; }
                if (continfo == 1)
                {
                    // return_contInfo receives j by reference, so it can change the line count.
                    // Non-blank contact text is appended to the party name after a carriage return
                    // (character 13).
                    contactperson = return_contInfo(Convert.ToString(dv[i]["ContInfo"]), ref j);

                    if (contactperson.Trim() != "")
                    {
                        partyname = partyname + Convert.ToChar(13) + contactperson;
                    }
                }

                // Records each distinct Company_Id~CodeNo pair at index cj when find_inarr returns
                // false for it; cj then equals the number of pairs stored.
                if (objComman.find_inarr(Convert.ToString(dv[i]["Company_Id"]) + "~" + Convert.ToString(dv[i]["CodeNo"]), cmpids) == false)
                {
                    cmpids[cj] = Convert.ToString(dv[i]["Company_Id"]) + "~" + Convert.ToString(dv[i]["CodeNo"]);
                    cj = cj + 1;
                }


                // Bill rows are written in normal weight; bold is switched on only before the
                // final Total row.
                printbold = false;
                objRtf.FontBold(ref printbold);
                // An empty Bill_Date gives a blank date cell; otherwise the date is printed in the
                // short date format of the current culture.
                if (dv[i]["Bill_Date"].ToString() != "")
                {
                    rundate = Convert.ToDateTime(dv[i]["Bill_Date"]).ToShortDateString();
                }
                else
                {
                    rundate = "";
                }
                cmp = ""; ass = ""; bno = ""; bparti = ""; pnm = ""; amt = "";
                cmp = compName;
                ass = Convert.ToString(dv[i]["Ass_Year"]);
                bno = Convert.ToString(dv[i]["Bill_no"]);
                bparti = "";
                // Bills whose bill_id is "0" get no particulars. For any other bill, every row of
                // table 1 with that bill_id is joined with line breaks into one cell, and each
                // line after the first adds one to j. For example, three matching particulars give
                // a three-line cell and add 2 here, plus 1 for the row itself below.
                if (dv[i]["bill_id"].ToString().Trim() != "0")
                {
                    DataRow[] drbp;
                    // The filter places the bill_id value in the expression without quotes, so
                    // bill_id must be numeric for the Select expression to parse.
                    drbp = dtpar.Select("bill_id=" + dv[i]["bill_id"].ToString(), "");
                    for (int ij = 0; ij <= drbp.Length - 1; ij++)
                    {
                        if (bparti.Trim() == "")
                        {
                            bparti = drbp[ij]["particular"].ToString();
                        }
                        else
                        {
                            bparti = bparti + Environment.NewLine + drbp[ij]["particular"].ToString();
                        }
                        if (ij > 0)
                        { j = j + 1; }
                    }
                }
                // The party column shows the code, a space and the name, including any contact
                // text appended above.
                pnm = Convert.ToString(dv[i]["CodeNo"]) + " " + partyname;
                amt = Convert.ToString(dv[i]["Grand_Total"]);
                // Grand_Total must convert to a whole number; text such as "12.50" makes
                // Convert.ToInt64 throw a FormatException. Each amount is added to both the
                // overall total and the group total.
                grdtotal = grdtotal + Convert.ToInt64(amt);
                pagetotal = pagetotal + Convert.ToInt64(amt);
                if (ExcelFlag == 0)
                {
                    RTFFunc.PrintInTable11(ref objRtf, "\\L", rundate, "\\L", cmp, "\\L", ass, "\\L", bno, "\\L", bparti, "\\L", pnm, "\\R", amt);
                    objRtf.MoveNextRow();
                }
                else
                {
                    dtGrd.Rows.Add(rundate, cmp, ass, bno, bparti, pnm, amt);
                }

                j = j + 1;

                // Each non-empty piece of billParti, split on '~', becomes its own row with only
                // the party column filled.
                if (printdetail == true)
                {
                    particular = dv[i]["billParti"].ToString().Split('~');
                    for (int m = 0; m <= particular.Length - 1; m++)
                    {
                        if (particular[m].Trim() != "")
                        {
                            rundate = "";
                            bparti = "";
                            bno = "";
                            ass = "";
                            cmp = "";

                            rundate = "";
                            cmp = "";
                            ass = "";
                            bno = "";
                            bparti = "";
                            pnm = particular[m].Trim();
                            amt = "";
                            if (ExcelFlag == 0)
                            {
                                RTFFunc.PrintInTable11(ref objRtf, "\\L", rundate, "\\L", cmp, "\\L", ass, "\\L", bno, "\\L", bparti, "\\L", pnm, "\\R", amt);
                                objRtf.MoveNextRow();
                            }
                            else
                            {
                                dtGrd.Rows.Add(rundate, cmp, ass, bno, bparti, pnm, amt);
                            }
                            // The line count assumes about 36 characters per line: a 20-character
                            // piece adds 1, and an 80-character piece adds 80/36 + 1 = 3.
                            if (particular[m].Trim().Length < 36)
                            {
                                j = j + 1;
                            }
                            else
                            {
                                j = j + (particular[m].Trim().Length / 36) + 1;
                            }
                        }
                    }
                }

                // Stores this row's group number for the change test on the next row.
                rundate = Convert.ToString(dv[i]["grpno"]).Trim();
            }
            // The last group still needs its subtotal after the loop, so a final subtotal row
            // carries pagetotal; with no rows at all this writes a subtotal of 0.
            rundate = "";
            ass = "";
            bno = "";
            bparti = "";
            cmp = "";
            rundate = "";
            pnm = "";
            amt = Convert.ToString(pagetotal);
            if (ExcelFlag == 0)
            {
                TopBotBothBorder = 3;
                RTFFunc.DefineArray(ref Colwidth, DArrwid(new object[] { 1400, 1200, 800, 1800, 5000, 4400, 1200 }));
                TopLineDisplay = new short[1];
                RTFFunc.DefineArray(ref TopLineDisplay, new object[] { 7 });
                BottomBorder = TopBorder = false;
                FontSizeRTF = "9";
                objRtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                FontName = "Courier";
                objRtf.FontName(ref FontName);
                objRtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight,
                                   ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

                RTFFunc.PrintInTable11(ref objRtf, "\\L", rundate, "\\L", cmp, "\\L", ass, "\\L", bno, "\\L", "\\B", bparti, "\\L", "\\B", pnm, "\\B", "\\R", amt);
                objRtf.MoveNextRow();

                j = j + 1;

                // Closes the subtotal table, opens another bordered table for the grand total and
                // turns bold on for the Total row.
                objRtf.EndTable();
                TopBotBothBorder = 3;

                RTFFunc.DefineArray(ref Colwidth, DArrwid(new object[] { 1400, 1200, 800, 1800, 5000, 4400, 1200 }));
                TopLineDisplay = new short[1];
                RTFFunc.DefineArray(ref TopLineDisplay, new object[] { 7 });
                BottomBorder = TopBorder = false;
                FontSizeRTF = "9";
                objRtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                FontName = "Courier";
                objRtf.FontName(ref FontName);
                objRtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight,
                                   ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                printbold = true;
                objRtf.FontBold(ref printbold);
            }
            else
            {
                dtGrd.Rows.Add(rundate, cmp, ass, bno, bparti, pnm, amt);
            }
            rundate = "";
            ass = "";
            bno = "";
            bparti = "";
            cmp = "";
            rundate = "";
            // The final row is labelled "Total" and carries grdtotal, the sum of every bill amount
            // in the result.
            pnm = "Total";
            amt = Convert.ToString(grdtotal);

            if (ExcelFlag == 0)
            {
                RTFFunc.PrintInTable11(ref objRtf, "\\L", rundate, "\\L", cmp, "\\L", ass, "\\L", bno, "\\R", "\\B", bparti, "\\R", "\\B", pnm, "\\B", "\\R", amt);
                objRtf.MoveNextRow();
                j = j + 1;
                objRtf.EndTable();
            }
            else
            {
                dtGrd.Rows.Add(rundate, cmp, ass, bno, bparti, pnm, amt);
            }


            // RTF mode returns whatever CloseRTFweb produces from the finished document.
            if (ExcelFlag == 0)
            {
                return comanFunc.CloseRTFweb(ref objRtf);
            }
            else
            {
                // Export mode passes its results through the session: two header texts, a
                // tilde-separated list of seven column widths matching dtGrd's columns, and the
                // table itself under "DtChln".
                System.Web.HttpContext.Current.Session["exheader1"] = "All company";
                System.Web.HttpContext.Current.Session["exheader"] = "Outstanding list as on " + System.DateTime.Today.ToShortDateString();
                System.Web.HttpContext.Current.Session["exColwidth"] = "10~10~10~15~15~40~10";
                System.Web.HttpContext.Current.Session["DtChln"] = dtGrd;

                return "";
            }

        }
        #endregion
    }
}
