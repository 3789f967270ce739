/*
 * Builds the group-wise outstanding bills report. Depending on ExcelFlag, it is written either as
 * an RTF document or as a DataTable for spreadsheet export, unless the company's
 * Print_Billdesc_out setting sends the call to the WithParticular variant. Bills come from the
 * UspBillOutStading_Rep stored procedure, get a cost-center prefix on their bill number, and are
 * sorted in a DataView by group number and then a chosen key. One pass over the view writes a
 * heading per group, a row per bill with optional particulars lines, a subtotal at each group
 * change, carried-forward and brought-forward balances at RTF page breaks, and a grand total. The
 * RTF table calls read shared member fields such as Colwidth and the border flags, so each table
 * is opened only after those fields are set.
 */
using System;
using System.Data;
using System.Web;
using CalriMex;
using CalriMex.Function;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;
using System.Data.SqlClient;
using CO_DocLib;
using RTFDoc;
namespace Bill_outstanding
{
	public partial class clsoutstanding
	{
		/// <summary>
		/// Creates the outstanding Grp wise  on RTF
		/// </summary>
		/// <param name="filepath"></param>
		/// <returns>a string containing OutPut file path Of RTF</returns>

		public string Print_outStandingBillsCompgrpdetail(string filepath, int Userid, bool bDoss,
			int Company_Id, bool bScreen, string datefrom, string dateto, int nOrder, int ascDsc, int costcenter, string scase, bool printdetail,int continfo)
		{
			// Loads the company record in GETDETAILS mode; its Name heads the report and its
			// Print_Billdesc_out flag picks the layout.
			BillCom bc10 = new BillCom(Company_Id, "GETDETAILS");
			if (bc10.Print_Billdesc_out == 1)
			{
                // A flag value of 1 hands every argument unchanged to the variant that prints bill
                // particulars, and its result is returned as is.
                return Print_outStandingBillsCompgrpdetailWithParticular(filepath, Userid, bDoss,
					Company_Id, bScreen, datefrom, dateto, nOrder, ascDsc, costcenter, scase, printdetail,continfo);
			}
			else
			{
				// Collects the spreadsheet rows when ExcelFlag is nonzero; in RTF mode it stays
				// empty.
				System.Data.DataTable dt = new System.Data.DataTable("TblGrd");

				string CompanyName = "";
				string contperson = "";

				// Widths of the five columns; their sum, 10500, is also the width of the
				// one-column group heading table.
				int col1width = 1400;       // Date.
				int col2width = 800;       // Ass Year.
				int col3width = 1800;       // Bill No.
				int col4width = 5300;        // Party Name. 
				int col5width = 1200;       // Amount.

				int totalWidth = col1width + col2width + col3width + col4width + col5width;

				// DefineArray receives cumulative right edges rather than widths: 1400, 2200,
				// 4000, 9300 and 10500 for the five columns.
				int col1width1 = col1width;     // Date.
				int col2width1 = col1width + col2width;     // Ass Year.
				int col3width1 = col1width + col2width + col3width;     // Bill No.
				int col4width1 = col1width + col2width + col3width + col4width;      // Party Name.
				int col5width1 = totalWidth;       // Amount.


				Microsoft.Practices.EnterpriseLibrary.Data.Database db = new Function().GetDatabaseConnection(0, 0);
				RTFDoc.RTF r = new RTFDoc.RTF();

				// par is the empty filler written into the unused cells of heading, subtotal,
				// balance and particulars rows.
				string par = "";

				string val1 = par;
				string val2 = par;
				string val3 = par;
				string val4 = par;
				string val5 = par;

				// amt is the current group's subtotal and is reset at each group change; TotalAmt
				// runs over every row and feeds the balance rows and the grand total.
				long amt = 0;
				long TotalAmt = 0;
				object[] obj = new object[100];
				string[] SLedg;
				string trno = par;

				clsComman CA = new clsComman();
				string ascDsc1 = "";
				int rowcnt = 0;
				bool bold;
                CalriMex.Function.Function CF11 = new CalriMex.Function.Function();
                CalriMex.Pridedor coffice = new CalriMex.Pridedor();

                // Date strings are reformatted only when given; an empty string is left as it is.
                if (datefrom != "")
                {
                    datefrom = comanFunc.return_DateFormat(datefrom);
                }
                if (dateto != "")
                {
                    dateto = comanFunc.return_DateFormat(dateto);
                }
                CompanyName = bc10.Name;

                // ExcelFlag chooses the output for the whole method: 0 writes RTF, and any other
                // value fills dt instead. The same test recurs at each output step, so both
                // branches must be kept in step when rows are added or changed.
                if (ExcelFlag == 0)
                {

                    // Opens the RTF at filepath; the page settings and both header/footer calls
                    // have to come before the first table is added.
                    r.Add(ref filepath);

                    LeftMargin = "0.6";
                    RightMargin = "0.6";
                    TopMargin = "0.4";
                    BotMargin = "0.4";
                    r.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin,
                        ref TopMargin, ref BotMargin, ref FirstPage, ref col136printer, ref samefontforwhole, ref shirnk);

                    // Called once with true and once with false, using the same column widths as
                    // the body table.
                    headerFooter_OutcmpGrpDetail(ref r, true, CompanyName, col1width, col2width, col3width,
                        col4width, col5width, totalWidth);
                    headerFooter_OutcmpGrpDetail(ref r, false, CompanyName, col1width, col2width, col3width,
                        col4width, col5width, totalWidth);

                    // Colwidth, the border flags and the other AddTable arguments are not declared
                    // in this method. Each table opening therefore first resets the ones it needs,
                    // since values left by an earlier table would otherwise carry over.
                    Colwidth = new short[5];
                    RTFFunc.DefineArray(ref Colwidth, new object[] { col1width1, col2width1,
                        col3width1, col4width1, col5width1});
                    BottomBorder = false; TopBorder = false;

                    FontSizeRTF = "10";
                    r.FontSize(ref FontSizeRTF, ref FontSizeDOS); FontName = "Courier";
                    r.FontName(ref FontName);

                    r.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay,
                        ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder,
                        ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
                        ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin,
                        ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow,
                        ref strShowShadow);
                }
                else
                {
                    // Five generic text columns; the first row added holds the column headings.
                    dt.Columns.Add("z1");
                    dt.Columns.Add("z2");
                    dt.Columns.Add("z3");
                    dt.Columns.Add("z4");
                    dt.Columns.Add("z5");
                    val1 = "Date";
                    val2 = "Ass. Yr.";
                    val3 = "Bill No.";
                    val4 = "Party Name";
                    val5 = "Amount";
                    dt.Rows.Add(new object[] { val1, val2, val3, val4, val5 });
                }

