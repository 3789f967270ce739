/*
 * Builds three all-company billing reports: two lists of filed returns that have no bill, and one
 * bill list for an accounting year. Each report comes out as either an RTF document or an
 * Excel-bound DataTable, depending on the ExcelFlag field. Every method fetches its rows from the
 * stored procedure UspBillOther_Rep, choosing the data set through the @ReportType value and
 * passing filters taken from its parameters and from the session. In RTF mode the document is
 * opened, given page settings, headers and footers, then a table is added, rows are written with
 * MoveNextRow, and the table is ended before CloseRTFweb produces the return value. In Excel mode
 * a title row and the data rows go into a DataTable that is stored in session keys with its
 * headers and column widths, and an empty string is returned; layout state such as Colwidth,
 * borders, fonts and cmd2 lives in class fields that these methods overwrite and leave set.
 */
using System;
using CalriMex;
using CalriMex.Function;
using RTFDoc;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data;
using CO_DocLib;
using System.Web;

namespace Bill_Printing
{
	public partial class clsPrint
	{
		/// <summary>
		/// Lists filed returns with no prepared bill across companies in eight columns, passing the
		/// sw* byte switches unchanged to the stored procedure. The session entries BillingAssYear
		/// and SoftType must be present, because ToString is called on them directly. A cmpid of -1
		/// leaves the company parameter out, and datefrom and dateto are reformatted only when
		/// non-empty, so an empty string is sent as it is.
		/// </summary>
		public string Print_ReturnfiledbillnotpreparedAllcomp(string filepath, int Userid, int cmpid, bool bDoss, bool bScreen, string datefrom, string dateto, int nOrder, int ascDsc, int costcenter, string scase, bool bCompwise, byte swTax, byte swTds, byte swBal, byte swServe, byte swVat, byte swRoc, byte swCMA, byte swXBRL, byte swDMS, byte swGST)
		{
			// Filled only in Excel mode; in RTF mode it stays empty and is never stored.
			DataTable dtExcell = new DataTable("TblGrd");

			int w, x;
			// The accounting year comes from the session here, whereas Print_BillAssAllComp takes
			// it as a parameter.
			string sAssYear = HttpContext.Current.Session["BillingAssYear"].ToString();
			if (datefrom != "")
			{
				datefrom = comanFunc.return_DateFormat(datefrom);
			}
			if (dateto != "")
			{
				dateto = comanFunc.return_DateFormat(dateto);
			}
			// Passed to both header and footer calls; it equals the sum of the eight column widths
			// given to DArrwid below: 800+1200+1400+2000+1200+1200+1500+1500 = 10800.
			x = 10800;

			bool Blnbool;
			int Sno;
			Database dbConnection = new Function().GetDatabaseConnection(0, 0);
			RTFDoc.RTF objRtf = new RTFDoc.RTF();
			// Reused first for the Excel title row and then for every data row, each row
			// overwriting the previous values.
			string stringArr1, stringArr2, stringArr3, stringArr4, stringArr5, stringArr6, stringArr7, stringArr8;
			stringArr1 = stringArr2 = stringArr3 = stringArr4 = stringArr5 = stringArr6 = stringArr7 = stringArr8 = "";

			// Both output modes share the query and the row loop, and this flag is tested again at
			// every output step, so it has to keep one value for the whole call.
			if (ExcelFlag == 0)
			{
				objRtf.Add(ref filepath);
				//***********************Print Style With Header***************************
				LeftMargin = "0.6";
				RightMargin = "0.6";
				TopMargin = "0.4";
				BotMargin = "0.4";
				objRtf.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin, ref TopMargin, ref BotMargin, ref FirstPage, ref col136printer, ref samefontforwhole, ref shirnk);
				// Called with true and then false before any table is added, so header and footer
				// are both in place ahead of the body.
				headerFooter_ReturnFileallcomp(ref objRtf, true, x);
				headerFooter_ReturnFileallcomp(ref objRtf, false, x);
			}
			else
			{
				// The column names are placeholders; the first row added below holds the visible
				// titles, so the table ends with one row more than the data returned.
				dtExcell.Columns.Add("z1");
				dtExcell.Columns.Add("z2");
				dtExcell.Columns.Add("z3");
				dtExcell.Columns.Add("z4");
				dtExcell.Columns.Add("z5");
				dtExcell.Columns.Add("z6");
				dtExcell.Columns.Add("z7");
				dtExcell.Columns.Add("z8");
				stringArr1 = "S.No.";
				stringArr2 = "Code";
				stringArr3 = "Filling Date & Year";
				stringArr4 = "Party Name";
				stringArr5 = "Software";
				stringArr6 = "Form";
				stringArr7 = "Ack. No";
				stringArr8 = "Remark";
				dtExcell.Rows.Add(new object[] { stringArr1, stringArr2, stringArr3, stringArr4, stringArr5, stringArr6, stringArr7, stringArr8 });
			}
			DataSet dsData = new DataSet();
			string sqlStr = "";
			// The chosen clause is sent as text in @sOrderBy; nOrder 1 and 4 both give CodeNo, and
			// any other value sends an empty string. Ascending or descending is passed separately
			// in @ascDsc.
			if (nOrder == 1)
			{
				sqlStr = " order by CodeNo";
			}
			else if (nOrder == 2)
			{
				sqlStr = " order by PartyName";
			}
			else if (nOrder == 3)
			{
				sqlStr = " order by FilingDate";
			}
			else if (nOrder == 4)
			{
				sqlStr = " order by CodeNo";
			}
			// Only this exact sequence, after trimming, is rewritten; every other scase value goes
			// to the procedure unchanged.
			if (scase.Trim() == "0~3~2")
			{
				scase = "0~2~3";
			}
			// cmd2 is a class field, so the command built here replaces any command an earlier
			// call left in it.
			cmd2 = dbConnection.GetStoredProcCommand("UspBillOther_Rep");
			dbConnection.AddInParameter(cmd2, "@UserId", DbType.Int16, Userid);
			dbConnection.AddInParameter(cmd2, "@SoftType", DbType.String, HttpContext.Current.Session["SoftType"].ToString());
			dbConnection.AddInParameter(cmd2, "@scase", DbType.String, scase);
			dbConnection.AddInParameter(cmd2, "@Datefrom", DbType.String, datefrom);
			dbConnection.AddInParameter(cmd2, "@Dateto", DbType.String, dateto);
			dbConnection.AddInParameter(cmd2, "@costcenter", DbType.Int16, costcenter);
			dbConnection.AddInParameter(cmd2, "@ascDsc", DbType.Int16, ascDsc);
			dbConnection.AddInParameter(cmd2, "@ReportType", DbType.String, "Returnfiledbillnotprepared");
			dbConnection.AddInParameter(cmd2, "@sOrderBy", DbType.String, sqlStr);
			dbConnection.AddInParameter(cmd2, "@assyear", DbType.String, sAssYear);
			// The association id comes from CoUserSettings, not from a parameter, so the result
			// also depends on the current user's settings.
			dbConnection.AddInParameter(cmd2, "@cmsassid", System.Data.DbType.Int16, CoUserSettings.UserAssociationId);
			// @related_soft is added only when the relatedSoft field holds non-blank text;
			// otherwise the procedure receives no such parameter.
			if (relatedSoft.Trim() != "")
			{
				dbConnection.AddInParameter(cmd2, "@related_soft", System.Data.DbType.String, relatedSoft);
			}
			// @ArchiveData is sent only when the session flag is exactly "1"; a missing entry or
			// any other value leaves it out.
			if (HttpContext.Current.Session["ArchiveData"] != null && HttpContext.Current.Session["ArchiveData"].ToString() == "1")
			{
				dbConnection.AddInParameter(cmd2, "@ArchiveData", DbType.String, 1);
			}
			if (cmpid != -1)
			{
				dbConnection.AddInParameter(cmd2, "@Company_Id", DbType.Int16, cmpid);
			}

