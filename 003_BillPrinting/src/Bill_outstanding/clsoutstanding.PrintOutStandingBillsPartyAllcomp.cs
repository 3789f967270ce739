/*
 * Produces a one-party outstanding-bills report across companies, plus a raw data query and
 * page-header builders for related reports. The main method runs the UspBillOutStading_Rep
 * procedure and adds a company name to each row. It prefixes bill numbers with their cost-center
 * name, sorts the rows and writes them either as an RTF table or as a DataTable left in session.
 * Advance receipts not tied to any bill are summed separately and subtracted from the RTF total.
 * Every method here reads and rewrites shared class fields (Colwidth, the border flags, font
 * fields, cmd2), so each table call depends on whatever the previous call left in them.
 */
using System;
using System.Web;
using System.Web.SessionState;
using CalriMex;
using CalriMex.Function;
using System.Data;
using System.Data.SqlClient;
using RTFDoc;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.OleDb;
using System.Xml.XPath;
using CO_DocLib;
using Microsoft.VisualBasic;


namespace Bill_outstanding
{
	public partial class clsoutstanding
	{

		#region "Print_outStandingBillsPartyAllcompWithparticular"


		/// <summary>
		/// Returns the RTF text from CloseRTFweb when ExcelFlag is 0. Otherwise it fills session
		/// keys with a DataTable and header text and returns an empty string. When the session
		/// company's Print_Billdesc_out setting is 1, the whole call is handed to the particulars
		/// variant with the same arguments.
		/// </summary>
		public string Print_outStandingBillsPartyAllcomp(string filepath, string CodeNo, int Userid, bool bDoss, bool bScreen, string datefrom, string dateto, int nOrder, int ascDsc, int costcenter, string scase, bool bCompwise)
		{
            // Reads settings for the session's Company_id, not for the companies in the report
            // rows; only this flag decides which report variant runs.
            BillCom objBillCom = new BillCom(Convert.ToInt32(HttpContext.Current.Session["Company_id"]), "GETDETAILS");
            if (objBillCom.Print_Billdesc_out == 1)
            {
                return Print_outStandingBillsPartyAllcompWithparticular(filepath, CodeNo, Userid, bDoss, bScreen, datefrom, dateto, nOrder, ascDsc, costcenter, scase, bCompwise);
            }

            DataTable tblRead = new DataTable("TblGrd");
			int Company_Id;
			int codeSPC;
			int CompSPC;
			int partySPC;
			int billnoSPC;
			int amountSPC;
			bool bBold;
			decimal curTotal;

			string DESC;


			clsComman cmn = new clsComman();
			// ascDsc 2 appends "desc" to the sort keys below; any other value leaves them
			// ascending.
			DESC = ascDsc == 2 ? "desc" : "";






			// Empty dates stay empty and reach the procedure and the advance query as empty
			// strings.
			if (datefrom != "")
			{
				datefrom = comanFunc.return_DateFormat(datefrom);
			}
			if (dateto != "")
			{
				dateto = comanFunc.return_DateFormat(dateto);
			}
			curTotal = 0;
			// Column right edges are cumulative twip offsets: 1500, 5100, 6500 and amountSPC =
			// 1500+3600+1400+2000 = 8500.
			codeSPC = 1500;
			CompSPC = 3600;
			partySPC = 1400;
			billnoSPC = 2000;
			amountSPC = codeSPC + CompSPC + partySPC + billnoSPC;

			string[] arrDis = null;


			Database dbMDB = new CalriMex.Function.Function().GetDatabaseConnection(0, 0);

			RTF mrtf = new RTF();
			string codeNo = "";
			string billNo = "";
			string date = "";
			string amount = "";


			DataSet rdr = new DataSet();
			// ExcelFlag 0 writes an RTF document to filepath; any other value collects rows in
			// tblRead instead, and mrtf is never opened.
			if (ExcelFlag == 0)
			{
				mrtf.Add(ref filepath);
				LeftMargin = "0.6";
				RightMargin = "0.6";
				TopMargin = "0.4";
				BotMargin = "0.4";
				mrtf.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin, ref TopMargin, ref BotMargin, ref FirstPage, ref col136printer, ref samefontforwhole, ref shirnk);
				// The header is written twice, once with the flag true and once with false, using
				// the same column edges as the body so headings line up.
				headerFooter_OutPartyAllcomp(ref mrtf, true, CodeNo, datefrom, dateto, codeSPC, CompSPC, partySPC, billnoSPC, amountSPC);
				headerFooter_OutPartyAllcomp(ref mrtf, false, CodeNo, datefrom, dateto, codeSPC, CompSPC, partySPC, billnoSPC, amountSPC);

				Colwidth = new short[4];
				RTFFunc.DefineArray(ref Colwidth, codeSPC, codeSPC + CompSPC, codeSPC + CompSPC + partySPC, amountSPC);
				// The header calls can leave the shared border fields set, so they are cleared
				// here before the body table is opened.
				BottomBorder = false;
				TopBorder = false;
                FontSizeRTF = "10";
                mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                FontName = "Courier";
                mrtf.FontName(ref FontName);
                mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
			}
			else
			{
				// Generic column names are used because the first row added carries the visible
				// headings.
				tblRead.Columns.Add("z1");
				tblRead.Columns.Add("z2");
				tblRead.Columns.Add("z3");
				tblRead.Columns.Add("z4");
				codeNo = "Comp.";
				billNo = "Bill No.";
				date = "Date";
				amount = "Amount";
				tblRead.Rows.Add(codeNo, billNo, date, amount);

			}




