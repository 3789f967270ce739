/*
 * Builds a printable application for reopening an ex-parte assessment as an RTF document, filling
 * its blanks from a DataSet handed to the constructor. PrintRTF writes the headings, then copies
 * non-empty values from the first row of up to three tables into string fields. After that it
 * emits a long run of tables, each opened with AddTable, filled through PrintInTable or
 * TypeTableText, and closed with EndTable. Layout settings such as column widths, border flags,
 * cell margins, row height and font size live in fields that every AddTable call reads by
 * reference, so each change carries forward to all later tables until it is set again. Check and
 * funcheck each write one glyph into the current cell of the yes/no appeal row.
 */
using System;
using System.Data;
using RTFDoc;
using System.Web;

namespace ITForms
{
	/// <summary>
	/// Holds one form's values and all layout state; the instance is built around a DataSet, and
	/// PrintRTF then writes into an RTF object supplied by the caller.
	/// </summary>
	public class Form58
	{
		//******* Variable Deceleration Applicable for RTF
		DataSet Ds = new DataSet();

		/// <summary>
		/// Set before each FontBold call and passed by reference, so it has to be a variable rather
		/// than a literal.
		/// </summary>
		bool fontbold = false;
		bool italic = false;
		/// <summary>
		/// Passed by reference with every FontSize call and never assigned here, so it stays 0
		/// throughout.
		/// </summary>
		byte fb = 0;
		bool uLine = false;
		bool line = false;
		/// <summary>
		/// pageorientation, col136printer and shirnk are read only by the single PageSettings call
		/// at the start of PrintRTF.
		/// </summary>
		short pageorientation = 0;
		bool col136printer = false;
		byte shirnk = 0;
		/// <summary>
		/// The four border flags are shared by every AddTable call. PrintRTF turns RightBorder on
		/// for bordered data rows and clears all four for spacer and signature tables, and whatever
		/// was set last carries into the next table.
		/// </summary>
		bool TopBorder = false;
		bool BottomBorder = false;
		bool LeftBorder = false;
		bool RightBorder = false;
		/// <summary>
		/// Column list for the next AddTable call. DefineArray is given ascending values, e.g.
		/// 2000, 9200 for a two-column row, and the count of values matches the number of cell
		/// texts that the following PrintInTable call supplies.
		/// </summary>
		short[] colwidth = new short[] { };
		/// <summary>
		/// LeftLineRemove and RightLineRemove hold column numbers counted from 1 in the DefineArray
		/// calls. Spacer and signature tables list every column.
		/// </summary>
		short[] LeftLineRemove = new short[] { };
		short[] RightLineRemove = new short[] { };
		/// <summary>
		/// Column numbers handed to AddTable as TopLineDisplay. The appeal grid and the signature
		/// tables pass 0 instead of a column number.
		/// </summary>
		short[] TopLineDisplay = new short[] { };
		short[] ButtomLineDisplay = new short[] { };

		/// <summary>
		/// MergeCols1 and MergeCols2 are never filled in PrintRTF, so every AddTable call receives
		/// them empty.
		/// </summary>
		short[] MergeCols1 = new short[] { };
		short[] MergeCols2 = new short[] { };
		short[] RemoveTopBorder = new short[] { };

		/// <summary>
		/// Size text reused for every FontSize call. The values run from "3" for thin spacer rows
		/// up to "14" for the main title.
		/// </summary>
		string fontsize = "";
		/// <summary>
		/// Passed unchanged as 0 to every AddTable call.
		/// </summary>
		short MergeRowNo = 0;



		/// <summary>
		/// Page margins as text, passed by reference once to PageSettings.
		/// </summary>
		string LeftMargin = ".9";
		string RightMargin = "1";
		string TopMargin = "1";
		string BotMargin = "1";



		/// <summary>
		/// The left and right cell margins stay 0. From the Pin Code row onward, the top and bottom
		/// margins are 10 for data rows and 0 for the first thin spacer rows.
		/// </summary>
		short CellLeftMargin = 0;
		short CellRightMargin = 0;

		short CellTopMargin = 0;
		short CellBottomMargin = 0;

		/// <summary>
		/// Passed by value to AddTable and never changed, so every table gets false.
		/// </summary>
		bool inncol = false;

		bool FirstPage = true;
		/// <summary>
		/// Read only by PageSettings.
		/// </summary>
		short samefontforwhole = 16;
		string FontSize = "12";
		bool FontBold = true;



		/// <summary>
		/// Passed to every AddTable as 0 and never changed.
		/// </summary>
		byte TopBotBothBorder = 0;
		/// <summary>
		/// Row height read by AddTable. It starts at 100 for the first tables, drops to 10 for thin
		/// spacer rows and is set back to 150 for data rows, so any table added later inherits
		/// whichever value was set last.
		/// </summary>
		short ColumnHeight = 100;
		/// <summary>
		/// TableAlignment and ColDataAlignment are passed unchanged to every AddTable call.
		/// </summary>
		string TableAlignment = "L";
		string ColDataAlignment = "T";
		/// <summary>
		/// 'If { ="CellAlligment vertical does not apply in BGRID", in BGRID table you can keep row together 
		/// if { ="AnotherPageRow = 150 + AnotherPageRow" otherwise table will asume the row as new page required 
		/// so it will go to the below of that row.')]
		/// </summary>
		bool KeepRowtogether = true;

		/// <summary>
		/// MergeValue, CellAlignment, FontRotateOnMergeRow and strShowShadow keep their initial
		/// values for every table.
		/// </summary>
		string MergeValue = "";
		string CellAlignment = "";
		bool FontRotateOnMergeRow = false;
		string strShowShadow = "";

		byte DosFont = 13;
		/// <summary>
		/// T and F let true and false be passed by reference to FontBold and FontUnderline, which a
		/// literal cannot be.
		/// </summary>
		bool T = true;

