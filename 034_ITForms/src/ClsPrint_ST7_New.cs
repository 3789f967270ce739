/*
 * Builds a Form ST-7 appeal to the Service Tax Appellate Tribunal as an RTF document from the
 * first row of a DataTable. PrintRTF first calls GetData to copy that row into the positional
 * string array Arr, then writes a centred heading, the appeal line and the parties, and then a
 * series of bordered tables. Label cells are fixed text; answer cells come either from Arr by
 * column position or from dt by column name. The table and border fields are shared state that
 * every AddTable call reads, so a setting changed for one table stays in force until it is set
 * again. The Statement column is converted and written raw after a page break.
 */
using System;
using System.Data;
using System.Drawing;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Web.UI;
using System.Drawing.Drawing2D;
using System.Collections.Generic;
using RTFDoc;

	/// <summary>
	/// Each instance is bound to one RTF writer passed to the constructor. PrintRTF is its only
	/// public action.
	/// </summary>
	public class ClsPrint_ST7_New
	{

		#region Variable Declaration

		string ClintID;
		int AssYear;
		int Period;
		RTFDoc.RTF mrtf;
		/// <summary>
		/// These fields are passed by ref into the mrtf and rtfFunc calls, so those calls may read
		/// or change them between tables.
		/// </summary>
		short pageorientation = 0;
		bool col136printer;

		byte shirnk = 0;
		bool TopBorder;
		bool BottomBorder;
		bool LeftBorder;
		bool RightBorder;
		short MergeRowNo;
		short CellLeftMargin;
		short CellRightMargin;
		short CellTopMargin;
		short CellBottomMargin;
		string LeftMargin = ".5";
		string RightMargin = "1";
		string TopMargin = "1";
		string BotMargin = "1";
		bool inncol=false;
		byte TopBotBothBorder;
		bool FirstPage = true;
		bool FontRotateOnMergeRow = false;
		short samefontforwhole = 16;
		string TypeText;
		string FontSize = "13";
		bool FontBold = true;
		short ColumnHeight = 100;
		string TableAlignment = "L";
		string ColDataAlignment = "C";
		short[] colwidth=new short[]{};
		short[] LeftLineRemove=new short[]{};
		short[] RightLineRemove=new short[]{};
		short[] TopLineDisplay=new short[]{};
		short[] ButtomLineDisplay=new short[]{};	
		short[] MergeCols1=new short[]{};
		short[] MergeCols2=new short[]{};
		string TypeTableText;
		bool KeepRowtogether = true;
		string MergeValue = "";
		string CellAlignment = "";
		string strShowShadow = "";	
		string[] Arr;
        byte DosFont = 13;	
		bool FontUnderline = false;
	
		RTFFunctions rtfFunc = new RTFFunctions();

		/// <summary>
		/// Scratch holders for the cells of the current row, overwritten before each PrintInTable
		/// call.
		/// </summary>
		string z1,z2,z3,z4,z5,z6,z7,z8,z9,z10,z11,z12,z13,z14,z15;


		#endregion

		/// <summary>
		/// Stores the arguments; PrintRTF later writes everything through the stored mrtf.
		/// </summary>
		public ClsPrint_ST7_New(string ClientID, int AssYear, int Period,RTFDoc.RTF mrtf)
		{
			ClintID = ClientID;
			this.AssYear = AssYear;
			this.Period = Period;
			this.mrtf = mrtf;
		}
		/// <summary>
		/// Fields such as AssesseeCode, P3 and Statement are read by name and Arr[3] to Arr[10] by
		/// position. dt therefore needs those named columns and at least eleven columns in all, or
		/// an indexer throws.
		/// </summary>
		public void PrintRTF(DataTable dt)
		{
			string test = "";
			// GetData must run before the empty-table swap below: on an empty table it fills Arr
			// with single spaces, and the header prints those spaces.
			GetData(dt);
			if (dt.Rows.Count == 0)
			{
				// Clone copies only the schema. Removing the key and constraints and allowing
				// DBNull lets a row of all-null values be added without throwing. Every dt.Rows[0]
				// read then gives an empty string instead of failing on a missing row.
				dt = dt.Clone();
				dt.PrimaryKey = null;
				dt.Constraints.Clear();
				foreach (DataColumn c in dt.Columns) c.AllowDBNull = true;
				dt.Rows.Add(dt.NewRow());
			}
			string fpath = "~/Serve/WordReport";
			fpath = HttpContext.Current.Server.MapPath(fpath);
		    // Session["ItPartyCode"] must be set, or ToString throws on null. The output file name
		    // carries that code, so each party code writes to its own file under Serve/WordReport.
		    string username=HttpContext.Current.Session["ItPartyCode"].ToString();
			string fl = "FormST7New_" + username + ".rtf";
			fpath = fpath + "/FormST7New_" + username + ".rtf";				



			// The path is handed to mrtf before any page or font call, so everything written
			// afterwards goes to that document.
			mrtf.Add(ref fpath);
            mrtf.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin, ref TopMargin, ref BotMargin, ref FirstPage, ref col136printer, ref samefontforwhole, ref shirnk);
			FontBold = true;
			// Font and alignment calls set a state that lasts for all later text until it is
			// changed. This is why FontBold is toggled around each TypeText that needs a different
			// weight.
			mrtf.Alignment("C");
			mrtf.FontBold(ref FontBold);
			mrtf.FontSize(ref FontSize,ref DosFont);
			FontUnderline = false;
			mrtf.FontUnderline(ref FontUnderline);
			TypeText = "FORM ST-7";
			mrtf.TypeText(ref TypeText);
			FontUnderline = false;
			mrtf.FontUnderline(ref FontUnderline);
			mrtf.NewParaGraph();
			TypeText = "[See rules 9 (2) and 9 (2A)]";
			mrtf.TypeText(ref TypeText);
			mrtf.NewParaGraph();
			TypeText = "Form of Appeal to Appellate Tribunal under sub-section (2) of section 86 or sub-section (2A) of section 86 of the Finance Act, 1994";
			mrtf.TypeText(ref TypeText);
			mrtf.NewParaGraph();
			FontBold = false;
			mrtf.FontBold(ref FontBold);
			TypeText = "In the Customs, Central Excise and Service Tax Appellate Tribunal";
			mrtf.TypeText(ref TypeText);
			mrtf.NewParaGraph();
			mrtf.Alignment("C");

			// These four border flags are read by the first AddTable below and stay true for the
			// following tables until changed.
			LeftBorder = true;
			RightBorder = true;
			TopBorder = true;
			BottomBorder = true;
			TypeText = "Appeal No. ";
			mrtf.TypeText(ref TypeText);
			FontBold = true;
			mrtf.FontBold(ref FontBold);
			TypeText = Arr[3];
			mrtf.TypeText(ref TypeText);
			FontBold = false;
			mrtf.FontBold(ref FontBold);
			TypeText = "  of ";
			mrtf.TypeText(ref TypeText);
			FontBold = true;
			mrtf.FontBold(ref FontBold);
			// Arr[4] is the raw value of column 4. A blank value prints nothing, and any other
			// value must parse as a date. ToShortDateString follows the server culture, while
			// items 5 and 8 use a fixed dd/MM/yyyy pattern.
			TypeText = Arr[4].Trim() == ""?"": Convert.ToDateTime(Arr[4]).ToShortDateString();
			mrtf.TypeText(ref TypeText);

			mrtf.NewParaGraph();
			TypeText = Arr[5];
			mrtf.TypeText(ref TypeText);
			FontBold = false;
			mrtf.FontBold(ref FontBold);
			TypeText = "        Appellant";
			mrtf.TypeText(ref TypeText);
			mrtf.NewParaGraph();
			TypeText = "Vs";
			mrtf.TypeText(ref TypeText);
			mrtf.NewParaGraph();
			FontBold = true;
			mrtf.FontBold(ref FontBold);
			TypeText = Arr[6];
			mrtf.TypeText(ref TypeText);
			FontBold = false;
			mrtf.FontBold(ref FontBold);
			TypeText = "      Respondent";
			mrtf.TypeText(ref TypeText);
			mrtf.NewParaGraph();
			mrtf.Alignment("L");

			// Three widths give three cells per row, matching the three label or value cells
			// passed in each PrintInTable call of this table.
			rtfFunc.DefineArray(ref colwidth, 3500, 7000, 10500);
			mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
			// Each call adds one row. In the value rows every value is preceded by the "\\B"
			// marker, and the label rows have no marker.
			rtfFunc.PrintInTable(ref mrtf, "\\L" , "1. Assessee Code*","Premises Code**","PAN or UID***");
			// An empty table was replaced above by one blank row, so these dt.Rows[0] reads print empty cells.
			rtfFunc.PrintInTable(ref mrtf, "\\L" ,"\\B", dt.Rows[0]["AssesseeCode"].ToString(), "\\B", dt.Rows[0]["PremisesCode"].ToString(), "\\B", dt.Rows[0]["PAN"].ToString());
			rtfFunc.PrintInTable(ref mrtf, "\\L" , "E-Mail Address", "Phone No.", "Fax No.");
			rtfFunc.PrintInTable(ref mrtf, "\\L" , "\\B", dt.Rows[0]["EMail"].ToString(), "\\B", dt.Rows[0]["PhoneNo"].ToString(), "\\B", dt.Rows[0]["FaxNo"].ToString());
			mrtf.EndTable();
			mrtf.NewParaGraph();

			// Three cells per row: serial number, question text and answer. This layout is used
			// for items 2 to 13.
			rtfFunc.DefineArray(ref colwidth, 500, 6000, 10500);
			mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

			z1 = "2.";
			z2 = "The designation and address of the appellant Commissionerate (if the appeal is filed on the basis of the authorisation given by the Committee of Commissioners under sub-section (2A) of section 86 of the Act. A copy of the authorisation shall be enclosed)";

			// Arr[7] is column 7 by position; on an empty table it is a single space.
			z3 = Arr[7].ToString();
			rtfFunc.PrintInTable(ref mrtf, "\\L" , z1, z2, "\\B" ,z3);        

			z1 = "3.";
			z2 = "The designation and address of the appellant (if the appeal is filed on the basis of an order of the Committee of Chief Commissioners under sub-section (2) of section 86 of the Act. A copy of the order shall be enclosed).";

			z3 = dt.Rows[0]["P3"].ToString().Trim();
			rtfFunc.PrintInTable(ref mrtf,  "\\L" , z1, z2, "\\B" , z3);        

			z1 = "4.";
			z2 = "Name and address of the respondent.";
			z3 = Arr[8];
			rtfFunc.PrintInTable(ref mrtf,  "\\L" , z1, z2, "\\B" ,z3);        
		
			
			z1 = "5.";
			z2 = "Number and date of the order against which the appeal is filed.";
			// With no communication date, only the order number prints. Otherwise the cell becomes
			// the order number, " Dated  " and the date as dd/MM/yyyy. A non-blank value that does
			// not parse as a date throws.
			if(dt.Rows[0]["CommunicationDate"].ToString().Trim() == "")
				z3 = dt.Rows[0]["OrderNo"].ToString().Trim();
			else 
				z3 = dt.Rows[0]["OrderNo"].ToString().Trim() + " Dated  " + (Convert.ToDateTime(dt.Rows[0]["CommunicationDate"].ToString().Trim())).ToString("dd/MM/yyyy");
			rtfFunc.PrintInTable(ref mrtf, "\\L" , z1, z2, "\\B" , z3);        

			z1 = "6.";
			z2 = "Designation and address of the officer passing the decision or order in respect of which this appeal is being made.";
			z3 = dt.Rows[0]["OfficerDesignation"].ToString() ;
			rtfFunc.PrintInTable(ref mrtf,  "\\L" , z1, z2, "\\B" ,z3);        
			
			rtfFunc.PrintInTable(ref mrtf,  "\\L" , "7.",  "State or Union territory and the Commissionerate in which the decision or order was made.", "\\B" ,Arr[10].ToString());        

			z3 = "";
			// Only an exactly empty OrderDate is skipped. Any other text, including spaces, goes
			// to Convert.ToDateTime.
			if(dt.Rows[0]["OrderDate"].ToString() != "")
				z3 = Convert.ToDateTime(dt.Rows[0]["OrderDate"].ToString()).ToString("dd/MM/yyyy");
			rtfFunc.PrintInTable(ref mrtf,  "\\L" , "8.",  "Date of receipt of the order referred to in (5) above by the Committee of Commissioners of Central Excise or by the Committee of Chief Commissioners of Central Excise, as the case may be.", "\\B" ,z3);

			z1 = "9.";
			z2 = "Whether the decision or order appealed against involves any question having a relation to the rate of service tax or to the value of service for the purpose of assessment.";
			z3 = dt.Rows[0]["WhetherAppealed"].ToString();
			rtfFunc.PrintInTable(ref mrtf,  "\\L" , z1, z2, "\\B" ,z3);        

			z1 = "10.";
			z2 = "Description of service and whether under ‘negative list’.";
			z3 = dt.Rows[0]["P10"].ToString() ;
			rtfFunc.PrintInTable(ref mrtf,  "\\L" , z1, z2, "\\B" ,z3);        

			rtfFunc.PrintInTable(ref mrtf,  "\\L" , "11.",  "Period of dispute", "\\B" , dt.Rows[0]["DisputePeriod"].ToString());        

			// Sub-items (ii) to (iv) pass an empty first cell, so they sit under the "12" row
			// without a number of their own.
			rtfFunc.PrintInTable(ref mrtf,  "\\L" , "12",  "(i) Amount of service tax demand dropped or reduced for the period of dispute", "\\B" , dt.Rows[0]["TaxAmount"].ToString());        

			rtfFunc.PrintInTable(ref mrtf,  "\\L" , "",  "(ii) Amount of interest demand dropped or reduced for the period of dispute", "\\B" , dt.Rows[0]["InterestAmount"].ToString());        
			
			rtfFunc.PrintInTable(ref mrtf,  "\\L" , "",  "(iii) Amount of refund sanctioned or allowed for the period of dispute", "\\B" , dt.Rows[0]["RefundAmount"].ToString());        

			rtfFunc.PrintInTable(ref mrtf,  "\\L" , "",  "(iv) Whether no or less penalty imposed?", "\\B" , dt.Rows[0]["PenaltyAmount"].ToString());        

			z1 = "13.";
			z2 = "Whether any application for stay of the operation of the order appealed against has been made?";
			z3 = dt.Rows[0]["P13"].ToString() ;
			rtfFunc.PrintInTable(ref mrtf,  "\\L" , z1, z2, "\\B" ,z3);        
			mrtf.EndTable();


			// Item 14 needs four cells and is split into two tables. The heading row is drawn with
			// no bottom border so it joins the list row below it.
			BottomBorder = false;
			rtfFunc.DefineArray(ref colwidth, 500, 6000, 8250, 10500);
			mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

			z1 = "14.";
			z2 = "Subject matter of dispute in order of priority (please choose two items from the list below)";
			z3 = "Priority 1";
			z4 = "Priority 2";
			rtfFunc.PrintInTable(ref mrtf,  "\\L" , z1, z2, z3,z4);        
			mrtf.EndTable();
			TopBorder = BottomBorder = false;
			// For the list row the outer top and bottom borders are off. TopLineDisplay is given 3
			// and 4, the third and fourth of the four cells, which hold the two priority answers.
			rtfFunc.DefineArray(ref TopLineDisplay, 3, 4);
			rtfFunc.DefineArray(ref colwidth, 500, 6000, 8250, 10500);
			mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
			z1 ="";
			z2 = "[i) Taxability - Sl. No. of Negative List, ii) Classification of Services, iii) Applicability of Exemption Notification-Notification No., iv) Export of services., v) Import of services., vi) Point of Taxation., vii) CENVAT., viii) Refund., ix) Valuation., x) Others.]";
			z3 = dt.Rows[0]["P14p1"].ToString();
			z4 = dt.Rows[0]["P14p2"].ToString();
			// Here the "\\B" marker precedes the list text too, not only the answers.
			rtfFunc.PrintInTable(ref mrtf,  "\\L" , z1, "\\B" , z2, "\\B" , z3, "\\B" , z4);        
			mrtf.EndTable();
			// The borders and TopLineDisplay are put back before the next AddTable. Without this,
			// the item 15 to 19 table would inherit the item 14 list settings.
			TopBorder =BottomBorder = true;
			rtfFunc.DefineArray(ref TopLineDisplay, 0);
			// The three-cell layout of items 2 to 13 is reused for items 15 to 19.
			rtfFunc.DefineArray(ref colwidth, 500, 6000, 10500);
			mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
			z1 = "15.";
			z2 = "If the application is against an Order-in- Appeal of Commissioner (Appeals), the number of Orders-in-Original covered by the said Order-in-Appeal.";
			z3 = dt.Rows[0]["P15"].ToString();
			rtfFunc.PrintInTable(ref mrtf,  "\\L" , z1, z2, "\\B" , z3);        

			z1 = "16.";
			z2 = "Whether the respondent has also filed an appeal against the order against which this appeal is made?";
			z3 = dt.Rows[0]["P16"].ToString();
			rtfFunc.PrintInTable(ref mrtf,  "\\L" , z1, z2, "\\B" , z3);        

			z1 = "17.";
			z2 = "If answer to serial number 16 above is ‘yes’, furnish the details of the appeal.";
			z3 = dt.Rows[0]["P17"].ToString();
			rtfFunc.PrintInTable(ref mrtf,  "\\L" , z1, z2, "\\B" , z3);        

			z1 = "18.";
			z2 = "Whether the applicant wishes to be heard in person?";
			z3 = dt.Rows[0]["Heard"].ToString();
			rtfFunc.PrintInTable(ref mrtf,  "\\L" , z1, z2, "\\B" , z3);        

			z1 = "19.";
			z2 = "Reliefs claimed in application.";
			z3 = dt.Rows[0]["Relief"].ToString();
			rtfFunc.PrintInTable(ref mrtf,  "\\L" , z1, z2, "\\B" , z3);        
			
			mrtf.EndTable();
			// (Whatismentionedhere will get printed on new page)      
			mrtf.pagebreak();
			// The Statement value goes through co_htm2rtf.convert, and its result is written with
			// WriteRawText. It therefore enters the document as is, outside the font, alignment
			// and table calls above.
			test = co_rtfhtm.co_htm2rtf.convert(dt.Rows[0]["Statement"].ToString());
			mrtf.WriteRawText(test);

		}
		/// <summary>
		/// Arr gets one slot per column, each first set to a single space. When a row exists, slot
		/// i takes the ToString of column i of row 0, so a DBNull cell becomes an empty string.
		/// With no rows every slot stays " ", and the header then prints spaces and skips the
		/// Arr[4] date.
		/// </summary>
		void GetData(DataTable dt)
		{
			Arr = new string[dt.Columns.Count];
			for (int i = 0; i < Arr.Length; i++) Arr[i] = " ";
			if (dt.Rows.Count > 0)
			{
				for (int i = 0; i < dt.Columns.Count; i++) Arr[i] = dt.Rows[0][i].ToString();
			}
		}
	}