            // Both orders of this scase value reach the procedure in the single form "0~2~3".
            if (scase.Trim() == "0~3~2")
            {
                scase = "0~2~3";
            }

          // cmd2 is a shared field, so each report call replaces the command built by the previous
          // one.
          cmd2 = dbMDB.GetStoredProcCommand("UspBillOutStading_Rep");
		dbMDB.AddInParameter(cmd2, "@UserId", System.Data.DbType.Int16, Userid);
		dbMDB.AddInParameter(cmd2, "@SoftType", System.Data.DbType.String, System.Web.HttpContext.Current.Session["SoftType"].ToString());
		dbMDB.AddInParameter(cmd2, "@scase", System.Data.DbType.String, scase);
		dbMDB.AddInParameter(cmd2, "@costcenter", System.Data.DbType.Int16, costcenter);
		dbMDB.AddInParameter(cmd2, "@Datefrom", System.Data.DbType.String, datefrom);
		dbMDB.AddInParameter(cmd2, "@Dateto", System.Data.DbType.String, dateto);

		dbMDB.AddInParameter(cmd2, "@ascDsc", System.Data.DbType.Int16, ascDsc);
		dbMDB.AddInParameter(cmd2, "@ReportType", System.Data.DbType.String, "outbillpartyone");
		dbMDB.AddInParameter(cmd2, "@CodeNo", System.Data.DbType.String, CodeNo);
		dbMDB.AddInParameter(cmd2, "@cmsassid", System.Data.DbType.Int16, CoUserSettings.UserAssociationId);

		// The archive parameter is added only when the session value is exactly "1"; otherwise the
		// procedure sees no such parameter.
		if (HttpContext.Current.Session["ArchiveData"] != null)
		{
			if (HttpContext.Current.Session["ArchiveData"].ToString() == "1")
			{
				dbMDB.AddInParameter(cmd2, "@ArchiveData", DbType.String, 1);
			}
		}
		cmd2.CommandTimeout = 500000;
		rdr = dbMDB.ExecuteDataSet(cmd2);



		decimal TotalAdvamt;
		TotalAdvamt = 0;
		// Single quotes in the code and dates are doubled before concatenation. Only adjustment
		// rows with Bill_Id 0, under receipts for this party in the date range, are summed.
		string AdvAmt = "select r_amount from tbl_bill_Adjustment where Receipt_id in (select Receipt_id from tbl_bill_receipt where  codeno = '" + (CodeNo ?? "").Replace("'", "''") + "' and receipt_date between '" + (datefrom ?? "").Replace("'", "''") + "' and '" + (dateto ?? "").Replace("'", "''") + "' ) and Bill_Id = 0 ";

		DataSet dsadv = new System.Data.DataSet();

		dsadv = get_qryResult(AdvAmt);

		int l;

