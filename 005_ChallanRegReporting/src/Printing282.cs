/*
 * Builds an ITNS 282 challan form as an RTF document and stores the finished output in the web
 * session. Each public entry point only sets the output path, the challan and user ids and, for
 * blank forms, the blank flag, then calls the private GenerateChallan. That method loads data into
 * chD, opens the file and writes the sections in a fixed order before closing the table. Every
 * section follows one pattern: fill the layout arrays and MergeValue, call addTable, then type
 * exactly one value per column width, row by row. A tick box is drawn by switching to the symbol
 * font only when the stored code matches that option.
 */
using System;
using System.Data.SqlClient ;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Web;

public partial class Printing
{
	#region Challan 282
	public partial class Challan282
	{
		#region Class RTF Member Variable
		private short pageorientation;
		private bool col136printer;
		private Byte shirnk = 0;
		private string filepath;
		private string newfilepath;
		private string FontSizeRTF;
		private Byte FontSizeDOS;
		private string FontName;
		private string Align;
		private bool FontBold;
		private string TypeText;

		private bool TopBorder;
		private bool BottomBorder;
		private bool LeftBorder;
		private bool RightBorder;
		private short ColumnHeight;
		private short MergeRowNo;
		private short CellLeftMargin;
		private short CellRightMargin;
		private short CellTopMargin;
		private short CellBottomMargin;
		private bool inncol;
		private Byte TopBotBothBorder;

		private bool FontRotateOnMergeRow;
		private string c1,c2,c3,c4,c5,c6,c7,c8,c9,c10,c11,c12;
		private string tpt1,tpt2,tpt2a,tpt3a,tpt3b,tpt3c,tpt3d,tpt3e,tpt3f,tpt4,tpt5,tpt7a,tpt7b,tpt7c,tpt7d,tpt8,tpt9,tpt10,tpt11,tpt12;
		private string tpt13a,tpt13b,tpt13c,tpt14a,tpt14b,tpt15a,tpt15b,tpt16a,tpt16b,tpt17,tpt18,tpt19,tpt20,tpt21,tpt21a,tpt21b;
		private string tpt22,tpt23,tpt24,tpt26,tpt27;
		private long Total281,Total282,Total283,Total284;
		private string tpt2821a,tpt2821b,tpt2821c,tpt2822a,tpt2822b,tpt2822c,tpt2823a,tpt2823b,tpt2823c,tpt2824a,tpt2824b,tpt2824c;
		private string tsignname,tfathernm,tdesignation,tplace;
		private DateTime tdate,tfiledate,tduedate;
		private long tcnt,ttotal;
		private int i;
		bool bFalse=false;
		int iZero=0;
		byte byZero=0;

		#endregion
		#region public variable
		private bool bBlankPrinting=false;
		private string path;
		int chId=0,usId=0;

		#endregion


		/// <summary>
		/// Prints the form without a chosen challan: both ids become -1 before GenerateChallan
		/// passes them to setChallan.
		/// </summary>
		public void GenerateBlankChallan(string spath)
		{
			bBlankPrinting=true;
			path=spath;
			chId=-1;usId=-1;
			GenerateChallan();
		}
		/// <summary>
		/// To Generate Blank challan with deductor details  
		/// </summary>
		/// <param name="spath"></param>
		/// <param name="drCod"></param>
		public void GenerateBlankChallanWithDeductor(string spath,string drCod)
		{
			bBlankPrinting=true;
			path=spath;
			chId=-1;usId=-1;
            // The deductor code is stored on chD before GenerateChallan runs, so it is already in
            // place when setChallan is called.
            chD.drCode = drCod;
			GenerateChallan();
		}
		/// <summary>
		/// Entry point for a stored challan; the ids reach setChallan unchanged.
		/// </summary>
		public void GenerateChallan(string spath,int ichId,int iusId)
		{
			path=spath;
			chId=ichId;usId=iusId;
			GenerateChallan();
		}
		/// <summary>
		/// Order matters here. setChallan must succeed before anything is written, the file is
		/// added before page setup, and each section appends rows in the order they appear on the
		/// form. EndTable closes the last table before closeRTFWeb.
		/// </summary>
		private void GenerateChallan()
		{
			chD.SoftNo = "1";//for offiline challan generation
			// A false result ends the call before any file is created or the session is touched.
			if (!chD.setChallan(chId,usId))
				return;
            // Appends the extension only when ".rtf" occurs nowhere in the path, so "out" becomes
            // "out.rtf". The search is case-sensitive, so "out.RTF" finds no match and becomes
            // "out.RTF.rtf".
            if (path.IndexOf(".rtf") < 0) path = path + ".rtf";
			obj.Add(ref path);
			pageSetting();
			headingChallan282();
			detail1();
			midSection282();
			detail2();
			obj.EndTable();
			// The closed document is stored under "ChlReport" in the session. HttpContext.Current
			// is only set during a web request, so this call needs one.
			System.Web.HttpContext.Current.Session["ChlReport"] = obj.closeRTFWeb(ref byZero,ref byZero,ref bFalse,ref bFalse);
		}

