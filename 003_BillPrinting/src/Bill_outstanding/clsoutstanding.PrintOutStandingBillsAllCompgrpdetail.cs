/*
 * Produces an outstanding-bills listing across companies, grouped by group number, either as an
 * RTF document or as a session-stored DataTable for spreadsheet export, chosen by the class-level
 * ExcelFlag (0 means RTF). The report method runs the UspBillOutStading_Rep stored procedure and
 * prefixes bill numbers with cost-center names. It then sorts a view so each group's rows are
 * contiguous and walks it, writing group headers, bill rows, optional particulars, group
 * subtotals, page carry-forward rows and a grand total. Layout state such as Colwidth,
 * TopLineDisplay, TopBotBothBorder and the font fields lives on the partial class and is
 * reassigned before every AddTable call. The SMS method sends the same parameters plus a list flag
 * and returns the raw DataSet.
 */
using System;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data;
using System.Data.Common;
using System.Web;
using CalriMex.Function;
namespace Bill_outstanding
{
	public partial class clsoutstanding
	{
		/// <summary>
		/// Returns the RTF text from CloseRTFweb in RTF mode, and an empty string in table mode,
		/// where the rows and captions go into Session instead. A company setting can hand the
		/// whole call to the WithParti variant, which receives the same arguments.
		/// </summary>
		public string Print_outStandingBillsAllCompgrpdetail(string filepath, int Userid, bool bDoss, bool bScreen, string datefrom, string dateto, int nOrder, int ascDsc, int costcenter, string scase, bool bCompWise, bool printdetail, int continfo)
		{
            // Requires Session["Company_id"] to hold an integer; the loaded company settings
            // decide whether this layout or the particulars variant prints the report.
            BillCom obj = new BillCom(Convert.ToInt32(HttpContext.Current.Session["Company_id"]), "GETDETAILS");
            if (obj.Print_Billdesc_out == 1)
            {
                return Print_outStandingBillsAllCompgrpdetailWithParti(filepath, Userid, bDoss, bScreen, datefrom, dateto, nOrder, ascDsc, costcenter, scase, bCompWise, printdetail, continfo);
            }

            // Used only in table mode: six text columns z1 to z6 that mirror the six RTF columns,
            // with a caption row added first.
            System.Data.DataTable DtChln = new System.Data.DataTable("TblGrd");

			
			string i = "";
			int nCheck;
			int COL1;
			int COL2;
			int COL3;
			int COL4;
			int COL5;
			int COL6;
			int COLMAX;
			string Ascorder;
			string strGrpcnt;
			bool sHeader;
			// TotalAmount is the running subtotal of the current group and is reset at each group
			// change; Totalgrp accumulates across the whole report and is never reset, so
			// carry-forward and final Total rows show the report-wide sum so far.
			long TotalAmount;
			long Totalgrp;
			string[] arrayBillParti;
			string[] arrayParti;
			// tmplop counts printed lines on the current RTF page and drives the page break once
			// it exceeds 40.
			int tmplop;
			int j;
			int nParti;
			clsComman arrFunc = new clsComman();
			Totalgrp = 0;
			Ascorder = "";
			Totalgrp = 0;
			CalriMex.Function.Function CommonClss = new CalriMex.Function.Function();
			CalriMex.Pridedor CO = new CalriMex.Pridedor();

            if (datefrom != "")
            {
                datefrom = comanFunc.return_DateFormat(datefrom);
            }
			
            if (dateto != "")
            {
                dateto = comanFunc.return_DateFormat(dateto);
            }
			
            TotalAmount = 0;
			// Column widths add up to COLMAX = 1400+1000+800+1800+4300+1200 = 10500.
			COL1 = 1400;
			COL2 = 1000;
			COL3 = 800;
			COL4 = 1800;
			COL5 = 4300;
			COL6 = 1200;
			COLMAX = COL1 + COL2 + COL3 + COL4 + COL5 + COL6;
			Database DB = CommonClss.GetDatabaseConnection(0, 0);
			// Colwidth takes cumulative right edges, not widths: 1400, 2400, 3200, 5000, 9300 and
			// 10500. A one-column table given pos6 therefore spans the full 10500.
			int pos1 = COL1;
			int pos2 = COL1 + COL2;
			int pos3 = COL1 + COL2 + COL3;
			int pos4 = COL1 + COL2 + COL3 + COL4;
			int pos5 = COL1 + COL2 + COL3 + COL4 + COL5;
			int pos6 = COLMAX;
            RTFDoc.RTF objRTF = new RTFDoc.RTF();
            string xf0, xf1, xf2, xf3, xf4, xf5;

            if (ExcelFlag == 0)
            {
                // The file path must be registered before page settings and header/footer are
                // applied to the document.
                objRTF.Add(ref filepath);
                LeftMargin = "0.6";
                RightMargin = "0.6";
                TopMargin = "0.4";
                BotMargin = "0.4";
                objRTF.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin, ref TopMargin, ref BotMargin, ref FirstPage, ref col136printer, ref samefontforwhole, ref shirnk);
                // Called once with true and once with false, with the same column geometry, so
                // both header and footer share the table's layout.
                headerFooter_OutAllcmpGrpDetail(ref objRTF, true, COL1, COL2, COL3, COL4, COL5, COL6, COLMAX);
                headerFooter_OutAllcmpGrpDetail(ref objRTF, false, COL1, COL2, COL3, COL4, COL5, COL6, COLMAX);
            }
            else
            {
                DtChln.Columns.Add("z1");
                DtChln.Columns.Add("z2");
                DtChln.Columns.Add("z3");
                DtChln.Columns.Add("z4");
                DtChln.Columns.Add("z5");
                DtChln.Columns.Add("z6");

                // The caption row becomes the first DataTable row, so the export shows column
                // titles above the data.
                xf0 = "Date";
                xf1 = "Comp.";
                xf2 = "Ass. Yr.";
                xf3 = "Bill No.";
                xf4 = "Party Name";
                xf5 = "Amount";
                DtChln.Rows.Add(new object[] { xf0, xf1, xf2, xf3, xf4, xf5 });
            }
			