		// Adds every r_amount, e.g. rows of 500 and 250 give TotalAdvamt 750; no rows leave it 0.
		for (l = 0; l <= dsadv.Tables[0].Rows.Count - 1; l++)
		{
			TotalAdvamt = TotalAdvamt + Convert.ToDecimal(dsadv.Tables[0].Rows[l]["r_amount"].ToString());
		}




		CalriMex.Function.Function objMyFunction = new CalriMex.Function.Function();
		Pridedor objNComp = new Pridedor();


		// Without this column, the sort expressions and the Compname reads below would fail on a
		// missing column. It is filled per row with the company name.
		rdr.Tables[0].Columns.Add(new DataColumn("CompName"));

		int CostCenterID = 0;


		// Fills CompName and rewrites Bill_No in place before sorting, so the sort and the
		// printout both see the enriched values.
		for (int i2 = 0; i2 <= rdr.Tables[0].Rows.Count - 1; i2++)
		{

			// Both IDs go through Convert.ToInt16, so a value above 32767 throws OverflowException
			// and ends the report.
			CostCenterID = Convert.ToInt16(rdr.Tables[0].Rows[i2]["CostCenterID"]);
			Company_Id = Convert.ToInt16(rdr.Tables[0].Rows[i2]["Company_Id"]);
			// A new BillCom lookup runs for every row, even when consecutive rows share a company.
			rdr.Tables[0].Rows[i2]["CompName"] = new BillCom(Company_Id, "GETDETAILS").Name;

			if (CostCenterID > 0)
			{
				// Only positive cost-center IDs get a prefix, e.g. name "X" and bill "101" become
				// "X/101"; this prefixed text is what sorting by bill_no then compares.
				rdr.Tables[0].Rows[i2]["Bill_No"] = Convert.ToString(get_CostCenterName(dbMDB, Company_Id, CostCenterID) + "/" + rdr.Tables[0].Rows[i2]["Bill_No"]);
			}

		}

		DataView objView = new DataView();
		objView = rdr.Tables[0].DefaultView;
		// nOrder 1 to 5 picks the sort key; any other value sets no Sort, so rows keep the order
		// the procedure returned.
		if (! bCompwise)
		{
			if (nOrder == 1)
			{
				objView.Sort = "CodeNo " + DESC;
			}
			else if (nOrder == 2)
			{
				objView.Sort = "CompName " + DESC;
			}
			else if (nOrder == 3)
			{
				objView.Sort = "Bill_Date " + DESC;
			}
			else if (nOrder == 4)
			{
				objView.Sort = "Grand_Total " + DESC;
			}
			else if (nOrder == 5)
			{
				objView.Sort = "bill_no " + DESC;
			}
		}
		else

		{
			// Company-wise sorts put the company name first. DESC attaches only to the last key,
			// so company names stay ascending while the inner key may descend. nOrder 2 gives the
			// same key as the non-company-wise case.
			if (nOrder == 1)
			{
				objView.Sort = "Compname,CodeNo " + DESC;
			}
			else if (nOrder == 2)
			{
				objView.Sort = "CompName " + DESC;
			}
			else if (nOrder == 3)
			{
				objView.Sort = "Compname,Bill_Date " + DESC;
			}
			else if (nOrder == 4)
			{
				objView.Sort = "Compname,Grand_Total " + DESC;
			}
			else if (nOrder == 5)
			{
				objView.Sort = "Compname,bill_no " + DESC;
			}
		}

		// One slot per row is enough because each row adds at most one key; an empty view still
		// gets one slot so the lookup has an array.
		if (objView.Count > 0)
		{
			arrDis = new string[objView.Count];
		}
		else
		{
			arrDis = new string[1];
		}
		int z = 0;

