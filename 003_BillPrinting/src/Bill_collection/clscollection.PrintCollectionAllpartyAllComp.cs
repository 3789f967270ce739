/*
 * Builds the collection report for all parties and all companies, either as an RTF document or as
 * a table for spreadsheet export, or hands the whole job to Print_CollectionAllpartyAllCompNew
 * when nCashflag is set. Receipt rows come from the stored procedure UspBillCollection_Rep, are
 * re-sorted in a DataView and written one per line, with running and grand totals. The instance
 * field ExcelFlag picks the output: 0 writes RTF through layout fields this partial class shares
 * (margins, column widths, borders, fonts, nlineno), and any other value fills a DataTable that is
 * passed on through session keys. The RTF path returns the text from comanFunc.CloseRTFweb, and
 * the table path returns an empty string.
 */
using System;
using System.Data;
using RTFDoc;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using CalriMex.Function;
using CalriMex;
using Microsoft.Practices.EnterpriseLibrary.Data;

namespace Bill_collection
{
    public partial class clscollection
    {



        /// <summary>
        /// CodeNo, bDoss and bScreen are only forwarded to the New variant. The session must hold
        /// "SoftType", and every other layout value comes from fields of this partial class.
        /// </summary>
        public string Print_CollectionAllpartyAllComp(string filepath, string CodeNo, int Userid, bool bDoss, bool bScreen, string datefrom, string dateto, int nOrder, int ascDsc, int costcenter, int nRec, string scase, bool bCompwise, bool nCashflag)
        {
            System.Data.DataTable m_DataTable = new System.Data.DataTable("TblGrd");

            // When nCashflag is true the other method does all the work, and none of the setup
            // below runs, not even the nlineno reset.
            if (nCashflag == true)
            {
                return  Print_CollectionAllpartyAllCompNew(filepath,  CodeNo,  Userid,  bDoss,  bScreen,  datefrom,  dateto,  nOrder,  ascDsc,  costcenter,  nRec,  scase,  bCompwise);
            }

            nlineno = 0;
            string OrderByFld;
            int LineLen;
            bool flag;
            decimal grandtotal = 0, discamt = 0, tdsreccert = 0, tdspenrecv = 0;
            string prevrefcode = "", prevpartyname = "", cname = "--- DO ---";
            decimal totalAmount;
            totalAmount = 0;
            // Empty dates skip conversion and go to the procedure as empty strings. The converted
            // form is also what the spreadsheet heading shows.
            if (datefrom != "")
            {
                datefrom = comanFunc.return_DateFormat(datefrom);
            }
            if (dateto != "")
            {
                dateto = comanFunc.return_DateFormat(dateto);
            }
            // LineLen is used only by the header and footer builder.
            LineLen = 15800;
            Database objDb = new CalriMex.Function.Function().GetDatabaseConnection(0, 0);
            RTFDoc.RTF RTF = new RTFDoc.RTF();
            string col1 = "", col2 = "", col3 = "", col4 = "", col5 = "";
            string col6 = "", col7 = "", col8 = "", col9 = "", col10 = "";
            string asc = "";
            DataSet PrintDs = new DataSet();
            if (ExcelFlag == 0)
            {
                RTF.Add(ref filepath);
                LeftMargin = "0.25";
                RightMargin = "0.6";
                TopMargin = "0.4";
                BotMargin = "0.4";
                pageorientation = 1;
                RTF.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin, ref TopMargin, ref BotMargin, ref FirstPage, ref col136printer, ref samefontforwhole, ref shirnk);
                // The same routine is called once with true and once with false, and both calls
                // come before the first table is added.
                headerFooter_CollectionAllpartyAllComp(ref RTF, true, LineLen, datefrom, dateto);
                headerFooter_CollectionAllpartyAllComp(ref RTF, false, LineLen, datefrom, dateto);

                // Ten widths, one per report column. The same set is defined again before every
                // AddTable below, because the later tables also change TopLineDisplay and
                // TopBotBothBorder.
                RTFFunc.DefineArray(ref Colwidth, DArrwid(1000, 800, 5600, 1500, 1500, 1400, 1000, 1000, 1000, 1000));

                BottomBorder = false;
                TopBorder = false;
                FontSizeRTF = "10";
                RTF.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                FontName = "Courier";
                RTF.FontName(ref FontName);

                RTF.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
                    ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
                    ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether,
                    inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            }
            else
            {
                // The export table has positional columns z1 to z10, and its first row carries the
                // headings, so the consumer sees them as data row 0.
                for (int i = 1; i <= 10; i++)
                {
                    m_DataTable.Columns.Add("z" + i.ToString());
                }
                col1 = "Code";
                col2 = "Comp.";
                col3 = "Party Name";
                col4 = "Receipt No.";
                col5 = "Bill No.";
                col6 = "Date";
                col7 = "Amount";
                col8 = "Disocunt";
                col9 = "TDS (Cert. Recv.)";
                col10 = "TDS (Cert. Pend.)";
                m_DataTable.Rows.Add(col1, col2, col3, col4, col5, col6, col7, col8, col9, col10);
            }
            // The ORDER BY text is sent to the procedure as @sOrderBy. nOrder 1 and 2 give the
            // same clause, and nRec 3 or an nOrder outside 1 to 4 sends an empty string. The
            // DataView sort below fixes the printed order in any case.
            if (nRec != 3)
            {
                if (nOrder == 1)
                {
                    OrderByFld = " order by CodeNo,Receipt_Id";
                }
                else if (nOrder == 2)
                {
                    OrderByFld = " order by CodeNo,Receipt_Id";
                }
                else if (nOrder == 3)
                {
                    OrderByFld = " order by Receipt_Date,Receipt_Id";
                }
                else if (nOrder == 4)
                {
                    OrderByFld = " order by grand_total,Receipt_Id";
                }
                else
                {
                    OrderByFld = "";
                }
            }
            else
                OrderByFld = "";