			dbConnection.AddInParameter(cmd2, "@swTax", System.Data.DbType.Byte, swTax);
			dbConnection.AddInParameter(cmd2, "@swTds", System.Data.DbType.Byte, swTds);
			dbConnection.AddInParameter(cmd2, "@swBal", System.Data.DbType.Byte, swBal);
			dbConnection.AddInParameter(cmd2, "@swServe", System.Data.DbType.Byte, swServe);
			dbConnection.AddInParameter(cmd2, "@swVat", System.Data.DbType.Byte, swVat);
			dbConnection.AddInParameter(cmd2, "@swRoc", System.Data.DbType.Byte, swRoc);


			dbConnection.AddInParameter(cmd2, "@swCMA", System.Data.DbType.Byte, swCMA);
			dbConnection.AddInParameter(cmd2, "@swXBRL", System.Data.DbType.Byte, swXBRL);
			dbConnection.AddInParameter(cmd2, "@swDMS", System.Data.DbType.Byte, swDMS);
			dbConnection.AddInParameter(cmd2, "@swGST", System.Data.DbType.Byte, swGST);

			// ADO.NET reads CommandTimeout in seconds, so long-running report queries are allowed
			// to finish.
			cmd2.CommandTimeout = 500000;
			dsData = dbConnection.ExecuteDataSet(cmd2);

			if (ExcelFlag == 0)
			{
				// The widths follow the eight Excel columns in order: S.No., Code, filing date and
				// year, party, software, form, ack. no and remark.
				RTFFunc.DefineArray(ref Colwidth, DArrwid(800, 1200, 1400, 2000, 1200, 1200, 1500, 1500));

				BottomBorder = false;

				objRtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

				// Font size and name are set after AddTable, so they apply to the rows written
				// into this table.
				FontSizeRTF = "9";
				objRtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
				FontName = "Courier";
				objRtf.FontName(ref FontName);
			}