                // Any other ascDsc leaves the suffix empty, which DataView sorts ascending.
                if (ascDsc == 1)
                {
                    ascDsc1 = "ASC";
                }
                else if (ascDsc == 2)
                {
                    ascDsc1 = "DESC";
                }
                // Only this one scase value is rewritten, to 0~2~3, before it reaches the
                // procedure; every other value passes through unchanged.
                if (scase.Trim() == "0~3~2")
                {
                    scase = "0~2~3";
                }
                // The first result table must carry the columns read below, including grpno,
                // CodeNo, partyname, Bill_Date, Grand_Total, Bill_No, PhoneNo, CostCenterID,
                // Company_Id, companyname and Ass_Year. ContInfo is needed when continfo is 1, and
                // billParti when printdetail is set.
                cmd2 = db.GetStoredProcCommand("UspBillOutStading_Rep");
                db.AddInParameter(cmd2, "@UserId", DbType.Int16, Userid);
                // The session must hold SoftType; a missing entry throws when ToString is called
                // on null.
                db.AddInParameter(cmd2, "@SoftType", DbType.String, HttpContext.Current.Session["SoftType"].ToString());
                db.AddInParameter(cmd2, "@scase", DbType.String, scase);
                db.AddInParameter(cmd2, "@costcenter", DbType.Int16, costcenter);
                db.AddInParameter(cmd2, "@Datefrom", DbType.String, "");
                db.AddInParameter(cmd2, "@Dateto", DbType.String, "");
                db.AddInParameter(cmd2, "@ascDsc", DbType.Int16, ascDsc);
                db.AddInParameter(cmd2, "@ReportType", DbType.String, "outbillcompgrpdetail");
                db.AddInParameter(cmd2, "@Company_Id", DbType.Int16, Company_Id);
                db.AddInParameter(cmd2, "@cmsassid", DbType.Int16, CoUserSettings.UserAssociationId);