		/// <summary>
		/// Printed as a blank line in the Section row when no section value is present.
		/// </summary>
		string LineSpace = "";

		/// <summary>
		/// Buffer for the appeal grid cells, since TypeTableText takes its text by reference.
		/// </summary>
		string TypeTableText;
		string[] Arr;

		/// <summary>From Table </summary>
		bool F = false;

		/// <summary>
		/// Values from the first row of table 0. Each stays "" unless its column holds non-empty
		/// text, and the print code tests for "" to choose between the value and a blank.
		/// </summary>
		string TO58 = "";
		string DATEOFORDER = "";
		string DATEOFSERVICE = "";
		string SECTION = "";
		string AUTHORITY = "";
		string DATEOFFILLING = "";
		string GROUNDFORRECTIFICATION = "";

		/// <summary>
		/// Declaration block values, printed in the Place/Date/Name/Status table after the grounds
		/// text.
		/// </summary>
		string DECLAREPLACE = "";
		string DECLARENAME = "";
		string DECLARENAMEID = "";
		string DECLARENAMECLIENTID = "";
		string DECLARENAMECHANGED = "";
		string DECLAREDATE = "";
		string DECLARESTATUS = "";

		/// <summary>
		/// Verification block values, laid out in the same way as the declaration values.
		/// </summary>
		string VERIFYName = "";
		string VERIFYNAMEID = "";
		string VERIFYNAMECLIENTID = "";
		string VERIFYNAMECHANGED = "";
		string VERIFYPlace = "";
		string VERIFYDate = "";
		string VERIFYStatus = "";

		/// <summary>
		/// Contact fields built from table 1; most of them are upper-cased when copied.
		/// </summary>
		string Area = "";
		string EmailId = "";
		string street = "";
		string state = "";
		string BuldingName = "";
		string PinNo = "";
		string TelNo = "";
		string FaxNo = "";
		string City = "";

		/// <summary>
		/// Registration number and business name from table 2, printed in the TIN row and in item
		/// 1.
		/// </summary>
		string TinNo = "";
		string DlrName = "";

		//------------Print Form Rule 58
		RTFFunctions rtfFunc = new RTFFunctions();

		/// <summary>
		/// Replaces the empty default DataSet. A null argument is stored as is, and PrintRTF would
		/// then throw a NullReferenceException on its first Ds.Tables access.
		/// </summary>
		public Form58(DataSet ds)
		{
			Ds = ds;

		}


		//******* End Variable Deceleration Applicable for RTF

		public void PrintRTF(RTF mrtf)
		{		//********** RTF Format
			// TypeText is reused for every text call because TypeText takes its string by
			// reference.
			string TypeText = "";
			string ColText = "";
			string FileName = "";

			// Assigned to a local first because Add takes the name by reference.
			FileName = "Form23.rtf";
			mrtf.Add(ref FileName);
			// Page layout is applied before any text is written, using the margin and printer
			// fields above.
			mrtf.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin, ref TopMargin, ref BotMargin, ref FirstPage, ref col136printer, ref samefontforwhole, ref shirnk);
			//***********  setting Heading Name

			fontbold = true;
			// Title block: bold, centred, size 14. Bold is turned off again before the rule
			// reference line.
			mrtf.FontBold(ref fontbold);
			mrtf.Alignment("C");
			fontsize = "14";
			mrtf.FontSize(ref fontsize, ref fb);
			TypeText = "Form VAT - 58";
			mrtf.TypeText(ref TypeText);
			mrtf.NewParaGraph();
			fontbold = false;
			mrtf.FontBold(ref fontbold);

			// The rule reference line is plain, size 11, and still centred.
			fontsize = "11";
			mrtf.FontSize(ref fontsize, ref fb);
			TypeText = "[See Rule 72 ]";
			mrtf.Alignment("C");
			mrtf.TypeText(ref TypeText);
			mrtf.NewParaGraph();

			fontsize = "12";
			// T switches bold back on for the subtitle. Bold stays on through the "To" and Zone
			// lines until fontbold is passed after the zone line.
			mrtf.FontBold(ref T);
			mrtf.FontSize(ref fontsize, ref fb);
			TypeText = " Application for Reopening of ex-parte assessment";
			mrtf.Alignment("C");
			mrtf.TypeText(ref TypeText);

			/// ***** Form 23 Getting values 	