            // Only this exact value, after trimming, is rewritten. Any other scase is passed on
            // untrimmed.
            if (scase.Trim() == "0~3~2")
            {
                scase = "0~2~3";
            }

            cmd2 = objDb.GetStoredProcCommand("UspBillCollection_Rep");

            objDb.AddInParameter(cmd2, "@UserId", DbType.Int16, Userid);
            // ToString on a missing session entry throws NullReferenceException, so "SoftType"
            // must be set before this runs.
            objDb.AddInParameter(cmd2, "@SoftType", DbType.String, System.Web.HttpContext.Current.Session["SoftType"].ToString());
            objDb.AddInParameter(cmd2, "@scase", DbType.String, Convert.ToString(scase));
            objDb.AddInParameter(cmd2, "@costcenter", DbType.Int16, costcenter);
            objDb.AddInParameter(cmd2, "@Datefrom", DbType.String, datefrom);
            objDb.AddInParameter(cmd2, "@Dateto", DbType.String, dateto);
            objDb.AddInParameter(cmd2, "@ascDsc", DbType.Int16, ascDsc);
            objDb.AddInParameter(cmd2, "@sOrderBy", DbType.String, OrderByFld);
            objDb.AddInParameter(cmd2, "@ReportType", DbType.String, "collectionallcomp");
            objDb.AddInParameter(cmd2, "@nRec", DbType.Int16, nRec);
            objDb.AddInParameter(cmd2, "@cmsassid", DbType.Int16, CoUserSettings.UserAssociationId);