            DataSet objDS = new DataSet();

            if (ExcelFlag == 0)
            {
                // Opens the initial six-column table; the first data row later closes nothing and
                // instead adds a one-column group header table.
                Colwidth = new short[6];
                RTFFunc.DefineArray(ref Colwidth, new object[] { pos1, pos2, pos3, pos4, pos5, pos6 });
                BottomBorder = false;
                TopBorder = false;
                FontSizeRTF = "9";
                objRTF.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                FontName = "Courier";
                objRTF.FontName(ref FontName);
                objRTF.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            }
			
            // Only the last sort key gets the direction. Any ascDsc other than 1 or 2 leaves
            // Ascorder empty, and DataView then sorts that key ascending.
            if (ascDsc == 1)
            {
                Ascorder = "ASC";
            }
			else if (ascDsc == 2)
            {
                Ascorder = "DESC";
            }

            // The two scase orderings are sent to the stored procedure as the same string, so both
            // produce identical data.
            if (scase.Trim() == "0~3~2")
            {
                scase = "0~2~3";
            }
			
			cmd2 = DB.GetStoredProcCommand("UspBillOutStading_Rep");
			DB.AddInParameter(cmd2, "@UserId", DbType.Int16, Userid);
			DB.AddInParameter(cmd2, "@SoftType", DbType.String, HttpContext.Current.Session["SoftType"].ToString());
			DB.AddInParameter(cmd2, "@scase", DbType.String, scase);
			DB.AddInParameter(cmd2, "@costcenter", DbType.Int16, costcenter);
			// Date filters go to the procedure as empty strings, whatever datefrom and dateto
			// hold.
			DB.AddInParameter(cmd2, "@Datefrom", DbType.String, "");
			DB.AddInParameter(cmd2, "@Dateto", DbType.String, "");
			DB.AddInParameter(cmd2, "@ascDsc", DbType.Int16, ascDsc);
			DB.AddInParameter(cmd2, "@ReportType", DbType.String, "outbillallcompgrpdetail");
			DB.AddInParameter(cmd2, "@cmsassid", DbType.Int16, CalriMex.CoUserSettings.UserAssociationId);
			
            // The archive parameter is added only when the session flag equals "1"; otherwise it
            // is omitted and the procedure's default applies.
            if (HttpContext.Current.Session["ArchiveData"] != null && HttpContext.Current.Session["ArchiveData"].ToString() == "1")
            {
                DB.AddInParameter(cmd2, "@ArchiveData", DbType.String, 1);
            }
			
            // CommandTimeout is in seconds, so this allows a very long-running procedure.
            cmd2.CommandTimeout = 500000;
			objDS = DB.ExecuteDataSet(cmd2);
            int CostCenterID = 0;
            String PartyFullname;