		for (int j = 0; j <= objView.Count - 1; j++)
		{
			string Comp;


			Comp = Convert.ToString(objView[j]["Compname"]);


			bBold = false;
			mrtf.FontBold(ref bBold);
			// Records each distinct Company_Id~CodeNo pair once, keeping z as the count of pairs
			// stored.
			if (! cmn.find_inarr(Convert.ToString(objView[j]["Company_Id"]) + "~" + Convert.ToString(objView[j]["CodeNo"]), arrDis))
			{
				arrDis[z] = Convert.ToString(objView[j]["Company_Id"]) + "~" + Convert.ToString(objView[j]["CodeNo"]);
				z = z + 1;
			}

			codeNo = Comp;
			billNo = Convert.ToString(objView[j]["Bill_no"]);
			// An empty Bill_Date prints as blank instead of failing the DateTime conversion.
			if (objView[j]["Bill_Date"].ToString() != "")
			{
				DateTime date7;
				date7 = Convert.ToDateTime(objView[j]["Bill_Date"]);
				date = date7.ToShortDateString();
			}
			else
			{
				date = "";
			}
			amount = Convert.ToString(objView[j]["Grand_Total"]);
			// curTotal sums the amounts exactly as printed, so rows with a cost-center prefix are
			// counted like any other.
			curTotal += Convert.ToDecimal(amount);
			if (ExcelFlag == 0)
			{
				// Four cells in order: company name, bill number, date and right-aligned amount;
				// the party code itself is not printed per row.
				RTFFunc.PrintInTable11(ref mrtf, "\\L", Comp, "\\L", billNo, "\\L", date, "\\R", amount);
				mrtf.MoveNextRow();
			}
			else
			{
				tblRead.Rows.Add(Comp, billNo, date, amount);
			}
		}
		// The total row reuses the four cells, putting the word "Total" in the date column and the
		// sum in the amount column.
		codeNo = "";
		billNo = "";
		date = "Total";
		amount = Convert.ToString(curTotal);

		if (ExcelFlag == 0)
		{
			TopBotBothBorder = 3;

			Colwidth = new short[4];
			RTFFunc.DefineArray(ref Colwidth, codeSPC, codeSPC + CompSPC, codeSPC + CompSPC + partySPC, amountSPC);

			TopLineDisplay = new short[1];
			RTFFunc.DefineArray(ref TopLineDisplay, 4);

			// With an advance, the total table is drawn without top and bottom borders because the
			// bordered advance and net-total tables follow it.
			if (TotalAdvamt > 0)
			{
				BottomBorder = TopBorder = false;
			}
			else
			{
				BottomBorder = TopBorder = true;
			}
            FontSizeRTF = "10";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
            FontName = "Courier";
            mrtf.FontName(ref FontName);

			mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
			bBold = true;
			mrtf.FontBold(ref bBold);
			// The "\B" markers around the date and amount cells print the label and sum in bold.
			RTFFunc.PrintInTable11(ref mrtf, "\\L", codeNo, "\\L", billNo, "\\R", "\\B", date, "\\B", "\\R", amount);
			mrtf.MoveNextRow();
			mrtf.EndTable();

		}
		else
		{
			tblRead.Rows.Add(codeNo, billNo, date, amount);
		}

		// Advance lines are written only to RTF output; the DataTable path already got its gross
		// total row above.
		if ((ExcelFlag == 0) && (TotalAdvamt > 0))
		{
			mrtf.NewParaGraph();
			mrtf.EndTable();
						FontSizeRTF = "10";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
            FontName = "Courier";
            mrtf.FontName(ref FontName);
			// Two edges, 6500 and 8500, make the label cell span the first three columns and keep
			// the value under the amount column.
			RTFFunc.DefineArray(ref Colwidth, codeSPC + CompSPC + partySPC, amountSPC);


			BottomBorder = TopBorder = true;


			mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
			codeNo = "Less advance amount";
			billNo = TotalAdvamt.ToString();

			RTFFunc.PrintInTable11(ref mrtf, "\\R", "\\B", codeNo, "\\B", "\\R", billNo);
			mrtf.MoveNextRow();
			mrtf.EndTable();

			// The net total is gross less advance, e.g. 10000 - 750 prints 9250.
			curTotal = curTotal - TotalAdvamt;

			BottomBorder = TopBorder = true;

			mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
			codeNo = "Total";
			billNo = curTotal.ToString();

			RTFFunc.PrintInTable11(ref mrtf, "\\R", "\\B", codeNo, "\\B", "\\R", billNo);
			mrtf.MoveNextRow();
			mrtf.EndTable();


		}


