/*
 * Builds the stay-of-recovery application headed "Form VAT - 18" as an RTF document, writing
 * headings, bordered tables and plain text into an RTF object supplied by the caller. The
 * constructor stores a DataSet, and PrintRTF does the reading. It takes the order, amounts,
 * deposit answer and signatory details from table 0, the address and contact numbers from table 2,
 * the business name from table 3 and the list of reasons from table 1. Every AddTable call reads
 * the layout fields (borders, widths, margins, row height) as they stand, so each table depends on
 * the values left by the steps before it. Check and funcheck each write one Wingdings 2 character
 * into the current table cell for the Yes/No answer.
 */
using System;
using System.Data;
using RTFDoc;

namespace ITForms
{
	/// <summary>
	/// Holds one DataSet for its whole life, and PrintRTF is the only member that writes output.
	/// PrintRTF may be called more than once, but the data and layout fields keep the values set by
	/// the earlier call.
	/// </summary>
	public class Form18
	{
		#region '...Variables...'
		/// <summary>
		/// Working flag passed by reference to FontBold for the headings. It is set true for the
		/// title and false after it.
		/// </summary>
		private bool fontbold;
		private bool italic;
		/// <summary>
		/// Never assigned in this class, so every FontSize call gets 0 as its second argument.
		/// </summary>
		private byte fb;
		private bool uLine;
		private bool line;
		/// <summary>
		/// pageorientation, col136printer and shirnk are never assigned here, so PageSettings
		/// always gets 0, false and 0.
		/// </summary>
		private short pageorientation ;
		private bool col136printer;
		private byte shirnk ;
		#endregion

		#region '....Variables...'
		#region	'...Table Propetries...'
		/// <summary>
		/// Border flags that each AddTable call reads. PrintRTF sets them between tables, and only
		/// RightBorder is ever set to true in this class. Because they are fields, the last value
		/// set stays in force for every later table until it is set again.
		/// </summary>
		private bool TopBorder  = false;
		private bool BottomBorder  = false;
		private bool LeftBorder  = false;
		private bool RightBorder  = false;
		/// <summary>
		/// MergeRowNo, MergeCols1 and MergeCols2 are never changed here, so every table is added
		/// with 0 and the two empty arrays.
		/// </summary>
		private short MergeRowNo  = 0;
		/// <summary>
		/// Reset through rtfFunc.DefineArray before most tables. In every row of this file, the
		/// number of texts not starting with a backslash equals the number of values last put in
		/// colwidth. For example, 4000, 6000, 9200 comes before the TIN row, which has three such
		/// texts. Keep these counts in step when editing a row.
		/// </summary>
		private short[] colwidth = new short[0];
		private short[] LeftLineRemove = new short[0];
		private short[] RightLineRemove = new short[0];
		private short[] TopLineDisplay = new short[0];
		private short[] ButtomLineDisplay = new short[0];
		private short[] MergeCols1 = new short[0];
		private short[] MergeCols2 = new short[0];
		private short[] RemoveTopBorder = new short[0];
		/// <summary>
		/// The cell margins and ColumnHeight start at 0/0/100. The spacer tables drop the top and
		/// bottom margins and the height to 0/0/10, and the steps after them raise these to
		/// 10/10/150. Whatever was set last applies to every table that follows. CellLeftMargin and
		/// CellRightMargin stay 0 throughout.
		/// </summary>
		private short CellLeftMargin = 0;
		private short CellRightMargin = 0;
		private short CellTopMargin = 0;
		private short CellBottomMargin = 0;
		/// <summary>
		/// inncol and FontRotateOnMergeRow are passed by value and never changed, so every table
		/// gets false for both.
		/// </summary>
		private bool inncol = false;
		private byte TopBotBothBorder = 0;
		private bool FontRotateOnMergeRow = false;
		#endregion
		#region	'..Paper Page..Margin Setting..'
		/// <summary>
		/// Working size string passed by reference to FontSize. It is overwritten before each call,
		/// and a size change applies to all text written until the next FontSize call.
		/// </summary>
		private string fontsize = "";
		/// <summary>
		/// The four margin strings go to PageSettings once, exactly as initialised here.
		/// </summary>
		private string LeftMargin = ".9" ;
		private string RightMargin = "1" ;
		private string TopMargin = "1" ;
		private string BotMargin = "1";
		private bool FirstPage = true;
		/// <summary>
		/// Passed unchanged to PageSettings.
		/// </summary>
		private short samefontforwhole = 16;
		private string FontSize = "12";
		private bool FontBold = true;
		private short ColumnHeight = 100;
		/// <summary>
		/// TableAlignment, ColDataAlignment and KeepRowtogether never change, so every table uses
		/// "L", "T" and true.
		/// </summary>
		private string TableAlignment = "L";
		private string ColDataAlignment = "T";
		private bool KeepRowtogether = true;
		#endregion
		/// <summary>
		/// MergeValue, CellAlignment and strShowShadow are passed by reference to every AddTable
		/// call and are not assigned in this class.
		/// </summary>
		private string MergeValue = "";
		private string CellAlignment = "";
		private string strShowShadow = "";
		/// <summary>
		/// Working string for the Yes/No row, which is filled cell by cell through TypeTableText
		/// rather than PrintInTable.
		/// </summary>
		private string TypeTableText = "";
		private string[] Arr ;
		private byte DosFont = 13;
		/// <summary>
		/// T is always true and F always false in this class. They are passed by ref to FontBold
		/// and FontUnderline, and a ref argument must be a variable, not a literal.
		/// </summary>
		private bool T = true;
		#endregion
		#region '.....Variables.....'
		/// <summary>
		/// The empty DataSet created here is replaced by the constructor's argument.
		/// </summary>
		private System.Data.DataSet Ds = new DataSet();
		private bool F = false;
		/// <summary>
		/// Text taken from the DataSet. Each field is overwritten only when its source value is
		/// non-empty. A blank source therefore leaves the field as it was: empty on a first call,
		/// or the previous call's value on the same instance.
		/// </summary>
		private string DlrName = "";
		private string ToName = "";
		private string DateOfOrder = "";
		private string DateofService = "";
		private string Sections = "";
		private string TotalAmt = "";
		private string Tax = "";
		private string Interest = "";
		private string Penalty = "";
		private string Others = "";
		private string DateOf_filingApp = "";
		private string Is_Deposited = "";
		private string GiveDetail = "";
		private string Annexure = "";
		private string Amount_Stay = "";
		private string ReasonStay = "";
		private string AFullNameFirst = "";
		private string ARvat20Place = "";
		private string ARvat20Date ="";
		private string AStatus = "";
		private string VarFullNameFirst = "";
		private string VarRvat20Place = "";
		private string VarRvat20Date = "";
		private string VarStatus = "";
		private string PNameId_1 = "";
		private string PNameId_2 = "";
		private string PClient_1 = "";
		private string PClient_2 = "";
		private string PNameChange1 = "";
		private string PNameChange2 = "";
		private string Filed = "";
		private string FileDate = "";
		private string FileNo = "";
		private string Area = "";
		private string EmailId = "";
		private string street = "";
		private string state = "";
		private string BuldingName = "";
		private string PinNo = "";
		private string TelNo = "";
		private string FaxNo = "";
		private string City = "";
		private string TinNo = "";	
		/// <summary>
		/// Helper that supplies DefineArray and PrintInTable. PrintInTable receives mrtf by
		/// reference on each call, so this one helper serves whatever document is passed in.
		/// </summary>
		private RTFFunctions rtfFunc = new RTFFunctions();

