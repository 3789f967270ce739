/*
 * Builds an outstanding-bills report grouped by group code, either as an RTF document or, when
 * ExcelFlag is non-zero, as a DataTable handed to the session for export. It runs the
 * UspBillOutStading_Rep stored procedure, prefixes bill numbers with cost-center names, and sorts
 * the bill rows by grpno and then by a column chosen with nOrder. It then walks the sorted rows,
 * writing group headings, one row per bill with its particulars, optional detail lines and a
 * subtotal whenever the group changes. In RTF mode it also breaks pages by counting lines. The RTF
 * layout settings are class fields that every AddTable call reads as they stand, so each table's
 * settings are assigned just before its AddTable.
 */
using System;
using System.Data;
using System.Web.UI;
using Microsoft.Practices.EnterpriseLibrary.Data;
using CalriMex.Function;
using RTFDoc;
using System.Data.OleDb;
using System.Data.Common;
using CalriMex;
using System.Web;

using Com = CalriMex;


namespace Bill_outstanding
{
    public partial class clsoutstanding
    {
        //Print Outstanding  with detail or without detail as per user demand.
        public string Print_outStandingBillsCompgrpdetailWithParticular(string filepath, int Userid, bool bDoss, int Company_Id, bool bScreen, string datefrom, string dateto, int nOrder, int ascDsc, int costcenter
           , string scase, bool printdetail, int continfo)
        {
            // Filled only on the export path; its six columns z1 to z6 mirror the six RTF columns
            // in the same order.
            System.Data.DataTable tblgrd = new System.Data.DataTable("TblGrd");
            string OrgName = "", ascdscstr = "", conttxt = "";
            string partytxt;
            int tblwidth;
            clsComman comanUtilities = new clsComman();
            string[] arrparti, blank;
            int i;
            bool myestbool;
            // Totaltot is the current group's subtotal and is reset at each group change; gtotal
            // is the running grand total over all rows so far, and it is never reset.
            Int64 Totaltot, gtotal;
            Totaltot = gtotal = 0;
            ascdscstr = "";
            Function objfun = new Function();
            Pridedor objOffice = new Pridedor();

            // Empty dates are left as they are, so return_DateFormat only ever receives a supplied
            // value.
            if (datefrom != "")
                datefrom = comanFunc.return_DateFormat(datefrom);

            if (dateto != "")
                dateto = comanFunc.return_DateFormat(dateto);

            //To Get Organization Name
            BillCom objbill = new BillCom(Company_Id, "GETDETAILS");
            // Used for the RTF header and footer below; later overwritten with each row's
            // companyname.
            OrgName = objbill.Name;

            Totaltot = 0;
            // Equals the sum of the six column widths used below (1400+1000+2000+5000+5200+1200 =
            // 15800) and the width of the single-column heading table.
            tblwidth = 15800;
            Database db = new Function().GetDatabaseConnection(0, 0);

            #region dataout
            RTF myRTFPrint = new RTF();
            string strgrdpoint, strarr1, strarr2, strarr3, strarr4, strarr5, strarr6;
            strarr6 = strarr5 = strarr4 = strarr3 = strarr2 = strarr1 = strgrdpoint = "";

            DataSet dsout = new DataSet();
            // ExcelFlag 0 produces the RTF file at filepath; any other value fills tblgrd instead,
            // and none of the page-break logic applies.
            if (ExcelFlag == 0)
            {
                myRTFPrint.Add(ref filepath);

                // Margins are passed as strings and orientation as a number; like the other layout
                // values they are class fields passed by ref to PageSettings.
                LeftMargin = "0.6";
                RightMargin = "0.6";
                TopMargin = "0.4";
                BotMargin = "0.4";
                pageorientation = 1;

                myRTFPrint.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin, ref TopMargin, ref BotMargin, ref FirstPage, ref col136printer, ref samefontforwhole, ref shirnk);

                // Called twice with the flag true and then false, once for each of header and
                // footer, both showing the company name fetched from BillCom.
                headerFooter_OutcmpGrpDetailWithParti(ref myRTFPrint, true, OrgName, tblwidth);
                headerFooter_OutcmpGrpDetailWithParti(ref myRTFPrint, false, OrgName, tblwidth);

                // Six columns in the order Date, Ass. Yr., Bill No., Bill particular, Party Name,
                // Amount, matching the export caption row.
                RTFFunc.DefineArray(ref Colwidth, DArrwid(new object[] { 1400, 1000, 2000, 5000, 5200, 1200 }));
                BottomBorder = false;
                TopBorder = false;
                FontSizeRTF = "10";
                myRTFPrint.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                FontName = "Courier";
                myRTFPrint.FontName(ref FontName);
                // AddTable reads every layout field passed by ref at call time, so width, border,
                // font and size must all be set before it; the same set-then-AddTable pattern
                // repeats for every table below.
                myRTFPrint.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            }
            else
            {
                // The first row of the export table carries the column captions rather than data.
                tblgrd.Columns.Add("z1");
                tblgrd.Columns.Add("z2");
                tblgrd.Columns.Add("z3");
                tblgrd.Columns.Add("z4");
                tblgrd.Columns.Add("z5");
                tblgrd.Columns.Add("z6");
                strarr1 = "Date";
                strarr2 = "Ass. Yr.";
                strarr3 = "Bill No.";
                strarr4 = "Bill particular";
                strarr5 = "Party Name";
                strarr6 = "Amount";
                tblgrd.Rows.Add(new object[] { strarr1, strarr2, strarr3, strarr4, strarr5, strarr6 });
            }
            #endregion

