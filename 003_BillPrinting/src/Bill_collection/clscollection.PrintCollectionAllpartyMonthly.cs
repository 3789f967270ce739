/*
 * Builds monthly collection reports either as an RTF document or as a grid table that is left in
 * the web session for an Excel export, depending on the shared ExcelFlag field. Both methods
 * follow the same path. They normalise the date range, call the UspBillCollection_Rep stored
 * procedure with report and session parameters, sort the first returned table through a DataView,
 * then walk its rows, printing or adding each one while summing the money columns. In RTF mode the
 * table is closed after a fixed number of rows, a carry-forward row and a page break are written,
 * and a new table opens with a brought-forward row. A bold total row ends the report. Layout
 * settings such as Colwidth, TopLineDisplay, borders and fonts are shared class fields that each
 * AddTable call reads, so they are set again before every table.
 */
using System;
using System.Data;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;
using CalriMex.Function;
using System.Web;
using CalriMex;
using RTFDoc;

namespace Bill_collection
{
    public partial class clscollection
    {
        /// <summary>
        /// Produces the all-company collection report with ten columns: code, company, receipt,
        /// bills, date, party, amount, discount and the two TDS figures. When cCashflag is true it
        /// returns the result of Print_CollectionAllpartyAllCompMonthlyNew, called with the same
        /// arguments except cCashflag, and none of the code below runs. Otherwise it returns the
        /// CloseRTFweb result in RTF mode, or an empty string in Excel mode, where the rows and
        /// headers are handed back through session keys.
        /// </summary>
        public string Print_CollectionAllpartyAllCompMonthly(string filepath, string CodeNo, int Userid, bool bDoss, bool bScreen, string Smonth,
                string accyear, string datefrom, string dateto, int nOrder, int ascDsc, int costcenter, int nRec, string scase, bool bCompwise,bool cCashflag)
        {
            // Columns are added to this table only in Excel mode; in RTF mode it stays empty.
            DataTable dt = new DataTable("TblGrd");
            if(cCashflag )
            {
                return Print_CollectionAllpartyAllCompMonthlyNew(filepath, CodeNo, Userid, bDoss, bScreen, Smonth,
                   accyear, datefrom, dateto, nOrder, ascDsc, costcenter, nRec, scase, bCompwise);
            }

            int i;
            bool chk;
            decimal dAmt, dDisc, dTDSR, dTDSPen;
            string strorderby="";
            // Counts the rows written to the current RTF page, including the brought-forward row,
            // and triggers the page break in the loop.
            int pcnt = 0;            
            // Running sum of the printed Amount column, shown on the carry-forward and
            // brought-forward rows.
            decimal blc = 0;

            strorderby = "";
            string ascDsc1 = "";            

            // The ten column widths set below add up to 15800, the same value that is passed here
            // to both header/footer calls.
            int count = 15800;
            // Only non-empty dates are reformatted; an empty string is sent to the procedure
            // unchanged.
            if (datefrom != "")
                datefrom = comanFunc.return_DateFormat(datefrom);

            if (dateto != "") 
                dateto = comanFunc.return_DateFormat(dateto);

           
            Database db = new Function().GetDatabaseConnection(0, 0);

            RTFDoc.RTF X = new RTFDoc.RTF();
            DataSet ds = new DataSet();

            // Excel Header start
            string c1, c2, c3, c4, c5, c6, c7, c8, c9, c10;
            // All ten cells start empty so that no column holds an unassigned value before its
            // first use.
            c10 = c9 = c8 = c7 = c6 = c5 = c4 = c3 = c2 = c1 = "";
            // Excel Header End            

            if (ExcelFlag == 0)
            {
                // For Document
                X.Add(ref filepath);
                LeftMargin = "0.25";
                RightMargin = "0.6";
                TopMargin = "0.4";
                BotMargin = "0.4";
                // PageSettings receives the margins, the orientation and the other shared page
                // fields by reference.
                pageorientation = 1;

                X.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin,ref TopMargin, ref BotMargin, ref FirstPage, ref col136printer, ref samefontforwhole, ref shirnk);
                headerFooter_CollectionAllpartyAllCompMonthly(ref X, true, Smonth, accyear, count);
                headerFooter_CollectionAllpartyAllCompMonthly(ref X, false, Smonth, accyear, count);
                // Widths 800+800+1400+1400+1400+6000+1000+1000+1000+1000 give 15800, matching
                // count.
                RTFFunc.DefineArray(ref Colwidth, DArrwid(800, 800, 1400, 1400, 1400, 6000, 1000, 1000, 1000, 1000));
                BottomBorder = false;
                TopBorder = false;

                FontSizeRTF = "9";
                X.FontSize(ref FontSizeRTF, ref FontSizeDOS);

                FontName = "Courier";
                X.FontName(ref FontName);
                // Layout fields that this method does not set, such as the merge and alignment
                // arrays, keep whatever values the class instance already holds.
                X.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay,ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder,ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment,ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin,ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether,inncol,ref MergeValue, ref TopBotBothBorder, ref CellAlignment,FontRotateOnMergeRow,ref strShowShadow);
            }
            else
            {


                // Excel columns are named z1 to z10, and the header text is added as the first
                // data row, so a reader of the table gets the headings as row 0.
                for (int x = 1; x <= 10; x++)
                {
                    dt.Columns.Add("z" + x.ToString());
                }

               
                c1 = "Code";
                c2 = "Comp.";
                c3 = "Receipt No.";
                c4 = "Bill No.";
                c5 = "Date";
                c6 = "Party Name";
                c7 = "Amount";
                c8 = "Discount";
                c9 = "TDS (Cert. Recv.)";
                c10 = "TDS (Cert. Pend.)";                
                dt.Rows.Add(c1, c2, c3,c4, c5, c6, c7, c8, c9, c10);
            }

