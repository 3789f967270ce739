/*
 * Builds outstanding-bill reports from the stored procedure UspBillOutStading_Rep.
 * Print_outStandingBillsDate lists bills across parties and carries page totals forward.
 * Print_outStandingBillsPartyWithParticular lists one party's bills with their particulars and
 * subtracts advance adjustments that are not tied to a bill (Bill_Id = 0).
 * get_outStandingBillsParty only returns that party's summed amount. The two print methods share
 * the class's RTF layout fields (Colwidth, borders, fonts, margins) and switch on ExcelFlag: zero
 * writes an RTF document through rtfDoc, and nonzero fills a DataTable that is handed over through
 * Session. All three methods need Session["SoftType"] and add an archive parameter when
 * Session["ArchiveData"] is "1".
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using RTFDoc;//CRTFDOC search for RTFFunctions class
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.SqlClient;
using System.Data.Common;
namespace Bill_outstanding
{
    public partial class clsoutstanding
    {
        #region Outstanding..

        #region Outstanding Bill LIST datewise
        /// <summary>
        /// Produces the datewise outstanding list for report type outbillcompdate, with one row per
        /// bill showing code, party, bill no, date and amount. Rows are fetched and their bill
        /// numbers get a cost center prefix. The DefaultView is then sorted on the client by nOrder
        /// and ascDsc, and each row goes either to the RTF table or to dtChln. In RTF mode a page
        /// is closed once more than 40 lines are counted, with a Bal. C/F row, and the next page
        /// opens with a Bal. B/F row.
        /// </summary>
        public string Print_outStandingBillsDate(string filepath, string CodeNo, int Userid, int Company_Id, bool bDoss, bool bScreen, string datefrom, string dateto, int nOrder, int ascDsc, int costcenter, string scase, int continfo)
        {
            // dtChln gets columns and rows only in spreadsheet mode; in RTF mode it stays empty.
            DataTable dtChln = new DataTable("TblGrd");

            string strHead;
            string sortExp = "", strcont = "--- DO ---";
            // intrec counts the lines used on the current RTF page. It drives the page break at
            // more than 40 and restarts at 0 on each new page.
            int d1, d2, d3, d4, d5, Tw, irow, intrec = 0;
            // grandtotal is the running sum shown on the Bal. C/F and Bal. B/F rows. total,
            // declared below, receives the same additions and is printed as the final Total, so
            // the two always hold the same value.
            decimal grandtotal = 0;
            string contdesc = "", sortExp1 = "";

            // Dates are reformatted only when supplied; an empty string goes to the stored
            // procedure unchanged.
            if (datefrom != "")
            {
                datefrom = comanFunc.return_DateFormat(datefrom);
            }
            if (dateto != "")
            {
                dateto = comanFunc.return_DateFormat(dateto);
            }
            bool boldFont;
            clsComman comm = new clsComman();
            // The company name from BillCom is the report heading in both output modes.
            BillCom bc = new BillCom(Company_Id, "GETDETAILS");
            strHead = bc.Name;

            #region Outstanding Section

            decimal total = 0;
            // Widths for the code, party, bill no, date and amount columns. Tw is their sum,
            // 1000+4100+1800+1400+1200 = 9500.
            d1 = 1000;
            d2 = 4100;
            d3 = 1800;
            d4 = 1400;
            d5 = 1200;
            Tw = d1 + d2 + d3 + d4 + d5;


            string[] PartyArr;
            CalriMex.Function.Function Func = new CalriMex.Function.Function();
            Database DB1 = Func.GetDatabaseConnection(0, 0);

            RTF rtfDoc = new RTF();
            DataSet dsMaster = new DataSet();
            string head1, details1, m1, sd1, n1;
            head1 = details1 = m1 = sd1 = n1 = "";

            #region Outstanding Variable's
            #region  excelData Heading
            // Spreadsheet mode uses five generic columns, z1 to z5. Its heading row is added
            // further down, in the else branch of the RTF setup.
            if (ExcelFlag != 0)
            {
                dtChln.Columns.Add("z1");
                dtChln.Columns.Add("z2");
                dtChln.Columns.Add("z3");
                dtChln.Columns.Add("z4");
                dtChln.Columns.Add("z5");
            }
            #endregion
            #endregion
            if (ExcelFlag == 0)
            {
                // The document must be opened at filepath and its page settings applied before any
                // header or table is added, because every later rtfDoc call writes into this
                // document.
                rtfDoc.Add(ref filepath);
                LeftMargin = "0.6";
                RightMargin = "0.6";
                TopMargin = "0.4";
                BotMargin = "0.4";
                rtfDoc.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin, ref TopMargin, ref BotMargin, ref FirstPage, ref col136printer, ref samefontforwhole, ref shirnk);

                #region Summmary of Column...
                // The header/footer routine is called once with true and once with false, each
                // time with the same widths as the data table below.
                headerFooter_OutDate(ref rtfDoc, true, strHead, CodeNo, datefrom, dateto, d1, d2, d3, d4, d5, Tw);
                headerFooter_OutDate(ref rtfDoc, false, strHead, CodeNo, datefrom, dateto, d1, d2, d3, d4, d5, Tw);
                Colwidth = new short[5];

                // DefineArray receives cumulative right edges, not widths: 1000, 5100, 6900, 8300
                // and 9500. Colwidth is a shared field, so the same array is rebuilt before every
                // AddTable in this method.
                RTFFunc.DefineArray(ref Colwidth, new object[] {   
                                d1,
                                d1+d2,
                                d1+d2+d3,
                                d1+d2+d3+d4,
                                Tw
                                });
                BottomBorder = TopBorder = false;
                FontSizeRTF = "10";
                rtfDoc.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                FontName = "Courier";
                rtfDoc.FontName(ref FontName);
                rtfDoc.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
                    ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo,
                    ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
                    ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                #endregion
            }
            else
            {

                string ax, ab, aa, z, y;
                y = "Code";
                z = "Party Name";
                aa = "Bill No.";
                ab = "Date";
                ax = "Amount";
                // In spreadsheet mode the heading row becomes the first row of dtChln, ahead of
                // all data rows.
                dtChln.Rows.Add(y, z, aa, ab, ax);
            }
            // sortExp is sent as @sOrderBy without a direction, which goes separately as @ascDsc.
            // Options 1 and 2 both send CodeNo. Any other nOrder, including 5, sends an empty
            // string.
            if (nOrder == 1)
            {
                sortExp = " order by CodeNo";
            }
            else if (nOrder == 2)
            {
                sortExp = " order by CodeNo";
            }
            else if (nOrder == 3)
            {
                sortExp = " order by Bill_Date";
            }
            else if (nOrder == 4)
            {
                sortExp = " order by grand_total";
            }

            // sortExp1 is appended to the DataView sort below. For any ascDsc other than 1 or 2 it
            // stays empty, and DataView then sorts ascending.
            if (ascDsc == 1)
            {
                sortExp1 = "ASC";
            }
            else if (ascDsc == 2)
            {
                sortExp1 = "DESC";
            }
            // The scase value 0~3~2 is rewritten to 0~2~3 before it reaches the stored procedure,
            // and every other value passes through as given. The other two methods apply the same
            // rewrite.
            if (scase.Trim() == "0~3~2")
            {
                scase = "0~2~3";
            }
            cmd2 = DB1.GetStoredProcCommand("UspBillOutStading_Rep");
            DB1.AddInParameter(cmd2, "@UserId", DbType.Int16, Userid);
            // Session["SoftType"] must exist; calling ToString on a missing entry throws
            // NullReferenceException.
            DB1.AddInParameter(cmd2, "@SoftType", DbType.String, System.Web.HttpContext.Current.Session["SoftType"].ToString());
            DB1.AddInParameter(cmd2, "@scase", DbType.String, scase);
            DB1.AddInParameter(cmd2, "@costcenter", DbType.Int16, costcenter);
            DB1.AddInParameter(cmd2, "@Datefrom", DbType.String, datefrom);
            DB1.AddInParameter(cmd2, "@Dateto", DbType.String, dateto);
            DB1.AddInParameter(cmd2, "@ascDsc", DbType.Int16, ascDsc);
            DB1.AddInParameter(cmd2, "@ReportType", DbType.String, "outbillcompdate");
            DB1.AddInParameter(cmd2, "@sOrderBy", DbType.String, sortExp);
            DB1.AddInParameter(cmd2, "@Company_Id", DbType.Int16, Company_Id);
            DB1.AddInParameter(cmd2, "@cmsassid", DbType.Int16, CalriMex.CoUserSettings.UserAssociationId);
            // @ArchiveData is added only when the session flag is the string 1; otherwise the
            // parameter is not sent at all.
            if (HttpContext.Current.Session["ArchiveData"] != null && Convert.ToString(HttpContext.Current.Session["ArchiveData"]) == "1")
            {
                DB1.AddInParameter(cmd2, "@ArchiveData", DbType.String, 1);
            }
            // CommandTimeout is in seconds, so 500000 leaves long report queries room to finish.
            cmd2.CommandTimeout = 500000;

            dsMaster = DB1.ExecuteDataSet(cmd2);

            CalriMex.Function.Function Funcres = new CalriMex.Function.Function();
            CalriMex.Pridedor Coff = new CalriMex.Pridedor();
            object[] pval1 = new object[100];
            string strParty;
            int intcostcenterid = 0;
            #region Cost center prefix on bill numbers

            // Bill numbers are rewritten in the DataTable before the view is sorted. For example,
            // a row with CostCenterID 12 and Bill_No 45 both shows and sorts as name/45, where
            // name is what get_CostCenterName returns. CostCenterID and Company_Id must be numeric
            // and non-null, because Convert.ToInt16 throws on DBNull.
            for (irow = 0; irow <= dsMaster.Tables[0].Rows.Count - 1; irow++)
            {
                intcostcenterid = Convert.ToInt16(dsMaster.Tables[0].Rows[irow]["CostCenterID"]);
                // The Company_Id parameter is overwritten with each row's value, so the cost
                // center name is looked up for that row's company. After the loop it holds the
                // last row's company.
                Company_Id = Convert.ToInt16(dsMaster.Tables[0].Rows[irow]["Company_Id"]);
                if (intcostcenterid > 0)
                {
                    dsMaster.Tables[0].Rows[irow]["Bill_No"] = get_CostCenterName(DB1, Company_Id, intcostcenterid) + "/" + dsMaster.Tables[0].Rows[irow]["Bill_No"];
                }
            }
            #endregion
            DataView dv = new DataView();
            // The client-side sort replaces whatever order the stored procedure returned. nOrder 5
            // sorts on Bill_no, which by now carries the cost center prefix.
            dv = dsMaster.Tables[0].DefaultView;
            if (nOrder == 1)
            {
                dv.Sort = "refcode " + sortExp1;
            }
            else if (nOrder == 2)
            {
                dv.Sort = "PartyName " + sortExp1;
            }
            else if (nOrder == 3)
            {
                dv.Sort = "Bill_Date " + sortExp1;
            }
            else if (nOrder == 4)
            {
                dv.Sort = "Grand_Total " + sortExp1;
            }
            else if (nOrder == 5)
            {
                dv.Sort = "Bill_no " + sortExp1;
            }

            string old, oldtcode = "";
            old = oldtcode = "";
            // PartyArr gets one slot per row, which is enough because each row stores at most one
            // key. With no rows a single slot is allocated.
            if (dsMaster.Tables[0].Rows.Count > 0)
            {
                PartyArr = new string[dv.Count];
            }
            else
            {
                PartyArr = new string[1];
            }
            int arrcount = 0;
            // Rows are read from the sorted view, not from the table, so the output follows
            // dv.Sort.
            for (irow = 0; irow <= (dv.Count) - 1; irow++)
            {
                // Page break, in RTF mode only, once more than 40 lines are counted. The open
                // table is closed, a bordered row prints the running grandtotal as Bal. C/F, and a
                // page break follows. A new table then opens with the same total as Bal. B/F.
                // Spreadsheet mode never breaks.
                if (intrec > 40 && ExcelFlag == 0)
                {
                    //Bottom Total
                    rtfDoc.EndTable();
                    TopBotBothBorder = 3;
                    Colwidth = new short[5];

                    RTFFunc.DefineArray(ref Colwidth, new object[] {   
                                d1,
                                d1+d2,
                                d1+d2+d3,
                                d1+d2+d3+d4,
                                Tw
                                });
                    TopLineDisplay = new short[1];

                    RTFFunc.DefineArray(ref TopLineDisplay, new object[] {
                                    5
                                });


                    BottomBorder = false;
                    TopBorder = false;
                    FontSizeRTF = "10";
                    rtfDoc.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                    FontName = "Courier";
                    rtfDoc.FontName(ref FontName);
                    rtfDoc.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
                        ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo,
                        ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
                        ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                    string aa, ax, ab, y, z;
                    // Only the label and amount columns of the C/F row carry text. The amount is
                    // converted with the current culture's number format.
                    y = z = aa = "";
                    ab = "Bal. C/F";
                    ax = Convert.ToString(grandtotal);
                    RTFFunc.PrintInTable11(ref rtfDoc, new object[] { "\\L", y, "\\L", z, "\\L", aa, "\\L", "\\B", ab, "\\R", "\\B", ax });
                    rtfDoc.MoveNextRow();
                    rtfDoc.EndTable();
                    rtfDoc.pagebreak();
                    rtfDoc.NewParaGraph();
                    // Clearing intrec and the previous code and party makes the first bill on the
                    // new page show its code and full party name, instead of a blank code or the
                    // ditto marker.
                    intrec = 0;
                    old = oldtcode = "";
                    //Carry Forward Total
                    Colwidth = new short[5];
                    TopBotBothBorder = 0;
                    TopLineDisplay = new short[1];

                    RTFFunc.DefineArray(ref Colwidth, new object[] {   
                                d1,
                                d1+d2,
                                d1+d2+d3,
                                d1+d2+d3+d4,
                                Tw
                                });

                    BottomBorder = false;
                    TopBorder = false;
                    FontSizeRTF = "10";
                    rtfDoc.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                    FontName = "Courier";
                    rtfDoc.FontName(ref FontName);
                    rtfDoc.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
                        ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo,
                        ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
                        ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                    y = z = aa = "";
                    ab = "Bal. B/F";
                    ax = Convert.ToString(grandtotal);
                    RTFFunc.PrintInTable11(ref rtfDoc, new object[] { "\\L", y, "\\L", z, "\\L", aa, "\\L", "\\B", ab, "\\R", "\\B", ax });
                    rtfDoc.MoveNextRow();
                    // The Bal. B/F row counts as the first line of the new page.
                    intrec++;
                }
                strParty = Convert.ToString(dv[irow]["PartyName"]);
                // A party name longer than 35 characters counts as an extra line. For example, a
                // 40-character name adds 2 to intrec once its own row is counted further down.
                if (strParty.Length > 35)
                {
                    intrec++;
                }
                //Cont Data
                if (continfo == 1)
                {
                    // intrec is passed by reference, so any change return_contInfo makes to it
                    // counts toward the page break. Non-blank contact text is appended after a
                    // carriage return, so it sits inside the party cell.
                    contdesc = return_contInfo(Convert.ToString(dv[irow]["ContInfo"]), ref intrec);
                    if (contdesc.Trim() != "")
                    {
                        strParty = strParty + System.Convert.ToChar(13) + contdesc;
                    }
                }


                boldFont = false;
                rtfDoc.FontBold(ref boldFont);

                //BillArr
                if (!comm.find_inarr(Convert.ToString(dv[irow]["Company_Id"]) + "~" + Convert.ToString(dv[irow]["CodeNo"]), PartyArr))
                {
                    PartyArr[arrcount] = Convert.ToString(dv[irow]["Company_Id"]) + "~" + Convert.ToString(dv[irow]["CodeNo"]);
                    arrcount++;
                }

                // The code column is left blank when it repeats the previous row's refcode.
                if (Convert.ToString(dv[irow]["refcode"]) == oldtcode)
                { head1 = ""; }
                else
                { head1 = Convert.ToString(dv[irow]["refcode"]); }

                // When the party text equals the previous row's, the ditto marker --- DO --- is
                // printed instead. The Trim check keeps an empty party from turning into the
                // marker. The comparison includes any appended contact text. Example: two
                // consecutive bills of one party show the name on the first row and --- DO --- on
                // the second.
                if (old == strParty)
                {
                    if (old.Trim() != "")
                    {
                        details1 = strcont;
                    }
                    else
                    {
                        details1 = strParty;
                    }

                }
                else
                {
                    details1 = strParty;
                }

                m1 = Convert.ToString(dv[irow]["Bill_no"]);
                //Print date
                if (Convert.ToString(dv[irow]["Bill_Date"]) != "")
                {
                    sd1 = Convert.ToDateTime(dv[irow]["Bill_Date"]).ToShortDateString();
                }
                else
                {
                    sd1 = "";
                }


                n1 = Convert.ToString(dv[irow]["Grand_Total"]);


                // Grand_Total is parsed as a decimal. An empty value makes Convert.ToDecimal
                // throw FormatException.
                total = total + Convert.ToDecimal(n1);
                intrec++;
                // Both totals take this row's amount, so the next page's C/F row includes every
                // row printed so far.
                grandtotal = (grandtotal) + Convert.ToDecimal(Convert.ToString(dv[irow]["Grand_Total"]));
                // Each row goes to exactly one destination: the RTF table or dtChln.
                if (ExcelFlag == 0)
                {
                    RTFFunc.PrintInTable11(ref rtfDoc, new object[] { "\\L", head1, "\\L", details1, "\\L", m1, "\\L", sd1, "\\R", n1 });
                    rtfDoc.MoveNextRow();
                }
                else
                {
                    dtChln.Rows.Add(head1, details1, m1, sd1, n1);
                }

                // old keeps the party text with any contact lines, and oldtcode keeps the refcode,
                // for the repeat checks on the next row.
                old = strParty;
                oldtcode = Convert.ToString(dv[irow]["refcode"]);

            }
            old = oldtcode = "";
            // The closing Total is built like the C/F row: a fresh table with TopBotBothBorder 3
            // and a one-entry TopLineDisplay holding 5.
            if (ExcelFlag == 0)
            {
                //Bottom Total
                TopBotBothBorder = 3;
                Colwidth = new short[5];

                RTFFunc.DefineArray(ref Colwidth, new object[] {   
                                d1,
                                d1+d2,
                                d1+d2+d3,
                                d1+d2+d3+d4,
                                Tw
                                });
                TopLineDisplay = new short[1];

                RTFFunc.DefineArray(ref TopLineDisplay, new object[] {
                                    5
                                });


                BottomBorder = false;
                TopBorder = false;
                FontSizeRTF = "10";
                rtfDoc.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                FontName = "Courier";
                rtfDoc.FontName(ref FontName);
                rtfDoc.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
                    ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo,
                    ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
                    ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                // Bold is turned on only for this closing row; each data row turned it off before
                // printing.
                boldFont = true;
                rtfDoc.FontBold(ref boldFont);
                string aa, ax, ab, y, z;
                y = z = aa = "";
                ab = "Total";
                ax = Convert.ToString(total);
                RTFFunc.PrintInTable11(ref rtfDoc, new object[] { "\\L", y, "\\L", z, "\\L", aa, "\\L", "\\B", ab, "\\B", "\\R", ax });
                rtfDoc.MoveNextRow();
                rtfDoc.EndTable();
            }
            else
            {

                // The spreadsheet output ends with a Total row and never contains C/F or B/F rows.
                string ax, ab, aa, z, y;
                y = z = aa = "";
                ab = "Total";
                ax = Convert.ToString(total);
                dtChln.Rows.Add(y, z, aa, ab, ax);
            }
            #endregion

            if (ExcelFlag == 0)
            {
                // In RTF mode the caller receives whatever comanFunc.CloseRTFweb returns for the
                // finished document.
                return comanFunc.CloseRTFweb(ref rtfDoc);
            }
            else
            {
                // Spreadsheet mode hands its output over through Session: the company heading, a
                // title with today's short date, tilde-separated column widths and the filled
                // table. The method then returns an empty string.
                System.Web.HttpContext.Current.Session["exheader1"] = strHead;

                System.Web.HttpContext.Current.Session["exheader"] = "Outstanding list as on " + System.DateTime.Today.ToShortDateString();
                System.Web.HttpContext.Current.Session["exColwidth"] = "10~40~15~15~15";
                System.Web.HttpContext.Current.Session["DtChln"] = dtChln;
                return "";
            }
        }
        #endregion
        #region Outstanding Bill LIST partywise List
        public string Print_outStandingBillsPartyWithParticular(string filepath, string CodeNo, int Userid, int Company_Id, bool bDoss, bool bScreen, string datefrom, string dateto, int nOrder, int ascDsc, int costcenter, string scase)
        {
            DataTable dtChln = new DataTable("TblGrd");

            string sortExp, strHead;
            int d1, Tw;
            bool boldFont;
            decimal grandtotal;
            clsComman comm = new clsComman();
            sortExp = "";
            if (datefrom != "")
            {
                datefrom = comanFunc.return_DateFormat(datefrom);
            }
            if (dateto != "")
            {
                dateto = comanFunc.return_DateFormat(dateto);
            }

            BillCom bc = new BillCom(Company_Id, "GETDETAILS");
            strHead = bc.Name;
            grandtotal = 0;
            // Tw = 10700 matches the four column widths below: 2000+5000+1500+2200.
            Tw = 10700;

            string[] PartyArr;
            Database DB1 = new CalriMex.Function.Function().GetDatabaseConnection(0, 0);
            RTF rtfDoc = new RTF();
            DataSet dsMaster = new DataSet();
            string details, m, date, amount;
            details = m = date = amount = "";

            #region Outstanding Variable's
            #region  excelData Heading
            // Unlike the datewise list, the spreadsheet heading row is added here together with
            // the columns.
            if (ExcelFlag != 0)
            {
                dtChln.Columns.Add("z1");
                dtChln.Columns.Add("z2");
                dtChln.Columns.Add("z3");
                dtChln.Columns.Add("z4");
                details = "Bill No."; m = "Bill Particular"; date = "Date"; amount = "Amount";
                dtChln.Rows.Add(details, m, date, amount);
            }
            #endregion
            #endregion
            if (ExcelFlag == 0)
            {
                rtfDoc.Add(ref filepath);
                LeftMargin = "0.6";
                RightMargin = "0.6";
                TopMargin = "0.4";
                BotMargin = "0.4";
                rtfDoc.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin, ref TopMargin, ref BotMargin, ref FirstPage, ref col136printer, ref samefontforwhole, ref shirnk);

                #region Summmary of Column...
                headerFooter_OutPartyWithParti(ref rtfDoc, true, strHead, CodeNo, datefrom, dateto, Tw);
                headerFooter_OutPartyWithParti(ref rtfDoc, false, strHead, CodeNo, datefrom, dateto, Tw);
                // Here plain widths are given and passed through DArrwid before DefineArray.
                RTFFunc.DefineArray(ref Colwidth, DArrwid(new object[] { 
                        2000,  //Bill No
                        5000,
                        1500, 
                        2200  //Amount
                        }));
                BottomBorder = TopBorder = false;
                FontSizeRTF = "10";
                rtfDoc.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                FontName = "Courier";
                rtfDoc.FontName(ref FontName);
                rtfDoc.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
                    ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo,
                    ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
                    ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                #endregion
            }
            // The direction is appended to sortExp itself. For example, nOrder 3 with ascDsc 2
            // sends " order by Bill_Date desc", and ascDsc is still sent as its own parameter.
            // With any other nOrder and ascDsc 1 the value is just " asc".
            if (nOrder == 1)
            {
                sortExp = " order by CodeNo";
            }
            else if (nOrder == 2)
            {
                sortExp = " order by CodeNo";
            }
            else if (nOrder == 3)
            {
                sortExp = " order by Bill_Date";
            }
            else if (nOrder == 4)
            {
                sortExp = " order by grand_total";
            }
            else if (nOrder == 5)
            {
                sortExp = " order by bill_no";
            }

            if (ascDsc == 1)
            {
                sortExp = sortExp + " asc";
            }
            else if (ascDsc == 2)
            {
                sortExp = sortExp + " desc";
            }
            if (scase.Trim() == "0~3~2")
            {
                scase = "0~2~3";
            }

            cmd2 = DB1.GetStoredProcCommand("UspBillOutStading_Rep");
            DB1.AddInParameter(cmd2, "@UserId", DbType.Int16, Userid);
            DB1.AddInParameter(cmd2, "@SoftType", DbType.String, System.Web.HttpContext.Current.Session["SoftType"].ToString());
            DB1.AddInParameter(cmd2, "@scase", DbType.String, scase);
            DB1.AddInParameter(cmd2, "@costcenter", DbType.Int16, costcenter);
            DB1.AddInParameter(cmd2, "@Datefrom", DbType.String, datefrom);
            DB1.AddInParameter(cmd2, "@Dateto", DbType.String, dateto);
            DB1.AddInParameter(cmd2, "@ascDsc", DbType.Int16, ascDsc);
            // @printDESC is sent only by this method.
            DB1.AddInParameter(cmd2, "@printDESC", DbType.Int16, 1);
            DB1.AddInParameter(cmd2, "@ReportType", DbType.String, "outbillpartyone");
            DB1.AddInParameter(cmd2, "@sOrderBy", DbType.String, sortExp);
            DB1.AddInParameter(cmd2, "@CodeNo", DbType.String, CodeNo);
            DB1.AddInParameter(cmd2, "@Company_Id", DbType.Int16, Company_Id);
            DB1.AddInParameter(cmd2, "@cmsassid", DbType.Int16, CalriMex.CoUserSettings.UserAssociationId);
            if (HttpContext.Current.Session["ArchiveData"] != null && Convert.ToString(HttpContext.Current.Session["ArchiveData"]) == "1")
            {
                DB1.AddInParameter(cmd2, "@ArchiveData", DbType.String, 1);
            }
            cmd2.CommandTimeout = 500000;
            dsMaster = DB1.ExecuteDataSet(cmd2);

            decimal SumAdvAmt = 0;

            // Sums r_amount from tbl_bill_Adjustment rows with Bill_Id = 0 whose receipts belong
            // to this party and company and fall in the date range. The dates are bound as
            // strings. This query runs before the row loop, so it uses the caller's Company_Id
            // rather than a row's.
            DbCommand cmdAdv = DB1.GetSqlStringCommand("select r_amount from tbl_bill_Adjustment where Receipt_id in (select Receipt_id from tbl_bill_receipt where  codeno = @CodeNo and receipt_date between @Datefrom and @Dateto and Company_Id = @Company_Id) and Bill_Id = 0 ");
            // A null CodeNo or date is bound as an empty string.
            DB1.AddInParameter(cmdAdv, "@CodeNo", DbType.String, CodeNo ?? "");
            DB1.AddInParameter(cmdAdv, "@Datefrom", DbType.String, datefrom ?? "");
            DB1.AddInParameter(cmdAdv, "@Dateto", DbType.String, dateto ?? "");
            DB1.AddInParameter(cmdAdv, "@Company_Id", DbType.Int32, Company_Id);
            DataSet dsAdv = DB1.ExecuteDataSet(cmdAdv);
            for (int iAdv = 0; iAdv < dsAdv.Tables[0].Rows.Count; iAdv++)
            {
                // Each amount goes through ToString and then Convert.ToDecimal, so a DBNull
                // r_amount becomes an empty string and throws FormatException.
                SumAdvAmt += Convert.ToDecimal(dsAdv.Tables[0].Rows[iAdv]["r_amount"].ToString());
            }

            // Tables[1] holds the particulars. The stored procedure must return this second result
            // set, or the indexing throws.
            DataTable dtDesc = dsMaster.Tables[1];
            CalriMex.Function.Function Funcres = new CalriMex.Function.Function();
            CalriMex.Pridedor Coff = new CalriMex.Pridedor();
            int ccid = 0;
            if (dsMaster.Tables[0].Rows.Count > 0)
            {
                PartyArr = new string[dsMaster.Tables[0].Rows.Count];
            }
            else
            {
                PartyArr = new string[1];
            }
            int arrcount = 0;

            #region Outstanding Data
            // In this method d1 is only the row index, not a column width.
            for (d1 = 0; d1 <= dsMaster.Tables[0].Rows.Count - 1; d1++)
            {
                if (!comm.find_inarr(Convert.ToString(dsMaster.Tables[0].Rows[d1]["Company_Id"]) + "~" + Convert.ToString(dsMaster.Tables[0].Rows[d1]["CodeNo"]), PartyArr))
                {
                    PartyArr[arrcount] = Convert.ToString(dsMaster.Tables[0].Rows[d1]["Company_Id"]) + "~" + Convert.ToString(dsMaster.Tables[0].Rows[d1]["CodeNo"]);
                    arrcount++;
                }
                // Same cost center prefix as the datewise list. Company_Id again takes each row's
                // value, which by this point only affects the name lookup.
                ccid = Convert.ToInt16(dsMaster.Tables[0].Rows[d1]["CostCenterID"]);
                Company_Id = Convert.ToInt16(dsMaster.Tables[0].Rows[d1]["Company_Id"]);
                if (ccid > 0)
                {
                    dsMaster.Tables[0].Rows[d1]["Bill_No"] = get_CostCenterName(DB1, Company_Id, ccid) + "/" + dsMaster.Tables[0].Rows[d1]["Bill_No"];
                }

                boldFont = false;
                rtfDoc.FontBold(ref boldFont);
                //Bill No
                details = Convert.ToString(dsMaster.Tables[0].Rows[d1]["Bill_no"]);
                //Description
                m = "";
                // Bills with bill_id 0 get no particulars. For other bills, all matching
                // particular rows are joined with Environment.NewLine, so Labour and Material
                // would appear as two lines in one cell, in the order Select returns them.
                if (dsMaster.Tables[0].Rows[d1]["bill_id"].ToString().Trim() != "0")
                {
                    DataRow[] dr_masterrM;
                    // The filter expression is built by concatenation, so bill_id must be numeric
                    // text for it to parse.
                    dr_masterrM = dtDesc.Select("bill_id=" + dsMaster.Tables[0].Rows[d1]["bill_id"].ToString(), "");
                    for (int aM = 0; aM < dr_masterrM.Length; aM++)
                    {
                        if (m.Trim() == "")
                        {
                            m = dr_masterrM[aM]["particular"].ToString();
                        }
                        else
                        {
                            m = m + System.Environment.NewLine + dr_masterrM[aM]["particular"].ToString();
                        }
                    }
                }

                //Date
                date = Convert.ToDateTime(dsMaster.Tables[0].Rows[d1]["Bill_Date"]).ToShortDateString();

                amount = Convert.ToString(dsMaster.Tables[0].Rows[d1]["Grand_Total"]);
                // The total is a decimal here, so amounts with fractions are summed without error.
                grandtotal += Convert.ToDecimal(amount);

                if (ExcelFlag == 0)
                {
                    RTFFunc.PrintInTable11(ref rtfDoc, new object[] { 
                            "\\L",
                            details,
                            "\\L",
                            m,
                            "\\L",
                            date, 
                            "\\R",
                            amount
                            });
                    rtfDoc.MoveNextRow();
                }
                else
                {
                    dtChln.Rows.Add(details, m, date, amount);
                }
            }
            #endregion

            // The Total row puts its label in the particulars column and the sum before any
            // advances in the amount column. In spreadsheet mode it is added as a plain row.
            details = ""; m = "Total"; date = ""; amount = Convert.ToString(grandtotal);
            if (ExcelFlag == 0)
            {
                //Bottom Total
                TopBotBothBorder = 3;
                // The closing table reuses the four data widths so the Total amount lines up under
                // Amount. TopLineDisplay holds 4 here, where the five-column list used 5.
                RTFFunc.DefineArray(ref Colwidth, DArrwid(new object[] { 
                        2000,  //Bill No
                        5000,
                        1500, 
                        2200  //Amount
                        }));
                TopLineDisplay = new short[1];
                RTFFunc.DefineArray(ref TopLineDisplay, new object[] {
                4
                });
                BottomBorder = TopBorder = false;
                FontSizeRTF = "10";
                rtfDoc.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                FontName = "Courier";
                rtfDoc.FontName(ref FontName);
                rtfDoc.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
                    ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo,
                    ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
                    ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                boldFont = true;
                rtfDoc.FontBold(ref boldFont);

                RTFFunc.PrintInTable11(ref rtfDoc, new object[] {
                    "\\L", 
                    details, 
                    "\\R", 
                    "\\B", 
                    m,
                    "\\R", 
                    "\\B", 
                    date, 
                    "\\B", 
                    "\\R",
                    amount
                    });
                rtfDoc.MoveNextRow();

                rtfDoc.EndTable();
            }
            else
            {
                dtChln.Rows.Add(details, m, date, amount);
            }

            #region Less Advance Amt...
            // Runs only when some advance exists. The net figure is the bill total less the
            // advances, for example 5000 - 1200 = 3800. In spreadsheet mode the rows also go to dtChln.
            if (SumAdvAmt > 0)
            {
                // These RTF calls run in both modes. The Less advance amount row and the net Total
                // row are each a separate bordered two-column table of 8500 and 2200, which again
                // adds up to 10700.
                rtfDoc.NewParaGraph();
                rtfDoc.EndTable();
                FontSizeRTF = "10";
                rtfDoc.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                FontName = "Courier";
                rtfDoc.FontName(ref FontName);

                RTFFunc.DefineArray(ref Colwidth, DArrwid(new object[] { 
                            8500,
                            2200  //Amount
                            }));
                BottomBorder = TopBorder = true;
                rtfDoc.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
                    ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo,
                    ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
                    ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

                date = "Less advance amount";
                // The advance sum fills the amount column; spreadsheet mode leaves the first two
                // columns empty.
                amount = SumAdvAmt.ToString();
                if (ExcelFlag != 0)
                {
                    dtChln.Rows.Add("", "", date, amount);
                }

                RTFFunc.PrintInTable11(ref rtfDoc, new object[] { 
                            "\\R", 
                            "\\B", 
                            date,
                            "\\B", 
                            "\\R", 
                            amount
                            });

                rtfDoc.MoveNextRow();

                rtfDoc.EndTable();

                grandtotal = grandtotal - SumAdvAmt;

                BottomBorder = TopBorder = true;
                rtfDoc.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
                    ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo,
                    ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
                    ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

                date = "Total";
                // grandtotal now holds the net figure shown on this second Total row.
                amount = grandtotal.ToString();
                if (ExcelFlag != 0)
                {
                    dtChln.Rows.Add("", "", date, amount);
                }

                RTFFunc.PrintInTable11(ref rtfDoc, new object[] { 
                            "\\R", 
                            "\\B", 
                            date,
                            "\\B", 
                            "\\R", 
                            amount
                            });

                rtfDoc.MoveNextRow();

                rtfDoc.EndTable();
            }
            #endregion

            // In RTF mode the result comes from comanFunc.CloseRTFweb. Otherwise the output is
            // handed over through the same Session keys as the datewise list, but the title names
            // the party.
            if (ExcelFlag == 0)
            {
                return comanFunc.CloseRTFweb(ref rtfDoc);
            }
            else
            {
                // GetClientDetail is called with the party code. Entries 3 and 9 of the returned
                // array are used as firm name and code in the title, so the array must have at
                // least ten entries.
                object[] companyContactInfo = Coff.GetClientDetail("Name", CodeNo, 0);
                string cCode = Convert.ToString(companyContactInfo[9]);
                string firmName = Convert.ToString(companyContactInfo[3]);
                System.Web.HttpContext.Current.Session["exheader1"] = strHead;
                System.Web.HttpContext.Current.Session["exheader"] = "Outstanding of Party " + firmName + " " + cCode + " as on " + DateTime.Today.ToShortDateString();
                System.Web.HttpContext.Current.Session["exColwidth"] = "15~15~15~15";

                System.Web.HttpContext.Current.Session["DtChln"] = dtChln;
                return "";
            }
        }
        #endregion
        #region Get Outstanding Bill LIST partywise
        /// <summary>
        /// Returns one party's outstanding amount as a string. It uses the same stored procedure
        /// and report type as the party listing, without sort or printDESC parameters, and sums
        /// Grand_Total over Tables[0]. With no rows the result is "0". Nothing is written to a
        /// document or to Session; only SoftType and ArchiveData are read from it.
        /// </summary>
        public string get_outStandingBillsParty(string CodeNo, int Userid, int Company_Id, string datefrom, string dateto, int costcenter, string scase)
        {
            int d1;
            decimal grandtotal = 0;
            string n1;
            clsComman comm = new clsComman();
            if (datefrom != "")
            {
                datefrom = comanFunc.return_DateFormat(datefrom);
            }
            if (dateto != "")
            {
                dateto = comanFunc.return_DateFormat(dateto);
            }
            Database DB1 = new CalriMex.Function.Function().GetDatabaseConnection(0, 0);
            DataSet ds = new DataSet();
            if (scase.Trim() == "0~3~2")
            {
                scase = "0~2~3";
            }
            cmd2 = DB1.GetStoredProcCommand("UspBillOutStading_Rep");
            DB1.AddInParameter(cmd2, "@UserId", DbType.Int16, Userid);
            DB1.AddInParameter(cmd2, "@SoftType", DbType.String, System.Web.HttpContext.Current.Session["SoftType"].ToString());
            DB1.AddInParameter(cmd2, "@scase", DbType.String, scase);
            DB1.AddInParameter(cmd2, "@costcenter", DbType.Int16, costcenter);
            DB1.AddInParameter(cmd2, "@Datefrom", DbType.String, datefrom);
            DB1.AddInParameter(cmd2, "@Dateto", DbType.String, dateto);
            DB1.AddInParameter(cmd2, "@ReportType", DbType.String, "outbillpartyone");
            DB1.AddInParameter(cmd2, "@CodeNo", DbType.String, CodeNo);
            DB1.AddInParameter(cmd2, "@Company_Id", DbType.Int16, Company_Id);
            DB1.AddInParameter(cmd2, "@cmsassid", DbType.Int16, CalriMex.CoUserSettings.UserAssociationId);
            if (HttpContext.Current.Session["ArchiveData"] != null && Convert.ToString(HttpContext.Current.Session["ArchiveData"]) == "1")
            {
                DB1.AddInParameter(cmd2, "@ArchiveData", DbType.String, 1);
            }
            cmd2.CommandTimeout = 500000;
            ds = DB1.ExecuteDataSet(cmd2);
            n1 = "";

            // Only the amounts matter here, so the loop applies no cost center prefix and no
            // ordering.
            for (d1 = 0; d1 <= ds.Tables[0].Rows.Count - 1; d1++)
            {
                n1 = Convert.ToString(ds.Tables[0].Rows[d1]["Grand_Total"]);
                // The amounts are parsed as decimals. An empty value makes
                // Convert.ToDecimal throw.
                grandtotal += Convert.ToDecimal(n1);
            }
            // decimal.ToString uses the current culture, so 1234.5 prints as 1234,5 under a
            // culture with a comma decimal separator.
            return grandtotal.ToString();
        }
        #endregion
        #endregion
    }
}