            // Rewrites Bill_No in the underlying table before the view is sorted, so sorting by
            // bill number (nOrder 5) uses the prefixed text. A cost center named North with bill
            // 17 becomes "North/17". CostCenterID and Company_Id must be non-null and fit in
            // Int16, or Convert.ToInt16 throws.
            for (nCheck = 0; nCheck <= objDS.Tables[0].Rows.Count - 1; nCheck++)
            {
				CostCenterID = Convert.ToInt16(objDS.Tables[0].Rows[nCheck]["CostCenterID"]);
				int Companyid = Convert.ToInt16(objDS.Tables[0].Rows[nCheck]["Company_Id"]);
                
                if (CostCenterID > 0)
                {
                    objDS.Tables[0].Rows[nCheck]["Bill_No"] = get_CostCenterName(DB, Companyid, CostCenterID) + "/" + objDS.Tables[0].Rows[nCheck]["Bill_No"]?.ToString();
                }
			}
			
            // The default view shares rows with the table, so the Bill_No rewrites above are
            // visible through it.
            DataView objDV = objDS.Tables[0].DefaultView;

            // grpno leads every sort so rows of one group stay adjacent, which the group-change
            // test below depends on. In company-wise mode companyname comes first, so the same
            // grpno can appear under several companies and is printed as separate group sections.
            // An nOrder outside 1 to 5 leaves Sort unset and keeps the procedure's row order.
            if (bCompWise == false)
            {
                if (nOrder == 1)
                {
                    objDV.Sort = "grpno,CodeNo " + Ascorder;
                }
				else if (nOrder == 2)
                {
                    objDV.Sort = "grpno,partyname " + Ascorder;
                }
				else if (nOrder == 3)
                {
                    objDV.Sort = "grpno,Bill_Date " + Ascorder;
                }
				else if (nOrder == 4)
                {
                    objDV.Sort = "grpno,grand_total " + Ascorder;
                }
				else if (nOrder == 5)
                {
                    objDV.Sort = "grpno,Bill_no " + Ascorder;
                }
            }
			else
            {
                if (nOrder == 1)
                {
                    objDV.Sort = "companyname,grpno,CodeNo " + Ascorder;
                }
				else if (nOrder == 2)
                {
                    objDV.Sort = "companyname,grpno,partyname " + Ascorder;
                }
				else if (nOrder == 3)
                {
                    objDV.Sort = "companyname,grpno,Bill_Date " + Ascorder;
                }
				else if (nOrder == 4)
                {
                    objDV.Sort = "companyname,grpno,grand_total " + Ascorder;
                }
				else if (nOrder == 5)
                {
                    objDV.Sort = "companyname,grpno,bill_no " + Ascorder;
                }
			}

            strGrpcnt = "";
			tmplop = 0;
			

            // Sized to the row count so at most one key per row fits and j cannot run past the
            // end; an empty result still gets a one-slot array.
            if (objDV.Count > 0)
            {
                arrayBillParti = new string[objDV.Count];
            }
			else
            {
                arrayBillParti = new string[0+1];
            }

            j = 0;