            // The ORDER BY text is built only when nRec is not 3. For nRec 3, or an nOrder outside
            // 1 to 4, an empty string is sent. nOrder 1 and 2 produce the same clause.
            if (nRec != 3)
            {
                if (nOrder == 1)
                {
                    strorderby = " order by CodeNo,Receipt_Id";
                }
                else if (nOrder == 2)
                {
                    strorderby = " order by CodeNo,Receipt_Id";
                }
                else if (nOrder == 3)
                {
                    strorderby = " order by Receipt_Date,Receipt_Id";
                }
                else if (nOrder == 4)
                {
                    strorderby = " order by grand_total,Receipt_Id";
                }
            }
            // Only the exact trimmed value "0~3~2" is rewritten, to "0~2~3". Any other value,
            // including its surrounding spaces, is sent as received.
            if (scase.Trim() == "0~3~2") scase = "0~2~3";


            // cmd2 is a class field, so it holds the command of the most recent report call.
            cmd2 = db.GetStoredProcCommand("UspBillCollection_Rep");

            db.AddInParameter(cmd2, "@UserId", DbType.Int16, Userid);
            // ToString on a missing SoftType session entry throws a NullReferenceException, so
            // that session value must be set before this runs.
            db.AddInParameter(cmd2,"@SoftType",DbType.String,System.Web.HttpContext.Current.Session["SoftType"].ToString());
            db.AddInParameter(cmd2, "@scase", DbType.String, scase);

            db.AddInParameter(cmd2, "@costcenter", DbType.Int16, costcenter);
            db.AddInParameter(cmd2, "@Datefrom", DbType.String, datefrom);
            db.AddInParameter(cmd2, "@Dateto", DbType.String, dateto);
            db.AddInParameter(cmd2, "@ascDsc", DbType.Int16, ascDsc);
            db.AddInParameter(cmd2, "@sOrderBy", DbType.String, strorderby);
            db.AddInParameter(cmd2, "@ReportType", DbType.String, "collectionallcomp");
            db.AddInParameter(cmd2, "@nRec", DbType.Int16, nRec);
            db.AddInParameter(cmd2, "@cmsassid", DbType.Int16, CalriMex.CoUserSettings.UserAssociationId);
            // The @ArchiveData parameter is added only when the session value exists and equals
            // "1"; in every other case the procedure receives no such parameter.
            if (System.Web.HttpContext.Current.Session["ArchiveData"] != null)
            {
                if (System.Web.HttpContext.Current.Session["ArchiveData"].ToString() == "1")
                {
                    db.AddInParameter(cmd2, "@ArchiveData", System.Data.DbType.String, 1);

                }
            }
            // CommandTimeout is measured in seconds, so this allows a very long-running query.
            cmd2.CommandTimeout = 500000;
            // Only the first table of the returned DataSet is read below.
            ds = db.ExecuteDataSet(cmd2);

            Function Fun = new Function();

            Pridedor objOffice = new Pridedor();
            object[] SqlParam = new object[100];

            // Any ascDsc other than 1 or 2 leaves the suffix empty, and DataView then sorts each
            // key ascending.
            if (ascDsc == 1)
                ascDsc1 = "ASC";
            else if (ascDsc == 2)
                ascDsc1 = "DESC";

            dTDSPen = dTDSR = dDisc = dAmt = 0;
            DataView dvwDtlGrd = new DataView();
            dvwDtlGrd = ds.Tables[0].DefaultView;