                // The ArchiveData parameter is added only when the session value is the string 1;
                // otherwise the procedure gets no such parameter at all.
                if (HttpContext.Current.Session["ArchiveData"] != null && HttpContext.Current.Session["ArchiveData"].ToString() == "1")
                {
                    db.AddInParameter(cmd2, "@ArchiveData", DbType.String, 1);
                }

                // CommandTimeout is in seconds, so this allows very long runs of the report query.
                cmd2.CommandTimeout = 500000;
                DataSet ds = db.ExecuteDataSet(cmd2);
                int costcenterid = 0;
                // Prefixes each bill number whose CostCenterID is positive with the cost center
                // name and a slash, e.g. name X and bill 101 give X/101. Both IDs go through
                // Convert.ToInt16, so values above 32767 throw OverflowException.
                for (rowcnt = 0; rowcnt <= ds.Tables[0].Rows.Count - 1; rowcnt++)
                {
                    costcenterid = Convert.ToInt16(ds.Tables[0].Rows[rowcnt]["CostCenterID"]);
                    // Company_Id is overwritten with each row's own company so the cost center
                    // lookup uses it; the parameter's earlier value is not read again after this
                    // loop.
                    Company_Id = Convert.ToInt16(ds.Tables[0].Rows[rowcnt]["Company_Id"]);
                    if (costcenterid > 0)
                    {
                        ds.Tables[0].Rows[rowcnt]["Bill_No"] = get_CostCenterName(db, Company_Id, costcenterid) + "/" + ds.Tables[0].Rows[rowcnt]["Bill_No"];
                    }
                }
                // The default view works over the same rows, so the prefixed bill numbers appear
                // in the sort and in the output.
                DataView dv = ds.Tables[0].DefaultView;

                string grpname = "";
                string partyname1 = "";
                // grpno always comes first and sorts ascending; the direction suffix applies only
                // to the second key, e.g. nOrder 4 with ascDsc 2 gives grpno,grand_total DESC.
                // Values outside 1 to 5 leave the rows in the order the procedure returned.
                if (nOrder == 1)
                {
                    dv.Sort = "grpno,CodeNo " + ascDsc1;
                }
                else if (nOrder == 2)
                {
                    dv.Sort = "grpno,partyname " + ascDsc1;
                }
                else if (nOrder == 3)
                {
                    dv.Sort = "grpno,Bill_Date " + ascDsc1;
                }
                else if (nOrder == 4)
                {
                    dv.Sort = "grpno,grand_total " + ascDsc1;
                }
                else if (nOrder == 5)
                {
                    dv.Sort = "grpno,bill_no " + ascDsc1;
                }

