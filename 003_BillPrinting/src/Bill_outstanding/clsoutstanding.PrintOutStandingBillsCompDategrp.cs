/*
 * Builds the group-wise outstanding-bills report for a company, either as an RTF document or as an
 * Excel-bound DataTable, chosen by the class field ExcelFlag. Print_outStandingBillsCompDategrp is
 * the entry point. It hands off to Print_outStandingBillsCompDategrpWithParticular when the
 * company's Print_Billdesc_out is 1, which adds a bill-particulars column filled from a second
 * result set. Both normalise the dates, build an ORDER BY fragment and call UspBillOutStading_Rep,
 * then walk the rows emitting a line per bill, a Sub Total whenever CodeNo changes, a final Sub
 * Total and a Grand Total. Layout settings such as Colwidth, TopLineDisplay, the margins and cmd2
 * are shared class fields, so each AddTable call reads whatever was last assigned to them.
 */
using System;
using Microsoft.VisualBasic;
using CO_DocLib;
using CalriMex;
using CalriMex.Function;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using RTFDoc;
 

namespace Bill_outstanding
{
    public partial class clsoutstanding
    {
        /// <summary>
        /// Six-column variant (code, party, bill no, particulars, date, amount) reached from
        /// Print_outStandingBillsCompDategrp with the same parameter list passed through unchanged.
        /// Company_Id first selects the company for the heading and the query, then is overwritten
        /// per row inside the loop.
        /// </summary>
        public string Print_outStandingBillsCompDategrpWithParticular(string filepath, int Userid, bool bDoss, int Company_Id, bool bScreen, string datefrom, string dateto, int nOrder, int ascDsc, int costcenter, string Gpno, string scase)
        {
            // In Excel mode this table collects every output row, captions first, and ends up in
            // Session["DtChln"]; in RTF mode it stays empty.
            System.Data.DataTable dtblExcel = new System.Data.DataTable("TblGrd");
            int i = 0;
            int n;
            string strQ = "";
            string compName;
            string SRTraid;
            string LastSdate;
            string Ldetail;
            string clname;
            // Ditto marker printed in the party column when a bill has the same non-blank party as
            // the bill printed just before it.
            string TypeCode = "--- DO ---";
            bool bbf;
            // m_grdTot sums every bill amount for the Grand Total; SSTot sums only the current
            // CodeNo group and is reset to 0 after each Sub Total row is written.
            long m_grdTot;
            long SSTot = 0;
            clsComman objclscomman = new clsComman();
            String[] ArrG;
            CalriMex.Function.Function objCoFunction = new CalriMex.Function.Function();
            CalriMex.Pridedor oCoffice = new CalriMex.Pridedor();

            strQ = "";
            // Dates are reformatted only when supplied; an empty string reaches the stored
            // procedure as it is.
            if ((datefrom != ""))
            {
                datefrom = comanFunc.return_DateFormat(datefrom);
            }
            if ((dateto != ""))
            {
                dateto = comanFunc.return_DateFormat(dateto);
            }

            // Company name for the page header. compName is later replaced by each row's CompName,
            // so the Excel heading shows the last row's company, or this name when no rows come
            // back.
            BillCom objBillCom = new BillCom(Company_Id,"GETDETAILS");
            compName = objBillCom.Name;

            m_grdTot = 0;
            // n is handed to headerFooter_OutcmpDateGrpWithParti as it stands and is not used for
            // anything else here.
            n = 15800;

            Database MyDb = new CalriMex.Function.Function().GetDatabaseConnection(0, 0);

            RTFDoc.RTF oRTFDoc = new RTFDoc.RTF();

            string CodeNo, PartyName, BillNo, BillParticular; string BillDate; string Amount;

            CodeNo = PartyName = BillNo = BillParticular = string.Empty;
            BillDate = string.Empty;
            Amount = string.Empty;
            System.Data.DataSet ds = new System.Data.DataSet();
            // The group name is looked up while Gpno still holds the caller's reference code; Gpno
            // is replaced by the group code further down, so these two lookups must stay in this
            // order.
            SRTraid = objCoFunction.GetGroupNameByRefCode(Gpno);
            // ExcelFlag is a class field read throughout: 0 writes RTF, any other value fills
            // dtblExcel instead.
            if (ExcelFlag == 0)
            {
                // Opens the RTF output at filepath and sets margins and orientation before the
                // header and footer are defined, since all later content is added to this
                // document.
                oRTFDoc.Add(ref filepath);
                LeftMargin = "0.6";
                RightMargin = "0.6";
                TopMargin = "0.4";
                BotMargin = "0.4";
                pageorientation = 1;
                oRTFDoc.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin, ref TopMargin, ref BotMargin, ref FirstPage, ref col136printer, ref samefontforwhole, ref shirnk);

                // Called once with true and once with false to emit both header/footer parts for
                // group SRTraid and company compName.
                headerFooter_OutcmpDateGrpWithParti(ref oRTFDoc, SRTraid, true, compName, n);
                headerFooter_OutcmpDateGrpWithParti(ref oRTFDoc, SRTraid, false, compName, n);
                // Six widths, one per column in the order code, party, bill no, particulars, date,
                // amount; the same list is repeated before each later AddTable so every table uses
                // identical columns.
                RTFFunc.DefineArray(ref Colwidth, DArrwid(new object[] { 1000, (5200), (2000), (5000), (1400), (1200) }));
                BottomBorder = TopBorder = false;
                FontSizeRTF = "10";
                oRTFDoc.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                FontName = "Courier";
                oRTFDoc.FontName(ref FontName);
                // Starts the first detail table; rows are appended with PrintInTable11 plus
                // MoveNextRow until a group break starts a total table.
                oRTFDoc.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            }
            else
            {
                #region excel
                // Column names z1 to z6 are placeholders; the first data row carries the captions,
                // so consumers of DtChln must treat row 0 as the heading.
                dtblExcel.Columns.Add(new DataColumn("z1"));
                dtblExcel.Columns.Add(new DataColumn("z2"));
                dtblExcel.Columns.Add(new DataColumn("z3"));
                dtblExcel.Columns.Add(new DataColumn("z4"));
                dtblExcel.Columns.Add(new DataColumn("z5"));
                dtblExcel.Columns.Add(new DataColumn("z6"));
                CodeNo = "Code";
                PartyName = "Party Name";
                BillNo = "Bill No.";
                BillDate = "Date";
                Amount = "Amount";
                BillParticular = "Bill particular";
                dtblExcel.Rows.Add(CodeNo, PartyName, BillNo, BillParticular, BillDate, Amount);
                #endregion excel
            }
            // Maps nOrder to the fragment passed as @sOrderBy: 1 and 2 both sort by CodeNo, 3 by
            // Bill_Date, 4 by grand_total, 5 by bill_no; any other value leaves strQ empty.
            switch (nOrder)
            {
                case 1:
                    strQ = " order by CodeNo";
                    break;
                case 2:
                    strQ = " order by CodeNo";
                    break;
                case 3:
                    strQ = " order by Bill_Date";
                    break;
                case 4:
                    strQ = " order by grand_total";
                    break;
                case 5:
                    strQ = " order by bill_no";
                    break;
            }

