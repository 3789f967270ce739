/*
 * Writes the page-header block of three reports into a caller-supplied RTF document: a
 * company-name row, a date row, a page-number row, a centred title row, and then a bordered row of
 * column headings. Layout settings such as Colwidth, the border flags, ColumnHeight and the font
 * fields are class fields passed by reference to AddTable and the font calls. Each method
 * therefore assigns them just before the call that reads them, and the values stay set after it
 * returns. Each method opens with HeaderStart or HeaderFirstPageStart and calls HeaderEnd only
 * when fPage is true.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Microsoft.Win32;
using RTFDoc;

namespace MasterReporting
{
	public partial class clstaxprint
	{
		#region "RemarkReport"
		/// <summary>
		/// Builds the remark report header. swid 1 gives six heading columns, without Forms/Period;
		/// any other value gives seven. extra is printed as a centred title row above the headings.
		/// </summary>
		private void headerFooter_RemarkReport(ref RTF mrtf, bool fPage, int nTotSPC, string extra, int swid)
		{
			// Every heading string starts from the same empty string and is reassigned before it
			// is printed.
			string a1 = "";
			string reason = a1;
			string software = a1;
			string forYear = a1;
			string returnNotFile = a1;
			string nameOfAssessee = a1;
			string code = a1;
			string snos = a1;

			string rn, rd;

			// fPage true opens a header with HeaderStart; false opens HeaderFirstPageStart
			// instead.
			if (fPage == true)
				mrtf.HeaderStart();
			else
				mrtf.HeaderFirstPageStart();

			//Company Name
			Colwidth = new short[1];
			// A fresh one-element array gets a single column spanning the full width nTotSPC.
			this.RTFFunc.DefineArray(ref Colwidth, nTotSPC);
			// These flags are read by reference inside AddTable, so they must be set before the
			// call; they keep their values for later tables.
			this.TopBorder = false;
			this.BottomBorder = false; this.LeftBorder = false; this.RightBorder = false;
			this.ColumnHeight = 300;
			mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1,
				ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight,
				ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin,
				ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder,
				ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
			// The font size and name set here carry into the following rows until they are
			// changed.
			FontSizeRTF = "10";//10
			mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
			FontName = "Arial";
			mrtf.FontName(ref FontName);
			rn = RegName;
			// The company name comes from the RegName field and is printed with the \C and \B
			// flags.
			this.RTFFunc.PrintInTable11(ref mrtf, "\\C", "\\B", rn);
			mrtf.MoveNextRow();

			// Uses today's date on the server, formatted with the current culture's short date
			// pattern; this row passes \L where the name row passed \C.
			rn = "Date : " + System.DateTime.Today.ToShortDateString();
			this.RTFFunc.PrintInTable11(ref mrtf, "\\L", "\\B", rn);
			mrtf.MoveNextRow();

			Colwidth = new short[2];
			// The second value equals nTotSPC, as in the single-column table, and the first stops
			// 1000 short of it. With nTotSPC 10000 the values are 9000 and 10000, which leaves the
			// last 1000 for the page number.
			this.RTFFunc.DefineArray(ref Colwidth, nTotSPC - 1000, nTotSPC);
			mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1,
				ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight,
				ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin,
				ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder,
				ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
			// "Page No." is right-aligned in the first cell, then alignment switches to centre for
			// the page-number cell.
			mrtf.Alignment("R");
			FontSizeRTF = "10";//10
			mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
			FontBold = true;
			mrtf.FontBold(ref FontBold);
			rn = "Page No.";
			mrtf.TypeTableText(ref rn);
			mrtf.Alignment("C");

			// AddPageNo is issued before typing an empty string, so the second cell holds only the
			// page number.
			rn = "";
			mrtf.AddPageNo();
			mrtf.TypeTableText(ref rn);
			mrtf.MoveNextRow();

			// The two-column table is closed before the next single-column table is built.
			mrtf.EndTable();

			Colwidth = new short[1];
			this.RTFFunc.DefineArray(ref Colwidth, nTotSPC);
			this.TopBorder = false;
			this.BottomBorder = false; this.LeftBorder = false; this.RightBorder = false;
			this.ColumnHeight = 300;
			mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1,
				ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight,
				ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin,
				ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder,
				ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
			// The caller's extra text becomes the report title row.
			rn = extra;
			this.RTFFunc.PrintInTable11(ref mrtf, "\\C", "\\B", rn);
			mrtf.MoveNextRow();
			mrtf.EndTable();

			// Two empty paragraphs separate the title block from the column-heading table.
			mrtf.NewParaGraph();
			mrtf.NewParaGraph();

			// The number of widths must equal the number of heading cells printed below. The six
			// widths add to 10000, and the seven widths add to 11000 because Forms/Period adds
			// 2100 while the name column narrows from 4100 to 3000.
			if (swid == 1)
			{
				//Type Row
				this.RTFFunc.DefineArray(ref Colwidth, DArrwid(400, 1000, 4100, 1000, 1000, 2500));
			}
			else
			{
				//Type Row
				this.RTFFunc.DefineArray(ref Colwidth, DArrwid(400, 1000, 3000, 2100, 1000, 1000, 2500));
			}
			// The bottom border is turned on for the heading row and stays true in the field after
			// this method returns.
			this.BottomBorder = true;
			this.TopBorder = false;
			mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1,
				ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight,
				ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin,
				ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder,
				ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

			// Headings use 9-point bold, smaller than the 10-point title rows.
			FontBold = true;
			FontSizeRTF = "9";
			mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
			mrtf.FontBold(ref FontBold);

			snos = "SNo"; code = "Code"; nameOfAssessee = "Name of Assessee"; forYear = "Forms/Period"; returnNotFile = "Return not file in the year";
			software = "Software"; reason = "Reason";

			if (swid == 1)
			{
				// Six cells, in the same order as the six widths; forYear is left out.
				this.RTFFunc.PrintInTable11(ref mrtf, "\\C", snos, "\\C", code, "\\C", nameOfAssessee, "\\C", returnNotFile,
				"\\C", software, "\\C", reason);
			}
			else
			{
				// Seven cells, with forYear placed after the name column to match the seven
				// widths.
				this.RTFFunc.PrintInTable11(ref mrtf, "\\C", snos, "\\C", code, "\\C", nameOfAssessee, "\\C", forYear, "\\C", returnNotFile, "\\C", software,
					"\\C", reason);
			}

			mrtf.MoveNextRow();

			mrtf.EndTable();

			// HeaderEnd runs only for the HeaderStart path; the first-page header opened otherwise
			// is not closed in this method.
			if (fPage == true)
				mrtf.HeaderEnd();
		}
		#endregion

		#region "Return Filed Reoprt"

		/// <summary>
		/// Builds the return-filed report header. mflag chooses the title wording and the
		/// filing-date and serial-number labels, rid chooses a date-range title and a group-name
		/// label, and sMonthQuar, when not empty, is appended to the title. mis_printUserSystemip
		/// adds two heading columns.
		/// </summary>
		private void headerFooter_ReturnFiledReport(ref RTF mrtf, short mflag, bool fPage, int nTotSPC, int rid, string extra, string swstr, string sMonthQuar)
		{
			// When rid is 6 the title uses the first two parts: extra "a~b" gives Varr[0] "a" and
			// Varr[1] "b". An extra without a '~' makes Varr[1] throw IndexOutOfRangeException.
			string[] Varr = extra.Split('~');

			string a1 = "";
			{
				string tranNum = a1; string dateofreturnfiling = a1; string filedYear = a1; string entityType = a1;
				string nameOAssessee = a1; string caseNum = a1; string snos = a1;
				string Software = a1; string ReturnSerialNumber = a1; string Pan = a1; string User = a1; string SystemIP = a1;

				string rn, rd;

				if (fPage == true)
					mrtf.HeaderStart();
				else
					mrtf.HeaderFirstPageStart();

				//Company Name
				Colwidth = new short[1];
				this.RTFFunc.DefineArray(ref Colwidth, nTotSPC);
				this.TopBorder = false;
				this.BottomBorder = false; this.LeftBorder = false; this.RightBorder = false;
				this.ColumnHeight = 300;
				mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1,
					ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight,
					ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin,
					ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder,
					ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

				FontSizeRTF = "10";//10
				mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
				FontName = "Arial";
				mrtf.FontName(ref FontName);

				rn = RegName;
				this.RTFFunc.PrintInTable11(ref mrtf, "\\C", "\\B", rn);
				mrtf.MoveNextRow();

				rn = "Date : " + System.DateTime.Today.ToShortDateString();
				this.RTFFunc.PrintInTable11(ref mrtf, "\\L", "\\B", rn);
				mrtf.MoveNextRow();

				Colwidth = new short[2];
				this.RTFFunc.DefineArray(ref Colwidth, nTotSPC - 1000, nTotSPC);
				mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1,
					ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight,
					ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin,
					ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder,
					ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
				mrtf.Alignment("R");
				FontSizeRTF = "10";//10
				mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
				FontBold = true;
				mrtf.FontBold(ref FontBold);
				rn = "Page No.";
				mrtf.TypeTableText(ref rn);
				mrtf.Alignment("C");

				rn = "";
				mrtf.AddPageNo();
				mrtf.TypeTableText(ref rn);
				mrtf.MoveNextRow();

				mrtf.EndTable();

				Colwidth = new short[1];
				this.RTFFunc.DefineArray(ref Colwidth, nTotSPC);
				this.TopBorder = false;
				this.BottomBorder = false; this.LeftBorder = false; this.RightBorder = false;
				this.ColumnHeight = 300;
				mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1,
					ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight,
					ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin,
					ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder,
					ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
				// Session["AssYear"] must be present and numeric: the value is parsed as Int16 and
				// plus one gives the second year, so "100" yields "100-101". Text that is not
				// numeric throws FormatException, and values above 32767 throw OverflowException.
				string yr1 = System.Web.HttpContext.Current.Session["AssYear"].ToString();
				string yr2 = System.Convert.ToInt16(System.Web.HttpContext.Current.Session["AssYear"].ToString()) + 1 + "";
				yr1 = yr1 + "-" + yr2;
				rn = "DETAILS OF THE RETURN FILED WITH DEPARTMENT FOR A.Y./ F.Y. " + yr1;
				// Title precedence: mflag 2 and mflag 4 replace the default wording, rid 6 then
				// overrides both, and only mflag 4 keeps its "FORM V NOT FILED" variant within the
				// date-range title.
				if (mflag == 2)
				{
					rn = "DETAILS OF THE FORM V WITH DEPARTMENT FOR A.Y./ F.Y. " + yr1;
				}
				else if (mflag == 4)
				{
					rn = "DETAILS OF THE RETURN FILED WITH DEPARTMENT BUT FORM V NOT FILED FOR A.Y./ F.Y. " + yr1;
				}
				if (rid == 6)
				{
					rn = "RETURN FILED BETWEEN " + Varr[0] + " TO " + Varr[1] + " FOR A.Y./ F.Y. " + yr1;
					if (mflag == 4)
					{
						rn = "RETURN FILED BETWEEN " + Varr[0] + " TO " + Varr[1] + " BUT FORM V NOT FILED FOR A.Y./ F.Y. " + yr1;
					}
				}
				if (sMonthQuar != "")
				{
					// The month or quarter text is joined to the title with a carriage-return
					// character in the same cell.
					rn = rn + Convert.ToChar(13) + sMonthQuar;
				}
				this.RTFFunc.PrintInTable11(ref mrtf, "\\C", "\\B", rn);
				mrtf.MoveNextRow();
				// Both width lists add to 15800. The twelve-column list shrinks the name column
				// from 5500 to 3400, and that freed 2100 pays for the two extra columns of 1100
				// and 1000.
				if (this.mis_printUserSystemip)
				{
					//Type Row
					this.RTFFunc.DefineArray(ref Colwidth, DArrwid(700, 1000, 3400, 500, 800, 1200, 1100, 1900, 1600, 1100, 1000, 1500));
				}
				else
				{
					//Type Row
					this.RTFFunc.DefineArray(ref Colwidth, DArrwid(700, 1000, 5500, 500, 800, 1200, 1100, 1900, 1600, 1500));
				}
				this.BottomBorder = true;
				this.TopBorder = false;
				mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1,
					ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight,
					ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin,
					ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder,
					ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

				FontBold = true;
				mrtf.FontBold(ref FontBold);

				// rid 3 or 4 widens the name heading to cover group names.
				snos = "S.No."; caseNum = "Code"; if (rid == 3 || rid == 4) { nameOAssessee = "Group Name/Name of Assessee"; } else { nameOAssessee = "Name of Assessee"; }
				tranNum = "Mode"; filedYear = "St."; if (mflag == 2)
				{
					dateofreturnfiling = "Date of Form V Filing";
				}
				else
				{
					dateofreturnfiling = "Date of Return Filing";
				}
				// Environment.NewLine splits the Software heading over two lines to fit its narrow
				// column.
				Software = "Soft"+System.Environment.NewLine+"ware"; if (mflag == 2) { ReturnSerialNumber = "Return V Serial Number"; } else { ReturnSerialNumber = "Return Serial Number"; } Pan = "PAN";
				// Columns follow the argument order below, not the variable names: User prints
				// "Date of Form V send to CPC", SystemIP prints "User" and entityType prints
				// "System IP".
				User = "Date of Form V send to CPC"; SystemIP = "User"; entityType = "System IP";
				if (!this.mis_printUserSystemip)
				{
					// Ten cells, matching the ten widths; tranNum is passed with no flag string
					// ahead of it.
					this.RTFFunc.PrintInTable11(ref mrtf, "\\C", snos, "\\C", caseNum, "\\C", nameOAssessee, tranNum, "\\C", filedYear, "\\C", dateofreturnfiling, "\\C", Software,
							"\\C", ReturnSerialNumber, "\\C", Pan, "\\C", User);
				}
				else
				{
					// Twelve cells, matching the twelve widths; SystemIP and entityType are the
					// two extra ones.
					this.RTFFunc.PrintInTable11(ref mrtf, "\\C", snos, "\\C", caseNum, "\\C", nameOAssessee, tranNum, "\\C", filedYear, "\\C", dateofreturnfiling, "\\C", Software,
						"\\C", ReturnSerialNumber, "\\C", Pan, "\\C", User, "\\C", SystemIP, "\\C", entityType);
				}

				mrtf.MoveNextRow();
				mrtf.EndTable();

				// As in the other headers, HeaderEnd runs only when fPage is true.
				if (fPage == true)
					mrtf.HeaderEnd();
			}
		}
		#endregion

		#region "ReturnFile reoprt form 35"

		/// <summary>
		/// Builds the Form 35 appeal report header with one fixed six-column heading layout and a
		/// title carrying the assessment-year range.
		/// </summary>
		private void headerFooter_ReturnFiledReportForm35(ref RTF mrtf, bool fPage, int nTotSPC, int rid, string extra)
		{
			string[] Varr = extra.Split('~');

			string a1 = "";
			{
				string rdate = a1; string filedYear = a1; string entityType = a1;
				string nameOAssessee = a1; string caseNum = a1; string snos = a1;

				string rn, rd;

				if (fPage == true)
					mrtf.HeaderStart();
				else
					mrtf.HeaderFirstPageStart();

				//Company Name
				Colwidth = new short[1];
				this.RTFFunc.DefineArray(ref Colwidth, nTotSPC);
				this.TopBorder = false;
				this.BottomBorder = false; this.LeftBorder = false; this.RightBorder = false;
				this.ColumnHeight = 300;
				mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1,
					ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight,
					ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin,
					ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder,
					ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

				FontSizeRTF = "10";//10
				mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
				FontName = "Arial";
				mrtf.FontName(ref FontName);

				rn = RegName;
				this.RTFFunc.PrintInTable11(ref mrtf, "\\C", "\\B", rn);
				mrtf.MoveNextRow();

				rn = "Date : " + System.DateTime.Today.ToShortDateString();
				this.RTFFunc.PrintInTable11(ref mrtf, "\\L", "\\B", rn);
				mrtf.MoveNextRow();

				Colwidth = new short[2];
				this.RTFFunc.DefineArray(ref Colwidth, nTotSPC - 1000, nTotSPC);
				mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1,
					ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight,
					ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin,
					ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder,
					ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
				mrtf.Alignment("R");
				FontSizeRTF = "10";//10
				mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
				FontBold = true;
				mrtf.FontBold(ref FontBold);
				rn = "Page No.";
				mrtf.TypeTableText(ref rn);
				mrtf.Alignment("C");

				rn = "";
				mrtf.AddPageNo();
				mrtf.TypeTableText(ref rn);
				mrtf.MoveNextRow();

				mrtf.EndTable();

				Colwidth = new short[1];
				this.RTFFunc.DefineArray(ref Colwidth, nTotSPC);
				this.TopBorder = false;
				this.BottomBorder = false; this.LeftBorder = false; this.RightBorder = false;
				this.ColumnHeight = 300;
				mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1,
					ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight,
					ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin,
					ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder,
					ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
				// Same year derivation as the return-filed header, with the same need for a
				// numeric Session["AssYear"] within Int16 range.
				string yr1 = System.Web.HttpContext.Current.Session["AssYear"].ToString();
				string yr2 = System.Convert.ToInt16(System.Web.HttpContext.Current.Session["AssYear"].ToString()) + 1 + "";
				yr1 = yr1 + "-" + yr2;
				// The title is fixed; unlike the return-filed header, no flag changes it.
				rn = "Appeal Form 35 Filling Report FOR A.Y. " + yr1;
				this.RTFFunc.PrintInTable11(ref mrtf, "\\C", "\\B", rn);
				mrtf.MoveNextRow();
				//Type Row
				this.RTFFunc.DefineArray(ref Colwidth, DArrwid(700, 1500, 3600, 1000, 1500, 2500));

				this.BottomBorder = true;
				this.TopBorder = false;
				mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1,
					ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight,
					ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin,
					ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder,
					ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

				FontBold = true;
				mrtf.FontBold(ref FontBold);

				snos = "S.No."; caseNum = "Code"; nameOAssessee = "Name of Assessee";
				filedYear = "St."; rdate = "Date of Return Filing"; ;
				// The sixth heading, "Tran No.", is passed as a literal rather than through a
				// variable.
				this.RTFFunc.PrintInTable11(ref mrtf, "\\C", snos, "\\C", caseNum, "\\C", nameOAssessee, "\\C", filedYear, "\\C", rdate, "\\C", "Tran No.");

				mrtf.MoveNextRow();
				mrtf.EndTable();

				// HeaderEnd closes only a header opened by HeaderStart.
				if (fPage == true)
					mrtf.HeaderEnd();
			}
		}
		#endregion
	}
}