            for (nCheck = 0; nCheck <= objDV.Count - 1; nCheck++)
            {
                // The first row seeds strGrpcnt, so no subtotal is printed before the first group,
                // and opens a full-width one-column table for the group header.
                if (nCheck == 0)
                {
                    strGrpcnt = Convert.ToString(objDV[nCheck]["grpno"]).Trim();
                    
                    if (ExcelFlag == 0)
                    {
                        Colwidth = new short[1];
                        RTFFunc.DefineArray(ref Colwidth, new object[] { pos6 });
                        BottomBorder = false;
                        TopBorder = false;
                        FontSizeRTF = "9";
                        objRTF.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                        FontName = "Courier";
                        objRTF.FontName(ref FontName);
                        objRTF.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                    }

                    // The group header line combines group number and phone number from the
                    // current row.
                    xf0 = "Group Code : " + Convert.ToString(objDV[nCheck]["grpno"]) + " Tel No. " + Convert.ToString(objDV[nCheck]["PhoneNo"]);

                    if (ExcelFlag == 0)
                    {
                        RTFFunc.PrintInTable11(ref objRTF, new object[] { @"\L", xf0 }); objRTF.MoveNextRow();
                    }
					else
                    {
                        // Blank remaining cells keep the header text alone in the first export
                        // column.
                        xf5 = xf4 = xf3 = xf2 = xf1 = "";
                        DtChln.Rows.Add(new object[] { xf0, xf1, xf2, xf3, xf4, xf5 });
                    }
                    tmplop++;
                    
                    // Switches back to the six-column layout for the bill rows that follow the
                    // header.
                    if (ExcelFlag == 0)
                    {
                        Colwidth = new short[6];
                        RTFFunc.DefineArray(ref Colwidth, new object[] { pos1, pos2, pos3, pos4, pos5, pos6 });
                        BottomBorder = false;
                        TopBorder = false;
                        FontSizeRTF = "9";
                        objRTF.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                        FontName = "Courier";
                        objRTF.FontName(ref FontName);
                        objRTF.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                    }
                }
				
                // Checked before the current row is printed, so a page holds just over 40 counted
                // lines. Closes the table, prints "Bal. C/F" with Totalgrp, breaks the page, then
                // opens a fresh table with "Bal. B/F" of the same value. Table mode has no pages
                // and skips this.
                if (tmplop > 40 && ExcelFlag == 0)
                {
                    objRTF.EndTable();
                    // TopBotBothBorder 3 with TopLineDisplay set to the single value 6 styles the
                    // carry-forward table; both persist on the class until reassigned.
                    TopBotBothBorder = 3;
                    Colwidth = new short[6];
                    RTFFunc.DefineArray(ref Colwidth, new object[] { pos1, pos2, pos3, pos4, pos5, pos6 });
                    TopLineDisplay = new short[0 + 1];
                    RTFFunc.DefineArray(ref TopLineDisplay, new object[] { 6 });
                    BottomBorder = false;
                    TopBorder = false;
                    FontSizeRTF = "9";
                    objRTF.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                    FontName = "Courier";
                    objRTF.FontName(ref FontName);
                    objRTF.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                    xf0 = xf1 = xf2 = xf3 = "";
                    xf4 = "Bal. C/F";
					xf5 = Convert.ToString(Totalgrp);
                    RTFFunc.PrintInTable11(ref objRTF, new object[] { @"\L", xf0, @"\L", xf1, @"\L", xf2, @"\L", xf3, @"\R", @"\B", xf4, @"\B", @"\R", xf5 }); objRTF.MoveNextRow();
                    objRTF.EndTable();
                    objRTF.pagebreak();
                    objRTF.NewParaGraph();
                    // Restarts the page count, then the B/F row counts as the new page's first
                    // line.
                    tmplop = 0;
                    Colwidth = new short[6];
                    RTFFunc.DefineArray(ref Colwidth, new object[] { pos1, pos2, pos3, pos4, pos5, pos6 });
                    // Resetting border and top-line settings keeps the new page's data table from
                    // inheriting the carry-forward styling.
                    TopBotBothBorder = 0;
                    TopLineDisplay = new short[0 + 1];
                    BottomBorder = false;
                    TopBorder = false;
                    FontSizeRTF = "9";
                    objRTF.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                    FontName = "Courier";
                    objRTF.FontName(ref FontName);
                    objRTF.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                    xf0 = xf1 = xf2 = xf3 = "";
                    xf4 = "Bal. B/F";
					xf5 = Convert.ToString(Totalgrp);
                    RTFFunc.PrintInTable11(ref objRTF, new object[] { @"\L", xf0, @"\L", xf1, @"\L", xf2, @"\L", xf3, @"\R", @"\B", xf4, @"\B", @"\R", xf5 }); objRTF.MoveNextRow();
                    tmplop++;
                }
				
                // A change of trimmed grpno from the previous row closes the previous group:
                // subtotal row, reset TotalAmount, then a new header for this row's group.
                if (strGrpcnt.ToString().Trim() != Convert.ToString(objDV[nCheck]["grpno"]).Trim())
                {
                    if (ExcelFlag == 0)
                    {
                        TopBotBothBorder = 3;
                        Colwidth = new short[6];
                        RTFFunc.DefineArray(ref Colwidth, new object[] { pos1, pos2, pos3, pos4, pos5, pos6 });
                        TopLineDisplay = new short[0 + 1];
                        RTFFunc.DefineArray(ref TopLineDisplay, new object[] { 6 });
                        BottomBorder = false;
                        TopBorder = false;
                        FontSizeRTF = "9";
                        objRTF.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                        FontName = "Courier";
                        objRTF.FontName(ref FontName);
                        objRTF.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                    }

                    // Subtotal row carries only TotalAmount in the last column; the description
                    // cell stays empty.
                    xf0 = xf1 = xf2 = xf3 = xf4 = "";
                    xf5 = Convert.ToString(TotalAmount);

                    if (ExcelFlag == 0)
                    {
                        RTFFunc.PrintInTable11(ref objRTF, new object[] { @"\L", xf0, @"\L", xf1, @"\L", xf2, @"\L", xf3, @"\L", @"\B", xf4, @"\B", @"\R", xf5 }); objRTF.MoveNextRow();
                    }
					else
                    {
                        DtChln.Rows.Add(new object[] { xf0, xf1, xf2, xf3, xf4, xf5 });
                    }
                    // Counted twice: once for the subtotal row and once for the table break before
                    // the next header.
                    tmplop++;
                    TotalAmount = 0;
                    tmplop++;
                    
                    // Ends the six-column table and starts a paragraph and a full-width table with
                    // default borders for the group header.
                    if (ExcelFlag == 0)
                    {
                        objRTF.EndTable();
                        objRTF.NewParaGraph();
                        TopBotBothBorder = 0;
                        TopLineDisplay = new short[0 + 1];
                        Colwidth = new short[1];
                        RTFFunc.DefineArray(ref Colwidth, new object[] { pos6 });
                        BottomBorder = false;
                        TopBorder = false;
                        FontSizeRTF = "9";
                        objRTF.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                        FontName = "Courier";
                        objRTF.FontName(ref FontName);
                        objRTF.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                    }

                    // Header for the new group is taken from the current row, which is the first
                    // row of that group.
                    xf0 = "Group Code : " + Convert.ToString(objDV[nCheck]["grpno"]) + " Tel No. " + Convert.ToString(objDV[nCheck]["PhoneNo"]);
                    
                    if (ExcelFlag == 0)
                    {
                        RTFFunc.PrintInTable11(ref objRTF, new object[] { @"\L", xf0 }); objRTF.MoveNextRow();
                        tmplop++;
                        objRTF.EndTable();
                        // Reopens the six-column table for this group's bill rows after the header
                        // table ends.
                        Colwidth = new short[6];
                        RTFFunc.DefineArray(ref Colwidth, new object[] { pos1, pos2, pos3, pos4, pos5, pos6 });

                        BottomBorder = false;
                        TopBorder = false;
                        FontSizeRTF = "9";
                        objRTF.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                        FontName = "Courier";
                        objRTF.FontName(ref FontName);
                        objRTF.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                    }
                    else
                    {
                        xf5 = xf4 = xf3 = xf2 = xf1 = "";
                        DtChln.Rows.Add(new object[] { xf0, xf1, xf2, xf3, xf4, xf5 });
                    }
                }

                string L_companyname = Convert.ToString(objDV[nCheck]["companyname"]);
                PartyFullname = Convert.ToString(objDV[nCheck]["partyname"]);

                // Party names over 35 characters are counted as an extra line in the page budget.
                if (PartyFullname.Length > 35)
                {
                    tmplop++;
                }
				
                // With continfo 1 the contact text is appended after a carriage return (char 13);
                // return_contInfo receives tmplop by reference.
                if (continfo == 1)
                {
                    i = return_contInfo(Convert.ToString(objDV[nCheck]["ContInfo"]), ref tmplop);

                    if (i.Trim() != "")
                    {
                        PartyFullname = PartyFullname + Convert.ToChar(13).ToString() + i;
                    }
                }
				
				// Records each distinct Company_Id~CodeNo pair once, filling arrayBillParti from
				// index 0 with j as the next free slot.
				if (arrFunc.find_inarr(Convert.ToString(objDV[nCheck]["Company_Id"]) + "~" + Convert.ToString(objDV[nCheck]["CodeNo"]), arrayBillParti) == false)
				{
					arrayBillParti[j] = Convert.ToString(objDV[nCheck]["Company_Id"]) + "~" + Convert.ToString(objDV[nCheck]["CodeNo"]);
					j++;
				}
				
                // Bill rows print unbolded.
                sHeader = false;
                objRTF.FontBold(ref sHeader);
                
                // An empty Bill_Date gives an empty date cell; otherwise the short date follows
                // the current culture.
                if (objDV[nCheck]["Bill_Date"].ToString() != "")
                {
                    xf0 = Convert.ToDateTime(objDV[nCheck]["Bill_Date"]).ToShortDateString();
                }
				else
                {
                    xf0 = "";
                }
				
				xf1 = L_companyname;
				xf2 = Convert.ToString(objDV[nCheck]["Ass_Year"]);
				xf3 = Convert.ToString(objDV[nCheck]["Bill_no"]);
				xf4 = Convert.ToString(objDV[nCheck]["CodeNo"]) + " " + PartyFullname;
				// Grand_Total must convert to a whole-number string: Convert.ToInt64 throws
				// FormatException on an empty or decimal string such as "12.50", and totals are
				// integer sums.
				xf5 = Convert.ToString(objDV[nCheck]["Grand_Total"]);
				TotalAmount = TotalAmount + System.Convert.ToInt64(xf5);
				Totalgrp = Totalgrp + System.Convert.ToInt64(xf5);

                if (ExcelFlag == 0)
                {
                    RTFFunc.PrintInTable11(ref objRTF, new object[] { @"\L", xf0, @"\L", xf1, @"\L", xf2, @"\L", xf3, @"\L", xf4, @"\R", xf5 }); objRTF.MoveNextRow();
                }
				else
                {
                    DtChln.Rows.Add(new object[] { xf0, xf1, xf2, xf3, xf4, xf5 });
                }
                tmplop++;

                // Particulars are stored in billParti separated by '~'. Each non-blank piece
                // prints on its own row in the party column with an empty amount, so particulars
                // never change the totals.
                if (printdetail == true)
                {
                    arrayParti = objDV[nCheck]["billParti"].ToString().Split('~');
                    nParti = 0;
                    for (nParti = 0; nParti < arrayParti.Length; nParti++)
                    {
                        if (arrayParti[nParti].Trim() != "")
                        {
                            xf0 = xf1 = xf2 = xf3 = "";
                            xf4 = arrayParti[nParti].Trim();
                            xf5 = "";

                            if (ExcelFlag == 0)
                            {
                                RTFFunc.PrintInTable11(ref objRTF, new object[] { @"\L", xf0, @"\L", xf1, @"\L", xf2, @"\L", xf3, @"\L", xf4, @"\R", xf5 }); objRTF.MoveNextRow();
                            }
							else
                            {
                                DtChln.Rows.Add(new object[] { xf0, xf1, xf2, xf3, xf4, xf5 });
                            }
                            // Estimates wrapped lines at 36 characters per line: an 80-character
                            // particular adds 80/36 + 1 = 3 lines, while anything under 36 adds 1.
                            if (arrayParti[nParti].Trim().Length < 36)
                            {
                                tmplop++;
                            }
                            else
                            {
                                tmplop = tmplop + arrayParti[nParti].Trim().Length / 36 + 1;
                            }
						}
                    }
				}
				// Updated after every row so the next row compares against this row's group.
				strGrpcnt = Convert.ToString(objDV[nCheck]["grpno"]).Trim();
			}
			