            // ascDsc 1 appends asc and 2 appends desc; for example nOrder 3 with ascDsc 2 gives "
            // order by Bill_Date desc". Other values add nothing.
            switch (ascDsc)
            {
                case 1:
                    strQ = strQ + " asc";
                    break;
                case 2:
                    strQ = strQ + " desc";
                    break;
            }
            // The pattern "0~3~2" is rewritten to "0~2~3", so the procedure only ever receives the
            // second form of these two.
            if (scase.Trim() == "0~3~2")
                scase = "0~2~3";

            // From here Gpno holds the group code sent as @Gpno, not the reference code the caller
            // passed.
            Gpno = objCoFunction.GetGroupCodeonRefCode(Gpno);
            // cmd2 is a class field, so the command object is shared with other members of
            // clsoutstanding.
            cmd2 = MyDb.GetStoredProcCommand("UspBillOutStading_Rep");
            MyDb.AddInParameter(cmd2, "@UserId", DbType.Int16, Userid);
            // Session["SoftType"] must be set; a missing entry makes ToString throw before the
            // query runs.
            MyDb.AddInParameter(cmd2, "@SoftType", DbType.String, HttpContext.Current.Session["SoftType"].ToString());
            MyDb.AddInParameter(cmd2, "@scase", DbType.String, scase);
            MyDb.AddInParameter(cmd2, "@costcenter", DbType.Int16, costcenter);
            // Only this variant sends @printDESC = 1, and only this variant reads a second result
            // set, Tables[1].
            MyDb.AddInParameter(cmd2, "@printDESC", DbType.Int16, 1);
            MyDb.AddInParameter(cmd2, "@Datefrom", DbType.String, datefrom);
            MyDb.AddInParameter(cmd2, "@Dateto", DbType.String, dateto);
            MyDb.AddInParameter(cmd2, "@ReportType", DbType.String, "outbillcmpdategrp");
            MyDb.AddInParameter(cmd2, "@sOrderBy", DbType.String, strQ);
            MyDb.AddInParameter(cmd2, "@Company_Id", DbType.Int16, Company_Id);
            MyDb.AddInParameter(cmd2, "@Gpno", DbType.String, Gpno);
            MyDb.AddInParameter(cmd2, "@cmsassid", DbType.Int16, CalriMex.CoUserSettings.UserAssociationId);
            // @ArchiveData is added only when the session flag equals "1"; otherwise the parameter
            // is left out entirely.
            if (HttpContext.Current.Session["ArchiveData"] != null && HttpContext.Current.Session["ArchiveData"].ToString() == "1")
            {
                MyDb.AddInParameter(cmd2, "@ArchiveData", DbType.String, 1);
            }
            // CommandTimeout is in seconds, so 500000 lets the query run for almost six days
            // before ADO.NET stops waiting.
            cmd2.CommandTimeout = 500000;
            ds = MyDb.ExecuteDataSet(cmd2);
            // Second result set; its rows carry a bill_id and a particular and are filtered per
            // bill inside the loop.
            System.Data.DataTable tt1 = ds.Tables[1];