                // cntrow estimates the lines printed on the current RTF page and drives the page
                // break below. It is also counted in spreadsheet mode, but only acted on when
                // ExcelFlag is 0.
                int cntrow = 0;
                if (dv.Count > 0)
                {
                    // SLedg gets one slot per row, so every distinct Company_Id~CodeNo key fits;
                    // an empty view still gets one slot. cntrow1 below is the next free slot.
                    SLedg = new string[dv.Count];
                }
                else
                {
                    SLedg = new string[1];
                }
                int cntrow1 = 0;
                for (rowcnt = 0; rowcnt <= dv.Count - 1; rowcnt++)
                {
                    // The first row prints its group heading here and sets grpname, so the
                    // group-change test below does not fire for it. Unlike later headings, this
                    // one appends Tel No. even when PhoneNo is empty.
                    if (rowcnt == 0)
                    {
                        grpname = Convert.ToString(dv[rowcnt]["grpno"]).Trim();
                        val1 = "Group Code : " + Convert.ToString(dv[rowcnt]["grpno"]) + " Tel No. " + Convert.ToString(dv[rowcnt]["PhoneNo"]);

                        val2 = "";
                        val3 = "";
                        val4 = ""; val5 = "";
                        if (ExcelFlag == 0)
                        {
                            // The heading goes into a one-column table spanning totalWidth, and
                            // then the five-column table is reopened for the bill rows.
                            Colwidth = new short[1];
                            RTFFunc.DefineArray(ref Colwidth, new object[] { totalWidth });
                            BottomBorder = TopBorder = false;
                            FontSizeRTF = "10";
                            r.FontSize(ref FontSizeRTF, ref FontSizeDOS); FontName = "Courier";
                            r.FontName(ref FontName);
                            r.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay,
                             ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder,
                             ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
                             ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin,
                             ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow,
                             ref strShowShadow);

                            // The heading fills the single cell and counts as one line on the
                            // page.
                            RTFFunc.PrintInTable11(ref r, new object[] { "\\L", val1 });
                            r.MoveNextRow();
                            cntrow++;

                            Colwidth = new short[5];
                            RTFFunc.DefineArray(ref Colwidth, new object[] { col1width1, col2width1, col3width1, col4width1, col5width1});
                            BottomBorder = false; TopBorder = false;

                            FontSizeRTF = "10";
                            r.FontSize(ref FontSizeRTF, ref FontSizeDOS); FontName = "Courier";
                            r.FontName(ref FontName);

                            r.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay,
                                ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder,
                                ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
                                ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin,
                                ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow,
                                ref strShowShadow);
                        }
                        else
                        {
                            dt.Rows.Add(new object[] { val1, val2, val3, val4, val5 });

                        }
                    }
                    // Checked before the current row is written. Once more than 40 lines are
                    // counted, the open table is closed, a Bal. C/F row with the running TotalAmt
                    // is printed and a page break follows. The new page then starts with a Bal.
                    // B/F row of the same amount. Spreadsheet output never breaks.
                    if ((cntrow > 40) && (ExcelFlag == 0))
                    {
                        r.EndTable();
                        // TopBotBothBorder 3 with a TopLineDisplay of 5 is the same setting used
                        // before every subtotal, balance and total row.
                        TopBotBothBorder = 3;
                        Colwidth = new short[5];
                        RTFFunc.DefineArray(ref Colwidth, new object[] { col1width1, col2width1, col3width1, col4width1, col5width1});
                        TopLineDisplay = new short[1];
                        RTFFunc.DefineArray(ref TopLineDisplay, new object[] { 5 });
                        BottomBorder = false; TopBorder = false;

                        FontSizeRTF = "10";
                        r.FontSize(ref FontSizeRTF, ref FontSizeDOS); FontName = "Courier";
                        r.FontName(ref FontName);

                        r.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay,
                            ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder,
                            ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
                            ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin,
                            ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow,
                            ref strShowShadow);

                        val1 = par;
                        val2 = par;
                        val3 = par;
                        val4 = "Bal. C/F";
                        val5 = Convert.ToString(TotalAmt);
                        RTFFunc.PrintInTable11(ref r, new object[] { "\\L", val1, "\\L", val2, "\\L", val3, "\\R", "\\B", val4, "\\B", "\\R", val5 });
                        r.MoveNextRow();

                        r.EndTable();
                        r.pagebreak();
                        r.NewParaGraph();

                        Colwidth = new short[5];
                        RTFFunc.DefineArray(ref Colwidth, new object[] { col1width1, col2width1,
                            col3width1, col4width1, col5width1});
                        // The counter restarts at zero, and the Bal. B/F row counts as the first
                        // line of the new page. TopBotBothBorder and TopLineDisplay are reset so
                        // the bill rows that follow do not take the balance row settings.
                        cntrow = 0;
                        TopBotBothBorder = 0;
                        TopLineDisplay = new short[1];
                        BottomBorder = false; TopBorder = false;

                        FontSizeRTF = "10";
                        r.FontSize(ref FontSizeRTF, ref FontSizeDOS); FontName = "Courier";
                        r.FontName(ref FontName);