		#endregion
	
		/// <summary>
		/// Stores the DataSet reference only. Nothing is read until PrintRTF runs, so the tables
		/// may still be filled after construction.
		/// </summary>
		public Form18(System.Data.DataSet ds)
		{
			Ds = ds;
		}
		#region "....Print RTF Function...."
		/// <summary>
		/// Writes the whole form into mrtf from top to bottom in one pass and returns nothing; the
		/// caller keeps the RTF object. The three heading lines are written before any DataSet
		/// lookup, so a lookup that throws leaves them already in mrtf.
		/// </summary>
		public void PrintRTF(RTF mrtf)
		{
			// WriteData is reused for every plain text write. TypeText takes it by ref, so it is
			// reassigned before each call.
			string ReadFile = "";
			string WriteData="";
			
			#region '....Create blank page and open it...'
			// Add receives the file name by reference, then PageSettings is applied. Both happen
			// before any text is written.
			ReadFile = "Form23.rtf";
			mrtf.Add(ref ReadFile) ;
			mrtf.PageSettings (ref pageorientation , ref LeftMargin , ref RightMargin , ref TopMargin , ref BotMargin , ref FirstPage , ref col136printer , ref samefontforwhole, ref shirnk);
			
			#endregion

			#region'....write data...'

			
			// Title in 14 point bold and centred. The size set here stays in force until the next
			// FontSize call.
			fontbold=true;
			mrtf.FontBold(ref fontbold);
			mrtf.Alignment("C");
			fontsize="14";
			mrtf.FontSize(ref fontsize,ref fb);
			WriteData = "Form VAT - 18";
			mrtf.TypeText(ref WriteData);
			mrtf.NewParaGraph();
			
			// The rule reference is written in 11 point, not bold, and centred.
			fontbold = false;
			mrtf.FontBold(ref fontbold);
			fontsize = "11";
			mrtf.FontSize(ref fontsize,ref fb);
			WriteData = "[See Rule 25]";
			mrtf.Alignment("C");
			mrtf.TypeText(ref WriteData);
			mrtf.NewParaGraph();

			// Subtitle in 12 point. Bold is switched back on through T, which leaves fontbold
			// false.
			fontsize = "12";
			mrtf.FontBold(ref T);
			mrtf.FontSize(ref fontsize,ref fb);
			WriteData =" Application for Stay of Recovery of Demand";
			mrtf.Alignment("C");
			mrtf.TypeText(ref WriteData);
			mrtf.NewParaGraph();
				
			// Only the first row of table 0 is read, and further rows are ignored. A DBNull value
			// becomes an empty string through ToString, so it counts as blank and leaves the field
			// unchanged. Every column named below must exist, or the DataRow indexer throws
			// ArgumentException.
			if (Ds.Tables.Count > 0)
			{
				if (Ds.Tables[0].Rows.Count > 0)
				{
					// Values are upper-cased on copy. This is why Is_Deposited is later compared
					// with "TRUE": a boolean column that prints as True becomes TRUE.
					if (Ds.Tables[0].Rows[0]["ToName"].ToString() != "") ToName = Ds.Tables[0].Rows[0]["ToName"].ToString().ToUpper();
					if (Ds.Tables[0].Rows[0]["DateOfOrder"].ToString() != "") DateOfOrder = Ds.Tables[0].Rows[0]["DateOfOrder"].ToString().ToUpper();
					if (Ds.Tables[0].Rows[0]["DateofService"].ToString() != "") DateofService = Ds.Tables[0].Rows[0]["DateofService"].ToString().ToUpper();
					if (Ds.Tables[0].Rows[0]["Sections"].ToString() != "") Sections = Ds.Tables[0].Rows[0]["Sections"].ToString().ToUpper();
					if (Ds.Tables[0].Rows[0]["TinNo"].ToString() != "") TinNo = Ds.Tables[0].Rows[0]["TinNo"].ToString().ToUpper();
					if (Ds.Tables[0].Rows[0]["TotalAmt"].ToString() != "") TotalAmt = Ds.Tables[0].Rows[0]["TotalAmt"].ToString().ToUpper();
					if (Ds.Tables[0].Rows[0]["Tax"].ToString() != "") Tax = Ds.Tables[0].Rows[0]["Tax"].ToString().ToUpper();
					if (Ds.Tables[0].Rows[0]["Interest"].ToString() != "") Interest =Ds.Tables[0].Rows[0]["Interest"].ToString().ToUpper();
					if (Ds.Tables[0].Rows[0]["Penalty"].ToString() != "") Penalty =Ds.Tables[0].Rows[0]["Penalty"].ToString().ToUpper();
					if (Ds.Tables[0].Rows[0]["Others"].ToString() != "") Others =Ds.Tables[0].Rows[0]["Others"].ToString().ToUpper();
					if (Ds.Tables[0].Rows[0]["DateOf_filingApp"].ToString() != "") DateOf_filingApp =Ds.Tables[0].Rows[0]["DateOf_filingApp"].ToString().ToUpper();
					if (Ds.Tables[0].Rows[0]["Is_Deposited"].ToString() != "") Is_Deposited =Ds.Tables[0].Rows[0]["Is_Deposited"].ToString().ToUpper();
					if (Ds.Tables[0].Rows[0]["GiveDetail"].ToString() != "") GiveDetail =Ds.Tables[0].Rows[0]["GiveDetail"].ToString().ToUpper();
					if (Ds.Tables[0].Rows[0]["Annexure"].ToString() != "") Annexure =Ds.Tables[0].Rows[0]["Annexure"].ToString().ToUpper();
					if (Ds.Tables[0].Rows[0]["Amount_Stay"].ToString() != "") Amount_Stay = Ds.Tables[0].Rows[0]["Amount_Stay"].ToString().ToUpper();
					if (Ds.Tables[0].Rows[0]["AFullNameFirst"].ToString() != "") AFullNameFirst =Ds.Tables[0].Rows[0]["AFullNameFirst"].ToString().ToUpper();
					if (Ds.Tables[0].Rows[0]["ARvat20Place"].ToString() != "") ARvat20Place = Ds.Tables[0].Rows[0]["ARvat20Place"].ToString().ToUpper();
					if (Ds.Tables[0].Rows[0]["ARvat20Date"].ToString() != "") ARvat20Date = Ds.Tables[0].Rows[0]["ARvat20Date"].ToString().ToUpper();
					if (Ds.Tables[0].Rows[0]["AStatus"].ToString() != "") AStatus = Ds.Tables[0].Rows[0]["AStatus"].ToString().ToUpper();
					if (Ds.Tables[0].Rows[0]["VarFullNameFirst"].ToString() != "") VarFullNameFirst =Ds.Tables[0].Rows[0]["VarFullNameFirst"].ToString().ToUpper();
					if (Ds.Tables[0].Rows[0]["VarRvat20Place"].ToString() != "") VarRvat20Place = Ds.Tables[0].Rows[0]["VarRvat20Place"].ToString().ToUpper();
					if (Ds.Tables[0].Rows[0]["VarRvat20Date"].ToString() != "") VarRvat20Date = Ds.Tables[0].Rows[0]["VarRvat20Date"].ToString().ToUpper();
					if (Ds.Tables[0].Rows[0]["VarStatus"].ToString() != "") VarStatus = Ds.Tables[0].Rows[0]["VarStatus"].ToString().ToUpper();
					if (Ds.Tables[0].Rows[0]["PNameId_1"].ToString() != "") PNameId_1 = Ds.Tables[0].Rows[0]["PNameId_1"].ToString().ToUpper();
					if (Ds.Tables[0].Rows[0]["PNameId_2"].ToString() != "") PNameId_2 = Ds.Tables[0].Rows[0]["PNameId_2"].ToString().ToUpper();
					if (Ds.Tables[0].Rows[0]["PClient_1"].ToString() != "") PClient_1 = Ds.Tables[0].Rows[0]["PClient_1"].ToString().ToUpper();
					if (Ds.Tables[0].Rows[0]["PClient_2"].ToString() != "") PClient_2 = Ds.Tables[0].Rows[0]["PClient_2"].ToString().ToUpper();
					if (Ds.Tables[0].Rows[0]["PNameChange1"].ToString() != "") PNameChange1 = Ds.Tables[0].Rows[0]["PNameChange1"].ToString().ToUpper();
					if (Ds.Tables[0].Rows[0]["PNameChange2"].ToString() != "") PNameChange2 = Ds.Tables[0].Rows[0]["PNameChange2"].ToString().ToUpper();
					if (Ds.Tables[0].Rows[0]["Filed"].ToString() != "") Filed = Ds.Tables[0].Rows[0]["Filed"].ToString().ToUpper();
					if (Ds.Tables[0].Rows[0]["FileDate"].ToString() != "") FileDate = Ds.Tables[0].Rows[0]["FileDate"].ToString().ToUpper();
					if (Ds.Tables[0].Rows[0]["FileNo"].ToString() != "") FileNo = Ds.Tables[0].Rows[0]["FileNo"].ToString().ToUpper();
				}
			}
			
			// strbuilding and strcity are the local copies printed in the address rows. They stay
			// empty when table 2 has no rows.
			string strbuilding = "";
			string strcity = "";
			string strb = "";
			// The guard checks only that at least one table exists. Whenever the DataSet holds any
			// table, the lookups of table 2 here and table 3 below need it to hold at least four.
			if (Ds.Tables.Count > 0) 
			{
				if (Ds.Tables[2].Rows.Count > 0) 
				{
					// BuldingName is cleared first, then built from house number, flat number,
					// building name, area and street. A ", " separator is added only once
					// something is already there, so blank parts leave no stray commas. For
					// example, hno "12", flatno blank and bunm "Block C" give "12, Block C". These
					// parts keep their original case, unlike the fields below.
					BuldingName = "";
					if (Ds.Tables[2].Rows[0]["hno"].ToString() != "") { if (BuldingName.Length > 0) BuldingName = BuldingName + ", " + Ds.Tables[2].Rows[0]["hno"].ToString(); else BuldingName = BuldingName + Ds.Tables[2].Rows[0]["hno"].ToString(); }
					if (Ds.Tables[2].Rows[0]["flatno"].ToString() != "") { if (BuldingName.Length > 0) BuldingName = BuldingName + ", " + Ds.Tables[2].Rows[0]["flatno"].ToString(); else BuldingName = BuldingName + Ds.Tables[2].Rows[0]["flatno"].ToString(); }
					if (Ds.Tables[2].Rows[0]["bunm"].ToString() != "") { if (BuldingName.Length > 0) BuldingName = BuldingName + ", " + Ds.Tables[2].Rows[0]["bunm"].ToString(); else BuldingName = BuldingName + Ds.Tables[2].Rows[0]["bunm"].ToString(); }
					if (Ds.Tables[2].Rows[0]["area"].ToString() != "") { if (BuldingName.Length > 0) BuldingName = BuldingName + ", " + Ds.Tables[2].Rows[0]["area"].ToString(); else BuldingName = BuldingName + Ds.Tables[2].Rows[0]["area"].ToString(); }
					if (Ds.Tables[2].Rows[0]["street"].ToString() != "") { if (BuldingName.Length > 0) BuldingName = BuldingName + ", " + Ds.Tables[2].Rows[0]["street"].ToString(); else BuldingName = BuldingName + Ds.Tables[2].Rows[0]["street"].ToString(); }
					// Area and street are also stored upper-cased in their own fields, separately
					// from the mixed-case copies joined into BuldingName above.
					if (Ds.Tables[2].Rows[0]["area"].ToString() != "") Area = Ds.Tables[2].Rows[0]["area"].ToString().ToUpper();
					if (Ds.Tables[2].Rows[0]["street"].ToString() != "") street = Ds.Tables[2].Rows[0]["street"].ToString().ToUpper();
					if (Ds.Tables[2].Rows[0]["city"].ToString() != "") City = Ds.Tables[2].Rows[0]["city"].ToString().ToUpper();
					if (Ds.Tables[2].Rows[0]["pin"].ToString() != "") PinNo = Ds.Tables[2].Rows[0]["pin"].ToString().ToUpper();
					// state first takes the district, then the upper-cased state is appended after
					// a comma. District "X" with state "Y" gives "X, Y", and a blank district
					// gives just "Y".
					if (Ds.Tables[2].Rows[0]["district"].ToString() != "") state = Ds.Tables[2].Rows[0]["district"].ToString().ToUpper();
					if (Ds.Tables[2].Rows[0]["state"].ToString() != "") { if (state.Length > 0) state = state + ", " + Ds.Tables[2].Rows[0]["state"].ToString().ToUpper(); else state = state + Ds.Tables[2].Rows[0]["state"].ToString().ToUpper(); }
					if (Ds.Tables[2].Rows[0]["fax"].ToString() != "") FaxNo = Ds.Tables[2].Rows[0]["fax"].ToString().ToUpper();
					// The STD code is wrapped as "( code )" and kept in strb while TelNo is
					// rebuilt from phone1, phone2 and mobile joined by ", ". The prefix is then
					// put back on the front with no space. Traced: STD "22", phone1 "555", phone2
					// blank and mobile "999" give "( 22 )" + "555, 999" = "( 22 )555, 999".
					if (Ds.Tables[2].Rows[0]["STD"].ToString() != "") TelNo = "( " + Ds.Tables[2].Rows[0]["STD"].ToString().ToUpper() + " )";
					strb = TelNo;
					TelNo = "";
					if (Ds.Tables[2].Rows[0]["phone1"].ToString() != "") TelNo = TelNo + Ds.Tables[2].Rows[0]["phone1"].ToString().ToUpper();
					if (Ds.Tables[2].Rows[0]["phone2"].ToString() != "") { if (TelNo.Length > 0) TelNo = TelNo + ", " + Ds.Tables[2].Rows[0]["phone2"].ToString().ToUpper(); else TelNo = TelNo + Ds.Tables[2].Rows[0]["phone2"].ToString().ToUpper(); }
					if (Ds.Tables[2].Rows[0]["mobile"].ToString() != "") { if (TelNo.Length > 0) TelNo = TelNo + ", " + Ds.Tables[2].Rows[0]["mobile"].ToString().ToUpper(); else TelNo = TelNo + Ds.Tables[2].Rows[0]["mobile"].ToString().ToUpper(); }
					TelNo = strb + TelNo;
					// The two mail ids are joined the same way, with ", " only between non-empty
					// values.
					if (Ds.Tables[2].Rows[0]["mailid1"].ToString () != "") EmailId = Ds.Tables[2].Rows[0]["mailid1"].ToString().ToUpper();
					if (Ds.Tables[2].Rows[0]["mailid2"].ToString() != "") { if (EmailId.Length > 0) EmailId = EmailId + ", " + Ds.Tables[2].Rows[0]["mailid2"].ToString().ToUpper(); else EmailId = EmailId + Ds.Tables[2].Rows[0]["mailid2"].ToString().ToUpper(); }
					strbuilding = BuldingName;
					strcity = City;
				}
			}
				
			if (Ds.Tables.Count > 0)
			{
				if (Ds.Tables[3].Rows.Count > 0)
				{
					// Only the business name is read from table 3.
					if (Ds.Tables[3].Rows[0]["businessnm"].ToString() != "") DlrName = Ds.Tables[3].Rows[0]["businessnm"].ToString().ToUpper();
				}
			}

			// Addressee block: "To," and the upper-cased ToName on separate paragraphs, in 10
			// point bold and left-aligned.
			mrtf.Alignment("L");
			mrtf.FontBold(ref T);
			fontsize = "10";
			mrtf.FontSize(ref fontsize, ref fb);
			WriteData="To, ";
			mrtf.TypeText(ref WriteData);
			mrtf.NewParaGraph();
			WriteData= ToName + " ";
			mrtf.TypeText(ref WriteData);
			mrtf.NewParaGraph();

			// Bold is switched off before the tables, and an empty paragraph separates the
			// addressee from them.
			fontbold = false;
			mrtf.FontBold(ref fontbold);
			mrtf.NewParaGraph();
			
			// AddTable takes every layout field by reference in a fixed order, and this full
			// argument list is repeated for each table below. Adding or reordering a parameter
			// means changing every call in PrintRTF.
			BottomBorder = false;
			RightBorder = true;
			TopBorder = false;
			rtfFunc.DefineArray(ref colwidth,4000,6000,9200);
			mrtf.FontUnderline(ref F);
			mrtf.FontBold(ref F);
			rtfFunc.DefineArray(ref TopLineDisplay,3);
			rtfFunc.DefineArray(ref LeftLineRemove,1,2);
			rtfFunc.DefineArray(ref RightLineRemove,1);
			mrtf.AddTable(ref colwidth,ref LeftLineRemove,ref RightLineRemove,ref TopLineDisplay,ref MergeCols1,ref MergeCols2,ref TopBorder,ref BottomBorder,ref LeftBorder,ref RightBorder,ref ColumnHeight,ref MergeRowNo,ref TableAlignment,ref ColDataAlignment,ref CellLeftMargin, ref CellRightMargin,ref CellTopMargin,ref CellBottomMargin,ref KeepRowtogether,inncol,ref MergeValue,ref TopBotBothBorder,ref CellAlignment,FontRotateOnMergeRow,ref strShowShadow) ;

			// Arguments beginning with a backslash ("\\L", "\\R", "\\C", "\\B") are passed between
			// the cell texts. This row has three other texts, the same number as the widths in
			// colwidth.
			rtfFunc.PrintInTable(ref mrtf,"\\L", "...............................................................","\\R", "Registration No. (TIN)","\\L","\\B",TinNo);
			mrtf.EndTable();

			// A second table over the same widths follows, with empty cells and every column
			// listed in both removal arrays. This pairing of a filled row with an empty row recurs
			// after most labelled rows below.
			rtfFunc.DefineArray(ref LeftLineRemove,1,2,3);
			rtfFunc.DefineArray(ref RightLineRemove,1,2,3);
			rtfFunc.DefineArray(ref TopLineDisplay,3);
			mrtf.AddTable(ref colwidth,ref LeftLineRemove,ref RightLineRemove,ref TopLineDisplay,ref MergeCols1,ref MergeCols2,ref TopBorder,ref BottomBorder,ref LeftBorder,ref RightBorder,ref ColumnHeight,ref MergeRowNo,ref TableAlignment,ref ColDataAlignment,ref CellLeftMargin, ref CellRightMargin,ref CellTopMargin,ref CellBottomMargin,ref KeepRowtogether,inncol,ref MergeValue,ref TopBotBothBorder,ref CellAlignment,FontRotateOnMergeRow,ref strShowShadow) ;

			rtfFunc.PrintInTable(ref mrtf,"","","") ;
			mrtf.EndTable() ;

			// Dealer name row over two widths, 2000 and 9200, with the name after the "\\B"
			// marker.
			BottomBorder = false;
			RightBorder = true;
			TopBorder = false;
			rtfFunc.DefineArray(ref colwidth,2000,9200);
			rtfFunc.DefineArray(ref LeftLineRemove,1);
			rtfFunc.DefineArray(ref RightLineRemove,1);
			rtfFunc.DefineArray(ref TopLineDisplay,2);
			mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

			rtfFunc.PrintInTable(ref mrtf, "\\L", "1. Name of Dealer", "\\B", DlrName);
			mrtf.EndTable();
		
			rtfFunc.DefineArray(ref LeftLineRemove,1,2);
			rtfFunc.DefineArray(ref RightLineRemove,1,2);
			rtfFunc.DefineArray(ref TopLineDisplay,2);
			mrtf.AddTable(ref colwidth,ref LeftLineRemove,ref RightLineRemove,ref TopLineDisplay,ref MergeCols1,ref MergeCols2,ref TopBorder,ref BottomBorder,ref LeftBorder,ref RightBorder,ref ColumnHeight,ref MergeRowNo,ref TableAlignment,ref ColDataAlignment,ref CellLeftMargin, ref CellRightMargin,ref CellTopMargin,ref CellBottomMargin,ref KeepRowtogether,inncol,ref MergeValue,ref TopBotBothBorder,ref CellAlignment,FontRotateOnMergeRow,ref strShowShadow) ;
			// "2. Address" label row. Its second cell is left empty, and the address parts follow
			// in their own table.
			rtfFunc.PrintInTable(ref mrtf,"2. Address","") ;
			mrtf.EndTable() ;

			// The address rows are written in 9 point. The three rows share one table, so the
			// widths and borders set here apply to all of them.
			fontsize="9";
			mrtf.FontSize(ref fontsize,ref fb);
			rtfFunc.DefineArray(ref colwidth,2000,9200);
			rtfFunc.DefineArray(ref LeftLineRemove,1);
			rtfFunc.DefineArray(ref RightLineRemove,1);
			
			BottomBorder = false;
			RightBorder = true;
			TopBorder = false;
			rtfFunc.DefineArray(ref TopLineDisplay,2);
			mrtf.AddTable(ref colwidth,ref LeftLineRemove,ref RightLineRemove,ref TopLineDisplay,ref MergeCols1,ref MergeCols2,ref TopBorder,ref BottomBorder,ref LeftBorder,ref RightBorder,ref ColumnHeight,ref MergeRowNo,ref TableAlignment,ref ColDataAlignment,ref CellLeftMargin, ref CellRightMargin,ref CellTopMargin,ref CellBottomMargin,ref KeepRowtogether,inncol,ref MergeValue,ref TopBotBothBorder,ref CellAlignment,FontRotateOnMergeRow,ref strShowShadow) ;

			rtfFunc.PrintInTable(ref mrtf,"\\L","  Bldg. No/Name/Area","\\B",strbuilding) ;
			rtfFunc.PrintInTable(ref mrtf,"\\L","  Town/City","\\B",strcity);
			rtfFunc.PrintInTable(ref mrtf,"\\L","  District (State)","\\B",state) ;
			mrtf.EndTable() ;

			// For this one spacer table, the row height drops to 10, the top and bottom cell
			// margins to 0, the font to size 3 and all four border flags to false. The lines after
			// EndTable restore 10, 10, 150 and size 10, so only this table gets the small
			// settings.
			CellTopMargin = 0;
			CellBottomMargin = 0;
			ColumnHeight = 10;
			fontsize = "3";
			mrtf.FontSize(ref fontsize,ref fb);
			LeftBorder = false;
			BottomBorder = false;
			RightBorder = false;
			TopBorder = false;
			rtfFunc.DefineArray(ref TopLineDisplay, 2);
			rtfFunc.DefineArray(ref LeftLineRemove,1,2);
			rtfFunc.DefineArray(ref RightLineRemove,1,2);
			mrtf.AddTable(ref colwidth,ref LeftLineRemove,ref RightLineRemove,ref TopLineDisplay,ref MergeCols1,ref MergeCols2,ref TopBorder,ref BottomBorder,ref LeftBorder,ref RightBorder,ref ColumnHeight,ref MergeRowNo,ref TableAlignment,ref ColDataAlignment,ref CellLeftMargin, ref CellRightMargin,ref CellTopMargin,ref CellBottomMargin,ref KeepRowtogether,inncol,ref MergeValue,ref TopBotBothBorder,ref CellAlignment,FontRotateOnMergeRow,ref strShowShadow) ;
				
			rtfFunc.PrintInTable(ref mrtf,"\\L","","") ;
			mrtf.EndTable();

			CellTopMargin = 10;
			CellBottomMargin = 10;
			ColumnHeight = 150;
			fontsize = "10";
			mrtf.FontSize(ref fontsize,ref fb);
			// Only RightBorder is switched back on. LeftBorder, TopBorder and BottomBorder stay
			// false for the rest of the form.
			RightBorder = true;

			rtfFunc.DefineArray(ref LeftLineRemove,1);
			rtfFunc.DefineArray(ref RightLineRemove,1);
			rtfFunc.DefineArray(ref TopLineDisplay, 2,4);
			
			// Four widths, because the pin code and the email id share one row, each with its own
			// label cell.
			rtfFunc.DefineArray(ref colwidth,2000,4000,5000,9200);
			mrtf.AddTable(ref colwidth,ref LeftLineRemove,ref RightLineRemove,ref TopLineDisplay,ref MergeCols1,ref MergeCols2,ref TopBorder,ref BottomBorder,ref LeftBorder,ref RightBorder,ref ColumnHeight,ref MergeRowNo,ref TableAlignment,ref ColDataAlignment,ref CellLeftMargin, ref CellRightMargin,ref CellTopMargin,ref CellBottomMargin,ref KeepRowtogether,inncol,ref MergeValue,ref TopBotBothBorder,ref CellAlignment,FontRotateOnMergeRow,ref strShowShadow) ;
			
			rtfFunc.PrintInTable(ref mrtf, "\\L", "  Pin Code", "\\B", PinNo, "Email Id", "\\B", EmailId);
			mrtf.EndTable();
			
			CellTopMargin = 0;
			CellBottomMargin = 0;
			ColumnHeight = 10;
			fontsize = "3";
			mrtf.FontSize(ref fontsize,ref fb);
			LeftBorder = false;
			BottomBorder = false;
			RightBorder = false;
			TopBorder = false;
			// The same spacer settings as before, with all four columns in both removal lists and
			// the top-line list matching the row above.
			rtfFunc.DefineArray(ref TopLineDisplay, 2,4);
			rtfFunc.DefineArray(ref LeftLineRemove,1,2,3,4);
			rtfFunc.DefineArray(ref RightLineRemove,1,2,3,4);
			mrtf.AddTable(ref colwidth,ref LeftLineRemove,ref RightLineRemove,ref TopLineDisplay,ref MergeCols1,ref MergeCols2,ref TopBorder,ref BottomBorder,ref LeftBorder,ref RightBorder,ref ColumnHeight,ref MergeRowNo,ref TableAlignment,ref ColDataAlignment,ref CellLeftMargin, ref CellRightMargin,ref CellTopMargin,ref CellBottomMargin,ref KeepRowtogether,inncol,ref MergeValue,ref TopBotBothBorder,ref CellAlignment,FontRotateOnMergeRow,ref strShowShadow) ;
			
			rtfFunc.PrintInTable(ref mrtf, "\\L", "", "", "", "");
			mrtf.EndTable();

			CellTopMargin = 10;
			CellBottomMargin = 10;
			ColumnHeight = 150;
			fontsize = "10";
			mrtf.FontSize(ref fontsize,ref fb);
			RightBorder = true;
			rtfFunc.DefineArray(ref LeftLineRemove,1);
			rtfFunc.DefineArray(ref RightLineRemove,1);
			rtfFunc.DefineArray(ref TopLineDisplay, 2,4);

			// Widths change to 2000, 4500, 5800, 9200 for the telephone and fax row. The empty
			// table after it reuses them at the restored height of 150.
			rtfFunc.DefineArray(ref colwidth,2000,4500,5800,9200);
			mrtf.AddTable(ref colwidth,ref LeftLineRemove,ref RightLineRemove,ref TopLineDisplay,ref MergeCols1,ref MergeCols2,ref TopBorder,ref BottomBorder,ref LeftBorder,ref RightBorder,ref ColumnHeight,ref MergeRowNo,ref TableAlignment,ref ColDataAlignment,ref CellLeftMargin, ref CellRightMargin,ref CellTopMargin,ref CellBottomMargin,ref KeepRowtogether,inncol,ref MergeValue,ref TopBotBothBorder,ref CellAlignment,FontRotateOnMergeRow,ref strShowShadow) ;
			

			rtfFunc.PrintInTable(ref mrtf, "\\L", "  Telephone Number(s)", "\\B", TelNo, "FAX No.", "\\B", FaxNo);
			mrtf.EndTable();

			rtfFunc.DefineArray(ref LeftLineRemove,1,2,3,4);
			rtfFunc.DefineArray(ref RightLineRemove,1,2,3,4);
			rtfFunc.DefineArray(ref TopLineDisplay, 2,4);
			mrtf.AddTable(ref colwidth,ref LeftLineRemove,ref RightLineRemove,ref TopLineDisplay,ref MergeCols1,ref MergeCols2,ref TopBorder,ref BottomBorder,ref LeftBorder,ref RightBorder,ref ColumnHeight,ref MergeRowNo,ref TableAlignment,ref ColDataAlignment,ref CellLeftMargin, ref CellRightMargin,ref CellTopMargin,ref CellBottomMargin,ref KeepRowtogether,inncol,ref MergeValue,ref TopBotBothBorder,ref CellAlignment,FontRotateOnMergeRow,ref strShowShadow) ;
			rtfFunc.PrintInTable(ref mrtf, "", "","", "");
			mrtf.EndTable();
			fontsize="10";
			mrtf.FontSize(ref fontsize,ref fb);

			// From here on the date rows use two widths, 6500 and 9200: a long label cell, then
			// the value.
			rtfFunc.DefineArray(ref LeftLineRemove,1);
			rtfFunc.DefineArray(ref RightLineRemove,1);
			rtfFunc.DefineArray(ref TopLineDisplay, 2);
			rtfFunc.DefineArray(ref colwidth,6500,9200);
			mrtf.AddTable(ref colwidth,ref LeftLineRemove,ref RightLineRemove,ref TopLineDisplay,ref MergeCols1,ref MergeCols2,ref TopBorder,ref BottomBorder,ref LeftBorder,ref RightBorder,ref ColumnHeight,ref MergeRowNo,ref TableAlignment,ref ColDataAlignment,ref CellLeftMargin, ref CellRightMargin,ref CellTopMargin,ref CellBottomMargin,ref KeepRowtogether,inncol,ref MergeValue,ref TopBotBothBorder,ref CellAlignment,FontRotateOnMergeRow,ref strShowShadow) ;
			// DateOfOrder is parsed with Convert.ToDateTime, which follows the current culture and
			// throws FormatException on text it cannot read; that ends PrintRTF without writing
			// the rest of the form. A parsed value prints as two-digit day, abbreviated month name
			// and four-digit year. A blank value prints an empty cell.
			if (DateOfOrder != "") rtfFunc.PrintInTable(ref mrtf, "\\L","3. Date of order being appealed against      (DD / MM / YYYY)","\\B",Convert.ToDateTime(DateOfOrder).ToString("dd/MMM/yyyy") ?? ""); else rtfFunc.PrintInTable(ref mrtf, "\\L","3. Date of order being appealed against      (DD / MM / YYYY)","\\B","");
			mrtf.EndTable();

			rtfFunc.DefineArray(ref LeftLineRemove,1,2);
			rtfFunc.DefineArray(ref RightLineRemove,1,2);
			rtfFunc.DefineArray(ref TopLineDisplay, 2);
			mrtf.AddTable(ref colwidth,ref LeftLineRemove,ref RightLineRemove,ref TopLineDisplay,ref MergeCols1,ref MergeCols2,ref TopBorder,ref BottomBorder,ref LeftBorder,ref RightBorder,ref ColumnHeight,ref MergeRowNo,ref TableAlignment,ref ColDataAlignment,ref CellLeftMargin, ref CellRightMargin,ref CellTopMargin,ref CellBottomMargin,ref KeepRowtogether,inncol,ref MergeValue,ref TopBotBothBorder,ref CellAlignment,FontRotateOnMergeRow,ref strShowShadow) ;
			rtfFunc.PrintInTable(ref mrtf, "","") ;
			mrtf.EndTable() ;
				
			// This note is written as body text between tables, not as a table cell.
			WriteData="        (Please enclose Attested copy of the order) ";
			mrtf.TypeText(ref WriteData);
			mrtf.NewParaGraph();

			rtfFunc.DefineArray(ref LeftLineRemove, 1);
			rtfFunc.DefineArray(ref RightLineRemove, 1);
			rtfFunc.DefineArray(ref TopLineDisplay, 2);
			rtfFunc.DefineArray(ref colwidth,6500,9200);
			mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
			// DateofService is parsed the same way, but the formatted text is written back into
			// the field itself before printing.
			if (DateofService != "") DateofService = Convert.ToDateTime(DateofService).ToString("dd/MMM/yyyy");

			rtfFunc.PrintInTable(ref mrtf, "\\L", "4. Date of service of the order               (DD / MM / YYYY)", "\\B", DateofService ?? "");
			mrtf.EndTable() ;

			rtfFunc.DefineArray(ref LeftLineRemove, 1,2);
			rtfFunc.DefineArray(ref RightLineRemove, 1,2);
			rtfFunc.DefineArray(ref TopLineDisplay, 2);
			mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
			rtfFunc.PrintInTable(ref mrtf, "","") ;
			mrtf.EndTable() ;

			// This table holds two rows, an empty row and then the section row. A blank Sections
			// prints a line of underscores in its place.
			rtfFunc.DefineArray(ref LeftLineRemove, 1,2);
			rtfFunc.DefineArray(ref RightLineRemove, 1,2);
			rtfFunc.DefineArray(ref TopLineDisplay, 0);
			mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
			rtfFunc.PrintInTable(ref mrtf, "","");

			if (Sections != "") rtfFunc.PrintInTable(ref mrtf, "5.Section, under which order passed", "\\B", Sections); else rtfFunc.PrintInTable(ref mrtf, "5.Section, under which order passed", "\\B", "_______________");
			mrtf.EndTable();
			
			mrtf.NewParaGraph();
			mrtf.NewParaGraph();

			// Three columns and two rows. The total amount is joined onto its label in the first
			// cell, and tax, interest, penalty and others each follow their label inside one cell.
			// A blank amount therefore prints its label alone.
			RightBorder = true;
			rtfFunc.DefineArray(ref LeftLineRemove,1,3);
			rtfFunc.DefineArray(ref RightLineRemove, 1,2);
			rtfFunc.DefineArray(ref TopLineDisplay, 2,3);
			rtfFunc.DefineArray(ref colwidth,4000,6300,9200);
			mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
			rtfFunc.PrintInTable(ref mrtf, "\\L", "6. Disputed total amount Rs.   " + TotalAmt, "\\B", "Tax:    " + Tax, "\\B", "Interest:     " + Interest);
			rtfFunc.PrintInTable(ref mrtf, "\\L", "","\\B", "Penalty:    " + Penalty, "\\B", "Others:     " + Others);
			mrtf.EndTable() ;

			rtfFunc.DefineArray(ref LeftLineRemove,1,2,3);
			rtfFunc.DefineArray(ref RightLineRemove,1,2,3);
			rtfFunc.DefineArray(ref TopLineDisplay,2,3);
			mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
			rtfFunc.PrintInTable(ref mrtf, "", "", "");
			mrtf.EndTable() ;

			rtfFunc.DefineArray(ref LeftLineRemove,1);
			rtfFunc.DefineArray(ref RightLineRemove,1);
			rtfFunc.DefineArray(ref TopLineDisplay, 2);
			rtfFunc.DefineArray(ref colwidth,6500,9200);
			mrtf.AddTable(ref colwidth,ref LeftLineRemove,ref RightLineRemove,ref TopLineDisplay,ref MergeCols1,ref MergeCols2,ref TopBorder,ref BottomBorder,ref LeftBorder,ref RightBorder,ref ColumnHeight,ref MergeRowNo,ref TableAlignment,ref ColDataAlignment,ref CellLeftMargin, ref CellRightMargin,ref CellTopMargin,ref CellBottomMargin,ref KeepRowtogether,inncol,ref MergeValue,ref TopBotBothBorder,ref CellAlignment,FontRotateOnMergeRow,ref strShowShadow) ;
			// DateOf_filingApp is reformatted in place, in the same way as DateofService.
			if (DateOf_filingApp != "") DateOf_filingApp = Convert.ToDateTime(DateOf_filingApp).ToString("dd/MMM/yyyy");

			rtfFunc.PrintInTable(ref mrtf, "\\L","7. Date of filing of appeal               (DD / MM / YYYY)","\\B", DateOf_filingApp ?? "");
			mrtf.EndTable() ;

			rtfFunc.DefineArray(ref LeftLineRemove,1,2);
			rtfFunc.DefineArray(ref RightLineRemove,1,2);
			rtfFunc.DefineArray(ref TopLineDisplay, 2);
			mrtf.AddTable(ref colwidth,ref LeftLineRemove,ref RightLineRemove,ref TopLineDisplay,ref MergeCols1,ref MergeCols2,ref TopBorder,ref BottomBorder,ref LeftBorder,ref RightBorder,ref ColumnHeight,ref MergeRowNo,ref TableAlignment,ref ColDataAlignment,ref CellLeftMargin, ref CellRightMargin,ref CellTopMargin,ref CellBottomMargin,ref KeepRowtogether,inncol,ref MergeValue,ref TopBotBothBorder,ref CellAlignment,FontRotateOnMergeRow,ref strShowShadow) ;
			rtfFunc.PrintInTable(ref mrtf, "","") ;
			mrtf.EndTable() ;
			mrtf.EndTable();

			// Six widths and no PrintInTable. The six writes go in this order: question, "Yes",
			// marker, empty text, "No", marker. MoveNextRow is called before EndTable.
			rtfFunc.DefineArray(ref colwidth,6000,6500,7000,7500,8000,8500);
			rtfFunc.DefineArray(ref LeftLineRemove,1,2,3,4,5,6);
			rtfFunc.DefineArray(ref RightLineRemove,1,2,3,4,5,6);
			rtfFunc.DefineArray(ref TopLineDisplay, 0);
			mrtf.AddTable(ref colwidth,ref LeftLineRemove,ref RightLineRemove,ref TopLineDisplay,ref MergeCols1,ref MergeCols2,ref TopBorder,ref BottomBorder,ref LeftBorder,ref RightBorder,ref ColumnHeight,ref MergeRowNo,ref TableAlignment,ref ColDataAlignment,ref CellLeftMargin, ref CellRightMargin,ref CellTopMargin,ref CellBottomMargin,ref KeepRowtogether,inncol,ref MergeValue,ref TopBotBothBorder,ref CellAlignment,FontRotateOnMergeRow,ref strShowShadow) ;

			TypeTableText = "8. Whether Amount as required U/S 82(3) is deposited";
			mrtf.TypeTableText(ref TypeTableText);
			TypeTableText = "Yes";
			mrtf.TypeTableText(ref TypeTableText);
			// When Is_Deposited is exactly "TRUE", Check's character follows Yes and funcheck's
			// follows No. Any other value, blank included, swaps them, so a blank answer prints
			// the same as any other value that is not TRUE.
			if (Is_Deposited == "TRUE") Check(mrtf); else funcheck(mrtf);

			TypeTableText ="";
			mrtf.TypeTableText(ref TypeTableText);
			TypeTableText = "No";
			mrtf.TypeTableText(ref TypeTableText);
			if (Is_Deposited=="TRUE")funcheck(mrtf); else Check(mrtf);
			mrtf.MoveNextRow();
			mrtf.EndTable() ;

			// LeftLineRemove, RightLineRemove and TopLineDisplay are not reset here, so this
			// two-width table gets the lists set for the Yes/No table.
			mrtf.NewParaGraph();
			rtfFunc.DefineArray(ref colwidth,4000,6500);
			mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
			// A blank GiveDetail or Amount_Stay prints a row of underscores without the "\\B"
			// marker. The blank-amount label also starts with a space.
			if (GiveDetail != "") rtfFunc.PrintInTable(ref mrtf, "\\L", " If yes, then give details ", "\\B", GiveDetail); else rtfFunc.PrintInTable(ref mrtf, "\\L", " If yes, then give details ", " __________________ ");
			if (Amount_Stay != "") rtfFunc.PrintInTable(ref mrtf, "\\L", "9. Amount for which stay is requested Rs. ", "\\B", Amount_Stay); else rtfFunc.PrintInTable(ref mrtf, "\\L", " 9. Amount for which stay is requested Rs. ", " __________________ ");
			mrtf.EndTable();
			mrtf.NewParaGraph();

			// The reasons heading is plain text. Each reason line below starts with a new
			// paragraph.
			WriteData="10. Reasons for stay of recovery of the disputed amount    ";
			mrtf.TypeText(ref WriteData);
			string R = "";
			if (Ds.Tables.Count > 0) 
			{
				if (Ds.Tables[1].Rows.Count > 0) 
				{
					// The loop header has no increment. i is raised inside the body before the
					// line is built, so row 0 is written as "1 " plus its reason, row 1 as "2 "
					// plus its reason, and so on.
					for (int i = 0; i < Ds.Tables[1].Rows.Count ; ) 
					{
						if (Ds.Tables[1].Rows[i]["Reason"].ToString() != "") 
							R = Ds.Tables[1].Rows[i]["Reason"].ToString();
						mrtf.NewParaGraph();
						i = i + 1;
						WriteData = i + " " + R;
						mrtf.TypeText(ref WriteData);
					}
				}
				else
				{
					// When table 1 has no rows, three numbered lines "1. ", "2." and "3." are
					// written with no reason text.
					mrtf.NewParaGraph();
					WriteData = "1. ";
					mrtf.TypeText(ref WriteData);
					mrtf.NewParaGraph();
					WriteData="2.";
					mrtf.TypeText(ref WriteData);
					mrtf.NewParaGraph();
					WriteData="3.";
					mrtf.TypeText(ref WriteData);
				}
			}

			mrtf.NewParaGraph();


			// Applicant signature block: all borders off, a place row over three widths, then
			// date, name and status over four.
			LeftBorder = false;
			BottomBorder = false;
			RightBorder = false;
			TopBorder = false;
			rtfFunc.DefineArray(ref colwidth,1000,5000,9200);
			
			rtfFunc.DefineArray(ref LeftLineRemove,1,2,3);
			rtfFunc.DefineArray(ref RightLineRemove,1,2,3);
			rtfFunc.DefineArray(ref TopLineDisplay,0);
			mrtf.AddTable(ref colwidth,ref LeftLineRemove,ref RightLineRemove,ref TopLineDisplay,ref MergeCols1,ref MergeCols2,ref TopBorder,ref BottomBorder,ref LeftBorder,ref RightBorder,ref ColumnHeight,ref MergeRowNo,ref TableAlignment,ref ColDataAlignment,ref CellLeftMargin, ref CellRightMargin,ref CellTopMargin,ref CellBottomMargin,ref KeepRowtogether,inncol,ref MergeValue,ref TopBotBothBorder,ref CellAlignment,FontRotateOnMergeRow,ref strShowShadow) ;

			
			rtfFunc.PrintInTable(ref mrtf,"\\L","Place :", "\\B", ARvat20Place, "\\C", "Signature");
			mrtf.EndTable();
			
			rtfFunc.DefineArray(ref colwidth,1000,4000, 5000,9200);
			rtfFunc.DefineArray(ref LeftLineRemove,1,2,3,4);
			rtfFunc.DefineArray(ref RightLineRemove,1,2,3,4);
			mrtf.AddTable(ref colwidth,ref LeftLineRemove,ref RightLineRemove,ref TopLineDisplay,ref MergeCols1,ref MergeCols2,ref TopBorder,ref BottomBorder,ref LeftBorder,ref RightBorder,ref ColumnHeight,ref MergeRowNo,ref TableAlignment,ref ColDataAlignment,ref CellLeftMargin, ref CellRightMargin,ref CellTopMargin,ref CellBottomMargin,ref KeepRowtogether,inncol,ref MergeValue,ref TopBotBothBorder,ref CellAlignment,FontRotateOnMergeRow,ref strShowShadow) ;
			// The applicant date is parsed like the other dates. When it is blank, the date cell
			// is empty and the name still prints.
			if (ARvat20Date != "") rtfFunc.PrintInTable(ref mrtf, "\\L", "Date :", "\\B", Convert.ToDateTime(ARvat20Date).ToString("dd/MMM/yyyy"), "\\L", "Name :", "\\B", AFullNameFirst); else rtfFunc.PrintInTable(ref mrtf, "\\L", "Date :", "", "\\L","Name :  ", "\\B", AFullNameFirst);
			// The status row leaves its first two cells empty, so "Status" lines up under "Name
			// :".
			rtfFunc.PrintInTable(ref mrtf,"","","\\L", "Status  ","\\B",AStatus);
			 mrtf.EndTable();

			// Verification heading in 11 point bold and centred, followed by two empty paragraphs.
			mrtf.FontBold (ref T);
			fontsize = "11";
			mrtf.FontSize(ref fontsize,ref fb);
			WriteData = "Verification ";
			mrtf.Alignment("C");
			mrtf.TypeText(ref WriteData);

			mrtf.Alignment("C");
			mrtf.NewParaGraph();
			
			mrtf.NewParaGraph();

			// The statement goes back to 10 point, not bold and left-aligned. These settings stay
			// in force through the instructions at the end of the form.
			mrtf.FontBold (ref F);
			fontsize = "10";
			mrtf.Alignment("L");
			mrtf.FontSize(ref fontsize,ref fb);
			WriteData = "I verify that the information given in this form and its enclosures (if any) is true and correct to the";
			mrtf.TypeText(ref WriteData);
			mrtf.NewParaGraph();
			WriteData = "best of my knowledge and belief and nothing has been concealed";
			mrtf.TypeText(ref WriteData);
			mrtf.NewParaGraph();
			mrtf.NewParaGraph();
			mrtf.NewParaGraph();

			// Verifier signature block, with the same layout as the applicant block but filled
			// from the Var fields.
			LeftBorder = false;
			BottomBorder = false;
			RightBorder = false;
			TopBorder = false;
			rtfFunc.DefineArray(ref colwidth,1000,5000,9200);
			
			rtfFunc.DefineArray(ref LeftLineRemove,1,2,3);
			rtfFunc.DefineArray(ref RightLineRemove,1,2,3);
			rtfFunc.DefineArray(ref TopLineDisplay,0);
			mrtf.AddTable(ref colwidth,ref LeftLineRemove,ref RightLineRemove,ref TopLineDisplay,ref MergeCols1,ref MergeCols2,ref TopBorder,ref BottomBorder,ref LeftBorder,ref RightBorder,ref ColumnHeight,ref MergeRowNo,ref TableAlignment,ref ColDataAlignment,ref CellLeftMargin, ref CellRightMargin,ref CellTopMargin,ref CellBottomMargin,ref KeepRowtogether,inncol,ref MergeValue,ref TopBotBothBorder,ref CellAlignment,FontRotateOnMergeRow,ref strShowShadow) ;
			
			rtfFunc.PrintInTable(ref mrtf,"\\L","Place :", "\\B", VarRvat20Place, "\\C","Signature");
			mrtf.EndTable();
		
			rtfFunc.DefineArray(ref colwidth,1000,4000, 5000,9200);
			rtfFunc.DefineArray(ref LeftLineRemove,1,2,3,4);
			rtfFunc.DefineArray(ref RightLineRemove,1,2,3,4);
			mrtf.AddTable(ref colwidth,ref LeftLineRemove,ref RightLineRemove,ref TopLineDisplay,ref MergeCols1,ref MergeCols2,ref TopBorder,ref BottomBorder,ref LeftBorder,ref RightBorder,ref ColumnHeight,ref MergeRowNo,ref TableAlignment,ref ColDataAlignment,ref CellLeftMargin, ref CellRightMargin,ref CellTopMargin,ref CellBottomMargin,ref KeepRowtogether,inncol,ref MergeValue,ref TopBotBothBorder,ref CellAlignment,FontRotateOnMergeRow,ref strShowShadow) ;
			// The verifier date follows the same blank-or-parse rule as the applicant date.
			if (VarRvat20Date != "") rtfFunc.PrintInTable(ref mrtf, "\\L", "Date :", "\\B", Convert.ToDateTime(VarRvat20Date).ToString("dd/MMM/yyyy"), "\\L", "Name :", "\\B", VarFullNameFirst);
			else rtfFunc.PrintInTable(ref mrtf, "\\L", "Date :", "", "\\L", "Name   :", "\\B", VarFullNameFirst);
			rtfFunc.PrintInTable(ref mrtf, "", "", "\\L", "Status", "\\B", VarStatus);
			mrtf.EndTable() ;
			mrtf.NewParaGraph();

			// Fixed instruction lines, one paragraph each, written with the font and alignment
			// left by the verification statement.
			WriteData = "Instructions:";
			mrtf.TypeText(ref WriteData);
			mrtf.NewParaGraph();
			WriteData = "1. Please read the instructions carefully";
			mrtf.TypeText(ref WriteData);
			mrtf.NewParaGraph();
			WriteData = "2. All the entries should be filled in capital letters";
			mrtf.TypeText(ref WriteData);
			mrtf.NewParaGraph();
			WriteData = "3. Tick[]applicable in option boxes";
			mrtf.TypeText(ref WriteData);
			mrtf.NewParaGraph();
			WriteData = "4. Enclose proof of payment of undisputed demand";
			mrtf.TypeText(ref WriteData);
			mrtf.NewParaGraph();
			WriteData = "5. Enclose proof of filing of appeal.";
			mrtf.TypeText(ref WriteData);
			mrtf.NewParaGraph();
			WriteData = "6. Enclose proof of deposit u/s 82(3)";
			mrtf.TypeText(ref WriteData);
			mrtf.NewParaGraph();
			WriteData = "7. This Form should be verified and signed by:";
			mrtf.TypeText(ref WriteData);
			mrtf.NewParaGraph();
			WriteData = "  a. Proprietor, in case of Proprietorship concern";
			mrtf.TypeText(ref WriteData);
			mrtf.NewParaGraph();
			WriteData = "   b. Managing Partner, in case of Partnership firm and where there is no Managing Partner, by all the partners if ";
			mrtf.TypeText(ref WriteData);
			mrtf.NewParaGraph();
			WriteData = "   there is no registered partnership deed and in case of a registered partnership deed by any one of them.";
			mrtf.TypeText(ref WriteData);
			mrtf.NewParaGraph();
			WriteData = "c. Managing Director or authorized signatory, in case of a Company";
			mrtf.TypeText(ref WriteData);
			mrtf.NewParaGraph();
			WriteData = "d. Karta, in case of Hindu Undivided Family";
			mrtf.TypeText(ref WriteData);
			mrtf.NewParaGraph();
			WriteData = "e. Authorised signatory, in all other cases";
			mrtf.TypeText(ref WriteData);
			mrtf.NewParaGraph();
			WriteData = "8. Enclose additional sheet(s) in case you are not able to provide all details in this space provided";
			mrtf.TypeText(ref WriteData);
			mrtf.NewParaGraph();
			WriteData = "9. Enclose all documents/ evidence that you want to be considered regarding your application";
			mrtf.TypeText(ref WriteData);
			mrtf.NewParaGraph();
			#endregion
		}
		/// <summary>
		/// Switches the font to Wingdings 2 and writes the single character with code 82 into the
		/// current table cell. It then switches back to Times New Roman, sets left alignment and
		/// returns the same RTF object it received; PrintRTF ignores that return value.
		/// </summary>
		public RTF Check(RTF mrtf)
		{
			string fcallName = "wingdings 2";
			mrtf.FontName(ref fcallName);
			string MyString = System.Convert.ToString((char)82);
			mrtf.TypeTableText(ref MyString);
			fcallName = "Times New Roman";
			mrtf.FontName(ref fcallName);
			string l = "L";
			mrtf.Alignment(l);
			return mrtf;
		}
		/// <summary>
		/// Same steps as Check but writes character code 48, is static and returns nothing. The two
		/// methods differ only in that code, so the order in which PrintRTF calls them marks which
		/// of Yes and No was chosen.
		/// </summary>
		public static void funcheck(RTF mrtf)
		{
			string fcallName = "wingdings 2";
			mrtf.FontName(ref fcallName);
			string MyString = System.Convert.ToString((char)48);
			mrtf.TypeTableText(ref MyString);
			fcallName = "Times New Roman";
			mrtf.FontName(ref fcallName);
			string l = "L";
			mrtf.Alignment(l);
		}
		#endregion
	}
}