            #region orderbychange
            // 1 gives ASC and 2 gives DESC; any other value leaves the string empty, so the
            // DataView sorts ascending.
            if (ascDsc == 1)
            {
                ascdscstr = "ASC";
            }
            else if (ascDsc == 2)
            {
                ascdscstr = "DESC";
            }
            #endregion


            // Both key orders "0~3~2" and "0~2~3" reach the procedure as "0~2~3"; only the
            // comparison is trimmed, so other values are passed exactly as received.
            if (scase.Trim() == "0~3~2")
            {
                scase = "0~2~3";
            }

            // cmd2 is a class field; ReportType, printDESC and both date parameters are fixed
            // values here, independent of this method's inputs.
            cmd2 = db.GetStoredProcCommand("UspBillOutStading_Rep");
            db.AddInParameter(cmd2, "@UserId", DbType.Int16, Userid);
            // Session["SoftType"] must exist, because calling ToString on a missing session entry
            // throws NullReferenceException.
            db.AddInParameter(cmd2, "@SoftType", DbType.String, HttpContext.Current.Session["SoftType"].ToString());
            db.AddInParameter(cmd2, "@scase", DbType.String, scase);
            db.AddInParameter(cmd2, "@costcenter", DbType.Int16, costcenter);
            db.AddInParameter(cmd2, "@Datefrom", DbType.String, "");
            db.AddInParameter(cmd2, "@Dateto", DbType.String, "");
            db.AddInParameter(cmd2, "@ascDsc", DbType.Int16, ascDsc);
            db.AddInParameter(cmd2, "@ReportType", DbType.String, "outbillcompgrpdetail");
            db.AddInParameter(cmd2, "@Company_Id", DbType.Int16, Company_Id);
            db.AddInParameter(cmd2, "@printDESC", DbType.Int16, 1);
            db.AddInParameter(cmd2, "@cmsassid", DbType.Int16, CalriMex.CoUserSettings.UserAssociationId);

            // The ArchiveData parameter is added only when the session flag is "1"; otherwise the
            // procedure gets no such parameter at all.
            if (HttpContext.Current.Session["ArchiveData"] != null && HttpContext.Current.Session["ArchiveData"].ToString() == "1")
            {
                db.AddInParameter(cmd2, "@ArchiveData", DbType.String, 1);
            }