		#region Heading, midSection, Detail1, Detail2, Footer, Respond
		/// <summary>
		/// Writes the title block: tax-type tick boxes with the years, then the PAN row. Every
		/// table first gets its widths and line arrays, then addTable, then its cells.
		/// </summary>
		private void headingChallan282()
		{
			// A single 10100-wide table with no borders opens the block. ColumnHeight 280 stays
			// set for every later addTable, since nothing below changes it.
			RtfFunc.DefineArray(ref colwidth, new Object[] {10100});
			ColumnHeight = 280;
			inncol=true;
			obj.FontName(ref sArial);
			setBorder(false, false, false, false);
			addTable();

			MergeValue = "1-1~2~3";
			setBorder(true, false, false, false);
			RtfFunc.DefineArray(ref colwidth, new Object[] {100, 10000,10100 });
			RtfFunc.DefineArray(ref LeftLineRemove, new Object[] { 2, 3});
			RtfFunc.DefineArray(ref RightLineRemove, new Object[] {1, 2});
			RtfFunc.DefineArray(ref TopLineDisplay, new Object[] {1,2,3});
			addTable();
			FontSizeRTF="9";
			obj.FontSize(ref FontSizeRTF,ref byZero);
			// Leaving out the backslash-prefixed entries, three values remain, one for each width
			// in colwidth.
			RtfFunc.PrintInTable(ref obj, new Object[] {"", "\\R", "Single(Copy to be sent the ZAO)", ""});

			MergeValue = "1-1~2~3~4~5~6~7~8~9";
			// Eleven widths, rising from 100 to 10100. The next printed row has eleven values once
			// its backslash-prefixed entries are left out.
			RtfFunc.DefineArray(ref colwidth, new Object[] {100, 1600, 1700, 5500,5800, 7500, 8600, 8700, 8800, 10000, 10100});
			RtfFunc.DefineArray(ref TopLineDisplay, new Object[] { 2,4,5,6,7,8,10});
			RtfFunc.DefineArray(ref LeftLineRemove, new Object[] { 5, 6, 7, 8});
			RtfFunc.DefineArray(ref RightLineRemove, new Object[] { 4,5, 6, 7});
			setBorder(false, false, false, false);
			addTable();
			FontSizeRTF="8";
			obj.FontSize(ref FontSizeRTF,ref byZero);
			RtfFunc.PrintInTable(ref obj, new Object[] {"\\C", "", "", "", "\\R", "\\B", "Tax Applicable(Tick One)*", "", "", "", "", "", "\\C","Assessment", ""});
			// Only the line arrays and MergeValue change for the next table; the eleven widths
			// stay the same.
			RtfFunc.DefineArray(ref TopLineDisplay, new Object[] { 5,0});
			RtfFunc.DefineArray(ref LeftLineRemove, new Object[] { 7, 8 });
			RtfFunc.DefineArray(ref RightLineRemove, new Object[] { 6, 7 });
			RtfFunc.DefineArray(ref colwidth, new Object[] {100, 1600, 1700, 5500,5800, 7500, 8600, 8700, 8800, 10000, 10100});
			MergeValue = "1-1~2~3~4~5~6~7~8~9~10~11";
			addTable();

			// Eleven cells are typed for the eleven widths: blank, challan label, blank, tax name,
			// tick box, "Financial Year", the year, two blanks, "Year", blank. Dropping one blank
			// would shift every later value one column to the left.
			obj.Alignment("C");
			obj.TypeTableText(ref sBlank);
			sData = "CHALLAN NO";
			obj.FontBold(ref bTrue);
			obj.TypeTableText(ref sData);
			obj.FontBold(ref bFalse);
			obj.TypeTableText(ref sBlank);
			obj.Alignment("L");
			sData="(0034) SECURITES TRANSACTION TAX";
			obj.TypeTableText(ref sData);
			// The tick goes only into the box whose code matches chD.TaxApplicable, here "9".
			// Otherwise a blank keeps the row at eleven cells.
			if (chD.TaxApplicable=="9")
			{
				FontName=sWingdings;
				obj.FontName(ref FontName);
				obj.TypeTableText(ref TickMark);
			}
			else
				obj.TypeTableText(ref sBlank);
			// Back to Arial so the following labels are not typed in the symbol font.
			obj.FontName(ref sArial);
			obj.Alignment("C");
			sData="Financial Year";
			obj.TypeTableText(ref sData);
			obj.FontBold(ref bTrue);
			obj.TypeTableText(ref chD.FinancialYearBoth);
			obj.FontBold(ref bFalse);
			obj.TypeTableText(ref sBlank);
			obj.TypeTableText(ref sBlank);
			sData="Year";
			obj.TypeTableText(ref sData);
			obj.TypeTableText(ref sBlank);
            // Ends the row after its eleventh cell; the next addTable sets up the following row.
            obj.MoveNextRow();

			RtfFunc.DefineArray(ref LeftLineRemove, new Object[] { 0});
			RtfFunc.DefineArray(ref RightLineRemove, new Object[] { 0});
			RtfFunc.DefineArray(ref TopLineDisplay, new Object[] { 5,7,10});
			// The fifth width changes from 7500 to 8300 for this row and the rows after it.
			RtfFunc.DefineArray(ref colwidth, new Object[] {100, 1600, 1700, 5500,5800, 8300, 8600, 8700, 8800, 10000, 10100});
			MergeValue = "1-1~2~3~4~5~6~7~8~9~10~11";
			addTable();
			// Again eleven cells: a label, a blank, two tax options each followed by its tick box,
			// two blanks, the assessment year and a closing blank.
			obj.TypeTableText(ref sBlank);
			sData="/ITNS";
			obj.FontBold(ref bTrue);
			obj.TypeTableText(ref sData);
			obj.FontBold(ref bFalse);
			obj.TypeTableText(ref sBlank);
			obj.Alignment("L");
			sData="(0023) HOTAL RECEIPTS TAX";
			obj.TypeTableText(ref sData);
			if (chD.TaxApplicable=="1")
			{
				FontName=sWingdings;
				obj.FontName(ref FontName);
				obj.TypeTableText(ref TickMark);
			}
			else
				obj.TypeTableText(ref sBlank);
			obj.FontName(ref sArial);
			sData="(0031) ESTATE DUTY";
			obj.TypeTableText(ref sData);
			if (chD.TaxApplicable=="6")
			{
				FontName=sWingdings;
				obj.FontName(ref FontName);
				obj.TypeTableText(ref TickMark);
			}
			else
				obj.TypeTableText(ref sBlank);
			obj.FontName(ref sArial);
			obj.Alignment("C");
			obj.TypeTableText(ref sBlank);
			obj.TypeTableText(ref sBlank);
			obj.FontBold(ref bTrue);
			obj.TypeTableText(ref chD.AssessmentYearBoth);
			obj.FontBold(ref bFalse);
			obj.TypeTableText(ref sBlank);
			obj.MoveNextRow();
			RtfFunc.DefineArray(ref colwidth, new Object[] {100, 1600, 1700, 5500,5800, 8300, 8600, 8700, 8800, 10000, 10100});
			MergeValue = "1-1~2~3~4~5~6~7~8~9~10~11";
			addTable();
			// Same widths; this row pairs codes "2" and "5" and ends with four blanks to reach
			// eleven cells.
			obj.TypeTableText(ref sBlank);
			sData="282";
			obj.FontBold(ref bTrue);
			obj.TypeTableText(ref sData);
			obj.FontBold(ref bFalse);
			obj.TypeTableText(ref sBlank);
			obj.Alignment("L");
			sData="(0024) INTEREST TAX";		
			obj.TypeTableText(ref sData);
			if (chD.TaxApplicable=="2")
			{
				FontName=sWingdings;
				obj.FontName(ref FontName);
				obj.TypeTableText(ref TickMark);
			}
			else
				obj.TypeTableText(ref sBlank);
			FontName="Arial";
			obj.FontName(ref FontName);
			sData="(0032) WEALTH TAX";
			obj.TypeTableText(ref sData);
			if (chD.TaxApplicable=="5")
			{
				FontName=sWingdings;
				obj.FontName(ref FontName);
				obj.TypeTableText(ref TickMark);
			}
			else
				obj.TypeTableText(ref sBlank);
			FontName="Arial";
			obj.FontName(ref FontName);
			obj.TypeTableText(ref sBlank);
			obj.TypeTableText(ref sBlank);
			obj.TypeTableText(ref sBlank);
			obj.TypeTableText(ref sBlank);
			obj.MoveNextRow();
			RtfFunc.DefineArray(ref TopLineDisplay, new Object[] { 5,7});
			RtfFunc.DefineArray(ref colwidth, new Object[] {100, 1600, 1700, 5500,5800, 8300, 8600, 8700, 8800, 10000, 10100});
			MergeValue = "1-1~2~3~4~5~6~7~8~9~10~11";
			addTable();
			// Three leading blanks here, because the label columns carry no text in this row;
			// codes "3" and "4" fill the two tick boxes, then four blanks complete the eleven.
			obj.TypeTableText(ref sBlank);
			obj.TypeTableText(ref sBlank);
			obj.TypeTableText(ref sBlank);
			sData="(0028) EXPENDETURE/OTHER TAX";
			obj.TypeTableText(ref sData);
			if (chD.TaxApplicable=="3")
			{
				FontName=sWingdings;
				obj.FontName(ref FontName);
				obj.TypeTableText(ref TickMark);
			}
			else
				obj.TypeTableText(ref sBlank);
			FontName="Arial";
			obj.FontName(ref FontName);
			sData="(0033) GIFT TAX";
			obj.TypeTableText(ref sData);
			if (chD.TaxApplicable=="4")
			{
				FontName=sWingdings;
				obj.FontName(ref FontName);
				obj.TypeTableText(ref TickMark);
			}
			else
				obj.TypeTableText(ref sBlank);
			FontName="Arial";
			obj.FontName(ref FontName);
			obj.TypeTableText(ref sBlank);
			obj.TypeTableText(ref sBlank);
			obj.TypeTableText(ref sBlank);
			obj.TypeTableText(ref sBlank);
			obj.MoveNextRow();
			RtfFunc.DefineArray(ref TopLineDisplay, new Object[] { 2,3});
			RtfFunc.DefineArray(ref LeftLineRemove, new Object[] { 2,3,4 });
			RtfFunc.DefineArray(ref RightLineRemove, new Object[] { 1,2,3});
			// The PAN block switches to four widths, and setBorder turns on the left and right
			// borders.
			RtfFunc.DefineArray(ref colwidth, new Object[] {100, 5000,10000,10100});
			setBorder(false,false,true,true);
			MergeValue = "1-1~2~3~4";
			addTable();
			RtfFunc.PrintInTable(ref obj, new Object[] {"\\L", "", "\\+9", "Permanent Account Number","",""});
			RtfFunc.DefineArray(ref TopLineDisplay, new Object[] {2,2});
			obj.TypeTableText(ref sBlank);
			obj.Alignment("L");
			// A PAN that is empty or only whitespace sets panMessage to "Pan Not Available"; any
			// other value clears a message left by an earlier run on the same object.
			string aw=chD.DeductorData["PanNo"].ToString();
			if(aw.Trim()=="")
				panMessage="Pan Not Available";
			else
				panMessage="";

			// The PAN is typed twice: first bold in the current font, then at size 10 in the font
			// named below, filling the two middle cells of the four.
			obj.FontBold(ref bTrue);
			obj.TypeTableText(ref aw);
			obj.FontBold(ref bFalse);
			FontSizeRTF="10";
			obj.FontSize(ref FontSizeRTF,ref byZero);
			FontName="Code 3 de 9";
			obj.FontName(ref FontName);
			obj.TypeTableText(ref aw);
			// Arial is restored and bold turned off, so the trailing blank cell and the later
			// sections start from plain text.
			FontName="Arial";
			obj.FontName(ref FontName);
			obj.FontName(ref FontName);
			FontBold=false;
			obj.FontBold(ref FontBold); 
			obj.TypeTableText(ref sBlank);
			obj.MoveNextRow();
		}
		/// <summary>
		/// Prints the deductor block as label rows alternating with bordered value rows: the name,
		/// then the address, then phone and pin in one six-cell row, and finally an empty six-cell
		/// row.
		/// </summary>
		private void detail1()
		{
			FontSizeRTF="8";
			obj.FontSize(ref FontSizeRTF,ref byZero);
			RtfFunc.DefineArray(ref TopLineDisplay, new Object[] { 2,3});
			RtfFunc.DefineArray(ref colwidth, new Object[] {100, 5000, 10000,10100});
			setBorder(false,false,false,false);
			MergeValue = "1-1~2~3~4";
			addTable();
			RtfFunc.PrintInTable(ref obj, new Object[] {"\\L", "", "Full Name","","" });
			RtfFunc.DefineArray(ref LeftLineRemove, new Object[] { 0});
			RtfFunc.DefineArray(ref RightLineRemove, new Object[] { 0});
			RtfFunc.DefineArray(ref TopLineDisplay, new Object[] {2,2});
			RtfFunc.DefineArray(ref colwidth, new Object[] {100,10000,10100});
			setBorder(false,false,true,true);
			MergeValue = "1-1~2~3";
			addTable();
			// Values are taken from chD.DeductorData by column name and printed bold in the single
			// wide cell.
			RtfFunc.PrintInTable(ref obj, new Object[] { "\\L","", "\\B" ,chD.DeductorData["Name"].ToString(),"" });
		
			RtfFunc.DefineArray(ref TopLineDisplay, new Object[] { 2,3});
			RtfFunc.DefineArray(ref colwidth, new Object[] {100, 5000, 10000,10100});
			setBorder(false,false,false,false);
			MergeValue = "1-1~2~3~4";
			RtfFunc.DefineArray(ref LeftLineRemove, new Object[] { 2, 3,4});
			RtfFunc.DefineArray(ref RightLineRemove, new Object[] { 1, 2, 3});
			addTable();
			RtfFunc.PrintInTable(ref obj, new Object[] {"\\L", "", "Complete Address With City and State","","" });
			RtfFunc.DefineArray(ref LeftLineRemove, new Object[] { 0});
			RtfFunc.DefineArray(ref RightLineRemove, new Object[] { 0});
			RtfFunc.DefineArray(ref TopLineDisplay, new Object[] {2,2});
			RtfFunc.DefineArray(ref colwidth, new Object[] {100,10000,10100});
			setBorder(false,false,true,true);
			MergeValue = "1-1~2~3";
			addTable();
			RtfFunc.PrintInTable(ref obj, new Object[] { "\\L","", "\\B" ,chD.DeductorData["draddress"].ToString(),"" });
			RtfFunc.DefineArray(ref TopLineDisplay, new Object[] { 2,3,4,5});
			RtfFunc.DefineArray(ref LeftLineRemove, new Object[] { 2,0});
			RtfFunc.DefineArray(ref RightLineRemove, new Object[] { 1, 0});
			RtfFunc.DefineArray(ref colwidth, new Object[] {100, 1300,4000, 7000,10000,10100});
			setBorder(false,false,false,false);
			MergeValue = "1-1~2~3~4~5~6";
			addTable();
			// Six values once the backslash-prefixed entries are left out: blank, "Tel. No.",
			// phone, "Pin", pincode, blank.
			RtfFunc.PrintInTable(ref obj, new Object[] {"\\L", "","Tel. No.","\\B",chD.DeductorData["phone"].ToString(),"\\R","Pin","\\B","\\L",chD.DeductorData["pincode"].ToString(),"" });
			RtfFunc.DefineArray(ref TopLineDisplay, new Object[] { 3,5});
			RtfFunc.DefineArray(ref LeftLineRemove, new Object[] { 2,3,4,5,6});
			RtfFunc.DefineArray(ref RightLineRemove, new Object[] { 1,2,3,4,5});
			RtfFunc.DefineArray(ref colwidth, new Object[] {100, 1300,4000, 7000,10000,10100});
			addTable();
			// Six empty cells print a blank row under the phone line.
			RtfFunc.PrintInTable(ref obj, new Object[] {"\\L", "", "","","","","" });
		}
		