			Function ObjFun = new Function();
			CalriMex.Pridedor objOff = new CalriMex.Pridedor();

			Sno = 1;

			// Only the first table of the returned DataSet is read; Sno numbers the rows from 1 in
			// the order the procedure returns them.
			for (w = 0; w <= dsData.Tables[0].Rows.Count - 1; w++)
			{
				string strparty = Convert.ToString(dsData.Tables[0].Rows[w]["PartyName"]);
				stringArr1 = Convert.ToString(Sno);
				stringArr2 = Convert.ToString(dsData.Tables[0].Rows[w]["refcode"]);
				// ToShortDateString follows the server's current culture, and the Yr value is
				// appended after a single space.
				stringArr3 = Convert.ToDateTime(dsData.Tables[0].Rows[w]["FilingDate"]).ToShortDateString() + " " + Convert.ToString(dsData.Tables[0].Rows[w]["Yr"]);
				stringArr4 = strparty;
				stringArr5 = Convert.ToString(dsData.Tables[0].Rows[w]["software"]);
				stringArr6 = Convert.ToString(dsData.Tables[0].Rows[w]["FormNo"]);
				stringArr7 = Convert.ToString(dsData.Tables[0].Rows[w]["SNo"]);
				stringArr8 = Convert.ToString(dsData.Tables[0].Rows[w]["Remark"]);

				if (ExcelFlag == 0)
				{
					// Bold is switched off before every row, so no earlier bold state carries into
					// the data rows.
					Blnbool = false;
					objRtf.FontBold(ref Blnbool);

					// Each value is preceded by an "\L" marker, one pair per column, so the array
					// holds sixteen entries for the eight columns.
					RTFFunc.PrintInTable11(ref objRtf, new object[] { @"\L", stringArr1, @"\L", stringArr2, @"\L", stringArr3, @"\L", stringArr4, @"\L", stringArr5, @"\L", stringArr6, @"\L", stringArr7, @"\L", stringArr8 });
					objRtf.MoveNextRow();
				}
				else
				{
					dtExcell.Rows.Add(new object[] { stringArr1, stringArr2, stringArr3, stringArr4, stringArr5, stringArr6, stringArr7, stringArr8 });
				}


				Sno = Sno + 1;
			}
			// The table is ended only in RTF mode, after the last row and before CloseRTFweb is
			// called.
			if (ExcelFlag == 0)
			{
				objRtf.EndTable();
			}
			if (ExcelFlag == 0)
			{
				// In RTF mode the method returns whatever CloseRTFweb returns; the Excel branch
				// below returns an empty string instead.
				return comanFunc.CloseRTFweb(ref objRtf);
			}
			else
			{
				// The Excel header is built from today's date at the time of the call, not from
				// datefrom or dateto.
				stringArr1 = "Return filed Bill not prepared ";
				stringArr2 = "On Date. " + ((System.Convert.ToString(System.DateTime.Today.ToShortDateString()))) + "";
				HttpContext.Current.Session["exheader1"] = "All Company";
				HttpContext.Current.Session["exheader"] = stringArr1 + " " + stringArr2 + "";
				// One tilde-separated width for each of the eight dtExcell columns.
				HttpContext.Current.Session["exColwidth"] = "8~15~20~20~20~20~20~20";
				HttpContext.Current.Session["DtChln"] = dtExcell;
				return "";
			}
		}