            // DbCommand.CommandTimeout is in seconds, so this allows 500000 seconds before the
            // query times out.
            cmd2.CommandTimeout = 500000;
            dsout = db.ExecuteDataSet(cmd2);
            // The procedure must return at least two tables; Tables[0] holds one row per bill and
            // Tables[1] holds particulars keyed by bill_id, and a missing second table throws
            // IndexOutOfRangeException.
            DataTable dtparticular = dsout.Tables[1];

            #region shertyearname
            int CCentrId = 0;

            // Bills with CostCenterID above 0 get "<cost center name>/" prefixed to Bill_No, so
            // cost center "X" and bill 45 give "X/45". This runs before sorting, so sorting by
            // bill_no uses the prefixed text.
            for (i = 0; i <= dsout.Tables[0].Rows.Count - 1; i++)
            {
                CCentrId = Convert.ToInt16(dsout.Tables[0].Rows[i]["CostCenterID"]);
                // The parameter is overwritten with each row's company so the cost-center lookup
                // uses that row's company. Convert.ToInt16 throws OverflowException for IDs above
                // 32767.
                Company_Id = Convert.ToInt16(dsout.Tables[0].Rows[i]["Company_Id"]);
                if (CCentrId > 0)
                {
                    dsout.Tables[0].Rows[i]["Bill_No"] = get_CostCenterName(db, Company_Id, CCentrId) + "/" + dsout.Tables[0].Rows[i]["Bill_No"];
                }
            }

            #endregion

            #region orderbyparty
            // Sorting the DefaultView reorders only the view, not the table. When nOrder is
            // outside 1 to 5, no sort is set and rows keep the procedure's order, so group breaks
            // follow that order.
            DataView viewdata = dsout.Tables[0].DefaultView;
            if (nOrder == 1)
            {
                // With ascDsc 2 this gives "grpno,CodeNo DESC": the direction applies only to the
                // second key, and grpno always sorts ascending so each group's rows stay together.
                viewdata.Sort = "grpno,CodeNo " + ascdscstr;
            }
            else if (nOrder == 2)
            {
                viewdata.Sort = "grpno,partyname " + ascdscstr;
            }
            else if (nOrder == 3)
            {
                viewdata.Sort = "grpno,Bill_Date " + ascdscstr;
            }
            else if (nOrder == 4)
            {
                viewdata.Sort = "grpno,grand_total " + ascdscstr;
            }
            else if (nOrder == 5)
            {
                viewdata.Sort = "grpno,bill_no " + ascdscstr;
            }
            #endregion
            #region CompId~ErbId
            // OldgrpID holds the previous row's group for detecting a group change; Linecont
            // estimates the lines already on the current RTF page.
            string OldgrpID = "";
            int Linecont = 0;
            if (viewdata.Count > 0)
            {
                // Sized to the row count so every distinct Company_Id~CodeNo key fits; with no
                // rows a one-slot array is still created.
                blank = new string[viewdata.Count];
            }
            else
            {
                blank = new string[1];
            }