            // LastSdate holds the previous row's CodeNo and Ldetail its party name; starting both
            // empty makes the first row print its code and party in full.
            Ldetail = LastSdate = "";

            int CostCenterId = 0;
            if (ds.Tables[0].Rows.Count > 0)
            {
                // ArrG gets one slot per result row, and each row adds at most one key, so it
                // cannot be overrun; with no rows a single slot is allocated.
                ArrG = new String[ds.Tables[0].Rows.Count];
            }
            else
            {
                ArrG = new String[1];
            }
            int iCo = 0;
            for (i = 0; i <= ds.Tables[0].Rows.Count - 1; i++)
            {
                // Convert.ToInt16 needs CostCenterID and Company_Id present and within short
                // range; a DBNull value throws InvalidCastException.
                CostCenterId = Convert.ToInt16(ds.Tables[0].Rows[i]["CostCenterID"]);
                // Company_Id is replaced with the row's company so get_CostCenterName resolves the
                // cost center within that company.
                Company_Id = Convert.ToInt16(ds.Tables[0].Rows[i]["Company_Id"]);
                if (CostCenterId > 0)
                {
                    // Bills under a cost center show as name/billno, for example cost center X
                    // with bill 45 prints "X/45". The DataRow itself is changed in place.
                    ds.Tables[0].Rows[i]["Bill_No"] = get_CostCenterName(MyDb, Company_Id, CostCenterId) + "/" + ds.Tables[0].Rows[i]["Bill_No"].ToString();
                }
                compName = Convert.ToString(ds.Tables[0].Rows[i]["CompName"]);
               
                clname = Convert.ToString(ds.Tables[0].Rows[i]["PartyName"]);
                bbf = false;
                // Bold is switched off for every detail row because the total rows below switch it
                // on.
                oRTFDoc.FontBold(ref bbf);

                // Records each distinct Company_Id~CodeNo key once, in the order first met; iCo
                // counts the keys stored so far.
                if (!(objclscomman.find_inarr(Convert.ToString(ds.Tables[0].Rows[i]["Company_Id"]) + "~" + Convert.ToString(ds.Tables[0].Rows[i]["CodeNo"]), ArrG)))
                {
                    ArrG[iCo] = Convert.ToString(ds.Tables[0].Rows[i]["Company_Id"]) + "~" + Convert.ToString(ds.Tables[0].Rows[i]["CodeNo"]);
                    iCo = iCo + 1;
                }
                // Group break: when this row's CodeNo differs from the previous row's, that
                // group's Sub Total is written first. Row 0 is skipped since no group is open yet.
                // Groups depend on equal CodeNo values arriving next to each other, so when
                // sorting by date or amount one code can produce several Sub Total rows.
                if ((i > 0 && LastSdate != Convert.ToString(ds.Tables[0].Rows[i]["CodeNo"])))
                {
                    CodeNo = "";
                    PartyName = "";
                    BillNo = "";
                    BillParticular = "";
                    // The label goes in the date column so it sits beside the amount; every other
                    // cell is blank.
                    BillDate = "Sub Total";
                    Amount = Convert.ToString(SSTot);
                    if (ExcelFlag == 0)
                    {
                        // Each total is written as its own one-row table, built with
                        // TopBotBothBorder 3 and TopLineDisplay {6}; after EndTable a fresh detail
                        // table is opened with TopLineDisplay set back to {0}.
                        TopBotBothBorder = 3;
                        RTFFunc.DefineArray(ref Colwidth, DArrwid(new object[] { 1000, (5200), (2000), (5000), (1400), (1200) }));
                        TopLineDisplay = new short[1];
                        RTFFunc.DefineArray(ref TopLineDisplay, new object[] { 6 });
                        BottomBorder = false;
                        TopBorder = false;
                        FontSizeRTF = "10";
                        oRTFDoc.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                        FontName = "Courier";
                        oRTFDoc.FontName(ref FontName);
                        oRTFDoc.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                        bbf = true;
                        oRTFDoc.FontBold(ref bbf);
                        // PrintInTable11 takes alignment and style tokens ahead of each value; the
                        // total row adds \B tokens before particulars, the label and the amount,
                        // which the detail row does not.
                        RTFFunc.PrintInTable11(ref oRTFDoc, new object[] { @"\L", CodeNo, @"\L", PartyName, @"\L", BillNo, @"\L", @"\B", BillParticular, @"\L", @"\B", BillDate, @"\B", @"\R", Amount });
                        oRTFDoc.MoveNextRow(); //---End
                        oRTFDoc.EndTable();
                        // TopBotBothBorder keeps the value 3 for this and every later table, since
                        // nothing resets it.
                        RTFFunc.DefineArray(ref Colwidth, DArrwid(new object[]{1000,5200,2000,5000,1400,1200}));
                        BottomBorder = false;
                        TopBorder = false;
                        RTFFunc.DefineArray(ref TopLineDisplay, new object[] { 0 });
                        oRTFDoc.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                    }
                    else
                    {
                        #region excel
                        dtblExcel.Rows.Add(CodeNo, PartyName, BillNo, BillParticular, BillDate, Amount);
                        #endregion excel
                    }
                    // Group total restarts for the CodeNo that begins with this row.
                    SSTot = 0;
                }

                //-------Print details item
                if (LastSdate == Convert.ToString(ds.Tables[0].Rows[i]["CodeNo"]))
                {
                    // CodeNo is shown only on the first bill of a group; later bills in the same
                    // group leave the code cell blank.
                    CodeNo = "";
                }
                else
                {
                    CodeNo = Convert.ToString(ds.Tables[0].Rows[i]["CodeNo"]);
                }
                // Trace: rows (A, Smith), (A, Smith), (B, Jones) print A/Smith, blank/--- DO ---,
                // a Sub Total for A, then B/Jones. Ldetail is not cleared at a group break, so a
                // new code whose first bill has the previous bill's party also shows --- DO ---.
                if ((Ldetail == clname))
                {
                    if ((Ldetail.Trim() != ""))
                    {
                        PartyName = TypeCode;
                    }
                    else
                    {
                        PartyName = clname;
                    }
                }
                else
                {
                    PartyName = clname;
                }
                BillNo = Convert.ToString(ds.Tables[0].Rows[i]["Bill_no"]);
                DataRow[] dr;
                BillParticular = "";
                // Rows whose bill_id is "0" skip the lookup and keep a blank particulars cell.
                if (ds.Tables[0].Rows[i]["bill_id"].ToString().Trim() != "0")
                {
                    // The filter concatenates bill_id into a DataTable expression, so bill_id must
                    // be numeric text. Each matching row adds one line; particulars Freight then
                    // Packing give "Freight", a newline, then "Packing".
                    dr = tt1.Select("bill_id=" + ds.Tables[0].Rows[i]["bill_id"].ToString(), "");
                    for (int a = 0; a <= dr.Length - 1; a++)
                    {
                        // Blank accumulated text is replaced rather than appended to, so leading
                        // blank particulars leave no empty lines at the top.
                        if (BillParticular.Trim() == "")
                        {
                            BillParticular = dr[a]["particular"].ToString();
                        }
                        else
                        {
                            BillParticular = BillParticular + Environment.NewLine + dr[a]["particular"].ToString();
                        }
                    }
                }

                // ToShortDateString uses the current thread culture, so the printed date format
                // follows that setting, not the input format.
                BillDate = Convert.ToDateTime(ds.Tables[0].Rows[i]["Bill_Date"]).ToShortDateString();
                Amount = Convert.ToString(ds.Tables[0].Rows[i]["Grand_Total"]);
                // Grand_Total is converted through its string form to Int64, so it must be
                // whole-number text; a value such as 12.50 makes Convert.ToInt64 throw
                // FormatException. The same amount is added to both running totals.
                m_grdTot = m_grdTot + Convert.ToInt64(Amount);
                SSTot = SSTot + Convert.ToInt64(Amount);
                if (ExcelFlag == 0)
                {
                    // Detail row: left-aligned text cells and a right-aligned amount, not bold.
                    RTFFunc.PrintInTable11(ref oRTFDoc, new object[] { @"\L", CodeNo, @"\L", PartyName, @"\L", BillNo, @"\L", BillParticular, @"\L", BillDate, @"\R", Amount });
                    oRTFDoc.MoveNextRow();
                }
                else
                {
                    dtblExcel.Rows.Add(CodeNo, PartyName, BillNo, BillParticular, BillDate, Amount);
                }
                // Previous-row state for the next pass's group-break and ditto checks; it is
                // updated after printing so the comparisons above see the prior row.
                Ldetail = clname;
                LastSdate = Convert.ToString(ds.Tables[0].Rows[i]["CodeNo"]);
            }