		public string Print_ReturnfiledbillnotpreparedAllcompGST(string filepath, int Userid, int cmpid, bool bDoss, bool bScreen, string datefrom, string dateto, int nOrder, int ascDsc, int costcenter, string scase, bool bCompwise)
		{
			DataTable dtExcell = new DataTable("TblGrd");
			int w, x;
			string sAssYear = HttpContext.Current.Session["BillingAssYear"].ToString();
			if (datefrom != "")
			{
				datefrom = comanFunc.return_DateFormat(datefrom);
			}
			if (dateto != "")
			{
				dateto = comanFunc.return_DateFormat(dateto);
			}
			x = 10800;

			bool Blnbool;
			int Sno;
			Database dbConnection = new Function().GetDatabaseConnection(0, 0);
			RTFDoc.RTF objRtf = new RTFDoc.RTF();
			string stringArr1, stringArr2, stringArr3, stringArr4, stringArr5;
			stringArr1 = stringArr2 = stringArr3 = stringArr4 = stringArr5 = "";

			if (ExcelFlag == 0)
			{
				objRtf.Add(ref filepath);
				//***********************Print Style With Header***************************
				LeftMargin = "0.6";
				RightMargin = "0.6";
				TopMargin = "0.4";
				BotMargin = "0.4";
				objRtf.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin, ref TopMargin, ref BotMargin, ref FirstPage, ref col136printer, ref samefontforwhole, ref shirnk);
				headerFooter_ReturnFileallcomp(ref objRtf, true, x);
				headerFooter_ReturnFileallcomp(ref objRtf, false, x);
			}
			else
			{
				dtExcell.Columns.Add("z1");
				dtExcell.Columns.Add("z2");
				dtExcell.Columns.Add("z3");
				dtExcell.Columns.Add("z4");
				dtExcell.Columns.Add("z5");
				stringArr1 = "S.No.";
				stringArr2 = "Code";
				stringArr3 = "Filling Date & Year";
				stringArr4 = "Party Name";
				stringArr5 = "Remark";
				dtExcell.Rows.Add(new object[] { stringArr1, stringArr2, stringArr3, stringArr4, stringArr5 });
			}
			DataSet dsData = new DataSet();
			string sqlStr = "";
			if (nOrder == 1)
			{
				sqlStr = " order by CodeNo";
			}
			else if (nOrder == 2)
			{
				sqlStr = " order by PartyName";
			}
			else if (nOrder == 3)
			{
				sqlStr = " order by FilingDate";
			}
			else if (nOrder == 4)
			{
				sqlStr = " order by CodeNo";
			}
			if (scase.Trim() == "0~3~2")
			{
				scase = "0~2~3";
			}
			cmd2 = dbConnection.GetStoredProcCommand("UspBillOther_Rep");
			dbConnection.AddInParameter(cmd2, "@UserId", DbType.Int16, Userid);
			dbConnection.AddInParameter(cmd2, "@SoftType", DbType.String, HttpContext.Current.Session["SoftType"].ToString());
			dbConnection.AddInParameter(cmd2, "@scase", DbType.String, scase);
			dbConnection.AddInParameter(cmd2, "@Datefrom", DbType.String, datefrom);
			dbConnection.AddInParameter(cmd2, "@Dateto", DbType.String, dateto);
			dbConnection.AddInParameter(cmd2, "@costcenter", DbType.Int16, costcenter);
			dbConnection.AddInParameter(cmd2, "@ascDsc", DbType.Int16, ascDsc);
			// This value alone selects the GST data set; the other parameters match those of the
			// eight-column report.
			dbConnection.AddInParameter(cmd2, "@ReportType", DbType.String, "ReturnfiledbillnotpreparedGST");
			dbConnection.AddInParameter(cmd2, "@sOrderBy", DbType.String, sqlStr);
			dbConnection.AddInParameter(cmd2, "@assyear", DbType.String, sAssYear);
			dbConnection.AddInParameter(cmd2, "@cmsassid", System.Data.DbType.Int16, CoUserSettings.UserAssociationId);
			if (HttpContext.Current.Session["ArchiveData"] != null && HttpContext.Current.Session["ArchiveData"].ToString() == "1")
			{
				dbConnection.AddInParameter(cmd2, "@ArchiveData", DbType.String, 1);
			}
			if (cmpid != -1)
			{
				dbConnection.AddInParameter(cmd2, "@Company_Id", DbType.Int16, cmpid);
			}
			cmd2.CommandTimeout = 500000;
			dsData = dbConnection.ExecuteDataSet(cmd2);

			if (ExcelFlag == 0)
			{
				// These five widths also add up to x: 800+1200+1400+4000+3400 = 10800.
				RTFFunc.DefineArray(ref Colwidth, DArrwid(800, 1200, 1400, 4000, 3400));
				BottomBorder = false;

				objRtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

				// Size 10 here, against 9 in the eight-column report.
				FontSizeRTF = "10";
				objRtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
				FontName = "Courier";
				objRtf.FontName(ref FontName);
			}

			Function ObjFun = new Function();
			CalriMex.Pridedor objOff = new CalriMex.Pridedor();

			Sno = 1;