            // J is the next free slot in blank and ends as the count of distinct party keys.
            int J = 0;
            for (i = 0; i <= viewdata.Count - 1; i++)
            {
                // Only the first row opens a group heading here; later headings are written by the
                // group-change branch. This first heading always includes " Tel No. ", even when
                // PhoneNo is empty.
                if (i == 0)
                {
                    OldgrpID = Convert.ToString(viewdata[i]["grpno"]).Trim();
                    strarr1 = "Group Code : " + Convert.ToString(viewdata[i]["grpno"]) + " Tel No. " + Convert.ToString(viewdata[i]["PhoneNo"]);

                    strarr6 = strarr5 = strarr4 = strarr3 = strarr2 = "";

                    if (ExcelFlag == 0)
                    {
                        // The one-column full-width table holds the heading; Colwidth is switched
                        // back to the six widths before any bill row is written.
                        Colwidth = new short[1];
                        RTFFunc.DefineArray(ref Colwidth, new object[] { 15800 });
                        BottomBorder = TopBorder = false;
                        FontSizeRTF = "10";
                        myRTFPrint.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                        FontName = "Courier";
                        myRTFPrint.FontName(ref FontName);
                        myRTFPrint.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                        RTFFunc.PrintInTable11(ref myRTFPrint, "\\L", strarr1);
                        myRTFPrint.MoveNextRow();

                        // The heading counts as one line toward the 25-line page limit.
                        Linecont = Linecont + 1;
                        RTFFunc.DefineArray(ref Colwidth, DArrwid(new object[] { 1400, 1000, 2000, 5000, 5200, 1200 }));
                        BottomBorder = TopBorder = false;
                        FontSizeRTF = "10";
                        myRTFPrint.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                        FontName = "Courier";
                        myRTFPrint.FontName(ref FontName);
                        myRTFPrint.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

                    }
                    else
                    {
                        tblgrd.Rows.Add(new object[] { strarr1, strarr2, strarr3, strarr4, strarr5, strarr6 });
                    }
                }

                // Checked before each row is written, so a page can run past 25 lines by whatever
                // the previous row added. For example, Linecont 24 plus a bill row with 3 detail
                // lines reaches 28, and the break happens on the next row.
                if (Linecont > 25 && ExcelFlag == 0) //bill disp then decs
                {
                    myRTFPrint.EndTable();
                    // The border value 3 and TopLineDisplay {6} are used only for total rows and
                    // are cleared back to 0 and an empty array before ordinary rows resume.
                    TopBotBothBorder = 3;//header footer
                    RTFFunc.DefineArray(ref Colwidth, DArrwid(new object[] { 1400, 1000, 2000, 5000, 5200, 1200 }));
                    TopLineDisplay = new short[1];
                    RTFFunc.DefineArray(ref TopLineDisplay, new object[] { 6 });
                    BottomBorder = false;
                    TopBorder = false;
                    FontSizeRTF = "10";
                    myRTFPrint.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                    FontName = "Courier";
                    myRTFPrint.FontName(ref FontName);
                    myRTFPrint.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                    strarr6 = strarr5 = strarr4 = strarr3 = strarr2 = strarr1 = "";
                    strarr4 = "";
                    strarr3 = "";
                    strarr2 = "";
                    strarr1 = "";
                    strarr5 = "Bal. C/F";
                    // The carry-forward amount is the grand total of all rows printed so far
                    // across every group, not just the current group's subtotal.
                    strarr6 = Convert.ToString(gtotal);
                    RTFFunc.PrintInTable11(ref myRTFPrint, "\\L", strarr1, "\\L", strarr2, "\\L", strarr3, "\\R", "\\B", strarr4, "\\R", "\\B", strarr5, "\\B", "\\R", strarr6);
                    myRTFPrint.MoveNextRow();
                    myRTFPrint.EndTable();
                    // After the page break a fresh six-column table opens with a matching "Bal.
                    // B/F" row carrying the same figure, and Linecont restarts at 1 for that row.
                    myRTFPrint.pagebreak();
                    myRTFPrint.NewParaGraph();

                    Linecont = 0;
                    TopBotBothBorder = 0;//header footer
                    TopLineDisplay = new short[1];
                    RTFFunc.DefineArray(ref Colwidth, DArrwid(new object[] { 1400, 1000, 2000, 5000, 5200, 1200 }));
                    BottomBorder = false;
                    TopBorder = false;
                    FontSizeRTF = "10";
                    myRTFPrint.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                    FontName = "Courier";
                    myRTFPrint.FontName(ref FontName);
                    myRTFPrint.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

                    strarr6 = strarr5 = strarr4 = strarr3 = strarr2 = strarr1 = "";
                    strarr4 = "";
                    strarr3 = "";
                    strarr2 = "";
                    strarr1 = "";
                    strarr5 = "Bal. B/F";
                    strarr6 = Convert.ToString(gtotal);
                    RTFFunc.PrintInTable11(ref myRTFPrint, "\\L", strarr1, "\\L", strarr2, "\\L", strarr3, "\\R", "\\B", strarr4, "\\R", "\\B", strarr5, "\\B", "\\R", strarr6);
                    myRTFPrint.MoveNextRow();
                    Linecont = Linecont + 1;

                }



                // On the first row OldgrpID already equals grpno, so this branch fires only when a
                // later row starts a new group.
                if (OldgrpID.Trim() != Convert.ToString(viewdata[i]["grpno"]).Trim())
                {
                    if (ExcelFlag == 0)
                    {
                        TopBotBothBorder = 3;//header footer
                        RTFFunc.DefineArray(ref Colwidth, DArrwid(new object[] { 1400, 1000, 2000, 5000, 5200, 1200 }));
                        TopLineDisplay = new short[1];
                        RTFFunc.DefineArray(ref TopLineDisplay, new object[] { 6 });
                        BottomBorder = TopBorder = false;
                        FontSizeRTF = "10";
                        myRTFPrint.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                        FontName = "Courier";
                        myRTFPrint.FontName(ref FontName);
                        myRTFPrint.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                        strarr6 = strarr5 = strarr4 = strarr3 = strarr2 = strarr1 = "";
                        strarr4 = "";
                        strarr3 = "";
                        strarr2 = "";
                        strarr1 = "";
                        // Totaltot still holds the group just finished; the subtotal row shows
                        // only this amount, with every other cell blank.
                        strarr6 = Convert.ToString(Totaltot);
                        RTFFunc.PrintInTable11(ref myRTFPrint, "\\L", strarr1, "\\L", strarr2, "\\L", strarr3, "\\L", "\\B", strarr4, "\\L", "\\B", strarr5, "\\B", "\\R", strarr6);
                        myRTFPrint.MoveNextRow();
                        // The subtotal row, the paragraph and the heading that follow each count
                        // as one line.
                        Linecont = Linecont + 1;
                        myRTFPrint.EndTable();
                        Totaltot = 0;

                        myRTFPrint.NewParaGraph();
                        Linecont = Linecont + 1;
                        TopBotBothBorder = 0;
                        TopLineDisplay = new short[1];
                        Colwidth = new short[1];
                        RTFFunc.DefineArray(ref Colwidth, new object[] { 15800 });
                        BottomBorder = TopBorder = false;
                        // Group headings after the first use font size 9, while the first heading
                        // uses 10.
                        FontSizeRTF = "9";
                        myRTFPrint.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                        FontName = "Courier";
                        myRTFPrint.FontName(ref FontName);
                        myRTFPrint.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                        // Unlike the first heading, " Tel No. " is omitted when PhoneNo is empty.
                        if (Convert.ToString(viewdata[i]["PhoneNo"]) == "")
                        {
                            strarr1 = "Group Code : " + Convert.ToString(viewdata[i]["grpno"]);
                        }
                        else
                        {
                            strarr1 = "Group Code : " + Convert.ToString(viewdata[i]["grpno"]) + " Tel No. " + Convert.ToString(viewdata[i]["PhoneNo"]);
                        }
                        RTFFunc.PrintInTable11(ref myRTFPrint, "\\L", strarr1);
                        myRTFPrint.MoveNextRow();
                        Linecont = Linecont + 1;
                        myRTFPrint.EndTable();

                        RTFFunc.DefineArray(ref Colwidth, DArrwid(new object[] { 1400, 1000, 2000, 5000, 5200, 1200 }));
                        BottomBorder = TopBorder = false;
                        FontSizeRTF = "10";
                        myRTFPrint.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                        FontName = "Courier";
                        myRTFPrint.FontName(ref FontName);
                        myRTFPrint.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                    }
                    else
                    {
                        // The export path writes the same subtotal row and heading as table rows,
                        // with no page logic.
                        strarr6 = strarr5 = strarr4 = strarr3 = strarr2 = strarr1 = "";
                        strarr4 = "";
                        strarr3 = "";
                        strarr2 = "";
                        strarr1 = "";
                        strarr6 = Convert.ToString(Totaltot);
                        tblgrd.Rows.Add(new object[] { strarr1, strarr2, strarr3, strarr4, strarr5, strarr6 });
                        Totaltot = 0;

                        if (Convert.ToString(viewdata[i]["PhoneNo"]) == "")
                        {
                            strarr1 = "Group Code : " + Convert.ToString(viewdata[i]["grpno"]);
                        }
                        else
                        {
                            strarr1 = "Group Code : " + Convert.ToString(viewdata[i]["grpno"]) + " Tel No. " + Convert.ToString(viewdata[i]["PhoneNo"]);
                        }

                        strarr6 = strarr5 = strarr4 = strarr3 = strarr2 = "";


                        tblgrd.Rows.Add(new object[] { strarr1, strarr2, strarr3, strarr4, strarr5, strarr6 });
                    }
                }

                // Overwritten on every row, so after the loop it holds the last sorted row's
                // companyname, which becomes exheader1 on the export path.
                OrgName = Convert.ToString(viewdata[i]["companyname"]);

                partytxt = Convert.ToString(viewdata[i]["partyname"]);
                // Party names longer than 35 characters are counted as wrapping to a second line
                // in the RTF output.
                if (partytxt.Length > 35)
                {
                    Linecont = Linecont + 1;
                }

                if (continfo == 1)
                {
                    // return_contInfo receives Linecont by ref and so can add its own lines to the
                    // count; non-blank contact text is appended to the party text after "\r".
                    conttxt = return_contInfo(Convert.ToString(viewdata[i]["ContInfo"]), ref Linecont);
                    if (conttxt.Trim() != "")
                    {
                        partytxt = partytxt + "\r" + conttxt;
                    }


                }

                myestbool = false;
                // Bill rows are written in regular weight; bold is switched on only for the final
                // Total row.
                myRTFPrint.FontBold(ref myestbool);

                // Records each Company_Id~CodeNo pair once, so a party with several bills takes
                // only one slot in blank.
                if (comanUtilities.find_inarr(Convert.ToString(viewdata[i]["Company_Id"]) + "~" + Convert.ToString(viewdata[i]["CodeNo"]), blank) == false)
                {
                    blank[J] = Convert.ToString(viewdata[i]["Company_Id"]) + "~" + Convert.ToString(viewdata[i]["CodeNo"]);
                    J = J + 1;
                }

                // An empty Bill_Date leaves the date cell blank; otherwise ToShortDateString
                // formats the date using the current culture.
                if (viewdata[i]["Bill_Date"].ToString() != "")
                {
                    strarr1 = Convert.ToDateTime(viewdata[i]["Bill_Date"]).ToShortDateString();
                }
                else
                {
                    strarr1 = "";
                }
                strarr2 = Convert.ToString(viewdata[i]["Ass_Year"]);
                strarr3 = Convert.ToString(viewdata[i]["Bill_no"]);


                #region bill_wise_part
                strarr4 = "";
                // A bill_id of "0" skips the particulars lookup. Otherwise the matching
                // particulars are joined with NewLine, and each one after the first adds a line,
                // so 3 particulars add 2 lines here plus 1 for the row itself.
                if (viewdata[i]["bill_id"].ToString().Trim() != "0")
                {
                    // The filter is built by concatenation, so bill_id must be a value that forms
                    // a valid DataTable filter expression.
                    DataRow[] billparti = dtparticular.Select("bill_id=" + viewdata[i]["bill_id"].ToString());
                    for (int i1 = 0; i1 < billparti.Length; i1++)
                    {
                        if (strarr4.Trim() == "")
                        {
                            strarr4 = billparti[i1]["particular"].ToString();
                        }
                        else
                        {
                            strarr4 = strarr4 + Environment.NewLine + billparti[i1]["particular"].ToString();
                        }

                        if (i1 > 0)
                        {
                            Linecont = Linecont + 1;
                        }

                    }
                }
                #endregion
                // The party cell is the party code, a space, then the party text, including any
                // contact info added above.
                strarr5 = Convert.ToString(viewdata[i]["CodeNo"]) + " " + partytxt;
                strarr6 = Convert.ToString(viewdata[i]["Grand_Total"]);
                // Grand_Total must be whole-number text, because Convert.ToInt64 on a string
                // throws FormatException otherwise. The same amount feeds both the group subtotal
                // and the grand total.
                Totaltot = Totaltot + Convert.ToInt64(strarr6);
                gtotal = gtotal + Convert.ToInt64(strarr6);


                if (ExcelFlag == 0)
                {
                    RTFFunc.PrintInTable11(ref myRTFPrint, "\\L", strarr1, "\\L", strarr2, "\\L", strarr3, "\\L", strarr4, "\\L", strarr5, "\\R", strarr6);
                    myRTFPrint.MoveNextRow();
                }
                else
                {
                    tblgrd.Rows.Add(new object[] { strarr1, strarr2, strarr3, strarr4, strarr5, strarr6 });
                }
                // Incremented in both modes, although only the RTF path reads the count.
                Linecont = Linecont + 1;



                #region bill_particular
                // billParti is split on '~' and each non-blank piece becomes its own row with text
                // only in the party column. A piece under 36 characters counts as 1 line; an
                // 80-character piece counts 80/36 + 1 = 3 lines.
                if (printdetail == true)
                {
                    arrparti = Convert.ToString(viewdata[i]["billParti"]).Split(Convert.ToChar("~"));
                    int x = 0;

                    for (x = 0; x <= arrparti.Length - 1; x++)
                    {
                        if (arrparti[x].Trim() != "")
                        {
                            strarr6 = strarr5 = strarr4 = strarr3 = strarr2 = strarr1 = "";

                            strarr5 = arrparti[x].Trim();

                            if (ExcelFlag == 0)
                            {
                                RTFFunc.PrintInTable11(ref myRTFPrint, "\\L", strarr1, "\\L", strarr2, "\\L", strarr3, "\\L", strarr4, "\\L", strarr5, "\\R", strarr6);
                                myRTFPrint.MoveNextRow();
                            }
                            else
                            {
                                tblgrd.Rows.Add(new object[] { strarr1, strarr2, strarr3, strarr4, strarr5, strarr6 });
                            }

                            if (arrparti[x].Trim().Length < 36)
                            {
                                Linecont++;
                            }
                            else
                            {
                                Linecont = Linecont + (arrparti[x].Trim().Length / 36) + 1;//biill_disp then dec
                            }

                        }
                    }
                }
                #endregion

                // Updated last so that the next iteration compares its group against this row's
                // group.
                OldgrpID = Convert.ToString(viewdata[i]["grpno"]).Trim();
            }
            #region bill_disp_dec
            // After the loop the last group's subtotal is written, then the bold grand Total. With
            // no rows at all, both print 0 and no group heading appears.
            if (ExcelFlag == 0)
            {
                TopBotBothBorder = 3;//header footer
                RTFFunc.DefineArray(ref Colwidth, DArrwid(new object[] { 1400, 1000, 2000, 5000, 5200, 1200 }));
                TopLineDisplay = new short[1];
                RTFFunc.DefineArray(ref TopLineDisplay, new object[] { 6 });
                BottomBorder = false;
                TopBorder = false;
                FontSizeRTF = "10";
                myRTFPrint.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                FontName = "Courier";
                myRTFPrint.FontName(ref FontName);
                myRTFPrint.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);


