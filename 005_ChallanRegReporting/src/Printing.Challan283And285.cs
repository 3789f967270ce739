/*
 * Builds an equalisation levy challan (ITNS 285) as an RTF document and stores the finished output
 * in the web session. The public entry points record the output path and the challan and user ids,
 * using -1 for both ids when printing blank. They then call the private GenerateChallan, which
 * loads data through chD.setChallan, opens the RTF writer and writes the page sections in a fixed
 * order. Each section follows the same pattern: it sets the layout fields (column widths, line
 * arrays, MergeValue, borders), calls addTable, and types cell texts left to right, with
 * MoveNextRow ending each row. All sections write through the shared obj writer and read deductor
 * values from chD.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using System.Web.Services;
using RTFDoc;
using CO.EFILE;

public partial class Printing
{
	public partial class Challan283
	{
		/// <summary>
		/// Each of the four page margins below is held as the string "0.6".
		/// </summary>
		Challan chln = new Challan();
		string LeftMargin = "0.6";

		string RightMargin = "0.6";

		string TopMargin = "0.6";

		string BotMargin = "0.6";

		bool FirstPage = true;
		short samefontforwhole = 12;
		//Columns
		string TickMark = "a";
		/// <summary>
		/// The layout arrays start with zero entries, so no widths or line settings exist until
		/// they are filled for a table.
		/// </summary>
		short[] colwidth = new short[0];
		short[] LeftLineRemove = new short[0];
		short[] RightLineRemove = new short[0];
		short[] TopLineDisplay = new short[0];
		short[] BotlineDisplay = new short[0];
		short[] Mergecol1 = new short[0];
		short[] Mergecol2 = new short[0];
		short[] bk = new short[0];
		string TableAlignment = "C";
		string ColDataAlignment = "C";
		bool KeepRowtogether = true;
		string MergeValue = "";
		string CellAlignment = "";
		string strShowShadow = "";
		string Tproa = "Y";
		string Tprob = "Y";
		string tpt6 = "";
		string Total25 = "0";
		string sBlank = "";
		string sData = "";
		RTFDoc.RTF obj = new RTFDoc.RTF();
		RTFFunctions RtfFunc = new RTFFunctions();
		ChallanData chD = new ChallanData();
		string sArial = "Arial";
		string sWingdings = "Webdings";
		bool bTrue = true;
		public string panMessage = "";
	}

	public partial class Challan285
	{
		short pageorientation;
		bool col136printer;
		byte shirnk;
		string filepath;
		string newfilepath;
		string FontSizeRTF;
		byte FontSizeDOS;
		string FontName;
		string Align;
		bool FontBold;
		string TypeText;
		bool TopBorder;
		bool BottomBorder;
		bool LeftBorder;
		bool RightBorder;
		short ColumnHeight;
		short MergeRowNo;
		short CellLeftMargin;
		short CellRightMargin;
		short CellTopMargin;
		short CellBottomMargin;
		bool inncol;
		byte TopBotBothBorder;
		bool FontRotateOnMergeRow;
		string c1;
		string c2;
		string c3;
		string c4;
		string c5;
		string c6;
		string c7;
		string c8;
		string c9;
		string c10;
		string c11;
		string c12;
		string tpt1;
		string tpt2;
		string tpt2a;
		string tpt3a;
		string tpt3b;
		string tpt3c;
		string tpt3d;
		string tpt3e;
		string tpt3f;
		string tpt4;
		string tpt5;
		string tpt7a;
		string tpt7b;
		string tpt7c;
		string tpt7d;
		string tpt8;
		string tpt9;
		string tpt10;
		string tpt11;
		string tpt12;
		string tpt13a;
		string tpt13b;
		string tpt13c;
		string tpt14a;
		string tpt14b;
		string tpt15a;
		string tpt15b;
		string tpt16a;
		string tpt16b;
		string tpt17;
		string tpt18;
		string tpt19;
		string tpt20;
		string tpt21;
		string tpt21a;
		string tpt21b;
		string tpt22;
		string tpt23;
		string tpt24;

		string tpt26;
		string tpt27;
		
		long Total281;
		long Total282;
		long Total283;
		long Total284;
		string tpt2821a;
		string tpt2821b;
		string tpt2821c;
		string tpt2822a;
		string tpt2822b;
		string tpt2822c;
		string tpt2823a;
		string tpt2823b;
		string tpt2823c;
		string tpt2824a;
		string tpt2824b;
		string tpt2824c;

		string tsignname;
		string tfathernm;
		string tdesignation;
		string tplace;
		DateTime tdate;
		DateTime tfiledate;
		DateTime tduedate;

		long tcnt;
		long ttotal;

		int i;
		/// <summary>
		/// Constants passed with ref must live in assignable variables, so false, zero and a zero
		/// byte are held in fields here.
		/// </summary>
		bool bFalse = false;
		int iZero = 0;
		byte byZero=0;
		/// <summary>
		/// Set to true by the blank-printing entry points.
		/// </summary>
		bool bBlankPrinting = false;
		string path;
		int chId;
		int usId;
		/// <summary>
		/// Prints an empty form: both ids are -1 and are handed to chD.setChallan as they are, and
		/// the RTF goes to spath.
		/// </summary>
		public void GenerateBlankChallan(string spath)
		{
			bBlankPrinting = true;
			path = spath;
			chId = -1;
			usId = -1;
			GenerateChallan();

		}

		/// <summary>
		/// Differs from GenerateBlankChallan only in storing the deductor code on chD before
		/// setChallan runs.
		/// </summary>
		public void GenerateBlankChallanWithDeductor(string spath, string drCod)
		{
			bBlankPrinting = true;
			path = spath;
			chId = -1;
			usId = -1;
			chD.drCode = drCod;
			GenerateChallan();

		}
		/// <summary>
		/// Prints the challan identified by ichId for user iusId, writing the RTF to spath.
		/// </summary>
		public void GenerateChallan(string spath, int ichId, int iusId)
		{
			path = spath;
			chId = ichId;
			usId = iusId;
			GenerateChallan();
		}
		/// <summary>
		/// The sections must run in this order because each one appends rows to the same open RTF
		/// table; EndTable is called once, after the last section.
		/// </summary>
		void GenerateChallan()
		{
			
			// SoftNo is assigned before setChallan so that it is already set when the data is
			// loaded.
			chD.SoftNo = "1";
			// When loading fails, nothing is written and Session["ChlReport"] keeps whatever value
			// it held before.
			if (!chD.setChallan(chId, usId))
				return;
			// A path without ".rtf" anywhere gets the extension appended, for example "out"
			// becomes "out.rtf"; a path that already contains it is left unchanged.
			if (path.IndexOf(".rtf") < 0) path += ".rtf";
			obj.Add(ref path);
			pageSetting();
			headingChallan285();
			detail1();
			midSection285();
			detail2();
			obj.EndTable();
			// The closed document returned by closeRTFWeb is placed in the current HTTP session,
			// so this method needs a live HttpContext with session state.
			System.Web.HttpContext.Current.Session["ChlReport"] =obj.closeRTFWeb(ref byZero, ref byZero, ref bFalse, ref bFalse);
		}

		/// <summary>
		/// Writes the title band, the challan number and form rows, the financial year, and the PAN
		/// box.
		/// </summary>
		void headingChallan285()
		{
			RtfFunc.DefineArray(ref colwidth, new object[]{
			10100});
			ColumnHeight=280;
			inncol=true;
			setBorder(false,false,false,false);
			addTable();
			// MergeValue has the form "1-" followed by tilde-separated column numbers. Its count
			// matches colwidth here: four numbers for four widths, and later nine numbers for nine
			// widths.
			MergeValue="1-1~2~3~4";
			setBorder(true,false,false,false);
			RtfFunc.DefineArray(ref colwidth, new object[]{
			3000,7000,10000,10100});
			// Each RightLineRemove entry is one below its LeftLineRemove partner (2,3 with 1,2),
			// so each pair names the two sides of the same column boundary.
			RtfFunc.DefineArray(ref LeftLineRemove, new object[]{
			2,3});
			RtfFunc.DefineArray(ref RightLineRemove, new object[]{
			1,2});
			RtfFunc.DefineArray(ref TopLineDisplay, new object[]{
			1,2,3});
			addTable();
			FontSizeRTF="9";
			obj.FontSize(ref FontSizeRTF,ref byZero);
			obj.Alignment("L");
			// Four cells are typed for the four widths: the note on the left, the bold title in
			// the centre, the copy note on the right, and one blank cell for the last column.
			sData="*Important : Please see notes overleaf before filing up the challan";
			obj.TypeTableText(ref sData);
			FontSizeRTF="14";
			obj.Alignment("C");
			obj.FontBold(ref bTrue);
			obj.FontSize(ref FontSizeRTF,ref byZero);
			sData="EQUALISATION LEVY CHALLAN";
			obj.TypeTableText(ref sData);
			obj.Alignment("R");
			obj.FontBold(ref bFalse);
			FontSizeRTF="9";
			obj.FontSize(ref FontSizeRTF,ref byZero);
			sData="Single(Copy to be sent the ZAO)";
			obj.TypeTableText(ref sData);
			sData="";
			obj.TypeTableText(ref sData);
			obj.MoveNextRow();
			// The widths rise to 10100, the same edge as the single 10100 column of the first
			// table.
			MergeValue="1-1~2~3~4~5~6~7~8~9";
			RtfFunc.DefineArray(ref colwidth, new object[]{
			100,2000,2100,6800,7500,7900,8000,10000,10100});
			RtfFunc.DefineArray(ref TopLineDisplay, new object[]{
			2,4,5,6,8});
			RtfFunc.DefineArray(ref LeftLineRemove, new object[]{
			5,6});
			RtfFunc.DefineArray(ref RightLineRemove, new object[]{
			4,5});
			setBorder(false,false,false,false);
			addTable();
			FontSizeRTF="8";
			obj.FontSize(ref FontSizeRTF, ref byZero);
			// The entries starting with a backslash are mixed in with the cell texts, so their
			// count differs from the nine widths.
			RtfFunc.PrintInTable(ref obj, new object[]{
			"\\C","","","", " ","","","","",""});
			// The line arrays are reset to a single 0 before the next table so that the removals
			// above do not carry over.
			RtfFunc.DefineArray(ref LeftLineRemove, new object[]{
			0});
			RtfFunc.DefineArray(ref RightLineRemove, new object[]{
			0});
			RtfFunc.DefineArray(ref TopLineDisplay,new object[]{
			5,5});
			MergeValue="1-1~2~3~4~5~6~7~8~9";
			RtfFunc.DefineArray(ref colwidth, new object[]{
			100,2000,2100,6800,7500,7900,8000,10000,10100});
			setBorder(false,false,true,true);
			addTable();
			RtfFunc.DefineArray(ref TopLineDisplay,new object[]{
			5,5});
			RtfFunc.DefineArray(ref colwidth, new object[]{
			100,2000,2100,6800,7500,7900,8000,10000,10100});
			addTable();
			obj.TypeTableText(ref sBlank);
			obj.FontBold(ref bTrue);
			sData="CHALLAN NO./";
			obj.TypeTableText(ref sData);
			obj.FontBold(ref bFalse);
			obj.TypeTableText(ref sBlank);
			obj.Alignment("L");
			sData="(0045)OTHER TAXES AND DUTIES ON COMMODITIES AND SERVICES ";
			obj.TypeTableText(ref sData);
			obj.Alignment("C");
			// The tick mark is typed in the font held in sWingdings, and the font switches back to
			// Arial at once so the following cells keep the normal face.
			FontName=sWingdings;
			obj.FontName(ref FontName);
			obj.TypeTableText(ref TickMark);
			obj.Alignment("C");
			FontName="Arial";
			obj.FontName(ref FontName);
			obj.TypeTableText(ref sBlank);
			obj.TypeTableText(ref sBlank);
			sData="Financial Year";
			obj.TypeTableText(ref sData);
			obj.TypeTableText(ref sBlank);
			obj.MoveNextRow();
			RtfFunc.DefineArray(ref LeftLineRemove, new object[]{
			5,6});
			RtfFunc.DefineArray(ref RightLineRemove, new object[]{
			4,5});
			RtfFunc.DefineArray(ref colwidth, new object[]{
			100,2000,2100,6800,7500,7900,8000,10000,10100});
			addTable();
			RtfFunc.PrintInTable(ref obj, new object[]{
			"\\C","","\\B","ITNS","","\\L","","","","","",""});
			RtfFunc.DefineArray(ref TopLineDisplay,new object[]{
			8});
			RtfFunc.DefineArray(ref colwidth, new object[]{
			100,2000,2100,6800,7500,7900,8000,10000,10100});
			addTable();
			obj.Alignment("C");
			obj.TypeTableText(ref sBlank);
			sData="285";
			obj.FontBold(ref bTrue);
			obj.TypeTableText(ref sData);
			obj.FontBold(ref bFalse);
			obj.TypeTableText(ref sBlank);
			obj.Alignment("C");
			sData="EQUALISATION LEVY (119) ";
			obj.TypeTableText(ref sData);
			obj.Alignment("C");
			obj.TypeTableText(ref sBlank);
			obj.Alignment("C");
			FontName="Arial";
			obj.FontName(ref FontName);
			obj.TypeTableText(ref sBlank);
			obj.TypeTableText(ref sBlank);
			obj.FontBold(ref bTrue);
			// The assessment year from chD fills the cell under the "Financial Year" label typed
			// in the row above, in bold.
			obj.TypeTableText(ref chD.AssessmentYearBoth);
			obj.FontBold(ref bFalse);
			obj.TypeTableText(ref sBlank);
			obj.MoveNextRow();
			RtfFunc.DefineArray(ref TopLineDisplay,new object[]{
			8});
			RtfFunc.DefineArray(ref LeftLineRemove, new object[]{
			5,6});
			RtfFunc.DefineArray(ref RightLineRemove, new object[]{
			4,5});
			RtfFunc.DefineArray(ref colwidth, new object[]{
			100,2000,2100,6800,7500,7900,8000,10000,10100});
			addTable();
			RtfFunc.PrintInTable(ref obj, new object[]{
			"\\C","","","","\\L","","","","","",""});
			RtfFunc.DefineArray(ref TopLineDisplay,new object[]{
			2,3});
			RtfFunc.DefineArray(ref LeftLineRemove, new object[]{
			2,3,4});
			RtfFunc.DefineArray(ref RightLineRemove, new object[]{
			1,2,3});
			RtfFunc.DefineArray(ref colwidth, new object[]{
			100,5000,10000,10100});
			setBorder(false,false,true,true);
			MergeValue="1-1~2~3~4";
			addTable();
			RtfFunc.PrintInTable(ref obj, new object[]{
			"\\L","","\\+9","Permanent Account Number","",""});
			RtfFunc.DefineArray(ref TopLineDisplay,new object[]{
			2,2});
			obj.TypeTableText(ref sBlank);
			obj.Alignment("L");
			// When the PAN is empty after trimming, panMessage records that it is not available.
			// The same text, which may be empty, is still typed into the cells.
			string bb=chD.DeductorData["PanNo"].ToString();
			if(bb.Trim()=="")
				panMessage="Pan Not Available";
			else
				panMessage="";
			obj.FontBold(ref bTrue);
			obj.TypeTableText(ref bb);
			obj.FontBold(ref bFalse);
			FontSizeRTF="10";
			obj.FontSize(ref FontSizeRTF,ref byZero);
			// The PAN is typed a second time, in the "Code 3 de 9" font at size 10, before the
			// font and weight return to Arial and normal.
			FontName="Code 3 de 9";
			obj.FontName(ref FontName);
			obj.TypeTableText(ref bb);
			FontName="Arial";
			obj.FontName(ref FontName);
			obj.FontName(ref FontName);
			FontBold=false;
			obj.FontBold(ref FontBold);
			obj.TypeTableText(ref sBlank);
			obj.MoveNextRow();
		}
		/// <summary>
		/// Writes the deductor's name, address, telephone and pin code. Each value is a label row
		/// followed by a full-width bold value row, and the values come from chD.DeductorData by
		/// key.
		/// </summary>
		void detail1()
		{
			FontSizeRTF="8";
			obj.FontSize(ref FontSizeRTF,ref byZero);
			RtfFunc.DefineArray(ref TopLineDisplay,new object[]{
			2,3});
			RtfFunc.DefineArray(ref colwidth, new object[]{
			100,5000,10000,10100});
			setBorder(false,false,false,false);
			MergeValue="1-1~2~3~4";
			addTable();
			RtfFunc.PrintInTable(ref obj, new object[]{
			"\\L","","Full Name","","" });
			RtfFunc.DefineArray(ref LeftLineRemove, new object[]{
			0});
			RtfFunc.DefineArray(ref RightLineRemove, new object[]{
			0});
			RtfFunc.DefineArray(ref TopLineDisplay,new object[]{
			2,2});
			RtfFunc.DefineArray(ref colwidth, new object[]{
			100,10000,10100});
			setBorder(false,false,true,true);
			MergeValue="1-1~2~3";
			addTable();
			RtfFunc.PrintInTable(ref obj, new object[]{
			"\\L","","\\B",chD.DeductorData["Name"].ToString(),"" });
			RtfFunc.DefineArray(ref TopLineDisplay,new object[]{
			2,3});
			RtfFunc.DefineArray(ref colwidth, new object[]{
			100,5000,10000,10100});
			setBorder(false,false,false,false);
			MergeValue="1-1~2~3~4";
			RtfFunc.DefineArray(ref LeftLineRemove, new object[]{
			2,3,4});
			RtfFunc.DefineArray(ref RightLineRemove, new object[]{
			1,2,3});
			addTable();
			RtfFunc.PrintInTable(ref obj, new object[]{
			"\\L","","Complete Address With City and State","","" });
			RtfFunc.DefineArray(ref LeftLineRemove, new object[]{
			0});
			RtfFunc.DefineArray(ref RightLineRemove, new object[]{
			0});
			RtfFunc.DefineArray(ref TopLineDisplay,new object[]{
			2,2});
			RtfFunc.DefineArray(ref colwidth, new object[]{
			100,10000,10100});
			setBorder(false,false,true,true);
			MergeValue="1-1~2~3";
			addTable();
			RtfFunc.PrintInTable(ref obj, new object[]{
			"\\L","","\\B",chD.DeductorData["draddress"].ToString(),"" });
			// Six columns here let the "Tel. No." label, the mobile number, the "Pin" label and
			// the pin code share one row.
			RtfFunc.DefineArray(ref TopLineDisplay,new object[]{
			2,3,
			4,5});
			RtfFunc.DefineArray(ref LeftLineRemove, new object[]{
			2,0});
			RtfFunc.DefineArray(ref RightLineRemove, new object[]{
			1,0});
			RtfFunc.DefineArray(ref colwidth, new object[]{
			100,1300,4000,7000,10000,10100});
			setBorder(false,false,false,false);
			MergeValue="1-1~2~3~4~5~6";
			addTable();
			// The "Pin" label is right-aligned and the pin code that follows is bold and
			// left-aligned, so both sit at the shared column edge.
			RtfFunc.PrintInTable(ref obj, new object[]{
			"\\L","","Tel. No.","\\B",chD.DeductorData["mobile"].ToString(),"\\R","Pin","\\B","\\L",
			chD.DeductorData["pincode"].ToString(),"" });
			RtfFunc.DefineArray(ref TopLineDisplay,new object[]{
			3,5});
			RtfFunc.DefineArray(ref LeftLineRemove, new object[]{
			2,3,4,5,6});
			RtfFunc.DefineArray(ref RightLineRemove, new object[]{
			1,2,3,4,5});
			RtfFunc.DefineArray(ref colwidth, new object[]{
			100,1300,4000,7000,10000,10100});
			addTable();
			// An empty six-cell row with top lines on columns 3 and 5 closes this block beneath
			// the telephone and pin values.
			RtfFunc.PrintInTable(ref obj, new object[]{
			"\\L","","","","","","" });
		}
		/// <summary>
		/// Writes the "Type of Payment" heading, then a five-column table holding the three payment
		/// rows; detail2 continues from the centre alignment set at the end.
		/// </summary>
		void midSection285()
		{
			RtfFunc.DefineArray(ref TopLineDisplay,new object[]{
			2,2});
			RtfFunc.DefineArray(ref LeftLineRemove, new object[]{
			0});
			RtfFunc.DefineArray(ref RightLineRemove, new object[]{
			0});
			RtfFunc.DefineArray(ref colwidth, new object[]{
			100,10000,10100});
			setBorder(false,false,true,true);
			MergeValue="1-1~2~3";
			addTable();
			RtfFunc.PrintInTable(ref obj, new object[]{
			"\\C","","\\B","Type of Payment(Tick One)","" });
			RtfFunc.DefineArray(ref TopLineDisplay,new object[]{
			3});
			// Column 3 is the narrow 9600 to 9900 slot that receives the tick mark in each payment
			// row.
			RtfFunc.DefineArray(ref colwidth, new object[]{
			100,9600,9900,10000,10100});
			MergeValue="1-1~2~3~4~5";
			addTable();
			firstRow();
			secondRow();
			thirdRow();
			obj.Alignment("C");
		}
		/// <summary>
		/// Types exactly five cells for the five columns (blank, label, tick or blank, blank,
		/// blank) and then ends the row. The tick appears only when PayType is "12".
		/// </summary>
		void firstRow()
		{
			obj.FontName(ref sArial);
			obj.Alignment("L");
			obj.TypeTableText(ref sBlank);
			sData="Equalization levy Payable by Taxpayer(deductor)";
			obj.TypeTableText(ref sData);
			obj.Alignment("R");
			// Only one of the three payment rows can match PayType. A value other than "12", "13"
			// or "14" leaves all three unticked.
			if(chD.PayType=="12")
			{
				obj.FontName(ref sWingdings);
				obj.TypeTableText(ref TickMark);
			}
			else
				obj.TypeTableText(ref sBlank);
			// Arial is restored after either branch, so the blank cells that follow never use the
			// tick font.
			obj.FontName(ref sArial);
			obj.TypeTableText(ref sBlank);
			obj.TypeTableText(ref sBlank);
			obj.MoveNextRow();
		}
		/// <summary>
		/// Same five-cell layout as firstRow; this row is ticked only when PayType is "13".
		/// </summary>
		void secondRow()
		{
			obj.FontName(ref sArial);
			obj.Alignment("L");
			obj.TypeTableText(ref sBlank);
			sData="Equalization levy payable as per processing (demand raised by I.T.Deptt.)";
			obj.TypeTableText(ref sData);
			obj.Alignment("R");
			if(chD.PayType=="13")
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
		/// Same five-cell layout as firstRow; this row is ticked only when PayType is "14", and it
		/// is the last payment row before detail2.
		/// </summary>
		void thirdRow()
		{
			obj.FontName(ref sArial);
			obj.Alignment("L");
			obj.TypeTableText(ref sBlank);
			sData="Miscellaneous";
			obj.TypeTableText(ref sData);
			obj.Alignment("R");
			if(chD.PayType=="14")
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
	}
}