			if (Ds.Tables.Count > 0 && Ds.Tables[0].Rows.Count > 0)
			{

				#region Table0
				// The Tables.Count and Rows.Count checks mean a missing or empty table 0 leaves
				// every field at "". A DBNull cell converts to "" through ToString, so database
				// nulls also count as blank. A column name missing from the table makes the
				// DataRow indexer throw ArgumentException.
				if (Ds.Tables[0].Rows[0]["TO58"].ToString() != "") TO58 = Ds.Tables[0].Rows[0]["TO58"].ToString();
				if (Ds.Tables[0].Rows[0]["DATEOFORDER"].ToString() != "") DATEOFORDER = Ds.Tables[0].Rows[0]["DATEOFORDER"].ToString();
				if (Ds.Tables[0].Rows[0]["DATEOFSERVICE"].ToString() != "") DATEOFSERVICE = Ds.Tables[0].Rows[0]["DATEOFSERVICE"].ToString();
				if (Ds.Tables[0].Rows[0]["SECTION"].ToString() != "") SECTION = Ds.Tables[0].Rows[0]["SECTION"].ToString();
				if (Ds.Tables[0].Rows[0]["AUTHORITY"].ToString() != "") AUTHORITY = Ds.Tables[0].Rows[0]["AUTHORITY"].ToString();
				if (Ds.Tables[0].Rows[0]["DATEOFFILLING"].ToString() != "") DATEOFFILLING = Ds.Tables[0].Rows[0]["DATEOFFILLING"].ToString();
				if (Ds.Tables[0].Rows[0]["GROUNDFORRECTIFICATION"].ToString() != "") GROUNDFORRECTIFICATION = Ds.Tables[0].Rows[0]["GROUNDFORRECTIFICATION"].ToString();

				/// Declaration
				if (Ds.Tables[0].Rows[0]["DECLAREPLACE"].ToString() != "") DECLAREPLACE = Ds.Tables[0].Rows[0]["DECLAREPLACE"].ToString();
				// Only non-empty values overwrite the fields, so the "" initial value stands for
				// any blank column.
				if (Ds.Tables[0].Rows[0]["DECLARENAME"].ToString() != "") DECLARENAME = Ds.Tables[0].Rows[0]["DECLARENAME"].ToString();
				if (Ds.Tables[0].Rows[0]["DECLARENAMEID"].ToString() != "") DECLARENAMEID = Ds.Tables[0].Rows[0]["DECLARENAMEID"].ToString();
				if (Ds.Tables[0].Rows[0]["DECLARENAMECLIENTID"].ToString() != "") DECLARENAMECLIENTID = Ds.Tables[0].Rows[0]["DECLARENAMECLIENTID"].ToString();

				if (Ds.Tables[0].Rows[0]["DECLARENAMECHANGED"].ToString() != "") DECLARENAMECHANGED = Ds.Tables[0].Rows[0]["DECLARENAMECHANGED"].ToString();
				if (Ds.Tables[0].Rows[0]["DECLAREDATE"].ToString() != "") DECLAREDATE = Ds.Tables[0].Rows[0]["DECLAREDATE"].ToString();
				if (Ds.Tables[0].Rows[0]["DECLARESTATUS"].ToString() != "") DECLARESTATUS = Ds.Tables[0].Rows[0]["DECLARESTATUS"].ToString();

				/// Verify
				if (Ds.Tables[0].Rows[0]["VERIFYName"].ToString() != "") VERIFYName = Ds.Tables[0].Rows[0]["VERIFYName"].ToString();
				// The verifier's name, ID and client ID columns are read in the same way as the
				// declarant's.
				if (Ds.Tables[0].Rows[0]["VERIFYNAMEID"].ToString() != "") VERIFYNAMEID = Ds.Tables[0].Rows[0]["VERIFYNAMEID"].ToString();
				if (Ds.Tables[0].Rows[0]["VERIFYNAMECLIENTID"].ToString() != "") VERIFYNAMECLIENTID = Ds.Tables[0].Rows[0]["VERIFYNAMECLIENTID"].ToString();
				if (Ds.Tables[0].Rows[0]["VERIFYNAMECHANGED"].ToString() != "") VERIFYNAMECHANGED = Ds.Tables[0].Rows[0]["VERIFYNAMECHANGED"].ToString();

				if (Ds.Tables[0].Rows[0]["VERIFYPlace"].ToString() != "") VERIFYPlace = Ds.Tables[0].Rows[0]["VERIFYPlace"].ToString();
				if (Ds.Tables[0].Rows[0]["VERIFYDate"].ToString() != "") VERIFYDate = Ds.Tables[0].Rows[0]["VERIFYDate"].ToString();
				// VERIFYDate is later parsed with Convert.ToDateTime, so it must hold text that
				// parses as a date under the current culture.
				if (Ds.Tables[0].Rows[0]["VERIFYStatus"].ToString() != "") VERIFYStatus = Ds.Tables[0].Rows[0]["VERIFYStatus"].ToString();
				#endregion
			}

			// Copies of the joined address and the city. They stay "" when table 1 is missing or
			// empty, and the address rows then print blank values.
			string BloNoname = "";
			string Town = "";
			// Holds the bracketed STD prefix while TelNo is rebuilt from the phone columns.
			string tt;

