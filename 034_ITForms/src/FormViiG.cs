/*
 * Renders a registration application for a government department, with its instruction pages and
 * two annexures, as one RTF document by driving an RTFDoc.RTF writer call by call from top to
 * bottom. The constructor keeps a DataSet and a client code. printRTF reads the first row of table
 * 0 for most answers, table 2 for signatories, table 3 for checklist flags and table 4 for the
 * place, and fetches names, addresses and bank accounts through CalriMex helpers keyed by that
 * code. Most blocks follow one order: set column positions and border flags in fields, call
 * AddTable, write one cell per column, then MoveNextRow and EndTable. Those fields are shared by
 * every table, so a value set for one block stays in force until it is reassigned.
 */
using System;
using System.Data;
using RTFDoc;
using CalriMex;
using CalriMex.Function;

	/// <summary>
	/// Holds the source DataSet, the client code and a set of table-layout fields that every
	/// AddTable call in printRTF receives by reference. Because the same fields serve every table,
	/// the order in which printRTF assigns them matters: each table inherits whatever the previous
	/// block left behind. An instance keeps that layout state after printing, so a second printRTF
	/// call on the same object starts from the border flags, column arrays and found-flag that the
	/// first call ended with.
	/// </summary>
	public class FormViiG
	{
		/// <summary>
		/// The constructor overwrites this with the caller's DataSet, so the instance created here
		/// is never read by printRTF.
		/// </summary>
		private System.Data.DataSet ds = new System.Data.DataSet();

		/// <summary>
		/// The layout settings from ColsHight to strShowShadow are never assigned in this class.
		/// They keep their default values (zero, false or null) unless AddTable, which receives
		/// most of them by ref, writes back into them; any value it writes then carries into the
		/// next table, because the same fields are passed every time.
		/// </summary>
		private short ColsHight;
		private short MergeRowNo;
		private string TableAlignment;
		private string ColDataAlignment;
		private short CellLeftMargin;
		private short CellRightMargin;
		private short CellTopMargin;
		private short CellBottomMargin;
		private bool KeepRowTogether;
		private bool inncol;
		private string MergeValue;
		private byte TopBotBothBorder;
		private string CellAllignment;
		private bool FontRotateOnMergeRow;
		private string strShowShadow;
		private string TypeTableText;
		/// <summary>
		/// Column positions for the next AddTable call. DefineArray refills it before most tables,
		/// and in every block here the number of entries equals the number of cells written per
		/// row, e.g. four entries for the four receipt cells and three for each numbered item.
		/// Adding or removing a cell in a row means changing this list to match.
		/// </summary>
		private short[] colswidth = new short[0];
		/// <summary>
		/// Line-removal lists that start empty. They are set only for the item-14 table and the
		/// Annexure-B sub-table, and each time they are set back to 0 before the next table.
		/// </summary>
		private short[] RemoveLeftLine = new short[0];
		private short[] RemoveRightLine = new short[0];
		/// <summary>
		/// Passed to every AddTable call. Once set to 2 and 4 for the receipt table it keeps those
		/// values for every later table until the Annexure-B sub-table sets it to 4.
		/// </summary>
		private short[] DisplayTopLine = new short[0];
		/// <summary>
		/// The two merge lists are never filled, so every table is built with both empty.
		/// </summary>
		private short[] MergeColsOfFirRow = new short[0];
		private short[] MergeColsOfSecRow = new short[0];
		private short[] TopLineDisplay = new short[0];
		private short[] BottomLineDisplay = new short[0];
		/// <summary>
		/// Border switches handed by ref to AddTable. printRTF changes them only at block
		/// boundaries, so each value holds for every following table until the next assignment; for
		/// example all four are true from item 1 until Annexure-B turns the bottom border off.
		/// </summary>
		private bool LeftBorder = true;
		private bool RightBorder = true;
		private bool BottomBorder = true;
		private bool TopBorder = true;
		/// <summary>
		/// T and t start true, F and f start false. They are passed by ref as the on and off
		/// arguments to FontBold and FontUnderline throughout printRTF, with t and f used around
		/// the applicant sentence and the signature lines.
		/// </summary>
		private bool T = true;
		private bool F;
		private bool t = true;
		private bool f;
		/// <summary>
		/// Passed unchanged as the second FontSize argument; the class never sets it, so it stays
		/// at its default.
		/// </summary>
		private byte InCPI;
		/// <summary>
		/// Scratch text for the applicant sentence and the status and date lines, used the same way
		/// as the local TypeTableText.
		/// </summary>
		private string typetext = "";
		/// <summary>
		/// Found-flag shared by the tick-box groups: a loop sets it to 1 when a code matches, and
		/// funcheck is written for that box only while it is still 0.
		/// </summary>
		private int check;
		/// <summary>
		/// Supplies DefineArray, which fills the layout arrays from a list of numbers, and
		/// PrintInTable, which in this class writes a whole row per call without a following
		/// MoveNextRow.
		/// </summary>
		private RTFFunctions rtfFunc = new RTFFunctions();
		/// <summary>
		/// Font size text passed by ref to FontSize. printRTF drops it to 8 for one heading line
		/// and sets it back to 10 straight after.
		/// </summary>
		private string FontSizeSizeStr = "10";
		/// <summary>
		/// Client code passed to every lookup printRTF makes: the applicant details, each address
		/// and the bank accounts.
		/// </summary>
		private string CodeNo;

		/// <summary>
		/// Keeps both arguments for printRTF without reading them. printRTF indexes Tables[0], [2],
		/// [3] and [4] of data, so it must hold at least five tables; empty tables only blank the
		/// answers, but a missing table makes the DataTableCollection indexer throw.
		/// </summary>
		public FormViiG(System.Data.DataSet data, string cCode)
		{
			ds = data;
			CodeNo = cCode;
		}

		/// <summary>
		/// Writes one table cell holding character code 82 in the "wingdings 2" font in bold, then
		/// switches back to Times New Roman, left alignment and non-bold. It writes through
		/// TypeTableText, so it must be called while a table row is open and it consumes exactly
		/// one column. Whatever font, alignment or bold state the caller had set is replaced by
		/// these values on return, so callers re-set bold themselves if the next cell needs it.
		/// </summary>
		public static void Check(RTFDoc.RTF mrtf)
		{
			//bold
			bool B = true; bool bf = false;
			mrtf.FontBold(ref B);
			//wingdings font name
			string FN = "wingdings 2";
			// The font is switched before the cell text is written, so the character is rendered
			// in this font rather than the body font.
			mrtf.FontName(ref FN);
			//for tick mark
			string TypeTableText = Convert.ToString(Convert.ToChar(82));
			mrtf.TypeTableText(ref TypeTableText);
			//regular fon-name
			FN = "Times New Roman";
			// Restoring the body font here means the next cell goes back to Times New Roman; any
			// other font the caller had set is not restored.
			mrtf.FontName(ref FN);
			//alignment
			string align = "L";
			// Alignment is forced to left for whatever is written next, whether or not the caller
			// had set another alignment.
			mrtf.Alignment(align);
			mrtf.FontBold(ref bf);
		}
		/// <summary>
		/// Same steps as Check, writing character code 48 instead. printRTF writes it for every box
		/// whose code is not selected and for every box when no data row exists, so each box cell
		/// is filled by one of the two helpers and the column count of the row is kept.
		/// </summary>
		public static void funcheck(RTFDoc.RTF mrtf)
		{
			//bold
			bool B = true; bool bf = false;
			mrtf.FontBold(ref B);
			//wingdings font name
			string FN = "wingdings 2";
			mrtf.FontName(ref FN);
			string TypeTableText = Convert.ToString(Convert.ToChar(48));
			mrtf.TypeTableText(ref TypeTableText);
			//regular fon-name
			FN = "Times New Roman";
			mrtf.FontName(ref FN);
			//alignment
			string align = "L";
			mrtf.Alignment(align);
			mrtf.FontBold(ref bf);
		}
		
		/// <summary>
		/// Writes the entire form into mrtf in reading order; the sequence of calls is the layout,
		/// so moving a block moves it on the page. It opens a data reader for each of up to three
		/// address lookups and closes each before the next, and calls the applicant and bank
		/// lookups once each. Most answer cells use one guard: take row 0 of table 0 if it exists,
		/// otherwise write an empty or label-only cell, so the number of cells per row is the same
		/// either way.
		/// </summary>
		public void printRTF(RTFDoc.RTF mrtf)
		{
			string mFileName = "form24.rtf";
			string TypeTableText = "";
			bool bfalse = true;
			// The file name is handed to the writer before any content is added.
			mrtf.Add(ref mFileName);
			//heading
			mrtf.Alignment("C");
			// bfalse holds true, so this and every later FontBold(ref bfalse) or FontUnderline(ref
			// bfalse) turns the style on; B, declared below, holds false and turns it off.
			mrtf.FontBold(ref bfalse);
			TypeTableText = "FORM-VIIG";
			mrtf.TypeText(ref TypeTableText);
			mrtf.NewParaGraph();
			mrtf.Alignment("C");
			bool B = false;
			mrtf.FontBold(ref B);
			TypeTableText = "Department of Commercial Texes, Government of Uttar Pradesh";
			mrtf.TypeText(ref TypeTableText);
			mrtf.NewParaGraph();
			TypeTableText = "[See rule-32(1) of the UPVAT Rules,2008]";
			mrtf.TypeText(ref TypeTableText);
			mrtf.NewParaGraph();
			mrtf.FontBold(ref bfalse);
			TypeTableText = "Application of Registration for Government Departments";
			mrtf.TypeText(ref TypeTableText);
			mrtf.NewParaGraph();
			mrtf.FontBold(ref B);
			mrtf.Alignment("R");
			// The instruction line is set at size 8 and the size is restored to 10 right after, so
			// later text is unaffected.
			FontSizeSizeStr = "8";
			//FontSize
			mrtf.FontSize(ref FontSizeSizeStr, ref InCPI);
			TypeTableText = "[Before filling the form read the instructions]";
			mrtf.TypeText(ref TypeTableText);
			mrtf.NewParaGraph();
			FontSizeSizeStr = "10";
			//FontSize
			mrtf.FontSize(ref FontSizeSizeStr, ref InCPI);
			mrtf.Alignment("L");
			//FontSize
			mrtf.FontSize(ref FontSizeSizeStr, ref InCPI);
			TypeTableText = "To";
			mrtf.TypeText(ref TypeTableText);
			mrtf.NewParaGraph();
			// The spacing in this line is fixed text; the receipt values themselves go into the
			// table that follows.
			TypeTableText = "Registering Authority,                                        Receipt No.                                        Date";
			mrtf.TypeText(ref TypeTableText);
			mrtf.NewParaGraph();
			string strr1 = "";
			string strr2 = "";
			// ToName and Rcno are read with explicit DBNull checks; with no row, or a null field,
			// the first two receipt cells print empty.
			if (ds.Tables[0].Rows.Count > 0)
			{
				if (ds.Tables[0].Rows[0]["ToName"] != DBNull.Value)
					strr1 = ds.Tables[0].Rows[0]["ToName"].ToString();
				if (ds.Tables[0].Rows[0]["Rcno"] != DBNull.Value)
					strr2 = ds.Tables[0].Rows[0]["Rcno"].ToString();
			}
			// Only the right border is on for this four-column table. It carries ToName, Rcno, a
			// blank cell and the current date in bold; RightBorder stays true into the next
			// assignment block, which turns it off.
			LeftBorder = false;
			RightBorder = true;
			BottomBorder = false;
			TopBorder = false;
			rtfFunc.DefineArray(ref colswidth, 3500, 6000, 6200, 8600);
			rtfFunc.DefineArray(ref DisplayTopLine, 2, 4);
			//for columns
			mrtf.AddTable(ref colswidth, ref RemoveLeftLine, ref RemoveRightLine, ref DisplayTopLine, ref MergeColsOfFirRow, ref MergeColsOfSecRow, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColsHight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowTogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAllignment, FontRotateOnMergeRow, ref strShowShadow);
			TypeTableText = strr1;
			mrtf.TypeTableText(ref TypeTableText);
			TypeTableText = strr2;
			mrtf.TypeTableText(ref TypeTableText);
			TypeTableText = "";
			mrtf.TypeTableText(ref TypeTableText);
			mrtf.FontBold(ref t);
			// This is the machine's current date in the current culture's short date format, not a
			// stored value.
			TypeTableText = (DateTime.Now.ToShortDateString()) + "";
			mrtf.TypeTableText(ref TypeTableText);
			mrtf.FontBold(ref f);
			mrtf.MoveNextRow();
			mrtf.EndTable();

			// Same widths with every border off and four empty cells, giving one blank row before
			// the letter text.
			LeftBorder = false;
			RightBorder = false;
			BottomBorder = false;
			TopBorder = false;
			rtfFunc.DefineArray(ref colswidth, 3500, 6000, 6200, 8600);
			rtfFunc.DefineArray(ref DisplayTopLine, 2, 4);
			//for columns
			mrtf.AddTable(ref colswidth, ref RemoveLeftLine, ref RemoveRightLine, ref DisplayTopLine, ref MergeColsOfFirRow, ref MergeColsOfSecRow, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColsHight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowTogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAllignment, FontRotateOnMergeRow, ref strShowShadow);
			TypeTableText = "";
			mrtf.TypeTableText(ref TypeTableText);
			TypeTableText = "";
			mrtf.TypeTableText(ref TypeTableText);
			TypeTableText = "";
			mrtf.TypeTableText(ref TypeTableText);
			TypeTableText = "";
			mrtf.TypeTableText(ref TypeTableText);
			mrtf.MoveNextRow();
			mrtf.EndTable();
			mrtf.NewParaGraph();
			string desig = "";
			// Applicant details come from this lookup, called with CodeNo and 7. Its first row
			// supplies namert, fnamert and desig for the opening sentence, the declaration and the
			// status lines on both annexures.
			System.Data.DataTable DsForm=new CalriMex.Function.Function().GetClientAddres(CodeNo,7);
			// desig is captured once here and reused in the status lines further down; with no row
			// it stays empty and those lines print the label alone.
			if(DsForm.Rows.Count>0)				
			desig=DsForm.Rows[0]["desig"].ToString();
				
			TypeTableText = "Sir.";
			mrtf.TypeText(ref TypeTableText);
			mrtf.NewParaGraph();

			// With a row, the name, the parent name and the designation are written bold between
			// the fixed labels, and bold is switched off before each label. Without a row the
			// labels are written alone, so the sentence keeps the same shape and spacing.
			if (DsForm.Rows.Count > 0)
			{
				typetext = "           I   ";
				mrtf.TypeText(ref typetext);
				mrtf.FontBold(ref t);
				typetext = DsForm.Rows[0]["namert"].ToString();
				mrtf.TypeText(ref typetext);
				mrtf.FontBold(ref f);
				typetext = "                   s/o, d/o, w/o  ";
				mrtf.TypeText(ref typetext);
				mrtf.FontBold(ref t);
				typetext = DsForm.Rows[0]["fnamert"].ToString();
				mrtf.TypeText(ref typetext);
				mrtf.FontBold(ref f);
				typetext = "                        status  ";
				mrtf.TypeText(ref typetext);
				mrtf.FontBold(ref t);
				typetext = DsForm.Rows[0]["desig"].ToString();
				mrtf.TypeText(ref typetext);
				mrtf.FontBold(ref f);
				typetext = ",";
				mrtf.TypeText(ref typetext);
			}
			else
			{
				typetext = "           I   ";
				mrtf.TypeText(ref typetext);
				typetext = "                   s/o, d/o, w/o  ";
				mrtf.TypeText(ref typetext); 
				typetext = "                        status  ";
				mrtf.TypeText(ref typetext);
				typetext = ",";
				mrtf.TypeText(ref typetext);
			}
			mrtf.NewParaGraph();
			TypeTableText = "hereby apply for the registration under Section-17 of UP Value Added Tax";
			mrtf.TypeText(ref TypeTableText);
			mrtf.NewParaGraph();
			TypeTableText = "Ordinance,2007 and allotment of Taxpayers Identification Number. For the purpose of registration I furnish";
			mrtf.TypeText(ref TypeTableText);
			mrtf.NewParaGraph();
			TypeTableText = "the particulars of business as follows;";
			mrtf.TypeText(ref TypeTableText);
			mrtf.NewParaGraph();

			// From here all four borders are on and stay on for every table until Annexure-B
			// changes the bottom and top borders.
			LeftBorder = true;
			RightBorder = true;
			TopBorder = true;
			BottomBorder = true;
			// Three columns per numbered item: serial number, question label and the answer cell.
			// Each item is its own table, opened, filled with three cells, moved to the next row
			// and ended.
			rtfFunc.DefineArray(ref colswidth, 200, 2550, 8600);
			//for columns
			mrtf.AddTable(ref colswidth, ref RemoveLeftLine, ref RemoveRightLine, ref DisplayTopLine, ref MergeColsOfFirRow, ref MergeColsOfSecRow, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColsHight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowTogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAllignment, FontRotateOnMergeRow, ref strShowShadow);
			TypeTableText = "1.";
			mrtf.TypeTableText(ref TypeTableText);
			TypeTableText = "Name & Address of Government Department";
			mrtf.TypeTableText(ref TypeTableText);

			string Value1 = "";
			string Value2 = "";
			string[] Value3;
			// Bold is switched on only after the two label cells, so just the answer cell is bold;
			// FontBold(ref F) after EndTable switches it back off before the next item.
			mrtf.FontBold(ref T);
			
			if (ds.Tables[0].Rows.Count > 0)
			{
				// cDeptName does not hold the address text but two numbers joined by '~'; an empty
				// value skips the lookup and leaves the answer cell blank.
				if (ds.Tables[0].Rows[0]["cDeptName"].ToString() != "")
				{
					Value1 = ds.Tables[0].Rows[0]["cDeptName"].ToString();
					// Split must yield at least two pieces, each convertible to Int16, or the
					// indexing and conversions below throw; e.g. "3~12" gives Value3[0] = "3" and
					// Value3[1] = "12".
					Value3 = Value1.Split('~');             
					bool IsAddress = true;
					// The piece after '~' is passed before the piece in front of it: for "3~12"
					// the call receives 12 and then 3, together with the "Address" text, CodeNo
					// and IsAddress = true.
					System.Data.IDataReader DataReader = (new CalriMex.Pridedor()).GetClientDetailAddress
						("Address", CodeNo,
						Convert.ToInt16(Value3[1]),
						Convert.ToInt16(Value3[0]),
						IsAddress);
					// Only the first returned address row is used. If no row is read,
					// the value cell is left blank.
					TypeTableText = "";
					if (DataReader.Read())
					{
						// Each non-blank, trimmed part is appended followed by ", " in the fixed
						// order flatno, hno, bunm, street, area, postoffice, taluka, city,
						// district, pin and state; blank parts are skipped entirely, so no empty
						// separators appear between present parts.
						if (DataReader["flatno"].ToString().Trim() != "")
							Value2 += DataReader["flatno"].ToString().Trim() + ", ";
						if (DataReader["hno"].ToString().Trim() != "")
							Value2 += DataReader["hno"].ToString().Trim() + ", ";
						if (DataReader["bunm"].ToString().Trim() != "")
							Value2 += DataReader["bunm"].ToString().Trim() + ", ";
						if (DataReader["street"].ToString().Trim() != "")
							Value2 += DataReader["street"].ToString().Trim() + ", ";
						if (DataReader["area"].ToString().Trim() != "")
							Value2 += DataReader["area"].ToString().Trim() + ", ";
						if (DataReader["postoffice"].ToString().Trim() != "")
							Value2 += DataReader["postoffice"].ToString().Trim() + ", ";
						if (DataReader["taluka"].ToString().Trim() != "")
							Value2 += DataReader["taluka"].ToString().Trim() + ", ";
						if (DataReader["city"].ToString().Trim() != "")
							Value2 += DataReader["city"].ToString().Trim() + ", ";
						if (DataReader["district"].ToString().Trim() != "")
							Value2 += DataReader["district"].ToString().Trim() + ", ";
						if (DataReader["pin"].ToString().Trim() != "")
							Value2 += DataReader["pin"].ToString().Trim() + ", ";
						// state is the only part appended without a separator, so when it is blank
						// the text ends in ", "; e.g. hno "12", city "X" and a blank state give
						// "12, X, ".
						if (DataReader["state"].ToString().Trim() != "")
							Value2 += DataReader["state"].ToString().Trim();
						TypeTableText = Value2 + "";      
					}
					// Closed before the next item opens its own reader through a new Pridedor, so
					// at most one of these readers is open at a time on the normal path.
					DataReader.Close();
				}
				else
					TypeTableText = "";
			}
			else
                TypeTableText="";
			// Every branch above leaves TypeTableText set, so exactly one answer cell is written
			// and the row keeps its three cells.
			mrtf.TypeTableText(ref TypeTableText);
			mrtf.MoveNextRow();
			mrtf.EndTable();
			mrtf.NewParaGraph();
			mrtf.FontBold(ref F);
			rtfFunc.DefineArray(ref colswidth, 200, 2550, 8600);
			//for columns
			mrtf.AddTable(ref colswidth, ref RemoveLeftLine, ref RemoveRightLine, ref DisplayTopLine, ref MergeColsOfFirRow, ref MergeColsOfSecRow, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColsHight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowTogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAllignment, FontRotateOnMergeRow, ref strShowShadow);
			// Built exactly like item 1 but from cAppName, with the pieces split into Value33 and
			// the address collected into Value22.
			TypeTableText = "2.";
			mrtf.TypeTableText(ref TypeTableText);
			TypeTableText = "Name, Designation and Address of Applicant";
			mrtf.TypeTableText(ref TypeTableText);
            mrtf.FontBold(ref T);
			string Value11 = "";
			string Value22 = "";
			string[] Value33;

			if (ds.Tables[0].Rows.Count > 0)
			{
				if (ds.Tables[0].Rows[0]["cAppName"].ToString() != "")
				{
					Value11 = ds.Tables[0].Rows[0]["cAppName"].ToString();
					Value33 = Value11.Split('~');             
					bool IsAddress = true;
					System.Data.IDataReader DataReader = (new CalriMex.Pridedor()).GetClientDetailAddress
						("Address", CodeNo,
						Convert.ToInt16(Value33[1]),
						Convert.ToInt16(Value33[0]),
						IsAddress);
					// The cell stays blank unless the reader returns a row.
					TypeTableText = "";
					if (DataReader.Read())
					{
						if (DataReader["flatno"].ToString().Trim() != "")
							Value22 += DataReader["flatno"].ToString().Trim() + ", ";
						if (DataReader["hno"].ToString().Trim() != "")
							Value22 += DataReader["hno"].ToString().Trim() + ", ";
						if (DataReader["bunm"].ToString().Trim() != "")
							Value22 += DataReader["bunm"].ToString().Trim() + ", ";
						if (DataReader["street"].ToString().Trim() != "")
							Value22 += DataReader["street"].ToString().Trim() + ", ";
						if (DataReader["area"].ToString().Trim() != "")
							Value22 += DataReader["area"].ToString().Trim() + ", ";
						if (DataReader["postoffice"].ToString().Trim() != "")
							Value22 += DataReader["postoffice"].ToString().Trim() + ", ";
						if (DataReader["taluka"].ToString().Trim() != "")
							Value22 += DataReader["taluka"].ToString().Trim() + ", ";
						if (DataReader["city"].ToString().Trim() != "")
							Value22 += DataReader["city"].ToString().Trim() + ", ";
						if (DataReader["district"].ToString().Trim() != "")
							Value22 += DataReader["district"].ToString().Trim() + ", ";
						if (DataReader["pin"].ToString().Trim() != "")
							Value22 += DataReader["pin"].ToString().Trim() + ", ";
						if (DataReader["state"].ToString().Trim() != "")
							Value22 += DataReader["state"].ToString().Trim();
						TypeTableText = Value22 + "";
					}
					DataReader.Close();
				}
				else
					TypeTableText = "";
			}
			else
                TypeTableText="";
			mrtf.TypeTableText(ref TypeTableText);
			mrtf.MoveNextRow();
			mrtf.EndTable();
            mrtf.NewParaGraph();
			mrtf.FontBold(ref F);
			rtfFunc.DefineArray(ref colswidth, 200, 2550, 8600);
			//for columns
			mrtf.AddTable(ref colswidth, ref RemoveLeftLine, ref RemoveRightLine, ref DisplayTopLine, ref MergeColsOfFirRow, ref MergeColsOfSecRow, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColsHight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowTogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAllignment, FontRotateOnMergeRow, ref strShowShadow);
            TypeTableText = "3.";
			mrtf.TypeTableText(ref TypeTableText);
			TypeTableText = "Name, Designation and Address of Drawing and Disbursement Officer (D.D.O.)";
			mrtf.TypeTableText(ref TypeTableText);
			mrtf.FontBold(ref T);
			if (ds.Tables[0].Rows.Count > 0)
			{
				// Item 3 prints cDdoName upper-cased as stored, with no address lookup; a null
				// value gives an empty cell.
				Value1 = ds.Tables[0].Rows[0]["cDdoName"].ToString().ToUpper();
				TypeTableText = Value1 + "";
			}
			else
				TypeTableText = "";
			mrtf.TypeTableText(ref TypeTableText); 
			mrtf.MoveNextRow();
			mrtf.EndTable();
            mrtf.FontBold(ref F);
			// A continuation row under item 3: two empty cells keep the serial and label columns
			// blank so the PIN sits under the answer column.
			rtfFunc.DefineArray(ref colswidth, 200, 2550, 8600);
			//for columns
			mrtf.AddTable(ref colswidth, ref RemoveLeftLine, ref RemoveRightLine, ref DisplayTopLine, ref MergeColsOfFirRow, ref MergeColsOfSecRow, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColsHight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowTogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAllignment, FontRotateOnMergeRow, ref strShowShadow);
			TypeTableText = "";
			mrtf.TypeTableText(ref TypeTableText);
			TypeTableText = "";
			mrtf.TypeTableText(ref TypeTableText);
			mrtf.FontBold(ref T);
			if (ds.Tables[0].Rows.Count > 0)
			{
				Value1 = ds.Tables[0].Rows[0]["cPIN"].ToString();
				// The prefix is written even when cPIN is empty, giving "PIN-  " alone.
				TypeTableText = "PIN-  " + Value1;
			}
			else
				TypeTableText = "PIN- ";
			mrtf.TypeTableText(ref TypeTableText);            
			mrtf.MoveNextRow();
			mrtf.EndTable();
			// B is false, so this and the FontBold(ref F) after the paragraph break both leave
			// bold off.
			mrtf.FontBold(ref B);
			mrtf.NewParaGraph();
			mrtf.FontBold(ref F);
			rtfFunc.DefineArray(ref colswidth, 200, 2550, 8600);
			rtfFunc.DefineArray(ref TopLineDisplay, 2, 3);
			//for columns
			mrtf.AddTable(ref colswidth, ref RemoveLeftLine, ref RemoveRightLine, ref DisplayTopLine, ref MergeColsOfFirRow, ref MergeColsOfSecRow, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColsHight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowTogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAllignment, FontRotateOnMergeRow, ref strShowShadow);
			TypeTableText = "4.";
			mrtf.TypeTableText(ref TypeTableText);
			// Item 4 repeats the address build of items 1 and 2 for cDepartplace.
			TypeTableText = "Principal place of Government Department in U.P. or U.P. with complete address";
			mrtf.TypeTableText(ref TypeTableText);
            mrtf.FontBold(ref T);

			// Both buffers are cleared because Value22 is extended with +=; without this the
			// item-2 address would be prefixed to this one.
			Value11 = "";
			Value22 = "";

			if (ds.Tables[0].Rows.Count > 0)
			{
				if (ds.Tables[0].Rows[0]["cDepartplace"].ToString() != "")
				{
					Value11 = ds.Tables[0].Rows[0]["cDepartplace"].ToString();
					Value33 = Value11.Split('~');             
					bool IsAddress = true;
					System.Data.IDataReader DataReader = (new CalriMex.Pridedor()).GetClientDetailAddress
						("Address", CodeNo,
						Convert.ToInt16(Value33[1]),
						Convert.ToInt16(Value33[0]),
						IsAddress);
					TypeTableText = "";
					if (DataReader.Read())
					{
						if (DataReader["flatno"].ToString().Trim() != "")
							Value22 += DataReader["flatno"].ToString().Trim() + ", ";
						if (DataReader["hno"].ToString().Trim() != "")
							Value22 += DataReader["hno"].ToString().Trim() + ", ";
						if (DataReader["bunm"].ToString().Trim() != "")
							Value22 += DataReader["bunm"].ToString().Trim() + ", ";
						if (DataReader["street"].ToString().Trim() != "")
							Value22 += DataReader["street"].ToString().Trim() + ", ";
						if (DataReader["area"].ToString().Trim() != "")
							Value22 += DataReader["area"].ToString().Trim() + ", ";
						if (DataReader["postoffice"].ToString().Trim() != "")
							Value22 += DataReader["postoffice"].ToString().Trim() + ", ";
						if (DataReader["taluka"].ToString().Trim() != "")
							Value22 += DataReader["taluka"].ToString().Trim() + ", ";
						if (DataReader["city"].ToString().Trim() != "")
							Value22 += DataReader["city"].ToString().Trim() + ", ";
						if (DataReader["district"].ToString().Trim() != "")
							Value22 += DataReader["district"].ToString().Trim() + ", ";
						if (DataReader["pin"].ToString().Trim() != "")
							Value22 += DataReader["pin"].ToString().Trim() + ", ";
						if (DataReader["state"].ToString().Trim() != "")
							Value22 += DataReader["state"].ToString().Trim();
						TypeTableText = Value22 + "";
					}
					DataReader.Close();
				}
				else
					TypeTableText = "";
			}
			else
                TypeTableText="";
			mrtf.TypeTableText(ref TypeTableText);
			mrtf.MoveNextRow();
			mrtf.EndTable();

			// Continuation row for cPIN2, laid out like the one under item 3.
			rtfFunc.DefineArray(ref colswidth, 200, 2550, 8600);
			//for columns
			mrtf.AddTable(ref colswidth, ref RemoveLeftLine, ref RemoveRightLine, ref DisplayTopLine, ref MergeColsOfFirRow, ref MergeColsOfSecRow, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColsHight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowTogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAllignment, FontRotateOnMergeRow, ref strShowShadow);
			TypeTableText = "";
			mrtf.TypeTableText(ref TypeTableText);
			TypeTableText = "";
			mrtf.TypeTableText(ref TypeTableText);
			mrtf.FontBold(ref T);
			if (ds.Tables[0].Rows.Count > 0)
			{
				Value1 = ds.Tables[0].Rows[0]["cPIN2"].ToString();
				TypeTableText = "PIN-  " + Value1; 
			}
			else
				TypeTableText = "PIN-  ";
			mrtf.TypeTableText(ref TypeTableText);
			mrtf.MoveNextRow();
			mrtf.EndTable();
			mrtf.NewParaGraph();
			mrtf.FontBold(ref F);
			rtfFunc.DefineArray(ref colswidth, 200, 2550, 8600);
			//for columns
			mrtf.AddTable(ref colswidth, ref RemoveLeftLine, ref RemoveRightLine, ref DisplayTopLine, ref MergeColsOfFirRow, ref MergeColsOfSecRow, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColsHight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowTogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAllignment, FontRotateOnMergeRow, ref strShowShadow);

			TypeTableText = "5.";
			mrtf.TypeTableText(ref TypeTableText);
			TypeTableText = "Phone No. with STD Code (if any)";
			mrtf.TypeTableText(ref TypeTableText);
			mrtf.FontBold(ref T);
			if (ds.Tables[0].Rows.Count > 0)
			{
				// Phone, e-mail and fax are copied as stored; among items 5 to 8 only the status
				// code is upper-cased.
				Value1 = ds.Tables[0].Rows[0]["cPhone"].ToString();
				TypeTableText = Value1 + "";
			}
			else
				TypeTableText = "";
			mrtf.TypeTableText(ref TypeTableText); 
			mrtf.MoveNextRow();
			mrtf.EndTable();
			mrtf.FontBold(ref F);
			rtfFunc.DefineArray(ref colswidth, 200, 2550, 8600);
			//for columns
			mrtf.AddTable(ref colswidth, ref RemoveLeftLine, ref RemoveRightLine, ref DisplayTopLine, ref MergeColsOfFirRow, ref MergeColsOfSecRow, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColsHight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowTogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAllignment, FontRotateOnMergeRow, ref strShowShadow);
			TypeTableText = "6.";
			mrtf.TypeTableText(ref TypeTableText);
			TypeTableText = "Status code of applicant- ";
			mrtf.TypeTableText(ref TypeTableText);
			mrtf.FontBold(ref T);
			if (ds.Tables[0].Rows.Count > 0)
			{
				// The hint text is printed with or without a status code, so this cell is never
				// empty.
				Value1 = ds.Tables[0].Rows[0]["nStatusCode"].ToString().ToUpper();
				TypeTableText = Value1 + "  (See instructions at serial no.6)";
			}
			else
				TypeTableText = "(See instructions at serial no.6)";            
			mrtf.TypeTableText(ref TypeTableText);
			mrtf.MoveNextRow();
			mrtf.EndTable();
			mrtf.FontBold(ref F);
			rtfFunc.DefineArray(ref colswidth, 200, 2550, 8600);
			//for columns
			mrtf.AddTable(ref colswidth, ref RemoveLeftLine, ref RemoveRightLine, ref DisplayTopLine, ref MergeColsOfFirRow, ref MergeColsOfSecRow, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColsHight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowTogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAllignment, FontRotateOnMergeRow, ref strShowShadow);
			TypeTableText = "7.";
			mrtf.TypeTableText(ref TypeTableText);
			TypeTableText = "E-Mail ID (if any)";
			mrtf.TypeTableText(ref TypeTableText);
			mrtf.FontBold(ref T);
			if (ds.Tables[0].Rows.Count > 0)
			{
				Value1 = ds.Tables[0].Rows[0]["cEmail"].ToString();
				TypeTableText = Value1 + "";
			}
			else
				TypeTableText = "";
			mrtf.TypeTableText(ref TypeTableText);			
			mrtf.MoveNextRow();
			mrtf.EndTable();
			mrtf.FontBold(ref F);

			mrtf.NewParaGraph();
			rtfFunc.DefineArray(ref colswidth, 200, 2550, 8600);
			//for columns
			mrtf.AddTable(ref colswidth, ref RemoveLeftLine, ref RemoveRightLine, ref DisplayTopLine, ref MergeColsOfFirRow, ref MergeColsOfSecRow, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColsHight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowTogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAllignment, FontRotateOnMergeRow, ref strShowShadow);
			TypeTableText = "8.";
			mrtf.TypeTableText(ref TypeTableText);
			TypeTableText = "Fax No. (if any)";
			mrtf.TypeTableText(ref TypeTableText);
			mrtf.FontBold(ref T);
			if (ds.Tables[0].Rows.Count > 0)
			{
				Value1 = ds.Tables[0].Rows[0]["cFax"].ToString();
				TypeTableText = Value1 + "";
			}
			else
				TypeTableText = "";
			mrtf.TypeTableText(ref TypeTableText);          
			mrtf.MoveNextRow();
			mrtf.EndTable();
			mrtf.FontBold(ref F);
			mrtf.NewParaGraph();
			// The second position moves from 2550 to 4300 for items 9 and 10, widening the label
			// column; item 10 also widens the serial column to 250.
			rtfFunc.DefineArray(ref colswidth, 200, 4300, 8600);
			//for columns
			mrtf.AddTable(ref colswidth, ref RemoveLeftLine, ref RemoveRightLine, ref DisplayTopLine, ref MergeColsOfFirRow, ref MergeColsOfSecRow, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColsHight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowTogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAllignment, FontRotateOnMergeRow, ref strShowShadow);
			TypeTableText = "9.";
			mrtf.TypeTableText(ref TypeTableText);
			TypeTableText = "Date of Commencement of Business";
			mrtf.TypeTableText(ref TypeTableText);
			mrtf.FontBold(ref T);
			if (ds.Tables[0].Rows.Count > 0)
			{
				// A null date converts to empty text and prints as a blank cell; otherwise it is
				// converted with Convert.ToDateTime and formatted with the dd/MM/yyyy pattern,
				// while the current date elsewhere uses the culture's short format.
				if (ds.Tables[0].Rows[0]["dCommDate"].ToString() != "")
				{
					Value1 = Convert.ToDateTime(ds.Tables[0].Rows[0]["dCommDate"]).ToString("dd/MM/yyyy");
					TypeTableText = Value1 + "";
				}
				else
					TypeTableText = "";
			}
			else
				TypeTableText = "";
			mrtf.TypeTableText(ref TypeTableText);
			mrtf.MoveNextRow();           
			mrtf.EndTable();
			mrtf.NewParaGraph();
			mrtf.FontBold(ref F);
			rtfFunc.DefineArray(ref colswidth, 250, 4300, 8600);
			//for columns
			mrtf.AddTable(ref colswidth, ref RemoveLeftLine, ref RemoveRightLine, ref DisplayTopLine, ref MergeColsOfFirRow, ref MergeColsOfSecRow, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColsHight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowTogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAllignment, FontRotateOnMergeRow, ref strShowShadow);
			TypeTableText = "10";
			mrtf.TypeTableText(ref TypeTableText);
			TypeTableText = "Estimated turnover of sale or purchase";
			mrtf.TypeTableText(ref TypeTableText);
			mrtf.FontBold(ref T);
			if (ds.Tables[0].Rows.Count > 0)
			{
				// Only the exact text "0" is suppressed; any other text, including a zero written
				// with decimals such as "0.00", is printed as is.
				if (ds.Tables[0].Rows[0]["nTurnSalePur"].ToString() != "0")
				{
					Value1 = ds.Tables[0].Rows[0]["nTurnSalePur"].ToString();
					TypeTableText = Value1 + "";
				}
				else
					TypeTableText = "";
			}
			else
				TypeTableText = "";
			mrtf.TypeTableText(ref TypeTableText);
			// Alignment and bold are reset after the answer so the following paragraph starts
			// left-aligned and non-bold.
			mrtf.Alignment("L");
			mrtf.FontBold(ref F);
			mrtf.MoveNextRow();
			mrtf.EndTable();
			mrtf.NewParaGraph();
			// The item-11 heading is written as paragraph text outside any table; the boxes follow
			// in three tables.
			TypeTableText = "11.  Nature of Business (Tick the appropriate Box/Boxes)";
			mrtf.TypeText(ref TypeTableText);
			mrtf.NewParaGraph();
			// Eight positions give four label and box pairs per row; each box cell is filled by
			// Check or funcheck, never by TypeTableText directly.
			rtfFunc.DefineArray(ref colswidth, 1750, 2250, 3750, 4250, 5750, 6250, 7750, 8600);
			//for columns
			mrtf.AddTable(ref colswidth, ref RemoveLeftLine, ref RemoveRightLine, ref DisplayTopLine, ref MergeColsOfFirRow, ref MergeColsOfSecRow, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColsHight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowTogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAllignment, FontRotateOnMergeRow, ref strShowShadow);

			string strDec;
			string[] tarrDec;

			// cNatureBuss holds the selected codes joined by '#'. Codes 0 to 8 map, in order, to
			// Whole sale, Retail, Manufacturer / Processor, Importer, Commission agent, Works
			// contract, Transferor of right to use of goods, Hire purchaser and any other.
			if (ds.Tables[0].Rows.Count > 0)
			{
				strDec = ds.Tables[0].Rows[0]["cNatureBuss"].ToString();
				// Every loop below stops before the last piece, so the stored text is expected to
				// end in '#'; e.g. "1#5#" splits into "1", "5" and an empty piece, only the first
				// two are tested, and Retail and Works contract get Check while the other seven
				// get funcheck.
				tarrDec = strDec.Split('#');

				TypeTableText = "Whole sale";
				mrtf.TypeTableText(ref TypeTableText);
				mrtf.FontBold(ref T);
				// Each matching piece writes a mark cell, so a code listed twice writes two cells;
				// the flag only stops the funcheck fallback.
				for (int i = 0; i < tarrDec.Length - 1; i++)
				{
					if (tarrDec[i].ToString() == "0")
					{
						Check(mrtf);
						check = 1;
					}
				}
				// funcheck runs only when no piece matched, so with distinct codes each box gets
				// exactly one cell.
				if (check == 0)
					funcheck(mrtf);
				mrtf.FontBold(ref F);
				TypeTableText = "Retail";
				mrtf.TypeTableText(ref TypeTableText);
				mrtf.FontBold(ref T);
				// The flag is cleared before each following group so an earlier match does not
				// suppress the next box's fallback.
				check = 0;
				for (int i = 0; i < tarrDec.Length - 1; i++)
				{
					if (tarrDec[i].ToString() == "1")
					{
						Check(mrtf);
						check = 1;
					}
				}
				if (check == 0)
					funcheck(mrtf);
				mrtf.FontBold(ref F);

				TypeTableText = "Manufacturer / Processor";
				mrtf.TypeTableText(ref TypeTableText);
				mrtf.FontBold(ref T);
				check = 0;
				for (int i = 0; i < tarrDec.Length - 1; i++)
				{
					if (tarrDec[i].ToString() == "2")
					{
						Check(mrtf);
						check = 1;
					}
				}
				if (check == 0)
					funcheck(mrtf);
				mrtf.FontBold(ref F);
				TypeTableText = "Importer";
				mrtf.TypeTableText(ref TypeTableText);
				mrtf.FontBold(ref T);
				check = 0;
				for (int i = 0; i < tarrDec.Length - 1; i++)
				{
					if (tarrDec[i].ToString() == "3")
					{
						Check(mrtf);
						check = 1;
					}
				}
				if (check == 0)
					funcheck(mrtf);
				
				// The first row of four boxes is closed and a new table with the same positions is
				// opened for the next four.
				mrtf.MoveNextRow();
				mrtf.EndTable();
				mrtf.FontBold(ref F);
				rtfFunc.DefineArray(ref colswidth, 1750, 2250, 3750, 4250, 5750, 6250, 7750, 8600);
				//for columns
				rtfFunc.DefineArray(ref TopLineDisplay, 2, 3, 4, 5, 6, 7, 8, 9);
				mrtf.AddTable(ref colswidth, ref RemoveLeftLine, ref RemoveRightLine, ref DisplayTopLine, ref MergeColsOfFirRow, ref MergeColsOfSecRow, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColsHight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowTogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAllignment, FontRotateOnMergeRow, ref strShowShadow);

				TypeTableText = "Commission agent";
				mrtf.TypeTableText(ref TypeTableText);
				mrtf.FontBold(ref T);
				check = 0;
				for (int i = 0; i < tarrDec.Length - 1; i++)
				{
					if (tarrDec[i].ToString() == "4")
					{
						Check(mrtf);
						check = 1;
					}
				}
				if (check == 0)
					funcheck(mrtf);
				mrtf.FontBold(ref F);
				TypeTableText = "Works contract";
				mrtf.TypeTableText(ref TypeTableText);
				mrtf.FontBold(ref T);
				check = 0;
				for (int i = 0; i < tarrDec.Length - 1; i++)
				{
					if (tarrDec[i].ToString() == "5")
					{
						Check(mrtf);
						check = 1;
					}
				}
				if (check == 0)
					funcheck(mrtf);
				mrtf.FontBold(ref F);
				TypeTableText = "Transferor of right to use of goods";
				mrtf.TypeTableText(ref TypeTableText);
				mrtf.FontBold(ref T);
				check = 0;
				for (int i = 0; i < tarrDec.Length - 1; i++)
				{
					if (tarrDec[i].ToString() == "6")
					{
						Check(mrtf);
						check = 1;
					}
				}
				if (check == 0)
					funcheck(mrtf);
				mrtf.FontBold(ref F);
				TypeTableText = "Hire purchaser";
				mrtf.TypeTableText(ref TypeTableText);
				mrtf.FontBold(ref T);
				check = 0;
				for (int i = 0; i < tarrDec.Length - 1; i++)
				{
					if (tarrDec[i].ToString() == "7")
					{
						Check(mrtf);
						check = 1;
					}
				}
				if (check == 0)
					funcheck(mrtf);
				mrtf.FontBold(ref F);				
				mrtf.MoveNextRow();
				mrtf.EndTable();
				// The last box stands alone in a two-position table holding the label any other
				// and its mark.
				rtfFunc.DefineArray(ref colswidth, 1750, 2250);
				//for columns
				mrtf.AddTable(ref colswidth, ref RemoveLeftLine, ref RemoveRightLine, ref DisplayTopLine, ref MergeColsOfFirRow, ref MergeColsOfSecRow, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColsHight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowTogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAllignment, FontRotateOnMergeRow, ref strShowShadow);
				TypeTableText = "any other";
				mrtf.TypeTableText(ref TypeTableText);
				check = 0;
				for (int i = 0; i < tarrDec.Length - 1; i++)
				{
					// Bold is toggled inside the loop here, unlike the other groups; Check itself
					// also ends with bold off.
					mrtf.FontBold(ref T);
					if (tarrDec[i].ToString() == "8")
					{
						Check(mrtf);
						check = 1;
					}
					mrtf.FontBold(ref F);
				}
				if (check == 0)
				{
					mrtf.FontBold(ref T);
					funcheck(mrtf);
					mrtf.FontBold(ref F);
				}
			}
			else
			{
				// With no form row every box gets funcheck, laid out in the same three tables as
				// the branch above.
				mrtf.FontBold(ref F);
				TypeTableText = "Whole sale";
				mrtf.TypeTableText(ref TypeTableText);
				mrtf.FontBold(ref T);
				funcheck(mrtf);
				mrtf.FontBold(ref F);
				TypeTableText = "Retail";
				mrtf.TypeTableText(ref TypeTableText);
				mrtf.FontBold(ref T);
				funcheck(mrtf);
				mrtf.FontBold(ref F);

				TypeTableText = "Manufacturer / Processor";
				mrtf.TypeTableText(ref TypeTableText);
				mrtf.FontBold(ref T);
				funcheck(mrtf);
				mrtf.FontBold(ref F);
				TypeTableText = "Importer";
				mrtf.TypeTableText(ref TypeTableText);
				mrtf.FontBold(ref T);
				funcheck(mrtf);
				mrtf.FontBold(ref F);
								
				mrtf.MoveNextRow();
				mrtf.EndTable();
				rtfFunc.DefineArray(ref colswidth, 1750, 2250, 3750, 4250, 5750, 6250, 7750, 8600);
				//for columns
				rtfFunc.DefineArray(ref TopLineDisplay, 2, 3, 4, 5, 6, 7, 8, 9);
				mrtf.AddTable(ref colswidth, ref RemoveLeftLine, ref RemoveRightLine, ref DisplayTopLine, ref MergeColsOfFirRow, ref MergeColsOfSecRow, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColsHight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowTogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAllignment, FontRotateOnMergeRow, ref strShowShadow);

				TypeTableText = "Commission agent";
				mrtf.TypeTableText(ref TypeTableText);
				mrtf.FontBold(ref T);
				funcheck(mrtf);
				mrtf.FontBold(ref F);
				TypeTableText = "Works contract";
				mrtf.TypeTableText(ref TypeTableText);
				mrtf.FontBold(ref T);
				funcheck(mrtf);
				mrtf.FontBold(ref F);
				TypeTableText = "Transferor of right to use of goods";
				mrtf.TypeTableText(ref TypeTableText);
				mrtf.FontBold(ref T);
				funcheck(mrtf);
				mrtf.FontBold(ref F);
				TypeTableText = "Hire purchaser";
				mrtf.TypeTableText(ref TypeTableText);
				mrtf.FontBold(ref T);
				funcheck(mrtf);
				mrtf.FontBold(ref F);
				mrtf.MoveNextRow();
				mrtf.EndTable();
				rtfFunc.DefineArray(ref colswidth, 1750, 2250);
				//for columns
				mrtf.AddTable(ref colswidth, ref RemoveLeftLine, ref RemoveRightLine, ref DisplayTopLine, ref MergeColsOfFirRow, ref MergeColsOfSecRow, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColsHight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowTogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAllignment, FontRotateOnMergeRow, ref strShowShadow);
				TypeTableText = "any other";
				mrtf.TypeTableText(ref TypeTableText);
				mrtf.FontBold(ref T);
				funcheck(mrtf);
				mrtf.FontBold(ref F);
			}
			// Closes the any-other table for both branches, since neither branch ends it.
			mrtf.MoveNextRow();
			mrtf.EndTable();
			mrtf.NewParaGraph();
			mrtf.NewParaGraph();
			mrtf.NewParaGraph();
			TypeTableText = "12.  Commodity Code of class of goods";
			mrtf.TypeText(ref TypeTableText);
			mrtf.NewParaGraph();
			// Four positions per row: label, code, label, code; the five PrintInTable rows below
			// cover nCommCode1 to nCommCode10 in pairs.
			rtfFunc.DefineArray(ref colswidth, 400, 4300, 4800, 8600);
			//for columns
			mrtf.AddTable(ref colswidth, ref RemoveLeftLine, ref RemoveRightLine, ref DisplayTopLine, ref MergeColsOfFirRow, ref MergeColsOfSecRow, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColsHight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowTogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAllignment, FontRotateOnMergeRow, ref strShowShadow);

			if (ds.Tables[0].Rows.Count > 0)
			{
				// A stored 0 prints as a blank cell; e.g. nCommCode1 = 0 and nCommCode2 = 1205
				// give "" and "1205".
				Value1 = ds.Tables[0].Rows[0]["nCommCode1"].ToString() == "0" ? "" : ds.Tables[0].Rows[0]["nCommCode1"].ToString();
				Value2 = ds.Tables[0].Rows[0]["nCommCode2"].ToString() == "0" ? "" : ds.Tables[0].Rows[0]["nCommCode2"].ToString();
				// In these calls the entries that start with a backslash are not counted as cells;
				// the remaining four entries match the four positions. The no-row form passes
				// empty strings where the codes would go.
				rtfFunc.PrintInTable(ref mrtf, "\\B", "\\L", "1.", "\\B", Value1 + "", "\\B", "\\L", "2.", "\\B", Value2 + "");
			}
			else
				rtfFunc.PrintInTable(ref mrtf, "\\B", "\\L", "1.", "", "\\B", "\\L", "2.", "");
			if (ds.Tables[0].Rows.Count > 0)
			{
				Value1 = ds.Tables[0].Rows[0]["nCommCode3"].ToString() == "0" ? "" : ds.Tables[0].Rows[0]["nCommCode3"].ToString();
				Value2 = ds.Tables[0].Rows[0]["nCommCode4"].ToString() == "0" ? "" : ds.Tables[0].Rows[0]["nCommCode4"].ToString();
				rtfFunc.PrintInTable(ref mrtf, "\\B", "\\L", "3.", "\\B", Value1 + "", "\\B", "\\L", "4.", "\\B", Value2 + "");
			}
			else
				rtfFunc.PrintInTable(ref mrtf, "\\B", "\\L", "3.", "", "\\B", "\\L", "4.", "");
			if (ds.Tables[0].Rows.Count > 0)
			{
				Value1 = ds.Tables[0].Rows[0]["nCommCode5"].ToString() == "0" ? "" : ds.Tables[0].Rows[0]["nCommCode5"].ToString();
				Value2 = ds.Tables[0].Rows[0]["nCommCode6"].ToString() == "0" ? "" : ds.Tables[0].Rows[0]["nCommCode6"].ToString();
                rtfFunc.PrintInTable(ref mrtf, "\\B", "\\L", "5.", "\\B", Value1 + "", "\\B", "\\L", "6.", "\\B", Value2 + "");
			}
			else
				rtfFunc.PrintInTable(ref mrtf, "\\B", "\\L", "5.", "", "\\B", "\\L", "6.", "");
			if (ds.Tables[0].Rows.Count > 0)
			{
				Value1 = ds.Tables[0].Rows[0]["nCommCode7"].ToString() == "0" ? "" : ds.Tables[0].Rows[0]["nCommCode7"].ToString();
				Value2 = ds.Tables[0].Rows[0]["nCommCode8"].ToString() == "0" ? "" : ds.Tables[0].Rows[0]["nCommCode8"].ToString();
				rtfFunc.PrintInTable(ref mrtf, "\\B", "\\L", "7.", "\\B", Value1 + "", "\\B", "\\L", "8.", "\\B", Value2 + "");
			}
			else
				rtfFunc.PrintInTable(ref mrtf, "\\B", "\\L", "7.", "", "\\B", "\\L", "8.", "");
			if (ds.Tables[0].Rows.Count > 0)
			{
				Value1 = ds.Tables[0].Rows[0]["nCommCode9"].ToString() == "0" ? "" : ds.Tables[0].Rows[0]["nCommCode9"].ToString();
				Value2 = ds.Tables[0].Rows[0]["nCommCode10"].ToString() == "0" ? "" : ds.Tables[0].Rows[0]["nCommCode10"].ToString();
				rtfFunc.PrintInTable(ref mrtf, "\\B", "\\L", "9.", "\\B", Value1 + "", "\\B", "\\L", "10.", "\\B", Value2 + "");
			}
			else
				rtfFunc.PrintInTable(ref mrtf, "\\B", "\\L", "9.", "", "\\B", "\\L", "10.", "");
			// Blocks written only with PrintInTable, like this one, go straight to EndTable with
			// no MoveNextRow.
			mrtf.EndTable();
			mrtf.FontBold(ref B);
			TypeTableText = "13.  Details of Bank Accounts";
			mrtf.TypeText(ref TypeTableText);
			mrtf.NewParaGraph();
			// A header row plus one row per bank account, four cells each: serial, branch, account
			// type and account number.
			rtfFunc.DefineArray(ref colswidth, 1000, 4000, 6200, 8600);
			//for columns
			mrtf.AddTable(ref colswidth, ref RemoveLeftLine, ref RemoveRightLine, ref DisplayTopLine, ref MergeColsOfFirRow, ref MergeColsOfSecRow, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColsHight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowTogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAllignment, FontRotateOnMergeRow, ref strShowShadow);
			rtfFunc.PrintInTable(ref mrtf, "SI No.", "Name and address of the branch", "Nature of A/c", "Account Number");
			CalriMex.Pridedor cof = new CalriMex.Pridedor();
			System.Data.DataTable bDs = new CalriMex.Function.ClsBankFunction().GetClientCodeBanks(CodeNo);
			// abc holds the account count here and is reused later for the Annexure-A signatory
			// count.
			int abc = bDs.Rows.Count;
			if (abc != 0)
			{
				for (int p = 0; p < abc; p++)
				{
					// Serial numbers start at 1, so the first account row shows 1.
					Value1 = System.Convert.ToString(p + 1);
					// Bank name and branch address are joined with a comma and upper-cased; e.g.
					// bank "a" and bankad "b" give "A,B". banktype and bankno are upper-cased the
					// same way.
					Value2 = bDs.Rows[p]["bank"].ToString().ToUpper() + "," + bDs.Rows[p]["bankad"].ToString().ToUpper();
					string Value4 = bDs.Rows[p]["banktype"].ToString().ToUpper();
					string Value5 = bDs.Rows[p]["bankno"].ToString().ToUpper();
					rtfFunc.PrintInTable(ref mrtf, "\\L", "\\B", Value1 + "", "\\L", "\\B", Value2 + "", "\\L", "\\B", Value4 + "", "\\L", "\\B", Value5 + "");
				}
			}
			// Two empty rows are always added after the accounts, whether or not any account was
			// printed.
			for (int nn = 0; nn < 2; nn++)
			{
				rtfFunc.PrintInTable(ref mrtf, "", "", "", "");
			}
			mrtf.EndTable();
			mrtf.FontBold(ref B);
			mrtf.NewParaGraph();
			// For the item-14 table only, the line lists are set to 3 and 2; they are reset to 0
			// right after it.
			rtfFunc.DefineArray(ref RemoveLeftLine, 3);
			rtfFunc.DefineArray(ref RemoveRightLine, 2);
			//for columns
			rtfFunc.DefineArray(ref colswidth, 250, 3000, 8600);
			//for columns
			mrtf.AddTable(ref colswidth, ref RemoveLeftLine, ref RemoveRightLine, ref DisplayTopLine, ref MergeColsOfFirRow, ref MergeColsOfSecRow, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColsHight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowTogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAllignment, FontRotateOnMergeRow, ref strShowShadow);
			TypeTableText = "14";
			mrtf.TypeTableText(ref TypeTableText);
			string head1 = "";
			string head2 = "";
			string head3 = "";
			string head4 = "";
			string head5 = "";
			string head6 = "";
			string head7 = "";
			string head8 = "";
			string head9 = "";
			string head10 = "";
			// Each non-empty head of account is upper-cased and given a trailing comma, except the
			// tenth; e.g. only head1 "a" and head3 "b" give "A,B,". With no row all ten stay empty
			// and the cell is blank.
			if (ds.Tables[0].Rows.Count > 0)
			{
				if (ds.Tables[0].Rows[0]["cHeadACDetail1"].ToString() != "")
					head1 = ds.Tables[0].Rows[0]["cHeadACDetail1"].ToString().ToUpper() + "," ;
				if (ds.Tables[0].Rows[0]["cHeadACDetail2"].ToString() != "")
					head2 = ds.Tables[0].Rows[0]["cHeadACDetail2"].ToString().ToUpper() + "," ;
				if (ds.Tables[0].Rows[0]["cHeadACDetail3"].ToString() != "")
					head3 = ds.Tables[0].Rows[0]["cHeadACDetail3"].ToString().ToUpper() + "," ;
				if (ds.Tables[0].Rows[0]["cHeadACDetail4"].ToString() != "")
					head4 = ds.Tables[0].Rows[0]["cHeadACDetail4"].ToString().ToUpper() + ",";
				if (ds.Tables[0].Rows[0]["cHeadACDetail5"].ToString() != "")
					head5 = ds.Tables[0].Rows[0]["cHeadACDetail5"].ToString().ToUpper() + "," ;
				if (ds.Tables[0].Rows[0]["cHeadACDetail6"].ToString() != "")
					head6 = ds.Tables[0].Rows[0]["cHeadACDetail6"].ToString().ToUpper() + "," ;
				if (ds.Tables[0].Rows[0]["cHeadACDetail7"].ToString() != "")
					head7 = ds.Tables[0].Rows[0]["cHeadACDetail7"].ToString().ToUpper() + ",";
				if (ds.Tables[0].Rows[0]["cHeadACDetail8"].ToString() != "")
					head8 = ds.Tables[0].Rows[0]["cHeadACDetail8"].ToString().ToUpper() + ",";
				if (ds.Tables[0].Rows[0]["cHeadACDetail9"].ToString() != "")
					head9 = ds.Tables[0].Rows[0]["cHeadACDetail9"].ToString().ToUpper() + ",";
				if (ds.Tables[0].Rows[0]["cHeadACDetail10"].ToString() != "")
					head10 = ds.Tables[0].Rows[0]["cHeadACDetail10"].ToString().ToUpper();
			}						
			TypeTableText = "Details of Head of Accounts:- ";
			mrtf.TypeTableText(ref TypeTableText);
			mrtf.FontBold(ref T);
			TypeTableText = head1+head2+head3+head4+head5+head6+head7+head8+head9+head10 + "";
			mrtf.TypeTableText(ref TypeTableText);
			mrtf.MoveNextRow();
			mrtf.EndTable();
			mrtf.NewParaGraph();
			mrtf.FontBold(ref F);
			// The line lists go back to 0 so the following tables are not built with the values
			// used for item 14.
			rtfFunc.DefineArray(ref RemoveLeftLine, 0);
			rtfFunc.DefineArray(ref RemoveRightLine, 0);
			//for columns
			rtfFunc.DefineArray(ref colswidth, 250, 4300, 8600);
			//for columns
			mrtf.AddTable(ref colswidth, ref RemoveLeftLine, ref RemoveRightLine, ref DisplayTopLine, ref MergeColsOfFirRow, ref MergeColsOfSecRow, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColsHight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowTogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAllignment, FontRotateOnMergeRow, ref strShowShadow);
			TypeTableText = "15";
			mrtf.TypeTableText(ref TypeTableText);
			TypeTableText = "Date of first Purchase";
			mrtf.TypeTableText(ref TypeTableText);
			mrtf.FontBold(ref T);
			if (ds.Tables[0].Rows.Count > 0)
			{
				if (ds.Tables[0].Rows[0]["dPurDate"].ToString() != "")
				{
					Value1 = Convert.ToDateTime(ds.Tables[0].Rows[0]["dPurDate"]).ToString("dd/MM/yyyy");
					TypeTableText = Value1 + "";
				}
				else
					TypeTableText = "";   
			}
			else
				TypeTableText = "";
			mrtf.TypeTableText(ref TypeTableText);
			mrtf.MoveNextRow();
			mrtf.EndTable();
			mrtf.NewParaGraph();
			mrtf.FontBold(ref F);
			rtfFunc.DefineArray(ref colswidth, 250, 4300, 8600);
			//for columns
			mrtf.AddTable(ref colswidth, ref RemoveLeftLine, ref RemoveRightLine, ref DisplayTopLine, ref MergeColsOfFirRow, ref MergeColsOfSecRow, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColsHight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowTogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAllignment, FontRotateOnMergeRow, ref strShowShadow);
			TypeTableText = "16";
			mrtf.TypeTableText(ref TypeTableText);
			TypeTableText = "Date of first Sale";
			mrtf.TypeTableText(ref TypeTableText);
            
			mrtf.FontBold(ref T);
			if (ds.Tables[0].Rows.Count > 0)
			{
				if (ds.Tables[0].Rows[0]["dSaleDate"].ToString() != "")
				{
					Value1 = Convert.ToDateTime(ds.Tables[0].Rows[0]["dSaleDate"]).ToString("dd/MM/yyyy");
					TypeTableText = Value1 + "";
				}
				else
					TypeTableText = "";   
			}
			else
				TypeTableText = "";
			mrtf.TypeTableText(ref TypeTableText);
			mrtf.MoveNextRow();
			mrtf.EndTable();
			mrtf.NewParaGraph();
			mrtf.FontBold(ref F);
			TypeTableText = "17.";
			mrtf.TypeText(ref TypeTableText);
			TypeTableText = " Details of Registration Fee and late fee";
			mrtf.TypeText(ref TypeTableText);
			mrtf.NewParaGraph();
			// Six positions for item 17: serial, description, amount, challan number, date and
			// bank branch.
			rtfFunc.DefineArray(ref colswidth, 500, 2000, 3200, 5200, 6500, 8600);
			//for columns
			mrtf.AddTable(ref colswidth, ref RemoveLeftLine, ref RemoveRightLine, ref DisplayTopLine, ref MergeColsOfFirRow, ref MergeColsOfSecRow, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColsHight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowTogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAllignment, FontRotateOnMergeRow, ref strShowShadow);

			TypeTableText = "SI No.";
			mrtf.TypeTableText(ref TypeTableText);
			TypeTableText = "Description";
			mrtf.TypeTableText(ref TypeTableText);
			TypeTableText = "Amount";
			mrtf.TypeTableText(ref TypeTableText);
			TypeTableText = "Treasury Challan No.";
			mrtf.TypeTableText(ref TypeTableText);
			TypeTableText = "Date";
			mrtf.TypeTableText(ref TypeTableText);
			TypeTableText = "Name of branch of bank";
			mrtf.TypeTableText(ref TypeTableText);
			mrtf.MoveNextRow();
			mrtf.EndTable();
			// Each fee row is its own table opened with the same six positions, which are still in
			// colswidth because DefineArray is not called again.
			mrtf.AddTable(ref colswidth, ref RemoveLeftLine, ref RemoveRightLine, ref DisplayTopLine, ref MergeColsOfFirRow, ref MergeColsOfSecRow, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColsHight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowTogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAllignment, FontRotateOnMergeRow, ref strShowShadow);

			TypeTableText = "1.";            
			mrtf.TypeTableText(ref TypeTableText);
			TypeTableText = "Late Fee";
			mrtf.TypeTableText(ref TypeTableText);

			mrtf.FontBold(ref T);
			if (ds.Tables[0].Rows.Count > 0)
			{
				// A stored 0 amount or challan number prints as a blank cell; the date and bank
				// follow the same null rules as the other fields.
				Value1 = ds.Tables[0].Rows[0]["nLateFeeAmt"].ToString() == "0" ? "" : ds.Tables[0].Rows[0]["nLateFeeAmt"].ToString();
				TypeTableText = Value1 + "";
			}
			else
				TypeTableText = "";

			// Only the amount cell is right-aligned; alignment goes back to left before the
			// challan cell is written.
			mrtf.Alignment("R");
			mrtf.FontBold(ref T);
			mrtf.TypeTableText(ref TypeTableText);
			mrtf.Alignment("L");
			if (ds.Tables[0].Rows.Count > 0)
			{
				Value1 = ds.Tables[0].Rows[0]["nLateFeeChallan"].ToString() == "0" ? "" : ds.Tables[0].Rows[0]["nLateFeeChallan"].ToString(); ;
				TypeTableText = Value1 + "";
			}
			else
				TypeTableText = "";
			mrtf.TypeTableText(ref TypeTableText);
			if (ds.Tables[0].Rows.Count > 0)
			{
				if (ds.Tables[0].Rows[0]["dLateFeeDate"].ToString() != "")
				{
					Value1 = Convert.ToDateTime(ds.Tables[0].Rows[0]["dLateFeeDate"]).ToString("dd/MM/yyyy");
					TypeTableText = Value1 + "";
				}
				else
					TypeTableText = "";
			}
			else
				TypeTableText = "";
			mrtf.TypeTableText(ref TypeTableText);
			if (ds.Tables[0].Rows.Count > 0)
			{
				// Bank names are upper-cased; the registration-fee bank below is upper-cased the
				// same way.
				Value1 = ds.Tables[0].Rows[0]["cLateFeeBank"].ToString().ToUpper();
				TypeTableText = Value1 + "";
			}
			else
				TypeTableText = "";
			mrtf.TypeTableText(ref TypeTableText);
			mrtf.MoveNextRow();
			mrtf.EndTable();
			mrtf.FontBold(ref F);

			mrtf.AddTable(ref colswidth, ref RemoveLeftLine, ref RemoveRightLine, ref DisplayTopLine, ref MergeColsOfFirRow, ref MergeColsOfSecRow, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColsHight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowTogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAllignment, FontRotateOnMergeRow, ref strShowShadow);

			TypeTableText = "2.";
			mrtf.TypeTableText(ref TypeTableText);
			TypeTableText = "Registration Fee";
			mrtf.TypeTableText(ref TypeTableText);
			mrtf.FontBold(ref T);
			if (ds.Tables[0].Rows.Count > 0)
			{
				Value1 = ds.Tables[0].Rows[0]["nRegFeeAmt"].ToString() == "0" ? "" : ds.Tables[0].Rows[0]["nRegFeeAmt"].ToString();
				TypeTableText = Value1 + "";
			}
			else
				TypeTableText = "";
			mrtf.Alignment("R");
			mrtf.FontBold(ref T);
			mrtf.TypeTableText(ref TypeTableText);
			mrtf.Alignment("L");
			if (ds.Tables[0].Rows.Count > 0)
			{
				Value1 = ds.Tables[0].Rows[0]["nRegFeeChallan"].ToString() == "0" ? "" : ds.Tables[0].Rows[0]["nRegFeeChallan"].ToString();
				TypeTableText = Value1 + "";
			}
			else
				TypeTableText = "";
			mrtf.TypeTableText(ref TypeTableText);
			if (ds.Tables[0].Rows.Count > 0)
			{
				if (ds.Tables[0].Rows[0]["dRegFeeDate"].ToString() != "")
				{
					Value1 = Convert.ToDateTime(ds.Tables[0].Rows[0]["dRegFeeDate"]).ToString("dd/MM/yyyy");
					TypeTableText = Value1 + "";
				}
				else
					TypeTableText = "";
			}
			else
				TypeTableText = "";

			mrtf.TypeTableText(ref TypeTableText);
			if (ds.Tables[0].Rows.Count > 0)
			{
				Value1 = ds.Tables[0].Rows[0]["cRegFeeBank"].ToString();
				TypeTableText = Value1.ToUpper() + "";
			}
			else
				TypeTableText = "";
			mrtf.TypeTableText(ref TypeTableText);
			mrtf.MoveNextRow();
			mrtf.EndTable();
			mrtf.NewParaGraph();
			// The DECLARATION heading is bold, centred and underlined; underline is switched off
			// with F right after the text and bold before the sentence.
			mrtf.FontBold(ref bfalse);
			mrtf.Alignment("C");
			mrtf.FontUnderline(ref bfalse);
			TypeTableText = "DECLARATION";
			mrtf.TypeText(ref TypeTableText);
			mrtf.FontUnderline(ref F);
			mrtf.NewParaGraph();
			mrtf.Alignment("L");
			mrtf.FontBold(ref F);

			// The declaration repeats the opening sentence from the same lookup row, with the same
			// blank-label fallback when there is no row.
			if (DsForm.Rows.Count > 0)
			{
				typetext = "           I   ";
				mrtf.TypeText(ref typetext);
				mrtf.FontBold(ref t);
				typetext = DsForm.Rows[0]["namert"].ToString();
				mrtf.TypeText(ref typetext);
				mrtf.FontBold(ref f);
				typetext = "                   s/o, d/o, w/o  ";
				mrtf.TypeText(ref typetext);
				mrtf.FontBold(ref t);
				typetext = DsForm.Rows[0]["fnamert"].ToString();
				mrtf.TypeText(ref typetext);
				mrtf.FontBold(ref f);
				typetext = "                        status  ";
				mrtf.TypeText(ref typetext);
				mrtf.FontBold(ref t);
				typetext = DsForm.Rows[0]["desig"].ToString();
				mrtf.TypeText(ref typetext);
				mrtf.FontBold(ref f);
				typetext = ",";
				mrtf.TypeText(ref typetext);
			}
			else
			{
				typetext = "           I   ";
				mrtf.TypeText(ref typetext);
				typetext = "                   s/o, d/o, w/o  ";
				mrtf.TypeText(ref typetext);
				typetext = "                        status  ";
				mrtf.TypeText(ref typetext);
				typetext = ",";
				mrtf.TypeText(ref typetext);
			}
			mrtf.NewParaGraph();
			TypeTableText = "do hereby declare that the particulars given above are correct and true to the best of my knowledge and ";
			mrtf.TypeText(ref TypeTableText);
			mrtf.NewParaGraph();
			TypeTableText = "belief.I undertake to inform immediately to the registering authority / assessing authority in the ";
			mrtf.TypeText(ref TypeTableText);
			mrtf.NewParaGraph();
			TypeTableText = "Commercial Taxes Department of any change in the above particulars.";
			mrtf.TypeText(ref TypeTableText);
			mrtf.NewParaGraph();
			mrtf.NewParaGraph();
			mrtf.NewParaGraph();
			mrtf.NewParaGraph();
			mrtf.NewParaGraph();
			mrtf.NewParaGraph();
			// Signature block: four positions giving label, value, label and value in each of two
			// rows.
			rtfFunc.DefineArray(ref colswidth, 700, 3500, 5400, 9000);
			//for columns
			mrtf.AddTable(ref colswidth, ref RemoveLeftLine, ref RemoveRightLine, ref DisplayTopLine, ref MergeColsOfFirRow, ref MergeColsOfSecRow, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColsHight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowTogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAllignment, FontRotateOnMergeRow, ref strShowShadow);

			// With a row in Tables[4], the current date and the upper-cased ReturnPlace are
			// printed and the status cell shows desig from the applicant lookup; without one the
			// value cells are blank.
			if (ds.Tables[4].Rows.Count > 0)
			{
				rtfFunc.PrintInTable(ref mrtf, "\\L", "Date-", "\\B", DateTime.Now.ToShortDateString() + "", "\\R", "Signature of the Applicant-", "");
				rtfFunc.PrintInTable(ref mrtf, "\\L", "Place-", "\\B", ds.Tables[4].Rows[0]["ReturnPlace"].ToString().ToUpper() + "", "\\R", "Status-", "\\B", "\\L", desig + "");
			}
			else
			{
				rtfFunc.PrintInTable(ref mrtf, "\\L", "Date-", "\\B", "", "\\L", "Signature of the Applicant-", "");
				rtfFunc.PrintInTable(ref mrtf, "\\L", "Place-", "\\B", "", "\\L", "Status-", "\\B", "");
			}

			mrtf.EndTable();
			mrtf.NewParaGraph();
			mrtf.NewParaGraph();
			mrtf.NewParaGraph();
			mrtf.Alignment("C");
			mrtf.FontBold(ref bfalse);
			// The instruction pages below are fixed text; each printed line is its own paragraph,
			// and leading spaces indent the wrapped lines.
			TypeTableText = "Instructions regarding filling of the registration application form-VII";
			mrtf.TypeText(ref TypeTableText);
			mrtf.NewParaGraph();
			mrtf.Alignment("L");
			mrtf.FontBold(ref F);
			TypeTableText = "1. Form is to be filled in Capital Letters only.";
			mrtf.TypeText(ref TypeTableText);
			mrtf.NewParaGraph();
			TypeTableText = "2. Read the provisions of section-17 & 18 of the UPVAT Ordinance, 2007 and Rule 32, 33, 34, 35, 36 & 37     ";
			mrtf.TypeText(ref TypeTableText);
			mrtf.NewParaGraph();
			TypeTableText = "      of UPVAT Rules, 2008.";
			mrtf.TypeText(ref TypeTableText);
			mrtf.NewParaGraph();
			TypeTableText = "3. Original copy of challan of registration fees or late fee, if any, shall be annexed as a proof of deposit of ";
			mrtf.TypeText(ref TypeTableText);
			mrtf.NewParaGraph();
			TypeTableText = "      fee.";
			mrtf.TypeText(ref TypeTableText);
			mrtf.NewParaGraph();
			TypeTableText = "4. There are several penalties for making false declaration and giving wrong information. Therefore the ";
			mrtf.TypeText(ref TypeTableText);
			mrtf.NewParaGraph();
			TypeTableText = "      applicants are advised to give correct information only. Dealers are advised to go through the penal ";
			mrtf.TypeText(ref TypeTableText);
			mrtf.NewParaGraph();
			TypeTableText = "     provisions provided under section-54 of The Uttar Pradesh Value Added Tax Ordinance, 2007";
			mrtf.TypeText(ref TypeTableText);
			mrtf.NewParaGraph();
			TypeTableText = "5. Refund of excess input tax credit or any other kind of refund shall be made through account payee ";
			mrtf.TypeText(ref TypeTableText);
			mrtf.NewParaGraph();
			TypeTableText = "      cheque issued by the Treasury Officer of the District; therefore the applicants are advised to give the ";
			mrtf.TypeText(ref TypeTableText);
			mrtf.NewParaGraph();
			TypeTableText = "      correct account number and address of the bank / branch in which refund is to be credited. ";
			mrtf.TypeText(ref TypeTableText);
			mrtf.NewParaGraph();
			TypeTableText = "6. Application should be signed by the authorized person as provided under rule-32(6) which are described ";
			mrtf.TypeText(ref TypeTableText);
			mrtf.NewParaGraph();
			TypeTableText = "      in column-2 and their status code in column-3. Please write the status code in serial no.5 of the application.";
            mrtf.TypeText(ref TypeTableText);
			mrtf.NewParaGraph();
			// A three-position header for the status-code table; the body then switches to four
			// positions so each code occupies two cells.
			rtfFunc.DefineArray(ref colswidth, 500, 7000, 9200);
			//for columns
			mrtf.AddTable(ref colswidth, ref RemoveLeftLine, ref RemoveRightLine, ref DisplayTopLine, ref MergeColsOfFirRow, ref MergeColsOfSecRow, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColsHight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowTogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAllignment, FontRotateOnMergeRow, ref strShowShadow);
			rtfFunc.PrintInTable(ref mrtf, "\\L", "SI", "Particular ", "Status Code");
			rtfFunc.PrintInTable(ref mrtf, "\\C", "1", "2 ", "3");
			rtfFunc.DefineArray(ref colswidth, 500, 7000, 8000, 9200);
			//for columns
			mrtf.AddTable(ref colswidth, ref RemoveLeftLine, ref RemoveRightLine, ref DisplayTopLine, ref MergeColsOfFirRow, ref MergeColsOfSecRow, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColsHight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowTogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAllignment, FontRotateOnMergeRow, ref strShowShadow);
			// Each status code is split across the last two cells, e.g. row (iv) shows 0 and 4 and
			// row (x) shows 1 and 0.
			rtfFunc.PrintInTable(ref mrtf, "\\L", "(i)", "The proprietor in case of proprietorship business; or ", "\\C", "0", "1");
			rtfFunc.PrintInTable(ref mrtf, "\\L", "(ii)", "A partner duly authorized by all other partners; or", "\\C", "0", "2");
			rtfFunc.PrintInTable(ref mrtf, "\\L", "(iii) ", "The Karta in case of Hindu Undivided Family; or", "\\C", "0", "3");
			rtfFunc.PrintInTable(ref mrtf, "\\L", "(iv)", "The Managing Director or Director or a person authorized by the Board of Directors, in the case of limited companies; or", "\\C", "0", "4");
			rtfFunc.PrintInTable(ref mrtf, "\\L", "(v)", "The President or Secretary in the case of Society or a Club; or", "\\C", "0", "5");
			rtfFunc.PrintInTable(ref mrtf, "\\L", "(vi)", "The Head of the office or any other person authorized by him in case of a department of a State Government or the Central Government; or", "\\C", "0", "6");
			rtfFunc.PrintInTable(ref mrtf, "\\L", "(vii) ", "The guardian of minor where business is in the name of the minor; or", "\\C", "0", "7");
			rtfFunc.PrintInTable(ref mrtf, "\\L", "(viii)", "duly authorized person having a general power of attorney where business is in the name of an incapacitated person, or", "\\C", "0", "8");
			rtfFunc.PrintInTable(ref mrtf, "\\L", "(ix) ", "Trustee in case of a trust; or", "\\C", "0", "9");
			rtfFunc.PrintInTable(ref mrtf, "\\L", "(x) ", "Any other", "\\C", "1", "0");
			mrtf.EndTable();
			mrtf.NewParaGraph();
			TypeTableText = "7. Registration application should be submitted before the registering authority within 30 days from the ";
			mrtf.TypeText(ref TypeTableText);
			mrtf.NewParaGraph();
			TypeTableText = "      date the dealer becomes liable to tax.";
			mrtf.TypeText(ref TypeTableText);
			mrtf.NewParaGraph();
			TypeTableText = "8. Late fee is Rs. 100/- per month or part thereof.";
			mrtf.TypeText(ref TypeTableText);
			mrtf.NewParaGraph();
			TypeTableText = "9. Tax invoice is the primary proof for claiming the Input Tax Credit and this tax invoice is to be ";
			mrtf.TypeText(ref TypeTableText);
			mrtf.NewParaGraph();
			TypeTableText = "      authenticated by the person mention in the annexure-A. Since it involves tax impact on the dealers, ";
			mrtf.TypeText(ref TypeTableText);
			mrtf.NewParaGraph();
			TypeTableText = "      therefore the dealers are advised to authorize genuine persons related to business.";
			mrtf.TypeText(ref TypeTableText);
			mrtf.NewParaGraph();
			TypeTableText = "10. If annexure-A is not submitted as provided in the columns, the applicant is the only person who can ";
			mrtf.TypeText(ref TypeTableText);
			mrtf.NewParaGraph();
			TypeTableText = "      authenticate the tax invoice and other document.";
			mrtf.TypeText(ref TypeTableText);
			mrtf.NewParaGraph();
			TypeTableText = "11. Registration certificate issued under U.P. Value Added Tax Ordinance, 2007 and rules made there ";
			mrtf.TypeText(ref TypeTableText);
			mrtf.NewParaGraph();
			TypeTableText = "      under will be effective from the date of application. Therefore, the dealers are advised to submit the ";
			mrtf.TypeText(ref TypeTableText);
			mrtf.NewParaGraph();
			TypeTableText = "      application complete in all respect along with the annexure provided";
			mrtf.TypeText(ref TypeTableText);
			mrtf.NewParaGraph();
			TypeTableText = "12. Attested signature of signatory authorized by the dealer to authenticate the tax invoice and other ";
			mrtf.TypeText(ref TypeTableText);
			mrtf.NewParaGraph();
			TypeTableText = "      documents must be marked in annexure-A.";
			mrtf.TypeText(ref TypeTableText);
			mrtf.NewParaGraph();
			TypeTableText = "13. List of the documents must be attached along with the registration application as mentioned in ";
			mrtf.TypeText(ref TypeTableText);
			mrtf.NewParaGraph();
			TypeTableText = "      annexure-B.";
			mrtf.TypeText(ref TypeTableText);
			mrtf.NewParaGraph();
			TypeTableText = "14. Application may be rejected on furnishing wrong information. Therefore dealers are advised to give the ";
			mrtf.TypeText(ref TypeTableText);
			mrtf.NewParaGraph();
			TypeTableText = "      correct and complete information.";
			mrtf.TypeText(ref TypeTableText);
			mrtf.NewParaGraph();
			TypeTableText = "15. The application may be rejected if the dealer found to be defaulter under UPTT Act, CST Act, UPVAT ";
			mrtf.TypeText(ref TypeTableText);
			mrtf.NewParaGraph();
			TypeTableText = "      Ordinance and UP Entry of Goods Act.";
			mrtf.TypeText(ref TypeTableText);
			mrtf.NewParaGraph();
			TypeTableText = "16. Only those Codes for Commodities are to be filled in column-12 which is prescribed by the ";
			mrtf.TypeText(ref TypeTableText);
			mrtf.NewParaGraph();
			TypeTableText = "      Commissioner.";
			mrtf.TypeText(ref TypeTableText);
			mrtf.NewParaGraph();
			TypeTableText = "17. Attestations of signature in this form will mutatis mutandis carry the same meaning as in Section-3 of ";
			mrtf.TypeText(ref TypeTableText);
			mrtf.NewParaGraph();
			TypeTableText = "      the Transfer of  Property Act.";
			mrtf.TypeText(ref TypeTableText);
			mrtf.FontBold(ref bfalse);
			mrtf.NewParaGraph();
			mrtf.NewParaGraph();
			mrtf.NewParaGraph();
			mrtf.Alignment("C");
			TypeTableText = "* * * * *";
			mrtf.TypeText(ref TypeTableText);
			mrtf.NewParaGraph();
			mrtf.NewParaGraph();
			// Annexure-A starts on a new page.
			mrtf.pagebreak();
			mrtf.FontUnderline(ref bfalse);
			TypeTableText = "Annexure-A";
			mrtf.TypeText(ref TypeTableText);
			mrtf.FontUnderline(ref F);
			mrtf.FontBold(ref F);
			mrtf.NewParaGraph();
			TypeTableText = "Particulars of authorized signatory for authentication of tax invoice and other documents";
			mrtf.TypeText(ref TypeTableText);
			mrtf.NewParaGraph();
			mrtf.NewParaGraph();
			// Seven positions matching the seven column headings; the second row numbers them 1 to
			// 7.
			rtfFunc.DefineArray(ref colswidth, 300, 1500, 3000, 4500, 6000, 7500, 9200);
			//for columns
			mrtf.AddTable(ref colswidth, ref RemoveLeftLine, ref RemoveRightLine, ref DisplayTopLine, ref MergeColsOfFirRow, ref MergeColsOfSecRow, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColsHight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowTogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAllignment, FontRotateOnMergeRow, ref strShowShadow);
			rtfFunc.PrintInTable(ref mrtf, "Sl. No.", "Name of the person", "Permanent Address", "Status of the person in the department as the case may be", "Photograph of the person mentioned in column-2", "Signature of the person", "Attestation by the applicant");
			rtfFunc.PrintInTable(ref mrtf, "1", "2", "3", "4", "5", "6", "7");
			// One row per signatory in Tables[2]: serial, PName, Address and Status upper-cased,
			// then three empty cells for the photograph, signature and attestation columns.
			abc = ds.Tables[2].Rows.Count;
			if (abc != 0)
			{
				for (int p = 0; p < abc; p++)
				{
					rtfFunc.PrintInTable(ref mrtf, "\\B", (p + 1) + "", "\\B", ds.Tables[2].Rows[p]["PName"].ToString().ToUpper() + "", "\\B", ds.Tables[2].Rows[p]["Address"].ToString().ToUpper() + "", "\\B", ds.Tables[2].Rows[p]["Status"].ToString().ToUpper() + "", "", "", "");                    
				}
			}
			else
			{
				// With no signatories two blank rows are written; unlike the bank table, no blank
				// rows are added when signatories exist.
				for (int p = 0; p < 2; p++)
				{
					rtfFunc.PrintInTable(ref mrtf, "", "", "", "", "", "", "");
				}
			}
			mrtf.EndTable();
			mrtf.NewParaGraph();
			mrtf.NewParaGraph();
			// Signature, status (desig) and current-date lines, right-aligned; the same block is
			// repeated after Annexure-B.
			mrtf.Alignment("R");
			TypeTableText = "Signature of the applicant";
			mrtf.TypeText(ref TypeTableText);
			mrtf.NewParaGraph();
			mrtf.Alignment("R");
			TypeTableText = "Status :- ";
			mrtf.TypeText(ref TypeTableText);
			mrtf.FontBold(ref t);
			typetext = desig;
			mrtf.TypeText(ref typetext);
			mrtf.FontBold(ref f);
			TypeTableText = "   Date :- ";
			mrtf.TypeText(ref TypeTableText);
			mrtf.FontBold(ref t);
			typetext = DateTime.Now.ToShortDateString();
			mrtf.TypeText(ref typetext);
			mrtf.NewParaGraph();
			mrtf.NewParaGraph();
			// Annexure-B starts on a new page with a bold, underlined, centred heading.
			mrtf.pagebreak();
			mrtf.Alignment("C");
			mrtf.FontBold(ref bfalse);
			mrtf.FontUnderline(ref bfalse);
			TypeTableText = "Annexure-B";
			mrtf.TypeText(ref TypeTableText);
			mrtf.NewParaGraph();
			mrtf.NewParaGraph();
			mrtf.FontUnderline(ref F);
			mrtf.Alignment("L");
			// Three positions: serial, document name and a tick cell. The bottom border is turned
			// off for this table and stays off for the sub-table that follows.
			rtfFunc.DefineArray(ref colswidth, 300, 8000, 9200);
			//for columns
			BottomBorder = false;
			mrtf.AddTable(ref colswidth, ref RemoveLeftLine, ref RemoveRightLine, ref DisplayTopLine, ref MergeColsOfFirRow, ref MergeColsOfSecRow, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColsHight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowTogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAllignment, FontRotateOnMergeRow, ref strShowShadow);
			rtfFunc.PrintInTable(ref mrtf, "Sl. No.", "Name of Document- certified copy to be submitted;  [Tick as applicable]", "");
						
			// Rows 1 and 2 are written cell by cell so the third cell can be filled by Check or
			// funcheck.
			TypeTableText = "1";
			mrtf.TypeTableText(ref TypeTableText);
			TypeTableText = "Proof of identity of the applicant-A certificate with attestation of photo issued by head of the department";
			mrtf.TypeTableText(ref TypeTableText);
			string value1 = "";
			// Tables[3] holds one row of flags; only the exact text "1" writes the Check mark, and
			// any other value, a null or a missing row writes funcheck.
			if (ds.Tables[3].Rows.Count > 0)
			{
				value1 = ds.Tables[3].Rows[0]["ApplicantProof"].ToString();
				if (value1 == "1")
					Check(mrtf);
				else
					funcheck(mrtf);
			}
			else
				funcheck(mrtf);
			mrtf.MoveNextRow();

			TypeTableText = "2";
			mrtf.TypeTableText(ref TypeTableText);
			TypeTableText = "Certificate issued by head of the office in relation to office address";
			mrtf.TypeTableText(ref TypeTableText);
			if (ds.Tables[3].Rows.Count > 0)
			{
				value1 = ds.Tables[3].Rows[0]["OfficeAdd"].ToString();
				if (value1 == "1")
					Check(mrtf);
				else
					funcheck(mrtf);
			}
			else
				funcheck(mrtf);
			mrtf.MoveNextRow();

			// Row 3 heads the sub-items a to k, with an empty third cell.
			rtfFunc.PrintInTable(ref mrtf, "3", "Registration under other Acts, if applicable", "");

			// The sub-items use four positions: an empty serial cell, the letter, the act name and
			// the mark. Top and bottom borders are off, and the line lists and DisplayTopLine are
			// changed here for these rows.
			rtfFunc.DefineArray(ref colswidth, 300, 600, 8000, 9200);
			rtfFunc.DefineArray(ref DisplayTopLine, 4);
			rtfFunc.DefineArray(ref RemoveRightLine, 2);
			rtfFunc.DefineArray(ref RemoveLeftLine, 3);
			//for columns
			TopBorder = false;
			BottomBorder = false;
			mrtf.AddTable(ref colswidth, ref RemoveLeftLine, ref RemoveRightLine, ref DisplayTopLine, ref MergeColsOfFirRow, ref MergeColsOfSecRow, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColsHight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowTogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAllignment, FontRotateOnMergeRow, ref strShowShadow);
			TypeTableText = "";
			mrtf.TypeTableText(ref TypeTableText);
			TypeTableText = "a.";
			mrtf.TypeTableText(ref TypeTableText);
			if (ds.Tables[3].Rows.Count > 0)
			{
				// OtherAct lists the selected acts joined by '#'; codes 1 to 11 map to items a to
				// k. As with cNatureBuss, the loops skip the last piece, so the text is expected
				// to end in '#'.
				value1 = ds.Tables[3].Rows[0]["OtherAct"].ToString();

				string[] value2 = value1.Split('#');
				TypeTableText = "Shop or commercial establishment Act ";
				mrtf.TypeTableText(ref TypeTableText);
				check = 0;
				// Pieces are compared as whole strings, so "1" does not match "10" or "11"; e.g.
				// "10#11#" ticks only j and k.
				for (int i = 0; i < value2.Length - 1; i++)
				{
					if (value2[i].ToString() == "1")
					{
						Check(mrtf);
						check = 1;
					}
				}
				if (check == 0)
					funcheck(mrtf);
				mrtf.MoveNextRow();

				TypeTableText = "";
				mrtf.TypeTableText(ref TypeTableText);
				TypeTableText = "b.";
				mrtf.TypeTableText(ref TypeTableText);
				TypeTableText = "Mandi Act";
				mrtf.TypeTableText(ref TypeTableText);
				check = 0;
				for (int i = 0; i < value2.Length - 1; i++)
				{
					if (value2[i].ToString() == "2")
					{
						Check(mrtf);
						check = 1;
					}
				}
				if (check == 0)
					funcheck(mrtf);
				mrtf.MoveNextRow();

				TypeTableText = "";
				mrtf.TypeTableText(ref TypeTableText);
				TypeTableText = "c.";
				mrtf.TypeTableText(ref TypeTableText);
				TypeTableText = "Registrar of firms and Society Act";
				mrtf.TypeTableText(ref TypeTableText);
				check = 0;
				for (int i = 0; i < value2.Length - 1; i++)
				{
					if (value2[i].ToString() == "3")
					{
						Check(mrtf);
						check = 1;
					}
				}
				if (check == 0)
					funcheck(mrtf);
				mrtf.MoveNextRow();

				TypeTableText = "";
				mrtf.TypeTableText(ref TypeTableText);
				TypeTableText = "d.";
				mrtf.TypeTableText(ref TypeTableText);
				TypeTableText = "Service Tax Act";
				mrtf.TypeTableText(ref TypeTableText);
				check = 0;
				for (int i = 0; i < value2.Length - 1; i++)
				{
					if (value2[i].ToString() == "4")
					{
						Check(mrtf);
						check = 1;
					}
				}
				if (check == 0)
					funcheck(mrtf);
				mrtf.MoveNextRow();

				TypeTableText = "";
				mrtf.TypeTableText(ref TypeTableText);
				TypeTableText = "e.";
				mrtf.TypeTableText(ref TypeTableText);
				TypeTableText = "Industry Department Act";
				mrtf.TypeTableText(ref TypeTableText);
				check = 0;
				for (int i = 0; i < value2.Length - 1; i++)
				{
					if (value2[i].ToString() == "5")
					{
						Check(mrtf);
						check = 1;
					}
				}
				if (check == 0)
					funcheck(mrtf);
				mrtf.MoveNextRow();

				TypeTableText = "";
				mrtf.TypeTableText(ref TypeTableText);
				TypeTableText = "f.";
				mrtf.TypeTableText(ref TypeTableText);
				TypeTableText = "Central Excise Act";
				mrtf.TypeTableText(ref TypeTableText);
				check = 0;
				for (int i = 0; i < value2.Length - 1; i++)
				{
					if (value2[i].ToString() == "6")
					{
						Check(mrtf);
						check = 1;
					}
				}
				if (check == 0)
					funcheck(mrtf);
				mrtf.MoveNextRow();

				TypeTableText = "";
				mrtf.TypeTableText(ref TypeTableText);
				TypeTableText = "g.";
				mrtf.TypeTableText(ref TypeTableText);
				TypeTableText = "Drugs & Cosmetics Act";
				mrtf.TypeTableText(ref TypeTableText);
				check = 0;
				for (int i = 0; i < value2.Length - 1; i++)
				{
					if (value2[i].ToString() == "7")
					{
						Check(mrtf);
						check = 1;
					}
				}
				if (check == 0)
					funcheck(mrtf);
				mrtf.MoveNextRow();

				TypeTableText = "";
				mrtf.TypeTableText(ref TypeTableText);
				TypeTableText = "h.";
				mrtf.TypeTableText(ref TypeTableText);
				TypeTableText = "Registrar of Companies Act";
				mrtf.TypeTableText(ref TypeTableText);
				check = 0;
				for (int i = 0; i < value2.Length - 1; i++)
				{
					if (value2[i].ToString() == "8")
					{
						Check(mrtf);
						check = 1;
					}
				}
				if (check == 0)
					funcheck(mrtf);
				mrtf.MoveNextRow();

				TypeTableText = "";
				mrtf.TypeTableText(ref TypeTableText);
				TypeTableText = "i.";
				mrtf.TypeTableText(ref TypeTableText);
				TypeTableText = "Registration with KVIC or KVIB";
				mrtf.TypeTableText(ref TypeTableText);
				check = 0;
				for (int i = 0; i < value2.Length - 1; i++)
				{
					if (value2[i].ToString() == "9")
					{
						Check(mrtf);
						check = 1;
					}
				}
				if (check == 0)
					funcheck(mrtf);
				mrtf.MoveNextRow();

				TypeTableText = "";
				mrtf.TypeTableText(ref TypeTableText);
				TypeTableText = "j.";
				mrtf.TypeTableText(ref TypeTableText);
				TypeTableText = "Registration certificate under The Trade Marks Act, 1999.";
				mrtf.TypeTableText(ref TypeTableText);
				check = 0;
				for (int i = 0; i < value2.Length - 1; i++)
				{
					if (value2[i].ToString() == "10")
					{
						Check(mrtf);
						check = 1;
					}
				}
				if (check == 0)
					funcheck(mrtf);
				mrtf.MoveNextRow();

				TypeTableText = "";
				mrtf.TypeTableText(ref TypeTableText);
				TypeTableText = "k.";
				mrtf.TypeTableText(ref TypeTableText);
				TypeTableText = "Any other Act";
				mrtf.TypeTableText(ref TypeTableText);
				check = 0;
				for (int i = 0; i < value2.Length - 1; i++)
				{
					if (value2[i].ToString() == "11")
					{
						Check(mrtf);
						check = 1;
					}
				}
				if (check == 0)
					funcheck(mrtf);
			}
			else
			{
				// With no flag row every act gets funcheck.
				TypeTableText = "Shop or commercial establishment Act ";
				mrtf.TypeTableText(ref TypeTableText);
				funcheck(mrtf);
				mrtf.MoveNextRow();

				TypeTableText = "";
				mrtf.TypeTableText(ref TypeTableText);
				TypeTableText = "b.";
				mrtf.TypeTableText(ref TypeTableText);
				TypeTableText = "Mandi Act";
				mrtf.TypeTableText(ref TypeTableText);
				funcheck(mrtf);
				mrtf.MoveNextRow();

				TypeTableText = "";
				mrtf.TypeTableText(ref TypeTableText);
				TypeTableText = "c.";
				mrtf.TypeTableText(ref TypeTableText);
				TypeTableText = "Registrar of firms and Society Act";
				mrtf.TypeTableText(ref TypeTableText);
				funcheck(mrtf);
				mrtf.MoveNextRow();

				TypeTableText = "";
				mrtf.TypeTableText(ref TypeTableText);
				TypeTableText = "d.";
				mrtf.TypeTableText(ref TypeTableText);
				TypeTableText = "Service Tax Act";
				mrtf.TypeTableText(ref TypeTableText);
				funcheck(mrtf);
				mrtf.MoveNextRow();

				TypeTableText = "";
				mrtf.TypeTableText(ref TypeTableText);
				TypeTableText = "e.";
				mrtf.TypeTableText(ref TypeTableText);
				TypeTableText = "Industry Department Act";
				mrtf.TypeTableText(ref TypeTableText);
				funcheck(mrtf);
				mrtf.MoveNextRow();

				TypeTableText = "";
				mrtf.TypeTableText(ref TypeTableText);
				TypeTableText = "f.";
				mrtf.TypeTableText(ref TypeTableText);
				TypeTableText = "Central Excise Act";
				mrtf.TypeTableText(ref TypeTableText);
				funcheck(mrtf);
				mrtf.MoveNextRow();

				TypeTableText = "";
				mrtf.TypeTableText(ref TypeTableText);
				TypeTableText = "g.";
				mrtf.TypeTableText(ref TypeTableText);
				TypeTableText = "Drugs & Cosmetics Act";
				mrtf.TypeTableText(ref TypeTableText);
				funcheck(mrtf);
				mrtf.MoveNextRow();

				TypeTableText = "";
				mrtf.TypeTableText(ref TypeTableText);
				TypeTableText = "h.";
				mrtf.TypeTableText(ref TypeTableText);
				TypeTableText = "Registrar of Companies Act";
				mrtf.TypeTableText(ref TypeTableText);
				funcheck(mrtf);
				mrtf.MoveNextRow();

				TypeTableText = "";
				mrtf.TypeTableText(ref TypeTableText);
				TypeTableText = "i.";
				mrtf.TypeTableText(ref TypeTableText);
				TypeTableText = "Registration with KVIC or KVIB";
				mrtf.TypeTableText(ref TypeTableText);
				funcheck(mrtf);
				mrtf.MoveNextRow();

				TypeTableText = "";
				mrtf.TypeTableText(ref TypeTableText);
				TypeTableText = "j.";
				mrtf.TypeTableText(ref TypeTableText);
				TypeTableText = "Registration certificate under The Trade Marks Act, 1999.";
				mrtf.TypeTableText(ref TypeTableText);
				funcheck(mrtf);
				mrtf.MoveNextRow();

				TypeTableText = "";
				mrtf.TypeTableText(ref TypeTableText);
				TypeTableText = "k.";
				mrtf.TypeTableText(ref TypeTableText);
				TypeTableText = "Any other Act";
				mrtf.TypeTableText(ref TypeTableText);
				funcheck(mrtf);
			}
			// Ends the row for item k in both branches.
			mrtf.MoveNextRow();
			// Rows 4 to 6 go back to three positions with top and bottom borders on and the line
			// lists reset to 0.
			rtfFunc.DefineArray(ref colswidth, 300, 8000, 9200);
			TopBorder = true;
			BottomBorder = true;
			rtfFunc.DefineArray(ref RemoveRightLine, 0);
			rtfFunc.DefineArray(ref RemoveLeftLine, 0);
			//for columns
			mrtf.AddTable(ref colswidth, ref RemoveLeftLine, ref RemoveRightLine, ref DisplayTopLine, ref MergeColsOfFirRow, ref MergeColsOfSecRow, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColsHight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowTogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAllignment, FontRotateOnMergeRow, ref strShowShadow);
			TypeTableText = "4.";
			mrtf.TypeTableText(ref TypeTableText);
			TypeTableText = "Annexure-A";
			mrtf.TypeTableText(ref TypeTableText);
			if (ds.Tables[3].Rows.Count > 0)
			{
				// AnnexureA, AnnexureB and ChallanLateFee follow the same rule as rows 1 and 2:
				// "1" writes Check, anything else writes funcheck.
				value1 = ds.Tables[3].Rows[0]["AnnexureA"].ToString();
				if (value1 == "1")
					Check(mrtf);
				else
					funcheck(mrtf);
			}
			else
				funcheck(mrtf);
			mrtf.MoveNextRow();

			TypeTableText = "5.";
			mrtf.TypeTableText(ref TypeTableText);
			TypeTableText = "Annexure-B";
			mrtf.TypeTableText(ref TypeTableText);
			if (ds.Tables[3].Rows.Count > 0)
			{
				value1 = ds.Tables[3].Rows[0]["AnnexureB"].ToString();
				if (value1 == "1")
					Check(mrtf);
				else
					funcheck(mrtf);
			}
			else
				funcheck(mrtf);
			mrtf.MoveNextRow();

			TypeTableText = "6.";
			mrtf.TypeTableText(ref TypeTableText);
			TypeTableText = "Original copy of treasury challan of registration / late fee";
			mrtf.TypeTableText(ref TypeTableText);
			if (ds.Tables[3].Rows.Count > 0)
			{
				value1 = ds.Tables[3].Rows[0]["ChallanLateFee"].ToString();
				if (value1 == "1")
					Check(mrtf);
				else
					funcheck(mrtf);
			}
			else
				funcheck(mrtf);
			mrtf.MoveNextRow();
			mrtf.EndTable();
			mrtf.NewParaGraph();
			mrtf.NewParaGraph();
			mrtf.Alignment("R");
			TypeTableText = "Signature of the applicant";
			mrtf.TypeText(ref TypeTableText);
			mrtf.NewParaGraph();
			mrtf.Alignment("R");
			TypeTableText = "Status :- ";
			mrtf.TypeText(ref TypeTableText);
			mrtf.FontBold(ref t);
			typetext = desig;
			mrtf.TypeText(ref typetext);
			mrtf.FontBold(ref f);
			TypeTableText = "   Date :- ";
			mrtf.TypeText(ref TypeTableText);
			mrtf.FontBold(ref t);
			typetext = DateTime.Now.ToShortDateString();
			mrtf.TypeText(ref typetext);
			mrtf.NewParaGraph();
			mrtf.NewParaGraph();
			mrtf.FontBold(ref F);
			mrtf.Alignment("L");
			// The registering officer lines are written left-aligned and not bold, after the final
			// status and date block.
			TypeTableText = "Checked by";
			mrtf.TypeText(ref TypeTableText);
			mrtf.NewParaGraph();
			TypeTableText = "Signature of registering officer";
			mrtf.TypeText(ref TypeTableText);
			mrtf.NewParaGraph();
			TypeTableText = "Name of registering officer / Seal";
			mrtf.TypeText(ref TypeTableText);
			mrtf.NewParaGraph();
		}
	}