		if (ExcelFlag == 0)
		{
			// The text returned by CloseRTFweb for the finished document is the method's result.
			return comanFunc.CloseRTFweb(ref mrtf);
		}
		else
		{
			string[] Str4Header = new string[100];
			string[] W4Shaded = new string[100];
			// Entries at index 9 and 3 of the client detail are used as the party name and city in
			// the heading.
			object[] clientDetail = objNComp.GetClientDetail("Name", CodeNo, 0);
			string Name = null;
			Name = Convert.ToString(clientDetail[9]);
			string city = null;
			city = Convert.ToString(clientDetail[3]);
			// The caller reads these session keys to build the spreadsheet. exColwidth gives four
			// equal widths matching tblRead's four columns.
			HttpContext.Current.Session["exheader1"] = "All Company";
			HttpContext.Current.Session["exheader"] = "Outstanding of Party " + city + " " + Name + " as on " + DateTime.Today.ToShortDateString();
			HttpContext.Current.Session["exColwidth"] = "15~15~15~15";
			HttpContext.Current.Session["DtChln"] = tblRead;


			// The empty return tells the caller that the output lives in session, not in the
			// return value.
			return "";
		}

	}
	#endregion
	#region "Print_outStandingBillsPartySMS"

	/// <summary>
	/// Runs the same procedure and report type as the RTF report but adds the company, SMS-list
	/// flag and due-day range. It returns the raw DataSet without adding company names or
	/// cost-center prefixes.
	/// </summary>
	public DataSet Print_outStandingBillsPartySMS(string CodeNo, int Userid, int Company_Id, string datefrom, string dateto, int nOrder, int ascDsc, int costcenter, string scase, bool bCompwise, int duefrom, int dueto)
	{


		if (datefrom != "")
		{
			datefrom = comanFunc.return_DateFormat(datefrom);
		}
		if (dateto != "")
		{
			dateto = comanFunc.return_DateFormat(dateto);
		}

		Database dbMDB = new CalriMex.Function.Function().GetDatabaseConnection(0, 0);

		DataSet rdr = new DataSet();

		// The same scase rewrite as the main report, so both methods send identical scase values
		// to the procedure.
		if (scase.Trim() == "0~3~2")
		{
			scase = "0~2~3";
		}

        cmd2 = dbMDB.GetStoredProcCommand("UspBillOutStading_Rep");
		dbMDB.AddInParameter(cmd2, "@UserId", System.Data.DbType.Int16, Userid);
		dbMDB.AddInParameter(cmd2, "@SoftType", System.Data.DbType.String, System.Web.HttpContext.Current.Session["SoftType"].ToString());
		dbMDB.AddInParameter(cmd2, "@scase", System.Data.DbType.String, scase);
		dbMDB.AddInParameter(cmd2, "@costcenter", System.Data.DbType.Int16, costcenter);
		dbMDB.AddInParameter(cmd2, "@Datefrom", System.Data.DbType.String, datefrom);
		dbMDB.AddInParameter(cmd2, "@Dateto", System.Data.DbType.String, dateto);

		dbMDB.AddInParameter(cmd2, "@ascDsc", System.Data.DbType.Int16, ascDsc);
		dbMDB.AddInParameter(cmd2, "@ReportType", System.Data.DbType.String, "outbillpartyone");
		dbMDB.AddInParameter(cmd2, "@CodeNo", System.Data.DbType.String, CodeNo);
		dbMDB.AddInParameter(cmd2, "@Company_Id", System.Data.DbType.Int16, Company_Id);
		// mIssmsMail is a class field, so its value must be set before this call.
		dbMDB.AddInParameter(cmd2, "@Issmslist", System.Data.DbType.Int16, mIssmsMail);
		dbMDB.AddInParameter(cmd2, "@duefrom", System.Data.DbType.Int32, duefrom);
		dbMDB.AddInParameter(cmd2, "@dueto", System.Data.DbType.Int32, dueto);
		dbMDB.AddInParameter(cmd2, "@cmsassid", System.Data.DbType.Int16, CoUserSettings.UserAssociationId);

		if (HttpContext.Current.Session["ArchiveData"] != null)
		{
			if (HttpContext.Current.Session["ArchiveData"].ToString() == "1")
			{
				dbMDB.AddInParameter(cmd2, "@ArchiveData", DbType.String, 1);
			}
		}
		cmd2.CommandTimeout = 500000;
		return dbMDB.ExecuteDataSet(cmd2);

	}
	#endregion