			// Reads only the first row of table 1, which supplies the correspondence address.
			if (Ds.Tables.Count > 1 && Ds.Tables[1].Rows.Count > 0)
			{

				#region Table1
				//------Corespondence Address
				BuldingName = "";
				// Each non-empty part is appended, with ", " only when something is already
				// present. For example, hno "12", flatno empty and area "North" give "12, North".
				// These parts keep their original case, unlike the fields below.
				if (Ds.Tables[1].Rows[0]["hno"].ToString() != "") if (BuldingName.Length > 0) BuldingName += ", " + Ds.Tables[1].Rows[0]["hno"].ToString(); else BuldingName += Ds.Tables[1].Rows[0]["hno"].ToString();
				if (Ds.Tables[1].Rows[0]["flatno"].ToString() != "") if (BuldingName.Length > 0) BuldingName += ", " + Ds.Tables[1].Rows[0]["flatno"].ToString(); else BuldingName += Ds.Tables[1].Rows[0]["flatno"].ToString();
				if (Ds.Tables[1].Rows[0]["bunm"].ToString() != "") if (BuldingName.Length > 0) BuldingName += ", " + Ds.Tables[1].Rows[0]["bunm"].ToString(); else BuldingName += Ds.Tables[1].Rows[0]["bunm"].ToString();
				if (Ds.Tables[1].Rows[0]["area"].ToString() != "") if (BuldingName.Length > 0) BuldingName += ", " + Ds.Tables[1].Rows[0]["area"].ToString(); else BuldingName += Ds.Tables[1].Rows[0]["area"].ToString();
				if (Ds.Tables[1].Rows[0]["street"].ToString() != "") if (BuldingName.Length > 0) BuldingName += ", " + Ds.Tables[1].Rows[0]["street"].ToString(); else BuldingName += Ds.Tables[1].Rows[0]["street"].ToString();

				// Area and street are also kept separately in upper case, even though they were
				// already folded into BuldingName.
				if (Ds.Tables[1].Rows[0]["area"].ToString() != "") Area = Ds.Tables[1].Rows[0]["area"].ToString().ToUpper();
				if (Ds.Tables[1].Rows[0]["street"].ToString() != "") street = Ds.Tables[1].Rows[0]["street"].ToString().ToUpper();
				if (Ds.Tables[1].Rows[0]["city"].ToString() != "") City = Ds.Tables[1].Rows[0]["city"].ToString().ToUpper();
				if (Ds.Tables[1].Rows[0]["pin"].ToString() != "") PinNo = Ds.Tables[1].Rows[0]["pin"].ToString().ToUpper();


				// Joins district and state. District "X" and state "Y" give "X, Y"; state "Y"
				// alone gives "Y".
				state = "";
				if (Ds.Tables[1].Rows[0]["district"].ToString() != "") state = Ds.Tables[1].Rows[0]["district"].ToString().ToUpper();
				if (Ds.Tables[1].Rows[0]["state"].ToString() != "") if (state.Length > 0) state += ", " + Ds.Tables[1].Rows[0]["state"].ToString().ToUpper(); else state += Ds.Tables[1].Rows[0]["state"].ToString().ToUpper();

				if (Ds.Tables[1].Rows[0]["fax"].ToString() != "") FaxNo = Ds.Tables[1].Rows[0]["fax"].ToString().ToUpper();

				TelNo = "";
				// An STD value "022" becomes "( 022 )". With no STD value the prefix is "".
				if (Ds.Tables[1].Rows[0]["STD"].ToString() != "") TelNo = "( " + Ds.Tables[1].Rows[0]["STD"].ToString().ToUpper() + " )";
				tt = TelNo;
				// TelNo is cleared before the phone numbers are appended, so the Length test for
				// phone2 and mobile sees only numbers. Otherwise an empty phone1 would put ", "
				// straight after the STD prefix.
				TelNo = "";
				if (Ds.Tables[1].Rows[0]["phone1"].ToString() != "") TelNo += Ds.Tables[1].Rows[0]["phone1"].ToString().ToUpper();
				if (Ds.Tables[1].Rows[0]["phone2"].ToString() != "") if (TelNo.Length > 0) TelNo += ", " + Ds.Tables[1].Rows[0]["phone2"].ToString().ToUpper(); else TelNo += Ds.Tables[1].Rows[0]["phone2"].ToString().ToUpper();
				if (Ds.Tables[1].Rows[0]["mobile"].ToString() != "") if (TelNo.Length > 0) TelNo += ", " + Ds.Tables[1].Rows[0]["mobile"].ToString().ToUpper(); else TelNo += Ds.Tables[1].Rows[0]["mobile"].ToString().ToUpper();

				// The prefix is joined without a space. STD "022", phone1 "1234" and mobile "9876"
				// give "( 022 )1234, 9876".
				TelNo = tt + TelNo;

				EmailId = "";
				// The two mail IDs are upper-cased and joined with ", " when both are present.
				if (Ds.Tables[1].Rows[0]["mailid1"].ToString() != "") EmailId = Ds.Tables[1].Rows[0]["mailid1"].ToString().ToUpper();
				if (Ds.Tables[1].Rows[0]["mailid2"].ToString() != "") if (EmailId.Length > 0) EmailId += ", " + Ds.Tables[1].Rows[0]["mailid2"].ToString().ToUpper(); else EmailId += Ds.Tables[1].Rows[0]["mailid2"].ToString().ToUpper();

				// Handed to the address rows as the Bldg. No/Name/Area and Town/City values.
				BloNoname = BuldingName;
				Town = City;
				#endregion

			}

			// Table 2 supplies only the business name and registration number.
			if (Ds.Tables.Count > 2 && Ds.Tables[2].Rows.Count > 0)
			{
				#region Table2
				/// Business Address 
				if (Ds.Tables[2].Rows[0]["businessnm"].ToString() != "") DlrName = Ds.Tables[2].Rows[0]["businessnm"].ToString();
				if (Ds.Tables[2].Rows[0]["vrn"].ToString() != "") TinNo = Ds.Tables[2].Rows[0]["vrn"].ToString();
				#endregion

			}

			/// ***** End of  Form 23 Getting values 


			//*****************  From Header  


			mrtf.NewParaGraph();
			// Left-aligned, bold, size 10 for the addressee block.
			mrtf.Alignment("L");
			mrtf.FontBold(ref T);

			fontsize = "10";
			mrtf.FontSize(ref fontsize, ref fb);

			TypeText = "To, ";
			mrtf.TypeText(ref TypeText);
			mrtf.NewParaGraph();

			TypeText = "The Dy. Commissioner (Adm)";
			mrtf.TypeText(ref TypeText);

			mrtf.NewParaGraph();
			// Uses a dotted placeholder when TO58 is blank.
			if (TO58 != "")
				TypeText = "Zone:  " + TO58;

			else
				TypeText = "Zone: ..................................";
			mrtf.TypeText(ref TypeText);
			mrtf.NewParaGraph();
			// Bold goes off here and stays off for all the tables that follow.
			fontbold = false;
			mrtf.FontBold(ref fontbold);
			mrtf.NewParaGraph();


			// The first tables draw only a right border among the four outer flags.
			BottomBorder = false; RightBorder = true;
			TopBorder = false;

			// Three columns; the first one is left empty, so the TIN label and value sit further
			// to the right.
			rtfFunc.DefineArray(ref colwidth, 4000, 6000, 9200);
			// Underline and bold are cleared before the first table, so cell text starts plain.
			mrtf.FontUnderline(ref F);
			mrtf.FontBold(ref F);

			// The right edge of column 1 and the left edges of columns 1 and 2 are listed, which
			// sets the empty first cell apart from the label and value.
			rtfFunc.DefineArray(ref TopLineDisplay, 3);
			rtfFunc.DefineArray(ref LeftLineRemove, 1, 2);
			rtfFunc.DefineArray(ref RightLineRemove, 1);
			mrtf.AddTable(ref colwidth, ref LeftLineRemove,
							ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
							ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
							ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment,
								 ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether,
									inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

			// The three plain strings fill the three columns: empty, the label, then TinNo.
			rtfFunc.PrintInTable(ref mrtf,
			   "\\L", "", "\\R", "Registration No. (TIN)", "\\C", TinNo);

			mrtf.EndTable();

			// A spacer table that lists all three columns on both sides and prints three empty
			// cells under the TIN row.
			rtfFunc.DefineArray(ref LeftLineRemove, 1, 2, 3);
			rtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3);
			rtfFunc.DefineArray(ref TopLineDisplay, 3);
			mrtf.AddTable(ref colwidth, ref LeftLineRemove,
							ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
							ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
							ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment,
							ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether,
								inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);