                strarr4 = "";
                strarr3 = "";
                strarr2 = "";
                strarr1 = "";
                strarr5 = "";
                // Totaltot here is the subtotal of the last group only, because earlier groups
                // were reset at each group change.
                strarr6 = Convert.ToString(Totaltot);
                RTFFunc.PrintInTable11(ref myRTFPrint, "\\L", strarr1, "\\L", strarr2, "\\L", strarr3, "\\L", strarr4, "\\L", strarr5, "\\R", strarr6);
                myRTFPrint.MoveNextRow();
                Linecont = Linecont + 1;
                myRTFPrint.EndTable();


                TopBotBothBorder = 3;//header footer
                RTFFunc.DefineArray(ref Colwidth, DArrwid(new object[] { 1400, 1000, 2000, 5000, 5200, 1200 }));
                TopLineDisplay = new short[1];
                RTFFunc.DefineArray(ref TopLineDisplay, new object[] { 6 });
                BottomBorder = false;
                TopBorder = false;
                FontSizeRTF = "10";
                myRTFPrint.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                FontName = "Courier";
                myRTFPrint.FontName(ref FontName);
                myRTFPrint.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                // Bold is turned on just before the final Total row and stays on until the
                // document is closed.
                myestbool = true;
                myRTFPrint.FontBold(ref myestbool);