		/// <summary>
		/// Starts the payment-type block: a bordered heading row, then a seven-width table that
		/// firstRow and thirdRow fill one row each.
		/// </summary>
		private void midSection282()
		{
			RtfFunc.DefineArray(ref TopLineDisplay, new Object[] { 2,2});
			RtfFunc.DefineArray(ref LeftLineRemove, new Object[] { 0});
			RtfFunc.DefineArray(ref RightLineRemove, new Object[] { 0});
			RtfFunc.DefineArray(ref colwidth, new Object[] {100, 10000,10100});
			setBorder(false,false,true,true);
			MergeValue = "1-1~2~3";
			addTable();
			RtfFunc.PrintInTable(ref obj, new Object[] {"\\C", "", "\\B", "Type of Payment(Tick One)","" });
			RtfFunc.DefineArray(ref TopLineDisplay, new Object[] { 3,5});
			// Seven widths; each row method below types seven cells and then moves to the next
			// row.
			RtfFunc.DefineArray(ref colwidth, new Object[] {100,3900,4200, 9600,9900,10000,10100});
			MergeValue = "1-1~2~3~4~5~6~7";
			addTable();

			firstRow();
			thirdRow();

			// Leaves centre alignment set for whatever the writer prints next.
			obj.Alignment("C");
		}
		#endregion
		#region Detail2