            // Closes the last group, which has no later CodeNo change to trigger it; skipped when
            // no rows came back, so an empty report has no Sub Total.
            if (ds.Tables[0].Rows.Count > 0)
            {
                // The detail-row variables are reused for total rows, so every cell is reassigned
                // here before printing.
                CodeNo = PartyName = BillNo = BillParticular = "";
                BillDate = "Sub Total";
                Amount = Convert.ToString(SSTot);
                if (ExcelFlag == 0)
                {
                    TopBotBothBorder = 3;
                    RTFFunc.DefineArray(ref Colwidth, DArrwid(new object[] { 1000, (5200), (2000), (5000), (1400), (1200) }));
                    TopLineDisplay = new short[1];
                    RTFFunc.DefineArray(ref TopLineDisplay, new object[] { 6 });
                    BottomBorder = false;
                    TopBorder = false;
                    FontSizeRTF = "10";
                    oRTFDoc.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                    FontName = "Courier";
                    oRTFDoc.FontName(ref FontName);
                    oRTFDoc.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                    bbf = true;
                    oRTFDoc.FontBold(ref bbf);
                    RTFFunc.PrintInTable11(ref oRTFDoc, new object[] { @"\L", CodeNo, @"\L", PartyName, @"\L", BillNo, @"\L", @"\B", BillParticular, @"\L", @"\B", BillDate, @"\B", @"\R", Amount });
                    oRTFDoc.MoveNextRow(); //---End
                    // This EndTable closes the final Sub Total table; no detail table is reopened
                    // after it.
                    oRTFDoc.EndTable();
                }
                else
                {
                    #region excel
                    dtblExcel.Rows.Add(CodeNo, PartyName, BillNo, BillParticular, BillDate, Amount);
                    #endregion excel
                
                }
                SSTot = 0;
            }