                strarr4 = "";
                strarr3 = "";
                strarr2 = "";
                strarr1 = "";
                strarr5 = "Total";
                strarr6 = Convert.ToString(gtotal);
                RTFFunc.PrintInTable11(ref myRTFPrint, "\\L", strarr1, "\\L", strarr2, "\\L", strarr3, "\\R", "\\B", strarr4, "\\R", "\\B", strarr5, "\\B", "\\R", strarr6);
                myRTFPrint.MoveNextRow();
                myRTFPrint.EndTable();
            }
            else
            {
                // The export path ends the same way: a row with the last group's subtotal, then a
                // "Total" row with gtotal.
                strarr6 = strarr5 = strarr4 = strarr3 = strarr2 = strarr1 = "";
                strarr4 = "";
                strarr3 = "";
                strarr2 = "";
                strarr1 = "";
                strarr6 = Convert.ToString(Totaltot);
                tblgrd.Rows.Add(new object[] { strarr1, strarr2, strarr3, strarr4, strarr5, strarr6 });

                strarr6 = strarr5 = strarr4 = strarr3 = strarr2 = strarr1 = "";

                strarr4 = "";
                strarr3 = "";
                strarr2 = "";
                strarr1 = "";
                strarr5 = "Total";
                strarr6 = Convert.ToString(gtotal);
                tblgrd.Rows.Add(new object[] { strarr1, strarr2, strarr3, strarr4, strarr5, strarr6 });

            }
            #endregion

            #endregion

            if (ExcelFlag == 0)
            {
                #region createfile
                // The RTF path returns whatever CloseRTFweb produces for the finished document.
                return comanFunc.CloseRTFweb(ref myRTFPrint);
                #endregion
            }
            else
            {
                // The export path stores its output in the session: the company name, a title with
                // today's date, "~"-separated column widths with 40 for the party column, and the
                // filled table. The method then returns an empty string.
                HttpContext.Current.Session["exheader1"] = OrgName;
                HttpContext.Current.Session["exheader"] = "Outstanding of Group as on " + DateTime.Today.ToShortDateString();
                HttpContext.Current.Session["exColwidth"] = "10~10~10~10~40~10";
                HttpContext.Current.Session["DtChln"] = tblgrd;
            }

            return "";
        }
    }
}