            // @ArchiveData is added only when the session value is "1". Otherwise the parameter is
            // not sent at all.
            if (System.Web.HttpContext.Current.Session["ArchiveData"] != null && System.Web.HttpContext.Current.Session["ArchiveData"].ToString() == "1")
            {
                objDb.AddInParameter(cmd2, "@ArchiveData", DbType.String, 1);
            }
            // CommandTimeout is in seconds, so 500000 allows about 5.8 days.
            cmd2.CommandTimeout = 500000;
            // The loop reads only Tables[0], so the procedure must return at least one result set.
            PrintDs = objDb.ExecuteDataSet(cmd2);
            // ascDsc 1 gives ASC, and any other value, including 0, gives DESC.
            asc=(ascDsc==1)?"ASC":"DESC";


            Function objFunc = new Function();
            CalriMex.Pridedor objCoffice1 = new CalriMex.Pridedor();
            totalAmount = 0;
            string CompName, partyname1;
            DataView tempdataview;
            tempdataview = new DataView();
            tempdataview = PrintDs.Tables[0].DefaultView;
            // The DataView sort fixes the printed order. The direction applies to the chosen key
            // and Receipt_Id, while CompName stays ascending. An nOrder outside 1 to 4 leaves the
            // rows in the order they came back.
            if (bCompwise == false)
            {
                if(nOrder == 1)
                {
                    tempdataview.Sort = "refcode " + asc + ",Receipt_Id " + asc + "";

                }
                else if (nOrder == 2)
                {
                    tempdataview.Sort = "PartyName " + asc + ",Receipt_Id " + asc + "";
                }
                else if (nOrder == 3)
                {
                    tempdataview.Sort = "Receipt_Date " + asc + ",Receipt_Id " + asc + "";
                }
                else if (nOrder == 4)
                {
                    // Sorting by amount has no Receipt_Id tiebreak, so receipts with equal totals
                    // keep whatever relative order the view gives them.
                    tempdataview.Sort = "Grand_Total " + asc + "";
                }
            }
            else
            {
                // In company-wise mode rows are grouped by CompName first. Only nOrder 3 adds the
                // Receipt_Id tiebreak.
                if (nOrder == 1)
                {
                    tempdataview.Sort = "CompName,refcode "+ asc + "";
                }
                else if (nOrder == 2)
                {
                    tempdataview.Sort = "CompName,PartyName " + asc + "";
                }
                else if (nOrder == 3)
                {
                    tempdataview.Sort = "CompName,Receipt_Date " + asc + ",Receipt_Id " + asc + "";
                }
                else if (nOrder == 4)
                {
                    tempdataview.Sort = "CompName,Grand_Total " + asc + "";
                }
            }
            