            {
               

                // Grand Total is written even when the query returned no rows, in which case it
                // shows 0.
                CodeNo = PartyName = BillNo = BillParticular = "";
                BillDate = "Grand Total";
                Amount = Convert.ToString(m_grdTot);
                if (ExcelFlag == 0)
                {
                    TopBotBothBorder = 3;
                    RTFFunc.DefineArray(ref Colwidth, DArrwid(new object[] { 1000, (5200), (2000), (5000), (1400), (1200) }));
                    TopLineDisplay = new short[1];
                    RTFFunc.DefineArray(ref TopLineDisplay, new object[] { 6 });
                    BottomBorder = false;
                    TopBorder = false;
                    FontSizeRTF = "10";
                    oRTFDoc.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                    FontName = "Courier";
                    oRTFDoc.FontName(ref FontName);
                    oRTFDoc.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                    bbf = true;
                    oRTFDoc.FontBold(ref bbf);
                    RTFFunc.PrintInTable11(ref oRTFDoc, new object[] { @"\L", CodeNo, @"\L", PartyName, @"\L", BillNo, @"\L", @"\B", BillParticular, @"\L", @"\B", BillDate, @"\B", @"\R", Amount });
                    oRTFDoc.MoveNextRow();//----End
                    oRTFDoc.EndTable(); 
                }
                else
                {
                    #region excel
                    dtblExcel.Rows.Add(CodeNo, PartyName, BillNo, BillParticular, BillDate, Amount);
                    #endregion excel
                
                }
            }


            // RTF mode returns whatever CloseRTFweb produces for the finished document; Excel mode
            // returns an empty string and leaves its output in session.
            if (ExcelFlag == 0)
            {

                return comanFunc.CloseRTFweb(ref oRTFDoc);
            }
            else
            {
                // The four session entries carry the Excel output: company heading, a group
                // heading dated today rather than with datefrom/dateto, six widths matching the
                // six DataTable columns, and the table itself.
                HttpContext.Current.Session["exheader1"] = compName;
                HttpContext.Current.Session["exheader"] = "Outstanding of Group " + SRTraid + " as on " + System.DateTime.Today.ToShortDateString();
                HttpContext.Current.Session["exColwidth"] = "10~40~15~15~15~15";
                HttpContext.Current.Session["DtChln"] = dtblExcel;
                return "";
            }
            //-------------------
            //--- End    --
            //-------------------
        }