            // Subtotal for the last group, which the loop never closes. With no rows at all this
            // prints a zero subtotal and a zero Total.
            xf0 = xf1 = xf2 = xf3 = xf4 = "";
            xf5 = Convert.ToString(TotalAmount);

            if (ExcelFlag == 0)
            {
                TopBotBothBorder = 3;
                Colwidth = new short[6];
                RTFFunc.DefineArray(ref Colwidth, new object[] { pos1, pos2, pos3, pos4, pos5, pos6 });

                TopLineDisplay = new short[0 + 1];
                RTFFunc.DefineArray(ref TopLineDisplay, new object[] { 6 });
                BottomBorder = false;
                TopBorder = false;
                FontSizeRTF = "9";
                objRTF.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                FontName = "Courier";
                objRTF.FontName(ref FontName);
                objRTF.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                RTFFunc.PrintInTable11(ref objRTF, new object[] { @"\L", xf0, @"\L", xf1, @"\L", xf2, @"\L", xf3, @"\L", @"\B", xf4, @"\B", @"\R", xf5 }); objRTF.MoveNextRow();
                tmplop++;
                objRTF.EndTable();
                TopBotBothBorder = 3;
                Colwidth = new short[6];
                RTFFunc.DefineArray(ref Colwidth, new object[] { pos1, pos2, pos3, pos4, pos5, pos6 });
                TopLineDisplay = new short[0 + 1];
                RTFFunc.DefineArray(ref TopLineDisplay, new object[] { 6 });
                BottomBorder = false;
                TopBorder = false;
                FontSizeRTF = "9";
                objRTF.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                FontName = "Courier";
                objRTF.FontName(ref FontName);
                objRTF.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                // Bold is switched on so the final Total row stands out; it stays on for the rest
                // of the document.
                sHeader = true;
                objRTF.FontBold(ref sHeader);
            }
			else
            {
                DtChln.Rows.Add(new object[] { xf0, xf1, xf2, xf3, xf4, xf5 });
            }