			for (w = 0; w <= dsData.Tables[0].Rows.Count - 1; w++)
			{
				string strparty = Convert.ToString(dsData.Tables[0].Rows[w]["PartyName"]);
				stringArr1 = Convert.ToString(Sno);
				stringArr2 = Convert.ToString(dsData.Tables[0].Rows[w]["refcode"]);
				stringArr3 = Convert.ToDateTime(dsData.Tables[0].Rows[w]["FilingDate"]).ToShortDateString() + " " + Convert.ToString(dsData.Tables[0].Rows[w]["Yr"]);
				stringArr4 = strparty;
				stringArr5 = Convert.ToString(dsData.Tables[0].Rows[w]["Remark"]);

				if (ExcelFlag == 0)
				{
					Blnbool = false;
					objRtf.FontBold(ref Blnbool);

					// Five marker-value pairs, one for each column, in the same order as the Excel
					// row below.
					RTFFunc.PrintInTable11(ref objRtf, new object[] { @"\L", stringArr1, @"\L", stringArr2, @"\L", stringArr3, @"\L", stringArr4, @"\L", stringArr5 });

					objRtf.MoveNextRow();
				}
				else
				{
					dtExcell.Rows.Add(new object[] { stringArr1, stringArr2, stringArr3, stringArr4, stringArr5 });
				}


				Sno = Sno + 1;
			}
			if (ExcelFlag == 0)
			{
				objRtf.EndTable();
			}
			if (ExcelFlag == 0)
			{
				return comanFunc.CloseRTFweb(ref objRtf);
			}
			else
			{
				stringArr1 = "Return filed Bill not prepared ";
				stringArr2 = "On Date. " + ((System.Convert.ToString(System.DateTime.Today.ToShortDateString()))) + "";
				HttpContext.Current.Session["exheader1"] = "All Company";
				HttpContext.Current.Session["exheader"] = stringArr1 + " " + stringArr2 + "";
				// Five entries, one for each dtExcell column.
				HttpContext.Current.Session["exColwidth"] = "8~15~30~30~30";
				HttpContext.Current.Session["DtChln"] = dtExcell;
				return "";
			}
		}

		/// <summary>
		/// Lists the bills of one accounting year for all companies, with a running total, carried
		/// balances between RTF pages and a final Total row. Unlike the two return reports, it
		/// sorts rows locally with a DataView and prefixes bill numbers with the cost centre name.
		/// assyear must have at least nine characters, because the first four characters and the
		/// four starting at index 5 are read as the start and end years.
		/// </summary>
		public string Print_BillAssAllComp(string filepath, string assyear, int Userid, bool bDoss, bool bScreen, int nOrder, int ascDsc, int costcenter, string scase, bool bCompwise)
		{
			DataTable dtExcell = new DataTable("TblGrd");

			int x, Sno, a1, a2, a3, a4, a5, a6, a7, Total;
			bool Blnbool;
			string strparty;
			strparty = "";
			decimal FinTotal = 0;
			strparty = "";
			string businessname = "";
			string sortDirection = "";
			int FinalRowcount = 0;
			// Widths of the seven columns: S.No., company, code, party, bill no., date and amount.
			a1 = 800;
			a2 = 800;
			a3 = 800;
			a4 = 3500;
			a5 = 2000;
			a6 = 1400;
			a7 = 1200;
			// 800+800+800+3500+2000+1400+1200 gives a Total of 10500.
			Total = a1 + a2 + a3 + a4 + a5 + a6 + a7;
			Database dbConnection = new Function().GetDatabaseConnection(0, 0);
			RTFDoc.RTF objRtf = new RTFDoc.RTF();
			string stringArr1, stringArr2, stringArr3, stringArr4, stringArr5, stringArr6, stringArr7;
			stringArr1 = stringArr2 = stringArr3 = stringArr4 = stringArr5 = stringArr6 = stringArr7 = "";

			if (ExcelFlag == 0)
			{
				objRtf.Add(ref filepath);
				//***********************Print Style With Header***************************
				LeftMargin = "0.6";
				RightMargin = "0.6";
				TopMargin = "0.4";
				BotMargin = "0.4";
				objRtf.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin, ref TopMargin, ref BotMargin, ref FirstPage, ref col136printer, ref samefontforwhole, ref shirnk);
				headerFooter_BillAssAllComp(ref objRtf, true, assyear, a1, a2, a3, a4, a5, a6, a7, Total);
				headerFooter_BillAssAllComp(ref objRtf, false, assyear, a1, a2, a3, a4, a5, a6, a7, Total);
			}
			else
			{
				dtExcell.Columns.Add("z1");
				dtExcell.Columns.Add("z2");
				dtExcell.Columns.Add("z3");
				dtExcell.Columns.Add("z4");
				dtExcell.Columns.Add("z5");
				dtExcell.Columns.Add("z6");
				dtExcell.Columns.Add("z7");
				stringArr1 = "S.No.";
				stringArr2 = "Comp.";
				stringArr3 = "Code";
				stringArr4 = "Party Name";
				stringArr5 = "Bill No.";
				stringArr6 = "Date";
				stringArr7 = "Amount";
				dtExcell.Rows.Add(new object[] { stringArr1, stringArr2, stringArr3, stringArr4, stringArr5, stringArr6, stringArr7 });
			}
			DataSet dsData = new DataSet();
			// These are running right edges, so the array later passed to DefineArray is
			// cumulative: 800, 1600, 2400, 5900, 7900, 9300 and finally Total, 10500.
			int sorderSecondeColumn = a1;
			int sorderThirdColumn = a1 + a2;
			int sorderFourthColumn = a1 + a2 + a3;
			int sorderFifthColumn = a1 + a2 + a3 + a4;
			int sorderSixthColumn = a1 + a2 + a3 + a4 + a5;
			int sorderSevenColumn = a1 + a2 + a3 + a4 + a5 + a6;

			// sortDirection is used only in the local DataView sort; an ascDsc other than 1 or 2
			// leaves it empty, which DataView treats as ascending.
			if (ascDsc == 1)
			{
				sortDirection = "ASC";
			}
			else if (ascDsc == 2)
			{
				sortDirection = "DESC";
			}

			// Sent to the procedure as text; an nOrder outside 1 to 5 sends an empty clause. The
			// DataView sort below orders the rows again on the matching column.
			string sqlStr = "";
			if (nOrder == 1)
			{
				sqlStr = " order by CodeNo";
			}
			else if (nOrder == 2)
			{
				sqlStr = " order by PartyName";
			}
			else if (nOrder == 3)
			{
				sqlStr = " order by Bill_Date";
			}
			else if (nOrder == 4)
			{
				sqlStr = " order by Grand_Total";
			}
			else if (nOrder == 5)
			{
				sqlStr = " order by bill_no";
			}
			if (scase.Trim() == "0~3~2")
			{
				scase = "0~2~3";
			}

			// For example, an assyear of "2019-2020" yields 01/04/2019 and 31/03/2020, which then
			// pass through return_DateFormat; a shorter string makes Substring throw
			// ArgumentOutOfRangeException.
			string strass_Fromdate = "01/04/" + assyear.ToString().Substring(0, 4);
			string strass_Todate = "31/03/" + assyear.ToString().Substring(5, 4);

			cmd2 = dbConnection.GetStoredProcCommand("UspBillOther_Rep");
			dbConnection.AddInParameter(cmd2, "@UserId", DbType.Int16, Userid);
			dbConnection.AddInParameter(cmd2, "@SoftType", DbType.String, HttpContext.Current.Session["SoftType"].ToString());
			dbConnection.AddInParameter(cmd2, "@scase", DbType.String, scase);
			dbConnection.AddInParameter(cmd2, "@costcenter", DbType.Int16, costcenter);
			dbConnection.AddInParameter(cmd2, "@ascDsc", DbType.Int16, ascDsc);
			// Unlike the return reports, this call sends no @Company_Id, no sw* switches and no
			// @related_soft.
			dbConnection.AddInParameter(cmd2, "@ReportType", DbType.String, "billlistAssyear");
			dbConnection.AddInParameter(cmd2, "@assyear", DbType.String, assyear.ToString());
			dbConnection.AddInParameter(cmd2, "@sOrderBy", DbType.String, sqlStr);
			dbConnection.AddInParameter(cmd2, "@Datefrom", DbType.String, comanFunc.return_DateFormat(strass_Fromdate));
			dbConnection.AddInParameter(cmd2, "@Dateto", DbType.String, comanFunc.return_DateFormat(strass_Todate));
			dbConnection.AddInParameter(cmd2, "@cmsassid", System.Data.DbType.Int16, CoUserSettings.UserAssociationId);
			if (HttpContext.Current.Session["ArchiveData"] != null && HttpContext.Current.Session["ArchiveData"].ToString() == "1")
			{
				dbConnection.AddInParameter(cmd2, "@ArchiveData", DbType.String, 1);
			}
			cmd2.CommandTimeout = 500000;
			dsData = dbConnection.ExecuteDataSet(cmd2);
			int CostCenterID_ = 0;
			int Companyid;
			// Runs over every returned row before sorting and writes into the DataTable itself, so
			// the DataView and both outputs see the prefixed bill numbers.
			for (x = 0; x <= dsData.Tables[0].Rows.Count - 1; x++)
			{
				CostCenterID_ = Convert.ToInt16(dsData.Tables[0].Rows[x]["CostCenterID"]);
				Companyid = Convert.ToInt16(dsData.Tables[0].Rows[x]["Company_Id"]);
				if (CostCenterID_ > 0)
				{
					// Only rows with a positive CostCenterID get the prefix: a cost centre name N
					// and bill 15 become "N/15". get_CostCenterName is called once for each such
					// row on the same connection.
					dsData.Tables[0].Rows[x]["Bill_No"] = get_CostCenterName(dbConnection, Companyid, CostCenterID_) + "/" + dsData.Tables[0].Rows[x]["Bill_No"];
				}
			}

			DataView dvData = new DataView();
			dvData = dsData.Tables[0].DefaultView;

			// Company-wise mode puts CompName first, and the direction word follows only the
			// second key, so CompName itself sorts ascending. An nOrder outside 1 to 5 sets no
			// Sort and keeps the procedure's order.
			if (bCompwise == false)
			{
				if (nOrder == 1)
				{
					// The local sort uses refcode, while the clause sent to the procedure named
					// CodeNo.
					dvData.Sort = "refcode " + sortDirection;
				}
				else if (nOrder == 2)
				{
					dvData.Sort = "PartyName " + sortDirection;
				}
				else if (nOrder == 3)
				{
					dvData.Sort = "Bill_Date " + sortDirection;
				}
				else if (nOrder == 4)
				{
					dvData.Sort = "Grand_Total " + sortDirection;
				}
				else if (nOrder == 5)
				{
					dvData.Sort = "bill_no " + sortDirection;
				}
			}
			else
			{
				if (nOrder == 1)
				{
					dvData.Sort = "CompName,refcode " + sortDirection;
				}
				else if (nOrder == 2)
				{
					dvData.Sort = "CompName,PartyName " + sortDirection;
				}
				else if (nOrder == 3)
				{
					dvData.Sort = "CompName,Bill_Date " + sortDirection;
				}
				else if (nOrder == 4)
				{
					dvData.Sort = "CompName,Grand_Total " + sortDirection;
				}
				else if (nOrder == 5)
				{
					dvData.Sort = "CompName,bill_no " + sortDirection;
				}
			}

			if (ExcelFlag == 0)
			{
				// A new seven-element array is created before DefineArray, one element per column.
				Colwidth = new short[7];
				RTFFunc.DefineArray(ref Colwidth, new object[] { sorderSecondeColumn, sorderThirdColumn, sorderFourthColumn, sorderFifthColumn, sorderSixthColumn, sorderSevenColumn, Total });
				BottomBorder = false;
				TopBorder = false;
				objRtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

				FontSizeRTF = "10";
				objRtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
				FontName = "Courier";
				objRtf.FontName(ref FontName);
			}

			// FinalRowcount counts rows on the current RTF page, including the brought-forward
			// row, while Sno counts all data rows and is never reset.
			Sno = 1;

			for (x = 0; x <= dvData.Count - 1; x++)
			{
				// Checked before each data row, in RTF mode only. The first page gets 41 data
				// rows: after row 41 the count is 41, so the test passes at the start of row 42.
				// Later pages start at 1 for the B/F row, so each holds that row plus 40 data
				// rows.
				if (FinalRowcount > 40 && ExcelFlag == 0)
				{
					objRtf.EndTable();


					// TopBotBothBorder and TopLineDisplay are set only for this one-row
					// carried-forward table; they are reset to 0 and an empty array before the
					// next page's table.
					TopBotBothBorder = 1 + 2;
					Colwidth = new short[7];
					RTFFunc.DefineArray(ref Colwidth, new object[] { sorderSecondeColumn, sorderThirdColumn, sorderFourthColumn, sorderFifthColumn, sorderSixthColumn, sorderSevenColumn, Total });
					TopLineDisplay = new short[1];
					RTFFunc.DefineArray(ref TopLineDisplay, new object[] { 7 });
					BottomBorder = false;
					TopBorder = false;

					FontSizeRTF = "10";
					objRtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
					FontName = "Courier";
					objRtf.FontName(ref FontName);

					objRtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

					// FinTotal at this point covers every row printed so far, so the C/F and B/F
					// rows show the same amount.
					stringArr1 = "";
					stringArr2 = "";
					stringArr3 = "";
					stringArr4 = "";
					stringArr5 = "";
					stringArr6 = "Bal. C/F";
					stringArr7 = Convert.ToString(FinTotal);
					RTFFunc.PrintInTable11(ref objRtf, new object[] { @"\L", stringArr1, @"\L", stringArr2, @"\L", stringArr3, @"\L", @"\B", stringArr4, @"\R", @"\B", stringArr5, @"\R", @"\B", stringArr6, @"\R", @"\B", stringArr7 });

					objRtf.MoveNextRow();
					objRtf.EndTable();

					// The page break comes after EndTable, so the carried-forward row closes the
					// old page and the next table starts on a new one.
					objRtf.pagebreak();
					objRtf.NewParaGraph();

					// Set to zero and then raised to 1 after the B/F row below, so that row counts
					// toward the next page's limit.
					FinalRowcount = 0;
					Colwidth = new short[7];
					TopBotBothBorder = 0;
					TopLineDisplay = new short[1];
					RTFFunc.DefineArray(ref Colwidth, new object[] { sorderSecondeColumn, sorderThirdColumn, sorderFourthColumn, sorderFifthColumn, sorderSixthColumn, sorderSevenColumn, Total });
					BottomBorder = false;
					TopBorder = false;

					FontSizeRTF = "10";
					objRtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
					FontName = "Courier";
					objRtf.FontName(ref FontName);


					objRtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

					stringArr1 = "";
					stringArr2 = "";
					stringArr3 = "";
					stringArr4 = "";
					stringArr5 = "";
					stringArr6 = "Bal. B/F";
					stringArr7 = Convert.ToString(FinTotal);
					RTFFunc.PrintInTable11(ref objRtf, new object[] { @"\L", stringArr1, @"\L", stringArr2, @"\L", stringArr3, @"\L", @"\B", stringArr4, @"\R", @"\B", stringArr5, @"\R", @"\B", stringArr6, @"\R", @"\B", stringArr7 });

					objRtf.MoveNextRow();
					FinalRowcount = FinalRowcount + 1;
				}

				businessname = "";
				strparty = "";
				strparty = Convert.ToString(dvData[x]["PartyName"]);

				// The party name is replaced by businessname only when get_useBusinesssname is "1"
				// after trimming and businessname is not blank; otherwise PartyName is shown.
				string get_useBusinesssname = Convert.ToString(dvData[x]["get_useBusinesssname"]);
				businessname = Convert.ToString(dvData[x]["businessname"]);

				if (get_useBusinesssname.Trim() == "1" && businessname.Trim() != "")
				{
					strparty = businessname;
				}

				string strrefcode = Convert.ToString(dvData[x]["refcode"]);
				string strcomp_nm = Convert.ToString(dvData[x]["CompName"]);
				stringArr1 = Convert.ToString(Sno);
				stringArr2 = strcomp_nm;
				stringArr3 = strrefcode;
				stringArr4 = strparty;
				stringArr5 = "";
				stringArr6 = "";
				stringArr7 = "0";
				stringArr5 = Convert.ToString(dvData[x]["Bill_no"]);
				// ToShortDateString follows the current culture, as in the return reports.
				stringArr6 = Convert.ToDateTime(dvData[x]["Bill_Date"]).ToShortDateString();
				stringArr7 = Convert.ToString(dvData[x]["Grand_Total"]);
				// A null Grand_Total becomes "" through Convert.ToString, so it is counted as 0.
				if (stringArr7 == "")
				{
					stringArr7 = "0";
				}
				// FinTotal is a decimal, so fractional amounts are summed as they are.
				FinTotal = FinTotal + Convert.ToDecimal(stringArr7);

				if (ExcelFlag == 0)
				{
					Blnbool = false;
					objRtf.FontBold(ref Blnbool);
					RTFFunc.PrintInTable11(ref objRtf, new object[] { @"\L", stringArr1, @"\L", stringArr2, @"\L", stringArr3, @"\L", stringArr4, @"\L", stringArr5, @"\L", stringArr6, @"\R", stringArr7 });

					objRtf.MoveNextRow();
				}
				else
				{
					dtExcell.Rows.Add(new object[] { stringArr1, stringArr2, stringArr3, stringArr4, stringArr5, stringArr6, stringArr7 });
				}

				Sno = Sno + 1;
				FinalRowcount = FinalRowcount + 1;
			}
			// The Total row is built for both outputs; in Excel mode it becomes the last DataTable
			// row, with "Total" in the date column and the sum in the amount column.
			stringArr1 = "";
			stringArr2 = "";
			stringArr3 = "";
			stringArr4 = "";
			stringArr5 = "";
			stringArr6 = "Total";
			stringArr7 = Convert.ToString(FinTotal);

			if (ExcelFlag == 0)
			{
				// Uses the same one-row bordered layout as the carried-forward row, and these
				// field values stay set after the method returns.
				TopBotBothBorder = 1 + 2;
				Colwidth = new short[7];
				RTFFunc.DefineArray(ref Colwidth, new object[] { sorderSecondeColumn, sorderThirdColumn, sorderFourthColumn, sorderFifthColumn, sorderSixthColumn, sorderSevenColumn, Total });
				TopLineDisplay = new short[1];
				RTFFunc.DefineArray(ref TopLineDisplay, new object[] { 7 });
				BottomBorder = false;
				TopBorder = false;

				FontSizeRTF = "10";
				objRtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
				FontName = "Courier";
				objRtf.FontName(ref FontName);

				objRtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

				// Bold is turned on for the Total row and is not switched off again within this
				// method.
				Blnbool = true;
				objRtf.FontBold(ref Blnbool);
				Blnbool = true;
				objRtf.FontBold(ref Blnbool);
				RTFFunc.PrintInTable11(ref objRtf, new object[] { stringArr1, stringArr2, stringArr3, stringArr4, stringArr5, @"\R", @"\B", stringArr6, @"\R", @"\B", stringArr7 });
				objRtf.MoveNextRow();
				objRtf.EndTable();
			}
			else
			{
				// The Excel output has no carried-balance rows; only the title row, the data rows
				// and this Total row appear.
				dtExcell.Rows.Add(new object[] { stringArr1, stringArr2, stringArr3, stringArr4, stringArr5, stringArr6, stringArr7 });
			}

			if (ExcelFlag == 0)
			{
				return comanFunc.CloseRTFweb(ref objRtf);
			}
			else
			{
				HttpContext.Current.Session["exheader1"] = "All Company";
				HttpContext.Current.Session["exheader"] = "BILL LIST OF ACCOUNTING YEAR " + assyear + "";
				// Seven tilde-separated widths, one for each dtExcell column.
				HttpContext.Current.Session["exColwidth"] = "10~15~15~40~15~15~15";
				HttpContext.Current.Session["DtChln"] = dtExcell;
				return "";
			}
		}
	}
}