        /// <summary>
        /// Entry point for the group outstanding report. When the company's Print_Billdesc_out is 1
        /// it returns the six-column result unchanged; otherwise it builds a five-column report
        /// (code, party, bill no, date, amount) by the same steps without particulars.
        /// </summary>
        public string Print_outStandingBillsCompDategrp(string filepath, int Userid, bool bDoss, int Company_Id, bool bScreen, string datefrom, string dateto, int nOrder, int ascDsc, int costcenter, string Gpno, string scase)
        {
            // This BillCom serves both the branch test and, on the five-column path, the company
            // name for the header.
            BillCom objBillCom = new BillCom(Company_Id, "GETDETAILS");
            if (objBillCom.Print_Billdesc_out == 1)
                return Print_outStandingBillsCompDategrpWithParticular(filepath, Userid, bDoss, Company_Id, bScreen, datefrom, dateto, nOrder, ascDsc, costcenter, Gpno, scase);

            System.Data.DataTable dtblExcel = new System.Data.DataTable("TblGrd");
            int i = 0;
            int n;
            int j;
            int k, m;
            string strQ = "";
            string compName;
            int bwid;
            string SRTraid;
            string LastSdate;
            string Ldetail;
            string clname;
            int TWcount = 0;
            string TypeCode = "--- DO ---";
            bool bbf;
            long m_grdTot;
            long SSTot = 0;
            clsComman objclscomman = new clsComman();
            String[] ArrG;
            CalriMex.Function.Function objCoFunction = new CalriMex.Function.Function();
            CalriMex.Pridedor oCoffice = new CalriMex.Pridedor();

            strQ = "";
            if ((datefrom != ""))
            {
                datefrom = comanFunc.return_DateFormat(datefrom);
            }
            if ((dateto != ""))
            {
                dateto = comanFunc.return_DateFormat(dateto);
            }
            compName = objBillCom.Name;

            m_grdTot = 0;
            // Widths: k code, n party, m bill no, j date, bwid amount. The Col values are running
            // right edges 1000, 6200, 7900, 9300 and 10500, with ColT equal to TWcount.
            k = 1000;
            n = 5200;
            m = 1700;
            j = 1400;
            bwid = 1200;
            TWcount = k + n + m + j + bwid;
            int ColA = k;
            int ColG = k + n;
            int ColM = k + n + m;
            int ColR = k + n + m + j;
            int ColT = TWcount;

            Database MyDb = new CalriMex.Function.Function().GetDatabaseConnection(0, 0);

            RTFDoc.RTF oRTFDoc = new RTFDoc.RTF();

            string CodeNo, PartyName, BillNo, BillDate, Amount;

            CodeNo = PartyName = BillNo = BillDate = Amount = string.Empty;
            
            System.Data.DataSet ds = new System.Data.DataSet();
            SRTraid = objCoFunction.GetGroupNameByRefCode(Gpno);

            if (ExcelFlag == 0)
            {
                oRTFDoc.Add(ref filepath);
                LeftMargin = "0.6";
                RightMargin = "0.6";
                TopMargin = "0.4";
                BotMargin = "0.4";
                // Unlike the six-column variant, pageorientation is not set here, so the class
                // field's current value is used.
                oRTFDoc.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin, ref TopMargin, ref BotMargin, ref FirstPage, ref col136printer, ref samefontforwhole, ref shirnk);

                // Both header/footer calls receive the individual widths and their total in
                // addition to group and company name.
                headerFooter_OutcmpDateGrp(ref oRTFDoc, SRTraid, true, compName, k, n, m, j, bwid, TWcount);
                headerFooter_OutcmpDateGrp(ref oRTFDoc, SRTraid, false, compName, k, n, m, j, bwid, TWcount);

                // Colwidth is a shared field; it is reallocated to five entries here and before
                // every later fill.
                Colwidth = new short[5];
                RTFFunc.DefineArray(ref Colwidth, new object[] { ColA, ColG, ColM, ColR, ColT });
                BottomBorder = TopBorder = false;
                FontSizeRTF = "10";
                oRTFDoc.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                FontName = "Courier";
                oRTFDoc.FontName(ref FontName);
                oRTFDoc.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            }
            else
            {
                #region excel
                // Five placeholder columns z1 to z5, with row 0 holding the captions.
                dtblExcel.Columns.Add(new DataColumn("z1"));
                dtblExcel.Columns.Add(new DataColumn("z2"));
                dtblExcel.Columns.Add(new DataColumn("z3"));
                dtblExcel.Columns.Add(new DataColumn("z4"));
                dtblExcel.Columns.Add(new DataColumn("z5"));
                CodeNo = "Code";
                PartyName = "Party Name";
                BillNo = "Bill No.";
                BillDate = "Date";
                Amount = "Amount";
                dtblExcel.Rows.Add(CodeNo, PartyName, BillNo, BillDate, Amount);
                #endregion excel
            }
            switch (nOrder)
            {
                case 1:
                    strQ = " order by CodeNo";
                    break;
                case 2:
                    strQ = " order by CodeNo";
                    break;
                case 3:
                    strQ = " order by Bill_Date";
                    break;
                case 4:
                    strQ = " order by grand_total";
                    break;
                case 5:
                    strQ = " order by bill_no";
                    break;
            }

            switch (ascDsc)
            {
                case 1:
                    strQ = strQ + " asc";
                    break;
                case 2:
                    strQ = strQ + " desc";
                    break;
            }
            if (scase.Trim() == "0~3~2")
                scase = "0~2~3";

            Gpno = objCoFunction.GetGroupCodeonRefCode(Gpno);
            cmd2 = MyDb.GetStoredProcCommand("UspBillOutStading_Rep");
            MyDb.AddInParameter(cmd2, "@UserId", DbType.Int16, Userid);
            MyDb.AddInParameter(cmd2, "@SoftType", DbType.String, HttpContext.Current.Session["SoftType"].ToString());
            MyDb.AddInParameter(cmd2, "@scase", DbType.String, scase);
            MyDb.AddInParameter(cmd2, "@costcenter", DbType.Int16, costcenter);
            // No @printDESC is sent here and only the first result set is read.
            MyDb.AddInParameter(cmd2, "@Datefrom", DbType.String, datefrom);
            MyDb.AddInParameter(cmd2, "@Dateto", DbType.String, dateto);
            MyDb.AddInParameter(cmd2, "@ReportType", DbType.String, "outbillcmpdategrp");
            MyDb.AddInParameter(cmd2, "@sOrderBy", DbType.String, strQ);
            MyDb.AddInParameter(cmd2, "@Company_Id", DbType.Int16, Company_Id);
            MyDb.AddInParameter(cmd2, "@Gpno", DbType.String, Gpno);
            MyDb.AddInParameter(cmd2, "@cmsassid", DbType.Int16, CalriMex.CoUserSettings.UserAssociationId);
            if (HttpContext.Current.Session["ArchiveData"] != null && HttpContext.Current.Session["ArchiveData"].ToString() == "1")
            {
                MyDb.AddInParameter(cmd2, "@ArchiveData", DbType.String, 1);
            }
            cmd2.CommandTimeout = 500000;
            ds = MyDb.ExecuteDataSet(cmd2);