            // The final row order comes from this DataView sort, not from the SQL order. The
            // direction suffix is attached to the chosen key and to Receipt_Id. For example,
            // "refcode DESC,Receipt_Id DESC" sorts both descending.
            if (!bCompwise)
            {
                // nOrder 4 sorts on Grand_Total alone, with no Receipt_Id tie-break. An nOrder
                // outside 1 to 4 leaves Sort unset, so rows keep the order the procedure returned.
                if (nOrder == 1)
                {
                    dvwDtlGrd.Sort = "refcode " + ascDsc1 + ",Receipt_Id " + ascDsc1;
                }
                else if (nOrder == 2)
                {
                    dvwDtlGrd.Sort = "PartyName " + ascDsc1 + ",Receipt_Id " + ascDsc1;
                }
                else if (nOrder == 3)
                {
                    dvwDtlGrd.Sort = "Receipt_Date " + ascDsc1 + ",Receipt_Id " + ascDsc1;
                }
                else if (nOrder == 4)
                {
                    dvwDtlGrd.Sort = "Grand_Total " + ascDsc1;
                }
            }
            else
            {

                // CompName has no direction suffix, so companies always sort ascending and the
                // chosen direction applies only to the keys after it. For example, nOrder 2 with
                // DESC gives "CompName,PartyName DESC,Receipt_Id DESC".
                if (nOrder == 1)
                {
                    dvwDtlGrd.Sort = "CompName,refcode " + ascDsc1 + ",Receipt_Id " + ascDsc1;
                }
                else if (nOrder == 2)
                {
                    dvwDtlGrd.Sort = "CompName,PartyName " + ascDsc1 + ",Receipt_Id " + ascDsc1;
                }
                else if (nOrder == 3)
                {
                    dvwDtlGrd.Sort = "CompName,Receipt_Date " + ascDsc1 + ",Receipt_Id " + ascDsc1;
                }
                else if (nOrder == 4)
                {
                    dvwDtlGrd.Sort = "CompName,Grand_Total " + ascDsc1;
                }

            }

            string pname="";
            for (i = 0; i <= dvwDtlGrd.Count - 1; i++)
            {
                // The check runs before a row is printed. The break happens once 21 rows are on
                // the page, so the first page holds 21 detail rows. Later pages start with the
                // brought-forward row counted as 1, so they hold 20 detail rows. In Excel mode no
                // break is made.
                if (pcnt > 20 && ExcelFlag == 0)
                {
                    X.EndTable();
                    // The carry-forward row gets its own one-row table with TopBotBothBorder 3,
                    // and TopLineDisplay marks column 7, the Amount column.
                    TopBotBothBorder = 3;
                    RTFFunc.DefineArray(ref Colwidth, DArrwid(800, 800, 1400, 1400, 1400, 6000, 1000, 1000, 1000, 1000));
                    TopLineDisplay = new short[1];
                    RTFFunc.DefineArray(ref TopLineDisplay, 7);                    
                    BottomBorder = TopBorder = false;
                    FontSizeRTF = "9";
                    X.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                    FontName = "Courier";
                    X.FontName(ref FontName);
                    
                    X.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay,
                                                    ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, 
                                                    ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, 
                                                    ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, 
                                                    ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow,ref strShowShadow);


                    c6 = "Balance C/F";
                    // Only the running amount is carried; discount and TDS totals appear only in
                    // the final total row.
                    c7 = Convert.ToString(blc);
                    c3 = c4 = c5 = c1 = c2 = c8 = c9 = c10 = "";                                       
                    
                    RTFFunc.PrintInTable11(ref X, "\\L", c1, "\\L", c2, "\\L", c3,"\\L",c4, "\\R", "\\B", c5, "\\R", "\\B", c6, "\\R", c7, "\\R", c8, "\\R", c9, "\\R", c10);
                    X.MoveNextRow();
                    X.EndTable();

                    // The page break comes after the carry-forward table is closed and before the
                    // new page's table is opened.
                    X.pagebreak();
                    X.NewParaGraph();

                    // The counter, the border mode and TopLineDisplay are reset before the new
                    // table opens, so the detail rows do not inherit the carry-forward row's line
                    // settings.
                    pcnt = 0;
                    TopBotBothBorder = 0;
                    TopLineDisplay = new short[1];
                    RTFFunc.DefineArray(ref Colwidth, DArrwid(800, 800, 1400, 1400, 1400, 6000, 1000, 1000, 1000, 1000));
                    BottomBorder = false;
                    TopBorder = false;
                    FontSizeRTF = "9";
                    X.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                    FontName = "Courier";
                    X.FontName(ref FontName);

                    X.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay,
                                                    ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
                                                    ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin,
                                                    ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue,
                                                    ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow,ref strShowShadow);

                    c6 = "Balance B/F";
                    c7 = Convert.ToString(blc);
                    c3 = c4 = c5 = c1 = c2 = c8 = c9 = c10 = "";
                 