            nlineno = 0;
            for (int i = 0; i <= tempdataview.Count - 1; i++)
            {
                // Page break on the RTF path. On the first page nlineno counts 0 to 20, so 21
                // receipts print and the check fires before the 22nd. Each later page starts at 1
                // after its B/F row, so it holds 20 receipts. The spreadsheet path never breaks
                // pages.
                if (nlineno > 20 && ExcelFlag == 0)
                {
                    RTF.EndTable();

                    // TopBotBothBorder 3, with column 7 (Amount) listed in TopLineDisplay, sets
                    // the carried-forward row apart the same way the Total row below does with
                    // columns 7 to 10.
                    TopBotBothBorder = (1 + 2);
                    RTFFunc.DefineArray(ref Colwidth, DArrwid(1000, 800, 5600, 1500, 1500, 1400, 1000, 1000, 1000, 1000));
                    TopLineDisplay = new short[1];
                    RTFFunc.DefineArray(ref TopLineDisplay, new object[] { 7});
                    BottomBorder = false;
                    TopBorder = false;
                    FontSizeRTF = "10";

                    RTF.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                    FontName = "Courier";
                    RTF.FontName(ref FontName);
                    RTF.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
                                     ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
                                     ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether,
                                     inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

                    col1 = ""; col2 = ""; col3 = ""; col4 = ""; col5 = "";
                    // totalAmount is the sum of the printed amounts so far, so C/F shows the
                    // running total up to the end of this page.
                    col6 = "Bal. C/F"; col7 = totalAmount.ToString();
                    col8 = ""; col9 = ""; col10 = "";
                    RTFFunc.PrintInTable11(ref RTF, "\\L", col1, "\\L", col2, "\\L", col3, "\\L", col4, "\\R", "\\B", col5, "\\R", "\\B", col6, "\\R", col7, "\\R", col8, "\\R", col9, "\\R", col10);
               
                    RTF.MoveNextRow();
                    RTF.EndTable();

                    RTF.pagebreak();
                    RTF.NewParaGraph();
                    nlineno = 0;
                    // Clearing the previous code and party makes the first receipt on the new page
                    // show both in full rather than blanks or the ditto mark.
                    prevrefcode = prevpartyname = "";

                    // The border code goes back to 0 and TopLineDisplay to an empty array, so the
                    // new page's table has no ruled cells.
                    TopBotBothBorder = 0;
                    TopLineDisplay = new short[1];
                    RTFFunc.DefineArray(ref Colwidth, DArrwid(1000, 800, 5600, 1500, 1500, 1400, 1000, 1000, 1000, 1000));
                    BottomBorder = TopBorder = false;
                    FontSizeRTF = "10";

                    RTF.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                    FontName = "Courier";
                    RTF.FontName(ref FontName);
                    RTF.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
                                     ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
                                     ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether,
                                     inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

                    col1 = ""; col2 = ""; col3 = ""; col4 = ""; col5 = "";
                    // B/F repeats the same running total that C/F just printed.
                    col6 = "Bal. B/F"; col7 = totalAmount.ToString();
                    col8 = ""; col9 = ""; col10 = "";
                    RTFFunc.PrintInTable11(ref RTF, "\\L", col1, "\\L", col2, "\\L", col3, "\\L", col4, "\\R", "\\B", col5, "\\R", col6, "\\R", col7, "\\R", col8, "\\R", col9, "\\R", col10);
                    RTF.MoveNextRow();

                    // The B/F row counts as a line, which is why later pages hold one receipt
                    // fewer.
                    nlineno = nlineno + 1;

                }
                CompName = Convert.ToString(tempdataview[i]["CompName"]);
                partyname1 = Convert.ToString(tempdataview[i]["PartyName"]);
                            
                flag = false;
                RTF.FontBold(ref flag);
                // A reference code equal to the previous row's is left blank. For example, three
                // receipts in a row under one code print the code only on the first.
                if (prevrefcode == Convert.ToString(tempdataview[i]["refcode"]))
                {
                    col1 = "";

                }
                else
                {
                    col1 = Convert.ToString(tempdataview[i]["refcode"]);
                }
                col2 = CompName;
                // Party names are compared apart from the code. A repeated name prints cname ("---
                // DO ---") even when the code above changed.
                if (prevpartyname == partyname1)
                {
                    col3 =cname;
                }
                else
                {
                    col3 = partyname1;
                }
                col4 =  Convert.ToString(tempdataview[i]["Receipt_No"]);
                col5 = getBillnosfromrec(Convert.ToString(tempdataview[i]["bill_no"]));
                // ToShortDateString formats with the current thread culture, so the date layout
                // follows the server's settings.
                col6 = Convert.ToDateTime(tempdataview[i]["Receipt_Date"]).ToShortDateString();
                col7 = Convert.ToString(tempdataview[i]["Grand_Total"]);
                col8 = Convert.ToString(tempdataview[i]["Discount_Amount"]);
                col9 = Convert.ToString(tempdataview[i]["TDS_rec"]);
                col10 = Convert.ToString(tempdataview[i]["TDS_pen"]);
                // The amount column adds TDS received only when a discount exists. Grand_Total
                // 1000, discount 50 and TDS_rec 100 print 1100, but with discount 0 the same row
                // prints 1000.
                if (CDec(col8) > 0)
                {
                    col7 = Convert.ToString(CDec(col7) + CDec(col9));
                }
                // These totals use the adjusted amount, so the Total row's Amount includes the TDS
                // added above.
                grandtotal = grandtotal + CDec(col7);
                discamt = discamt + CDec(col8);
                tdsreccert = tdsreccert + CDec(col9);
                tdspenrecv = tdspenrecv + CDec(col10);
                if (ExcelFlag == 0)
                {
                    RTFFunc.PrintInTable11(ref RTF, "\\L", col1, "\\L", col2, "\\L", col3, "\\L", col4, "\\L", col5, "\\L", col6, "\\R", col7, "\\R", col8, "\\R", col9, "\\R", col10);

                    RTF.MoveNextRow();
                }
                else
                {
                    // Export rows are the same ten values. Repeated codes are blank and repeated
                    // parties carry the ditto mark here too.
                    m_DataTable.Rows.Add(col1, col2, col3, col4, col5, col6, col7, col8, col9, col10);
                }
                prevrefcode =Convert.ToString(tempdataview[i]["refcode"]);
                prevpartyname = partyname1;
                nlineno = nlineno + 1;
                // totalAmount grows exactly like grandtotal. It is kept apart only to feed the C/F
                // and B/F rows.
                totalAmount = totalAmount + CDec(col7);
            }
            col1 = "";
            col2 ="";col3 = "";col4 = "";col5 = "";
            // The Total row label sits in the Date column, with the four sums under their own
            // columns.
            col6 = "Total";col7 = Convert.ToString(grandtotal);
            col8 = Convert.ToString(discamt);
            col9 = Convert.ToString(tdsreccert);
            col10 = Convert.ToString(tdspenrecv);
            if (ExcelFlag == 0)
            {
                TopBotBothBorder = (1 + 2);
                RTFFunc.DefineArray(ref Colwidth, DArrwid(1000, 800, 5600, 1500, 1500, 1400, 1000, 1000, 1000, 1000));
                // Columns 7 to 10 are listed so that the Total row is ruled above all four sums.
                TopLineDisplay = new short[4];
                RTFFunc.DefineArray(ref TopLineDisplay, new object[] { 7, 8, 9, 10 });
                BottomBorder = false;
                TopBorder = false;
                FontSizeRTF = "10";

                RTF.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                FontName = "Courier";
                RTF.FontName(ref FontName);
                RTF.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
                                 ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
                                 ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether,
                                 inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                
                // Bold is switched on only for the Total row. Each receipt row resets it to false
                // before printing.
                flag = true;
                RTF.FontBold(ref flag);
                RTFFunc.PrintInTable11(ref RTF, "\\L", col1, "\\L", col2, "\\L", col3, "\\L", col4, "\\L", col5, "\\B", "\\R", col6, "\\R", "\\B", col7
                    , "\\R", "\\B", col8, "\\R", "\\B", col9, "\\R", "\\B", col10);

                RTF.MoveNextRow();
                
                RTF.EndTable();
            }
            else
            {
                m_DataTable.Rows.Add(col1, col2, col3, col4, col5, col6, col7, col8, col9, col10);
            }
            if (ExcelFlag == 0)
            {
                // The RTF text returned here is the method's result. Nothing is stored in the
                // session on this path.
                return comanFunc.CloseRTFweb(ref RTF);
            }
            else
            {
                // The export consumer reads these four session keys. exColwidth holds ten widths,
                // one for each z column, and DtChln holds the table itself.
                System.Web.HttpContext.Current.Session["exheader1"] = "All Company";
                System.Web.HttpContext.Current.Session["exheader"] = "Collection from All Party for the period from " + datefrom + " to " +
                                dateto + "";
                System.Web.HttpContext.Current.Session["exColwidth"] = "10~10~40~15~15~15~15~15~15~15";
                System.Web.HttpContext.Current.Session["DtChln"] = m_DataTable;

                return "";
            }
        }
    }
}