            Ldetail = LastSdate = "";

            int CostCenterId = 0;
            if (ds.Tables[0].Rows.Count > 0)
            {
                ArrG = new String[ds.Tables[0].Rows.Count];
            }
            else
            {
                ArrG = new String[1];
            }
            int iCo = 0;
            // Same loop as the six-column variant: cost-center prefix, distinct-key tracking, Sub
            // Total on each CodeNo change, then the detail row.
            for (i = 0; i <= ds.Tables[0].Rows.Count - 1; i++)
            {
                CostCenterId = Convert.ToInt16(ds.Tables[0].Rows[i]["CostCenterID"]);
                Company_Id = Convert.ToInt16(ds.Tables[0].Rows[i]["Company_Id"]);
                if (CostCenterId > 0)
                {
                    ds.Tables[0].Rows[i]["Bill_No"] = get_CostCenterName(MyDb, Company_Id, CostCenterId) + "/" + ds.Tables[0].Rows[i]["Bill_No"].ToString();
                }
                compName = Convert.ToString(ds.Tables[0].Rows[i]["CompName"]);

                clname = Convert.ToString(ds.Tables[0].Rows[i]["PartyName"]);
                bbf = false;
                oRTFDoc.FontBold(ref bbf);

                if (!(objclscomman.find_inarr(Convert.ToString(ds.Tables[0].Rows[i]["Company_Id"]) + "~" + Convert.ToString(ds.Tables[0].Rows[i]["CodeNo"]), ArrG)))
                {
                    ArrG[iCo] = Convert.ToString(ds.Tables[0].Rows[i]["Company_Id"]) + "~" + Convert.ToString(ds.Tables[0].Rows[i]["CodeNo"]);
                    iCo = iCo + 1;
                }
                // For example codes A, A, B, B give one Sub Total here before the first B and one
                // after the loop for B.
                if ((i > 0 && LastSdate != Convert.ToString(ds.Tables[0].Rows[i]["CodeNo"])))
                {
                    CodeNo = "";
                    PartyName = "";
                    BillNo = "";
                    BillDate = "Sub Total";
                    Amount = Convert.ToString(SSTot);
                    if (ExcelFlag == 0)
                    {
                        TopBotBothBorder = 3;
                        Colwidth = new short[5];
                        RTFFunc.DefineArray(ref Colwidth, new object[] { ColA, ColG, ColM, ColR, ColT });
                        TopLineDisplay = new short[1];
                        // Total tables use TopLineDisplay {5}; it is set back to {0} for the
                        // detail table opened after them.
                        RTFFunc.DefineArray(ref TopLineDisplay, new object[] { 5 });
                        BottomBorder = false;
                        TopBorder = false;
                        FontSizeRTF = "10";
                        oRTFDoc.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                        FontName = "Courier";
                        oRTFDoc.FontName(ref FontName);
                        oRTFDoc.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                        bbf = true;
                        oRTFDoc.FontBold(ref bbf);
                        RTFFunc.PrintInTable11(ref oRTFDoc, new object[] { @"\L", CodeNo, @"\L", PartyName, @"\L", BillNo, @"\L", @"\B", BillDate, @"\B", @"\R", Amount });
                        oRTFDoc.MoveNextRow(); //---End
                        oRTFDoc.EndTable();
                        Colwidth = new short[5];
                        RTFFunc.DefineArray(ref Colwidth, new object[] { ColA, ColG, ColM, ColR, ColT });
                        BottomBorder = false;
                        TopBorder = false;
                        RTFFunc.DefineArray(ref TopLineDisplay, new object[] { 0 });
                        oRTFDoc.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                    }
                    else
                    {
                        // The Excel Sub Total row differs from a detail row only by its label and
                        // blank cells.
                        dtblExcel.Rows.Add(CodeNo, PartyName, BillNo, BillDate, Amount);
                    }
                    SSTot = 0;
                }

                //-------Print details item
                if (LastSdate == Convert.ToString(ds.Tables[0].Rows[i]["CodeNo"]))
                {
                    CodeNo = "";
                }
                else
                {
                    CodeNo = Convert.ToString(ds.Tables[0].Rows[i]["CodeNo"]);
                }
                if ((Ldetail == clname))
                {
                    if ((Ldetail.Trim() != ""))
                    {
                        PartyName = TypeCode;
                    }
                    else
                    {
                        PartyName = clname;
                    }
                }
                else
                {
                    PartyName = clname;
                }
                BillNo = Convert.ToString(ds.Tables[0].Rows[i]["Bill_no"]);
                BillDate = Convert.ToDateTime(ds.Tables[0].Rows[i]["Bill_Date"]).ToShortDateString();
                Amount = Convert.ToString(ds.Tables[0].Rows[i]["Grand_Total"]);
                // Whole-number Grand_Total text is required here as well; the value feeds both the
                // group and grand totals.
                m_grdTot = m_grdTot + Convert.ToInt64(Amount);
                SSTot = SSTot + Convert.ToInt64(Amount);
                if (ExcelFlag == 0)
                {
                    RTFFunc.PrintInTable11(ref oRTFDoc, new object[] { @"\L", CodeNo, @"\L", PartyName, @"\L", BillNo, @"\L", BillDate, @"\R", Amount });
                    oRTFDoc.MoveNextRow();
                }
                else
                {
                    dtblExcel.Rows.Add(CodeNo, PartyName, BillNo, BillDate, Amount);
                }
                Ldetail = clname;
                LastSdate = Convert.ToString(ds.Tables[0].Rows[i]["CodeNo"]);
            }