                    RTFFunc.PrintInTable11(ref X, "\\L", c1, "\\L", c2, "\\L", c3,"\\L",c4, "\\R", "\\B", c5, "\\R", "\\B", c6, "\\R", c7, "\\R", c8, "\\R", c9, "\\R", c10);
                    X.MoveNextRow();
                    // The brought-forward row counts toward the page's row limit.
                    pcnt = pcnt + 1;
                }

                 // Columns are read by name, so the result set must contain Compname, PartyName,
                 // refcode, Receipt_No, bill_no, Receipt_Date, Grand_Total, Discount_Amount,
                 // TDS_rec and TDS_pen; a missing column throws.
                 string prname = Convert.ToString(dvwDtlGrd[i]["Compname"]);
                 pname = Convert.ToString(dvwDtlGrd[i]["PartyName"]);
                chk = false;
                // Bold is switched off before each detail row.
                X.FontBold(ref chk);

                c1 = Convert.ToString(dvwDtlGrd[i]["refcode"]);
                c2 = prname;
                c3 = Convert.ToString(dvwDtlGrd[i]["Receipt_No"]);
                // The raw bill_no value is passed through getBillnosfromrec before it is shown.
                c4 = getBillnosfromrec(Convert.ToString(dvwDtlGrd[i]["bill_no"]));
                // Convert.ToDateTime throws on a DBNull date, and ToShortDateString formats the
                // date with the current culture.
                c5 = Convert.ToDateTime(dvwDtlGrd[i]["Receipt_Date"]).ToShortDateString();
                c6 = pname;
                c7 = Convert.ToString(dvwDtlGrd[i]["Grand_Total"]);
                c8 = Convert.ToString(dvwDtlGrd[i]["Discount_Amount"]);
                c9 = Convert.ToString(dvwDtlGrd[i]["TDS_rec"]);
                c10 = Convert.ToString(dvwDtlGrd[i]["TDS_pen"]);


                // Received TDS is folded into the printed amount. For example, Grand_Total 900
                // with TDS_rec 100 prints 1000, and 1000 is what dAmt and blc add.
                if (CDec(c9) > 0)
                {
                    c7 = Convert.ToString(CDec(c7) + (CDec(c9)));
                }


                // Totals are accumulated in both RTF and Excel mode, from the already adjusted
                // amount.
                dAmt = dAmt + CDec(c7);
                dDisc = dDisc + CDec(c8);
                dTDSR = dTDSR + CDec(c9);
                dTDSPen = dTDSPen + CDec(c10);
                
                if (ExcelFlag == 0)
                {
                    RTFFunc.PrintInTable11(ref X, "\\L", c1, "\\L", c2, "\\L", c3, "\\L", c4, "\\L", c5, "\\L", c6, "\\R", c7, "\\R", c8, "\\R", c9, "\\R", c10);
                    X.MoveNextRow();
                }
                else
                {
                    dt.Rows.Add(c1, c2, c3, c4, c5, c6, c7, c8, c9, c10); 
                }


                string rcno = Convert.ToString(dvwDtlGrd[i]["refcode"]);
                 pcnt++;
                 // blc grows by the same adjusted amount as dAmt, so the two are equal after every
                 // row.
                 blc = blc + CDec(c7);

            }

            // The total row puts its label under Party Name and the sums under columns 7 to 10.
            c1 = "";
            c2 = "";
            c3 = "";
            c4 = "";
            c5 = "";
            c6 = "Total";
            c7 = Convert.ToString(dAmt);
            c8 = Convert.ToString(dDisc);
            c9 = Convert.ToString(dTDSR);
            c10 = Convert.ToString(dTDSPen);

            if (ExcelFlag == 0)
            {
                TopBotBothBorder = 3;
                RTFFunc.DefineArray(ref Colwidth, DArrwid(800, 800, 1400, 1400, 1400, 6000, 1000, 1000, 1000, 1000));
                // For the total row, TopLineDisplay marks the four money columns, 7 to 10.
                TopLineDisplay = new short[4];
                RTFFunc.DefineArray(ref TopLineDisplay, 7, 8, 9, 10);
                BottomBorder = false;
                TopBorder = false;
                FontSizeRTF = "9";
                X.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                FontName = "Courier";
                X.FontName(ref FontName);
                X.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay,
                 ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
                  ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin,
                   ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue,
                    ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow,ref strShowShadow);

                // Bold is switched on for the total row and is not switched off afterwards,
                // because this is the last row written.
                chk = true;
                X.FontBold(ref chk);

                RTFFunc.PrintInTable11(ref X, "\\L", c1, "\\L", c2, "\\L", c3, "\\L", c4, "\\L", c5, "\\R", "\\B", c6, "\\R", "\\B", c7, "\\R", "\\B", c8, "\\R", "\\B", c9, "\\R", "\\B", c10);
                X.MoveNextRow();
                X.EndTable();
            }
            else
            {
                dt.Rows.Add(c1, c2, c3, c4, c5, c6, c7, c8, c9, c10);
            }

            if (ExcelFlag == 0)
            {
                // In RTF mode the document is finished and its result is returned directly.
                return comanFunc.CloseRTFweb(ref X);
            }
            else
            {
                // In Excel mode the report is handed back through four session keys. exColwidth
                // lists ten tilde-separated widths, one per column, and DtChln holds the table
                // with the header as its first row.
                HttpContext.Current.Session["exheader1"] = "All Company";
                HttpContext.Current.Session["exheader"] = "Collection of month " + Smonth+" Accounting year "+ accyear;
                HttpContext.Current.Session["exColwidth"] = "10~15~15~15~40~15~15~15~15~15";
                HttpContext.Current.Session["DtChln"] = dt;                
                return "";
            }
        }




        /// <summary>
        /// Single-company variant that splits cheque and cash amounts into twelve columns. It looks
        /// up the company name through BillCom, passes Company_Id to the procedure, and counts page
        /// rows in the shared nlineno field. It breaks a page after 25 rows, and its carry rows
        /// repeat all six running totals rather than one balance. It returns the CloseRTFweb result
        /// in RTF mode, or an empty string in Excel mode after filling the session keys.
        /// </summary>
        public string Print_CollectionAllpartyCompMonthlyNew(string filepath, string CodeNo,  int Userid, int Company_Id,bool bDoss, bool bScreen, string Smonth,
        string accyear,     string datefrom, string dateto, int nOrder, int ascDsc, int costcenter, int nRec, string scase)
            {
                DataTable dt = new DataTable("TblGrd");
                string strconame = "";
                int i;
                int count = 15800;
                // nlineno is a class field, so it is reset here at the start of every call.
                nlineno = 0;
                string strorderby;
                bool chk;
                decimal dAmt, dDisc, dTDSR, dTDSPen,dcheque,dcash;
                strorderby = "";
                string ascDsc1 = "";
                decimal blc = 0;
              

                // The company name is used in both page headers and in the Excel header.
                BillCom bill = new BillCom(Company_Id, "GETDETAILS");
                strconame = bill.Name;

                if (datefrom != "")
                {
                    datefrom = comanFunc.return_DateFormat(datefrom);
                }

                if (dateto != "")
                {
                    dateto = comanFunc.return_DateFormat(dateto);
                }

                Database db = new Function().GetDatabaseConnection(0, 0);

                RTFDoc.RTF X = new RTFDoc.RTF();
                DataSet ds = new DataSet();


                // Excel Header start
                string c1, c2, c3, c4, c5, c6, c7, c8, c9, c10,c11,c12;
                c12=c11=c10 = c9 = c8 = c7 = c6 = c5 = c4 = c3 = c2 = c1 = "";
                // Excel Header End            

                if (ExcelFlag == 0)
                {
                    // For Document
                    X.Add(ref filepath);
                    LeftMargin = "0.25";
                    RightMargin = "0.6";
                    TopMargin = "0.4";
                    BotMargin = "0.4";
                    pageorientation = 1;
                   
                    X.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin,ref TopMargin, ref BotMargin, ref FirstPage, ref col136printer, ref samefontforwhole, ref shirnk);
                    // After PageSettings has read orientation 1, the shared field is set to 0, and
                    // any later reader of pageorientation sees 0.
                    pageorientation = 0;
                    // Two calls are made, with true and with false, one for each page region.
                    headerFooter_CollectionAllpartyCompMonthlyNew(ref  X, true, strconame, Smonth, accyear, count);
                    headerFooter_CollectionAllpartyCompMonthlyNew(ref X, false, strconame, Smonth, accyear, count);
                    // Widths 800+1500+1500+1400+3100 plus six times 1000 plus 1500 give 15800,
                    // matching count.
                    RTFFunc.DefineArray(ref Colwidth, DArrwid(800, 1500, 1500, 1400, 3100, 1000,1000,1000,1000,1000,1000,1500));
                    BottomBorder = TopBorder = false;
                 
                    FontSizeRTF = "9";
                    X.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                    FontName = "Courier";
                    X.FontName(ref FontName);
                    X.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay,
                                                     ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
                                                     ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin,
                                                      ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue,
                                                      ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow,ref strShowShadow);
                }
                else
                {


                    // Excel columns are named z1 to z12, with the headings added as the first data
                    // row.
                    for (int x = 1; x <= 12; x++)
                    {
                        dt.Columns.Add("z" + x.ToString());
                    }


                    c1 = "Code";
                    c2 = "Receipt No.";
                    c3 = "Bill No.";
                    c4 = "Date";
                    c5 = "Party Name";
                    c6 = "Cheque No.";
                    c7= "Cheque" ;
                    c8= "Cash";
                    c9 = "Total Amount";
                    c10 = "Discount";
                    c11 = "TDS (Cert. Recv.)";
                    c12 = "TDS (Cert. Pend.)";
                    
                    dt.Rows.Add(c1, c2, c3, c4, c5, c6, c7, c8, c9, c10, c11, c12);
                }

                if (nRec != 3)
                {
                    if (nOrder == 1)
                    {
                        strorderby = " order by CodeNo,Receipt_Id";
                    }
                    else if (nOrder == 2)
                    {
                        strorderby = " order by CodeNo,Receipt_Id";
                    }
                    else if (nOrder == 3)
                    {
                        strorderby = " order by Receipt_Date,Receipt_Id";
                    }
                    else if (nOrder == 4)
                    {
                        strorderby = " order by grand_total,Receipt_Id";
                    }
                }
                if (scase.Trim() == "0~3~2") scase = "0~2~3";

                cmd2 = db.GetStoredProcCommand("UspBillCollection_Rep");

                db.AddInParameter(cmd2, "@UserId", DbType.Int16, Userid);
                db.AddInParameter(cmd2, "@SoftType", DbType.String, System.Web.HttpContext.Current.Session["SoftType"].ToString());
                db.AddInParameter(cmd2, "@scase", DbType.String, scase);

                db.AddInParameter(cmd2, "@costcenter", DbType.Int16, costcenter);
                db.AddInParameter(cmd2, "@Datefrom", DbType.String, datefrom);
                db.AddInParameter(cmd2, "@Dateto", DbType.String, dateto);
                db.AddInParameter(cmd2, "@ascDsc", DbType.Int16, ascDsc);
                db.AddInParameter(cmd2, "@sOrderBy", DbType.String, strorderby);
                db.AddInParameter(cmd2, "@ReportType", DbType.String, "collectionallcomp");
                db.AddInParameter(cmd2, "@nRec", DbType.Int16, nRec);
                // Company_Id is sent on top of the same parameters that the all-company method
                // uses.
                db.AddInParameter(cmd2, "@Company_Id", DbType.Int16, Company_Id);
                db.AddInParameter(cmd2, "@cmsassid", DbType.Int16, CalriMex.CoUserSettings.UserAssociationId);

                if (System.Web.HttpContext.Current.Session["ArchiveData"] != null)
                {
                    if (System.Web.HttpContext.Current.Session["ArchiveData"].ToString() == "1")
                    {
                        db.AddInParameter(cmd2, "@ArchiveData", System.Data.DbType.String, 1);

                    }
                }

                cmd2.CommandTimeout = 500000;
                ds = db.ExecuteDataSet(cmd2);

                Function Fun = new Function();

                Pridedor objOffice = new Pridedor();
                object[] SqlParam = new object[100];


                if (ascDsc == 1)
                    ascDsc1 = "ASC";
                else if (ascDsc == 2)
                    ascDsc1 = "DESC";

                dTDSPen = dTDSR = dDisc = dAmt =dcheque=dcash=0;
                DataView dvwDtlGrd = new DataView();
                dvwDtlGrd = ds.Tables[0].DefaultView;

                

                // No company-wise ordering exists here, and the sort keys match the
                // non-company-wise branch of the all-company method.
                if (nOrder == 1)
                {
                    dvwDtlGrd.Sort = "refcode " + ascDsc1 + ",Receipt_Id " + ascDsc1;
                }
                else if (nOrder == 2)
                {
                    dvwDtlGrd.Sort = "PartyName " + ascDsc1 + ",Receipt_Id " + ascDsc1;
                }
                else if (nOrder == 3)
                {
                    dvwDtlGrd.Sort = "Receipt_Date " + ascDsc1 + ",Receipt_Id " + ascDsc1;
                }
                else if (nOrder == 4)
                {
                    dvwDtlGrd.Sort = "Grand_Total " + ascDsc1;
                }

                for (i = 0; i <= dvwDtlGrd.Count - 1; i++)
                {
                    // The break happens once 26 rows are on the page. The first page therefore
                    // holds 26 detail rows, and each later page holds 25 after its brought-forward
                    // row.
                    if (nlineno > 25 && ExcelFlag == 0)
                    {
                        X.EndTable();
                        TopBotBothBorder = 3;
                        RTFFunc.DefineArray(ref Colwidth, DArrwid(800, 1500, 1500, 1400, 3100, 1000, 1000, 1000, 1000,1000,1000,1500 ));
                        // The carry-forward table marks all six money columns, 7 to 12, in
                        // TopLineDisplay.
                        TopLineDisplay = new short[6];
                        RTFFunc.DefineArray(ref TopLineDisplay, 7, 8, 9, 10, 11,12);
                        BottomBorder= TopBorder = false;
                        // From the first page break onward the font size is 10, while the first
                        // table was opened at 9.
                        FontSizeRTF = "10";
                        X.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                        FontName = "Courier";
                        X.FontName(ref FontName);
                        X.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay,
                                                        ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
                                                         ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin,
                                                          ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue,
                                                           ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow,ref strShowShadow);

                     // These columns are cleared before the balance rows are filled, so the carry
                     // rows print no date.
                     c11 = c12 = c5 = c6 = c7 = c8 = c9 = c10 =c1=c2=c3=c4="";

                        c5 = "Bal. C/F";
                        // The carry rows repeat every running total (cheque, cash, amount,
                        // discount and both TDS figures) instead of a single balance.
                        c7 = Convert.ToString(dcheque);
                        c8 = Convert.ToString(dcash);
                        c9 = Convert.ToString(dAmt);
                        c10 = Convert.ToString(dDisc);
                        c11 = Convert.ToString(dTDSR);
                        c12 = Convert.ToString(dTDSPen);

                        RTFFunc.PrintInTable11(ref X, "\\L", c1, "\\L", c2, "\\L", c3, "\\L", c4, "\\R", "\\B", c5, "\\R", "\\B", c6,"\\R", c7,"\\R", "\\B", c8, "\\R", c9,"\\R", c10 ,"\\R"    , c11, "\\R", c12);
                        X.MoveNextRow();
                        X.EndTable();

                        X.pagebreak();
                        X.NewParaGraph();

                        nlineno = 0;
                        TopBotBothBorder = 0;
                        TopLineDisplay = new short[1];
                        RTFFunc.DefineArray(ref Colwidth, DArrwid(800, 1500, 1500, 1400, 3100, 1000, 1000, 1000, 1000, 1000, 1000, 1500));
                        BottomBorder = TopBorder = false;
                        FontSizeRTF = "10";
                        X.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                        FontName = "Courier";
                        X.FontName(ref FontName);

                        X.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay,
                                                        ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
                                                         ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin,
                                                          ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue,
                                                           ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow,ref strShowShadow);

                        // c4 is not in this reset, but it is still empty from the earlier one.
                        c11 = c12 = c5 = c6 = c7 = c8 = c9 = c10 = c1 = c2 = c3 = "";

                  
                        c5 = "Balance B/F";
                        c7 = Convert.ToString(dcheque);
                        c8 = Convert.ToString(dcash);
                        c9 = Convert.ToString(dAmt);
                        c10 = Convert.ToString(dDisc);
                        c11 = Convert.ToString(dTDSR);
                        c12 = Convert.ToString(dTDSPen);

                        RTFFunc.PrintInTable11(ref X, "\\L", c1, "\\L", c2, "\\L", c3, "\\L", c4, "\\R", "\\B", c5, "\\R", "\\B", c6, "\\R", c7, "\\R", "\\B", c8, "\\R", c9, "\\R", c10, "\\R", c11, "\\R", c12);
                        X.MoveNextRow();
                        nlineno = nlineno + 1;
                    }

                  // Here prname holds the party name; the all-company method used it for the
                  // company name.
                  string prname = Convert.ToString(dvwDtlGrd[i]["PartyName"]);

                    // A row that repeats the previous row's party, receipt number, cheque number
                    // and cheque amount is treated as the same cheque. Its cheque amount prints as
                    // 0 and is not added to dcheque again. Only neighbours in the sorted view are
                    // compared, so duplicates that the sort separates are each counted.
                    bool bname = true;
                   if (i > 0)
                   {
                       if (prname == Convert.ToString(dvwDtlGrd[i - 1]["PartyName"]) && Convert.ToString(dvwDtlGrd[i]["Receipt_No"]) == Convert.ToString(dvwDtlGrd[i - 1]["Receipt_No"]) && Convert.ToString(dvwDtlGrd[i]["Cheque_no"]) == Convert.ToString(dvwDtlGrd[i - 1]["Cheque_no"]) && Convert.ToString(dvwDtlGrd[i]["Cheque_Amount"]) == Convert.ToString(dvwDtlGrd[i - 1]["Cheque_Amount"]))
                       {
                           bname = false;
                       }
                   }
                   
                    chk = false;
                    X.FontBold(ref chk);
                   

                    c1 = Convert.ToString(dvwDtlGrd[i]["refcode"]);
                    c2 = Convert.ToString(dvwDtlGrd[i]["Receipt_No"]);
                    c3 = getBillnosfromrec(Convert.ToString(dvwDtlGrd[i]["bill_no"]));
                    c4 = Convert.ToDateTime(dvwDtlGrd[i]["Receipt_Date"]).ToShortDateString();
                    c5 = prname;
                    c6 = Convert.ToString(dvwDtlGrd[i]["Cheque_no"]);
                    // For example, two adjacent rows for one receipt paid by a single 5000 cheque
                    // print 5000 and then 0, giving dcheque 5000. Cash and Grand_Total are still
                    // added for both rows.
                    if (bname == true)
                    {
                        c7 = Convert.ToString(dvwDtlGrd[i]["Cheque_Amount"]);
                    }
                    else
                    {
                        c7 = "0";
                    }
                    c8 = Convert.ToString(dvwDtlGrd[i]["Cash_Amount"]);
                    c9 = Convert.ToString(dvwDtlGrd[i]["Grand_Total"]);
                    c10 = Convert.ToString(dvwDtlGrd[i]["Discount_Amount"]);
                    c11 = Convert.ToString(dvwDtlGrd[i]["TDS_rec"]);
                    c12 = Convert.ToString(dvwDtlGrd[i]["TDS_pen"]);
                    // As in the all-company report, received TDS is added to Total Amount before
                    // the totals are updated.
                    if (CDec(c11) > 0)
                    {
                        c9 = Convert.ToString(CDec(c9) + (CDec(c11)));
                    }

                    // All six totals are updated in both modes, so the carry rows and the final
                    // total row always agree.
                    dcheque = dcheque + CDec(c7);
                    dcash = dcash + CDec(c8);
                    dAmt = dAmt + CDec(c9);
                    dDisc = dDisc + CDec(c10);
                    dTDSR = dTDSR + CDec(c11);
                    dTDSPen = dTDSPen + CDec(c12);
                    
                    if (ExcelFlag == 0)
                    {
                        RTFFunc.PrintInTable11(ref X, "\\L", c1, "\\L", c2, "\\L", c3, "\\L", c4, "\\L", c5, "\\R", c6, "\\R", c7, "\\R", c8, "\\R", c9, "\\R", c10, "\\R", c11, "\\R", c12);
                        X.MoveNextRow();
                    }
                    else
                    {
                        dt.Rows.Add(c1, c2, c3, c4, c5, c6, c7, c8, c9, c10,c11,c12);
                    }
                    string rcno = Convert.ToString(dvwDtlGrd[i]["refcode"]);
                    nlineno = nlineno + 1;
                    blc = blc + CDec(c9);
                }
                
                c1 = "";
                c2 = "";
                c3 = "";
                c4 = "";
                c5 = "";
                // The Total label sits in column 6, the cheque number column, and the sums fill
                // columns 7 to 12.
                c6 = "Total";
                c7 = Convert.ToString(dcheque);
                c8 = Convert.ToString(dcash);
                c9 = Convert.ToString(dAmt);
                c10 = Convert.ToString(dDisc);
                c11= Convert.ToString(dTDSR);
                c12 = Convert.ToString(dTDSPen);
 
                if (ExcelFlag == 0)
                {
                    // The total table uses the same six-column top-line setting as the
                    // carry-forward rows.
                    TopBotBothBorder = 3;
                    RTFFunc.DefineArray(ref Colwidth, DArrwid(800, 1500, 1500, 1400, 3100, 1000, 1000, 1000, 1000, 1000, 1000, 1500));
                    TopLineDisplay = new short[6];
                    RTFFunc.DefineArray(ref TopLineDisplay, 7, 8, 9, 10,11,12);
                    BottomBorder = TopBorder = false;
                    FontSizeRTF = "10";
                    X.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                    FontName = "Courier";
                    X.FontName(ref FontName);
                    X.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay,
                                                     ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
                                                      ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin,
                                                       ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue,
                                                        ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow,ref strShowShadow);

                    chk = true;
                    X.FontBold(ref chk);
                 

                    RTFFunc.PrintInTable11(ref X, "\\L", c1, "\\L", c2, "\\L", c3, "\\B", "\\R", c4, "\\R", "\\B", c5, "\\R", "\\B", c6, "\\R", "\\B", c7, "\\R", "\\B", c8, "\\R", "\\B", c9, "\\R", "\\B", c10, "\\R", "\\B", c11, "\\R", "\\B", c12);
                    X.MoveNextRow();
                    X.EndTable();
                }
                else
                {
                    dt.Rows.Add(c1, c2, c3, c4, c5, c6, c7, c8, c9, c10, c11, c12);
                }

if (ExcelFlag == 0)
{
    return comanFunc.CloseRTFweb(ref X);
}
else
{
    // The company name replaces the all-company heading. exColwidth lists twelve tilde-separated
    // widths, one per column.
    HttpContext.Current.Session["exheader1"] = strconame;
    HttpContext.Current.Session["exheader"] = "Collection of month " + Smonth + " Accounting year " + accyear;
    HttpContext.Current.Session["exColwidth"] = "10~15~15~40~15~15~15~15~15~15~15~15";
    HttpContext.Current.Session["DtChln"] = dt;
    return "";
}
            }
    }
}