			rtfFunc.PrintInTable(ref mrtf,
							"", "", "");
			mrtf.EndTable();


			// Two-column layout for the numbered items: a narrow label column and a wide value
			// column.
			rtfFunc.DefineArray(ref colwidth, 2000, 9200);
			rtfFunc.DefineArray(ref LeftLineRemove, 1);
			rtfFunc.DefineArray(ref RightLineRemove, 1);
			// The flags are set again even though they are unchanged, so this block does not
			// depend on the state left by earlier tables.
			BottomBorder = false; RightBorder = true;
			TopBorder = false;
			rtfFunc.DefineArray(ref TopLineDisplay, 2);
			mrtf.AddTable(ref colwidth, ref LeftLineRemove,
							ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
							ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
							ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment,
								ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether,
									inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

			// Item 1 row: the label, then the business name from table 2.
			rtfFunc.PrintInTable(ref mrtf,
				"\\L", "1. Name of Business", "\\B", DlrName);

			mrtf.EndTable();

			// Both columns listed on both sides, so the "2. Address" caption row stands without
			// value lines.
			rtfFunc.DefineArray(ref LeftLineRemove, 1, 2);
			rtfFunc.DefineArray(ref RightLineRemove, 1, 2);
			rtfFunc.DefineArray(ref TopLineDisplay, 2);
			mrtf.AddTable(ref colwidth, ref LeftLineRemove,
							ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
							ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
							ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment,
								ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether,
									inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);


			// Two strings for two columns: the caption and an empty value cell.
			rtfFunc.PrintInTable(ref mrtf,
							"2. Address", "");

			mrtf.EndTable();


			// The address detail rows use size 9.
			fontsize = "9";
			mrtf.FontSize(ref fontsize, ref fb);
			//===========
			rtfFunc.DefineArray(ref colwidth, 2000, 9200);
			// Same two-column widths as the item rows, set again before the address table.
			rtfFunc.DefineArray(ref LeftLineRemove, 1);
			rtfFunc.DefineArray(ref RightLineRemove, 1);
			BottomBorder = false; RightBorder = true;
			TopBorder = false;
			rtfFunc.DefineArray(ref TopLineDisplay, 2);
			mrtf.AddTable(ref colwidth, ref LeftLineRemove,
							ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
							ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
							ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment,
								ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether,
									inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

			// Three PrintInTable calls between one AddTable and one EndTable; each call supplies
			// one row's two cells for this layout.
			rtfFunc.PrintInTable(ref mrtf,
								 "\\L", "  Bldg. No/Name/ Area", "\\B", BloNoname);

			rtfFunc.PrintInTable(ref mrtf,
								 "\\L", "  Town/City", "\\B", Town);

			rtfFunc.PrintInTable(ref mrtf,
								 "\\L", "  District (State)", "\\B", state);

			mrtf.EndTable();

			// Thin spacer row: no cell padding, height 10 and size 3 text, so the empty row takes
			// little vertical space.
			CellTopMargin = 0;
			CellBottomMargin = 0;
			ColumnHeight = 10;
			fontsize = "3";
			mrtf.FontSize(ref fontsize, ref fb);

			// All borders off for the spacer. Left, top and bottom stay off for the later data
			// tables, which only turn RightBorder back on.
			LeftBorder = false; BottomBorder = false; RightBorder = false;
			TopBorder = false;
			rtfFunc.DefineArray(ref TopLineDisplay, 2);
			rtfFunc.DefineArray(ref LeftLineRemove, 1, 2);
			rtfFunc.DefineArray(ref RightLineRemove, 1, 2);
			mrtf.AddTable(ref colwidth, ref LeftLineRemove,
							ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
							ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
							ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment,
								ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether,
									inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);


			// "\\L" and two empty strings give the two empty cells of this spacer.
			rtfFunc.PrintInTable(ref mrtf,
							"\\L", "", "");
			mrtf.EndTable();

			// Data-row settings are restored after the spacer: padding 10, height 150, size 10.
			CellTopMargin = 10;
			CellBottomMargin = 10;
			ColumnHeight = 150;
			fontsize = "10";
			mrtf.FontSize(ref fontsize, ref fb);

			// Only RightBorder is switched back on; the other flags keep the false values set for
			// the spacer.
			RightBorder = true;
			rtfFunc.DefineArray(ref LeftLineRemove, 1);
			rtfFunc.DefineArray(ref RightLineRemove, 1);
			rtfFunc.DefineArray(ref TopLineDisplay, 2, 4);
			// Four columns so that Pin Code and Email Id can share one row.
			rtfFunc.DefineArray(ref colwidth, 2000, 4000, 5000, 9200);
			mrtf.AddTable(ref colwidth, ref LeftLineRemove,
							ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
							ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
							ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment,
								ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether,
									inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

			// Four texts for four columns: label, pin, label, email.
			rtfFunc.PrintInTable(ref mrtf,
				"\\L", "  Pin Code", "\\B", PinNo,
				"Email Id", "\\B", EmailId);
			mrtf.EndTable();

			///	//==========
			CellTopMargin = 0;
			// Second thin spacer, using the same settings as the first one.
			CellBottomMargin = 0;
			ColumnHeight = 10;
			fontsize = "3";
			mrtf.FontSize(ref fontsize, ref fb);

			LeftBorder = false; BottomBorder = false; RightBorder = false;
			TopBorder = false;
			// Columns 2 and 4 are listed for the top line, matching the two value cells of the row
			// above.
			rtfFunc.DefineArray(ref TopLineDisplay, 2, 4);
			rtfFunc.DefineArray(ref LeftLineRemove, 1, 2, 3, 4);
			rtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3, 4);
			mrtf.AddTable(ref colwidth, ref LeftLineRemove,
							ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
							ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
							ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment,
								ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether,
									inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);


			// Four empty cells to match the four-column layout.
			rtfFunc.PrintInTable(ref mrtf,
							"\\L", "", "", "", "");
			mrtf.EndTable();


			//================


			CellTopMargin = 10;
			// Data-row settings are restored again before the telephone row.
			CellBottomMargin = 10;
			ColumnHeight = 150;
			fontsize = "10";
			mrtf.FontSize(ref fontsize, ref fb);

			RightBorder = true;
			rtfFunc.DefineArray(ref LeftLineRemove, 1);
			rtfFunc.DefineArray(ref RightLineRemove, 1);
			rtfFunc.DefineArray(ref TopLineDisplay, 2, 4);
			// The column edges differ from the Pin Code row, giving the telephone value more width
			// than the pin value.
			rtfFunc.DefineArray(ref colwidth, 2000, 4500, 5800, 9200);
			mrtf.AddTable(ref colwidth, ref LeftLineRemove,
							ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
							ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
							ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment,
								ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether,
									inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

			// TelNo already carries the bracketed STD prefix built from table 1.
			rtfFunc.PrintInTable(ref mrtf,
				"\\L", "  Telephone Number(s)", "\\B", TelNo,
				"FAX No.", "\\B", FaxNo);
			mrtf.EndTable();

			// This spacer does not reset height, padding or font, so it uses height 150, padding
			// 10 and size 10, unlike the earlier thin spacers.
			rtfFunc.DefineArray(ref LeftLineRemove, 1, 2, 3, 4);
			rtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3, 4);
			rtfFunc.DefineArray(ref TopLineDisplay, 2, 4);
			mrtf.AddTable(ref colwidth, ref LeftLineRemove,
							ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
							ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
							ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment,
								ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether,
									inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
			// Four empty cells for the four-column spacer.
			rtfFunc.PrintInTable(ref mrtf,
							"", "", "", "");
			mrtf.EndTable();

			//========
			fontsize = "10";
			// Size 10 is set again for the dated item rows.
			mrtf.FontSize(ref fontsize, ref fb);

			rtfFunc.DefineArray(ref LeftLineRemove, 1);
			rtfFunc.DefineArray(ref RightLineRemove, 1);
			rtfFunc.DefineArray(ref TopLineDisplay, 2);
			// A wider label column (5500) for the long date labels.
			rtfFunc.DefineArray(ref colwidth, 5500, 8000);
			mrtf.AddTable(ref colwidth, ref LeftLineRemove,
							ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
							ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
							ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment,
								ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether,
									inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

			// Convert.ToDateTime parses using the current culture and throws FormatException on
			// text it cannot read. The output uses a two-digit day, an abbreviated month name and
			// a four-digit year.
			if (DATEOFORDER != "")
				rtfFunc.PrintInTable(ref mrtf,
					"\\L", "3. Date of the order sought to be reopened      (DD / MM / YYYY)", "\\B", Convert.ToDateTime(DATEOFORDER).ToString("dd/MMM/yyyy") ?? "");
			else
				rtfFunc.PrintInTable(ref mrtf,
					"\\L", "3. Date of the order sought to be reopened       (DD / MM / YYYY)", "\\B", "");
			mrtf.EndTable();

			// A two-column spacer that lists both columns on each side.
			rtfFunc.DefineArray(ref LeftLineRemove, 1, 2);
			rtfFunc.DefineArray(ref RightLineRemove, 1, 2);
			rtfFunc.DefineArray(ref TopLineDisplay, 2);
			mrtf.AddTable(ref colwidth, ref LeftLineRemove,
							ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
							ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
							ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment,
								ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether,
									inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

			// Two empty cells for the spacer row.
			rtfFunc.PrintInTable(ref mrtf,
							"", "");
			mrtf.EndTable();


			//		'============
			rtfFunc.DefineArray(ref LeftLineRemove, 1);
			// The same 5500/8000 layout is defined again for item 4.
			rtfFunc.DefineArray(ref RightLineRemove, 1);
			rtfFunc.DefineArray(ref TopLineDisplay, 2);
			rtfFunc.DefineArray(ref colwidth, 5500, 8000);
			mrtf.AddTable(ref colwidth, ref LeftLineRemove,
							ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
							ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
							ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment,
								ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether,
									inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

			// Same date handling as item 3: parsed and reformatted when present, left blank
			// otherwise.
			if (DATEOFSERVICE != "")
				rtfFunc.PrintInTable(ref mrtf,
									"\\L", "4. Date of service of the order               (DD / MM / YYYY)", "\\B", Convert.ToDateTime(DATEOFSERVICE).ToString("dd/MMM/yyyy") ?? "");
			else
				rtfFunc.PrintInTable(ref mrtf,
									"\\L", "4. Date of service of the order               (DD / MM / YYYY)", "\\B", "");
			mrtf.EndTable();


			// Spacer between items 4 and 5.
			rtfFunc.DefineArray(ref LeftLineRemove, 1, 2);
			rtfFunc.DefineArray(ref RightLineRemove, 1, 2);
			rtfFunc.DefineArray(ref TopLineDisplay, 2);
			mrtf.AddTable(ref colwidth, ref LeftLineRemove,
							ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
							ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
							ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment,
								ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether,
									inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

			// Underscores stand in for a missing section value.
			LineSpace = "_______________________";
			// The conditional picks SECTION when it is non-empty and the underscore line
			// otherwise.
			rtfFunc.PrintInTable(ref mrtf,
				"5. Section, under which the order is passed", "\\L", "\\B", (SECTION != "") ? SECTION : LineSpace);
			mrtf.EndTable();



			//'*********** Table Gride

			rtfFunc.DefineArray(ref colwidth, 4200, 5000, 5500, 5800, 6200, 6800);
			// Six columns for the appeal question: label, mark, "Yes", a gap, mark, "No". Every
			// column is listed on both sides.
			rtfFunc.DefineArray(ref LeftLineRemove, 1, 2, 3, 4, 5, 6);
			rtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3, 4, 5, 6);
			// 0 is passed as the only TopLineDisplay entry for the grid.
			rtfFunc.DefineArray(ref TopLineDisplay, 0);
			mrtf.AddTable(ref colwidth, ref LeftLineRemove,
							ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
							ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
							ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment,
								ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether,
									inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);


			// The cells are written one by one. The question, the two marks, "Yes", the empty gap
			// and "No" make six writes, one for each column.
			mrtf.Alignment("L");
			TypeTableText = "6. Have you preferred an appeal against the order ?";
			mrtf.TypeTableText(ref TypeTableText);
			// The mark before "Yes" is right-aligned so that it sits next to the word.
			mrtf.Alignment("R");

			// When AUTHORITY is "1", funcheck's glyph goes before "Yes" and Check's glyph before
			// "No"; any other value, including "", swaps them.
			if (AUTHORITY == "1")
				funcheck(mrtf);
			else
				Check(mrtf);

			mrtf.Alignment("C");
			TypeTableText = "Yes";
			mrtf.TypeTableText(ref TypeTableText);

			// The empty fourth cell separates the Yes pair from the No pair.
			TypeTableText = "";
			mrtf.TypeTableText(ref TypeTableText);

			mrtf.Alignment("R");

			// The reverse of the earlier choice, so the two marks always differ between Yes and
			// No.
			if (AUTHORITY == "1")
				Check(mrtf);
			else
				funcheck(mrtf);

			mrtf.Alignment("C");
			TypeTableText = "No";
			mrtf.TypeTableText(ref TypeTableText);

			// Cells typed directly with TypeTableText are followed by MoveNextRow before EndTable,
			// while the PrintInTable tables go straight to EndTable.
			mrtf.MoveNextRow();
			mrtf.EndTable();


			// Back to the two-column item layout for item 7.
			rtfFunc.DefineArray(ref LeftLineRemove, 1);
			rtfFunc.DefineArray(ref RightLineRemove, 1);
			rtfFunc.DefineArray(ref TopLineDisplay, 2);
			rtfFunc.DefineArray(ref colwidth, 5500, 8000);
			mrtf.AddTable(ref colwidth, ref LeftLineRemove,
							ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
							ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
							ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment,
								ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether,
									inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
			// Filing date handling matches items 3 and 4.
			if (DATEOFFILLING != "")
				rtfFunc.PrintInTable(ref mrtf,
				   "\\L", "7. Date of filing of application               (DD / MM / YYYY)", "\\B", Convert.ToDateTime(DATEOFFILLING).ToString("dd/MMM/yyyy") ?? "");
			else
				rtfFunc.PrintInTable(ref mrtf,
				   "\\L", "7. Date of filing of application               (DD / MM / YYYY)", "\\B", "");
			mrtf.EndTable();


			// Spacer after item 7.
			rtfFunc.DefineArray(ref LeftLineRemove, 1, 2);
			rtfFunc.DefineArray(ref RightLineRemove, 1, 2);
			rtfFunc.DefineArray(ref TopLineDisplay, 2);
			mrtf.AddTable(ref colwidth, ref LeftLineRemove,
							ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
							ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
							ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment,
								ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether,
									inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

			// Two empty cells for the spacer.
			rtfFunc.PrintInTable(ref mrtf,
							"", "");
			mrtf.EndTable();

			//****************

			mrtf.NewParaGraph();
			// A non-empty ground is printed as a free paragraph below the heading. Otherwise the
			// heading is followed by underscore lines for handwriting.
			if (GROUNDFORRECTIFICATION != "")
			{
				TypeText = " 8. Grounds for reopening of the said order";
				mrtf.TypeText(ref TypeText);
				mrtf.NewParaGraph();
				TypeText = GROUNDFORRECTIFICATION;
				mrtf.TypeText(ref TypeText);

			}
			else
			{
				// Blank form: a trailing underscore on the heading line plus two full underscore
				// lines.
				TypeText = " 8. Grounds for reopening of the said order                _________________________________________";
				mrtf.TypeText(ref TypeText);
				mrtf.NewParaGraph();
				TypeText = "___________________________________________________________________________________________ ";
				mrtf.TypeText(ref TypeText);
				mrtf.NewParaGraph();
				TypeText = "___________________________________________________________________________________________ ";
				mrtf.TypeText(ref TypeText);
			}
			// Two empty paragraphs separate the grounds from the declaration block.
			mrtf.NewParaGraph();
			mrtf.NewParaGraph();
			//******** Declaration
			LeftBorder = false; BottomBorder = false; RightBorder = false;
			// Signature tables have no outer borders.
			TopBorder = false;

			// Three columns: a label, a value, then the signature caption on the right.
			rtfFunc.DefineArray(ref colwidth, 1000, 5000, 9200);
			rtfFunc.DefineArray(ref LeftLineRemove, 1, 2, 3);
			rtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3);
			// 0 is passed for TopLineDisplay, and the next table reuses it without resetting.
			rtfFunc.DefineArray(ref TopLineDisplay, 0);
			mrtf.AddTable(ref colwidth, ref LeftLineRemove,
							ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
							ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
							ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment,
								ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether,
									inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

			// Three texts: "Place :", the place value and "Signature".
			rtfFunc.PrintInTable(ref mrtf,
				"\\L", "Place :", "\\B", DECLAREPLACE, "Signature");

			mrtf.EndTable();


			// Four columns so that Date and Name can sit on one row.
			rtfFunc.DefineArray(ref colwidth, 1000, 4000, 5000, 9200);
			rtfFunc.DefineArray(ref LeftLineRemove, 1, 2, 3, 4);
			rtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3, 4);
			mrtf.AddTable(ref colwidth, ref LeftLineRemove,
							ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
							ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
							ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment,
								ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether,
									inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

			// With a date, the value is parsed and reformatted like the item dates. Without one,
			// an empty string fills the value cell.
			if (DECLAREDATE != "")
				rtfFunc.PrintInTable(ref mrtf,
				 "\\L", "Date :", "\\B", Convert.ToDateTime(DECLAREDATE).ToString("dd/MMM/yyyy"),
				 "\\L", "Name :    ", "\\B", DECLARENAME);
			else
				rtfFunc.PrintInTable(ref mrtf,
				 "\\L", "Date :", "",
				 "\\L", "Name :  ", "\\B", DECLARENAME);

			// Second row: two empty cells keep Status under the Name column.
			rtfFunc.PrintInTable(ref mrtf,
				 "", "",
				 "\\L", "Status  ", "\\B", DECLARESTATUS);

			mrtf.EndTable();


			//*****************  Verify

			mrtf.NewParaGraph();
			// The verification heading is bold, size 12 and centred.
			mrtf.FontBold(ref T);
			fontsize = "12";
			mrtf.FontSize(ref fontsize, ref fb);
			TypeText = "Verification ";
			mrtf.Alignment("C");
			mrtf.TypeText(ref TypeText);
			mrtf.Alignment("C");
			mrtf.NewParaGraph();
			// Bold off for the verification text that follows.
			mrtf.FontBold(ref F);

			fontsize = "12";
			mrtf.Alignment("L");
			mrtf.FontSize(ref fontsize, ref fb);
			// The statement is split across two paragraphs at a fixed point rather than wrapped by
			// the document.
			TypeText = "I verify that the above information and its enclosures (if any) is true and correct to to the ";
			mrtf.TypeText(ref TypeText);
			mrtf.NewParaGraph();
			TypeText = "best of my knowledge and belief and nothing has been concealed.";
			mrtf.TypeText(ref TypeText);

			// Back to size 10 for the signature tables.
			fontsize = "10";
			mrtf.FontSize(ref fontsize, ref fb);

			mrtf.NewParaGraph();
			mrtf.NewParaGraph();
			//******** Verfication
			LeftBorder = false; BottomBorder = false; RightBorder = false;
			// The verification signature block uses the same borderless layout as the declaration.
			TopBorder = false;

			// The three-column Place/Signature layout is defined again, since colwidth still holds
			// the four-column widths from the declaration.
			rtfFunc.DefineArray(ref colwidth, 1000, 5000, 9200);
			rtfFunc.DefineArray(ref LeftLineRemove, 1, 2, 3);
			rtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3);
			rtfFunc.DefineArray(ref TopLineDisplay, 0);
			mrtf.AddTable(ref colwidth, ref LeftLineRemove,
							ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
							ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
							ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment,
								ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether,
									inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

			// Place value and "Signature" caption, matching the declaration row.
			rtfFunc.PrintInTable(ref mrtf,
				"\\L", "Place :", "\\B", VERIFYPlace, "Signature");

			mrtf.EndTable();


			// Four-column Date/Name layout, as in the declaration.
			rtfFunc.DefineArray(ref colwidth, 1000, 4000, 5000, 9200);
			rtfFunc.DefineArray(ref LeftLineRemove, 1, 2, 3, 4);
			rtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3, 4);
			mrtf.AddTable(ref colwidth, ref LeftLineRemove,
							ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
							ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
							ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment,
								ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether,
									inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

			// VERIFYDate is parsed only when non-empty; otherwise the date cell is left blank.
			if (VERIFYDate != "")
				rtfFunc.PrintInTable(ref mrtf,
					"\\L", "Date :", "\\B", Convert.ToDateTime(VERIFYDate).ToString("dd/MMM/yyyy"), "\\L", "Name :  ", "\\B", VERIFYName);

			else
				rtfFunc.PrintInTable(ref mrtf,
					"\\L", "Date :  ", "", "\\L", "Name :  ", "\\B", VERIFYName);


			// Status sits under Name, with two empty leading cells.
			rtfFunc.PrintInTable(ref mrtf,
				"", "", "\\L", "Status  ", "\\B", VERIFYStatus);

			mrtf.EndTable();

		}

		#region Check
		/// <summary>
		/// Writes one symbol glyph into the current table cell, then restores the text font and
		/// left alignment for the cells that follow.
		/// </summary>
		public RTF Check(RTF mrtf)
		{
			// The symbol font is set before the glyph is written; otherwise the character would be
			// shown in the text font.
			string fontname = "wingdings 2";
			mrtf.FontName(ref fontname);
			// The character code 82 differs from funcheck's 48, and that difference is the only
			// thing that separates the two marks.
			string checkText = System.Convert.ToString(System.Convert.ToChar(82));
			mrtf.TypeTableText(ref checkText);
			// Times New Roman is restored so that the "Yes"/"No" text after the mark uses the text
			// font. PrintRTF then sets centre alignment for that text.
			fontname = "Times New Roman";
			mrtf.FontName(ref fontname);
			mrtf.Alignment("L");

			// Returns the same RTF object it was given; PrintRTF ignores the return value.
			return mrtf;

		}


		/// <summary>
		/// Static counterpart of Check. It uses no instance fields and writes the other glyph code.
		/// </summary>
		public static void funcheck(RTF mrtf)
		{
			string fontname = "wingdings 2";
			mrtf.FontName(ref fontname);

			// Code 48 is the mark that differs from Check's.
			string checkText = System.Convert.ToString(System.Convert.ToChar(48));
			mrtf.TypeTableText(ref checkText);

			// Font and alignment are restored exactly as Check does, so either mark leaves the RTF
			// in the same state.
			fontname = "Times New Roman";
			mrtf.FontName(ref fontname);
			mrtf.Alignment("L");

		}

		#endregion

	}
}