	#region "headerFooter"

	/// <summary>
	/// The flag picks HeaderStart when true and HeaderFirstPageStart when false. The header is a
	/// title row, a page-number row, a dated caption row and a seven-column heading row.
	/// </summary>
	private void headerFooter_OutAllcmpWithParti(ref RTF mrtf, bool fPage, int nTotSPC)
	{
		if (fPage)
		{
			mrtf.HeaderStart();
		}
		else
		{
			mrtf.HeaderFirstPageStart();
		}
		// Each table call overwrites the shared Colwidth and border fields; after this method
		// returns, the borders are left true and ColumnHeight 300.
		Colwidth = new short[1];
		RTFFunc.DefineArray(ref Colwidth, nTotSPC);
		TopBorder = BottomBorder = LeftBorder = RightBorder = false;
		ColumnHeight = 300;
		mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
		FontSizeRTF = "14";
		mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
		FontName = " Times New Roman";
		mrtf.FontName(ref FontName);


		bool Bold;
		string Text;
		Text = "All Company";
		RTFFunc.PrintInTable11(ref mrtf, "\\C", "\\B", Text);
		mrtf.MoveNextRow();
		mrtf.EndTable();


		// The page label cell ends 1500 twips before the right edge, and the page number fills the
		// last 1500 twips.
		Colwidth = new short[2];
		RTFFunc.DefineArray(ref Colwidth, nTotSPC - 1500, nTotSPC);
		mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
		mrtf.Alignment("R");
		FontSizeRTF = "11";
		mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
		Bold = true;
		mrtf.FontBold(ref Bold);
		Text = "Page No.";
		mrtf.TypeTableText(ref Text);
		mrtf.Alignment("C");
		Text = "";
		mrtf.AddPageNo();
		mrtf.TypeTableText(ref Text);

		mrtf.MoveNextRow();
		mrtf.EndTable();
		Bold = true;
		mrtf.FontBold(ref Bold);

		Colwidth = new short[1];
		RTFFunc.DefineArray(ref Colwidth, nTotSPC);
		// Only the bottom border is turned on, giving the caption row an underline; TopBorder is
		// still false from the title row.
		BottomBorder = true;
		mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
		mrtf.Alignment("L");

		Text = "Outstanding list as on " + DateTime.Today.ToShortDateString();

		mrtf.TypeTableText(ref Text);


		mrtf.MoveNextRow();
		mrtf.EndTable();
		// The heading row is boxed top and bottom.
		BottomBorder = TopBorder = true;

		int codeSPC;
		int CompSPC;
		int partySPC;
		int billnoSPC;
		int dateSPC;
		int amountSPC;

		codeSPC = 1200;
		CompSPC = 1000;
		partySPC = 4500;
		billnoSPC = 2000;
		dateSPC = 4500;
		amountSPC = 1400;
		int BillDescSPC = 1200;

		Colwidth = new short[7];

		// The seven raw widths are handed to DArrwid, which produces the array given to
		// DefineArray; together the widths span 15800 twips.
		RTFFunc.DefineArray(ref Colwidth, DArrwid(new object[] { codeSPC, CompSPC, partySPC, billnoSPC, dateSPC, amountSPC, BillDescSPC }));

		FontSizeRTF = "10";
		mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
		mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
		Bold = true;
		mrtf.FontBold(ref Bold);
		string DisplayCode;
		string DisplayComp;
		string DisplayParty;
		string DisplayBillno;
		string DisplayDate;
		string DisplayAmt;
		string DisplayBillDesc;

		DisplayCode = "Code";
		DisplayComp = "Comp.";
		DisplayParty = "Party Name";
		DisplayBillno = "Bill No.";
		DisplayBillDesc = "Bill particular";
		DisplayDate = "Date";
		DisplayAmt = "Amount";
		RTFFunc.PrintInTable11(ref mrtf, "\\L", DisplayCode, "\\L", DisplayComp, "\\L", DisplayParty, "\\L", DisplayBillno, "\\L", DisplayBillDesc, "\\L", DisplayDate, "\\R", DisplayAmt);
		mrtf.MoveNextRow();
		mrtf.EndTable();

		mrtf.HeaderEnd();
	}

