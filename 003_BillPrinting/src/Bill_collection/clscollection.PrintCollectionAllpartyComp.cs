/*
 * Builds the all-party collection report from the UspBillCollection_Rep stored procedure, either
 * as an RTF document or, when the shared ExcelFlag field is non-zero, as a nine-column DataTable
 * left in session for export. Print_CollectionAllpartyComp runs the query and re-sorts the result
 * in a DataView. It then writes one line per receipt, with blanked codes and ditto marks for
 * repeats, page breaks that carry a running balance forward, and a closing totals line. The two
 * header builders write the page header of an RTF document. All of them read and overwrite the
 * same class-level layout fields (column widths, borders, font size and name, nlineno), so each
 * table sets those fields again before it is added.
 */
using System;
using System.Web;
using System.Data;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using RTFDoc;
using CalriMex;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;
using CalriMex.Function;
namespace Bill_collection
{
    public partial class clscollection
    {
        /// <summary>
        /// Returns the text from comanFunc.CloseRTFweb in RTF mode, or an empty string in Excel
        /// mode after leaving the table and its headings in session. When nCashflag is true the
        /// whole job is handed to Print_CollectionAllpartyCompNew and nothing below runs. nOrder
        /// picks the printed sort key: 1 the code, 2 the party name, 3 the receipt date, 4 the
        /// grand total. nRec, scase, costcenter and the dates are passed on to the stored
        /// procedure.
        /// </summary>
        public string Print_CollectionAllpartyComp(string filepath, string CodeNo, int Userid, int Company_Id, bool bDoss, bool bScreen, string datefrom, string dateto, int nOrder, int ascDsc, int costcenter, int nRec, string scase, bool nCashflag)
        {
            // Filled only in Excel mode, with a heading row, one row per receipt and the totals
            // row, in that order.
            DataTable dtCheque = new DataTable("TblGrd");
            if (nCashflag)
            {
                return Print_CollectionAllpartyCompNew(filepath, CodeNo, Userid, Company_Id, bDoss, bScreen, datefrom, dateto, nOrder, ascDsc, costcenter, nRec, scase);
            }
            // nlineno is a class field counting lines on the current page. It is reset here and
            // again before the loop, so a count left by an earlier run on the same instance cannot
            // shorten the first page.
            nlineno = 0;
            string ClientName;
            string s;
            string sDitto;
            int i;
            int TotDataSPCN;
            bool bBold;
            decimal dTot;
            string partyname;
            string Receipt_No;
            string Bill_No;
            string date;
            decimal totamt;
            decimal totdisc;
            decimal totsnt;
            decimal totsnt_pend;
            string sLedgername;
            string Compname;
            string sort = "";
            totamt = 0;
            s = "";
            // Printed in the party column in place of the name when a row has the same party as
            // the row before it.
            sDitto = "--- DO ---";
            sort = "";
            // Dates are reformatted only when given; an empty bound reaches the procedure and the
            // Excel heading as an empty string.
            if (datefrom != "")
            {
                datefrom = comanFunc.return_DateFormat(datefrom);
            }
            if (dateto != "")
            {
                dateto = comanFunc.return_DateFormat(dateto);
            }
            // The client name read here goes into the RTF header call and into the first Excel
            // heading line.
            BillCom bc = new BillCom(Company_Id, "GETDETAILS");
            ClientName = bc.Name;
            // Total printable width handed to the header. It equals the sum of the nine body
            // column widths: 1000+6200+1600+1600+1400+1000+1000+1000+1000 = 15800.
            TotDataSPCN = 15800;
            Database DatabaseOffice = new Function().GetDatabaseConnection(0, 0);
            RTFDoc.RTF MyRTF = new RTFDoc.RTF();
            string rightalign = "";                          
            string cashamt;            
            string chqamt;
            string cashtdsrec;
            string refcode;
            // The chained assignment sets every cell variable to an empty string. In RTF mode they
            // stay empty until the first data row fills them.
            cashamt = chqamt = cashtdsrec = refcode = date = Bill_No = Receipt_No = partyname = rightalign;
            DataSet ds1 = new DataSet();
            // ExcelFlag is a class field: zero writes an RTF file at filepath, and any other value
            // collects rows in dtCheque instead.
            if (ExcelFlag == 0)
            {
                MyRTF.Add(ref filepath);
                LeftMargin = "0.25";
                RightMargin = "0.6";
                TopMargin = "0.4";
                BotMargin = "0.4";
                pageorientation = 1;
                // Page size and margins are applied after the file is opened and before any header
                // or table is written.
                MyRTF.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin, ref TopMargin, ref BotMargin, ref FirstPage, ref col136printer, ref samefontforwhole, ref shirnk);
                // Called with true and then false. In the header builders below, that flag chooses
                // between HeaderStart and HeaderFirstPageStart.
                headerFooter_CollectionAllpartyComp(ref MyRTF, true, ClientName, TotDataSPCN, datefrom, dateto);
                headerFooter_CollectionAllpartyComp(ref MyRTF, false, ClientName, TotDataSPCN, datefrom, dateto);
                RTFFunc.DefineArray(ref Colwidth, DArrwid(1000, 6200, 1600, 1600, 1400, 1000, 1000, 1000, 1000));
                // Borders, font size and font name are shared fields, so they are set again here
                // rather than relying on whatever the header calls left in them.
                BottomBorder = TopBorder = false;
                FontSizeRTF = "10";
                MyRTF.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                FontName = "Courier";
                MyRTF.FontName(ref FontName);
                MyRTF.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
                               ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo,
                               ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin,
                               ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol,
                               ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            }
            else
            {
                // The nine untyped columns z1 to z9 stand in the same order as the nine RTF
                // columns.
                for (i = 1; i <= 9; i++)
                {
                    dtCheque.Columns.Add("z" + i.ToString());
                }

                refcode = "Code";
                partyname = "Party Name";
                Receipt_No = "Receipt No.";
                Bill_No = "Bill No.";
                date = "Date";
                // Despite their names, rightalign carries the amount, cashamt the discount, chqamt
                // the TDS with certificate received and cashtdsrec the TDS with certificate
                // pending. This holds here and in every row below.
                rightalign = "Amount";
                cashamt = "Discount";
                chqamt = "TDS (Cert. Recv.)";
                cashtdsrec = "TDS (Cert. Pend.)";
                dtCheque.Rows.Add(new object[] { refcode, partyname, Receipt_No, Bill_No, date, rightalign, cashamt, chqamt, cashtdsrec });
            }
            // This ORDER BY text is only passed to the procedure as @sOrderBy. It is sent empty
            // when nRec is 3 or nOrder is outside 1 to 4, and orders 1 and 2 send the same text.
            // The DataView sort further down decides the printed order regardless.
            if (nRec != 3)
            {
                if (nOrder == 1)
                {
                    sort = " order by CodeNo,Receipt_Id";
                }
                else if (nOrder == 2)
                {
                    sort = " order by CodeNo,Receipt_Id";
                }
                else if (nOrder == 3)
                {
                    sort = " order by Receipt_Date,Receipt_Id";
                }
                else if (nOrder == 4)
                {
                    sort = " order by grand_total,Receipt_Id";
                }
            }
            // The scase value 0~3~2 is rewritten to 0~2~3 before it reaches the procedure, so both
            // spellings run the same case.
            if (scase.Trim() == "0~3~2")
            {
                scase = "0~2~3";
            }
            cmd2 = DatabaseOffice.GetStoredProcCommand("UspBillCollection_Rep");
            DatabaseOffice.AddInParameter(cmd2, "@UserId", DbType.Int16, Userid);
            // SoftType is read from session with ToString, so the request must have that session
            // value set or this line throws.
            DatabaseOffice.AddInParameter(cmd2, "@SoftType", DbType.String, HttpContext.Current.Session["SoftType"].ToString());
            DatabaseOffice.AddInParameter(cmd2, "@scase", DbType.String, scase);
            DatabaseOffice.AddInParameter(cmd2, "@costcenter", DbType.Int16, costcenter);
            DatabaseOffice.AddInParameter(cmd2, "@Datefrom", DbType.String, datefrom);
            DatabaseOffice.AddInParameter(cmd2, "@Dateto", DbType.String, dateto);
            DatabaseOffice.AddInParameter(cmd2, "@ascDsc", DbType.Int16, ascDsc);
            DatabaseOffice.AddInParameter(cmd2, "@sOrderBy", DbType.String, sort);
            DatabaseOffice.AddInParameter(cmd2, "@ReportType", DbType.String, "collectioncomp");
            DatabaseOffice.AddInParameter(cmd2, "@nRec", DbType.Int16, nRec);
            DatabaseOffice.AddInParameter(cmd2, "@Company_Id", DbType.Int16, Company_Id);
            DatabaseOffice.AddInParameter(cmd2, "@cmsassid", DbType.Int16, CoUserSettings.UserAssociationId);
            // @ArchiveData is added only when the session flag is exactly "1"; otherwise the
            // parameter is not sent at all.
            if (HttpContext.Current.Session["ArchiveData"] != null && HttpContext.Current.Session["ArchiveData"].ToString() == "1")
            {
                DatabaseOffice.AddInParameter(cmd2, "@ArchiveData", DbType.String, 1);
            }
            // CommandTimeout is in seconds. The large value keeps long report queries from being
            // cut off at the default limit.
            cmd2.CommandTimeout = 500000;
            DataSet ds = DatabaseOffice.ExecuteDataSet(cmd2);
            Function func = new Function();
            Pridedor Office = new Pridedor();
            object[] datas = new object[100];
            if (ascDsc == 1)
            {
                s = "ASC";
            }
            else if (ascDsc == 2)
            {
                s = "DESC";
            }
            // Column totals for the closing row. They sum the values as printed, so totamt
            // includes the TDS added back to each amount.
            totamt = totdisc = totsnt = totsnt_pend = 0;
            // sLedgername and Compname hold the previous row's code and party for the repeat
            // tests. Starting them empty means a first row with a non-empty code and party prints
            // both in full.
            sLedgername = Compname = "";
            string sParty;
            DataView dv = new DataView();
            // Only the first table of the result is used. The sort and loop read its refcode,
            // PartyName, Receipt_No, bill_no, Receipt_Date, Grand_Total, Discount_Amount, TDS_rec,
            // TDS_pen and Receipt_Id columns.
            dv = ds.Tables[0].DefaultView;
            // This sort decides the printed order. Direction comes from ascDsc: 1 is ASC, 2 is
            // DESC, and any other value leaves it empty, which sorts ascending. With order 1 to 3
            // the direction applies to both the first key and Receipt_Id. Order 4 sorts by
            // Grand_Total alone, so the printed amount after the TDS add-back can appear out of
            // order. Any other nOrder leaves the view unsorted.
            if (nOrder == 1)
            {
                dv.Sort = "refcode " + s + ",Receipt_Id " + s + "";
            }
            else if (nOrder == 2)
            {
                dv.Sort = "PartyName " + s + ",Receipt_Id " + s + "";
            }
            else if (nOrder == 3)
            {
                dv.Sort = "Receipt_Date " + s + ",Receipt_Id " + s + "";
            }
            else if (nOrder == 4)
            {
                dv.Sort = "Grand_Total " + s + "";
            }
            nlineno = 0;
            // dTot is the running total of printed amounts. It feeds the carried-forward and
            // brought-forward lines at each page break.
            dTot = 0;
            for (i = 0; i <= dv.Count - 1; i++)
            {
                if (nlineno > 20)
                {
                    if (ExcelFlag == 0)
                    {
                    // The detail table is closed so the carried-forward line gets its own table,
                    // with TopLineDisplay naming column 6, the position of the amount column.
                    MyRTF.EndTable();
                    TopBotBothBorder = 3;
                    RTFFunc.DefineArray(ref Colwidth, DArrwid(1000, 6200, 1600, 1600, 1400, 1000, 1000, 1000, 1000));
                    TopLineDisplay = new short[1];
                    RTFFunc.DefineArray(ref TopLineDisplay, new object[] { 6 });
                    BottomBorder = false;
                    TopBorder = false;
                    FontSizeRTF = "10";
                    MyRTF.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                    FontName = "Courier";
                    MyRTF.FontName(ref FontName);
                    MyRTF.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
                                    ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo,
                                    ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin,
                                    ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether,
                                    inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

                    string _with1 = "";
                    Bill_No = _with1;
                    Receipt_No = _with1;
                    partyname = _with1;
                    refcode = _with1;
                    date = "Bal. C/F";
                    // Carried-forward shows dTot, the sum of the amounts printed so far including
                    // TDS add-backs; the other amount cells stay empty.
                    rightalign = System.Convert.ToString(dTot);
                    _with1 = "";
                    cashtdsrec = _with1;
                    chqamt = _with1;
                    cashamt = _with1;
                    RTFFunc.PrintInTable11(ref MyRTF, new object[] { "\\L", refcode, "\\L", partyname, "\\L", Receipt_No, "\\L", Bill_No, "\\R", "\\B", date, "\\R", "\\B", rightalign, "\\R", cashamt, "\\R", chqamt, "\\R", cashtdsrec });
                    MyRTF.MoveNextRow();
                    MyRTF.EndTable();
                    // After the break, a new table with TopBotBothBorder back to 0 and an empty
                    // top-line list holds the brought-forward line and the next page's rows.
                    MyRTF.pagebreak();
                    MyRTF.NewParaGraph();
                    nlineno = 0;
                    // Clearing the remembered code and party makes the first row of the new page
                    // print them in full instead of a blank or the ditto mark.
                    sLedgername = Compname = "";
                    TopBotBothBorder = 0;
                    TopLineDisplay = new short[1];
                    RTFFunc.DefineArray(ref Colwidth, DArrwid(1000, 6200, 1600, 1600, 1400, 1000, 1000, 1000, 1000));
                    BottomBorder = false;
                    TopBorder = false;
                    FontSizeRTF = "10";
                    MyRTF.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                    FontName = "Courier";
                    MyRTF.FontName(ref FontName);
                    MyRTF.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
                               ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo,
                               ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin,
                               ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol,
                               ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                    string _with2 = "";
                    Bill_No = _with2;
                    Receipt_No = _with2;
                    partyname = _with2;
                    refcode = _with2;
                    date = "Bal. B/F";
                    // Brought-forward repeats the same dTot, so the balance continues unchanged
                    // across the break.
                    rightalign = System.Convert.ToString(dTot);
                    _with2 = "";
                    cashtdsrec = _with2;
                    chqamt = _with2;
                    cashamt = _with2;
                    RTFFunc.PrintInTable11(ref MyRTF, new object[] { "\\L", refcode, "\\L", partyname, "\\L", Receipt_No, "\\L", Bill_No, "\\R", "\\B", date, "\\R", "\\B", rightalign, "\\R", cashamt, "\\R", chqamt, "\\R", cashtdsrec });
                    MyRTF.MoveNextRow();
                    nlineno++;
                    }
                }
                sParty = System.Convert.ToString(dv[i]["PartyName"]);
                bBold = false;
                // Bold is set off before each detail row. The totals row is the only place in this
                // method that turns FontBold on.
                MyRTF.FontBold(ref bBold);
                // A code equal to the previous row's is left blank, so a run of receipts for one
                // code shows it once per page.
                if (sLedgername == System.Convert.ToString(dv[i]["refcode"]))
                {
                    refcode = "";
                }
                else
                {
                    refcode = System.Convert.ToString(dv[i]["refcode"]);
                }
                // A party equal to the previous row's prints as the ditto mark, again reset at
                // each page break.
                if (Compname == sParty)
                {
                    partyname = sDitto;
                }
                else
                {
                    partyname = sParty;
                }
                Receipt_No = System.Convert.ToString(dv[i]["Receipt_No"]);

                Bill_No = getBillnosfromrec(System.Convert.ToString(dv[i]["bill_no"]));
                // Receipt_Date must convert to a date; a null value would throw here. The short
                // format follows the current culture of the server thread.
                date = Convert.ToDateTime(dv[i]["Receipt_Date"]).ToShortDateString();
                rightalign = System.Convert.ToString(dv[i]["Grand_Total"]);

                cashamt = System.Convert.ToString(dv[i]["Discount_Amount"]);
                chqamt = System.Convert.ToString(dv[i]["TDS_rec"]);
                cashtdsrec = System.Convert.ToString(dv[i]["TDS_pen"]);

                // A positive TDS with certificate received is added to Grand_Total for the printed
                // amount. For example, Grand_Total 9000 with TDS_rec 1000 prints 10000, and that
                // 10000 is what enters totamt and dTot. Pending TDS is never added.
                if (CDec(chqamt) > 0)
                {
                    rightalign = System.Convert.ToString(CDec(rightalign) + CDec(chqamt));
                }
                totamt = totamt + CDec(rightalign);
                totdisc = totdisc + CDec(cashamt);
                totsnt = totsnt + CDec(chqamt);
                totsnt_pend = totsnt_pend + CDec(cashtdsrec);
                // RTF rows put left markers before the five text cells and right markers before
                // the four amounts. Excel rows take the same nine values without markers.
                if (ExcelFlag == 0)
                {
                    RTFFunc.PrintInTable11(ref MyRTF, new object[] { "\\L", refcode, "\\L", partyname, "\\L", Receipt_No, "\\L", Bill_No, "\\L", date, "\\R", rightalign, "\\R", cashamt, "\\R", chqamt, "\\R", cashtdsrec });
                    MyRTF.MoveNextRow();
                }
                else
                {
                    dtCheque.Rows.Add(new object[] { refcode, partyname, Receipt_No, Bill_No, date, rightalign, cashamt, chqamt, cashtdsrec });
                }
                // Stored only after the row is printed, so the next row compares against this one.
                sLedgername = System.Convert.ToString(dv[i]["refcode"]);
                Compname = sParty;
                nlineno += 1;
                dTot += CDec(rightalign);
            }
            // Totals row: empty text cells, Total in the date column, and the four sums in the
            // amount columns.
            string _with11 = "";
            Bill_No = _with11;
            Receipt_No = _with11;
            partyname = _with11;
            refcode = _with11;
            date = "Total";
            rightalign = System.Convert.ToString(totamt);
            cashamt = System.Convert.ToString(totdisc);
            chqamt = System.Convert.ToString(totsnt);
            cashtdsrec = System.Convert.ToString(totsnt_pend);
            if (ExcelFlag == 0)
            {
                TopBotBothBorder = 3;
                RTFFunc.DefineArray(ref Colwidth, DArrwid(1000, 6200, 1600, 1600, 1400, 1000, 1000, 1000, 1000));
                // TopLineDisplay lists columns 6 to 9, the positions of the four amount columns in
                // the nine-column layout.
                TopLineDisplay = new short[4];
                RTFFunc.DefineArray(ref TopLineDisplay, new object[] { 6, 7, 8, 9 });
                BottomBorder = TopBorder = false;
                FontSizeRTF = "10";
                MyRTF.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                FontName = "Courier";
                MyRTF.FontName(ref FontName);
                MyRTF.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
                                ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo,
                                ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin,
                                ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether,
                               inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

                bBold = true;
                MyRTF.FontBold(ref bBold);
                RTFFunc.PrintInTable11(ref MyRTF, new object[] { "\\L", refcode, "\\L", partyname, "\\L", Receipt_No, "\\R", "\\B", Bill_No, "\\R", "\\B", date, "\\R", "\\B", rightalign, "\\R", "\\B", cashamt, "\\R", "\\B", chqamt, "\\R", "\\B", cashtdsrec });
                MyRTF.MoveNextRow();
                MyRTF.EndTable();
            }
            else
            {
                dtCheque.Rows.Add(new object[] { refcode, partyname, Receipt_No, Bill_No, date, rightalign, cashamt, chqamt, cashtdsrec });
            }
            // Only RTF mode closes and returns the document. In Excel mode, MyRTF gets nothing but
            // the bold calls from the loop.
            if (ExcelFlag == 0)
            {
                return comanFunc.CloseRTFweb(ref MyRTF);
            }
            else
            {
                // Excel output goes back through session. exheader1 and exheader are the two
                // heading lines, exColwidth gives nine ~-separated widths (one per column), and
                // DtChln holds the table; the caller receives an empty string.
                HttpContext.Current.Session["exheader1"] = ClientName;
                HttpContext.Current.Session["exheader"] = "Collection from All Party for the period from " + datefrom + " to " + dateto;
                HttpContext.Current.Session["exColwidth"] = "10~40~15~15~15~15~15~15~15";
                HttpContext.Current.Session["DtChln"] = dtCheque;
                return "";
            }

        }
        /// <summary>
        /// Writes an RTF page header in four tables: an All Company title, a page-number row, a
        /// bold title line with the client's names and the date range as received, and a bordered
        /// row of twelve column headings. fPage true opens the section with HeaderStart, false with
        /// HeaderFirstPageStart, and both end with HeaderEnd. It leaves TopBorder and BottomBorder
        /// on, font size 9, bold on and Colwidth set to the heading widths, so callers reset those
        /// shared fields before their own tables.
        /// </summary>
        private void headerFooter_CollectionAllCompNew(ref RTF mrtf, bool fPage, string CodeNo, int nTotSPC, string datefrom, string dateto)
        {
            bool bBold;
            string PartyName;
            object[] datas = new object[100];
            string Compname = "";
            Function fucn = new Function();
            Pridedor Office = new Pridedor();
            // The client is looked up by CodeNo; entries 9 and 3 of the result fill the title
            // line. Convert.ToString turns a null entry into an empty string rather than throwing.
            datas = Office.GetClientDetail("Name", CodeNo, 0);
            string ClientPartyName = Convert.ToString(datas[9]);
            Compname = System.Convert.ToString(datas[3]);
            if (fPage)
            {
                mrtf.HeaderStart();
            }
            else
            {
                mrtf.HeaderFirstPageStart();
            }
            //  Company Name
            Colwidth = new short[1];
            RTFFunc.DefineArray(ref Colwidth, nTotSPC);
            // All four borders are switched off for the title table, and ColumnHeight 300 stays in
            // force for every table of the header.
            TopBorder = LeftBorder = false;
            BottomBorder = RightBorder = false;
            ColumnHeight = 300;
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
                            ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo,
                            ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin,
                            ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol,
                            ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            FontSizeRTF = "14";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
            FontName = " Times New Roman";
            mrtf.FontName(ref FontName);
            PartyName = "All Company";
            RTFFunc.PrintInTable11(ref mrtf, new object[] { "\\C", "\\B", PartyName });
            mrtf.MoveNextRow();
            mrtf.EndTable();
            Colwidth = new short[2];
            // The page-number row is given two values, nTotSPC - 1000 and nTotSPC, passed straight
            // to DefineArray rather than through DArrwid. The Page No. label is typed
            // right-aligned and the page field centred after it.
            RTFFunc.DefineArray(ref Colwidth, nTotSPC - 1000, nTotSPC);
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
                            ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo,
                            ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin,
                            ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol,
                            ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            mrtf.Alignment("R");
            FontSizeRTF = "11";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
            bBold = true;
            mrtf.FontBold(ref bBold);
            PartyName = "Page No.";
            mrtf.TypeTableText(ref PartyName);
            mrtf.Alignment("C");
            PartyName = "";
            mrtf.AddPageNo();
            mrtf.TypeTableText(ref PartyName);
            mrtf.MoveNextRow();
            mrtf.EndTable();
            bBold = true;
            mrtf.FontBold(ref bBold);
            Colwidth = new short[1];
            RTFFunc.DefineArray(ref Colwidth, nTotSPC);
            // BottomBorder is switched on for the title line and stays on for the heading row,
            // which also turns TopBorder on.
            BottomBorder = true;
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
                            ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo,
                            ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin,
                            ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol,
                            ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            mrtf.Alignment("L");
            PartyName = "Collection from Party " + Compname + " " + ClientPartyName + " From " + datefrom + " to " + dateto;
            mrtf.TypeTableText(ref PartyName);
            mrtf.MoveNextRow();
            mrtf.EndTable();
            // Twelve widths for twelve headings: 800+1000+1600+1600+1400+1600 plus six of 1000
            // gives 14000, less than the 15800 the body layout above uses.
            RTFFunc.DefineArray(ref Colwidth, DArrwid(800, 1000, 1600, 1600, 1400, 1600, 1000, 1000, 1000, 1000, 1000, 1000));
            BottomBorder = true;TopBorder = true;
            FontSizeRTF = "9";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
                            ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo,
                            ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin,
                            ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol,
                            ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            bBold = true;
            mrtf.FontBold(ref bBold);
            PartyName = "S.No.";
            string Location = "Comp.";
            string Receipt_No = "Receipt No.";
            string Bill_No = "Bill No.";
            string date = "Date";
            string chnumber = "Cheque No.";
            string chamt = "Cheque";
            string cashamt = "Cash";
            string tcamt = "Total Amount";
            string dist = "Discount";
            string snt = "TDS (Cert. Received)";
            string sntpend = "TDS (Cert. Pending)";
            RTFFunc.PrintInTable11(ref mrtf, new object[] { "\\L", PartyName, "\\L", Location, "\\L", Receipt_No, "\\L", Bill_No, "\\L", date, "\\L", chnumber, "\\C", chamt, "\\C", cashamt, "\\C", tcamt, "\\C", dist, "\\C", snt, "\\C", sntpend });
            mrtf.MoveNextRow();
            mrtf.EndTable();
            mrtf.HeaderEnd();
        }
        /// <summary>
        /// Writes the same four-table page header for a nine-column layout, with no date range; its
        /// title line ends with today's date instead. Its nine heading widths, 1000+1800+2500+2500
        /// plus five of 1600, add up to 15800, the same total as the body columns of
        /// Print_CollectionAllpartyComp. fPage picks HeaderStart or HeaderFirstPageStart, and it
        /// leaves the shared border, font and width fields changed just as the builder above does.
        /// </summary>
        private void headerFooter_CollectionAllComp(ref RTF mrtf, bool fPage, string CodeNo, int nTotSPC)
        {
            bool bBold;
            object[] datas = new object[100];
            string PartyName = "";
            string Compname = "";
            Function fucn = new Function();
            Pridedor Office = new Pridedor();
            datas = Office.GetClientDetail("Name", CodeNo, 0);
            string ClientPartyName = Convert.ToString(datas[9]);
            Compname = System.Convert.ToString(datas[3]);
            if (fPage)
            {
                mrtf.HeaderStart();
            }
            else
            {
                mrtf.HeaderFirstPageStart();
            }
            //  Company Name
            Colwidth = new short[1];
            RTFFunc.DefineArray(ref Colwidth, nTotSPC);
            TopBorder = false;
            BottomBorder = false;
            LeftBorder = false;
            RightBorder = false;
            ColumnHeight = 300;
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
                            ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo,
                            ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin,
                            ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol,
                            ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);            
            FontSizeRTF = "14";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
            FontName = " Times New Roman";
            mrtf.FontName(ref FontName);            
            PartyName = "All Company";
            RTFFunc.PrintInTable11(ref mrtf, new object[] { "\\C", "\\B", PartyName });
            mrtf.MoveNextRow();
            mrtf.EndTable();
            Colwidth = new short[2];
            RTFFunc.DefineArray(ref Colwidth, nTotSPC - 1000, nTotSPC);
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
                            ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo,
                            ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin,
                            ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol,
                            ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            mrtf.Alignment("R");
            FontSizeRTF = "11";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
            bBold = true;
            mrtf.FontBold(ref bBold);            
            PartyName = "Page No.";
            mrtf.TypeTableText(ref PartyName);         
            mrtf.Alignment("C");
            PartyName = "";
            mrtf.AddPageNo();
            mrtf.TypeTableText(ref PartyName);
            mrtf.MoveNextRow();
            mrtf.EndTable();
            bBold = true;
            mrtf.FontBold(ref bBold);
            Colwidth = new short[1];
            RTFFunc.DefineArray(ref Colwidth, nTotSPC);
            BottomBorder = true;
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
                            ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo,
                            ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin,
                            ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol,
                            ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            mrtf.Alignment("L");
            // The date is the server's current day from DateTime.Today, not the report period, and
            // it uses the current culture's short format.
            PartyName = "Collection from Party " + Compname + " " + ClientPartyName + " as on " + DateTime.Today.ToShortDateString();
            mrtf.TypeTableText(ref PartyName);
            mrtf.MoveNextRow();
            mrtf.EndTable();
            RTFFunc.DefineArray(ref Colwidth, DArrwid(1000, 1800, 2500, 2500, 1600, 1600, 1600, 1600, 1600));
            BottomBorder = true;TopBorder = true;
            FontSizeRTF = "9";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);            
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
                            ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo,
                            ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin,
                            ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol,
                            ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            bBold = true;
            mrtf.FontBold(ref bBold);
            PartyName = "S.No.";
            string Location = "Comp.";
            string Receipt_No = "Receipt No.";
            string Bill_No = "Bill No.";
            string date = "Date";             
            string cashamt = "Amount";            
            string tcamt = "Discount";           
            string snt = "TDS (Cert. Received)";
            string sntpend = "TDS (Cert. Pending)";
            // Nine headings for the nine widths: S.No. and Comp. first, then receipt, bill and
            // date, then the amount, discount and the two TDS columns.
            RTFFunc.PrintInTable11(ref mrtf, new object[] { "\\L", PartyName, "\\L", Location, "\\L", Receipt_No, "\\L", Bill_No, "\\C", date, "\\R", cashamt, "\\C", tcamt, "\\C", snt, "\\C", sntpend });
            mrtf.MoveNextRow();
            mrtf.EndTable();
            mrtf.HeaderEnd();
        }
    }
}