            // Grand total uses Totalgrp, the sum of every Grand_Total in the view.
            xf0 = xf1 = xf2 = xf3 = "";
            xf4 = "Total";
			xf5 = Convert.ToString(Totalgrp);
            if (ExcelFlag == 0)
            {
                RTFFunc.PrintInTable11(ref objRTF, new object[] { @"\L", xf0, @"\L", xf1, @"\L", xf2, @"\L", xf3, @"\R", @"\B", xf4, @"\B", @"\R", xf5 }); objRTF.MoveNextRow();
                tmplop++;
                objRTF.EndTable();
            }
			else
            {
                DtChln.Rows.Add(new object[] { xf0, xf1, xf2, xf3, xf4, xf5 });
            }
            if (ExcelFlag == 0)
            {
                return comanFunc.CloseRTFweb(ref objRTF);
            }
			else
            {
                // Table mode hands the export its caption, a title dated today, six column widths
                // matching z1 to z6, and the filled DataTable through Session.
                HttpContext.Current.Session["exheader1"] = "All company";
                HttpContext.Current.Session["exheader"] = "Outstanding list as on " + DateTime.Today.ToShortDateString();
                HttpContext.Current.Session["exColwidth"] = "10~10~10~15~40~10";
                HttpContext.Current.Session["DtChln"] = DtChln;
                return "";
            }
		}