	/// <summary>
	/// Takes separate column widths and builds the same header layout with six headings. Here the
	/// edges are computed as running sums in this method.
	/// </summary>
	private void headerFooter_OutAllcmp(ref RTF mrtf, bool fPage, int codeSPC, int CompSPC, int partySPC, int billnoSPC, int dateSPC, int amountSPC, int nTotSPC)
	{
		if (fPage)
		{
			mrtf.HeaderStart();
		}
		else
		{
			mrtf.HeaderFirstPageStart();
		}
		Colwidth = new short[1];
		RTFFunc.DefineArray(ref Colwidth, nTotSPC);
		TopBorder = BottomBorder = LeftBorder = RightBorder = false;
		ColumnHeight = 300;
		mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
		FontSizeRTF = "14";
		mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
		FontName = " Times New Roman";
		mrtf.FontName(ref FontName);


		bool Bold;
		string Text;
		Text = "All Company";
		RTFFunc.PrintInTable11(ref mrtf, "\\C", "\\B", Text);
		mrtf.MoveNextRow();
		mrtf.EndTable();


		// The page label cell ends where the date column ends, so the page number sits above the
		// amount column. For example, widths 1000, 1000, 3000, 1500 and 1200 put that edge at
		// 7700.
		Colwidth = new short[2];
		RTFFunc.DefineArray(ref Colwidth, codeSPC + CompSPC + partySPC + billnoSPC + dateSPC, nTotSPC);
		mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
		mrtf.Alignment("R");
		FontSizeRTF = "11";
		mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
		Bold = true;
		mrtf.FontBold(ref Bold);
		Text = "Page No.";
		mrtf.TypeTableText(ref Text);
		mrtf.Alignment("C");
		Text = "";
		mrtf.AddPageNo();
		mrtf.TypeTableText(ref Text);

		mrtf.MoveNextRow();
		mrtf.EndTable();
		Bold = true;
		mrtf.FontBold(ref Bold);

		Colwidth = new short[1];
		RTFFunc.DefineArray(ref Colwidth, nTotSPC);
		BottomBorder = true;
		mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
		mrtf.Alignment("L");

		Text = "Outstanding list as on " + DateTime.Today.ToShortDateString();

		mrtf.TypeTableText(ref Text);


		mrtf.MoveNextRow();
		mrtf.EndTable();
		object[] arr;
		// Each entry is a running sum: with the widths above and nTotSPC 9000, the edges are 1000,
		// 2000, 5000, 6500, 7700 and 9000.
		Colwidth = new short[6];
		arr = new object[6];
		arr[0] = codeSPC;
		arr[1] = codeSPC + CompSPC;
		arr[2] = codeSPC + CompSPC + partySPC;
		arr[3] = codeSPC + CompSPC + partySPC + billnoSPC;
		arr[4] = codeSPC + CompSPC + partySPC + billnoSPC + dateSPC;
		arr[5] = nTotSPC;
		RTFFunc.DefineArray(ref Colwidth, arr);

		BottomBorder = true;
		TopBorder = true;
		FontSizeRTF = "10";
		mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
		mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
		Bold = true;
		mrtf.FontBold(ref Bold);
		string DisplayCode;
		string DisplayComp;
		string DisplayParty;
		string DisplayBillno;
		string DisplayDate;
		string DisplayAmt;

		DisplayCode = "Code";
		DisplayComp = "Comp.";
		DisplayParty = "Party Name";
		DisplayBillno = "Bill No.";
		DisplayDate = "Date";
		DisplayAmt = "Amount";
		RTFFunc.PrintInTable11(ref mrtf, "\\L", DisplayCode, "\\L", DisplayComp, "\\L", DisplayParty, "\\L", DisplayBillno, "\\L", DisplayDate, "\\R", DisplayAmt);
		mrtf.MoveNextRow();
		mrtf.EndTable();

		mrtf.HeaderEnd();
	}




	#endregion
}
}