		/// <summary>
		/// Types one row: blank, "Advance Tax(100)", its tick box, "Self Assessment Tax (300)", its
		/// tick box and two blanks. PayType "1" ticks the first box and "2" the second; any other
		/// value leaves both boxes empty.
		/// </summary>
		private void firstRow()
		{
            // First Row
            obj.FontName(ref sArial);
            obj.Alignment("L");
            obj.TypeTableText(ref sBlank);
            sData = "Advance Tax(100)";
            obj.TypeTableText(ref sData);
            obj.Alignment("R");
            if (chD.PayType == "1")
            {
                obj.FontName(ref sWingdings);
                obj.TypeTableText(ref TickMark);
            }
            else
                obj.TypeTableText(ref sBlank);
            obj.FontName(ref sArial);
            sData = "Self Assessment Tax (300)";
            obj.TypeTableText(ref sData);
            obj.Alignment("R");
            if (chD.PayType == "2")
            {
                obj.FontName(ref sWingdings);
                obj.TypeTableText(ref TickMark);
            }
            else
                obj.TypeTableText(ref sBlank);
            obj.FontName(ref sArial);
            // Two trailing blanks fill the last two widths, so the row reaches seven cells.
            obj.TypeTableText(ref sBlank);
            obj.TypeTableText(ref sBlank);
            obj.MoveNextRow();

        }