                        r.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay,
                            ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder,
                            ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
                            ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin,
                            ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow,
                            ref strShowShadow);

                        val1 = par;
                        val2 = par;
                        val3 = par;
                        val4 = "Bal. B/F";
                        val5 = Convert.ToString(TotalAmt);
                        RTFFunc.PrintInTable11(ref r, new object[] { "\\L", val1, "\\L", val2, "\\L", val3, "\\R", "\\B", val4, "\\B", "\\R", val5 });
                        r.MoveNextRow();
                        cntrow++;

                    }

                    // A change of trimmed grpno between consecutive rows closes the previous group
                    // with its subtotal and starts a heading for the new one. This relies on the
                    // sort putting grpno first, which every nOrder from 1 to 5 does.
                    if (grpname.Trim() != Convert.ToString(dv[rowcnt]["grpno"]).Trim())
                    {
                        if (ExcelFlag == 0)
                        {
                            TopBotBothBorder = 3;
                            Colwidth = new short[5];
                            RTFFunc.DefineArray(ref Colwidth, new object[] { col1width1, col2width1, col3width1, col4width1, col5width1});
                            TopLineDisplay = new short[1];
                            RTFFunc.DefineArray(ref TopLineDisplay, new object[] { 5 });
                            BottomBorder = false; TopBorder = false;

                            FontSizeRTF = "10";
                            r.FontSize(ref FontSizeRTF, ref FontSizeDOS); FontName = "Courier";
                            r.FontName(ref FontName);

                            r.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay,
                                ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder,
                                ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
                                ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin,
                                ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow,
                                ref strShowShadow);

                            val1 = par;
                            val2 = par;
                            val3 = par;
                            val4 = 	par;
                            // The subtotal row shows amt for the group just ended, and amt then
                            // goes back to zero for the new group.
                            val5 = Convert.ToString(amt);
                            RTFFunc.PrintInTable11(ref r, new object[] { "\\L", val1, "\\L", val2, "\\L", val3, "\\L", "\\B", val4, "\\B", "\\R", val5 });
                            r.MoveNextRow();
                            cntrow++;

                            r.EndTable();
                            amt = 0;
                            r.NewParaGraph();
                            // The paragraph between the tables is counted as one more line.
                            cntrow++;

                            TopBotBothBorder = 0;
                            TopLineDisplay = new short[1];
                            Colwidth = new short[1];
                            RTFFunc.DefineArray(ref Colwidth, new object[] { totalWidth });
                            BottomBorder = false; TopBorder = false;

                            // Group headings after the first are printed at size 9 in a one-column
                            // table; the body returns to size 10 below.
                            FontSizeRTF = "9";
                            r.FontSize(ref FontSizeRTF, ref FontSizeDOS); FontName = "Courier";
                            r.FontName(ref FontName);
                            r.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay,
                             ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder,
                             ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
                             ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin,
                             ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow,
                             ref strShowShadow);
                            // The telephone part is dropped when PhoneNo is empty.
                            if (Convert.ToString(dv[rowcnt]["PhoneNo"]) == "")
                            {
                                val1 = "Group Code : " + Convert.ToString(dv[rowcnt]["grpno"]);
                            }
                            else
                            {
                                val1 = "Group Code : " + Convert.ToString(dv[rowcnt]["grpno"]) + " Tel No. " + Convert.ToString(dv[rowcnt]["PhoneNo"]);
                            }
                            RTFFunc.PrintInTable11(ref r, new object[] { "\\L", val1 });
                            r.MoveNextRow();
                            cntrow++;

                            r.EndTable();

                            Colwidth = new short[5];
                            RTFFunc.DefineArray(ref Colwidth, new object[] { col1width1, col2width1, col3width1, col4width1, col5width1});
                            BottomBorder = false; TopBorder = false;

                            FontSizeRTF = "10";
                            r.FontSize(ref FontSizeRTF, ref FontSizeDOS); FontName = "Courier";
                            r.FontName(ref FontName);

                            r.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay,
                                ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder,
                                ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
                                ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin,
                                ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow,
                                ref strShowShadow);
                        }
                        else
                        {
                            // Spreadsheet mode writes the same subtotal and heading as plain rows,
                            // and it has no balance rows.
                            val1 = par;
                            val2 = par;
                            val3 = par;
                            val4 = par;
                            val5 = Convert.ToString(amt);
                            dt.Rows.Add(new object[] { val1, val2, val3, val4, val5 });
                            amt = 0;

                            if (Convert.ToString(dv[rowcnt]["PhoneNo"]) == "")
                            {
                                val1 = "Group Code : " + Convert.ToString(dv[rowcnt]["grpno"]);
                            }
                            else
                            {
                                val1 = "Group Code : " + Convert.ToString(dv[rowcnt]["grpno"]) + " Tel No. " + Convert.ToString(dv[rowcnt]["PhoneNo"]);
                            }

                            val2 = "";
                            val3 = "";
                            val4 = ""; val5 = "";
                            dt.Rows.Add(new object[] { val1, val2, val3, val4, val5 });
                        }
                    }
                    // CompanyName ends up holding the last row's company name, which heads the
                    // spreadsheet; with no rows it keeps the name from bc10.
                    CompanyName = Convert.ToString(dv[rowcnt]["companyname"]);
                    partyname1 = Convert.ToString(dv[rowcnt]["partyname"]);
                    // A party name over 35 characters is taken to wrap, so one extra line is
                    // counted.
                    if (partyname1.Length > 35)
                    {
                        cntrow = cntrow + 1;
                    }
                    if (continfo == 1)
                    {
                        // return_contInfo receives cntrow by reference, so it can add the lines
                        // that the contact details take. A non-blank result is appended after a
                        // carriage return inside the same party cell.
                        contperson = return_contInfo(Convert.ToString(dv[rowcnt]["ContInfo"]), ref cntrow);
                        if (contperson.Trim() != "")
                        {
                            partyname1 = partyname1 + Convert.ToChar(13) + contperson;
                        }
                    }

                    // Bill rows are written in regular weight; only the grand total row switches
                    // bold on.
                    bold = false;
                    r.FontBold(ref bold);
                    // Each distinct Company_Id~CodeNo pair is stored once, in the slot given by
                    // cntrow1; pairs that find_inarr already finds are skipped.
                    if (CA.find_inarr(Convert.ToString(dv[rowcnt]["Company_Id"]) + "~" + Convert.ToString(dv[rowcnt]["CodeNo"]), SLedg) == false)
                    {
                        SLedg[cntrow1] = Convert.ToString(dv[rowcnt]["Company_Id"]) + "~" + Convert.ToString(dv[rowcnt]["CodeNo"]);
                        cntrow1 = cntrow1 + 1;
                    }
                    // An empty Bill_Date leaves the date cell blank; any other value must convert
                    // to DateTime.
                    if (dv[rowcnt]["Bill_Date"].ToString() != "")
                    {
                        val1 = Convert.ToDateTime(dv[rowcnt]["Bill_Date"]).ToShortDateString();
                    }
                    else
                    {
                        val1 = "";
                    }
                    val2 = Convert.ToString(dv[rowcnt]["Ass_Year"]);
                    val3 = Convert.ToString(dv[rowcnt]["Bill_no"]);
                    val4 = Convert.ToString(dv[rowcnt]["CodeNo"]) + " " + partyname1;
                    val5 = Convert.ToString(dv[rowcnt]["Grand_Total"]);

                    // Grand_Total must parse as a whole number, because Convert.ToInt64 throws on
                    // decimals or an empty string. A database null turns into an empty string
                    // through Convert.ToString, so it throws too.
                    amt = amt + Convert.ToInt64(val5);
                    TotalAmt = TotalAmt + Convert.ToInt64(val5);

                    if (ExcelFlag == 0)
                    {
                        RTFFunc.PrintInTable11(ref r, new object[] { "\\L", val1, "\\L", val2, "\\L", val3,
                        "\\L", val4, "\\R", val5 });
                        r.MoveNextRow();
                    }
                    else
                    {
                        dt.Rows.Add(new object[] { val1, val2, val3, val4, val5 });
                    }
                    cntrow++;

                    // With printdetail set, billParti is split on tildes and each non-blank part
                    // is written as its own row, in the party name column beneath the bill.
                    if (printdetail)
                    {
                        string[] trdetail = dv[rowcnt]["billParti"].ToString().Split('~');
                        int inntr;
                        inntr = 0;

                        for (inntr = 0; inntr <= trdetail.Length - 1; inntr++)
                        {

                            trno = trdetail[inntr].ToString();

                            if (trno.Trim() != "")
                            {
                                val1 = par;
                                val3 = par;
                                val2 = par;
                                val5 = par;
                                val4 = trno.Trim();
                                if (ExcelFlag == 0)
                                {

                                    RTFFunc.PrintInTable11(ref r, new object[] { "\\L", val1, "\\L", val2, "\\L", val3,
                                    "\\L", val4, "\\R", val5 });
                                    r.MoveNextRow();
                                }
                                else
                                {

                                    dt.Rows.Add(new object[] { val1, val2, val3, val4, val5 });
                                }

                                // The line count for a particular assumes about 36 characters per
                                // line: under 36 counts one line, otherwise length/36 + 1, e.g. 80
                                // characters count 80/36 + 1 = 3.
                                if (trno.Trim().Length < 36)
                                {
                                    cntrow = cntrow + 1;
                                }
                                else
                                {
                                    cntrow = cntrow + trno.Trim().Length / 36 + 1;
                                }
                            }
                        }
                    }
                    // Keeping the trimmed grpno of the row just written is what lets the next row
                    // detect a group change.
                    grpname = Convert.ToString(dv[rowcnt]["grpno"]).Trim();
                }

                // After the loop, the last group's subtotal and then the grand total are written;
                // with no rows, both show 0.
                if (ExcelFlag == 0)
                {
                    TopBotBothBorder = 3;
                    Colwidth = new short[5];

                    RTFFunc.DefineArray(ref Colwidth, new object[] { col1width1, col2width1, col3width1,
                    col4width1, col5width1});

                    TopLineDisplay = new short[1];
                    RTFFunc.DefineArray(ref TopLineDisplay, new object[] { 5 });
                    BottomBorder = false; TopBorder = false;

                    FontSizeRTF = "10";
                    r.FontSize(ref FontSizeRTF, ref FontSizeDOS); FontName = "Courier";
                    r.FontName(ref FontName);

                    r.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay,
                        ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder,
                        ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
                        ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin,
                        ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow,
                        ref strShowShadow);

                    val1 = par;
                    val2 = par;
                    val3 = par;
                    val4 = 	par;
                    val5 = Convert.ToString(amt);
                    RTFFunc.PrintInTable11(ref r, new object[] { "\\L", val1, "\\L", val2, "\\L", val3, "\\L", val4, "\\R", val5 });
                    r.MoveNextRow();
                    cntrow++;

                    r.EndTable();

                    TopBotBothBorder = 3;
                    Colwidth = new short[5];

                    RTFFunc.DefineArray(ref Colwidth, new object[] { col1width1, col2width1, col3width1,
                    col4width1, col5width1});

                    TopLineDisplay = new short[1];
                    RTFFunc.DefineArray(ref TopLineDisplay, new object[] { 5 });
                    BottomBorder = false; TopBorder = false;

                    FontSizeRTF = "10";
                    r.FontSize(ref FontSizeRTF, ref FontSizeDOS); FontName = "Courier";
                    r.FontName(ref FontName);

                    r.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay,
                        ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder,
                        ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
                        ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin,
                        ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow,
                        ref strShowShadow);

                    // Bold is turned on just before the grand total row.
                    bold = true;
                    r.FontBold(ref bold);

                    val1 = par;
                    val2 = par;
                    val3 = par;
                    val4 = "Total";
                    val5 = Convert.ToString(TotalAmt);

                    RTFFunc.PrintInTable11(ref r, new object[] { "\\L", val1, "\\L", val2, "\\L", val3, "\\R", "\\B", val4, "\\B", "\\R", val5 });
                    r.MoveNextRow();

                    r.EndTable();
                }
                else
                {
                    // The spreadsheet gets the same closing subtotal and Total rows, after its
                    // last bill row.
                    val1 = par;
                    val2 = par;
                    val3 = par;
                    val4 = par;
                    val5 = Convert.ToString(amt);
                    dt.Rows.Add(new object[] { val1, val2, val3, val4, val5 });

                    val1 = par;
                    val2 = par;
                    val3 = par;
                    val4 = "Total";
                    val5 = Convert.ToString(TotalAmt);
                    dt.Rows.Add(new object[] { val1, val2, val3, val4, val5 });
                }
                if (ExcelFlag == 0)
                {
                    // CloseRTFweb finishes the document, and its return value is the method's
                    // result.
                    return comanFunc.CloseRTFweb(ref r);
                }
                else
                {
                    // Spreadsheet output is handed over through the session: the company name, a
                    // heading dated today, tilde-separated widths for the five columns and the
                    // DataTable itself. In this mode the method returns an empty string.
                    HttpContext.Current.Session["exheader1"] = CompanyName;
                    HttpContext.Current.Session["exheader"] = "Outstanding of Group as on " + DateTime.Today.ToShortDateString();
                    HttpContext.Current.Session["exColwidth"] = "10~10~10~40~10";
                    HttpContext.Current.Session["DtChln"] = dt;
                    return "";
                }
			}

		}
	}
}