            // Final Sub Total for the last group, written only when rows exist.
            if (ds.Tables[0].Rows.Count > 0)
            {
                CodeNo = PartyName = BillNo = "";
                BillDate = "Sub Total";
                Amount = Convert.ToString(SSTot);
                if (ExcelFlag == 0)
                {
                    TopBotBothBorder = 3;
                    Colwidth = new short[5];
                    RTFFunc.DefineArray(ref Colwidth, new object[] { ColA, ColG, ColM, ColR, ColT });
                    TopLineDisplay = new short[1];
                    RTFFunc.DefineArray(ref TopLineDisplay, new object[] { 5 });
                    BottomBorder = false;
                    TopBorder = false;
                    FontSizeRTF = "10";
                    oRTFDoc.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                    FontName = "Courier";
                    oRTFDoc.FontName(ref FontName);
                    oRTFDoc.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                    bbf = true;
                    oRTFDoc.FontBold(ref bbf);
                    RTFFunc.PrintInTable11(ref oRTFDoc, new object[] { @"\L", CodeNo, @"\L", PartyName, @"\L", BillNo, @"\L", @"\B", BillDate, @"\B", @"\R", Amount });
                    oRTFDoc.MoveNextRow(); //---End
                    oRTFDoc.EndTable();
                }
                else
                {
                    dtblExcel.Rows.Add(CodeNo, PartyName, BillNo, BillDate, Amount);
                }
                SSTot = 0;
            }
            {


                // Grand Total row always follows, showing 0 for an empty result.
                CodeNo = PartyName = BillNo = "";
                BillDate = "Grand Total";
                Amount = Convert.ToString(m_grdTot);
                if (ExcelFlag == 0)
                {
                    TopBotBothBorder = 3;
                    Colwidth = new short[5];
                    RTFFunc.DefineArray(ref Colwidth, new object[] { ColA, ColG, ColM, ColR, ColT });
                    TopLineDisplay = new short[1];
                    RTFFunc.DefineArray(ref TopLineDisplay, new object[] { 5 });
                    BottomBorder = false;
                    TopBorder = false;
                    FontSizeRTF = "10";
                    oRTFDoc.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                    FontName = "Courier";
                    oRTFDoc.FontName(ref FontName);
                    oRTFDoc.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                    bbf = true;
                    oRTFDoc.FontBold(ref bbf);
                    RTFFunc.PrintInTable11(ref oRTFDoc, new object[] { @"\L", CodeNo, @"\L", PartyName, @"\L", BillNo, @"\L", @"\B", BillDate, @"\B", @"\R", Amount });
                    oRTFDoc.MoveNextRow();//----End
                    oRTFDoc.EndTable();

                }
                else
                {
                    dtblExcel.Rows.Add(CodeNo, PartyName, BillNo, BillDate, Amount);
                }
            }


            // Same return contract as the six-column variant: CloseRTFweb output, or an empty
            // string with results in session.
            if (ExcelFlag == 0)
            {

                return comanFunc.CloseRTFweb(ref oRTFDoc);
            }
            else
            {
                HttpContext.Current.Session["exheader1"] = compName;
                HttpContext.Current.Session["exheader"] = "Outstanding of Group " + SRTraid + " as on " + System.DateTime.Today.ToShortDateString();
                // Five widths, one for each of the five DataTable columns.
                HttpContext.Current.Session["exColwidth"] = "10~40~15~15~15";
                HttpContext.Current.Session["DtChln"] = dtblExcel;
                return "";
            }
            //-------------------
            //--- End    --
            //-------------------
        }

    }
}