        private void secondRow()
        {
            // Second Row
            obj.FontName(ref sArial);
            obj.Alignment("L");
            obj.TypeTableText(ref sBlank);
            sData = "Self Assessment Tax (300)";
            obj.TypeTableText(ref sData);
            obj.Alignment("R");
            if (chD.PayType == "2")
            {
                obj.FontName(ref sWingdings);
                obj.TypeTableText(ref TickMark);
            }
            else
                obj.TypeTableText(ref sBlank);
            obj.FontName(ref sArial);
            sData = "Tax on Distributed Profits of Domestic Companies(106)";
            obj.TypeTableText(ref sData);
            if (chD.PayType == "5")
            {
                obj.FontName(ref sWingdings);
                obj.TypeTableText(ref TickMark);
            }
            else
                obj.TypeTableText(ref sBlank);
            obj.FontName(ref sArial);
            obj.TypeTableText(ref sBlank);
            obj.TypeTableText(ref sBlank);
            obj.MoveNextRow();
        }

        /// <summary>
        /// Same layout as firstRow, for codes "3" and "9". With PayType "3", only the first box in
        /// this row is ticked, and both boxes in firstRow stay blank.
        /// </summary>
        private void thirdRow()
        {
            // Third Row
            obj.FontName(ref sArial);
            obj.Alignment("L");
            obj.TypeTableText(ref sBlank);
            sData = "Tax on Regular Assessment(400)";
            obj.TypeTableText(ref sData);
            obj.Alignment("R");
            if (chD.PayType == "3")
            {
                obj.FontName(ref sWingdings);
                obj.TypeTableText(ref TickMark);
            }
            else
                obj.TypeTableText(ref sBlank);
            obj.FontName(ref sArial);
            sData = "None";
            obj.TypeTableText(ref sData);
            if (chD.PayType == "9")
            {
                obj.FontName(ref sWingdings);
                obj.TypeTableText(ref TickMark);
            }
            else
                obj.TypeTableText(ref sBlank);
            obj.FontName(ref sArial);
            obj.TypeTableText(ref sBlank);
            obj.TypeTableText(ref sBlank);
            obj.MoveNextRow();

        }
		#endregion

	}
	#endregion
}