        /// <summary>
        /// Returns the raw procedure result with no sorting, cost-center prefixing or layout, for
        /// callers building SMS lists.
        /// </summary>
        public DataSet Print_outStandingBillsAllCompgrpdetailSMS(string filepath, int Userid, bool bDoss, bool bScreen, string datefrom, string dateto, int nOrder, int ascDsc, int costcenter, string scase, bool bCompWise, bool printdetail)
        {
            CalriMex.Function.Function CommonClss = new CalriMex.Function.Function();
            
            Database DB = CommonClss.GetDatabaseConnection(0, 0);

            if (datefrom != "")
            {
                datefrom = comanFunc.return_DateFormat(datefrom);
            }
			
            if (dateto != "")
            {
                dateto = comanFunc.return_DateFormat(dateto);
            }

            cmd2 = DB.GetStoredProcCommand("UspBillOutStading_Rep");
            DB.AddInParameter(cmd2, "@UserId", DbType.Int16, Userid);
            DB.AddInParameter(cmd2, "@SoftType", DbType.String, HttpContext.Current.Session["SoftType"].ToString());
            DB.AddInParameter(cmd2, "@scase", DbType.String, scase);
            DB.AddInParameter(cmd2, "@costcenter", DbType.Int16, costcenter);
            DB.AddInParameter(cmd2, "@Datefrom", DbType.String, "");
            DB.AddInParameter(cmd2, "@Dateto", DbType.String, "");
            DB.AddInParameter(cmd2, "@ascDsc", DbType.Int16, ascDsc);
            DB.AddInParameter(cmd2, "@ReportType", DbType.String, "outbillallcompgrpdetail");
            // Only this call sends @Issmslist, taken from the class field mIssmsMail; the other
            // parameters match the printed report's call.
            DB.AddInParameter(cmd2, "@Issmslist", DbType.Int16, mIssmsMail);
            DB.AddInParameter(cmd2, "@cmsassid", DbType.Int16, CalriMex.CoUserSettings.UserAssociationId);
            if (HttpContext.Current.Session["ArchiveData"] != null && HttpContext.Current.Session["ArchiveData"].ToString() == "1")
            {
                DB.AddInParameter(cmd2, "@ArchiveData", DbType.String, 1);
            }
            cmd2.CommandTimeout = 500000;

            return DB.ExecuteDataSet(cmd2);
		}
    }
}
